namespace Brabevex
{
	/// <summary>Message numbers of package BrabevexCl for actions: ActionsNotFulfilled = 67 (the action's data were not all given).</summary>
	public enum BrabevexAssistCl
	{
		ActionsNotFulfilled = 67
	}
}
