/*
 * Keeps one PIS/COFINS credit balance for a period, a tax and a TipoCreditoPISCOFINS. Its four
 * stored amounts are read and written through the base accessors keyed by the _Name constants.
 * CreditosPeriodosApuracaoPISCOFINS filters these rows by period, tax, credit type and balance
 * after use.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Crédito de PIS/COFINS apurado num período e seu saldo.</summary>
	public class CreditoPeriodoApuracaoPISCOFINS : BrabevexPersistentObject
	{
		public const string Periodo_Name = "Periodo";
		public const string Imposto_Name = "Imposto";
		public const string TipoCredito_Name = "TipoCredito";
		public const string SaldoCreditoDisponivel_Name = "SaldoCreditoDisponivel";
		public const string CreditoExtemporaneo_Name = "CreditoExtemporaneo";
		public const string UtilizacaoCreditoDisponivel_Name = "UtilizacaoCreditoDisponivel";
		public const string SaldoCreditoDisponivelPosUtil_Name = "SaldoCreditoDisponivelPosUtil";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CreditosPeriodosApuracaoPISCOFINS");

		public CreditoPeriodoApuracaoPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PeriodoApuracaoPISCOFINS Periodo { get { return GetObject<PeriodoApuracaoPISCOFINS>(Periodo_Name); } set { SetObject(Periodo_Name, value); } }
		public string Imposto { get { return GetString(Imposto_Name); } set { SetSProperty(Imposto_Name, value); } }
		public TipoCreditoPISCOFINS TipoCredito { get { return GetObject<TipoCreditoPISCOFINS>(TipoCredito_Name); } set { SetObject(TipoCredito_Name, value); } }
		/// <summary>
		/// The four decimal amounts are stored independently, and this class computes none of them
		/// from the others. Code that changes the amount used must also write the balance after
		/// use.
		/// </summary>
		public decimal SaldoCreditoDisponivel { get { return GetDecimal(SaldoCreditoDisponivel_Name); } set { SetSProperty(SaldoCreditoDisponivel_Name, value); } }
		public decimal CreditoExtemporaneo { get { return GetDecimal(CreditoExtemporaneo_Name); } set { SetSProperty(CreditoExtemporaneo_Name, value); } }
		public decimal UtilizacaoCreditoDisponivel { get { return GetDecimal(UtilizacaoCreditoDisponivel_Name); } set { SetSProperty(UtilizacaoCreditoDisponivel_Name, value); } }
		/// <summary>
		/// The collection can filter on this field, so a stale value here changes which rows such a
		/// filter returns.
		/// </summary>
		public decimal SaldoCreditoDisponivelPosUtil { get { return GetDecimal(SaldoCreditoDisponivelPosUtil_Name); } set { SetSProperty(SaldoCreditoDisponivelPosUtil_Name, value); } }
	}
}
