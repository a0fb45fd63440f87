/*
 * Persistent CIAP installment for one asset and one month. It keeps the company filter value, the
 * number of the current installment and the ICMS balance left. The asset is a BemPatrimonial
 * reference, whose own ValorICMS holds the ICMS amount. CreditosCiap filters rows by company,
 * asset, month and balance using the same keys.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.Patrimonio.Entidade
{
	/// <summary>Parcela mensal do crédito de ICMS de um bem (CIAP; tabela creditosciap).</summary>
	public class CreditoCiap : BrabevexPersistentObject
	{
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string BemPatrimonialCiap_Name = "BemPatrimonialCiap";
		public const string MesAnoCredito_Name = "MesAnoCredito";
		public const string ParcelaAtual_Name = "ParcelaAtual";
		public const string SaldoIcms_Name = "SaldoIcms";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CreditosCiap");

		public CreditoCiap(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		public BemPatrimonial BemPatrimonialCiap { get { return GetObject<BemPatrimonial>(BemPatrimonialCiap_Name); } set { SetObject(BemPatrimonialCiap_Name, value); } }
		public DateTime MesAnoCredito { get { return GetDate(MesAnoCredito_Name); } set { SetSProperty(MesAnoCredito_Name, value); } }
		/// <summary>
		/// Read with GetShort, so installment numbers have to fit in -32768 to 32767.
		/// </summary>
		public short ParcelaAtual { get { return GetShort(ParcelaAtual_Name); } set { SetSProperty(ParcelaAtual_Name, value); } }
		/// <summary>
		/// Decimal balance; FilterBySaldoIcms in CreditosCiap can filter on it.
		/// </summary>
		public decimal SaldoIcms { get { return GetDecimal(SaldoIcms_Name); } set { SetSProperty(SaldoIcms_Name, value); } }
	}
}
