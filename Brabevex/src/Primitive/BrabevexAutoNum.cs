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
	}
}
