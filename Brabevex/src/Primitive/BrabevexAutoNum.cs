using Brabevex.Context;

namespace Brabevex.Primitive
{
	/// <summary>
	/// Value provider of the numbers the server gives new objects (natural numbers).
	/// </summary>
	public class BrabevexAutoNum : BrabevexNatural
	{
		public BrabevexAutoNum(string classCompl, bool prepareUse, BrabevexThreadContext thread)
			: base(classCompl, prepareUse, thread)
		{
		}

		/// <summary>Also a key below zero: the temporary key of a new row not yet saved (BrabevexDataEntrySv).</summary>
		public override bool Exists(object vl)
		{
			long key;
			if (base.Exists(vl))
				return true;
			if (!long.TryParse(System.Convert.ToString(vl), out key) || key >= 0)
				return false;
			brabevexObj = key;
			return true;
		}
	}
}
