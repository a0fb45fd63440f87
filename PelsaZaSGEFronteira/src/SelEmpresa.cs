using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Search of the companies (frm:128; the company fields of many screens open it): by code.</summary>
	public class SelEmpresa : SelCadastroCarvao
	{
		public SelEmpresa(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Empresas")
		{
			Filtro("Codigo", "Código", 100, "BrabevexWord", "v,20");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 20, true, "BrabevexWord", "v,20");
			Concluir("PelsaZa.SGE.Fronteira", "FrmEmpresa", "128", "Empresas", "PelsaZa.SGE.Entidade.Empresa");
		}
	}
}
