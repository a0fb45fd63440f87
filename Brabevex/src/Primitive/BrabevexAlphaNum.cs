using Brabevex.Context;

namespace Brabevex.Primitive
{
	/// <summary>
	/// Value provider of letters and digits only, its size as BrabevexString's.
	/// </summary>
	public class BrabevexAlphaNum : BrabevexString
	{
		public BrabevexAlphaNum(string classCompl, bool prepareUse, BrabevexThreadContext thread)
			: base(classCompl, prepareUse, thread)
		{
		}

		protected override string Check(string text)
		{
			foreach (char c in text)
				if (!char.IsLetterOrDigit(c))
					return null;
			return text;
		}
	}
}
