/*
 * Maps one row of the PeriodosFiscais table through a def shared by every instance. The def
 * declares FiltroEmpresa as a reference resolved by Empresa's Codigo. Scalar fields are read with
 * typed getters and written through SetSProperty, and references use GetObject and SetObject.
 * PeriodoAnterior links each period to another PeriodoFiscal. The two adjustment properties build,
 * filter and load a fresh collection on every read.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Período de apuração da escrita fiscal de uma empresa; PeriodoAnterior dá os saldos credores a transportar (tabela periodosfiscais).</summary>
	public class PeriodoFiscal : BrabevexPersistentObject
	{
		/// <summary>
		/// These names are used by the accessors below and by the filters in PeriodosFiscais, so
		/// they must match the stored field names exactly.
		/// </summary>
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string DataInicio_Name = "DataInicio";
		public const string DataFim_Name = "DataFim";
		public const string PeriodoAnterior_Name = "PeriodoAnterior";
		public const string SaldoCredorICMS_Name = "SaldoCredorICMS";
		public const string SaldoCredorIPI_Name = "SaldoCredorIPI";
		public const string Codigo_Name = "Codigo";
		public const string Processado_Name = "Processado";
		public const string TotalCreditosICMS_Name = "TotalCreditosICMS";
		public const string TotalDebitosICMS_Name = "TotalDebitosICMS";
		public const string ImpostoRecolherICMS_Name = "ImpostoRecolherICMS";
		public const string ObsResumoICMS_Name = "ObsResumoICMS";
		public const string TotalCreditosIPI_Name = "TotalCreditosIPI";
		public const string TotalDebitosIPI_Name = "TotalDebitosIPI";
		public const string ImpostoRecolherIPI_Name = "ImpostoRecolherIPI";
		public const string ObsResumoIPI_Name = "ObsResumoIPI";

		/// <summary>
		/// The def is built once and shared by all instances. Its single Reference call ties
		/// FiltroEmpresa to Empresa.Codigo_Name.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PeriodosFiscais").Reference(FiltroEmpresa_Name, Empresa.Codigo_Name);

		public PeriodoFiscal(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread argument is ignored, and the same static def as Def is returned, so static
		/// and instance lookups always agree.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa FiltroEmpresa { get { return GetObject<Empresa>(FiltroEmpresa_Name); } set { SetObject(FiltroEmpresa_Name, value); } }
		public DateTime DataInicio { get { return GetDate(DataInicio_Name); } set { SetSProperty(DataInicio_Name, value); } }
		public DateTime DataFim { get { return GetDate(DataFim_Name); } set { SetSProperty(DataFim_Name, value); } }
		/// <summary>
		/// Points to another PeriodoFiscal. Following it repeatedly walks back through earlier
		/// periods one link at a time.
		/// </summary>
		public PeriodoFiscal PeriodoAnterior { get { return GetObject<PeriodoFiscal>(PeriodoAnterior_Name); } set { SetObject(PeriodoAnterior_Name, value); } }
		/// <summary>
		/// The ICMS and IPI credit balances are kept as separate decimals. Neither setter checks
		/// sign or range.
		/// </summary>
		public decimal SaldoCredorICMS { get { return GetDecimal(SaldoCredorICMS_Name); } set { SetSProperty(SaldoCredorICMS_Name, value); } }
		public decimal SaldoCredorIPI { get { return GetDecimal(SaldoCredorIPI_Name); } set { SetSProperty(SaldoCredorIPI_Name, value); } }
		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		/// <summary>
		/// PeriodosFiscais can filter on this flag through FilterByProcessado.
		/// </summary>
		public bool Processado { get { return GetBool(Processado_Name); } set { SetSProperty(Processado_Name, value); } }
		/// <summary>
		/// The ICMS summary is four fields: credits, debits, amount to pay and an observation text.
		/// Nothing here derives ImpostoRecolherICMS from the totals; it is stored as set.
		/// </summary>
		public decimal TotalCreditosICMS { get { return GetDecimal(TotalCreditosICMS_Name); } set { SetSProperty(TotalCreditosICMS_Name, value); } }
		public decimal TotalDebitosICMS { get { return GetDecimal(TotalDebitosICMS_Name); } set { SetSProperty(TotalDebitosICMS_Name, value); } }
		public decimal ImpostoRecolherICMS { get { return GetDecimal(ImpostoRecolherICMS_Name); } set { SetSProperty(ImpostoRecolherICMS_Name, value); } }
		public string ObsResumoICMS { get { return GetString(ObsResumoICMS_Name); } set { SetSProperty(ObsResumoICMS_Name, value); } }
		/// <summary>
		/// The IPI summary mirrors the ICMS group field for field, with the same rule that each
		/// value is stored as given.
		/// </summary>
		public decimal TotalCreditosIPI { get { return GetDecimal(TotalCreditosIPI_Name); } set { SetSProperty(TotalCreditosIPI_Name, value); } }
		public decimal TotalDebitosIPI { get { return GetDecimal(TotalDebitosIPI_Name); } set { SetSProperty(TotalDebitosIPI_Name, value); } }
		public decimal ImpostoRecolherIPI { get { return GetDecimal(ImpostoRecolherIPI_Name); } set { SetSProperty(ImpostoRecolherIPI_Name, value); } }
		public string ObsResumoIPI { get { return GetString(ObsResumoIPI_Name); } set { SetSProperty(ObsResumoIPI_Name, value); } }
		/// <summary>
		/// Each read creates a new collection, filters it by this period and calls LoadSet. Two
		/// reads therefore load twice and return different instances, so keep the result if it is
		/// used repeatedly.
		/// </summary>
		public AjustesApuracaoICMS AjustesApuracaoICMS { get { AjustesApuracaoICMS c = new AjustesApuracaoICMS(brabevexPb); c.FilterByPeriodoFiscal(this); c.LoadSet(); return c; } }
		/// <summary>
		/// Follows the same load-on-every-read pattern as the ICMS adjustments, but uses the
		/// AjustesApuracaoIPIPeriodoFiscal collection type.
		/// </summary>
		public AjustesApuracaoIPIPeriodoFiscal AjustesApuracaoIPI { get { AjustesApuracaoIPIPeriodoFiscal c = new AjustesApuracaoIPIPeriodoFiscal(brabevexPb); c.FilterByPeriodoFiscal(this); c.LoadSet(); return c; } }
	}
}
