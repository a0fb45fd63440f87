using System;

namespace Brabevex
{
	/// <summary>
	/// Base of the framework objects that work inside a thread.
	/// </summary>
	public class BrabevexObject : IDisposable
	{
		/// <summary>Separates a type from its member in relation and field names ("Type.Member").</summary>
		public const char BRABEVEX_MEMBER_DELIMITER = '.';

		/// <summary>Another version's names of the common BrabevexCl messages (36: failure of an operation).</summary>
		public enum COMMON_MSG { ERROR_WHILE_SPECIFIC_OPERATION = 36 }

		private Brabevex.Context.BrabevexThreadContext brabevexThread;

		public BrabevexObject(Brabevex.Context.BrabevexThreadContext thread)
		{
			brabevexThread = thread;
		}

		public virtual void Dispose()
		{
			brabevexThread = null;
		}

		public Brabevex.Context.BrabevexThreadContext Thread
		{
			get { return brabevexThread; }
		}
	}
}
