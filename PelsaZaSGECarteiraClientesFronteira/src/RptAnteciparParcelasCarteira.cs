/*
 * Runs a screen for paying parcels of a contracted proposal early. The user picks a proposal, a
 * receiving group, a new due date and a negotiation date. Changing the proposal asks the server
 * for its group, and changing the group or either date reloads the parcel grid from a server
 * operation that returns XML. Ticking grid items keeps the selection contiguous and recomputes two
 * sets of totals: one over all listed parcels and one over the ticked parcels only. The relabelled
 * print link sends the chosen range to the server and clears the screen when the call returns,
 * while the visualize link hands the same range to the framework's report request through hidden
 * components. Framework components are built after InitializeComponent, and Prepare later adjusts
 * the layout and attaches the grid events.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

using Brabevex;
using Brabevex.Reflection;
using Brabevex.Event;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;

using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
    /// <summary>
    /// The form derives from the framework report form and also implements its report interface.
    /// Each input box and each total box is paired with a framework component created in
    /// ConfigureComponentHandler, and the component handles validation for that box.
    /// </summary>
    public class RptAnteciparParcelasCarteira : FrmBrabevexReport, IFrmBrabevexReport
    {
        /// <summary>
        /// Totalizar looks these names up on the DataRow held by each grid item. They must match
        /// the column names of the table that PopularGridParcelas binds, or the totals cannot read
        /// their values.
        /// </summary>
        private const string
            COLUNA_VALOR_PRESENTE_PARCELA = "ValorPresenteParcela",
            COLUNA_VALOR_ANTECIPACAO_PARCELA = "ValorAntecipacaoParcela";

        /// <summary>
        /// A hidden numeric component attached to the framework form under the name BrabevexPKey.
        /// It has no label or edit control, so the user never types into it.
        /// </summary>
        private BrabevexNum componBrabevexPKey;
        /// <summary>
        /// Lookup component for the proposal. When its value changes, InferirGrupo may replace the
        /// group and reload the grid.
        /// </summary>
        private BrabevexUserObject componPropostaContratada;
        /// <summary>
        /// Lookup component for the receiving group. A positive integer value is needed both to
        /// load the parcel grid and to submit the early payment.
        /// </summary>
        private BrabevexUserObject componGrupo;
        /// <summary>
        /// The new due date for the parcels. The grid is loaded only when this holds a real date
        /// and not DateTime.MinValue.
        /// </summary>
        private BrabevexDate componDataVencimento;
        /// <summary>
        /// The negotiation date. It is sent with both the parcel query and the payment request, and
        /// it defaults to today when empty.
        /// </summary>
        private BrabevexDate componDataNegociacao;
        /// <summary>
        /// These two hidden numbers carry the first and last ticked parcel into the framework. Only
        /// the visualize handler writes them.
        /// </summary>
        private BrabevexNum componParcelaInicial;
        private BrabevexNum componParcelaFinal;
        /// <summary>
        /// The four contract-wide totals below are sums over every row in the grid.
        /// AtualizarValoresContrato fills them.
        /// </summary>
        private BrabevexNum componSaldoDevedorContrato;
        private BrabevexNum componValorQuitacaoContrato;
        private BrabevexNum componEconomiaQuitacaoContrato;
        /// <summary>
        /// Holds the contract economy as a percentage. The ratio is already multiplied by 100
        /// before it is validated into this component.
        /// </summary>
        private BrabevexPercent componPercEconomiaQuitacaoContrato;
        /// <summary>
        /// The four antecipation totals below cover only the ticked rows. They are refreshed after
        /// every change in the selection.
        /// </summary>
        private BrabevexNum componSaldoDevedorAntecipado;
        private BrabevexNum componValorQuitacaoAntecipacao;
        private BrabevexNum componEconomiaAntecipacao;
        /// <summary>
        /// Like the contract percentage, this receives the ratio already scaled by 100 and rounded
        /// to two places.
        /// </summary>
        private BrabevexPercent componPercEconomiaAntecipacao;
        //
        private BrabevexGrid componDgParcelasAVencer;
        //
        private BrabevexReportForm componBrabevexFrm;

        /// <summary>
        /// Designer component container. Dispose(bool) releases it only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Root panel that holds the three group boxes, the grid, its label and the Marcar Todas
        /// box. The action links sit outside it, directly on the form.
        /// </summary>
        private System.Windows.Forms.Panel cpoBrabevexRoot;
        private System.Windows.Forms.GroupBox cpoGrupo1;
        private System.Windows.Forms.Panel cpoPainel1;
        private System.Windows.Forms.Label lblPropostaContratada;
        /// <summary>
        /// Text box for the proposal. Its text reaches componPropostaContratada only through the
        /// Validating handler wired in ConfigureComponentHandler.
        /// </summary>
        private System.Windows.Forms.TextBox cpoPropostaContratada;
        private System.Windows.Forms.Button btnPropostaContratada;
        private System.Windows.Forms.Label lblPropostaContratadaPF;
        private System.Windows.Forms.Label lblGrupo;
        /// <summary>
        /// Text box for the group. It is filled by the user or by InferirGrupo, which sets the
        /// value through the component.
        /// </summary>
        private System.Windows.Forms.TextBox cpoGrupo;
        private System.Windows.Forms.Button btnGrupo;
        private System.Windows.Forms.Label lblGrupoPF;
        private System.Windows.Forms.Label lblDataVencimento;
        /// <summary>
        /// Text box for the new due date. RealinharCampos brings it to the front because the
        /// negotiation-date label sits in the same row.
        /// </summary>
        private System.Windows.Forms.TextBox cpoDataVencimento;
        private System.Windows.Forms.Label lblDataNegociacao;
        private System.Windows.Forms.TextBox cpoDataNegociacao;
        private System.Windows.Forms.GroupBox cpoGrupoQuitacaoTotal;
        private System.Windows.Forms.Panel cpoPainelQuitacaoTotalContrato;
        private System.Windows.Forms.Label lblSaldoDevedorContrato;
        /// <summary>
        /// Result text boxes from here on are disabled through their components. They show only
        /// values written by code.
        /// </summary>
        private System.Windows.Forms.TextBox cpoSaldoDevedorContrato;
        private System.Windows.Forms.Label lblValorQuitacaoContrato;
        private System.Windows.Forms.TextBox cpoValorQuitacaoContrato;
        private System.Windows.Forms.Label lblEconomiaQuitacaoContrato;
        private System.Windows.Forms.TextBox cpoEconomiaQuitacaoContrato;
        private System.Windows.Forms.Label lblPercEconomiaQuitacaoContrato;
        private System.Windows.Forms.TextBox cpoPercEconomiaQuitacaoContrato;
        private System.Windows.Forms.GroupBox cpoGrupoQuitacaoAntecipacao;
        private System.Windows.Forms.Panel cpoPainelQuitacaoAntecipacao;
        private System.Windows.Forms.Label lblSaldoDevedorAntecipado;
        private System.Windows.Forms.TextBox cpoSaldoDevedorAntecipado;
        private System.Windows.Forms.Label lblValorQuitacaoAntecipacao;
        private System.Windows.Forms.TextBox cpoValorQuitacaoAntecipacao;
        private System.Windows.Forms.Label lblEconomiaAntecipacao;
        private System.Windows.Forms.TextBox cpoEconomiaAntecipacao;
        private System.Windows.Forms.Label lblPercEconomiaAntecipacao;
        private System.Windows.Forms.TextBox cpoPercEconomiaAntecipacao;
        /// <summary>
        /// LinkLabel used as the grid component's LabelControl. It is a caption, not an action.
        /// </summary>
        private System.Windows.Forms.LinkLabel lblParcelasAVencer;
        /// <summary>
        /// The parcel list. Code that reads its items expects each item's Tag to hold the source
        /// DataRow, and its column order is fixed by PrepararGridParcelas.
        /// </summary>
        private System.Windows.Forms.ListView dgParcelasAVencer;
        /// <summary>
        /// Checkbox that ticks or unticks every grid item. Its CheckedChanged handler is attached
        /// in Prepare, not in the designer code.
        /// </summary>
        private System.Windows.Forms.CheckBox cpoMarcarTodas;
        /// <summary>
        /// Bound as the framework's clear control. LimparTela triggers the same clear routine from
        /// code after a successful payment.
        /// </summary>
        private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
        /// <summary>
        /// Bound as the framework's visualize control. Its handler first copies the ticked range
        /// into the hidden range components.
        /// </summary>
        private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
        /// <summary>
        /// This link shows Imprimir in the designer, but ModificarLinks renames it to Processar.
        /// Its click then submits the early payment rather than printing.
        /// </summary>
        private System.Windows.Forms.LinkLabel btnBrabevexPrint;
        /// <summary>
        /// ModificarLinks hides and disables this save link, and its click handler has an empty
        /// body.
        /// </summary>
        private System.Windows.Forms.LinkLabel btnBrabevexRptSave;

        /// <summary>
        /// Passed to SetComplInfo as the form's version identifier. The text is used exactly as
        /// given.
        /// </summary>
        private string FORM_VERSION = @"e75c191f-00f8-4b3a-a18a-431f66dc1f95";

        /// <summary>
        /// Starts true so the first user click is handled. It is false only while the range fix in
        /// dgParcelasAVencer_ItemChecked is changing ticks.
        /// </summary>
        private bool checkedChangedHabilitado = true;
        /// <summary>
        /// Returned by the Resources property. InitializeComponent builds its own local instance
        /// for the same type instead of using this field.
        /// </summary>
        private ResourceManager resources = new System.Resources.ResourceManager(typeof(RptAnteciparParcelasCarteira));

        //======================================================================//
        //  Constructor                                                         //
        //----------------------------------------------------------------------//
        public RptAnteciparParcelasCarteira(BrabevexThreadContext thread)
            : base(thread)
        {
            // The framework form object must exist before ConfigureComponentHandler assigns it as
            // the Container of each component.
            componBrabevexFrm = new BrabevexReportForm(this.Thread);
            // InitializeComponent reads Thread.Presentation.ImageList for the link and search
            // buttons. That works because the base constructor has already stored the thread
            // context.
            InitializeComponent();
            // The window size comes from the thread's presentation settings rather than from a
            // fixed designer value.
            this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            // The skin is applied after InitializeComponent, so the designer controls already
            // exist when SetSkin receives the form.
            thread.Presentation.SetSkin(this);
            // This runs after InitializeComponent because it binds the components to controls
            // created there.
            ConfigureComponentHandler();
        }

        //======================================================================//
        //  Dispose                                                             //
        //----------------------------------------------------------------------//
        public override void Dispose()
        {
            // The framework form is disposed once and the field is nulled, so a second Dispose
            // call skips it.
            if (componBrabevexFrm != null)
            {
                componBrabevexFrm.Dispose();
                componBrabevexFrm = null;
            }
            // The base form's own Dispose runs whether or not the framework form was still
            // present.
            base.Dispose();
        }

        /// <summary>
        /// This follows the standard disposal pattern. The designer container is released only on
        /// an explicit dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //======================================================================//
        //  ConfigureComponentHandler                                           //
        //----------------------------------------------------------------------//
        private void ConfigureComponentHandler()
        {
            //
            // componBrabevexPKey
            // 
            componBrabevexPKey = new BrabevexNum();

            // Name and SourceName are the same text on this and every other scalar component in
            // this method.
            componBrabevexPKey.Name = @"BrabevexPKey";
            componBrabevexPKey.SourceName = @"BrabevexPKey";
            // Container links the component to componBrabevexFrm. That is why the framework form
            // is created before this method runs.
            componBrabevexPKey.Container = componBrabevexFrm;
            componBrabevexPKey.Required = false;
            componBrabevexPKey.Visible = false;
            //
            // componPropostaContratada
            //
            componPropostaContratada = new BrabevexUserObject();

            componPropostaContratada.Name = @"PropostaContratada";
            componPropostaContratada.SourceName = @"PropostaContratada";
            componPropostaContratada.Container = componBrabevexFrm;
            // LabelControl, EKControl, SearchControl and PFControl tie this component to the four
            // designer controls in the proposal row.
            componPropostaContratada.LabelControl = lblPropostaContratada;
            componPropostaContratada.EKControl = cpoPropostaContratada;
            // The text box's focus and validation events are routed to the handlers in this class,
            // and those handlers call back into the component.
            componPropostaContratada.ValidatingHandler = new CancelEventHandler(this.cpoPropostaContratada_Validating);
            componPropostaContratada.GotFocusHandler = new EventHandler(this.cpoPropostaContratada_GotFocus);
            componPropostaContratada.SearchControl = btnPropostaContratada;
            componPropostaContratada.PFControl = lblPropostaContratadaPF;
            // Required is true for the proposal, the group and both dates. The payment path still
            // checks all four for usable values before calling the server.
            componPropostaContratada.Required = true;
            // The proposal registers two client providers, at indexes 0 and 1. Their argument
            // strings are passed to the framework unchanged.
            componPropostaContratada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            componPropostaContratada.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
            componPropostaContratada.ServerProvider = new BrabevexProviderInfo(@"", @"e-SGE", @"PelsaZa.SGE.Entidade", @"PropostaVendaUnidade", "", "");
            componPropostaContratada.SearchProvider = new BrabevexProviderInfo(@"", @"FrmPropostaVendaUnidade", @"PelsaZa.SGE.CarteiraClientes.Fronteira", @"SelPropostaVendaUnidade", @"", @"frm:4429", @"Proposta Contratada");
            //
            // componGrupo
            //
            componGrupo = new BrabevexUserObject();

            componGrupo.Name = @"Grupo";
            componGrupo.SourceName = @"Grupo";
            componGrupo.Container = componBrabevexFrm;
            // The group row uses the same four designer bindings as the proposal row: label, edit
            // box, search button and the label beside it.
            componGrupo.LabelControl = lblGrupo;
            componGrupo.EKControl = cpoGrupo;
            componGrupo.ValidatingHandler = new CancelEventHandler(this.cpoGrupo_Validating);
            componGrupo.GotFocusHandler = new EventHandler(this.cpoGrupo_GotFocus);
            componGrupo.SearchControl = btnGrupo;
            componGrupo.PFControl = lblGrupoPF;
            componGrupo.Required = true;
            // The group registers four client providers at indexes 0 to 3, two more than the
            // proposal. Their argument strings are also used as given.
            componGrupo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            componGrupo.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
            componGrupo.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,3", "");
            componGrupo.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,3", "");
            componGrupo.ServerProvider = new BrabevexProviderInfo(@"", @"e-SGE", @"PelsaZa.SGE.Entidade", @"GrupoRecebimento", "", "");
            componGrupo.SearchProvider = new BrabevexProviderInfo(@"", @"FrmGrupoRecebimento", @"PelsaZa.SGE.CarteiraClientes.Fronteira", @"SelGrupoRecebimento", @"", @"frm:4442", @"Grupo de Recebimento");
            //
            // componDataVencimento
            //
            componDataVencimento = new BrabevexDate();

            componDataVencimento.Name = @"DataVencimento";
            componDataVencimento.SourceName = @"DataVencimento";
            componDataVencimento.Container = componBrabevexFrm;
            // The date fields have label and edit controls only, with no search button or side
            // label.
            componDataVencimento.LabelControl = lblDataVencimento;
            componDataVencimento.EKControl = cpoDataVencimento;
            componDataVencimento.ValidatingHandler = new CancelEventHandler(cpoDataVencimento_Validating);
            componDataVencimento.GotFocusHandler = new EventHandler(cpoDataVencimento_GotFocus);
            componDataVencimento.Required = true;
            // Each date field registers a single date primitive as its client provider.
            componDataVencimento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            //
            // componDataNegociacao
            //
            componDataNegociacao = new BrabevexDate();

            componDataNegociacao.Name = @"DataNegociacao";
            componDataNegociacao.SourceName = @"DataNegociacao";
            componDataNegociacao.Container = componBrabevexFrm;
            componDataNegociacao.LabelControl = lblDataNegociacao;
            componDataNegociacao.EKControl = cpoDataNegociacao;
            componDataNegociacao.ValidatingHandler = new CancelEventHandler(cpoDataNegociacao_Validating);
            componDataNegociacao.GotFocusHandler = new EventHandler(cpoDataNegociacao_GotFocus);
            // Both dates are required, but only the negotiation date gets a default-value handler.
            componDataNegociacao.Required = true;
            // When the field is empty, its default value is today's date (see
            // cpoDataNegociacao_GetDValue).
            componDataNegociacao.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoDataNegociacao_GetDValue);
            componDataNegociacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            //
            // componParcelaInicial
            //
            componParcelaInicial = new BrabevexNum();

            // This is hidden and holds the start of the selected range, so the report request can
            // read it by SourceName.
            componParcelaInicial.Name = @"ParcelaInicial";
            componParcelaInicial.SourceName = @"ParcelaInicial";
            componParcelaInicial.Container = componBrabevexFrm;
            componParcelaInicial.Required = false;
            // Being invisible, this component gets its value only from code, through Validate in
            // the visualize handler.
            componParcelaInicial.Visible = false;
            //
            // componParcelaFinal
            // 
            componParcelaFinal = new BrabevexNum();

            // This is hidden and holds the end of the selected range, filled just before
            // Visualize.
            componParcelaFinal.Name = @"ParcelaFinal";
            componParcelaFinal.SourceName = @"ParcelaFinal";
            componParcelaFinal.Container = componBrabevexFrm;
            componParcelaFinal.Required = false;
            componParcelaFinal.Visible = false;
            //
            // componSaldoDevedorContrato
            //
            componSaldoDevedorContrato = new BrabevexNum();

            componSaldoDevedorContrato.Name = @"SaldoDevedorContrato";
            componSaldoDevedorContrato.SourceName = @"SaldoDevedorContrato";
            componSaldoDevedorContrato.Container = componBrabevexFrm;
            componSaldoDevedorContrato.LabelControl = lblSaldoDevedorContrato;
            componSaldoDevedorContrato.EKControl = cpoSaldoDevedorContrato;
            componSaldoDevedorContrato.ValidatingHandler = new CancelEventHandler(cpoSaldoDevedorContrato_Validating);
            componSaldoDevedorContrato.GotFocusHandler = new EventHandler(cpoSaldoDevedorContrato_GotFocus);
            // The contract totals are not required, and their values are written from code through
            // Validate.
            componSaldoDevedorContrato.Required = false;
            // The result fields are disabled because they are computed from the grid and not typed
            // by the user.
            componSaldoDevedorContrato.Enabled = false;
            // The money totals use a currency primitive, while the two percentage boxes use a
            // percent primitive.
            componSaldoDevedorContrato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
            //
            // componValorQuitacaoContrato
            //
            componValorQuitacaoContrato = new BrabevexNum();

            componValorQuitacaoContrato.Name = @"ValorQuitacaoContrato";
            componValorQuitacaoContrato.SourceName = @"ValorQuitacaoContrato";
            componValorQuitacaoContrato.Container = componBrabevexFrm;
            componValorQuitacaoContrato.LabelControl = lblValorQuitacaoContrato;
            componValorQuitacaoContrato.EKControl = cpoValorQuitacaoContrato;
            componValorQuitacaoContrato.ValidatingHandler = new CancelEventHandler(cpoValorQuitacaoContrato_Validating);
            componValorQuitacaoContrato.GotFocusHandler = new EventHandler(cpoValorQuitacaoContrato_GotFocus);
            componValorQuitacaoContrato.Required = false;
            componValorQuitacaoContrato.Enabled = false;
            componValorQuitacaoContrato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
            //
            // componEconomiaQuitacaoContrato
            //
            componEconomiaQuitacaoContrato = new BrabevexNum();

            componEconomiaQuitacaoContrato.Name = @"EconomiaQuitacaoContrato";
            componEconomiaQuitacaoContrato.SourceName = @"EconomiaQuitacaoContrato";
            componEconomiaQuitacaoContrato.Container = componBrabevexFrm;
            componEconomiaQuitacaoContrato.LabelControl = lblEconomiaQuitacaoContrato;
            componEconomiaQuitacaoContrato.EKControl = cpoEconomiaQuitacaoContrato;
            componEconomiaQuitacaoContrato.ValidatingHandler = new CancelEventHandler(cpoEconomiaQuitacaoContrato_Validating);
            componEconomiaQuitacaoContrato.GotFocusHandler = new EventHandler(cpoEconomiaQuitacaoContrato_GotFocus);
            componEconomiaQuitacaoContrato.Required = false;
            componEconomiaQuitacaoContrato.Enabled = false;
            componEconomiaQuitacaoContrato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
            //
            // componPercEconomiaQuitacaoContrato
            //
            componPercEconomiaQuitacaoContrato = new BrabevexPercent();

            componPercEconomiaQuitacaoContrato.Name = @"PercEconomiaQuitacaoContrato";
            componPercEconomiaQuitacaoContrato.SourceName = @"PercEconomiaQuitacaoContrato";
            componPercEconomiaQuitacaoContrato.Container = componBrabevexFrm;
            componPercEconomiaQuitacaoContrato.LabelControl = lblPercEconomiaQuitacaoContrato;
            componPercEconomiaQuitacaoContrato.EKControl = cpoPercEconomiaQuitacaoContrato;
            componPercEconomiaQuitacaoContrato.ValidatingHandler = new CancelEventHandler(cpoPercEconomiaQuitacaoContrato_Validating);
            componPercEconomiaQuitacaoContrato.GotFocusHandler = new EventHandler(cpoPercEconomiaQuitacaoContrato_GotFocus);
            componPercEconomiaQuitacaoContrato.Required = false;
            componPercEconomiaQuitacaoContrato.Enabled = false;
            // The percentage primitive receives values already scaled to 0 to 100 by the totals
            // methods, for example 5.00 for a five percent saving.
            componPercEconomiaQuitacaoContrato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
            //
            // componSaldoDevedorAntecipado
            //
            componSaldoDevedorAntecipado = new BrabevexNum();

            componSaldoDevedorAntecipado.Name = @"SaldoDevedorAntecipado";
            componSaldoDevedorAntecipado.SourceName = @"SaldoDevedorAntecipado";
            componSaldoDevedorAntecipado.Container = componBrabevexFrm;
            componSaldoDevedorAntecipado.LabelControl = lblSaldoDevedorAntecipado;
            componSaldoDevedorAntecipado.EKControl = cpoSaldoDevedorAntecipado;
            componSaldoDevedorAntecipado.ValidatingHandler = new CancelEventHandler(cpoSaldoDevedorAntecipado_Validating);
            componSaldoDevedorAntecipado.GotFocusHandler = new EventHandler(cpoSaldoDevedorAntecipado_GotFocus);
            componSaldoDevedorAntecipado.Required = false;
            componSaldoDevedorAntecipado.Enabled = false;
            componSaldoDevedorAntecipado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
            //
            // componValorQuitacaoAntecipacao
            //
            componValorQuitacaoAntecipacao = new BrabevexNum();

            componValorQuitacaoAntecipacao.Name = @"ValorQuitacaoAntecipacao";
            componValorQuitacaoAntecipacao.SourceName = @"ValorQuitacaoAntecipacao";
            componValorQuitacaoAntecipacao.Container = componBrabevexFrm;
            componValorQuitacaoAntecipacao.LabelControl = lblValorQuitacaoAntecipacao;
            componValorQuitacaoAntecipacao.EKControl = cpoValorQuitacaoAntecipacao;
            componValorQuitacaoAntecipacao.ValidatingHandler = new CancelEventHandler(cpoValorQuitacaoAntecipacao_Validating);
            componValorQuitacaoAntecipacao.GotFocusHandler = new EventHandler(cpoValorQuitacaoAntecipacao_GotFocus);
            componValorQuitacaoAntecipacao.Required = false;
            componValorQuitacaoAntecipacao.Enabled = false;
            componValorQuitacaoAntecipacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
            //
            // componEconomiaAntecipacao
            //
            componEconomiaAntecipacao = new BrabevexNum();

            componEconomiaAntecipacao.Name = @"EconomiaAntecipacao";
            componEconomiaAntecipacao.SourceName = @"EconomiaAntecipacao";
            componEconomiaAntecipacao.Container = componBrabevexFrm;
            componEconomiaAntecipacao.LabelControl = lblEconomiaAntecipacao;
            componEconomiaAntecipacao.EKControl = cpoEconomiaAntecipacao;
            componEconomiaAntecipacao.ValidatingHandler = new CancelEventHandler(cpoEconomiaAntecipacao_Validating);
            componEconomiaAntecipacao.GotFocusHandler = new EventHandler(cpoEconomiaAntecipacao_GotFocus);
            componEconomiaAntecipacao.Required = false;
            componEconomiaAntecipacao.Enabled = false;
            componEconomiaAntecipacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
            //
            // componPercEconomiaAntecipacao
            // 
            componPercEconomiaAntecipacao = new BrabevexPercent();

            componPercEconomiaAntecipacao.Name = @"PercEconomiaAntecipacao";
            componPercEconomiaAntecipacao.SourceName = @"PercEconomiaAntecipacao";
            componPercEconomiaAntecipacao.Container = componBrabevexFrm;
            componPercEconomiaAntecipacao.LabelControl = lblPercEconomiaAntecipacao;
            componPercEconomiaAntecipacao.EKControl = cpoPercEconomiaAntecipacao;
            componPercEconomiaAntecipacao.ValidatingHandler = new CancelEventHandler(cpoPercEconomiaAntecipacao_Validating);
            componPercEconomiaAntecipacao.GotFocusHandler = new EventHandler(cpoPercEconomiaAntecipacao_GotFocus);
            componPercEconomiaAntecipacao.Required = false;
            componPercEconomiaAntecipacao.Enabled = false;
            componPercEconomiaAntecipacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
            //                     
            // componDgParcelasAVencer
            //
            componDgParcelasAVencer = new BrabevexGrid();

            // The grid is identified by Name and ObjectName, and it has no SourceName, unlike the
            // scalar components.
            componDgParcelasAVencer.Name = @"ParcelasAVencer";
            componDgParcelasAVencer.ObjectName = @"ParcelasAVencer";
            componDgParcelasAVencer.Container = componBrabevexFrm;
            componDgParcelasAVencer.LabelControl = lblParcelasAVencer;
            componDgParcelasAVencer.GridControl = dgParcelasAVencer;
            // The grid component is set to its no-tree type, with its new and expand options
            // turned off.
            componDgParcelasAVencer.GridType = BrabevexGrid.GRID_TYPE.NO_TREE;
            componDgParcelasAVencer.DisableNew = true;
            componDgParcelasAVencer.DisableExpand = true;
            // Sorting is disabled, so rows stay in the order the service returned them. The
            // contiguous-range logic walks them in that order.
            componDgParcelasAVencer.DisableSort = true;
            // Each of the three callbacks below runs the component's Pre, main and Pos steps in
            // that order.
            componDgParcelasAVencer.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgParcelasAVencer_MountColumns);
            componDgParcelasAVencer.FillHandler = new BrabevexGridFillHandler(this.dgParcelasAVencer_Fill);
            componDgParcelasAVencer.MountRowHandler = new BrabevexGridMountRowHandler(dgParcelasAVencer_MountRow);
            //
            // componBrabevexFrm
            //

            componBrabevexFrm.Form = this;

            // The four link labels are handed to the framework form as its clear, visualize, print
            // and save controls.
            componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
            componBrabevexFrm.VisualizeControl = btnBrabevexVisualize;
            componBrabevexFrm.PrintControl = btnBrabevexPrint;
            componBrabevexFrm.SaveControl = btnBrabevexRptSave;
            componBrabevexFrm.SchType = BrabevexSchForm.SchTypes.Sch;

            // The call passes the form's numeric code, FORM_VERSION and this class's full type
            // name as fixed strings. The type-name string must be updated if the class is renamed
            // or moved.
            componBrabevexFrm.SetComplInfo(@"4622", this.FORM_VERSION, @"BrabevexObject", @"PelsaZa.SGE.CarteiraClientes.Fronteira.RptAnteciparParcelasCarteira", false);
            // The fill, close, visualize, print and save actions of the framework form are routed
            // to the methods of this class below.
            componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
            componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
            componBrabevexFrm.VisualizeHandler = new LinkLabelLinkClickedEventHandler(this.btnBrabevexVisualize_LinkClicked);
            componBrabevexFrm.PrintHandler = new LinkLabelLinkClickedEventHandler(this.btnBrabevexPrint_LinkClicked);
            componBrabevexFrm.SaveHandler = new LinkLabelLinkClickedEventHandler(this.btnBrabevexRptSave_LinkClicked);
        }

        //======================================================================//
        //  Prepare                                                             //
        //----------------------------------------------------------------------//
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            // The framework form is prepared before the layout is adjusted, and the grid events
            // are attached only after PrepararGridParcelas has rebuilt the list. Each call to
            // Prepare adds these handlers again, so it is expected to run once per form.
            componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);

            // AjustarLayout clears the grid and adds its own six columns, so any columns present
            // before are replaced.
            AjustarLayout();
            cpoMarcarTodas.CheckedChanged += cpoMarcarTodas_CheckedChanged;
            // In Windows Forms, ItemChecked fires for checks set from code as well as for user
            // clicks. That is why its handler needs the checkedChangedHabilitado guard.
            dgParcelasAVencer.ItemChecked += new ItemCheckedEventHandler(dgParcelasAVencer_ItemChecked);
        }

        //======================================================================//
        //  RefreshObjects                                                      //
        //----------------------------------------------------------------------//
        public virtual void RefreshObjects()
        {
            // Delegates entirely to the framework form, with no extra refresh of the grid or
            // totals.
            componBrabevexFrm.RefreshObjects();
        }

        //======================================================================//
        //  Properties                                                          //
        //----------------------------------------------------------------------//
        public BrabevexReportForm FormCompon
        {
            // Exposes the framework form. The server helpers go through it for ProcessOperation
            // and for the thread's data broker.
            get { return componBrabevexFrm; }
        }
        public BrabevexThreadContext Thread
        {
            // Uses an as-cast, so this returns null if the base context is not a
            // BrabevexThreadContext.
            get { return base.Thread as BrabevexThreadContext; }
        }
        public ResourceManager Resources
        {
            // Returns the field resource manager, not the local one built in InitializeComponent.
            get { return resources; }
        }
        public void btnGrupo_Click(object sender, EventArgs e)
        {
        }
        public void btnPropostaContratada_Click(object sender, EventArgs e)
        {
        }
        public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        /// <summary>
        /// Registered as the framework form's CloseHandler in ConfigureComponentHandler.
        /// </summary>
        public void btnBrabevexClose_Click(object sender, System.EventArgs e)
        {
            try
            {                
                DialogResult returnValue;
                bool showMessagesBeforeClose;

                // ClosePre decides the dialog result and whether to show pending messages. Close
                // and ClosePos must follow in this order with those values.
                componBrabevexFrm.ClosePre(out returnValue, out showMessagesBeforeClose);  
                componBrabevexFrm.Close(returnValue, showMessagesBeforeClose);          
                componBrabevexFrm.ClosePos();
            }
            catch(Exception E)
            {  
                // A specific error already raised is kept. Only unclassified exceptions are
                // wrapped as unknown.
                if(Thread.Exception.Number == 0)
                {
                    // Unlike the print and visualize handlers, this wraps the exception object
                    // itself along with its message.
                    Thread.Exception.Raise(@"BrabevexCl", (long)BrabevexExceptionCl.UnknowException, E.Message, E);
                }
                // The error set on the thread is shown on every failure path, whether it was
                // raised here or earlier.
                Thread.Presentation.ShowException();
            }
        }
        public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
        {
        }
        public void btnBrabevexPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The error is cleared first so the Number == 0 test below can tell a fresh failure
            // from one already raised with a specific code.
            Thread.Exception.Clear();
            try
            {
                // The print link is relabelled "Processar" in ModificarLinks, so this handler
                // performs the early payment rather than printing. The success message is reached
                // only when EfetuarAntecipacao does not throw.
                EfetuarAntecipacao();
                MessageBox.Show(this, "Antecipação realizada com sucesso!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception E)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise(@"BrabevexCl", (long)BrabevexExceptionCl.UnknowException, E.Message);
                }
                // ShowException displays whatever error is now set, including the
                // ActionsNotFulfilled one raised when inputs are missing.
                Thread.Presentation.ShowException();
            }
        }
        public void btnBrabevexRptSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        public void btnBrabevexVisualize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Thread.Exception.Clear();
            try
            {
                short parcelaInicial;
                short parcelaFinal;
                // The selected range is pushed into the hidden ParcelaInicial and ParcelaFinal
                // components before Visualize. Their SourceName then carries the range into the
                // report request.
                ObterIntervaloParcelasSelecionado(out parcelaInicial, out parcelaFinal);

                // The short values are validated directly into the hidden components. With nothing
                // ticked, both receive 0.
                componParcelaInicial.Validate(parcelaInicial);
                componParcelaFinal.Validate(parcelaFinal);
                // The framework's visualize routine is called directly with null sender and
                // arguments instead of through a link event.
                this.FormCompon.Visualize_Click(null, null);
            }
            catch (Exception E)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise(@"BrabevexCl", (long)BrabevexExceptionCl.UnknowException, E.Message);
                }
                // Resetting WasShowed makes ShowException display the error even if it was shown
                // before.
                Thread.Exception.WasShowed = false;
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// Used as the negotiation date's default-value handler. DateTime.Today is the current
        /// local date at midnight, returned boxed as an object.
        /// </summary>
        private object cpoDataNegociacao_GetDValue()
        {
			object returnValue = DateTime.Today;

            return returnValue;
        }
        public void cpoDataNegociacao_GotFocus(object sender, EventArgs e)
        {
            // Focus is delegated to the component, as in every GotFocus handler of this class.
            componDataNegociacao.GotFocus(sender, e);
        }
        public void cpoDataNegociacao_Validating(object sender, CancelEventArgs e)
        {
            // This is cleared so that only errors raised during this validation are reported, and
            // so the Number test in the catch works.
            Thread.Exception.Clear();
            try
            {
                try
                {
                    // The component parses the typed text, and the ValueChanged test below depends
                    // on this call having stored the new value.
                    componDataNegociacao.Validate(cpoDataNegociacao.Text);
                }
                catch
                {
                    // This raises a field-specific error naming the typed text, then rethrows. The
                    // outer catch then sees a non-zero Number and does not overwrite it with the
                    // generic error.
                    Thread.Exception.Raise(@"OfficeManager", (long)ExceptionCl.ErroValidacaoCampo, cpoDataNegociacao.Text);
                    throw;
                }
                // The grid is reloaded only when the value actually changed, so leaving the field
                // without editing it does not discard the user's ticked parcels.
                if (componDataNegociacao.ValueChanged)
                {
                    // Reloading rebuilds the list from the server, so any ticks are lost and both
                    // total panels are recomputed.
                    PopularGridParcelas();
                }
            }
            catch (Exception E)
            {
                Thread.Exception.WasShowed = false;
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise(@"BrabevexCl", (long)BrabevexExceptionCl.UnknowException, E.Message);
                }
                Thread.Presentation.ShowException();
                // On failure the field is emptied and focus is kept through e.Cancel. The grid is
                // not reloaded, so rows from the previous inputs stay visible.
                Utilidades.LimparComponente(componDataNegociacao);
                e.Cancel = true;
            }
        }
        public void cpoDataVencimento_GotFocus(object sender, EventArgs e)
        {
            componDataVencimento.GotFocus(sender, e);
        }
        public void cpoDataVencimento_Validating(object sender, CancelEventArgs e)
        {
            // This follows the same pattern as the negotiation date: clear the error, raise a
            // field error on a parse failure, and reload the parcels only on a real change.
            Thread.Exception.Clear();
            try
            {
                try
                {
                    componDataVencimento.Validate(cpoDataVencimento.Text);
                }
                catch
                {
                    Thread.Exception.Raise(@"OfficeManager", (long)ExceptionCl.ErroValidacaoCampo, cpoDataVencimento.Text);
                    throw;
                }
                if (componDataVencimento.ValueChanged)
                {
                    // The due date is one of the query parameters, so a changed value requires
                    // fetching the parcel list again.
                    PopularGridParcelas();
                }
            }
            catch (Exception E)
            {
                Thread.Exception.WasShowed = false;
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise(@"BrabevexCl", (long)BrabevexExceptionCl.UnknowException, E.Message);
                }
                Thread.Presentation.ShowException();
                Utilidades.LimparComponente(componDataVencimento);
                e.Cancel = true;
            }
        }
        public void cpoEconomiaAntecipacao_GotFocus(object sender, EventArgs e)
        {
            componEconomiaAntecipacao.GotFocus(sender, e);
        }
        public void cpoEconomiaAntecipacao_Validating(object sender, CancelEventArgs e)
        {
            // The totals fields are disabled and filled by code, so a failed validation only
            // cancels focus change without reporting an error.
            try
            {
                // Unlike the input fields, the error thread is not cleared or raised here. A parse
                // failure only cancels the focus change.
                componEconomiaAntecipacao.Validate(cpoEconomiaAntecipacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoEconomiaQuitacaoContrato_GotFocus(object sender, EventArgs e)
        {
            componEconomiaQuitacaoContrato.GotFocus(sender, e);
        }
        public void cpoEconomiaQuitacaoContrato_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componEconomiaQuitacaoContrato.Validate(cpoEconomiaQuitacaoContrato.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoGrupo_GotFocus(object sender, EventArgs e)
        {
            componGrupo.GotFocus(sender, e);
        }
        public void cpoGrupo_Validating(object sender, CancelEventArgs e)
        {
            // This follows the same pattern as the date fields. A changed group reloads the parcel
            // list for that group.
            Thread.Exception.Clear();
            try
            {
                try
                {
                    componGrupo.Validate(cpoGrupo.Text);
                }
                catch
                {
                    Thread.Exception.Raise(@"OfficeManager", (long)ExceptionCl.ErroValidacaoCampo, cpoGrupo.Text);
                    throw;
                }
                if (componGrupo.ValueChanged)
                {
                    // A changed group reloads the grid here. InferirGrupo performs its own reload
                    // when it sets the group from code.
                    PopularGridParcelas();
                }
            }
            catch (Exception E)
            {
                Thread.Exception.WasShowed = false;
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise(@"BrabevexCl", (long)BrabevexExceptionCl.UnknowException, E.Message);
                }
                Thread.Presentation.ShowException();
                Utilidades.LimparComponente(componGrupo);
                e.Cancel = true;
            }
        }
        public void cpoPercEconomiaAntecipacao_GotFocus(object sender, EventArgs e)
        {
            componPercEconomiaAntecipacao.GotFocus(sender, e);
        }
        public void cpoPercEconomiaAntecipacao_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componPercEconomiaAntecipacao.Validate(cpoPercEconomiaAntecipacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoPercEconomiaQuitacaoContrato_GotFocus(object sender, EventArgs e)
        {
            componPercEconomiaQuitacaoContrato.GotFocus(sender, e);
        }
        public void cpoPercEconomiaQuitacaoContrato_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componPercEconomiaQuitacaoContrato.Validate(cpoPercEconomiaQuitacaoContrato.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoPropostaContratada_GotFocus(object sender, EventArgs e)
        {
            componPropostaContratada.GotFocus(sender, e);
        }
        public void cpoPropostaContratada_Validating(object sender, CancelEventArgs e)
        {
            // This follows the same pattern as the other input fields, but a change here infers
            // the group, which in turn reloads the grid.
            Thread.Exception.Clear();
            try
            {
				try
				{
					// The proposal text is parsed into the component first, because InferirGrupo
					// reads the proposal back from the component.
					componPropostaContratada.Validate(cpoPropostaContratada.Text);
				}
				catch
				{
					Thread.Exception.Raise(@"OfficeManager", (long)ExceptionCl.ErroValidacaoCampo, cpoPropostaContratada.Text);
					throw;
				}
				if (componPropostaContratada.ValueChanged)
				{
					// InferirGrupo may change the group and reload the grid, so a new proposal can
					// replace the whole parcel list.
					InferirGrupo();
				}
			}
            catch (Exception E)
            {
                Thread.Exception.WasShowed = false;
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise(@"BrabevexCl", (long)BrabevexExceptionCl.UnknowException, E.Message);
                }
                Thread.Presentation.ShowException();
                // Only the proposal is cleared on failure, so a group set by an earlier inference
                // stays in place.
                Utilidades.LimparComponente(componPropostaContratada);
                e.Cancel = true;
            }
        }
        public void cpoSaldoDevedorAntecipado_GotFocus(object sender, EventArgs e)
        {
            componSaldoDevedorAntecipado.GotFocus(sender, e);
        }
        public void cpoSaldoDevedorAntecipado_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componSaldoDevedorAntecipado.Validate(cpoSaldoDevedorAntecipado.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoSaldoDevedorContrato_GotFocus(object sender, EventArgs e)
        {
            componSaldoDevedorContrato.GotFocus(sender, e);
        }
        public void cpoSaldoDevedorContrato_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componSaldoDevedorContrato.Validate(cpoSaldoDevedorContrato.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoValorQuitacaoAntecipacao_GotFocus(object sender, EventArgs e)
        {
            componValorQuitacaoAntecipacao.GotFocus(sender, e);
        }
        public void cpoValorQuitacaoAntecipacao_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componValorQuitacaoAntecipacao.Validate(cpoValorQuitacaoAntecipacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoValorQuitacaoContrato_GotFocus(object sender, EventArgs e)
        {
            componValorQuitacaoContrato.GotFocus(sender, e);
        }
        public void cpoValorQuitacaoContrato_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componValorQuitacaoContrato.Validate(cpoValorQuitacaoContrato.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// The background colour chosen by FillPre is passed into Fill, and FillPos closes the
        /// sequence.
        /// </summary>
        public void dgParcelasAVencer_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            try
            {
                Color backgroundColor;

                componDgParcelasAVencer.FillPre(refreshing, out backgroundColor);
                componDgParcelasAVencer.Fill(refreshing, backgroundColor, ref hasModifiedRows);
                componDgParcelasAVencer.FillPos(refreshing);
            }
            catch (Exception E)
            {
                // Errors are shown here and not rethrown, so the framework code that invoked the
                // fill does not see them.
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise(@"BrabevexCl", (long)BrabevexExceptionCl.UnknowException, E.Message, E);
                }
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// hasAppCols is passed by reference through MountColumns, so whatever that step sets
        /// reaches the caller.
        /// </summary>
        public void dgParcelasAVencer_MountColumns(ref bool hasAppCols)
        {
            try
            {
                componDgParcelasAVencer.MountColumnsPre();
                componDgParcelasAVencer.MountColumns(ref hasAppCols);
                componDgParcelasAVencer.MountColumnsPos();
            }
            catch (Exception E)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise(@"BrabevexCl", (long)BrabevexExceptionCl.UnknowException, E.Message, E);
                }
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// Returns the built ListViewItem, or null when any step throws, after the error has been
        /// shown.
        /// </summary>
        public ListViewItem dgParcelasAVencer_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            ListViewItem returnValue = null;

            try
            {
                TELOSOBJECT_EVENT_TYPE eventType;
                BrabevexHashTable nodes;
                // MountRowPre produces the event type and node table that MountRow needs, and
                // MountRowPos receives the finished item.
                componDgParcelasAVencer.MountRowPre(objRow, out eventType, out nodes, ref modified);
                returnValue = componDgParcelasAVencer.MountRow(objRow, eventType, nodes, rowIndex);
                componDgParcelasAVencer.MountRowPos(returnValue);
            }
            catch (Exception E)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise(@"BrabevexCl", (long)BrabevexExceptionCl.UnknowException, E.Message, E);
                }
                Thread.Presentation.ShowException();
            }
            return returnValue;
        }
        /// <summary>
        /// Registered as the framework form's FillHandler. It runs the object fill in Pre, main and
        /// Pos order and reports any failure instead of propagating it.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {
                componBrabevexFrm.FillObjectPre(refreshing);
                componBrabevexFrm.FillObject(refreshing);
                componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (Exception E)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise(@"BrabevexCl", (long)BrabevexExceptionCl.UnknowException, E.Message, E);
                }
                Thread.Presentation.ShowException();
            }
        }

        #region EfetuarAntecipacao | Efetua a antecipação de parcelas

        /// <summary>
        /// This sends the early payment for the parcel range to the server operation. The
        /// dictionary keys must match the operation's parameter names exactly. The returned value
        /// is converted to text.
        /// </summary>
        private string EfetuarAntecipacao(int idProposta, int idGrupo, short parcelaInicial, short parcelaFinal, DateTime dataVencimento, DateTime dataNegociacao)
		{
			// The table's capacity matches the six parameters added below.
			BrabevexHashTable localVarParameter = new BrabevexHashTable(6);
			localVarParameter[@"idProposta"] = idProposta;
			localVarParameter[@"dataNegociacao"] = dataNegociacao;
			localVarParameter[@"dataVencimento"] = dataVencimento;
			localVarParameter[@"idGrupo"] = idGrupo;
			localVarParameter[@"parcelaInicial"] = parcelaInicial;
			localVarParameter[@"parcelaFinal"] = parcelaFinal;

			// MountParametersSet turns the name-value table into the DataSet that ProcessOperation
			// takes as its request.
			DataSet accessBusinessData = this.FormCompon.Thread.RMDataBroker.MountParametersSet(localVarParameter);
			
            // ProcessOperation runs the server call. If it throws, the disposals below are skipped
            // and the exception reaches the print handler.
            DataSet requestedBusinessData = this.FormCompon.ProcessOperation(@"EfetuarAntecipacao2788", accessBusinessData);
            
            // Convert.ToString returns an empty string for a null value, so the result is never
            // null.
            string returnValueAsString = Convert.ToString(this.FormCompon.Thread.RMDataBroker.GetReturnedValue(requestedBusinessData));
            
            localVarParameter.Dispose();
            localVarParameter = null;
            accessBusinessData.Dispose();
            accessBusinessData = null;
            
            return returnValueAsString;
		}

        #endregion
        #region InferirGrupo | Infere o grupo a partir da proposta

        /// <summary>
        /// This asks the server for the receiving group linked to the proposal. An empty result
        /// means no group could be inferred.
        /// </summary>
        private string InferirGrupo(int idProposta)
		{
			// The single parameter key must match the name the server operation expects.
			BrabevexHashTable localVarParameter = new BrabevexHashTable(1);
			localVarParameter[@"idProposta"] = idProposta;

			DataSet accessBusinessData = this.FormCompon.Thread.RMDataBroker.MountParametersSet(localVarParameter);
			
            // The operation is addressed by this exact string, including its numeric suffix.
            DataSet requestedBusinessData = this.FormCompon.ProcessOperation(@"InferirGrupo2600", accessBusinessData);
            
            // A missing return value becomes String.Empty here, and InferirGrupo treats that as no
            // group found.
            string returnValueAsString = Convert.ToString(this.FormCompon.Thread.RMDataBroker.GetReturnedValue(requestedBusinessData));
            
            localVarParameter.Dispose();
            localVarParameter = null;
            accessBusinessData.Dispose();
            accessBusinessData = null;
            
            return returnValueAsString;
		}

        #endregion        
        #region ObterParcelasAntecipaveis | Com base no grupo, data de vencimento e de negociação, retorna as parcelas a vencer do grupo.

        /// <summary>
        /// This returns the XML list of unpaid parcels for the group, priced for the new due date
        /// as of the negotiation date.
        /// </summary>
        private string ObterParcelasAntecipaveis(int idGrupo, DateTime novaDataVencimento, DateTime dataNegociacao)
		{
			BrabevexHashTable localVarParameter = new BrabevexHashTable(3);
			localVarParameter[@"dataNegociacao"] = dataNegociacao;
			localVarParameter[@"idGrupo"] = idGrupo;
			localVarParameter[@"novaDataVencimento"] = novaDataVencimento;

			DataSet accessBusinessData = this.FormCompon.Thread.RMDataBroker.MountParametersSet(localVarParameter);

            // The XML text returned here is not parsed in this method. PopularGridParcelas
            // converts it into a DataSet.
            DataSet requestedBusinessData = this.FormCompon.ProcessOperation(@"ObterParcelasAntecipaveis3047", accessBusinessData);
            
            string returnValueAsString = Convert.ToString(this.FormCompon.Thread.RMDataBroker.GetReturnedValue(requestedBusinessData));
            
            localVarParameter.Dispose();
            localVarParameter = null;
            accessBusinessData.Dispose();
            accessBusinessData = null;
            
            return returnValueAsString;
		}

        #endregion

        #region Layout

        /// <summary>
        /// Called once from Prepare. It aligns the percentage boxes, repurposes the links and
        /// builds the empty grid columns, in that order.
        /// </summary>
        private void AjustarLayout()
        {
            RealinharCampos();
            ModificarLinks();
            PrepararGridParcelas();
        }

        //
        // Alinha os campos de economia % das quitações
        //
        private void RealinharCampos()
        {
            // The percentage boxes are aligned with the value boxes above them. BringToFront keeps
            // them on top where the designer layout overlaps them with their labels.
            cpoPercEconomiaQuitacaoContrato.Left = cpoValorQuitacaoContrato.Left;
            // The width is copied as well as the position, so the percentage box lines up on both
            // edges with the value box above it.
            cpoPercEconomiaQuitacaoContrato.Width = cpoValorQuitacaoContrato.Width;
            cpoPercEconomiaAntecipacao.Left = cpoValorQuitacaoAntecipacao.Left;
            cpoPercEconomiaAntecipacao.Width = cpoValorQuitacaoAntecipacao.Width;
            cpoPercEconomiaQuitacaoContrato.BringToFront();
            cpoPercEconomiaAntecipacao.BringToFront();
            // The due-date box is brought forward because the negotiation-date label sits beside
            // it in the same row.
            cpoDataVencimento.BringToFront();
        }

        private void ModificarLinks()
        {
            // The print link is reused as the action that processes the early payment.
            btnBrabevexPrint.Text = @"Processar";
            // Saving report output does not apply to this screen, so the link is both hidden and
            // disabled.
            btnBrabevexRptSave.Visible = false;
            btnBrabevexRptSave.Enabled = false;
        }

        #endregion

        #region Tela Load

        //
        // Aciona a operação para efetuar a antecipação 
        // e exibe mensagem informando que a operação foi efetuada com sucesso
        //
        private void EfetuarAntecipacao()
        {
            // The proposal and group ids, both dates and the ticked range are gathered before any
            // server call, so the check below sees all of them together.
            int idProposta = Utilidades.ObterValorCampoInteiro(componPropostaContratada);
            int idGrupo = Utilidades.ObterValorCampoInteiro(componGrupo);
            DateTime dataVencimento = Utilidades.ObterValorCampoData(componDataVencimento);
            DateTime dataNegociacao = Utilidades.ObterValorCampoData(componDataNegociacao);
            short parcelaInicial;
            short parcelaFinal;

            // The range is read from the grid at click time. Because the ticks are kept
            // contiguous, only the two ends are sent to the server.
            ObterIntervaloParcelasSelecionado(out parcelaInicial, out parcelaFinal);
            // Every input must be set before the operation is sent. Ids and parcel bounds must be
            // positive, and both dates must differ from DateTime.MinValue, which is what the
            // helpers return for an empty field.
            if (idProposta > 0 && idGrupo > 0 && parcelaInicial > 0 && parcelaFinal > 0 && dataVencimento > DateTime.MinValue && dataNegociacao > DateTime.MinValue)
            {
                // The text returned by the server is not used. Success is judged only by the call
                // not throwing.
                EfetuarAntecipacao(idProposta, idGrupo, parcelaInicial, parcelaFinal, dataVencimento, dataNegociacao);
                // The screen is cleared only after the operation returns without throwing. A
                // failed request leaves the user's inputs in place for another attempt.
                LimparTela();
            }
            else
            {
                // The raised exception gives Thread.Exception a non-zero Number. The print handler
                // therefore shows this message instead of replacing it with the generic
                // unknown-exception one.
                Thread.Exception.Raise(@"BrabevexCl", (long)BrabevexAssistCl.ActionsNotFulfilled);
                // Throwing makes the print handler skip its success message. The exception text is
                // the framework's full description of the error just raised.
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        //
        // Obtém a primeira e a última parcela marcadas
        // no grid de parcelas a vencer
        //
        private void ObterIntervaloParcelasSelecionado(out short ini, out short fim)
        {
            // Zero in both outputs means nothing is checked. Callers treat a zero as a missing
            // selection, so a parcel numbered 0 could never start a range.
            ini = 0;
            fim = 0;
            foreach (ListViewItem item in dgParcelasAVencer.Items)
            {
                if (item.Checked)
                {
                    DataRow row = (DataRow)item.Tag;
                    // The item's Tag must be the DataRow bound to it, and the row must have a
                    // "Parcela" column. The value is cast to short below, so parcel numbers must
                    // fit in a short.
                    int parcela = UtilidadesGn.LerInt(row, "Parcela");
                    // The first checked item in grid order fixes the start of the range. Later
                    // items only move the end forward if their number is larger. With rows 4, 5
                    // and 6 checked, this gives ini = 4 and fim = 6.
                    if (ini == 0)
                    {
                        ini = (short)parcela;
                        fim = (short)parcela;
                    }
                    else if (parcela > fim)
                    {
                        fim = (short)parcela;
                    }
                }
            }
        }

        //
        // Limpa todos os controles, chamando a rotina de limpeza do form
        //
        private void LimparTela()
        {            
            // This invokes the framework's clear routine, the same one bound to the Limpar link,
            // so every bound component and its state is reset together.
            FormCompon.ClearComponsHandler.Invoke(null, null);
        }

        #endregion

        #region Eventos da controles de entrada do formulário

        //
        // Usa a grupo associado ao contrato para inferir o grupo a ser utilizado
        //
        private void InferirGrupo()
        {
            int idProposta = Utilidades.ObterValorCampoInteiro(componPropostaContratada);
            // A group is inferred only for a positive proposal id. An empty or unparsable proposal
            // leaves the current group and grid as they are.
            if (idProposta > 0)
            {
                // This calls the server lookup overload. The group comes back as text and is
                // validated like typed input.
                string novoGrupo = InferirGrupo(idProposta);
                // When the service returns no group, the field keeps its previous value and the
                // grid is not reloaded.
                if (novoGrupo != null && novoGrupo != String.Empty)
                {
                    // The group is set through Validate so its description and value stay
                    // consistent with manual entry. The grid is then reloaded explicitly, because
                    // setting the value from code does not pass through cpoGrupo_Validating.
                    componGrupo.Validate(novoGrupo);
                    this.PopularGridParcelas();
                }
            }
        }

        //
        // Prepara os titulos e formatação das colunas do grid de parcelas a antecipar
        //
        private void PrepararGridParcelas()
        {
            // Clear removes both columns and items. Adding the checkbox column first keeps the
            // data columns at the indexes used by PopularGridParcelas.
            dgParcelasAVencer.Clear();
            dgParcelasAVencer.Columns.Add("", 20);
            // Widths are in pixels. Every titled column is right-aligned except Aviso, which is
            // left-aligned.
            dgParcelasAVencer.Columns.Add("Parcela", 80, HorizontalAlignment.Right);
            dgParcelasAVencer.Columns.Add("Vencimento", 100, HorizontalAlignment.Right);
            dgParcelasAVencer.Columns.Add("Valor Presente", 120, HorizontalAlignment.Right);
            dgParcelasAVencer.Columns.Add("Valor com Desconto", 120, HorizontalAlignment.Right);
            dgParcelasAVencer.Columns.Add("Aviso", 200, HorizontalAlignment.Left);
            //
            dgParcelasAVencer.CheckBoxes = true;
        }

        //
        // Carrega e exibe as parcelas a vencer, para serem antecipadas, no grid
        //
        private void PopularGridParcelas()
        {
            // The grid is emptied first, so incomplete inputs leave an empty list and zeroed
            // totals instead of rows from an older selection.
            LimparGrid();
            AtualizarValoresContrato();
            AtualizarValoresAntecipacao();
            int idGrupo = Utilidades.ObterValorCampoInteiro(componGrupo);
            DateTime dataVencimento = Utilidades.ObterValorCampoData(componDataVencimento);
            DateTime dataNegociacao = Utilidades.ObterValorCampoData(componDataNegociacao);
            // Only the group and new due date are required here. The negotiation date is not
            // checked, and it defaults to today through cpoDataNegociacao_GetDValue.
            if (idGrupo > 0 && dataVencimento > DateTime.MinValue)
            {
                // The server is queried at this point. Any exception propagates to the Validating
                // handler that started the reload, which shows it and clears that field.
                string parcelasAVencer = ObterParcelasAntecipaveis(idGrupo, dataVencimento, dataNegociacao);
                // The service returns the parcels as XML text, and the first table of the
                // resulting DataSet is expected to hold them.
                DataSet dataSet = UtilidadesGn.XMLParaDataSet(parcelasAVencer);
                // Tables[0] must exist, and its rows must carry the Parcela column and both value
                // columns that the range and totals code read.
                PopularGridParcelas(dataSet.Tables[0]);
            }
        }

        //
        // Remove todos os itens do grid de parcelas a vencer
        //
        private void LimparGrid()
        {
            // Only the items are removed. The columns added by PrepararGridParcelas stay in place.
            dgParcelasAVencer.Items.Clear();
        }

        //
        // Popula os dados no grid de parcelas a vencer, formata os valores no padrão e alterna a cor das linhas
        //
        private void PopularGridParcelas(DataTable tab)
        {
            // The helper receives the grid and the table's rows. Later code expects each resulting
            // item's Tag to be its DataRow.
            ManipuladorListView manipulador = new ManipuladorListView(dgParcelasAVencer, tab.Rows);
            // These indexes match the column order set in PrepararGridParcelas. Column 0 is the
            // checkbox column, 2 is Vencimento, 3 is Valor Presente and 4 is Valor com Desconto.
            // Reordering those columns requires changing these numbers.
            manipulador.RegistrarFormatadorData(2);
            manipulador.RegistrarFormatadorMoeda(3);
            manipulador.RegistrarFormatadorMoeda(4);
            // The formatters are registered first, so they are in place when the rows are bound.
            manipulador.AssociarDados();
            manipulador.AlternarCorLinhas();
            // Contract totals are computed from all listed rows and antecipation totals only from
            // checked rows. Both are refreshed so neither keeps figures from the previous list.
            AtualizarValoresContrato();
            AtualizarValoresAntecipacao();
        }

        //
        // Calcula e atualiza o saldo devedor, a quitação, a economia e a economia em percentual 
        // de quitação total do contrato, a partir da lista de parcelas a vencer.
        //
        private void AtualizarValoresContrato()
        {
            // Sums are kept at full precision and rounded only when shown. Rounding each parcel
            // first could make the displayed economy differ from saldo minus quitacao by a cent.
            decimal saldoDevedor = Totalizar(dgParcelasAVencer.Items, COLUNA_VALOR_PRESENTE_PARCELA);
            decimal valorQuitacao = Totalizar(dgParcelasAVencer.Items, COLUNA_VALOR_ANTECIPACAO_PARCELA);
            // Economia becomes negative if the discounted sum exceeds the present-value sum, and
            // the percentage then shows a negative value too.
            decimal economia = saldoDevedor - valorQuitacao;
            // This guards against division by zero when no parcels are listed. Example: saldo
            // 1000.00 and quitacao 950.00 give economia 50.00 and a ratio of 0.05, displayed as
            // 5.00.
            decimal percentualEconomia = saldoDevedor > 0 ? economia / saldoDevedor : 0;

            // Each rounded value is written through Validate, which sets the disabled box from
            // code.
            componSaldoDevedorContrato.Validate(Decimal.Round(saldoDevedor, 2));
            componValorQuitacaoContrato.Validate(Decimal.Round(valorQuitacao, 2));
            componEconomiaQuitacaoContrato.Validate(Decimal.Round(economia, 2));
            componPercEconomiaQuitacaoContrato.Validate(Decimal.Round(100 * percentualEconomia, 2));
        }

        //
        // Ao marcar todos os itens da lista, reflete este estado na lista
        //
        private void cpoMarcarTodas_CheckedChanged(object sender, EventArgs e)
        {
            // Each assignment raises ItemChecked. The range fix and the totals therefore run once
            // per row, and with N rows the antecipation totals are recomputed N times.
            foreach (ListViewItem item in dgParcelasAVencer.Items)
            {
                // Ticking or unticking in list order keeps the ticks contiguous at every step, so
                // the range fix changes nothing. Unticking all ends with every antecipation total
                // at 0.
                item.Checked = cpoMarcarTodas.Checked;
            }
        }

        //
        // Ao alteras os itens marcados faz as devidas alterações de marcação dentro do intervalo marcado e 
        // refaz cálculo dos valores de antecipação
        //
        private void dgParcelasAVencer_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Setting item.Checked inside MarcarTudoEntrePrimeiroUltimo raises ItemChecked again
            // for every item it changes. This flag keeps those nested events from running the
            // range logic again. It is restored before the totals are recalculated, so they run
            // once per user click.
            if (checkedChangedHabilitado)
            {
                checkedChangedHabilitado = false;
                // This keeps the checked items contiguous. With parcels 3 and 7 ticked, parcels 4,
                // 5 and 6 get ticked too. With 3 to 7 ticked, unticking 5 ticks it again, so the
                // range can only shrink from its ends.
                MarcarTudoEntrePrimeiroUltimo();
                checkedChangedHabilitado = true;
                // This runs after the range fix, so the totals reflect the final contiguous
                // selection and not the single item the user clicked.
                AtualizarValoresAntecipacao();
            }
        }

        //
        // Deixa todos os itens compreendidos entre o primeiro item marcado e o ultimo marcado, 
        // no mesmo estado - marcados ou não
        //
        private void MarcarTudoEntrePrimeiroUltimo()
        {
            // Items are walked in display order, not by parcel number. The contiguous-range rule
            // therefore assumes the grid lists parcels in sequence. Sorting is disabled on the
            // grid component.
            ListViewItem primeiroItemSelecionado = null;
            ListViewItem ultimoItemSelecionado = null;
            foreach (ListViewItem item in dgParcelasAVencer.Items)
            {
                if (item.Checked)
                {
                    if (primeiroItemSelecionado == null)
                    {
                        primeiroItemSelecionado = item;
                        ultimoItemSelecionado = item;
                    }
                    else
                    {
                        ultimoItemSelecionado = item;
                    }
                }
            }
            // With no ticked item, both references stay null and no check changes.
            if (primeiroItemSelecionado != null)
            {
                // When only one item is checked there is no gap to fill, and nothing changes.
                if (ultimoItemSelecionado != primeiroItemSelecionado)
                {
                    // Rows before the first checked item are already unchecked by definition, and
                    // the loop stops at the last one. So only rows between the two ends change,
                    // and they change only toward checked.
                    bool estaDentroIntervalo = false;
                    foreach (ListViewItem item in dgParcelasAVencer.Items)
                    {
                        if (item == primeiroItemSelecionado)
                        {
                            estaDentroIntervalo = true;
                        }
                        // The comparison avoids assigning an unchanged value, so no ItemChecked
                        // event is raised for rows already in the right state.
                        if (item.Checked != estaDentroIntervalo)
                        {
                            item.Checked = estaDentroIntervalo;
                        }
                        if (item == ultimoItemSelecionado)
                        {
                            estaDentroIntervalo = false;
                            break;
                        }
                    }
                }
            }
        }

        //
        // Calcula e atualiza o saldo devedor, a quitação, a economia e a economia em percentual 
        // de quitação das parcelas a antecipar, a partir da lista de parcelas a vencer selecionadas.
        //
        private void AtualizarValoresAntecipacao()
        {
            // This uses only the checked items. With nothing ticked, all four fields show 0.
            decimal saldoDevedor = Totalizar(dgParcelasAVencer.CheckedItems, COLUNA_VALOR_PRESENTE_PARCELA);
            decimal valorQuitacao = Totalizar(dgParcelasAVencer.CheckedItems, COLUNA_VALOR_ANTECIPACAO_PARCELA);
            decimal economia = saldoDevedor - valorQuitacao;
            // A zero saldo, as with an empty selection, yields 0% instead of dividing by zero.
            decimal percentualEconomia = saldoDevedor > 0 ? economia / saldoDevedor : 0;

            componSaldoDevedorAntecipado.Validate(Decimal.Round(saldoDevedor, 2));
            componValorQuitacaoAntecipacao.Validate(Decimal.Round(valorQuitacao, 2));
            componEconomiaAntecipacao.Validate(Decimal.Round(economia, 2));
            // The ratio is scaled to a percentage before rounding to two places, so 0.123456 is
            // displayed as 12.35.
            componPercEconomiaAntecipacao.Validate(Decimal.Round(100 * percentualEconomia, 2));
        }

        //
        // Totaliza o campo informado na lista de itens informada 
        // através da soma dos valores da coluna na linha de dados associada a cada item da lista.
        //
        private decimal Totalizar(System.Collections.IEnumerable listViewItems, string dataColumnName)
        {
            // An empty list yields 0. Each item's Tag must be its DataRow, or the cast throws.
            decimal soma = 0;
            foreach (ListViewItem item in listViewItems)
            {
                DataRow row = (DataRow)item.Tag;
                // LerDecimal reads the named column from the row. The running sum is left
                // unrounded until the totals methods round it for display.
                decimal valor = UtilidadesGn.LerDecimal(row, dataColumnName);
                soma += valor;
            }
            // For example, present values of 100.004 and 200.004 sum to 300.008 here, and the
            // caller later displays 300.01.
            return soma;
        }

        #endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			ResourceManager resources = new System.Resources.ResourceManager(typeof(RptAnteciparParcelasCarteira));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.cpoGrupo1 = new System.Windows.Forms.GroupBox();
			this.cpoPainel1 = new System.Windows.Forms.Panel();
            this.lblPropostaContratada = new System.Windows.Forms.Label();
            this.cpoPropostaContratada = new System.Windows.Forms.TextBox();
            this.btnPropostaContratada = new System.Windows.Forms.Button();
            this.lblPropostaContratadaPF = new System.Windows.Forms.Label();
			this.lblGrupo = new System.Windows.Forms.Label();
            this.cpoGrupo = new System.Windows.Forms.TextBox();
			this.btnGrupo = new System.Windows.Forms.Button();
			this.lblGrupoPF = new System.Windows.Forms.Label();
			this.lblDataVencimento = new System.Windows.Forms.Label();
            this.cpoDataVencimento = new System.Windows.Forms.TextBox();
			this.lblDataNegociacao = new System.Windows.Forms.Label();
            this.cpoDataNegociacao = new System.Windows.Forms.TextBox();
			this.cpoGrupoQuitacaoTotal = new System.Windows.Forms.GroupBox();
			this.cpoPainelQuitacaoTotalContrato = new System.Windows.Forms.Panel();
			this.lblSaldoDevedorContrato = new System.Windows.Forms.Label();
            this.cpoSaldoDevedorContrato = new System.Windows.Forms.TextBox();
			this.lblValorQuitacaoContrato = new System.Windows.Forms.Label();
            this.cpoValorQuitacaoContrato = new System.Windows.Forms.TextBox();
			this.lblEconomiaQuitacaoContrato = new System.Windows.Forms.Label();
            this.cpoEconomiaQuitacaoContrato = new System.Windows.Forms.TextBox();
			this.lblPercEconomiaQuitacaoContrato = new System.Windows.Forms.Label();
            this.cpoPercEconomiaQuitacaoContrato = new System.Windows.Forms.TextBox();
			this.cpoGrupoQuitacaoAntecipacao = new System.Windows.Forms.GroupBox();
			this.cpoPainelQuitacaoAntecipacao = new System.Windows.Forms.Panel();
			this.lblSaldoDevedorAntecipado = new System.Windows.Forms.Label();
            this.cpoSaldoDevedorAntecipado = new System.Windows.Forms.TextBox();
			this.lblValorQuitacaoAntecipacao = new System.Windows.Forms.Label();
            this.cpoValorQuitacaoAntecipacao = new System.Windows.Forms.TextBox();
			this.lblEconomiaAntecipacao = new System.Windows.Forms.Label();
            this.cpoEconomiaAntecipacao = new System.Windows.Forms.TextBox();
			this.lblPercEconomiaAntecipacao = new System.Windows.Forms.Label();
            this.cpoPercEconomiaAntecipacao = new System.Windows.Forms.TextBox();
			this.lblParcelasAVencer = new System.Windows.Forms.LinkLabel();
            this.dgParcelasAVencer = new System.Windows.Forms.ListView();
			this.cpoMarcarTodas = new System.Windows.Forms.CheckBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Controls.Add(this.cpoGrupo1);
			this.cpoBrabevexRoot.Controls.Add(this.cpoGrupoQuitacaoTotal);
			this.cpoBrabevexRoot.Controls.Add(this.cpoGrupoQuitacaoAntecipacao);
			this.cpoBrabevexRoot.Controls.Add(this.lblParcelasAVencer);
			this.cpoBrabevexRoot.Controls.Add(this.dgParcelasAVencer);
			this.cpoBrabevexRoot.Controls.Add(this.cpoMarcarTodas);
            this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
            this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 492);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			// 
			// cpoGrupo1
			// 
			this.cpoGrupo1.Controls.Add(this.cpoPainel1);
            this.cpoGrupo1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoGrupo1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
            this.cpoGrupo1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoGrupo1.Location = new System.Drawing.Point(10, 10);
			this.cpoGrupo1.Name = "cpoGrupo1";
			this.cpoGrupo1.Size = new System.Drawing.Size(773, 103);
			this.cpoGrupo1.TabIndex = 2;
			this.cpoGrupo1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cpoGrupo1.TabStop = false;
			// 
            // cpoPainel1
            // 
            this.cpoPainel1.Controls.Add(this.lblPropostaContratada);
            this.cpoPainel1.Controls.Add(this.cpoPropostaContratada);
            this.cpoPainel1.Controls.Add(this.btnPropostaContratada);
            this.cpoPainel1.Controls.Add(this.lblPropostaContratadaPF);
			this.cpoPainel1.Controls.Add(this.lblGrupo);
            this.cpoPainel1.Controls.Add(this.cpoGrupo);
			this.cpoPainel1.Controls.Add(this.btnGrupo);
			this.cpoPainel1.Controls.Add(this.lblGrupoPF);
			this.cpoPainel1.Controls.Add(this.lblDataVencimento);
            this.cpoPainel1.Controls.Add(this.cpoDataVencimento);
			this.cpoPainel1.Controls.Add(this.lblDataNegociacao);
            this.cpoPainel1.Controls.Add(this.cpoDataNegociacao);
            this.cpoPainel1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoPainel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
            this.cpoPainel1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoPainel1.Location = new System.Drawing.Point(10, 10);
			this.cpoPainel1.Name = "cpoPainel1";
			this.cpoPainel1.Size = new System.Drawing.Size(753, 83);
			this.cpoPainel1.TabIndex = 3;
			this.cpoPainel1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoPainel1.TabStop = false;
			// 
            // lblPropostaContratada
            // 
            this.lblPropostaContratada.Text = "Proposta Contratada";
            this.lblPropostaContratada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPropostaContratada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblPropostaContratada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblPropostaContratada.Location = new System.Drawing.Point(0, 10);
            this.lblPropostaContratada.Name = "lblPropostaContratada";
            this.lblPropostaContratada.Size = new System.Drawing.Size(131, 17);
            this.lblPropostaContratada.TabIndex = 4;
            this.lblPropostaContratada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPropostaContratada.TabStop = false;
            // 
            // cpoPropostaContratada
            // 
            this.cpoPropostaContratada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoPropostaContratada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoPropostaContratada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoPropostaContratada.Location = new System.Drawing.Point(138, 10);
            this.cpoPropostaContratada.Name = "cpoPropostaContratada";
            this.cpoPropostaContratada.Size = new System.Drawing.Size(83, 21);
            this.cpoPropostaContratada.TabIndex = 5;
            this.cpoPropostaContratada.MaxLength = 20;
            this.cpoPropostaContratada.Multiline = false;
            this.cpoPropostaContratada.WordWrap = false;
            this.cpoPropostaContratada.TextAlign = HorizontalAlignment.Left;
            brabevexTip.SetToolTip(this.cpoPropostaContratada, "Proposta Contratada");
            this.cpoPropostaContratada.TabStop = true;
            // 
            // btnPropostaContratada
            // 
            this.btnPropostaContratada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnPropostaContratada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnPropostaContratada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnPropostaContratada.Location = new System.Drawing.Point(221, 10);
            this.btnPropostaContratada.Name = "btnPropostaContratada";
            this.btnPropostaContratada.Size = new System.Drawing.Size(21, 21);
            this.btnPropostaContratada.TabIndex = 6;
            this.btnPropostaContratada.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnPropostaContratada.ImageList = Thread.Presentation.ImageList;
            this.btnPropostaContratada.ImageIndex = 12;
            this.btnPropostaContratada.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnPropostaContratada.BackColor = System.Drawing.Color.Transparent;
            this.btnPropostaContratada.TabStop = false;
            this.btnPropostaContratada.Tag = "PropostaContratada";
            // 
            // lblPropostaContratadaPF
            // 
            this.lblPropostaContratadaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPropostaContratadaPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblPropostaContratadaPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
            this.lblPropostaContratadaPF.Location = new System.Drawing.Point(242, 10);
            this.lblPropostaContratadaPF.Name = "lblPropostaContratadaPF";
            this.lblPropostaContratadaPF.Size = new System.Drawing.Size(220, 21);
            this.lblPropostaContratadaPF.TabIndex = 7;
            this.lblPropostaContratadaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPropostaContratadaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPropostaContratadaPF.TabStop = false;
            // 
			// lblGrupo
			// 
			this.lblGrupo.Text = "Grupo de Recebimento";
            this.lblGrupo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblGrupo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblGrupo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblGrupo.Location = new System.Drawing.Point(0, 36);
			this.lblGrupo.Name = "lblGrupo";
			this.lblGrupo.Size = new System.Drawing.Size(131, 17);
			this.lblGrupo.TabIndex = 8;
			this.lblGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblGrupo.TabStop = false;
			// 
            // cpoGrupo
            // 
            this.cpoGrupo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoGrupo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoGrupo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoGrupo.Location = new System.Drawing.Point(138, 36);
            this.cpoGrupo.Name = "cpoGrupo";
            this.cpoGrupo.Size = new System.Drawing.Size(83, 21);
            this.cpoGrupo.TabIndex = 9;
            this.cpoGrupo.MaxLength = 28;
            this.cpoGrupo.Multiline = false;
            this.cpoGrupo.WordWrap = false;
            this.cpoGrupo.TextAlign = HorizontalAlignment.Left;
            brabevexTip.SetToolTip(this.cpoGrupo, "Grupo de Recebimento");
            this.cpoGrupo.TabStop = true;
            // 
			// btnGrupo
			// 
            this.btnGrupo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnGrupo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnGrupo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnGrupo.Location = new System.Drawing.Point(221, 36);
			this.btnGrupo.Name = "btnGrupo";
			this.btnGrupo.Size = new System.Drawing.Size(21, 21);
			this.btnGrupo.TabIndex = 10;
			this.btnGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnGrupo.ImageList = Thread.Presentation.ImageList;
            this.btnGrupo.ImageIndex = 12;
			this.btnGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnGrupo.BackColor = System.Drawing.Color.Transparent;
			this.btnGrupo.TabStop = false;
			this.btnGrupo.Tag = "Grupo";
			// 
			// lblGrupoPF
			// 
			this.lblGrupoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblGrupoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblGrupoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblGrupoPF.Location = new System.Drawing.Point(242, 36);
			this.lblGrupoPF.Name = "lblGrupoPF";
			this.lblGrupoPF.Size = new System.Drawing.Size(511, 21);
			this.lblGrupoPF.TabIndex = 11;
			this.lblGrupoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblGrupoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblGrupoPF.TabStop = false;
			// 
			// lblDataVencimento
			// 
			this.lblDataVencimento.Text = "Data de Vencimento";
            this.lblDataVencimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDataVencimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblDataVencimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataVencimento.Location = new System.Drawing.Point(0, 62);
			this.lblDataVencimento.Name = "lblDataVencimento";
			this.lblDataVencimento.Size = new System.Drawing.Size(131, 17);
			this.lblDataVencimento.TabIndex = 12;
			this.lblDataVencimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataVencimento.TabStop = false;
			// 
            // cpoDataVencimento
            // 
            this.cpoDataVencimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoDataVencimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoDataVencimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoDataVencimento.Location = new System.Drawing.Point(138, 62);
            this.cpoDataVencimento.Name = "cpoDataVencimento";
            this.cpoDataVencimento.Size = new System.Drawing.Size(110, 21);
            this.cpoDataVencimento.TabIndex = 13;
            this.cpoDataVencimento.MaxLength = 10;
            this.cpoDataVencimento.Multiline = false;
            this.cpoDataVencimento.WordWrap = false;
            this.cpoDataVencimento.TextAlign = HorizontalAlignment.Left;
            brabevexTip.SetToolTip(this.cpoDataVencimento, "Data de Vencimento");
            this.cpoDataVencimento.TabStop = true;
            // 
			// lblDataNegociacao
			// 
			this.lblDataNegociacao.Text = "Data de Negociação";
            this.lblDataNegociacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDataNegociacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblDataNegociacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataNegociacao.Location = new System.Drawing.Point(255, 62);
			this.lblDataNegociacao.Name = "lblDataNegociacao";
			this.lblDataNegociacao.Size = new System.Drawing.Size(120, 17);
			this.lblDataNegociacao.TabIndex = 14;
			this.lblDataNegociacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataNegociacao.TabStop = false;
			// 
            // cpoDataNegociacao
            // 
            this.cpoDataNegociacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoDataNegociacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoDataNegociacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoDataNegociacao.Location = new System.Drawing.Point(382, 62);
            this.cpoDataNegociacao.Name = "cpoDataNegociacao";
            this.cpoDataNegociacao.Size = new System.Drawing.Size(110, 21);
            this.cpoDataNegociacao.TabIndex = 15;
            this.cpoDataNegociacao.MaxLength = 10;
            this.cpoDataNegociacao.Multiline = false;
            this.cpoDataNegociacao.WordWrap = false;
            this.cpoDataNegociacao.TextAlign = HorizontalAlignment.Left;
            brabevexTip.SetToolTip(this.cpoDataNegociacao, "Data de Negociação");
            this.cpoDataNegociacao.TabStop = true;
            // 
			// cpoGrupoQuitacaoTotal
			// 
			this.cpoGrupoQuitacaoTotal.Controls.Add(this.cpoPainelQuitacaoTotalContrato);
            this.cpoGrupoQuitacaoTotal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoGrupoQuitacaoTotal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
            this.cpoGrupoQuitacaoTotal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoGrupoQuitacaoTotal.Location = new System.Drawing.Point(10, 118);
			this.cpoGrupoQuitacaoTotal.Name = "cpoGrupoQuitacaoTotal";
			this.cpoGrupoQuitacaoTotal.Size = new System.Drawing.Size(381, 107);
			this.cpoGrupoQuitacaoTotal.TabIndex = 16;
			this.cpoGrupoQuitacaoTotal.Text = "Quitação Total do Contrato";
			this.cpoGrupoQuitacaoTotal.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cpoGrupoQuitacaoTotal.TabStop = false;
			// 
			// cpoPainelQuitacaoTotalContrato
			// 
			this.cpoPainelQuitacaoTotalContrato.Controls.Add(this.lblSaldoDevedorContrato);
			this.cpoPainelQuitacaoTotalContrato.Controls.Add(this.cpoSaldoDevedorContrato);
			this.cpoPainelQuitacaoTotalContrato.Controls.Add(this.lblValorQuitacaoContrato);
			this.cpoPainelQuitacaoTotalContrato.Controls.Add(this.cpoValorQuitacaoContrato);
			this.cpoPainelQuitacaoTotalContrato.Controls.Add(this.lblEconomiaQuitacaoContrato);
			this.cpoPainelQuitacaoTotalContrato.Controls.Add(this.cpoEconomiaQuitacaoContrato);
			this.cpoPainelQuitacaoTotalContrato.Controls.Add(this.lblPercEconomiaQuitacaoContrato);
			this.cpoPainelQuitacaoTotalContrato.Controls.Add(this.cpoPercEconomiaQuitacaoContrato);
            this.cpoPainelQuitacaoTotalContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoPainelQuitacaoTotalContrato.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
            this.cpoPainelQuitacaoTotalContrato.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoPainelQuitacaoTotalContrato.Location = new System.Drawing.Point(10, 20);
			this.cpoPainelQuitacaoTotalContrato.Name = "cpoPainelQuitacaoTotalContrato";
			this.cpoPainelQuitacaoTotalContrato.Size = new System.Drawing.Size(350, 77);
			this.cpoPainelQuitacaoTotalContrato.TabIndex = 17;
			this.cpoPainelQuitacaoTotalContrato.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoPainelQuitacaoTotalContrato.TabStop = false;
			// 
			// lblSaldoDevedorContrato
			// 
			this.lblSaldoDevedorContrato.Text = "Saldo Devedor";
            this.lblSaldoDevedorContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblSaldoDevedorContrato.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblSaldoDevedorContrato.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblSaldoDevedorContrato.Location = new System.Drawing.Point(0, 10);
			this.lblSaldoDevedorContrato.Name = "lblSaldoDevedorContrato";
			this.lblSaldoDevedorContrato.Size = new System.Drawing.Size(92, 17);
			this.lblSaldoDevedorContrato.TabIndex = 18;
			this.lblSaldoDevedorContrato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSaldoDevedorContrato.TabStop = false;
			// 
            // cpoSaldoDevedorContrato
            // 
            this.cpoSaldoDevedorContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoSaldoDevedorContrato.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoSaldoDevedorContrato.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoSaldoDevedorContrato.Location = new System.Drawing.Point(99, 10);
            this.cpoSaldoDevedorContrato.Name = "cpoSaldoDevedorContrato";
            this.cpoSaldoDevedorContrato.Size = new System.Drawing.Size(83, 21);
            this.cpoSaldoDevedorContrato.TabIndex = 19;
            this.cpoSaldoDevedorContrato.MaxLength = 13;
            this.cpoSaldoDevedorContrato.Multiline = false;
            this.cpoSaldoDevedorContrato.WordWrap = false;
            this.cpoSaldoDevedorContrato.TextAlign = HorizontalAlignment.Right;
            brabevexTip.SetToolTip(this.cpoSaldoDevedorContrato, "Saldo Devedor");
            this.cpoSaldoDevedorContrato.TabStop = true;
            // 
			// lblValorQuitacaoContrato
			// 
			this.lblValorQuitacaoContrato.Text = "Quitação";
            this.lblValorQuitacaoContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblValorQuitacaoContrato.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblValorQuitacaoContrato.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblValorQuitacaoContrato.Location = new System.Drawing.Point(189, 10);
			this.lblValorQuitacaoContrato.Name = "lblValorQuitacaoContrato";
			this.lblValorQuitacaoContrato.Size = new System.Drawing.Size(65, 17);
			this.lblValorQuitacaoContrato.TabIndex = 20;
			this.lblValorQuitacaoContrato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorQuitacaoContrato.TabStop = false;
			// 
            // cpoValorQuitacaoContrato
            // 
            this.cpoValorQuitacaoContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoValorQuitacaoContrato.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoValorQuitacaoContrato.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoValorQuitacaoContrato.Location = new System.Drawing.Point(261, 10);
            this.cpoValorQuitacaoContrato.Name = "cpoValorQuitacaoContrato";
            this.cpoValorQuitacaoContrato.Size = new System.Drawing.Size(83, 21);
            this.cpoValorQuitacaoContrato.TabIndex = 21;
            this.cpoValorQuitacaoContrato.MaxLength = 13;
            this.cpoValorQuitacaoContrato.Multiline = false;
            this.cpoValorQuitacaoContrato.WordWrap = false;
            this.cpoValorQuitacaoContrato.TextAlign = HorizontalAlignment.Right;
            brabevexTip.SetToolTip(this.cpoValorQuitacaoContrato, "Quitação");
            this.cpoValorQuitacaoContrato.TabStop = true;
            // 
			// lblEconomiaQuitacaoContrato
			// 
			this.lblEconomiaQuitacaoContrato.Text = "Economia";
            this.lblEconomiaQuitacaoContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEconomiaQuitacaoContrato.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblEconomiaQuitacaoContrato.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblEconomiaQuitacaoContrato.Location = new System.Drawing.Point(0, 36);
			this.lblEconomiaQuitacaoContrato.Name = "lblEconomiaQuitacaoContrato";
			this.lblEconomiaQuitacaoContrato.Size = new System.Drawing.Size(92, 17);
			this.lblEconomiaQuitacaoContrato.TabIndex = 22;
			this.lblEconomiaQuitacaoContrato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEconomiaQuitacaoContrato.TabStop = false;
			// 
            // cpoEconomiaQuitacaoContrato
            // 
            this.cpoEconomiaQuitacaoContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoEconomiaQuitacaoContrato.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoEconomiaQuitacaoContrato.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoEconomiaQuitacaoContrato.Location = new System.Drawing.Point(99, 36);
            this.cpoEconomiaQuitacaoContrato.Name = "cpoEconomiaQuitacaoContrato";
            this.cpoEconomiaQuitacaoContrato.Size = new System.Drawing.Size(83, 21);
            this.cpoEconomiaQuitacaoContrato.TabIndex = 23;
            this.cpoEconomiaQuitacaoContrato.MaxLength = 13;
            this.cpoEconomiaQuitacaoContrato.Multiline = false;
            this.cpoEconomiaQuitacaoContrato.WordWrap = false;
            this.cpoEconomiaQuitacaoContrato.TextAlign = HorizontalAlignment.Right;
            brabevexTip.SetToolTip(this.cpoEconomiaQuitacaoContrato, "Economia");
            this.cpoEconomiaQuitacaoContrato.TabStop = true;
            // 
			// lblPercEconomiaQuitacaoContrato
			// 
			this.lblPercEconomiaQuitacaoContrato.Text = "Economia %";
            this.lblPercEconomiaQuitacaoContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPercEconomiaQuitacaoContrato.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblPercEconomiaQuitacaoContrato.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblPercEconomiaQuitacaoContrato.Location = new System.Drawing.Point(189, 36);
			this.lblPercEconomiaQuitacaoContrato.Name = "lblPercEconomiaQuitacaoContrato";
			this.lblPercEconomiaQuitacaoContrato.Size = new System.Drawing.Size(78, 17);
			this.lblPercEconomiaQuitacaoContrato.TabIndex = 24;
			this.lblPercEconomiaQuitacaoContrato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPercEconomiaQuitacaoContrato.TabStop = false;
			// 
            // cpoPercEconomiaQuitacaoContrato
            // 
            this.cpoPercEconomiaQuitacaoContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoPercEconomiaQuitacaoContrato.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoPercEconomiaQuitacaoContrato.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoPercEconomiaQuitacaoContrato.Location = new System.Drawing.Point(274, 36);
            this.cpoPercEconomiaQuitacaoContrato.Name = "cpoPercEconomiaQuitacaoContrato";
            this.cpoPercEconomiaQuitacaoContrato.Size = new System.Drawing.Size(76, 21);
            this.cpoPercEconomiaQuitacaoContrato.TabIndex = 25;
            this.cpoPercEconomiaQuitacaoContrato.MaxLength = 11;
            this.cpoPercEconomiaQuitacaoContrato.Multiline = false;
            this.cpoPercEconomiaQuitacaoContrato.WordWrap = false;
            this.cpoPercEconomiaQuitacaoContrato.TextAlign = HorizontalAlignment.Right;
            brabevexTip.SetToolTip(this.cpoPercEconomiaQuitacaoContrato, "Economia %");
            this.cpoPercEconomiaQuitacaoContrato.TabStop = true;
            // 
			// cpoGrupoQuitacaoAntecipacao
			// 
			this.cpoGrupoQuitacaoAntecipacao.Controls.Add(this.cpoPainelQuitacaoAntecipacao);
            this.cpoGrupoQuitacaoAntecipacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoGrupoQuitacaoAntecipacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
            this.cpoGrupoQuitacaoAntecipacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoGrupoQuitacaoAntecipacao.Location = new System.Drawing.Point(398, 118);
			this.cpoGrupoQuitacaoAntecipacao.Name = "cpoGrupoQuitacaoAntecipacao";
			this.cpoGrupoQuitacaoAntecipacao.Size = new System.Drawing.Size(381, 107);
			this.cpoGrupoQuitacaoAntecipacao.TabIndex = 26;
			this.cpoGrupoQuitacaoAntecipacao.Text = "Quitação das Parcelas Antecipadas";
			this.cpoGrupoQuitacaoAntecipacao.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cpoGrupoQuitacaoAntecipacao.TabStop = false;
			// 
			// cpoPainelQuitacaoAntecipacao
			// 
			this.cpoPainelQuitacaoAntecipacao.Controls.Add(this.lblSaldoDevedorAntecipado);
			this.cpoPainelQuitacaoAntecipacao.Controls.Add(this.cpoSaldoDevedorAntecipado);
			this.cpoPainelQuitacaoAntecipacao.Controls.Add(this.lblValorQuitacaoAntecipacao);
			this.cpoPainelQuitacaoAntecipacao.Controls.Add(this.cpoValorQuitacaoAntecipacao);
			this.cpoPainelQuitacaoAntecipacao.Controls.Add(this.lblEconomiaAntecipacao);
			this.cpoPainelQuitacaoAntecipacao.Controls.Add(this.cpoEconomiaAntecipacao);
			this.cpoPainelQuitacaoAntecipacao.Controls.Add(this.lblPercEconomiaAntecipacao);
			this.cpoPainelQuitacaoAntecipacao.Controls.Add(this.cpoPercEconomiaAntecipacao);
            this.cpoPainelQuitacaoAntecipacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoPainelQuitacaoAntecipacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
            this.cpoPainelQuitacaoAntecipacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoPainelQuitacaoAntecipacao.Location = new System.Drawing.Point(10, 20);
			this.cpoPainelQuitacaoAntecipacao.Name = "cpoPainelQuitacaoAntecipacao";
			this.cpoPainelQuitacaoAntecipacao.Size = new System.Drawing.Size(350, 77);
			this.cpoPainelQuitacaoAntecipacao.TabIndex = 27;
			this.cpoPainelQuitacaoAntecipacao.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoPainelQuitacaoAntecipacao.TabStop = false;
			// 
			// lblSaldoDevedorAntecipado
			// 
			this.lblSaldoDevedorAntecipado.Text = "Saldo Devedor";
            this.lblSaldoDevedorAntecipado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblSaldoDevedorAntecipado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblSaldoDevedorAntecipado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblSaldoDevedorAntecipado.Location = new System.Drawing.Point(0, 10);
			this.lblSaldoDevedorAntecipado.Name = "lblSaldoDevedorAntecipado";
			this.lblSaldoDevedorAntecipado.Size = new System.Drawing.Size(92, 17);
			this.lblSaldoDevedorAntecipado.TabIndex = 28;
			this.lblSaldoDevedorAntecipado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSaldoDevedorAntecipado.TabStop = false;
			// 
            // cpoSaldoDevedorAntecipado
            // 
            this.cpoSaldoDevedorAntecipado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoSaldoDevedorAntecipado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoSaldoDevedorAntecipado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoSaldoDevedorAntecipado.Location = new System.Drawing.Point(99, 10);
            this.cpoSaldoDevedorAntecipado.Name = "cpoSaldoDevedorAntecipado";
            this.cpoSaldoDevedorAntecipado.Size = new System.Drawing.Size(83, 21);
            this.cpoSaldoDevedorAntecipado.TabIndex = 29;
            this.cpoSaldoDevedorAntecipado.MaxLength = 13;
            this.cpoSaldoDevedorAntecipado.Multiline = false;
            this.cpoSaldoDevedorAntecipado.WordWrap = false;
            this.cpoSaldoDevedorAntecipado.TextAlign = HorizontalAlignment.Right;
            brabevexTip.SetToolTip(this.cpoSaldoDevedorAntecipado, "Saldo Devedor");
            this.cpoSaldoDevedorAntecipado.TabStop = true;
            // 
			// lblValorQuitacaoAntecipacao
			// 
			this.lblValorQuitacaoAntecipacao.Text = "Quitação";
            this.lblValorQuitacaoAntecipacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblValorQuitacaoAntecipacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblValorQuitacaoAntecipacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblValorQuitacaoAntecipacao.Location = new System.Drawing.Point(189, 10);
			this.lblValorQuitacaoAntecipacao.Name = "lblValorQuitacaoAntecipacao";
			this.lblValorQuitacaoAntecipacao.Size = new System.Drawing.Size(65, 17);
			this.lblValorQuitacaoAntecipacao.TabIndex = 30;
			this.lblValorQuitacaoAntecipacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorQuitacaoAntecipacao.TabStop = false;
			// 
            // cpoValorQuitacaoAntecipacao
            // 
            this.cpoValorQuitacaoAntecipacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoValorQuitacaoAntecipacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoValorQuitacaoAntecipacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoValorQuitacaoAntecipacao.Location = new System.Drawing.Point(261, 10);
            this.cpoValorQuitacaoAntecipacao.Name = "cpoValorQuitacaoAntecipacao";
            this.cpoValorQuitacaoAntecipacao.Size = new System.Drawing.Size(83, 21);
            this.cpoValorQuitacaoAntecipacao.TabIndex = 31;
            this.cpoValorQuitacaoAntecipacao.MaxLength = 13;
            this.cpoValorQuitacaoAntecipacao.Multiline = false;
            this.cpoValorQuitacaoAntecipacao.WordWrap = false;
            this.cpoValorQuitacaoAntecipacao.TextAlign = HorizontalAlignment.Right;
            brabevexTip.SetToolTip(this.cpoValorQuitacaoAntecipacao, "Quitação");
            this.cpoValorQuitacaoAntecipacao.TabStop = true;
            // 
			// lblEconomiaAntecipacao
			// 
			this.lblEconomiaAntecipacao.Text = "Economia";
            this.lblEconomiaAntecipacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEconomiaAntecipacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblEconomiaAntecipacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblEconomiaAntecipacao.Location = new System.Drawing.Point(0, 36);
			this.lblEconomiaAntecipacao.Name = "lblEconomiaAntecipacao";
			this.lblEconomiaAntecipacao.Size = new System.Drawing.Size(92, 17);
			this.lblEconomiaAntecipacao.TabIndex = 32;
			this.lblEconomiaAntecipacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEconomiaAntecipacao.TabStop = false;
			// 
            // cpoEconomiaAntecipacao
            // 
            this.cpoEconomiaAntecipacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoEconomiaAntecipacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoEconomiaAntecipacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoEconomiaAntecipacao.Location = new System.Drawing.Point(99, 36);
            this.cpoEconomiaAntecipacao.Name = "cpoEconomiaAntecipacao";
            this.cpoEconomiaAntecipacao.Size = new System.Drawing.Size(83, 21);
            this.cpoEconomiaAntecipacao.TabIndex = 33;
            this.cpoEconomiaAntecipacao.MaxLength = 13;
            this.cpoEconomiaAntecipacao.Multiline = false;
            this.cpoEconomiaAntecipacao.WordWrap = false;
            this.cpoEconomiaAntecipacao.TextAlign = HorizontalAlignment.Right;
            brabevexTip.SetToolTip(this.cpoEconomiaAntecipacao, "Economia");
            this.cpoEconomiaAntecipacao.TabStop = true;
            // 
			// lblPercEconomiaAntecipacao
			// 
			this.lblPercEconomiaAntecipacao.Text = "Economia %";
            this.lblPercEconomiaAntecipacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPercEconomiaAntecipacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblPercEconomiaAntecipacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblPercEconomiaAntecipacao.Location = new System.Drawing.Point(189, 36);
			this.lblPercEconomiaAntecipacao.Name = "lblPercEconomiaAntecipacao";
			this.lblPercEconomiaAntecipacao.Size = new System.Drawing.Size(78, 17);
			this.lblPercEconomiaAntecipacao.TabIndex = 34;
			this.lblPercEconomiaAntecipacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPercEconomiaAntecipacao.TabStop = false;
			// 
            // cpoPercEconomiaAntecipacao
            // 
            this.cpoPercEconomiaAntecipacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoPercEconomiaAntecipacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoPercEconomiaAntecipacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoPercEconomiaAntecipacao.Location = new System.Drawing.Point(274, 36);
            this.cpoPercEconomiaAntecipacao.Name = "cpoPercEconomiaAntecipacao";
            this.cpoPercEconomiaAntecipacao.Size = new System.Drawing.Size(76, 21);
            this.cpoPercEconomiaAntecipacao.TabIndex = 35;
            this.cpoPercEconomiaAntecipacao.MaxLength = 11;
            this.cpoPercEconomiaAntecipacao.Multiline = false;
            this.cpoPercEconomiaAntecipacao.WordWrap = false;
            this.cpoPercEconomiaAntecipacao.TextAlign = HorizontalAlignment.Right;
            brabevexTip.SetToolTip(this.cpoPercEconomiaAntecipacao, "Economia %");
            this.cpoPercEconomiaAntecipacao.TabStop = true;
            // 
			// lblParcelasAVencer
			// 
			this.lblParcelasAVencer.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblParcelasAVencer.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblParcelasAVencer.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblParcelasAVencer.Location = new System.Drawing.Point(10, 230);
			this.lblParcelasAVencer.Name = "lblParcelasAVencer";
			this.lblParcelasAVencer.Size = new System.Drawing.Size(131, 17);
			this.lblParcelasAVencer.TabIndex = 36;
			this.lblParcelasAVencer.Text = "Parcelas a Vencer";
			this.lblParcelasAVencer.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblParcelasAVencer.UseMnemonic = true;
			this.lblParcelasAVencer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblParcelasAVencer.TabStop = true;
			// 
			// dgParcelasAVencer
			// 
            this.dgParcelasAVencer.Name = "dgParcelasAVencer";
            this.dgParcelasAVencer.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dgParcelasAVencer.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
            this.dgParcelasAVencer.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.dgParcelasAVencer.Location = new System.Drawing.Point(10, 247);
            this.dgParcelasAVencer.Size = new System.Drawing.Size(773, 194);
            this.dgParcelasAVencer.TabIndex = 37;
            this.dgParcelasAVencer.TabStop = false;
			// 
			// cpoMarcarTodas
			// 
            this.cpoMarcarTodas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMarcarTodas.Text = "Marcar Todas";
            this.cpoMarcarTodas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoMarcarTodas.Location = new System.Drawing.Point(10, 451);
            this.cpoMarcarTodas.Name = "cpoMarcarTodas";
            this.cpoMarcarTodas.Size = new System.Drawing.Size(116, 21);
            this.cpoMarcarTodas.TabIndex = 38;
            this.cpoMarcarTodas.Checked = false;
            this.cpoMarcarTodas.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoMarcarTodas.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoMarcarTodas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            brabevexTip.SetToolTip(this.cpoMarcarTodas, "Marcar Todas");
            this.cpoMarcarTodas.TabStop = true;
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(429, 623);
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexClearCtrls.TabIndex = 39;
			this.btnBrabevexClearCtrls.Text = " &Limpar";
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
			this.btnBrabevexClearCtrls.TabStop = false;
			// 
			// btnBrabevexVisualize
			// 
			this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexVisualize.Location = new System.Drawing.Point(533, 623);
			this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
			this.btnBrabevexVisualize.Size = new System.Drawing.Size(89, 30);
			this.btnBrabevexVisualize.TabIndex = 40;
			this.btnBrabevexVisualize.Text = "Visualizar";
			this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexVisualize.UseMnemonic = true;
			this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexVisualize.ImageIndex = 6;
			this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualiza o resultado do relatório na tela");
			this.btnBrabevexVisualize.TabStop = true;
			// 
			// btnBrabevexPrint
			// 
			this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexPrint.Location = new System.Drawing.Point(643, 623);
			this.btnBrabevexPrint.Name = "btnBrabevexPrint";
			this.btnBrabevexPrint.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexPrint.TabIndex = 41;
			this.btnBrabevexPrint.Text = "Imprimir";
			this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexPrint.UseMnemonic = true;
			this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexPrint.ImageIndex = 6;
			this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			brabevexTip.SetToolTip(this.btnBrabevexPrint, "Imprime o relatório na impressoa escolhida");
			this.btnBrabevexPrint.TabStop = true;
			// 
			// btnBrabevexRptSave
			// 
			this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexRptSave.Location = new System.Drawing.Point(740, 623);
			this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
			this.btnBrabevexRptSave.Size = new System.Drawing.Size(62, 30);
			this.btnBrabevexRptSave.TabIndex = 42;
			this.btnBrabevexRptSave.Text = "Salvar";
			this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRptSave.UseMnemonic = true;
			this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRptSave.ImageIndex = 6;
			this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Salva a saída do relatório em arquivo");
			this.btnBrabevexRptSave.TabStop = true;
			// 
			// RptAnteciparParcelasCarteira
			// 
			this.Name = "RptAnteciparParcelasCarteira";
			this.Text = "Antecipar Parcelas";
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Controls.Add(this.btnBrabevexClearCtrls);
			this.Controls.Add(this.btnBrabevexVisualize);
			this.Controls.Add(this.btnBrabevexPrint);
			this.Controls.Add(this.btnBrabevexRptSave);
			this.ResumeLayout(false);
			
			lblBrabevexFormLabel.Text = @"Antecipar Parcelas";
			brabevexTip.SetToolTip(this, @"O cliente, comprador de lotes ou outros imóveis, normalmente financia o pagamento. Eventualmente, ele pode decidir antecipar o pagamento de parcelas. ");

			this.ShowInTaskbar = false;            
		}
		#endregion

		#region Generic Interface Implementation
		#region IFrmBrabevex Interface
		/// <summary>
		/// These explicit implementations only forward to the base form's members of the same name.
		/// </summary>
		string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
		{
			get { return this.BrabevexFormName; } 
		}
		/// <summary>
		/// Each getter in this region returns the base form's member of the same name, and no
		/// control is created here.
		/// </summary>
		Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get { return this.BrabevexFormLabelCtrl; } 
		}
		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
		{
			get { return this.BrabevexActionsCtrl; } 
		}
		Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
		{
			get { return this.BrabevexDescLineCtrl; } 
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
		{
			get { return this.BrabevexStateCtrl; } 
		}
		IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
		{
			get { return this.BrabevexAcceptCtrl; } 
			// The setter writes through to the base form's accept control, so the interface and
			// the form share one value.
			set { this.BrabevexAcceptCtrl = value; } 
		}
		IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
		{
			get { return this.BrabevexCancelCtrl; } 
			// Like the accept control, the cancel control is stored on the base form and not in
			// this class.
			set { this.BrabevexCancelCtrl = value; } 
		}
		#endregion

		#region IFrmBrabevexNet Interface
		/// <summary>
		/// The cast calls Form's own member instead of this explicit interface implementation,
		/// which would otherwise call itself forever.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
		{
			((Form)this).Hide();
		}
		/// <summary>
		/// As with Hide, the cast reaches Form.Show, so the call cannot recurse into this
		/// implementation.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
		{
			((Form)this).Show();
		}
		DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
		{
			// Returns the result that Form.ShowDialog reports when the modal loop ends.
			return ((Form)this).ShowDialog();
		}
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
		{
			((Form)this).Close();
		}
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
		{
			((Form)this).SuspendLayout();
		}
		/// <summary>
		/// The flag is forwarded unchanged to Form.ResumeLayout, where it decides whether pending
		/// layout runs immediately.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool b)
		{
			((Form)this).ResumeLayout(b);
		}
		/// <summary>
		/// The window placement and style properties read and write the base Form's values through
		/// the cast.
		/// </summary>
		FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
		{
			get { return ((Form)this).StartPosition; } 
			set { ((Form)this).StartPosition = value; } 
		}
		FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
		{
			get { return ((Form)this).FormBorderStyle; } 
			set { ((Form)this).FormBorderStyle = value; } 
		}
		Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
		{
			get { return ((Form)this).Location; } 
			set { ((Form)this).Location = value; } 
		}
		Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
		{
			get { return ((Form)this).MdiParent; } 
			// Assigning MdiParent here sets it on the underlying Form, the same as setting it
			// directly.
			set { ((Form)this).MdiParent = value; } 
		}
		DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
		{
			get { return ((Form)this).DialogResult; } 
			set { ((Form)this).DialogResult = value; } 
		}
		/// <summary>
		/// The tool, footer, close, help and tip members come from the base report form. This class
		/// only forwards them.
		/// </summary>
		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get { return this.BrabevexTools1Ctrl; } 
		}
		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get { return this.BrabevexTools2Ctrl; } 
		}
		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get { return this.BrabevexTools3Ctrl; } 
		}
		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get { return this.BrabevexFooterCtrl; } 
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get { return this.BrabevexCloseCtrl; } 
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get { return this.BrabevexHelpCtrl; } 
		}
		ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
		{
			get { return this.BrabevexTipCtrl; } 
		}
		Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get { return this.BrabevexFooterMsgCtrl; } 
		}
		PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get { return this.BrabevexFooterSignCtrl; } 
		}
		/// <summary>
		/// Returns the base form's FormControls collection, not the root panel's controls.
		/// </summary>
		Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
		{
			get { return this.FormControls; } 
		}
		/// <summary>
		/// Goes through Form.Size, the same property the constructor sets from the presentation
		/// settings.
		/// </summary>
		Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
		{
			get { return ((Form)this).Size; } 
			set { ((Form)this).Size = value; } 
		}
		#endregion
		#endregion
	}
}
