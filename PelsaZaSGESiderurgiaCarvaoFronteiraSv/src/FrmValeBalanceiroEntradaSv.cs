using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
	/// <summary>
	/// Server side of FrmValeBalanceiroEntrada (the scale's entry voucher of a charcoal ticket): the generic form over Ticket,
	/// with the scale settings of the current company (none when it has no charcoal configuration) the banned-supplier check and the driver's carrier (its typed key).
	/// </summary>
	public class FrmValeBalanceiroEntradaSv : BrabevexDataEntrySv
	{
		public FrmValeBalanceiroEntradaSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Ticket).FullName) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			switch (methodName)
			{
				case "ObterDadosConfiguracaoCarvao722":
					ControleConfiguracaoCarvao configuracao = new ControleConfiguracaoCarvao(brabevexPb);
					return BrabevexRemoteMethod.MountReturnedSet(configuracao.ObterConfiguracaoEmpresaCorrente() == null ? ""
						: configuracao.ObterParametrosConfiguracaoBalanca().ToString(), brabevexThread);
				case "VerificarFornecedorBanido1431":
					Credor credor = new Credor(brabevexPb);
					credor.Load(Convert.ToInt32(pars["idFornecedor"]));
					return BrabevexRemoteMethod.MountReturnedSet(credor.Banido, brabevexThread);
				case "ObterTransportadorMotorista724":
					Motorista motorista = new Motorista(brabevexPb);
					motorista.Load(Convert.ToInt32(pars["idMotorista"]));
					return BrabevexRemoteMethod.MountReturnedSet(motorista.Transportador == null ? "" : motorista.Transportador.EKey, brabevexThread);
			}
			return base.ProcessOperation(methodName, parameters);
		}
	}
}
