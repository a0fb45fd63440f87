/*
 * Search over SituacaoTributariaB records on the SelCadastroCarvao base. Code and description
 * filters come first, then matching columns, and Concluir last with FrmSituacaoTributariaB and
 * 1571.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Vendas.Fronteira
{
	/// <summary>Busca das tributações pelo ICMS (CST/CSOSN) (frm:1571): por código e descrição.</summary>
	public class SelSituacaoTributariaB : SelCadastroCarvao
	{
		public SelSituacaoTributariaB(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Situações Tributárias B (ICMS)")
		{
			Filtro("Codigo", "Código", 100, "BrabevexWord", "v,3");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,255");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,3");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,255");
			Concluir("PelsaZa.SGE.Vendas.Fronteira", "FrmSituacaoTributariaB", "1571", "SituacaoTributariaB", "PelsaZa.SGE.Entidade.SituacaoTributariaB");
		}
	}
}
