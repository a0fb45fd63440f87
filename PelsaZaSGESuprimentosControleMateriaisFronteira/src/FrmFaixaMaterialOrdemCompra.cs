/*
 * Sets up one conformity-range row of a purchase-order item: a hidden link to ItemOrdemCompra, a
 * chemical element, and optional minimum and maximum values. It is registered as
 * FaixaItemOrdemCompra under form id 2846.
 */
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>Linha da grade "Faixas de Conformidade" do item da ordem de compra (frm:2846, FaixaItemOrdemCompra): elemento químico e sua faixa.</summary>
	public class FrmFaixaMaterialOrdemCompra : FrmCadastroSuprimentos
	{
		public FrmFaixaMaterialOrdemCompra(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Faixas de Conformidade")
		{
			Oculto("ItemEspecificado", "PelsaZa.SGE.Entidade", "ItemOrdemCompra");
			BrabevexAppObject elemento = Campo<BrabevexAppObject>("Elemento", "Elemento Químico", true, "BrabevexString", "v,20");
			// The element is an app-object field with only a server provider, so it resolves to an
			// ElementoQuimico entity and has no search or expand form.
			elemento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ElementoQuimico", "", "");
			Campo<BrabevexNum>("Minimo", "Mínimo", false, "BrabevexNumber", "v,12,4");
			Campo<BrabevexNum>("Maximo", "Máximo", false, "BrabevexNumber", "v,12,4");
			Concluir("PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelItemOrdemCompra", "2846", "FaixaItemOrdemCompra", "PelsaZa.SGE.Entidade.FaixaItemOrdemCompra", elemento);
		}
	}
}
