namespace Brabevex.Reflection
{
	/// <summary>
	/// The tier a provider class belongs to: the client's screens and value providers, the
	/// general (shared) providers, or the server's event tier.
	/// </summary>
	public enum BrabevexTypeEnum
	{
		Client = 1,
		General = 2,
		Event = 3
	}
}
