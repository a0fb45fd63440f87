/*
 * When a further object server is configured, the call is forwarded to it unchanged and its reply
 * returned. Otherwise the session string is unzipped, the local boundary broker answers, and its
 * set is zipped. The set is zipped before it is disposed, and the broker is disposed after that.
 */
namespace BrabevexNetServer
{
	using System.Data;
	using System.Web.Services;
	using Brabevex.Compression;
	using Brabevex.Reflection;

	public partial class BrabevexCBroker
	{
		[WebMethod]
		public string RegisterForgottenPwd(string userId, string birthDate, string configSufix, string sessionInfo)
		{
			localhost2.BrabevexCBroker loca = BrabevexNetBroker.GetCBrokerProvider(brabevexObjServerUrl);
			if (loca != null)
			{
				return loca.RegisterForgottenPwd(userId, birthDate, configSufix, sessionInfo);
			} // Else

			IBrabevexBoundaryBroker boundaryBroker = BrabevexNetBroker.GetBoundaryBroker(BrabevexCompressionBroker.UnZipDataSet(sessionInfo), out brabevexThread);
			DataSet dstValues = boundaryBroker.RegisterForgottenPwd(userId, birthDate, configSufix);
			string compressedSet = BrabevexCompressionBroker.ZipDataSet(dstValues);
			if(dstValues != null)
			{
				dstValues.Dispose();
			} // if
			boundaryBroker.Dispose();
			return compressedSet;
		}
	}
}
