using System.Globalization;

namespace Brabevex.Client.Component.Atomics
{
	/// <summary>
	/// Percentage field: a numeric field that also takes the percent sign.
	/// </summary>
	public class BrabevexPercent : BrabevexNum
	{
		public BrabevexPercent()
		{
			brabevexTokenTp = TOKEN_TYPE.TELOSPERCENT;
		}

		protected internal override bool AcceptsChar(char c)
		{
			return base.AcceptsChar(c) || CultureInfo.CurrentCulture.NumberFormat.PercentSymbol.IndexOf(c) >= 0;
		}
	}
}
