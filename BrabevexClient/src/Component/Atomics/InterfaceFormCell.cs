namespace Brabevex.Client.Component.Atomics
{
	/// <summary>Another version's names of a column's PfType values (PfType is int): the column shows its value as it is.</summary>
	public static class InterfaceFormCell
	{
		public static class FORMCELL_TYPE
		{
			public const int ALPHA = (int)BrabevexColumn.PF_TYPE.PF_EXPLICIT;
			public const int UPPER_ALPHA = (int)BrabevexColumn.PF_TYPE.PF_EXPLICIT;
		}
	}
}
