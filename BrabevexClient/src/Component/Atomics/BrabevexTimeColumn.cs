/*
 * A date-time column that differs from its base only in setting its token type to TELOSTIME.
 */
#region Using directives
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Collections;
#endregion

namespace Brabevex.Client.Component.Atomics
{
	public class BrabevexTimeColumn : BrabevexDateTimeColumn
	{
		public BrabevexTimeColumn() : base()
		{
			brabevexTokenTp	= TOKEN_TYPE.TELOSTIME;
		}
	}
}
