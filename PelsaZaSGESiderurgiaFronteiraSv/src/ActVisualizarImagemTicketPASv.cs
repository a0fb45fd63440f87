/*
 * Photo viewer for finished-product tickets, binding the shared photo lookup to TicketPA and table
 * ticketspas.
 */
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.FronteiraSv
{
	/// <summary>Server side of ActVisualizarImagemTicketPA (table ticketspas).</summary>
	public class ActVisualizarImagemTicketPASv : ActVisualizarImagemTicketSv
	{
		public ActVisualizarImagemTicketPASv(BrabevexPersistenceBroker pb) : base(pb, typeof(TicketPA).FullName, "ticketspas") { }
	}
}
