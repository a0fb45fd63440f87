/*
 * Declares a tabbed WinForms data-entry screen whose fields are declared both as WinForms controls
 * and as Brabevex data components, and which passes record handling to a single BrabevexEntryForm.
 * The constructor creates that entry form from the thread context, builds the controls, sizes and
 * skins the window from the thread's presentation settings, and then wires the component handlers.
 * Prepare and RefreshObjects forward to the entry form first. Prepare then sets the visibility of
 * the commission fields and adjusts further form state. Dispose releases the entry form, then the
 * component container, then the base form, and the entry form and resource manager are exposed
 * through read-only properties.
 */
namespace PelsaZa.SGE.Fronteira
{
	using System.Windows.Forms;
	using Brabevex.Client;
	using Brabevex.Client.Context;
	using Brabevex.Client.Component.Atomics;
	using Brabevex.Client.Component.Compounds;
	using Brabevex.Client.Component.Compounds.Forms;
	using Brabevex.Client.Presentation.Forms;
	
	/// <summary>10073 - Tela de cadastro de credores</summary>
	public partial class FrmCredor : FrmBrabevexDataEntry
	{
		#region Private Constants
		private const int MAX_DIA_UTIL = 23;
		private const int ULTIMO_DIA_UTIL = 3;
		private const int NUMERO_DIAS_UTEIS = 2;
		private const int NUMERO_DIAS = 1;
		private const string PACOTE_MENSAGENS_ERRO = "CredorCl";		
		#endregion
		
        #region Private Variables
		private string FORM_VERSION = "11dd7066-0703-46b6-9856-190ba0a4fa58";
		/// <summary>
		/// Starts null and is disposed in Dispose only if something has assigned it, so a form
		/// whose designer code never creates a container disposes cleanly.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Built once per form instance at field initialisation, before the constructor body runs,
		/// and looked up by the FrmCredor type; the Resources property hands out this same
		/// instance.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmCredor));
		/// <summary>
		/// Typed as object and initialised to null, so any code reading it must handle the unset
		/// case before treating it as a value.
		/// </summary>
		private object _qualificacaoObrigatoria = null;
		private System.Windows.Forms.TabControl cpoTabsCredor;
		private System.Windows.Forms.TabPage cpoTabDadosBasicos;
		private System.Windows.Forms.Label lblCodigo;
		private System.Windows.Forms.TextBox cpoCodigo;
		private System.Windows.Forms.Label lblPessoaCredor;
		private System.Windows.Forms.TextBox cpoPessoaCredor;
		private System.Windows.Forms.Button btnPessoaCredor;
		private System.Windows.Forms.Label lblPessoaCredorPF;
		private System.Windows.Forms.Label lblCategoriaCredor;
		private System.Windows.Forms.TextBox cpoCategoriaCredor;
		private System.Windows.Forms.Button btnCategoriaCredor;
		private System.Windows.Forms.Label lblCategoriaCredorPF;
		private System.Windows.Forms.GroupBox cpoDetalhes;
		private System.Windows.Forms.Label lblBanco;
		private System.Windows.Forms.TextBox cpoBanco;
		private System.Windows.Forms.Button btnBanco;
		private System.Windows.Forms.Label lblBancoPF;
		private System.Windows.Forms.Label lblAgencia;
		private System.Windows.Forms.TextBox cpoAgencia;
		private System.Windows.Forms.Label lblNomeAgencia;
		private System.Windows.Forms.TextBox cpoNomeAgencia;
		private System.Windows.Forms.Label lblConta;
		private System.Windows.Forms.TextBox cpoConta;
		private System.Windows.Forms.Label lblCNPContaCaixa;
		private System.Windows.Forms.TextBox cpoCNPContaCaixa;
		private System.Windows.Forms.Label lblDatadeCadastramento;
		private System.Windows.Forms.TextBox cpoDatadeCadastramento;
		private System.Windows.Forms.Label lblMaterialServicoFornecido;
		private System.Windows.Forms.TextBox cpoMaterialServicoFornecido;
		private System.Windows.Forms.TabPage cpoTabPadroesDocontaspagar;
		private System.Windows.Forms.Label lblNaturezaPadrao;
		private System.Windows.Forms.TextBox cpoNaturezaPadrao;
		private System.Windows.Forms.Button btnNaturezaPadrao;
		private System.Windows.Forms.Label lblNaturezaPadraoPF;
		private System.Windows.Forms.Label lblCondicaoPagamento;
		private System.Windows.Forms.TextBox cpoCondicaoPagamento;
		private System.Windows.Forms.Button btnCondicaoPagamento;
		private System.Windows.Forms.Label lblCondicaoPagamentoPF;
		private System.Windows.Forms.Label lblLimiteCredito;
		private System.Windows.Forms.TextBox cpoLimiteCredito;
		private System.Windows.Forms.Label lblLimiteDescAdiant;
		private System.Windows.Forms.TextBox cpoLimiteDescAdiant;
		private System.Windows.Forms.Label lblLimiteDescAdiantPercent;
		private System.Windows.Forms.TextBox cpoLimiteDescAdiantPercent;
		private System.Windows.Forms.TabPage cpoTabPrevisoescompromissos;
		private System.Windows.Forms.GroupBox cpoGroupVencimento;
		private System.Windows.Forms.Label lblQualificadorDia1;
		private System.Windows.Forms.ComboBox cpoQualificadorDia1;
		private System.Windows.Forms.Label lblDiaVencPrev;
		private System.Windows.Forms.TextBox cpoDiaVencPrev;
		private System.Windows.Forms.GroupBox cpoGroupVencimento2;
		private System.Windows.Forms.Label lblQualificadorDia2;
		private System.Windows.Forms.ComboBox cpoQualificadorDia2;
		private System.Windows.Forms.Label lblDataPrevVenc1;
		private System.Windows.Forms.TextBox cpoDataPrevVenc1;
		private System.Windows.Forms.Label lblValorPrev;
		private System.Windows.Forms.TextBox cpoValorPrev;
		private System.Windows.Forms.Label lblAntecipaProrroga;
		private System.Windows.Forms.ComboBox cpoAntecipaProrroga;
		private System.Windows.Forms.Label lblContaPadraoAR;
		private System.Windows.Forms.TextBox cpoContaPadraoAR;
		private System.Windows.Forms.Button btnContaPadraoAR;
		private System.Windows.Forms.Label lblContaPadraoARPF;
		private System.Windows.Forms.Label lblCentroPadraoAR;
		private System.Windows.Forms.TextBox cpoCentroPadraoAR;
		private System.Windows.Forms.Button btnCentroPadraoAR;
		private System.Windows.Forms.Label lblCentroPadraoARPF;
		private System.Windows.Forms.TabPage cpoTabImpostosRetidos;
		private System.Windows.Forms.LinkLabel lblGridImpostoNaFonteCredor;
		private System.Windows.Forms.ListView dgGridImpostoNaFonteCredor;
		private System.Windows.Forms.TabPage cpoTabObservacaoCredor;
		private System.Windows.Forms.Label lblObservacoes;
		private System.Windows.Forms.TextBox cpoObservacoes;
		private System.Windows.Forms.Label lblModeloImpressaoNFEntrada;
		private System.Windows.Forms.TextBox cpoModeloImpressaoNFEntrada;
		private System.Windows.Forms.Button btnModeloImpressaoNFEntrada;
		private System.Windows.Forms.Label lblModeloImpressaoNFEntradaPF;
		private System.Windows.Forms.CheckBox cpoBanido;
		private System.Windows.Forms.Label lblMotivoBanimento;
		private System.Windows.Forms.TextBox cpoMotivoBanimento;
		private System.Windows.Forms.TabPage cpoTabDadosCarvao;
		private System.Windows.Forms.Label lblRegistroAmbiental;
		private System.Windows.Forms.TextBox cpoRegistroAmbiental;
		private System.Windows.Forms.Label lblProducaoCarvao;
		private System.Windows.Forms.ComboBox cpoProducaoCarvao;
		private System.Windows.Forms.Label lblClasseCarvao;
		private System.Windows.Forms.TextBox cpoClasseCarvao;
		private System.Windows.Forms.Button btnClasseCarvao;
		private System.Windows.Forms.Label lblClasseCarvaoPF;
		private System.Windows.Forms.Label lblToleranciaUmidade;
		private System.Windows.Forms.TextBox cpoToleranciaUmidade;
		private System.Windows.Forms.Label lblCotistaCarvao;
		private System.Windows.Forms.TextBox cpoCotistaCarvao;
		private System.Windows.Forms.Button btnCotistaCarvao;
		private System.Windows.Forms.Label lblCotistaCarvaoPF;
		private System.Windows.Forms.CheckBox cpoReterINSS;
		private System.Windows.Forms.CheckBox cpoFornosEmpresa;
		private System.Windows.Forms.CheckBox cpoDescontoAdiantamentoEmpreiteir;
		private System.Windows.Forms.Label lblPercentualComissao;
		private System.Windows.Forms.TextBox cpoPercentualComissao;
		private System.Windows.Forms.Label lblValorComissao;
		private System.Windows.Forms.TextBox cpoValorComissao;
		private System.Windows.Forms.LinkLabel lblInscricoesRurais;
		private System.Windows.Forms.ListView dgInscricoesRurais;
		private System.Windows.Forms.LinkLabel lblCasosPagamentoTaxaReposicao;
		private System.Windows.Forms.ListView dgCasosPagamentoTaxaReposicao;
		private System.Windows.Forms.TabPage cpoTabQualificacao;
		private System.Windows.Forms.TabControl cpoTabsDadosBasicosQualidade;
		private System.Windows.Forms.TabPage cpoTabDadosBasicosQualidade;
		private System.Windows.Forms.Label lblDataQualificacao;
		private System.Windows.Forms.TextBox cpoDataQualificacao;
		private System.Windows.Forms.Label lblResponsavel;
		private System.Windows.Forms.TextBox cpoResponsavel;
		private System.Windows.Forms.Button btnResponsavel;
		private System.Windows.Forms.Label lblResponsavelPF;
		private System.Windows.Forms.CheckBox cpoPossuiIso;
		private System.Windows.Forms.Label lblQualIso;
		private System.Windows.Forms.TextBox cpoQualIso;
		private System.Windows.Forms.GroupBox cpoGrupoReferencias;
		private System.Windows.Forms.Label lblRazaoSocial1;
		private System.Windows.Forms.TextBox cpoRazaoSocial1;
		private System.Windows.Forms.Label lblTelefone1;
		private System.Windows.Forms.TextBox cpoTelefone1;
		private System.Windows.Forms.Label lblContato1;
		private System.Windows.Forms.TextBox cpoContato1;
		private System.Windows.Forms.Label lblRazaoSocial2;
		private System.Windows.Forms.TextBox cpoRazaoSocial2;
		private System.Windows.Forms.Label lblTelefone2;
		private System.Windows.Forms.TextBox cpoTelefone2;
		private System.Windows.Forms.Label lblContato2;
		private System.Windows.Forms.TextBox cpoContato2;
		private System.Windows.Forms.Label lblRazaoSocial3;
		private System.Windows.Forms.TextBox cpoRazaoSocial3;
		private System.Windows.Forms.Label lblTelefone3;
		private System.Windows.Forms.TextBox cpoTelefone3;
		private System.Windows.Forms.Label lblContato3;
		private System.Windows.Forms.TextBox cpoContato3;
		private System.Windows.Forms.CheckBox cpoAptoParaFornecer;
		private System.Windows.Forms.TabPage cpoTabQualidadeObservacoes;
		private System.Windows.Forms.Label lblAmostraMaterialServico;
		private System.Windows.Forms.TextBox cpoAmostraMaterialServico;
		private System.Windows.Forms.Label lblVisita;
		private System.Windows.Forms.TextBox cpoVisita;
		private System.Windows.Forms.Label lblEntrevista;
		private System.Windows.Forms.TextBox cpoEntrevista;
		private System.Windows.Forms.Label lblOutrasVerificacoes;
		private System.Windows.Forms.TextBox cpoOutrasVerificacoes;
		private BrabevexAutoNum componAutoId;
		private BrabevexNum componCodigo;
		private BrabevexUserObject componPessoaCredor;
		private BrabevexUserObject componCategoriaCredor;
		private BrabevexUserObject componBanco;
		private BrabevexText componAgencia;
		private BrabevexText componNomeAgencia;
		private BrabevexText componConta;
		private BrabevexText componCNPContaCaixa;
		private BrabevexDateTime componDatadeCadastramento;
		private BrabevexText componMaterialServicoFornecido;
		private BrabevexUserObject componNaturezaPadrao;
		private BrabevexUserObject componCondicaoPagamento;
		private BrabevexNum componLimiteCredito;
		private BrabevexNum componLimiteDescAdiant;
		private BrabevexPercent componLimiteDescAdiantPercent;
		private BrabevexAppObject componQualificadorDia1;
		private BrabevexNum componDiaVencPrev;
		private BrabevexAppObject componQualificadorDia2;
		private BrabevexNum componDataPrevVenc1;
		private BrabevexNum componValorPrev;
		private BrabevexAppObject componAntecipaProrroga;
		private BrabevexUserObject componContaPadraoAR;
		private BrabevexUserObject componCentroPadraoAR;
		private BrabevexAutoNumColumn componDgGridImpostoNaFonteCredorAutoID;
		private BrabevexUserObjectColumn componDgGridImpostoNaFonteCredorCredorImposto;
		private BrabevexUserObjectColumn componDgGridImpostoNaFonteCredorImpostoCredor;
		private BrabevexPercentColumn componDgGridImpostoNaFonteCredorPercentualPadrao;
		private BrabevexGrid componDgGridImpostoNaFonteCredor;
		private BrabevexText componObservacoes;
		private BrabevexUserObject componModeloImpressaoNFEntrada;
		private BrabevexBoolean componBanido;
		private BrabevexText componMotivoBanimento;
		private BrabevexText componRegistroAmbiental;
		private BrabevexAppObject componProducaoCarvao;
		private BrabevexUserObject componClasseCarvao;
		private BrabevexPercent componToleranciaUmidade;
		private BrabevexUserObject componCotistaCarvao;
		private BrabevexBoolean componReterINSS;
		private BrabevexBoolean componFornosEmpresa;
		private BrabevexBoolean componDescontoAdiantamentoEmpreiteir;
		private BrabevexPercent componPercentualComissao;
		private BrabevexNum componValorComissao;
		private BrabevexAutoNumColumn componDgInscricoesRuraisAutoId;
		private BrabevexUserObjectColumn componDgInscricoesRuraisFornecedorCarvao;
		private BrabevexTextColumn componDgInscricoesRuraisNumeroInscricao;
		private BrabevexUserObjectColumn componDgInscricoesRuraisEnderecoOrigem;
		private BrabevexGrid componDgInscricoesRurais;
		private BrabevexAutoNumColumn componDgCasosPagamentoTaxaReposicaoAutoId;
		private BrabevexAppObjectColumn componDgCasosPagamentoTaxaReposicaoTipoCarvaoPagamento;
		private BrabevexUserObjectColumn componDgCasosPagamentoTaxaReposicaoFornecedorCarvao;
		private BrabevexGrid componDgCasosPagamentoTaxaReposicao;
		private BrabevexDate componDataQualificacao;
		private BrabevexUserObject componResponsavel;
		private BrabevexBoolean componPossuiIso;
		private BrabevexText componQualIso;
		private BrabevexText componRazaoSocial1;
		private BrabevexText componTelefone1;
		private BrabevexText componContato1;
		private BrabevexText componRazaoSocial2;
		private BrabevexText componTelefone2;
		private BrabevexText componContato2;
		private BrabevexText componRazaoSocial3;
		private BrabevexText componTelefone3;
		private BrabevexText componContato3;
		private BrabevexBoolean componAptoParaFornecer;
		private BrabevexText componAmostraMaterialServico;
		private BrabevexText componVisita;
		private BrabevexText componEntrevista;
		private BrabevexText componOutrasVerificacoes;
		/// <summary>
		/// Holds the entry form that does the record work for this screen; it is null before the
		/// constructor assigns it and again after Dispose, so Prepare, RefreshObjects and
		/// FormCompon depend on the form being constructed and not yet disposed.
		/// </summary>
		private BrabevexEntryForm componBrabevexFrm = null;
		#endregion
		
		#region Construtores
		/// <summary>
		/// The thread is passed to the base constructor as a plain object, and the typed Thread
		/// property below casts it back when needed.
		/// </summary>
		public FrmCredor(BrabevexThreadContext thread) : base((object)thread)
        {
			// The entry form is built from the typed Thread property rather than from the thread
			// parameter, and it is created before InitializeComponent so that componBrabevexFrm is
			// already non-null when the designer setup runs.
			componBrabevexFrm = new BrabevexEntryForm(Thread);
			// Runs before the sizing and skinning below, so those later steps override any size or
			// appearance values the designer code assigns.
			InitializeComponent();
			
			// The window size comes from the presentation settings of the thread, so every form
			// opened on that thread gets the same width and height no matter what the designer
			// layout specified.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// Skinning is applied after the controls exist, so the skin can reach the whole
			// control tree built by InitializeComponent.
			thread.Presentation.SetSkin(this);
			// Handler wiring is the last step, after the controls are built, sized and skinned, so
			// handlers are not attached to a half-built form.
			ConfigureComponentHandler();			
		}		
		#endregion
		
		#region Dispose
		/// <summary>
		/// Releases resources in a fixed order: first the entry form, which is set to null so a
		/// second call skips it, then the component container, then the base form.
		/// </summary>
		public override void Dispose()
		{
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			// Unlike componBrabevexFrm, components is not set to null, so a repeated Dispose calls
			// components.Dispose() again.
			if (components != null)
			{
				components.Dispose();
			}
			
			base.Dispose();
		}		
		#endregion
		
		#region Prepare
		/// <summary>
		/// The three arguments go to the entry form unchanged; the form-specific adjustments that
		/// follow run only after the entry form has been prepared.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// Requires the session's CustomValue to be a Hashtable with an EmpresaCorrente entry.
			// If it is not a Hashtable the cast throws, and if the key is missing the indexer
			// returns null and ToString throws. The string value of that entry decides whether the
			// percent commission field is shown.
			componPercentualComissao.Visible = VerificaUsoCotistaCarvao(((System.Collections.Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"].ToString());
			// The value commission field copies the visibility just computed, so the percent field
			// and the value field are always shown or hidden together.
			componValorComissao.Visible = componPercentualComissao.Visible;
			// Called after the entry form has been prepared and the commission visibility has been
			// set; Prepare performs no other work between these calls.
			ControleActParametroContabil();
			// Runs last in Prepare, so whatever enabling it applies to the qualification controls
			// is not overwritten by the earlier steps.
			TratarHabilitacaoQualificacao(QualificacaoObrigatoria);		
		}
		#endregion
		
		#region Refresh
		/// <summary>
		/// Only forwards to the entry form and adds nothing for this screen, so it throws if called
		/// after Dispose has cleared componBrabevexFrm.
		/// </summary>
		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}		
		#endregion
		
		#region FormCompon
		/// <summary>
		/// Returns the same entry form instance the screen uses internally rather than a copy, so a
		/// caller acts on the live form; after Dispose it returns null.
		/// </summary>
		public BrabevexEntryForm FormCompon
		{
			get
			{
				return componBrabevexFrm;
			}
		}		
		#endregion
		
		#region Thread
		/// <summary>
		/// This hides the base Thread property with a typed view of the same object. The "as" cast
		/// yields null, not an exception, when the base thread is not a BrabevexThreadContext. Callers
		/// such as the constructor and Prepare dereference the result directly.
		/// </summary>
		new public BrabevexThreadContext Thread
		{
			get
			{
				return (base.Thread as BrabevexThreadContext);
			}
		}
		#endregion
		
		#region Resources
		/// <summary>
		/// Always returns the manager created at field initialisation; a caller never receives a
		/// new instance and never receives null.
		/// </summary>
		public System.Resources.ResourceManager Resources
		{
			get
			{
				return resources;
			}
		}		
		#endregion
	}
}
