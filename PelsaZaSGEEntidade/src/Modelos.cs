/*
 * Typed collection of Modelo records, created on a given persistence broker.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Modelo.</summary>
	public class Modelos : BrabevexPersistentCollection<Modelo>
	{
		public Modelos(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
