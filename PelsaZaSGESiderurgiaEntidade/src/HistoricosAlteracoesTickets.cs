/*
 * Typed collection of HistoricoAlteracaoTicket whose one helper filters by TicketAlterado, so a
 * caller can gather the rows for given tickets.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Coleção de históricos de alteração de tickets.</summary>
	public class HistoricosAlteracoesTickets : BrabevexPersistentCollection<HistoricoAlteracaoTicket>
	{
		public HistoricosAlteracoesTickets(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByTicketAlterado(params object[] args) { FilterBy(HistoricoAlteracaoTicket.TicketAlterado_Name, args); }
	}
}
