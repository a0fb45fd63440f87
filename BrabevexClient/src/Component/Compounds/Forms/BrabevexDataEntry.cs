namespace Brabevex.Client.Component.Compounds.Forms
{
	/// <summary>Another version's names of the data-entry screens' common messages (OfficeManager 1: a field's value was refused).</summary>
	public static class BrabevexDataEntry
	{
		public enum COMMON_MSG { VALIDATION = 1 }
	}
}
