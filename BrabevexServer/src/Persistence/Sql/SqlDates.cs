using System;

namespace Brabevex.Server.Persistence.Sql
{
	/// <summary>Date the persistence stores as NULL (no date).</summary>
	public static class SqlDates
	{
		public static readonly DateTime EmptyDate = DateTime.MinValue;
	}
}
