using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.FronteiraSv
{
	/// <summary>Server side of FrmEntradaTicketPA: the weighbridge operations of TicketBalancaSv over its TicketPA tickets.</summary>
	public class FrmEntradaTicketPASv : TicketBalancaSv
	{
		public FrmEntradaTicketPASv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Siderurgia.Entidade.TicketPA") { }
	}
}
