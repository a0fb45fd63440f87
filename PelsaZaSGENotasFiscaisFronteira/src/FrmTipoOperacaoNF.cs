/*
 * Builds the registration screen for note operation types on the FrmCadastroCarvao base, which
 * supplies Campo, Objeto and Concluir. The constructor turns on scrolling for the root panel. It
 * then adds the code, the entry/exit flag and the description, fifteen S/N flags from one table,
 * and the remittance and emission fields. After those come eight lookups to other registrations,
 * three percentages and an observation. Concluir comes last, naming the selection class, form
 * number 1559, the entity type and the code and description fields.
 */
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Cadastro dos tipos de operação de nota fiscal (frm:1559; digitado código.E|S): indicadores S/N que as notas leem,
	/// situações tributárias, modelo e séries padrão.</summary>
	public class FrmTipoOperacaoNF : FrmCadastroCarvao
	{
		public FrmTipoOperacaoNF(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipo de Operação de Nota Fiscal")
		{
			((Panel)Controls["cpoBrabevexRoot"]).AutoScroll = true;
			// Code and description are kept in locals because Concluir receives them at the end.
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,10");
			Campo<BrabevexText>("EntradaSaida", "Entrada/Saída (E/S)", true, "BrabevexWord", "V,1");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			// Each pair is a source name and its label; every flag becomes an optional
			// BrabevexWord text field with the same "V,1" parameters, added in table order, so a
			// new flag needs only a new pair here.
			foreach (string[] sn in new string[][] { new[] { "CaracterizaVenda", "Caracteriza Venda (S/N)" }, new[] { "Devolucao", "Devolução (S/N)" },
				new[] { "Comissao", "Gera Comissão (S/N)" }, new[] { "ContasReceber", "Gera Contas a Receber (S/N)" }, new[] { "AlteraEstoque", "Altera Estoque (S/N)" },
				new[] { "GeraApuracao", "Gera Apuração (S/N)" }, new[] { "DestacaICMS", "Destaca ICMS (S/N)" }, new[] { "DestacaIPI", "Destaca IPI (S/N)" },
				new[] { "Contabil", "Contábil (S/N)" }, new[] { "Trasnferencia", "Transferência (S/N)" }, new[] { "SimplesFaturamento", "Simples Faturamento (S/N)" },
				new[] { "NotaFiscalComplementar", "Nota Complementar (S/N)" }, new[] { "NotaFiscalRemessaFaturamento", "Remessa Faturamento (S/N)" },
				new[] { "SimplesRemessaRetorno", "Remessa/Retorno (S/N)" }, new[] { "LancamentoLoteObrigatorio", "Lote Obrigatório (S/N)" } })
				Campo<BrabevexText>(sn[0], sn[1], false, "BrabevexWord", "V,1");
			Campo<BrabevexText>("TipoRemessa", "Tipo de Remessa (DSR/RSR)", false, "BrabevexWord", "V,3");
			Campo<BrabevexNum>("DiasRetornoRemessaSimples", "Dias p/ Retorno", false, "BrabevexNaturalZero", "v,4");
			Campo<BrabevexNum>("FinalidadeEmissao", "Finalidade de Emissão", false, "BrabevexNaturalZero", "v,1");
			Campo<BrabevexText>("SituacaoFiscalPadrao", "Situação Fiscal Padrão", false, "BrabevexWord", "v,10");
			// All eight lookups are optional; each passes the entity type, the selection class,
			// the form class and its form number, for example 2053 for FrmModeloDocumentoFiscal.
			Objeto("TipoDocumentoEF", "Modelo do Documento", false, "BrabevexString", "v,2", "PelsaZa.SGE.Entidade", "ModeloDocumentoFiscal",
				"PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "SelModeloDocumentoFiscal", "FrmModeloDocumentoFiscal", "2053");
			Objeto("SituacaoTributariaA", "Situação Tributária A", false, "BrabevexString", "v,1", "PelsaZa.SGE.Entidade", "SituacaoTributariaA",
				"PelsaZa.SGE.Vendas.Fronteira", "SelSituacaoTributariaA", "FrmSituacaoTributariaA", "1570");
			Objeto("SituacaoTributariaTabB", "Situação Tributária B", false, "BrabevexString", "v,3", "PelsaZa.SGE.Entidade", "SituacaoTributariaB",
				"PelsaZa.SGE.Vendas.Fronteira", "SelSituacaoTributariaB", "FrmSituacaoTributariaB", "1571");
			// The IPI, PIS and COFINS lookups open registration forms 1574, 1572 and 1573 from
			// this same namespace.
			Objeto("SituacaoTributariaIPI", "Situação Tributária IPI", false, "BrabevexString", "v,2", "PelsaZa.SGE.Entidade", "SituacaoTributariaIPI",
				"PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaIPI", "FrmSituacaoTributariaIPI", "1574");
			Objeto("SituacaoTributariaPIS", "Situação Tributária PIS", false, "BrabevexString", "v,2", "PelsaZa.SGE.Entidade", "SituacaoTributariaPIS",
				"PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaPIS", "FrmSituacaoTributariaPIS", "1572");
			Objeto("SituacaoTributariaCOFINS", "Situação Tributária COFINS", false, "BrabevexString", "v,2", "PelsaZa.SGE.Entidade", "SituacaoTributariaCOFINS",
				"PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaCOFINS", "FrmSituacaoTributariaCOFINS", "1573");
			Objeto("NaturezaReceitaST", "Natureza da Receita", false, "BrabevexString", "v,3", "PelsaZa.SGE.Entidade", "NaturezaReceitaSituacaoTributaria",
				"PelsaZa.SGE.NotasFiscais.Fronteira", "SelNaturezaReceitaSituacaoTributaria", "FrmNaturezaReceitaSituacaoTributaria", "1575");
			Objeto("NaturezaFinanceira", "Natureza Financeira", false, "BrabevexNatural", "v,6", "PelsaZa.SGE.Entidade", "Natureza",
				"PelsaZa.SGE.Fronteira", "SelNatureza", "FrmNatureza", "1062");
			Campo<BrabevexPercent>("AliquotaPIS", "Alíquota PIS (%)", false, "BrabevexPercent", "");
			Campo<BrabevexPercent>("AliquotaCOFINS", "Alíquota COFINS (%)", false, "BrabevexPercent", "");
			Campo<BrabevexPercent>("PercentualReducaoValorICMS", "Redução do ICMS (%)", false, "BrabevexPercent", "");
			Campo<BrabevexText>("ObservacaoNF", "Observação na Nota", false, "BrabevexString", "v,255");
			// Called last, after all fields exist; code and description are the two fields handed
			// to it.
			Concluir("PelsaZa.SGE.NotasFiscais.Fronteira", "SelTipoOperacaoNF", "1559", "TipoOperacaoNF", "PelsaZa.SGE.Entidade.TipoOperacaoNF", codigo, descricao);
		}
	}
}
