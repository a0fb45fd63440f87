namespace Brabevex.Exceptions
{
	/// <summary>Error numbers as another version names them: ERROR_NONE = 0 (no pending error), TERMINAL_ERROR = 36 (the client's generic error, "BrabevexCl" 36).</summary>
	public static class BrabevexException
	{
		public static class BRABEVEX_EXCEPTION_NUMBER { public const int ERROR_NONE = 0; }
		public static class BRABEVEX_CLIENT_ERRORS { public const int TERMINAL_ERROR = 36; }
	}
}
