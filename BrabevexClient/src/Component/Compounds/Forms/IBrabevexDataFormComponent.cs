namespace Brabevex.Client.Component.Compounds.Forms
{
	/// <summary>
	/// A form component that holds a collection of data objects.
	/// </summary>
	public interface IBrabevexDataFormComponent : IBrabevexFormComponent
	{
	}
}
