/*
 * Sets up the search of development units: filters on the code and on the Empreendimento object,
 * and a grid of code, development, the Quadra object, useful area and table price, closed by
 * Concluir with the FrmUnidadeEmpreendimento and entity names.
 */
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Busca das unidades dos empreendimentos (frm:4421): por código e empreendimento.</summary>
	public class SelUnidadeEmpreendimento : SelCadastroCarvao
	{
		public SelUnidadeEmpreendimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Unidades dos Empreendimentos")
		{
			Filtro("Codigo", "Código", 100, "BrabevexWord", "v,10");
			// The filter that FiltroObjeto returns is changed in place: the entry at index 1 of
			// its ClientProviders is replaced by a BrabevexString provider masked V,6. That index
			// must exist in ClientProviders, or the assignment throws.
			FiltroObjeto("Empreendimento", "Empreendimento", "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Empreendimento",
				"PelsaZa.SGE.CarteiraClientes.Fronteira", "SelEmpreendimento", "FrmEmpreendimento", "4403")
				.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,10");
			Objeto("Empreendimento", "Empreendimento", "PelsaZa.SGE.Entidade", "Empreendimento");
			Objeto("Quadra", "Quadra", "PelsaZa.SGE.Entidade", "GrupoUnidadesEmpreendimento");
			Coluna(new BrabevexNumColumn(), "AreaUtil", "Área Útil", 12, true, "BrabevexNumber", "v,12,2");
			Coluna(new BrabevexNumColumn(), "ValorTabela", "Valor de Tabela", 14, true, "BrabevexCurrency", "");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmUnidadeEmpreendimento", "4421", "UnidadeEmpreendimento", "PelsaZa.SGE.Entidade.UnidadeEmpreendimento");
		}
	}
}
