/*
 * Declares a data-entry form that pairs Brabevex model components with the WinForms controls that
 * show them, and builds and sizes the form. The compon fields hold the values, and the cpo, lbl,
 * btn and dg fields are the on-screen side. The constructor creates the Brabevex entry form first,
 * then calls InitializeComponent, sets the size from the thread's presentation settings, applies
 * the skin, and finally calls ConfigureComponentHandler. Dispose reverses the ownership: it
 * releases the entry form before the base disposal runs.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using Brabevex;
using Brabevex.Client.Context;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Presentation.Forms;



namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira {
	public partial class FrmControleOportunidade : FrmBrabevexDataEntry {

		/// <summary>
		/// Each compon field has a cpo control with the same suffix. BrabevexAppObject pairs with a
		/// ComboBox, BrabevexBoolean with a CheckBox, and BrabevexUserObject with a TextBox, a lookup
		/// Button and a PF label. BrabevexText, BrabevexNum and BrabevexDate pair with a plain TextBox. When
		/// adding a field, keep both halves and rename them together.
		/// </summary>
		private BrabevexAutoNum componAutoId;
		private BrabevexNum componNumero;
		private BrabevexDate componDataGeracaoContato;
		private BrabevexUserObject componResponsavelRegistro;
		private BrabevexDate componDataRegistro;
		/// <summary>
		/// The registration time is held in a BrabevexNum, not a BrabevexDate, so it is stored
		/// apart from componDataRegistro and the date and time fields must be kept in step by hand.
		/// </summary>
		private BrabevexNum componHoraRegistro;
		private BrabevexUserObject componAtendente;
		private BrabevexUserObject componCorretor;
		private BrabevexAppObject componMotivoDesistencia;
		private BrabevexText componRelatoExperiencia;
		private BrabevexDate componDataNovoContato;
		private BrabevexAppObject componMotivoDesistenciaDeclarado;
		/// <summary>
		/// Every BrabevexBoolean field in this class pairs with a CheckBox, and none of those
		/// CheckBoxes has a lbl field, so a boolean field needs only one control when added.
		/// </summary>
		private BrabevexBoolean componRepiqueEncerrado;
		private BrabevexText componSumarioRelato;
		private BrabevexText componNome;
		private BrabevexText componEmail;
		private BrabevexText componEmailAlternativo;
		private BrabevexText componTelefoneCelular;
		private BrabevexText componTelefoneCelularAlternativo;
		private BrabevexText componTelefoneComercial;
		private BrabevexText componTelefoneResidencial;
		private BrabevexUserObject componUnidade;
		private BrabevexUserObject componEmpreendimento;
		/// <summary>
		/// A grid's column fields are declared just before the BrabevexGrid they belong to.
		/// </summary>
		private BrabevexAutoNumColumn componDgGridProponentesAutoId;
		/// <summary>
		/// The grid's two lookup columns are both BrabevexUserObjectColumn, so each row points at
		/// two other objects instead of holding plain values.
		/// </summary>
		private BrabevexUserObjectColumn componDgGridProponentesFunilVendaProponente;
		private BrabevexUserObjectColumn componDgGridProponentesPessoaProponente;
		/// <summary>
		/// By the shared suffix convention, this grid's on-screen partner is the dgGridProponentes
		/// ListView, headed by the lblGridProponentes LinkLabel.
		/// </summary>
		private BrabevexGrid componDgGridProponentes;
		private BrabevexDate componDataNascimento;
		private BrabevexAppObject componSexoProspeccao;
		private BrabevexText componEnderecoCEP;
		private BrabevexText componEnderecoLogradouro;
		private BrabevexNum componEnderecoNumero;
		private BrabevexText componEnderecoComplemento;
		private BrabevexText componEnderecoBairro;
		private BrabevexUserObject componEnderecoMunicipio;
		private BrabevexUserObject componEnderecoEstado;
		private BrabevexText componCNP;
		private BrabevexAppObject componEstadoCivil;
		private BrabevexUserObject componNaturalidade;
		private BrabevexUserObject componPaisOrigem;
		private BrabevexText componCarteiraIdentidade;
		private BrabevexText componOrgaoEmissor;
		private BrabevexUserObject componUFOrgaoEmissor;
		private BrabevexDate componDataEmissaoDocumento;
		private BrabevexUserObject componProfissao;
		private BrabevexAppObject componMoradiaAtual;
		private BrabevexBoolean componPossuiOutroImovel;
		private BrabevexAppObject componRegiaoInteresse;
		private BrabevexBoolean componPossuiOutrosFinanciamentos;
		private BrabevexBoolean componPossuiContaBancaria;
		/// <summary>
		/// This count field is an ordinary BrabevexNum with a TextBox, and nothing here ties it to
		/// the number of rows in componDgGridProponentes.
		/// </summary>
		private BrabevexNum componQuantidadeProponentes;
		private BrabevexNum componValorSinalEntrada;
		private BrabevexNum componRendaCliente;
		private BrabevexNum componRendaComplementarCliente;
		private BrabevexBoolean componRendaComprovada;
		private BrabevexDate componDataContatoAgendamento;
		/// <summary>
		/// As with componHoraRegistro, the scheduled hour is a number separate from
		/// componDataContatoAgendamento.
		/// </summary>
		private BrabevexNum componHoraContatoAgendamento;
		private BrabevexAppObject componMotivacaoAquisicao;
		private BrabevexText componConcorrenteVisitado;
		private BrabevexBoolean componEncaminhamento;
		private BrabevexBoolean componRepique;
		private BrabevexAppObject componVinculoAcompanhante;
		/// <summary>
		/// The Assinatura, RetornoAnalises and Visitas grids each declare the same eight columns,
		/// with the same column types in the same order. A change to one schedule grid's columns
		/// normally has to be repeated in the other two to keep them alike.
		/// </summary>
		private BrabevexAutoNumColumn componDgAgendamentosAssinaturaAutoId;
		private BrabevexDateColumn componDgAgendamentosAssinaturaDataAgendamento;
		/// <summary>
		/// Each schedule row keeps its hour in a BrabevexNumColumn beside a BrabevexDateColumn,
		/// matching the separate date and hour fields used elsewhere in this form.
		/// </summary>
		private BrabevexNumColumn componDgAgendamentosAssinaturaHoraAgendamento;
		private BrabevexBooleanColumn componDgAgendamentosAssinaturaAgendamentoConfirmado;
		private BrabevexBooleanColumn componDgAgendamentosAssinaturaVisitaConfirmada;
		private BrabevexUserObjectColumn componDgAgendamentosAssinaturaCorretor;
		private BrabevexUserObjectColumn componDgAgendamentosAssinaturaFunilVenda;
		private BrabevexAppObjectColumn componDgAgendamentosAssinaturaTipoAgendamento;
		private BrabevexGrid componDgAgendamentosAssinatura;
		private BrabevexAutoNumColumn componDgAgendamentosRetornoAnalisesAutoId;
		private BrabevexDateColumn componDgAgendamentosRetornoAnalisesDataAgendamento;
		private BrabevexNumColumn componDgAgendamentosRetornoAnalisesHoraAgendamento;
		private BrabevexBooleanColumn componDgAgendamentosRetornoAnalisesAgendamentoConfirmado;
		private BrabevexBooleanColumn componDgAgendamentosRetornoAnalisesVisitaConfirmada;
		private BrabevexUserObjectColumn componDgAgendamentosRetornoAnalisesCorretor;
		private BrabevexUserObjectColumn componDgAgendamentosRetornoAnalisesFunilVenda;
		private BrabevexAppObjectColumn componDgAgendamentosRetornoAnalisesTipoAgendamento;
		private BrabevexGrid componDgAgendamentosRetornoAnalises;
		private BrabevexAutoNumColumn componDgAgendamentosVisitasAutoId;
		private BrabevexDateColumn componDgAgendamentosVisitasDataAgendamento;
		private BrabevexNumColumn componDgAgendamentosVisitasHoraAgendamento;
		private BrabevexBooleanColumn componDgAgendamentosVisitasAgendamentoConfirmado;
		private BrabevexBooleanColumn componDgAgendamentosVisitasVisitaConfirmada;
		private BrabevexUserObjectColumn componDgAgendamentosVisitasCorretor;
		private BrabevexUserObjectColumn componDgAgendamentosVisitasFunilVenda;
		private BrabevexAppObjectColumn componDgAgendamentosVisitasTipoAgendamento;
		private BrabevexGrid componDgAgendamentosVisitas;
		/// <summary>
		/// Proposta and Situacao are both BrabevexUserObject, so each is edited through a TextBox,
		/// a lookup Button and a PF label instead of a ComboBox.
		/// </summary>
		private BrabevexUserObject componProposta;
		private BrabevexUserObject componSituacao;
		private BrabevexNum componNumeroContrato;
		private BrabevexDate componDataContrato;
		private BrabevexDate componDataAnalise;
		private BrabevexUserObject componResponsavelAnalise;
		private BrabevexNum componValorAvaliacao;
		private BrabevexNum componRendaComprovadaCEFCliente;
		private BrabevexNum componRendaClienteApurada;
		private BrabevexNum componSaldoFGTS;
		private BrabevexNum componValorSubsidio;
		private BrabevexNum componValorFinanciamento;
		private BrabevexNum componValorParcela;
		/// <summary>
		/// The analysis result is a BrabevexAppObject, so it is chosen from cpoResultadoAnalise, a
		/// ComboBox, unlike the lookup-driven user objects around it.
		/// </summary>
		private BrabevexAppObject componResultadoAnalise;
		private BrabevexBoolean componProcessoDiferenciado;
		private BrabevexUserObject componCorrespondente;
		private BrabevexText componDocumentosAnalisados;
		private BrabevexAppObject componLoja;
		private BrabevexBoolean componDemonstrouInteresse;
		private BrabevexAppObject componNivelNegociacao;
		private BrabevexText componAcompanhanteInteressado;
		private BrabevexNum componValorImovelSimulado;
		private BrabevexNum componValorCEFSimulado;
		private BrabevexNum componPrazoSimuladoMeses;
		private BrabevexNum componValorParcelaSimulado;
		private BrabevexUserObject componEmpresaFunil;
		/// <summary>
		/// The form owns this entry form. The constructor creates it before any control exists, and
		/// Dispose releases it and sets the field to null.
		/// </summary>
		private BrabevexEntryForm componBrabevexFrm;
		private IContainer components;
		/// <summary>
		/// This Panel uses the cpo prefix but has no compon partner, so it is layout only and holds
		/// no value.
		/// </summary>
		private Panel cpoBrabevexRoot;
		private Label lblNumero;
		private TextBox cpoNumero;
		private Label lblDataGeracaoContato;
		private TextBox cpoDataGeracaoContato;
		private Label lblDataRegistro;
		private TextBox cpoDataRegistro;
		private Label lblHoraRegistro;
		private TextBox cpoHoraRegistro;
		/// <summary>
		/// The TabControl is followed by twelve TabPage fields, from cpoTabBasico to cpoTabVisita,
		/// and each page's label, control and button fields are declared in a group right after it.
		/// </summary>
		private TabControl cpoTabsDados;
		private TabPage cpoTabBasico;
		private Label lblAtendente;
		private TextBox cpoAtendente;
		/// <summary>
		/// The btn and PF fields here follow the BrabevexUserObject pattern. Removing the Atendente
		/// field means removing all four of its controls together.
		/// </summary>
		private Button btnAtendente;
		private Label lblAtendentePF;
		private Label lblCorretor;
		private TextBox cpoCorretor;
		private Button btnCorretor;
		private Label lblCorretorPF;
		private Label lblMotivoDesistencia;
		private ComboBox cpoMotivoDesistencia;
		private Label lblRelatoExperiencia;
		private TextBox cpoRelatoExperiencia;
		private Label lblDataNovoContato;
		private TextBox cpoDataNovoContato;
		private Label lblMotivoDesistenciaDeclarado;
		private ComboBox cpoMotivoDesistenciaDeclarado;
		/// <summary>
		/// This CheckBox comes directly after the ComboBox with no Label, following the rule that
		/// boolean controls carry their own text.
		/// </summary>
		private CheckBox cpoRepiqueEncerrado;
		private TabPage cpoTabRelato;
		private Label lblSumarioRelato;
		private TextBox cpoSumarioRelato;
		private TabPage cpoTabInteressado;
		private Label lblNome;
		private TextBox cpoNome;
		private Label lblEmail;
		private TextBox cpoEmail;
		private Label lblEmailAlternativo;
		private TextBox cpoEmailAlternativo;
		private Label lblTelefoneCelular;
		private TextBox cpoTelefoneCelular;
		private Label lblTelefoneCelularAlternativo;
		private TextBox cpoTelefoneCelularAlternativo;
		private Label lblTelefoneComercial;
		private TextBox cpoTelefoneComercial;
		private Label lblTelefoneResidencial;
		private TextBox cpoTelefoneResidencial;
		private Label lblUnidade;
		private TextBox cpoUnidade;
		private Button btnUnidade;
		private Label lblUnidadePF;
		private Label lblEmpreendimento;
		private TextBox cpoEmpreendimento;
		private Button btnEmpreendimento;
		private Label lblEmpreendimentoPF;
		/// <summary>
		/// Grid headings use LinkLabel rather than Label, which sets them apart from the plain
		/// field captions.
		/// </summary>
		private LinkLabel lblGridProponentes;
		/// <summary>
		/// The grid is shown in a ListView, not a DataGridView, so its rows are list items, and any
		/// column change in the BrabevexGrid must be matched here.
		/// </summary>
		private ListView dgGridProponentes;
		private TabPage cpoTabComplementar;
		private Label lblDataNascimento;
		private TextBox cpoDataNascimento;
		private Label lblSexoProspeccao;
		private ComboBox cpoSexoProspeccao;
		private Label lblEnderecoCEP;
		private TextBox cpoEnderecoCEP;
		private Label lblEnderecoLogradouro;
		private TextBox cpoEnderecoLogradouro;
		private Label lblEnderecoNumero;
		private TextBox cpoEnderecoNumero;
		private Label lblEnderecoComplemento;
		private TextBox cpoEnderecoComplemento;
		private Label lblEnderecoBairro;
		private TextBox cpoEnderecoBairro;
		private Label lblEnderecoMunicipio;
		private TextBox cpoEnderecoMunicipio;
		private Button btnEnderecoMunicipio;
		private Label lblEnderecoMunicipioPF;
		private Label lblEnderecoEstado;
		private TextBox cpoEnderecoEstado;
		private Button btnEnderecoEstado;
		private Label lblEnderecoEstadoPF;
		private TabPage cpoTabDocumentacao;
		private Label lblCNP;
		private TextBox cpoCNP;
		private Label lblEstadoCivil;
		private ComboBox cpoEstadoCivil;
		private Label lblNaturalidade;
		private TextBox cpoNaturalidade;
		private Button btnNaturalidade;
		private Label lblNaturalidadePF;
		private Label lblPaisOrigem;
		private TextBox cpoPaisOrigem;
		private Button btnPaisOrigem;
		private Label lblPaisOrigemPF;
		private Label lblCarteiraIdentidade;
		private TextBox cpoCarteiraIdentidade;
		private Label lblOrgaoEmissor;
		private TextBox cpoOrgaoEmissor;
		private Label lblUFOrgaoEmissor;
		private TextBox cpoUFOrgaoEmissor;
		private Button btnUFOrgaoEmissor;
		private Label lblUFOrgaoEmissorPF;
		private Label lblDataEmissaoDocumento;
		private TextBox cpoDataEmissaoDocumento;
		private TabPage cpoTabQualificacao;
		private Label lblProfissao;
		private TextBox cpoProfissao;
		private Button btnProfissao;
		private Label lblProfissaoPF;
		private Label lblMoradiaAtual;
		private ComboBox cpoMoradiaAtual;
		private CheckBox cpoPossuiOutroImovel;
		private Label lblRegiaoInteresse;
		private ComboBox cpoRegiaoInteresse;
		private CheckBox cpoPossuiOutrosFinanciamentos;
		private CheckBox cpoPossuiContaBancaria;
		private Label lblQuantidadeProponentes;
		private TextBox cpoQuantidadeProponentes;
		private Label lblValorSinalEntrada;
		private TextBox cpoValorSinalEntrada;
		private Label lblRendaCliente;
		private TextBox cpoRendaCliente;
		private Label lblRendaComplementarCliente;
		private TextBox cpoRendaComplementarCliente;
		private CheckBox cpoRendaComprovada;
		private TabPage cpoTabOutros;
		private Label lblDataContatoAgendamento;
		private TextBox cpoDataContatoAgendamento;
		private Label lblHoraContatoAgendamento;
		private TextBox cpoHoraContatoAgendamento;
		private Label lblMotivacaoAquisicao;
		private ComboBox cpoMotivacaoAquisicao;
		private Label lblConcorrenteVisitado;
		private TextBox cpoConcorrenteVisitado;
		private CheckBox cpoEncaminhamento;
		private CheckBox cpoRepique;
		private TabPage cpoTabAgendamentos;
		private Label lblVinculoAcompanhante;
		private ComboBox cpoVinculoAcompanhante;
		private LinkLabel lblAgendamentosAssinatura;
		/// <summary>
		/// The three schedule ListViews each come after their own LinkLabel, in the same order as
		/// their BrabevexGrid fields: Assinatura, RetornoAnalises, Visitas.
		/// </summary>
		private ListView dgAgendamentosAssinatura;
		private LinkLabel lblAgendamentosRetornoAnalises;
		private ListView dgAgendamentosRetornoAnalises;
		private LinkLabel lblAgendamentosVisitas;
		private ListView dgAgendamentosVisitas;
		private TabPage cpoTabProposta;
		private Label lblProposta;
		private TextBox cpoProposta;
		private Button btnProposta;
		private Label lblPropostaPF;
		private Label lblSituacao;
		private TextBox cpoSituacao;
		private Button btnSituacao;
		private Label lblSituacaoPF;
		private Label lblNumeroContrato;
		private TextBox cpoNumeroContrato;
		private Label lblDataContrato;
		private TextBox cpoDataContrato;
		private TabPage cpoTabAnaliseCredito;
		private Label lblDataAnalise;
		private TextBox cpoDataAnalise;
		private Label lblResponsavelAnalise;
		private TextBox cpoResponsavelAnalise;
		private Button btnResponsavelAnalise;
		private Label lblResponsavelAnalisePF;
		private Label lblValorAvaliacao;
		private TextBox cpoValorAvaliacao;
		private Label lblRendaComprovadaCEFCliente;
		private TextBox cpoRendaComprovadaCEFCliente;
		private Label lblRendaClienteApurada;
		private TextBox cpoRendaClienteApurada;
		private Label lblSaldoFGTS;
		private TextBox cpoSaldoFGTS;
		private Label lblValorSubsidio;
		private TextBox cpoValorSubsidio;
		private Label lblValorFinanciamento;
		private TextBox cpoValorFinanciamento;
		private Label lblValorParcela;
		private TextBox cpoValorParcela;
		private Label lblResultadoAnalise;
		private ComboBox cpoResultadoAnalise;
		private CheckBox cpoProcessoDiferenciado;
		private TabPage cpoTabSolicitacaoAnalise;
		private Label lblCorrespondente;
		private TextBox cpoCorrespondente;
		private Button btnCorrespondente;
		private Label lblCorrespondentePF;
		private Label lblDocumentosAnalisados;
		private TextBox cpoDocumentosAnalisados;
		private TabPage cpoTabVisita;
		private Label lblLoja;
		private ComboBox cpoLoja;
		private CheckBox cpoDemonstrouInteresse;
		private Label lblNivelNegociacao;
		private ComboBox cpoNivelNegociacao;
		private Label lblAcompanhanteInteressado;
		private TextBox cpoAcompanhanteInteressado;
		private Label lblValorImovelSimulado;
		private TextBox cpoValorImovelSimulado;
		private Label lblValorCEFSimulado;
		private TextBox cpoValorCEFSimulado;
		private Label lblPrazoSimuladoMeses;
		private TextBox cpoPrazoSimuladoMeses;
		private Label lblValorParcelaSimulado;
		private TextBox cpoValorParcelaSimulado;

		/// <summary>
		/// A fixed string in GUID format, held as a private instance field rather than a const.
		/// </summary>
		private string FORM_VERSION = "a223efad-8ac4-4ddf-8afd-e7de094c6d95";

		/// <summary>
		/// This field initializer runs before the constructor body and before the base constructor
		/// call, so the manager already exists when InitializeComponent runs. Built from
		/// typeof(FrmControleOportunidade), it looks up resources under this type's full name in
		/// the type's assembly.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmControleOportunidade));

		/// <summary>
		/// Build order matters. First the Brabevex entry form, then the designer controls, then the
		/// size, then the skin, and finally the component handlers.
		/// </summary>
		public FrmControleOportunidade(BrabevexThreadContext thread)
			: base(thread) {
			// This is created before InitializeComponent, so componBrabevexFrm is already non-null
			// while the controls are built and when ConfigureComponentHandler runs.
			componBrabevexFrm = new BrabevexEntryForm(Thread);

			// The controls are created here, after componBrabevexFrm is set. Moving this call
			// above that line would build the controls while the entry form field is still null.
			InitializeComponent();
			// The size is set after InitializeComponent, so it replaces whatever size the control
			// setup left. It comes from the thread argument's presentation settings: with
			// FormWidth 1024 and FormHeight 768, the form becomes 1024 by 768.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

			// Skin
			thread.Presentation.SetSkin(this);
			// Handler setup comes last because the handlers work on the compon fields and controls
			// that exist only after InitializeComponent. Running it after SetSkin also means no
			// later skin pass comes after it.
			this.ConfigureComponentHandler();
		}

		/// <summary>
		/// The Brabevex entry form is released first, then Dispose(true) releases the form's own
		/// resources.
		/// </summary>
		public override void Dispose() {
			// The null check, together with the assignment below, means a second call to Dispose
			// skips this block instead of disposing the entry form twice.
			if (componBrabevexFrm != null) {
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			// Dispose(true) follows the standard disposing pattern: the true argument tells Form's
			// disposal that it was called from code, so it may release the controls it manages. It
			// runs after the entry form is gone, so nothing the entry form holds outlives this
			// call's start.
			this.Dispose(true);
		}
	}
}
