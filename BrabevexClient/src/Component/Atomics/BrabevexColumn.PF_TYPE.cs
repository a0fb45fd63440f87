namespace Brabevex.Client.Component.Atomics
{
	public partial class BrabevexColumn
	{
		/// <summary>What a reference column shows (PfType): the value, the type's name, or both.</summary>
		public enum PF_TYPE
		{
			PF_EXPLICIT = 0,
			A = PF_EXPLICIT,
			NONE = PF_EXPLICIT,
			none = PF_EXPLICIT,
			ALWAYS = PF_EXPLICIT,
			INTEGER = PF_EXPLICIT,
			DESCRIPTION = PF_EXPLICIT,
			Normal = PF_EXPLICIT,
			NAME = 1,
			NAME_BLANK_VALUE = 2,
			VALUE_BLANK_NAME = 3,
			ORIGINAL = PF_EXPLICIT, CALCULADO = NAME
		}
	}
}
