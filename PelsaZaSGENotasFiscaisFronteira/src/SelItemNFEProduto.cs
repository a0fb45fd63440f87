/*
 * Sets up the search for entry-invoice product lines on SelCadastroCarvao. It has a description
 * filter and an invoice filter that opens SelNotaFiscalEntrada, then columns for description,
 * invoice, quantity and total value. Concluir registers FrmItemNFEProduto with code 1602.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Busca dos itens de produto das notas fiscais de entrada (o campo Item da Nota de 148 a abre): pela descrição e pela nota.</summary>
	public class SelItemNFEProduto : SelCadastroCarvao
	{
		public SelItemNFEProduto(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Itens das Notas Fiscais de Entrada")
		{
			Filtro("DescricaoMaterial", "Descrição", 250, "BrabevexString", "v,255");
			FiltroObjeto("NFEItem", "Nota Fiscal", "BrabevexAutoNum", "", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada",
				"PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalEntrada", "FrmNotaFiscalEntrada", "1601");
			Coluna(new BrabevexTextColumn(), "DescricaoMaterial", "Descrição", 40, true, "BrabevexString", "v,255");
			// The invoice is shown as an object column between description and quantity, on the
			// same NotaFiscalEntrada entity as the filter above.
			Objeto("NFEItem", "Nota Fiscal", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada");
			Coluna(new BrabevexNumColumn(), "Quantidade", "Quantidade", 12, true, "BrabevexNumber", "v,18,4");
			Coluna(new BrabevexNumColumn(), "ValorTotal", "Valor Total", 14, true, "BrabevexCurrency", "");
			Concluir("PelsaZa.SGE.NotasFiscais.Fronteira", "FrmItemNFEProduto", "1602", "ItemNFEProduto", "PelsaZa.SGE.Entidade.ItemNFEProduto");
		}
	}
}
