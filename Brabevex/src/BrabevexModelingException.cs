namespace Brabevex
{
	/// <summary>
	/// A screen or provider modelled wrongly (a missing field, provider or relation).
	/// </summary>
	public class BrabevexModelingException : BrabevexException
	{
		public BrabevexModelingException() {}

		public BrabevexModelingException(string message) : base(message) {}

		public BrabevexModelingException(string message, System.Exception inner) : base(message, inner) {}

		public BrabevexModelingException(Brabevex.Context.BrabevexThreadContext thread) : base(thread) {}
	}
}
