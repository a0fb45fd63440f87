namespace Brabevex.Server.Persistence.Sql
{
	/// <summary>How a FilterBy relates the column to the first selected column of a subquery collection.</summary>
	public enum BRABEVEX_SUB_MOD
	{
		IN = 0,
		NOT_IN = 1,
		/// <summary>(CT_PR, collection): the column is among the collection's first selected column, as IN.</summary>
		CT_PR = 2
	}
}
