namespace Brabevex.Client.Component.Atomics
{
	/// <summary>Fills a field whose value the form computes.</summary>
	public delegate void BrabevexFieldFillHandler();
}
