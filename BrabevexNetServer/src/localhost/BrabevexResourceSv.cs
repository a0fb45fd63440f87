/*
 * Asks another object server for the values of a named resource in a given session culture. It
 * returns the reply string, which is the first element of Invoke's result.
 */
namespace BrabevexNetServer.localhost
{
	using System.Web.Services;
	using System.Web.Services.Protocols;

	/// <summary>SOAP proxy of BrabevexResourceSv.asmx on a further object server.</summary>
	[WebServiceBinding(Name="BrabevexResourceSvSoap", Namespace=BrabevexResourceSv.NS)]
	public class BrabevexResourceSv : SoapHttpClientProtocol
	{
		internal const string NS = "http://www.vendor.example/BrabevexNetServer";

		[SoapDocumentMethod(NS + "/GetValuesSet", RequestNamespace=NS, ResponseNamespace=NS)]
		public string GetValuesSet(string resName, string sessionCulture)
		{
			return (string)Invoke("GetValuesSet", new object[] {resName, sessionCulture})[0];
		}
	}
}
