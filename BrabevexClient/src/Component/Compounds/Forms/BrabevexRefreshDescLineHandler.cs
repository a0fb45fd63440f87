namespace Brabevex.Client.Component.Compounds.Forms
{
	/// <summary>Refreshes the description line of a form.</summary>
	public delegate void BrabevexRefreshDescLineHandler();
}
