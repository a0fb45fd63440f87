/*
 * Collection of proposal participations; its only helper filters by the Proposta reference, giving
 * the clients attached to one proposal.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ParticipacaoClienteProposta.</summary>
	public class ParticipacoesClientesPropostas : BrabevexPersistentCollection<ParticipacaoClienteProposta>
	{
		public ParticipacoesClientesPropostas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByProposta(params object[] args) { FilterBy(ParticipacaoClienteProposta.Proposta_Name, args); }
	}
}
