namespace Brabevex.Exceptions
{
	/// <summary>Module names of the framework's messages, as another version names them (TELOSCL = the client's, "BrabevexCl").</summary>
	public static class BRABEVEX_EXCEPTION
	{
		public const string TELOSCL = "BrabevexCl";
	}
}
