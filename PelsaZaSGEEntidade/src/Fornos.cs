/*
 * Typed collection of Forno records with no added helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Forno.</summary>
	public class Fornos : BrabevexPersistentCollection<Forno>
	{
		public Fornos(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
