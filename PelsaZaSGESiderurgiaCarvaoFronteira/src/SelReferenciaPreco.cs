/*
 * Sets up the search of charcoal price references on the SelCadastroCarvao base. It filters by
 * code and by the supplier Credor, and calls FiltroEmpresaCorrente with EmpresaReferencia. The
 * grid lists code, supplier, charcoal class, initial and final density and unit price, and
 * Concluir ties it to FrmReferenciaPreco, code 2165.
 */
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>Busca das referências de preço do carvão (frm:2165; o campo Referência de Preço do ticket a abre): por código e fornecedor.</summary>
	public class SelReferenciaPreco : SelCadastroCarvao
	{
		public SelReferenciaPreco(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Referências de Preço")
		{
			Filtro("Codigo", "Código", 100, "BrabevexNatural", "v,9");
			// As in the invoice search, the supplier filter gets a second client provider, a
			// BrabevexNatural with format v,6, after FiltroObjeto returns.
			FiltroObjeto("Fornecedor", "Fornecedor", "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Credor", "PelsaZa.SGE.Fronteira", "SelCredor", "FrmCredor", "275")
				.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			FiltroEmpresaCorrente("EmpresaReferencia");
			Coluna(new BrabevexNumColumn(), "Codigo", "Código", 9, true, "BrabevexNatural", "v,9");
			Objeto("Fornecedor", "Fornecedor", "PelsaZa.SGE.Entidade", "Credor");
			Objeto("ClasseCarvao", "Classe", "PelsaZa.SGE.Entidade", "ClasseCarvao");
			Coluna(new BrabevexNumColumn(), "DensidadeInicial", "Densidade Inicial", 12, true, "BrabevexNumber", "v,9,3");
			Coluna(new BrabevexNumColumn(), "DensidadeFinal", "Densidade Final", 12, true, "BrabevexNumber", "v,9,3");
			Coluna(new BrabevexNumColumn(), "PrecoUnitarioCarvao", "Preço Unitário", 14, true, "BrabevexCurrency", "");
			Concluir("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmReferenciaPreco", "2165", "ReferenciaPreco", "PelsaZa.SGE.Siderurgia.Entidade.ReferenciaPreco");
		}
	}
}
