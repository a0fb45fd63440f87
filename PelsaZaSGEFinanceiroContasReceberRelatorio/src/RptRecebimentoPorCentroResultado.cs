/*
 * Collects the filter values for the receipts-by-result-centre report and hands them to a
 * BrabevexReportForm, whose Visualize, Print and Save links act on the report. The constructor
 * builds the report form first and lays out the WinForms controls. It then binds each control to a
 * Brabevex component whose Name and SourceName the report form uses as the filter key. Prepare
 * fills the combo boxes: three of them turn their caption into a short code in a
 * SelectedIndexChanged handler and store it in a hidden text field, while the include/exclude and
 * consolidation combos are filled through a helper and validated directly. The result-centre grid,
 * the report fill and the close action each run their framework calls as Pre, main and Pos steps
 * and report any exception through the thread's exception object, and clearing the form also drops
 * the RELATORIO_PORCENTRO entry from the session.
 */
namespace PelsaZa.SGE.Financeiro.ContasReceber.Relatorio
{
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Context;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Collections;
    using Brabevex.Event;
    using Brabevex.Reflection;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Resources;
    using System.Windows.Forms;
    using Brabevex.Client.Presentation;
    using Brabevex.Client;
    /// <summary>
    /// Prepare, FormCompon and RefreshObjects are the public entry points shown here, and each
    /// passes through to the report form held in componBrabevexFrm; Prepare adds the combo setup on
    /// top. That report form is the one object every bound field and handler in the class depends
    /// on.
    /// </summary>
    public class RptRecebimentoPorCentroResultado : FrmBrabevexReport, IFrmBrabevexReport
    {
        #region Fields
        /// <summary>
        /// Holds every filter label, field and search button; only the four action links sit
        /// directly on the form, below this panel.
        /// </summary>
        private Panel cpoBrabevexRoot;
        private LinkLabel lblCentrosdeResultado;
        /// <summary>
        /// A plain ListView whose rows and columns are driven by componDgCentrosdeResultado through
        /// its GridControl; the only code here that touches its Items directly is the clear
        /// handler.
        /// </summary>
        private ListView dgCentrosdeResultado;
        private Label lblATipoIncluir;
        /// <summary>
        /// A DropDownList, so the user can pick only one of the entries that IniciarIncluiExclui
        /// supplies through componATipoIncluir.
        /// </summary>
        private ComboBox cpoATipoIncluir;
        private Label lblTipoDocumento;
        private TextBox cpoTipoDocumento;
        private Button btnTipoDocumento;
        private Label lblTipoDocumentoPF;
        private Label lblCliente;
        private TextBox cpoCliente;
        private Button btnCliente;
        private Label lblClientePF;
        private Label lblNatureza;
        private TextBox cpoNatureza;
        private Button btnNatureza;
        private Label lblNaturezaPF;
        private Label lblTipoRecebimento;
        /// <summary>
        /// No Brabevex component binds this combo. Its caption is turned into a one-letter code by
        /// cpoTipoRecebimento_SelectedIndexChanged and kept in componValorTipoRec.
        /// </summary>
        private ComboBox cpoTipoRecebimento;
        private Label lblAgenteComercial;
        private TextBox cpoAgenteComercial;
        private Button btnAgenteComercial;
        private Label lblAgenteComercialPF;
        private Label lblTipoRelatorio;
        /// <summary>
        /// Like cpoTipoRecebimento, this combo has no Brabevex component of its own; what the
        /// report form receives is the code written to componValorTipRelatorio.
        /// </summary>
        private ComboBox cpoTipoRelatorio;
        private Label lblDataBase;
        /// <summary>
        /// Paired with componValorDataBase in the same way, while the check box beside it,
        /// cpoAgruparData, is bound to its own component.
        /// </summary>
        private ComboBox cpoDataBase;
        private CheckBox cpoAgruparData;
        private Label lblDataInicial;
        /// <summary>
        /// Date text boxes limited to 10 characters; their content is checked only when
        /// componDataInicial and componDataFinal run Validate in the Validating handlers.
        /// </summary>
        private TextBox cpoDataInicial;
        private Label lblDataFinal;
        private TextBox cpoDataFinal;
        private Label lblConsolidacao;
        private ComboBox cpoConsolidacao;
        private CheckBox cpomostrarAdiantamentos;
        private CheckBox cpomostrarPrevisoes;
        /// <summary>
        /// ConfigureComponentHandler hands these four links to the report form as its clear,
        /// visualize, print and save controls.
        /// </summary>
        private LinkLabel btnBrabevexClearCtrls;
        private LinkLabel btnBrabevexVisualize;
        private LinkLabel btnBrabevexPrint;
        private LinkLabel btnBrabevexRptSave;
        #endregion Fields

        #region Component Definition
        /// <summary>
        /// A plain instance field rather than a constant, initialised before the constructor body
        /// runs, so its value is already in place when ConfigureComponentHandler reads it.
        /// </summary>
        private string FORM_VERSION = "496bfb9d-0796-4bd3-8021-d35cf8f79ff3";
        /// <summary>
        /// A hidden key field with no control, registered in the report form under BrabevexPKey,
        /// the same name the grid uses for its hidden key column.
        /// </summary>
        private BrabevexNum componBrabevexPKey;
        /// <summary>
        /// Hidden key column of the grid, nine wide and right aligned, with PfLength and PfType
        /// both 0, unlike the visible CentroResultado column.
        /// </summary>
        private BrabevexNumColumn componDgCentrosdeResultadoBrabevexPKey;
        /// <summary>
        /// The visible, required column; each row refers to a CentroResultado entity and is
        /// described by two client providers.
        /// </summary>
        private BrabevexUserObjectColumn componDgCentrosdeResultadoCentroResultado;
        private BrabevexGrid componDgCentrosdeResultado;
        /// <summary>
        /// Backs the include/exclude combo; like componConsolidacao it has Custom set to true and
        /// gets its entries from MontarDropDownList during Prepare.
        /// </summary>
        private BrabevexAppObject componATipoIncluir;
        private BrabevexUserObject componTipoDocumento;
        private BrabevexUserObject componCliente;
        private BrabevexUserObject componNatureza;
        private BrabevexText componValorTipoRec;
        private BrabevexUserObject componAgenteComercial;
        private BrabevexText componValorTipRelatorio;
        private BrabevexText componValorDataBase;
        private BrabevexBoolean componAgruparData;
        /// <summary>
        /// Both dates are required and take their starting value from a DValueHandler defined in
        /// Custom Code.
        /// </summary>
        private BrabevexDate componDataInicial;
        private BrabevexDate componDataFinal;
        private BrabevexAppObject componConsolidacao;
        private BrabevexBoolean componmostrarAdiantamentos;
        private BrabevexBoolean componmostrarPrevisoes;
        /// <summary>
        /// Created in the constructor before any other component, then disposed and set to null in
        /// Dispose, after which FormCompon returns null.
        /// </summary>
        private BrabevexReportForm componBrabevexFrm;
        #endregion Component Definition

        #region Constructors
        /// <summary>
        /// base(thread) runs before this body, so the Thread property already answers when the
        /// report form and InitializeComponent read it.
        /// </summary>
        public RptRecebimentoPorCentroResultado(BrabevexThreadContext thread)
            : base(thread)
        {

            // The report form is created before InitializeComponent and ConfigureComponentHandler,
            // because every field configured there uses it as its Container.
            componBrabevexFrm = new BrabevexReportForm(this.Thread);


            // Builds the controls and reads Thread.Presentation.ImageList for the button and link
            // images, so it depends on the thread stored by the base constructor.
            InitializeComponent();
            // The form size comes from the presentation settings of the thread, not from the
            // designer layout.
            this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            // The explicit cast throws InvalidCastException if the form does not implement
            // IFrmBrabevexNet. The call comes after InitializeComponent, so every control created
            // there is already on the form when the skin is applied.
            thread.Presentation.SetSkin((IFrmBrabevexNet)this);


            // This must run after InitializeComponent, because it hands the already created
            // controls (cpo*, lbl*, btn*) to the Brabevex components. Run earlier, every EKControl,
            // LabelControl and GridControl would be null.
            this.ConfigureComponentHandler();

            // These handlers are attached here, before Prepare fills the combos. That way the
            // initial Text assignments in the IniciarCombo methods also fire them and set the
            // hidden code fields.
            this.cpoTipoRelatorio.SelectedIndexChanged += new System.EventHandler(this.cpoTipoRelatorio_SelectedIndexChanged);
            this.cpoDataBase.SelectedIndexChanged += new System.EventHandler(this.cpoDataBase_SelectedIndexChanged);
            // cpoATipoIncluir and cpoConsolidacao get no SelectedIndexChanged handler; their
            // values reach the report through their BrabevexAppObject components and their
            // Validating handlers instead.
            this.cpoTipoRecebimento.SelectedIndexChanged += new System.EventHandler(this.cpoTipoRecebimento_SelectedIndexChanged);

        }
        #endregion Constructors

        #region Dispose
        /// <summary>
        /// Assigned in InitializeComponent, so it stays null only if construction stopped before
        /// that call.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Releases the report form first, then the designer container, and calls base.Dispose
        /// last.
        /// </summary>
        public override void Dispose()
        {
            // The field is set to null after disposing, so a second Dispose call does not dispose
            // the report form twice.
            if (componBrabevexFrm != null)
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
        #endregion Dispose

        #region Handlers Configuration
        /// <summary>
        /// This builds one Brabevex component per bound control and links it to its WinForms control,
        /// label, search button and description label. The Name and SourceName values are the keys
        /// the report form uses to pick up each filter value.
        /// </summary>
        private void ConfigureComponentHandler()
        {
            // Every component is created before any is configured, because the two grid columns
            // take componDgCentrosdeResultado as their Container and that object must already
            // exist when those assignments run.
            this.componBrabevexPKey = new BrabevexNum();
            this.componDgCentrosdeResultadoBrabevexPKey = new BrabevexNumColumn();
            this.componDgCentrosdeResultadoCentroResultado = new BrabevexUserObjectColumn();
            this.componDgCentrosdeResultado = new BrabevexGrid();
            this.componATipoIncluir = new BrabevexAppObject();
            this.componTipoDocumento = new BrabevexUserObject();
            this.componCliente = new BrabevexUserObject();
            this.componNatureza = new BrabevexUserObject();
            // ValorTipoRec, ValorTipRelatorio and ValorDataBase have no control of their own. They
            // are hidden fields that hold the codes chosen by the three combo handlers in Custom
            // Code.
            this.componValorTipoRec = new BrabevexText();
            this.componAgenteComercial = new BrabevexUserObject();
            this.componValorTipRelatorio = new BrabevexText();
            this.componValorDataBase = new BrabevexText();
            this.componAgruparData = new BrabevexBoolean();
            this.componDataInicial = new BrabevexDate();
            this.componDataFinal = new BrabevexDate();
            this.componConsolidacao = new BrabevexAppObject();
            this.componmostrarAdiantamentos = new BrabevexBoolean();
            this.componmostrarPrevisoes = new BrabevexBoolean();
        
            ((BrabevexField)this.componBrabevexPKey).Name = "BrabevexPKey";
            ((BrabevexEditableComponent)this.componBrabevexPKey).SourceName = "BrabevexPKey";
            ((BrabevexField)this.componBrabevexPKey).Container = componBrabevexFrm;
            ((BrabevexEditableComponent)this.componBrabevexPKey).Required = false;
            ((BrabevexEditableComponent)this.componBrabevexPKey).Visible = false;
            ((BrabevexColumn)this.componDgCentrosdeResultadoBrabevexPKey).Name = "BrabevexPKey";
            ((BrabevexEditableComponent)this.componDgCentrosdeResultadoBrabevexPKey).SourceName = "BrabevexPKey";
            ((BrabevexColumn)this.componDgCentrosdeResultadoBrabevexPKey).Container = this.componDgCentrosdeResultado;
            ((BrabevexColumn)this.componDgCentrosdeResultadoBrabevexPKey).Label = "BrabevexPKey";
            ((BrabevexColumn)this.componDgCentrosdeResultadoBrabevexPKey).DataAlign = BrabevexColumn.DATA_ALIGN.RIGHT;
            ((BrabevexColumn)this.componDgCentrosdeResultadoBrabevexPKey).DataLength = 9;
            ((BrabevexColumn)this.componDgCentrosdeResultadoBrabevexPKey).PfLength = 0;
            ((BrabevexColumn)this.componDgCentrosdeResultadoBrabevexPKey).PfType = 0;
            ((BrabevexEditableComponent)this.componDgCentrosdeResultadoBrabevexPKey).Required = false;
            ((BrabevexEditableComponent)this.componDgCentrosdeResultadoBrabevexPKey).Visible = false;
            ((BrabevexColumn)this.componDgCentrosdeResultadoCentroResultado).Name = "CentroResultado";
            ((BrabevexEditableComponent)this.componDgCentrosdeResultadoCentroResultado).SourceName = "CentroResultado";
            ((BrabevexColumn)this.componDgCentrosdeResultadoCentroResultado).Container = this.componDgCentrosdeResultado;
            ((BrabevexColumn)this.componDgCentrosdeResultadoCentroResultado).Label = "Centro de Resultado";
            ((BrabevexColumn)this.componDgCentrosdeResultadoCentroResultado).DataAlign = BrabevexColumn.DATA_ALIGN.RIGHT;
            ((BrabevexColumn)this.componDgCentrosdeResultadoCentroResultado).DataLength = 9;
            ((BrabevexColumn)this.componDgCentrosdeResultadoCentroResultado).PfLength = 96;
            ((BrabevexColumn)this.componDgCentrosdeResultadoCentroResultado).PfType = 1;
            ((BrabevexEditableComponent)this.componDgCentrosdeResultadoCentroResultado).Required = true;
            ((BrabevexEditableComponent)this.componDgCentrosdeResultadoCentroResultado).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
            ((BrabevexEditableComponent)this.componDgCentrosdeResultadoCentroResultado).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
            // Each grid row is resolved against the CentroResultado entity. The two client
            // providers above describe the 32-character text part and the 6-digit numeric part
            // shown in the column.
            this.componDgCentrosdeResultadoCentroResultado.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CentroResultado", "", "");
            // The grid joins the same report form as the single fields through its Container,
            // under the name CentrosdeResultado for both Name and ObjectName.
            this.componDgCentrosdeResultado.Name = "CentrosdeResultado";
            this.componDgCentrosdeResultado.ObjectName = "CentrosdeResultado";
            this.componDgCentrosdeResultado.Container = componBrabevexFrm;
            // Unlike the other labels, this one is a LinkLabel with TabStop set to true.
            this.componDgCentrosdeResultado.LabelControl = this.lblCentrosdeResultado;
            this.componDgCentrosdeResultado.GridControl = this.dgCentrosdeResultado;
            // In select mode the grid only lists the centres to include or exclude; the
            // ATipoIncluir combo decides which.
            this.componDgCentrosdeResultado.GridType = BrabevexGrid.GRID_TYPE.Select;
            // Names the screen and assembly opened by the expand action, with the caption Centro
            // de Resultado; dgCentrosdeResultado_Expand_Click is what starts it.
            this.componDgCentrosdeResultado.ExpandProvider = new BrabevexProviderInfo("", "ParCentroResultado", "PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira", "ParCentroResultado", "", "Centro de Resultado");
            // The six handlers set here are defined in Event Handlers, and each wraps the matching
            // grid call in its Pre, main and Pos steps.
            this.componDgCentrosdeResultado.NewHandler = new System.EventHandler(this.dgCentrosdeResultado_New_Click);
            this.componDgCentrosdeResultado.ExpandHandler = new System.EventHandler(this.dgCentrosdeResultado_Expand_Click);
            this.componDgCentrosdeResultado.UndoHandler = new System.EventHandler(this.dgCentrosdeResultado_Undo_Click);
            this.componDgCentrosdeResultado.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgCentrosdeResultado_MountColumns);
            this.componDgCentrosdeResultado.FillHandler = new BrabevexGridFillHandler(this.dgCentrosdeResultado_Fill);
            this.componDgCentrosdeResultado.MountRowHandler = new BrabevexGridMountRowHandler(this.dgCentrosdeResultado_MountRow);
            ((BrabevexField)this.componATipoIncluir).Name = "ATipoIncluir";
            ((BrabevexEditableComponent)this.componATipoIncluir).SourceName = "ATipoIncluir";
            ((BrabevexField)this.componATipoIncluir).Container = componBrabevexFrm;
            ((BrabevexField)this.componATipoIncluir).LabelControl = this.lblATipoIncluir;
            // The combo is handed over as the edit control. Its label, validating handler and
            // focus handler are wired through the BrabevexField cast, the same way as for every
            // bound field below.
            this.componATipoIncluir.EKControl = this.cpoATipoIncluir;
            ((BrabevexField)this.componATipoIncluir).ValidatingHandler = new CancelEventHandler(this.cpoATipoIncluir_Validating);
            ((BrabevexField)this.componATipoIncluir).GotFocusHandler = new System.EventHandler(this.cpoATipoIncluir_GotFocus);
            ((BrabevexEditableComponent)this.componATipoIncluir).Required = true;
            ((BrabevexEditableComponent)this.componATipoIncluir).Custom = true;
            ((BrabevexField)this.componTipoDocumento).Name = "TipoDocumento";
            ((BrabevexEditableComponent)this.componTipoDocumento).SourceName = "TipoDocumento";
            ((BrabevexField)this.componTipoDocumento).Container = componBrabevexFrm;
            ((BrabevexField)this.componTipoDocumento).LabelControl = this.lblTipoDocumento;
            // cpoTipoDocumento has MaxLength 3, the same width as the single client provider given
            // to this component below.
            this.componTipoDocumento.EKControl = this.cpoTipoDocumento;
            ((BrabevexField)this.componTipoDocumento).ValidatingHandler = new CancelEventHandler(this.cpoTipoDocumento_Validating);
            ((BrabevexField)this.componTipoDocumento).GotFocusHandler = new System.EventHandler(this.cpoTipoDocumento_GotFocus);
            this.componTipoDocumento.SearchControl = this.btnTipoDocumento;
            this.componTipoDocumento.PFControl = this.lblTipoDocumentoPF;
            ((BrabevexEditableComponent)this.componTipoDocumento).Required = false;
            ((BrabevexEditableComponent)this.componTipoDocumento).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
            // The server provider names the TipoDocumento entity and the search provider names the
            // SelTipoDocumento screen, titled Tipo de Documento.
            this.componTipoDocumento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumento", "", "");
            this.componTipoDocumento.SearchProvider = new BrabevexProviderInfo("", "FrmTipoDocumento", "PelsaZa.SGE.Fronteira", "SelTipoDocumento", "", "Tipo de Documento");
            ((BrabevexField)this.componCliente).Name = "Cliente";
            ((BrabevexEditableComponent)this.componCliente).SourceName = "Cliente";
            ((BrabevexField)this.componCliente).Container = componBrabevexFrm;
            ((BrabevexField)this.componCliente).LabelControl = this.lblCliente;
            // Cliente has two client providers, a 10-wide word and a 6-wide integer; its text box
            // allows 17 characters, one more than 10 plus 6.
            this.componCliente.EKControl = this.cpoCliente;
            ((BrabevexField)this.componCliente).ValidatingHandler = new CancelEventHandler(this.cpoCliente_Validating);
            ((BrabevexField)this.componCliente).GotFocusHandler = new System.EventHandler(this.cpoCliente_GotFocus);
            this.componCliente.SearchControl = this.btnCliente;
            this.componCliente.PFControl = this.lblClientePF;
            ((BrabevexEditableComponent)this.componCliente).Required = false;
            ((BrabevexEditableComponent)this.componCliente).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            ((BrabevexEditableComponent)this.componCliente).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
            this.componCliente.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "", "");
            // This search screen comes from the ContasReceber.Fronteira namespace, while
            // TipoDocumento, Natureza and AgenteComercial use PelsaZa.SGE.Fronteira.
            this.componCliente.SearchProvider = new BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "Cliente");
            ((BrabevexField)this.componNatureza).Name = "Natureza";
            ((BrabevexEditableComponent)this.componNatureza).SourceName = "Natureza";
            ((BrabevexField)this.componNatureza).Container = componBrabevexFrm;
            ((BrabevexField)this.componNatureza).LabelControl = this.lblNatureza;
            // Natureza has a single BrabevexNatural provider of width 6, matching cpoNatureza's
            // MaxLength of 6; it is also the only lookup box with right-aligned text.
            this.componNatureza.EKControl = this.cpoNatureza;
            ((BrabevexField)this.componNatureza).ValidatingHandler = new CancelEventHandler(this.cpoNatureza_Validating);
            ((BrabevexField)this.componNatureza).GotFocusHandler = new System.EventHandler(this.cpoNatureza_GotFocus);
            this.componNatureza.SearchControl = this.btnNatureza;
            this.componNatureza.PFControl = this.lblNaturezaPF;
            ((BrabevexEditableComponent)this.componNatureza).Required = false;
            ((BrabevexEditableComponent)this.componNatureza).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
            this.componNatureza.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Natureza", "", "");
            this.componNatureza.SearchProvider = new BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "SelNatureza", "", "Natureza");
            ((BrabevexField)this.componValorTipoRec).Name = "ValorTipoRec";
            ((BrabevexEditableComponent)this.componValorTipoRec).SourceName = "ValorTipoRec";
            ((BrabevexField)this.componValorTipoRec).Container = componBrabevexFrm;
            ((BrabevexEditableComponent)this.componValorTipoRec).Required = false;
            ((BrabevexEditableComponent)this.componValorTipoRec).Visible = false;
            ((BrabevexField)this.componAgenteComercial).Name = "AgenteComercial";
            ((BrabevexEditableComponent)this.componAgenteComercial).SourceName = "AgenteComercial";
            ((BrabevexField)this.componAgenteComercial).Container = componBrabevexFrm;
            ((BrabevexField)this.componAgenteComercial).LabelControl = this.lblAgenteComercial;
            // AgenteComercial's two word providers are 10 and 15 wide; cpoAgenteComercial allows
            // 26 characters, again one more than their sum, as with Cliente.
            this.componAgenteComercial.EKControl = this.cpoAgenteComercial;
            ((BrabevexField)this.componAgenteComercial).ValidatingHandler = new CancelEventHandler(this.cpoAgenteComercial_Validating);
            ((BrabevexField)this.componAgenteComercial).GotFocusHandler = new System.EventHandler(this.cpoAgenteComercial_GotFocus);
            this.componAgenteComercial.SearchControl = this.btnAgenteComercial;
            this.componAgenteComercial.PFControl = this.lblAgenteComercialPF;
            ((BrabevexEditableComponent)this.componAgenteComercial).Required = false;
            ((BrabevexEditableComponent)this.componAgenteComercial).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            ((BrabevexEditableComponent)this.componAgenteComercial).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
            this.componAgenteComercial.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");
            this.componAgenteComercial.SearchProvider = new BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "SelAgenteComercial", "", "AgenteComercial");
            ((BrabevexField)this.componValorTipRelatorio).Name = "ValorTipRelatorio";
            ((BrabevexEditableComponent)this.componValorTipRelatorio).SourceName = "ValorTipRelatorio";
            ((BrabevexField)this.componValorTipRelatorio).Container = componBrabevexFrm;
            ((BrabevexEditableComponent)this.componValorTipRelatorio).Required = false;
            ((BrabevexEditableComponent)this.componValorTipRelatorio).Visible = false;
            ((BrabevexField)this.componValorDataBase).Name = "ValorDataBase";
            ((BrabevexEditableComponent)this.componValorDataBase).SourceName = "ValorDataBase";
            ((BrabevexField)this.componValorDataBase).Container = componBrabevexFrm;
            ((BrabevexEditableComponent)this.componValorDataBase).Required = false;
            ((BrabevexEditableComponent)this.componValorDataBase).Visible = false;
            ((BrabevexField)this.componAgruparData).Name = "AgruparData";
            ((BrabevexEditableComponent)this.componAgruparData).SourceName = "AgruparData";
            ((BrabevexField)this.componAgruparData).Container = componBrabevexFrm;
            // The check box shows its own caption, so no LabelControl is set. AgruparData is
            // required, while the other two check boxes are not.
            this.componAgruparData.EKControl = this.cpoAgruparData;
            ((BrabevexField)this.componAgruparData).ValidatingHandler = new CancelEventHandler(this.cpoAgruparData_Validating);
            ((BrabevexField)this.componAgruparData).GotFocusHandler = new System.EventHandler(this.cpoAgruparData_GotFocus);
            ((BrabevexEditableComponent)this.componAgruparData).Required = true;
            ((BrabevexField)this.componDataInicial).Name = "DataInicial";
            ((BrabevexEditableComponent)this.componDataInicial).SourceName = "DataInicial";
            ((BrabevexField)this.componDataInicial).Container = componBrabevexFrm;
            ((BrabevexField)this.componDataInicial).LabelControl = this.lblDataInicial;
            ((BrabevexText)this.componDataInicial).EKControl = this.cpoDataInicial;
            ((BrabevexField)this.componDataInicial).ValidatingHandler = new CancelEventHandler(this.cpoDataInicial_Validating);
            ((BrabevexField)this.componDataInicial).GotFocusHandler = new System.EventHandler(this.cpoDataInicial_GotFocus);
            ((BrabevexEditableComponent)this.componDataInicial).Required = true;
            ((BrabevexEditableComponent)this.componDataInicial).DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoDataInicial_GetDValue);
            ((BrabevexEditableComponent)this.componDataInicial).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            ((BrabevexField)this.componDataFinal).Name = "DataFinal";
            ((BrabevexEditableComponent)this.componDataFinal).SourceName = "DataFinal";
            ((BrabevexField)this.componDataFinal).Container = componBrabevexFrm;
            ((BrabevexField)this.componDataFinal).LabelControl = this.lblDataFinal;
            ((BrabevexText)this.componDataFinal).EKControl = this.cpoDataFinal;
            ((BrabevexField)this.componDataFinal).ValidatingHandler = new CancelEventHandler(this.cpoDataFinal_Validating);
            ((BrabevexField)this.componDataFinal).GotFocusHandler = new System.EventHandler(this.cpoDataFinal_GotFocus);
            ((BrabevexEditableComponent)this.componDataFinal).Required = true;
            ((BrabevexEditableComponent)this.componDataFinal).DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoDataFinal_GetDValue);
            ((BrabevexEditableComponent)this.componDataFinal).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            ((BrabevexField)this.componConsolidacao).Name = "Consolidacao";
            ((BrabevexEditableComponent)this.componConsolidacao).SourceName = "Consolidacao";
            ((BrabevexField)this.componConsolidacao).Container = componBrabevexFrm;
            ((BrabevexField)this.componConsolidacao).LabelControl = this.lblConsolidacao;
            // Not required, unlike componATipoIncluir, though Prepare always gives it a starting
            // value.
            this.componConsolidacao.EKControl = this.cpoConsolidacao;
            ((BrabevexField)this.componConsolidacao).ValidatingHandler = new CancelEventHandler(this.cpoConsolidacao_Validating);
            ((BrabevexField)this.componConsolidacao).GotFocusHandler = new System.EventHandler(this.cpoConsolidacao_GotFocus);
            ((BrabevexEditableComponent)this.componConsolidacao).Required = false;
            ((BrabevexEditableComponent)this.componConsolidacao).Custom = true;
            ((BrabevexField)this.componmostrarAdiantamentos).Name = "mostrarAdiantamentos";
            ((BrabevexEditableComponent)this.componmostrarAdiantamentos).SourceName = "mostrarAdiantamentos";
            ((BrabevexField)this.componmostrarAdiantamentos).Container = componBrabevexFrm;
            // Both display check boxes take their default through a DValueHandler that returns the
            // string false, and their Validating handlers pass Checked.
            this.componmostrarAdiantamentos.EKControl = this.cpomostrarAdiantamentos;
            ((BrabevexField)this.componmostrarAdiantamentos).ValidatingHandler = new CancelEventHandler(this.cpomostrarAdiantamentos_Validating);
            ((BrabevexField)this.componmostrarAdiantamentos).GotFocusHandler = new System.EventHandler(this.cpomostrarAdiantamentos_GotFocus);
            ((BrabevexEditableComponent)this.componmostrarAdiantamentos).Required = false;
            ((BrabevexEditableComponent)this.componmostrarAdiantamentos).DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpomostrarAdiantamentos_GetDValue);
            ((BrabevexField)this.componmostrarPrevisoes).Name = "mostrarPrevisoes";
            ((BrabevexEditableComponent)this.componmostrarPrevisoes).SourceName = "mostrarPrevisoes";
            ((BrabevexField)this.componmostrarPrevisoes).Container = componBrabevexFrm;
            this.componmostrarPrevisoes.EKControl = this.cpomostrarPrevisoes;
            ((BrabevexField)this.componmostrarPrevisoes).ValidatingHandler = new CancelEventHandler(this.cpomostrarPrevisoes_Validating);
            ((BrabevexField)this.componmostrarPrevisoes).GotFocusHandler = new System.EventHandler(this.cpomostrarPrevisoes_GotFocus);
            ((BrabevexEditableComponent)this.componmostrarPrevisoes).Required = false;
            ((BrabevexEditableComponent)this.componmostrarPrevisoes).DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpomostrarPrevisoes_GetDValue);

            // Links the report form back to this form; the link controls, SchType, identity and
            // handlers that follow complete its setup before Prepare is called.
            this.componBrabevexFrm.Form = this;
            this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
            this.componBrabevexFrm.VisualizeControl = this.btnBrabevexVisualize;
            this.componBrabevexFrm.PrintControl = this.btnBrabevexPrint;
            this.componBrabevexFrm.SaveControl = this.btnBrabevexRptSave;
            this.componBrabevexFrm.SchType = 1;
            // FORM_VERSION is passed along with the form's full type name, so changing either
            // alters the identity the report form registers.
            this.componBrabevexFrm.SetComplInfo("3656", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Financeiro.ContasReceber.Relatorio.RptRecebimentoPorCentroResultado", false);
            // FillHandler, CloseHandler and ClearComponsHandler point at methods of this class, so
            // the report form calls back into brabevexObject_Fill, btnBrabevexClose_Click and
            // btnBrabevexClearCtrls_LinkClicked.
            this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
            this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
            // btnBrabevexClearCtrls_LinkClicked is the only code here that touches the session
            // entry RELATORIO_PORCENTRO, so it must stay this handler.
            this.componBrabevexFrm.ClearComponsHandler = new LinkLabelLinkClickedEventHandler(this.btnBrabevexClearCtrls_LinkClicked);
        }
        #endregion Component Handler

        #region Frame Handler
        /// <summary>
        /// Called on each activation; the activation, container and returned info are passed
        /// unchanged to the report form.
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            // The report form is prepared first. The combo setup that follows validates values
            // into fields that belong to this form.
            this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
            // The combos are filled only here, not in the constructor, so each activation starts
            // from the same default selections.
            IniciarComboRecebimentos();
            IniciarComboTipoRelatorio();
            IniciarComboDataBase();
            // The last two helpers fill their combos through MontarDropDownList and set a starting
            // value there. The first three set a starting value through their Text assignment
            // instead.
            IniciarComboConsolidacao();
            IniciarIncluiExclui();

        }
        /// <summary>
        /// Exposes the report form to callers; after Dispose this returns null.
        /// </summary>
        public BrabevexReportForm FormCompon
        {
            get { return componBrabevexFrm; }
        }

        /// <summary>
        /// Delegates entirely to the report form.
        /// </summary>
        public virtual void RefreshObjects()
        {
            componBrabevexFrm.RefreshObjects();
        }

        #endregion Frame Handler

        #region Thread
        /// <summary>
        /// Narrows the base Thread to BrabevexThreadContext; the as cast yields null rather than
        /// throwing when the context is of another type.
        /// </summary>
        public BrabevexThreadContext Thread
        {
            get
            {
                return base.Thread as BrabevexThreadContext;
            }
        }
        #endregion Thread

        #region Resources
        /// <summary>
        /// Built from this type, so the manager looks for resources named after
        /// RptRecebimentoPorCentroResultado in its assembly.
        /// </summary>
        private ResourceManager resources = new ResourceManager(typeof(RptRecebimentoPorCentroResultado));
        public ResourceManager Resources
        {
            get
            {
                return resources;
            }
        }
        #endregion Resources

        #region Component Desgin


        /// <summary>
        /// The root panel starts at (10, 122) and measures 793 by 501, so it ends at y 623, and the
        /// four links sit at y 633 just below it. Inside the panel the rows step down by 27 pixels,
        /// from 225 for Incluir/Excluir to 468 for Consolidação. TabIndex runs from 1 to 40. Layout
        /// is suspended during the changes and resumed without forcing a layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager resources = new System.Resources.ResourceManager(typeof(RptRecebimentoPorCentroResultado));
            this.components = new System.ComponentModel.Container();
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.lblCentrosdeResultado = new System.Windows.Forms.LinkLabel();
            this.dgCentrosdeResultado = new System.Windows.Forms.ListView();
            this.lblATipoIncluir = new System.Windows.Forms.Label();
            this.cpoATipoIncluir = new System.Windows.Forms.ComboBox();
            this.lblTipoDocumento = new System.Windows.Forms.Label();
            this.cpoTipoDocumento = new System.Windows.Forms.TextBox();
            this.btnTipoDocumento = new System.Windows.Forms.Button();
            this.lblTipoDocumentoPF = new System.Windows.Forms.Label();
            this.lblCliente = new System.Windows.Forms.Label();
            this.cpoCliente = new System.Windows.Forms.TextBox();
            this.btnCliente = new System.Windows.Forms.Button();
            this.lblClientePF = new System.Windows.Forms.Label();
            this.lblNatureza = new System.Windows.Forms.Label();
            this.cpoNatureza = new System.Windows.Forms.TextBox();
            this.btnNatureza = new System.Windows.Forms.Button();
            this.lblNaturezaPF = new System.Windows.Forms.Label();
            this.lblTipoRecebimento = new System.Windows.Forms.Label();
            this.cpoTipoRecebimento = new System.Windows.Forms.ComboBox();
            this.lblAgenteComercial = new System.Windows.Forms.Label();
            this.cpoAgenteComercial = new System.Windows.Forms.TextBox();
            this.btnAgenteComercial = new System.Windows.Forms.Button();
            this.lblAgenteComercialPF = new System.Windows.Forms.Label();
            this.lblTipoRelatorio = new System.Windows.Forms.Label();
            this.cpoTipoRelatorio = new System.Windows.Forms.ComboBox();
            this.lblDataBase = new System.Windows.Forms.Label();
            this.cpoDataBase = new System.Windows.Forms.ComboBox();
            this.cpoAgruparData = new System.Windows.Forms.CheckBox();
            this.lblDataInicial = new System.Windows.Forms.Label();
            this.cpoDataInicial = new System.Windows.Forms.TextBox();
            this.lblDataFinal = new System.Windows.Forms.Label();
            this.cpoDataFinal = new System.Windows.Forms.TextBox();
            this.lblConsolidacao = new System.Windows.Forms.Label();
            this.cpoConsolidacao = new System.Windows.Forms.ComboBox();
            this.cpomostrarAdiantamentos = new System.Windows.Forms.CheckBox();
            this.cpomostrarPrevisoes = new System.Windows.Forms.CheckBox();
            this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();

            // 
            // cpoBrabevexRoot
            // 
            this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 501);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.TabStop = false;
            this.cpoBrabevexRoot.Text = "";
            // 
            // lblCentrosdeResultado
            // 
            this.lblCentrosdeResultado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCentrosdeResultado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.lblCentrosdeResultado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCentrosdeResultado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblCentrosdeResultado.Location = new System.Drawing.Point(10, 12);
            this.lblCentrosdeResultado.Name = "lblCentrosdeResultado";
            this.lblCentrosdeResultado.Size = new System.Drawing.Size(137, 17);
            this.lblCentrosdeResultado.TabIndex = 2;
            this.lblCentrosdeResultado.TabStop = true;
            this.lblCentrosdeResultado.Text = "Centro de Resultado";
            this.lblCentrosdeResultado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCentrosdeResultado.UseMnemonic = true;
            // 
            // dgCentrosdeResultado
            // 
            this.dgCentrosdeResultado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.dgCentrosdeResultado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgCentrosdeResultado.Location = new System.Drawing.Point(10, 29);
            this.dgCentrosdeResultado.Name = "dgCentrosdeResultado";
            this.dgCentrosdeResultado.Size = new System.Drawing.Size(773, 186);
            this.dgCentrosdeResultado.TabIndex = 3;
            this.dgCentrosdeResultado.TabStop = false;
            // 
            // lblATipoIncluir
            // 
            this.lblATipoIncluir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblATipoIncluir.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblATipoIncluir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblATipoIncluir.Location = new System.Drawing.Point(10, 225);
            this.lblATipoIncluir.Name = "lblATipoIncluir";
            this.lblATipoIncluir.Size = new System.Drawing.Size(158, 17);
            this.lblATipoIncluir.TabIndex = 4;
            this.lblATipoIncluir.TabStop = false;
            this.lblATipoIncluir.Text = "Incluir/Excluir";
            this.lblATipoIncluir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoATipoIncluir
            // 
            this.cpoATipoIncluir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoATipoIncluir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpoATipoIncluir.DropDownWidth = 121;
            this.cpoATipoIncluir.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoATipoIncluir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoATipoIncluir.Location = new System.Drawing.Point(178, 225);
            this.cpoATipoIncluir.MaxDropDownItems = 10;
            this.cpoATipoIncluir.Name = "cpoATipoIncluir";
            this.cpoATipoIncluir.Size = new System.Drawing.Size(83, 17);
            this.cpoATipoIncluir.Sorted = true;
            this.cpoATipoIncluir.TabIndex = 5;
            this.cpoATipoIncluir.TabStop = true;
            this.cpoATipoIncluir.Text = "";
            this.brabevexTip.SetToolTip(this.cpoATipoIncluir, "Incluir/Excluir");
           
            // 
            // lblTipoDocumento
            // 
            this.lblTipoDocumento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblTipoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoDocumento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblTipoDocumento.Location = new System.Drawing.Point(10, 252);
            this.lblTipoDocumento.Name = "lblTipoDocumento";
            this.lblTipoDocumento.Size = new System.Drawing.Size(158, 17);
            this.lblTipoDocumento.TabIndex = 6;
            this.lblTipoDocumento.TabStop = false;
            this.lblTipoDocumento.Text = "Tipo de Documento";
            this.lblTipoDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoTipoDocumento
            // 
            this.cpoTipoDocumento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoTipoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoTipoDocumento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoTipoDocumento.Location = new System.Drawing.Point(178, 252);
            this.cpoTipoDocumento.MaxLength = 3;
            this.cpoTipoDocumento.Multiline = false;
            this.cpoTipoDocumento.Name = "cpoTipoDocumento";
            this.cpoTipoDocumento.Size = new System.Drawing.Size(34, 17);
            this.cpoTipoDocumento.TabIndex = 7;
            this.cpoTipoDocumento.TabStop = true;
            this.cpoTipoDocumento.Text = "";
            this.cpoTipoDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
           
            this.brabevexTip.SetToolTip(this.cpoTipoDocumento, "Tipo de Documento");
           
            this.cpoTipoDocumento.WordWrap = false;
            // 
            // btnTipoDocumento
            // 
            this.btnTipoDocumento.BackColor = System.Drawing.Color.Transparent;
            this.btnTipoDocumento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnTipoDocumento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnTipoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           
            this.btnTipoDocumento.ImageIndex = 12;
            this.btnTipoDocumento.ImageList = Thread.Presentation.ImageList;
            this.btnTipoDocumento.Location = new System.Drawing.Point(222, 252);
            this.btnTipoDocumento.Name = "btnTipoDocumento";
            this.btnTipoDocumento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnTipoDocumento.Size = new System.Drawing.Size(22, 22);
            this.btnTipoDocumento.TabIndex = 8;
            this.btnTipoDocumento.TabStop = false;
            this.btnTipoDocumento.Tag = "TipoDocumento";
            this.btnTipoDocumento.Text = "";
            
            // 
            // lblTipoDocumentoPF
            // 
            this.lblTipoDocumentoPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblTipoDocumentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTipoDocumentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoDocumentoPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblTipoDocumentoPF.Location = new System.Drawing.Point(254, 252);
            this.lblTipoDocumentoPF.Name = "lblTipoDocumentoPF";
            this.lblTipoDocumentoPF.Size = new System.Drawing.Size(213, 21);
            this.lblTipoDocumentoPF.TabIndex = 9;
            this.lblTipoDocumentoPF.TabStop = false;
            this.lblTipoDocumentoPF.Text = "";
            this.lblTipoDocumentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCliente
            // 
            this.lblCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblCliente.Location = new System.Drawing.Point(10, 279);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(158, 17);
            this.lblCliente.TabIndex = 10;
            this.lblCliente.TabStop = false;
            this.lblCliente.Text = "Cliente";
            this.lblCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoCliente
            // 
            this.cpoCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoCliente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoCliente.Location = new System.Drawing.Point(178, 279);
            this.cpoCliente.MaxLength = 17;
            this.cpoCliente.Multiline = false;
            this.cpoCliente.Name = "cpoCliente";
            this.cpoCliente.Size = new System.Drawing.Size(131, 17);
            this.cpoCliente.TabIndex = 11;
            this.cpoCliente.TabStop = true;
            this.cpoCliente.Text = "";
            this.cpoCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
           
            this.brabevexTip.SetToolTip(this.cpoCliente, "Cliente");
           
            this.cpoCliente.WordWrap = false;
            // 
            // btnCliente
            // 
            this.btnCliente.BackColor = System.Drawing.Color.Transparent;
            this.btnCliente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           
            this.btnCliente.ImageIndex = 12;
            this.btnCliente.ImageList = Thread.Presentation.ImageList;
            this.btnCliente.Location = new System.Drawing.Point(319, 279);
            this.btnCliente.Name = "btnCliente";
            this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCliente.Size = new System.Drawing.Size(22, 22);
            this.btnCliente.TabIndex = 12;
            this.btnCliente.TabStop = false;
            this.btnCliente.Tag = "Cliente";
            this.btnCliente.Text = "";
           
            // 
            // lblClientePF
            // 
            this.lblClientePF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblClientePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblClientePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClientePF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblClientePF.Location = new System.Drawing.Point(351, 279);
            this.lblClientePF.Name = "lblClientePF";
            this.lblClientePF.Size = new System.Drawing.Size(282, 21);
            this.lblClientePF.TabIndex = 13;
            this.lblClientePF.TabStop = false;
            this.lblClientePF.Text = "";
            this.lblClientePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNatureza
            // 
            this.lblNatureza.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblNatureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNatureza.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblNatureza.Location = new System.Drawing.Point(10, 306);
            this.lblNatureza.Name = "lblNatureza";
            this.lblNatureza.Size = new System.Drawing.Size(158, 17);
            this.lblNatureza.TabIndex = 14;
            this.lblNatureza.TabStop = false;
            this.lblNatureza.Text = "Natureza";
            this.lblNatureza.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoNatureza
            // 
            this.cpoNatureza.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoNatureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoNatureza.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoNatureza.Location = new System.Drawing.Point(178, 306);
            this.cpoNatureza.MaxLength = 6;
            this.cpoNatureza.Multiline = false;
            this.cpoNatureza.Name = "cpoNatureza";
            this.cpoNatureza.Size = new System.Drawing.Size(48, 17);
            this.cpoNatureza.TabIndex = 15;
            this.cpoNatureza.TabStop = true;
            this.cpoNatureza.Text = "";
            this.cpoNatureza.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
          
            this.brabevexTip.SetToolTip(this.cpoNatureza, "Natureza");
            
          
            this.cpoNatureza.WordWrap = false;
            // 
            // btnNatureza
            // 
            this.btnNatureza.BackColor = System.Drawing.Color.Transparent;
            this.btnNatureza.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNatureza.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnNatureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            
            this.btnNatureza.ImageIndex = 12;
            this.btnNatureza.ImageList = Thread.Presentation.ImageList;
            this.btnNatureza.Location = new System.Drawing.Point(236, 306);
            this.btnNatureza.Name = "btnNatureza";
            this.btnNatureza.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnNatureza.Size = new System.Drawing.Size(22, 22);
            this.btnNatureza.TabIndex = 16;
            this.btnNatureza.TabStop = false;
            this.btnNatureza.Tag = "Natureza";
            this.btnNatureza.Text = "";
            
            // 
            // lblNaturezaPF
            // 
            this.lblNaturezaPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblNaturezaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNaturezaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNaturezaPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblNaturezaPF.Location = new System.Drawing.Point(268, 306);
            this.lblNaturezaPF.Name = "lblNaturezaPF";
            this.lblNaturezaPF.Size = new System.Drawing.Size(495, 21);
            this.lblNaturezaPF.TabIndex = 17;
            this.lblNaturezaPF.TabStop = false;
            this.lblNaturezaPF.Text = "";
            this.lblNaturezaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTipoRecebimento
            // 
            this.lblTipoRecebimento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblTipoRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoRecebimento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblTipoRecebimento.Location = new System.Drawing.Point(10, 333);
            this.lblTipoRecebimento.Name = "lblTipoRecebimento";
            this.lblTipoRecebimento.Size = new System.Drawing.Size(158, 17);
            this.lblTipoRecebimento.TabIndex = 18;
            this.lblTipoRecebimento.TabStop = false;
            this.lblTipoRecebimento.Text = "Trat. Recebimento";
            this.lblTipoRecebimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoTipoRecebimento
            // 
            this.cpoTipoRecebimento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoTipoRecebimento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpoTipoRecebimento.DropDownWidth = 121;
            this.cpoTipoRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoTipoRecebimento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoTipoRecebimento.Location = new System.Drawing.Point(178, 333);
            this.cpoTipoRecebimento.MaxDropDownItems = 10;
            this.cpoTipoRecebimento.Name = "cpoTipoRecebimento";
            this.cpoTipoRecebimento.Size = new System.Drawing.Size(151, 17);
            this.cpoTipoRecebimento.Sorted = true;
            this.cpoTipoRecebimento.TabIndex = 19;
            this.cpoTipoRecebimento.TabStop = true;
            this.cpoTipoRecebimento.Text = "";
           
            this.brabevexTip.SetToolTip(this.cpoTipoRecebimento, "Trat. Recebimento");
            
            // 
            // lblAgenteComercial
            // 
            this.lblAgenteComercial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblAgenteComercial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAgenteComercial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblAgenteComercial.Location = new System.Drawing.Point(10, 360);
            this.lblAgenteComercial.Name = "lblAgenteComercial";
            this.lblAgenteComercial.Size = new System.Drawing.Size(158, 17);
            this.lblAgenteComercial.TabIndex = 20;
            this.lblAgenteComercial.TabStop = false;
            this.lblAgenteComercial.Text = "AgenteComercial";
            this.lblAgenteComercial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoAgenteComercial
            // 
            this.cpoAgenteComercial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoAgenteComercial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoAgenteComercial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoAgenteComercial.Location = new System.Drawing.Point(178, 360);
            this.cpoAgenteComercial.MaxLength = 26;
            this.cpoAgenteComercial.Multiline = false;
            this.cpoAgenteComercial.Name = "cpoAgenteComercial";
            this.cpoAgenteComercial.Size = new System.Drawing.Size(193, 17);
            this.cpoAgenteComercial.TabIndex = 21;
            this.cpoAgenteComercial.TabStop = true;
            this.cpoAgenteComercial.Text = "";
            this.cpoAgenteComercial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
           
            this.brabevexTip.SetToolTip(this.cpoAgenteComercial, "AgenteComercial");
     
            this.cpoAgenteComercial.WordWrap = false;
            // 
            // btnAgenteComercial
            // 
            this.btnAgenteComercial.BackColor = System.Drawing.Color.Transparent;
            this.btnAgenteComercial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnAgenteComercial.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnAgenteComercial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            
            this.btnAgenteComercial.ImageIndex = 12;
            this.btnAgenteComercial.ImageList = Thread.Presentation.ImageList;
            this.btnAgenteComercial.Location = new System.Drawing.Point(381, 360);
            this.btnAgenteComercial.Name = "btnAgenteComercial";
            this.btnAgenteComercial.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnAgenteComercial.Size = new System.Drawing.Size(22, 22);
            this.btnAgenteComercial.TabIndex = 22;
            this.btnAgenteComercial.TabStop = false;
            this.btnAgenteComercial.Tag = "AgenteComercial";
            this.btnAgenteComercial.Text = "";
            
            // 
            // lblAgenteComercialPF
            // 
            this.lblAgenteComercialPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblAgenteComercialPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAgenteComercialPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAgenteComercialPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblAgenteComercialPF.Location = new System.Drawing.Point(413, 360);
            this.lblAgenteComercialPF.Name = "lblAgenteComercialPF";
            this.lblAgenteComercialPF.Size = new System.Drawing.Size(350, 21);
            this.lblAgenteComercialPF.TabIndex = 23;
            this.lblAgenteComercialPF.TabStop = false;
            this.lblAgenteComercialPF.Text = "";
            this.lblAgenteComercialPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTipoRelatorio
            // 
            this.lblTipoRelatorio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblTipoRelatorio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoRelatorio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblTipoRelatorio.Location = new System.Drawing.Point(10, 387);
            this.lblTipoRelatorio.Name = "lblTipoRelatorio";
            this.lblTipoRelatorio.Size = new System.Drawing.Size(158, 17);
            this.lblTipoRelatorio.TabIndex = 24;
            this.lblTipoRelatorio.TabStop = false;
            this.lblTipoRelatorio.Text = "Tipo de Relatório";
            this.lblTipoRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoTipoRelatorio
            // 
            this.cpoTipoRelatorio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoTipoRelatorio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpoTipoRelatorio.DropDownWidth = 121;
            this.cpoTipoRelatorio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoTipoRelatorio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoTipoRelatorio.Location = new System.Drawing.Point(178, 387);
            this.cpoTipoRelatorio.MaxDropDownItems = 10;
            this.cpoTipoRelatorio.Name = "cpoTipoRelatorio";
            this.cpoTipoRelatorio.Size = new System.Drawing.Size(151, 17);
            this.cpoTipoRelatorio.Sorted = true;
            this.cpoTipoRelatorio.TabIndex = 25;
            this.cpoTipoRelatorio.TabStop = true;
            this.cpoTipoRelatorio.Text = "";
           
            this.brabevexTip.SetToolTip(this.cpoTipoRelatorio, "Tipo de Relatório");
          
            // 
            // lblDataBase
            // 
            this.lblDataBase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDataBase.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataBase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblDataBase.Location = new System.Drawing.Point(10, 414);
            this.lblDataBase.Name = "lblDataBase";
            this.lblDataBase.Size = new System.Drawing.Size(158, 17);
            this.lblDataBase.TabIndex = 26;
            this.lblDataBase.TabStop = false;
            this.lblDataBase.Text = "Data Base";
            this.lblDataBase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoDataBase
            // 
            this.cpoDataBase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoDataBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpoDataBase.DropDownWidth = 121;
            this.cpoDataBase.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoDataBase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoDataBase.Location = new System.Drawing.Point(178, 414);
            this.cpoDataBase.MaxDropDownItems = 10;
            this.cpoDataBase.Name = "cpoDataBase";
            this.cpoDataBase.Size = new System.Drawing.Size(151, 17);
            this.cpoDataBase.Sorted = true;
            this.cpoDataBase.TabIndex = 27;
            this.cpoDataBase.TabStop = true;
            this.cpoDataBase.Text = "";
           
            this.brabevexTip.SetToolTip(this.cpoDataBase, "Data Base");
           
            // 
            // cpoAgruparData
            // 
            this.cpoAgruparData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.cpoAgruparData.Checked = false;
            this.cpoAgruparData.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoAgruparData.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoAgruparData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoAgruparData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.cpoAgruparData.Location = new System.Drawing.Point(339, 414);
            this.cpoAgruparData.Name = "cpoAgruparData";
            this.cpoAgruparData.Size = new System.Drawing.Size(151, 17);
            this.cpoAgruparData.TabIndex = 28;
            this.cpoAgruparData.TabStop = true;
            this.cpoAgruparData.Text = "Agrupar por data?";
            this.cpoAgruparData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
           
            this.brabevexTip.SetToolTip(this.cpoAgruparData, "Agrupar por data?");
           
            // 
            // lblDataInicial
            // 
            this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblDataInicial.Location = new System.Drawing.Point(10, 441);
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Size = new System.Drawing.Size(158, 17);
            this.lblDataInicial.TabIndex = 29;
            this.lblDataInicial.TabStop = false;
            this.lblDataInicial.Text = "Data Inicial";
            this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoDataInicial
            // 
            this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoDataInicial.Location = new System.Drawing.Point(178, 441);
            this.cpoDataInicial.MaxLength = 10;
            this.cpoDataInicial.Multiline = false;
            this.cpoDataInicial.Name = "cpoDataInicial";
            this.cpoDataInicial.Size = new System.Drawing.Size(110, 17);
            this.cpoDataInicial.TabIndex = 30;
            this.cpoDataInicial.TabStop = true;
            this.cpoDataInicial.Text = "";
            this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
           
            this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial");
           
            this.cpoDataInicial.WordWrap = false;
            // 
            // lblDataFinal
            // 
            this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblDataFinal.Location = new System.Drawing.Point(298, 441);
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Size = new System.Drawing.Size(76, 17);
            this.lblDataFinal.TabIndex = 31;
            this.lblDataFinal.TabStop = false;
            this.lblDataFinal.Text = "Data Final";
            this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoDataFinal
            // 
            this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoDataFinal.Location = new System.Drawing.Point(384, 441);
            this.cpoDataFinal.MaxLength = 10;
            this.cpoDataFinal.Multiline = false;
            this.cpoDataFinal.Name = "cpoDataFinal";
            this.cpoDataFinal.Size = new System.Drawing.Size(110, 17);
            this.cpoDataFinal.TabIndex = 32;
            this.cpoDataFinal.TabStop = true;
            this.cpoDataFinal.Text = "";
            this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
           
            this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
           
            this.cpoDataFinal.WordWrap = false;
            // 
            // lblConsolidacao
            // 
            this.lblConsolidacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblConsolidacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConsolidacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblConsolidacao.Location = new System.Drawing.Point(10, 468);
            this.lblConsolidacao.Name = "lblConsolidacao";
            this.lblConsolidacao.Size = new System.Drawing.Size(158, 17);
            this.lblConsolidacao.TabIndex = 33;
            this.lblConsolidacao.TabStop = false;
            this.lblConsolidacao.Text = "Consolidação";
            this.lblConsolidacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoConsolidacao
            // 
            this.cpoConsolidacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoConsolidacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpoConsolidacao.DropDownWidth = 121;
            this.cpoConsolidacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoConsolidacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoConsolidacao.Location = new System.Drawing.Point(178, 468);
            this.cpoConsolidacao.MaxDropDownItems = 10;
            this.cpoConsolidacao.Name = "cpoConsolidacao";
            this.cpoConsolidacao.Size = new System.Drawing.Size(151, 17);
            this.cpoConsolidacao.Sorted = true;
            this.cpoConsolidacao.TabIndex = 34;
            this.cpoConsolidacao.TabStop = true;
            this.cpoConsolidacao.Text = "";
           
            this.brabevexTip.SetToolTip(this.cpoConsolidacao, "Consolidação");
           
            // 
            // cpomostrarAdiantamentos
            // 
            this.cpomostrarAdiantamentos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.cpomostrarAdiantamentos.Checked = false;
            this.cpomostrarAdiantamentos.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpomostrarAdiantamentos.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpomostrarAdiantamentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpomostrarAdiantamentos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.cpomostrarAdiantamentos.Location = new System.Drawing.Point(339, 468);
            this.cpomostrarAdiantamentos.Name = "cpomostrarAdiantamentos";
            this.cpomostrarAdiantamentos.Size = new System.Drawing.Size(179, 17);
            this.cpomostrarAdiantamentos.TabIndex = 35;
            this.cpomostrarAdiantamentos.TabStop = true;
            this.cpomostrarAdiantamentos.Text = "Mostrar Adiantamentos";
            this.cpomostrarAdiantamentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
           
            this.brabevexTip.SetToolTip(this.cpomostrarAdiantamentos, "Mostrar Adiantamentos");
           
            // 
            // cpomostrarPrevisoes
            // 
            this.cpomostrarPrevisoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.cpomostrarPrevisoes.Checked = false;
            this.cpomostrarPrevisoes.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpomostrarPrevisoes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpomostrarPrevisoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpomostrarPrevisoes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.cpomostrarPrevisoes.Location = new System.Drawing.Point(528, 468);
            this.cpomostrarPrevisoes.Name = "cpomostrarPrevisoes";
            this.cpomostrarPrevisoes.Size = new System.Drawing.Size(151, 17);
            this.cpomostrarPrevisoes.TabIndex = 36;
            this.cpomostrarPrevisoes.TabStop = true;
            this.cpomostrarPrevisoes.Text = "Mostrar Previsões";
            this.cpomostrarPrevisoes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
           
            this.brabevexTip.SetToolTip(this.cpomostrarPrevisoes, "Mostrar Previsões");
           
            // Add Reference Controls
            this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
                    this.lblCentrosdeResultado,
                    this.dgCentrosdeResultado,
                    this.lblATipoIncluir,
                    this.cpoATipoIncluir,
                    this.lblTipoDocumento,
                    this.cpoTipoDocumento,
                    this.btnTipoDocumento,
                    this.lblTipoDocumentoPF,
                    this.lblCliente,
                    this.cpoCliente,
                    this.btnCliente,
                    this.lblClientePF,
                    this.lblNatureza,
                    this.cpoNatureza,
                    this.btnNatureza,
                    this.lblNaturezaPF,
                    this.lblTipoRecebimento,
                    this.cpoTipoRecebimento,
                    this.lblAgenteComercial,
                    this.cpoAgenteComercial,
                    this.btnAgenteComercial,
                    this.lblAgenteComercialPF,
                    this.lblTipoRelatorio,
                    this.cpoTipoRelatorio,
                    this.lblDataBase,
                    this.cpoDataBase,
                    this.cpoAgruparData,
                    this.lblDataInicial,
                    this.cpoDataInicial,
                    this.lblDataFinal,
                    this.cpoDataFinal,
                    this.lblConsolidacao,
                    this.cpoConsolidacao,
                    this.cpomostrarAdiantamentos,
                    this.cpomostrarPrevisoes});
            // 
            // btnBrabevexClearCtrls
            // 
            this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexClearCtrls.ImageIndex = 6;
            this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(450, 633);
            this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
            this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
            this.btnBrabevexClearCtrls.TabIndex = 37;
            this.btnBrabevexClearCtrls.TabStop = false;
            this.btnBrabevexClearCtrls.Text = " C&lear ";
            this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
           
            this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
            // 
            // btnBrabevexVisualize
            // 
            this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexVisualize.ImageIndex = 6;
            this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnBrabevexVisualize.Location = new System.Drawing.Point(550, 633);
            this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
            this.btnBrabevexVisualize.Size = new System.Drawing.Size(82, 30);
            this.btnBrabevexVisualize.TabIndex = 38;
            this.btnBrabevexVisualize.TabStop = true;
            this.btnBrabevexVisualize.Text = "Visualize ";
            this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
           
            this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualize the report result on  screen");
           
            // 
            // btnBrabevexPrint
            // 
            this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexPrint.ImageIndex = 6;
            this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnBrabevexPrint.Location = new System.Drawing.Point(656, 633);
            this.btnBrabevexPrint.Name = "btnBrabevexPrint";
            this.btnBrabevexPrint.Size = new System.Drawing.Size(69, 30);
            this.btnBrabevexPrint.TabIndex = 39;
            this.btnBrabevexPrint.TabStop = true;
            this.btnBrabevexPrint.Text = "Print   ";
            this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Print the report");
             
            // 
            // btnBrabevexRptSave
            // 
            this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexRptSave.ImageIndex = 6;
            this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnBrabevexRptSave.Location = new System.Drawing.Point(749, 633);
            this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
            this.btnBrabevexRptSave.Size = new System.Drawing.Size(55, 30);
            this.btnBrabevexRptSave.TabIndex = 40;
            this.btnBrabevexRptSave.TabStop = true;
            this.btnBrabevexRptSave.Text = "Save  ";
            this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          
            this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Save the output report to file");
             
            // Add RefFrame Controls
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                    this.cpoBrabevexRoot,
                    this.btnBrabevexClearCtrls,
                    this.btnBrabevexVisualize,
                    this.btnBrabevexPrint,
                    this.btnBrabevexRptSave});
            // 
            // RptRecebimentoPorCentroResultado
            // 
            this.Name = "RptRecebimentoPorCentroResultado";
            this.Text = "Recebimentos por Centro de Resultado";
            this.lblBrabevexFormName.Text = "Recebimentos por Centro de Resultado";
            this.brabevexTip.SetToolTip(this, "Recebimentos por Centro de Resultado");
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
        #endregion Component Desgin

        #region Event Handlers
        /// <summary>
        /// The search buttons are handled by each field's SearchControl and SearchProvider, set in
        /// ConfigureComponentHandler, so these click handlers do nothing.
        /// </summary>
        public void btnAgenteComercial_Click(object sender, System.EventArgs e)
        {
        }

        public void btnCliente_Click(object sender, System.EventArgs e)
        {
        }

        public void btnNatureza_Click(object sender, System.EventArgs e)
        {
        }

        public void btnTipoDocumento_Click(object sender, System.EventArgs e)
        {
        }

        public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Print, save and visualize are tied to the report form through PrintControl, SaveControl
        /// and VisualizeControl, so these link handlers are left empty.
        /// </summary>
        public void btnBrabevexPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        public void btnBrabevexRptSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        public void btnBrabevexVisualize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Wired as the report form's CloseHandler in ConfigureComponentHandler rather than to a
        /// button's click event.
        /// </summary>
        public void btnBrabevexClose_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.DialogResult.None;
            bool closeFlag = false;
            try
            {
                // Close runs in three steps. ClosePre decides the dialog result and whether
                // closing goes ahead, and both are passed on to Close.
                this.componBrabevexFrm.ClosePre(out dialogResult, out closeFlag);
                this.componBrabevexFrm.Close(dialogResult, closeFlag);
                // ClosePos runs only if ClosePre and Close both returned normally; an exception in
                // either skips it and goes to the catch.
                this.componBrabevexFrm.ClosePos();
            }
            catch (System.Exception ex)
            {
                // A Brabevex exception is raised only if none is pending yet, so an error already
                // recorded by the framework is shown instead of being overwritten by this generic
                // one.
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                // ShowException runs in both cases, so the user sees whichever error is pending on
                // the thread, the framework's own or the one just raised.
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Forwards focus to the component, as each GotFocus handler below does for its own field.
        /// </summary>
        public void cpoAgenteComercial_GotFocus(object sender, System.EventArgs e)
        {
            ((BrabevexField)this.componAgenteComercial).GotFocus(sender, e);
        }

        /// <summary>
        /// Wired through ValidatingHandler in ConfigureComponentHandler, not through the control's
        /// own event in InitializeComponent; the other Validating handlers are attached the same
        /// way.
        /// </summary>
        public void cpoAgenteComercial_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                ((BrabevexField)this.componAgenteComercial).Validate(this.cpoAgenteComercial.Text);
            }
            catch
            {
                // Any failure in Validate cancels the event, so WinForms keeps focus on the field
                // until a valid value is entered. The error itself is not shown from here.
                e.Cancel = true;
            }
        }

        public void cpoAgruparData_GotFocus(object sender, System.EventArgs e)
        {
            ((BrabevexField)this.componAgruparData).GotFocus(sender, e);
        }

        public void cpoAgruparData_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                ((BrabevexField)this.componAgruparData).Validate(this.cpoAgruparData.Checked);
            }
            catch
            {
                // This check box validates its Checked state (bool), while the text fields
                // validate their Text.
                e.Cancel = true;
            }
        }

        public void cpoATipoIncluir_GotFocus(object sender, System.EventArgs e)
        {
            ((BrabevexField)this.componATipoIncluir).GotFocus(sender, e);
        }

        public void cpoATipoIncluir_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                ((BrabevexField)this.componATipoIncluir).Validate(this.cpoATipoIncluir.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoCliente_GotFocus(object sender, System.EventArgs e)
        {
            ((BrabevexField)this.componCliente).GotFocus(sender, e);
        }

        public void cpoCliente_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                ((BrabevexField)this.componCliente).Validate(this.cpoCliente.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoConsolidacao_GotFocus(object sender, System.EventArgs e)
        {
            ((BrabevexField)this.componConsolidacao).GotFocus(sender, e);
        }

        /// <summary>
        /// Validate gets whatever text the combo shows; IniciarComboConsolidacao likewise passes a
        /// caption rather than a code for the starting value.
        /// </summary>
        public void cpoConsolidacao_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                ((BrabevexField)this.componConsolidacao).Validate(this.cpoConsolidacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoDataFinal_GotFocus(object sender, System.EventArgs e)
        {
            ((BrabevexField)this.componDataFinal).GotFocus(sender, e);
        }

        public void cpoDataFinal_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                ((BrabevexField)this.componDataFinal).Validate(this.cpoDataFinal.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoDataInicial_GotFocus(object sender, System.EventArgs e)
        {
            ((BrabevexField)this.componDataInicial).GotFocus(sender, e);
        }

        public void cpoDataInicial_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                ((BrabevexField)this.componDataInicial).Validate(this.cpoDataInicial.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpomostrarAdiantamentos_GotFocus(object sender, System.EventArgs e)
        {
            ((BrabevexField)this.componmostrarAdiantamentos).GotFocus(sender, e);
        }

        /// <summary>
        /// The check box validates Checked, a bool, even though its default comes from
        /// cpomostrarAdiantamentos_GetDValue as the string false.
        /// </summary>
        public void cpomostrarAdiantamentos_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                ((BrabevexField)this.componmostrarAdiantamentos).Validate(this.cpomostrarAdiantamentos.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpomostrarPrevisoes_GotFocus(object sender, System.EventArgs e)
        {
            ((BrabevexField)this.componmostrarPrevisoes).GotFocus(sender, e);
        }

        public void cpomostrarPrevisoes_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                ((BrabevexField)this.componmostrarPrevisoes).Validate(this.cpomostrarPrevisoes.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoNatureza_GotFocus(object sender, System.EventArgs e)
        {
            ((BrabevexField)this.componNatureza).GotFocus(sender, e);
        }

        public void cpoNatureza_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                ((BrabevexField)this.componNatureza).Validate(this.cpoNatureza.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoTipoDocumento_GotFocus(object sender, System.EventArgs e)
        {
            ((BrabevexField)this.componTipoDocumento).GotFocus(sender, e);
        }

        public void cpoTipoDocumento_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                ((BrabevexField)this.componTipoDocumento).Validate(this.cpoTipoDocumento.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Called by the grid through FillHandler. refreshing goes to all three steps, the row
        /// colour chosen by FillPre is used by Fill, and hasModifiedRows is by ref so the flag Fill
        /// sets returns to the caller.
        /// </summary>
        public void dgCentrosdeResultado_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            // FillPre assigns rowColor through an out parameter, so this initial Color.Empty is
            // never what Fill receives when FillPre returns normally.
            System.Drawing.Color rowColor = System.Drawing.Color.Empty;
            try
            {
                this.componDgCentrosdeResultado.FillPre(refreshing, out rowColor);
                this.componDgCentrosdeResultado.Fill(refreshing, rowColor, ref hasModifiedRows);
                this.componDgCentrosdeResultado.FillPos(refreshing);
            }
            catch (System.Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// hasAppCols is passed by ref to MountColumns, which can set it for the grid; the Pre and
        /// Pos steps take no arguments.
        /// </summary>
        public void dgCentrosdeResultado_MountColumns(ref bool hasAppCols)
        {
            try
            {
                this.componDgCentrosdeResultado.MountColumnsPre();
                this.componDgCentrosdeResultado.MountColumns(ref hasAppCols);
                this.componDgCentrosdeResultado.MountColumnsPos();
            }
            catch (System.Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Called once per data row through MountRowHandler. MountRowPre decides the event type and
        /// row values and may change modified, which reaches the grid by ref. MountRowPos sees the
        /// item MountRow built before it is returned.
        /// </summary>
        public ListViewItem dgCentrosdeResultado_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            // The item stays null if mounting fails. The grid then receives null for this row
            // after the error has been shown.
            ListViewItem item = null;
            // default gives the enum's zero value; MountRowPre overwrites it through its out
            // parameter before MountRow reads it.
            TELOSOBJECT_EVENT_TYPE eventType = default(TELOSOBJECT_EVENT_TYPE);
            BrabevexHashTable rowValues = null;
            try
            {
                this.componDgCentrosdeResultado.MountRowPre(objRow, out eventType, out rowValues, ref modified);
                item = this.componDgCentrosdeResultado.MountRow(objRow, eventType, rowValues, rowIndex);
                this.componDgCentrosdeResultado.MountRowPos(item);
            }
            catch (System.Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
            return item;
        }

        public void dgCentrosdeResultado_Expand_Click(object sender, System.EventArgs e)
        {
            // The wait cursor is restored in the finally block, so it is reset even when expanding
            // fails and the error dialog is shown.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                try
                {
                    this.componDgCentrosdeResultado.ExpandObjectPre();
                    this.componDgCentrosdeResultado.ExpandObject();
                    this.componDgCentrosdeResultado.ExpandObjectPos();
                }
                catch (System.Exception ex)
                {
                    if (Thread.Exception.Number == 0)
                    {
                        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                    }
                    Thread.Presentation.ShowException();
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Wired as the grid's NewHandler, with the same three steps and error reporting as the
        /// other grid handlers.
        /// </summary>
        public void dgCentrosdeResultado_New_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.componDgCentrosdeResultado.CreateNewObjectPre();
                this.componDgCentrosdeResultado.CreateNewObject();
                this.componDgCentrosdeResultado.CreateNewObjectPos();
            }
            catch (System.Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        public void dgCentrosdeResultado_Undo_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.componDgCentrosdeResultado.UndoObjectEventPre();
                // The result of UndoObjectEvent is passed straight to the post step, which decides
                // what happens after the undo.
                int undoResult = this.componDgCentrosdeResultado.UndoObjectEvent();
                this.componDgCentrosdeResultado.UndoObjectEventPos(undoResult);
            }
            catch (System.Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Wired as the report form's FillHandler in ConfigureComponentHandler.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {
                // The report form's fill follows the same pre/main/post pattern as the grid
                // handlers. An exception in any step skips the rest and is shown to the user.
                this.componBrabevexFrm.FillObjectPre(refreshing);
                this.componBrabevexFrm.FillObject(refreshing);
                this.componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (System.Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }
        #endregion Event Handlers

        #region Custom Code
        /// <summary>
        /// Registered as componDataFinal's DValueHandler and boxed as object, so the component
        /// receives a DateTime whose time is midnight.
        /// </summary>
        private object cpoDataFinal_GetDValue()
        {
            object retorno;
            // The date is taken without its time part, so the default period starts and ends on
            // today.
            retorno = DateTime.Now.Date;
            return retorno;
        }
        private object cpoDataInicial_GetDValue()
        {
            object retorno;
            retorno = DateTime.Now.Date;
            return retorno;
        }
        private object cpomostrarAdiantamentos_GetDValue()
        {
            object retorno;
            // This is a string, not a bool. The check box therefore starts unchecked through the
            // field's own conversion.
            retorno = "false";
            return retorno;
        }

        /// <summary>
        /// Returns the same string default as cpomostrarAdiantamentos_GetDValue, for the previsions
        /// check box.
        /// </summary>
        private object cpomostrarPrevisoes_GetDValue()
        {
            object retorno;
            retorno = "false";
            return retorno;
        }



        /// <summary>
        /// Example: picking Sintético Valores Corrigidos gives AS, and Validate stores it in
        /// componValorTipRelatorio. An empty Text with nothing selected takes the default branch
        /// and stores A, the same as Analítico.
        /// </summary>
        private void cpoTipoRelatorio_SelectedIndexChanged(object sender, EventArgs e)
        {

            string lvalorTipoRel = "";

            // This matches on the visible caption, so any edit to the captions in
            // IniciarComboTipoRelatorio must be repeated here. Otherwise the selection silently
            // takes the default code.
            switch (cpoTipoRelatorio.Text)
            {
                case "Analítico":
                    lvalorTipoRel = "A";
                    break;
                case "Sintético":
                    lvalorTipoRel = "S";
                    break;
                case "Analítico Valores Corrigidos":
                    lvalorTipoRel = "AC";
                    break;
                case "Sintético Valores Corrigidos":
                    lvalorTipoRel = "AS";
                    break;
                case "Sintético C.Resultado X Cliente":
                    lvalorTipoRel = "CC";
                    break;

                default:
                    lvalorTipoRel = "A";
                    break;
            }

            // The chosen code goes into the hidden ValorTipRelatorio field, not the combo itself,
            // because that hidden field is what the report form reads under the SourceName
            // "ValorTipRelatorio".
            componValorTipRelatorio.Validate(lvalorTipoRel);
        }

        /// <summary>
        /// Example: Data Credito gives C. Captions must match IniciarComboDataBase exactly, accents
        /// included, as in Data Emissão.
        /// </summary>
        private void cpoDataBase_SelectedIndexChanged(object sender, EventArgs e)
        {

            string lvalorDataBase = "";

            // This matches on the captions added in IniciarComboDataBase. A caption changed in
            // only one place falls through to the default "V".
            switch (cpoDataBase.Text)
            {
                case "Data Emissão":
                    lvalorDataBase = "E";
                    break;
                case "Data Vencimento":
                    lvalorDataBase = "V";
                    break;
                case "Data Recebimento":
                    lvalorDataBase = "R";
                    break;
                case "Data Credito":
                    lvalorDataBase = "C";
                    break;
                case "Data Ocorrencia":
                    lvalorDataBase = "O";
                    break;
                case "Data Prevista":
                    lvalorDataBase = "P";
                    break;
                // This fallback gives "V", the same code as "Data Vencimento", which is the item
                // Prepare selects.
                default:
                    lvalorDataBase = "V";
                    break;
            }

            componValorDataBase.Validate(lvalorDataBase);
        }

        private void cpoTipoRecebimento_SelectedIndexChanged(object sender, EventArgs e)
        {

            string lvalorTipoRec = "";

            switch (cpoTipoRecebimento.Text)
            {
                case "Todos":
                    lvalorTipoRec = "T";
                    break;
                case "A Receber":
                    lvalorTipoRec = "A";
                    break;
                case "Recebidos":
                    lvalorTipoRec = "R";
                    break;
                default:
                    lvalorTipoRec = "T";
                    break;
            }

            componValorTipoRec.Validate(lvalorTipoRec);
        }


        /// <summary>
        /// CustomValue is checked before Remove, so clearing a form whose session entry is already
        /// gone leaves the session untouched.
        /// </summary>
        public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            // Limpar a Lista de CentroResultado
            if (Thread.Session.CustomValue.ContainsKey("RELATORIO_PORCENTRO"))
                Thread.Session.CustomValue.Remove("RELATORIO_PORCENTRO");

            // Only the visible rows are removed here. The session entry above is removed
            // separately, so that an emptied grid and the stored list of centres stay in step.
            dgCentrosdeResultado.Items.Clear();
           

        }

        /// <summary>
        /// Runs on every Prepare. Because this combo has Sorted set, the five captions are shown in
        /// alphabetical order, not in the Add order below.
        /// </summary>
        private void IniciarComboTipoRelatorio()
        {
            // The list is cleared first, so calling Prepare again does not duplicate the entries.
            cpoTipoRelatorio.Items.Clear();

            cpoTipoRelatorio.Items.Add("Analítico");
            cpoTipoRelatorio.Items.Add("Sintético");
            cpoTipoRelatorio.Items.Add("Analítico Valores Corrigidos");
            cpoTipoRelatorio.Items.Add("Sintético Valores Corrigidos");
            cpoTipoRelatorio.Items.Add("Sintético C.Resultado X Cliente");

            // The combo is a DropDownList, so setting Text selects the matching item and raises
            // SelectedIndexChanged. The constructor has already wired that event, so this line
            // also pushes "A" into ValorTipRelatorio before the user touches anything.
            this.cpoTipoRelatorio.Text = "Analítico";

        }

        private void IniciarComboRecebimentos()
        {
            // The list is cleared first, so calling Prepare again does not duplicate the entries.
            cpoTipoRecebimento.Items.Clear();

            cpoTipoRecebimento.Items.Add("Todos");
            cpoTipoRecebimento.Items.Add("A Receber");
            cpoTipoRecebimento.Items.Add("Recebidos");

            this.cpoTipoRecebimento.Text = "Todos";

        }

        private void IniciarComboDataBase()
        {
            // The list is cleared first, so calling Prepare again does not duplicate the entries.
            cpoDataBase.Items.Clear();

            cpoDataBase.Items.Add("Data Vencimento");
            cpoDataBase.Items.Add("Data Emissão");
            cpoDataBase.Items.Add("Data Ocorrencia");
            cpoDataBase.Items.Add("Data Recebimento");
            cpoDataBase.Items.Add("Data Credito");
            cpoDataBase.Items.Add("Data Prevista");

            // The combo has Sorted = true, so the list shows alphabetically regardless of the Add
            // order above. Selecting by Text stays correct either way, and it fires the handler
            // that stores "V" in ValorDataBase.
            this.cpoDataBase.Text = "Data Vencimento";
        }

        /// <summary>
        /// The hashtable is created with room for its two pairs; the helper receives the pairs and
        /// the key to select at the start.
        /// </summary>
        private void IniciarIncluiExclui()
        {
            // Each entry pairs a stored code (key) with the caption the user sees (value). "I" is
            // passed below as the initial selection.
            BrabevexHashTable brabevexHashCombo = new BrabevexHashTable(2);

            brabevexHashCombo.Add("I", "Incluir");
            brabevexHashCombo.Add("E", "Exclui");
            // componATipoIncluir is passed by ref, so MontarDropDownList is able to assign a
            // different object to that field.
            PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref this.componATipoIncluir, brabevexHashCombo, "I");

        }
        /// <summary>
        /// Unlike IniciarIncluiExclui, codes and captions go in as two parallel arrays, and the
        /// starting value is set by a separate Validate call rather than as an argument to the
        /// helper.
        /// </summary>
        private void IniciarComboConsolidacao()
        {

            // The two arrays pair codes and captions by position: "C" goes with "Apenas Empresa
            // Corrente", "FH" with "Apenas Filhas", and so on. Both arrays must keep the same
            // length and order.
            PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref componConsolidacao,
                                                                 new object[] { "C", "FH", "F", "CFH", "CF" },
                                                                 new object[] { "Apenas Empresa Corrente", "Apenas Filhas", "Apenas Filiais", "Empresa Corrente e Filhas", "Empresa Corrente e Filiais" });
            // The initial selection is given by its caption, not by its code "C".
            componConsolidacao.Validate("Apenas Empresa Corrente");

        }

        #endregion Custom Code
    }
}
