/*
 * Declares the negotiation entry form's state: framework field components named compon, the
 * Windows Forms controls named cpo, lbl and btn that show them, a resource manager, and the entry
 * component componBrabevexFrm that the form owns. Field names tie a component to its controls by a
 * shared suffix, such as componCorretor with lblCorretor, cpoCorretor, btnCorretor and
 * lblCorretorPF. The constructor creates the entry component from the session thread, calls
 * InitializeComponent, sizes the window from the session's presentation settings, applies the
 * skin, and calls ConfigureComponentHandler last. The parameterless Dispose releases
 * componBrabevexFrm at most once and then calls Dispose(true), which disposes the designer
 * container before passing on to the base class.
 */
using System.Resources;

using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Component.Compounds.Forms;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmNegociacaoCliente : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
	{
				/// <summary>
				/// Fields prefixed compon are the framework's field components, and those prefixed
				/// cpo, lbl and btn are the Windows Forms controls on screen. Every group below
				/// follows that split.
				/// </summary>
				private string FORM_VERSION = "126820d4-fa55-4a3a-9604-f0fcf72a48f8";
		/// <summary>
		/// The lookup uses this type's full name, so the embedded resources must sit under the
		/// namespace declared here and not under the folder path. Each form instance builds its own
		/// manager.
		/// </summary>
		private ResourceManager resources = new ResourceManager(typeof(FrmNegociacaoCliente));
		/// <summary>
		/// componAutoId is a BrabevexAutoNum, while componNumero is a plain BrabevexNum, so the
		/// record carries two separate number fields. Of the two, only the second has a text box
		/// among the controls, cpoNumero in the header.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexNum componNumero;
		/// <summary>
		/// Unlike componCorretor below, this user object has no lbl, cpo or btn with a matching
		/// suffix among the declarations in this class.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componResponsavelRegistro;
		/// <summary>
		/// The registration moment is split across two components. componDataRegistro holds the
		/// date as a BrabevexDate, and componHoraRegistro holds the hour as a BrabevexNum rather
		/// than a date type. Each has its own text box in the header.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataRegistro;
		private Brabevex.Client.Component.Atomics.BrabevexNum componHoraRegistro;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCorretor;
		/// <summary>
		/// TratarPropostaNova fills this component by calling Validate with the key from
		/// ObterEKProposta. That key is built from the IdPropostaNovaFunil activation value and the
		/// integer read from componProspeccaoFunil, so this field can be set by code as well as
		/// through the cpoProposta lookup.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componProposta;
		/// <summary>
		/// The withdrawal pair works together through RegistrarPossivelDesistencia. That method
		/// reads the Text of cpoMotivoDesistencia, not this component's value, and when the text is
		/// non-empty and componDataDesistencia is unset, it validates componDataDesistencia with
		/// DateTime.Today. For example, choosing a reason on a record with no date stamps today's
		/// date, and a later change of reason leaves that first date in place.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componMotivoDesistencia;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataDesistencia;
		private Brabevex.Client.Component.Atomics.BrabevexText componNome;
		private Brabevex.Client.Component.Atomics.BrabevexText componEmail;
		private Brabevex.Client.Component.Atomics.BrabevexText componEmailAlternativo;
		private Brabevex.Client.Component.Atomics.BrabevexText componTelefoneCelular;
		private Brabevex.Client.Component.Atomics.BrabevexText componTelefoneCelularAlternativo;
		private Brabevex.Client.Component.Atomics.BrabevexText componTelefoneComercial;
		private Brabevex.Client.Component.Atomics.BrabevexText componTelefoneResidencial;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componUnidade;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componEmpreendimento;
		/// <summary>
		/// Every BrabevexAppObject field in this class has a ComboBox with the same suffix, for
		/// example componMidia with cpoMidia. A new option-list field follows the same pattern:
		/// this component type plus a combo box and a label.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componMidia;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componSegundaMidia;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componCanal;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componMotivacaoAquisicao;
		/// <summary>
		/// A BrabevexGrid's column components are declared just before the grid itself. The two
		/// schedule grids below share one column set: AutoId, date, hour, two confirmation flags,
		/// broker, funnel and type.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgGridProponentesAutoId;
		/// <summary>
		/// The proponent grid has three column components: the automatic id and two user object
		/// columns, one ending in FunilVendaProponente and one in PessoaProponente.
		/// componDgGridProponentes follows them, as the grid ordering rule requires.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgGridProponentesFunilVendaProponente;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgGridProponentesPessoaProponente;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgGridProponentes;
		/// <summary>
		/// The fields from here to componEnderecoEstado hold the prospect's personal data and
		/// address. The address number uses BrabevexNum, the same type as componNumero, while the
		/// complement, street and district use BrabevexText.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataNascimento;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componSexoProspeccao;
		private Brabevex.Client.Component.Atomics.BrabevexText componEnderecoCEP;
		private Brabevex.Client.Component.Atomics.BrabevexText componEnderecoLogradouro;
		private Brabevex.Client.Component.Atomics.BrabevexNum componEnderecoNumero;
		private Brabevex.Client.Component.Atomics.BrabevexText componEnderecoComplemento;
		private Brabevex.Client.Component.Atomics.BrabevexText componEnderecoBairro;
		/// <summary>
		/// Municipality and state are user object lookups, each with a text box, a button and a PF
		/// label. The CEP, street and district beside them are plain text boxes.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componEnderecoMunicipio;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componEnderecoEstado;
		private Brabevex.Client.Component.Atomics.BrabevexText componCNP;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componEstadoCivil;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNaturalidade;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componPaisOrigem;
		private Brabevex.Client.Component.Atomics.BrabevexText componCarteiraIdentidade;
		private Brabevex.Client.Component.Atomics.BrabevexText componOrgaoEmissor;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componUFOrgaoEmissor;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataEmissaoDocumento;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componProfissao;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componMoradiaAtual;
		/// <summary>
		/// Every BrabevexBoolean field in the class, from componPossuiOutroImovel through
		/// componDemonstrouInteresse, has a CheckBox with the same suffix and no lbl declared
		/// beside it.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componPossuiOutroImovel;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componRegiaoInteresse;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componPossuiOutrosFinanciamentos;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componPossuiContaBancaria;
		/// <summary>
		/// Quantity of proponents, down payment, income and complementary income are four
		/// BrabevexNum fields. Each is shown in a text box on the qualification tab, next to the
		/// BrabevexBoolean componRendaComprovada.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componQuantidadeProponentes;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorSinalEntrada;
		private Brabevex.Client.Component.Atomics.BrabevexNum componRendaCliente;
		private Brabevex.Client.Component.Atomics.BrabevexNum componRendaComplementarCliente;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componRendaComprovada;
		/// <summary>
		/// componAtendente opens the group listed with the cpoTabOutros tab: an attendant lookup, a
		/// contact date and hour kept apart as for the registration, a competitor text and two
		/// flags.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componAtendente;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataContatoAgendamento;
		private Brabevex.Client.Component.Atomics.BrabevexNum componHoraContatoAgendamento;
		private Brabevex.Client.Component.Atomics.BrabevexText componConcorrenteVisitado;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componEncaminhamento;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componRepique;
		/// <summary>
		/// The report uses two text components, a summary and an insertion field, each with its own
		/// text box on the cpoTabRelato tab.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexText componSumarioRelato;
		private Brabevex.Client.Component.Atomics.BrabevexText componInsercaoRelato;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componVinculoAcompanhante;
		/// <summary>
		/// These are the return-analysis grid columns. Each column name repeats the grid name,
		/// componDgAgendamentosRetornoAnalises, so these eight stay distinct from the visit grid's
		/// eight, which have the same suffixes. A column declared for one grid is not added to the
		/// other.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgAgendamentosRetornoAnalisesAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexDateColumn componDgAgendamentosRetornoAnalisesDataAgendamento;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgAgendamentosRetornoAnalisesHoraAgendamento;
		private Brabevex.Client.Component.Atomics.BrabevexBooleanColumn componDgAgendamentosRetornoAnalisesAgendamentoConfirmado;
		private Brabevex.Client.Component.Atomics.BrabevexBooleanColumn componDgAgendamentosRetornoAnalisesVisitaConfirmada;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgAgendamentosRetornoAnalisesCorretor;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgAgendamentosRetornoAnalisesFunilVenda;
		private Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn componDgAgendamentosRetornoAnalisesTipoAgendamento;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgAgendamentosRetornoAnalises;
		/// <summary>
		/// The visit grid columns follow the same order and the same component types as the
		/// return-analysis set above, ending with the componDgAgendamentosVisitas grid itself.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgAgendamentosVisitasAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexDateColumn componDgAgendamentosVisitasDataAgendamento;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgAgendamentosVisitasHoraAgendamento;
		private Brabevex.Client.Component.Atomics.BrabevexBooleanColumn componDgAgendamentosVisitasAgendamentoConfirmado;
		private Brabevex.Client.Component.Atomics.BrabevexBooleanColumn componDgAgendamentosVisitasVisitaConfirmada;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgAgendamentosVisitasCorretor;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgAgendamentosVisitasFunilVenda;
		private Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn componDgAgendamentosVisitasTipoAgendamento;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgAgendamentosVisitas;
		/// <summary>
		/// These are the credit-analysis fields: a date, a responsible lookup, seven BrabevexNum
		/// values from componValorAvaliacao to componValorParcela, a result option list and one
		/// flag.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataAnalise;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componResponsavelAnalise;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorAvaliacao;
		private Brabevex.Client.Component.Atomics.BrabevexNum componRendaComprovadaCEFCliente;
		private Brabevex.Client.Component.Atomics.BrabevexNum componRendaClienteApurada;
		private Brabevex.Client.Component.Atomics.BrabevexNum componSaldoFGTS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorSubsidio;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorFinanciamento;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorParcela;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componResultadoAnalise;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componProcessoDiferenciado;
		/// <summary>
		/// componCorrespondente and componDocumentosAnalisados make up the analysis request: a user
		/// object lookup and a free text.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCorrespondente;
		private Brabevex.Client.Component.Atomics.BrabevexText componDocumentosAnalisados;
		/// <summary>
		/// These are the visit fields. Store and negotiation level are option lists, interest is a
		/// flag and the companion is text. Four BrabevexNum values record a simulation:
		/// componValorImovelSimulado, componValorCEFSimulado, the term in months and the
		/// instalment.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componLoja;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componDemonstrouInteresse;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componNivelNegociacao;
		private Brabevex.Client.Component.Atomics.BrabevexText componAcompanhanteInteressado;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorImovelSimulado;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorCEFSimulado;
		private Brabevex.Client.Component.Atomics.BrabevexNum componPrazoSimuladoMeses;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorParcelaSimulado;
		/// <summary>
		/// TratarPropostaNova reads this component through Utilidades.ObterValorCampoInteiro and
		/// passes the result to ObterEKProposta as the negotiation id. It therefore needs to hold a
		/// record by the time a new proposal arrives through the activation info.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componProspeccaoFunil;
		/// <summary>
		/// componCoordenador is a lookup with all four controls declared. componEmpresaFunil, like
		/// componResponsavelRegistro, has no control with its suffix in this class.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCoordenador;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componEmpresaFunil;
		/// <summary>
		/// This form owns this component. It is created in the constructor and released in Dispose,
		/// so nothing else should dispose it or replace it.
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm componBrabevexFrm;

        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Root panel for the whole layout. The tab control and the header fields sit under it.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		/// <summary>
		/// The header fields sit outside the tabs: number, registration date and registration hour,
		/// each a Label and a TextBox. Date and hour stay in separate boxes, matching their two
		/// components.
		/// </summary>
		private System.Windows.Forms.Label lblNumero;
		private System.Windows.Forms.TextBox cpoNumero;
		private System.Windows.Forms.Label lblDataRegistro;
		private System.Windows.Forms.TextBox cpoDataRegistro;
		private System.Windows.Forms.Label lblHoraRegistro;
		private System.Windows.Forms.TextBox cpoHoraRegistro;
		/// <summary>
		/// Lookup fields come as four controls: a label, a text box, a button, and a second label
		/// ending in PF. Adding a lookup means declaring all four.
		/// </summary>
		private System.Windows.Forms.Label lblCorretor;
		private System.Windows.Forms.TextBox cpoCorretor;
		private System.Windows.Forms.Button btnCorretor;
		private System.Windows.Forms.Label lblCorretorPF;
		/// <summary>
		/// Each TabPage is followed by the controls placed on it, in the order they appear. Tab
		/// order in this list matches the sections of the negotiation record.
		/// </summary>
		private System.Windows.Forms.TabControl cpoTabsDados;
		/// <summary>
		/// The first tab holds the proposal lookup and the withdrawal reason.
		/// </summary>
		private System.Windows.Forms.TabPage cpoTabBasico;
		private System.Windows.Forms.Label lblProposta;
		private System.Windows.Forms.TextBox cpoProposta;
		private System.Windows.Forms.Button btnProposta;
		private System.Windows.Forms.Label lblPropostaPF;
		private System.Windows.Forms.Label lblMotivoDesistencia;
		/// <summary>
		/// The Text of this combo box is what RegistrarPossivelDesistencia tests to decide whether
		/// to stamp the withdrawal date. The value stored in componMotivoDesistencia plays no part
		/// in that test.
		/// </summary>
		private System.Windows.Forms.ComboBox cpoMotivoDesistencia;
		/// <summary>
		/// The prospect tab holds the name, two e-mails, four phones, the unit and development
		/// lookups, four option lists and the proponent grid.
		/// </summary>
		private System.Windows.Forms.TabPage cpoTabInteressado;
		private System.Windows.Forms.Label lblNome;
		private System.Windows.Forms.TextBox cpoNome;
		private System.Windows.Forms.Label lblEmail;
		private System.Windows.Forms.TextBox cpoEmail;
		private System.Windows.Forms.Label lblEmailAlternativo;
		private System.Windows.Forms.TextBox cpoEmailAlternativo;
		private System.Windows.Forms.Label lblTelefoneCelular;
		private System.Windows.Forms.TextBox cpoTelefoneCelular;
		private System.Windows.Forms.Label lblTelefoneCelularAlternativo;
		private System.Windows.Forms.TextBox cpoTelefoneCelularAlternativo;
		private System.Windows.Forms.Label lblTelefoneComercial;
		private System.Windows.Forms.TextBox cpoTelefoneComercial;
		private System.Windows.Forms.Label lblTelefoneResidencial;
		private System.Windows.Forms.TextBox cpoTelefoneResidencial;
		private System.Windows.Forms.Label lblUnidade;
		private System.Windows.Forms.TextBox cpoUnidade;
		private System.Windows.Forms.Button btnUnidade;
		private System.Windows.Forms.Label lblUnidadePF;
		private System.Windows.Forms.Label lblEmpreendimento;
		private System.Windows.Forms.TextBox cpoEmpreendimento;
		private System.Windows.Forms.Button btnEmpreendimento;
		private System.Windows.Forms.Label lblEmpreendimentoPF;
		private System.Windows.Forms.Label lblMidia;
		private System.Windows.Forms.ComboBox cpoMidia;
		private System.Windows.Forms.Label lblSegundaMidia;
		private System.Windows.Forms.ComboBox cpoSegundaMidia;
		private System.Windows.Forms.Label lblCanal;
		private System.Windows.Forms.ComboBox cpoCanal;
		private System.Windows.Forms.Label lblMotivacaoAquisicao;
		private System.Windows.Forms.ComboBox cpoMotivacaoAquisicao;
		/// <summary>
		/// The grids are shown through ListView controls, each headed by a LinkLabel rather than a
		/// plain Label.
		/// </summary>
		private System.Windows.Forms.LinkLabel lblGridProponentes;
		private System.Windows.Forms.ListView dgGridProponentes;
		/// <summary>
		/// The complementary tab holds the birth date, the sex option list and the address block.
		/// </summary>
		private System.Windows.Forms.TabPage cpoTabComplementar;
		private System.Windows.Forms.Label lblDataNascimento;
		private System.Windows.Forms.TextBox cpoDataNascimento;
		private System.Windows.Forms.Label lblSexoProspeccao;
		private System.Windows.Forms.ComboBox cpoSexoProspeccao;
		private System.Windows.Forms.Label lblEnderecoCEP;
		private System.Windows.Forms.TextBox cpoEnderecoCEP;
		private System.Windows.Forms.Label lblEnderecoLogradouro;
		private System.Windows.Forms.TextBox cpoEnderecoLogradouro;
		private System.Windows.Forms.Label lblEnderecoNumero;
		private System.Windows.Forms.TextBox cpoEnderecoNumero;
		private System.Windows.Forms.Label lblEnderecoComplemento;
		private System.Windows.Forms.TextBox cpoEnderecoComplemento;
		private System.Windows.Forms.Label lblEnderecoBairro;
		private System.Windows.Forms.TextBox cpoEnderecoBairro;
		private System.Windows.Forms.Label lblEnderecoMunicipio;
		private System.Windows.Forms.TextBox cpoEnderecoMunicipio;
		private System.Windows.Forms.Button btnEnderecoMunicipio;
		private System.Windows.Forms.Label lblEnderecoMunicipioPF;
		private System.Windows.Forms.Label lblEnderecoEstado;
		private System.Windows.Forms.TextBox cpoEnderecoEstado;
		private System.Windows.Forms.Button btnEnderecoEstado;
		private System.Windows.Forms.Label lblEnderecoEstadoPF;
		/// <summary>
		/// The documentation tab holds the CNP text, the civil status list, the birthplace and
		/// country lookups, the identity document with its issuer and the componUFOrgaoEmissor
		/// lookup, and the issue date.
		/// </summary>
		private System.Windows.Forms.TabPage cpoTabDocumentacao;
		private System.Windows.Forms.Label lblCNP;
		private System.Windows.Forms.TextBox cpoCNP;
		private System.Windows.Forms.Label lblEstadoCivil;
		private System.Windows.Forms.ComboBox cpoEstadoCivil;
		private System.Windows.Forms.Label lblNaturalidade;
		private System.Windows.Forms.TextBox cpoNaturalidade;
		private System.Windows.Forms.Button btnNaturalidade;
		private System.Windows.Forms.Label lblNaturalidadePF;
		private System.Windows.Forms.Label lblPaisOrigem;
		private System.Windows.Forms.TextBox cpoPaisOrigem;
		private System.Windows.Forms.Button btnPaisOrigem;
		private System.Windows.Forms.Label lblPaisOrigemPF;
		private System.Windows.Forms.Label lblCarteiraIdentidade;
		private System.Windows.Forms.TextBox cpoCarteiraIdentidade;
		private System.Windows.Forms.Label lblOrgaoEmissor;
		private System.Windows.Forms.TextBox cpoOrgaoEmissor;
		private System.Windows.Forms.Label lblUFOrgaoEmissor;
		private System.Windows.Forms.TextBox cpoUFOrgaoEmissor;
		private System.Windows.Forms.Button btnUFOrgaoEmissor;
		private System.Windows.Forms.Label lblUFOrgaoEmissorPF;
		private System.Windows.Forms.Label lblDataEmissaoDocumento;
		private System.Windows.Forms.TextBox cpoDataEmissaoDocumento;
		/// <summary>
		/// The qualification tab mixes all three kinds of control: one profession lookup, two
		/// option lists, four check boxes and four text boxes for numbers.
		/// </summary>
		private System.Windows.Forms.TabPage cpoTabQualificacao;
		private System.Windows.Forms.Label lblProfissao;
		private System.Windows.Forms.TextBox cpoProfissao;
		private System.Windows.Forms.Button btnProfissao;
		private System.Windows.Forms.Label lblProfissaoPF;
		private System.Windows.Forms.Label lblMoradiaAtual;
		private System.Windows.Forms.ComboBox cpoMoradiaAtual;
		private System.Windows.Forms.CheckBox cpoPossuiOutroImovel;
		private System.Windows.Forms.Label lblRegiaoInteresse;
		private System.Windows.Forms.ComboBox cpoRegiaoInteresse;
		private System.Windows.Forms.CheckBox cpoPossuiOutrosFinanciamentos;
		private System.Windows.Forms.CheckBox cpoPossuiContaBancaria;
		private System.Windows.Forms.Label lblQuantidadeProponentes;
		private System.Windows.Forms.TextBox cpoQuantidadeProponentes;
		private System.Windows.Forms.Label lblValorSinalEntrada;
		private System.Windows.Forms.TextBox cpoValorSinalEntrada;
		private System.Windows.Forms.Label lblRendaCliente;
		private System.Windows.Forms.TextBox cpoRendaCliente;
		private System.Windows.Forms.Label lblRendaComplementarCliente;
		private System.Windows.Forms.TextBox cpoRendaComplementarCliente;
		private System.Windows.Forms.CheckBox cpoRendaComprovada;
		private System.Windows.Forms.TabPage cpoTabOutros;
		private System.Windows.Forms.Label lblAtendente;
		private System.Windows.Forms.TextBox cpoAtendente;
		private System.Windows.Forms.Button btnAtendente;
		private System.Windows.Forms.Label lblAtendentePF;
		private System.Windows.Forms.Label lblDataContatoAgendamento;
		private System.Windows.Forms.TextBox cpoDataContatoAgendamento;
		private System.Windows.Forms.Label lblHoraContatoAgendamento;
		private System.Windows.Forms.TextBox cpoHoraContatoAgendamento;
		private System.Windows.Forms.Label lblConcorrenteVisitado;
		private System.Windows.Forms.TextBox cpoConcorrenteVisitado;
		private System.Windows.Forms.CheckBox cpoEncaminhamento;
		private System.Windows.Forms.CheckBox cpoRepique;
		private System.Windows.Forms.TabPage cpoTabRelato;
		private System.Windows.Forms.Label lblSumarioRelato;
		private System.Windows.Forms.TextBox cpoSumarioRelato;
		private System.Windows.Forms.Label lblInsercaoRelato;
		private System.Windows.Forms.TextBox cpoInsercaoRelato;
		/// <summary>
		/// The schedules tab holds the companion-link list followed by the two schedule grids, each
		/// a LinkLabel with a ListView. Return analyses come first and visits second.
		/// </summary>
		private System.Windows.Forms.TabPage cpoTabAgendamentos;
		private System.Windows.Forms.Label lblVinculoAcompanhante;
		private System.Windows.Forms.ComboBox cpoVinculoAcompanhante;
		private System.Windows.Forms.LinkLabel lblAgendamentosRetornoAnalises;
		private System.Windows.Forms.ListView dgAgendamentosRetornoAnalises;
		private System.Windows.Forms.LinkLabel lblAgendamentosVisitas;
		private System.Windows.Forms.ListView dgAgendamentosVisitas;
		/// <summary>
		/// The credit-analysis tab holds text boxes for the seven values, the responsible lookup,
		/// the result combo box and one check box.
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
		private System.Windows.Forms.TabPage cpoTabSolicitacaoAnalise;
		private System.Windows.Forms.Label lblCorrespondente;
		private System.Windows.Forms.TextBox cpoCorrespondente;
		private System.Windows.Forms.Button btnCorrespondente;
		private System.Windows.Forms.Label lblCorrespondentePF;
		private System.Windows.Forms.Label lblDocumentosAnalisados;
		private System.Windows.Forms.TextBox cpoDocumentosAnalisados;
		/// <summary>
		/// In this listing the visit tab is followed by the funnel prospecting and coordinator
		/// lookups, so by the ordering rule above they belong to it as well.
		/// </summary>
		private System.Windows.Forms.TabPage cpoTabVisita;
		private System.Windows.Forms.Label lblLoja;
		private System.Windows.Forms.ComboBox cpoLoja;
		private System.Windows.Forms.CheckBox cpoDemonstrouInteresse;
		private System.Windows.Forms.Label lblNivelNegociacao;
		private System.Windows.Forms.ComboBox cpoNivelNegociacao;
		private System.Windows.Forms.Label lblAcompanhanteInteressado;
		private System.Windows.Forms.TextBox cpoAcompanhanteInteressado;
		private System.Windows.Forms.Label lblValorImovelSimulado;
		private System.Windows.Forms.TextBox cpoValorImovelSimulado;
		private System.Windows.Forms.Label lblValorCEFSimulado;
		private System.Windows.Forms.TextBox cpoValorCEFSimulado;
		private System.Windows.Forms.Label lblPrazoSimuladoMeses;
		private System.Windows.Forms.TextBox cpoPrazoSimuladoMeses;
		private System.Windows.Forms.Label lblValorParcelaSimulado;
		private System.Windows.Forms.TextBox cpoValorParcelaSimulado;
		/// <summary>
		/// cpoProspeccaoFunil and btnProspeccaoFunil edit the component that TratarPropostaNova
		/// reads as the negotiation id.
		/// </summary>
		private System.Windows.Forms.Label lblProspeccaoFunil;
		private System.Windows.Forms.TextBox cpoProspeccaoFunil;
		private System.Windows.Forms.Button btnProspeccaoFunil;
		private System.Windows.Forms.Label lblProspeccaoFunilPF;
		private System.Windows.Forms.Label lblCoordenador;
		private System.Windows.Forms.TextBox cpoCoordenador;
		private System.Windows.Forms.Button btnCoordenador;
		private System.Windows.Forms.Label lblCoordenadorPF;

		/// <summary>
		/// Builds the negotiation entry form for one session thread. The order of the steps
		/// matters: the entry component first, then the controls, then size and look, then the
		/// handlers.
		/// </summary>
		public FrmNegociacaoCliente(BrabevexThreadContext thread):base(thread)
		{
			// The body runs only after base(thread) has finished, so the inherited Thread member
			// is available here. The entry component is assigned before InitializeComponent, so
			// anything InitializeComponent does with it finds an instance rather than null.
			componBrabevexFrm = new BrabevexEntryForm(Thread);
			// Apart from componBrabevexFrm, resources and FORM_VERSION, none of the fields above
			// has an initializer, so each stays null until it is assigned. A handler such as
			// TratarPropostaNova, which reads componProspeccaoFunil, would fail if it ran before
			// that assignment.
			InitializeComponent();
			// The window size comes from the session's presentation settings, not from the
			// designer. It is set after InitializeComponent so it overrides any size that method
			// assigns. For example, with 1024 by 768 in the session, the form opens at 1024 by 768
			// whatever the designer held.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
																// Applied only once InitializeComponent has built
																// the controls and the size is final, so whatever
																// the skin touches on this form already exists.
																thread.Presentation.SetSkin(this);
			
			// Runs last, when both componBrabevexFrm and the controls are in place, since handlers
			// that refer to either need them to exist.
			ConfigureComponentHandler();
		}
		
        /// <summary>
        /// Releases the entry component first and then lets the base class dispose the form and its
        /// controls.
        /// </summary>
        public override void Dispose()
        {
            // Dispose(true) below runs on every call, even when this block is skipped. It reaches
            // the Dispose(bool) override, which disposes the components container only when that
            // container is non-null and then calls the base implementation.
            if (componBrabevexFrm != null)
            {
                // The entry component is released while the form's controls still exist, before
                // Dispose(true) tears them down.
                this.componBrabevexFrm.Dispose();
                // Nulling the field makes a second call to Dispose skip this block, so the entry
                // component is released only once.
                this.componBrabevexFrm = null;
            }
            // Passing true follows the Dispose(bool) pattern of Windows Forms: managed resources,
            // including the designer's components container, are released as well.
            Dispose(true);
        }
		
	}
}
