/*
 * Builds DataSet schemas that carry session and application details between client and server as
 * compressed strings, and copies such data back onto context objects. Mount builds a "SessionInfo"
 * table of session fields plus the application columns from MountAppColumns, and adds a second
 * table from BrabevexSessionContext.MountCustomValuesTable. MountAppInfo builds an "AppInfo" table
 * holding only the application columns. GetInfo and GetApplicationInfo fill one row through
 * UpdateAppRowColumns and zip the set with BrabevexCompressionBroker; GetThread and
 * UpdateApplication unzip such a string and copy the first row back through UpdateAppProperties.
 * The column names written on one side and read on the other must stay the same, or values are
 * lost or the indexers throw.
 */
using System;
using Brabevex;
using Brabevex.Context;
using Brabevex.Compression;
using System.Data;

namespace Brabevex.Flow
{
	/// <summary>
	/// Class to work with landing-blinking-transfer of session, user and application information.
	/// <p align='center'><img src='Brabevex.Flow..SessionFlow.gif'></p>
	/// </summary>
	public class BrabevexSessionInfo
	{
		/// <summary>
		/// Static method that creates a dataset that will be used to transfer session information from the client process to the server process and vice versa.
		/// </summary>
		/// <returns>DataSet with structure to transfer session information.</returns>
		public static DataSet Mount()
		{
			// The column names created here are the exact keys that GetInfo writes and GetThread
			// reads, so renaming a column means changing all three methods together.
			DataSet brabevex_sessionInfo;
			DataTable brabevex_sessionInfoTable;
			brabevex_sessionInfo = new DataSet("SessionInfoSet");
			brabevex_sessionInfoTable = new DataTable("SessionInfo");
			brabevex_sessionInfo.Tables.Add(brabevex_sessionInfoTable);
			DataColumn brabevex_sessionInfoColumn = new DataColumn();
			brabevex_sessionInfoColumn.DataType = System.Type.GetType("System.String");
			brabevex_sessionInfoColumn.ColumnName = "Id";
			brabevex_sessionInfoColumn.ReadOnly = false;
			// Unique only comes into play if a second row is added; GetInfo adds exactly one.
			brabevex_sessionInfoColumn.Unique = true;
			brabevex_sessionInfoColumn.AutoIncrement = false;
			brabevex_sessionInfoColumn.DefaultValue = null;
			// DataTable enforces MaxLength when a string is assigned, so a value longer than 255
			// characters makes the assignment in GetInfo throw instead of being cut short.
			brabevex_sessionInfoColumn.MaxLength = 255;
			brabevex_sessionInfoTable.Columns.Add(brabevex_sessionInfoColumn);
			brabevex_sessionInfoColumn = new DataColumn();
			brabevex_sessionInfoColumn.DataType = System.Type.GetType("System.String");
			brabevex_sessionInfoColumn.ColumnName = "UserId";
			brabevex_sessionInfoColumn.ReadOnly = false;
			brabevex_sessionInfoColumn.Unique = true;
			brabevex_sessionInfoColumn.AutoIncrement = false;
			brabevex_sessionInfoColumn.DefaultValue = null;
			// The same limit check applies here: a UserId longer than 30 characters fails at
			// assignment.
			brabevex_sessionInfoColumn.MaxLength = 30;
			brabevex_sessionInfoTable.Columns.Add(brabevex_sessionInfoColumn);
			brabevex_sessionInfoColumn = new DataColumn();
			brabevex_sessionInfoColumn.DataType = System.Type.GetType("System.String");
			brabevex_sessionInfoColumn.ColumnName = "UserPassword";
			brabevex_sessionInfoColumn.ReadOnly = false;
			brabevex_sessionInfoColumn.Unique = false;
			brabevex_sessionInfoColumn.AutoIncrement = false;
			brabevex_sessionInfoColumn.DefaultValue = null;
			brabevex_sessionInfoColumn.MaxLength = 30;
			brabevex_sessionInfoTable.Columns.Add(brabevex_sessionInfoColumn);
			brabevex_sessionInfoColumn = new DataColumn();
			brabevex_sessionInfoColumn.DataType = System.Type.GetType("System.String");
			brabevex_sessionInfoColumn.ColumnName = "UserCulture";
			brabevex_sessionInfoColumn.ReadOnly = false;
			brabevex_sessionInfoColumn.Unique = false;
			brabevex_sessionInfoColumn.AutoIncrement = false;
			brabevex_sessionInfoColumn.DefaultValue = null;
			brabevex_sessionInfoColumn.MaxLength = 20;
			brabevex_sessionInfoTable.Columns.Add(brabevex_sessionInfoColumn);
			brabevex_sessionInfoColumn = new DataColumn();
			brabevex_sessionInfoColumn.DataType = System.Type.GetType("System.String");
			brabevex_sessionInfoColumn.ColumnName = "Sufix";
			brabevex_sessionInfoColumn.ReadOnly = false;
			brabevex_sessionInfoColumn.Unique = false;
			brabevex_sessionInfoColumn.AutoIncrement = false;
			brabevex_sessionInfoColumn.DefaultValue = null;
			brabevex_sessionInfoColumn.MaxLength = 30;
			brabevex_sessionInfoTable.Columns.Add(brabevex_sessionInfoColumn);
			// The application columns go in between Sufix and OpenedAt; readers look columns up by
			// name, so only the names matter and not their position.
			MountAppColumns(brabevex_sessionInfoTable);
			// The DateTime columns get no DefaultValue, so a column that is never assigned stays
			// DBNull; GetThread checks for DBNull before it converts.
			brabevex_sessionInfoColumn = new DataColumn();
			brabevex_sessionInfoColumn.DataType = System.Type.GetType("System.DateTime");
			brabevex_sessionInfoColumn.ColumnName = "OpenedAt";
			brabevex_sessionInfoColumn.ReadOnly = false;
			brabevex_sessionInfoColumn.Unique = false;
			brabevex_sessionInfoColumn.AutoIncrement = false;
			brabevex_sessionInfoTable.Columns.Add(brabevex_sessionInfoColumn);
			brabevex_sessionInfoColumn = new DataColumn();
			brabevex_sessionInfoColumn.DataType = System.Type.GetType("System.DateTime");
			brabevex_sessionInfoColumn.ColumnName = "UpdatedAt";
			brabevex_sessionInfoColumn.ReadOnly = false;
			brabevex_sessionInfoColumn.Unique = false;
			brabevex_sessionInfoColumn.AutoIncrement = false;
			brabevex_sessionInfoTable.Columns.Add(brabevex_sessionInfoColumn);
			brabevex_sessionInfoColumn = new DataColumn();
			brabevex_sessionInfoColumn.DataType = System.Type.GetType("System.DateTime");
			brabevex_sessionInfoColumn.ColumnName = "ClosedAt";
			brabevex_sessionInfoColumn.ReadOnly = false;
			brabevex_sessionInfoColumn.Unique = false;
			brabevex_sessionInfoColumn.AutoIncrement = false;
			brabevex_sessionInfoTable.Columns.Add(brabevex_sessionInfoColumn);
			brabevex_sessionInfoColumn = new DataColumn();
			brabevex_sessionInfoColumn.DataType = System.Type.GetType("System.DateTime");
			brabevex_sessionInfoColumn.ColumnName = "FirstLogin";
			brabevex_sessionInfoColumn.ReadOnly = false;
			brabevex_sessionInfoColumn.Unique = false;
			brabevex_sessionInfoColumn.AutoIncrement = false;
			brabevex_sessionInfoTable.Columns.Add(brabevex_sessionInfoColumn);
			brabevex_sessionInfoColumn = new DataColumn();
			brabevex_sessionInfoColumn.DataType = System.Type.GetType("System.DateTime");
			brabevex_sessionInfoColumn.ColumnName = "LastLogin";
			brabevex_sessionInfoColumn.ReadOnly = false;
			brabevex_sessionInfoColumn.Unique = false;
			brabevex_sessionInfoColumn.AutoIncrement = false;
			brabevex_sessionInfoTable.Columns.Add(brabevex_sessionInfoColumn);
			// The variable is reused for the second table; the SessionInfo table is already held
			// by the DataSet's Tables collection, so overwriting the local reference loses
			// nothing.
			brabevex_sessionInfoTable = BrabevexSessionContext.MountCustomValuesTable();
			brabevex_sessionInfo.Tables.Add(brabevex_sessionInfoTable);
			brabevex_sessionInfoColumn = null;
			brabevex_sessionInfoTable = null;
			return brabevex_sessionInfo;
		}

		/// <summary>
		/// Builds the app-only set used by GetApplicationInfo; UpdateApplication looks for the same
		/// "AppInfo" table name when reading it back.
		/// </summary>
		private static DataSet MountAppInfo()
		{
			DataSet brabevex_sessionInfo;
			DataTable brabevex_sessionInfoTable;
			brabevex_sessionInfo = new DataSet("AppInfoSet");
			brabevex_sessionInfoTable = new DataTable("AppInfo");
			brabevex_sessionInfo.Tables.Add(brabevex_sessionInfoTable);
			MountAppColumns(brabevex_sessionInfoTable);
			return brabevex_sessionInfo;
		}

		/// <summary>
		/// Adds the nine application columns to the given table, so UpdateAppRowColumns and
		/// UpdateAppProperties can work on a row from either SessionInfo or AppInfo. The string
		/// columns default to "", so an unassigned one reads as an empty string rather than DBNull.
		/// </summary>
		private static void MountAppColumns(DataTable table)
		{
			DataColumn brabevex_sessionInfoColumn;
			// AppId
			brabevex_sessionInfoColumn = new DataColumn();
			brabevex_sessionInfoColumn.DataType = System.Type.GetType("System.Int32");
			brabevex_sessionInfoColumn.ColumnName = "AppId";
			brabevex_sessionInfoColumn.ReadOnly = false;
			brabevex_sessionInfoColumn.Unique = false;
			brabevex_sessionInfoColumn.AutoIncrement = false;
			brabevex_sessionInfoColumn.DefaultValue = null;
			table.Columns.Add(brabevex_sessionInfoColumn);
			// AppName
			brabevex_sessionInfoColumn = new DataColumn();
			brabevex_sessionInfoColumn.DataType = System.Type.GetType("System.String");
			brabevex_sessionInfoColumn.ColumnName = "AppName";
			brabevex_sessionInfoColumn.ReadOnly = false;
			brabevex_sessionInfoColumn.Unique = false;
			brabevex_sessionInfoColumn.AutoIncrement = false;
			brabevex_sessionInfoColumn.DefaultValue = "";
			brabevex_sessionInfoColumn.MaxLength = 35;
			table.Columns.Add(brabevex_sessionInfoColumn);
			// AppSpc
			brabevex_sessionInfoColumn = new DataColumn();
			brabevex_sessionInfoColumn.DataType = System.Type.GetType("System.String");
			brabevex_sessionInfoColumn.ColumnName = "AppSpc";
			brabevex_sessionInfoColumn.ReadOnly = false;
			brabevex_sessionInfoColumn.Unique = false;
			brabevex_sessionInfoColumn.AutoIncrement = false;
			brabevex_sessionInfoColumn.DefaultValue = "";
			brabevex_sessionInfoColumn.MaxLength = 100;
			table.Columns.Add(brabevex_sessionInfoColumn);
			// AppAsm
			brabevex_sessionInfoColumn = new DataColumn();
			brabevex_sessionInfoColumn.DataType = System.Type.GetType("System.String");
			brabevex_sessionInfoColumn.ColumnName = "AppAsm";
			brabevex_sessionInfoColumn.ReadOnly = false;
			brabevex_sessionInfoColumn.Unique = false;
			brabevex_sessionInfoColumn.AutoIncrement = false;
			brabevex_sessionInfoColumn.DefaultValue = "";
			brabevex_sessionInfoColumn.MaxLength = 150;
			table.Columns.Add(brabevex_sessionInfoColumn);
			// AppLabel
			brabevex_sessionInfoColumn = new DataColumn();
			brabevex_sessionInfoColumn.DataType = System.Type.GetType("System.String");
			brabevex_sessionInfoColumn.ColumnName = "AppLabel";
			brabevex_sessionInfoColumn.ReadOnly = false;
			brabevex_sessionInfoColumn.Unique = false;
			brabevex_sessionInfoColumn.AutoIncrement = false;
			brabevex_sessionInfoColumn.DefaultValue = "";
			brabevex_sessionInfoColumn.MaxLength = 100;
			table.Columns.Add(brabevex_sessionInfoColumn);
			// AppCulture
			brabevex_sessionInfoColumn = new DataColumn();
			brabevex_sessionInfoColumn.DataType = System.Type.GetType("System.String");
			brabevex_sessionInfoColumn.ColumnName = "AppCulture";
			brabevex_sessionInfoColumn.ReadOnly = false;
			brabevex_sessionInfoColumn.Unique = false;
			brabevex_sessionInfoColumn.AutoIncrement = false;
			brabevex_sessionInfoColumn.DefaultValue = "";
			brabevex_sessionInfoColumn.MaxLength = 25;
			table.Columns.Add(brabevex_sessionInfoColumn);
			// AppCVersion
			brabevex_sessionInfoColumn = new DataColumn();
			brabevex_sessionInfoColumn.DataType = System.Type.GetType("System.String");
			brabevex_sessionInfoColumn.ColumnName = "AppCVersion";
			brabevex_sessionInfoColumn.ReadOnly = false;
			brabevex_sessionInfoColumn.Unique = false;
			brabevex_sessionInfoColumn.AutoIncrement = false;
			brabevex_sessionInfoColumn.DefaultValue = "";
			brabevex_sessionInfoColumn.MaxLength = 100;
			table.Columns.Add(brabevex_sessionInfoColumn);
			// AppCtrl
			brabevex_sessionInfoColumn = new DataColumn();
			brabevex_sessionInfoColumn.DataType = System.Type.GetType("System.String");
			brabevex_sessionInfoColumn.ColumnName = "AppCtrl";
			brabevex_sessionInfoColumn.ReadOnly = false;
			brabevex_sessionInfoColumn.Unique = false;
			brabevex_sessionInfoColumn.AutoIncrement = false;
			brabevex_sessionInfoColumn.DefaultValue = "";
			brabevex_sessionInfoColumn.MaxLength = 255;
			table.Columns.Add(brabevex_sessionInfoColumn);
			// RequestType
			brabevex_sessionInfoColumn = new DataColumn();
			brabevex_sessionInfoColumn.DataType = System.Type.GetType("System.Int32");
			brabevex_sessionInfoColumn.ColumnName = "RequestType";
			brabevex_sessionInfoColumn.ReadOnly = false;
			brabevex_sessionInfoColumn.Unique = false;
			brabevex_sessionInfoColumn.AutoIncrement = false;
			// The default of 1 matches the value UpdateAppRowColumns writes when remote server
			// tiers are not used.
			brabevex_sessionInfoColumn.DefaultValue = 1;
			table.Columns.Add(brabevex_sessionInfoColumn);
		}

		/// <summary>
		/// Static method that adjusts the session information to a different session.
		/// </summary>
		/// <param name="sessionInfo">Session information.</param>
		public static void Ajust(DataSet sessionInfo)
		{
			// Returns without changing anything when the set is null, has no "SessionInfo" table,
			// or that table is empty; only the first row is touched.
			DataRow dataRow;
			string userId;
			if (sessionInfo != null)
			{
				if (sessionInfo.Tables.Contains("SessionInfo"))
				{
					if (sessionInfo.Tables["SessionInfo"].Rows.Count > 0)
					{
						dataRow = sessionInfo.Tables["SessionInfo"].Rows[0];
						// Convert.ToString turns DBNull into an empty string, so a missing UserId
						// becomes "" instead of causing Replace to throw.
						userId = Convert.ToString(dataRow["UserId"]);
						// Removes every occurrence of "!c" from the id, for example "u1!c" becomes
						// "u1", and writes the result back into the same row.
						dataRow["UserId"] = userId.Replace("!c","");
						dataRow = null;
					}
				}
			}
		}

		/// <summary>
		/// Static method that retrieves and compresses in a string the session information contained in a BrabevexThreadContext object.
		/// </summary>
		/// <param name="thread">Thread context information.</param>
		/// <returns>String with compressed session information.</returns>
		public static string GetInfo(BrabevexThreadContext thread)
		{
			// Reads from thread.Session and its Application, so both must be set before calling;
			// the result is the zipped string that GetThread turns back into a context.
			BrabevexSessionContext brabevex_sessionInfo;
			BrabevexApplicationContext brabevex_applInfo;
			DataSet brabevex_sessionInfoSet;
			DataRow dataRow;
			brabevex_sessionInfo = thread.Session;
			brabevex_applInfo = brabevex_sessionInfo.Application;
			brabevex_sessionInfoSet = BrabevexSessionInfo.Mount();
			// NewRow gives a detached row that already holds the column defaults; it becomes part
			// of the table only at Rows.Add below.
			dataRow = brabevex_sessionInfoSet.Tables["SessionInfo"].NewRow();
			// The application columns are filled before the session columns; the order does not
			// matter because the two groups never share a column.
			UpdateAppRowColumns(brabevex_applInfo, dataRow);
			dataRow["Id"] = brabevex_sessionInfo.Id;
			dataRow["Sufix"] = brabevex_sessionInfo.ConfigNameSufix;
			dataRow["UserId"] = brabevex_sessionInfo.UserId;
			dataRow["UserPassword"] = brabevex_sessionInfo.UserPassword;
			dataRow["UserCulture"] = brabevex_sessionInfo.UserCulture;
			dataRow["OpenedAt"] = brabevex_sessionInfo.OpenedAt;
			dataRow["UpdatedAt"] = brabevex_sessionInfo.UpdatedAt;
			dataRow["ClosedAt"] = brabevex_sessionInfo.ClosedAt;
			dataRow["FirstLogin"] = brabevex_sessionInfo.FirstLogin;
			dataRow["LastLogin"] = brabevex_sessionInfo.LastLogin;
			brabevex_sessionInfoSet.Tables["SessionInfo"].Rows.Add(dataRow);
			dataRow = null;
			// AcceptChanges moves the added row to the Unchanged state before the set is zipped.
			brabevex_sessionInfoSet.AcceptChanges();
			return BrabevexCompressionBroker.ZipDataSet(brabevex_sessionInfoSet);
		}

		/// <summary>
		/// Static method that retrieves and compresses in a string the application description and connection information.
		/// </summary>
		/// <param name="application">Application context and connection details.</param>
		/// <returns>String with compressed application information.</returns>
		public static string GetApplicationInfo(BrabevexApplicationContext application)
		{
			// Follows the same pattern as GetInfo, but the set carries only the application
			// columns and no session fields.
			DataSet brabevex_applInfo;
			DataRow dataRow;
			brabevex_applInfo = BrabevexSessionInfo.MountAppInfo();
			dataRow = brabevex_applInfo.Tables["AppInfo"].NewRow();
			UpdateAppRowColumns(application, dataRow);
			brabevex_applInfo.Tables["AppInfo"].Rows.Add(dataRow);
			dataRow = null;
			brabevex_applInfo.AcceptChanges();
			return BrabevexCompressionBroker.ZipDataSet(brabevex_applInfo);
		}

		/// <summary>
		/// AppClCVersion is stored in column "AppCVersion" and AppControl in "AppCtrl";
		/// UpdateAppProperties uses the same mapping in reverse. RequestType becomes 2 when
		/// UseRemoteServerTiers is true and 1 otherwise.
		/// </summary>
		private static void UpdateAppRowColumns(BrabevexApplicationContext application, DataRow objRow)
		{
			objRow["AppId"] = application.AppId;
			objRow["AppName"] = application.AppName;
			objRow["AppSpc"] = application.AppSpc;
			objRow["AppAsm"] = application.AppAsm;
			objRow["AppLabel"] = application.AppLabel;
			objRow["AppCulture"] = application.AppCulture;
			objRow["AppCVersion"] = application.AppClCVersion;
			objRow["AppCtrl"] = application.AppControl;
			if (application.UseRemoteServerTiers) objRow["RequestType"] = 2;
			else objRow["RequestType"] = 1;
		}

		/// <summary>
		/// Static method that retrieves and uncompresses session information from a string into a BrabevexThreadContext object.
		/// </summary>
		/// <param name="sessionInfo">String with compressed session information.</param>
		/// <returns>BrabevexThreadContext object.</returns>
		public static BrabevexThreadContext GetThread(string sessionInfo)
		{
			// Always returns a new thread context built on a new session and application. If the
			// string unzips to null, has no "SessionInfo" table or has no rows, those objects keep
			// the state their constructors gave them. The custom values table is not read here.
			BrabevexApplicationContext brabevex_applInfo;
			BrabevexSessionContext brabevex_sessionInfo;
			BrabevexThreadContext brabevex_thread;
			DataSet brabevex_sessionInfoSet;
			DataRow dataRow;
			brabevex_applInfo = new BrabevexApplicationContext();
			brabevex_sessionInfo = new BrabevexSessionContext(brabevex_applInfo);
			brabevex_thread = new BrabevexThreadContext(brabevex_sessionInfo);
			brabevex_sessionInfoSet = BrabevexCompressionBroker.UnZipDataSet(sessionInfo);
			if (brabevex_sessionInfoSet != null)
			{
				if (brabevex_sessionInfoSet.Tables.Contains("SessionInfo"))
				{
					if (brabevex_sessionInfoSet.Tables["SessionInfo"].Rows.Count > 0)
					{
						dataRow = brabevex_sessionInfoSet.Tables["SessionInfo"].Rows[0];
						// Convert.ToInt32 throws on DBNull, so the row must carry an AppId; the
						// string properties simply become "" when their column is DBNull.
						UpdateAppProperties(dataRow, brabevex_applInfo);
						// The string fields are assigned without a null check because
						// Convert.ToString maps DBNull to "".
						brabevex_sessionInfo.Id = Convert.ToString(dataRow["Id"]);
						brabevex_sessionInfo.ConfigNameSufix = Convert.ToString(dataRow["Sufix"]);
						brabevex_sessionInfo.UserId = Convert.ToString(dataRow["UserId"]);
						brabevex_sessionInfo.UserPassword = Convert.ToString(dataRow["UserPassword"]);
						brabevex_sessionInfo.UserCulture = Convert.ToString(dataRow["UserCulture"]);
						// Convert.ToDateTime throws on DBNull, so each date is copied only when
						// present; otherwise the session keeps the value its constructor set.
						if (dataRow["OpenedAt"] != System.DBNull.Value)
						{
							brabevex_sessionInfo.OpenedAt = Convert.ToDateTime(dataRow["OpenedAt"]);
						}
						if (dataRow["UpdatedAt"] != System.DBNull.Value)
						{
							brabevex_sessionInfo.UpdatedAt = Convert.ToDateTime(dataRow["UpdatedAt"]);
						}
						if (dataRow["ClosedAt"] != System.DBNull.Value)
						{
							brabevex_sessionInfo.ClosedAt = Convert.ToDateTime(dataRow["ClosedAt"]);
						}
						if (dataRow["FirstLogin"] != System.DBNull.Value)
						{
							brabevex_sessionInfo.FirstLogin = Convert.ToDateTime(dataRow["FirstLogin"]);
						}
						if (dataRow["LastLogin"] != System.DBNull.Value)
						{
							brabevex_sessionInfo.LastLogin = Convert.ToDateTime(dataRow["LastLogin"]);
						}
					}
				}
			}
			return brabevex_thread;
		}

		/// <summary>
		/// Static method that updates the application description and connection information from a string into a BrabevexApplicationContext object.
		/// </summary>
		/// <param name="appInfo">String with compressed application information.</param>
		/// <param name="application">BrabevexApplicationContext object to update.</param>
		public static void UpdateApplication(string appInfo, BrabevexApplicationContext application)
		{
			// The && chain short-circuits, so the Tables indexer is never reached on a null set or
			// a missing table; when any check fails the application object is left unchanged.
			DataSet brabevex_appInfoSet;
			DataRow dataRow;
			brabevex_appInfoSet = BrabevexCompressionBroker.UnZipDataSet(appInfo);
			if (brabevex_appInfoSet != null && brabevex_appInfoSet.Tables.Contains("AppInfo") && brabevex_appInfoSet.Tables["AppInfo"].Rows.Count>0)
			{
				dataRow = brabevex_appInfoSet.Tables["AppInfo"].Rows[0];
				UpdateAppProperties(dataRow, application);
			}
		}

		/// <summary>
		/// Reverses UpdateAppRowColumns for the eight description fields; RequestType is not copied
		/// back into the application object.
		/// </summary>
		static void UpdateAppProperties(DataRow objRow, BrabevexApplicationContext application)
		{
			application.AppId = Convert.ToInt32(objRow["AppId"]);
			application.AppName = Convert.ToString(objRow["AppName"]);
			application.AppSpc = Convert.ToString(objRow["AppSpc"]);
			application.AppAsm = Convert.ToString(objRow["AppAsm"]);
			application.AppLabel = Convert.ToString(objRow["AppLabel"]);
			application.AppCulture = Convert.ToString(objRow["AppCulture"]);
			application.AppClCVersion = Convert.ToString(objRow["AppCVersion"]);
			application.AppControl = Convert.ToString(objRow["AppCtrl"]);
		}

		/// <summary>
		/// Static method that updates the session information returned by login operation into a BrabevexThreadContext object.
		/// </summary>
		/// <param name="loginInfo">Session information returned by login operation.</param>
		/// <param name="thread">BrabevexThreadContext object to update.</param>
		public static void UpdateLoginInfo(DataSet loginInfo, BrabevexThreadContext thread)
		{
			// Reads the first row of a "BrabevexLogin" table, whose password column is named
			// "UserPwd" rather than "UserPassword" as in SessionInfo. Each guarded field keeps its
			// current session value when the column is DBNull.
			BrabevexSessionContext session;
			DataRow dataRow;
			if (loginInfo != null)
			{
				if (loginInfo.Tables.Contains("BrabevexLogin") && loginInfo.Tables["BrabevexLogin"].Rows.Count > 0)
				{
					session = thread.Session;
					dataRow = loginInfo.Tables["BrabevexLogin"].Rows[0];
					if (dataRow["Id"] != System.DBNull.Value) session.Id = Convert.ToString(dataRow["Id"]);
					if (dataRow["UserId"] != System.DBNull.Value) session.UserId = Convert.ToString(dataRow["UserId"]);
					if (dataRow["UserPwd"] != System.DBNull.Value) session.UserPassword = Convert.ToString(dataRow["UserPwd"]);
					// UserName is not guarded: a DBNull value makes the session's UserName an
					// empty string.
					session.UserName = Convert.ToString(dataRow["UserName"]);
					if (dataRow["OpenedAt"] != System.DBNull.Value) session.OpenedAt = Convert.ToDateTime(dataRow["OpenedAt"]);
					if (dataRow["UpdatedAt"] != System.DBNull.Value) session.UpdatedAt = Convert.ToDateTime(dataRow["UpdatedAt"]);
					if (dataRow["ClosedAt"] != System.DBNull.Value) session.ClosedAt = Convert.ToDateTime(dataRow["ClosedAt"]);
					if (dataRow["FirstLogin"] != System.DBNull.Value) session.FirstLogin = Convert.ToDateTime(dataRow["FirstLogin"]);
					if (dataRow["LastLogin"] != System.DBNull.Value) session.LastLogin = Convert.ToDateTime(dataRow["LastLogin"]);
					// A title complement is stored with a leading separator, so "Sales" becomes "
					// - Sales"; when the column is DBNull the complement is reset to "" instead of
					// keeping an earlier value.
					if (dataRow["TitleCompl"] != System.DBNull.Value) session.Application.AppTitleComplement = " - " + Convert.ToString(dataRow["TitleCompl"]);
					else session.Application.AppTitleComplement = "";
					// SelTopLimit is converted without a DBNull check, and Convert.ToInt32 throws
					// on DBNull, so the login row must always carry a value for it.
					session.Application.SelTopLimit = Convert.ToInt32(dataRow["SelTopLimit"]);
				}
			}
		}
	}
}
