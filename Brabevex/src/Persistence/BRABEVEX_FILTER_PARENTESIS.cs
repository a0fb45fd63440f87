namespace Brabevex.Persistence
{
	/// <summary>Parentheses count in the table-type/open/close places of the 6-argument FilterByX form.</summary>
	public enum BRABEVEX_FILTER_PARENTESIS
	{
		NONE = 0,
		OPEN = 1,
		CLOSE = 1
	}
}
