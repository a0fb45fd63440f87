/*
 * Narrows a set of NotaFSTicketPA rows by its NFS or TicketPA field, passing the caller's
 * arguments unchanged to the base FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de NotaFSTicketPA.</summary>
	public class NotasFSTicketsPA : BrabevexPersistentCollection<NotaFSTicketPA>
	{
		public NotasFSTicketsPA(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByNFS(params object[] args) { FilterBy(NotaFSTicketPA.NFS_Name, args); }
		public void FilterByTicketPA(params object[] args) { FilterBy(NotaFSTicketPA.TicketPA_Name, args); }
	}
}
