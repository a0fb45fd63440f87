/*
 * Builds a search window whose identifier box, two flag checkboxes and multi-selection grid are
 * each bound to a framework component, with the grid's columns mirroring the same three source
 * fields. The constructor creates the controls first and then the components that wrap them, so
 * later events reach the controls through componBrabevexFrm or componDgBrabevexObjs. Each grid or
 * close action is a Pre, main and Pos call sequence on one of those two components, and failures
 * are reported through the thread's exception object and presentation layer. On first activation a
 * server operation decides between searching and expanding, or starting a new object. The
 * remaining members are explicit interface implementations that forward to the inherited form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using System.Data;

using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Reflection;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Context;
using Brabevex.Collections;
using Brabevex.Event;

namespace PelsaZa.OfficeManager.Fronteira
{
	/// <summary>
	/// Search window over the office module's settings record, built on the Brabevex search form. Grid
	/// actions, field validation and close all go through componBrabevexFrm and componDgBrabevexObjs.
	/// The first time the window is activated it either opens the existing record or starts a new one.
	/// </summary>
	public class SelConfiguracaoOfficeManager : FrmBrabevexSearch, Brabevex.Client.Presentation.Forms.IFrmBrabevexSearch, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Passed as the second argument of SetComplInfo in ConfigureComponentHandler, the only
		/// place it is read.
		/// </summary>
		private const String FORM_VERSION = "5852984d-b2b0-4a23-a10b-475fa14bb109";
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblAutoId;
		private System.Windows.Forms.TextBox cpoAutoId;
		private System.Windows.Forms.CheckBox cpoPermissaoIE;
		private System.Windows.Forms.CheckBox cpoPermissaoIM;
		private System.Windows.Forms.Button btnBrabevexClearCtrls;
		private System.Windows.Forms.Button btnBrabevexRecover;
		private System.Windows.Forms.ListView dgBrabevexObjs;
		private System.ComponentModel.Container components;
		/// <summary>
		/// Editable components for the three filter fields; each wraps one control from
		/// InitializeComponent and is created in ConfigureComponentHandler, so all are null until
		/// that method runs.
		/// </summary>
		private BrabevexNum componAutoId;
		private BrabevexBoolean componPermissaoIE;
		private BrabevexBoolean componPermissaoIM;
		/// <summary>
		/// Grid column descriptors carrying the same source names as the three field components,
		/// each with componDgBrabevexObjs as its container.
		/// </summary>
		private BrabevexNumColumn componDgBrabevexObjsAutoId;
		private BrabevexBooleanColumn componDgBrabevexObjsPermissaoIE;
		private BrabevexBooleanColumn componDgBrabevexObjsPermissaoIM;
		/// <summary>
		/// Wraps the ListView dgBrabevexObjs; the grid action handlers below all delegate to it.
		/// </summary>
		private BrabevexGrid componDgBrabevexObjs;
		private ResourceManager resources;
		/// <summary>
		/// Created in the constructor before InitializeComponent and set as container of the field
		/// components and the grid; Dispose releases it and sets it to null.
		/// </summary>
		private BrabevexSearchForm componBrabevexFrm;

		/// <summary>
		/// The order of steps matters: the form component exists before InitializeComponent, and
		/// ConfigureComponentHandler runs after it because the components take references to
		/// controls that InitializeComponent creates; run earlier, they would receive null
		/// controls.
		/// </summary>
		public SelConfiguracaoOfficeManager(BrabevexThreadContext thread): base((object)thread)
		{
			this.resources = new ResourceManager(typeof(global::PelsaZa.OfficeManager.Fronteira.SelConfiguracaoOfficeManager));

			this.componBrabevexFrm = new BrabevexSearchForm(this.Thread);

			this.InitializeComponent();

			// Replaces the size set by the designer with the presentation's configured form width
			// and height.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

			thread.Presentation.SetSkin(this);

			this.ConfigureComponentHandler();
		}

		/// <summary>
		/// Releases the search-form component before the designer container and the base form;
		/// setting the field to null means a second Dispose call skips it instead of disposing it
		/// again.
		/// </summary>
		public override void Dispose()
		{
			if(componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}

			if (components != null)
			{
				components.Dispose();
			}
			base.Dispose();
		}

		/// <summary>
		/// Creates every component, ties each one to its control, source field and container,
		/// registers the handlers defined below, and hooks the Activated event last; it relies on
		/// every control from InitializeComponent already existing.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			componAutoId = new BrabevexNum();
			componPermissaoIE = new BrabevexBoolean();
			componPermissaoIM = new BrabevexBoolean();
			componDgBrabevexObjsAutoId = new BrabevexNumColumn();
			componDgBrabevexObjsPermissaoIE = new BrabevexBooleanColumn();
			componDgBrabevexObjsPermissaoIM = new BrabevexBooleanColumn();
			componDgBrabevexObjs = new BrabevexGrid();

			// Name and SourceName match the name used by the grid column and by the expand filter,
			// so the three spellings must stay the same.
			componAutoId.Name = "AutoId";

			componAutoId.SourceName = "AutoId";

			componAutoId.Container = componBrabevexFrm;

			componAutoId.LabelControl = this.lblAutoId;

			componAutoId.EKControl = this.cpoAutoId;

			// Validation and focus events are routed back into this form's handlers, which forward
			// to the component.
			componAutoId.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoAutoId_Validating);

			componAutoId.GotFocusHandler = new System.EventHandler(cpoAutoId_GotFocus);

			// None of the three filter fields is required, so a search may run with every field
			// left at its initial value.
			componAutoId.Required = false;

			// The client-side value of the identifier comes from the framework's BrabevexAutoNum
			// primitive.
			componAutoId.ClientProviders[0] = new BrabevexProviderInfo("", @"Brabevex",@"Brabevex.Primitive", @"BrabevexAutoNum",  "",  "");

			componPermissaoIE.Name = "PermissaoIE";

			componPermissaoIE.SourceName = "PermissaoIE";

			componPermissaoIE.Container = componBrabevexFrm;

			componPermissaoIE.EKControl = this.cpoPermissaoIE;

			componPermissaoIE.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPermissaoIE_Validating);

			componPermissaoIE.GotFocusHandler = new System.EventHandler(cpoPermissaoIE_GotFocus);

			componPermissaoIE.Required = false;

			componPermissaoIM.Name = "PermissaoIM";

			componPermissaoIM.SourceName = "PermissaoIM";

			componPermissaoIM.Container = componBrabevexFrm;

			componPermissaoIM.EKControl = this.cpoPermissaoIM;

			componPermissaoIM.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPermissaoIM_Validating);

			componPermissaoIM.GotFocusHandler = new System.EventHandler(cpoPermissaoIM_GotFocus);

			componPermissaoIM.Required = false;

			// The column reuses the identifier's source name and client provider so the grid shows
			// the same field the filter box edits.
			componDgBrabevexObjsAutoId.Name = "AutoId";

			componDgBrabevexObjsAutoId.SourceName = "AutoId";

			componDgBrabevexObjsAutoId.Container = componDgBrabevexObjs;

			componDgBrabevexObjsAutoId.Label = "Identificador";

			componDgBrabevexObjsAutoId.DataAlign = global::Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;

			// DataLength 9 matches the MaxLength of 9 given to cpoAutoId in InitializeComponent.
			componDgBrabevexObjsAutoId.DataLength = 9;

			componDgBrabevexObjsAutoId.PfLength = 13;

			componDgBrabevexObjsAutoId.PfType = 0;

			componDgBrabevexObjsAutoId.Required = false;

			componDgBrabevexObjsAutoId.ClientProviders[0] = new BrabevexProviderInfo("", @"Brabevex",@"Brabevex.Primitive", @"BrabevexAutoNum",  "",  "");

			componDgBrabevexObjsPermissaoIE.Name = "PermissaoIE";

			componDgBrabevexObjsPermissaoIE.SourceName = "PermissaoIE";

			componDgBrabevexObjsPermissaoIE.Container = componDgBrabevexObjs;

			// The label text equals the caption and tooltip given to cpoPermissaoIE in
			// InitializeComponent.
			componDgBrabevexObjsPermissaoIE.Label = "N\u00E3o permitir Inscri\u00E7\u00E3o Estadual Inv\u00E1lida";

			componDgBrabevexObjsPermissaoIE.DataAlign = global::Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;

			componDgBrabevexObjsPermissaoIE.DataLength = 1;

			componDgBrabevexObjsPermissaoIE.PfLength = 40;

			componDgBrabevexObjsPermissaoIE.PfType = 0;

			componDgBrabevexObjsPermissaoIE.Required = false;

			componDgBrabevexObjsPermissaoIM.Name = "PermissaoIM";

			componDgBrabevexObjsPermissaoIM.SourceName = "PermissaoIM";

			componDgBrabevexObjsPermissaoIM.Container = componDgBrabevexObjs;

			componDgBrabevexObjsPermissaoIM.Label = "N\u00E3o permitir Inscri\u00E7\u00E3o Municipal Inv\u00E1lida";

			componDgBrabevexObjsPermissaoIM.DataAlign = global::Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;

			componDgBrabevexObjsPermissaoIM.DataLength = 1;

			componDgBrabevexObjsPermissaoIM.PfLength = 41;

			componDgBrabevexObjsPermissaoIM.PfType = 0;

			componDgBrabevexObjsPermissaoIM.Required = false;

			// LabelControl is null because the grid has no caption label of its own.
			componDgBrabevexObjs.Name = "ConfiguracaoOfficeManager";

			componDgBrabevexObjs.ObjectName = "BrabevexObjs";

			componDgBrabevexObjs.Container = componBrabevexFrm;

			componDgBrabevexObjs.LabelControl = null;

			componDgBrabevexObjs.GridControl = this.dgBrabevexObjs;

			// Multiple selection lets several rows be chosen at once before an action such as
			// Delete.
			componDgBrabevexObjs.GridType = global::Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.MULTIPLE_SELECTION;

			// On expand, the grid uses this provider, which names the FrmConfiguracaoOfficeManager
			// type, together with the single filter in ExpandFiltersDef[0], an equality test on
			// AutoId.
			componDgBrabevexObjs.ExpandProvider = new BrabevexProviderInfo("",@"FrmConfiguracaoOfficeManager",@"PelsaZa.OfficeManager.Fronteira", @"FrmConfiguracaoOfficeManager",  "",  "");

			componDgBrabevexObjs.ExpandFiltersDef[0] = new BrabevexFilterDef("AutoId", "", "=", BrabevexFilterDef.VALUE_TYPE.VALUE, null);

			// Each grid action maps to one handler below; Edit, Expand and New check
			// ExpandOnDoubleClick and may call ReturnResult instead of their usual action, and
			// Select always calls ReturnResult.
			componDgBrabevexObjs.NewHandler = new System.EventHandler(dgBrabevexObjs_New_Click);

			componDgBrabevexObjs.EditHandler = new System.EventHandler(dgBrabevexObjs_Edit_Click);

			componDgBrabevexObjs.DeleteHandler = new System.EventHandler(dgBrabevexObjs_Delete_Click);

			componDgBrabevexObjs.ExpandHandler = new System.EventHandler(dgBrabevexObjs_Expand_Click);

			componDgBrabevexObjs.SelectHandler = new System.EventHandler(dgBrabevexObjs_Select_Click);

			componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgBrabevexObjs_MountColumns);

			componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(dgBrabevexObjs_Fill);

			componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(dgBrabevexObjs_MountRow);

			// The search-form component is handed this form, its grid, the Search and Clear
			// buttons and the selection label.
			componBrabevexFrm.Form = this;

			componBrabevexFrm.GridCompon = componDgBrabevexObjs;

			componBrabevexFrm.RecoverControl = this.btnBrabevexRecover;

			componBrabevexFrm.ClearComponsControl = this.btnBrabevexClearCtrls;

			componBrabevexFrm.SelectionLblControl = this.BrabevexSelLblCtrl;

			// SetComplInfo receives a numeric code string, FORM_VERSION, the object name, the
			// fully qualified entity type name and a flag, all passed as they stand.
			componBrabevexFrm.SetComplInfo("4012", FORM_VERSION, "ConfiguracaoOfficeManager", "PelsaZa.OfficeManager.Entidade.ConfiguracaoOfficeManager", true);

			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);

			componBrabevexFrm.CloseHandler = new System.EventHandler(btnBrabevexClose_Click);

			// Hooked last, after every component exists, because the activation handler
			// immediately uses the grid and the search-form component.
			this.Activated += new System.EventHandler(this.SelConfiguracaoOfficeManager_Activated);

		}

		/// <summary>
		/// Forwards the activation, container and returned data unchanged to the search-form
		/// component.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}

		public virtual void RefreshObjects()
		{
			this.componBrabevexFrm.RefreshObjects();
		}

		#region Propriedades das relaes filhas

		/// <summary>
		/// Exposes the shared search-form component; the activation handler uses it to start a
		/// search through Recover_Click.
		/// </summary>
		public BrabevexSearchForm FormCompon
		{
			get { return this.componBrabevexFrm; }
		}

		#endregion

		#region Propriedades

		/// <summary>
		/// Uses an as cast, so if the base Thread is of another type this returns null rather than
		/// throwing.
		/// </summary>
		public BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}

		/// <summary>
		/// Hides the inherited Resources member with the manager built in the constructor for this
		/// type.
		/// </summary>
		public new ResourceManager Resources
		{
			get { return this.resources; }
		}

		#endregion

		#region C\u00F3digo gerado pelo Windows Form Designer

		/// <summary>
		/// Builds the panel holding the three filter controls, the Clear and Search buttons and the
		/// grid ListView at fixed pixel positions; the identifier box accepts at most 9 characters,
		/// the label background has alpha 0 so it is fully transparent, and Enter triggers Search
		/// through AcceptButton. Button images come from Thread.Presentation.ImageList, so Thread
		/// must already be set when the constructor calls this.
		/// </summary>
		private void InitializeComponent()
		{
			global::System.Resources.ResourceManager resources = new global::System.Resources.ResourceManager(typeof(global::PelsaZa.OfficeManager.Fronteira.SelConfiguracaoOfficeManager));
			this.components = new System.ComponentModel.Container ();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel ();
			this.lblAutoId = new System.Windows.Forms.Label ();
			this.cpoAutoId = new System.Windows.Forms.TextBox ();
			this.cpoPermissaoIE = new System.Windows.Forms.CheckBox ();
			this.cpoPermissaoIM = new System.Windows.Forms.CheckBox ();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.Button ();
			this.btnBrabevexRecover = new System.Windows.Forms.Button ();
			this.dgBrabevexObjs = new System.Windows.Forms.ListView ();
			this.SuspendLayout ();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb (((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb (((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Font = new System.Drawing.Font ("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point (10, 144);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size (793, 119);
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			// 
			// lblAutoId
			// 
			this.lblAutoId.Name = "lblAutoId";
			this.lblAutoId.TabIndex = 2;
			this.lblAutoId.TabStop = false;
			this.lblAutoId.Text = "Identificador";
			this.lblAutoId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAutoId.BackColor = System.Drawing.Color.FromArgb (((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblAutoId.ForeColor = System.Drawing.Color.FromArgb (((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblAutoId.Font = new System.Drawing.Font ("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAutoId.Location = new System.Drawing.Point (10, 12);
			this.lblAutoId.Size = new System.Drawing.Size (96, 17);
			// 
			// cpoAutoId
			// 
			this.cpoAutoId.Name = "cpoAutoId";
			this.cpoAutoId.TabIndex = 3;
			this.cpoAutoId.Text = "";
			this.brabevexTip.SetToolTip (this.cpoAutoId, "Identificador");
			this.cpoAutoId.TabStop = true;
			this.cpoAutoId.MaxLength = 9;
			this.cpoAutoId.Multiline = false;
			this.cpoAutoId.WordWrap = false;
			this.cpoAutoId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoAutoId.BackColor = System.Drawing.Color.FromArgb (((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoAutoId.ForeColor = System.Drawing.Color.FromArgb (((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoAutoId.Font = new System.Drawing.Font ("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoAutoId.Location = new System.Drawing.Point (116, 12);
			this.cpoAutoId.Size = new System.Drawing.Size (76, 17);
			// 
			// cpoPermissaoIE
			// 
			this.cpoPermissaoIE.Name = "cpoPermissaoIE";
			this.cpoPermissaoIE.TabIndex = 4;
			this.cpoPermissaoIE.Text = "Não permitir Inscrição Estadual Inválida";
			this.brabevexTip.SetToolTip (this.cpoPermissaoIE, "Não permitir Inscrição Estadual Inválida");
			this.cpoPermissaoIE.TabStop = true;
			this.cpoPermissaoIE.Checked = false;
			this.cpoPermissaoIE.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoPermissaoIE.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoPermissaoIE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoPermissaoIE.BackColor = System.Drawing.Color.FromArgb (((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoPermissaoIE.ForeColor = System.Drawing.Color.FromArgb (((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoPermissaoIE.Font = new System.Drawing.Font ("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPermissaoIE.Location = new System.Drawing.Point (10, 49);
			this.cpoPermissaoIE.Size = new System.Drawing.Size (309, 17);
			// 
			// cpoPermissaoIM
			// 
			this.cpoPermissaoIM.Name = "cpoPermissaoIM";
			this.cpoPermissaoIM.TabIndex = 5;
			this.cpoPermissaoIM.Text = "Não permitir Inscrição Municipal Inválida";
			this.brabevexTip.SetToolTip (this.cpoPermissaoIM, "Não permitir Inscrição Municipal Inválida");
			this.cpoPermissaoIM.TabStop = true;
			this.cpoPermissaoIM.Checked = false;
			this.cpoPermissaoIM.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoPermissaoIM.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoPermissaoIM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoPermissaoIM.BackColor = System.Drawing.Color.FromArgb (((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoPermissaoIM.ForeColor = System.Drawing.Color.FromArgb (((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoPermissaoIM.Font = new System.Drawing.Font ("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPermissaoIM.Location = new System.Drawing.Point (10, 86);
			this.cpoPermissaoIM.Size = new System.Drawing.Size (316, 17);
			this.cpoBrabevexRoot.Controls.AddRange (new System.Windows.Forms.Control[] { this.lblAutoId, this.cpoAutoId,this.cpoPermissaoIE, this.cpoPermissaoIM, });
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.TabIndex = 6;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			this.brabevexTip.SetToolTip (this.btnBrabevexClearCtrls, "Clear the informed contraints");
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 4;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb (((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb (((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font ("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point (622, 273);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size (76, 30);
			// 
			// btnBrabevexRecover
			// 
			this.btnBrabevexRecover.Name = "btnBrabevexRecover";
			this.btnBrabevexRecover.TabIndex = 7;
			this.btnBrabevexRecover.Text = " Search  ";
			this.brabevexTip.SetToolTip (this.btnBrabevexRecover, "Search the items that match the informed constraints");
			this.btnBrabevexRecover.TabStop = true;
			this.btnBrabevexRecover.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRecover.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRecover.ImageIndex = 5;
			this.btnBrabevexRecover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRecover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexRecover.BackColor = System.Drawing.Color.FromArgb (((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.btnBrabevexRecover.ForeColor = System.Drawing.Color.FromArgb (((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexRecover.Font = new System.Drawing.Font ("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexRecover.Location = new System.Drawing.Point (715, 273);
			this.btnBrabevexRecover.Size = new System.Drawing.Size (82, 30);
			// 
			// dgBrabevexObjs
			// 
			this.dgBrabevexObjs.Font = new System.Drawing.Font ("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgBrabevexObjs.BackColor = System.Drawing.Color.FromArgb (((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgBrabevexObjs.Location = new System.Drawing.Point (10, 313);
			this.dgBrabevexObjs.Name = "dgBrabevexObjs";
			this.dgBrabevexObjs.Size = new System.Drawing.Size (793, 281);
			this.dgBrabevexObjs.TabIndex = 8;
			this.dgBrabevexObjs.TabStop = true;
			// 
			// SelConfiguracaoOfficeManager
			// 
			this.Controls.AddRange (new System.Windows.Forms.Control[] {this.cpoBrabevexRoot, this.btnBrabevexClearCtrls, this.btnBrabevexRecover, this.dgBrabevexObjs,});
			this.Name = "SelConfiguracaoOfficeManager";
			this.Text = "Selecionar Configuração do OfficeManager";
			this.lblBrabevexFormName.Text = "Selecionar Configuração do OfficeManager";
			this.brabevexTip.SetToolTip (this, "Configurações do OfficeManager");
			this.ShowInTaskbar = false;
			this.AcceptButton = btnBrabevexRecover;
			this.ResumeLayout (false);
		}

		public void btnBrabevexClearCtrls_Click(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// ClosePre supplies the dialog result and cancel flag through out parameters, so the
		/// initial values set here are always overwritten before Close uses them; ClosePos runs
		/// only if Close does not throw.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.DialogResult dialogResult = new DialogResult();

			bool cancel = false;

			try
			{
				componBrabevexFrm.ClosePre(out dialogResult, out cancel);

				componBrabevexFrm.Close(dialogResult, cancel);

				componBrabevexFrm.ClosePos();

			}
			catch (System.Exception exception)
			{
				// A nonzero Number means an error is already recorded, so it is left as is and
				// shown; only when Number is zero is the caught exception first raised as
				// ErrorCode.Unexpected. Every handler below repeats this pattern.
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}

				this.Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{

		}

		public void btnBrabevexRecover_Click(object sender, System.EventArgs e)
		{

		}

		public void cpoAutoId_GotFocus(object sender, System.EventArgs e)
		{
			componAutoId.GotFocus(sender, e);
		}

		/// <summary>
		/// Any exception from Validate is swallowed and turned into e.Cancel, which under Windows
		/// Forms keeps focus on the text box; the raw text is passed, so any parsing happens inside
		/// the component.
		/// </summary>
		public void cpoAutoId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componAutoId.Validate(this.cpoAutoId.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPermissaoIE_GotFocus(object sender, System.EventArgs e)
		{
			componPermissaoIE.GotFocus(sender, e);
		}

		/// <summary>
		/// Same rule as the identifier box, but the component receives the Checked flag rather than
		/// text.
		/// </summary>
		public void cpoPermissaoIE_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componPermissaoIE.Validate(this.cpoPermissaoIE.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPermissaoIM_GotFocus(object sender, System.EventArgs e)
		{
			componPermissaoIM.GotFocus(sender, e);
		}

		public void cpoPermissaoIM_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componPermissaoIM.Validate(this.cpoPermissaoIM.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// FillPre picks the row colour that Fill then applies; hasModifiedRows is passed through
		/// by reference so Fill can report changes back to the caller.
		/// </summary>
		public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			System.Drawing.Color rowColor = new System.Drawing.Color();

			try
			{
				componDgBrabevexObjs.FillPre(refreshing, out rowColor);

				componDgBrabevexObjs.Fill(refreshing, rowColor, ref hasModifiedRows);

				componDgBrabevexObjs.FillPos(refreshing);
			}
			catch (System.Exception exception)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}

				this.Thread.Presentation.ShowException();
			}
		}

		public void dgBrabevexObjs_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgBrabevexObjs.MountColumnsPre();

				componDgBrabevexObjs.MountColumns(ref hasAppCols);

				componDgBrabevexObjs.MountColumnsPos();
			}
			catch (System.Exception exception)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}

				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Returns null when MountRowPre or MountRow throws, since item is still null; if only
		/// MountRowPos throws, the already built item is returned after the error is shown.
		/// </summary>
		public System.Windows.Forms.ListViewItem dgBrabevexObjs_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
		{
			System.Windows.Forms.ListViewItem item = null;

			TELOSOBJECT_EVENT_TYPE eventType = default(TELOSOBJECT_EVENT_TYPE);

			BrabevexHashTable rowValues = null;

			try
			{
				// MountRowPre produces the event type and row values that MountRow uses to build
				// the list item.
				componDgBrabevexObjs.MountRowPre(objRow, out eventType, out rowValues, ref modified);

				item = componDgBrabevexObjs.MountRow(objRow, eventType, rowValues, rowIndex);

				componDgBrabevexObjs.MountRowPos(item);

			}
			catch (System.Exception exception)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}

				this.Thread.Presentation.ShowException();
			}

			return item;
		}

		/// <summary>
		/// The count returned by DeleteObject is handed on to DeleteObjectPos.
		/// </summary>
		public void dgBrabevexObjs_Delete_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgBrabevexObjs.DeleteObjectPre();

				int modifiedRows = componDgBrabevexObjs.DeleteObject();

				componDgBrabevexObjs.DeleteObjectPos(modifiedRows);
			}
			catch (System.Exception exception)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}

				this.Thread.Presentation.ShowException();
			}
		}

		public void dgBrabevexObjs_Edit_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgBrabevexObjs.EditObjectPre();

				// When ExpandOnDoubleClick is set in the activation info, ReturnResult is called
				// with REMOTE_UPDATE instead of EditObject.
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
				{
					componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.REMOTE_UPDATE);
				}
				else
				{
					componDgBrabevexObjs.EditObject();
				}

				componDgBrabevexObjs.EditObjectPos();
			}
			catch (System.Exception exception)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}

				this.Thread.Presentation.ShowException();
			}
		}

		public void dgBrabevexObjs_Expand_Click(object sender, System.EventArgs e)
		{
			// Set before the try and restored in finally, so the wait cursor is cleared even when
			// expansion fails.
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

			try
			{
				componDgBrabevexObjs.ExpandObjectPre();

				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
				{
					// ReturnResult is called here without an event type, unlike Edit and New.
					componDgBrabevexObjs.ReturnResult();
				}
				else
				{
					componDgBrabevexObjs.ExpandObject();
				}

				componDgBrabevexObjs.ExpandObjectPos();
			}
			catch (System.Exception exception)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}

				this.Thread.Presentation.ShowException();
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}
		}

		public void dgBrabevexObjs_New_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgBrabevexObjs.CreateNewObjectPre();

				// As in Edit, but ReturnResult receives REMOTE_INSERT; CreateNewObjectPos runs
				// after either branch.
				if(componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
				{
					componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.REMOTE_INSERT);
				}
				else
				{
					componDgBrabevexObjs.CreateNewObject();
				}
				componDgBrabevexObjs.CreateNewObjectPos();
			}
			catch (System.Exception exception)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}

				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Calls ReturnResult directly, without the ExpandOnDoubleClick check used by Edit, Expand
		/// and New.
		/// </summary>
		public void dgBrabevexObjs_Select_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgBrabevexObjs.ReturnResult();
			}
			catch (System.Exception exception)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}

				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Registered as componBrabevexFrm.FillHandler; runs the form component's Pre, main and Pos
		/// fill steps with the same refreshing flag.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				componBrabevexFrm.FillObjectPre(refreshing);

				componBrabevexFrm.FillObject(refreshing);

				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (System.Exception exception)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}

				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Runs the server operation ExisteParametro2243 and converts its single returned value
		/// with Convert.ToBoolean. It has no try or catch of its own, so failures reach the caller;
		/// in the activation handler they land in its catch block.
		/// </summary>
		public bool ExisteParametro()
		{
			Brabevex.Collections.BrabevexHashTable parameters2 = new Brabevex.Collections.BrabevexHashTable(1);

			// The table is created empty, so the operation receives no parameters.
			System.Data.DataSet dataSetRead2 = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters2);

			System.Data.DataSet dataSetReturned2 = componBrabevexFrm.ProcessOperation("ExisteParametro2243", dataSetRead2);

			bool ret2 = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSetReturned2));

			// The parameter table and request set are disposed after the result is read.
			parameters2.Dispose();
			parameters2 = null;

			dataSetRead2.Dispose();
			dataSetRead2 = null;

			return ret2;
		}

		#endregion

		/// <summary>
		/// Runs on the first activation only, so the server is queried and the record opened
		/// once. Errors from ExisteParametro are shown through the framework.
		/// </summary>
		private void SelConfiguracaoOfficeManager_Activated(object sender, EventArgs e)
		{
			// Removed before anything else, so even if the work below fails the handler does not
			// run again on later activations; removal works with a new delegate instance because
			// delegates compare equal by target and method.
			this.Activated -= new System.EventHandler(this.SelConfiguracaoOfficeManager_Activated);
			try
			{
			// When true, Recover_Click runs the search with the fields still at their designer
			// values and the grid's expand action follows; when false, the New action runs. Expand
			// and New trap their own errors, so this catch mainly receives failures from
			// ExisteParametro and Recover_Click.
			if (ExisteParametro()) {
				this.FormCompon.Recover_Click (null, null);
				this.dgBrabevexObjs_Expand_Click (sender, e);
			} else {
				this.dgBrabevexObjs_New_Click (sender, e);
			}
			}
			catch (System.Exception exception)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}

				this.Thread.Presentation.ShowException();
			}
		}



		/// <summary>
		/// Explicit interface members; inside each one, an unqualified this member such as
		/// this.Hide() binds to the inherited form member, not back to the interface
		/// implementation, so none of them recurse.
		/// </summary>
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexSearch.BrabevexSelLblCtrl
		{
			get { return this.BrabevexSelLblCtrl; }
		}

		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexSearch.BrabevexConstrLblCtrl
		{
			get { return this.BrabevexConstrLblCtrl; }
		}

		string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
		{
			get { return this.BrabevexFormName; }
		}

		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get
			{
				return this.BrabevexFormLabelCtrl;
			}
		}

		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
		{
			get
			{
				return this.BrabevexActionsCtrl;
			}
		}

		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
		{
			get
			{
				return this.BrabevexDescLineCtrl;
			}
		}

		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
		{
			get
			{
				return this.BrabevexStateCtrl;
			}
		}

		/// <summary>
		/// The setter writes through to the inherited member, so the interface and the form share
		/// one accept control.
		/// </summary>
		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
		{
			get
			{
				return this.BrabevexAcceptCtrl;
			}
			set
			{
				this.BrabevexAcceptCtrl = value;
			}
		}

		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
		{
			get
			{
				return this.BrabevexCancelCtrl;
			}
			set
			{
				this.BrabevexCancelCtrl = value;
			}
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
		{
			this.Hide();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
		{
			this.Show();
		}

		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
		{
			return this.ShowDialog();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
		{
			this.Close();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
		{
			this.SuspendLayout();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool a)
		{
			this.ResumeLayout(a);
		}

		System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
		{
			get { return this.StartPosition; }
			set { this.StartPosition = value; }
		}

		System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
		{
			get { return this.FormBorderStyle; }
			set { this.FormBorderStyle = value; }
		}

		System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
		{
			get { return this.Location; }
			set { this.Location = value; }
		}

		System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
		{
			get { return this.MdiParent; }
			set { this.MdiParent = value; }
		}

		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
		{
			get { return this.DialogResult; }
			set { this.DialogResult = value; }
		}

		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get
			{
				return this.BrabevexTools1Ctrl;
			}
		}

		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get
			{
				return this.BrabevexTools2Ctrl;
			}
		}

		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get
			{
				return this.BrabevexTools3Ctrl;
			}
		}

		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get
			{
				return this.BrabevexFooterCtrl;
			}
		}

		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get
			{
				return this.BrabevexCloseCtrl;
			}
		}

		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get
			{
				return this.BrabevexHelpCtrl;
			}
		}

		System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
		{
			get
			{
				return this.BrabevexTipCtrl;
			}
		}

		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get
			{
				return this.BrabevexFooterMsgCtrl;
			}
		}

		System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get
			{
				return this.BrabevexFooterSignCtrl;
			}
		}

		System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
		{
			get { return base.FormControls; }
		}

		/// <summary>
		/// The setter resizes the form just as the constructor does with the presentation's width
		/// and height.
		/// </summary>
		System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
		{
			get { return this.Size; }
			set { this.Size = value; }
		}

	}

}
