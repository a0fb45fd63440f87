/*
 * Typed collection of ItemOrdemCompra. Its helpers forward their arguments to FilterBy under
 * either the OrdemCompra or the Material field name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ItemOrdemCompra.</summary>
	public class ItensOrdensCompra : BrabevexPersistentCollection<ItemOrdemCompra>
	{
		public ItensOrdensCompra(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByOrdemCompra(params object[] args) { FilterBy(ItemOrdemCompra.OrdemCompra_Name, args); }
		public void FilterByMaterial(params object[] args) { FilterBy(ItemOrdemCompra.Material_Name, args); }
	}
}
