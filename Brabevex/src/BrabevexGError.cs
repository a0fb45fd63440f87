namespace Brabevex
{
	/// <summary>Numbers of the general module's ("BrabevexGn") errors.</summary>
	public enum BrabevexGError
	{
		/// <summary>An unexpected failure.</summary>
		TELOSGERROR_UNEXPECTED = 1,
		/// <summary>A value its provider does not accept.</summary>
		TELOSGERROR_INVALIDVALUE = 2,
		/// <summary>A value provider's complement ("v,10", "v,13,3"...) its kind does not accept.</summary>
		TELOSGERROR_INVALIDCOMPL = 3
	}
}
