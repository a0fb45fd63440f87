using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Busca de funcionários (frm:3373; o Frentista de 091/092 e os funcionários de 141 a abrem): por código e nome.</summary>
	public class SelFuncionario : SelCadastroCarvao
	{
		public SelFuncionario(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Funcionários")
		{
			Filtro("Codigo", "Código", 200, "BrabevexString", "v,20");
			Filtro("Nome", "Nome", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 20, true, "BrabevexString", "v,20");
			Coluna(new BrabevexTextColumn(), "Nome", "Nome", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Fronteira", "FrmFuncionario", "3373", "Funcionario", "PelsaZa.SGE.Entidade.Funcionario");
		}
	}
}
