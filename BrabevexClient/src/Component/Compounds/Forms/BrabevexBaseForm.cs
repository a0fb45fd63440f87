namespace Brabevex.Client.Component.Compounds.Forms
{
	/// <summary>SchType values of another version's base form: BrabevexFormAction = run now on the typed values (no schedule controls).</summary>
	public static class BrabevexBaseForm
	{
		public static class BrabevexSchFormType
		{
			public const int BrabevexFormAction = 1;
		}
	}
}
