namespace Brabevex.Client.Component.Compounds.Forms
{
	/// <summary>Runs when an expansion form returns.</summary>
	public delegate void BrabevexLeaveExpansionHandler();
}
