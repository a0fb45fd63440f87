/*
 * Search form for payment records: the user enters Numero and AutoID as constraints, runs a
 * search, and picks, opens, creates, edits or deletes results from a list. The constructor builds
 * the WinForms controls, sizes and skins the form from the thread's presentation settings, and
 * then wraps each control in a Brabevex component. All of those components share one
 * BrabevexSearchForm as their container, and that search form and its grid component do the real
 * work. Most event handlers here just call the component's Pre, main and Pos steps in that order
 * and send any exception to the thread's error reporting. The interface members at the end pass
 * base-class controls and window operations straight through to the framework.
 */
namespace PelsaZa.SGE.Financeiro.ContasPagar.Fronteira
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;
	
	using Brabevex;
	
	
	using Brabevex.Client.Context;
	using Brabevex.Client.Presentation.Forms;
	using Brabevex.Client.Component.Atomics;
	using Brabevex.Client.Component.Compounds;
	using Brabevex.Client.Component.Compounds.Forms;	
	using Brabevex.Client;
	
	/// <summary>
	/// Summary description for SelPagamento.
	/// </summary>
	public class SelPagamento : FrmBrabevexSearch, IFrmBrabevexSearch, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		/// <summary>
		/// Form version identifier passed to the search form in SetComplInfo; set once in the
		/// constructor and not changed afterwards.
		/// </summary>
		private string FORM_VERSION;
		private System.ComponentModel.Container components;
		private System.Resources.ResourceManager resources;
		
		#region Windows Form Designer generated code
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblNumero;
		private System.Windows.Forms.TextBox cpoNumero;
		private System.Windows.Forms.Label lblAutoID;
		private System.Windows.Forms.TextBox cpoAutoID;
		private System.Windows.Forms.Button btnBrabevexClearCtrls;
		private System.Windows.Forms.Button btnBrabevexRecover;
		private System.Windows.Forms.ListView dgBrabevexObjs;
		#endregion
		
		/// <summary>
		/// Brabevex wrappers around the constraint text boxes, the grid columns and the grid
		/// itself; all are created in ConfigureComponentHandler, so they stay null until the
		/// constructor finishes.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componNumero;
		private Brabevex.Client.Component.Atomics.BrabevexNum componAutoID;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgBrabevexObjsNumero;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgBrabevexObjsAutoID;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgBrabevexObjs;
		/// <summary>
		/// Owns the search lifecycle (prepare, recover, fill, close); created in the constructor
		/// before InitializeComponent and released in Dispose.
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexSearchForm componBrabevexFrm;
		
		public SelPagamento(BrabevexThreadContext thread) : base(thread)
		{
			// Form Version
			this.FORM_VERSION = "35daa4ce-222a-4fd9-b2e0-d416802ad595";
			
			this.components = null;
			// Kept so callers can read it through the Resources property.
			this.resources = new System.Resources.ResourceManager (typeof (SelPagamento));

			
			// Built from this.Thread, the cast of the base thread, so it has to exist before
			// ConfigureComponentHandler assigns it as a container.
			this.componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexSearchForm(this.Thread);
			
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Replaces any size from the designer code with the width and height configured for
			// the thread's presentation.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth,thread.Presentation.FormHeight);
			
			// Skinning runs after InitializeComponent so that the controls it styles already
			// exist.
			thread.Presentation.SetSkin((IFrmBrabevexNet)this);
			
			// Must come after InitializeComponent, because it links the Brabevex components to the
			// labels, text boxes, buttons and list that InitializeComponent creates. It also needs
			// componBrabevexFrm, which is created above.
			ConfigureComponentHandler();
		}
		
		#region "NEW and DISPOSE"
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		public override void Dispose()
		{

			// The field is set to null after disposal, so a second Dispose call skips this block
			// and does not dispose the search form twice.
			if (this.componBrabevexFrm != null)
			{
				this.componBrabevexFrm.Dispose();
				this.componBrabevexFrm = null;				
			}
			
			if( components != null )
				components.Dispose();
			
			
			
			// Base disposal runs last, after the Brabevex search form and the designer container
			// are released.
			base.Dispose();
				
				
		}
		
		/// <summary>
		/// Mounta os componentes de formulario a partir dos controles de tela para o formulario.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// The grid component is created here, before the column setup below assigns it as the
			// Container of both columns.
			this.componNumero = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componAutoID = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componDgBrabevexObjsNumero = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
			this.componDgBrabevexObjsAutoID = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
			this.componDgBrabevexObjs = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			// 
			// componNumero
			// 
			this.componNumero.Name = "Numero";
			// SourceName ties the constraint to the entity field of the same name; the matching
			// grid column at 134 uses the same name.
			this.componNumero.SourceName = "Numero";
			// Setting the search form as container makes this field one of the search constraints
			// rather than a grid cell.
			this.componNumero.Container = this.componBrabevexFrm;
			this.componNumero.LabelControl = this.lblNumero;
			this.componNumero.EKControl = this.cpoNumero;
			// These delegates point to the form's cpoNumero handlers, which simply forward to this
			// component.
			this.componNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumero_Validating);
			this.componNumero.GotFocusHandler = new System.EventHandler(this.cpoNumero_GotFocus);
			// Not required, so the search can run with this constraint left empty.
			this.componNumero.Required = false;
			// Same provider info as the Numero grid column, so constraint and column handle the
			// value alike.
			this.componNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexInteger", @"v,5", @"");
			// 
			// componAutoID
			// 
			this.componAutoID.Name = "AutoID";
			this.componAutoID.SourceName = "AutoID";
			this.componAutoID.Container = this.componBrabevexFrm;
			this.componAutoID.LabelControl = this.lblAutoID;
			this.componAutoID.EKControl = this.cpoAutoID;
			this.componAutoID.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAutoID_Validating);
			this.componAutoID.GotFocusHandler = new System.EventHandler(this.cpoAutoID_GotFocus);
			this.componAutoID.Required = false;
			// AutoNum provider with no parameters, matching the AutoID grid column at 155.
			this.componAutoID.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexAutoNum", @"", @"");
			// 
			// componDgBrabevexObjsNumero
			// 
			this.componDgBrabevexObjsNumero.Name = "Numero";
			this.componDgBrabevexObjsNumero.SourceName = "Numero";
			this.componDgBrabevexObjsNumero.Container = this.componDgBrabevexObjs;
			this.componDgBrabevexObjsNumero.Label = "Numero do pagamento";
			this.componDgBrabevexObjsNumero.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT_ALIGN;
			// Matches cpoNumero.MaxLength of 5 in InitializeComponent; if you change one, keep the
			// other in step.
			this.componDgBrabevexObjsNumero.DataLength = 5;
			this.componDgBrabevexObjsNumero.PfLength = 19;
			this.componDgBrabevexObjsNumero.PfType = 0;
			this.componDgBrabevexObjsNumero.Required = false;
			this.componDgBrabevexObjsNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexInteger", @"v,5", @"");
			// 
			// componDgBrabevexObjsAutoID
			// 
			this.componDgBrabevexObjsAutoID.Name = "AutoID";
			this.componDgBrabevexObjsAutoID.SourceName = "AutoID";
			this.componDgBrabevexObjsAutoID.Container = this.componDgBrabevexObjs;
			this.componDgBrabevexObjsAutoID.Label = "Identificador Automático";
			this.componDgBrabevexObjsAutoID.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT_ALIGN;
			// Matches cpoAutoID.MaxLength of 9; if you change one, keep the other in step.
			this.componDgBrabevexObjsAutoID.DataLength = 9;
			this.componDgBrabevexObjsAutoID.PfLength = 24;
			this.componDgBrabevexObjsAutoID.PfType = 0;
			this.componDgBrabevexObjsAutoID.Required = false;
			this.componDgBrabevexObjsAutoID.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexAutoNum", @"", @"");
			// 
			// componDgBrabevexObjs
			// 
			this.componDgBrabevexObjs.Name = "Pagamento";
			this.componDgBrabevexObjs.ObjectName = "BrabevexObjs";
			this.componDgBrabevexObjs.Container = this.componBrabevexFrm;
			this.componDgBrabevexObjs.LabelControl = null;
			this.componDgBrabevexObjs.GridControl = this.dgBrabevexObjs;
			// Grid type for choosing results; its actions are routed to the handlers assigned
			// below.
			this.componDgBrabevexObjs.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.SELECTION_GRID;
			// Expanding a row opens FrmPagamento from this same namespace.
			this.componDgBrabevexObjs.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", @"FrmPagamento", @"PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", @"FrmPagamento", @"", @"");
			// The single expand filter compares AutoID with "=", so the opened form receives the
			// expanded row's AutoID as a filter value.
			this.componDgBrabevexObjs.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("AutoID", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.VALUES, null);
			this.componDgBrabevexObjs.NewHandler = new System.EventHandler(this.dgBrabevexObjs_New_Click);
			this.componDgBrabevexObjs.EditHandler = new System.EventHandler(this.dgBrabevexObjs_Edit_Click);
			this.componDgBrabevexObjs.DeleteHandler = new System.EventHandler(this.dgBrabevexObjs_Delete_Click);
			this.componDgBrabevexObjs.ExpandHandler = new System.EventHandler(this.dgBrabevexObjs_Expand_Click);
			this.componDgBrabevexObjs.SelectHandler = new System.EventHandler(this.dgBrabevexObjs_Select_Click);
			// The fill, column and row handlers below let the grid call back into this form, which
			// then runs the grid's own Pre, main and Pos steps.
			this.componDgBrabevexObjs.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgBrabevexObjs_MountColumns);
			this.componDgBrabevexObjs.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgBrabevexObjs_Fill);
			this.componDgBrabevexObjs.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgBrabevexObjs_MountRow);
			// 
			// componBrabevexFrm
			// 
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.GridCompon = this.componDgBrabevexObjs;
			// The Search button runs the recover, and Clear resets the constraints, both through
			// the search form and not through the empty click handlers further down.
			this.componBrabevexFrm.RecoverControl =  this.btnBrabevexRecover;
			this.componBrabevexFrm.ClearComponsControl =  this.btnBrabevexClearCtrls;
			// The selection label comes from the base form, the same control that the
			// IFrmBrabevexSearch member returns.
			this.componBrabevexFrm.SelectionLblControl = base.BrabevexSelLblCtrl;
			this.componBrabevexFrm.SetComplInfo("1029", FORM_VERSION,"Pagamento", "PelsaZa.SGE.Entidade.Pagamento", false);
			// The search form calls brabevexObject_Fill to load data and btnBrabevexClose_Click
			// when it closes.
			this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
		}
		#endregion
		
		#region "Ciclo de vida do componente padrão"


		/// <summary>
		/// Passes the activation data straight to the search form; ActivationInfo, which the grid
		/// handlers read later, is expected to be available only after this call.
		/// </summary>
		public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, 
		                             IBrabevexFormComponent container,
		                             BrabevexReturnedInfo returnedInfo)
		{
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}

		
			
		/// <summary>
		/// Reruns the search form's refresh; the grid is refilled through dgBrabevexObjs_Fill.
		/// </summary>
		public virtual void RefreshObjects()
		{
			this.componBrabevexFrm.RefreshObjects();
		}		
				
		#endregion
		
		#region "Propriedades"
		/// <summary>
		/// Exposes the shared search form so that callers can drive it directly.
		/// </summary>
		public BrabevexSearchForm FormCompon
		{
			get
			{
				return this.componBrabevexFrm;
			}
		}
		
		public new BrabevexThreadContext Thread
		{
			get
			{
				// Returns null if the base thread is not a BrabevexThreadContext, and every error
				// handler that uses Thread would then fail.
				return base.Thread as BrabevexThreadContext;
			}
		}		

		
		/// <summary>
		/// The ResourceManager built for this type in the constructor.
		/// </summary>
		public System.Resources.ResourceManager Resources 
		{
			get
			{
				return this.resources;
			}
		}
		#endregion
		
		#region "Windows Form Designer"
		
		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblNumero = new System.Windows.Forms.Label();
			this.cpoNumero = new System.Windows.Forms.TextBox();
			this.lblAutoID = new System.Windows.Forms.Label();
			this.cpoAutoID = new System.Windows.Forms.TextBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.Button();
			this.btnBrabevexRecover = new System.Windows.Forms.Button();
			this.dgBrabevexObjs = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 144);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 72);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			// 
			// lblNumero
			// 
			this.lblNumero.Name = "lblNumero";
			this.lblNumero.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNumero.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNumero.Location = new System.Drawing.Point(10, 12);
			this.lblNumero.Size = new System.Drawing.Size(172, 17);
			this.lblNumero.TabIndex = 2;
			this.lblNumero.Text = "Numero do pagamento";
			this.lblNumero.TabStop = false;
			this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoNumero
			// 
			this.cpoNumero.Name = "cpoNumero";
			this.cpoNumero.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoNumero.Location = new System.Drawing.Point(192, 12);
			this.cpoNumero.Size = new System.Drawing.Size(41, 17);
			this.cpoNumero.TabIndex = 3;
			this.cpoNumero.Text = "";
			this.brabevexTip.SetToolTip(this.cpoNumero, "Numero do pagamento");
			this.cpoNumero.TabStop = true;
			this.cpoNumero.MaxLength = 5;
			this.cpoNumero.Multiline = false;
			this.cpoNumero.WordWrap = false;
			this.cpoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblAutoID
			// 
			this.lblAutoID.Name = "lblAutoID";
			this.lblAutoID.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAutoID.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblAutoID.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAutoID.Location = new System.Drawing.Point(10, 39);
			this.lblAutoID.Size = new System.Drawing.Size(172, 17);
			this.lblAutoID.TabIndex = 4;
			this.lblAutoID.Text = "Identificador Automático";
			this.lblAutoID.TabStop = false;
			this.lblAutoID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoAutoID
			// 
			this.cpoAutoID.Name = "cpoAutoID";
			this.cpoAutoID.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoAutoID.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoAutoID.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoAutoID.Location = new System.Drawing.Point(192, 39);
			this.cpoAutoID.Size = new System.Drawing.Size(76, 17);
			this.cpoAutoID.TabIndex = 5;
			this.cpoAutoID.Text = "";
			this.brabevexTip.SetToolTip(this.cpoAutoID, "Identificador Automático");
			this.cpoAutoID.TabStop = true;
			this.cpoAutoID.MaxLength = 9;
			this.cpoAutoID.Multiline = false;
			this.cpoAutoID.WordWrap = false;
			this.cpoAutoID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblNumero,
				this.cpoNumero,
				this.lblAutoID,
				this.cpoAutoID});
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 226);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexClearCtrls.TabIndex = 6;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 4;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnBrabevexRecover
			// 
			this.btnBrabevexRecover.Name = "btnBrabevexRecover";
			this.btnBrabevexRecover.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.btnBrabevexRecover.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexRecover.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexRecover.Location = new System.Drawing.Point(715, 226);
			this.btnBrabevexRecover.Size = new System.Drawing.Size(82, 30);
			this.btnBrabevexRecover.TabIndex = 7;
			this.btnBrabevexRecover.Text = " Search  ";
			this.brabevexTip.SetToolTip(this.btnBrabevexRecover, "Search the items that match the informed constraints");
			this.btnBrabevexRecover.TabStop = true;
			this.btnBrabevexRecover.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRecover.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexRecover.ImageIndex = 5;
			this.btnBrabevexRecover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRecover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dgBrabevexObjs
			// 
			this.dgBrabevexObjs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgBrabevexObjs.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			this.dgBrabevexObjs.Location = new System.Drawing.Point(10, 266);
			this.dgBrabevexObjs.Name = "dgBrabevexObjs";
			this.dgBrabevexObjs.Size = new System.Drawing.Size(793, 328);
			this.dgBrabevexObjs.TabIndex = 8;
			this.dgBrabevexObjs.TabStop = true;
			// 
			// SelPagamento
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoBrabevexRoot,
				this.btnBrabevexClearCtrls,
				this.btnBrabevexRecover,
				this.dgBrabevexObjs});
			this.Name = "SelPagamento";
			this.Text = "Selecionar Pagamento";
			this.lblBrabevexFormName.Text = "Selecionar Pagamento";
			this.brabevexTip.SetToolTip(this, "<p></p>");
			this.ShowInTaskbar = false;
			this.AcceptButton = this.btnBrabevexRecover;
			this.ResumeLayout(false);
		}
		#endregion
				
				
		#region "Events Handler"

		public void btnBrabevexClearCtrls_Click(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Close runs in three ordered steps: ClosePre chooses the dialog result and whether to ask
		/// about saving ids, Close acts on them, and ClosePos finishes up.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.DialogResult dlgResult = System.Windows.Forms.DialogResult.None;
			bool askAboutSavingIds;
			try
			{
				
				this.componBrabevexFrm.ClosePre(out dlgResult, out askAboutSavingIds);
				this.componBrabevexFrm.Close(dlgResult, askAboutSavingIds);
				this.componBrabevexFrm.ClosePos();
				
			}
			catch (System.Exception E)
			{
				// An exception is raised as Unexpected only when no error number is already
				// recorded, so an error the framework raised keeps its own details; the recorded
				// error is then shown either way.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, E.Message, E);
				
				Thread.Presentation.ShowException();
			}
		}
		
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		}
		
		public void btnBrabevexRecover_Click(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Focus handling is delegated to the component that is bound to this text box.
		/// </summary>
		public void cpoAutoID_GotFocus(object sender, System.EventArgs e)
		{
			componAutoID.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Any exception from Validate sets e.Cancel, which keeps focus in cpoAutoID; nothing is
		/// shown from here, and the exception is dropped.
		/// </summary>
		public void cpoAutoID_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
		{
			try
		    {
				componAutoID.Validate(cpoAutoID.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoNumero_GotFocus(object sender, System.EventArgs e)
		{
			componNumero.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Same rule as for AutoID: text that fails validation cancels leaving cpoNumero.
		/// </summary>
		public void cpoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
		{
			try
		    {
				componNumero.Validate(cpoNumero.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// hasModifiedRows is cleared before the try block, so if FillPre throws the caller sees
		/// false; the line colour chosen by FillPre is passed on to Fill.
		/// </summary>
		public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			Color lineColor;
			hasModifiedRows = false;
			try
		    {
				this.componDgBrabevexObjs.FillPre(refreshing, out lineColor);
				this.componDgBrabevexObjs.Fill(refreshing, lineColor, ref hasModifiedRows);
				this.componDgBrabevexObjs.FillPos(refreshing);
			}
			catch(Exception E)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, E.Message, E);
				
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// hasAppCols starts false and is set only by MountColumns, so a failure in MountColumnsPre
		/// still leaves it false.
		/// </summary>
		public void dgBrabevexObjs_MountColumns(ref bool hasAppCols)
		{
			hasAppCols = false;
			try
		    {
				this.componDgBrabevexObjs.MountColumnsPre();
				this.componDgBrabevexObjs.MountColumns(ref hasAppCols);
				this.componDgBrabevexObjs.MountColumnsPos(); 
			}
			catch(Exception E)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, E.Message, E);

				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Returns the built row, or null if MountRowPre or MountRow throws; if only MountRowPos
		/// throws, the row has already been assigned and is still returned.
		/// </summary>
		public ListViewItem dgBrabevexObjs_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem row = null;
			Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
			Brabevex.Collections.BrabevexHashTable userRowProperties;
			modified = false;
			try
			{
				// MountRowPre supplies the event type and the per-row properties that MountRow
				// needs.
				this.componDgBrabevexObjs.MountRowPre(objRow, out eventType, out userRowProperties, ref modified);
				
				row = this.componDgBrabevexObjs.MountRow(objRow, eventType, userRowProperties, rowIndex);

				this.componDgBrabevexObjs.MountRowPos(row);
			}
			catch(Exception E)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, E.Message, E);

				Thread.Presentation.ShowException();
			}

			return row;			
		}		
		
		/// <summary>
		/// The result of DeleteObject is passed to DeleteObjectPos so the post step can react to
		/// the outcome.
		/// </summary>
		public void dgBrabevexObjs_Delete_Click(object sender, System.EventArgs e)
		{
			try
					{ 
				this.componDgBrabevexObjs.DeleteObjectPre();
				int resultDelete = this.componDgBrabevexObjs.DeleteObject();
				this.componDgBrabevexObjs.DeleteObjectPos(resultDelete);
			}
			catch(Exception E)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, E.Message, E);
				
				Thread.Presentation.ShowException();
			}
		}
		public void dgBrabevexObjs_Edit_Click(object sender, System.EventArgs e)
		{
			try
				{
				this.componDgBrabevexObjs.EditObjectPre();
			
				// In ExpandOnDoubleClick mode the action returns the selection to the caller,
				// tagged as EDIT, and no editor opens here.
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
					this.componDgBrabevexObjs.ReturnResult(Brabevex.Event.TELOSOBJECT_EVENT_TYPE.EDIT);
				else
					this.componDgBrabevexObjs.EditObject();
			
				this.componDgBrabevexObjs.EditObjectPos();
			}
			catch(Exception E)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, E.Message, E);
				
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// The wait cursor shown for the expand is reset in finally, even if the expand fails.
		/// </summary>
		public void dgBrabevexObjs_Expand_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
				{
				this.componDgBrabevexObjs.ExpandObjectPre();
			
				// When ExpandOnDoubleClick is set, the selection is returned with no event type;
				// otherwise the FrmPagamento expand configured above runs.
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
					this.componDgBrabevexObjs.ReturnResult();
				else
					this.componDgBrabevexObjs.ExpandObject();
			
				this.componDgBrabevexObjs.ExpandObjectPos();
			}
			catch(Exception E)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, E.Message, E);
				
				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		public void dgBrabevexObjs_New_Click(object sender, System.EventArgs e)
		{
			try
				{
				this.componDgBrabevexObjs.CreateNewObjectPre();
			
				// Same switch as in Edit: when ExpandOnDoubleClick is set, the result is returned
				// tagged NEW and nothing is created here.
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
					this.componDgBrabevexObjs.ReturnResult(Brabevex.Event.TELOSOBJECT_EVENT_TYPE.NEW);
				else
					this.componDgBrabevexObjs.CreateNewObject();
			
				this.componDgBrabevexObjs.CreateNewObjectPos();
			}
			catch(Exception E)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, E.Message, E);
				
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Select has no Pre or Pos step and only returns the current selection to the caller.
		/// </summary>
		public void dgBrabevexObjs_Select_Click(object sender, System.EventArgs e)
		{
			try
		    {
				this.componDgBrabevexObjs.ReturnResult();		
				 
			}
			catch(Exception E)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, E.Message, E);
				
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Registered as the search form's FillHandler, and runs FillObjectPre, FillObject and
		/// FillObjectPos in that order.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
		    {
				this.componBrabevexFrm.FillObjectPre(refreshing);
				this.componBrabevexFrm.FillObject(refreshing);
				this.componBrabevexFrm.FillObjectPos(refreshing);			
			}
			catch(Exception E)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, E.Message, E);
				
				Thread.Presentation.ShowException();
			}          
		}
		#endregion
		
		#region "IFrmBrabevexSearch Members"

		/// <summary>
		/// Explicit interface implementations from here on simply forward to the base form's
		/// members, so the framework reaches the same controls as the base class.
		/// </summary>
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexSearch.BrabevexSelLblCtrl
		{
			get
			{
				return base.BrabevexSelLblCtrl;
			}
		}

		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexSearch.BrabevexConstrLblCtrl
		{
			get
			{
				return base.BrabevexConstrLblCtrl;
			}
		}

		#endregion

		#region "IFrmBrabevex Members"

		string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
		{
			get
			{
				return base.BrabevexFormName;
			}
		}

		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get
			{
				return base.BrabevexFormLabelCtrl;
			}
		}

		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
		{
			get
			{
				return base.BrabevexActionsCtrl;
			}
		}

		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
		{
			get
			{
				return base.BrabevexDescLineCtrl;
			}
		}

		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
		{
			get
			{
				return base.BrabevexStateCtrl;
			}
		}

		/// <summary>
		/// Both accessors read and write the base property, so any value set through the interface
		/// is the one the base form uses.
		/// </summary>
		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
		{
			set
			{
				base.BrabevexAcceptCtrl = value;
			}
			get
			{
				return base.BrabevexAcceptCtrl;
			}
		}

		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
		{
			set
			{
				base.BrabevexCancelCtrl = value;
			}
			get
			{
				return base.BrabevexCancelCtrl;
			}
		}

		#endregion

		#region "IFrmBrabevexNet Members"

		/// <summary>
		/// Window operations requested through IFrmBrabevexNet map one-to-one to the base Form
		/// methods.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
		{
			base.Hide();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
		{
			base.Show();
		}

		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
		{
			return base.ShowDialog();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
		{
			base.Close();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
		{
			base.SuspendLayout();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout)
		{
			base.ResumeLayout(performLayout);
		}

		System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
		{
			set
			{
				base.StartPosition = value;
			}
			get
			{
				return base.StartPosition;
			}
		}

		System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
		{
			set
			{
				base.FormBorderStyle = value;
			}
			get
			{
				return base.FormBorderStyle;
			}
		}

		System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
		{
			set
			{
				base.Location = value;
			}
			get
			{
				return base.Location;
			}
		}

		System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
		{
			set
			{
				base.MdiParent = value;
			}
			get
			{
				return base.MdiParent;
			}
		}

		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
		{
			set
			{
				base.DialogResult = value;
			}
			get
			{
				return base.DialogResult;
			}
		}

		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get
			{
				return base.BrabevexTools1Ctrl;
			}
		}

		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get
			{
				return base.BrabevexTools2Ctrl;
			}
		}

		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get
			{
				return base.BrabevexTools3Ctrl;
			}
		}

		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get
			{
				return base.BrabevexFooterCtrl;
			}
		}

		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get
			{
				return base.BrabevexCloseCtrl;
			}
		}

		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get
			{
				return base.BrabevexHelpCtrl;
			}
		}

		System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
		{
			get
			{
				return base.BrabevexTipCtrl;
			}
		}

		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get
			{
				return base.BrabevexFooterMsgCtrl;
			}
		}

		System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get
			{
				return base.BrabevexFooterSignCtrl;
			}
		}

		/// <summary>
		/// Returns the base form's control collection and not this.Controls, which
		/// InitializeComponent fills.
		/// </summary>
		System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
		{
			get
			{
				return base.FormControls;
			}
		}

		/// <summary>
		/// Writes through this member land on base.Size, the same property the constructor sets
		/// from the presentation settings.
		/// </summary>
		System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
		{
			set
			{
				base.Size = value;
			}
			get
			{
				return base.Size;
			}
		}

		#endregion
	}
}
