using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Coleção de Ticket.</summary>
	public class Tickets : BrabevexPersistentCollection<Ticket>
	{
		public Tickets(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
