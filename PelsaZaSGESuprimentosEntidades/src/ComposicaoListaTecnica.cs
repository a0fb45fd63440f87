/*
 * Persistent mapping of one child material in a technical list. Each property reads and writes its
 * field through the base accessors, keyed by the name constants below.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Suprimentos.Entidades
{
	/// <summary>Material filho de uma lista técnica: quantidade, perda padrão (%) e unidade (tabela composicoeslistastecnicas).</summary>
	public class ComposicaoListaTecnica : BrabevexPersistentObject
	{
		/// <summary>
		/// These names are the keys passed to the base getters and setters, and the composition
		/// collection also uses them to filter.
		/// </summary>
		public const string ListaTecnica_Name = "ListaTecnica";
		public const string MaterialFilho_Name = "MaterialFilho";
		public const string Quantidade_Name = "Quantidade";
		public const string PercentualPerdaPadrao_Name = "PercentualPerdaPadrao";
		public const string Unidade_Name = "Unidade";

		/// <summary>
		/// One definition is shared by all instances, and both MetaDef and Def return it.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ComposicoesListasTecnicas");

		public ComposicaoListaTecnica(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Reference properties go through GetObject and SetObject; Quantidade and
		/// PercentualPerdaPadrao go through GetDecimal and SetSProperty.
		/// </summary>
		public ListaTecnicaProduto ListaTecnica { get { return GetObject<ListaTecnicaProduto>(ListaTecnica_Name); } set { SetObject(ListaTecnica_Name, value); } }
		public Material MaterialFilho { get { return GetObject<Material>(MaterialFilho_Name); } set { SetObject(MaterialFilho_Name, value); } }
		public decimal Quantidade { get { return GetDecimal(Quantidade_Name); } set { SetSProperty(Quantidade_Name, value); } }
		public decimal PercentualPerdaPadrao { get { return GetDecimal(PercentualPerdaPadrao_Name); } set { SetSProperty(PercentualPerdaPadrao_Name, value); } }
		public Unidade Unidade { get { return GetObject<Unidade>(Unidade_Name); } set { SetObject(Unidade_Name, value); } }
	}
}
