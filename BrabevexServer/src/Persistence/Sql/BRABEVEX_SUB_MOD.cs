namespace Brabevex.Server.Persistence.Sql
{
	/// <summary>How a FilterBy relates the column to the first selected column of a subquery collection.</summary>
	public enum BRABEVEX_SUB_MOD
	{
		IN = 0,
		NOT_IN = 1
	}
}
