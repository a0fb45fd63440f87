namespace Brabevex.Server.Persistence.Oql
{
	/// <summary>Sort priority given as second SortByX argument.</summary>
	public enum OqlSortOrder
	{
		Asc = 1,
		Desc = 2
	}
}
