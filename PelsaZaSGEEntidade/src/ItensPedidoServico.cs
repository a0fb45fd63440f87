/*
 * Typed collection of ItemPedidoServico. Its two helpers forward their arguments to FilterBy under
 * PedidoItem or SituacaoFaturamentoItemPedido.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ItemPedidoServico.</summary>
	public class ItensPedidoServico : BrabevexPersistentCollection<ItemPedidoServico>
	{
		public ItensPedidoServico(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPedidoItem(params object[] args) { FilterBy(ItemPedidoServico.PedidoItem_Name, args); }
		public void FilterBySituacaoFaturamentoItemPedido(params object[] args) { FilterBy(ItemPedidoServico.SituacaoFaturamentoItemPedido_Name, args); }
	}
}
