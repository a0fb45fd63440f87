using Brabevex.Reflection;
using Brabevex.Client.Context;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>
	/// Parameter screen of one quota holder (a row of the quota-holder grid of 195 RptEntradaDiaria).
	/// Its rows live in the grid that opened it; closing hands them back.
	/// </summary>
	public class ParCotista : ParObjetoGrade
	{
		public ParCotista(BrabevexThreadContext thread) : base(thread, "3065", "Cotista", "Cotista", 90, Entidade("Credor"),
			new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Cotista"), "BrabevexWord", "v,10", "BrabevexNatural", "v,6")
		{
		}
	}
}
