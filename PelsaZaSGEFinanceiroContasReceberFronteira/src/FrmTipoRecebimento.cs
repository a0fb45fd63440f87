/*
 * Edit screen of one receipt type. Code and description are required text fields and the two
 * controls passed to Concluir; after them come two short operation codes and six check boxes.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Fronteira
{
	/// <summary>Cadastro dos tipos de recebimento (os campos Tipo de Recebimento dos recebimentos e baixas o abrem; SelTipoRecebimento o lista).</summary>
	public class FrmTipoRecebimento : FrmCadastroCarvao
	{
		public FrmTipoRecebimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipo de Recebimento")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,10");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Campo<BrabevexText>("TipoOperacao", "Tipo de Operação", false, "BrabevexWord", "v,4");
			Campo<BrabevexText>("TipoOperacaoRecebimento", "Operação do Recebimento", false, "BrabevexWord", "v,2");
			// Boolean fields are created with a null primitive and a null format.
			Campo<BrabevexBoolean>("Ingresso", "Ingresso", false, null, null);
			Campo<BrabevexBoolean>("Exportacao", "Exportação", false, null, null);
			Campo<BrabevexBoolean>("Desconto", "Desconto", false, null, null);
			Campo<BrabevexBoolean>("Juridico", "Jurídico", false, null, null);
			Campo<BrabevexBoolean>("Cartorio", "Cartório", false, null, null);
			Campo<BrabevexBoolean>("MovContaCaixa", "Movimenta a conta/caixa", false, null, null);
			// The frm number here is "0". SelTipoRecebimento passes the same value for this
			// screen, and so does the receipt type lookup of FrmDocumentoBaixa.
			Concluir("PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelTipoRecebimento", "0", "TipoRecebimento", "PelsaZa.SGE.Entidade.TipoRecebimento", codigo, descricao);
		}
	}
}
