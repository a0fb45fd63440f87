/*
 * Declares the search of escriturated entry-invoice product items. It has filters on code and
 * description, four result columns, and a Concluir call that names FrmItemNFEProdutoEF with the
 * number 499.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira
{
	/// <summary>Search of the escriturated entry-invoice product items (FrmItemNFEProdutoEF's search): by code and description.</summary>
	public class SelItemNFEProdutoEF : SelCadastroCarvao
	{
		public SelItemNFEProdutoEF(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Itens de Produto das NF de Entrada (Escrita Fiscal)")
		{
			Filtro("Codigo", "Código", 200, "BrabevexWord", "v,60");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,255");
			// ItemEF is shown as an integer column but cannot be filtered on. Codigo's filter and
			// column share the same type and format.
			Coluna(new BrabevexNumColumn(), "ItemEF", "Item", 4, true, "BrabevexInteger", "v,3");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 20, true, "BrabevexWord", "v,60");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 50, true, "BrabevexString", "v,255");
			Coluna(new BrabevexNumColumn(), "ValorTotal", "Valor Total", 15, true, "BrabevexCurrency", "");
			// The form name and number tie this search to FrmItemNFEProdutoEF.
			Concluir("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "FrmItemNFEProdutoEF", "499", "ItemNFEProdutoEF", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade.ItemNFEProdutoEF");
		}
	}
}
