/*
 * Declares the payment order search: a code filter, then result columns for code, date, client (as
 * an object reference), value and linked value, each in the order it is declared. The call that
 * ties the search to its edit form and entity comes last.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Exportacao.Fronteira
{
	/// <summary>Busca das ordens de pagamento de exportação (frm:4237): pelo código.</summary>
	public class SelOrdemPagamentoExportacao : SelCadastroCarvao
	{
		public SelOrdemPagamentoExportacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Ordens de Pagamento de Exportação")
		{
			Filtro("Codigo", "Código", 100, "BrabevexWord", "v,10");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,10");
			Coluna(new BrabevexDateColumn(), "Data", "Data", 10, true, "BrabevexDate", "");
			Objeto("ClienteOrdem", "Cliente", "PelsaZa.SGE.Entidade", "Cliente");
			Coluna(new BrabevexNumColumn(), "Valor", "Valor", 15, true, "BrabevexCurrency", "");
			Coluna(new BrabevexNumColumn(), "ValorVinculado", "Valor Vinculado", 15, true, "BrabevexCurrency", "");
			// Concluir runs after every filter and column has been declared. It names the form,
			// its number 4237 and the entity type that a chosen row opens.
			Concluir("PelsaZa.SGE.Exportacao.Fronteira", "FrmOrdemPagamentoExportacao", "4237", "OrdemPagamentoExportacao", "PelsaZa.SGE.Entidade.OrdemPagamentoExportacao");
		}
	}
}
