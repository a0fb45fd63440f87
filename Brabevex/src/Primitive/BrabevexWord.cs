using Brabevex.Context;

namespace Brabevex.Primitive
{
	/// <summary>
	/// Value provider of a word (a code): text without blanks, its size as BrabevexString's.
	/// </summary>
	public class BrabevexWord : BrabevexString
	{
		public BrabevexWord(string classCompl, bool prepareUse, BrabevexThreadContext thread)
			: base(classCompl, prepareUse, thread)
		{
		}

		protected override string Check(string text)
		{
			foreach (char c in text)
				if (char.IsWhiteSpace(c))
					return null;
			return text;
		}
	}
}
