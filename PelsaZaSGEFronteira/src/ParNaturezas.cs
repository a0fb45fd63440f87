using Brabevex.Reflection;
using Brabevex.Client.Context;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>
	/// Parameter screen of one nature (a row of the nature grid of 207 RptMovimentoFinanceiro), typed by its reduced code.
	/// Its rows live in the grid that opened it; closing hands them back.
	/// </summary>
	public class ParNaturezas : ParObjetoGrade
	{
		public ParNaturezas(BrabevexThreadContext thread) : base(thread, "4164", "Natureza", "Natureza", 60, Entidade("Natureza"),
			new BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "SelNatureza", "", "frm:1062", "Natureza"), "BrabevexNatural", "V,6")
		{
		}
	}
}
