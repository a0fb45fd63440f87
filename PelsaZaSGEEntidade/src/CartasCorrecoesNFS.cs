/*
 * Typed collection of CartaCorrecaoNFS with only the broker constructor and no filter or select
 * helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CartaCorrecaoNFS.</summary>
	public class CartasCorrecoesNFS : BrabevexPersistentCollection<CartaCorrecaoNFS>
	{
		public CartasCorrecoesNFS(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
