using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.FronteiraSv
{
	/// <summary>Server side of FrmTicketPA: the weighbridge operations of TicketBalancaSv over TicketPA, with its alarms grid (GridAlarme).</summary>
	public class FrmTicketPASv : TicketBalancaSv
	{
		public FrmTicketPASv(BrabevexPersistenceBroker pb) : base(pb, typeof(TicketPA).FullName)
		{
			AddChildCollection("GridAlarme", typeof(AlarmePesagemBalanca), AlarmePesagemBalanca.TicketPA_Name);
		}
	}
}
