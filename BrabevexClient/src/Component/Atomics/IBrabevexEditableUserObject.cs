using Brabevex.Reflection;

namespace Brabevex.Client.Component.Atomics
{
	/// <summary>An editable component whose value is a user object of the server provider.</summary>
	public interface IBrabevexEditableUserObject : IBrabevexEditableComponent
	{
		BrabevexProviderInfo ServerProvider { get; set; }
	}
}
