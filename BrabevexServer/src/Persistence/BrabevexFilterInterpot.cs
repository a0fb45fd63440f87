namespace Brabevex.Server.Persistence
{
	/// <summary>The close argument of a grouped FilterByX call: piSimple closes no bracket, piClose closes one.</summary>
	public enum BrabevexFilterInterpot
	{
		piSimple = 0,
		piClose = 1
	}
}
