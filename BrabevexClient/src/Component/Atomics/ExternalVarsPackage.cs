namespace Brabevex.Client.Component.Atomics
{
	/// <summary>Another version's name of a PfType value: FullExternalVar = the column shows its value as it is (PF_TYPE.PF_EXPLICIT).</summary>
	public static class ExternalVarsPackage
	{
		public const int FullExternalVar = (int)BrabevexColumn.PF_TYPE.PF_EXPLICIT;
	}
}
