/*
 * Typed collection of ItemProdutoCartaCorrecaoNFS; its one helper filters by the Carta field name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ItemProdutoCartaCorrecaoNFS.</summary>
	public class ItensProdutosCartasCorrecoesNFS : BrabevexPersistentCollection<ItemProdutoCartaCorrecaoNFS>
	{
		public ItensProdutosCartasCorrecoesNFS(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByCarta(params object[] args) { FilterBy(ItemProdutoCartaCorrecaoNFS.Carta_Name, args); }
	}
}
