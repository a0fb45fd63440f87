using Brabevex.Reflection;
using Brabevex.Client.Context;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira
{
	/// <summary>
	/// Parameter screen of one result centre (a row of the centre grids of 181 RptAgendaPagamentos, 198 RptGerarFluxoCaixa and 215
	/// RptRecebimentoPorCentroResultado). Its rows live in the grid that opened it; closing hands them back.
	/// </summary>
	public class ParCentroResultado : ParObjetoGrade
	{
		public ParCentroResultado(BrabevexThreadContext thread) : base(thread, "2576", "CentroResultado", "Centro de Resultado", 60, Entidade("CentroResultado"),
			new BrabevexProviderInfo("", "FrmCentroResultado", "PelsaZa.SGE.Fronteira", "SelCentroResultado", "", "frm:1008", "Centro de Resultado"), "BrabevexString", "v,32", "BrabevexNatural", "v,6")
		{
		}
	}
}
