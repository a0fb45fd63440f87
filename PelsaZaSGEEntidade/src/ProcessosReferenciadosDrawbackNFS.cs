/*
 * Typed collection of ProcessoReferenciadoDrawbackNFS; it adds only a constructor that passes the
 * broker to the base class.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ProcessoReferenciadoDrawbackNFS.</summary>
	public class ProcessosReferenciadosDrawbackNFS : BrabevexPersistentCollection<ProcessoReferenciadoDrawbackNFS>
	{
		public ProcessosReferenciadosDrawbackNFS(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
