namespace Brabevex.Client.Component.Compounds.Forms
{
	/// <summary>Runs when a menu form closes or fails to open.</summary>
	public delegate void BrabevexOnFormClosedHandler();
}
