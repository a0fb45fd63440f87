namespace Brabevex
{
	/// <summary>Numbers of the client module's ("BrabevexCl") errors that screens raise.</summary>
	public enum BRABEVEX_ERRORLIB_ERROR_CODE
	{
		/// <summary>An unexpected failure in a screen (message "Erro desconhecido").</summary>
		BRABEVEX_ERROR_UNEXPECTED_ERROR = 36
	}
}
