using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Search of the commercial agents (frm:495; the agent fields of the receivables, sales and funnel screens open it): by code and description.</summary>
	public class SelAgenteComercial : SelCadastroCarvao
	{
		public SelAgenteComercial(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Agentes Comerciais")
		{
			Filtro("Codigo", "Código", 200, "BrabevexWord", "v,10");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			FiltroEmpresaCorrente("EmpresaAgenteComercial");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,10");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Fronteira", "FrmAgenteComercial", "495", "AgenteComercial", "PelsaZa.SGE.Entidade.AgenteComercial");
		}
	}
}
