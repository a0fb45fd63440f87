namespace Brabevex.Client
{
	/// <summary>
	/// Numbers of the client's own messages (origin "BrabevexCl") as another version's screens name them.
	/// </summary>
	public enum ExceptionType
	{
		/// <summary>Unexpected error in a form handler (message 36).</summary>
		CLIENT_FHA = 36,
		/// <summary>Unexpected error of an office integration call (message 36).</summary>
		BRABEVEX_CL_INTEGRATOR_OFFICE_ERROR = 36,
		/// <summary>A code typed that names no record (origin "OfficeManager", message 1).</summary>
		OM_REGISTRO_INEXISTENTE = 1
	}
}
