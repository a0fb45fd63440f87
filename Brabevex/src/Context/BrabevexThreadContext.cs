using System;
using Brabevex.Reflection;

namespace Brabevex.Context
{
	/// <summary>
	/// One thread of work inside a session: its exception state and the loaders that find the
	/// provider classes. Client and server derive their own thread context from it.
	/// </summary>
	public class BrabevexThreadContext : IDisposable
	{
		private BrabevexSessionContext brabevexSession;
		private BrabevexExceptionInfo brabevexException;
		private BrabevexExceptionSet brabevexExceptionSet;
		private BrabevexTypeLoader brabevexTypeLoader;
		private BrabevexInstanceLoader brabevexInstanceLoader;
		private readonly Brabevex.Collections.BrabevexHashTable brabevexCustomValue = new Brabevex.Collections.BrabevexHashTable();

		public BrabevexThreadContext(BrabevexSessionContext session)
		{
			brabevexSession = session;
			brabevexException = new BrabevexExceptionInfo();
			brabevexExceptionSet = new BrabevexExceptionSet(this);
			brabevexTypeLoader = new BrabevexTypeLoader(this);
			brabevexInstanceLoader = new BrabevexInstanceLoader(this);
		}

		public virtual void Dispose()
		{
			brabevexSession = null;
		}

		public BrabevexSessionContext Session
		{
			get { return brabevexSession; }
			set { brabevexSession = value; }
		}

		/// <summary>The exception raised last on this thread.</summary>
		public BrabevexExceptionInfo Exception
		{
			get { return brabevexException; }
		}

		/// <summary>The exceptions gathered on this thread, as the data set that travels between the tiers.</summary>
		public BrabevexExceptionSet ExceptionSet
		{
			get { return brabevexExceptionSet; }
		}

		public BrabevexTypeLoader TypeLoader
		{
			get { return brabevexTypeLoader; }
		}

		public BrabevexInstanceLoader InstanceLoader
		{
			get { return brabevexInstanceLoader; }
		}

		/// <summary>Values this thread's code keeps for itself (e.g. report options); never null.</summary>
		public Brabevex.Collections.BrabevexHashTable CustomValue
		{
			get { return brabevexCustomValue; }
		}
	}
}
