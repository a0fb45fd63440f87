using System.Globalization;
using Brabevex.Context;

namespace Brabevex.Primitive
{
	/// <summary>
	/// Value provider of percentages: a number (12,5 for 12,5%), typed with or without the percent
	/// sign and shown with it.
	/// </summary>
	public class BrabevexPercent : BrabevexNumber
	{
		public BrabevexPercent(string classCompl, bool prepareUse, BrabevexThreadContext thread)
			: base(classCompl, prepareUse, thread)
		{
		}

		public override bool Exists(object vl)
		{
			if (vl is string)
				vl = ((string)vl).Replace(CultureInfo.CurrentCulture.NumberFormat.PercentSymbol, "");
			return base.Exists(vl);
		}

		public override string PsFormat()
		{
			string number = base.PsFormat();
			return number.Length > 0 ? number + CultureInfo.CurrentCulture.NumberFormat.PercentSymbol : "";
		}
	}
}
