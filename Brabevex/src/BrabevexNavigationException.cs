namespace Brabevex
{
	/// <summary>
	/// A failure while moving between objects or forms.
	/// </summary>
	public class BrabevexNavigationException : BrabevexException
	{
		public BrabevexNavigationException() {}

		public BrabevexNavigationException(string message) : base(message) {}

		public BrabevexNavigationException(string message, System.Exception inner) : base(message, inner) {}

		public BrabevexNavigationException(Brabevex.Context.BrabevexThreadContext thread) : base(thread) {}
	}
}
