namespace Brabevex
{
	/// <summary>
	/// A provider class could not be found or built.
	/// </summary>
	public class BrabevexLoadException : BrabevexException
	{
		public BrabevexLoadException() {}

		public BrabevexLoadException(string message) : base(message) {}

		public BrabevexLoadException(string message, System.Exception inner) : base(message, inner) {}

		public BrabevexLoadException(Brabevex.Context.BrabevexThreadContext thread) : base(thread) {}
	}
}
