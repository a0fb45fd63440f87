/*
 * Builds and runs a form that prints a payment ticket for a chosen incoming invoice. The
 * constructor builds the controls, and ConfigureComponentHandler binds them to framework
 * components: an invoice lookup field and an instalment grid whose rows are edited through a
 * parameter form. Prepare hooks a one-shot Activated handler. On the first activation, that
 * handler asks a server operation for the invoice's total and instalment count and writes an even
 * split into the grid. The Process link runs the form's operation and then either opens an HTML
 * report in the browser or feeds a text printer, using print parameters read from the session
 * under FORM_VERSION. Most handlers wrap a framework pre, main and post call and report exceptions
 * through the thread's exception object instead of rethrowing.
 */
#define TRACE
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Data;
using Brabevex;
using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Client;
using Brabevex.Client.Context;
using BrabevexThreadContext = Brabevex.Client.Context.BrabevexThreadContext;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using PelsaZa.OfficeManager;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
    using ControleCl = PelsaZa.OfficeManager.ControleCl;
    using ControleGn = PelsaZa.OfficeManager.ControleGn;
    /// <summary>
    /// The class adds no state beyond its controls and framework components. The explicit interface
    /// members at the end only forward to the base FrmBrabevexAction.
    /// </summary>
    public class ActImprimirTicketPagamentoCarvao : FrmBrabevexAction, IFrmBrabevexAction
    {
        /// <summary>
        /// The order of steps matters here. FORM_VERSION has to be set before
        /// ConfigureComponentHandler reads it. InitializeComponent uses
        /// Thread.Presentation.ImageList, so base(thread) must already have stored the thread.
        /// </summary>
        public ActImprimirTicketPagamentoCarvao(BrabevexThreadContext thread)
            : base(thread)
        {
            // This assignment precedes ConfigureComponentHandler, which passes the value to
            // SetComplInfo. Leaving it later would register the form with a null identifier.
            this.FORM_VERSION = "4a4a970b-20f9-4b29-9da8-c200b60a8722";
            // InitializeComponent replaces this null with a new Container. Dispose checks for null
            // before disposing it.
            this.components = null;
            // This manager backs the Resources property. InitializeComponent creates a separate
            // local manager of its own and does not touch this field.
            resources = new System.Resources.ResourceManager(typeof(ActImprimirTicketPagamentoCarvao));
            // The Brabevex form component is created before InitializeComponent and
            // ConfigureComponentHandler, because the field components built later use it as their
            // Container.
            componBrabevexFrm = new BrabevexActionForm(Thread);
            // Required for Windows Form Designer support
            InitializeComponent();
            // The form size is taken from the presentation settings and replaces the size set in
            // InitializeComponent.
            this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            thread.Presentation.SetSkin(this);
            // Configure the complementary component hanlders
            ConfigureComponentHandler();
        }

        /// <summary>
        /// A GUID string that serves both as the form identifier given to SetComplInfo and as the
        /// session key from which btnBrabevexFinish_LinkClicked reads the print parameters.
        /// </summary>
        private string FORM_VERSION;

        /// <summary>
        /// The panel that holds the invoice field, its search button and description label, and the
        /// instalment list. The Clear and Process links sit outside it, directly on the form.
        /// </summary>
        private System.Windows.Forms.Panel cpoBrabevexRoot;
        private System.Windows.Forms.Label lblNFE;
        private System.Windows.Forms.TextBox cpoNFE;
        private System.Windows.Forms.Button btnNFE;
        private System.Windows.Forms.Label lblNFEPF;
        private System.Windows.Forms.LinkLabel lblParcelas;
        private System.Windows.Forms.ListView dgParcelas;
        /// <summary>
        /// The Clear and Process links are handed to componBrabevexFrm as ClearControl and
        /// FinishControl. The Process link reaches btnBrabevexFinish_LinkClicked through
        /// FinishHandler.
        /// </summary>
        private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
        private System.Windows.Forms.LinkLabel btnBrabevexFinish;

        /// <summary>
        /// A hidden, optional key field. It is bound to the framework form but not to any visible
        /// control.
        /// </summary>
        private BrabevexNum componBrabevexPKey;
        /// <summary>
        /// Wraps the invoice text box together with its label, search button and description label.
        /// SugerirParcelas reads its integer value to find the invoice.
        /// </summary>
        private BrabevexUserObject componNFE;
        /// <summary>
        /// The grid's hidden key column. The next three columns carry the instalment number, value
        /// and note that the parameter form fills.
        /// </summary>
        private BrabevexNumColumn componDgParcelasBrabevexPKey;
        private BrabevexNumColumn componDgParcelasNumeroParcela;
        private BrabevexNumColumn componDgParcelasValorParcela;
        private BrabevexTextColumn componDgParcelasObservacaoInformada;
        private BrabevexGrid componDgParcelas;
        /// <summary>
        /// The framework form component. The fields and the grid use it as their Container, and
        /// Prepare, RefreshObjects, Fill, Close and Execute all go through it. It is created in the
        /// constructor and released in Dispose.
        /// </summary>
        private BrabevexActionForm componBrabevexFrm;

        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose after the framework form
        /// component.
        /// </summary>
        private System.ComponentModel.Container components;
        private System.Resources.ResourceManager resources;

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        public override void Dispose()
        {
            // The Brabevex form component is disposed first and then set to null, so a second Dispose
            // call does not dispose it again.
            if (this.componBrabevexFrm != null) { this.componBrabevexFrm.Dispose(); this.componBrabevexFrm = null; }
            // The designer container is released after the framework form and before base.Dispose,
            // so base cleanup runs last.
            if (components != null) { components.Dispose(); }
            base.Dispose();
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void ConfigureComponentHandler()
        {
            // Every component is created before any property is set, because the assignments below
            // refer to one another. The columns, for example, take componDgParcelas as their
            // Container.
            this.componBrabevexPKey = new BrabevexNum();
            this.componNFE = new BrabevexUserObject();
            this.componDgParcelasBrabevexPKey = new BrabevexNumColumn();
            this.componDgParcelasNumeroParcela = new BrabevexNumColumn();
            this.componDgParcelasValorParcela = new BrabevexNumColumn();
            this.componDgParcelasObservacaoInformada = new BrabevexTextColumn();
            this.componDgParcelas = new BrabevexGrid();
            // Fields
            this.componBrabevexPKey.Name = "BrabevexPKey";
            // SourceName is set equal to Name for each field and column in this method, so each
            // component maps to a data field of the same name.
            this.componBrabevexPKey.SourceName = "BrabevexPKey";
            this.componBrabevexPKey.Container = this.componBrabevexFrm;
            this.componBrabevexPKey.Required = false;
            this.componBrabevexPKey.Visible = false;

            this.componNFE.Name = "NFE";
            this.componNFE.SourceName = "NFE";
            this.componNFE.Container = this.componBrabevexFrm;
            // These lines tie the component to its label, edit box, search button and description
            // label. They also route validation and focus events back to cpoNFE_Validating and
            // cpoNFE_GotFocus.
            this.componNFE.LabelControl = this.lblNFE;
            this.componNFE.EKControl = this.cpoNFE;
            this.componNFE.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFE_Validating);
            this.componNFE.GotFocusHandler = new System.EventHandler(this.cpoNFE_GotFocus);
            this.componNFE.SearchControl = this.btnNFE;
            this.componNFE.PFControl = this.lblNFEPF;
            // The invoice is required, so the process cannot run without one.
            this.componNFE.Required = true;
            // Seven client providers, at indexes 0 to 6, each name a type from Brabevex.Primitive
            // and an argument string.
            this.componNFE.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componNFE.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componNFE.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
            this.componNFE.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
            this.componNFE.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
            this.componNFE.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
            this.componNFE.ClientProviders[6] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            // ServerProvider names the entity type on the server side. SearchProvider names the
            // selection form used to look up an invoice.
            this.componNFE.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
            this.componNFE.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalEntrada", "", "Nota Fiscal de Entrada");
            // Columns
            this.componDgParcelasBrabevexPKey.Name = "BrabevexPKey";
            this.componDgParcelasBrabevexPKey.SourceName = "BrabevexPKey";
            this.componDgParcelasBrabevexPKey.Container = this.componDgParcelas;
            this.componDgParcelasBrabevexPKey.Label = "BrabevexPKey";
            this.componDgParcelasBrabevexPKey.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
            this.componDgParcelasBrabevexPKey.DataLength = 9;
            this.componDgParcelasBrabevexPKey.PfLength = 0;
            this.componDgParcelasBrabevexPKey.PfType = 0;
            this.componDgParcelasBrabevexPKey.Required = false;
            this.componDgParcelasBrabevexPKey.Visible = false;

            this.componDgParcelasNumeroParcela.Name = "NumeroParcela";
            this.componDgParcelasNumeroParcela.SourceName = "NumeroParcela";
            this.componDgParcelasNumeroParcela.Container = this.componDgParcelas;
            this.componDgParcelasNumeroParcela.Label = "Número";
            this.componDgParcelasNumeroParcela.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
            // The instalment number is limited to a data length of 2 and is required.
            // SugerirParcelas writes i + 1 into it.
            this.componDgParcelasNumeroParcela.DataLength = 2;
            this.componDgParcelasNumeroParcela.PfLength = 6;
            this.componDgParcelasNumeroParcela.PfType = 0;
            this.componDgParcelasNumeroParcela.Required = true;
            this.componDgParcelasNumeroParcela.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,2", "");

            this.componDgParcelasValorParcela.Name = "ValorParcela";
            this.componDgParcelasValorParcela.SourceName = "ValorParcela";
            this.componDgParcelasValorParcela.Container = this.componDgParcelas;
            this.componDgParcelasValorParcela.Label = "Valor";
            this.componDgParcelasValorParcela.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
            // A required currency column, which SugerirParcelas fills with the values it computes.
            this.componDgParcelasValorParcela.DataLength = 12;
            this.componDgParcelasValorParcela.PfLength = 13;
            this.componDgParcelasValorParcela.PfType = 0;
            this.componDgParcelasValorParcela.Required = true;
            this.componDgParcelasValorParcela.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

            this.componDgParcelasObservacaoInformada.Name = "ObservacaoInformada";
            this.componDgParcelasObservacaoInformada.SourceName = "ObservacaoInformada";
            this.componDgParcelasObservacaoInformada.Container = this.componDgParcelas;
            this.componDgParcelasObservacaoInformada.Label = "Observação";
            this.componDgParcelasObservacaoInformada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
            // The note column is the only visible column that is optional. It has no data length
            // and a display length of 255.
            this.componDgParcelasObservacaoInformada.DataLength = 0;
            this.componDgParcelasObservacaoInformada.PfLength = 255;
            this.componDgParcelasObservacaoInformada.PfType = 0;
            this.componDgParcelasObservacaoInformada.Required = false;
            this.componDgParcelasObservacaoInformada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
            // Grids
            this.componDgParcelas.Name = "Parcelas";
            this.componDgParcelas.ObjectName = "Parcelas";
            this.componDgParcelas.Container = this.componBrabevexFrm;
            this.componDgParcelas.LabelControl = this.lblParcelas;
            this.componDgParcelas.GridControl = this.dgParcelas;
            this.componDgParcelas.GridType = BrabevexGrid.GRID_TYPE.NORMAL;
            // Expanding or adding a row opens this parameter form. SugerirParcelas fills
            // instalments through the same form.
            this.componDgParcelas.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "ParParcelaTicketPagamento", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "ParParcelaTicketPagamento", "", "Parcelas");
            // Each grid event is routed to the matching dgParcelas_* method in this class.
            // SugerirParcelas also calls FillHandler directly to redraw the grid after it writes
            // rows.
            this.componDgParcelas.NewHandler = new System.EventHandler(this.dgParcelas_New_Click);
            this.componDgParcelas.ExpandHandler = new System.EventHandler(this.dgParcelas_Expand_Click);
            this.componDgParcelas.UndoHandler = new System.EventHandler(this.dgParcelas_Undo_Click);
            this.componDgParcelas.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgParcelas_MountColumns);
            this.componDgParcelas.FillHandler = new BrabevexGridFillHandler(this.dgParcelas_Fill);
            this.componDgParcelas.MountRowHandler = new BrabevexGridMountRowHandler(this.dgParcelas_MountRow);
            // Forms
            this.componBrabevexFrm.Form = this;
            // The Clear and Process links are given to the framework form component. Only the
            // Process link also gets a handler, through FinishHandler below.
            this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
            this.componBrabevexFrm.FinishControl = this.btnBrabevexFinish;
            this.componBrabevexFrm.SchType = 1;
            // FORM_VERSION is passed in here as well, the same value used later as the session key
            // for the print parameters.
            this.componBrabevexFrm.SetComplInfo("3057", this.FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira.ActImprimirTicketPagamentoCarvao", false);
            // brabevexObject_Fill and btnBrabevexClose_Click are reached through these framework
            // handlers, not through control events.
            this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
            this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
            this.componBrabevexFrm.FinishHandler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
        }

        #endregion

        /// <summary>
        /// The activation data goes to the framework component first. Only after that is the
        /// Activated handler subscribed, so the suggestion runs once the form is prepared and
        /// shown.
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container,
                            BrabevexReturnedInfo returnedInfo)
        {
            this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
            // Prepara o cliente para sugerir as parcelas apenas quando este ator é ativado.
            this.Activated += new System.EventHandler(this.ActImprimirTicketPagamentoCarvao_Activated);
            return;
        }

        /// <summary>
        /// Passes the refresh straight to the framework form component.
        /// </summary>
        public virtual void RefreshObjects()
        {
            this.componBrabevexFrm.RefreshObjects();
            return;
        }

        /// <summary>
        /// Hides the base member so callers get the typed BrabevexActionForm without a cast.
        /// </summary>
        public new BrabevexActionForm FormCompon
        {
            get { return this.componBrabevexFrm; }
        }

        /// <summary>
        /// Hides the base property with an "as" cast. It returns null if the base thread is not a
        /// BrabevexThreadContext.
        /// </summary>
        public new BrabevexThreadContext Thread
        {
            get { return base.Thread as BrabevexThreadContext; }
        }

        /// <summary>
        /// Returns the manager created in the constructor, not the local one built in
        /// InitializeComponent.
        /// </summary>
        public new System.Resources.ResourceManager Resources
        {
            get { return this.resources; }
        }

        #region UI Handlers

        /// <summary>
        /// Lays out the controls the constructor needs before ConfigureComponentHandler binds them.
        /// Colours built with alpha 0 through Color.FromArgb are fully transparent. The invoice
        /// text box is limited to 71 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActImprimirTicketPagamentoCarvao));
            this.components = new System.ComponentModel.Container();
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.lblNFE = new System.Windows.Forms.Label();
            this.cpoNFE = new System.Windows.Forms.TextBox();
            this.btnNFE = new System.Windows.Forms.Button();
            this.lblNFEPF = new System.Windows.Forms.Label();
            this.lblParcelas = new System.Windows.Forms.LinkLabel();
            this.dgParcelas = new System.Windows.Forms.ListView();
            this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();

            this.SuspendLayout();

            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
            this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 489);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.Text = "";
            this.cpoBrabevexRoot.TabStop = false;
            this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;

            this.lblNFE.Name = "lblNFE";
            this.lblNFE.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblNFE.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblNFE.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblNFE.Location = new System.Drawing.Point(10, 12);
            this.lblNFE.Size = new System.Drawing.Size(158, 17);
            this.lblNFE.TabIndex = 2;
            this.lblNFE.Text = "Nota Fiscal de Entrada";
            this.lblNFE.TabStop = false;
            this.lblNFE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.cpoNFE.Name = "cpoNFE";
            this.cpoNFE.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoNFE.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoNFE.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoNFE.Location = new System.Drawing.Point(178, 12);
            this.cpoNFE.Size = new System.Drawing.Size(502, 17);
            this.cpoNFE.TabIndex = 3;
            this.cpoNFE.Text = "";
            this.brabevexTip.SetToolTip(this.cpoNFE, "Nota Fiscal de Entrada");
            this.cpoNFE.TabStop = true;
            this.cpoNFE.MaxLength = 71;
            this.cpoNFE.Multiline = false;
            this.cpoNFE.WordWrap = false;
            this.cpoNFE.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

            this.btnNFE.Name = "btnNFE";
            this.btnNFE.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnNFE.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnNFE.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnNFE.Location = new System.Drawing.Point(690, 12);
            this.btnNFE.Size = new System.Drawing.Size(22, 22);
            this.btnNFE.TabIndex = 4;
            this.btnNFE.Text = "";
            this.btnNFE.TabStop = false;
            this.btnNFE.Tag = "NFE";
            this.btnNFE.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnNFE.ImageList = Thread.Presentation.ImageList;
            this.btnNFE.ImageIndex = 12;
            this.btnNFE.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnNFE.BackColor = System.Drawing.Color.Transparent;

            this.lblNFEPF.Name = "lblNFEPF";
            this.lblNFEPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblNFEPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
            this.lblNFEPF.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblNFEPF.Location = new System.Drawing.Point(722, 12);
            this.lblNFEPF.Size = new System.Drawing.Size(41, 21);
            this.lblNFEPF.TabIndex = 5;
            this.lblNFEPF.Text = "";
            this.lblNFEPF.TabStop = false;
            this.lblNFEPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNFEPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.lblParcelas.Name = "lblParcelas";
            this.lblParcelas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblParcelas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblParcelas.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblParcelas.Location = new System.Drawing.Point(10, 39);
            this.lblParcelas.Size = new System.Drawing.Size(62, 17);
            this.lblParcelas.TabIndex = 6;
            this.lblParcelas.Text = "Parcelas";
            this.lblParcelas.TabStop = true;
            this.lblParcelas.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.lblParcelas.UseMnemonic = true;
            this.lblParcelas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.dgParcelas.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dgParcelas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
            this.dgParcelas.Location = new System.Drawing.Point(10, 56);
            this.dgParcelas.Name = "dgParcelas";
            this.dgParcelas.Size = new System.Drawing.Size(773, 417);
            this.dgParcelas.TabStop = false;
            this.dgParcelas.TabIndex = 7;

            this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblNFE, this.cpoNFE, this.btnNFE, this.lblNFEPF, this.lblParcelas, this.dgParcelas });

            this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
            this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
            this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 621);
            this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
            this.btnBrabevexClearCtrls.TabIndex = 8;
            this.btnBrabevexClearCtrls.Text = " C&lear ";
            this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
            this.btnBrabevexClearCtrls.TabStop = false;
            this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexClearCtrls.UseMnemonic = true;
            this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexClearCtrls.ImageIndex = 6;
            this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;

            this.btnBrabevexFinish.Name = "btnBrabevexFinish";
            this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
            this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBrabevexFinish.Location = new System.Drawing.Point(722, 621);
            this.btnBrabevexFinish.Size = new System.Drawing.Size(76, 30);
            this.btnBrabevexFinish.TabIndex = 9;
            this.btnBrabevexFinish.Text = "Process  ";
            this.brabevexTip.SetToolTip(this.btnBrabevexFinish, "Execute the process");
            this.btnBrabevexFinish.TabStop = true;
            this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexFinish.UseMnemonic = true;
            this.btnBrabevexFinish.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexFinish.ImageIndex = 6;
            this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;

            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.cpoBrabevexRoot, this.btnBrabevexClearCtrls, this.btnBrabevexFinish });

            this.Name = "ActImprimirTicketPagamentoCarvao";
            this.Text = "Imprimir Ticket de Pagamento de Carvão";
            this.lblBrabevexFormName.Text = "Imprimir Ticket de Pagamento de Carvão";
            this.brabevexTip.SetToolTip(this, "Imprime ticket de pagamento de carvão.");
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }

        public void btnNFE_Click(System.Object sender, System.EventArgs e)
        {
            return;
        }

        public void btnBrabevexClearCtrls_LinkClicked(System.Object sender,
                                                   System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            return;
        }

        public void btnBrabevexClose_Click(System.Object sender, System.EventArgs e)
        {
            // Both locals are filled by ClosePre through out parameters and then passed unchanged
            // to Close.
            DialogResult dialogResult;
            bool formQueryClose;
            try
            {
                // The close sequence has to run in the order pre-close, close, post-close.
                // ClosePre decides the dialog result and whether the form is queried before it
                // closes.
                this.componBrabevexFrm.ClosePre(out dialogResult, out formQueryClose);
                this.componBrabevexFrm.Close(dialogResult, formQueryClose);
                this.componBrabevexFrm.ClosePos();
            }
            catch (System.Exception exc)
            {
                // The same guard appears in every handler. It wraps the exception under "BrabevexCl"
                // only if nothing was raised before, so the original message is kept.
                if (Thread.Exception.Number == 0) { Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc); }
                // ShowException displays whatever error is pending on the thread, whether it was
                // raised just above or earlier.
                Thread.Presentation.ShowException();
            }
            return;
        }

        /// <summary>
        /// Runs the form's operation and then, depending on the outcome flags, either prints or
        /// reports an error. The returned DataSet is always released in finally.
        /// </summary>
        public void btnBrabevexFinish_LinkClicked(System.Object sender,
                                               System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Starts as null so the finally block can tell whether Execute produced a DataSet
            // before anything failed.
            DataSet returnedDataSet = null;
            bool receivingData = true;
            bool operationExecErrors;
            bool formQueryClose;
            try
            {
                // ExecutePre runs before Execute. Execute's out parameters decide which branch
                // below is taken.
                this.componBrabevexFrm.ExecutePre();
                this.componBrabevexFrm.Execute(out formQueryClose, out operationExecErrors, out returnedDataSet);
                receivingData = false;
                // Only this branch reads the print parameters that the server left in the session.
                // The other branch reports an error instead.
                if (operationExecErrors)
                {
                    // The print parameters come from the session under FORM_VERSION as the key.
                    // Changing that GUID changes the key this lookup uses.
                    string parameters = Thread.Session.CustomValue[FORM_VERSION].ToString();
                    // Desserializar turns the session string into the print parameters. Its Modo
                    // field picks the output path and is passed whole to the printer calls.
                    ControleGn.ParametrosImpressao param = ControleGn.ParametrosImpressao.Desserializar(parameters);
                    
                    if (param.Modo == ControleGn.ParametrosImpressao.ModoImpressao.Html)
                    {
                        // UrlHTML is combined with the application's online report export folder
                        // and opened in the browser.
                        string urlHTML = System.IO.Path.Combine(Thread.Session.Application.FullOnlineRptExpPath, param.UrlHTML);
                        // The message box is owned by this form and tells the user the report was
                        // opened in the browser.
                        Thread.Presentation.NavigateTo(urlHTML);
                        System.Windows.Forms.MessageBox.Show(this, "O documento está disponível no navegador.");
                    }
                    else
                    {
                        // Any mode other than Html is handed to a text printer built for that
                        // mode. The four calls below must run in this order: start preparation,
                        // add the data, end preparation, then print.
                        ControleCl.ImpressoraTexto impr = ControleCl.FabricaImpressora.Fabricar(param.Modo);
                        impr.IniciarPreparacao(param);
                        impr.AdicionarDados(param);
                        impr.EncerrarPreparacao();
                        impr.Imprimir();
                    }
                }
                else
                {
                    // An error is raised only when none is already pending (Number 0), so an
                    // earlier, more specific error is the one shown.
                    if (Thread.Exception.Number == 0) { Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ""); }
                    Thread.Presentation.ShowException();
                }
                if (receivingData) { this.componBrabevexFrm.ShowExecutionResult(formQueryClose, operationExecErrors, returnedDataSet); }
                // ExecutePos runs after either branch. An exception thrown before it jumps to
                // catch and skips it.
                this.componBrabevexFrm.ExecutePos();
            }
            catch (System.Exception exc)
            {
                // Any exception from Execute, the session lookup, deserialising or printing ends
                // up here and is shown, not rethrown.
                if (Thread.Exception.Number == 0) { Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc); }
                Thread.Presentation.ShowException();
            }
            finally
            {
                // The returned DataSet is disposed in finally, so it is released on success, on
                // error and on exceptions alike.
                if (returnedDataSet != null) { returnedDataSet.Dispose(); returnedDataSet = null; }
            }
            return;
        }

        public void btnBrabevexHelp_Click(System.Object sender, System.EventArgs e)
        {
            return;
        }

        /// <summary>
        /// Wired through componNFE.GotFocusHandler. It only forwards the event to the component.
        /// </summary>
        public void cpoNFE_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componNFE.GotFocus(sender, e);
            return;
        }

        /// <summary>
        /// Wired through componNFE.ValidatingHandler. The raw text of the box is what gets
        /// validated.
        /// </summary>
        public void cpoNFE_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Any exception from validation cancels the Validating event. Focus then stays on
                // the invoice field until the value is accepted.
                this.componNFE.Validate(this.cpoNFE.Text);
            }
            catch
            {
                // The exception is swallowed here. No message is shown in this method, and only
                // the cancel flag changes.
                e.Cancel = true;
            }
            return;
        }

        /// <summary>
        /// Fills the instalment grid. hasModifiedRows reports back whether any row differs from the
        /// stored data.
        /// </summary>
        public void dgParcelas_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            // FillPre gives the back colour that is then passed to Fill.
            System.Drawing.Color parentBackColor;
            try
            {
                // The refreshing flag is passed unchanged to all three steps. SugerirParcelas
                // calls this with true after writing the suggested rows.
                this.componDgParcelas.FillPre(refreshing, out parentBackColor);
                this.componDgParcelas.Fill(refreshing, parentBackColor, ref hasModifiedRows);
                this.componDgParcelas.FillPos(refreshing);
            }
            catch (System.Exception exc)
            {
                if (Thread.Exception.Number == 0) { Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc); }
                Thread.Presentation.ShowException();
            }
            return;
        }

        /// <summary>
        /// Builds the grid columns. hasAppCols is passed by reference to MountColumns, which can
        /// change it for the caller.
        /// </summary>
        public void dgParcelas_MountColumns(ref bool hasAppCols)
        {
            try
            {
                this.componDgParcelas.MountColumnsPre();
                this.componDgParcelas.MountColumns(ref hasAppCols);
                this.componDgParcelas.MountColumnsPos();
            }
            catch (System.Exception exc)
            {
                if (Thread.Exception.Number == 0) { Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc); }
                Thread.Presentation.ShowException();
            }
            return;
        }

        /// <summary>
        /// Builds one list row from a data row. When mounting fails, null is returned after the
        /// error is shown.
        /// </summary>
        public System.Windows.Forms.ListViewItem dgParcelas_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
        {
            // Stays null if any step throws, so the grid gets null for a row that failed to mount.
            System.Windows.Forms.ListViewItem row = null;
            Brabevex.Event.TELOSOBJECT_EVENT_TYPE brabevexObjEvType;
            BrabevexHashTable brabevexObjAfterBeforeFields;
            try
            {
                // MountRowPre yields the event type and before/after field table that MountRow
                // needs, and it can set the modified flag for the caller.
                this.componDgParcelas.MountRowPre(objRow, out brabevexObjEvType, out brabevexObjAfterBeforeFields, ref modified);
                row = this.componDgParcelas.MountRow(objRow, brabevexObjEvType, brabevexObjAfterBeforeFields, rowIndex);
                this.componDgParcelas.MountRowPos(row);
            }
            catch (System.Exception exc)
            {
                if (Thread.Exception.Number == 0) { Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc); }
                Thread.Presentation.ShowException();
            }
            return row;
        }

        public void dgParcelas_Expand_Click(System.Object sender, System.EventArgs e)
        {
            // The wait cursor is restored in finally, so a failed expand does not leave the cursor
            // stuck.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                this.componDgParcelas.ExpandObjectPre();
                this.componDgParcelas.ExpandObject();
                this.componDgParcelas.ExpandObjectPos();
            }
            catch (System.Exception exc)
            {
                if (Thread.Exception.Number == 0) { Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc); }
                Thread.Presentation.ShowException();
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            return;
        }

        /// <summary>
        /// Wired as the grid's NewHandler. SugerirParcelas does not go through this method; it
        /// calls NewHandler on the parameter form instead.
        /// </summary>
        public void dgParcelas_New_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                this.componDgParcelas.CreateNewObjectPre();
                this.componDgParcelas.CreateNewObject();
                this.componDgParcelas.CreateNewObjectPos();
            }
            catch (System.Exception exc)
            {
                if (Thread.Exception.Number == 0) { Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc); }
                Thread.Presentation.ShowException();
            }
            return;
        }

        /// <summary>
        /// Wired as the grid's UndoHandler. The three steps run in order, and the index from the
        /// middle one is passed to the last.
        /// </summary>
        public void dgParcelas_Undo_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                this.componDgParcelas.UndoObjectEventPre();
                // The undo returns the index of the affected object, which the post step needs to
                // refresh that row.
                int dgParcelasObjectIndex = this.componDgParcelas.UndoObjectEvent();
                this.componDgParcelas.UndoObjectEventPos(dgParcelasObjectIndex);
            }
            catch (System.Exception exc)
            {
                if (Thread.Exception.Number == 0) { Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc); }
                Thread.Presentation.ShowException();
            }
            return;
        }

        /// <summary>
        /// Loads the form object through the framework's pre, fill and post steps. Errors are shown
        /// and not thrown again.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {
                this.componBrabevexFrm.FillObjectPre(refreshing);
                this.componBrabevexFrm.FillObject(refreshing);
                this.componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0) { Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc); }
                Thread.Presentation.ShowException();
            }
            return;
        }

        #endregion

        #region Métodos privados

        /// <summary>
        /// Realiza a consulta às paracelas adicionadas à nota fiscal.
        /// </summary>
        private string ObterDadosNota(int idNota)
        {
            // Asks the server operation for the note data of the given invoice id. The result is a
            // string that SugerirParcelas loads into a hash table and reads "ValorTotal" and
            // "NumeroParcelas" from.
            BrabevexHashTable hashParams = new BrabevexHashTable(1);
            // The invoice id is the only entry in the parameter table, matching the capacity of 1
            // given to the constructor.
            hashParams["idNota"] = idNota;
            DataSet ds = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(hashParams);
            // Runs the named server operation with the parameter set. Its returned value is read
            // out of the resulting DataSet below.
            DataSet dsNota = this.componBrabevexFrm.ProcessOperation("ObterDadosNota1639", ds);
            // Convert.ToString turns a null returned value into an empty string, so the caller
            // always gets a string.
            string msgRetorno = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsNota));
            // The hash table and the parameter DataSet are only used to make the call, so they are
            // disposed right after it.
            hashParams.Dispose(); hashParams = null;
            ds.Dispose(); ds = null;

            return msgRetorno;
        }

        #endregion

        /// <summary>
        /// Prepara a interface para sugerir as parcelas dependendo do número de parcelas obtido da NFe.
        /// </summary>
        private void ActImprimirTicketPagamentoCarvao_Activated(object sender, EventArgs e)
        {
            try
            {
                // Runs once, on the first activation after Prepare. The invoice value may already
                // be set from the activation info.
                SugerirParcelas();
            }
            catch (Exception ex)
            {
                // Errors are wrapped with the "f-Carvao" source. This keeps a failed suggestion
                // from closing the form, and the user can still type the instalments by hand.
                this.Thread.Exception.Raise("f-Carvao", 8, "Erro ao tentar sugerir as parcelas: " + ex.Message);
                this.Thread.Presentation.ShowException();
            }
            finally
            {
                // The handler unsubscribes itself in finally. The suggestion therefore runs only
                // on the first activation after Prepare, even when it fails. Later activations,
                // such as returning from another window, keep the user's edits.
                this.Activated -= new EventHandler(this.ActImprimirTicketPagamentoCarvao_Activated);
            }
        }

        /// <summary>
        /// Proposes instalments that split the invoice total evenly and writes them into the grid.
        /// Nothing happens when no invoice is selected (id not above zero) or when the invoice
        /// reports no instalments. Every instalment but the last is rounded to cents, and the last
        /// one takes the remainder, so the parts always add up exactly to the total. For example, a
        /// total of 100.00 in 3 instalments gives 33.33, 33.33 and 34.34 − 1.00 = 33.34.
        /// </summary>
        private void SugerirParcelas()
        {
            // Reads the invoice field as an integer. Any value of zero or below skips the
            // suggestion, and the grid is left as it is.
            int idNota = ControleCl.Utilidades.ObterValorCampoInteiro(this.componNFE);
            if (idNota > 0)
            {
                string dadosNota = ObterDadosNota(idNota);
                BrabevexHashTable hashDadosNota = new BrabevexHashTable();
                // The string from ObterDadosNota is loaded into the table, from which the two
                // named values are read next.
                hashDadosNota.LoadString(dadosNota);
                // Convert.ToDecimal and Convert.ToInt32 turn a missing (null) entry into 0. A note
                // without "NumeroParcelas" therefore falls through the check below and gets no
                // suggestion.
                decimal valorTotal = Convert.ToDecimal(hashDadosNota["ValorTotal"]);
                int numeroParcelas = Convert.ToInt32(hashDadosNota["NumeroParcelas"]);

                // A count of zero or a negative count writes no rows.
                if (numeroParcelas > 0)
                {
                    decimal somaParcelas = 0;
                    // Every instalment goes through the grid's expand parameter form. This way
                    // each row takes the same path as a row the user adds by hand.
                    BrabevexParameterForm frm = this.componDgParcelas.GetExpandParameterForm().FormCompon;
                    // One parameter-form record is created per instalment, numbered from 1 to
                    // numeroParcelas.
                    for (int i = 0; i < numeroParcelas; i++)
                    {
                        decimal valorParcela;
                        if (i < (numeroParcelas - 1))
                        {
                            // Dividing first and rounding afterwards keeps the error per
                            // instalment under half a cent. The whole rounding difference is left
                            // for the last instalment to absorb.
                            valorParcela = valorTotal / numeroParcelas;
                            // Math.Round on a decimal rounds half to even by default, so 0.125
                            // becomes 0.12. For a total of 100.00 in 3 parts, 100.00 / 3 =
                            // 33.333…, which rounds to 33.33.
                            valorParcela = Math.Round(valorParcela, 2);
                        }
                        else
                        {
                            // The last instalment is the remainder, not a rounded quotient. This
                            // is what makes the parts add up exactly to valorTotal.
                            valorParcela = valorTotal - somaParcelas;
                        }
                        // The running sum is updated after each part, so at the last step it holds
                        // exactly the sum of the rounded earlier parts.
                        somaParcelas += valorParcela;

                        ((BrabevexForm)frm).NewHandler(null, null);
                        // Instalment numbers start at 1. The column accepts at most two digits.
                        ControleCl.Utilidades.PreencherCampoFormulario(frm, "NumeroParcela", (i + 1));
                        // The value is written as computed, already rounded to two places, except
                        // for the last part, which is the exact remainder.
                        ControleCl.Utilidades.PreencherCampoFormulario(frm, "ValorParcela", valorParcela);
                    }
                    ((BrabevexForm)frm).CloseHandler(null, null);
                    bool foo = true;
                    // A refreshing fill redraws the grid with the new rows. The modified flag that
                    // comes back in foo is not read.
                    this.componDgParcelas.FillHandler(true, ref foo);
                }
            }
        }

        #region IFrmBrabevex Members

        /// <summary>
        /// Each explicit IFrmBrabevex member returns the base form's control or name unchanged. The
        /// class keeps no copy of its own.
        /// </summary>
        string IFrmBrabevex.BrabevexFormName
        {
            get { return base.BrabevexFormName; }
        }

        Label IFrmBrabevex.BrabevexFormLabelCtrl
        {
            get { return base.BrabevexFormLabelCtrl; }
        }

        Panel IFrmBrabevex.BrabevexActionsCtrl
        {
            get { return base.BrabevexActionsCtrl; }
        }

        Label IFrmBrabevex.BrabevexDescLineCtrl
        {
            get { return base.BrabevexDescLineCtrl; }
        }

        Button IFrmBrabevex.BrabevexStateCtrl
        {
            get { return base.BrabevexStateCtrl; }
        }

        /// <summary>
        /// The accept and cancel controls can be both read and set through the interface, and the
        /// values are stored on the base form.
        /// </summary>
        IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
        {
            get { return base.BrabevexAcceptCtrl; }
            set { base.BrabevexAcceptCtrl = value; }
        }

        IButtonControl IFrmBrabevex.BrabevexCancelCtrl
        {
            get { return base.BrabevexCancelCtrl; }
            set { base.BrabevexCancelCtrl = value; }
        }

        #endregion

        #region IFrmBrabevexNet Members

        /// <summary>
        /// Each explicit IFrmBrabevexNet member calls the base Form member of the same name, so
        /// callers through the interface get standard Windows Forms behaviour.
        /// </summary>
        void IFrmBrabevexNet.Hide()
        {
            base.Hide();
        }

        void IFrmBrabevexNet.Show()
        {
            base.Show();
        }

        /// <summary>
        /// Returns the dialog result from the base form's modal display.
        /// </summary>
        DialogResult IFrmBrabevexNet.ShowDialog()
        {
            return base.ShowDialog();
        }

        void IFrmBrabevexNet.Close()
        {
            base.Close();
        }

        void IFrmBrabevexNet.SuspendLayout()
        {
            base.SuspendLayout();
        }

        void IFrmBrabevexNet.ResumeLayout(bool performLayout)
        {
            base.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Start position, border style, location, MDI parent and dialog result are all read and
        /// written straight through to the base form.
        /// </summary>
        FormStartPosition IFrmBrabevexNet.StartPosition
        {
            get { return base.StartPosition; }
            set { base.StartPosition = value; }
        }

        FormBorderStyle IFrmBrabevexNet.FormBorderStyle
        {
            get { return base.FormBorderStyle; }
            set { base.FormBorderStyle = value; }
        }

        Point IFrmBrabevexNet.Location
        {
            get { return base.Location; }
            set { base.Location = value; }
        }

        Form IFrmBrabevexNet.MdiParent
        {
            get { return base.MdiParent; }
            set { base.MdiParent = value; }
        }

        DialogResult IFrmBrabevexNet.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        /// <summary>
        /// The three tool panels and the footer panel come from the base form. This class adds no
        /// controls to them.
        /// </summary>
        Panel IFrmBrabevexNet.BrabevexTools1Ctrl
        {
            get { return base.BrabevexTools1Ctrl; }
        }

        Panel IFrmBrabevexNet.BrabevexTools2Ctrl
        {
            get { return base.BrabevexTools2Ctrl; }
        }

        Panel IFrmBrabevexNet.BrabevexTools3Ctrl
        {
            get { return base.BrabevexTools3Ctrl; }
        }

        Panel IFrmBrabevexNet.BrabevexFooterCtrl
        {
            get { return base.BrabevexFooterCtrl; }
        }

        Button IFrmBrabevexNet.BrabevexCloseCtrl
        {
            get { return base.BrabevexCloseCtrl; }
        }
        
        Button IFrmBrabevexNet.BrabevexHelpCtrl
        {
            get { return base.BrabevexHelpCtrl; }
        }

        ToolTip IFrmBrabevexNet.BrabevexTipCtrl
        {
            get { return base.BrabevexTipCtrl; }
        }

        Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
        {
            get { return base.BrabevexFooterMsgCtrl; }
        }

        PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
        {
            get { return base.BrabevexFooterSignCtrl; }
        }

        /// <summary>
        /// Exposes the base form's control collection, which holds the root panel and the two link
        /// labels added in InitializeComponent.
        /// </summary>
        Control.ControlCollection IFrmBrabevexNet.FormControls
        {
            get { return base.FormControls; }
        }

        /// <summary>
        /// Writing Size through the interface replaces the size the constructor took from the
        /// presentation settings.
        /// </summary>
        Size IFrmBrabevexNet.Size
        {
            get { return base.Size; }
            set { base.Size = value; }
        }

        #endregion
    }
}
