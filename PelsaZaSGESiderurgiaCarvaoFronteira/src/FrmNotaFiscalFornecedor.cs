/*
 * Declares the supplier invoice registration form field by field on the shared registration base
 * and finishes it with Concluir. Only the number and the supplier are kept in locals, because they
 * are the two components handed to Concluir; the components of the other fields are not used
 * again. The mandatory fields are number, issue date, supplier and total value.
 */
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>Cadastro das notas fiscais do fornecedor de carvão (frm:1771; o campo Nota Fiscal do Fornecedor de 072 e 081 a abre): número,
	/// série, emissão, fornecedor, volume, preço, frete, ICMS, pesos e chave de acesso.</summary>
	public class FrmNotaFiscalFornecedor : FrmCadastroCarvao
	{
		public FrmNotaFiscalFornecedor(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Nota Fiscal do Fornecedor")
		{
			BrabevexNum numero = Campo<BrabevexNum>("NumeroNF", "Número", true, "BrabevexNatural", "v,9");
			Campo<BrabevexText>("Serie", "Série", false, "BrabevexString", "v,3");
			Campo<BrabevexDate>("DataEmissao", "Emissão", true, "BrabevexDate", "");
			BrabevexUserObject fornecedor = Objeto("Fornecedor", "Fornecedor", true, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Credor",
				"PelsaZa.SGE.Fronteira", "SelCredor", "FrmCredor", "275");
			// Replaces the supplier's second client provider with a natural-number one.
			// FrmReferenciaPreco applies the same override to its supplier.
			fornecedor.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			Campo<BrabevexNum>("Volume", "Volume (m³)", false, "BrabevexNumber", "v,15,3");
			Campo<BrabevexNum>("PrecoUnitario", "Preço Unitário", false, "BrabevexNumber", "v,15,4");
			Campo<BrabevexNum>("Frete", "Frete", false, "BrabevexCurrency", "");
			Campo<BrabevexNum>("BaseCalculoICMS", "Base de Cálculo do ICMS", false, "BrabevexCurrency", "");
			Campo<BrabevexNum>("AliquotaICMS", "Alíquota do ICMS", false, "BrabevexPercent", "");
			Campo<BrabevexNum>("ValorICMS", "Valor do ICMS", false, "BrabevexCurrency", "");
			Campo<BrabevexNum>("ValorTotal", "Valor Total", true, "BrabevexCurrency", "");
			Campo<BrabevexNum>("PesoBruto", "Peso Bruto", false, "BrabevexNumber", "v,15,3");
			Campo<BrabevexNum>("Tara", "Tara", false, "BrabevexNumber", "v,15,3");
			Campo<BrabevexNum>("PesoLiquido", "Peso Líquido", false, "BrabevexNumber", "v,15,3");
			Campo<BrabevexText>("ChaveAcessoNFe", "Chave de Acesso da NF-e", false, "BrabevexString", "v,44");
			// The trailing arguments are the number and supplier components, in that order.
			Concluir("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelNotaFiscalFornecedor", "1771", "NotaFiscalFornecedor", "PelsaZa.SGE.Siderurgia.Entidade.NotaFiscalFornecedor",
				numero, fornecedor);
		}
	}
}
