/*
 * Drives a data-entry form for production lots: each text box or check box pairs with a framework
 * component that validates its value, while the entry-form aggregator searches, saves, edits,
 * deletes and creates lots. Validating handlers pass raw control values to their components, first
 * rebuilding company-prefixed keys for the warehouse and storage fields from the session's current
 * company. Grid handlers run each action as pre, main and post steps, and server checks pack
 * parameters into a DataSet, call ProcessOperation through the aggregator and convert one returned
 * value. Temporary flags in Thread.CustomValue steer the generic actions. Prepare, search and new
 * all re-run the check that shows the production group only for finished-product lots.
 */
#region Using
using System;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.ComponentModel;

using Brabevex;
using Brabevex.Exceptions;
using Brabevex.Persistence;
using Brabevex.Collections;
using Brabevex.Event;

using Brabevex.Client.Context;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;

using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client;
#endregion

namespace PelsaZa.SGE.Siderurgia.Producao.Fronteira
{
    public partial class FrmLoteProducao : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
    {
        /*
        ********************************************************************
        * Controles de componentes do formulario                           *
        ********************************************************************
        */
        private System.Windows.Forms.TabControl cpoGrupoDadosLote;
        /// <summary>
        /// First tab page of the tab control; it holds both the basic lot group and the production
        /// group placed below it.
        /// </summary>
        private System.Windows.Forms.TabPage cpoDadosLote;
        /// <summary>
        /// Group box for the lot's identity, people, dates and status flags; unlike the production
        /// group, nothing in this form hides or disables it.
        /// </summary>
        private System.Windows.Forms.GroupBox cpoDadosBasicosLotes;
        private System.Windows.Forms.Label lblNumeroLote;
        /// <summary>
        /// Lot number box, capped at 6 characters; when a lot is created, componNumeroLote is
        /// validated with the number fetched from the server rather than with typed text.
        /// </summary>
        private System.Windows.Forms.TextBox cpoNumeroLote;
        private System.Windows.Forms.Label lblAlmoxarifadoLote;
        /// <summary>
        /// Warehouse box, up to 21 characters. While it has focus it shows only the code after the
        /// last '.', and on Validating it is rebuilt as company, '.', short code.
        /// </summary>
        private System.Windows.Forms.TextBox cpoAlmoxarifadoLote;
        /// <summary>
        /// Lookup button for the warehouse field; its Tag holds the field name "AlmoxarifadoLote"
        /// and its icon is image 12 of the thread's shared image list, as for the other lookup
        /// buttons.
        /// </summary>
        private System.Windows.Forms.Button btnAlmoxarifadoLote;
        /// <summary>
        /// Bordered label to the right of the warehouse button; its text starts empty.
        /// </summary>
        private System.Windows.Forms.Label lblAlmoxarifadoLotePF;
        private System.Windows.Forms.Label lblMaterialLote;
        /// <summary>
        /// Product box, capped at 8 characters; its Validating handler can clear it again when the
        /// server rejects the chosen material.
        /// </summary>
        private System.Windows.Forms.TextBox cpoMaterialLote;
        /// <summary>
        /// Product lookup button; btnMaterialLote_Click narrows the search by a default material
        /// group when the server returns one above zero.
        /// </summary>
        private System.Windows.Forms.Button btnMaterialLote;
        private System.Windows.Forms.Label lblMaterialLotePF;
        private System.Windows.Forms.Label lblCodigoPLC;
        /// <summary>
        /// PLC reference box, up to 30 characters; its component is a plain text component, so no
        /// key prefix is added.
        /// </summary>
        private System.Windows.Forms.TextBox cpoCodigoPLC;
        private System.Windows.Forms.Label lblLocalArmazenagemLote;
        /// <summary>
        /// Storage location box, up to 16 characters; the session company prefix is removed when it
        /// gains focus and added back on Validating.
        /// </summary>
        private System.Windows.Forms.TextBox cpoLocalArmazenagemLote;
        private System.Windows.Forms.Button btnLocalArmazenagemLote;
        private System.Windows.Forms.Label lblLocalArmazenagemLotePF;
        private System.Windows.Forms.Label lblLimiteExpedicao;
        /// <summary>
        /// Daily shipping limit, entered as right-aligned numeric text of at most 25 characters.
        /// </summary>
        private System.Windows.Forms.TextBox cpoLimiteExpedicao;
        private System.Windows.Forms.Label lblResponsavelAbertura;
        /// <summary>
        /// Opening person box, up to 15 characters; a non-empty value that passes validation checks
        /// cpoStatusLote.
        /// </summary>
        private System.Windows.Forms.TextBox cpoResponsavelAbertura;
        private System.Windows.Forms.Button btnResponsavelAbertura;
        private System.Windows.Forms.Label lblResponsavelAberturaPF;
        private System.Windows.Forms.Label lblDataAbertura;
        /// <summary>
        /// Opening date box, limited to 10 characters; Prepare enables or locks it according to the
        /// server's answer.
        /// </summary>
        private System.Windows.Forms.TextBox cpoDataAbertura;
        private System.Windows.Forms.Label lblResponsavelFechamento;
        /// <summary>
        /// Closing person box, up to 15 characters; a non-empty valid value unchecks cpoStatusLote,
        /// and btnAutorizar_Click treats any text here as a closed lot.
        /// </summary>
        private System.Windows.Forms.TextBox cpoResponsavelFechamento;
        private System.Windows.Forms.Button btnResponsavelFechamento;
        private System.Windows.Forms.Label lblResponsavelFechamentoPF;
        private System.Windows.Forms.Label lblDataFechamento;
        /// <summary>
        /// Closing date box, limited to 10 characters and validated as a date component.
        /// </summary>
        private System.Windows.Forms.TextBox cpoDataFechamento;
        /// <summary>
        /// Status check box captioned "Aberto". Checked means the lot is open; heats and weighings
        /// can be added only while it is checked.
        /// </summary>
        private System.Windows.Forms.CheckBox cpoStatusLote;
        /// <summary>
        /// Finished-product flag. When unchecked, the production group is hidden and both heat and
        /// weighing transfers are refused with error 4.
        /// </summary>
        private System.Windows.Forms.CheckBox cpoLotePA;
        /// <summary>
        /// Management-lot check box; its value is validated as a bool, like the other two check
        /// boxes.
        /// </summary>
        private System.Windows.Forms.CheckBox cpoLoteGerencial;
        /// <summary>
        /// Production group with weights, balance and forecasts. VerificarLoteProdutoAcabado shows
        /// it only for finished-product lots, and a new lot that is not for finished products also
        /// gets it disabled.
        /// </summary>
        private System.Windows.Forms.GroupBox cpoDadosLoteProducao;
        private System.Windows.Forms.Label lblPesoMaximo;
        /// <summary>
        /// Maximum lot weight; a new lot that is not for finished products has "0" written here and
        /// validated into its component.
        /// </summary>
        private System.Windows.Forms.TextBox cpoPesoMaximo;
        private System.Windows.Forms.Label lblPesoLote;
        /// <summary>
        /// Weight already sent to the lot; this and the other weight boxes in the group are
        /// right-aligned and capped at 25 characters.
        /// </summary>
        private System.Windows.Forms.TextBox cpoPesoLote;
        private System.Windows.Forms.Label lblPesoExpedido;
        /// <summary>
        /// Shipped weight of the lot, entered as numeric text.
        /// </summary>
        private System.Windows.Forms.TextBox cpoPesoExpedido;
        private System.Windows.Forms.Label lblPesoTransferidoLotes;
        /// <summary>
        /// Weight transferred to other lots.
        /// </summary>
        private System.Windows.Forms.TextBox cpoPesoTransferidoLotes;
        private System.Windows.Forms.Label lblPesoSucata;
        /// <summary>
        /// Scrap weight of the lot.
        /// </summary>
        private System.Windows.Forms.TextBox cpoPesoSucata;
        private System.Windows.Forms.Label lblPesoEmprestimo;
        /// <summary>
        /// Weight received by loan.
        /// </summary>
        private System.Windows.Forms.TextBox cpoPesoEmprestimo;
        private System.Windows.Forms.Label lblSaldodoLote;
        /// <summary>
        /// Balance left to ship; it is a plain input box validated like the other weights.
        /// </summary>
        private System.Windows.Forms.TextBox cpoSaldodoLote;
        private System.Windows.Forms.Label lblPesoLoteCliente;
        /// <summary>
        /// Weight of the lot measured at the customer's end.
        /// </summary>
        private System.Windows.Forms.TextBox cpoPesoLoteCliente;
        private System.Windows.Forms.Label lblDataPrevisaoProducao;
        /// <summary>
        /// Production forecast date, limited to 10 characters like the other date boxes.
        /// </summary>
        private System.Windows.Forms.TextBox cpoDataPrevisaoProducao;
        private System.Windows.Forms.Label lblDataPrevisaoInicioTransporte;
        /// <summary>
        /// Forecast start date of transport.
        /// </summary>
        private System.Windows.Forms.TextBox cpoDataPrevisaoInicioTransporte;
        private System.Windows.Forms.Label lblDataPrevisaoFimTransporte;
        /// <summary>
        /// Forecast end date of transport.
        /// </summary>
        private System.Windows.Forms.TextBox cpoDataPrevisaoFimTransporte;
        private System.Windows.Forms.Label lblQuantidadeTransportada;
        /// <summary>
        /// Transported quantity; the box is only 45 pixels wide although it accepts up to 25
        /// characters.
        /// </summary>
        private System.Windows.Forms.TextBox cpoQuantidadeTransportada;
        /// <summary>
        /// Averages tab. Creating a lot that is not for finished products removes it from the tab
        /// control, and creating a finished-product lot puts it back at index 1.
        /// </summary>
        private System.Windows.Forms.TabPage cpoDadosMedia;
        private System.Windows.Forms.LinkLabel lblListaMediasLote;
        /// <summary>
        /// ListView that fills the averages tab below its link label, 765 by 455 pixels.
        /// </summary>
        private System.Windows.Forms.ListView dgListaMediasLote;
        private System.Windows.Forms.TabPage cpoFaixaFixaLote;
        private System.Windows.Forms.LinkLabel lblFaixasLote;
        /// <summary>
        /// ListView for the lot's fixed ranges, sized like the averages list.
        /// </summary>
        private System.Windows.Forms.ListView dgFaixasLote;
        private System.Windows.Forms.TabPage cpoDadosTransporte;
        private System.Windows.Forms.LinkLabel lblTransporte;
        /// <summary>
        /// ListView for the lot's shipments, sized like the other two lists.
        /// </summary>
        private System.Windows.Forms.ListView dgTransporte;
        /// <summary>
        /// Notes tab; its page is 532 pixels tall, while the other tab pages are 484.
        /// </summary>
        private System.Windows.Forms.TabPage cpoCaixaObservacao;
        private System.Windows.Forms.Label lblObservacaoLote;
        /// <summary>
        /// Free-text notes: multiline with a vertical scroll bar, Enter inserts a new line, and
        /// MaxLength 0 removes the fixed cap that the other boxes have.
        /// </summary>
        private System.Windows.Forms.TextBox cpoObservacaoLote;


        /*
        ********************************************************************
        * Adaptadores de usuario                                           *
        ********************************************************************
        */
        private BrabevexAutoNum componAutoId;
        /// <summary>
        /// User-object component with no text box of its own among the controls declared above.
        /// </summary>
        private BrabevexUserObject componEmpresaLote;
        /// <summary>
        /// Text component for the lot number; btnBrabevexNew_Click validates it with the string
        /// returned by RecuperarProximoNumero.
        /// </summary>
        private BrabevexText componNumeroLote;
        /// <summary>
        /// Receives the full company-prefixed warehouse key, or the raw text when that text is
        /// empty or holds reserved characters.
        /// </summary>
        private BrabevexUserObject componAlmoxarifadoLote;
        /// <summary>
        /// Product component: its Search runs the lookup, and its PKValue, converted to int, is the
        /// material key sent to VerificaMaterial and VerificarFaixasMaterial.
        /// </summary>
        private BrabevexUserObject componMaterialLote;
        private BrabevexText componCodigoPLC;
        /// <summary>
        /// Receives the storage key built by Utilidades.MontarChave from the session company and
        /// the typed text.
        /// </summary>
        private BrabevexUserObject componLocalArmazenagemLote;
        private BrabevexNum componLimiteExpedicao;
        /// <summary>
        /// Opening-person component; its Validate must succeed before the status box is checked.
        /// </summary>
        private BrabevexUserObject componResponsavelAbertura;
        /// <summary>
        /// Its Enabled flag is switched together with cpoDataAbertura's in Prepare, so the
        /// component and the box stay in step.
        /// </summary>
        private BrabevexDate componDataAbertura;
        /// <summary>
        /// Closing-person component; its Validate must succeed before the status box is unchecked.
        /// </summary>
        private BrabevexUserObject componResponsavelFechamento;
        private BrabevexDate componDataFechamento;
        /// <summary>
        /// Status component, validated with the check box's bool value instead of text.
        /// </summary>
        private BrabevexBoolean componStatusLote;
        /// <summary>
        /// Finished-product component; btnBrabevexNew_Click validates it directly with true or
        /// false from the user's answer, bypassing the check box handler.
        /// </summary>
        private BrabevexBoolean componLotePA;
        private BrabevexBoolean componLoteGerencial;
        /// <summary>
        /// Maximum-weight component; for lots that are not for finished products it is validated
        /// with the string "0" passed as an object.
        /// </summary>
        private BrabevexNum componPesoMaximo;
        /// <summary>
        /// Numeric component for the weight sent to the lot, validated from the raw text of its
        /// box.
        /// </summary>
        private BrabevexNum componPesoLote;
        private BrabevexNum componPesoExpedido;
        private BrabevexNum componPesoTransferidoLotes;
        private BrabevexNum componPesoSucata;
        private BrabevexNum componPesoEmprestimo;
        private BrabevexNum componSaldodoLote;
        /// <summary>
        /// Numeric component for the customer-side weight.
        /// </summary>
        private BrabevexNum componPesoLoteCliente;
        private BrabevexDate componDataPrevisaoProducao;
        private BrabevexDate componDataPrevisaoInicioTransporte;
        private BrabevexDate componDataPrevisaoFimTransporte;
        private BrabevexNum componQuantidadeTransportada;
        /// <summary>
        /// Averages grid columns: an auto-number key, a user-object link, an app-object column and
        /// three numeric columns.
        /// </summary>
        private BrabevexAutoNumColumn componDgListaMediasLoteAutoId;
        private BrabevexUserObjectColumn componDgListaMediasLoteLoteFaixa;
        private BrabevexAppObjectColumn componDgListaMediasLoteElementoQuimicoFaixaLote;
        private BrabevexNumColumn componDgListaMediasLoteMediaElemento;
        private BrabevexNumColumn componDgListaMediasLoteMinimoLote;
        private BrabevexNumColumn componDgListaMediasLoteMaximoLote;
        /// <summary>
        /// Averages grid component; the form has fill, column and row handlers for it but no new,
        /// edit or delete handlers.
        /// </summary>
        private BrabevexGrid componDgListaMediasLote;
        /// <summary>
        /// Range grid columns: an auto-number key, a user-object link, an app-object column and two
        /// numeric columns.
        /// </summary>
        private BrabevexAutoNumColumn componDgFaixasLoteAutoId;
        private BrabevexUserObjectColumn componDgFaixasLoteLoteFaixaFixa;
        private BrabevexAppObjectColumn componDgFaixasLoteElementoQuimico;
        private BrabevexNumColumn componDgFaixasLoteMinima;
        private BrabevexNumColumn componDgFaixasLoteMaximo;
        /// <summary>
        /// Range grid component; it has the full set of handlers here: fill, columns, row, new,
        /// edit, delete, expand and undo.
        /// </summary>
        private BrabevexGrid componDgFaixasLote;
        /// <summary>
        /// Shipment grid columns: an auto-number key, a user-object link, a date, another
        /// user-object link and a numeric quantity.
        /// </summary>
        private BrabevexAutoNumColumn componDgTransporteAutoId;
        private BrabevexUserObjectColumn componDgTransporteLoteTransportado;
        private BrabevexDateColumn componDgTransporteDataTransporte;
        private BrabevexUserObjectColumn componDgTransportePortoTransporte;
        private BrabevexNumColumn componDgTransporteQuantidadeTransportada;
        /// <summary>
        /// Shipment grid component; it has new, delete, expand and undo handlers, but no edit
        /// handler in this form.
        /// </summary>
        private BrabevexGrid componDgTransporte;
        /// <summary>
        /// Text component for the notes box.
        /// </summary>
        private BrabevexText componObservacaoLote;

        /*
        ********************************************************************
        * Agregador de Object Driver                                       *
        ********************************************************************
        */
        private BrabevexEntryForm componBrabevexFrm; /* Must be the last component defined!!! */


        /*
        ********************************************************************
        * Construtor                                                       *
        ********************************************************************
        */
        public FrmLoteProducao(BrabevexThreadContext thread) : base(thread)
        {
            // Identification version number of the form
            FORM_VERSION = "a35eb070-4780-48ee-80a0-62f18ad1bc82";

            //
            // Do not use!!! - required for windows form designer support
            components = null;
            // This is the form-level manager exposed by Resources; InitializeComponent builds its
            // own local one.
            resources = new ResourceManager(typeof(FrmLoteProducao));

            //
            // Must be the first component instanced!!!
            componBrabevexFrm = new BrabevexEntryForm(Thread);

            //
            // Required for Windows Form Designer support
            InitializeComponent();

            // 
            // Despite the use of normal Size and Window panels in the Component (above),
            //  it is necessary to use this definition (below), so that Size can
            //  be redefined without any error because it has been inherited
            //  from the Base.FrmBrabevexDataEntry
            this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

            //
            // Set form position, global settings and default Skin look
            thread.Presentation.SetSkin((IFrmBrabevexNet)this);

            // 
            // Registra eventos
            ConfigureComponentHandler();

        } // FrmLoteProducao

        // Identification version number of the form
        private string FORM_VERSION;

        // Clean up any resources being used.
        private System.ComponentModel.Container components;
        private ResourceManager resources;

        /*
        ********************************************************************
        * Destrutor                                                        *
        ********************************************************************
        */
        public override void Dispose()
        {
            // Nulling the field after disposal lets a second Dispose call skip it.
            if (componBrabevexFrm != null)
            {
                // The aggregator is disposed first, before the designer container and the base
                // form.
                componBrabevexFrm.Dispose();
                componBrabevexFrm = null;
            }
            // components is the container created at the start of InitializeComponent.
            if (components != null)
            {
                components.Dispose();
            }
            // The base form is disposed last, after the aggregator and the container.
            base.Dispose ();
        } // Dispose


        /*
        ********************************************************************
        * Metodo: Prepare                                                  *
        *                                                                  *
        *  Objetivo: Preparar o formulario                                 *
        *                                                                  *
        *  Parametros:                                                     *
        *      activationInfo : informacoes passadas para o formulario     *
        *      container : container que invocou o formulario              *
        *      returnedInfo : informacoes de retorno do formulario         *
        *                                                                  *
        *  Retorno: nenhum                                                 *
        *                                                                  *
        ********************************************************************
        */
        public virtual void Prepare(BrabevexActivationInfo activationInfo,
                         IBrabevexFormComponent container,
                         BrabevexReturnedInfo returnedInfo)
        {
            // The form component must be prepared before the checks below, which read its controls
            // and call the server through it.
            componBrabevexFrm.Prepare(activationInfo, 
                                     container, 
                                     returnedInfo);

            // Show or hide the production group to match the loaded lot's finished-product flag.
            VerificarLoteProdutoAcabado();

            // A true result from the server locks the opening date in both the text box and its
            // component.
            if (VerificaEdicaoDataAbertura())
            {
                this.cpoDataAbertura.Enabled           = false;
                this.componDataAbertura.Enabled        = false;
            }
            else
            {
                // The unlock branch sets both flags back to true, so a lock from an earlier
                // preparation of this form does not carry over.
                this.cpoDataAbertura.Enabled           = true;
                this.componDataAbertura.Enabled        = true;
            }
        } // Prepare

        /* 
        ******************************************************************** 
        *  Metodo: RefreshObjects                                          *
        *                                                                  *
        *  Objetivo: Atualiza os componentes e os Driver a partir do Custom*
        * Driver, chamado por Object Driver                                *
        * Param: Nenhum                                                    * 
        * Retorno: nenhum                                                  * 
        ******************************************************************** 
        */ 
        public virtual void RefreshObjects()
        {
            // Only the aggregator is refreshed here; the production group's visibility is updated
            // by Prepare, search and new, not by this call.
            componBrabevexFrm.RefreshObjects();

       } // RefreshObjects




        /*
        ********************************************************************
        * Propriedades                                                     *
        ********************************************************************
        */
        public BrabevexEntryForm FormCompon
        {
            get
            {
                // Click handlers and every server helper reach the aggregator through this
                // property, for example FormCompon.ProcessOperation.
                return componBrabevexFrm;
            }
        } // FormCompon

        public BrabevexThreadContext Thread
        {
            get
            {
                // The 'as' cast yields null instead of throwing when the base thread is of another
                // type.
                return base.Thread as BrabevexThreadContext;
            }
        } //Thread

        public ResourceManager Resources
        {
            get 
            {
                return resources;
            }

        } //Resources


        #region Component Code

        /*
        ********************************************************************
        * InitializeComponent                                              *
        *                                                                  *
        * Objetivo: Inicializa os componentes visuais populados pelo       *
        *           Visual Studio Designer                                 *
        *                                                                  *
        ********************************************************************
        */
        private void InitializeComponent()
        {
            ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmLoteProducao));
            this.components = new System.ComponentModel.Container();
            this.cpoGrupoDadosLote = new System.Windows.Forms.TabControl();
            this.cpoDadosLote = new System.Windows.Forms.TabPage();
            this.cpoDadosBasicosLotes = new System.Windows.Forms.GroupBox();
            this.lblNumeroLote = new System.Windows.Forms.Label();
            this.cpoNumeroLote = new System.Windows.Forms.TextBox();
            this.lblAlmoxarifadoLote = new System.Windows.Forms.Label();
            this.cpoAlmoxarifadoLote = new System.Windows.Forms.TextBox();
            this.btnAlmoxarifadoLote = new System.Windows.Forms.Button();
            this.lblAlmoxarifadoLotePF = new System.Windows.Forms.Label();
            this.lblMaterialLote = new System.Windows.Forms.Label();
            this.cpoMaterialLote = new System.Windows.Forms.TextBox();
            this.btnMaterialLote = new System.Windows.Forms.Button();
            this.lblMaterialLotePF = new System.Windows.Forms.Label();
            this.lblCodigoPLC = new System.Windows.Forms.Label();
            this.cpoCodigoPLC = new System.Windows.Forms.TextBox();
            this.lblLocalArmazenagemLote = new System.Windows.Forms.Label();
            this.cpoLocalArmazenagemLote = new System.Windows.Forms.TextBox();
            this.btnLocalArmazenagemLote = new System.Windows.Forms.Button();
            this.lblLocalArmazenagemLotePF = new System.Windows.Forms.Label();
            this.lblLimiteExpedicao = new System.Windows.Forms.Label();
            this.cpoLimiteExpedicao = new System.Windows.Forms.TextBox();
            this.lblResponsavelAbertura = new System.Windows.Forms.Label();
            this.cpoResponsavelAbertura = new System.Windows.Forms.TextBox();
            this.btnResponsavelAbertura = new System.Windows.Forms.Button();
            this.lblResponsavelAberturaPF = new System.Windows.Forms.Label();
            this.lblDataAbertura = new System.Windows.Forms.Label();
            this.cpoDataAbertura = new System.Windows.Forms.TextBox();
            this.lblResponsavelFechamento = new System.Windows.Forms.Label();
            this.cpoResponsavelFechamento = new System.Windows.Forms.TextBox();
            this.btnResponsavelFechamento = new System.Windows.Forms.Button();
            this.lblResponsavelFechamentoPF = new System.Windows.Forms.Label();
            this.lblDataFechamento = new System.Windows.Forms.Label();
            this.cpoDataFechamento = new System.Windows.Forms.TextBox();
            this.cpoStatusLote = new System.Windows.Forms.CheckBox();
            this.cpoLotePA = new System.Windows.Forms.CheckBox();
            this.cpoLoteGerencial = new System.Windows.Forms.CheckBox();
            this.cpoDadosLoteProducao = new System.Windows.Forms.GroupBox();
            this.lblPesoMaximo = new System.Windows.Forms.Label();
            this.cpoPesoMaximo = new System.Windows.Forms.TextBox();
            this.lblPesoLote = new System.Windows.Forms.Label();
            this.cpoPesoLote = new System.Windows.Forms.TextBox();
            this.lblPesoExpedido = new System.Windows.Forms.Label();
            this.cpoPesoExpedido = new System.Windows.Forms.TextBox();
            this.lblPesoTransferidoLotes = new System.Windows.Forms.Label();
            this.cpoPesoTransferidoLotes = new System.Windows.Forms.TextBox();
            this.lblPesoSucata = new System.Windows.Forms.Label();
            this.cpoPesoSucata = new System.Windows.Forms.TextBox();
            this.lblPesoEmprestimo = new System.Windows.Forms.Label();
            this.cpoPesoEmprestimo = new System.Windows.Forms.TextBox();
            this.lblSaldodoLote = new System.Windows.Forms.Label();
            this.cpoSaldodoLote = new System.Windows.Forms.TextBox();
            this.lblPesoLoteCliente = new System.Windows.Forms.Label();
            this.cpoPesoLoteCliente = new System.Windows.Forms.TextBox();
            this.lblDataPrevisaoProducao = new System.Windows.Forms.Label();
            this.cpoDataPrevisaoProducao = new System.Windows.Forms.TextBox();
            this.lblDataPrevisaoInicioTransporte = new System.Windows.Forms.Label();
            this.cpoDataPrevisaoInicioTransporte = new System.Windows.Forms.TextBox();
            this.lblDataPrevisaoFimTransporte = new System.Windows.Forms.Label();
            this.cpoDataPrevisaoFimTransporte = new System.Windows.Forms.TextBox();
            this.lblQuantidadeTransportada = new System.Windows.Forms.Label();
            this.cpoQuantidadeTransportada = new System.Windows.Forms.TextBox();
            this.cpoDadosMedia = new System.Windows.Forms.TabPage();
            this.lblListaMediasLote = new System.Windows.Forms.LinkLabel();
            this.dgListaMediasLote = new System.Windows.Forms.ListView();
            this.cpoFaixaFixaLote = new System.Windows.Forms.TabPage();
            this.lblFaixasLote = new System.Windows.Forms.LinkLabel();
            this.dgFaixasLote = new System.Windows.Forms.ListView();
            this.cpoDadosTransporte = new System.Windows.Forms.TabPage();
            this.lblTransporte = new System.Windows.Forms.LinkLabel();
            this.dgTransporte = new System.Windows.Forms.ListView();
            this.cpoCaixaObservacao = new System.Windows.Forms.TabPage();
            this.lblObservacaoLote = new System.Windows.Forms.Label();
            this.cpoObservacaoLote = new System.Windows.Forms.TextBox();
            this.SuspendLayout();

            // 
            // cpoGrupoDadosLote
            this.cpoGrupoDadosLote.Name = "cpoGrupoDadosLote";
            this.cpoGrupoDadosLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoGrupoDadosLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.cpoGrupoDadosLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoGrupoDadosLote.Location = new System.Drawing.Point(10, 122);
            this.cpoGrupoDadosLote.Size = new System.Drawing.Size(793, 512);
            this.cpoGrupoDadosLote.TabIndex = 1;
            this.cpoGrupoDadosLote.Text = "";
            this.cpoGrupoDadosLote.TabStop = true;
            this.cpoGrupoDadosLote.SelectedIndex = 0;


            // cpoDadosLote
            this.cpoDadosLote.Name = "cpoDadosLote";
            this.cpoDadosLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
            this.cpoDadosLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoDadosLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoDadosLote.Location = new System.Drawing.Point(0, 0);
            this.cpoDadosLote.Size = new System.Drawing.Size(785, 484);
            this.cpoDadosLote.TabIndex = 2;
            this.cpoDadosLote.Text = "Dados do Lote";
            this.cpoDadosLote.TabStop = true;
            this.cpoDadosLote.Tag = "";

            // 
            // cpoDadosBasicosLotes
            this.cpoDadosBasicosLotes.Name = "cpoDadosBasicosLotes";
            this.cpoDadosBasicosLotes.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
            this.cpoDadosBasicosLotes.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoDadosBasicosLotes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoDadosBasicosLotes.Location = new System.Drawing.Point(10, 6);
            this.cpoDadosBasicosLotes.Size = new System.Drawing.Size(765, 312);
            this.cpoDadosBasicosLotes.TabIndex = 3;
            this.cpoDadosBasicosLotes.Text = "Dados do Lote";
            this.cpoDadosBasicosLotes.TabStop = false;
            this.cpoDadosBasicosLotes.FlatStyle = FlatStyle.System;

            // 
            // lblNumeroLote
            this.lblNumeroLote.Name = "lblNumeroLote";
            this.lblNumeroLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblNumeroLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblNumeroLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblNumeroLote.Location = new System.Drawing.Point(10, 16);
            this.lblNumeroLote.Size = new System.Drawing.Size(34, 17);
            this.lblNumeroLote.TabIndex = 4;
            this.lblNumeroLote.Text = "Lote";
            this.lblNumeroLote.TabStop = false;
            this.lblNumeroLote.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoNumeroLote
            this.cpoNumeroLote.Name = "cpoNumeroLote";
            this.cpoNumeroLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoNumeroLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoNumeroLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoNumeroLote.Location = new System.Drawing.Point(10, 33);
            this.cpoNumeroLote.Size = new System.Drawing.Size(62, 17);
            this.cpoNumeroLote.TabIndex = 5;
            this.cpoNumeroLote.Text = "";
            this.brabevexTip.SetToolTip(this.cpoNumeroLote, "Código do Lote");
            this.cpoNumeroLote.TabStop = true;
            this.cpoNumeroLote.MaxLength = 6;
            this.cpoNumeroLote.Multiline = false;
            this.cpoNumeroLote.WordWrap = false;
            this.cpoNumeroLote.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lblAlmoxarifadoLote
            this.lblAlmoxarifadoLote.Name = "lblAlmoxarifadoLote";
            this.lblAlmoxarifadoLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblAlmoxarifadoLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblAlmoxarifadoLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblAlmoxarifadoLote.Location = new System.Drawing.Point(82, 16);
            this.lblAlmoxarifadoLote.Size = new System.Drawing.Size(89, 17);
            this.lblAlmoxarifadoLote.TabIndex = 6;
            this.lblAlmoxarifadoLote.Text = "Almoxarifado";
            this.lblAlmoxarifadoLote.TabStop = false;
            this.lblAlmoxarifadoLote.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoAlmoxarifadoLote
            this.cpoAlmoxarifadoLote.Name = "cpoAlmoxarifadoLote";
            this.cpoAlmoxarifadoLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoAlmoxarifadoLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoAlmoxarifadoLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoAlmoxarifadoLote.Location = new System.Drawing.Point(82, 33);
            this.cpoAlmoxarifadoLote.Size = new System.Drawing.Size(158, 17);
            this.cpoAlmoxarifadoLote.TabIndex = 7;
            this.cpoAlmoxarifadoLote.Text = "";
            this.brabevexTip.SetToolTip(this.cpoAlmoxarifadoLote, "Almoxarifado");
            this.cpoAlmoxarifadoLote.TabStop = true;
            this.cpoAlmoxarifadoLote.MaxLength = 21;
            this.cpoAlmoxarifadoLote.Multiline = false;
            this.cpoAlmoxarifadoLote.WordWrap = false;
            this.cpoAlmoxarifadoLote.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // btnAlmoxarifadoLote
            this.btnAlmoxarifadoLote.Name = "btnAlmoxarifadoLote";
            this.btnAlmoxarifadoLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnAlmoxarifadoLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnAlmoxarifadoLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.btnAlmoxarifadoLote.Location = new System.Drawing.Point(250, 33);
            this.btnAlmoxarifadoLote.Size = new System.Drawing.Size(22, 22);
            this.btnAlmoxarifadoLote.TabIndex = 8;
            this.btnAlmoxarifadoLote.Text = "";
            this.btnAlmoxarifadoLote.TabStop = false;
            this.btnAlmoxarifadoLote.Tag = "AlmoxarifadoLote";
            this.btnAlmoxarifadoLote.FlatStyle = FlatStyle.Standard;
            this.btnAlmoxarifadoLote.ImageList = Thread.Presentation.ImageList;
            this.btnAlmoxarifadoLote.ImageIndex = 12;
            this.btnAlmoxarifadoLote.FlatStyle = FlatStyle.Standard;
            this.btnAlmoxarifadoLote.BackColor = System.Drawing.Color.Transparent;
            // 
            // lblAlmoxarifadoLotePF
            this.lblAlmoxarifadoLotePF.Name = "lblAlmoxarifadoLotePF";
            this.lblAlmoxarifadoLotePF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblAlmoxarifadoLotePF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
            this.lblAlmoxarifadoLotePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblAlmoxarifadoLotePF.Location = new System.Drawing.Point(282, 33);
            this.lblAlmoxarifadoLotePF.Size = new System.Drawing.Size(351, 21);
            this.lblAlmoxarifadoLotePF.TabIndex = 9;
            this.lblAlmoxarifadoLotePF.Text = "";
            this.lblAlmoxarifadoLotePF.TabStop = false;
            this.lblAlmoxarifadoLotePF.TextAlign = ContentAlignment.MiddleLeft;
            this.lblAlmoxarifadoLotePF.BorderStyle = BorderStyle.Fixed3D;
            // 
            // lblMaterialLote
            this.lblMaterialLote.Name = "lblMaterialLote";
            this.lblMaterialLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblMaterialLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblMaterialLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblMaterialLote.Location = new System.Drawing.Point(10, 60);
            this.lblMaterialLote.Size = new System.Drawing.Size(55, 17);
            this.lblMaterialLote.TabIndex = 10;
            this.lblMaterialLote.Text = "Produto";
            this.lblMaterialLote.TabStop = false;
            this.lblMaterialLote.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoMaterialLote
            this.cpoMaterialLote.Name = "cpoMaterialLote";
            this.cpoMaterialLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoMaterialLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoMaterialLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoMaterialLote.Location = new System.Drawing.Point(10, 77);
            this.cpoMaterialLote.Size = new System.Drawing.Size(124, 17);
            this.cpoMaterialLote.TabIndex = 11;
            this.cpoMaterialLote.Text = "";
            this.brabevexTip.SetToolTip(this.cpoMaterialLote, "Produto");
            this.cpoMaterialLote.TabStop = true;
            this.cpoMaterialLote.MaxLength = 8;
            this.cpoMaterialLote.Multiline = false;
            this.cpoMaterialLote.WordWrap = false;
            this.cpoMaterialLote.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // btnMaterialLote
            this.btnMaterialLote.Name = "btnMaterialLote";
            this.btnMaterialLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnMaterialLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnMaterialLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.btnMaterialLote.Location = new System.Drawing.Point(144, 77);
            this.btnMaterialLote.Size = new System.Drawing.Size(22, 22);
            this.btnMaterialLote.TabIndex = 12;
            this.btnMaterialLote.Text = "";
            this.btnMaterialLote.TabStop = false;
            this.btnMaterialLote.Tag = "MaterialLote";
            this.btnMaterialLote.FlatStyle = FlatStyle.Standard;
            this.btnMaterialLote.ImageList = Thread.Presentation.ImageList;
            this.btnMaterialLote.ImageIndex = 12;
            this.btnMaterialLote.FlatStyle = FlatStyle.Standard;
            this.btnMaterialLote.BackColor = System.Drawing.Color.Transparent;
            // 
            // lblMaterialLotePF
            this.lblMaterialLotePF.Name = "lblMaterialLotePF";
            this.lblMaterialLotePF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblMaterialLotePF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
            this.lblMaterialLotePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblMaterialLotePF.Location = new System.Drawing.Point(176, 77);
            this.lblMaterialLotePF.Size = new System.Drawing.Size(144, 21);
            this.lblMaterialLotePF.TabIndex = 13;
            this.lblMaterialLotePF.Text = "";
            this.lblMaterialLotePF.TabStop = false;
            this.lblMaterialLotePF.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMaterialLotePF.BorderStyle = BorderStyle.Fixed3D;
            // 
            // lblCodigoPLC
            this.lblCodigoPLC.Name = "lblCodigoPLC";
            this.lblCodigoPLC.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblCodigoPLC.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblCodigoPLC.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblCodigoPLC.Location = new System.Drawing.Point(10, 104);
            this.lblCodigoPLC.Size = new System.Drawing.Size(103, 17);
            this.lblCodigoPLC.TabIndex = 14;
            this.lblCodigoPLC.Text = "Referência PLC";
            this.lblCodigoPLC.TabStop = false;
            this.lblCodigoPLC.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoCodigoPLC
            this.cpoCodigoPLC.Name = "cpoCodigoPLC";
            this.cpoCodigoPLC.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoCodigoPLC.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoCodigoPLC.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoCodigoPLC.Location = new System.Drawing.Point(10, 121);
            this.cpoCodigoPLC.Size = new System.Drawing.Size(220, 17);
            this.cpoCodigoPLC.TabIndex = 15;
            this.cpoCodigoPLC.Text = "";
            this.brabevexTip.SetToolTip(this.cpoCodigoPLC, "Referência PLC");
            this.cpoCodigoPLC.TabStop = true;
            this.cpoCodigoPLC.MaxLength = 30;
            this.cpoCodigoPLC.Multiline = false;
            this.cpoCodigoPLC.WordWrap = false;
            this.cpoCodigoPLC.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lblLocalArmazenagemLote
            this.lblLocalArmazenagemLote.Name = "lblLocalArmazenagemLote";
            this.lblLocalArmazenagemLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblLocalArmazenagemLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblLocalArmazenagemLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblLocalArmazenagemLote.Location = new System.Drawing.Point(10, 148);
            this.lblLocalArmazenagemLote.Size = new System.Drawing.Size(144, 17);
            this.lblLocalArmazenagemLote.TabIndex = 16;
            this.lblLocalArmazenagemLote.Text = "Local de Armazenagem";
            this.lblLocalArmazenagemLote.TabStop = false;
            this.lblLocalArmazenagemLote.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoLocalArmazenagemLote
            this.cpoLocalArmazenagemLote.Name = "cpoLocalArmazenagemLote";
            this.cpoLocalArmazenagemLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoLocalArmazenagemLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoLocalArmazenagemLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoLocalArmazenagemLote.Location = new System.Drawing.Point(10, 165);
            this.cpoLocalArmazenagemLote.Size = new System.Drawing.Size(124, 17);
            this.cpoLocalArmazenagemLote.TabIndex = 17;
            this.cpoLocalArmazenagemLote.Text = "";
            this.brabevexTip.SetToolTip(this.cpoLocalArmazenagemLote, "Local de Armazenagem (Onde está o Lote?)");
            this.cpoLocalArmazenagemLote.TabStop = true;
            this.cpoLocalArmazenagemLote.MaxLength = 16;
            this.cpoLocalArmazenagemLote.Multiline = false;
            this.cpoLocalArmazenagemLote.WordWrap = false;
            this.cpoLocalArmazenagemLote.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // btnLocalArmazenagemLote
            this.btnLocalArmazenagemLote.Name = "btnLocalArmazenagemLote";
            this.btnLocalArmazenagemLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnLocalArmazenagemLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnLocalArmazenagemLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.btnLocalArmazenagemLote.Location = new System.Drawing.Point(144, 165);
            this.btnLocalArmazenagemLote.Size = new System.Drawing.Size(22, 22);
            this.btnLocalArmazenagemLote.TabIndex = 18;
            this.btnLocalArmazenagemLote.Text = "";
            this.btnLocalArmazenagemLote.TabStop = false;
            this.btnLocalArmazenagemLote.Tag = "LocalArmazenagemLote";
            this.btnLocalArmazenagemLote.FlatStyle = FlatStyle.Standard;
            this.btnLocalArmazenagemLote.ImageList = Thread.Presentation.ImageList;
            this.btnLocalArmazenagemLote.ImageIndex = 12;
            this.btnLocalArmazenagemLote.FlatStyle = FlatStyle.Standard;
            this.btnLocalArmazenagemLote.BackColor = System.Drawing.Color.Transparent;
            // 
            // lblLocalArmazenagemLotePF
            this.lblLocalArmazenagemLotePF.Name = "lblLocalArmazenagemLotePF";
            this.lblLocalArmazenagemLotePF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblLocalArmazenagemLotePF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
            this.lblLocalArmazenagemLotePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblLocalArmazenagemLotePF.Location = new System.Drawing.Point(176, 165);
            this.lblLocalArmazenagemLotePF.Size = new System.Drawing.Size(179, 21);
            this.lblLocalArmazenagemLotePF.TabIndex = 19;
            this.lblLocalArmazenagemLotePF.Text = "";
            this.lblLocalArmazenagemLotePF.TabStop = false;
            this.lblLocalArmazenagemLotePF.TextAlign = ContentAlignment.MiddleLeft;
            this.lblLocalArmazenagemLotePF.BorderStyle = BorderStyle.Fixed3D;
            // 
            // lblLimiteExpedicao
            this.lblLimiteExpedicao.Name = "lblLimiteExpedicao";
            this.lblLimiteExpedicao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblLimiteExpedicao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblLimiteExpedicao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblLimiteExpedicao.Location = new System.Drawing.Point(365, 148);
            this.lblLimiteExpedicao.Size = new System.Drawing.Size(186, 17);
            this.lblLimiteExpedicao.TabIndex = 20;
            this.lblLimiteExpedicao.Text = "Limite de Expedição Diária";
            this.lblLimiteExpedicao.TabStop = false;
            this.lblLimiteExpedicao.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoLimiteExpedicao
            this.cpoLimiteExpedicao.Name = "cpoLimiteExpedicao";
            this.cpoLimiteExpedicao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoLimiteExpedicao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoLimiteExpedicao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoLimiteExpedicao.Location = new System.Drawing.Point(365, 165);
            this.cpoLimiteExpedicao.Size = new System.Drawing.Size(186, 17);
            this.cpoLimiteExpedicao.TabIndex = 21;
            this.cpoLimiteExpedicao.Text = "";
            this.brabevexTip.SetToolTip(this.cpoLimiteExpedicao, "Limite de Expedição Diária");
            this.cpoLimiteExpedicao.TabStop = true;
            this.cpoLimiteExpedicao.MaxLength = 25;
            this.cpoLimiteExpedicao.Multiline = false;
            this.cpoLimiteExpedicao.WordWrap = false;
            this.cpoLimiteExpedicao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblResponsavelAbertura
            this.lblResponsavelAbertura.Name = "lblResponsavelAbertura";
            this.lblResponsavelAbertura.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblResponsavelAbertura.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblResponsavelAbertura.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblResponsavelAbertura.Location = new System.Drawing.Point(10, 192);
            this.lblResponsavelAbertura.Size = new System.Drawing.Size(144, 17);
            this.lblResponsavelAbertura.TabIndex = 22;
            this.lblResponsavelAbertura.Text = "Responsável Abertura";
            this.lblResponsavelAbertura.TabStop = false;
            this.lblResponsavelAbertura.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoResponsavelAbertura
            this.cpoResponsavelAbertura.Name = "cpoResponsavelAbertura";
            this.cpoResponsavelAbertura.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoResponsavelAbertura.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoResponsavelAbertura.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoResponsavelAbertura.Location = new System.Drawing.Point(10, 209);
            this.cpoResponsavelAbertura.Size = new System.Drawing.Size(124, 17);
            this.cpoResponsavelAbertura.TabIndex = 23;
            this.cpoResponsavelAbertura.Text = "";
            this.brabevexTip.SetToolTip(this.cpoResponsavelAbertura, "Responsável pela Abertura do Lote");
            this.cpoResponsavelAbertura.TabStop = true;
            this.cpoResponsavelAbertura.MaxLength = 15;
            this.cpoResponsavelAbertura.Multiline = false;
            this.cpoResponsavelAbertura.WordWrap = false;
            this.cpoResponsavelAbertura.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // btnResponsavelAbertura
            this.btnResponsavelAbertura.Name = "btnResponsavelAbertura";
            this.btnResponsavelAbertura.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnResponsavelAbertura.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnResponsavelAbertura.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.btnResponsavelAbertura.Location = new System.Drawing.Point(144, 209);
            this.btnResponsavelAbertura.Size = new System.Drawing.Size(22, 22);
            this.btnResponsavelAbertura.TabIndex = 24;
            this.btnResponsavelAbertura.Text = "";
            this.btnResponsavelAbertura.TabStop = false;
            this.btnResponsavelAbertura.Tag = "ResponsavelAbertura";
            this.btnResponsavelAbertura.FlatStyle = FlatStyle.Standard;
            this.btnResponsavelAbertura.ImageList = Thread.Presentation.ImageList;
            this.btnResponsavelAbertura.ImageIndex = 12;
            this.btnResponsavelAbertura.FlatStyle = FlatStyle.Standard;
            this.btnResponsavelAbertura.BackColor = System.Drawing.Color.Transparent;
            // 
            // lblResponsavelAberturaPF
            this.lblResponsavelAberturaPF.Name = "lblResponsavelAberturaPF";
            this.lblResponsavelAberturaPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblResponsavelAberturaPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
            this.lblResponsavelAberturaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblResponsavelAberturaPF.Location = new System.Drawing.Point(176, 209);
            this.lblResponsavelAberturaPF.Size = new System.Drawing.Size(110, 21);
            this.lblResponsavelAberturaPF.TabIndex = 25;
            this.lblResponsavelAberturaPF.Text = "";
            this.lblResponsavelAberturaPF.TabStop = false;
            this.lblResponsavelAberturaPF.TextAlign = ContentAlignment.MiddleLeft;
            this.lblResponsavelAberturaPF.BorderStyle = BorderStyle.Fixed3D;
            // 
            // lblDataAbertura
            this.lblDataAbertura.Name = "lblDataAbertura";
            this.lblDataAbertura.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblDataAbertura.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblDataAbertura.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblDataAbertura.Location = new System.Drawing.Point(296, 192);
            this.lblDataAbertura.Size = new System.Drawing.Size(69, 17);
            this.lblDataAbertura.TabIndex = 26;
            this.lblDataAbertura.Text = "Aberto em";
            this.lblDataAbertura.TabStop = false;
            this.lblDataAbertura.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoDataAbertura
            this.cpoDataAbertura.Name = "cpoDataAbertura";
            this.cpoDataAbertura.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoDataAbertura.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoDataAbertura.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoDataAbertura.Location = new System.Drawing.Point(296, 209);
            this.cpoDataAbertura.Size = new System.Drawing.Size(110, 17);
            this.cpoDataAbertura.TabIndex = 27;
            this.cpoDataAbertura.Text = "";
            this.brabevexTip.SetToolTip(this.cpoDataAbertura, "Data de Abertura do Lote");
            this.cpoDataAbertura.TabStop = true;
            this.cpoDataAbertura.MaxLength = 10;
            this.cpoDataAbertura.Multiline = false;
            this.cpoDataAbertura.WordWrap = false;
            this.cpoDataAbertura.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lblResponsavelFechamento
            this.lblResponsavelFechamento.Name = "lblResponsavelFechamento";
            this.lblResponsavelFechamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblResponsavelFechamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblResponsavelFechamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblResponsavelFechamento.Location = new System.Drawing.Point(10, 236);
            this.lblResponsavelFechamento.Size = new System.Drawing.Size(158, 17);
            this.lblResponsavelFechamento.TabIndex = 28;
            this.lblResponsavelFechamento.Text = "Responsável Fechamento";
            this.lblResponsavelFechamento.TabStop = false;
            this.lblResponsavelFechamento.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoResponsavelFechamento
            this.cpoResponsavelFechamento.Name = "cpoResponsavelFechamento";
            this.cpoResponsavelFechamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoResponsavelFechamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoResponsavelFechamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoResponsavelFechamento.Location = new System.Drawing.Point(10, 253);
            this.cpoResponsavelFechamento.Size = new System.Drawing.Size(124, 17);
            this.cpoResponsavelFechamento.TabIndex = 29;
            this.cpoResponsavelFechamento.Text = "";
            this.brabevexTip.SetToolTip(this.cpoResponsavelFechamento, "Responsável pelo Fechamento do Lote");
            this.cpoResponsavelFechamento.TabStop = true;
            this.cpoResponsavelFechamento.MaxLength = 15;
            this.cpoResponsavelFechamento.Multiline = false;
            this.cpoResponsavelFechamento.WordWrap = false;
            this.cpoResponsavelFechamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // btnResponsavelFechamento
            this.btnResponsavelFechamento.Name = "btnResponsavelFechamento";
            this.btnResponsavelFechamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnResponsavelFechamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnResponsavelFechamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.btnResponsavelFechamento.Location = new System.Drawing.Point(144, 253);
            this.btnResponsavelFechamento.Size = new System.Drawing.Size(22, 22);
            this.btnResponsavelFechamento.TabIndex = 30;
            this.btnResponsavelFechamento.Text = "";
            this.btnResponsavelFechamento.TabStop = false;
            this.btnResponsavelFechamento.Tag = "ResponsavelFechamento";
            this.btnResponsavelFechamento.FlatStyle = FlatStyle.Standard;
            this.btnResponsavelFechamento.ImageList = Thread.Presentation.ImageList;
            this.btnResponsavelFechamento.ImageIndex = 12;
            this.btnResponsavelFechamento.FlatStyle = FlatStyle.Standard;
            this.btnResponsavelFechamento.BackColor = System.Drawing.Color.Transparent;
            // 
            // lblResponsavelFechamentoPF
            this.lblResponsavelFechamentoPF.Name = "lblResponsavelFechamentoPF";
            this.lblResponsavelFechamentoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblResponsavelFechamentoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
            this.lblResponsavelFechamentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblResponsavelFechamentoPF.Location = new System.Drawing.Point(176, 253);
            this.lblResponsavelFechamentoPF.Size = new System.Drawing.Size(110, 21);
            this.lblResponsavelFechamentoPF.TabIndex = 31;
            this.lblResponsavelFechamentoPF.Text = "";
            this.lblResponsavelFechamentoPF.TabStop = false;
            this.lblResponsavelFechamentoPF.TextAlign = ContentAlignment.MiddleLeft;
            this.lblResponsavelFechamentoPF.BorderStyle = BorderStyle.Fixed3D;
            // 
            // lblDataFechamento
            this.lblDataFechamento.Name = "lblDataFechamento";
            this.lblDataFechamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblDataFechamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblDataFechamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblDataFechamento.Location = new System.Drawing.Point(296, 236);
            this.lblDataFechamento.Size = new System.Drawing.Size(76, 17);
            this.lblDataFechamento.TabIndex = 32;
            this.lblDataFechamento.Text = "Fechado em";
            this.lblDataFechamento.TabStop = false;
            this.lblDataFechamento.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoDataFechamento
            this.cpoDataFechamento.Name = "cpoDataFechamento";
            this.cpoDataFechamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoDataFechamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoDataFechamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoDataFechamento.Location = new System.Drawing.Point(296, 253);
            this.cpoDataFechamento.Size = new System.Drawing.Size(110, 17);
            this.cpoDataFechamento.TabIndex = 33;
            this.cpoDataFechamento.Text = "";
            this.brabevexTip.SetToolTip(this.cpoDataFechamento, "Data de Fechamento do Lote");
            this.cpoDataFechamento.TabStop = true;
            this.cpoDataFechamento.MaxLength = 10;
            this.cpoDataFechamento.Multiline = false;
            this.cpoDataFechamento.WordWrap = false;
            this.cpoDataFechamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // cpoStatusLote
            this.cpoStatusLote.Name = "cpoStatusLote";
            this.cpoStatusLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
            this.cpoStatusLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.cpoStatusLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoStatusLote.Location = new System.Drawing.Point(416, 236);
            this.cpoStatusLote.Size = new System.Drawing.Size(76, 17);
            this.cpoStatusLote.TabIndex = 34;
            this.cpoStatusLote.Text = "Aberto";
            this.brabevexTip.SetToolTip(this.cpoStatusLote, "Status (Aberto ou Fechado)");
            this.cpoStatusLote.TabStop = true;
            this.cpoStatusLote.Checked = false;
            this.cpoStatusLote.FlatStyle = FlatStyle.Popup;
            this.cpoStatusLote.CheckAlign = ContentAlignment.MiddleLeft;
            this.cpoStatusLote.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoLotePA
            this.cpoLotePA.Name = "cpoLotePA";
            this.cpoLotePA.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
            this.cpoLotePA.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.cpoLotePA.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoLotePA.Location = new System.Drawing.Point(502, 236);
            this.cpoLotePA.Size = new System.Drawing.Size(233, 17);
            this.cpoLotePA.TabIndex = 35;
            this.cpoLotePA.Text = "Constitui Lote de Produto Acabado?";
            this.brabevexTip.SetToolTip(this.cpoLotePA, "Constitui Lote de Produto Acabado?");
            this.cpoLotePA.TabStop = true;
            this.cpoLotePA.Checked = false;
            this.cpoLotePA.FlatStyle = FlatStyle.Popup;
            this.cpoLotePA.CheckAlign = ContentAlignment.MiddleLeft;
            this.cpoLotePA.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoLoteGerencial
            this.cpoLoteGerencial.Name = "cpoLoteGerencial";
            this.cpoLoteGerencial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
            this.cpoLoteGerencial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoLoteGerencial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoLoteGerencial.Location = new System.Drawing.Point(415, 273);
            this.cpoLoteGerencial.Size = new System.Drawing.Size(144, 17);
            this.cpoLoteGerencial.TabIndex = 36;
            this.cpoLoteGerencial.Text = "Lote Gerencial ?";
            this.brabevexTip.SetToolTip(this.cpoLoteGerencial, "Lote é Gerencial ou Não ( Aparece no Relatório Gerencial da Produção ou Não? )");
            this.cpoLoteGerencial.TabStop = true;
            this.cpoLoteGerencial.Checked = false;
            this.cpoLoteGerencial.FlatStyle = FlatStyle.Popup;
            this.cpoLoteGerencial.CheckAlign = ContentAlignment.MiddleLeft;
            this.cpoLoteGerencial.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoDadosBasicosLotes.Controls
            this.cpoDadosBasicosLotes.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                       this.lblNumeroLote,
                                                                       this.cpoNumeroLote,
                                                                       this.lblAlmoxarifadoLote,
                                                                       this.cpoAlmoxarifadoLote,
                                                                       this.btnAlmoxarifadoLote,
                                                                       this.lblAlmoxarifadoLotePF,
                                                                       this.lblMaterialLote,
                                                                       this.cpoMaterialLote,
                                                                       this.btnMaterialLote,
                                                                       this.lblMaterialLotePF,
                                                                       this.lblCodigoPLC,
                                                                       this.cpoCodigoPLC,
                                                                       this.lblLocalArmazenagemLote,
                                                                       this.cpoLocalArmazenagemLote,
                                                                       this.btnLocalArmazenagemLote,
                                                                       this.lblLocalArmazenagemLotePF,
                                                                       this.lblLimiteExpedicao,
                                                                       this.cpoLimiteExpedicao,
                                                                       this.lblResponsavelAbertura,
                                                                       this.cpoResponsavelAbertura,
                                                                       this.btnResponsavelAbertura,
                                                                       this.lblResponsavelAberturaPF,
                                                                       this.lblDataAbertura,
                                                                       this.cpoDataAbertura,
                                                                       this.lblResponsavelFechamento,
                                                                       this.cpoResponsavelFechamento,
                                                                       this.btnResponsavelFechamento,
                                                                       this.lblResponsavelFechamentoPF,
                                                                       this.lblDataFechamento,
                                                                       this.cpoDataFechamento,
                                                                       this.cpoStatusLote,
                                                                       this.cpoLotePA,
                                                                       this.cpoLoteGerencial
                                                                   });
            // 
            // cpoDadosLoteProducao
            this.cpoDadosLoteProducao.Name = "cpoDadosLoteProducao";
            this.cpoDadosLoteProducao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
            this.cpoDadosLoteProducao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoDadosLoteProducao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoDadosLoteProducao.Location = new System.Drawing.Point(10, 328);
            this.cpoDadosLoteProducao.Size = new System.Drawing.Size(765, 160);
            this.cpoDadosLoteProducao.TabIndex = 37;
            this.cpoDadosLoteProducao.Text = "Dados para Controle (Produção)";
            this.cpoDadosLoteProducao.TabStop = false;
            this.cpoDadosLoteProducao.FlatStyle = FlatStyle.System;
            // 
            // lblPesoMaximo
            this.lblPesoMaximo.Name = "lblPesoMaximo";
            this.lblPesoMaximo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblPesoMaximo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblPesoMaximo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblPesoMaximo.Location = new System.Drawing.Point(10, 22);
            this.lblPesoMaximo.Size = new System.Drawing.Size(82, 17);
            this.lblPesoMaximo.TabIndex = 38;
            this.lblPesoMaximo.Text = "Peso Máximo";
            this.lblPesoMaximo.TabStop = false;
            this.lblPesoMaximo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoPesoMaximo
            this.cpoPesoMaximo.Name = "cpoPesoMaximo";
            this.cpoPesoMaximo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoPesoMaximo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoPesoMaximo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoPesoMaximo.Location = new System.Drawing.Point(10, 39);
            this.cpoPesoMaximo.Size = new System.Drawing.Size(117, 17);
            this.cpoPesoMaximo.TabIndex = 39;
            this.cpoPesoMaximo.Text = "";
            this.brabevexTip.SetToolTip(this.cpoPesoMaximo, "Peso Limite do Lote");
            this.cpoPesoMaximo.TabStop = true;
            this.cpoPesoMaximo.MaxLength = 25;
            this.cpoPesoMaximo.Multiline = false;
            this.cpoPesoMaximo.WordWrap = false;
            this.cpoPesoMaximo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPesoLote
            this.lblPesoLote.Name = "lblPesoLote";
            this.lblPesoLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblPesoLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblPesoLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblPesoLote.Location = new System.Drawing.Point(137, 22);
            this.lblPesoLote.Size = new System.Drawing.Size(89, 17);
            this.lblPesoLote.TabIndex = 40;
            this.lblPesoLote.Text = "Peso do Lote";
            this.lblPesoLote.TabStop = false;
            this.lblPesoLote.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoPesoLote
            this.cpoPesoLote.Name = "cpoPesoLote";
            this.cpoPesoLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoPesoLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoPesoLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoPesoLote.Location = new System.Drawing.Point(137, 39);
            this.cpoPesoLote.Size = new System.Drawing.Size(117, 17);
            this.cpoPesoLote.TabIndex = 41;
            this.cpoPesoLote.Text = "";
            this.brabevexTip.SetToolTip(this.cpoPesoLote, "Quantidade em Peso já Enviada  ao Lote");
            this.cpoPesoLote.TabStop = true;
            this.cpoPesoLote.MaxLength = 25;
            this.cpoPesoLote.Multiline = false;
            this.cpoPesoLote.WordWrap = false;
            this.cpoPesoLote.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPesoExpedido
            this.lblPesoExpedido.Name = "lblPesoExpedido";
            this.lblPesoExpedido.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblPesoExpedido.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblPesoExpedido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblPesoExpedido.Location = new System.Drawing.Point(264, 22);
            this.lblPesoExpedido.Size = new System.Drawing.Size(96, 17);
            this.lblPesoExpedido.TabIndex = 42;
            this.lblPesoExpedido.Text = "Peso expedido";
            this.lblPesoExpedido.TabStop = false;
            this.lblPesoExpedido.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoPesoExpedido
            this.cpoPesoExpedido.Name = "cpoPesoExpedido";
            this.cpoPesoExpedido.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoPesoExpedido.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoPesoExpedido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoPesoExpedido.Location = new System.Drawing.Point(264, 39);
            this.cpoPesoExpedido.Size = new System.Drawing.Size(117, 17);
            this.cpoPesoExpedido.TabIndex = 43;
            this.cpoPesoExpedido.Text = "";
            this.brabevexTip.SetToolTip(this.cpoPesoExpedido, "Peso Expedido ao Lote");
            this.cpoPesoExpedido.TabStop = true;
            this.cpoPesoExpedido.MaxLength = 25;
            this.cpoPesoExpedido.Multiline = false;
            this.cpoPesoExpedido.WordWrap = false;
            this.cpoPesoExpedido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPesoTransferidoLotes
            this.lblPesoTransferidoLotes.Name = "lblPesoTransferidoLotes";
            this.lblPesoTransferidoLotes.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblPesoTransferidoLotes.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblPesoTransferidoLotes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblPesoTransferidoLotes.Location = new System.Drawing.Point(391, 22);
            this.lblPesoTransferidoLotes.Size = new System.Drawing.Size(82, 17);
            this.lblPesoTransferidoLotes.TabIndex = 44;
            this.lblPesoTransferidoLotes.Text = "Transferido";
            this.lblPesoTransferidoLotes.TabStop = false;
            this.lblPesoTransferidoLotes.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoPesoTransferidoLotes
            this.cpoPesoTransferidoLotes.Name = "cpoPesoTransferidoLotes";
            this.cpoPesoTransferidoLotes.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoPesoTransferidoLotes.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoPesoTransferidoLotes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoPesoTransferidoLotes.Location = new System.Drawing.Point(391, 39);
            this.cpoPesoTransferidoLotes.Size = new System.Drawing.Size(186, 17);
            this.cpoPesoTransferidoLotes.TabIndex = 45;
            this.cpoPesoTransferidoLotes.Text = "";
            this.brabevexTip.SetToolTip(this.cpoPesoTransferidoLotes, "Transferido Outros Lotes");
            this.cpoPesoTransferidoLotes.TabStop = true;
            this.cpoPesoTransferidoLotes.MaxLength = 25;
            this.cpoPesoTransferidoLotes.Multiline = false;
            this.cpoPesoTransferidoLotes.WordWrap = false;
            this.cpoPesoTransferidoLotes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPesoSucata
            this.lblPesoSucata.Name = "lblPesoSucata";
            this.lblPesoSucata.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblPesoSucata.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblPesoSucata.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblPesoSucata.Location = new System.Drawing.Point(10, 66);
            this.lblPesoSucata.Size = new System.Drawing.Size(110, 17);
            this.lblPesoSucata.TabIndex = 46;
            this.lblPesoSucata.Text = "Peso da Sucata ";
            this.lblPesoSucata.TabStop = false;
            this.lblPesoSucata.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoPesoSucata
            this.cpoPesoSucata.Name = "cpoPesoSucata";
            this.cpoPesoSucata.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoPesoSucata.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoPesoSucata.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoPesoSucata.Location = new System.Drawing.Point(10, 83);
            this.cpoPesoSucata.Size = new System.Drawing.Size(186, 17);
            this.cpoPesoSucata.TabIndex = 47;
            this.cpoPesoSucata.Text = "";
            this.brabevexTip.SetToolTip(this.cpoPesoSucata, "Peso da Sucata");
            this.cpoPesoSucata.TabStop = true;
            this.cpoPesoSucata.MaxLength = 25;
            this.cpoPesoSucata.Multiline = false;
            this.cpoPesoSucata.WordWrap = false;
            this.cpoPesoSucata.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPesoEmprestimo
            this.lblPesoEmprestimo.Name = "lblPesoEmprestimo";
            this.lblPesoEmprestimo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblPesoEmprestimo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblPesoEmprestimo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblPesoEmprestimo.Location = new System.Drawing.Point(206, 66);
            this.lblPesoEmprestimo.Size = new System.Drawing.Size(179, 17);
            this.lblPesoEmprestimo.TabIndex = 48;
            this.lblPesoEmprestimo.Text = "Peso Empréstimo (Entrada)";
            this.lblPesoEmprestimo.TabStop = false;
            this.lblPesoEmprestimo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoPesoEmprestimo
            this.cpoPesoEmprestimo.Name = "cpoPesoEmprestimo";
            this.cpoPesoEmprestimo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoPesoEmprestimo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoPesoEmprestimo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoPesoEmprestimo.Location = new System.Drawing.Point(206, 83);
            this.cpoPesoEmprestimo.Size = new System.Drawing.Size(186, 17);
            this.cpoPesoEmprestimo.TabIndex = 49;
            this.cpoPesoEmprestimo.Text = "";
            this.brabevexTip.SetToolTip(this.cpoPesoEmprestimo, "Peso por Empréstimo");
            this.cpoPesoEmprestimo.TabStop = true;
            this.cpoPesoEmprestimo.MaxLength = 25;
            this.cpoPesoEmprestimo.Multiline = false;
            this.cpoPesoEmprestimo.WordWrap = false;
            this.cpoPesoEmprestimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSaldodoLote
            this.lblSaldodoLote.Name = "lblSaldodoLote";
            this.lblSaldodoLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblSaldodoLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblSaldodoLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblSaldodoLote.Location = new System.Drawing.Point(402, 66);
            this.lblSaldodoLote.Size = new System.Drawing.Size(110, 17);
            this.lblSaldodoLote.TabIndex = 50;
            this.lblSaldodoLote.Text = "Saldo a expedir";
            this.lblSaldodoLote.TabStop = false;
            this.lblSaldodoLote.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoSaldodoLote
            this.cpoSaldodoLote.Name = "cpoSaldodoLote";
            this.cpoSaldodoLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoSaldodoLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoSaldodoLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoSaldodoLote.Location = new System.Drawing.Point(402, 83);
            this.cpoSaldodoLote.Size = new System.Drawing.Size(117, 17);
            this.cpoSaldodoLote.TabIndex = 51;
            this.cpoSaldodoLote.Text = "";
            this.brabevexTip.SetToolTip(this.cpoSaldodoLote, "Saldo do Lote");
            this.cpoSaldodoLote.TabStop = true;
            this.cpoSaldodoLote.MaxLength = 25;
            this.cpoSaldodoLote.Multiline = false;
            this.cpoSaldodoLote.WordWrap = false;
            this.cpoSaldodoLote.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPesoLoteCliente
            this.lblPesoLoteCliente.Name = "lblPesoLoteCliente";
            this.lblPesoLoteCliente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblPesoLoteCliente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblPesoLoteCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblPesoLoteCliente.Location = new System.Drawing.Point(10, 110);
            this.lblPesoLoteCliente.Size = new System.Drawing.Size(110, 17);
            this.lblPesoLoteCliente.TabIndex = 52;
            this.lblPesoLoteCliente.Text = "Peso no Cliente";
            this.lblPesoLoteCliente.TabStop = false;
            this.lblPesoLoteCliente.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoPesoLoteCliente
            this.cpoPesoLoteCliente.Name = "cpoPesoLoteCliente";
            this.cpoPesoLoteCliente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoPesoLoteCliente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoPesoLoteCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoPesoLoteCliente.Location = new System.Drawing.Point(10, 127);
            this.cpoPesoLoteCliente.Size = new System.Drawing.Size(186, 17);
            this.cpoPesoLoteCliente.TabIndex = 53;
            this.cpoPesoLoteCliente.Text = "";
            this.brabevexTip.SetToolTip(this.cpoPesoLoteCliente, "Peso do Lote no Cliente (pesado no destino)");
            this.cpoPesoLoteCliente.TabStop = true;
            this.cpoPesoLoteCliente.MaxLength = 25;
            this.cpoPesoLoteCliente.Multiline = false;
            this.cpoPesoLoteCliente.WordWrap = false;
            this.cpoPesoLoteCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDataPrevisaoProducao
            this.lblDataPrevisaoProducao.Name = "lblDataPrevisaoProducao";
            this.lblDataPrevisaoProducao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblDataPrevisaoProducao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblDataPrevisaoProducao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblDataPrevisaoProducao.Location = new System.Drawing.Point(206, 110);
            this.lblDataPrevisaoProducao.Size = new System.Drawing.Size(124, 17);
            this.lblDataPrevisaoProducao.TabIndex = 54;
            this.lblDataPrevisaoProducao.Text = "Previsão Produção";
            this.lblDataPrevisaoProducao.TabStop = false;
            this.lblDataPrevisaoProducao.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoDataPrevisaoProducao
            this.cpoDataPrevisaoProducao.Name = "cpoDataPrevisaoProducao";
            this.cpoDataPrevisaoProducao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoDataPrevisaoProducao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoDataPrevisaoProducao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoDataPrevisaoProducao.Location = new System.Drawing.Point(206, 127);
            this.cpoDataPrevisaoProducao.Size = new System.Drawing.Size(110, 17);
            this.cpoDataPrevisaoProducao.TabIndex = 55;
            this.cpoDataPrevisaoProducao.Text = "";
            this.brabevexTip.SetToolTip(this.cpoDataPrevisaoProducao, "Data de Previsão da Produção");
            this.cpoDataPrevisaoProducao.TabStop = true;
            this.cpoDataPrevisaoProducao.MaxLength = 10;
            this.cpoDataPrevisaoProducao.Multiline = false;
            this.cpoDataPrevisaoProducao.WordWrap = false;
            this.cpoDataPrevisaoProducao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lblDataPrevisaoInicioTransporte
            this.lblDataPrevisaoInicioTransporte.Name = "lblDataPrevisaoInicioTransporte";
            this.lblDataPrevisaoInicioTransporte.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblDataPrevisaoInicioTransporte.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblDataPrevisaoInicioTransporte.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblDataPrevisaoInicioTransporte.Location = new System.Drawing.Point(340, 110);
            this.lblDataPrevisaoInicioTransporte.Size = new System.Drawing.Size(186, 17);
            this.lblDataPrevisaoInicioTransporte.TabIndex = 56;
            this.lblDataPrevisaoInicioTransporte.Text = "Previsão Início Transporte";
            this.lblDataPrevisaoInicioTransporte.TabStop = false;
            this.lblDataPrevisaoInicioTransporte.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoDataPrevisaoInicioTransporte
            this.cpoDataPrevisaoInicioTransporte.Name = "cpoDataPrevisaoInicioTransporte";
            this.cpoDataPrevisaoInicioTransporte.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoDataPrevisaoInicioTransporte.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoDataPrevisaoInicioTransporte.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoDataPrevisaoInicioTransporte.Location = new System.Drawing.Point(340, 127);
            this.cpoDataPrevisaoInicioTransporte.Size = new System.Drawing.Size(110, 17);
            this.cpoDataPrevisaoInicioTransporte.TabIndex = 57;
            this.cpoDataPrevisaoInicioTransporte.Text = "";
            this.brabevexTip.SetToolTip(this.cpoDataPrevisaoInicioTransporte, "Data de Previsão de Início do Transporte");
            this.cpoDataPrevisaoInicioTransporte.TabStop = true;
            this.cpoDataPrevisaoInicioTransporte.MaxLength = 10;
            this.cpoDataPrevisaoInicioTransporte.Multiline = false;
            this.cpoDataPrevisaoInicioTransporte.WordWrap = false;
            this.cpoDataPrevisaoInicioTransporte.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lblDataPrevisaoFimTransporte
            this.lblDataPrevisaoFimTransporte.Name = "lblDataPrevisaoFimTransporte";
            this.lblDataPrevisaoFimTransporte.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblDataPrevisaoFimTransporte.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblDataPrevisaoFimTransporte.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblDataPrevisaoFimTransporte.Location = new System.Drawing.Point(536, 110);
            this.lblDataPrevisaoFimTransporte.Size = new System.Drawing.Size(144, 17);
            this.lblDataPrevisaoFimTransporte.TabIndex = 58;
            this.lblDataPrevisaoFimTransporte.Text = "Prev. Fim Transporte";
            this.lblDataPrevisaoFimTransporte.TabStop = false;
            this.lblDataPrevisaoFimTransporte.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoDataPrevisaoFimTransporte
            this.cpoDataPrevisaoFimTransporte.Name = "cpoDataPrevisaoFimTransporte";
            this.cpoDataPrevisaoFimTransporte.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoDataPrevisaoFimTransporte.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoDataPrevisaoFimTransporte.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoDataPrevisaoFimTransporte.Location = new System.Drawing.Point(536, 127);
            this.cpoDataPrevisaoFimTransporte.Size = new System.Drawing.Size(110, 17);
            this.cpoDataPrevisaoFimTransporte.TabIndex = 59;
            this.cpoDataPrevisaoFimTransporte.Text = "";
            this.brabevexTip.SetToolTip(this.cpoDataPrevisaoFimTransporte, "Data de Previsão de Final  do Transporte");
            this.cpoDataPrevisaoFimTransporte.TabStop = true;
            this.cpoDataPrevisaoFimTransporte.MaxLength = 10;
            this.cpoDataPrevisaoFimTransporte.Multiline = false;
            this.cpoDataPrevisaoFimTransporte.WordWrap = false;
            this.cpoDataPrevisaoFimTransporte.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lblQuantidadeTransportada
            this.lblQuantidadeTransportada.Name = "lblQuantidadeTransportada";
            this.lblQuantidadeTransportada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblQuantidadeTransportada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblQuantidadeTransportada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblQuantidadeTransportada.Location = new System.Drawing.Point(690, 110);
            this.lblQuantidadeTransportada.Size = new System.Drawing.Size(165, 17);
            this.lblQuantidadeTransportada.TabIndex = 60;
            this.lblQuantidadeTransportada.Text = "Quantidade Transportada";
            this.lblQuantidadeTransportada.TabStop = false;
            this.lblQuantidadeTransportada.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoQuantidadeTransportada
            this.cpoQuantidadeTransportada.Name = "cpoQuantidadeTransportada";
            this.cpoQuantidadeTransportada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoQuantidadeTransportada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoQuantidadeTransportada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoQuantidadeTransportada.Location = new System.Drawing.Point(690, 127);
            this.cpoQuantidadeTransportada.Size = new System.Drawing.Size(45, 17);
            this.cpoQuantidadeTransportada.TabIndex = 61;
            this.cpoQuantidadeTransportada.Text = "";
            this.brabevexTip.SetToolTip(this.cpoQuantidadeTransportada, "QuantidadeTransportada");
            this.cpoQuantidadeTransportada.TabStop = true;
            this.cpoQuantidadeTransportada.MaxLength = 25;
            this.cpoQuantidadeTransportada.Multiline = false;
            this.cpoQuantidadeTransportada.WordWrap = false;
            this.cpoQuantidadeTransportada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cpoDadosLoteProducao.Controls
            this.cpoDadosLoteProducao.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                       this.lblPesoMaximo,
                                                                       this.cpoPesoMaximo,
                                                                       this.lblPesoLote,
                                                                       this.cpoPesoLote,
                                                                       this.lblPesoExpedido,
                                                                       this.cpoPesoExpedido,
                                                                       this.lblPesoTransferidoLotes,
                                                                       this.cpoPesoTransferidoLotes,
                                                                       this.lblPesoSucata,
                                                                       this.cpoPesoSucata,
                                                                       this.lblPesoEmprestimo,
                                                                       this.cpoPesoEmprestimo,
                                                                       this.lblSaldodoLote,
                                                                       this.cpoSaldodoLote,
                                                                       this.lblPesoLoteCliente,
                                                                       this.cpoPesoLoteCliente,
                                                                       this.lblDataPrevisaoProducao,
                                                                       this.cpoDataPrevisaoProducao,
                                                                       this.lblDataPrevisaoInicioTransporte,
                                                                       this.cpoDataPrevisaoInicioTransporte,
                                                                       this.lblDataPrevisaoFimTransporte,
                                                                       this.cpoDataPrevisaoFimTransporte,
                                                                       this.lblQuantidadeTransportada,
                                                                       this.cpoQuantidadeTransportada
                                                                   });
            // 
            // cpoDadosLote.Controls
            this.cpoDadosLote.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                       this.cpoDadosBasicosLotes,
                                                                       this.cpoDadosLoteProducao
                                                                   });
            // 
            // cpoDadosMedia
            this.cpoDadosMedia.Name = "cpoDadosMedia";
            this.cpoDadosMedia.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
            this.cpoDadosMedia.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoDadosMedia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoDadosMedia.Location = new System.Drawing.Point(0, 0);
            this.cpoDadosMedia.Size = new System.Drawing.Size(785, 484);
            this.cpoDadosMedia.TabIndex = 62;
            this.cpoDadosMedia.Text = "Médias no Lote";
            this.cpoDadosMedia.TabStop = true;
            this.cpoDadosMedia.Tag = "";

            // 
            // lblListaMediasLote
            this.lblListaMediasLote.Name = "lblListaMediasLote";
            this.lblListaMediasLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblListaMediasLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblListaMediasLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblListaMediasLote.Location = new System.Drawing.Point(10, 6);
            this.lblListaMediasLote.Size = new System.Drawing.Size(199, 17);
            this.lblListaMediasLote.TabIndex = 63;
            this.lblListaMediasLote.Text = "Médias de Elementos Químicos";
            this.lblListaMediasLote.TabStop = true;
            this.lblListaMediasLote.FlatStyle = FlatStyle.Standard;
            this.lblListaMediasLote.UseMnemonic = true;
            this.lblListaMediasLote.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dgListaMediasLote
            this.dgListaMediasLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.dgListaMediasLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
            this.dgListaMediasLote.Location = new System.Drawing.Point(10, 23);
            this.dgListaMediasLote.Name = "dgListaMediasLote";
            this.dgListaMediasLote.Size = new System.Drawing.Size(765, 455);
            this.dgListaMediasLote.TabIndex = 64;
            this.dgListaMediasLote.TabStop = false;
            // 
            // cpoDadosMedia.Controls
            this.cpoDadosMedia.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                       this.lblListaMediasLote,
                                                                       this.dgListaMediasLote
                                                                   });
            // 
            // cpoFaixaFixaLote
            this.cpoFaixaFixaLote.Name = "cpoFaixaFixaLote";
            this.cpoFaixaFixaLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
            this.cpoFaixaFixaLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoFaixaFixaLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoFaixaFixaLote.Location = new System.Drawing.Point(0, 0);
            this.cpoFaixaFixaLote.Size = new System.Drawing.Size(785, 484);
            this.cpoFaixaFixaLote.TabIndex = 65;
            this.cpoFaixaFixaLote.Text = "Faixas do Lote";
            this.cpoFaixaFixaLote.TabStop = true;
            this.cpoFaixaFixaLote.Tag = "";

            // 
            // lblFaixasLote
            this.lblFaixasLote.Name = "lblFaixasLote";
            this.lblFaixasLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblFaixasLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblFaixasLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblFaixasLote.Location = new System.Drawing.Point(10, 6);
            this.lblFaixasLote.Size = new System.Drawing.Size(103, 17);
            this.lblFaixasLote.TabIndex = 66;
            this.lblFaixasLote.Text = "Faixas do Lote";
            this.lblFaixasLote.TabStop = true;
            this.lblFaixasLote.FlatStyle = FlatStyle.Standard;
            this.lblFaixasLote.UseMnemonic = true;
            this.lblFaixasLote.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dgFaixasLote
            this.dgFaixasLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.dgFaixasLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
            this.dgFaixasLote.Location = new System.Drawing.Point(10, 23);
            this.dgFaixasLote.Name = "dgFaixasLote";
            this.dgFaixasLote.Size = new System.Drawing.Size(765, 455);
            this.dgFaixasLote.TabIndex = 67;
            this.dgFaixasLote.TabStop = false;
            // 
            // cpoFaixaFixaLote.Controls
            this.cpoFaixaFixaLote.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                       this.lblFaixasLote,
                                                                       this.dgFaixasLote
                                                                   });
            // 
            // cpoDadosTransporte
            this.cpoDadosTransporte.Name = "cpoDadosTransporte";
            this.cpoDadosTransporte.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
            this.cpoDadosTransporte.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoDadosTransporte.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoDadosTransporte.Location = new System.Drawing.Point(0, 0);
            this.cpoDadosTransporte.Size = new System.Drawing.Size(785, 484);
            this.cpoDadosTransporte.TabIndex = 68;
            this.cpoDadosTransporte.Text = "Embarques";
            this.cpoDadosTransporte.TabStop = true;
            this.cpoDadosTransporte.Tag = "";

            // 
            // lblTransporte
            this.lblTransporte.Name = "lblTransporte";
            this.lblTransporte.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblTransporte.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblTransporte.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblTransporte.Location = new System.Drawing.Point(10, 6);
            this.lblTransporte.Size = new System.Drawing.Size(62, 17);
            this.lblTransporte.TabIndex = 69;
            this.lblTransporte.Text = "Embarque";
            this.lblTransporte.TabStop = true;
            this.lblTransporte.FlatStyle = FlatStyle.Standard;
            this.lblTransporte.UseMnemonic = true;
            this.lblTransporte.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dgTransporte
            this.dgTransporte.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.dgTransporte.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
            this.dgTransporte.Location = new System.Drawing.Point(10, 23);
            this.dgTransporte.Name = "dgTransporte";
            this.dgTransporte.Size = new System.Drawing.Size(765, 455);
            this.dgTransporte.TabIndex = 70;
            this.dgTransporte.TabStop = false;
            // 
            // cpoDadosTransporte.Controls
            this.cpoDadosTransporte.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                       this.lblTransporte,
                                                                       this.dgTransporte
                                                                   });
            // 
            // cpoCaixaObservacao
            this.cpoCaixaObservacao.Name = "cpoCaixaObservacao";
            this.cpoCaixaObservacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
            this.cpoCaixaObservacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoCaixaObservacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoCaixaObservacao.Location = new System.Drawing.Point(0, 0);
            this.cpoCaixaObservacao.Size = new System.Drawing.Size(785, 532);
            this.cpoCaixaObservacao.TabIndex = 71;
            this.cpoCaixaObservacao.Text = "Observação";
            this.cpoCaixaObservacao.TabStop = true;
            this.cpoCaixaObservacao.Tag = "";

            // 
            // lblObservacaoLote
            this.lblObservacaoLote.Name = "lblObservacaoLote";
            this.lblObservacaoLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblObservacaoLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblObservacaoLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblObservacaoLote.Location = new System.Drawing.Point(10, 6);
            this.lblObservacaoLote.Size = new System.Drawing.Size(76, 17);
            this.lblObservacaoLote.TabIndex = 72;
            this.lblObservacaoLote.Text = "Observação";
            this.lblObservacaoLote.TabStop = false;
            this.lblObservacaoLote.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoObservacaoLote
            this.cpoObservacaoLote.Name = "cpoObservacaoLote";
            this.cpoObservacaoLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoObservacaoLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoObservacaoLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoObservacaoLote.Location = new System.Drawing.Point(10, 23);
            this.cpoObservacaoLote.Size = new System.Drawing.Size(745, 433);
            this.cpoObservacaoLote.TabIndex = 73;
            this.cpoObservacaoLote.Text = "";
            this.brabevexTip.SetToolTip(this.cpoObservacaoLote, "Observações do Lote");
            this.cpoObservacaoLote.TabStop = true;
            this.cpoObservacaoLote.MaxLength = 0;
            this.cpoObservacaoLote.Multiline = true;
            this.cpoObservacaoLote.ScrollBars = ScrollBars.Vertical;
            this.cpoObservacaoLote.WordWrap = true;
            this.cpoObservacaoLote.AcceptsReturn = true;
            this.cpoObservacaoLote.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // cpoCaixaObservacao.Controls
            this.cpoCaixaObservacao.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                       this.lblObservacaoLote,
                                                                       this.cpoObservacaoLote
                                                                   });
            // 
            // cpoGrupoDadosLote.Controls
            this.cpoGrupoDadosLote.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                       this.cpoDadosLote,
                                                                       this.cpoDadosMedia,
                                                                       this.cpoFaixaFixaLote,
                                                                       this.cpoDadosTransporte,
                                                                       this.cpoCaixaObservacao
                                                                   });
            // 
            // FrmLoteProducao.Controls
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.cpoGrupoDadosLote
                                                                      });
            this.Name = "FrmLoteProducao";
            this.Text = "Lote de Produção";
            this.lblBrabevexFormName.Text = "Lote de Produção";
            this.brabevexTip.SetToolTip(this, "Lotes de Produção");
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
        #endregion

        /*
        ***************************************************
        * btnAlmoxarifadoLote_Click                       *
        *                                                 *
        * Objetivo: Pesquisa do almoxarifado              *
        ***************************************************
        */
        public void btnAlmoxarifadoLote_Click(object sender, System.EventArgs e)
        {
        }

        /*
        ***************************************************
        * btnAutorizar_Click                              *
        *                                                 *
        * Objetivo: Autoriza o lote, se ainda aberto      *
        ***************************************************
        */
        public void btnAutorizar_Click(object sender, System.EventArgs e)
        {
            // An unchecked status with no closing person is the only case that authorizes; a
            // checked box means the lot was already authorized.
            if (cpoStatusLote.Checked == false)
            {
                // A closing person on an unchecked lot marks it as closed, so it must be reopened
                // rather than authorized.
                if (cpoResponsavelFechamento.Text.Equals(""))
                {
                    // Reached only when the status box is unchecked and the closing-person text is
                    // exactly empty; a single space counts as filled and takes the message branch
                    // below.
                    FormCompon.GenericAction_Click(sender, e);
                }
                else
                {
                    // Nothing is changed on this branch; the message only points the user to the
                    // reopen action.
                    Thread.Presentation.ShowMessage("Este lote está Fechado", "Caso queira reabrir o lote vá ao ícone. <Reabrir Lote>", "", true);
                }
            }
            else
            {
                // A checked status ends here without calling the aggregator's action.
                Thread.Presentation.ShowMessage("Este Lote já foi Autorizado", "", "", true);
            }

            // The refresh runs on every branch, including those that show only a message.
            FormCompon.RefreshObjects();
        }

        /*
        ***************************************************
        * btnDevolverCorrida_Click                        *
        *                                                 *
        * Objetivo: Devolve corrida do lote               *
        ***************************************************
        */
        public void btnDevolverCorrida_Click(object sender, System.EventArgs e)
        {
        }

        /*
        ***************************************************
        * btnEstoque_Click                                *
        *                                                 *
        * Objetivo: Lista as corridas do estoque          *
        ***************************************************
        */
        public void btnEstoque_Click(object sender, System.EventArgs e)
        {
            // Remove any leftover flag first so the Add below cannot fail on a key that is already
            // there.
            if (Thread.CustomValue.ContainsKey("LISTAR_CORRIDAS"))
            {
                Thread.CustomValue.Remove("LISTAR_CORRIDAS");
            }
            // The flag tells the generic action to list heats; it exists only while that action
            // runs.
            Thread.CustomValue.Add("LISTAR_CORRIDAS", true);

            // No try/finally surrounds this call, so an exception leaves LISTAR_CORRIDAS set until
            // the next click removes it before adding it again.
            FormCompon.GenericAction_Click(sender, e);

            // Clear the flag afterwards so later actions on this thread do not list heats by
            // mistake.
            if (Thread.CustomValue.ContainsKey("LISTAR_CORRIDAS"))
            {
                Thread.CustomValue.Remove("LISTAR_CORRIDAS");
            }
        }

        /*
        ***************************************************
        * btnLocalArmazenagemLote_Click                   *
        *                                                 *
        * Objetivo: Pesquisa do local de armazenagem      *
        ***************************************************
        */
        public void btnLocalArmazenagemLote_Click(object sender, System.EventArgs e)
        {
        }

        /*
        ***************************************************
        * btnMaterialLote_Click                           *
        *                                                 *
        * Objetivo: Pesquisa do produto                   *
        ***************************************************
        */
        public void btnMaterialLote_Click(object sender, System.EventArgs e)
        {
            // The default group of a lot's product pins SelMaterial's search to it (SelMaterial
            // reads GRUPO_MATERIAL_PADRAO when it opens); the flag lives only while it opens.
            int grupoPadrao = RecuperaGrupoMaterialPadrao();
            // Only a group above zero sets the key; 0 or a negative value leaves it unset. The
            // indexer overwrites any leftover value, unlike the Add used by btnEstoque_Click.
            if (grupoPadrao > 0)
                Thread.CustomValue["GRUPO_MATERIAL_PADRAO"] = grupoPadrao;
            // No try/finally surrounds Search, so an exception from it skips the removal below.
            componMaterialLote.Search();
            Thread.CustomValue.Remove("GRUPO_MATERIAL_PADRAO");
        }

        /*
        ***************************************************
        * btnPegarCorrida_Click                           *
        *                                                 *
        * Objetivo: Transfere corridas ao lote            *
        ***************************************************
        */
        public void btnPegarCorrida_Click(object sender, System.EventArgs e)
        {
            // The checks run in a fixed order: transfer base, server lot check, open status,
            // finished-product flag, material ranges. The first failing check stops the rest.
            try
            {
                // A true result means weighings are the transfer base, so this heat action is
                // refused; the weighing action below is its mirror.
                if (VerificaPesagemReferencia() == false)
                {
                    // The lot's key must convert to an int; a true result from the server means
                    // nothing is transferred, though the form is still refreshed.
                    if (VerificaLote(Convert.ToInt32(componAutoId.PKValue)) == false)
                    {
                        // An unchecked status means the lot is not open, so no heats may be added.
                        if (cpoStatusLote.Checked == false)
                        {
                            // Error number 3 of source "f-Producao"; the weighing action raises
                            // the same numbers 3 to 6, each with its own wording.
                            Thread.Exception.Raise("f-Producao", 3, "Não é Permitido Inserir Corridas");
                            // Raise only records the error; the throw hands it to the catch below,
                            // which shows it and skips the remaining checks.
                            throw new System.Exception(Thread.Exception.FullDescription);
                        }

                        // Only finished-product lots can receive heats.
                        if (cpoLotePA.Checked == false)
                        {
                            // Reached only for a lot whose status box is checked.
                            Thread.Exception.Raise("f-Producao", 4, "Não há possibilidade de transferir Corrida ao Lote.");
                            throw new System.Exception(Thread.Exception.FullDescription);
                        }

                        // A true result means the material has no chemical ranges set, and
                        // transfer is refused until they are.
                        if (VerificarFaixasMaterial(Convert.ToInt32(componMaterialLote.PKValue)))
                        {
                            // The material key comes from componMaterialLote.PKValue; a null key
                            // converts to 0 before it is sent to the server.
                            Thread.Exception.Raise("f-Producao", 5, "Não há possibilidade de transferir Corrida ao Lote. Cadastre os Elementos Quimicos do Lote ou no Material do Lote.");
                            throw new System.Exception(Thread.Exception.FullDescription);
                        }

                        // Every check passed, so the aggregator's generic action runs with this
                        // handler's sender and arguments.
                        FormCompon.GenericAction_Click(sender, e);
                    }
                }
                else
                {
                    // Reached when the server reports weighing as the transfer base; the message
                    // sends the user to the weighing action instead.
                    Thread.Exception.Raise("f-Producao", 6, "A Base de Transferencia, definida nos parâmetros básicos, é a Pesagem, Selecione a ação \"Pegar Pesagem\"");
                    throw new System.Exception(Thread.Exception.FullDescription);
                }

                // This refresh runs only when no check threw.
                FormCompon.RefreshObject();
            }
            catch
            {
                // Any exception lands here, including a FormatException from a non-numeric key and
                // errors from the server helpers, and the refresh above is then skipped.
                Thread.Presentation.ShowException();
            }
        }

        /*
        ***************************************************
        * btnPegarPesagem_Click                           *
        *                                                 *
        * Objetivo: Transfere pesagens ao lote            *
        ***************************************************
        */
        public void btnPegarPesagem_Click(object sender, System.EventArgs e)
        {
            // Example: if the server's base is heat, VerificaPesagemReferencia returns false and
            // the else branch raises error 6 without calling VerificaLote.
            try
            {
                // This is the inverse of the heat action: weighings are accepted only when the
                // server says weighing is the transfer base.
                if (VerificaPesagemReferencia())
                {
                    // A true answer from the server skips the status, flag and range checks and
                    // the generic action; only the refresh still runs.
                    if (VerificaLote(Convert.ToInt32(componAutoId.PKValue)) == false)
                    {
                        // The same open, finished-product and range checks apply as for heats, in
                        // the same order.
                        if (cpoStatusLote.Checked == false)
                        {
                            // Same error number as the heat action, with wording for weighings.
                            Thread.Exception.Raise("f-Producao", 3, "Não é Permitido Inserir Pesagens");
                            throw new System.Exception(Thread.Exception.FullDescription);
                        }

                        if (cpoLotePA.Checked == false)
                        {
                            Thread.Exception.Raise("f-Producao", 4, "Não há possibilidade de transferir Pesagens ao Lote.");
                            throw new System.Exception(Thread.Exception.FullDescription);
                        }

                        if (VerificarFaixasMaterial(Convert.ToInt32(componMaterialLote.PKValue)))
                        {
                            Thread.Exception.Raise("f-Producao", 5, "Não há possibilidade de transferir Pesagens ao Lote. Cadastre os Elementos Quimicos do Lote ou no Material do Lote.");
                            throw new System.Exception(Thread.Exception.FullDescription);
                        }

                        // Both transfer handlers call the same aggregator method, each passing its
                        // own sender.
                        FormCompon.GenericAction_Click(sender, e);
                    }
                }
                else
                {
                    // Reached when the server reports heat as the base; the message names the heat
                    // action.
                    Thread.Exception.Raise("f-Producao", 6, "A Base de Transferência, definida nos parâmetros básicos, é a Corrida. Selecione a ação \"Pegar Corrida\"");
                    throw new System.Exception(Thread.Exception.FullDescription);
                }

                // This refresh is skipped when any check throws.
                FormCompon.RefreshObject();
            }
            catch
            {
                Thread.Presentation.ShowException();
            }
        }

        /*
        ***************************************************
        * btnReabrirLote_Click                            *
        *                                                 *
        * Objetivo: Reabre o lote                         *
        ***************************************************
        */
        public void btnReabrirLote_Click(object sender, System.EventArgs e)
        {
        }

        /*
        ***************************************************
        * btnRecalcular_Click                             *
        *                                                 *
        * Objetivo: Recalcula o lote                      *
        ***************************************************
        */
        public void btnRecalcular_Click(object sender, System.EventArgs e)
        {
        }

        /*
        ***************************************************
        * btnRecalcularSaldos_Click                       *
        *                                                 *
        * Objetivo: Recalcula os saldos do lote           *
        ***************************************************
        */
        public void btnRecalcularSaldos_Click(object sender, System.EventArgs e)
        {
        }

        /*
        ***************************************************
        * btnResponsavelAbertura_Click                    *
        *                                                 *
        * Objetivo: Pesquisa do responsavel pela abertura *
        ***************************************************
        */
        public void btnResponsavelAbertura_Click(object sender, System.EventArgs e)
        {
        }

        /*
        ***************************************************
        * btnResponsavelFechamento_Click                  *
        *                                                 *
        * Objetivo: Pesquisa do responsavel pelo          *
        * fechamento                                      *
        ***************************************************
        */
        public void btnResponsavelFechamento_Click(object sender, System.EventArgs e)
        {
        }

        /*
        ***************************************************
        * cpoAlmoxarifadoLote_GotFocus                      *
        *                                                 *
        * Objetivo: Simplifica entrada do campo           *
        ***************************************************
        */
        public void cpoAlmoxarifadoLote_GotFocus(object sender, System.EventArgs e)
        {
            // Let the component handle focus first, then show only the short code after the last
            // '.'. For example, "E1.A01" becomes "A01".
            componAlmoxarifadoLote.GotFocus(sender, e);
            // An empty field is left as it is; without a '.', LastIndexOf is -1 and the whole text
            // is kept.
            if (cpoAlmoxarifadoLote.Text.Equals("") == false)
            {
                cpoAlmoxarifadoLote.Text = cpoAlmoxarifadoLote.Text.Substring(cpoAlmoxarifadoLote.Text.LastIndexOf('.') + 1);
            }
        }

        /*
        ***************************************************
        * cpoAlmoxarifadoLote_Validating                    *
        *                                                 *
        * Objetivo: Valida ou invalida                    *
        ***************************************************
        */
        public void cpoAlmoxarifadoLote_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Any exception from rebuilding the key or from Validate, including a missing
            // EmpresaCorrente value in the session, lands in the catch.
            try
            {
                String VCodigoCurto;
                // Starts empty and is assigned only inside the branch that builds the full key.
                String VCodigoCompleto = "";

                // Empty text, or text with reserved characters, is not given a prefix but is still
                // passed to Validate below.
                if ((cpoAlmoxarifadoLote.Text.Equals("") == false) && 
                    (Utilidades.CaractereReservado(cpoAlmoxarifadoLote.Text) == false))
                {

                    // A lone "." is kept whole, so the result is the current company plus ".".
                    if (cpoAlmoxarifadoLote.Text.Equals(".") == false)
                    {

                        // The text after the last '.' is used only when a dot exists and something
                        // follows it. For example, "X.B2" gives "B2", while "A." is kept whole.
                        if ((cpoAlmoxarifadoLote.Text.LastIndexOf('.').Equals(-1) == false) &&
                            (cpoAlmoxarifadoLote.Text.Length > cpoAlmoxarifadoLote.Text.LastIndexOf('.') + 1))
                        {

                            // The text after the last dot is kept, so "X.B2" gives "B2" and
                            // "A.B.C" gives "C".
                            VCodigoCurto = cpoAlmoxarifadoLote.Text.Substring(cpoAlmoxarifadoLote.Text.LastIndexOf('.') + 1);

                        }
                        else
                        {
                            // No dot, or a dot at the very end: the whole text is the short code,
                            // so "B2" stays "B2" and "A." stays "A.".
                            VCodigoCurto = cpoAlmoxarifadoLote.Text;
                        }
                    }
                    else
                    {
                        VCodigoCurto = cpoAlmoxarifadoLote.Text;
                    }

                    // The stored key is always the current company, a '.', then the short code.
                    // For example, with company "E1", "B2" becomes "E1.B2".
                    VCodigoCompleto = Thread.Session.CustomValue["EmpresaCorrente"].ToString() + "." + VCodigoCurto;
                    // The box now shows the full key, for example "E1.B2", which the GotFocus
                    // handler trims back to "B2" the next time the field gains focus.
                    cpoAlmoxarifadoLote.Text = VCodigoCompleto;
                    
                }

                // Called on every path, so empty text and text with reserved characters reach the
                // component unchanged.
                componAlmoxarifadoLote.Validate(cpoAlmoxarifadoLote.Text);
                
            }
            catch
            {
                // Cancelling keeps focus in the field while the value is invalid; this applies to
                // every Validating handler here.
                e.Cancel = true;
            }
        }

        /*
        ***************************************************
        * cpoCodigoPLC_GotFocus                      *
        *                                                 *
        * Objetivo: Simplifica entrada do campo           *
        ***************************************************
        */
        public void cpoCodigoPLC_GotFocus(object sender, System.EventArgs e)
        {
            // Plain forwarding; the PLC field has no prefix handling on focus.
            componCodigoPLC.GotFocus(sender, e);
        }

        /*
        ***************************************************
        * cpoCodigoPLC_Validating                    *
        *                                                 *
        * Objetivo: Valida ou invalida                    *
        ***************************************************
        */
        public void cpoCodigoPLC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The text is passed as typed, up to the 30 characters the box allows.
                componCodigoPLC.Validate(cpoCodigoPLC.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /*
        ***************************************************
        * cpoDataAbertura_GotFocus                      *
        *                                                 *
        * Objetivo: Simplifica entrada do campo           *
        ***************************************************
        */
        public void cpoDataAbertura_GotFocus(object sender, System.EventArgs e)
        {
            componDataAbertura.GotFocus(sender, e);
        }

        /*
        ***************************************************
        * cpoDataAbertura_Validating                    *
        *                                                 *
        * Objetivo: Valida ou invalida                    *
        ***************************************************
        */
        public void cpoDataAbertura_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The date text, at most 10 characters, goes to the date component as typed; the
                // component decides whether it is a valid date.
                componDataAbertura.Validate(cpoDataAbertura.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /*
        ***************************************************
        * cpoDataFechamento_GotFocus                      *
        *                                                 *
        * Objetivo: Simplifica entrada do campo           *
        ***************************************************
        */
        public void cpoDataFechamento_GotFocus(object sender, System.EventArgs e)
        {
            componDataFechamento.GotFocus(sender, e);
        }

        /*
        ***************************************************
        * cpoDataFechamento_Validating                    *
        *                                                 *
        * Objetivo: Valida ou invalida                    *
        ***************************************************
        */
        public void cpoDataFechamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Validated on its own, like the opening date; this handler does not compare the
                // two dates.
                componDataFechamento.Validate(cpoDataFechamento.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /*
        ***************************************************
        * cpoDataPrevisaoFimTransporte_GotFocus                      *
        *                                                 *
        * Objetivo: Simplifica entrada do campo           *
        ***************************************************
        */
        public void cpoDataPrevisaoFimTransporte_GotFocus(object sender, System.EventArgs e)
        {
            componDataPrevisaoFimTransporte.GotFocus(sender, e);
        }

        /*
        ***************************************************
        * cpoDataPrevisaoFimTransporte_Validating                    *
        *                                                 *
        * Objetivo: Valida ou invalida                    *
        ***************************************************
        */
        public void cpoDataPrevisaoFimTransporte_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // End forecast date, validated on its own like the other date fields.
                componDataPrevisaoFimTransporte.Validate(cpoDataPrevisaoFimTransporte.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /*
        ***************************************************
        * cpoDataPrevisaoInicioTransporte_GotFocus                      *
        *                                                 *
        * Objetivo: Simplifica entrada do campo           *
        ***************************************************
        */
        public void cpoDataPrevisaoInicioTransporte_GotFocus(object sender, System.EventArgs e)
        {
            componDataPrevisaoInicioTransporte.GotFocus(sender, e);
        }

        /*
        ***************************************************
        * cpoDataPrevisaoInicioTransporte_Validating                    *
        *                                                 *
        * Objetivo: Valida ou invalida                    *
        ***************************************************
        */
        public void cpoDataPrevisaoInicioTransporte_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Start forecast date, validated as typed.
                componDataPrevisaoInicioTransporte.Validate(cpoDataPrevisaoInicioTransporte.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /*
        ***************************************************
        * cpoDataPrevisaoProducao_GotFocus                      *
        *                                                 *
        * Objetivo: Simplifica entrada do campo           *
        ***************************************************
        */
        public void cpoDataPrevisaoProducao_GotFocus(object sender, System.EventArgs e)
        {
            componDataPrevisaoProducao.GotFocus(sender, e);
        }

        /*
        ***************************************************
        * cpoDataPrevisaoProducao_Validating                    *
        *                                                 *
        * Objetivo: Valida ou invalida                    *
        ***************************************************
        */
        public void cpoDataPrevisaoProducao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Production forecast date, validated as typed like the other date fields.
                componDataPrevisaoProducao.Validate(cpoDataPrevisaoProducao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /*
        ***************************************************
        * cpoEmpresaLote_GetDValue                          *
        *                                                 *
        * Objetivo: Recupera a Propriedade                *
        ***************************************************
        */
        private Object cpoEmpresaLote_GetDValue()
        {
            // The default company for the lot comes from the session's current company.
            Object valor = (Thread.Session as Brabevex.Context.BrabevexSessionContext).CustomValue["EmpresaCorrente"].ToString();
            // Returned as a string; if the session holds no EmpresaCorrente value, the ToString
            // call throws.
            return valor;
        }

        /*
        ***************************************************
        * cpoLimiteExpedicao_GotFocus                      *
        *                                                 *
        * Objetivo: Simplifica entrada do campo           *
        ***************************************************
        */
        public void cpoLimiteExpedicao_GotFocus(object sender, System.EventArgs e)
        {
            componLimiteExpedicao.GotFocus(sender, e);
        }

        /*
        ***************************************************
        * cpoLimiteExpedicao_Validating                    *
        *                                                 *
        * Objetivo: Valida ou invalida                    *
        ***************************************************
        */
        public void cpoLimiteExpedicao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The numeric component receives the raw text; the right alignment set in the
                // designer affects display only.
                componLimiteExpedicao.Validate(cpoLimiteExpedicao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /*
        ***************************************************
        * cpoLocalArmazenagemLote_GotFocus                      *
        *                                                 *
        * Objetivo: Simplifica entrada do campo           *
        ***************************************************
        */
        public void cpoLocalArmazenagemLote_GotFocus(object sender, System.EventArgs e)
        {
            // Strip the company prefix before the component's focus handling, so the user edits
            // only the short code; the Validating handler adds the prefix back.
            if (cpoLocalArmazenagemLote.Text.Equals("") == false)
            {
                // Runs before the component's focus handling, the reverse of the warehouse field,
                // which trims its text after the component's call.
                cpoLocalArmazenagemLote.Text = Utilidades.RemoverPrefixoChave(Thread.Session.CustomValue["EmpresaCorrente"].ToString(), cpoLocalArmazenagemLote.Text);
            }

            componLocalArmazenagemLote.GotFocus(sender, e);
        }

        /*
        ***************************************************
        * cpoLocalArmazenagemLote_Validating                    *
        *                                                 *
        * Objetivo: Valida ou invalida                    *
        ***************************************************
        */
        public void cpoLocalArmazenagemLote_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The key is rebuilt only for non-empty text without reserved characters, which
                // mirrors the warehouse field.
                if ((cpoLocalArmazenagemLote.Text.Equals("") == false) && 
                    (Utilidades.CaractereReservado(cpoLocalArmazenagemLote.Text) == false))
                {
                    // MontarChave gets the company and the typed text; unlike the warehouse
                    // handler, the text is passed whole rather than cut at its last '.'.
                    cpoLocalArmazenagemLote.Text = Utilidades.MontarChave(Thread.Session.CustomValue["EmpresaCorrente"].ToString(), cpoLocalArmazenagemLote.Text);
                }

                // Validate runs on every path, as in the warehouse field, so empty or reserved
                // text reaches the component unchanged.
                componLocalArmazenagemLote.Validate(cpoLocalArmazenagemLote.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /*
        ***************************************************
        * cpoLoteGerencial_GetDValue                          *
        *                                                 *
        * Objetivo: Recupera a Propriedade                *
        ***************************************************
        */
        private Object cpoLoteGerencial_GetDValue()
        {
            // New lots default to being management lots; the value is returned as a string.
            return "true";
        }

        /*
        ***************************************************
        * cpoLoteGerencial_GotFocus                      *
        *                                                 *
        * Objetivo: Simplifica entrada do campo           *
        ***************************************************
        */
        public void cpoLoteGerencial_GotFocus(object sender, System.EventArgs e)
        {
            componLoteGerencial.GotFocus(sender, e);
        }

        /*
        ***************************************************
        * cpoLoteGerencial_Validating                    *
        *                                                 *
        * Objetivo: Valida ou invalida                    *
        ***************************************************
        */
        public void cpoLoteGerencial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Check boxes pass their Checked bool rather than text.
                componLoteGerencial.Validate(cpoLoteGerencial.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        
        /*
        ***************************************************
        * cpoLotePA_GotFocus                      *
        *                                                 *
        * Objetivo: Simplifica entrada do campo           *
        ***************************************************
        */
        public void cpoLotePA_GotFocus(object sender, System.EventArgs e)
        {
            componLotePA.GotFocus(sender, e);
        }

        /*
        ***************************************************
        * cpoLotePA_Validating                    *
        *                                                 *
        * Objetivo: Valida ou invalida                    *
        ***************************************************
        */
        public void cpoLotePA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // This validation does not call VerificarLoteProdutoAcabado, so toggling the box
                // does not by itself show or hide the production group.
                componLotePA.Validate(cpoLotePA.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /*
        ***************************************************
        * cpoMaterialLote_GotFocus                      *
        *                                                 *
        * Objetivo: Simplifica entrada do campo           *
        ***************************************************
        */
        public void cpoMaterialLote_GotFocus(object sender, System.EventArgs e)
        {
            componMaterialLote.GotFocus(sender, e);
        }

        /*
        ***************************************************
        * cpoMaterialLote_Validating                    *
        *                                                 *
        * Objetivo: Valida ou invalida                    *
        ***************************************************
        */
        public void cpoMaterialLote_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Validate first so that PKValue points at the material just typed before the
                // server checks it.
                componMaterialLote.Validate(cpoMaterialLote.Text);

                // The check runs only when the configuration call returns true and a material is
                // entered.
                if ((VerificarConfiguracao()) && 
                    (cpoMaterialLote.Text.Equals("") == false))
                {
                    // Example: with the configuration call true and a material typed, a true
                    // answer here clears the product and shows the message; e.Cancel is not set,
                    // so focus can still move on.
                    if (VerificaMaterial(Convert.ToInt32(componMaterialLote.PKValue)))
                    {
                        // A rejected material is cleared through Validate("") before the message
                        // is shown.
                        componMaterialLote.Validate("");
                        Thread.Presentation.ShowMessage("O Carvão por M³ não pode ser ligado a um Lote.", "Somente o Carvão em Kilos poderá ser cadastrado para um Lote");
                    }
                }
            }
            catch
            {
                // Errors from Validate, from either server call or from the int conversion of the
                // key all cancel the change.
                e.Cancel = true;
            }
        }
        
        /*
        ***************************************************
        * cpoNumeroLote_GotFocus                      *
        *                                                 *
        * Objetivo: Simplifica entrada do campo           *
        ***************************************************
        */
        public void cpoNumeroLote_GotFocus(object sender, System.EventArgs e)
        {
            // The lot number is validated as plain text here; the server's number is used only
            // when a lot is created.
            componNumeroLote.GotFocus(sender, e);
        }

        /*
        ***************************************************
        * cpoNumeroLote_Validating                    *
        *                                                 *
        * Objetivo: Valida ou invalida                    *
        ***************************************************
        */
        public void cpoNumeroLote_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componNumeroLote.Validate(cpoNumeroLote.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /*
        ***************************************************
        * cpoObservacaoLote_GotFocus                      *
        *                                                 *
        * Objetivo: Simplifica entrada do campo           *
        ***************************************************
        */
        public void cpoObservacaoLote_GotFocus(object sender, System.EventArgs e)
        {
            componObservacaoLote.GotFocus(sender, e);
        }

        /*
        ***************************************************
        * cpoObservacaoLote_Validating                    *
        *                                                 *
        * Objetivo: Valida ou invalida                    *
        ***************************************************
        */
        public void cpoObservacaoLote_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Notes are validated as plain text of any length.
                componObservacaoLote.Validate(cpoObservacaoLote.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /*
        ***************************************************
        * cpoPesoEmprestimo_GotFocus                      *
        *                                                 *
        * Objetivo: Simplifica entrada do campo           *
        ***************************************************
        */
        public void cpoPesoEmprestimo_GotFocus(object sender, System.EventArgs e)
        {
            componPesoEmprestimo.GotFocus(sender, e);
        }

        /*
        ***************************************************
        * cpoPesoEmprestimo_Validating                    *
        *                                                 *
        * Objetivo: Valida ou invalida                    *
        ***************************************************
        */
        public void cpoPesoEmprestimo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Loan weight, validated from raw text like the other weights.
                componPesoEmprestimo.Validate(cpoPesoEmprestimo.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /*
        ***************************************************
        * cpoPesoExpedido_GotFocus                      *
        *                                                 *
        * Objetivo: Simplifica entrada do campo           *
        ***************************************************
        */
        public void cpoPesoExpedido_GotFocus(object sender, System.EventArgs e)
        {
            componPesoExpedido.GotFocus(sender, e);
        }

        /*
        ***************************************************
        * cpoPesoExpedido_Validating                    *
        *                                                 *
        * Objetivo: Valida ou invalida                    *
        ***************************************************
        */
        public void cpoPesoExpedido_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Shipped weight, validated from raw text.
                componPesoExpedido.Validate(cpoPesoExpedido.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /*
        ***************************************************
        * cpoPesoLote_GotFocus                      *
        *                                                 *
        * Objetivo: Simplifica entrada do campo           *
        ***************************************************
        */
        public void cpoPesoLote_GotFocus(object sender, System.EventArgs e)
        {
            componPesoLote.GotFocus(sender, e);
        }

        /*
        ***************************************************
        * cpoPesoLote_Validating                    *
        *                                                 *
        * Objetivo: Valida ou invalida                    *
        ***************************************************
        */
        public void cpoPesoLote_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Weight sent to the lot, validated from raw text.
                componPesoLote.Validate(cpoPesoLote.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /*
        ***************************************************
        * cpoPesoLoteCliente_GotFocus                      *
        *                                                 *
        * Objetivo: Simplifica entrada do campo           *
        ***************************************************
        */
        public void cpoPesoLoteCliente_GotFocus(object sender, System.EventArgs e)
        {
            componPesoLoteCliente.GotFocus(sender, e);
        }

        /*
        ***************************************************
        * cpoPesoLoteCliente_Validating                    *
        *                                                 *
        * Objetivo: Valida ou invalida                    *
        ***************************************************
        */
        public void cpoPesoLoteCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Customer-side weight, validated from raw text.
                componPesoLoteCliente.Validate(cpoPesoLoteCliente.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /*
        ***************************************************
        * cpoPesoMaximo_GotFocus                      *
        *                                                 *
        * Objetivo: Simplifica entrada do campo           *
        ***************************************************
        */
        public void cpoPesoMaximo_GotFocus(object sender, System.EventArgs e)
        {
            componPesoMaximo.GotFocus(sender, e);
        }

        /*
        ***************************************************
        * cpoPesoMaximo_Validating                    *
        *                                                 *
        * Objetivo: Valida ou invalida                    *
        ***************************************************
        */
        public void cpoPesoMaximo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Maximum weight; btnBrabevexNew_Click bypasses this handler by validating the
                // component with "0" directly.
                componPesoMaximo.Validate(cpoPesoMaximo.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /*
        ***************************************************
        * cpoPesoSucata_GotFocus                      *
        *                                                 *
        * Objetivo: Simplifica entrada do campo           *
        ***************************************************
        */
        public void cpoPesoSucata_GotFocus(object sender, System.EventArgs e)
        {
            componPesoSucata.GotFocus(sender, e);
        }

        /*
        ***************************************************
        * cpoPesoSucata_Validating                    *
        *                                                 *
        * Objetivo: Valida ou invalida                    *
        ***************************************************
        */
        public void cpoPesoSucata_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Scrap weight, validated from raw text.
                componPesoSucata.Validate(cpoPesoSucata.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /*
        ***************************************************
        * cpoPesoTransferidoLotes_GotFocus                      *
        *                                                 *
        * Objetivo: Simplifica entrada do campo           *
        ***************************************************
        */
        public void cpoPesoTransferidoLotes_GotFocus(object sender, System.EventArgs e)
        {
            componPesoTransferidoLotes.GotFocus(sender, e);
        }

        /*
        ***************************************************
        * cpoPesoTransferidoLotes_Validating                    *
        *                                                 *
        * Objetivo: Valida ou invalida                    *
        ***************************************************
        */
        public void cpoPesoTransferidoLotes_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Weight transferred to other lots, validated from raw text.
                componPesoTransferidoLotes.Validate(cpoPesoTransferidoLotes.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /*
        ***************************************************
        * cpoQuantidadeTransportada_GotFocus                      *
        *                                                 *
        * Objetivo: Simplifica entrada do campo           *
        ***************************************************
        */
        public void cpoQuantidadeTransportada_GotFocus(object sender, System.EventArgs e)
        {
            componQuantidadeTransportada.GotFocus(sender, e);
        }

        /*
        ***************************************************
        * cpoQuantidadeTransportada_Validating                    *
        *                                                 *
        * Objetivo: Valida ou invalida                    *
        ***************************************************
        */
        public void cpoQuantidadeTransportada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Transported quantity, validated from raw text.
                componQuantidadeTransportada.Validate(cpoQuantidadeTransportada.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        
        /*
        ***************************************************
        * cpoResponsavelAbertura_GotFocus                      *
        *                                                 *
        * Objetivo: Simplifica entrada do campo           *
        ***************************************************
        */
        public void cpoResponsavelAbertura_GotFocus(object sender, System.EventArgs e)
        {
            componResponsavelAbertura.GotFocus(sender, e);
        }

        /*
        ***************************************************
        * cpoResponsavelAbertura_Validating                    *
        *                                                 *
        * Objetivo: Valida ou invalida                    *
        ***************************************************
        */
        public void cpoResponsavelAbertura_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // If Validate throws, control jumps to the catch before the status line, so an
                // invalid person leaves the status box unchanged.
                componResponsavelAbertura.Validate(cpoResponsavelAbertura.Text);
                // Naming an opening person marks the lot open.
                if (cpoResponsavelAbertura.Text.Equals("") == false)
                {
                    cpoStatusLote.Checked = true;
                }
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /*
        ***************************************************
        * cpoResponsavelFechamento_GotFocus                      *
        *                                                 *
        * Objetivo: Simplifica entrada do campo           *
        ***************************************************
        */
        public void cpoResponsavelFechamento_GotFocus(object sender, System.EventArgs e)
        {
            componResponsavelFechamento.GotFocus(sender, e);
        }

        /*
        ***************************************************
        * cpoResponsavelFechamento_Validating                    *
        *                                                 *
        * Objetivo: Valida ou invalida                    *
        ***************************************************
        */
        public void cpoResponsavelFechamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // As with the opening person, a failed Validate skips the status change below.
                componResponsavelFechamento.Validate(cpoResponsavelFechamento.Text);
                // Naming a closing person unchecks the status. If both people are filled in, the
                // last field validated decides the box.
                if (cpoResponsavelFechamento.Text.Equals("") == false)
                {
                    cpoStatusLote.Checked = false;
                }
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /*
        ***************************************************
        * cpoSaldodoLote_GotFocus                      *
        *                                                 *
        * Objetivo: Simplifica entrada do campo           *
        ***************************************************
        */
        public void cpoSaldodoLote_GotFocus(object sender, System.EventArgs e)
        {
            componSaldodoLote.GotFocus(sender, e);
        }

        /*
        ***************************************************
        * cpoSaldodoLote_Validating                    *
        *                                                 *
        * Objetivo: Valida ou invalida                    *
        ***************************************************
        */
        public void cpoSaldodoLote_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The balance is validated like any typed value; nothing in this handler computes
                // it from the other weights.
                componSaldodoLote.Validate(cpoSaldodoLote.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        
        /*
        ***************************************************
        * cpoStatusLote_GotFocus                      *
        *                                                 *
        * Objetivo: Simplifica entrada do campo           *
        ***************************************************
        */
        public void cpoStatusLote_GotFocus(object sender, System.EventArgs e)
        {
            componStatusLote.GotFocus(sender, e);
        }

        /*
        ***************************************************
        * cpoStatusLote_Validating                    *
        *                                                 *
        * Objetivo: Valida ou invalida                    *
        ***************************************************
        */
        public void cpoStatusLote_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A direct edit of the status box is validated as its bool; the person handlers
                // may overwrite it later.
                componStatusLote.Validate(cpoStatusLote.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /*
        ***************************************************
        * dgFaixasLote_Fill                                  *
        *                                                 *
        * Objetivo: Preenche grid pela componDgFaixasLote *
        ***************************************************
        */
        public void dgFaixasLote_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            Color backClr;

            try
            {
                // FillPre sets the colour that is handed to Fill, and the refreshing flag is
                // passed to all three steps.
                componDgFaixasLote.FillPre(refreshing, out backClr);
                // hasModifiedRows is passed by ref, so the caller sees whatever Fill reports.
                componDgFaixasLote.Fill(refreshing, backClr, ref hasModifiedRows);
                componDgFaixasLote.FillPos(refreshing);
            }
            catch (System.Exception except)
            {
                // Raise a generic error only if none was recorded yet, so a more specific error
                // raised inside the component is kept. Every handler below follows this rule.
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);
                }

                Thread.Presentation.ShowException();
            }
        }

        /*
        ***************************************************
        * dgFaixasLote_MountColumns                          *
        *                                                 *
        * Objetivo: Monta as colunas do grid              *
        ***************************************************
        */
        public void dgFaixasLote_MountColumns(ref bool hasAppCols)
        {
            try
            {
                componDgFaixasLote.MountColumnsPre();
                // hasAppCols is passed by ref so that MountColumns can update it for the caller.
                componDgFaixasLote.MountColumns(ref hasAppCols);
                componDgFaixasLote.MountColumnsPos();
            }
            catch (System.Exception except)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);
                }

                Thread.Presentation.ShowException();
            }
        }

        /*
        ***************************************************
        * dgFaixasLote_MountRow                              *
        *                                                 *
        * Objetivo: Monta linhas de um objeto grid        *
        * (componDgFaixasLote)                            *
        ***************************************************
        */
        public ListViewItem dgFaixasLote_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            // On failure the handler returns null, and the error is shown instead of a row.
            ListViewItem retObject = null;
            TELOSOBJECT_EVENT_TYPE eventType;
            BrabevexHashTable rowProperties;

            try
            {
                // MountRowPre sets the event type and row properties that MountRow needs, and it
                // may update modified for the caller.
                componDgFaixasLote.MountRowPre(objRow, out eventType, out rowProperties, ref modified);
                retObject = componDgFaixasLote.MountRow(objRow, eventType, rowProperties, rowIndex);
                // MountRowPos receives the item just built before it is returned to the caller.
                componDgFaixasLote.MountRowPos(retObject);
            }
            catch (System.Exception except)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);
                }

                Thread.Presentation.ShowException();
            }

            return retObject;
        }
        
        /*
        *******************************************
        * dgFaixasLote_Delete_Click                  *
        *                                         *
        * Objetivo: Processar o evento de apagar  *
        *                                         *
        *******************************************
        */
        public void dgFaixasLote_Delete_Click(object sender, System.EventArgs e)
        {
            try
            {
                componDgFaixasLote.DeleteObjectPre();
                // DeleteObject's int result is handed to DeleteObjectPos.
                int retResult = componDgFaixasLote.DeleteObject();
                componDgFaixasLote.DeleteObjectPos(retResult);
            }
            catch (System.Exception except)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);
                }

                Thread.Presentation.ShowException();
            }
        }

        /*
        *******************************************
        * dgFaixasLote_Edit_Click                  *
        *                                         *
        * Objetivo: Processar o evento de edicao  *
        *                                         *
        *******************************************
        */
        public void dgFaixasLote_Edit_Click(object sender, System.EventArgs e)
        {
            try
            {
                componDgFaixasLote.EditObjectPre();
                // The edit runs as pre, main and post steps with no value passed between them.
                componDgFaixasLote.EditObject();
                componDgFaixasLote.EditObjectPos();
            }
            catch (System.Exception except)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);
                }

                Thread.Presentation.ShowException();
            }
        }

        /*
        *******************************************
        * dgFaixasLote_Expand_Click                 *
        *                                         *
        * Objetivo: Processar o evento de expandir*
        *                                         *
        *******************************************
        */
        public void dgFaixasLote_Expand_Click(object sender, System.EventArgs e)
        {
            // The wait cursor is reset in finally, even when the expansion fails.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                componDgFaixasLote.ExpandObjectPre();
                // The expansion runs between its pre- and post-steps while the wait cursor is
                // shown.
                componDgFaixasLote.ExpandObject();
                componDgFaixasLote.ExpandObjectPos();
            }
            catch (System.Exception except)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);
                }

                Thread.Presentation.ShowException();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /*
        *******************************************
        * dgFaixasLote_New_Click                    *
        *                                         *
        * Objetivo: Processar o evento de um novo *
        *                                         *
        *******************************************
        */
        public void dgFaixasLote_New_Click(object sender, System.EventArgs e)
        {
            try
            {
                componDgFaixasLote.CreateNewObjectPre();
                // The new row is created between its pre- and post-steps.
                componDgFaixasLote.CreateNewObject();
                componDgFaixasLote.CreateNewObjectPos();
            }
            catch (System.Exception except)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);
                }

                Thread.Presentation.ShowException();
            }
        }

        /*
        *******************************************
        * dgFaixasLote_Undo_Click                    *
        *                                         *
        * Objetivo: Processar o evento desfazer   *
        *                                         *
        *******************************************
        */
        public void dgFaixasLote_Undo_Click(object sender, System.EventArgs e)
        {
            try
            {
                componDgFaixasLote.UndoObjectEventPre();
                // As with delete, the undo's int result feeds the post-step.
                int retResult = componDgFaixasLote.UndoObjectEvent();
                componDgFaixasLote.UndoObjectEventPos(retResult);
            }
            catch (System.Exception except)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);
                }

                Thread.Presentation.ShowException();
            }
        }
        
        /*
        ***************************************************
        * dgListaMediasLote_Fill                                  *
        *                                                 *
        * Objetivo: Preenche grid pela componDgListaMediasLote *
        ***************************************************
        */
        public void dgListaMediasLote_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            Color backClr;

            try
            {
                componDgListaMediasLote.FillPre(refreshing, out backClr);
                // Same three-step fill as the range grid, using the averages component.
                componDgListaMediasLote.Fill(refreshing, backClr, ref hasModifiedRows);
                componDgListaMediasLote.FillPos(refreshing);
            }
            catch (System.Exception except)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);
                }

                Thread.Presentation.ShowException();
            }
        }

        /*
        ***************************************************
        * dgListaMediasLote_MountColumns                          *
        *                                                 *
        * Objetivo: Monta as colunas do grid              *
        ***************************************************
        */
        public void dgListaMediasLote_MountColumns(ref bool hasAppCols)
        {
            try
            {
                componDgListaMediasLote.MountColumnsPre();
                // Same column steps as the range grid, for the averages component.
                componDgListaMediasLote.MountColumns(ref hasAppCols);
                componDgListaMediasLote.MountColumnsPos();
            }
            catch (System.Exception except)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);
                }

                Thread.Presentation.ShowException();
            }
        }

        /*
        ***************************************************
        * dgListaMediasLote_MountRow                              *
        *                                                 *
        * Objetivo: Monta linhas de um objeto grid        *
        * (componDgListaMediasLote)                            *
        ***************************************************
        */
        public ListViewItem dgListaMediasLote_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            ListViewItem retObject = null;
            TELOSOBJECT_EVENT_TYPE eventType;
            BrabevexHashTable rowProperties;

            try
            {
                componDgListaMediasLote.MountRowPre(objRow, out eventType, out rowProperties, ref modified);
                // Same row steps as the range grid; a failure returns null.
                retObject = componDgListaMediasLote.MountRow(objRow, eventType, rowProperties, rowIndex);
                componDgListaMediasLote.MountRowPos(retObject);
            }
            catch (System.Exception except)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);
                }

                Thread.Presentation.ShowException();
            }

            return retObject;
        }

        /*
        ***************************************************
        * dgTransporte_Fill                                  *
        *                                                 *
        * Objetivo: Preenche grid pela componDgTransporte *
        ***************************************************
        */
        public void dgTransporte_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            Color backClr;

            try
            {
                // Same three-step fill as the other grids, using the shipment component.
                componDgTransporte.FillPre(refreshing, out backClr);
                componDgTransporte.Fill(refreshing, backClr, ref hasModifiedRows);
                componDgTransporte.FillPos(refreshing);
            }
            catch (System.Exception except)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);
                }

                Thread.Presentation.ShowException();
            }
        }

        /*
        ***************************************************
        * dgTransporte_MountColumns                          *
        *                                                 *
        * Objetivo: Monta as colunas do grid              *
        ***************************************************
        */
        public void dgTransporte_MountColumns(ref bool hasAppCols)
        {
            try
            {
                componDgTransporte.MountColumnsPre();
                componDgTransporte.MountColumns(ref hasAppCols);
                // Post-step of the shipment grid's column setup.
                componDgTransporte.MountColumnsPos();
            }
            catch (System.Exception except)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);
                }

                Thread.Presentation.ShowException();
            }
        }

        /*
        ***************************************************
        * dgTransporte_MountRow                              *
        *                                                 *
        * Objetivo: Monta linhas de um objeto grid        *
        * (componDgTransporte)                            *
        ***************************************************
        */
        public ListViewItem dgTransporte_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            ListViewItem retObject = null;
            TELOSOBJECT_EVENT_TYPE eventType;
            BrabevexHashTable rowProperties;

            try
            {
                componDgTransporte.MountRowPre(objRow, out eventType, out rowProperties, ref modified);
                // Builds the shipment row from the values its pre-step produced.
                retObject = componDgTransporte.MountRow(objRow, eventType, rowProperties, rowIndex);
                componDgTransporte.MountRowPos(retObject);
            }
            catch (System.Exception except)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);
                }

                Thread.Presentation.ShowException();
            }

            return retObject;
        }

        /*
        *******************************************
        * dgTransporte_Delete_Click                  *
        *                                         *
        * Objetivo: Processar o evento de apagar  *
        *                                         *
        *******************************************
        */
        public void dgTransporte_Delete_Click(object sender, System.EventArgs e)
        {
            try
            {
                componDgTransporte.DeleteObjectPre();
                // DeleteObject's int result is handed to DeleteObjectPos, as for the range grid.
                int retResult = componDgTransporte.DeleteObject();
                componDgTransporte.DeleteObjectPos(retResult);
            }
            catch (System.Exception except)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);
                }

                Thread.Presentation.ShowException();
            }
        }

        /*
        *******************************************
        * dgTransporte_Expand_Click                 *
        *                                         *
        * Objetivo: Processar o evento de expandir*
        *                                         *
        *******************************************
        */
        public void dgTransporte_Expand_Click(object sender, System.EventArgs e)
        {
            // Wait cursor as in the range grid's expand; it is reset in finally below.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                componDgTransporte.ExpandObjectPre();
                componDgTransporte.ExpandObject();
                componDgTransporte.ExpandObjectPos();
            }
            catch (System.Exception except)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);
                }

                Thread.Presentation.ShowException();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /*
        *******************************************
        * dgTransporte_New_Click                    *
        *                                         *
        * Objetivo: Processar o evento de um novo *
        *                                         *
        *******************************************
        */
        public void dgTransporte_New_Click(object sender, System.EventArgs e)
        {
            try
            {
                componDgTransporte.CreateNewObjectPre();
                componDgTransporte.CreateNewObject();
                // Post-step of creating a shipment row.
                componDgTransporte.CreateNewObjectPos();
            }
            catch (System.Exception except)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);
                }

                Thread.Presentation.ShowException();
            }
        }

        /*
        *******************************************
        * dgTransporte_Undo_Click                    *
        *                                         *
        * Objetivo: Processar o evento desfazer   *
        *                                         *
        *******************************************
        */
        public void dgTransporte_Undo_Click(object sender, System.EventArgs e)
        {
            try
            {
                componDgTransporte.UndoObjectEventPre();
                // The undo's int result is handed to the post-step.
                int retResult = componDgTransporte.UndoObjectEvent();
                componDgTransporte.UndoObjectEventPos(retResult);
            }
            catch (System.Exception except)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);
                }

                Thread.Presentation.ShowException();
            }
        }
        


        /*
        *******************************************
        * btnBrabevexSearch_Click                      *
        *                                         *
        * Objetivo: Processa ao evento de pesquisa *
        *                                         *
        *******************************************
        */
        public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // If SearchObject throws, the visibility check below is skipped and the production
                // group keeps its earlier state.
                componBrabevexFrm.SearchObject();

                // Necessário atualizar os objetos em tela
                VerificarLoteProdutoAcabado(); 
            }
            catch ( System.Exception except )
            {
                if ( Thread.Exception.Number == 0 ) 
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except );
                }

                Thread.Presentation.ShowException();
            }
        } // btnBrabevexSearch_Click

        /*
        *******************************************
        * btnBrabevexAdSearch_Click                    *
        *                                         *
        * Objetivo: Processa ao evento de pesquisa *
        *                                         *
        *******************************************
        */
        public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The first click prepares the filter; a click while already filtering runs it and
                // loads the matching objects.
                if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.TELOSOBJECT_FILTER)
                {
                    componBrabevexFrm.AdPrepareFiltering();
                }
                else
                {
                    // Runs only when the aggregator is already in filter state, so the second
                    // click loads the matching objects.
                    componBrabevexFrm.AdRecoverObjects();
                }
            }
            catch ( System.Exception except )
            {
                if ( Thread.Exception.Number == 0 ) 
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except );
                }

                Thread.Presentation.ShowException();
            }
        } // btnBrabevexAdSearch_Click
        
        /*
        *******************************************
        * btnBrabevexSave_Click                        *
        *                                         *
        * Objetivo: Processa ao evento de salvar  *
        * os dados e sair do formulario           *
        *                                         *
        *******************************************
        */
        public void btnBrabevexSave_Click(object sender, System.EventArgs e)
        {
            TELOSOBJECT_EVENT_TYPE eventType;

            try
            {
                // The event type from the pre-step is passed to the post-step so that it knows
                // whether a new or edited object was saved.
                componBrabevexFrm.SaveObjectPre(out eventType);
                // The server save sits between the pre- and post-steps, so a failure on the server
                // skips SaveObjectPos.
                componBrabevexFrm.SaveObjectOnServer();
                componBrabevexFrm.SaveObjectPos( eventType );
            }
            catch ( System.Exception except )
            {
                if ( Thread.Exception.Number == 0 ) 
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except );
                }

                Thread.Presentation.ShowException();
            }
        } // btnBrabevexSave_Click

        /*
        *******************************************
        * btnBrabevexEdit_Click                        *
        *                                         *
        * Objetivo: Processa ao evento de editar  *
        *                                         *
        *******************************************
        */
        public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                componBrabevexFrm.EditObjectPre();
                // Edit does not re-run VerificarLoteProdutoAcabado or the opening-date check made
                // in Prepare.
                componBrabevexFrm.EditObject();
                componBrabevexFrm.EditObjectPos();
            }
            catch ( System.Exception except )
            {
                if ( Thread.Exception.Number == 0 ) 
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except );
                }

                Thread.Presentation.ShowException();
            }
        } // btnBrabevexEdit_Click

        /*
        *******************************************
        * btnBrabevexDelete_Click                      *
        *                                         *
        * Objetivo: Processa ao evento de apagar  *
        *                                         *
        *******************************************
        */
        public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                componBrabevexFrm.DeleteObjectPre();
                componBrabevexFrm.DeleteObject();
                // The post-step runs only if DeleteObject returns without throwing.
                componBrabevexFrm.DeleteObjectPos();
            }
            catch ( System.Exception except )
            {
                if ( Thread.Exception.Number == 0 )
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except );
                }

                Thread.Presentation.ShowException();
            }
        } // btnBrabevexDelete_Click
        
        /*
        *******************************************
        * btnBrabevexClose_Click                       *
        *                                         *
        * Objetivo: Processa ao evento de fechar  *
        *                                         *
        *******************************************
        */
        public void btnBrabevexClose_Click(object sender, System.EventArgs e)
        {
            DialogResult result;
            bool         askConfirmation;
            try
            {
                // The pre-step decides the dialog result and whether to ask before closing; Close
                // uses both.
                componBrabevexFrm.ClosePre( out result, out askConfirmation );
                componBrabevexFrm.Close( result, askConfirmation );
                // ClosePos runs only if Close returns without throwing.
                componBrabevexFrm.ClosePos();
            }
            catch ( System.Exception except )
            {
                if ( Thread.Exception.Number == 0 ) 
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except );
                }

                Thread.Presentation.ShowException();
            }
        } // btnBrabevexClose_Click

        /// <summary>
        /// Reads the description line from the aggregator and passes it straight to SetDescLine.
        /// </summary>
        public void brabevexDescLine_Refresh()
        {
            try
            {
                String linha = componBrabevexFrm.GetDescLine();
                // Any exception from either call is raised and shown like the other handlers'
                // errors.
                componBrabevexFrm.SetDescLine(linha);
            }
            catch (System.Exception except)
            {
                if (Thread.Exception.Number == 0) 
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except );
                }

                Thread.Presentation.ShowException();
            }
        }

        /*
        ********************************************
        * brabevexObject_Fill                           *
        *                                          *
        * Objetivo: Atualiza cpoS do Custom driver * 
        * a partir dos componentes do formulario   *
        ********************************************
        */
        public void brabevexObject_Fill(bool refreshing) 
        {
            try
            {
                // The refreshing flag is passed unchanged to all three fill steps.
                componBrabevexFrm.FillObjectPre(refreshing);
                componBrabevexFrm.FillObject(refreshing);
                componBrabevexFrm.FillObjectPos(refreshing);

            }
            catch (System.Exception except)
            {
                if ( Thread.Exception.Number == 0 ) 
                {
	                Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except );
                }

	            Thread.Presentation.ShowException();
            }
        } // brabevexObject_Fill

        /*
        ******************************************** 
        * brabevexObject_LeaveExpansion               * 
        *                                          * 
        * Objetivo: Processamento quando se encerra* 
        * uma expansão de arvore                   * 
        *                                          */ 
        public void brabevexObject_LeaveExpansion() 
        {
        } // brabevexObject_LeaveExpansion

        /*
        ********************************************
        * brabevexObject_UpdateTree                     *
        *                                          *
        * Objetivo: Atualiza a árvore de sistema   *
        ********************************************
        */
        public void brabevexObject_UpdateTree() 
        {
            
        } // brabevexObject_UpdateTree

        /*
        ***************************************************
        * RecuperaGrupoMaterialPadrao                        *
        *                                                 *
        * Objetivo: Recupera o grupo padrão para criar um *
        * produto no lote.                                *
        *                                                 *
        ***************************************************
        */
        private int RecuperaGrupoMaterialPadrao()
        {
            // Define a cpoS para chamar o método
            BrabevexHashTable parameters = new BrabevexHashTable(1);

            // Prepara os parametros server->client
            DataSet parmsSet;
            // The table has capacity 1 but no entries, so the set carries no arguments.
            parmsSet = Thread.RMDataBroker.MountParametersSet(parameters);

            // Chama o método no Server
            DataSet retSet = FormCompon.ProcessOperation("RecuperaGrupoMaterialPadrao859", parmsSet);

            // Recupera o resultado retornado no servidor
            int resultado = Convert.ToInt32(Thread.RMDataBroker.GetReturnedValue(retSet));

            // Return object
            parameters.Dispose(); parameters = null;
            // The parameter table and set are disposed after the result is read. The other server
            // helpers follow the same pattern.
            parmsSet.Dispose(); parmsSet = null;

            // A null returned value converts to 0, and 0 leaves btnMaterialLote_Click without a
            // group flag.
            return resultado;
        }

        /*
        ***************************************************
        * RecuperarProximoNumero                        *
        *                                                 *
        * Objetivo: Recuperar o proximo numero de lote.   *
        *                                                 *
        ***************************************************
        */
        public string RecuperarProximoNumero()
        {
            // Define a cpoS para chamar o método
            BrabevexHashTable parameters = new BrabevexHashTable(1);

            // Prepara os parametros server->client
            DataSet parmsSet;
            parmsSet = Thread.RMDataBroker.MountParametersSet(parameters);

            // Chama o método no Server
            DataSet retSet = FormCompon.ProcessOperation("RecuperarProximoNumero1901", parmsSet);

            // Recupera o resultado retornado no servidor
            string resultado = Convert.ToString(Thread.RMDataBroker.GetReturnedValue(retSet));

            // Return object
            parameters.Dispose(); parameters = null;
            parmsSet.Dispose(); parmsSet = null;

            // The number is returned as text and validated into componNumeroLote by
            // btnBrabevexNew_Click.
            return resultado;
        }

        /*
        ***************************************************
        * VerificaEdicaoDataAbertura                      *
        *                                                 *
        * Objetivo: Verificar no servidor se a data de    *
        *           abertura deve ser bloqueada.          *
        *                                                 *
        ***************************************************
        */
        public bool VerificaEdicaoDataAbertura()
        {
            // Define a cpoS para chamar o método
            BrabevexHashTable parameters = new BrabevexHashTable(1);

            // Prepara os parametros server->client
            DataSet parmsSet;
            parmsSet = Thread.RMDataBroker.MountParametersSet(parameters);

            // Chama o método no Server
            DataSet retSet = FormCompon.ProcessOperation("VerificaEdicaoDataAbertura1899", parmsSet);

            // Recupera o resultado retornado no servidor
            bool resultado = Convert.ToBoolean(Thread.RMDataBroker.GetReturnedValue(retSet));

            // Return object
            parameters.Dispose(); parameters = null;
            parmsSet.Dispose(); parmsSet = null;

            // A null returned value converts to false, which leaves the opening date editable in
            // Prepare.
            return resultado;
        }


        /*
        ***************************************************
        * VerificaLote                                   *
        *                                                 *
        * Objetivo: Validar se o lote pode usar o recurso *
        * de aproveitar pesagens e correidas              *
        *                                                 *
        ***************************************************
        */
        public bool VerificaLote(int idLote)
        {
            // Define a cpoS para chamar o método
            BrabevexHashTable parameters = new BrabevexHashTable(1);
            // The lot key is the only parameter the server reads for this check.
            parameters["idLote"] = idLote;

            // Prepara os parametros server->client
            DataSet parmsSet;
            // The int key, 0 for an unsaved lot whose PKValue is null, is sent under the name
            // idLote.
            parmsSet = Thread.RMDataBroker.MountParametersSet(parameters);

            // Chama o método no Server
            DataSet retSet = FormCompon.ProcessOperation("VerificaLote1026", parmsSet);

            // Recupera o resultado retornado no servidor
            bool resultado = Convert.ToBoolean(Thread.RMDataBroker.GetReturnedValue(retSet));

            // Return object
            parameters.Dispose(); parameters = null;
            parmsSet.Dispose(); parmsSet = null;

            // True makes both transfer handlers skip their checks and the generic action.
            return resultado;
        }

        /*
        ***************************************************
        * VerificaMaterial                                 *
        *                                                 *
        * Objetivo: Validar se o o carvão é em KG         *
        *                                                 *
        ***************************************************
        */
        public bool VerificaMaterial(int idMaterial)
        {
            // Define a cpoS para chamar o método
            BrabevexHashTable parameters = new BrabevexHashTable(1);
            // The material key is sent so the server can check the material's unit.
            parameters["idMaterial"] = idMaterial;
            
            // Prepara os parametros server->client
            DataSet parmsSet;
            parmsSet = Thread.RMDataBroker.MountParametersSet(parameters);

            // Chama o método no Server
            DataSet retSet = FormCompon.ProcessOperation("VerificaMaterial986", parmsSet);

            // Recupera o resultado retornado no servidor
            bool resultado = Convert.ToBoolean(Thread.RMDataBroker.GetReturnedValue(retSet));

            // Return object
            parameters.Dispose(); parameters = null;
            parmsSet.Dispose(); parmsSet = null;

            // True means the material is rejected by the product field's Validating handler, which
            // then clears it.
            return resultado;
        }

        /*
        ***************************************************
        * VerificaPesagemReferencia                       *
        *                                                 *
        * Objetivo: Verificar se a base de transferencia  *
        *           ao lote é a pesagem                   *
        *                                                 *
        ***************************************************
        */
        public bool VerificaPesagemReferencia()
        {
            // Define a cpoS para chamar o método
            BrabevexHashTable parameters = new BrabevexHashTable(1);
            
            // Prepara os parametros server->client
            DataSet parmsSet;
            parmsSet = Thread.RMDataBroker.MountParametersSet(parameters);

            // Chama o método no Server
            DataSet retSet = FormCompon.ProcessOperation("VerificaPesagemReferencia1860", parmsSet);

            // Recupera o resultado retornado no servidor
            bool resultado = Convert.ToBoolean(Thread.RMDataBroker.GetReturnedValue(retSet));

            // Return object
            parameters.Dispose(); parameters = null;
            parmsSet.Dispose(); parmsSet = null;

            // True selects weighing transfers and refuses heat transfers; false does the reverse,
            // and a null value converts to false.
            return resultado;
        }

        /*
        ***************************************************
        * VerificarAutorizacaoLote                        *
        *                                                 *
        * Objetivo: Validar se o usuário logado pode      *
        * mexer em lotes                                  *
        *                                                 *
        ***************************************************
        */
        private bool VerificarAutorizacaoLote()
        {
            // Define a cpoS para chamar o método
            BrabevexHashTable parameters = new BrabevexHashTable(1);

            // Prepara os parametros server->client
            DataSet parmsSet;
            parmsSet = Thread.RMDataBroker.MountParametersSet(parameters);

            // Chama o método no Server
            DataSet retSet = FormCompon.ProcessOperation("VerificarAutorizacaoLote882", parmsSet);

            // Recupera o resultado retornado no servidor
            bool resultado = Convert.ToBoolean(Thread.RMDataBroker.GetReturnedValue(retSet));

            // Return object
            parameters.Dispose(); parameters = null;
            parmsSet.Dispose(); parmsSet = null;

            // Converts the server's value to bool the same way as the other checks.
            return resultado;
        }

        /*
        ***************************************************
        * VerificarConfiguracao                        *
        *                                                 *
        * Objetivo: Validar se a configuração permite o   *
        *           carvão no formato de m³.              *
        *                                                 *
        ***************************************************
        */
        private bool VerificarConfiguracao()
        {
            // Define a cpoS para chamar o método
            BrabevexHashTable parameters = new BrabevexHashTable(1);

            // Prepara os parametros server->client
            DataSet parmsSet;
            parmsSet = Thread.RMDataBroker.MountParametersSet(parameters);

            // Chama o método no Server
            DataSet retSet = FormCompon.ProcessOperation("VerificarConfiguracao883", parmsSet);

            // Recupera o resultado retornado no servidor
            bool resultado = Convert.ToBoolean(Thread.RMDataBroker.GetReturnedValue(retSet));

            // Return object
            parameters.Dispose(); parameters = null;
            parmsSet.Dispose(); parmsSet = null;

            // False, including a null returned value, skips the material check in
            // cpoMaterialLote_Validating.
            return resultado;
        }

        /*
        ***************************************************
        * VerificarFaixasMaterial                         *
        *                                                 *
        * Objetivo: Validar se material esta com as faixas*
        *  definidas.                                     *
        *                                                 *
        ***************************************************
        */
        private bool VerificarFaixasMaterial(int idMaterial)
        {
            // Define a controle para chamar o método
            BrabevexHashTable parameters = new BrabevexHashTable(1);
            // A true result is treated by the callers as missing chemical ranges.
            parameters["idMaterial"] = idMaterial;

            // Prepara os parametros server->client
            DataSet parmsSet;
            parmsSet = Thread.RMDataBroker.MountParametersSet(parameters);

            // Chama o método no Server
            DataSet retSet = FormCompon.ProcessOperation("VerificarFaixasMaterial865", parmsSet);

            // Recupera o resultado retornado no servidor
            bool resultado = Convert.ToBoolean(Thread.RMDataBroker.GetReturnedValue(retSet));

            // Return object
            parameters.Dispose(); parameters = null;
            parmsSet.Dispose(); parmsSet = null;

            // Both transfer handlers stop with error 5 when this is true.
            return resultado;
        }
        #region Responders to User's System Interface Actions

        /*
        **************************************************
        * btnBrabevexNew_Click                              *
        *                                                *
        * Objetivo: Processa ao evento de novo(a)        *
        *                                                *
        **************************************************
        */
        public void btnBrabevexNew_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The pre-step runs before the question, and the new object is created only after
                // the user has answered.
                componBrabevexFrm.CreateNewObjectPre();
                // Ask before the new object is created. The answer changes which fields and tabs
                // the new lot uses.
                System.Windows.Forms.DialogResult resposta =  System.Windows.Forms.MessageBox.Show("Este Lote será criado para Gerenciar Produtos Acabados(Corridas Analisadas)?", "PRODUÇÂO - PERGUNTA", MessageBoxButtons.YesNo);
                // This string is compared with "No", the name of DialogResult.No.
                String retorno = resposta.ToString();

                componBrabevexFrm.CreateNewObject();
                // The post-step finishes the new object before the tab and field changes below are
                // applied.
                componBrabevexFrm.CreateNewObjectPos();

                // A lot that is not for finished products hides the averages tab, disables the
                // production group and gets a maximum weight of zero.
                if (retorno == "No")
                {
                    cpoDadosMedia.Hide();
                    // Removing a page that is no longer in the collection does nothing, so
                    // repeated removals do not throw.
                    cpoGrupoDadosLote.TabPages.Remove(cpoDadosMedia);
                    cpoDadosLoteProducao.Enabled = false;
                    // The flag is set on the component, not on cpoLotePA directly.
                    componLotePA.Validate(false);
                    cpoPesoMaximo.Text = "0";
                    // The cast selects Validate's object overload with the string "0".
                    componPesoMaximo.Validate((object)cpoPesoMaximo.Text);
                }
                else 
                {
                    componLotePA.Validate(true);
                    cpoDadosLoteProducao.Enabled = true;
                    // The check avoids inserting the page twice when an earlier new lot did not
                    // remove it.
                    if (cpoGrupoDadosLote.TabPages.Contains(cpoDadosMedia) == false)
                    {
                        // Index 1 puts the averages tab right after the lot data tab, its place in
                        // the designer's order.
                        cpoGrupoDadosLote.TabPages.Insert(1, cpoDadosMedia);
                    }
                    cpoDadosMedia.Show();
                }

                // The next number is fetched from the server only after CreateNewObject, so it
                // goes into the new object.
                componNumeroLote.Validate(RecuperarProximoNumero());
                ConfiguracaoInicialFormulario();
                // This runs last so that the production group's visibility follows the
                // finished-product flag.
                VerificarLoteProdutoAcabado();
            }
            catch (System.Exception except)
            {
                if (Thread.Exception.Number == 0) 
                {
	                Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except );
                }

	            Thread.Presentation.ShowException();
            }
        } // btnBrabevexNew_Click

        /*
        ************************************************** 
        * btnBrabevexUndo_Click                             * 
        *                                                * 
        * Objetivo: Processa ao evento de desfazer       * 
        *                                                * 
        **************************************************
        */
        public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
        {
            TELOSOBJECT_EVENT_TYPE eventType;

            try
            {
                // The pre-step sets the event type, and the undo step sets it again; the post-step
                // uses the final value.
                componBrabevexFrm.UndoObjectEventPre( out eventType );
                componBrabevexFrm.UndoObjectEvent( ref eventType );
                // The post-step receives the event type as left by the undo step.
                componBrabevexFrm.UndoObjectEventPos( eventType );
            }
            catch (System.Exception except)
            {
                if (Thread.Exception.Number == 0) 
                {
	                Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except );
                }

	            Thread.Presentation.ShowException();
            }
        } // btnBrabevexUndo_Click

        /*
        ************************************************** 
        * btnBrabevexFirst_Click                            * 
        *                                                * 
        * Objetivo: Processa ao evento de primeiro       * 
        *                                                * 
        **************************************************
        */
        public void btnBrabevexFirst_Click(object sender, System.EventArgs e)
        {
         
        } // btnBrabevexFirst_Click

        /*
        ************************************************** 
        * btnBrabevexLast_Click                             * 
        *                                                * 
        * Objetivo: Processa ao evento de ultimo         * 
        *                                                * 
        **************************************************
        */
        public void btnBrabevexLast_Click(object sender, System.EventArgs e)
        {
           
        } // btnBrabevexLast_Click

        /*
        ************************************************** 
        * btnBrabevexNext_Click                             * 
        *                                                * 
        * Objetivo: Processa ao evento de proximo        * 
        *                                                * 
        **************************************************
        */
        public void btnBrabevexNext_Click(object sender, System.EventArgs e)
        {
           
        } // btnBrabevexNext_Click

        /*
        ************************************************** 
        * btnBrabevexPrevious_Click                         * 
        *                                                * 
        * Objetivo: Processa ao evento de anterior       * 
        *                                                * 
        **************************************************
        */
        public void btnBrabevexPrevious_Click(object sender, System.EventArgs e)
        {
         
        } // btnBrabevexPrevious_Click

        /*
        ************************************************** 
        * btnBrabevexState_Click                            * 
        *                                                * 
        * Objetivo: Processa ao evento de mudar de tela  * 
        *                                                * 
        **************************************************
        */
        public void btnBrabevexState_Click(object sender, System.EventArgs e)
        {
           
        } // btnBrabevexState_Click

        /*
        ************************************************** 
        * btnBrabevexHelp_Click                             * 
        *                                                * 
        * Objetivo: Processa o evento de visualizar help * 
        *                                                * 
        **************************************************
        */
        public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
        {
           
        } // btnBrabevexHelp_Click
        #endregion

        /*
        ********************************************************************
        * ConfiguracaoInicialFormulario                                    *
        ********************************************************************
        */
        private void ConfiguracaoInicialFormulario()
        {
        }

        /*
        ********************************************************************
        * VerificarLoteProdutoAcabado                                      *
        ********************************************************************
        */
        private void VerificarLoteProdutoAcabado()
        {
            // The production weights and forecasts are shown only for finished-product lots.
            if (cpoLotePA.Checked == false)
            {
                // Only Visible is changed here; the Enabled state set by btnBrabevexNew_Click is
                // not touched.
                cpoDadosLoteProducao.Visible = false;
            }
            else
            {
                // A checked flag shows the group again after an earlier lot hid it.
                cpoDadosLoteProducao.Visible = true;
            }
        }

        #region Propriedades herdados de FrmBrabevexDataEntry
        // Interface IFrmBrabevexDataEntry
        Button IFrmBrabevexDataEntry.BrabevexSearchCtrl 
        {
            // Explicit implementations forward each interface member to the matching inherited
            // member, so framework code holding the form by interface reaches the base form's
            // buttons.
            get { return BrabevexSearchCtrl; }
        }

        Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl 
        {
            get { return BrabevexAdSearchCtrl; }
        }

        Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl 
        {
            get { return BrabevexDeleteCtrl; }
        }

        Button IFrmBrabevexDataEntry.BrabevexSaveCtrl 
        {
            get { return BrabevexSaveCtrl; }
        }

        Button IFrmBrabevexDataEntry.BrabevexEditCtrl 
        {
            get { return BrabevexEditCtrl; }
        }

        // Interface IFrmBrabevexData
        Button IFrmBrabevexData.BrabevexNewCtrl 
        {
            // The data-navigation buttons are passed through in the same way.
            get { return BrabevexNewCtrl; }
        }

        Button IFrmBrabevexData.BrabevexUndoCtrl 
        {
            get { return BrabevexUndoCtrl; }
        }

        Button IFrmBrabevexData.BrabevexLastCtrl 
        {
            get { return BrabevexLastCtrl; }
        }

        Button IFrmBrabevexData.BrabevexPreviousCtrl 
        {
            get { return BrabevexPreviousCtrl; }
        }

        Button IFrmBrabevexData.BrabevexNextCtrl 
        {
            get { return BrabevexNextCtrl; }
        }

        Button IFrmBrabevexData.BrabevexFirstCtrl 
        {
            get { return BrabevexFirstCtrl; }
        }

        /// <summary>
        /// Navigation label of the base form, exposed as it is.
        /// </summary>
        Label IFrmBrabevexData.BrabevexNavLabelCtrl 
        {
            get { return BrabevexNavLabelCtrl; }
        }

        /// <summary>
        /// Navigation panel of the base form, exposed as it is.
        /// </summary>
        Panel IFrmBrabevexData.BrabevexNavCtrl 
        {
            get { return BrabevexNavCtrl; }
        }

        // Interface IFrmBrabevex
        String IFrmBrabevex.BrabevexFormName 
        { 
            // Form name of the base form, exposed read-only.
            get { return BrabevexFormName; } 
        }

        Label IFrmBrabevex.BrabevexFormLabelCtrl 
        { 
            get { return BrabevexFormLabelCtrl; } 
        }

        Panel IFrmBrabevex.BrabevexActionsCtrl 
        {
            get { return BrabevexActionsCtrl; }
        }

        Label IFrmBrabevex.BrabevexDescLineCtrl 
        {
            get { return BrabevexDescLineCtrl; }
        }

        Button IFrmBrabevex.BrabevexStateCtrl 
        {
            get { return BrabevexStateCtrl; }
        }

        IButtonControl IFrmBrabevex.BrabevexAcceptCtrl 
        {
            get { return BrabevexAcceptCtrl; }
            // The setter writes back to the inherited member, so framework code can change the
            // accept button.
            set { BrabevexAcceptCtrl = value; }
        }

        IButtonControl IFrmBrabevex.BrabevexCancelCtrl 
        {
            get { return BrabevexCancelCtrl; }
            set { BrabevexCancelCtrl = value; }
        }

        // Interface IFrmBrabevexNet
        void IFrmBrabevexNet.Hide()
        {
            // Because this interface member is explicit, this.Hide() resolves to the inherited
            // Control.Hide rather than calling itself.
            this.Hide(); 
        }

        void IFrmBrabevexNet.Show()
        {
            // Likewise this.Show() calls the inherited method, not this member.
            this.Show(); 
        }

        DialogResult IFrmBrabevexNet.ShowDialog()
        {
            // Returns the inherited ShowDialog's result unchanged.
            return this.ShowDialog();
        }

        void IFrmBrabevexNet.Close()
        {
            this.Close(); 
        }

        void IFrmBrabevexNet.SuspendLayout()
        {
            // base. reaches the inherited layout methods directly.
            base.SuspendLayout(); 
        }
        void IFrmBrabevexNet.ResumeLayout(bool performLayout)
        {
            base.ResumeLayout(performLayout); 
        }

        FormStartPosition IFrmBrabevexNet.StartPosition 
        {
            get 
            { 
                // Unqualified StartPosition binds to the inherited Form property, not to this
                // explicit member.
                return StartPosition;
            } 
            set 
            { 
                StartPosition = value;
            }
        }

        FormBorderStyle IFrmBrabevexNet.FormBorderStyle 
        {
            get 
            { 
                return FormBorderStyle;
            } 
            set 
            { 
                FormBorderStyle = value ;
            }
        }

        Point IFrmBrabevexNet.Location 
        {
            get 
            { 
                return Location;
            } 
            set 
            { 
                Location = value ;
            }
        }

        Form IFrmBrabevexNet.MdiParent 
        {
            get 
            { 
                return MdiParent;
            } 
            set 
            { 
                MdiParent = value ;
            }
        }

        DialogResult IFrmBrabevexNet.DialogResult 
        {
            get 
            { 
                // this.DialogResult is the inherited Form property; setting it on a modal form
                // closes it and becomes ShowDialog's result.
                return this.DialogResult;
            } 
            set 
            { 
                this.DialogResult = value ;
            }
        }

        Panel IFrmBrabevexNet.BrabevexTools1Ctrl 
        {
            // Tool panels, footer controls and buttons are exposed as they are inherited.
            get { return BrabevexTools1Ctrl; }
        }

        Panel IFrmBrabevexNet.BrabevexTools2Ctrl
        {
            get { return BrabevexTools2Ctrl; }
        }

        Panel IFrmBrabevexNet.BrabevexTools3Ctrl
        {
            get { return BrabevexTools3Ctrl; }
        }

        Panel IFrmBrabevexNet.BrabevexFooterCtrl
        {
            get { return BrabevexFooterCtrl; }
        }

        Button IFrmBrabevexNet.BrabevexCloseCtrl 
        {
            get { return BrabevexCloseCtrl; }
        }

        Button IFrmBrabevexNet.BrabevexHelpCtrl 
        {
            get { return BrabevexHelpCtrl; }
        }

        ToolTip IFrmBrabevexNet.BrabevexTipCtrl 
        {
            get { return BrabevexTipCtrl; }
        }

        Label IFrmBrabevexNet.BrabevexFooterMsgCtrl 
        {
            get { return BrabevexFooterMsgCtrl; }
        }

        PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl 
        {
            get { return BrabevexFooterSignCtrl; }
        }

        Control.ControlCollection IFrmBrabevexNet.FormControls 
        {
            // FormControls is an inherited member passed through unchanged.
            get { return FormControls; }
        }

        Size IFrmBrabevexNet.Size 
        {
            get
            {
                // Size here is the same inherited property the constructor sets from the thread's
                // presentation width and height.
                return Size;
            }
            set
            {
                Size = value;
            }
        }
        #endregion
    }
}
