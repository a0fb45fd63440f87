/*
 * Typed collection of Balanca rows that adds no helpers of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Balanca.</summary>
	public class Balancas : BrabevexPersistentCollection<Balanca>
	{
		public Balancas(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
