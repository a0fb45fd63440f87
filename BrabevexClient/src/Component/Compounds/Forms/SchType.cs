namespace Brabevex.Client.Component.Compounds.Forms
{
	/// <summary>SchType values of the older interface: Parameter = run now on the typed parameters (no schedule controls).</summary>
	public static class SchType
	{
		public const int Parameter = 1;
		/// <summary>Another version's name of the same run-now action (017).</summary>
		public const int ActSchDt = Parameter;
		public const int Static = Parameter;
	}
}
