/*
 * Typed collection of ItemPedidoCompra with only a constructor.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ItemPedidoCompra.</summary>
	public class ItensPedidosCompra : BrabevexPersistentCollection<ItemPedidoCompra>
	{
		public ItensPedidosCompra(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
