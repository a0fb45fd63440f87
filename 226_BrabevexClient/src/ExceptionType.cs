namespace Brabevex.Client
{
	/// <summary>
	/// Numbers of the client's own messages (origin "BrabevexCl") as another version's screens name them.
	/// </summary>
	public enum ExceptionType
	{
		/// <summary>Unexpected error in a form handler (message 36).</summary>
		CLIENT_FHA = 36
	}
}
