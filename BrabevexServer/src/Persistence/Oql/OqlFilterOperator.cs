namespace Brabevex.Server.Persistence.Oql
{
	/// <summary>Logic operator of a filter in the 6-argument FilterByX form (callers cast it to short; the text argument beside it decides).</summary>
	public enum OqlFilterOperator
	{
		None = 0,
		And = 1,
		Or = 2
	}
}
