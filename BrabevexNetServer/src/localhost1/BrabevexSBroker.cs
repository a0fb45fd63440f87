namespace BrabevexNetServer.localhost1
{
	using System.Web.Services;

	/// <summary>BrabevexSBroker.asmx on a further object server: the client's proxy of that service.</summary>
	[WebServiceBinding(Name="BrabevexSBrokerSoap", Namespace="http://www.vendor.example/BrabevexNetServer")]
	public class BrabevexSBroker : Brabevex.Client.localhost.BrabevexSBroker
	{
	}
}
