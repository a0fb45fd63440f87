using System;
using System.Data;
using Brabevex.Compression;
using Brabevex.Reflection;
using Brabevex.Client.Context;
using Brabevex.Client.Requesting;

namespace Brabevex.Client
{
	/// <summary>
	/// Client object that asks the server tier to run an operation, in process or through the
	/// web services, and checks the returned info for errors.
	/// </summary>
	public class BrabevexRequester : BrabevexClientObject
	{
		public BrabevexRequester(BrabevexThreadContext thread) : base(thread)
		{
		}

		/// <summary>
		/// Runs operationName of objName on the server with the parameters; throws the server
		/// error, after showing it, when the returned set carries one.
		/// </summary>
		protected DataSet ProcessOperation(string operationName, DataSet parameters, string objName, string[] pvdInfo)
		{
			string[] reqInfo = new string[] { objName, "3", operationName };
			DataSet retSet;

			if (Thread.Session.Application.UseRemoteServerTiers)
			{
				localhost.BrabevexSBroker wsSProvider = BrabevexRequestBroker.GetWsSProvider(Thread);
				retSet = BrabevexCompressionBroker.UnZipDataSet(wsSProvider.ProcessOperation(BrabevexCompressionBroker.ZipDataSet(parameters), reqInfo, pvdInfo, Thread.Session.Passivate()));
				wsSProvider.Dispose();
			}
			else
			{
				IBrabevexBoundaryBroker bndryBroker = BrabevexRequestBroker.GetFormEventBroker(Thread);
				retSet = bndryBroker.ProcessOperation(parameters, reqInfo, pvdInfo);
				bndryBroker.Dispose();
			}

			retSet = Thread.Session.Activate(retSet);
			if (!Thread.NoExceptionsInReturnedInfo(retSet, true, true))
			{
				Thread.Presentation.ShowException();
				if (Thread.Exception.SException != null) throw Thread.Exception.SException;
				throw new BrabevexUnknownException(Thread);
			}
			return retSet;
		}
	}
}
