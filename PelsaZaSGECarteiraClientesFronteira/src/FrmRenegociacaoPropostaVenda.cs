/*
 * Lets a user renegotiate a contracted sales proposal: the header fields are displayed disabled,
 * and the work happens in the grid of receivable groups. The constructor builds the WinForms
 * controls in InitializeComponent, then ConfigureComponentHandler binds the field controls to
 * Brabevex components attached to componBrabevexFrm, which calls back into the toolbar, grid and
 * field handlers below. Most handlers run a framework pre step, main step and post step inside one
 * try/catch that raises an error only when none is pending, then shows it. Saving pauses between
 * SaveObjectPre and SaveObjectOnServer in ConfirmarRenegociacao, which publishes a DataSet built
 * from the group entry form in ActivationInfo.CustomValue, opens the instalment report, withdraws
 * the DataSet, and only then asks Yes or No. A grid button added in Prepare interrupts the
 * selected group by finding it in the group entry form by its Sequencial number.
 */
namespace PelsaZa.SGE.CarteiraClientes.Fronteira {
    using Brabevex.Client;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Context;
    using Brabevex.Client.Presentation.Forms;
    using PelsaZa.OfficeManager.ControleCl;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Data-entry form for renegotiating a contracted sales proposal. The proposal fields are shown
    /// read-only, and changes are made through the receivable groups in the grid. Saving always
    /// passes through an instalment preview and a Yes/No confirmation.
    /// </summary>
    public class FrmRenegociacaoPropostaVenda : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet {
        
        /// <summary>
        /// Designer container created in InitializeComponent. Dispose(bool) disposes it only when
        /// disposing is true and it is not null. The Brabevex components built in
        /// ConfigureComponentHandler are never added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Scratch variable reused while building the two form actions. After
        /// ConfigureComponentHandler it still refers to the VisualizarParcelas action, the last one
        /// built, which is also the object stored at Actions[1] whose Handler is then replaced.
        /// </summary>
        private BrabevexAction brabevexAction;
        
        /// <summary>
        /// Panel that holds all the labels, text boxes, the grid and the contract group box.
        /// InitializeComponent adds it as the form's only direct child control, at offset (10,
        /// 112).
        /// </summary>
        private System.Windows.Forms.Panel cpoBrabevexRoot;

        /// <summary>
        /// Hidden, required grid column. It shares the name AutoId with componAutoId, but its
        /// Container is componDgRecebimentos, so it belongs to the rows of receivable groups rather
        /// than to the proposal header.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgRecebimentosAutoId;
        
        /// <summary>
        /// Key component of the proposal. ConfigureComponentHandler stores it at key 0 of
        /// PKCompons. Its name, AutoId, is also the string that the VerPropostaCompleta action's
        /// LOCAL_MEMBER filter names.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
        
        private System.Windows.Forms.Label lblContratoNumero;
        
        private System.Windows.Forms.TextBox cpoContratoNumero;
        
        private Brabevex.Client.Component.Atomics.BrabevexNum componContratoNumero;
        
        /// <summary>
        /// Hidden header component with no label, no text box and no client provider, only the
        /// Empresa server provider. Like the visible fields it belongs to componBrabevexFrm, but it
        /// is never shown.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componEmpresaProponente;
        
        private System.Windows.Forms.Label lblNumero;
        
        private System.Windows.Forms.TextBox cpoNumero;
        
        /// <summary>
        /// Proposal number. It is the only description-line component registered here, and
        /// DisponibilizarDadosPreVisualizacaoParcelas reads it with ObterValorCampoInteiro to store
        /// the number under CHAVE_PROPOSTA for the report.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexNum componNumero;
        
        private System.Windows.Forms.Label lblValorVenda;
        
        private System.Windows.Forms.TextBox cpoValorVenda;
        
        private Brabevex.Client.Component.Atomics.BrabevexNum componValorVenda;
        
        private System.Windows.Forms.Label lblDataReferencia;
        
        private System.Windows.Forms.TextBox cpoDataReferencia;
        
        private Brabevex.Client.Component.Atomics.BrabevexDate componDataReferencia;
        
        private System.Windows.Forms.Label lblModeloRecebimentoReferencia;
        
        private System.Windows.Forms.TextBox cpoModeloRecebimentoReferencia;
        
        private System.Windows.Forms.Button btnModeloRecebimentoReferencia;
        
        private System.Windows.Forms.Label lblModeloRecebimentoReferenciaPF;
        
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componModeloRecebimentoReferencia;
        
        private System.Windows.Forms.Label lblSituacao;
        
        private System.Windows.Forms.TextBox cpoSituacao;
        
        private System.Windows.Forms.Button btnSituacao;
        
        private System.Windows.Forms.Label lblSituacaoPF;
        
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componSituacao;
        
        private System.Windows.Forms.Label lblClienteProposta;
        
        private System.Windows.Forms.TextBox cpoClienteProposta;
        
        private System.Windows.Forms.Button btnClienteProposta;
        
        private System.Windows.Forms.Label lblClientePropostaPF;
        
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componClienteProposta;
        
        /// <summary>
        /// Check box for GerarParcelasCoincidentes. It starts unchecked in InitializeComponent, and
        /// the default-value handler also returns false, so the designer state and a new record
        /// agree.
        /// </summary>
        private System.Windows.Forms.CheckBox cpoGerarParcelasCoincidentes;
        
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componGerarParcelasCoincidentes;
        
        /// <summary>
        /// Preview button. Its Click is attached in ConfigureComponentHandler.
        /// ConfirmarRenegociacao also calls the same click handler directly, with null sender and
        /// arguments, during every save that gets past SaveObjectPre.
        /// </summary>
        private System.Windows.Forms.Button btnPrevisualizarParcelas;
        
        private System.Windows.Forms.LinkLabel lblRecebimentos;
        
        /// <summary>
        /// ListView drawn by componDgRecebimentos. btnInterromper_Click reads the first selected
        /// item of this control and picks one of its subitems by position, so the subitem layout is
        /// part of that handler's contract.
        /// </summary>
        private System.Windows.Forms.ListView dgRecebimentos;
        
        /// <summary>
        /// Sequencial column. Its Index plus 2 selects the ListView subitem that
        /// btnInterromper_Click parses, and its Name, Sequencial, is the field looked up in the
        /// group entry form. Both its position and its name therefore matter to the interruption.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgRecebimentosSequencial;
        
        private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgRecebimentosDescricao;
        
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgRecebimentosTipoSerie;
        
        private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgRecebimentosValorPrincipal;
        
        private Brabevex.Client.Component.Atomics.BrabevexPercentColumn componDgRecebimentosPercentualPrecoVenda;
        
        private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgRecebimentosQuantidadeParcelas;
        
        private Brabevex.Client.Component.Atomics.BrabevexDateColumn componDgRecebimentosDataPrimeiroVencimento;
        
        private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgRecebimentosValorParcelas;
        
        private Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn componDgRecebimentosStatusRecebimento;
        
        private Brabevex.Client.Component.Atomics.BrabevexBooleanColumn componDgRecebimentosInterrompido;
        
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgRecebimentosProposta;
        
        private Brabevex.Client.Component.Atomics.BrabevexBooleanColumn componDgRecebimentosSubstituido;
        
        /// <summary>
        /// Grid component for the Recebimentos member. Its Objects.Count decides whether the
        /// preview reads any group at all, and btnInterromper_Click calls its FillHandler directly
        /// to redraw the rows after an interruption.
        /// </summary>
        private Brabevex.Client.Component.Compounds.BrabevexGrid componDgRecebimentos;
        
        /// <summary>
        /// Group box for the three contract dates. Its child controls use coordinates relative to
        /// the box, starting at (0, 0).
        /// </summary>
        private System.Windows.Forms.GroupBox cpoGrupoContrato;
        
        private System.Windows.Forms.Label lblContratoData;
        
        private System.Windows.Forms.TextBox cpoContratoData;
        
        private Brabevex.Client.Component.Atomics.BrabevexDate componContratoData;
        
        private System.Windows.Forms.Label lblContratoDataDistrato;
        
        private System.Windows.Forms.TextBox cpoContratoDataDistrato;
        
        private Brabevex.Client.Component.Atomics.BrabevexDate componContratoDataDistrato;
        
        private System.Windows.Forms.Label lblContratoDataEncerramento;
        
        private System.Windows.Forms.TextBox cpoContratoDataEncerramento;
        
        private Brabevex.Client.Component.Atomics.BrabevexDate componContratoDataEncerramento;
        
        /// <summary>
        /// Key under which DisponibilizarDadosPreVisualizacaoParcelas stores the proposal number in
        /// FormCompon.ActivationInfo.CustomValue. Unlike the preview key, no code here removes it,
        /// so each preview overwrites the value left by the previous one.
        /// </summary>
        private const string CHAVE_PROPOSTA = "RptParcelasPropostaVendaContratada.Proposta";
        
        /// <summary>
        /// Key of the preview DataSet in the same Hashtable. It is written just before the report
        /// opens and removed in the finally block of btnVisualizarParcelas_Click. Both key strings
        /// begin with the report form name RptParcelasPropostaVendaContratada.
        /// </summary>
        private const string CHAVE_DADOS_PREVISUALIZACAO = "RptParcelasPropostaVendaContratada.ChaveDadosPrevisualizacao";
        
        /// <summary>
        /// Framework form that owns the fields, the grid and the command handlers. The constructor
        /// creates it first, Dispose() releases it and sets it to null, and FormCompon returns it.
        /// </summary>
        private BrabevexEntryForm componBrabevexFrm;
        
        /// <summary>
        /// Version string passed unchanged to SetComplInfo together with form code 4448 and the
        /// entity names. Nothing else in this form reads it.
        /// </summary>
        private string FORM_VERSION = "f93410b8-2502-41b6-819e-507a974c7f6e";
        
        /// <summary>
        /// Resource set for this form type. It supplies both action images and the interrupt button
        /// icon. InitializeComponent declares a local ResourceManager with the same name, which
        /// hides this field inside that method only.
        /// </summary>
        private ResourceManager resources = new ResourceManager(typeof(FrmRenegociacaoPropostaVenda));
        
        /// <summary>
        /// Construction order is: framework form, controls, size, skin, component wiring.
        /// base(thread) runs before the body, which is what makes the Thread property usable inside
        /// InitializeComponent.
        /// </summary>
        public FrmRenegociacaoPropostaVenda(BrabevexThreadContext thread) : 
                base(thread) {
            // Created before InitializeComponent and ConfigureComponentHandler, because the latter
            // assigns this object as Container to every field and to the grid.
            componBrabevexFrm = new BrabevexEntryForm(Thread);
            // InitializeComponent gives the three search buttons Thread.Presentation.ImageList. If
            // the thread passed to base is not a BrabevexThreadContext, Thread is null and this
            // call throws NullReferenceException.
            InitializeComponent();
            // The size comes from the presentation settings and replaces whatever size the
            // designer code set.
            this.Size = new Size(thread.Presentation.FormWidth, 
                    thread.Presentation.FormHeight);
            // The skin is applied after the controls exist, so it reaches all of them.
            thread.Presentation.SetSkin(this);
            // Runs last, after size and skin are applied. By then every control field it reads has
            // already been set.
            ConfigureComponentHandler();
        }

        public override void Dispose() {
            // The null check together with the null assignment lets a second Dispose call skip the
            // framework form.
            if ((componBrabevexFrm != null)) {
                // Releases the framework form before the base form's own disposal runs.
                componBrabevexFrm.Dispose();
                componBrabevexFrm = null;
            }
            base.Dispose();
        }
        
        /// <summary>
        /// Creates the Brabevex components and binds them to the controls made by InitializeComponent.
        /// It must run after InitializeComponent, because it reads the label, text box and button
        /// fields and adds the Click handler to btnPrevisualizarParcelas, which are still null
        /// before. It must also run after componBrabevexFrm exists, because every field component
        /// takes that form as its Container.
        /// </summary>
        private void ConfigureComponentHandler() {
            // Every component is created before any is configured. The column blocks below set
            // Container to componDgRecebimentos, whose own configuration block comes later, so the
            // grid object must already exist when the columns are configured.
            this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
            this.componContratoNumero = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componEmpresaProponente = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componNumero = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componValorVenda = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componDataReferencia = new Brabevex.Client.Component.Atomics.BrabevexDate();
            this.componModeloRecebimentoReferencia = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componSituacao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componClienteProposta = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componGerarParcelasCoincidentes = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
            this.componDgRecebimentosAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
            this.componDgRecebimentosSequencial = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
            this.componDgRecebimentosDescricao = new Brabevex.Client.Component.Atomics.BrabevexTextColumn();
            this.componDgRecebimentosTipoSerie = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
            this.componDgRecebimentosValorPrincipal = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
            this.componDgRecebimentosPercentualPrecoVenda = new Brabevex.Client.Component.Atomics.BrabevexPercentColumn();
            this.componDgRecebimentosQuantidadeParcelas = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
            this.componDgRecebimentosDataPrimeiroVencimento = new Brabevex.Client.Component.Atomics.BrabevexDateColumn();
            this.componDgRecebimentosValorParcelas = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
            this.componDgRecebimentosStatusRecebimento = new Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn();
            this.componDgRecebimentosInterrompido = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
            this.componDgRecebimentosProposta = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
            this.componDgRecebimentosSubstituido = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
            this.componDgRecebimentos = new Brabevex.Client.Component.Compounds.BrabevexGrid();
            this.componContratoData = new Brabevex.Client.Component.Atomics.BrabevexDate();
            this.componContratoDataDistrato = new Brabevex.Client.Component.Atomics.BrabevexDate();
            this.componContratoDataEncerramento = new Brabevex.Client.Component.Atomics.BrabevexDate();
            // 
            // componAutoId
            // 
            this.componAutoId.Name = "AutoId";
            this.componAutoId.SourceName = "AutoId";
            this.componAutoId.Container = this.componBrabevexFrm;
            this.componAutoId.Required = true;
            this.componAutoId.Visible = false;
            // 
            // componContratoNumero
            // 
            this.componContratoNumero.Name = "ContratoNumero";
            this.componContratoNumero.SourceName = "ContratoNumero";
            // Header fields, visible or hidden, take componBrabevexFrm as Container. The grid
            // columns further down take componDgRecebimentos instead.
            this.componContratoNumero.Container = this.componBrabevexFrm;
            this.componContratoNumero.LabelControl = this.lblContratoNumero;
            this.componContratoNumero.EKControl = this.cpoContratoNumero;
            // The component holds the form's Validating and GotFocus handlers, which in turn
            // forward back to it. Each text-box field below is wired with the same pair.
            this.componContratoNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContratoNumero_Validating);
            this.componContratoNumero.GotFocusHandler = new System.EventHandler(this.cpoContratoNumero_GotFocus);
            this.componContratoNumero.Required = false;
            // Disabled like every visible header field, so the proposal data is only displayed.
            // Required is set independently of this: ValorVenda, DataReferencia, Situacao and
            // GerarParcelasCoincidentes are required even though they are disabled, while
            // ContratoNumero is not.
            this.componContratoNumero.Enabled = false;
            // Natural-number provider with argument v,9. cpoContratoNumero's MaxLength in
            // InitializeComponent is also 9.
            this.componContratoNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
            // 
            // componEmpresaProponente
            // 
            this.componEmpresaProponente.Name = "EmpresaProponente";
            this.componEmpresaProponente.SourceName = "EmpresaProponente";
            this.componEmpresaProponente.Container = this.componBrabevexFrm;
            this.componEmpresaProponente.Required = false;
            this.componEmpresaProponente.Visible = false;
            // Only a server provider, for the Empresa entity, is set. There is no client provider
            // and no control, and Visible is false.
            this.componEmpresaProponente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
            // 
            // componNumero
            // 
            this.componNumero.Name = "Numero";
            this.componNumero.SourceName = "Numero";
            this.componNumero.Container = this.componBrabevexFrm;
            this.componNumero.LabelControl = this.lblNumero;
            this.componNumero.EKControl = this.cpoNumero;
            this.componNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumero_Validating);
            this.componNumero.GotFocusHandler = new System.EventHandler(this.cpoNumero_GotFocus);
            this.componNumero.Required = false;
            this.componNumero.Enabled = false;
            // Same natural-number provider as ContratoNumero. cpoNumero's MaxLength is likewise 9.
            this.componNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
            // 
            // componValorVenda
            // 
            this.componValorVenda.Name = "ValorVenda";
            this.componValorVenda.SourceName = "ValorVenda";
            this.componValorVenda.Container = this.componBrabevexFrm;
            this.componValorVenda.LabelControl = this.lblValorVenda;
            this.componValorVenda.EKControl = this.cpoValorVenda;
            this.componValorVenda.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorVenda_Validating);
            this.componValorVenda.GotFocusHandler = new System.EventHandler(this.cpoValorVenda_GotFocus);
            this.componValorVenda.Required = true;
            this.componValorVenda.Enabled = false;
            // Currency provider without an argument, unlike the natural-number and string fields.
            // The text box allows 13 characters.
            this.componValorVenda.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
            // 
            // componDataReferencia
            // 
            this.componDataReferencia.Name = "DataReferencia";
            this.componDataReferencia.SourceName = "DataReferencia";
            this.componDataReferencia.Container = this.componBrabevexFrm;
            this.componDataReferencia.LabelControl = this.lblDataReferencia;
            this.componDataReferencia.EKControl = this.cpoDataReferencia;
            this.componDataReferencia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataReferencia_Validating);
            this.componDataReferencia.GotFocusHandler = new System.EventHandler(this.cpoDataReferencia_GotFocus);
            this.componDataReferencia.Required = true;
            this.componDataReferencia.Enabled = false;
            // Date provider without an argument. cpoDataReferencia allows 10 characters.
            this.componDataReferencia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            // 
            // componModeloRecebimentoReferencia
            // 
            this.componModeloRecebimentoReferencia.Name = "ModeloRecebimentoReferencia";
            this.componModeloRecebimentoReferencia.SourceName = "ModeloRecebimentoReferencia";
            this.componModeloRecebimentoReferencia.Container = this.componBrabevexFrm;
            this.componModeloRecebimentoReferencia.LabelControl = this.lblModeloRecebimentoReferencia;
            this.componModeloRecebimentoReferencia.EKControl = this.cpoModeloRecebimentoReferencia;
            this.componModeloRecebimentoReferencia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoModeloRecebimentoReferencia_Validating);
            this.componModeloRecebimentoReferencia.GotFocusHandler = new System.EventHandler(this.cpoModeloRecebimentoReferencia_GotFocus);
            // The search button and the bordered label to its right are handed to the component.
            // Situacao and ClienteProposta, the other two search fields, are wired the same way.
            this.componModeloRecebimentoReferencia.SearchControl = this.btnModeloRecebimentoReferencia;
            this.componModeloRecebimentoReferencia.PFControl = this.lblModeloRecebimentoReferenciaPF;
            componModeloRecebimentoReferencia.Required = false;
            componModeloRecebimentoReferencia.Enabled = false;
            componModeloRecebimentoReferencia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            componModeloRecebimentoReferencia.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,8", "");
            componModeloRecebimentoReferencia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ModeloRecebimento", "", "");
            // Search and expand both use form code 4401. Search opens the SelModeloRecebimento
            // selector, while expand opens FrmModeloRecebimento itself.
            componModeloRecebimentoReferencia.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmModeloRecebimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelModeloRecebimento", "", "frm:4401", "Modelo de Recebimento de Referência");
            componModeloRecebimentoReferencia.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmModeloRecebimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmModeloRecebimento", "", "frm:4401", "Modelo de Recebimento de Referência");
            // 
            // componSituacao
            // 
            this.componSituacao.Name = "Situacao";
            this.componSituacao.SourceName = "Situacao";
            this.componSituacao.Container = this.componBrabevexFrm;
            this.componSituacao.LabelControl = this.lblSituacao;
            this.componSituacao.EKControl = this.cpoSituacao;
            this.componSituacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSituacao_Validating);
            this.componSituacao.GotFocusHandler = new System.EventHandler(this.cpoSituacao_GotFocus);
            this.componSituacao.SearchControl = this.btnSituacao;
            this.componSituacao.PFControl = this.lblSituacaoPF;
            this.componSituacao.Required = true;
            this.componSituacao.Enabled = false;
            // String provider v,2. cpoSituacao's MaxLength is also 2.
            this.componSituacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");
            // Situacao is backed by the SituacaoPropostaVenda entity. Its search and expand below
            // use form code 4419.
            this.componSituacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoPropostaVenda", "", "");
            this.componSituacao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoPropostaVenda", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelSituacaoPropostaVenda", "", "frm:4419", "Situação");
            this.componSituacao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoPropostaVenda", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmSituacaoPropostaVenda", "", "frm:4419", "Situação");
            // 
            // componClienteProposta
            // 
            this.componClienteProposta.Name = "ClienteProposta";
            this.componClienteProposta.SourceName = "ClienteProposta";
            this.componClienteProposta.Container = this.componBrabevexFrm;
            this.componClienteProposta.LabelControl = this.lblClienteProposta;
            this.componClienteProposta.EKControl = this.cpoClienteProposta;
            this.componClienteProposta.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoClienteProposta_Validating);
            this.componClienteProposta.GotFocusHandler = new System.EventHandler(this.cpoClienteProposta_GotFocus);
            this.componClienteProposta.SearchControl = this.btnClienteProposta;
            this.componClienteProposta.PFControl = this.lblClientePropostaPF;
            this.componClienteProposta.Required = false;
            this.componClienteProposta.Enabled = false;
            this.componClienteProposta.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componClienteProposta.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
            // The client is backed by the Cliente entity. Its search and expand use form code 479
            // in the Financeiro.ContasReceber package, not in this package.
            this.componClienteProposta.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "", "");
            this.componClienteProposta.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "frm:479", "Cliente");
            this.componClienteProposta.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmCliente", "", "frm:479", "Cliente");
            // 
            // componGerarParcelasCoincidentes
            // 
            this.componGerarParcelasCoincidentes.Name = "GerarParcelasCoincidentes";
            this.componGerarParcelasCoincidentes.SourceName = "GerarParcelasCoincidentes";
            this.componGerarParcelasCoincidentes.Container = this.componBrabevexFrm;
            // No LabelControl is set for this field, because the check box shows its own text.
            this.componGerarParcelasCoincidentes.EKControl = this.cpoGerarParcelasCoincidentes;
            this.componGerarParcelasCoincidentes.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoGerarParcelasCoincidentes_Validating);
            this.componGerarParcelasCoincidentes.GotFocusHandler = new System.EventHandler(this.cpoGerarParcelasCoincidentes_GotFocus);
            this.componGerarParcelasCoincidentes.Required = true;
            this.componGerarParcelasCoincidentes.Enabled = false;
            // New records start with the box unchecked, because the handler always returns false.
            this.componGerarParcelasCoincidentes.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoGerarParcelasCoincidentes_GetDValue);
            // The preview button is wired here rather than in InitializeComponent. Its handler
            // follows the same path as the VisualizarParcelas action, so both publish the preview
            // data first.
            this.btnPrevisualizarParcelas.Click += new System.EventHandler(this.btnPrevisualizarParcelas_Click);
            // 
            // componDgRecebimentosAutoId
            // 
            this.componDgRecebimentosAutoId.Name = "AutoId";
            this.componDgRecebimentosAutoId.SourceName = "AutoId";
            this.componDgRecebimentosAutoId.Container = this.componDgRecebimentos;
            this.componDgRecebimentosAutoId.Label = "AutoId";
            this.componDgRecebimentosAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
            this.componDgRecebimentosAutoId.DataLength = 9;
            this.componDgRecebimentosAutoId.PfLength = 0;
            this.componDgRecebimentosAutoId.PfType = 0;
            this.componDgRecebimentosAutoId.Required = true;
            this.componDgRecebimentosAutoId.Visible = false;
            // 
            // componDgRecebimentosSequencial
            // 
            this.componDgRecebimentosSequencial.Name = "Sequencial";
            this.componDgRecebimentosSequencial.SourceName = "Sequencial";
            this.componDgRecebimentosSequencial.Container = this.componDgRecebimentos;
            this.componDgRecebimentosSequencial.Label = "Sequencial";
            this.componDgRecebimentosSequencial.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
            // DataLength 3 agrees with the v,3 provider. The cell text of this column is what
            // btnInterromper_Click converts with Convert.ToInt32.
            this.componDgRecebimentosSequencial.DataLength = 3;
            this.componDgRecebimentosSequencial.PfLength = 10;
            this.componDgRecebimentosSequencial.PfType = 0;
            this.componDgRecebimentosSequencial.Required = false;
            // Not editable in the grid, so the number btnInterromper_Click reads is the one the
            // grid displays, not text typed by the user.
            this.componDgRecebimentosSequencial.Enabled = false;
            this.componDgRecebimentosSequencial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,3", "");
            // 
            // componDgRecebimentosDescricao
            // 
            this.componDgRecebimentosDescricao.Name = "Descricao";
            this.componDgRecebimentosDescricao.SourceName = "Descricao";
            this.componDgRecebimentosDescricao.Container = this.componDgRecebimentos;
            this.componDgRecebimentosDescricao.Label = "Descrição";
            this.componDgRecebimentosDescricao.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
            // DataLength 255 agrees with the V,255 provider. Descricao is required and editable.
            this.componDgRecebimentosDescricao.DataLength = 255;
            this.componDgRecebimentosDescricao.PfLength = 35;
            this.componDgRecebimentosDescricao.PfType = 0;
            this.componDgRecebimentosDescricao.Required = true;
            this.componDgRecebimentosDescricao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,255", "");
            // 
            // componDgRecebimentosTipoSerie
            // 
            this.componDgRecebimentosTipoSerie.Name = "TipoSerie";
            this.componDgRecebimentosTipoSerie.SourceName = "TipoSerie";
            this.componDgRecebimentosTipoSerie.Container = this.componDgRecebimentos;
            this.componDgRecebimentosTipoSerie.Label = "Tipo de Série";
            this.componDgRecebimentosTipoSerie.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
            this.componDgRecebimentosTipoSerie.DataLength = 9;
            this.componDgRecebimentosTipoSerie.PfLength = 30;
            this.componDgRecebimentosTipoSerie.PfType = 0;
            this.componDgRecebimentosTipoSerie.Required = true;
            this.componDgRecebimentosTipoSerie.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,4", "");
            // TipoSerie is displayed through the TipoSerieRecebimento entity, while the preview
            // reads the group's TipoSerie with the integer reader into an int column.
            this.componDgRecebimentosTipoSerie.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoSerieRecebimento", "", "");
            // 
            // componDgRecebimentosValorPrincipal
            // 
            this.componDgRecebimentosValorPrincipal.Name = "ValorPrincipal";
            this.componDgRecebimentosValorPrincipal.SourceName = "ValorPrincipal";
            this.componDgRecebimentosValorPrincipal.Container = this.componDgRecebimentos;
            this.componDgRecebimentosValorPrincipal.Label = "Valor Principal";
            this.componDgRecebimentosValorPrincipal.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
            this.componDgRecebimentosValorPrincipal.DataLength = 12;
            this.componDgRecebimentosValorPrincipal.PfLength = 15;
            this.componDgRecebimentosValorPrincipal.PfType = 0;
            // Required, editable currency column with DataLength 12, the same length ValorParcelas
            // uses.
            this.componDgRecebimentosValorPrincipal.Required = true;
            this.componDgRecebimentosValorPrincipal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
            // 
            // componDgRecebimentosPercentualPrecoVenda
            // 
            this.componDgRecebimentosPercentualPrecoVenda.Name = "PercentualPrecoVenda";
            this.componDgRecebimentosPercentualPrecoVenda.SourceName = "PercentualPrecoVenda";
            this.componDgRecebimentosPercentualPrecoVenda.Container = this.componDgRecebimentos;
            this.componDgRecebimentosPercentualPrecoVenda.Label = "Percentual sobre o Preço de Venda";
            this.componDgRecebimentosPercentualPrecoVenda.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
            this.componDgRecebimentosPercentualPrecoVenda.DataLength = 10;
            this.componDgRecebimentosPercentualPrecoVenda.PfLength = 33;
            this.componDgRecebimentosPercentualPrecoVenda.PfType = 0;
            this.componDgRecebimentosPercentualPrecoVenda.Required = true;
            // Required but disabled in the grid. The preview copies the group's
            // PercentualPrecoVenda into a decimal column.
            this.componDgRecebimentosPercentualPrecoVenda.Enabled = false;
            this.componDgRecebimentosPercentualPrecoVenda.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
            // 
            // componDgRecebimentosQuantidadeParcelas
            // 
            this.componDgRecebimentosQuantidadeParcelas.Name = "QuantidadeParcelas";
            this.componDgRecebimentosQuantidadeParcelas.SourceName = "QuantidadeParcelas";
            this.componDgRecebimentosQuantidadeParcelas.Container = this.componDgRecebimentos;
            this.componDgRecebimentosQuantidadeParcelas.Label = "Quantidade de Parcelas";
            this.componDgRecebimentosQuantidadeParcelas.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
            this.componDgRecebimentosQuantidadeParcelas.DataLength = 4;
            this.componDgRecebimentosQuantidadeParcelas.PfLength = 22;
            this.componDgRecebimentosQuantidadeParcelas.PfType = 0;
            this.componDgRecebimentosQuantidadeParcelas.Required = true;
            this.componDgRecebimentosQuantidadeParcelas.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,4", "");
            // 
            // componDgRecebimentosDataPrimeiroVencimento
            // 
            this.componDgRecebimentosDataPrimeiroVencimento.Name = "DataPrimeiroVencimento";
            this.componDgRecebimentosDataPrimeiroVencimento.SourceName = "DataPrimeiroVencimento";
            this.componDgRecebimentosDataPrimeiroVencimento.Container = this.componDgRecebimentos;
            this.componDgRecebimentosDataPrimeiroVencimento.Label = "Data de Primeiro Vencimento";
            this.componDgRecebimentosDataPrimeiroVencimento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
            this.componDgRecebimentosDataPrimeiroVencimento.DataLength = 10;
            this.componDgRecebimentosDataPrimeiroVencimento.PfLength = 27;
            this.componDgRecebimentosDataPrimeiroVencimento.PfType = 0;
            // Required date column. The preview copies the group's DataPrimeiroVencimento into a
            // DateTime column through ObterValorCampoData.
            this.componDgRecebimentosDataPrimeiroVencimento.Required = true;
            this.componDgRecebimentosDataPrimeiroVencimento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            // 
            // componDgRecebimentosValorParcelas
            // 
            this.componDgRecebimentosValorParcelas.Name = "ValorParcelas";
            this.componDgRecebimentosValorParcelas.SourceName = "ValorParcelas";
            this.componDgRecebimentosValorParcelas.Container = this.componDgRecebimentos;
            this.componDgRecebimentosValorParcelas.Label = "Valor das Parcelas (sem Correção)";
            this.componDgRecebimentosValorParcelas.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
            this.componDgRecebimentosValorParcelas.DataLength = 12;
            this.componDgRecebimentosValorParcelas.PfLength = 33;
            this.componDgRecebimentosValorParcelas.PfType = 0;
            this.componDgRecebimentosValorParcelas.Required = true;
            // Disabled currency column. The preview also carries ValorParcelas, read from the
            // group form as a decimal.
            this.componDgRecebimentosValorParcelas.Enabled = false;
            this.componDgRecebimentosValorParcelas.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
            // 
            // componDgRecebimentosStatusRecebimento
            // 
            this.componDgRecebimentosStatusRecebimento.Name = "StatusRecebimento";
            this.componDgRecebimentosStatusRecebimento.SourceName = "StatusRecebimento";
            this.componDgRecebimentosStatusRecebimento.Container = this.componDgRecebimentos;
            this.componDgRecebimentosStatusRecebimento.Label = "Status de Recebimento";
            this.componDgRecebimentosStatusRecebimento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
            this.componDgRecebimentosStatusRecebimento.DataLength = 9;
            this.componDgRecebimentosStatusRecebimento.PfLength = 28;
            this.componDgRecebimentosStatusRecebimento.PfType = 0;
            this.componDgRecebimentosStatusRecebimento.Required = false;
            this.componDgRecebimentosStatusRecebimento.Enabled = false;
            // Application-object column with a two-character string provider, backed by the
            // StatusDocumentosReceber entity. It is neither required nor enabled.
            this.componDgRecebimentosStatusRecebimento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");
            this.componDgRecebimentosStatusRecebimento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "StatusDocumentosReceber", "", "");
            // 
            // componDgRecebimentosInterrompido
            // 
            this.componDgRecebimentosInterrompido.Name = "Interrompido";
            this.componDgRecebimentosInterrompido.SourceName = "Interrompido";
            this.componDgRecebimentosInterrompido.Container = this.componDgRecebimentos;
            this.componDgRecebimentosInterrompido.Label = "Interrompido";
            this.componDgRecebimentosInterrompido.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.CENTER;
            this.componDgRecebimentosInterrompido.DataLength = 1;
            this.componDgRecebimentosInterrompido.PfLength = 12;
            this.componDgRecebimentosInterrompido.PfType = 0;
            this.componDgRecebimentosInterrompido.Required = false;
            // Displayed, disabled and optional, with no client provider set.
            this.componDgRecebimentosInterrompido.Enabled = false;
            // 
            // componDgRecebimentosProposta
            // 
            this.componDgRecebimentosProposta.Name = "Proposta";
            this.componDgRecebimentosProposta.SourceName = "Proposta";
            this.componDgRecebimentosProposta.Container = this.componDgRecebimentos;
            this.componDgRecebimentosProposta.Label = "Proposta";
            this.componDgRecebimentosProposta.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
            this.componDgRecebimentosProposta.DataLength = 9;
            this.componDgRecebimentosProposta.PfLength = 30;
            this.componDgRecebimentosProposta.PfType = 0;
            this.componDgRecebimentosProposta.Required = true;
            // Hidden but required. Proposta is also the member compared by the grid's first expand
            // filter.
            this.componDgRecebimentosProposta.Visible = false;
            this.componDgRecebimentosProposta.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PropostaVendaUnidade", "", "");
            // 
            // componDgRecebimentosSubstituido
            // 
            this.componDgRecebimentosSubstituido.Name = "Substituido";
            this.componDgRecebimentosSubstituido.SourceName = "Substituido";
            this.componDgRecebimentosSubstituido.Container = this.componDgRecebimentos;
            this.componDgRecebimentosSubstituido.Label = "Substituído";
            this.componDgRecebimentosSubstituido.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.CENTER;
            this.componDgRecebimentosSubstituido.DataLength = 1;
            this.componDgRecebimentosSubstituido.PfLength = 11;
            this.componDgRecebimentosSubstituido.PfType = 0;
            this.componDgRecebimentosSubstituido.Required = true;
            // Hidden and required. The second expand filter compares this field against the
            // boolean value false.
            this.componDgRecebimentosSubstituido.Visible = false;
            // 
            // componDgRecebimentos
            // 
            this.componDgRecebimentos.Name = "Recebimentos";
            this.componDgRecebimentos.ObjectName = "Recebimentos";
            this.componDgRecebimentos.SourceName = "Recebimentos";
            this.componDgRecebimentos.Container = this.componBrabevexFrm;
            this.componDgRecebimentos.LabelControl = this.lblRecebimentos;
            this.componDgRecebimentos.GridControl = this.dgRecebimentos;
            this.componDgRecebimentos.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.REFLEXIVE;
            // Expansion opens FrmGrupoRecebimento, form code 4442, from this package.
            this.componDgRecebimentos.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmGrupoRecebimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmGrupoRecebimento", "", "frm:4442", "Recebimentos");
            // Expanding a group opens FrmGrupoRecebimento filtered to this proposal and to groups
            // whose Substituido is false.
            this.componDgRecebimentos.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("Proposta", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.INSTANCE_MEMBER, null);
            this.componDgRecebimentos.ExpandFiltersDef[1] = new Brabevex.Client.Component.BrabevexFilterDef("Substituido", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.BOOLEAN, "false");
            // Grid commands go through the handlers below, each of which runs the framework's pre
            // step, action and post step in that order.
            this.componDgRecebimentos.NewHandler = new System.EventHandler(this.dgRecebimentos_New_Click);
            // Edit, delete, expand and undo go to the matching dgRecebimentos handlers. Delete and
            // undo also pass a row index from the main step to the post step.
            this.componDgRecebimentos.EditHandler = new System.EventHandler(this.dgRecebimentos_Edit_Click);
            this.componDgRecebimentos.DeleteHandler = new System.EventHandler(this.dgRecebimentos_Delete_Click);
            this.componDgRecebimentos.ExpandHandler = new System.EventHandler(this.dgRecebimentos_Expand_Click);
            this.componDgRecebimentos.UndoHandler = new System.EventHandler(this.dgRecebimentos_Undo_Click);
            // Column mounting, filling and row mounting are routed through the handlers here.
            // btnInterromper_Click also calls FillHandler directly to redraw the rows.
            this.componDgRecebimentos.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgRecebimentos_MountColumns);
            this.componDgRecebimentos.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgRecebimentos_Fill);
            this.componDgRecebimentos.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgRecebimentos_MountRow);
            // 
            // componContratoData
            // 
            this.componContratoData.Name = "ContratoData";
            this.componContratoData.SourceName = "ContratoData";
            this.componContratoData.Container = this.componBrabevexFrm;
            this.componContratoData.LabelControl = this.lblContratoData;
            this.componContratoData.EKControl = this.cpoContratoData;
            this.componContratoData.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContratoData_Validating);
            this.componContratoData.GotFocusHandler = new System.EventHandler(this.cpoContratoData_GotFocus);
            this.componContratoData.Required = false;
            this.componContratoData.Enabled = false;
            this.componContratoData.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            // 
            // componContratoDataDistrato
            // 
            this.componContratoDataDistrato.Name = "ContratoDataDistrato";
            this.componContratoDataDistrato.SourceName = "ContratoDataDistrato";
            this.componContratoDataDistrato.Container = this.componBrabevexFrm;
            this.componContratoDataDistrato.LabelControl = this.lblContratoDataDistrato;
            this.componContratoDataDistrato.EKControl = this.cpoContratoDataDistrato;
            this.componContratoDataDistrato.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContratoDataDistrato_Validating);
            this.componContratoDataDistrato.GotFocusHandler = new System.EventHandler(this.cpoContratoDataDistrato_GotFocus);
            this.componContratoDataDistrato.Required = false;
            this.componContratoDataDistrato.Enabled = false;
            this.componContratoDataDistrato.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            // 
            // componContratoDataEncerramento
            // 
            this.componContratoDataEncerramento.Name = "ContratoDataEncerramento";
            this.componContratoDataEncerramento.SourceName = "ContratoDataEncerramento";
            this.componContratoDataEncerramento.Container = this.componBrabevexFrm;
            this.componContratoDataEncerramento.LabelControl = this.lblContratoDataEncerramento;
            this.componContratoDataEncerramento.EKControl = this.cpoContratoDataEncerramento;
            this.componContratoDataEncerramento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContratoDataEncerramento_Validating);
            this.componContratoDataEncerramento.GotFocusHandler = new System.EventHandler(this.cpoContratoDataEncerramento_GotFocus);
            this.componContratoDataEncerramento.Required = false;
            this.componContratoDataEncerramento.Enabled = false;
            this.componContratoDataEncerramento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            // 
            // componBrabevexFrm
            // 
            this.componBrabevexFrm.Form = this;
            ((System.Collections.Hashtable)(componBrabevexFrm.DescLineCompons))[0] = this.componNumero;
            ((System.Collections.Hashtable)(componBrabevexFrm.PKCompons))[0] = this.componAutoId;
            // Search on this form uses SelPropostaVendaContratada, so only records found through
            // that selector are loaded here.
            this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelPropostaVendaContratada", "", "frm:4448", "");
            // FORM_VERSION and the entity name are handed to the framework together with form code
            // 4448, which the search provider above also uses.
            componBrabevexFrm.SetComplInfo("4448", FORM_VERSION, "PropostaVendaUnidade", "PelsaZa.SGE.Entidade.PropostaVendaUnidade", false);
            // Each command of the framework form calls one handler below. Save is the only one
            // that adds a step of its own, the renegotiation confirmation.
            componBrabevexFrm.NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
            componBrabevexFrm.UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
            componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
            componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
            componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
            // Search and advanced search have separate handlers. Advanced search chooses its phase
            // from the current event.
            componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
            componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);
            componBrabevexFrm.UpdateTreeHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
            componBrabevexFrm.LeaveExpansionHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
            componBrabevexFrm.RefreshDescLineHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
            // The framework fills the header through brabevexObject_Fill, which runs
            // FillObjectPre, FillObject and FillObjectPos.
            componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
            // Closing goes through btnBrabevexClose_Click, where ClosePre can cancel it.
            componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
            // Sized for the two actions assigned at indices 0 and 1 below.
            componBrabevexFrm.Actions = new Brabevex.Client.Component.Compounds.Forms.BrabevexActionCollection(2);
            // First action, VerPropostaCompleta, opens FrmPropostaVendaUnidade with form code 4429
            // in this package.
            brabevexAction = new Brabevex.Client.Component.Compounds.Forms.BrabevexAction("VerPropostaCompleta", new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPropostaVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmPropostaVendaUnidade", "1", "frm:4429", "Ver Proposta de Venda Completa"));
            // Opens the full proposal form filtered by this record's AutoId. Refresh is set to
            // true on this action.
            brabevexAction.FiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("AutoId", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.LOCAL_MEMBER, "AutoId");
            // Both action images come from this.resources, under the keys
            // btnVerPropostaCompleta.Image and btnVisualizarParcelas.Image, looked up with the
            // en-US culture.
            brabevexAction.Image = ((System.Drawing.Image)(resources.GetObject("btnVerPropostaCompleta.Image", new System.Globalization.CultureInfo("en-US"))));
            brabevexAction.Refresh = true;
            componBrabevexFrm.Actions[0] = brabevexAction;
            // Second action, VisualizarParcelas. It names the same project, package, form and
            // argument 4 that btnVisualizarParcelas_Click uses when it opens the report itself.
            brabevexAction = new Brabevex.Client.Component.Compounds.Forms.BrabevexAction("VisualizarParcelas", new Brabevex.Reflection.BrabevexProviderInfo("", "RptParcelasPropostaVendaContratada", "PelsaZa.SGE.CarteiraClientes.Relatorios", "RptParcelasPropostaVendaContratada", "4", "frm:4455", "Visualizar Parcelas"));
            // Filter on Proposta as an instance member with an empty value string. It is the same
            // kind of filter as the grid's first expand filter, which passes null instead.
            brabevexAction.FiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("Proposta", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.INSTANCE_MEMBER, "");
            brabevexAction.Image = ((System.Drawing.Image)(resources.GetObject("btnVisualizarParcelas.Image", new System.Globalization.CultureInfo("en-US"))));
            // Must be stored at index 1 before the next statement reads Actions[1] to replace its
            // handler.
            componBrabevexFrm.Actions[1] = brabevexAction;
            // Gives the report action its own handler, so the preview dataset is published before
            // the report opens, the same way the preview button does it.
            componBrabevexFrm.Actions[1].Handler = new System.EventHandler(this.btnVisualizarParcelas_Click);
        }
        
        /// <summary>
        /// The interrupt button is added to the grid only after the framework has prepared the
        /// form.
        /// </summary>
        public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo) {
            // Passes the activation, container and returned info on unchanged.
            componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
            ConfigurarBotaoInterromperGrupoRecebimento();
        }
        
        public virtual void RefreshObjects() {
            // Forwards to the framework form with no extra work.
            componBrabevexFrm.RefreshObjects();
        }
        
        public Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm FormCompon {
            get {
                // Same object as componBrabevexFrm, so it is null after Dispose() has run. The
                // preview helpers and btnInterromper_Click go through this property rather than
                // the field.
                return this.componBrabevexFrm;
            }
        }
        
        public Brabevex.Client.Context.BrabevexThreadContext Thread {
            get {
                // The as cast gives null rather than throwing when base.Thread is of another type.
                // The error handlers and InitializeComponent use the result without a null check.
                return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
            }
        }
        
        public ResourceManager Resources {
            get {
                // Same ResourceManager that supplies the action images and the interrupt icon.
                return this.resources;
            }
        }
        public void btnClienteProposta_Click(object sender, System.EventArgs e) {
        }
        
        public void btnModeloRecebimentoReferencia_Click(object sender, System.EventArgs e) {
        }
        
        /// <summary>
        /// Shares the report path, including publishing and withdrawing the preview data.
        /// </summary>
        public void btnPrevisualizarParcelas_Click(object sender, System.EventArgs e) {
            // sender and e pass through unchanged. When called from ConfirmarRenegociacao, both
            // are null.
            btnVisualizarParcelas_Click(sender, e);
        }
        
        public void btnSituacao_Click(object sender, System.EventArgs e) {
        }
        
        public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e) {
            try  {
                // Advanced search works in two phases. While the current event is not
                // INFO_OBTAINMENT, the press prepares the filter. During INFO_OBTAINMENT, the
                // press recovers the objects that match.
                if ((componBrabevexFrm.Objects.CurrentEvent != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.INFO_OBTAINMENT)) {
                    componBrabevexFrm.AdPrepareFiltering();
                }
                else {
                    componBrabevexFrm.AdRecoverObjects();
                }
            }
            catch (System.Exception exc) {
                // An error is raised only when none is pending, so an error already recorded by
                // the framework keeps its own number and message. ShowException runs in both
                // cases. The other handlers follow the same rule.
                if ((this.Thread.Exception.Number == 0)) {
                    // Wraps the exception with source BrabevexCl and ErrorCode.Unexpected, and
                    // passes exc itself as the last argument.
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }
        
        public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
            try  {
                System.Windows.Forms.DialogResult result;
                bool cancel;
                // ClosePre decides the dialog result and whether closing is cancelled, and Close
                // receives both values.
                componBrabevexFrm.ClosePre(out result, out cancel);
                componBrabevexFrm.Close(result, cancel);
                // ClosePos runs only when Close returned without throwing.
                componBrabevexFrm.ClosePos();
            }
            catch (System.Exception exc) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }
        
        public void btnBrabevexDelete_Click(object sender, System.EventArgs e) {
            try  {
                // Deletion runs the framework's pre step, action and post step in this order. A
                // throw in any step skips the steps after it.
                componBrabevexFrm.DeleteObjectPre();
                componBrabevexFrm.DeleteObject();
                componBrabevexFrm.DeleteObjectPos();
            }
            catch (System.Exception exc) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }
        
        public void btnBrabevexEdit_Click(object sender, System.EventArgs e) {
            try  {
                // btnInterromper_Click also reaches these three steps, through
                // FormCompon.EditHandler, when the proposal is in expansion mode.
                componBrabevexFrm.EditObjectPre();
                componBrabevexFrm.EditObject();
                componBrabevexFrm.EditObjectPos();
            }
            catch (System.Exception exc) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }
        
        public void btnBrabevexFirst_Click(object sender, System.EventArgs e) {
        }
        
        public void btnBrabevexHelp_Click(object sender, System.EventArgs e) {
        }
        
        public void btnBrabevexLast_Click(object sender, System.EventArgs e) {
        }
        
        public void btnBrabevexNew_Click(object sender, System.EventArgs e) {
            try  {
                componBrabevexFrm.CreateNewObjectPre();
                // A new proposal is created with the same three steps. A new receivable group goes
                // through dgRecebimentos_New_Click instead.
                componBrabevexFrm.CreateNewObject();
                componBrabevexFrm.CreateNewObjectPos();
            }
            catch (System.Exception exc) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }
        
        public void btnBrabevexNext_Click(object sender, System.EventArgs e) {
        }
        
        public void btnBrabevexPrevious_Click(object sender, System.EventArgs e) {
        }
        
        /// <summary>
        /// Saving is split into the framework's pre step, server save and post step, with the
        /// confirmation placed between the pre step and the server save. SaveObjectPre produces the
        /// event type that SaveObjectPos needs later. Nothing reaches the server until the user has
        /// seen the preview and answered Yes.
        /// </summary>
        public void btnBrabevexSave_Click(object sender, System.EventArgs e) {
            try  {
                Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
                // Runs before the preview and the question. If it throws, the catch shows its
                // error, no preview opens and no question is asked.
                componBrabevexFrm.SaveObjectPre(out eventType);
                // Declining returns before SaveObjectOnServer and SaveObjectPos, so nothing is
                // sent and the edited record stays on screen. A return inside try does not enter
                // the catch block, so no error is shown.
                if (!(ConfirmarRenegociacao())) {
                    return;
                }
                // Reached only after a Yes answer. An exception from here or from SaveObjectPos
                // lands in the catch below, and SaveObjectPos is then not run.
                componBrabevexFrm.SaveObjectOnServer();
                componBrabevexFrm.SaveObjectPos(eventType);
            }
            catch (System.Exception exc) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }
        
        public void btnBrabevexSearch_Click(object sender, System.EventArgs e) {
            try  {
                // Search is a single framework call, with no pre or post step.
                componBrabevexFrm.SearchObject();
            }
            catch (System.Exception exc) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }
        
        public void btnBrabevexState_Click(object sender, System.EventArgs e) {
        }
        
        public void btnBrabevexUndo_Click(object sender, System.EventArgs e) {
            try  {
                Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
                // The pre step supplies the starting event type.
                componBrabevexFrm.UndoObjectEventPre(out eventType);
                // UndoObjectEvent may change the event type, and the changed value is what
                // UndoObjectEventPos receives.
                componBrabevexFrm.UndoObjectEvent(ref eventType);
                componBrabevexFrm.UndoObjectEventPos(eventType);
            }
            catch (System.Exception exc) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }
        
        public void btnVerPropostaCompleta_Click(object sender, System.EventArgs e) {
        }
        
        /// <summary>
        /// Publishes the preview data, opens the instalment report through the action form, then
        /// withdraws the dataset in the finally block. The withdrawal runs whether the report
        /// opened, failed or was closed.
        /// </summary>
        public void btnVisualizarParcelas_Click(object sender, System.EventArgs e) {
            // Clears any pending error first, so the Number check in the catch below sees only
            // errors raised during this preview. This also discards an error that was pending
            // before the call.
            Thread.Exception.Clear();
            try {
                // Runs before CallActionForm, so the dataset is already in componBrabevexFrm's
                // ActivationInfo.CustomValue when the report form is opened against
                // componBrabevexFrm.
                DisponibilizarDadosPreVisualizacaoParcelas();
                string nomeProjeto = "RptParcelasPropostaVendaContratada";
                string nomePacote = "PelsaZa.SGE.CarteiraClientes.Relatorios";
                string nomeFormulario = "RptParcelasPropostaVendaContratada";
                // Built fresh on each call rather than taken from Actions[1]. Its fourth argument,
                // 4, is the same one the VisualizarParcelas action uses.
                Brabevex.Reflection.BrabevexProviderInfo providerInfo = new Brabevex.Reflection.BrabevexProviderInfo(nomeProjeto, nomePacote, nomeFormulario, "4");
                Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm.CallActionForm(providerInfo, null, componBrabevexFrm, Thread);
            }
            catch (System.Exception exc) {
                // Resets WasShowed before this error is raised and shown, so the flag is not left
                // over from an earlier error.
                this.Thread.Exception.WasShowed = false;
                if ((this.Thread.Exception.Number == 0)) {
                    // Unlike the other handlers, this one uses code 26 and passes only the
                    // message, not the exception object.
                    this.Thread.Exception.Raise("BrabevexCl", 26, exc.Message);
                }
                Thread.Presentation.ShowException();
            }
            finally {
                // Runs on success and on failure alike, so the preview dataset never stays in
                // CustomValue after this call. The proposal number under CHAVE_PROPOSTA is left in
                // place.
                IndisponibilizarDadosPreVisualizacaoParcelas();
            }
        }
        
        /// <summary>
        /// Forwards the text box focus event to its component through the BrabevexField cast. Every
        /// field below has the same GotFocus forwarder.
        /// </summary>
        public void cpoClienteProposta_GotFocus(object sender, System.EventArgs e) {
            ((Brabevex.Client.Component.Atomics.BrabevexField)(this.componClienteProposta)).GotFocus(sender, e);
        }
        
        /// <summary>
        /// Any exception from Validate cancels the event, which keeps focus in the field. The
        /// exception itself is dropped here, and the other field handlers follow the same rule.
        /// </summary>
        public void cpoClienteProposta_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // Validates the raw text box string. On success, e.Cancel keeps its incoming
                // value.
                this.componClienteProposta.Validate(this.cpoClienteProposta.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoContratoData_GotFocus(object sender, System.EventArgs e) {
            ((Brabevex.Client.Component.Atomics.BrabevexField)(this.componContratoData)).GotFocus(sender, e);
        }
        
        public void cpoContratoData_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // Dates are validated from the unparsed text, exactly as typed.
                this.componContratoData.Validate(this.cpoContratoData.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoContratoDataDistrato_GotFocus(object sender, System.EventArgs e) {
            ((Brabevex.Client.Component.Atomics.BrabevexField)(this.componContratoDataDistrato)).GotFocus(sender, e);
        }
        
        public void cpoContratoDataDistrato_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componContratoDataDistrato.Validate(this.cpoContratoDataDistrato.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoContratoDataEncerramento_GotFocus(object sender, System.EventArgs e) {
            ((Brabevex.Client.Component.Atomics.BrabevexField)(this.componContratoDataEncerramento)).GotFocus(sender, e);
        }
        
        public void cpoContratoDataEncerramento_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // Same rule as the other fields: a throw from Validate keeps focus in the contract
                // closing-date box.
                this.componContratoDataEncerramento.Validate(this.cpoContratoDataEncerramento.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoContratoNumero_GotFocus(object sender, System.EventArgs e) {
            ((Brabevex.Client.Component.Atomics.BrabevexField)(this.componContratoNumero)).GotFocus(sender, e);
        }
        
        public void cpoContratoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componContratoNumero.Validate(this.cpoContratoNumero.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoDataReferencia_GotFocus(object sender, System.EventArgs e) {
            ((Brabevex.Client.Component.Atomics.BrabevexField)(this.componDataReferencia)).GotFocus(sender, e);
        }
        
        public void cpoDataReferencia_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componDataReferencia.Validate(this.cpoDataReferencia.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        private object cpoGerarParcelasCoincidentes_GetDValue() {
            // Boxed to object to match the GetDValueHandler delegate.
            return false;
        }
        
        public void cpoGerarParcelasCoincidentes_GotFocus(object sender, System.EventArgs e) {
            ((Brabevex.Client.Component.Atomics.BrabevexField)(this.componGerarParcelasCoincidentes)).GotFocus(sender, e);
        }
        
        /// <summary>
        /// The check box is validated by its Checked value, not by text.
        /// </summary>
        public void cpoGerarParcelasCoincidentes_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componGerarParcelasCoincidentes.Validate(this.cpoGerarParcelasCoincidentes.Checked);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoModeloRecebimentoReferencia_GotFocus(object sender, System.EventArgs e) {
            ((Brabevex.Client.Component.Atomics.BrabevexField)(this.componModeloRecebimentoReferencia)).GotFocus(sender, e);
        }
        
        public void cpoModeloRecebimentoReferencia_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componModeloRecebimentoReferencia.Validate(this.cpoModeloRecebimentoReferencia.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoNumero_GotFocus(object sender, System.EventArgs e) {
            ((Brabevex.Client.Component.Atomics.BrabevexField)(this.componNumero)).GotFocus(sender, e);
        }
        
        public void cpoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componNumero.Validate(this.cpoNumero.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoSituacao_GotFocus(object sender, System.EventArgs e) {
            ((Brabevex.Client.Component.Atomics.BrabevexField)(this.componSituacao)).GotFocus(sender, e);
        }
        
        public void cpoSituacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componSituacao.Validate(this.cpoSituacao.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoValorVenda_GotFocus(object sender, System.EventArgs e) {
            ((Brabevex.Client.Component.Atomics.BrabevexField)(this.componValorVenda)).GotFocus(sender, e);
        }
        
        public void cpoValorVenda_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // Currency text reaches Validate exactly as typed, separators included.
                this.componValorVenda.Validate(this.cpoValorVenda.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        /// <summary>
        /// Called by the grid component through FillHandler. btnInterromper_Click also calls it
        /// directly, with refreshing false and hasModifiedRows starting as true.
        /// </summary>
        public void dgRecebimentos_Fill(bool refreshing, ref bool hasModifiedRows) {
            try {
                Color backColor;
                componDgRecebimentos.FillPre(refreshing, out backColor);
                // FillPre supplies the row background colour used by Fill. The fill reports
                // through hasModifiedRows whether any row was modified.
                componDgRecebimentos.Fill(refreshing, backColor, ref hasModifiedRows);
                // Skipped when FillPre or Fill throws.
                componDgRecebimentos.FillPos(refreshing);
            }
            catch (System.Exception exc) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }
        
        public void dgRecebimentos_MountColumns(ref bool hasAppCols) {
            try {
                componDgRecebimentos.MountColumnsPre();
                // hasAppCols is passed by reference to the grid's MountColumns, so whatever that
                // call sets reaches this handler's caller.
                componDgRecebimentos.MountColumns(ref hasAppCols);
                componDgRecebimentos.MountColumnsPos();
            }
            catch (System.Exception exc) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }
        
        public ListViewItem dgRecebimentos_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified) {
            // Stays null when mounting throws, so the grid receives null for that row after the
            // error has been shown.
            ListViewItem item_Renamed = null;
            try {
                Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
                Brabevex.Collections.BrabevexHashTable cacheVars;
                // Supplies the event type and cache variables that MountRow needs for this row,
                // and may update modified.
                componDgRecebimentos.MountRowPre(objRow, out eventType, out cacheVars, ref modified);
                item_Renamed = componDgRecebimentos.MountRow(objRow, eventType, cacheVars, rowIndex);
                // The post step receives the built item before it goes back to the grid.
                componDgRecebimentos.MountRowPos(item_Renamed);
            }
            catch (System.Exception exc) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
            return item_Renamed;
        }
        
        public void dgRecebimentos_Delete_Click(object sender, System.EventArgs e) {
            try {
                componDgRecebimentos.DeleteObjectPre();
                // DeleteObject returns the affected row index, which the post step needs.
                int rowIndex = componDgRecebimentos.DeleteObject();
                componDgRecebimentos.DeleteObjectPos(rowIndex);
            }
            catch (System.Exception exc) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }
        
        public void dgRecebimentos_Edit_Click(object sender, System.EventArgs e) {
            try {
                componDgRecebimentos.EditObjectPre();
                // Edits the selected receivable group with the same three steps as the form-level
                // edit.
                componDgRecebimentos.EditObject();
                componDgRecebimentos.EditObjectPos();
            }
            catch (System.Exception exc) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }
        
        public void dgRecebimentos_Expand_Click(object sender, System.EventArgs e) {
            // The wait cursor is restored in the finally block whether expansion succeeds or
            // fails.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try {
                componDgRecebimentos.ExpandObjectPre();
                componDgRecebimentos.ExpandObject();
                componDgRecebimentos.ExpandObjectPos();
            }
            catch (System.Exception exc) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
            finally {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        
        public void dgRecebimentos_New_Click(object sender, System.EventArgs e) {
            try {
                componDgRecebimentos.CreateNewObjectPre();
                // Adds a receivable group through the grid's pre, main and post steps.
                componDgRecebimentos.CreateNewObject();
                componDgRecebimentos.CreateNewObjectPos();
            }
            catch (System.Exception exc) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }
        
        public void dgRecebimentos_Undo_Click(object sender, System.EventArgs e) {
            try {
                componDgRecebimentos.UndoObjectEventPre();
                // Undo returns the affected row index, which the post step needs.
                int rowIndex = componDgRecebimentos.UndoObjectEvent();
                componDgRecebimentos.UndoObjectEventPos(rowIndex);
            }
            catch (System.Exception exc) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }
        
        public void brabevexDescLine_Refresh() {
            try {
                // The description line is rebuilt from the registered description components,
                // which here is only componNumero.
                string descLine = componBrabevexFrm.GetDescLine();
                componBrabevexFrm.SetDescLine(descLine);
            }
            catch (System.Exception exc) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }
        
        public void brabevexObject_Fill(bool refreshing) {
            try {
                componBrabevexFrm.FillObjectPre(refreshing);
                // refreshing is passed unchanged to all three fill steps.
                componBrabevexFrm.FillObject(refreshing);
                componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (System.Exception exc) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }
        
        public void brabevexObject_LeaveExpansion() {
        }
        
        public void brabevexObject_UpdateTree() {
        }
        
        private void ConfigurarBotaoInterromperGrupoRecebimento() {
            // Adds a grid button carrying "Interromper.ico" and the tooltip text. Its click is the
            // only entry point to btnInterromper_Click.
            System.Windows.Forms.Button button = PelsaZa.OfficeManager.ControleCl.Utilidades.AcrescentarBotaoGrid(this.resources, "Interromper.ico", 3, this.dgRecebimentos, "Interromper o grupo de recebimento selecionado.");
            // The helper returns the new Button, and its only wiring here is this Click handler.
            // this.resources is passed to the helper along with the icon name.
            button.Click += new System.EventHandler(this.btnInterromper_Click);
        }
        
        /// <summary>
        /// Shows the instalment preview first and asks only afterwards, so the user answers with
        /// the generated instalments in view. It returns true only for Yes. No returns false, and
        /// the caller then stops the save.
        /// </summary>
        private bool ConfirmarRenegociacao() {
            // Errors raised while building or opening the preview are caught and shown inside
            // btnVisualizarParcelas_Click and are not rethrown. The question below is therefore
            // still asked even when the preview failed to appear.
            this.btnPrevisualizarParcelas_Click(null, null);
            // The warning says the renegotiation cannot be undone automatically and asks the user
            // to check the instalments in the preview. The form is the owner, and its Text is the
            // caption.
            System.Windows.Forms.DialogResult result = MessageBox.Show(this, "A renegociação não pode ser desfeita automaticamente. Verifique as parcelas na previsualização." + System.Environment.NewLine + "Confirma a renegociação?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            return (result == DialogResult.Yes);
        }
        
        /// <summary>
        /// Builds one row for each receivable group not marked for deletion. The table is wrapped
        /// in a DataSet and stored under CHAVE_DADOS_PREVISUALIZACAO, and the proposal number is
        /// stored under CHAVE_PROPOSTA, both in this form's ActivationInfo.CustomValue.
        /// </summary>
        private void DisponibilizarDadosPreVisualizacaoParcelas() {
            // The column names and types are what any reader of the stored DataSet sees, so
            // renaming or retyping one here changes that reader's input. Every column is typed, so
            // assigning a value that cannot be converted to the column type throws when the field
            // is set.
            System.Data.DataTable dadosPrevisualizacaoParcelas = new DataTable();
            // Columns are added in a fixed order, but the rows below are filled by column name, so
            // the order matters only to a reader that indexes columns by position.
            dadosPrevisualizacaoParcelas.Columns.Add("CobrarTaxaBoleto", typeof(bool));
            dadosPrevisualizacaoParcelas.Columns.Add("RecebeValorSeguro", typeof(bool));
            // The three DateTime columns, DataBaseReajuste, DataInicioReajuste and
            // DataPrimeiroVencimento, are all filled by ObterValorCampoData.
            dadosPrevisualizacaoParcelas.Columns.Add("DataBaseReajuste", typeof(DateTime));
            dadosPrevisualizacaoParcelas.Columns.Add("DataInicioReajuste", typeof(DateTime));
            dadosPrevisualizacaoParcelas.Columns.Add("DataPrimeiroVencimento", typeof(DateTime));
            dadosPrevisualizacaoParcelas.Columns.Add("Deflacao", typeof(bool));
            dadosPrevisualizacaoParcelas.Columns.Add("Descricao", typeof(System.String));
            // The short columns hold -32768 to 32767. The grid limits QuantidadeParcelas to 4
            // digits (at most 9999) and Sequencial to 3 digits (at most 999), so those two fit.
            dadosPrevisualizacaoParcelas.Columns.Add("DiasCarenciaJuros", typeof(short));
            dadosPrevisualizacaoParcelas.Columns.Add("DiasCarenciaMulta", typeof(short));
            // Percentages, rates and amounts use decimal columns and are filled by
            // ObterValorCampoDecimal.
            dadosPrevisualizacaoParcelas.Columns.Add("PercentualDesconto", typeof(decimal));
            dadosPrevisualizacaoParcelas.Columns.Add("PercentualJurosDiaAtraso", typeof(decimal));
            dadosPrevisualizacaoParcelas.Columns.Add("PercentualMultaAtraso", typeof(decimal));
            dadosPrevisualizacaoParcelas.Columns.Add("PercentualPrecoVenda", typeof(decimal));
            dadosPrevisualizacaoParcelas.Columns.Add("QuantidadeParcelas", typeof(short));
            // Retroagir is a short column like the day counters, so the same narrowing cast
            // applies to it.
            dadosPrevisualizacaoParcelas.Columns.Add("Retroagir", typeof(short));
            dadosPrevisualizacaoParcelas.Columns.Add("Sequencial", typeof(short));
            dadosPrevisualizacaoParcelas.Columns.Add("TaxaJurosMensal", typeof(decimal));
            dadosPrevisualizacaoParcelas.Columns.Add("TipoAmortizacao", typeof(System.String));
            dadosPrevisualizacaoParcelas.Columns.Add("TirarCorrecaoAntecipacaoParcel", typeof(bool));
            dadosPrevisualizacaoParcelas.Columns.Add("ValorParcelas", typeof(decimal));
            dadosPrevisualizacaoParcelas.Columns.Add("ValorPrincipal", typeof(decimal));
            // Correcao, IndiceCorrecao and TipoSerie are int columns, so they take the integer
            // reader's result without a cast.
            dadosPrevisualizacaoParcelas.Columns.Add("Correcao", typeof(int));
            dadosPrevisualizacaoParcelas.Columns.Add("IndiceCorrecao", typeof(int));
            dadosPrevisualizacaoParcelas.Columns.Add("TipoSerie", typeof(int));
            // With no groups the read is skipped, and a table with all its columns but no rows is
            // still published. The report then receives an empty set rather than nothing.
            if ((componDgRecebimentos.Objects.Count > 0)) {
                // Declared before the try block so that the finally block can close it.
                Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm dgRecebimentosExpandEntryForm;
                // The groups are read through the group entry form, not through the grid rows.
                // Fields such as CobrarTaxaBoleto, DiasCarenciaJuros or TaxaJurosMensal are not
                // grid columns and exist only there.
                dgRecebimentosExpandEntryForm = componDgRecebimentos.GetExpandEntryForm().FormCompon;
                // If a read throws, the finally block closes the group form and the exception
                // leaves this method before either key is written. btnVisualizarParcelas_Click
                // then shows the error, and any proposal number stored by an earlier preview stays
                // in CustomValue.
                try {
                // Starts at the first record. The loop relies on exactly one MoveNext per pass, so
                // pass i reads record i.
                dgRecebimentosExpandEntryForm.MoveFirstHandler(null, null);
                // The loop count comes from the expanded form's own object list, so the cursor
                // never runs past its last record.
                for (int iRow = 0; (iRow < dgRecebimentosExpandEntryForm.Objects.Count); iRow++) {
                    // Groups in deletion mode produce no row but still advance the cursor. For
                    // example, three groups with the second being deleted yield rows for the first
                    // and third only.
                    if (!PelsaZa.OfficeManager.ControleCl.Utilidades.ModoDelecao(dgRecebimentosExpandEntryForm)) {
                        // NewRow only creates a row with this table's schema. The row joins the
                        // table at Rows.Add, so a read that throws leaves no half-filled row
                        // behind.
                        System.Data.DataRow row = dadosPrevisualizacaoParcelas.NewRow();
                        // Every value is read from the group form's current record, the one that
                        // MoveFirstHandler and the MoveNextHandler calls point at.
                        row["CobrarTaxaBoleto"] = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoBoolean(dgRecebimentosExpandEntryForm, "CobrarTaxaBoleto");
                        row["RecebeValorSeguro"] = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoBoolean(dgRecebimentosExpandEntryForm, "RecebeValorSeguro");
                        row["DataBaseReajuste"] = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoData(dgRecebimentosExpandEntryForm, "DataBaseReajuste");
                        row["DataInicioReajuste"] = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoData(dgRecebimentosExpandEntryForm, "DataInicioReajuste");
                        row["DataPrimeiroVencimento"] = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoData(dgRecebimentosExpandEntryForm, "DataPrimeiroVencimento");
                        row["Deflacao"] = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoBoolean(dgRecebimentosExpandEntryForm, "Deflacao");
                        // Descricao and TipoAmortizacao are read with
                        // ObterChaveAcessoCampoFormulario rather than a typed reader, and both go
                        // into string columns.
                        row["Descricao"] = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterChaveAcessoCampoFormulario(dgRecebimentosExpandEntryForm, "Descricao");
                        // C# casts are unchecked by default, so a value above 32767 wraps instead
                        // of throwing. For example, 40000 becomes -25536.
                        row["DiasCarenciaJuros"] = ((short)(PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(dgRecebimentosExpandEntryForm, "DiasCarenciaJuros")));
                        row["DiasCarenciaMulta"] = ((short)(PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(dgRecebimentosExpandEntryForm, "DiasCarenciaMulta")));
                        row["PercentualDesconto"] = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(dgRecebimentosExpandEntryForm, "PercentualDesconto");
                        row["PercentualJurosDiaAtraso"] = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(dgRecebimentosExpandEntryForm, "PercentualJurosDiaAtraso");
                        row["PercentualMultaAtraso"] = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(dgRecebimentosExpandEntryForm, "PercentualMultaAtraso");
                        row["PercentualPrecoVenda"] = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(dgRecebimentosExpandEntryForm, "PercentualPrecoVenda");
                        row["QuantidadeParcelas"] = ((short)(PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(dgRecebimentosExpandEntryForm, "QuantidadeParcelas")));
                        row["Retroagir"] = ((short)(PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(dgRecebimentosExpandEntryForm, "Retroagir")));
                        row["Sequencial"] = ((short)(PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(dgRecebimentosExpandEntryForm, "Sequencial")));
                        row["TaxaJurosMensal"] = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(dgRecebimentosExpandEntryForm, "TaxaJurosMensal");
                        row["TipoAmortizacao"] = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterChaveAcessoCampoFormulario(dgRecebimentosExpandEntryForm, "TipoAmortizacao");
                        row["TirarCorrecaoAntecipacaoParcel"] = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoBoolean(dgRecebimentosExpandEntryForm, "TirarCorrecaoAntecipacaoParcel");
                        row["ValorParcelas"] = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(dgRecebimentosExpandEntryForm, "ValorParcelas");
                        row["ValorPrincipal"] = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(dgRecebimentosExpandEntryForm, "ValorPrincipal");
                        row["Correcao"] = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(dgRecebimentosExpandEntryForm, "Correcao");
                        row["IndiceCorrecao"] = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(dgRecebimentosExpandEntryForm, "IndiceCorrecao");
                        row["TipoSerie"] = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(dgRecebimentosExpandEntryForm, "TipoSerie");
                        dadosPrevisualizacaoParcelas.Rows.Add(row);
                    }
                    // Advances for every group, including skipped ones, to keep the cursor in step
                    // with iRow.
                    dgRecebimentosExpandEntryForm.MoveNextHandler(null, null);
                }
                }
                finally {
                    // The expanded form is opened only for this read and is closed before the data is
                    // published, even when an exception occurs during the loop.
                    dgRecebimentosExpandEntryForm.CloseHandler(null, null);
                }
            }
            // A new DataSet is built on every call, holding this call's table as its only table.
            System.Data.DataSet result = new DataSet();
            // A DataTable can belong to only one DataSet, and Tables.Add throws if it already
            // belongs to another. A new table is built on every call, so repeated previews do not
            // clash.
            result.Tables.Add(dadosPrevisualizacaoParcelas);
            ((System.Collections.Hashtable)(FormCompon.ActivationInfo.CustomValue))[CHAVE_DADOS_PREVISUALIZACAO] = result;
            ((System.Collections.Hashtable)(FormCompon.ActivationInfo.CustomValue))[CHAVE_PROPOSTA] = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componNumero);
        }
        
        /// <summary>
        /// Removes only the preview dataset. The proposal number under CHAVE_PROPOSTA stays in
        /// CustomValue.
        /// </summary>
        private void IndisponibilizarDadosPreVisualizacaoParcelas() {
            // Also runs when DisponibilizarDadosPreVisualizacaoParcelas threw before publishing,
            // in which case the key may be absent. The ContainsKey test covers that case.
            if (((System.Collections.Hashtable)(FormCompon.ActivationInfo.CustomValue)).ContainsKey(CHAVE_DADOS_PREVISUALIZACAO)) {
                ((System.Collections.Hashtable)(FormCompon.ActivationInfo.CustomValue)).Remove(CHAVE_DADOS_PREVISUALIZACAO);
            }
        }

        /// <summary>
        /// Interrupts the receivable group selected in the grid. The matching group is found in the
        /// group entry form by its sequential number and edited with "Interromper" as sender, then
        /// the grid is refilled.
        /// </summary>
        private void btnInterromper_Click(object sender, System.EventArgs e) {
            // With no selection, nothing changes and the message in the else branch is shown.
            if ((this.dgRecebimentos.SelectedItems.Count > 0)) {
                // An interruption edits one of the proposal's groups, so a proposal that is only
                // being viewed in expansion mode is switched to editing first.
                if (PelsaZa.OfficeManager.ControleCl.Utilidades.ModoExpansao(this.FormCompon)) {
                    // FormCompon.EditHandler is btnBrabevexEdit_Click, so this runs the form's
                    // EditObjectPre, EditObject and EditObjectPos. An error there is shown and not
                    // rethrown, and the edit-mode check that follows then returns without a
                    // message.
                    FormCompon.EditHandler(sender, e);
                }
                // If the proposal still is not in edit mode, the method stops without any message.
                if (!(PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(FormCompon))) {
                    return;
                }
                // The ListView subitem position is the column's Index plus 2, so Index 0 reads
                // SubItems[2]. Changing the grid's leading subitems or column layout moves this
                // offset.
                int indiceColunaNumeroSequencial = (this.componDgRecebimentosSequencial.Index + 2);
                // Reads the first selected row only. For example, with Sequencial at Index 1 the
                // text comes from SubItems[3], and a cell reading 2 gives the number 2.
                string textoColunaNumeroSequencial = this.dgRecebimentos.SelectedItems[0].SubItems[indiceColunaNumeroSequencial].Text;
                // An empty cell becomes 0. Convert.ToInt32 throws FormatException for non-numeric
                // text.
                int numeroSequencial = (textoColunaNumeroSequencial != string.Empty) ? Convert.ToInt32(textoColunaNumeroSequencial) : 0;
                // A number of 0 or less does nothing: the group form is not opened and the grid is
                // not refilled.
                if (numeroSequencial > 0) {
                    // The group entry form is fetched only after the number is known to be
                    // positive.
                    Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm dgRecebimentosExpandEntryForm = componDgRecebimentos.GetExpandEntryForm().FormCompon;
                    // Required flags are lifted on the group form while its records are stepped
                    // through. The returned table is the only record of the previous flags, and it
                    // must reach RedefinirObrigatoriedadeCampos in the finally block.
                    System.Collections.Hashtable camposPrevisaoObrigatoriedade = PelsaZa.OfficeManager.ControleCl.Utilidades.RemoverObrigatoriedadeCampos(dgRecebimentosExpandEntryForm);
                    try {
                        // Each interruption starts its search from the first group.
                        dgRecebimentosExpandEntryForm.MoveFirstHandler(null, null);
                        // This loop is bounded by the group form's own object count, not by the
                        // grid's count used in the preview.
                        for (int iRow = 0; (iRow < dgRecebimentosExpandEntryForm.Objects.Count); iRow++) {
                            if (!PelsaZa.OfficeManager.ControleCl.Utilidades.ModoDelecao(dgRecebimentosExpandEntryForm)) {
                                // The grid column's Name, Sequencial, is also used as the field
                                // name in the group form, so renaming the column changes which
                                // field is compared.
                                int numeroSequencialCompon = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(dgRecebimentosExpandEntryForm, componDgRecebimentosSequencial.Name);
                                // Only the first group with this sequential number is edited. The
                                // break leaves any later group with the same number untouched.
                                if ((numeroSequencialCompon == numeroSequencial)) {
                                    // The string "Interromper" is passed as sender instead of a
                                    // control. Any handler that inspects sender receives that
                                    // string.
                                    dgRecebimentosExpandEntryForm.EditHandler("Interromper", null);
                                    // Leaves the loop with the cursor on the edited group, and the
                                    // finally block then restores the flags and closes the form.
                                    // If no group matches, the loop ends after the last group
                                    // without editing anything, and the grid is still refilled.
                                    break;
                                }
                            }
                            // Groups in deletion mode are never compared but still advance the
                            // cursor, which keeps it aligned with iRow.
                            dgRecebimentosExpandEntryForm.MoveNextHandler(null, null);
                        }
                    }
                    finally {
                        // Flags are restored before the form is closed because they belong to that
                        // form. Both steps run even when the search or the edit throws.
                        PelsaZa.OfficeManager.ControleCl.Utilidades.RedefinirObrigatoriedadeCampos(dgRecebimentosExpandEntryForm, camposPrevisaoObrigatoriedade);
                        dgRecebimentosExpandEntryForm.CloseHandler(null, null);
                        bool modificados = true;
                        // Refills the grid so it shows the group's state after the interruption.
                        // The fill receives modificados by reference and may change it.
                        componDgRecebimentos.FillHandler(false, ref modificados);
                    }
                }
            }
            else {
                // Shown only when no grid row is selected. The text asks the user to select a
                // receivable group before using the interrupt command.
                System.Windows.Forms.MessageBox.Show(this, "Selecione um grupo de recebimento antes de usar o comando de interromper.", this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Limpe os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing) {
            // Disposes only the designer container. componBrabevexFrm is released by the
            // parameterless Dispose().
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The base call runs whether or not disposing is true.
            base.Dispose(disposing);
        }

        #region Designer generated code
        
        /// <summary>
        /// Método necessário para suporte a Design - não modifique 
        /// o conteúdo desse método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmRenegociacaoPropostaVenda));
            this.components = new System.ComponentModel.Container();
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.lblContratoNumero = new System.Windows.Forms.Label();
            this.cpoContratoNumero = new System.Windows.Forms.TextBox();
            this.lblNumero = new System.Windows.Forms.Label();
            this.cpoNumero = new System.Windows.Forms.TextBox();
            this.lblValorVenda = new System.Windows.Forms.Label();
            this.cpoValorVenda = new System.Windows.Forms.TextBox();
            this.lblDataReferencia = new System.Windows.Forms.Label();
            this.cpoDataReferencia = new System.Windows.Forms.TextBox();
            this.lblModeloRecebimentoReferencia = new System.Windows.Forms.Label();
            this.cpoModeloRecebimentoReferencia = new System.Windows.Forms.TextBox();
            this.btnModeloRecebimentoReferencia = new System.Windows.Forms.Button();
            this.lblModeloRecebimentoReferenciaPF = new System.Windows.Forms.Label();
            this.lblSituacao = new System.Windows.Forms.Label();
            this.cpoSituacao = new System.Windows.Forms.TextBox();
            this.btnSituacao = new System.Windows.Forms.Button();
            this.lblSituacaoPF = new System.Windows.Forms.Label();
            this.lblClienteProposta = new System.Windows.Forms.Label();
            this.cpoClienteProposta = new System.Windows.Forms.TextBox();
            this.btnClienteProposta = new System.Windows.Forms.Button();
            this.lblClientePropostaPF = new System.Windows.Forms.Label();
            this.cpoGerarParcelasCoincidentes = new System.Windows.Forms.CheckBox();
            this.btnPrevisualizarParcelas = new System.Windows.Forms.Button();
            this.lblRecebimentos = new System.Windows.Forms.LinkLabel();
            this.dgRecebimentos = new System.Windows.Forms.ListView();
            this.cpoGrupoContrato = new System.Windows.Forms.GroupBox();
            this.lblContratoData = new System.Windows.Forms.Label();
            this.cpoContratoData = new System.Windows.Forms.TextBox();
            this.lblContratoDataDistrato = new System.Windows.Forms.Label();
            this.cpoContratoDataDistrato = new System.Windows.Forms.TextBox();
            this.lblContratoDataEncerramento = new System.Windows.Forms.Label();
            this.cpoContratoDataEncerramento = new System.Windows.Forms.TextBox();
            
            this.SuspendLayout();
            // 
            // cpoBrabevexRoot
            // 
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cpoBrabevexRoot.TabStop = false;
            // 
            // lblContratoNumero
            // 
            this.lblContratoNumero.Name = "lblContratoNumero";
            this.lblContratoNumero.Text = "Contrato";
            this.lblContratoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblContratoNumero.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblContratoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblContratoNumero.Location = new System.Drawing.Point(10, 10);
            this.lblContratoNumero.Size = new System.Drawing.Size(61, 17);
            this.lblContratoNumero.TabIndex = 2;
            this.lblContratoNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContratoNumero.TabStop = false;
            // 
            // cpoContratoNumero
            // 
            this.cpoContratoNumero.Name = "cpoContratoNumero";
            this.cpoContratoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoContratoNumero.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoContratoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoContratoNumero.Location = new System.Drawing.Point(10, 27);
            this.cpoContratoNumero.Size = new System.Drawing.Size(76, 21);
            this.cpoContratoNumero.TabIndex = 3;
            this.cpoContratoNumero.MaxLength = 9;
            this.cpoContratoNumero.Multiline = false;
            this.cpoContratoNumero.WordWrap = false;
            this.cpoContratoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.brabevexTip.SetToolTip(this.cpoContratoNumero, "Número de contrato da proposta de venda.");
            this.cpoContratoNumero.TabStop = true;
            // 
            // lblNumero
            // 
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Text = "Proposta";
            this.lblNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNumero.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblNumero.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblNumero.Location = new System.Drawing.Point(93, 10);
            this.lblNumero.Size = new System.Drawing.Size(61, 17);
            this.lblNumero.TabIndex = 4;
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNumero.TabStop = false;
            // 
            // cpoNumero
            // 
            this.cpoNumero.Name = "cpoNumero";
            this.cpoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoNumero.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoNumero.Location = new System.Drawing.Point(93, 27);
            this.cpoNumero.Size = new System.Drawing.Size(76, 21);
            this.cpoNumero.TabIndex = 5;
            this.cpoNumero.MaxLength = 9;
            this.cpoNumero.Multiline = false;
            this.cpoNumero.WordWrap = false;
            this.cpoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.brabevexTip.SetToolTip(this.cpoNumero, "Número da proposta.");
            this.cpoNumero.TabStop = true;
            // 
            // lblValorVenda
            // 
            this.lblValorVenda.Name = "lblValorVenda";
            this.lblValorVenda.Text = "Valor de Venda";
            this.lblValorVenda.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblValorVenda.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblValorVenda.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblValorVenda.Location = new System.Drawing.Point(176, 10);
            this.lblValorVenda.Size = new System.Drawing.Size(93, 17);
            this.lblValorVenda.TabIndex = 6;
            this.lblValorVenda.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblValorVenda.TabStop = false;
            // 
            // cpoValorVenda
            // 
            this.cpoValorVenda.Name = "cpoValorVenda";
            this.cpoValorVenda.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoValorVenda.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoValorVenda.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoValorVenda.Location = new System.Drawing.Point(176, 27);
            this.cpoValorVenda.Size = new System.Drawing.Size(103, 21);
            this.cpoValorVenda.TabIndex = 7;
            this.cpoValorVenda.MaxLength = 13;
            this.cpoValorVenda.Multiline = false;
            this.cpoValorVenda.WordWrap = false;
            this.cpoValorVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.brabevexTip.SetToolTip(this.cpoValorVenda, "Valor de venda das unidades da proposta.");
            this.cpoValorVenda.TabStop = true;
            // 
            // lblDataReferencia
            // 
            this.lblDataReferencia.Name = "lblDataReferencia";
            this.lblDataReferencia.Text = "Data Base";
            this.lblDataReferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDataReferencia.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblDataReferencia.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblDataReferencia.Location = new System.Drawing.Point(286, 10);
            this.lblDataReferencia.Size = new System.Drawing.Size(68, 17);
            this.lblDataReferencia.TabIndex = 8;
            this.lblDataReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDataReferencia.TabStop = false;
            // 
            // cpoDataReferencia
            // 
            this.cpoDataReferencia.Name = "cpoDataReferencia";
            this.cpoDataReferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoDataReferencia.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoDataReferencia.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoDataReferencia.Location = new System.Drawing.Point(286, 27);
            this.cpoDataReferencia.Size = new System.Drawing.Size(110, 21);
            this.cpoDataReferencia.TabIndex = 9;
            this.cpoDataReferencia.MaxLength = 10;
            this.cpoDataReferencia.Multiline = false;
            this.cpoDataReferencia.WordWrap = false;
            this.cpoDataReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoDataReferencia, "Data base para cálculo de reajustes, que será sugerida em novos grupos de recebimentos.");
            this.cpoDataReferencia.TabStop = true;
            // 
            // lblModeloRecebimentoReferencia
            // 
            this.lblModeloRecebimentoReferencia.Name = "lblModeloRecebimentoReferencia";
            this.lblModeloRecebimentoReferencia.Text = "Modelo de Recebimento de Referência";
            this.lblModeloRecebimentoReferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblModeloRecebimentoReferencia.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblModeloRecebimentoReferencia.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblModeloRecebimentoReferencia.Location = new System.Drawing.Point(403, 10);
            this.lblModeloRecebimentoReferencia.Size = new System.Drawing.Size(213, 17);
            this.lblModeloRecebimentoReferencia.TabIndex = 10;
            this.lblModeloRecebimentoReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblModeloRecebimentoReferencia.TabStop = false;
            // 
            // cpoModeloRecebimentoReferencia
            // 
            this.cpoModeloRecebimentoReferencia.Name = "cpoModeloRecebimentoReferencia";
            this.cpoModeloRecebimentoReferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoModeloRecebimentoReferencia.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoModeloRecebimentoReferencia.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoModeloRecebimentoReferencia.Location = new System.Drawing.Point(403, 27);
            this.cpoModeloRecebimentoReferencia.Size = new System.Drawing.Size(144, 21);
            this.cpoModeloRecebimentoReferencia.TabIndex = 11;
            this.cpoModeloRecebimentoReferencia.MaxLength = 19;
            this.cpoModeloRecebimentoReferencia.Multiline = false;
            this.cpoModeloRecebimentoReferencia.WordWrap = false;
            this.cpoModeloRecebimentoReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoModeloRecebimentoReferencia, "Modelo de recebimento que foi utilizado como base para se definir como será o rece" +
        "bimento relativo à venda originada por essa proposta.");
            this.cpoModeloRecebimentoReferencia.TabStop = true;
            // 
            // btnModeloRecebimentoReferencia
            // 
            this.btnModeloRecebimentoReferencia.Name = "btnModeloRecebimentoReferencia";
            this.btnModeloRecebimentoReferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnModeloRecebimentoReferencia.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnModeloRecebimentoReferencia.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnModeloRecebimentoReferencia.Location = new System.Drawing.Point(547, 27);
            this.btnModeloRecebimentoReferencia.Size = new System.Drawing.Size(21, 21);
            this.btnModeloRecebimentoReferencia.TabIndex = 12;
            this.btnModeloRecebimentoReferencia.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnModeloRecebimentoReferencia.ImageList = Thread.Presentation.ImageList;
            this.btnModeloRecebimentoReferencia.ImageIndex = 12;
            this.btnModeloRecebimentoReferencia.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnModeloRecebimentoReferencia.BackColor = System.Drawing.Color.Transparent;
            this.btnModeloRecebimentoReferencia.TabStop = false;
            this.btnModeloRecebimentoReferencia.Tag = "ModeloRecebimentoReferencia";
            // 
            // lblModeloRecebimentoReferenciaPF
            // 
            this.lblModeloRecebimentoReferenciaPF.Name = "lblModeloRecebimentoReferenciaPF";
            this.lblModeloRecebimentoReferenciaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblModeloRecebimentoReferenciaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblModeloRecebimentoReferenciaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblModeloRecebimentoReferenciaPF.Location = new System.Drawing.Point(568, 27);
            this.lblModeloRecebimentoReferenciaPF.Size = new System.Drawing.Size(215, 21);
            this.lblModeloRecebimentoReferenciaPF.TabIndex = 13;
            this.lblModeloRecebimentoReferenciaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblModeloRecebimentoReferenciaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblModeloRecebimentoReferenciaPF.TabStop = false;
            // 
            // lblSituacao
            // 
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Text = "Situação";
            this.lblSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSituacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblSituacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblSituacao.Location = new System.Drawing.Point(10, 53);
            this.lblSituacao.Size = new System.Drawing.Size(63, 17);
            this.lblSituacao.TabIndex = 14;
            this.lblSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSituacao.TabStop = false;
            // 
            // cpoSituacao
            // 
            this.cpoSituacao.Name = "cpoSituacao";
            this.cpoSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoSituacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoSituacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoSituacao.Location = new System.Drawing.Point(10, 70);
            this.cpoSituacao.Size = new System.Drawing.Size(34, 21);
            this.cpoSituacao.TabIndex = 15;
            this.cpoSituacao.MaxLength = 2;
            this.cpoSituacao.Multiline = false;
            this.cpoSituacao.WordWrap = false;
            this.cpoSituacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoSituacao, "Situação atual da proposta.");
            this.cpoSituacao.TabStop = true;
            // 
            // btnSituacao
            // 
            this.btnSituacao.Name = "btnSituacao";
            this.btnSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnSituacao.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnSituacao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnSituacao.Location = new System.Drawing.Point(44, 70);
            this.btnSituacao.Size = new System.Drawing.Size(21, 21);
            this.btnSituacao.TabIndex = 16;
            this.btnSituacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnSituacao.ImageList = Thread.Presentation.ImageList;
            this.btnSituacao.ImageIndex = 12;
            this.btnSituacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnSituacao.BackColor = System.Drawing.Color.Transparent;
            this.btnSituacao.TabStop = false;
            this.btnSituacao.Tag = "Situacao";
            // 
            // lblSituacaoPF
            // 
            this.lblSituacaoPF.Name = "lblSituacaoPF";
            this.lblSituacaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSituacaoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblSituacaoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblSituacaoPF.Location = new System.Drawing.Point(65, 70);
            this.lblSituacaoPF.Size = new System.Drawing.Size(213, 21);
            this.lblSituacaoPF.TabIndex = 17;
            this.lblSituacaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSituacaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSituacaoPF.TabStop = false;
            // 
            // lblClienteProposta
            // 
            this.lblClienteProposta.Name = "lblClienteProposta";
            this.lblClienteProposta.Text = "Cliente";
            this.lblClienteProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblClienteProposta.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblClienteProposta.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblClienteProposta.Location = new System.Drawing.Point(285, 53);
            this.lblClienteProposta.Size = new System.Drawing.Size(53, 17);
            this.lblClienteProposta.TabIndex = 18;
            this.lblClienteProposta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblClienteProposta.TabStop = false;
            // 
            // cpoClienteProposta
            // 
            this.cpoClienteProposta.Name = "cpoClienteProposta";
            this.cpoClienteProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoClienteProposta.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoClienteProposta.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoClienteProposta.Location = new System.Drawing.Point(285, 70);
            this.cpoClienteProposta.Size = new System.Drawing.Size(131, 21);
            this.cpoClienteProposta.TabIndex = 19;
            this.cpoClienteProposta.MaxLength = 17;
            this.cpoClienteProposta.Multiline = false;
            this.cpoClienteProposta.WordWrap = false;
            this.cpoClienteProposta.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoClienteProposta, "Cliente.");
            this.cpoClienteProposta.TabStop = true;
            // 
            // btnClienteProposta
            // 
            this.btnClienteProposta.Name = "btnClienteProposta";
            this.btnClienteProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnClienteProposta.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnClienteProposta.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnClienteProposta.Location = new System.Drawing.Point(416, 70);
            this.btnClienteProposta.Size = new System.Drawing.Size(21, 21);
            this.btnClienteProposta.TabIndex = 20;
            this.btnClienteProposta.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnClienteProposta.ImageList = Thread.Presentation.ImageList;
            this.btnClienteProposta.ImageIndex = 12;
            this.btnClienteProposta.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnClienteProposta.BackColor = System.Drawing.Color.Transparent;
            this.btnClienteProposta.TabStop = false;
            this.btnClienteProposta.Tag = "ClienteProposta";
            // 
            // lblClientePropostaPF
            // 
            this.lblClientePropostaPF.Name = "lblClientePropostaPF";
            this.lblClientePropostaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblClientePropostaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblClientePropostaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblClientePropostaPF.Location = new System.Drawing.Point(437, 70);
            this.lblClientePropostaPF.Size = new System.Drawing.Size(289, 21);
            this.lblClientePropostaPF.TabIndex = 21;
            this.lblClientePropostaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblClientePropostaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblClientePropostaPF.TabStop = false;
            // 
            // cpoGerarParcelasCoincidentes
            // 
            this.cpoGerarParcelasCoincidentes.Name = "cpoGerarParcelasCoincidentes";
            this.cpoGerarParcelasCoincidentes.Text = "Gerar Parcelas Coincidentes";
            this.cpoGerarParcelasCoincidentes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoGerarParcelasCoincidentes.Text = "Gerar Parcelas Coincidentes";
            this.cpoGerarParcelasCoincidentes.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.cpoGerarParcelasCoincidentes.Location = new System.Drawing.Point(10, 101);
            this.cpoGerarParcelasCoincidentes.Size = new System.Drawing.Size(190, 21);
            this.cpoGerarParcelasCoincidentes.TabIndex = 22;
            this.cpoGerarParcelasCoincidentes.Checked = false;
            this.cpoGerarParcelasCoincidentes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoGerarParcelasCoincidentes.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoGerarParcelasCoincidentes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.brabevexTip.SetToolTip(this.cpoGerarParcelasCoincidentes, "Determina se é permitido que duas parcelas vençam em um mesmo mês.");
            this.cpoGerarParcelasCoincidentes.TabStop = true;
            // 
            // btnPrevisualizarParcelas
            // 
            this.btnPrevisualizarParcelas.Name = "btnPrevisualizarParcelas";
            this.btnPrevisualizarParcelas.Text = "Previsualizar Parcelas";
            this.btnPrevisualizarParcelas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnPrevisualizarParcelas.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.btnPrevisualizarParcelas.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.btnPrevisualizarParcelas.Location = new System.Drawing.Point(482, 101);
            this.btnPrevisualizarParcelas.Size = new System.Drawing.Size(179, 30);
            this.btnPrevisualizarParcelas.TabIndex = 23;
            this.btnPrevisualizarParcelas.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.brabevexTip.SetToolTip(this.btnPrevisualizarParcelas, "Previsualizar Parcelas");
            this.btnPrevisualizarParcelas.TabStop = true;
            // 
            // lblRecebimentos
            // 
            this.lblRecebimentos.Name = "lblRecebimentos";
            this.lblRecebimentos.Text = "Recebimentos";
            this.lblRecebimentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblRecebimentos.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblRecebimentos.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblRecebimentos.Location = new System.Drawing.Point(10, 136);
            this.lblRecebimentos.Size = new System.Drawing.Size(96, 17);
            this.lblRecebimentos.TabIndex = 24;
            this.lblRecebimentos.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.lblRecebimentos.UseMnemonic = true;
            this.lblRecebimentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRecebimentos.TabStop = true;
            // 
            // dgRecebimentos
            // 
            this.dgRecebimentos.Name = "dgRecebimentos";
            this.dgRecebimentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dgRecebimentos.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
            this.dgRecebimentos.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.dgRecebimentos.Location = new System.Drawing.Point(10, 153);
            this.dgRecebimentos.Size = new System.Drawing.Size(773, 365);
            this.dgRecebimentos.TabIndex = 25;
            this.dgRecebimentos.TabStop = false;
            // 
            // cpoGrupoContrato
            // 
            this.cpoGrupoContrato.Name = "cpoGrupoContrato";
            this.cpoGrupoContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoGrupoContrato.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoGrupoContrato.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoGrupoContrato.Location = new System.Drawing.Point(10, 523);
            this.cpoGrupoContrato.Size = new System.Drawing.Size(773, 48);
            this.cpoGrupoContrato.TabIndex = 36;
            this.cpoGrupoContrato.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cpoGrupoContrato.TabStop = false;
            // 
            // lblContratoData
            // 
            this.lblContratoData.Name = "lblContratoData";
            this.lblContratoData.Text = "Data de Contrato";
            this.lblContratoData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblContratoData.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblContratoData.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblContratoData.Location = new System.Drawing.Point(0, 0);
            this.lblContratoData.Size = new System.Drawing.Size(103, 17);
            this.lblContratoData.TabIndex = 37;
            this.lblContratoData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContratoData.TabStop = false;
            // 
            // cpoContratoData
            // 
            this.cpoContratoData.Name = "cpoContratoData";
            this.cpoContratoData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoContratoData.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoContratoData.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoContratoData.Location = new System.Drawing.Point(0, 17);
            this.cpoContratoData.Size = new System.Drawing.Size(110, 21);
            this.cpoContratoData.TabIndex = 38;
            this.cpoContratoData.MaxLength = 10;
            this.cpoContratoData.Multiline = false;
            this.cpoContratoData.WordWrap = false;
            this.cpoContratoData.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoContratoData, "Data de contratação da proposta de venda.");
            this.cpoContratoData.TabStop = true;
            // 
            // lblContratoDataDistrato
            // 
            this.lblContratoDataDistrato.Name = "lblContratoDataDistrato";
            this.lblContratoDataDistrato.Text = "Data de Distrato";
            this.lblContratoDataDistrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblContratoDataDistrato.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblContratoDataDistrato.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblContratoDataDistrato.Location = new System.Drawing.Point(117, 0);
            this.lblContratoDataDistrato.Size = new System.Drawing.Size(101, 17);
            this.lblContratoDataDistrato.TabIndex = 39;
            this.lblContratoDataDistrato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContratoDataDistrato.TabStop = false;
            // 
            // cpoContratoDataDistrato
            // 
            this.cpoContratoDataDistrato.Name = "cpoContratoDataDistrato";
            this.cpoContratoDataDistrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoContratoDataDistrato.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoContratoDataDistrato.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoContratoDataDistrato.Location = new System.Drawing.Point(117, 17);
            this.cpoContratoDataDistrato.Size = new System.Drawing.Size(110, 21);
            this.cpoContratoDataDistrato.TabIndex = 40;
            this.cpoContratoDataDistrato.MaxLength = 10;
            this.cpoContratoDataDistrato.Multiline = false;
            this.cpoContratoDataDistrato.WordWrap = false;
            this.cpoContratoDataDistrato.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoContratoDataDistrato, "Data em que o contrato da proposta de venda foi desfeito.");
            this.cpoContratoDataDistrato.TabStop = true;
            // 
            // lblContratoDataEncerramento
            // 
            this.lblContratoDataEncerramento.Name = "lblContratoDataEncerramento";
            this.lblContratoDataEncerramento.Text = "Data de Encerramento";
            this.lblContratoDataEncerramento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblContratoDataEncerramento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblContratoDataEncerramento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblContratoDataEncerramento.Location = new System.Drawing.Point(234, 0);
            this.lblContratoDataEncerramento.Size = new System.Drawing.Size(130, 17);
            this.lblContratoDataEncerramento.TabIndex = 41;
            this.lblContratoDataEncerramento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContratoDataEncerramento.TabStop = false;
            // 
            // cpoContratoDataEncerramento
            // 
            this.cpoContratoDataEncerramento.Name = "cpoContratoDataEncerramento";
            this.cpoContratoDataEncerramento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoContratoDataEncerramento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoContratoDataEncerramento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoContratoDataEncerramento.Location = new System.Drawing.Point(234, 17);
            this.cpoContratoDataEncerramento.Size = new System.Drawing.Size(110, 21);
            this.cpoContratoDataEncerramento.TabIndex = 42;
            this.cpoContratoDataEncerramento.MaxLength = 10;
            this.cpoContratoDataEncerramento.Multiline = false;
            this.cpoContratoDataEncerramento.WordWrap = false;
            this.cpoContratoDataEncerramento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoContratoDataEncerramento, "Data de encerramento de contrato da proposta de venda.");
            this.cpoContratoDataEncerramento.TabStop = true;
            // 
            // cpoGrupoContrato
            // 
            this.cpoGrupoContrato.Controls.AddRange(
                new System.Windows.Forms.Control[]
                {
                    this.lblContratoData,
                    this.cpoContratoData,
                    this.lblContratoDataDistrato,
                    this.cpoContratoDataDistrato,
                    this.lblContratoDataEncerramento,
                    this.cpoContratoDataEncerramento
                });
            // 
            // cpoBrabevexRoot
            // 
            this.cpoBrabevexRoot.Controls.AddRange(
                new System.Windows.Forms.Control[]
                {
                    this.lblContratoNumero,
                    this.cpoContratoNumero,
                    this.lblNumero,
                    this.cpoNumero,
                    this.lblValorVenda,
                    this.cpoValorVenda,
                    this.lblDataReferencia,
                    this.cpoDataReferencia,
                    this.lblModeloRecebimentoReferencia,
                    this.cpoModeloRecebimentoReferencia,
                    this.btnModeloRecebimentoReferencia,
                    this.lblModeloRecebimentoReferenciaPF,
                    this.lblSituacao,
                    this.cpoSituacao,
                    this.btnSituacao,
                    this.lblSituacaoPF,
                    this.lblClienteProposta,
                    this.cpoClienteProposta,
                    this.btnClienteProposta,
                    this.lblClientePropostaPF,
                    this.cpoGerarParcelasCoincidentes,
                    this.btnPrevisualizarParcelas,
                    this.lblRecebimentos,
                    this.dgRecebimentos,
                    this.cpoGrupoContrato
                });
            // 
            // Form
            // 
            this.Controls.AddRange(
                new System.Windows.Forms.Control[] {this.cpoBrabevexRoot});
            this.Name = "FrmRenegociacaoPropostaVenda";
            this.Text = "Renegociação OBSOLETO";
            this.lblBrabevexFormLabel.Text = "Renegociação OBSOLETO";
            this.brabevexTip.SetToolTip(this, "Permite renegociar um contrato, ou seja, uma proposta contratada.");
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
        #endregion
        
        #region Interfaces implementadas manualmente
        
        /// <summary>
        /// The explicit interface members below only forward to the base form or to this form's own
        /// members. They expose the form to the framework through each interface without adding
        /// behaviour.
        /// </summary>
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSearchCtrl {
            // Read-only: IFrmBrabevexDataEntry exposes the search, advanced search, delete, save
            // and edit buttons of the base form through getters only.
            get {
                return base.BrabevexSearchCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexAdSearchCtrl {
            get {
                return base.BrabevexAdSearchCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexDeleteCtrl     {
            get {
                return base.BrabevexDeleteCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSaveCtrl {
            get {
                return base.BrabevexSaveCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexEditCtrl {
            get {
                return base.BrabevexEditCtrl;
            }
        }
        
        /// <summary>
        /// IFrmBrabevexData covers the new, undo and navigation buttons plus the navigation label
        /// and panel, all read from the base form.
        /// </summary>
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNewCtrl {
            get {
                return base.BrabevexNewCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexUndoCtrl {
            get {
                return base.BrabevexUndoCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexLastCtrl {
            get {
                return base.BrabevexLastCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexPreviousCtrl {
            get {
                return base.BrabevexPreviousCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNextCtrl {
            get {
                return base.BrabevexNextCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexFirstCtrl {
            get {
                return base.BrabevexFirstCtrl;
            }
        }
        
        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavLabelCtrl {
            get {
                return base.BrabevexNavLabelCtrl;
            }
        }
        
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavCtrl {
            get {
                return base.BrabevexNavCtrl;
            }
        }
        
        /// <summary>
        /// IFrmBrabevex's form name, form label, actions panel, description line and state button
        /// come straight from the base form.
        /// </summary>
        string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName {
            get {
                return base.BrabevexFormName;
            }
        }
        
        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl    {
            get {
                return base.BrabevexFormLabelCtrl;
            }
        }
        
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl {
            get {
                return base.BrabevexActionsCtrl;
            }
        }
        
        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl {
            get {
                return base.BrabevexDescLineCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl {
            get {
                return base.BrabevexStateCtrl;
            }
        }
        
        /// <summary>
        /// The accept and cancel buttons are the only IFrmBrabevex members with setters. A write
        /// through the interface replaces the base form's value.
        /// </summary>
        System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl {
            get {
                return base.BrabevexAcceptCtrl;
            }
            set {
                base.BrabevexAcceptCtrl = value;
            }
        }
        
        System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl {
            get {
                return base.BrabevexCancelCtrl;
            }
            set {
                base.BrabevexCancelCtrl = value;
            }
        }
        
        /// <summary>
        /// this.Hide() binds to the Control method, because an explicit interface member cannot be
        /// called through this, so the call does not recurse. Show, ShowDialog, Close and the
        /// layout calls below work the same way.
        /// </summary>
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide() {
            this.Hide();
        }
        
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show() {
            this.Show();
        }
        
        /// <summary>
        /// Returns Form.ShowDialog's result to the interface caller.
        /// </summary>
        System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog() {
            return this.ShowDialog();
        }
        
        /// <summary>
        /// Calls Form.Close directly, not btnBrabevexClose_Click.
        /// </summary>
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close() {
            this.Close();
        }
        
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout() {
            this.SuspendLayout();
        }
        
        /// <summary>
        /// performLayout is passed through unchanged.
        /// </summary>
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout) {
            this.ResumeLayout(performLayout);
        }
        
        /// <summary>
        /// StartPosition, FormBorderStyle, Location, MdiParent and DialogResult are read and
        /// written on the form itself.
        /// </summary>
        System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition {
            get {
                return this.StartPosition;
            }
            set {
                this.StartPosition = value;
            }
        }
        
        System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle {
            get {
                return this.FormBorderStyle;
            }
            set {
                this.FormBorderStyle = value;
            }
        }
        
        System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location {
            get {
                return this.Location;
            }
            set {
                this.Location = value;
            }
        }
        
        System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent {
            get {
                return this.MdiParent;
            }
            set {
                this.MdiParent = value;
            }
        }
        
        /// <summary>
        /// In Windows Forms, setting DialogResult on a form shown with ShowDialog closes it, so a
        /// write here can end a modal session.
        /// </summary>
        System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult {
            get {
                return this.DialogResult;
            }
            set {
                this.DialogResult = value;
            }
        }
        
        /// <summary>
        /// The three tool panels, the footer, the close, help and tooltip controls, and the footer
        /// message and sign all come from the base form.
        /// </summary>
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl {
            get {
                return base.BrabevexTools1Ctrl;
            }
        }
        
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl {
            get {
                return base.BrabevexTools2Ctrl;
            }
        }
        
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl {
            get {
                return base.BrabevexTools3Ctrl;
            }
        }
        
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl {
            get {
                return base.BrabevexFooterCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl {
            get {
                return base.BrabevexCloseCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl {
            get {
                return base.BrabevexHelpCtrl;
            }
        }
        
        System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl {
            get {
                return base.BrabevexTipCtrl;
            }
        }
        
        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl {
            get {
                return base.BrabevexFooterMsgCtrl;
            }
        }
        
        System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl {
            get {
                return base.BrabevexFooterSignCtrl;
            }
        }
        
        System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls {
            get {
                return base.FormControls;
            }
        }
        
        /// <summary>
        /// Writes to the same Size that the constructor set from thread.Presentation.FormWidth and
        /// FormHeight, so a caller can replace that size.
        /// </summary>
        System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size {
            get {
                return this.Size;
            }
            set {
                this.Size = value;
            }
        }
        #endregion
    }
}
