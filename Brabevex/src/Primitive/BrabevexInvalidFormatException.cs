namespace Brabevex.Primitive
{
	/// <summary>
	/// A value typed that the primitive's kind refuses (wrong format, out of its length or range).
	/// </summary>
	public class BrabevexInvalidFormatException : BrabevexUserException
	{
		public BrabevexInvalidFormatException(Brabevex.Context.BrabevexThreadContext thread) : base(thread) {}
	}
}
