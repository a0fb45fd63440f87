namespace Brabevex.Server.Persistence
{
	/// <summary>
	/// Grouped form of a FilterByX(group, logic, open, op, value, close) call: as the open argument, the number of brackets the
	/// condition opens (filterGroup2 opens one); as the first argument it only names the group.
	/// </summary>
	public enum BrabevexFilterGroup
	{
		filterGroup1 = 0,
		filterGroup2 = 1
	}
}
