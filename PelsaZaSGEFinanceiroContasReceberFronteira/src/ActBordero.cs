/*
 * Builds a remittance batch from receivable documents on a two-tab Windows Forms screen, with each
 * text box bound to a Brabevex component that validates and holds its value. The constructor
 * creates the action form, lays out the controls, and then binds every field to a component inside
 * that form. Prepare then builds the document grid and sets the initial field states. Validating
 * an agent makes three server lookups: account check, daily rate and default portfolio. The grid's
 * New action opens a document picker and merges its result into the list, then previews the next
 * batch number. The finish link collects the AutoId of every checked row and sends the batch
 * through InsereBordero. All server calls share one pattern: named values in a hash table, a
 * parameter DataSet, ProcessOperation on the form, and a single returned value that is converted
 * to the needed type.
 */
#region Includes

using System;
using System.Data;
using System.Resources;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PelsaZa.OfficeManager.ControleCl;

using Brabevex;
using Brabevex.Reflection;
using Brabevex.Collections;
using Brabevex.Event;

using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
#endregion

namespace PelsaZa.SGE.Financeiro.ContasReceber.Fronteira
{
	/// <summary>
	/// Windows Forms screen that builds a remittance batch (borderô) from checked receivable
	/// documents and submits it through the "InsereBordero689" server operation.
	/// </summary>
	public class ActBordero : FrmBrabevexAction, IFrmBrabevexAction, IFrmBrabevex, IFrmBrabevexNet
	{
        #region Controls

        /// <summary>
        /// Holds the data tab (index 0) and the documents tab, in the order they are added in
        /// InitializeComponent. Prepare depends on that order when it disposes TabPages[0].
        /// </summary>
        private System.Windows.Forms.TabControl cpoBorderoRemessa;
        private System.Windows.Forms.TabPage cpoDadosBordero;
        private System.Windows.Forms.Label lblNumeroBordero;
        /// <summary>
        /// Shows the batch number. The number only arrives from RetornaNumeroAutomatico through
        /// componNumeroBordero.Validate, never from typing.
        /// </summary>
        private System.Windows.Forms.TextBox cpoNumeroBordero;
        private System.Windows.Forms.Label lblAgenteRecebedor;
        private System.Windows.Forms.TextBox cpoAgenteRecebedor;
        private System.Windows.Forms.Button btnAgenteRecebedor;
        private System.Windows.Forms.Label lblAgenteRecebedorPF;
        private System.Windows.Forms.Label lblTipoRecebimento;
        private System.Windows.Forms.TextBox cpoTipoRecebimento;
        private System.Windows.Forms.Button btnTipoRecebimento;
        private System.Windows.Forms.Label lblTipoRecebimentoPF;
        private System.Windows.Forms.Label lblJurosDiarios;
        private System.Windows.Forms.TextBox cpoJurosDiarios;
        private System.Windows.Forms.Label lblCarteiraBordero;
        private System.Windows.Forms.TextBox cpoCarteiraBordero;
        private System.Windows.Forms.Button btnCarteiraBordero;
        private System.Windows.Forms.Label lblCarteiraBorderoPF;
        private System.Windows.Forms.Label lblDataBordero;
        private System.Windows.Forms.TextBox cpoDataBordero;
        private System.Windows.Forms.Label lblObservacao;
        private System.Windows.Forms.TextBox cpoObservacao;
        private System.Windows.Forms.TabPage cpoDocumentosReceber;
        private System.Windows.Forms.LinkLabel lblDocumentos;
        /// <summary>
        /// Lists the candidate documents. A row's check box decides whether it is submitted, and
        /// SubItems[1] carries its AutoId.
        /// </summary>
        private System.Windows.Forms.ListView dgDocumentos;
        /// <summary>
        /// Bound as the action form's ClearControl in ConfigureComponentHandler. No click logic for
        /// it is written in this class.
        /// </summary>
        private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
        /// <summary>
        /// Bound as the action form's FinishControl. Its Text and Visible are rewritten by
        /// ConstroiGrid, Prepare and a successful submit.
        /// </summary>
        private System.Windows.Forms.LinkLabel btnBrabevexFinish;
		#endregion
		
		#region Atributtes

        /// <summary>
        /// Hidden and optional, with no label or edit control bound. It takes part in the form
        /// without any user input.
        /// </summary>
        private BrabevexNum componBrabevexPKey;
        private BrabevexText componNumeroBordero;
        /// <summary>
        /// Its text box holds "company.code", and its PKValue is the agent id used by the three
        /// agent lookups.
        /// </summary>
        private BrabevexUserObject componAgenteRecebedor;
        private BrabevexUserObject componTipoRecebimento;
        /// <summary>
        /// Holds the agent's server rate multiplied by 100, as filled in
        /// cpoAgenteRecebedor_Validating.
        /// </summary>
        private BrabevexPercent componJurosDiarios;
        /// <summary>
        /// Required, but visible only after an agent with an account has been validated.
        /// </summary>
        private BrabevexUserObject componCarteiraBordero;
        private BrabevexDate componDataBordero;
        private BrabevexText componObservacao;
        /// <summary>
        /// Wraps dgDocumentos. Fill, column and row building are delegated to it through the
        /// handlers set in ConfigureComponentHandler.
        /// </summary>
        private BrabevexGrid componDgDocumentos;
        /// <summary>
        /// Container for every component in this class. The data brokers call it for
        /// ProcessOperation, and it is released in Dispose.
        /// </summary>
        private BrabevexActionForm componBrabevexFrm;
		#endregion

		#region Constructor

		/// <summary>
		/// Order of steps: the base constructor supplies Thread, which InitializeComponent needs
		/// for the image list. The controls must exist before ConfigureComponentHandler assigns
		/// them to components.
		/// </summary>
		public ActBordero(BrabevexThreadContext thread) : base(thread)
		{
			// Created before InitializeComponent, since ConfigureComponentHandler later wires
			// every component to this container.
			componBrabevexFrm = new BrabevexActionForm(Thread);
			// Must run before ConfigureComponentHandler. Otherwise every LabelControl, EKControl
			// and GridControl given to the components would be null.
			InitializeComponent();
			// The presentation's size replaces whatever size the layout code left on the form.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

			// Adjusting skin!
			thread.Presentation.SetSkin((IFrmBrabevexNet) this);

			// Create the components!
			ConfigureComponentHandler();
		}
		#endregion
		
		#region Variables

		/// <summary>
		/// Sent with form id "1726" to SetComplInfo. Changing it changes how the framework
		/// identifies this form.
		/// </summary>
		private String FORM_VERSION = "2c7c2e21-d54f-47ab-a6f0-2f00b1dda2f1";
		/// <summary>
		/// Created in InitializeComponent and disposed in Dispose after the Brabevex form.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Exposed through the Resources property. InitializeComponent builds its own local
		/// ResourceManager of the same type instead of using this field.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActBordero));
		#endregion
		
		#region Methods

		/// <summary>
		/// The Brabevex form is released and set to null before the base Dispose, so it is never
		/// released twice.
		/// </summary>
		public override void Dispose()
        {
            // A second Dispose call finds the field null and skips this block.
            if (componBrabevexFrm != null)
            {
                ((IDisposable)componBrabevexFrm).Dispose();
                componBrabevexFrm = null;
            }

			// Can be null only if InitializeComponent never ran, since it always creates the
			// container.
			if(components != null)
				components.Dispose();

			// Runs last, after this class has released everything it owns.
			base.Dispose();
		}

        /// <summary>
        /// Creates one component per field and binds it to its label, its edit control, the
        /// handlers of this class and the shared container. Components are created first and
        /// configured afterwards. The form's own handlers are set last.
        /// </summary>
        private void ConfigureComponentHandler()
        {
            this.componBrabevexPKey = new BrabevexNum();
            this.componNumeroBordero = new BrabevexText();
            this.componAgenteRecebedor = new BrabevexUserObject();
            this.componTipoRecebimento = new BrabevexUserObject();
            this.componJurosDiarios = new BrabevexPercent();
            this.componCarteiraBordero = new BrabevexUserObject();
            this.componDataBordero = new BrabevexDate();
            this.componObservacao = new BrabevexText();
            this.componDgDocumentos = new BrabevexGrid();

            // --- BrabevexNumClass: "BrabevexPKey"
            this.componBrabevexPKey.Name = "BrabevexPKey";
            // Here, as for each field below, SourceName repeats Name.
            this.componBrabevexPKey.SourceName = "BrabevexPKey";
            // Each component joins the same container. That container is what DisableCompons and
            // ExecutePos act on after a submit.
            this.componBrabevexPKey.Container = componBrabevexFrm;
            this.componBrabevexPKey.Required = false;
            this.componBrabevexPKey.Visible = false;

            // --- BrabevexTextClass: "NumeroBordero"
            this.componNumeroBordero.Name = "NumeroBordero";
            this.componNumeroBordero.SourceName = "NumeroBordero";
            this.componNumeroBordero.Container = componBrabevexFrm;
            this.componNumeroBordero.LabelControl = this.lblNumeroBordero;
            this.componNumeroBordero.EKControl = this.cpoNumeroBordero;
            // Each Validating and GotFocus handler set here is one of the cpo*_ methods below.
            // Each of those passes the event to the same component's Validate or GotFocus.
            this.componNumeroBordero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumeroBordero_Validating);
            this.componNumeroBordero.GotFocusHandler = new System.EventHandler(this.cpoNumeroBordero_GotFocus);
            // Required even though the field is disabled. Its value is only set from the server
            // number in CarregarDocumentosSelecionados.
            this.componNumeroBordero.Required = true;
            this.componNumeroBordero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");

            // --- BrabevexUserObjectClass: "AgenteRecebedor"
            this.componAgenteRecebedor.Name = "AgenteRecebedor";
            this.componAgenteRecebedor.SourceName = "AgenteRecebedor";
            this.componAgenteRecebedor.Container = componBrabevexFrm;
            this.componAgenteRecebedor.LabelControl = this.lblAgenteRecebedor;
            this.componAgenteRecebedor.EKControl = this.cpoAgenteRecebedor;
            this.componAgenteRecebedor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAgenteRecebedor_Validating);
            this.componAgenteRecebedor.GotFocusHandler = new System.EventHandler(this.cpoAgenteRecebedor_GotFocus);
            // The button beside the field becomes the search trigger, and PFControl is the
            // bordered label to its right.
            this.componAgenteRecebedor.SearchControl = this.btnAgenteRecebedor;
            this.componAgenteRecebedor.PFControl = this.lblAgenteRecebedorPF;
            this.componAgenteRecebedor.Required = true;
            // The agent field has two client providers, in slots 0 and 1. The portfolio field
            // below uses three.
            this.componAgenteRecebedor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componAgenteRecebedor.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
            // ServerProvider names the entity the key is looked up against. SearchProvider names
            // the selection form opened from the search button, with the caption shown as its last
            // argument.
            this.componAgenteRecebedor.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteRecebedor", "", "");
            this.componAgenteRecebedor.SearchProvider = new BrabevexProviderInfo("", "FrmAgenteRecebedor", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelAgenteRecebedor", "", "Agente Recebedor");

            // --- BrabevexUserObjectClass: "TipoRecebimento"
            this.componTipoRecebimento.Name = "TipoRecebimento";
            this.componTipoRecebimento.SourceName = "TipoRecebimento";
            this.componTipoRecebimento.Container = componBrabevexFrm;
            this.componTipoRecebimento.LabelControl = this.lblTipoRecebimento;
            this.componTipoRecebimento.EKControl = this.cpoTipoRecebimento;
            this.componTipoRecebimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoRecebimento_Validating);
            this.componTipoRecebimento.GotFocusHandler = new System.EventHandler(this.cpoTipoRecebimento_GotFocus);
            this.componTipoRecebimento.SearchControl = this.btnTipoRecebimento;
            this.componTipoRecebimento.PFControl = this.lblTipoRecebimentoPF;
            // Required, with a single client provider. Its id goes to InsereBordero as
            // idTipoRecebimento.
            this.componTipoRecebimento.Required = true;
            this.componTipoRecebimento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
            this.componTipoRecebimento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoRecebimento", "", "");
            this.componTipoRecebimento.SearchProvider = new BrabevexProviderInfo("", "FrmTipoRecebimento", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelTipoRecebimento", "", "Tipo de Recebimento");

            // --- BrabevexPercentClass: "JurosDiarios"
            this.componJurosDiarios.Name = "JurosDiarios";
            this.componJurosDiarios.SourceName = "JurosDiarios";
            this.componJurosDiarios.Container = componBrabevexFrm;
            this.componJurosDiarios.LabelControl = this.lblJurosDiarios;
            this.componJurosDiarios.EKControl = this.cpoJurosDiarios;
            this.componJurosDiarios.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoJurosDiarios_Validating);
            this.componJurosDiarios.GotFocusHandler = new System.EventHandler(this.cpoJurosDiarios_GotFocus);
            // Optional. The rate is normally filled from the agent, and an empty field still
            // reaches InsereBordero through Utilidades.ObterValorCampoDecimal.
            this.componJurosDiarios.Required = false;
            this.componJurosDiarios.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

            // --- BrabevexUserObjectClass: "CarteiraBordero"
            this.componCarteiraBordero.Name = "CarteiraBordero";
            this.componCarteiraBordero.SourceName = "CarteiraBordero";
            this.componCarteiraBordero.Container = componBrabevexFrm;
            this.componCarteiraBordero.LabelControl = this.lblCarteiraBordero;
            this.componCarteiraBordero.EKControl = this.cpoCarteiraBordero;
            this.componCarteiraBordero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCarteiraBordero_Validating);
            this.componCarteiraBordero.GotFocusHandler = new System.EventHandler(this.cpoCarteiraBordero_GotFocus);
            this.componCarteiraBordero.SearchControl = this.btnCarteiraBordero;
            this.componCarteiraBordero.PFControl = this.lblCarteiraBorderoPF;
            // Required, but the text box cannot be reached until the agent validation makes it
            // visible.
            this.componCarteiraBordero.Required = true;
            this.componCarteiraBordero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componCarteiraBordero.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,3", "");
            this.componCarteiraBordero.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
            this.componCarteiraBordero.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Carteira", "", "");
            this.componCarteiraBordero.SearchProvider = new BrabevexProviderInfo("", "FrmCarteira", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCarteira", "", "Carteira");

            // --- BrabevexDateClass: "DataBordero"
            this.componDataBordero.Name = "DataBordero";
            this.componDataBordero.SourceName = "DataBordero";
            this.componDataBordero.Container = componBrabevexFrm;
            this.componDataBordero.LabelControl = this.lblDataBordero;
            this.componDataBordero.EKControl = this.cpoDataBordero;
            this.componDataBordero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataBordero_Validating);
            this.componDataBordero.GotFocusHandler = new System.EventHandler(this.cpoDataBordero_GotFocus);
            // Required. In "AddBordero" mode, where this tab is gone, the finish handler fills it
            // with today's date.
            this.componDataBordero.Required = true;
            this.componDataBordero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

            // --- BrabevexTextClass: "Observacao"
            this.componObservacao.Name = "Observacao";
            this.componObservacao.SourceName = "Observacao";
            this.componObservacao.Container = componBrabevexFrm;
            this.componObservacao.LabelControl = this.lblObservacao;
            this.componObservacao.EKControl = this.cpoObservacao;
            this.componObservacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObservacao_Validating);
            this.componObservacao.GotFocusHandler = new System.EventHandler(this.cpoObservacao_GotFocus);
            // Optional. The finish handler sends cpoObservacao.Text directly rather than a value
            // read from this component.
            this.componObservacao.Required = false;
            this.componObservacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");

            // --- BrabevexGridClass: "Documentos"
            this.componDgDocumentos.Name = "Documentos";
            // The grid is named through ObjectName, where the field components use SourceName.
            this.componDgDocumentos.ObjectName = "Documentos";
            this.componDgDocumentos.Container = componBrabevexFrm;
            this.componDgDocumentos.LabelControl = this.lblDocumentos;
            this.componDgDocumentos.GridControl = this.dgDocumentos;
            // NEW_REMOVE gives the grid a New action, which is routed to dgDocumentos_New_Click.
            this.componDgDocumentos.GridType = BrabevexGrid.GRID_TYPE.NEW_REMOVE;
            this.componDgDocumentos.NewHandler = new System.EventHandler(this.dgDocumentos_New_Click);
            this.componDgDocumentos.DisableExpand = true;
            // The three handlers here each run the grid's Pre, main and Pos steps in that order,
            // inside a shared error wrapper.
            this.componDgDocumentos.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgDocumentos_MountColumns);
            this.componDgDocumentos.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgDocumentos_Fill);
            this.componDgDocumentos.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgDocumentos_MountRow);
			
			// --- BrabevexActionForm
			
			this.componBrabevexFrm.Form = this;
			// Binds the two footer links as the form's clear and finish controls.
			this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
			this.componBrabevexFrm.FinishControl = this.btnBrabevexFinish;
			// Equal_Like sets how search constraints on this form are matched.
			this.componBrabevexFrm.SchType = BrabevexSchForm.SchOp.Equal_Like;
			// The form id and FORM_VERSION identify this form to the framework.
			this.componBrabevexFrm.SetComplInfo("1726", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira.ActBordero", false);
			// brabevexObject_Fill, btnBrabevexClose_Click and btnBrabevexFinish_LinkClicked become
			// the form's fill, close and finish entry points.
			this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
			this.componBrabevexFrm.FinishHandler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
		}

        /// <summary>
        /// Order matters: the Brabevex form is prepared before the grid and visibility changes.
        /// Otherwise the framework's own setup could undo them.
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            ((BrabevexForm)this.componBrabevexFrm).Prepare(activationInfo, container, returnedInfo);

			// Begin Grids
			this.ConstroiGrid();
			// End Grids
			
			this.btnBrabevexFinish.Text = "Gerar Borderô";
            // Stays hidden until a valid agent with an account is chosen in
            // cpoAgenteRecebedor_Validating.
            this.componCarteiraBordero.Visible = false;
            // Disabled so the server-supplied number cannot be edited.
            this.componNumeroBordero.Enabled = false;
            // The number is produced by the server, so the field is read-only and only shows a
            // placeholder until documents are added.
            this.cpoNumeroBordero.Text = "(Auto)";
            // "AddBordero" in the session switches to a documents-only mode: the first tab, with
            // the data fields, is disposed.
            if (Thread.Session.CustomValue.ContainsKey("AddBordero"))
            {
                // Disposing the page removes it from the tab control and disposes its child
                // controls. The documents tab then remains alone, though the component objects
                // that point at those controls still exist.
                this.cpoBorderoRemessa.TabPages[0].Dispose();
                // Reads the "AddBordero" session value; see RecuperaDados.
                this.RecuperaDados();
            }
            // The finish link is visible from here until a successful submit hides it again.
            this.btnBrabevexFinish.Visible = true;

        }

        /// <summary>
        /// Delegates to the Brabevex form and adds nothing of its own.
        /// </summary>
        public virtual void RefreshObjects()
		{
			((BrabevexForm)this.componBrabevexFrm).RefreshObjects();
		}
		
		/// <summary>
		/// Gives the data brokers and the submit path access to the action form. It returns null
		/// once Dispose has run.
		/// </summary>
		public BrabevexActionForm FormCompon
		{
			get { return this.componBrabevexFrm; }
		}
		
		/// <summary>
		/// The "as" cast yields null if the base thread is some other type. Every Thread member
		/// used in this class would then throw NullReferenceException.
		/// </summary>
		public BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}
		
		/// <summary>
		/// Returns the field created at construction, not the local ResourceManager that
		/// InitializeComponent builds.
		/// </summary>
		public System.Resources.ResourceManager Resources
		{
			get { return this.resources; }
		}
		#endregion
		
		#region Windows_Controls_Constructor

		/// <summary>
		/// Creates every control, then sets position, size, colours, font, tab order and tooltip
		/// between SuspendLayout and ResumeLayout. Controls are added to their tab pages, then the
		/// pages to the tab control, then the tab control and the two links to the form. The three
		/// search buttons take their icon from Thread.Presentation.ImageList at index 12 and the
		/// two links at index 6, so the presentation's image list must be ready before this runs.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActBordero));
			this.components = new System.ComponentModel.Container();
            this.cpoBorderoRemessa = new System.Windows.Forms.TabControl();
            this.cpoDadosBordero = new System.Windows.Forms.TabPage();
            this.lblNumeroBordero = new System.Windows.Forms.Label();
            this.cpoNumeroBordero = new System.Windows.Forms.TextBox();
            this.lblAgenteRecebedor = new System.Windows.Forms.Label();
            this.cpoAgenteRecebedor = new System.Windows.Forms.TextBox();
            this.btnAgenteRecebedor = new System.Windows.Forms.Button();
            this.lblAgenteRecebedorPF = new System.Windows.Forms.Label();
            this.lblTipoRecebimento = new System.Windows.Forms.Label();
            this.cpoTipoRecebimento = new System.Windows.Forms.TextBox();
            this.btnTipoRecebimento = new System.Windows.Forms.Button();
            this.lblTipoRecebimentoPF = new System.Windows.Forms.Label();
            this.lblJurosDiarios = new System.Windows.Forms.Label();
            this.cpoJurosDiarios = new System.Windows.Forms.TextBox();
            this.lblCarteiraBordero = new System.Windows.Forms.Label();
            this.cpoCarteiraBordero = new System.Windows.Forms.TextBox();
            this.btnCarteiraBordero = new System.Windows.Forms.Button();
            this.lblCarteiraBorderoPF = new System.Windows.Forms.Label();
            this.lblDataBordero = new System.Windows.Forms.Label();
            this.cpoDataBordero = new System.Windows.Forms.TextBox();
            this.lblObservacao = new System.Windows.Forms.Label();
            this.cpoObservacao = new System.Windows.Forms.TextBox();
            this.cpoDocumentosReceber = new System.Windows.Forms.TabPage();
            this.lblDocumentos = new System.Windows.Forms.LinkLabel();
            this.dgDocumentos = new System.Windows.Forms.ListView();
            this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();

            this.SuspendLayout();

            //
            // cpoBorderoRemessa
            //
            this.cpoBorderoRemessa.Name = "cpoBorderoRemessa";
            this.cpoBorderoRemessa.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoBorderoRemessa.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.cpoBorderoRemessa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoBorderoRemessa.Location = new System.Drawing.Point(10, 122);
            this.cpoBorderoRemessa.Size = new System.Drawing.Size(793, 473);
            this.cpoBorderoRemessa.TabIndex = 1;
            this.cpoBorderoRemessa.Text = "";
            this.cpoBorderoRemessa.TabStop = true;
            this.cpoBorderoRemessa.SelectedIndex = 0;

            //
            // cpoDadosBordero
            //
            this.cpoDadosBordero.Name = "cpoDadosBordero";
            this.cpoDadosBordero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
            this.cpoDadosBordero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoDadosBordero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoDadosBordero.Location = new System.Drawing.Point(0, 0);
            this.cpoDadosBordero.Size = new System.Drawing.Size(785, 445);
            this.cpoDadosBordero.TabIndex = 2;
            this.cpoDadosBordero.Text = "Dados do Borderô";
            this.cpoDadosBordero.TabStop = true;
            this.cpoDadosBordero.Tag = "";
            			
			//
            // lblNumeroBordero
            //
            this.lblNumeroBordero.Name = "lblNumeroBordero";
            this.lblNumeroBordero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblNumeroBordero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblNumeroBordero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblNumeroBordero.Location = new System.Drawing.Point(20, 131);
            this.lblNumeroBordero.Size = new System.Drawing.Size(137, 17);
            this.lblNumeroBordero.TabIndex = 3;
            this.lblNumeroBordero.Text = "Número do Borderô";
            this.lblNumeroBordero.TabStop = false;
            this.lblNumeroBordero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //
            // cpoNumeroBordero
            //
            this.cpoNumeroBordero.Name = "cpoNumeroBordero";
            this.cpoNumeroBordero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoNumeroBordero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoNumeroBordero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoNumeroBordero.Location = new System.Drawing.Point(167, 131);
            this.cpoNumeroBordero.Size = new System.Drawing.Size(83, 17);
            this.cpoNumeroBordero.TabIndex = 4;
            this.cpoNumeroBordero.Text = "";
            this.brabevexTip.SetToolTip(this.cpoNumeroBordero, "Número do Borderô");
            this.cpoNumeroBordero.TabStop = true;
            this.cpoNumeroBordero.MaxLength = 10;
            this.cpoNumeroBordero.Multiline = false;
            this.cpoNumeroBordero.WordWrap = false;
            this.cpoNumeroBordero.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

            //
            // lblAgenteRecebedor
            //
            this.lblAgenteRecebedor.Name = "lblAgenteRecebedor";
            this.lblAgenteRecebedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblAgenteRecebedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblAgenteRecebedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAgenteRecebedor.Location = new System.Drawing.Point(20, 158);
            this.lblAgenteRecebedor.Size = new System.Drawing.Size(137, 17);
            this.lblAgenteRecebedor.TabIndex = 5;
            this.lblAgenteRecebedor.Text = "Agente Recebedor";
            this.lblAgenteRecebedor.TabStop = false;
            this.lblAgenteRecebedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //
            // cpoAgenteRecebedor
            //
            this.cpoAgenteRecebedor.Name = "cpoAgenteRecebedor";
            this.cpoAgenteRecebedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoAgenteRecebedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoAgenteRecebedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoAgenteRecebedor.Location = new System.Drawing.Point(167, 158);
            this.cpoAgenteRecebedor.Size = new System.Drawing.Size(131, 17);
            this.cpoAgenteRecebedor.TabIndex = 6;
            this.cpoAgenteRecebedor.Text = "";
            this.brabevexTip.SetToolTip(this.cpoAgenteRecebedor, "Agente Recebedor");
            this.cpoAgenteRecebedor.TabStop = true;
            this.cpoAgenteRecebedor.MaxLength = 17;
            this.cpoAgenteRecebedor.Multiline = false;
            this.cpoAgenteRecebedor.WordWrap = false;
            this.cpoAgenteRecebedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

            //
            // btnAgenteRecebedor
            //
            this.btnAgenteRecebedor.Name = "btnAgenteRecebedor";
            this.btnAgenteRecebedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnAgenteRecebedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnAgenteRecebedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnAgenteRecebedor.Location = new System.Drawing.Point(308, 158);
            this.btnAgenteRecebedor.Size = new System.Drawing.Size(22, 22);
            this.btnAgenteRecebedor.TabIndex = 7;
            this.btnAgenteRecebedor.Text = "";
            this.btnAgenteRecebedor.TabStop = false;
            this.btnAgenteRecebedor.Tag = "AgenteRecebedor";
            this.btnAgenteRecebedor.FlatStyle = FlatStyle.Standard;
            this.btnAgenteRecebedor.ImageList = Thread.Presentation.ImageList;
            this.btnAgenteRecebedor.ImageIndex = 12;
            this.btnAgenteRecebedor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnAgenteRecebedor.BackColor = System.Drawing.Color.Transparent;

            //
            // lblAgenteRecebedorPF
            //
            this.lblAgenteRecebedorPF.Name = "lblAgenteRecebedorPF";
            this.lblAgenteRecebedorPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblAgenteRecebedorPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
            this.lblAgenteRecebedorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAgenteRecebedorPF.Location = new System.Drawing.Point(340, 158);
            this.lblAgenteRecebedorPF.Size = new System.Drawing.Size(199, 21);
            this.lblAgenteRecebedorPF.TabIndex = 8;
            this.lblAgenteRecebedorPF.Text = "";
            this.lblAgenteRecebedorPF.TabStop = false;
            this.lblAgenteRecebedorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAgenteRecebedorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            //
            // lblTipoRecebimento
            //
            this.lblTipoRecebimento.Name = "lblTipoRecebimento";
            this.lblTipoRecebimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblTipoRecebimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblTipoRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTipoRecebimento.Location = new System.Drawing.Point(20, 185);
            this.lblTipoRecebimento.Size = new System.Drawing.Size(137, 17);
            this.lblTipoRecebimento.TabIndex = 9;
            this.lblTipoRecebimento.Text = "Tipo de Recebimento";
            this.lblTipoRecebimento.TabStop = false;
            this.lblTipoRecebimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //
            // cpoTipoRecebimento
            //
            this.cpoTipoRecebimento.Name = "cpoTipoRecebimento";
            this.cpoTipoRecebimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoTipoRecebimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoTipoRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoTipoRecebimento.Location = new System.Drawing.Point(167, 185);
            this.cpoTipoRecebimento.Size = new System.Drawing.Size(48, 17);
            this.cpoTipoRecebimento.TabIndex = 10;
            this.cpoTipoRecebimento.Text = "";
            this.brabevexTip.SetToolTip(this.cpoTipoRecebimento, "Tipo de Recebimento");
            this.cpoTipoRecebimento.TabStop = true;
            this.cpoTipoRecebimento.MaxLength = 6;
            this.cpoTipoRecebimento.Multiline = false;
            this.cpoTipoRecebimento.WordWrap = false;
            this.cpoTipoRecebimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

            //
            // btnTipoRecebimento
            //
            this.btnTipoRecebimento.Name = "btnTipoRecebimento";
            this.btnTipoRecebimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnTipoRecebimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnTipoRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnTipoRecebimento.Location = new System.Drawing.Point(225, 185);
            this.btnTipoRecebimento.Size = new System.Drawing.Size(22, 22);
            this.btnTipoRecebimento.TabIndex = 11;
            this.btnTipoRecebimento.Text = "";
            this.btnTipoRecebimento.TabStop = false;
            this.btnTipoRecebimento.Tag = "TipoRecebimento";
            this.btnTipoRecebimento.FlatStyle = FlatStyle.Standard;
            this.btnTipoRecebimento.ImageList = Thread.Presentation.ImageList;
            this.btnTipoRecebimento.ImageIndex = 12;
            this.btnTipoRecebimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnTipoRecebimento.BackColor = System.Drawing.Color.Transparent;

            //
            // lblTipoRecebimentoPF
            //
            this.lblTipoRecebimentoPF.Name = "lblTipoRecebimentoPF";
            this.lblTipoRecebimentoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblTipoRecebimentoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
            this.lblTipoRecebimentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTipoRecebimentoPF.Location = new System.Drawing.Point(257, 185);
            this.lblTipoRecebimentoPF.Size = new System.Drawing.Size(199, 21);
            this.lblTipoRecebimentoPF.TabIndex = 12;
            this.lblTipoRecebimentoPF.Text = "";
            this.lblTipoRecebimentoPF.TabStop = false;
            this.lblTipoRecebimentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTipoRecebimentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            //
            // lblJurosDiarios
            //
            this.lblJurosDiarios.Name = "lblJurosDiarios";
            this.lblJurosDiarios.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblJurosDiarios.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblJurosDiarios.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblJurosDiarios.Location = new System.Drawing.Point(20, 212);
            this.lblJurosDiarios.Size = new System.Drawing.Size(137, 17);
            this.lblJurosDiarios.TabIndex = 13;
            this.lblJurosDiarios.Text = "Juros Diários";
            this.lblJurosDiarios.TabStop = false;
            this.lblJurosDiarios.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //
            // cpoJurosDiarios
            //
            this.cpoJurosDiarios.Name = "cpoJurosDiarios";
            this.cpoJurosDiarios.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoJurosDiarios.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoJurosDiarios.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoJurosDiarios.Location = new System.Drawing.Point(167, 212);
            this.cpoJurosDiarios.Size = new System.Drawing.Size(76, 17);
            this.cpoJurosDiarios.TabIndex = 14;
            this.cpoJurosDiarios.Text = "";
            this.brabevexTip.SetToolTip(this.cpoJurosDiarios, "Juros Diários");
            this.cpoJurosDiarios.TabStop = true;
            this.cpoJurosDiarios.MaxLength = 16;
            this.cpoJurosDiarios.Multiline = false;
            this.cpoJurosDiarios.WordWrap = false;
            this.cpoJurosDiarios.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            //
            // lblCarteiraBordero
            //
            this.lblCarteiraBordero.Name = "lblCarteiraBordero";
            this.lblCarteiraBordero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblCarteiraBordero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblCarteiraBordero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCarteiraBordero.Location = new System.Drawing.Point(20, 239);
            this.lblCarteiraBordero.Size = new System.Drawing.Size(137, 17);
            this.lblCarteiraBordero.TabIndex = 15;
            this.lblCarteiraBordero.Text = "Carteira";
            this.lblCarteiraBordero.TabStop = false;
            this.lblCarteiraBordero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //
            // cpoCarteiraBordero
            //
            this.cpoCarteiraBordero.Name = "cpoCarteiraBordero";
            this.cpoCarteiraBordero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoCarteiraBordero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoCarteiraBordero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoCarteiraBordero.Location = new System.Drawing.Point(167, 239);
            this.cpoCarteiraBordero.Size = new System.Drawing.Size(138, 17);
            this.cpoCarteiraBordero.TabIndex = 16;
            this.cpoCarteiraBordero.Text = "";
            this.brabevexTip.SetToolTip(this.cpoCarteiraBordero, "Carteira do Borderô");
            this.cpoCarteiraBordero.TabStop = true;
            this.cpoCarteiraBordero.MaxLength = 18;
            this.cpoCarteiraBordero.Multiline = false;
            this.cpoCarteiraBordero.WordWrap = false;
            this.cpoCarteiraBordero.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

            //
            // btnCarteiraBordero
            //
            this.btnCarteiraBordero.Name = "btnCarteiraBordero";
            this.btnCarteiraBordero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnCarteiraBordero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnCarteiraBordero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnCarteiraBordero.Location = new System.Drawing.Point(315, 239);
            this.btnCarteiraBordero.Size = new System.Drawing.Size(22, 22);
            this.btnCarteiraBordero.TabIndex = 17;
            this.btnCarteiraBordero.Text = "";
            this.btnCarteiraBordero.TabStop = false;
            this.btnCarteiraBordero.Tag = "CarteiraBordero";
            this.btnCarteiraBordero.FlatStyle = FlatStyle.Standard;
            this.btnCarteiraBordero.ImageList = Thread.Presentation.ImageList;
            this.btnCarteiraBordero.ImageIndex = 12;
            this.btnCarteiraBordero.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCarteiraBordero.BackColor = System.Drawing.Color.Transparent;

            //
            // lblCarteiraBorderoPF
            //
            this.lblCarteiraBorderoPF.Name = "lblCarteiraBorderoPF";
            this.lblCarteiraBorderoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblCarteiraBorderoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
            this.lblCarteiraBorderoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCarteiraBorderoPF.Location = new System.Drawing.Point(347, 239);
            this.lblCarteiraBorderoPF.Size = new System.Drawing.Size(131, 21);
            this.lblCarteiraBorderoPF.TabIndex = 18;
            this.lblCarteiraBorderoPF.Text = "";
            this.lblCarteiraBorderoPF.TabStop = false;
            this.lblCarteiraBorderoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCarteiraBorderoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            //
            // lblDataBordero
            //
            this.lblDataBordero.Name = "lblDataBordero";
            this.lblDataBordero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblDataBordero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblDataBordero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDataBordero.Location = new System.Drawing.Point(20, 266);
            this.lblDataBordero.Size = new System.Drawing.Size(137, 17);
            this.lblDataBordero.TabIndex = 19;
            this.lblDataBordero.Text = "Data do Borderô";
            this.lblDataBordero.TabStop = false;
            this.lblDataBordero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //
            // cpoDataBordero
            //
            this.cpoDataBordero.Name = "cpoDataBordero";
            this.cpoDataBordero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoDataBordero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoDataBordero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoDataBordero.Location = new System.Drawing.Point(167, 266);
            this.cpoDataBordero.Size = new System.Drawing.Size(110, 17);
            this.cpoDataBordero.TabIndex = 20;
            this.cpoDataBordero.Text = "";
            this.brabevexTip.SetToolTip(this.cpoDataBordero, "Data do Borderô");
            this.cpoDataBordero.TabStop = true;
            this.cpoDataBordero.MaxLength = 10;
            this.cpoDataBordero.Multiline = false;
            this.cpoDataBordero.WordWrap = false;
            this.cpoDataBordero.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

            //
            // lblObservacao
            //
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblObservacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblObservacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblObservacao.Location = new System.Drawing.Point(20, 293);
            this.lblObservacao.Size = new System.Drawing.Size(137, 17);
            this.lblObservacao.TabIndex = 21;
            this.lblObservacao.Text = "Observação";
            this.lblObservacao.TabStop = false;
            this.lblObservacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //
            // cpoObservacao
            //
            this.cpoObservacao.Name = "cpoObservacao";
            this.cpoObservacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoObservacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoObservacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoObservacao.Location = new System.Drawing.Point(167, 293);
            this.cpoObservacao.Size = new System.Drawing.Size(598, 52);
            this.cpoObservacao.TabIndex = 22;
            this.cpoObservacao.Text = "";
            this.brabevexTip.SetToolTip(this.cpoObservacao, "Observação");
            this.cpoObservacao.TabStop = true;
            this.cpoObservacao.MaxLength = 0;
            this.cpoObservacao.Multiline = true;
            this.cpoObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cpoObservacao.WordWrap = true;
            this.cpoObservacao.AcceptsReturn = true;
            this.cpoObservacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

            //
            // Region: "cpoDadosBordero" TAB_CONTROL_AREA
            //
            this.cpoDadosBordero.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblNumeroBordero,
				this.cpoNumeroBordero,
				this.lblAgenteRecebedor,
				this.cpoAgenteRecebedor,
				this.btnAgenteRecebedor,
				this.lblAgenteRecebedorPF,
				this.lblTipoRecebimento,
				this.cpoTipoRecebimento,
				this.btnTipoRecebimento,
				this.lblTipoRecebimentoPF,
				this.lblJurosDiarios,
				this.cpoJurosDiarios,
				this.lblCarteiraBordero,
				this.cpoCarteiraBordero,
				this.btnCarteiraBordero,
				this.lblCarteiraBorderoPF,
				this.lblDataBordero,
				this.cpoDataBordero,
				this.lblObservacao,
				this.cpoObservacao});
						//
            // cpoDocumentosReceber
            //
            this.cpoDocumentosReceber.Name = "cpoDocumentosReceber";
            this.cpoDocumentosReceber.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
            this.cpoDocumentosReceber.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoDocumentosReceber.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoDocumentosReceber.Location = new System.Drawing.Point(0, 0);
            this.cpoDocumentosReceber.Size = new System.Drawing.Size(785, 445);
            this.cpoDocumentosReceber.TabIndex = 23;
            this.cpoDocumentosReceber.Text = "Documentos a Receber";
            this.cpoDocumentosReceber.TabStop = true;
            this.cpoDocumentosReceber.Tag = "";
            			
			//
            // lblDocumentos
            //
            this.lblDocumentos.Name = "lblDocumentos";
            this.lblDocumentos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblDocumentos.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblDocumentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDocumentos.Location = new System.Drawing.Point(10, 6);
            this.lblDocumentos.Size = new System.Drawing.Size(144, 17);
            this.lblDocumentos.TabIndex = 24;
            this.lblDocumentos.Text = "Documentos a Receber";
            this.lblDocumentos.TabStop = true;
            this.lblDocumentos.FlatStyle = FlatStyle.Standard;
            this.lblDocumentos.UseMnemonic = true;
            this.lblDocumentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //
            // dgDocumentos
            //
            this.dgDocumentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dgDocumentos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
            this.dgDocumentos.Location = new System.Drawing.Point(10, 23);
            this.dgDocumentos.Name = "dgDocumentos";
            this.dgDocumentos.Size = new System.Drawing.Size(765, 416);
            this.dgDocumentos.TabIndex = 25;
            this.dgDocumentos.TabStop = false;

            //
            // Region: "cpoDocumentosReceber" TAB_CONTROL_AREA
            //
            this.cpoDocumentosReceber.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblDocumentos,
				this.dgDocumentos});
            
            // 
            // Add TabControls
            //
            this.cpoBorderoRemessa.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoDadosBordero,
				this.cpoDocumentosReceber});
						//
            // btnBrabevexClearCtrls
            //
            this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
            this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
            this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 605);
            this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
            this.btnBrabevexClearCtrls.TabIndex = 26;
            this.btnBrabevexClearCtrls.Text = " C&lear ";
            this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
            this.btnBrabevexClearCtrls.TabStop = false;
            this.btnBrabevexClearCtrls.FlatStyle = FlatStyle.Standard;
            this.btnBrabevexClearCtrls.UseMnemonic = true;
            this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexClearCtrls.ImageIndex = 6;
            this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;

            //
            // btnBrabevexFinish
            //
            this.btnBrabevexFinish.Name = "btnBrabevexFinish";
            this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
            this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBrabevexFinish.Location = new System.Drawing.Point(722, 605);
            this.btnBrabevexFinish.Size = new System.Drawing.Size(76, 30);
            this.btnBrabevexFinish.TabIndex = 27;
            this.btnBrabevexFinish.Text = "Process  ";
            this.brabevexTip.SetToolTip(this.btnBrabevexFinish, "Execute the process");
            this.btnBrabevexFinish.TabStop = true;
            this.btnBrabevexFinish.FlatStyle = FlatStyle.Standard;
            this.btnBrabevexFinish.UseMnemonic = true;
            this.btnBrabevexFinish.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexFinish.ImageIndex = 6;
            this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;

            //
            // Form Details
            //
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoBorderoRemessa,
				this.btnBrabevexClearCtrls,
				this.btnBrabevexFinish});
				
            this.Name = "ActBordero";
            this.Text = "Borderô de Remessa";
            this.lblBrabevexFormName.Text = "Borderô de Remessa";
            this.brabevexTip.SetToolTip(this, "Borderô de Remessa");
            this.ShowInTaskbar = false;

            this.ResumeLayout(false);
		}
		#endregion
		
		#region Events

        #region Miscellaneous

        public void btnAgenteRecebedor_Click(Object sender, System.EventArgs e)
        {
        }

        public void btnCarteiraBordero_Click(Object sender, System.EventArgs e)
        {
        }

        public void btnBrabevexClearCtrls_LinkClicked(Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Closing runs in three phases. ClosePre decides the dialog result and whether actions
        /// ran, Close acts on both, and ClosePos finishes.
        /// </summary>
        public void btnBrabevexClose_Click(Object sender, System.EventArgs e)
        {
            try
            {
                // Both values are filled only by ClosePre and passed unchanged into Close.
                System.Windows.Forms.DialogResult result;
                bool actionsExecuted;
                ((BrabevexForm)this.componBrabevexFrm).ClosePre(out result, out actionsExecuted);
                ((BrabevexForm)this.componBrabevexFrm).Close(result, actionsExecuted);
                ((BrabevexForm)this.componBrabevexFrm).ClosePos();
            }
            catch (Exception ex)
            {
                // An exception already raised on the thread keeps its own number. Only unnumbered
                // failures are wrapped as "BrabevexCl" 36.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                
                // Runs even when the exception was raised earlier with its own number, so the user
                // sees that number and not the generic wrap.
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Submits the batch. At least one document must be checked, and the server must report
        /// success before the form is locked.
        /// </summary>
        public void btnBrabevexFinish_LinkClicked(Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Checked rows are submitted, not selected ones. A row can be highlighted and still be
            // left out if its box is unticked.
            try
            {
                // With nothing checked, "BorderoRemessaCl" error 2 is raised and shown, and
                // nothing is sent.
                if (dgDocumentos.CheckedItems.Count > 0)
                {
                    // Collects the AutoId text of each checked row. The table's ToString form is
                    // what reaches the server as "idsdocumentos".
                    Brabevex.Collections.BrabevexHashTable idsDocumentos = new Brabevex.Collections.BrabevexHashTable(100);

                    // Rows come in CheckedItems order. Two checked rows with the same AutoId
                    // cannot occur, because CarregarDocumentosSelecionados refuses duplicates.
                    foreach (ListViewItem doc in dgDocumentos.CheckedItems)
                    {
                        // SubItems[1] is the hidden "AutoId" column set up in ConstroiGrid.
                        // Changing the column order there breaks the ids sent here.
                        idsDocumentos.Add(doc.SubItems[1].Text);
                    }

                    // In "AddBordero" mode the data tab was removed, so the date cannot be typed
                    // and today's date is used instead.
                    if (Thread.Session.CustomValue.ContainsKey("AddBordero"))
                    {
                        // ToShortDateString uses the current culture's short date format.
                        // componDataBordero.Validate must accept that format for the date to be
                        // read back.
                        cpoDataBordero.Text = DateTime.Now.ToShortDateString();
                        componDataBordero.Validate(cpoDataBordero.Text);
                    }
                    
                    // Checked separately because the date field may never have been validated on
                    // this path.
                    if (cpoDataBordero.Text.Equals(""))
                        throw new Exception("Favor informar a Data do Borderô!");

                    // Each field is read from its Brabevex component, not from the text box, so
                    // values normalised by Validate are the ones sent. The document ids go as the
                    // hash table's string form.
                    if (this.InsereBordero(Utilidades.ObterValorCampoInteiro(componAgenteRecebedor), Utilidades.ObterValorCampoDecimal(componJurosDiarios),
                        Utilidades.ObterValorCampoInteiro(componCarteiraBordero), Utilidades.ObterValorCampoData(componDataBordero), idsDocumentos.ToString(),
                        cpoObservacao.Text, Utilidades.ObterValorCampoInteiro(componTipoRecebimento)))
                    {
                        // After a successful submit the inputs are disabled and the finish link is
                        // hidden, so the same batch cannot be sent twice from this form.
                        this.FormCompon.DisableCompons();
                        // Called after DisableCompons, so any post-step runs with the inputs
                        // already locked.
                        componBrabevexFrm.ExecutePos();
                        // The same text is passed as both first and second argument.
                        Thread.Presentation.ShowMessage("Bordero Gerado com Sucesso!", "Bordero Gerado com Sucesso!", "", false);
                        // Hiding the link removes the only way, in this class, to submit again
                        // from this instance.
                        this.btnBrabevexFinish.Visible = false;
                        
                    }
                    else
                    {
                        // Caught by this method's own catch, so a false result from the server
                        // ends in the same message box as a thrown error.
                        throw new Exception("Erro ao gerar bordero;");
                    }

                }
                else
                {
                    // Raised and shown through the thread's exception channel, unlike the other
                    // failures here. The return ends the handler without reaching the catch.
                    Thread.Exception.Raise("BorderoRemessaCl", 2);
                    Thread.Presentation.ShowException();
                    return;
                }
            }
            catch (Exception ex)
            {
                // Every error in this method, including the validation messages thrown above, is
                // shown in a plain message box with full exception text.
                MessageBox.Show(ex.ToString());
            }
        }

        public void btnBrabevexHelp_Click(Object sender, System.EventArgs e)
        {
        }

        public void btnTipoRecebimento_Click(Object sender, System.EventArgs e)
        {
        }

        public void cpoAgenteRecebedor_GotFocus(Object sender, System.EventArgs e)
        {
            // The component's own focus handling runs before the text is shortened.
            componAgenteRecebedor.GotFocus(sender, e);

            // Strips the company prefix on focus so the user edits only the short code. "5.123"
            // shows as "123" and the Validating handler adds the prefix back.
            if (!this.cpoAgenteRecebedor.Text.Equals(""))
                this.cpoAgenteRecebedor.Text = this.cpoAgenteRecebedor.Text.Substring(
                    this.cpoAgenteRecebedor.Text.LastIndexOf('.') + 1);
        }

        /// <summary>
        /// Rebuilds the agent key, validates it, and then either pulls the agent's defaults or
        /// clears them. Examples for company 5: typing "123" gives "5.123". Typing "7.123" also
        /// gives "5.123", because the old prefix is cut off. Typing "5." keeps "5." whole and gives
        /// "5.5.".
        /// </summary>
        public void cpoAgenteRecebedor_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // strOriginal stays empty when the text is empty or reserved, and it is used only
                // inside the block below.
                string strTest, strOriginal = "";

                // Text for which Utilidades.CaractereReservado returns true skips the prefix step
                // and goes to Validate as typed.
                if (!this.cpoAgenteRecebedor.Text.Equals("") && !Utilidades.CaractereReservado(this.cpoAgenteRecebedor.Text))
                {
                    // Keeps only the text after the last '.', so "X.123" gives "123". A lone ".",
                    // text with no dot, or text ending in a dot is kept whole.
                    if (((!this.cpoAgenteRecebedor.Text.Equals(".")) &&
                        (!this.cpoAgenteRecebedor.Text.LastIndexOf('.').Equals(-1)) &&
                        (this.cpoAgenteRecebedor.Text.Length > (this.cpoAgenteRecebedor.Text.LastIndexOf('.') + 1))))
                        strTest = this.cpoAgenteRecebedor.Text.Substring(this.cpoAgenteRecebedor.Text.LastIndexOf('.') + 1);
                    else
                        strTest = this.cpoAgenteRecebedor.Text;

                    // The value is always re-prefixed with the current company, so "123" typed by
                    // a user of company 5 becomes "5.123" before validation.
                    strOriginal = this.Thread.Session.CustomValue["EmpresaCorrente"].ToString() + "." + strTest;
                    // Written back into the text box so that Validate and strN both see the
                    // prefixed key.
                    this.cpoAgenteRecebedor.Text = strOriginal;
                }

                // strN holds the prefixed text from before Validate runs, and the checks below use
                // it. Validate may change the text box, so those checks do not reread it.
                string strN = this.cpoAgenteRecebedor.Text;
                // Sets componAgenteRecebedor.PKValue, which the lookups below convert with
                // Convert.ToInt32.
                componAgenteRecebedor.Validate(this.cpoAgenteRecebedor.Text);

                // Agent lookups run only for a real entry. An empty value, "?" and reserved
                // characters are left to the component.
                if (!strN.Equals("") && !strN.Equals("?") && !Utilidades.CaractereReservado(this.cpoAgenteRecebedor.Text))
                {
                    // Without a bank account the agent is rejected: the value is cleared and the
                    // portfolio field stays hidden, because no portfolio can be picked.
                    if (!this.VerificarContaAgente(Convert.ToInt32(componAgenteRecebedor.PKValue)))
                    {
                        // Error 1 of "BorderoRemessaCl" is raised with the explanatory message
                        // attached.
                        Thread.Exception.Raise("BorderoRemessaCl", 1, "Para se criar um Borderô é Necessário Indicar um Agente Recebedor que possui Conta" +
                        " para poder selecionar as Carteiras deste Banco.");
                        // Shown here, and validation is not cancelled. Focus can leave the field
                        // once the value has been cleared.
                        Thread.Presentation.ShowException();
                        // Validating an empty string clears the agent, so its id can no longer
                        // reach InsereBordero.
                        componAgenteRecebedor.Validate("");
                        componCarteiraBordero.Visible = false;
                    }
                    else
                    {
                        // The server rate is scaled by 100 for the percent field, so a stored
                        // 0.0033 shows as 0.33.
                        decimal taxa = (RetornaTaxaJuros(Convert.ToInt32(componAgenteRecebedor.PKValue)) * 100);
                        // Both lookups use the same agent id. RetornaTaxaJuros and
                        // RetornaCarteiraPadrao are two separate server round trips.
                        string cart = RetornaCarteiraPadrao(Convert.ToInt32(componAgenteRecebedor.PKValue));
                        // The agent's default portfolio and daily rate overwrite whatever the user
                        // had entered. Picking the agent again resets both.
                        componCarteiraBordero.Validate(cart);
                        // The decimal is passed as is, not as text. For example, a server rate of
                        // 0.0125 arrives here as 1.25.
                        componJurosDiarios.Validate(taxa);
                        // Made visible only after both values have been validated, so the
                        // portfolio is already filled when it appears.
                        componCarteiraBordero.Visible = true;
                    }
                }

                // Clearing the agent also clears the rate and portfolio and hides the portfolio,
                // so the screen never keeps a portfolio from the previous agent.
                if (strN.Equals(""))
                {
                    componJurosDiarios.Validate("");
                    componCarteiraBordero.Validate("");
                    componCarteiraBordero.Visible = false;
                }
            }
            catch
            {
                // Any failure here, including a server call or a missing "EmpresaCorrente" session
                // value, cancels validation and keeps focus in the field.
                e.Cancel = true;
            }
        }

        public void cpoCarteiraBordero_GotFocus(Object sender, System.EventArgs e)
        {
            componCarteiraBordero.GotFocus(sender, e);
        }

        /// <summary>
        /// Any exception from Validate sets e.Cancel. Focus then stays in the portfolio box until
        /// Validate accepts the text.
        /// </summary>
        public void cpoCarteiraBordero_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componCarteiraBordero.Validate(this.cpoCarteiraBordero.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoDataBordero_GotFocus(Object sender, System.EventArgs e)
        {
            componDataBordero.GotFocus(sender, e);
        }

        /// <summary>
        /// Date text is passed as typed. Parsing and range checks are left to
        /// componDataBordero.Validate.
        /// </summary>
        public void cpoDataBordero_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componDataBordero.Validate(this.cpoDataBordero.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoJurosDiarios_GotFocus(Object sender, System.EventArgs e)
        {
            componJurosDiarios.GotFocus(sender, e);
        }

        /// <summary>
        /// Typed text goes in as a string here, while the agent path passes a decimal to the same
        /// Validate.
        /// </summary>
        public void cpoJurosDiarios_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componJurosDiarios.Validate(this.cpoJurosDiarios.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoNumeroBordero_GotFocus(Object sender, System.EventArgs e)
        {
            componNumeroBordero.GotFocus(sender, e);
        }

        /// <summary>
        /// The same cancel-on-exception rule applies, though the field is disabled by Prepare.
        /// </summary>
        public void cpoNumeroBordero_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componNumeroBordero.Validate(this.cpoNumeroBordero.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoObservacao_GotFocus(Object sender, System.EventArgs e)
        {
            componObservacao.GotFocus(sender, e);
        }

        /// <summary>
        /// Multi-line text, including the returns accepted by the box, is handed to Validate
        /// unchanged.
        /// </summary>
        public void cpoObservacao_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componObservacao.Validate(this.cpoObservacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoTipoRecebimento_GotFocus(Object sender, System.EventArgs e)
        {
            componTipoRecebimento.GotFocus(sender, e);
        }

        /// <summary>
        /// The typed code is validated as is, without the company prefix that the agent field adds.
        /// </summary>
        public void cpoTipoRecebimento_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componTipoRecebimento.Validate(this.cpoTipoRecebimento.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion Miscellaneous

        #region Grids

        /// <summary>
        /// FillPre produces the row foreground colour that Fill then uses. hasModifiedRows is
        /// passed by ref, so Fill can report changed rows back to the caller.
        /// </summary>
        public void dgDocumentos_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            try
            {
                System.Drawing.Color fgColor;
                // If FillPre throws, neither Fill nor FillPos runs, and the error is reported by
                // the catch below.
                componDgDocumentos.FillPre(refreshing, out fgColor);
                componDgDocumentos.Fill(refreshing, fgColor, ref hasModifiedRows);
                componDgDocumentos.FillPos(refreshing);
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// These steps run through the grid component. ConstroiGrid separately clears dgDocumentos
        /// and adds its 21 columns directly.
        /// </summary>
        public void dgDocumentos_MountColumns(ref bool hasAppCols)
        {
            try
            {
                componDgDocumentos.MountColumnsPre();
                componDgDocumentos.MountColumns(ref hasAppCols);
                componDgDocumentos.MountColumnsPos();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Builds one ListViewItem from a data row. The event type and object info from MountRowPre
        /// go into MountRow.
        /// </summary>
        public ListViewItem dgDocumentos_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            ListViewItem ret = null;

            try
            {
                Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
                BrabevexHashTable objInfo;

                componDgDocumentos.MountRowPre(objRow, out eventType, out objInfo, ref modified);
                ret = componDgDocumentos.MountRow(objRow, eventType, objInfo, rowIndex);
                componDgDocumentos.MountRowPos(ret);
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                
                Thread.Presentation.ShowException();
            }

            // Returns null when any step failed, after the error has been shown.
            return ret;
        }

        /// <summary>
        /// Session cleanup, picker call and merge must run in this order. Otherwise a stale
        /// selection could be merged as if it were new.
        /// </summary>
        public void dgDocumentos_New_Click(Object sender, System.EventArgs e)
        {
            // Clears leftovers from an earlier selection so that a cancelled picker adds nothing.
            if (Thread.Session.CustomValue.ContainsKey("DocsSelecionados"))
                Thread.Session.CustomValue.Remove("DocsSelecionados");

            // Opens the document picker. The selection comes back through "DocsSelecionados",
            // which CarregarDocumentosSelecionados then reads.
            Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm.CallActionForm(new BrabevexProviderInfo("", "ActDocumentosBordero", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira",
                "ActDocumentosBordero", "", "Selecionar Documentos a Receber"), null, this.FormCompon, Thread);

            // Runs right after CallActionForm returns, and merges whatever the picker has stored
            // by then.
            this.CarregarDocumentosSelecionados();
        }

        #endregion Grids

        #region Control

        /// <summary>
        /// Registered as the form's FillHandler. The object is filled in three phases, with the
        /// same error wrapper as the grid handlers.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {
                ((BrabevexForm)this.componBrabevexFrm).FillObjectPre(refreshing);
                ((BrabevexForm)this.componBrabevexFrm).FillObject(refreshing);
                ((BrabevexForm)this.componBrabevexFrm).FillObjectPos(refreshing);
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                
                Thread.Presentation.ShowException();
            }
        }

        #endregion Control
        #endregion

        #region DataBrokers

        /// <summary>
        /// Sends the batch to the server. It returns true only if the server's returned value
        /// converts to true.
        /// </summary>
        private bool InsereBordero(int idAgenteRecebedor, decimal JurosDiarios, int idCarteira, DateTime dtBordero, string idsdocumentos,
            string observacao, int idTipoRecebimento)
        {
            // Seven named values make up the batch. Types follow the parameters: ints for the
            // three ids, a decimal rate, a DateTime and two strings.
            BrabevexHashTable ops = new BrabevexHashTable(7);
            ops["idAgenteRecebedor"] = idAgenteRecebedor;
            ops["JurosDiarios"] = JurosDiarios;
            ops["dtBordero"] = dtBordero;
            ops["idCarteira"] = idCarteira;
            ops["idsdocumentos"] = idsdocumentos;
            ops["idTipoRecebimento"] = idTipoRecebimento;
            ops["observacao"] = observacao;

            // The parameter set is built from the named values above. The keys must match the
            // names the server operation expects.
            DataSet _params = Thread.RMDataBroker.MountParametersSet(ops);
            // "InsereBordero689" is the server operation that creates the batch. Its single
            // returned value decides success.
            DataSet _returned = FormCompon.ProcessOperation("InsereBordero689", _params);
            // A null returned value converts to false, which the finish handler treats as a failed
            // insert.
            bool result = Convert.ToBoolean(Thread.RMDataBroker.GetReturnedValue(_returned));
            
            // These releases run only when every call above succeeded. An exception goes straight
            // to the caller's catch.
            ops.Dispose();
            ops = null;
            _params.Dispose();
            _params = null;
            _returned.Dispose();
            _returned = null;

            return result;
        }

        /// <summary>
        /// Takes the document ids as an object and passes them unchanged as "idsDocumentos".
        /// </summary>
        private Boolean ModificarStatusDocumento(System.Object idsDocumentos)
        {
            // Same broker pattern as InsereBordero, with a single "idsDocumentos" value and
            // operation "ModificarStatusDocumento1618".
            BrabevexHashTable ops = new BrabevexHashTable(1);
            ops["idsDocumentos"] = idsDocumentos;

            DataSet _params = Thread.RMDataBroker.MountParametersSet(ops);
            DataSet _returned = FormCompon.ProcessOperation("ModificarStatusDocumento1618", _params);
            bool result = Convert.ToBoolean(Thread.RMDataBroker.GetReturnedValue(_returned));
            
            ops.Dispose();
            ops = null;
            _params.Dispose();
            _params = null;
            _returned.Dispose();
            _returned = null;

            return result;
        }

        /// <summary>
        /// Returns the agent's default portfolio key as text, ready for
        /// componCarteiraBordero.Validate.
        /// </summary>
        private string RetornaCarteiraPadrao(int idAgente)
        {
            // The only parameter is the agent id taken from componAgenteRecebedor.PKValue.
            BrabevexHashTable ops = new BrabevexHashTable(1);
            ops["idAgente"] = idAgente;

            DataSet _params = Thread.RMDataBroker.MountParametersSet(ops);
            DataSet _returned = FormCompon.ProcessOperation("RetornaCarteiraPadrao768", _params);
            // A null returned value becomes an empty string. The caller's Validate("") then leaves
            // the portfolio blank.
            string result = Convert.ToString(Thread.RMDataBroker.GetReturnedValue(_returned));
            
            ops.Dispose();
            ops = null;
            _params.Dispose();
            _params = null;
            _returned.Dispose();
            _returned = null;

            return result;
        }

        /// <summary>
        /// Sends an empty parameter set. The server alone decides the next number.
        /// </summary>
        public String RetornaNumeroAutomatico()
        {
            // No values are added, so the parameter set is built from an empty table.
            BrabevexHashTable ops = new BrabevexHashTable(1);

            DataSet _params = Thread.RMDataBroker.MountParametersSet(ops);
            DataSet _returned = FormCompon.ProcessOperation("RetornaNumeroAutomatico1666", _params);
            // Called after every picker run, so each selection costs one server round trip to
            // "RetornaNumeroAutomatico1666".
            string result = Convert.ToString(Thread.RMDataBroker.GetReturnedValue(_returned));
            
            ops.Dispose();
            ops = null;
            _params.Dispose();
            _params = null;
            _returned.Dispose();
            _returned = null;

            return result;
        }

        /// <summary>
        /// Returns the rate as the server stores it. The caller multiplies by 100 for display.
        /// </summary>
        private decimal RetornaTaxaJuros(int idAgente)
        {
            // Same single-value broker pattern, with key "idAgente" and operation
            // "RetornaTaxaJuros767".
            BrabevexHashTable ops = new BrabevexHashTable(1);
            ops["idAgente"] = idAgente;

            DataSet _params = Thread.RMDataBroker.MountParametersSet(ops);
            DataSet _returned = FormCompon.ProcessOperation("RetornaTaxaJuros767", _params);
            // A null returned value converts to 0, so the rate field shows 0 after scaling.
            decimal result = Convert.ToDecimal(Thread.RMDataBroker.GetReturnedValue(_returned));
            
            ops.Dispose();
            ops = null;
            _params.Dispose();
            _params = null;
            _returned.Dispose();
            _returned = null;

            return result;
        }

        /// <summary>
        /// Returns true only when the server says the agent has an account. Portfolio selection
        /// depends on this.
        /// </summary>
        private Boolean VerificarContaAgente(System.Int32 idagente)
        {
            // The key here is "idagente" in lower case, unlike the "idAgente" key of the two
            // lookups above. Each key must match what its own operation reads.
            BrabevexHashTable ops = new BrabevexHashTable(1);
            ops["idagente"] = idagente;

            DataSet _params = Thread.RMDataBroker.MountParametersSet(ops);
            DataSet _returned = FormCompon.ProcessOperation("VerificarContaAgente692", _params);
            // A null returned value converts to false, which the agent validation treats as an
            // agent without an account.
            bool result = Convert.ToBoolean(Thread.RMDataBroker.GetReturnedValue(_returned));
            
            ops.Dispose();
            ops = null;
            _params.Dispose();
            _params = null;
            _returned.Dispose();
            _returned = null;

            return result;
        }

        #endregion

        #region Metodos Auxiliares da Classe

        /// <summary>
        /// Merges picked documents into the list, skipping any whose AutoId (column 1) is already
        /// present, so adding the same document twice keeps one row.
        /// </summary>
        private void CarregarDocumentosSelecionados()
        {
            // ManipuladorListView wraps dgDocumentos. Its Existe and AlternarCorLinhas calls below
            // act on that list.
            ManipuladorListView comparador = new ManipuladorListView(this.dgDocumentos);

            // This checks Thread.CustomValue, while dgDocumentos_New_Click removes the key from
            // Thread.Session.CustomValue.
            if (Thread.CustomValue.ContainsKey("DocsSelecionados"))
            {
                // The stored value must be a ListViewItem array, or this cast throws and the
                // handler that called this method ends with the exception.
                ListViewItem[] docs = ((ListViewItem[])Thread.CustomValue["DocsSelecionados"]);                
                
                // Example: the picker returns rows with AutoId 10 and 11 while 10 is already
                // listed, so only 11 is added.
                foreach (ListViewItem doc in docs)
                {
                    // Column index 1 is compared with each new row's SubItems[1], so both sides
                    // use AutoId.
                    if (!comparador.Existe(1, doc.SubItems[1].Text))
                    {                        
                        // The item object is added itself, not a copy. ListView refuses an item
                        // that still belongs to another ListView.
                        this.dgDocumentos.Items.Add(doc);
                    }
                }
                // Recolours all rows once after the merge rather than per added row.
                comparador.AlternarCorLinhas();
                // The key is removed after use so that a later open of the picker does not add the
                // same items again.
                Thread.CustomValue.Remove("DocsSelecionados");
            }

            // The batch number is fetched again after every selection, so the shown number is only
            // a preview. The real number is assigned on insert.
            this.componNumeroBordero.Validate(this.RetornaNumeroAutomatico());
        }

        /// <summary>
        /// Defines the grid columns. Index 1 must stay "AutoId", because submit and the duplicate
        /// check both read SubItems[1]. Columns of width 0 hold data without showing it.
        /// </summary>
        private void ConstroiGrid()
        {
            // Keeps the two footer links above the tab control, which overlaps the bottom of the
            // form.
            this.btnBrabevexFinish.BringToFront();
            this.btnBrabevexClearCtrls.BringToFront();

            // Prepare later sets this text to "Gerar Borderô", which replaces it.
            this.btnBrabevexFinish.Text = "Selecionar";
            
            // Check boxes mark which listed documents go into the batch. Documents that are listed
            // but unchecked are not submitted.
            this.dgDocumentos.CheckBoxes = true;
            // Clear removes both items and columns, so calling this again also empties the
            // document list.
            this.dgDocumentos.Clear();
            // The first column is 25 pixels wide with a blank header, and holds the check box.
            this.dgDocumentos.Columns.Add("", 25, HorizontalAlignment.Center);
            // AutoId is the column with width 0 that is read back on submit.
            this.dgDocumentos.Columns.Add("AutoId", 0, HorizontalAlignment.Left);
            // From here on, picker items must supply SubItems in this exact order, since the list
            // matches sub-items to columns by position.
            this.dgDocumentos.Columns.Add("Empresa", 0, HorizontalAlignment.Left);
            this.dgDocumentos.Columns.Add("Número Documento", 115, HorizontalAlignment.Right);
            this.dgDocumentos.Columns.Add("Série", 115, HorizontalAlignment.Right);
            this.dgDocumentos.Columns.Add("Tipo de Documento", 110, HorizontalAlignment.Right);
            this.dgDocumentos.Columns.Add("Cliente", 330, HorizontalAlignment.Left);
            this.dgDocumentos.Columns.Add("Agente Recebedor",  120, HorizontalAlignment.Left);
            // Like the other zero-width columns, this one keeps its data in each row without
            // showing it.
            this.dgDocumentos.Columns.Add("Tipo de Recebimento", 0, HorizontalAlignment.Left);
            this.dgDocumentos.Columns.Add("Renegociação", 0, HorizontalAlignment.Left);
            this.dgDocumentos.Columns.Add("Data Emissao", 0 , HorizontalAlignment.Left);
            this.dgDocumentos.Columns.Add("Data de Vencimento", 115, HorizontalAlignment.Right);
            this.dgDocumentos.Columns.Add("Valor Documento", 0, HorizontalAlignment.Left);
            this.dgDocumentos.Columns.Add("Desconto", 0, HorizontalAlignment.Left);
            this.dgDocumentos.Columns.Add("Valor a Receber", 150, HorizontalAlignment.Right);
            this.dgDocumentos.Columns.Add("Valor Renegociado", 150, HorizontalAlignment.Left);
            this.dgDocumentos.Columns.Add("Total Recebido", 150, HorizontalAlignment.Left);
            this.dgDocumentos.Columns.Add("Total Principal Recebido", 0, HorizontalAlignment.Left);
            this.dgDocumentos.Columns.Add("Valor Debitado Adiantamento", 0, HorizontalAlignment.Left);
            this.dgDocumentos.Columns.Add("Observacao", 0, HorizontalAlignment.Left);
            // Status is the 21st column, index 20, and the last one.
            this.dgDocumentos.Columns.Add("Status", 120, HorizontalAlignment.Left);

        }

        /// <summary>
        /// Copies the selection into an array before removing items, because removing items changes
        /// SelectedItems while it is being walked.
        /// </summary>
        private void RemoveItemdaLista()
        {
            // The array is sized from the selection count before anything is removed.
            ListViewItem[] select = new ListViewItem[this.dgDocumentos.SelectedItems.Count];
            ManipuladorListView comp = new ManipuladorListView(this.dgDocumentos);
            
            // The copy snapshots the selection, so removals in the loop cannot shift it.
            dgDocumentos.SelectedItems.CopyTo(select, 0);

            for (int i = 0; i < select.Length; i++)
            {
                // Removing an item also drops it from SelectedItems. The loop walks the snapshot,
                // not the live collection.
                dgDocumentos.Items.Remove(select[i]);
            }
            // Row colours are reapplied after removal so that the alternating colours stay in
            // line.
            comp.AlternarCorLinhas();
        }

        /// <summary>
        /// Converts the "AddBordero" session value with Convert.ToInt32. Non-numeric text throws
        /// FormatException, and Prepare calls this without a try block.
        /// </summary>
        public void RecuperaDados()
        {
            int idBordero = Convert.ToInt32(Thread.Session.CustomValue["AddBordero"]);
        }

        #endregion
	}
}
