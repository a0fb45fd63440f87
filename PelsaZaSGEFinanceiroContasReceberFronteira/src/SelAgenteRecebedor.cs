using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Fronteira
{
	/// <summary>Search of the receiving agents (frm:485; the agent fields of the receivables screens and reports open it): by code and description.</summary>
	public class SelAgenteRecebedor : SelCadastroCarvao
	{
		public SelAgenteRecebedor(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Agentes Recebedores")
		{
			Filtro("Codigo", "Código", 200, "BrabevexWord", "v,10");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,10");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmAgenteRecebedor", "485", "AgenteRecebedor", "PelsaZa.SGE.Entidade.AgenteRecebedor");
		}
	}
}
