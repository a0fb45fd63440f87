/*
 * Sets up the search over purchase requisition items: a numeric Item filter and a Material filter
 * that opens SelMaterial/FrmMaterial (1236). It adds item, material, quantity, pending quantity
 * and target date columns, then concludes on FrmItemPedidoCompra (1257).
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>Busca dos itens de pedido de compra (frm:1257): pelo item e pelo material.</summary>
	public class SelItemPedidoCompra : SelCadastroCarvao
	{
		public SelItemPedidoCompra(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Itens de Pedido de Compra")
		{
			Filtro("Codigo", "Item", 100, "BrabevexNaturalZero", "v,3", new BrabevexNum());
			FiltroObjeto("Material", "Material", "BrabevexWord", "v,8", "PelsaZa.SGE.Entidade", "Material",
				"PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "FrmMaterial", "1236");
			MostrarCodigo();
			Coluna(new BrabevexNumColumn(), "Codigo", "Item", 3, true, "BrabevexNaturalZero", "v,3");
			// Unlike SelItemOrdemCompra, the material column here is added through Objeto with the
			// entity's namespace and name, not through a provider set by hand.
			Objeto("Material", "Material", "PelsaZa.SGE.Entidade", "Material");
			Coluna(new BrabevexNumColumn(), "Quantidade", "Quantidade", 12, true, "BrabevexNumber", "v,13,3");
			Coluna(new BrabevexNumColumn(), "QuantidadePendente", "Pendente", 12, true, "BrabevexNumber", "v,13,3");
			Coluna(new BrabevexDateColumn(), "DataObjetiva", "Data Objetiva", 10, true, "BrabevexDate", "");
			Concluir("PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmItemPedidoCompra", "1257", "ItemPedidoCompra", "PelsaZa.SGE.Entidade.ItemPedidoCompra");
		}
	}
}
