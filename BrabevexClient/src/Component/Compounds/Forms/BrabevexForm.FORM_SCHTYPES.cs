namespace Brabevex.Client.Component.Compounds.Forms
{
	public partial class BrabevexForm
	{
		/// <summary>SchType values by another version's name: NEW_EDIT = run now on the typed values (SCH_TYPE.NORMAL).</summary>
		public static class FORM_SCHTYPES
		{
			public const int NEW_EDIT = SCH_TYPE.NORMAL;
		}
	}
}
