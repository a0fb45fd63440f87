/*
 * Typed collection of BandeiraCartao rows that only forwards the broker to the base collection.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de BandeiraCartao.</summary>
	public class BandeirasCartao : BrabevexPersistentCollection<BandeiraCartao>
	{
		public BandeirasCartao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
