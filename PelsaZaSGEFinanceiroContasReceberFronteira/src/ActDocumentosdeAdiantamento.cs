/*
 * Lets the user filter advance-payment documents by number, series, document type, customer and
 * date range, fetch them from a server operation into a ListView, and pass the chosen document
 * keys back through shared hashtables. The constructor builds the controls, binds each Brabevex
 * component to the action form, creates the list columns, and then sets single or multiple
 * selection from the MULTI_SELECAO key in the thread's CustomValue. The Recuperar button clears
 * the list rows and calls PegarValores, which reads the filter fields, calls
 * RecuperarDocumentosAdiantamento and adds the returned rows through ManipuladorListView. The
 * Finish link runs the action form's execute steps and then CarregarSelecao, which stores either
 * one AutoId in the thread's CustomValue or the checked AutoIds in the session's CustomValue, and
 * closes the form. Validating the document type also asks the server, through
 * VerificaAdiantamentoTipoDocumento, whether the type is allowed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Resources;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Collections;
using Brabevex.Collections;
using Brabevex.Reflection;
using Brabevex.Event;
using Brabevex.Context;
using Brabevex.Client;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Fronteira
{

    /// <summary>
    /// Both a Windows form and a Brabevex action. Its public handlers are reached either through
    /// components that hold delegates to them or through direct event subscriptions in
    /// ConfigureComponentHandler and the constructor.
    /// </summary>
    public class ActDocumentosdeAdiantamento : FrmBrabevexAction, IFrmBrabevexAction
    {
        #region Variáveis
        /// <summary>
        /// Parent panel for every filter control and for the list. The Clear and Finish links are
        /// added to the form itself, outside this panel.
        /// </summary>
        private System.Windows.Forms.Panel cpoBrabevexRoot;
        private System.Windows.Forms.Label lblNumeroDocumento;
        private System.Windows.Forms.TextBox cpoNumeroDocumento;
        private System.Windows.Forms.Label lblSerie;
        private System.Windows.Forms.TextBox cpoSerie;
        private System.Windows.Forms.Label lblTipoDocumentoDocumento;
        private System.Windows.Forms.TextBox cpoTipoDocumentoDocumento;
        private System.Windows.Forms.Button btnTipoDocumentoDocumento;
        private System.Windows.Forms.Label lblTipoDocumentoDocumentoPF;
        private System.Windows.Forms.Label lblClienteDocumento;
        private System.Windows.Forms.TextBox cpoClienteDocumento;
        private System.Windows.Forms.Button btnClienteDocumento;
        private System.Windows.Forms.Label lblClienteDocumentoPF;
        private System.Windows.Forms.Label lblDataInicial;
        private System.Windows.Forms.TextBox cpoDataInicial;
        private System.Windows.Forms.Label lblDataFim;
        private System.Windows.Forms.TextBox cpoDataFim;
        private System.Windows.Forms.Button btnbtn_RecuperarAdiantamentos;
        private System.Windows.Forms.LinkLabel lblGridDocumentosAdiantamento;
        /// <summary>
        /// The visible result list. PegarValores fills it through ManipuladorListView, and
        /// CarregarSelecao reads column 1 of its selected or checked rows. It is also handed to
        /// componDgGridDocumentosAdiantamento as that component's GridControl.
        /// </summary>
        private System.Windows.Forms.ListView dgGridDocumentosAdiantamento;
        private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
        private System.Windows.Forms.LinkLabel btnBrabevexFinish;
        /// <summary>
        /// Hidden numeric component with no label or edit control attached. It is registered with
        /// the action form like the visible fields.
        /// </summary>
        private BrabevexNum componBrabevexPKey;
        private BrabevexText componNumeroDocumento;
        private BrabevexText componSerie;
        private BrabevexUserObject componTipoDocumentoDocumento;
        private BrabevexUserObject componClienteDocumento;
        private BrabevexDate componDataInicial;
        private BrabevexDate componDataFim;
        private BrabevexGrid componDgGridDocumentosAdiantamento;
        /// <summary>
        /// Company filter with no control on screen. Its value comes only from its default-value
        /// handler, which reads the session.
        /// </summary>
        private BrabevexText componEmpresaDocumento;
        /// <summary>
        /// Coordinates every component on this screen. It is created before InitializeComponent and
        /// is disposed and set to null in Dispose.
        /// </summary>
        private BrabevexActionForm componBrabevexFrm;
        /// <summary>
        /// Version string passed unchanged to SetComplInfo in ConfigureComponentHandler.
        /// </summary>
        private string FORM_VERSION = "fae2cfa5-34d0-4ba1-bc1c-2ac68627484d";
        /// <summary>
        /// Designer component container. It is created in InitializeComponent and disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// The value returned by the Resources property. InitializeComponent builds its own local
        /// ResourceManager, so that one does not set this field.
        /// </summary>
        private System.Resources.ResourceManager resources; 
        #endregion

        #region construtor
        /// <summary>
        /// Order matters. componBrabevexFrm must exist before InitializeComponent and
        /// ConfigureComponentHandler bind controls to it. ConstroiGrid must run before
        /// VerificaSelecao changes the selection mode.
        /// </summary>
        public ActDocumentosdeAdiantamento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
        {
            // Resources are looked up by this form's type, which is the same key
            // InitializeComponent uses for its local manager.
            resources = new ResourceManager(typeof(ActDocumentosdeAdiantamento));

            // The Thread passed here is the property defined below, which casts base.Thread to the
            // client thread context set by the base constructor.
            componBrabevexFrm = new BrabevexActionForm(Thread);

            // InitializeComponent reads Thread.Presentation.ImageList for the search buttons and
            // links, so the base constructor must have set the thread before this call.
            InitializeComponent();

            // The size comes from the presentation settings, overriding any designer size.
            this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            // The skin is applied after every control exists and the final size is set.
            thread.Presentation.SetSkin(this);

            // Each component gets control references from InitializeComponent; running this first
            // would bind the components to null controls.
            ConfigureComponentHandler();

            ConstroiGrid();

            VerificaSelecao();
            // This handler removes itself when it runs, so the caller's ClienteDocumento value is
            // applied on the first activation only.
            this.Activated += new EventHandler(ActDocumentosdeAdiantamento_Activated);
        }// ActDocumentosdeAdiantamento()

        /// <summary>
        /// The action form is disposed and nulled so a repeated Dispose call skips it.
        /// </summary>
        public override void Dispose()
        {
            // The null check also stops a second Dispose call from reaching an action form that is
            // already gone.
            if (componBrabevexFrm != null)
            {
                componBrabevexFrm.Dispose();
                componBrabevexFrm = null;
            }

            // Null only if InitializeComponent never ran.
            if (components != null)
            {
                components.Dispose();
            }

            // Base disposal runs last, after this form's own resources are released.
            base.Dispose();
        }// Dispose()
        #endregion

        #region For Components
        /// <summary>
        /// Creates the nine components and connects each to its label, edit control, handlers and
        /// value type. Every component's Container is componBrabevexFrm, which must already exist.
        /// The Recuperar button is the one control given a plain Click subscription here.
        /// </summary>
        private void ConfigureComponentHandler()
        {
            componBrabevexPKey = new BrabevexNum();
            componNumeroDocumento = new BrabevexText();
            componSerie = new BrabevexText();
            componTipoDocumentoDocumento = new BrabevexUserObject();
            componClienteDocumento = new BrabevexUserObject();
            componDataInicial = new BrabevexDate();
            componDataFim = new BrabevexDate();
            componDgGridDocumentosAdiantamento = new BrabevexGrid();
            componEmpresaDocumento = new BrabevexText();
            // 
            // componBrabevexPKey
            // 
            this.componBrabevexPKey.Name = "BrabevexPKey";
            // No LabelControl or EKControl is set, so this key field has nothing on screen to show
            // or edit.
            this.componBrabevexPKey.SourceName = "BrabevexPKey";
            this.componBrabevexPKey.Container = this.componBrabevexFrm;
            this.componBrabevexPKey.Required = false;
            this.componBrabevexPKey.Visible = false;
            // 
            // componNumeroDocumento
            // 
            this.componNumeroDocumento.Name = "NumeroDocumento";
            this.componNumeroDocumento.SourceName = "NumeroDocumento";
            this.componNumeroDocumento.Container = this.componBrabevexFrm;
            this.componNumeroDocumento.LabelControl = this.lblNumeroDocumento;
            this.componNumeroDocumento.EKControl = this.cpoNumeroDocumento;
            // The Validating and GotFocus delegates are handed to the component rather than
            // attached to the text box events in this method.
            this.componNumeroDocumento.ValidatingHandler = new CancelEventHandler(this.cpoNumeroDocumento_Validating);
            this.componNumeroDocumento.GotFocusHandler = new EventHandler(this.cpoNumeroDocumento_GotFocus);
            this.componNumeroDocumento.Required = false;
            // Slot 0 of ClientProviders describes the client-side value type for the field.
            this.componNumeroDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
            // 
            // componSerie
            // 
            this.componSerie.Name = "Serie";
            this.componSerie.SourceName = "Serie";
            this.componSerie.Container = this.componBrabevexFrm;
            this.componSerie.LabelControl = this.lblSerie;
            this.componSerie.EKControl = this.cpoSerie;
            this.componSerie.ValidatingHandler = new CancelEventHandler(this.cpoSerie_Validating);
            this.componSerie.GotFocusHandler = new EventHandler(this.cpoSerie_GotFocus);
            this.componSerie.Required = false;
            // Series uses the same client provider type as the document number, but with its own
            // argument.
            this.componSerie.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
            // 
            // componTipoDocumentoDocumento
            // 
            this.componTipoDocumentoDocumento.Name = "TipoDocumentoDocumento";
            this.componTipoDocumentoDocumento.SourceName = "TipoDocumentoDocumento";
            this.componTipoDocumentoDocumento.Container = this.componBrabevexFrm;
            this.componTipoDocumentoDocumento.LabelControl = this.lblTipoDocumentoDocumento;
            this.componTipoDocumentoDocumento.EKControl = this.cpoTipoDocumentoDocumento;
            this.componTipoDocumentoDocumento.ValidatingHandler = new CancelEventHandler(this.cpoTipoDocumentoDocumento_Validating);
            this.componTipoDocumentoDocumento.GotFocusHandler = new EventHandler(this.cpoTipoDocumentoDocumento_GotFocus);
            // The search button and the bordered read-only label are handed to the component along
            // with the text box.
            this.componTipoDocumentoDocumento.SearchControl = this.btnTipoDocumentoDocumento;
            this.componTipoDocumentoDocumento.PFControl = this.lblTipoDocumentoDocumentoPF;
            this.componTipoDocumentoDocumento.Required = false;
            this.componTipoDocumentoDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
            // Besides the client type, a lookup field has a server provider that names the entity,
            // and a search provider that names the selection screen and the title shown for it.
            this.componTipoDocumentoDocumento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumento", "", "");
            this.componTipoDocumentoDocumento.SearchProvider = new BrabevexProviderInfo("", "FrmTipoDocumento", "PelsaZa.SGE.Fronteira", "SelTipoDocumento", "", "Tipo de Documento");
            // 
            // componClienteDocumento
            // 
            this.componClienteDocumento.Name = "ClienteDocumento";
            this.componClienteDocumento.SourceName = "ClienteDocumento";
            this.componClienteDocumento.Container = this.componBrabevexFrm;
            this.componClienteDocumento.LabelControl = this.lblClienteDocumento;
            this.componClienteDocumento.EKControl = this.cpoClienteDocumento;
            this.componClienteDocumento.ValidatingHandler = new CancelEventHandler(this.cpoClienteDocumento_Validating);
            this.componClienteDocumento.GotFocusHandler = new EventHandler(this.cpoClienteDocumento_GotFocus);
            this.componClienteDocumento.SearchControl = this.btnClienteDocumento;
            this.componClienteDocumento.PFControl = this.lblClienteDocumentoPF;
            this.componClienteDocumento.Required = false;
            // Slot 0 of the customer's client providers is the word part; slot 1 is set on the
            // next line.
            this.componClienteDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            // The customer has two client-side parts, a word of up to 10 and an integer of up to
            // 6. The text box MaxLength of 17 allows for both.
            this.componClienteDocumento.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
            // The customer entity comes from the shared entity assembly, but its search screen
            // comes from this module's own namespace.
            this.componClienteDocumento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "", "");
            this.componClienteDocumento.SearchProvider = new BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "Cliente");
            // 
            // componDataInicial
            // 
            this.componDataInicial.Name = "DataInicial";
            this.componDataInicial.SourceName = "DataInicial";
            this.componDataInicial.Container = this.componBrabevexFrm;
            this.componDataInicial.LabelControl = this.lblDataInicial;
            this.componDataInicial.EKControl = this.cpoDataInicial;
            this.componDataInicial.ValidatingHandler = new CancelEventHandler(this.cpoDataInicial_Validating);
            this.componDataInicial.GotFocusHandler = new EventHandler(this.cpoDataInicial_GotFocus);
            this.componDataInicial.Required = false;
            // Both date fields use the date client provider with no extra arguments.
            this.componDataInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            // 
            // componDataFim
            // 
            this.componDataFim.Name = "DataFim";
            this.componDataFim.SourceName = "DataFim";
            this.componDataFim.Container = this.componBrabevexFrm;
            this.componDataFim.LabelControl = this.lblDataFim;
            this.componDataFim.EKControl = this.cpoDataFim;
            this.componDataFim.ValidatingHandler = new CancelEventHandler(this.cpoDataFim_Validating);
            this.componDataFim.GotFocusHandler = new EventHandler(this.cpoDataFim_GotFocus);
            this.componDataFim.Required = false;
            this.componDataFim.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            //
            // btnbtn_RecuperarAdiantamentos
            // 
            this.btnbtn_RecuperarAdiantamentos.Click += new EventHandler(this.btnbtn_RecuperarAdiantamentos_Click);
            // 
            // componDgGridDocumentosAdiantamento
            // 
            this.componDgGridDocumentosAdiantamento.Name = "GridDocumentosAdiantamento";
            // The grid component is identified by ObjectName, not by SourceName as the edit
            // components are.
            this.componDgGridDocumentosAdiantamento.ObjectName = "GridDocumentosAdiantamento";
            this.componDgGridDocumentosAdiantamento.Container = this.componBrabevexFrm;
            this.componDgGridDocumentosAdiantamento.LabelControl = this.lblGridDocumentosAdiantamento;
            this.componDgGridDocumentosAdiantamento.GridControl = this.dgGridDocumentosAdiantamento;
            // Configured as a multiple-selection grid. The single or multiple behaviour actually
            // used is set later by VerificaSelecao.
            this.componDgGridDocumentosAdiantamento.GridType = BrabevexGrid.GRID_TYPE.MULTIPLE_SELECTION_GRID;
            // New rows and row expansion are switched off on the grid component.
            this.componDgGridDocumentosAdiantamento.DisableNew = true;
            this.componDgGridDocumentosAdiantamento.DisableExpand = true;
            // The three grid delegates each run the component's matching Pre, main and Pos steps,
            // in that order.
            this.componDgGridDocumentosAdiantamento.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgGridDocumentosAdiantamento_MountColumns);
            this.componDgGridDocumentosAdiantamento.FillHandler = new BrabevexGridFillHandler(this.dgGridDocumentosAdiantamento_Fill);
            this.componDgGridDocumentosAdiantamento.MountRowHandler = new BrabevexGridMountRowHandler(this.dgGridDocumentosAdiantamento_MountRow);
            // 
            // componEmpresaDocumento
            // 
            this.componEmpresaDocumento.Name = "EmpresaDocumento";
            this.componEmpresaDocumento.SourceName = "EmpresaDocumento";
            this.componEmpresaDocumento.Container = this.componBrabevexFrm;
            this.componEmpresaDocumento.Required = false;
            this.componEmpresaDocumento.Visible = false;
            // The company filter is hidden and takes its default from the session's
            // EmpresaCorrente entry. PegarValores reads its EKValue as the pEmpresa parameter.
            this.componEmpresaDocumento.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoEmpresaDocumento_GetDValue);
            //
            // componBrabevexFrm
            // 
            this.componBrabevexFrm.Form = this;
            this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
            this.componBrabevexFrm.FinishControl = this.btnBrabevexFinish;
            this.componBrabevexFrm.SchType = 1;
            // Registers the form's identifying data, including FORM_VERSION and the form's full
            // type name, with the action form.
            this.componBrabevexFrm.SetComplInfo("972", this.FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira.ActDocumentosdeAdiantamento", false);
            // These delegates are how the action form reaches this class's fill, close and finish
            // logic. InitializeComponent attaches no LinkClicked event to the Finish link itself.
            this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
            this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
            this.componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
        }
        #endregion

        #region public methods 
        //----------------------------------------------------------------------
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            // Passes activation data and the container to the action form. The Activated handler
            // later reads FormCompon.Container.ActivationInfo, so the action form must have its
            // container by the first activation.
            this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
            // Enter triggers the search button instead of Finish.
            this.AcceptButton = this.btnbtn_RecuperarAdiantamentos;
        }// Prepare

        /// <summary>
        /// Delegates to the action form with no extra work.
        /// </summary>
        public virtual void RefreshObjects()
        {
            this.componBrabevexFrm.RefreshObjects();
        }// RefreshObjects

        /// <summary>
        /// Read by the Activated handler for activation info and by CarregarSelecao to close the
        /// screen.
        /// </summary>
        public BrabevexActionForm FormCompon
        {
            get
            {
                return this.componBrabevexFrm;
            }
        }

        /// <summary>
        /// Hides the base Thread property with a typed view. Because of the "as" cast, a base
        /// thread of another type gives null here.
        /// </summary>
        public new Brabevex.Client.Context.BrabevexThreadContext Thread
        {
            get
            {
                return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
            }
        }

        /// <summary>
        /// Hides the base Resources property and returns the manager built in the constructor.
        /// </summary>
        public new System.Resources.ResourceManager Resources
        {
            get { return this.resources; }
        }//Resources
        #endregion

        #region InitializeComponent
        // component designer generated code
        private void InitializeComponent()
        {
            ResourceManager resources = new ResourceManager(typeof(ActDocumentosdeAdiantamento));
            components = new System.ComponentModel.Container();
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.lblNumeroDocumento = new System.Windows.Forms.Label();
            this.cpoNumeroDocumento = new System.Windows.Forms.TextBox();
            this.lblSerie = new System.Windows.Forms.Label();
            this.cpoSerie = new System.Windows.Forms.TextBox();
            this.lblTipoDocumentoDocumento = new System.Windows.Forms.Label();
            this.cpoTipoDocumentoDocumento = new System.Windows.Forms.TextBox();
            this.btnTipoDocumentoDocumento = new System.Windows.Forms.Button();
            this.lblTipoDocumentoDocumentoPF = new System.Windows.Forms.Label();
            this.lblClienteDocumento = new System.Windows.Forms.Label();
            this.cpoClienteDocumento = new System.Windows.Forms.TextBox();
            this.btnClienteDocumento = new System.Windows.Forms.Button();
            this.lblClienteDocumentoPF = new System.Windows.Forms.Label();
            this.lblDataInicial = new System.Windows.Forms.Label();
            this.cpoDataInicial = new System.Windows.Forms.TextBox();
            this.lblDataFim = new System.Windows.Forms.Label();
            this.cpoDataFim = new System.Windows.Forms.TextBox();
            this.btnbtn_RecuperarAdiantamentos = new System.Windows.Forms.Button();
            this.lblGridDocumentosAdiantamento = new System.Windows.Forms.LinkLabel();
            this.dgGridDocumentosAdiantamento = new System.Windows.Forms.ListView();
            this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // cpoBrabevexRoot
            // 
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
            this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 489);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.Text = "";
            this.cpoBrabevexRoot.TabStop = false;
            this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            //
            // lblNumeroDocumento
            //
            this.lblNumeroDocumento.Name = "lblNumeroDocumento";
            this.lblNumeroDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblNumeroDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblNumeroDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblNumeroDocumento.Location = new System.Drawing.Point(10, 12);
            this.lblNumeroDocumento.Size = new System.Drawing.Size(124, 17);
            this.lblNumeroDocumento.TabIndex = 2;
            this.lblNumeroDocumento.Text = "Número Documento";
            this.lblNumeroDocumento.TabStop = false;
            this.lblNumeroDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoNumeroDocumento
            // 
            this.cpoNumeroDocumento.Name = "cpoNumeroDocumento";
            this.cpoNumeroDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoNumeroDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoNumeroDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoNumeroDocumento.Location = new System.Drawing.Point(144, 12);
            this.cpoNumeroDocumento.Size = new System.Drawing.Size(220, 17);
            this.cpoNumeroDocumento.TabIndex = 3;
            this.cpoNumeroDocumento.Text = "";
            brabevexTip.SetToolTip(this.cpoNumeroDocumento, "Número do Documento");
            this.cpoNumeroDocumento.TabStop = true;
            this.cpoNumeroDocumento.MaxLength = 15;
            this.cpoNumeroDocumento.Multiline = false;
            this.cpoNumeroDocumento.WordWrap = false;
            this.cpoNumeroDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lblSerie
            // 
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblSerie.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblSerie.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblSerie.Location = new System.Drawing.Point(10, 39);
            this.lblSerie.Size = new System.Drawing.Size(124, 17);
            this.lblSerie.TabIndex = 4;
            this.lblSerie.Text = "Série";
            this.lblSerie.TabStop = false;
            this.lblSerie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoSerie
            // 
            this.cpoSerie.Name = "cpoSerie";
            this.cpoSerie.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoSerie.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoSerie.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoSerie.Location = new System.Drawing.Point(144, 39);
            this.cpoSerie.Size = new System.Drawing.Size(34, 17);
            this.cpoSerie.TabIndex = 5;
            this.cpoSerie.Text = "";
            brabevexTip.SetToolTip(this.cpoSerie, "Série importada da nota fiscal de saída.");
            this.cpoSerie.TabStop = true;
            this.cpoSerie.MaxLength = 3;
            this.cpoSerie.Multiline = false;
            this.cpoSerie.WordWrap = false;
            this.cpoSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lblTipoDocumentoDocumento
            // 
            this.lblTipoDocumentoDocumento.Name = "lblTipoDocumentoDocumento";
            this.lblTipoDocumentoDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblTipoDocumentoDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblTipoDocumentoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTipoDocumentoDocumento.Location = new System.Drawing.Point(10, 66);
            this.lblTipoDocumentoDocumento.Size = new System.Drawing.Size(124, 17);
            this.lblTipoDocumentoDocumento.TabIndex = 6;
            this.lblTipoDocumentoDocumento.Text = "Tipo de Documento";
            this.lblTipoDocumentoDocumento.TabStop = false;
            this.lblTipoDocumentoDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoTipoDocumentoDocumento
            // 
            this.cpoTipoDocumentoDocumento.Name = "cpoTipoDocumentoDocumento";
            this.cpoTipoDocumentoDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoTipoDocumentoDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoTipoDocumentoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoTipoDocumentoDocumento.Location = new System.Drawing.Point(144, 66);
            this.cpoTipoDocumentoDocumento.Size = new System.Drawing.Size(62, 17);
            this.cpoTipoDocumentoDocumento.TabIndex = 7;
            this.cpoTipoDocumentoDocumento.Text = "";
            brabevexTip.SetToolTip(this.cpoTipoDocumentoDocumento, "Tipo do Documento");
            this.cpoTipoDocumentoDocumento.TabStop = true;
            this.cpoTipoDocumentoDocumento.MaxLength = 3;
            this.cpoTipoDocumentoDocumento.Multiline = false;
            this.cpoTipoDocumentoDocumento.WordWrap = false;
            this.cpoTipoDocumentoDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // btnTipoDocumentoDocumento
            // 
            this.btnTipoDocumentoDocumento.Name = "btnTipoDocumentoDocumento";
            this.btnTipoDocumentoDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnTipoDocumentoDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnTipoDocumentoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnTipoDocumentoDocumento.Location = new System.Drawing.Point(216, 66);
            this.btnTipoDocumentoDocumento.Size = new System.Drawing.Size(22, 22);
            this.btnTipoDocumentoDocumento.TabIndex = 8;
            this.btnTipoDocumentoDocumento.Text = "";
            this.btnTipoDocumentoDocumento.TabStop = false;
            this.btnTipoDocumentoDocumento.Tag = "TipoDocumentoDocumento";
            this.btnTipoDocumentoDocumento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnTipoDocumentoDocumento.ImageList = this.Thread.Presentation.ImageList;
            this.btnTipoDocumentoDocumento.ImageIndex = 12;
            this.btnTipoDocumentoDocumento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnTipoDocumentoDocumento.BackColor = Color.Transparent;
            // 
            // lblTipoDocumentoDocumentoPF
            // 
            this.lblTipoDocumentoDocumentoPF.Name = "lblTipoDocumentoDocumentoPF";
            this.lblTipoDocumentoDocumentoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblTipoDocumentoDocumentoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
            this.lblTipoDocumentoDocumentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTipoDocumentoDocumentoPF.Location = new System.Drawing.Point(248, 66);
            this.lblTipoDocumentoDocumentoPF.Size = new System.Drawing.Size(213, 21);
            this.lblTipoDocumentoDocumentoPF.TabIndex = 9;
            this.lblTipoDocumentoDocumentoPF.Text = "";
            this.lblTipoDocumentoDocumentoPF.TabStop = false;
            this.lblTipoDocumentoDocumentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTipoDocumentoDocumentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            //
            // lblClienteDocumento
            //
            this.lblClienteDocumento.Name = "lblClienteDocumento";
            this.lblClienteDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblClienteDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblClienteDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblClienteDocumento.Location = new System.Drawing.Point(10, 93);
            this.lblClienteDocumento.Size = new System.Drawing.Size(124, 17);
            this.lblClienteDocumento.TabIndex = 10;
            this.lblClienteDocumento.Text = "Cliente";
            this.lblClienteDocumento.TabStop = false;
            this.lblClienteDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoClienteDocumento
            // 
            this.cpoClienteDocumento.Name = "cpoClienteDocumento";
            this.cpoClienteDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoClienteDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoClienteDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoClienteDocumento.Location = new System.Drawing.Point(144, 93);
            this.cpoClienteDocumento.Size = new System.Drawing.Size(131, 17);
            this.cpoClienteDocumento.TabIndex = 11;
            this.cpoClienteDocumento.Text = "";
            brabevexTip.SetToolTip(this.cpoClienteDocumento, "Cliente");
            this.cpoClienteDocumento.TabStop = true;
            this.cpoClienteDocumento.MaxLength = 17;
            this.cpoClienteDocumento.Multiline = false;
            this.cpoClienteDocumento.WordWrap = false;
            this.cpoClienteDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // btnClienteDocumento
            // 
            this.btnClienteDocumento.Name = "btnClienteDocumento";
            this.btnClienteDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnClienteDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnClienteDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnClienteDocumento.Location = new System.Drawing.Point(285, 93);
            this.btnClienteDocumento.Size = new System.Drawing.Size(22, 22);
            this.btnClienteDocumento.TabIndex = 12;
            this.btnClienteDocumento.Text = "";
            this.btnClienteDocumento.TabStop = false;
            this.btnClienteDocumento.Tag = "ClienteDocumento";
            this.btnClienteDocumento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnClienteDocumento.ImageList = this.Thread.Presentation.ImageList;
            this.btnClienteDocumento.ImageIndex = 12;
            this.btnClienteDocumento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnClienteDocumento.BackColor = Color.Transparent;
            // 
            // lblClienteDocumentoPF
            // 
            this.lblClienteDocumentoPF.Name = "lblClienteDocumentoPF";
            this.lblClienteDocumentoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblClienteDocumentoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
            this.lblClienteDocumentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblClienteDocumentoPF.Location = new System.Drawing.Point(317, 93);
            this.lblClienteDocumentoPF.Size = new System.Drawing.Size(282, 21);
            this.lblClienteDocumentoPF.TabIndex = 13;
            this.lblClienteDocumentoPF.Text = "";
            this.lblClienteDocumentoPF.TabStop = false;
            this.lblClienteDocumentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblClienteDocumentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            //
            // lblDataInicial
            //
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDataInicial.Location = new System.Drawing.Point(10, 120);
            this.lblDataInicial.Size = new System.Drawing.Size(124, 17);
            this.lblDataInicial.TabIndex = 14;
            this.lblDataInicial.Text = "Data Inicial";
            this.lblDataInicial.TabStop = false;
            this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoDataInicial
            // 
            this.cpoDataInicial.Name = "cpoDataInicial";
            this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoDataInicial.Location = new System.Drawing.Point(144, 120);
            this.cpoDataInicial.Size = new System.Drawing.Size(110, 17);
            this.cpoDataInicial.TabIndex = 15;
            this.cpoDataInicial.Text = "";
            brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial");
            this.cpoDataInicial.TabStop = true;
            this.cpoDataInicial.MaxLength = 10;
            this.cpoDataInicial.Multiline = false;
            this.cpoDataInicial.WordWrap = false;
            this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lblDataFim
            // 
            this.lblDataFim.Name = "lblDataFim";
            this.lblDataFim.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblDataFim.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblDataFim.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDataFim.Location = new System.Drawing.Point(264, 120);
            this.lblDataFim.Size = new System.Drawing.Size(76, 17);
            this.lblDataFim.TabIndex = 16;
            this.lblDataFim.Text = "Data Final";
            this.lblDataFim.TabStop = false;
            this.lblDataFim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoDataFim
            // 
            this.cpoDataFim.Name = "cpoDataFim";
            this.cpoDataFim.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoDataFim.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoDataFim.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoDataFim.Location = new System.Drawing.Point(350, 120);
            this.cpoDataFim.Size = new System.Drawing.Size(110, 17);
            this.cpoDataFim.TabIndex = 17;
            this.cpoDataFim.Text = "";
            brabevexTip.SetToolTip(this.cpoDataFim, "Data Final");
            this.cpoDataFim.TabStop = true;
            this.cpoDataFim.MaxLength = 10;
            this.cpoDataFim.Multiline = false;
            this.cpoDataFim.WordWrap = false;
            this.cpoDataFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            //
            // btnbtn_RecuperarAdiantamentos
            //
            this.btnbtn_RecuperarAdiantamentos.Name = "btnbtn_RecuperarAdiantamentos";
            this.btnbtn_RecuperarAdiantamentos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.btnbtn_RecuperarAdiantamentos.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnbtn_RecuperarAdiantamentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnbtn_RecuperarAdiantamentos.Location = new System.Drawing.Point(622, 147);
            this.btnbtn_RecuperarAdiantamentos.Size = new System.Drawing.Size(89, 30);
            this.btnbtn_RecuperarAdiantamentos.TabIndex = 18;
            this.btnbtn_RecuperarAdiantamentos.Text = "Recuperar";
            brabevexTip.SetToolTip(this.btnbtn_RecuperarAdiantamentos, "Recuperar");
            this.btnbtn_RecuperarAdiantamentos.TabStop = true;
            this.btnbtn_RecuperarAdiantamentos.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            //
            // lblGridDocumentosAdiantamento
            //
            this.lblGridDocumentosAdiantamento.Name = "lblGridDocumentosAdiantamento";
            this.lblGridDocumentosAdiantamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblGridDocumentosAdiantamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblGridDocumentosAdiantamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblGridDocumentosAdiantamento.Location = new System.Drawing.Point(10, 187);
            this.lblGridDocumentosAdiantamento.Size = new System.Drawing.Size(186, 17);
            this.lblGridDocumentosAdiantamento.TabIndex = 19;
            this.lblGridDocumentosAdiantamento.Text = "Documentos de Adiantamento";
            this.lblGridDocumentosAdiantamento.TabStop = true;
            this.lblGridDocumentosAdiantamento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.lblGridDocumentosAdiantamento.UseMnemonic = true;
            this.lblGridDocumentosAdiantamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // dgGridDocumentosAdiantamento
            //
            this.dgGridDocumentosAdiantamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.dgGridDocumentosAdiantamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
            this.dgGridDocumentosAdiantamento.Location = new System.Drawing.Point(10, 204);
            this.dgGridDocumentosAdiantamento.Name = "dgGridDocumentosAdiantamento";
            this.dgGridDocumentosAdiantamento.Size = new System.Drawing.Size(773, 269);
            this.dgGridDocumentosAdiantamento.TabIndex = 20;
            this.dgGridDocumentosAdiantamento.TabStop = false;
            //
            // cpoBrabevexRoot
            //
            this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[]{
                                                                                       this.lblNumeroDocumento,
                                                                                       this.cpoNumeroDocumento,
                                                                                       this.lblSerie,
                                                                                       this.cpoSerie,
                                                                                       this.lblTipoDocumentoDocumento,
                                                                                       this.cpoTipoDocumentoDocumento,
                                                                                       this.btnTipoDocumentoDocumento,
                                                                                       this.lblTipoDocumentoDocumentoPF,
                                                                                       this.lblClienteDocumento,
                                                                                       this.cpoClienteDocumento,
                                                                                       this.btnClienteDocumento,
                                                                                       this.lblClienteDocumentoPF,
                                                                                       this.lblDataInicial,
                                                                                       this.cpoDataInicial,
                                                                                       this.lblDataFim,
                                                                                       this.cpoDataFim,
                                                                                       this.btnbtn_RecuperarAdiantamentos,
                                                                                       this.lblGridDocumentosAdiantamento,
                                                                                       this.dgGridDocumentosAdiantamento});
            //
            // btnBrabevexClearCtrls
            //
            this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
            this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
            this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 621);
            this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
            this.btnBrabevexClearCtrls.TabIndex = 21;
            this.btnBrabevexClearCtrls.Text = " C&lear ";
            brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
            this.btnBrabevexClearCtrls.TabStop = false;
            this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexClearCtrls.UseMnemonic = true;
            this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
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
            this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBrabevexFinish.Location = new System.Drawing.Point(722, 621);
            this.btnBrabevexFinish.Size = new System.Drawing.Size(76, 30);
            this.btnBrabevexFinish.TabIndex = 22;
            this.btnBrabevexFinish.Text = "Process  ";
            brabevexTip.SetToolTip(this.btnBrabevexFinish, "Execute the process");
            this.btnBrabevexFinish.TabStop = true;
            this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexFinish.UseMnemonic = true;
            this.btnBrabevexFinish.ImageList = this.Thread.Presentation.ImageList;
            this.btnBrabevexFinish.ImageIndex = 6;
            this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            //
            // ActDocumentosdeAdiantamento
            //
            this.Controls.AddRange(new System.Windows.Forms.Control[]{
                                                                          this.cpoBrabevexRoot,
                                                                          this.btnBrabevexClearCtrls,
                                                                          this.btnBrabevexFinish});
            this.Name = "ActDocumentosdeAdiantamento";
            this.Text = "Selecionar Documentos de Adiantamento";
            this.lblBrabevexFormName.Text = "Selecionar Documentos de Adiantamento";
            this.brabevexTip.SetToolTip(this, "");
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
        #endregion

        #region Handlers
        #region trocar
        /// <summary>
        /// Called on button click and, as AcceptButton, when Enter is pressed.
        /// </summary>
        public void btnbtn_RecuperarAdiantamentos_Click(object sender, System.EventArgs e)
        {
            try
                {
                    // Items.Clear removes only the rows. The columns built by ConstroiGrid stay,
                    // unlike the full Clear used there.
                    dgGridDocumentosAdiantamento.Items.Clear();
                    // Any failure in PegarValores, such as an unreadable date or a failed server
                    // call, goes to the catch below, and the list stays cleared.
                    PegarValores();
                }
            catch(Exception excpt)
                {
                    // Same reporting rule as the Finish handler: an exception number that was
                    // already set is kept, and only an unraised exception is wrapped.
                    if(Thread.Exception.Number == 0)
                        {
                            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excpt.Message, excpt);
                        }
                    Thread.Presentation.ShowException();
                }
        }
        #endregion

        /// <summary>
        /// Each Validating handler cancels the focus change when component validation throws,
        /// keeping the user in the bad field.
        /// </summary>
        public void cpoDataFim_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
                {
                    this.componDataFim.Validate(this.cpoDataFim.Text);
                }
            catch
                {
                    e.Cancel = true;
                }
        }// cpoDataFim_Validating()

        /// <summary>
        /// Forwards focus to the component, which receives the original sender and arguments.
        /// </summary>
        public void cpoDataFim_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataFim.GotFocus(sender, e);
        }// cpoDataFim_GotFocus()
        public void cpoDataInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
                {
                    // The raw text box text is validated. Any exception, whatever its type,
                    // cancels the focus change below.
                    this.componDataInicial.Validate(this.cpoDataInicial.Text);
                }
            catch
                {
                    e.Cancel = true;
                }
        }// cpoDataInicial_Validating()

        public void cpoDataInicial_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataInicial.GotFocus(sender, e);
        }// cpoDataInicial_GotFocus()
        public void cpoClienteDocumento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
                {
                    // Validated here both when the user leaves the field and when the Activated
                    // handler supplies the caller's customer value.
                    this.componClienteDocumento.Validate(this.cpoClienteDocumento.Text);
                }
            catch
                {
                    e.Cancel = true;
                }
        }// cpoClienteDocumento_Validating()

        public void cpoClienteDocumento_GotFocus(object sender, System.EventArgs e)
        {
            this.componClienteDocumento.GotFocus(sender, e);
        }// cpoClienteDocumento_GotFocus()
        public void cpoSerie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
                {
                    // Same pattern as the other text fields: validate the text and cancel focus on
                    // any exception.
                    this.componSerie.Validate(this.cpoSerie.Text);
                }
            catch
                {
                    e.Cancel = true;
                }
        }// cpoSerie_Validating()

        public void cpoSerie_GotFocus(object sender, System.EventArgs e)
        {
            this.componSerie.GotFocus(sender, e);
        }// cpoSerie_GotFocus()
        /// <summary>
        /// Unlike the other Validating handlers, this one has a second, server-side check after the
        /// component validation.
        /// </summary>
        public void cpoTipoDocumentoDocumento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
                {
                    this.componTipoDocumentoDocumento.Validate(this.cpoTipoDocumentoDocumento.Text);
                    // Once the base validation passes, a non-empty type code that is not a
                    // reserved character is checked on the server. If the type is not valid for
                    // advance payments, an error is shown and the field is cleared with
                    // Validate("") instead of cancelling focus.
                    if((!Utilidades.CaractereReservado(this.cpoTipoDocumentoDocumento.Text)) && (!this.cpoTipoDocumentoDocumento.Text.Equals("")))
                        {
                            // PKValue is read after Validate, so it reflects the type just
                            // entered.
                            if(!VerificaAdiantamentoTipoDocumento(Convert.ToInt32(this.componTipoDocumentoDocumento.PKValue)))
                                {
                                    // Raises and shows the screen's own error instead of throwing,
                                    // so the catch below is skipped and focus is allowed to move.
                                    Thread.Exception.Raise("DocumentosAdiantamento", 1);
                                    Thread.Presentation.ShowException();
                                    // Validating an empty string resets the component, so a type
                                    // that was rejected is not kept as the filter value.
                                    this.componTipoDocumentoDocumento.Validate("");
                                }
                        }
                }
            catch
                {
                    // Also reached if the server check throws or the PKValue cannot convert to
                    // Int32. Focus then stays in the field.
                    e.Cancel = true;
                }
        }// cpoTipoDocumentoDocumento_Validating()

        public void cpoTipoDocumentoDocumento_GotFocus(object sender, System.EventArgs e)
        {
            this.componTipoDocumentoDocumento.GotFocus(sender, e);
        }// cpoTipoDocumentoDocumento_GotFocus()
        public void cpoNumeroDocumento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
                {
                    // Same validate-and-cancel pattern as the other plain text fields.
                    this.componNumeroDocumento.Validate(this.cpoNumeroDocumento.Text);
                }
            catch
                {
                    e.Cancel = true;
                }
        }// cpoNumeroDocumento_Validating()

        public void cpoNumeroDocumento_GotFocus(object sender, System.EventArgs e)
        {
            this.componNumeroDocumento.GotFocus(sender, e);
        }// cpoNumeroDocumento_GotFocus()
        //----------------------------------------------------------------------
        public void btnTipoDocumentoDocumento_Click(object sender, System.EventArgs e)
        {
        }// btnTipoDocumentoDocumento_Click()
        //----------------------------------------------------------------------
        public void btnClienteDocumento_Click(object sender, System.EventArgs e)
        {
        }// btnClienteDocumento_Click()
        //----------------------------------------------------------------------
        public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
        {
        } //btnBrabevexHelp_Click()

        //----------------------------------------------------------------------
        public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        } //btnBrabevexClearCtrls_LinkClicked()

        //----------------------------------------------------------------------
        public void btnBrabevexFinish_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Execute and its pre and post steps run first. The selection is read from the list
            // only after they succeed.
            DataSet updatedDataSet = null;
            // Both flags are filled by Execute below.
            bool executionOk;
            bool showMessage;

            try
                {
                    // The action form's pre-execution step. If it throws, Execute and
                    // CarregarSelecao do not run.
                    this.componBrabevexFrm.ExecutePre();

                    // Returns a DataSet through the out parameter. The finally block disposes that
                    // DataSet.
                    this.componBrabevexFrm.Execute(out executionOk, out showMessage, out updatedDataSet);

                    // Post-execution step. It runs before the selection is read, so a failure here
                    // also stops the form from closing.
                    this.componBrabevexFrm.ExecutePos();
                    
                    // Closes the form on success, so nothing after this call should depend on the
                    // form still being open.
                    CarregarSelecao();
                }
            catch(Exception excpt)
                {
                    // Exception number 0 means nothing has been raised yet, so a generic BrabevexCl
                    // 36 is raised wrapping the message. An exception that was already raised
                    // keeps its own number.
                    if(Thread.Exception.Number == 0)
                        {
                            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excpt.Message, excpt);
                        }
                    Thread.Presentation.ShowException();
                }
            finally
                {
                    // The dataset from Execute is disposed even when a step throws.
                    if(updatedDataSet != null)
                        {
                            updatedDataSet.Dispose();
                            updatedDataSet = null;
                        }
                }
        }// btnBrabevexFinish_LinkClicked()

        //----------------------------------------------------------------------
        public void btnBrabevexClose_Click(object sender, System.EventArgs e)
        {
            // Both values come from ClosePre and are passed straight into Close.
            DialogResult dialogResult;
            bool needRefresh;

            try
                {
                    // Close runs between ClosePre and ClosePos. An exception in any of the three
                    // steps is reported, and the steps after it are skipped.
                    this.componBrabevexFrm.ClosePre(out dialogResult, out needRefresh);
                    this.componBrabevexFrm.Close(dialogResult, needRefresh);
                    this.componBrabevexFrm.ClosePos();
                }
            catch(Exception excpt)
                {
                    if(Thread.Exception.Number == 0)
                        {
                            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excpt.Message, excpt);
                        }
                    Thread.Presentation.ShowException();
                }
        }// btnBrabevexClose_Click()

        //----------------------------------------------------------------------
        public void brabevexObject_Fill(bool refreshing)
        {
            // Used by the action form as its fill delegate. The refreshing flag is passed
            // unchanged to all three steps.
            try
                {
                    this.componBrabevexFrm.FillObjectPre(refreshing);
                    this.componBrabevexFrm.FillObject(refreshing);
                    this.componBrabevexFrm.FillObjectPos(refreshing);
                }
            catch(Exception excpt)
                {
                    if(Thread.Exception.Number == 0)
                        {
                            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excpt.Message, excpt);
                        }
                    Thread.Presentation.ShowException();
                }
        } // brabevexObject_Fill()

        //----------------------------------------------------------------------
        public void dgGridDocumentosAdiantamento_MountColumns(ref bool hasAppCols)
        {
            // hasAppCols is passed by reference down to the component's MountColumns, so whatever
            // that step sets goes back to the caller.
            try
                {
                    this.componDgGridDocumentosAdiantamento.MountColumnsPre();
                    this.componDgGridDocumentosAdiantamento.MountColumns(ref hasAppCols);
                    this.componDgGridDocumentosAdiantamento.MountColumnsPos();
                }
            catch(Exception excpt)
                {
                    if(Thread.Exception.Number == 0)
                        {
                            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excpt.Message, excpt);
                        }
                    Thread.Presentation.ShowException();
                }
        }

        //----------------------------------------------------------------------
        public void dgGridDocumentosAdiantamento_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            // FillPre chooses the text colour that Fill then uses for the rows.
            Color foreColor;

            try
                {
                    // hasModifiedRows is passed by reference to Fill, so the component can report
                    // changed rows back to the caller.
                    this.componDgGridDocumentosAdiantamento.FillPre(refreshing, out foreColor);
                    this.componDgGridDocumentosAdiantamento.Fill(refreshing, foreColor, ref hasModifiedRows);
                    this.componDgGridDocumentosAdiantamento.FillPos(refreshing);
                }
            catch(Exception excpt)
                {
                    if(Thread.Exception.Number == 0)
                        {
                            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excpt.Message, excpt);
                        }
                    Thread.Presentation.ShowException();
                }
        }

        //----------------------------------------------------------------------
        public ListViewItem dgGridDocumentosAdiantamento_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            // Stays null if any step throws, so after the exception is shown the caller gets null
            // instead of a row.
            ListViewItem row = null;

            TELOSOBJECT_EVENT_TYPE eventType;
            BrabevexHashTable complementaryInfo;

            try
                {
                    // The event type and complementary info from the Pre step are the inputs
                    // MountRow needs to build the row.
                    this.componDgGridDocumentosAdiantamento.MountRowPre(objRow, out eventType, out complementaryInfo, ref modified);

                    row = this.componDgGridDocumentosAdiantamento.MountRow(objRow, eventType, complementaryInfo, rowIndex);

                    this.componDgGridDocumentosAdiantamento.MountRowPos(row);
                }
            catch(Exception excpt)
                {
                    if(Thread.Exception.Number == 0)
                        {
                            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excpt.Message, excpt);
                        }
                    Thread.Presentation.ShowException();
                }

            // Returns the row built by MountRow, after MountRowPos has run on it.
            return row;
        }

        //Component:cpoEmpresaDocumento
        private object cpoEmpresaDocumento_GetDValue()
        {
            // Assumes the session's CustomValue is a Hashtable. A missing EmpresaCorrente key
            // yields null.
            object empresa = ((Hashtable)this.Thread.Session.CustomValue)["EmpresaCorrente"];

            // Returns the session object as is; the component receives it as its default value.
            return empresa;
        }
        #endregion

        #region Pegar Valores dos Objects
        /// <summary>
        /// Packs the seven filter values into a parameter set and runs the server operation. The
        /// returned DataSet is owned by the caller; only the parameter objects are disposed here.
        /// </summary>
        private DataSet RecuperarDocumentosAdiantamento(string pEmpresa,
                                                        int pCliente,
                                                        string pNumDoc,
                                                        int pTipoDoc,
                                                        DateTime pDataInicial,
                                                        DateTime pDataFim,
                                                        string Serie)
        {
            // Capacity 7, one entry for each filter. Each key must match a parameter name expected
            // by the server operation. The Serie key has no "p" prefix, unlike the others.
            BrabevexHashTable paramHT = new BrabevexHashTable(7);
            paramHT["pDataInicial"] = pDataInicial;
            paramHT["pTipoDoc"] = pTipoDoc;
            paramHT["Serie"] = Serie;
            paramHT["pNumDoc"] = pNumDoc;
            paramHT["pCliente"] = pCliente;
            paramHT["pEmpresa"] = pEmpresa;
            paramHT["pDataFim"] = pDataFim;

            // Converts the hashtable into the DataSet layout that ProcessOperation accepts.
            DataSet parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramHT);

            // The operation name must match the one registered on the server side.
            DataSet returnedDataSet = this.componBrabevexFrm.ProcessOperation("RecuperarDocumentosAdiantamento243", parameters);
            // The parameter objects are released once the call returns. The result is left for
            // PegarValores to dispose.
            paramHT.Dispose();
            paramHT = null;
            parameters.Dispose();
            parameters = null;
            // Example: with every filter empty, PegarValores sends the session company, 0 for
            // customer and type, "" for number and series, and DateTime.MinValue for both dates.
            return returnedDataSet;
        }


        /// <summary>
        /// Asks the server whether the given document type qualifies as an advance-payment type.
        /// The operation's returned value is converted with Convert.ToBoolean.
        /// </summary>
        private bool VerificaAdiantamentoTipoDocumento(int pTipodocumento)
        {
            // A single-parameter set, built the same way as in RecuperarDocumentosAdiantamento.
            BrabevexHashTable paramHT = new BrabevexHashTable(1);
            paramHT["pTipodocumento"] = pTipodocumento;

            DataSet parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramHT);

            // The server answer comes back as a DataSet. Only the returned value read below is
            // used from it.
            DataSet returnedDataSet = this.componBrabevexFrm.ProcessOperation("VerificaAdiantamentoTipoDocumento242", parameters);

            // Only GetReturnedValue is read from the result; the returned DataSet is then
            // disposed.
            bool result = Convert.ToBoolean((this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnedDataSet)));

            paramHT.Dispose();
            paramHT = null;
            parameters.Dispose();
            parameters = null;
            // Unlike RecuperarDocumentosAdiantamento, this method owns and disposes the result
            // DataSet itself.
            returnedDataSet.Dispose();
            returnedDataSet = null;

            // True lets the chosen document type stay in the filter. False makes the Validating
            // handler raise the error and clear the field.
            return result;


        }
        #endregion

        #region Métodos sem lógica de negócio
        private void ActDocumentosdeAdiantamento_Activated(object sender, EventArgs e)
        {
            // Runs on the first activation only. If the caller passed ClienteDocumento
            // in the activation info, the customer filter is validated with it on that
            // activation. The cast assumes CustomValue is a Hashtable; null would throw.
            this.Activated -= new EventHandler(ActDocumentosdeAdiantamento_Activated);
            // The value is passed as ToString text to the customer component, so it goes through
            // the same validation as a value the user types.
            if(((Hashtable)this.FormCompon.Container.ActivationInfo.CustomValue).ContainsKey("ClienteDocumento"))
                this.componClienteDocumento.Validate(
                    ((Hashtable)this.FormCompon.Container.ActivationInfo.CustomValue)["ClienteDocumento"].ToString());
        }
        #endregion

        #region Grid
        /// <summary>
        /// Clear() also removes columns, so this rebuilds them from scratch. Zero-width columns are
        /// hidden but still hold data. The column order must match what ManipuladorListView writes,
        /// and index 1 (AutoId) is read back as the document key.
        /// </summary>
        private void ConstroiGrid()
        {
            // Called from the constructor only. Recuperar uses Items.Clear so that it keeps these
            // columns.
            dgGridDocumentosAdiantamento.Clear();
            // An untitled narrow first column goes before the data columns.
            dgGridDocumentosAdiantamento.Columns.Add("", 25, HorizontalAlignment.Center);
            // Column index 1. ManipuladorListView.Existe and CarregarSelecao both read the
            // document key from this position.
            dgGridDocumentosAdiantamento.Columns.Add("AutoId", 0, HorizontalAlignment.Left);
            dgGridDocumentosAdiantamento.Columns.Add("Empresa", 50, HorizontalAlignment.Left);
            dgGridDocumentosAdiantamento.Columns.Add("Número Documento", 115, HorizontalAlignment.Right);
            dgGridDocumentosAdiantamento.Columns.Add("Série", 30, HorizontalAlignment.Right);
            dgGridDocumentosAdiantamento.Columns.Add("Tipo de Documento", 110, HorizontalAlignment.Right);
            dgGridDocumentosAdiantamento.Columns.Add("Cliente", 330, HorizontalAlignment.Left);
            dgGridDocumentosAdiantamento.Columns.Add("Agente Recebedor", 120, HorizontalAlignment.Left);
            // Twenty-two columns in all. Nine have width 0: AutoId and this column, plus
            // Renegociação, Data Emissao, Valor Documento, Desconto, Total Principal Recebido,
            // Valor Debitado Adiantamento and Observacao.
            dgGridDocumentosAdiantamento.Columns.Add("Tipo de Operação", 0, HorizontalAlignment.Left);
            dgGridDocumentosAdiantamento.Columns.Add("Renegociação", 0, HorizontalAlignment.Left); 
            dgGridDocumentosAdiantamento.Columns.Add("Data Emissao", 0, HorizontalAlignment.Left);
            dgGridDocumentosAdiantamento.Columns.Add("Data de Vencimento", 115, HorizontalAlignment.Right); 
            dgGridDocumentosAdiantamento.Columns.Add("Valor Documento", 0, HorizontalAlignment.Left);
            dgGridDocumentosAdiantamento.Columns.Add("Desconto", 0, HorizontalAlignment.Left);
            dgGridDocumentosAdiantamento.Columns.Add("Valor a Receber", 150, HorizontalAlignment.Right);
            dgGridDocumentosAdiantamento.Columns.Add("Valor Renegociado", 150, HorizontalAlignment.Left);
            dgGridDocumentosAdiantamento.Columns.Add("Total Recebido", 150, HorizontalAlignment.Left);
            dgGridDocumentosAdiantamento.Columns.Add("Total Principal Recebido", 0, HorizontalAlignment.Left);
            dgGridDocumentosAdiantamento.Columns.Add("Valor Debitado Adiantamento", 0, HorizontalAlignment.Left);
            dgGridDocumentosAdiantamento.Columns.Add("Observacao", 0, HorizontalAlignment.Left);
            dgGridDocumentosAdiantamento.Columns.Add("Status", 120, HorizontalAlignment.Left);
            // The visible widths add up to 1615 pixels, wider than the 773-pixel list, so the user
            // scrolls sideways to reach the last columns.
            dgGridDocumentosAdiantamento.Columns.Add("Saldo Adiantamento", 150, HorizontalAlignment.Left);
        }
        #endregion


        #region Métodos
        /// <summary>
        /// Reads the filter fields, runs the search and appends any results to the list. The caller
        /// clears the list first, so each Recuperar press starts empty.
        /// </summary>
        private void PegarValores()
        {
            // 0, "" and DateTime.MinValue are the values sent when a filter is left blank.
            int cliente = 0;
            string num_documento = "";
            string serie = "";
            DateTime dataFinal = DateTime.MinValue;
            DateTime dataInicial = DateTime.MinValue;
            // Read from the hidden company component, whose value comes from the session default
            // handler.
            string empresa = this.componEmpresaDocumento.EKValue;
            int tipoDocumento = 0;

            //Recupera valores
            if(!this.cpoClienteDocumento.Text.Equals(""))
                cliente = Convert.ToInt32(this.componClienteDocumento.PKValue);

            // The number and series are sent as typed, not through their components.
            if(!this.cpoNumeroDocumento.Text.Equals(""))
                num_documento = this.cpoNumeroDocumento.Text;

            if(!this.cpoSerie.Text.Equals(""))
                serie = this.cpoSerie.Text;

            // Same as the customer: the key comes from PKValue, and it may have been cleared by
            // the server check in the Validating handler.
            if(!this.cpoTipoDocumentoDocumento.Text.Equals(""))
                tipoDocumento = Convert.ToInt32(this.componTipoDocumentoDocumento.PKValue);

            // Convert.ToDateTime parses with the current culture and throws on text it cannot
            // read. That exception is not caught here; the Recuperar click handler reports it.
            if(!this.cpoDataInicial.Text.Equals(""))
                dataInicial = Convert.ToDateTime(this.cpoDataInicial.Text);

            // A date range with only one end filled sends DateTime.MinValue for the other end.
            if(!this.cpoDataFim.Text.Equals(""))
                dataFinal = Convert.ToDateTime(this.cpoDataFim.Text);

            // Recuperar valores dos adiantamentos.
            DataSet dst = RecuperarDocumentosAdiantamento(empresa, cliente, num_documento, tipoDocumento, dataInicial, dataFinal, serie);

            // Validar se existe algum valor
            if(dst.Tables[0].Rows.Count!=0)
                {
                    // Only row 0's AutoId is checked against column 1 of the list. If that
                    // document is already listed, the whole result set is skipped, including rows
                    // that are new.
                    ManipuladorListView manipulador = new ManipuladorListView(dgGridDocumentosAdiantamento, dst.Tables[0].Rows);

                    // Validar se já existe um registro na selecao
                    if(!manipulador.Existe(1,
                                           dst.Tables[0].Rows[0]["AutoId"].ToString()))
                        {
                            // Called only when the first result row's AutoId is not yet in column
                            // 1.
                            manipulador.AssociarDados();
                            manipulador.AlternarCorLinhas();
                        }
                }
            else
                {
                    // Shown when the server returns zero rows. The list stays empty because the
                    // click handler cleared it.
                    MessageBox.Show("Nenhum registro Recuperado", "Contas a Receber", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                }
            // Disposed once both branches are done, on the normal path only.
            dst.Dispose();
        }
        #endregion
        
        #region verifica seleção
        /// <summary>
        /// Must use the same MULTI_SELECAO test as VerificaSelecao, because single mode reads the
        /// selected row and multiple mode reads the check boxes.
        /// </summary>
        private void CarregarSelecao()
        {
            if(!((Hashtable)Thread.CustomValue).ContainsKey("MULTI_SELECAO"))
                {
                    // With no MULTI_SELECAO key this reads SelectedItems[0], so a row must be
                    // selected; with none selected the indexer throws, and the Finish handler's
                    // catch reports it instead of closing.
                    ListViewItem lstItem = dgGridDocumentosAdiantamento.SelectedItems[0];
                    ((Hashtable)Thread.CustomValue).Add("DocumentosAdiantamento", lstItem.SubItems[1].Text);
                    // The form closes with DialogResult.Cancel even after a selection is made, so
                    // the calling screen cannot rely on the dialog result to tell a pick from an
                    // abort.
                    this.FormCompon.Close(DialogResult.Cancel,true);
                }
            else
                {
                    // Capacity 100 is only a starting size; more checked rows can still be added.
                    BrabevexHashTable documentosAdiantamento = new BrabevexHashTable(100);
                    // CheckedItems ignores plain selection. Example: with rows whose AutoIds are 5
                    // and 9 checked, two integers are added; with none checked, an empty table is
                    // stored.
                    foreach (ListViewItem lstItem in dgGridDocumentosAdiantamento.CheckedItems)
                    {
                        // Column 1 holds AutoId, as ConstroiGrid adds it, so reordering those
                        // columns changes what is returned. Each checked row's AutoId must parse
                        // as an Int32.
                        documentosAdiantamento.Add(Convert.ToInt32(lstItem.SubItems[1].Text));
                    }
                    ((Hashtable)Thread.Session.CustomValue).Add("FILTRO_ADIANTAMENTOS", documentosAdiantamento.ToString());

                    // Closes with the same arguments as in single mode. In this mode the caller
                    // reads the result from the session under FILTRO_ADIANTAMENTOS.
                    this.FormCompon.Close(DialogResult.Cancel, true);
                }
        }
        /// <summary>
        /// Called from the constructor after ConstroiGrid. Any MULTI_SELECAO key, whatever its
        /// value, switches the list to check boxes and multi-select; otherwise only one row can be
        /// selected.
        /// </summary>
        private void VerificaSelecao()
        {
            // Only whether the key exists is checked, not its value. CarregarSelecao makes the
            // same check later.
            if(((Hashtable)Thread.CustomValue).ContainsKey("MULTI_SELECAO"))
                {
                    // Check boxes are what let CarregarSelecao read CheckedItems in this mode.
                    dgGridDocumentosAdiantamento.MultiSelect = true;
                    dgGridDocumentosAdiantamento.CheckBoxes = true;
                    // The button, the text box and the component are all enabled together, so that
                    // lookup and typing both work.
                    this.btnClienteDocumento.Enabled = true;
                    this.cpoClienteDocumento.Enabled = true;
                    this.componClienteDocumento.Enabled = true;
                }
            else
                {
                    // Single mode limits selection to one row, which matches CarregarSelecao
                    // reading only SelectedItems[0]. The customer controls are left as they were.
                    dgGridDocumentosAdiantamento.MultiSelect = false;
                }
        }
        #endregion
    }
}
