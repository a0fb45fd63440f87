/*
 * Declares the eucalyptus planting-type search screen: it registers the screen's filters and
 * result columns, then binds the screen to its form and entity.
 */
using Brabevex.Client.Component.Atomics;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>Busca dos tipos de plantio de eucalipto (frm:3851): por código e descrição.</summary>
	public class SelTipoPlantioEucalipto : SelCadastroCarvao
	{
		public SelTipoPlantioEucalipto(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipos de Plantio de Eucalipto")
		{
			// Each field appears once as a filter and once as a column, under the same field name
			// and format argument.
			Filtro("Codigo", "Código", 120, "BrabevexString", "v,5");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 5, true, "BrabevexString", "v,5");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmTipoPlantioEucalipto", "3851", "TipoPlantioEucalipto", "PelsaZa.SGE.Siderurgia.Entidade.TipoPlantioEucalipto");
		}
	}
}
