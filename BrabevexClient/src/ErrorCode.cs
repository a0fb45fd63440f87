namespace Brabevex.Client
{
	/// <summary>
	/// Numbers of the client's own messages (origin "BrabevexCl") as another version's generated screen handlers name them.
	/// </summary>
	public static class ErrorCode
	{
		/// <summary>Unexpected error in a form handler (message 36).</summary>
		public const int Unexpected = (int)BrabevexClErr.FORM_EXCEPTION;
	}
}
