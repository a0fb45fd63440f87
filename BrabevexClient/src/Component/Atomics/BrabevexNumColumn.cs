/*
 * A text column whose constructor switches the token type to number; value reading, formatting and
 * registration are all inherited from the text column.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Reflection;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;

namespace Brabevex.Client.Component.Atomics {
	public class BrabevexNumColumn: BrabevexTextColumn
    {
		public BrabevexNumColumn() {
			brabevexTokenTp = TOKEN_TYPE.TELOSNUMBER;
		}

	}
}
