using Brabevex.Client.Component.Atomics;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>Linha da grade "Itens de Pedidos de Compras" do item da ordem de compra (frm:3043, RelacaoItemPcOc): o item de pedido atendido e suas quantidades.</summary>
	public class FrmRelacaoItensPcOc : FrmCadastroSuprimentos
	{
		private const string NS = "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira";

		public FrmRelacaoItensPcOc(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Itens de Pedidos de Compras")
		{
			Oculto("ItemOrdem", "PelsaZa.SGE.Entidade", "ItemOrdemCompra");
			BrabevexUserObject item = Objeto("ItemPedido", "Item de Pedido", true, "BrabevexNatural", "v,9", "PelsaZa.SGE.Entidade", "ItemPedidoCompra",
				NS, "SelItemPedidoCompra", "FrmItemPedidoCompra", "1257");
			Campo<BrabevexNum>("Quantidade", "Quantidade", true, "BrabevexNumber", "v,13,3");
			Campo<BrabevexNum>("QuantidadeCancelada", "Quantidade Cancelada", false, "BrabevexNumber", "v,13,3");
			Concluir(NS, "SelItemOrdemCompra", "3043", "RelacaoItemPcOc", "PelsaZa.SGE.Entidade.RelacaoItemPcOc", item);
		}
	}
}
