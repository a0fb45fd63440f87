/*
 * Collection of TicketMP objects. Each FilterBy helper passes one TicketMP field-name constant and
 * the caller's arguments to FilterBy. The two sort helpers do the same through SortBy, ordering by
 * transporter or by product.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Coleção de TicketMP.</summary>
	public class TicketsMPS : BrabevexPersistentCollection<TicketMP>
	{
		public TicketsMPS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEmpresaTicket(params object[] args) { FilterBy(TicketMP.EmpresaTicket_Name, args); }
		public void FilterByCancelado(params object[] args) { FilterBy(TicketMP.Cancelado_Name, args); }
		public void FilterByCodigoFrete(params object[] args) { FilterBy(TicketMP.CodigoFrete_Name, args); }
		/// <summary>
		/// Here the RPA link is the field TicketMP.RPA_Name. The finished-product collection
		/// filters a differently named field, TicketsPaRPA, so code shared between the two lists
		/// cannot reuse the filter name.
		/// </summary>
		public void FilterByRPA(params object[] args) { FilterBy(TicketMP.RPA_Name, args); }
		public void FilterByDataEntrada(params object[] args) { FilterBy(TicketMP.DataEntrada_Name, args); }
		public void FilterByDataSaida(params object[] args) { FilterBy(TicketMP.DataSaida_Name, args); }
		public void FilterByTransportador(params object[] args) { FilterBy(TicketMP.Transportador_Name, args); }
		/// <summary>
		/// Sorting and filtering are separate calls. A sort adds an order to the query and does not
		/// narrow it.
		/// </summary>
		public void SortByTransportador(params object[] args) { SortBy(TicketMP.Transportador_Name, args); }
		public void SortByProduto(params object[] args) { SortBy(TicketMP.Produto_Name, args); }
	}
}
