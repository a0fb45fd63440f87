/*
 * Records which chemical element a company's kind of analysis carries by default. It joins an
 * Empresa reference, a free-text analysis name and an ElementoQuimico reference. Instances share
 * one static definition, and ElementosPadroesAnalises filters them by company and by analysis
 * name.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Laboratorio.Entidade
{
	/// <summary>Elemento que um tipo de análise da empresa traz por padrão (tabela elementospadroesanalises).</summary>
	public class ElementoPadraoAnalise : BrabevexPersistentObject
	{
		public const string EmpresaItem_Name = "EmpresaItem";
		public const string Analise_Name = "Analise";
		public const string ElementoAvaliacao_Name = "ElementoAvaliacao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ElementosPadroesAnalises");

		public ElementoPadraoAnalise(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa EmpresaItem { get { return GetObject<Empresa>(EmpresaItem_Name); } set { SetObject(EmpresaItem_Name, value); } }
		/// <summary>
		/// Analise is plain text, not a reference, so FilterByAnalise matches against whatever
		/// string was stored.
		/// </summary>
		public string Analise { get { return GetString(Analise_Name); } set { SetSProperty(Analise_Name, value); } }
		public ElementoQuimico ElementoAvaliacao { get { return GetObject<ElementoQuimico>(ElementoAvaliacao_Name); } set { SetObject(ElementoAvaliacao_Name, value); } }
	}
}
