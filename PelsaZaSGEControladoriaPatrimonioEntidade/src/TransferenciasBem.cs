/*
 * Collection of transfers with a filter by asset, a sort by date, and selects for the destination
 * centro and conta.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.Patrimonio.Entidade
{
	/// <summary>Coleção de Transferencia.</summary>
	public class TransferenciasBem : BrabevexPersistentCollection<Transferencia>
	{
		public TransferenciasBem(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByBemTransferencia(params object[] args) { FilterBy(Transferencia.BemTransferencia_Name, args); }
		/// <summary>
		/// This sorts rather than filters: args go unchanged to the base SortBy.
		/// </summary>
		public void SortByData(params object[] args) { SortBy(Transferencia.Data_Name, args); }
		public void SelectCentroResultadoTransferencia(params object[] args) { Select(Transferencia.CentroResultadoTransferencia_Name, args); }
		public void SelectContaPatrimonialDest(params object[] args) { Select(Transferencia.ContaPatrimonialDest_Name, args); }
	}
}
