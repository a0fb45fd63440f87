using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace Brabevex.Server.Control
{
	/// <summary>
	/// Base of the server controllers: they work through the persistence broker they are built on, in its thread.
	/// </summary>
	public class BrabevexControlSv : IDisposable
	{
		protected BrabevexPersistenceBroker brabevexPb;

		public BrabevexControlSv(BrabevexPersistenceBroker brabevexPb)
		{
			this.brabevexPb = brabevexPb;
		}

		public BrabevexThreadContext Thread
		{
			get { return brabevexPb.Thread; }
		}

		public virtual void Dispose()
		{
			brabevexPb = null;
		}
	}
}
