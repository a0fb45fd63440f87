/*
 * Typed collection of TransporteLote objects, with no helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TransporteLote.</summary>
	public class TransportesLote : BrabevexPersistentCollection<TransporteLote>
	{
		public TransportesLote(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
