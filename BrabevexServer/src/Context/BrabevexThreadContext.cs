namespace Brabevex.Server.Context
{
	/// <summary>
	/// Server side of one request's thread: its session and the exception holder (Exception.Raise...) of the core context.
	/// </summary>
	public class BrabevexThreadContext : Brabevex.Context.BrabevexThreadContext
	{
		private BrabevexSessionContext brabevexSession;

		public BrabevexThreadContext(BrabevexSessionContext session) : base(session)
		{
			brabevexSession = session;
		}

		public BrabevexSessionContext Session
		{
			get { return brabevexSession; }
			set { brabevexSession = value; }
		}
	}
}
