namespace Brabevex.Client.Component.Atomics
{
	public partial class BrabevexColumn
	{
		/// <summary>Another version's names of the PfType values: the column shows its value as it is (PF_TYPE.PF_EXPLICIT).</summary>
		public static class BRABEVEX_LISTVIEW_COLUMNTXT_ALIGN
		{
			public const int LEFT = (int)PF_TYPE.PF_EXPLICIT;
			public const int CENTER = (int)PF_TYPE.PF_EXPLICIT;
		}
	}
}
