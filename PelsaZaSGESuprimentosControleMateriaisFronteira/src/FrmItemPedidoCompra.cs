/*
 * Builds the purchase order item entry form by registering each field through the base class's
 * Campo and Objeto helpers, then passing codigo and material to Concluir once all fields are
 * declared.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>Cadastro dos itens de pedido de compra (frm:1257; o "Adicionar Item Pedido" do item da ordem de compra o busca).</summary>
	public class FrmItemPedidoCompra : FrmCadastroCarvao
	{
		private const string NS = "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira";

		public FrmItemPedidoCompra(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Item de Pedido de Compra")
		{
			// codigo and material are kept in locals only so they can be handed to Concluir at the
			// end.
			BrabevexNum codigo = Campo<BrabevexNum>("Codigo", "Item", true, "BrabevexNaturalZero", "v,3");
			BrabevexUserObject material = Objeto("Material", "Material", true, "BrabevexWord", "v,8", "PelsaZa.SGE.Entidade", "Material",
				NS, "SelMaterial", "FrmMaterial", "1236");
			// Unidade's lookup names "PelsaZa.SGE.Fronteira" instead of NS, unlike the other
			// lookups here.
			Objeto("Unidade", "Unidade", false, "BrabevexString", "v,6", "PelsaZa.SGE.Entidade", "Unidade", "PelsaZa.SGE.Fronteira", "SelUnidade", "FrmUnidade", "415");
			Campo<BrabevexNum>("Quantidade", "Quantidade", true, "BrabevexNumber", "v,13,3");
			Campo<BrabevexNum>("QuantidadePendente", "Quantidade Pendente", false, "BrabevexNumber", "v,13,3");
			Campo<BrabevexDate>("DataObjetiva", "Data Objetiva", false, "BrabevexDate", "");
			Objeto("Almoxarifado", "Almoxarifado", false, "BrabevexString", "v,10", "PelsaZa.SGE.Entidade", "Almoxarifado", NS, "SelAlmoxarifado", "FrmAlmoxarifado", "1056");
			Objeto("NaturezaAplicacao", "Natureza de Aplicação", false, "BrabevexNatural", "v,9", "PelsaZa.SGE.Entidade", "NaturezaAplicacao",
				NS, "SelNaturezaAplicacao", "FrmNaturezaAplicacao", "1234");
			Objeto("ProcessoCompra", "Processo de Compra", false, "BrabevexNatural", "v,10", "PelsaZa.SGE.Entidade", "ProcessoCompra",
				NS, "SelProcessoCompra", "FrmProcessoCompra", "3054");
			Campo<BrabevexText>("Observacao", "Observação", false, "BrabevexString", "v,200");
			// Liberado is the only field registered with null for both of its last two arguments.
			Campo<BrabevexBoolean>("Liberado", "Liberado", false, null, null);
			// "SelItemPedidoCompra" and "1257" match the values FrmItemPedidoColetaMaterial passes
			// for its ItemPedido lookup.
			Concluir(NS, "SelItemPedidoCompra", "1257", "ItemPedidoCompra", "PelsaZa.SGE.Entidade.ItemPedidoCompra", codigo, material);
		}
	}
}
