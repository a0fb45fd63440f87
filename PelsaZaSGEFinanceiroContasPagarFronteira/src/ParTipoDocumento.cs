using Brabevex.Reflection;
using Brabevex.Client.Context;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Financeiro.ContasPagar.Fronteira
{
	/// <summary>
	/// Parameter screen of one document type (a row of the type grids of 210 RptPagamentosTipoDocumento and 198 RptGerarFluxoCaixa).
	/// Its rows live in the grid that opened it; closing hands them back.
	/// </summary>
	public class ParTipoDocumento : ParObjetoGrade
	{
		public ParTipoDocumento(BrabevexThreadContext thread) : base(thread, "2577", "TipoDocumento", "Tipo de Documento", 60, Entidade("TipoDocumento"),
			new BrabevexProviderInfo("", "FrmTipoDocumento", "PelsaZa.SGE.Fronteira", "SelTipoDocumento", "", "frm:235", "Tipo de Documento"), "BrabevexWord", "v,3")
		{
		}
	}
}
