/*
 * Collection of ContaAnalisadaCtrlTransf with filters by cash account and by bank configuration.
 * Both forward their args unchanged to FilterBy with the element's name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ContaAnalisadaCtrlTransf.</summary>
	public class ContasAnalisadasCtrlTransf : BrabevexPersistentCollection<ContaAnalisadaCtrlTransf>
	{
		public ContasAnalisadasCtrlTransf(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByContaCaixa(params object[] args) { FilterBy(ContaAnalisadaCtrlTransf.ContaCaixa_Name, args); }
		public void FilterByConfigBancos(params object[] args) { FilterBy(ContaAnalisadaCtrlTransf.ConfigBancos_Name, args); }
	}
}
