using Brabevex.Context;

namespace Brabevex.Primitive
{
	/// <summary>
	/// Value provider of letters only, its size as BrabevexString's.
	/// </summary>
	public class BrabevexAlpha : BrabevexString
	{
		public BrabevexAlpha(string classCompl, bool prepareUse, BrabevexThreadContext thread)
			: base(classCompl, prepareUse, thread)
		{
		}

		protected override string Check(string text)
		{
			foreach (char c in text)
				if (!char.IsLetter(c))
					return null;
			return text;
		}
	}
}
