namespace Brabevex.Client.Component.Compounds.Forms
{
	/// <summary>SchType values by name (older interface): SCH_Simple = 1, run now on the typed filters (no schedule controls).</summary>
	public static class BrabevexSchTypes
	{
		public const int SCH_Simple = 1;
	}
}
