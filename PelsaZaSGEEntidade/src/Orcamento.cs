/*
 * Persistent entity for the Orcamentos definition, exposing an integer Numero and a text
 * SituacaoDoOrcamento through the base class's named-field accessors.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Orçamento de venda; SituacaoDoOrcamento A = aprovado (tabela orcamentos).</summary>
	public class Orcamento : BrabevexPersistentObject
	{
		public const string Numero_Name = "Numero";
		public const string SituacaoDoOrcamento_Name = "SituacaoDoOrcamento";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Orcamentos");

		public Orcamento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public int Numero { get { return GetInt(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		/// <summary>
		/// Plain string: nothing here limits it to the code A named in the class summary, and the
		/// setter passes any value through.
		/// </summary>
		public string SituacaoDoOrcamento { get { return GetString(SituacaoDoOrcamento_Name); } set { SetSProperty(SituacaoDoOrcamento_Name, value); } }
	}
}
