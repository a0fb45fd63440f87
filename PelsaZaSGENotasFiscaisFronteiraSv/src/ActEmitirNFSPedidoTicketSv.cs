/*
 * Process reads the order and ticket ids from the filter and passes them to Verificar. Verificar
 * loads each, runs its checks in a fixed order and builds the one-row answer only when none of
 * them refuses. Each refusal goes through Recusar, which throws, so the first failing check ends
 * the call.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.Entidade;
using PelsaZa.SGE.Vendas.ControleSv;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	/// <summary>
	/// Server side of ActEmitirNFSPedidoTicket: checks that an order and a finished-product ticket can be invoiced together (the
	/// order has quantities still to invoice; the ticket is not cancelled, not invoiced yet and of the order's client) before the
	/// screen opens the order's output invoice. Table "Result" (Pedido, Ticket, PesoLiquido).
	/// </summary>
	public class ActEmitirNFSPedidoTicketSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ActEmitirNFSPedidoTicketSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Pedido).FullName) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable p = BrabevexFilter.GetFieldsValues(filterSet);
			// A missing id becomes 0, which Verificar refuses as not found.
			return Verificar(Convert.ToInt32(p["Pedido"] ?? 0), Convert.ToInt32(p["Ticket"] ?? 0));
		}

		public DataSet Verificar(int idPedido, int idTicket)
		{
			Pedido pedido = new Pedido(brabevexPb);
			pedido.AutoId = idPedido;
			if (idPedido <= 0 || !pedido.Exists())
				Recusar("Pedido não encontrado.");
			// ControlePedido decides, by the order number, whether anything is left to invoice.
			if (new ControlePedido(brabevexPb).PedidoEncerrado(pedido.Numero))
				Recusar("O pedido " + pedido.NumeroString + " não tem itens a faturar.");
			TicketPA ticket = new TicketPA(brabevexPb);
			ticket.AutoId = idTicket;
			if (idTicket <= 0 || !ticket.Exists())
				Recusar("Ticket não encontrado.");
			if (ticket.Cancelado == "S")
				Recusar("O ticket " + ticket.Numero + " está cancelado.");
			// A ticket linked directly to an output invoice is refused, and the message names that
			// invoice's number.
			if (ticket.NFSaida != null)
				Recusar("O ticket " + ticket.Numero + " já foi faturado na nota fiscal " + ticket.NFSaida.Numero + ".");
			// Also looks for the ticket in any invoice's ticket list. Invoices whose cancelada is
			// null count as not cancelled, while cancelled invoices do not block the ticket.
			DataTable faturado = brabevexPb.ExecuteQuery("select n.numero from notasfsticketspa t join notasfiscaissaida n on n.autoid = t.nfs " +
				"where t.ticketpa = @p0 and coalesce(n.cancelada, false) = false", idTicket);
			if (faturado.Rows.Count > 0)
				Recusar("O ticket " + ticket.Numero + " já foi faturado na nota fiscal " + faturado.Rows[0][0] + ".");
			// The clients are compared only when both the ticket and the order have one.
			if (ticket.Cliente != null && pedido.ClientePedido != null && ticket.Cliente.AutoId != pedido.ClientePedido.AutoId)
				Recusar("O ticket " + ticket.Numero + " é de outro cliente que o do pedido.");
			DataTable result = new DataTable("Result");
			result.Columns.Add("Pedido", typeof(string));
			result.Columns.Add("Ticket", typeof(int));
			result.Columns.Add("PesoLiquido", typeof(int));
			result.Rows.Add(pedido.NumeroString, ticket.Numero, ticket.PesoLiquido);
			DataSet ret = new DataSet();
			ret.Tables.Add(result);
			return ret;
		}

		private void Recusar(string motivo)
		{
			brabevexThread.Exception.Raise("OfficeManager", 1, motivo);
			throw new Exception(brabevexThread.Exception.FullDescription);
		}
	}
}
