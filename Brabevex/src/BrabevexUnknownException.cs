namespace Brabevex
{
	/// <summary>
	/// An unexpected failure, wrapped with the error that caused it.
	/// </summary>
	public class BrabevexUnknownException : BrabevexException
	{
		public BrabevexUnknownException() {}

		public BrabevexUnknownException(string message) : base(message) {}

		public BrabevexUnknownException(string message, System.Exception inner) : base(message, inner) {}

		public BrabevexUnknownException(Brabevex.Context.BrabevexThreadContext thread) : base(thread) {}
	}
}
