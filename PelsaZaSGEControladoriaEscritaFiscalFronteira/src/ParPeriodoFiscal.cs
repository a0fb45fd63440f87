using Brabevex.Reflection;
using Brabevex.Client.Context;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira
{
	/// <summary>
	/// Parameter screen of one fiscal period (a row of the joined-periods grid of 030 ActProcessarPeriodo), typed as &lt;company&gt;.&lt;code&gt;.
	/// Its rows live in the grid that opened it; closing hands them back.
	/// </summary>
	public class ParPeriodoFiscal : ParObjetoGrade
	{
		public ParPeriodoFiscal(BrabevexThreadContext thread) : base(thread, "0", "PeriodoFiscal", "Período Fiscal", 90,
			new BrabevexProviderInfo("", "e-EscritaFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade", "PeriodoFiscal", "", ""),
			new BrabevexProviderInfo("", "FrmPeriodoFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "SelPeriodoFiscal", "", "Período Fiscal"), "BrabevexWord", "v,10", "BrabevexWord", "v,9")
		{
		}
	}
}
