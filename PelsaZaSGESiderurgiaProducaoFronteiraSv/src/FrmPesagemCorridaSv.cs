using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Producao.FronteiraSv
{
	/// <summary>Server side of FrmPesagemCorrida: the vehicle typed brings its usual driver and its tare; the weighing's analyses (ListaAnalise).</summary>
	public class FrmPesagemCorridaSv : BrabevexDataEntrySv
	{
		public FrmPesagemCorridaSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.PesagemCorrida")
		{
			AddChildCollection("ListaAnalise", typeof(PelsaZa.SGE.Siderurgia.Laboratorio.Entidade.AnaliseQuimica),
				PelsaZa.SGE.Siderurgia.Laboratorio.Entidade.AnaliseQuimica.PesagemAnalise_Name);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			object valor;
			switch (methodName)
			{
				case "RecuperarMotorista880": valor = RecuperarMotorista(Convert.ToInt32(pars["pVeiculo"])); break;
				case "RecuperarTaraVeiculo881": valor = RecuperarTaraVeiculo(Convert.ToInt32(pars["idVeiculo"])); break;
				default: return base.ProcessOperation(methodName, parameters);
			}
			return BrabevexRemoteMethod.MountReturnedSet(valor, brabevexThread);
		}

		/// <summary>The vehicle's usual driver (its AutoId, the driver's code in the field); 0 when none.</summary>
		public int RecuperarMotorista(int idVeiculo)
		{
			Veiculo veiculo = Veiculo(idVeiculo);
			return veiculo == null || veiculo.MotoristaPadrao == null ? 0 : veiculo.MotoristaPadrao.AutoId;
		}

		/// <summary>The vehicle's tare; 0 when none.</summary>
		public int RecuperarTaraVeiculo(int idVeiculo)
		{
			Veiculo veiculo = Veiculo(idVeiculo);
			return veiculo == null ? 0 : veiculo.Tara;
		}

		private Veiculo Veiculo(int id)
		{
			if (id <= 0)
				return null;
			Veiculo veiculo = new Veiculo(brabevexPb);
			veiculo.AutoId = id;
			return veiculo.Exists() ? veiculo : null;
		}
	}
}
