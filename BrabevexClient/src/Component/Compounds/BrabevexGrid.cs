/*
 * Drives a WinForms ListView as a data grid over a BrabevexDataCollection, either as a selection
 * list of search results or as a list of a parent object's child rows; every GRID_TYPE member
 * resolves to one of these two values. Prepare validates the setup, settles the grid type from the
 * container form's type, then calls the assigned MountColumnsHandler and builds the context menu
 * and side buttons that invoke the New, Edit, Delete, Undo, Expand and Select handlers. Filling
 * runs FillPre, Fill and FillPos, and MountRow stores each item's object row number in a hidden
 * second column so sorting keeps the link to the data row. Expanding opens a modal detail form per
 * row, cached in the container for child grids and built afresh for selection grids, and
 * ReturnResult hands the chosen row's keys back to the calling form.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Data;

using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Reflection;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Presentation.Localization;
using Brabevex.Primitive;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Data;
using Brabevex.Client.Requesting;

namespace Brabevex.Client.Component.Compounds
{
	public class BrabevexGrid :
		BrabevexFormComponent
	{
		#region Event Handlers

		/// <summary>
		/// The delegates below are the grid's hooks. MountAdapters wires New, Edit, Delete, Undo
		/// and Expand to buttons and menu items and picks Expand or Select for double click,
		/// PrepareComponents calls MountColumnsHandler, Fill calls MountRowHandler once per row,
		/// and header sorting and GetExpandForm call FillHandler. A delegate is copied when it is
		/// added to an event, so assigning one after Prepare does not change what the buttons and
		/// menu items already call.
		/// </summary>
		private EventHandler	brabevexNewHandler											= null;
		private EventHandler	brabevexEditHandler										= null;
		private EventHandler	brabevexDeleteHandler										= null;
		private EventHandler	brabevexUndoHandler										= null;
		private EventHandler	brabevexExpandHandler										= null;
		private EventHandler	brabevexSelectHandler										= null;

		/// <summary>
		/// These three are invoked without a null check, so a grid that is prepared, filled or
		/// sorted needs them assigned first.
		/// </summary>
		private BrabevexGridMountColumnsHandler	brabevexMountColumnsHandler				= null;
		private BrabevexGridFillHandler			brabevexFillHandler						= null;
		private BrabevexGridMountRowHandler		brabevexMountRowHandler					= null;	

		public EventHandler NewHandler
		{
			get { return this.brabevexNewHandler; }
			set { this.brabevexNewHandler = value; }
		}

		public EventHandler EditHandler
		{
			get { return this.brabevexEditHandler; }
			set { this.brabevexEditHandler = value; }
		}

		public EventHandler DeleteHandler
		{
			get { return this.brabevexDeleteHandler; }
			set { this.brabevexDeleteHandler = value; }
		}

		public EventHandler UndoHandler
		{
			get { return this.brabevexUndoHandler; }
			set { this.brabevexUndoHandler = value; }
		}

		public EventHandler ExpandHandler
		{
			get { return this.brabevexExpandHandler; }
			set { this.brabevexExpandHandler = value; }
		}

		public EventHandler SelectHandler
		{
			get { return this.brabevexSelectHandler; }
			set { this.brabevexSelectHandler = value; }
		}

		public BrabevexGridMountColumnsHandler MountColumnsHandler
		{
			get { return this.brabevexMountColumnsHandler; }
			set { this.brabevexMountColumnsHandler = value; }
		}

		public BrabevexGridFillHandler FillHandler
		{
			get { return this.brabevexFillHandler; }
			set { this.brabevexFillHandler = value; }
		}

		public BrabevexGridMountRowHandler MountRowHandler
		{
			get { return this.brabevexMountRowHandler; }
			set { this.brabevexMountRowHandler = value; }
		}
		#endregion

		#region Properties

		#region General

		private IBrabevexFormComponent		brabevexContainer							= null;
		/// <summary>
		/// The grid registers itself in the container's CompoundCompons only here, and only when
		/// Name is already non-empty, so Name must be set before Container.
		/// </summary>
		public IBrabevexFormComponent Container
		{
			get { return this.brabevexContainer; }
			set 
			{
				this.brabevexContainer = value; 
				if (this.brabevexName.Length > 0) 
				{
					this.brabevexContainer.CompoundCompons.Add(this.brabevexName, this);
				}
			}
		}

		/// <summary>
		/// The name is the registration key in the container, the GridControl tag read by F1 help,
		/// part of every button name and, after "BrabevexGrid_", the key under which a child grid's
		/// detail form is cached.
		/// </summary>
		public string Name
		{
			get { return this.brabevexName; }
			set { this.brabevexName = value; }
		}

		private string					brabevexObjName							= "";
		/// <summary>
		/// ObjectName ends the relation name (container table name, member delimiter, object name)
		/// that links child rows to their parent, and together with the object level it forms the
		/// table name outside data entry and search forms.
		/// </summary>
		public string ObjectName
		{
			get { return this.brabevexObjName; }
			set { this.brabevexObjName = value; }
		}

		/// <summary>
		/// On data entry forms SetContainerObjs finds the child table through the container table's
		/// child relation named with SourceName, not ObjectName.
		/// </summary>
		public string SourceName
		{
			get { return this.brabevexSourceName; }
			set { this.brabevexSourceName = value; }
		}

		/// <summary>
		/// All columns of the grid keyed by name, visible or not; GetColumnValue looks columns up
		/// here by name, while brabevexCols holds only the visible ones keyed by label.
		/// </summary>
		private BrabevexHashTable			brabevexCompons							= new BrabevexHashTable(10);
		public BrabevexHashTable Compons
		{
			get { return this.brabevexCompons; }
			set { this.brabevexCompons = value; }
		}

		/// <summary>
		/// Visible columns ordered by their Index, built by MountColumnsPre; its order is the
		/// column order after the two system columns in every mount, fill, width and localize pass.
		/// </summary>
		private BrabevexSortedList			brabevexSortedCompons						= null;

		/// <summary>
		/// Visible columns keyed by header label, so a header click or Localize can find the column
		/// behind a ListView column; brabevexColsCompons holds the same columns' names in display
		/// order.
		/// </summary>
		private BrabevexHashTable			brabevexCols								= null;
		private string[]				brabevexColsCompons						= null;

		private LinkLabel				brabevexLbCtrl								= null;
		public LinkLabel LabelControl
		{
			get { return this.brabevexLbCtrl; }
			set { this.brabevexLbCtrl = value; }				
		}

		private ListView				brabevexGdCtrl								= null;
		/// <summary>
		/// Setting the control copies Name into its Tag, which Grid_KeyDown hands to help
		/// navigation, so Name should be set first; each assignment subscribes Grid_KeyDown once
		/// more.
		/// </summary>
		public ListView GridControl
		{
			get { return this.brabevexGdCtrl; }
			set 
			{ 
				this.brabevexGdCtrl = value;
				this.brabevexGdCtrl.Tag = this.Name;
				this.brabevexGdCtrl.KeyDown += new KeyEventHandler(this.Grid_KeyDown);
			}
		}
		
		/// <summary>SEARCH: the result grid of a search screen, a selection grid.</summary>
		public enum GRID_TYPE { SELECTION = 1, OBJ_CHILD = 2, DEFAULT = SELECTION, SEARCH = SELECTION, LISTVIEW = SELECTION, SELECTION_GRID = SELECTION,
			FRAME = SELECTION, EXPANDABLE = SELECTION, MD = OBJ_CHILD, NORMAL = OBJ_CHILD, MULTIPLE_SELECTION = SELECTION, GRID_TYPE_LIST = OBJ_CHILD, LIST = SELECTION,
			FLAT = SELECTION, LIST_VIEW = SELECTION, MulSize = SELECTION, UPDATE = OBJ_CHILD, CHILD = OBJ_CHILD, Select = OBJ_CHILD,
			EDITEXTABLE = SELECTION, Expand = OBJ_CHILD, GRID_UPDATABLE = OBJ_CHILD, GRID_TYPE_SEARCH = SELECTION, GRID_LIST = SELECTION,
			Normal = SELECTION, ARRAY_LIST = SELECTION, AGREGATION = OBJ_CHILD, MULTIPLE = OBJ_CHILD, SC_TABULAR = SELECTION, ALWAYS_MODIFIED = OBJ_CHILD,
			CONSULT = OBJ_CHILD, ASSOCIATE_GRID = SELECTION, GRID_OPERATIONATTRIB = SELECTION, WITHOUT_DEL_DIALOG = OBJ_CHILD, BrabevexGridEdit = OBJ_CHILD,
			NEW_REMOVE = SELECTION, MULTIPLE_SELECTION_GRID = SELECTION, Read = OBJ_CHILD, EXPANDABLE_SIMPLE_GRID = SELECTION,
			ROW = OBJ_CHILD, EXPAND = OBJ_CHILD, PERSISTENT = OBJ_CHILD, MANUAL = SELECTION, External = OBJ_CHILD, FIX = SELECTION, START_END = SELECTION, FORMATED = OBJ_CHILD, REFLEXIVE = OBJ_CHILD, NO_TREE = SELECTION, AUTO = SELECTION, COMPOSITION = OBJ_CHILD,
			SIMPLE = SELECTION, SELECT = SELECTION, APP = SELECTION, Details = SELECTION, LIST_MULTISELECT = OBJ_CHILD, Editable = OBJ_CHILD, Expansion = OBJ_CHILD, Associative = OBJ_CHILD, PK_FOREIGNKEY = OBJ_CHILD, _DETAIL = OBJ_CHILD, VIEW = OBJ_CHILD,
			LINE = OBJ_CHILD, GRID_UPDATEABLE_TRANSACTIONED = OBJ_CHILD, BRABEVEX = SELECTION, List = SELECTION, GRID = OBJ_CHILD, BRABEVEX_GRID_LISTVIEW = SELECTION, BRABEVEX_LISTVIEW = SELECTION, UNCATEGORIZED = OBJ_CHILD, GRID_TYPE_FRAGMENT = OBJ_CHILD, ListGrid = OBJ_CHILD, NFIXED = OBJ_CHILD, ST_GRID_SWITCH = SELECTION, GRID_BROWSE = SELECTION, GT_COMPOSITION = OBJ_CHILD, TYPE_GRID = SELECTION, EXPAND_DELETE = OBJ_CHILD, WITHCHECKBOXES = SELECTION,
			DATA_SOURCE_GRID = OBJ_CHILD, ASSOCIACAO = OBJ_CHILD, RDM_INFORM_GRID_TYPE = OBJ_CHILD, NORMAL_GRID = OBJ_CHILD, Simple = OBJ_CHILD, Fixed = OBJ_CHILD, DETAIL = OBJ_CHILD,
			Secundario = OBJ_CHILD, GRID_EXPANDABLE = SELECTION, dependent = OBJ_CHILD, CHILD_GRID = OBJ_CHILD, IMPLEMENTATION = SELECTION, METAGRID = OBJ_CHILD,
			NONCOMPLETE = OBJ_CHILD, EDITABLE_CHILD_GRID = OBJ_CHILD, Linked = SELECTION, GRID_DETAIL = OBJ_CHILD, TypeEdit = OBJ_CHILD,
			GRIDEXPAND = OBJ_CHILD, PAGING = OBJ_CHILD};
		/// <summary>Another version's names of a column's PfType values: the column shows its value as it is.</summary>
		public static class PF_TYPE { public const int NONE = 0; public const int COLUMN = 0; }
		/// <summary>
		/// Every GRID_TYPE member resolves to SELECTION (1) or OBJ_CHILD (2), so the switches in
		/// Enable and GetExpandForm only ever see those two; Prepare and GetExpandForm may still
		/// change this value from the container's form type.
		/// </summary>
		private GRID_TYPE				brabevexGdTp								= GRID_TYPE.SELECTION;
        public GRID_TYPE GridType
		{
			get { return this.brabevexGdTp; }
			set { this.brabevexGdTp = value; }
		}

		/// <summary>
		/// Sort expression of the child objects: a header click passes it by reference to
		/// BrabevexDataCollection.Sort, and FillPre passes it to MountItems when a child grid is
		/// filled without refreshing, so the chosen order is applied again on refill.
		/// </summary>
		private string					brabevexSort								= "";

		/// <summary>
		/// Filter definitions handed to the filter broker both for the filters of an expanded
		/// detail form and for the child-row association filter on data entry forms.
		/// </summary>
		private BrabevexFiltersDef			brabevexExpandFt							= new BrabevexFiltersDef(20);
		/// <summary>Puts the column in this grid (as setting its Container does); another version's way of adding columns.</summary>
		public void Add(BrabevexColumn column)
		{
			if (column.Container != this)
				column.Container = this;
		}

		/// <summary>The grid's AutoId column (another version's name): setting it adds the column.</summary>
		public BrabevexColumn AutoId
		{
			set { Add(value); }
		}

		public BrabevexFiltersDef ExpandFiltersDef
		{
			get { return this.brabevexExpandFt; }
			set { this.brabevexExpandFt = value; }
		}

		private BrabevexDataCollection		brabevexObjs								= null;
		/// <summary>
		/// The rows the grid shows; for selection grids SetContainerObjs replaces this with the
		/// container's grid objects, while child grids keep their own collection on the container's
		/// data set.
		/// </summary>
		public BrabevexDataCollection Objects
		{
			get { return this.brabevexObjs; }
			set { this.brabevexObjs = value; }
		}

		private BrabevexDataCollection		brabevexContainerObjs						= null;
		public BrabevexDataCollection ContainerObjects
		{
			get { return this.brabevexContainerObjs; }
			// The setter copies the new collection's type set into Objects, so Objects must be
			// non-null when it runs.
			set 
			{ 
				this.brabevexContainerObjs = value;
				this.brabevexObjs.ObjectType.BrabevexTypeSet = this.brabevexContainerObjs.ObjectType.BrabevexTypeSet;
			}		
		}

		private bool					brabevexIsSelGrid							= false;
		public bool IsSelGrid
		{
			get { return this.brabevexIsSelGrid; }
			set { this.brabevexIsSelGrid = value; }				
		}

		private BrabevexProviderInfo	brabevexExpandPvd							= null;
		/// <summary>
		/// Identifies the form class opened on expand: Prepare writes the controller into
		/// ClassCompl and stores the provider's string form in the object type, and GetExpandForm
		/// copies its assembly, namespace and class name into each new activation info.
		/// </summary>
		public BrabevexProviderInfo ExpandProvider
		{
			get { return this.brabevexExpandPvd; }
			set { this.brabevexExpandPvd = value; }
		}

		private bool					brabevexRequired							= false;
        public bool Required
		{
			get { return this.brabevexRequired; }
			set { this.brabevexRequired = value; }
		}

		private string					brabevexLastSelectedPk						= null;
        /// <summary>
        /// String form of the PK last remembered when a child grid expands a row or a row is
        /// returned; Fill reselects the row whose type-reference PK converts to the same string. It
        /// stays null until then, and a null type row never clears it.
        /// </summary>
        internal string LastSelectedPk
		{
			get { return this.brabevexLastSelectedPk; }
			set { this.brabevexLastSelectedPk = value; }
		}

		internal int					NextIndex								= 0;

		/// <summary>
		/// A grid row index, not an object row: -1 when the grid is empty, 0 when it has rows but
		/// none is selected, otherwise the first selected index. With 5 items and none selected it
		/// gives 0, not -1.
		/// </summary>
		public int CurrentGdRowIndex
		{
			get	
			{ 
				if (this.brabevexGdCtrl.Items.Count > 0)
					if (this.brabevexGdCtrl.SelectedIndices.Count > 0)
						return this.brabevexGdCtrl.SelectedIndices[0];
					else
						return 0;
				else
					return -1;
			}
		}

		/// <summary>
		/// Maps the current grid row to its object row through the hidden row-number column, since
		/// after a header sort grid row 0 may hold object row 7.
		/// </summary>
		private int CurrentObjectRowIndex
		{
			get { return this.GetObjectRowIndex( this.CurrentGdRowIndex ); }
		}

		private DataRow CurrentObjectRow
		{
			get { return this.brabevexObjs.GetObjectRow( this.CurrentObjectRowIndex ); }
		}

		/// <summary>
		/// The pending event of the row behind the current grid row; GetExpandForm reads it to
		/// refuse expanding a row marked DELETE.
		/// </summary>
		private TELOSOBJECT_EVENT_TYPE CurrentObjectRowEvent
		{
			get { return BrabevexDataRow.GetEventType( this.CurrentObjectRow ); }
		}

		#endregion /* General */

		#region Controls

		/// <summary>
		/// Each Disable flag keeps the matching handler off its button, keeps the button off in
		/// Enable for child grids and drops the matching right in MountPermissions. DisableExpand
		/// also drops the Expand and Undo menu items and the label link, and outside search grids
		/// makes double click do nothing; DisableSort leaves header clicks unwired.
		/// </summary>
		private bool					brabevexDisableNew							= false;
        public bool DisableNew
		{
			get { return this.brabevexDisableNew; }
			set { this.brabevexDisableNew = value; }
		}				
		private bool					brabevexDisableEdit						= false;
        public bool DisableEdit
		{
			get { return this.brabevexDisableEdit; }
			set { this.brabevexDisableEdit = value; }
		}				
		private bool					brabevexDisableDelete						= false;
        public bool DisableDelete
		{
			get { return this.brabevexDisableDelete; }
			set { this.brabevexDisableDelete = value; }
		}				
		private bool					brabevexDisableExpand						= false;
        public bool DisableExpand
		{
			get { return this.brabevexDisableExpand; }
			set { this.brabevexDisableExpand = value; }
		}				
		private bool					brabevexDisableSort						= false;
        public bool DisableSort
		{
			get { return this.brabevexDisableSort; }
			set { this.brabevexDisableSort = value; }
		}				

		/// <summary>
		/// Menu items and buttons are created by MountAdapters and released in Dispose; Enable
		/// attaches the context menu to the grid only while it has rows.
		/// </summary>
		private MenuItem				brabevexGdMenuUndo							= null;
		private MenuItem				brabevexGdMenuExpand						= null;
		private MenuItem				brabevexGdMenuSelect						= null;
		private ContextMenu				brabevexGdMenu								= null;

		private Button					brabevexBtnNew								= null;
		private Button					brabevexBtnEdit							= null;
		private Button					brabevexBtnDelete							= null;
		private Button					brabevexBtnUndo							= null;
		private Button					brabevexBtnPrevious						= null;
		private Button					brabevexBtnNext							= null;

		private ListViewItem			brabevexLI									= null;

		#endregion /* Controls */

		#endregion /* Properties */

		/// <summary>
		/// Nothing is built here: the properties are assigned first and Prepare then validates them
		/// and builds the grid.
		/// </summary>
		public BrabevexGrid() {}

		#region Overrides

		/// <summary>
		/// Runs once after the properties are set: Validate throws for a missing Name, Container or
		/// GridControl, the grid type is corrected for the container's form type, then columns and
		/// adapters are built and the label colored. hasAppCols goes to MountColumnsHandler, and
		/// MountColumns sets it true when a prepared column is of the TELOSLIST kind.
		/// </summary>
		public void Prepare(ref bool hasAppCols)
		{
			this.Validate();

			// The expand provider info below is written into Objects, so a default collection is
			// made when none was assigned.
			if (this.brabevexObjs == null)
				this.brabevexObjs = new BrabevexDataCollection("Object", this.Thread);
			// a selection-type grid on an entry screen (no search objects): a list of the object's children
			if (this.brabevexGdTp == GRID_TYPE.SELECTION && this.brabevexContainer != null && this.brabevexContainer.Tp == BRABEVEX_FORM_TYPE.DATA_ENTRY)
				this.brabevexGdTp = GRID_TYPE.OBJ_CHILD;
			// a child-type grid as a search screen's list of results (MULTIPLE: 190's report grid, 113's search list): a selection grid
			else if (this.brabevexGdTp == GRID_TYPE.OBJ_CHILD && this.brabevexContainer != null && this.brabevexContainer.Tp == BRABEVEX_FORM_TYPE.SEARCH)
				this.brabevexGdTp = GRID_TYPE.SELECTION;

			if (this.brabevexExpandPvd != null)
			{
				// A positive controller of the container's activation is stored as text in the
				// provider's ClassCompl before the provider is flattened into FrmPvdInfo, so the
				// stored strings include it.
				if (this.brabevexContainer != null && this.Container.ActivationInfo.Controler > 0)
					this.brabevexExpandPvd.ClassCompl = Convert.ToString(this.Container.ActivationInfo.Controler);
				
				this.brabevexObjs.ObjectType.FrmPvdInfo = this.brabevexExpandPvd.ToStringArray(true);
			}
			
			// After Prepare neither collection field is null; SetContainerObjs later rebinds both
			// to the container's data.
			if (this.brabevexContainerObjs == null)
				this.brabevexContainerObjs = new BrabevexDataCollection("Object", this.Thread);

			// MountColumnsHandler runs while the grid still has its full width, which
			// MountAdapters then reduces by 20 pixels; Paint needs only the label.
			this.PrepareComponents(ref hasAppCols);
			
			this.Paint();
		}

		/// <summary>
		/// Each missing piece raises the same error number with the grid name and the missing
		/// property in brackets, for example "[Orders, GridControl]", then throws a modeling
		/// exception, so the first missing piece stops the checks.
		/// </summary>
		private void Validate()
		{
			// Name
			if (this.brabevexName.Length == 0)
			{
				this.Thread.Exception.Raise("BrabevexCl", 5, "[" + this.brabevexName + ", Name]");
				throw new BrabevexModelingException(this.Thread);
			}

			// Container
			if (this.brabevexContainer == null)
			{
				this.Thread.Exception.Raise("BrabevexCl", 5, "[" + this.brabevexName + ", Container]");
				throw new BrabevexModelingException(this.Thread);
			}

			// GridControl
			if (this.brabevexGdCtrl == null)
			{
				this.Thread.Exception.Raise("BrabevexCl", 5, "[" + this.brabevexName + ", GridControl]");
				throw new BrabevexModelingException(this.Thread);
			}
		}
        /// <summary>
        /// Clicking the label link runs whatever ExpandHandler holds at click time, unlike the
        /// Expand menu item, which keeps the delegate read in MountAdapters.
        /// </summary>
        private void GenericLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ExpandHandler(sender, e);
        }
		/// <summary>
		/// Releases the column tables, object collection, filter definitions, context menu and
		/// buttons, clearing each field so a second call skips them; errors while disposing the
		/// menu are swallowed, and base.Dispose runs last. The expand filter definitions are
		/// disposed but the field keeps its reference.
		/// </summary>
		public override void Dispose()
		{
			if (this.brabevexCompons != null)
			{
				this.brabevexCompons.Dispose(true);
				this.brabevexCompons = null;
			}
			if (this.brabevexSortedCompons != null)
			{
				this.brabevexSortedCompons.Dispose();
				this.brabevexSortedCompons = null;
			}
			if (this.brabevexObjs != null)
			{
				this.brabevexObjs.Dispose();
				this.brabevexObjs = null;
			}
			if (this.brabevexExpandFt != null)
				this.brabevexExpandFt.Dispose();
		
			this.brabevexColsCompons = null;
			if (this.brabevexCols != null)
			{
				this.brabevexCols.Dispose();
				this.brabevexCols = null;
			}
			try
			{
				if (this.brabevexGdMenu != null)
				{
					this.brabevexGdMenu.Dispose();
					this.brabevexGdMenu = null;
				}
			}
			catch {}

			if (this.brabevexBtnNew != null)
			{
				this.brabevexBtnNew.Dispose();
				this.brabevexBtnNew = null;
			}
			if (this.brabevexBtnDelete != null)
			{
				this.brabevexBtnDelete.Dispose();
				this.brabevexBtnDelete = null;
			}
			if (this.brabevexBtnEdit != null)
			{
				this.brabevexBtnEdit.Dispose();
				this.brabevexBtnEdit = null;
			}
			if (this.brabevexBtnUndo != null)
			{
				this.brabevexBtnUndo.Dispose();
				this.brabevexBtnUndo = null;
			}
			if (this.brabevexBtnPrevious != null)
			{
				this.brabevexBtnPrevious.Dispose();
				this.brabevexBtnPrevious = null;
			}
			if (this.brabevexBtnNext != null)
			{
				this.brabevexBtnNext.Dispose();
				this.brabevexBtnNext = null;
			}
			this.brabevexMountColumnsHandler = null;
			this.brabevexFillHandler = null;

			base.Dispose();
		}

		#endregion  /* Overrides */

		#region Methods

		/// <summary>
		/// Passes forceNew, so a child grid sets New for the given parent event while Edit and
		/// Delete keep whatever state they had.
		/// </summary>
		public virtual void EnableNew()
		{
			this.Enable(true, TELOSOBJECT_EVENT_TYPE.NEW);
		}
		/// <summary>
		/// Called with the parent object's event; the child-grid rules below depend on it, while
		/// selection grids use only rights and row count.
		/// </summary>
		public virtual void Enable(TELOSOBJECT_EVENT_TYPE parentEvent)
		{
			this.Enable(false, parentEvent);
		}
		/// <summary>
		/// The grid and label are always enabled first, then buttons follow the grid type. Rights
		/// come from the container's current object, falling back to the activation's, and only key
		/// presence is tested. For a selection grid with "New" and "Edit" rights and 0 rows this
		/// leaves New on, Edit off and Delete off.
		/// </summary>
		private void Enable(bool forceNew, TELOSOBJECT_EVENT_TYPE parentEvent)
		{
			int								n										= 0;
			bool							enabled									= false;
			BrabevexHashTable					grpData									= null;

			grpData = this.brabevexContainer.Objects.CurrentObject.Permissions;
			if (grpData == null)
				grpData = this.brabevexContainer.ActivationInfo.Permissions;

			n = this.brabevexGdCtrl.Items.Count;
			brabevexGdCtrl.Enabled = true;
			if (this.brabevexLbCtrl != null)
				this.brabevexLbCtrl.Enabled = true;
			// With rows, the first is selected when nothing is, so the current-row properties
			// point at a real row, and the context menu is attached; an empty grid loses its menu
			// and its Delete button.
			if (n > 0)
			{
				if (this.brabevexGdCtrl.SelectedIndices.Count <= 0)
					this.brabevexGdCtrl.Items[0].Selected = true;
				this.brabevexGdCtrl.ContextMenu = this.brabevexGdMenu;
			}
			else
			{
				this.brabevexGdCtrl.ContextMenu = null;
				if (this.brabevexBtnDelete != null)
					this.brabevexBtnDelete.Enabled = false;
			}


			// One enabled variable serves every button, and each branch assigns it before setting
			// the button.
			switch(this.brabevexGdTp)
			{
				case GRID_TYPE.SELECTION :
			
					// Button New
					if (this.brabevexBtnNew != null)
					{
						if (grpData.Contains("New"))
							enabled = true;
						else
							enabled = false;
						brabevexBtnNew.Enabled = enabled;
					}

					// Button Edit
					if (this.brabevexBtnEdit != null)
					{
						if (grpData.Contains("Edit"))
							if (n > 0)
								enabled = true;
							else
								enabled = false;
						else
							enabled = false;
						brabevexBtnEdit.Enabled = enabled;
					}

					// Button Delete
					if (this.brabevexBtnDelete != null)
					{
						if (grpData.Contains("Delete"))
							if (n > 0)
								enabled = true;
							else
								enabled = false;
						else
							enabled = false;
						brabevexBtnDelete.Enabled = enabled;
					}

					break;

				// Child grid buttons are live only while the parent is being selected, created or
				// edited. A parent in NEW or EDIT turns on New, Edit and Delete (unless disabled)
				// whatever the rights and row count; a merely selected parent needs the Edit
				// right, and Edit and Delete also need a row. Any other parent event turns all
				// three off.
				case GRID_TYPE.OBJ_CHILD :

					if (parentEvent == TELOSOBJECT_EVENT_TYPE.SELECT ||
						parentEvent == TELOSOBJECT_EVENT_TYPE.NEW ||
						parentEvent == TELOSOBJECT_EVENT_TYPE.EDIT)
					{

						// Button New
						if (this.brabevexBtnNew != null)
						{
							if (this.brabevexDisableNew)
								enabled = false;
							else
								if (parentEvent != TELOSOBJECT_EVENT_TYPE.SELECT ||
									grpData.Contains("Edit"))
									enabled = true;
								else
									enabled = false;
							brabevexBtnNew.Enabled = enabled;
						}

						// EnableNew skips this block, leaving Edit and Delete as they were.
						if (!forceNew)
						{
							// Button Edit
							if (this.brabevexBtnEdit != null)
							{
								if (this.brabevexDisableEdit)
									enabled = false;
								else
									if (parentEvent != TELOSOBJECT_EVENT_TYPE.SELECT)
										enabled = true;
									else
										if (grpData.Contains("Edit"))
											if (n > 0)
												enabled = true;
											else
												enabled = false;
										else
											enabled = false;		
								brabevexBtnEdit.Enabled = enabled;
							}

							// Button Delete
							if (this.brabevexBtnDelete != null)
							{
								if (this.brabevexDisableDelete)
									enabled = false;
								else
									if (parentEvent != TELOSOBJECT_EVENT_TYPE.SELECT)
										enabled = true;
									else
										if (grpData.Contains("Edit"))
											if (n > 0)
												enabled = true;
											else
												enabled = false;
										else
											enabled = false;		
								brabevexBtnDelete.Enabled = enabled;
							}
						}
					}
					else
					{
						// Button New
						if (this.brabevexBtnNew != null)
							brabevexBtnNew.Enabled = false;

						// Button Edit
						if (this.brabevexBtnEdit != null)
							brabevexBtnEdit.Enabled = false;

						// Button Delete
						if (this.brabevexBtnDelete != null)
							brabevexBtnDelete.Enabled = false;
					}

					break;
			}
		}
		#endregion

		#region Private Methods & Properties

		#region General

		private void PrepareComponents(ref bool hasAppCols)
		{
			this.MountColumnsHandler(ref hasAppCols);
			this.MountAdapters();
		}

		/// <summary>
		/// Builds the context menu and a vertical strip of 20-pixel buttons at the grid's old
		/// top-left corner, then narrows the grid by 20 and moves it 20 to the right so the strip
		/// sits beside it. Menu indexes count up from 0 in the order Select, Expand, Undo, skipping
		/// absent items. Handlers are read once here, so later changes to NewHandler and the others
		/// do not reach these controls.
		/// </summary>
		private void MountAdapters()
		{
			int								posX									= 0;
			int								posY									= 0;

			// Context menu
			this.brabevexGdMenu = new ContextMenu();

			// DoubleClick
			brabevexGdCtrl.DoubleClick += this.DoubleClickHandler;

			posX = brabevexGdCtrl.Location.X;
			posY = brabevexGdCtrl.Location.Y;
			brabevexGdCtrl.Width = brabevexGdCtrl.Width - 20;

			int i = 0;
#region Select Event
			// On search forms with buttons at the bottom, the grid is stretched to the parent's
			// bottom less 96 pixels and the selection label moves by the same amount. With a
			// parent 500 high and the grid at Y 50 with height 300, newSize is 150, the grid
			// becomes 354 high and the label moves 54 down.
			if (this.Container.Tp == BRABEVEX_FORM_TYPE.SEARCH) 
			{
				if (Thread.Presentation.DEFormButtonStyle == ContentAlignment.BottomRight ||
					Thread.Presentation.DEFormButtonStyle == ContentAlignment.BottomLeft)
				{
					int newSize = this.brabevexGdCtrl.Parent.Height - (this.brabevexGdCtrl.Location.Y + this.brabevexGdCtrl.Height);
					this.brabevexGdCtrl.Height = this.brabevexGdCtrl.Height + newSize - 96;
					if (this.brabevexGdCtrl.Parent is FrmBrabevexSearch)
					{
						FrmBrabevexSearch sch = this.brabevexGdCtrl.Parent as FrmBrabevexSearch;
						sch.BrabevexSelLblCtrl.Location = new Point(sch.BrabevexSelLblCtrl.Location.X, sch.BrabevexSelLblCtrl.Location.Y + newSize - 96);
					}
				}
				// The Select item is offered only when double click does not already expand, and
				// it is wired to the same delegate as double click.
				if (!this.brabevexContainer.ActivationInfo.ExpandOnDoubleClick)
				{
					this.brabevexGdMenuSelect = new MenuItem();
					this.brabevexGdMenuSelect.Text = this.Thread.Presentation.GetLocDescription("BrabevexSelect.Text").Replace("&", "");
					this.brabevexGdMenuSelect.Index = i;
					this.brabevexGdMenuSelect.Click += this.DoubleClickHandler;
					this.brabevexGdMenu.MenuItems.Add(this.brabevexGdMenuSelect);
					i++;
				}
			}
#endregion Select Event
#region Expand Event
			if (!this.brabevexDisableExpand)
			{
				if (this.brabevexLbCtrl != null)
					this.brabevexLbCtrl.LinkClicked +=new LinkLabelLinkClickedEventHandler(this.GenericLabel_LinkClicked);

				// Outside search forms Expand is always offered; on a search form only when the
				// activation carries at least one permission.
				if (this.Container.Tp != BRABEVEX_FORM_TYPE.SEARCH ||
					this.brabevexContainer.ActivationInfo.Permissions != null && this.brabevexContainer.ActivationInfo.Permissions.Count > 0)
				{
					this.brabevexGdMenuExpand = new MenuItem();
					this.brabevexGdMenuExpand.Text = this.Thread.Presentation.GetLocDescription("BrabevexExpand.Text").Replace("&", "");
					this.brabevexGdMenuExpand.Index = i;
					this.brabevexGdMenuExpand.Click += this.ExpandHandler;
					this.brabevexGdMenu.MenuItems.Add(this.brabevexGdMenuExpand);
					i++;
				}
			}
#endregion Expand Event

#region Undo Event
			// Undo applies to child grids only, and it is also left out when DisableExpand is set.
			if (this.brabevexGdTp == GRID_TYPE.OBJ_CHILD) 
			{
				if (!this.DisableExpand)
				{
					this.brabevexGdMenuUndo = new MenuItem();
					this.brabevexGdMenuUndo.Text = this.Thread.Presentation.GetLocDescription("BrabevexUndo.Text").Replace("&", "");
					this.brabevexGdMenuUndo.Index = i;
					this.brabevexGdMenuUndo.Click += this.UndoHandler;
					this.brabevexGdMenu.MenuItems.Add(this.brabevexGdMenuUndo);
					i++;
				}
			}
#endregion Undo Event

			brabevexGdCtrl.Location = new Point (brabevexGdCtrl.Location.X + 20, brabevexGdCtrl.Location.Y);

			// Navigation Buttons
			this.brabevexBtnNew = new Button();
			// New exists on every grid; ConfigBtn creates it disabled and Enable decides when it
			// turns on.
			ConfigBtn(this.brabevexBtnNew, "btnNew" + this.brabevexName, 7, ref posX, ref posY);
			this.Container.GenForm.BrabevexTipCtrl.SetToolTip(this.brabevexBtnNew, this.Thread.Presentation.GetLocDescription("BrabevexGridNew.ToolTip"));
			if (!this.brabevexDisableNew)
				this.brabevexBtnNew.Click += this.NewHandler;

			// Edit, Delete and the paging buttons exist only on data entry and search forms; on
			// search forms the presentation's LockGridObjEvents drops Edit and Delete, and Enable
			// skips them because their fields stay null.
			if (this.Container.Tp == BRABEVEX_FORM_TYPE.DATA_ENTRY || this.Container.Tp == BRABEVEX_FORM_TYPE.SEARCH)
			{		
				bool useEditAndDelete = true;
				if (this.Container.Tp == BRABEVEX_FORM_TYPE.SEARCH && Thread.Presentation.LockGridObjEvents)
					useEditAndDelete = false;

				if(useEditAndDelete)
				{
					this.brabevexBtnEdit = new Button();
					ConfigBtn(this.brabevexBtnEdit, "btnEdit" + this.brabevexName, 8, ref posX, ref posY);
					this.Container.GenForm.BrabevexTipCtrl.SetToolTip(this.brabevexBtnEdit, this.Thread.Presentation.GetLocDescription("BrabevexGridEdit.ToolTip"));
					if (!this.brabevexDisableEdit)
						this.brabevexBtnEdit.Click += this.EditHandler;

					this.brabevexBtnDelete = new Button();
					ConfigBtn(this.brabevexBtnDelete, "btnDelete" + this.brabevexName, 9, ref posX, ref posY);
					this.Container.GenForm.BrabevexTipCtrl.SetToolTip(this.brabevexBtnDelete, this.Thread.Presentation.GetLocDescription("BrabevexGridDelete.ToolTip"));
					if (!this.brabevexDisableDelete)
						this.brabevexBtnDelete.Click += this.DeleteHandler;
				}

				this.brabevexBtnPrevious = new Button();
				ConfigBtn(this.brabevexBtnPrevious, "btnPrevious" + this.brabevexName, 20, ref posX, ref posY);
				// The paging tooltips replace "@q" with the application's SelTopLimit; both
				// buttons start hidden until AjustPaginationBtns shows them.
				this.Container.GenForm.BrabevexTipCtrl.SetToolTip(this.brabevexBtnPrevious, this.Thread.Presentation.GetLocDescription("BrabevexGridPrevious.ToolTip").Replace("@q", Convert.ToString(this.Thread.Session.Application.SelTopLimit)));
                this.brabevexBtnPrevious.Visible = false;
                this.brabevexBtnPrevious.Click += new EventHandler(this.RecoverPreviousPage_Click);

				this.brabevexBtnNext = new Button();
				ConfigBtn(this.brabevexBtnNext, "btnNext" + this.brabevexName, 21, ref posX, ref posY);
				this.Container.GenForm.BrabevexTipCtrl.SetToolTip(this.brabevexBtnNext, this.Thread.Presentation.GetLocDescription("BrabevexGridNext.ToolTip").Replace("@q", Convert.ToString(this.Thread.Session.Application.SelTopLimit)));
				this.brabevexBtnNext.Visible = false;
				this.brabevexBtnNext.Click += new EventHandler(this.RecoverNextPage_Click);
			}
		}

		/// <summary>
		/// On a search-level selection grid (see IsTypeSearch) double click expands when the
		/// activation says so and selects otherwise; on any other grid it expands unless expanding
		/// is disabled, in which case null is returned.
		/// </summary>
		internal EventHandler DoubleClickHandler
		{
			get 
			{
				if (this.IsTypeSearch)
				{
					if (this.brabevexContainer.ActivationInfo.ExpandOnDoubleClick)
						return this.ExpandHandler;
					else
						return this.SelectHandler;
				}
				else
				{
					if (!this.brabevexDisableExpand)
						return this.ExpandHandler;
					else
						return null;
				}
			}
		}

		/// <summary>
		/// Styles a flat 20 by 20 button, adds it to the grid's parent and advances y by 20, so
		/// successive calls stack buttons downward. Buttons start disabled, and imageIndex picks
		/// the glyph from the shared image list.
		/// </summary>
		private void ConfigBtn(Button btn, string name, int imageIndex, ref int x, ref int y)
		{
			btn.BackColor = Color.LightGray;
			btn.FlatStyle = FlatStyle.Flat;
			btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			btn.ForeColor = System.Drawing.Color.Black;
			btn.ImageIndex = imageIndex;
			btn.ImageList = this.Thread.Presentation.ImageList;
			btn.Location = new System.Drawing.Point(x, y);
			btn.Name = name;
			btn.Size = new System.Drawing.Size(20, 20);
			btn.TabIndex = 0;
			btn.TabStop = false;
			btn.Enabled = false;
			this.brabevexGdCtrl.Parent.Controls.Add(btn);
			y = y + 20;
		}

		/// <summary>
		/// Finds the column by header text in brabevexCols, so headers must match the labels stored
		/// there, which Localize keeps in step. Child grids also re-sort their objects by the
		/// column's source name and refill through FillHandler; every grid then sorts its items.
		/// Clicks toggle None or Descending to Ascending and Ascending to Descending, and an empty
		/// header (state, row-number or filler column) does nothing.
		/// </summary>
		private void brabevexGdCol_Click(object sender, ColumnClickEventArgs e)
		{
			IBrabevexSintaticProvider			sortProvider							= null;
			string							strCol									= null;
			bool							refill									= false;
			BrabevexColumn						compCol									= null;

			strCol = brabevexGdCtrl.Columns[e.Column].Text;
			if (strCol != null && strCol.Length > 0)
			{
				if (this.brabevexCols.Contains(strCol))
				{
					compCol = this.brabevexCols[strCol] as BrabevexColumn;
					sortProvider = compCol.SortProvider;
					if (this.brabevexGdTp == GRID_TYPE.OBJ_CHILD)
					{
						this.brabevexObjs.Sort(compCol.SourceName, ref this.brabevexSort);
						this.FillHandler( true, ref refill );
					}
				}
				// A column without its own sort provider, or a header not found in brabevexCols,
				// sorts with a default string provider from the instance loader.
				if (sortProvider == null)
					sortProvider = this.Thread.InstanceLoader.GetSintaticProvider("Brabevex", "Brabevex.Primitive", "BrabevexString", "V,50", 2);

				if (this.brabevexGdCtrl.Sorting == SortOrder.None || this.brabevexGdCtrl.Sorting == SortOrder.Descending)
					this.brabevexGdCtrl.Sorting = SortOrder.Ascending;
				else
					this.brabevexGdCtrl.Sorting = SortOrder.Descending;

				// A new comparer is set on every click so the sort follows e.Column, the ListView
				// column index that counts the two system columns.
				this.brabevexGdCtrl.ListViewItemSorter = new BrabevexListViewItemComparer(e.Column, sortProvider);
				this.brabevexGdCtrl.Sort();
			}	
		}
		/// <summary>
		/// Only search forms page: RecoverWithLastFilter gets false here and true in
		/// RecoverNextPage_Click. Other containers only see the wait cursor, which finally resets.
		/// </summary>
		private void RecoverPreviousPage_Click(object sender, EventArgs e)
		{
            Cursor.Current = Cursors.WaitCursor;
            try
			{		
				if (this.brabevexContainer is BrabevexSearchForm)
				{
					BrabevexSearchForm sch = this.brabevexContainer as BrabevexSearchForm;
					sch.RecoverWithLastFilter(false);
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		private void RecoverNextPage_Click(object sender, EventArgs e)
		{
            Cursor.Current = Cursors.WaitCursor;
            try
			{		
				if (this.brabevexContainer is BrabevexSearchForm)
				{
					BrabevexSearchForm sch = this.brabevexContainer as BrabevexSearchForm;
					sch.RecoverWithLastFilter(true);
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		#endregion /* General */


		#region Delete Event
		/// <summary>
		/// Asks for confirmation only when rows are selected and the objects are at level 0; the
		/// question is the description of error 30. Answering No raises error 40 and throws, which
		/// stops the delete. The wait cursor stays on afterwards until DeleteObjectPos resets it.
		/// </summary>
		public void DeleteObjectPre()
		{
			DialogResult					sel										= DialogResult.No;

			if (this.brabevexGdCtrl.SelectedItems.Count > 0)
			{
				if( this.brabevexObjs.ObjectType.ObjectLevel == 0 )
				{
					this.Thread.Exception.Raise("BrabevexCl", 30, "");
					// The normal cursor is shown while the message box waits, then the wait cursor
					// returns.
					Cursor.Current = Cursors.Default;
					sel = MessageBox.Show(this.Thread.Exception.Description, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					Cursor.Current = Cursors.WaitCursor;
					if (sel == DialogResult.No)
					{
						this.Thread.Exception.Raise("BrabevexCl", 40);
						throw new BrabevexUserException(this.Thread);
					}
				}
			}
			Cursor.Current = Cursors.WaitCursor;
		}
		/// <summary>
		/// Deletes each selected row whose event is SELECT, a loaded row with no pending change,
		/// and returns how many succeeded; rows already new, edited or deleted are skipped. The
		/// first failure shows the error and stops the loop, but rows deleted before it still
		/// count.
		/// </summary>
		public int DeleteObject()
		{
			int								selCount								= 0;
			int								affected								= 0;


			selCount = this.brabevexGdCtrl.SelectedItems.Count;
			if (selCount > 0)
			{
				DataRow[]		delRows									= null;
				int ol = this.brabevexObjs.ObjectType.ObjectLevel;
				// At level 0 the deleted rows are also removed from the objects table, but only
				// after the loop, so the row numbers that GetObjectRowIndex maps stay valid while
				// the selection is walked.
				if(ol == 0)
					delRows = new DataRow[selCount];

				// Go over objects
				foreach(ListViewItem gridRow in brabevexGdCtrl.SelectedItems)
				{
					// Position on current object
					this.brabevexObjs.CurrentIndex = this.GetObjectRowIndex(gridRow.Index);
					if (this.brabevexObjs.CurrentEvent == TELOSOBJECT_EVENT_TYPE.SELECT)
					{
						// Execute delete
						try
						{
							this.brabevexObjs.CurrentObject.Delete();
							if(ol == 0)
								delRows[affected] = this.brabevexObjs.CurrentObject.BrabevexRow;
							affected++;
						}
						catch(System.Exception e)
						{
							// A failure that raised no error number of its own is wrapped as an
							// unexpected error, so ShowException has a numbered error to show.
							if (this.Thread.Exception.Number <= 0)
							{
								e = new BrabevexUnknownException(e.Message, e);
								this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
							}
							this.Thread.Presentation.ShowException();
							break;
						}
					}
				}
				if(ol == 0)
				{
					DataTable grid = this.brabevexObjs.BrabevexObjectsTable;
					for(int i = 0; i < affected; i++)
						grid.Rows.Remove(delRows[i]);

					grid = null;
					delRows = null;			
				}
			}
			return affected;
		}
		/// <summary>
		/// Refills the container only when something was deleted; the cursor is reset even if
		/// refilling throws.
		/// </summary>
		public void DeleteObjectPos(int affected)
		{
			try
			{
				if (affected > 0)
				{
					this.brabevexContainer.FillObjects(false);
				}
			}
			finally
			{
                Cursor.Current = Cursors.Default;
			}				
		}
		#endregion	/* Delete Event */

		#region UndoEvent
		/// <summary>
		/// Sets the wait cursor that UndoObjectEventPos resets.
		/// </summary>
		public void UndoObjectEventPre()
		{
			Cursor.Current = Cursors.WaitCursor;
		}
		/// <summary>
		/// Undoes the pending changes of the selected rows, only when ObjectLevel is above 0 as
		/// SetContainerObjs sets it for child grids; rows in SELECT have nothing to undo and are
		/// skipped. Row views are collected first and undone after the loop, so undoing cannot move
		/// rows while the selection is still being mapped. Returns the count.
		/// </summary>
		public int UndoObjectEvent()
		{
			int								selCount								= 0;
			int								affected								= 0;
			DataRowView[]					rowsViews								= null;
			TELOSOBJECT_EVENT_TYPE			rowEvent								= TELOSOBJECT_EVENT_TYPE.SELECT;

			selCount = this.brabevexGdCtrl.SelectedItems.Count;
			if (selCount > 0)
			{
				if (this.brabevexObjs.ObjectType.ObjectLevel > 0)
				{					
					rowsViews = null;
					rowEvent = TELOSOBJECT_EVENT_TYPE.SELECT;
					Cursor.Current = Cursors.WaitCursor;
					rowsViews = new DataRowView[selCount];

					// Go over objects
					foreach(ListViewItem gridRow in brabevexGdCtrl.SelectedItems)
					{
						// Position on current object
						this.brabevexObjs.CurrentIndex = this.GetObjectRowIndex(gridRow.Index);
						if (this.brabevexObjs.CurrentEvent != TELOSOBJECT_EVENT_TYPE.SELECT)
						{
							rowsViews[affected] = this.brabevexObjs.CurrentObject.BrabevexRowView;					
							affected ++;
						}
					}

					// rowEvent goes by reference into each UndoEvent call, so a value set by one
					// call is what the next one receives.
					for (int idx = 0; idx < affected; idx++)
						this.brabevexObjs.ObjectType.UndoEvent(rowsViews[idx], ref rowEvent);
				
					rowsViews = null;
				}
			}

			return affected;
		}
		/// <summary>
		/// Refills the container only when something was undone; the cursor is reset even if
		/// refilling throws.
		/// </summary>
		public void UndoObjectEventPos(int affected)
		{
			try
			{
				// Refresh
				if (affected > 0)
				{
					this.brabevexContainer.FillObjects(false);
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		#endregion /* UndoEvent */

		#region CreateNew Event
		/// <summary>
		/// Only search forms need preparation: when double click expands, the returned info records
		/// NEW for the caller; otherwise the search form prepares its grid objects and its grid
		/// component's ContainerObjects is pointed at them.
		/// </summary>
		public void CreateNewObjectPre()
		{
            if(this.brabevexContainer.Tp == BRABEVEX_FORM_TYPE.SEARCH)
            {
				if ( this.brabevexContainer.ActivationInfo.ExpandOnDoubleClick )
				{
					this.brabevexContainer.ReturnedInfo.LastEvent = TELOSOBJECT_EVENT_TYPE.NEW;
				}
				else
				{
					BrabevexSearchForm sch = this.brabevexContainer as BrabevexSearchForm;
					sch.PrepareGdObjs();
                    sch.GridCompon.ContainerObjects = sch.GdObjects;
					sch = null;
				}
			}
		}

		/// <summary>
		/// Expands with a forced NEW event, which GetExpandForm turns into a "New" event and, on
		/// selection grids, an empty filter set.
		/// </summary>
		public void CreateNewObject()
		{
			this.ExpandObject(TELOSOBJECT_EVENT_TYPE.NEW);
		}
		public void CreateNewObjectPos()
		{
		}
		#endregion /* CreateNew Event */

		#region Fill Data

		/// <summary>
		/// Shows the current row's 1-based position in the whole result, offset by the search
		/// form's bookmark, followed by the range GetRange derives from the item count and
		/// bookmark. With bookmark 100 and grid row 4 selected the tip starts "105 / ["; an empty
		/// grid shows 0. Non-search containers use bookmark 0.
		/// </summary>
		private void RefreshTip()
		{
			Int16							bm										= 0;
			int								index									= 0;
			BrabevexSearchForm					schForm									= null;

			index = this.CurrentGdRowIndex;
			if (this.brabevexContainer is BrabevexSearchForm)
			{
				schForm = this.brabevexContainer as BrabevexSearchForm;
				bm = schForm.Bookmark;
			}

			if (index >= 0)
				index = index + bm + 1;
			else
				index = 0;

			Int16 bmfrom = 1;
			int bmto = 1;
			BrabevexDataCollection.GetRange(this.brabevexGdCtrl.Items.Count, bm, out bmfrom, out bmto);

			this.Container.GenForm.BrabevexTipCtrl.SetToolTip(this.brabevexGdCtrl, Convert.ToString(index) + " / [" + Convert.ToString(bmfrom) + ", " + Convert.ToString(bmto) + "]");
		}

		/// <summary>
		/// True for a selection grid whose container's horizontal level index is above 0;
		/// DoubleClickHandler uses it to choose between expand and select.
		/// </summary>
		private bool IsTypeSearch
		{
			get
			{
				return this.brabevexGdTp == GRID_TYPE.SELECTION && this.brabevexContainer != null &&  this.brabevexContainer.ActivationInfo.HLevelIndex > 0;
			}
		}

		#region MountColumns
		/// <summary>
		/// Collects visible columns into brabevexSortedCompons keyed by Index, then checks the
		/// indexes run 0, 1, 2 with no gap, raising error 60 with the label of the first column out
		/// of place. Visible indexes 0, 1 and 3 fail at the third column, since 3 is not 2. It must
		/// run before MountColumns, which reads the sorted list.
		/// </summary>
		public void MountColumnsPre() 
		{
			IDictionaryEnumerator			compEnum							= null;
			BrabevexColumn						colObj								= null;
			int								lastIndex							= -1;

			this.brabevexSortedCompons = new BrabevexSortedList(this.brabevexCompons.Count);
	
			// Go over compons and columns
			compEnum = this.brabevexCompons.GetEnumerator();
			compEnum.Reset();
			for (int i = 0; i < this.brabevexCompons.Count; i++)
			{ 
				// Fetch control
				compEnum.MoveNext();
				colObj = compEnum.Value as BrabevexColumn;

				if( colObj.Visible )
					this.brabevexSortedCompons[colObj.Index] = colObj;
			}
			compEnum = null;

			compEnum = this.brabevexSortedCompons.GetEnumerator();
			compEnum.Reset();
			for (int i = 0; i < this.brabevexSortedCompons.Count; i ++)
			{ 
				// Fetch control
				compEnum.MoveNext();
				colObj = compEnum.Value as BrabevexColumn;

				if(colObj.Index != lastIndex + 1)
				{
					Thread.Exception.Raise("BrabevexCl", 60, colObj.Label);
					throw new BrabevexUserException(this.Thread);
				}

				lastIndex++;
			}
			compEnum = null;
		}
		/// <summary>
		/// Builds the ListView columns in a fixed layout: a 20-pixel state column, a 0-width column
		/// holding each item's object row number, one column per visible column in Index order, and
		/// a final blank filler. AjustColumnsWidth, MountRow, GetObjectRowIndex and Localize rely
		/// on this layout, with data columns from index 2 and the filler at Count + 2.
		/// </summary>
		public void MountColumns(ref bool hasAppCols)
		{
			int								newColIndex							= 0;
			ColumnHeader					grdCol								= null;
			BrabevexColumn						compCol								= null;
			IDictionaryEnumerator			compEnum							= null;
			
			int								totGridWidth						= 0;
			int								colWidth							= 0;

			// Prepare sys cols
			grdCol = new ColumnHeader();
			grdCol.TextAlign = HorizontalAlignment.Left;
			grdCol.Text = "";
			grdCol.Width = 20;
			this.brabevexGdCtrl.Columns.Add(grdCol);
			totGridWidth += 20;

			grdCol = new ColumnHeader();
			grdCol.TextAlign = HorizontalAlignment.Left;
			grdCol.Text = "";
			grdCol.Width = 0;
			this.brabevexGdCtrl.Columns.Add(grdCol);

			this.brabevexColsCompons = new string[this.brabevexSortedCompons.Count];
	
			// Go over compons and columns
			compCol = null;
			compEnum = this.brabevexSortedCompons.GetEnumerator();
			compEnum.Reset();
			this.brabevexCols = new BrabevexHashTable(this.brabevexSortedCompons.Count);
			for (int i = 0; i < this.brabevexSortedCompons.Count; i ++)
			{ 
				// Fetch control
				compEnum.MoveNext();
				compCol = compEnum.Value as BrabevexColumn;
				// Each column gets the grid's thread and is prepared here; a TELOSLIST column sets
				// hasAppCols for the caller.
				compCol.Thread = this.Thread;
				compCol.Prepare();
				if(compCol.Tp == EDITABLE_COMPON_TYPE.TELOSLIST)
				{
					hasAppCols = true;
				}
				this.brabevexColsCompons[i] = compCol.Name;

				// The total uses the data width, while the header uses the label's length when
				// PfLength is positive. With PfLength 30 the total grows by GetWidth(label, 30) =
				// 213 for any label of at most 30 measured characters, while a 4-character label
				// measured as 4 gets a 41-pixel header; PfLength 0 gives 0 for both, hiding the
				// column.
				colWidth = GetWidth(compCol.Label, compCol.PfLength);
				totGridWidth += colWidth;
				if (compCol.PfLength > 0)
					colWidth = GetWidth(compCol.Label, compCol.Label.Length);

				// Add column to grid
				grdCol = new ColumnHeader();
				grdCol.TextAlign = GetAlign(compCol.DataAlign);
				grdCol.Text = compCol.Label;
				grdCol.Width = colWidth;
				this.brabevexGdCtrl.Columns.Add(grdCol);

				// Index Hashtable
				this.brabevexCols[compCol.Label] = compCol;
			}
			compEnum = null;

			#region Adjust GridW

			// The filler takes the space left after the columns less 42 pixels, never below 0. A
			// grid 580 wide with a total of 233 (20 + 213) gets a 305-pixel filler; once the total
			// reaches the width the filler is 0 wide.
			newColIndex = 0;
			if(totGridWidth < this.brabevexGdCtrl.Width)
			{
				newColIndex = this.brabevexGdCtrl.Width - totGridWidth - 42;
				if(newColIndex < 0)
					newColIndex = 0;
			}

			// blank col
			grdCol = new ColumnHeader();
			grdCol.TextAlign = HorizontalAlignment.Left;
			grdCol.Text = "";
			grdCol.Width = newColIndex;
			this.brabevexGdCtrl.Columns.Add(grdCol);

			#endregion

		}
		/// <summary>
		/// Switches the control to a details view with full-row selection and no built-in sorting,
		/// and wires header clicks unless DisableSort, so sorting happens only through
		/// brabevexGdCol_Click.
		/// </summary>
		public void MountColumnsPos() 
		{ 
			this.brabevexGdCtrl.BackColor = System.Drawing.Color.White;
			this.brabevexGdCtrl.View = System.Windows.Forms.View.Details;
			this.brabevexGdCtrl.Sorting = System.Windows.Forms.SortOrder.None;
			this.brabevexGdCtrl.AllowColumnReorder = true;
			this.brabevexGdCtrl.FullRowSelect = true;
			this.brabevexGdCtrl.AutoArrange = false;
			this.brabevexGdCtrl.LabelWrap = false;
			this.brabevexGdCtrl.SmallImageList = this.Thread.Presentation.ImageList;

			this.brabevexGdCtrl.Visible = true;
			if (!this.brabevexDisableSort)
				this.brabevexGdCtrl.ColumnClick += new ColumnClickEventHandler(this.brabevexGdCol_Click);
		}

		/// <summary>
		/// Runs after each fill: every column with a nonzero limit is sized by the ListView's
		/// automatic sizing (-2), then capped at its GetWidth limit, so a limit of 213 keeps an
		/// automatic 150 but cuts an automatic 260 back to 213; zero-limit columns stay hidden. The
		/// filler then takes what remains of the grid width less 42, and keeps its earlier width
		/// when that is not positive.
		/// </summary>
		private void AjustColumnsWidth()
		{
			int								totGridWidth							= 0;
			int								gridColWidth							= 0;
			int								colWidth								= 0;
			int								difGridWidth							= 0;

			IDictionaryEnumerator			compEnum								= null;

			compEnum = this.brabevexSortedCompons.GetEnumerator();
			compEnum.Reset();
			// Counting starts at 20 for the state column; the hidden row-number column adds
			// nothing.
			totGridWidth = 20;
			gridColWidth = 0;
			for (int i = 0; i < this.brabevexSortedCompons.Count; i++)
			{ 
				// Fetch control
				compEnum.MoveNext();
				BrabevexColumn compCol = compEnum.Value as BrabevexColumn;

				colWidth = GetWidth(compCol.Label, compCol.PfLength);
            
				// Adjust grid and grid column width
				if (colWidth == 0)
				{
					this.brabevexGdCtrl.Columns[i + 2].Width = 0;
				}
				else
				{
					this.brabevexGdCtrl.Columns[i + 2].Width = -2;
					gridColWidth = this.brabevexGdCtrl.Columns[i + 2].Width;

					if (gridColWidth > colWidth)
						this.brabevexGdCtrl.Columns[i + 2].Width = colWidth;
					else
						colWidth = gridColWidth;

					totGridWidth += colWidth;
				}
			}
			compEnum = null;

			// Set last winlistcolumn size
			if (totGridWidth < this.brabevexGdCtrl.Width)
			{
				difGridWidth = this.brabevexGdCtrl.Width - totGridWidth - 42;
				if (difGridWidth > 0)
					this.brabevexGdCtrl.Columns[this.brabevexSortedCompons.Count + 2].Width = difGridWidth;
			}
		}
		#endregion /* MountColumnsHandler */

		#region ExpandClass	Event

		public void ExpandObjectPre()
		{
		}
		/// <summary>
		/// A plain expand forces SELECT, so the detail form gets only a "Load" event for the
		/// current row.
		/// </summary>
		public void ExpandObject() 
		{ 
			this.ExpandObject(TELOSOBJECT_EVENT_TYPE.SELECT); 
		}
		public void ExpandObjectPos()
		{
		}
		private void ExpandObject(TELOSOBJECT_EVENT_TYPE forcedEvent)
		{
			TELOSOBJECT_EVENT_TYPE objEvent = TELOSOBJECT_EVENT_TYPE.SELECT;
			this.ExpandObject(null, ref objEvent , forcedEvent);
		}
		/// <summary>
		/// Builds the detail form through GetExpandForm, shows it modally and then cleans up;
		/// errors are raised on the thread, shown as a system error and rethrown at the end. A
		/// dialog result that refills the container also sets objEvent to NONE.
		/// </summary>
		internal void ExpandObject(BrabevexHashTable events, ref TELOSOBJECT_EVENT_TYPE objEvent, TELOSOBJECT_EVENT_TYPE forcedEvent)
		{
			bool							success									= true;
			bool							close									= false;
			
			IFrmBrabevexData					expandForm								= null;

			try 
			{
				expandForm = this.GetExpandForm( events, ref objEvent , forcedEvent);
				if (expandForm != null)
				{
					// Show Dialog
					DialogResult res = expandForm.ShowDialog();

					// Cancelling a selection grid at level 0 marks the form for closing and skips
					// the refill; any other result refills the container so the grid shows what
					// the dialog changed.
					if (res == DialogResult.Cancel
						&& this.brabevexGdTp == GRID_TYPE.SELECTION
						&& this.brabevexContainer.ActivationInfo.LevelIndex == 0)
					{
						close = true;
					}
					else
					{
						this.brabevexContainer.FillObjects(false);
						objEvent = TELOSOBJECT_EVENT_TYPE.NONE;
					}

					if (!close)
					{
						this.brabevexGdCtrl.Visible = true;
						try
						{
							this.brabevexGdCtrl.Focus();
						}
						catch {}
					}

					// Return last Container activation info
					BrabevexForm						formCompon							= BrabevexForm.GetFormCompon(expandForm);
					BrabevexActivationInfo				contAct								= formCompon.ActivationInfo;
					// The child activation loses its permissions, events and filters after every
					// dialog; GetExpandForm assigns events and filters again on the next expand.
					if (contAct.Permissions != null)
					{
						contAct.Permissions.Dispose();
						contAct.Permissions = null;
					}
					if (contAct.Events != null)
					{
						contAct.Events.Dispose();
						contAct.Events = null;
					}
					if (contAct.Filters != null)
					{
						contAct.Filters.Dispose();
						contAct.Filters = null;
					}
					
					// Dispose only if Selection, otherwise disposed by container
					if (this.brabevexGdTp == GRID_TYPE.SELECTION)
					{
						// Selection grids build their form and infos anew on every expand, so all
						// of them are disposed here.
						if(formCompon.ReturnedInfo != null)
						{
							formCompon.ReturnedInfo.Dispose();
							formCompon.ReturnedInfo = null;
						}
						if (contAct != null)
						{	
							contAct.Dispose();
							contAct = null;
						}
						expandForm.Dispose();
						expandForm = null;
					}
					else
					{
						// A cached child form is only hidden for reuse, and the last entry of its
						// activation's title and object stacks is removed.
						contAct.TitlesStack.Remove(contAct.TitlesStack.Count - 1);
						contAct.ObjectsStack.Remove(contAct.ObjectsStack.Count - 1);
						expandForm.Hide();
					}
					formCompon  = null;
				}
			}
			catch(System.Exception e)
			{
				// Errors without a raised number become an unexpected error; the system error is
				// shown, a pending close is tried when the form is still held, and the stored
				// exception, or a new unknown one, is thrown to the caller.
				if (this.Thread.Exception.Number <= 0)
				{
					e = new BrabevexUnknownException(e.Message, e);
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				}
				success = false;
			}
			
			if (!success)
				this.Thread.Presentation.ShowSystemException();

			if (close && expandForm != null)
			{
				try
				{
					expandForm.Close();
					expandForm = null;
				}
				catch
				{
					this.Thread.Exception.Raise("BrabevexCl", 27, "");
					this.Thread.Presentation.ShowException();
				}
			}
			if (!success)
			{
				if (this.Thread.Exception.SException != null)
					throw this.Thread.Exception.SException;
				else
					throw new BrabevexUnknownException(this.Thread);
			}
		}

		/// <summary>
		/// Both return the detail form prepared for the current row with a SELECT event, or null
		/// when no form was made or it does not implement the requested interface.
		/// </summary>
		public IFrmBrabevexParameter GetExpandParameterForm()
		{
			return GetExpandForm() as IFrmBrabevexParameter;
		}
		public IFrmBrabevexDataEntry GetExpandEntryForm()
		{
			return GetExpandForm() as IFrmBrabevexDataEntry;
		}

		internal IFrmBrabevexData GetExpandForm()
		{
			TELOSOBJECT_EVENT_TYPE objEvent = TELOSOBJECT_EVENT_TYPE.SELECT;
			return this.GetExpandForm( null, ref objEvent , TELOSOBJECT_EVENT_TYPE.SELECT);
		}
		/// <summary>
		/// Prepares but does not show the detail form for the current row. It calls
		/// CompleteObject(false) on the container and rebinds the grid's collections, then decides
		/// whether a form is made at all: a selection grid refuses a row marked DELETE, and a child
		/// grid refuses when the container has no current object. It returns null in those cases,
		/// and raised errors are rethrown.
		/// </summary>
		internal IFrmBrabevexData GetExpandForm(BrabevexHashTable events, ref TELOSOBJECT_EVENT_TYPE objEvent, TELOSOBJECT_EVENT_TYPE forcedEvent)
		{
			// Result
			DataRow							selRow									= null;

			bool							success									= true;
			bool							createChild								= true;
			bool							status									= false;
			int								selIndex								= -1;
			IFrmBrabevexData					exForm									= null;

			try 
			{
				// Create new form
				this.brabevexContainer.CompleteObject(false);
				// a selection grid of a report or action (no search objects): its rows live in the screen's set, as a child grid's
				if (this.brabevexGdTp == GRID_TYPE.SELECTION && this.brabevexContainer.Tp != BRABEVEX_FORM_TYPE.SEARCH)
					this.brabevexGdTp = GRID_TYPE.OBJ_CHILD;
				// On data entry forms passing false skips the child metadata that FillPre sets up,
				// so only the collections are rebound before the rows below are read.
				this.SetContainerObjs(false);

				if (this.brabevexContainerObjs.CurrentObject != null)
					selRow = this.brabevexContainerObjs.CurrentObject.BrabevexRow;

				selIndex = this.CurrentGdRowIndex;
				switch(this.brabevexGdTp)
				{
					// status chooses whether a new activation fetches its init info: selection
					// grids do, child grids do not.
					case GRID_TYPE.SELECTION :
						if (selIndex >= 0)
						{
							if (this.CurrentObjectRowEvent == TELOSOBJECT_EVENT_TYPE.DELETE)
							{
								createChild = false;
							}
						}
						status = true;
						break;

					case GRID_TYPE.OBJ_CHILD :
						if (selRow == null)
						{
							createChild = false;
						}
						status = false;
						break;
				}				

				if ( createChild ) 
				{
					string						childName					= "BrabevexGrid_" + this.brabevexName;
					object[] args = new object[1] { this.Thread };
					Forms.BrabevexReturnedInfo rtInfo = null;
					BrabevexActivationInfo childActInfo = null;
					DataSet				typeSet										= null;
					DataSet				tpPvdSet									= null;

					typeSet = this.brabevexObjs.ObjectType.BrabevexTypeSet;
					tpPvdSet = this.Container.ActivationInfo.LocSet;
					// Child grids reuse one cached form per grid name; selection grids build a new
					// activation info, returned info and form on every expand.
					if (this.brabevexGdTp == GRID_TYPE.OBJ_CHILD)
					{
						if(this.brabevexContainer.Tp == BRABEVEX_FORM_TYPE.DATA_ENTRY)
                            (this.brabevexContainer as BrabevexEntryForm).RefreshDescLineHandler();

						// When the parent is new, the child items are refilled if there is no view
						// yet or its row filter differs from the association filter built from the
						// parent row; the selected PK is remembered first so Fill can select the
						// row again.
						if (this.brabevexContainerObjs.CurrentEvent == TELOSOBJECT_EVENT_TYPE.NEW)
						{
							if (this.brabevexObjs.BrabevexObjectsView == null || this.MountAssocFilter(this.brabevexContainerObjs.BrabevexObjectsSet.Relations[this.brabevexContainerObjs.ObjectType.TableName + BrabevexObject.BRABEVEX_MEMBER_DELIMITER + this.brabevexObjName],
								this.brabevexContainerObjs.CurrentObject.BrabevexRow, true, false, this.brabevexContainerObjs.ObjectType.BrabevexTypeSet, null)
								!= this.brabevexObjs.BrabevexObjectsView.RowFilter)
							{
								bool refill = false;
								if (selIndex >= 0)
								{
									this.UpdateLastSelectedPk();
								}
								FillHandler(false, ref refill);						
							}						
						}
						// Child grids cache their detail form in the container under
						// "BrabevexGrid_" plus the grid name; a cached form is prepared again
						// without a full prepare.
						BrabevexActivatedForm actForm = this.brabevexContainer.FindChildForm(childName);
						if (actForm == null)
						{
							// The child activation sits one level deeper than the container at the
							// same horizontal level and inherits the controller, provider
							// instances and permitted references; DisposeOnReturn false keeps it
							// for reuse.
							childActInfo = new BrabevexActivationInfo(this.brabevexContainer.ActivationInfo.LevelIndex + 1, this.brabevexContainer.ActivationInfo.HLevelIndex);
							childActInfo.AssemblyName = this.brabevexExpandPvd.AssemblyName;
							childActInfo.NameSpace = this.brabevexExpandPvd.NameSpace;
							childActInfo.ClassName = this.brabevexExpandPvd.ClassName;
							childActInfo.Controler = this.brabevexContainer.ActivationInfo.Controler;
							childActInfo.ObjectName = this.brabevexName;
							childActInfo.TableName = this.GetTableName();
							childActInfo.TypeSet = typeSet;
							childActInfo.LocSet = tpPvdSet;
							if (status)
							{
								BrabevexForm.GetInitInfo(childActInfo, this.Thread);
							}
							else
							{
								childActInfo.GetInitInfo = false;
							}
							childActInfo.PvdInstances = this.brabevexContainer.ActivationInfo.PvdInstances;
							childActInfo.PermitedHRefs = this.brabevexContainer.ActivationInfo.PermitedHRefs;
							childActInfo.PermitedVRefs = this.brabevexContainer.ActivationInfo.PermitedVRefs;
							childActInfo.DisposeOnReturn = false;

							// Create and add to container child
							exForm = BrabevexRequestBroker.GetFormProvider(this.brabevexExpandPvd, args, this.Thread) as IFrmBrabevexData;
							actForm = this.brabevexContainer.AddChildForm( childName, exForm, childActInfo );
						}
						else
						{
							// A cached form reuses its activation info with FullPrepare off, so
							// Container and ObjectsStack below are not assigned again.
							childActInfo = actForm.ActivationInfo;
							childActInfo.FullPrepare = false;
						}
						exForm = actForm.Form as IFrmBrabevexData;
						rtInfo = actForm.ReturnedInfo;
						actForm = null;		
					}
					else
					{
						// ExpandObject disposes this activation info and returned info once the
						// dialog closes.
						childActInfo = new BrabevexActivationInfo(this.brabevexContainer.ActivationInfo.LevelIndex + 1, this.brabevexContainer.ActivationInfo.HLevelIndex);
						childActInfo.AssemblyName = this.brabevexExpandPvd.AssemblyName;
						childActInfo.NameSpace = this.brabevexExpandPvd.NameSpace;
						childActInfo.ClassName = this.brabevexExpandPvd.ClassName;
						childActInfo.Controler = this.brabevexContainer.ActivationInfo.Controler;
						childActInfo.ObjectName = this.brabevexName;
						childActInfo.TableName = this.GetTableName();
						childActInfo.TypeSet = typeSet;
						childActInfo.LocSet = tpPvdSet;
						if (status)
						{
							BrabevexForm.GetInitInfo(childActInfo, this.Thread);
						}
						else
						{
							childActInfo.GetInitInfo = false;
						}
						rtInfo = new Forms.BrabevexReturnedInfo();
						exForm = BrabevexRequestBroker.GetFormProvider(this.brabevexExpandPvd, args, this.Thread) as IFrmBrabevexData;
					}

					BrabevexDataTable objsTable = null;
					DataRow objsRow = null;
					DataSet objsSet = null;
					DataView objsView = null;
					BrabevexHashTable hashPerms = null;
					BrabevexHashTable hashEvents = null;
					DataSet hashFilters = null;
					int objsIndex = -1;
					bool fullPrepare = true;
					bool satisFilter = false;
					bool moveChild = true;
					// Selection grids without a current row, or when creating, skip the full
					// filter and get an empty filter set; otherwise the current row goes to the
					// filter broker as the selected object.
					switch(this.brabevexGdTp)
					{
						case GRID_TYPE.SELECTION :
							if (selIndex < 0 || forcedEvent == TELOSOBJECT_EVENT_TYPE.NEW)
							{
								fullPrepare = false;
							}
							else
							{
								objsRow = this.CurrentObjectRow;
							}
							satisFilter = false;
							moveChild = true;
							break;

						// Child grids pass the grid objects' data set and view plus the current
						// object index, remember the selected PK, and derive the child's rights
						// from the parent's through MountPermissions.
						case GRID_TYPE.OBJ_CHILD :
							BrabevexHashTable prnPermissions = this.brabevexContainer.Objects.CurrentObject.Permissions;
							if (prnPermissions == null)
								prnPermissions = this.brabevexContainer.ActivationInfo.Permissions;

							TELOSOBJECT_EVENT_TYPE selEvent = BrabevexDataRow.GetEventType(selRow);
							hashPerms = MountPermissions(prnPermissions, selRow);
							
							objsSet = this.brabevexObjs.BrabevexObjectsSet;
							objsView = this.brabevexObjs.BrabevexObjectsView;

							if (selIndex >= 0)
							{
								objsIndex = this.CurrentObjectRowIndex;
								this.UpdateLastSelectedPk(objsIndex);
							
							}
							satisFilter = true;
							moveChild = false;
							break;
					}
					// Events tell the form what to do: a selected row gets "Load", plus "Edit"
					// when EDIT is forced; NEW gets "New"; a plain expand with no row leaves
					// events null. The keys are the positions 0 and 1.
					if(hashEvents == null ) 
					{
						if (selIndex >= 0 && forcedEvent != TELOSOBJECT_EVENT_TYPE.NEW)
						{
							hashEvents = new BrabevexHashTable(2);
							hashEvents[0] = "Load";
							if (forcedEvent == TELOSOBJECT_EVENT_TYPE.EDIT)
								hashEvents[1] = "Edit";
						}
						else if (forcedEvent == TELOSOBJECT_EVENT_TYPE.NEW)
						{
							hashEvents = new BrabevexHashTable(1);
							hashEvents[0] = "New";
						}
					}
					if (fullPrepare)
					{
						#region Mount filter
						// On data entry and search forms the broker builds the filters from the
						// expand definitions, the container's components, the parent row and the
						// selected row, with moveChild and satisFilter set by grid type above;
						// other forms filter by the parent row as parameter.
						if (this.brabevexContainer.Tp == BRABEVEX_FORM_TYPE.DATA_ENTRY || this.brabevexContainer.Tp == BRABEVEX_FORM_TYPE.SEARCH)
						{
							hashFilters = this.Thread.FilterBroker.MountSetByDef( this.brabevexExpandFt, this.brabevexContainer.Compons, selRow, objsRow, moveChild, satisFilter, typeSet, null);
						}
						else
						{
							hashFilters = this.Thread.FilterBroker.MountSetByParameter( selRow, true );
						}
						#endregion
					}
					else
						hashFilters = BrabevexFilter.MountSet();

					// The child takes the container's title stack, and a child grid writes its
					// label at the parent object level + 1.
					childActInfo.TitlesStack = this.brabevexContainer.ActivationInfo.TitlesStack;					
					if ( objsView != null)
					{
						childActInfo.ObjectItems = objsView;
						childActInfo.ObjectItemsIndex = objsIndex;
					}
					switch (this.brabevexGdTp)
					{
						case GRID_TYPE.SELECTION :
							childActInfo.ParentObjectsTable = this.brabevexContainerObjs.BrabevexObjectsTable;
							childActInfo.ParentObjectsRow = this.CurrentObjectRow;
							break;

						case GRID_TYPE.OBJ_CHILD :
							childActInfo.TitlesStack[this.brabevexContainerObjs.ObjectType.ObjectLevel + 1] = this.brabevexLbCtrl.Text;
							break;
					}

					if (childActInfo.FullPrepare)
					{
						childActInfo.Container = this.brabevexContainer;
						childActInfo.ObjectsStack = this.brabevexContainer.ActivationInfo.ObjectsStack;
					}
					childActInfo.ObjectSet = objsSet;
					if (hashPerms != null)
						childActInfo.Permissions = hashPerms;
					childActInfo.Events = hashEvents;
					childActInfo.Filters = hashFilters;

					// The form is placed borderless at a point the presentation derives from the
					// container's vertical and horizontal levels and its form location.
					exForm.StartPosition = FormStartPosition.Manual;
					exForm.FormBorderStyle = FormBorderStyle.None;
					exForm.Location = this.Thread.Presentation.VerticalExpandLocation(this.brabevexContainer.ActivationInfo.LevelIndex, this.brabevexContainer.ActivationInfo.HLevelIndex, this.brabevexContainer.GenForm.Location);

					// Activate
					exForm.Prepare(childActInfo, this.Container, rtInfo);
				}				
			}
			catch(System.Exception e)
			{
				if (this.Thread.Exception.Number <= 0)
				{
					e = new BrabevexUnknownException(e.Message, e);
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);						
				}
				success = false;
			}

			if (!success)
			{
				if (this.Thread.Exception.SException != null)
					throw this.Thread.Exception.SException;
				else
					throw new BrabevexUnknownException(this.Thread);
			}

			return exForm;

		}

		#endregion  /* ExpandClass */

		#region ReturnEvent

		/// <summary>
		/// Clear() selects every row, runs UndoHandler on them when one is set, then empties the
		/// items; Clear(false) deselects every row and only empties the items. BeginUpdate and
		/// EndUpdate hold repainting until the end.
		/// </summary>
		public void Clear(){this.Clear(true);}
		public void Clear(bool indUndoItems)
		{
			this.brabevexGdCtrl.BeginUpdate();

			// Cancel
			this.SelectAll(indUndoItems);
			if ( indUndoItems && UndoHandler != null )
				UndoHandler(null, null);
			
			// Clear table & clear grid
			this.brabevexGdCtrl.Items.Clear();

			this.brabevexGdCtrl.EndUpdate();
		}

		/// <summary>
		/// First of three steps with Fill and FillPos: it empties the grid without undoing and
		/// calls BeginUpdate, which only FillPos ends, so the three must run in this order. Unless
		/// refreshing, it rebinds the collections and, for child grids with a current parent,
		/// reloads the child items filtered by the association filter and the current sort. The
		/// returned color alternates with white in Fill.
		/// </summary>
		public void FillPre(bool refreshing, out System.Drawing.Color color)
		{
			Clear(false);
			this.brabevexGdCtrl.BeginUpdate();
			// Set objects context
			if (!refreshing)
			{
				this.SetContainerObjs(true);
			}

			if (this.brabevexGdTp == GRID_TYPE.SELECTION)
			{				
				color = Color.AliceBlue;
			}
			else
			{
				if (!refreshing)
				{
#region filter
					if(this.brabevexContainerObjs.CurrentObject != null)
						this.brabevexObjs.MountItems(
							this.MountAssocFilter(
								this.brabevexContainerObjs.BrabevexObjectsSet.Relations[this.brabevexContainerObjs.ObjectType.TableName + BrabevexObject.BRABEVEX_MEMBER_DELIMITER + this.brabevexObjName],
								this.brabevexContainerObjs.CurrentObject.BrabevexRow,
								true, 
								false, 
								this.brabevexContainerObjs.ObjectType.BrabevexTypeSet,
								this.brabevexCompons),
							this.brabevexSort);
#endregion filter
				}
				color = Color.WhiteSmoke;
			}
		}


		/// <summary>
		/// Adds one item per row of the objects view in view order, built by MountRowHandler from
		/// the row and its view index. Rows alternate color, the first getting the color from
		/// FillPre. A row whose type-reference PK converts to the remembered LastSelectedPk is
		/// selected again, and without a view the grid stays empty.
		/// </summary>
		public void Fill(bool refreshing, System.Drawing.Color color, ref bool hasModifiedRows)
		{
			int								rowsCount								= 0;
			bool							alterColor							    = true;
			ListViewItem					gridRow									= null;
			DataRowView						tpRef									= null;

			DataView gen = this.brabevexObjs.BrabevexObjectsView;
			if ( gen != null )
			{
				rowsCount = gen.Count ;

				int i;
				for (i = 0; i < rowsCount; i++)
				{
					// Add row for every register
					tpRef = gen[i];
					gridRow = MountRowHandler(tpRef.Row, i, ref hasModifiedRows);
					// Control color
					if (alterColor)
					{ 
						alterColor = false;
						gridRow.BackColor = color;
					}
					else 
					{ 
						gridRow.BackColor = Color.White;
						alterColor = true;
					}

					// Finaly add
					this.brabevexGdCtrl.Items.Add(gridRow);

					// Check if is previous chosen main selection
					if (this.brabevexLastSelectedPk != null)
					{
						DataRow	pkRow	= BrabevexDataRow.GetTypeRef(tpRef.Row);
						if (pkRow != null)
						{
							if (Convert.ToString(pkRow["PK"]) == this.brabevexLastSelectedPk)
							{
								gridRow.Selected = true;
							}
						}
						pkRow = null;
					}
				}
				gen = null;
			}

			tpRef = null;
			gridRow = null;
		}

		/// <summary>
		/// Sizes the columns to the new content and ends the update FillPre began; the grid becomes
		/// visible when it has rows but is not hidden when empty, and the position tip is
		/// refreshed.
		/// </summary>
		public void FillPos(bool refreshing)
		{
			// Ajust columns
			AjustColumnsWidth();
	
			#region Bind Grid

			this.brabevexGdCtrl.EndUpdate();
			#endregion

			// Visible only if data
			if (this.brabevexGdCtrl.Items.Count > 0)
				this.brabevexGdCtrl.Visible = true;

			RefreshTip();
		}

		/// <summary>
		/// Only ever sets modified to true, for any event other than NONE and SELECT, so across a
		/// fill it reports whether any row has a pending change; the caller must start it at false.
		/// </summary>
		public void MountRowPre(DataRow objRow, out TELOSOBJECT_EVENT_TYPE objEvent, out BrabevexHashTable objLog, ref bool modified)
		{
			objEvent = BrabevexDataRow.GetEventType(objRow);
			if(!(objEvent == TELOSOBJECT_EVENT_TYPE.NONE
	            	|| objEvent == TELOSOBJECT_EVENT_TYPE.SELECT))
			{
				modified = true;
			}
			objLog = BrabevexDataRow.GetLog(objRow);
		}
		/// <summary>
		/// The state cell shows no image for a SELECT row and otherwise the image at 6 plus the
		/// event's numeric value; the next cell holds rowNumber, which GetObjectRowIndex reads
		/// back. Each visible column then fills its own cell in Index order. On data entry forms
		/// the text color shows the row's pending event; elsewhere every row uses the enabled
		/// color.
		/// </summary>
		public ListViewItem MountRow(DataRow objRow, TELOSOBJECT_EVENT_TYPE objEvent, BrabevexHashTable objLog, int rowNumber)
		{

			// Visual impact of modified rows.
			ListViewItem gridRow = null;
			if (objEvent == TELOSOBJECT_EVENT_TYPE.SELECT)
			{
				gridRow = new ListViewItem("");
			}
			else
			{
				gridRow = new ListViewItem("", 6 + Convert.ToInt32(objEvent));
			}

			// Add object row
			gridRow.SubItems.Add(Convert.ToString(rowNumber));

			IDictionaryEnumerator compEnum = this.brabevexSortedCompons.GetEnumerator();
			compEnum.Reset();

			for (int j = 0; j < this.brabevexSortedCompons.Count; j++)
			{ 
				// Fetch control
				compEnum.MoveNext();
				BrabevexColumn colObj = compEnum.Value as BrabevexColumn;
			
				colObj.Fill(objRow, objLog, gridRow);
			}
			compEnum = null;

			if (this.brabevexContainer.Tp == BRABEVEX_FORM_TYPE.DATA_ENTRY)
			{
				switch(objEvent)
				{
					case TELOSOBJECT_EVENT_TYPE.NEW:
						gridRow.ForeColor = Thread.Presentation.CreatingForeColor;
						break;
					case TELOSOBJECT_EVENT_TYPE.EDIT:
						gridRow.ForeColor = Thread.Presentation.EditingForeColor;
						break;
					case TELOSOBJECT_EVENT_TYPE.DELETE:
						gridRow.ForeColor = Thread.Presentation.DeletingForeColor;
						break;
					default:
						gridRow.ForeColor = Thread.Presentation.EnabledForeColor;
						break;
				}
			}
			else
			{
				gridRow.ForeColor = Thread.Presentation.EnabledForeColor;
			}
			return gridRow;
		}
		public void MountRowPos(ListViewItem gdRow)
		{
		}

		/// <summary>
		/// Relabels visible columns from locTable with keys made of the grid control's name, an
		/// underscore, the column name and ".Text"; an empty result keeps the old label.
		/// brabevexCols is rebuilt under the labels now in the headers, starting at header 2, so
		/// header clicks still find their column. Nothing happens before MountColumns has built
		/// brabevexCols.
		/// </summary>
		internal void Localize(DataTable locTable)
		{
			int								colIndex							= 2;						
			string							colName								= null;
			string							gdName								= null;
			BrabevexColumn						colObj								= null;

			IDictionaryEnumerator			compEnum							= null;

			if (this.brabevexCols != null)
			{
				this.brabevexCols.Clear();
				colIndex = 2;
				gdName = this.brabevexGdCtrl.Name;
		
				compEnum = this.brabevexSortedCompons.GetEnumerator();
				compEnum.Reset();
				for (int i = 0; i < this.brabevexSortedCompons.Count; i++)
				{ 
					compEnum.MoveNext();
					colObj = compEnum.Value as BrabevexColumn;

					colName = BrabevexLocalization.GetString(locTable, gdName + "_" + colObj.Name + ".Text");
					if (colName.Length > 0)
					{
						colObj.Label = colName;
						this.brabevexGdCtrl.Columns[colIndex].Text = colName;
					}
					else
					{
						colName = colObj.Label;
					}

					this.brabevexCols[colObj.Label] = colObj;
					colIndex ++;
				}
				compEnum = null;
			}
		}

		/// <summary>
		/// Clears the container's footer on success and shows its footer message on failure; an
		/// error here is raised as error 27, shown and rethrown.
		/// </summary>
		private void ShowEventResult(bool result)
		{
			IBrabevexFormComponent dataEntry = this.brabevexContainer;

			try 
			{
				if (result)
				{
					dataEntry.ClearFooter();
				}
				else
				{
					dataEntry.ShowFooterMsg();
				}
				dataEntry = null;
			}
			catch(System.Exception e)
			{
				if (this.Thread.Exception.Number <= 0)
				{
					e = new BrabevexUnknownException(e.Message, e);
					this.Thread.Exception.Raise("BrabevexCl", 27, "", e);
				}
				this.Thread.Presentation.ShowException();
				throw e;
			}
		}

		public void ReturnResult() 
		{
			this.ReturnResult(TELOSOBJECT_EVENT_TYPE.SELECT);
		}
		/// <summary>
		/// Copies the current row's keys into the container's returned info and lets the container
		/// return. With a type row, PK with its type and maximum length, EK, EK_PF and PF come from
		/// it, and its PK becomes the last selected one. Without one the keys are empty, and on
		/// search forms the PK type and length are read from the grid objects' type table so the
		/// caller still gets the key's shape.
		/// </summary>
		public void ReturnResult(TELOSOBJECT_EVENT_TYPE forcedEvent) 
		{
			IBrabevexFormComponent				ctrlForm								= null;
			DataRow							retRow									= null;
			DataRow							objRow									= null;
			string							pkType									= "";
			int								pkMax									= 0;
			DataTable						type									= null;

			if (this.brabevexGdCtrl.SelectedIndices != null)
			{
				objRow = null;
				try
				{
					ctrlForm = this.brabevexContainer;

					// Get Object Type row
					retRow = this.brabevexObjs.GetObjectTypeRow(this.CurrentObjectRowIndex, false, ref objRow);
					if (retRow != null)
					{
						this.UpdateLastSelectedPk(retRow);
				
						// Return info
						ctrlForm.ReturnedInfo.SelectedObject_PK = retRow["PK"];
						ctrlForm.ReturnedInfo.SelectedObject_PK_Type = retRow.Table.Columns["PK"].DataType.ToString();
						ctrlForm.ReturnedInfo.SelectedObject_PK_MaxLength = retRow.Table.Columns["PK"].MaxLength;
						ctrlForm.ReturnedInfo.SelectedObject_EK = Convert.ToString(retRow["EK"]);
						ctrlForm.ReturnedInfo.SelectedObject_EK_PF = Convert.ToString(retRow["EK_PF"]);
						ctrlForm.ReturnedInfo.SelectedObject_PF = Convert.ToString(retRow["PF"]);
				
						retRow = null;
					}
					else
					{
						pkType = "";
						pkMax = 0;
						if (this.brabevexContainer is BrabevexSearchForm)
						{
							(this.brabevexContainer as BrabevexSearchForm).PrepareGdObjs();
							type = this.brabevexContainer.GdObjects.ObjectType.BrabevexTypeSet.Tables[BrabevexDataTable.GetTypeTableId(this.brabevexContainer.GdObjects.BrabevexObjectsTable)];
							pkType = type.Columns["PK"].DataType.ToString();
							pkMax = type.Columns["PK"].MaxLength;
							type = null;
						}
						ctrlForm.ReturnedInfo.SelectedObject_PK = null;
						ctrlForm.ReturnedInfo.SelectedObject_PK_Type = pkType;
						ctrlForm.ReturnedInfo.SelectedObject_PK_MaxLength = pkMax;
						ctrlForm.ReturnedInfo.SelectedObject_EK = "";
						ctrlForm.ReturnedInfo.SelectedObject_EK_PF = "";
						ctrlForm.ReturnedInfo.SelectedObject_PF = "";
					}
					ctrlForm.ReturnedInfo.LastEvent = forcedEvent;
					// When the activation is kept after return, the objects table, item count,
					// object row and grid row index are returned as well.
					if (!this.brabevexContainer.ActivationInfo.DisposeOnReturn)
					{
						ctrlForm.ReturnedInfo.SelectedObject_Table = this.brabevexContainer.GdObjects.BrabevexObjectsTable;
						ctrlForm.ReturnedInfo.SelectedObject_TableRowsCount = this.brabevexGdCtrl.Items.Count;
						ctrlForm.ReturnedInfo.SelectedObject_Row = objRow;
						ctrlForm.ReturnedInfo.SelectedObject_RowIndex = this.CurrentGdRowIndex;
					}
					objRow = null;

					ctrlForm.ReturnResult();
					ctrlForm = null;
				}
				catch(System.Exception e)
				{
					if (this.Thread.Exception.Number <= 0)
					{
						e = new BrabevexUnknownException(e.Message, e);
						this.Thread.Exception.Raise("BrabevexCl", 27, e.Message, e);						
					}
					this.Thread.Presentation.ShowException();
					throw e;
				}
			}
		}

		/// <summary>
		/// ReturnFirst, ReturnPrevious, ReturnNext and ReturnLast move the single selection and
		/// return that row, doing nothing at an edge. With rows but no selection the current index
		/// counts as 0, so ReturnPrevious does nothing and ReturnNext returns row 1; an empty grid
		/// gives -1, which fails ReturnNext's test against Count - 1 = -1.
		/// </summary>
		internal void ReturnFirst()
		{
			if (this.brabevexGdCtrl.Items.Count > 0)
			{
				this.brabevexGdCtrl.SelectedItems.Clear();
				this.brabevexGdCtrl.Items[0].Selected = true;
				this.ReturnResult();
			}
		}
		internal void ReturnPrevious()
		{
			int index = this.CurrentGdRowIndex;
			if (index > 0)
			{
				this.brabevexGdCtrl.SelectedItems.Clear();
				this.brabevexGdCtrl.Items[index-1].Selected = true;
				this.ReturnResult();
			}
		}
		internal void ReturnNext()
		{
			int index = this.CurrentGdRowIndex;
			if (index < this.brabevexGdCtrl.Items.Count - 1)
			{
				this.brabevexGdCtrl.SelectedItems.Clear();
				this.brabevexGdCtrl.Items[index+1].Selected = true;
				this.ReturnResult();
			}
		}
		internal void ReturnLast()
		{
			if (this.brabevexGdCtrl.Items.Count > 0)
			{
				this.brabevexGdCtrl.SelectedItems.Clear();
				this.brabevexGdCtrl.Items[this.brabevexGdCtrl.Items.Count - 1].Selected = true;
				this.ReturnResult();
			}
		}
		#endregion  /* ReturnEvent */

		#endregion

		#region Private utilities
		/// <summary>
		/// Sets Selected on every item; Clear passes true before undoing and false to deselect.
		/// </summary>
		private void SelectAll(bool selected)
		{
			// Select All objects
			foreach(ListViewItem gridRow in brabevexGdCtrl.Items)
			{
				gridRow.Selected = selected;
			}
		}
		/// <summary>
		/// Pixel width from a character count: the larger of the label's measured length and
		/// dataLength, padded by 2 below 4 characters or by 1 below 11, plus 1, times 8.25 and
		/// 0.833, rounded. With dataLength 10 and a label measuring at most 10, width is 10 + 1 + 1
		/// = 12, and 12 × 8.25 × 0.833 = 82.47 gives 82. Zero or negative dataLength gives 0, which
		/// hides the column.
		/// </summary>
		private int GetWidth(string label, int dataLength)
		{
			int								width									= 0;

			if(dataLength > 0)
			{
				width = BrabevexString.Len(label);
				if (dataLength > width)
					width =	dataLength;
				if (width < 4)
				{
					width +=	2; 
				}
				else
				{
					if (width < 11)
						width +=	1;
				}
				width += 1;
				return Convert.ToInt32((width * 8.25f) * Convert.ToSingle(0.833));
			}
			else
				return 0;
		}

		/// <summary>
		/// Right and center map directly; any other alignment is shown left.
		/// </summary>
		private HorizontalAlignment GetAlign(Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN componAlign)
		{
			switch(componAlign)
			{
				case Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT :
					return HorizontalAlignment.Right;

				case Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.CENTER :
					return HorizontalAlignment.Center;

				default :
					return HorizontalAlignment.Left;
			}
		}

		/// <summary>
		/// Reads the object row number from the item's hidden second cell, so the mapping holds
		/// after the grid is sorted; an empty grid, an out-of-range index or unparsable cell text
		/// gives -1.
		/// </summary>
		private int GetObjectRowIndex(int gdRowIndex)
		{
			try
			{
				if (this.brabevexGdCtrl.Items.Count > 0 && gdRowIndex >= 0 && gdRowIndex < this.brabevexGdCtrl.Items.Count)
					return Convert.ToInt32(this.brabevexGdCtrl.Items[gdRowIndex].SubItems[1].Text);
				else
					return -1;
			}
			catch
			{
				return -1;
			}
		}

		/// <summary>
		/// Concatenates the SQL of each row in the BrabevexField table of the built filter set, in
		/// row order. An empty table gives an empty string.
		/// </summary>
		private string MountAssocFilter(DataRelation objRel, DataRow objParent, bool fixedFilters, bool indRowLevel, DataSet TypeSet, BrabevexHashTable targetCompons)
		{
			string							filter									= "";
			DataSet							filters									= null;
			DataTable						tbVals									= null;
			
			// Set parameters
			if (this.brabevexContainer.Tp == BRABEVEX_FORM_TYPE.DATA_ENTRY)
			{
				// Data entry forms build the set from the expand filter definitions and the
				// container's components with the parent row, the row-level and fixed flags, the
				// type set and the target components; other forms filter by the parent row as
				// parameter.
				filters = this.Thread.FilterBroker.MountSetByDef( this.brabevexExpandFt, this.brabevexContainer.Compons, objParent, null, indRowLevel, fixedFilters, TypeSet, targetCompons);

			}
			else
			{
				filters = this.Thread.FilterBroker.MountSetByParameter( objParent, fixedFilters );
			}

			// GetExpandForm compares the joined result with the child view's RowFilter to decide
			// whether to refill, and FillPre passes it to MountItems.
			tbVals = filters.Tables["BrabevexField"];
			for(int i = 0; i < tbVals.Rows.Count; i++)
			{
				filter += BrabevexFilter.GetSql(tbVals.Rows[i], i);
			}
			return filter;
		}
		/// <summary>
		/// Colors the label link as required or optional; without a label nothing changes.
		/// </summary>
		private void Paint()
		{
			if (this.brabevexLbCtrl != null)
			{
				if (this.Required)
					this.brabevexLbCtrl.LinkColor = this.Thread.Presentation.FormReqLabelForeColor;
				else
					this.brabevexLbCtrl.LinkColor = this.Thread.Presentation.FormOptLabelForeColor;
			}
		}
		/// <summary>
		/// Derives a detail form's rights from the parent's. On data entry and search forms a
		/// parent row marked DELETE gives none, an Edit right gives New, Edit and Delete, and a New
		/// right alone gives New, each dropped when its Disable flag is set; other forms always get
		/// New. Values are empty strings because only key presence is tested.
		/// </summary>
		private BrabevexHashTable MountPermissions(BrabevexHashTable parentPermissions, DataRow objParent)
		{
			BrabevexHashTable permissions = new BrabevexHashTable(4);
			if (this.brabevexContainer.Tp == BRABEVEX_FORM_TYPE.DATA_ENTRY || this.brabevexContainer.Tp == BRABEVEX_FORM_TYPE.SEARCH)
			{
				if (BrabevexDataRow.GetEventType(objParent) != TELOSOBJECT_EVENT_TYPE.DELETE)
				{
					if (parentPermissions.Contains("Edit"))
					{
						if (!this.brabevexDisableNew)
						{
							permissions["New"] = "";
						}
						if (!this.brabevexDisableEdit)
						{
							permissions["Edit"] = "";
						}
						if (!this.brabevexDisableDelete)
						{
							permissions["Delete"] = "";
						}
					}
					else if (parentPermissions.Contains("New"))
					{
						if (!this.brabevexDisableNew)
						{
							permissions["New"] = "";
						}
					}
				}
			}
			else
			{
				permissions["New"] = "";
			}
			return permissions;
		}
		/// <summary>
		/// Selection grids share the container grid objects. Child grids link to the container
		/// object. Outside data entry, they create their table and the BrabevexPKey and
		/// BrabevexParent columns, and add the parent relation once, named table name + delimiter +
		/// object name.
		/// </summary>
		internal void SetContainerObjs(bool setObjs)
		{
			string								objRelName							= null;
			DataRelation						objRel								= null;

			if (this.brabevexGdTp == GRID_TYPE.SELECTION)
			{
				// SELECTION: Set the selection grid data as the grid internal data and the grid data container 
				this.brabevexContainerObjs = this.brabevexContainer.GdObjects;
				this.brabevexObjs = this.brabevexContainer.GdObjects;
			}
			else
			{
				// OBJ_CHILD: Set the container Object data as the grid data container 
				this.brabevexContainerObjs = this.brabevexContainer.Objects;

				// If Data Entry form create internal tables
				if (this.brabevexContainer.Tp == BRABEVEX_FORM_TYPE.DATA_ENTRY)
				{
					// Prepare internal data.
					if (setObjs)
					{
						// Only when setObjs is true, as from FillPre, the child collection takes
						// level parent + 1, the parent's type set and data set, and the table name
						// of the container's child relation named with SourceName.
						this.brabevexObjs.ObjectType.ObjectLevel = this.brabevexContainer.Objects.ObjectType.ObjectLevel + 1;
						this.brabevexObjs.ObjectType.BrabevexTypeSet = this.brabevexContainerObjs.ObjectType.BrabevexTypeSet;
						this.brabevexObjs.ObjectType.TableName = this.brabevexContainerObjs.BrabevexObjectsTable.ChildRelations[this.brabevexContainerObjs.ObjectType.TableName + BrabevexObject.BRABEVEX_MEMBER_DELIMITER +  this.brabevexSourceName].ChildTable.TableName;
						this.brabevexObjs.BrabevexObjectsSet = this.brabevexContainerObjs.BrabevexObjectsSet;
					}
				}
				else
				{
					// Outside data entry this runs on every call whatever setObjs is: AddTable is
					// called each time, while the relation is added only when its name is missing.
					this.brabevexObjs.ObjectType.ObjectLevel = this.brabevexContainer.Objects.ObjectType.ObjectLevel + 1;
					this.brabevexObjs.ObjectType.BrabevexTypeSet = this.brabevexContainerObjs.ObjectType.BrabevexTypeSet;
					this.brabevexObjs.ObjectType.TableName = this.GetTableName();
					this.brabevexObjs.BrabevexObjectsSet = this.brabevexContainerObjs.BrabevexObjectsSet;

					// Create the Objects Table
					BrabevexDataSet.AddTable(this.brabevexObjs, this.brabevexCompons, true, true,
						"Filter",
						this.brabevexObjs.ObjectType.TableName,
						this.brabevexObjs.ObjectType.BrabevexTypeSet);

					// Create aditional BrabevexPKey & BrabevexParent columns
					BrabevexDataTable.AddDataCol("BrabevexPKey", "BrabevexPKey", true, true, "", true, this.brabevexObjs.BrabevexObjectsTable);
					BrabevexDataTable.AddDataCol("BrabevexParent", "BrabevexParent", true, false, "", false, this.brabevexObjs.BrabevexObjectsTable);
			
					// Create a relationship between the parent object table and the ExpandClass object table
                    objRelName = this.brabevexContainerObjs.ObjectType.TableName + BrabevexObject.BRABEVEX_MEMBER_DELIMITER + this.brabevexObjName;
					if (!(this.brabevexContainerObjs.BrabevexObjectsSet.Relations.Contains(objRelName)))
					{
						DataColumn	parentCol		 = this.brabevexObjs.BrabevexObjectsTable.Columns["BrabevexParent"];
						DataColumn	relCol			 = this.brabevexContainerObjs.BrabevexObjectsTable.Columns["BrabevexPKey"];
						// The relation links the parent table's BrabevexPKey to the child's
						// BrabevexParent without constraints (the false argument), so child rows
						// are not checked against parent keys.
						objRel = new DataRelation(objRelName, relCol, parentCol, false);		
						this.brabevexContainerObjs.BrabevexObjectsSet.Relations.Add(objRel);
						objRel = null;
						relCol = null;
						parentCol = null;
					}
				}
			}
		}

		#endregion Private utilities

		#region Edit Event

		/// <summary>
		/// Prepares search forms just as CreateNewObjectPre does, recording NEW as the last event
		/// when double click expands; EditObject then expands with EDIT, which adds an "Edit" event
		/// to "Load".
		/// </summary>
		public void EditObjectPre()
		{
			if(this.brabevexContainer.Tp == BRABEVEX_FORM_TYPE.SEARCH)
			{
				if ( this.brabevexContainer.ActivationInfo.ExpandOnDoubleClick )
				{
					this.brabevexContainer.ReturnedInfo.LastEvent = TELOSOBJECT_EVENT_TYPE.NEW;
				}
				else
				{
					BrabevexSearchForm sch = this.brabevexContainer as BrabevexSearchForm;
					sch.PrepareGdObjs();
					sch.GridCompon.ContainerObjects = sch.GdObjects;
					sch = null;
				}
			}
		}
		public void EditObject()
		{
			this.ExpandObject(TELOSOBJECT_EVENT_TYPE.EDIT);
		}
		public void EditObjectPos()
		{
		}
		#endregion /* Edit Event */

		private void ShowState(int state)
		{
			this.brabevexLI.ImageIndex = state - 1;
		}

		/// <summary>
		/// Data entry and search forms use an empty name; other forms use the object name followed
		/// by the object level, so "Lines" at level 2 gives "Lines2".
		/// </summary>
		private string GetTableName()
		{
			if(this.brabevexContainer.Tp == BRABEVEX_FORM_TYPE.DATA_ENTRY || this.brabevexContainer.Tp == BRABEVEX_FORM_TYPE.SEARCH)
				return "";
			else
                return this.brabevexObjName + Convert.ToString(this.brabevexObjs.ObjectType.ObjectLevel);
		}

		/// <summary>
		/// The overloads map a grid row to an object row, that row to its type row through
		/// GetObjectTypeRow with true, and store its PK as a string; a null type row leaves the
		/// previous value.
		/// </summary>
		private void UpdateLastSelectedPk()
		{
			this.UpdateLastSelectedPk(this.CurrentObjectRowIndex);
		}
		private void UpdateLastSelectedPk(int rowIndex)
		{
			DataRow		objRow	= null;

			DataRow		typeRow	= this.brabevexObjs.GetObjectTypeRow(rowIndex, true, ref objRow);

			this.UpdateLastSelectedPk(typeRow);

			typeRow = null;
			objRow = null;
		}
		private void UpdateLastSelectedPk(DataRow typeRow)
		{
			if ( typeRow != null )
			{
				this.brabevexLastSelectedPk = Convert.ToString(typeRow["PK"]);
			}
		}

		/// <summary>
		/// All public overloads reach the private one below; the value type defaults to PK and the
		/// row defaults to the current grid row.
		/// </summary>
		public object GetColumnValue(string colName)
		{
			return GetColumnValue(colName, this.CurrentGdRowIndex);
		}
		public object GetColumnValue(string colName, EDITABLE_COMPON_VALUE_TYPE valueTp)
		{
			return GetColumnValue(colName, this.CurrentGdRowIndex, valueTp);
		}
		public object GetColumnValue(string colName, int gdRowIndex)
		{
			return GetColumnValue(colName, gdRowIndex, EDITABLE_COMPON_VALUE_TYPE.PK);
		}
		public object GetColumnValue(string colName, int gdRowIndex, EDITABLE_COMPON_VALUE_TYPE valueTp)
		{
			return GetColumnValue(colName, null, null, gdRowIndex, valueTp);
		}
		public object GetColumnValue(string colName, BrabevexDataObject rowObj)
		{
			return GetColumnValue(colName, rowObj, EDITABLE_COMPON_VALUE_TYPE.PK);
		}
		public object GetColumnValue(string colName, BrabevexDataObject rowObj, EDITABLE_COMPON_VALUE_TYPE valueTp)
		{
			DataRow objRow = rowObj.BrabevexRowView.Row;
			BrabevexHashTable objLog = BrabevexDataRow.GetLog(objRow);
			return GetColumnValue( colName, objRow, objLog, valueTp);
		}
		public object GetColumnValue(string colName, DataRow objRow, BrabevexHashTable objLog)
		{
			return GetColumnValue(colName, objRow, objLog, -1, EDITABLE_COMPON_VALUE_TYPE.PK);
		}
		public object GetColumnValue(string colName, DataRow objRow, BrabevexHashTable objLog, EDITABLE_COMPON_VALUE_TYPE valueTp)
		{
			return GetColumnValue(colName, objRow, objLog, -1, valueTp);
		}
		/// <summary>
		/// Without a row, the grid row is mapped to an object row and that row's log is fetched. An
		/// empty or null column name returns the row's type-reference value; otherwise the column
		/// is looked up by name in Compons, not by label, and an unknown name or a missing row
		/// returns null.
		/// </summary>
		private object GetColumnValue(string colName, DataRow objRow, BrabevexHashTable objLog, int gdRowIndex, EDITABLE_COMPON_VALUE_TYPE valueTp)
		{
			object val = null;
			int idx = -1;
			if ( objRow == null )
			{
				idx = this.GetObjectRowIndex(gdRowIndex);
				objRow = this.brabevexObjs.GetObjectRow(idx);
				objLog = BrabevexDataRow.GetLog(objRow);
			}
			if ( colName == null || colName.Length <= 0 )
			{
				if ( objRow != null )
				{
					DataRow tpRow = BrabevexDataRow.GetTypeRef( objRow );
					val = BrabevexDataRow.GetTypeRefValue( tpRow, valueTp );
					tpRow = null;
				}
			}
			else
			{
				if ( this.brabevexCompons.Contains(colName) )
				{
					if ( objRow != null )
					{
						BrabevexColumn colCom = this.brabevexCompons[colName] as BrabevexColumn;
						val = colCom.GetValue(objRow, objLog, valueTp);
						colCom = null;
					}
				}
			}
			objRow = null;
			objLog = null;
			return val;
		}

		/// <summary>
		/// F1 opens the container's help URL with the control's tag, which GridControl sets to the
		/// grid name; an empty URL does nothing.
		/// </summary>
		private void Grid_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F1)
			{
				if (this.Container != null)
				{
					string tag						= Convert.ToString((sender as Control).Tag);
					string helpUrl					= this.Container.GetHelpUrl();

					if (helpUrl.Length > 0)
					{
						this.Thread.Presentation.NavigateTo(helpUrl, tag);
					}
				}
			}
		}

		/// <summary>
		/// Shows or hides both paging buttons; enabled state changes only when showing, so hidden
		/// buttons keep their last state, and grids without paging buttons ignore the call.
		/// </summary>
		internal void AjustPaginationBtns(bool visible, bool enablePrevious, bool enableNext)
		{
            if (this.brabevexBtnPrevious != null)
                this.brabevexBtnPrevious.Visible = visible;
            if (this.brabevexBtnNext != null)
                this.brabevexBtnNext.Visible = visible;
            if (visible)
            {
                if (this.brabevexBtnPrevious != null)
                    this.brabevexBtnPrevious.Enabled = enablePrevious;
                if (this.brabevexBtnNext != null)
                    this.brabevexBtnNext.Enabled = enableNext;
            }
		}
		#endregion

	}
}
