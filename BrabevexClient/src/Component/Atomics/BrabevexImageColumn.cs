/*
 * Builds the value of a column whose token type is TELOSIMAGE from the row's PK value alone. It
 * passes that value to the shared GetColValue, always with an empty label.
 */
#region Using directives
using System;
using System.Data;
using Brabevex.Event;
using Brabevex.Client.Data;
using Brabevex.Client.Component;
using Brabevex.Client.Context;
using Brabevex.Collections;
using Brabevex.Client.Component.Compounds.Forms;
#endregion

namespace Brabevex.Client.Component.Atomics
{ 
	public class BrabevexImageColumn : BrabevexTokenColumn
	{
		public BrabevexImageColumn() : base()
		{
			brabevexTokenTp	= TOKEN_TYPE.TELOSIMAGE;
		}

		internal override object GetValue(DataRow obj, BrabevexHashTable objLog, EDITABLE_COMPON_VALUE_TYPE valueTp)
		{
			object objPK	= base.GetValue( obj, objLog, EDITABLE_COMPON_VALUE_TYPE.PK );
			string pk		= "";
			string ok		= "";
			string label	= "";
			// For any value type other than PK, pk and ok both become the string form of the PK
			// value. For PK they stay empty.
			if( valueTp	!= EDITABLE_COMPON_VALUE_TYPE.PK )
			{
				pk			= Convert.ToString(objPK);
				ok			= pk;
			}
			return GetColValue(objPK, pk, ok, label, valueTp );
		}
	}
}
