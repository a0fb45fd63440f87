using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.FronteiraSv
{
	/// <summary>Server side of FrmSaidaProdutoAcabadoBitrem: the weighbridge operations of TicketBalancaSv over its TicketPA tickets.</summary>
	public class FrmSaidaProdutoAcabadoBitremSv : TicketBalancaSv
	{
		public FrmSaidaProdutoAcabadoBitremSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Siderurgia.Entidade.TicketPA")
		{
			AddChildCollection("GridAlarme", typeof(AlarmePesagemBalanca), AlarmePesagemBalanca.TicketPA_Name);
		}
	}
}
