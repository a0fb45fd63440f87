/*
 * Declares the fields and lifecycle of a Windows Forms data-entry form, derived from
 * FrmBrabevexDataEntry, whose inputs are spread over eleven tab pages. Each data item is held by a
 * Brabevex component, and most are shown through a standard WinForms control, with BrabevexGrid
 * components for lists of rows. The constructor follows a fixed order: it creates the entry form,
 * calls InitializeComponent, sizes the window from the thread's presentation settings, applies the
 * skin and then calls ConfigureComponentHandler. Dispose releases the entry form first and then
 * calls Dispose(true).
 */
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using PelsaZa;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    public partial class FrmAgendamentoAssinatura : FrmBrabevexDataEntry
    {
        #region Component Definition

        /// <summary>
        /// Has no initializer, so it holds null until some code assigns it. The Dispose override
        /// below does not release it itself; only the Dispose(true) call could reach it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A private instance field, neither const nor readonly, so every form instance gets its
        /// own copy of this literal and any member of the class can overwrite it. The text is kept
        /// exactly as written.
        /// </summary>
        private string FORM_VERSION = "63d55e8e-086b-4e03-8b34-ebdc34cc851a";
        /// <summary>
        /// Field initializers run before the base constructor, so this manager exists before any
        /// constructor code. It uses the form type's full name and assembly to find resources.
        /// Creating it reads nothing; resources are loaded on the first lookup.
        /// </summary>
        private ResourceManager resources = new ResourceManager(typeof(FrmAgendamentoAssinatura));
        /// <summary>
        /// A plain Panel with no initializer, like every control field here, so it is null until
        /// assigned.
        /// </summary>
        private Panel cpoBrabevexRoot;
        /// <summary>
        /// Most fields come in a fixed pattern. A Brabevex component (compon*) holds the value, a
        /// Label (lbl*) captions it and a control (cpo*) edits it. Lookup fields also get a Button
        /// (btn*) and a second label ending in PF. Components with no matching control, like this
        /// one, hold a value without an input on the form.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
        /// <summary>
        /// The record number is held by a numeric component and edited as text in a TextBox, not in
        /// a numeric spin control.
        /// </summary>
        private Label lblNumero;
        private global::Brabevex.Client.Component.Atomics.BrabevexNum componNumero;
        private TextBox cpoNumero;
        /// <summary>
        /// A user-object component with no caption, text box or lookup button beside it, unlike the
        /// Corretor lookup a few fields down.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexUserObject componResponsavelRegistro;
        /// <summary>
        /// Date and time of registration are stored separately. The date uses BrabevexDate, but the
        /// time below is a BrabevexNum, so the time is edited as a number in a TextBox.
        /// HoraContatoAgendamento and the grids' HoraAgendamento columns use the same split.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexDate componDataRegistro;
        private Label lblDataRegistro;
        private TextBox cpoDataRegistro;
        private global::Brabevex.Client.Component.Atomics.BrabevexNum componHoraRegistro;
        private Label lblHoraRegistro;
        private TextBox cpoHoraRegistro;
        /// <summary>
        /// Lookup field. Every BrabevexUserObject that has an input on this form is edited through
        /// a TextBox and a Button, plus a second caption ending in PF.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexUserObject componCorretor;
        private Label lblCorretor;
        private TextBox cpoCorretor;
        private Button btnCorretor;
        private Label lblCorretorPF;
        /// <summary>
        /// The control that holds the eleven TabPage fields declared in this class. The fields are
        /// declared in tab-page order, but declaration order does not place a control on a page.
        /// </summary>
        private TabControl cpoTabsDados;
        private TabPage cpoTabAgendamentos;
        /// <summary>
        /// Every BrabevexAppObject field with an input on this form pairs with a ComboBox, while
        /// user-object lookups use the TextBox and Button pattern instead.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexAppObject componVinculoAcompanhante;
        private Label lblVinculoAcompanhante;
        private ComboBox cpoVinculoAcompanhante;
        /// <summary>
        /// The three scheduling grids (signing, credit-review return, visit) have the same eight
        /// columns in the same order: id, date, numeric time, two confirmation flags, broker,
        /// sales-funnel link and appointment type. Each pairs a BrabevexGrid with a LinkLabel caption
        /// and a ListView that shows the rows.
        /// </summary>
        private global::Brabevex.Client.Component.Compounds.BrabevexGrid componDgAgendamentosAssinatura;
        /// <summary>
        /// Each column type matches a scalar atomic type (AutoNum, Date, Num, Boolean, UserObject,
        /// AppObject), so a grid row carries the same kinds of values as the single fields.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgAgendamentosAssinaturaAutoId;
        private global::Brabevex.Client.Component.Atomics.BrabevexDateColumn componDgAgendamentosAssinaturaDataAgendamento;
        private global::Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgAgendamentosAssinaturaHoraAgendamento;
        private global::Brabevex.Client.Component.Atomics.BrabevexBooleanColumn componDgAgendamentosAssinaturaAgendamentoConfirmado;
        private global::Brabevex.Client.Component.Atomics.BrabevexBooleanColumn componDgAgendamentosAssinaturaVisitaConfirmada;
        private global::Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgAgendamentosAssinaturaCorretor;
        private global::Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgAgendamentosAssinaturaFunilVenda;
        private global::Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn componDgAgendamentosAssinaturaTipoAgendamento;
        private LinkLabel lblAgendamentosAssinatura;
        /// <summary>
        /// Declared as a ListView even though its name starts with dg, like the other grid display
        /// fields.
        /// </summary>
        private ListView dgAgendamentosAssinatura;
        /// <summary>
        /// Each grid declares its own set of column fields, so adding or changing a column in one
        /// grid does not carry over to the other two.
        /// </summary>
        private global::Brabevex.Client.Component.Compounds.BrabevexGrid componDgAgendamentosRetornoAnalises;
        private global::Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgAgendamentosRetornoAnalisesAutoId;
        private global::Brabevex.Client.Component.Atomics.BrabevexDateColumn componDgAgendamentosRetornoAnalisesDataAgendamento;
        private global::Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgAgendamentosRetornoAnalisesHoraAgendamento;
        private global::Brabevex.Client.Component.Atomics.BrabevexBooleanColumn componDgAgendamentosRetornoAnalisesAgendamentoConfirmado;
        private global::Brabevex.Client.Component.Atomics.BrabevexBooleanColumn componDgAgendamentosRetornoAnalisesVisitaConfirmada;
        private global::Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgAgendamentosRetornoAnalisesCorretor;
        private global::Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgAgendamentosRetornoAnalisesFunilVenda;
        private global::Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn componDgAgendamentosRetornoAnalisesTipoAgendamento;
        private LinkLabel lblAgendamentosRetornoAnalises;
        private ListView dgAgendamentosRetornoAnalises;
        private global::Brabevex.Client.Component.Compounds.BrabevexGrid componDgAgendamentosVisitas;
        private global::Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgAgendamentosVisitasAutoId;
        private global::Brabevex.Client.Component.Atomics.BrabevexDateColumn componDgAgendamentosVisitasDataAgendamento;
        private global::Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgAgendamentosVisitasHoraAgendamento;
        private global::Brabevex.Client.Component.Atomics.BrabevexBooleanColumn componDgAgendamentosVisitasAgendamentoConfirmado;
        private global::Brabevex.Client.Component.Atomics.BrabevexBooleanColumn componDgAgendamentosVisitasVisitaConfirmada;
        private global::Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgAgendamentosVisitasCorretor;
        private global::Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgAgendamentosVisitasFunilVenda;
        private global::Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn componDgAgendamentosVisitasTipoAgendamento;
        private LinkLabel lblAgendamentosVisitas;
        private ListView dgAgendamentosVisitas;
        /// <summary>
        /// Withdrawal reason is a choice list. The withdrawal date below has no caption or control
        /// field, so the form holds that value without showing an input for it.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexAppObject componMotivoDesistencia;
        private Label lblMotivoDesistencia;
        private ComboBox cpoMotivoDesistencia;
        private global::Brabevex.Client.Component.Atomics.BrabevexDate componDataDesistencia;
        private TabPage cpoTabInteressado;
        /// <summary>
        /// Name, e-mail and phone fields are all BrabevexText components, so phone numbers are kept
        /// as text rather than as numbers.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexText componNome;
        private Label lblNome;
        private TextBox cpoNome;
        private global::Brabevex.Client.Component.Atomics.BrabevexText componEmail;
        private Label lblEmail;
        private TextBox cpoEmail;
        private global::Brabevex.Client.Component.Atomics.BrabevexText componEmailAlternativo;
        private Label lblEmailAlternativo;
        private TextBox cpoEmailAlternativo;
        private global::Brabevex.Client.Component.Atomics.BrabevexText componTelefoneCelular;
        private Label lblTelefoneCelular;
        private TextBox cpoTelefoneCelular;
        private global::Brabevex.Client.Component.Atomics.BrabevexText componTelefoneCelularAlternativo;
        private Label lblTelefoneCelularAlternativo;
        private TextBox cpoTelefoneCelularAlternativo;
        private global::Brabevex.Client.Component.Atomics.BrabevexText componTelefoneComercial;
        private Label lblTelefoneComercial;
        private TextBox cpoTelefoneComercial;
        private global::Brabevex.Client.Component.Atomics.BrabevexText componTelefoneResidencial;
        private Label lblTelefoneResidencial;
        private TextBox cpoTelefoneResidencial;
        /// <summary>
        /// Unit and development are separate lookups, each with its own button and PF caption.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexUserObject componUnidade;
        private Label lblUnidade;
        private TextBox cpoUnidade;
        private Button btnUnidade;
        private Label lblUnidadePF;
        private global::Brabevex.Client.Component.Atomics.BrabevexUserObject componEmpreendimento;
        private Label lblEmpreendimento;
        private TextBox cpoEmpreendimento;
        private Button btnEmpreendimento;
        private Label lblEmpreendimentoPF;
        /// <summary>
        /// Two media choices and a channel, each a separate BrabevexAppObject with its own
        /// ComboBox.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexAppObject componMidia;
        private Label lblMidia;
        private ComboBox cpoMidia;
        private global::Brabevex.Client.Component.Atomics.BrabevexAppObject componSegundaMidia;
        private Label lblSegundaMidia;
        private ComboBox cpoSegundaMidia;
        private global::Brabevex.Client.Component.Atomics.BrabevexAppObject componCanal;
        private Label lblCanal;
        private ComboBox cpoCanal;
        private global::Brabevex.Client.Component.Atomics.BrabevexAppObject componMotivacaoAquisicao;
        private Label lblMotivacaoAquisicao;
        private ComboBox cpoMotivacaoAquisicao;
        /// <summary>
        /// Unlike the eight-column scheduling grids, this grid has three columns: an auto-number id
        /// and two user-object columns.
        /// </summary>
        private global::Brabevex.Client.Component.Compounds.BrabevexGrid componDgGridProponentes;
        private global::Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgGridProponentesAutoId;
        private global::Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgGridProponentesFunilVendaProponente;
        private global::Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgGridProponentesPessoaProponente;
        private LinkLabel lblGridProponentes;
        private ListView dgGridProponentes;
        private TabPage cpoTabComplementar;
        /// <summary>
        /// Birth date uses the same BrabevexDate component and TextBox pairing as the other date
        /// fields.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexDate componDataNascimento;
        private Label lblDataNascimento;
        private TextBox cpoDataNascimento;
        private global::Brabevex.Client.Component.Atomics.BrabevexAppObject componSexoProspeccao;
        private Label lblSexoProspeccao;
        private ComboBox cpoSexoProspeccao;
        /// <summary>
        /// The postal code is a BrabevexText while the street number below is a BrabevexNum, so the
        /// two address parts are held by different component types.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexText componEnderecoCEP;
        private Label lblEnderecoCEP;
        private TextBox cpoEnderecoCEP;
        private global::Brabevex.Client.Component.Atomics.BrabevexText componEnderecoLogradouro;
        private Label lblEnderecoLogradouro;
        private TextBox cpoEnderecoLogradouro;
        private global::Brabevex.Client.Component.Atomics.BrabevexNum componEnderecoNumero;
        private Label lblEnderecoNumero;
        private TextBox cpoEnderecoNumero;
        private global::Brabevex.Client.Component.Atomics.BrabevexText componEnderecoComplemento;
        private Label lblEnderecoComplemento;
        private TextBox cpoEnderecoComplemento;
        private global::Brabevex.Client.Component.Atomics.BrabevexText componEnderecoBairro;
        private Label lblEnderecoBairro;
        private TextBox cpoEnderecoBairro;
        /// <summary>
        /// Municipality and state are independent lookups, each with its own button and PF caption.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexUserObject componEnderecoMunicipio;
        private Label lblEnderecoMunicipio;
        private TextBox cpoEnderecoMunicipio;
        private Button btnEnderecoMunicipio;
        private Label lblEnderecoMunicipioPF;
        private global::Brabevex.Client.Component.Atomics.BrabevexUserObject componEnderecoEstado;
        private Label lblEnderecoEstado;
        private TextBox cpoEnderecoEstado;
        private Button btnEnderecoEstado;
        private Label lblEnderecoEstadoPF;
        private TabPage cpoTabDocumentacao;
        /// <summary>
        /// The document number is a text component, so it is held as entered, not converted to a
        /// number.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexText componCNP;
        private Label lblCNP;
        private TextBox cpoCNP;
        private global::Brabevex.Client.Component.Atomics.BrabevexAppObject componEstadoCivil;
        private Label lblEstadoCivil;
        private ComboBox cpoEstadoCivil;
        private global::Brabevex.Client.Component.Atomics.BrabevexUserObject componNaturalidade;
        private Label lblNaturalidade;
        private TextBox cpoNaturalidade;
        private Button btnNaturalidade;
        private Label lblNaturalidadePF;
        private global::Brabevex.Client.Component.Atomics.BrabevexUserObject componPaisOrigem;
        private Label lblPaisOrigem;
        private TextBox cpoPaisOrigem;
        private Button btnPaisOrigem;
        private Label lblPaisOrigemPF;
        private global::Brabevex.Client.Component.Atomics.BrabevexText componCarteiraIdentidade;
        private Label lblCarteiraIdentidade;
        private TextBox cpoCarteiraIdentidade;
        private global::Brabevex.Client.Component.Atomics.BrabevexText componOrgaoEmissor;
        private Label lblOrgaoEmissor;
        private TextBox cpoOrgaoEmissor;
        /// <summary>
        /// The issuing state is a lookup like the address state, but with a separate component, so
        /// the two values are stored independently.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexUserObject componUFOrgaoEmissor;
        private Label lblUFOrgaoEmissor;
        private TextBox cpoUFOrgaoEmissor;
        private Button btnUFOrgaoEmissor;
        private Label lblUFOrgaoEmissorPF;
        private global::Brabevex.Client.Component.Atomics.BrabevexDate componDataEmissaoDocumento;
        private Label lblDataEmissaoDocumento;
        private TextBox cpoDataEmissaoDocumento;
        private TabPage cpoTabQualificacao;
        private global::Brabevex.Client.Component.Atomics.BrabevexUserObject componProfissao;
        private Label lblProfissao;
        private TextBox cpoProfissao;
        private Button btnProfissao;
        private Label lblProfissaoPF;
        private global::Brabevex.Client.Component.Atomics.BrabevexAppObject componMoradiaAtual;
        private Label lblMoradiaAtual;
        private ComboBox cpoMoradiaAtual;
        /// <summary>
        /// Boolean fields pair a BrabevexBoolean with a CheckBox and declare no separate Label
        /// field.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexBoolean componPossuiOutroImovel;
        private CheckBox cpoPossuiOutroImovel;
        private global::Brabevex.Client.Component.Atomics.BrabevexAppObject componRegiaoInteresse;
        private Label lblRegiaoInteresse;
        private ComboBox cpoRegiaoInteresse;
        private global::Brabevex.Client.Component.Atomics.BrabevexBoolean componPossuiOutrosFinanciamentos;
        private CheckBox cpoPossuiOutrosFinanciamentos;
        private global::Brabevex.Client.Component.Atomics.BrabevexBoolean componPossuiContaBancaria;
        private CheckBox cpoPossuiContaBancaria;
        /// <summary>
        /// A numeric count of applicants, held apart from the applicant grid rows.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexNum componQuantidadeProponentes;
        private Label lblQuantidadeProponentes;
        private TextBox cpoQuantidadeProponentes;
        /// <summary>
        /// Money amounts on this and the credit-analysis and visit groups are BrabevexNum
        /// components edited in TextBoxes.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexNum componValorSinalEntrada;
        private Label lblValorSinalEntrada;
        private TextBox cpoValorSinalEntrada;
        private global::Brabevex.Client.Component.Atomics.BrabevexNum componRendaCliente;
        private Label lblRendaCliente;
        private TextBox cpoRendaCliente;
        private global::Brabevex.Client.Component.Atomics.BrabevexNum componRendaComplementarCliente;
        private Label lblRendaComplementarCliente;
        private TextBox cpoRendaComplementarCliente;
        private global::Brabevex.Client.Component.Atomics.BrabevexBoolean componRendaComprovada;
        private CheckBox cpoRendaComprovada;
        private TabPage cpoTabOutros;
        /// <summary>
        /// The attendant is a lookup, followed by a contact date and numeric time using the same
        /// date-plus-number split as the registration fields.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexUserObject componAtendente;
        private Label lblAtendente;
        private TextBox cpoAtendente;
        private Button btnAtendente;
        private Label lblAtendentePF;
        private global::Brabevex.Client.Component.Atomics.BrabevexDate componDataContatoAgendamento;
        private Label lblDataContatoAgendamento;
        private TextBox cpoDataContatoAgendamento;
        private global::Brabevex.Client.Component.Atomics.BrabevexNum componHoraContatoAgendamento;
        private Label lblHoraContatoAgendamento;
        private TextBox cpoHoraContatoAgendamento;
        private global::Brabevex.Client.Component.Atomics.BrabevexText componConcorrenteVisitado;
        private Label lblConcorrenteVisitado;
        private TextBox cpoConcorrenteVisitado;
        private global::Brabevex.Client.Component.Atomics.BrabevexBoolean componEncaminhamento;
        private CheckBox cpoEncaminhamento;
        private global::Brabevex.Client.Component.Atomics.BrabevexBoolean componRepique;
        private CheckBox cpoRepique;
        private TabPage cpoTabRelato;
        /// <summary>
        /// Summary and insertion text for the report use two separate text components, each with
        /// its own caption and TextBox.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexText componSumarioRelato;
        private Label lblSumarioRelato;
        private TextBox cpoSumarioRelato;
        private global::Brabevex.Client.Component.Atomics.BrabevexText componInsercaoRelato;
        private Label lblInsercaoRelato;
        private TextBox cpoInsercaoRelato;
        private TabPage cpoTabProposta;
        /// <summary>
        /// Proposal and status are both lookups with button and PF caption.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexUserObject componProposta;
        private Label lblProposta;
        private TextBox cpoProposta;
        private Button btnProposta;
        private Label lblPropostaPF;
        private global::Brabevex.Client.Component.Atomics.BrabevexUserObject componSituacao;
        private Label lblSituacao;
        private TextBox cpoSituacao;
        private Button btnSituacao;
        private Label lblSituacaoPF;
        private TabPage cpoTabAnaliseCredito;
        /// <summary>
        /// The analysis date and the responsible-user lookup open the credit-analysis group. Its
        /// amounts below are numeric fields and the result is a choice list.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexDate componDataAnalise;
        private Label lblDataAnalise;
        private TextBox cpoDataAnalise;
        private global::Brabevex.Client.Component.Atomics.BrabevexUserObject componResponsavelAnalise;
        private Label lblResponsavelAnalise;
        private TextBox cpoResponsavelAnalise;
        private Button btnResponsavelAnalise;
        private Label lblResponsavelAnalisePF;
        private global::Brabevex.Client.Component.Atomics.BrabevexNum componValorAvaliacao;
        private Label lblValorAvaliacao;
        private TextBox cpoValorAvaliacao;
        private global::Brabevex.Client.Component.Atomics.BrabevexNum componRendaComprovadaCEFCliente;
        private Label lblRendaComprovadaCEFCliente;
        private TextBox cpoRendaComprovadaCEFCliente;
        private global::Brabevex.Client.Component.Atomics.BrabevexNum componRendaClienteApurada;
        private Label lblRendaClienteApurada;
        private TextBox cpoRendaClienteApurada;
        private global::Brabevex.Client.Component.Atomics.BrabevexNum componSaldoFGTS;
        private Label lblSaldoFGTS;
        private TextBox cpoSaldoFGTS;
        private global::Brabevex.Client.Component.Atomics.BrabevexNum componValorSubsidio;
        private Label lblValorSubsidio;
        private TextBox cpoValorSubsidio;
        private global::Brabevex.Client.Component.Atomics.BrabevexNum componValorFinanciamento;
        private Label lblValorFinanciamento;
        private TextBox cpoValorFinanciamento;
        private global::Brabevex.Client.Component.Atomics.BrabevexNum componValorParcela;
        private Label lblValorParcela;
        private TextBox cpoValorParcela;
        private global::Brabevex.Client.Component.Atomics.BrabevexAppObject componResultadoAnalise;
        private Label lblResultadoAnalise;
        private ComboBox cpoResultadoAnalise;
        private global::Brabevex.Client.Component.Atomics.BrabevexBoolean componProcessoDiferenciado;
        private CheckBox cpoProcessoDiferenciado;
        private TabPage cpoTabSolicitacaoAnalise;
        /// <summary>
        /// The correspondent is a lookup, and the analyzed documents are free text.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexUserObject componCorrespondente;
        private Label lblCorrespondente;
        private TextBox cpoCorrespondente;
        private Button btnCorrespondente;
        private Label lblCorrespondentePF;
        private global::Brabevex.Client.Component.Atomics.BrabevexText componDocumentosAnalisados;
        private Label lblDocumentosAnalisados;
        private TextBox cpoDocumentosAnalisados;
        private TabPage cpoTabVisita;
        /// <summary>
        /// Store and negotiation level are choice lists, and interest shown is a checkbox.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexAppObject componLoja;
        private Label lblLoja;
        private ComboBox cpoLoja;
        private global::Brabevex.Client.Component.Atomics.BrabevexBoolean componDemonstrouInteresse;
        private CheckBox cpoDemonstrouInteresse;
        private global::Brabevex.Client.Component.Atomics.BrabevexAppObject componNivelNegociacao;
        private Label lblNivelNegociacao;
        private ComboBox cpoNivelNegociacao;
        private global::Brabevex.Client.Component.Atomics.BrabevexText componAcompanhanteInteressado;
        private Label lblAcompanhanteInteressado;
        private TextBox cpoAcompanhanteInteressado;
        /// <summary>
        /// The simulated values include a term in months, held as a BrabevexNum like the amounts
        /// around it.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexNum componValorImovelSimulado;
        private Label lblValorImovelSimulado;
        private TextBox cpoValorImovelSimulado;
        private global::Brabevex.Client.Component.Atomics.BrabevexNum componValorCEFSimulado;
        private Label lblValorCEFSimulado;
        private TextBox cpoValorCEFSimulado;
        private global::Brabevex.Client.Component.Atomics.BrabevexNum componPrazoSimuladoMeses;
        private Label lblPrazoSimuladoMeses;
        private TextBox cpoPrazoSimuladoMeses;
        private global::Brabevex.Client.Component.Atomics.BrabevexNum componValorParcelaSimulado;
        private Label lblValorParcelaSimulado;
        private TextBox cpoValorParcelaSimulado;
        /// <summary>
        /// Another lookup field with button and PF caption.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexUserObject componProspeccaoFunil;
        private Label lblProspeccaoFunil;
        private TextBox cpoProspeccaoFunil;
        private Button btnProspeccaoFunil;
        private Label lblProspeccaoFunilPF;
        /// <summary>
        /// Like componAutoId, this component has no caption or input control on the form.
        /// </summary>
        private global::Brabevex.Client.Component.Atomics.BrabevexUserObject componEmpresaFunil;
        /// <summary>
        /// Created in the constructor and set back to null in Dispose, so a null value here means
        /// the form has already been disposed.
        /// </summary>
        private global::Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm componBrabevexFrm;

        #endregion

        /// <summary>
        /// The (object) cast makes the compiler choose the base constructor overload that takes
        /// object, not one typed for the thread context.
        /// </summary>
        public FrmAgendamentoAssinatura(BrabevexThreadContext thread)
            : base((object)thread)
        {
            // The entry form is built before InitializeComponent runs, so anything that call does
            // with componBrabevexFrm finds an instance instead of null. It takes the base class's
            // Thread member, not the constructor parameter.
            componBrabevexFrm = new BrabevexEntryForm(Thread);

            // Runs after the entry form exists and before sizing and skinning, so every later step
            // works on a form that InitializeComponent has already set up.
            InitializeComponent();
            // Set after InitializeComponent, so these presentation values replace any size
            // assigned during it. With a FormWidth of 800 and a FormHeight of 600, the form ends
            // up 800 by 600.
            this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            // Applied after sizing and after the controls are set up, so the skin is applied to
            // the finished form rather than to an empty one.
            thread.Presentation.SetSkin(this);
                        
            // Called last, once the controls, size and skin are in place.
            ConfigureComponentHandler();
        }

        #region Framework Methods

        /// <summary>
        /// Replaces the parameterless Dispose from the base type. The entry form is released before
        /// Dispose(true) runs, so the base cleanup happens after the entry form is gone.
        /// </summary>
        public override void Dispose()
        {
            // The null check together with the reset to null below means a second Dispose call
            // skips the entry form. Dispose(true) still runs on every call.
            if (componBrabevexFrm != null)
            {
                // Released explicitly here, because this field is created in the constructor
                // rather than during InitializeComponent.
                componBrabevexFrm.Dispose();
                // Clearing the field stops a second call from disposing the same entry form again.
                componBrabevexFrm = null;
            }
            
            // Runs on every call, including repeat calls after the entry form was already
            // released.
            Dispose(true);
        }

        #endregion

    }
}
