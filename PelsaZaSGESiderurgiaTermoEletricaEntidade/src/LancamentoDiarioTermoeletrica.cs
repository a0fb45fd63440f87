/*
 * Persistent daily entry of the thermoelectric plant, the parent that consumption and stoppage
 * records point to through their LancamentoDiario reference. Each property maps to a broker field
 * named by its constant: a date, five decimal quantities and free-text notes.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade
{
	/// <summary>Lançamento diário da termoelétrica: geração, exportação, compra, água e gusa do dia (tabela lancamentosdiariostermoeletrica).</summary>
	public class LancamentoDiarioTermoeletrica : BrabevexPersistentObject
	{
		public const string Data_Name = "Data";
		public const string GeracaoTotal_Name = "GeracaoTotal";
		public const string Exportacao_Name = "Exportacao";
		public const string Importacao_Name = "Importacao";
		public const string ConsumoAgua_Name = "ConsumoAgua";
		public const string ProducaoGusa_Name = "ProducaoGusa";
		public const string Observacao_Name = "Observacao";

		/// <summary>
		/// Shared by every instance; Def and the static MetaDef both return it, whatever thread is
		/// passed.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("LancamentosDiariosTermoeletrica");

		public LancamentoDiarioTermoeletrica(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Read through GetDate; LancamentosDiariosTermoeletrica.FilterByData filters on this field
		/// by the same name constant.
		/// </summary>
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		public decimal GeracaoTotal { get { return GetDecimal(GeracaoTotal_Name); } set { SetSProperty(GeracaoTotal_Name, value); } }
		public decimal Exportacao { get { return GetDecimal(Exportacao_Name); } set { SetSProperty(Exportacao_Name, value); } }
		/// <summary>
		/// Holds the purchased quantity that the class summary calls compra, so the field name and
		/// the summary's wording differ.
		/// </summary>
		public decimal Importacao { get { return GetDecimal(Importacao_Name); } set { SetSProperty(Importacao_Name, value); } }
		public decimal ConsumoAgua { get { return GetDecimal(ConsumoAgua_Name); } set { SetSProperty(ConsumoAgua_Name, value); } }
		public decimal ProducaoGusa { get { return GetDecimal(ProducaoGusa_Name); } set { SetSProperty(ProducaoGusa_Name, value); } }
		/// <summary>
		/// Free text, and the only field of the entry that is neither a date nor a decimal.
		/// </summary>
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
	}
}
