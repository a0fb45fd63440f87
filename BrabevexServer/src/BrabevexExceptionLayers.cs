namespace Brabevex.Server
{
	/// <summary>Message numbers by the layer that refuses: BLL = a business rule refused the operation.</summary>
	public static class BrabevexExceptionLayers
	{
		public const int BLL = 6;
	}
}
