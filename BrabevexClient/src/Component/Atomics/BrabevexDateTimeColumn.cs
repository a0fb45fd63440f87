namespace Brabevex.Client.Component.Atomics
{
	/// <summary>
	/// Grid column of a date and time; its provider formats the value.
	/// </summary>
	public class BrabevexDateTimeColumn : BrabevexTextColumn
	{
		public BrabevexDateTimeColumn()
		{
			brabevexTokenTp = TOKEN_TYPE.TELOSDATETIME;
		}
	}
}
