using Brabevex.Context;

namespace Brabevex.Primitive
{
	/// <summary>
	/// Value provider of natural numbers with zero (0, 1, 2...), their digits as BrabevexInteger's.
	/// </summary>
	public class BrabevexNaturalZero : BrabevexInteger
	{
		public BrabevexNaturalZero(string classCompl, bool prepareUse, BrabevexThreadContext thread)
			: base(classCompl, prepareUse, thread)
		{
			brabevexMin = 0;
		}
	}
}
