using System;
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

		/// <summary>The camera settings of the code (ObterInformacoesCFTV, InformacoesCFTV) and the message panel configuration
		/// (ObterConfiguracaoSerialPainelMensagem): the data model holds none for a company, so it answers "" and the screen drives no panel.</summary>
		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			switch (methodName.TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9'))
			{
				case "ObterInformacoesCFTV":
					DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
					return BrabevexRemoteMethod.MountReturnedSet(InformacoesCFTV(brabevexPb,
						pars != null && pars.Table.Columns.Contains("codigoCFTV") ? Convert.ToString(pars["codigoCFTV"]) : ""), brabevexThread);
				case "ObterConfiguracaoSerialPainelMensagem": return BrabevexRemoteMethod.MountReturnedSet("", brabevexThread);
				default: return base.ProcessOperation(methodName, parameters);
			}
		}
	}
}
