/*
 * Typed collection of ItemBalancaPLC; its one helper filters by the Carvao flag using the entity's
 * field name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Coleção de ItemBalancaPLC.</summary>
	public class ItensBalancaPLC : BrabevexPersistentCollection<ItemBalancaPLC>
	{
		public ItensBalancaPLC(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCarvao(params object[] args) { FilterBy(ItemBalancaPLC.Carvao_Name, args); }
	}
}
