namespace Brabevex.Client.Component.Compounds.Forms
{
	/// <summary>State of a form component; below SEARCHING the fields follow the object events.</summary>
	public enum BRABEVEX_FORM_STATUS
	{
		CONFIGURING = 1,
		PREPARED,
		SEARCHING
	}
}
