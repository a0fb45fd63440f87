using Brabevex.Reflection;
using Brabevex.Client.Context;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	/// <summary>
	/// Parameter screen of one raw-material ticket (a row of the tickets grid of 004 ActAssociacaoTicketMPNFConhecimento,
	/// which fills it with the tickets RecuperarTicketsMP1981 lists). Its rows live in the grid that opened it.
	/// </summary>
	public class ParTicketMP : ParObjetoGrade
	{
		public ParTicketMP(BrabevexThreadContext thread) : base(thread, "0", "Ticket", "Ticket", 90,
			new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "TicketMP", "", ""),
			new BrabevexProviderInfo("", "", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTicketMP", "", "frm:2090", "Ticket de Materia Prima"), "BrabevexWord", "v,10", "BrabevexNatural", "v,9")
		{
		}
	}
}
