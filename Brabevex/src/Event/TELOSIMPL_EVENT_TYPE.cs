namespace Brabevex.Event
{
	/// <summary>Working states of a form's objects by another version's names; their values are TELOSOBJECT_EVENT_TYPE's (a screen casts them).</summary>
	public enum TELOSIMPL_EVENT_TYPE
	{
		TELOSIMPL_WRK_FILTERING = TELOSOBJECT_EVENT_TYPE.ADSEARCH
	}
}
