using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
	/// <summary>Server side of ParParcelaTicketPagamento (an instalment of ActImprimirTicketPagamentoCarvao's grid): "ObterObservacao1688" answers the
	/// text of the standard note (Observacao) whose id is idObservacao, "" when there is none.</summary>
	public class ParParcelaTicketPagamentoSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ParParcelaTicketPagamentoSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "ObterObservacao1688")
				return base.ProcessOperation(methodName, parameters);
			int idObservacao = Convert.ToInt32(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["idObservacao"]);
			Observacao observacao = new Observacao(brabevexPb);
			if (idObservacao <= 0 || !observacao.Exists(idObservacao))
				return BrabevexRemoteMethod.MountReturnedSet("", brabevexThread);
			observacao.Load(idObservacao);
			return BrabevexRemoteMethod.MountReturnedSet(observacao.Texto, brabevexThread);
		}

		/// <summary>The instalment's values stay on the client (the grid of its caller); the screen's run has nothing to list.</summary>
		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			return new DataSet();
		}
	}
}
