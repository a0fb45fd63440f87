using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Exportacao.Fronteira
{
	/// <summary>Cadastro das ordens de pagamento de exportação (frm:4237; o relatório de ordens de pagamento 209 a procura): o código, a data,
	/// o cliente pagador, o banco e o valor (o valor vinculado vem dos embarques).</summary>
	public class FrmOrdemPagamentoExportacao : FrmCadastroCarvao
	{
		public FrmOrdemPagamentoExportacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Ordem de Pagamento de Exportação")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,10");
			Campo<BrabevexDate>("Data", "Data", true, "BrabevexDate", "");
			BrabevexUserObject cliente = Objeto("ClienteOrdem", "Cliente", true, "BrabevexInteger", "v,6", "PelsaZa.SGE.Entidade", "Cliente",
				"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "FrmCliente", "479");
			Objeto("BancoOrdem", "Banco", false, "BrabevexWord", "v,3", "PelsaZa.SGE.Entidade", "Banco",
				"PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelBanco", "FrmBanco", "1132");
			Campo<BrabevexNum>("Valor", "Valor", true, "BrabevexCurrency", "");
			Concluir("PelsaZa.SGE.Exportacao.Fronteira", "SelOrdemPagamentoExportacao", "4237", "OrdemPagamentoExportacao", "PelsaZa.SGE.Entidade.OrdemPagamentoExportacao", codigo, cliente);
		}
	}
}
