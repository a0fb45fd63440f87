using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasReceber.FronteiraSv
{
	/// <summary>
	/// Server side of ParBorderoRemessa: the remittance batch's receiving agent, date and portfolio the screen fills in
	/// when a batch is chosen, as "agent key*dd/MM/yyyy*portfolio key".
	/// </summary>
	public class ParBorderoRemessaSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ParBorderoRemessaSv(BrabevexPersistenceBroker pb) : base(pb, typeof(BorderoRemessa).FullName) { }

		/// <summary>The screen's objects are the parameters typed on it (boundary's parameter tree); its job runs in the operations below.</summary>
		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			return new DataSet("Resultado");
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName == "RecuperarAgenteRecebedor2521")
			{
				DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
				return BrabevexRemoteMethod.MountReturnedSet(RecuperarAgenteRecebedor(Convert.ToInt32(pars["idBordero"])), brabevexThread);
			}
			return base.ProcessOperation(methodName, parameters);
		}

		public string RecuperarAgenteRecebedor(int idBordero)
		{
			BorderoRemessa bordero = new BorderoRemessa(brabevexPb);
			bordero.Load(idBordero);
			return Chave(bordero.AgenteRecebedor) + "*" + (bordero.DataBordero == DateTime.MinValue ? "" : bordero.DataBordero.ToString("dd/MM/yyyy")) +
				"*" + Chave(bordero.CarteiraBordero);
		}

		private static string Chave(BrabevexPersistentObject objeto)
		{
			return objeto == null ? "" : Convert.ToString(objeto.GetSProperty(BrabevexTypeDef.Of(objeto.GetType()).EKColumn));
		}
	}
}
