using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Vendas.FronteiraSv
{
	/// <summary>Server side of FrmPedido (frm:4331): the generic form over Pedido with its product lines (grid "Produtos") as a child collection.</summary>
	public class FrmPedidoSv : BrabevexDataEntrySv
	{
		public FrmPedidoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Pedido).FullName)
		{
			AddChildCollection("Produtos", typeof(ItemPedidoProduto), ItemPedidoProduto.PedidoItem_Name);
		}
	}
}
