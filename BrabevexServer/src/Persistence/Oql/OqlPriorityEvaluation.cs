namespace Brabevex.Server.Persistence.Oql
{
	/// <summary>Parentheses a filter opens or closes (the count the FilterByX open/close arguments take).</summary>
	public enum OqlPriorityEvaluation
	{
		None = 0,
		OpenParenthesis = 1,
		CloseParenthesis = 1
	}
}
