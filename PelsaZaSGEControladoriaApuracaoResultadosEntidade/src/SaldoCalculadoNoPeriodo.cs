/*
 * Persistent balance for one ContaDeApuracao and one CentroResultado in one PeriodoApuracao. It
 * keeps four decimal figures side by side: SaldoCompetencia, SaldoCaixaPrevisto,
 * SaldoCaixaRealizado and SaldoOrcado. FiltroEmpresa and ClassificacaoRateio are plain strings
 * stored with the row. SaldosCalculadosNosPeriodos filters on FiltroEmpresa and the period, and
 * RelacaoLancamentoSaldoApuracao rows point back here to tie entries to the balance.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Saldo de conta e centro num período (tabela saldoscalculadosnosperiodos).</summary>
	public class SaldoCalculadoNoPeriodo : BrabevexPersistentObject
	{
		public const string PeriodoSaldo_Name = "PeriodoSaldo";
		public const string CentroSaldo_Name = "CentroSaldo";
		public const string ContaSaldo_Name = "ContaSaldo";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string ClassificacaoRateio_Name = "ClassificacaoRateio";
		public const string SaldoCompetencia_Name = "SaldoCompetencia";
		public const string SaldoCaixaPrevisto_Name = "SaldoCaixaPrevisto";
		public const string SaldoCaixaRealizado_Name = "SaldoCaixaRealizado";
		public const string SaldoOrcado_Name = "SaldoOrcado";

		/// <summary>
		/// Shared definition, returned by MetaDef for any thread and by Def for every instance.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("SaldosCalculadosNosPeriodos");

		public SaldoCalculadoNoPeriodo(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PeriodoApuracao PeriodoSaldo { get { return GetObject<PeriodoApuracao>(PeriodoSaldo_Name); } set { SetObject(PeriodoSaldo_Name, value); } }
		public CentroResultado CentroSaldo { get { return GetObject<CentroResultado>(CentroSaldo_Name); } set { SetObject(CentroSaldo_Name, value); } }
		public ContaDeApuracao ContaSaldo { get { return GetObject<ContaDeApuracao>(ContaSaldo_Name); } set { SetObject(ContaSaldo_Name, value); } }
		/// <summary>
		/// FiltroEmpresa is a string, not an object reference like the period, centre and account.
		/// </summary>
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		public string ClassificacaoRateio { get { return GetString(ClassificacaoRateio_Name); } set { SetSProperty(ClassificacaoRateio_Name, value); } }
		/// <summary>
		/// The four balances are independent fields, and nothing in this class derives one from
		/// another.
		/// </summary>
		public decimal SaldoCompetencia { get { return GetDecimal(SaldoCompetencia_Name); } set { SetSProperty(SaldoCompetencia_Name, value); } }
		public decimal SaldoCaixaPrevisto { get { return GetDecimal(SaldoCaixaPrevisto_Name); } set { SetSProperty(SaldoCaixaPrevisto_Name, value); } }
		public decimal SaldoCaixaRealizado { get { return GetDecimal(SaldoCaixaRealizado_Name); } set { SetSProperty(SaldoCaixaRealizado_Name, value); } }
		public decimal SaldoOrcado { get { return GetDecimal(SaldoOrcado_Name); } set { SetSProperty(SaldoOrcado_Name, value); } }
	}
}
