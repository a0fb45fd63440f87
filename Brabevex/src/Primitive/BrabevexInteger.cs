using System;
using Brabevex.Context;

namespace Brabevex.Primitive
{
	/// <summary>
	/// Value provider of whole numbers (kept as long): "v,6" takes up to 6 digits, with or without sign.
	/// </summary>
	public class BrabevexInteger : BrabevexNumber
	{
		public BrabevexInteger(string classCompl, bool prepareUse, BrabevexThreadContext thread)
			: base(classCompl, prepareUse, thread, COMPL_TYPE.LENGTH)
		{
			brabevexDecimals = 0;
			brabevexMin = long.MinValue;
			brabevexMax = long.MaxValue;
		}

		public override bool Exists(object vl)
		{
			if (!base.Exists(vl))
				return false;
			brabevexObj = Convert.ToInt64(brabevexObj);
			return true;
		}

		/// <summary>The digits alone, without group separators.</summary>
		public override string PsFormat()
		{
			return EKey;
		}
	}
}
