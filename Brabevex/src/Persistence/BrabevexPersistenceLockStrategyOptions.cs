namespace Brabevex.Persistence
{
	/// <summary>What a locking load does when another transaction holds the rows: wait for it, or fail at once.</summary>
	public enum BrabevexPersistenceLockStrategyOptions
	{
		BrabevexLockWait = 0,
		BrabevexLockNowait = 1
	}
}
