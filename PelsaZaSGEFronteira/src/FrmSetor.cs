using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Cadastro dos setores da empresa (frm:1510; os setores de ActAutorizarCompras, da ordem de compra e da OS de manutenção o buscam), em árvore pelo setor pai.</summary>
	public class FrmSetor : FrmCadastroCarvao
	{
		public FrmSetor(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Setor")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexString", "v,20");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,120");
			Campo<BrabevexText>("Estrutura", "Estrutura", false, "BrabevexString", "v,60");
			Objeto("SetorPai", "Setor Pai", false, "BrabevexString", "v,20", "PelsaZa.SGE.Entidade", "Setor", "PelsaZa.SGE.Fronteira", "SelSetor", "FrmSetor", "1510");
			BrabevexUserObject empresa = Objeto("EmpresaSetor", "Empresa", false, "BrabevexString", "v,10", "PelsaZa.SGE.Entidade", "Empresa",
				"PelsaZa.SGE.Fronteira", "SelEmpresa", "FrmEmpresa", "128");
			empresa.DValueHandler = delegate { return Thread.Session.CustomValue["EmpresaCorrente"]; };
			Concluir("PelsaZa.SGE.Fronteira", "SelSetor", "1510", "Setor", "PelsaZa.SGE.Entidade.Setor", codigo, descricao);
		}
	}
}
