/*
 * Builds a data-entry form for maintenance work orders on top of FrmBrabevexDataEntry and releases
 * what it owns. The constructor sets up fields, builds the controls, sizes the form from the
 * thread's Presentation settings, applies the skin and calls ConfigureComponentHandler, in that
 * order. Each later step depends on what the earlier ones created. Two sets of fields share naming
 * stems: Windows Forms controls prefixed lbl, cpo, btn and dg, and Brabevex components prefixed
 * compon. Dispose releases componBrabevexFrm and components before handing off to the base class.
 */
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using System.Drawing;
using Brabevex.Client.Context;
using System.Xml.Serialization;
using Brabevex.Client.Presentation;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira {
public partial class FrmOrdemServicoManutencao : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry 
 { 
#region Constructor and Destructor 
	/// <summary>
	/// The thread context goes to the base constructor first and is then read again below for
	/// Presentation, so it must not be null. A null here would fail at the resize before the skin
	/// or the handlers are set.
	/// </summary>
	public FrmOrdemServicoManutencao(Brabevex.Client.Context.BrabevexThreadContext thread) : base (thread)
	{
		// A fixed identifier string is stored per instance. Its value is assigned as-is and is not
		// parsed anywhere in this class.
		FORM_VERSION = "a62dcbbc-0db5-4f78-8373-0fa134ed5557";

		//
		// Required for Windows Form Designer support
		//
		components = null;
		// The resource manager is keyed on this form's own type, so lookups resolve against
		// resources packaged with this class rather than the base form's.
		resources = new System.Resources.ResourceManager(typeof(FrmOrdemServicoManutencao));
		// The entry form is built from the base class's Thread property, not from the constructor
		// argument. It exists before InitializeComponent runs, so anything wired during
		// initialization that reads componBrabevexFrm finds an instance rather than null.
		componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm(Thread);
		
		// Every control and compon field is still null until this call returns. Code placed above
		// it must not touch them.
		InitializeComponent();
		// This runs after InitializeComponent, so the width and height from Presentation replace
		// any size set during initialization. For example, FormWidth 1024 and FormHeight 768 give
		// a 1024 by 768 form regardless of the designed size.
		this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
		// The skin is applied only after InitializeComponent and the resize, so the controls it
		// styles already exist. The form is passed as IFrmBrabevexNet, so this class must keep
		// implementing that interface through its base.
		thread.Presentation.SetSkin((Brabevex.Client.Presentation.Forms.IFrmBrabevexNet)this);
		// Handlers are wired last, after controls, size and skin are in place. Events raised while
		// the form was being built and styled therefore do not reach them.
		ConfigureComponentHandler();
	}

	/// <summary>
	/// Set once in the constructor and never changed afterwards in this class.
	/// </summary>
	private string FORM_VERSION;
	/// <summary>
	/// Set to null in the constructor and checked for null in Dispose before use.
	/// </summary>
	private System.ComponentModel.Container components;
	/// <summary>
	/// Created once per form instance in the constructor.
	/// </summary>
	private System.Resources.ResourceManager resources;

	/// <summary>
	/// Overrides the base form's parameterless Dispose. Only componBrabevexFrm and components are
	/// released here, and the base teardown runs after both.
	/// </summary>
	public override void Dispose()
	{
		// The null check together with the reset below makes a second Dispose call skip the entry
		// form instead of disposing it twice.
		if (componBrabevexFrm!=null)
		{
			componBrabevexFrm.Dispose();
			// Clearing the reference marks the entry form as already released, which is the state
			// the check above relies on.
			componBrabevexFrm = null;
		}

		// The constructor leaves this field null, so this branch runs only if something has
		// assigned a container since.
		if(components != null)
		{
			components.Dispose();
		}
		// The base is disposed last, after this class has released its own objects.
		base.Dispose();
	}

	#region Component Designer generated code
	
	/// <summary>
	/// Root panel holding the tab control. The fields below are grouped by the tab page they sit
	/// on, in tab order.
	/// </summary>
	private System.Windows.Forms.Panel cpoBrabevexRoot;
	/// <summary>
	/// The tabs run in this order: general data, time period, labour, items, observation, closing,
	/// consumption and third-party service.
	/// </summary>
	private System.Windows.Forms.TabControl cpoTabs;
	/// <summary>
	/// Most lookup fields on this tab follow a four-part pattern. Each has a lbl caption, a cpo
	/// text box, a btn button and a lbl label ending in PF, all sharing one stem.
	/// </summary>
	private System.Windows.Forms.TabPage cpoTabGeral;
	private System.Windows.Forms.Label lblNumero;
	private System.Windows.Forms.TextBox cpoNumero;
	private System.Windows.Forms.Label lblAplicacao;
	private System.Windows.Forms.TextBox cpoAplicacao;
	private System.Windows.Forms.Button btnAplicacao;
	private System.Windows.Forms.Label lblAplicacaoPF;
	private System.Windows.Forms.Label lblSituacaoOS;
	private System.Windows.Forms.ComboBox cpoSituacaoOS;
	private System.Windows.Forms.Label lblPrioridade;
	private System.Windows.Forms.TextBox cpoPrioridade;
	private System.Windows.Forms.Button btnPrioridade;
	private System.Windows.Forms.Label lblPrioridadePF;
	private System.Windows.Forms.Label lblDataProgramada;
	private System.Windows.Forms.TextBox cpoDataProgramada;
	private System.Windows.Forms.Label lblDataPrevista;
	private System.Windows.Forms.TextBox cpoDataPrevista;
	private System.Windows.Forms.Label lblDataEncerramento;
	private System.Windows.Forms.TextBox cpoDataEncerramento;
	private System.Windows.Forms.Label lblSetorSolicitante;
	private System.Windows.Forms.TextBox cpoSetorSolicitante;
	private System.Windows.Forms.Button btnSetorSolicitante;
	private System.Windows.Forms.Label lblSetorSolicitantePF;
	private System.Windows.Forms.Label lblSolicitacao;
	private System.Windows.Forms.TextBox cpoSolicitacao;
	private System.Windows.Forms.Label lblPlano;
	private System.Windows.Forms.TextBox cpoPlano;
	private System.Windows.Forms.Button btnPlano;
	private System.Windows.Forms.Label lblPlanoPF;
	private System.Windows.Forms.Label lblTipoManutencaoOS;
	private System.Windows.Forms.TextBox cpoTipoManutencaoOS;
	private System.Windows.Forms.Button btnTipoManutencaoOS;
	private System.Windows.Forms.Label lblTipoManutencaoOSPF;
	private System.Windows.Forms.Label lblProgramacao;
	private System.Windows.Forms.TextBox cpoProgramacao;
	private System.Windows.Forms.Button btnProgramacao;
	private System.Windows.Forms.Label lblProgramacaoPF;
	private System.Windows.Forms.Label lblApontamentoControleOS;
	private System.Windows.Forms.TextBox cpoApontamentoControleOS;
	private System.Windows.Forms.Button btnApontamentoControleOS;
	private System.Windows.Forms.Label lblApontamentoControleOSPF;
	private System.Windows.Forms.Label lblSetorExecutante;
	private System.Windows.Forms.TextBox cpoSetorExecutante;
	private System.Windows.Forms.Button btnSetorExecutante;
	private System.Windows.Forms.Label lblSetorExecutantePF;
	/// <summary>
	/// Time-period tab with two group boxes, one for planned values and one for realised values.
	/// Each moment is split into a Data text box and a Hora text box.
	/// </summary>
	private System.Windows.Forms.TabPage cpoTabPeriodoTempo;
	private System.Windows.Forms.GroupBox cpoGrupoPrevisto;
	private System.Windows.Forms.Label lblPrazoEntregaData;
	private System.Windows.Forms.TextBox cpoPrazoEntregaData;
	private System.Windows.Forms.Label lblPrazoEntregaHora;
	private System.Windows.Forms.TextBox cpoPrazoEntregaHora;
	private System.Windows.Forms.Label lblPararAplicacaoData;
	private System.Windows.Forms.TextBox cpoPararAplicacaoData;
	private System.Windows.Forms.Label lblPararAplicacaoHora;
	private System.Windows.Forms.TextBox cpoPararAplicacaoHora;
	private System.Windows.Forms.Label lblFuncionarAplicacaoData;
	private System.Windows.Forms.TextBox cpoFuncionarAplicacaoData;
	private System.Windows.Forms.Label lblFuncionarAplicacaoHora;
	private System.Windows.Forms.TextBox cpoFuncionarAplicacaoHora;
	private System.Windows.Forms.Label lblTempoParadaPrevisto;
	private System.Windows.Forms.TextBox cpoTempoParadaPrevisto;
	private System.Windows.Forms.GroupBox cpoGrupoRealizado;
	private System.Windows.Forms.Label lblAplicacaoParouData;
	private System.Windows.Forms.TextBox cpoAplicacaoParouData;
	private System.Windows.Forms.Label lblAplicacaoParouHora;
	private System.Windows.Forms.TextBox cpoAplicacaoParouHora;
	private System.Windows.Forms.Label lblMotorista;
	private System.Windows.Forms.TextBox cpoMotorista;
	private System.Windows.Forms.Button btnMotorista;
	private System.Windows.Forms.Label lblMotoristaPF;
	private System.Windows.Forms.Label lblAplicacaoFuncionouData;
	private System.Windows.Forms.TextBox cpoAplicacaoFuncionouData;
	private System.Windows.Forms.Label lblAplicacaoFuncionouHora;
	private System.Windows.Forms.TextBox cpoAplicacaoFuncionouHora;
	private System.Windows.Forms.Label lblTempoParadaEfetivo;
	private System.Windows.Forms.TextBox cpoTempoParadaEfetivo;
	private System.Windows.Forms.Label lblLeituraPontoControleParada;
	private System.Windows.Forms.TextBox cpoLeituraPontoControleParada;
	private System.Windows.Forms.Label lblPontoControleLidoParada;
	private System.Windows.Forms.TextBox cpoPontoControleLidoParada;
	private System.Windows.Forms.Button btnPontoControleLidoParada;
	private System.Windows.Forms.Label lblPontoControleLidoParadaPF;
	private System.Windows.Forms.Label lblMotivoAtrasoOS;
	private System.Windows.Forms.TextBox cpoMotivoAtrasoOS;
	private System.Windows.Forms.Button btnMotivoAtrasoOS;
	private System.Windows.Forms.Label lblMotivoAtrasoOSPF;
	/// <summary>
	/// Labour tab: a LinkLabel heads a ListView, the same pairing used on the items and consumption
	/// tabs.
	/// </summary>
	private System.Windows.Forms.TabPage cpoTabMaoObra;
	private System.Windows.Forms.LinkLabel lblGridMaoObra;
	/// <summary>
	/// This ListView shares its stem with the componDgGridMaoObra grid and its four column fields
	/// declared further down.
	/// </summary>
	private System.Windows.Forms.ListView dgGridMaoObra;
	private System.Windows.Forms.TabPage cpoTabItens;
	/// <summary>
	/// This button is the only extra control on the items tab besides the link label and the list.
	/// </summary>
	private System.Windows.Forms.Button btnMarcarTodosComoExecutado;
	private System.Windows.Forms.LinkLabel lblItens;
	/// <summary>
	/// This ListView shares its stem with componDgItens and its six column fields.
	/// </summary>
	private System.Windows.Forms.ListView dgItens;
	private System.Windows.Forms.TabPage cpoTabObservacao;
	private System.Windows.Forms.Label lblObservacao;
	private System.Windows.Forms.TextBox cpoObservacao;
	/// <summary>
	/// The closing tab holds three lookup fields, each following the lbl, cpo, btn and PF pattern.
	/// </summary>
	private System.Windows.Forms.TabPage cpoTabFechamento;
	private System.Windows.Forms.Label lblMotivoCancelamentoOS;
	private System.Windows.Forms.TextBox cpoMotivoCancelamentoOS;
	private System.Windows.Forms.Button btnMotivoCancelamentoOS;
	private System.Windows.Forms.Label lblMotivoCancelamentoOSPF;
	private System.Windows.Forms.Label lblNaturezaAvariaOS;
	private System.Windows.Forms.TextBox cpoNaturezaAvariaOS;
	private System.Windows.Forms.Button btnNaturezaAvariaOS;
	private System.Windows.Forms.Label lblNaturezaAvariaOSPF;
	private System.Windows.Forms.Label lblCausaAvariaOS;
	private System.Windows.Forms.TextBox cpoCausaAvariaOS;
	private System.Windows.Forms.Button btnCausaAvariaOS;
	private System.Windows.Forms.Label lblCausaAvariaOSPF;
	private System.Windows.Forms.TabPage cpoTabConsumo;
	private System.Windows.Forms.LinkLabel lblConsumo;
	/// <summary>
	/// This ListView shares its stem with componDgConsumo and its five column fields.
	/// </summary>
	private System.Windows.Forms.ListView dgConsumo;
	/// <summary>
	/// The third-party service tab mixes two lookup fields with two value text boxes and a
	/// free-text observation box.
	/// </summary>
	private System.Windows.Forms.TabPage cpoTabServicoTerceiros;
	private System.Windows.Forms.Label lblNotaFiscalOsTerceiros;
	private System.Windows.Forms.TextBox cpoNotaFiscalOsTerceiros;
	private System.Windows.Forms.Button btnNotaFiscalOsTerceiros;
	private System.Windows.Forms.Label lblNotaFiscalOsTerceirosPF;
	private System.Windows.Forms.Label lblCredorOS;
	private System.Windows.Forms.TextBox cpoCredorOS;
	private System.Windows.Forms.Button btnCredorOS;
	private System.Windows.Forms.Label lblCredorOSPF;
	private System.Windows.Forms.Label lblValorTotalServicoTerceiro;
	private System.Windows.Forms.TextBox cpoValorTotalServicoTerceiro;
	private System.Windows.Forms.Label lblValorTotalMaterialTerceiro;
	private System.Windows.Forms.TextBox cpoValorTotalMaterialTerceiro;
	private System.Windows.Forms.Label lblObsServicoTerceiro;
	private System.Windows.Forms.TextBox cpoObsServicoTerceiro;
	/// <summary>
	/// The compon fields below mirror the controls above by stem and declare a typed component for
	/// each value. Lookups use BrabevexUserObject, the situation uses BrabevexAppObject, dates use
	/// BrabevexDate, numbers use BrabevexNum and long text uses BrabevexText.
	/// </summary>
	private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
	/// <summary>
	/// This is one of two compon fields with no control of the same stem; componAutoId is the
	/// other.
	/// </summary>
	private Brabevex.Client.Component.Atomics.BrabevexUserObject componFiltroEmpresa;
	private Brabevex.Client.Component.Atomics.BrabevexNum componNumero;
	private Brabevex.Client.Component.Atomics.BrabevexUserObject componAplicacao;
	private Brabevex.Client.Component.Atomics.BrabevexAppObject componSituacaoOS;
	private Brabevex.Client.Component.Atomics.BrabevexUserObject componPrioridade;
	/// <summary>
	/// Each date field on the form uses BrabevexDate, and each Hora field that pairs with one uses
	/// BrabevexNum. A single moment is therefore held as a date component plus a numeric component.
	/// </summary>
	private Brabevex.Client.Component.Atomics.BrabevexDate componDataProgramada;
	private Brabevex.Client.Component.Atomics.BrabevexDate componDataPrevista;
	private Brabevex.Client.Component.Atomics.BrabevexDate componDataEncerramento;
	private Brabevex.Client.Component.Atomics.BrabevexUserObject componSetorSolicitante;
	private Brabevex.Client.Component.Atomics.BrabevexText componSolicitacao;
	private Brabevex.Client.Component.Atomics.BrabevexUserObject componPlano;
	private Brabevex.Client.Component.Atomics.BrabevexUserObject componTipoManutencaoOS;
	private Brabevex.Client.Component.Atomics.BrabevexUserObject componProgramacao;
	private Brabevex.Client.Component.Atomics.BrabevexUserObject componApontamentoControleOS;
	private Brabevex.Client.Component.Atomics.BrabevexUserObject componSetorExecutante;
	private Brabevex.Client.Component.Atomics.BrabevexDate componPrazoEntregaData;
	/// <summary>
	/// This Hora value is typed as a number, not as a date, so it is held apart from
	/// componPrazoEntregaData.
	/// </summary>
	private Brabevex.Client.Component.Atomics.BrabevexNum componPrazoEntregaHora;
	private Brabevex.Client.Component.Atomics.BrabevexDate componPararAplicacaoData;
	private Brabevex.Client.Component.Atomics.BrabevexNum componPararAplicacaoHora;
	private Brabevex.Client.Component.Atomics.BrabevexDate componFuncionarAplicacaoData;
	private Brabevex.Client.Component.Atomics.BrabevexNum componFuncionarAplicacaoHora;
	private Brabevex.Client.Component.Atomics.BrabevexNum componTempoParadaPrevisto;
	private Brabevex.Client.Component.Atomics.BrabevexDate componAplicacaoParouData;
	private Brabevex.Client.Component.Atomics.BrabevexNum componAplicacaoParouHora;
	private Brabevex.Client.Component.Atomics.BrabevexUserObject componMotorista;
	private Brabevex.Client.Component.Atomics.BrabevexDate componAplicacaoFuncionouData;
	private Brabevex.Client.Component.Atomics.BrabevexNum componAplicacaoFuncionouHora;
	private Brabevex.Client.Component.Atomics.BrabevexNum componTempoParadaEfetivo;
	private Brabevex.Client.Component.Atomics.BrabevexNum componLeituraPontoControleParada;
	private Brabevex.Client.Component.Atomics.BrabevexUserObject componPontoControleLidoParada;
	private Brabevex.Client.Component.Atomics.BrabevexUserObject componMotivoAtrasoOS;
	/// <summary>
	/// Each grid's column set starts with an AutoNumColumn; the labour, items and consumption grids
	/// all follow this order.
	/// </summary>
	private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgGridMaoObraAutoId;
	private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgGridMaoObraOrdemServico;
	private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgGridMaoObraFuncionarioMaoObra;
	private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgGridMaoObraHorasTrabalhadas;
	/// <summary>
	/// The labour grid's columns are the four fields declared just above it, sharing the
	/// componDgGridMaoObra stem.
	/// </summary>
	private Brabevex.Client.Component.Compounds.BrabevexGrid componDgGridMaoObra;
	private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgItensAutoId;
	private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgItensOrdemServicoItem;
	private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgItensItemPlanoExecutado;
	private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgItensParte;
	/// <summary>
	/// This is the only AppObjectColumn among the grid columns; the other item columns are
	/// UserObjectColumn or AutoNumColumn.
	/// </summary>
	private Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn componDgItensItemExecutado;
	private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgItensFuncionarioExecutante;
	/// <summary>
	/// The items grid's columns are the six componDgItens fields declared just above it.
	/// </summary>
	private Brabevex.Client.Component.Compounds.BrabevexGrid componDgItens;
	private Brabevex.Client.Component.Atomics.BrabevexText componObservacao;
	private Brabevex.Client.Component.Atomics.BrabevexUserObject componMotivoCancelamentoOS;
	private Brabevex.Client.Component.Atomics.BrabevexUserObject componNaturezaAvariaOS;
	private Brabevex.Client.Component.Atomics.BrabevexUserObject componCausaAvariaOS;
	private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgConsumoAutoId;
	private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgConsumoOrdemServico;
	private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgConsumoParteComponente;
	private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgConsumoQuantidade;
	private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgConsumoMaterial;
	/// <summary>
	/// The consumption grid's columns are the five componDgConsumo fields declared just above it.
	/// </summary>
	private Brabevex.Client.Component.Compounds.BrabevexGrid componDgConsumo;
	private Brabevex.Client.Component.Atomics.BrabevexUserObject componNotaFiscalOsTerceiros;
	private Brabevex.Client.Component.Atomics.BrabevexUserObject componCredorOS;
	private Brabevex.Client.Component.Atomics.BrabevexNum componValorTotalServicoTerceiro;
	private Brabevex.Client.Component.Atomics.BrabevexNum componValorTotalMaterialTerceiro;
	private Brabevex.Client.Component.Atomics.BrabevexText componObsServicoTerceiro;
	/// <summary>
	/// Assigned in the constructor before InitializeComponent, and released and set to null in
	/// Dispose.
	/// </summary>
	private Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm componBrabevexFrm;
	#endregion
#endregion 
 }
} 
