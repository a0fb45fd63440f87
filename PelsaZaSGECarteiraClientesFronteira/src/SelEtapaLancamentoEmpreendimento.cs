/*
 * Defines the launch-stage search, with code and description filters plus an object filter on the
 * development. Result columns cover the same three fields, and Concluir then binds the search to
 * FrmEtapaLancamentoEmpreendimento.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Busca das etapas de lançamento (frm:4456): por código, descrição e empreendimento.</summary>
	public class SelEtapaLancamentoEmpreendimento : SelCadastroCarvao
	{
		public SelEtapaLancamentoEmpreendimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Etapas de Lançamento")
		{
			Filtro("Codigo", "Código", 100, "BrabevexWord", "v,10");
			Filtro("Descricao", "Descrição", 250, "BrabevexString", "v,60");
			// The development filter opens its own lookup through SelEmpreendimento and
			// FrmEmpreendimento with 4403, the same form and code that SelEmpreendimento passes to
			// its Concluir.
			FiltroObjeto("Empreendimento", "Empreendimento", "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Empreendimento",
				"PelsaZa.SGE.CarteiraClientes.Fronteira", "SelEmpreendimento", "FrmEmpreendimento", "4403");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,10");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Objeto("Empreendimento", "Empreendimento", "PelsaZa.SGE.Entidade", "Empreendimento");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmEtapaLancamentoEmpreendimento", "4456", "EtapaLancamentoEmpreendimento",
				"PelsaZa.SGE.Entidade.EtapaLancamentoEmpreendimento");
		}
	}
}
