/*
 * Declares a data-entry form, derived from FrmBrabevexDataEntry, that gathers registration, credit
 * analysis, contact, address, document and funnel data through Brabevex components. It also
 * declares two grids, one of proponents and one of scheduled visits. Each component field starts
 * as null and is typed by the kind of value it carries: number, text, date, boolean, application
 * object or user object. Construction runs in a fixed order: the base constructor takes the thread
 * context, the entry form is built, InitializeComponent runs, the form is sized and skinned from
 * the context's presentation settings, and ConfigureComponentHandler runs last. Disposal releases
 * the entry form before calling Dispose(true).
 */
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
        /// <summary>
        /// Amounts, counts and times of day all use BrabevexNum, so the component type alone does
        /// not tell an amount from a count or an hour.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexNum componNumero=null;
        /// <summary>
        /// BrabevexUserObject and BrabevexAppObject are two distinct object-valued component types.
        /// The type each field uses is fixed here, so changing what kind of value a field holds
        /// means changing its declared type.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componResponsavelRegistro=null;
        private Brabevex.Client.Component.Atomics.BrabevexDate componDataRegistro=null;
        /// <summary>
        /// The registration hour sits in a numeric component next to a separate date component.
        /// Date and hour are therefore two values, and code that needs a single moment must combine
        /// them itself.
        /// </summary>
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
        /// The three column fields before componDgGridProponentes describe that grid: an
        /// auto-number key and two user-object columns. They are fields separate from the grid, so
        /// each must be assigned on its own before use.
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
        /// <summary>
        /// The contact appointment also splits date and hour across a date component and a numeric
        /// one, as the registration fields do.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexDate componDataContatoAgendamento=null;
        private Brabevex.Client.Component.Atomics.BrabevexNum componHoraContatoAgendamento=null;
        private Brabevex.Client.Component.Atomics.BrabevexText componConcorrenteVisitado=null;
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componEncaminhamento=null;
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componRepique=null;
        private Brabevex.Client.Component.Atomics.BrabevexText componSumarioRelato=null;
        private Brabevex.Client.Component.Atomics.BrabevexText componInsercaoRelato=null;
        /// <summary>
        /// The eight column fields down to componDgAgendamentosVisitas describe the visit grid: an
        /// auto-number key, a date column, a numeric hour column, two boolean columns, two
        /// user-object columns and an app-object column.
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
        /// The entry form is the only component the constructor itself creates. Dispose releases it
        /// and sets this field back to null.
        /// </summary>
        private Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm componBrabevexFrm = null;



        /// <summary>
        /// Fixed identifier string kept on each instance. As a private field that is not readonly,
        /// it can be reassigned only by code in this class.
        /// </summary>
        private string FORM_VERSION="67576dd2-2572-4e33-bf8c-ab477930f46d";
        /// <summary>
        /// The ResourceManager is keyed on this form's type, so it looks up resources whose base
        /// name is the type's full name, in that type's assembly. The field initializer builds it
        /// before the base constructor and the constructor body run.
        /// </summary>
        private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmAnaliseCredito));
        /// <summary>
        /// Designer component container. It has no initializer, so it is null until something
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A lookup field uses four controls: a label, a TextBox, a Button, and a second label
        /// whose name ends in PF. Changing one of these fields means keeping all four members in
        /// step.
        /// </summary>
        /// <summary>
        /// The check boxes have no separate label field because a CheckBox shows its own caption.
        /// </summary>
        /// <summary>
        /// Both grids are plain ListView controls, each with a LinkLabel caption declared just
        /// above it. The Brabevex grid component is a separate field, not the control itself.
        /// </summary>

        #region Construtor
        public FrmAnaliseCredito(BrabevexThreadContext thread):base(thread)
        {
            // Thread comes from the base class, whose constructor has already run with the same
            // context. Building the entry form before InitializeComponent means it already exists
            // when that call and every later step run.
            componBrabevexFrm = new BrabevexEntryForm(Thread);
            InitializeComponent();
            // Setting Size after InitializeComponent makes the presentation's width and height win
            // over any size set earlier. With a FormWidth of 1024 and a FormHeight of 768, the
            // form becomes 1024 by 768 pixels.
            this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            // The skin is applied only after InitializeComponent has created the controls and the
            // form has taken its final size.
            thread.Presentation.SetSkin(this);
            // parte do metodo ConfigureComponents gerado automaticamente - { INICIO }
            ConfigureComponentHandler(); // marcador para geracao automatica de codigo fonte C#. NÃO REMOVA !!!
            // parte do metodo ConfigureComponents gerado automaticamente - { FIM }
        }
        #endregion
        #region Destrutor
        /// <summary>
        /// Overrides a parameterless Dispose from the base class and does the cleanup in two steps:
        /// first the entry form, then Dispose(true).
        /// </summary>
        public override void Dispose()
        {
            // The null check, together with the reset below, means a second call to Dispose skips
            // the entry form instead of disposing it again.
            if(componBrabevexFrm!=null)
            {
                componBrabevexFrm.Dispose();
                // Setting the field to null drops this form's reference, so later code finds no
                // entry form rather than a disposed one.
                componBrabevexFrm=null;
            }
            // Passing true takes the disposing path of this class's Dispose(bool), which releases
            // the designer components and then the base's managed and unmanaged resources. It runs
            // after the entry form is released, so the base never sees a live entry form during its
            // own cleanup.
            Dispose(true);
        }
        #endregion
    }
}
