/*
 * Declares the fields and lifetime code of a data-entry window for recording a visit, built on
 * FrmBrabevexDataEntry. Values are held in Brabevex components (numbers, dates, text, booleans,
 * list-backed objects, lookup objects, and a grid of scheduling columns), and most of them have a
 * Windows Forms control with the same suffix and a cpo prefix. A TabControl, its TabPage fields
 * and a root panel are declared next to those controls. The constructor runs in a fixed order: the
 * base class takes the thread context, the BrabevexEntryForm is created, InitializeComponent
 * builds the controls, the form is sized and skinned from thread.Presentation, and
 * ConfigureComponentHandler runs last. Dispose releases the entry form before handing control to
 * the base class.
 */
using System.Windows.Forms;
using Brabevex;
using Brabevex.Server;
using Brabevex.Presentation;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	/// <summary>
    /// Classe : FrmVisita
	/// </summary>
    public partial class FrmVisita : FrmBrabevexDataEntry
	{
		#region Window Fields
    #region Methods/Atomics visibles
        /// <summary>
        /// Auto-numbered component; unlike the fields after it, no cpo-prefixed control for it is
        /// declared in this class.
        /// </summary>
        BrabevexAutoNum             componAutoId;
        /// <summary>
        /// Numeric component shown through cpoNumero.
        /// </summary>
        BrabevexNum                 componNumero;
        /// <summary>
        /// Registration date, paired with the cpoDataRegistro TextBox.
        /// </summary>
        BrabevexDate                componDataRegistro;
        /// <summary>
        /// The registration hour is held in a numeric component rather than a date one, so it is
        /// entered as a number in the cpoHoraRegistro TextBox; the scheduling hours further down
        /// follow the same pattern.
        /// </summary>
        BrabevexNum                 componHoraRegistro;
        /// <summary>
        /// Lookup fields use BrabevexUserObject. Each is paired with a TextBox, a search Button and a
        /// "PF" label declared below.
        /// </summary>
        BrabevexUserObject          componAtendente;
        /// <summary>
        /// Second lookup field, paired with cpoCorretor, btnCorretor and lblCorretorPF in the same
        /// way as componAtendente.
        /// </summary>
        BrabevexUserObject          componCorretor;
        /// <summary>
        /// List-backed choice shown in the cpoLoja ComboBox rather than in a TextBox.
        /// </summary>
        BrabevexAppObject           componLoja;
        /// <summary>
        /// The four simulation values are numeric components, each shown in its own TextBox on the
        /// same naming scheme.
        /// </summary>
        BrabevexNum                 componValorImovelSimulado;
        /// <summary>
        /// Numeric component for the CEF simulation value, shown in cpoValorCEFSimulado.
        /// </summary>
        BrabevexNum                 componValorCEFSimulado;
        /// <summary>
        /// The term is kept as a count of months in a numeric component.
        /// </summary>
        BrabevexNum                 componPrazoSimuladoMeses;
        /// <summary>
        /// Installment value of the simulation, paired with cpoValorParcelaSimulado.
        /// </summary>
        BrabevexNum                 componValorParcelaSimulado;
        /// <summary>
        /// Yes/no answers are held in BrabevexBoolean components, each paired with a CheckBox control
        /// declared below.
        /// </summary>
        BrabevexBoolean             componDemonstrouInteresse;
        /// <summary>
        /// Boolean component paired with the cpoLancamentoFuturo CheckBox.
        /// </summary>
        BrabevexBoolean             componLancamentoFuturo;
        /// <summary>
        /// The negotiation level is a BrabevexAppObject shown in a ComboBox, like the other list-based
        /// choices on this form.
        /// </summary>
        BrabevexAppObject           componNivelNegociacao;
        /// <summary>
        /// Free text paired with cpoAcompanhanteInteressado.
        /// </summary>
        BrabevexText                componAcompanhanteInteressado;
        /// <summary>
        /// List-backed reason shown in the cpoMotivoDesistencia ComboBox.
        /// </summary>
        BrabevexAppObject           componMotivoDesistencia;
        /// <summary>
        /// Date component with no control of the same suffix declared in this class, unlike the
        /// reason field above it.
        /// </summary>
        BrabevexDate                componDataDesistencia;
        /// <summary>
        /// Name, e-mail addresses and every phone number that follows are text components, each
        /// paired with a TextBox of the same suffix.
        /// </summary>
        BrabevexText                componNome;
        BrabevexText                componEmail;
        BrabevexText                componEmailAlternativo;
        BrabevexText                componTelefoneCelular;
        BrabevexText                componTelefoneCelularAlternativo;
        BrabevexText                componTelefoneComercial;
        BrabevexText                componTelefoneResidencial;
        /// <summary>
        /// Unit and development are lookup objects, each with a TextBox, a search Button and a PF
        /// label.
        /// </summary>
        BrabevexUserObject          componUnidade;
        BrabevexUserObject          componEmpreendimento;
        /// <summary>
        /// Media, second media, channel and motivation are list-backed choices, each shown in a
        /// ComboBox.
        /// </summary>
        BrabevexAppObject           componMidia;
        BrabevexAppObject           componSegundaMidia;
        BrabevexAppObject           componCanal;
        BrabevexAppObject           componMotivacaoAquisicao;
        /// <summary>
        /// Birth date, paired with cpoDataNascimento.
        /// </summary>
        BrabevexDate                componDataNascimento;
        BrabevexAppObject           componSexoProspeccao;
        /// <summary>
        /// The postal code is a text component while the street number two fields below is numeric,
        /// so each is read and validated by a different component type.
        /// </summary>
        BrabevexText                componEnderecoCEP;
        BrabevexText                componEnderecoLogradouro;
        BrabevexNum                 componEnderecoNumero;
        BrabevexText                componEnderecoComplemento;
        BrabevexText                componEnderecoBairro;
        /// <summary>
        /// Municipality and state are lookup objects with a search Button and PF label each, not
        /// ComboBoxes.
        /// </summary>
        BrabevexUserObject          componEnderecoMunicipio;
        BrabevexUserObject          componEnderecoEstado;
        /// <summary>
        /// Text component paired with cpoCNP.
        /// </summary>
        BrabevexText                componCNP;
        BrabevexAppObject           componEstadoCivil;
        /// <summary>
        /// Birthplace and country of origin are lookup objects, each paired with a TextBox, Button
        /// and PF label.
        /// </summary>
        BrabevexUserObject          componNaturalidade;
        BrabevexUserObject          componPaisOrigem;
        BrabevexText                componCarteiraIdentidade;
        BrabevexText                componOrgaoEmissor;
        /// <summary>
        /// The issuing body's UF is a lookup object, while the issuing body itself on the line
        /// above is plain text.
        /// </summary>
        BrabevexUserObject          componUFOrgaoEmissor;
        BrabevexDate                componDataEmissaoDocumento;
        /// <summary>
        /// Profession lookup, paired with cpoProfissao, btnProfissao and lblProfissaoPF.
        /// </summary>
        BrabevexUserObject          componProfissao;
        BrabevexAppObject           componMoradiaAtual;
        /// <summary>
        /// The yes/no answers in this block are booleans paired with CheckBoxes, while the amounts
        /// and counts are numeric components shown in TextBoxes.
        /// </summary>
        BrabevexBoolean             componPossuiOutroImovel;
        BrabevexAppObject           componRegiaoInteresse;
        BrabevexBoolean             componPossuiOutrosFinanciamentos;
        BrabevexBoolean             componPossuiContaBancaria;
        BrabevexNum                 componSaldoFGTS;
        BrabevexNum                 componQuantidadeProponentes;
        BrabevexNum                 componValorSinalEntrada;
        BrabevexNum                 componRendaCliente;
        BrabevexNum                 componRendaComplementarCliente;
        BrabevexBoolean             componRendaComprovada;
        /// <summary>
        /// Scheduling contact date and hour follow the same date/number split as the registration
        /// date and hour.
        /// </summary>
        BrabevexDate                componDataContatoAgendamento;
        BrabevexNum                 componHoraContatoAgendamento;
        BrabevexText                componConcorrenteVisitado;
        BrabevexBoolean             componEncaminhamento;
        BrabevexBoolean             componRepique;
        /// <summary>
        /// Summary and insertion report are text components shown in cpoSumarioRelato and
        /// cpoInsercaoRelato.
        /// </summary>
        BrabevexText                componSumarioRelato;
        BrabevexText                componInsercaoRelato;
		/// <summary>
		/// Column components of the scheduling grid, one per value kind (auto number, date, number,
		/// boolean, user object, app object); together with componDgAgendamentosVisitas they back
		/// the dgAgendamentosVisitas ListView.
		/// </summary>
		BrabevexAutoNumColumn       componDgAgendamentosVisitasAutoId;
		BrabevexDateColumn          componDgAgendamentosVisitasDataAgendamento;
		BrabevexNumColumn           componDgAgendamentosVisitasHoraAgendamento;
		BrabevexBooleanColumn       componDgAgendamentosVisitasAgendamentoConfirmado;
        BrabevexBooleanColumn       componDgAgendamentosVisitasVisitaConfirmada;
        BrabevexUserObjectColumn    componDgAgendamentosVisitasCorretor;
        BrabevexUserObjectColumn    componDgAgendamentosVisitasFunilVenda;
		/// <summary>
		/// The scheduling type column is list-backed, like the ComboBox fields above.
		/// </summary>
		BrabevexAppObjectColumn     componDgAgendamentosVisitasTipoAgendamento;
		/// <summary>
		/// Grid component over the column components declared just above it.
		/// </summary>
		BrabevexGrid                componDgAgendamentosVisitas;
        /// <summary>
        /// Declared after the grid, but handled like the other fields: a list-backed choice in
        /// cpoVinculoAcompanhante and a funnel lookup with TextBox, Button and PF label.
        /// </summary>
        BrabevexAppObject           componVinculoAcompanhante;
        BrabevexUserObject          componProspeccaoFunil;
	#endregion
    /// <summary>
    /// Created in the constructor before InitializeComponent and released and set to null in
    /// Dispose.
    /// </summary>
    BrabevexEntryForm              componBrabevexFrm;

        /// <summary>
        /// Container used by the designer code for components that need disposing along with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Root panel; it is the only Panel field declared here.
        /// </summary>
        private System.Windows.Forms.Panel cpoBrabevexRoot;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.TextBox cpoNumero;
        private System.Windows.Forms.Label lblDataRegistro;
        private System.Windows.Forms.TextBox cpoDataRegistro;
        private System.Windows.Forms.Label lblHoraRegistro;
        private System.Windows.Forms.TextBox cpoHoraRegistro;
        private System.Windows.Forms.Label lblAtendente;
        private System.Windows.Forms.TextBox cpoAtendente;
        private System.Windows.Forms.Button btnAtendente;
        private System.Windows.Forms.Label lblAtendentePF;
        private System.Windows.Forms.Label lblCorretor;
        private System.Windows.Forms.TextBox cpoCorretor;
        private System.Windows.Forms.Button btnCorretor;
        private System.Windows.Forms.Label lblCorretorPF;
        /// <summary>
        /// Tab control whose declared pages are Visita, Interessado, Complementar, Documentacao,
        /// Qualificacao, Outros, Relato and Agendamentos.
        /// </summary>
        private System.Windows.Forms.TabControl cpoTabsDados;
        private System.Windows.Forms.TabPage cpoTabVisita;
        private System.Windows.Forms.Label lblLoja;
        private System.Windows.Forms.ComboBox cpoLoja;
        private System.Windows.Forms.Label lblValorImovelSimulado;
        private System.Windows.Forms.TextBox cpoValorImovelSimulado;
        private System.Windows.Forms.Label lblValorCEFSimulado;
        private System.Windows.Forms.TextBox cpoValorCEFSimulado;
        private System.Windows.Forms.Label lblPrazoSimuladoMeses;
        private System.Windows.Forms.TextBox cpoPrazoSimuladoMeses;
        private System.Windows.Forms.Label lblValorParcelaSimulado;
        private System.Windows.Forms.TextBox cpoValorParcelaSimulado;
        private System.Windows.Forms.CheckBox cpoDemonstrouInteresse;
        private System.Windows.Forms.CheckBox cpoLancamentoFuturo;
        private System.Windows.Forms.Label lblNivelNegociacao;
        private System.Windows.Forms.ComboBox cpoNivelNegociacao;
        private System.Windows.Forms.Label lblAcompanhanteInteressado;
        private System.Windows.Forms.TextBox cpoAcompanhanteInteressado;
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
        private System.Windows.Forms.Label lblSaldoFGTS;
        private System.Windows.Forms.TextBox cpoSaldoFGTS;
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
        private System.Windows.Forms.TabPage cpoTabAgendamentos;
        /// <summary>
        /// A LinkLabel rather than a plain Label, so the caption of the scheduling list can react
        /// to clicks.
        /// </summary>
        private System.Windows.Forms.LinkLabel lblAgendamentosVisitas;
        /// <summary>
        /// ListView that shows the rows of the componDgAgendamentosVisitas grid component.
        /// </summary>
        private System.Windows.Forms.ListView dgAgendamentosVisitas;
        private System.Windows.Forms.Label lblVinculoAcompanhante;
        private System.Windows.Forms.ComboBox cpoVinculoAcompanhante;
        private System.Windows.Forms.Label lblProspeccaoFunil;
        private System.Windows.Forms.TextBox cpoProspeccaoFunil;
        private System.Windows.Forms.Button btnProspeccaoFunil;
        private System.Windows.Forms.Label lblProspeccaoFunilPF;
		#endregion

		#region Window Constructor
        /// <summary>
        /// base(thread) runs before the body, so the thread context is already set up when the
        /// entry form is built. The size from thread.Presentation is applied after
        /// InitializeComponent and so replaces any size set there. Skinning comes after layout, so
        /// it reaches the controls that InitializeComponent creates. ConfigureComponentHandler runs
        /// last, once every control and component exists.
        /// </summary>
        public FrmVisita(BrabevexThreadContext thread) : base(thread)
        {
            // The entry form is built before InitializeComponent, so any designer-generated code
            // that uses componBrabevexFrm finds it already set. this.Thread reads Context through a
            // cast, so Context must already hold a BrabevexThreadContext when the constructor body
            // runs.
            this.componBrabevexFrm = new BrabevexEntryForm(this.Thread);
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Resize the form
            this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            
            // Apply skin
            thread.Presentation.SetSkin(this);
            
            // Configure components actions
            this.ConfigureComponentHandler();
        }
		#endregion
        /// <summary>
        /// Form's version defined in database
        /// </summary>
        private string FORM_VERSION = "a7241fa2-ae27-444c-bf0d-a5495b39a624";


        /// <summary>
        /// Looks up resources by this type's full name in its own assembly. Field initializers run
        /// before the base constructor, so this field is already set when base(thread) is called.
        /// </summary>
        private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmVisita));
        #region Methods
        #region Window Override Methods
        /// <summary>
        /// Libera a memoria utilizada pelo formulario
        /// </summary>
        public override void Dispose()
        {
            // The null check together with the reset below makes a second Dispose call skip the
            // entry form instead of disposing it again.
            if ( componBrabevexFrm != null ) 
            {
                // The entry form is released before base.Dispose, so it is gone before the base
                // class frees its own resources.
                componBrabevexFrm.Dispose();
                // Clearing the reference drops this form's hold on the released entry form and
                // marks it as already released.
                componBrabevexFrm = null;
            }
            // The base class's own cleanup always runs, whether or not the entry form was still
            // present.
            base.Dispose();
        }
        #endregion
	#endregion
	}
}
