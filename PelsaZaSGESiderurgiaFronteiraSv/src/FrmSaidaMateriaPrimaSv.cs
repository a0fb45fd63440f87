using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.FronteiraSv
{
	/// <summary>Server side of FrmSaidaMateriaPrima: the weighbridge operations of TicketBalancaSv over its TicketMP tickets.</summary>
	public class FrmSaidaMateriaPrimaSv : TicketBalancaSv
	{
		public FrmSaidaMateriaPrimaSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Siderurgia.Entidade.TicketMP") { }
	}
}
