using System;
using System.Data;
using Brabevex.Client.Requesting;
using Brabevex.Flow;
using Brabevex.Client.Context;
using Brabevex.Reflection;

namespace Brabevex.Client.Component
{
	public class BrabevexRemoteControl : BrabevexRequester
	{

		protected internal BrabevexProviderInfo brabevexSvPvd;
		/* ------------------------------------------------------------------ */
		public BrabevexRemoteControl(BrabevexThreadContext thread) : base(thread)
		{
		}
		// ------------------------------------------------------------------- //
		protected System.Data.DataSet ProcessOperation(string operationName, System.Data.DataSet parameters)
		{
			// The thread's error state is cleared before each call so a later check sees only
			// errors from this operation.
			Thread.Exception.Clear();
			// Always routes to the "Brabevex" target with the stored provider info, which must be
			// set before calling.
			return ProcessOperation(operationName, parameters, "Brabevex", brabevexSvPvd.ToStringArray(false));
		}
	}
}
