/*
 * Collection of Ticket objects with two filters, which pass Ticket's field-name constants and the
 * caller's arguments to FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Coleção de Ticket.</summary>
	public class Tickets : BrabevexPersistentCollection<Ticket>
	{
		public Tickets(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEmpresaTicket(params object[] args) { FilterBy(Ticket.EmpresaTicket_Name, args); }
		public void FilterByNumero(params object[] args) { FilterBy(Ticket.Numero_Name, args); }
	}
}
