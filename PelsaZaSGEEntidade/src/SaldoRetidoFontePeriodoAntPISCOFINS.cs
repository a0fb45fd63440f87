/*
 * Holds one withheld-at-source balance row for PIS or COFINS. It links to the assessment period as
 * an object, and keeps the tax and the nature of the withholding as strings, the receipt month as
 * a date, and five decimal amounts. Every value goes through the base class's typed getters and
 * setters under the name constants. The shared collection class filters on three of these
 * constants, so the constant strings must match between the two.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Saldo de retenção na fonte de períodos anteriores (registros 1300/1700).</summary>
	public class SaldoRetidoFontePeriodoAntPISCOFINS : BrabevexPersistentObject
	{
		public const string PeriodoApuracao_Name = "PeriodoApuracao";
		public const string Imposto_Name = "Imposto";
		public const string NaturezaRetencao_Name = "NaturezaRetencao";
		public const string MesAnoRecebimentoRetencao_Name = "MesAnoRecebimentoRetencao";
		public const string ValorTotal_Name = "ValorTotal";
		public const string ValorDeduzidoAcumulado_Name = "ValorDeduzidoAcumulado";
		public const string ValorUtilizadoPedido_Name = "ValorUtilizadoPedido";
		public const string ValorUtilizadoDeclaracao_Name = "ValorUtilizadoDeclaracao";
		public const string Saldo_Name = "Saldo";

		/// <summary>
		/// Shared by all instances and returned by both MetaDef and Def. No key is declared on it.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("SaldosRetidosFontePerAntPISCOFINS");

		public SaldoRetidoFontePeriodoAntPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PeriodoApuracaoPISCOFINS PeriodoApuracao { get { return GetObject<PeriodoApuracaoPISCOFINS>(PeriodoApuracao_Name); } set { SetObject(PeriodoApuracao_Name, value); } }
		/// <summary>
		/// Free text with no check of allowed codes here. The collection's FilterByImposto matches
		/// against this same field name.
		/// </summary>
		public string Imposto { get { return GetString(Imposto_Name); } set { SetSProperty(Imposto_Name, value); } }
		public string NaturezaRetencao { get { return GetString(NaturezaRetencao_Name); } set { SetSProperty(NaturezaRetencao_Name, value); } }
		/// <summary>
		/// Held as a full DateTime. Nothing here trims the day or the time, so comparisons made
		/// against it must ignore those parts themselves.
		/// </summary>
		public DateTime MesAnoRecebimentoRetencao { get { return GetDate(MesAnoRecebimentoRetencao_Name); } set { SetSProperty(MesAnoRecebimentoRetencao_Name, value); } }
		public decimal ValorTotal { get { return GetDecimal(ValorTotal_Name); } set { SetSProperty(ValorTotal_Name, value); } }
		public decimal ValorDeduzidoAcumulado { get { return GetDecimal(ValorDeduzidoAcumulado_Name); } set { SetSProperty(ValorDeduzidoAcumulado_Name, value); } }
		public decimal ValorUtilizadoPedido { get { return GetDecimal(ValorUtilizadoPedido_Name); } set { SetSProperty(ValorUtilizadoPedido_Name, value); } }
		public decimal ValorUtilizadoDeclaracao { get { return GetDecimal(ValorUtilizadoDeclaracao_Name); } set { SetSProperty(ValorUtilizadoDeclaracao_Name, value); } }
		/// <summary>
		/// Saldo is stored, not derived. Setting ValorTotal, ValorDeduzidoAcumulado or either used
		/// amount leaves it unchanged. For example, with ValorTotal 1000 and Saldo 1000, raising
		/// ValorDeduzidoAcumulado to 300 still reads Saldo 1000 until code sets it to 700.
		/// </summary>
		public decimal Saldo { get { return GetDecimal(Saldo_Name); } set { SetSProperty(Saldo_Name, value); } }
	}
}
