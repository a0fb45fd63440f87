/*
 * Builds a five-table DataSet of form, class, instance, attribute and association rows, walks an
 * object row and its child rows over the table's declared child relations, and then either shows
 * the result or sends it. During the walk (GetProposedValuesTree with GetProposedValues) each
 * row's field log decides whether the row counts. In display mode (fillUpTree true) the walk
 * writes instance, attribute, class and assoc rows into a tree from Mount, which Show passes to
 * the presentation layer. In send mode Update walks a copy of the object set, writes links into
 * BrabevexObj_Lk and removes rows with nothing to send. It then strips tables by PopulationType,
 * sends the copy to a remote or local broker and swaps in the reply. The walk shares two tables
 * across recursion, existingObjs keyed by tableId, delimiter and PK, and processedRows keyed by
 * DataRow, and totals its counts through ref counters; Undo reverts a row and its children by
 * clearing logs and resetting or removing rows.
 */
namespace Brabevex.Client.Data
{
	using System;
	using System.Collections;
	using System.Data;
	
	using Brabevex.Event;
	using Brabevex.Collections;
	using Brabevex.Client.Context;
	using Brabevex.Client.Presentation;
	using Brabevex.Client.Requesting;
	using Brabevex.Client.localhost1;
	using Brabevex.Reflection;

	using Brabevex.Compression;

	internal class BrabevexUpdatingTree
	{
		/// <summary>
		/// Returns an empty schema with no rows. The first instance node added gets AutoId 1 and
		/// each later one the next integer, so GetProposedValuesTree can use a positive id to mean
		/// "a node was mounted". The three relations are added to the DataSet, which by default
		/// also creates foreign key constraints. A child value must therefore match an existing
		/// parent key or be null.
		/// </summary>
		internal static DataSet Mount()
		{
			DataSet resp = new DataSet("UpTree");
			DataTable table;
			DataColumn column;
			DataRelation relation;
			DataColumn parentColumn, childColumn;

			#region BrabevexForm

			table = new DataTable("BrabevexForm");
			resp.Tables.Add(table);

			column = new DataColumn();
			column.ColumnName = "Id";
			column.ReadOnly = false;
			column.Unique = true;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.String");
			column.MaxLength = 100;
			table.Columns.Add(column);

			column = new DataColumn();
			column.ColumnName = "AssemblyName";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.String");
			column.MaxLength = 35;
			table.Columns.Add(column);

			column = new DataColumn();
			column.ColumnName = "Namespace";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.String");
			column.MaxLength = 100;
			table.Columns.Add(column);

			column = new DataColumn();
			column.ColumnName = "ClassName";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.String");
			column.MaxLength = 35;
			table.Columns.Add(column);

			table.PrimaryKey = new DataColumn[] { table.Columns["Id"] };
			#endregion

			#region BrabevexClass

			// One row per object table met during the walk, keyed by table name and filled by
			// MountClassDef from the table's ExtendedProperties. String values longer than a
			// column's MaxLength are rejected when assigned.
			table = new DataTable("BrabevexClass");
			resp.Tables.Add(table);

			column = new DataColumn();
			column.ColumnName = "Id";
			column.ReadOnly = false;
			column.Unique = true;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.String");
			column.MaxLength = 100;
			table.Columns.Add(column);

			column = new DataColumn();
			column.ColumnName = "AssemblyName";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.String");
			column.MaxLength = 35;
			table.Columns.Add(column);

			column = new DataColumn();
			column.ColumnName = "Namespace";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.String");
			column.MaxLength = 100;
			table.Columns.Add(column);

			column = new DataColumn();
			column.ColumnName = "ClassName";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.String");
			column.MaxLength = 35;
			table.Columns.Add(column);

			column = new DataColumn();
			column.ColumnName = "PKey";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.String");
			column.MaxLength = 50;
			table.Columns.Add(column);

			column = new DataColumn();
			column.ColumnName = "FormVal";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.String");
			column.MaxLength = 100;
			table.Columns.Add(column);

			table.PrimaryKey = new DataColumn[] { table.Columns["Id"] };
			#endregion

			#region BrabevexInstance

			// One node per mounted object row. Parent holds the container node's AutoId, or stays
			// null for the root. Ev holds the row's event as Int16, and PK is typed Object so key
			// values of any type fit.
			table = new DataTable("BrabevexInstance");
			resp.Tables.Add(table);

			column = new DataColumn();
			column.ColumnName = "AutoId";
			column.ReadOnly = false;
			column.Unique = true;
			column.AutoIncrement = true;
			column.AutoIncrementSeed = 1;
			column.AutoIncrementStep = 1;
			column.DataType = System.Type.GetType("System.Int32");
			table.Columns.Add(column);

			column = new DataColumn();
			column.ColumnName = "Cls";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.String");
			column.MaxLength = 100;
			table.Columns.Add(column);

			column = new DataColumn();
			column.ColumnName = "Parent";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.Int32");
			table.Columns.Add(column);

			column = new DataColumn();
			column.ColumnName = "Label";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.String");
			column.MaxLength = 50;
			table.Columns.Add(column);

			column = new DataColumn();
			column.ColumnName = "Ev";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.Int16");
			table.Columns.Add(column);

			column = new DataColumn();
			column.ColumnName = "PK";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.Object");
			table.Columns.Add(column);

			column = new DataColumn();
			column.ColumnName = "EK";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.String");
			table.Columns.Add(column);

			column = new DataColumn();
			column.ColumnName = "PF";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.String");
			table.Columns.Add(column);

			table.PrimaryKey = new DataColumn[] { table.Columns["AutoId"] };
			#endregion

			#region BrabevexAttribute

			// One row per logged field of an instance. The key is (Instance, Name), so the same
			// field name twice under one instance would raise a constraint error when added.
			table = new DataTable("BrabevexAttribute");
			resp.Tables.Add(table);

			column = new DataColumn();
			column.ColumnName = "Instance";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.Int32");
			table.Columns.Add(column);

			column = new DataColumn();
			column.ColumnName = "Name";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.String");
			column.MaxLength = 35;
			table.Columns.Add(column);

			column = new DataColumn();
			column.ColumnName = "Label";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.String");
			column.MaxLength = 50;
			table.Columns.Add(column);

			column = new DataColumn();
			column.ColumnName = "Type";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.Int16");
			table.Columns.Add(column);

			column = new DataColumn();
			column.ColumnName = "Parent";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.String");
			column.MaxLength = 35;
			table.Columns.Add(column);

			column = new DataColumn();
			column.ColumnName = "PK";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.Object");
			table.Columns.Add(column);

			column = new DataColumn();
			column.ColumnName = "EK";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.String");
			table.Columns.Add(column);

			column = new DataColumn();
			column.ColumnName = "PF";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.String");
			table.Columns.Add(column);

			table.PrimaryKey = new DataColumn[] { 
				table.Columns["Instance"],
				table.Columns["Name"]
			};
			#endregion

			#region BrabevexAssoc

			// Association pairs of class id and link value. InstallAssoc looks the pair up before
			// adding, so repeats are skipped rather than rejected by the composite key.
			table = new DataTable("BrabevexAssoc");
			resp.Tables.Add(table);

			column = new DataColumn();
			column.ColumnName = "Cls";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.String");
			column.MaxLength = 100;
			table.Columns.Add(column);

			column = new DataColumn();
			column.ColumnName = "AttrName";
			column.ReadOnly = false;
			column.Unique = false;
			column.AutoIncrement = false;
			column.DataType = System.Type.GetType("System.String");
			column.MaxLength = 35;
			table.Columns.Add(column);

			table.PrimaryKey = new DataColumn[] { 
				table.Columns["Cls"],
				table.Columns["AttrName"]
			};
			#endregion

			#region Declaring Relations
			// A self relation on BrabevexInstance. Its constraint requires every non-null Parent
			// to be an AutoId already present, which is why a container node is always mounted
			// before the walk recurses into its children.
			parentColumn = resp.Tables["BrabevexInstance"].Columns["AutoId"];
			childColumn = resp.Tables["BrabevexInstance"].Columns["Parent"];
			relation = new DataRelation("Children", parentColumn, childColumn);
			resp.Relations.Add(relation);

			parentColumn = resp.Tables["BrabevexInstance"].Columns["AutoId"];
			childColumn = resp.Tables["BrabevexAttribute"].Columns["Instance"];
			relation = new DataRelation("Attributes", parentColumn, childColumn);
			resp.Relations.Add(relation);

			// An assoc row can only be added once a BrabevexClass row with Id equal to its Cls
			// exists. Show mounts the root class first, and the walk mounts child classes before
			// recursing.
			parentColumn = resp.Tables["BrabevexClass"].Columns["Id"];
			childColumn = resp.Tables["BrabevexAssoc"].Columns["Cls"];
			relation = new DataRelation("Assocs", parentColumn, childColumn);
			resp.Relations.Add(relation);
			#endregion

			column = null; table = null; relation = null;
			parentColumn = null; childColumn = null;

			return resp;
		}

		/// <summary>
		/// Returns the AutoId of the mounted instance node in display mode. In send mode it returns
		/// 1 when the row had child rows to walk and was kept. It returns -1 when the row was
		/// already seen, nothing was mounted, or the row or node was removed. This row's counts,
		/// including those its children add through the ref counters, reach the caller's
		/// upRowsCount and upColsCount only when at least one is non-zero. The Move branch is the
		/// exception and passes nothing up.
		/// </summary>
		internal static int GetProposedValuesTree(DataRow objRow, DataTable objTable, TELOSOBJECT_EVENT_TYPE parentEvent, string treeName, DataSet vlSet, bool fillUpTree, DataSet upTree, string tableId, int ContainerId, string ContainerFullName, string objLabel, DataSet typeSet, BrabevexHashTable existingObjs, BrabevexHashTable processedRows, int level, int upTablesCount, ref int upRowsCount, ref int upColsCount, BrabevexThreadContext thread)
		{
			int mainIId = -1; int objRowsCount;
			DataRow mainRow = null; BrabevexHashTable mainProperties = null; BrabevexHashTable mainLinks = null;
			BrabevexHashTable mainPropertiesClone;
			bool mountInstance, hasProperties;

			int objColsCount;
			DataRow aRow, referenceRow;
			DataTable aTable;
			string localRowId, aTableId, childTableId;

			((Hashtable)processedRows)[objRow] = "";
			// An object is identified by tableId, the delimiter and the string form of its
			// reference row's PK. If the same object is reached a second time, for instance
			// through another relation, this call returns -1 at once and walks no children.
			referenceRow = BrabevexDataRow.GetTypeRef(objRow);
			localRowId = Convert.ToString(referenceRow["PK"]);
			if (((Hashtable)existingObjs).Contains(tableId + BrabevexObject.BRABEVEX_MEMBER_DELIMITER + localRowId))
			{
				referenceRow = null;
				return -1;
			}
			mainLinks = new BrabevexHashTable(5);
			objColsCount = 0; objRowsCount = 0;

			// Sets mountInstance (count the row and, in display mode, add a node) and
			// hasProperties (emit its fields).
			TELOSOBJECT_EVENT_TYPE objEvent = BrabevexDataRow.GetEventType(objRow);
			// In send mode a child of a moved row inherits Move and is sent by key alone, whatever
			// its own event.
			if (!fillUpTree && (parentEvent == TELOSOBJECT_EVENT_TYPE.Move))
			{
				objEvent = parentEvent;
				mountInstance = true;
				hasProperties = false;
			}
			else
				switch (objEvent)
				{
					// An unchanged row mounts nothing here. It may still get a node below if it
					// has child rows.
					case TELOSOBJECT_EVENT_TYPE.None:
						mountInstance = false;
						hasProperties = false;
						break;
					case TELOSOBJECT_EVENT_TYPE.Move:
					case TELOSOBJECT_EVENT_TYPE.Delete: // a deleted row goes by its key alone (it may carry no log)
						mountInstance = true;
						hasProperties = false;
						break;
					default:
						mainProperties = new BrabevexHashTable(50);
						GetProposedValues(objRow, objTable, fillUpTree, typeSet, ContainerFullName, objEvent, mainProperties, mainLinks, thread);
						if (((Hashtable)mainProperties).Count > 0)
						{
							mountInstance = true;
							hasProperties = true;
						}
						else
						{
							// A root row without logged fields is mounted only when upTablesCount
							// is positive. Show and Update both pass 0, so in these calls it is
							// not.
							mountInstance = upTablesCount > 0 && level == 0;
							hasProperties = false;
						}
						// Association links are handled in two ways: for display they become
						// BrabevexAssoc rows, for sending they are serialized into the row's
						// BrabevexObj_Lk column.
						if (((Hashtable)mainLinks).Count > 0)
						{
							// Each link value is the referenced name collected by
							// GetProposedValues. In display mode it becomes an assoc row under
							// this table's class id.
							if (fillUpTree)
							{
								IDictionaryEnumerator itLinks = ((Hashtable)mainLinks).GetEnumerator(); itLinks.Reset();
								for (int posLinks = 0; posLinks < ((Hashtable)mainLinks).Count; posLinks++)
								{
									itLinks.MoveNext();
									InstallAssoc(tableId, Convert.ToString(itLinks.Value), upTree, thread);
								}
							}
							else
								objRow["BrabevexObj_Lk"] = mainLinks.ToString();
						}
						break;
				}

			// A mounted row counts as one row and its key is registered, so later visits of the
			// same object stop at the existingObjs check. In send mode mainIId stays -1 here.
			if (mountInstance)
			{
				if (fillUpTree)
				{ // mount instance node
					mainRow = MountInstanceNode(objRow, referenceRow, upTree, tableId, ContainerId, objLabel);
					mainIId = Convert.ToInt32(mainRow["AutoId"]);
				}
				objRowsCount += 1;
				((Hashtable)existingObjs)[tableId + BrabevexObject.BRABEVEX_MEMBER_DELIMITER + localRowId] = "";
			}

			if (hasProperties)
			{
				if (fillUpTree)
				{ // mount "Objects.Attribute" rows
					// GetProposedValues stores records under integer keys 0 to Count-1, so the
					// loop index finds each one in turn. Each record is disposed once copied into
					// an attribute row.
					for (int posFlds = 0; posFlds < ((Hashtable)mainProperties).Count; posFlds++)
					{
						// Keys a record never got, such as EK and PF for a field with a null
						// value, read as null, and Convert.ToString turns them into empty strings
						// below.
						mainPropertiesClone = ((Hashtable)mainProperties)[posFlds] as BrabevexHashTable;
						aRow = upTree.Tables["BrabevexAttribute"].NewRow();
						aRow["Instance"] = mainIId;
						aRow["Name"] = Convert.ToString(((Hashtable)mainPropertiesClone)["Name"]);
						aRow["Label"] = Convert.ToString(((Hashtable)mainPropertiesClone)["Label"]);
						aRow["Type"] = Convert.ToInt16(((Hashtable)mainPropertiesClone)["Type"]);
						aRow["Parent"] = Convert.ToString(((Hashtable)mainPropertiesClone)["Parent"]);
						aRow["PK"] = ((Hashtable)mainPropertiesClone)["PK"];
						aRow["EK"] = Convert.ToString(((Hashtable)mainPropertiesClone)["EK"]);
						aRow["PF"] = Convert.ToString(((Hashtable)mainPropertiesClone)["PF"]);

						upTree.Tables["BrabevexAttribute"].Rows.Add(aRow);
						mainPropertiesClone.Dispose();
						mainPropertiesClone = null;
						objColsCount += 1;
					}
					mainPropertiesClone = null;
					aRow = null;
				}
				else
					objColsCount += ((Hashtable)mainProperties).Count;
				mainProperties.Dispose();
				mainProperties = null;
			}

			aRow = null;
			DataRow[] relatedRows;
			string aFieldStr = "";
			childTableId = "";
			aTableId = BrabevexDataTable.GetId(objTable);
			// The table's ExtendedProperties must declare exactly as many relations as the table
			// really has. A mismatch raises modeling error 61 before any child is visited.
			int relationsCount = Convert.ToInt32(objTable.ExtendedProperties["RelationsCount"]);
			if (relationsCount != objTable.ChildRelations.Count)
			{
				thread.Exception.Raise("BrabevexCl", 61, aTableId + ": " + relationsCount + " - " + objTable.ChildRelations.Count);
				throw new BrabevexModelingException(thread);
			}
			if (relationsCount > 0)
			{
				BrabevexHashTable relations = new BrabevexHashTable(relationsCount);
				string childRelNumber = "";
				// Relations maps "0", "1" and so on to relation suffixes. The real relation name
				// is the table id, a dot and the suffix: with id T and entry "0" mapped to R, the
				// loop reads relation "T.R". A missing number also raises error 61.
				relations.LoadString(Convert.ToString(objTable.ExtendedProperties["Relations"]));
				for (int refNumber = 0; refNumber < relationsCount; refNumber++)
				{
					childRelNumber = Convert.ToString(refNumber);
					if (!((Hashtable)relations).Contains(childRelNumber))
					{
						thread.Exception.Raise("BrabevexCl", 61, aTableId + ": " + refNumber);
						throw new BrabevexModelingException(thread);
					}
					var relation = objTable.ChildRelations[aTableId + "." + Convert.ToString(((Hashtable)relations)[childRelNumber])];
					relatedRows = objRow.GetChildRows(relation.RelationName);
					if (relatedRows.Length > 0)
					{
						// Child rows need a container, so an unchanged row gets a node now. That
						// node is neither counted nor registered. If no child contributes, the
						// counts stay zero and the node is removed at the end. In send mode 1 only
						// marks that the row was kept for its children.
						if (mainIId < 0)
						{
							if (fillUpTree)
							{ // mount instance node
								mainRow = MountInstanceNode(objRow, referenceRow, upTree, tableId, ContainerId, objLabel);
								mainIId = Convert.ToInt32(mainRow["AutoId"]);
							}
							else
								mainIId = 1;
						}
						aTable = relation.ChildTable;
						aFieldStr = Convert.ToString(relation.ExtendedProperties["Label"]);
						// In display mode a child table's class row is mounted on first need and
						// looked up afterwards, so the child's tableId equals its table name.
						if (fillUpTree)
						{
							aRow = upTree.Tables["BrabevexClass"].Rows.Find(aTable.TableName);
							if (aRow == null)
								aRow = MountClassDef(aTable, upTree);
							childTableId = Convert.ToString(aRow["Id"]);
						}
						else
							childTableId = aTable.TableName;
						// Each unvisited child is walked with this row's event as parentEvent, one
						// level deeper, this node as container and the relation's Label as label.
						// Its counts are added to this call's objRowsCount and objColsCount
						// through the ref arguments.
						for (int refPos = 0; refPos < relatedRows.Length; refPos++)
						{
							aRow = relatedRows[refPos];
							if (!((Hashtable)processedRows).Contains(aRow))
								GetProposedValuesTree(aRow, aTable, objEvent, relation.RelationName, vlSet, fillUpTree, upTree, childTableId, mainIId, aTableId, aFieldStr, typeSet, existingObjs, processedRows, level + 1, upTablesCount, ref objRowsCount, ref objColsCount, thread);
						}
					}
				}
			}

			bool removed;
			string exceptionInfo;

			// In send mode a row under a moved parent is removed from the copied table after its
			// children are walked. If Remove throws, CancelEdit is tried; if that also fails, the
			// error is raised. The call then returns -1 and passes no counts up.
			if (!fillUpTree && (parentEvent == TELOSOBJECT_EVENT_TYPE.Move))
			{
				removed = true;
				exceptionInfo = "";
				try
				{
					objTable.Rows.Remove(objRow);
				}
				catch (Exception e)
				{
					exceptionInfo = e.Message;
					removed = false;
				}

				if (!removed)
				{
					removed = true;
					try
					{
						objRow.CancelEdit();
					}
					catch (Exception e)
					{
						exceptionInfo = e.Message;
						removed = false;
					}
				}

				if (!removed)
				{
					thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exceptionInfo);
					if (thread.Exception.SException != null)
						throw thread.Exception.SException;
					else
						throw new BrabevexStructException(thread);
				}

				mainIId = -1;
			}
			else
				if (objRowsCount == 0 && objColsCount == 0)
				{
					bool eliminateUpRow;
					if (fillUpTree)
						eliminateUpRow = mainIId > 0;
					else
						eliminateUpRow = true;

					if (eliminateUpRow)
					{
						try
						{
							if (fillUpTree)
								upTree.Tables["BrabevexInstance"].Rows.Remove(mainRow);
							else
								objTable.Rows.Remove(objRow);
						}

						catch (Exception e)
						{
							e = new BrabevexStructException(e.Message, e);
							thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
							throw e;
						}

						if (fillUpTree)
							((Hashtable)existingObjs).Remove(tableId + BrabevexObject.BRABEVEX_MEMBER_DELIMITER + localRowId);
						mainIId = -1;
					}
				}
				else
				{
					// Contributions flow upward. At the root they land in the counters owned by
					// Show or Update.
					upRowsCount += objRowsCount;
					upColsCount += objColsCount;
				}

			mainLinks.Dispose();
			mainLinks = null;
			referenceRow = null;
			return mainIId;
		}

		/// <summary>
		/// Fills propVls with one entry per logged field under keys 0, 1 and so on, and fills
		/// ascLinks with field-to-reference pairs. Both are cleared first. Entries are records in
		/// display mode and null in send mode, so Count &gt; 0 means "has logged fields" in either
		/// mode. A null log raises error 25.
		/// </summary>
		private static void GetProposedValues(DataRow objRow, DataTable objTable, bool fillUpTree, DataSet TypeSet, string parentTableId, TELOSOBJECT_EVENT_TYPE rowEvent, BrabevexHashTable propVls, BrabevexHashTable ascLinks, BrabevexThreadContext thread)
		{
			((Hashtable)propVls).Clear(); ((Hashtable)ascLinks).Clear();
			Hashtable aGlog = BrabevexDataRow.GetGLog(objRow);
			if (aGlog == null)
			{
				thread.Exception.Raise("BrabevexCl", 25, "[" + objTable.TableName + "] -- null log");
				throw new BrabevexStructException(thread);
			}

			// Only in send mode is MarshallLog called on the row, after the log has been read.
			if (!fillUpTree)
				BrabevexDataRow.MarshallLog(objRow);
			
			if (aGlog.Count > 0)
			{
				int pos = -1; BrabevexHashTable aRec = null; string dfName; DataColumn dfCol; object aValue; BrabevexRowLogDefItem aTriplet;
				IDictionaryEnumerator itG; itG = aGlog.GetEnumerator(); itG.Reset();
				Hashtable glD = BrabevexDataRow.GetGLd(objRow);
				for (int pos1 = 0; pos1 < aGlog.Count; pos1++)
				{
					itG.MoveNext();
					dfName = Convert.ToString(itG.Key);
					// Log keys that are empty are skipped, while names that are not columns of the
					// table raise error 59.
					if (dfName.Length > 0)
					{
						if (objTable.Columns.Contains(dfName))
							dfCol = objTable.Columns[dfName];
						else
						{
							thread.Exception.Raise("BrabevexCl", 59, dfName);
							throw new BrabevexStructException(thread);
						}
						// Auto-increment columns are neither emitted nor counted.
						if (!dfCol.AutoIncrement)
						{
							aValue = itG.Value;
							if (fillUpTree)
							{
								aTriplet = BrabevexRowLogDef.GetItem(dfName, glD);
								aRec = new BrabevexHashTable(5);
								((Hashtable)aRec)["Name"] = dfName;
								((Hashtable)aRec)["Label"] = aTriplet.FieldLabel;
								((Hashtable)aRec)["Type"] = Brabevex.Net.Data.DataColumn.GetBrabevexType(dfCol);
								((Hashtable)aRec)["PK"] = aValue;
								aTriplet = null;
							}

							// A non-empty result marks the field as a reference. Its record shows
							// the name as Parent and "<name>" as EK, with an empty PF.
							string referencing = BrabevexDataColumn.GetParentField(dfCol, parentTableId);
							if (referencing.Length > 0)
							{
								if (fillUpTree)
								{
									((Hashtable)aRec)["Parent"] = referencing;
									((Hashtable)aRec)["EK"] = "<" + referencing + ">";
									((Hashtable)aRec)["PF"] = "";
								}
								// The comparison ignores case, so "TelosObj" upper-cases to
								// TELOSOBJ. Such a reference becomes a link only in send mode; all
								// other references become links in both modes.
								if (referencing.ToUpper() != "TELOSOBJ")
									((Hashtable)ascLinks)[dfName] = referencing;
								else
								{
									if (!fillUpTree)
										((Hashtable)ascLinks)[dfName] = referencing;
								}
							}
							else
							{
								// A plain field with a non-null value and a provider table name is
								// looked up by its value as that table's primary key in TypeSet. A
								// found row supplies EK and PF, and a missing one gives an empty
								// EK and the "new" marker in PF.
								if (fillUpTree)
								{
									((Hashtable)aRec)["Parent"] = "";
									if (aValue != System.DBNull.Value)
									{
										var pvdInfo = BrabevexDataColumn.GetPfProvider(dfCol);
										if (pvdInfo.Length > 0)
											try
											{
												var pvdTable = TypeSet.Tables[pvdInfo];
												var pvdRow = pvdTable.Rows.Find(aValue);
												if (pvdRow == null)
												{
													((Hashtable)aRec)["EK"] = "";
													((Hashtable)aRec)["PF"] = "(" + BrabevexPresentationContext.NEW_CONST + ")";
												}
												else
												{
													((Hashtable)aRec)["EK"] = pvdRow["EK"];
													((Hashtable)aRec)["PF"] = pvdRow["PF"];
												}
												pvdTable = null;
												pvdRow = null;
											}
											catch (Exception e)
											{
												e = new BrabevexStructException(e.Message, e);
												thread.Exception.Raise("BrabevexCl", 19, pvdInfo + ": " + aValue + " --> " + e.Message, e);
												throw e;
											}
									}
								}
							}

							// pos starts at -1, so the first counted field is stored under 0.
							pos += 1;
							((Hashtable)propVls)[pos] = aRec;
							aRec = null;
						}
					}
				}
				itG = null; dfCol = null; aValue = null;
			}

			aGlog = null;
		}

		/// <summary>
		/// Adds one BrabevexInstance row from the object's event and its type reference row's
		/// PK/EK/PF; the parent is left null for the root (ContainerId not positive).
		/// </summary>
		private static DataRow MountInstanceNode(DataRow objRow, DataRow brabevexRow, DataSet upTree, string classId, int ContainerId, string label)
		{
			var aRow = upTree.Tables["BrabevexInstance"].NewRow();
			aRow["Ev"] = objRow["BrabevexObj_Ev"];
			aRow["PK"] = brabevexRow["PK"];
			aRow["EK"] = brabevexRow["EK"];
			aRow["PF"] = brabevexRow["PF"];
			aRow["Cls"] = classId;
			if (ContainerId > 0)
				aRow["Parent"] = ContainerId;
			aRow["Label"] = label;
			// Adding the row assigns its AutoId, which callers read back from the returned row.
			upTree.Tables["BrabevexInstance"].Rows.Add(aRow);

			return aRow;
		}

		/// <summary>
		/// Describes a table as a BrabevexClass row keyed by table name; callers must check that the
		/// row does not exist yet, since Id is the primary key.
		/// </summary>
		private static DataRow MountClassDef(DataTable objTable, DataSet upSet)
		{
			var aRow = upSet.Tables["BrabevexClass"].NewRow();
			aRow["Id"] = objTable.TableName;
			aRow["AssemblyName"] = objTable.ExtendedProperties["AssemblyName"];
			aRow["Namespace"] = objTable.ExtendedProperties["Namespace"];
			aRow["ClassName"] = objTable.ExtendedProperties["ClassName"];
			aRow["PKey"] = objTable.ExtendedProperties["PKey"];
			aRow["FormVal"] = objTable.ExtendedProperties["FormVal"];
			upSet.Tables["BrabevexClass"].Rows.Add(aRow);

			return aRow;
		}

		internal static void Update(ref DataSet objSet, ref DataSet typeSet, ref DataRow objRow, int rowIndex, string tableName, string objLabel, string[] objInfo, string typeStr, string[] frmPvdInfo, DataSet adPars, ref bool indUpdatedObjSet, DateTime loadTime, DateTime eventTime, BrabevexThreadContext thread)
		{
			// Row states are committed before the copy is taken, and the walk then edits only the
			// copy. objSet itself changes only when a server reply replaces it, or when the reply
			// is null after a Move or Delete.
			objSet.AcceptChanges();

			DataSet tsunamiSet = objSet.Copy();
			// Tables with population types 0, 1, 3 and 9 get no association link column; the
			// others get BrabevexObj_Lk to carry links written during the walk.
			foreach (var table in tsunamiSet.Tables)
				switch (Convert.ToInt32(((DataTable)table).ExtendedProperties["PopulationType"]))
				{
					case 0:
					case 1:
					case 3:
					case 9:
						break;
					default:
						BrabevexDataTable.AddAscLinkCol((DataTable)table);
						break;
				}

			DataTable toUpdateTable = tsunamiSet.Tables[tableName];
			int level, upTablesCount, upRowsCount, upColsCount;
			level = 0; upTablesCount = 0; upRowsCount = 0; upColsCount = 0; int aOffset = 0;
			BrabevexHashTable existingObjs = new BrabevexHashTable(100);
			BrabevexHashTable procObjs = new BrabevexHashTable(100);
			existingObjs.Clear(); procObjs.Clear(); upRowsCount = 0; upColsCount = 0; upTablesCount = 0;

			// aOffset is 0, so the row at rowIndex in the copied table is used.
			DataRow toUpdateRow = toUpdateTable.Rows[rowIndex - aOffset];
			DataRow actualRow = BrabevexDataRow.GetTypeRef(toUpdateRow);
			DataRow clientRow = BrabevexDataRow.GetTypeRef(objRow); // For validation propouses
			// The copied row and the caller's objRow must have equal PK strings. Otherwise
			// modeling error 54 is raised with the index.
			if (!(Convert.ToString(actualRow["PK"]) == Convert.ToString(clientRow["PK"])))
			{
				thread.Exception.Raise("BrabevexCl", 54, Convert.ToString(rowIndex));
				throw new BrabevexModelingException(thread);
			}

			TELOSOBJECT_EVENT_TYPE eventType = BrabevexDataRow.GetEventType(toUpdateRow);
			// A send-mode walk with no display tree. The Unknown parent event keeps the root out
			// of the moved-child branch. The walk prunes the copy in place.
			int objId = GetProposedValuesTree(toUpdateRow, toUpdateTable, TELOSOBJECT_EVENT_TYPE.Unknown, "UpSet", tsunamiSet, false, null, "", -1, "", objLabel, typeSet, existingObjs, procObjs, level, upTablesCount, ref upRowsCount, ref upColsCount, thread);

			existingObjs.Dispose(); existingObjs = null;
			procObjs.Dispose(); procObjs = null;

			// If nothing was counted there is nothing to send, and user error 23 is raised before
			// any broker is contacted.
			if (upRowsCount == 0 && upColsCount == 0)
			{
				thread.Exception.Raise("BrabevexCl", 23, "");
				throw new BrabevexUserException(thread);
			}

			DataTable aTable;
			DataTable[] sentTables = new DataTable[tsunamiSet.Tables.Count];
			tsunamiSet.Tables.CopyTo(sentTables, 0);
			// The tables are snapshotted into an array because tables are removed from the
			// collection during the loop; types 0, 1 and 3 are not sent, type 9 is sent unchanged,
			// others drop BrabevexObj_Rf.
			foreach (var table in sentTables)
				switch (Convert.ToInt32(((DataTable)table).ExtendedProperties["PopulationType"]))
				{
					case 0:
						tsunamiSet.Tables.Remove((DataTable)table);
						break;
					case 1:
						tsunamiSet.Tables.Remove((DataTable)table);
						break;
					case 3:
						tsunamiSet.Tables.Remove((DataTable)table);
						break;
					case 9:
						break;
					default:
						aTable = ((DataTable)table);
						aTable.Columns.Remove("BrabevexObj_Rf");
						break;
				}

			// if exists, get "Reason symbol" rows
			DataTable aRSTable;
			// Any pending reason rows are added as an extra table and then cleared from their
			// holder, so a later Update starts without them.
			aRSTable = thread.Presentation.ReasonATBroker.ComplementAT.MountReasonATTable();
			if (aRSTable != null)
			{
				tsunamiSet.Tables.Add(aRSTable);
				thread.Presentation.ReasonATBroker.ComplementAT.Clear();
			}

			tsunamiSet.AcceptChanges();
			string[] objectsInfo;
			// Entries 4 and 5 are tick differences, load to event and event to now. One second is
			// 10,000,000 ticks.
			objectsInfo = new string[6];
			objectsInfo[0] = objInfo[0];
			objectsInfo[1] = objInfo[1];
			objectsInfo[2] = tableName;
			objectsInfo[3] = (rowIndex - aOffset).ToString();
			objectsInfo[4] = "" + (eventTime.Ticks - loadTime.Ticks);
			objectsInfo[5] = "" + (DateTime.Now.Ticks - eventTime.Ticks);

			DataSet retRes; bool validationStatus = true;
			// Remote calls send the copy and adPars zipped along with the passivated session, and
			// unzip the reply. Local calls pass the sets directly. In both the broker is disposed
			// even when the call throws, and the reply then goes through Session.Activate.
			if (thread.Session.Application.UseRemoteServerTiers)
			{
				BrabevexCBroker broker = BrabevexRequestBroker.GetWsCProvider(thread);
				try
				{
					retRes = BrabevexCompressionBroker.UnZipDataSet(broker.UpdateObjectTree(BrabevexCompressionBroker.ZipDataSet(tsunamiSet), objectsInfo, frmPvdInfo, typeStr, BrabevexCompressionBroker.ZipDataSet(adPars), thread.Session.Passivate()));
				}
				finally
				{
					broker.Dispose();
				}
				broker = null;
			}
			else
			{
				IBrabevexBoundaryBroker broker = BrabevexRequestBroker.GetFormEventBroker(thread);
				try
				{
					retRes = broker.UpdateObjectTree(tsunamiSet, objectsInfo, frmPvdInfo, typeStr, adPars);
				}
				finally
				{
					((IDisposable)broker).Dispose();
				}
				broker = null;
			}
			retRes = thread.Session.Activate(retRes);

			// Stays false unless the reply is accepted and becomes the caller's objSet.
			indUpdatedObjSet = false;
			if (retRes != null)
			{
				validationStatus = thread.NoExceptionsInReturnedInfo(retRes, true, true);
				if (validationStatus)
				{
					// Refresh local tables
					bool Deleting = false;
					// For a Delete event the caller's type reference tree is removed in deleting
					// mode. The old set is then disposed and the reply, refined together with
					// typeSet, becomes objSet through the ref parameter.
					if (eventType == TELOSOBJECT_EVENT_TYPE.Delete) Deleting = true;

					BrabevexDataRow.RemoveTypeRefTree(objRow, (DataTable)toUpdateTable, objSet, 0, Deleting);
					objSet.Dispose();
					objSet = retRes;

					BrabevexDataSet.RefineSet(ref objSet, ref typeSet, thread);

					toUpdateTable = objSet.Tables[tableName];
					// A refreshed set whose target table came back empty raises user error 11.
					if (!(toUpdateTable.Rows.Count > 0))
					{
						thread.Exception.Raise("BrabevexCl", 11, "");
						throw new BrabevexUserException(thread);
					}
					indUpdatedObjSet = true;
				}
				else
					retRes.Dispose();
				retRes = null;
			}
			else
			{
				// With no reply, a Move or Delete still drops the caller's type references, and a
				// Delete also empties objSet. No error follows, since validationStatus stays true.
				if (eventType == TELOSOBJECT_EVENT_TYPE.Move || eventType == TELOSOBJECT_EVENT_TYPE.Delete)
				{
					BrabevexDataRow.RemoveTypeRefTree(objRow, toUpdateTable, objSet, 0, true);
					if (eventType == TELOSOBJECT_EVENT_TYPE.Delete)
						objSet.Clear();
				}
			}
			toUpdateTable = null;
			// A rejected reply is disposed above and its recorded exception thrown here, or an
			// unknown exception if none was recorded.
			if (!validationStatus)
			{
				if (thread.Exception.SException != null)
				{
					throw thread.Exception.SException;
				}
  			  	throw new BrabevexUnknownException(thread);
			}
		}

		/// <summary>
		/// Runs the walk in display mode and hands the tree and the root's node id to the
		/// presentation layer. The id is -1 when the root row neither had logged fields nor
		/// contributing descendants.
		/// </summary>
		internal static void Show(DataSet objTree, DataSet typeSet, DataRow objRow, string tableName, string objLabel, BrabevexThreadContext thread)
		{
			int mainIId;
			DataSet upTree;
			int upRowsCount = 0, upColsCount = 0;
			DataTable objTable;
			DataRow mainRow;
			string tableId;

			objTable = objTree.Tables[tableName];

			// mount root node to objTree
			upTree = BrabevexUpdatingTree.Mount();
			// The root table's class row is mounted first, so the root's tableId is its table name
			// and assoc rows for the root have a parent class row.
			mainRow = BrabevexUpdatingTree.MountClassDef(objTable, upTree);
			tableId = Convert.ToString(mainRow["Id"]);

			// get refreshing links
			BrabevexHashTable existingObjs = new BrabevexHashTable(100);
			BrabevexHashTable procObjs = new BrabevexHashTable(1);
			mainIId = BrabevexUpdatingTree.GetProposedValuesTree(objRow, objTable, TELOSOBJECT_EVENT_TYPE.Unknown, "UpTree", objTree, true, upTree, tableId, -1, "", objLabel, typeSet, existingObjs, procObjs, 0, 0, ref upRowsCount, ref upColsCount, thread);
			existingObjs.Dispose(); existingObjs = null;
			procObjs.Dispose(); procObjs = null;

			thread.Presentation.ShowProposedValuesTree(upTree, mainIId);
		}

		/// <summary>
		/// Reverts depth-first: each child row in every child relation is undone before the row
		/// itself. A failing child is ignored so the remaining children are still processed.
		/// Failures on the row itself are wrapped where needed and raised as error 24.
		/// </summary>
		internal static void Undo(DataSet objSet, ref DataRow objRow, string tableName, BrabevexThreadContext thread)
		{
			DataTable objTable;
			objTable = objSet.Tables[tableName];

			/* Removing childs if any */
			DataRow[] childRows; DataTable childTable; DataRow childRow; string childTableName;
			foreach (DataRelation objRelation in objTable.ChildRelations)
			{
				childRows = objRow.GetChildRows(objRelation.RelationName);
				childTable = objRelation.ChildTable;
				childTableName = Convert.ToString(childTable.TableName);
				for (int i = 0; i < childRows.Length; i++)
				{
					try
					{
						childRow = childRows[i];
						Undo(objSet, ref childRow, childTableName, thread);
					}
					catch { }
				}
			}
			childTable = null; childRows = null; childRow = null;

			try
			{
				BrabevexHashTable aLog;
				TELOSOBJECT_EVENT_TYPE eventType = BrabevexDataRow.GetEventType(objRow);
				switch (eventType)
				{
					case TELOSOBJECT_EVENT_TYPE.None: { } break;
					// A moved row only has its event reset to None.
					case TELOSOBJECT_EVENT_TYPE.Move:
						{
							objRow["BrabevexObj_Ev"] = Convert.ToInt16(TELOSOBJECT_EVENT_TYPE.None);
						} break;
					default:
						{
							// a row deleted in a grid carries no log nor log definitions
							aLog = BrabevexDataRow.GetLog(objRow);
							BrabevexDataRow.SetLog(objRow, System.DBNull.Value); if (aLog != null) aLog.Dispose(); aLog = null;

							BrabevexHashTable aBrabevexHashtable = BrabevexDataRow.GetLd(objRow);
							BrabevexDataRow.SetLd(objRow, System.DBNull.Value);
							if (aBrabevexHashtable != null) aBrabevexHashtable.Dispose(true); aBrabevexHashtable = null;

							// Deleted rows and new objects are removed entirely, and so are new grid rows (a new
							// top-level object, in the table or still being added, is only reset); objRow is set
							// to null for the caller even when the removal fails.
							if (eventType == TELOSOBJECT_EVENT_TYPE.Delete || eventType == TELOSOBJECT_EVENT_TYPE.Object
								|| eventType == TELOSOBJECT_EVENT_TYPE.Insert && objTable.ParentRelations.Count > 0 && objTable.Rows.IndexOf(objRow) >= 0)
							{
								/* Removing type row if any */
								BrabevexDataRow.RemoveTypeRef(objRow);
								try { objTable.Rows.Remove(objRow); }
								catch { }
								finally { objRow = null; }
							}
							else
							{
								objRow["BrabevexObj_Ev"] = Convert.ToInt16(TELOSOBJECT_EVENT_TYPE.None);
							}
						}
						break;
				}
			}
			catch (Exception e)
			{
				if (!(e is BrabevexException))
					e = new BrabevexStructException(e.Message, e);
				thread.Exception.Raise("BrabevexCl", 24, "[" + tableName + "]: " + e.Message, e);
				throw e;
			}

			objTable = null;
		}

		/// <summary>
		/// Adds the (className, attrName) pair once; an existing pair is left alone. Adding fails
		/// if no BrabevexClass row has Id className, because of the Assocs relation. Such failures
		/// are wrapped where needed and raised as error 28.
		/// </summary>
		private static void InstallAssoc(String className, String attrName, DataSet upTree, BrabevexThreadContext thread)
		{
			DataRow classifierRow; DataTable classifierTable;

			try
			{
				if (upTree.Tables["BrabevexAssoc"].Rows.Find(new object[] { className, attrName }) == null)
				{
					classifierTable = upTree.Tables["BrabevexAssoc"];
					classifierRow = classifierTable.NewRow();
					classifierRow["Cls"] = className;
					classifierRow["AttrName"] = attrName;
					classifierTable.Rows.Add(classifierRow);
					classifierRow = null; classifierTable = null;
				}
			}
			catch (Exception e)
			{
				if (!(e is BrabevexException))
					e = new BrabevexStructException(e.Message, e);
				thread.Exception.Raise("BrabevexCl", 28, className + ": " + attrName + " --> " + e.Message, e);
				throw e;
			}
		}
	}
}
