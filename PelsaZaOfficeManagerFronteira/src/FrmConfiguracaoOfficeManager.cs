/*
 * Defines a data-entry form for one configuration record that holds two boolean settings, shown as
 * the checkboxes about rejecting invalid state and municipal registrations. The constructor
 * creates a BrabevexEntryForm, builds the controls, applies size and skin from the thread's
 * presentation, and then binds the checkbox components and toolbar handlers to that entry form.
 * Each toolbar action runs the entry form's Pre, main and Pos steps inside a try block; a failure
 * is recorded on the thread's exception object and displayed. Checkbox validation goes through the
 * BrabevexBoolean components. The remaining members explicitly implement the framework form
 * interfaces by returning inherited controls.
 */
using System;
using System.Drawing;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using Brabevex;					// BrabevexObject
using Brabevex.Event;				// TELOSOBJECT_EVENT_TYPE
using Brabevex.Context; 			// BrabevexContext
using Brabevex.Reflection;			// BrabevexProviderInfo
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client;

namespace PelsaZa.OfficeManager.Fronteira {
	/// <summary>
	/// Every member of the four framework interfaces is implemented explicitly near the end of the
	/// class, so those members are reachable only through an interface reference.
	/// </summary>
	public class FrmConfiguracaoOfficeManager : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet {
		// Controls
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.CheckBox cpoPermissaoIE;
		private System.Windows.Forms.CheckBox cpoPermissaoIM;

		// Components
		private BrabevexAutoNum componAutoId;
		private BrabevexBoolean componPermissaoIE;
		private BrabevexBoolean componPermissaoIM;
		private BrabevexEntryForm componBrabevexFrm;

		// Form
		private string FORM_VERSION = "cbb3a102-e108-466d-9786-7d223da3880c";

		public FrmConfiguracaoOfficeManager(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread) {
			// The field starts as null, and InitializeComponent replaces it with a new Container,
			// which Dispose later releases.
			components = null;
			// This is the manager that the Resources property returns.
			resources = new ResourceManager(typeof(FrmConfiguracaoOfficeManager));
			// The entry form must exist before ConfigureComponentHandler runs, because every
			// component's Container is set to it there. Thread here is this class's own property,
			// which casts base.Thread.
			componBrabevexFrm = new BrabevexEntryForm(Thread);
			
			// This call must come before ConfigureComponentHandler, which binds the checkbox
			// components to cpoPermissaoIE and cpoPermissaoIM. Those fields are still null until
			// InitializeComponent creates them.
			InitializeComponent();
			
			// Any size that InitializeComponent would set is overridden by the width and height
			// configured on the thread's presentation.
			Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);

			ConfigureComponentHandler();
		}

		#region Destructor
		/// <summary>
		/// componBrabevexFrm is set to null after disposal, so a second call to Dispose skips it. The
		/// designer container is not set to null, so it is disposed again on a repeated call.
		/// </summary>
		public override void Dispose() {
			if(componBrabevexFrm != null) {
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			if(components != null) {
				components.Dispose();
			}
			base.Dispose();
		}
		#endregion Destructor

		#region Component Handler
		/// <summary>
		/// Creates the field components, binds each one to the shared entry form, and then
		/// configures the entry form. That includes its key, search provider, descriptive
		/// information and the callbacks for every toolbar action.
		/// </summary>
		private void ConfigureComponentHandler() {
			// Criando Componentes
			componAutoId = new BrabevexAutoNum();
			componPermissaoIE = new BrabevexBoolean();
			componPermissaoIM = new BrabevexBoolean();

			// Criando Componente BrabevexAutoNum
			componAutoId.Name = "AutoId";
			// Name and SourceName carry the same string for every component in this method.
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Required = true;
			// The auto-number has no EKControl and is hidden, so it exists only to serve as the
			// record key and the descriptive-line element set below.
			componAutoId.Visible = false;

			// Criando Componente BrabevexBoolean
			componPermissaoIE.Name = "PermissaoIE";
			componPermissaoIE.SourceName = "PermissaoIE";
			componPermissaoIE.Container = componBrabevexFrm;
			// EKControl links the component to the checkbox that InitializeComponent created.
			componPermissaoIE.EKControl = cpoPermissaoIE;
			// The handlers are stored on the component rather than subscribed on the checkbox in
			// this class. Both handlers call back into this form's cpoPermissaoIE methods.
			componPermissaoIE.ValidatingHandler = new CancelEventHandler(this.cpoPermissaoIE_Validating);
			componPermissaoIE.GotFocusHandler = new EventHandler(this.cpoPermissaoIE_GotFocus);
			componPermissaoIE.Required = true;

			// Criando Componente BrabevexBoolean
			componPermissaoIM.Name = "PermissaoIM";
			componPermissaoIM.SourceName = "PermissaoIM";
			componPermissaoIM.Container = componBrabevexFrm;
			componPermissaoIM.EKControl = cpoPermissaoIM;
			componPermissaoIM.ValidatingHandler = new CancelEventHandler(this.cpoPermissaoIM_Validating);
			componPermissaoIM.GotFocusHandler = new EventHandler(this.cpoPermissaoIM_GotFocus);
			componPermissaoIM.Required = true;

			// The entry form keeps a back reference to this form, and the handlers below point it
			// at this form's methods.
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componAutoId;
			// Slot 0 of both arrays holds the same auto-number component, so the single hidden
			// AutoId is both the primary key and the only descriptive-line element.
			componBrabevexFrm.PKCompons[0] = componAutoId;
			// Only the third and fourth fields are filled: the namespace and the class name of the
			// search provider. The other four are empty strings.
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.OfficeManager.Fronteira", "SelConfiguracaoOfficeManager", "", "");
			componBrabevexFrm.SetComplInfo("4011", FORM_VERSION, "ConfiguracaoOfficeManager", "PelsaZa.OfficeManager.Entidade.ConfiguracaoOfficeManager", true);
			// From here on, each entry-form action is routed to the matching public method of this
			// form.
			componBrabevexFrm.NewHandler = new EventHandler(this.btnBrabevexNew_Click);
			componBrabevexFrm.UndoHandler = new EventHandler(this.btnBrabevexUndo_Click);
			componBrabevexFrm.EditHandler = new EventHandler(this.btnBrabevexEdit_Click);
			componBrabevexFrm.DeleteHandler = new EventHandler(this.btnBrabevexDelete_Click);
			componBrabevexFrm.SaveHandler = new EventHandler(this.btnBrabevexSave_Click);
			componBrabevexFrm.SearchHandler = new EventHandler(this.btnBrabevexSearch_Click);
			componBrabevexFrm.AdSearchHandler = new EventHandler(this.btnBrabevexAdSearch_Click);
			componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
			componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
			componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
		}

		/// <summary>
		/// All activation state is held by componBrabevexFrm. This form only forwards it.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
			// Nothing is stored on this form, and the container and returned info are handed over
			// unchanged.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}

		public virtual void RefreshObjects() {
			// This is a pure pass-through to the entry form.
			componBrabevexFrm.RefreshObjects();
		}

		public BrabevexEntryForm FormCompon {
			// This returns null after Dispose, because Dispose clears componBrabevexFrm.
			get { return componBrabevexFrm; }
		}

		public Brabevex.Client.Context.BrabevexThreadContext Thread {
			// This hides the base member, and the `as` cast yields null if the base thread is a
			// different context type. Every catch block in this class dereferences this property.
			get { return base.Thread as Brabevex.Client.Context.BrabevexThreadContext; }
		}

		public ResourceManager Resources {
			get { return resources; }
		}
		#endregion Component Handler

		#region Windows Form Designer generated code

		/// <summary>
		/// This field is set by the constructor, not by InitializeComponent.
		/// </summary>
		private System.Resources.ResourceManager resources;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Builds one borderless root panel that holds the two unchecked checkboxes and adds it to
		/// the form inside SuspendLayout and ResumeLayout(false). lblBrabevexFormName and
		/// brabevexTip are inherited, not declared in this class.
		/// </summary>
		private void InitializeComponent() {
			new System.Resources.ResourceManager(typeof(FrmConfiguracaoOfficeManager));
			components = new System.ComponentModel.Container();
			cpoBrabevexRoot = new System.Windows.Forms.Panel();
			cpoPermissaoIE = new System.Windows.Forms.CheckBox();
			cpoPermissaoIM = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", (float)8.25, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 512);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			// 
			// cpoPermissaoIE
			// 
			this.cpoPermissaoIE.Name = "cpoPermissaoIE";
			this.cpoPermissaoIE.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoPermissaoIE.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoPermissaoIE.Font = new System.Drawing.Font("Comic Sans MS", (float)8.25, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPermissaoIE.Location = new System.Drawing.Point(238, 232);
			this.cpoPermissaoIE.Size = new System.Drawing.Size(309, 17);
			this.cpoPermissaoIE.TabIndex = 2;
			this.cpoPermissaoIE.Text = "Não permitir Inscrição Estadual Inválida";
			this.brabevexTip.SetToolTip(this.cpoPermissaoIE, "Não permitir Inscrição Estadual Inválida");
			this.cpoPermissaoIE.TabStop = true;
			this.cpoPermissaoIE.Checked = false;
			this.cpoPermissaoIE.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoPermissaoIE.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoPermissaoIE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoPermissaoIM
			// 
			this.cpoPermissaoIM.Name = "cpoPermissaoIM";
			this.cpoPermissaoIM.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoPermissaoIM.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoPermissaoIM.Font = new System.Drawing.Font("Comic Sans MS", (float)8.25, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPermissaoIM.Location = new System.Drawing.Point(238, 269);
			this.cpoPermissaoIM.Size = new System.Drawing.Size(316, 17);
			this.cpoPermissaoIM.TabIndex = 3;
			this.cpoPermissaoIM.Text = "Não permitir Inscrição Municipal Inválida";
			this.brabevexTip.SetToolTip(this.cpoPermissaoIM, "Não permitir Inscrição Municipal Inválida");
			this.cpoPermissaoIM.TabStop = true;
			this.cpoPermissaoIM.Checked = false;
			this.cpoPermissaoIM.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoPermissaoIM.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoPermissaoIM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Components Compose
			// 
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
				cpoPermissaoIE,
				cpoPermissaoIM});
			// 
			// Forms Compose
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				cpoBrabevexRoot});
			// 
			// FrmConfiguracaoOfficeManager
			// 
			this.Name = "FrmConfiguracaoOfficeManager";
			this.Text = "Configurações do OfficeManager";
			this.lblBrabevexFormName.Text = "Configurações do OfficeManager";
			this.brabevexTip.SetToolTip(this, "Parâmetros Válidos para todo o Sistema, Independente da Empresa.");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion Windows Form Designer generated code

		#region Buttons
		/// <summary>
		/// One button serves two steps. When the entry form's current event is not Fill, it starts
		/// advanced filtering. When the event is Fill, it reads the filter result back from the
		/// advanced search form.
		/// </summary>
		public void btnBrabevexAdSearch_Click(object sender, EventArgs e) {
			try {
				// Fill is the only event value that selects the recovery branch. Every other value
				// starts a new filter.
				if(componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.Fill) {
					// Initialize Prepare Filter Method
					componBrabevexFrm.AdPrepareFiltering();
				}
				else {
					// Retrieve the Filter Object in the Advanced Search Form
					componBrabevexFrm.AdRecoverObjects();
				}
			}
			catch(Exception exp) {
				// A Number of 0 means no error is yet recorded on the thread, so the raw exception
				// is wrapped as Unexpected. A non-zero Number keeps the error that was already
				// raised. The dialog is shown in both cases.
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exp.Message, exp);
				
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e) {
			// ClosePre assigns both values, and Close then uses them to decide how to close and
			// whether to undo first.
			System.Windows.Forms.DialogResult Result = System.Windows.Forms.DialogResult.None;
			bool closeWhenUndo = false;

			try {
				// Pre procedures
				componBrabevexFrm.ClosePre(out Result, out closeWhenUndo);

				// Method
				componBrabevexFrm.Close(Result, closeWhenUndo);

				// Pos procedures
				componBrabevexFrm.ClosePos();
			}
			catch(Exception exp) {
				// This uses the same record-then-show handling as the other actions. If ClosePre
				// or Close throws, ClosePos is skipped.
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exp.Message, exp);
				
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Runs the entry form's delete sequence. If DeleteObjectPre throws, neither the deletion
		/// nor DeleteObjectPos runs.
		/// </summary>
		public void btnBrabevexDelete_Click(object sender, EventArgs e) {
			try {
				// Pre procedures
				componBrabevexFrm.DeleteObjectPre();

				// Method
				componBrabevexFrm.DeleteObject();

				// Pos procedures
				componBrabevexFrm.DeleteObjectPos();
			}
			catch(Exception exp) {
				// An error already recorded on the thread, for example by the entry form during
				// deletion, is shown instead of this exception's message.
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exp.Message, exp);
				
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Switches the current record into editing through the entry form's three steps, in order.
		/// </summary>
		public void btnBrabevexEdit_Click(object sender, EventArgs e) {
			try {
				// Pre procedures
				componBrabevexFrm.EditObjectPre();

				// Method
				componBrabevexFrm.EditObject();

				// Pos procedures
				componBrabevexFrm.EditObjectPos();
			}
			catch(Exception exp) {
				// If any step throws, the later steps are skipped, and the form stays in whatever
				// state the steps that finished left it.
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exp.Message, exp);
				
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexFirst_Click(object sender, EventArgs e) {
		}

		public void btnBrabevexHelp_Click(object sender, EventArgs e) {
		}

		public void btnBrabevexLast_Click(object sender, EventArgs e) {
		}

		/// <summary>
		/// The entry form creates the new object and fills the controls. This form only sequences
		/// the three calls.
		/// </summary>
		public void btnBrabevexNew_Click(object sender, EventArgs e) {
			try {
				// Pre procedures
				componBrabevexFrm.CreateNewObjectPre();

				// Create a New Object and Fill the Form
				componBrabevexFrm.CreateNewObject();

				// Pos procedures
				componBrabevexFrm.CreateNewObjectPos();
			}
			catch(Exception exp) {
				// This follows the same rule: wrap the exception only if the thread has no error
				// number yet, then show it.
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exp.Message, exp);
				
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexNext_Click(object sender, EventArgs e) {
		}

		public void btnBrabevexPrevious_Click(object sender, EventArgs e) {
		}

		/// <summary>
		/// The event value captured before saving is handed to SaveObjectPos, so the post step
		/// knows which event was active before the save.
		/// </summary>
		public void btnBrabevexSave_Click(object sender, EventArgs e) {
			// This default value is only a placeholder, because SaveObjectPre always assigns it
			// through the out parameter.
			TELOSOBJECT_EVENT_TYPE oldBrabevexObjectSaveEvent = default(TELOSOBJECT_EVENT_TYPE);

			try {
				// Pre procedures
				componBrabevexFrm.SaveObjectPre(out oldBrabevexObjectSaveEvent);

				// Method
				componBrabevexFrm.SaveObjectOnServer();

				// Pos Procedures
				componBrabevexFrm.SaveObjectPos(oldBrabevexObjectSaveEvent);
			}
			catch(Exception exp) {
				// If SaveObjectOnServer throws, SaveObjectPos never runs with the saved event
				// value.
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exp.Message, exp);
				
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Search has no Pre or Pos step. The entry form does the whole search in one call, using
		/// the SearchProvider set during configuration.
		/// </summary>
		public void btnBrabevexSearch_Click(object sender, EventArgs e) {
			try {
				componBrabevexFrm.SearchObject();
			}
			catch(Exception exp) {
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exp.Message, exp);
					
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexState_Click(object sender, EventArgs e) {
		}

		/// <summary>
		/// oldEvent is captured by the Pre step and passed by ref to UndoObjectEvent, which may
		/// replace it. The post step then receives the value as it stands after the undo.
		/// </summary>
		public void btnBrabevexUndo_Click(object sender, EventArgs e) {
			TELOSOBJECT_EVENT_TYPE oldEvent = default(TELOSOBJECT_EVENT_TYPE);

			try {
				// Pre procedures
				componBrabevexFrm.UndoObjectEventPre(out oldEvent);

				// Method
				componBrabevexFrm.UndoObjectEvent(ref oldEvent);

				// Pos procedures
				componBrabevexFrm.UndoObjectEventPos(oldEvent);
			}
			catch(Exception exp) {
				// A failure in any of the three undo steps is reported here, and the remaining
				// steps are skipped.
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exp.Message, exp);
				
				Thread.Presentation.ShowException();
			}
		}
		#endregion Buttons

		#region Controls Events
		public void cpoPermissaoIE_GotFocus(object sender, EventArgs e) {
			// The checkbox's own focus event is forwarded to its component.
			componPermissaoIE.GotFocus(sender, e);
		}

		/// <summary>
		/// The checkbox state goes to the component as a bool. Any exception, of any type, only
		/// cancels the Validating event, which keeps focus on the checkbox. Nothing is raised on
		/// the thread or shown here.
		/// </summary>
		public void cpoPermissaoIE_Validating(object sender, CancelEventArgs e) {
			try {
				componPermissaoIE.Validate(cpoPermissaoIE.Checked);
			}
			catch {
				e.Cancel = true;
			}
		}

		public void cpoPermissaoIM_GotFocus(object sender, EventArgs e) {
			componPermissaoIM.GotFocus(sender, e);
		}

		/// <summary>
		/// This handler behaves the same as the PermissaoIE validation, but uses the second
		/// checkbox and its component.
		/// </summary>
		public void cpoPermissaoIM_Validating(object sender, CancelEventArgs e) {
			try {
				componPermissaoIM.Validate(cpoPermissaoIM.Checked);
			}
			catch {
				e.Cancel = true;
			}
		}
		#endregion Controls Events 

		#region Brabevex Functions
		/// <summary>
		/// Brabevex Brabevex Method - Called By BrabevexEntryForm Component
		/// </summary>
		public void brabevexDescLine_Refresh() {
			try {
				string brabevexDescLine = componBrabevexFrm.GetDescLine();
				componBrabevexFrm.SetDescLine(brabevexDescLine);
			}
			catch(Exception exp) {
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exp.Message, exp);
					
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Brabevex Brabevex Method - Called By BrabevexEntryForm Component
		/// </summary>
		public void brabevexObject_Fill(bool refreshing) {
			try {
				// Pre-Procedures
				componBrabevexFrm.FillObjectPre(refreshing);

				// Method of Filling
				componBrabevexFrm.FillObject(refreshing);

				// Pos-Procedures
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch(Exception exp) {
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exp.Message, exp);

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Brabevex Brabevex Method - Called By BrabevexEntryForm Component
		/// </summary>
		public void brabevexObject_LeaveExpansion() {
		}

		/// <summary>
		/// Brabevex Brabevex Method - Called By BrabevexEntryForm Component
		/// </summary>
		public void brabevexObject_UpdateTree() {
		}
		#endregion Brabevex Functions

		#region IDataEntryForm Interface
		/// <summary>
		/// Each explicit property below returns the inherited control of the same name, which lets
		/// the framework reach the base form's buttons through the interface.
		/// </summary>
		System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexSearchCtrl {
			get { return BrabevexSearchCtrl; }
		}
		
		System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl {
			get { return BrabevexAdSearchCtrl; }
		}

		System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl {
			get { return BrabevexDeleteCtrl; }
		}
		
		System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexSaveCtrl {
			get { return BrabevexSaveCtrl; }
		}

		System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexEditCtrl {
			get { return BrabevexEditCtrl; }
		}
		#endregion IDataEntryForm Interface

		#region IFrmBrabevexData Interface
		System.Windows.Forms.Button IFrmBrabevexData.BrabevexNewCtrl {
			get { return BrabevexNewCtrl; }
		}
		
		System.Windows.Forms.Button IFrmBrabevexData.BrabevexUndoCtrl {
			get { return BrabevexUndoCtrl; }
		}

		System.Windows.Forms.Button IFrmBrabevexData.BrabevexLastCtrl {
			get { return BrabevexLastCtrl; }
		}
		
		System.Windows.Forms.Button IFrmBrabevexData.BrabevexPreviousCtrl {
			get { return BrabevexPreviousCtrl; }
		}

		System.Windows.Forms.Button IFrmBrabevexData.BrabevexNextCtrl {
			get { return BrabevexNextCtrl; }
		}
		
		System.Windows.Forms.Button IFrmBrabevexData.BrabevexFirstCtrl {
			get { return BrabevexFirstCtrl; }
		}

		System.Windows.Forms.Label IFrmBrabevexData.BrabevexNavLabelCtrl {
			get { return BrabevexNavLabelCtrl; }
		}
		
		System.Windows.Forms.Panel IFrmBrabevexData.BrabevexNavCtrl {
			get { return BrabevexNavCtrl; }
		}
		#endregion IFrmBrabevexData Interface

		#region IFrmBrabevex Interface
		System.String IFrmBrabevex.BrabevexFormName {
			get { return BrabevexFormName; }
		}

		System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl {
			get { return BrabevexFormLabelCtrl; }
		}

		System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl {
			get { return BrabevexActionsCtrl; }
		}

		System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl {
			get { return BrabevexDescLineCtrl; }
		}

		System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl {
			get { return BrabevexStateCtrl; }
		}

		/// <summary>
		/// Accept and Cancel are the only settable members in this region, and they write to the
		/// inherited properties.
		/// </summary>
		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl {
			get { return BrabevexAcceptCtrl; }
			set { BrabevexAcceptCtrl = value; }
		}

		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl {
			get { return BrabevexCancelCtrl; }
			set { BrabevexCancelCtrl = value; }
		}
		#endregion IFrmBrabevex Interface

		#region IFrmBrabevexNet Interface
		/// <summary>
		/// These explicit members forward directly to the standard Form methods and properties of
		/// this instance.
		/// </summary>
		void IFrmBrabevexNet.Hide() {
			this.Hide();
		}

		void IFrmBrabevexNet.Show() {
			this.Show();
		}

		System.Windows.Forms.DialogResult IFrmBrabevexNet.ShowDialog()  {
			// This returns the modal result, which is the same value that the DialogResult
			// property below exposes.
			return this.ShowDialog();
		}

		void IFrmBrabevexNet.Close() {
			this.Close();
		}

		void IFrmBrabevexNet.SuspendLayout() {
			this.SuspendLayout();
		}

		void IFrmBrabevexNet.ResumeLayout(bool b) {
			this.ResumeLayout(b);
		}

		System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition {
			get { return StartPosition; }
			set { StartPosition = value; }
		}

		System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle {
			get { return FormBorderStyle; }
			set { FormBorderStyle = value; }
		}

		System.Drawing.Point IFrmBrabevexNet.Location {
			get { return Location; }
			set { Location = value; }
		}

		System.Windows.Forms.Form IFrmBrabevexNet.MdiParent {
			get { return MdiParent; }
			set { MdiParent = value; }
		}

		System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult {
			get { return this.DialogResult; }
			set { this.DialogResult = value; }
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl {
			get { return BrabevexTools1Ctrl; }
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl {
			get { return BrabevexTools2Ctrl; }
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl {
			get { return BrabevexTools3Ctrl; }
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl {
			get { return BrabevexFooterCtrl; }
		}

		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl {
			get { return BrabevexCloseCtrl; }
		}

		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl {
			get { return BrabevexHelpCtrl; }
		}

		System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl {
			get { return BrabevexTipCtrl; }
		}

		System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl {
			get { return BrabevexFooterMsgCtrl; }
		}

		System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl {
			get { return BrabevexFooterSignCtrl; }
		}

		System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls {
			// The framework receives the inherited FormControls collection, not this form's
			// Controls.
			get { return FormControls; }
		}

		System.Drawing.Size IFrmBrabevexNet.Size {
			get { return Size; }
			set { Size = value; }
		}
		#endregion IFrmBrabevexNet Interface
	}
}
