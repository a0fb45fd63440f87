namespace Brabevex
{
	/// <summary>
	/// A failure caused by what the user entered.
	/// </summary>
	public class BrabevexUserException : BrabevexException
	{
		public BrabevexUserException() {}

		public BrabevexUserException(string message) : base(message) {}

		public BrabevexUserException(string message, System.Exception inner) : base(message, inner) {}

		public BrabevexUserException(Brabevex.Context.BrabevexThreadContext thread) : base(thread) {}
	}
}
