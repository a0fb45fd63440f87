namespace Brabevex
{
	/// <summary>Numbers of the client module's ("BrabevexCl") framework errors.</summary>
	public enum BrabevexCError
	{
		/// <summary>A provider (form, application or broker) could not be loaded.</summary>
		TELOSCERROR_CTRLLOAD = 1
	}
}
