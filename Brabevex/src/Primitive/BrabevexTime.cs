using System;
using System.Globalization;
using Brabevex.Context;

namespace Brabevex.Primitive
{
	/// <summary>
	/// Value provider of a time of day, kept as the text "HH:mm" ("HH:mm:ss" when it has seconds); typed also as digits alone (a numeric box: "1530").
	/// </summary>
	public class BrabevexTime : BrabevexValueType
	{
		private static readonly string[] brabevexFormats = { "H:m", "H:m:s", "HHmm", "HHmmss" };

		public BrabevexTime(string classCompl, bool prepareUse, BrabevexThreadContext thread)
			: base(classCompl, prepareUse, thread, COMPL_TYPE.NONE)
		{
		}

		public override bool Exists(object vl)
		{
			TimeSpan time;
			DateTime moment;
			if (vl is DateTime)
				time = ((DateTime)vl).TimeOfDay;
			else if (vl is TimeSpan)
				time = (TimeSpan)vl;
			else if (vl is string && DateTime.TryParseExact(((string)vl).Trim(), brabevexFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out moment))
				time = moment.TimeOfDay;
			else
				return false;
			if (time < TimeSpan.Zero || time.TotalDays >= 1)
				return false;
			brabevexObj = time.ToString(time.Seconds == 0 ? @"hh\:mm" : @"hh\:mm\:ss", CultureInfo.InvariantCulture);
			return true;
		}
	}
}
