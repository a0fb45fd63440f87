/*
 * Declares the state of a Windows Forms data-entry screen for a customer record, covering contact,
 * documents, qualification, appointments, proposal, credit analysis and visit data. Each data
 * field has a Brabevex component field. Each grid has its column components followed by a
 * BrabevexGrid. The WinForms controls each component pairs with are declared afterwards under
 * matching names. The constructor creates the BrabevexEntryForm component from this.Thread, runs
 * InitializeComponent, resizes the form from thread.Presentation, applies the skin and then calls
 * ConfigureComponentHandler. Dispose releases that entry-form component at most once and then
 * calls Dispose(true).
 */
using System;
using System.Resources;
using System.Windows.Forms;
using Brabevex.Client;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira {
    /// <summary>
    /// Formulário de <b>Entrada de Dados de Gestão de Vendas</b>.
    /// </summary>
    public partial class FrmGestaoVendas : FrmBrabevexDataEntry, IFrmBrabevexDataEntry {

        #region Declaração de variáveis de instância relacionadas aos ctrls

        /// <summary>
        /// Every component field in this region starts as null, and the explicit initializer only
        /// restates the default a reference field already gets. The constructor body does not
        /// assign any of them, so code that reads one before it is assigned gets null. componAutoId
        /// has no cpo, lbl or btn control of matching name among the declarations of this class.
        /// </summary>
        private BrabevexAutoNum       componAutoId                                  = null;
        /// <summary>
        /// componNumero pairs with cpoNumero. Like the registration date, hour and attendant
        /// fields, its control is declared ahead of cpoTabsDados rather than after one of the
        /// TabPage fields.
        /// </summary>
        private BrabevexNum           componNumero                                  = null;
        /// <summary>
        /// componResponsavelRegistro has no same-named cpo, lbl or btn control either, unlike most
        /// BrabevexUserObject fields here, which each come with a lookup trio.
        /// </summary>
        private BrabevexUserObject    componResponsavelRegistro                     = null;
        /// <summary>
        /// componDataRegistro pairs with cpoDataRegistro, and any change to how the registration
        /// moment is entered has to touch this field and componHoraRegistro together.
        /// </summary>
        private BrabevexDate          componDataRegistro                            = null;
        /// <summary>
        /// The registration date and hour are held in separate components, with the hour as a
        /// BrabevexNum rather than a date. The contact appointment uses the same split, and so does
        /// the hour column of each appointment grid.
        /// </summary>
        private BrabevexNum           componHoraRegistro                            = null;
        /// <summary>
        /// componAtendente pairs with cpoAtendente, btnAtendente and lblAtendentePF, the only
        /// lookup trio among the controls declared before cpoTabsDados.
        /// </summary>
        private BrabevexUserObject    componAtendente                               = null;
        /// <summary>
        /// componCorretorAnterior, componCorretor and componMotivoTrocaCorretor match the controls
        /// declared after cpoTabBasico. The two broker fields are lookups with their own button and
        /// PF label, while the reason for the change is a plain TextBox.
        /// </summary>
        private BrabevexUserObject    componCorretorAnterior                        = null;
        private BrabevexUserObject    componCorretor                                = null;
        private BrabevexText          componMotivoTrocaCorretor                     = null;
        /// <summary>
        /// componNome through componEmpreendimento match the controls declared after
        /// cpoTabInteressado. Every e-mail and phone field, including the alternative, business and
        /// home ones, is a BrabevexText, not a BrabevexNum.
        /// </summary>
        private BrabevexText          componNome                                    = null;
        private BrabevexText          componEmail                                   = null;
        private BrabevexText          componEmailAlternativo                        = null;
        private BrabevexText          componTelefoneCelular                         = null;
        private BrabevexText          componTelefoneCelularAlternativo              = null;
        private BrabevexText          componTelefoneComercial                       = null;
        private BrabevexText          componTelefoneResidencial                     = null;
        /// <summary>
        /// componUnidade and componEmpreendimento are lookup fields. Each has a btn control and a
        /// PF label next to its TextBox.
        /// </summary>
        private BrabevexUserObject    componUnidade                                 = null;
        private BrabevexUserObject    componEmpreendimento                          = null;
        /// <summary>
        /// The column components are declared directly before the BrabevexGrid they belong to.
        /// componDgGridProponentes pairs with the dgGridProponentes ListView declared below.
        /// </summary>
        private BrabevexAutoNumColumn componDgGridProponentesAutoId                 = null;
        /// <summary>
        /// The proponent grid has three columns: an auto-number column and two BrabevexUserObject
        /// columns. It is the only grid here without date, hour, flag or app-object columns.
        /// </summary>
        private BrabevexUserObjectColumn componDgGridProponentesFunilVendaProponente    = null;
        private BrabevexUserObjectColumn componDgGridProponentesPessoaProponente        = null;
        /// <summary>
        /// componQuantidadeProponentes, declared further down, is a separate BrabevexNum, and
        /// nothing in these declarations keeps it equal to the number of rows in this grid.
        /// </summary>
        private BrabevexGrid          componDgGridProponentes                       = null;
        /// <summary>
        /// componDataNascimento through componEnderecoEstado match the controls declared after
        /// cpoTabComplementar. componSexoProspeccao is the first BrabevexAppObject, so its input is
        /// a ComboBox rather than a lookup button.
        /// </summary>
        private BrabevexDate componDataNascimento                          = null;
        private BrabevexAppObject componSexoProspeccao                       = null;
        private BrabevexText componEnderecoCEP                             = null;
        private BrabevexText componEnderecoLogradouro                      = null;
        /// <summary>
        /// componEnderecoNumero is a BrabevexNum, while the other address parts, componEnderecoCEP
        /// included, are BrabevexText or lookup components.
        /// </summary>
        private BrabevexNum componEnderecoNumero                          = null;
        private BrabevexText componEnderecoComplemento                     = null;
        private BrabevexText componEnderecoBairro                          = null;
        /// <summary>
        /// Municipality and state are separate lookup fields, each with its own btn and PF label,
        /// and nothing declared here links one choice to the other.
        /// </summary>
        private BrabevexUserObject componEnderecoMunicipio                     = null;
        private BrabevexUserObject componEnderecoEstado                        = null;
        /// <summary>
        /// componCNP through componDataEmissaoDocumento match the controls declared after
        /// cpoTabDocumentacao. The issuing body is free text in componOrgaoEmissor, while its
        /// state, componUFOrgaoEmissor, is a lookup.
        /// </summary>
        private BrabevexText componCNP                                     = null;
        private BrabevexAppObject componEstadoCivil                         = null;
        private BrabevexUserObject componNaturalidade                          = null;
        private BrabevexUserObject componPaisOrigem                            = null;
        private BrabevexText componCarteiraIdentidade                      = null;
        private BrabevexText componOrgaoEmissor                            = null;
        private BrabevexUserObject componUFOrgaoEmissor                        = null;
        private BrabevexDate componDataEmissaoDocumento                    = null;
        /// <summary>
        /// componProfissao through componRendaComprovada match the controls declared after
        /// cpoTabQualificacao, which mixes lookup, ComboBox, CheckBox and TextBox inputs.
        /// </summary>
        private BrabevexUserObject componProfissao                             = null;
        private BrabevexAppObject componMoradiaAtual                         = null;
        private BrabevexBoolean componPossuiOutroImovel                      = null;
        private BrabevexAppObject componRegiaoInteresse                      = null;
        private BrabevexBoolean componPossuiOutrosFinanciamentos             = null;
        private BrabevexBoolean componPossuiContaBancaria                    = null;
        private BrabevexNum componQuantidadeProponentes                    = null;
        /// <summary>
        /// The down-payment value and both income fields are BrabevexNum. componRendaComprovada is
        /// a BrabevexBoolean flag and is easy to confuse with componRendaComprovadaCEFCliente on
        /// the credit-analysis tab, which is a number.
        /// </summary>
        private BrabevexNum componValorSinalEntrada                        = null;
        private BrabevexNum componRendaCliente                             = null;
        private BrabevexNum componRendaComplementarCliente                 = null;
        private BrabevexBoolean componRendaComprovada                        = null;
        /// <summary>
        /// componDataContatoAgendamento through componRepique match the controls declared after
        /// cpoTabOutros, where componEncaminhamento and componRepique are CheckBox flags.
        /// </summary>
        private BrabevexDate componDataContatoAgendamento                  = null;
        private BrabevexNum componHoraContatoAgendamento                   = null;
        private BrabevexAppObject componMotivacaoAquisicao                   = null;
        private BrabevexText componConcorrenteVisitado                     = null;
        private BrabevexBoolean componEncaminhamento                         = null;
        private BrabevexBoolean componRepique                                = null;
        /// <summary>
        /// componSumarioRelato and componInsercaoRelato are two separate text fields, each with its
        /// own TextBox after cpoTabRelato, and nothing declared here merges one into the other.
        /// </summary>
        private BrabevexText componSumarioRelato                           = null;
        private BrabevexText componInsercaoRelato                          = null;
        /// <summary>
        /// componVinculoAcompanhante is the only field on cpoTabAgendamentos that is not a grid,
        /// and its input is a ComboBox.
        /// </summary>
        private BrabevexAppObject componVinculoAcompanhante                  = null;
        /// <summary>
        /// The signature, analysis-return and visit grids each declare the same eight column kinds
        /// in the same order: key, date, hour, two confirmation flags, broker, funnel link and
        /// appointment type. A column added to one grid is not added to the others by any
        /// declaration here.
        /// </summary>
        private BrabevexAutoNumColumn componDgAgendamentosAssinaturaAutoId          = null;
        private BrabevexDateColumn componDgAgendamentosAssinaturaDataAgendamento    = null;
        private BrabevexNumColumn componDgAgendamentosAssinaturaHoraAgendamento     = null;
        private BrabevexBooleanColumn componDgAgendamentosAssinaturaAgendamentoConfirmado = null;
        private BrabevexBooleanColumn componDgAgendamentosAssinaturaVisitaConfirmada = null;
        private BrabevexUserObjectColumn componDgAgendamentosAssinaturaCorretor         = null;
        private BrabevexUserObjectColumn componDgAgendamentosAssinaturaFunilVenda       = null;
        private BrabevexAppObjectColumn componDgAgendamentosAssinaturaTipoAgendamento           = null;
        /// <summary>
        /// componDgAgendamentosAssinatura goes with dgAgendamentosAssinatura and its caption
        /// lblAgendamentosAssinatura.
        /// </summary>
        private BrabevexGrid          componDgAgendamentosAssinatura                = null;
        private BrabevexAutoNumColumn componDgAgendamentosRetornoAnalisesAutoId    = null;
        private BrabevexDateColumn componDgAgendamentosRetornoAnalisesDataAgendamento    = null;
        private BrabevexNumColumn componDgAgendamentosRetornoAnalisesHoraAgendamento    = null;
        private BrabevexBooleanColumn componDgAgendamentosRetornoAnalisesAgendamentoConfirmado    = null;
        private BrabevexBooleanColumn componDgAgendamentosRetornoAnalisesVisitaConfirmada    = null;
        private BrabevexUserObjectColumn componDgAgendamentosRetornoAnalisesCorretor    = null;
        private BrabevexUserObjectColumn componDgAgendamentosRetornoAnalisesFunilVenda    = null;
        private BrabevexAppObjectColumn componDgAgendamentosRetornoAnalisesTipoAgendamento    = null;
        /// <summary>
        /// componDgAgendamentosRetornoAnalises goes with dgAgendamentosRetornoAnalises and
        /// lblAgendamentosRetornoAnalises, and its columns mirror the signature grid one for one.
        /// </summary>
        private BrabevexGrid          componDgAgendamentosRetornoAnalises           = null;
        private BrabevexAutoNumColumn componDgAgendamentosVisitasAutoId             = null;
        private BrabevexDateColumn componDgAgendamentosVisitasDataAgendamento       = null;
        private BrabevexNumColumn componDgAgendamentosVisitasHoraAgendamento        = null;
        private BrabevexBooleanColumn componDgAgendamentosVisitasAgendamentoConfirmado = null;
        private BrabevexBooleanColumn componDgAgendamentosVisitasVisitaConfirmada   = null;
        private BrabevexUserObjectColumn componDgAgendamentosVisitasCorretor            = null;
        private BrabevexUserObjectColumn componDgAgendamentosVisitasFunilVenda          = null;
        private BrabevexAppObjectColumn componDgAgendamentosVisitasTipoAgendamento              = null;
        /// <summary>
        /// componDgAgendamentosVisitas goes with dgAgendamentosVisitas and lblAgendamentosVisitas,
        /// and it closes the third copy of the same eight-column layout.
        /// </summary>
        private BrabevexGrid          componDgAgendamentosVisitas                   = null;
        /// <summary>
        /// componProposta through componDataContrato match the controls declared after
        /// cpoTabProposta. Proposal and status are lookups, the contract number is a BrabevexNum
        /// and the contract date is a BrabevexDate.
        /// </summary>
        private BrabevexUserObject componProposta                              = null;
        private BrabevexUserObject componSituacao                              = null;
        private BrabevexNum componNumeroContrato                           = null;
        private BrabevexDate componDataContrato                            = null;
        /// <summary>
        /// componDataAnalise through componProcessoDiferenciado match the controls declared after
        /// cpoTabAnaliseCredito. Seven BrabevexNum values sit there between the analyst lookup and
        /// the result ComboBox, more than on any other tab.
        /// </summary>
        private BrabevexDate componDataAnalise                             = null;
        private BrabevexUserObject componResponsavelAnalise                    = null;
        private BrabevexNum componValorAvaliacao                           = null;
        /// <summary>
        /// componRendaComprovadaCEFCliente and componRendaClienteApurada are income figures
        /// distinct from componRendaCliente and componRendaComplementarCliente, and none of these
        /// declarations computes one from another.
        /// </summary>
        private BrabevexNum componRendaComprovadaCEFCliente                = null;
        private BrabevexNum componRendaClienteApurada                      = null;
        private BrabevexNum componSaldoFGTS                                = null;
        private BrabevexNum componValorSubsidio                            = null;
        private BrabevexNum componValorFinanciamento                       = null;
        private BrabevexNum componValorParcela                             = null;
        private BrabevexAppObject componResultadoAnalise                     = null;
        private BrabevexBoolean componProcessoDiferenciado                   = null;
        /// <summary>
        /// componCorrespondente and componDocumentosAnalisados match the controls declared after
        /// cpoTabSolicitacaoAnalise. The first is a lookup and the second a plain TextBox.
        /// </summary>
        private BrabevexUserObject componCorrespondente                        = null;
        private BrabevexText componDocumentosAnalisados                    = null;
        /// <summary>
        /// componLoja through componValorParcelaSimulado match the controls declared after
        /// cpoTabVisita. componLoja is a BrabevexAppObject with a ComboBox, not a lookup like
        /// componUnidade.
        /// </summary>
        private BrabevexAppObject componLoja                                 = null;
        private BrabevexBoolean componDemonstrouInteresse                    = null;
        private BrabevexAppObject componNivelNegociacao                      = null;
        private BrabevexText componAcompanhanteInteressado                 = null;
        /// <summary>
        /// The simulated property value, financed value, term in months and instalment are four
        /// separate BrabevexNum fields, and nothing declared here derives one from the others.
        /// </summary>
        private BrabevexNum componValorImovelSimulado                      = null;
        private BrabevexNum componValorCEFSimulado                         = null;
        private BrabevexNum componPrazoSimuladoMeses                       = null;
        private BrabevexNum componValorParcelaSimulado                     = null;
        /// <summary>
        /// componEmpresaFunil is the last component field and, like componAutoId, has no cpo, lbl
        /// or btn control of matching name among the declarations of this class.
        /// </summary>
        private BrabevexUserObject componEmpresaFunil   = null;
        #endregion

        #region Declaração - Construtor, Dispose, FORM_VERSION e Resources

        /// <summary>
        /// Versão do arquivo usado para construir este form.
        /// </summary>
        private String FORM_VERSION  = "bc831a76-db46-44f1-83ef-9ae7a221d212";
        /// <summary>
        /// This field initializer runs before the base constructor call and the constructor body,
        /// so the ResourceManager already exists when the body starts. Passing
        /// typeof(FrmGestaoVendas) makes it look up resources under this type's full name in that
        /// type's assembly.
        /// </summary>
        private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmGestaoVendas));
        /// <summary>
        /// Construtor do Formulário de EntryForm de Gestão de Vendas.
        /// </summary>
        public FrmGestaoVendas(BrabevexThreadContext thread) : base(thread) {
            // Cria componenteForm para uso do Formulario
            componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm(this.Thread);

            // The order here matters. componBrabevexFrm is created before the controls. The size
            // below is assigned after InitializeComponent, so it replaces any size set there with
            // the presentation's FormWidth and FormHeight. The skin and ConfigureComponentHandler
            // run last, so every control declared on the form already exists when they run.
            InitializeComponent(); //Inicializa os Componentes
            
            // AJUSTA A DIMENSÃO DO FORMULÁRIO
            this.Size = new System.Drawing.Size(
                thread.Presentation.FormWidth,
                thread.Presentation.FormHeight
            );
            
            // INICIALIZA A "SKIN" DO FORMULÁRIO CONFORME BRABEVEX TOOLKIT
            thread.Presentation.SetSkin((IFrmBrabevexNet)this);

            /// Método com a configuração dos componentes e seus atributos de
            /// BRABEVEX.
            /// É sobrescrito quando existe código de negócio na subclasse.
            ConfigureComponentHandler();
        }

        /// <summary>
        /// Dispose - Destrói os recursos do Formulário FrmGestaoVendas.
        /// </summary>
        public override void Dispose() {
            // This null check, together with the reset to null below, makes repeated Dispose calls
            // release componBrabevexFrm only once.
            if(componBrabevexFrm != null) {
                // The entry-form component is released before Dispose(true), so it goes away while
                // the form's own controls still exist.
                componBrabevexFrm.Dispose();
                // Clearing the field means any member that reads componBrabevexFrm after Dispose
                // sees null rather than a disposed component, and has to allow for that.
                componBrabevexFrm = null;
            }
            // Dispose(true) is reached on every call, including repeated ones where
            // componBrabevexFrm is already null. The true argument is the disposing flag of the
            // standard dispose pattern.
            this.Dispose(true);
        }
        #endregion

        /// <summary>
        /// componBrabevexFrm has no initializer. Within this class's declarations it is assigned in
        /// the constructor before InitializeComponent and cleared in Dispose.
        /// </summary>
        private Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm componBrabevexFrm;
        #region Designer generated code

        /// <summary>
        /// components follows the Windows Forms designer pattern of an IContainer for non-visual
        /// components. It has no initializer, so it stays null until something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// cpoBrabevexRoot is a Panel. The header controls, cpoTabsDados and the TabPage fields are
        /// declared after it, but these declarations do not set which control contains which.
        /// </summary>
        private System.Windows.Forms.Panel cpoBrabevexRoot;
        /// <summary>
        /// The controls below follow one naming scheme. lbl is a caption, cpo is the input, btn
        /// opens a lookup, and the matching PF label sits with it. BrabevexUserObject fields pair with
        /// a TextBox, a button and a PF label. BrabevexAppObject fields pair with a ComboBox.
        /// BrabevexBoolean fields pair with a CheckBox and have no separate lbl caption. BrabevexNum,
        /// BrabevexDate and BrabevexText fields pair with a plain TextBox.
        /// </summary>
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
        /// <summary>
        /// cpoTabsDados is a TabControl, and twelve TabPage fields follow it: Basico, Interessado,
        /// Complementar, Documentacao, Qualificacao, Outros, Relato, Agendamentos, Proposta,
        /// AnaliseCredito, SolicitacaoAnalise and Visita.
        /// </summary>
        private System.Windows.Forms.TabControl cpoTabsDados;
        private System.Windows.Forms.TabPage cpoTabBasico;
        private System.Windows.Forms.Label lblCorretorAnterior;
        private System.Windows.Forms.TextBox cpoCorretorAnterior;
        private System.Windows.Forms.Button btnCorretorAnterior;
        private System.Windows.Forms.Label lblCorretorAnteriorPF;
        private System.Windows.Forms.Label lblCorretor;
        private System.Windows.Forms.TextBox cpoCorretor;
        private System.Windows.Forms.Button btnCorretor;
        private System.Windows.Forms.Label lblCorretorPF;
        private System.Windows.Forms.Label lblMotivoTrocaCorretor;
        private System.Windows.Forms.TextBox cpoMotivoTrocaCorretor;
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
        /// <summary>
        /// lblGridProponentes is a LinkLabel rather than a Label, and so are the captions of the
        /// three appointment grids.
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
        private System.Windows.Forms.Label lblDataContatoAgendamento;
        private System.Windows.Forms.TextBox cpoDataContatoAgendamento;
        private System.Windows.Forms.Label lblHoraContatoAgendamento;
        private System.Windows.Forms.TextBox cpoHoraContatoAgendamento;
        private System.Windows.Forms.Label lblMotivacaoAquisicao;
        private System.Windows.Forms.ComboBox cpoMotivacaoAquisicao;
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
        private System.Windows.Forms.Label lblVinculoAcompanhante;
        private System.Windows.Forms.ComboBox cpoVinculoAcompanhante;
        /// <summary>
        /// The signature, analysis-return and visit grids each have their own LinkLabel and
        /// ListView. Each ListView matches the BrabevexGrid field of the same suffix declared above.
        /// </summary>
        private System.Windows.Forms.LinkLabel lblAgendamentosAssinatura;
        private System.Windows.Forms.ListView dgAgendamentosAssinatura;
        private System.Windows.Forms.LinkLabel lblAgendamentosRetornoAnalises;
        private System.Windows.Forms.ListView dgAgendamentosRetornoAnalises;
        private System.Windows.Forms.LinkLabel lblAgendamentosVisitas;
        private System.Windows.Forms.ListView dgAgendamentosVisitas;
        private System.Windows.Forms.TabPage cpoTabProposta;
        private System.Windows.Forms.Label lblProposta;
        private System.Windows.Forms.TextBox cpoProposta;
        private System.Windows.Forms.Button btnProposta;
        private System.Windows.Forms.Label lblPropostaPF;
        private System.Windows.Forms.Label lblSituacao;
        private System.Windows.Forms.TextBox cpoSituacao;
        private System.Windows.Forms.Button btnSituacao;
        private System.Windows.Forms.Label lblSituacaoPF;
        private System.Windows.Forms.Label lblNumeroContrato;
        private System.Windows.Forms.TextBox cpoNumeroContrato;
        private System.Windows.Forms.Label lblDataContrato;
        private System.Windows.Forms.TextBox cpoDataContrato;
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

        #endregion
    }
}
