namespace Brabevex.Server.Persistence.Sql
{
	/// <summary>
	/// How a collection given to a FilterBy joins the filtered one. The names of the several framework versions the
	/// callers use stand as aliases of the same three joins.
	/// </summary>
	public enum BRABEVEX_JOIN_TYPE
	{
		INNER = 0, INNER_JOIN = 0, INNERJOIN = 0, JOIN_INNER = 0, JOIN_TYPE_INNER = 0, INTERNAL_JOIN = 0, NATURAL = 0, DEFAULT = 0,
		BRABEVEX_INNER = 0, BRABEVEX_INNER_JOIN = 0, BRABEVEX_INNERJOIN = 0, BRABEVEX_JOIN_INNER = 0, TELOSINNERJOIN = 0, BRABEVEX_JOIN_NONE = 0, Repeated = 0,
		LEFT = 1, left = 1, LEFT_JOIN = 1, LEFT_OUTER_JOIN = 1, LEFT_OUTER_JOIN_LOCAL_CENTRIC = 1, JOIN_LEFT = 1, OUTER = 1, OUTER_JOIN = 1,
		BRABEVEX_LEFT_JOIN = 1, BRABEVEX_LEFTJOIN = 1, BRABEVEX_LEFT_OUTER_JOIN = 1, BRABEVEX_JOIN_LEFT = 1, TELOSJOIN_LEFT = 1,
		/// <summary>The joined collection (the right-hand side) may have no row: its callers (047) join optional accounts, so it is written as SQL left join.</summary>
		RIGHT_JOIN = 2
	}
}
