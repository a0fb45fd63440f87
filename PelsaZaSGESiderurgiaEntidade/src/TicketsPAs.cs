/*
 * Collection of TicketPA objects. It offers filters by company, cancellation, freight table, RPA,
 * entry and exit dates, transporter and outgoing invoice, and sorts by transporter or product.
 * Every helper only forwards a TicketPA field-name constant and the caller's arguments to FilterBy
 * or SortBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Coleção de TicketPA.</summary>
	public class TicketsPAs : BrabevexPersistentCollection<TicketPA>
	{
		public TicketsPAs(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEmpresaTicket(params object[] args) { FilterBy(TicketPA.EmpresaTicket_Name, args); }
		/// <summary>
		/// Because Cancelado is a string field on TicketPA, the arguments here are text values, not
		/// booleans.
		/// </summary>
		public void FilterByCancelado(params object[] args) { FilterBy(TicketPA.Cancelado_Name, args); }
		public void FilterByCodigoFrete(params object[] args) { FilterBy(TicketPA.CodigoFrete_Name, args); }
		public void FilterByTicketsPaRPA(params object[] args) { FilterBy(TicketPA.TicketsPaRPA_Name, args); }
		public void FilterByDataEntrada(params object[] args) { FilterBy(TicketPA.DataEntrada_Name, args); }
		public void FilterByDataSaida(params object[] args) { FilterBy(TicketPA.DataSaida_Name, args); }
		public void FilterByTransportador(params object[] args) { FilterBy(TicketPA.Transportador_Name, args); }
		/// <summary>
		/// Filtering by NFSaida exists only in this collection, not in TicketsMPS. It lets the
		/// tickets tied to one outgoing invoice be listed.
		/// </summary>
		public void FilterByNFSaida(params object[] args) { FilterBy(TicketPA.NFSaida_Name, args); }
		public void SortByTransportador(params object[] args) { SortBy(TicketPA.Transportador_Name, args); }
		public void SortByProduto(params object[] args) { SortBy(TicketPA.Produto_Name, args); }
	}
}
