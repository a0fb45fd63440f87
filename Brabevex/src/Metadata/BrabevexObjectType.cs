namespace Brabevex.Metadata
{
	/// <summary>SchType values of the older interface: Construct = a process screen run now on the typed values (no schedule controls).</summary>
	public static class BrabevexObjectType
	{
		public const int Construct = 1;
	}
}
