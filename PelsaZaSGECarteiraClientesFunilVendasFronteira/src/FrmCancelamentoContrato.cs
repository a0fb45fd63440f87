/*
 * Declares one part of a data-entry form that inherits FrmBrabevexDataEntry and holds two sets of
 * fields whose names run parallel. The first set is framework component objects, typed by the kind
 * of value each carries. The second set is WinForms controls, grouped under eleven tab pages. The
 * constructor passes the thread context to the base, creates the BrabevexEntryForm, calls
 * InitializeComponent, sizes the form from the presentation settings, applies the skin and finally
 * calls ConfigureComponentHandler, in that order. Dispose releases the entry form before handing
 * off to the base class.
 */
#region Partial Class Declaration
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira {
	#region Imports Directives
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Drawing.Drawing2D;
	using System.Drawing;
	using Brabevex;
	using Brabevex.Client.Component;
	using Brabevex.Client.Component.Atomics;
	using Brabevex.Client.Component.Compounds;
	using Brabevex.Client.Component.Compounds.Forms;
	using Brabevex.Client.Context;
	using Brabevex.Client.Presentation.Forms;
	using PelsaZa.SGE.CarteiraClientes;
	using PelsaZa.SGE.CarteiraClientes.FunilVendas;
	using PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira;
	#endregion

	#region Class Definition
	/// <summary>
	/// Simple documentation
	/// <list type="bullet">
	/// <item><term>Interface: IFrmBrabevexDataEntry</term></item>
	/// <item><term>Description</term><description>FrmCancelamentoContrato</description></item>
	/// </list>
	/// </summary>
	public partial class FrmCancelamentoContrato : FrmBrabevexDataEntry {

		#region Protected Component Objects
		/// <summary>
		/// These component fields have no access modifier, so C# makes them private whatever the
		/// region title says. The type of each one marks the kind of value it holds:
		/// BrabevexAutoNum for the generated key, BrabevexNum for numbers, BrabevexDate for dates,
		/// BrabevexText for free text, BrabevexBoolean for flags, and BrabevexUserObject or
		/// BrabevexAppObject for references to other objects.
		/// </summary>
		BrabevexAutoNum componAutoId;
		BrabevexNum componNumero;
		BrabevexUserObject componResponsavelRegistro;
		BrabevexDate componDataRegistro;
		/// <summary>
		/// The registration hour is a BrabevexNum kept apart from the BrabevexDate
		/// componDataRegistro, so date and hour are two separate values.
		/// componHoraContatoAgendamento and the HoraAgendamento grid columns use the same split.
		/// </summary>
		BrabevexNum componHoraRegistro;
		BrabevexUserObject componCorretor;
		/// <summary>
		/// The group from componProposta through componDataDesistencia comes first, in the same
		/// order as the controls declared after cpoTabProposta. The later groups also follow the
		/// order of the tab page fields further down.
		/// </summary>
		BrabevexUserObject componProposta;
		BrabevexUserObject componSituacao;
		BrabevexDate componDataCancelamento;
		BrabevexUserObject componResponsavelCancelamento;
		BrabevexBoolean componRefazerProposta;
		BrabevexText componObservacaoCancelamento;
		BrabevexAppObject componMotivoDesistencia;
		BrabevexDate componDataDesistencia;
		/// <summary>
		/// From componNome to componMotivacaoAquisicao, plus the proponentes grid, the components
		/// match the controls declared after cpoTabInteressado, one for one by suffix.
		/// </summary>
		BrabevexText componNome;
		BrabevexText componEmail;
		BrabevexText componEmailAlternativo;
		BrabevexText componTelefoneCelular;
		BrabevexText componTelefoneCelularAlternativo;
		BrabevexText componTelefoneComercial;
		BrabevexText componTelefoneResidencial;
		BrabevexUserObject componUnidade;
		BrabevexUserObject componEmpreendimento;
		BrabevexAppObject componMidia;
		BrabevexAppObject componSegundaMidia;
		BrabevexAppObject componCanal;
		BrabevexAppObject componMotivacaoAquisicao;
		/// <summary>
		/// Column components for the proponentes grid are an auto-numbered key and two object
		/// references. One reference is named FunilVendaProponente and the other PessoaProponente.
		/// The BrabevexGrid itself is declared after its columns, and the control named after it is
		/// the dgGridProponentes ListView.
		/// </summary>
		BrabevexAutoNumColumn componDgGridProponentesAutoId;
		BrabevexUserObjectColumn componDgGridProponentesFunilVendaProponente;
		BrabevexUserObjectColumn componDgGridProponentesPessoaProponente;
		BrabevexGrid componDgGridProponentes;
		/// <summary>
		/// The components from here to componEnderecoEstado match the controls declared after
		/// cpoTabComplementar. componEnderecoNumero is numeric, while the other address parts are
		/// text or object references.
		/// </summary>
		BrabevexDate componDataNascimento;
		BrabevexAppObject componSexoProspeccao;
		BrabevexText componEnderecoCEP;
		BrabevexText componEnderecoLogradouro;
		BrabevexNum componEnderecoNumero;
		BrabevexText componEnderecoComplemento;
		BrabevexText componEnderecoBairro;
		BrabevexUserObject componEnderecoMunicipio;
		BrabevexUserObject componEnderecoEstado;
		/// <summary>
		/// The documentation group runs from componCNP to componDataEmissaoDocumento, in the same
		/// order as its controls after cpoTabDocumentacao.
		/// </summary>
		BrabevexText componCNP;
		BrabevexAppObject componEstadoCivil;
		BrabevexUserObject componNaturalidade;
		BrabevexUserObject componPaisOrigem;
		BrabevexText componCarteiraIdentidade;
		BrabevexText componOrgaoEmissor;
		BrabevexUserObject componUFOrgaoEmissor;
		BrabevexDate componDataEmissaoDocumento;
		BrabevexUserObject componProfissao;
		BrabevexAppObject componMoradiaAtual;
		BrabevexBoolean componPossuiOutroImovel;
		BrabevexAppObject componRegiaoInteresse;
		BrabevexBoolean componPossuiOutrosFinanciamentos;
		BrabevexBoolean componPossuiContaBancaria;
		/// <summary>
		/// Counts and amounts such as componQuantidadeProponentes, componValorSinalEntrada and the
		/// two income fields are BrabevexNum. componRendaComprovada is a flag, not an amount.
		/// </summary>
		BrabevexNum componQuantidadeProponentes;
		BrabevexNum componValorSinalEntrada;
		BrabevexNum componRendaCliente;
		BrabevexNum componRendaComplementarCliente;
		BrabevexBoolean componRendaComprovada;
		BrabevexUserObject componAtendente;
		BrabevexDate componDataContatoAgendamento;
		BrabevexNum componHoraContatoAgendamento;
		BrabevexText componConcorrenteVisitado;
		BrabevexBoolean componEncaminhamento;
		BrabevexBoolean componRepique;
		BrabevexText componSumarioRelato;
		BrabevexText componInsercaoRelato;
		BrabevexAppObject componVinculoAcompanhante;
		/// <summary>
		/// Three grids follow, each with the same eight columns in the same order. The columns are
		/// an auto-numbered key, a date, an hour held as a number, two confirmation flags, a
		/// Corretor reference, a FunilVenda reference and a TipoAgendamento object. When changing
		/// one grid, check the matching column in the other two.
		/// </summary>
		BrabevexAutoNumColumn componDgAgendamentosAssinaturaAutoId;
		BrabevexDateColumn componDgAgendamentosAssinaturaDataAgendamento;
		BrabevexNumColumn componDgAgendamentosAssinaturaHoraAgendamento;
		BrabevexBooleanColumn componDgAgendamentosAssinaturaAgendamentoConfirmado;
		BrabevexBooleanColumn componDgAgendamentosAssinaturaVisitaConfirmada;
		BrabevexUserObjectColumn componDgAgendamentosAssinaturaCorretor;
		BrabevexUserObjectColumn componDgAgendamentosAssinaturaFunilVenda;
		BrabevexAppObjectColumn componDgAgendamentosAssinaturaTipoAgendamento;
		BrabevexGrid componDgAgendamentosAssinatura;
		/// <summary>
		/// The second grid of the eight-column shape, for retorno de análises. Its column names
		/// differ from the first grid only in the middle word.
		/// </summary>
		BrabevexAutoNumColumn componDgAgendamentosRetornoAnalisesAutoId;
		BrabevexDateColumn componDgAgendamentosRetornoAnalisesDataAgendamento;
		BrabevexNumColumn componDgAgendamentosRetornoAnalisesHoraAgendamento;
		BrabevexBooleanColumn componDgAgendamentosRetornoAnalisesAgendamentoConfirmado;
		BrabevexBooleanColumn componDgAgendamentosRetornoAnalisesVisitaConfirmada;
		BrabevexUserObjectColumn componDgAgendamentosRetornoAnalisesCorretor;
		BrabevexUserObjectColumn componDgAgendamentosRetornoAnalisesFunilVenda;
		BrabevexAppObjectColumn componDgAgendamentosRetornoAnalisesTipoAgendamento;
		BrabevexGrid componDgAgendamentosRetornoAnalises;
		/// <summary>
		/// The third grid of the eight-column shape, for visitas. Its grid field is again declared
		/// after its eight columns.
		/// </summary>
		BrabevexAutoNumColumn componDgAgendamentosVisitasAutoId;
		BrabevexDateColumn componDgAgendamentosVisitasDataAgendamento;
		BrabevexNumColumn componDgAgendamentosVisitasHoraAgendamento;
		BrabevexBooleanColumn componDgAgendamentosVisitasAgendamentoConfirmado;
		BrabevexBooleanColumn componDgAgendamentosVisitasVisitaConfirmada;
		BrabevexUserObjectColumn componDgAgendamentosVisitasCorretor;
		BrabevexUserObjectColumn componDgAgendamentosVisitasFunilVenda;
		BrabevexAppObjectColumn componDgAgendamentosVisitasTipoAgendamento;
		BrabevexGrid componDgAgendamentosVisitas;
		/// <summary>
		/// The credit analysis values hold amounts such as componValorAvaliacao, componSaldoFGTS
		/// and componValorFinanciamento as BrabevexNum. componResultadoAnalise is an object
		/// reference and shows as the cpoResultadoAnalise combo box.
		/// </summary>
		BrabevexDate componDataAnalise;
		BrabevexUserObject componResponsavelAnalise;
		BrabevexNum componValorAvaliacao;
		BrabevexNum componRendaComprovadaCEFCliente;
		BrabevexNum componRendaClienteApurada;
		BrabevexNum componSaldoFGTS;
		BrabevexNum componValorSubsidio;
		BrabevexNum componValorFinanciamento;
		BrabevexNum componValorParcela;
		BrabevexAppObject componResultadoAnalise;
		BrabevexBoolean componProcessoDiferenciado;
		BrabevexUserObject componCorrespondente;
		BrabevexText componDocumentosAnalisados;
		BrabevexAppObject componLoja;
		BrabevexBoolean componDemonstrouInteresse;
		BrabevexAppObject componNivelNegociacao;
		BrabevexText componAcompanhanteInteressado;
		/// <summary>
		/// The simulation values and the contract date close the group that matches the controls
		/// after cpoTabVisita.
		/// </summary>
		BrabevexNum componValorImovelSimulado;
		BrabevexNum componValorCEFSimulado;
		BrabevexNum componPrazoSimuladoMeses;
		BrabevexNum componValorParcelaSimulado;
		BrabevexDate componContratoData;
		/// <summary>
		/// Unlike most components, componEmpresaFunil has no control with the same suffix among the
		/// fields declared here. The same holds for componAutoId, componResponsavelRegistro and
		/// componDataDesistencia.
		/// </summary>
		BrabevexUserObject componEmpresaFunil;
		/// <summary>
		/// The entry form is the only component field the constructor assigns directly. It is
		/// created before InitializeComponent and released and set to null in Dispose.
		/// </summary>
		BrabevexEntryForm componBrabevexFrm;
		#endregion
		
		#region Private Component Objects
		/// <summary>
		/// Container field declared in the usual WinForms designer style.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The root panel of the form. In control names, cpo marks inputs and containers, lbl marks
		/// caption labels and btn marks the buttons placed beside reference text boxes.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblNumero;
		/// <summary>
		/// Numeric, date and text components all use TextBox controls, so cpoNumero is a plain
		/// TextBox even though componNumero is a BrabevexNum.
		/// </summary>
		private System.Windows.Forms.TextBox cpoNumero;
		private System.Windows.Forms.Label lblDataRegistro;
		private System.Windows.Forms.TextBox cpoDataRegistro;
		private System.Windows.Forms.Label lblHoraRegistro;
		private System.Windows.Forms.TextBox cpoHoraRegistro;
		/// <summary>
		/// Each BrabevexUserObject that has controls gets a set of four: a caption label, a text
		/// box, a button and a second label whose name ends in PF. Here the set is for Corretor,
		/// and the later reference fields repeat the same set.
		/// </summary>
		private System.Windows.Forms.Label lblCorretor;
		private System.Windows.Forms.TextBox cpoCorretor;
		private System.Windows.Forms.Button btnCorretor;
		private System.Windows.Forms.Label lblCorretorPF;
		/// <summary>
		/// The eleven TabPage fields below are declared in the same order as the component groups
		/// above, each one just ahead of its own group of controls.
		/// </summary>
		private System.Windows.Forms.TabControl cpoTabsDados;
		private System.Windows.Forms.TabPage cpoTabProposta;
		private System.Windows.Forms.Label lblProposta;
		private System.Windows.Forms.TextBox cpoProposta;
		private System.Windows.Forms.Button btnProposta;
		private System.Windows.Forms.Label lblPropostaPF;
		private System.Windows.Forms.Label lblSituacao;
		private System.Windows.Forms.TextBox cpoSituacao;
		private System.Windows.Forms.Button btnSituacao;
		private System.Windows.Forms.Label lblSituacaoPF;
		private System.Windows.Forms.Label lblDataCancelamento;
		private System.Windows.Forms.TextBox cpoDataCancelamento;
		private System.Windows.Forms.Label lblResponsavelCancelamento;
		private System.Windows.Forms.TextBox cpoResponsavelCancelamento;
		private System.Windows.Forms.Button btnResponsavelCancelamento;
		private System.Windows.Forms.Label lblResponsavelCancelamentoPF;
		/// <summary>
		/// Every BrabevexBoolean that has a control shows as a CheckBox with no caption label of
		/// its own. Every BrabevexAppObject that has a control shows as a ComboBox, as
		/// cpoMotivoDesistencia does just below.
		/// </summary>
		private System.Windows.Forms.CheckBox cpoRefazerProposta;
		private System.Windows.Forms.Label lblObservacaoCancelamento;
		private System.Windows.Forms.TextBox cpoObservacaoCancelamento;
		private System.Windows.Forms.Label lblMotivoDesistencia;
		private System.Windows.Forms.ComboBox cpoMotivoDesistencia;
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
		/// Each grid appears as a ListView introduced by a LinkLabel rather than a plain Label. The
		/// ListView name is the component name without its compon prefix.
		/// </summary>
		private System.Windows.Forms.LinkLabel lblGridProponentes;
		private System.Windows.Forms.ListView dgGridProponentes;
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
		/// <summary>
		/// The address number is typed into a TextBox even though its component is a BrabevexNum,
		/// the same as every other numeric field on the form.
		/// </summary>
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
		/// The agendamentos tab holds one combo box and the three eight-column grids, each with its
		/// own LinkLabel and ListView.
		/// </summary>
		private System.Windows.Forms.TabPage cpoTabAgendamentos;
		private System.Windows.Forms.Label lblVinculoAcompanhante;
		private System.Windows.Forms.ComboBox cpoVinculoAcompanhante;
		private System.Windows.Forms.LinkLabel lblAgendamentosAssinatura;
		private System.Windows.Forms.ListView dgAgendamentosAssinatura;
		private System.Windows.Forms.LinkLabel lblAgendamentosRetornoAnalises;
		private System.Windows.Forms.ListView dgAgendamentosRetornoAnalises;
		private System.Windows.Forms.LinkLabel lblAgendamentosVisitas;
		private System.Windows.Forms.ListView dgAgendamentosVisitas;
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
		/// <summary>
		/// Only two inputs follow this tab page: the Correspondente reference set and the free-text
		/// documentos analisados box.
		/// </summary>
		private System.Windows.Forms.TabPage cpoTabSolicitacaoAnalise;
		private System.Windows.Forms.Label lblCorrespondente;
		private System.Windows.Forms.TextBox cpoCorrespondente;
		private System.Windows.Forms.Button btnCorrespondente;
		private System.Windows.Forms.Label lblCorrespondentePF;
		private System.Windows.Forms.Label lblDocumentosAnalisados;
		private System.Windows.Forms.TextBox cpoDocumentosAnalisados;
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
		/// cpoContratoData is the last control field and matches the last component with a control,
		/// componContratoData.
		/// </summary>
		private System.Windows.Forms.Label lblContratoData;
		private System.Windows.Forms.TextBox cpoContratoData;
		#endregion

		#region Control Constructor

		/// <summary>
		/// The thread context goes to FrmBrabevexDataEntry before any statement in this body runs.
		/// Its Presentation member then supplies the form size and the skin.
		/// </summary>
		public FrmCancelamentoContrato(BrabevexThreadContext thread) : base(thread) {
			
			// Created before InitializeComponent, so componBrabevexFrm is already set during
			// initialization and ConfigureComponentHandler. It is built from the inherited Thread
			// member, not from the thread parameter.
			componBrabevexFrm = new BrabevexEntryForm(Thread);
			
			// Must follow the entry form's creation and come before the sizing, skinning and
			// handler setup, since those steps work on the built form.
			InitializeComponent();
			// Assigned after InitializeComponent, so any Size set during initialization is
			// replaced by the presentation's FormWidth and FormHeight. For example, presentation
			// values of 800 and 600 give an 800 by 600 form, whatever the initialization chose.
			Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// The skin is applied after the controls are initialized and the final size is set.
			thread.Presentation.SetSkin(this);
			// Called last, once the form is built, sized and skinned.
			ConfigureComponentHandler();
		}

		#endregion

		#region Control Internal Init Component
		private string FORM_VERSION = "3555cc3c-4d7d-4c13-91c3-0910123ba2cf";

		/// <summary>
		/// Field initializers run before the base constructor, so this manager exists before
		/// InitializeComponent is called. A ResourceManager built from a type looks up resources
		/// named after that type's full name in the type's assembly.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmCancelamentoContrato));
		#endregion
		
		
		#region Control Disposal
		
		/// <summary>
		/// Overrides the parameterless base Dispose. It releases the entry form first and then
		/// leaves the remaining cleanup to FrmBrabevexDataEntry.
		/// </summary>
		public override void Dispose() {
			// The null check, together with the reset to null below, makes a second Dispose call
			// skip the entry form instead of disposing it twice.
			if(componBrabevexFrm != null) {
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			// This call sits outside the null check, so the base cleanup runs on every Dispose
			// call, repeats included.
			base.Dispose();
		}

		#endregion
	}
	#endregion
}
#endregion
