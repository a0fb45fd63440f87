namespace Brabevex.Server.Persistence.Sql
{
	/// <summary>Which table a BrabevexFilterBy condition applies to (first argument; the filtered collection's own table).</summary>
	public enum BRABEVEX_FB_TABLE_TYPE : short
	{
		THIS_TABLE = 0
	}
}
