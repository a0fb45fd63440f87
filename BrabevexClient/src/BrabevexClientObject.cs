using System;
using Brabevex.Client.Context;

namespace Brabevex.Client
{
	/// <summary>
	/// Base of the client objects that work inside a client thread context.
	/// </summary>
	public class BrabevexClientObject : IDisposable
	{
		private BrabevexThreadContext brabevexThread = null;

		protected BrabevexClientObject()
		{
		}

		public BrabevexClientObject(BrabevexThreadContext thread)
		{
			brabevexThread = thread;
		}

		public virtual BrabevexThreadContext Thread
		{
			get { return brabevexThread; }
			set { brabevexThread = value; }
		}

		public virtual void Dispose()
		{
			brabevexThread = null;
		}
	}
}
