using System;
using Brabevex.Context;

namespace Brabevex.Primitive
{
	/// <summary>
	/// Value provider of a date without time, shown in the current culture's short pattern.
	/// </summary>
	public class BrabevexDate : BrabevexDateTime
	{
		public BrabevexDate(string classCompl, bool prepareUse, BrabevexThreadContext thread)
			: base(classCompl, prepareUse, thread)
		{
		}

		public override bool Exists(object vl)
		{
			if (!base.Exists(vl))
				return false;
			brabevexObj = ((DateTime)brabevexObj).Date;
			return true;
		}

		protected override string Pattern
		{
			get { return "d"; }
		}
	}
}
