namespace Brabevex.Client.Component.Compounds.Forms
{
	public partial class BrabevexForm
	{
		/// <summary>SchType values of the older interface: 1 = run now on the typed values (no schedule controls).</summary>
		public static class SCH_TYPE
		{
			public const int NORMAL = 1;
			public const int UNDEFINED = 1;
			public const int NONE = 1;
			public const int PARTIAL = 1;
			public const int SCH = 1;
			public const int COMPLEX = 1;
			public const int SCH_TYPE_DEFAULT = 1;
			public const int ADD = 1;
			public const int WZSTEP = 1;
		}
	}
}
