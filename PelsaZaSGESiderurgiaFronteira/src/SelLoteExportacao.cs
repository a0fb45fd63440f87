/*
 * Sets up the search for export lots by their code, with one filter and one result column.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	/// <summary>Busca dos lotes de exportação (frm:3401): pelo código.</summary>
	public class SelLoteExportacao : SelCadastroCarvao
	{
		public SelLoteExportacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Lotes de Exportação")
		{
			// The filter is 150 wide on screen, but its "v,20" format matches the result column's
			// 20-character code.
			Filtro("Codigo", "Código", 150, "BrabevexString", "v,20");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 20, true, "BrabevexString", "v,20");
			Concluir("PelsaZa.SGE.Siderurgia.Fronteira", "FrmLoteExportacao", "3401", "LoteExportacao", "PelsaZa.SGE.Entidade.LoteExportacao");
		}
	}
}
