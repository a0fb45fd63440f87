namespace Brabevex.Client.Component.Compounds.Forms
{
	/// <summary>Runs before an object is sent to the server, to update its tree.</summary>
	public delegate void BrabevexUpdateTreeHandler();
}
