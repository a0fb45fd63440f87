namespace Brabevex.Server.Persistence
{
	/// <summary>
	/// State of a persistent object: as loaded, being edited, or new.
	/// </summary>
	public enum BRABEVEX_RS_UPDATING_MODE
	{
		NoUpdated = 0, BRABEVEX_UPDATING_MODE_NOT_EDITING = 0,
		Editing = 1,
		Adding = 2, New = 2, BRABEVEX_UPDATING_MODE_INSERTING = 2
	}
}
