/*
 * Sets up the search of supplier invoices on the SelCadastroCarvao base. It filters by invoice
 * number, issue date and supplier, a Credor looked up through SelCredor on FrmCredor. The grid
 * shows number, series, issue date, supplier and total value, and Concluir ties it to
 * FrmNotaFiscalFornecedor, code 1771.
 */
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>Busca das notas fiscais do fornecedor de carvão (frm:1771): por número, emissão e fornecedor.</summary>
	public class SelNotaFiscalFornecedor : SelCadastroCarvao
	{
		public SelNotaFiscalFornecedor(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Notas Fiscais do Fornecedor")
		{
			Filtro("NumeroNF", "Número", 100, "BrabevexNatural", "v,9", new BrabevexNum());
			Filtro("DataEmissao", "Emissão", 100, "BrabevexDate", "", new BrabevexDate());
			// Besides the BrabevexWord provider given to FiltroObjeto, the returned field gets a
			// second client provider, a BrabevexNatural with format v,6.
			FiltroObjeto("Fornecedor", "Fornecedor", "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Credor", "PelsaZa.SGE.Fronteira", "SelCredor", "FrmCredor", "275")
				.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			MostrarCodigo();
			Coluna(new BrabevexNumColumn(), "NumeroNF", "Número", 9, true, "BrabevexNatural", "v,9");
			Coluna(new BrabevexTextColumn(), "Serie", "Série", 5, true, "BrabevexString", "v,3");
			Coluna(new BrabevexDateColumn(), "DataEmissao", "Emissão", 10, true, "BrabevexDate", "");
			Objeto("Fornecedor", "Fornecedor", "PelsaZa.SGE.Entidade", "Credor");
			Coluna(new BrabevexNumColumn(), "ValorTotal", "Valor Total", 15, true, "BrabevexCurrency", "");
			Concluir("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmNotaFiscalFornecedor", "1771", "NotaFiscalFornecedor", "PelsaZa.SGE.Siderurgia.Entidade.NotaFiscalFornecedor");
		}
	}
}
