/*
 * Typed collection of ReplicaDadosFiscaisTicket whose one helper filters by the NFEntrada invoice
 * field.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Coleção de ReplicaDadosFiscaisTicket.</summary>
	public class ReplicasDadosFiscaisTickets : BrabevexPersistentCollection<ReplicaDadosFiscaisTicket>
	{
		public ReplicasDadosFiscaisTickets(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByNFEntrada(params object[] args) { FilterBy(ReplicaDadosFiscaisTicket.NFEntrada_Name, args); }
	}
}
