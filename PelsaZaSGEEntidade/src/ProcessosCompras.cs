/*
 * Typed collection of ProcessoCompra with no helpers beyond the inherited ones.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de processos de compra.</summary>
	public class ProcessosCompras : BrabevexPersistentCollection<ProcessoCompra>
	{
		public ProcessosCompras(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
