using System;
using System.Data;
using System.Globalization;
using Brabevex.Collections;
using Brabevex.Flow;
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

		/// <summary>ObterDadosConfiguracao: what the screen reads of it, DataLimiteProducao, the production cutoff date (the company's internal
		/// parameter "DataLimiteProducao", yyyy-MM-dd; absent when not set: no cutoff).</summary>
		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName.TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9') != "ObterDadosConfiguracao")
				return base.ProcessOperation(methodName, parameters);
			BrabevexHashTable config = new BrabevexHashTable();
			string limite = ParametroInterno("DataLimiteProducao").Trim();
			if (limite != "")
				config["DataLimiteProducao"] = DateTime.Parse(limite, CultureInfo.InvariantCulture);
			return BrabevexRemoteMethod.MountReturnedSet(config.ToString(), brabevexThread);
		}
	}
}
