/*
 * Typed collection of CartaCorrecaoNFE with only the broker constructor and no filter or select
 * helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CartaCorrecaoNFE.</summary>
	public class CartasCorrecoesNFE : BrabevexPersistentCollection<CartaCorrecaoNFE>
	{
		public CartasCorrecoesNFE(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
