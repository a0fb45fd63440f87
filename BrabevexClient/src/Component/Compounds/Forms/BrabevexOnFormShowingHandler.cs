namespace Brabevex.Client.Component.Compounds.Forms
{
	/// <summary>Runs before a menu form is shown.</summary>
	public delegate void BrabevexOnFormShowingHandler();
}
