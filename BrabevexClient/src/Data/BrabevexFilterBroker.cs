/*
 * Builds filter DataSets, which hold groups, rows and field conditions, from several sources: the
 * change logs of an object's data tables, a list of filter definitions, a parent row's key, or an
 * object's primary key. Each builder starts from BrabevexFilter.MountSet, adds rows and calls
 * AcceptChanges before returning. MountSetByLog walks child relations recursively, and each level
 * links its new group and row entries to the caller's group and row ids. The remaining methods
 * work on finished sets: they drop optional conditions, keep a chosen subset of conditions, or
 * copy one set's groups into another under a name prefix.
 */
using System;
using System.Collections;
using System.Data;

using Brabevex.Primitive;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Client.Context;
using Brabevex.Client.Data;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation;

namespace Brabevex.Client.Data
{
	public class BrabevexFilterBroker : BrabevexClientObject
	{
		public BrabevexFilterBroker( BrabevexThreadContext thread ) : base( thread ) { }
		#region Public & Internal method(s) ...
		/// <summary>
		/// Starts from the first table of objSet with no owner group or row (-1, -1). A null row
		/// array means every row of that table is considered.
		/// </summary>
		internal DataSet MountSet( DataSet objSet, DataSet TypeSet, bool verifyLevels )
		{
			DataSet filterSet = BrabevexFilter.MountSet();
			this.MountSetByLog( filterSet, objSet.Tables[0], null, -1, -1, TypeSet, verifyLevels );
			return filterSet;
		}
		/// <summary>
		/// Recursive worker. It finds or creates the group for objTable, writes one BrabevexRow per
		/// qualifying data row and one BrabevexField per non-empty logged value, then recurses into
		/// each child relation. containerId becomes the child group's Owner and ownerRowId becomes
		/// each child row's Owner; a negative value leaves the column unset.
		/// </summary>
		internal void MountSetByLog( DataSet filterSet, DataTable objTable, DataRow[] tableRows, int containerId, int ownerRowId, DataSet TypeSet, bool verifyLevels )
		{
			BrabevexHashTable tableLog = null;
			BrabevexHashTable tableLd = null;

			// Clearing first lets the catch block tell whether a nested call has already raised an
			// error (Number > 0), so the error is wrapped only once on its way up the recursion.
			Thread.Exception.Clear();
			try
			{
				IDictionaryEnumerator o;
				string logField;
				DataColumn objCol;
				Object objValue;
				string objStrValue;
				DataRow groupRow;
				int groupId;
				DataRow rowRow;
				int rowId;
				DataRow fieldRow;
				int iSequence;
				string provName;
                // At ObjLevel 0 the group is named BrabevexMain. Otherwise the ClassName is passed
                // to Mid from position 0 for Length-1 characters, so "Items" would give "Item".
                bool isTable = Convert.ToInt32( objTable.ExtendedProperties["ObjLevel"] ) > 0;
                if(! isTable)
                {
                    provName = "BrabevexMain";
                }
                else
                {
                    provName = Convert.ToString( objTable.ExtendedProperties["ClassName"] );
                    provName = BrabevexString.Mid( provName, 0, provName.Length-1 );
                }
				// Single quotes are doubled so the name is valid inside Select's quoted literal;
				// for example O'Brien becomes O''Brien.
				string provFilter = provName.Replace( "'", "''" );
				// Group names are unique across the whole set. A later call for the same name
				// reuses the first group and keeps that group's Owner.
				if( filterSet.Tables["BrabevexGroup"].Select( "Name = '"+ provFilter +"'").Length == 0 )
				{
					groupRow = filterSet.Tables["BrabevexGroup"].NewRow();
					groupRow["Name"] = provName;
					if( containerId >= 0 )
						groupRow["Owner"] = containerId;
					filterSet.Tables["BrabevexGroup"].Rows.Add( groupRow );
					// The group's AutoId is read after the row is added and is used as the Group
					// value of every row entry written by this call.
					groupId = Convert.ToInt32( groupRow["AutoId"] );
				}
				else
				{
					groupId = Convert.ToInt32( filterSet.Tables["BrabevexGroup"].Select( "Name = '"+ provFilter +"'")[0]["AutoId"] );
				}

				// Child tables are visited only when the caller asks for level checks and the
				// table has relations.
				bool exploreSons = ( verifyLevels && objTable.ChildRelations.Count > 0 );

				iSequence = 0;
				// Recursive calls pass the result of GetChildRows, which can be an empty array.
				// The group is still created, but no row entries are written.
				if( tableRows == null )
					if( objTable.Rows.Count > 0 ) 
					{
						tableRows = new DataRow[ objTable.Rows.Count ];
						for( int x = 0; x < objTable.Rows.Count; ++x )
							tableRows[x] = objTable.Rows[x];
					}

				if( tableRows != null )
				{
					for( int r = 0; r < tableRows.Length; ++r )
					{
						DataRow rowFil = tableRows[r];
						//	Sólo si existe y es de cabecera guarda la inf	//
						if( BrabevexDataRow.GetEventType( rowFil ) != Event.TELOSOBJECT_EVENT_TYPE.DEFAULT )
						{
							tableLog		= BrabevexDataRow.GetLog( rowFil );
							tableLd			= BrabevexDataRow.GetLd( rowFil );
							// When sons are explored, a row entry is written even without logged
							// values, so that child rows can point to it through Owner.
							if( exploreSons || ( tableLog != null && tableLog.Count > 0 ) )
							{
								rowRow = filterSet.Tables["BrabevexRow"].NewRow();
								rowRow["Group"] = groupId;
								// Seq counts only the entries this call writes. Each recursive
								// call starts again at 0 under its own group.
								rowRow["Seq"] = iSequence;
								if( ownerRowId >= 0 )
									rowRow["Owner"] = ownerRowId;
								filterSet.Tables["BrabevexRow"].Rows.Add( rowRow );
								rowId = Convert.ToInt32( rowRow["AutoId"] );
								iSequence++;
							
								if( tableLog != null && tableLog.Count > 0 )
								{
									//	Guardar todos los campos del Log de cabecera
									o = ((System.Collections.Hashtable)tableLog).GetEnumerator();
									// The enumerator is stepped exactly Count times, and each
									// MoveNext comes before its Key and Value are read.
									o.Reset();
									for ( int x = 0; x < ((System.Collections.Hashtable)tableLog).Count; ++x )
									{
										o.MoveNext();
										logField = Convert.ToString( o.Key );
										objCol = objTable.Columns[ logField ];
										objValue = o.Value;
										objStrValue = Convert.ToString( objValue );
										// A null or DBNull value converts to an empty string, so
										// it is skipped in the same way as an empty value.
										if( objStrValue.Length > 0 )
										{
											BrabevexRowLogDefItem fieldLd = BrabevexRowLogDef.GetItem( logField, tableLd );
											fieldRow = filterSet.Tables["BrabevexField"].NewRow();
											fieldRow["Row"] = rowId;
											fieldRow["Field"] = fieldLd.FieldName;
											fieldRow["Label"] = fieldLd.FieldLabel;
											fieldLd = null;
											fieldRow["PK"] = objValue;
											// Columns tied to a type table take their display
											// values from the TypeSet row found by this value as
											// primary key. A missing row, or any exception during
											// the lookup (for example a missing table, no primary
											// key or a null TypeSet), gives empty EK values and a
											// PF of "(" + NEW_CONST + ")".
											if( objCol.ExtendedProperties.Contains ( "PFProvider" ) )
											{
												string strProvName = Convert.ToString( objCol.ExtendedProperties[ "PFProvider" ] );
												try
												{
													DataTable theType = TypeSet.Tables[ strProvName ];
													DataRow theTypeRow = theType.Rows.Find ( objValue );
													if ( theTypeRow == null )
													{
														fieldRow["EK"] = "";
														fieldRow["EK_PF"] = "";
														fieldRow["PF"] = "(" + BrabevexPresentationContext.NEW_CONST + ")";
													}
													else
													{
														fieldRow["EK"] = theTypeRow["EK"];
														fieldRow["EK_PF"] = theTypeRow["EK_PF"];
														fieldRow["PF"] = theTypeRow["PF"];
													}
													theTypeRow = null;
													theType = null;
												}
												catch
												{
													fieldRow["EK"] = "";
													fieldRow["EK_PF"] = "";
													fieldRow["PF"] = "(" + BrabevexPresentationContext.NEW_CONST + ")";
												}
											}
											else
											{
												// A plain column shows its raw value as text in all
												// three display columns.
												fieldRow["EK"] = objStrValue;
												fieldRow["EK_PF"] = objStrValue;
												fieldRow["PF"] = objStrValue;
											}
											filterSet.Tables["BrabevexField"].Rows.Add( fieldRow );
											fieldRow = null;
										}
									}
								}
								if( exploreSons )
								{
									// Each child table's rows hang off this row through rowId, and
									// its group hangs off this group through groupId.
									foreach ( DataRelation relScan in objTable.ChildRelations )
										this.MountSetByLog( filterSet, relScan.ChildTable, rowFil.GetChildRows(relScan.RelationName), groupId, rowId, TypeSet, verifyLevels );
								}
							}
						}
					} // One row
				} // Table rows
				o = null;
				tableLog = null;
				objCol = null;
				groupRow = null;
				rowRow = null;
				fieldRow = null;
				
				// Runs at every recursion level, so the rows added so far leave the Added state
				// before control returns to the caller.
				filterSet.AcceptChanges();
			}
			catch( Exception exc )
			{
				// Only errors without a number yet are wrapped as unknown and raised as error 25
				// with the table name. An error that was already raised is rethrown as it is.
				if( this.Thread.Exception.Number <= 0 )
				{
					exc = new BrabevexUnknownException( exc.Message, exc );
					Thread.Exception.Raise( "BrabevexCl", 25, "["+ objTable.TableName +"]: "+ exc.Message, exc );
				}
				throw( exc );
			}
		}
		/// <summary>
		/// Passes no components, parent, row or type set and turns off row level. Definitions whose
		/// values come from fields therefore need the full overload.
		/// </summary>
		public DataSet MountSetByDef( BrabevexFiltersDef filtersDef, bool fixedFilters )
		{
			return this.MountSetByDef( filtersDef, null, null, null, false, fixedFilters, null, null );
		}
		/// <summary>
		/// Builds one main row and adds one condition per definition. It returns null when no
		/// definition produced a condition.
		/// </summary>
		public DataSet MountSetByDef( BrabevexFiltersDef filtersDef, BrabevexHashTable objCompons, DataRow objParent, DataRow objRow, bool indRowLevel, bool fixedFilters, DataSet typeSet, BrabevexHashTable targetCompons )
		{
			int x = 0;
			int nFil = 20;
			bool bHayFil = true;
			string strCtrl;
			string strSource = "";
			object strVl;
			int idRow;
			DataRow filRow;
			BrabevexFilterDef filterDef;
			DataSet filterSet = BrabevexFilter.MountSet();
			DataTable filTable = filterSet.Tables["BrabevexField"];

			idRow = BrabevexFilter.CreateMainRow( filterSet );
			// Reads indexes 0 to 20, so at most 21 definitions are used, and it stops at the first
			// definition whose Ctrl is null.
			while( x <= nFil && bHayFil )
			{
				filterDef = filtersDef[x];
				if( filterDef.Ctrl != null )
				{
					strCtrl = filterDef.Ctrl;
					strSource = "";
					// Source is set only when a target component with the Ctrl's name exists.
					if( targetCompons != null && targetCompons.Contains ( strCtrl ) )
					{
						BrabevexEditableComponent ed = targetCompons[ strCtrl ] as BrabevexEditableComponent;
						strSource = ed.SourceName;
						ed = null;
					}
					filRow = filTable.NewRow();
					filRow["LOp"] = filterDef.LogicOp;
					filRow["Row"] = idRow;
					filRow["Field"] = strCtrl;
					filRow["Label"] = strCtrl;
					if( strSource.Length > 0 )
						filRow["Source"] = strSource;
					filRow["COp"] = filterDef.CompareOp;
					switch( filterDef.VlType )
					{
						// A key from BrabevexObj_Rf: at row level it is read from objRow with an
						// empty Owner, otherwise from objParent, with Owner set to the id of the
						// parent's table.
						case BrabevexFilterDef.VALUE_TYPE.PH_KEY:
							filRow["OwnerLink"] = "BrabevexObj";
							DataRow phRow;
							if( indRowLevel )
							{
								phRow = objRow["BrabevexObj_Rf"] as DataRow;
								filRow["Owner"] = "";
							}
							else
							{
								phRow = objParent["BrabevexObj_Rf"] as DataRow;
								filRow["Owner"] = BrabevexDataTable.GetId( objParent.Table );
							}
							filRow["PK"] = BrabevexDataRow.GetTypeRefValue( phRow, EDITABLE_COMPON_VALUE_TYPE.PK );
							filRow["EK"] = Convert.ToString( phRow["EK"] );
							filRow["EK_PF"] = Convert.ToString( phRow["EK_PF"] );
							filRow["PF"] = Convert.ToString( phRow["PF"] );
							filRow["Fixed"] = fixedFilters;
							phRow = null;
							break;
						case BrabevexFilterDef.VALUE_TYPE.CONSTANT:
							strVl = filterDef.Vl;
							// An empty constant is stored as DBNull in PK. Its EK, EK_PF and PF
							// then all become an empty string.
							if( Convert.ToString( strVl ).Length == 0 ) strVl = System.DBNull.Value;
							filRow["PK"] = strVl;
							filRow["EK"] = Convert.ToString( strVl );
							filRow["EK_PF"] = filRow["EK"];
							filRow["PF"] = filRow["EK"];
							filRow["Fixed"] = fixedFilters;
							filRow["Owner"] = "";
							filRow["OwnerLink"] = "";
							break;
						default:
							// an empty value names the field of the filter's own name: at row level (a search's selected row)
							// the row's column of that name, else the screen's field
							string varName = String.IsNullOrEmpty(filterDef.Vl) ? filterDef.Ctrl : filterDef.Vl;
							// The row's own column is used only when no explicit value name is
							// given.
							if( indRowLevel && String.IsNullOrEmpty( filterDef.Vl ) && objRow != null && objRow.Table.Columns.Contains( varName ) )
							{
								filRow["PK"] = objRow[ varName ];
								filRow["EK"] = filRow["EK_PF"] = filRow["PF"] = Convert.ToString( objRow[ varName ] );
								filRow["Owner"] = "";
								filRow["OwnerLink"] = varName;
							}
							else if( objCompons.Contains( varName ) )
							{
								BrabevexField objFld = objCompons[ varName ] as BrabevexField;
								// The field component writes its own value columns into the
								// condition.
								objFld.GetFilterValues( filRow );
								filRow["Owner"] = objParent == null ? "" : BrabevexDataTable.GetId( objParent.Table );
								filRow["OwnerLink"] = objFld.SourceName;
							}
							else
							{
								// If neither a row column nor a component matches, error 13 is
								// raised with the Ctrl name and building stops with an exception.
								this.Thread.Exception.Raise ( "BrabevexCl", 13, filterDef.Ctrl );
								throw( new BrabevexModelingException( this.Thread ) );
							}
							// Conditions whose values come from the screen or the row are always
							// fixed, whatever fixedFilters says.
							filRow["Fixed"] = true;
							break;
					}
					filTable.Rows.Add( filRow );
				}
				else
					bHayFil = false;
				++x;
			}
			filRow = null;
			// Callers must expect null here when no definitions existed.
			if( filTable.Rows.Count == 0 )
			{
				filterSet.Dispose();
				filterSet = null;
				filTable = null;
			}
			else
			{
				filTable = null;
				filterSet.AcceptChanges();
			}
			return filterSet;
		}
		/// <summary>
		/// Builds a single fixed or optional condition on BrabevexParent, using the parent's
		/// BrabevexPKey as its value.
		/// </summary>
		internal DataSet MountSetByParameter( DataRow objParent, bool fixedFilters )
		{
			string strCtrl;
			int idRow;
			DataTable filTable;
			DataRow filRow;
			DataSet filterSet = BrabevexFilter.MountSet();

			filTable = filterSet.Tables["BrabevexField"];
			idRow = BrabevexFilter.CreateMainRow( filterSet );

			// The value is the parent's BrabevexPKey. EK, EK_PF and PF are all its string form.
			strCtrl = "BrabevexParent";
			filRow = filTable.NewRow();
			filRow["Row"] = idRow;
			filRow["Field"] = strCtrl;
			filRow["Label"] = strCtrl;
			filRow["OwnerLink"] = "BrabevexObj";
			filRow["Owner"] = "";
			filRow["PK"] = objParent["BrabevexPKey"];
			filRow["EK"] = Convert.ToString( filRow["PK"] );
			filRow["EK_PF"] = filRow["EK"];
			filRow["PF"] = filRow["EK"];
			filRow["Fixed"] = fixedFilters;
			filTable.Rows.Add( filRow );
			
			filRow = null;
			filTable = null;
			
			filterSet.AcceptChanges();
			return filterSet;
		}
		/// <summary>
		/// Builds a single condition on the object's key field with the object's key value. Unlike
		/// the parent-key filter, it leaves OwnerLink empty.
		/// </summary>
		internal DataSet MountSetByPKey( BrabevexDataObject obj, bool fixedFilters )
		{
			string strCtrl;
			int idRow;
			DataTable filTable;
			DataRow filRow;
			DataSet filterSet = BrabevexFilter.MountSet();

			filTable = filterSet.Tables["BrabevexField"];
			idRow = BrabevexFilter.CreateMainRow( filterSet );

			strCtrl = obj.PkName;
			filRow = filTable.NewRow();
			filRow["Row"] = idRow;
			filRow["Field"] = strCtrl;
			filRow["Label"] = strCtrl;
			filRow["OwnerLink"] = "";
			filRow["Owner"] = "";
			filRow["PK"] = obj.PKey;
			filRow["EK"] = Convert.ToString( filRow["PK"] );
			filRow["EK_PF"] = filRow["EK"];
			filRow["PF"] = filRow["EK"];
			filRow["Fixed"] = fixedFilters;
			filTable.Rows.Add( filRow );
			
			filRow = null;
			filTable = null;
			
			filterSet.AcceptChanges();
			return filterSet;
		}
		/// <summary>
		/// Removes the non-fixed conditions. If none remain, the set is disposed and the caller's
		/// variable is set to null through ref. Group and row entries are left in place.
		/// </summary>
		internal void ClearOptionals( ref DataSet filterSet )
		{
			if( filterSet != null )
			{
				DataTable filTable = filterSet.Tables["BrabevexField"];
				if( filTable.Rows.Count > 0 )
				{
					// Rows are collected first under keys 0..n-1 and removed afterwards, because
					// removing during the foreach would break the enumeration of Rows.
					BrabevexHashTable rowsToDelete = new BrabevexHashTable( filTable.Rows.Count );
					foreach( DataRow row in filTable.Rows )
						if( ! Convert.ToBoolean( row["Fixed"] ) )
							rowsToDelete[rowsToDelete.Count] = row;
					if( rowsToDelete.Count > 0 )
					{
						for ( int x = 0; x < rowsToDelete.Count; ++x )
							filTable.Rows.Remove( rowsToDelete[x] as DataRow );
					}
					if( filTable.Rows.Count <= 0 )
					{
						filterSet.Dispose();
						filterSet = null;
					}
				}
			}
		}

		/// <summary>
		/// Works on a copy, so sourceSet is unchanged. It keeps the conditions whose AutoId is a
		/// key in complexList, then removes row entries left without conditions, then groups left
		/// without rows. Example: fields 1 and 2 in row 10 and field 3 in row 11, with complexList
		/// {1}, leaves field 1, row 10 and row 10's group.
		/// </summary>
		internal DataSet MountComplexSet( DataSet sourceSet, BrabevexHashTable complexList )
		{
			DataSet filterSet = sourceSet.Copy();
			DataTable filTable = filterSet.Tables["BrabevexField"];
			BrabevexHashTable rowsToDelete = new BrabevexHashTable( filTable.Rows.Count );
			DataRow[] relRows;

			foreach( DataRow row in filTable.Rows )
				if( ! complexList.Contains( Convert.ToInt32( row["AutoId"] ) ) )
					rowsToDelete[rowsToDelete.Count] = row;
			if( rowsToDelete.Count > 0 )
				for ( int x = 0; x < rowsToDelete.Count; ++x )
					filTable.Rows.Remove( rowsToDelete[x] as DataRow );

			// This pass must run before the group pass so that groups whose rows were all removed
			// are found to be empty.
			filTable = filterSet.Tables["BrabevexRow"];
			rowsToDelete = new BrabevexHashTable( filTable.Rows.Count );
			foreach( DataRow row in filTable.Rows )
			{
				relRows = filterSet.Tables["BrabevexField"].Select ( "Row = "+ Convert.ToInt32( row["AutoId"] ) );
				if( relRows.Length == 0 )
					rowsToDelete[rowsToDelete.Count] = row;
			}
			if( rowsToDelete.Count > 0 )
				for ( int x = 0; x < rowsToDelete.Count; ++x )
					filTable.Rows.Remove( rowsToDelete[x] as DataRow );

			filTable = filterSet.Tables["BrabevexGroup"];
			rowsToDelete = new BrabevexHashTable( filTable.Rows.Count );
			foreach( DataRow row in filTable.Rows )
			{
				relRows = filterSet.Tables["BrabevexRow"].Select ( "Group = "+ Convert.ToInt32( row["AutoId"] ) );
				if( relRows.Length == 0 )
					rowsToDelete[rowsToDelete.Count] = row;
			}
			if( rowsToDelete.Count > 0 )
				for ( int x = 0; x < rowsToDelete.Count; ++x )
					filTable.Rows.Remove( rowsToDelete[x] as DataRow );

			return filterSet;
		}

		/// <summary>
		/// Copies every group of appendingSet into filterSet with prefix + name. New AutoIds are
		/// assigned and each field's Row is remapped to the new row. Group and row Owner values and
		/// field Source are not copied.
		/// </summary>
		internal void AppendSet( DataSet filterSet, DataSet appendingSet, string prefix )
		{
			DataRow rowFil;
			DataRow[] filterRows;
			int groupId, rowId, lastGroup;
			foreach( DataRow gr in BrabevexFilter.GetGroups( appendingSet ) )
			{
				rowFil = filterSet.Tables["BrabevexGroup"].NewRow();
				rowFil["Name"] = prefix + Convert.ToString( gr["Name"] );
				filterSet.Tables["BrabevexGroup"].Rows.Add( rowFil );
				groupId = Convert.ToInt32( rowFil["AutoId"] );
				lastGroup = -1;
				DataRow[] rowsRow = gr.GetChildRows( "Rows" );
				foreach( DataRow rr in rowsRow )
				{
					// Seq is renumbered from 0 within each copied group, in the order of the
					// group's "Rows" child rows.
					lastGroup++;
					rowFil = filterSet.Tables["BrabevexRow"].NewRow();
					rowFil["Group"] = groupId;
					rowFil["Seq"] = lastGroup;
					filterSet.Tables["BrabevexRow"].Rows.Add( rowFil );
					rowId = Convert.ToInt32( rowFil["AutoId"] );

					// The source row's conditions are matched by its old AutoId in appendingSet,
					// not by the new id.
					filterRows = appendingSet.Tables["BrabevexField"].Select ( "Row = "+ Convert.ToInt32( rr["AutoId"] ) );
					foreach( DataRow ff in filterRows )
					{
						rowFil = filterSet.Tables["BrabevexField"].NewRow();
						rowFil["LOp"] = ff["LOp"];
						rowFil["Row"] = rowId;
						rowFil["Field"] = ff["Field"];
						rowFil["Label"] = ff["Label"];
						rowFil["COp"] = ff["COp"];
						rowFil["PK"] = ff["PK"];
						rowFil["EK"] = ff["EK"];
						rowFil["EK_PF"] = ff["EK_PF"];
						rowFil["PF"] = ff["PF"];
						rowFil["Fixed"] = ff["Fixed"];
						rowFil["Owner"] = ff["Owner"];
						rowFil["OwnerLink"] = ff["OwnerLink"];
						filterSet.Tables["BrabevexField"].Rows.Add( rowFil );
					}
				}
			}
		}
		#endregion //--> Public & Internal method(s)
	}
}
