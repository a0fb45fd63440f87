/*
 * A data-entry form for order history records. It edits four fields (origin order, situation, a
 * text field labelled "Responsável", and a date) plus a hidden auto-number key. The constructor
 * builds the resource manager and the BrabevexEntryForm compound, then the WinForms controls, then
 * sizes and skins the form. Last, ConfigureComponentHandler creates one field component per field,
 * binds each to its controls and providers, and routes the compound's toolbar events back to this
 * form's handlers. Each handler runs the compound's Pre, action and Pos steps in order and reports
 * failures through the thread's exception object.
 */
#region Imports

using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using Brabevex;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Event;
using Brabevex.Reflection;
using Brabevex.Client;

#endregion

namespace PelsaZa.SGE.Vendas.Fronteira
{
	/// <summary>
	/// Summary description for FrmHistoricoPedido.
	/// </summary>
	public class FrmHistoricoPedido :Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry
		,IFrmBrabevexDataEntry
		,IFrmBrabevexNet
	{
		#region Constant, enum & delegates declarations...

      		/// <summary>
      		/// Passed to SetComplInfo in ConfigureComponentHandler together with the form number
      		/// and entity names, so it must stay in step with whatever the compound compares it
      		/// against.
      		/// </summary>
      		private const string FORM_VERSION = "010db784-6ff3-4bc1-aa12-bfbfc8e3447b";

		#endregion Constant, enum & delegates declarations...

		#region Variables declaration... 

		#region Declaracao de componentes ...

		/// <summary>
		/// Panel that holds every field control. InitializeComponent adds it as the only child
		/// added to the form's own Controls.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		/// <summary>
		/// Each lookup field has four controls: a caption label, an edit box, a search button and a
		/// "PF" label. ConfigureComponentHandler binds them as LabelControl, EKControl,
		/// SearchControl and PFControl.
		/// </summary>
		private System.Windows.Forms.Label lblPedidoOrigem;
		private System.Windows.Forms.TextBox cpoPedidoOrigem;
		private System.Windows.Forms.Button btnPedidoOrigem;
		private System.Windows.Forms.Label lblPedidoOrigemPF;
		private System.Windows.Forms.Label lblSituacaoApontada;
		private System.Windows.Forms.TextBox cpoSituacaoApontada;
		private System.Windows.Forms.Button btnSituacaoApontada;
		private System.Windows.Forms.Label lblSituacaoApontadaPF;
		/// <summary>
		/// The RgUs and Data fields have only a caption label and an edit box, with no search
		/// button and no PF label.
		/// </summary>
		private System.Windows.Forms.Label lblBrabevexRgUs;
		private System.Windows.Forms.TextBox cpoBrabevexRgUs;
		private System.Windows.Forms.Label lblData;
		private System.Windows.Forms.TextBox cpoData;

		#endregion (fim) Declaracao de componentes

		#region Declaracao de Tarefas ...

		/// <summary>
		/// These are created in ConfigureComponentHandler, not in InitializeComponent. componAutoId
		/// has no control of its own and serves as both the primary key and the description line
		/// component.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componPedidoOrigem;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componSituacaoApontada;
		private Brabevex.Client.Component.Atomics.BrabevexText componBrabevexRgUs;
		private Brabevex.Client.Component.Atomics.BrabevexDate componData;

		#endregion Declaracao de Tarefas

		#region Declaracao de Compounds ...

		/// <summary>
		/// Created in the constructor before InitializeComponent. Every field component points to
		/// it as its Container, and Dispose releases it.
		/// </summary>
		private BrabevexEntryForm componBrabevexFrm;

		#endregion Declaracao de Compounds

		#region Variables related to inherited form ...
		//
		// Required designer variables...
		//
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Built from this form's type in the constructor and exposed read-only through the
		/// Resources property.
		/// </summary>
		private ResourceManager resources;
		
		#endregion Variables related to inherited form ...

		#endregion od variable declaration area ......

		/// <summary>
		/// Constructor for the FrmHistoricoPedido class. 
		/// </summary>
		/// <param name="thread">The current thread context.</param>
		public FrmHistoricoPedido(BrabevexThreadContext thread): base(thread)
		{
			//
			// Required for Brabevex/UI automatic code generation...
			//
			resources = new ResourceManager(typeof(FrmHistoricoPedido));
			// Must exist before ConfigureComponentHandler runs, because every field component is
			// given it as Container. It is built from the Thread property, so the base constructor
			// must already have stored the thread context.
			componBrabevexFrm = new BrabevexEntryForm(Thread);

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Overrides the size set by the designer with the size configured in the thread's
			// presentation settings.
			Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

			// Runs after InitializeComponent, so the skin applies to controls that already exist.
			thread.Presentation.SetSkin(this);

			// Must run last. It binds components to controls made by InitializeComponent and to
			// componBrabevexFrm, and calling it earlier would hand them null controls.
			this.ConfigureComponentHandler();
		}

		/// <summary>
		/// Gets the Brabevex Form Object.
		/// </summary>
		public BrabevexEntryForm FormCompon
		{
			// Exposes the compound that owns this form's data-entry logic, so outside code can
			// reach the same instance the handlers use.
			get {return componBrabevexFrm;}
		}

		/// <summary>
		/// Gets the current thread context.
		/// </summary>
		public new BrabevexThreadContext Thread
		{
			// Hides the base property. The "as" cast yields null when the base context is not a
			// BrabevexThreadContext, and every Thread.Exception or Thread.Presentation call here
			// would then throw.
			get {return base.Thread as BrabevexThreadContext; }
		}

		/// <summary>
		/// Gets this form's resource manager.
		/// </summary>
		public ResourceManager Resources
		{
			get {return resources; }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		public override void Dispose()
		{
			// Setting the field to null after disposing means a second Dispose call skips the
			// compound instead of disposing it twice.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose ();
				componBrabevexFrm = null;
			}

			if (components != null )
				components.Dispose();
			
			// Base disposal runs last, after the compound and the designer container are released.
			base.Dispose();
		}
		
		#region Constructor and destructor related code ...

		/// <summary>
		/// Creates the field components and configures each one in the same order: identity,
		/// container, bound controls, focus and validation handlers, required flag, then client,
		/// server, search and expand providers. After that it attaches the form to the compound,
		/// sets the key and description components, and registers the toolbar handlers.
		/// </summary>
		private void ConfigureComponentHandler ()
		{
			//
			// Creating Component Classes for each BrabevexField present in this form...
			//

			componAutoId = new BrabevexAutoNum();
			// Both lookup fields use BrabevexUserObject, which is what allows them to take
			// SearchControl, PFControl and the server, search and expand providers.
			componPedidoOrigem = new BrabevexUserObject();
			componSituacaoApontada = new BrabevexUserObject();
			componBrabevexRgUs = new BrabevexText();
			componData = new BrabevexDate();

			//--|componAutoId

			componAutoId.Name = "AutoId";
			// Name and SourceName use the same string here and in every other component.
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Required = true;
			// The key is required but hidden, with no label or edit control bound, so the user
			// never types its value.
			componAutoId.Visible = false;

			//--|componPedidoOrigem

			componPedidoOrigem.Name = "PedidoOrigem";
			componPedidoOrigem.SourceName = "PedidoOrigem";
			componPedidoOrigem.Container = componBrabevexFrm;
			componPedidoOrigem.LabelControl = lblPedidoOrigem;
			componPedidoOrigem.EKControl = cpoPedidoOrigem;
			// The component gets handlers that live on this form. Those handlers call back into
			// the same component's GotFocus and Validate methods.
			componPedidoOrigem.ValidatingHandler = new System.ComponentModel.CancelEventHandler (this.cpoPedidoOrigem_Validating);
			componPedidoOrigem.GotFocusHandler = new System.EventHandler (this.cpoPedidoOrigem_GotFocus);
			componPedidoOrigem.SearchControl = btnPedidoOrigem;
			componPedidoOrigem.PFControl = lblPedidoOrigemPF;
			// Required is true for AutoId, PedidoOrigem, SituacaoApontada and Data. Only
			// BrabevexRgUs sets it to false.
			componPedidoOrigem.Required = true;

			//Client providers setup...
			componPedidoOrigem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo ("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"v,10", "");
			// PedidoOrigem is the only field with two client provider entries, at index 0 and
			// index 1. The parameter strings are passed through to the provider exactly as
			// written.
			componPedidoOrigem.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo ("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexAutoNum", @"", "");

			//Server provider setup...
			componPedidoOrigem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo ("", @"e-SGE", @"PelsaZa.SGE.Entidade", @"Pedido", @"", "");

			//Search Form provider setup...
			componPedidoOrigem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo ("", @"FrmPedido", @"PelsaZa.SGE.Vendas.Fronteira", @"SelPedido", @"", "Pedido Origem");

			//Expand Form provider setup...
			componPedidoOrigem.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo ("", @"FrmPedido", @"PelsaZa.SGE.Vendas.Fronteira", @"FrmPedido", @"", "Pedido Origem");

			//--|componSituacaoApontada

			componSituacaoApontada.Name = "SituacaoApontada";
			// Same setup as PedidoOrigem, but with a single client provider and providers that
			// point at the situation entity and its selection and edit forms.
			componSituacaoApontada.SourceName = "SituacaoApontada";
			componSituacaoApontada.Container = componBrabevexFrm;
			componSituacaoApontada.LabelControl = lblSituacaoApontada;
			componSituacaoApontada.EKControl = cpoSituacaoApontada;
			componSituacaoApontada.ValidatingHandler = new System.ComponentModel.CancelEventHandler (this.cpoSituacaoApontada_Validating);
			componSituacaoApontada.GotFocusHandler = new System.EventHandler (this.cpoSituacaoApontada_GotFocus);
			componSituacaoApontada.SearchControl = btnSituacaoApontada;
			componSituacaoApontada.PFControl = lblSituacaoApontadaPF;
			componSituacaoApontada.Required = true;

			//Client providers setup...
			componSituacaoApontada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo ("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"v,2", "");

			//Server provider setup...
			componSituacaoApontada.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo ("", @"e-SGE", @"PelsaZa.SGE.Entidade", @"SituacaoVenda", @"", "");

			//Search Form provider setup...
			componSituacaoApontada.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo ("", @"FrmSituacaoVenda", @"PelsaZa.SGE.Vendas.Fronteira", @"SelSituacaoVenda", @"", "Situação");

			//Expand Form provider setup...
			componSituacaoApontada.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo ("", @"FrmSituacaoVenda", @"PelsaZa.SGE.Vendas.Fronteira", @"FrmSituacaoVenda", @"", "Situação");

			//--|componBrabevexRgUs

			componBrabevexRgUs.Name = "BrabevexRgUs";
			componBrabevexRgUs.SourceName = "BrabevexRgUs";
			componBrabevexRgUs.Container = componBrabevexFrm;
			componBrabevexRgUs.LabelControl = lblBrabevexRgUs;
			componBrabevexRgUs.EKControl = cpoBrabevexRgUs;
			componBrabevexRgUs.ValidatingHandler = new System.ComponentModel.CancelEventHandler (this.cpoBrabevexRgUs_Validating);
			componBrabevexRgUs.GotFocusHandler = new System.EventHandler (this.cpoBrabevexRgUs_GotFocus);
			// The only optional field. It has no search or PF control and only a client provider.
			componBrabevexRgUs.Required = false;

			//Client providers setup...
			componBrabevexRgUs.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo ("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexString", @"V,15", "");

			//--|componData

			componData.Name = "Data";
			componData.SourceName = "Data";
			componData.Container = componBrabevexFrm;
			componData.LabelControl = lblData;
			componData.EKControl = cpoData;
			componData.ValidatingHandler = new System.ComponentModel.CancelEventHandler (this.cpoData_Validating);
			componData.GotFocusHandler = new System.EventHandler (this.cpoData_GotFocus);
			componData.Required = true;

			//Client providers setup...
			componData.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo ("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexDate", @"", "");

			// Attached only after every field component has been configured with this compound as
			// its container.
			componBrabevexFrm.Form = this;

			// The same hidden AutoId component fills slot 0 of both the description line
			// components and the primary key components.
			componBrabevexFrm.DescLineCompons[0] = componAutoId;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			// Search provider for the whole form, distinct from the per-field search providers set
			// above.
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo ("", @"", @"PelsaZa.SGE.Vendas.Fronteira", @"SelHistoricoPedido", @"", "");
			// Registers the form number, FORM_VERSION, the entity name and its full type name,
			// along with a false flag whose meaning is defined by SetComplInfo.
			componBrabevexFrm.SetComplInfo ("3951", FORM_VERSION, "HistoricoPedido", "PelsaZa.SGE.Entidade.HistoricoPedido", false);

			// Routes the compound's toolbar events to the handlers below. First, Last, Next,
			// Previous, Help and State are not routed here.
			componBrabevexFrm.NewHandler = new EventHandler (this.btnBrabevexNew_Click);
			componBrabevexFrm.UndoHandler = new EventHandler (this.btnBrabevexUndo_Click);
			componBrabevexFrm.EditHandler = new EventHandler (this.btnBrabevexEdit_Click);
			componBrabevexFrm.DeleteHandler = new EventHandler (this.btnBrabevexDelete_Click);
			componBrabevexFrm.SaveHandler = new EventHandler (this.btnBrabevexSave_Click);
			componBrabevexFrm.SearchHandler = new EventHandler (this.btnBrabevexSearch_Click);
			componBrabevexFrm.AdSearchHandler = new EventHandler (this.btnBrabevexAdSearch_Click);
			componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler (this.brabevexObject_UpdateTree);
			componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler (this.brabevexObject_LeaveExpansion);
			componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler (this.brabevexDescLine_Refresh);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler (this.brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler (this.btnBrabevexClose_Click);

		}

		/// <summary>
		/// Prepares the form to be activated and shown.
		/// </summary>
		/// <param name="activationInfo">Activation Info.</param>
		/// <param name="container">Form Container.</param>
		/// <param name="returnedInfo">Information to be returned by thens.</param>
		public virtual void Prepare (
				BrabevexActivationInfo activationInfo, 
				IBrabevexFormComponent container, 
				BrabevexReturnedInfo returnedInfo
				)
		{
			// The compound does all the preparation. The form adds nothing of its own.
			componBrabevexFrm.Prepare (activationInfo, container, returnedInfo);
		}

		/// <summary>
		/// RefreshObjects forces the form to refresh itself from formula and description information.
		/// </summary>
		public virtual void RefreshObjects ()
		{
			// Delegates to the compound, which owns the formula and description refresh.
			componBrabevexFrm.RefreshObjects ();
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
	   	private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			cpoBrabevexRoot = new System.Windows.Forms.Panel();
			lblPedidoOrigem = new System.Windows.Forms.Label();
			cpoPedidoOrigem = new System.Windows.Forms.TextBox();
			btnPedidoOrigem = new System.Windows.Forms.Button();
			lblPedidoOrigemPF = new System.Windows.Forms.Label();
			lblSituacaoApontada = new System.Windows.Forms.Label();
			cpoSituacaoApontada = new System.Windows.Forms.TextBox();
			btnSituacaoApontada = new System.Windows.Forms.Button();
			lblSituacaoApontadaPF = new System.Windows.Forms.Label();
			lblBrabevexRgUs = new System.Windows.Forms.Label();
			cpoBrabevexRgUs = new System.Windows.Forms.TextBox();
			lblData = new System.Windows.Forms.Label();
			cpoData = new System.Windows.Forms.TextBox();

			SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.BackColor = Color.FromArgb(255, 247, 243, 233);
			cpoBrabevexRoot.ForeColor = Color.FromArgb(255, 70, 130, 180);
			cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			cpoBrabevexRoot.Location = new Point(10, 122);
			cpoBrabevexRoot.Size = new Size(793, 512);
			cpoBrabevexRoot.TabIndex = 1;
			cpoBrabevexRoot.Text = "";
			cpoBrabevexRoot.TabStop = false;
			cpoBrabevexRoot.BorderStyle = BorderStyle.None;
			// 
			// lblPedidoOrigem
			// 
			lblPedidoOrigem.Name = "lblPedidoOrigem";
			lblPedidoOrigem.BackColor = Color.FromArgb(0, 255, 255, 255);
			lblPedidoOrigem.ForeColor = Color.FromArgb(255, 0, 0, 255);
			lblPedidoOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			lblPedidoOrigem.Location = new Point(173, 171);
			lblPedidoOrigem.Size = new Size(96, 17);
			lblPedidoOrigem.TabIndex = 2;
			lblPedidoOrigem.Text = "Pedido Origem";
			lblPedidoOrigem.TabStop = false;
			lblPedidoOrigem.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// cpoPedidoOrigem
			// 
			cpoPedidoOrigem.Name = "cpoPedidoOrigem";
			cpoPedidoOrigem.BackColor = Color.FromArgb(255, 255, 255, 255);
			cpoPedidoOrigem.ForeColor = Color.FromArgb(255, 0, 0, 0);
			cpoPedidoOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			cpoPedidoOrigem.Location = new Point(173, 188);
			cpoPedidoOrigem.Size = new Size(151, 17);
			cpoPedidoOrigem.TabIndex = 3;
			cpoPedidoOrigem.Text = "";
			brabevexTip.SetToolTip(this.cpoPedidoOrigem, "Pedido Origem");
			cpoPedidoOrigem.TabStop = true;
			cpoPedidoOrigem.MaxLength = 20;
			cpoPedidoOrigem.Multiline = false;
			cpoPedidoOrigem.WordWrap = false;
			cpoPedidoOrigem.TextAlign = HorizontalAlignment.Left;
			// 
			// btnPedidoOrigem
			// 
			btnPedidoOrigem.Name = "btnPedidoOrigem";
			btnPedidoOrigem.BackColor = Color.FromArgb(0, 0, 0, 0);
			btnPedidoOrigem.ForeColor = Color.FromArgb(0, 0, 0, 0);
			btnPedidoOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			btnPedidoOrigem.Location = new Point(334, 188);
			btnPedidoOrigem.Size = new Size(22, 22);
			btnPedidoOrigem.TabIndex = 4;
			btnPedidoOrigem.Text = "";
			btnPedidoOrigem.TabStop = false;
			btnPedidoOrigem.Tag = "PedidoOrigem";
			btnPedidoOrigem.FlatStyle = FlatStyle.Standard;
			btnPedidoOrigem.ImageList = Thread.Presentation.ImageList;
			btnPedidoOrigem.ImageIndex = 12;
			btnPedidoOrigem.FlatStyle = FlatStyle.Standard;
			btnPedidoOrigem.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblPedidoOrigemPF
			// 
			lblPedidoOrigemPF.Name = "lblPedidoOrigemPF";
			lblPedidoOrigemPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			lblPedidoOrigemPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			lblPedidoOrigemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			lblPedidoOrigemPF.Location = new Point(366, 188);
			lblPedidoOrigemPF.Size = new Size(254, 21);
			lblPedidoOrigemPF.TabIndex = 5;
			lblPedidoOrigemPF.Text = "";
			lblPedidoOrigemPF.TabStop = false;
			lblPedidoOrigemPF.TextAlign = ContentAlignment.MiddleLeft;
			lblPedidoOrigemPF.BorderStyle = BorderStyle.Fixed3D;
			// 
			// lblSituacaoApontada
			// 
			lblSituacaoApontada.Name = "lblSituacaoApontada";
			lblSituacaoApontada.BackColor = Color.FromArgb(0, 255, 255, 255);
			lblSituacaoApontada.ForeColor = Color.FromArgb(255, 0, 0, 255);
			lblSituacaoApontada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			lblSituacaoApontada.Location = new Point(173, 215);
			lblSituacaoApontada.Size = new Size(62, 17);
			lblSituacaoApontada.TabIndex = 6;
			lblSituacaoApontada.Text = "Situação";
			lblSituacaoApontada.TabStop = false;
			lblSituacaoApontada.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// cpoSituacaoApontada
			// 
			cpoSituacaoApontada.Name = "cpoSituacaoApontada";
			cpoSituacaoApontada.BackColor = Color.FromArgb(255, 255, 255, 255);
			cpoSituacaoApontada.ForeColor = Color.FromArgb(255, 0, 0, 0);
			cpoSituacaoApontada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			cpoSituacaoApontada.Location = new Point(173, 232);
			cpoSituacaoApontada.Size = new Size(27, 17);
			cpoSituacaoApontada.TabIndex = 7;
			cpoSituacaoApontada.Text = "";
			brabevexTip.SetToolTip(this.cpoSituacaoApontada, "Situação");
			cpoSituacaoApontada.TabStop = true;
			cpoSituacaoApontada.MaxLength = 2;
			cpoSituacaoApontada.Multiline = false;
			cpoSituacaoApontada.WordWrap = false;
			cpoSituacaoApontada.TextAlign = HorizontalAlignment.Left;
			// 
			// btnSituacaoApontada
			// 
			btnSituacaoApontada.Name = "btnSituacaoApontada";
			btnSituacaoApontada.BackColor = Color.FromArgb(0, 0, 0, 0);
			btnSituacaoApontada.ForeColor = Color.FromArgb(0, 0, 0, 0);
			btnSituacaoApontada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			btnSituacaoApontada.Location = new Point(210, 232);
			btnSituacaoApontada.Size = new Size(22, 22);
			btnSituacaoApontada.TabIndex = 8;
			btnSituacaoApontada.Text = "";
			btnSituacaoApontada.TabStop = false;
			btnSituacaoApontada.Tag = "SituacaoApontada";
			btnSituacaoApontada.FlatStyle = FlatStyle.Standard;
			btnSituacaoApontada.ImageList = Thread.Presentation.ImageList;
			btnSituacaoApontada.ImageIndex = 12;
			btnSituacaoApontada.FlatStyle = FlatStyle.Standard;
			btnSituacaoApontada.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblSituacaoApontadaPF
			// 
			lblSituacaoApontadaPF.Name = "lblSituacaoApontadaPF";
			lblSituacaoApontadaPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			lblSituacaoApontadaPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			lblSituacaoApontadaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			lblSituacaoApontadaPF.Location = new Point(242, 232);
			lblSituacaoApontadaPF.Size = new Size(213, 21);
			lblSituacaoApontadaPF.TabIndex = 9;
			lblSituacaoApontadaPF.Text = "";
			lblSituacaoApontadaPF.TabStop = false;
			lblSituacaoApontadaPF.TextAlign = ContentAlignment.MiddleLeft;
			lblSituacaoApontadaPF.BorderStyle = BorderStyle.Fixed3D;
			// 
			// lblBrabevexRgUs
			// 
			lblBrabevexRgUs.Name = "lblBrabevexRgUs";
			lblBrabevexRgUs.BackColor = Color.FromArgb(0, 255, 255, 255);
			lblBrabevexRgUs.ForeColor = Color.FromArgb(255, 70, 130, 180);
			lblBrabevexRgUs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			lblBrabevexRgUs.Location = new Point(173, 259);
			lblBrabevexRgUs.Size = new Size(82, 17);
			lblBrabevexRgUs.TabIndex = 10;
			lblBrabevexRgUs.Text = "Responsável";
			lblBrabevexRgUs.TabStop = false;
			lblBrabevexRgUs.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// cpoBrabevexRgUs
			// 
			cpoBrabevexRgUs.Name = "cpoBrabevexRgUs";
			cpoBrabevexRgUs.BackColor = Color.FromArgb(255, 255, 255, 255);
			cpoBrabevexRgUs.ForeColor = Color.FromArgb(255, 0, 0, 0);
			cpoBrabevexRgUs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			cpoBrabevexRgUs.Location = new Point(173, 276);
			cpoBrabevexRgUs.Size = new Size(117, 17);
			cpoBrabevexRgUs.TabIndex = 11;
			cpoBrabevexRgUs.Text = "";
			cpoBrabevexRgUs.TabStop = true;
			cpoBrabevexRgUs.MaxLength = 15;
			cpoBrabevexRgUs.Multiline = false;
			cpoBrabevexRgUs.WordWrap = false;
			cpoBrabevexRgUs.TextAlign = HorizontalAlignment.Left;
			// 
			// lblData
			// 
			lblData.Name = "lblData";
			lblData.BackColor = Color.FromArgb(0, 255, 255, 255);
			lblData.ForeColor = Color.FromArgb(255, 0, 0, 255);
			lblData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			lblData.Location = new Point(173, 303);
			lblData.Size = new Size(34, 17);
			lblData.TabIndex = 12;
			lblData.Text = "Data";
			lblData.TabStop = false;
			lblData.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// cpoData
			// 
			cpoData.Name = "cpoData";
			cpoData.BackColor = Color.FromArgb(255, 255, 255, 255);
			cpoData.ForeColor = Color.FromArgb(255, 0, 0, 0);
			cpoData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			cpoData.Location = new Point(173, 320);
			cpoData.Size = new Size(110, 17);
			cpoData.TabIndex = 13;
			cpoData.Text = "";
			brabevexTip.SetToolTip(this.cpoData, "Data");
			cpoData.TabStop = true;
			cpoData.MaxLength = 10;
			cpoData.Multiline = false;
			cpoData.WordWrap = false;
			cpoData.TextAlign = HorizontalAlignment.Left;

			//
			//cpoBrabevexRoot
			//
			cpoBrabevexRoot.Controls.AddRange (new System.Windows.Forms.Control [] 
			{
		lblPedidoOrigem,
		cpoPedidoOrigem,
		btnPedidoOrigem,
		lblPedidoOrigemPF,
		lblSituacaoApontada,
		cpoSituacaoApontada,
		btnSituacaoApontada,
		lblSituacaoApontadaPF,
		lblBrabevexRgUs,
		cpoBrabevexRgUs,
		lblData,
		cpoData
			});

			//
			//FrmHistoricoPedido
			//
			Controls.AddRange(new System.Windows.Forms.Control [] {this.cpoBrabevexRoot});
			this.Name = "FrmHistoricoPedido";
			this.Text = "Histórico do Pedido";
			lblBrabevexFormName.Text = "Histórico do Pedido";
			brabevexTip.SetToolTip (this, "Historicos dos Pedidos");
			ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion

		#region Control event handlers ...

		public void btnPedidoOrigem_Click(object sender, EventArgs e)
		{
		}
		public void btnSituacaoApontada_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Chooses the action from the compound's current event. During a fill event it recovers
		/// objects; in any other state it prepares advanced filtering.
		/// </summary>
		public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
		{
			try
			{
				if (componBrabevexFrm.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.EVENT_FILL)
					componBrabevexFrm.AdRecoverObjects();
				else
					componBrabevexFrm.AdPrepareFiltering ();
			}
			catch (Exception ex)
			{
				// Shared error pattern. If no error has been raised yet (Number is 0), the caught
				// exception is wrapped as Unexpected; otherwise the error the framework already
				// raised is kept. Either way it is then displayed.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise ("BrabevexCl", ErrorCode.Unexpected,
						ex.Message, ex);

				Thread.Presentation.ShowException ();
			}
		}
		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			// ClosePre fills these out parameters, and Close consumes them, so the three calls
			// must stay in this order.
			DialogResult result;
			bool closeForm;

			try
			{
				// If ClosePre or Close throws, the remaining close steps are skipped and the catch
				// shows the error.
				componBrabevexFrm.ClosePre (out result, out closeForm);
				componBrabevexFrm.Close (result, closeForm);
				componBrabevexFrm.ClosePos ();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise ("BrabevexCl", ErrorCode.Unexpected,
					ex.Message, ex);

				Thread.Presentation.ShowException ();
			}
		}
		public void btnBrabevexDelete_Click(object sender, EventArgs e)
		{
			try
			{
				// Pre, action and Pos run in sequence. An exception at any step skips the steps
				// after it.
				componBrabevexFrm.DeleteObjectPre ();
				componBrabevexFrm.DeleteObject ();
				componBrabevexFrm.DeleteObjectPos ();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise ("BrabevexCl", ErrorCode.Unexpected,
						ex.Message, ex);

				Thread.Presentation.ShowException ();
			}
		}
		public void btnBrabevexEdit_Click(object sender, EventArgs e)
		{
			try
			{
				// Same Pre, action and Pos sequence as delete, applied to editing.
				componBrabevexFrm.EditObjectPre ();
				componBrabevexFrm.EditObject ();
				componBrabevexFrm.EditObjectPos ();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
						ex.Message, ex);

				Thread.Presentation.ShowException ();
			}
		}
		public void btnBrabevexFirst_Click(object sender, EventArgs e)
		{
		}
		public void btnBrabevexHelp_Click(object sender, EventArgs e)
		{
		}
		public void btnBrabevexLast_Click(object sender, EventArgs e)
		{
		}
		public void btnBrabevexNew_Click(object sender, EventArgs e)
		{
			try
			{
				// Same three-step sequence, used to create a new object.
				componBrabevexFrm.CreateNewObjectPre ();
				componBrabevexFrm.CreateNewObject ();
				componBrabevexFrm.CreateNewObjectPos ();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
						ex.Message, ex);

				Thread.Presentation.ShowException ();
			}
		}
		public void btnBrabevexNext_Click(object sender, EventArgs e)
		{
		}
		public void btnBrabevexPrevious_Click(object sender, EventArgs e)
		{
		}
		public void btnBrabevexSave_Click(object sender, EventArgs e)
		{
			// SaveObjectPre reports which event is being saved, and that same value is handed to
			// SaveObjectPos after the server save.
			TELOSOBJECT_EVENT_TYPE eventSaved;

			try
			{
				componBrabevexFrm.SaveObjectPre (out eventSaved);
				componBrabevexFrm.SaveObjectOnServer ();
				componBrabevexFrm.SaveObjectPos (eventSaved);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
						ex.Message, ex);

				Thread.Presentation.ShowException ();
			}
		}
		public void btnBrabevexSearch_Click(object sender, EventArgs e)
		{
			try
			{
				// A single call with no Pre or Pos step, still wrapped in the shared error
				// handling.
				componBrabevexFrm.SearchObject ();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
						ex.Message, ex);

				Thread.Presentation.ShowException ();
			}
		}
		public void btnBrabevexState_Click(object sender, EventArgs e)
		{
		}
		public void btnBrabevexUndo_Click(object sender, EventArgs e)
		{
			// Passed by ref, so UndoObjectEvent may change it before UndoObjectEventPos receives
			// it.
			TELOSOBJECT_EVENT_TYPE eventUndone;

			try
			{
				componBrabevexFrm.UndoObjectEventPre (out eventUndone);
				componBrabevexFrm.UndoObjectEvent (ref eventUndone);
				componBrabevexFrm.UndoObjectEventPos (eventUndone);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
						ex.Message, ex);

				Thread.Presentation.ShowException ();
			}
		}
		public void cpoData_GotFocus(object sender, EventArgs e)
		{
			// Forwards focus to the component so the framework sees the field being entered.
			componData.GotFocus(sender, e);
		}
		public void cpoData_Validating(object sender, CancelEventArgs e) 
		{
			try
			{
				// The raw text goes to the component. Any exception sets Cancel, which in WinForms
				// keeps focus in the box. The exception is swallowed here rather than shown.
				componData.Validate(cpoData.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoPedidoOrigem_GotFocus(object sender, EventArgs e)
		{
			componPedidoOrigem.GotFocus(sender, e);
		}
		public void cpoPedidoOrigem_Validating(object sender, CancelEventArgs e) 
		{
			try
			{
				// Same rule as the date field: a Validate exception cancels leaving the lookup
				// box.
				componPedidoOrigem.Validate(cpoPedidoOrigem.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoSituacaoApontada_GotFocus(object sender, EventArgs e)
		{
			componSituacaoApontada.GotFocus(sender, e);
		}
		public void cpoSituacaoApontada_Validating(object sender, CancelEventArgs e) 
		{
			try
			{
				// Same rule: the two-character situation box keeps focus when Validate throws.
				componSituacaoApontada.Validate(cpoSituacaoApontada.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoBrabevexRgUs_GotFocus(object sender, EventArgs e)
		{
			componBrabevexRgUs.GotFocus(sender, e);
		}
		public void cpoBrabevexRgUs_Validating(object sender, CancelEventArgs e) 
		{
			try
			{
				// Same rule even though this field is optional: a Validate exception still blocks
				// leaving it.
				componBrabevexRgUs.Validate(cpoBrabevexRgUs.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		#endregion (fim) Control event handlers

		#region Brabevex event handlers ...

		public void brabevexDescLine_Refresh ()
		{
			try
			{
				// The compound builds the description line text from its description components
				// (here the AutoId) and then displays it.
				string descLine = componBrabevexFrm.GetDescLine ();
				componBrabevexFrm.SetDescLine (descLine);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
						ex.Message, ex);

				Thread.Presentation.ShowException ();
			}
		}
		public void brabevexObject_Fill (bool refreshing)
		{
			try
			{
				// The same refreshing flag goes to all three fill steps, so Pre and Pos see the
				// same mode as the fill itself.
				componBrabevexFrm.FillObjectPre (refreshing);
				componBrabevexFrm.FillObject (refreshing);
				componBrabevexFrm.FillObjectPos (refreshing);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
						ex.Message, ex);

				Thread.Presentation.ShowException ();
			}
		}
		public void brabevexObject_LeaveExpansion ()
		{
		}
		public void brabevexObject_UpdateTree ()
		{
		}
		#endregion Brabevex event handlers

		#region IFrmBrabevexDataEntry Members ...

		/// <summary>
		/// The explicit interface members below only forward to the matching members inherited from
		/// the base form, so the Brabevex framework reaches those controls through its interfaces.
		/// </summary>
		Button IFrmBrabevexDataEntry.BrabevexSearchCtrl
		{
			get {return this.BrabevexSearchCtrl;}
		}
	
		Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
		{
			get {return this.BrabevexAdSearchCtrl;}
		}
	
		Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl
		{
			get {return this.BrabevexDeleteCtrl;}
		}
	
		Button IFrmBrabevexDataEntry.BrabevexSaveCtrl
		{
			get {return this.BrabevexSaveCtrl;}
		}
	
		Button IFrmBrabevexDataEntry.BrabevexEditCtrl
		{
			get {return this.BrabevexEditCtrl;}
		}
	

		#endregion IFrmBrabevexDataEntry Members

		#region IFrmBrabevexData Members ...

		/// <summary>
		/// Same forwarding pattern, this time for the navigation and new/undo controls inherited
		/// from the base form.
		/// </summary>
		Button IFrmBrabevexData.BrabevexNewCtrl
		{
			get {return this.BrabevexNewCtrl;}
		}
	
		Button IFrmBrabevexData.BrabevexUndoCtrl
		{
			get {return this.BrabevexUndoCtrl;}
		}
	
		Button IFrmBrabevexData.BrabevexLastCtrl
		{
			get {return this.BrabevexLastCtrl;}
		}
	
		Button IFrmBrabevexData.BrabevexPreviousCtrl
		{
			get {return this.BrabevexPreviousCtrl;}
		}
	
		Button IFrmBrabevexData.BrabevexNextCtrl
		{
			get {return this.BrabevexNextCtrl;}
		}
	
		Button IFrmBrabevexData.BrabevexFirstCtrl
		{
			get {return this.BrabevexFirstCtrl;}
		}
	
		Label IFrmBrabevexData.BrabevexNavLabelCtrl
		{
			get {return this.BrabevexNavLabelCtrl;}
		}
	
		Panel IFrmBrabevexData.BrabevexNavCtrl
		{
			get {return this.BrabevexNavCtrl;}
		}
	



		#endregion IFrmBrabevexData Members

		#region IFrmBrabevex Members ...

		/// <summary>
		/// Same forwarding pattern for the form name and the shared header, action and description
		/// controls.
		/// </summary>
		string IFrmBrabevex.BrabevexFormName
		{
			get {return this.BrabevexFormName;}
		}

		Label IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get {return this.BrabevexFormLabelCtrl;}
		}

		Panel IFrmBrabevex.BrabevexActionsCtrl
		{
			get {return this.BrabevexActionsCtrl;}
		}

		Label IFrmBrabevex.BrabevexDescLineCtrl
		{
			get {return this.BrabevexDescLineCtrl;}
		}
	
		Button IFrmBrabevex.BrabevexStateCtrl
		{
			get {return this.BrabevexStateCtrl;}
		}

		/// <summary>
		/// Unlike the other members, accept and cancel also have setters, which write straight
		/// through to the base form's properties.
		/// </summary>
		IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
		{
			get {return this.BrabevexAcceptCtrl;}
			set {this.BrabevexAcceptCtrl = value;}
		}

		IButtonControl IFrmBrabevex.BrabevexCancelCtrl
		{
			get {return this.BrabevexCancelCtrl;}
			set {this.BrabevexCancelCtrl = value;}
		}
		#endregion IFrmBrabevex Members

		#region IFrmBrabevexNet Members ...

		/// <summary>
		/// Forwards to the base Form, so calls made through IFrmBrabevexNet reach the standard Windows
		/// Forms behavior.
		/// </summary>
		void IFrmBrabevexNet.Hide()
		{
			base.Hide ();
		}

		void IFrmBrabevexNet.Show()
		{
			base.Show ();
		}

		DialogResult IFrmBrabevexNet.ShowDialog()
		{
			return base.ShowDialog ();
		}

		void IFrmBrabevexNet.Close ()
		{
			base.Close ();
		}

		void IFrmBrabevexNet.SuspendLayout()
		{
			base.SuspendLayout ();
		}

		void IFrmBrabevexNet.ResumeLayout(bool performLayout)
		{
			base.ResumeLayout (performLayout);
		}

		/// <summary>
		/// From here on, each property getter and setter reads or writes the same member on the
		/// base form, with no added logic.
		/// </summary>
		FormStartPosition IFrmBrabevexNet.StartPosition 
		{ 
			get {return base.StartPosition;}
			set {base.StartPosition = value;}
		}
	
		FormBorderStyle IFrmBrabevexNet.FormBorderStyle
		{ 
			get {return base.FormBorderStyle;}
			set {base.FormBorderStyle = value;}
		}
	
		Point IFrmBrabevexNet.Location
		{
			get {return base.Location;}
			set {base.Location = value;}
		}

		Form IFrmBrabevexNet.MdiParent
		{
			get {return base.MdiParent;}
			set {base.MdiParent = value;}
		}

		DialogResult IFrmBrabevexNet.DialogResult
		{
			get {return base.DialogResult;}
			set {base.DialogResult = value;}
		}

		/// <summary>
		/// Tool, footer, close, help and tooltip controls are exposed read-only from the base form.
		/// </summary>
		Panel IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get {return base.BrabevexTools1Ctrl;}
		}

		Panel IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get {return base.BrabevexTools2Ctrl;}
		}
	
		Panel IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get {return base.BrabevexTools3Ctrl;}
		}
	
		Panel IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get {return base.BrabevexFooterCtrl;}
		}
	
		Button IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get {return base.BrabevexCloseCtrl;}
		}

		Button IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get {return base.BrabevexHelpCtrl;}
		}

		ToolTip IFrmBrabevexNet.BrabevexTipCtrl
		{
			get {return base.BrabevexTipCtrl;}
		}

		Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get {return base.BrabevexFooterMsgCtrl;}
		}

		PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get {return base.BrabevexFooterSignCtrl;}
		}

		/// <summary>
		/// Returns the base form's control collection as it stands, so changes made through it
		/// affect this form.
		/// </summary>
		Control.ControlCollection IFrmBrabevexNet.FormControls
		{
			get {return base.FormControls;}
		}

		Size IFrmBrabevexNet.Size
		{
			get {return base.Size;}
			set {base.Size = value;}
		}

		#endregion IFrmBrabevexNet Members
	}

}
