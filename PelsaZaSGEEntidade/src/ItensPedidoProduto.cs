/*
 * Typed collection of ItemPedidoProduto. Every helper adds one ItemPedidoProduto field name and
 * forwards its arguments unchanged to FilterBy or Select.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ItemPedidoProduto.</summary>
	public class ItensPedidoProduto : BrabevexPersistentCollection<ItemPedidoProduto>
	{
		public ItensPedidoProduto(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPedidoItem(params object[] args) { FilterBy(ItemPedidoProduto.PedidoItem_Name, args); }
		public void FilterByProdutoItem(params object[] args) { FilterBy(ItemPedidoProduto.ProdutoItem_Name, args); }
		public void FilterBySituacaoFaturamentoItemPedido(params object[] args) { FilterBy(ItemPedidoProduto.SituacaoFaturamentoItemPedido_Name, args); }
		/// <summary>
		/// Uses the AutoID_Name spelling, unlike the AutoId_Name constant that ItensNFEProduto
		/// passes.
		/// </summary>
		public void FilterByAutoID(params object[] args) { FilterBy(ItemPedidoProduto.AutoID_Name, args); }
		/// <summary>
		/// QtdFaturada and QuantidadeFaturadaNF are two separate fields, each with its own Select
		/// wrapper.
		/// </summary>
		public void SelectQtdFaturada(params object[] args) { Select(ItemPedidoProduto.QtdFaturada_Name, args); }
		public void SelectQuantidadeFaturadaNF(params object[] args) { Select(ItemPedidoProduto.QuantidadeFaturadaNF_Name, args); }
		public void SelectProdutoItem(params object[] args) { Select(ItemPedidoProduto.ProdutoItem_Name, args); }
	}
}
