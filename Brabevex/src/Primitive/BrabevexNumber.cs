using System;
using System.Globalization;
using Brabevex.Context;

namespace Brabevex.Primitive
{
	/// <summary>
	/// Value provider of decimal numbers. "v,8,3" takes up to 8 digits, 3 of them decimals (at most
	/// 5 before the separator); "v,3" takes no decimals; "" sets no limit. Texts are read in the
	/// current culture, with or without group separators and currency symbol.
	/// </summary>
	public class BrabevexNumber : BrabevexValueType
	{
		protected decimal brabevexMin = decimal.MinValue;
		protected decimal brabevexMax = decimal.MaxValue;

		public BrabevexNumber(string classCompl, bool prepareUse, BrabevexThreadContext thread)
			: base(classCompl, prepareUse, thread, COMPL_TYPE.DECIMAL)
		{
		}

		protected BrabevexNumber(string classCompl, bool prepareUse, BrabevexThreadContext thread, COMPL_TYPE complType)
			: base(classCompl, prepareUse, thread, complType)
		{
		}

		public override bool Exists(object vl)
		{
			decimal number;
			if (!TryGetNumber(vl, out number) || !Fits(number))
				return false;
			brabevexObj = number;
			return true;
		}

		protected static bool TryGetNumber(object vl, out decimal number)
		{
			number = 0;
			if (vl == null || vl is DBNull)
				return false;
			if (vl is string)
				return decimal.TryParse((string)vl, NumberStyles.Currency, CultureInfo.CurrentCulture, out number);
			try
			{
				number = Convert.ToDecimal(vl, CultureInfo.CurrentCulture);
				return true;
			}
			catch (FormatException) { return false; }
			catch (InvalidCastException) { return false; }
			catch (OverflowException) { return false; }
		}

		/// <summary>True when number is in range and has no more digits than the complement allows.</summary>
		private bool Fits(decimal number)
		{
			if (number < brabevexMin || number > brabevexMax)
				return false;
			if (brabevexDecimals >= 0 && decimal.Round(number, brabevexDecimals) != number)
				return false;
			if (brabevexLength <= 0)
				return true;
			decimal whole = decimal.Truncate(Math.Abs(number));
			int digits = whole == 0 ? 0 : whole.ToString(CultureInfo.InvariantCulture).Length;
			return digits <= brabevexLength - Math.Max(brabevexDecimals, 0);
		}

		/// <summary>The number with group separators and the complement's decimals.</summary>
		public override string PsFormat()
		{
			if (brabevexObj == null)
				return "";
			string pattern = brabevexDecimals >= 0 ? "N" + brabevexDecimals : "#,##0.############################";
			return Convert.ToDecimal(brabevexObj).ToString(pattern, CultureInfo.CurrentCulture);
		}
	}
}
