/*
 * Drives a data-entry screen for one object type: it prepares the screen, replays the activation's
 * queued events (Load, Search, New, Edit), and runs the pre, do and post steps for edit, delete
 * and save on brabevexObjs. Searching goes through a child search form registered under
 * SEARCH_FORM_NAME, which is created when none is found, shown modally, then hidden and reused.
 * Its returned info becomes a one-row key filter that LoadObject sends to the server before
 * FillHandler redraws the screen. The same child form serves First, Previous, Next and Last
 * navigation over the ParentObjects* values kept in brabevexActivationInfo. The static
 * ExpandObject overloads open another entry form modally with a Load event and a key filter, and
 * errors are raised on Thread.Exception only when its Number is not yet positive, so an error
 * raised earlier keeps its code.
 */
using System;
using System.Collections;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Reflection;
using Brabevex.Primitive;
using Brabevex.Event;
using Brabevex.Collections;
using Brabevex.Compression;
using Brabevex.Client.Context;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Data;
using Brabevex.Client.Requesting;
using Brabevex.Client.localhost;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Flow;

namespace Brabevex.Client.Component.Compounds.Forms
{
	public class BrabevexEntryForm : BrabevexDataForm
	{
		// default handlers attributes
		//
		private EventHandler	brabevexEditHandler = null;
		private EventHandler	brabevexDeleteHandler = null;
		private EventHandler	brabevexSaveHandler = null;
		private EventHandler	brabevexSearchHandler = null;
        private EventHandler	brabevexAdSearchHandler = null;

		// local descriptive line menu
		private ContextMenu		brabevexDescMenu = null;
		/// <summary>
		/// Built in MountAdapters: the Up item runs the same record-info dialog as double-clicking
		/// the description line, and the Trail item opens the trail form for the current object.
		/// </summary>
		private MenuItem		brabevexDescMenuUp = null;
		private MenuItem		brabevexDescMenuTrail = null;

		// local title menu
		private MenuItem		brabevexTitleMenuTrail = null;

		// search form provider
		private BrabevexProviderInfo	brabevexSearchPvd;


		/// <summary>
		/// Key under which the search form is stored with AddChildForm and found again with
		/// FindChildForm, so searches and parent navigation share one instance.
		/// </summary>
		private const string	SEARCH_FORM_NAME = "BrabevexSearchForm";


		#region public properties

		/// <summary>
		/// Provider that GetFormProvider uses to build the search form. ValidateConfig requires a
		/// non-empty ClassName, and SearchObject overwrites its AssemblyName with the activation's
		/// before creating the form.
		/// </summary>
		public BrabevexProviderInfo SearchProvider
		{
			get
			{
				return brabevexSearchPvd;
			}
			set
			{
				brabevexSearchPvd = value;
			}
		}

		/// <summary>
		/// The setter stores one object in the entry, generic and data form fields, so all three
		/// views refer to the same form.
		/// </summary>
		public IFrmBrabevexDataEntry Form
		{
			get
			{
				return brabevexEntryForm;
			}
			set
			{
				brabevexEntryForm = value;
				brabevexGenForm = brabevexEntryForm;
				brabevexDataForm = brabevexEntryForm;
			}
		}

		/// <summary>
		/// Besides being attached to the edit button in PrepareHandlers, the delegate is invoked
		/// directly as EditHandler(null, null) by the Edit event, ForceEditMode and search returns,
		/// so it must be set before any of these run.
		/// </summary>
		public EventHandler EditHandler
		{
			get
			{
                return brabevexEditHandler;
			}
			set
			{
				brabevexEditHandler = value;
			}
		}

		public EventHandler DeleteHandler
		{
			get
			{
				return brabevexDeleteHandler;
			}
			set
			{
				brabevexDeleteHandler = value;
			}
		}

        public EventHandler SaveHandler
        {
            get
            {
                return brabevexSaveHandler;
            }
            set
            {
                brabevexSaveHandler = value;
            }
        }

        /// <summary>
        /// Invoked directly with the search button as sender by ProcessEvents, AdRecoverObjects and
        /// DeleteObjectPos, and attached to that button in PrepareHandlers.
        /// </summary>
        public EventHandler SearchHandler
        {
            get
            {
                return brabevexSearchHandler;
            }
            set
            {
                brabevexSearchHandler = value;
            }
        }

        public EventHandler AdSearchHandler
        {
            get
            {
                return brabevexAdSearchHandler;
            }
            set
            {
                brabevexAdSearchHandler = value;
            }
        }

        #endregion public properties


        #region constructors & destructors

        /// <summary>
        /// The base constructor runs first; only the form type is then marked as DATA_ENTRY.
        /// </summary>
        public BrabevexEntryForm(BrabevexThreadContext thread)
			:
			base(thread)
		{
			brabevexTp = BRABEVEX_FORM_TYPE.DATA_ENTRY;
		}

        #endregion constructors & destructors


        #region instance methods

		/// <summary>
		/// The wait cursor covers the whole preparation and is restored in finally even when a step
		/// throws. Menus are mounted only on a full prepare, the additional activation parameters
		/// reach the object type before ProcessEvents so the events can use them, and the status
		/// becomes PREPARED only when no step threw.
		/// </summary>
		public override void Prepare(
			BrabevexActivationInfo activationInfo,
			IBrabevexFormComponent container,
			BrabevexReturnedInfo returnedInfo)
		{
			Cursor.Current = Cursors.WaitCursor;
			try 
			{
				base.Prepare(activationInfo, container, returnedInfo);
				if (activationInfo.FullPrepare)
					MountAdapters();

				brabevexObjs.ObjectType.AdActivationPars = brabevexActivationInfo.AdPars;

				ProcessEvents();

				brabevexStatus = BRABEVEX_FORM_STATUS.PREPARED;
			} 
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		} //EndMethod

		// ProcessEvents section

		public void ProcessEvents()
		{
			// Replays the events without forcing, so a Load keeps an object that is already
			// current and a Search refreshes an existing search form instead of replaying its
			// events.
			ProcessEvents(false);
		} //EndMethod

		/// <summary>
		/// Runs each event in brabevexActivationInfo.Events in index order. With no events on a
		/// level-0 form that holds the "Search" permission, a single "Search" event is stored back
		/// into the activation info, so later calls see it too. With no events and no such
		/// permission, the form is set to the null object.
		/// </summary>
		public void ProcessEvents(bool forceSearchLoadEvents)
		{
			BrabevexHashTable events = brabevexActivationInfo.Events;
			if (events == null || events.Count == 0)
			{
				if (brabevexActivationInfo.LevelIndex == 0)
				{
					//if the event to ProcessEvent has not been defined, we define the default event as "Search".
					if (brabevexActivationInfo.Permissions != null && brabevexActivationInfo.Permissions.Contains("Search")) 
					{
						events = new BrabevexHashTable(1);
						events[0] = "Search";
						brabevexActivationInfo.Events = events;
					}
				}
			}

			// Events are read by position 0 to Count-1 and run in that order; for example {0:
			// "Load", 1: "Edit"} loads the object and then enters edit mode.
			if (events != null && events.Count > 0)
			{
				string currentEvent;
				DataSet filterSet;
				for(int i=0; i < events.Count; ++i)
				{
					currentEvent = System.Convert.ToString(events[i]);
					switch (currentEvent)
					{
						//Load event
						case "Load" :
							// Forcing loads with the activation's filters as given. Otherwise a
							// Load with no current object (CurrentIndex below 0) loads with the
							// stored filter, creating an empty filter set first when none is
							// stored, and a Load with an object already current only redraws it.
							if (forceSearchLoadEvents)
							{
								brabevexObjs.Filter = brabevexActivationInfo.Filters;
								LoadObject(brabevexObjs.Filter);
							}
							else if (brabevexObjs.CurrentIndex < 0)
							{
								if (brabevexObjs.Filter == null)
								{
									filterSet = BrabevexFilter.MountSet();
									brabevexObjs.Filter = filterSet;
								}
								else
									filterSet = brabevexObjs.Filter;
								LoadObject(filterSet);
								filterSet = null;
							}
							else
								FillHandler(false);
							// AutoLoad is set after every Load path, including the one that only
							// redraws.
							brabevexObjs.AutoLoad = true;
							break;
						//Search event.
						case "Search" :
							//the event search only has sense with filters
							this.SetNullObject(false);
							if (brabevexActivationInfo.Filters != null)
							{
								// The search works on a copy, so neither SearchObject nor the
								// search form can change or dispose the activation's own filters;
								// the copy is disposed once the modal search has returned.
								brabevexForceVisibleSearch = true;
								DataSet copyFilter = brabevexActivationInfo.Filters.Copy();
								SearchObject(copyFilter, forceSearchLoadEvents);
								copyFilter.Dispose();
								copyFilter = null;
							}
							else
							{
								// Without filters the search runs exactly as if the search button
								// had been clicked.
								SearchHandler((brabevexDataForm as FrmBrabevexDataEntry).BrabevexSearchCtrl, null);
							} //EndIf
							break;
						//New event
						case "New" :
							// New runs the toolbar's new handler with the new button as sender;
							// Edit below passes no sender.
							NewHandler((brabevexDataForm as FrmBrabevexDataEntry).BrabevexNewCtrl, null);
							
							break;
						//Edit event
						case "Edit" :
							EditHandler(null, null);
							break;
						//Default
						default :
							// Any event name that is not Load, Search, New or Edit clears the
							// screen.
							this.SetNullObject(false);
							break;
					} //EndSwitch
				} //EndFor 
			}
			else 
				this.SetNullObject(false);
		} //EndMethod
		
		// end ProcessEvents Section 

		protected internal override void ValidateConfig()
		{
			// After the base checks, a SearchProvider whose ClassName has zero length raises
			// message 5 naming the SearchProvider and throws BrabevexModelingException, so the
			// form cannot be used without a search provider.
			base.ValidateConfig();
			//Is the SearchProvider defined?
			if (System.Convert.ToString(brabevexSearchPvd.ClassName).Length == 0)
			{
				Thread.Exception.Raise("BrabevexCl",
                    5,
                    "[this, SearchProvider]");
				throw new BrabevexModelingException(Thread);
			} //EndIf
		} //EndMethod

		protected override internal void PrepareHandlers()
		{
			// The base wires its handlers first. Each toolbar button then gets the handler
			// property as it is at this moment, so a later change to a property does not rewire
			// its button; colors are taken from the skin only when one is loaded.
			base.PrepareHandlers();
			//Is it the toolbar?
			FrmBrabevexDataEntry currentEntryForm = brabevexDataForm as FrmBrabevexDataEntry;
			currentEntryForm.BrabevexEditCtrl.Click += EditHandler;
			if (Thread.Presentation.SkinLoaded)
				currentEntryForm.BrabevexEditCtrl.ForeColor = Thread.Presentation.DEButtonForeColor;
			currentEntryForm.BrabevexDeleteCtrl.Click += DeleteHandler;
			if (Thread.Presentation.SkinLoaded)
				currentEntryForm.BrabevexDeleteCtrl.ForeColor = Thread.Presentation.DEButtonForeColor;
			currentEntryForm.BrabevexSaveCtrl.Click += SaveHandler;
			if (Thread.Presentation.SkinLoaded)
				currentEntryForm.BrabevexSaveCtrl.ForeColor = Thread.Presentation.DEButtonForeColor;
			currentEntryForm.BrabevexSearchCtrl.Click += SearchHandler;
			if (Thread.Presentation.SkinLoaded)
				currentEntryForm.BrabevexSearchCtrl.ForeColor = Thread.Presentation.DEButtonForeColor;
			currentEntryForm.BrabevexAdSearchCtrl.Click += AdSearchHandler;
			if (Thread.Presentation.SkinLoaded)
				currentEntryForm.BrabevexAdSearchCtrl.ForeColor = Thread.Presentation.DEButtonForeColor;
			if (Thread.Presentation.SkinLoaded)
                Form.BrabevexDescLineCtrl.ForeColor = Thread.Presentation.DescForeColor;
			// Double-clicking the description line opens the record-info dialog, the same action
			// as the Up item of its context menu.
			currentEntryForm.BrabevexDescLineCtrl.DoubleClick += new EventHandler(DescLine_DoubleClick);
		} //EndMethod

		public override void Dispose()
		{
			// Only the description menu is released here; setting it to null after disposal makes
			// a second Dispose skip it before the base disposal runs.
			if (brabevexDescMenu != null)
			{
				brabevexDescMenu.Dispose();
				brabevexDescMenu = null;
			} //EndIf
			base.Dispose();
		} //EndMethod

		public void AdPrepareFiltering()
		{
			// Turns the screen into an advanced-search input, with the wait cursor restored in
			// finally. When no objects set exists yet, one is mounted with the type set and both
			// are stored back on brabevexObjs; then a new object is created for ADSEARCH, compound
			// components are disabled, fields and the description line are cleared, and only
			// atomic components are enabled before the advanced-search options are activated.
			Cursor.Current = Cursors.WaitCursor;
			//Prepare the objects.
			try 
			{
				LeaveExpansion();
				if (brabevexObjs.BrabevexObjectsSet == null)
				{
					DataSet objectsSet = null;
					//Objects.ObjectType.BrabevexTypeSet gets and sets objectsSet.
					DataSet objectsType = brabevexObjs.ObjectType.BrabevexTypeSet;
					// MountObjSet fills both sets by reference, which is why local variables are
					// passed and then written back to brabevexObjs.
					MountObjSet(ref objectsSet, ref objectsType);
					//Assign the mounted brabevex objectsSet and brabevexTypeSet.
					brabevexObjs.ObjectType.BrabevexTypeSet = objectsType;
					brabevexObjs.BrabevexObjectsSet = objectsSet;
					objectsSet = null;
					objectsType = null;
				} //EndIf
				//Clear on-screen objects of current object, mount, and activate adPars.
				brabevexObjs.CreateNew(TELOSOBJECT_EVENT_TYPE.ADSEARCH);
				//Disable the compounds and enable the atomics of the current object.
				DisableCompoundCompons(TELOSOBJECT_EVENT_TYPE.UNDEFINED);
				ClearCompons(false);
				ClearDescLine();
				EnableAtomicCompons();
				ActivateAdSearchOptions();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			} //EndTry
		} //EndMethod

		// see IFrmBrabevexDataEntry.CloseObjectUpdating
		//
		internal override void CloseObjectUpdating(bool withInteraction)
		{
			// The base closes its pending work first. Only a top-level current object that is
			// being inserted or edited is then saved: with interaction the user answers a
			// Yes/No/Cancel question built from message 21, where Cancel marks the message as
			// shown and fails, No keeps going without saving, and Yes saves; without interaction
			// it saves directly. A failed outcome or any exception rethrows the thread's stored
			// exception or a new BrabevexStructException, which stops the caller.
			base.CloseObjectUpdating(withInteraction);
		
			if (brabevexObjs.CurrentObject != null)
			{
				// Top level operations check
				//
				if (brabevexObjs.ObjectType.ObjectLevel == 0)
				{
					DialogResult answer;
					bool tempResult = true;
					try
					{
						TELOSOBJECT_EVENT_TYPE tempEvent = brabevexObjs.CurrentEvent;
						if (tempEvent == TELOSOBJECT_EVENT_TYPE.INSERTED ||
                            tempEvent == TELOSOBJECT_EVENT_TYPE.EDITED)
						{
							if (withInteraction)
							{
								Thread.Exception.Raise("BrabevexCl",
                                    21, "");
                                // The default cursor is shown while the message box is open and
                                // the wait cursor comes back after it.
                                Cursor.Current = Cursors.Default;
                                answer = MessageBox.Show(
                                    Thread.Exception.Description,
                                    "",
                                    MessageBoxButtons.YesNoCancel,
                                    MessageBoxIcon.Question);
                                Cursor.Current = Cursors.WaitCursor;
                                switch (answer)
                                {
                                    case DialogResult.Cancel:
                                        Thread.Exception.WasShowed = true;
                                        tempResult = false;
                                        break;
                                    case DialogResult.No:
                                        break;
                                    default:
                                        // Success is judged by whether CurrentEvent moved away
                                        // from the event captured before saving; for example
                                        // EDITED before and NONE after counts as saved.
                                        SaveHandler((brabevexDataForm as FrmBrabevexDataEntry).BrabevexSaveCtrl, null);
                                        // a refused save (the screen's handler showed why) keeps the screen with what was typed
                                        tempResult = brabevexObjs.CurrentEvent != tempEvent;
                                        break;
                                } // Endswitch
							}
							else
							{
								// Here a failure is seen only when SaveHandler throws; otherwise
								// tempResult stays true.
								SaveHandler((brabevexDataForm as FrmBrabevexDataEntry).BrabevexSaveCtrl, null);
							} // Endif
						} // Endif
					}
					catch
					{
						// Any exception is turned into a failed result so it is reported through
						// the rethrow below.
						tempResult = false;
					} // Endtry
					if (!tempResult)
					{ 
						if (Thread.Exception.SException != null)
							throw Thread.Exception.SException;
						throw new BrabevexStructException(Thread);
					} // Endif
				} // Endif
			} // Endif
		} // Endmethod

		/// <summary>
		/// Enters edit mode by running the edit handler with no sender or arguments.
		/// </summary>
		internal override void ForceEditMode()
		{
			EditHandler(null, null);
		} //EndMethod

		public void AdRecoverObjects()
		{
			// Completes the object and leaves any expansion, rebuilds a filter for the current
			// objects table from the log, undoes the current object's pending event, then reloads
			// through the private overload and disposes the filter set afterwards.
			TELOSOBJECT_EVENT_TYPE lastEvent = TELOSOBJECT_EVENT_TYPE.NONE;
			CompleteObject(false);
			LeaveExpansion();
			DataSet filterSet = BrabevexFilter.MountSet();
			Thread.FilterBroker.MountSetByLog(filterSet, 
				brabevexObjs.BrabevexObjectsTable, null, -1, -1,
				brabevexObjs.ObjectType.BrabevexTypeSet, false);
			// Restore current Row
			brabevexObjs.CurrentObject.UndoEvent(ref lastEvent);
			AdRecoverObjects(filterSet);
			filterSet.Dispose();
			filterSet = null;
		} //EndMethod

		/// <summary>
		/// Recupera da base de dados os novos dados para replicar no objecto JUSCR
		/// </summary>
		/// <param name="filterSet">filtros de pesquisa de objectos na base de dados</param>
		private void AdRecoverObjects(DataSet filterSet)
		{
			try 
			{
				// The load uses load type 2 with the local log allowed and is capped at the
				// application's SelTopLimit; both sets are passed by reference and may be
				// replaced.
				DataSet copyOfObjSet = brabevexObjs.BrabevexObjectsSet;
				DataSet copyOfObjType = brabevexObjs.ObjectType.BrabevexTypeSet;
				BrabevexHashTable typeList = BrabevexDataSet.GetTypeList(copyOfObjType);
				LoadObjectsFromServer(filterSet, 
					//Pı's
					null,
					//Load Type
					2,
					//Try to use local log.
					true,
					//Top Limit
					Thread.Session.Application.SelTopLimit,
					//Not advanced filters
					false,
					//querypatternnumber (not applicable)
					0,
					brabevexObjs.ObjectType.ObjectName, typeList,
					brabevexObjs.CurrentObject.BrabevexRow, ref copyOfObjSet, true, ref copyOfObjType);
				//Get an auxiliary DataTable.
				DataTable objsTable = copyOfObjSet.Tables[brabevexObjs.ObjectType.TableName];
				//If there is at least one row...
				if (objsTable.Rows.Count > 0)
				{
					//copy data to the main table buffer
					DataTable tempTable = brabevexActivationInfo.ParentObjectsTable;
					// Rows found are copied into the activation's ParentObjectsTable only when one
					// exists, so the parent list shows the recovered rows.
					if (tempTable != null)
						BrabevexDataTable.Clone(objsTable, tempTable);
					tempTable = null;
					//Only one row...
					if (objsTable.Rows.Count == 1)
					{
						//Get the row.
						DataRow objRow = objsTable.Rows[0];
						//Assign it as the selected one.
						BrabevexReturnedInfo ri = new BrabevexReturnedInfo();
						// The key filter is built through MountFilter, as for a search return,
						// with EK, EK_PF and PF all set to the key's string form; the key's type
						// and maximum length come from the PK column of the type table that
						// matches objsTable.
						ri.SelectedObject_PK = BrabevexDataRow.GetPK(objRow, brabevexObjs.ObjectType.BrabevexTypeSet);
						DataColumn pkColumn = copyOfObjType.Tables[BrabevexDataTable.GetTypeTableId(objsTable)].Columns["PK"];
						ri.SelectedObject_PK_Type = pkColumn.DataType.ToString();
						ri.SelectedObject_PK_MaxLength = pkColumn.MaxLength;
						string auxX = Convert.ToString(ri.SelectedObject_PK);
						ri.SelectedObject_EK = auxX;
						ri.SelectedObject_EK_PF = auxX;
						ri.SelectedObject_PF = auxX;
						DataSet auxFilterSet = MountFilter(ri);
						// The second load fetches only that object (load type 0, no local log, top
						// 1) into the same sets.
						LoadObjectsFromServer(auxFilterSet,
							//Pı's
							null,
							//Load Type
							0,
							//Try to use local log.
							false,
							//1, Top Limit
							1,
							//Not advanced filters
							false,
							//querypatternnumber (not applicable)
							0,
							brabevexObjs.ObjectType.ObjectName, typeList,
							null, ref copyOfObjSet, false, ref copyOfObjType);
						auxFilterSet.Dispose();
						auxFilterSet = null;
						ri.Dispose();
						ri = null;
						//Update the buffer data.
						brabevexObjs.BrabevexObjectsSet = copyOfObjSet;
						//Update the brabevexRows collection.
						brabevexObjs.Refresh();

						FillHandler(false);
					} // Endif
					else
					{
						//Clear on-screen objects.
						SetNullObject();
						//Perform a dialog search.
						SearchHandler((brabevexDataForm as FrmBrabevexDataEntry).BrabevexSearchCtrl,
							null);
					} // Endif
				}
				else
				{
					//Clear on-screen objects.
					SetNullObject();
				} // Endif
				objsTable = null;
				copyOfObjSet = null;
				copyOfObjType = null;
				typeList.Dispose();
				typeList = null;
			}
			catch (Exception exceptionx)
			{
				// Only an exception not yet raised on the thread (Number of zero or less) is
				// wrapped as a BrabevexStructException under message 11; one already raised keeps
				// its code. Either way it is rethrown.
				if (Thread.Exception.Number <= 0)
				{
					exceptionx = new BrabevexStructException(exceptionx.Message, exceptionx);
					Thread.Exception.Raise("BrabevexCl", 11, 
						exceptionx.Message, exceptionx);
				} //EndIf
				throw exceptionx;
			} //End Try
		} //EndMethod

		public void SearchObject()
		{
			// The public entry leaves any expansion first and searches with no filter.
			LeaveExpansion();
			SearchObject(null);
		}
	
		private void SearchObject(DataSet filter)
		{
			SearchObject(filter, false);
		}

		/// <summary>
		/// Finds or creates the search form, shows it modally and loads the chosen object. A step
		/// that fails sets success to false instead of throwing, so the search form is still hidden
		/// and the error is shown once at the end, where BrabevexStructException is thrown.
		/// </summary>
		internal void SearchObject(DataSet filter, bool forceProcessEvents)
		{
			bool success = true;
			object[] searchParams = new object[] {Thread};
			BrabevexActivatedForm searchForm = null;
			IFrmBrabevex searchCompon = null;
			Cursor.Current = Cursors.WaitCursor;
			// Clearing the thread exception first makes the Number checks below reflect only
			// errors raised during this search.
			Thread.Exception.Clear();
			try
			{
				searchForm = FindChildForm(SEARCH_FORM_NAME);
				if (searchForm == null)
				{
					BrabevexActivationInfo tempActInfo = null;
					brabevexSearchPvd.AssemblyName = brabevexActivationInfo.AssemblyName;
					// The search form gets an activation info one horizontal level deeper that
					// copies this form's settings and the given filter; DisposeOnReturn is false
					// so the form survives the dialog and can be reused.
					tempActInfo = new BrabevexActivationInfo(0, brabevexActivationInfo.HLevelIndex + 1);
					tempActInfo.AssemblyName = brabevexSearchPvd.AssemblyName;
					tempActInfo.NameSpace = brabevexSearchPvd.NameSpace;
					tempActInfo.ClassName = brabevexSearchPvd.ClassName;
					tempActInfo.ObjectName = brabevexSvPvd.ClassName;
					tempActInfo.Path = brabevexActivationInfo.Path;
					tempActInfo.Controler = brabevexActivationInfo.Controler;
					tempActInfo.TypeSet = brabevexObjs.ObjectType.BrabevexTypeSet;
					tempActInfo.LocSet = brabevexActivationInfo.LocSet;
					tempActInfo.Permissions = brabevexActivationInfo.Permissions;
					tempActInfo.Filters = filter;
					tempActInfo.Sorts = brabevexActivationInfo.Sorts;
					tempActInfo.PvdInstances = brabevexActivationInfo.PvdInstances;
					tempActInfo.PermitedHRefs = brabevexActivationInfo.PermitedHRefs;
					tempActInfo.PermitedVRefs = brabevexActivationInfo.PermitedVRefs;
					tempActInfo.DisposeOnReturn = false;
					tempActInfo.ExpandOnDoubleClick = true;
					tempActInfo.GetInitInfo = false; // Already loaded
					searchCompon = BrabevexRequestBroker.GetFormProvider(brabevexSearchPvd, searchParams, Thread);
					// The form is stored as a child before Prepare runs, so it is registered under
					// its name even when Prepare fails.
					searchForm = AddChildForm(SEARCH_FORM_NAME, searchCompon, tempActInfo);
					searchCompon.StartPosition = FormStartPosition.Manual;
					searchCompon.FormBorderStyle = FormBorderStyle.None;
					searchCompon.Location =
						Thread.Presentation.HorizontalExpandLocation(this);
					searchCompon.Prepare(searchForm.ActivationInfo, this, searchForm.ReturnedInfo);
				}
				else 
				{
					// A reused form starts with cleared returned info; a forced call replays its
					// events, otherwise its objects are refreshed.
					searchForm.ReturnedInfo.Clear();
					searchCompon = searchForm.Form;
					searchCompon.StartPosition = FormStartPosition.Manual;
					searchCompon.FormBorderStyle = FormBorderStyle.None;
					searchCompon.Location =
						Thread.Presentation.HorizontalExpandLocation(this);
					if (forceProcessEvents)
						(searchCompon as IFrmBrabevexSearch).FormCompon.ProcessEvents();
					else
						searchCompon.RefreshObjects();
				}
			}
			catch (Exception exceptionx)
			{
				if (Thread.Exception.Number <= 0)
				{
					exceptionx = new BrabevexUnknownException(exceptionx.Message, exceptionx);
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
						exceptionx.Message, exceptionx);
				}
				success = false;
			}
			Cursor.Current = Cursors.Default;
			if (success)
			{
				//Dialog return handling.
				bool updateParentTable = false;
				try
				{
					searchCompon.Text = "";
					// Mono's ShowDialog disables every open form, the dialog itself too when the record buttons
					// showed and hid it: it is enabled again as soon as its dialog runs.
					Form searchWindow = searchCompon as Form;
					if (searchWindow != null && searchWindow.IsHandleCreated)
						searchWindow.BeginInvoke(new MethodInvoker(delegate { searchWindow.Enabled = true; }));
                    DialogResult result = searchCompon.ShowDialog();
					// Any result but Retry copies the selected row's index and count into the
					// activation and takes the returned table. Retry keeps the old row info and
					// takes the table only when none is stored; for example Retry with table T1
					// stored and T2 returned keeps T1, and since T1 differs from T2,
					// ParentObjectsTableEqual becomes false.
					if (result != DialogResult.Retry)
					{
						UpdateParentRowInfo(searchForm.ReturnedInfo);
						updateParentTable = true;
					}
					else if (brabevexActivationInfo.ParentObjectsTable == null)
						updateParentTable = true;
					DataTable tempTable = searchForm.ReturnedInfo.SelectedObject_Table;
					if (updateParentTable)
					{
						brabevexActivationInfo.ParentObjectsTable = tempTable;
					} // Endif
					if (brabevexActivationInfo.ParentObjectsTable != tempTable) 
						brabevexActivationInfo.ParentObjectsTableEqual = false;
				}
				catch (Exception exceptionx)
				{
					if (Thread.Exception.Number <= 0)
					{
						exceptionx = new BrabevexUnknownException(exceptionx.Message, exceptionx);
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
							exceptionx.Message, exceptionx);
					}
					success = false;
				} //End Try
			}
			// When the search asked to close its caller, nothing is loaded or hidden here;
			// IndCloseThis is set on this form's returned info at the end.
			if (searchForm != null && !searchForm.ReturnedInfo.IndCloseCaller)
			{
				Cursor.Current = Cursors.WaitCursor;
				if (success)
				{
					//Process Return
					try
					{
						LoadObject(searchForm.ReturnedInfo);
					}
					catch (Exception exceptionx)
					{
						if (Thread.Exception.Number <= 0)
						{
							exceptionx = new BrabevexUnknownException(exceptionx.Message, exceptionx);
							Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
								exceptionx.Message, exceptionx);
						}
						success = false;
					} //EndTry
				} //EndIf
				// The search form is hidden, not disposed, so the next search or navigation reuses
				// it.
				if (searchCompon != null)
					searchCompon.Hide();
				Cursor.Current = Cursors.Default;
				if (success)
				{
					//Simulate the corresponding event.
					try
					{
						// When the user created or edited an object inside the search form, the
						// matching handler runs so this screen enters the same mode.
						switch (searchForm.ReturnedInfo.LastEvent)
						{
							case TELOSOBJECT_EVENT_TYPE.INSERTED :
								NewHandler(null, null);
								break;
							case TELOSOBJECT_EVENT_TYPE.EDITED :
								EditHandler(null, null);
								break;
						} //EndSwitch
					}
					catch (Exception exceptionx)
					{
						if (Thread.Exception.Number <= 0)
						{
							exceptionx = new BrabevexUnknownException(exceptionx.Message, exceptionx);
							Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
								exceptionx.Message, exceptionx);
						}
						success = false;
					} //EndTry
				} //EndIf
			} //EndIf
			//Error?
			if (!success) 
			{
				Thread.Presentation.ShowSystemException();
				throw new BrabevexStructException(Thread);
			} //EndIf	
			if (searchForm.ReturnedInfo.IndCloseCaller)
				brabevexReturnedInfo.IndCloseThis = true;
		} // EndMethod

		// backward navigation special cases ( First and Previous ) call handlers of the child search form
		// by means of SearchableGrid, which don't return 2-level information and take some time
		// do not suceed in recursive calls, once screen refresh is delayed (prevent this)

		protected internal override void GetParentFirst()
		{
			// Acts only when rows exist and the current index is above 0. The hidden search form
			// is briefly shown so its grid can move to the first row, then hidden again, and the
			// object is reloaded only when the returned index differs from the current one; errors
			// are shown and rethrown.
			BrabevexSearchForm result;
			if (brabevexActivationInfo.ParentObjectsRowsCount > 0 
				&& brabevexActivationInfo.ParentObjectsRowIndex > 0)
			{
				try 
				{
					result = GetSearhCompon();
					result.GenForm.Show();
					result.GridCompon.ReturnFirst();
					result.GenForm.Hide();
					if (result.ReturnedInfo.SelectedObject_RowIndex 
						!= brabevexActivationInfo.ParentObjectsRowIndex)
					{
						UpdateParentRowInfo(result.ReturnedInfo);
						LoadObject(result.ReturnedInfo);
					}
				}
				catch (Exception e)
				{
					if(Thread.Exception.Number <= 0) 
					{
						e = new BrabevexUnknownException(e.Message, e);
						Thread.Exception.Raise("BrabevexCl", 
							ErrorCode.Unexpected,
							e.Message, e);
					} 
					Thread.Presentation.ShowSystemException();
					throw e;
				} 
			}
		}

		protected internal override void GetParentPrevious()
		{
			BrabevexSearchForm result;
			// Needs only a current index above 0; the row change and reload follow the same steps
			// as GetParentFirst.
			if (brabevexActivationInfo.ParentObjectsRowIndex > 0)
			{
				try 
				{
					result = GetSearhCompon();
					result.GenForm.Show();
					result.GridCompon.ReturnPrevious();
					result.GenForm.Hide();
					if (result.ReturnedInfo.SelectedObject_RowIndex 
						!= brabevexActivationInfo.ParentObjectsRowIndex)
					{
						UpdateParentRowInfo(result.ReturnedInfo);
						LoadObject(result.ReturnedInfo);
					}
				}
				catch (Exception e)
				{
					if(Thread.Exception.Number <= 0) 
					{
                        e = new BrabevexUnknownException(e.Message, e);
						Thread.Exception.Raise("BrabevexCl", 
							ErrorCode.Unexpected,
							e.Message, e);
					} 
					Thread.Presentation.ShowSystemException();
					throw e;
				} 
			}
		}

		protected internal override void GetParentNext()
		{
			BrabevexSearchForm result;
			// Needs a next row: with 5 rows and index 4, 4 + 1 < 5 is false and nothing happens.
			if (brabevexActivationInfo.ParentObjectsRowIndex + 1 
				< brabevexActivationInfo.ParentObjectsRowsCount)
			{
				try 
				{
					result = GetSearhCompon();
					result.GenForm.Show();
					result.GridCompon.ReturnNext();
					result.GenForm.Hide();
					if (result.ReturnedInfo.SelectedObject_RowIndex 
						!= brabevexActivationInfo.ParentObjectsRowIndex)
					{
						UpdateParentRowInfo(result.ReturnedInfo);
						LoadObject(result.ReturnedInfo);
					}
				}
				catch (Exception e)
				{
					if(Thread.Exception.Number <= 0) 
					{
                        e = new BrabevexUnknownException(e.Message, e);
						Thread.Exception.Raise("BrabevexCl", 
							ErrorCode.Unexpected,
							e.Message, e);
					} 
					Thread.Presentation.ShowSystemException();
					throw e;
				} 
			}
		}

		protected internal override void GetParentLast()
		{
			BrabevexSearchForm result;
			// Needs rows and an index other than the last; with 5 rows, index 4 is the last and
			// nothing happens.
			if (brabevexActivationInfo.ParentObjectsRowsCount > 0 
				&& brabevexActivationInfo.ParentObjectsRowIndex 
				!= brabevexActivationInfo.ParentObjectsRowsCount - 1)
			{
				try 
				{
					result = GetSearhCompon();
					result.GenForm.Show();
					result.GridCompon.ReturnLast();
					result.GenForm.Hide();
					if (result.ReturnedInfo.SelectedObject_RowIndex 
						!= brabevexActivationInfo.ParentObjectsRowIndex)
					{
						UpdateParentRowInfo(result.ReturnedInfo);
						LoadObject(result.ReturnedInfo);
					}
				}
				catch (Exception e)
				{
					if(Thread.Exception.Number <= 0) 
					{
                        e = new BrabevexUnknownException(e.Message, e);
						Thread.Exception.Raise("BrabevexCl", 
							ErrorCode.Unexpected,
							e.Message, e);
					} 
					Thread.Presentation.ShowSystemException();
					throw e;
				} 
			}
		}

		private BrabevexSearchForm GetSearhCompon()
		{
			BrabevexSearchForm result = null;
			// Reads the search component from the child stored under SEARCH_FORM_NAME; navigation
			// expects that a search has already registered it.
			result = (FindChildForm(SEARCH_FORM_NAME).Form as IFrmBrabevexSearch).FormCompon;
			return result;
		}

		private void UpdateParentRowInfo(BrabevexReturnedInfo returnedInfo)
		{
			// The old index is saved before the new one is written, so the order matters: from
			// index 3, a Next that returns 4 leaves ParentObjectsLastRowIndex 3 and
			// ParentObjectsRowIndex 4.
			brabevexActivationInfo.ParentObjectsLastRowIndex = brabevexActivationInfo.ParentObjectsRowIndex;
			brabevexActivationInfo.ParentObjectsRow = returnedInfo.SelectedObject_Row;
			brabevexActivationInfo.ParentObjectsRowIndex = returnedInfo.SelectedObject_RowIndex;
			brabevexActivationInfo.ParentObjectsRowsCount = returnedInfo.SelectedObject_TableRowsCount;
		}

		public override void RefreshObject()
		{
            if (brabevexObjs != null)
            {
                // Reloads with the stored filter only for a top-level object with no pending
                // event, so an insert or edit in progress is not overwritten; lower levels are
                // left as they are.
                if (brabevexObjs.CurrentEvent == TELOSOBJECT_EVENT_TYPE.NONE && brabevexObjs.ObjectType.ObjectLevel == 0)
			    {
                    LoadObject(brabevexObjs.Filter);
                }
            }
		}

		protected internal override void NewComponsValues()
		{
			// Base defaults are written first and the base class logic then runs over them;
			// FillDefaultValues below uses the same order.
			SetBaseDefaultValues();
			base.NewComponsValues();
		}

		public override void FillDefaultValues()
		{
			SetBaseDefaultValues();
			base.FillDefaultValues();
		}

		/// <summary>
		/// Assigns base defaults to every component whose Filtered flag is false. This runs before
		/// the base default logic in NewComponsValues and FillDefaultValues. Every entry in
		/// brabevexCompons is expected to be a BrabevexField.
		/// </summary>
		private void SetBaseDefaultValues()
		{
			IDictionaryEnumerator enumerator;
			BrabevexField currentPKField;
			DataTable workTable = brabevexObjs.BrabevexObjectsTable;
			//Create the enumerator.
			enumerator = brabevexCompons.GetEnumerator();
			// Reset puts the enumerator before the first entry, and one MoveNext per step of the
			// Count-bounded loop visits each component once.
			enumerator.Reset();
			// Assign default value to hidden PK fields 
			for(int i=0; i < brabevexCompons.Count; ++i) 
			{
				enumerator.MoveNext();
				currentPKField = enumerator.Value as BrabevexField;
				if (!currentPKField.Filtered)
					currentPKField.SetBaseDefaultValue(workTable);
			} //EndFor
		} //EndMethod

		// load and returnedInfo related methods
		// used by grid, (generic) search window and expansion requests
		//
		private void LoadObject(BrabevexReturnedInfo returnedInfo)
		{
			try 
			{
				// A selected key becomes a new filter that replaces and disposes the stored one
				// before loading, so RefreshObject later reloads the same object.
				DataSet filterSet = MountFilter(returnedInfo);
				if (filterSet != null)
				{
					//Clear existing filter if there is one and dispose it.
					if (brabevexObjs.Filter != null)
					{
						brabevexObjs.Filter.Dispose();
						brabevexObjs.Filter = null;
					}
					brabevexObjs.Filter = filterSet;
					// if everything is ok with the new filter, then load the object
					LoadObject(filterSet);
				}
				// if was returned from the search form with empty telosfilters table
				// the case wasn't considered as valid in MountFilter
				if (brabevexObjs.Filter == null)
				{
					// When MountFilter gave null nothing is loaded, and an empty filter set is
					// stored only when none exists, so Filter is not null after a normal return.
					filterSet = BrabevexFilter.MountSet();
					brabevexObjs.Filter = filterSet;
				}
				filterSet = null;
			}
			catch (Exception exceptionx)
			{
				// Errors not yet raised are wrapped as BrabevexUnknownException under the
				// unexpected-error code before the rethrow.
				if (Thread.Exception.Number <= 0)
				{
					exceptionx = new BrabevexUnknownException(exceptionx.Message, exceptionx);
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
						exceptionx.Message, exceptionx);
				} //EndIf
				throw exceptionx;
			} //End Try
		} //EndMethod

		// interface method refered on LocServer (server of ordinary objects)
		//
		private void LoadObject(DataSet filterSet)
		{
			DataSet workTable = brabevexObjs.BrabevexObjectsSet;
			DataSet workTypeTable = brabevexObjs.ObjectType.BrabevexTypeSet;
			BrabevexHashTable typeList = BrabevexDataSet.GetTypeList(workTypeTable);
			// Fetches at most one object (server method 0, no local log, top limit 1); both sets
			// may be replaced by reference and are written back to brabevexObjs.
			LoadObjectsFromServer(filterSet, 
				// pí's list
				null,
				// server method
				0,
				// try to use local log
				false,
				// top limit
				1,
				// not advanced filters
				false,
				// querypatternnumber (not applicable)
				0,
				brabevexObjs.ObjectType.ObjectName, typeList, 
				brabevexObjs.CurrentObject.BrabevexRow, 
				ref workTable, 
				true, 
				ref workTypeTable);
			brabevexObjs.ObjectType.BrabevexTypeSet = workTypeTable;
			brabevexObjs.BrabevexObjectsSet = workTable;
			workTable = null;
			workTypeTable = null;
			typeList.Dispose();
			typeList = null;
			// An empty result raises message 11 and throws BrabevexUserException before LoadTime
			// is set or the screen is redrawn.
			if (brabevexObjs.BrabevexObjectsTable.Rows.Count <= 0)
			{
				Thread.Exception.Raise("BrabevexCl", 11, "");
				throw new BrabevexUserException(Thread);
			} //EndIf
			//Save the load time to detect changes after saving.
			brabevexObjs.ObjectType.LoadTime = DateTime.Now;
			FillHandler(false);
		} // EndMethod

		//See IFrmBrabevexDataEntry.DeleteObjectPre.
		public void DeleteObjectPre()
		{
			// Only a top-level object asks the user, with message 22 prefixed by the object name
			// in brackets. No raises message 40 and throws BrabevexUserException, which stops the
			// delete; Yes calls GetATComplement for DELETED. Lower levels only show the wait
			// cursor and clear the thread exception.
			if (brabevexObjs.ObjectType.ObjectLevel == 0)
			{ 
				//Top level, confirm deletion.
				Thread.Exception.Raise("BrabevexCl", 22, "");
				Cursor.Current = Cursors.Default;
				DialogResult resyntesis = MessageBox.Show(
                    "[" + brabevexObjs.ObjectType.ObjectName + "] " + Thread.Exception.Description,
                    "",
                    MessageBoxButtons.YesNo,
					MessageBoxIcon.Question);
				if (resyntesis == DialogResult.No)
				{
					Cursor.Current = Cursors.Default;
					Thread.Exception.Raise("BrabevexCl", 40);
					throw new BrabevexUserException(Thread);
				} //EndIf
				GetATComplement(Tp, TELOSOBJECT_EVENT_TYPE.DELETED);
				Cursor.Current = Cursors.WaitCursor;
			} 
			else
			{
				Cursor.Current = Cursors.WaitCursor;
				Thread.Exception.Clear();
			} //EndIf
		} //EndMethod

		public void DeleteObject()
		{
			// The delete step that runs between DeleteObjectPre and DeleteObjectPos.
			brabevexObjs.CurrentObject.Delete();
		} //EndMethod

		//See IFrmBrabevexDataEntry.DeleteObjectPos.
		public void DeleteObjectPos()
		{
			try 
			{
				// DELETED is recorded on the returned info first. At top level the row leaves the
				// parent list; on the first horizontal level the screen is reset and the search
				// dialog opens, and below that the form closes with Retry. Lower-level objects
				// only update the buffer and toolbar. The cursor resets in finally.
				UpdateReturnedObjEvent(TELOSOBJECT_EVENT_TYPE.DELETED);
				//Top level?
				if (brabevexObjs.ObjectType.ObjectLevel == 0)
				{
					RemoveParentRow();
					//First level...
					if (brabevexActivationInfo.HLevelIndex == 0)
					{
						//Clear any possible expansion form and local components.
						LeaveExpansion();
						ClearCompons(false);
						//Refresh the top descriptive label.
						RefreshDescLineHandler();
						//Reset toolbar and menu to default state.
						ActivateInitialOptions();
						//Call the search form.
						SearchHandler((brabevexDataForm as FrmBrabevexDataEntry).BrabevexSearchCtrl,
							null);
					}
					//Hierarchically below first level...
					else
					{
						CallCloseHandler(DialogResult.Retry);
					} //EndIf
				}
				else
				{
					//Set buffer and toolbar to reflect object deletion.
					ActivateDeletedObjectOptions();
				} //EndIf
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			} //EndTry
		} //EndMethod

        //See IFrmBrabevexDataEntry.CreateNewObjectPre
		public override void CreateNewObjectPre()
		{
			//Is there any object being edited?
			base.CreateNewObjectPre();
			// Any insert or edit in progress is saved without asking before a new object starts; a
			// failed save throws out of CloseObjectUpdating and stops the new object.
			CloseObjectUpdating(false);
		} //EndMethod

		//See IFrmBrabevexDataEntry.EditObjectPre.
		public void EditObjectPre()
		{
			// Shows the wait cursor and clears the thread exception; EditObjectPos restores the
			// cursor.
			Cursor.Current = Cursors.WaitCursor;
			Thread.Exception.Clear();
		} //EndMethod

		public void EditObject()
		{
			// The edit step that runs between EditObjectPre and EditObjectPos.
			brabevexObjs.CurrentObject.Edit();
		} //EndMethod

		//See IFrmBrabevexDataEntry.EditObjectPos;
		public void EditObjectPos()
		{
			try 
			{
				// EDITED is recorded first, then components, toolbar and state display switch to
				// edit mode before any expansion is left; the cursor resets in finally.
				UpdateReturnedObjEvent(TELOSOBJECT_EVENT_TYPE.EDITED);
				//Enable editable screen components and disable the rest.
				EnableCompons(TELOSOBJECT_EVENT_TYPE.EDITED, false);
				//Reset toolbar and menu to edit state.
				ActivateEditOptions();
				ShowState(TELOSOBJECT_EVENT_TYPE.EDITED);
				//Clear any possible expansion form.
				LeaveExpansion();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			} //EndTry
		} //EndMethod

		//See IFrmBrabevexDataEntry.SaveObjectPre.
		public void SaveObjectPre(out TELOSOBJECT_EVENT_TYPE objEvent)
		{
			Cursor.Current = Cursors.WaitCursor;
			Thread.Exception.Clear();
			// The event is captured before the save runs, because the save changes CurrentEvent
			// and SaveObjectPos needs to know whether it was an insert or an edit.
			objEvent = brabevexObjs.CurrentEvent;
			CompleteObject(true);
			GetATComplement(Tp, objEvent);
		} //EndMethod

		public void SaveObjectOnServer()
		{
			// The save step that runs between SaveObjectPre and SaveObjectPos.
			brabevexObjs.CurrentObject.Save();
		} //EndMethod

		//See IFrmBrabevexDataEntry.SaveObjectPos.
		public void SaveObjectPos(TELOSOBJECT_EVENT_TYPE objEvent)
		{
			try 
			{
				// Only top-level saves are processed. After the captured event is recorded, an
				// UNDEFINED current event clears the screen; otherwise the parent row is updated
				// with the event as an integer. NONE means saved and the object is redrawn, and
				// any other event clears the screen.
				if (brabevexObjs.ObjectType.ObjectLevel == 0)
				{
					UpdateReturnedObjEvent(objEvent);
					//Error handling control defekt.
					if (brabevexObjs.CurrentEvent == TELOSOBJECT_EVENT_TYPE.UNDEFINED)
					{
						SetNullObject();
					} 
					else
					{
						UpdateParentRow(Convert.ToInt32(objEvent));
						if (brabevexObjs.CurrentEvent == TELOSOBJECT_EVENT_TYPE.NONE)
						{
							// the saved row comes back with the entity's columns only: the fields the entity lacks get theirs again
							if (brabevexObjs.BrabevexObjectsTable != null)
								AddComponColumns(brabevexObjs.BrabevexObjectsTable);
							FillHandler(false);					
							if (objEvent == TELOSOBJECT_EVENT_TYPE.INSERTED)
							{
								//check if filter contain filters for buffer, but not for server load (WysiWyg)
								if (object.ReferenceEquals(brabevexObjs.Filter, brabevexActivationInfo.Filters) == false)
								{
									if (brabevexObjs.Filter != null)
										brabevexObjs.Filter.Dispose();
								}
								brabevexObjs.Filter = Thread.FilterBroker.MountSetByPKey(brabevexObjs.CurrentObject, false);
							}
						} 
						else
						{
							SetNullObject();
						} //EndIf
					} //EndIf
				} //EndIf
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			} //EndTry
		} //EndMethod

		// mounts a filterset from the returnedInfo argument
		//
		private DataSet MountFilter(BrabevexReturnedInfo returnedInfo)
		{
			// Returns null when there is no returned info or no selected key. Otherwise it builds
			// a filter set with one main row and one BrabevexField row for the first PK component,
			// carrying the key and its EK, EK_PF and PF strings, labelled with the visible caption
			// or else the field name. A conversion error raises message 8, is shown and rethrown.
			DataSet filterSet = null;
			object pk = null;
			string ek = "";
			string ekpf = "";
			string pf = "";
			if (returnedInfo != null)
			{
				if (returnedInfo.SelectedObject_PK != null)
				{
					try 
					{
                        pk = returnedInfo.SelectedObject_PK;
						ek = Convert.ToString(returnedInfo.SelectedObject_EK);
						ekpf = Convert.ToString(returnedInfo.SelectedObject_EK_PF);
						pf = Convert.ToString(returnedInfo.SelectedObject_PF);
					}
					catch (Exception exceptionx)
					{
						if (Thread.Exception.Number <= 0)
						{
							exceptionx = new BrabevexStructException(exceptionx.Message, exceptionx);
							Thread.Exception.Raise("BrabevexCl", 8, 
                                exceptionx.Message, exceptionx);
						} //EndIf
						Thread.Presentation.ShowSystemException();
						throw exceptionx;
					} //End Try
				} //EndIf
			} //EndIf
			if (pk != null)
			{
				//Mount the filter.
				filterSet = BrabevexFilter.MountSet();
				DataTable filterTable = filterSet.Tables["BrabevexField"];
				int mainRow = BrabevexFilter.CreateMainRow(filterSet);
				BrabevexField keyField = brabevexPKCompons[0] as BrabevexField;
				DataRow filterRow = filterTable.NewRow();
				filterRow["Row"] = mainRow;
				filterRow["Field"] = keyField.Name;
				if (keyField.Visible)
					filterRow["Label"] = keyField.LabelControl.Text;
				else
					filterRow["Label"] = keyField.Name;
                // In this case PK can be strong typed
                // because it's a returned info
                filterRow["PK"] = pk;
				filterRow["EK"] = ek;
				filterRow["EK_PF"] = ekpf;
				filterRow["PF"] = pf;
				filterRow["Fixed"] = false;
				filterRow["Owner"] = "";
				filterTable.Rows.Add(filterRow);
				filterRow = null;
				filterTable = null;
			} //EndIf
            return filterSet;
		} //EndMethod

        // static method for expanding object forms
		// based on object key value	
        //
		public static void ExpandObject(
			object pkValue, 
			DataSet adPars,
			BrabevexProviderInfo pvdInfo, 
			string linkName,
			IBrabevexFormComponent container,
			BrabevexThreadContext thread)
		{
			// Takes the object level, activation info and screen location from the container.
			ExpandObject(pkValue, adPars, pvdInfo, linkName,
				container.Objects.ObjectType.ObjectLevel, 
				container.ActivationInfo, container.GenForm.Location, 
				container, thread);
		}

        //overloaded different signature
        //to return last event from child form
        //
		public static void ExpandObject(
			object pkValue, 
			DataSet adPars,
			BrabevexProviderInfo pvdInfo, 
			string linkName,
			IBrabevexFormComponent container,
			out TELOSOBJECT_EVENT_TYPE lastEvent,
			BrabevexThreadContext thread)
		{
			// Same as the overload above, but also passes back the child form's last event.
			ExpandObject(pkValue, adPars, pvdInfo, linkName,
				container.Objects.ObjectType.ObjectLevel, 
				container.ActivationInfo, container.GenForm.Location, 
				container, out lastEvent, thread);
		}

		public static void ExpandObject(
			object pkValue, 
			DataSet adPars,
			BrabevexProviderInfo pvdInfo, 
			string linkName,
			int objLevel,
			BrabevexActivationInfo parentActInfo,
			Point parentFormLocation,
			BrabevexThreadContext thread)
		{
			// Expands with no container.
			ExpandObject(pkValue, adPars, pvdInfo, linkName,
				objLevel, parentActInfo, parentFormLocation, 
				null, thread);
		}

		public static void ExpandObject(
			object pkValue, 
			DataSet adPars, 
			BrabevexProviderInfo pvdInfo, 
			string linkName,
			int objLevel,
			BrabevexActivationInfo parentActInfo,
			Point parentFormLocation,
			IBrabevexFormComponent container,
			BrabevexThreadContext thread)
		{
			TELOSOBJECT_EVENT_TYPE lastEvent;
			// Runs the full overload and discards the child form's last event.
			ExpandObject(pkValue, adPars, pvdInfo, linkName,
				objLevel, parentActInfo, parentFormLocation, 
				container, out lastEvent, thread);
		}

		//overloaded different signature
		//to return last event from child form
		//
		public static void ExpandObject(
			object pkValue, 
			DataSet adPars, 
			BrabevexProviderInfo pvdInfo, 
			string linkName,
			int objLevel,
			BrabevexActivationInfo parentActInfo,
			Point parentFormLocation,
			IBrabevexFormComponent container,
			out TELOSOBJECT_EVENT_TYPE lastEvent,
			BrabevexThreadContext thread)
		{
			// lastEvent stays UNDEFINED when nothing is expanded or any step fails.
			lastEvent = TELOSOBJECT_EVENT_TYPE.UNDEFINED;

			// not expanding if pkValue blank or empty
			//
			if (BrabevexString.Len(Convert.ToString(pkValue)) > 0)
			{
				BrabevexActivationInfo tempActInfo = null;
				IFrmBrabevex thisForm = null;
				object[] createParams = new object[] { thread };
				BrabevexField objKeyField = null;
				IFrmBrabevexDataEntry entryForm = null;
				BrabevexEntryForm entryFormComp = null;
				DataSet filterSet = null;
				bool success = true;
				// prepare activationinfo
				//
				tempActInfo = new BrabevexActivationInfo(0, 
					parentActInfo.HLevelIndex + 1);
				tempActInfo.AssemblyName = pvdInfo.AssemblyName;
				tempActInfo.NameSpace = pvdInfo.NameSpace;
				tempActInfo.ClassName = pvdInfo.ClassName;
				//Same controler of container.
				tempActInfo.Controler = parentActInfo.Controler;
				// get and prepare provider metadata
				// it may be more efficient bring the form reference from the container
				// (embedded forms may be slow)
				//
				Cursor.Current = Cursors.WaitCursor;
				try 
				{
					// Failures loading metadata or creating the provider only set success to
					// false; the later FormCompon and key-field failures raise messages 16 and 17.
					BrabevexForm.GetInitInfo(tempActInfo, thread);
				}
				catch
				{
					success = false;
				} // endtry
				if (success)
				{
					try
					{
						thisForm = BrabevexRequestBroker.GetFormProvider(pvdInfo, createParams, thread);
					}
					catch
					{
						success = false;
					} // endtry
				}
				if (success)
				{
					try
					{
						entryForm = thisForm as IFrmBrabevexDataEntry;
					}
					catch (Exception exceptionx)
					{
						exceptionx = new BrabevexLoadException(exceptionx.Message, exceptionx);
						thread.Exception.Raise("BrabevexCl", 18, 
							pvdInfo.FullName + ": " + exceptionx.Message, exceptionx);
						success = false;
					} // endif
				} // endIf
				if (success)
				{
					try
					{
						entryFormComp = entryForm.FormCompon;
					} 
					catch (Exception exceptionx)
					{
						exceptionx = new BrabevexLoadException(exceptionx.Message, exceptionx);
						thread.Exception.Raise("BrabevexCl", 16, 
							linkName + ": " + exceptionx.Message,
							exceptionx);
						success = false;
					} // endif
				} // endIf
				if (success)
				{
					entryForm = null;
				
					// o pkfield, que e' no native atomic, nao e' o "correcto"
					// pois e' o dos expanding atomics.
					// em despacho e' passado por referencia (mas o metodo nao e' estatico),
					// talvez possa ser acertado este metodo de alguma forma que seja 
					// insensivel ao erro de ser o pk do prototipo.
					//
					try
					{
						objKeyField = 
							entryFormComp.PKCompons[0] as BrabevexField;
					} 
					catch (Exception exceptionx)
					{
						exceptionx = new BrabevexStructException(exceptionx.Message, exceptionx);
						thread.Exception.Raise("BrabevexCl", 17, 
							pvdInfo.FullName + ": " + exceptionx.Message, 
							exceptionx);
						success = false;
					} // endif
				} // endif 
				if (success)
				{
					BrabevexHashTable method = new BrabevexHashTable(1);
					BrabevexReturnedInfo returnedInfo = new BrabevexReturnedInfo();
					try 
					{
						//Prepare the data.
						//Load using the template filter 100%.
						filterSet = BrabevexFilter.MountSet();
						DataTable filterTable = filterSet.Tables["BrabevexField"];
						DataRow filterRow = filterTable.NewRow();
						filterRow["Row"] = BrabevexFilter.CreateMainRow(filterSet);
						filterRow["Field"] = objKeyField.Name;
						if (objKeyField.Visible)
							filterRow["Label"] = objKeyField.LabelControl.Text;
						else
							filterRow["Label"] = objKeyField.Name;
						filterRow["Source"] = objKeyField.SourceName;
						filterRow["PK"] = pkValue;
						filterRow["Fixed"] = false;
						filterTable.Rows.Add(filterRow);
						filterRow = null;
						filterTable = null;
						objKeyField = null;
						method[0] = "Load";
						tempActInfo.Events = method;
						tempActInfo.Filters = filterSet;
						tempActInfo.AdPars = adPars;
						//Activate the form.
						thisForm.StartPosition = FormStartPosition.Manual;
						thisForm.FormBorderStyle = FormBorderStyle.None;
						// The position is computed from the parent's level indexes, its location
						// and the object level.
						thisForm.Location = thread.Presentation.HorizontalExpandLocation(parentActInfo.LevelIndex, parentActInfo.HLevelIndex, parentFormLocation, objLevel);
						thisForm.Prepare(tempActInfo, container, returnedInfo);
						//Show.
						thisForm.ShowDialog();
						lastEvent = returnedInfo.LastEvent;
					}
					catch (Exception exceptionx)
					{
						if (thread.Exception.Number <= 0)
						{
							exceptionx = new BrabevexUnknownException(exceptionx.Message, exceptionx);
							thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
								exceptionx.Message, exceptionx);
						} //EndIf
						success = false;
					}
					finally
					{
						// The event table, activation info and returned info are disposed whether
						// the dialog succeeded or not; the form and filter set follow, and only
						// then is a failure shown.
						if (method != null)
						{
							method.Dispose();
							method = null;
						} // endif
						if (tempActInfo != null) 
						{
							tempActInfo.Dispose();
							tempActInfo = null;
						} // endif
						if (returnedInfo != null) 
						{
							returnedInfo.Dispose();
							returnedInfo = null;
						} // endif
					} //EndTry
				}
				entryFormComp = null;
				if (thisForm != null) 
				{
					thisForm.Dispose();
					thisForm = null;
				} // endif
				if (filterSet != null)
				{
					filterSet.Dispose();
					filterSet = null;
				} // endif
				Cursor.Current = Cursors.Default;
				if (!success) 
				{
					thread.Presentation.ShowSystemException();
				} //EndIf
			}		
		}

		// see IFrmBrabevex
		//
		protected override internal void LocalizeBrabevexControls(ToolTip tipControl)
		{
			// Each of the five toolbar buttons gets the same three steps: localized text,
			// localized tooltip, then style adjustment.
			base.LocalizeBrabevexControls(tipControl);
			//Except BrabevexHelp, BrabevexFormLabel, Toolbar Tooltips.
			
			brabevexEntryForm.BrabevexEditCtrl.Text = Thread.Presentation.GetLocDescription("BrabevexEdit.Text");
			tipControl.SetToolTip(brabevexEntryForm.BrabevexEditCtrl, Thread.Presentation.GetLocDescription("BrabevexEdit.ToolTip"));
			Thread.Presentation.AjustBtnStyle(brabevexEntryForm.BrabevexEditCtrl);
	
			brabevexEntryForm.BrabevexDeleteCtrl.Text = Thread.Presentation.GetLocDescription("BrabevexDelete.Text");
			tipControl.SetToolTip(brabevexEntryForm.BrabevexDeleteCtrl, Thread.Presentation.GetLocDescription("BrabevexDelete.ToolTip"));
			Thread.Presentation.AjustBtnStyle(brabevexEntryForm.BrabevexDeleteCtrl);

			brabevexEntryForm.BrabevexSaveCtrl.Text = Thread.Presentation.GetLocDescription("BrabevexSave.Text");
			tipControl.SetToolTip(brabevexEntryForm.BrabevexSaveCtrl, Thread.Presentation.GetLocDescription("BrabevexSave.ToolTip"));
			Thread.Presentation.AjustBtnStyle(brabevexEntryForm.BrabevexSaveCtrl);

			brabevexEntryForm.BrabevexSearchCtrl.Text = Thread.Presentation.GetLocDescription("BrabevexSearch.Text");
			tipControl.SetToolTip(brabevexEntryForm.BrabevexSearchCtrl, Thread.Presentation.GetLocDescription("BrabevexSearch.ToolTip"));
			Thread.Presentation.AjustBtnStyle(brabevexEntryForm.BrabevexSearchCtrl);

			brabevexEntryForm.BrabevexAdSearchCtrl.Text = Thread.Presentation.GetLocDescription("BrabevexAdSearch.Text");
			tipControl.SetToolTip(brabevexEntryForm.BrabevexAdSearchCtrl, Thread.Presentation.GetLocDescription("BrabevexAdSearch.ToolTip"));
			Thread.Presentation.AjustBtnStyle(brabevexEntryForm.BrabevexAdSearchCtrl);
		}

		// Private areas
		//

		// private field mounting method to enhance constructors methods readability
		//
		private void MountAdapters()
		{
			// Builds the help menu with its related-topics item, the description-line menu with Up
			// and Trail, and a Trail item added to the title menu, which is created only when none
			// exists. Item texts are localized with '&' removed so no mnemonic is shown. Prepare
			// calls this only on a full prepare.
			int menuIndex = 0;

			// mount menus and context menus
			//

			//  help menu
			brabevexHlpMenu = new ContextMenu();
			brabevexGenForm.BrabevexHelpCtrl.ContextMenu = brabevexHlpMenu;

			brabevexHlpMenuRTopics = new MenuItem();
			brabevexHlpMenuRTopics.Text = Thread.Presentation.GetLocDescription("BrabevexRTopics.Text").Replace("&", "");
			brabevexHlpMenuRTopics.Index = menuIndex;
			brabevexHlpMenuRTopics.Click += new EventHandler(brabevexHlpRTopics_Click);
			brabevexHlpMenu.MenuItems.Add(brabevexHlpMenuRTopics);

			menuIndex++;

			//  description line menu
			brabevexDescMenu = new ContextMenu();
			brabevexGenForm.BrabevexDescLineCtrl.ContextMenu = brabevexDescMenu;

			brabevexDescMenuUp = new MenuItem();
			brabevexDescMenuUp.Text = Thread.Presentation.GetLocDescription("BrabevexDescUp.Text").Replace("&", "");
			brabevexDescMenuUp.Index = 0;
			brabevexDescMenuUp.Click += new EventHandler(DescLine_DoubleClick);
			brabevexDescMenu.MenuItems.Add(brabevexDescMenuUp);

			brabevexDescMenuTrail = new MenuItem();
			brabevexDescMenuTrail.Text = Thread.Presentation.GetLocDescription("BrabevexDescTrail.Text").Replace("&", "");
			brabevexDescMenuTrail.Index = 1;
			brabevexDescMenuTrail.Click += new EventHandler(DescLineTrail_Click);
			brabevexDescMenu.MenuItems.Add(brabevexDescMenuTrail);

			//  title menu
			if (brabevexTitleMenu == null)
			{
				brabevexTitleMenu = new ContextMenu();
				brabevexGenForm.BrabevexFormLabelCtrl.ContextMenu = brabevexTitleMenu;
			} // endif

			brabevexTitleMenuTrail = new MenuItem();
			brabevexTitleMenuTrail.Text = Thread.Presentation.GetLocDescription("BrabevexDescTrail.Text").Replace("&", "");
			// The Trail item is placed after any items already in the title menu.
			brabevexTitleMenuTrail.Index = brabevexTitleMenu.MenuItems.Count;
			brabevexTitleMenuTrail.Click += new EventHandler(TitleTrail_Click);
			brabevexTitleMenu.MenuItems.Add(brabevexTitleMenuTrail);

		} // endmethod

		// controls events handling
		//
		private void brabevexHlpRTopics_Click(object sender, EventArgs e)
		{
			// Fetches related topics for this form's name: over remote tiers through the
			// web-service broker with the passivated session and a zipped reply, otherwise through
			// the local boundary broker. The reply goes through Session.Activate and the
			// returned-info exception check before it is shown; on failure the thread's exception
			// is shown instead.
			string formName;
			bool success = true;
			DataSet rtopicsSet = null;
			Cursor.Current = Cursors.WaitCursor;
			Thread.Exception.Clear();
			formName = brabevexGenForm.BrabevexFormName;
			try
			{
				if (Thread.Session.Application.UseRemoteServerTiers)
				{
					BrabevexSBroker remFunc = BrabevexRequestBroker.GetWsSProvider(
                        90000, Thread);
					try
					{
						rtopicsSet = BrabevexCompressionBroker.UnZipDataSet(
							remFunc.GetRTopics(formName, Thread.Session.Passivate()));
					}
					finally
					{
						// The remote broker is disposed in finally, even when the call fails.
						remFunc.Dispose();
					}
					remFunc = null;
				}
				else 
				{
					IBrabevexBoundaryBroker remFunc = BrabevexRequestBroker.GetFormEventBroker(Thread);
					rtopicsSet = remFunc.GetRTopics(formName);
					((IDisposable)remFunc).Dispose();
					remFunc = null;
				}
				rtopicsSet = Thread.Session.Activate(rtopicsSet);
				success = Thread.NoExceptionsInReturnedInfo(rtopicsSet, true, true);
			} 
			catch(Exception exceptionx) 
			{
				if(Thread.Exception.Number <= 0) 
				{
					exceptionx = new BrabevexUnknownException(exceptionx.Message, exceptionx);
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
						exceptionx.Message, exceptionx);
				} 
				success = false;
			}
			Cursor.Current = Cursors.Default;	
			if (success)
			{
				Thread.Presentation.ShowRTopics(rtopicsSet);
				if (rtopicsSet != null)
				{
					rtopicsSet.Dispose();
					rtopicsSet = null;
				} // endif
			} 
			else
			{
				Thread.Presentation.ShowException();
			}
		}

		internal void DescLine_DoubleClick(object sender, EventArgs e)
		{
			// Works only when the current object has no pending event. The description text and
			// the BrabevexRgDt, BrabevexRgUs, BrabevexUpDt and BrabevexUpUs values, when the table
			// has those columns, fill a five-item array for the record-info dialog; missing date
			// columns give null and missing user columns an empty string.
			if (brabevexObjs.CurrentEvent == TELOSOBJECT_EVENT_TYPE.NONE)
			{
				object[] upInfos = new object[5];
				DataRowView dataRowView = brabevexObjs.CurrentObject.BrabevexRowView;
				DataTable dataTable = dataRowView.DataView.Table;

				upInfos[0] = brabevexGenForm.BrabevexDescLineCtrl.Text;

				if (dataTable.Columns.Contains("BrabevexRgDt"))
					upInfos[1] = dataRowView["BrabevexRgDt"];
				else
					upInfos[1] = null;
				if (dataTable.Columns.Contains("BrabevexRgUs"))
					upInfos[2] = dataRowView["BrabevexRgUs"];
				else
					upInfos[2] = "";
				if (dataTable.Columns.Contains("BrabevexUpDt"))
					upInfos[3] = dataRowView["BrabevexUpDt"];
				else
					upInfos[3] = null;
				if (dataTable.Columns.Contains("BrabevexUpUs"))
					upInfos[4] = dataRowView["BrabevexUpUs"];
				else
					upInfos[4] = "";

				FrmBrabevexUpInfo upInfoForm = new FrmBrabevexUpInfo(upInfos, Thread);
				upInfoForm.StartPosition = FormStartPosition.CenterParent;
				upInfoForm.ShowDialog();
				upInfoForm.Dispose();
				upInfoForm = null;
			} // endif
		}

		internal void DescLineTrail_Click(object sender, EventArgs e)
		{
			// Allowed for a top-level object with no pending event or for any lower-level object.
			// The trail form is called under the environment controler, which replaces the
			// activation's controler and is restored in finally.
			if ((brabevexObjs.ObjectType.ObjectLevel == 0
				&& brabevexObjs.CurrentEvent == TELOSOBJECT_EVENT_TYPE.NONE)
				|| brabevexObjs.ObjectType.ObjectLevel > 0 )
			{
				BrabevexProviderInfo resource;
				DataSet filterSet = null;
				BrabevexFiltersDef resourceParam = new BrabevexFiltersDef(2);
				DataRowView dataRowView = brabevexObjs.CurrentObject.BrabevexRowView;
				DataTable dataTable = dataRowView.DataView.Table;
				int oldControler = brabevexActivationInfo.Controler;
				try 
				{
					resource = new BrabevexProviderInfo("FrmBrabevexDbTrail", 
						"Brabevex.Manager.BForms", "FrmBrabevexDbTrail", 
						Convert.ToString(BrabevexActivationInfo.ENVIROMENT_CONTROLER));
					brabevexActivationInfo.Controler = BrabevexActivationInfo.ENVIROMENT_CONTROLER;
					// Top level filters by the table's TableName extended property and the
					// object's key; lower levels filter by the container's id prefixed "frm:" (for
					// example Id 7 gives "frm:7") and the container's current key.
					if (brabevexObjs.ObjectType.ObjectLevel == 0)
					{
					resourceParam[0] = new BrabevexFilterDef("DbTbl", "", "", BrabevexFilterDef.VALUE_TYPE.CONSTANT,
						Convert.ToString(dataTable.ExtendedProperties["TableName"]));
					resourceParam[1] = new BrabevexFilterDef("ObjPk", "", "", BrabevexFilterDef.VALUE_TYPE.CONSTANT, 
						Convert.ToString(BrabevexDataRow.GetPK(dataRowView.Row)));
					}
					else
					{
						resourceParam[0] = new BrabevexFilterDef("ParentFrtId", "", "", BrabevexFilterDef.VALUE_TYPE.CONSTANT,
							Convert.ToString("frm:" + brabevexContainer.Id));
						resourceParam[1] = new BrabevexFilterDef("ParentObjPk", "", "", BrabevexFilterDef.VALUE_TYPE.CONSTANT, 
							Convert.ToString(BrabevexDataRow.GetPK(brabevexContainer.Objects.CurrentObject.BrabevexRow)));
					} // endif

					filterSet = Thread.FilterBroker.MountSetByDef(resourceParam, true);
					BrabevexActionForm.CallActionForm(resource, filterSet, this, Thread);
				}
				catch (Exception exceptionx)
				{
					// Errors are raised if not yet raised and shown, but not rethrown, so the
					// click ends normally.
					if (Thread.Exception.Number <= 0)
					{
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, 
							exceptionx.Message, exceptionx);
						exceptionx = new BrabevexUnknownException(exceptionx.Message, exceptionx);
					} // endif
					Thread.Presentation.ShowException();
				}
				finally
				{
					brabevexActivationInfo.Controler = oldControler;
					if (filterSet != null)
					{
						filterSet.Dispose();
						filterSet = null;
					} // endif
				} // endtry
			} // endif
		} // endmethod

		internal void TitleTrail_Click(object sender, EventArgs e)
		{
			BrabevexProviderInfo resource;
			DataSet filterSet = null;
			BrabevexFiltersDef resourceParam = new BrabevexFiltersDef(2);
			int oldControler = brabevexActivationInfo.Controler;
			try 
			{
				// Like the description-line trail but for the whole table: PrepareObjSet runs
				// first and only the DbTbl filter taken from the objects table's TableName
				// property is sent. The controler is restored and errors are shown, not rethrown.
				PrepareObjSet();
				resource = new BrabevexProviderInfo("FrmBrabevexDbTrail", 
					"Brabevex.Manager.BForms", "FrmBrabevexDbTrail", 
					Convert.ToString(BrabevexActivationInfo.ENVIROMENT_CONTROLER));
				brabevexActivationInfo.Controler = BrabevexActivationInfo.ENVIROMENT_CONTROLER;
				resourceParam[0] = new BrabevexFilterDef("DbTbl", "", "", BrabevexFilterDef.VALUE_TYPE.CONSTANT,
					Convert.ToString(brabevexObjs.BrabevexObjectsTable.ExtendedProperties["TableName"]));
				filterSet = Thread.FilterBroker.MountSetByDef(resourceParam, true);
				BrabevexActionForm.CallActionForm(resource, filterSet, this, Thread);
			}
			catch (Exception exceptionx)
			{
				if (Thread.Exception.Number <= 0)
				{
					exceptionx = new BrabevexUnknownException(exceptionx.Message, exceptionx);
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
						exceptionx.Message, exceptionx);
				} // endif
				Thread.Presentation.ShowException();
			}
			finally
			{
				brabevexActivationInfo.Controler = oldControler;
				if (filterSet != null)
				{
					filterSet.Dispose();
					filterSet = null;
				} // endif
			} // endtry
		} // endmethod
		
		#endregion instance methods

	} //EndClass
} //EndNamespace
