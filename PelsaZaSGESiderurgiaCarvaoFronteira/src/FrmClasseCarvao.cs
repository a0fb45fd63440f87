using Brabevex.Client.Component.Atomics;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>Cadastro das classes de carvão (frm:1736; os campos de classe do ticket e da referência de preço o abrem).</summary>
	public class FrmClasseCarvao : FrmCadastroCarvao
	{
		public FrmClasseCarvao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Classe de Carvão")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,10");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", false, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelClasseCarvao", "1736", "ClasseCarvao", "PelsaZa.SGE.Entidade.ClasseCarvao", codigo, descricao);
		}
	}
}
