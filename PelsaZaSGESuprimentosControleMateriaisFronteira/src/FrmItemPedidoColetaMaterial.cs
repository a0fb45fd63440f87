using Brabevex.Client.Component.Atomics;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>Linha da grade "Itens de Pedidos" de FrmColetaPrecoMaterial (frm:2897, ItemPedidoColetaMaterial): o item de pedido cotado, que
	/// a importação do processo de compra de FrmColetaPrecoFornecedor preenche.</summary>
	public class FrmItemPedidoColetaMaterial : FrmCadastroSuprimentos
	{
		private const string NS = "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira";

		public FrmItemPedidoColetaMaterial(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Itens de Pedidos")
		{
			Oculto("ColetaMaterial", "PelsaZa.SGE.Entidade", "ColetaPrecoMaterial");
			BrabevexUserObject item = Objeto("ItemPedido", "Item de Pedido", true, "BrabevexNatural", "v,9", "PelsaZa.SGE.Entidade", "ItemPedidoCompra",
				NS, "SelItemPedidoCompra", "FrmItemPedidoCompra", "1257");
			Campo<BrabevexNum>("Quantidade", "Quantidade", false, "BrabevexNumber", "v,15,3");
			Concluir(NS, "SelColetaPrecoFornecedor", "2897", "ItemPedidoColetaMaterial", "PelsaZa.SGE.Entidade.ItemPedidoColetaMaterial", item);
		}
	}
}
