using Brabevex.Client.Component.Atomics;

namespace Brabevex.Client.Component.Compounds
{
	/// <summary>Another version's names of grid column settings.</summary>
	public static class BrabevexDataGrid
	{
		/// <summary>PfType values: a column shows its value as it is (BrabevexColumn.PF_TYPE.PF_EXPLICIT).</summary>
		public static class PID_TYPE
		{
			public const int INVISIBLE = (int)BrabevexColumn.PF_TYPE.PF_EXPLICIT;
		}
	}
}
