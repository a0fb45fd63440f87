using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.FronteiraSv
{
	/// <summary>Server side of FrmTicketMP: the weighbridge operations of TicketBalancaSv over TicketMP, with its alarms grid (GridAlarmes).</summary>
	public class FrmTicketMPSv : TicketBalancaSv
	{
		public FrmTicketMPSv(BrabevexPersistenceBroker pb) : base(pb, typeof(TicketMP).FullName)
		{
			AddChildCollection("GridAlarmes", typeof(AlarmePesagemBalanca), AlarmePesagemBalanca.TicketMP_Name);
		}
	}
}
