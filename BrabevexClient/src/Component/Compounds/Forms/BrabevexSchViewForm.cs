namespace Brabevex.Client.Component.Compounds.Forms
{
	/// <summary>SchType values by another version's name: RepeatableWithId = run now on the typed values (no schedule controls).</summary>
	public static class BrabevexSchViewForm
	{
		public static class SchTypeOption
		{
			public const int RepeatableWithId = BrabevexForm.SCH_TYPE.NORMAL;
		}
	}
}
