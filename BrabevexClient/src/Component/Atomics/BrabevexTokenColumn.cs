/*
 * A grid column kind that marks itself as a token component and carries a token type. The field
 * initializer sets the type to text before any constructor body runs, and subclasses such as the
 * text and number columns then overwrite it in their own constructors.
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
    public class BrabevexTokenColumn: BrabevexColumn
    {
		/// <summary>
		/// Defaults to text; subclasses set their own token type in their constructors.
		/// </summary>
		protected internal TOKEN_TYPE		brabevexTokenTp = TOKEN_TYPE.TELOSTEXT;
	
		public BrabevexTokenColumn() {
			// Every token column reports TELOSTOKEN through Tp. Subclass constructors run after
			// this one and change only the token type, so Tp stays the same for all of them.
			brabevexTp = EDITABLE_COMPON_TYPE.TELOSTOKEN;
		}

		//-------------------------------------------
		// Propriedades de design-time
		//-------------------------------------------
		
		public TOKEN_TYPE TokenTp {
			get {
				return brabevexTokenTp;
			}
			set {
				brabevexTokenTp = value;
			}
		}
	}
}
