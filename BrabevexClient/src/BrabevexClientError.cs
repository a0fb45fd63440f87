namespace Brabevex.Client
{
	/// <summary>Another version's names of the client's form-handler failure messages (origin "BrabevexCl", 36).</summary>
	public enum BrabevexClientError
	{
		ERRMSGI_FRM_CLOSE = 36,
		ERRMSGI_FRM_SAVE = 36
	}
}
