using System.Data;
using Brabevex.Flow;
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

		/// <summary>The camera (ObterInformacoesCFTV) and message panel (ObterConfiguracaoSerialPainelMensagem) configurations: the data
		/// model holds none for a company, so both answer "" (none) and the screen drives no device.</summary>
		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			switch (methodName.TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9'))
			{
				case "ObterInformacoesCFTV":
				case "ObterConfiguracaoSerialPainelMensagem": return BrabevexRemoteMethod.MountReturnedSet("", brabevexThread);
				default: return base.ProcessOperation(methodName, parameters);
			}
		}
	}
}
