using Brabevex.Reflection;
using Brabevex.Client.Context;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Fronteira
{
	/// <summary>
	/// Parameter screen of one client (a row of the client grid of 080 RptAvaliacaoPrecoPraticado).
	/// Its rows live in the grid that opened it; closing hands them back.
	/// </summary>
	public class ParCliente : ParObjetoGrade
	{
		public ParCliente(BrabevexThreadContext thread) : base(thread, "3463", "Cliente", "Cliente", 90, Entidade("Cliente"),
			new BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "frm:479", "Cliente"), "BrabevexWord", "v,10", "BrabevexInteger", "v,6")
		{
		}
	}
}
