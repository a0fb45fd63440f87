/*
 * Defines the lookup for units of measure: it filters by code or description and shows both.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Busca das unidades de medida (frm:415): por código e descrição.</summary>
	public class SelUnidade : SelCadastroCarvao
	{
		public SelUnidade(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Unidades de Medida")
		{
			// The code filter and the code column share the type and the "V,5" mask, so a change
			// to one must be made to the other.
			Filtro("Codigo", "Código", 80, "BrabevexWord", "V,5");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 5, true, "BrabevexWord", "V,5");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Fronteira", "FrmUnidade", "415", "Unidade", "PelsaZa.SGE.Entidade.Unidade");
		}
	}
}
