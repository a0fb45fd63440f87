/*
 * Splits a data set returned from the server into its parts and merges them into client-side sets.
 * RefineSet first pulls the permission, localization, version and reason tables out of the source
 * set. It then sorts the remaining tables by their PopulationType extended property: type tables
 * move into the type set or are discarded, AREF rows are merged into existing type tables, and all
 * other tables become tree tables whose rows are linked to their type rows. Type, AREF and
 * localization tables take their names in the receiving set from GetAjustedTableName. GetTypeList
 * and AddTable work on the resulting sets.
 */
using System;
using System.Data;
using Brabevex;
using Brabevex.Primitive;
using Brabevex.Collections;
using Brabevex.Client.Context;
using CT = Brabevex.Client.Component.Atomics.BrabevexEditableComponent;

namespace Brabevex.Client.Data
{
	internal class BrabevexDataSet  {

		/// <summary>
		/// Extracts nothing and uses canOverride false, so a null targetTypeSet gets a new DataSet.
		/// </summary>
		internal static void RefineSet(ref DataSet sourceSet, ref DataSet targetTypeSet, BrabevexThreadContext thread)
		{
			DataSet targetLocSet=null;
			BrabevexHashTable permissions = null;
			BrabevexHashTable reasonAT = null;
			string[] vInfo = null;
			BrabevexHashTable hRefs;
			BrabevexHashTable vRefs ;
			RefineSet(ref sourceSet, false, ref targetTypeSet, false, ref targetLocSet, false, ref permissions, false, ref reasonAT, false, ref vInfo, out hRefs, out vRefs, thread);
		}

		/// <summary>
		/// Both ref sets can be replaced: with canOverride and no targetTypeSet, sourceSet itself
		/// becomes the type set and the caller's sourceSet comes back null.
		/// </summary>
		internal static void RefineSet(ref DataSet sourceSet, bool canOverride, ref DataSet targetTypeSet,
			bool extractLoc, ref DataSet targetLocSet,
			bool extractPermissions, ref BrabevexHashTable permissions,
			bool extractReasonAT, ref BrabevexHashTable reasonAT,
			bool extractVInfo, ref string[] vInfo,
			out BrabevexHashTable hRefs, out BrabevexHashTable vRefs, 
			BrabevexThreadContext thread)
		{
            // Out parameters need a value on every path; they stay null unless extractVInfo is set
            // and the version row carries references.
            hRefs = null;
            vRefs = null;

			if(extractPermissions) ExtractPermissions(sourceSet, ref permissions);
			// Runs before the table loop below, so with extractLoc set no LOC table reaches it;
			// without it, LOC tables take the same path as TYPE tables.
			if(extractLoc) ExtractLocalizations(sourceSet, ref targetLocSet);
			if(extractVInfo) ExtractVersionInfo(sourceSet, true, ref vInfo, out hRefs, out vRefs);
			if(extractReasonAT) ExtractReasonAT(sourceSet, ref reasonAT);

			// Override path: tables are renamed in place and the whole set is handed over, with no
			// per-table sorting, merging or row linking.
			if(targetTypeSet == null && canOverride)
			{
				AjustTablesName(sourceSet);
				targetTypeSet = sourceSet;
				sourceSet = null;
			}
			else
			{
				if(targetTypeSet == null)
				{
					targetTypeSet = new DataSet();
				}

				if(sourceSet.Tables.Count>0)
				{
                    BrabevexHashTable ldTables = new BrabevexHashTable(10);     //Tables to be filled
                    BrabevexHashTable rfTables = new BrabevexHashTable(10);     //Tree Tables to be filled
                    BrabevexHashTable remTables = new BrabevexHashTable(10);    //Tables to be removed           
					DataTableCollection sourceTables = sourceSet.Tables;
					// For example, a TYPE table whose adjusted name is already in the target is
					// marked false and later disposed; if the name is absent it is marked true and
					// moved there under its adjusted name.
					for(int t = 0; t < sourceTables.Count; t++)
					{
						DataTable sourceTable = sourceTables[t];
						string tableId = sourceTable.TableName;
						switch(Convert.ToInt16(sourceTable.ExtendedProperties["PopulationType"]))
						{
							case (short)TableElementType.TYPE:
							case (short)TableElementType.LOC:
								if(targetTypeSet.Tables.Contains(GetAjustedTableName(sourceTable)))
								{
									remTables[tableId] = false;
								}
								else
								{
									remTables[tableId] = true;
								}
								break;
							// AREF tables already present in the target are merged row by row and
							// then discarded; new ones get an Rf column and are moved whole.
							case (short)TableElementType.AREF:
								if(targetTypeSet.Tables.Contains(GetAjustedTableName(sourceTable)))
								{
									ldTables[tableId] = "";
									remTables[tableId] = false;
								}
								else
								{
									BrabevexDataTable.AddRefCol(sourceTable, false);
									remTables[tableId] = true;
								}
								break;
							// Every other PopulationType value marks a tree table: it stays in
							// sourceSet and gains state and Rf columns before linking.
							default:
								BrabevexDataTable.AddStateCols(sourceTable);
								BrabevexDataTable.AddRefCol(sourceTable, true);
								rfTables[tableId] = "";
								break;
						}
					}
					// Order matters: FillTypeTables reads AREF rows from sourceSet before
					// RemoveTables disposes those tables, and FillTreeTables runs last so moved
					// type tables are already in the target.
					if(ldTables.Count>0) FillTypeTables(sourceSet, ldTables, targetTypeSet, thread);
					ldTables.Dispose(); ldTables = null;
					if(remTables.Count>0) RemoveTables(sourceSet, remTables, targetTypeSet, true);
					remTables.Dispose(); remTables = null;
					if(rfTables.Count>0) FillTreeTables(sourceSet, rfTables, targetTypeSet, thread);
					rfTables.Dispose(); rfTables = null;
				}
			}

			// In the override path sourceSet is null here, so only the type set is accepted; the
			// inequality check keeps one set from being accepted twice.
			if(sourceSet!=null) sourceSet.AcceptChanges();
			if(targetTypeSet!=null && targetTypeSet!=sourceSet) targetTypeSet.AcceptChanges();
		}
		
		/// <summary>
		/// Only row 0 of BrabevexPermissions is read; an empty table throws. An existing permissions
		/// table is cleared and reused rather than replaced.
		/// </summary>
		private static void ExtractPermissions(DataSet sourceSet, ref BrabevexHashTable permissions)
		{
			if(sourceSet.Tables.Contains("BrabevexPermissions"))
			{
				DataTable permissionTable = sourceSet.Tables["BrabevexPermissions"];
				if(permissions==null)
				{
					permissions = new BrabevexHashTable(5);
				}
				else
				{
					permissions.Clear();
				}
				permissions.LoadString(System.Convert.ToString(permissionTable.Rows[0]["Permission"]));
				// Removing the table keeps it out of the later table loop.
				sourceSet.Tables.Remove(permissionTable);
				permissionTable = null;
			}
		}

		private static void ExtractLocalizations(DataSet sourceSet, ref DataSet locSet)
		{
			if(sourceSet.Tables.Count>0)
			{
				BrabevexHashTable locTables = new BrabevexHashTable(10);     //Tables to be localized (to get localization descriptions)           
				DataTableCollection sourceTables = sourceSet.Tables;
				int tCount = sourceTables.Count;
				for(int t = 0; t<tCount;t++)
				{
					DataTable sourceTable = sourceTables[t];
					short pType = Convert.ToInt16(sourceTable.ExtendedProperties["PopulationType"]);
					switch(pType)
					{
						case (short)TableElementType.LOC:
							// locSet is created only when a LOC table exists; otherwise the
							// caller's value, possibly null, is left as it was.
							if(locSet == null) locSet = new DataSet("LocSet");
							// True means the localization set lacks this table, so RemoveTables
							// moves it there under its adjusted name; false means it is disposed.
							// Either way it leaves sourceSet.
							locTables[sourceTable.TableName] = !locSet.Tables.Contains(GetAjustedTableName(sourceTable));
						break;
						default:
						break;
					}
				}
				if(locTables.Count>0) RemoveTables(sourceSet, locTables, locSet, true);
				locTables.Dispose(); locTables = null;
			}
		}

		/// <summary>
		/// Follows the ExtractPermissions pattern: row 0 of BrabevexReasonAT is loaded into a
		/// cleared or new table, so an empty table throws, and the table is then removed from
		/// sourceSet.
		/// </summary>
		private static void ExtractReasonAT(DataSet sourceSet, ref BrabevexHashTable reasonAT)
		{
			if(sourceSet.Tables.Contains("BrabevexReasonAT"))
			{
				DataTable reasonATTable = sourceSet.Tables["BrabevexReasonAT"];
				if(reasonAT==null)
				{
					reasonAT = new BrabevexHashTable(5);
				}
				else
				{
					reasonAT.Clear();
				}
				reasonAT.LoadString(System.Convert.ToString(reasonATTable.Rows[0]["ReasonAT"]));
				sourceSet.Tables.Remove(reasonATTable);
				reasonATTable = null;
			}
		}

        private static void AjustTablesName(DataSet sourceSet)
        {
            if (sourceSet.Tables.Count > 0)
            {
                for (int t = 0; t < sourceSet.Tables.Count; t++)
                {
                    AjustTableName(sourceSet.Tables[t]);
                }
            }
        }

        /// <summary>
        /// Renames TYPE, AREF and LOC tables in place and returns the name the table ends up with;
        /// other tables keep theirs.
        /// </summary>
        private static string AjustTableName(DataTable table)
        {
            bool ajusta = false;
            switch (Convert.ToInt16(table.ExtendedProperties["PopulationType"]))
            {
                case (short)TableElementType.TYPE:
                    ajusta = true;
                    break;
                case (short)TableElementType.AREF:
                    ajusta = true;
                    break;
                case (short)TableElementType.LOC:
                    ajusta = true;
                    break;
            }
            if (ajusta)
            {
                table.TableName = GetAjustedTableName(table);
            }
            return table.TableName;
        }

        /// <summary>
        /// Used both to test whether a target already holds a table and to rename it on move, so
        /// the two always agree.
        /// </summary>
        private static string GetAjustedTableName(DataTable table)
        {
            return BrabevexString.Mid(table.TableName, 5, 200);
        }

		/// <summary>
		/// Each value in remTables is a boolean: true moves the table to targetSet, false disposes
		/// it.
		/// </summary>
		private static void RemoveTables(DataSet sourceSet, BrabevexHashTable remTables, DataSet targetSet, bool ajustNames)
		{
			System.Collections.IDictionaryEnumerator remEnum = remTables.GetEnumerator();
			remEnum.Reset();
			for(int i = 0; i < remTables.Count; i++)
			{
				remEnum.MoveNext();
				string tid = Convert.ToString(remEnum.Key);
				bool add = Convert.ToBoolean(remEnum.Value);
				DataTable sTable = sourceSet.Tables[tid];
				// The table leaves sourceSet before it is added, since a DataTable can belong to
				// only one DataSet at a time.
				sourceSet.Tables.Remove(sTable);
                if (add)
                {
                    if (ajustNames) AjustTableName(sTable);
                    targetSet.Tables.Add(sTable);
                }
                else sTable.Dispose();
				sTable = null;
			}
			remEnum = null;
		}

		/// <summary>
		/// Merges each listed AREF table into the target table with the same adjusted name,
		/// matching rows on PK; Rows.Find needs a primary key on the target table.
		/// </summary>
		private static void FillTypeTables(DataSet sourceSet, BrabevexHashTable ldTables, DataSet targetSet, BrabevexThreadContext thread)
		{
			string tableId="";
			System.Collections.IDictionaryEnumerator ldEnum = ldTables.GetEnumerator();
			ldEnum.Reset();
			object pKey=null;
			for(int i = 0; i < ldTables.Count; i++)
			{
				ldEnum.MoveNext();
				tableId = Convert.ToString(ldEnum.Key);
				DataTable sTable = sourceSet.Tables[tableId];
                tableId = GetAjustedTableName(sTable);
				DataTable tTable = targetSet.Tables[tableId];
				// Target tables that lack Rf get it here, since every merged row writes Rf.
				if(!tTable.Columns.Contains("Rf"))
				{
					BrabevexDataTable.AddRefCol(tTable, false);
				}
				for(int r = 0; r < sTable.Rows.Count;r++)
				{
					DataRow sRow = sTable.Rows[r];
					pKey = sRow["PK"];
					DataRow tRow = tTable.Rows.Find(pKey);
					bool addRow;
					// Unknown keys get a new row, added only after all its fields are set; known
					// keys are updated in place.
					if(tRow==null)
					{
						tRow = tTable.NewRow();
						tRow["PK"] = pKey;
						addRow = true;
					}
					else
					{
						addRow = false;
					}
					try
					{
						tRow["EK"] = sRow["EK"];
						tRow["EK_PF"] = sRow["EK_PF"];
						tRow["PF"] = sRow["PF"];
						// Rf is cleared so a link from an earlier fill does not survive;
						// FillTreeTables sets it again.
						tRow["Rf"] = DBNull.Value;
						tRow["BrabevexObj_Pm"] = sRow["BrabevexObj_Pm"];
						if(addRow) tTable.Rows.Add(tRow);
					}
					catch(System.Exception ex)
					{
                        // A Number at or below zero means no error has been raised on this thread
                        // yet: the first failure is wrapped and reported with its adjusted table
                        // name and key, and later ones are only rethrown.
                        if (thread.Exception.Number <= 0)
                        {
                            ex = new BrabevexStructException(ex.Message, ex);
                            thread.Exception.Raise("BrabevexCl", (int)CLIENT_MESSAGE.FILLING_SET_ERROR, "[" + tableId + "," + Convert.ToString(pKey) + "] - " + ex.Message, ex);
                        }
						throw ex;
					}
					tRow = null;
				}
				tTable = null;
			}
		}

		/// <summary>
		/// Links each tree row to its type row in both directions, through BrabevexObj_Rf and Rf.
		/// Tree tables keep their source names and stay in sourceSet; only the lookup of tTable
		/// goes by the same name in typeSet.
		/// </summary>
		private static void FillTreeTables(DataSet sourceSet, BrabevexHashTable rfTables, DataSet typeSet, BrabevexThreadContext thread)
		{
			string pkName;
			System.Collections.IDictionaryEnumerator rfEnum = rfTables.GetEnumerator();
			string tableId = "";
			rfEnum.Reset();
			for(int i = 0; i < rfTables.Count; i++)
			{
				rfEnum.MoveNext();
				tableId = Convert.ToString(rfEnum.Key);
				try
				{
					DataTable sTable = sourceSet.Tables[tableId];
					// Tree tables without rows are skipped.
					if(sTable.Rows.Count>0)
					{
						DataTable tTable = typeSet.Tables[tableId];
						pkName = BrabevexDataTable.GetPkName(sTable);
						for(int r = 0; r < sTable.Rows.Count; r++)
						{
							DataRow row = sTable.Rows[r];
							DataRow typeRow = BrabevexDataRow.FindTypeRow(row, tTable, pkName);
							// The columns hold the DataRow objects themselves, so each row reaches
							// the other without a lookup.
							row["BrabevexObj_Rf"] = typeRow;
							typeRow["Rf"] = row;
							typeRow = null;
						}
						tTable = null;
					}
				}
				catch(System.Exception ex)
                {
                    if (thread.Exception.Number <= 0)
                    {
                        ex = new BrabevexStructException(ex.Message, ex);
                        thread.Exception.Raise("BrabevexCl", (int)CLIENT_MESSAGE.FILLING_SET_ERROR, "[" + tableId + "] - " + ex.Message, ex);
                    }
                    throw ex;
				}
			}
		}

		/// <summary>
		/// Maps the name of each TYPE table to the list container type; a null set gives an empty
		/// table.
		/// </summary>
		internal static BrabevexHashTable GetTypeList(DataSet typeSet)
		{
			BrabevexHashTable typeTables = new BrabevexHashTable(20);
			if(typeSet != null)
			{
				DataTable table;
				foreach(object data in typeSet.Tables)
				{
					table = (DataTable)data;
					if(Convert.ToInt16(table.ExtendedProperties["PopulationType"])==(short)TableElementType.TYPE)
					{
						typeTables[table.TableName] = (int)CONTAINER_TYPE.LIST;
					}
				}
			}
			return typeTables;
		}

		internal static void AddTable(BrabevexDataCollection brabevexObjs, BrabevexHashTable compons, bool verifyNewCols, bool canHasChildren,
			string typeRefNameSpc, string typeRefClassName,
			DataSet TypeSet)
		{
			string objID = brabevexObjs.ObjectType.TableName;
			DataSet targetSet = brabevexObjs.BrabevexObjectsSet;
			DataTable table = null;
			// A new table is mounted and registered once; an existing one is reused and only gains
			// columns when verifyNewCols is set.
			bool exists = targetSet.Tables.Contains(objID);
			if(!exists)
			{
				//mount a new table for this type
				table = Brabevex.Flow.BrabevexType.Mount(objID, "BrabevexObj", false, false, true);
				// ExtendedProperties.Add throws on a duplicate key, and these properties are added
				// only to a freshly mounted table.
				table.ExtendedProperties.Add("ObjLevel", brabevexObjs.ObjectType.ObjectLevel);
				if (canHasChildren)
				{
					//add extra column and properties for list
					table.ExtendedProperties.Add("Namespace", typeRefNameSpc);
					table.ExtendedProperties.Add("ClassName", typeRefClassName);
					table.ExtendedProperties.Add("PKey", "BrabevexPKey");
					string typeTableId = BrabevexDataTable.GetTypeTableId(table);
					// The type table is created only when TypeSet lacks it, and it gets an Rf
					// column at once.
					if (!TypeSet.Tables.Contains(typeTableId))
					{
						DataTable tDataTable = Brabevex.Flow.BrabevexType.Mount(typeTableId, "",  
							true, "System.Object", 0,
							true, false);
						TypeSet.Tables.Add(tDataTable);
						BrabevexDataTable.AddRefCol(tDataTable, false);
						tDataTable = null;
					}
				}
				else
				{
					table.ExtendedProperties.Add("TypeName", "");
				}
				targetSet.Tables.Add(table);
			}
			else
			{	
				table = targetSet.Tables[objID];
			}
			if(!exists || verifyNewCols)
			{
				//mount the attributes of this type
				System.Collections.IDictionaryEnumerator enumerator = compons.GetEnumerator();
				enumerator.Reset();
				for (int c = 0; c < compons.Count; c++)
				{
					enumerator.MoveNext();
					Brabevex.Client.Component.Atomics.BrabevexEditableComponent item = enumerator.Value as Brabevex.Client.Component.Atomics.BrabevexEditableComponent;
					string compName = item.SourceName;
					//check in case of present same column
					if (!table.Columns.Contains(compName)) 
					{
						bool tPk = false;
						bool tAref = false;
						// Upper-casing makes the match case-insensitive: TELOSPARENT becomes a key
						// column, and TELOSPKEY becomes a key column with the aref flag too.
						switch(compName.ToUpper())
						{
							case "TELOSPARENT":
								tPk=true;
								break;
							case "TELOSPKEY":
								tPk=true;
								tAref=true;
								break;
							default:
								break;
						}
						string name = compName;
						string typeRef;
						// Only list and table components carry a type reference: the list's type
						// table name or the table provider's full name.
						switch(item.Tp)
						{
							case Brabevex.Client.Component.Atomics.EDITABLE_COMPON_TYPE.TELOSLIST:
								typeRef = ((Brabevex.Client.Component.Atomics.IBrabevexEditableAppObject)item).TypeTableName;
								break;
							case Brabevex.Client.Component.Atomics.EDITABLE_COMPON_TYPE.TELOSTABLE:
								typeRef = ((Brabevex.Client.Component.Atomics.IBrabevexEditableUserObject)item).ServerProvider.FullName;
								break;
							default:
								typeRef = "";
								break;
						}
						BrabevexDataTable.AddDataCol(compName, name, tPk, tAref, typeRef, item.Required, table);
					}
				}
				//add Ref column
				BrabevexDataTable.AddRefCol(table, true);
				enumerator=null;
			}
			// Items are mounted only for a new table, after all its columns exist.
			if(!exists) brabevexObjs.MountItems();
			table=null;
		}

		private static void ExtractVersionInfo(DataSet retSet, bool removeTable, ref string[] vInfo, out BrabevexHashTable hRefs, out BrabevexHashTable vRefs)
		{
            // vInfo is always replaced by two empty strings, giving Version at index 0 and
            // ClCVersion at index 1 even when no BrabevexVInfo table is present.
            vInfo = new string[2];
            vInfo[0]="";
			vInfo[1]="";
			hRefs=null;
			vRefs=null;
			
			if(retSet!=null && retSet.Tables.Contains("BrabevexVInfo"))
			{
				DataTable vInfoTable = retSet.Tables["BrabevexVInfo"];
				if(vInfoTable.Rows.Count>0)
				{
					DataRow vInfoRow = vInfoTable.Rows[0];
					// Convert.ToString gives an empty string for DBNull, so a null value keeps the
					// empty default.
					if(System.Convert.ToString(vInfoRow["Version"]).Length>0) vInfo[0] = System.Convert.ToString(vInfoRow["Version"]);
					if(System.Convert.ToString(vInfoRow["ClCVersion"]).Length>0) vInfo[1] = System.Convert.ToString(vInfoRow["ClCVersion"]);
					// Each reference table is built only from a non-null column; otherwise it
					// stays null.
					if(vInfoRow["HRefs"] != DBNull.Value)
					{
						hRefs = new BrabevexHashTable(20);
						hRefs.LoadString(System.Convert.ToString(vInfoRow["HRefs"]));
					}
					if(vInfoRow["VRefs"] != DBNull.Value)
					{
						vRefs = new BrabevexHashTable(20);
						vRefs.LoadString(System.Convert.ToString(vInfoRow["VRefs"]));
					}
				}
				// The table is removed even when it has no rows.
				if(removeTable)
				{
					retSet.Tables.Remove(vInfoTable);
				}
			}
		}
	}

}
