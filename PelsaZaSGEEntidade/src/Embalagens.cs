/*
 * Typed collection of Embalagem objects; only the constructor is added.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Embalagem.</summary>
	public class Embalagens : BrabevexPersistentCollection<Embalagem>
	{
		public Embalagens(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
