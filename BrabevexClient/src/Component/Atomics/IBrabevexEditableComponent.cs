namespace Brabevex.Client.Component.Atomics
{
	/// <summary>An editable component of a form or grid.</summary>
	public interface IBrabevexEditableComponent
	{
		string Name { get; set; }
		EDITABLE_COMPON_TYPE Tp { get; set; }
		bool Required { get; set; }
	}
}
