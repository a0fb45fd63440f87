namespace Brabevex.Client.Context
{
	/// <summary>Numbers of the client's messages (package "BrabevexCl") by name.</summary>
	public enum BRABEVEX_CLIENT_EXCEPTION_CODE
	{
		/// <summary>A screen's handler failed (message 36, the generic failure the handlers raise).</summary>
		COMPON_CHILD_FAILED = 36
	}
}
