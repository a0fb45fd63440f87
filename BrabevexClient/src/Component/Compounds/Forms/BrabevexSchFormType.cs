namespace Brabevex.Client.Component.Compounds.Forms
{
	/// <summary>SchType values by another version's name: SearchAndPrint = run now on the typed values (no schedule controls).</summary>
	public static class BrabevexSchFormType
	{
		public const int SearchAndPrint = BrabevexForm.SCH_TYPE.NORMAL;
	}
}
