using Brabevex.Context;

namespace Brabevex.Primitive
{
	/// <summary>
	/// Value provider of natural numbers (1, 2, 3...), their digits as BrabevexInteger's.
	/// </summary>
	public class BrabevexNatural : BrabevexInteger
	{
		public BrabevexNatural(string classCompl, bool prepareUse, BrabevexThreadContext thread)
			: base(classCompl, prepareUse, thread)
		{
			brabevexMin = 1;
		}
	}
}
