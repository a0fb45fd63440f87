using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.FronteiraSv
{
	/// <summary>Server side of FrmSaidaProdutoAcabado: the weighbridge operations of TicketBalancaSv over its TicketPA tickets.</summary>
	public class FrmSaidaProdutoAcabadoSv : TicketBalancaSv
	{
		public FrmSaidaProdutoAcabadoSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Siderurgia.Entidade.TicketPA")
		{
			AddChildCollection("GridAlarme", typeof(AlarmePesagemBalanca), AlarmePesagemBalanca.TicketPA_Name);
		}
	}
}
