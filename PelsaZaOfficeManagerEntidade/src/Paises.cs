/*
 * Typed collection of Pais rows with no queries of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Coleção de Pais.</summary>
	public class Paises : BrabevexPersistentCollection<Pais>
	{
		public Paises(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
