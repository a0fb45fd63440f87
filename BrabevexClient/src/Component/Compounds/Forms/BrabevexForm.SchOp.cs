namespace Brabevex.Client.Component.Compounds.Forms
{
	public partial class BrabevexForm
	{
		/// <summary>SchType values of the older interface: Equal_Like = run now on the typed filters (no schedule controls).</summary>
		public static class SchOp
		{
			public const int Equal_Like = 1;
		}
	}
}
