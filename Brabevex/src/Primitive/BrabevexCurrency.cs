using Brabevex.Context;

namespace Brabevex.Primitive
{
	/// <summary>
	/// Value provider of money: a number of two decimals unless the complement gives others.
	/// </summary>
	public class BrabevexCurrency : BrabevexNumber
	{
		public BrabevexCurrency(string classCompl, bool prepareUse, BrabevexThreadContext thread)
			: base(classCompl, prepareUse, thread)
		{
			if (brabevexDecimals < 0)
				brabevexDecimals = 2;
		}
	}
}
