/*
 * Search screen for outgoing invoices: the user enters filters, the search-form component recovers
 * matching records into a list grid, and grid actions create, edit, delete, expand or return the
 * chosen record. The constructor builds the WinForms controls first and then binds one component
 * per filter and per grid column to them; most grid handlers and the close handler follow the same
 * Pre, main step, Pos pattern and report failures through Thread.Exception. Prepare also checks
 * Thread.CustomValue for two hand-offs. An electronic document found there is resolved to entity
 * keys in one server call and written into a new invoice on the container form: header, product
 * rows, service rows and withheld taxes, with required-field flags lifted while item rows are
 * added. An order-ticket request only opens a new invoice there, and in both cases the screen
 * closes itself on its next activation.
 */
namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
    using PelsaZa.OfficeManager.ControleCl;
    using PelsaZa.OfficeManager.ControleGn;
    using PelsaZa.SGE.NotasFiscais.DefinicoesGn;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using Brabevex.Client;
    using Brabevex.Client.Component;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Context;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Collections;
    using Brabevex.Event;
    using Brabevex.Reflection;

    /// <summary>
    /// The explicit interface members at the end of the class forward every property and call to
    /// the base form. The framework can therefore reach the inherited controls and window
    /// operations through IFrmBrabevex, IFrmBrabevexSearch and IFrmBrabevexNet without seeing the
    /// concrete form type.
    /// </summary>
    public class SelNotaFiscalSaida : FrmBrabevexSearch, IFrmBrabevexNet, IFrmBrabevexSearch, IFrmBrabevex
    {
        /// <summary>
        /// Tax labels used as the keys of the accumulation table built in TotalizarImpostos, and
        /// then passed to IdentificarImposto. AcumularImposto is called with string literals equal
        /// to these values, so changing a constant's text breaks the match unless those literals
        /// change with it.
        /// </summary>
        private const string IdentificacaoImposto_COFINS = "COFINS";
        private const string IdentificacaoImposto_CSLL = "CSLL";
        private const string IdentificacaoImposto_INSS = "INSS";
        private const string IdentificacaoImposto_IRRF = "IRRF";
        private const string IdentificacaoImposto_ISS = "ISS";
        private const string IdentificacaoImposto_PIS = "PIS";
        /// <summary>
        /// Hidden company filter with no input control. Its value comes from
        /// cpoEmpresaNota_GetDValue, registered as its DValueHandler in ConfigureComponentHandler.
        /// </summary>
        private BrabevexUserObject componEmpresaNota;
        /// <summary>
        /// Filter components, one per criterion of the search. Most are bound to a label and an
        /// input control on cpoBrabevexRoot, and each visible one is validated through its
        /// cpo*_Validating handler; componAutoId has no control at all.
        /// </summary>
        private BrabevexNum componNumero;
        private BrabevexAppObject componSerie;
        private BrabevexUserObject componClienteNota;
        private BrabevexDate componDataEmissaoInicial;
        private BrabevexDate componDataEmissaoFinal;
        private BrabevexNum componValorTotalNota;
        private BrabevexUserObject componTipoOperacaoNota;
        private BrabevexNum componAutoId;
        private BrabevexUserObject componPedido;
        private BrabevexBoolean componCancelada;
        /// <summary>
        /// Column definitions for the result grid. They reuse most filter source names, but the
        /// grid shows a single DataEmissao column instead of the two date filters, adds ARLancada,
        /// and has no Pedido column.
        /// </summary>
        private BrabevexUserObjectColumn componDgBrabevexObjsEmpresaNota;
        private BrabevexNumColumn componDgBrabevexObjsNumero;
        private BrabevexAppObjectColumn componDgBrabevexObjsSerie;
        private BrabevexUserObjectColumn componDgBrabevexObjsClienteNota;
        private BrabevexDateColumn componDgBrabevexObjsDataEmissao;
        private BrabevexNumColumn componDgBrabevexObjsValorTotalNota;
        private BrabevexUserObjectColumn componDgBrabevexObjsTipoOperacaoNota;
        private BrabevexNumColumn componDgBrabevexObjsAutoId;
        private BrabevexBooleanColumn componDgBrabevexObjsARLancada;
        private BrabevexBooleanColumn componDgBrabevexObjsCancelada;
        /// <summary>
        /// Grid component that owns the column definitions above and renders into the ListView
        /// dgBrabevexObjs. Its New, Edit, Delete, Expand, Select, MountColumns, Fill and MountRow
        /// callbacks are the dgBrabevexObjs_* methods of this class.
        /// </summary>
        private BrabevexGrid componDgBrabevexObjs;
        /// <summary>
        /// Search-form component created in the constructor before anything else. It is the
        /// Container of every filter and of the grid, runs the server operations, and is set to
        /// null by Dispose.
        /// </summary>
        private BrabevexSearchForm componBrabevexFrm;
        /// <summary>
        /// Lazy cache of tax label to server identifier. It stays null until the first
        /// IdentificarImposto call and is never reset for the life of this form instance.
        /// </summary>
        private BrabevexHashTable cacheChavesAcessoImpostos;
        /// <summary>
        /// Designer container, disposed in Dispose(bool) when disposing is true.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Form version string handed to SetComplInfo together with the entity name.
        /// </summary>
        private string FORM_VERSION = "e7da39b5-7c7b-40fd-9834-1bbf1325689e";
        /// <summary>
        /// Resource manager created at field initialisation and exposed through the Resources
        /// property, which hides the base one.
        /// </summary>
        private ResourceManager resources = new ResourceManager(typeof(SelNotaFiscalSaida));
        /// <summary>
        /// Panel that holds every filter label, input, search button and description label. The
        /// clear and recover buttons and the result list are added directly to the form instead.
        /// </summary>
        private Panel cpoBrabevexRoot;
        private Label lblNumero;
        private TextBox cpoNumero;
        private Label lblSerie;
        private ComboBox cpoSerie;
        private Label lblClienteNota;
        private TextBox cpoClienteNota;
        private Button btnClienteNota;
        private Label lblClienteNotaPF;
        private Label lblDataEmissaoInicial;
        private TextBox cpoDataEmissaoInicial;
        private Label lblDataEmissaoFinal;
        private TextBox cpoDataEmissaoFinal;
        private Label lblValorTotalNota;
        private TextBox cpoValorTotalNota;
        private Label lblTipoOperacaoNota;
        private TextBox cpoTipoOperacaoNota;
        private Button btnTipoOperacaoNota;
        private Label lblTipoOperacaoNotaPF;
        private Label lblPedido;
        private TextBox cpoPedido;
        private Button btnPedido;
        private Label lblPedidoPF;
        private CheckBox cpoCancelada;
        private Button btnBrabevexClearCtrls;
        private Button btnBrabevexRecover;
        /// <summary>
        /// ListView assigned as GridControl of componDgBrabevexObjs; the grid component fills it
        /// with the recovered rows.
        /// </summary>
        private ListView dgBrabevexObjs;

        /// <summary>
        /// InitializeComponent must run before ConfigureComponentHandler, because the components
        /// are bound to controls created there.
        /// </summary>
        public SelNotaFiscalSaida(BrabevexThreadContext thread) : base(thread)
        {
            // The search-form component must exist before ConfigureComponentHandler, which sets it
            // as Container for every filter and for the grid and then fills in its own handlers.
            this.componBrabevexFrm = new BrabevexSearchForm(this.Thread);
            this.InitializeComponent();
            // The form size is taken from the thread's presentation settings; InitializeComponent
            // does not set the form's size.
            this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            // The skin is applied once the controls exist and the size has been set, and before
            // the components are bound.
            thread.Presentation.SetSkin(this);
            this.ConfigureComponentHandler();
        }

        /// <summary>
        /// Releases the search-form component before the standard disposal, and clears it so a
        /// second call skips it.
        /// </summary>
        public override void Dispose()
        {
            if (this.componBrabevexFrm != null)
            {
                this.componBrabevexFrm.Dispose();
                this.componBrabevexFrm = null;
            }
            // Dispose(true) then disposes the designer container and runs the base disposal.
            this.Dispose(true);
        }

        /// <summary>
        /// Binds each filter component and grid column to its control and entity source. The search
        /// form's FillHandler and CloseHandler are assigned last, after every component has been
        /// registered with it.
        /// </summary>
        private void ConfigureComponentHandler()
        {
            // Every component object is created before any property is assigned. The later
            // assignments, including Container links to componDgBrabevexObjs, can then refer to
            // any of them whatever their order.
            this.componEmpresaNota = new BrabevexUserObject();
            this.componNumero = new BrabevexNum();
            this.componSerie = new BrabevexAppObject();
            this.componClienteNota = new BrabevexUserObject();
            this.componDataEmissaoInicial = new BrabevexDate();
            this.componDataEmissaoFinal = new BrabevexDate();
            this.componValorTotalNota = new BrabevexNum();
            this.componTipoOperacaoNota = new BrabevexUserObject();
            this.componAutoId = new BrabevexNum();
            this.componPedido = new BrabevexUserObject();
            this.componCancelada = new BrabevexBoolean();
            this.componDgBrabevexObjsEmpresaNota = new BrabevexUserObjectColumn();
            this.componDgBrabevexObjsNumero = new BrabevexNumColumn();
            this.componDgBrabevexObjsSerie = new BrabevexAppObjectColumn();
            this.componDgBrabevexObjsClienteNota = new BrabevexUserObjectColumn();
            this.componDgBrabevexObjsDataEmissao = new BrabevexDateColumn();
            this.componDgBrabevexObjsValorTotalNota = new BrabevexNumColumn();
            this.componDgBrabevexObjsTipoOperacaoNota = new BrabevexUserObjectColumn();
            this.componDgBrabevexObjsAutoId = new BrabevexNumColumn();
            this.componDgBrabevexObjsARLancada = new BrabevexBooleanColumn();
            this.componDgBrabevexObjsCancelada = new BrabevexBooleanColumn();
            this.componDgBrabevexObjs = new BrabevexGrid();
            this.componEmpresaNota.Name = "EmpresaNota";
            this.componEmpresaNota.SourceName = "EmpresaNota";
            this.componEmpresaNota.Container = this.componBrabevexFrm;
            this.componEmpresaNota.Required = false;
            // Being invisible and without controls, this filter never receives typed input; its
            // default comes only from the DValueHandler set on the next line.
            this.componEmpresaNota.Visible = false;
            this.componEmpresaNota.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoEmpresaNota_GetDValue);
            this.componEmpresaNota.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
            this.componNumero.Name = "Numero";
            this.componNumero.SourceName = "Numero";
            this.componNumero.Container = this.componBrabevexFrm;
            this.componNumero.LabelControl = this.lblNumero;
            this.componNumero.EKControl = this.cpoNumero;
            this.componNumero.ValidatingHandler = new CancelEventHandler(this.cpoNumero_Validating);
            this.componNumero.GotFocusHandler = new EventHandler(this.cpoNumero_GotFocus);
            this.componNumero.Required = false;
            // The same client provider definition is used for the Numero grid column, so filter
            // and column describe the number in the same way.
            this.componNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
            this.componSerie.Name = "Serie";
            this.componSerie.SourceName = "Serie";
            this.componSerie.Container = this.componBrabevexFrm;
            this.componSerie.LabelControl = this.lblSerie;
            this.componSerie.EKControl = this.cpoSerie;
            this.componSerie.ValidatingHandler = new CancelEventHandler(this.cpoSerie_Validating);
            this.componSerie.GotFocusHandler = new EventHandler(this.cpoSerie_GotFocus);
            this.componSerie.Required = false;
            // These three client providers are repeated verbatim on the Serie grid column, and
            // both use SerieNotaFiscal as server provider; a change to one should be copied to the
            // other.
            this.componSerie.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componSerie.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
            this.componSerie.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
            this.componSerie.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SerieNotaFiscal", "", "");
            this.componClienteNota.Name = "ClienteNota";
            this.componClienteNota.SourceName = "ClienteNota";
            this.componClienteNota.Container = this.componBrabevexFrm;
            this.componClienteNota.LabelControl = this.lblClienteNota;
            this.componClienteNota.EKControl = this.cpoClienteNota;
            this.componClienteNota.ValidatingHandler = new CancelEventHandler(this.cpoClienteNota_Validating);
            this.componClienteNota.GotFocusHandler = new EventHandler(this.cpoClienteNota_GotFocus);
            // The lookup filters (ClienteNota, TipoOperacaoNota, Pedido) each get a search button
            // as SearchControl and a description label as PFControl, in addition to their label
            // and text box.
            this.componClienteNota.SearchControl = this.btnClienteNota;
            this.componClienteNota.PFControl = this.lblClienteNotaPF;
            this.componClienteNota.Required = false;
            this.componClienteNota.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componClienteNota.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
            this.componClienteNota.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "", "");
            // The search provider names SelCliente, a selection form of another module, as the
            // screen used to pick a customer for this filter.
            this.componClienteNota.SearchProvider = new BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "frm:479", "Cliente");
            this.componDataEmissaoInicial.Name = "DataEmissaoInicial";
            this.componDataEmissaoInicial.SourceName = "DataEmissaoInicial";
            this.componDataEmissaoInicial.Container = this.componBrabevexFrm;
            this.componDataEmissaoInicial.LabelControl = this.lblDataEmissaoInicial;
            this.componDataEmissaoInicial.EKControl = this.cpoDataEmissaoInicial;
            this.componDataEmissaoInicial.ValidatingHandler = new CancelEventHandler(this.cpoDataEmissaoInicial_Validating);
            this.componDataEmissaoInicial.GotFocusHandler = new EventHandler(this.cpoDataEmissaoInicial_GotFocus);
            this.componDataEmissaoInicial.Required = false;
            // The two date filters are marked Custom. Neither name, DataEmissaoInicial nor
            // DataEmissaoFinal, appears among the grid columns, which use DataEmissao.
            this.componDataEmissaoInicial.Custom = true;
            this.componDataEmissaoInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            this.componDataEmissaoFinal.Name = "DataEmissaoFinal";
            this.componDataEmissaoFinal.SourceName = "DataEmissaoFinal";
            this.componDataEmissaoFinal.Container = this.componBrabevexFrm;
            this.componDataEmissaoFinal.LabelControl = this.lblDataEmissaoFinal;
            this.componDataEmissaoFinal.EKControl = this.cpoDataEmissaoFinal;
            this.componDataEmissaoFinal.ValidatingHandler = new CancelEventHandler(this.cpoDataEmissaoFinal_Validating);
            this.componDataEmissaoFinal.GotFocusHandler = new EventHandler(this.cpoDataEmissaoFinal_GotFocus);
            this.componDataEmissaoFinal.Required = false;
            this.componDataEmissaoFinal.Custom = true;
            this.componDataEmissaoFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            this.componValorTotalNota.Name = "ValorTotalNota";
            this.componValorTotalNota.SourceName = "ValorTotalNota";
            this.componValorTotalNota.Container = this.componBrabevexFrm;
            this.componValorTotalNota.LabelControl = this.lblValorTotalNota;
            this.componValorTotalNota.EKControl = this.cpoValorTotalNota;
            this.componValorTotalNota.ValidatingHandler = new CancelEventHandler(this.cpoValorTotalNota_Validating);
            this.componValorTotalNota.GotFocusHandler = new EventHandler(this.cpoValorTotalNota_GotFocus);
            this.componValorTotalNota.Required = false;
            this.componValorTotalNota.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
            this.componTipoOperacaoNota.Name = "TipoOperacaoNota";
            this.componTipoOperacaoNota.SourceName = "TipoOperacaoNota";
            this.componTipoOperacaoNota.Container = this.componBrabevexFrm;
            this.componTipoOperacaoNota.LabelControl = this.lblTipoOperacaoNota;
            this.componTipoOperacaoNota.EKControl = this.cpoTipoOperacaoNota;
            this.componTipoOperacaoNota.ValidatingHandler = new CancelEventHandler(this.cpoTipoOperacaoNota_Validating);
            this.componTipoOperacaoNota.GotFocusHandler = new EventHandler(this.cpoTipoOperacaoNota_GotFocus);
            this.componTipoOperacaoNota.SearchControl = this.btnTipoOperacaoNota;
            this.componTipoOperacaoNota.PFControl = this.lblTipoOperacaoNotaPF;
            this.componTipoOperacaoNota.Required = false;
            this.componTipoOperacaoNota.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componTipoOperacaoNota.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
            this.componTipoOperacaoNota.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
            this.componTipoOperacaoNota.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoOperacaoNF", "", "");
            this.componTipoOperacaoNota.SearchProvider = new BrabevexProviderInfo("", "FrmTipoOperacaoNF", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelTipoOperacaoNF", "", "frm:1559", "Tipo de Operação");
            this.componAutoId.Name = "AutoId";
            this.componAutoId.SourceName = "AutoId";
            this.componAutoId.Container = this.componBrabevexFrm;
            this.componAutoId.Required = false;
            // AutoId is defined as a filter but has no label or input control and is hidden.
            this.componAutoId.Visible = false;
            this.componPedido.Name = "Pedido";
            this.componPedido.SourceName = "Pedido";
            this.componPedido.Container = this.componBrabevexFrm;
            this.componPedido.LabelControl = this.lblPedido;
            this.componPedido.EKControl = this.cpoPedido;
            this.componPedido.ValidatingHandler = new CancelEventHandler(this.cpoPedido_Validating);
            this.componPedido.GotFocusHandler = new EventHandler(this.cpoPedido_GotFocus);
            this.componPedido.SearchControl = this.btnPedido;
            this.componPedido.PFControl = this.lblPedidoPF;
            this.componPedido.Required = false;
            // Pedido is also marked Custom, and no grid column shares its name.
            this.componPedido.Custom = true;
            this.componPedido.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componPedido.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
            this.componPedido.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Pedido", "", "");
            this.componPedido.SearchProvider = new BrabevexProviderInfo("", "FrmPedido", "PelsaZa.SGE.Vendas.Fronteira", "SelPedido", "", "frm:4331", "Pedido");
            this.componCancelada.Name = "Cancelada";
            this.componCancelada.SourceName = "Cancelada";
            this.componCancelada.Container = this.componBrabevexFrm;
            // The check box shows its own text, so no LabelControl is set, and Validate receives
            // its Checked state rather than text.
            this.componCancelada.EKControl = this.cpoCancelada;
            this.componCancelada.ValidatingHandler = new CancelEventHandler(this.cpoCancelada_Validating);
            this.componCancelada.GotFocusHandler = new EventHandler(this.cpoCancelada_GotFocus);
            this.componCancelada.Required = false;
            this.componDgBrabevexObjsEmpresaNota.Name = "EmpresaNota";
            this.componDgBrabevexObjsEmpresaNota.SourceName = "EmpresaNota";
            // Column components point at the grid, not at the search form, as their Container.
            this.componDgBrabevexObjsEmpresaNota.Container = this.componDgBrabevexObjs;
            this.componDgBrabevexObjsEmpresaNota.Label = "Empresa";
            this.componDgBrabevexObjsEmpresaNota.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
            this.componDgBrabevexObjsEmpresaNota.DataLength = 9;
            this.componDgBrabevexObjsEmpresaNota.PfLength = 0x20;
            this.componDgBrabevexObjsEmpresaNota.PfType = 1;
            this.componDgBrabevexObjsEmpresaNota.Required = false;
            // Hidden like the EmpresaNota filter, yet still defined so the company stays part of
            // the row data.
            this.componDgBrabevexObjsEmpresaNota.Visible = false;
            this.componDgBrabevexObjsEmpresaNota.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
            this.componDgBrabevexObjsNumero.Name = "Numero";
            this.componDgBrabevexObjsNumero.SourceName = "Numero";
            this.componDgBrabevexObjsNumero.Container = this.componDgBrabevexObjs;
            this.componDgBrabevexObjsNumero.Label = "Numero";
            this.componDgBrabevexObjsNumero.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
            this.componDgBrabevexObjsNumero.DataLength = 9;
            this.componDgBrabevexObjsNumero.PfLength = 9;
            this.componDgBrabevexObjsNumero.PfType = 0;
            this.componDgBrabevexObjsNumero.Required = false;
            this.componDgBrabevexObjsNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
            this.componDgBrabevexObjsSerie.Name = "Serie";
            this.componDgBrabevexObjsSerie.SourceName = "Serie";
            this.componDgBrabevexObjsSerie.Container = this.componDgBrabevexObjs;
            this.componDgBrabevexObjsSerie.Label = "Série";
            this.componDgBrabevexObjsSerie.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
            this.componDgBrabevexObjsSerie.DataLength = 9;
            this.componDgBrabevexObjsSerie.PfLength = 5;
            this.componDgBrabevexObjsSerie.PfType = 0;
            this.componDgBrabevexObjsSerie.Required = false;
            this.componDgBrabevexObjsSerie.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componDgBrabevexObjsSerie.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
            this.componDgBrabevexObjsSerie.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
            this.componDgBrabevexObjsSerie.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SerieNotaFiscal", "", "");
            this.componDgBrabevexObjsClienteNota.Name = "ClienteNota";
            this.componDgBrabevexObjsClienteNota.SourceName = "ClienteNota";
            this.componDgBrabevexObjsClienteNota.Container = this.componDgBrabevexObjs;
            this.componDgBrabevexObjsClienteNota.Label = "Cliente";
            this.componDgBrabevexObjsClienteNota.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
            this.componDgBrabevexObjsClienteNota.DataLength = 9;
            this.componDgBrabevexObjsClienteNota.PfLength = 40;
            this.componDgBrabevexObjsClienteNota.PfType = 1;
            this.componDgBrabevexObjsClienteNota.Required = false;
            this.componDgBrabevexObjsClienteNota.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componDgBrabevexObjsClienteNota.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
            this.componDgBrabevexObjsClienteNota.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "", "");
            this.componDgBrabevexObjsDataEmissao.Name = "DataEmissao";
            this.componDgBrabevexObjsDataEmissao.SourceName = "DataEmissao";
            this.componDgBrabevexObjsDataEmissao.Container = this.componDgBrabevexObjs;
            this.componDgBrabevexObjsDataEmissao.Label = "Data de Emissão";
            this.componDgBrabevexObjsDataEmissao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
            this.componDgBrabevexObjsDataEmissao.DataLength = 10;
            this.componDgBrabevexObjsDataEmissao.PfLength = 15;
            this.componDgBrabevexObjsDataEmissao.PfType = 0;
            this.componDgBrabevexObjsDataEmissao.Required = false;
            this.componDgBrabevexObjsDataEmissao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            this.componDgBrabevexObjsValorTotalNota.Name = "ValorTotalNota";
            this.componDgBrabevexObjsValorTotalNota.SourceName = "ValorTotalNota";
            this.componDgBrabevexObjsValorTotalNota.Container = this.componDgBrabevexObjs;
            this.componDgBrabevexObjsValorTotalNota.Label = "Valor Total Nota";
            this.componDgBrabevexObjsValorTotalNota.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
            this.componDgBrabevexObjsValorTotalNota.DataLength = 12;
            this.componDgBrabevexObjsValorTotalNota.PfLength = 0x10;
            this.componDgBrabevexObjsValorTotalNota.PfType = 0;
            this.componDgBrabevexObjsValorTotalNota.Required = false;
            this.componDgBrabevexObjsValorTotalNota.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
            this.componDgBrabevexObjsTipoOperacaoNota.Name = "TipoOperacaoNota";
            this.componDgBrabevexObjsTipoOperacaoNota.SourceName = "TipoOperacaoNota";
            this.componDgBrabevexObjsTipoOperacaoNota.Container = this.componDgBrabevexObjs;
            this.componDgBrabevexObjsTipoOperacaoNota.Label = "Tipo de Operação";
            this.componDgBrabevexObjsTipoOperacaoNota.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
            this.componDgBrabevexObjsTipoOperacaoNota.DataLength = 9;
            this.componDgBrabevexObjsTipoOperacaoNota.PfLength = 60;
            this.componDgBrabevexObjsTipoOperacaoNota.PfType = 0;
            this.componDgBrabevexObjsTipoOperacaoNota.Required = false;
            this.componDgBrabevexObjsTipoOperacaoNota.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componDgBrabevexObjsTipoOperacaoNota.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
            this.componDgBrabevexObjsTipoOperacaoNota.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
            this.componDgBrabevexObjsTipoOperacaoNota.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoOperacaoNF", "", "");
            this.componDgBrabevexObjsAutoId.Name = "AutoId";
            this.componDgBrabevexObjsAutoId.SourceName = "AutoId";
            this.componDgBrabevexObjsAutoId.Container = this.componDgBrabevexObjs;
            this.componDgBrabevexObjsAutoId.Label = "AutoId";
            this.componDgBrabevexObjsAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
            this.componDgBrabevexObjsAutoId.DataLength = 9;
            this.componDgBrabevexObjsAutoId.PfLength = 9;
            this.componDgBrabevexObjsAutoId.PfType = 0;
            this.componDgBrabevexObjsAutoId.Required = false;
            // The AutoId column is hidden but kept, because the expand filter below reads AutoId
            // from the selected row.
            this.componDgBrabevexObjsAutoId.Visible = false;
            this.componDgBrabevexObjsARLancada.Name = "ARLancada";
            this.componDgBrabevexObjsARLancada.SourceName = "ARLancada";
            this.componDgBrabevexObjsARLancada.Container = this.componDgBrabevexObjs;
            this.componDgBrabevexObjsARLancada.Label = "AR Lançada";
            this.componDgBrabevexObjsARLancada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
            this.componDgBrabevexObjsARLancada.DataLength = 1;
            this.componDgBrabevexObjsARLancada.PfLength = 10;
            this.componDgBrabevexObjsARLancada.PfType = 0;
            this.componDgBrabevexObjsARLancada.Required = false;
            // ARLancada is the only column marked Custom and has no matching filter.
            this.componDgBrabevexObjsARLancada.Custom = true;
            this.componDgBrabevexObjsCancelada.Name = "Cancelada";
            this.componDgBrabevexObjsCancelada.SourceName = "Cancelada";
            this.componDgBrabevexObjsCancelada.Container = this.componDgBrabevexObjs;
            this.componDgBrabevexObjsCancelada.Label = "Cancelada";
            this.componDgBrabevexObjsCancelada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
            this.componDgBrabevexObjsCancelada.DataLength = 1;
            this.componDgBrabevexObjsCancelada.PfLength = 9;
            this.componDgBrabevexObjsCancelada.PfType = 0;
            this.componDgBrabevexObjsCancelada.Required = false;
            // The grid's Name is the entity name while ObjectName is "BrabevexObjs"; both are set
            // here and not changed afterwards.
            this.componDgBrabevexObjs.Name = "NotaFiscalSaida";
            this.componDgBrabevexObjs.ObjectName = "BrabevexObjs";
            this.componDgBrabevexObjs.Container = this.componBrabevexFrm;
            this.componDgBrabevexObjs.LabelControl = null;
            this.componDgBrabevexObjs.GridControl = this.dgBrabevexObjs;
            this.componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.IMPLEMENTATION;
            // Expanding a row opens FrmNotaFiscalSaida, the invoice form of this module, rather
            // than editing inside the list.
            this.componDgBrabevexObjs.ExpandProvider = new BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaida", "", "frm:1603", " ");
            // Opening a row passes its AutoId to the invoice form as an equality filter.
            this.componDgBrabevexObjs.ExpandFiltersDef[0] = new BrabevexFilterDef("AutoId", "", "=", BrabevexFilterDef.VALUE_TYPE.DYNAMICAL, null);
            // New, Edit, Delete, Expand and Select actions of the grid are routed to the
            // dgBrabevexObjs_* click handlers below.
            this.componDgBrabevexObjs.NewHandler = new EventHandler(this.dgBrabevexObjs_New_Click);
            this.componDgBrabevexObjs.EditHandler = new EventHandler(this.dgBrabevexObjs_Edit_Click);
            this.componDgBrabevexObjs.DeleteHandler = new EventHandler(this.dgBrabevexObjs_Delete_Click);
            this.componDgBrabevexObjs.ExpandHandler = new EventHandler(this.dgBrabevexObjs_Expand_Click);
            this.componDgBrabevexObjs.SelectHandler = new EventHandler(this.dgBrabevexObjs_Select_Click);
            // MountColumns, Fill and MountRow are callbacks the grid component invokes while
            // building its columns and rows.
            this.componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgBrabevexObjs_MountColumns);
            this.componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(this.dgBrabevexObjs_Fill);
            this.componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(this.dgBrabevexObjs_MountRow);
            // The search form is told which form, grid, recover button, clear button and selection
            // label it controls; the selection label comes from the base class.
            this.componBrabevexFrm.Form = this;
            this.componBrabevexFrm.GridCompon = this.componDgBrabevexObjs;
            this.componBrabevexFrm.RecoverControl = this.btnBrabevexRecover;
            this.componBrabevexFrm.ClearComponsControl = this.btnBrabevexClearCtrls;
            this.componBrabevexFrm.SelectionLblControl = base.BrabevexSelLblCtrl;
            // SetComplInfo registers the entity's full type name and FORM_VERSION with the search
            // form before its handlers are assigned.
            this.componBrabevexFrm.SetComplInfo("1604", this.FORM_VERSION, "NotaFiscalSaida", "PelsaZa.SGE.Entidade.NotaFiscalSaida", false);
            // CloseOnActivated later calls FormCompon.CloseHandler, so this assignment must be in
            // place before Prepare registers that handler.
            this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
            this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
        }

        /// <summary>
        /// Framework preparation must complete before the automatic fills run, because they use
        /// FormCompon.Container. Any failure in either fill is shown to the user rather than
        /// propagated to the caller.
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
            try
            {
                // Both automatic fills run on every Prepare; each does nothing when its
                // Thread.CustomValue key is absent, which leaves the screen as an ordinary search.
                this.PreenchimentoAutomaticoNotaFiscalEletronica();
                // Runs only if the electronic import above did not throw, since an exception jumps
                // straight to the catch.
                this.PreenchimentoAutomaticoPedidoTicket();
            }
            catch (Exception exception)
            {
                // The failure is raised with the exception's message and shown; Prepare then
                // returns normally, and the framework preparation done above stays in effect.
                this.Thread.Exception.Raise("NotaFiscalEntradaCl", 0xb, exception.Message);
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Refreshing is delegated entirely to the search-form component.
        /// </summary>
        public virtual void RefreshObjects()
        {
            this.componBrabevexFrm.RefreshObjects();
        }

        /// <summary>
        /// Exposes the search-form component; the automatic fills read its Container and
        /// CloseOnActivated calls its CloseHandler through it.
        /// </summary>
        public BrabevexSearchForm FormCompon
        {
            get
            {
                return this.componBrabevexFrm;
            }
        }

        /// <summary>
        /// Hides the base Thread with the concrete context type; the as-cast yields null if the
        /// base thread is of another type.
        /// </summary>
        public new BrabevexThreadContext Thread
        {
            get
            {
                return (base.Thread as BrabevexThreadContext);
            }
        }

        /// <summary>
        /// Hides the base Resources and returns the manager created when this instance was built.
        /// </summary>
        public new ResourceManager Resources
        {
            get
            {
                return this.resources;
            }
        }

        /// <summary>
        /// The body is empty; the customer lookup's button and provider are configured on
        /// componClienteNota in ConfigureComponentHandler.
        /// </summary>
        public void btnClienteNota_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty body, like btnClienteNota_Click; the order lookup is configured on componPedido.
        /// </summary>
        public void btnPedido_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty body; btnBrabevexClearCtrls is registered as ClearComponsControl of the search
        /// form.
        /// </summary>
        public void btnBrabevexClearCtrls_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the framework's three-phase close. The result and flag from ClosePre drive Close.
        /// </summary>
        public void btnBrabevexClose_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result;
                bool flag;
                this.componBrabevexFrm.ClosePre(out result, out flag);
                this.componBrabevexFrm.Close(result, flag);
                // ClosePos runs only when ClosePre and Close have completed without throwing.
                this.componBrabevexFrm.ClosePos();
            }
            catch (Exception exception)
            {
                // Only framework errors that have not already been raised are raised here, so an
                // error raised earlier keeps its own code.
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                // The error is shown in every failure case, whether it was raised here or earlier.
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Empty body; no help action is performed by this handler.
        /// </summary>
        public void btnBrabevexHelp_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty body; btnBrabevexRecover is registered as RecoverControl of the search form and is
        /// also the form's AcceptButton.
        /// </summary>
        public void btnBrabevexRecover_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty body; the operation-type lookup is configured on componTipoOperacaoNota.
        /// </summary>
        public void btnTipoOperacaoNota_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each cpo*_GotFocus handler forwards sender and arguments unchanged to its component.
        /// They are attached through GotFocusHandler in ConfigureComponentHandler, not wired to
        /// control events directly in this class.
        /// </summary>
        public void cpoCancelada_GotFocus(object sender, EventArgs e)
        {
            this.componCancelada.GotFocus(sender, e);
        }

        /// <summary>
        /// A validation failure cancels the focus change, so the user stays on the field.
        /// </summary>
        public void cpoCancelada_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The boolean Checked state is validated, not the box's text, unlike the text
                // filters below.
                this.componCancelada.Validate(this.cpoCancelada.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoClienteNota_GotFocus(object sender, EventArgs e)
        {
            this.componClienteNota.GotFocus(sender, e);
        }

        public void cpoClienteNota_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The raw text is passed as typed. Any exception from Validate is swallowed here
                // and only turns into a cancelled focus change; this handler shows nothing itself.
                this.componClienteNota.Validate(this.cpoClienteNota.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoDataEmissaoFinal_GotFocus(object sender, EventArgs e)
        {
            this.componDataEmissaoFinal.GotFocus(sender, e);
        }

        public void cpoDataEmissaoFinal_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Each date is validated on its own; no comparison with the initial date happens
                // in this handler.
                this.componDataEmissaoFinal.Validate(this.cpoDataEmissaoFinal.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoDataEmissaoInicial_GotFocus(object sender, EventArgs e)
        {
            this.componDataEmissaoInicial.GotFocus(sender, e);
        }

        public void cpoDataEmissaoInicial_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Same pattern as the final date: text in, cancellation on any exception.
                this.componDataEmissaoInicial.Validate(this.cpoDataEmissaoInicial.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Registered as componEmpresaNota's DValueHandler. A missing "EmpresaCorrente" key yields
        /// null, because Hashtable's indexer returns null for absent keys.
        /// </summary>
        private object cpoEmpresaNota_GetDValue()
        {
            // The hidden company filter defaults to the session's "EmpresaCorrente" entry. The
            // session's custom value must therefore be a Hashtable.
            return ((Hashtable)this.Thread.Session.CustomValue)["EmpresaCorrente"];
        }

        public void cpoNumero_GotFocus(object sender, EventArgs e)
        {
            this.componNumero.GotFocus(sender, e);
        }

        public void cpoNumero_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Numero text goes to the component unchanged; the text box already limits input
                // to nine characters.
                this.componNumero.Validate(this.cpoNumero.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoPedido_GotFocus(object sender, EventArgs e)
        {
            this.componPedido.GotFocus(sender, e);
        }

        public void cpoPedido_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The order text is validated as typed, which is how the lookup resolves the
                // entered code.
                this.componPedido.Validate(this.cpoPedido.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoSerie_GotFocus(object sender, EventArgs e)
        {
            this.componSerie.GotFocus(sender, e);
        }

        public void cpoSerie_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // With DropDownList style the combo's Text is either an item from the list or
                // empty, so only listed series or an empty value reach Validate.
                this.componSerie.Validate(this.cpoSerie.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoTipoOperacaoNota_GotFocus(object sender, EventArgs e)
        {
            this.componTipoOperacaoNota.GotFocus(sender, e);
        }

        public void cpoTipoOperacaoNota_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Validates the operation-type code typed by the user against its component.
                this.componTipoOperacaoNota.Validate(this.cpoTipoOperacaoNota.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoValorTotalNota_GotFocus(object sender, EventArgs e)
        {
            this.componValorTotalNota.GotFocus(sender, e);
        }

        public void cpoValorTotalNota_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The value text is passed unchanged; conversion to a currency value is left to
                // the component.
                this.componValorTotalNota.Validate(this.cpoValorTotalNota.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Registered as the grid's FillHandler. FillPre supplies a colour that is passed unchanged
        /// to Fill, and hasModifiedRows is passed through by reference so the caller sees what Fill
        /// reports.
        /// </summary>
        public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            try
            {
                Color empty;
                this.componDgBrabevexObjs.FillPre(refreshing, out empty);
                this.componDgBrabevexObjs.Fill(refreshing, empty, ref hasModifiedRows);
                this.componDgBrabevexObjs.FillPos(refreshing);
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Registered as MountColumnsHandler; hasAppCols is passed through by reference to the
        /// grid's MountColumns.
        /// </summary>
        public void dgBrabevexObjs_MountColumns(ref bool hasAppCols)
        {
            try
            {
                this.componDgBrabevexObjs.MountColumnsPre();
                this.componDgBrabevexObjs.MountColumns(ref hasAppCols);
                this.componDgBrabevexObjs.MountColumnsPos();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Returns null when building the row fails, after the error has been shown.
        /// </summary>
        public ListViewItem dgBrabevexObjs_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            ListViewItem item = null;
            try
            {
                TELOSOBJECT_EVENT_TYPE telosobject_event_type;
                BrabevexHashTable oids;
                // MountRowPre produces the event type and the key table that MountRow needs to
                // build the item.
                this.componDgBrabevexObjs.MountRowPre(objRow, out telosobject_event_type, out oids, ref modified);
                item = this.componDgBrabevexObjs.MountRow(objRow, telosobject_event_type, oids, rowIndex);
                // If only MountRowPos fails, the item already built by MountRow is still returned
                // after the error is shown.
                this.componDgBrabevexObjs.MountRowPos(item);
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
            return item;
        }

        /// <summary>
        /// Three-phase delete; the integer DeleteObject returns is handed straight to
        /// DeleteObjectPos.
        /// </summary>
        public void dgBrabevexObjs_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgBrabevexObjs.DeleteObjectPre();
                int num = this.componDgBrabevexObjs.DeleteObject();
                this.componDgBrabevexObjs.DeleteObjectPos(num);
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// When the screen was opened for selection, the edit request is returned to the caller
        /// instead of editing in place.
        /// </summary>
        public void dgBrabevexObjs_Edit_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgBrabevexObjs.EditObjectPre();
                if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
                {
                    this.componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.EDIT_OBJECT_EVENT);
                }
                else
                {
                    this.componDgBrabevexObjs.EditObject();
                }
                // EditObjectPos runs in both branches, after either returning the result or
                // editing in place.
                this.componDgBrabevexObjs.EditObjectPos();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Shows the wait cursor for the duration of the expand, and restores it in finally even if
        /// the expand fails.
        /// </summary>
        public void dgBrabevexObjs_Expand_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                this.componDgBrabevexObjs.ExpandObjectPre();
                if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
                {
                    // This ReturnResult call passes no event type, unlike New and Edit, which pass
                    // ADD_OBJECT_EVENT and EDIT_OBJECT_EVENT.
                    this.componDgBrabevexObjs.ReturnResult();
                }
                else
                {
                    this.componDgBrabevexObjs.ExpandObject();
                }
                this.componDgBrabevexObjs.ExpandObjectPos();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// In selection mode, a new-object request is handed back to the caller as an add event.
        /// </summary>
        public void dgBrabevexObjs_New_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgBrabevexObjs.CreateNewObjectPre();
                if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
                {
                    this.componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.ADD_OBJECT_EVENT);
                }
                else
                {
                    this.componDgBrabevexObjs.CreateNewObject();
                }
                // CreateNewObjectPos runs after either branch, as in the edit handler.
                this.componDgBrabevexObjs.CreateNewObjectPos();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Select always returns the chosen row to the caller, whatever the activation mode, and
        /// has no Pre or Pos phase.
        /// </summary>
        public void dgBrabevexObjs_Select_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgBrabevexObjs.ReturnResult();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Registered as the search form's FillHandler; the refreshing flag is passed to all three
        /// phases.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {
                this.componBrabevexFrm.FillObjectPre(refreshing);
                this.componBrabevexFrm.FillObject(refreshing);
                this.componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Runs server operation "ObterChavesAcessoNFe2229" with a single "dadosNFe" parameter. The
        /// returned value is converted to a string, so a null return becomes an empty string.
        /// </summary>
        private string ObterChavesAcessoNFe(string dadosNFe)
        {
            // The table holds the single parameter and is converted by the data broker into the
            // DataSet the operation expects.
            BrabevexHashTable table = new BrabevexHashTable(1);
            table["dadosNFe"] = dadosNFe;
            DataSet ds = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(table);
            DataSet set = this.componBrabevexFrm.ProcessOperation("ObterChavesAcessoNFe2229", ds);
            // GetReturnedValue extracts the operation's return value from the reply DataSet before
            // conversion.
            string str = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(set));
            table.Dispose();
            table = null;
            ds.Dispose();
            ds = null;
            return str;
        }

        /// <summary>
        /// Runs server operation "ObterIdentificacaoImpostosRetidos2419" with no parameters. The
        /// string it returns is loaded by IdentificarImposto.
        /// </summary>
        private string ObterIdentificacaoImpostosRetidos()
        {
            // No parameters are added, but an empty parameter set is still built, since
            // ProcessOperation takes a DataSet.
            BrabevexHashTable table = new BrabevexHashTable(1);
            DataSet ds = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(table);
            DataSet set = this.componBrabevexFrm.ProcessOperation("ObterIdentificacaoImpostosRetidos2419", ds);
            string str = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(set));
            table.Dispose();
            table = null;
            ds.Dispose();
            ds = null;
            return str;
        }

        /// <summary>
        /// Unsubscribes before closing so the handler runs exactly once, even if Activated fires
        /// again during the close.
        /// </summary>
        private void CloseOnActivated(object sender, EventArgs e)
        {
            base.Activated -= new EventHandler(this.CloseOnActivated);
            // The CloseHandler is btnBrabevexClose_Click, so the framework's normal three-phase
            // close runs here.
            this.FormCompon.CloseHandler(sender, e);
        }

        /// <summary>
        /// Maps an internal tax label to the server-side identifier. The first call fetches the
        /// whole mapping once per form instance and caches it; later calls read only the cache.
        /// Unknown labels, and labels mapped to null, return an empty string.
        /// </summary>
        private string IdentificarImposto(string identificadorImposto)
        {
            string str = string.Empty;
            if (this.cacheChavesAcessoImpostos == null)
            {
                // If this server call throws, the cache stays null and the next call tries the
                // server again.
                string dados = this.ObterIdentificacaoImpostosRetidos();
                this.cacheChavesAcessoImpostos = new BrabevexHashTable();
                // LoadString parses the server's reply string into the table; the keys are the tax
                // labels looked up below.
                this.cacheChavesAcessoImpostos.LoadString(dados);
            }
            if (this.cacheChavesAcessoImpostos.ContainsKey(identificadorImposto))
            {
                // The stored value is cast to string, so the reply is expected to hold text values
                // for each label.
                str = (string)this.cacheChavesAcessoImpostos[identificadorImposto];
            }
            if (str == null)
            {
                return string.Empty;
            }
            return str;
        }

        /// <summary>
        /// Builds the parameter table the server uses to look up entity keys: customer, carrier,
        /// municipalities, items and so on. Items are sent under "Produto0", "Produto1" and onward,
        /// and "Servico0" and onward. The reply uses the same indexed keys, and
        /// PreencherItensProdutos and PreencherItensServicos read them back by the same index, so
        /// the order of Produtos and Servicos must not change between the two calls.
        /// </summary>
        private BrabevexHashTable ObterChavesAcessoNFe(WrapperNFe nfe)
        {
            BrabevexHashTable parametros = new BrabevexHashTable();
            // Keys read from the reply later include ClienteEKey, EnderecoEntregaEKey,
            // TransportadorEKey, ResponsavelFretePF, MotoristaEKey and NumeradorAutomaticoNFS.
            parametros.Add("ClienteCNPJ", nfe.DestinatarioCNP);
            parametros.Add("MunicipioEntrega", nfe.MunicipioEntrega);
            parametros.Add("TransportadorCNPJ", nfe.TransportadorCNPJCPF);
            parametros.Add("UFEmbarque", nfe.UFEmbarque);
            // These counts equal the number of "Produto" and "Servico" entries the two loops below
            // write.
            parametros.Add("QuantidadeItensProdutos", nfe.Produtos.Count);
            parametros.Add("QuantidadeItensServicos", nfe.Servicos.Count);
            parametros.Add("Serie", nfe.Serie);
            parametros.Add("ResponsavelFrete", nfe.ResponsavelFrete);
            // Fields for the transport document are sent only for WrapperCTeXML. The reply then
            // carries the extra keys that PreencherDadosTransportadora reads.
            if (nfe is WrapperCTeXML)
            {
                WrapperCTeXML nxml = (WrapperCTeXML)nfe;
                parametros.Add("MotoristaCPF", nxml.MotoristaCPF);
                parametros.Add("RemetenteCNPJ", nxml.RemetenteCNP);
                parametros.Add("MunicipioEnvioCte", nxml.MunicipioEnvioCteCodigo);
                parametros.Add("MunicipioFinalPrestacao", nxml.MunicipioFinalPrestacaoCodigo);
            }
            for (int i = 0; i < nfe.Produtos.Count; i++)
            {
                WrapperItemNFe item = (WrapperItemNFe)nfe.Produtos[i];
                BrabevexHashTable table2 = new BrabevexHashTable();
                table2.Add("Material", item.MaterialCodigo);
                table2.Add("Unidade", item.Unidade);
                // Each product's own table is serialized into a string and stored as one value of
                // the outer table.
                parametros.Add("Produto" + i, PelsaZa.OfficeManager.ControleGn.UtilidadesGn.Serializar(table2));
            }
            for (int j = 0; j < nfe.Servicos.Count; j++)
            {
                BrabevexHashTable table3 = new BrabevexHashTable();
                // Only service-invoice items send the municipality code. Other service items still
                // get an empty entry, so that every index has a key.
                if (nfe.Servicos[j] is WrapperItemNFSe)
                {
                    WrapperItemNFSe wserv = (WrapperItemNFSe)nfe.Servicos[j];
                    table3.Add("CodigoIBGEMunicipioOcorrenciaFatoGerador", wserv.CodigoIBGEMunicipioOcorrenciaFatoGerador);
                }
                else
                {
                    WrapperItemNFe wservProd = (WrapperItemNFe)nfe.Servicos[j];
                }
                parametros.Add("Servico" + j, PelsaZa.OfficeManager.ControleGn.UtilidadesGn.Serializar(table3));
            }
            // The whole table is sent as its string form. The reply string is loaded back into a
            // BrabevexHashTable.
            string dados = this.ObterChavesAcessoNFe(parametros.ToString());
            BrabevexHashTable table4 = new BrabevexHashTable();
            table4.LoadString(dados);
            return table4;
        }

        /// <summary>
        /// The pending electronic document is handed over through the thread's custom value table.
        /// Removing the key makes the hand-off single-use, so a later Prepare on the same thread
        /// will not import the same document again.
        /// </summary>
        private WrapperNFe ObterEventualNFe()
        {
            // Thread.CustomValue must be a Hashtable; the cast or the lookup fails otherwise.
            if (((Hashtable)this.Thread.CustomValue).ContainsKey("DadosNotaFiscalEletronica"))
            {
                WrapperNFe local;
                // If the stored value is not a WrapperNFe, this cast throws before the key is
                // removed, so the hand-off stays in place.
                local = (WrapperNFe)((Hashtable)this.Thread.CustomValue)["DadosNotaFiscalEletronica"];
                ((Hashtable)this.Thread.CustomValue).Remove("DadosNotaFiscalEletronica");
                return local;
            }
            return null;
        }

        /// <summary>
        /// If a document was handed over, this opens a new invoice in the container form and fills
        /// the header first, then products, then services and withheld taxes. The header goes first
        /// because NewHandler in PreencherCabecalho creates the record that the item grids attach
        /// to.
        /// </summary>
        private void PreenchimentoAutomaticoNotaFiscalEletronica()
        {
            // A null result means no document was handed over, and the method does nothing, not
            // even registering CloseOnActivated.
            WrapperNFe nfe = this.ObterEventualNFe();
            if (nfe != null)
            {
                try
                {
                    // Resolves every code in the document to entity keys in one server round trip.
                    // The later steps only read from this table.
                    BrabevexHashTable chavesAcesso = this.ObterChavesAcessoNFe(nfe);
                    // The container is the form that called this search screen; it must be a
                    // BrabevexForm for the cast to succeed.
                    BrabevexForm container = (BrabevexForm)this.FormCompon.Container;
                    this.PreencherCabecalho(container, nfe, chavesAcesso);
                    // The product grid is only looked up when there are products, so a document
                    // with services only never needs a "Produtos" component.
                    if (nfe.Produtos.Count > 0)
                    {
                        // CompoundCompons must hold a grid under "Produtos"; the item form behind
                        // it receives the rows.
                        BrabevexGrid gridItens = (BrabevexGrid)container.CompoundCompons["Produtos"];
                        this.PreencherItensProdutos(nfe, gridItens, chavesAcesso);
                    }
                    if (nfe.Servicos.Count > 0)
                    {
                        BrabevexGrid grid2 = (BrabevexGrid)container.CompoundCompons["Servicos"];
                        this.PreencherItensServicos(nfe, grid2, chavesAcesso);
                        // Withheld taxes are filled only along with services;
                        // PreencherImpostosRetidosServicos checks the service count again itself.
                        BrabevexGrid gridImpostosRetidos = (BrabevexGrid)container.CompoundCompons["Impostos"];
                        this.PreencherImpostosRetidosServicos(nfe, gridImpostosRetidos);
                    }
                }
                finally
                {
                    // This runs in finally, so the search screen closes on its next activation
                    // whether or not filling succeeded. The search screen only exists here to host
                    // the import.
                    base.Activated += new EventHandler(this.CloseOnActivated);
                }
            }
        }

        /// <summary>
        /// A pending order-ticket request creates a new invoice in the container form and then
        /// closes this screen, just as the electronic import does. Unlike ObterEventualNFe, this
        /// check leaves the key in place.
        /// </summary>
        private void PreenchimentoAutomaticoPedidoTicket()
        {
            if (((Hashtable)this.Thread.CustomValue).ContainsKey("ActEmitirNFSPedidoTicket_NotaFiscalSaidaPedido"))
            {
                // Same container cast as the electronic import; this path fills no fields itself.
                BrabevexForm container = (BrabevexForm)this.FormCompon.Container;
                // NewHandler is called with null sender and arguments, just as the import path
                // calls it.
                container.NewHandler(null, null);
                // Registered outside any try, so it happens only when NewHandler has returned
                // without throwing.
                base.Activated += new EventHandler(this.CloseOnActivated);
            }
        }

        /// <summary>
        /// Fills the header of the new invoice. NewHandler must come first, since it starts the
        /// record that every later field writes into.
        /// </summary>
        private void PreencherCabecalho(BrabevexForm formNF, WrapperNFe nfe, Hashtable chavesAcesso)
        {
            formNF.NewHandler(null, null);
            // The document number is copied only when the server reported automatic numbering as
            // present and switched off. If the key is missing, or numbering is automatic, the
            // number is left to the system.
            if (chavesAcesso.ContainsKey("NumeradorAutomaticoNFS") &&
                !Convert.ToBoolean(chavesAcesso["NumeradorAutomaticoNFS"]))
            {
                this.PreencherCampo(formNF, "Numero", nfe.Numero, false);
            }
            // Most header fields are copied straight from the document without a server key, and
            // none of these use validating mode.
            this.PreencherCampo(formNF, "BaseCalculoICMS", nfe.BaseCalculoICMS, false);
            this.PreencherCampo(formNF, "BaseCalculoSubstituicao", nfe.BaseCalculoICMSST, false);
            this.PreencherCampo(formNF, "ChaveAcessoNFe", nfe.ChaveAcesso, false);
            // DateTime.MinValue is the unset date, so those dates are skipped. The time part is
            // dropped.
            if (nfe.DataEmissao > DateTime.MinValue)
            {
                this.PreencherCampo(formNF, "DataEmissao", nfe.DataEmissao.Date, false);
            }
            if (nfe.DataSaidaEntrada > DateTime.MinValue)
            {
                this.PreencherCampo(formNF, "DataSaida", nfe.DataSaidaEntrada.Date, false);
            }
            // The exit time is written unconditionally, unlike the two dates above, which are
            // skipped when unset.
            this.PreencherCampo(formNF, "HoraSaida", nfe.HoraSaidaEntrada, false);
            this.PreencherCampo(formNF, "Desconto", nfe.ValorDesconto, false);
            this.PreencherCampo(formNF, "Despesas", nfe.ValorDespesas, false);
            this.PreencherCampo(formNF, "Especie", nfe.Especie, false);
            this.PreencherCampo(formNF, "Marca", nfe.Marca, false);
            this.PreencherCampo(formNF, "NumeroVolumes", nfe.NumeracaoVolumes, false);
            this.PreencherCampo(formNF, "PesoBruto", nfe.PesoBruto, false);
            this.PreencherCampo(formNF, "PesoLiquido", nfe.PesoLiquido, false);
            this.PreencherCampo(formNF, "Placa", nfe.VeiculoPlaca, false);
            this.PreencherCampo(formNF, "QuantidadeVolumes", nfe.QuantidadeVolumes, false);
            // The freight responsibility comes from the server's ResponsavelFretePF, not from
            // nfe.ResponsavelFrete, which was only sent as a lookup parameter.
            this.PreencherCampo(formNF, "ResponsavelFrete", chavesAcesso["ResponsavelFretePF"], false);
            // An empty series keeps whatever default NewHandler set.
            if (nfe.Serie != string.Empty)
            {
                this.PreencherCampo(formNF, "Serie", nfe.Serie, false);
            }
            // The carrier key comes from the server, while the carrier name beside it is copied as
            // text from the document.
            this.PreencherCampo(formNF, "TransportadorNota", chavesAcesso["TransportadorEKey"], false);
            this.PreencherCampo(formNF, "TransportadorNome", nfe.TransportadorRazaoSocial, false);
            this.PreencherCampo(formNF, "UFPlacaTransportador", nfe.VeiculoUF, false);
            this.PreencherCampo(formNF, "ValorFrete", nfe.ValorFrete, false);
            this.PreencherCampo(formNF, "ValorTotalICMS", nfe.ValorICMS, false);
            this.PreencherCampo(formNF, "ValorICMSSubstituicao", nfe.ValorICMSST, false);
            this.PreencherCampo(formNF, "ValorTotalIPI", nfe.ValorIPI, false);
            this.PreencherCampo(formNF, "ValorSeguro", nfe.ValorSeguro, false);
            // The total is taken from the document as stated, not recomputed from the item rows.
            this.PreencherCampo(formNF, "ValorTotalNota", nfe.ValorTotalNota, false);
            this.PreencherCampo(formNF, "Observacoes", nfe.InformacaoComplementar, false);
            this.PreencherCampo(formNF, "EmbarqueUF", nfe.UFEmbarque, false);
            this.PreencherCampo(formNF, "EmbarqueLocal", nfe.LocalEmbarque, false);
            // The header CFOP is taken from the first product only.
            if (nfe.Produtos.Count > 0)
            {
                this.PreencherCampo(formNF, "CfopNota", ((WrapperItemNFe)nfe.Produtos[0]).CFOP, false);
            }
            // Lookup fields are filled with validating set to true, so the field's own validation
            // resolves the key and shows its description.
            this.PreencherCampo(formNF, "ClienteNota", chavesAcesso["ClienteEKey"], true);
            // Filled right after ClienteNota with the server-resolved key, through Validate rather
            // than through the text-and-handler route.
            this.PreencherCampo(formNF, "EnderecoEntrega", chavesAcesso["EnderecoEntregaEKey"], false);
            // The driver field is only touched when the server returned a driver key.
            if (chavesAcesso["MotoristaEKey"] != null)
            {
                this.PreencherCampo(formNF, "MotoristaTransporte", chavesAcesso["MotoristaEKey"], true);
            }
            // Transport-document fields come last, after every shared header field has been
            // written.
            if (nfe is WrapperCTeXML)
            {
                this.PreencherDadosTransportadora((WrapperCTeXML)nfe, formNF, chavesAcesso);
            }
        }

        /// <summary>
        /// Fills transport-specific header fields and grids for a transport document. Both
        /// "Destinatario" and "LocalEntrega" receive the customer person key.
        /// </summary>
        private void PreencherDadosTransportadora(WrapperCTeXML cte, BrabevexForm formNF, Hashtable chavesAcesso)
        {
            // Both party keys come from the server reply; the CPF and CNPJ sent for them are not
            // written to the form.
            this.PreencherCampo(formNF, "Remetente", chavesAcesso["RemetenteEKey"], false);
            this.PreencherCampo(formNF, "Destinatario", chavesAcesso["PessoaClienteEKey"], false);
            // The service type, payment form and scheduled-delivery types are written as texts
            // taken from the transport document.
            this.PreencherCampo(formNF, "TipoServicoTransporteNota", cte.TipoServicoEmTexto, false);
            this.PreencherCampo(formNF, "FormaPagamento", cte.FormaPagamentoEmTexto, false);
            this.PreencherCampo(formNF, "Coleta", chavesAcesso["MunicipioEnvioCteEKey"], false);
            this.PreencherCampo(formNF, "Entrega", chavesAcesso["MunicipioFinalPrestacaoEKey"], false);
            this.PreencherCampo(formNF, "LocalEntrega", chavesAcesso["PessoaClienteEKey"], false);
            this.PreencherCampo(formNF, "TipoDataProgramadaEntrega", cte.TipoDataProgramadaEntregaTexto, false);
            this.PreencherCampo(formNF, "TipoHoraProgramadaEntrega", cte.TipoHoraProgramadaEntregaTexto, false);
            this.PreencherCampo(formNF, "RNTRC", cte.VeiculoRNTC, false);
            if (cte.DataPrevisaoEntrega > DateTime.MinValue)
            {
                // Unlike the header dates, this date is written with its time part.
                this.PreencherCampo(formNF, "DataPrevistaEntregaTransporte", cte.DataPrevisaoEntrega, false);
            }
            this.PreencherCampo(formNF, "Lotacao", cte.EhLotacao, false);
            // Vehicles are filled before originating documents; each uses its own item form and
            // restores its own required flags.
            this.PreencherDadosTransportadoraVeiculos(cte, formNF);
            this.PreencherDadosTransportadoraDocumentosOriginarios(cte, formNF);
        }

        /// <summary>
        /// Adds one vehicle row per plate. Required flags on the item form are lifted while filling
        /// and restored in finally. The grid is refilled after the item form closes, so partial
        /// rows still appear when an error occurs.
        /// </summary>
        private void PreencherDadosTransportadoraVeiculos(WrapperCTeXML cte, BrabevexForm formNF)
        {
            // A null document or an empty vehicle list skips the grid entirely.
            if ((cte != null) && (cte.Veiculos.Count > 0))
            {
                BrabevexGrid gridVeiculos = (BrabevexGrid)formNF.CompoundCompons["Veiculos"];
                // The entry form behind the grid is the one that builds each new row.
                BrabevexForm formItemVeiculo = gridVeiculos.GetExpandEntryForm().FormCompon;
                Hashtable obrigatoriedadesCampos = PelsaZa.OfficeManager.ControleCl.Utilidades.RemoverObrigatoriedadeCampos(formItemVeiculo);
                try
                {
                    foreach (WrapperVeiculoCTeXML veiculo in cte.Veiculos)
                    {
                        formItemVeiculo.NewHandler(null, null);
                        // Only the plate is written, and without validating mode, so it reaches
                        // the field through Validate.
                        this.PreencherCampo(formItemVeiculo, "VeiculoAssociado", veiculo.Placa, false);
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    // Unlike the product and service fillers, this CloseHandler runs in finally,
                    // so the item form closes even after an error.
                    formItemVeiculo.CloseHandler(null, null);
                    bool flag = true;
                    // This refill passes false as its first argument, where the product, service
                    // and tax fillers pass true.
                    gridVeiculos.FillHandler(false, ref flag);
                    // Required flags are restored after the grid refill here, the reverse of the
                    // product and service fillers.
                    PelsaZa.OfficeManager.ControleCl.Utilidades.RedefinirObrigatoriedadeCampos(formItemVeiculo, obrigatoriedadesCampos);
                }
            }
        }

        /// <summary>
        /// Adds one row per originating document. The value, quantity, unit and measure fields are
        /// taken from the transport document as a whole and repeated on every row.
        /// </summary>
        private void PreencherDadosTransportadoraDocumentosOriginarios(WrapperCTeXML cte, BrabevexForm formNF)
        {
            // Same guard as for vehicles: a null document or an empty list leaves the grid
            // untouched.
            if ((cte != null) && (cte.DocumentosOriginarios.Count > 0))
            {
                BrabevexGrid gridDoctosOriginarios = (BrabevexGrid)formNF.CompoundCompons["DocumentosOriginarios"];
                BrabevexForm formItemDoctoOriginario = gridDoctosOriginarios.GetExpandEntryForm().FormCompon;
                Hashtable obrigatoriedadesCampos = PelsaZa.OfficeManager.ControleCl.Utilidades.RemoverObrigatoriedadeCampos(formItemDoctoOriginario);
                try
                {
                    foreach (WrapperDocumentoOriginarioCTeXML doctoOriginario in cte.DocumentosOriginarios)
                    {
                        formItemDoctoOriginario.NewHandler(null, null);
                        // Only type, number and access key vary per row; the fields after them
                        // repeat document-level totals.
                        this.PreencherCampo(formItemDoctoOriginario, "TipoDocumentoOriginario", doctoOriginario.TipoDocumentoTexto, false);
                        this.PreencherCampo(formItemDoctoOriginario, "Numero", doctoOriginario.Numero, false);
                        this.PreencherCampo(formItemDoctoOriginario, "ChaveAcessoNFe", doctoOriginario.ChaveAcesso, false);
                        this.PreencherCampo(formItemDoctoOriginario, "ValorTotalProdutos", cte.ValorTotalProdutos, false);
                        this.PreencherCampo(formItemDoctoOriginario, "ValorTotal", cte.ValorTotalProdutos, false);
                        this.PreencherCampo(formItemDoctoOriginario, "Quantidade", cte.QuantidadeCarga, false);
                        this.PreencherCampo(formItemDoctoOriginario, "Unidade", cte.Unidade, false);
                        this.PreencherCampo(formItemDoctoOriginario, "TipoMedida", cte.TipoMedida, false);
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    // The item form is closed in finally and the grid refilled, mirroring the
                    // vehicle filler.
                    formItemDoctoOriginario.CloseHandler(null, null);
                    bool flag = true;
                    gridDoctosOriginarios.FillHandler(false, ref flag);
                    PelsaZa.OfficeManager.ControleCl.Utilidades.RedefinirObrigatoriedadeCampos(formItemDoctoOriginario, obrigatoriedadesCampos);
                }
            }
        }

        /// <summary>
        /// Fills the product grid. Required flags are lifted so that each NewHandler can start a
        /// new row while the previous one is still incomplete. They are restored in finally, and
        /// the grid is then refilled from its data.
        /// </summary>
        private void PreencherItensProdutos(WrapperNFe nfe, BrabevexGrid gridItens, Hashtable chavesAcesso)
        {
            // The item form comes from the grid's expand entry form, and every row of the loop is
            // built through it.
            BrabevexForm formItemNF = gridItens.GetExpandEntryForm().FormCompon;
            // RemoverObrigatoriedadeCampos returns the previous required flags, kept here so
            // finally can put them back.
            Hashtable obrigatoriedadesCampos = PelsaZa.OfficeManager.ControleCl.Utilidades.RemoverObrigatoriedadeCampos(formItemNF);
            try
            {
                for (int i = 0; i < nfe.Produtos.Count; i++)
                {
                    // This index must match the "Produto" + i key written in ObterChavesAcessoNFe.
                    string dados = (string)chavesAcesso["Produto" + i];
                    // The reply entry is a serialized table, turned back into a BrabevexHashTable
                    // whose keys are read below.
                    BrabevexHashTable table = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.Desserializar(dados);
                    WrapperItemNFe item = (WrapperItemNFe)nfe.Produtos[i];
                    // NewHandler starts a fresh row for this item before any of its fields are
                    // written.
                    formItemNF.NewHandler(null, null);
                    this.PreencherCampo(formItemNF, "DescricaoMaterial", item.MaterialDescricao, false);
                    this.PreencherCampo(formItemNF, "MaterialItem", table["MaterialEKey"], true);
                    // Rates arrive as fractions and the form expects percentages. For example,
                    // 0.18 becomes 18.00.
                    this.PreencherCampo(formItemNF, "AliquotaICMS", item.AliquotaICMS * 100M, false, 2);
                    this.PreencherCampo(formItemNF, "AliquotaIPI", item.AliquotaIPI * 100M, false, 2);
                    this.PreencherCampo(formItemNF, "BaseCalculoICMS", item.BaseCalculoICMS, false, 2);
                    // The NCM key is read from the per-item table, so each item receives its own
                    // value.
                    this.PreencherCampo(formItemNF, "ClassificacaoFiscalItem", table["NCMEKey"], false);
                    // Quantities are rounded to 3 places, and the stock-unit quantity receives the
                    // same value with no unit conversion.
                    this.PreencherCampo(formItemNF, "Quantidade", item.Quantidade, false, 3);
                    this.PreencherCampo(formItemNF, "QuantidadeUnidadeEstoque", item.Quantidade, false, 3);
                    this.PreencherCampo(formItemNF, "ValorICMS", item.ValorICMS, false, 2);
                    this.PreencherCampo(formItemNF, "ValorIPI", item.ValorIPI, false, 2);
                    this.PreencherCampo(formItemNF, "ValorTotal", item.ValorTotal, false, 2);
                    // The unit value keeps 4 places. decimal.Round uses banker's rounding, so
                    // 1.23456 becomes 1.2346 and 1.00005 becomes 1.0000.
                    this.PreencherCampo(formItemNF, "ValorUnitario", item.ValorUnitario, false, 4);
                    this.PreencherCampo(formItemNF, "AlmoxarifadoMovimentacao", table["AlmoxarifadoEKey"], false);
                    this.PreencherCampo(formItemNF, "UnidadeItem", table["UnidadeEKey"], false);
                    // Discount and the codes below are written with no rounding.
                    this.PreencherCampo(formItemNF, "ValorDesconto", item.Desconto, false);
                    this.PreencherCampo(formItemNF, "CFOPItem", item.CFOP, false);
                    this.PreencherCampo(formItemNF, "SituacaoTributariaItemA", item.STA, false);
                    this.PreencherCampo(formItemNF, "SituacaoTributariaItemB", item.STB, false);
                    this.PreencherCampo(formItemNF, "SituacaoTributariaPIS", item.STPIS, false);
                    this.PreencherCampo(formItemNF, "SituacaoTributariaCOFINS", item.STCOFINS, false);
                    this.PreencherCampo(formItemNF, "SituacaoTributariaIPI", item.STIPI, false);
                }
                // CloseHandler runs only on success. If an error occurs, finally still restores
                // the flags and refills the grid.
                formItemNF.CloseHandler(null, null);
            }
            finally
            {
                PelsaZa.OfficeManager.ControleCl.Utilidades.RedefinirObrigatoriedadeCampos(formItemNF, obrigatoriedadesCampos);
                bool flag = true;
                // The grid refill always runs, after the flags are restored, so any rows added
                // before a failure are shown.
                gridItens.FillHandler(true, ref flag);
            }
        }

        /// <summary>
        /// Chooses the filler by item type. Service-invoice items and generic items have their own
        /// overloads. Items of a transport document take quantity and value from the document
        /// totals instead.
        /// </summary>
        private void PreencherItensServicos(WrapperNFe nfe, BrabevexGrid gridItens, Hashtable chavesAcesso)
        {
            // Same lifting and restoring of required flags as in PreencherItensProdutos.
            BrabevexForm formItemNFS = gridItens.GetExpandEntryForm().FormCompon;
            Hashtable obrigatoriedadesCampos = PelsaZa.OfficeManager.ControleCl.Utilidades.RemoverObrigatoriedadeCampos(formItemNFS);
            try
            {
                for (int i = 0; i < nfe.Servicos.Count; i++)
                {
                    // This index must match the "Servico" + j key written in ObterChavesAcessoNFe.
                    string dados = (string)chavesAcesso["Servico" + i];
                    BrabevexHashTable dadosItem = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.Desserializar(dados);
                    // The new row is started before dispatch, so every branch below writes into a
                    // fresh row.
                    formItemNFS.NewHandler(null, null);
                    if (nfe.Servicos[i] is WrapperItemNFSe)
                    {
                        // Service-invoice items use the overload that also sets ISS fields and the
                        // municipality key.
                        this.PreencherItensServicos((WrapperItemNFSe)nfe.Servicos[i], formItemNFS, dadosItem);
                    }
                    else if (nfe is WrapperCTeXML)
                    {
                        WrapperCTeXML objA = (WrapperCTeXML)nfe;
                        // Math.Round on decimals also uses banker's rounding: 2.0005 becomes
                        // 2.000.
                        this.PreencherCampo(formItemNFS, "Quantidade", Math.Round(objA.QuantidadeCarga, 3), false);
                        this.PreencherCampo(formItemNFS, "ValorTotal", Math.Round(objA.ValorTotalServicos, 2), false);
                        // The unit value is only derived when the quantity is positive, which
                        // avoids dividing by zero. Example: 1500.00 over 3.000 gives 500.00.
                        if (objA.QuantidadeCarga > 0M)
                        {
                            this.PreencherCampo(formItemNFS, "ValorUnitario", Math.Round((decimal)(objA.ValorTotalServicos / objA.QuantidadeCarga), 2), false);
                        }
                    }
                    else
                    {
                        // Any other item must be a WrapperItemNFe; a different type throws here,
                        // ending the loop, and finally still restores the flags and refills the
                        // grid.
                        this.PreencherItensServicos((WrapperItemNFe)nfe.Servicos[i], formItemNFS, dadosItem);
                    }
                }
                formItemNFS.CloseHandler(null, null);
            }
            finally
            {
                PelsaZa.OfficeManager.ControleCl.Utilidades.RedefinirObrigatoriedadeCampos(formItemNFS, obrigatoriedadesCampos);
                bool flag = true;
                gridItens.FillHandler(true, ref flag);
            }
        }

        /// <summary>
        /// Generic service item: the service is looked up in validating mode by the item's material
        /// code, and its values are written without rounding.
        /// </summary>
        private void PreencherItensServicos(WrapperItemNFe item, BrabevexForm formItemNFS, BrabevexHashTable dadosItem)
        {
            this.PreencherCampo(formItemNFS, "ServicoItem", item.MaterialCodigo, true);
            this.PreencherCampo(formItemNFS, "Quantidade", item.Quantidade, false);
            this.PreencherCampo(formItemNFS, "ValorUnitario", item.ValorUnitario, false);
            this.PreencherCampo(formItemNFS, "ValorTotal", item.ValorTotal, false);
            this.PreencherCampo(formItemNFS, "ValorDesconto", item.Desconto, false);
        }

        /// <summary>
        /// The ISS rate is scaled to a percentage, so 0.05 becomes 5. The municipality key comes
        /// from the per-item reply under "EkMunicipioOcorrenciaFatoGerador", not from the code that
        /// was sent.
        /// </summary>
        private void PreencherItensServicos(WrapperItemNFSe item, BrabevexForm formItemNFS, BrabevexHashTable dadosItem)
        {
            this.PreencherCampo(formItemNFS, "ServicoItem", item.CodigoServico, true);
            this.PreencherCampo(formItemNFS, "Quantidade", item.Quantidade, false);
            this.PreencherCampo(formItemNFS, "ValorUnitario", item.ValorUnitario, false);
            this.PreencherCampo(formItemNFS, "ValorTotal", item.ValorTotal, false);
            this.PreencherCampo(formItemNFS, "ValorDesconto", item.Desconto, false);
            this.PreencherCampo(formItemNFS, "AliquotaISS", item.AliquotaISS * 100M, false);
            this.PreencherCampo(formItemNFS, "ValorISS", item.ValorISS, false);
            this.PreencherCampo(formItemNFS, "MunicipioOcorrenciaFatoGerador", dadosItem["EkMunicipioOcorrenciaFatoGerador"], false);
        }

        /// <summary>
        /// Adds the withheld-tax rows only when the document has services. Required flags are
        /// restored in finally, and the grid is then refilled.
        /// </summary>
        private void PreencherImpostosRetidosServicos(WrapperNFe nfe, BrabevexGrid gridImpostosRetidos)
        {
            // A document without services adds no tax rows and does not touch the grid.
            if (nfe.Servicos.Count > 0)
            {
                // The totals are computed before the item form is opened, so an error in them
                // leaves the form and its flags untouched.
                BrabevexHashTable impostosRetidos = this.TotalizarImpostos(nfe);
                // This grid's entry form is a BrabevexEntryForm, which PreencherImpostoRetido
                // takes as its parameter type.
                BrabevexEntryForm formImpostoRetido = gridImpostosRetidos.GetExpandEntryForm().FormCompon;
                Hashtable obrigatoriedadesCampos = PelsaZa.OfficeManager.ControleCl.Utilidades.RemoverObrigatoriedadeCampos(formImpostoRetido);
                try
                {
                    // PreencherImpostoRetido is called for every seeded label; it skips those with
                    // nothing withheld.
                    foreach (DictionaryEntry entry in impostosRetidos)
                    {
                        this.PreencherImpostoRetido(formImpostoRetido, entry);
                    }
                    // As in the product filler, CloseHandler runs only when every tax row was
                    // written without error.
                    formImpostoRetido.CloseHandler(null, null);
                }
                finally
                {
                    PelsaZa.OfficeManager.ControleCl.Utilidades.RedefinirObrigatoriedadeCampos(formImpostoRetido, obrigatoriedadesCampos);
                    bool flag = true;
                    gridImpostosRetidos.FillHandler(true, ref flag);
                }
            }
        }

        /// <summary>
        /// Adds one withheld-tax row for one accumulated entry from TotalizarImpostos. The entry
        /// value is a three-slot array: [0] is the summed calculation base, [1] is the summed
        /// withheld amount, and [2] is the summed service total.
        /// </summary>
        private void PreencherImpostoRetido(BrabevexEntryForm formImpostoRetido, DictionaryEntry dadosImposto)
        {
            // The key is the internal tax label, such as "ISS". IdentificarImposto turns it into
            // the value the "ImpostoNota" field expects, or an empty string when there is no
            // mapping.
            string impostoRetido = this.IdentificarImposto((string)dadosImposto.Key);
            // The value must be the three-slot decimal array seeded by TotalizarImpostos.
            decimal[] numArray = (decimal[])dadosImposto.Value;
            decimal impostoBaseCalculo = numArray[0];
            decimal impostoRetidoValor = numArray[1];
            decimal valorServicos = numArray[2];
            // Taxes with nothing withheld get no row. This covers the six entries that
            // TotalizarImpostos always seeds, even when no item carried that tax.
            if (impostoRetidoValor <= 0M)
            {
                return;
            }
            // This is the ratio of base to services, rounded to 4 places. With no service total it
            // falls back to 1, so the base-percentage field shows 100. Example: base 800 and
            // services 1000 give 0.8.
            decimal baseCalculo = (valorServicos > 0M) ? decimal.Round((decimal)(impostoBaseCalculo / valorServicos), 4) : 1M;
            // This is the calculation base, rounded to cents. Continuing the example, 800.00.
            decimal decimal5 = decimal.Round(impostoBaseCalculo, 2);
            // The rate is the withheld amount over the adjusted base, rounded to 4 places, and 0
            // when that base is zero. Example: 40 / 800 = 0.05, which is stored as 5 in
            // "Percentual" and 80 in "PercentualBaseCalculo".
            decimal num4 = (decimal5 > 0M) ? decimal.Round((decimal)(impostoRetidoValor / decimal5), 4) : 0M;
            // NewHandler opens a fresh row in the tax item form before its fields are set. Each
            // call therefore produces a separate row.
            formImpostoRetido.NewHandler(null, null);
            // These writes go through Utilidades.PreencherCampoFormulario, not this class's
            // PreencherCampo, so they skip its field-name check and its catch-and-report handling.
            PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formImpostoRetido, "ImpostoNota", impostoRetido);
            PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formImpostoRetido, "Percentual", (decimal)(num4 * 100M));
            // The withheld amount and the calculation base are written unrounded, although the
            // rate above was computed from the base rounded to cents.
            PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formImpostoRetido, "Valor", impostoRetidoValor);
            PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formImpostoRetido, "PercentualBaseCalculo", (decimal)(baseCalculo * 100M));
            PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formImpostoRetido, "ValorBaseCalculo", impostoBaseCalculo);
        }

        /// <summary>
        /// Builds a table keyed by tax label, where every label starts with a zeroed [base,
        /// withheld, services] array. The arrays are only filled for WrapperNFSeBHXML documents;
        /// any other document returns six zero entries, and PreencherImpostoRetido then skips all
        /// of them.
        /// </summary>
        private BrabevexHashTable TotalizarImpostos(WrapperNFe nfe)
        {
            // Seeding all six labels up front means AcumularImposto always finds an array for the
            // literals it is called with.
            BrabevexHashTable impostosRetidos = new BrabevexHashTable();
            impostosRetidos.Add(IdentificacaoImposto_INSS, new decimal[] { 0.0M, 0.0M, 0.0M });
            impostosRetidos.Add(IdentificacaoImposto_ISS, new decimal[] { 0.0M, 0.0M, 0.0M });
            impostosRetidos.Add(IdentificacaoImposto_PIS, new decimal[] { 0.0M, 0.0M, 0.0M });
            impostosRetidos.Add(IdentificacaoImposto_COFINS, new decimal[] { 0.0M, 0.0M, 0.0M });
            impostosRetidos.Add(IdentificacaoImposto_CSLL, new decimal[] { 0.0M, 0.0M, 0.0M });
            impostosRetidos.Add(IdentificacaoImposto_IRRF, new decimal[] { 0.0M, 0.0M, 0.0M });
            // Only WrapperNFSeBHXML documents contribute amounts; for every other type the six
            // arrays stay at zero.
            if (nfe is WrapperNFSeBHXML)
            {
                // The foreach casts each service to WrapperItemNFSe, so a service of another type
                // throws here.
                foreach (WrapperItemNFSe nfse in nfe.Servicos)
                {
                    // Every tax uses the ISS calculation base as its base. Note that IRRF reads
                    // the item's ValorIRFF property.
                    this.AcumularImposto(impostosRetidos, "COFINS", nfse.BaseCalculoISS, nfse.ValorCOFINS, nfse.ValorTotal);
                    this.AcumularImposto(impostosRetidos, "CSLL", nfse.BaseCalculoISS, nfse.ValorCSLL, nfse.ValorTotal);
                    this.AcumularImposto(impostosRetidos, "INSS", nfse.BaseCalculoISS, nfse.ValorINSS, nfse.ValorTotal);
                    this.AcumularImposto(impostosRetidos, "IRRF", nfse.BaseCalculoISS, nfse.ValorIRFF, nfse.ValorTotal);
                    this.AcumularImposto(impostosRetidos, "ISS", nfse.BaseCalculoISS, nfse.ValorISSRetido, nfse.ValorTotal);
                    this.AcumularImposto(impostosRetidos, "PIS", nfse.BaseCalculoISS, nfse.ValorPIS, nfse.ValorTotal);
                }
            }
            // The returned table holds all six labels, whether or not any amount was accumulated.
            return impostosRetidos;
        }

        /// <summary>
        /// Accumulates one item's figures into the slot for a single tax. Base and withheld value
        /// are added only when this item actually withheld the tax. The service value is always
        /// added, so slot [2] is the total over every item.
        /// </summary>
        private void AcumularImposto(BrabevexHashTable impostosRetidos, string identificacaoImposto, decimal baseCalculo, decimal valorImposto, decimal valorServico)
        {
            // The cast assumes the key was seeded in TotalizarImpostos. An unseeded label would
            // yield null here.
            decimal[] numArray = (decimal[])impostosRetidos[identificacaoImposto];
            // Example: item A has ISS withheld 10 on base 200 with total 200, item B withholds
            // nothing with total 300. The ISS slot ends as [200, 10, 500]: ratio 0.4, rate 0.05,
            // so Percentual 5 and PercentualBaseCalculo 40.
            if (valorImposto > 0M)
            {
                numArray[0] += baseCalculo;
                numArray[1] += valorImposto;
            }
            // Added even when nothing was withheld, which is why slot [2] can exceed the sum of
            // the bases in slot [0].
            numArray[2] += valorServico;
        }

        /// <summary>
        /// Convenience overload that applies no rounding (-1).
        /// </summary>
        private void PreencherCampo(BrabevexForm form, string nomeCampoDestino, object valor, bool validating)
        {
            // A negative decimal count fails the casasDecimais >= 0 test, so the value is written
            // as given.
            this.PreencherCampo(form, nomeCampoDestino, valor, validating, -1);
        }

        /// <summary>
        /// Writes one value into a named field of a Brabevex form. Unknown field names are ignored,
        /// and null or DBNull leaves the field untouched. A non-negative casasDecimais rounds the
        /// value as a decimal first. Any failure is shown to the user and swallowed, so a single
        /// bad field does not stop the rest of the import.
        /// </summary>
        private void PreencherCampo(BrabevexForm form, string nomeCampoDestino, object valor, bool validating, int casasDecimais)
        {
            // Falls back to the field name when the field has no label, so the error message can
            // still identify the field.
            string caption = nomeCampoDestino;
            try
            {
                // A field name absent from the form is skipped silently, with no error shown.
                if (form.Compons.ContainsKey(nomeCampoDestino))
                {
                    // A component under this name that is not a BrabevexField throws on the cast;
                    // the catch reports it like any other failure.
                    BrabevexField c = (BrabevexField)form.Compons[nomeCampoDestino];
                    if (c.LabelControl != null)
                    {
                        caption = c.LabelControl.Text;
                    }
                    if (((valor != DBNull.Value) && (valor != null)))
                    {
                        if (casasDecimais >= 0)
                        {
                            // Convert.ToDecimal throws for a non-numeric value, which is reported
                            // below. Rounding is banker's: 12.345 to 2 places gives 12.34, while
                            // 12.355 gives 12.36.
                            valor = decimal.Round(Convert.ToDecimal(valor), casasDecimais);
                        }
                        // For text and lookup fields, validating writes the text into the control
                        // and fires the control's own validating handler. This runs the same
                        // lookup a user's typing would. All other cases validate the value
                        // directly.
                        if (validating && (c is BrabevexText))
                        {
                            ((BrabevexText)c).EKControl.Text = valor.ToString();
                            ((BrabevexText)c).ValidatingHandler("SelNotaFiscalSaida_ImportacaoXML", new CancelEventArgs());
                        }
                        else if (validating && (c is BrabevexUserObject))
                        {
                            ((BrabevexUserObject)c).EKControl.Text = valor.ToString();
                            ((BrabevexUserObject)c).ValidatingHandler("SelNotaFiscalSaida_ImportacaoXML", new CancelEventArgs());
                        }
                        else
                        {
                            // Validate receives the value object itself, already rounded when
                            // casasDecimais was given.
                            c.Validate(valor);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // The message tells the user the import continues with the remaining fields. It
                // also lists the field caption and the value that failed.
                this.Thread.Exception.Raise("OfficeManager", 1, "Não foi possível importar o valor do campo. " +
                    "O sistema continuará tentando importar os demais valores." +
                    string.Format("{0}{0}Campo: {1}{0}Valor: {2}", Environment.NewLine, caption, valor), exception);
                // After the message is shown the method returns normally, so the caller continues
                // with the next field.
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then always runs the base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the filter panel, the clear and recover buttons and the result list
        /// while layout is suspended, then resumes it without forcing a layout. Button images come
        /// from Thread.Presentation.ImageList, so the thread passed to the base constructor must
        /// already be available. The recover button is set as AcceptButton, so Enter on the form
        /// triggers it, and the clear button's text gives it Alt+L as its mnemonic.
        /// </summary>
        private void InitializeComponent()
        {
            new ResourceManager(typeof(SelNotaFiscalSaida));
            this.components = new Container();
            this.cpoBrabevexRoot = new Panel();
            this.lblNumero = new Label();
            this.cpoNumero = new TextBox();
            this.lblSerie = new Label();
            this.cpoSerie = new ComboBox();
            this.lblClienteNota = new Label();
            this.cpoClienteNota = new TextBox();
            this.btnClienteNota = new Button();
            this.lblClienteNotaPF = new Label();
            this.lblDataEmissaoInicial = new Label();
            this.cpoDataEmissaoInicial = new TextBox();
            this.lblDataEmissaoFinal = new Label();
            this.cpoDataEmissaoFinal = new TextBox();
            this.lblValorTotalNota = new Label();
            this.cpoValorTotalNota = new TextBox();
            this.lblTipoOperacaoNota = new Label();
            this.cpoTipoOperacaoNota = new TextBox();
            this.btnTipoOperacaoNota = new Button();
            this.lblTipoOperacaoNotaPF = new Label();
            this.lblPedido = new Label();
            this.cpoPedido = new TextBox();
            this.btnPedido = new Button();
            this.lblPedidoPF = new Label();
            this.cpoCancelada = new CheckBox();
            this.btnBrabevexClearCtrls = new Button();
            this.btnBrabevexRecover = new Button();
            this.dgBrabevexObjs = new ListView();
            base.SuspendLayout();
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cpoBrabevexRoot.BackColor = Color.FromArgb(0xff, 0xf5, 0xf5, 0xf5);
            this.cpoBrabevexRoot.ForeColor = Color.FromArgb(0xff, 0x46, 130, 180);
            this.cpoBrabevexRoot.Location = new Point(10, 130);
            this.cpoBrabevexRoot.Size = new Size(0x319, 0xb5);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.BorderStyle = BorderStyle.None;
            this.cpoBrabevexRoot.TabStop = false;
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Text = "Numero";
            this.lblNumero.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblNumero.BackColor = Color.FromArgb(0, 0xff, 0xff, 0xff);
            this.lblNumero.ForeColor = Color.FromArgb(0xff, 0x46, 130, 180);
            this.lblNumero.Location = new Point(10, 10);
            this.lblNumero.Size = new Size(0x8a, 0x11);
            this.lblNumero.TabIndex = 2;
            this.lblNumero.TextAlign = ContentAlignment.MiddleLeft;
            this.lblNumero.TabStop = false;
            this.cpoNumero.Name = "cpoNumero";
            this.cpoNumero.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cpoNumero.BackColor = Color.FromArgb(0xff, 0xff, 0xff, 0xff);
            this.cpoNumero.ForeColor = Color.FromArgb(0xff, 0, 0, 0);
            this.cpoNumero.Location = new Point(0x9b, 10);
            this.cpoNumero.Size = new Size(110, 0x15);
            this.cpoNumero.TabIndex = 3;
            this.cpoNumero.MaxLength = 9;
            this.cpoNumero.Multiline = false;
            this.cpoNumero.WordWrap = false;
            this.cpoNumero.TextAlign = HorizontalAlignment.Right;
            this.brabevexTip.SetToolTip(this.cpoNumero, "Numero da Nota Fiscal");
            this.cpoNumero.TabStop = true;
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Text = "Série";
            this.lblSerie.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblSerie.BackColor = Color.FromArgb(0, 0xff, 0xff, 0xff);
            this.lblSerie.ForeColor = Color.FromArgb(0xff, 0x46, 130, 180);
            this.lblSerie.Location = new Point(0x110, 10);
            this.lblSerie.Size = new Size(0x2e, 0x11);
            this.lblSerie.TabIndex = 4;
            this.lblSerie.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSerie.TabStop = false;
            this.cpoSerie.Name = "cpoSerie";
            this.cpoSerie.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cpoSerie.BackColor = Color.FromArgb(0xff, 0xff, 0xff, 0xff);
            this.cpoSerie.ForeColor = Color.FromArgb(0xff, 0, 0, 0);
            this.cpoSerie.Location = new Point(0x145, 10);
            this.cpoSerie.Size = new Size(0x4c, 0x15);
            this.cpoSerie.TabIndex = 5;
            this.cpoSerie.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cpoSerie.DropDownWidth = 0x79;
            this.cpoSerie.MaxDropDownItems = 10;
            this.cpoSerie.Sorted = true;
            this.brabevexTip.SetToolTip(this.cpoSerie, "Série da Nota Fiscal");
            this.cpoSerie.TabStop = true;
            this.lblClienteNota.Name = "lblClienteNota";
            this.lblClienteNota.Text = "Cliente";
            this.lblClienteNota.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblClienteNota.BackColor = Color.FromArgb(0, 0xff, 0xff, 0xff);
            this.lblClienteNota.ForeColor = Color.FromArgb(0xff, 0x46, 130, 180);
            this.lblClienteNota.Location = new Point(10, 0x24);
            this.lblClienteNota.Size = new Size(0x8a, 0x11);
            this.lblClienteNota.TabIndex = 6;
            this.lblClienteNota.TextAlign = ContentAlignment.MiddleLeft;
            this.lblClienteNota.TabStop = false;
            this.cpoClienteNota.Name = "cpoClienteNota";
            this.cpoClienteNota.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cpoClienteNota.BackColor = Color.FromArgb(0xff, 0xff, 0xff, 0xff);
            this.cpoClienteNota.ForeColor = Color.FromArgb(0xff, 0, 0, 0);
            this.cpoClienteNota.Location = new Point(0x9b, 0x24);
            this.cpoClienteNota.Size = new Size(110, 0x15);
            this.cpoClienteNota.TabIndex = 7;
            this.cpoClienteNota.MaxLength = 0x11;
            this.cpoClienteNota.Multiline = false;
            this.cpoClienteNota.WordWrap = false;
            this.cpoClienteNota.TextAlign = HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoClienteNota, "Cliente da Nota Fiscal");
            this.cpoClienteNota.TabStop = true;
            this.btnClienteNota.Name = "btnClienteNota";
            this.btnClienteNota.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnClienteNota.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.btnClienteNota.ForeColor = Color.FromArgb(0, 0, 0, 0);
            this.btnClienteNota.Location = new Point(0x109, 0x24);
            this.btnClienteNota.Size = new Size(0x15, 0x15);
            this.btnClienteNota.TabIndex = 8;
            this.btnClienteNota.FlatStyle = FlatStyle.Standard;
            this.btnClienteNota.ImageList = this.Thread.Presentation.ImageList;
            this.btnClienteNota.ImageIndex = 12;
            this.btnClienteNota.FlatStyle = FlatStyle.Standard;
            this.btnClienteNota.BackColor = Color.Transparent;
            this.btnClienteNota.TabStop = false;
            this.btnClienteNota.Tag = "ClienteNota";
            this.lblClienteNotaPF.Name = "lblClienteNotaPF";
            this.lblClienteNotaPF.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblClienteNotaPF.BackColor = Color.FromArgb(0, 0xff, 0xff, 0xff);
            this.lblClienteNotaPF.ForeColor = Color.FromArgb(0xff, 0x80, 0x80, 0x80);
            this.lblClienteNotaPF.Location = new Point(0x11e, 0x24);
            this.lblClienteNotaPF.Size = new Size(0x121, 0x15);
            this.lblClienteNotaPF.TabIndex = 9;
            this.lblClienteNotaPF.TextAlign = ContentAlignment.MiddleLeft;
            this.lblClienteNotaPF.BorderStyle = BorderStyle.Fixed3D;
            this.lblClienteNotaPF.TabStop = false;
            this.lblDataEmissaoInicial.Name = "lblDataEmissaoInicial";
            this.lblDataEmissaoInicial.Text = "Data de Emissão Inicial";
            this.lblDataEmissaoInicial.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblDataEmissaoInicial.BackColor = Color.FromArgb(0, 0xff, 0xff, 0xff);
            this.lblDataEmissaoInicial.ForeColor = Color.FromArgb(0xff, 0x46, 130, 180);
            this.lblDataEmissaoInicial.Location = new Point(10, 0x3e);
            this.lblDataEmissaoInicial.Size = new Size(0x8a, 0x11);
            this.lblDataEmissaoInicial.TabIndex = 10;
            this.lblDataEmissaoInicial.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDataEmissaoInicial.TabStop = false;
            this.cpoDataEmissaoInicial.Name = "cpoDataEmissaoInicial";
            this.cpoDataEmissaoInicial.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cpoDataEmissaoInicial.BackColor = Color.FromArgb(0xff, 0xff, 0xff, 0xff);
            this.cpoDataEmissaoInicial.ForeColor = Color.FromArgb(0xff, 0, 0, 0);
            this.cpoDataEmissaoInicial.Location = new Point(0x9b, 0x3e);
            this.cpoDataEmissaoInicial.Size = new Size(110, 0x15);
            this.cpoDataEmissaoInicial.TabIndex = 11;
            this.cpoDataEmissaoInicial.MaxLength = 10;
            this.cpoDataEmissaoInicial.Multiline = false;
            this.cpoDataEmissaoInicial.WordWrap = false;
            this.cpoDataEmissaoInicial.TextAlign = HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoDataEmissaoInicial, "Data de Emissão Inicial");
            this.cpoDataEmissaoInicial.TabStop = true;
            this.lblDataEmissaoFinal.Name = "lblDataEmissaoFinal";
            this.lblDataEmissaoFinal.Text = "Final";
            this.lblDataEmissaoFinal.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblDataEmissaoFinal.BackColor = Color.FromArgb(0, 0xff, 0xff, 0xff);
            this.lblDataEmissaoFinal.ForeColor = Color.FromArgb(0xff, 0x46, 130, 180);
            this.lblDataEmissaoFinal.Location = new Point(0x110, 0x3e);
            this.lblDataEmissaoFinal.Size = new Size(0x2a, 0x11);
            this.lblDataEmissaoFinal.TabIndex = 12;
            this.lblDataEmissaoFinal.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDataEmissaoFinal.TabStop = false;
            this.cpoDataEmissaoFinal.Name = "cpoDataEmissaoFinal";
            this.cpoDataEmissaoFinal.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cpoDataEmissaoFinal.BackColor = Color.FromArgb(0xff, 0xff, 0xff, 0xff);
            this.cpoDataEmissaoFinal.ForeColor = Color.FromArgb(0xff, 0, 0, 0);
            this.cpoDataEmissaoFinal.Location = new Point(0x141, 0x3e);
            this.cpoDataEmissaoFinal.Size = new Size(110, 0x15);
            this.cpoDataEmissaoFinal.TabIndex = 13;
            this.cpoDataEmissaoFinal.MaxLength = 10;
            this.cpoDataEmissaoFinal.Multiline = false;
            this.cpoDataEmissaoFinal.WordWrap = false;
            this.cpoDataEmissaoFinal.TextAlign = HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoDataEmissaoFinal, "Final");
            this.cpoDataEmissaoFinal.TabStop = true;
            this.lblValorTotalNota.Name = "lblValorTotalNota";
            this.lblValorTotalNota.Text = "Valor Total Nota";
            this.lblValorTotalNota.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblValorTotalNota.BackColor = Color.FromArgb(0, 0xff, 0xff, 0xff);
            this.lblValorTotalNota.ForeColor = Color.FromArgb(0xff, 0x46, 130, 180);
            this.lblValorTotalNota.Location = new Point(10, 0x58);
            this.lblValorTotalNota.Size = new Size(0x8a, 0x11);
            this.lblValorTotalNota.TabIndex = 14;
            this.lblValorTotalNota.TextAlign = ContentAlignment.MiddleLeft;
            this.lblValorTotalNota.TabStop = false;
            this.cpoValorTotalNota.Name = "cpoValorTotalNota";
            this.cpoValorTotalNota.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cpoValorTotalNota.BackColor = Color.FromArgb(0xff, 0xff, 0xff, 0xff);
            this.cpoValorTotalNota.ForeColor = Color.FromArgb(0xff, 0, 0, 0);
            this.cpoValorTotalNota.Location = new Point(0x9b, 0x58);
            this.cpoValorTotalNota.Size = new Size(110, 0x15);
            this.cpoValorTotalNota.TabIndex = 15;
            this.cpoValorTotalNota.MaxLength = 13;
            this.cpoValorTotalNota.Multiline = false;
            this.cpoValorTotalNota.WordWrap = false;
            this.cpoValorTotalNota.TextAlign = HorizontalAlignment.Right;
            this.brabevexTip.SetToolTip(this.cpoValorTotalNota, "Valor Total Nota");
            this.cpoValorTotalNota.TabStop = true;
            this.lblTipoOperacaoNota.Name = "lblTipoOperacaoNota";
            this.lblTipoOperacaoNota.Text = "Tipo de Operação";
            this.lblTipoOperacaoNota.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTipoOperacaoNota.BackColor = Color.FromArgb(0, 0xff, 0xff, 0xff);
            this.lblTipoOperacaoNota.ForeColor = Color.FromArgb(0xff, 0x46, 130, 180);
            this.lblTipoOperacaoNota.Location = new Point(10, 0x72);
            this.lblTipoOperacaoNota.Size = new Size(0x8a, 0x11);
            this.lblTipoOperacaoNota.TabIndex = 0x10;
            this.lblTipoOperacaoNota.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTipoOperacaoNota.TabStop = false;
            this.cpoTipoOperacaoNota.Name = "cpoTipoOperacaoNota";
            this.cpoTipoOperacaoNota.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cpoTipoOperacaoNota.BackColor = Color.FromArgb(0xff, 0xff, 0xff, 0xff);
            this.cpoTipoOperacaoNota.ForeColor = Color.FromArgb(0xff, 0, 0, 0);
            this.cpoTipoOperacaoNota.Location = new Point(0x9b, 0x72);
            this.cpoTipoOperacaoNota.Size = new Size(0x3e, 0x15);
            this.cpoTipoOperacaoNota.TabIndex = 0x11;
            this.cpoTipoOperacaoNota.MaxLength = 0x18;
            this.cpoTipoOperacaoNota.Multiline = false;
            this.cpoTipoOperacaoNota.WordWrap = false;
            this.cpoTipoOperacaoNota.TextAlign = HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoTipoOperacaoNota, "Tipo de Operação Nota Fiscal");
            this.cpoTipoOperacaoNota.TabStop = true;
            this.btnTipoOperacaoNota.Name = "btnTipoOperacaoNota";
            this.btnTipoOperacaoNota.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnTipoOperacaoNota.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.btnTipoOperacaoNota.ForeColor = Color.FromArgb(0, 0, 0, 0);
            this.btnTipoOperacaoNota.Location = new Point(0xd9, 0x72);
            this.btnTipoOperacaoNota.Size = new Size(0x15, 0x15);
            this.btnTipoOperacaoNota.TabIndex = 0x12;
            this.btnTipoOperacaoNota.FlatStyle = FlatStyle.Standard;
            this.btnTipoOperacaoNota.ImageList = this.Thread.Presentation.ImageList;
            this.btnTipoOperacaoNota.ImageIndex = 12;
            this.btnTipoOperacaoNota.FlatStyle = FlatStyle.Standard;
            this.btnTipoOperacaoNota.BackColor = Color.Transparent;
            this.btnTipoOperacaoNota.TabStop = false;
            this.btnTipoOperacaoNota.Tag = "TipoOperacaoNota";
            this.lblTipoOperacaoNotaPF.Name = "lblTipoOperacaoNotaPF";
            this.lblTipoOperacaoNotaPF.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTipoOperacaoNotaPF.BackColor = Color.FromArgb(0, 0xff, 0xff, 0xff);
            this.lblTipoOperacaoNotaPF.ForeColor = Color.FromArgb(0xff, 0x80, 0x80, 0x80);
            this.lblTipoOperacaoNotaPF.Location = new Point(0xee, 0x72);
            this.lblTipoOperacaoNotaPF.Size = new Size(0x1aa, 0x15);
            this.lblTipoOperacaoNotaPF.TabIndex = 0x13;
            this.lblTipoOperacaoNotaPF.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTipoOperacaoNotaPF.BorderStyle = BorderStyle.Fixed3D;
            this.lblTipoOperacaoNotaPF.TabStop = false;
            this.lblPedido.Name = "lblPedido";
            this.lblPedido.Text = "Pedido";
            this.lblPedido.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblPedido.BackColor = Color.FromArgb(0, 0xff, 0xff, 0xff);
            this.lblPedido.ForeColor = Color.FromArgb(0xff, 0x46, 130, 180);
            this.lblPedido.Location = new Point(10, 140);
            this.lblPedido.Size = new Size(0x8a, 0x11);
            this.lblPedido.TabIndex = 20;
            this.lblPedido.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPedido.TabStop = false;
            this.cpoPedido.Name = "cpoPedido";
            this.cpoPedido.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cpoPedido.BackColor = Color.FromArgb(0xff, 0xff, 0xff, 0xff);
            this.cpoPedido.ForeColor = Color.FromArgb(0xff, 0, 0, 0);
            this.cpoPedido.Location = new Point(0x9b, 140);
            this.cpoPedido.Size = new Size(0x3e, 0x15);
            this.cpoPedido.TabIndex = 0x15;
            this.cpoPedido.MaxLength = 20;
            this.cpoPedido.Multiline = false;
            this.cpoPedido.WordWrap = false;
            this.cpoPedido.TextAlign = HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoPedido, "Pedido");
            this.cpoPedido.TabStop = true;
            this.btnPedido.Name = "btnPedido";
            this.btnPedido.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnPedido.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.btnPedido.ForeColor = Color.FromArgb(0, 0, 0, 0);
            this.btnPedido.Location = new Point(0xd9, 140);
            this.btnPedido.Size = new Size(0x15, 0x15);
            this.btnPedido.TabIndex = 0x16;
            this.btnPedido.FlatStyle = FlatStyle.Standard;
            this.btnPedido.ImageList = this.Thread.Presentation.ImageList;
            this.btnPedido.ImageIndex = 12;
            this.btnPedido.FlatStyle = FlatStyle.Standard;
            this.btnPedido.BackColor = Color.Transparent;
            this.btnPedido.TabStop = false;
            this.btnPedido.Tag = "Pedido";
            this.lblPedidoPF.Name = "lblPedidoPF";
            this.lblPedidoPF.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblPedidoPF.BackColor = Color.FromArgb(0, 0xff, 0xff, 0xff);
            this.lblPedidoPF.ForeColor = Color.FromArgb(0xff, 0x80, 0x80, 0x80);
            this.lblPedidoPF.Location = new Point(0xee, 140);
            this.lblPedidoPF.Size = new Size(0x105, 0x15);
            this.lblPedidoPF.TabIndex = 0x17;
            this.lblPedidoPF.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPedidoPF.BorderStyle = BorderStyle.Fixed3D;
            this.lblPedidoPF.TabStop = false;
            this.cpoCancelada.Name = "cpoCancelada";
            this.cpoCancelada.Text = "Cancelada";
            this.cpoCancelada.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cpoCancelada.Text = "Cancelada";
            this.cpoCancelada.ForeColor = Color.FromArgb(0xff, 0x46, 130, 180);
            this.cpoCancelada.Location = new Point(0x1fa, 140);
            this.cpoCancelada.Size = new Size(0x61, 0x15);
            this.cpoCancelada.TabIndex = 0x18;
            this.cpoCancelada.Checked = false;
            this.cpoCancelada.FlatStyle = FlatStyle.Popup;
            this.cpoCancelada.CheckAlign = ContentAlignment.MiddleLeft;
            this.cpoCancelada.TextAlign = ContentAlignment.MiddleLeft;
            this.brabevexTip.SetToolTip(this.cpoCancelada, "Indica se a NFS foi cancelada ou não");
            this.cpoCancelada.TabStop = true;
            Control.ControlCollection controls = this.cpoBrabevexRoot.Controls;
            Control[] controlArray1 = new Control[] { 
                this.lblNumero, this.cpoNumero, this.lblSerie, this.cpoSerie, this.lblClienteNota, this.cpoClienteNota, this.btnClienteNota, this.lblClienteNotaPF, this.lblDataEmissaoInicial, this.cpoDataEmissaoInicial, this.lblDataEmissaoFinal, this.cpoDataEmissaoFinal, this.lblValorTotalNota, this.cpoValorTotalNota, this.lblTipoOperacaoNota, this.cpoTipoOperacaoNota, 
                this.btnTipoOperacaoNota, this.lblTipoOperacaoNotaPF, this.lblPedido, this.cpoPedido, this.btnPedido, this.lblPedidoPF, this.cpoCancelada
             };
            controls.AddRange(controlArray1);
            this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
            this.btnBrabevexClearCtrls.Text = " &Limpar";
            this.btnBrabevexClearCtrls.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnBrabevexClearCtrls.BackColor = Color.FromArgb(0xff, 0xf5, 0xf5, 0xf5);
            this.btnBrabevexClearCtrls.ForeColor = Color.FromArgb(0xff, 0x41, 0x69, 0xe1);
            this.btnBrabevexClearCtrls.Location = new Point(0x267, 0x13c);
            this.btnBrabevexClearCtrls.Size = new Size(0x53, 30);
            this.btnBrabevexClearCtrls.TabIndex = 0x19;
            this.btnBrabevexClearCtrls.FlatStyle = FlatStyle.Standard;
            this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
            this.btnBrabevexClearCtrls.ImageIndex = 4;
            this.btnBrabevexClearCtrls.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBrabevexClearCtrls.TextAlign = ContentAlignment.MiddleRight;
            this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
            this.btnBrabevexClearCtrls.TabStop = false;
            this.btnBrabevexRecover.Name = "btnBrabevexRecover";
            this.btnBrabevexRecover.Text = "Recuperar";
            this.btnBrabevexRecover.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnBrabevexRecover.BackColor = Color.FromArgb(0xff, 0xf5, 0xf5, 0xf5);
            this.btnBrabevexRecover.ForeColor = Color.FromArgb(0xff, 0x41, 0x69, 0xe1);
            this.btnBrabevexRecover.Location = new Point(0x2c8, 0x13c);
            this.btnBrabevexRecover.Size = new Size(0x59, 30);
            this.btnBrabevexRecover.TabIndex = 0x1a;
            this.btnBrabevexRecover.FlatStyle = FlatStyle.Standard;
            this.btnBrabevexRecover.ImageList = this.Thread.Presentation.ImageList;
            this.btnBrabevexRecover.ImageIndex = 5;
            this.btnBrabevexRecover.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBrabevexRecover.TextAlign = ContentAlignment.MiddleRight;
            this.brabevexTip.SetToolTip(this.btnBrabevexRecover, "Recupera os registros que atendem às restrições informadas");
            this.btnBrabevexRecover.TabStop = true;
            this.dgBrabevexObjs.Name = "dgBrabevexObjs";
            this.dgBrabevexObjs.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dgBrabevexObjs.BackColor = Color.FromArgb(0xff, 0xf5, 0xf5, 0xf5);
            this.dgBrabevexObjs.ForeColor = Color.FromArgb(0xff, 0, 0, 0xff);
            this.dgBrabevexObjs.Location = new Point(10, 0x15f);
            this.dgBrabevexObjs.Size = new Size(0x319, 0xcd);
            this.dgBrabevexObjs.TabIndex = 0x1b;
            this.dgBrabevexObjs.TabStop = true;
            Control.ControlCollection controls2 = base.Controls;
            Control[] controlArray2 = new Control[] { this.cpoBrabevexRoot, this.btnBrabevexClearCtrls, this.btnBrabevexRecover, this.dgBrabevexObjs };
            controls2.AddRange(controlArray2);
            base.Name = "SelNotaFiscalSaida";
            this.Text = "Selecionar Nota Fiscal de Saida";
            this.lblBrabevexFormLabel.Text = "Selecionar Nota Fiscal de Saida";
            this.brabevexTip.SetToolTip(this, "Notas Fiscais de Saida");
            base.ShowInTaskbar = false;
            base.AcceptButton = this.btnBrabevexRecover;
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Returns the base class's selection label, the same control that
        /// ConfigureComponentHandler gives the search form as SelectionLblControl.
        /// </summary>
        Label IFrmBrabevexSearch.BrabevexSelLblCtrl
        {
            get
            {
                return base.BrabevexSelLblCtrl;
            }
        }

        /// <summary>
        /// Returns the base class's own label; this class does not replace it.
        /// </summary>
        Label IFrmBrabevexSearch.BrabevexConstrLblCtrl
        {
            get
            {
                return base.BrabevexConstrLblCtrl;
            }
        }

        /// <summary>
        /// The form name is read from the base class, not from the Name set in InitializeComponent.
        /// </summary>
        string IFrmBrabevex.BrabevexFormName
        {
            get
            {
                return base.BrabevexFormName;
            }
        }

        /// <summary>
        /// Returns the base label whose text InitializeComponent sets to the screen title.
        /// </summary>
        Label IFrmBrabevex.BrabevexFormLabelCtrl
        {
            get
            {
                return base.BrabevexFormLabelCtrl;
            }
        }

        /// <summary>
        /// Forwards to the base actions panel; no actions are added to it in this class.
        /// </summary>
        Panel IFrmBrabevex.BrabevexActionsCtrl
        {
            get
            {
                return base.BrabevexActionsCtrl;
            }
        }

        Label IFrmBrabevex.BrabevexDescLineCtrl
        {
            get
            {
                return base.BrabevexDescLineCtrl;
            }
        }

        /// <summary>
        /// Forwards to the base state button.
        /// </summary>
        Button IFrmBrabevex.BrabevexStateCtrl
        {
            get
            {
                return base.BrabevexStateCtrl;
            }
        }

        /// <summary>
        /// Both getter and setter pass straight through to the base accept control.
        /// </summary>
        IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
        {
            get
            {
                return base.BrabevexAcceptCtrl;
            }
            set
            {
                base.BrabevexAcceptCtrl = value;
            }
        }

        /// <summary>
        /// Both getter and setter pass straight through to the base cancel control.
        /// </summary>
        IButtonControl IFrmBrabevex.BrabevexCancelCtrl
        {
            get
            {
                return base.BrabevexCancelCtrl;
            }
            set
            {
                base.BrabevexCancelCtrl = value;
            }
        }

        /// <summary>
        /// Hide, Show, ShowDialog and Close below call the base form's methods, so the framework
        /// drives the window through the interface.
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
        /// Returns the base dialog's result unchanged.
        /// </summary>
        DialogResult IFrmBrabevexNet.ShowDialog()
        {
            return base.ShowDialog();
        }

        /// <summary>
        /// Closing through the interface calls the base form's Close directly, not
        /// btnBrabevexClose_Click and its three-phase close.
        /// </summary>
        void IFrmBrabevexNet.Close()
        {
            base.Close();
        }

        /// <summary>
        /// Layout suspension and resumption are forwarded to the base form.
        /// </summary>
        void IFrmBrabevexNet.SuspendLayout()
        {
            base.SuspendLayout();
        }

        void IFrmBrabevexNet.ResumeLayout(bool performLayout)
        {
            base.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Getter and setter forward to the base start position.
        /// </summary>
        FormStartPosition IFrmBrabevexNet.StartPosition
        {
            get
            {
                return base.StartPosition;
            }
            set
            {
                base.StartPosition = value;
            }
        }

        /// <summary>
        /// Getter and setter forward to the base border style.
        /// </summary>
        FormBorderStyle IFrmBrabevexNet.FormBorderStyle
        {
            get
            {
                return base.FormBorderStyle;
            }
            set
            {
                base.FormBorderStyle = value;
            }
        }

        /// <summary>
        /// Getter and setter forward to the base location.
        /// </summary>
        System.Drawing.Point IFrmBrabevexNet.Location
        {
            get
            {
                return base.Location;
            }
            set
            {
                base.Location = value;
            }
        }

        /// <summary>
        /// Lets the framework read or set the MDI parent through the interface.
        /// </summary>
        System.Windows.Forms.Form IFrmBrabevexNet.MdiParent
        {
            get
            {
                return base.MdiParent;
            }
            set
            {
                base.MdiParent = value;
            }
        }

        /// <summary>
        /// Getter and setter forward to the base dialog result.
        /// </summary>
        DialogResult IFrmBrabevexNet.DialogResult
        {
            get
            {
                return base.DialogResult;
            }
            set
            {
                base.DialogResult = value;
            }
        }

        /// <summary>
        /// The three tools panels, the footer and the buttons below all return the base class's own
        /// controls.
        /// </summary>
        Panel IFrmBrabevexNet.BrabevexTools1Ctrl
        {
            get
            {
                return base.BrabevexTools1Ctrl;
            }
        }

        Panel IFrmBrabevexNet.BrabevexTools2Ctrl
        {
            get
            {
                return base.BrabevexTools2Ctrl;
            }
        }

        Panel IFrmBrabevexNet.BrabevexTools3Ctrl
        {
            get
            {
                return base.BrabevexTools3Ctrl;
            }
        }

        Panel IFrmBrabevexNet.BrabevexFooterCtrl
        {
            get
            {
                return base.BrabevexFooterCtrl;
            }
        }

        Button IFrmBrabevexNet.BrabevexCloseCtrl
        {
            get
            {
                return base.BrabevexCloseCtrl;
            }
        }

        Button IFrmBrabevexNet.BrabevexHelpCtrl
        {
            get
            {
                return base.BrabevexHelpCtrl;
            }
        }

        /// <summary>
        /// Returns the base tooltip control.
        /// </summary>
        ToolTip IFrmBrabevexNet.BrabevexTipCtrl
        {
            get
            {
                return base.BrabevexTipCtrl;
            }
        }

        /// <summary>
        /// Returns the base footer message label.
        /// </summary>
        Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
        {
            get
            {
                return base.BrabevexFooterMsgCtrl;
            }
        }

        /// <summary>
        /// Returns the base footer picture box.
        /// </summary>
        PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
        {
            get
            {
                return base.BrabevexFooterSignCtrl;
            }
        }

        /// <summary>
        /// Returns the base class's control collection as exposed by FormControls.
        /// </summary>
        Control.ControlCollection IFrmBrabevexNet.FormControls
        {
            get
            {
                return base.FormControls;
            }
        }

        /// <summary>
        /// Getter and setter forward to the base Size, the same property the constructor sets from
        /// the presentation settings.
        /// </summary>
        System.Drawing.Size IFrmBrabevexNet.Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
            }
        }
    }
}
