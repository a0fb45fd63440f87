/*
 * Typed collection of Gramatura records with only the broker constructor added.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Gramatura.</summary>
	public class Gramaturas : BrabevexPersistentCollection<Gramatura>
	{
		public Gramaturas(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
