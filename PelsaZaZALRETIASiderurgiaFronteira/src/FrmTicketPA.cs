/*
 * Declares the fields of a Brabevex data-entry form and builds it in a fixed order. The
 * constructor creates a BrabevexEntryForm first, then runs InitializeComponent, sizes the form
 * from the thread's presentation settings, applies the skin and finally calls
 * ConfigureComponentHandler. Two parallel sets of fields are declared: Brabevex components
 * (compon...) and Windows Forms controls (lbl, cpo, btn), and most components share a suffix with
 * a cpo control. Dispose releases the entry form before handing off to the base class, and clears
 * the reference so a repeated call skips it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Client.Context;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	/// <summary>
	/// Summary description for FrmTicketPA.
	/// </summary>
	public partial class FrmTicketPA : FrmBrabevexDataEntry
	{
		private const string PACOTE_MENSAGENS_ERRO = "TicketPACl";

		/// <summary>
		/// Most of these components match a control of the same suffix in the designer region, such
		/// as componNumero with cpoNumero and componCancelado with cpoCancelado. A few have no cpo
		/// partner: brabevexAction, componAutoId, componFilial, componEmpresaTicket, componRPA and
		/// the grid columns. None of them is assigned in the constructor, so each stays null until
		/// something else sets it.
		/// </summary>
		private BrabevexAction brabevexAction;
		private BrabevexAutoNum componAutoId;
		private BrabevexNum componNumero;
		private BrabevexNum componNumeroTicketGusa;
		private BrabevexText componPlacaCavalo;
		private BrabevexUserObject componTipoConjuntoVeiculo;
		private BrabevexUserObject componVeiculo;
		private BrabevexUserObject componMotorista;
		private BrabevexUserObject componTransportador;
		private BrabevexUserObject componCodigoFrete;
		private BrabevexUserObject componProduto;
		private BrabevexUserObject componCliente;
		private BrabevexUserObject componNFSaida;
		private BrabevexNum componFilial;
		private BrabevexUserObject componEmpresaTicket;
		private BrabevexDate componDataEntrada;
		private BrabevexNum componHoraEntrada;
		private BrabevexUserObject componBalanceiroEntrada;
		private BrabevexNum componTara1;
		private BrabevexNum componTara2;
		private BrabevexNum componTara;
		private BrabevexText componObservacaoEntrada;
		/// <summary>
		/// BrabevexBoolean components line up with CheckBox controls of the same suffix, not with
		/// TextBoxes.
		/// </summary>
		private BrabevexBoolean componPesoEntradaAutomatico;
		private BrabevexDate componDataSaida;
		private BrabevexNum componHoraSaida;
		private BrabevexUserObject componBalanceiroSaida;
		private BrabevexUserObject componLote;
		private BrabevexNum componPesoBruto1;
		private BrabevexNum componPesoBruto2;
		private BrabevexNum componPesoBruto;
		private BrabevexNum componPesoLiquido;
		private BrabevexText componObservacaoSaida;
		private BrabevexBoolean componPesoSaidaAutomatico;
		private BrabevexText componConhecimento;
		private BrabevexDate componDataPagamento;
		private BrabevexNum componPesoCliente;
		private BrabevexBoolean componCancelado;
		private BrabevexUserObject componUsuarioCancelamento;
		private BrabevexText componMotivoCancelamento;
		private BrabevexBoolean componAlarmado;
		private BrabevexText componObservacaoAlarme;
		/// <summary>
		/// These eight column components share the DgGridAlarme prefix with componDgGridAlarme,
		/// declared right after them. The grid matches the ListView dgGridAlarme rather than a cpo
		/// control.
		/// </summary>
		private BrabevexAutoNumColumn componDgGridAlarmeAutoId;
		private BrabevexUserObjectColumn componDgGridAlarmeTicketPA;
		private BrabevexDateTimeColumn componDgGridAlarmeDataHora;
		private BrabevexAppObjectColumn componDgGridAlarmeMotivo;
		private BrabevexNumColumn componDgGridAlarmeValorMedido;
		private BrabevexNumColumn componDgGridAlarmeValorEsperado;
		private BrabevexPercentColumn componDgGridAlarmeVariacao;
		private BrabevexPercentColumn componDgGridAlarmeTolerancia;
		private BrabevexGrid componDgGridAlarme;
		private BrabevexUserObject componRPA;
		private BrabevexEntryForm componBrabevexFrm;
		/// <summary>
		/// ResourceManager(Type) takes its base name from FrmTicketPA's full type name and searches
		/// that type's assembly. Field initializers run before the base constructor, so this
		/// manager already exists when the constructor body starts.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmTicketPA));
		/// <summary>
		/// These three ints start at 0, the int default, and the constructor does not set them.
		/// </summary>
		private int ultimoCliente;
		private int ultimoProduto;
		private int ultimoTransportador;

        /// <summary>
        /// This stays null until it is assigned, because nothing in the constructor fills it.
        /// </summary>
        private Brabevex.Collections.BrabevexHashTable _dadosConfiguracao;


		#region Brabevex Architecture

		// NÃO REMOVER -> VERSÃO DO FORM
		private string FORM_VERSION = "c456f98f-4860-488f-91d4-8b63caddd1ee";

		#endregion



		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblNumero;
		private System.Windows.Forms.TextBox cpoNumero;
		private System.Windows.Forms.Label lblNumeroTicketGusa;
		private System.Windows.Forms.TextBox cpoNumeroTicketGusa;
		private System.Windows.Forms.Label lblPlacaCavalo;
		private System.Windows.Forms.TextBox cpoPlacaCavalo;

		/// <summary>
		/// Fields that pick another record use four controls: an lbl caption, a cpo TextBox, a btn
		/// Button and a second label ending in PF. Plain number, text and date fields get only the
		/// lbl and cpo pair.
		/// </summary>
		private System.Windows.Forms.Label lblTipoConjuntoVeiculo;
		private System.Windows.Forms.TextBox cpoTipoConjuntoVeiculo;
		private System.Windows.Forms.Button btnTipoConjuntoVeiculo;
		private System.Windows.Forms.Label lblTipoConjuntoVeiculoPF;
		private System.Windows.Forms.Label lblVeiculo;
		private System.Windows.Forms.TextBox cpoVeiculo;
		private System.Windows.Forms.Button btnVeiculo;
		private System.Windows.Forms.Label lblVeiculoPF;
		private System.Windows.Forms.Label lblMotorista;
		private System.Windows.Forms.TextBox cpoMotorista;
		private System.Windows.Forms.Button btnMotorista;
		private System.Windows.Forms.Label lblMotoristaPF;
		private System.Windows.Forms.Label lblTransportador;
		private System.Windows.Forms.TextBox cpoTransportador;
		private System.Windows.Forms.Button btnTransportador;
		private System.Windows.Forms.Label lblTransportadorPF;
		private System.Windows.Forms.Label lblCodigoFrete;
		private System.Windows.Forms.TextBox cpoCodigoFrete;
		private System.Windows.Forms.Button btnCodigoFrete;
		private System.Windows.Forms.Label lblCodigoFretePF;
		private System.Windows.Forms.Label lblProduto;
		private System.Windows.Forms.TextBox cpoProduto;
		private System.Windows.Forms.Button btnProduto;
		private System.Windows.Forms.Label lblProdutoPF;
		private System.Windows.Forms.Label lblCliente;
		private System.Windows.Forms.TextBox cpoCliente;
		private System.Windows.Forms.Button btnCliente;
		private System.Windows.Forms.Label lblClientePF;
		private System.Windows.Forms.Label lblNFSaida;
		private System.Windows.Forms.TextBox cpoNFSaida;
		private System.Windows.Forms.Button btnNFSaida;
		private System.Windows.Forms.Label lblNFSaidaPF;
		/// <summary>
		/// The declarations after each TabPage carry that page's suffix: Entrada, Saida,
		/// Conhecimento, Cancelamento and Alarme. The cancel page is named cpoCancelamento, without
		/// Tab, so search for that exact name.
		/// </summary>
		private System.Windows.Forms.TabControl cpoTabs;
		private System.Windows.Forms.TabPage cpoTabEntrada;
		private System.Windows.Forms.Label lblDataEntrada;
		private System.Windows.Forms.TextBox cpoDataEntrada;
		private System.Windows.Forms.Label lblHoraEntrada;
		private System.Windows.Forms.TextBox cpoHoraEntrada;
		private System.Windows.Forms.Label lblBalanceiroEntrada;
		private System.Windows.Forms.TextBox cpoBalanceiroEntrada;
		private System.Windows.Forms.Button btnBalanceiroEntrada;
		private System.Windows.Forms.Label lblBalanceiroEntradaPF;
		private System.Windows.Forms.Label lblTara1;
		private System.Windows.Forms.TextBox cpoTara1;
		private System.Windows.Forms.Label lblTara2;
		private System.Windows.Forms.TextBox cpoTara2;
		private System.Windows.Forms.Label lblTara;
		private System.Windows.Forms.TextBox cpoTara;
		private System.Windows.Forms.Label lblObservacaoEntrada;
		private System.Windows.Forms.TextBox cpoObservacaoEntrada;
		private System.Windows.Forms.CheckBox cpoPesoEntradaAutomatico;
		private System.Windows.Forms.TabPage cpoTabSaida;
		private System.Windows.Forms.Label lblDataSaida;
		private System.Windows.Forms.TextBox cpoDataSaida;
		private System.Windows.Forms.Label lblHoraSaida;
		private System.Windows.Forms.TextBox cpoHoraSaida;
		private System.Windows.Forms.Label lblBalanceiroSaida;
		private System.Windows.Forms.TextBox cpoBalanceiroSaida;
		private System.Windows.Forms.Button btnBalanceiroSaida;
		private System.Windows.Forms.Label lblBalanceiroSaidaPF;
		private System.Windows.Forms.Label lblLote;
		private System.Windows.Forms.TextBox cpoLote;
		private System.Windows.Forms.Button btnLote;
		private System.Windows.Forms.Label lblLotePF;
		private System.Windows.Forms.Label lblPesoBruto1;
		private System.Windows.Forms.TextBox cpoPesoBruto1;
		private System.Windows.Forms.Label lblPesoBruto2;
		private System.Windows.Forms.TextBox cpoPesoBruto2;
		private System.Windows.Forms.Label lblPesoBruto;
		private System.Windows.Forms.TextBox cpoPesoBruto;
		private System.Windows.Forms.Label lblPesoLiquido;
		private System.Windows.Forms.TextBox cpoPesoLiquido;
		private System.Windows.Forms.Label lblObservacaoSaida;
		private System.Windows.Forms.TextBox cpoObservacaoSaida;
		private System.Windows.Forms.CheckBox cpoPesoSaidaAutomatico;
		private System.Windows.Forms.TabPage cpoTabConhecimento;
		private System.Windows.Forms.Label lblConhecimento;
		private System.Windows.Forms.TextBox cpoConhecimento;
		private System.Windows.Forms.Label lblDataPagamento;
		private System.Windows.Forms.TextBox cpoDataPagamento;
		private System.Windows.Forms.Label lblPesoCliente;
		private System.Windows.Forms.TextBox cpoPesoCliente;
		private System.Windows.Forms.TabPage cpoCancelamento;
		private System.Windows.Forms.CheckBox cpoCancelado;
		private System.Windows.Forms.Label lblUsuarioCancelamento;
		private System.Windows.Forms.TextBox cpoUsuarioCancelamento;
		private System.Windows.Forms.Button btnUsuarioCancelamento;
		private System.Windows.Forms.Label lblUsuarioCancelamentoPF;
		private System.Windows.Forms.Label lblMotivoCancelamento;
		private System.Windows.Forms.TextBox cpoMotivoCancelamento;
		private System.Windows.Forms.TabPage cpoTabAlarme;
		private System.Windows.Forms.CheckBox cpoAlarmado;
		private System.Windows.Forms.Label lblObservacaoAlarme;
		private System.Windows.Forms.TextBox cpoObservacaoAlarme;
		/// <summary>
		/// The alarm area pairs a LinkLabel caption with a ListView, and the ListView shares its
		/// name with componDgGridAlarme.
		/// </summary>
		private System.Windows.Forms.LinkLabel lblGridAlarme;
		private System.Windows.Forms.ListView dgGridAlarme;

		#region " Código gerado pelo Windows Form Designer "

		/// <summary>
		/// Takes the thread context and passes it straight to the base constructor. Every later
		/// step depends on it, because the entry form uses Thread and sizing and skinning read
		/// thread.Presentation.
		/// </summary>
		public FrmTicketPA(BrabevexThreadContext thread ) : base(thread)
		{
			// The entry form is created first, so it exists before InitializeComponent and
			// ConfigureComponentHandler run.
			componBrabevexFrm = new BrabevexEntryForm(Thread);
			//
			// Necessário para suporte ao Designer do Windows Forms
			//
			InitializeComponent();
			// This size is assigned after InitializeComponent, so it overrides whatever size the
			// designer code set. A change to the designer size has no effect unless this line
			// moves.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

			// The skin is applied after InitializeComponent, so the controls it created already
			// exist at this point.
			thread.Presentation.SetSkin(this);

			// Handler setup runs last, once the controls, the size and the skin are all in place.
			ConfigureComponentHandler();

		}

		#endregion

		#endregion

		/// <summary>
		/// This is the parameterless Dispose override. It releases the entry form created in the
		/// constructor, then defers to the base class.
		/// </summary>
		public override void Dispose()
		{
			// The null check and the null assignment together mean a second Dispose call skips the
			// entry form instead of disposing it twice.
			if ( componBrabevexFrm != null )
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			// The base class is disposed only after the entry form, so the entry form is gone
			// before base cleanup begins.
			base.Dispose();
		}
	}
}
