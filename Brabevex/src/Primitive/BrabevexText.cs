using Brabevex.Context;

namespace Brabevex.Primitive
{
	/// <summary>
	/// Value provider of free text, of any length unless the complement limits it.
	/// </summary>
	public class BrabevexText : BrabevexString
	{
		public BrabevexText(string classCompl, bool prepareUse, BrabevexThreadContext thread)
			: base(classCompl, prepareUse, thread)
		{
		}
	}
}
