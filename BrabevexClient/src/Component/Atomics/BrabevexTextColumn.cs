/*
 * A grid column that shows text and formats each value with its first client provider. Prepare
 * adds provider loading after the base checks, and GetValue builds all four value forms from the
 * raw field.
 */
using System;
using System.Data;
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
	public class BrabevexTextColumn: BrabevexTokenColumn
    {
		public BrabevexTextColumn() {
			brabevexTokenTp = TOKEN_TYPE.TELOSTEXT;
		}

		//----------------------------------------
		// Métodos de Runtime
		//----------------------------------------
	
		protected internal override void Prepare() {
			base.Prepare();
			FillPvdInstances();
		}

		internal override object GetValue(DataRow obj, BrabevexHashTable objLog, EDITABLE_COMPON_VALUE_TYPE valueTp) {
			object value;
			string ek = "";
			string ekPf = "";
			string pf = "";
			// The raw value is always read as PK. For the other forms, EK and EK_PF are its
			// string, and PF is the provider's PsFormat output when slot 0 is set and the provider
			// reports that the value exists; otherwise PF is the same string. With no provider, 5
			// gives "5" in all three.
			value = base.GetValue(obj, objLog, EDITABLE_COMPON_VALUE_TYPE.PK);
			if (valueTp != EDITABLE_COMPON_VALUE_TYPE.PK) {
				ek = Convert.ToString(value);
				ekPf = ek;
				pf = ekPf;
				// A null value leaves all three strings empty.
				if (value != null) {
					IBrabevexSintaticProvider provider = null;
					BrabevexProviderInfo providerInfo = brabevexClPvd[0];
					if (providerInfo != null) {
						provider = GetProviderInstance(providerInfo);
						if (provider.Exists(value)) {
							pf = provider.PsFormat();
						} else {
							pf = Convert.ToString(value);
						}
					}
					provider = null;
				}
			}
			return GetColValue(value, ekPf, ek, pf, valueTp);
		}
	}
}
