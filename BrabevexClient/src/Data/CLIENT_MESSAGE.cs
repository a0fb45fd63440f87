namespace Brabevex.Client.Data
{
	/// <summary>Numbers of the client's ("BrabevexCl") messages the data layer raises.</summary>
	internal enum CLIENT_MESSAGE
	{
		FILLING_SET_ERROR = 9
	}
}
