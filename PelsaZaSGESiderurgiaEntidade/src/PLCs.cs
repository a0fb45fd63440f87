/*
 * Typed collection of PLC rows, with no filter helpers of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Coleção de PLC.</summary>
	public class PLCs : BrabevexPersistentCollection<PLC>
	{
		public PLCs(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
