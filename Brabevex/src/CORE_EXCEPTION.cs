namespace Brabevex
{
	/// <summary>Numbers of the client module's ("BrabevexCl") errors, by the name other screens give them.</summary>
	public enum CORE_EXCEPTION
	{
		/// <summary>An operation of a screen failed (message "Erro desconhecido").</summary>
		OPERATION_FAILURE_EXCEPTION = 36
	}
}
