namespace Brabevex.Server.Persistence
{
	/// <summary>
	/// Numbers the filter and load calls take: NoLock = no row limit/lock (LoadSet top 0), NoOperator = no table type
	/// or parentheses, AND closes the one parenthesis an "IN ( ..." id list opens.
	/// </summary>
	public static class MasterConst
	{
		public static class LockType { public static readonly short NoLock = 0; }
		public enum OperatorType : short { NoOperator = 0 }
		public enum ConjunctionType : short { AND = 1 }
	}
}
