using Brabevex.Reflection;
using Brabevex.Client.Context;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira
{
	/// <summary>
	/// Parameter screen of one nature (a row of the nature grids of 190 RptCriticaDigitacao and 198 RptGerarFluxoCaixa). Its rows live in the grid that opened it; closing hands them back.
	/// </summary>
	public class ParNatureza : ParObjetoGrade
	{
		public ParNatureza(BrabevexThreadContext thread) : base(thread, "0", "Natureza", "Natureza", 60, Entidade("Natureza"),
			new BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "SelNatureza", "", "Natureza"), "BrabevexString", "v,32", "BrabevexNatural", "v,6")
		{
		}
	}
}
