namespace Brabevex
{
	/// <summary>Error numbers by module, by the names another version's screens give them.</summary>
	public static class BrabevexExceptionEnum
	{
		/// <summary>Client module ("BrabevexCl").</summary>
		public enum BrabevexClExceptionEnum
		{
			/// <summary>An event handler of a screen failed (message "Erro desconhecido").</summary>
			BRABEVEX_EXCEPTION_EVENT_HANDLER = 36
		}
	}
}
