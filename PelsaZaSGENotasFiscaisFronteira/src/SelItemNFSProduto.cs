/*
 * Sets up the search for exit-invoice product lines on SelCadastroCarvao. It has a description
 * filter and an invoice filter that opens SelNotaFiscalSaida, then columns for description,
 * invoice, quantity and total value. Concluir registers FrmItemNFSProduto with code 1606.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Busca dos itens de produto das notas fiscais de saída (o campo Item de 176 ParItemNFSProdutoSemProcessar a abre): pela descrição e pela nota.</summary>
	public class SelItemNFSProduto : SelCadastroCarvao
	{
		public SelItemNFSProduto(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Itens das Notas Fiscais de Saída")
		{
			Filtro("DescricaoMaterial", "Descrição", 250, "BrabevexString", "v,255");
			FiltroObjeto("NFSItem", "Nota Fiscal", "BrabevexAutoNum", "", "PelsaZa.SGE.Entidade", "NotaFiscalSaida",
				"PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "FrmNotaFiscalSaida", "1604");
			Coluna(new BrabevexTextColumn(), "DescricaoMaterial", "Descrição", 40, true, "BrabevexString", "v,255");
			// NFSItem serves as both filter and object column, both on the NotaFiscalSaida entity.
			Objeto("NFSItem", "Nota Fiscal", "PelsaZa.SGE.Entidade", "NotaFiscalSaida");
			Coluna(new BrabevexNumColumn(), "Quantidade", "Quantidade", 12, true, "BrabevexNumber", "v,18,4");
			Coluna(new BrabevexNumColumn(), "ValorTotal", "Valor Total", 14, true, "BrabevexCurrency", "");
			Concluir("PelsaZa.SGE.NotasFiscais.Fronteira", "FrmItemNFSProduto", "1606", "ItemNFSProduto", "PelsaZa.SGE.Entidade.ItemNFSProduto");
		}
	}
}
