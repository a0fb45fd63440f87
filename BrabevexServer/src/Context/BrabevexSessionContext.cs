namespace Brabevex.Server.Context
{
	/// <summary>
	/// Server side of a user's session: who is logged in (UserId, UserPassword, UserCulture) and the session's custom
	/// values (CustomValue, e.g. "EmpresaCorrente"), all held by the core context.
	/// </summary>
	public class BrabevexSessionContext : Brabevex.Context.BrabevexSessionContext
	{
		private BrabevexApplicationContext brabevexApplication;

		public BrabevexSessionContext(BrabevexApplicationContext application) : base(application)
		{
			brabevexApplication = application;
		}

		public BrabevexApplicationContext Application
		{
			get { return brabevexApplication; }
			set { brabevexApplication = value; }
		}
	}
}
