using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Brabevex.Collections;
using Brabevex.Compression;
using Brabevex.Event;
using Brabevex.Reflection;
using Brabevex.Client.Context;
using Brabevex.Client.Data;
using Brabevex.Client.Requesting;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;

namespace Brabevex.Client.Component.Compounds.Forms
{
	/// <summary>
	/// Base of the form components: the screen, its fields and its objects collection, the child
	/// forms it opened, and the requests that load its objects and init info from the server.
	/// </summary>
	public partial class BrabevexForm : BrabevexFormComponent, IBrabevexFormComponent
	{
		protected internal BRABEVEX_FORM_TYPE brabevexTp = BRABEVEX_FORM_TYPE.DATA_ENTRY;
		protected internal BRABEVEX_FORM_STATUS brabevexStatus = BRABEVEX_FORM_STATUS.CONFIGURING;
		protected internal BrabevexActivationInfo brabevexActivationInfo = null;
		protected internal IBrabevexFormComponent brabevexContainer = null;
		protected internal BrabevexReturnedInfo brabevexReturnedInfo = null;
		protected internal IFrmBrabevex brabevexGenForm = null;
		protected internal BrabevexDataCollection brabevexObjs = null;
		/// <summary>Fields by name (the order of registration is not kept).</summary>
		protected internal BrabevexHashTable brabevexCompons = new BrabevexHashTable(20);
		protected internal ArrayList brabevexAppCompons = new ArrayList();
		protected internal BrabevexHashTable brabevexCompoundCompons = new BrabevexHashTable(5);
		protected internal BrabevexHashTable brabevexAutomaticCompons = new BrabevexHashTable(5);
		protected internal BrabevexHashTable brabevexChildForms = new BrabevexHashTable(5);
		protected internal BrabevexHashTable brabevexComplexFilters = null;
		protected internal DataSet brabevexComplexSet = null;
		protected internal BrabevexField brabevexFirstFieldCompon = null;
		protected internal LinkLabel brabevexClearCtrl = null;
		protected internal ContextMenu brabevexTitleMenu = null;
		protected internal ContextMenu brabevexHlpMenu = null;
		protected internal MenuItem brabevexHlpMenuRTopics = null;
		protected internal ContextMenu brabevexContextMenu = null;
		/// <summary>The server provider: the entity the form's objects are (namespace and class).</summary>
		protected internal BrabevexProviderInfo brabevexSvPvd = new BrabevexProviderInfo("", "", "", "");
		protected internal string brabevexId = "";
		protected internal string brabevexVersion = "";
		private EventHandler brabevexNewHandler = null;
		private EventHandler brabevexCloseHandler = null;
		private LinkLabelLinkClickedEventHandler brabevexClearComponsHandler = null;
		private BrabevexFillHandler brabevexFillHandler = null;
		private BrabevexLeaveExpansionHandler brabevexLeaveExpansionHandler = null;
		private BrabevexUpdateTreeHandler brabevexUpdateTreeHandler = null;
		private DialogResult brabevexCloseResult = DialogResult.OK;
		private BrabevexActionCollection brabevexActions = null;
		private BrabevexNextList brabevexWithNextList = new BrabevexNextList();

		public BrabevexForm(BrabevexThreadContext thread) : base(thread)
		{
			brabevexObjs = new BrabevexDataCollection("", thread);
		}

		public override void Dispose()
		{
			// a disposed form (a row form or search, with the form that opened it) is no longer open: the log off must not close it
			if (brabevexActivationInfo != null && brabevexActivationInfo.StackSeq >= 0)
				Thread.Presentation.RemoveActivatedForm(this);
			foreach (BrabevexActivatedForm child in brabevexChildForms.Values)
				child.Dispose();
			brabevexChildForms.Clear();
			brabevexCompons.Clear();
			brabevexAppCompons.Clear();
			brabevexCompoundCompons.Clear();
			brabevexAutomaticCompons.Clear();
			if (brabevexObjs != null)
			{
				brabevexObjs.Dispose();
				brabevexObjs = null;
			}
			if (brabevexActions != null)
			{
				brabevexActions.Dispose();
				brabevexActions = null;
			}
			brabevexGenForm = null;
			brabevexContainer = null;
			base.Dispose();
		}

		#region properties

		public BRABEVEX_FORM_TYPE Tp { get { return brabevexTp; } }
		public BRABEVEX_FORM_STATUS Status { get { return brabevexStatus; } }
		public BrabevexActivationInfo ActivationInfo { get { return brabevexActivationInfo; } }
		public IBrabevexFormComponent Container { get { return brabevexContainer; } }

		public BrabevexReturnedInfo ReturnedInfo
		{
			get { return brabevexReturnedInfo; }
			set { brabevexReturnedInfo = value; }
		}

		/// <summary>The screen of the component.</summary>
		public IFrmBrabevex GenForm { get { return brabevexGenForm; } }

		/// <summary>The form's objects.</summary>
		public BrabevexDataCollection Objects { get { return brabevexObjs; } }

		public virtual BrabevexDataCollection GdObjects
		{
			get { return null; }
			set { }
		}

		public BrabevexHashTable Compons { get { return brabevexCompons; } }
		public BrabevexHashTable CompoundCompons { get { return brabevexCompoundCompons; } }
		public BrabevexHashTable AutomaticCompons { get { return brabevexAutomaticCompons; } }

		/// <summary>The screen's id ("frm:" + Id names it in the reference lists).</summary>
		public string Id { get { return brabevexId; } }

		public BrabevexProviderInfo ServerProvider
		{
			get { return brabevexSvPvd; }
			set { brabevexSvPvd = value; }
		}

		public BrabevexField FirstFieldCompon
		{
			get { return brabevexFirstFieldCompon; }
			set { brabevexFirstFieldCompon = value; }
		}

		public LinkLabel ClearControl
		{
			get { return brabevexClearCtrl; }
			set { brabevexClearCtrl = value; }
		}

		public ContextMenu ContextMenu
		{
			get { return brabevexContextMenu; }
			set { brabevexContextMenu = value; }
		}

		/// <summary>The localized texts of the screen (table "Local" + namespace.class of the form's entity).</summary>
		public DataTable LocalizationTable
		{
			get
			{
				DataSet locSet = brabevexActivationInfo == null ? null : brabevexActivationInfo.LocSet;
				if (locSet == null)
					return null;
				string id = brabevexSvPvd.FullName;
				if (locSet.Tables.Contains(id))
					return locSet.Tables[id];
				return locSet.Tables.Count > 0 ? locSet.Tables[0] : null;
			}
		}

		public virtual EventHandler NewHandler
		{
			get { return brabevexNewHandler; }
			set { brabevexNewHandler = value; }
		}

		public EventHandler CloseHandler
		{
			get { return brabevexCloseHandler; }
			set { brabevexCloseHandler = value; }
		}

		public LinkLabelLinkClickedEventHandler ClearComponsHandler
		{
			get { return brabevexClearComponsHandler; }
			set { brabevexClearComponsHandler = value; }
		}

		public BrabevexFillHandler FillHandler
		{
			get { return brabevexFillHandler; }
			set { brabevexFillHandler = value; }
		}

		public BrabevexLeaveExpansionHandler LeaveExpansionHandler
		{
			get { return brabevexLeaveExpansionHandler; }
			set { brabevexLeaveExpansionHandler = value; }
		}

		/// <summary>The screen's actions: a button each in its actions panel.</summary>
		public BrabevexActionCollection Actions
		{
			get { return brabevexActions; }
			set { brabevexActions = value; }
		}

		/// <summary>Tab controls the Tab key walks page by page (see BrabevexNextList).</summary>
		public BrabevexNextList WithNextList
		{
			get { return brabevexWithNextList; }
		}

		public BrabevexUpdateTreeHandler UpdateTreeHandler
		{
			get { return brabevexUpdateTreeHandler; }
			set
			{
				brabevexUpdateTreeHandler = value;
				brabevexObjs.ObjectType.UpdateTreeHandler = value;
			}
		}

		#endregion

		/// <summary>
		/// Names the form: its id, version, label (the title of the form level) and the entity
		/// (namespace.class) its objects are; the objects table takes the entity's class name.
		/// </summary>
		public void SetComplInfo(string id, string version, string label, string entityFullName)
		{
			SetComplInfo(id, version, label, entityFullName, false);
		}

		public void SetComplInfo(string id, string version, string label, string entityFullName, bool autoLoad)
		{
			brabevexId = id ?? "";
			brabevexVersion = version ?? "";
			string ns = "", cls = entityFullName ?? "";
			int dot = cls.LastIndexOf('.');
			if (dot >= 0)
			{
				ns = cls.Substring(0, dot);
				cls = cls.Substring(dot + 1);
			}
			brabevexSvPvd = new BrabevexProviderInfo("", "", ns, cls, "", "frm:" + brabevexId, label);
			brabevexObjs.ObjectType.TableName = cls;
			brabevexObjs.ObjectType.ObjectName = cls;
			brabevexObjs.ObjectType.ObjectLabel = label ?? "";
			brabevexObjs.AutoLoad = autoLoad;
		}

		#region prepare

		/// <summary>
		/// Keeps what the form is activated with, loads its init info when still missing, checks
		/// the configuration, hooks the handlers and marks the form prepared.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			brabevexActivationInfo = activationInfo;
			brabevexContainer = container;
			brabevexReturnedInfo = returnedInfo != null ? returnedInfo : new BrabevexReturnedInfo();
			if (!activationInfo.FullPrepare)
			{
				PrepareObjects();
				return;
			}
			if (activationInfo.GetInitInfo)
				LoadInitInfo();
			else
				LoadMissingAppObjectTypes();
			PrepareObjects();
			ValidateConfig();
			PrepareCompons();
			PrepareHandlers();
			if (brabevexGenForm.BrabevexTipCtrl != null)
				LocalizeBrabevexControls(brabevexGenForm.BrabevexTipCtrl);
			if (activationInfo.TitlesStack.Count == 0)
				activationInfo.TitlesStack[0] = brabevexObjs.ObjectType.ObjectLabel;
			if (activationInfo.StackSeq < 0)
				Thread.Presentation.AddActivatedForm(this);
			brabevexStatus = BRABEVEX_FORM_STATUS.PREPARED;
		}

		/// <summary>Binds the objects collection to the activation (level, type set, parent objects).</summary>
		private void PrepareObjects()
		{
			BrabevexDataObject type = brabevexObjs.ObjectType;
			if (brabevexActivationInfo.TableName.Length > 0)
				type.TableName = brabevexActivationInfo.TableName;
			if (brabevexActivationInfo.ObjectName.Length > 0 && brabevexActivationInfo.LevelIndex > 0)
				type.ObjectName = brabevexActivationInfo.ObjectName;
			type.LevelIndex = brabevexActivationInfo.LevelIndex;
			// a form on a set handed over (a grid's detail) is a level below its container; one that reads its own objects (a
			// menu entry, a search's expansion) works on root objects, whatever its window level
			type.ObjectLevel = brabevexActivationInfo.ObjectSet == null ? 0 : brabevexActivationInfo.LevelIndex;
			type.FrmPvdInfo = FormProvider(brabevexActivationInfo).ToStringArray(true);
			type.AdActivationPars = brabevexActivationInfo.AdPars;
			if (brabevexActivationInfo.TypeSet != null)
				type.BrabevexTypeSet = brabevexActivationInfo.TypeSet;
			else if (type.BrabevexTypeSet == null)
				type.BrabevexTypeSet = new DataSet("BrabevexTypeSet");
			if (brabevexActivationInfo.Filters != null && brabevexActivationInfo.LevelIndex == 0)
			{
				brabevexObjs.Filter = brabevexActivationInfo.Filters;
				// a report opened by a screen's action shows the values handed over in the fields they name
				if (brabevexTp == BRABEVEX_FORM_TYPE.REPORT)
					FilterCompons(brabevexActivationInfo.Filters);
			}
			if (brabevexActivationInfo.ObjectSet != null)
			{
				brabevexObjs.BrabevexObjectsSet = brabevexActivationInfo.ObjectSet;
				// a parameter screen on an entry form's grid works on the grid's table
				if (!brabevexActivationInfo.ObjectSet.Tables.Contains(type.TableName) && brabevexActivationInfo.ObjectItems != null)
					type.TableName = brabevexActivationInfo.ObjectItems.Table.TableName;
				// a detail form on a grid's table (built from the grid's columns) holds its other fields there too
				if (brabevexActivationInfo.ObjectSet.Tables.Contains(type.TableName))
					AddComponColumns(brabevexActivationInfo.ObjectSet.Tables[type.TableName]);
				if (brabevexActivationInfo.ObjectItems != null)
					brabevexObjs.Fill(brabevexActivationInfo.ObjectItems, brabevexActivationInfo.ObjectItemsIndex, brabevexActivationInfo.ObjectSet);
			}
			if (brabevexActivationInfo.LevelIndex > 0)
			{
				// a new object of a detail form takes the grid's conditions (PrepareNew)
				brabevexObjs.Filter = brabevexActivationInfo.Filters;
				FilterCompons(brabevexActivationInfo.Filters);
			}
		}

		/// <summary>
		/// A detail form takes the fixed conditions its grid hands over (the master's key in the child's reference field)
		/// into the fields they name: filled and locked, so a new object refers to its master.
		/// </summary>
		internal void FilterCompons(DataSet filters)
		{
			if (filters == null || !filters.Tables.Contains("BrabevexField"))
				return;
			foreach (DataRow row in filters.Tables["BrabevexField"].Rows)
			{
				BrabevexEditableComponent field = brabevexCompons[Convert.ToString(row["Field"])] as BrabevexEditableComponent;
				if (field != null && row.Table.Columns.Contains("Fixed") && row["Fixed"] is bool && (bool)row["Fixed"])
				{
					field.brabevexFiltered = false;
					field.SetFilter(row["PK"], Convert.ToString(row["EK"]), Convert.ToString(row["EK_PF"]), Convert.ToString(row["PF"]));
				}
			}
		}

		/// <summary>Prepares each field and keeps the visible one first in the tab order for the focus.</summary>
		private void PrepareCompons()
		{
			brabevexAppCompons.Clear();
			BrabevexField first = null;
			foreach (object compon in brabevexCompons.Values)
			{
				BrabevexEditableComponent field = compon as BrabevexEditableComponent;
				if (field == null)
					continue;
				if (field.Thread == null)
					field.Thread = Thread;
				field.Prepare();
				if (compon is BrabevexAppObject)
				{
					brabevexAppCompons.Add(compon);
					// a list of fixed values the server sent binds its combo now
					if (!field.Custom && ((BrabevexAppObject)compon).TypeTable != null)
						((BrabevexAppObject)compon).PrepareTypeTable();
				}
				BrabevexField fld = compon as BrabevexField;
				if (fld != null && fld.Visible && fld.brabevexGenEKCtrl != null && (first == null || fld.Index < first.Index))
					first = fld;
			}
			if (brabevexFirstFieldCompon == null)
				brabevexFirstFieldCompon = first;
			bool hasAppCols = false;
			foreach (BrabevexGrid grid in brabevexCompoundCompons.Values)
			{
				if (grid.Thread == null)
					grid.Thread = Thread;
				grid.Prepare(ref hasAppCols);
			}
		}

		protected internal virtual void ValidateConfig()
		{
			if (Thread == null)
				throw new InvalidOperationException("Form component without thread context");
			if (brabevexGenForm == null)
			{
				Thread.Exception.Raise("BrabevexCl", 5, "[this, Form]");
				throw new BrabevexModelingException(Thread);
			}
		}

		protected internal virtual void PrepareHandlers()
		{
			if (brabevexFillHandler == null)
				brabevexFillHandler = new BrabevexFillHandler(DefaultFill);
			if (brabevexCloseHandler == null)
				brabevexCloseHandler = new EventHandler(DefaultClose);
			if (brabevexGenForm.BrabevexCloseCtrl != null)
				brabevexGenForm.BrabevexCloseCtrl.Click += brabevexCloseHandler;
			PrepareActions();
		}

		/// <summary>Puts a button per action in the actions panel; a click runs the action's handler, else its form.</summary>
		private void PrepareActions()
		{
			Panel panel = brabevexGenForm.BrabevexActionsCtrl;
			if (brabevexActions == null || panel == null)
				return;
			for (int i = brabevexActions.Length - 1; i >= 0; i--)
			{
				BrabevexAction action = brabevexActions[i];
				if (action == null)
					continue;
				Button button = new Button();
				button.Name = "btn" + action.Name;
				button.Tag = action;
				button.Image = action.Image;
				button.Text = action.Image == null ? action.Provider.MsgFormat : "";
				button.Width = action.Image == null ? TextRenderer.MeasureText(button.Text, button.Font).Width + 12 : panel.Height;
				button.Dock = DockStyle.Left;
				button.FlatStyle = FlatStyle.Flat;
				button.Click += action.Handler ?? new EventHandler(Action_Click);
				if (brabevexGenForm.BrabevexTipCtrl != null)
					brabevexGenForm.BrabevexTipCtrl.SetToolTip(button, action.Provider.MsgFormat);
				panel.Controls.Add(button);
			}
		}

		/// <summary>Opens the action's form, filtered by its definitions on the current object; refreshes after when asked (an entry form reloads
		/// its object, which the action may have changed).</summary>
		private void Action_Click(object sender, EventArgs e)
		{
			BrabevexAction action = (BrabevexAction)((Control)sender).Tag;
			try
			{
				BrabevexDataObject current = brabevexObjs.CurrentObject;
				DataSet filters = Thread.FilterBroker.MountSetByDef(action.FiltersDef, brabevexCompons, null,
					current == null ? null : current.BrabevexRow, true, true, brabevexObjs.ObjectType.BrabevexTypeSet, null);
				BrabevexActionForm.CallActionForm(action.Provider, filters, action.SortsDef, this, Thread);
				if (action.Refresh && this is BrabevexEntryForm)
					RefreshObject();
				else if (action.Refresh)
					RefreshObjects();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number <= 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>Runs the action of the clicked action button (a screen's own action handler calls it to go on with the default).</summary>
		public void GenericAction_Click(object sender, EventArgs e)
		{
			Action_Click(sender, e);
		}

		private void DefaultFill(bool refreshing)
		{
			FillObjectPre(refreshing);
			FillObject(refreshing);
			FillObjectPos(refreshing);
		}

		private void DefaultClose(object sender, EventArgs e)
		{
			try
			{
				DialogResult result;
				bool dispose;
				ClosePre(out result, out dispose);
				Close(result, dispose);
				ClosePos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number <= 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		protected internal virtual void LocalizeBrabevexControls(ToolTip tipControl)
		{
			if (brabevexGenForm.BrabevexCloseCtrl != null)
			{
				brabevexGenForm.BrabevexCloseCtrl.Text = Thread.Presentation.GetLocDescription("BrabevexClose.Text");
				tipControl.SetToolTip(brabevexGenForm.BrabevexCloseCtrl, Thread.Presentation.GetLocDescription("BrabevexClose.ToolTip"));
			}
			if (brabevexGenForm.BrabevexFormLabelCtrl != null && brabevexObjs.ObjectType.ObjectLabel.Length > 0)
				brabevexGenForm.BrabevexFormLabelCtrl.Text = brabevexObjs.ObjectType.ObjectLabel;
		}

		#endregion

		#region init info

		private static BrabevexProviderInfo FormProvider(BrabevexActivationInfo actInfo)
		{
			return new BrabevexProviderInfo("", actInfo.AssemblyName, actInfo.NameSpace, actInfo.ClassName, Convert.ToString(actInfo.Controler));
		}

		/// <summary>
		/// Makes the activation ready for a form: permissions (all operations where the server
		/// restricts none) and a type set. The server's part (texts, references, type tables) is
		/// read when the form, which knows its entity, is prepared.
		/// </summary>
		public static void GetInitInfo(BrabevexActivationInfo actInfo, BrabevexThreadContext thread)
		{
			if (actInfo.Permissions == null)
			{
				BrabevexHashTable permissions = new BrabevexHashTable(8);
				foreach (string op in new string[] { "New", "Edit", "Delete", "Search", "Schedule", "Visualize", "Print", "SaveOutput" })
					permissions[op] = op;
				actInfo.Permissions = permissions;
			}
			if (actInfo.TypeSet == null)
				actInfo.TypeSet = new DataSet("BrabevexTypeSet");
		}

		/// <summary>Reads the screen's init info (texts, type tables, permissions, references) from the server.</summary>
		protected internal void LoadInitInfo()
		{
			GetInitInfo(brabevexActivationInfo, Thread);
			string[] objInfo = ObjInfo();
			string[] pvdInfo = FormProvider(brabevexActivationInfo).ToStringArray(true);
			DataSet typeSet = brabevexActivationInfo.TypeSet;
			string typeList = AppObjectTypes(BrabevexDataSet.GetTypeList(typeSet), typeSet).ToString();
			DataSet retSet;
			if (Thread.Session.Application.UseRemoteServerTiers)
			{
				Brabevex.Client.localhost.BrabevexSBroker broker = BrabevexRequestBroker.GetWsSProvider(Thread);
				retSet = BrabevexCompressionBroker.UnZipDataSet(broker.GetInitInfoSet(objInfo, pvdInfo, typeList, Thread.Session.Passivate()));
				broker.Dispose();
			}
			else
			{
				IBrabevexBoundaryBroker broker = BrabevexRequestBroker.GetFormEventBroker(Thread);
				retSet = broker.GetInitInfoSet(objInfo, pvdInfo, typeList);
				broker.Dispose();
			}
			retSet = Thread.Session.Activate(retSet);
			if (!Thread.NoExceptionsInReturnedInfo(retSet, true, true))
				ThrowServerException();
			DataSet locSet = brabevexActivationInfo.LocSet;
			BrabevexHashTable permissions = null, reasonAT = null, hRefs, vRefs;
			string[] vInfo = null;
			BrabevexDataSet.RefineSet(ref retSet, false, ref typeSet, true, ref locSet, true, ref permissions, true, ref reasonAT,
				true, ref vInfo, out hRefs, out vRefs, Thread);
			brabevexActivationInfo.TypeSet = typeSet;
			brabevexActivationInfo.LocSet = locSet;
			if (permissions != null)
				brabevexActivationInfo.Permissions = permissions;
			if (hRefs != null)
				brabevexActivationInfo.PermitedHRefs = hRefs;
			if (vRefs != null)
				brabevexActivationInfo.PermitedVRefs = vRefs;
			brabevexActivationInfo.GetInitInfo = false;
		}

		/// <summary>
		/// A form opened on another's type set (a grid's detail form) reads the lists of fixed values of its own fields: those the set
		/// lacks are added, and one the set holds only as its objects' tree gave it (the rows they refer to, or none) gets the other rows.
		/// </summary>
		private void LoadMissingAppObjectTypes()
		{
			DataSet typeSet = brabevexActivationInfo.TypeSet;
			if (typeSet == null || Thread.Session.Application.UseRemoteServerTiers)
				return;
			BrabevexHashTable missing = AppObjectTypes(new BrabevexHashTable(4), null);
			// a list the set holds in full (read as a type list) needs nothing
			foreach (object name in new ArrayList(missing.Keys))
			{
				DataTable held = typeSet.Tables[Convert.ToString(name)];
				if (held != null && held.Rows.Count > 0 && Convert.ToInt16(held.ExtendedProperties["PopulationType"]) == (short)TableElementType.TYPE)
					missing.Remove(name);
			}
			if (missing.Count == 0)
				return;
			IBrabevexBoundaryBroker broker = BrabevexRequestBroker.GetFormEventBroker(Thread);
			DataSet retSet = Thread.Session.Activate(broker.GetInitInfoSet(ObjInfo(), FormProvider(brabevexActivationInfo).ToStringArray(true),
				AppObjectTypes(BrabevexDataSet.GetTypeList(typeSet), null).ToString()));
			broker.Dispose();
			foreach (object name in missing.Keys)
			{
				DataTable table = retSet.Tables["Type_" + name], held = typeSet.Tables[Convert.ToString(name)];
				if (table == null)
					continue;
				retSet.Tables.Remove(table);
				table.TableName = Convert.ToString(name);
				if (held == null)
					typeSet.Tables.Add(table);
				else
					foreach (DataRow row in table.Rows)
						if (held.Rows.Find(row["PK"]) == null)
							held.ImportRow(row);
			}
		}

		/// <summary>Adds the lists of fixed values of the fields and grid columns (non-custom app objects; grids are compound compons) that typeSet lacks, for the server to send.</summary>
		private BrabevexHashTable AppObjectTypes(BrabevexHashTable types, DataSet typeSet)
		{
			ArrayList compons = new ArrayList(brabevexCompons.Values);
			compons.AddRange(brabevexCompoundCompons.Values);
			foreach (object compon in compons)
			{
				BrabevexGrid grid = compon as BrabevexGrid;
				foreach (object item in grid != null ? grid.Compons.Values : (ICollection)new object[] { compon })
				{
					IBrabevexEditableAppObject app = item as IBrabevexEditableAppObject;
					if (app != null && !((BrabevexEditableComponent)item).Custom && app.TypeTableName.Length > 0
						&& (typeSet == null || !typeSet.Tables.Contains(app.TypeTableName)))
						types[app.TypeTableName] = (int)CONTAINER_TYPE.LIST;
				}
			}
			return types;
		}

		/// <summary>What the server needs to find the form's objects: object name, level index, entity full name.</summary>
		protected internal string[] ObjInfo()
		{
			return new string[] { brabevexObjs.ObjectType.TableName, Convert.ToString(brabevexActivationInfo.LevelIndex), brabevexSvPvd.FullName };
		}

		/// <summary>
		/// Runs the operation methodName of the screen's server class (its ProcessOperation) with the parameters;
		/// a server error is shown and thrown.
		/// </summary>
		public DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			Thread.Exception.Clear();
			string[] objInfo = new string[] { brabevexObjs.ObjectType.TableName, Convert.ToString(brabevexActivationInfo.LevelIndex), methodName };
			string[] pvdInfo = FormProvider(brabevexActivationInfo).ToStringArray(true);
			DataSet retSet;
			if (Thread.Session.Application.UseRemoteServerTiers)
			{
				Brabevex.Client.localhost.BrabevexSBroker broker = BrabevexRequestBroker.GetWsSProvider(Thread);
				retSet = BrabevexCompressionBroker.UnZipDataSet(broker.ProcessOperation(BrabevexCompressionBroker.ZipDataSet(parameters), objInfo, pvdInfo, Thread.Session.Passivate()));
				broker.Dispose();
			}
			else
			{
				IBrabevexBoundaryBroker broker = BrabevexRequestBroker.GetFormEventBroker(Thread);
				retSet = broker.ProcessOperation(parameters, objInfo, pvdInfo);
				broker.Dispose();
			}
			retSet = Thread.Session.Activate(retSet);
			if (!Thread.NoExceptionsInReturnedInfo(retSet, true, true))
				ThrowServerException();
			return retSet;
		}

		private void ThrowServerException()
		{
			if (Thread.Exception.SException != null)
				throw Thread.Exception.SException;
			throw new BrabevexUnknownException(Thread);
		}

		#endregion

		#region objects

		/// <summary>
		/// Builds the form's objects set: the object tree of the form's entity as the server
		/// describes it, with a column for every field the entity lacks.
		/// </summary>
		protected internal void MountObjSet(ref DataSet objSet, ref DataSet typeSet)
		{
			if (objSet == null)
			{
				DataSet adPars = brabevexActivationInfo == null ? null : brabevexActivationInfo.AdPars;
				string[] pvdInfo = FormProvider(brabevexActivationInfo).ToStringArray(true);
				DataSet retSet;
				if (Thread.Session.Application.UseRemoteServerTiers)
				{
					Brabevex.Client.localhost.BrabevexSBroker broker = BrabevexRequestBroker.GetWsSProvider(Thread);
					retSet = BrabevexCompressionBroker.UnZipDataSet(broker.MountObjectTree(ObjInfo(), pvdInfo, BrabevexCompressionBroker.ZipDataSet(adPars), Thread.Session.Passivate()));
					broker.Dispose();
				}
				else
				{
					IBrabevexBoundaryBroker broker = BrabevexRequestBroker.GetFormEventBroker(Thread);
					retSet = broker.MountObjectTree(ObjInfo(), pvdInfo, adPars);
					broker.Dispose();
				}
				retSet = Thread.Session.Activate(retSet);
				if (!Thread.NoExceptionsInReturnedInfo(retSet, true, true))
					ThrowServerException();
				if (typeSet == null)
					typeSet = new DataSet("BrabevexTypeSet");
				BrabevexDataSet.RefineSet(ref retSet, ref typeSet, Thread);
				objSet = retSet;
			}
			if (objSet.Tables.Contains(brabevexObjs.ObjectType.TableName))
				AddComponColumns(objSet.Tables[brabevexObjs.ObjectType.TableName]);
		}

		/// <summary>Mounts the objects set when missing, (re)binds the collection to it and gives custom lists their type tables.</summary>
		protected internal void MountObjTable(bool createIfMissing)
		{
			DataSet objSet = brabevexObjs.BrabevexObjectsSet;
			if (objSet == null || createIfMissing)
			{
				DataSet typeSet = brabevexObjs.ObjectType.BrabevexTypeSet;
				objSet = null;
				MountObjSet(ref objSet, ref typeSet);
				brabevexObjs.ObjectType.BrabevexTypeSet = typeSet;
				brabevexObjs.BrabevexObjectsSet = objSet;
				foreach (BrabevexAppObject appCompon in brabevexAppCompons)
					if (appCompon.Custom)
						appCompon.PrepareCustomTypeTable();
			}
		}

		/// <summary>
		/// Reads the objects the filters select into objSet: loadType 0 loads the objects for
		/// editing, 2 for listing; topLimit and bookmark page the answer.
		/// </summary>
		protected internal void LoadObjectsFromServer(DataSet filterSet, string[] sorts, int loadType, bool useLog, int topLimit,
			bool useLike, short bookmark, string objectName, BrabevexHashTable typeList, DataRow currentRow,
			ref DataSet objSet, bool replaceSet, ref DataSet typeSet)
		{
			if (currentRow != null && currentRow.RowState == DataRowState.Detached)
				currentRow = null;
			string[] objInfo = ObjInfo();
			objInfo[0] = objectName;
			string[] pvdInfo = FormProvider(brabevexActivationInfo).ToStringArray(true);
			string[] filterInfo = new string[] { (loadType == 0).ToString(), Convert.ToString(topLimit), useLike.ToString(), Convert.ToString(bookmark) };
			string[] sortBy = MountSorts(sorts);
			DataSet adPars = brabevexActivationInfo.AdPars;
			DataSet retSet;
			if (Thread.Session.Application.UseRemoteServerTiers)
			{
				Brabevex.Client.localhost.BrabevexSBroker broker = BrabevexRequestBroker.GetWsSProvider(Thread);
				retSet = BrabevexCompressionBroker.UnZipDataSet(broker.FillObjectTree(BrabevexCompressionBroker.ZipDataSet(filterSet), sortBy, filterInfo,
					objInfo, pvdInfo, typeList.ToString(), BrabevexCompressionBroker.ZipDataSet(adPars), Thread.Session.Passivate()));
				broker.Dispose();
			}
			else
			{
				IBrabevexBoundaryBroker broker = BrabevexRequestBroker.GetFormEventBroker(Thread);
				retSet = broker.FillObjectTree(filterSet, sortBy, filterInfo, objInfo, pvdInfo, typeList.ToString(), adPars);
				broker.Dispose();
			}
			retSet = Thread.Session.Activate(retSet);
			if (!Thread.NoExceptionsInReturnedInfo(retSet, true, true))
				ThrowServerException();
			if (typeSet == null)
				typeSet = new DataSet("BrabevexTypeSet");
			BrabevexDataSet.RefineSet(ref retSet, ref typeSet, Thread);
			if (objSet != null && objSet != retSet)
				objSet.Dispose();
			objSet = retSet;
			if (objSet.Tables.Contains(brabevexObjs.ObjectType.TableName))
				AddComponColumns(objSet.Tables[brabevexObjs.ObjectType.TableName]);
		}

		/// <summary>Adds a column for each field, and each column of a selection grid (listing this table), whose source the objects table lacks.</summary>
		internal void AddComponColumns(DataTable table)
		{
			ArrayList compons = new ArrayList(brabevexCompons.Values);
			foreach (BrabevexGrid grid in brabevexCompoundCompons.Values)
				if (grid.GridType == BrabevexGrid.GRID_TYPE.SELECTION)
					compons.AddRange(grid.Compons.Values);
			foreach (object compon in compons)
			{
				BrabevexEditableComponent field = compon as BrabevexEditableComponent;
				if (field != null && field.SourceName.Length > 0 && !table.Columns.Contains(field.SourceName))
					BrabevexDataTable.AddDataCol(field.SourceName, field.SourceName, false, false, "", false, table);
			}
		}

		/// <summary>Sort columns as the server takes them: "Column" or "Column DESC" (the menu marks descending with " (D)").</summary>
		private static string[] MountSorts(string[] sorts)
		{
			if (sorts == null)
				return new string[0];
			string[] sortBy = new string[sorts.Length];
			for (int i = 0; i < sorts.Length; i++)
			{
				string sort = Convert.ToString(sorts[i]).Trim();
				if (sort.EndsWith("(D)"))
					sort = sort.Substring(0, sort.Length - 3).Trim() + " DESC";
				sortBy[i] = sort;
			}
			return sortBy;
		}

		#endregion

		#region fields

		/// <summary>
		/// Commits the values the fields wrote to the current object; with validate, the required
		/// fields of an inserted or edited object must hold a value.
		/// </summary>
		public void CompleteObject(bool validate)
		{
			if (brabevexObjs == null || brabevexObjs.CurrentObject == null || brabevexObjs.CurrentObject.BrabevexRowView == null
				|| brabevexObjs.CurrentObject.BrabevexRowView.Row.RowState == DataRowState.Detached && !brabevexObjs.CurrentObject.BrabevexRowView.IsNew)
				return;
			TELOSOBJECT_EVENT_TYPE rowEvent;
			brabevexObjs.CurrentObject.Complete(out rowEvent);
			// An advanced search's criteria row joins its table, where AdRecoverObjects reads the filter from.
			if (rowEvent == TELOSOBJECT_EVENT_TYPE.ADSEARCH && brabevexObjs.CurrentObject.BrabevexRowView.IsNew)
				brabevexObjs.CurrentObject.BrabevexRowView.EndEdit();
			if (validate && brabevexTp != BRABEVEX_FORM_TYPE.SEARCH)
				brabevexObjs.CurrentObject.Validate(rowEvent, this);
			if (brabevexTp == BRABEVEX_FORM_TYPE.SEARCH)
				LogRanges(brabevexObjs.CurrentObject.BrabevexRowView.Row);
		}

		/// <summary>
		/// A search's range (fields sharing a source: a period's first and last day) is logged under each field's name, a column
		/// of the criteria, in place of the shared source, where the log keeps only the field left last: the filter then holds
		/// every bound typed, each named by its field (the server reads DataAberturaInicial as DataAbertura from that day on).
		/// </summary>
		private void LogRanges(DataRow row)
		{
			BrabevexHashTable log = BrabevexDataRow.GetLog(row);
			BrabevexHashTable logDef = BrabevexDataRow.GetLd(row);
			if (log == null || logDef == null)
				return;
			Hashtable sources = new Hashtable();
			foreach (BrabevexField field in Fields())
				if (field.SourceName.Length > 0)
					sources[field.SourceName] = sources.Contains(field.SourceName);
			foreach (BrabevexField field in Fields())
			{
				if (field.SourceName.Length == 0 || !(bool)sources[field.SourceName])
					continue;
				log.Remove(field.SourceName);
				logDef.Remove(field.SourceName);
				if (Convert.ToString(field.brabevexValuePK).Length == 0)
				{
					log.Remove(field.Name);
					continue;
				}
				BrabevexDataTable.AddDataCol(field.Name, field.Label, false, false, "", false, row.Table);
				log[field.Name] = field.brabevexValuePK;
				BrabevexRowLogDef.SetItem(field.Name, field.Name, field.Label, logDef);
			}
		}

		private IEnumerable Fields()
		{
			ArrayList fields = new ArrayList();
			foreach (object compon in brabevexCompons.Values)
				if (compon is BrabevexField)
					fields.Add(compon);
			return fields;
		}

		/// <summary>Enables the fields that may be edited (the filtered ones stay as they are).</summary>
		public void EnableCompons(bool fillValues)
		{
			EnableAtomicCompons();
			foreach (BrabevexGrid grid in brabevexCompoundCompons.Values)
				grid.Enable(TELOSOBJECT_EVENT_TYPE.NEW);
		}

		public void EnableCompons(TELOSOBJECT_EVENT_TYPE objEvent, bool fillValues)
		{
			EnableAtomicCompons();
			foreach (BrabevexGrid grid in brabevexCompoundCompons.Values)
				grid.Enable(objEvent);
		}

		/// <summary>Run-time state only: a field disabled at design time stays disabled (Enabled would change that state).</summary>
		public void EnableAtomicCompons()
		{
			foreach (BrabevexField field in Fields())
				if (!field.Filtered)
				{
					if (field.CanChangeEnabled)
					{
						field.brabevexEnabled = true;
						field.Enable();
					}
					field.Paint();
				}
		}

		public void DisableAtomicCompons()
		{
			foreach (BrabevexField field in Fields())
			{
				if (!field.Filtered)
				{
					field.brabevexEnabled = false;
					field.Disable();
				}
				field.Paint();
			}
		}

		public void DisableCompoundCompons(TELOSOBJECT_EVENT_TYPE parentEvent)
		{
			foreach (BrabevexGrid grid in brabevexCompoundCompons.Values)
				grid.Enable(parentEvent);
		}

		/// <summary>Clears the fields (not the filtered ones) and the grids, with clearGrids undoing the grids' rows first (their UndoHandler).</summary>
		public void ClearCompons(bool clearGrids)
		{
			foreach (BrabevexField field in Fields())
				if (!field.Filtered)
				{
					field.Clear();
					field.Paint();
				}
			foreach (BrabevexGrid grid in brabevexCompoundCompons.Values)
				grid.Clear(clearGrids);
		}

		/// <summary>Clears the fields and starts a new (empty) object.</summary>
		protected internal void ClearCompons_Click()
		{
			ClearCompons(true);
			if (brabevexObjs.BrabevexObjectsSet != null)
			{
				brabevexObjs.BrabevexObjectsSet.Clear();
				brabevexObjs.BrabevexObjectsSet = brabevexObjs.BrabevexObjectsSet;
				brabevexObjs.CreateNew();
			}
			FillDefaultValues();
			EnableCompons(true);
			if (brabevexFirstFieldCompon != null)
				brabevexFirstFieldCompon.Focus();
		}

		/// <summary>Runs the fill handlers of the fields that fill themselves.</summary>
		public void FillAutomaticCompons(DataRow objRow)
		{
			foreach (BrabevexField field in brabevexAutomaticCompons.Values)
				if (field.FillHandler != null)
					field.FillHandler();
		}

		/// <summary>Refills the fields that depend on others (those with their own fill handler).</summary>
		public void FillAffectedCompons()
		{
			FillAutomaticCompons(null);
		}

		public void FillCompoundCompons(TELOSOBJECT_EVENT_TYPE objEvent, bool refreshing, ref bool autoModify)
		{
			FillCompoundCompons(objEvent, refreshing, false, ref autoModify);
		}

		/// <summary>Fills the grids for the parent's event; autoModify tells whether a grid changed rows by itself.</summary>
		public void FillCompoundCompons(TELOSOBJECT_EVENT_TYPE objEvent, bool refreshing, bool forceNew, ref bool autoModify)
		{
			foreach (BrabevexGrid grid in brabevexCompoundCompons.Values)
			{
				bool modified = false;
				if (grid.FillHandler != null)
					grid.FillHandler(refreshing, ref modified);
				grid.Enable(forceNew ? TELOSOBJECT_EVENT_TYPE.NEW : objEvent);
				autoModify = autoModify || modified;
			}
		}

		public virtual void FillDefaultValues()
		{
			foreach (BrabevexField field in Fields())
				if (!(field.Filtered || field.FillHandler != null))
				{
					field.FillDefaultValue();
					field.Paint();
				}
		}

		public void FillObjectPre(bool refreshing)
		{
			Cursor.Current = Cursors.WaitCursor;
		}

		public void FillObjectPos(bool refreshing)
		{
			Cursor.Current = Cursors.Default;
		}

		/// <summary>Fills the value of field name from the current object.</summary>
		public object GetFieldValue(string name)
		{
			BrabevexEditableComponent field = brabevexCompons[name] as BrabevexEditableComponent;
			return field == null ? null : field.PKValue;
		}

		#endregion

		#region footer, help, audit

		public void ShowFooterMsg()
		{
			ShowFooterMsg(Thread.Exception.Description);
		}

		public void ShowFooterMsg(string msg)
		{
			if (brabevexGenForm != null && brabevexGenForm.BrabevexFooterMsgCtrl != null)
				brabevexGenForm.BrabevexFooterMsgCtrl.Text = msg ?? "";
		}

		public void ClearFooter()
		{
			ShowFooterMsg("");
		}

		/// <summary>The documentation page of the screen (the application's url + the screen's class + the user's sufix).</summary>
		public string GetHelpUrl()
		{
			string url = Thread.Session.Application.AppUrl;
			if (url.Length > 0 && !url.EndsWith("/"))
				url += "/";
			return url + brabevexActivationInfo.ClassName + ".htm" + Thread.Presentation.Help.UrlSufix;
		}

		/// <summary>Asks the user the audit complement (reason) when the server requires one for the event.</summary>
		protected internal void GetATComplement(BRABEVEX_FORM_TYPE formType, TELOSOBJECT_EVENT_TYPE objEvent)
		{
			DataTable reasons = Thread.Presentation.ReasonATBroker.ReasonsATTable;
			if (reasons != null && reasons.Rows.Count > 0)
				Thread.Presentation.ReasonATBroker.GetComplement();
		}

		#endregion

		#region child forms and closing

		public BrabevexActivatedForm FindChildForm(string name)
		{
			return brabevexChildForms[name] as BrabevexActivatedForm;
		}

		public BrabevexActivatedForm AddChildForm(string name, IFrmBrabevex form, BrabevexActivationInfo activationInfo)
		{
			BrabevexActivatedForm actForm = new BrabevexActivatedForm(form, activationInfo);
			brabevexChildForms[name] = actForm;
			return actForm;
		}

		/// <summary>A child form: hides the close button until the given state (-1 = always) and shows the back text.</summary>
		protected internal void SetChildState(int state)
		{
			if (brabevexGenForm.BrabevexStateCtrl != null)
				brabevexGenForm.BrabevexStateCtrl.Visible = state >= 0;
		}

		/// <summary>A child form closes back to its caller (mode 2 shows "Back" on the close button).</summary>
		protected internal void SetChildClose(int mode)
		{
			if (mode == 2 && brabevexGenForm.BrabevexCloseCtrl != null)
				brabevexGenForm.BrabevexCloseCtrl.Text = Thread.Presentation.GetLocDescription("BrabevexBack.Text");
		}

		/// <summary>Lets the grids of a new or edited object take new rows.</summary>
		protected internal void SetEnabledNextButtons(bool enabled)
		{
			if (enabled)
				foreach (BrabevexGrid grid in brabevexCompoundCompons.Values)
					grid.EnableNew();
		}

		protected internal void LeaveExpansion()
		{
			if (brabevexLeaveExpansionHandler != null)
				brabevexLeaveExpansionHandler();
		}

		protected internal void ShowState_Click(object sender, EventArgs e)
		{
			if (brabevexObjs.CurrentObject.BrabevexRowView != null)
				brabevexObjs.CurrentObject.ShowUpTree();
		}

		protected internal void CallCloseHandler()
		{
			CallCloseHandler(DialogResult.OK);
		}

		protected internal void CallCloseHandler(DialogResult result)
		{
			brabevexCloseResult = result;
			try
			{
				if (brabevexCloseHandler != null)
					brabevexCloseHandler(brabevexGenForm == null ? null : brabevexGenForm.BrabevexCloseCtrl, EventArgs.Empty);
			}
			finally
			{
				brabevexCloseResult = DialogResult.OK;
			}
		}

		/// <summary>The selection of a search grid: the form returns it to its caller.</summary>
		public void ReturnResult()
		{
			CallCloseHandler(DialogResult.OK);
		}

		public virtual void RefreshObjects()
		{
			FillObjects(false);
		}

		public virtual void RefreshObject()
		{
			FillObject(true);
		}

		public virtual void FillObjects(bool forceExpand)
		{
		}

		public virtual void FillObject(bool refreshing)
		{
		}

		internal virtual void CloseObjectUpdating(bool withInteraction)
		{
		}

		/// <summary>
		/// Tells whether the form may close now and whether it is disposed on closing: a form
		/// activated to return to its caller stays alive unless its activation says otherwise.
		/// </summary>
		public virtual void ClosePre(out DialogResult result, out bool dispose)
		{
			CloseObjectUpdating(true);
			result = brabevexCloseResult;
			dispose = brabevexActivationInfo == null || brabevexActivationInfo.DisposeOnReturn;
		}

		/// <summary>Closes the screen: a dialog returns result to its caller, a window kept for its caller is hidden, another closed.</summary>
		public void Close(DialogResult result, bool dispose)
		{
			LeaveExpansion();
			if (brabevexReturnedInfo != null)
				brabevexReturnedInfo.Result = result;
			if (dispose && brabevexActivationInfo != null)
				Thread.Presentation.RemoveActivatedForm(this);
			Form form = brabevexGenForm as Form;
			if (form != null && form.Modal)
				form.DialogResult = result;
			else if (form != null && !dispose)
				form.Hide();
			else if (brabevexGenForm != null)
				brabevexGenForm.Close();
		}

		public void ClosePos()
		{
			Cursor.Current = Cursors.Default;
		}

		/// <summary>The form component of a screen.</summary>
		public static BrabevexForm GetFormCompon(IFrmBrabevex form)
		{
			if (form == null)
				return null;
			System.Reflection.PropertyInfo prop = form.GetType().GetProperty("FormCompon");
			return prop == null ? null : prop.GetValue(form, null) as BrabevexForm;
		}

		#endregion
	}
}
