/*
 * Maps a material-group record to typed properties. GrupoPai refers to another GrupoMateriais, so
 * groups link upward into a parent chain by following that property.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Grupo de materiais; Estrutura é a posição na árvore, ex. 01.02 (tabela gruposmateriais).</summary>
	public class GrupoMateriais : BrabevexPersistentObject
	{
		public const string Estrutura_Name = "Estrutura";
		public const string Descricao_Name = "Descricao";
		public const string GrupoPai_Name = "GrupoPai";
		public const string TipoItem_Name = "TipoItem";
		public const string PercentualAproximadoTributos_Name = "PercentualAproximadoTributos";
		public const string ValorAproximadoTributos_Name = "ValorAproximadoTributos";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("GruposMateriais");

		public GrupoMateriais(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Estrutura { get { return GetString(Estrutura_Name); } set { SetSProperty(Estrutura_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// The parent is read as an object of this same class. The class sets no rule on which
		/// group may be a parent, so code that climbs GrupoPai must detect the end of the chain
		/// itself.
		/// </summary>
		public GrupoMateriais GrupoPai { get { return GetObject<GrupoMateriais>(GrupoPai_Name); } set { SetObject(GrupoPai_Name, value); } }
		public string TipoItem { get { return GetString(TipoItem_Name); } set { SetSProperty(TipoItem_Name, value); } }
		/// <summary>
		/// Tax approximations are kept as two separate decimals, a percentage and a value. The
		/// class does not derive one from the other, so each is set on its own.
		/// </summary>
		public decimal PercentualAproximadoTributos { get { return GetDecimal(PercentualAproximadoTributos_Name); } set { SetSProperty(PercentualAproximadoTributos_Name, value); } }
		public decimal ValorAproximadoTributos { get { return GetDecimal(ValorAproximadoTributos_Name); } set { SetSProperty(ValorAproximadoTributos_Name, value); } }
	}
}
