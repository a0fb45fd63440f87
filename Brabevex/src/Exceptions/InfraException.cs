namespace Brabevex.Exceptions
{
	/// <summary>The client's own messages (origin "BrabevexCl") as another version's screen handlers name them.</summary>
	public static class InfraException
	{
		public const string APPLICATION_ID = "BrabevexCl";

		public enum Names
		{
			/// <summary>Unexpected error in a form handler (message 36).</summary>
			InternalError = 36
		}
	}
}
