namespace Brabevex.Client.Component.Atomics
{
	/// <summary>Another version's names of a column's PfType values (BrabevexColumn.PF_TYPE; PfType is int).</summary>
	public static class BrabevexAppStr
	{
		public static class PF_TYPE
		{
			public const int CHECK = (int)BrabevexColumn.PF_TYPE.PF_EXPLICIT;
		}
	}
}
