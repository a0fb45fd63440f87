namespace Brabevex.Client.Component.Compounds
{
	/// <summary>Fills a grid; tells back whether rows were modified.</summary>
	public delegate void BrabevexGridFillHandler(bool refreshing, ref bool hasModifiedRows);
}
