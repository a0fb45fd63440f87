using System;
using System.Globalization;
using Brabevex.Context;

namespace Brabevex.Primitive
{
	/// <summary>
	/// Value provider of a date and time, read and shown in the current culture ("G" pattern).
	/// </summary>
	public class BrabevexDateTime : BrabevexValueType
	{
		public BrabevexDateTime(string classCompl, bool prepareUse, BrabevexThreadContext thread)
			: base(classCompl, prepareUse, thread, COMPL_TYPE.NONE)
		{
		}

		public override bool Exists(object vl)
		{
			DateTime moment;
			if (vl is DateTime)
				moment = (DateTime)vl;
			else if (!(vl is string) || !DateTime.TryParse((string)vl, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out moment))
				return false;
			brabevexObj = moment;
			return true;
		}

		/// <summary>Pattern the value is typed and shown with.</summary>
		protected virtual string Pattern
		{
			get { return "G"; }
		}

		public override string EKey
		{
			get { return brabevexObj == null ? "" : ((DateTime)brabevexObj).ToString(Pattern, CultureInfo.CurrentCulture); }
		}
	}
}
