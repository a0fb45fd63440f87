namespace Brabevex.Server.Persistence.Sql
{
	/// <summary>Closing operator of a raw BrabevexFilterBy condition in another framework version's call form; AND closes no parenthesis (0).</summary>
	public enum BRABEVEX_OPERATOR_TYPE
	{
		AND = 0
	}
}
