namespace Brabevex.Client.Component.Atomics
{
	/// <summary>
	/// Field holding one simple value; its token type tells the kind of value.
	/// </summary>
	public class BrabevexToken : BrabevexField
	{
		protected internal TOKEN_TYPE brabevexTokenTp = TOKEN_TYPE.TELOSTEXT;

		public BrabevexToken()
		{
			brabevexTp = EDITABLE_COMPON_TYPE.TELOSTOKEN;
		}

		public TOKEN_TYPE TokenTp
		{
			get { return brabevexTokenTp; }
			set { brabevexTokenTp = value; }
		}
	}
}
