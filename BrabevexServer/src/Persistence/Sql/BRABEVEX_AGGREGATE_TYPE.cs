namespace Brabevex.Server.Persistence.Sql
{
	/// <summary>
	/// Aggregate applied by BrabevexSelect; the names of the several framework versions stand as aliases.
	/// </summary>
	public enum BRABEVEX_AGGREGATE_TYPE
	{
		NONE = 0,
		SUM = 1, Sum = 1, SUMARIZE = 1, BRABEVEX_SUM = 1, BRABEVEX_AGGREGATE_SUM = 1,
		COUNT = 2, Count = 2, BRABEVEX_COUNT = 2,
		MAX = 3, BRABEVEX_MAX = 3, BRABEVEX_AGGREGATE_MAX = 3,
		MIN = 4,
		AVG = 5
	}
}
