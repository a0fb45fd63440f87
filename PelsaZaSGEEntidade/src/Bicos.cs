/*
 * Typed collection of Bico rows with no helpers of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Bico.</summary>
	public class Bicos : BrabevexPersistentCollection<Bico>
	{
		public Bicos(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
