/*
 * Holds the per-period ICMS deduction figures as decimal fields, plus the owning PeriodoFiscal
 * reference. Each property maps to the stored field named by its constant.
 * DetalhamentoIncentivoCultura, DetalhamentoUtilizacaoCreditos and the compensation rows point to
 * an instance through their DetalhamentoDeducoes field, and the matching collections filter on it.
 * Those detail lines therefore hang off one deduction record rather than directly off the period.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>DAPI linha 23: deduções do ICMS no período (tabela detalhamentosdeducoes).</summary>
	public class DetalhamentoDeducoes : BrabevexPersistentObject
	{
		public const string PeriodoFiscal_Name = "PeriodoFiscal";
		public const string SaldoIncentivoCulturaPeriodoA_Name = "SaldoIncentivoCulturaPeriodoA";
		public const string IncentivoCultura_Name = "IncentivoCultura";
		public const string SaldoIncentivoCultura_Name = "SaldoIncentivoCultura";
		public const string SaldoIncentivoCulturaPeriodoP_Name = "SaldoIncentivoCulturaPeriodoP";
		public const string CompensacaoSaldo_Name = "CompensacaoSaldo";
		public const string TotalDeducoesPeriodo_Name = "TotalDeducoesPeriodo";
		public const string UtilizacaoCreditosRecebidos_Name = "UtilizacaoCreditosRecebidos";
		/// <summary>
		/// The constant name and its string value are both spelled AliquotaDeducaoIncentivoCultur,
		/// so the stored key is that exact string. Correcting the spelling of the value alone would
		/// point the property at a different field.
		/// </summary>
		public const string AliquotaDeducaoIncentivoCultur_Name = "AliquotaDeducaoIncentivoCultur";

		/// <summary>
		/// Shared static definition returned by both MetaDef and Def.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DetalhamentosDeducoes");

		public DetalhamentoDeducoes(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PeriodoFiscal PeriodoFiscal { get { return GetObject<PeriodoFiscal>(PeriodoFiscal_Name); } set { SetObject(PeriodoFiscal_Name, value); } }
		/// <summary>
		/// Every amount here is a decimal written through the scalar setter. No figure is computed
		/// from the others in this class, so TotalDeducoesPeriodo and the saldo fields hold exactly
		/// what the caller sets.
		/// </summary>
		public decimal SaldoIncentivoCulturaPeriodoA { get { return GetDecimal(SaldoIncentivoCulturaPeriodoA_Name); } set { SetSProperty(SaldoIncentivoCulturaPeriodoA_Name, value); } }
		public decimal IncentivoCultura { get { return GetDecimal(IncentivoCultura_Name); } set { SetSProperty(IncentivoCultura_Name, value); } }
		public decimal SaldoIncentivoCultura { get { return GetDecimal(SaldoIncentivoCultura_Name); } set { SetSProperty(SaldoIncentivoCultura_Name, value); } }
		public decimal SaldoIncentivoCulturaPeriodoP { get { return GetDecimal(SaldoIncentivoCulturaPeriodoP_Name); } set { SetSProperty(SaldoIncentivoCulturaPeriodoP_Name, value); } }
		public decimal CompensacaoSaldo { get { return GetDecimal(CompensacaoSaldo_Name); } set { SetSProperty(CompensacaoSaldo_Name, value); } }
		public decimal TotalDeducoesPeriodo { get { return GetDecimal(TotalDeducoesPeriodo_Name); } set { SetSProperty(TotalDeducoesPeriodo_Name, value); } }
		public decimal UtilizacaoCreditosRecebidos { get { return GetDecimal(UtilizacaoCreditosRecebidos_Name); } set { SetSProperty(UtilizacaoCreditosRecebidos_Name, value); } }
		public decimal AliquotaDeducaoIncentivoCultur { get { return GetDecimal(AliquotaDeducaoIncentivoCultur_Name); } set { SetSProperty(AliquotaDeducaoIncentivoCultur_Name, value); } }
	}
}
