/*
 * Declares a data-entry form that pairs Brabevex field components with Windows Forms controls.
 * Each date, number and text component has a label and text box, each boolean a check box, each
 * user-object reference a text box with a lookup button, and two BrabevexGrid components with
 * their column sets sit beside two ListView controls. The controls belong to a root panel with
 * header boxes and eighteen TabPage fields. The constructor builds the entry form object, runs the
 * designer layout, sizes and skins the form, then wires the component handlers. The size and skin
 * are read from the constructor's thread argument, while the entry form object is built from the
 * Thread property, which casts what the base holds.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Brabevex;
using System.Drawing.Printing;
using System.Threading;
using Brabevex.Context;
using Brabevex.Client;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using System.Data.OleDb;

// Definition of the form FrmVistoriaLiberacaoUnidadeImobil - Vistoria e Liberação de Entrega da Unidade Imobiliária
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
  public partial class FrmVistoriaLiberacaoUnidadeImobil : FrmBrabevexDataEntry
  {
    /// <summary>
    /// Held per instance and declared neither const nor readonly, so code elsewhere in this partial
    /// class could assign it after construction.
    /// </summary>
    private string FORM_VERSION = "7df2e214-9450-431a-9600-c6df2f21b6bc";
		
    /// <summary>
    /// A hard cast on the base field. If the base holds any other context type, reading this
    /// property throws InvalidCastException rather than returning null.
    /// </summary>
    public Brabevex.Client.Context.BrabevexThreadContext Thread => (Brabevex.Client.Context.BrabevexThreadContext)base.Thread;
    /// <summary>
    /// Backed by the field initializer at the end of the class. Field initializers run before the
    /// base constructor, so this is already non-null while InitializeComponent runs.
    /// </summary>
    public System.Resources.ResourceManager Resources => resources;

    #region "Macros"
    
    #endregion
    #region "Private/Protected Declarations and Procedures"
    
    /// <summary>
    /// Each compon field shares its suffix with a cpo control declared below, for example
    /// componNome and cpoNome. Renaming one side breaks that correspondence.
    /// </summary>
    private BrabevexAutoNum componAutoId;
    /// <summary>
    /// The registration moment is split across two components, a BrabevexDate for the day and a
    /// BrabevexNum for the hour. The form-signing moment is split the same way, in
    /// componDataAssinaturaFormulario and componHoraAssinaturaFormulario.
    /// </summary>
    private BrabevexDate componDataRegistro;
    private BrabevexNum componHoraRegistro;
    private BrabevexText componNome;
    /// <summary>
    /// A reference component like this one keeps its suffix on four controls: lbl, cpo, btn and the
    /// lbl label ending in PF. Renaming the field means renaming all four to keep the match.
    /// </summary>
    private BrabevexUserObject componCheckListLiberacaoUnidade;
    /// <summary>
    /// Each of the nine BrabevexBoolean fields has a CheckBox with the same suffix and, unlike the
    /// other kinds of field, no lbl Label of its own.
    /// </summary>
    private BrabevexBoolean componEntregaAutorizada;
    private BrabevexUserObject componResponsavelAutorizacaoEntr;
    private BrabevexDate componDataAutorizacaoEntrega;
    private BrabevexText componSumarioRelato;
    private BrabevexText componInsercaoRelato;
    private BrabevexText componNumeroContratoBanco;
    /// <summary>
    /// Dates live in BrabevexDate components but are edited in plain TextBox controls, and a
    /// TextBox accepts any text, so date handling cannot come from the control itself.
    /// </summary>
    private BrabevexDate componDataConsultaFinEntrega;
    /// <summary>
    /// The BrabevexAppObject fields have ComboBox controls of the same name below. The BrabevexUserObject
    /// fields each have a TextBox, a lookup Button and a PF label.
    /// </summary>
    private BrabevexAppObject componResultadoConsultaFinEntrega;
    private BrabevexUserObject componResponsavelConsultaFinEntga;
    private BrabevexBoolean componConfissaoDivida;
    /// <summary>
    /// Money amounts such as this one, componValorTaxasCartorio, componValorGuiaITBI and the credit
    /// figures are all BrabevexNum, the same type used for the hour fields.
    /// </summary>
    private BrabevexNum componValorLiberadoConfissao;
    private BrabevexDate componDataTermoConfissaoDivida;
    private BrabevexDate componDataPrevisaoEntregaEmpreendiment;
    private BrabevexUserObject componCheckListComiteClientes;
    private BrabevexUserObject componCheckListProcessoVenda;
    private BrabevexDate componDataEnvioContratoBanco;
    private BrabevexText componNumeroProtocoloBanco;
    private BrabevexDate componDataEnvioContratoCliente;
    private BrabevexText componNumeroARCliente;
    private BrabevexDate componDataRegistroContratoCartor;
    private BrabevexUserObject componResponsavelRegistroContrato;
    private BrabevexUserObject componCartorio;
    private BrabevexDate componDataAutorizacaoEnvio;
    private BrabevexDate componDataEntradaCartorio;
    private BrabevexDate componDataPrevistaEntregaCartorio;
    private BrabevexText componNumeroProtocoloCartorio;
    private BrabevexDate componDataPagamentoTaxasCartorio;
    private BrabevexNum componValorTaxasCartorio;
    private BrabevexText componRelatoPendenciaCartorio;
    private BrabevexDate componDataSolicitacaoGuiaITBI;
    private BrabevexDate componDataRetornoPrefeitura;
    private BrabevexDate componDataPagamentoGuiaITBI;
    private BrabevexNum componValorGuiaITBI;
    private BrabevexNum componValorPreCalculoRegistro;
    private BrabevexUserObject componProposta;
    private BrabevexUserObject componSituacao;
    /// <summary>
    /// The contract number is a BrabevexNum, whereas componNumeroContratoBanco, the protocol
    /// numbers and componNumeroARCliente are BrabevexText, so only this number field is numeric.
    /// </summary>
    private BrabevexNum componContratoNumero;
    private BrabevexDate componContratoData;
    private BrabevexDate componDataAssinatura;
    private BrabevexUserObject componRepresentanteAssinatura;
    private BrabevexBoolean componDemandaMinima;
    private BrabevexDate componDataEmissaoContratoBanco;
    /// <summary>
    /// The column fields come before the BrabevexGrid they belong to. This set belongs to
    /// componDgAgendamentoMinuta and the next set to componDgAssinaturaFormulario; both sets carry
    /// the same eight column names.
    /// </summary>
    private BrabevexAutoNumColumn componDgAgendamentoMinutaAutoId;
    /// <summary>
    /// The date and the hour of each scheduled row are separate columns, matching how the form
    /// splits date and hour for single fields.
    /// </summary>
    private BrabevexDateColumn componDgAgendamentoMinutaDataAgendamento;
    private BrabevexNumColumn componDgAgendamentoMinutaHoraAgendamento;
    private BrabevexBooleanColumn componDgAgendamentoMinutaAgendamentoConfirmado;
    private BrabevexBooleanColumn componDgAgendamentoMinutaVisitaConfirmada;
    private BrabevexUserObjectColumn componDgAgendamentoMinutaCorretor;
    private BrabevexUserObjectColumn componDgAgendamentoMinutaFunilVenda;
    private BrabevexAppObjectColumn componDgAgendamentoMinutaTipoAgendamento;
    private BrabevexGrid componDgAgendamentoMinuta;
    /// <summary>
    /// This set repeats the column types and names of the set above, so a column added to one grid
    /// has no counterpart in the other unless it is added there too.
    /// </summary>
    private BrabevexAutoNumColumn componDgAssinaturaFormularioAutoId;
    private BrabevexDateColumn componDgAssinaturaFormularioDataAgendamento;
    private BrabevexNumColumn componDgAssinaturaFormularioHoraAgendamento;
    private BrabevexBooleanColumn componDgAssinaturaFormularioAgendamentoConfirmado;
    private BrabevexBooleanColumn componDgAssinaturaFormularioVisitaConfirmada;
    private BrabevexUserObjectColumn componDgAssinaturaFormularioCorretor;
    private BrabevexUserObjectColumn componDgAssinaturaFormularioFunilVenda;
    private BrabevexAppObjectColumn componDgAssinaturaFormularioTipoAgendamento;
    /// <summary>
    /// Second grid component. Its ListView, dgAssinaturaFormulario, is declared under
    /// cpoTabAgendamentos, not under cpoTabAssinaturaFormulario, whose own controls are only the
    /// signing date and hour boxes.
    /// </summary>
    private BrabevexGrid componDgAssinaturaFormulario;
    private BrabevexUserObject componResponsavelLiberacaoAlcada;
    /// <summary>
    /// An option component edited through the cpoPassivelRenegociacao ComboBox. The yes/no choices
    /// declared after it (componContratoAditivado, componDistratar, componEncaminharNovaAnalise)
    /// are booleans with CheckBoxes instead.
    /// </summary>
    private BrabevexAppObject componPassivelRenegociacao;
    private BrabevexDate componDataRenegociacao;
    private BrabevexUserObject componResponsavelRenegociacao;
    private BrabevexBoolean componContratoAditivado;
    private BrabevexBoolean componDistratar;
    private BrabevexBoolean componEncaminharNovaAnalise;
    /// <summary>
    /// The CEHOP fields are two dates only. Their tab page field is spelled cpoTabCEHOp, but no tab
    /// page has a compon counterpart, so the suffix rule does not reach the TabPage fields.
    /// </summary>
    private BrabevexDate componDataEnvioCEHOP;
    private BrabevexDate componDataLiberacaoCEHOP;
    private BrabevexDate componDataRegistroPortalCEF;
    private BrabevexDate componDataAnaliseDefinitiva;
    private BrabevexAppObject componResultadoAnaliseDefinitiva;
    private BrabevexUserObject componResponsavelAnaliseDefinitiva;
    private BrabevexDate componDataAnalise;
    private BrabevexUserObject componResponsavelAnalise;
    /// <summary>
    /// Valuation, the two income figures, FGTS balance, subsidy, financing and instalment are seven
    /// BrabevexNum fields in a row, followed by the option component componResultadoAnalise.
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
    private BrabevexBoolean componUtilizaFGTS;
    private BrabevexBoolean componDocumentacaoDisponivelFGTS;
    private BrabevexDate componDataDebitoFGTS;
    private BrabevexDate componDataRessarcimentosFGTS;
    private BrabevexUserObject componResponsavelConferencia;
    private BrabevexDate componDataConferencia;
    private BrabevexText componDocumentacaoConferida;
    /// <summary>
    /// The only component that the form's own Dispose releases; the other compon fields are not
    /// disposed there.
    /// </summary>
    private BrabevexEntryForm componBrabevexFrm;
    private System.ComponentModel.IContainer components;
		
    #region "Constructors and Destructors"

    /// <summary>
    /// The order matters. The entry form object exists before the designer code runs. The size and
    /// skin are applied after the controls exist, and the component handlers are wired last, once
    /// everything they touch has been created.
    /// </summary>
    public FrmVistoriaLiberacaoUnidadeImobil(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
    {
      // Created first, so it is already non-null when InitializeComponent and
      // ConfigureComponentHandler execute.
      componBrabevexFrm = new BrabevexEntryForm(Thread);
      // None of the control fields has an initializer, so each stays null until assigned. The Size
      // and skin steps below and ConfigureComponentHandler depend on this call having created
      // them.
      InitializeComponent();
      // Set after InitializeComponent, so the presentation's width and height replace any Size the
      // designer code assigned.
      this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
      // Runs after InitializeComponent, so the skin is applied to a form whose child controls
      // already exist.
      thread.Presentation.SetSkin(this);
      // Because this is the last statement, an exception here means the caller never receives the
      // form, even though its controls were built and skinned.
      ConfigureComponentHandler();
    }
    
    /// <summary>
    /// Releases the entry form object before handing off to the base. That way the base dispose
    /// never runs while this form still holds it.
    /// </summary>
    public override void Dispose()
    {       
      // The field is nulled after disposal, so a second call to Dispose skips this block instead
      // of disposing the same object twice.
      if (componBrabevexFrm != null) {
        // If this call throws, the field keeps its reference and base.Dispose(true) is skipped, so
        // this call leaves the base form undisposed.
        componBrabevexFrm.Dispose();
        // From here on the field reads null, so anything that still runs after Dispose finds null
        // rather than a disposed object.
        componBrabevexFrm = null;
      }
      // Calls the disposing overload directly, so the base releases its managed resources as well
      // as unmanaged ones.
      base.Dispose(true);
    }
    #endregion
    #region "Event Handlers"
    #endregion
    #endregion
    #region "Windows Form Designer generated code"
    /// <summary>
    /// Root panel for the designer-built layout. The header fields (registration date, hour, name)
    /// sit above the tab control that holds one page per pipeline step.
    /// </summary>
    private System.Windows.Forms.Panel cpoBrabevexRoot;
    /// <summary>
    /// Each date, number and text component is shown through a lbl Label and a cpo TextBox with the
    /// same suffix, as this header pair does for componDataRegistro.
    /// </summary>
    private System.Windows.Forms.Label lblDataRegistro;
    private System.Windows.Forms.TextBox cpoDataRegistro;
    private System.Windows.Forms.Label lblHoraRegistro;
    private System.Windows.Forms.TextBox cpoHoraRegistro;
    private System.Windows.Forms.Label lblNome;
    private System.Windows.Forms.TextBox cpoNome;
    /// <summary>
    /// The eighteen TabPage fields follow, each declared just before the controls of its own group.
    /// </summary>
    private System.Windows.Forms.TabControl cpoTabsDados;
    private System.Windows.Forms.TabPage cpoTabVistoriaLiberacao;
    private System.Windows.Forms.Label lblCheckListLiberacaoUnidade;
    private System.Windows.Forms.TextBox cpoCheckListLiberacaoUnidade;
    private System.Windows.Forms.Button btnCheckListLiberacaoUnidade;
    private System.Windows.Forms.Label lblCheckListLiberacaoUnidadePF;
    /// <summary>
    /// A boolean field has just this one control to rename along with its component, against four
    /// for a reference field such as the one declared above it.
    /// </summary>
    private System.Windows.Forms.CheckBox cpoEntregaAutorizada;
    private System.Windows.Forms.Label lblResponsavelAutorizacaoEntr;
    private System.Windows.Forms.TextBox cpoResponsavelAutorizacaoEntr;
    private System.Windows.Forms.Button btnResponsavelAutorizacaoEntr;
    private System.Windows.Forms.Label lblResponsavelAutorizacaoEntrPF;
    private System.Windows.Forms.Label lblDataAutorizacaoEntrega;
    private System.Windows.Forms.TextBox cpoDataAutorizacaoEntrega;
    private System.Windows.Forms.TabPage cpoTabRelato;
    private System.Windows.Forms.Label lblSumarioRelato;
    private System.Windows.Forms.TextBox cpoSumarioRelato;
    private System.Windows.Forms.Label lblInsercaoRelato;
    private System.Windows.Forms.TextBox cpoInsercaoRelato;
    private System.Windows.Forms.TabPage cpoTabAutorizacaoFinanceiraEntrega;
    private System.Windows.Forms.Label lblNumeroContratoBanco;
    private System.Windows.Forms.TextBox cpoNumeroContratoBanco;
    private System.Windows.Forms.Label lblDataConsultaFinEntrega;
    private System.Windows.Forms.TextBox cpoDataConsultaFinEntrega;
    private System.Windows.Forms.Label lblResultadoConsultaFinEntrega;
    /// <summary>
    /// Each of the four BrabevexAppObject fields is edited through a ComboBox, and these four are
    /// the only ComboBox controls declared.
    /// </summary>
    private System.Windows.Forms.ComboBox cpoResultadoConsultaFinEntrega;
    private System.Windows.Forms.Label lblResponsavelConsultaFinEntga;
    private System.Windows.Forms.TextBox cpoResponsavelConsultaFinEntga;
    private System.Windows.Forms.Button btnResponsavelConsultaFinEntga;
    private System.Windows.Forms.Label lblResponsavelConsultaFinEntgaPF;
    private System.Windows.Forms.CheckBox cpoConfissaoDivida;
    private System.Windows.Forms.Label lblValorLiberadoConfissao;
    private System.Windows.Forms.TextBox cpoValorLiberadoConfissao;
    private System.Windows.Forms.Label lblDataTermoConfissaoDivida;
    private System.Windows.Forms.TextBox cpoDataTermoConfissaoDivida;
    private System.Windows.Forms.TabPage cpoTabCheckList;
    private System.Windows.Forms.Label lblDataPrevisaoEntregaEmpreendiment;
    private System.Windows.Forms.TextBox cpoDataPrevisaoEntregaEmpreendiment;
    private System.Windows.Forms.Label lblCheckListComiteClientes;
    private System.Windows.Forms.TextBox cpoCheckListComiteClientes;
    private System.Windows.Forms.Button btnCheckListComiteClientes;
    private System.Windows.Forms.Label lblCheckListComiteClientesPF;
    private System.Windows.Forms.Label lblCheckListProcessoVenda;
    private System.Windows.Forms.TextBox cpoCheckListProcessoVenda;
    private System.Windows.Forms.Button btnCheckListProcessoVenda;
    private System.Windows.Forms.Label lblCheckListProcessoVendaPF;
    private System.Windows.Forms.TabPage cpoTabEnvioContrato;
    private System.Windows.Forms.Label lblDataEnvioContratoBanco;
    private System.Windows.Forms.TextBox cpoDataEnvioContratoBanco;
    private System.Windows.Forms.Label lblNumeroProtocoloBanco;
    private System.Windows.Forms.TextBox cpoNumeroProtocoloBanco;
    private System.Windows.Forms.Label lblDataEnvioContratoCliente;
    private System.Windows.Forms.TextBox cpoDataEnvioContratoCliente;
    private System.Windows.Forms.Label lblNumeroARCliente;
    private System.Windows.Forms.TextBox cpoNumeroARCliente;
    private System.Windows.Forms.TabPage cpoTabRegistroContrato;
    private System.Windows.Forms.Label lblDataRegistroContratoCartor;
    private System.Windows.Forms.TextBox cpoDataRegistroContratoCartor;
    private System.Windows.Forms.Label lblResponsavelRegistroContrato;
    private System.Windows.Forms.TextBox cpoResponsavelRegistroContrato;
    private System.Windows.Forms.Button btnResponsavelRegistroContrato;
    private System.Windows.Forms.Label lblResponsavelRegistroContratoPF;
    private System.Windows.Forms.Label lblCartorio;
    private System.Windows.Forms.TextBox cpoCartorio;
    private System.Windows.Forms.Button btnCartorio;
    private System.Windows.Forms.Label lblCartorioPF;
    private System.Windows.Forms.Label lblDataAutorizacaoEnvio;
    private System.Windows.Forms.TextBox cpoDataAutorizacaoEnvio;
    private System.Windows.Forms.TabPage cpoTabCartorio;
    private System.Windows.Forms.Label lblDataEntradaCartorio;
    private System.Windows.Forms.TextBox cpoDataEntradaCartorio;
    private System.Windows.Forms.Label lblDataPrevistaEntregaCartorio;
    private System.Windows.Forms.TextBox cpoDataPrevistaEntregaCartorio;
    private System.Windows.Forms.Label lblNumeroProtocoloCartorio;
    private System.Windows.Forms.TextBox cpoNumeroProtocoloCartorio;
    private System.Windows.Forms.Label lblDataPagamentoTaxasCartorio;
    private System.Windows.Forms.TextBox cpoDataPagamentoTaxasCartorio;
    private System.Windows.Forms.Label lblValorTaxasCartorio;
    private System.Windows.Forms.TextBox cpoValorTaxasCartorio;
    private System.Windows.Forms.Label lblRelatoPendenciaCartorio;
    private System.Windows.Forms.TextBox cpoRelatoPendenciaCartorio;
    private System.Windows.Forms.TabPage cpoTabPrefeitura;
    private System.Windows.Forms.Label lblDataSolicitacaoGuiaITBI;
    private System.Windows.Forms.TextBox cpoDataSolicitacaoGuiaITBI;
    private System.Windows.Forms.Label lblDataRetornoPrefeitura;
    private System.Windows.Forms.TextBox cpoDataRetornoPrefeitura;
    private System.Windows.Forms.Label lblDataPagamentoGuiaITBI;
    private System.Windows.Forms.TextBox cpoDataPagamentoGuiaITBI;
    private System.Windows.Forms.Label lblValorGuiaITBI;
    private System.Windows.Forms.TextBox cpoValorGuiaITBI;
    private System.Windows.Forms.Label lblValorPreCalculoRegistro;
    private System.Windows.Forms.TextBox cpoValorPreCalculoRegistro;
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
    private System.Windows.Forms.TabPage cpoTabAssinaturaMinuta;
    private System.Windows.Forms.Label lblDataAssinatura;
    private System.Windows.Forms.TextBox cpoDataAssinatura;
    private System.Windows.Forms.Label lblRepresentanteAssinatura;
    private System.Windows.Forms.TextBox cpoRepresentanteAssinatura;
    private System.Windows.Forms.Button btnRepresentanteAssinatura;
    private System.Windows.Forms.Label lblRepresentanteAssinaturaPF;
    private System.Windows.Forms.CheckBox cpoDemandaMinima;
    private System.Windows.Forms.Label lblDataEmissaoContratoBanco;
    private System.Windows.Forms.TextBox cpoDataEmissaoContratoBanco;
    /// <summary>
    /// This page declares no cpo controls, only two LinkLabel captions and two ListView lists.
    /// </summary>
    private System.Windows.Forms.TabPage cpoTabAgendamentos;
    /// <summary>
    /// The two scheduling grids are plain ListView controls captioned by LinkLabels. Their dg names
    /// match the BrabevexGrid fields componDgAgendamentoMinuta and componDgAssinaturaFormulario.
    /// </summary>
    private System.Windows.Forms.LinkLabel lblAgendamentoMinuta;
    private System.Windows.Forms.ListView dgAgendamentoMinuta;
    private System.Windows.Forms.LinkLabel lblAssinaturaFormulario;
    private System.Windows.Forms.ListView dgAssinaturaFormulario;
    /// <summary>
    /// The financial release group mixes every kind of field: two references with lookup buttons,
    /// the cpoPassivelRenegociacao ComboBox, one date box and three CheckBoxes.
    /// </summary>
    private System.Windows.Forms.TabPage cpoTabLiberacaoFinanceira;
    private System.Windows.Forms.Label lblResponsavelLiberacaoAlcada;
    private System.Windows.Forms.TextBox cpoResponsavelLiberacaoAlcada;
    private System.Windows.Forms.Button btnResponsavelLiberacaoAlcada;
    private System.Windows.Forms.Label lblResponsavelLiberacaoAlcadaPF;
    private System.Windows.Forms.Label lblPassivelRenegociacao;
    private System.Windows.Forms.ComboBox cpoPassivelRenegociacao;
    private System.Windows.Forms.Label lblDataRenegociacao;
    private System.Windows.Forms.TextBox cpoDataRenegociacao;
    private System.Windows.Forms.Label lblResponsavelRenegociacao;
    private System.Windows.Forms.TextBox cpoResponsavelRenegociacao;
    private System.Windows.Forms.Button btnResponsavelRenegociacao;
    private System.Windows.Forms.Label lblResponsavelRenegociacaoPF;
    private System.Windows.Forms.CheckBox cpoContratoAditivado;
    private System.Windows.Forms.CheckBox cpoDistratar;
    private System.Windows.Forms.CheckBox cpoEncaminharNovaAnalise;
    private System.Windows.Forms.TabPage cpoTabCEHOp;
    private System.Windows.Forms.Label lblDataEnvioCEHOP;
    private System.Windows.Forms.TextBox cpoDataEnvioCEHOP;
    private System.Windows.Forms.Label lblDataLiberacaoCEHOP;
    private System.Windows.Forms.TextBox cpoDataLiberacaoCEHOP;
    private System.Windows.Forms.TabPage cpoTabPortalCEF;
    private System.Windows.Forms.Label lblDataRegistroPortalCEF;
    private System.Windows.Forms.TextBox cpoDataRegistroPortalCEF;
    private System.Windows.Forms.Label lblDataAnaliseDefinitiva;
    private System.Windows.Forms.TextBox cpoDataAnaliseDefinitiva;
    private System.Windows.Forms.Label lblResultadoAnaliseDefinitiva;
    private System.Windows.Forms.ComboBox cpoResultadoAnaliseDefinitiva;
    private System.Windows.Forms.Label lblResponsavelAnaliseDefinitiva;
    private System.Windows.Forms.TextBox cpoResponsavelAnaliseDefinitiva;
    private System.Windows.Forms.Button btnResponsavelAnaliseDefinitiva;
    private System.Windows.Forms.Label lblResponsavelAnaliseDefinitivaPF;
    /// <summary>
    /// The credit analysis group has the analysis date, a responsible-person reference, the seven
    /// amount boxes, the result ComboBox and the cpoProcessoDiferenciado CheckBox.
    /// </summary>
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
    private System.Windows.Forms.CheckBox cpoProcessoDiferenciado;
    private System.Windows.Forms.TabPage cpoTabAssinaturaFormulario;
    private System.Windows.Forms.Label lblDataAssinaturaFormulario;
    private System.Windows.Forms.TextBox cpoDataAssinaturaFormulario;
    private System.Windows.Forms.Label lblHoraAssinaturaFormulario;
    private System.Windows.Forms.TextBox cpoHoraAssinaturaFormulario;
    private System.Windows.Forms.TabPage cpoTabAnaliseFGTS;
    private System.Windows.Forms.CheckBox cpoUtilizaFGTS;
    private System.Windows.Forms.CheckBox cpoDocumentacaoDisponivelFGTS;
    private System.Windows.Forms.Label lblDataDebitoFGTS;
    private System.Windows.Forms.TextBox cpoDataDebitoFGTS;
    private System.Windows.Forms.Label lblDataRessarcimentosFGTS;
    private System.Windows.Forms.TextBox cpoDataRessarcimentosFGTS;
    /// <summary>
    /// Last group: a responsible-person reference with its lookup button, the conference date, and
    /// a text box backed by the BrabevexText componDocumentacaoConferida.
    /// </summary>
    private System.Windows.Forms.TabPage cpoTabConferenciaDocumentacao;
    private System.Windows.Forms.Label lblResponsavelConferencia;
    private System.Windows.Forms.TextBox cpoResponsavelConferencia;
    private System.Windows.Forms.Button btnResponsavelConferencia;
    private System.Windows.Forms.Label lblResponsavelConferenciaPF;
    private System.Windows.Forms.Label lblDataConferencia;
    private System.Windows.Forms.TextBox cpoDataConferencia;
    private System.Windows.Forms.Label lblDocumentacaoConferida;
    /// <summary>
    /// Last control declared. The resource manager field after it is the only field in this region
    /// with an initializer.
    /// </summary>
    private System.Windows.Forms.TextBox cpoDocumentacaoConferida;
    /// <summary>
    /// ResourceManager(Type) looks up resources under this form's full type name in its own
    /// assembly. Renaming or moving the class to another namespace changes which resource set it
    /// finds.
    /// </summary>
    System.Resources.ResourceManager resources = new global::System.Resources.ResourceManager(typeof(FrmVistoriaLiberacaoUnidadeImobil));
    #endregion
  }
}
