namespace Brabevex.Client.Component.Compounds
{
	/// <summary>Mounts the columns of a grid; tells back whether any column is an application object.</summary>
	public delegate void BrabevexGridMountColumnsHandler(ref bool hasAppCols);
}
