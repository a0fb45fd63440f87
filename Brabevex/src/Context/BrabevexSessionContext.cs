using System;
using System.Collections;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;

namespace Brabevex.Context
{
	/// <summary>
	/// A user's session: who is logged in, when, and the custom values and filters that travel
	/// with every request. Client and server derive their own session context from it.
	/// </summary>
	public class BrabevexSessionContext : IDisposable
	{
		private BrabevexApplicationContext brabevexApplication;
		private string brabevexId = "";
		private string brabevexUserId = "";
		private string brabevexUserPassword = "";
		private string brabevexUserName = "";
		private string brabevexUserCulture = "";
		private string brabevexConfigNameSufix = "";
		private DateTime brabevexOpenedAt = DateTime.Now;
		private DateTime brabevexUpdatedAt = DateTime.Now;
		private DateTime brabevexClosedAt = DateTime.MinValue;
		private DateTime brabevexFirstLogin = DateTime.MinValue;
		private DateTime brabevexLastLogin = DateTime.MinValue;
		private BrabevexHashTable brabevexCustomValue = new BrabevexHashTable();
		private BrabevexSessionFilter brabevexFilters = null;
		private BrabevexProxyContext brabevexProxy = null;

		public BrabevexSessionContext(BrabevexApplicationContext application)
		{
			brabevexApplication = application;
		}

		public virtual void Dispose()
		{
			if (brabevexCustomValue != null)
				brabevexCustomValue.Clear();
			if (brabevexFilters != null)
			{
				brabevexFilters.Dispose();
				brabevexFilters = null;
			}
			brabevexProxy = null;
		}

		public BrabevexApplicationContext Application
		{
			get { return brabevexApplication; }
			set { brabevexApplication = value; }
		}

		public string Id
		{
			get { return brabevexId; }
			set { brabevexId = value ?? ""; }
		}

		public string UserId
		{
			get { return brabevexUserId; }
			set { brabevexUserId = value ?? ""; }
		}

		public string UserPassword
		{
			get { return brabevexUserPassword; }
			set { brabevexUserPassword = value ?? ""; }
		}

		public string UserName
		{
			get { return brabevexUserName; }
			set { brabevexUserName = value ?? ""; }
		}

		public string UserCulture
		{
			get { return brabevexUserCulture; }
			set { brabevexUserCulture = value ?? ""; }
		}

		public string ConfigNameSufix
		{
			get { return brabevexConfigNameSufix; }
			set { brabevexConfigNameSufix = value ?? ""; }
		}

		public DateTime OpenedAt
		{
			get { return brabevexOpenedAt; }
			set { brabevexOpenedAt = value; }
		}

		public DateTime UpdatedAt
		{
			get { return brabevexUpdatedAt; }
			set { brabevexUpdatedAt = value; }
		}

		public DateTime ClosedAt
		{
			get { return brabevexClosedAt; }
			set { brabevexClosedAt = value; }
		}

		public DateTime FirstLogin
		{
			get { return brabevexFirstLogin; }
			set { brabevexFirstLogin = value; }
		}

		public DateTime LastLogin
		{
			get { return brabevexLastLogin; }
			set { brabevexLastLogin = value; }
		}

		/// <summary>Values the application keeps for the session (e.g. the current company), sent along with each request.</summary>
		public BrabevexHashTable CustomValue
		{
			get { return brabevexCustomValue; }
		}

		/// <summary>Filters kept for the whole session; null when none.</summary>
		public BrabevexSessionFilter Filters
		{
			get { return brabevexFilters; }
			set { brabevexFilters = value; }
		}

		/// <summary>The HTTP proxy for the web tier; null when none.</summary>
		public BrabevexProxyContext Proxy
		{
			get { return brabevexProxy; }
			set { brabevexProxy = value; }
		}

		/// <summary>Table "CustomValue" (Key, Vl) in which the custom values travel.</summary>
		public static DataTable MountCustomValuesTable()
		{
			DataTable table = new DataTable("CustomValue");
			DataColumn column = new DataColumn("Key", typeof(string));
			table.Columns.Add(column);
			table.Columns.Add(new DataColumn("Vl", typeof(object)));
			table.PrimaryKey = new DataColumn[] { column };
			return table;
		}

		/// <summary>Replaces the rows of a CustomValue table by the entries of values.</summary>
		public static void FillCustomValuesTable(DataTable table, Hashtable values)
		{
			table.Rows.Clear();
			if (values == null)
				return;
			foreach (DictionaryEntry entry in values)
			{
				DataRow row = table.NewRow();
				row["Key"] = Convert.ToString(entry.Key);
				row["Vl"] = entry.Value ?? System.DBNull.Value;
				table.Rows.Add(row);
			}
		}
	}
}
