namespace Brabevex.Client.Component.Atomics
{
	/// <summary>An editable component whose value is one of the application types of a type table.</summary>
	public interface IBrabevexEditableAppObject : IBrabevexEditableComponent
	{
		string TypeTableName { get; }
	}
}
