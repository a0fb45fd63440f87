/*
 * Maps a sales markup rate together with links to a product, a material group and a state. All
 * four fields are read and written by name through the base class.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Markup de venda por produto, grupo de materiais ou estado (tabela markupsgruposprodutos).</summary>
	public class MarkupGrupoProduto : BrabevexPersistentObject
	{
		public const string Produto_Name = "Produto";
		public const string Grupo_Name = "Grupo";
		public const string Regiao_Name = "Regiao";
		public const string Markup_Name = "Markup";

		/// <summary>
		/// No key is declared, and nothing in this class requires exactly one of Produto, Grupo and
		/// Regiao to be set, so the code that reads these rows decides which combination applies.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("MarkupsGruposProdutos");

		public MarkupGrupoProduto(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Material Produto { get { return GetObject<Material>(Produto_Name); } set { SetObject(Produto_Name, value); } }
		public GrupoMateriais Grupo { get { return GetObject<GrupoMateriais>(Grupo_Name); } set { SetObject(Grupo_Name, value); } }
		public Estado Regiao { get { return GetObject<Estado>(Regiao_Name); } set { SetObject(Regiao_Name, value); } }
		public decimal Markup { get { return GetDecimal(Markup_Name); } set { SetSProperty(Markup_Name, value); } }
	}
}
