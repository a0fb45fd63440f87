/*
 * Builds the header screen for escriturated entry invoices entirely in its constructor. It turns
 * on scrolling of the root panel, then declares each field and lookup through the base class in
 * display order. It closes with Concluir, which names the paired search SelNfeEF and the number
 * 1581, and SelNfeEF repeats that number. ActProcessarPeriodoSv selects entry notes by columns
 * named filtroempresa and dataentrada, which match the FiltroEmpresa and DataEntrada fields
 * declared here.
 */
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira
{
	/// <summary>Cadastro das notas fiscais de entrada escrituradas (frm:1581; a Nota Fiscal dos itens escriturados de 124 a abre): o cabeçalho e
	/// os valores da nota; os itens são lançados em FrmItemNFEProdutoEF.</summary>
	public class FrmNfeEF : FrmCadastroCarvao
	{
		/// <summary>
		/// The fields are declared in the order of the calls below. Only numero, serie and the two
		/// Credor lookups are kept in locals, because later statements use them.
		/// </summary>
		public FrmNfeEF(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Nota Fiscal de Entrada (Escrita Fiscal)")
		{
			((Panel)Controls["cpoBrabevexRoot"]).AutoScroll = true;
			// Numero and Serie use the same type and format strings as the filters and columns
			// that SelNfeEF declares for them. A change to either one here has to be repeated
			// there.
			BrabevexNum numero = Campo<BrabevexNum>("Numero", "Número", true, "BrabevexNatural", "v,9");
			BrabevexText serie = Campo<BrabevexText>("Serie", "Série", true, "BrabevexWord", "v,3");
			// The company lookup is not kept, since nothing below adjusts it. It goes through
			// SelEmpresa and FrmEmpresa with the number 128.
			Objeto("FiltroEmpresa", "Empresa", true, "BrabevexString", "v,60", "PelsaZa.SGE.Entidade", "Empresa", "PelsaZa.SGE.Fronteira", "SelEmpresa", "FrmEmpresa", "128");
			// The supplier is a Credor picked through SelCredor. The local is needed so that the
			// next statement can change its provider list.
			BrabevexUserObject fornecedor = Objeto("FornecedorNota", "Fornecedor", true, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Credor",
				"PelsaZa.SGE.Fronteira", "SelCredor", "FrmCredor", "275");
			// Replaces the second entry of the supplier lookup's provider list with a
			// BrabevexNatural provider. It has to run after Objeto returns, and the index throws
			// if the list has fewer than two entries.
			fornecedor.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			Objeto("TipoOperacao", "Tipo de Operação", false, "BrabevexString", "v,60", "PelsaZa.SGE.Entidade", "TipoOperacaoNF",
				"PelsaZa.SGE.NotasFiscais.Fronteira", "SelTipoOperacaoNF", "FrmTipoOperacaoNF", "1559");
			// The document model lookup goes through SelModeloDocumentoFiscal and
			// FrmModeloDocumentoFiscal. It reuses the number 2053 that both of those screens pass
			// to Concluir.
			Objeto("ModeloDocumentoNFE", "Modelo do Documento", false, "BrabevexString", "v,2", "PelsaZa.SGE.Entidade", "ModeloDocumentoFiscal",
				"PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "SelModeloDocumentoFiscal", "FrmModeloDocumentoFiscal", "2053");
			Campo<BrabevexDate>("DataEmissao", "Emissão", true, "BrabevexDate", "");
			// DataEntrada shares its name with the dataentrada column by which
			// ActProcessarPeriodoSv links entry notes to a period.
			Campo<BrabevexDate>("DataEntrada", "Entrada", true, "BrabevexDate", "");
			// TipoNfe appears only on this form, and FrmNfsEF has no matching field.
			Campo<BrabevexText>("TipoNfe", "Tipo", false, "BrabevexWord", "V,1");
			Campo<BrabevexText>("SituacaoNota", "Situação", false, "BrabevexWord", "V,1");
			Campo<BrabevexNum>("FinalidadeEmissao", "Finalidade de Emissão", false, "BrabevexNaturalZero", "v,1");
			Campo<BrabevexText>("ChaveNFe", "Chave da NF-e", false, "BrabevexString", "v,44");
			Campo<BrabevexText>("Especie", "Espécie", false, "BrabevexString", "v,20");
			// Each pair is a field name and its label, and every one becomes a BrabevexCurrency
			// field with an empty format, so a new value only needs a new pair. DiferencaAliquota
			// is the one entry where this list differs from FrmNfsEF's, which has FreteValorICMSST
			// instead.
			foreach (string[] v in new string[][] { new[] { "ValorContabil", "Valor Contábil" }, new[] { "ValorDesconto", "Desconto" }, new[] { "ValorFrete", "Frete" },
				new[] { "ValorSeguro", "Seguro" }, new[] { "OutrasDespesasAcessorias", "Outras Despesas" }, new[] { "ValorIPI", "IPI" }, new[] { "ValorICMSST", "ICMS ST" },
				new[] { "DiferencaAliquota", "Diferencial de Alíquota" } })
				Campo<BrabevexNum>(v[0], v[1], false, "BrabevexCurrency", "");
			Campo<BrabevexText>("IndicadorTipoPagamento", "Indicador de Pagamento", false, "BrabevexWord", "V,1");
			Campo<BrabevexText>("IndicadorFrete", "Indicador do Frete", false, "BrabevexWord", "V,1");
			Campo<BrabevexText>("IndicadorTipoFrete", "Tipo do Frete", false, "BrabevexWord", "V,2");
			// The carrier is another Credor lookup, built with the same arguments as the supplier
			// apart from its name and label.
			BrabevexUserObject transportador = Objeto("Transportador", "Transportador", false, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Credor",
				"PelsaZa.SGE.Fronteira", "SelCredor", "FrmCredor", "275");
			// This is the same provider replacement as the supplier's, and it carries the same
			// two-entry requirement.
			transportador.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			Campo<BrabevexNum>("PesoBruto", "Peso Bruto", false, "BrabevexNumber", "v,12,3");
			Campo<BrabevexNum>("PesoLiquido", "Peso Líquido", false, "BrabevexNumber", "v,12,3");
			Campo<BrabevexNum>("QuantidadeVolumes", "Volumes", false, "BrabevexNumber", "v,12,3");
			// FechamentoNota is the only field passed null for both its type and its format.
			Campo<BrabevexBoolean>("FechamentoNota", "Nota fechada", false, null, null);
			Campo<BrabevexText>("InformacaoComplementar", "Informação Complementar", false, "BrabevexString", "v,255");
			Campo<BrabevexText>("Observacao", "Observação", false, "BrabevexString", "v,255");
			// numero and serie are handed over last, and they are the same two fields that
			// SelNfeEF filters by.
			Concluir("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "SelNfeEF", "1581", "NfeEF", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade.NfeEF", numero, serie);
		}
	}
}
