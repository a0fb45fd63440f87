/*
 * Runs a data-entry form for a record that links a heat (Corrida) to a production lot with a
 * requested quantity. The constructor creates the entry component and builds the WinForms controls
 * under a root panel. It then applies the presentation size and skin and binds each control to a
 * Brabevex field component. Each button and framework event is registered as a handler on the
 * entry component, and most handlers run a Pre, main and Pos sequence. Their catch block records
 * an error on the thread only when none is set yet, and then shows it. Field events forward focus
 * to their component and validate the typed text, and the explicit interface members expose
 * inherited controls and base Form operations.
 */
namespace PelsaZa.SGE.Siderurgia.Producao.Fronteira {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Resources;
    using Brabevex.Client;
    using Brabevex.Client.Context;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Event;
    using Brabevex.Reflection;
    using Brabevex;

    /// <summary>	
    /// Classe que Implementa o Formulario Corrida no Lote do caso de uso FronteiraCliente
    /// </summary>
    public class FrmCorridaLote : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
    {		
		
        //----------------------------------------------------------------------------
        /// <summary>Construtor</summary>	
        //----------------------------------------------------------------------------
        public FrmCorridaLote(BrabevexThreadContext thread)
         : base(thread)
        {
		    // This must match the version string passed to SetComplInfo in
		    // ConfigureComponentHandler. If one is changed, change the other too.
		    FORM_VERSION = "ce61247b-407b-4008-a13d-0a54941a2e2e";			// Form current version
		    // The manager is built from this form's type and stored in the resources field, which
		    // the Resources property returns; InitializeComponent builds its own local manager
		    // separately.
		    resources = new System.Resources.ResourceManager(typeof(FrmCorridaLote));
		    // The entry component is created before InitializeComponent and before
		    // ConfigureComponentHandler, because ConfigureComponentHandler assigns it as the
		    // Container of every field component.
		    componBrabevexFrm = new BrabevexEntryForm(Thread);
		    // Runs before ConfigureComponentHandler because that method wires the labels, text
		    // boxes and buttons created here into the Brabevex components. Run in the other order,
		    // those controls would still be null.
		    InitializeComponent();
		    // The size comes from the presentation settings of the thread context. It replaces
		    // whatever size the layout code set.
		    this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
		    // SetSkin is called once the controls from InitializeComponent exist and the
		    // presentation size has been applied, and before the Brabevex components are
		    // configured.
		    thread.Presentation.SetSkin(this);
		    // Configura os Componentes Brabevex do Formulário
		    ConfigureComponentHandler();
        }


        //----------------------------------------------------------------------------
        /// <summary>Recursos do Formulario</summary>	
        //----------------------------------------------------------------------------
        #region	"Recursos do Formulario"
    
        //----------------------------------------------------------------------------
        /// <summary>Atributos</summary>	
        //----------------------------------------------------------------------------
        #region	"Atributos"

        private System.Windows.Forms.Panel cpoBrabevexRoot;
        /// <summary>
        /// Each key field uses four controls: a caption label, a text box for the key, a search
        /// button and a PF label. ConfigureComponentHandler assigns them as LabelControl,
        /// EKControl, SearchControl and PFControl of the matching component.
        /// </summary>
        private System.Windows.Forms.Label lblCorridaCorridaLote;
        private System.Windows.Forms.TextBox cpoCorridaCorridaLote;
        private System.Windows.Forms.Button btnCorridaCorridaLote;
        private System.Windows.Forms.Label lblCorridaCorridaLotePF;
        /// <summary>
        /// The lot field has the same four controls as the heat field, placed one row lower at y
        /// 237 and 254.
        /// </summary>
        private System.Windows.Forms.Label lblLoteCorridaLote;
        private System.Windows.Forms.TextBox cpoLoteCorridaLote;
        private System.Windows.Forms.Button btnLoteCorridaLote;
        private System.Windows.Forms.Label lblLoteCorridaLotePF;
        /// <summary>
        /// The quantity field has only a caption and a text box, with no search button or PF label,
        /// matching the fewer properties set on its numeric component.
        /// </summary>
        private System.Windows.Forms.Label lblQuantidadeSolicitada;
        private System.Windows.Forms.TextBox cpoQuantidadeSolicitada;
        /// <summary>
        /// The entry component drives the record's lifecycle. Every field component uses it as
        /// Container, and every button and framework handler in this form calls through it. Dispose
        /// releases it and sets it to null.
        /// </summary>
        private BrabevexEntryForm componBrabevexFrm;

        /// <summary>
        /// Set only in the constructor; ConfigureComponentHandler passes the same value to
        /// SetComplInfo as a separate literal, not through this field.
        /// </summary>
        private string FORM_VERSION;
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Filled in the constructor and exposed read-only through the Resources property.
        /// </summary>
        private System.Resources.ResourceManager resources;
        #endregion

        //----------------------------------------------------------------------------
        /// <summary>Funcao DISPOSE</summary>
        //----------------------------------------------------------------------------
        public override void Dispose()
        {
            // This field is set to null after it is disposed, so a second Dispose call skips it.
            // The components container is not cleared the same way.
            if ((componBrabevexFrm != null))
            {
                // The entry component is disposed first, then the components container, and the
                // base form last.
                componBrabevexFrm.Dispose();
                componBrabevexFrm = null;
            }
            if ((components != null))
            {
                components.Dispose();
            }
            // The base form is disposed after both fields of this class, so the inherited controls
            // outlive the components that reference them during teardown.
            base.Dispose();
        }

        #endregion

        //----------------------------------------------------------------------------
        /// <summary>Funcoes de Configuracao dos Componentes</summary>	
        //----------------------------------------------------------------------------
        #region	"Componentes"

        private BrabevexAutoNum componAutoId;
        /// <summary>
        /// These two field components hold the foreign keys to a heat (Corrida) and a production
        /// lot (LoteProducao). Each one is bound to its own text box, search button and description
        /// label.
        /// </summary>
        private BrabevexUserObject componCorridaCorridaLote;
        private BrabevexUserObject componLoteCorridaLote;
        /// <summary>
        /// The quantity component is a numeric component. It is bound to a label and a text box,
        /// with no search control, PF control or server provider.
        /// </summary>
        private BrabevexNum componQuantidadeSolicitada;
        //----------------------------------------------------------------------------
        /// <summary>Configura os Componentes do Formulario</summary>
        //----------------------------------------------------------------------------
        private void ConfigureComponentHandler()
        {
            // Instancia e configura o Componentes do Formulario

            //		Brabevex Atomics Component - AutoId
            this.componAutoId = new BrabevexAutoNum();

            //		Brabevex Atomics Component - CorridaCorridaLote
            this.componCorridaCorridaLote = new BrabevexUserObject();

            //		Brabevex Atomics Component - LoteCorridaLote
            this.componLoteCorridaLote = new BrabevexUserObject();

            //		Brabevex Atomics Component - QuantidadeSolicitada
            this.componQuantidadeSolicitada = new BrabevexNum();

            // Configura as Propriedades de cada um dos Componentes

            //		Propriedades de Controle do Componente AutoId
            this.componAutoId.Name = "AutoId";
            // AutoId is the key of the record (see PKCompons). It is required but hidden, so the
            // user never types it.
            this.componAutoId.SourceName = "AutoId";
            // Assigning the Container links this hidden key to the entry form; PKCompons later
            // registers it as key slot 0.
            this.componAutoId.Container = componBrabevexFrm;
            this.componAutoId.Required = true;
            this.componAutoId.Visible = false;

            //		Propriedades de Controle do Componente CorridaCorridaLote
            this.componCorridaCorridaLote.Name = "CorridaCorridaLote";
            // The SourceName of each component gives the data member it reads and writes. Renaming
            // one breaks that binding.
            this.componCorridaCorridaLote.SourceName = "CorridaCorridaLote";
            // Every field component gets the same entry component as Container, so all four share
            // one record context.
            this.componCorridaCorridaLote.Container = this.componBrabevexFrm;
            this.componCorridaCorridaLote.LabelControl = this.lblCorridaCorridaLote;
            this.componCorridaCorridaLote.EKControl = this.cpoCorridaCorridaLote;
            // The Validating and GotFocus handlers are handed to the component rather than
            // attached to the text box here. The methods they point at forward back to this same
            // component.
            this.componCorridaCorridaLote.ValidatingHandler =
                new System.ComponentModel.CancelEventHandler(this.cpoCorridaCorridaLote_Validating);
            this.componCorridaCorridaLote.GotFocusHandler = new System.EventHandler(this.cpoCorridaCorridaLote_GotFocus);
            // The search button and the PF label complete the lookup wiring. The PF label is drawn
            // read-only in gray with a 3D border.
            this.componCorridaCorridaLote.SearchControl = this.btnCorridaCorridaLote;
            this.componCorridaCorridaLote.PFControl = this.lblCorridaCorridaLotePF;
            // Both key fields and the quantity are marked Required; only the hidden AutoId differs
            // by also being invisible.
            this.componCorridaCorridaLote.Required = true;
            // The heat key is described by six client providers, indexed 0 to 5. The indexes must
            // stay contiguous and in this order.
            this.componCorridaCorridaLote.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componCorridaCorridaLote.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
            this.componCorridaCorridaLote.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componCorridaCorridaLote.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
            // Indexes 4 and 5 use BrabevexInteger, while indexes 0 to 3 use BrabevexWord.
            this.componCorridaCorridaLote.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,5", "");
            this.componCorridaCorridaLote.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,5", "");
            // The server provider gives the entity that is validated against. The search and
            // expand providers give the forms opened by the search button and by expansion.
            this.componCorridaCorridaLote.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Corrida", "", "");
            // Both this provider and the expand provider below name FrmCorrida and this form's
            // namespace and end with Corrida. They differ only in the type, SelCorrida for
            // selection and FrmCorrida for expansion.
            this.componCorridaCorridaLote.SearchProvider =
                new Brabevex.Reflection.BrabevexProviderInfo(
                    "", "FrmCorrida", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelCorrida", "", "Corrida");
            this.componCorridaCorridaLote.ExpandProvider =
                new Brabevex.Reflection.BrabevexProviderInfo(
                    "", "FrmCorrida", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmCorrida", "", "Corrida");

            //		Propriedades de Controle do Componente LoteCorridaLote
            this.componLoteCorridaLote.Name = "LoteCorridaLote";
            // The lot component repeats the heat component's wiring with its own controls and
            // handlers; only its client providers and providers for entity, search and expansion
            // differ.
            this.componLoteCorridaLote.SourceName = "LoteCorridaLote";
            this.componLoteCorridaLote.Container = this.componBrabevexFrm;
            this.componLoteCorridaLote.LabelControl = this.lblLoteCorridaLote;
            this.componLoteCorridaLote.EKControl = this.cpoLoteCorridaLote;
            this.componLoteCorridaLote.ValidatingHandler =
                new System.ComponentModel.CancelEventHandler(this.cpoLoteCorridaLote_Validating);
            this.componLoteCorridaLote.GotFocusHandler = new System.EventHandler(this.cpoLoteCorridaLote_GotFocus);
            this.componLoteCorridaLote.SearchControl = this.btnLoteCorridaLote;
            this.componLoteCorridaLote.PFControl = this.lblLoteCorridaLotePF;
            this.componLoteCorridaLote.Required = true;
            // The lot key is described by two client providers, indexed 0 and 1.
            this.componLoteCorridaLote.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componLoteCorridaLote.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
            // The lot key is validated against the LoteProducao entity, while the heat key above
            // uses Corrida.
            this.componLoteCorridaLote.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LoteProducao", "", "");
            // The search and expand providers share FrmLoteProducao and the namespace and end with
            // Lote. SelLoteProducao opens the selection and FrmLoteProducao opens the expansion.
            this.componLoteCorridaLote.SearchProvider =
                new Brabevex.Reflection.BrabevexProviderInfo(
                    "",
                    "FrmLoteProducao",
                    "PelsaZa.SGE.Siderurgia.Producao.Fronteira",
                    "SelLoteProducao",
                    "",
                    "Lote");
            this.componLoteCorridaLote.ExpandProvider =
                new Brabevex.Reflection.BrabevexProviderInfo(
                    "",
                    "FrmLoteProducao",
                    "PelsaZa.SGE.Siderurgia.Producao.Fronteira",
                    "FrmLoteProducao",
                    "",
                    "Lote");

            //		Propriedades de Controle do Componente QuantidadeSolicitada
            this.componQuantidadeSolicitada.Name = "QuantidadeSolicitada";
            // The quantity component binds to the QuantidadeSolicitada data member, with the same
            // name used for Name and SourceName as the other components.
            this.componQuantidadeSolicitada.SourceName = "QuantidadeSolicitada";
            this.componQuantidadeSolicitada.Container = this.componBrabevexFrm;
            this.componQuantidadeSolicitada.LabelControl = this.lblQuantidadeSolicitada;
            this.componQuantidadeSolicitada.EKControl = this.cpoQuantidadeSolicitada;
            this.componQuantidadeSolicitada.ValidatingHandler =
                new System.ComponentModel.CancelEventHandler(this.cpoQuantidadeSolicitada_Validating);
            this.componQuantidadeSolicitada.GotFocusHandler = new System.EventHandler(this.cpoQuantidadeSolicitada_GotFocus);
            // Unlike the two key fields, this component gets no ServerProvider, SearchProvider or
            // ExpandProvider, only the single client provider set below.
            this.componQuantidadeSolicitada.Required = true;
            // This provider describes the requested quantity, in tonnes, as a number. The text box
            // allows at most 11 characters.
            this.componQuantidadeSolicitada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,10,3", "");

            // Configura as propriedades do Derived Component
            this.componBrabevexFrm.Form = this;

            //		Configura as Colecoes do Derived Component
            ((Hashtable)(this.componBrabevexFrm.DescLineCompons))[0] = this.componCorridaCorridaLote;
            ((Hashtable)(this.componBrabevexFrm.DescLineCompons))[1] = this.componLoteCorridaLote;
            ((Hashtable)(this.componBrabevexFrm.PKCompons))[0] = this.componAutoId;

            // Instancia e Configura os Eventos do Derived Component do Formulario

            // Evento SearchProvider 
            this.componBrabevexFrm.SearchProvider =
                new Brabevex.Reflection.BrabevexProviderInfo(
                    "", "", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelCorridaLote", "", "");

            // Configura os Eventos padroes que podem ser recriados pelo programador

            //		New
            ((BrabevexForm) (this.componBrabevexFrm)).SetComplInfo("2096", "ce61247b-407b-4008-a13d-0a54941a2e2e", "CorridaLote", "PelsaZa.SGE.Entidade.CorridaLote", false);
            ((BrabevexForm) (this.componBrabevexFrm)).NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);

            //		Undo
            this.componBrabevexFrm.UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);

            //		Edit
            this.componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);

            //		Delete
            this.componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);

            //		Save
            this.componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);

            //		Search (Describe)
            this.componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);

            //		AdSearch (Select)
            this.componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);

            //		UpdateTree 
            this.componBrabevexFrm.UpdateTreeHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);

            //		LeaveExpansion
            this.componBrabevexFrm.LeaveExpansionHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);

            //		RefreshDescLine
            this.componBrabevexFrm.RefreshDescLineHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);

            //		Fill
            this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);

            //		Close
            this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
        }
        #endregion

        //----------------------------------------------------------------------------
        /// <summary>Preparacao do Form para Uso</summary>	
        //----------------------------------------------------------------------------
        #region	"Prepare"

        //<summary>Prepara o Formulario que foi Ativado</summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            // All activation work is delegated to the entry component. This form adds no logic of
            // its own.
            this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
        }
        #endregion

        //----------------------------------------------------------------------------
        /// <summary>RefreshObjects do Form</summary>	
        //----------------------------------------------------------------------------
        #region	"RefreshObjects"

        //<summary>Refresh dos Objetos externos contidos no Form</summary>
        public virtual void RefreshObjects()
        {
            // Refreshing is delegated entirely to the entry component; this form adds nothing
            // before or after the call.
            this.componBrabevexFrm.RefreshObjects();
        }
        #endregion

        //----------------------------------------------------------------------------
        /// <summary>Propriedades</summary>	
        //----------------------------------------------------------------------------
        #region	"Propriedades"

        //<summary>Referencia ao FormCompon do formulario</summary>
        public BrabevexEntryForm FormCompon
        {
            // Gives callers the entry component so they can drive it directly.
            get
            {
                // After Dispose this returns null, because Dispose clears the field.
                return this.componBrabevexFrm;
            }
        }

        //<summary>Referencia ao BrabevexThreadContext do Form</summary>
        public new BrabevexThreadContext Thread
        {
            get
            {
                // The "as" cast gives null if the base thread is not a BrabevexThreadContext. Callers
                // such as the error handlers would then fail on Thread.Exception.
                return (base.Thread as BrabevexThreadContext);
            }
        }

        //<summary>Referencia ao ResourceManager do Form</summary>
        public System.Resources.ResourceManager Resources
        {
            // Read-only access to the manager built in the constructor.
            get
            {
                return this.resources;
            }
        }
        #endregion


        //----------------------------------------------------------------------------
        /// <summary>Métodos de Processamento</summary>	
        //----------------------------------------------------------------------------
        #region	"Eventos"

        #region	"Código do Form"

        //<summary>Inicializa os Componentes do Formulario</summary>
        private void InitializeComponent()
        {
            //
            // Load language file
            //
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(FrmCorridaLote));

            //
            // Load the control layout
            //
            this.components = new System.ComponentModel.Container();
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.lblCorridaCorridaLote = new System.Windows.Forms.Label();
            this.cpoCorridaCorridaLote = new System.Windows.Forms.TextBox();
            this.btnCorridaCorridaLote = new System.Windows.Forms.Button();
            this.lblCorridaCorridaLotePF = new System.Windows.Forms.Label();
            this.lblLoteCorridaLote = new System.Windows.Forms.Label();
            this.cpoLoteCorridaLote = new System.Windows.Forms.TextBox();
            this.btnLoteCorridaLote = new System.Windows.Forms.Button();
            this.lblLoteCorridaLotePF = new System.Windows.Forms.Label();
            this.lblQuantidadeSolicitada = new System.Windows.Forms.Label();
            this.cpoQuantidadeSolicitada = new System.Windows.Forms.TextBox();
            this.SuspendLayout();

            //
            // cpoBrabevexRoot
            //
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 512);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.Text = "";
            this.cpoBrabevexRoot.TabStop = false;
            this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;

            //
            // lblCorridaCorridaLote
            //
            this.lblCorridaCorridaLote.Name = "lblCorridaCorridaLote";
            this.lblCorridaCorridaLote.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblCorridaCorridaLote.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblCorridaCorridaLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorridaCorridaLote.Location = new System.Drawing.Point(31, 193);
            this.lblCorridaCorridaLote.Size = new System.Drawing.Size(55, 17);
            this.lblCorridaCorridaLote.TabIndex = 2;
            this.lblCorridaCorridaLote.Text = "Corrida";
            this.lblCorridaCorridaLote.TabStop = false;
            this.lblCorridaCorridaLote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //
            // cpoCorridaCorridaLote
            //
            this.cpoCorridaCorridaLote.Name = "cpoCorridaCorridaLote";
            this.cpoCorridaCorridaLote.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoCorridaCorridaLote.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoCorridaCorridaLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoCorridaCorridaLote.Location = new System.Drawing.Point(31, 210);
            this.cpoCorridaCorridaLote.Size = new System.Drawing.Size(323, 17);
            this.cpoCorridaCorridaLote.TabIndex = 3;
            this.cpoCorridaCorridaLote.Text = "";
            this.brabevexTip.SetToolTip(this.cpoCorridaCorridaLote, "Corrida");
            this.cpoCorridaCorridaLote.TabStop = true;
            this.cpoCorridaCorridaLote.MaxLength = 45;
            this.cpoCorridaCorridaLote.Multiline = false;
            this.cpoCorridaCorridaLote.WordWrap = false;
            this.cpoCorridaCorridaLote.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

            //
            // btnCorridaCorridaLote
            //
            this.btnCorridaCorridaLote.Name = "btnCorridaCorridaLote";
            this.btnCorridaCorridaLote.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnCorridaCorridaLote.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnCorridaCorridaLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCorridaCorridaLote.Location = new System.Drawing.Point(364, 210);
            this.btnCorridaCorridaLote.Size = new System.Drawing.Size(22, 22);
            this.btnCorridaCorridaLote.TabIndex = 4;
            this.btnCorridaCorridaLote.Text = "";
            this.btnCorridaCorridaLote.TabStop = false;
            this.btnCorridaCorridaLote.Tag = "CorridaCorridaLote";
            this.btnCorridaCorridaLote.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCorridaCorridaLote.ImageList = Thread.Presentation.ImageList;
            this.btnCorridaCorridaLote.ImageIndex = 12;
            this.btnCorridaCorridaLote.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCorridaCorridaLote.BackColor = System.Drawing.Color.Transparent;

            //
            // lblCorridaCorridaLotePF
            //
            this.lblCorridaCorridaLotePF.Name = "lblCorridaCorridaLotePF";
            this.lblCorridaCorridaLotePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblCorridaCorridaLotePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblCorridaCorridaLotePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorridaCorridaLotePF.Location = new System.Drawing.Point(396, 210);
            this.lblCorridaCorridaLotePF.Size = new System.Drawing.Size(248, 21);
            this.lblCorridaCorridaLotePF.TabIndex = 5;
            this.lblCorridaCorridaLotePF.Text = "";
            this.lblCorridaCorridaLotePF.TabStop = false;
            this.lblCorridaCorridaLotePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCorridaCorridaLotePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            //
            // lblLoteCorridaLote
            //
            this.lblLoteCorridaLote.Name = "lblLoteCorridaLote";
            this.lblLoteCorridaLote.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblLoteCorridaLote.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblLoteCorridaLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoteCorridaLote.Location = new System.Drawing.Point(31, 237);
            this.lblLoteCorridaLote.Size = new System.Drawing.Size(34, 17);
            this.lblLoteCorridaLote.TabIndex = 6;
            this.lblLoteCorridaLote.Text = "Lote";
            this.lblLoteCorridaLote.TabStop = false;
            this.lblLoteCorridaLote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //
            // cpoLoteCorridaLote
            //
            this.cpoLoteCorridaLote.Name = "cpoLoteCorridaLote";
            this.cpoLoteCorridaLote.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoLoteCorridaLote.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoLoteCorridaLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoLoteCorridaLote.Location = new System.Drawing.Point(31, 254);
            this.cpoLoteCorridaLote.Size = new System.Drawing.Size(131, 17);
            this.cpoLoteCorridaLote.TabIndex = 7;
            this.cpoLoteCorridaLote.Text = "";
            this.brabevexTip.SetToolTip(this.cpoLoteCorridaLote, "Lote");
            this.cpoLoteCorridaLote.TabStop = true;
            this.cpoLoteCorridaLote.MaxLength = 17;
            this.cpoLoteCorridaLote.Multiline = false;
            this.cpoLoteCorridaLote.WordWrap = false;
            this.cpoLoteCorridaLote.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

            //
            // btnLoteCorridaLote
            //
            this.btnLoteCorridaLote.Name = "btnLoteCorridaLote";
            this.btnLoteCorridaLote.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnLoteCorridaLote.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnLoteCorridaLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoteCorridaLote.Location = new System.Drawing.Point(172, 254);
            this.btnLoteCorridaLote.Size = new System.Drawing.Size(22, 22);
            this.btnLoteCorridaLote.TabIndex = 8;
            this.btnLoteCorridaLote.Text = "";
            this.btnLoteCorridaLote.TabStop = false;
            this.btnLoteCorridaLote.Tag = "LoteCorridaLote";
            this.btnLoteCorridaLote.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnLoteCorridaLote.ImageList = Thread.Presentation.ImageList;
            this.btnLoteCorridaLote.ImageIndex = 12;
            this.btnLoteCorridaLote.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnLoteCorridaLote.BackColor = System.Drawing.Color.Transparent;

            //
            // lblLoteCorridaLotePF
            //
            this.lblLoteCorridaLotePF.Name = "lblLoteCorridaLotePF";
            this.lblLoteCorridaLotePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblLoteCorridaLotePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblLoteCorridaLotePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoteCorridaLotePF.Location = new System.Drawing.Point(204, 254);
            this.lblLoteCorridaLotePF.Size = new System.Drawing.Size(557, 21);
            this.lblLoteCorridaLotePF.TabIndex = 9;
            this.lblLoteCorridaLotePF.Text = "";
            this.lblLoteCorridaLotePF.TabStop = false;
            this.lblLoteCorridaLotePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoteCorridaLotePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            //
            // lblQuantidadeSolicitada
            //
            this.lblQuantidadeSolicitada.Name = "lblQuantidadeSolicitada";
            this.lblQuantidadeSolicitada.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblQuantidadeSolicitada.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblQuantidadeSolicitada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuantidadeSolicitada.Location = new System.Drawing.Point(31, 281);
            this.lblQuantidadeSolicitada.Size = new System.Drawing.Size(192, 17);
            this.lblQuantidadeSolicitada.TabIndex = 10;
            this.lblQuantidadeSolicitada.Text = "Quantidade Solicitada (Ton)";
            this.lblQuantidadeSolicitada.TabStop = false;
            this.lblQuantidadeSolicitada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //
            // cpoQuantidadeSolicitada
            //
            this.cpoQuantidadeSolicitada.Name = "cpoQuantidadeSolicitada";
            this.cpoQuantidadeSolicitada.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoQuantidadeSolicitada.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoQuantidadeSolicitada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoQuantidadeSolicitada.Location = new System.Drawing.Point(31, 298);
            this.cpoQuantidadeSolicitada.Size = new System.Drawing.Size(89, 17);
            this.cpoQuantidadeSolicitada.TabIndex = 11;
            this.cpoQuantidadeSolicitada.Text = "";
            this.brabevexTip.SetToolTip(this.cpoQuantidadeSolicitada, "Quantidade Solicitada");
            this.cpoQuantidadeSolicitada.TabStop = true;
            this.cpoQuantidadeSolicitada.MaxLength = 11;
            this.cpoQuantidadeSolicitada.Multiline = false;
            this.cpoQuantidadeSolicitada.WordWrap = false;
            this.cpoQuantidadeSolicitada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            // Add Controls

            this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.lblCorridaCorridaLote,
			this.cpoCorridaCorridaLote,
			this.btnCorridaCorridaLote,
			this.lblCorridaCorridaLotePF,
			this.lblLoteCorridaLote,
			this.cpoLoteCorridaLote,
			this.btnLoteCorridaLote,
			this.lblLoteCorridaLotePF,
			this.lblQuantidadeSolicitada,
			this.cpoQuantidadeSolicitada});

            this.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.cpoBrabevexRoot});

            //
            // FrmCorridaLote
            //
            this.Name = "FrmCorridaLote";
            this.Text = "Corrida no Lote";
            this.lblBrabevexFormName.Text = "Corrida no Lote";
            this.brabevexTip.SetToolTip(this, "Corridas nos Lotes");
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }

        #endregion

        #region	"Eventos do Form"

        #region	"Métodos de Processamento - Eventos em Botoes"

        ////////////////////////////////////////////////////////////////////////
        ////////////////////////////////////////////////////////////////////////
        //// EVENTOS DOS BOTOES COM EVENTOS ASSOCIADOS
        ////////////////////////////////////////////////////////////////////////
        ////////////////////////////////////////////////////////////////////////
        public void btnBrabevexNew_Click(System.Object sender, System.EventArgs e)
        {
            //
            // New Button
            //
            try
            {
                // This is the Pre / main / Pos pattern also used by Edit, Delete, Save, Fill and
                // Close. If a step throws, the steps after it are skipped and the catch block
                // runs.
                componBrabevexFrm.CreateNewObjectPre();
                // CreateNewObject runs only if CreateNewObjectPre returned without throwing, and
                // CreateNewObjectPos only if both did.
                componBrabevexFrm.CreateNewObject();
                componBrabevexFrm.CreateNewObjectPos();
            }
            catch (Exception ex)
            {
                // A new error is raised only when none is already recorded on the thread (Number
                // 0). An error raised deeper in the stack keeps its own number and message. In
                // both cases the recorded error is shown to the user.
                if ((Thread.Exception.Number == 0))
                {
                    // The exception's message and the exception itself are recorded under the
                    // BrabevexCl source with the Unexpected code.
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                // ShowException runs for every caught exception, whether or not Raise was called.
                // The exception is not rethrown, so the click ends here.
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// This handler is registered as UndoHandler. Unlike New, it carries an event-type value
        /// from step to step.
        /// </summary>
        public void btnBrabevexUndo_Click(System.Object sender, EventArgs e)
        {
            //
            // Undo Button
            //
            try
            {
                // Undo is reached through the BrabevexDataForm view of the entry component. The cast
                // throws if the component is not one.
                BrabevexDataForm objForm = (BrabevexDataForm)componBrabevexFrm;
                TELOSOBJECT_EVENT_TYPE current = default(TELOSOBJECT_EVENT_TYPE);

                // current starts at the default event type. The Pre step may change it, and the
                // final step receives the resulting value.
                objForm.UndoObjectEventPre(out current);
                // current is passed by ref, so UndoObjectEvent reads the value left by the Pre
                // step and may change it before Pos.
                objForm.UndoObjectEvent(ref current);
                // Pos receives current by value, so anything it does to the value is not seen by
                // this method.
                objForm.UndoObjectEventPos(current);
            }
            catch (Exception ex)
            {
                // Same error path as the other handlers: an error already recorded deeper keeps
                // its number and message, and only an unrecorded one is raised here.
                if ((Thread.Exception.Number == 0))
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// This handler is registered as EditHandler. Each of the three steps runs only if the step
        /// before it returned without throwing.
        /// </summary>
        public void btnBrabevexEdit_Click(System.Object sender, EventArgs e)
        {
            //
            // Edit Button
            //
            try
            {
                // EditObjectPre runs first, so anything it needs to do before the record becomes
                // editable happens before EditObject.
                componBrabevexFrm.EditObjectPre();
                componBrabevexFrm.EditObject();
                componBrabevexFrm.EditObjectPos();
            }
            catch (Exception ex)
            {
                if ((Thread.Exception.Number == 0))
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// This handler is registered as DeleteHandler and follows the same three-step order as
        /// Edit.
        /// </summary>
        public void btnBrabevexDelete_Click(System.Object sender, EventArgs e)
        {
            //
            // Delete Button
            //
            try
            {
                // If DeleteObjectPre throws, DeleteObject is never called.
                componBrabevexFrm.DeleteObjectPre();
                componBrabevexFrm.DeleteObject();
                componBrabevexFrm.DeleteObjectPos();
            }
            catch (Exception ex)
            {
                if ((Thread.Exception.Number == 0))
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// This handler is registered as SaveHandler. Here current is declared before the try,
        /// while the Undo handler declares it inside.
        /// </summary>
        public void btnBrabevexSave_Click(System.Object sender, EventArgs e)
        {
            //
            // Save Button
            //
            TELOSOBJECT_EVENT_TYPE current = default(TELOSOBJECT_EVENT_TYPE);

            // All three save steps share one try block, so any failure ends the sequence and goes
            // to the common error path.
            try
            {
                // The Pre step can change current by ref. SaveObjectPos then receives the value as
                // it stands after Pre, not the default.
                componBrabevexFrm.SaveObjectPre(out current);
                // The record is sent to the server between the Pre and Pos steps. If the server
                // call throws, SaveObjectPos is not run.
                componBrabevexFrm.SaveObjectOnServer();
                // Pos receives the value the Pre step assigned through out. SaveObjectOnServer
                // does not take it.
                componBrabevexFrm.SaveObjectPos(current);
            }
            catch (Exception ex)
            {
                if ((Thread.Exception.Number == 0))
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// This handler is registered as SearchHandler. The search is one call to SearchObject,
        /// with no Pre or Pos steps in this form.
        /// </summary>
        public void btnBrabevexSearch_Click(System.Object sender, EventArgs e)
        {
            //
            // Search Button
            //		
            try
            {
                // Any exception from SearchObject goes to the same error path as the other
                // buttons.
                componBrabevexFrm.SearchObject();
            }
            catch (Exception ex)
            {
                if ((Thread.Exception.Number == 0))
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// This handler is registered as AdSearchHandler. The action depends on the entry
        /// component's current event at click time.
        /// </summary>
        public void btnBrabevexAdSearch_Click(System.Object sender, EventArgs e)
        {
            //
            // AdSearch Button
            //		
            try
            {
                // The same button does two things. While a new record is being created, it
                // recovers objects. In any other state, it prepares filtering.
                if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.NEW)
                {
                    // Every value of CurrentEvent other than NEW takes this branch.
                    componBrabevexFrm.AdPrepareFiltering();
                }
                else
                {
                    componBrabevexFrm.AdRecoverObjects();
                }
            }
            catch (Exception ex)
            {
                if ((Thread.Exception.Number == 0))
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// This handler is registered as CloseHandler. The two locals carry what ClosePre decides
        /// into Close.
        /// </summary>
        public void btnBrabevexClose_Click(System.Object sender, EventArgs e)
        {
            //
            // Close
            //
            DialogResult action = DialogResult.None;					// Action performed over FORM (Accept or Cancel)
            // ClosePre may change both action and isToCloseFictsParent. Close acts on what
            // ClosePre leaves. The defaults are None and false.
            bool isToCloseFictsParent = false;		// Is to Close Context (in a Form sequence)

            try
            {
                // Both arguments are out parameters, so ClosePre must assign them, and Close
                // receives those values rather than the initial ones.
                componBrabevexFrm.ClosePre(out action, out isToCloseFictsParent);
                componBrabevexFrm.Close(action, isToCloseFictsParent);
                // ClosePos runs only after Close returned without throwing.
                componBrabevexFrm.ClosePos();
            }
            catch (Exception ex)
            {
                if ((Thread.Exception.Number == 0))
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// The Help, First, Previous, Next, Last and State handlers that follow have empty bodies,
        /// so a call to any of them returns at once.
        /// </summary>
        public void btnBrabevexHelp_Click(System.Object sender, System.EventArgs e)
        {
            //
            // Help
            //

        }

        public void btnBrabevexFirst_Click(System.Object sender, EventArgs e)
        {
            //
            // First
            //

        }

        public void btnBrabevexPrevious_Click(System.Object sender, EventArgs e)
        {
            //
            // Previous
            //

        }

        public void btnBrabevexNext_Click(System.Object sender, EventArgs e)
        {
            //
            // Next
            //

        }

        public void btnBrabevexLast_Click(System.Object sender, EventArgs e)
        {
            //
            // Last
            //

        }

        public void btnBrabevexState_Click(System.Object sender, System.EventArgs e)
        {
            //
            // State 
            //
        }

        /// <summary>
        /// The search buttons act through the SearchControl and SearchProvider set in
        /// ConfigureComponentHandler. These handlers are not wired there.
        /// </summary>
        public void btnCorridaCorridaLote_Click(System.Object sender, EventArgs e)
        {
        }

        public void btnLoteCorridaLote_Click(System.Object sender, EventArgs e)
        {
        }

        ////////////////////////////////////////////////////////////////////////
        ////////////////////////////////////////////////////////////////////////
        // FIM DOS EVENTOS DOS BOTOES COM EVENTOS ASSOCIADOS
        ////////////////////////////////////////////////////////////////////////
        ////////////////////////////////////////////////////////////////////////
        #endregion

        #region	"Métodos de Processamento - Eventos em Campos"

        public void cpoCorridaCorridaLote_GotFocus(object sender, System.EventArgs e)
        {
            //
            // CorridaCorridaLote_GotFocus
            //
            componCorridaCorridaLote.GotFocus(sender, e);
        }

        /// <summary>
        /// Any exception from Validate cancels the Validating event, so focus stays in the field.
        /// The exception itself is not shown or rethrown here.
        /// </summary>
        public void cpoCorridaCorridaLote_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //
            // CorridaCorridaLote-Validating
            //
            try
            {
                // The raw text of the box is validated. An empty value goes through the same path,
                // and the component is marked Required.
                componCorridaCorridaLote.Validate(cpoCorridaCorridaLote.Text);
            }
            catch
            {
                // Unlike the button handlers, this catch calls neither Raise nor ShowException, so
                // the only visible effect is that focus cannot leave the box.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// This handler forwards the focus event, with its sender and arguments, to the lot
        /// component, as the heat field's handler does for its own component.
        /// </summary>
        public void cpoLoteCorridaLote_GotFocus(object sender, System.EventArgs e)
        {
            //
            // LoteCorridaLote_GotFocus
            //
            componLoteCorridaLote.GotFocus(sender, e);
        }

        /// <summary>
        /// This handler follows the same rule as the heat field: any exception from Validate
        /// cancels the leave without showing an error.
        /// </summary>
        public void cpoLoteCorridaLote_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //
            // LoteCorridaLote-Validating
            //
            try
            {
                // The text is passed as typed, up to the 17 characters that the box's MaxLength
                // allows.
                componLoteCorridaLote.Validate(cpoLoteCorridaLote.Text);
            }
            catch
            {
                // Focus stays in the lot box until Validate accepts its text.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// This handler forwards the focus event to the quantity component.
        /// </summary>
        public void cpoQuantidadeSolicitada_GotFocus(object sender, System.EventArgs e)
        {
            //
            // QuantidadeSolicitada_GotFocus
            //
            componQuantidadeSolicitada.GotFocus(sender, e);
        }

        /// <summary>
        /// This handler is wired as the ValidatingHandler of the quantity component in
        /// ConfigureComponentHandler.
        /// </summary>
        public void cpoQuantidadeSolicitada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //
            // QuantidadeSolicitada-Validating
            //
            try
            {
                // The quantity text is validated by the number component, so badly formed input
                // cancels the leave in the same way as the key fields.
                componQuantidadeSolicitada.Validate(cpoQuantidadeSolicitada.Text);
            }
            catch
            {
                // As with the key fields, the exception is swallowed and only the leave is
                // cancelled.
                e.Cancel = true;
            }
        }
        #endregion

        #region	"Métodos de Processamento - BrabevexEvents"

        /// <summary>
        /// This handler is registered as RefreshDescLineHandler. The entry component calls it with
        /// no arguments, and any failure goes to the shared error path.
        /// </summary>
        public void brabevexDescLine_Refresh()
        {
            //
            // UpdateDescLine 
            //
            try
            {
                // The description is read and then written back through the same component, so the
                // displayed description line follows the components in DescLineCompons.
                BrabevexDataForm objFormCompon = (BrabevexDataForm)componBrabevexFrm;
                String objDescLine;

                // DescLineCompons holds the heat component in slot 0 and the lot component in slot
                // 1.
                objDescLine = objFormCompon.GetDescLine();
                objFormCompon.SetDescLine(objDescLine);
            }
            catch (Exception ex)
            {
                if ((Thread.Exception.Number == 0))
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// refreshing is passed unchanged to all three Fill steps.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
            //
            // Fill 
            //
            try
            {
                // Fill is reached through the BrabevexForm view, and Undo through the BrabevexDataForm
                // view.
                BrabevexForm objForm = (BrabevexForm)componBrabevexFrm;

                // Each Fill step runs only if the one before it returned without throwing.
                objForm.FillObjectPre(refreshing);
                objForm.FillObject(refreshing);
                objForm.FillObjectPos(refreshing);
            }
            catch (Exception ex)
            {
                if ((Thread.Exception.Number == 0))
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// This handler is registered as LeaveExpansionHandler, but its body is empty, so the call
        /// returns at once.
        /// </summary>
        public void brabevexObject_LeaveExpansion()
        {
            //
            // LeaveExpansion 
            //
        }

        /// <summary>
        /// This handler is registered as UpdateTreeHandler, but its body is empty, so the call
        /// returns at once.
        /// </summary>
        public void brabevexObject_UpdateTree()
        {
            //
            // UpdateTree 
            //
        }
        #endregion
        #endregion
        #region	"Propriedades do Form/Componente"

        /// <summary>
        /// These explicit interface members forward to the same-named members inherited by the
        /// form. They hold no state of their own.
        /// </summary>
        Button IFrmBrabevexDataEntry.BrabevexSearchCtrl
        {
            get
            {
                // The value is read from the inherited member at each access, so it reflects
                // whatever the base form holds at that moment.
                return this.BrabevexSearchCtrl;
            }
        }

        Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
        {
            get
            {
                return this.BrabevexAdSearchCtrl;
            }
        }

        Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl
        {
            get
            {
                return this.BrabevexDeleteCtrl;
            }
        }

        Button IFrmBrabevexDataEntry.BrabevexSaveCtrl
        {
            get
            {
                return this.BrabevexSaveCtrl;
            }
        }

        Button IFrmBrabevexDataEntry.BrabevexEditCtrl
        {
            get
            {
                return this.BrabevexEditCtrl;
            }
        }

        /// <summary>
        /// These members of IFrmBrabevexData expose the inherited New, Undo and navigation
        /// controls, with getters only.
        /// </summary>
        Button IFrmBrabevexData.BrabevexNewCtrl
        {
            get
            {
                return this.BrabevexNewCtrl;
            }
        }

        Button IFrmBrabevexData.BrabevexUndoCtrl
        {
            get
            {
                return this.BrabevexUndoCtrl;
            }
        }

        Button IFrmBrabevexData.BrabevexLastCtrl
        {
            get
            {
                return this.BrabevexLastCtrl;
            }
        }

        Button IFrmBrabevexData.BrabevexPreviousCtrl
        {
            get
            {
                return this.BrabevexPreviousCtrl;
            }
        }

        Button IFrmBrabevexData.BrabevexNextCtrl
        {
            get
            {
                return this.BrabevexNextCtrl;
            }
        }

        Button IFrmBrabevexData.BrabevexFirstCtrl
        {
            get
            {
                return this.BrabevexFirstCtrl;
            }
        }

        Label IFrmBrabevexData.BrabevexNavLabelCtrl
        {
            get
            {
                return this.BrabevexNavLabelCtrl;
            }
        }

        Panel IFrmBrabevexData.BrabevexNavCtrl
        {
            get
            {
                return this.BrabevexNavCtrl;
            }
        }

        /// <summary>
        /// Among the IFrmBrabevex members, only the accept and cancel properties below have
        /// setters.
        /// </summary>
        string IFrmBrabevex.BrabevexFormName
        {
            get
            {
                return this.BrabevexFormName;
            }
        }

        Label IFrmBrabevex.BrabevexFormLabelCtrl
        {
            get
            {
                return this.BrabevexFormLabelCtrl;
            }
        }

        Panel IFrmBrabevex.BrabevexActionsCtrl
        {
            get
            {
                return this.BrabevexActionsCtrl;
            }
        }

        Label IFrmBrabevex.BrabevexDescLineCtrl
        {
            get
            {
                return this.BrabevexDescLineCtrl;
            }
        }

        Button IFrmBrabevex.BrabevexStateCtrl
        {
            get
            {
                return this.BrabevexStateCtrl;
            }
        }

        /// <summary>
        /// The setter writes straight through to the inherited BrabevexAcceptCtrl, so a value set
        /// through the interface is the one the form itself uses.
        /// </summary>
        IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
        {
            get
            {
                return this.BrabevexAcceptCtrl;
            }
            set
            {
                this.BrabevexAcceptCtrl = value;
            }
        }

        /// <summary>
        /// The setter writes straight through to the inherited BrabevexCancelCtrl, in the same way
        /// as the accept control.
        /// </summary>
        IButtonControl IFrmBrabevex.BrabevexCancelCtrl
        {
            get
            {
                return this.BrabevexCancelCtrl;
            }
            set
            {
                this.BrabevexCancelCtrl = value;
            }
        }


        #region Métodos Forms Dotnet

        /// <summary>
        /// These forward to the base Form. The interface can then call Hide, Show, ShowDialog and
        /// Close without going through any new members on the form.
        /// </summary>
        void IFrmBrabevexNet.Hide()
        {
            base.Hide();
        }

        void IFrmBrabevexNet.Show()
        {
            base.Show();
        }

        DialogResult IFrmBrabevexNet.ShowDialog()
        {
            // The modal result is returned unchanged from Form.ShowDialog.
            return base.ShowDialog();
        }

        void IFrmBrabevexNet.Close()
        {
            base.Close();
        }
        #endregion

        /// <summary>
        /// Layout suspension goes to the base Form, so a call through the interface pairs with the
        /// ResumeLayout member below as a direct call would.
        /// </summary>
        void IFrmBrabevexNet.SuspendLayout()
        {
            base.SuspendLayout();
        }

        /// <summary>
        /// a is passed through as the performLayout argument of Form.ResumeLayout.
        /// </summary>
        void IFrmBrabevexNet.ResumeLayout(bool a)
        {
            base.ResumeLayout(a);
        }

        /// <summary>
        /// Each of these properties reads and writes the form's own property of the same name, and
        /// nothing is cached here.
        /// </summary>
        FormStartPosition IFrmBrabevexNet.StartPosition
        {
            get
            {
                return this.StartPosition;
            }
            set
            {
                this.StartPosition = value;
            }
        }

        FormBorderStyle IFrmBrabevexNet.FormBorderStyle
        {
            get
            {
                return this.FormBorderStyle;
            }
            set
            {
                this.FormBorderStyle = value;
            }
        }

        Point IFrmBrabevexNet.Location
        {
            get
            {
                return this.Location;
            }
            set
            {
                this.Location = value;
            }
        }

        /// <summary>
        /// Setting this through the interface sets Form.MdiParent directly.
        /// </summary>
        Form IFrmBrabevexNet.MdiParent
        {
            get
            {
                return this.MdiParent;
            }
            set
            {
                this.MdiParent = value;
            }
        }

        /// <summary>
        /// This property reads and writes Form.DialogResult. On a form shown with ShowDialog,
        /// setting it ends the modal loop.
        /// </summary>
        DialogResult IFrmBrabevexNet.DialogResult
        {
            get
            {
                return this.DialogResult;
            }
            set
            {
                this.DialogResult = value;
            }
        }

        /// <summary>
        /// The three tool panels, the footer and the close and help buttons are exposed through
        /// getters only.
        /// </summary>
        Panel IFrmBrabevexNet.BrabevexTools1Ctrl
        {
            get
            {
                return this.BrabevexTools1Ctrl;
            }
        }

        Panel IFrmBrabevexNet.BrabevexTools2Ctrl
        {
            get
            {
                return this.BrabevexTools2Ctrl;
            }
        }

        Panel IFrmBrabevexNet.BrabevexTools3Ctrl
        {
            get
            {
                return this.BrabevexTools3Ctrl;
            }
        }

        Panel IFrmBrabevexNet.BrabevexFooterCtrl
        {
            get
            {
                return this.BrabevexFooterCtrl;
            }
        }

        Button IFrmBrabevexNet.BrabevexCloseCtrl
        {
            get
            {
                return this.BrabevexCloseCtrl;
            }
        }

        Button IFrmBrabevexNet.BrabevexHelpCtrl
        {
            get
            {
                return this.BrabevexHelpCtrl;
            }
        }

        /// <summary>
        /// This getter returns the inherited BrabevexTipCtrl. InitializeComponent sets tooltips
        /// through a member named brabevexTip.
        /// </summary>
        ToolTip IFrmBrabevexNet.BrabevexTipCtrl
        {
            get
            {
                return this.BrabevexTipCtrl;
            }
        }

        Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
        {
            get
            {
                return this.BrabevexFooterMsgCtrl;
            }
        }

        PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
        {
            get
            {
                return this.BrabevexFooterSignCtrl;
            }
        }

        Control.ControlCollection IFrmBrabevexNet.FormControls
        {
            get
            {
                // The controls are read from base.FormControls, not from this.Controls. This form
                // places its own fields under cpoBrabevexRoot.
                return base.FormControls;
            }
        }

        /// <summary>
        /// Writes go to Form.Size, the same property the constructor sets from the presentation
        /// settings.
        /// </summary>
        Size IFrmBrabevexNet.Size
        {
            get
            {
                return this.Size;
            }
            set
            {
                this.Size = value;
            }
        }
        #endregion
        #endregion
    }
}
