/*
 * Maps one row of Tributacoes. Every field, including CalculaImposto, is a string read with
 * GetString and written through SetSProperty, and the static def names only the table.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Tipo de tributação de um valor (tributada, isenta, outras...) e sua coluna na DAPI (tabela tributacoes).</summary>
	public class Tributacao : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string CalculaImposto_Name = "CalculaImposto";
		public const string TipodaColunaDAPi_Name = "TipodaColunaDAPi";
		public const string ColunaLivroFiscal_Name = "ColunaLivroFiscal";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Tributacoes");

		public Tributacao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// CalculaImposto is a string, not a bool, so callers must compare its text. No conversion
		/// or validation happens here.
		/// </summary>
		public string CalculaImposto { get { return GetString(CalculaImposto_Name); } set { SetSProperty(CalculaImposto_Name, value); } }
		/// <summary>
		/// TipodaColunaDAPi and ColunaLivroFiscal are both free text. Tributacoes can select
		/// TipodaColunaDAPi, but has no helper for ColunaLivroFiscal.
		/// </summary>
		public string TipodaColunaDAPi { get { return GetString(TipodaColunaDAPi_Name); } set { SetSProperty(TipodaColunaDAPi_Name, value); } }
		public string ColunaLivroFiscal { get { return GetString(ColunaLivroFiscal_Name); } set { SetSProperty(ColunaLivroFiscal_Name, value); } }
	}
}
