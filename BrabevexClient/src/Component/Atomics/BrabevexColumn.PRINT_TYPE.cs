namespace Brabevex.Client.Component.Atomics
{
	public partial class BrabevexColumn
	{
		/// <summary>Another version's names of the PfType values: EACH_PAGE shows the value as it is, EACH_LINE the reference's name (PF_TYPE.NAME).</summary>
		public static class PRINT_TYPE
		{
			public const int EACH_PAGE = (int)PF_TYPE.PF_EXPLICIT;
			public const int EACH_LINE = (int)PF_TYPE.NAME;
		}
	}
}
