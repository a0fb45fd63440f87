using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Data;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Primitive;

namespace Brabevex.Client.Component.Compounds.Forms
{
	/// <summary>
	/// Summary description for BrabevexDataForm.
	/// </summary>
	public class BrabevexDataForm : BrabevexForm, IBrabevexDataFormComponent
	{
		/// <summary>
		/// Set outside this file before Prepare runs; nearly every method dereferences it without a
		/// null check.
		/// </summary>
		protected internal IFrmBrabevexData brabevexDataForm = null;
		/// <summary>
		/// Used only on DATA_ENTRY forms for the edit, delete, save and search buttons; on other
		/// form types it is never read here.
		/// </summary>
		protected internal IFrmBrabevexDataEntry brabevexEntryForm = null;

		/// <summary>
		/// Captured once in Prepare when FullPrepare is set; AjustBtns uses its Y for every button
		/// and its X as the left-style starting point.
		/// </summary>
		private System.Drawing.Point brabevexFirstBtnLocation;

		/// <summary>
		/// Must hold at least one field or ValidateConfig raises; GetDescLine reads it by position
		/// 0..Count-1, so its order is the order of the summary line.
		/// </summary>
		protected internal BrabevexHashTable brabevexDescCompons = new BrabevexHashTable(5);
		protected internal BrabevexHashTable brabevexPKCompons = new BrabevexHashTable(5);
		/// <summary>
		/// Left null until the first FillTitles; from then on it is cleared and reused rather than
		/// recreated.
		/// </summary>
		protected internal BrabevexHashTable brabevexTitles = null;

		/// <summary>
		/// Lets a level-0 form enable search even when HLevelIndex is above 0.
		/// </summary>
		protected internal bool brabevexForceVisibleSearch = false;

		private EventHandler brabevexNewHandler = null;
		private EventHandler brabevexUndoHandler = null;
		private EventHandler brabevexMoveFirstHandler = null;
		private EventHandler brabevexMovePreviousHandler = null;
		private EventHandler brabevexMoveNextHandler = null;
		private EventHandler brabevexMoveLastHandler = null;
		private EventHandler brabevexShowStateHandler = null;
		private BrabevexRefreshDescLineHandler brabevexRefreshDescLineHandler = null;

		/// <summary>
		/// Only 1 moves buttons in AjustBtn; 0 still shows or hides them by Enabled; below 0
		/// AjustBtns does nothing at all.
		/// </summary>
		private int brabevexCustomBtnVisible = 1;

		/// <summary>
		/// Holds the advanced-search caption to restore when find mode ends; empty means there is
		/// nothing to restore.
		/// </summary>
		private string brabevexAdSearchTextPre = "";
		/// <summary>
		/// Caption shown while in find mode, resolved once and then kept for later calls.
		/// </summary>
		private string brabevexAdSearchTextIn = "";

		/// <summary>
		///  Constructor of Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm class.
		/// </summary>
		public BrabevexDataForm(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
		}

		/// <summary>
		///  Releases unmanaged resources and performs other cleanup operations before the
		///  object is reclaimed by garbage collection.
		/// </summary>
		public override void Dispose()
		{
			// Each table is nulled after disposal so a second Dispose call skips it.
			if(brabevexDescCompons != null)
			{
				brabevexDescCompons.Dispose();
				brabevexDescCompons = null;
			}
			if(brabevexPKCompons != null)
			{
				brabevexPKCompons.Dispose();
				brabevexPKCompons = null;
			}
			if(brabevexTitles != null)
			{
				brabevexTitles.Dispose();
				brabevexTitles = null;
			}
			base.Dispose();
		}

		/// <summary>
		/// Gets or sets the Descriptive Line Compons.
		/// </summary>
		public BrabevexHashTable DescLineCompons
		{
			get{ return brabevexDescCompons; }
			set{ brabevexDescCompons = value; }
		}

		/// <summary>
		/// Gets or sets the Primary Key compons.
		/// </summary>
		public BrabevexHashTable PKCompons
		{
			get{ return brabevexPKCompons; }
			set{ brabevexPKCompons = value; }
		}

		/// <summary>
		/// Gets or sets the event handler for New button.
		/// </summary>
		public override EventHandler NewHandler
		{
			get{ return brabevexNewHandler; }
			set{ brabevexNewHandler = value; }
		}

		/// <summary>
		/// Gets or sets the event handler for Undo button.
		/// </summary>
		public EventHandler UndoHandler
		{
			get{ return brabevexUndoHandler; }
			set{ brabevexUndoHandler = value; }
		}
		
		/// <summary>
		/// Gets or sets the event handler for MoveFirst Button.
		/// </summary>
		public EventHandler MoveFirstHandler
		{
			get{ return brabevexMoveFirstHandler; }
			set{ brabevexMoveFirstHandler = value; }
		}
		
		/// <summary>
		/// Gets or sets the event handler for MovePrevious Button.
		/// </summary>
		public EventHandler MovePreviousHandler
		{
			get{ return brabevexMovePreviousHandler; }
			set{ brabevexMovePreviousHandler = value; }
		}
		
		/// <summary>
		/// Gets or sets the event handler for MoveNext Button.
		/// </summary>
		public EventHandler MoveNextHandler
		{
			get{ return brabevexMoveNextHandler; }
			set{ brabevexMoveNextHandler = value; }
		}
		
		/// <summary>
		/// Gets or sets the event handler for MoveLast Button.
		/// </summary>
		public EventHandler MoveLastHandler
		{
			get{ return brabevexMoveLastHandler; }
			set{ brabevexMoveLastHandler = value; }
		}

		/// <summary>
		/// Gets or sets the event handler for Show State Button.
		/// </summary>
		public EventHandler ShowStateHandler
		{
			get{ return brabevexShowStateHandler; }
			set{ brabevexShowStateHandler = value; }
		}

		/// <summary>
		/// Gets or sets the event handler for Refresh Line Desc.
		/// </summary>
		public BrabevexRefreshDescLineHandler RefreshDescLineHandler
		{
			get{ return brabevexRefreshDescLineHandler; }
			set{ brabevexRefreshDescLineHandler = value; }
		}

		/// <summary>
		/// Prepares the current form, creating the parameters and activation info.
		/// </summary>
		public override void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				base.Prepare(activationInfo,container,returnedInfo);
				if(activationInfo.FullPrepare)
				{
					// Taken before any relayout so AjustBtns always starts from the designer
					// position of the New button.
					brabevexFirstBtnLocation = brabevexDataForm.BrabevexNewCtrl.Location;
				}
				// Child levels get the breadcrumb bar and child state; a root form opened below
				// the first hierarchy level only gets the close setting.
				if(brabevexObjs.ObjectType.ObjectLevel > 0)
				{
					FillTitles();
					SetChildState(-1);
					SetChildClose(2);
				}
				else
				{
					if(brabevexActivationInfo.HLevelIndex > 0)
					{
						SetChildClose(2);
					}
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Check the current structural configuration.
		/// </summary>
		protected internal override void ValidateConfig()
		{
			base.ValidateConfig ();
			// Both key tables must be non-empty; raising first records the package and number on
			// the thread, then the throw aborts the preparation.
			if(brabevexDescCompons.Count <= 0)
			{
				Thread.Exception.Raise("BrabevexCl",5,"[this, DescLineCompons]");
				throw new BrabevexModelingException(Thread);
			}
			if(brabevexPKCompons.Count <= 0)
			{
				Thread.Exception.Raise("BrabevexCl",5,"[this, PKCompons]");
				throw new BrabevexModelingException(Thread);
			}
			if(brabevexDataForm.BrabevexDescLineCtrl == null)
			{
				Thread.Exception.Raise("BrabevexCl",5,"DescLineControl");
				throw new BrabevexModelingException(Thread);
			}
		}

		/// <summary>
		/// Sets event handlers.
		/// </summary>
		protected internal override void PrepareHandlers()
		{
			base.PrepareHandlers ();
			// NewHandler and UndoHandler are added as given, while the move and state handlers
			// fall back to this class's own methods when unset.
			brabevexDataForm.BrabevexNewCtrl.Click += NewHandler;
			if(Thread.Presentation.SkinLoaded)
			{
				brabevexDataForm.BrabevexNewCtrl.ForeColor = Thread.Presentation.DEButtonForeColor;
			}
			brabevexDataForm.BrabevexUndoCtrl.Click += UndoHandler;
			if(Thread.Presentation.SkinLoaded)
			{
				brabevexDataForm.BrabevexUndoCtrl.ForeColor = Thread.Presentation.DEButtonForeColor;
			}

			// Defaults are stored back into the properties, so later reads see the handler that
			// was actually attached.
			if(MoveFirstHandler == null)
			{
				MoveFirstHandler = new EventHandler(MoveFirst_Click);
			}
			brabevexDataForm.BrabevexFirstCtrl.Click += MoveFirstHandler;

			if(MovePreviousHandler == null)
			{
				MovePreviousHandler = new EventHandler(MovePrevious_Click);
			}
			brabevexDataForm.BrabevexPreviousCtrl.Click += MovePreviousHandler;

			if(MoveNextHandler == null)
			{
				MoveNextHandler = new EventHandler(MoveNext_Click);
			}
			brabevexDataForm.BrabevexNextCtrl.Click += MoveNextHandler;

			if(MoveLastHandler == null)
			{
				MoveLastHandler = new EventHandler(MoveLast_Click);
			}
			brabevexDataForm.BrabevexLastCtrl.Click += MoveLastHandler;

			if(ShowStateHandler == null)
			{
				ShowStateHandler = new EventHandler(ShowState_Click);
			}
			brabevexDataForm.BrabevexStateCtrl.Click += ShowStateHandler;

			// Marks each summary field so that changing it updates the descriptive line.
			foreach(BrabevexField compon in brabevexDescCompons.Values)
			{
				compon.brabevexAffectDescLine = true;
			}
		}

		/// <summary>
		/// Handles the 'edit' menu item.
		/// </summary>
		public virtual void Edit_Click(object sender, EventArgs e)
		{
			//Logic is in derived implementations.
		}

		/// <summary>
		/// Undoes current Brabevex event.
		/// </summary>
		/// <param name="objEvent">Returns the type of last Brabevex event performed.</param>
		public void UndoObjectEventPre(out TELOSOBJECT_EVENT_TYPE objEvent)
		{
			Cursor.Current = Cursors.WaitCursor;
			Thread.Exception.Clear();

			objEvent = brabevexObjs.CurrentEvent;
		}

		/// <summary>
		/// Undoes current Brabevex event.
		/// </summary>
		/// <param name="objEvent">Returns the type of last Brabevex event performed.</param>
		public void UndoObjectEvent(ref TELOSOBJECT_EVENT_TYPE objEvent)
		{
			// objEvent is passed by reference, so the undo may replace the event that
			// UndoObjectEventPos acts on.
			brabevexObjs.CurrentObject.UndoEvent(ref objEvent); //executes undo operation
		}

		/// <summary>
		/// Undoes current Brabevex event.
		/// </summary>
		/// <param name="objEvent">The type of last Brabevex event performed.</param>
		public void UndoObjectEventPos(TELOSOBJECT_EVENT_TYPE objEvent)
		{
			try
			{
				switch(objEvent)
				{
					case TELOSOBJECT_EVENT_TYPE.NEW:
						// Undoing NEW on a child closes the child form; on a root form it shows
						// the previous row, or an empty screen if there is none.
						if(brabevexObjs.ObjectType.ObjectLevel == 0)
						{
							if(brabevexObjs.CurrentObject.BrabevexRow == null)
							{
								SetNullObject(false);
							}
							else
							{
								FillHandler(false); //data as object event SHOW
							}
						}
						else
							CallCloseHandler();
						break;
					case TELOSOBJECT_EVENT_TYPE.EDIT:
						FillHandler(false); //data as object event SHOW
						break;
					// After an undone delete the row is still loaded, so only the buttons go back
					// to SHOW; the fields are not refilled.
					case TELOSOBJECT_EVENT_TYPE.DELETE:
						ActivateObjectOptions(TELOSOBJECT_EVENT_TYPE.SHOW);
						break;
					case TELOSOBJECT_EVENT_TYPE.FIND:
                        // An undone find may leave no current row; in that case the form is
                        // cleared without reloading the object set.
                        if (brabevexObjs.CurrentObject.BrabevexRow == null)
						{
							SetNullObject(false);
						}
						else
						{
							FillHandler(false); //data as object event SHOW
						}
						break;
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Invokes first object in data objects collection.
		/// </summary>
		public void MoveFirst_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				Thread.Exception.Clear();
				// Child levels move within their own collection; root forms hand the move to
				// GetParentFirst and the other GetParent hooks.
				if(brabevexObjs.ObjectType.ObjectLevel > 0)
				{
					// An empty child set has no first object to show.
					if(brabevexObjs.Count == 0)
						return;
					CompleteObject(true);
					LeaveExpansion();
					brabevexObjs.MoveFirst();
					ShowObjsNav();
					FillHandler(false); //data as object event SHOW
				}
				else
				{
					GetParentFirst();
				}
			}
			catch
			{
				// Package "BrabevexCl" with number 39 is not shown to the user. Every other error
				// is shown.
				if(Thread.Exception.Package != "BrabevexCl" ||
					Thread.Exception.Number != 39)
				{
					Thread.Presentation.ShowException();
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Invokes next object of data objects collection.
		/// </summary>
		public void MoveNext_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				Thread.Exception.Clear();
				if(brabevexObjs.ObjectType.ObjectLevel > 0)
				{
					CompleteObject(true);
					LeaveExpansion();
					brabevexObjs.MoveNext();
					ShowObjsNav();
					FillHandler(false); //data as object event SHOW
				}
				else
				{
					GetParentNext();
				}
			}
			catch
			{
				if(Thread.Exception.Package != "BrabevexCl" ||
					Thread.Exception.Number != 39)
				{
					Thread.Presentation.ShowException();
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Invokes previous object of data objects collection.
		/// </summary>
		public void MovePrevious_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				Thread.Exception.Clear();
				if(brabevexObjs.ObjectType.ObjectLevel > 0)
				{
					CompleteObject(true);
					LeaveExpansion();
					brabevexObjs.MovePrevious();
					ShowObjsNav();
					FillHandler(false); //data as object event SHOW
				}
				else
				{
					GetParentPrevious();
				}
			}
			catch
			{
				if(Thread.Exception.Package != "BrabevexCl" ||
					Thread.Exception.Number != 39)
				{
					Thread.Presentation.ShowException();
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Invokes last object of data objects collection.
		/// </summary>
		public void MoveLast_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				Thread.Exception.Clear();
				if(brabevexObjs.ObjectType.ObjectLevel > 0)
				{
					CompleteObject(true);
					LeaveExpansion();
					brabevexObjs.MoveLast();
					ShowObjsNav();
					FillHandler(false); //data as object event SHOW
				}
				else
				{
					GetParentLast();
				}
			}
			catch
			{
				if(Thread.Exception.Package != "BrabevexCl" ||
					Thread.Exception.Number != 39)
				{
					Thread.Presentation.ShowException();
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Invokes first tier parent object of data objects collection if exists.
		/// </summary>
		protected internal virtual void GetParentFirst()
		{
			//To be defined by inherited classes.
		}

		/// <summary>
		/// Invokes first tier parent object previous to the current one of data objects collection if exists.
		/// </summary>
		protected internal virtual void GetParentPrevious()
		{
			//To be defined by inherited classes.
		}

		/// <summary>
		/// Invokes first tier parent object next to the current one of data objects collection if exists.
		/// </summary>
		protected internal virtual void GetParentNext()
		{
			//To be defined by inherited classes.
		}

		/// <summary>
		/// Invokes first tier parent object last of data objects collection if exists.
		/// </summary>
		protected internal virtual void GetParentLast()
		{
			//To be defined by inherited classes.
		}

		/// <summary>
		/// Fills data objets.
		/// </summary>
		/// <param name="forceExpand">Indicates to the data form 
		/// if it is affected by a request to expand an detail form children.</param>
		public override void FillObjects(bool forceExpand)
		{
			//by transaction SHOW always
			FillHandler(false);
		}

		/// <summary>
		/// Shows/edits the current object.
		/// </summary>
		/// <param name="refreshing">Indicates if the data object is refreshing</param>
		public override void FillObject(bool refreshing) 
		{
			// Fills in this order: plain fields, then compound fields, which may report
			// autoModify, then automatic fields. The button state is chosen only after that.
			DataRow objRow; //current object row
			TELOSOBJECT_EVENT_TYPE objEvent; //current event type
			bool autoModify = false; //true, if descList Compon > 0 and all are autoFilled

			objRow = brabevexObjs.CurrentObject.BrabevexRow;
			objEvent = brabevexObjs.CurrentEvent;
			// A loaded or just saved object (no pending row event) is shown: SHOW, its row event stays NONE.
			bool shown = objEvent == TELOSOBJECT_EVENT_TYPE.NONE;

			// When refreshing, plain fields keep their values and the descriptive line is not
			// rebuilt.
			if(!refreshing) FillAtomicCompons(objRow);
			FillCompoundCompons(objEvent,refreshing,ref autoModify); //an event is changed
			FillAutomaticCompons(objRow);
			objRow = null;
			if(shown) objEvent = TELOSOBJECT_EVENT_TYPE.SHOW;

			// A SHOW whose compound fields filled themselves is turned into EDIT. The object is
			// put into edit mode directly, so no SHOW event is raised first.
			if(objEvent == TELOSOBJECT_EVENT_TYPE.SHOW && autoModify) 
			{
				ForceEditMode(); //not to generate a show event,until is done
				objEvent = TELOSOBJECT_EVENT_TYPE.EDIT;
			}

			switch(objEvent)
			{
				case TELOSOBJECT_EVENT_TYPE.NEW:
				case TELOSOBJECT_EVENT_TYPE.EDIT:
					EnableCompons(TELOSOBJECT_EVENT_TYPE.NEW,false);
					break;
				default:
					DisableAtomicCompons();
					break;
			}

			if(!refreshing) RefreshDescLineHandler();

			// The possibly promoted event is written back to the current object before the buttons
			// are set from it.
			brabevexObjs.CurrentObject.Event = shown && objEvent == TELOSOBJECT_EVENT_TYPE.SHOW ? TELOSOBJECT_EVENT_TYPE.NONE : objEvent; //new object row event
			ActivateObjectOptions(objEvent);
		}
		
		/// <summary>
		/// forces edit mode for object
		/// </summary>
		internal virtual void ForceEditMode()
		{
			brabevexObjs.CurrentObject.Edit();
		}

		/// <summary>
		/// fills oly atomic components, without its respective EVENT
		/// </summary>
		/// <param name="objRow">object row</param>
		private void FillAtomicCompons(DataRow objRow)
		{
			if(brabevexCompons.Count > 0)
			{
				// Generalised views are filled before the fields, so fields that depend on them
				// see current data.
				foreach(BrabevexAppObject appCompon in brabevexAppCompons)
				{
					appCompon.FillGnrzViews();
				}

				BrabevexHashTable logFieldNames;
				IDictionaryEnumerator cEnu; //components enumerator
				BrabevexField compon;
				int i = 0;

				logFieldNames = BrabevexDataRow.GetLog(objRow);
				cEnu = brabevexCompons.GetEnumerator();
				cEnu.Reset();
				// The counter bounds the loop by Count, and MoveNext's result is never checked.
				// The table must not change size while this loop runs.
				while(i++ < brabevexCompons.Count)
				{
					cEnu.MoveNext();
					compon = cEnu.Value as BrabevexField;
					// Filtered fields and fields with their own FillHandler are skipped here; they
					// get their values elsewhere.
					if(!(compon.Filtered || compon.FillHandler != null)) 
					{
						compon.Fill(objRow,logFieldNames); //to clean and update validation value
					}
					compon = null;
				}
				cEnu = null;
				compon = null;
				logFieldNames = null;
			}
		}

		/// <summary>
		/// Clears the descriptive line.
		/// </summary>
		protected internal void ClearDescLine()
		{
			SetDescLine("");
		}

		/// <summary>
		/// Gets the Descriptive Line.
		/// </summary>
		public string GetDescLine() //public for agreegate applications
		{
			string descLine;
			int nCompons = brabevexDescCompons.Count;
            BrabevexField compon;
			int i;

			// An empty table gives "", with no trailing space.
			if(nCompons <= 0)
			{
				descLine = "";
				return descLine;
			}

			descLine = "";
			for(i = 0; i < nCompons; i++)
			{
				if(i > 0)
				{
					descLine += " - "; 
				}

				// Looks the field up by integer position, so the table keys are expected to be
				// 0..Count-1.
				compon = brabevexDescCompons[i] as BrabevexField;
				descLine += BrabevexString.Mid(Convert.ToString(compon.PFValue),0,35);
			}

			descLine += " ";

			return descLine;
		}

		/// <summary>
		/// Sets the Descriptive Line of current object.
		/// </summary>
		/// <param name="descLine">Descriptive Line data.</param>
		public void SetDescLine(string descLine) //public for agreegate applications
		{
			// Also stores the line in ObjectsStack at this object's level; child breadcrumb
			// buttons show it as their tooltip.
			brabevexActivationInfo.ObjectsStack[brabevexObjs.ObjectType.ObjectLevel] = descLine;
			brabevexDataForm.BrabevexDescLineCtrl.Text = descLine;
		}

		/// <summary>
		/// Fills Titles button bar.
		/// </summary>
		private void FillTitles() 
		{
			int nLevels;
			int locationX = 14; //screen location
			const float titleFontSize = 7.5f; //to calculate size
			// Width uses SizeAjust(length) × 7.5 × 0.833. For example, a 5-character title gives 8
			// × 7.5 × 0.833 ≈ 50 px.
			System.Single formsDpiSizeXRatio = Convert.ToSingle(0.833); //to adapt logo width

			brabevexGenForm.BrabevexFormLabelCtrl.Visible = false;

			nLevels = brabevexActivationInfo.TitlesStack.Count;
			// Buttons left from an earlier call are taken off the bar and disposed. As a result,
			// AjustTitle always creates fresh buttons in the later loop.
			if(brabevexTitles != null)
			{
				IDictionaryEnumerator titleEnu; //components enumerator
				Button title;
				int i;
				titleEnu = brabevexTitles.GetEnumerator();
				titleEnu.Reset();
				for(i = 0; i < brabevexTitles.Count; i++)
				{
					titleEnu.MoveNext();
					title = titleEnu.Value as Button;
					brabevexDataForm.BrabevexTools2Ctrl.Controls.Remove(title);
					title.Font.Dispose();
					title.Dispose();
				}
				brabevexTitles.Clear();
				titleEnu = null;
			}
			else
			{
				brabevexTitles = new BrabevexHashTable(nLevels);
			}

			// The start value 14 is always overwritten here.
			locationX = brabevexDataForm.BrabevexTools2Ctrl.Location.X + brabevexDataForm.BrabevexTools2Ctrl.Width + 1;
			
			for(int i = nLevels - 1; i >= 0; i--)  //Builds that from last to first
			{
				string title = Convert.ToString(brabevexActivationInfo.TitlesStack[i]);
				string tip = Convert.ToString(brabevexActivationInfo.ObjectsStack[i]);
				int width = Convert.ToInt32(SizeAjust(title.Length) * titleFontSize * formsDpiSizeXRatio);

				AjustTitle(i,nLevels,title,tip,width,ref locationX);
			}
		}

		/// <summary>
		/// Ajust item titles.
		/// </summary>
		/// <param name="pos">Title Item Position (0-base)</param>
		/// <param name="title">Title Item Text.</param>
		private void AjustTitle(int pos, int nLevels, string title, string tip, int width, ref int locationX) 
		{
			Button newTitle;
			string titleName = "brabevexTitle" + Convert.ToString(pos);
			bool newCtrl = true;
			const float titleFontSize = 6.5f;

			// Moves left by the width plus a 2 px gap before placing, so each button ends where
			// the previous one began.
			locationX -= width + 2;

			// The same name, with the same level index, would reuse a button, but after the clear
			// in FillTitles none exist, so every path creates a new one.
			if(brabevexTitles.Contains(titleName))
			{
				newTitle = brabevexTitles[titleName] as Button;
				newTitle.Refresh();
				newCtrl = false;
			}
			else
			{
				newTitle = new Button();
			}

			// The current level (pos nLevels-1) gets no tooltip; it is drawn bold on the control
			// colour and 2 px higher than the transparent ancestor titles.
			if(pos != nLevels - 1)
			{
				brabevexDataForm.BrabevexTipCtrl.SetToolTip(newTitle,tip);
			}

			if(newCtrl)
			{
				if(pos == nLevels - 1)
				{
					newTitle.BackColor = SystemColors.Control;
					newTitle.Location = new Point(locationX,3);
					newTitle.Font = new Font("Microsoft Sans Serif",titleFontSize,FontStyle.Bold,GraphicsUnit.Point, ((Byte)(0))); 
				}
				else
				{
					newTitle.BackColor = Color.Transparent;
					newTitle.Location = new Point(locationX,5);
					newTitle.Font = new Font("Microsoft Sans Serif",titleFontSize,FontStyle.Regular,GraphicsUnit.Point, ((Byte)(0))); 
				}
				newTitle.FlatStyle = FlatStyle.Flat;
				newTitle.ForeColor = Thread.Presentation.DEButtonForeColor;
				newTitle.Name = titleName;
				newTitle.Size = new Size(width,20);
				newTitle.TabStop = false;
				newTitle.Text = title;
				newTitle.TextAlign = ContentAlignment.BottomCenter;

				brabevexDataForm.BrabevexTools2Ctrl.Controls.Add(newTitle);
				brabevexTitles[titleName] = newTitle;
			}
		}

		/// <summary>
		/// Ajust title for char number.
		/// </summary>
		/// <param name="length">Char number of title.</param>
		/// <returns>Number of chars adjusted.</returns>
		private int SizeAjust(int length) 
		{
			// Short titles are padded so their buttons are not too narrow: 1–3 characters get +4,
			// 4–10 get +3, and 11 or more are unchanged.
			if(length < 4)
				return length + 4;
			else
				if(length < 11)
				return length + 3;
			else
				return length;
		}

		/// <summary>
		/// Creates a new object in data objects collection. First tier code.
		/// </summary>
		public virtual void CreateNewObjectPre() //public for collection managed objects
		{
			Cursor.Current = Cursors.WaitCursor;
			Thread.Exception.Clear();

			// The pending field value must be committed before the new object replaces the current
			// one.
			CompleteObject(true); //filling brabevexValue has to be assured
			LeaveExpansion();
		}

		/// <summary>
		/// Instances DataSet for current object type and prepare view for new objects.
		/// </summary>
		protected internal void PrepareObjSet()
		{
			// The object DataSet is built only once. MountObjSet may also replace the type set, so
			// both are written back.
			if(brabevexObjs.BrabevexObjectsSet == null)
			{
				DataSet currentObjSet = null;
				DataSet currentTypeSet;
					
				currentTypeSet = brabevexObjs.ObjectType.BrabevexTypeSet;
				MountObjSet(ref currentObjSet,ref currentTypeSet);
				brabevexObjs.ObjectType.BrabevexTypeSet = currentTypeSet;
				brabevexObjs.BrabevexObjectsSet = currentObjSet;
				currentObjSet = null;
				currentTypeSet = null;
			}
		}

		/// <summary>
		/// Creates a new object in data objects collection.
		/// </summary>
		public virtual void CreateNewObject()
		{
			PrepareObjSet();

			// For a root form with a filter, the filter is replaced by a copy of the activation
			// filters with optionals cleared. The old one is disposed only when it is a separate
			// object.
			if(brabevexObjs.ObjectType.ObjectLevel == 0 && brabevexObjs.Filter != null)
			{
				if(brabevexObjs.Filter != brabevexActivationInfo.Filters)
				{
					if(brabevexObjs.Filter != null)
					{
						brabevexObjs.Filter.Dispose();
					}
				}
				DataSet filters = brabevexActivationInfo.Filters;
				Thread.FilterBroker.ClearOptionals(ref filters);
				brabevexObjs.Filter = filters;
				filters = null;
			}

			brabevexObjs.CreateNew();
			NewComponsValues();
		}

		/// <summary>
		/// Creates a new object in data objects collection. Second tier code.
		/// </summary>
		public virtual void CreateNewObjectPos()
		{
			bool autoModify = false; //true, if descList Compon > 0 and all are autoFilled

			// Runs after CreateNewObject. The returned event is recorded as NEW, and the navigator
			// is hidden because the new row is not yet in the counted set.
			UpdateReturnedObjEvent(TELOSOBJECT_EVENT_TYPE.NEW);

			FillCompoundCompons(TELOSOBJECT_EVENT_TYPE.NEW,false,true,ref autoModify); //an event is changed
			FillAutomaticCompons(brabevexObjs.CurrentObject.BrabevexRow);
			RefreshDescLineHandler();
			ActivateNewOptions(true);
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Sets initial components values for NEW events.
		/// </summary>
		protected internal virtual void NewComponsValues()
		{
			IDictionaryEnumerator cEnu;
			BrabevexField compon;
			int i = 0;

			// Two passes: every eligible field is cleared and enabled before any default is set.
			// This way a default that reads another field never sees stale data.
			cEnu = brabevexCompons.GetEnumerator();
			cEnu.Reset();
			while(i++ < brabevexCompons.Count)
			{
				cEnu.MoveNext();
				compon = cEnu.Value as BrabevexField;
				if(!(compon.Filtered || compon.FillHandler != null)) 
				{
					compon.Clear();
					compon.Enabled = true;
				}
			}

			cEnu.Reset();
			i = 0;
			while(i++ < brabevexCompons.Count)
			{
				cEnu.MoveNext();
				compon = cEnu.Value as BrabevexField;
				if(!(compon.Filtered || compon.FillHandler != null)) 
				{
					compon.FillDefaultValue(); //Puts default Value
					compon.Paint();
				}
			}
			cEnu = null;
		}

		/// <summary>
		/// Clears form fields and values.
		/// </summary>
		protected internal void SetNullObject()
		{
			SetNullObject(true);
		}

		/// <summary>
		/// Clears form fields and values.
		/// </summary>
		/// <param name="fillObjs">if will fill objects or not</param>
		protected internal void SetNullObject(bool fillObjs)
		{
			// With fillObjs false, only the screen is cleared and the loaded rows stay. With true,
			// the set is emptied, the index goes to -1 and the event becomes UNDEFINED.
			DisableAtomicCompons();
			ClearCompons(false);
			ClearDescLine();

			if(fillObjs)
			{
				if(brabevexObjs.BrabevexObjectsSet != null)
				{
					brabevexObjs.BrabevexObjectsSet.Clear();
					brabevexObjs.CurrentIndex = -1;
				}
				brabevexObjs.Fill((DataView)null);
				brabevexObjs.CurrentObject.Event = TELOSOBJECT_EVENT_TYPE.UNDEFINED;
			}

			ActivateInitialOptions();
			ShowState(TELOSOBJECT_EVENT_TYPE.SHOW);
		}
	
		/// <summary>
		/// Shows current event mode state.
		/// </summary>
		protected void ShowState(TELOSOBJECT_EVENT_TYPE state) //Event Type
		{
			bool showObjsNav;

			try
			{
				// The image indexes point into the shared presentation ImageList. A root screen at
				// HLevelIndex 0 hides the state icon in SHOW and UNDEFINED.
				switch(state)
				{
					case TELOSOBJECT_EVENT_TYPE.UNDEFINED:
					case TELOSOBJECT_EVENT_TYPE.SHOW:
						if(brabevexActivationInfo.HLevelIndex == 0)
						{
							brabevexDataForm.BrabevexStateCtrl.Visible = false;
						}
						else
						{
							brabevexDataForm.BrabevexStateCtrl.ImageList = Thread.Presentation.ImageList;
							brabevexDataForm.BrabevexStateCtrl.ImageIndex = 12;
							brabevexDataForm.BrabevexStateCtrl.Visible = true;
						}
						break;
					case TELOSOBJECT_EVENT_TYPE.NEW:
						brabevexDataForm.BrabevexStateCtrl.ImageList = Thread.Presentation.ImageList;
						brabevexDataForm.BrabevexStateCtrl.ImageIndex = 7;
						brabevexDataForm.BrabevexStateCtrl.Visible = true;
						break;
					case TELOSOBJECT_EVENT_TYPE.EDIT:
						brabevexDataForm.BrabevexStateCtrl.ImageList = Thread.Presentation.ImageList;
						brabevexDataForm.BrabevexStateCtrl.ImageIndex = 8;
						brabevexDataForm.BrabevexStateCtrl.Visible = true;
						break;
					case TELOSOBJECT_EVENT_TYPE.DELETE:
						brabevexDataForm.BrabevexStateCtrl.ImageList = Thread.Presentation.ImageList;
						brabevexDataForm.BrabevexStateCtrl.ImageIndex = 9;
						brabevexDataForm.BrabevexStateCtrl.Visible = true;
						break;
					case TELOSOBJECT_EVENT_TYPE.FIND:
						brabevexDataForm.BrabevexStateCtrl.ImageList = Thread.Presentation.ImageList;
						brabevexDataForm.BrabevexStateCtrl.ImageIndex = 13;
						brabevexDataForm.BrabevexStateCtrl.Visible = true;
						break;
				}

				showObjsNav = true;
				// Child navigation is hidden only for NEW with no existing rows. Root navigation
				// shows only when ShowRootNavigation is set, the state is SHOW, and the parent has
				// a selected row among more than one.
				if(brabevexObjs.ObjectType.ObjectLevel > 0)
				{
					if(state == TELOSOBJECT_EVENT_TYPE.NEW && (brabevexObjs.BrabevexObjectsView == null 
						|| brabevexObjs.BrabevexObjectsView.Count <= 0))
					{
						showObjsNav = false;
					}
				}
				else
				{
					showObjsNav = false;
					if(Thread.Presentation.ShowRootNavigation)
					{
						if(state == TELOSOBJECT_EVENT_TYPE.SHOW)
						{
							if(brabevexActivationInfo.ParentObjectsRowIndex >= 0)
							{
								if(brabevexActivationInfo.ParentObjectsRowsCount > 1)
								{
									showObjsNav = true;
								}
							}
						}
					}
				}


				if(showObjsNav)
				{
					brabevexDataForm.BrabevexNavCtrl.Visible = true;
					ShowObjsNav();
				}
				else
				{
					brabevexDataForm.BrabevexNavCtrl.Visible = false;
				}
			}
			catch (Exception e)
			{
				// Other exceptions are wrapped as BrabevexStructException and recorded as number 36
				// before being rethrown.
				if(!(e is BrabevexException))
				{
					e = new BrabevexStructException(e.Message,e);
				}
				Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,e.Message,e);
				throw e;
			}
		}

		/// <summary>
		/// Shows number/count of current/max object row of data objects.
		/// </summary>
		private void ShowObjsNav()
		{
			string idxAndCount;

			if(brabevexObjs.ObjectType.ObjectLevel > 0)
			{
				// Shown as 1-based, so index 0 of 3 reads "1/3". Index -1 after a clear reads
				// "0/n".
				idxAndCount = Convert.ToString(brabevexObjs.CurrentIndex + 1) + "/" + Convert.ToString(brabevexObjs.Count);
			}
			else
			{
				idxAndCount = Convert.ToString(brabevexActivationInfo.ParentObjectsRowIndex + 1) + "/" + Convert.ToString(brabevexActivationInfo.ParentObjectsRowsCount);
			}

			try
			{
				brabevexDataForm.BrabevexNavLabelCtrl.Text = idxAndCount;
			}
			catch (Exception e)
			{
				if(!(e is BrabevexException))
				{
					e = new BrabevexStructException(e.Message,e);
				}
				Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,e.Message,e);
				throw e;
			}
		}

		/// <summary>
		/// Updates returned event with last object event.
		/// </summary>
		/// <param name="objEvent">Last event performed.</param>
		protected void UpdateReturnedObjEvent(TELOSOBJECT_EVENT_TYPE objEvent)
		{
			TELOSOBJECT_EVENT_TYPE lastEvent;

			if(brabevexReturnedInfo != null)
			{
				lastEvent = brabevexReturnedInfo.LastEvent;

				try
				{
					switch(objEvent)
					{
						case TELOSOBJECT_EVENT_TYPE.UNDEFINED:
							brabevexReturnedInfo.LastEvent = objEvent;
							break;
						case TELOSOBJECT_EVENT_TYPE.NEW:
							brabevexReturnedInfo.LastEvent = objEvent;
							break;
						case TELOSOBJECT_EVENT_TYPE.EDIT:
							// Once NEW is recorded, a later EDIT or DELETE does not overwrite it,
							// so the caller still sees the row as inserted.
							if(lastEvent != TELOSOBJECT_EVENT_TYPE.NEW)
							{
								brabevexReturnedInfo.LastEvent = objEvent;
							}
							break;
						case TELOSOBJECT_EVENT_TYPE.DELETE:
							if(lastEvent != TELOSOBJECT_EVENT_TYPE.NEW)
							{
								brabevexReturnedInfo.LastEvent = objEvent;
							}
							break;
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Fills PRE-available parent object.
		/// </summary>
		/// <param name="state">Indicates for delete 0 or insert 1 parent item.</param>
		protected void UpdateParentRow(int state)
		{
			// Mirrors the current row into the caller's parent table, but only when that table has
			// the same shape. state 1 adds a new row; any other value updates the stored
			// ParentObjectsRow.
			try
			{
				DataTable onParentObjTable = brabevexActivationInfo.ParentObjectsTable;
				DataRow parentObjRow;
				DataRow currentObjRow;
				string colName;

				if(onParentObjTable != null && brabevexActivationInfo.ParentObjectsTableEqual)
				{
					currentObjRow = brabevexObjs.CurrentObject.BrabevexRow;

					if(state == 1)
					{
						parentObjRow = onParentObjTable.NewRow();
						brabevexActivationInfo.ParentObjectsRow = parentObjRow;
					}
					else
					{
						parentObjRow = brabevexActivationInfo.ParentObjectsRow;
					}

					// The row event is set to SHOW. The loop skips "TELOSOBJ_EV", but the column
					// set here is "BrabevexObj_Ev", which the loop may then overwrite.
					parentObjRow["BrabevexObj_Ev"] = Convert.ToInt16((TELOSOBJECT_EVENT_TYPE.SHOW));
					foreach(DataColumn col in onParentObjTable.Columns)
					{
						colName = col.ColumnName;
						if(colName.ToUpper() != "TELOSOBJ_EV")
						{
							try
							{
								// Columns missing from the current row are skipped one by one,
								// without stopping the copy.
								parentObjRow[colName] = currentObjRow[colName];
							}
							catch
							{
							}
						}
					}

					if(state == 1)
					{
						onParentObjTable.Rows.Add(parentObjRow);
					}

					onParentObjTable = null;
					parentObjRow = null;
					currentObjRow = null;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Removes PRE-available parent object.
		/// </summary>
		protected internal void RemoveParentRow()
		{
			if(brabevexActivationInfo.ParentObjectsTable != null && brabevexActivationInfo.ParentObjectsTableEqual
				&& brabevexActivationInfo.ParentObjectsTable.Rows.IndexOf(brabevexActivationInfo.ParentObjectsRow) >= 0)
			{
				brabevexActivationInfo.ParentObjectsTable.Rows.Remove(brabevexActivationInfo.ParentObjectsRow);
				brabevexActivationInfo.ParentObjectsRow = null;
			}
		}

		/// <summary>
		/// Enables/disables available object options depending on current event.
		/// </summary>
		/// <param name="objEvent">Current Brabevex object event.</param>
		protected void ActivateObjectOptions(TELOSOBJECT_EVENT_TYPE objEvent)
		{
			// Permissions on the object take priority; the activation permissions are used only
			// when the object has none.
			BrabevexHashTable permissions = brabevexObjs.CurrentObject.Permissions; 

			if(permissions == null)
			{
				permissions = brabevexActivationInfo.Permissions;
			}

			try
			{
				switch(objEvent)
				{
					case TELOSOBJECT_EVENT_TYPE.SHOW:
						DisableObjectOptions();
						if(permissions.Contains("New"))
						{
							brabevexDataForm.BrabevexNewCtrl.Enabled = true;
						}

						// Edit, delete and search exist only on DATA_ENTRY forms. Search also
						// needs a root level and either a first hierarchy level or
						// brabevexForceVisibleSearch.
						if(brabevexTp == BRABEVEX_FORM_TYPE.DATA_ENTRY)
						{
							if(permissions.Contains("Edit"))
							{
								brabevexEntryForm.BrabevexEditCtrl.Enabled = true;
								brabevexEntryForm.BrabevexEditCtrl.Focus();
							}

							if(permissions.Contains("Delete"))
							{
								brabevexEntryForm.BrabevexDeleteCtrl.Enabled = true;
							}

							if(permissions.Contains("Search")
								&& (brabevexObjs.ObjectType.ObjectLevel == 0)
								&& (brabevexForceVisibleSearch || brabevexActivationInfo.HLevelIndex == 0))
							{
								brabevexEntryForm.BrabevexSearchCtrl.Enabled = true;
								brabevexEntryForm.BrabevexAdSearchCtrl.Enabled = true;
							}
							else
							{
								if(brabevexObjs.ObjectType.ObjectLevel > 0)
								{
									brabevexEntryForm.BrabevexFormLabelCtrl.Visible = false;
								}

								brabevexEntryForm.BrabevexSearchCtrl.Enabled = false;
								brabevexEntryForm.BrabevexAdSearchCtrl.Enabled = false;
							}

							if(brabevexContextMenu != null)
							{
								GenForm.ContextMenu = brabevexContextMenu;
							}
							GenForm.BrabevexActionsCtrl.Visible = true;
						}
						ShowState(objEvent);
						break;
					case TELOSOBJECT_EVENT_TYPE.NEW:
						ActivateNewOptions(false);
						break;
					case TELOSOBJECT_EVENT_TYPE.EDIT:
						ActivateEditOptions();
						ShowState(objEvent);
						break;
					case TELOSOBJECT_EVENT_TYPE.DELETE:
						ActivateDeletedObjectOptions();
						break;
				}
				AjustBtns();
			}
			catch (Exception e)
			{
				// An error the thread has already recorded (Number > 0) is rethrown as is;
				// otherwise it is wrapped and recorded as 36.
				if(Thread.Exception.Number <= 0)
				{
					e = new BrabevexStructException(e.Message,e);
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,e.Message,e);
				}
				throw e;
			}
		}
	
		/// <summary>
		/// Evaluates restrictions for data form commands available when an item was deleted.
		/// </summary>
		protected void ActivateDeletedObjectOptions()
		{
			try
			{
				DisableObjectOptions();

				if(brabevexActivationInfo.Permissions.Contains("New"))
				{
					brabevexDataForm.BrabevexNewCtrl.Enabled = true;
				}
				brabevexDataForm.BrabevexUndoCtrl.Enabled = true;
				AjustBtns();
				ShowState(TELOSOBJECT_EVENT_TYPE.DELETE);
			}
			catch (Exception e)
			{
				if(Thread.Exception.Number <= 0)
				{
					e = new BrabevexStructException(e.Message,e);
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,e.Message,e);
				}
				throw e;
			}
		}

		/// <summary>
		/// Evaluates restrictions for data commands available when a new object is created.
		/// </summary>
		/// <param name="invisibleMoveBtns">Invisible or disable cmenu moves.</param>
		private void ActivateNewOptions(bool invisibleMoveBtns)
		{
			bool enableNew = true;

			try
			{
				DisableObjectOptions();

				// On a root data-entry form, Save takes tab order 1000 instead of New.
				if(brabevexTp == BRABEVEX_FORM_TYPE.DATA_ENTRY)
				{
					if(brabevexObjs.ObjectType.ObjectLevel == 0)
					{
						brabevexEntryForm.BrabevexSaveCtrl.TabIndex = 1000;
						brabevexEntryForm.BrabevexSaveCtrl.TabStop = true;
						brabevexEntryForm.BrabevexSaveCtrl.Enabled = true;
						enableNew = false;
					}
					SetEnabledNextButtons(true);
				}

				if(enableNew)
				{
					brabevexDataForm.BrabevexNewCtrl.TabIndex = 1000;
					brabevexDataForm.BrabevexNewCtrl.TabStop = true;
					brabevexDataForm.BrabevexNewCtrl.Enabled = true;
				}
	
				// New is enabled here in every case, whatever enableNew decided above; enableNew
				// only changes the tab settings.
				brabevexDataForm.BrabevexNewCtrl.Enabled = true;
				brabevexDataForm.BrabevexUndoCtrl.Enabled = true;
				AjustBtns();
				if(invisibleMoveBtns)
				{
					brabevexDataForm.BrabevexNavCtrl.Visible = false;
				}
				ShowState(TELOSOBJECT_EVENT_TYPE.NEW);
				if(brabevexFirstFieldCompon != null)
				{
					brabevexFirstFieldCompon.Focus();
				}
			}
			catch (Exception e)
			{
				if(Thread.Exception.Number <= 0)
				{
					e = new BrabevexStructException(e.Message,e);
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,e.Message,e);
				}
				throw e;
			}
		}

		/// <summary>
		/// Evaluates restrictions for data form commands initially available.
		/// </summary>
		protected void ActivateInitialOptions()
		{
			bool enableSearchBtns;

			try
			{
				DisableObjectOptions();

				if(brabevexActivationInfo.Permissions.Contains("New"))
				{
					brabevexDataForm.BrabevexNewCtrl.Enabled = true;
				}

				if(brabevexTp == BRABEVEX_FORM_TYPE.DATA_ENTRY)
				{
					if(brabevexObjs.ObjectType.ObjectLevel == 0 && brabevexActivationInfo.HLevelIndex == 0)
					{
						if(!brabevexActivationInfo.Permissions.Contains("Search"))
						{
							enableSearchBtns = false;
						}
						else
						{
							enableSearchBtns = true;
						}
						brabevexEntryForm.BrabevexSearchCtrl.Enabled = enableSearchBtns;
						brabevexEntryForm.BrabevexAdSearchCtrl.Enabled = enableSearchBtns;
					}
				}
				AjustBtns();
				ShowState(TELOSOBJECT_EVENT_TYPE.UNDEFINED);
			}
			catch (Exception e)
			{
				if(Thread.Exception.Number <= 0)
				{
					e = new BrabevexStructException(e.Message,e);
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,e.Message,e);
				}
				throw e;
			}
		}

		/// <summary>
		/// Disables DesignForm object manipulation options.
		/// </summary>
		private void DisableObjectOptions()
		{
			brabevexDataForm.BrabevexNewCtrl.Enabled = false;
			brabevexDataForm.BrabevexUndoCtrl.Enabled = false;
			if(brabevexTp == BRABEVEX_FORM_TYPE.DATA_ENTRY)
			{
				brabevexEntryForm.BrabevexSearchCtrl.Enabled = false;
				brabevexEntryForm.BrabevexAdSearchCtrl.Enabled = false;
				// Ending find mode puts back the caption saved by ActivateAdSearchOptions, and
				// does it only once.
				if(brabevexAdSearchTextPre.Length > 0)
				{
					brabevexEntryForm.BrabevexAdSearchCtrl.Text = brabevexAdSearchTextPre;
					brabevexAdSearchTextPre = "";
				}
				brabevexEntryForm.BrabevexEditCtrl.Enabled = false;
				brabevexEntryForm.BrabevexSaveCtrl.Enabled = false;
				brabevexEntryForm.BrabevexDeleteCtrl.Enabled = false;
				SetEnabledNextButtons(false);
			}
			// Runs while every button is disabled, so this hides them all; callers enable buttons
			// and then call AjustBtns again.
			AjustBtns();
			GenForm.ContextMenu = null;
			GenForm.BrabevexActionsCtrl.Visible = false;
		}

		/// <summary>
		/// Enables DesignForm object manipulation options for a searching enabled deltail object.
		/// </summary>
		protected internal void ActivateAdSearchOptions()
		{
			DataTable localTable;
			string descId;
			string altDescription;

			try
			{
				DisableObjectOptions();
				// Saves the normal caption before switching to the find caption, so
				// DisableObjectOptions can restore it.
				brabevexAdSearchTextPre = brabevexEntryForm.BrabevexAdSearchCtrl.Text;
				if(brabevexAdSearchTextIn.Length == 0)
				{
					// The localised text is used first, then the form resource
					// "btnBrabevexAdRecover.Text". The result is cached in brabevexAdSearchTextIn.
					descId = "BrabevexAdRecover.Text";
					localTable = LocalizationTable;
					if(localTable != null)
					{
						altDescription = Thread.Presentation.GetLocDescription(descId);
						if(altDescription.Length > 0)
						{
							brabevexAdSearchTextIn = altDescription;
						}
					}
					if(brabevexAdSearchTextIn.Length == 0)
					{
						brabevexAdSearchTextIn = GenForm.Resources.GetString("btn" + descId);
					}
				}
				brabevexEntryForm.BrabevexAdSearchCtrl.Text = brabevexAdSearchTextIn;
				brabevexEntryForm.BrabevexAdSearchCtrl.Enabled = true;
				brabevexEntryForm.BrabevexUndoCtrl.Enabled = true;
				AjustBtns();
				ShowState(TELOSOBJECT_EVENT_TYPE.FIND);
				if(brabevexFirstFieldCompon != null)
				{
					brabevexFirstFieldCompon.Focus();
				}
			}
			catch (Exception e)
			{
				if(Thread.Exception.Number <= 0)
				{
					e = new BrabevexStructException(e.Message,e);
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,e.Message,e);
				}
				throw e;
			}
		}

		/// <summary>
		/// Evaluates restrictions for data commands available when an object is updating.
		/// </summary>
		protected void ActivateEditOptions()
		{
			try
			{
				DisableObjectOptions();
				if(brabevexObjs.ObjectType.ObjectLevel == 0)
				{
					brabevexEntryForm.BrabevexSaveCtrl.Enabled = true;
				}
				else
				{
					if(brabevexActivationInfo.Permissions != null && brabevexActivationInfo.Permissions.Contains("New"))
					{
						brabevexDataForm.BrabevexNewCtrl.Enabled = true;
					}
				}

				brabevexDataForm.BrabevexUndoCtrl.Enabled = true;
				AjustBtns();
			}
			catch (Exception e)
			{
				if(Thread.Exception.Number <= 0)
				{
					e = new BrabevexStructException(e.Message,e);
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,e.Message,e);
				}
				throw e;
			}
		}

		/// <summary>
		/// Prepares close action.
		/// </summary>
		public override void ClosePre(out DialogResult result, out bool dispose)
		{
			// The focused field may not have committed its value yet when focus left the form, so
			// it is completed before the close checks. A top object's required fields are left to the
			// save the close offers (CloseObjectUpdating); a child's row goes back to its master complete.
			CompleteObject(brabevexObjs != null && brabevexObjs.ObjectType.ObjectLevel > 0); // may be there is not OnMoveFocus, because focus was lost from form
			base.ClosePre(out result, out dispose); //checks allowed state and sets result
		}

		/// <summary>
		/// Ajust bar buttons location.
		/// </summary>
		private void AjustBtns()
		{
			int x;
			int y;
			if(brabevexCustomBtnVisible >= 0)
			{
				y = brabevexFirstBtnLocation.Y;
				// BottomRight lays buttons out from the right edge leftward, in reverse order, so
				// New ends up leftmost. Other styles go left to right starting from New's designer
				// position.
				if(Thread.Presentation.DEFormButtonStyle == ContentAlignment.BottomRight)
				{
					x = GenForm.Size.Width - 10;
					if(brabevexTp == BRABEVEX_FORM_TYPE.DATA_ENTRY)
					{
						AjustBtn(brabevexEntryForm.BrabevexAdSearchCtrl,ref x,y);
						AjustBtn(brabevexEntryForm.BrabevexSearchCtrl,ref x,y);
						AjustBtn(brabevexDataForm.BrabevexUndoCtrl,ref x,y);
						AjustBtn(brabevexEntryForm.BrabevexSaveCtrl,ref x,y);
						AjustBtn(brabevexEntryForm.BrabevexDeleteCtrl,ref x,y);
						AjustBtn(brabevexEntryForm.BrabevexEditCtrl,ref x,y);
					}
					else
					{
						AjustBtn(brabevexDataForm.BrabevexUndoCtrl,ref x,y);
					}
					AjustBtn(brabevexDataForm.BrabevexNewCtrl,ref x,y);
				}
				else
				{
					x = brabevexFirstBtnLocation.X;
					AjustBtn(brabevexDataForm.BrabevexNewCtrl,ref x,y);
					if(brabevexTp == BRABEVEX_FORM_TYPE.DATA_ENTRY)
					{
						AjustBtn(brabevexEntryForm.BrabevexEditCtrl,ref x,y);
						AjustBtn(brabevexEntryForm.BrabevexDeleteCtrl,ref x,y);
						AjustBtn(brabevexEntryForm.BrabevexSaveCtrl,ref x,y);
						AjustBtn(brabevexDataForm.BrabevexUndoCtrl,ref x,y);
						AjustBtn(brabevexEntryForm.BrabevexSearchCtrl,ref x,y);
						AjustBtn(brabevexEntryForm.BrabevexAdSearchCtrl,ref x,y);
					}
					else
					{
						AjustBtn(brabevexDataForm.BrabevexUndoCtrl,ref x,y);
					}
				}
			}
		}

		/// <summary>
		/// Ajust button location.
		/// </summary>
		private void AjustBtn(Button btn, ref int x, int y)
		{
			// Disabled buttons are hidden and take no space, so the enabled ones close up with no
			// gaps.
			if(btn.Enabled)
			{
				if(brabevexCustomBtnVisible == 1)
				{
					if(Thread.Presentation.DEFormButtonStyle == ContentAlignment.MiddleRight
						|| Thread.Presentation.DEFormButtonStyle == ContentAlignment.BottomRight
						|| Thread.Presentation.DEFormButtonStyle == ContentAlignment.BottomLeft)
					{
						// These styles shift down by 8 px. y is a copy, so the shift applies only
						// to this button.
						y += 8;
						if(Thread.Presentation.DEFormButtonStyle == ContentAlignment.BottomRight)
						{
							// For BottomRight the step is width+1 before placing, plus 7 after;
							// the other right and bottom-left styles use width+1 after placing,
							// plus 7 more.
							x = x - (btn.Width + 1);
						}
					}
					btn.Location = new Point(x,y);
					if(Thread.Presentation.DEFormButtonStyle != ContentAlignment.BottomRight)
					{
						x = x + (btn.Width + 1);
					}
					if(Thread.Presentation.DEFormButtonStyle == ContentAlignment.MiddleRight
						|| Thread.Presentation.DEFormButtonStyle == ContentAlignment.BottomLeft)
					{
						x = x + 7;
					}
					else if(Thread.Presentation.DEFormButtonStyle == ContentAlignment.BottomRight)
					{
						x = x - 7;
					}
				}
				btn.Visible = true;
			}
			else
			{
				btn.Visible = false;
			}
		}

		/// <summary>
		/// Sets lookand feel values for title, tips and labels for all 
		/// brabevex components.
		/// </summary>
		protected internal override void LocalizeBrabevexControls(ToolTip tipControl)
		{
			base.LocalizeBrabevexControls(tipControl);

			brabevexDataForm.BrabevexNewCtrl.Text = Thread.Presentation.GetLocDescription("BrabevexNew.Text");
			tipControl.SetToolTip(brabevexDataForm.BrabevexNewCtrl,Thread.Presentation.GetLocDescription("BrabevexNew.ToolTip"));
			Thread.Presentation.AjustBtnStyle(brabevexDataForm.BrabevexNewCtrl);

			brabevexDataForm.BrabevexUndoCtrl.Text = Thread.Presentation.GetLocDescription("BrabevexUndo.Text");
			tipControl.SetToolTip(brabevexDataForm.BrabevexUndoCtrl,Thread.Presentation.GetLocDescription("BrabevexUndo.ToolTip"));
			Thread.Presentation.AjustBtnStyle(brabevexDataForm.BrabevexUndoCtrl);

			tipControl.SetToolTip(brabevexDataForm.BrabevexFirstCtrl,Thread.Presentation.GetLocDescription("BrabevexMoveFirst.ToolTip"));
			tipControl.SetToolTip(brabevexDataForm.BrabevexPreviousCtrl,Thread.Presentation.GetLocDescription("BrabevexMovePrevious.ToolTip"));
			tipControl.SetToolTip(brabevexDataForm.BrabevexNextCtrl,Thread.Presentation.GetLocDescription("BrabevexMoveNext.ToolTip"));
			tipControl.SetToolTip(brabevexDataForm.BrabevexLastCtrl,Thread.Presentation.GetLocDescription("BrabevexMoveLast.ToolTip"));

		}
	}
}
