namespace Brabevex.Client.Component.Compounds.Forms
{
	/// <summary>Fills the fields of a form from its current object.</summary>
	public delegate void BrabevexFillHandler(bool refreshing);
}
