/*
 * Typed collection of Corrida rows on a persistence broker, with no helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Corrida.</summary>
	public class Corridas : BrabevexPersistentCollection<Corrida>
	{
		public Corridas(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
