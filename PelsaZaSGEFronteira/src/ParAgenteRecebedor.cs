using Brabevex.Reflection;
using Brabevex.Client.Context;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>
	/// Parameter screen of one receiving agent (a row of the agents grid of 214 RptRecebimentoPorAgenteRecebedor). Its rows live in the grid that opened it; closing hands them back.
	/// </summary>
	public class ParAgenteRecebedor : ParObjetoGrade
	{
		public ParAgenteRecebedor(BrabevexThreadContext thread) : base(thread, "0", "Agente", "Agente Recebedor", 60, Entidade("AgenteRecebedor"),
			new BrabevexProviderInfo("", "FrmAgenteRecebedor", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelAgenteRecebedor", "", "Agente Recebedor"), "BrabevexWord", "v,10", "BrabevexWord", "v,6")
		{
		}
	}
}
