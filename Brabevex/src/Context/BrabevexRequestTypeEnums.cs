namespace Brabevex.Context
{
	/// <summary>How the client reaches the server: in-process (Remoting) or through the web services.</summary>
	public enum BrabevexRequestTypeEnums
	{
		Remoting = 1,
		ViaWebServices = 2
	}
}
