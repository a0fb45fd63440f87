/*
 * Typed collection of ItemPedidoColetaMaterial that adds only the broker constructor.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ItemPedidoColetaMaterial.</summary>
	public class ItensPedidosColetaMaterial : BrabevexPersistentCollection<ItemPedidoColetaMaterial>
	{
		public ItensPedidosColetaMaterial(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
