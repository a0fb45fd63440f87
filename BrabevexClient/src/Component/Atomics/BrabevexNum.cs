using System;
using System.Globalization;
using System.Windows.Forms;

namespace Brabevex.Client.Component.Atomics
{
	/// <summary>
	/// Numeric field: right-aligned box that takes digits, the sign and the separators of the
	/// current culture; the client provider checks and formats the number.
	/// </summary>
	public class BrabevexNum : BrabevexText
	{
		public BrabevexNum()
		{
			brabevexTokenTp = TOKEN_TYPE.TELOSNUMBER;
		}

		protected internal override void Prepare()
		{
			base.Prepare();
			if (brabevexEKCtrl != null)
				brabevexEKCtrl.TextAlign = HorizontalAlignment.Right;
		}

		protected internal override string FormatEKValue(object vl)
		{
			if (vl is IFormattable)
				return ((IFormattable)vl).ToString(null, CultureInfo.CurrentCulture);
			return Convert.ToString(vl);
		}

		protected internal override bool AcceptsChar(char c)
		{
			NumberFormatInfo nf = CultureInfo.CurrentCulture.NumberFormat;
			return char.IsDigit(c) || c == '-' || c == '+'
				|| nf.NumberDecimalSeparator.IndexOf(c) >= 0 || nf.NumberGroupSeparator.IndexOf(c) >= 0
				|| BRABEVEX_TYPE_SEARCH_KEY.IndexOf(c) >= 0 || BRABEVEX_LAST_VALUE_KEY.IndexOf(c) >= 0
				|| BRABEVEX_CURRENT_VALUE_KEY.IndexOf(c) >= 0 || BRABEVEX_DEFAULT_VALUE_KEY.IndexOf(c) >= 0;
		}
	}
}
