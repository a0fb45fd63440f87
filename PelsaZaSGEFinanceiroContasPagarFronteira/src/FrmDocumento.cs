/*
 * Data-entry form for a payable document, with tabs for basic data, taxes, commitments, history,
 * cost appropriation, document substitution and accounting entries. The constructor builds the
 * entry-form component, lays out the designer controls, and sizes and skins the window from the
 * thread's presentation settings. Prepare passes activation to that component and builds the
 * accounting controller with three of this class's methods as verifier delegates. It then
 * publishes that controller in the activation info's hashtable and sets up tabs and buttons for
 * the current event. Dispose releases the entry-form component before the designer components and
 * the base form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Security;
using Brabevex.Client;
using Brabevex.Client.Context;
using System.IO.IsolatedStorage;

using PelsaZa.SGE.ControleCl;
using Microsoft.Win32;
using System.Threading;
namespace PelsaZa.SGE.Financeiro.ContasPagar.Fronteira
{
	public partial class FrmDocumento : FrmBrabevexDataEntry
	{
		/// <summary>
		/// The entry-form component is created before InitializeComponent and
		/// ConfigureComponentHandler run, so code reached from those calls can already get it
		/// through FormCompon.
		/// </summary>
		public FrmDocumento( BrabevexThreadContext thread ) : base(thread)
		{
			this.FORM_VERSION = "4a135f84-34fe-4d9a-9613-8c40c994138b";
			componBrabevexFrm = new BrabevexEntryForm(Thread);
			InitializeComponent();
			// The window size comes from the thread's presentation settings rather than the
			// designer, and the skin is applied only after the size is set.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			this.ConfigureComponentHandler();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		public override void Dispose() 
		{
			// Nulling the reference after disposing means a second Dispose call skips the
			// component, and FormCompon returns null from then on.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			if(components != null)
			{
				components.Dispose();
			}
			base.Dispose();
		}
		
		#region .: Component Handler :.
		/// <summary>
		/// The entry-form component must be prepared first, because the later steps read
		/// FormCompon.ActivationInfo and FormCompon.Objects.CurrentEvent.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo,container,returnedInfo);

			bool liberarEdicaoContabil;
			bool aguardarTecla;
			// Both out flags go straight into the accounting controller: one for whether
			// accounting fields may be edited, the other for whether to wait for a key.
			VerificarInterfaceContabil(out liberarEdicaoContabil, out aguardarTecla);
			// The controller receives the entry form, the pre-entry grid, the outer tab control
			// and the accounting tab, plus three verifier delegates bound to this instance. It is
			// then added to the activation info's CustomValue under "CtrlContabil". That value
			// must be a Hashtable, and Hashtable.Add throws if the key is already there.
			ctrlContabil = new ControleContabilContasPagar(FormCompon, componDgPreLancamentosContabeis,
				cpoTabDocumento, cpoTabLancamentosContabeis, liberarEdicaoContabil, aguardarTecla,
				//Verificadores:
				new ControleContabilContasPagar.dlgVerificadorCredor(CredorcontabilizaApropriacao),
				new ControleContabilContasPagar.dlgVerificadorTipoDocumento(TipoDocumentoContabilizavel),
				new ControleContabilContasPagar.dlgVerificadorContabilizacaoOrigem(LancamentosContabeisLancadosOrigem));

			((Hashtable)FormCompon.ActivationInfo.CustomValue).Add("CtrlContabil", ctrlContabil);

			// Shows or hides the accounting tab from two inputs: whether the accounting interface
			// is active, and whether the document type, creditor and id read as integers from
			// their components make the document post to accounting.
			ctrlContabil.ControlarAbaContabilidade(ctrlContabil.InterfaceContabilAtiva,
				ctrlContabil.VerificarSeDocumentoContabiliza(PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componTipoDocDocumento),
					PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componCredorDocumento),
					PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componAutoId))); 

			// The appropriation flag is stored in the field before TratarAbaApuracao runs.
			this.interfaceApuracaoAtiva = InterfaceApuracaoAtiva();
			this.TratarAbaApuracao();
			
			// The form always opens on the basic data tab, whatever tab was selected before.
			cpoTabDocumento.SelectedTab = cpoTabDadosBasicos;
			lblDataRecebimentoDocto.Size = new Size(206, 17);
			// The delete button keeps its delete role but is labelled "Cancelar".
			btnBrabevexDelete.Text = "Cancelar";

			// Edit and delete are disabled only for an existing record (event neither NEW nor
			// NONE) that verificaDocumentoSubstituido reports as substituted. For a new document
			// the check short-circuits before PKValue is converted or looked up.
			if ((TELOSOBJECT_EVENT_TYPE.NEW != FormCompon.Objects.CurrentEvent) && (TELOSOBJECT_EVENT_TYPE.NONE != FormCompon.Objects.CurrentEvent) && this.verificaDocumentoSubstituido(Convert.ToInt32(componAutoId.PKValue)))
			{
				this.btnBrabevexDelete.Enabled = false;
				this.btnBrabevexEdit.Enabled = false;
			}

			// The cancelled flag is display-only here; both the checkbox and its component are
			// disabled.
			this.cpoCancelado.Enabled = false;
			this.componCancelado.Enabled = false;

			#region Controle Contábil
			// A new document has an id of 0, so it skips the accounting date-limit check. That
			// check runs only when the controller exists, the interface is active and the id is
			// positive.
			if (ctrlContabil != null && ctrlContabil.InterfaceContabilAtiva && PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componAutoId) > 0)
			{
				VerificarDataLimiteContabilidade();
			}
			#endregion

			MontarBotaoRetencaoPisCofinsCsll();

			HabilitarDataFiname();
			
			// Locks the tax tab's controls. The grid settings below then forbid new, edit and
			// delete on tax rows but still allow expanding them.
			PelsaZa.OfficeManager.ControleCl.Utilidades.BloquearComponentes(cpoTabImposto.Controls, false);
			componDgImpostos.DisableDelete = true;
			componDgImpostos.DisableEdit = true;
			componDgImpostos.DisableExpand = false;
			componDgImpostos.DisableNew = true;
			componDgImpostos.DisableExpand = false;
		}
		
		/// <summary>
		/// Refreshing is delegated entirely to the entry-form component.
		/// </summary>
		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}
		
		/// <summary>
		/// Gives access to the shared entry-form component; it returns null once Dispose has run.
		/// </summary>
		public BrabevexEntryForm FormCompon
		{
			get{return(componBrabevexFrm);}
		}
		private BrabevexEntryForm componBrabevexFrm = null;
		#endregion

		#region FIELDS
		private string FORM_VERSION;
		
		/// <summary>
		/// Uses an "as" cast, so it yields null if the base context is not a BrabevexThreadContext.
		/// </summary>
		public BrabevexThreadContext Thread
		{
			get {return base.Thread as BrabevexThreadContext;}
		}
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Resources are looked up against the FrmDocumento type.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmDocumento));
		public System.Resources.ResourceManager Resources
		{
			get{return(resources);}
		}
		private Panel cpoBrabevexRoot;
		#endregion FIELDS
		private TabControl cpoTabDocumento;
		private TabPage cpoTabDadosBasicos;
		private Label lblCredorDocumento;
		private TextBox cpoCredorDocumento;
		private BrabevexUserObject componCredorDocumento;
		private Button btnCredorDocumento;
		private Label lblCredorDocumentoPF;
		private Label lblTipoDocDocumento;
		private TextBox cpoTipoDocDocumento;
		private BrabevexUserObject componTipoDocDocumento;
		private Button btnTipoDocDocumento;
		private Label lblTipoDocDocumentoPF;
		private Label lblNumeroDocumento;
		private TextBox cpoNumeroDocumento;
		private BrabevexText componNumeroDocumento;
		private Label lblNaturezaDocumento;
		private TextBox cpoNaturezaDocumento;
		private BrabevexUserObject componNaturezaDocumento;
		private Button btnNaturezaDocumento;
		private Label lblNaturezaDocumentoPF;
		private Label lblDataEmissao;
		private TextBox cpoDataEmissao;
		private BrabevexDate componDataEmissao;
		private Label lblDataRecebimentoDocto;
		private TextBox cpoDataRecebimentoDocto;
		private BrabevexDate componDataRecebimentoDocto;
		private Label lblDataPrimeiroPagamento;
		private TextBox cpoDataPrimeiroPagamento;
		private BrabevexDate componDataPrimeiroPagamento;
		private Label lblDataFixa;
		private TextBox cpoDataFixa;
		private BrabevexNum componDataFixa;
		private Label lblValorDocumento;
		private TextBox cpoValorDocumento;
		private BrabevexNum componValorDocumento;
		private Label lblDesconto;
		private TextBox cpoDesconto;
		private BrabevexNum componDesconto;
		private Label lblTotal;
		private TextBox cpoTotal;
		private BrabevexNum componTotal;
		private Label lblCondicaoPgtoDocumento;
		private TextBox cpoCondicaoPgtoDocumento;
		private BrabevexUserObject componCondicaoPgtoDocumento;
		private Button btnCondicaoPgtoDocumento;
		private Label lblCondicaoPgtoDocumentoPF;
		private Label lblObsComplementar;
		private TextBox cpoObsComplementar;
		private BrabevexText componObsComplementar;
		private Label lblAutorizantecompromisso;
		private TextBox cpoAutorizantecompromisso;
		private Button btnAutorizantecompromisso;
		private BrabevexUserObject componAutorizantecompromisso;
		private Label lblAutorizantecompromissoPF;
		private BrabevexAutoNum componAutoId;

		#region .: Component Declaration :.
		/// <summary>
		/// Stays null until Prepare builds it, and the accounting block in Prepare checks for null
		/// before using it.
		/// </summary>
		private PelsaZa.SGE.ControleCl.ControleContabilContasPagar ctrlContabil = null;
		private BrabevexText componFiltroEmpresa;
		private BrabevexUserObjectColumn componDgImpostosDocumentoRecebido;
		private BrabevexUserObjectColumn componDgImpostosImpostoFonte;
		private BrabevexPercentColumn componDgImpostosPercentual;
		private BrabevexPercentColumn componDgImpostosPercentualBaseCalculo;
		private BrabevexNumColumn componDgImpostosValorBaseCalculo;
		private BrabevexNumColumn componDgImpostosValor;
		private BrabevexAutoNumColumn componDgImpostosAutoId;
		private BrabevexGrid componDgImpostos;
		private BrabevexUserObjectColumn componDgGridCompromissosDocumentoCompromisso;
		private BrabevexAutoNumColumn componDgGridCompromissosAutoId;
		private BrabevexNumColumn componDgGridCompromissosParcela;
		private BrabevexUserObjectColumn componDgGridCompromissosDataFechamentoMedicao;
		private BrabevexDateColumn componDgGridCompromissosDataPrevisao;
		private BrabevexNumColumn componDgGridCompromissosTotalPagar;
		private BrabevexAppObjectColumn componDgGridCompromissosSituacaoCompromissoCompromisso;
		private BrabevexTextColumn componDgGridCompromissosCodigoBarras;
		private BrabevexBooleanColumn componDgGridCompromissosRenegociado;
		private BrabevexTextColumn componDgGridCompromissosBancoCredor;
		private BrabevexGrid componDgGridCompromissos;
		private BrabevexAutoNumColumn componDgHistoricoAutoID;
		private BrabevexDateTimeColumn componDgHistoricoDataHora;
		private BrabevexTextColumn componDgHistoricoResponsavel;
		private BrabevexTextColumn componDgHistoricoDescricao;
		private BrabevexUserObjectColumn componDgHistoricoDocumentoHistorico;
		private BrabevexGrid componDgHistorico;
		private BrabevexUserObjectColumn componDgApuracaoContaApuracao;
		private BrabevexUserObjectColumn componDgApuracaoCentroApuracao;
		private BrabevexUserObjectColumn componDgApuracaoDocumentoApuracao;
		private BrabevexNumColumn componDgApuracaoValor;
		private BrabevexTextColumn componDgApuracaoHistorico;
		private BrabevexAutoNumColumn componDgApuracaoAutoId;
		private BrabevexGrid componDgApuracao;
		private BrabevexAutoNumColumn componDgDocumentosSubstituicaoAutoId;
		private BrabevexTextColumn componDgDocumentosSubstituicaoFiltroEmpresa;
		private BrabevexUserObjectColumn componDgDocumentosSubstituicaoDocumentoFatura;
		private BrabevexUserObjectColumn componDgDocumentosSubstituicaoDocumentoFaturado;
		private BrabevexNumColumn componDgDocumentosSubstituicaoTotal;
		private BrabevexGrid componDgDocumentosSubstituicao;
		private BrabevexAutoNumColumn componDgPreLancamentosContabeisAutoId;
		private BrabevexUserObjectColumn componDgPreLancamentosContabeisContaDebito;
		private BrabevexUserObjectColumn componDgPreLancamentosContabeisContaCredito;
		private BrabevexNumColumn componDgPreLancamentosContabeisValor;
		private BrabevexUserObjectColumn componDgPreLancamentosContabeisDocumentoOrigem;
		private BrabevexGrid componDgPreLancamentosContabeis;
		private Label lblPedidoVenda;
		private TextBox cpoPedidoVenda;
		private BrabevexUserObject componPedidoVenda;
		private Button btnPedidoVenda;
		private Label lblPedidoVendaPF;
		private CheckBox cpoCancelado;
		private BrabevexBoolean componCancelado;
		private TabPage cpoTabImposto;
		private LinkLabel lblImpostos;
		private ListView dgImpostos;
		
		private TabPage cpoTabCompromissos;
		private LinkLabel lblGridCompromissos;
		private ListView dgGridCompromissos;
		private BrabevexText componSerie;
		private BrabevexNum componNFEOrigemId;
		
		private TabPage cpoTabHistorico;
		private LinkLabel lblHistorico;
		private ListView dgHistorico;
		private TabPage cpoTabApuracao;
		private Label btnTotalDocumento;
		private Label btnValorTotalDocumento;
		private Label btnTotalLancado;
		private Label btnValorTotalLancado;
		private Label btnPendente;
		private Label btnValorTotalPendente;
		private LinkLabel lblApuracao;
		private ListView dgApuracao;
		private TabPage cpoTabSubstituicaoDocumentos;
		private LinkLabel lblDocumentosSubstituicao;
		private ListView dgDocumentosSubstituicao;
		private TabPage cpoTabLancamentosContabeis;
		private Button btnGerar;
		private LinkLabel lblPreLancamentosContabeis;
		private ListView dgPreLancamentosContabeis;
		#endregion Component Declaration

		#region FIELDS DEFAULT
		/// <summary>
		/// Initialised to empty strings, so any reads before values are assigned see empty text
		/// rather than null.
		/// </summary>
		private string CredorDocumento = "";
		private string NumeroDocumento = "";
		private string TipoDocumentoAnterior = "";

		/// <summary>
		/// Running decimal total, starting at zero.
		/// </summary>
		private decimal valorTotalItens = 0;
		
		private bool interfaceApuracaoAtiva = false;
		
		/// <summary>
		/// Held as object and starts null.
		/// </summary>
		private object _totalApuracaoNotaFiscal = null;
		
		/// <summary>
		/// Created with the form, so it is never null.
		/// </summary>
		private Brabevex.Collections.BrabevexHashTable thCompromissosCodigoBarrasComErro = new Brabevex.Collections.BrabevexHashTable();

		#endregion FIELDS DEFAULT
	}
}
