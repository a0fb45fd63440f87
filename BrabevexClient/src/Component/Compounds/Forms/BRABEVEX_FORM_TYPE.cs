namespace Brabevex.Client.Component.Compounds.Forms
{
	/// <summary>Kind of a form component.</summary>
	public enum BRABEVEX_FORM_TYPE
	{
		DATA_ENTRY = 1,
		SEARCH,
		ACTION,
		REPORT,
		FILTER,
		PARAMETER
	}
}
