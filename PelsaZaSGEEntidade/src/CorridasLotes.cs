/*
 * Typed collection of CorridaLote rows on a persistence broker, with no filter helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CorridaLote.</summary>
	public class CorridasLotes : BrabevexPersistentCollection<CorridaLote>
	{
		public CorridasLotes(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
