/*
 * Photo viewer for raw-material tickets, binding the shared photo lookup to TicketMP and table
 * ticketsmps.
 */
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.FronteiraSv
{
	/// <summary>Server side of ActVisualizarImagemTicketMP (table ticketsmps).</summary>
	public class ActVisualizarImagemTicketMPSv : ActVisualizarImagemTicketSv
	{
		public ActVisualizarImagemTicketMPSv(BrabevexPersistenceBroker pb) : base(pb, typeof(TicketMP).FullName, "ticketsmps") { }
	}
}
