namespace Brabevex.Client.Context
{
	/// <summary>Message numbers by their text ids (TXnnnnn = message nnnnn of the package the screen raises it in; TX01123, a lot not
	/// open, is TicketMPCl 29, as 151 raises it and 163's lot fields keep it).</summary>
	public enum brabevexTX
	{
		TX01123 = 29, TX01163 = 1163, TX01506 = 1506, TX01519 = 1519, TX01524 = 1524, TX01526 = 1526, TX01527 = 1527, TX01528 = 1528,
		TX01529 = 1529, TX01533 = 1533
	}
}
