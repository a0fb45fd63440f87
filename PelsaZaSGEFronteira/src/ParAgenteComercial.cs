using Brabevex.Reflection;
using Brabevex.Client.Context;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>
	/// Parameter screen of one commercial agent (a row of the agent grids of 080 RptAvaliacaoPrecoPraticado and 213 RptRecebimentoPorAgenteComercial).
	/// Its rows live in the grid that opened it; closing hands them back.
	/// </summary>
	public class ParAgenteComercial : ParObjetoGrade
	{
		public ParAgenteComercial(BrabevexThreadContext thread) : base(thread, "3990", "Agentecomercial", "Agente Comercial", 90, Entidade("AgenteComercial"),
			new BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "SelAgenteComercial", "", "frm:495", "Agente Comercial"), "BrabevexWord", "v,10", "BrabevexWord", "v,15")
		{
		}
	}
}
