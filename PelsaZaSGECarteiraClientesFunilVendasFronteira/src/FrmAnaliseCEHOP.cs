/*
 * Sets up a Brabevex detail-entry form over FunilVendaEmpreendimento records. The constructor
 * builds the controls, sizes and skins the form, then calls ConfigureComponentHandler. That method
 * pairs each label and edit control with a framework component that holds its source column, data
 * provider, required flag and enabled state. All of these components share one container,
 * componBrabevexFrm, which at the end is bound to this form, given its key, description line and
 * search form, and registered through SetComplInfo before SetFormHandlers runs. GotFocus and
 * Validating events of the edit controls reach small methods here that forward to the matching
 * component, and a read-only detail grid of scheduling rows runs its expand, fill, column, row and
 * undo callbacks as pre, main and post steps, sending any exception to Falha.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Reflection;
using Brabevex.Client;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	/// <summary>Análise CEHOP de um funil de vendas (menu 672): envio e liberação do CEHOP, contrato do banco, portal CEF, análise de crédito,
	/// assinatura do formulário, FGTS e conferência da documentação. Code-behind of the part's InitializeComponent (in no part): its fields are
	/// configured as FrmAssinaturaBanco (083) and FrmAssinaturaFormulario (094) configure the same fields.</summary>
	public partial class FrmAnaliseCEHOP : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Version string passed to componBrabevexFrm.SetComplInfo together with the form number
		/// and the entity names; this constant is used nowhere else in the class.
		/// </summary>
		private const string FORM_VERSION = "1";
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		/// <summary>
		/// Each lbl/cpo pair is a caption and its edit box. ConfigureComponentHandler hands the
		/// label to a component's LabelControl and the box to its EKControl, so renaming either
		/// field means updating that method and the matching handler methods too.
		/// </summary>
		private System.Windows.Forms.Label lblDataRegistro;
		private System.Windows.Forms.TextBox cpoDataRegistro;
		private System.Windows.Forms.Label lblHoraRegistro;
		private System.Windows.Forms.TextBox cpoHoraRegistro;
		private System.Windows.Forms.Label lblNome;
		private System.Windows.Forms.TextBox cpoNome;
		private System.Windows.Forms.Label lblNumeroAPF;
		private System.Windows.Forms.TextBox cpoNumeroAPF;
		/// <summary>
		/// Groups the fields into tab pages. No tab page is handed to any component; only the
		/// controls placed on the pages are.
		/// </summary>
		private System.Windows.Forms.TabControl cpoTabsDados;
		private System.Windows.Forms.TabPage cpoTabCEHOp;
		private System.Windows.Forms.Label lblDataEnvioCEHOP;
		private System.Windows.Forms.TextBox cpoDataEnvioCEHOP;
		private System.Windows.Forms.Label lblDataLiberacaoCEHOP;
		private System.Windows.Forms.TextBox cpoDataLiberacaoCEHOP;
		private System.Windows.Forms.Label lblNumeroContratoBanco;
		private System.Windows.Forms.TextBox cpoNumeroContratoBanco;
		private System.Windows.Forms.Label lblDataEmissaoContratoBanco;
		private System.Windows.Forms.TextBox cpoDataEmissaoContratoBanco;
		/// <summary>
		/// Check box with no separate label field. Its component gets only an EKControl, and its
		/// Validating handler passes Checked, a bool, instead of Text.
		/// </summary>
		private System.Windows.Forms.CheckBox cpoEncaminharNovaAnalise;
		private System.Windows.Forms.Label lblNovoCorrespondenteAnalise;
		private System.Windows.Forms.TextBox cpoNovoCorrespondenteAnalise;
		/// <summary>
		/// This button and the label after it become SearchControl and PFControl of the
		/// NovoCorrespondenteAnalise component. The same button-plus-label pattern follows every
		/// user-object text box on this form.
		/// </summary>
		private System.Windows.Forms.Button btnNovoCorrespondenteAnalise;
		private System.Windows.Forms.Label lblNovoCorrespondenteAnalisePF;
		private System.Windows.Forms.TabPage cpoTabRelato;
		private System.Windows.Forms.Label lblSumarioRelato;
		private System.Windows.Forms.TextBox cpoSumarioRelato;
		private System.Windows.Forms.Label lblInsercaoRelato;
		private System.Windows.Forms.TextBox cpoInsercaoRelato;
		private System.Windows.Forms.TabPage cpoTabHistoricoReanalise;
		private System.Windows.Forms.Label lblHistoricoReanaliseCredito;
		private System.Windows.Forms.TextBox cpoHistoricoReanaliseCredito;
		private System.Windows.Forms.TabPage cpoTabProposta;
		private System.Windows.Forms.Label lblProposta;
		private System.Windows.Forms.TextBox cpoProposta;
		private System.Windows.Forms.Button btnProposta;
		private System.Windows.Forms.Label lblPropostaPF;
		private System.Windows.Forms.Label lblSituacao;
		private System.Windows.Forms.TextBox cpoSituacao;
		private System.Windows.Forms.Button btnSituacao;
		private System.Windows.Forms.Label lblSituacaoPF;
		private System.Windows.Forms.Label lblContratoNumero;
		private System.Windows.Forms.TextBox cpoContratoNumero;
		private System.Windows.Forms.Label lblContratoData;
		private System.Windows.Forms.TextBox cpoContratoData;
		private System.Windows.Forms.TabPage cpoTabAgendamentos;
		/// <summary>
		/// Link label used as the grid component's LabelControl; the ListView below serves as its
		/// GridControl.
		/// </summary>
		private System.Windows.Forms.LinkLabel lblAssinaturaFormulario;
		private System.Windows.Forms.ListView dgAssinaturaFormulario;
		private System.Windows.Forms.TabPage cpoTabPortalCEF;
		private System.Windows.Forms.Label lblDataRegistroPortalCEF;
		private System.Windows.Forms.TextBox cpoDataRegistroPortalCEF;
		private System.Windows.Forms.Label lblDataAnaliseDefinitiva;
		private System.Windows.Forms.TextBox cpoDataAnaliseDefinitiva;
		private System.Windows.Forms.Label lblResultadoAnaliseDefinitiva;
		/// <summary>
		/// Combo box driven by an application-object component whose ServerProvider is the
		/// ResultadoAnaliseCredito enumeration. cpoResultadoAnalise on the credit tab is wired to
		/// the same enumeration.
		/// </summary>
		private System.Windows.Forms.ComboBox cpoResultadoAnaliseDefinitiva;
		private System.Windows.Forms.Label lblResponsavelAnaliseDefinitiva;
		private System.Windows.Forms.TextBox cpoResponsavelAnaliseDefinitiva;
		private System.Windows.Forms.Button btnResponsavelAnaliseDefinitiva;
		private System.Windows.Forms.Label lblResponsavelAnaliseDefinitivaPF;
		private System.Windows.Forms.TabPage cpoTabAnaliseCredito;
		private System.Windows.Forms.Label lblDataAnalise;
		private System.Windows.Forms.TextBox cpoDataAnalise;
		private System.Windows.Forms.Label lblResponsavelAnalise;
		private System.Windows.Forms.TextBox cpoResponsavelAnalise;
		private System.Windows.Forms.Button btnResponsavelAnalise;
		private System.Windows.Forms.Label lblResponsavelAnalisePF;
		private System.Windows.Forms.Label lblValorAvaliacao;
		private System.Windows.Forms.TextBox cpoValorAvaliacao;
		private System.Windows.Forms.Label lblRendaComprovadaCEFCliente;
		private System.Windows.Forms.TextBox cpoRendaComprovadaCEFCliente;
		private System.Windows.Forms.Label lblRendaClienteApurada;
		private System.Windows.Forms.TextBox cpoRendaClienteApurada;
		private System.Windows.Forms.Label lblSaldoFGTS;
		private System.Windows.Forms.TextBox cpoSaldoFGTS;
		private System.Windows.Forms.Label lblValorSubsidio;
		private System.Windows.Forms.TextBox cpoValorSubsidio;
		private System.Windows.Forms.Label lblValorFinanciamento;
		private System.Windows.Forms.TextBox cpoValorFinanciamento;
		private System.Windows.Forms.Label lblValorParcela;
		private System.Windows.Forms.TextBox cpoValorParcela;
		private System.Windows.Forms.Label lblResultadoAnalise;
		private System.Windows.Forms.ComboBox cpoResultadoAnalise;
		/// <summary>
		/// Like the other check boxes on this form, it is bound only through EKControl and
		/// validated by its Checked value.
		/// </summary>
		private System.Windows.Forms.CheckBox cpoProcessoDiferenciado;
		private System.Windows.Forms.TabPage cpoTabAssinaturaFormulario;
		private System.Windows.Forms.Label lblDataAssinaturaFormulario;
		private System.Windows.Forms.TextBox cpoDataAssinaturaFormulario;
		private System.Windows.Forms.Label lblHoraAssinaturaFormulario;
		private System.Windows.Forms.TextBox cpoHoraAssinaturaFormulario;
		private System.Windows.Forms.TabPage cpoTabAnaliseFGTS;
		/// <summary>
		/// The two FGTS check boxes follow the check-box pattern: no label field, a required
		/// boolean component, and Checked passed to Validate.
		/// </summary>
		private System.Windows.Forms.CheckBox cpoUtilizaFGTS;
		private System.Windows.Forms.CheckBox cpoDocumentacaoDisponivelFGTS;
		private System.Windows.Forms.Label lblDataDebitoFGTS;
		private System.Windows.Forms.TextBox cpoDataDebitoFGTS;
		private System.Windows.Forms.Label lblDataRessarcimentosFGTS;
		private System.Windows.Forms.TextBox cpoDataRessarcimentosFGTS;
		private System.Windows.Forms.TabPage cpoTabConferenciaDocumentacao;
		private System.Windows.Forms.Label lblResponsavelConferencia;
		private System.Windows.Forms.TextBox cpoResponsavelConferencia;
		private System.Windows.Forms.Button btnResponsavelConferencia;
		private System.Windows.Forms.Label lblResponsavelConferenciaPF;
		private System.Windows.Forms.Label lblDataConferencia;
		private System.Windows.Forms.TextBox cpoDataConferencia;
		private System.Windows.Forms.Label lblDocumentacaoConferida;
		private System.Windows.Forms.TextBox cpoDocumentacaoConferida;
		/// <summary>
		/// Key component with no control attached. It is required and hidden, and it is registered
		/// as PKCompons[0] at the end of ConfigureComponentHandler.
		/// </summary>
		private BrabevexAutoNum componAutoId;
		/// <summary>
		/// Each compon field from here down is created in ConfigureComponentHandler and is null
		/// until then. Nothing may use them before the constructor has run that method.
		/// </summary>
		private BrabevexDate componDataRegistro;
		/// <summary>
		/// Hour kept in a numeric component with BrabevexTime as its client provider.
		/// HoraAssinaturaFormulario and the grid's HoraAgendamento column make the same choice.
		/// </summary>
		private BrabevexNum componHoraRegistro;
		private BrabevexText componNome;
		private BrabevexText componNumeroAPF;
		private BrabevexDate componDataEnvioCEHOP;
		private BrabevexDate componDataLiberacaoCEHOP;
		private BrabevexText componNumeroContratoBanco;
		private BrabevexDate componDataEmissaoContratoBanco;
		private BrabevexBoolean componEncaminharNovaAnalise;
		/// <summary>
		/// User-object components hold a key typed into a text box. A ServerProvider names the
		/// entity the key refers to, and Search and Expand providers name the forms opened from the
		/// field.
		/// </summary>
		private BrabevexUserObject componNovoCorrespondenteAnalise;
		private BrabevexText componSumarioRelato;
		private BrabevexText componInsercaoRelato;
		private BrabevexText componHistoricoReanaliseCredito;
		private BrabevexUserObject componProposta;
		private BrabevexUserObject componSituacao;
		/// <summary>
		/// Numeric component checked through the BrabevexNatural provider with argument v,9, the
		/// same provider that fills Proposta's second client slot.
		/// </summary>
		private BrabevexNum componContratoNumero;
		private BrabevexDate componContratoData;
		private BrabevexDate componDataRegistroPortalCEF;
		private BrabevexDate componDataAnaliseDefinitiva;
		/// <summary>
		/// Application-object components are backed by an enumeration instead of an entity form.
		/// Neither of the two here gets a Search or Expand provider.
		/// </summary>
		private BrabevexAppObject componResultadoAnaliseDefinitiva;
		private BrabevexUserObject componResponsavelAnaliseDefinitiva;
		private BrabevexDate componDataAnalise;
		private BrabevexUserObject componResponsavelAnalise;
		/// <summary>
		/// The seven money fields, from ValorAvaliacao to ValorParcela, all use the
		/// BrabevexCurrency provider and are all configured with Required true and Enabled false.
		/// </summary>
		private BrabevexNum componValorAvaliacao;
		private BrabevexNum componRendaComprovadaCEFCliente;
		private BrabevexNum componRendaClienteApurada;
		private BrabevexNum componSaldoFGTS;
		private BrabevexNum componValorSubsidio;
		private BrabevexNum componValorFinanciamento;
		private BrabevexNum componValorParcela;
		private BrabevexAppObject componResultadoAnalise;
		private BrabevexBoolean componProcessoDiferenciado;
		private BrabevexDate componDataAssinaturaFormulario;
		private BrabevexNum componHoraAssinaturaFormulario;
		/// <summary>
		/// Boolean components carry no label and no client provider. Their value reaches Validate
		/// as the check box's Checked state.
		/// </summary>
		private BrabevexBoolean componUtilizaFGTS;
		private BrabevexBoolean componDocumentacaoDisponivelFGTS;
		private BrabevexDate componDataDebitoFGTS;
		private BrabevexDate componDataRessarcimentosFGTS;
		private BrabevexUserObject componResponsavelConferencia;
		private BrabevexDate componDataConferencia;
		private BrabevexText componDocumentacaoConferida;
		/// <summary>
		/// Grid component listing scheduling rows. It is attached to componBrabevexFrm like the
		/// field components, and the eight columns that follow are attached to this grid rather
		/// than to the form.
		/// </summary>
		private BrabevexGrid componDgAssinaturaFormulario;
		/// <summary>
		/// Column components of the grid. They are created together after all single-field
		/// components, and each one gets the grid as its Container.
		/// </summary>
		private BrabevexBooleanColumn componDgAssinaturaFormularioAgendamentoConfirmado;
		private BrabevexAutoNumColumn componDgAssinaturaFormularioAutoId;
		private BrabevexUserObjectColumn componDgAssinaturaFormularioCorretor;
		private BrabevexDateColumn componDgAssinaturaFormularioDataAgendamento;
		private BrabevexUserObjectColumn componDgAssinaturaFormularioFunilVenda;
		private BrabevexNumColumn componDgAssinaturaFormularioHoraAgendamento;
		private BrabevexAppObjectColumn componDgAssinaturaFormularioTipoAgendamento;
		private BrabevexBooleanColumn componDgAssinaturaFormularioVisitaConfirmada;

		/// <summary>
		/// Construction order matters. Controls must exist before ConfigureComponentHandler hands
		/// them to components, and the form is sized and skinned before any component is wired.
		/// </summary>
		public FrmAnaliseCEHOP(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// Must run first. It creates the controls that ConfigureComponentHandler assigns as
			// LabelControl, EKControl, SearchControl, PFControl and GridControl.
			InitializeComponent();
			// Width and height come from the thread context's presentation settings. Because this
			// assignment runs after InitializeComponent, it overrides any size set there.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// The skin is applied through the base form's Thread property, after sizing and before
			// the components exist.
			Thread.Presentation.SetSkin(this);
			// Kept last. If it ran before InitializeComponent, the control fields would still be
			// null and every component would be bound to null controls.
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Works in one pass. For each field it creates the component, sets Name and SourceName,
		/// attaches it to componBrabevexFrm, and gives it controls and handler delegates, then
		/// Required, Enabled and provider descriptors. The grid columns and the grid follow, and
		/// form-level settings and SetFormHandlers close the method.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			componAutoId = new BrabevexAutoNum();
			// Name and SourceName are equal for every field component and every grid column here.
			// Only the grid itself differs: its SourceName is AgendamentosFunil.
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			// All field components and the grid share this container. Its Form is set only at the
			// end of the method, after every component has been attached.
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Required = true;
			// Hidden, and given no LabelControl or EKControl. The key value is therefore never
			// typed or shown in a control of this form.
			componAutoId.Visible = false;
			componDataRegistro = new BrabevexDate();
			componDataRegistro.Name = "DataRegistro";
			componDataRegistro.SourceName = "DataRegistro";
			componDataRegistro.Container = componBrabevexFrm;
			componDataRegistro.LabelControl = lblDataRegistro;
			// The same text box whose Text cpoDataRegistro_Validating passes to Validate. If this
			// EKControl is swapped for another control, that handler must read from the new
			// control too.
			componDataRegistro.EKControl = cpoDataRegistro;
			// The delegates are stored on the component rather than subscribed here. They point to
			// the cpoDataRegistro methods further down, which simply forward to this component.
			componDataRegistro.ValidatingHandler = new CancelEventHandler(cpoDataRegistro_Validating);
			componDataRegistro.GotFocusHandler = new EventHandler(cpoDataRegistro_GotFocus);
			componDataRegistro.Required = false;
			componDataRegistro.Enabled = false;
			// Slot 0 of ClientProviders names the primitive type the raw text is checked against,
			// here BrabevexDate. Date fields leave the format argument empty.
			componDataRegistro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componHoraRegistro = new BrabevexNum();
			componHoraRegistro.Name = "HoraRegistro";
			componHoraRegistro.SourceName = "HoraRegistro";
			componHoraRegistro.Container = componBrabevexFrm;
			componHoraRegistro.LabelControl = lblHoraRegistro;
			componHoraRegistro.EKControl = cpoHoraRegistro;
			componHoraRegistro.ValidatingHandler = new CancelEventHandler(cpoHoraRegistro_Validating);
			componHoraRegistro.GotFocusHandler = new EventHandler(cpoHoraRegistro_GotFocus);
			componHoraRegistro.Required = false;
			componHoraRegistro.Enabled = false;
			// Time of day is held in a BrabevexNum whose provider is BrabevexTime, not in a date
			// component.
			componHoraRegistro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
			componNome = new BrabevexText();
			componNome.Name = "Nome";
			componNome.SourceName = "Nome";
			componNome.Container = componBrabevexFrm;
			componNome.LabelControl = lblNome;
			componNome.EKControl = cpoNome;
			componNome.ValidatingHandler = new CancelEventHandler(cpoNome_Validating);
			componNome.GotFocusHandler = new EventHandler(cpoNome_GotFocus);
			componNome.Required = false;
			componNome.Enabled = false;
			// The fifth provider argument is a format string passed through exactly as written.
			// Text fields differ only there: V,100 here, v,15 for NumeroAPF.
			componNome.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,100", "");
			componNumeroAPF = new BrabevexText();
			componNumeroAPF.Name = "NumeroAPF";
			componNumeroAPF.SourceName = "NumeroAPF";
			componNumeroAPF.Container = componBrabevexFrm;
			componNumeroAPF.LabelControl = lblNumeroAPF;
			componNumeroAPF.EKControl = cpoNumeroAPF;
			componNumeroAPF.ValidatingHandler = new CancelEventHandler(cpoNumeroAPF_Validating);
			componNumeroAPF.GotFocusHandler = new EventHandler(cpoNumeroAPF_GotFocus);
			componNumeroAPF.Required = false;
			componNumeroAPF.Enabled = false;
			componNumeroAPF.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			componDataEnvioCEHOP = new BrabevexDate();
			componDataEnvioCEHOP.Name = "DataEnvioCEHOP";
			componDataEnvioCEHOP.SourceName = "DataEnvioCEHOP";
			componDataEnvioCEHOP.Container = componBrabevexFrm;
			componDataEnvioCEHOP.LabelControl = lblDataEnvioCEHOP;
			componDataEnvioCEHOP.EKControl = cpoDataEnvioCEHOP;
			componDataEnvioCEHOP.ValidatingHandler = new CancelEventHandler(cpoDataEnvioCEHOP_Validating);
			componDataEnvioCEHOP.GotFocusHandler = new EventHandler(cpoDataEnvioCEHOP_GotFocus);
			// Combines Required true with Enabled false. DataRegistroPortalCEF,
			// DataAnaliseDefinitiva, ResultadoAnaliseDefinitiva, ResponsavelAnaliseDefinitiva, the
			// seven money fields and the four boolean components other than the one below do the
			// same.
			componDataEnvioCEHOP.Required = true;
			componDataEnvioCEHOP.Enabled = false;
			componDataEnvioCEHOP.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componDataLiberacaoCEHOP = new BrabevexDate();
			componDataLiberacaoCEHOP.Name = "DataLiberacaoCEHOP";
			componDataLiberacaoCEHOP.SourceName = "DataLiberacaoCEHOP";
			componDataLiberacaoCEHOP.Container = componBrabevexFrm;
			componDataLiberacaoCEHOP.LabelControl = lblDataLiberacaoCEHOP;
			componDataLiberacaoCEHOP.EKControl = cpoDataLiberacaoCEHOP;
			componDataLiberacaoCEHOP.ValidatingHandler = new CancelEventHandler(cpoDataLiberacaoCEHOP_Validating);
			componDataLiberacaoCEHOP.GotFocusHandler = new EventHandler(cpoDataLiberacaoCEHOP_GotFocus);
			componDataLiberacaoCEHOP.Required = false;
			componDataLiberacaoCEHOP.Enabled = false;
			componDataLiberacaoCEHOP.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// NumeroContratoBanco, DataEmissaoContratoBanco, NovoCorrespondenteAnalise and
			// InsercaoRelato are the only field components with a control that get no Enabled
			// assignment. They keep their initial Enabled state, while every other field component
			// is set to false.
			componNumeroContratoBanco = new BrabevexText();
			componNumeroContratoBanco.Name = "NumeroContratoBanco";
			componNumeroContratoBanco.SourceName = "NumeroContratoBanco";
			componNumeroContratoBanco.Container = componBrabevexFrm;
			componNumeroContratoBanco.LabelControl = lblNumeroContratoBanco;
			componNumeroContratoBanco.EKControl = cpoNumeroContratoBanco;
			componNumeroContratoBanco.ValidatingHandler = new CancelEventHandler(cpoNumeroContratoBanco_Validating);
			componNumeroContratoBanco.GotFocusHandler = new EventHandler(cpoNumeroContratoBanco_GotFocus);
			componNumeroContratoBanco.Required = true;
			// Uses the BrabevexWord primitive with v,20, where Nome and NumeroAPF use
			// BrabevexString.
			componNumeroContratoBanco.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,20", "");
			componDataEmissaoContratoBanco = new BrabevexDate();
			componDataEmissaoContratoBanco.Name = "DataEmissaoContratoBanco";
			componDataEmissaoContratoBanco.SourceName = "DataEmissaoContratoBanco";
			componDataEmissaoContratoBanco.Container = componBrabevexFrm;
			componDataEmissaoContratoBanco.LabelControl = lblDataEmissaoContratoBanco;
			componDataEmissaoContratoBanco.EKControl = cpoDataEmissaoContratoBanco;
			componDataEmissaoContratoBanco.ValidatingHandler = new CancelEventHandler(cpoDataEmissaoContratoBanco_Validating);
			componDataEmissaoContratoBanco.GotFocusHandler = new EventHandler(cpoDataEmissaoContratoBanco_GotFocus);
			componDataEmissaoContratoBanco.Required = true;
			componDataEmissaoContratoBanco.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// Like every boolean component here, this one gets an EKControl but no LabelControl
			// and no ClientProviders entry. It is required and, unlike the other four booleans,
			// its check box is not disabled.
			componEncaminharNovaAnalise = new BrabevexBoolean();
			componEncaminharNovaAnalise.Name = "EncaminharNovaAnalise";
			componEncaminharNovaAnalise.SourceName = "EncaminharNovaAnalise";
			componEncaminharNovaAnalise.Container = componBrabevexFrm;
			componEncaminharNovaAnalise.EKControl = cpoEncaminharNovaAnalise;
			componEncaminharNovaAnalise.ValidatingHandler = new CancelEventHandler(cpoEncaminharNovaAnalise_Validating);
			componEncaminharNovaAnalise.GotFocusHandler = new EventHandler(cpoEncaminharNovaAnalise_GotFocus);
			componEncaminharNovaAnalise.Required = true;
			componEncaminharNovaAnalise.Enabled = false;
			// User-object wiring: the text box is EKControl, the button is SearchControl, the
			// extra label is PFControl, and the Responsavel entity is its ServerProvider. The
			// Required flag is false, so the field may stay empty.
			componNovoCorrespondenteAnalise = new BrabevexUserObject();
			componNovoCorrespondenteAnalise.Name = "NovoCorrespondenteAnalise";
			componNovoCorrespondenteAnalise.SourceName = "NovoCorrespondenteAnalise";
			componNovoCorrespondenteAnalise.Container = componBrabevexFrm;
			componNovoCorrespondenteAnalise.LabelControl = lblNovoCorrespondenteAnalise;
			componNovoCorrespondenteAnalise.EKControl = cpoNovoCorrespondenteAnalise;
			componNovoCorrespondenteAnalise.ValidatingHandler = new CancelEventHandler(cpoNovoCorrespondenteAnalise_Validating);
			componNovoCorrespondenteAnalise.GotFocusHandler = new EventHandler(cpoNovoCorrespondenteAnalise_GotFocus);
			componNovoCorrespondenteAnalise.SearchControl = btnNovoCorrespondenteAnalise;
			componNovoCorrespondenteAnalise.PFControl = lblNovoCorrespondenteAnalisePF;
			componNovoCorrespondenteAnalise.Required = false;
			// Built with the shorter BrabevexProviderInfo constructor, without the trailing empty
			// argument that most provider calls in this method pass.
			componNovoCorrespondenteAnalise.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15");
			componNovoCorrespondenteAnalise.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel");
			// SearchProvider and ExpandProvider differ only in the fourth argument, SelResponsavel
			// versus FrmResponsavel. The frm key and caption are shared, and the three other
			// Responsavel lookups reuse the same pair, each with its own caption.
			componNovoCorrespondenteAnalise.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Novo Correspondente");
			componNovoCorrespondenteAnalise.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Novo Correspondente");
			componSumarioRelato = new BrabevexText();
			componSumarioRelato.Name = "SumarioRelato";
			componSumarioRelato.SourceName = "SumarioRelato";
			componSumarioRelato.Container = componBrabevexFrm;
			componSumarioRelato.LabelControl = lblSumarioRelato;
			componSumarioRelato.EKControl = cpoSumarioRelato;
			componSumarioRelato.ValidatingHandler = new CancelEventHandler(cpoSumarioRelato_Validating);
			componSumarioRelato.GotFocusHandler = new EventHandler(cpoSumarioRelato_GotFocus);
			componSumarioRelato.Required = false;
			componSumarioRelato.Enabled = false;
			// Sumario and Insercao are both BrabevexText. Only InsercaoRelato is left without an
			// Enabled assignment, so of the two it alone keeps its initial Enabled state.
			componSumarioRelato.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			componInsercaoRelato = new BrabevexText();
			componInsercaoRelato.Name = "InsercaoRelato";
			componInsercaoRelato.SourceName = "InsercaoRelato";
			componInsercaoRelato.Container = componBrabevexFrm;
			componInsercaoRelato.LabelControl = lblInsercaoRelato;
			componInsercaoRelato.EKControl = cpoInsercaoRelato;
			componInsercaoRelato.ValidatingHandler = new CancelEventHandler(cpoInsercaoRelato_Validating);
			componInsercaoRelato.GotFocusHandler = new EventHandler(cpoInsercaoRelato_GotFocus);
			componInsercaoRelato.Required = false;
			componInsercaoRelato.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			componHistoricoReanaliseCredito = new BrabevexText();
			componHistoricoReanaliseCredito.Name = "HistoricoReanaliseCredito";
			componHistoricoReanaliseCredito.SourceName = "HistoricoReanaliseCredito";
			componHistoricoReanaliseCredito.Container = componBrabevexFrm;
			componHistoricoReanaliseCredito.LabelControl = lblHistoricoReanaliseCredito;
			componHistoricoReanaliseCredito.EKControl = cpoHistoricoReanaliseCredito;
			componHistoricoReanaliseCredito.ValidatingHandler = new CancelEventHandler(cpoHistoricoReanaliseCredito_Validating);
			componHistoricoReanaliseCredito.GotFocusHandler = new EventHandler(cpoHistoricoReanaliseCredito_GotFocus);
			componHistoricoReanaliseCredito.Required = false;
			componHistoricoReanaliseCredito.Enabled = false;
			// Four-argument provider constructor with no format argument, the same BrabevexText
			// type the two relato fields declare with empty trailing strings.
			componHistoricoReanaliseCredito.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText");
			// Proposta is also set as componBrabevexFrm.DescLineCompons[0] at the end of the
			// method, making it the description-line component of the form.
			componProposta = new BrabevexUserObject();
			componProposta.Name = "Proposta";
			componProposta.SourceName = "Proposta";
			componProposta.Container = componBrabevexFrm;
			componProposta.LabelControl = lblProposta;
			componProposta.EKControl = cpoProposta;
			componProposta.ValidatingHandler = new CancelEventHandler(cpoProposta_Validating);
			componProposta.GotFocusHandler = new EventHandler(cpoProposta_GotFocus);
			componProposta.SearchControl = btnProposta;
			componProposta.PFControl = lblPropostaPF;
			componProposta.Required = false;
			componProposta.Enabled = false;
			// Two client providers fill slots 0 and 1: a BrabevexWord with v,10 and a
			// BrabevexNatural with v,9. The grid's Corretor column likewise uses two slots.
			componProposta.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componProposta.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			// The key refers to the PropostaVendaUnidade entity. Search and expand both open the
			// PropostaVendaUnidade forms under the caption Contrato.
			componProposta.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PropostaVendaUnidade", "", "");
			componProposta.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPropostaVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelPropostaVendaUnidade", "", "frm:4429", "Contrato");
			componProposta.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPropostaVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmPropostaVendaUnidade", "", "frm:4429", "Contrato");
			componSituacao = new BrabevexUserObject();
			componSituacao.Name = "Situacao";
			componSituacao.SourceName = "Situacao";
			componSituacao.Container = componBrabevexFrm;
			componSituacao.LabelControl = lblSituacao;
			componSituacao.EKControl = cpoSituacao;
			componSituacao.ValidatingHandler = new CancelEventHandler(cpoSituacao_Validating);
			componSituacao.GotFocusHandler = new EventHandler(cpoSituacao_GotFocus);
			componSituacao.SearchControl = btnSituacao;
			componSituacao.PFControl = lblSituacaoPF;
			componSituacao.Required = false;
			componSituacao.Enabled = false;
			// Short string key with argument v,2, resolved against the SituacaoPropostaVenda
			// entity. The two ResultadoAnalise enumerations use the same v,2 string provider.
			componSituacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");
			componSituacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoPropostaVenda", "", "");
			componSituacao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoPropostaVenda", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelSituacaoPropostaVenda", "", "frm:4419", "Situação Contrato");
			componSituacao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoPropostaVenda", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmSituacaoPropostaVenda", "", "frm:4419", "Situação Contrato");
			componContratoNumero = new BrabevexNum();
			componContratoNumero.Name = "ContratoNumero";
			componContratoNumero.SourceName = "ContratoNumero";
			componContratoNumero.Container = componBrabevexFrm;
			componContratoNumero.LabelControl = lblContratoNumero;
			componContratoNumero.EKControl = cpoContratoNumero;
			componContratoNumero.ValidatingHandler = new CancelEventHandler(cpoContratoNumero_Validating);
			componContratoNumero.GotFocusHandler = new EventHandler(cpoContratoNumero_GotFocus);
			componContratoNumero.Required = false;
			componContratoNumero.Enabled = false;
			// Not required, unlike the bank contract number on the CEHOP tab. Both contract
			// fields, ContratoNumero and ContratoData, are not enabled here.
			componContratoNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componContratoData = new BrabevexDate();
			componContratoData.Name = "ContratoData";
			componContratoData.SourceName = "ContratoData";
			componContratoData.Container = componBrabevexFrm;
			componContratoData.LabelControl = lblContratoData;
			componContratoData.EKControl = cpoContratoData;
			componContratoData.ValidatingHandler = new CancelEventHandler(cpoContratoData_Validating);
			componContratoData.GotFocusHandler = new EventHandler(cpoContratoData_GotFocus);
			componContratoData.Required = false;
			componContratoData.Enabled = false;
			componContratoData.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// Portal tab fields start here. DataRegistroPortalCEF, DataAnaliseDefinitiva,
			// ResultadoAnaliseDefinitiva and ResponsavelAnaliseDefinitiva are all set Required
			// true.
			componDataRegistroPortalCEF = new BrabevexDate();
			componDataRegistroPortalCEF.Name = "DataRegistroPortalCEF";
			componDataRegistroPortalCEF.SourceName = "DataRegistroPortalCEF";
			componDataRegistroPortalCEF.Container = componBrabevexFrm;
			componDataRegistroPortalCEF.LabelControl = lblDataRegistroPortalCEF;
			componDataRegistroPortalCEF.EKControl = cpoDataRegistroPortalCEF;
			componDataRegistroPortalCEF.ValidatingHandler = new CancelEventHandler(cpoDataRegistroPortalCEF_Validating);
			componDataRegistroPortalCEF.GotFocusHandler = new EventHandler(cpoDataRegistroPortalCEF_GotFocus);
			componDataRegistroPortalCEF.Required = true;
			componDataRegistroPortalCEF.Enabled = false;
			componDataRegistroPortalCEF.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componDataAnaliseDefinitiva = new BrabevexDate();
			componDataAnaliseDefinitiva.Name = "DataAnaliseDefinitiva";
			componDataAnaliseDefinitiva.SourceName = "DataAnaliseDefinitiva";
			componDataAnaliseDefinitiva.Container = componBrabevexFrm;
			componDataAnaliseDefinitiva.LabelControl = lblDataAnaliseDefinitiva;
			componDataAnaliseDefinitiva.EKControl = cpoDataAnaliseDefinitiva;
			componDataAnaliseDefinitiva.ValidatingHandler = new CancelEventHandler(cpoDataAnaliseDefinitiva_Validating);
			componDataAnaliseDefinitiva.GotFocusHandler = new EventHandler(cpoDataAnaliseDefinitiva_GotFocus);
			componDataAnaliseDefinitiva.Required = true;
			componDataAnaliseDefinitiva.Enabled = false;
			componDataAnaliseDefinitiva.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// Application object on a combo box. The ServerProvider points at
			// ResultadoAnaliseCredito in the enumerations assembly, and slot 0 checks the code as
			// BrabevexString with v,2.
			componResultadoAnaliseDefinitiva = new BrabevexAppObject();
			componResultadoAnaliseDefinitiva.Name = "ResultadoAnaliseDefinitiva";
			componResultadoAnaliseDefinitiva.SourceName = "ResultadoAnaliseDefinitiva";
			componResultadoAnaliseDefinitiva.Container = componBrabevexFrm;
			componResultadoAnaliseDefinitiva.LabelControl = lblResultadoAnaliseDefinitiva;
			componResultadoAnaliseDefinitiva.EKControl = cpoResultadoAnaliseDefinitiva;
			componResultadoAnaliseDefinitiva.ValidatingHandler = new CancelEventHandler(cpoResultadoAnaliseDefinitiva_Validating);
			componResultadoAnaliseDefinitiva.GotFocusHandler = new EventHandler(cpoResultadoAnaliseDefinitiva_GotFocus);
			componResultadoAnaliseDefinitiva.Required = true;
			componResultadoAnaliseDefinitiva.Enabled = false;
			componResultadoAnaliseDefinitiva.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");
			componResultadoAnaliseDefinitiva.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "ResultadoAnaliseCredito", "", "");
			componResponsavelAnaliseDefinitiva = new BrabevexUserObject();
			componResponsavelAnaliseDefinitiva.Name = "ResponsavelAnaliseDefinitiva";
			componResponsavelAnaliseDefinitiva.SourceName = "ResponsavelAnaliseDefinitiva";
			componResponsavelAnaliseDefinitiva.Container = componBrabevexFrm;
			componResponsavelAnaliseDefinitiva.LabelControl = lblResponsavelAnaliseDefinitiva;
			componResponsavelAnaliseDefinitiva.EKControl = cpoResponsavelAnaliseDefinitiva;
			componResponsavelAnaliseDefinitiva.ValidatingHandler = new CancelEventHandler(cpoResponsavelAnaliseDefinitiva_Validating);
			componResponsavelAnaliseDefinitiva.GotFocusHandler = new EventHandler(cpoResponsavelAnaliseDefinitiva_GotFocus);
			componResponsavelAnaliseDefinitiva.SearchControl = btnResponsavelAnaliseDefinitiva;
			componResponsavelAnaliseDefinitiva.PFControl = lblResponsavelAnaliseDefinitivaPF;
			// Required true. The other Responsavel fields, ResponsavelAnalise and
			// ResponsavelConferencia, and NovoCorrespondenteAnalise are all set Required false.
			componResponsavelAnaliseDefinitiva.Required = true;
			componResponsavelAnaliseDefinitiva.Enabled = false;
			componResponsavelAnaliseDefinitiva.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			componResponsavelAnaliseDefinitiva.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			componResponsavelAnaliseDefinitiva.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Análise Definitiva");
			componResponsavelAnaliseDefinitiva.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Análise Definitiva");
			// Credit-analysis tab fields start here. The analysis date and the analyst are not
			// required, while every money field on this tab is.
			componDataAnalise = new BrabevexDate();
			componDataAnalise.Name = "DataAnalise";
			componDataAnalise.SourceName = "DataAnalise";
			componDataAnalise.Container = componBrabevexFrm;
			componDataAnalise.LabelControl = lblDataAnalise;
			componDataAnalise.EKControl = cpoDataAnalise;
			componDataAnalise.ValidatingHandler = new CancelEventHandler(cpoDataAnalise_Validating);
			componDataAnalise.GotFocusHandler = new EventHandler(cpoDataAnalise_GotFocus);
			componDataAnalise.Required = false;
			componDataAnalise.Enabled = false;
			componDataAnalise.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componResponsavelAnalise = new BrabevexUserObject();
			componResponsavelAnalise.Name = "ResponsavelAnalise";
			componResponsavelAnalise.SourceName = "ResponsavelAnalise";
			componResponsavelAnalise.Container = componBrabevexFrm;
			componResponsavelAnalise.LabelControl = lblResponsavelAnalise;
			componResponsavelAnalise.EKControl = cpoResponsavelAnalise;
			componResponsavelAnalise.ValidatingHandler = new CancelEventHandler(cpoResponsavelAnalise_Validating);
			componResponsavelAnalise.GotFocusHandler = new EventHandler(cpoResponsavelAnalise_GotFocus);
			componResponsavelAnalise.SearchControl = btnResponsavelAnalise;
			componResponsavelAnalise.PFControl = lblResponsavelAnalisePF;
			componResponsavelAnalise.Required = false;
			componResponsavelAnalise.Enabled = false;
			componResponsavelAnalise.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			componResponsavelAnalise.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			componResponsavelAnalise.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável pela Análise");
			componResponsavelAnalise.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável pela Análise");
			componValorAvaliacao = new BrabevexNum();
			componValorAvaliacao.Name = "ValorAvaliacao";
			componValorAvaliacao.SourceName = "ValorAvaliacao";
			componValorAvaliacao.Container = componBrabevexFrm;
			componValorAvaliacao.LabelControl = lblValorAvaliacao;
			componValorAvaliacao.EKControl = cpoValorAvaliacao;
			componValorAvaliacao.ValidatingHandler = new CancelEventHandler(cpoValorAvaliacao_Validating);
			componValorAvaliacao.GotFocusHandler = new EventHandler(cpoValorAvaliacao_GotFocus);
			componValorAvaliacao.Required = true;
			componValorAvaliacao.Enabled = false;
			// BrabevexCurrency with empty arguments. The same provider is repeated for each of the
			// seven money components, so a change to money validation must be made in all seven
			// places.
			componValorAvaliacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			componRendaComprovadaCEFCliente = new BrabevexNum();
			componRendaComprovadaCEFCliente.Name = "RendaComprovadaCEFCliente";
			componRendaComprovadaCEFCliente.SourceName = "RendaComprovadaCEFCliente";
			componRendaComprovadaCEFCliente.Container = componBrabevexFrm;
			componRendaComprovadaCEFCliente.LabelControl = lblRendaComprovadaCEFCliente;
			componRendaComprovadaCEFCliente.EKControl = cpoRendaComprovadaCEFCliente;
			componRendaComprovadaCEFCliente.ValidatingHandler = new CancelEventHandler(cpoRendaComprovadaCEFCliente_Validating);
			componRendaComprovadaCEFCliente.GotFocusHandler = new EventHandler(cpoRendaComprovadaCEFCliente_GotFocus);
			componRendaComprovadaCEFCliente.Required = true;
			componRendaComprovadaCEFCliente.Enabled = false;
			componRendaComprovadaCEFCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			componRendaClienteApurada = new BrabevexNum();
			componRendaClienteApurada.Name = "RendaClienteApurada";
			componRendaClienteApurada.SourceName = "RendaClienteApurada";
			componRendaClienteApurada.Container = componBrabevexFrm;
			componRendaClienteApurada.LabelControl = lblRendaClienteApurada;
			componRendaClienteApurada.EKControl = cpoRendaClienteApurada;
			componRendaClienteApurada.ValidatingHandler = new CancelEventHandler(cpoRendaClienteApurada_Validating);
			componRendaClienteApurada.GotFocusHandler = new EventHandler(cpoRendaClienteApurada_GotFocus);
			componRendaClienteApurada.Required = true;
			componRendaClienteApurada.Enabled = false;
			componRendaClienteApurada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			componSaldoFGTS = new BrabevexNum();
			componSaldoFGTS.Name = "SaldoFGTS";
			componSaldoFGTS.SourceName = "SaldoFGTS";
			componSaldoFGTS.Container = componBrabevexFrm;
			componSaldoFGTS.LabelControl = lblSaldoFGTS;
			componSaldoFGTS.EKControl = cpoSaldoFGTS;
			componSaldoFGTS.ValidatingHandler = new CancelEventHandler(cpoSaldoFGTS_Validating);
			componSaldoFGTS.GotFocusHandler = new EventHandler(cpoSaldoFGTS_GotFocus);
			componSaldoFGTS.Required = true;
			componSaldoFGTS.Enabled = false;
			componSaldoFGTS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			componValorSubsidio = new BrabevexNum();
			componValorSubsidio.Name = "ValorSubsidio";
			componValorSubsidio.SourceName = "ValorSubsidio";
			componValorSubsidio.Container = componBrabevexFrm;
			componValorSubsidio.LabelControl = lblValorSubsidio;
			componValorSubsidio.EKControl = cpoValorSubsidio;
			componValorSubsidio.ValidatingHandler = new CancelEventHandler(cpoValorSubsidio_Validating);
			componValorSubsidio.GotFocusHandler = new EventHandler(cpoValorSubsidio_GotFocus);
			componValorSubsidio.Required = true;
			componValorSubsidio.Enabled = false;
			componValorSubsidio.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			componValorFinanciamento = new BrabevexNum();
			componValorFinanciamento.Name = "ValorFinanciamento";
			componValorFinanciamento.SourceName = "ValorFinanciamento";
			componValorFinanciamento.Container = componBrabevexFrm;
			componValorFinanciamento.LabelControl = lblValorFinanciamento;
			componValorFinanciamento.EKControl = cpoValorFinanciamento;
			componValorFinanciamento.ValidatingHandler = new CancelEventHandler(cpoValorFinanciamento_Validating);
			componValorFinanciamento.GotFocusHandler = new EventHandler(cpoValorFinanciamento_GotFocus);
			componValorFinanciamento.Required = true;
			componValorFinanciamento.Enabled = false;
			componValorFinanciamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			componValorParcela = new BrabevexNum();
			componValorParcela.Name = "ValorParcela";
			componValorParcela.SourceName = "ValorParcela";
			componValorParcela.Container = componBrabevexFrm;
			componValorParcela.LabelControl = lblValorParcela;
			componValorParcela.EKControl = cpoValorParcela;
			componValorParcela.ValidatingHandler = new CancelEventHandler(cpoValorParcela_Validating);
			componValorParcela.GotFocusHandler = new EventHandler(cpoValorParcela_GotFocus);
			componValorParcela.Required = true;
			componValorParcela.Enabled = false;
			componValorParcela.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			// Same enumeration and v,2 provider as ResultadoAnaliseDefinitiva, but with Required
			// false instead of true.
			componResultadoAnalise = new BrabevexAppObject();
			componResultadoAnalise.Name = "ResultadoAnalise";
			componResultadoAnalise.SourceName = "ResultadoAnalise";
			componResultadoAnalise.Container = componBrabevexFrm;
			componResultadoAnalise.LabelControl = lblResultadoAnalise;
			componResultadoAnalise.EKControl = cpoResultadoAnalise;
			componResultadoAnalise.ValidatingHandler = new CancelEventHandler(cpoResultadoAnalise_Validating);
			componResultadoAnalise.GotFocusHandler = new EventHandler(cpoResultadoAnalise_GotFocus);
			componResultadoAnalise.Required = false;
			componResultadoAnalise.Enabled = false;
			componResultadoAnalise.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");
			componResultadoAnalise.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "ResultadoAnaliseCredito", "", "");
			// Required boolean with no label. Its Validating handler passes
			// cpoProcessoDiferenciado.Checked.
			componProcessoDiferenciado = new BrabevexBoolean();
			componProcessoDiferenciado.Name = "ProcessoDiferenciado";
			componProcessoDiferenciado.SourceName = "ProcessoDiferenciado";
			componProcessoDiferenciado.Container = componBrabevexFrm;
			componProcessoDiferenciado.EKControl = cpoProcessoDiferenciado;
			componProcessoDiferenciado.ValidatingHandler = new CancelEventHandler(cpoProcessoDiferenciado_Validating);
			componProcessoDiferenciado.GotFocusHandler = new EventHandler(cpoProcessoDiferenciado_GotFocus);
			componProcessoDiferenciado.Required = true;
			componProcessoDiferenciado.Enabled = false;
			// Signature date and hour form a pair: a BrabevexDate and a BrabevexNum with the
			// BrabevexTime provider, both optional and not enabled.
			componDataAssinaturaFormulario = new BrabevexDate();
			componDataAssinaturaFormulario.Name = "DataAssinaturaFormulario";
			componDataAssinaturaFormulario.SourceName = "DataAssinaturaFormulario";
			componDataAssinaturaFormulario.Container = componBrabevexFrm;
			componDataAssinaturaFormulario.LabelControl = lblDataAssinaturaFormulario;
			componDataAssinaturaFormulario.EKControl = cpoDataAssinaturaFormulario;
			componDataAssinaturaFormulario.ValidatingHandler = new CancelEventHandler(cpoDataAssinaturaFormulario_Validating);
			componDataAssinaturaFormulario.GotFocusHandler = new EventHandler(cpoDataAssinaturaFormulario_GotFocus);
			componDataAssinaturaFormulario.Required = false;
			componDataAssinaturaFormulario.Enabled = false;
			componDataAssinaturaFormulario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componHoraAssinaturaFormulario = new BrabevexNum();
			componHoraAssinaturaFormulario.Name = "HoraAssinaturaFormulario";
			componHoraAssinaturaFormulario.SourceName = "HoraAssinaturaFormulario";
			componHoraAssinaturaFormulario.Container = componBrabevexFrm;
			componHoraAssinaturaFormulario.LabelControl = lblHoraAssinaturaFormulario;
			componHoraAssinaturaFormulario.EKControl = cpoHoraAssinaturaFormulario;
			componHoraAssinaturaFormulario.ValidatingHandler = new CancelEventHandler(cpoHoraAssinaturaFormulario_Validating);
			componHoraAssinaturaFormulario.GotFocusHandler = new EventHandler(cpoHoraAssinaturaFormulario_GotFocus);
			componHoraAssinaturaFormulario.Required = false;
			componHoraAssinaturaFormulario.Enabled = false;
			componHoraAssinaturaFormulario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
			// Both FGTS booleans are required. The two FGTS dates after them are optional.
			componUtilizaFGTS = new BrabevexBoolean();
			componUtilizaFGTS.Name = "UtilizaFGTS";
			componUtilizaFGTS.SourceName = "UtilizaFGTS";
			componUtilizaFGTS.Container = componBrabevexFrm;
			componUtilizaFGTS.EKControl = cpoUtilizaFGTS;
			componUtilizaFGTS.ValidatingHandler = new CancelEventHandler(cpoUtilizaFGTS_Validating);
			componUtilizaFGTS.GotFocusHandler = new EventHandler(cpoUtilizaFGTS_GotFocus);
			componUtilizaFGTS.Required = true;
			componUtilizaFGTS.Enabled = false;
			componDocumentacaoDisponivelFGTS = new BrabevexBoolean();
			componDocumentacaoDisponivelFGTS.Name = "DocumentacaoDisponivelFGTS";
			componDocumentacaoDisponivelFGTS.SourceName = "DocumentacaoDisponivelFGTS";
			componDocumentacaoDisponivelFGTS.Container = componBrabevexFrm;
			componDocumentacaoDisponivelFGTS.EKControl = cpoDocumentacaoDisponivelFGTS;
			componDocumentacaoDisponivelFGTS.ValidatingHandler = new CancelEventHandler(cpoDocumentacaoDisponivelFGTS_Validating);
			componDocumentacaoDisponivelFGTS.GotFocusHandler = new EventHandler(cpoDocumentacaoDisponivelFGTS_GotFocus);
			componDocumentacaoDisponivelFGTS.Required = true;
			componDocumentacaoDisponivelFGTS.Enabled = false;
			componDataDebitoFGTS = new BrabevexDate();
			componDataDebitoFGTS.Name = "DataDebitoFGTS";
			componDataDebitoFGTS.SourceName = "DataDebitoFGTS";
			componDataDebitoFGTS.Container = componBrabevexFrm;
			componDataDebitoFGTS.LabelControl = lblDataDebitoFGTS;
			componDataDebitoFGTS.EKControl = cpoDataDebitoFGTS;
			componDataDebitoFGTS.ValidatingHandler = new CancelEventHandler(cpoDataDebitoFGTS_Validating);
			componDataDebitoFGTS.GotFocusHandler = new EventHandler(cpoDataDebitoFGTS_GotFocus);
			componDataDebitoFGTS.Required = false;
			componDataDebitoFGTS.Enabled = false;
			componDataDebitoFGTS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componDataRessarcimentosFGTS = new BrabevexDate();
			componDataRessarcimentosFGTS.Name = "DataRessarcimentosFGTS";
			componDataRessarcimentosFGTS.SourceName = "DataRessarcimentosFGTS";
			componDataRessarcimentosFGTS.Container = componBrabevexFrm;
			componDataRessarcimentosFGTS.LabelControl = lblDataRessarcimentosFGTS;
			componDataRessarcimentosFGTS.EKControl = cpoDataRessarcimentosFGTS;
			componDataRessarcimentosFGTS.ValidatingHandler = new CancelEventHandler(cpoDataRessarcimentosFGTS_Validating);
			componDataRessarcimentosFGTS.GotFocusHandler = new EventHandler(cpoDataRessarcimentosFGTS_GotFocus);
			componDataRessarcimentosFGTS.Required = false;
			componDataRessarcimentosFGTS.Enabled = false;
			componDataRessarcimentosFGTS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// Last user-object field. It has the same Responsavel entity and SelResponsavel and
			// FrmResponsavel providers as the other responsible-person fields, under the caption
			// Responsável Conferência.
			componResponsavelConferencia = new BrabevexUserObject();
			componResponsavelConferencia.Name = "ResponsavelConferencia";
			componResponsavelConferencia.SourceName = "ResponsavelConferencia";
			componResponsavelConferencia.Container = componBrabevexFrm;
			componResponsavelConferencia.LabelControl = lblResponsavelConferencia;
			componResponsavelConferencia.EKControl = cpoResponsavelConferencia;
			componResponsavelConferencia.ValidatingHandler = new CancelEventHandler(cpoResponsavelConferencia_Validating);
			componResponsavelConferencia.GotFocusHandler = new EventHandler(cpoResponsavelConferencia_GotFocus);
			componResponsavelConferencia.SearchControl = btnResponsavelConferencia;
			componResponsavelConferencia.PFControl = lblResponsavelConferenciaPF;
			componResponsavelConferencia.Required = false;
			componResponsavelConferencia.Enabled = false;
			componResponsavelConferencia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			componResponsavelConferencia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			componResponsavelConferencia.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Conferência");
			componResponsavelConferencia.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Conferência");
			componDataConferencia = new BrabevexDate();
			componDataConferencia.Name = "DataConferencia";
			componDataConferencia.SourceName = "DataConferencia";
			componDataConferencia.Container = componBrabevexFrm;
			componDataConferencia.LabelControl = lblDataConferencia;
			componDataConferencia.EKControl = cpoDataConferencia;
			componDataConferencia.ValidatingHandler = new CancelEventHandler(cpoDataConferencia_Validating);
			componDataConferencia.GotFocusHandler = new EventHandler(cpoDataConferencia_GotFocus);
			componDataConferencia.Required = false;
			componDataConferencia.Enabled = false;
			componDataConferencia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// Free text typed as BrabevexText, like the two relato fields and the credit
			// re-analysis history.
			componDocumentacaoConferida = new BrabevexText();
			componDocumentacaoConferida.Name = "DocumentacaoConferida";
			componDocumentacaoConferida.SourceName = "DocumentacaoConferida";
			componDocumentacaoConferida.Container = componBrabevexFrm;
			componDocumentacaoConferida.LabelControl = lblDocumentacaoConferida;
			componDocumentacaoConferida.EKControl = cpoDocumentacaoConferida;
			componDocumentacaoConferida.ValidatingHandler = new CancelEventHandler(cpoDocumentacaoConferida_Validating);
			componDocumentacaoConferida.GotFocusHandler = new EventHandler(cpoDocumentacaoConferida_GotFocus);
			componDocumentacaoConferida.Required = false;
			componDocumentacaoConferida.Enabled = false;
			componDocumentacaoConferida.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			// All eight column objects are created before any of them is configured. The grid gets
			// its own settings only after every column has been pointed at it through Container.
			componDgAssinaturaFormulario = new BrabevexGrid();
			componDgAssinaturaFormularioAgendamentoConfirmado = new BrabevexBooleanColumn();
			componDgAssinaturaFormularioAutoId = new BrabevexAutoNumColumn();
			componDgAssinaturaFormularioCorretor = new BrabevexUserObjectColumn();
			componDgAssinaturaFormularioDataAgendamento = new BrabevexDateColumn();
			componDgAssinaturaFormularioFunilVenda = new BrabevexUserObjectColumn();
			componDgAssinaturaFormularioHoraAgendamento = new BrabevexNumColumn();
			componDgAssinaturaFormularioTipoAgendamento = new BrabevexAppObjectColumn();
			componDgAssinaturaFormularioVisitaConfirmada = new BrabevexBooleanColumn();
			componDgAssinaturaFormularioAutoId.Name = "AutoId";
			componDgAssinaturaFormularioAutoId.SourceName = "AutoId";
			componDgAssinaturaFormularioAutoId.Container = componDgAssinaturaFormulario;
			componDgAssinaturaFormularioAutoId.Label = "AutoId";
			// DataAlign, DataLength, PfLength and PfType are layout values taken as given. This
			// AutoId column has PfLength 0 and is hidden just below.
			componDgAssinaturaFormularioAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgAssinaturaFormularioAutoId.DataLength = 9;
			componDgAssinaturaFormularioAutoId.PfLength = 0;
			componDgAssinaturaFormularioAutoId.PfType = 0;
			componDgAssinaturaFormularioAutoId.Required = true;
			componDgAssinaturaFormularioAutoId.Visible = false;
			componDgAssinaturaFormularioDataAgendamento.Name = "DataAgendamento";
			componDgAssinaturaFormularioDataAgendamento.SourceName = "DataAgendamento";
			componDgAssinaturaFormularioDataAgendamento.Container = componDgAssinaturaFormulario;
			// Columns take a plain Label string where field components take a LabelControl.
			componDgAssinaturaFormularioDataAgendamento.Label = "Data do Agendamento";
			componDgAssinaturaFormularioDataAgendamento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgAssinaturaFormularioDataAgendamento.DataLength = 10;
			componDgAssinaturaFormularioDataAgendamento.PfLength = 19;
			componDgAssinaturaFormularioDataAgendamento.PfType = 0;
			componDgAssinaturaFormularioDataAgendamento.Required = true;
			// Column providers mirror the field components: BrabevexDate for the date column and
			// BrabevexTime for the hour column held in a BrabevexNumColumn.
			componDgAssinaturaFormularioDataAgendamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componDgAssinaturaFormularioHoraAgendamento.Name = "HoraAgendamento";
			componDgAssinaturaFormularioHoraAgendamento.SourceName = "HoraAgendamento";
			componDgAssinaturaFormularioHoraAgendamento.Container = componDgAssinaturaFormulario;
			componDgAssinaturaFormularioHoraAgendamento.Label = "Hora de Agendamento";
			componDgAssinaturaFormularioHoraAgendamento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgAssinaturaFormularioHoraAgendamento.DataLength = 8;
			componDgAssinaturaFormularioHoraAgendamento.PfLength = 19;
			componDgAssinaturaFormularioHoraAgendamento.PfType = 0;
			componDgAssinaturaFormularioHoraAgendamento.Required = true;
			componDgAssinaturaFormularioHoraAgendamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
			componDgAssinaturaFormularioAgendamentoConfirmado.Name = "AgendamentoConfirmado";
			componDgAssinaturaFormularioAgendamentoConfirmado.SourceName = "AgendamentoConfirmado";
			componDgAssinaturaFormularioAgendamentoConfirmado.Container = componDgAssinaturaFormulario;
			componDgAssinaturaFormularioAgendamentoConfirmado.Label = "Agendamento Confirmado";
			// The two boolean columns align RIGHT with DataLength 1 and get no client provider,
			// matching the boolean field components.
			componDgAssinaturaFormularioAgendamentoConfirmado.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgAssinaturaFormularioAgendamentoConfirmado.DataLength = 1;
			componDgAssinaturaFormularioAgendamentoConfirmado.PfLength = 22;
			componDgAssinaturaFormularioAgendamentoConfirmado.PfType = 0;
			componDgAssinaturaFormularioAgendamentoConfirmado.Required = true;
			componDgAssinaturaFormularioVisitaConfirmada.Name = "VisitaConfirmada";
			componDgAssinaturaFormularioVisitaConfirmada.SourceName = "VisitaConfirmada";
			componDgAssinaturaFormularioVisitaConfirmada.Container = componDgAssinaturaFormulario;
			componDgAssinaturaFormularioVisitaConfirmada.Label = "Visita Confirmada";
			componDgAssinaturaFormularioVisitaConfirmada.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgAssinaturaFormularioVisitaConfirmada.DataLength = 1;
			componDgAssinaturaFormularioVisitaConfirmada.PfLength = 17;
			componDgAssinaturaFormularioVisitaConfirmada.PfType = 0;
			componDgAssinaturaFormularioVisitaConfirmada.Required = true;
			componDgAssinaturaFormularioCorretor.Name = "Corretor";
			componDgAssinaturaFormularioCorretor.SourceName = "Corretor";
			componDgAssinaturaFormularioCorretor.Container = componDgAssinaturaFormulario;
			componDgAssinaturaFormularioCorretor.Label = "Corretor";
			componDgAssinaturaFormularioCorretor.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgAssinaturaFormularioCorretor.DataLength = 9;
			componDgAssinaturaFormularioCorretor.PfLength = 50;
			// The only column with PfType 1 and PfLength 50. It is also the only column set
			// Required false, and it refers to the AgenteComercial entity through two Word
			// providers, v,10 and v,15.
			componDgAssinaturaFormularioCorretor.PfType = 1;
			componDgAssinaturaFormularioCorretor.Required = false;
			componDgAssinaturaFormularioCorretor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgAssinaturaFormularioCorretor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			componDgAssinaturaFormularioCorretor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");
			componDgAssinaturaFormularioFunilVenda.Name = "FunilVenda";
			componDgAssinaturaFormularioFunilVenda.SourceName = "FunilVenda";
			componDgAssinaturaFormularioFunilVenda.Container = componDgAssinaturaFormulario;
			componDgAssinaturaFormularioFunilVenda.Label = "Funil Venda";
			componDgAssinaturaFormularioFunilVenda.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgAssinaturaFormularioFunilVenda.DataLength = 9;
			componDgAssinaturaFormularioFunilVenda.PfLength = 19;
			componDgAssinaturaFormularioFunilVenda.PfType = 0;
			componDgAssinaturaFormularioFunilVenda.Required = true;
			// Hidden like AutoId. FunilVenda is also the field named by the first two expand
			// filter definitions below.
			componDgAssinaturaFormularioFunilVenda.Visible = false;
			// Refers to FunilVendaEmpreendimento, the same entity type registered for this form in
			// SetComplInfo.
			componDgAssinaturaFormularioFunilVenda.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "FunilVendaEmpreendimento", "", "");
			componDgAssinaturaFormularioTipoAgendamento.Name = "TipoAgendamento";
			componDgAssinaturaFormularioTipoAgendamento.SourceName = "TipoAgendamento";
			componDgAssinaturaFormularioTipoAgendamento.Container = componDgAssinaturaFormulario;
			componDgAssinaturaFormularioTipoAgendamento.Label = "Tipo Agendamento";
			componDgAssinaturaFormularioTipoAgendamento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgAssinaturaFormularioTipoAgendamento.DataLength = 2;
			componDgAssinaturaFormularioTipoAgendamento.PfLength = 23;
			componDgAssinaturaFormularioTipoAgendamento.PfType = 0;
			componDgAssinaturaFormularioTipoAgendamento.Required = true;
			// Hidden. TipoAgendamento is backed by the TipoAgendamentoVendaAtendimento enumeration
			// and is the field compared in filter definition 2.
			componDgAssinaturaFormularioTipoAgendamento.Visible = false;
			componDgAssinaturaFormularioTipoAgendamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoAgendamentoVendaAtendimento", "", "");
			componDgAssinaturaFormulario.Name = "AssinaturaFormulario";
			componDgAssinaturaFormulario.ObjectName = "AssinaturaFormulario";
			// Rows are read from the AgendamentosFunil source, while Name and ObjectName use
			// AssinaturaFormulario.
			componDgAssinaturaFormulario.SourceName = "AgendamentosFunil";
			componDgAssinaturaFormulario.Container = componBrabevexFrm;
			componDgAssinaturaFormulario.LabelControl = lblAssinaturaFormulario;
			componDgAssinaturaFormulario.GridControl = dgAssinaturaFormulario;
			// Declared as a DETAIL grid. It hangs off the same componBrabevexFrm container as the
			// fields.
			componDgAssinaturaFormulario.GridType = BrabevexGrid.GRID_TYPE.DETAIL;
			// Expanding a row opens FrmAgendamentoVendaAtendimento under the caption Assinaturas
			// Formulários.
			componDgAssinaturaFormulario.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgendamentoVendaAtendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAgendamentoVendaAtendimento", "", "frm:5147", "Assinaturas Formulários");
			// Slots 0 and 1 hold the same FunilVenda equality definition, a reference value with
			// no preset value here. Slot 2 is joined with AND and compares TipoAgendamento as a
			// CHAR against SF.
			componDgAssinaturaFormulario.ExpandFiltersDef[0] = new BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.REFERENCE, null);
			componDgAssinaturaFormulario.ExpandFiltersDef[1] = new BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.REFERENCE, null);
			componDgAssinaturaFormulario.ExpandFiltersDef[2] = new BrabevexFilterDef("TipoAgendamento", "AND", "=", BrabevexFilterDef.VALUE_TYPE.CHAR, "SF");
			// New, edit and delete are all disabled, so the grid is only listed, expanded and
			// undone through the handlers below.
			componDgAssinaturaFormulario.DisableNew = true;
			componDgAssinaturaFormulario.DisableEdit = true;
			componDgAssinaturaFormulario.DisableDelete = true;
			// Each grid callback points to a method of this class, and every one of those methods
			// ends in Falha if any step throws.
			componDgAssinaturaFormulario.ExpandHandler = new EventHandler(dgAssinaturaFormulario_Expand_Click);
			componDgAssinaturaFormulario.UndoHandler = new EventHandler(dgAssinaturaFormulario_Undo_Click);
			componDgAssinaturaFormulario.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgAssinaturaFormulario_MountColumns);
			componDgAssinaturaFormulario.FillHandler = new BrabevexGridFillHandler(dgAssinaturaFormulario_Fill);
			componDgAssinaturaFormulario.MountRowHandler = new BrabevexGridMountRowHandler(dgAssinaturaFormulario_MountRow);
			// The container gets its Form only after every component and the grid are attached.
			componBrabevexFrm.Form = this;
			// Slot 0 of the description-line list and slot 0 of the primary-key list are the only
			// slots filled here.
			componBrabevexFrm.DescLineCompons[0] = componProposta;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			// Form-level search opens SelPesquisaPosVenda; the second argument, which names the
			// assembly in the field providers, is left empty.
			componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "SelPesquisaPosVenda", "", "frm:5237", "");
			// Registers form number 672, FORM_VERSION, the entity name and its full type name,
			// with a final false flag.
			componBrabevexFrm.SetComplInfo("672", FORM_VERSION, "FunilVendaEmpreendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento", false);
			// Runs after all components and form settings are in place, as the last step of
			// construction.
			SetFormHandlers();
		}

		/// <summary>
		/// Shared error path for the grid handlers. The field Validating handlers never call it.
		/// </summary>
		private void Falha(Exception ex)
		{
			// Raises a new error only when the thread has none recorded (Number is 0). For
			// example, a Fill exception with Number 0 becomes ErrorCode.Unexpected carrying
			// ex.Message, while an error already recorded with a nonzero Number is left as it is.
			if (Thread.Exception.Number == 0)
				Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			// Runs in both cases, so the user sees either the freshly raised error or the one
			// already on the thread.
			Thread.Presentation.ShowException();
		}

		/// <summary>
		/// Every GotFocus method below follows this shape: the event is passed unchanged to the
		/// component that holds it as GotFocusHandler, and nothing else is done here.
		/// </summary>
		public void cpoContratoData_GotFocus(object sender, EventArgs e)
		{
			componContratoData.GotFocus(sender, e);
		}

		/// <summary>
		/// Every Validating method below follows this shape. The control's raw Text goes to
		/// Validate, and any exception from it is swallowed and turned into e.Cancel = true, which
		/// keeps focus in the control. Falha is not called, so no error is shown from here.
		/// </summary>
		public void cpoContratoData_Validating(object sender, CancelEventArgs e)
		{
			try { componContratoData.Validate(cpoContratoData.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoContratoNumero_GotFocus(object sender, EventArgs e)
		{
			componContratoNumero.GotFocus(sender, e);
		}

		/// <summary>
		/// ContratoNumero text is checked by its BrabevexNatural provider. If Validate throws, the
		/// number box keeps focus.
		/// </summary>
		public void cpoContratoNumero_Validating(object sender, CancelEventArgs e)
		{
			try { componContratoNumero.Validate(cpoContratoNumero.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoDataAnaliseDefinitiva_GotFocus(object sender, EventArgs e)
		{
			componDataAnaliseDefinitiva.GotFocus(sender, e);
		}

		/// <summary>
		/// Checks the portal's definitive-analysis date. That component is required, so an empty
		/// box may fail here as well as a malformed date.
		/// </summary>
		public void cpoDataAnaliseDefinitiva_Validating(object sender, CancelEventArgs e)
		{
			try { componDataAnaliseDefinitiva.Validate(cpoDataAnaliseDefinitiva.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoDataAnalise_GotFocus(object sender, EventArgs e)
		{
			componDataAnalise.GotFocus(sender, e);
		}

		/// <summary>
		/// Optional credit-analysis date. A throw from Validate only cancels the focus change; the
		/// exception itself is discarded.
		/// </summary>
		public void cpoDataAnalise_Validating(object sender, CancelEventArgs e)
		{
			try { componDataAnalise.Validate(cpoDataAnalise.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoDataAssinaturaFormulario_GotFocus(object sender, EventArgs e)
		{
			componDataAssinaturaFormulario.GotFocus(sender, e);
		}

		/// <summary>
		/// Checks the signature date. Its paired hour is validated separately in
		/// cpoHoraAssinaturaFormulario_Validating.
		/// </summary>
		public void cpoDataAssinaturaFormulario_Validating(object sender, CancelEventArgs e)
		{
			try { componDataAssinaturaFormulario.Validate(cpoDataAssinaturaFormulario.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoDataConferencia_GotFocus(object sender, EventArgs e)
		{
			componDataConferencia.GotFocus(sender, e);
		}

		/// <summary>
		/// Conference date, optional. It is checked against its BrabevexDate provider.
		/// </summary>
		public void cpoDataConferencia_Validating(object sender, CancelEventArgs e)
		{
			try { componDataConferencia.Validate(cpoDataConferencia.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoDataDebitoFGTS_GotFocus(object sender, EventArgs e)
		{
			componDataDebitoFGTS.GotFocus(sender, e);
		}

		/// <summary>
		/// FGTS debit date. It is validated on its own, with no link to the UtilizaFGTS check box
		/// in this class.
		/// </summary>
		public void cpoDataDebitoFGTS_Validating(object sender, CancelEventArgs e)
		{
			try { componDataDebitoFGTS.Validate(cpoDataDebitoFGTS.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoDataEmissaoContratoBanco_GotFocus(object sender, EventArgs e)
		{
			componDataEmissaoContratoBanco.GotFocus(sender, e);
		}

		/// <summary>
		/// One of the field components with no Enabled assignment. The emission date is required,
		/// so both an empty and an invalid entry can cancel leaving the box.
		/// </summary>
		public void cpoDataEmissaoContratoBanco_Validating(object sender, CancelEventArgs e)
		{
			try { componDataEmissaoContratoBanco.Validate(cpoDataEmissaoContratoBanco.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoDataEnvioCEHOP_GotFocus(object sender, EventArgs e)
		{
			componDataEnvioCEHOP.GotFocus(sender, e);
		}

		/// <summary>
		/// Required CEHOP send date. Validate sees the text exactly as typed.
		/// </summary>
		public void cpoDataEnvioCEHOP_Validating(object sender, CancelEventArgs e)
		{
			try { componDataEnvioCEHOP.Validate(cpoDataEnvioCEHOP.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoDataLiberacaoCEHOP_GotFocus(object sender, EventArgs e)
		{
			componDataLiberacaoCEHOP.GotFocus(sender, e);
		}

		/// <summary>
		/// Optional CEHOP release date. It is checked independently of the send date above; no
		/// ordering between the two is enforced here.
		/// </summary>
		public void cpoDataLiberacaoCEHOP_Validating(object sender, CancelEventArgs e)
		{
			try { componDataLiberacaoCEHOP.Validate(cpoDataLiberacaoCEHOP.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoDataRegistroPortalCEF_GotFocus(object sender, EventArgs e)
		{
			componDataRegistroPortalCEF.GotFocus(sender, e);
		}

		/// <summary>
		/// Required portal registration date.
		/// </summary>
		public void cpoDataRegistroPortalCEF_Validating(object sender, CancelEventArgs e)
		{
			try { componDataRegistroPortalCEF.Validate(cpoDataRegistroPortalCEF.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoDataRegistro_GotFocus(object sender, EventArgs e)
		{
			componDataRegistro.GotFocus(sender, e);
		}

		/// <summary>
		/// Registration date. It is not required, and its component is not enabled.
		/// </summary>
		public void cpoDataRegistro_Validating(object sender, CancelEventArgs e)
		{
			try { componDataRegistro.Validate(cpoDataRegistro.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoDataRessarcimentosFGTS_GotFocus(object sender, EventArgs e)
		{
			componDataRessarcimentosFGTS.GotFocus(sender, e);
		}

		/// <summary>
		/// FGTS reimbursement date. It is optional, like the debit date.
		/// </summary>
		public void cpoDataRessarcimentosFGTS_Validating(object sender, CancelEventArgs e)
		{
			try { componDataRessarcimentosFGTS.Validate(cpoDataRessarcimentosFGTS.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoDocumentacaoConferida_GotFocus(object sender, EventArgs e)
		{
			componDocumentacaoConferida.GotFocus(sender, e);
		}

		/// <summary>
		/// Free-text conference notes. Validate receives the whole multi-field Text value.
		/// </summary>
		public void cpoDocumentacaoConferida_Validating(object sender, CancelEventArgs e)
		{
			try { componDocumentacaoConferida.Validate(cpoDocumentacaoConferida.Text); }
			catch { e.Cancel = true; }
		}

		/// <summary>
		/// Focus events for the check boxes are forwarded the same way as for text boxes.
		/// </summary>
		public void cpoDocumentacaoDisponivelFGTS_GotFocus(object sender, EventArgs e)
		{
			componDocumentacaoDisponivelFGTS.GotFocus(sender, e);
		}

		public void cpoDocumentacaoDisponivelFGTS_Validating(object sender, CancelEventArgs e)
		{
			// Boolean components are validated with the check box's Checked value, a bool, instead
			// of a string.
			try { componDocumentacaoDisponivelFGTS.Validate(cpoDocumentacaoDisponivelFGTS.Checked); }
			catch { e.Cancel = true; }
		}

		public void cpoEncaminharNovaAnalise_GotFocus(object sender, EventArgs e)
		{
			componEncaminharNovaAnalise.GotFocus(sender, e);
		}

		public void cpoEncaminharNovaAnalise_Validating(object sender, CancelEventArgs e)
		{
			// Checked value of the new-analysis check box. Its component is required.
			try { componEncaminharNovaAnalise.Validate(cpoEncaminharNovaAnalise.Checked); }
			catch { e.Cancel = true; }
		}

		public void cpoHistoricoReanaliseCredito_GotFocus(object sender, EventArgs e)
		{
			componHistoricoReanaliseCredito.GotFocus(sender, e);
		}

		public void cpoHistoricoReanaliseCredito_Validating(object sender, CancelEventArgs e)
		{
			// Re-analysis history text. It is optional, and its component is not enabled.
			try { componHistoricoReanaliseCredito.Validate(cpoHistoricoReanaliseCredito.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoHoraAssinaturaFormulario_GotFocus(object sender, EventArgs e)
		{
			componHoraAssinaturaFormulario.GotFocus(sender, e);
		}

		public void cpoHoraAssinaturaFormulario_Validating(object sender, CancelEventArgs e)
		{
			// Hour text goes to a BrabevexNum whose provider is BrabevexTime.
			try { componHoraAssinaturaFormulario.Validate(cpoHoraAssinaturaFormulario.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoHoraRegistro_GotFocus(object sender, EventArgs e)
		{
			componHoraRegistro.GotFocus(sender, e);
		}

		public void cpoHoraRegistro_Validating(object sender, CancelEventArgs e)
		{
			// Same time handling as the signature hour, for the registration hour.
			try { componHoraRegistro.Validate(cpoHoraRegistro.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoInsercaoRelato_GotFocus(object sender, EventArgs e)
		{
			componInsercaoRelato.GotFocus(sender, e);
		}

		public void cpoInsercaoRelato_Validating(object sender, CancelEventArgs e)
		{
			// Insertion text for the relato. This component gets no Enabled assignment, unlike the
			// summary field.
			try { componInsercaoRelato.Validate(cpoInsercaoRelato.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoNome_GotFocus(object sender, EventArgs e)
		{
			componNome.GotFocus(sender, e);
		}

		public void cpoNome_Validating(object sender, CancelEventArgs e)
		{
			// Name text, checked by BrabevexString with argument V,100.
			try { componNome.Validate(cpoNome.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoNovoCorrespondenteAnalise_GotFocus(object sender, EventArgs e)
		{
			componNovoCorrespondenteAnalise.GotFocus(sender, e);
		}

		public void cpoNovoCorrespondenteAnalise_Validating(object sender, CancelEventArgs e)
		{
			// The typed key for the new correspondent. Resolving it against Responsavel is up to
			// the component.
			try { componNovoCorrespondenteAnalise.Validate(cpoNovoCorrespondenteAnalise.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoNumeroAPF_GotFocus(object sender, EventArgs e)
		{
			componNumeroAPF.GotFocus(sender, e);
		}

		public void cpoNumeroAPF_Validating(object sender, CancelEventArgs e)
		{
			// APF number text with argument v,15.
			try { componNumeroAPF.Validate(cpoNumeroAPF.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoNumeroContratoBanco_GotFocus(object sender, EventArgs e)
		{
			componNumeroContratoBanco.GotFocus(sender, e);
		}

		public void cpoNumeroContratoBanco_Validating(object sender, CancelEventArgs e)
		{
			// Bank contract number, checked by BrabevexWord with v,20. It is required.
			try { componNumeroContratoBanco.Validate(cpoNumeroContratoBanco.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoProcessoDiferenciado_GotFocus(object sender, EventArgs e)
		{
			componProcessoDiferenciado.GotFocus(sender, e);
		}

		public void cpoProcessoDiferenciado_Validating(object sender, CancelEventArgs e)
		{
			// Checked value of the required ProcessoDiferenciado check box.
			try { componProcessoDiferenciado.Validate(cpoProcessoDiferenciado.Checked); }
			catch { e.Cancel = true; }
		}

		public void cpoProposta_GotFocus(object sender, EventArgs e)
		{
			componProposta.GotFocus(sender, e);
		}

		public void cpoProposta_Validating(object sender, CancelEventArgs e)
		{
			// Proposta key text. The component holds two client providers, a Word and a Natural,
			// in slots 0 and 1.
			try { componProposta.Validate(cpoProposta.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoRendaClienteApurada_GotFocus(object sender, EventArgs e)
		{
			componRendaClienteApurada.GotFocus(sender, e);
		}

		public void cpoRendaClienteApurada_Validating(object sender, CancelEventArgs e)
		{
			// Determined income, a required currency value.
			try { componRendaClienteApurada.Validate(cpoRendaClienteApurada.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoRendaComprovadaCEFCliente_GotFocus(object sender, EventArgs e)
		{
			componRendaComprovadaCEFCliente.GotFocus(sender, e);
		}

		public void cpoRendaComprovadaCEFCliente_Validating(object sender, CancelEventArgs e)
		{
			// Income value for the CEF-proven field, using the same currency provider.
			try { componRendaComprovadaCEFCliente.Validate(cpoRendaComprovadaCEFCliente.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoResponsavelAnaliseDefinitiva_GotFocus(object sender, EventArgs e)
		{
			componResponsavelAnaliseDefinitiva.GotFocus(sender, e);
		}

		public void cpoResponsavelAnaliseDefinitiva_Validating(object sender, CancelEventArgs e)
		{
			// Required responsible person for the definitive analysis.
			try { componResponsavelAnaliseDefinitiva.Validate(cpoResponsavelAnaliseDefinitiva.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoResponsavelAnalise_GotFocus(object sender, EventArgs e)
		{
			componResponsavelAnalise.GotFocus(sender, e);
		}

		public void cpoResponsavelAnalise_Validating(object sender, CancelEventArgs e)
		{
			// Responsible person for the credit analysis. It is optional.
			try { componResponsavelAnalise.Validate(cpoResponsavelAnalise.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoResponsavelConferencia_GotFocus(object sender, EventArgs e)
		{
			componResponsavelConferencia.GotFocus(sender, e);
		}

		public void cpoResponsavelConferencia_Validating(object sender, CancelEventArgs e)
		{
			// Conference responsible person, keyed through BrabevexString with v,15.
			try { componResponsavelConferencia.Validate(cpoResponsavelConferencia.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoResultadoAnaliseDefinitiva_GotFocus(object sender, EventArgs e)
		{
			componResultadoAnaliseDefinitiva.GotFocus(sender, e);
		}

		public void cpoResultadoAnaliseDefinitiva_Validating(object sender, CancelEventArgs e)
		{
			// The combo box's Text, not a selected index, is what Validate receives.
			try { componResultadoAnaliseDefinitiva.Validate(cpoResultadoAnaliseDefinitiva.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoResultadoAnalise_GotFocus(object sender, EventArgs e)
		{
			componResultadoAnalise.GotFocus(sender, e);
		}

		public void cpoResultadoAnalise_Validating(object sender, CancelEventArgs e)
		{
			// Same combo-box Text path as the definitive result. Here the component is not
			// required.
			try { componResultadoAnalise.Validate(cpoResultadoAnalise.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoSaldoFGTS_GotFocus(object sender, EventArgs e)
		{
			componSaldoFGTS.GotFocus(sender, e);
		}

		public void cpoSaldoFGTS_Validating(object sender, CancelEventArgs e)
		{
			// FGTS balance, a required currency value.
			try { componSaldoFGTS.Validate(cpoSaldoFGTS.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoSituacao_GotFocus(object sender, EventArgs e)
		{
			componSituacao.GotFocus(sender, e);
		}

		public void cpoSituacao_Validating(object sender, CancelEventArgs e)
		{
			// Situacao key text, a two-character string per its v,2 provider.
			try { componSituacao.Validate(cpoSituacao.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoSumarioRelato_GotFocus(object sender, EventArgs e)
		{
			componSumarioRelato.GotFocus(sender, e);
		}

		public void cpoSumarioRelato_Validating(object sender, CancelEventArgs e)
		{
			// Summary text, a BrabevexText field.
			try { componSumarioRelato.Validate(cpoSumarioRelato.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoUtilizaFGTS_GotFocus(object sender, EventArgs e)
		{
			componUtilizaFGTS.GotFocus(sender, e);
		}

		public void cpoUtilizaFGTS_Validating(object sender, CancelEventArgs e)
		{
			// Checked value of the UtilizaFGTS check box.
			try { componUtilizaFGTS.Validate(cpoUtilizaFGTS.Checked); }
			catch { e.Cancel = true; }
		}

		public void cpoValorAvaliacao_GotFocus(object sender, EventArgs e)
		{
			componValorAvaliacao.GotFocus(sender, e);
		}

		public void cpoValorAvaliacao_Validating(object sender, CancelEventArgs e)
		{
			// Appraisal value, the first of the seven required currency fields.
			try { componValorAvaliacao.Validate(cpoValorAvaliacao.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoValorFinanciamento_GotFocus(object sender, EventArgs e)
		{
			componValorFinanciamento.GotFocus(sender, e);
		}

		public void cpoValorFinanciamento_Validating(object sender, CancelEventArgs e)
		{
			// Financing value, checked by the same currency provider.
			try { componValorFinanciamento.Validate(cpoValorFinanciamento.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoValorParcela_GotFocus(object sender, EventArgs e)
		{
			componValorParcela.GotFocus(sender, e);
		}

		public void cpoValorParcela_Validating(object sender, CancelEventArgs e)
		{
			// Installment value.
			try { componValorParcela.Validate(cpoValorParcela.Text); }
			catch { e.Cancel = true; }
		}

		public void cpoValorSubsidio_GotFocus(object sender, EventArgs e)
		{
			componValorSubsidio.GotFocus(sender, e);
		}

		public void cpoValorSubsidio_Validating(object sender, CancelEventArgs e)
		{
			// Subsidy value, the last of the currency fields wired to a Validating handler.
			try { componValorSubsidio.Validate(cpoValorSubsidio.Text); }
			catch { e.Cancel = true; }
		}

		/// <summary>
		/// Runs ExpandObjectPre, ExpandObject and ExpandObjectPos in that order. If any step
		/// throws, the remaining steps are skipped and Falha reports the error.
		/// </summary>
		public void dgAssinaturaFormulario_Expand_Click(object sender, EventArgs e)
		{
			try { componDgAssinaturaFormulario.ExpandObjectPre(); componDgAssinaturaFormulario.ExpandObject(); componDgAssinaturaFormulario.ExpandObjectPos(); }
			catch (Exception ex) { Falha(ex); }
		}

		/// <summary>
		/// FillPre hands out a color that Fill then uses, so the order cannot change. refreshing
		/// goes to all three steps, and hasModifiedRows is passed by ref through Fill back to the
		/// caller.
		/// </summary>
		public void dgAssinaturaFormulario_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try { Color cor; componDgAssinaturaFormulario.FillPre(refreshing, out cor); componDgAssinaturaFormulario.Fill(refreshing, cor, ref hasModifiedRows); componDgAssinaturaFormulario.FillPos(refreshing); }
			catch (Exception ex) { Falha(ex); }
		}

		/// <summary>
		/// hasAppCols is passed by ref to MountColumns, so whatever that step sets reaches the grid
		/// caller. If MountColumnsPre throws, the flag is left untouched.
		/// </summary>
		public void dgAssinaturaFormulario_MountColumns(ref bool hasAppCols)
		{
			try { componDgAssinaturaFormulario.MountColumnsPre(); componDgAssinaturaFormulario.MountColumns(ref hasAppCols); componDgAssinaturaFormulario.MountColumnsPos(); }
			catch (Exception ex) { Falha(ex); }
		}

		/// <summary>
		/// Builds one ListViewItem per DataRow. It returns null when MountRowPre or MountRow
		/// throws.
		/// </summary>
		public ListViewItem dgAssinaturaFormulario_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// Starts as null so the method can still return after the catch.
			ListViewItem item = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE evento;
				BrabevexHashTable valores;
				// MountRowPre produces the event type and value table that MountRow consumes, and
				// it may set modified.
				componDgAssinaturaFormulario.MountRowPre(objRow, out evento, out valores, ref modified);
				item = componDgAssinaturaFormulario.MountRow(objRow, evento, valores, rowIndex);
				// If only this post step throws, item is already assigned, so the row is still
				// returned after Falha runs.
				componDgAssinaturaFormulario.MountRowPos(item);
			}
			catch (Exception ex) { Falha(ex); }
			return item;
		}

		/// <summary>
		/// UndoObjectEvent returns a count, desfeito, which is passed on to UndoObjectEventPos. If
		/// the undo throws, the post step never runs.
		/// </summary>
		public void dgAssinaturaFormulario_Undo_Click(object sender, EventArgs e)
		{
			try { componDgAssinaturaFormulario.UndoObjectEventPre(); int desfeito = componDgAssinaturaFormulario.UndoObjectEvent(); componDgAssinaturaFormulario.UndoObjectEventPos(desfeito); }
			catch (Exception ex) { Falha(ex); }
		}
	}
}
