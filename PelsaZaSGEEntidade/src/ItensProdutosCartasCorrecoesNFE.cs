/*
 * Typed collection of ItemProdutoCartaCorrecaoNFE; its one helper filters by the Carta field name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ItemProdutoCartaCorrecaoNFE.</summary>
	public class ItensProdutosCartasCorrecoesNFE : BrabevexPersistentCollection<ItemProdutoCartaCorrecaoNFE>
	{
		public ItensProdutosCartasCorrecoesNFE(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByCarta(params object[] args) { FilterBy(ItemProdutoCartaCorrecaoNFE.Carta_Name, args); }
	}
}
