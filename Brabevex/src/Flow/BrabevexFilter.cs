/*
 * Builds and reads a filter DataSet: BrabevexGroup and BrabevexRow tables plus the BrabevexField
 * table from BrabevexSessionFilter, linked by the relations Fields, Rows, SubGroups and SubRows.
 * CreateMainRow adds the required "BrabevexMain" group with its first row, and CreateSimpleField
 * hangs field values on a row by its AutoId. Readers then turn a row's fields into a name-to-value
 * table, a single field row into an SQL condition, or the main row and its owned sub-rows into a
 * separate DTO DataSet. Most readers catch every exception and return null or an empty result
 * instead of throwing.
 */
namespace Brabevex.Flow
{
	using System;
	using System.Data;
	using Brabevex.Collections;

    public class BrabevexFilter
	{
		#region MountSet

		public static DataSet MountSet ()
		{
			return BrabevexFilter.MountSet (false);
		}

		/// <summary>
		/// With withMainRow false the returned set has the schema but no rows, and CreateMainRow
		/// must be called before GetFieldsValues or GetDtoMainRow can find anything.
		/// </summary>
		public static DataSet MountSet (bool withMainRow)
		{
			// Create the main dataset
			DataSet filterSet = new DataSet ("FilterSet");

			// Add the Group Table
			DataTable table = new DataTable ("BrabevexGroup");
			filterSet.Tables.Add (table);

			DataColumn column;

			// Create the AutoId column
			column = new DataColumn ();
			column.ColumnName = "AutoId";
			column.ReadOnly = false;
			column.Unique = true;
			// AutoIncrement keeps the DataColumn defaults of seed 0 and step 1, so the first group
			// gets AutoId 0; this is why -1 and not 0 marks "no owner" further down.
			column.AutoIncrement = true;
			column.DataType = System.Type.GetType ("System.Int32");
			table.Columns.Add (column);
			
			// Create the Name column
			column = new DataColumn ();
			column.ColumnName = "Name";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.AllowDBNull = false;
			column.DataType = System.Type.GetType ("System.String");
			// A Name longer than 35 characters is rejected when assigned, so group names, which
			// also become DTO table names, must fit.
			column.MaxLength = 35;
			table.Columns.Add (column);

			// Create the Owner column
			column = new DataColumn ();
			column.ColumnName = "Owner";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType ("System.Int32");
			// Null for a top-level group such as BrabevexMain; otherwise the AutoId of the parent
			// group through the SubGroups relation.
			table.Columns.Add (column);

			// make the AutoId column the primary key column.
			DataColumn[] pkColumn = new DataColumn[1];
			pkColumn[0] = table.Columns["AutoId"];
			table.PrimaryKey = pkColumn;

			// Add the row table
			table = new DataTable  ("BrabevexRow");
			filterSet.Tables.Add (table);

			// Create the AutoId column
			column = new DataColumn ();
			column.ColumnName = "AutoId";
			column.ReadOnly = false;
			column.Unique = true;
			column.AutoIncrement = true;
			column.DataType = System.Type.GetType ("System.Int32");
			table.Columns.Add (column);

			// Create the Group column
			column = new DataColumn ();
			column.ColumnName = "Group";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.AllowDBNull = false;
			column.DataType = System.Type.GetType ("System.Int32");
			// Required: every filter row must point at an existing group, enforced by the Rows
			// relation's foreign key.
			table.Columns.Add (column);

			// Create the Seq column
			column = new DataColumn ();
			column.ColumnName = "Seq";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.AllowDBNull = false;
			column.DataType = System.Type.GetType ("System.Int32");
			table.Columns.Add (column);

			// Create the Owner column
			column = new DataColumn ();
			column.ColumnName = "Owner";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType ("System.Int32");
			table.Columns.Add (column);

			// make the AutoId column the primary key column.
			pkColumn = new DataColumn [] {table.Columns["AutoId"]};
			table.PrimaryKey = pkColumn;

			// Add the field table
			filterSet.Tables.Add (BrabevexSessionFilter.MountFilterTable ());

			DataColumn parentCols, childCols;
			DataRelation relation;

			// Add a relation between the Fields and their Rows
			parentCols = filterSet.Tables["BrabevexRow"].Columns["AutoId"];
			childCols = filterSet.Tables["BrabevexField"].Columns["Row"];
			relation = new DataRelation ("Fields", parentCols, childCols);
			// The DataRelation constructor also creates a unique constraint on the parent column
			// and a foreign key on the child, so groups must be added before their rows and rows
			// before their fields.
			filterSet.Relations.Add (relation);
			
			// Add a relation between the Rows and their Groups
			parentCols = filterSet.Tables["BrabevexGroup"].Columns["AutoId"];
			childCols = filterSet.Tables["BrabevexRow"].Columns["Group"];
			relation = new DataRelation ("Rows", parentCols, childCols);
			filterSet.Relations.Add (relation);

			// Add a relation between the Groups and the Parent-Groups
			parentCols = filterSet.Tables["BrabevexGroup"].Columns["AutoId"];
			childCols = filterSet.Tables["BrabevexGroup"].Columns["Owner"];
			relation = new DataRelation ("SubGroups", parentCols, childCols);
			// Self-relation on BrabevexGroup; a null Owner satisfies the foreign key, which is how
			// root groups exist.
			filterSet.Relations.Add (relation);

			// Add a relation between the Rows and their Parent-Rows
			parentCols = filterSet.Tables["BrabevexRow"].Columns["AutoId"];
			childCols = filterSet.Tables["BrabevexRow"].Columns["Owner"];
			relation = new DataRelation ("SubRows", parentCols, childCols);
			filterSet.Relations.Add (relation);

			column = null;
			table = null;
			pkColumn = null;
			parentCols = null;
			childCols = null;
			relation = null;

			// Create the require Main SubTree
			if (withMainRow)
			{
				CreateMainRow (filterSet);
			}

			return filterSet;
		}

		/// <summary>
		/// Returns the AutoId of the new BrabevexRow, the rowId CreateSimpleField expects; on a
		/// fresh set that is 0. Call once per set: a second call adds another BrabevexMain group
		/// and GetMainRow, which requires exactly one, then finds none.
		/// </summary>
		public static int CreateMainRow (DataSet filterSet)
		{
			DataTable groupTable = filterSet.Tables["BrabevexGroup"];
			DataRow groupRow = groupTable.NewRow ();
			groupRow["Name"] = "BrabevexMain";
			groupTable.Rows.Add (groupRow);
			// The group must be in the table before its AutoId is used, because the new row's
			// Group value is checked against the group table by the Rows relation.
			int groupId = Convert.ToInt32(groupRow["AutoId"]);
			
			DataTable filterTable = filterSet.Tables["BrabevexRow"];
			DataRow filterRow = filterTable.NewRow ();
			filterRow["Group"] = groupId;
			filterRow["Seq"] = 0;
			filterTable.Rows.Add (filterRow);
			int filterRowId = Convert.ToInt32(filterRow["AutoId"]);

			filterRow = null;
			filterTable = null;
			return filterRowId;
		}

		#endregion

		/// <summary>
		/// rowId is a BrabevexRow AutoId, e.g. the value CreateMainRow returned; the field is
		/// written to the BrabevexField table.
		/// </summary>
		public static void CreateSimpleField (int rowId, string fieldName, object vl, DataSet filterSet)
		{
			BrabevexSessionFilter.CreateSimpleFilter (rowId, fieldName, vl, filterSet.Tables["BrabevexField"]);
		}

		public static BrabevexHashTable GetFieldsValues (DataSet filterSet)
		{
			// When there is no main row the overload receives null and returns an empty table.
			return GetFieldsValues (filterSet, GetMainRow (filterSet) );
		}

		private static DataRow GetMainRow (DataSet filterSet)
		{
			DataRow result = null;
			try
			{
				DataTable groupTable = filterSet.Tables["BrabevexGroup"];
				DataTable filterTable = filterSet.Tables["BrabevexRow"];
				DataRow aux = null;

				// Exactly one BrabevexMain group is required; with zero or several the result
				// stays null. Of that group's rows only the first that Select returns is used.
				DataRow[] rows = groupTable.Select ("Name = 'BrabevexMain'");
				if (rows != null && rows.Length == 1)
				{
					aux = rows[0];
					rows = filterTable.Select ("Group = " + Convert.ToInt32(aux["AutoId"]));
					if (rows != null && rows.Length > 0)
					{
						result = rows[0];
					}
				}

				groupTable = null;
				filterTable = null;
				aux = null;
				rows = null;
			}
			catch {}
			return result;
		}

		private static DataRow GetGroup (int groupId, DataSet filterSet)
		{
			try
			{
				DataRow[] rows = filterSet.Tables["BrabevexGroup"].Select ("AutoId = " + groupId);
				if (rows.Length == 1)
				{
					return rows[0];
				}
			}
			catch {}

			return null;
		}

		public static string GetRowGroupName (DataSet filterSet, DataRow filterRow)
		{
			string result = "";
			if (filterRow != null)
			{
				try
				{
					// A row with no Group yields "".
					if (filterRow["Group"] != System.DBNull.Value && filterRow["Group"] != null)
					{
						int groupId = Convert.ToInt32 (filterRow["Group"]);
						DataRow groupRow = GetGroup (groupId, filterSet);
						if (groupRow != null)
						{
							result = Convert.ToString (groupRow["Name"]);
						}
					}
				}
				catch {}
			}
			return result;
		}

		public static BrabevexHashTable GetFieldsValues (DataSet filterSet, DataRow filterRow)
		{
			BrabevexHashTable result = new BrabevexHashTable(10);
			DataRow[] fieldsRows;
			DataTable fieldsTable;

			if (filterRow != null)
			{
				try
				{
					fieldsTable = filterSet.Tables["BrabevexField"];
					fieldsRows = fieldsTable.Select ("Row = " + Convert.ToInt32 (filterRow["AutoId"]));
					foreach (DataRow filterField in fieldsRows)
					{
						// Keyed by field name with the raw PK value, which may be DBNull; a
						// repeated field name keeps the last value Select returned.
						result[Convert.ToString(filterField["Field"])] = filterField["PK"];
					}

					fieldsTable = null;
					fieldsRows = null;
				}
				catch {}
			}

			return result;
		}
        
		public static DataRowCollection GetGroups (DataSet filterSet)
		{
			return filterSet.Tables["BrabevexGroup"].Rows;
		}

		/// <summary>
		/// filterRow is a BrabevexField row and rowPos its position in the condition; position 0
		/// gets no connector. Example: rowPos 1, LOp "", Source "", Field "Cd", COp "", PK "O'Neil"
		/// gives " AND Cd = 'O''Neil'". Source wins over Field when set; the value is always
		/// written as a quoted literal with quotes doubled.
		/// </summary>
		public static string GetSql (DataRow filterRow, int rowPos)
		{
			string field;
			string result = "";
			string op;
			string fieldDelimiter = "'";
			string filterValue;


			if (rowPos > 0)
			{
				string lineOp;
				lineOp = Convert.ToString (filterRow["LOp"]);
				if (lineOp.Length == 0)
				{
					lineOp = "AND";
				}

				result = result + " " + lineOp + " ";
			}

			field = Convert.ToString (filterRow["Source"]);
			if (field.Length == 0)
			{
				field = Convert.ToString (filterRow["Field"]);
			}

			op = Convert.ToString (filterRow["COp"]);
			if (op.Length == 0)
			{
				op = "=";
			}

			// Convert.ToString maps DBNull to "", so a null or empty PK renders "Cd IS NULL"
			// whatever COp holds.
			filterValue = Convert.ToString (filterRow["PK"]);
			if (filterValue.Length == 0)
			{
				result = result + field + " IS NULL";
			}
			else
			{
				result = result + field + " " + op + " " + fieldDelimiter + filterValue.Replace ("'", "''") + fieldDelimiter;
			}

			return result;
		}

		/// <summary>
		/// Returns the row of a new "Main" table in a new DataSet "DtoSet"; the child tables built
		/// from sub-groups live in the same set, reachable through the row's Table.DataSet. Null
		/// when there is no main row or the table can't be built.
		/// </summary>
		public static DataRow GetDtoMainRow (DataSet filterSet)
		{
			DataRow result = null;
			DataRow mainRow;
			DataTable dtoTable;

			mainRow = GetMainRow (filterSet);
			if (mainRow != null)
			{
				DataSet dtoSet = new DataSet ("DtoSet");
				dtoTable = MountDtoTable (filterSet, mainRow, dtoSet, "Main", false);
				if (dtoTable != null)
				{
					result = GetDtoRow (mainRow, filterSet, dtoTable, -1);
				}
			}
			return result;
		}

		/// <summary>
		/// Goes one level down only: for each sub-group of this row's group it copies the rows
		/// whose Owner is this row's AutoId into a table named after that group, tagging each with
		/// BrabevexOwner; those copied rows' own children are not visited.
		/// </summary>
		private static DataRow GetDtoRow (DataRow filterRow, DataSet filterSet, DataTable dtoTable, int owner)
		{
			DataRow newDtoRow = null;
			bool first = true;
			DataTable newDtoTable = null;
			DataRow relatedRow;
			int autoId;
			DataRow groupRow;
			string childTable;

			if (filterRow != null)
			{
				newDtoRow = MountDtoRow (filterSet, filterRow, dtoTable, owner);
				if (newDtoRow != null)
				{
					autoId = Convert.ToInt32 (filterRow["AutoId"]);
					groupRow = GetGroup (Convert.ToInt32(filterRow["Group"]), filterSet);
					if (groupRow != null)
					{
						foreach (DataRow childGroup in groupRow.GetChildRows ("SubGroups"))
						{
							first = true;
							childTable = Convert.ToString (childGroup["Name"]);
							foreach (DataRow childFilterRow in childGroup.GetChildRows ("Rows"))
							{
								// Rows with no Owner, or owned by another row, are skipped.
								if (childFilterRow["Owner"] != System.DBNull.Value && Convert.ToInt32(childFilterRow["Owner"]) == autoId)
								{
									if (first)
									{
										// Columns come from the first matching row's fields only;
										// a later row with a field not among them fails in
										// MountDtoRow and is left out.
										newDtoTable = MountDtoTable (filterSet, childFilterRow, dtoTable.DataSet, childTable, true);
										first = false;
									}
									if (newDtoTable != null)
									{
										relatedRow = MountDtoRow (filterSet, childFilterRow, newDtoTable, autoId);
									}
								}
							}
						}
					}
				}
			}

			return newDtoRow;
		}

		private static DataTable MountDtoTable (DataSet filterSet, DataRow filterRow, DataSet dtoSet, string tableName, bool hasOwner)
		{
			DataTable result = null;
			DataColumn column;
			DataRow[] filterFields;
			DataTable filterFieldTable;

			if (filterRow != null)
			{
				try
				{
					filterFieldTable = filterSet.Tables["BrabevexField"];
					filterFields = filterFieldTable.Select ("Row = " + Convert.ToInt32(filterRow["AutoId"]) );
					result = new DataTable (tableName);

					// Add the autoId field.
					column = new DataColumn ();
					// Carries the source BrabevexRow AutoId; unique, so each filter row appears
					// once per DTO table.
					column.ColumnName = "BrabevexId";
					column.ReadOnly = false;
					column.Unique = true;
					column.AutoIncrement = false;
					column.AllowDBNull = false;
					column.DataType = System.Type.GetType ("System.Int32");
					result.Columns.Add (column);

					foreach (DataRow filterField in filterFields)
					{
						column = new DataColumn ();
						column.ColumnName = Convert.ToString (filterField["Field"]);
						column.ReadOnly = false;
						column.Unique = false;
						column.AutoIncrement = false;
						column.AllowDBNull = true;
						// Typed as Object so any PK value fits without conversion.
						column.DataType = System.Type.GetType ("System.Object");
						result.Columns.Add (column);
					}

					if (hasOwner)
					{
						column = new DataColumn ();
						column.ColumnName = "BrabevexOwner";
						column.ReadOnly = false;
						column.Unique = false;
						column.AutoIncrement = false;
						column.AllowDBNull = true;
						column.DataType = System.Type.GetType ("System.Int32");
						result.Columns.Add (column);
					}

					// Fails when dtoSet already has a table of this name, e.g. two sub-groups
					// sharing a Name; the catch then returns null and that group's rows are
					// dropped.
					dtoSet.Tables.Add (result);
				}
				catch { result = null; }
			}
			return result;
		}

		private static DataRow MountDtoRow (DataSet filterSet, DataRow filterRow, DataTable dtoTable, int owner)
		{
			DataRow newDtoRow = null;
			DataRow[] filterFields;
			DataTable filterFieldTable;
			int autoId;

			if (filterRow != null)
			{
				try
				{
					filterFieldTable = filterSet.Tables["BrabevexField"];
					autoId = Convert.ToInt32(filterRow["AutoId"]);
					filterFields = filterFieldTable.Select ("Row = " + autoId);
					newDtoRow = dtoTable.NewRow ();

					newDtoRow["BrabevexId"] = autoId;
					foreach (DataRow filterField in filterFields)
					{
						// The field name must match a column of dtoTable; otherwise the throw is
						// caught and null is returned without adding the row.
						newDtoRow[Convert.ToString(filterField["Field"])] = filterField["PK"];
					}

					// Owners are AutoIds starting at 0, so -1 (from GetDtoMainRow) means none; the
					// Main table has no BrabevexOwner column to fill.
					if (owner >= 0)
					{
						newDtoRow["BrabevexOwner"] = owner;
					}

					dtoTable.Rows.Add (newDtoRow);
				}
				catch { newDtoRow = null; }
			}

			return newDtoRow;
		}

	}
}
