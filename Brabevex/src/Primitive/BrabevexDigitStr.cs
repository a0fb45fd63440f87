using System.Text;
using Brabevex.Context;

namespace Brabevex.Primitive
{
	/// <summary>
	/// Value provider of a string of digits (leading zeros kept): the mask characters . - / and blanks
	/// are dropped, any other character is refused; the complement counts the digits.
	/// </summary>
	public class BrabevexDigitStr : BrabevexString
	{
		public BrabevexDigitStr(string classCompl, bool prepareUse, BrabevexThreadContext thread)
			: base(classCompl, prepareUse, thread)
		{
		}

		protected override string Check(string text)
		{
			StringBuilder digits = new StringBuilder(text.Length);
			foreach (char c in text)
			{
				if (c >= '0' && c <= '9')
					digits.Append(c);
				else if (c != '.' && c != '-' && c != '/' && c != ' ')
					return null;
			}
			return digits.ToString();
		}
	}
}
