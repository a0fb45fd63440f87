/*
 * Defines a Windows Forms report form that collects filters for a ticket listing and passes them
 * to a BrabevexReportForm component, which owns the clear, visualize, print and save actions. The
 * constructor creates that report component first, then builds the controls with
 * InitializeComponent, and then ConfigureComponentHandler binds each Brabevex field component to
 * its label, entry control and providers, with the report component as the Container of every
 * field. The Tickets a Listar list is filled only in Prepare, after the report component has been
 * prepared. GotFocus events and most Validating events are routed from each control to its field
 * component; Fill and Close run through the report component in pre, main and post steps, and
 * errors in those steps are raised on the thread's exception object and shown by the presentation
 * layer. The explicit interface members at the end forward straight to the base form.
 */
namespace PelsaZa.SGE.Siderurgia.Carvao.Relatorios
{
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
    using Brabevex.Client;

    /// <summary>
    /// Listagem de tickets.
    /// </summary>
    public class RptListagemTickets : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IDisposable, IFrmBrabevexNet
    {
        /// <summary>
        /// This is the message package passed to the shared validation helper for Fornecedor, so it
        /// must match the package that holds this form's error texts.
        /// </summary>
        private const string PACOTE_MENSAGENS_ERRO = "RptListagemTicketsCl";

        #region Declaracao Variaveis Globais
            /// <summary>
            /// Holds the version string assigned once in the constructor. ConfigureComponentHandler
            /// passes it to SetComplInfo, so it must be assigned before that method runs, and the
            /// constructor does so on its first line.
            /// </summary>
            private string FORM_VERSION;
            /// <summary>
            /// Designer container. It is null until InitializeComponent replaces it with a new
            /// Container, and Dispose disposes it only when it is not null.
            /// </summary>
            private System.ComponentModel.Container components;
            /// <summary>
            /// Root panel holding the three group boxes and the checkbox. The four action links are
            /// not inside it; InitializeComponent adds them directly to the form, below the panel.
            /// </summary>
            private Panel cpoBrabevexRoot;
            private GroupBox cpoGrupo1;
            private Label lblListarTickets;
            /// <summary>
            /// Drop-down for the listing type. The designer adds no items to it; its ten entries
            /// are added by MontarCaixaSelecaoListarTickets each time Prepare runs.
            /// </summary>
            private ComboBox cpoListarTickets;
            private Label lblFornecedor;
            private TextBox cpoFornecedor;
            private Button btnFornecedor;
            /// <summary>
            /// Assigned as PFControl of componFornecedor. The designer gives it empty text, a 3D
            /// border and gray text, so any text it shows is set through that component rather than
            /// in this file.
            /// </summary>
            private Label lblFornecedorPF;
            private Label lblSituacao;
            private ComboBox cpoSituacao;
            private GroupBox cpoGrupoIntervalo;
            private Label lblNumeroInicial;
            private TextBox cpoNumeroInicial;
            private Label lblNumeroFinal;
            private TextBox cpoNumeroFinal;
            private GroupBox cpoGrupoPeriodo;
            private Label lblDataInicial;
            private TextBox cpoDataInicial;
            private Label lblDataFinal;
            private TextBox cpoDataFinal;
            private CheckBox cpoSuprimirCredores;
            private LinkLabel btnBrabevexClearCtrls;
            private LinkLabel btnBrabevexVisualize;
            private LinkLabel btnBrabevexPrint;
            private LinkLabel btnBrabevexRptSave;
            /// <summary>
            /// Hidden numeric component that is registered with the report component but has no
            /// label or entry control.
            /// </summary>
            private BrabevexNum componBrabevexPKey;
            /// <summary>
            /// These component fields stay null until ConfigureComponentHandler creates them. The
            /// Validating and GotFocus handlers call them without a null check, so those handlers
            /// depend on the constructor having reached that call.
            /// </summary>
            private BrabevexAppObject componListarTickets;
            private BrabevexUserObject componFornecedor;
            private BrabevexAppObject componSituacao;
            private BrabevexNum componNumeroInicial;
            private BrabevexNum componNumeroFinal;
            private BrabevexDate componDataInicial;
            private BrabevexDate componDataFinal;
            private BrabevexBoolean componSuprimirCredores;
        #endregion

        /// <summary>
        /// Backing field of the Resources property. It is set in the constructor and set again
        /// inside InitializeComponent, so the property returns the second ResourceManager.
        /// </summary>
        private ResourceManager resources;
        /// <summary>
        /// Report component that owns the action links and the fill and close steps. Dispose
        /// disposes it and sets it to null, and FormCompon then returns null.
        /// </summary>
        private BrabevexReportForm componBrabevexFrm;

        /// <summary>
        /// The C# base constructor call runs before this body. InitializeComponent relies on that,
        /// because it reads Thread.Presentation.ImageList for the search button and the four action
        /// links.
        /// </summary>
        public RptListagemTickets(BrabevexThreadContext thread)
            : base(thread)
        {
            // A fixed GUID string that identifies this form version. It is used only as the second
            // argument of SetComplInfo.
            FORM_VERSION = "96ce137c-25b4-468c-8410-351cc9da7707";

            // Explicitly null at this point. InitializeComponent assigns a new Container a few
            // lines later.
            components = null;

            // Created before InitializeComponent runs, and InitializeComponent assigns a new
            // manager for the same type.
            resources = new ResourceManager(typeof(RptListagemTickets));

            #region Cria o componente FormCompon
                // The report component is created before InitializeComponent and
                // ConfigureComponentHandler because every field component set up later uses it as
                // its Container.
                componBrabevexFrm = new BrabevexReportForm(Thread);
            #endregion

            #region Inicializa o Form utilizando a ferramenta de edicao
                // Creates every WinForms control, sets its layout, and adds it to its parent. It
                // also reassigns the resources and components fields that were set just above.
                InitializeComponent();
                // This replaces the size set in the designer with the presentation layer's form
                // size. It has to come after InitializeComponent, or the designer code would
                // overwrite it.
                Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
                // The skin is applied once the presentation-layer size is in place, as the last
                // step of building the visual form and before any Brabevex component is bound.
                thread.Presentation.SetSkin(this);
            #endregion

            // This must run after InitializeComponent. It binds each Brabevex component to the
            // labels, text boxes and buttons the designer code creates, and those fields are still
            // null before that call.
            ConfigureComponentHandler();
        }

        /// <summary>
        /// Libera recursos.
        /// </summary>
        public override void Dispose()
        {
            // The field is set to null after disposing, so a second Dispose call skips the report
            // component instead of disposing it twice.
            if (componBrabevexFrm != null)
            {
                componBrabevexFrm.Dispose();
                componBrabevexFrm = null;
            }

            if (components != null)
            {
                components.Dispose();
            }

            // The base form is disposed last, after the components this class owns.
            base.Dispose();
        }

        #region Configure Event Handler
            /// <summary>
            /// Metodo privado invocado na criacao da instancia para configurar os processadores de eventos com cada um dos componentes do formulario, passando o metodo handler do formulario
            /// </summary>
            private void ConfigureComponentHandler()
            {
                // Nine components are created: one for each of the eight report parameters plus
                // the hidden key. Each is bound in its own section below, where Name and
                // SourceName are set to the same text.
                componBrabevexPKey = new BrabevexNum();
                componListarTickets = new BrabevexAppObject();
                componFornecedor = new BrabevexUserObject();
                componSituacao = new BrabevexAppObject();
                componNumeroInicial = new BrabevexNum();
                componNumeroFinal = new BrabevexNum();
                componDataInicial = new BrabevexDate();
                componDataFinal = new BrabevexDate();
                componSuprimirCredores = new BrabevexBoolean();

                //
                // BrabevexPKey
                // 
                componBrabevexPKey.Name = "BrabevexPKey";
                componBrabevexPKey.SourceName = "BrabevexPKey";
                componBrabevexPKey.Container = componBrabevexFrm;
                componBrabevexPKey.Required = false;
                // The key component is hidden and has no label or entry control, so the user never
                // sees or edits it.
                componBrabevexPKey.Visible = false;

                //
                // ListarTickets
                // 
                componListarTickets.Name = "ListarTickets";
                componListarTickets.SourceName = "ListarTickets";
                componListarTickets.Container = componBrabevexFrm;
                componListarTickets.LabelControl = lblListarTickets;
                componListarTickets.EKControl = cpoListarTickets;
                // These handlers are the methods in the Public Event Methods region. Each one
                // forwards to this same component, so the component, its EKControl and its
                // handlers must stay paired as they are here.
                componListarTickets.ValidatingHandler = cpoListarTickets_Validating;
                componListarTickets.GotFocusHandler = cpoListarTickets_GotFocus;
                // Tickets a Listar is the only required parameter. All other filters are optional
                // and may be left empty.
                componListarTickets.Required = true;
                componListarTickets.Custom = true;

                //
                // Fornecedor
                // 
                componFornecedor.Name = "Fornecedor";
                componFornecedor.SourceName = "Fornecedor";
                componFornecedor.Container = componBrabevexFrm;
                componFornecedor.LabelControl = lblFornecedor;
                componFornecedor.EKControl = cpoFornecedor;
                componFornecedor.ValidatingHandler = cpoFornecedor_Validating;
                componFornecedor.GotFocusHandler = cpoFornecedor_GotFocus;
                // btnFornecedor also has Tag "Fornecedor" in the designer code, which is the same
                // text as the last argument of SearchProvider below.
                componFornecedor.SearchControl = btnFornecedor;
                // PFControl is the bordered label to the right of the search button. In the
                // designer layout, the text box spans 96 to 227, the button spans 237 to 259, and
                // this label starts at 269, leaving 10-pixel gaps between them.
                componFornecedor.PFControl = lblFornecedorPF;
                componFornecedor.Required = false;
                // Fornecedor accepts two client-side shapes, a word of up to 10 characters and a
                // natural number of up to 6 digits. The value is resolved against Credor on the
                // server, and the search button opens SelCredor.
                componFornecedor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
                // Fornecedor is the only component that sets ClientProviders index 1. Every other
                // component sets at most index 0. The text box's MaxLength of 17 is set separately
                // in the designer.
                componFornecedor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
                // Fornecedor and Situacao are the only components with a ServerProvider. The
                // ticket numbers and dates are described by client providers alone, and
                // ListarTickets and SuprimirCredores have no provider.
                componFornecedor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
                // Fornecedor is the only component with a SearchProvider, and it is also the only
                // field with a search button wired as SearchControl.
                componFornecedor.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmCredor","PelsaZa.SGE.Fronteira","SelCredor","", "Fornecedor");

                //
                // Situacao
                // 
                componSituacao.Name = "Situacao";
                componSituacao.SourceName = "Situacao";
                componSituacao.Container = componBrabevexFrm;
                componSituacao.LabelControl = lblSituacao;
                componSituacao.EKControl = cpoSituacao;
                componSituacao.ValidatingHandler = cpoSituacao_Validating;
                componSituacao.GotFocusHandler = cpoSituacao_GotFocus;
                componSituacao.Required = false;
                // Situacao is kept on the client as a fixed-length string of one character and
                // resolved through SituacaoTicket.
                componSituacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
                componSituacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "SituacaoTicket", "", "");

                //
                // NumeroInicial
                // 
                componNumeroInicial.Name = "NumeroInicial";
                componNumeroInicial.SourceName = "NumeroInicial";
                componNumeroInicial.Container = componBrabevexFrm;
                componNumeroInicial.LabelControl = lblNumeroInicial;
                componNumeroInicial.EKControl = cpoNumeroInicial;
                componNumeroInicial.ValidatingHandler = cpoNumeroInicial_Validating;
                componNumeroInicial.GotFocusHandler = cpoNumeroInicial_GotFocus;
                componNumeroInicial.Required = false;
                // Both ticket numbers are naturals of up to 9 digits, which matches MaxLength 9 on
                // their text boxes.
                componNumeroInicial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");

                //
                // NumeroFinal
                // 
                componNumeroFinal.Name = "NumeroFinal";
                componNumeroFinal.SourceName = "NumeroFinal";
                componNumeroFinal.Container = componBrabevexFrm;
                componNumeroFinal.LabelControl = lblNumeroFinal;
                componNumeroFinal.EKControl = cpoNumeroFinal;
                componNumeroFinal.ValidatingHandler = cpoNumeroFinal_Validating;
                componNumeroFinal.GotFocusHandler = cpoNumeroFinal_GotFocus;
                componNumeroFinal.Required = false;
                // This uses the same provider settings as NumeroInicial, so both ends of the
                // ticket interval accept the same kind of value.
                componNumeroFinal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");

                //
                // DataInicial
                // 
                componDataInicial.Name = "DataInicial";
                componDataInicial.SourceName = "DataInicial";
                componDataInicial.Container = componBrabevexFrm;
                componDataInicial.LabelControl = lblDataInicial;
                componDataInicial.EKControl = cpoDataInicial;
                componDataInicial.ValidatingHandler = cpoDataInicial_Validating;
                componDataInicial.GotFocusHandler = cpoDataInicial_GotFocus;
                componDataInicial.Required = false;
                // Both dates are flagged Custom, the same as ListarTickets, unlike the other
                // parameters.
                componDataInicial.Custom = true;
                // The date providers carry no size text, while the designer caps both date text
                // boxes at 10 characters through MaxLength.
                componDataInicial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

                //
                // DataFinal
                // 
                componDataFinal.Name = "DataFinal";
                componDataFinal.SourceName = "DataFinal";
                componDataFinal.Container = componBrabevexFrm;
                componDataFinal.LabelControl = lblDataFinal;
                componDataFinal.EKControl = cpoDataFinal;
                componDataFinal.ValidatingHandler = cpoDataFinal_Validating;
                componDataFinal.GotFocusHandler = cpoDataFinal_GotFocus;
                componDataFinal.Required = false;
                componDataFinal.Custom = true;
                componDataFinal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

                //
                // SuprimirCredores
                // 
                componSuprimirCredores.Name = "SuprimirCredores";
                componSuprimirCredores.SourceName = "SuprimirCredores";
                componSuprimirCredores.Container = componBrabevexFrm;
                // EKControl is the CheckBox itself, and its Validating handler passes Checked
                // rather than Text.
                componSuprimirCredores.EKControl = cpoSuprimirCredores;
                componSuprimirCredores.ValidatingHandler = cpoSuprimirCredores_Validating;
                componSuprimirCredores.GotFocusHandler = cpoSuprimirCredores_GotFocus;
                componSuprimirCredores.Required = false;
                // The checkbox has no LabelControl because the CheckBox shows its own text. Its
                // default value comes from cpoSuprimirCredores_GetDValue.
                componSuprimirCredores.DValueHandler = cpoSuprimirCredores_GetDValue;

                //
                // BrabevexFormCompon Report
                // 
                componBrabevexFrm.Form = this;
                componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
                componBrabevexFrm.VisualizeControl = btnBrabevexVisualize;
                componBrabevexFrm.PrintControl = btnBrabevexPrint;
                componBrabevexFrm.SaveControl = btnBrabevexRptSave;
                // The form's identity is passed with the version GUID set in the constructor. Fill
                // and Close are delegated back to this form's handlers.
                componBrabevexFrm.SchType = 1;

                // The fourth argument is the full name of this class, built from the namespace and
                // class declared in this file. Renaming either one leaves this string out of step.
                componBrabevexFrm.SetComplInfo("2368", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Siderurgia.Carvao.Relatorios.RptListagemTickets", false);
                // Fill and Close are handed to the report component here, which is how it can call
                // brabevexObject_Fill and btnBrabevexClose_Click.
                componBrabevexFrm.FillHandler = brabevexObject_Fill;
                componBrabevexFrm.CloseHandler = btnBrabevexClose_Click;
            }
        #endregion Configure Event Handler

        #region Propriedades de Implementacao: IFrmBrabevexReport

            /// <summary>
            /// Propriedade publica implementacao da Interface IFrmBrabevexReport
            /// </summary>
            public BrabevexReportForm FormCompon
            {
                // Returns the instance created in the constructor and configured in
                // ConfigureComponentHandler. After Dispose it returns null.
                get { return componBrabevexFrm; }
            }

            /// <summary>
            /// Propriedade publica intermediadora do acesso ao ThreadContext do Presentation Layer
            /// </summary>
            public BrabevexThreadContext Thread
            {
                get 
                { 
                    // The as cast yields null instead of throwing when the stored context is not a
                    // BrabevexThreadContext. Every use of Thread in this class then reads a member
                    // on that result.
                    return base.Thread as BrabevexThreadContext; 
                }
            }
            /// <summary>
            /// Referencia ao recurso de resources do formulario
            /// </summary>
            public ResourceManager Resources
            {
                get
                {
                    // Returns whichever ResourceManager was assigned last, which is the one
                    // created inside InitializeComponent.
                    return resources;
                }
            }

        #endregion

        #region Metodos de Implementacao: IFrmBrabevexReport
            /// <summary>
            /// Prepara a activacao do Form
            /// </summary>
            /// <param name="activationInfo">Informacoes para a activacao do Form</param>
            public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
            {
                // The report component is prepared first. The ticket-type list is then rebuilt on
                // every Prepare, so it is filled again each time the form is activated.
                componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);

                // Runs after the report component's Prepare. componListarTickets is passed by ref,
                // so the helper is allowed to assign a different object to that field.
                MontarCaixaSelecaoListarTickets();
            }

            /// <summary>
            /// Atualiza os objetos
            /// </summary>
            public virtual void RefreshObjects()
            {
                // Only forwards to the report component. Unlike Prepare, it does not rebuild the
                // Tickets a Listar list.
                componBrabevexFrm.RefreshObjects();
            }
            
        #endregion

        #region Metodos Brabevex Fill
            /// <summary>
            /// Carrega os dados no objeto
            /// </summary>
            public void brabevexObject_Fill(bool refreshing)
            {
                // Fill runs in three phases, pre, main and post, in that order.
                try
                {
                    // The same refreshing flag is passed unchanged to all three phases.
                    componBrabevexFrm.FillObjectPre(refreshing);
                    // An exception from any phase skips the phases after it. For example, if
                    // FillObjectPre throws, neither FillObject nor FillObjectPos runs, and control
                    // goes straight to the catch.
                    componBrabevexFrm.FillObject(refreshing);
                    componBrabevexFrm.FillObjectPos(refreshing);
                }
                catch (Exception e)
                {
                    // A new exception is raised only when none has been recorded yet, so an error
                    // number already set by a deeper layer is kept. The exception window is shown
                    // in either case.
                    if (Thread.Exception.Number == 0)
                        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
                    Thread.Presentation.ShowException();
                }
            }
        #endregion

        #region Metodos Helpers
            /// <summary>
            /// Monta a caixa de selecao <code>cpoListarTickets</code>.
            /// </summary>
            private void MontarCaixaSelecaoListarTickets()
            {
                PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(
                    ref componListarTickets, 
                    new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "C" }, 
                    new object[] { "Todos",
                                    "Tickets com nota fiscal",
                                    "Tickets sem nota fiscal",
                                    "Tickets com nota fiscal complementar",
                                    "Tickets sem nota fiscal complementar",
                                    "Tickets com boletim de fornecedor",
                                    "Tickets sem boletim de fornecedor",
                                    "Tickets com boletim de transportador",
                                    "Tickets sem boletim de transportador",
                                    "Tickets cancelados"});
            }
        #endregion
        #region *BrabevexDOM Code

                #region BrabevexPResentation Code

                        #region Windows Form Designer generated code
                            /// <summary>
                            /// Creates every control first, then sets each one's properties inside
                            /// SuspendLayout and ResumeLayout(false), so layout is not recalculated
                            /// after each change. Each group box receives its children before the
                            /// root panel receives the groups. The groups are stacked with 10-pixel
                            /// gaps: the first spans 12 to 121, Intervalo 131 to 213, Periodo 223
                            /// to 305, and the checkbox sits at 325 inside a panel 358 high.
                            /// </summary>
                            private void InitializeComponent()
                            {
                                resources = new System.Resources.ResourceManager(typeof(RptListagemTickets));
                                this.components = new System.ComponentModel.Container();
                                this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
                                this.cpoGrupo1 = new System.Windows.Forms.GroupBox();
                                this.lblListarTickets = new System.Windows.Forms.Label();
                                this.cpoListarTickets = new System.Windows.Forms.ComboBox();
                                this.lblFornecedor = new System.Windows.Forms.Label();
                                this.cpoFornecedor = new System.Windows.Forms.TextBox();
                                this.btnFornecedor = new System.Windows.Forms.Button();
                                this.lblFornecedorPF = new System.Windows.Forms.Label();
                                this.lblSituacao = new System.Windows.Forms.Label();
                                this.cpoSituacao = new System.Windows.Forms.ComboBox();
                                this.cpoGrupoIntervalo = new System.Windows.Forms.GroupBox();
                                this.lblNumeroInicial = new System.Windows.Forms.Label();
                                this.cpoNumeroInicial = new System.Windows.Forms.TextBox();
                                this.lblNumeroFinal = new System.Windows.Forms.Label();
                                this.cpoNumeroFinal = new System.Windows.Forms.TextBox();
                                this.cpoGrupoPeriodo = new System.Windows.Forms.GroupBox();
                                this.lblDataInicial = new System.Windows.Forms.Label();
                                this.cpoDataInicial = new System.Windows.Forms.TextBox();
                                this.lblDataFinal = new System.Windows.Forms.Label();
                                this.cpoDataFinal = new System.Windows.Forms.TextBox();
                                this.cpoSuprimirCredores = new System.Windows.Forms.CheckBox();
                                this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
                                this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
                                this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
                                this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
                                this.SuspendLayout();
                                // 
                                // cpoBrabevexRoot
                                // 
                                this.cpoBrabevexRoot.BackColor = System.Drawing.Color.WhiteSmoke;
                                this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
                                this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                                this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.SteelBlue;
                                this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
                                this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
                                this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 358);
                                this.cpoBrabevexRoot.TabIndex = 1;
                                this.cpoBrabevexRoot.Text = "";
                                this.cpoBrabevexRoot.TabStop = false;
                                // 
                                // cpoGrupo1
                                // 
                                this.cpoGrupo1.BackColor = System.Drawing.Color.WhiteSmoke;
                                this.cpoGrupo1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                                this.cpoGrupo1.ForeColor = System.Drawing.Color.SteelBlue;
                                this.cpoGrupo1.Location = new System.Drawing.Point(10, 12);
                                this.cpoGrupo1.Name = "cpoGrupo1";
                                this.cpoGrupo1.Size = new System.Drawing.Size(773, 109);
                                this.cpoGrupo1.TabIndex = 2;
                                this.cpoGrupo1.Text = "";
                                this.cpoGrupo1.TabStop = false;
                                this.cpoGrupo1.FlatStyle = System.Windows.Forms.FlatStyle.System;
                                // 
                                // lblListarTickets
                                // 
                                this.lblListarTickets.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
                                this.lblListarTickets.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                                this.lblListarTickets.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
                                this.lblListarTickets.Location = new System.Drawing.Point(10, 16);
                                this.lblListarTickets.Name = "lblListarTickets";
                                this.lblListarTickets.Size = new System.Drawing.Size(76, 17);
                                this.lblListarTickets.TabIndex = 3;
                                this.lblListarTickets.Text = "Tickets a Listar";
                                this.lblListarTickets.TabStop = false;
                                this.lblListarTickets.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                                // 
                                // cpoListarTickets
                                // 
                                this.cpoListarTickets.BackColor = System.Drawing.Color.White;
                                this.cpoListarTickets.ForeColor = System.Drawing.Color.Black;
                                this.cpoListarTickets.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                                this.cpoListarTickets.Location = new System.Drawing.Point(96, 16);
                                this.cpoListarTickets.Name = "cpoListarTickets";
                                this.cpoListarTickets.Size = new System.Drawing.Size(357, 17);
                                this.cpoListarTickets.TabIndex = 4;
                                this.cpoListarTickets.Text = "";
                                this.brabevexTip.SetToolTip(this.cpoListarTickets, "Tickets a Listar");
                                this.cpoListarTickets.TabStop = true;
                                this.cpoListarTickets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                                this.cpoListarTickets.DropDownWidth = 121;
                                this.cpoListarTickets.MaxDropDownItems = 10;
                                this.cpoListarTickets.Sorted = true;
                                // 
                                // lblFornecedor
                                // 
                                this.lblFornecedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
                                this.lblFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                                this.lblFornecedor.ForeColor = System.Drawing.Color.SteelBlue;
                                this.lblFornecedor.Location = new System.Drawing.Point(10, 43);
                                this.lblFornecedor.Name = "lblFornecedor";
                                this.lblFornecedor.Size = new System.Drawing.Size(76, 17);
                                this.lblFornecedor.TabIndex = 5;
                                this.lblFornecedor.Text = "Fornecedor";
                                this.lblFornecedor.TabStop = false;
                                this.lblFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                                // 
                                // cpoFornecedor
                                // 
                                this.cpoFornecedor.BackColor = System.Drawing.Color.White;
                                this.cpoFornecedor.ForeColor = System.Drawing.Color.Black;
                                this.cpoFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                                this.cpoFornecedor.Location = new System.Drawing.Point(96, 43);
                                this.cpoFornecedor.MaxLength = 17;
                                this.cpoFornecedor.Multiline = false;
                                this.cpoFornecedor.Name = "cpoFornecedor";
                                this.cpoFornecedor.Size = new System.Drawing.Size(131, 17);
                                this.cpoFornecedor.TabIndex = 6;
                                this.cpoFornecedor.Text = "";
                                this.brabevexTip.SetToolTip(this.cpoFornecedor, "Fornecedor");
                                this.cpoFornecedor.TabStop = true;
                                this.cpoFornecedor.WordWrap = false;
                                this.cpoFornecedor.TextAlign = HorizontalAlignment.Left;
                                // 
                                // btnFornecedor
                                // 
                                this.btnFornecedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
                                this.btnFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                                this.btnFornecedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
                                this.btnFornecedor.ImageIndex = 12;
                                this.btnFornecedor.ImageList = this.Thread.Presentation.ImageList;
                                this.btnFornecedor.Location = new System.Drawing.Point(237, 43);
                                this.btnFornecedor.Name = "btnFornecedor";
                                this.btnFornecedor.Size = new System.Drawing.Size(22, 22);
                                this.btnFornecedor.TabIndex = 7;
                                this.btnFornecedor.Text = "";
                                this.btnFornecedor.TabStop = false;
                                this.btnFornecedor.Tag = "Fornecedor";
                                this.btnFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                                this.btnFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                                this.btnFornecedor.BackColor = System.Drawing.Color.Transparent;
                                // 
                                // lblFornecedorPF
                                // 
                                this.lblFornecedorPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
                                this.lblFornecedorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                                this.lblFornecedorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                                this.lblFornecedorPF.ForeColor = System.Drawing.Color.Gray;
                                this.lblFornecedorPF.Location = new System.Drawing.Point(269, 43);
                                this.lblFornecedorPF.Name = "lblFornecedorPF";
                                this.lblFornecedorPF.Size = new System.Drawing.Size(351, 21);
                                this.lblFornecedorPF.TabIndex = 8;
                                this.lblFornecedorPF.Text = "";
                                this.lblFornecedorPF.TabStop = false;
                                this.lblFornecedorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                                // 
                                // lblSituacao
                                // 
                                this.lblSituacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
                                this.lblSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                                this.lblSituacao.ForeColor = System.Drawing.Color.SteelBlue;
                                this.lblSituacao.Location = new System.Drawing.Point(10, 70);
                                this.lblSituacao.Name = "lblSituacao";
                                this.lblSituacao.Size = new System.Drawing.Size(76, 17);
                                this.lblSituacao.TabIndex = 9;
                                this.lblSituacao.Text = "Situação";
                                this.lblSituacao.TabStop = false;
                                this.lblSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                                // 
                                // cpoSituacao
                                // 
                                this.cpoSituacao.BackColor = System.Drawing.Color.White;
                                this.cpoSituacao.ForeColor = System.Drawing.Color.Black;
                                this.cpoSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                                this.cpoSituacao.Location = new System.Drawing.Point(96, 70);
                                this.cpoSituacao.Name = "cpoSituacao";
                                this.cpoSituacao.Size = new System.Drawing.Size(158, 17);
                                this.cpoSituacao.TabIndex = 10;
                                this.cpoSituacao.Text = "";
                                this.brabevexTip.SetToolTip(this.cpoSituacao, "Situação");
                                this.cpoSituacao.TabStop = true;
                                this.cpoSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                                this.cpoSituacao.DropDownWidth = 121;
                                this.cpoSituacao.MaxDropDownItems = 10;
                                this.cpoSituacao.Sorted = true;
                                // 
                                // cpoGrupo1.Controls
                                // 
                                this.cpoGrupo1.Controls.AddRange(new System.Windows.Forms.Control[] {
                                        this.lblListarTickets,
                                        this.cpoListarTickets,
                                        this.lblFornecedor,
                                        this.cpoFornecedor,
                                        this.btnFornecedor,
                                        this.lblFornecedorPF,
                                        this.lblSituacao,
                                        this.cpoSituacao});
                                // 
                                // cpoGrupoIntervalo
                                // 
                                this.cpoGrupoIntervalo.BackColor = System.Drawing.Color.WhiteSmoke;
                                this.cpoGrupoIntervalo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                                this.cpoGrupoIntervalo.ForeColor = System.Drawing.Color.SteelBlue;
                                this.cpoGrupoIntervalo.Location = new System.Drawing.Point(10, 131);
                                this.cpoGrupoIntervalo.Name = "cpoGrupoIntervalo";
                                this.cpoGrupoIntervalo.Size = new System.Drawing.Size(773, 82);
                                this.cpoGrupoIntervalo.TabIndex = 11;
                                this.cpoGrupoIntervalo.Text = "Intervalo de Tickets";
                                this.cpoGrupoIntervalo.TabStop = false;
                                this.cpoGrupoIntervalo.FlatStyle = System.Windows.Forms.FlatStyle.System;
                                // 
                                // lblNumeroInicial
                                // 
                                this.lblNumeroInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
                                this.lblNumeroInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                                this.lblNumeroInicial.ForeColor = System.Drawing.Color.SteelBlue;
                                this.lblNumeroInicial.Location = new System.Drawing.Point(10, 16);
                                this.lblNumeroInicial.Name = "lblNumeroInicial";
                                this.lblNumeroInicial.Size = new System.Drawing.Size(76, 17);
                                this.lblNumeroInicial.TabIndex = 12;
                                this.lblNumeroInicial.Text = "Número Inicial";
                                this.lblNumeroInicial.TabStop = false;
                                this.lblNumeroInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                                // 
                                // cpoNumeroInicial
                                // 
                                this.cpoNumeroInicial.BackColor = System.Drawing.Color.White;
                                this.cpoNumeroInicial.ForeColor = System.Drawing.Color.Black;
                                this.cpoNumeroInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                                this.cpoNumeroInicial.Location = new System.Drawing.Point(96, 16);
                                this.cpoNumeroInicial.MaxLength = 9;
                                this.cpoNumeroInicial.Multiline = false;
                                this.cpoNumeroInicial.Name = "cpoNumeroInicial";
                                this.cpoNumeroInicial.Size = new System.Drawing.Size(76, 17);
                                this.cpoNumeroInicial.TabIndex = 13;
                                this.cpoNumeroInicial.Text = "";
                                this.brabevexTip.SetToolTip(this.cpoNumeroInicial, "Número do ticket");
                                this.cpoNumeroInicial.TabStop = true;
                                this.cpoNumeroInicial.WordWrap = false;
                                this.cpoNumeroInicial.TextAlign = HorizontalAlignment.Right;
                                // 
                                // lblNumeroFinal
                                // 
                                this.lblNumeroFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
                                this.lblNumeroFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                                this.lblNumeroFinal.ForeColor = System.Drawing.Color.SteelBlue;
                                this.lblNumeroFinal.Location = new System.Drawing.Point(10, 43);
                                this.lblNumeroFinal.Name = "lblNumeroFinal";
                                this.lblNumeroFinal.Size = new System.Drawing.Size(76, 17);
                                this.lblNumeroFinal.TabIndex = 14;
                                this.lblNumeroFinal.Text = "Número Final";
                                this.lblNumeroFinal.TabStop = false;
                                this.lblNumeroFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                                // 
                                // cpoNumeroFinal
                                // 
                                this.cpoNumeroFinal.BackColor = System.Drawing.Color.White;
                                this.cpoNumeroFinal.ForeColor = System.Drawing.Color.Black;
                                this.cpoNumeroFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                                this.cpoNumeroFinal.Location = new System.Drawing.Point(96, 43);
                                this.cpoNumeroFinal.MaxLength = 9;
                                this.cpoNumeroFinal.Multiline = false;
                                this.cpoNumeroFinal.Name = "cpoNumeroFinal";
                                this.cpoNumeroFinal.Size = new System.Drawing.Size(76, 17);
                                this.cpoNumeroFinal.TabIndex = 15;
                                this.cpoNumeroFinal.Text = "";
                                this.brabevexTip.SetToolTip(this.cpoNumeroFinal, "Número do ticket");
                                this.cpoNumeroFinal.TabStop = true;
                                this.cpoNumeroFinal.WordWrap = false;
                                this.cpoNumeroFinal.TextAlign = HorizontalAlignment.Right;
                                // 
                                // cpoGrupoIntervalo.Controls
                                // 
                                this.cpoGrupoIntervalo.Controls.AddRange(new System.Windows.Forms.Control[] {
                                        this.lblNumeroInicial,
                                        this.cpoNumeroInicial,
                                        this.lblNumeroFinal,
                                        this.cpoNumeroFinal});
                                // 
                                // cpoGrupoPeriodo
                                // 
                                this.cpoGrupoPeriodo.BackColor = System.Drawing.Color.WhiteSmoke;
                                this.cpoGrupoPeriodo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                                this.cpoGrupoPeriodo.ForeColor = System.Drawing.Color.SteelBlue;
                                this.cpoGrupoPeriodo.Location = new System.Drawing.Point(10, 223);
                                this.cpoGrupoPeriodo.Name = "cpoGrupoPeriodo";
                                this.cpoGrupoPeriodo.Size = new System.Drawing.Size(773, 82);
                                this.cpoGrupoPeriodo.TabIndex = 16;
                                this.cpoGrupoPeriodo.Text = "Período";
                                this.cpoGrupoPeriodo.TabStop = false;
                                this.cpoGrupoPeriodo.FlatStyle = System.Windows.Forms.FlatStyle.System;
                                // 
                                // lblDataInicial
                                // 
                                this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
                                this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                                this.lblDataInicial.ForeColor = System.Drawing.Color.SteelBlue;
                                this.lblDataInicial.Location = new System.Drawing.Point(10, 16);
                                this.lblDataInicial.Name = "lblDataInicial";
                                this.lblDataInicial.Size = new System.Drawing.Size(76, 17);
                                this.lblDataInicial.TabIndex = 17;
                                this.lblDataInicial.Text = "Data Inicial";
                                this.lblDataInicial.TabStop = false;
                                this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                                // 
                                // cpoDataInicial
                                // 
                                this.cpoDataInicial.BackColor = System.Drawing.Color.White;
                                this.cpoDataInicial.ForeColor = System.Drawing.Color.Black;
                                this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                                this.cpoDataInicial.Location = new System.Drawing.Point(96, 16);
                                this.cpoDataInicial.MaxLength = 10;
                                this.cpoDataInicial.Multiline = false;
                                this.cpoDataInicial.Name = "cpoDataInicial";
                                this.cpoDataInicial.Size = new System.Drawing.Size(110, 17);
                                this.cpoDataInicial.TabIndex = 18;
                                this.cpoDataInicial.Text = "";
                                this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial");
                                this.cpoDataInicial.TabStop = true;
                                this.cpoDataInicial.WordWrap = false;
                                this.cpoDataInicial.TextAlign = HorizontalAlignment.Left;
                                // 
                                // lblDataFinal
                                // 
                                this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
                                this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                                this.lblDataFinal.ForeColor = System.Drawing.Color.SteelBlue;
                                this.lblDataFinal.Location = new System.Drawing.Point(10, 43);
                                this.lblDataFinal.Name = "lblDataFinal";
                                this.lblDataFinal.Size = new System.Drawing.Size(76, 17);
                                this.lblDataFinal.TabIndex = 19;
                                this.lblDataFinal.Text = "Data Final";
                                this.lblDataFinal.TabStop = false;
                                this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                                // 
                                // cpoDataFinal
                                // 
                                this.cpoDataFinal.BackColor = System.Drawing.Color.White;
                                this.cpoDataFinal.ForeColor = System.Drawing.Color.Black;
                                this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                                this.cpoDataFinal.Location = new System.Drawing.Point(96, 43);
                                this.cpoDataFinal.MaxLength = 10;
                                this.cpoDataFinal.Multiline = false;
                                this.cpoDataFinal.Name = "cpoDataFinal";
                                this.cpoDataFinal.Size = new System.Drawing.Size(110, 17);
                                this.cpoDataFinal.TabIndex = 20;
                                this.cpoDataFinal.Text = "";
                                this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
                                this.cpoDataFinal.TabStop = true;
                                this.cpoDataFinal.WordWrap = false;
                                this.cpoDataFinal.TextAlign = HorizontalAlignment.Left;
                                // 
                                // cpoGrupoPeriodo.Controls
                                // 
                                this.cpoGrupoPeriodo.Controls.AddRange(new System.Windows.Forms.Control[] {
                                        this.lblDataInicial,
                                        this.cpoDataInicial,
                                        this.lblDataFinal,
                                        this.cpoDataFinal});
                                // 
                                // cpoSuprimirCredores
                                // 
                                this.cpoSuprimirCredores.BackColor = System.Drawing.Color.WhiteSmoke;
                                this.cpoSuprimirCredores.Checked = false;
                                this.cpoSuprimirCredores.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                                this.cpoSuprimirCredores.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                                this.cpoSuprimirCredores.ForeColor = System.Drawing.Color.SteelBlue;
                                this.cpoSuprimirCredores.Location = new System.Drawing.Point(10, 325);
                                this.cpoSuprimirCredores.Name = "cpoSuprimirCredores";
                                this.cpoSuprimirCredores.Size = new System.Drawing.Size(296, 17);
                                this.cpoSuprimirCredores.TabIndex = 21;
                                this.cpoSuprimirCredores.Text = "Ocultar fornecedores e transportadores";
                                this.brabevexTip.SetToolTip(this.cpoSuprimirCredores, "Ocultar fornecedores e transportadores");
                                this.cpoSuprimirCredores.TabStop = true;
                                this.cpoSuprimirCredores.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
                                this.cpoSuprimirCredores.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                                // 
                                // cpoBrabevexRoot.Controls
                                // 
                                this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
                                        this.cpoGrupo1,
                                        this.cpoGrupoIntervalo,
                                        this.cpoGrupoPeriodo,
                                        this.cpoSuprimirCredores});
                                // 
                                // btnBrabevexClearCtrls
                                // 
                                this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
                                this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                                this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
                                this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                                this.btnBrabevexClearCtrls.ImageIndex = 6;
                                this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
                                this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                                this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(450, 490);
                                this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
                                this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
                                this.btnBrabevexClearCtrls.TabIndex = 22;
                                this.btnBrabevexClearCtrls.Text = " C&lear ";
                                this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
                                this.btnBrabevexClearCtrls.TabStop = false;
                                this.btnBrabevexClearCtrls.Visible = true;
                                this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                                this.btnBrabevexClearCtrls.UseMnemonic = true;
                                this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                                // 
                                // btnBrabevexVisualize
                                // 
                                this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
                                this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                                this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
                                this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                                this.btnBrabevexVisualize.ImageIndex = 6;
                                this.btnBrabevexVisualize.ImageList = this.Thread.Presentation.ImageList;
                                this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                                this.btnBrabevexVisualize.Location = new System.Drawing.Point(550, 490);
                                this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
                                this.btnBrabevexVisualize.Size = new System.Drawing.Size(82, 30);
                                this.btnBrabevexVisualize.TabIndex = 23;
                                this.btnBrabevexVisualize.Text = "Visualize ";
                                this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualize the report result on  screen");
                                this.btnBrabevexVisualize.TabStop = true;
                                this.btnBrabevexVisualize.Visible = true;
                                this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                                this.btnBrabevexVisualize.UseMnemonic = true;
                                this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                                // 
                                // btnBrabevexPrint
                                // 
                                this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
                                this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                                this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
                                this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                                this.btnBrabevexPrint.ImageIndex = 6;
                                this.btnBrabevexPrint.ImageList = this.Thread.Presentation.ImageList;
                                this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                                this.btnBrabevexPrint.Location = new System.Drawing.Point(656, 490);
                                this.btnBrabevexPrint.Name = "btnBrabevexPrint";
                                this.btnBrabevexPrint.Size = new System.Drawing.Size(69, 30);
                                this.btnBrabevexPrint.TabIndex = 24;
                                this.btnBrabevexPrint.Text = "Print   ";
                                this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Print the report");
                                this.btnBrabevexPrint.TabStop = true;
                                this.btnBrabevexPrint.Visible = true;
                                this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                                this.btnBrabevexPrint.UseMnemonic = true;
                                this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                                // 
                                // btnBrabevexRptSave
                                // 
                                this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
                                this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                                this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
                                this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                                this.btnBrabevexRptSave.ImageIndex = 6;
                                this.btnBrabevexRptSave.ImageList = this.Thread.Presentation.ImageList;
                                this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                                this.btnBrabevexRptSave.Location = new System.Drawing.Point(749, 490);
                                this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
                                this.btnBrabevexRptSave.Size = new System.Drawing.Size(55, 30);
                                this.btnBrabevexRptSave.TabIndex = 25;
                                this.btnBrabevexRptSave.Text = "Save  ";
                                this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Save the output report to file");
                                this.btnBrabevexRptSave.TabStop = true;
                                this.btnBrabevexRptSave.Visible = true;
                                this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                                this.btnBrabevexRptSave.UseMnemonic = true;
                                this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                                // 
                                // RptListagemTickets
                                // 
                                this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                        this.cpoBrabevexRoot,
                                        this.btnBrabevexClearCtrls,
                                        this.btnBrabevexVisualize,
                                        this.btnBrabevexPrint,
                                        this.btnBrabevexRptSave});
                                this.Name = "RptListagemTickets";
                                this.Text = "Listagem de Tickets";
                                this.brabevexTip.SetToolTip(this, "Listagem de tickets.");
                                this.lblBrabevexFormName.Text = "Listagem de Tickets";
                                this.ShowInTaskbar = false;
                                this.ResumeLayout(false);

                            }

                        #endregion	// InitializeComponent

                        #region Public Event Methods

                            /// <summary>
                            /// Method invoked when the Control btnFornecedor fires the event Click
                            /// </summary>
                            public void btnFornecedor_Click(object sender, EventArgs e)
                            {
                            }

                            /// <summary>
                            /// Method invoked when the Control btnBrabevexClearCtrls fires the event LinkClicked
                            /// </summary>
                            public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
                            {
                            }

                            ///<summary>
                            ///Método disparado pelo evento <code>btnBrabevexClose_Click</code> do controle Button (ExitPushButton).
                            ///</summary>
                            public void btnBrabevexClose_Click(object sender, System.EventArgs e)
                            {
                                // The close result starts at the default DialogResult value.
                                // ClosePre can change both this result and the confirmation flag
                                // through ref before Close uses them.
                                DialogResult idResultado = new DialogResult();
                                // Both locals are passed with out in the next call, so ClosePre
                                // must assign them, and Close only ever sees the values ClosePre
                                // produced.
                                bool bConfirm = false;
                                // One try covers all three close steps, so a failure in any of
                                // them goes to the same handler.
                                try
                                {
                                    // ClosePre supplies the dialog result and the confirmation
                                    // flag that Close consumes.
                                    componBrabevexFrm.ClosePre(out idResultado, out bConfirm);
                                    // This receives exactly what ClosePre returned; changing the
                                    // order of these two calls would pass unassigned intent to
                                    // Close.
                                    componBrabevexFrm.Close(idResultado, bConfirm);
                                    // Runs only when ClosePre and Close both returned without
                                    // throwing.
                                    componBrabevexFrm.ClosePos();
                                }
                                catch (Exception ex)
                                {
                                    // Just as in Fill, a new exception is raised only when none
                                    // has been recorded yet.
                                    if (Thread.Exception.Number == 0)
                                        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

                                    // Mostra a janela de exceção do BrabevexPresentation
                                    Thread.Presentation.ShowException();
                                }
                            }	
                    

                            /// <summary>
                            /// Método disparado pelo evento <code>btnBrabevexHelp_Click</code> do controle ImageButton (HelpButton).
                            /// </summary>
                            public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
                            {
                            }	
                    
                            /// <summary>
                            /// Method invoked when the Control btnBrabevexPrint fires the event LinkClicked
                            /// </summary>
                            public void btnBrabevexPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
                            {
                            }

                            /// <summary>
                            /// Method invoked when the Control btnBrabevexRptSave fires the event LinkClicked
                            /// </summary>
                            public void btnBrabevexRptSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
                            {
                            }

                            /// <summary>
                            /// Method invoked when the Control btnBrabevexVisualize fires the event LinkClicked
                            /// </summary>
                            public void btnBrabevexVisualize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
                            {
                            }

                            /// <summary>
                            /// Método disparado pelo evento <code>GotFocus</code> do controle <code>cpoDataFinal</code> (TextBox).
                            /// </summary>
                            public void cpoDataFinal_GotFocus(object sender, System.EventArgs e)
                            {
                                // Passes the original sender and arguments on unchanged, so the
                                // component receives the text box itself. Every GotFocus handler
                                // in this region follows this one-line shape.
                                componDataFinal.GotFocus(sender, e);
                            }


                            /// <summary>
                            /// Método disparado pelo evento <code>Validating</code> do controle <code>cpoDataFinal</code> (TextBox).
                            /// </summary>
                            public void cpoDataFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
                            {
                                try
                                {
                                    // If Validate throws, the event is cancelled, so by WinForms
                                    // rules focus stays in the field until the value is accepted.
                                    // The same pattern is used by every Validating handler below.
                                    componDataFinal.Validate(cpoDataFinal.Text);
                                }
                                catch
                                {
                                    // The exception is swallowed here and not reported, so any
                                    // message to the user has to come from the component's
                                    // Validate itself.
                                    e.Cancel = true;
                                }
                            }


                            /// <summary>
                            /// Método disparado pelo evento <code>GotFocus</code> do controle <code>cpoDataInicial</code> (TextBox).
                            /// </summary>
                            public void cpoDataInicial_GotFocus(object sender, System.EventArgs e)
                            {
                                // Forwards focus for the start date in the same way as the end
                                // date above.
                                componDataInicial.GotFocus(sender, e);
                            }


                            /// <summary>
                            /// Método disparado pelo evento <code>Validating</code> do controle <code>cpoDataInicial</code> (TextBox).
                            /// </summary>
                            public void cpoDataInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
                            {
                                try
                                {
                                    // The raw text is validated, including an empty string when
                                    // the user leaves the optional field blank.
                                    componDataInicial.Validate(cpoDataInicial.Text);
                                }
                                catch
                                {
                                    // This cancels the Validating event for the start date.
                                    e.Cancel = true;
                                }
                            }


                            /// <summary>
                            /// Método disparado pelo evento <code>GotFocus</code> do controle <code>cpoFornecedor</code> (TextBox).
                            /// </summary>
                            public void cpoFornecedor_GotFocus(object sender, System.EventArgs e)
                            {
                                // Fornecedor's focus event is forwarded like the others; only its
                                // Validating handler differs.
                                componFornecedor.GotFocus(sender, e);
                            }


                            /// <summary>
                            /// Método disparado pelo evento <code>Validating</code> do controle <code>cpoFornecedor</code> (TextBox).
                            /// </summary>
                            public void cpoFornecedor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
                            {
                                // Fornecedor goes through the shared classic validation helper
                                // instead of a local try/catch. That helper receives the event
                                // args, the form's message package and the thread context.
                                PelsaZa.OfficeManager.ControleCl.Utilidades.ValidacaoClassica(e,
                                    componFornecedor,
                                    cpoFornecedor,
                                    RptListagemTickets.PACOTE_MENSAGENS_ERRO,
                                    1,
                                    false,
                                    Thread);
                            }


                            /// <summary>
                            /// Método disparado pelo evento <code>GotFocus</code> do controle <code>cpoListarTickets</code> (ComboBox).
                            /// </summary>
                            public void cpoListarTickets_GotFocus(object sender, System.EventArgs e)
                            {
                                // The required field's focus event is forwarded like the optional
                                // ones; Required is enforced through the component, not here.
                                componListarTickets.GotFocus(sender, e);
                            }


                            /// <summary>
                            /// Método disparado pelo evento <code>Validating</code> do controle <code>cpoListarTickets</code> (ComboBox).
                            /// </summary>
                            public void cpoListarTickets_Validating(object sender, System.ComponentModel.CancelEventArgs e)
                            {
                                try
                                {
                                    // For a DropDownList combo box, Text is the caption of the
                                    // selected item, so the caption shown is what this call
                                    // validates.
                                    componListarTickets.Validate(cpoListarTickets.Text);
                                }
                                catch
                                {
                                    // A failed validation on the required list keeps focus in the
                                    // combo box.
                                    e.Cancel = true;
                                }
                            }


                            /// <summary>
                            /// Método disparado pelo evento <code>GotFocus</code> do controle <code>cpoNumeroFinal</code> (TextBox).
                            /// </summary>
                            public void cpoNumeroFinal_GotFocus(object sender, System.EventArgs e)
                            {
                                // Forwards focus for the end of the ticket interval.
                                componNumeroFinal.GotFocus(sender, e);
                            }


                            /// <summary>
                            /// Método disparado pelo evento <code>Validating</code> do controle <code>cpoNumeroFinal</code> (TextBox).
                            /// </summary>
                            public void cpoNumeroFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
                            {
                                try
                                {
                                    // The text is passed as typed, up to the 9 characters
                                    // MaxLength allows. No comparison with NumeroInicial is made
                                    // in this handler.
                                    componNumeroFinal.Validate(cpoNumeroFinal.Text);
                                }
                                catch
                                {
                                    // Cancelling keeps focus on the final ticket number.
                                    e.Cancel = true;
                                }
                            }


                            /// <summary>
                            /// Método disparado pelo evento <code>GotFocus</code> do controle <code>cpoNumeroInicial</code> (TextBox).
                            /// </summary>
                            public void cpoNumeroInicial_GotFocus(object sender, System.EventArgs e)
                            {
                                // Forwards focus for the start of the ticket interval.
                                componNumeroInicial.GotFocus(sender, e);
                            }


                            /// <summary>
                            /// Método disparado pelo evento <code>Validating</code> do controle <code>cpoNumeroInicial</code> (TextBox).
                            /// </summary>
                            public void cpoNumeroInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
                            {
                                try
                                {
                                    // Validated independently of cpoNumeroFinal; each end of the
                                    // interval is checked on its own.
                                    componNumeroInicial.Validate(cpoNumeroInicial.Text);
                                }
                                catch
                                {
                                    e.Cancel = true;
                                }
                            }


                            /// <summary>
                            /// Método disparado pelo evento <code>GotFocus</code> do controle <code>cpoSituacao</code> (ComboBox).
                            /// </summary>
                            public void cpoSituacao_GotFocus(object sender, System.EventArgs e)
                            {
                                // Forwards focus for the situation combo box.
                                componSituacao.GotFocus(sender, e);
                            }


                            /// <summary>
                            /// Método disparado pelo evento <code>Validating</code> do controle <code>cpoSituacao</code> (ComboBox).
                            /// </summary>
                            public void cpoSituacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
                            {
                                try
                                {
                                    // Like ListarTickets, this validates the selected item's
                                    // caption. The component's client provider describes a
                                    // one-character string, so the caption and the stored value
                                    // are not the same text.
                                    componSituacao.Validate(cpoSituacao.Text);
                                }
                                catch
                                {
                                    e.Cancel = true;
                                }
                            }


                            /// <summary>
                            /// Obtém o valor <i>default</i> lógico de <code>SuprimirCredores</code> através do manipulador de evento denominado <code>cpoSuprimirCredores_GetDValue</code>.
                            /// </summary>
                            private object cpoSuprimirCredores_GetDValue()
                            {
                                // The default is returned as the string "false", not as a bool.
                                return "false";
                            }

                            /// <summary>
                            /// Método disparado pelo evento <code>GotFocus</code> do controle <code>cpoSuprimirCredores</code> (CheckBox).
                            /// </summary>
                            public void cpoSuprimirCredores_GotFocus(object sender, System.EventArgs e)
                            {
                                // Forwards focus for the checkbox; the component receives the
                                // CheckBox as sender.
                                componSuprimirCredores.GotFocus(sender, e);
                            }


                            /// <summary>
                            /// Método disparado pelo evento <code>Validating</code> do controle <code>cpoSuprimirCredores</code> (CheckBox).
                            /// </summary>
                            public void cpoSuprimirCredores_Validating(object sender, System.ComponentModel.CancelEventArgs e)
                            {
                                try
                                {
                                    // The checkbox is validated by its Checked state, unlike the
                                    // text controls, which pass their Text.
                                    componSuprimirCredores.Validate(cpoSuprimirCredores.Checked);
                                }
                                catch
                                {
                                    // Cancelling keeps focus on the checkbox until Validate
                                    // accepts its state.
                                    e.Cancel = true;
                                }
                            }
                        #endregion		

                #endregion

            #region IFrmBrabevexNet Members

                /// <summary>
                /// The explicit interface members below only forward to the base form, so the Brabevex
                /// framework sees the base implementation through each interface.
                /// </summary>
                string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
                {
                    get
                    {
                        return base.BrabevexFormName;
                    }
                }
                /// <summary>
                /// This and the getters that follow return the base form's members directly; no
                /// state in this class takes part.
                /// </summary>
                System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
                {
                    get
                    {
                        return base.BrabevexFormLabelCtrl;
                    }
                }
            
                /// <summary>
                /// Exposes the base form's actions panel, not cpoBrabevexRoot; the report's own
                /// links are added to the form's Controls, not to this panel.
                /// </summary>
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
                /// Reads and writes go straight to the base property, so a value set through the
                /// interface is the same one the base form uses.
                /// </summary>
                System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
                {
                    get
                    {
                        return base.BrabevexAcceptCtrl;
                    }
                    // No validation is done here; whatever the caller assigns reaches the base
                    // form as is.
                    set
                    {
                        base.BrabevexAcceptCtrl = value;
                    }
                }

                System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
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
                /// Hide forwards to the base form without touching the report component.
                /// </summary>
                void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
                {
                    base.Hide();
                }

                /// <summary>
                /// Show forwards to the base form; Prepare is not called here, so a caller that
                /// shows the form through the interface has to call it separately.
                /// </summary>
                void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
                {
                    base.Show();
                }

                /// <summary>
                /// Returns the result of the base form's modal loop unchanged.
                /// </summary>
                System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
                {
                    return base.ShowDialog();
                }

                /// <summary>
                /// This closes the base form directly and does not go through ClosePre, Close and
                /// ClosePos on the report component as btnBrabevexClose_Click does.
                /// </summary>
                void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
                {
                    base.Close();
                }

                void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
                {
                    base.SuspendLayout();
                }

                /// <summary>
                /// The flag is passed straight to the base ResumeLayout, so false leaves any
                /// pending layout for later, as it does for the form itself.
                /// </summary>
                void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool a)
                {
                    base.ResumeLayout(a);
                }

                /// <summary>
                /// The start position is read and written on the base form, so a change here only
                /// affects the next time the form is shown.
                /// </summary>
                System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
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

                System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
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

                System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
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
                /// Setting MdiParent through the interface sets it on the base form, which is what
                /// the framework reads when showing the form.
                /// </summary>
                System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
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
                /// This is the same DialogResult the base form carries, separate from the local
                /// result that btnBrabevexClose_Click gets from ClosePre.
                /// </summary>
                System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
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
                /// The three tools panels, the footer parts and the close and help buttons are all
                /// read-only through the interface and come from the base form.
                /// </summary>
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
                /// Returns the base form's FormControls collection unchanged. Which controls it
                /// holds is decided by the base form, not by this class.
                /// </summary>
                System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
                {
                    get
                    {
                        return base.FormControls;
                    }
                }
                /// <summary>
                /// Writing through this setter changes the same Size that the constructor set from
                /// the presentation layer's FormWidth and FormHeight.
                /// </summary>
                System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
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

            #endregion
        #endregion
    }
}
