/*
 * Declares the fields, constructor and disposal of a data-entry window that extends
 * FrmBrabevexDataEntry. It pairs Brabevex value components (numbers, dates, percentages, booleans,
 * user objects, text and a grid) with Windows Forms labels, text boxes, combo boxes, buttons and a
 * list view, and spreads them over two tab pages. The constructor creates the BrabevexEntryForm
 * wrapper, runs InitializeComponent, sizes and skins the window from the thread's presentation
 * settings, and calls ConfigureComponentHandler. Only then does it create a ControleTicket from
 * FormCompon and the form itself. Dispose releases the wrapper before calling the base
 * Dispose(true).
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Brabevex;
using Brabevex.Client.Context;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;


namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	public partial class FrmValeDescarga :
		FrmBrabevexDataEntry,
		IFrmBrabevexDataEntry
	{
		private const string PACOTE_MENSAGENS_ERRO = "TicketCl";
		/// <summary>
		/// Unlike PACOTE_MENSAGENS_ERRO, this is a per-instance field without const or readonly, so
		/// code in the class can reassign it; the value is an opaque identifier string.
		/// </summary>
		private string FORM_VERSION = "68bec545-0b2d-4a5d-80b9-ba9493f51b79";

		#region Componentes
		private BrabevexAction
			brabevexAction;

		/// <summary>
		/// Component fields are grouped by Brabevex class, so a field's behaviour comes from the
		/// group it is declared in rather than from its name.
		/// </summary>
		private BrabevexNum
			componNumero,
			componTara,
			componMetragem,
			componHoraEntradaDescarga,
			componHoraSaidaDescarga,
			componAlturaMedida,
			componPesoLiquido,
			componLarguraMedida,
			componDescontoTico,
			componPesoInstantaneo,
			componDescontoTerra,
			componDescontoTerraPeso,
			componDiferencaAltura,
			componMediaPesagemDescarga,
			componNumeroPesagensDescarga,
			componTotalPesagemDescarga,
			componComprimentoMedido;

		private BrabevexDate
			componDataEntradaDescarga,
			componDataSaidaDescarga;

		private BrabevexPercent
			componUmidade,
			componCinza,
			componVolateis,
			componDescontoTicoPercentual,
			componDescontoTerraPercentual,
			componCarbonoFixo;

		private BrabevexBoolean
			componPesagemDescargaAutomatica;

		private BrabevexUserObject
			componPlacaVeiculo,
			componLoteOrigem,
			componLoteDestino,
			componMetreiro,
			componCaixoteiro,
			componTransportadorCarvao,
			componMotoristaVeiculo,
			componFornecedorCarvao,
			componEmpresaTicket;

		private BrabevexAppObject
			componSituacao,
			componAlturaMaisMenos;

		private BrabevexText
			componObervacaoDescarga;

		private BrabevexAutoNum
			componAutoId;

		/// <summary>
		/// This field is protected while the other components are private, so subclasses can reach
		/// it; FormCompon exposes it publicly.
		/// </summary>
		protected BrabevexEntryForm
			componBrabevexFrm;

		/// <summary>
		/// The three column fields and componDgPesagensDescarga describe a grid, while the visible
		/// control declared further down is dgPesagensDescarga, a ListView.
		/// </summary>
		private BrabevexAutoNumColumn
			componDgPesagensDescargaAutoId;

		private BrabevexNumColumn
			componDgPesagensDescargaPeso;

		private BrabevexUserObjectColumn
			componDgPesagensDescargaValePesagem;

		private BrabevexGrid
			componDgPesagensDescarga;
		#endregion
		
		#region Atributos e Indices Dinâmicos
		/// <summary>
		/// The constructor reads this when it builds ctrlTicket, so componBrabevexFrm must already
		/// be set at that point.
		/// </summary>
		public BrabevexEntryForm FormCompon 
		{ 
			get { return componBrabevexFrm; } 
		}


		/// <summary>
		/// This hides the base Thread property. The 'as' cast returns null instead of throwing when
		/// the base context is not a BrabevexThreadContext.
		/// </summary>
		public BrabevexThreadContext Thread
		{
			get { return (base.Thread as BrabevexThreadContext); }
		}


		/// <summary>
		/// Returns the private field below, which is created by a field initializer and is
		/// therefore ready before the constructor body runs.
		/// </summary>
		public System.Resources.ResourceManager Resources
		{
			get { return (resources); }
		}
		#endregion
		
		#region Atributos
		/// <summary>
		/// Field initializers run before the constructor body, so this manager already exists when
		/// InitializeComponent runs.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmValeDescarga));
		#endregion
		
		#region Atributos Dinamicos
		/// <summary>
		/// Stays null until the last statement of the constructor, including while
		/// ConfigureComponentHandler runs.
		/// </summary>
		private PelsaZa.SGE.Siderurgia.Carvao.ControleCl.ControleTicket
			ctrlTicket;
		/// <summary>
		/// Neither flag has an initializer here, so both start as false.
		/// </summary>
		private bool
			descontoTerraPercentual,
			descontoTicoPercentual;
		/// <summary>
		/// With no initializer, this starts at 0m until code assigns it.
		/// </summary>
		private decimal
			toleranciaUmidade;

		/// <summary>
		/// Starts as false because it has no initializer.
		/// </summary>
		private bool 
			isMetragemAutomatica;
		#endregion
		
		#region Escopo
		/// <summary>
		/// Container field of the kind designer-generated code uses for components it creates.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblNumero;
		private System.Windows.Forms.TextBox cpoNumero;
		private System.Windows.Forms.Label lblSituacao;
		private System.Windows.Forms.ComboBox cpoSituacao;
		private System.Windows.Forms.Label lblPlacaVeiculo;
		private System.Windows.Forms.TextBox cpoPlacaVeiculo;
		private System.Windows.Forms.Button btnPlacaVeiculo;
		private System.Windows.Forms.Label lblPlacaVeiculoPF;
		private System.Windows.Forms.Label lblMotoristaVeiculo;
		private System.Windows.Forms.TextBox cpoMotoristaVeiculo;
		private System.Windows.Forms.Button btnMotoristaVeiculo;
		private System.Windows.Forms.Label lblMotoristaVeiculoPF;
		private System.Windows.Forms.Label lblFornecedorCarvao;
		private System.Windows.Forms.TextBox cpoFornecedorCarvao;
		private System.Windows.Forms.Button btnFornecedorCarvao;
		private System.Windows.Forms.Label lblFornecedorCarvaoPF;
		private System.Windows.Forms.Label lblTransportadorCarvao;
		private System.Windows.Forms.TextBox cpoTransportadorCarvao;
		private System.Windows.Forms.Button btnTransportadorCarvao;
		private System.Windows.Forms.Label lblTransportadorCarvaoPF;
		/// <summary>
		/// Holds the two tab pages declared below: cpoTabMetragem for measurement and quality
		/// fields, and cpoTabPesagem for weighing fields.
		/// </summary>
		private System.Windows.Forms.TabControl cpoTabsDescarga;
		private System.Windows.Forms.TabPage cpoTabMetragem;
		private System.Windows.Forms.GroupBox cpoGrupo1;
		private System.Windows.Forms.Label lblDataEntradaDescarga;
		private System.Windows.Forms.TextBox cpoDataEntradaDescarga;
		private System.Windows.Forms.Label lblHoraEntradaDescarga;
		private System.Windows.Forms.TextBox cpoHoraEntradaDescarga;
		private System.Windows.Forms.Label lblAlturaMedida;
		private System.Windows.Forms.TextBox cpoAlturaMedida;
		private System.Windows.Forms.Label lblLarguraMedida;
		private System.Windows.Forms.TextBox cpoLarguraMedida;
		private System.Windows.Forms.Label lblComprimentoMedido;
		private System.Windows.Forms.TextBox cpoComprimentoMedido;
		private System.Windows.Forms.Label lblDiferencaAltura;
		private System.Windows.Forms.TextBox cpoDiferencaAltura;
		private System.Windows.Forms.Label lblAlturaMaisMenos;
		private System.Windows.Forms.ComboBox cpoAlturaMaisMenos;
		private System.Windows.Forms.Label lblDescontoTico;
		private System.Windows.Forms.TextBox cpoDescontoTico;
		private System.Windows.Forms.Label lblDescontoTicoPercentual;
		private System.Windows.Forms.TextBox cpoDescontoTicoPercentual;
		private System.Windows.Forms.Label lblDescontoTerra;
		private System.Windows.Forms.TextBox cpoDescontoTerra;
		private System.Windows.Forms.Label lblDescontoTerraPercentual;
		private System.Windows.Forms.TextBox cpoDescontoTerraPercentual;
		private System.Windows.Forms.Label lblDescontoTerraPeso;
		private System.Windows.Forms.TextBox cpoDescontoTerraPeso;
		private System.Windows.Forms.Label lblUmidade;
		private System.Windows.Forms.TextBox cpoUmidade;
		private System.Windows.Forms.Label lblCinza;
		private System.Windows.Forms.TextBox cpoCinza;
		private System.Windows.Forms.Label lblVolateis;
		private System.Windows.Forms.TextBox cpoVolateis;
		private System.Windows.Forms.Label lblCarbonoFixo;
		private System.Windows.Forms.TextBox cpoCarbonoFixo;
		private System.Windows.Forms.Label lblMetragem;
		private System.Windows.Forms.TextBox cpoMetragem;
		private System.Windows.Forms.Label lblTara;
		private System.Windows.Forms.TextBox cpoTara;
		private System.Windows.Forms.Label lblPesoLiquido;
		private System.Windows.Forms.TextBox cpoPesoLiquido;
		private System.Windows.Forms.GroupBox cpoGrupo2;
		private System.Windows.Forms.Label lblDataSaidaDescarga;
		private System.Windows.Forms.TextBox cpoDataSaidaDescarga;
		private System.Windows.Forms.Label lblHoraSaidaDescarga;
		private System.Windows.Forms.TextBox cpoHoraSaidaDescarga;
		private System.Windows.Forms.Label lblMetreiro;
		private System.Windows.Forms.TextBox cpoMetreiro;
		private System.Windows.Forms.Button btnMetreiro;
		private System.Windows.Forms.Label lblMetreiroPF;
		private System.Windows.Forms.Label lblCaixoteiro;
		private System.Windows.Forms.TextBox cpoCaixoteiro;
		private System.Windows.Forms.Button btnCaixoteiro;
		private System.Windows.Forms.Label lblCaixoteiroPF;
		private System.Windows.Forms.Label lblLoteOrigem;
		private System.Windows.Forms.TextBox cpoLoteOrigem;
		private System.Windows.Forms.Button btnLoteOrigem;
		private System.Windows.Forms.Label lblLoteOrigemPF;
		private System.Windows.Forms.Label lblLoteDestino;
		private System.Windows.Forms.TextBox cpoLoteDestino;
		private System.Windows.Forms.Button btnLoteDestino;
		private System.Windows.Forms.Label lblLoteDestinoPF;
		private System.Windows.Forms.Label lblObervacaoDescarga;
		private System.Windows.Forms.TextBox cpoObervacaoDescarga;

		private System.Windows.Forms.TabPage cpoTabPesagem;
		private System.Windows.Forms.Label lblPesoInstantaneo;
		private System.Windows.Forms.TextBox cpoPesoInstantaneo;
		private System.Windows.Forms.LinkLabel lblPesagensDescarga;
		/// <summary>
		/// A plain ListView control, not a Brabevex grid; componDgPesagensDescarga is declared
		/// separately as a BrabevexGrid.
		/// </summary>
		private System.Windows.Forms.ListView dgPesagensDescarga;
		private System.Windows.Forms.Label lblTotalPesagemDescarga;
		private System.Windows.Forms.TextBox cpoTotalPesagemDescarga;
		private System.Windows.Forms.Label lblMediaPesagemDescarga;
		private System.Windows.Forms.TextBox cpoMediaPesagemDescarga;
		private System.Windows.Forms.Label lblNumeroPesagensDescarga;
		private System.Windows.Forms.TextBox cpoNumeroPesagensDescarga;
		/// <summary>
		/// Windows Forms checkbox declared next to the BrabevexBoolean
		/// componPesagemDescargaAutomatica.
		/// </summary>
		private System.Windows.Forms.CheckBox cpoPesagemDescargaAutomatica;

		#endregion Escopo
		
		#region Construtor
		public FrmValeDescarga(BrabevexThreadContext thread) : 
				base(thread)
		{
			// Created before InitializeComponent, so any designer code that reads componBrabevexFrm
			// or FormCompon gets an instance rather than null. It uses Thread, which works here
			// because base(thread) has already run and set ThreadContext.
			componBrabevexFrm	= new BrabevexEntryForm(Thread);
			InitializeComponent();

			// Runs after InitializeComponent, so this size replaces any size that
			// InitializeComponent set. For example, FormWidth 800 and FormHeight 600 give an
			// 800x600 window.
			Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// The skin is applied after sizing, to the form passed in as this.
			thread.Presentation.SetSkin(this);

			// This runs before ctrlTicket is assigned, so any code reached from here sees
			// ctrlTicket as null.
			ConfigureComponentHandler();

			// Only FormCompon and the form itself are passed; the remaining five arguments are
			// null.
			ctrlTicket = new PelsaZa.SGE.Siderurgia.Carvao.ControleCl.ControleTicket(
				FormCompon, this, null, null, null, null, null);
		}
		#endregion
		
		#region System.Dispose
		/// <summary>
		/// Overrides the parameterless Dispose, so callers of Dispose() release the wrapper before
		/// the base disposal.
		/// </summary>
		public override void Dispose()
		{
			// componBrabevexFrm is disposed before Dispose(true) and then set to null. A second
			// Dispose call therefore skips it instead of disposing it again. FormCompon returns
			// null from then on.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm	= null;
			}

			// Dispose(true) runs on every call, even when componBrabevexFrm is already null.
			Dispose(true);
		}
		#endregion
	}
}
