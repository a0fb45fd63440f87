/*
 * Sets up the search of receipt-series types: Codigo and Descricao are both filters and grid
 * columns with matching type and mask, and Concluir runs last with the FrmTipoSerieRecebimento and
 * entity names.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Busca dos tipos de série de recebimento (frm:4399): por código e descrição.</summary>
	public class SelTipoSerieRecebimento : SelCadastroCarvao
	{
		public SelTipoSerieRecebimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipos de Série de Recebimento")
		{
			Filtro("Codigo", "Código", 80, "BrabevexWord", "v,4");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 4, true, "BrabevexWord", "v,4");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			// Periodicidade is shown in the grid but cannot be filtered: no Filtro call is made
			// for it.
			Coluna(new BrabevexNumColumn(), "Periodicidade", "Periodicidade", 5, true, "BrabevexNaturalZero", "v,3");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmTipoSerieRecebimento", "4399", "TipoSerieRecebimento", "PelsaZa.SGE.Entidade.TipoSerieRecebimento");
		}
	}
}
