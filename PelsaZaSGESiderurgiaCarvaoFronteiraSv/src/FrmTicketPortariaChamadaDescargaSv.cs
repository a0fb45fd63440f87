using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
	/// <summary>
	/// Server side of FrmTicketPortariaChamadaDescarga (the gate calls a charcoal truck to unload): the generic form over Ticket,
	/// with the badges handed out at the gate as its child list "Crachas".
	/// </summary>
	public class FrmTicketPortariaChamadaDescargaSv : BrabevexDataEntrySv
	{
		public FrmTicketPortariaChamadaDescargaSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Ticket).FullName)
		{
			AddChildCollection("Crachas", typeof(CrachaTicket), CrachaTicket.TicketCarvao_Name);
		}
	}
}
