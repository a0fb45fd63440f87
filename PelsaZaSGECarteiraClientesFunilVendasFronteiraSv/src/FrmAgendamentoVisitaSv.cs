using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>
	/// Server side of FrmAgendamentoVisita: the funnel with the interested person's data it holds, and its appointments (AgendamentosFunil);
	/// ObterResponsavel3246 = the code of the session's responsible ("" when none), ObterEnderecoCep3302 = the address of a postal code
	/// (as FrmSolicitacaoAnaliseSv gives it).
	/// </summary>
	public class FrmAgendamentoVisitaSv : BrabevexDataEntrySv
	{
		public FrmAgendamentoVisitaSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento")
		{
			AddChildCollection("AgendamentosFunil", typeof(AgendamentoVendaAtendimento), AgendamentoVendaAtendimento.FunilVenda_Name);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			switch (methodName)
			{
				case "ObterResponsavel3246":
					Responsavel responsavel = new ControleResponsavel(brabevexPb).ResponsavelCorrente;
					return BrabevexRemoteMethod.MountReturnedSet(responsavel == null ? "" : responsavel.Codigo, brabevexThread);
				case "ObterEnderecoCep3302":
					using (FrmSolicitacaoAnaliseSv cep = new FrmSolicitacaoAnaliseSv(brabevexPb))
						return BrabevexRemoteMethod.MountReturnedSet(cep.ObterEnderecoCep(Convert.ToString(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["cep"])), brabevexThread);
			}
			return base.ProcessOperation(methodName, parameters);
		}
	}
}
