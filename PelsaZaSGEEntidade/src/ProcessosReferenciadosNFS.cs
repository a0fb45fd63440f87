/*
 * Typed collection of ProcessoReferenciadoNFS, adding nothing but the constructor that takes the
 * broker.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ProcessoReferenciadoNFS.</summary>
	public class ProcessosReferenciadosNFS : BrabevexPersistentCollection<ProcessoReferenciadoNFS>
	{
		public ProcessosReferenciadosNFS(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
