/*
 * Static helpers that prepare DataTables for the object layer. They add bookkeeping columns (Rf,
 * Ev, Lg, Ld, Lk) and data columns, each only when no column of that name exists yet, so repeated
 * calls are harmless. They also merge associated-link tables into the table's extended properties
 * and later flatten them to text. Clone copies rows between tables by matching column names. The
 * type-row methods forward to BrabevexType, and NewTypeRow adds error reporting.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brabevex.Collections;
using Brabevex.Client.Context;
using Brabevex.Flow;
using Brabevex.Reflection;

namespace Brabevex.Client.Data
{
	internal class BrabevexDataTable
	{
		/* ------------------------------------------------------------------------------------ */
		internal static void AddRefCol(DataTable objTable, bool withBrabevexPrefix)
		{
			string sId = "Rf";      // reference to owning BrabevexType
			DataColumn dc;
			// With the prefix the column is named "BrabevexObj_Rf", without it just "Rf"; callers
			// must use the same choice when reading it back.
			if (withBrabevexPrefix) {
				sId = "BrabevexObj_" + sId;
			}
			// The check is by name only. A column that already exists keeps its own type and
			// settings.
			if (!objTable.Columns.Contains(sId))
			{
				dc = new DataColumn();
				dc.ColumnName = sId;
				dc.Caption = "";
				dc.ReadOnly = false;
				dc.Unique = false;
				dc.AutoIncrement = false;
				// Typed as Object so the reference can hold any value. New rows start with DBNull.
				dc.DataType = System.Type.GetType("System.Object");
				dc.DefaultValue = DBNull.Value;
				objTable.Columns.Add(dc);
				dc = null;
			}
		}
		/* ------------------------------------------------------------------------------------ */
		internal static void AddStateCols(DataTable objTable)
		{
			// Each of the three state columns is checked on its own, so a table that already has
			// some of them gets only the missing ones. Ev is a counter starting at 0, while Lg and
			// Ld start as DBNull.
			string sId = "BrabevexObj_Ev";         // EVENT_VERSION
			DataColumn dc;

			if (!objTable.Columns.Contains(sId))
			{
				dc = new DataColumn();
				dc.ColumnName = sId;
				dc.ReadOnly = false;
				dc.Unique = false;
				dc.AutoIncrement = false;
				dc.DataType = System.Type.GetType("System.Int16");
				dc.DefaultValue = Convert.ToInt16(0);
				objTable.Columns.Add(dc);
			}
			sId = "BrabevexObj_Lg";	// original link: PFProvider
			if (!objTable.Columns.Contains(sId))
			{
				dc = new DataColumn();
				dc.ColumnName = sId;
				dc.ReadOnly = false;
				dc.Unique = false;
				dc.AutoIncrement = false;
				dc.DataType = System.Type.GetType("System.Object");
				dc.DefaultValue = DBNull.Value;
				objTable.Columns.Add(dc);
			}
			sId = "BrabevexObj_Ld";	// internal link: DF_KEY
			if (!objTable.Columns.Contains(sId))
			{
				dc = new DataColumn();
				dc.ColumnName = sId;
				dc.ReadOnly = false;
				dc.Unique = false;
				dc.AutoIncrement = false;
				dc.DataType = System.Type.GetType("System.Object");
				dc.DefaultValue = DBNull.Value;
				objTable.Columns.Add(dc);
			}
			dc = null;
		}
		/* ------------------------------------------------------------------------------------ */
		internal static void AddAscLinkCol(DataTable objTable)
		{
			string sId = "BrabevexObj_Lk";      // link with assciated tables
			DataColumn dc;
			if (!objTable.Columns.Contains(sId))
			{
				dc = new DataColumn();
				dc.ColumnName = sId;
				dc.ReadOnly = false;
				dc.Unique = false;
				dc.AutoIncrement = false;
				dc.DataType = System.Type.GetType("System.Object");
				// No DefaultValue is set here, so new rows get the DataColumn default of DBNull.
				objTable.Columns.Add(dc);
			}
			dc = null;
		}
		/* ------------------------------------------------------------------------------------ */
		internal static void AddDataCol(string name, string label, bool isBrabevexCtrl, bool isBrabevexPKey, string pfProvider, bool required, DataTable objTable)
		{
			DataColumn dc;

			// If the name already exists, nothing is changed: the label, type and Required flag of
			// the existing column stay as they are.
			if (!objTable.Columns.Contains(name)) {
				dc = new DataColumn();
				dc.ColumnName = name;
				dc.Caption = label;
				dc.ReadOnly = false;
				// Control columns are typed Int32; all other data columns hold any object.
				if (isBrabevexCtrl) {
					dc.DataType = System.Type.GetType("System.Int32");
				} else {
					dc.DataType = System.Type.GetType("System.Object");
				}
				if (isBrabevexPKey) {
					dc.Unique = true;
					// Turning on AutoIncrement for a non-integer column makes ADO.NET coerce the
					// type to Int32, so a key column ends up Int32 even though it was set to
					// Object.
					dc.AutoIncrement = true;
				} else {
					dc.Unique = false;
					dc.AutoIncrement = false;
				}
				// pfProvider must not be null. An empty string simply skips the PFProvider
				// property.
				if (pfProvider.Length > 0) {
					dc.ExtendedProperties.Add("PFProvider", pfProvider);
				}
				// Required is stored on every new column, even when it is false, so readers can
				// count on the key being present.
				dc.ExtendedProperties["Required"] = required;
				objTable.Columns.Add(dc);
			}
			dc = null;
		}
		/* ------------------------------------------------------------------------------------ */
		internal static void AddAscLinksProperty(DataTable objTable, BrabevexHashTable ascLinks)
		{
			BrabevexHashTable htLinks;
			// An existing link table is reused, so calls merge their links into it. If
			// MarshallAscLinksProperty has already replaced the entry with a string, the cast
			// yields null and the merge cannot proceed. Merging has to happen before marshalling.
			if (objTable.ExtendedProperties.Contains("AscLinks")) {
				htLinks = objTable.ExtendedProperties["AscLinks"] as BrabevexHashTable;
			} else {
				htLinks = new BrabevexHashTable(5);
				objTable.ExtendedProperties["AscLinks"] = htLinks;
			}
			System.Collections.IDictionaryEnumerator enm = ascLinks.GetEnumerator();
			enm.Reset();
			// Copies each incoming pair, overwriting keys that already exist. Example: stored
			// {A:1} merged with {A:2, B:3} becomes {A:2, B:3}. ascLinks must not be null.
			for (int i = 0; i < ascLinks.Count; i++)
			{
				enm.MoveNext();
				htLinks[enm.Key] = enm.Value;
			}
			htLinks = null;
		}
		/* --------------------------------------------------------------------------------------------- */
		internal static void MarshallAscLinksProperty(DataTable objTable)
		{
			if (objTable.ExtendedProperties.Contains("AscLinks")) {
				BrabevexHashTable htLinks = objTable.ExtendedProperties["AscLinks"] as BrabevexHashTable;
				// Swaps the hashtable for its ToString text in place, so the table's AscLinks
				// entry is a string from now on.
				objTable.ExtendedProperties["AscLinks"] = htLinks.ToString();
				htLinks = null;
			}
		}
		/* --------------------------------------------------------------------------------------------- */
		internal static void Clone(DataTable orgTable, DataTable targetTable)
		{
			// The target is emptied first. Its own columns decide what gets copied.
			targetTable.Clear();
			DataRow trOut,
				trIn;
			foreach (DataRow trIn_loopVariable in orgTable.Rows) {
				trIn = trIn_loopVariable;
				trOut = targetTable.NewRow();
				foreach (DataColumn dc in targetTable.Columns) {
					try {
						// If the source lacks a column with this name, or the value cannot be
						// assigned, the cell becomes DBNull. Example: source columns A and B
						// copied into target columns A and C give C = DBNull; B is ignored.
						trOut[dc.ColumnName] = trIn[dc.ColumnName];
					} catch {
						trOut[dc.ColumnName] = DBNull.Value;
					}
				}
				targetTable.Rows.Add(trOut);
			}
			// Marks the copied rows as Unchanged, so they do not show up as pending inserts.
			targetTable.AcceptChanges();
		}
		/* --------------------------------------------------------------------------------------------- */
		internal static string GetId(DataTable objTable)
		{
			return objTable.TableName;
		}
		/* --------------------------------------------------------------------------------------------- */
		internal static string GetTypeTableId(DataTable objTable)
		{
			// The TypeName extended property takes priority; without it the table name is used.
			if (objTable.ExtendedProperties.Contains("TypeName"))
			{
				return Convert.ToString(objTable.ExtendedProperties["TypeName"]);
			} else {
				return objTable.TableName;
			}
		}
		// --------------------------------------------------------------------------------------------- //
		internal static void NewTypeRow(DataTable table, object pk, string ek, string ekPF, string pf, BrabevexThreadContext thread)
		{

			DataRow objectRow;
			try {
				// Only DBNull.Value skips the insert. A null reference is a different value and
				// still goes through.
				if (pk != DBNull.Value) {
					objectRow = null;
					BrabevexDataRow.UpdateTypeRef(ref objectRow, pk, ek, ekPF, pf, null, table, false, thread);
					objectRow = null;
				}
			} catch (System.Exception x) {
				// If the thread has no error number yet, the exception is wrapped in
				// BrabevexUnknownException. The error is then raised as BrabevexCl/19 with a text
				// such as "Orders: 5,A --> msg", shown to the user, and thrown again to the
				// caller.
				if (thread.Exception.Number <= 0) {
					x = new BrabevexUnknownException(x.Message, x);
				}
				thread.Exception.Raise("BrabevexCl", 19, table.TableName + ": " + pk + "," + ek + " --> " + x.Message, x);
				thread.Presentation.ShowSystemException();
				throw x;
			}
		}
		// --------------------------------------------------------------------------------------------- //
		internal static void UpdateTypeRow(DataTable table, object pk, string ek, string ekPF, string pf, BrabevexThreadContext thread)
		{
			// This method and the next three pass their arguments straight to BrabevexType and add
			// no handling of their own.
			Brabevex.Flow.BrabevexType.UpdateObject(table, pk, ek, ekPF, pf, thread);
		}
		// --------------------------------------------------------------------------------------------- //
		internal static void RemoveTypeRow(DataTable table, object pk, BrabevexThreadContext thread)
		{
			Brabevex.Flow.BrabevexType.RemoveObject(table, pk, thread);
		}
		// --------------------------------------------------------------------------------------------- //
		internal static DataRow FindTypeRow(BrabevexProviderInfo pvd, DataSet typeSet, object pk, BrabevexThreadContext thread)
		{
			return Brabevex.Flow.BrabevexType.FindObject(pvd, typeSet, pk, thread);
		}
		// --------------------------------------------------------------------------------------------- //
		internal static DataRow FindTypeRow(DataTable table, object pk, BrabevexThreadContext thread)
		{
			return Brabevex.Flow.BrabevexType.FindObject(table, pk, thread);
		}
		/* --------------------------------------------------------------------------------------------- */
		internal static string GetPkName(DataTable objTable)
		{
			// If the PKey property is missing, Convert.ToString returns an empty string.
			return Convert.ToString(objTable.ExtendedProperties["PKey"]);
		}
	}
}
