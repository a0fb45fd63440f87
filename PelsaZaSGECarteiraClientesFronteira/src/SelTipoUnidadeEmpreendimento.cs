/*
 * Sets up the search of development-unit types with a filter and a grid column for each of Codigo
 * and Descricao; the Codigo pair shares the upper-case V,6 mask string as written, and Concluir
 * ties the search to FrmTipoUnidadeEmpreendimento.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Busca dos tipos de unidade de empreendimento (frm:4409): por código e descrição.</summary>
	public class SelTipoUnidadeEmpreendimento : SelCadastroCarvao
	{
		public SelTipoUnidadeEmpreendimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipos de Unidade de Empreendimento")
		{
			Filtro("Codigo", "Código", 80, "BrabevexString", "V,6");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 6, true, "BrabevexString", "V,6");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmTipoUnidadeEmpreendimento", "4409", "TipoUnidadeEmpreendimento",
				"PelsaZa.SGE.Entidade.TipoUnidadeEmpreendimento");
		}
	}
}
