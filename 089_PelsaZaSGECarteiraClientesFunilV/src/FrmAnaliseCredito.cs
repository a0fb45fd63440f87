using System.Resources;
using System.Drawing;
using System.Windows.Forms;
using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    public partial class FrmAnaliseCredito: Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry
    {

        /// <summary>
        /// The Brabevex components start as null. The constructor body does not create them, so any
        /// code that reads one before it has been assigned gets null.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId=null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componNumero=null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componResponsavelRegistro=null;
        private Brabevex.Client.Component.Atomics.BrabevexDate componDataRegistro=null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componHoraRegistro=null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componAtendente=null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componCorretor=null;
        private Brabevex.Client.Component.Atomics.BrabevexDate componDataAnalise=null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componResponsavelAnalise=null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componValorAvaliacao=null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componRendaComprovadaCEFCliente=null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componRendaClienteApurada=null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componSaldoFGTS=null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componValorSubsidio=null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componValorFinanciamento=null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componValorParcela=null;
        private Brabevex.Client.Component.Atomics.BrabevexAppObject componResultadoAnalise=null;
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componProcessoDiferenciado=null;
        private Brabevex.Client.Component.Atomics.BrabevexText componNome=null;
        private Brabevex.Client.Component.Atomics.BrabevexText componEmail=null;
        private Brabevex.Client.Component.Atomics.BrabevexText componEmailAlternativo=null;
        private Brabevex.Client.Component.Atomics.BrabevexText componTelefoneCelular=null;
        private Brabevex.Client.Component.Atomics.BrabevexText componTelefoneCelularAlternativo=null;
        private Brabevex.Client.Component.Atomics.BrabevexText componTelefoneComercial=null;
        private Brabevex.Client.Component.Atomics.BrabevexText componTelefoneResidencial=null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componUnidade=null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componEmpreendimento=null;
        private Brabevex.Client.Component.Atomics.BrabevexAppObject componMidia=null;
        private Brabevex.Client.Component.Atomics.BrabevexAppObject componSegundaMidia=null;
        private Brabevex.Client.Component.Atomics.BrabevexAppObject componCanal=null;
        private Brabevex.Client.Component.Atomics.BrabevexAppObject componMotivacaoAquisicao=null;
        /// <summary>
        /// The three column components and the grid that follows make up the applicants grid. The
        /// columns are declared before the grid but are separate fields, so each one has to be
        /// assigned on its own.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgGridProponentesAutoId=null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgGridProponentesFunilVendaProponente=null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgGridProponentesPessoaProponente=null;
        private Brabevex.Client.Component.Compounds.BrabevexGrid componDgGridProponentes=null;
        private Brabevex.Client.Component.Atomics.BrabevexDate componDataNascimento=null;
        private Brabevex.Client.Component.Atomics.BrabevexAppObject componSexoProspeccao=null;
        private Brabevex.Client.Component.Atomics.BrabevexText componEnderecoCEP=null;
        private Brabevex.Client.Component.Atomics.BrabevexText componEnderecoLogradouro=null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componEnderecoNumero=null;
        private Brabevex.Client.Component.Atomics.BrabevexText componEnderecoComplemento=null;
        private Brabevex.Client.Component.Atomics.BrabevexText componEnderecoBairro=null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componEnderecoMunicipio=null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componEnderecoEstado=null;
        private Brabevex.Client.Component.Atomics.BrabevexText componCNP=null;
        private Brabevex.Client.Component.Atomics.BrabevexAppObject componEstadoCivil=null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componNaturalidade=null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componPaisOrigem=null;
        private Brabevex.Client.Component.Atomics.BrabevexText componCarteiraIdentidade=null;
        private Brabevex.Client.Component.Atomics.BrabevexText componOrgaoEmissor=null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componUFOrgaoEmissor=null;
        private Brabevex.Client.Component.Atomics.BrabevexDate componDataEmissaoDocumento=null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componProfissao=null;
        private Brabevex.Client.Component.Atomics.BrabevexAppObject componMoradiaAtual=null;
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componPossuiOutroImovel=null;
        private Brabevex.Client.Component.Atomics.BrabevexAppObject componRegiaoInteresse=null;
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componPossuiOutrosFinanciamentos=null;
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componPossuiContaBancaria=null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componQuantidadeProponentes=null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componValorSinalEntrada=null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componRendaCliente=null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componRendaComplementarCliente=null;
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componRendaComprovada=null;
        private Brabevex.Client.Component.Atomics.BrabevexDate componDataContatoAgendamento=null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componHoraContatoAgendamento=null;
        private Brabevex.Client.Component.Atomics.BrabevexText componConcorrenteVisitado=null;
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componEncaminhamento=null;
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componRepique=null;
        private Brabevex.Client.Component.Atomics.BrabevexText componSumarioRelato=null;
        private Brabevex.Client.Component.Atomics.BrabevexText componInsercaoRelato=null;
        /// <summary>
        /// The column components for the visit scheduling grid, declared ahead of
        /// componDgAgendamentosVisitas. The same pairing rule applies as for the applicants grid.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgAgendamentosVisitasAutoId=null;
        private Brabevex.Client.Component.Atomics.BrabevexDateColumn componDgAgendamentosVisitasDataAgendamento=null;
        private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgAgendamentosVisitasHoraAgendamento=null;
        private Brabevex.Client.Component.Atomics.BrabevexBooleanColumn componDgAgendamentosVisitasAgendamentoConfirmado=null;
        private Brabevex.Client.Component.Atomics.BrabevexBooleanColumn componDgAgendamentosVisitasVisitaConfirmada=null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgAgendamentosVisitasCorretor=null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgAgendamentosVisitasFunilVenda=null;
        private Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn componDgAgendamentosVisitasTipoAgendamento=null;
        private Brabevex.Client.Component.Compounds.BrabevexGrid componDgAgendamentosVisitas=null;
        private Brabevex.Client.Component.Atomics.BrabevexAppObject componVinculoAcompanhante=null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componCorrespondente=null;
        private Brabevex.Client.Component.Atomics.BrabevexText componDocumentosAnalisados=null;
        private Brabevex.Client.Component.Atomics.BrabevexAppObject componLoja=null;
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componDemonstrouInteresse=null;
        private Brabevex.Client.Component.Atomics.BrabevexAppObject componNivelNegociacao=null;
        private Brabevex.Client.Component.Atomics.BrabevexText componAcompanhanteInteressado=null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componValorImovelSimulado=null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componValorCEFSimulado=null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componPrazoSimuladoMeses=null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componValorParcelaSimulado=null;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componEmpresaFunil=null;
        private Brabevex.Client.Component.Atomics.BrabevexText componControleInverterProponente=null;
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componEncaminharNovaAnalise=null;
        /// <summary>
        /// This form owns the entry form. It is created in the constructor and disposed and cleared
        /// in Dispose, so it is null before construction finishes and again after disposal.
        /// </summary>
        private Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm componBrabevexFrm = null;

        /// <summary>
        /// Read-only view of the thread context held in componThread. The constructor uses it to
        /// create the entry form, so it must be valid from the end of the base constructor on.
        /// </summary>
        public Brabevex.Client.Context.BrabevexThreadContext Thread
        {
            get
            {
            return componThread;}
        }

        /// <summary>
        /// Read-only access to the resource manager created by the field initializer. Every caller
        /// gets the same instance for the life of the form.
        /// </summary>
        public System.Resources.ResourceManager Resources
        {
            get
            {
            return resources;}
        }

        private string FORM_VERSION="67576dd2-2572-4e33-bf8c-ab477930f46d";
        /// <summary>
        /// ResourceManager(Type) looks for a resource set named after the form's full type name in
        /// the form's own assembly. Loading is lazy, so a missing or renamed resource set only
        /// fails at the first lookup, with MissingManifestResourceException, not here.
        /// </summary>
        private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmAnaliseCredito));
        private System.ComponentModel.IContainer components;
        private Panel cpoBrabevexRoot;
        private Label lblNumero;
        private TextBox cpoNumero;
        private Label lblDataRegistro;
        private TextBox cpoDataRegistro;
        private Label lblHoraRegistro;
        private TextBox cpoHoraRegistro;
        /// <summary>
        /// A lookup field uses four controls: a label, a TextBox, a Button, and a second label
        /// whose name ends in PF. Changing one of these fields means keeping all four members in
        /// step.
        /// </summary>
        private Label lblAtendente;
        private TextBox cpoAtendente;
        private Button btnAtendente;
        private Label lblAtendentePF;
        private Label lblCorretor;
        private TextBox cpoCorretor;
        private Button btnCorretor;
        private Label lblCorretorPF;
        private TabControl cpoTabsDados;
        private TabPage cpoTabBasico;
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
        /// <summary>
        /// The check boxes have no separate label field because a CheckBox shows its own caption.
        /// </summary>
        private CheckBox cpoProcessoDiferenciado;
        private Button btnInverterProponente;
        private Button btnFinalizarNovaAnalise;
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
        private Label lblMidia;
        private ComboBox cpoMidia;
        private Label lblSegundaMidia;
        private ComboBox cpoSegundaMidia;
        private Label lblCanal;
        private ComboBox cpoCanal;
        private Label lblMotivacaoAquisicao;
        private ComboBox cpoMotivacaoAquisicao;
        private LinkLabel lblGridProponentes;
        /// <summary>
        /// Both grids are plain ListView controls, each with a LinkLabel caption declared just
        /// above it. The Brabevex grid component is a separate field, not the control itself.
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
        private Label lblConcorrenteVisitado;
        private TextBox cpoConcorrenteVisitado;
        private CheckBox cpoEncaminhamento;
        private CheckBox cpoRepique;
        private TabPage cpoTabRelato;
        private Label lblSumarioRelato;
        private TextBox cpoSumarioRelato;
        private Label lblInsercaoRelato;
        private TextBox cpoInsercaoRelato;
        private TabPage cpoTabAgendamentos;
        private LinkLabel lblAgendamentosVisitas;
        private ListView dgAgendamentosVisitas;
        private Label lblVinculoAcompanhante;
        private ComboBox cpoVinculoAcompanhante;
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
        private CheckBox cpoEncaminharNovaAnalise; 

        #region Construtor
        public FrmAnaliseCredito(BrabevexThreadContext thread):base(thread)
        {
            // Built from the Thread property, not the thread parameter, so it relies on
            // componThread already holding a usable context when the base constructor returns. It
            // is created before InitializeComponent, so it already exists if anything run during
            // initialization refers to it.
            componBrabevexFrm = new BrabevexEntryForm(Thread);
            InitializeComponent();
            // Runs after InitializeComponent, so this size replaces any size the designer code
            // set. Every instance takes its width and height from the thread's presentation
            // settings.
            this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            // Applied after the controls are created and the form is sized, so whatever the skin
            // sets on this form lands on top of the designer values and is not overwritten by
            // them.
            thread.Presentation.SetSkin(this);
            // parte do metodo ConfigureComponents gerado automaticamente - { INICIO }
            ConfigureComponentHandler(); // marcador para geracao automatica de codigo fonte C#. NÃO REMOVA !!!
            // parte do metodo ConfigureComponents gerado automaticamente - { FIM }
        }
        #endregion
        #region Destrutor
        /// <summary>
        /// Releases the entry form this class created in its constructor, then lets the base class
        /// release the rest. Setting the field to null after disposing means a second call to
        /// Dispose skips it, so calling Dispose twice does not dispose the entry form twice.
        /// </summary>
        public override void Dispose()
        {
            if(componBrabevexFrm!=null)
            {
                componBrabevexFrm.Dispose();
                componBrabevexFrm=null;
            }
            // Passing true takes the disposing path of the base Dispose(bool), which releases
            // managed resources as well as unmanaged ones. It runs after the entry form is
            // released, so the base never sees a live entry form during its own cleanup.
            base.Dispose(true);
        }
        #endregion
    }
}
