/*
 * Typed collection of HistoricoPedido entries, with only a constructor.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de históricos de pedidos.</summary>
	public class HistoricosPedido : BrabevexPersistentCollection<HistoricoPedido>
	{
		public HistoricosPedido(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
