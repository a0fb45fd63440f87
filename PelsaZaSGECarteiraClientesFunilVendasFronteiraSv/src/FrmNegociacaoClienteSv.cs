using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>Server side of FrmNegociacaoCliente: the funnel with its schedules and co-applicants; ObterEKProposta3353 = the access key of the proposal idProposta ("" when none).</summary>
	public class FrmNegociacaoClienteSv : FunilVendaFormularioSv
	{
		public FrmNegociacaoClienteSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "ObterEKProposta3353")
				return base.ProcessOperation(methodName, parameters);
			PropostaVendaUnidade proposta = new PropostaVendaUnidade(brabevexPb);
			bool existe = proposta.Exists(Convert.ToInt32(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["idProposta"]), false);
			return BrabevexRemoteMethod.MountReturnedSet(existe ? proposta.EKey : "", brabevexThread);
		}
	}
}
