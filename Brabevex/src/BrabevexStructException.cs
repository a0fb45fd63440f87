namespace Brabevex
{
	/// <summary>
	/// A failure while building or reading the framework's data structures.
	/// </summary>
	public class BrabevexStructException : BrabevexException
	{
		public BrabevexStructException() {}

		public BrabevexStructException(string message) : base(message) {}

		public BrabevexStructException(string message, System.Exception inner) : base(message, inner) {}

		public BrabevexStructException(Brabevex.Context.BrabevexThreadContext thread) : base(thread) {}
	}
}
