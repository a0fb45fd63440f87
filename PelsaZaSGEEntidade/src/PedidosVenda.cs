/*
 * Collection of PedidoVenda bound to a persistence broker, with no extra query helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PedidoVenda.</summary>
	public class PedidosVenda : BrabevexPersistentCollection<PedidoVenda>
	{
		public PedidosVenda(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
