namespace Brabevex.Client.Component.Atomics
{
	/// <summary>
	/// Date field: a date-time field without the time.
	/// </summary>
	public class BrabevexDate : BrabevexDateTime
	{
		public BrabevexDate()
		{
			brabevexTokenTp = TOKEN_TYPE.TELOSDATE;
		}

		protected internal override string FormatPattern
		{
			get { return "d"; }
		}
	}
}
