/*
 * Builds a report filter form for a general summary of charcoal invoices and hands the entered
 * filters to a Brabevex report component that fills, shows, prints and saves the report. The
 * constructor creates componBrabevexFrm, then builds the controls, then binds each control to a
 * Brabevex component attached to componBrabevexFrm, and that order matters because each step uses
 * what the previous one created. Prepare lets the report component load the activation data and
 * then copies a ticket's receipt date and e-mail into the filters. While the user edits, every
 * Validating handler pushes the control's text or checked state into its component. The supplier
 * and ticket handlers also call server operations to pre-fill the recipient e-mail. Fill and close
 * go through componBrabevexFrm in pre, main and post steps, and errors are reported through
 * Thread.Exception and Thread.Presentation.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Brabevex;
using Brabevex.Collections;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Siderurgia.Carvao.Relatorios {
    /// <summary>
    /// Beyond the filter logic, the class forwards the IFrmBrabevex and IFrmBrabevexNet members
    /// declared at the end to its own inherited members.
    /// </summary>
    public class RptResumoGeralNotasFiscaisCarvao : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IFrmBrabevexNet {
        #region Private Fields

        /// <summary>
        /// Passed to SetComplInfo together with the form identifier and type name when
        /// componBrabevexFrm is configured.
        /// </summary>
        private string FORM_VERSION = "49dd3c3d-762a-4c1b-a774-b88ce09eedd1";
        /// <summary>
        /// Designer container created at the start of InitializeComponent. Dispose releases it only
        /// when it is not null.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Built for this type and handed out unchanged by the Resources property.
        /// </summary>
        private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptResumoGeralNotasFiscaisCarvao));
        /// <summary>
        /// Panel that holds every filter label, edit box, search button and checkbox. Only the four
        /// action links are added straight to the form.
        /// </summary>
        private System.Windows.Forms.Panel cpoBrabevexRoot;
        /// <summary>
        /// This link and the three below are handed to componBrabevexFrm as its clear, visualize,
        /// print and save controls, so the component reacts to them rather than the empty click
        /// handlers in this class.
        /// </summary>
        private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
        private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
        private System.Windows.Forms.LinkLabel btnBrabevexPrint;
        private System.Windows.Forms.LinkLabel btnBrabevexRptSave;
        private System.Windows.Forms.Label lblDataInicial;
        /// <summary>
        /// Free text box. Its Text is parsed by componDataInicial when the user leaves it.
        /// </summary>
        private System.Windows.Forms.TextBox cpoDataInicial;
        private System.Windows.Forms.Label lblDataFinal;
        private System.Windows.Forms.TextBox cpoDataFinal;
        private System.Windows.Forms.Label lblDataReferencia;
        private System.Windows.Forms.TextBox cpoDataReferencia;
        private System.Windows.Forms.Label lblFornecedor;
        private System.Windows.Forms.TextBox cpoFornecedor;
        /// <summary>
        /// Bound as the supplier component's SearchControl, which opens the SelCredor search.
        /// </summary>
        private System.Windows.Forms.Button btnFornecedor;
        /// <summary>
        /// Bound as the supplier component's PFControl. The designer creates it with an empty text
        /// and a 3D border next to the search button.
        /// </summary>
        private System.Windows.Forms.Label lblFornecedorPF;
        private System.Windows.Forms.Label lblTipoPessoaFornecedor;
        /// <summary>
        /// Drop-down list style, so the user can only pick listed items. The component validates
        /// the selected item's Text.
        /// </summary>
        private System.Windows.Forms.ComboBox cpoTipoPessoaFornecedor;
        private System.Windows.Forms.Label lblCotista;
        private System.Windows.Forms.TextBox cpoCotista;
        private System.Windows.Forms.Button btnCotista;
        private System.Windows.Forms.Label lblCotistaPF;
        private System.Windows.Forms.Label lblEstado;
        private System.Windows.Forms.TextBox cpoEstado;
        private System.Windows.Forms.Button btnEstado;
        private System.Windows.Forms.Label lblEstadoPF;
        private System.Windows.Forms.Label lblVeiculo;
        private System.Windows.Forms.TextBox cpoVeiculo;
        private System.Windows.Forms.Button btnVeiculo;
        private System.Windows.Forms.Label lblVeiculoPF;
        private System.Windows.Forms.Label lblProprioTerceiros;
        private System.Windows.Forms.ComboBox cpoProprioTerceiros;
        private System.Windows.Forms.Label lblTicket;
        private System.Windows.Forms.TextBox cpoTicket;
        private System.Windows.Forms.Button btnTicket;
        private System.Windows.Forms.Label lblTicketPF;
        /// <summary>
        /// This checkbox and the five below are validated by their Checked value rather than by
        /// text.
        /// </summary>
        private System.Windows.Forms.CheckBox cpoTratamentoEspecialFazendasProprias;
        private System.Windows.Forms.CheckBox cpoApenasPendencias;
        private System.Windows.Forms.CheckBox cpoInfoCheque;
        private System.Windows.Forms.CheckBox cpoAgruparFornecedor;
        private System.Windows.Forms.CheckBox cpoAgruparNotaFiscalBase;
        private System.Windows.Forms.CheckBox cpoEnviarPorEmail;
        private System.Windows.Forms.Label lblEmailDestinatario;
        /// <summary>
        /// The recipient can be typed by the user or written by code from the supplier or the
        /// ticket. Whichever validation runs last leaves its value.
        /// </summary>
        private System.Windows.Forms.TextBox cpoEmailDestinatario;
        #region Component Declarations

        /// <summary>
        /// Has no label or edit control. It is hidden and optional.
        /// </summary>
        private BrabevexNum componBrabevexPKey;
        /// <summary>
        /// Required date, together with componDataFinal and componDataReferencia.
        /// </summary>
        private BrabevexDate componDataInicial;
        private BrabevexDate componDataFinal;
        private BrabevexDate componDataReferencia;
        /// <summary>
        /// Resolves to the Credor entity, the same entity componCotista uses. The two differ only
        /// in name, controls and search caption.
        /// </summary>
        private BrabevexUserObject componFornecedor;
        /// <summary>
        /// App object bound to the person-type combo box. Its server provider is TipoPessoa in
        /// e-OfficeManager.
        /// </summary>
        private BrabevexAppObject componTipoPessoaFornecedor;
        private BrabevexUserObject componCotista;
        private BrabevexUserObject componEstado;
        private BrabevexUserObject componVeiculo;
        private BrabevexAppObject componProprioTerceiros;
        /// <summary>
        /// Read by TemTicketInformado and PreencherDadosTicket, and validated in
        /// cpoTicket_Validating, which may rewrite the recipient e-mail.
        /// </summary>
        private BrabevexUserObject componTicket;
        private BrabevexBoolean componTratamentoEspecialFazendasProprias;
        private BrabevexBoolean componApenasPendencias;
        private BrabevexBoolean componInfoCheque;
        private BrabevexBoolean componAgruparFornecedor;
        private BrabevexBoolean componAgruparNotaFiscalBase;
        private BrabevexBoolean componEnviarPorEmail;
        /// <summary>
        /// Written by three code paths besides user input: PreencherDadosTicket,
        /// cpoFornecedor_Validating and cpoTicket_Validating. All three call Validate, so the
        /// e-mail provider checks these values too.
        /// </summary>
        private BrabevexText componEmailDestinatario;
        /// <summary>
        /// Owns the filter components through their Container property and carries out the server
        /// operations, fill and close steps. It is created in the constructor before any control
        /// exists and disposed first in Dispose.
        /// </summary>
        private BrabevexReportForm componBrabevexFrm;
        #endregion

        #endregion

        #region Private Methods

        /// <summary>
        /// Asks the server for a ticket's data by id and returns it as a serialized string that the
        /// caller loads into a BrabevexHashTable. The parameter table holds a single entry, hence
        /// capacity 1.
        /// </summary>
        private string ObterDadosTicket(int idTicket) {
            BrabevexHashTable updateBrabevexPrivatePropertyStorage = new BrabevexHashTable(1);
            // The id is the only entry, keyed "idTicket", and it is turned into the parameters set
            // on the next step.
            updateBrabevexPrivatePropertyStorage["idTicket"] = idTicket;

            // Both sets are assigned before use. Only parametersSet is disposed below.
            DataSet parametersSet;
            DataSet resultParametersSet;

            // Creating the parameters set to ObterDadosTicket operation
            parametersSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(updateBrabevexPrivatePropertyStorage);

            // Executing ObterDadosTicket operation
            resultParametersSet = componBrabevexFrm.ProcessOperation("ObterDadosTicket2192", parametersSet);
            // Convert.ToString turns a null returned value into an empty string, so callers get an
            // empty string rather than null in that case.
            string retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(resultParametersSet));
            // The temporary parameter objects are disposed as soon as the returned value has been
            // read. The result set is not disposed here.
            updateBrabevexPrivatePropertyStorage.Dispose();
            // Nulling the local after Dispose only drops the reference before the method returns.
            updateBrabevexPrivatePropertyStorage = null;
            parametersSet.Dispose();
            parametersSet = null;
            // With a ticket id of 42, the server's answer is returned as text for LoadString, or
            // an empty string when nothing came back.
            return retorno;
        }

        /// <summary>
        /// Asks the server for a supplier's e-mail by id. It follows the same parameter and dispose
        /// pattern as ObterDadosTicket.
        /// </summary>
        private string ObterEmailFornecedor(int idFornecedor) {
            BrabevexHashTable updateBrabevexPrivatePropertyStorage = new BrabevexHashTable(1);
            // Same single-entry table as ObterDadosTicket, keyed "idFornecedor".
            updateBrabevexPrivatePropertyStorage["idFornecedor"] = idFornecedor;

            DataSet parametersSet;
            DataSet resultParametersSet;

            // Creating the parameters set to ObterEmailFornecedor operation
            parametersSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(updateBrabevexPrivatePropertyStorage);

            // Executing ObterEmailFornecedor operation
            resultParametersSet = componBrabevexFrm.ProcessOperation("ObterEmailFornecedor2196", parametersSet);
            // A null returned value becomes an empty string, which the callers treat as "no
            // e-mail".
            string retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(resultParametersSet));
            updateBrabevexPrivatePropertyStorage.Dispose();
            updateBrabevexPrivatePropertyStorage = null;
            parametersSet.Dispose();
            parametersSet = null;
            // The raw e-mail text is returned. cpoFornecedor_Validating ignores it when empty.
            return retorno;
        }

        /// <summary>
        /// A ticket counts as informed only when its integer value is above zero, so an empty field
        /// or zero means no ticket.
        /// </summary>
        private bool TemTicketInformado() {
            // A ticket value of 0 gives false, so nothing is fetched. A value of 4711 gives true.
            return PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componTicket) > 0;
        }

        /// <summary>
        /// Copies data from a ticket already present when the form opens. Both the initial and
        /// final dates get the ticket's receipt date, so the period narrows to that single day. The
        /// recipient e-mail is taken from the ticket as well.
        /// </summary>
        private void PreencherDadosTicket() {
            // Without a positive ticket id nothing is fetched and the fields keep their defaults.
            if (TemTicketInformado()) {
                // The id is read again here instead of being passed from TemTicketInformado, so
                // both reads see the same component value.
                int idTicket = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componTicket);
                // One server call per Prepare, made only for a positive id.
                string dadosTicket = ObterDadosTicket(idTicket);
                // A fresh table with no preset capacity, since the number of returned keys is not
                // fixed.
                BrabevexHashTable dadosObtidos = new BrabevexHashTable();
                // LoadString rebuilds the key/value pairs from the serialized text that
                // ObterDadosTicket returned.
                dadosObtidos.LoadString(dadosTicket);

                // Each key is copied only if the server returned it, so a partial answer leaves
                // the other fields as they were.
                if (dadosObtidos.ContainsKey("DataRecebimento")) {
                    // The same object goes to both dates. For a ticket received on a given day,
                    // the report period becomes that day to that day.
                    object dataRecebimento = dadosObtidos["DataRecebimento"];
                    // Calling Validate on the components, rather than setting the text boxes,
                    // passes the value through the same checks as typed input.
                    componDataInicial.Validate(dataRecebimento);
                    // If the date fails validation, the exception escapes to Prepare's caller,
                    // because this method has no try block.
                    componDataFinal.Validate(dataRecebimento);
                }
                if (dadosObtidos.ContainsKey("Email")) {
                    // Passed as returned. The BrabevexEMail client provider of
                    // componEmailDestinatario decides whether it is accepted.
                    object email = dadosObtidos["Email"];
                    componEmailDestinatario.Validate(email);
                }
            }
        }


        #endregion

        #region Construction

        /// <summary>
        /// The report form component is created before InitializeComponent, and the component
        /// handler is configured after it. The configuration binds label, edit and search controls
        /// that exist only once InitializeComponent has run.
        /// </summary>
        public RptResumoGeralNotasFiscaisCarvao(BrabevexThreadContext thread)
            : base(thread) {

            // this.Thread is available here because the base constructor has already run with the
            // thread context.
            componBrabevexFrm = new BrabevexReportForm(this.Thread);
            // Builds every control. It also reads Thread.Presentation.ImageList for the buttons,
            // so it relies on the thread set by the base constructor.
            InitializeComponent();

            // Setting the Form Size and Skin
            this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            // Size and skin are applied after the controls exist, so the skin reaches every
            // control built by InitializeComponent.
            thread.Presentation.SetSkin(this);

            // Configuring the components handler
            ConfigureComponentHandler();

        }

        #endregion

        #region Finalization

        /// <summary>
        /// The report form component is disposed and set to null before the designer container and
        /// the base form. A repeated Dispose call then skips it.
        /// </summary>
        public override void Dispose() {
            // The null check plus the null assignment below make a second Dispose call skip the
            // component.
            if (componBrabevexFrm != null) {
                componBrabevexFrm.Dispose();
                componBrabevexFrm = null;
            }
            // Releases whatever the designer container holds before the form itself goes.
            if (components != null) components.Dispose();
            // The base form is disposed last, after the components that refer to its controls.
            base.Dispose();
        }

        /// <summary>
        /// Creates one Brabevex component per filter and binds each to its label, edit control,
        /// handlers and data providers. The components are attached to componBrabevexFrm through
        /// Container. The form component itself is configured last, after every field is in place.
        /// </summary>
        private void ConfigureComponentHandler() {
            // Creating the components
            componBrabevexPKey = new BrabevexNum();
            // Every component is created before any is configured, so the configuration blocks
            // below can be reordered without null references.
            componDataInicial = new BrabevexDate();
            componDataFinal = new BrabevexDate();
            componDataReferencia = new BrabevexDate();
            componFornecedor = new BrabevexUserObject();
            componTipoPessoaFornecedor = new BrabevexAppObject();
            componCotista = new BrabevexUserObject();
            componEstado = new BrabevexUserObject();
            componVeiculo = new BrabevexUserObject();
            componProprioTerceiros = new BrabevexAppObject();
            componTicket = new BrabevexUserObject();
            componTratamentoEspecialFazendasProprias = new BrabevexBoolean();
            componApenasPendencias = new BrabevexBoolean();
            componInfoCheque = new BrabevexBoolean();
            componAgruparFornecedor = new BrabevexBoolean();
            componAgruparNotaFiscalBase = new BrabevexBoolean();
            componEnviarPorEmail = new BrabevexBoolean();
            componEmailDestinatario = new BrabevexText();

            // componBrabevexPKey configuration
            componBrabevexPKey.Name = "BrabevexPKey";
            // Name and SourceName are the same string for every component in this method.
            componBrabevexPKey.SourceName = "BrabevexPKey";
            // Attaching to componBrabevexFrm is what makes the component part of the report's
            // filters.
            componBrabevexPKey.Container = componBrabevexFrm;
            componBrabevexPKey.Required = false;
            // No LabelControl or EKControl is set, so this component has no visible editor on the
            // form.
            componBrabevexPKey.Visible = false;

            // componDataInicial configuration
            componDataInicial.Name = "DataInicial";
            componDataInicial.SourceName = "DataInicial";
            componDataInicial.Container = componBrabevexFrm;
            componDataInicial.LabelControl = lblDataInicial;
            // EKControl is the control whose value the component reads. The supplier and ticket
            // handlers read their text through this property.
            componDataInicial.EKControl = cpoDataInicial;
            // The handler delegates are kept by the component rather than hooked to the control
            // here, and they forward into the methods in the Event Handlers region.
            componDataInicial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataInicial_Validating);
            componDataInicial.GotFocusHandler = new System.EventHandler(this.cpoDataInicial_GotFocus);
            // Both period dates and the reference date are required. The report cannot run until
            // they are filled.
            componDataInicial.Required = true;
            // A single client provider: the date is entered in one format only.
            componDataInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

            // componDataFinal configuration
            componDataFinal.Name = "DataFinal";
            componDataFinal.SourceName = "DataFinal";
            componDataFinal.Container = componBrabevexFrm;
            componDataFinal.LabelControl = lblDataFinal;
            componDataFinal.EKControl = cpoDataFinal;
            componDataFinal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataFinal_Validating);
            componDataFinal.GotFocusHandler = new System.EventHandler(this.cpoDataFinal_GotFocus);
            // Required like DataInicial.
            componDataFinal.Required = true;
            componDataFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

            // componDataReferencia configuration
            componDataReferencia.Name = "DataReferencia";
            componDataReferencia.SourceName = "DataReferencia";
            componDataReferencia.Container = componBrabevexFrm;
            componDataReferencia.LabelControl = lblDataReferencia;
            componDataReferencia.EKControl = cpoDataReferencia;
            componDataReferencia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataReferencia_Validating);
            componDataReferencia.GotFocusHandler = new System.EventHandler(this.cpoDataReferencia_GotFocus);
            // Required, but unlike the other two dates it gets a default value through
            // DValueHandler.
            componDataReferencia.Required = true;
            // The reference date defaults to today through cpoDataReferencia_GetDValue. Per its
            // tooltip, only notes received up to that date are counted.
            componDataReferencia.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoDataReferencia_GetDValue);
            // Same date provider as the period dates.
            componDataReferencia.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

            // componFornecedor configuration
            componFornecedor.Name = "Fornecedor";
            componFornecedor.SourceName = "Fornecedor";
            componFornecedor.Container = componBrabevexFrm;
            componFornecedor.LabelControl = lblFornecedor;
            componFornecedor.EKControl = cpoFornecedor;
            componFornecedor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFornecedor_Validating);
            componFornecedor.GotFocusHandler = new System.EventHandler(this.cpoFornecedor_GotFocus);
            // Button that starts the search given by SearchProvider.
            componFornecedor.SearchControl = btnFornecedor;
            // Label bound as PFControl, next to the search button.
            componFornecedor.PFControl = lblFornecedorPF;
            componFornecedor.Required = false;
            // Supplier, quota holder and ticket each accept two client formats, tried by index.
            // Both quota holder and supplier point to the same Credor entity, and only the search
            // caption differs.
            componFornecedor.ClientProviders[0]
                = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            componFornecedor.ClientProviders[1]
                = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
            // The typed value is looked up as a Credor in e-SGE, which is also where componCotista
            // looks.
            componFornecedor.ServerProvider
                = new BrabevexProviderInfo("", "e-SGE",
                    "PelsaZa.SGE.Entidade", "Credor", "", "");
            // Opens the SelCredor search of FrmCredor. The last argument, "Fornecedor", is where
            // it differs from the Cotista setup.
            componFornecedor.SearchProvider
                = new BrabevexProviderInfo("", "FrmCredor",
                    "PelsaZa.SGE.Fronteira", "SelCredor", "", "Fornecedor");

            // componTipoPessoaFornecedor configuration
            componTipoPessoaFornecedor.Name = "TipoPessoaFornecedor";
            componTipoPessoaFornecedor.SourceName = "TipoPessoaFornecedor";
            componTipoPessoaFornecedor.Container = componBrabevexFrm;
            componTipoPessoaFornecedor.LabelControl = lblTipoPessoaFornecedor;
            componTipoPessoaFornecedor.EKControl = cpoTipoPessoaFornecedor;
            componTipoPessoaFornecedor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoPessoaFornecedor_Validating);
            componTipoPessoaFornecedor.GotFocusHandler = new System.EventHandler(this.cpoTipoPessoaFornecedor_GotFocus);
            // Optional, like every filter except the three dates.
            componTipoPessoaFornecedor.Required = false;
            componTipoPessoaFornecedor.ClientProviders[0]
                = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlpha", "F,1", "");
            // Server values come from TipoPessoa in e-OfficeManager rather than e-SGE.
            componTipoPessoaFornecedor.ServerProvider
                = new BrabevexProviderInfo("", "e-OfficeManager",
                    "PelsaZa.OfficeManager.Entidade", "TipoPessoa", "", "");

            // componCotista configuration
            componCotista.Name = "Cotista";
            componCotista.SourceName = "Cotista";
            componCotista.Container = componBrabevexFrm;
            componCotista.LabelControl = lblCotista;
            componCotista.EKControl = cpoCotista;
            componCotista.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCotista_Validating);
            componCotista.GotFocusHandler = new System.EventHandler(this.cpoCotista_GotFocus);
            componCotista.SearchControl = btnCotista;
            componCotista.PFControl = lblCotistaPF;
            componCotista.Required = false;
            // Same two client formats as the supplier.
            componCotista.ClientProviders[0]
                = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            componCotista.ClientProviders[1]
                = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
            componCotista.ServerProvider
                = new BrabevexProviderInfo("", "e-SGE",
                    "PelsaZa.SGE.Entidade", "Credor", "", "");
            // Same search form as the supplier, with "Cotista" as the last argument.
            componCotista.SearchProvider
                = new BrabevexProviderInfo("", "FrmCredor",
                    "PelsaZa.SGE.Fronteira", "SelCredor", "", "Cotista");

            // componEstado configuration
            componEstado.Name = "Estado";
            componEstado.SourceName = "Estado";
            componEstado.Container = componBrabevexFrm;
            componEstado.LabelControl = lblEstado;
            componEstado.EKControl = cpoEstado;
            componEstado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEstado_Validating);
            componEstado.GotFocusHandler = new System.EventHandler(this.cpoEstado_GotFocus);
            componEstado.SearchControl = btnEstado;
            componEstado.PFControl = lblEstadoPF;
            componEstado.Required = false;
            // Both client formats are BrabevexWord, with an upper-case setting string, unlike the
            // mixed Word/Natural pair of the supplier.
            componEstado.ClientProviders[0]
                = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,10", "");
            componEstado.ClientProviders[1]
                = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,5", "");
            // State data comes from e-OfficeManager.
            componEstado.ServerProvider
                = new BrabevexProviderInfo("", "e-OfficeManager",
                    "PelsaZa.OfficeManager.Entidade", "Estado", "", "");
            // The last argument, "Estado de Origem", is the same text as the label lblEstado.
            componEstado.SearchProvider
                = new BrabevexProviderInfo("", "FrmEstado",
                    "PelsaZa.OfficeManager.Fronteira", "SelEstado", "", "Estado de Origem");

            // componVeiculo configuration
            componVeiculo.Name = "Veiculo";
            componVeiculo.SourceName = "Veiculo";
            componVeiculo.Container = componBrabevexFrm;
            componVeiculo.LabelControl = lblVeiculo;
            componVeiculo.EKControl = cpoVeiculo;
            componVeiculo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoVeiculo_Validating);
            componVeiculo.GotFocusHandler = new System.EventHandler(this.cpoVeiculo_GotFocus);
            componVeiculo.SearchControl = btnVeiculo;
            componVeiculo.PFControl = lblVeiculoPF;
            componVeiculo.Required = false;
            // Only one client format, a BrabevexString. There is no numeric alternative as with
            // supplier or ticket.
            componVeiculo.ClientProviders[0]
                = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
            // Looked up as Veiculo in e-SGE.
            componVeiculo.ServerProvider
                = new BrabevexProviderInfo("", "e-SGE",
                    "PelsaZa.SGE.Entidade", "Veiculo", "", "");
            // SelVeiculo search with the caption "Veículo".
            componVeiculo.SearchProvider
                = new BrabevexProviderInfo("", "FrmVeiculo",
                    "PelsaZa.SGE.Fronteira", "SelVeiculo", "", "Veículo");

            // componProprioTerceiros configuration
            componProprioTerceiros.Name = "ProprioTerceiros";
            componProprioTerceiros.SourceName = "ProprioTerceiros";
            componProprioTerceiros.Container = componBrabevexFrm;
            componProprioTerceiros.LabelControl = lblProprioTerceiros;
            componProprioTerceiros.EKControl = cpoProprioTerceiros;
            componProprioTerceiros.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoProprioTerceiros_Validating);
            componProprioTerceiros.GotFocusHandler = new System.EventHandler(this.cpoProprioTerceiros_GotFocus);
            componProprioTerceiros.Required = false;
            // A single BrabevexString format for the combo box value.
            componProprioTerceiros.ClientProviders[0]
                = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,1", "");
            // Values come from TipoProducaoCarvao in e-SGE.
            componProprioTerceiros.ServerProvider
                = new BrabevexProviderInfo("", "e-SGE",
                    "PelsaZa.SGE.Entidade", "TipoProducaoCarvao", "", "");

            // componTicket configuration
            componTicket.Name = "Ticket";
            componTicket.SourceName = "Ticket";
            componTicket.Container = componBrabevexFrm;
            componTicket.LabelControl = lblTicket;
            componTicket.EKControl = cpoTicket;
            componTicket.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTicket_Validating);
            componTicket.GotFocusHandler = new System.EventHandler(this.cpoTicket_GotFocus);
            componTicket.SearchControl = btnTicket;
            componTicket.PFControl = lblTicketPF;
            componTicket.Required = false;
            componTicket.ClientProviders[0]
                = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            // The second client format is BrabevexNatural with a setting string of its own.
            componTicket.ClientProviders[1]
                = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
            // Tickets come from e-Siderurgia, the only filter served from there.
            componTicket.ServerProvider
                = new BrabevexProviderInfo("", "e-Siderurgia",
                    "PelsaZa.SGE.Siderurgia.Entidade", "Ticket", "", "");
            // SelTicket search in the Carvao Fronteira namespace.
            componTicket.SearchProvider
                = new BrabevexProviderInfo("", "FrmTicket",
                    "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelTicket", "", "Ticket");

            // componTratamentoEspecialFazendasProprias configuration
            componTratamentoEspecialFazendasProprias.Name = "TratamentoEspecialFazendasProprias";
            componTratamentoEspecialFazendasProprias.SourceName = "TratamentoEspecialFazendasProprias";
            componTratamentoEspecialFazendasProprias.Container = componBrabevexFrm;
            // The checkbox components get no LabelControl, since the checkbox shows its own text.
            // They also get no client provider.
            componTratamentoEspecialFazendasProprias.EKControl = cpoTratamentoEspecialFazendasProprias;
            componTratamentoEspecialFazendasProprias.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTratamentoEspecialFazendasProprias_Validating);
            componTratamentoEspecialFazendasProprias.GotFocusHandler = new System.EventHandler(this.cpoTratamentoEspecialFazendasProprias_GotFocus);
            // All six checkbox components are optional.
            componTratamentoEspecialFazendasProprias.Required = false;

            // componApenasPendencias configuration
            componApenasPendencias.Name = "ApenasPendencias";
            componApenasPendencias.SourceName = "ApenasPendencias";
            componApenasPendencias.Container = componBrabevexFrm;
            componApenasPendencias.EKControl = cpoApenasPendencias;
            componApenasPendencias.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoApenasPendencias_Validating);
            componApenasPendencias.GotFocusHandler = new System.EventHandler(this.cpoApenasPendencias_GotFocus);
            // Optional checkbox like the others.
            componApenasPendencias.Required = false;

            // componInfoCheque configuration
            componInfoCheque.Name = "InfoCheque";
            componInfoCheque.SourceName = "InfoCheque";
            componInfoCheque.Container = componBrabevexFrm;
            componInfoCheque.EKControl = cpoInfoCheque;
            componInfoCheque.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoInfoCheque_Validating);
            componInfoCheque.GotFocusHandler = new System.EventHandler(this.cpoInfoCheque_GotFocus);
            // The tooltip of this checkbox warns about slower reports. The component itself only
            // carries the flag.
            componInfoCheque.Required = false;

            // componAgruparFornecedor configuration
            componAgruparFornecedor.Name = "AgruparFornecedor";
            componAgruparFornecedor.SourceName = "AgruparFornecedor";
            componAgruparFornecedor.Container = componBrabevexFrm;
            componAgruparFornecedor.EKControl = cpoAgruparFornecedor;
            componAgruparFornecedor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAgruparFornecedor_Validating);
            componAgruparFornecedor.GotFocusHandler = new System.EventHandler(this.cpoAgruparFornecedor_GotFocus);
            // Optional grouping flag.
            componAgruparFornecedor.Required = false;

            // componAgruparNotaFiscalBase configuration
            componAgruparNotaFiscalBase.Name = "AgruparNotaFiscalBase";
            componAgruparNotaFiscalBase.SourceName = "AgruparNotaFiscalBase";
            componAgruparNotaFiscalBase.Container = componBrabevexFrm;
            componAgruparNotaFiscalBase.EKControl = cpoAgruparNotaFiscalBase;
            componAgruparNotaFiscalBase.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAgruparNotaFiscalBase_Validating);
            componAgruparNotaFiscalBase.GotFocusHandler = new System.EventHandler(this.cpoAgruparNotaFiscalBase_GotFocus);
            // Optional grouping flag.
            componAgruparNotaFiscalBase.Required = false;

            // componEnviarPorEmail configuration
            componEnviarPorEmail.Name = "EnviarPorEmail";
            componEnviarPorEmail.SourceName = "EnviarPorEmail";
            componEnviarPorEmail.Container = componBrabevexFrm;
            componEnviarPorEmail.EKControl = cpoEnviarPorEmail;
            componEnviarPorEmail.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEnviarPorEmail_Validating);
            componEnviarPorEmail.GotFocusHandler = new System.EventHandler(this.cpoEnviarPorEmail_GotFocus);
            // Optional. Nothing in this form makes the recipient required when this box is
            // checked.
            componEnviarPorEmail.Required = false;

            // componEmailDestinatario configuration
            componEmailDestinatario.Name = "EmailDestinatario";
            componEmailDestinatario.SourceName = "EmailDestinatario";
            componEmailDestinatario.Container = componBrabevexFrm;
            componEmailDestinatario.LabelControl = lblEmailDestinatario;
            componEmailDestinatario.EKControl = cpoEmailDestinatario;
            componEmailDestinatario.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEmailDestinatario_Validating);
            componEmailDestinatario.GotFocusHandler = new System.EventHandler(this.cpoEmailDestinatario_GotFocus);
            componEmailDestinatario.Required = false;
            // BrabevexEMail is the only client format. Because the field is not required, an empty
            // recipient is accepted.
            componEmailDestinatario.ClientProviders[0]
                = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexEMail", "", "");

            // componBrabevexFrm configuration
            componBrabevexFrm.Form = this;
            componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
            componBrabevexFrm.VisualizeControl = btnBrabevexVisualize;
            componBrabevexFrm.PrintControl = btnBrabevexPrint;
            // The four links become the component's clear, visualize, print and save actions.
            componBrabevexFrm.SaveControl = btnBrabevexRptSave;
            componBrabevexFrm.SchType = 1;
            // Registers the identifier string, FORM_VERSION, the "BrabevexObject" type and the
            // fully qualified class name with the component.
            componBrabevexFrm.SetComplInfo("3615", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Siderurgia.Carvao.Relatorios.RptResumoGeralNotasFiscaisCarvao", false);
            // The component calls brabevexObject_Fill when it needs the report data.
            componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
            // Closing is routed to btnBrabevexClose_Click, which runs the three close steps.
            componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
        }
        #endregion

        #region Public Operations

        /// <summary>
        /// Prepare must run on the container first, so any ticket passed in the activation info is
        /// already loaded. Only then can PreencherDadosTicket read it and fill the dates and
        /// e-mail.
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
            componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
            // Runs on every Prepare call, so each Prepare with a positive ticket copies that
            // ticket's date and e-mail again.
            PreencherDadosTicket();
        }

        public virtual void RefreshObjects() {
            // Only forwards. Refresh logic lives in the report component.
            componBrabevexFrm.RefreshObjects();
        }


        /// <summary>
        /// Gives callers direct access to the report component that owns all filter components.
        /// </summary>
        public BrabevexReportForm FormCompon {
            get { return componBrabevexFrm; }
        }

        /// <summary>
        /// Hides the base Thread with the typed context. The "as" cast yields null if the base
        /// thread is of another type.
        /// </summary>
        public new BrabevexThreadContext Thread {
            get { return base.Thread as BrabevexThreadContext; }
        }

        public System.Resources.ResourceManager Resources {
            // Returns the manager built when the form was constructed.
            get { return resources; }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the controls, places them on cpoBrabevexRoot with tab indexes 2 to 39 and the
        /// action links with 40 to 43, and sets tooltips through the inherited brabevexTip.
        /// SuspendLayout and ResumeLayout(false) wrap the work so layout runs once, later. It uses
        /// Thread.Presentation.ImageList, so it must run after the base constructor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.lblDataInicial = new System.Windows.Forms.Label();
            this.cpoDataInicial = new System.Windows.Forms.TextBox();
            this.lblDataFinal = new System.Windows.Forms.Label();
            this.cpoDataFinal = new System.Windows.Forms.TextBox();
            this.lblDataReferencia = new System.Windows.Forms.Label();
            this.cpoDataReferencia = new System.Windows.Forms.TextBox();
            this.lblFornecedor = new System.Windows.Forms.Label();
            this.cpoFornecedor = new System.Windows.Forms.TextBox();
            this.btnFornecedor = new System.Windows.Forms.Button();
            this.lblFornecedorPF = new System.Windows.Forms.Label();
            this.lblTipoPessoaFornecedor = new System.Windows.Forms.Label();
            this.cpoTipoPessoaFornecedor = new System.Windows.Forms.ComboBox();
            this.lblCotista = new System.Windows.Forms.Label();
            this.cpoCotista = new System.Windows.Forms.TextBox();
            this.btnCotista = new System.Windows.Forms.Button();
            this.lblCotistaPF = new System.Windows.Forms.Label();
            this.lblEstado = new System.Windows.Forms.Label();
            this.cpoEstado = new System.Windows.Forms.TextBox();
            this.btnEstado = new System.Windows.Forms.Button();
            this.lblEstadoPF = new System.Windows.Forms.Label();
            this.lblVeiculo = new System.Windows.Forms.Label();
            this.cpoVeiculo = new System.Windows.Forms.TextBox();
            this.btnVeiculo = new System.Windows.Forms.Button();
            this.lblVeiculoPF = new System.Windows.Forms.Label();
            this.lblProprioTerceiros = new System.Windows.Forms.Label();
            this.cpoProprioTerceiros = new System.Windows.Forms.ComboBox();
            this.lblTicket = new System.Windows.Forms.Label();
            this.cpoTicket = new System.Windows.Forms.TextBox();
            this.btnTicket = new System.Windows.Forms.Button();
            this.lblTicketPF = new System.Windows.Forms.Label();
            this.cpoTratamentoEspecialFazendasProprias = new System.Windows.Forms.CheckBox();
            this.cpoApenasPendencias = new System.Windows.Forms.CheckBox();
            this.cpoInfoCheque = new System.Windows.Forms.CheckBox();
            this.cpoAgruparFornecedor = new System.Windows.Forms.CheckBox();
            this.cpoAgruparNotaFiscalBase = new System.Windows.Forms.CheckBox();
            this.cpoEnviarPorEmail = new System.Windows.Forms.CheckBox();
            this.lblEmailDestinatario = new System.Windows.Forms.Label();
            this.cpoEmailDestinatario = new System.Windows.Forms.TextBox();
            this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            //
            // cpoBrabevexRoot
            //
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
            this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 473);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.Text = "";
            this.cpoBrabevexRoot.TabStop = false;
            this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            //
            // lblDataInicial
            //
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataInicial.Location = new System.Drawing.Point(10, 12);
            this.lblDataInicial.Size = new System.Drawing.Size(192, 17);
            this.lblDataInicial.TabIndex = 2;
            this.lblDataInicial.Text = "Data Inicial";
            this.lblDataInicial.TabStop = false;
            this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cpoDataInicial
            //
            this.cpoDataInicial.Name = "cpoDataInicial";
            this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoDataInicial.Location = new System.Drawing.Point(212, 12);
            this.cpoDataInicial.Size = new System.Drawing.Size(110, 17);
            this.cpoDataInicial.TabIndex = 3;
            this.cpoDataInicial.Text = "";
            this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial");
            this.cpoDataInicial.TabStop = true;
            this.cpoDataInicial.MaxLength = 10;
            this.cpoDataInicial.Multiline = false;
            this.cpoDataInicial.WordWrap = false;
            this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            //
            // lblDataFinal
            //
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataFinal.Location = new System.Drawing.Point(10, 39);
            this.lblDataFinal.Size = new System.Drawing.Size(192, 17);
            this.lblDataFinal.TabIndex = 4;
            this.lblDataFinal.Text = "Data Final";
            this.lblDataFinal.TabStop = false;
            this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cpoDataFinal
            //
            this.cpoDataFinal.Name = "cpoDataFinal";
            this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoDataFinal.Location = new System.Drawing.Point(212, 39);
            this.cpoDataFinal.Size = new System.Drawing.Size(110, 17);
            this.cpoDataFinal.TabIndex = 5;
            this.cpoDataFinal.Text = "";
            this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
            this.cpoDataFinal.TabStop = true;
            this.cpoDataFinal.MaxLength = 10;
            this.cpoDataFinal.Multiline = false;
            this.cpoDataFinal.WordWrap = false;
            this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            //
            // lblDataReferencia
            //
            this.lblDataReferencia.Name = "lblDataReferencia";
            this.lblDataReferencia.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblDataReferencia.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblDataReferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataReferencia.Location = new System.Drawing.Point(10, 66);
            this.lblDataReferencia.Size = new System.Drawing.Size(192, 17);
            this.lblDataReferencia.TabIndex = 6;
            this.lblDataReferencia.Text = "Data de Referência";
            this.lblDataReferencia.TabStop = false;
            this.lblDataReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cpoDataReferencia
            //
            this.cpoDataReferencia.Name = "cpoDataReferencia";
            this.cpoDataReferencia.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoDataReferencia.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoDataReferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoDataReferencia.Location = new System.Drawing.Point(212, 66);
            this.cpoDataReferencia.Size = new System.Drawing.Size(110, 17);
            this.cpoDataReferencia.TabIndex = 7;
            this.cpoDataReferencia.Text = "";
            this.brabevexTip.SetToolTip(this.cpoDataReferencia, "São consideradas notas fiscais recebidas até essa data. Altere para saber a situação em uma determinada data no passado.");
            this.cpoDataReferencia.TabStop = true;
            this.cpoDataReferencia.MaxLength = 10;
            this.cpoDataReferencia.Multiline = false;
            this.cpoDataReferencia.WordWrap = false;
            this.cpoDataReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            //
            // lblFornecedor
            //
            this.lblFornecedor.Name = "lblFornecedor";
            this.lblFornecedor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblFornecedor.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFornecedor.Location = new System.Drawing.Point(10, 93);
            this.lblFornecedor.Size = new System.Drawing.Size(192, 17);
            this.lblFornecedor.TabIndex = 8;
            this.lblFornecedor.Text = "Fornecedor";
            this.lblFornecedor.TabStop = false;
            this.lblFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cpoFornecedor
            //
            this.cpoFornecedor.Name = "cpoFornecedor";
            this.cpoFornecedor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoFornecedor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoFornecedor.Location = new System.Drawing.Point(212, 93);
            this.cpoFornecedor.Size = new System.Drawing.Size(131, 17);
            this.cpoFornecedor.TabIndex = 9;
            this.cpoFornecedor.Text = "";
            this.brabevexTip.SetToolTip(this.cpoFornecedor, "Fornecedor");
            this.cpoFornecedor.TabStop = true;
            this.cpoFornecedor.MaxLength = 17;
            this.cpoFornecedor.Multiline = false;
            this.cpoFornecedor.WordWrap = false;
            this.cpoFornecedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            //
            // btnFornecedor
            //
            this.btnFornecedor.Name = "btnFornecedor";
            this.btnFornecedor.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnFornecedor.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFornecedor.Location = new System.Drawing.Point(353, 93);
            this.btnFornecedor.Size = new System.Drawing.Size(22, 22);
            this.btnFornecedor.TabIndex = 10;
            this.btnFornecedor.Text = "";
            this.btnFornecedor.TabStop = false;
            this.btnFornecedor.Tag = "Fornecedor";
            this.btnFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnFornecedor.ImageList = Thread.Presentation.ImageList;
            this.btnFornecedor.ImageIndex = 12;
            this.btnFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnFornecedor.BackColor = System.Drawing.Color.Transparent;
            //
            // lblFornecedorPF
            //
            this.lblFornecedorPF.Name = "lblFornecedorPF";
            this.lblFornecedorPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblFornecedorPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblFornecedorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFornecedorPF.Location = new System.Drawing.Point(385, 93);
            this.lblFornecedorPF.Size = new System.Drawing.Size(351, 21);
            this.lblFornecedorPF.TabIndex = 11;
            this.lblFornecedorPF.Text = "";
            this.lblFornecedorPF.TabStop = false;
            this.lblFornecedorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFornecedorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            //
            // lblTipoPessoaFornecedor
            //
            this.lblTipoPessoaFornecedor.Name = "lblTipoPessoaFornecedor";
            this.lblTipoPessoaFornecedor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblTipoPessoaFornecedor.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblTipoPessoaFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoPessoaFornecedor.Location = new System.Drawing.Point(10, 120);
            this.lblTipoPessoaFornecedor.Size = new System.Drawing.Size(192, 17);
            this.lblTipoPessoaFornecedor.TabIndex = 12;
            this.lblTipoPessoaFornecedor.Text = "Tipo de Pessoa (Fornecedor)";
            this.lblTipoPessoaFornecedor.TabStop = false;
            this.lblTipoPessoaFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cpoTipoPessoaFornecedor
            //
            this.cpoTipoPessoaFornecedor.Name = "cpoTipoPessoaFornecedor";
            this.cpoTipoPessoaFornecedor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoTipoPessoaFornecedor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoTipoPessoaFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoTipoPessoaFornecedor.Location = new System.Drawing.Point(212, 120);
            this.cpoTipoPessoaFornecedor.Size = new System.Drawing.Size(131, 17);
            this.cpoTipoPessoaFornecedor.TabIndex = 13;
            this.cpoTipoPessoaFornecedor.Text = "";
            this.brabevexTip.SetToolTip(this.cpoTipoPessoaFornecedor, "Tipo de Pessoa (Fornecedor)");
            this.cpoTipoPessoaFornecedor.TabStop = true;
            this.cpoTipoPessoaFornecedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpoTipoPessoaFornecedor.DropDownWidth = 121;
            this.cpoTipoPessoaFornecedor.MaxDropDownItems = 10;
            this.cpoTipoPessoaFornecedor.Sorted = true;
            //
            // lblCotista
            //
            this.lblCotista.Name = "lblCotista";
            this.lblCotista.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblCotista.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblCotista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCotista.Location = new System.Drawing.Point(10, 147);
            this.lblCotista.Size = new System.Drawing.Size(192, 17);
            this.lblCotista.TabIndex = 14;
            this.lblCotista.Text = "Cotista";
            this.lblCotista.TabStop = false;
            this.lblCotista.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cpoCotista
            //
            this.cpoCotista.Name = "cpoCotista";
            this.cpoCotista.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoCotista.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoCotista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoCotista.Location = new System.Drawing.Point(212, 147);
            this.cpoCotista.Size = new System.Drawing.Size(131, 17);
            this.cpoCotista.TabIndex = 15;
            this.cpoCotista.Text = "";
            this.brabevexTip.SetToolTip(this.cpoCotista, "Cotista");
            this.cpoCotista.TabStop = true;
            this.cpoCotista.MaxLength = 17;
            this.cpoCotista.Multiline = false;
            this.cpoCotista.WordWrap = false;
            this.cpoCotista.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            //
            // btnCotista
            //
            this.btnCotista.Name = "btnCotista";
            this.btnCotista.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnCotista.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnCotista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCotista.Location = new System.Drawing.Point(353, 147);
            this.btnCotista.Size = new System.Drawing.Size(22, 22);
            this.btnCotista.TabIndex = 16;
            this.btnCotista.Text = "";
            this.btnCotista.TabStop = false;
            this.btnCotista.Tag = "Cotista";
            this.btnCotista.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCotista.ImageList = Thread.Presentation.ImageList;
            this.btnCotista.ImageIndex = 12;
            this.btnCotista.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCotista.BackColor = System.Drawing.Color.Transparent;
            //
            // lblCotistaPF
            //
            this.lblCotistaPF.Name = "lblCotistaPF";
            this.lblCotistaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblCotistaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblCotistaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCotistaPF.Location = new System.Drawing.Point(385, 147);
            this.lblCotistaPF.Size = new System.Drawing.Size(351, 21);
            this.lblCotistaPF.TabIndex = 17;
            this.lblCotistaPF.Text = "";
            this.lblCotistaPF.TabStop = false;
            this.lblCotistaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCotistaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            //
            // lblEstado
            //
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblEstado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblEstado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstado.Location = new System.Drawing.Point(10, 174);
            this.lblEstado.Size = new System.Drawing.Size(192, 17);
            this.lblEstado.TabIndex = 18;
            this.lblEstado.Text = "Estado de Origem";
            this.lblEstado.TabStop = false;
            this.lblEstado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cpoEstado
            //
            this.cpoEstado.Name = "cpoEstado";
            this.cpoEstado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoEstado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoEstado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoEstado.Location = new System.Drawing.Point(212, 174);
            this.cpoEstado.Size = new System.Drawing.Size(124, 17);
            this.cpoEstado.TabIndex = 19;
            this.cpoEstado.Text = "";
            this.brabevexTip.SetToolTip(this.cpoEstado, "Estado de Origem");
            this.cpoEstado.TabStop = true;
            this.cpoEstado.MaxLength = 16;
            this.cpoEstado.Multiline = false;
            this.cpoEstado.WordWrap = false;
            this.cpoEstado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            //
            // btnEstado
            //
            this.btnEstado.Name = "btnEstado";
            this.btnEstado.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnEstado.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnEstado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEstado.Location = new System.Drawing.Point(346, 174);
            this.btnEstado.Size = new System.Drawing.Size(22, 22);
            this.btnEstado.TabIndex = 20;
            this.btnEstado.Text = "";
            this.btnEstado.TabStop = false;
            this.btnEstado.Tag = "Estado";
            this.btnEstado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnEstado.ImageList = Thread.Presentation.ImageList;
            this.btnEstado.ImageIndex = 12;
            this.btnEstado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnEstado.BackColor = System.Drawing.Color.Transparent;
            //
            // lblEstadoPF
            //
            this.lblEstadoPF.Name = "lblEstadoPF";
            this.lblEstadoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblEstadoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblEstadoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstadoPF.Location = new System.Drawing.Point(378, 174);
            this.lblEstadoPF.Size = new System.Drawing.Size(385, 21);
            this.lblEstadoPF.TabIndex = 21;
            this.lblEstadoPF.Text = "";
            this.lblEstadoPF.TabStop = false;
            this.lblEstadoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEstadoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            //
            // lblVeiculo
            //
            this.lblVeiculo.Name = "lblVeiculo";
            this.lblVeiculo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblVeiculo.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVeiculo.Location = new System.Drawing.Point(10, 201);
            this.lblVeiculo.Size = new System.Drawing.Size(192, 17);
            this.lblVeiculo.TabIndex = 22;
            this.lblVeiculo.Text = "Veículo";
            this.lblVeiculo.TabStop = false;
            this.lblVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cpoVeiculo
            //
            this.cpoVeiculo.Name = "cpoVeiculo";
            this.cpoVeiculo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoVeiculo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoVeiculo.Location = new System.Drawing.Point(212, 201);
            this.cpoVeiculo.Size = new System.Drawing.Size(83, 17);
            this.cpoVeiculo.TabIndex = 23;
            this.cpoVeiculo.Text = "";
            this.brabevexTip.SetToolTip(this.cpoVeiculo, "Veículo");
            this.cpoVeiculo.TabStop = true;
            this.cpoVeiculo.MaxLength = 10;
            this.cpoVeiculo.Multiline = false;
            this.cpoVeiculo.WordWrap = false;
            this.cpoVeiculo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            //
            // btnVeiculo
            //
            this.btnVeiculo.Name = "btnVeiculo";
            this.btnVeiculo.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnVeiculo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVeiculo.Location = new System.Drawing.Point(305, 201);
            this.btnVeiculo.Size = new System.Drawing.Size(22, 22);
            this.btnVeiculo.TabIndex = 24;
            this.btnVeiculo.Text = "";
            this.btnVeiculo.TabStop = false;
            this.btnVeiculo.Tag = "Veiculo";
            this.btnVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnVeiculo.ImageList = Thread.Presentation.ImageList;
            this.btnVeiculo.ImageIndex = 12;
            this.btnVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnVeiculo.BackColor = System.Drawing.Color.Transparent;
            //
            // lblVeiculoPF
            //
            this.lblVeiculoPF.Name = "lblVeiculoPF";
            this.lblVeiculoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblVeiculoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblVeiculoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVeiculoPF.Location = new System.Drawing.Point(337, 201);
            this.lblVeiculoPF.Size = new System.Drawing.Size(76, 21);
            this.lblVeiculoPF.TabIndex = 25;
            this.lblVeiculoPF.Text = "";
            this.lblVeiculoPF.TabStop = false;
            this.lblVeiculoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVeiculoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            //
            // lblProprioTerceiros
            //
            this.lblProprioTerceiros.Name = "lblProprioTerceiros";
            this.lblProprioTerceiros.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblProprioTerceiros.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblProprioTerceiros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProprioTerceiros.Location = new System.Drawing.Point(10, 228);
            this.lblProprioTerceiros.Size = new System.Drawing.Size(192, 17);
            this.lblProprioTerceiros.TabIndex = 26;
            this.lblProprioTerceiros.Text = "Próprio/Terceiros";
            this.lblProprioTerceiros.TabStop = false;
            this.lblProprioTerceiros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cpoProprioTerceiros
            //
            this.cpoProprioTerceiros.Name = "cpoProprioTerceiros";
            this.cpoProprioTerceiros.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoProprioTerceiros.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoProprioTerceiros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoProprioTerceiros.Location = new System.Drawing.Point(212, 228);
            this.cpoProprioTerceiros.Size = new System.Drawing.Size(83, 17);
            this.cpoProprioTerceiros.TabIndex = 27;
            this.cpoProprioTerceiros.Text = "";
            this.brabevexTip.SetToolTip(this.cpoProprioTerceiros, "Próprio/Terceiros");
            this.cpoProprioTerceiros.TabStop = true;
            this.cpoProprioTerceiros.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpoProprioTerceiros.DropDownWidth = 121;
            this.cpoProprioTerceiros.MaxDropDownItems = 10;
            this.cpoProprioTerceiros.Sorted = true;
            //
            // lblTicket
            //
            this.lblTicket.Name = "lblTicket";
            this.lblTicket.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblTicket.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblTicket.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTicket.Location = new System.Drawing.Point(10, 255);
            this.lblTicket.Size = new System.Drawing.Size(192, 17);
            this.lblTicket.TabIndex = 28;
            this.lblTicket.Text = "Ticket";
            this.lblTicket.TabStop = false;
            this.lblTicket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cpoTicket
            //
            this.cpoTicket.Name = "cpoTicket";
            this.cpoTicket.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoTicket.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoTicket.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoTicket.Location = new System.Drawing.Point(212, 255);
            this.cpoTicket.Size = new System.Drawing.Size(151, 17);
            this.cpoTicket.TabIndex = 29;
            this.cpoTicket.Text = "";
            this.brabevexTip.SetToolTip(this.cpoTicket, "Ticket");
            this.cpoTicket.TabStop = true;
            this.cpoTicket.MaxLength = 20;
            this.cpoTicket.Multiline = false;
            this.cpoTicket.WordWrap = false;
            this.cpoTicket.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            //
            // btnTicket
            //
            this.btnTicket.Name = "btnTicket";
            this.btnTicket.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnTicket.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnTicket.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTicket.Location = new System.Drawing.Point(373, 255);
            this.btnTicket.Size = new System.Drawing.Size(22, 22);
            this.btnTicket.TabIndex = 30;
            this.btnTicket.Text = "";
            this.btnTicket.TabStop = false;
            this.btnTicket.Tag = "Ticket";
            this.btnTicket.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnTicket.ImageList = Thread.Presentation.ImageList;
            this.btnTicket.ImageIndex = 12;
            this.btnTicket.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnTicket.BackColor = System.Drawing.Color.Transparent;
            //
            // lblTicketPF
            //
            this.lblTicketPF.Name = "lblTicketPF";
            this.lblTicketPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblTicketPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblTicketPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTicketPF.Location = new System.Drawing.Point(405, 255);
            this.lblTicketPF.Size = new System.Drawing.Size(179, 21);
            this.lblTicketPF.TabIndex = 31;
            this.lblTicketPF.Text = "";
            this.lblTicketPF.TabStop = false;
            this.lblTicketPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTicketPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            //
            // cpoTratamentoEspecialFazendasProprias
            //
            this.cpoTratamentoEspecialFazendasProprias.Name = "cpoTratamentoEspecialFazendasProprias";
            this.cpoTratamentoEspecialFazendasProprias.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
            this.cpoTratamentoEspecialFazendasProprias.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoTratamentoEspecialFazendasProprias.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoTratamentoEspecialFazendasProprias.Location = new System.Drawing.Point(10, 292);
            this.cpoTratamentoEspecialFazendasProprias.Size = new System.Drawing.Size(309, 17);
            this.cpoTratamentoEspecialFazendasProprias.TabIndex = 32;
            this.cpoTratamentoEspecialFazendasProprias.Text = "Tratamento Especial de Fazendas Próprias";
            this.brabevexTip.SetToolTip(this.cpoTratamentoEspecialFazendasProprias, "Tratamento Especial de Fazendas Próprias");
            this.cpoTratamentoEspecialFazendasProprias.TabStop = true;
            this.cpoTratamentoEspecialFazendasProprias.Checked = false;
            this.cpoTratamentoEspecialFazendasProprias.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoTratamentoEspecialFazendasProprias.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoTratamentoEspecialFazendasProprias.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cpoApenasPendencias
            //
            this.cpoApenasPendencias.Name = "cpoApenasPendencias";
            this.cpoApenasPendencias.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
            this.cpoApenasPendencias.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoApenasPendencias.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoApenasPendencias.Location = new System.Drawing.Point(10, 329);
            this.cpoApenasPendencias.Size = new System.Drawing.Size(199, 17);
            this.cpoApenasPendencias.TabIndex = 33;
            this.cpoApenasPendencias.Text = "Listar Apenas Pendências";
            this.brabevexTip.SetToolTip(this.cpoApenasPendencias, "Listar Apenas Pendências");
            this.cpoApenasPendencias.TabStop = true;
            this.cpoApenasPendencias.Checked = false;
            this.cpoApenasPendencias.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoApenasPendencias.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoApenasPendencias.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cpoInfoCheque
            //
            this.cpoInfoCheque.Name = "cpoInfoCheque";
            this.cpoInfoCheque.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
            this.cpoInfoCheque.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoInfoCheque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoInfoCheque.Location = new System.Drawing.Point(10, 366);
            this.cpoInfoCheque.Size = new System.Drawing.Size(303, 17);
            this.cpoInfoCheque.TabIndex = 34;
            this.cpoInfoCheque.Text = "Exibir cheques (compromete performance)";
            this.brabevexTip.SetToolTip(this.cpoInfoCheque, "Indica se o sistema deve exibir informações sobre cheques que pagaram o carvão. Pode ser um problema de performance para um volume grande de dados.");
            this.cpoInfoCheque.TabStop = true;
            this.cpoInfoCheque.Checked = false;
            this.cpoInfoCheque.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoInfoCheque.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoInfoCheque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cpoAgruparFornecedor
            //
            this.cpoAgruparFornecedor.Name = "cpoAgruparFornecedor";
            this.cpoAgruparFornecedor.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
            this.cpoAgruparFornecedor.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoAgruparFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoAgruparFornecedor.Location = new System.Drawing.Point(10, 403);
            this.cpoAgruparFornecedor.Size = new System.Drawing.Size(186, 17);
            this.cpoAgruparFornecedor.TabIndex = 35;
            this.cpoAgruparFornecedor.Text = "Agrupar por Fornecedor";
            this.brabevexTip.SetToolTip(this.cpoAgruparFornecedor, "Agrupar por Fornecedor");
            this.cpoAgruparFornecedor.TabStop = true;
            this.cpoAgruparFornecedor.Checked = false;
            this.cpoAgruparFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoAgruparFornecedor.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoAgruparFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cpoAgruparNotaFiscalBase
            //
            this.cpoAgruparNotaFiscalBase.Name = "cpoAgruparNotaFiscalBase";
            this.cpoAgruparNotaFiscalBase.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
            this.cpoAgruparNotaFiscalBase.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoAgruparNotaFiscalBase.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoAgruparNotaFiscalBase.Location = new System.Drawing.Point(206, 403);
            this.cpoAgruparNotaFiscalBase.Size = new System.Drawing.Size(289, 17);
            this.cpoAgruparNotaFiscalBase.TabIndex = 36;
            this.cpoAgruparNotaFiscalBase.Text = "Agrupar por Nota Fiscal de Fornecedor";
            this.brabevexTip.SetToolTip(this.cpoAgruparNotaFiscalBase, "Agrupar por Nota Fiscal de Fornecedor");
            this.cpoAgruparNotaFiscalBase.TabStop = true;
            this.cpoAgruparNotaFiscalBase.Checked = false;
            this.cpoAgruparNotaFiscalBase.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoAgruparNotaFiscalBase.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoAgruparNotaFiscalBase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cpoEnviarPorEmail
            //
            this.cpoEnviarPorEmail.Name = "cpoEnviarPorEmail";
            this.cpoEnviarPorEmail.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
            this.cpoEnviarPorEmail.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoEnviarPorEmail.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoEnviarPorEmail.Location = new System.Drawing.Point(10, 440);
            this.cpoEnviarPorEmail.Size = new System.Drawing.Size(151, 17);
            this.cpoEnviarPorEmail.TabIndex = 37;
            this.cpoEnviarPorEmail.Text = "Enviar por E-mail";
            this.brabevexTip.SetToolTip(this.cpoEnviarPorEmail, "Enviar por E-mail");
            this.cpoEnviarPorEmail.TabStop = true;
            this.cpoEnviarPorEmail.Checked = false;
            this.cpoEnviarPorEmail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoEnviarPorEmail.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoEnviarPorEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblEmailDestinatario
            //
            this.lblEmailDestinatario.Name = "lblEmailDestinatario";
            this.lblEmailDestinatario.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblEmailDestinatario.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblEmailDestinatario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmailDestinatario.Location = new System.Drawing.Point(171, 440);
            this.lblEmailDestinatario.Size = new System.Drawing.Size(137, 17);
            this.lblEmailDestinatario.TabIndex = 38;
            this.lblEmailDestinatario.Text = "E-mail Destinatário";
            this.lblEmailDestinatario.TabStop = false;
            this.lblEmailDestinatario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cpoEmailDestinatario
            //
            this.cpoEmailDestinatario.Name = "cpoEmailDestinatario";
            this.cpoEmailDestinatario.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoEmailDestinatario.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoEmailDestinatario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoEmailDestinatario.Location = new System.Drawing.Point(318, 440);
            this.cpoEmailDestinatario.Size = new System.Drawing.Size(357, 17);
            this.cpoEmailDestinatario.TabIndex = 39;
            this.cpoEmailDestinatario.Text = "";
            this.brabevexTip.SetToolTip(this.cpoEmailDestinatario, "E-mail Destinatário");
            this.cpoEmailDestinatario.TabStop = true;
            this.cpoEmailDestinatario.MaxLength = 50;
            this.cpoEmailDestinatario.Multiline = false;
            this.cpoEmailDestinatario.WordWrap = false;
            this.cpoEmailDestinatario.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblDataInicial,
                this.cpoDataInicial,
                this.lblDataFinal,
                this.cpoDataFinal,
                this.lblDataReferencia,
                this.cpoDataReferencia,
                this.lblFornecedor,
                this.cpoFornecedor,
                this.btnFornecedor,
                this.lblFornecedorPF,
                this.lblTipoPessoaFornecedor,
                this.cpoTipoPessoaFornecedor,
                this.lblCotista,
                this.cpoCotista,
                this.btnCotista,
                this.lblCotistaPF,
                this.lblEstado,
                this.cpoEstado,
                this.btnEstado,
                this.lblEstadoPF,
                this.lblVeiculo,
                this.cpoVeiculo,
                this.btnVeiculo,
                this.lblVeiculoPF,
                this.lblProprioTerceiros,
                this.cpoProprioTerceiros,
                this.lblTicket,
                this.cpoTicket,
                this.btnTicket,
                this.lblTicketPF,
                this.cpoTratamentoEspecialFazendasProprias,
                this.cpoApenasPendencias,
                this.cpoInfoCheque,
                this.cpoAgruparFornecedor,
                this.cpoAgruparNotaFiscalBase,
                this.cpoEnviarPorEmail,
                this.lblEmailDestinatario,
                this.cpoEmailDestinatario});
            //
            // btnBrabevexClearCtrls
            //
            this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
            this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
            this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(450, 605);
            this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
            this.btnBrabevexClearCtrls.TabIndex = 40;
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
            //
            // btnBrabevexVisualize
            //
            this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
            this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
            this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexVisualize.Location = new System.Drawing.Point(550, 605);
            this.btnBrabevexVisualize.Size = new System.Drawing.Size(82, 30);
            this.btnBrabevexVisualize.TabIndex = 41;
            this.btnBrabevexVisualize.Text = "Visualize ";
            this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualize the report result on  screen");
            this.btnBrabevexVisualize.TabStop = true;
            this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexVisualize.UseMnemonic = true;
            this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexVisualize.ImageIndex = 6;
            this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            //
            // btnBrabevexPrint
            //
            this.btnBrabevexPrint.Name = "btnBrabevexPrint";
            this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
            this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexPrint.Location = new System.Drawing.Point(656, 605);
            this.btnBrabevexPrint.Size = new System.Drawing.Size(69, 30);
            this.btnBrabevexPrint.TabIndex = 42;
            this.btnBrabevexPrint.Text = "Print   ";
            this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Print the report");
            this.btnBrabevexPrint.TabStop = true;
            this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexPrint.UseMnemonic = true;
            this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexPrint.ImageIndex = 6;
            this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            //
            // btnBrabevexRptSave
            //
            this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
            this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
            this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexRptSave.Location = new System.Drawing.Point(749, 605);
            this.btnBrabevexRptSave.Size = new System.Drawing.Size(55, 30);
            this.btnBrabevexRptSave.TabIndex = 43;
            this.btnBrabevexRptSave.Text = "Save  ";
            this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Save the output report to file");
            this.btnBrabevexRptSave.TabStop = true;
            this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexRptSave.UseMnemonic = true;
            this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexRptSave.ImageIndex = 6;
            this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            //
            // RptResumoGeralNotasFiscaisCarvao
            //
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.cpoBrabevexRoot,
                this.btnBrabevexClearCtrls,
                this.btnBrabevexVisualize,
                this.btnBrabevexPrint,
                this.btnBrabevexRptSave});
            this.Name = "RptResumoGeralNotasFiscaisCarvao";
            this.Text = "Resumo Geral de Notas Fiscais de Carvão";
            this.lblBrabevexFormName.Text = "Resumo Geral de Notas Fiscais de Carvão";
            this.brabevexTip.SetToolTip(this, "Relatório de resumo geral de notas fiscais de carvão. Mostra as notas para cada fornecimento. Ideal para conferência.");
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }

        #endregion

        #region Event Handlers

        public void btnCotista_Click(object sender, System.EventArgs e) {
        }

        public void btnEstado_Click(object sender, System.EventArgs e) {
        }

        public void btnFornecedor_Click(object sender, System.EventArgs e) {
        }

        public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
        }

        /// <summary>
        /// Closing runs three steps in order. The pre step decides the dialog result and whether
        /// closing goes ahead, the close step uses them, and the post step runs last.
        /// </summary>
        public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
            // Placeholder values. ClosePre assigns both out parameters before Close uses them.
            DialogResult dialogResult = DialogResult.None;
            bool closeFlag = false;
            try {
                componBrabevexFrm.ClosePre(out dialogResult, out closeFlag);
                // Close receives the decision from ClosePre, so the steps cannot be reordered.
                componBrabevexFrm.Close(dialogResult, closeFlag);
                // Runs only if both earlier steps finished without throwing.
                componBrabevexFrm.ClosePos();
            } catch (Exception ex) {
                // A generic error is raised only if none was already raised inside the close
                // steps, so the more specific message wins. The exception is then always shown and
                // not rethrown.
                if (Thread.Exception.Number == 0) {
                    // The original exception is passed as the last argument, so its details stay
                    // attached to the raised error.
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                // Shows whichever error is now held by Thread.Exception.
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexHelp_Click(object sender, System.EventArgs e) {
        }

        public void btnBrabevexPrint_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
        }

        public void btnBrabevexRptSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
        }

        public void btnBrabevexVisualize_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
        }

        public void btnTicket_Click(object sender, System.EventArgs e) {
        }

        public void btnVeiculo_Click(object sender, System.EventArgs e) {
        }

        public void cpoAgruparFornecedor_GotFocus(object sender, System.EventArgs e) {
            // Every GotFocus handler in this region only forwards sender and event to its
            // component.
            componAgruparFornecedor.GotFocus(sender, e);
        }

        /// <summary>
        /// Checkboxes pass their Checked value. Any validation failure only cancels the focus
        /// change, with no message raised here.
        /// </summary>
        public void cpoAgruparFornecedor_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                componAgruparFornecedor.Validate(cpoAgruparFornecedor.Checked);
            } catch {
                // The exception itself is dropped. Only the cancel flag tells WinForms to keep
                // focus here.
                e.Cancel = true;
            }
        }

        public void cpoAgruparNotaFiscalBase_GotFocus(object sender, System.EventArgs e) {
            componAgruparNotaFiscalBase.GotFocus(sender, e);
        }

        public void cpoAgruparNotaFiscalBase_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // Same Checked-value pattern as cpoAgruparFornecedor_Validating.
                componAgruparNotaFiscalBase.Validate(cpoAgruparNotaFiscalBase.Checked);
            } catch {
                e.Cancel = true;
            }
        }

        public void cpoApenasPendencias_GotFocus(object sender, System.EventArgs e) {
            componApenasPendencias.GotFocus(sender, e);
        }

        public void cpoApenasPendencias_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // Same Checked-value pattern.
                componApenasPendencias.Validate(cpoApenasPendencias.Checked);
            } catch {
                e.Cancel = true;
            }
        }

        public void cpoCotista_GotFocus(object sender, System.EventArgs e) {
            componCotista.GotFocus(sender, e);
        }

        public void cpoCotista_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // Plain validation. Unlike the supplier, a failed quota holder is not cleared and
                // no e-mail is fetched.
                componCotista.Validate(cpoCotista.Text);
            } catch {
                e.Cancel = true;
            }
        }

        public void cpoDataFinal_GotFocus(object sender, System.EventArgs e) {
            componDataFinal.GotFocus(sender, e);
        }

        public void cpoDataFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // Same text-parsing pattern as cpoDataInicial_Validating. It does not compare this
                // date with the initial date.
                componDataFinal.Validate(cpoDataFinal.Text);
            } catch {
                e.Cancel = true;
            }
        }

        public void cpoDataInicial_GotFocus(object sender, System.EventArgs e) {
            componDataInicial.GotFocus(sender, e);
        }

        /// <summary>
        /// Text fields pass their raw text to the component for parsing. On failure e.Cancel keeps
        /// focus in the field until the value is accepted or corrected.
        /// </summary>
        public void cpoDataInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // componDataInicial also receives values from PreencherDadosTicket, which skips
                // this handler.
                componDataInicial.Validate(cpoDataInicial.Text);
            } catch {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The default reference date is today's date with no time part. It is evaluated each time
        /// the default is requested, not once at form creation.
        /// </summary>
        private object cpoDataReferencia_GetDValue() {
            object valorPadrao = DateTime.Today;
            // Returned as object because the GetDValueHandler delegate returns object. On any
            // given day this is that day at midnight.
            return valorPadrao;
        }

        public void cpoDataReferencia_GotFocus(object sender, System.EventArgs e) {
            componDataReferencia.GotFocus(sender, e);
        }

        public void cpoDataReferencia_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // The typed text replaces the default from cpoDataReferencia_GetDValue once it
                // passes validation.
                componDataReferencia.Validate(cpoDataReferencia.Text);
            } catch {
                e.Cancel = true;
            }
        }

        public void cpoEmailDestinatario_GotFocus(object sender, System.EventArgs e) {
            componEmailDestinatario.GotFocus(sender, e);
        }

        public void cpoEmailDestinatario_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // A malformed address is rejected by the BrabevexEMail provider and focus stays in
                // the box.
                componEmailDestinatario.Validate(cpoEmailDestinatario.Text);
            } catch {
                e.Cancel = true;
            }
        }

        public void cpoEnviarPorEmail_GotFocus(object sender, System.EventArgs e) {
            componEnviarPorEmail.GotFocus(sender, e);
        }

        public void cpoEnviarPorEmail_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // The flag is stored. Nothing here requires a recipient when it is checked.
                componEnviarPorEmail.Validate(cpoEnviarPorEmail.Checked);
            } catch {
                e.Cancel = true;
            }
        }

        public void cpoEstado_GotFocus(object sender, System.EventArgs e) {
            componEstado.GotFocus(sender, e);
        }

        public void cpoEstado_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // Plain text validation against the Estado provider, with no clearing on failure.
                componEstado.Validate(cpoEstado.Text);
            } catch {
                e.Cancel = true;
            }
        }

        public void cpoFornecedor_GotFocus(object sender, System.EventArgs e) {
            componFornecedor.GotFocus(sender, e);
        }

        /// <summary>
        /// Validates the supplier and, when it changes, pre-fills the recipient e-mail with the
        /// supplier's address. Whichever of supplier or ticket is validated last decides the
        /// recipient.
        /// </summary>
        public void cpoFornecedor_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            // Resets the exception state so the Number == 0 check in the outer catch reflects only
            // errors raised during this validation.
            Thread.Exception.Clear();
            try {
                try {
                    // Reads through EKControl, which is cpoFornecedor, so the text is the same the
                    // user sees.
                    componFornecedor.Validate(componFornecedor.EKControl.Text);
                } catch {
                    // Records the specific "not found" style error carrying the typed text before
                    // rethrowing. The outer catch then keeps this message instead of raising the
                    // generic one.
                    Thread.Exception.Raise("OfficeManager", 1, componFornecedor.EKControl.Text);
                    // A bare throw keeps the original stack for the outer catch.
                    throw;
                }
                // Looks up the e-mail only when the supplier really changed, so tabbing through
                // the field does not replace a recipient typed manually.
                if (componFornecedor.ValueChanged) {
                    // Read after a successful Validate, so it reflects the newly accepted
                    // supplier.
                    int idFornecedor = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componFornecedor);
                    // Ids of zero or below mean no supplier, so no server call is made.
                    if (idFornecedor > 0) {
                        // One server call per real supplier change.
                        string email = ObterEmailFornecedor(idFornecedor);
                        // A blank or null address from the server keeps the existing recipient.
                        if (email != string.Empty && email != null) {
                            // Goes through the e-mail component's own validation. If the address
                            // is rejected, the outer catch clears the supplier as well.
                            componEmailDestinatario.Validate(email);
                        }
                    }
                }
            } catch (Exception ex) {
                if (Thread.Exception.Number == 0) {
                    // Unlike the close and fill handlers, no inner exception is attached here.
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                }
                // Shows either the lookup error from the inner catch or the generic one just
                // raised.
                Thread.Presentation.ShowException();
                // A failed supplier is cleared and e.Cancel holds focus, so the report never runs
                // with a half-validated supplier.
                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componFornecedor);
                e.Cancel = true;
            }
        }

        public void cpoInfoCheque_GotFocus(object sender, System.EventArgs e) {
            componInfoCheque.GotFocus(sender, e);
        }

        public void cpoInfoCheque_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // Same Checked-value pattern as the other checkboxes.
                componInfoCheque.Validate(cpoInfoCheque.Checked);
            } catch {
                e.Cancel = true;
            }
        }

        public void cpoProprioTerceiros_GotFocus(object sender, System.EventArgs e) {
            componProprioTerceiros.GotFocus(sender, e);
        }

        public void cpoProprioTerceiros_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // For a drop-down list, Text is the selected item's text.
                componProprioTerceiros.Validate(cpoProprioTerceiros.Text);
            } catch {
                e.Cancel = true;
            }
        }

        public void cpoTicket_GotFocus(object sender, System.EventArgs e) {
            componTicket.GotFocus(sender, e);
        }

        /// <summary>
        /// Ticket validation runs the same clear/raise/rethrow pattern as the supplier field. Here
        /// only the recipient e-mail is refreshed from the ticket, not the dates. The ticket dates
        /// are copied only once, in PreencherDadosTicket when the form is prepared.
        /// </summary>
        public void cpoTicket_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            // Clears any pending exception first, so that the Number == 0 test below tells whether
            // the inner catch already raised a specific error.
            Thread.Exception.Clear();
            try {
                try {
                    // EKControl here is cpoTicket.
                    componTicket.Validate(componTicket.EKControl.Text);
                } catch {
                    // Raises the lookup error with the text the user typed, then rethrows so the
                    // outer handler shows it and clears the field. Because Number is now non-zero,
                    // the outer handler will not overwrite it with the generic error.
                    Thread.Exception.Raise("OfficeManager", 1, componTicket.EKControl.Text);
                    // Rethrown so the outer catch does the clearing and keeps focus.
                    throw;
                }
                // The ticket data is fetched only when the value actually changed. Leaving and
                // re-entering the field with the same ticket therefore does not overwrite an
                // e-mail the user edited by hand.
                if (componTicket.ValueChanged) {
                    // For a ticket value of 0 the id is not positive and the block below is
                    // skipped.
                    int idTicket = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componTicket);
                    // A zero or empty ticket yields no positive id, so no server call is made.
                    if (idTicket > 0) {
                        // Same server operation that Prepare uses through PreencherDadosTicket.
                        string dadosTicket = ObterDadosTicket(idTicket);
                        BrabevexHashTable dadosObtidos = new BrabevexHashTable();
                        // The operation returns a serialized key/value string, which is turned
                        // back into a table here.
                        dadosObtidos.LoadString(dadosTicket);
                        // Unlike PreencherDadosTicket, this line indexes "Email" without checking
                        // ContainsKey. The cast expects the stored value to be a string or null.
                        string email = (string)dadosObtidos["Email"];
                        // An empty or null e-mail leaves the current recipient untouched instead
                        // of blanking it.
                        if (email != string.Empty && email != null) {
                            // A rejected address sends control to the outer catch, which then
                            // clears the ticket too.
                            componEmailDestinatario.Validate(email);
                        }
                    }
                }
            } catch (Exception ex) {
                if (Thread.Exception.Number == 0) {
                    // No inner exception is attached, as in the supplier handler.
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                }
                // The error is shown before the field is emptied.
                Thread.Presentation.ShowException();
                // On any failure the ticket field is emptied and focus is kept on it, so a
                // rejected value cannot stay behind as a report filter.
                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componTicket);
                e.Cancel = true;
            }
        }

        public void cpoTipoPessoaFornecedor_GotFocus(object sender, System.EventArgs e) {
            componTipoPessoaFornecedor.GotFocus(sender, e);
        }

        public void cpoTipoPessoaFornecedor_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // The combo box text is validated against the TipoPessoa provider.
                componTipoPessoaFornecedor.Validate(cpoTipoPessoaFornecedor.Text);
            } catch {
                e.Cancel = true;
            }
        }

        public void cpoTratamentoEspecialFazendasProprias_GotFocus(object sender, System.EventArgs e) {
            componTratamentoEspecialFazendasProprias.GotFocus(sender, e);
        }

        public void cpoTratamentoEspecialFazendasProprias_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // Same Checked-value pattern as the other checkboxes.
                componTratamentoEspecialFazendasProprias.Validate(cpoTratamentoEspecialFazendasProprias.Checked);
            } catch {
                e.Cancel = true;
            }
        }

        public void cpoVeiculo_GotFocus(object sender, System.EventArgs e) {
            componVeiculo.GotFocus(sender, e);
        }

        public void cpoVeiculo_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // Plain text validation. The vehicle field has only one client format.
                componVeiculo.Validate(cpoVeiculo.Text);
            } catch {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Fills the report data in the pre, fill and post order. Any failure is shown to the user
        /// and swallowed, so the caller never sees it.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing) {
            try {
                // FillObjectPre runs first, then FillObject, then FillObjectPos. A throw at any
                // step skips the later ones.
                componBrabevexFrm.FillObjectPre(refreshing);
                componBrabevexFrm.FillObject(refreshing);
                componBrabevexFrm.FillObjectPos(refreshing);
            } catch (Exception ex) {
                if (Thread.Exception.Number == 0) {
                    // Keeps an error already raised during filling. Otherwise it raises a generic
                    // one with the exception attached.
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                // The error is shown and not rethrown, so the component that called the fill
                // handler continues.
                Thread.Presentation.ShowException();
            }
        }

        #endregion

        #region IFrmBrabevex Members

        /// <summary>
        /// Each member in this region returns, or for accept and cancel also sets, the same-named
        /// inherited member.
        /// </summary>
        string IFrmBrabevex.BrabevexFormName { get { return this.BrabevexFormName; } }
        Label IFrmBrabevex.BrabevexFormLabelCtrl { get { return this.BrabevexFormLabelCtrl; }  }
        Panel IFrmBrabevex.BrabevexActionsCtrl { get { return this.BrabevexActionsCtrl; }  }
        Label IFrmBrabevex.BrabevexDescLineCtrl { get { return this.BrabevexDescLineCtrl; }  }
        Button IFrmBrabevex.BrabevexStateCtrl { get { return this.BrabevexStateCtrl; }  }
        /// <summary>
        /// Accept and cancel controls are the only settable members of this interface.
        /// </summary>
        IButtonControl IFrmBrabevex.BrabevexAcceptCtrl { get { return this.BrabevexAcceptCtrl; } set { this.BrabevexAcceptCtrl = value; } }
        IButtonControl IFrmBrabevex.BrabevexCancelCtrl { get { return this.BrabevexCancelCtrl; } set { this.BrabevexCancelCtrl = value; } }
        #endregion

        #region IFrmBrabevexNet Members

        /// <summary>
        /// These explicit interface members only forward to the form's own members, so the Brabevex
        /// framework can drive the form through IFrmBrabevexNet.
        /// </summary>
        void IFrmBrabevexNet.Hide() { this.Hide(); }
        /// <summary>
        /// Forwards to the inherited Show.
        /// </summary>
        void IFrmBrabevexNet.Show() { this.Show(); }
        /// <summary>
        /// Returns the result of the inherited modal display.
        /// </summary>
        DialogResult IFrmBrabevexNet.ShowDialog() { return this.ShowDialog(); }
        /// <summary>
        /// Forwards to the inherited Close, which is separate from the close steps in
        /// btnBrabevexClose_Click.
        /// </summary>
        void IFrmBrabevexNet.Close() { this.Close(); }

        /// <summary>
        /// Layout suspension is forwarded unchanged.
        /// </summary>
        void IFrmBrabevexNet.SuspendLayout() { this.SuspendLayout(); }
        /// <summary>
        /// The performLayout flag is passed through unchanged.
        /// </summary>
        void IFrmBrabevexNet.ResumeLayout(bool performLayout) { this.ResumeLayout(performLayout); }

        /// <summary>
        /// Read and write both go straight to the form property.
        /// </summary>
        FormStartPosition IFrmBrabevexNet.StartPosition { get { return this.StartPosition; } set { this.StartPosition = value; } }
        FormBorderStyle IFrmBrabevexNet.FormBorderStyle { get { return this.FormBorderStyle; } set { this.FormBorderStyle = value; } }
        Point IFrmBrabevexNet.Location { get { return this.Location; } set { this.Location = value; } }
        /// <summary>
        /// Lets the framework place the form inside an MDI parent.
        /// </summary>
        Form IFrmBrabevexNet.MdiParent { get { return this.MdiParent; } set { this.MdiParent = value; } }
        /// <summary>
        /// Exposes the form's dialog result for reading and writing.
        /// </summary>
        DialogResult IFrmBrabevexNet.DialogResult { get { return this.DialogResult; } set { this.DialogResult = value; } }
        /// <summary>
        /// The tool panels, footer, buttons, tooltip and footer labels below are read-only views of
        /// inherited controls.
        /// </summary>
        Panel IFrmBrabevexNet.BrabevexTools1Ctrl { get { return this.BrabevexTools1Ctrl; }  }
        Panel IFrmBrabevexNet.BrabevexTools2Ctrl { get { return this.BrabevexTools2Ctrl; }  }
        Panel IFrmBrabevexNet.BrabevexTools3Ctrl { get { return this.BrabevexTools3Ctrl; }  }
        Panel IFrmBrabevexNet.BrabevexFooterCtrl { get { return this.BrabevexFooterCtrl; }  }
        Button IFrmBrabevexNet.BrabevexCloseCtrl { get { return this.BrabevexCloseCtrl; }  }
        Button IFrmBrabevexNet.BrabevexHelpCtrl { get { return this.BrabevexHelpCtrl; }  }
        ToolTip IFrmBrabevexNet.BrabevexTipCtrl { get { return this.BrabevexTipCtrl; }  }
        Label IFrmBrabevexNet.BrabevexFooterMsgCtrl { get { return this.BrabevexFooterMsgCtrl; }  }
        PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl { get { return this.BrabevexFooterSignCtrl; }  }
        /// <summary>
        /// Forwards the inherited FormControls collection.
        /// </summary>
        Control.ControlCollection IFrmBrabevexNet.FormControls { get { return this.FormControls; } }
        /// <summary>
        /// Setting Size through the interface changes the same size that the constructor set from
        /// the presentation settings.
        /// </summary>
        Size IFrmBrabevexNet.Size { get { return this.Size; } set { this.Size = value; } }
        #endregion

    }
}
