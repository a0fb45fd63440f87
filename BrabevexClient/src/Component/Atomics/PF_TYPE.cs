namespace Brabevex.Client.Component.Atomics
{
	/// <summary>Another version's names of a column's PfType values used outside a column class (BrabevexColumn.PF_TYPE; PfType is int).</summary>
	public static class PF_TYPE
	{
		public const int ALPHANUMERIC = (int)BrabevexColumn.PF_TYPE.PF_EXPLICIT;
	}
}
