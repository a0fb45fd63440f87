namespace Brabevex.Client.Component.Compounds.Forms
{
	public partial class BrabevexForm
	{
		/// <summary>SchType values by another version's name: BACK = may run later, in the background (SCH_TYPE.SCH).</summary>
		public static class SCHEDULE_TYPE
		{
			public const int BACK = SCH_TYPE.SCH;
		}
	}
}
