namespace Brabevex
{
	/// <summary>
	/// An error of the application's own rules, shown to the user as it is.
	/// </summary>
	public class BrabevexApplicationException : BrabevexException
	{
		public BrabevexApplicationException() {}

		public BrabevexApplicationException(string message) : base(message) {}

		public BrabevexApplicationException(string message, System.Exception inner) : base(message, inner) {}

		public BrabevexApplicationException(Brabevex.Context.BrabevexThreadContext thread) : base(thread) {}
	}
}
