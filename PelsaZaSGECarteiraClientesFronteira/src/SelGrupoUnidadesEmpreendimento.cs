/*
 * Configures the search for quadras/blocos on SelCadastroCarvao. Code and description are plain
 * filters. Empreendimento is an object filter with its own lookup, and the grid adds the
 * Empreendimento and EtapaLancamento objects after the code and description columns. Concluir
 * registers form 4411.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Busca das quadras/blocos (frm:4411): por código, descrição e empreendimento.</summary>
	public class SelGrupoUnidadesEmpreendimento : SelCadastroCarvao
	{
		public SelGrupoUnidadesEmpreendimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Quadras / Blocos")
		{
			Filtro("Codigo", "Código", 100, "BrabevexWord", "v,10");
			Filtro("Descricao", "Descrição", 250, "BrabevexString", "v,60");
			// The Empreendimento filter carries its own lookup: SelEmpreendimento under
			// FrmEmpreendimento, form 4403. Its key is a BrabevexWord with format "v,10".
			FiltroObjeto("Empreendimento", "Empreendimento", "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Empreendimento",
				"PelsaZa.SGE.CarteiraClientes.Fronteira", "SelEmpreendimento", "FrmEmpreendimento", "4403");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,10");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Objeto("Empreendimento", "Empreendimento", "PelsaZa.SGE.Entidade", "Empreendimento");
			// EtapaLancamento is shown with the label Etapa and typed as
			// EtapaLancamentoEmpreendimento. It has no filter.
			Objeto("EtapaLancamento", "Etapa", "PelsaZa.SGE.Entidade", "EtapaLancamentoEmpreendimento");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmGrupoUnidadesEmpreendimento", "4411", "GrupoUnidadesEmpreendimento",
				"PelsaZa.SGE.Entidade.GrupoUnidadesEmpreendimento");
		}
	}
}
