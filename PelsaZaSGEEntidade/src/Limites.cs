/*
 * Typed collection of Limite that adds only the broker constructor.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Limite.</summary>
	public class Limites : BrabevexPersistentCollection<Limite>
	{
		public Limites(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
