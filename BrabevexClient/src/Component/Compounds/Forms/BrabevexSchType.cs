namespace Brabevex.Client.Component.Compounds.Forms
{
	/// <summary>SchType values by another version's name: Specific = run now on the typed values (no schedule controls).</summary>
	public static class BrabevexSchType
	{
		public const int Specific = BrabevexForm.SCH_TYPE.NORMAL;
		public const int Listing = Specific;
		public const int All = Specific;
	}
}
