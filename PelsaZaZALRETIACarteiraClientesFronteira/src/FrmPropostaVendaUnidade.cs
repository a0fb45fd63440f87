/*
 * Declares the fields and lifetime code of a data-entry form for a unit sale proposal, built on
 * FrmBrabevexDataEntry. The fields fall into two groups: Brabevex component objects (compon*, with
 * grid columns declared ahead of their BrabevexGrid), then Windows Forms controls (cpo*, lbl*,
 * btn*, dg*). The constructor runs in a fixed order: it builds the BrabevexEntryForm, calls
 * InitializeComponent, resizes and skins the form from the thread's presentation settings, and
 * finally calls ConfigureComponentHandler. Dispose releases the entry form before handing off to
 * the base class.
 */
using System.Collections;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Brabevex;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using PelsaZa.SGE.CarteiraClientes.ControleCl;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>
	/// Proposta de Venda de Unidade
	/// </summary>
	public partial class FrmPropostaVendaUnidade : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Created by a field initializer, so the Notificador exists before any constructor body
		/// runs, including the base constructor, and is never null afterwards unless reassigned.
		/// </summary>
		private Notificador notificadorValorVenda = new Notificador();

		#region Componentes Brabevex

		private BrabevexAction brabevexAction;
		/// <summary>
		/// The compon* fields are declared but not assigned anywhere in the constructor or Dispose,
		/// so each holds null until something assigns it.
		/// </summary>
		private BrabevexAutoNum componAutoId;
		private BrabevexUserObject componEmpresaProponente;
		private BrabevexNum componNumero;
		private BrabevexUserObject componSituacao;
		private BrabevexAppObject componTipoOperacao;
		private BrabevexUserObject componClienteProposta;
		private BrabevexUserObject componProspeccaoRelacionada;
		private BrabevexUserObject componUnidadeVendida;
		private BrabevexDate componDataValidade;
		private BrabevexDate componDataProposta;
		private BrabevexDate componDataReferencia;
		private BrabevexDate componDataRepasse;
		private BrabevexDate componDataEntrega;
		private BrabevexNum componValorTotalUnidades;
		/// <summary>
		/// The administrative and commercial discounts each come as a pair: an absolute BrabevexNum
		/// and a BrabevexPercent.
		/// </summary>
		private BrabevexNum componDescontoAbsAdministrativo;
		private BrabevexPercent componDescontoPercAdministrativo;
		private BrabevexNum componDescontoAbsComercial;
		private BrabevexPercent componDescontoPercComercial;
		private BrabevexNum componValorVenda;
		private BrabevexText componUnidadeCodigo;
		private BrabevexText componUnidadeSituacao;
		private BrabevexText componUnidadeQuadra;
		private BrabevexText componUnidadeRegiao;
		private BrabevexNum componUnidadeAreaUtil;
		private BrabevexNum componUnidadeValorTabela;
		private BrabevexText componCorretorReserva;
		private BrabevexText componDataHoraReserva;
		private BrabevexText componProspeccaoReserva;
		private BrabevexText componObservacaoReserva;
		/// <summary>
		/// Every commissioned party (brokerage, broker, coordinator and two others) follows the
		/// same three-field pattern: a BrabevexUserObject for the party, a BrabevexNum commission
		/// and a BrabevexPercent discount. A new party should repeat all three.
		/// </summary>
		private BrabevexUserObject componFiador1;
		private BrabevexUserObject componFiador2;
		private BrabevexUserObject componCorretoraComissionada;
		private BrabevexNum componComissaoCorretora;
		private BrabevexPercent componDescontoCorretora;
		private BrabevexUserObject componCorretorComissionado;
		private BrabevexNum componComissaoCorretor;
		private BrabevexPercent componDescontoCorretor;
		private BrabevexUserObject componCoordenadorComissionado;
		private BrabevexNum componComissaoCoordenador;
		private BrabevexPercent componDescontoCoordenador;
		private BrabevexUserObject componOutroComissionado1;
		private BrabevexNum componComissaoOutro1;
		private BrabevexPercent componDescontoOutro1;
		private BrabevexUserObject componOutroComissionado2;
		private BrabevexNum componComissaoOutro2;
		private BrabevexPercent componDescontoOutro2;
		private BrabevexNum componPercentualRecebtoComissao;
		/// <summary>
		/// Grid columns are declared just before the BrabevexGrid that uses them, such as the three
		/// componDgParticipacoesClientes* columns before componDgParticipacoesClientes. A new
		/// column belongs with its grid's group.
		/// </summary>
		private BrabevexAutoNumColumn componDgParticipacoesClientesAutoId;
		private BrabevexUserObjectColumn componDgParticipacoesClientesProposta;
		private BrabevexUserObjectColumn componDgParticipacoesClientesParticipante;
		private BrabevexGrid componDgParticipacoesClientes;
		private BrabevexText componObservacao;
		private BrabevexAutoNumColumn componDgCedentesAutoId;
		private BrabevexUserObjectColumn componDgCedentesPropostaCedida;
		private BrabevexUserObjectColumn componDgCedentesClienteCedente;
		private BrabevexDateColumn componDgCedentesDataCessaoDireito;
		private BrabevexGrid componDgCedentes;
		/// <summary>
		/// From here on, simple fields for the receipts, insurance, contract and pending-item
		/// sections are interleaved with their grids' column groups, in the same order as the
		/// visual controls below.
		/// </summary>
		private BrabevexBoolean componGerarParcelasCoincidentes;
		private BrabevexUserObject componModeloRecebimentoReferencia;
		private BrabevexAutoNumColumn componDgRecebimentosAutoId;
		private BrabevexNumColumn componDgRecebimentosSequencial;
		private BrabevexTextColumn componDgRecebimentosDescricao;
		private BrabevexUserObjectColumn componDgRecebimentosTipoSerie;
		private BrabevexNumColumn componDgRecebimentosValorPrincipal;
		private BrabevexPercentColumn componDgRecebimentosPercentualPrecoVenda;
		private BrabevexNumColumn componDgRecebimentosQuantidadeParcelas;
		private BrabevexDateColumn componDgRecebimentosDataPrimeiroVencimento;
		private BrabevexNumColumn componDgRecebimentosValorParcelas;
		private BrabevexAppObjectColumn componDgRecebimentosStatusRecebimento;
		private BrabevexUserObjectColumn componDgRecebimentosProposta;
		private BrabevexBooleanColumn componDgRecebimentosSubstituido;
		private BrabevexGrid componDgRecebimentos;
		private BrabevexBoolean componSeguroContrato;
		private BrabevexUserObject componCorretora;
		private BrabevexUserObject componFaixaApolice;
		private BrabevexText componNumeroApolice;
		private BrabevexDate componDataDesativacaoSeguro;
		private BrabevexAutoNumColumn componDgOcorrenciasAutoId;
		private BrabevexUserObjectColumn componDgOcorrenciasProposta;
		private BrabevexDateColumn componDgOcorrenciasData;
		private BrabevexGrid componDgOcorrencias;
		private BrabevexAutoNumColumn componDgReclamacoesAutoId;
		private BrabevexUserObjectColumn componDgReclamacoesProposta;
		private BrabevexDateColumn componDgReclamacoesData;
		private BrabevexGrid componDgReclamacoes;
		private BrabevexBoolean componPropostaContratada;
		private BrabevexNum componContratoNumero;
		private BrabevexDate componContratoData;
		private BrabevexDate componContratoDataDistrato;
		private BrabevexUserObject componMotivoDistrato;
		private BrabevexText componObservacaoDistrato;
		private BrabevexDate componContratoDataEncerramento;
		private BrabevexUserObject componModeloContratoImpresso;
		private BrabevexDate componMesAnoUltimoReajuste;
		private BrabevexText componNumeroVendaRM;
		private BrabevexBoolean componComissaoPaga;
		private BrabevexDate componDataPagamentoComissao;
		private BrabevexAutoNumColumn componDgServicosContratadosAutoId;
		private BrabevexUserObjectColumn componDgServicosContratadosContrato;
		private BrabevexUserObjectColumn componDgServicosContratadosServicoContratado;
		private BrabevexNumColumn componDgServicosContratadosSequencial;
		private BrabevexDateColumn componDgServicosContratadosDataPedido;
		private BrabevexNumColumn componDgServicosContratadosValor;
		private BrabevexGrid componDgServicosContratados;
		private BrabevexBoolean componPendencia;
		private BrabevexText componDescricaoPendencia;
		private BrabevexText componCriarClienteAutomaticamente;
		/// <summary>
		/// The only component created in the constructor and released in Dispose; it is built from
		/// the inherited Thread property before InitializeComponent runs.
		/// </summary>
		private BrabevexEntryForm componBrabevexFrm;
		/// <summary>
		/// A plain bool that starts as false by default; nothing in the constructor or Dispose sets
		/// it.
		/// </summary>
		private bool flagEntrandoNomeCriacao;

		#endregion

		#region Controles Visuais

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The visual controls mirror the compon* fields above, in the same order and with the same
		/// name suffix after the cpo/lbl/btn/dg prefix.
		/// </summary>
		private Panel cpoBrabevexRoot;
		private TabControl cpoTabs;
		private TabPage cpoTab1;
		private Label lblNumero;
		private TextBox cpoNumero;
		/// <summary>
		/// Lookup fields use a four-control pattern: a caption Label, a TextBox, a Button and a
		/// second Label ending in PF. Adding a lookup means declaring all four.
		/// </summary>
		private Label lblSituacao;
		private TextBox cpoSituacao;
		private Button btnSituacao;
		private Label lblSituacaoPF;
		private Label lblTipoOperacao;
		private ComboBox cpoTipoOperacao;
		private Label lblClienteProposta;
		private TextBox cpoClienteProposta;
		private Button btnClienteProposta;
		private Label lblClientePropostaPF;
		private Label lblProspeccaoRelacionada;
		private TextBox cpoProspeccaoRelacionada;
		private Button btnProspeccaoRelacionada;
		private Label lblProspeccaoRelacionadaPF;
		private Label lblUnidadeVendida;
		private TextBox cpoUnidadeVendida;
		private Button btnUnidadeVendida;
		private Label lblUnidadeVendidaPF;
		private Label lblDataValidade;
		private TextBox cpoDataValidade;
		private Label lblDataProposta;
		private TextBox cpoDataProposta;
		private Label lblDataReferencia;
		private TextBox cpoDataReferencia;
		private Label lblDataRepasse;
		private TextBox cpoDataRepasse;
		private Label lblDataEntrega;
		private TextBox cpoDataEntrega;
		private Label lblValorTotalUnidades;
		private TextBox cpoValorTotalUnidades;
		private Label lblDescontoAbsAdministrativo;
		private TextBox cpoDescontoAbsAdministrativo;
		private Label lblDescontoPercAdministrativo;
		private TextBox cpoDescontoPercAdministrativo;
		private Label lblDescontoAbsComercial;
		private TextBox cpoDescontoAbsComercial;
		private Label lblDescontoPercComercial;
		private TextBox cpoDescontoPercComercial;
		private Label lblValorVenda;
		private TextBox cpoValorVenda;
		/// <summary>
		/// A second TabControl with its own TabPage fields (basic data and reservation data),
		/// separate from cpoTabs.
		/// </summary>
		private TabControl cpoTabsUnidade;
		private TabPage cpoTabUnidadeDadosBasicos;
		private Label lblUnidadeCodigo;
		private TextBox cpoUnidadeCodigo;
		private Label lblUnidadeSituacao;
		private TextBox cpoUnidadeSituacao;
		private Label lblUnidadeQuadra;
		private TextBox cpoUnidadeQuadra;
		private Label lblUnidadeRegiao;
		private TextBox cpoUnidadeRegiao;
		private Label lblUnidadeAreaUtil;
		private TextBox cpoUnidadeAreaUtil;
		private Label lblUnidadeValorTabela;
		private TextBox cpoUnidadeValorTabela;
		private TabPage cpoTabUnidadeDadosReserva;
		private Label lblCorretorReserva;
		private TextBox cpoCorretorReserva;
		private Label lblDataHoraReserva;
		private TextBox cpoDataHoraReserva;
		private Label lblProspeccaoReserva;
		private TextBox cpoProspeccaoReserva;
		private Label lblObservacaoReserva;
		private TextBox cpoObservacaoReserva;
		private TabPage cpoTabPartesInteressadas;
		private Label lblFiador1;
		private TextBox cpoFiador1;
		private Button btnFiador1;
		private Label lblFiador1PF;
		private Label lblFiador2;
		private TextBox cpoFiador2;
		private Button btnFiador2;
		private Label lblFiador2PF;
		private Label lblCorretoraComissionada;
		private TextBox cpoCorretoraComissionada;
		private Button btnCorretoraComissionada;
		private Label lblCorretoraComissionadaPF;
		private Label lblComissaoCorretora;
		private TextBox cpoComissaoCorretora;
		private Label lblDescontoCorretora;
		private TextBox cpoDescontoCorretora;
		private Label lblCorretorComissionado;
		private TextBox cpoCorretorComissionado;
		private Button btnCorretorComissionado;
		private Label lblCorretorComissionadoPF;
		private Label lblComissaoCorretor;
		private TextBox cpoComissaoCorretor;
		private Label lblDescontoCorretor;
		private TextBox cpoDescontoCorretor;
		private Label lblCoordenadorComissionado;
		private TextBox cpoCoordenadorComissionado;
		private Button btnCoordenadorComissionado;
		private Label lblCoordenadorComissionadoPF;
		private Label lblComissaoCoordenador;
		private TextBox cpoComissaoCoordenador;
		private Label lblDescontoCoordenador;
		private TextBox cpoDescontoCoordenador;
		private Label lblOutroComissionado1;
		private TextBox cpoOutroComissionado1;
		private Button btnOutroComissionado1;
		private Label lblOutroComissionado1PF;
		private Label lblComissaoOutro1;
		private TextBox cpoComissaoOutro1;
		private Label lblDescontoOutro1;
		private TextBox cpoDescontoOutro1;
		private Label lblOutroComissionado2;
		private TextBox cpoOutroComissionado2;
		private Button btnOutroComissionado2;
		private Label lblOutroComissionado2PF;
		private Label lblComissaoOutro2;
		private TextBox cpoComissaoOutro2;
		private Label lblDescontoOutro2;
		private TextBox cpoDescontoOutro2;
		private Label lblPercentualRecebtoComissao;
		private TextBox cpoPercentualRecebtoComissao;
		/// <summary>
		/// Each grid section pairs a LinkLabel with a ListView, named after the matching componDg*
		/// BrabevexGrid with the compon prefix dropped.
		/// </summary>
		private LinkLabel lblParticipacoesClientes;
		private ListView dgParticipacoesClientes;
		private Label lblObservacao;
		private TextBox cpoObservacao;
		private LinkLabel lblCedentes;
		private ListView dgCedentes;
		private TabPage cpoTabRecebimentos;
		/// <summary>
		/// Boolean options appear as CheckBox controls without a separate caption Label, unlike
		/// text fields.
		/// </summary>
		private CheckBox cpoGerarParcelasCoincidentes;
		private Label lblModeloRecebimentoReferencia;
		private TextBox cpoModeloRecebimentoReferencia;
		private Button btnModeloRecebimentoReferencia;
		private Label lblModeloRecebimentoReferenciaPF;
		private LinkLabel lblRecebimentos;
		private ListView dgRecebimentos;
		private TabPage cpoTabSeguro;
		private CheckBox cpoSeguroContrato;
		private Label lblCorretora;
		private TextBox cpoCorretora;
		private Button btnCorretora;
		private Label lblCorretoraPF;
		private Label lblFaixaApolice;
		private TextBox cpoFaixaApolice;
		private Button btnFaixaApolice;
		private Label lblFaixaApolicePF;
		private Label lblNumeroApolice;
		private TextBox cpoNumeroApolice;
		private Label lblDataDesativacaoSeguro;
		private TextBox cpoDataDesativacaoSeguro;
		private TabPage cpoTabOcorrencias;
		private LinkLabel lblOcorrencias;
		private ListView dgOcorrencias;
		private LinkLabel lblReclamacoes;
		private ListView dgReclamacoes;
		private TabPage cpoTabContrato;
		private CheckBox cpoPropostaContratada;
		/// <summary>
		/// The contract tab spreads its fields across three GroupBox controls: contract identity
		/// and termination, readjustment and sale number, and commission payment.
		/// </summary>
		private GroupBox cpoGrupoContrato;
		private Label lblContratoNumero;
		private TextBox cpoContratoNumero;
		private Label lblContratoData;
		private TextBox cpoContratoData;
		private Label lblContratoDataDistrato;
		private TextBox cpoContratoDataDistrato;
		private Label lblMotivoDistrato;
		private TextBox cpoMotivoDistrato;
		private Button btnMotivoDistrato;
		private Label lblMotivoDistratoPF;
		private Label lblObservacaoDistrato;
		private TextBox cpoObservacaoDistrato;
		private Label lblContratoDataEncerramento;
		private TextBox cpoContratoDataEncerramento;
		private Label lblModeloContratoImpresso;
		private TextBox cpoModeloContratoImpresso;
		private Button btnModeloContratoImpresso;
		private Label lblModeloContratoImpressoPF;
		private GroupBox cpoGrupoContrato2;
		private Label lblMesAnoUltimoReajuste;
		private TextBox cpoMesAnoUltimoReajuste;
		private Label lblNumeroVendaRM;
		private TextBox cpoNumeroVendaRM;
		private GroupBox cpoGrupoContrato3;
		private CheckBox cpoComissaoPaga;
		private Label lblDataPagamentoComissao;
		private TextBox cpoDataPagamentoComissao;
		private TabPage cpoTabServicos;
		private LinkLabel lblServicosContratados;
		private ListView dgServicosContratados;
		private TabPage cpoTabPendencias;
		private CheckBox cpoPendencia;
		private Label lblDescricaoPendencia;
		private TextBox cpoDescricaoPendencia;

		#endregion

		#region Seção de Configuração do Template

		// Identificador da classe
		private string FORM_VERSION = "d4154d3a-b5ba-44de-8463-8fec95cfffac";

		// Construtor
		public FrmPropostaVendaUnidade(BrabevexThreadContext thread) : base(thread)
		{
			// Must stay first. Dispose assumes this field may be non-null and releases it, so
			// creating it elsewhere or later would change what Dispose cleans up.
			componBrabevexFrm = new BrabevexEntryForm(Thread);
			InitializeComponent();
			// Runs after InitializeComponent, so this size replaces any size set during
			// InitializeComponent. The width and height come from the thread's presentation
			// settings, so every form opened on the same presentation gets the same dimensions.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// Skinning is applied once the controls exist and the form has its final size; the
			// form itself is passed so the presentation can act on it as a whole.
			thread.Presentation.SetSkin(this);
			// Called last, once the entry form, the controls, the size and the skin are all in
			// place.
			ConfigureComponentHandler();
		}
		#endregion

		#region Seção de Relatórios Associados

		/// <summary>
		/// Both keys start with the report name and a dot, which keeps them apart from keys of
		/// other reports that share the same store.
		/// </summary>
		private const string CHAVE_DADOS_PREVISUALIZACAO = "RptParcelasPropostaVendaContratada.ChaveDadosPrevisualizacao";
		private const string CHAVE_PROPOSTA = "RptParcelasPropostaVendaContratada.Proposta";

		#endregion

		/// <summary>
		/// Starts empty for each form instance. Being a non-generic Hashtable, keys and values are
		/// typed as object, so reads need casts, and indexing with a missing key returns null
		/// instead of throwing.
		/// </summary>
		private Hashtable cacheInfoUnidades = new Hashtable();

		#region IFrmBrabevex Members

		/// <summary>
		/// Built from the form's type, so resource lookups use that type's full name as the base
		/// name and search the type's assembly; one manager is created per form instance.
		/// </summary>
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmPropostaVendaUnidade));

		/// <summary>
		/// Overrides the parameterless Dispose of the base form so the entry form is released along
		/// with the form itself.
		/// </summary>
		public override void Dispose()
		{
			// The null check, together with the null assignment below, lets Dispose run more than
			// once without disposing the entry form twice.
			if ( componBrabevexFrm != null )
			{
				componBrabevexFrm.Dispose();
				// Clearing the reference marks the entry form as released, so a repeated Dispose
				// skips this block.
				componBrabevexFrm = null;
			}
			// The base class is disposed last, after the entry form is released.
			base.Dispose();
		}
		#endregion
	}
}
