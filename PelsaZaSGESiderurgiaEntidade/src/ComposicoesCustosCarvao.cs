/*
 * Typed collection of ComposicaoCustoCarvao records: the broker is handed to the base collection,
 * and the one helper filters by the entity's TicketCusto field name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Coleção de ComposicaoCustoCarvao.</summary>
	public class ComposicoesCustosCarvao : BrabevexPersistentCollection<ComposicaoCustoCarvao>
	{
		public ComposicoesCustosCarvao(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByTicketCusto(params object[] args) { FilterBy(ComposicaoCustoCarvao.TicketCusto_Name, args); }
	}
}
