namespace Brabevex
{
	/// <summary>Exception numbers as another version's screens name them: none raised (0), and the client's error of an unhandled failure (BrabevexCl 36).</summary>
	public static class BrabevexExceptionConstants
	{
		public const int NO_ERROR = 0;
		public const int NOT_HANDLED = 36;
	}
}
