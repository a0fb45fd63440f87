/*
 * Typed collection of Carteira with just the broker constructor.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Carteira.</summary>
	public class Carteiras : BrabevexPersistentCollection<Carteira>
	{
		public Carteiras(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
