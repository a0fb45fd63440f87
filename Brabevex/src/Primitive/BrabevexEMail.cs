using System.Text.RegularExpressions;
using Brabevex.Context;

namespace Brabevex.Primitive
{
	/// <summary>
	/// Value provider of an e-mail address: name@domain.suffix, without blanks.
	/// </summary>
	public class BrabevexEMail : BrabevexString
	{
		private static readonly Regex brabevexPattern = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s.]+$");

		public BrabevexEMail(string classCompl, bool prepareUse, BrabevexThreadContext thread)
			: base(classCompl, prepareUse, thread)
		{
		}

		protected override string Check(string text)
		{
			return brabevexPattern.IsMatch(text) ? text : null;
		}
	}
}
