/*
 * Typed collection of ValorServico with filters on the adjustment and the service and a Select on
 * TaxaServico, each forwarding its name constant and the caller's arguments.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Coleção de ValorServico.</summary>
	public class ValoresServico : BrabevexPersistentCollection<ValorServico>
	{
		public ValoresServico(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByAjusteContratual(params object[] args) { FilterBy(ValorServico.AjusteContratual_Name, args); }
		public void FilterByServico(params object[] args) { FilterBy(ValorServico.Servico_Name, args); }
		/// <summary>
		/// This uses the base Select with the TaxaServico key, not FilterBy.
		/// </summary>
		public void SelectTaxaServico(params object[] args) { Select(ValorServico.TaxaServico_Name, args); }
	}
}
