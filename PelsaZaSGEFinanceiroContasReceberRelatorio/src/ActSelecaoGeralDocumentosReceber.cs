/*
 * Declares the fields and setup of a Windows Forms action form, derived from FrmBrabevexAction,
 * that holds tab controls and pages of filter inputs, selection ListViews and the short string
 * codes for the filter choices. The constructor creates the Brabevex action form, lays out the
 * designer controls with InitializeComponent, sizes and skins the window from the thread's
 * presentation settings, and then runs ConfigureComponentHandler, IniciarMarcarTodos and
 * MontarGrids in that order. Only after those calls does it hook the ItemCheck handler of
 * dgFiltroDocumento. The thread context goes to the base constructor and is read back through
 * this.Thread. Dispose releases componBrabevexFrm and the designer container before handing over
 * to the base form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Context;
using System.Threading;
using Brabevex.Client;
using System.Resources;
using PelsaZa.OfficeManager.ControleCl;


namespace PelsaZa.SGE.Financeiro.ContasReceber.Relatorio
{
	public partial class ActSelecaoGeralDocumentosReceber : Brabevex.Client.Presentation.Forms.FrmBrabevexAction
	{
		/// <summary>
		/// Long dotted keys, kept apart from the short option codes below; their values are fixed
		/// strings and are not built from any input.
		/// </summary>
		private const string FILTRO_ADIANTAMENTO = "PelsaZa.SGE.Financeiro.ContasReceber.ActSelecaoGeral.FiltroAdiantamento";
		private const string RETORNO_PESQUISA = "PelsaZa.SGE.Financeiro.ContasReceber.ActSelecaoGeral.RetornoPesquisa";
		private const string Com_Adiantamento = "CA";
		private const string Sem_Adiantamento = "SA";
		private const string Com_Previsao = "CP";
		private const string Sem_Previsao = "SP";
		private const string Com_Renegociacao = "CR";
		private const string A_Renegociar = "AR";
		private const string Constituem_Exportacao = "CE";
		private const string Nao_Constituem_Exportacao = "NCE";
		private const string Constituem_Desconto = "CD";
		private const string Nao_Constituem_Desconto = "NCD";
		private const string Constituem_Juridico = "CJ";
		private const string Nao_Constituem_Juridico = "NCJ";
		/// <summary>
		/// Four status codes follow. Cancelado is the single letter C, the shortest code here,
		/// while the others are two letters.
		/// </summary>
		private const string Pendente = "PD";
		private const string Recebido = "RC";
		private const string Recebido_Parcial = "RP";
		private const string Cancelado = "C";
		/// <summary>
		/// Six date codes follow. The first three are two capital letters (DE, DV, DP) and the last
		/// three use a lower-case t (DtD, DtR, DtC), so a case-sensitive comparison must match that
		/// spelling exactly.
		/// </summary>
		private const string Data_Emissao = "DE";
		private const string Data_Vencimento = "DV";
		private const string Data_Prevista = "DP";
		private const string Data_Documento = "DtD";
		private const string Data_Recebimento = "DtR";
		private const string Data_Credito = "DtC";
		private const string Todos = "TD";

		/// <summary>
		/// Controls are declared in a repeated order for each input: a Label (lbl), the Windows
		/// Forms control (cpo), for most inputs a Brabevex component of matching name (compon),
		/// and, for lookup inputs, a Button (btn) and a second Label ending in PF.
		/// </summary>
		private   System.Windows.Forms.TabControl cpotabsPrincipal;
		private   System.Windows.Forms.TabPage cpotabDocumentoReceber;
		/// <summary>
		/// Created in the constructor before InitializeComponent rather than in it, and disposed
		/// and set to null in Dispose.
		/// </summary>
		private	  Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm componBrabevexFrm;
		private   Brabevex.Client.Component.Atomics.BrabevexNum componBrabevexPKey;
		private   string FORM_VERSION = "2f91643b-17d5-45b6-88df-4123532957ec";
		private   System.Windows.Forms.TabControl cpotabsDocumentosReceber;
		private   System.Windows.Forms.TabPage cpotabGeralDocumentoReceber;
		private   System.Windows.Forms.TabControl cpoTabsGeralDoc;
		private   System.Windows.Forms.TabPage cpotabGeralGeral;
		private   System.Windows.Forms.Label lblClienteDoc;
		private   System.Windows.Forms.TextBox cpoClienteDoc;
		/// <summary>
		/// Lookup fields such as this one have no value type of their own here; they pair a TextBox
		/// with a BrabevexUserObject, a button and a PF label, unlike the date and number fields
		/// that use BrabevexDate and BrabevexNum.
		/// </summary>
		private   Brabevex.Client.Component.Atomics.BrabevexUserObject componClienteDoc;
		private   System.Windows.Forms.Button btnClienteDoc;
		private   System.Windows.Forms.Label lblClienteDocPF;
		private   System.Windows.Forms.Label lblTipoDocumentoDoc;
		private   System.Windows.Forms.TextBox cpoTipoDocumentoDoc;
		private   Brabevex.Client.Component.Atomics.BrabevexUserObject componTipoDocumentoDoc;
		private   System.Windows.Forms.Button btnTipoDocumentoDoc;
		private   System.Windows.Forms.Label lblTipoDocumentoDocPF;
		private   System.Windows.Forms.Label lblNumeroDoc;
		private   System.Windows.Forms.TextBox cpoNumeroDoc;
		private   Brabevex.Client.Component.Atomics.BrabevexText componNumeroDoc;
		private   System.Windows.Forms.Label lblSerie;
		private   System.Windows.Forms.TextBox cpoSerie;
		private   Brabevex.Client.Component.Atomics.BrabevexText componSerie;
		private   System.Windows.Forms.Label lblAgenteRecebedorDoc;
		private   System.Windows.Forms.TextBox cpoAgenteRecebedorDoc;
		private   Brabevex.Client.Component.Atomics.BrabevexUserObject componAgenteRecebedorDoc;
		private   System.Windows.Forms.Button btnAgenteRecebedorDoc;
		private   System.Windows.Forms.Label lblAgenteRecebedorDocPF;
		private   System.Windows.Forms.Label lblDataOcorrencia;
		private   System.Windows.Forms.TextBox cpoDataOcorrencia;
		private   Brabevex.Client.Component.Atomics.BrabevexDate componDataOcorrencia;
		private   System.Windows.Forms.Label lblDataOcorrenciaFinal;
		private   System.Windows.Forms.TextBox cpoDataOcorrenciaFinal;
		private   Brabevex.Client.Component.Atomics.BrabevexDate componDataOcorrenciaFinal;
		private   System.Windows.Forms.Label lblAgenteComercialDoc;
		private   System.Windows.Forms.TextBox cpoAgenteComercialDoc;
		private   Brabevex.Client.Component.Atomics.BrabevexUserObject componAgenteComercialDoc;
		private   System.Windows.Forms.Button btnAgenteComercialDoc;
		private   System.Windows.Forms.Label lblAgenteComercialDocPF;
		private   System.Windows.Forms.Label lblDataBasedoc;
		/// <summary>
		/// A plain ComboBox with no Brabevex component beside it, as with the other combo boxes for
		/// date base and the Tratamento choices.
		/// </summary>
		private   System.Windows.Forms.ComboBox cpoDataBasedoc;
		private   System.Windows.Forms.Label lblDataInicialDoc;
		private   System.Windows.Forms.TextBox cpoDataInicialDoc;
		private   Brabevex.Client.Component.Atomics.BrabevexDate componDataInicialDoc;
		private   System.Windows.Forms.Label lblDataFinalDoc;
		private   System.Windows.Forms.TextBox cpoDataFinalDoc;
		private   Brabevex.Client.Component.Atomics.BrabevexDate componDataFinalDoc;
		private   System.Windows.Forms.Label lblValorDocumentoDoc;
		private   System.Windows.Forms.TextBox cpoValorDocumentoDoc;
		private   Brabevex.Client.Component.Atomics.BrabevexNum componValorDocumentoDoc;
		private   System.Windows.Forms.Label lblTratamentoPrevisaoDoc;
		private   System.Windows.Forms.ComboBox cpoTratamentoPrevisaoDoc;
		private   System.Windows.Forms.Label lblTratamentoAdiantamento;
		private   System.Windows.Forms.ComboBox cpoTratamentoAdiantamento;
		private   System.Windows.Forms.Label lblTratamentoRecebimento;
		private   System.Windows.Forms.ComboBox cpoTratamentoRecebimento;
		private   System.Windows.Forms.Label lblNaturezaDocumentosReceber;
		private   System.Windows.Forms.TextBox cpoNaturezaDocumentosReceber;
		private   Brabevex.Client.Component.Atomics.BrabevexUserObject componNaturezaDocumentosReceber;
		private   System.Windows.Forms.Button btnNaturezaDocumentosReceber;
		private   System.Windows.Forms.Label lblNaturezaDocumentosReceberPF;
		private   System.Windows.Forms.Label lblCentroResultado;
		private   System.Windows.Forms.TextBox cpoCentroResultado;
		private   Brabevex.Client.Component.Atomics.BrabevexUserObject componCentroResultado;
		private   System.Windows.Forms.Button btnCentroResultado;
		private   System.Windows.Forms.Label lblCentroResultadoPF;
		private   System.Windows.Forms.TabPage cpotabGrdDoc;
		private   System.Windows.Forms.Label lblTratamentoRenegociacaoDoc;
		private   System.Windows.Forms.ComboBox cpoTratamentoRenegociacaoDoc;
		private   System.Windows.Forms.Label lblObservacaoDoc;
		private   System.Windows.Forms.TextBox cpoObservacaoDoc;
		private   Brabevex.Client.Component.Atomics.BrabevexText componObservacaoDoc;
		private   System.Windows.Forms.Label lblConsolidacaoDocRec;
		/// <summary>
		/// The consolidation inputs pair a BrabevexAppObject with a ComboBox, declared in that
		/// order, unlike the Tratamento combo boxes, which have no component.
		/// </summary>
		private   Brabevex.Client.Component.Atomics.BrabevexAppObject componConsolidacaoDocRec;
		private   System.Windows.Forms.ComboBox cpoConsolidacaoDocRec;
		private   System.Windows.Forms.Button btnRecuperarDoc;
		/// <summary>
		/// Each selection area repeats one set: a LinkLabel caption, a ListView, a BrabevexGrid of
		/// matching name, a CheckBox named MarcarTodos and, on some tabs, a Limpar LinkLabel, with
		/// a Recuperar button declared just before it.
		/// </summary>
		private   System.Windows.Forms.LinkLabel lblFiltroDocumento;
		private   System.Windows.Forms.ListView dgFiltroDocumento;
		private   Brabevex.Client.Component.Compounds.BrabevexGrid componDgFiltroDocumento;
		private   System.Windows.Forms.CheckBox cpoMarcarTodosDoc;
		private   System.Windows.Forms.LinkLabel btnLimparDoc;
		private   System.Windows.Forms.TabPage cpotabTipoRecebimentoDocumento;
		private   System.Windows.Forms.Label lblCodigoTipoRecebDoc;
		private   System.Windows.Forms.TextBox cpoCodigoTipoRecebDoc;
		private   Brabevex.Client.Component.Atomics.BrabevexText componCodigoTipoRecebDoc;
		private   System.Windows.Forms.Label lblDescricaoTipoRecebDoc;
		private   System.Windows.Forms.TextBox cpoDescricaoTipoRecebDoc;
		private   Brabevex.Client.Component.Atomics.BrabevexText componDescricaoTipoRecebDoc;
		private   System.Windows.Forms.Label lblTipoOperacaoTipoRecebDoc;
		private   Brabevex.Client.Component.Atomics.BrabevexAppObject componTipoOperacaoTipoRecebDoc;
		private   System.Windows.Forms.ComboBox cpoTipoOperacaoTipoRecebDoc;
		private   System.Windows.Forms.Label lblTratamentoExportacaoTipoRecebDoc;
		private   System.Windows.Forms.ComboBox cpoTratamentoExportacaoTipoRecebDoc;
		private   System.Windows.Forms.Label lblTratamentoDescontoTipoRecebDoc;
		private   System.Windows.Forms.ComboBox cpoTratamentoDescontoTipoRecebDoc;
		private   System.Windows.Forms.Label lblTratamentoJuridicoTipoRecebDoc;
		private   System.Windows.Forms.ComboBox cpoTratamentoJuridicoTipoRecebDoc;
		private   System.Windows.Forms.Button btnRecuperarTipoRecebDoc;
		private   System.Windows.Forms.LinkLabel lblFiltroTipoRecebimentoDoc;
		private   System.Windows.Forms.ListView dgFiltroTipoRecebimentoDoc;
		private   Brabevex.Client.Component.Compounds.BrabevexGrid componDgFiltroTipoRecebimentoDoc;
		private   System.Windows.Forms.CheckBox cpoMarcarTodosTipoRecebDoc;
		/// <summary>
		/// The fields from here follow the same lbl/cpo/compon/btn layout for the Baixa,
		/// Recebimento, complementary credit/debit and Adiantamento tabs.
		/// </summary>
		private   System.Windows.Forms.TabPage cpotabDocumentoBaixa;
		private   System.Windows.Forms.TabControl cpoTabsPrincipalDocBaixa;
		private   System.Windows.Forms.TabPage cpotabGeralDocBaixa;
		private   System.Windows.Forms.Label lblNroDocumentoBaixa;
		private   System.Windows.Forms.TextBox cpoNroDocumentoBaixa;
		private   Brabevex.Client.Component.Atomics.BrabevexText componNroDocumentoBaixa;
		private   System.Windows.Forms.Label lblAgenteRecebedorDocumentoBaixa;
		private   System.Windows.Forms.TextBox cpoAgenteRecebedorDocumentoBaixa;
		private   Brabevex.Client.Component.Atomics.BrabevexUserObject componAgenteRecebedorDocumentoBaixa;
		private   System.Windows.Forms.Button btnAgenteRecebedorDocumentoBaixa;
		private   System.Windows.Forms.Label lblAgenteRecebedorDocumentoBaixaPF;
		private   System.Windows.Forms.Label lblDataBaseDocumentoBaixa;
		private   System.Windows.Forms.ComboBox cpoDataBaseDocumentoBaixa;
		private   System.Windows.Forms.Label lblDataInicialDocBaixa;
		private   System.Windows.Forms.TextBox cpoDataInicialDocBaixa;
		private   Brabevex.Client.Component.Atomics.BrabevexDate componDataInicialDocBaixa;
		private   System.Windows.Forms.Label lblDataFinalDocBaixa;
		private   System.Windows.Forms.TextBox cpoDataFinalDocBaixa;
		private   Brabevex.Client.Component.Atomics.BrabevexDate componDataFinalDocBaixa;
		private   System.Windows.Forms.Label lblObservacaoDocBaixa;
		private   System.Windows.Forms.TextBox cpoObservacaoDocBaixa;
		private   Brabevex.Client.Component.Atomics.BrabevexText componObservacaoDocBaixa;
		private   System.Windows.Forms.Label lblValorTotalRecebidoDocBaixa;
		private   System.Windows.Forms.TextBox cpoValorTotalRecebidoDocBaixa;
		private   Brabevex.Client.Component.Atomics.BrabevexNum componValorTotalRecebidoDocBaixa;
		private   System.Windows.Forms.Label lblConsolidacaoDocBai;
		private   Brabevex.Client.Component.Atomics.BrabevexAppObject componConsolidacaoDocBai;
		private   System.Windows.Forms.ComboBox cpoConsolidacaoDocBai;
		private   System.Windows.Forms.Button btnRecuperarDocBaixa;
		private   System.Windows.Forms.LinkLabel lblFiltroDocBaixa;
		private   System.Windows.Forms.ListView dgFiltroDocBaixa;
		private   Brabevex.Client.Component.Compounds.BrabevexGrid componDgFiltroDocBaixa;
		private   System.Windows.Forms.CheckBox cpoMarcarTodosDocBaixa;
		private   System.Windows.Forms.LinkLabel btnLimparDocBaixa;
		private   System.Windows.Forms.TabPage cpotabTiposRecebimentosReceb;
		private   System.Windows.Forms.Label lblCodigoTipoRecebRecebimentos;
		private   System.Windows.Forms.TextBox cpoCodigoTipoRecebRecebimentos;
		private   Brabevex.Client.Component.Atomics.BrabevexText componCodigoTipoRecebRecebimentos;
		private   System.Windows.Forms.Label lblDescricaoTipoRecebRecebimento;
		private   System.Windows.Forms.TextBox cpoDescricaoTipoRecebRecebimento;
		private   Brabevex.Client.Component.Atomics.BrabevexText componDescricaoTipoRecebRecebimento;
		private   System.Windows.Forms.Label lblTipoOperacaoTipoRecebRecebimento;
		private   Brabevex.Client.Component.Atomics.BrabevexAppObject componTipoOperacaoTipoRecebRecebimento;
		private   System.Windows.Forms.ComboBox cpoTipoOperacaoTipoRecebRecebimento;
		private   System.Windows.Forms.Label lblTratamentoExportacaoTpRecbReceb;
		private   System.Windows.Forms.ComboBox cpoTratamentoExportacaoTpRecbReceb;
		private   System.Windows.Forms.Label lblTratamentoDescontoTpRcbReceb;
		private   System.Windows.Forms.ComboBox cpoTratamentoDescontoTpRcbReceb;
		private   System.Windows.Forms.Label lblTratamentoJuridicoTpRecRecebi;
		private   System.Windows.Forms.ComboBox cpoTratamentoJuridicoTpRecRecebi;
		private   System.Windows.Forms.Button btnRecuperarTipoRecebRecebimento;
		private   System.Windows.Forms.LinkLabel lblFiltroTipoRecebimentoRecebimento;
		private   System.Windows.Forms.ListView dgFiltroTipoRecebimentoRecebimento;
		private   Brabevex.Client.Component.Compounds.BrabevexGrid componDgFiltroTipoRecebimentoRecebimento;
		private   System.Windows.Forms.CheckBox cpoMarcarTodosTipoRecebRecb;
		private   System.Windows.Forms.TabPage cpotabRecebimento;
		private   System.Windows.Forms.TabControl cpotabsRecebimentos;
		private   System.Windows.Forms.TabPage cpotabGeralRecebimento;
		private   System.Windows.Forms.Label lblValorRecebidoRecebimento;
		private   System.Windows.Forms.TextBox cpoValorRecebidoRecebimento;
		private   Brabevex.Client.Component.Atomics.BrabevexNum componValorRecebidoRecebimento;
		private   System.Windows.Forms.Label lblObservacaoRecebimento;
		private   System.Windows.Forms.TextBox cpoObservacaoRecebimento;
		private   Brabevex.Client.Component.Atomics.BrabevexText componObservacaoRecebimento;
		private   System.Windows.Forms.Label lblConsolidacaoRecebs;
		private   Brabevex.Client.Component.Atomics.BrabevexAppObject componConsolidacaoRecebs;
		private   System.Windows.Forms.ComboBox cpoConsolidacaoRecebs;
		private   System.Windows.Forms.Button btnRecuperarRecebimento;
		private   System.Windows.Forms.LinkLabel lblFiltroRecebimentoReceber;
		private   System.Windows.Forms.ListView dgFiltroRecebimentoReceber;
		private   Brabevex.Client.Component.Compounds.BrabevexGrid componDgFiltroRecebimentoReceber;
		private   System.Windows.Forms.CheckBox cpoMarcarTodosRecebimento;
		private   System.Windows.Forms.LinkLabel btnLimparRecebimentos;
		private   System.Windows.Forms.TabPage cpoTabCDComplementarReceb;
		private   System.Windows.Forms.Label lblTipoCredDebtCompRecebimento;
		private   System.Windows.Forms.TextBox cpoTipoCredDebtCompRecebimento;
		private   Brabevex.Client.Component.Atomics.BrabevexUserObject componTipoCredDebtCompRecebimento;
		private   System.Windows.Forms.Button btnTipoCredDebtCompRecebimento;
		private   System.Windows.Forms.Label lblTipoCredDebtCompRecebimentoPF;
		private   System.Windows.Forms.Label lblValorCDCReceb;
		private   System.Windows.Forms.TextBox cpoValorCDCReceb;
		private   Brabevex.Client.Component.Atomics.BrabevexNum componValorCDCReceb;
		private   System.Windows.Forms.Button btnRecuperarCDCReceb;
		private   System.Windows.Forms.LinkLabel lblFiltroCDComplementarReceb;
		private   System.Windows.Forms.ListView dgFiltroCDComplementarReceb;
		private   Brabevex.Client.Component.Compounds.BrabevexGrid componDgFiltroCDComplementarReceb;
		private   System.Windows.Forms.CheckBox cpoMarcarTodosCDCompReceb;
		/// <summary>
		/// The Adiantamento tab declares no input fields of its own, only the recover button and
		/// the selection set.
		/// </summary>
		private   System.Windows.Forms.TabPage cpoTabAdiantamento;
		private   System.Windows.Forms.Button btnRecuperaAdiantamentos;
		private   System.Windows.Forms.LinkLabel lblFiltroAdiantamento;
		private   System.Windows.Forms.ListView dgFiltroAdiantamento;
		private   Brabevex.Client.Component.Compounds.BrabevexGrid componDgFiltroAdiantamento;
		private   System.Windows.Forms.CheckBox cpoMarcarTodosAdiantamento;
		/// <summary>
		/// Two LinkLabels shared by the whole form rather than tied to one tab.
		/// </summary>
		private   System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private   System.Windows.Forms.LinkLabel btnBrabevexFinish;
		/// <summary>
		/// A single ManipuladorListView instance for the whole form, not one per ListView.
		/// </summary>
		private   PelsaZa.OfficeManager.ControleCl.ManipuladorListView manipuladorListView;
		/// <summary>
		/// Starts as null. The null check in Dispose covers the case where it is never assigned.
		/// </summary>
		private	  System.ComponentModel.Container components = null;
		
		/// <summary>
		/// A field initializer, so it runs before the constructor body. The resource manager
		/// therefore exists before componBrabevexFrm is built and before InitializeComponent runs,
		/// and it is keyed to this class's type.
		/// </summary>
		private   System.Resources.ResourceManager resources = new ResourceManager(typeof(ActSelecaoGeralDocumentosReceber)) ;

		/// <summary>
		/// Exposes the resource manager created by the field initializer, so other code reads from
		/// the same instance as this form.
		/// </summary>
		public System.Resources.ResourceManager Resources
		{
			get {
				return this.resources;
			}
		}
		
		/// <summary>
		/// The thread context is passed to the base constructor first; every later step reads it
		/// back through this.Thread or, for the window size, through the thread parameter itself.
		/// </summary>
		public ActSelecaoGeralDocumentosReceber(Brabevex.Client.Context.BrabevexThreadContext thread) : base (thread)
		{
			// The action form is built before InitializeComponent. Anything InitializeComponent
			// does that reads componBrabevexFrm would find null if this line came after it.
			componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm(this.Thread);
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Set after InitializeComponent, so the width and height from the presentation
			// settings replace whatever size the designer code gave the form.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight); 
			// Runs once the controls exist, so the skin reaches the controls InitializeComponent
			// created rather than an empty form.
			this.Thread.Presentation.SetSkin(this);
			 // These three calls run after InitializeComponent and the skin, so the control fields
			 // they may use are already assigned. Their order is kept as written: handlers are
			 // configured, then the MarcarTodos checkboxes are set up, then the grids are built.
			 ConfigureComponentHandler();
			IniciarMarcarTodos();
			MontarGrids();
			// Added last, so any ItemCheck raised on dgFiltroDocumento during the earlier calls
			// does not reach this handler, because an event reaches only handlers added before it
			// fires. Of the ListViews, only dgFiltroDocumento is hooked in this constructor.
			this.dgFiltroDocumento.ItemCheck+=new ItemCheckEventHandler(this.dgFiltroDocumento_ItemCheck);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		public override void Dispose()
		{
			// The field is set to null after disposal, so a second call to Dispose skips this
			// block instead of disposing the action form again.
			if(componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			// components can be null when the designer code creates no container, and this check
			// keeps Dispose from throwing then.
			if(components != null)
				components.Dispose();
	
			// Called last, so this form's own objects are released while the base form is still
			// intact.
			base.Dispose();
		}
		
	}
}
