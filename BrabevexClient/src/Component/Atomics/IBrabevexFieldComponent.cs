using Brabevex.Client.Component.Compounds.Forms;

namespace Brabevex.Client.Component.Atomics
{
	/// <summary>An editable field of a form component.</summary>
	public interface IBrabevexFieldComponent : IBrabevexEditableComponent
	{
		IBrabevexFormComponent Container { get; set; }
	}
}
