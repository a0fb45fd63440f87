/*
 * Keeps one current object row of a collection's objects view, together with the event pending on
 * it, the permissions read from its type row, and load and event timestamps. BrabevexSetObject or
 * PrepareNew bind a row. Edit and Delete mark it. Validate, Complete and Save finish the change,
 * and UndoEvent reverts it. Only level-0 objects reach the server, through UpdateOnServer, which
 * pushes the returned objects set back to the owning collection. Deeper levels only mark their
 * rows. Permissions are disposed when the object is unbound and rebuilt from the row's type row
 * when it settles on a row.
 */
#region Using directives
using System;
using System.Data;
using Brabevex.Event;
using Brabevex.Client.Component;
using Brabevex.Collections;
using Brabevex.Client.Data;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
#endregion

namespace Brabevex.Client.Data
{
	public class BrabevexDataObject : BrabevexData
	{
		/// <summary>
		/// Subtracted from a table's column count to size the log and ld hash tables. For example,
		/// a 12-column table gets tables sized 10.
		/// </summary>
		private const int BRABEVEX_OBJ_COL_COUNT = 2;

		/// <summary>
		/// Owning collection, set once in the constructor. Its forced table name, current row view,
		/// current index and objects set are written from here.
		/// </summary>
		private BrabevexDataCollection						brabevexCollection		= null;
		/// <summary>
		/// Event state as this object sees it. It is reset to TELOSUNDEFINED whenever the bound row
		/// is dropped.
		/// </summary>
		private TELOSOBJECT_EVENT_TYPE					brabevexObjEvent		= TELOSOBJECT_EVENT_TYPE.TELOSUNDEFINED;
		/// <summary>
		/// Read from the row's type row. DisposePermissions disposes it and sets the field to null.
		/// </summary>
		private BrabevexHashTable							brabevexObjPermissions = null;
		private string									brabevexObjName		= "";
		private string									brabevexObjLabel		= "";
		private string[]								brabevexFrmPvdInfo		= null;
		/// <summary>
		/// At level 0, inserts, updates and deletes are sent to the server. Any other level only
		/// marks the row.
		/// </summary>
		private int										brabevexObjLevel		= 0;
		/// <summary>
		/// Sent to the server as the second entry of the object info array, after the object name.
		/// </summary>
		private int										brabevexLevelIndex		= 0;
		private DataSet									brabevexTypeSet		= null;
		private DataSet									brabevexAdPars			= null;
		/// <summary>
		/// Invoked, when set, at the start of each UpdateOnServer, before the row is read.
		/// </summary>
		private BrabevexUpdateTreeHandler					brabevexUpdateTreeHandler	= null;
		/// <summary>
		/// Set to now by PrepareNew and after each server update. EventTime is set by PrepareNew,
		/// Edit and Delete. Both are passed to the server update.
		/// </summary>
		private DateTime								brabevexLoadTime			= DateTime.MinValue;
		private DateTime								brabevexEventTime			= DateTime.MinValue;

		internal BrabevexUpdateTreeHandler UpdateTreeHandler
		{
			set{brabevexUpdateTreeHandler	= value;	}
		}

		public string TableName
		{
			get{return brabevexTableName;}
			// Keeps the collection's forced table name in step with this object's table name. This
			// runs only once the collection is set.
			set
			{
				brabevexTableName		= value;
				if( brabevexCollection != null )
					brabevexCollection.BrabevexForcedTableName	= value;
			}
		}

		public DataRowView BrabevexRowView
		{
			get{return brabevexObjRow;	}
		}

		internal DataRow BrabevexRow
		{
			get
			{
				if( brabevexObjRow != null )
				{
					return brabevexObjRow.Row;
				}
				else
				{
					return null;
				}
			}
		}

		internal int Index	{get{return brabevexRowIndex;}}
		
		public TELOSOBJECT_EVENT_TYPE Event	
		{
			get{return brabevexObjEvent;}
			set{brabevexObjEvent	= value;}
		}
		public BrabevexHashTable Permissions{get{return brabevexObjPermissions;}}

		public DataSet BrabevexTypeSet
		{
			get{return brabevexTypeSet;}
			set{brabevexTypeSet	= value;}
		}

		internal string ObjectName
		{
			get{return brabevexObjName;}
			set{brabevexObjName	= value;			}
		}

		internal string ObjectLabel{get{return brabevexObjLabel;}set{brabevexObjLabel	= value;}}

		internal int ObjectLevel	{get{return brabevexObjLevel;} set{brabevexObjLevel = value;}}

		/// <summary>
		/// Null when no objects set is loaded. Otherwise the key name is read from the table with
		/// the current table name.
		/// </summary>
		public string PkName	
		{
			get
			{
				if( brabevexObjSet != null )
					return Brabevex.Client.Data.BrabevexDataTable.GetPkName( brabevexObjSet.Tables[ brabevexTableName ] );
				else
					return null;
			}
		}

		/// <summary>
		/// Null when PkName is null. Otherwise the key is read from the current row, which may
		/// itself be null.
		/// </summary>
		public object PKey
		{
			get
			{
				string pk	= PkName;
				if( pk == null )
					return null;
				return BrabevexDataRow.GetPK( BrabevexRow, pk );
			}
		}
	
		internal int LevelIndex		{get{return brabevexLevelIndex;}set{brabevexLevelIndex	= value;}}
		internal string[] FrmPvdInfo{get{return brabevexFrmPvdInfo;} set{brabevexFrmPvdInfo = value;}}

		internal DataSet AdActivationPars{get{return brabevexAdPars;} set{brabevexAdPars = value;}}

		internal DateTime LoadTime	{get{return brabevexLoadTime;}	set{brabevexLoadTime	= value;}}
		internal DateTime EventTime	{get{return brabevexEventTime;}set{brabevexEventTime	= value;}}
		
		/// <summary>
		/// The base starts on the collection's forced table name, so both begin on the same table.
		/// </summary>
		internal BrabevexDataObject(BrabevexDataCollection coll, BrabevexThreadContext thread) : 
			base(coll.BrabevexForcedTableName, thread)
		{
			brabevexCollection		= coll;
		}

		/// <summary>
		/// Drops the row and set references and disposes the permissions before the base cleanup
		/// runs.
		/// </summary>
		internal void Dispose()
		{
			brabevexObjRow			= null;
			brabevexObjSet			= null;
			DisposePermissions();
			base.Dispose();
		}

		/// <summary>
		/// Index -1 marks no bound row, which Edit and Save reject.
		/// </summary>
		internal void Clear()
		{
			brabevexRowIndex		= -1;
			brabevexObjRow			= null;
			brabevexObjEvent		= TELOSOBJECT_EVENT_TYPE.TELOSUNDEFINED;
			DisposePermissions();
		}

		private void DisposePermissions()
		{
			if( brabevexObjPermissions != null )
			{
				brabevexObjPermissions.Dispose();
				brabevexObjPermissions	= null;
			}
		}

		/// <summary>
		/// Binds a freshly created row and stamps load and event time with the same instant. items
		/// and objView must not be null, since their table and row are read directly.
		/// </summary>
		internal void PrepareNew(TELOSOBJECT_EVENT_TYPE eventType, DataView items, int objRowIndex, DataRowView objView, DataSet filter)
		{
			brabevexLoadTime		= DateTime.Now;
			brabevexEventTime		= brabevexLoadTime;
			brabevexItems			= items;
			brabevexRowIndex		= objRowIndex;
			brabevexObjRow			= objView;
			brabevexObjEvent		= eventType;

			// Old permissions are dropped and not rebuilt here, so Permissions stays null after
			// this call.
			DisposePermissions();
			// Both tables are sized from the items table's column count and handed to
			// SetBrabevexInfo. The local references are then cleared.
			BrabevexHashTable objLog	= new BrabevexHashTable( brabevexItems.Table.Columns.Count - BRABEVEX_OBJ_COL_COUNT );
			BrabevexHashTable objLd	= new BrabevexHashTable( brabevexItems.Table.Columns.Count - BRABEVEX_OBJ_COL_COUNT );

			BrabevexDataRow.SetBrabevexInfo( brabevexObjRow.Row,eventType, objLog,objLd, brabevexTypeSet, Thread);
			objLog	= null; objLd	= null;

			// Filter values apply only on insert, with false as the flag. Thread form filters
			// follow for any event, with true, so they are written after the filter values.
			if( brabevexObjEvent == TELOSOBJECT_EVENT_TYPE.TELOSINSERT  && filter != null ) // informa campos que sao pre-informados
				BrabevexDataRow.SetFilterValues( brabevexObjRow.Row, filter.Tables["BrabevexField"], false, Thread );
			
			if(	Thread.FormFilters != null )
				BrabevexDataRow.SetFilterValues( brabevexObjRow.Row, Thread.FormFilters.Tables["BrabevexField"], true, Thread );
		}

		/// <summary>
		/// Stamps the event time even when it then throws. With no bound index, error 14 is raised
		/// and BrabevexModelingException is thrown.
		/// </summary>
		internal void Edit()
		{
			brabevexEventTime		= DateTime.Now;
			if( brabevexRowIndex >= 0 )
			{
				// Only a row with no pending event switches to update. A row already marked
				// insert, update or delete is left as it is.
				if( BrabevexDataRow.GetEventType( brabevexObjRow.Row )	== TELOSOBJECT_EVENT_TYPE.TELOSNONE )
				{
					BrabevexDataRow.SetEventType( brabevexObjRow.Row, TELOSOBJECT_EVENT_TYPE.TELOSUPDATE );
					// Fresh log and ld tables are sized from the objects table, not from the items
					// view.
					BrabevexDataRow.SetLog(brabevexObjRow.Row, new BrabevexHashTable(brabevexObjSet.Tables[ brabevexTableName ].Columns.Count - BRABEVEX_OBJ_COL_COUNT					));
					BrabevexDataRow.SetLd(	 brabevexObjRow.Row, new BrabevexHashTable(brabevexObjSet.Tables[ brabevexTableName ].Columns.Count - BRABEVEX_OBJ_COL_COUNT					));

					brabevexObjEvent		= TELOSOBJECT_EVENT_TYPE.TELOSUPDATE;
					BrabevexRefreshObjPermissions();
				}
			}
			else
			{
				Thread.Exception.Raise( "BrabevexCl", 14, "" );
				throw new BrabevexModelingException( Thread );
			}
		}

		/// <summary>
		/// Needs a bound row with no pending event. Otherwise error 14 is raised and thrown, even
		/// for a row already marked.
		/// </summary>
		internal void Delete()
		{
			brabevexEventTime		= DateTime.Now;
			if( brabevexObjRow != null && BrabevexDataRow.GetEventType( brabevexObjRow.Row ) == TELOSOBJECT_EVENT_TYPE.TELOSNONE )
			{
				if( brabevexObjLevel == 0 )
				{
					// Level 0 marks the row and sends it to the server at once. Deeper levels only
					// set the mark.
					brabevexObjRow["BrabevexObj_Ev"]	= Convert.ToInt16(TELOSOBJECT_EVENT_TYPE.TELOSDELETE);

					// Need to securely delete object from server, once Tree will be destroyed if it exists
					try
					{
						// On failure the error is rethrown. It is wrapped as
						// BrabevexUnknownException only while the thread holds no exception number
						// above zero.
						UpdateOnServer();
					}
					catch( Exception ex )
					{
						if( Thread.Exception.Number <= 0 ) // needed for returning correct exception to already generated validation exceptions from server
							ex	= new BrabevexUnknownException( ex.Message, ex );
						brabevexObjRow["BrabevexObj_Ev"] = Convert.ToInt16(TELOSOBJECT_EVENT_TYPE.TELOSNONE); // deleting failed, undo deletion mark from object
						throw ex;
					}
					finally
					{
						// Runs on success and on failure, so after any level-0 delete attempt the
						// object has no event and no permissions, even when the mark was rolled
						// back.
						brabevexObjEvent		= TELOSOBJECT_EVENT_TYPE.TELOSUNDEFINED;
						DisposePermissions();
					}
				}
				else
				{
					brabevexObjRow["BrabevexObj_Ev"]	= Convert.ToInt16(TELOSOBJECT_EVENT_TYPE.TELOSDELETE);
				}
			}
			else
			{
				Thread.Exception.Raise( "BrabevexCl", 14, "" );
				throw new BrabevexModelingException( Thread );
			}
		}

		/// <summary>
		/// Rebinds to the given row view and makes it the collection's current row before undoing.
		/// </summary>
		internal void UndoEvent(DataRowView objRow, ref TELOSOBJECT_EVENT_TYPE objEvent)
		{
			brabevexObjRow	= objRow;
			brabevexCollection.BrabevexForcedCurrentRowView	= objRow;
			UndoEvent(ref objEvent);
		}

		/// <summary>
		/// Reports the row's pending event through objEvent. Tree changes are undone first, then
		/// this object is reset for that event. Update and delete return to TELOSNONE and reload
		/// permissions, and TELOSNONE changes nothing. A deeper-level insert just unbinds. A
		/// level-0 insert falls through to the TELOSONLYUPDATE handling. With no bound row, error
		/// 14 is raised and thrown.
		/// </summary>
		internal void UndoEvent(ref TELOSOBJECT_EVENT_TYPE objEvent)
		{
			if( brabevexObjRow != null )
			{
				objEvent = BrabevexDataRow.GetEventType( brabevexObjRow.Row );
				UndoTreeEvents();
				switch(objEvent)
				{
					case TELOSOBJECT_EVENT_TYPE.TELOSNONE	:					//	case 0	none			: 
						break;
	 
					case TELOSOBJECT_EVENT_TYPE.TELOSINSERT	:					//	case 1	insert			: 
							if( brabevexObjLevel == 0 )
								goto case TELOSOBJECT_EVENT_TYPE.TELOSONLYUPDATE;
						
							brabevexObjRow	= null;
							brabevexCollection.BrabevexForcedCurrentRowView	= null;
							brabevexObjEvent	= TELOSOBJECT_EVENT_TYPE.TELOSUNDEFINED;
							DisposePermissions();
							break;

					case TELOSOBJECT_EVENT_TYPE.TELOSUPDATE			:			//	case 2	update			: 
							brabevexObjEvent	= TELOSOBJECT_EVENT_TYPE.TELOSNONE;
							BrabevexRefreshObjPermissions(); 
							break;

					case TELOSOBJECT_EVENT_TYPE.TELOSDELETE	:					//	case 3	delete			: 
							brabevexObjEvent	= TELOSOBJECT_EVENT_TYPE.TELOSNONE;
							BrabevexRefreshObjPermissions(); 
							break;

					case TELOSOBJECT_EVENT_TYPE.TELOSONLYUPDATE:				//	case 4	onlyupdate: 
							// Moves to the last row and takes over the collection's last event;
							// with no last row (or one deleted meanwhile by Excluir) the object ends unbound.
							brabevexRowIndex	= brabevexItems.Count-1;
							// The index is set before the check. With 5 items it becomes 4, and an
							// empty view gives -1. The mask test rejects a row whose state has the
							// Detached or the Deleted flag.
							if( brabevexCollection.BrabevexLastRowView != null && (brabevexCollection.BrabevexLastRowView.Row.RowState & (DataRowState.Detached | DataRowState.Deleted)) == 0 )
							{
								brabevexObjRow		= brabevexCollection.BrabevexLastRowView;
								brabevexObjEvent	= brabevexCollection.LastEvent;
								BrabevexRefreshObjPermissions();
							}
							else
							{
								brabevexObjRow		= null;
								brabevexObjEvent	= TELOSOBJECT_EVENT_TYPE.TELOSUNDEFINED;
								DisposePermissions();
							}

							// The collection's forced index and current row follow whichever
							// branch ran, including a null row.
							brabevexCollection.BrabevexForcedCurrentIndex		= brabevexRowIndex;
							brabevexCollection.BrabevexForcedCurrentRowView	= brabevexObjRow;
							break;
				}
			}
			else
			{
				Thread.Exception.Raise("BrabevexCl", 14);
				throw new BrabevexModelingException(Thread);
			}
		}

		/// <summary>
		/// Acts only on rows marked insert or update, and only at level 0. Other events and deeper
		/// levels return unchanged. With no bound index, error 14 is raised and thrown.
		/// </summary>
		internal void Save()
		{
			if( brabevexRowIndex >= 0 )
			{
				try
				{
					switch( BrabevexDataRow.GetEventType( brabevexObjRow.Row ) )
					{
						case TELOSOBJECT_EVENT_TYPE.TELOSINSERT:				//	case 1	insert	: 
							if( brabevexObjLevel == 0 )
							{
								UpdateOnServer();

								// After the server update, a missing set or an empty objects table
								// leaves the object TELOSUNDEFINED without permissions. Otherwise
								// it settles at TELOSNONE.
								if( brabevexObjSet == null || this.BrabevexDataTable.Rows.Count == 0 )
								{
									brabevexObjEvent	= TELOSOBJECT_EVENT_TYPE.TELOSUNDEFINED;
									DisposePermissions();
								}
								else
								{
									brabevexObjEvent	= TELOSOBJECT_EVENT_TYPE.TELOSNONE;
									BrabevexRefreshObjPermissions();
								}
							}
							break;

						case TELOSOBJECT_EVENT_TYPE.TELOSUPDATE	:				//	case 2	update	: 
							if( brabevexObjLevel == 0 )
							{
								UpdateOnServer();
								brabevexObjEvent	= TELOSOBJECT_EVENT_TYPE.TELOSNONE;
								BrabevexRefreshObjPermissions();
							}
							break;
					}
				}
				catch
				{
					throw;
				}
			}
			else
			{
				Thread.Exception.Raise("BrabevexCl", 14, "");
				throw new BrabevexModelingException( Thread );
			}
		}

		/// <summary>
		/// Reports the row's event through rowEvent. With no bound row it reports TELOSUNDEFINED
		/// and does nothing.
		/// </summary>
		internal void Complete(out TELOSOBJECT_EVENT_TYPE rowEvent)
		{
			if( brabevexObjRow != null )
			{
				rowEvent			= BrabevexDataRow.GetEventType( brabevexObjRow.Row );
				Complete(rowEvent);
			}
			else
			{
				rowEvent			= TELOSOBJECT_EVENT_TYPE.TELOSUNDEFINED;
			}
		}

		/// <summary>
		/// Finishes only insert and TELOSONLYUPDATE rows: it ends the pending edit, then completes
		/// the row. For an insert whose type table id names a table in the type set, a type row is
		/// added with NEW_CONST in parentheses as each of its three text values.
		/// </summary>
		private void Complete(TELOSOBJECT_EVENT_TYPE rowEvent)
		{
			if( rowEvent == TELOSOBJECT_EVENT_TYPE.TELOSINSERT || rowEvent == TELOSOBJECT_EVENT_TYPE.TELOSONLYUPDATE )
			{
				string brabevexNew			= "(" + BrabevexPresentationContext.NEW_CONST + ")";
				try
				{
					brabevexObjRow.EndEdit();
					BrabevexDataRow.Complete(brabevexObjRow.Row, Thread );

					if( rowEvent == TELOSOBJECT_EVENT_TYPE.TELOSINSERT && brabevexTypeSet != null )
					{
						string typePkName	= Brabevex.Client.Data.BrabevexDataTable.GetTypeTableId( brabevexObjSet.Tables[ brabevexTableName ] );
						if( brabevexTypeSet.Tables.Contains( typePkName ) )
							Brabevex.Client.Data.BrabevexDataTable.NewTypeRow( brabevexTypeSet.Tables[ typePkName ], BrabevexDataRow.GetPK( brabevexObjRow.Row, brabevexTypeSet), brabevexNew,brabevexNew,brabevexNew, Thread );
					}
				}
				catch( Exception ex )
				{
					if( Thread.Exception.Number <= 0 ) // needed for returning correct exception to already generated validation exceptions from server
						ex	= new BrabevexStructException( ex.Message, ex );
					if( rowEvent == TELOSOBJECT_EVENT_TYPE.TELOSINSERT ) // if validation was generated from server, reprocess it in order to ensure that all needed information will be loaded before reentering validation handler
						Thread.Exception.Raise("BrabevexCl", 14, ex.Message, ex);
					throw ex;
				}
			}
		}

		/// <summary>
		/// Checks, for insert and update only, each required form field that has a source name. The
		/// first empty one raises error 29 with a display name and throws BrabevexUserException.
		/// That name is the label control's text, else the column name found for the source name,
		/// else the field's Name.
		/// </summary>
		internal void Validate(TELOSOBJECT_EVENT_TYPE rowEvent, BrabevexForm baseForm)
		{
			if( rowEvent == TELOSOBJECT_EVENT_TYPE.TELOSINSERT || rowEvent == TELOSOBJECT_EVENT_TYPE.TELOSUPDATE )
			{
				DataRow objRow		= brabevexObjRow.Row;
				BrabevexHashTable log		= BrabevexDataRow.GetLog(objRow);

				foreach( BrabevexField field in baseForm.Compons.Values )
				{
					if( field.Required && field.SourceName.Length > 0 )
					{
						// The value is read through the row's log. Convert.ToString turns null and
						// DBNull into an empty string, so those count as missing too.
						if( Convert.ToString( BrabevexDataRow.GetColValue(objRow, log, field.SourceName) ).Length == 0 )
						{
							string fldname		= "";
							if( field.LabelControl != null )
								fldname			= field.LabelControl.Text;
							else
							{
								DataTable tbl	= BrabevexDataTable;
								if( tbl != null )
								{
									if( tbl.Columns.Contains( field.SourceName) )
										fldname	= tbl.Columns[field.SourceName].ColumnName;
								}
								if( fldname.Length == 0 )
									fldname		= field.Name;
							}

							Thread.Exception.Raise("BrabevexCl", 29, fldname);
							throw new BrabevexUserException( Thread );
						}
					}
				}
				log				= null;
				objRow			= null;
			}
		}

		/// <summary>
		/// Sends the current row to the server through BrabevexUpdatingTree.Update. That call may
		/// replace the objects set, type set and row by reference.
		/// </summary>
		private void UpdateOnServer()
		{
			DataRow objRow;
			string[] brabevexObjInfo	= new string[2];
			bool mountItems			= false;

			if( brabevexUpdateTreeHandler != null )
			{
				brabevexUpdateTreeHandler();
			}

			objRow					= brabevexObjRow.Row;
			// The object info array carries the name first and the level index, as text, second.
			brabevexObjInfo[0]			= brabevexObjName;
			brabevexObjInfo[1]			= Convert.ToString(brabevexLevelIndex);

			BrabevexUpdatingTree.Update(ref brabevexObjSet, ref brabevexTypeSet, ref objRow, brabevexRowIndex, brabevexTableName, 
										brabevexObjLabel, brabevexObjInfo,((object)BrabevexDataSet.GetTypeList(brabevexTypeSet)).ToString(), brabevexFrmPvdInfo, brabevexAdPars, ref mountItems,
										brabevexLoadTime, brabevexEventTime, Thread);

			// The collection takes the returned objects set and remounts its items only when the
			// update asks for it.
			brabevexCollection.BrabevexForcedObjectsSet	= brabevexObjSet;
			if( mountItems )
				brabevexCollection.MountItems();

			brabevexLoadTime		= DateTime.Now;
		}

		/// <summary>
		/// Any failure is shown through the thread's presentation ShowException and is not
		/// rethrown.
		/// </summary>
		internal void ShowUpTree()
		{
			try
			{
				BrabevexUpdatingTree.Show(brabevexObjSet, brabevexTypeSet, brabevexObjRow.Row, brabevexTableName, brabevexObjLabel, Thread );
			}
			catch
			{
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Needs a bound row. The tree undoes its changes to the row, and a null row back means the
		/// object is gone.
		/// </summary>
		internal void UndoTreeEvents()
		{
			int nrObjs		= brabevexItems.Count;
			DataRow objRow	= brabevexObjRow.Row;

			BrabevexUpdatingTree.Undo(brabevexObjSet, ref objRow, brabevexTableName, Thread );

			if( objRow == null )
			{
				// The collection's current row view is deleted only if the view still holds as
				// many items as before the undo. Failures of that delete are ignored before the
				// collection is rebound with index 0 and a null row.
				if( brabevexItems.Count == nrObjs )
				{
					try
					{
						brabevexCollection.BrabevexCurrentRowView.Delete();
					}
					catch{}
				}
				brabevexCollection.BrabevexSetObject( 0, null, false );
			}
		}

		/// <summary>
		/// Rebinds to the collection's current objects set and view at the given index. An index
		/// with no row behind it ends at -1. A negative index is kept as given. Both cases end
		/// TELOSUNDEFINED with no permissions.
		/// </summary>
		internal void BrabevexSetObject(int objRowIndex)
		{
			Clear();
			brabevexObjSet			= brabevexCollection.BrabevexObjectsSet;
			brabevexItems			= brabevexCollection.BrabevexObjectsView;
			brabevexRowIndex		= objRowIndex;

			if( brabevexRowIndex >= 0 )
			{
				RefreshObjRow();

				if( brabevexObjRow == null )
				{
					brabevexRowIndex		= -1;
					brabevexObjEvent		= TELOSOBJECT_EVENT_TYPE.TELOSUNDEFINED;
					DisposePermissions();
				}
				else
				{
					brabevexObjEvent		= BrabevexDataRow.GetEventType( brabevexObjRow.Row );
					BrabevexRefreshObjPermissions();
				}
			}
			else
			{
				brabevexObjRow				= null;
				brabevexObjEvent			= TELOSOBJECT_EVENT_TYPE.TELOSUNDEFINED;
				DisposePermissions();
			}
		}

		/// <summary>
		/// The old table is always dropped first. A new one is read only when a row is bound and
		/// has a type row, so Permissions can end null.
		/// </summary>
		private void BrabevexRefreshObjPermissions()
		{
			DataRow obj	= BrabevexRow;
			DisposePermissions();
			if( obj != null )
			{
				DataRow objType	= BrabevexDataRow.GetTypeRef(obj);
				if( objType != null )
					brabevexObjPermissions	= BrabevexDataRow.GetPermissions(objType);
			}
		}

	}
}
