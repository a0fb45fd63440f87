using System;
using System.Globalization;

namespace Brabevex.Client.Component.Atomics
{
	/// <summary>
	/// Date and time field: the box takes digits and the date and time separators; the client
	/// provider parses and formats the value.
	/// </summary>
	public class BrabevexDateTime : BrabevexText
	{
		public BrabevexDateTime()
		{
			brabevexTokenTp = TOKEN_TYPE.TELOSDATETIME;
		}

		protected internal override string FormatEKValue(object vl)
		{
			if (vl is DateTime)
				return ((DateTime)vl).ToString(FormatPattern, CultureInfo.CurrentCulture);
			return Convert.ToString(vl);
		}

		/// <summary>Pattern a chosen value is shown with.</summary>
		protected internal virtual string FormatPattern
		{
			get { return "g"; }
		}

		protected internal override bool AcceptsChar(char c)
		{
			DateTimeFormatInfo df = CultureInfo.CurrentCulture.DateTimeFormat;
			return char.IsDigit(c) || c == ' ' || c == '/' || c == '-' || c == '.' || c == ':'
				|| df.DateSeparator.IndexOf(c) >= 0 || df.TimeSeparator.IndexOf(c) >= 0
				|| BRABEVEX_TYPE_SEARCH_KEY.IndexOf(c) >= 0 || BRABEVEX_LAST_VALUE_KEY.IndexOf(c) >= 0
				|| BRABEVEX_DEFAULT_VALUE_KEY.IndexOf(c) >= 0;
		}
	}
}
