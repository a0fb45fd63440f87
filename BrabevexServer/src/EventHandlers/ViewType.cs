namespace Brabevex.Server.EventHandlers
{
	/// <summary>The view a server form fills (BrabevexContainerCInfo.View); Normal is the default one.</summary>
	public enum ViewType : short
	{
		Normal = 0
	}
}
