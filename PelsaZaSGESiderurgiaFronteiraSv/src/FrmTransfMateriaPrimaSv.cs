using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.FronteiraSv
{
	/// <summary>Server side of FrmTransfMateriaPrima: the weighbridge operations of TicketBalancaSv over its TicketMP tickets.</summary>
	public class FrmTransfMateriaPrimaSv : TicketBalancaSv
	{
		public FrmTransfMateriaPrimaSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Siderurgia.Entidade.TicketMP") { }
	}
}
