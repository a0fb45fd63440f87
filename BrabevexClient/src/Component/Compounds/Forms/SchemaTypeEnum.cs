namespace Brabevex.Client.Component.Compounds.Forms
{
	/// <summary>SchType values by another version's name: ObjectLookAlike = run now on the typed values (no schedule controls).</summary>
	public static class SchemaTypeEnum
	{
		public const int ObjectLookAlike = BrabevexForm.SCH_TYPE.NORMAL;
	}
}
