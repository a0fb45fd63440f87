using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.FronteiraSv
{
	/// <summary>Server side of FrmSaidaMateriaPrima: the weighbridge operations of TicketBalancaSv over its TicketMP tickets, with its alarms grid (GridAlarmes).</summary>
	public class FrmSaidaMateriaPrimaSv : TicketBalancaSv
	{
		public FrmSaidaMateriaPrimaSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Siderurgia.Entidade.TicketMP")
		{
			AddChildCollection("GridAlarmes", typeof(AlarmePesagemBalanca), AlarmePesagemBalanca.TicketMP_Name);
		}
	}
}
