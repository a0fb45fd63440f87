using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Search of the chart of accounts (frm:605; the account fields of the accounting pre-entries, cash accounts and payables open it): by structure and description.</summary>
	public class SelConta : SelCadastroCarvao
	{
		public SelConta(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Plano de Contas")
		{
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,100");
			Filtro("Estrutura", "Estrutura", 150, "BrabevexString", "v,40");
			Coluna(new BrabevexNumColumn(), "CodigoReduzido", "Reduzido", 9, true, "BrabevexInteger", "");
			Coluna(new BrabevexTextColumn(), "Estrutura", "Estrutura", 20, true, "BrabevexString", "v,40");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,100");
			Concluir("PelsaZa.SGE.Fronteira", "FrmConta", "605", "Plano de Contas", "PelsaZa.SGE.Entidade.Conta");
		}
	}
}
