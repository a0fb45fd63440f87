namespace BrabevexNetServer.localhost2
{
	using System.Web.Services;

	/// <summary>BrabevexCBroker.asmx on a further object server: the client's proxy of that service.</summary>
	[WebServiceBinding(Name="BrabevexCBrokerSoap", Namespace="http://www.vendor.example/BrabevexNetServer")]
	public class BrabevexCBroker : Brabevex.Client.localhost1.BrabevexCBroker
	{
	}
}
