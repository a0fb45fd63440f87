/*
 * Server side of the settings search. Every operation other than ExisteParametro2243 goes to the
 * BrabevexDataEntrySv base. That one operation loads the ConfiguracoesOfficeManager set and
 * returns its HasObjects flag to the client, packed by MountReturnedSet.
 */
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.OfficeManager.FronteiraSv
{
	/// <summary>Server side of SelConfiguracaoOfficeManager: the generic search over ConfiguracaoOfficeManager; "ExisteParametro2243" answers whether the settings record is stored.</summary>
	public class SelConfiguracaoOfficeManagerSv : BrabevexDataEntrySv
	{
		public SelConfiguracaoOfficeManagerSv(BrabevexPersistenceBroker pb) : base(pb, typeof(ConfiguracaoOfficeManager).FullName) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "ExisteParametro2243")
				return base.ProcessOperation(methodName, parameters);
			ConfiguracoesOfficeManager configuracoes = new ConfiguracoesOfficeManager(brabevexPb);
			configuracoes.LoadSet(false, 1);
			// No parameters are read here, so the answer depends only on whether the load found
			// any object.
			return BrabevexRemoteMethod.MountReturnedSet(configuracoes.HasObjects, brabevexThread);
		}
	}
}
