using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.FronteiraSv
{
	/// <summary>Server side of ActDialogoAutenticacao: "Autenticar" answers whether the login and password are a user's (as the login checks them).</summary>
	public class ActDialogoAutenticacaoSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ActDialogoAutenticacaoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Brabevex.App.Entities.BrabevexUser).FullName) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "Autenticar")
				return base.ProcessOperation(methodName, parameters);
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			return BrabevexRemoteMethod.MountReturnedSet(Autenticar(Convert.ToString(pars["usuario"]), Convert.ToString(pars["senha"])), brabevexThread);
		}

		/// <summary>The dialog's values stay on the client (its caller's activation info); the action's run has nothing to list.</summary>
		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			return new DataSet();
		}

		public bool Autenticar(string usuario, string senha)
		{
			return Convert.ToInt64(brabevexPb.ExecuteQuery("select count(*) from brabevex_user where lower(userid) = lower(@p0) "
				+ "and pwdhash = encode(sha256(convert_to(@p1, 'UTF8')), 'hex')", usuario ?? "", senha ?? "").Rows[0][0]) > 0;
		}
	}
}
