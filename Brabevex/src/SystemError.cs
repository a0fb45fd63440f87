namespace Brabevex
{
	/// <summary>Numbers of the client module's ("BrabevexCl") errors by another version's name.</summary>
	public static class SystemError
	{
		/// <summary>An unexpected failure (= BRABEVEX_ERRORLIB_ERROR_CODE.BRABEVEX_ERROR_UNEXPECTED_ERROR).</summary>
		public const int BRABEVEX_EXCEPTION = (int)BRABEVEX_ERRORLIB_ERROR_CODE.BRABEVEX_ERROR_UNEXPECTED_ERROR;
	}
}
