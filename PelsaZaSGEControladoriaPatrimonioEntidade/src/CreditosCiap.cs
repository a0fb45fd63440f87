/*
 * Collection of CIAP installments whose helpers pass their params arguments unchanged to the base
 * FilterBy or Select with the CreditoCiap key. Filters cover company, asset, month and balance.
 * Select covers asset, installment number and balance.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.Patrimonio.Entidade
{
	/// <summary>Coleção de CreditoCiap.</summary>
	public class CreditosCiap : BrabevexPersistentCollection<CreditoCiap>
	{
		public CreditosCiap(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Company here is the string filter value, not an Empresa object.
		/// </summary>
		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(CreditoCiap.FiltroEmpresa_Name, args); }
		public void FilterByBemPatrimonialCiap(params object[] args) { FilterBy(CreditoCiap.BemPatrimonialCiap_Name, args); }
		public void FilterByMesAnoCredito(params object[] args) { FilterBy(CreditoCiap.MesAnoCredito_Name, args); }
		public void FilterBySaldoIcms(params object[] args) { FilterBy(CreditoCiap.SaldoIcms_Name, args); }
		public void SelectBemPatrimonialCiap(params object[] args) { Select(CreditoCiap.BemPatrimonialCiap_Name, args); }
		public void SelectParcelaAtual(params object[] args) { Select(CreditoCiap.ParcelaAtual_Name, args); }
		public void SelectSaldoIcms(params object[] args) { Select(CreditoCiap.SaldoIcms_Name, args); }
	}
}
