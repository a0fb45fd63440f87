using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>The list of the ticket situations (SituacaoTicket's values) a screen's server shows in its type table.</summary>
	public class SituacaoTickets : SituacaoTicket
	{
		public SituacaoTickets(BrabevexPersistenceBroker pb) { }

		public void Dispose() { }
	}
}
