namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira 
{
	public partial class FrmAplicacaoPatrimonial : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry
	{
		#region Properties
		#region Brabevex
		public Brabevex.Client.Context.BrabevexThreadContext Thread { get { return (Brabevex.Client.Context.BrabevexThreadContext) base.Thread; } }
		#endregion Brabevex		
		#region Resources
		public System.Resources.ResourceManager Resources { get { return resources; } }
		#endregion Resources
		#endregion Properties
		#region Privates
		private string FORM_VERSION = "e77fa953-39d0-4a8d-bbfe-1c1d0cd07b61";
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmAplicacaoPatrimonial));
		#endregion Privates
		#region BrabevexComponents
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexText componCodigo;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componAplicacaoPai;
		private Brabevex.Client.Component.Atomics.BrabevexText componDescricao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNumeroPatrimonio;
		private Brabevex.Client.Component.Atomics.BrabevexText componNumeroSerie;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componTipoAplicacao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCentroResultado;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCategoria;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNaturezaAplicacaoPatrimonial;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componFabricanteAplicacao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componModeloAplicacao;
		private Brabevex.Client.Component.Atomics.BrabevexText componPlaca;
		private Brabevex.Client.Component.Atomics.BrabevexText componAnoModelo;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componLocalizacao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componEmpresaAplicacao;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgPropriedadesAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgPropriedadesAplicacao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgPropriedadesPropriedade;
		private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgPropriedadesValorReferencia;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgPropriedadesUnidade;
		private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgPropriedadesObservacao;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgPropriedades;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgPontosControleAplicacaoAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgPontosControleAplicacaoAplicacao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgPontosControleAplicacaoPontoControle;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgPontosControleAplicacaoValorReferencia;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgPontosControleAplicacaoTolerancia;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgPontosControleAplicacao;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgAcervoTecnicoAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgAcervoTecnicoDescricao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgAcervoTecnicoLocalizacao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgAcervoTecnicoAplicacaoPatrimonial;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgAcervoTecnico;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgDistribuidorAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgDistribuidorAplicacao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgDistribuidorPessoaDistribuidor;
		private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgDistribuidorContato;
		private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgDistribuidorDDD;
		private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgDistribuidorTelefone;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgDistribuidor;
		private Brabevex.Client.Component.Atomics.BrabevexText componGarantia;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataAquisicao;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataImplantacao;
		private Brabevex.Client.Component.Atomics.BrabevexText componTempoVidaUtil;
		private Brabevex.Client.Component.Atomics.BrabevexNum componTempoOperacionalDia;
		private Brabevex.Client.Component.Atomics.BrabevexText componObervarcao;
		private Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm componBrabevexFrm;
		#endregion BrabevexComponents
		#region Attribs
		private PelsaZa.OfficeManager.ControleCl.ManipuladorTreeView manipuladorTreeView;
		#endregion Attribs
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.TabControl cpoDados;
		private System.Windows.Forms.TabPage cpoTabAplicacao;
		private System.Windows.Forms.Label lblCodigo;
		private System.Windows.Forms.TextBox cpoCodigo;
		private System.Windows.Forms.Label lblAplicacaoPai;
		private System.Windows.Forms.TextBox cpoAplicacaoPai;
		private System.Windows.Forms.Button btnAplicacaoPai;
		private System.Windows.Forms.Label lblAplicacaoPaiPF;
		private System.Windows.Forms.Label lblDescricao;
		private System.Windows.Forms.TextBox cpoDescricao;
		private System.Windows.Forms.Label lblNumeroPatrimonio;
		private System.Windows.Forms.TextBox cpoNumeroPatrimonio;
		private System.Windows.Forms.Button btnNumeroPatrimonio;
		private System.Windows.Forms.Label lblNumeroPatrimonioPF;
		private System.Windows.Forms.Label lblNumeroSerie;
		private System.Windows.Forms.TextBox cpoNumeroSerie;
		private System.Windows.Forms.Label lblTipoAplicacao;
		private System.Windows.Forms.TextBox cpoTipoAplicacao;
		private System.Windows.Forms.Button btnTipoAplicacao;
		private System.Windows.Forms.Label lblTipoAplicacaoPF;
		private System.Windows.Forms.Label lblCentroResultado;
		private System.Windows.Forms.TextBox cpoCentroResultado;
		private System.Windows.Forms.Button btnCentroResultado;
		private System.Windows.Forms.Label lblCentroResultadoPF;
		private System.Windows.Forms.Label lblCategoria;
		private System.Windows.Forms.TextBox cpoCategoria;
		private System.Windows.Forms.Button btnCategoria;
		private System.Windows.Forms.Label lblCategoriaPF;
		private System.Windows.Forms.Label lblNaturezaAplicacaoPatrimonial;
		private System.Windows.Forms.TextBox cpoNaturezaAplicacaoPatrimonial;
		private System.Windows.Forms.Button btnNaturezaAplicacaoPatrimonial;
		private System.Windows.Forms.Label lblNaturezaAplicacaoPatrimonialPF;
		private System.Windows.Forms.Label lblFabricanteAplicacao;
		private System.Windows.Forms.TextBox cpoFabricanteAplicacao;
		private System.Windows.Forms.Button btnFabricanteAplicacao;
		private System.Windows.Forms.Label lblFabricanteAplicacaoPF;
		private System.Windows.Forms.Label lblModeloAplicacao;
		private System.Windows.Forms.TextBox cpoModeloAplicacao;
		private System.Windows.Forms.Button btnModeloAplicacao;
		private System.Windows.Forms.Label lblModeloAplicacaoPF;
		private System.Windows.Forms.Label lblPlaca;
		private System.Windows.Forms.TextBox cpoPlaca;
		private System.Windows.Forms.Label lblAnoModelo;
		private System.Windows.Forms.TextBox cpoAnoModelo;
		private System.Windows.Forms.Label lblLocalizacao;
		private System.Windows.Forms.TextBox cpoLocalizacao;
		private System.Windows.Forms.Button btnLocalizacao;
		private System.Windows.Forms.Label lblLocalizacaoPF;
		private System.Windows.Forms.TabPage cpoTabPropriedades;
		private System.Windows.Forms.LinkLabel lblPropriedades;
		private System.Windows.Forms.ListView dgPropriedades;
		private System.Windows.Forms.TabPage cpoTabPontoControle;
		private System.Windows.Forms.LinkLabel lblPontosControleAplicacao;
		private System.Windows.Forms.ListView dgPontosControleAplicacao;
		private System.Windows.Forms.TabPage cpoTabAcervoTecnico;
		private System.Windows.Forms.LinkLabel lblAcervoTecnico;
		private System.Windows.Forms.ListView dgAcervoTecnico;
		private System.Windows.Forms.TabPage cpoTabDistribuidor;
		private System.Windows.Forms.LinkLabel lblDistribuidor;
		private System.Windows.Forms.ListView dgDistribuidor;
		private System.Windows.Forms.TabPage cpoTabGarantia;
		private System.Windows.Forms.Label lblGarantia;
		private System.Windows.Forms.TextBox cpoGarantia;
		private System.Windows.Forms.Label lblDataAquisicao;
		private System.Windows.Forms.TextBox cpoDataAquisicao;
		private System.Windows.Forms.Label lblDataImplantacao;
		private System.Windows.Forms.TextBox cpoDataImplantacao;
		private System.Windows.Forms.Label lblTempoVidaUtil;
		private System.Windows.Forms.TextBox cpoTempoVidaUtil;
		private System.Windows.Forms.Label lblTempoOperacionalDia;
		private System.Windows.Forms.TextBox cpoTempoOperacionalDia;
		private System.Windows.Forms.TabPage cpoTabObservacao;
		private System.Windows.Forms.Label lblObervarcao;
		private System.Windows.Forms.TextBox cpoObervarcao;
		private System.Windows.Forms.TabPage cpoTabAgrupamento;
		private System.Windows.Forms.LinkLabel lblArvoreSubAplicacao;
		private System.Windows.Forms.TreeView cpoArvoreSubAplicacao;
		public FrmAplicacaoPatrimonial(Brabevex.Client.Context.BrabevexThreadContext thread): base(thread)
		{
			componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm(Thread);
			InitializeComponent();
			Size = new System.Drawing.Size(thread.Presentation.FormWidth,thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}
		public override void Dispose()
		{
			if (componBrabevexFrm != null) 
			{
				 componBrabevexFrm.Dispose();
				 componBrabevexFrm = null;
			}
			Dispose( true );
		}
	}
}
