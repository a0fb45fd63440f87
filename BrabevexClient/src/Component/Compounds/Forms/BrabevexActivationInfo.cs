using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Client.Component;

namespace Brabevex.Client.Component.Compounds.Forms
{
	/// <summary>
	/// What a form is activated with: its levels, provider, path, type set and filters.
	/// </summary>
	public class BrabevexActivationInfo : IDisposable
	{
		private int brabevexLevelIndex;
		private int brabevexHLevelIndex;
		private string brabevexAssemblyName = "";
		private string brabevexNameSpace = "";
		private string brabevexClassName = "";
		private string brabevexObjectName = "";
		private string brabevexPath = "";
		private int brabevexControler = 0;
		private int brabevexMenuId = -1;
		private System.Data.DataSet brabevexTypeSet = null;
		private System.Data.DataSet brabevexLocSet = null;
		private System.Data.DataSet brabevexFilters = null;
		private BrabevexSortsDef brabevexSorts = null;
		private bool brabevexDisposeOnReturn = true;
		private bool brabevexExpandOnDoubleClick = false;
		private bool brabevexGetInitInfo = true;
		private bool brabevexFullPrepare = true;
		private bool brabevexForceFirstFieldFocus = true;
		private string brabevexTableName = "";
		private BrabevexHashTable brabevexPermissions = null;
		private BrabevexHashTable brabevexEvents = null;
		private BrabevexHashTable brabevexTitlesStack = new BrabevexHashTable(5);
		private BrabevexHashTable brabevexObjectsStack = new BrabevexHashTable(5);
		private BrabevexHashTable brabevexPvdInstances = new BrabevexHashTable(10);
		private BrabevexHashTable brabevexPermitedHRefs = null;
		private BrabevexHashTable brabevexPermitedVRefs = null;
		private DataSet brabevexAdPars = null;
		private DataSet brabevexObjectSet = null;
		private DataView brabevexObjectItems = null;
		private int brabevexObjectItemsIndex = -1;
		private IBrabevexFormComponent brabevexContainer = null;
		private DataTable brabevexParentObjectsTable = null;
		private DataRow brabevexParentObjectsRow = null;
		private bool brabevexParentObjectsTableEqual = true;
		private int brabevexParentObjectsRowIndex = -1;
		private int brabevexParentObjectsLastRowIndex = -1;
		private int brabevexParentObjectsRowsCount = 0;
		private int brabevexStackSeq = -1;
		private BrabevexHashTable brabevexCustomValue = new BrabevexHashTable();

		/// <summary>Controller of the framework's own environment forms (trails).</summary>
		public const int ENVIROMENT_CONTROLER = 1;

		public BrabevexActivationInfo(int levelIndex, int hLevelIndex)
		{
			brabevexLevelIndex = levelIndex;
			brabevexHLevelIndex = hLevelIndex;
		}

		public int LevelIndex
		{
			get { return brabevexLevelIndex; }
			set { brabevexLevelIndex = value; }
		}

		public int HLevelIndex
		{
			get { return brabevexHLevelIndex; }
			set { brabevexHLevelIndex = value; }
		}

		public string AssemblyName
		{
			get { return brabevexAssemblyName; }
			set { brabevexAssemblyName = value; }
		}

		public string NameSpace
		{
			get { return brabevexNameSpace; }
			set { brabevexNameSpace = value; }
		}

		public string ClassName
		{
			get { return brabevexClassName; }
			set { brabevexClassName = value; }
		}

		public string ObjectName
		{
			get { return brabevexObjectName; }
			set { brabevexObjectName = value; }
		}

		public string Path
		{
			get { return brabevexPath; }
			set { brabevexPath = value; }
		}

		public int Controler
		{
			get { return brabevexControler; }
			set { brabevexControler = value; }
		}

		public int MenuId
		{
			get { return brabevexMenuId; }
			set { brabevexMenuId = value; }
		}

		public System.Data.DataSet TypeSet
		{
			get { return brabevexTypeSet; }
			set { brabevexTypeSet = value; }
		}

		public System.Data.DataSet LocSet
		{
			get { return brabevexLocSet; }
			set { brabevexLocSet = value; }
		}

		public System.Data.DataSet Filters
		{
			get { return brabevexFilters; }
			set { brabevexFilters = value; }
		}

		public BrabevexSortsDef Sorts
		{
			get { return brabevexSorts; }
			set { brabevexSorts = value; }
		}

		public bool DisposeOnReturn
		{
			get { return brabevexDisposeOnReturn; }
			set { brabevexDisposeOnReturn = value; }
		}

		public bool ExpandOnDoubleClick
		{
			get { return brabevexExpandOnDoubleClick; }
			set { brabevexExpandOnDoubleClick = value; }
		}

		public bool GetInitInfo
		{
			get { return brabevexGetInitInfo; }
			set { brabevexGetInitInfo = value; }
		}

		/// <summary>False when a cached child form is prepared again (no new adapters/tables).</summary>
		public bool FullPrepare
		{
			get { return brabevexFullPrepare; }
			set { brabevexFullPrepare = value; }
		}

		public bool ForceFirstFieldFocus
		{
			get { return brabevexForceFirstFieldFocus; }
			set { brabevexForceFirstFieldFocus = value; }
		}

		/// <summary>Name of the objects table a child form works on ("" = its own).</summary>
		public string TableName
		{
			get { return brabevexTableName; }
			set { brabevexTableName = value ?? ""; }
		}

		/// <summary>Operations allowed on the form ("New", "Edit", "Delete", "Search", "Schedule").</summary>
		public BrabevexHashTable Permissions
		{
			get { return brabevexPermissions; }
			set { brabevexPermissions = value; }
		}

		/// <summary>Events run on activation, by position ("Load", "Search", "New", "Edit").</summary>
		public BrabevexHashTable Events
		{
			get { return brabevexEvents; }
			set { brabevexEvents = value; }
		}

		/// <summary>Form titles by object level (breadcrumb of the child forms).</summary>
		public BrabevexHashTable TitlesStack
		{
			get { return brabevexTitlesStack; }
			set { brabevexTitlesStack = value; }
		}

		/// <summary>Descriptive lines by object level.</summary>
		public BrabevexHashTable ObjectsStack
		{
			get { return brabevexObjectsStack; }
			set { brabevexObjectsStack = value; }
		}

		public BrabevexHashTable PvdInstances
		{
			get { return brabevexPvdInstances; }
			set { brabevexPvdInstances = value; }
		}

		/// <summary>Screens ("frm:" keys) this form may open beside it.</summary>
		public BrabevexHashTable PermitedHRefs
		{
			get { return brabevexPermitedHRefs; }
			set { brabevexPermitedHRefs = value; }
		}

		/// <summary>Screens this form may open below it.</summary>
		public BrabevexHashTable PermitedVRefs
		{
			get { return brabevexPermitedVRefs; }
			set { brabevexPermitedVRefs = value; }
		}

		/// <summary>True when no reference list restricts the form, or either list holds classId.</summary>
		public bool ContainsPermitedRef(string classId)
		{
			if ((brabevexPermitedHRefs == null || brabevexPermitedHRefs.Count == 0) && (brabevexPermitedVRefs == null || brabevexPermitedVRefs.Count == 0))
				return true;
			return (brabevexPermitedHRefs != null && brabevexPermitedHRefs.Contains(classId))
				|| (brabevexPermitedVRefs != null && brabevexPermitedVRefs.Contains(classId));
		}

		/// <summary>Additional parameters sent with every server request of the form.</summary>
		public DataSet AdPars
		{
			get { return brabevexAdPars; }
			set { brabevexAdPars = value; }
		}

		/// <summary>The parent's objects set a child form works on.</summary>
		public DataSet ObjectSet
		{
			get { return brabevexObjectSet; }
			set { brabevexObjectSet = value; }
		}

		public DataView ObjectItems
		{
			get { return brabevexObjectItems; }
			set { brabevexObjectItems = value; }
		}

		public int ObjectItemsIndex
		{
			get { return brabevexObjectItemsIndex; }
			set { brabevexObjectItemsIndex = value; }
		}

		public IBrabevexFormComponent Container
		{
			get { return brabevexContainer; }
			set { brabevexContainer = value; }
		}

		/// <summary>The caller's list (e.g. the search grid's table) the form's object came from.</summary>
		public DataTable ParentObjectsTable
		{
			get { return brabevexParentObjectsTable; }
			set { brabevexParentObjectsTable = value; }
		}

		public DataRow ParentObjectsRow
		{
			get { return brabevexParentObjectsRow; }
			set { brabevexParentObjectsRow = value; }
		}

		/// <summary>True while the parent table has the shape of the form's own objects table.</summary>
		public bool ParentObjectsTableEqual
		{
			get { return brabevexParentObjectsTableEqual; }
			set { brabevexParentObjectsTableEqual = value; }
		}

		public int ParentObjectsRowIndex
		{
			get { return brabevexParentObjectsRowIndex; }
			set { brabevexParentObjectsRowIndex = value; }
		}

		public int ParentObjectsLastRowIndex
		{
			get { return brabevexParentObjectsLastRowIndex; }
			set { brabevexParentObjectsLastRowIndex = value; }
		}

		public int ParentObjectsRowsCount
		{
			get { return brabevexParentObjectsRowsCount; }
			set { brabevexParentObjectsRowsCount = value; }
		}

		/// <summary>Position of the form in the presentation's stack of open forms (-1 = none).</summary>
		public int StackSeq
		{
			get { return brabevexStackSeq; }
			set { brabevexStackSeq = value; }
		}

		/// <summary>Values the screens and the dialogs they open hand each other (never null).</summary>
		public BrabevexHashTable CustomValue
		{
			get { return brabevexCustomValue; }
			set { brabevexCustomValue = value ?? new BrabevexHashTable(); }
		}

		public void Dispose()
		{
			brabevexContainer = null;
			brabevexParentObjectsRow = null;
			brabevexParentObjectsTable = null;
			brabevexObjectItems = null;
			brabevexObjectSet = null;
		}
	}
}
