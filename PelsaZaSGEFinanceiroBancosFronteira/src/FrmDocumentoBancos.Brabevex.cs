/*
 * Partial half of a Brabevex data-entry form for bank documents. It declares the operation-code
 * constants, the Brabevex component wrappers with their grid columns, the WinForms controls, the
 * print objects, the constructor and Dispose. The constructor runs in a fixed order: it creates
 * the entry form for the thread, builds the controls, sizes and skins the window, sets up the
 * component handlers, loads the form's data and only then attaches the payments link handler.
 * Dispose releases the entry form before passing control to the Dispose(bool) overload.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using System.Resources;
using PelsaZa.SGE.ControleCl;
using Microsoft.Win32;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	public partial class FrmDocumentoBancos
		: FrmBrabevexDataEntry
	{
		/// <summary>
		/// Operation codes kept in one integer range: across this group the values 0 through 9 are
		/// each used exactly once, so any code in that range maps to one constant.
		/// </summary>
		private const int REAPRESENTACAO_ADIANTAMENTO_CLIENTE = 8;
		/// <summary>
		/// The trailing space lets a formatted amount be appended directly, so appending 150,00
		/// gives the text "Total: 150,00".
		/// </summary>
		private const string PREFIXO_TOTAL = "Total: ";
		private const int DEVOLUCAO_ADIANTAMENTO_CLIENTE = 0;
		/// <summary>
		/// The estorno codes 7 and 9 sit apart from their forward counterparts RECEBIMENTO (6) and
		/// PAGAMENTO (3), so code that compares them must use the constants, not arithmetic on the
		/// values.
		/// </summary>
		private const int ESTORNO_PAGAMENTO = 9; // 9 - Diz respeito ao pagamento de um documento que está sendo estornado.
		private const int DEVOLUCAO_ADIANTAMENTO_CREDOR = 1;
		private const int CONTRAPARTIDA = 2;
		private const int ESTORNO_RECEBIMENTO = 7; // 7 - Diz respeito ao recebimento de um título que está sendo estornado.
		private const int PAGAMENTO = 3;
		private const int RECEBIMENTO = 6;
		private const int OUTRA = 4;
		private const int ABATER_CPMF = 5;
		/// <summary>
		/// EMITIDO and CANCELADO are one-letter codes, so comparisons against them are
		/// case-sensitive on a single character.
		/// </summary>
		private const string EMITIDO = "E";
		private const string CANCELADO = "C";
		private const string PACOTE_ERRO = "DocumentoBancosCl";
		/// <summary>
		/// Unlike the constants around it, this is a mutable instance field, so every form instance
		/// holds its own copy and it can be reassigned.
		/// </summary>
		private string FORM_VERSION = "21524bd1-2b94-46dd-8b1a-6144fbb33c45";

		/// <summary>
		/// The compon fields that follow have no initializer, so each one stays null until
		/// something assigns it. Nothing in the constructor reads them before
		/// ConfigureComponentHandler runs.
		/// </summary>
		BrabevexAction brabevexAction;
		BrabevexAutoNum componAutoId;
		BrabevexUserObject componContaCaixaDocumento;
		BrabevexUserObject componTipo;
		BrabevexUserObject componNatureza;
		BrabevexUserObject componContaContabil;
		BrabevexText componNumero;
		BrabevexUserObject componDocumentoOrigem;
		BrabevexDate componData;
		BrabevexDate componDataLancamento;
		BrabevexNum componValor;
		BrabevexText componHistorico;
		BrabevexAppObject componSituacao;
		BrabevexText componPortadorCheque;
		BrabevexText componLocalCheque;
		BrabevexUserObject componConvenio;
		BrabevexAppObject componTipoServicoBordero;
		BrabevexAppObject componTipoLancamento;
		BrabevexUserObject componMoedaAplicacao;
		BrabevexNum componValorAplicado;
		BrabevexAppObject componSituacaoAplicacao;
		BrabevexDate componDataVecimento;
		BrabevexAppObject componOperacao;
		/// <summary>
		/// Grid declarations follow one pattern: the column fields come first, each named after its
		/// grid, and the BrabevexGrid field that owns them comes last, as here with
		/// componDgDocumentosReceber.
		/// </summary>
		BrabevexAutoNumColumn componDgDocumentosReceberAutoId;
		BrabevexUserObjectColumn componDgDocumentosReceberDocumento;
		BrabevexUserObjectColumn componDgDocumentosReceberDocumentoReceberAdiantamento;
		BrabevexNumColumn componDgDocumentosReceberValorDevolucao;
		BrabevexGrid componDgDocumentosReceber;
		BrabevexAutoNumColumn componDgCompromissosAutoId;
		BrabevexUserObjectColumn componDgCompromissosDocumento;
		BrabevexUserObjectColumn componDgCompromissosCompromissoAdiantamento;
		BrabevexNumColumn componDgCompromissosValorDevolucao;
		BrabevexGrid componDgCompromissos;
		BrabevexUserObjectColumn componDgPagamentosCompromissoPagamento;
		BrabevexDateColumn componDgPagamentosData;
		BrabevexNumColumn componDgPagamentosValorAPagar;
		BrabevexAutoNumColumn componDgPagamentosAutoID;
		BrabevexUserObjectColumn componDgPagamentosDocumentoBC;
		BrabevexNumColumn componDgPagamentosValorOriginal;
		BrabevexBooleanColumn componDgPagamentosCancelado;
		BrabevexTextColumn componDgPagamentosFiltroEmpresa;
		BrabevexGrid componDgPagamentos;
		BrabevexUserObject componContaCaixaLancar;
		BrabevexUserObject componTipoDocumentoContrapartida;
		BrabevexText componNumeroDocumentoContrapartida;
		BrabevexUserObject componNaturezaContrapartida;
		BrabevexUserObjectColumn componDgApuracaoContraPartidaContaApuracao;
		BrabevexUserObjectColumn componDgApuracaoContraPartidaCentroApuracao;
		BrabevexUserObjectColumn componDgApuracaoContraPartidaDocumentoApuracao;
		BrabevexUserObjectColumn componDgApuracaoContraPartidaProjeto;
		BrabevexNumColumn componDgApuracaoContraPartidaValor;
		BrabevexTextColumn componDgApuracaoContraPartidaHistorico;
		BrabevexAutoNumColumn componDgApuracaoContraPartidaAutoId;
		BrabevexTextColumn componDgApuracaoContraPartidaValidadorContrapartida;
		BrabevexGrid componDgApuracaoContraPartida;
		BrabevexUserObject componDocBaixaRecebimento;
		BrabevexUserObject componDocRecebimento;
		BrabevexUserObject componAdiantamentoReapresentado;
		BrabevexNum componValorReapresentado;
		BrabevexNum componValorLimite;
		BrabevexAutoNumColumn componDgPagamentosEstornadosAutoId;
		BrabevexUserObjectColumn componDgPagamentosEstornadosDocumentoEstorno;
		BrabevexUserObjectColumn componDgPagamentosEstornadosPagamentoEstornado;
		BrabevexNumColumn componDgPagamentosEstornadosValorPagamento;
		BrabevexGrid componDgPagamentosEstornados;
		BrabevexUserObject componBancoCliente;
		BrabevexText componAgenciaCliente;
		BrabevexText componContaCliente;
		BrabevexText componNumeroChequeCartao;
		BrabevexText componNomeTitularCheque;
		BrabevexText componCPFCNPJTitularCheque;
		BrabevexDate componDataEmissaoCheque;
		BrabevexDate componDataVencimentoCheque;
		BrabevexAppObject componAlineaPrimeiraReapresentacaoCh;
		BrabevexDate componDataPrimeiraReapresentacaoCh;
		BrabevexAppObject componAlineaSegundaReapresentacaoCh;
		BrabevexDate componDataSegundaReapresentacaoCh;
		BrabevexText componNumeroCartao;
		BrabevexText componNomeTitularCartao;
		BrabevexUserObject componBandeira;
		BrabevexDate componMesAnoValidadeCartao;
		BrabevexAppObject componTipoCartao;
		BrabevexText componNumeroBanco;
		BrabevexDate componDataConciliacao;
		BrabevexBoolean componCPMF;
		BrabevexUserObject componContaCaixa2;
		BrabevexUserObject componTipoContaCaixa;
		BrabevexText componValorDocumento;
		BrabevexText componDataLancamento2;
		BrabevexText componHistorico2;
		BrabevexUserObjectColumn componDgApuracaoContaApuracao;
		BrabevexUserObjectColumn componDgApuracaoCentroApuracao;
		BrabevexUserObjectColumn componDgApuracaoDocumentoApuracao;
		BrabevexUserObjectColumn componDgApuracaoProjeto;
		BrabevexNumColumn componDgApuracaoValor;
		BrabevexTextColumn componDgApuracaoHistorico;
		BrabevexAutoNumColumn componDgApuracaoAutoId;
		BrabevexTextColumn componDgApuracaoValidadorContrapartida;
		BrabevexGrid componDgApuracao;
		BrabevexAutoNumColumn componDgCompromissoAutoId;
		BrabevexUserObjectColumn componDgCompromissoBordero;
		BrabevexTextColumn componDgCompromissoDescricao;
		BrabevexGrid componDgCompromisso;
		BrabevexAutoNumColumn componDgHistoricoPagamentoAutoId;
		BrabevexUserObjectColumn componDgHistoricoPagamentoDocumentoPagCancelado;
		BrabevexTextColumn componDgHistoricoPagamentoDescricao;
		BrabevexGrid componDgHistoricoPagamento;
		BrabevexText componFiltroEmpresa;
		/// <summary>
		/// Defaults to 0 because it has no initializer.
		/// </summary>
		int faseimpressao;
		/// <summary>
		/// Explicitly false, which is also the default for a bool, so the initializer only makes
		/// the starting value visible.
		/// </summary>
		bool UtilizarDataVencimentoDocumento = false;
		/// <summary>
		/// Created in the constructor before InitializeComponent and released in Dispose, which
		/// also sets it to null.
		/// </summary>
		BrabevexEntryForm componBrabevexFrm;
		/// <summary>
		/// These three flags start false because they have no initializer.
		/// </summary>
		bool interfaceContabilAtiva;
		bool interfaceApuracaoAtiva;
		bool mudancaInterfereContabilidade;
		/// <summary>
		/// Field initializers such as this one run before the base(thread) call. The instance
		/// therefore exists before any constructor body code.
		/// </summary>
		ControleIApuracaoCl ctrlApuracao = new ControleIApuracaoCl();
		/// <summary>
		/// A real Button, unlike several Label fields below that carry a btn prefix.
		/// </summary>
		private Button btnCancelarPagamento;
		/// <summary>
		/// -1 matches none of the operation constants, which cover only 0 through 9.
		/// </summary>
		private int operacaoAtual = -1;
		/// <summary>
		/// A non-generic Hashtable, so keys and values are object and reads need casts. Each form
		/// instance starts with its own empty table.
		/// </summary>
		private Hashtable cacheTipoGeraApuracao = new Hashtable();
		/// <summary>
		/// Looks up resources by this form's type name in its assembly, so renaming or moving the
		/// class changes which resource set is found.
		/// </summary>
		private ResourceManager resources = new ResourceManager(typeof(FrmDocumentoBancos));

		/// <summary>
		/// The container for designer-created components. The lbl, cpo and btn fields after it are
		/// the visible controls that InitializeComponent builds.
		/// </summary>
		private IContainer components;
		private Panel cpoBrabevexRoot;
		private TabControl cpoTabsDocumento;
		private TabPage cpoTabDadosBasicos;
		private Panel cpoPnlDadosBasicos;
		/// <summary>
		/// Lookup fields are grouped as a caption label, a TextBox, a lookup button and a label
		/// with the PF suffix. The same four-part grouping repeats for each lookup field below.
		/// </summary>
		private Label lblContaCaixaDocumento;
		private TextBox cpoContaCaixaDocumento;
		private Button btnContaCaixaDocumento;
		private Label lblContaCaixaDocumentoPF;
		private Label lblTipo;
		private TextBox cpoTipo;
		private Button btnTipo;
		private Label lblTipoPF;
		private Label lblNatureza;
		private TextBox cpoNatureza;
		private Button btnNatureza;
		private Label lblNaturezaPF;
		private Label lblNumero;
		private TextBox cpoNumero;
		private Label lblDocumentoOrigem;
		private TextBox cpoDocumentoOrigem;
		private Button btnDocumentoOrigem;
		private Label lblDocumentoOrigemPF;
		private Label lblData;
		private TextBox cpoData;
		private Label lblDataLancamento;
		private TextBox cpoDataLancamento;
		private Label lblValor;
		private TextBox cpoValor;
		private Label lblHistorico;
		private TextBox cpoHistorico;
		private Label lblSituacao;
		private ComboBox cpoSituacao;
		/// <summary>
		/// A second tab set whose pages (cheque, borderô, aplicação) group fields by document kind,
		/// kept apart from the operation tabs.
		/// </summary>
		private TabControl cpoTabsTipoDocumento;
		private TabPage cpoTabCheque;
		private Label lblPortadorCheque;
		private TextBox cpoPortadorCheque;
		private Label lblLocalCheque;
		private TextBox cpoLocalCheque;
		private TabPage cpoTabBordero;
		private Label lblConvenio;
		private TextBox cpoConvenio;
		private Button btnConvenio;
		private Label lblConvenioPF;
		private Label lblTipoServicoBordero;
		private ComboBox cpoTipoServicoBordero;
		private Label lblTipoLancamento;
		private ComboBox cpoTipoLancamento;
		private TabPage cpoTabAplicacao;
		private Label lblMoedaAplicacao;
		private TextBox cpoMoedaAplicacao;
		private Button btnMoedaAplicacao;
		private Label lblMoedaAplicacaoPF;
		private Label lblValorAplicado;
		private TextBox cpoValorAplicado;
		private Label lblSituacaoAplicacao;
		private ComboBox cpoSituacaoAplicacao;
		private Label lblDataVecimento;
		private TextBox cpoDataVecimento;
		private TabPage cpoTabOperacao;
		private Panel cpoPnlOperacao;
		private Label lblOperacao;
		private ComboBox cpoOperacao;
		private Label lblListaContas;
		private ComboBox cpoListaContas;
		/// <summary>
		/// One tab page per kind of operation, which lines up with the operation constants declared
		/// above, for example devolução de adiantamento, pagamento, contrapartida, recebimento and
		/// reapresentação.
		/// </summary>
		private TabControl cpoTabsOperacao;
		private TabPage cpoTabDACliente;
		private LinkLabel lblDocumentosReceber;
		private ListView dgDocumentosReceber;
		/// <summary>
		/// Despite the btn prefix this is a Label, used as a read-only total beside its ListView.
		/// The same holds for the other btnTotal and btnValor fields.
		/// </summary>
		private Label btnTotalAdianatamentoCliente;
		private TabPage cpoTabDACredor;
		private LinkLabel lblCompromissos;
		private ListView dgCompromissos;
		private Label btnTotalAdianatamentoCredor;
		private TabPage cpoTabPagamento;
		private LinkLabel lblPagamentos;
		private ListView dgPagamentos;
		private Label btnTotalPagamentos;
		private TabPage cpoTabContrapartida;
		private Label lblContaCaixaLancar;
		private TextBox cpoContaCaixaLancar;
		private Button btnContaCaixaLancar;
		private Label lblContaCaixaLancarPF;
		private Label lblTipoDocumentoContrapartida;
		private TextBox cpoTipoDocumentoContrapartida;
		private Button btnTipoDocumentoContrapartida;
		private Label lblTipoDocumentoContrapartidaPF;
		private Label lblNumeroDocumentoContrapartida;
		private TextBox cpoNumeroDocumentoContrapartida;
		private Label lblNaturezaContrapartida;
		private TextBox cpoNaturezaContrapartida;
		private Button btnNaturezaContrapartida;
		private Label lblNaturezaContrapartidaPF;
		private Panel cpoPainelApuracao;
		/// <summary>
		/// Three caption and value label pairs for the contrapartida apuração totals: document
		/// total, amount entered, and amount pending.
		/// </summary>
		private Label btnTotalDocumentoCPartida;
		private Label btnValorTotalDocumentoCPartida;
		private Label btnTotalLancadoCPartida;
		private Label btnValorTotalLancadoCPartida;
		private Label btnPendenteCPartida;
		private Label btnValorTotalPendenteCPartida;
		private LinkLabel lblApuracaoContraPartida;
		private ListView dgApuracaoContraPartida;
		private TabPage cpoTabRecebimento;
		private Label lblDocBaixaRecebimento;
		private TextBox cpoDocBaixaRecebimento;
		private Button btnDocBaixaRecebimento;
		private Label lblDocBaixaRecebimentoPF;
		private TabPage cpoTabEstornoRecebimento;
		private Label lblDocRecebimento;
		private TextBox cpoDocRecebimento;
		private Button btnDocRecebimento;
		private Label lblDocRecebimentoPF;
		private TabPage cpoTabReapresentacao;
		private Label lblAdiantamentoReapresentado;
		private TextBox cpoAdiantamentoReapresentado;
		private Button btnAdiantamentoReapresentado;
		private Label lblAdiantamentoReapresentadoPF;
		private Label lblValorReapresentado;
		private TextBox cpoValorReapresentado;
		private Label lblValorLimite;
		private TextBox cpoValorLimite;
		private TabPage cpoTabEstornoPagamento;
		private LinkLabel lblPagamentosEstornados;
		private ListView dgPagamentosEstornados;
		private Label btnTotalizadorEstorno;
		private TabPage cpoTabChequeTerceiros;
		private Label lblBancoCliente;
		private TextBox cpoBancoCliente;
		private Button btnBancoCliente;
		private Label lblBancoClientePF;
		private Label lblAgenciaCliente;
		private TextBox cpoAgenciaCliente;
		private Label lblContaCliente;
		private TextBox cpoContaCliente;
		private Label lblNumeroChequeCartao;
		private TextBox cpoNumeroChequeCartao;
		private Label lblNomeTitularCheque;
		private TextBox cpoNomeTitularCheque;
		private Label lblCPFCNPJTitularCheque;
		private TextBox cpoCPFCNPJTitularCheque;
		private Label lblDataEmissaoCheque;
		private TextBox cpoDataEmissaoCheque;
		private Label lblDataVencimentoCheque;
		private TextBox cpoDataVencimentoCheque;
		private Label lblAlineaPrimeiraReapresentacaoCh;
		private ComboBox cpoAlineaPrimeiraReapresentacaoCh;
		private Label lblDataPrimeiraReapresentacaoCh;
		private TextBox cpoDataPrimeiraReapresentacaoCh;
		private Label lblAlineaSegundaReapresentacaoCh;
		private ComboBox cpoAlineaSegundaReapresentacaoCh;
		private Label lblDataSegundaReapresentacaoCh;
		private TextBox cpoDataSegundaReapresentacaoCh;
		private TabPage cpoTabCartaoTerceiros;
		private Label lblNumeroCartao;
		private TextBox cpoNumeroCartao;
		private Label lblNomeTitularCartao;
		private TextBox cpoNomeTitularCartao;
		private Label lblBandeira;
		private TextBox cpoBandeira;
		private Button btnBandeira;
		private Label lblBandeiraPF;
		private Label lblMesAnoValidadeCartao;
		private TextBox cpoMesAnoValidadeCartao;
		private Label lblTipoCartao;
		private ComboBox cpoTipoCartao;
		private TabPage cpoTabConciliacao;
		private Label lblNumeroBanco;
		private TextBox cpoNumeroBanco;
		private Label lblDataConciliacao;
		private TextBox cpoDataConciliacao;
		private CheckBox cpoCPMF;
		private Label btnDicaConciliacao;
		private GroupBox cpoDadosBasicos;
		private Label lblContaCaixa2;
		private TextBox cpoContaCaixa2;
		private Button btnContaCaixa2;
		private Label lblContaCaixa2PF;
		private Label lblTipoContaCaixa;
		private TextBox cpoTipoContaCaixa;
		private Button btnTipoContaCaixa;
		private Label lblTipoContaCaixaPF;
		private Label lblValorDocumento;
		private TextBox cpoValorDocumento;
		private Label lblDataLancamento2;
		private TextBox cpoDataLancamento2;
		private Label lblHistorico2;
		private TextBox cpoHistorico2;
		private TabPage cpoTabApuracao;
		/// <summary>
		/// The same three total pairs as on the contrapartida panel, here for the main apuração
		/// tab.
		/// </summary>
		private Label btnTotalDocumento;
		private Label btnValorTotalDocumento;
		private Label btnTotalLancado;
		private Label btnValorTotalLancado;
		private Label btnPendente;
		private Label btnValorTotalPendente;
		private LinkLabel lblApuracao;
		private ListView dgApuracao;
		private TabPage cpoHistoricoDoBordero;
		private LinkLabel lblCompromisso;
		private ListView dgCompromisso;
		private TabPage cpoHistoricoDocBanc;
		private LinkLabel lblHistoricoPagamento;
		private ListView dgHistoricoPagamento;

		/// <summary>
		/// Each step depends on the one before, so the order must be kept. Controls exist only
		/// after InitializeComponent, sizing must follow it or the designer size would win, and the
		/// skin is applied to the final layout.
		/// </summary>
		public FrmDocumentoBancos(BrabevexThreadContext thread)
			: base(thread)
		{
			// Created before InitializeComponent, so it already exists while the controls are
			// being built.
			this.componBrabevexFrm = new BrabevexEntryForm(this.Thread);

			//----------------------------------------------
			//	Inicializa componentes criados pelo Brabevex
			//----------------------------------------------
			this.InitializeComponent();

			//--------------------------------------------
			//	Procura pela propriedade "FormWidth" e "FormHeight", caso encontre use o valor para redimensionar o form.
			//--------------------------------------------
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);


			//----------------------------------------------
			//	Form size and app skin ...
			//----------------------------------------------
			thread.Presentation.SetSkin(this);

			//----------------------------------------------
			//	Inicializa instancias de componentes como action, atomic e group.
			//----------------------------------------------
			this.ConfigureComponentHandler();

			//----------------------------------------------
			//	Inicializa dados do formulário
			//----------------------------------------------
			this.Inicializar();


			// Attached after Inicializar, so no link click can reach the handler while the form's
			// data is still loading. It is attached once for each constructed form.
			lblPagamentos.LinkClicked += new LinkLabelLinkClickedEventHandler(lblPagamentos_LinkClicked);
		}
		/// <summary>
		/// Declared after the constructor but still created before it runs, because all field
		/// initializers execute before the base(thread) call.
		/// </summary>
		PrintDialog printDialog1 = new PrintDialog();
		PrintDocument _documento = new PrintDocument();

		//----------------------------------------------
		//	Clear resources ...
		//----------------------------------------------
		public override void Dispose()
		{
			// The null check together with the null assignment below makes a second call to
			// Dispose skip the entry form instead of disposing it twice.
			if (this.componBrabevexFrm != null)
			{
				this.componBrabevexFrm.Dispose();
				this.componBrabevexFrm = null;
			}

			// Runs even when the entry form was already released, so the Dispose(bool) path is
			// reached on every call.
			Dispose(true);
		}
	}
}
