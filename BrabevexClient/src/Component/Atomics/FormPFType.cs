namespace Brabevex.Client.Component.Atomics
{
	/// <summary>Another version's names of a column's PfType values (BrabevexColumn.PF_TYPE; PfType is int).</summary>
	public static class FormPFType
	{
		public const int NONE = (int)BrabevexColumn.PF_TYPE.PF_EXPLICIT;
		public const int CODE = (int)BrabevexColumn.PF_TYPE.PF_EXPLICIT;
	}
}
