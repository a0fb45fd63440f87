using System;
using System.Globalization;
using Brabevex.Context;

namespace Brabevex.Primitive
{
	/// <summary>
	/// Value provider of percentages. The value is the fraction (0,125 for 12,5%), as the screens and
	/// the server keep it; a key typed by the user (LoadByEKey) is the number shown, with or without
	/// the percent sign, and the complement bounds that number.
	/// </summary>
	public class BrabevexPercent : BrabevexNumber
	{
		private bool brabevexTyped;

		public BrabevexPercent(string classCompl, bool prepareUse, BrabevexThreadContext thread)
			: base(classCompl, prepareUse, thread)
		{
		}

		public override string LoadByEKey(string ek)
		{
			brabevexTyped = true;
			try
			{
				return base.LoadByEKey(ek);
			}
			finally
			{
				brabevexTyped = false;
			}
		}

		public override bool Exists(object vl)
		{
			if (vl is string)
				vl = ((string)vl).Replace(CultureInfo.CurrentCulture.NumberFormat.PercentSymbol, "");
			decimal stored;
			if (!brabevexTyped && TryGetNumber(vl, out stored))
				vl = brabevexDecimals >= 0 ? decimal.Round(stored * 100, brabevexDecimals) : stored * 100;
			if (!base.Exists(vl))
				return false;
			brabevexObj = Convert.ToDecimal(brabevexObj) / 100;
			return true;
		}

		/// <summary>The number shown, without the sign: what a user would type.</summary>
		public override string EKey
		{
			get { return brabevexObj == null ? "" : (Convert.ToDecimal(brabevexObj) * 100).ToString("0.############################", CultureInfo.CurrentCulture); }
		}

		public override string PsFormat()
		{
			object fraction = brabevexObj;
			if (fraction != null)
				brabevexObj = Convert.ToDecimal(fraction) * 100;
			string number = base.PsFormat();
			brabevexObj = fraction;
			return number.Length > 0 ? number + CultureInfo.CurrentCulture.NumberFormat.PercentSymbol : "";
		}
	}
}
