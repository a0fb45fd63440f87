using System;
using System.Collections;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Client.Data;
using Brabevex.Client.Component.Atomics;

namespace Brabevex
{
	/// <summary>
	/// Reads and writes the framework columns of an object row: its event (BrabevexObj_Ev), its
	/// log of new values by column (BrabevexObj_Lg), the log's field definitions (BrabevexObj_Ld)
	/// and the link to its type row (BrabevexObj_Rf; the type row links back through Rf).
	/// </summary>
	public class BrabevexDataRow
	{
		private const string EV = "BrabevexObj_Ev";
		private const string LG = "BrabevexObj_Lg";
		private const string LD = "BrabevexObj_Ld";
		private const string RF = "BrabevexObj_Rf";

		private static object Get(DataRow row, string column)
		{
			if (row == null || !row.Table.Columns.Contains(column))
				return null;
			object value = row[column];
			return value == System.DBNull.Value ? null : value;
		}

		private static bool IsDataColumn(DataColumn column)
		{
			return !column.ColumnName.StartsWith("BrabevexObj_") && column.ColumnName != "Rf";
		}

		public static TELOSOBJECT_EVENT_TYPE GetEventType(DataRow row)
		{
			if (row == null)
				return TELOSOBJECT_EVENT_TYPE.TELOSUNDEFINED;
			object value = Get(row, EV);
			return value == null ? TELOSOBJECT_EVENT_TYPE.TELOSNONE : (TELOSOBJECT_EVENT_TYPE)Convert.ToInt16(value);
		}

		public static void SetEventType(DataRow row, TELOSOBJECT_EVENT_TYPE eventType)
		{
			row[EV] = Convert.ToInt16(eventType);
		}

		public static BrabevexHashTable GetLog(DataRow row)
		{
			return Get(row, LG) as BrabevexHashTable;
		}

		public static void SetLog(DataRow row, object log)
		{
			row[LG] = log ?? System.DBNull.Value;
		}

		public static BrabevexHashTable GetLd(DataRow row)
		{
			return Get(row, LD) as BrabevexHashTable;
		}

		public static void SetLd(DataRow row, object logDef)
		{
			row[LD] = logDef ?? System.DBNull.Value;
		}

		public static Hashtable GetGLog(DataRow row)
		{
			return Get(row, LG) as Hashtable;
		}

		public static Hashtable GetGLd(DataRow row)
		{
			return Get(row, LD) as Hashtable;
		}

		/// <summary>Stamps a row with its event, log and log definitions.</summary>
		public static void SetBrabevexInfo(DataRow row, TELOSOBJECT_EVENT_TYPE eventType, BrabevexHashTable log, BrabevexHashTable logDef, DataSet typeSet, Brabevex.Context.BrabevexThreadContext thread)
		{
			SetEventType(row, eventType);
			SetLog(row, log);
			SetLd(row, logDef);
			// A new object gets its type row at once, under a provisional key and code (negative, unique in this run) that
			// the saving path matches and the server's answer replaces.
			string typeName = row.Table.ExtendedProperties.Contains("TypeName") ? Convert.ToString(row.Table.ExtendedProperties["TypeName"]) : row.Table.TableName;
			if (GetTypeRef(row) == null && row.Table.Columns.Contains(RF) && typeSet != null && typeSet.Tables.Contains(typeName))
			{
				DataTable typeTable = typeSet.Tables[typeName];
				// a tree row's own provisional key (negative) is its type key too: child rows refer to it
				string pkName = Convert.ToString(row.Table.ExtendedProperties["PKey"]);
				object pk = pkName.Length > 0 && row.Table.Columns.Contains(pkName) && row[pkName] is int && (int)row[pkName] < 0
					? row[pkName] : System.Threading.Interlocked.Decrement(ref provisionalKey);
				if (typeTable.Columns.Contains("PK") && typeTable.Columns["PK"].DataType != typeof(object))
					pk = Convert.ChangeType(pk, typeTable.Columns["PK"].DataType);
				string ek = Convert.ToString(pk);
				UpdateTypeRef(ref row, pk, ek, ek, "", null, typeTable, false, thread);
			}
		}

		private static int provisionalKey = 0;

		/// <summary>The value of a column: the logged new value when there is one, else the row's.</summary>
		public static object GetColValue(DataRow row, BrabevexHashTable log, string column)
		{
			if (log != null && log.Contains(column))
				return log[column];
			return row[column];
		}

		/// <summary>Writes the logged new values into the row's columns, so the row carries them.</summary>
		public static void MarshallLog(DataRow row)
		{
			Hashtable log = GetGLog(row);
			if (log == null)
				return;
			foreach (DictionaryEntry entry in log)
			{
				string name = Convert.ToString(entry.Key);
				if (!row.Table.Columns.Contains(name))
					continue;
				DataColumn column = row.Table.Columns[name];
				if (column.AutoIncrement || column.ReadOnly)
					continue;
				object value = entry.Value ?? System.DBNull.Value;
				if (value != System.DBNull.Value && column.DataType != typeof(object) && !column.DataType.IsInstanceOfType(value))
					value = Convert.ToString(value).Length == 0 ? System.DBNull.Value : Convert.ChangeType(value, column.DataType);
				row[column] = value;
			}
		}

		/// <summary>
		/// Logs every data column of a new row that has a value but no logged one, so the whole
		/// object is sent; the column caption labels it.
		/// </summary>
		public static void Complete(DataRow row, Brabevex.Context.BrabevexThreadContext thread)
		{
			BrabevexHashTable log = GetLog(row);
			BrabevexHashTable logDef = GetLd(row);
			if (log == null)
				return;
			foreach (DataColumn column in row.Table.Columns)
			{
				if (!IsDataColumn(column) || column.AutoIncrement || log.Contains(column.ColumnName) || row[column] == System.DBNull.Value)
					continue;
				log[column.ColumnName] = row[column];
				if (logDef != null && !logDef.Contains(column.ColumnName))
					BrabevexRowLogDef.SetItem(column.ColumnName, column.ColumnName, column.Caption, logDef);
			}
		}

		/// <summary>
		/// Logs the values of a filter's fields into the row (Source, else Field, names the column).
		/// Form filters always win; the others fill only columns not yet logged.
		/// </summary>
		public static void SetFilterValues(DataRow row, DataTable filterFields, bool formFilters, Brabevex.Context.BrabevexThreadContext thread)
		{
			BrabevexHashTable log = GetLog(row);
			BrabevexHashTable logDef = GetLd(row);
			if (log == null || filterFields == null)
				return;
			foreach (DataRow field in filterFields.Rows)
			{
				string name = filterFields.Columns.Contains("Source") ? Convert.ToString(field["Source"]) : "";
				if (name.Length == 0)
					name = Convert.ToString(field["Field"]);
				if (!row.Table.Columns.Contains(name) || field["PK"] == System.DBNull.Value)
					continue;
				if (!formFilters && log.Contains(name))
					continue;
				log[name] = field["PK"];
				// the row carries it too: the grid's view and the master's relation select the row by it
				DataColumn column = row.Table.Columns[name];
				if (!column.ReadOnly && !column.AutoIncrement)
					row[column] = column.DataType == typeof(object) || column.DataType.IsInstanceOfType(field["PK"]) ? field["PK"] : Convert.ChangeType(field["PK"], column.DataType);
				if (logDef != null)
					BrabevexRowLogDef.SetItem(name, Convert.ToString(field["Field"]), Convert.ToString(field["Label"]), logDef);
			}
		}

		/// <summary>The key of an object row, from the column its table names in ExtendedProperties "PKey".</summary>
		public static object GetPK(DataRow row)
		{
			return GetPK(row, BrabevexDataTable.GetPkName(row.Table));
		}

		public static object GetPK(DataRow row, string pkName)
		{
			if (row == null || string.IsNullOrEmpty(pkName) || !row.Table.Columns.Contains(pkName))
				return null;
			return row[pkName];
		}

		/// <summary>The key of an object row: its type row's PK when it has one, else its key column.</summary>
		public static object GetPK(DataRow row, DataSet typeSet)
		{
			DataRow typeRow = GetTypeRef(row);
			if (typeRow != null)
				return typeRow["PK"];
			return GetPK(row);
		}

		/// <summary>The type row of an object row; null when it has none.</summary>
		public static DataRow GetTypeRef(DataRow row)
		{
			return Get(row, RF) as DataRow;
		}

		public static object GetTypeRefValue(DataRow typeRow, EDITABLE_COMPON_VALUE_TYPE valueTp)
		{
			if (typeRow == null)
				return null;
			// By value: the enum's other-version aliases (CurrentValue, EKEYS) share values, so ToString() may name an alias.
			string[] columns = { "PK", "EK", "EK_PF", "PF" };
			return typeRow[columns[(int)valueTp - 1]];
		}

		/// <summary>
		/// The permissions kept in a type row (BrabevexObj_Pm, as BrabevexHashTable.ToString writes them); null when
		/// the row holds none (the server restricts nothing: the form's permissions apply).
		/// </summary>
		public static BrabevexHashTable GetPermissions(DataRow typeRow)
		{
			string text = typeRow.Table.Columns.Contains("BrabevexObj_Pm") ? Convert.ToString(typeRow["BrabevexObj_Pm"]) : "";
			if (text.Length == 0)
				return null;
			BrabevexHashTable permissions = new BrabevexHashTable(5);
			permissions.LoadString(text);
			return permissions;
		}

		/// <summary>The type row in typeTable of the key the object row holds in column pkName.</summary>
		public static DataRow FindTypeRow(DataRow row, DataTable typeTable, string pkName)
		{
			return BrabevexType.FindObject(typeTable, row[pkName], null);
		}

		/// <summary>
		/// Adds (or, with canOverride, updates) the type row of pk in typeTable and, when objectRow
		/// is given, links the two; objectRow comes back as given.
		/// </summary>
		public static void UpdateTypeRef(ref DataRow objectRow, object pk, string ek, string ekPF, string pf, string permissions, DataTable typeTable, bool canOverride, Brabevex.Context.BrabevexThreadContext thread)
		{
			BrabevexType.AddObject(typeTable, pk, ek, ekPF, pf, permissions, canOverride, thread);
			DataRow typeRow = BrabevexType.FindObject(typeTable, pk, thread);
			if (objectRow != null && typeRow != null)
			{
				objectRow[RF] = typeRow;
				if (typeTable.Columns.Contains("Rf"))
					typeRow["Rf"] = objectRow;
			}
		}

		/// <summary>Removes the type row of an object row and the link to it.</summary>
		public static void RemoveTypeRef(DataRow row)
		{
			DataRow typeRow = GetTypeRef(row);
			if (typeRow == null)
				return;
			if (typeRow.RowState != DataRowState.Detached && typeRow.RowState != DataRowState.Deleted)
				typeRow.Table.Rows.Remove(typeRow);
			if (row.RowState != DataRowState.Detached && row.RowState != DataRowState.Deleted)
				row[RF] = System.DBNull.Value;
		}

		/// <summary>
		/// Unlinks an object row and its children (through table's child relations) from their type
		/// rows; with deleting, the type rows are removed too.
		/// </summary>
		public static void RemoveTypeRefTree(DataRow row, DataTable table, DataSet objSet, int level, bool deleting)
		{
			if (row == null || row.RowState == DataRowState.Detached || row.RowState == DataRowState.Deleted)
				return;
			foreach (DataRelation relation in row.Table.ChildRelations) // the caller's table may be a copy's
				foreach (DataRow child in row.GetChildRows(relation))
					RemoveTypeRefTree(child, relation.ChildTable, objSet, level + 1, deleting);
			if (deleting)
				RemoveTypeRef(row);
			else
			{
				DataRow typeRow = GetTypeRef(row);
				if (typeRow != null && typeRow.Table.Columns.Contains("Rf") && typeRow.RowState != DataRowState.Detached && typeRow.RowState != DataRowState.Deleted)
					typeRow["Rf"] = System.DBNull.Value;
				if (row.Table.Columns.Contains(RF))
					row[RF] = System.DBNull.Value;
			}
		}
	}
}
