/*
 * A numeric component with the auto token type, whose Clear, when allowed, clears the base value
 * and then shows "(Auto)".
 */
using Brabevex.Primitive;
using Brabevex.Client.Component.Atomics;

namespace Brabevex.Client.Component.Atomics
{
	public class BrabevexAutoNum : BrabevexNum
	{

		public BrabevexAutoNum() : base()
		{
			brabevexTokenTp = BrabevexEditableComponent.TOKEN_TYPE.TELOSAUTO;
		}

		public override void Clear()
		{
			if(this.CanClear)
			{
				base.Clear();
				brabevexValueEKPF = "(Auto)";
				this.Refresh();
			}
		}
	}
}
