namespace Brabevex.Event
{
	/// <summary>Message numbers of the client's own events (message table "BrabevexCl").</summary>
	public enum BrabevexSubEvent
	{
		/// <summary>Generic technical message (BrabevexCl 36).</summary>
		TECH_MSG_EVENT = 36
	}
}
