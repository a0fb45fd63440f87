/*
 * Collection of order–invoice links, filterable by the order or by the invoice, so callers can
 * find the invoice of an order or the orders of an invoice.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PedidoNotaFiscalSaida.</summary>
	public class PedidosNotaFiscalSaida : BrabevexPersistentCollection<PedidoNotaFiscalSaida>
	{
		public PedidosNotaFiscalSaida(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPedidoFaturado(params object[] args) { FilterBy(PedidoNotaFiscalSaida.PedidoFaturado_Name, args); }
		public void FilterByNFS(params object[] args) { FilterBy(PedidoNotaFiscalSaida.NFS_Name, args); }
	}
}
