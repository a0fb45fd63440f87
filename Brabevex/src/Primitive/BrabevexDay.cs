using Brabevex.Context;

namespace Brabevex.Primitive
{
	/// <summary>
	/// Value provider of a day of the month, 1 to 31.
	/// </summary>
	public class BrabevexDay : BrabevexNatural
	{
		public BrabevexDay(string classCompl, bool prepareUse, BrabevexThreadContext thread)
			: base(classCompl, prepareUse, thread)
		{
			brabevexMax = 31;
		}
	}
}
