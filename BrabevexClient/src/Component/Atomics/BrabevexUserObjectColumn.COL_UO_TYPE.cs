namespace Brabevex.Client.Component.Atomics
{
	public partial class BrabevexUserObjectColumn
	{
		/// <summary>Another version's names of the PfType values (PF_TYPE) a reference column shows.</summary>
		public static class COL_UO_TYPE
		{
			public const int UO_CODE = (int)PF_TYPE.PF_EXPLICIT;
			public const int UO_DESC = (int)PF_TYPE.DESCRIPTION;
		}
	}
}
