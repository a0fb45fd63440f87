namespace Brabevex.Client.Component.Atomics
{
	/// <summary>Kind of an editable component: a plain token, a list of application types or a table of user objects.</summary>
	public enum EDITABLE_COMPON_TYPE
	{
		TELOSNONE = 0,
		TELOSTOKEN,
		TELOSLIST,
		TELOSTABLE
	}
}
