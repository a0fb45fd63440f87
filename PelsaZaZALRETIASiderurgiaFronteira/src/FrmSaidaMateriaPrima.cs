/*
 * Backs a data-entry form built on FrmBrabevexDataEntry. It declares Brabevex component fields, a
 * set of WinForms controls and grid column components for an alarm grid. The constructor creates a
 * BrabevexEntryForm bound to the thread context, builds the controls, sizes and skins the form
 * from the thread's presentation settings, and then wires component handlers. Dispose releases
 * that entry form before handing off to Dispose(true).
 */
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;

using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Collections;




namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	#region FrmSaidaMateriaPrima
	/// <summary>
	/// Summary description for FrmSaidaMateriaPrima
	/// </summary>
	////////////////////////////////////////////////////////////////////////
	public partial class FrmSaidaMateriaPrima : FrmBrabevexDataEntry, IFrmBrabevexNet
	{
		#region Variáveis

		/// <summary>
		/// Being const, its value is copied into each place that reads it at compile time, so
		/// changing it needs a rebuild of those readers.
		/// </summary>
		private const string	PACOTE_MENSAGENS_ERRO 			= "TicketMPCl";

		//Brabevex Action (permite utilizar lista de ações (compounds))
		private BrabevexAction brabevexAction;

		//Componentes
		private BrabevexAutoNum		componAutoId;
		/// <summary>
		/// Like every reference-type field, each of these starts as null, so any member that reads
		/// one must run after it has been assigned.
		/// </summary>
		private BrabevexNum			componNumero;
		private BrabevexUserObject		componVeiculo;
		private BrabevexUserObject		componMotorista;
		private BrabevexUserObject		componFornecedor;
		private BrabevexUserObject		componTransportador;
		private BrabevexUserObject		componLoteDestino;
		private BrabevexUserObject		componProduto;
		private BrabevexUserObject		componCodigoFrete;
		private BrabevexNum			componValorFrete;
		private BrabevexText			componNFEntrada;
		private BrabevexNum			componPesoLiquidoFornecedor;
		private BrabevexDate			componDataSaida;
		private BrabevexNum 			componHoraSaida;
		private BrabevexUserObject		componBalanceiroSaida;
		private BrabevexNum			componTara1;
		private BrabevexNum			componTara2;
		private BrabevexNum			componTara;
		private BrabevexBoolean		componPesoSaidaAutomatico;
		private BrabevexNum			componPesoBruto1;
		private BrabevexNum			componPesoBruto2;
		private BrabevexNum			componPesoBruto;
		private BrabevexNum			componPesoLiquido;
		private BrabevexText			componObservacaoSaida;
		private BrabevexBoolean		componAlarmado;

		/// <summary>
		/// These column components are typed per kind of value: auto-number, user object,
		/// date-time, app object, numeric and percent. Two of the columns use the percent type.
		/// </summary>
		private BrabevexAutoNumColumn				componDgGridAlarmesAutoId;
		private BrabevexUserObjectColumn			componDgGridAlarmesTicketMP;
		private BrabevexDateTimeColumn				componDgGridAlarmesDataHora;
		private BrabevexAppObjectColumn			componDgGridAlarmesMotivo;
		private BrabevexNumColumn					componDgGridAlarmesValorMedido;
		private BrabevexNumColumn					componDgGridAlarmesValorEsperado;
		private BrabevexPercentColumn				componDgGridAlarmesVariacao;
		private BrabevexPercentColumn				componDgGridAlarmesTolerancia;
		private BrabevexGrid		componDgGridAlarmes;

		private BrabevexText			componObservacaoAlarme;

		//Visão
		private BrabevexEntryForm 	componBrabevexFrm;


        /// <summary>
        /// Variável que armazena os dados relativos à configuração da base de dados.
        /// </summary>
        private BrabevexHashTable _dadosConfig;


        private PelsaZa.SGE.Siderurgia.ControleCl.ControladorBalanca _ctrlBalanca;
        /// <summary>
        /// Plain WinForms controls. By type, cpo fields are inputs or containers (TextBox,
        /// CheckBox, Panel, TabControl, TabPage, ListView), lbl fields are Label or LinkLabel, and
        /// btn fields are Button.
        /// </summary>
        private System.Windows.Forms.Panel cpoBrabevexRoot;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.TextBox cpoNumero;
        private System.Windows.Forms.Label lblVeiculo;
        private System.Windows.Forms.TextBox cpoVeiculo;
        private System.Windows.Forms.Button btnVeiculo;
        private System.Windows.Forms.Label lblVeiculoPF;
        private System.Windows.Forms.Label lblMotorista;
        private System.Windows.Forms.TextBox cpoMotorista;
        private System.Windows.Forms.Button btnMotorista;
        private System.Windows.Forms.Label lblMotoristaPF;
        private System.Windows.Forms.Label lblFornecedor;
        private System.Windows.Forms.TextBox cpoFornecedor;
        private System.Windows.Forms.Button btnFornecedor;
        private System.Windows.Forms.Label lblFornecedorPF;
        private System.Windows.Forms.Label lblTransportador;
        private System.Windows.Forms.TextBox cpoTransportador;
        private System.Windows.Forms.Button btnTransportador;
        private System.Windows.Forms.Label lblTransportadorPF;
        private System.Windows.Forms.Label lblLoteDestino;
        private System.Windows.Forms.TextBox cpoLoteDestino;
        private System.Windows.Forms.Button btnLoteDestino;
        private System.Windows.Forms.Label lblLoteDestinoPF;
        private System.Windows.Forms.Label lblProduto;
        private System.Windows.Forms.TextBox cpoProduto;
        private System.Windows.Forms.Button btnProduto;
        private System.Windows.Forms.Label lblProdutoPF;
        private System.Windows.Forms.Label lblCodigoFrete;
        private System.Windows.Forms.TextBox cpoCodigoFrete;
        private System.Windows.Forms.Button btnCodigoFrete;
        private System.Windows.Forms.Label lblCodigoFretePF;
        private System.Windows.Forms.Label lblNFEntrada;
        private System.Windows.Forms.TextBox cpoNFEntrada;
        private System.Windows.Forms.Label lblPesoLiquidoFornecedor;
        private System.Windows.Forms.TextBox cpoPesoLiquidoFornecedor;
        /// <summary>
        /// Two TabPage fields are declared for this TabControl: cpoTabPeso and cpoTabAlarme.
        /// </summary>
        private System.Windows.Forms.TabControl cpoTabs;
        private System.Windows.Forms.TabPage cpoTabPeso;
        private System.Windows.Forms.Label lblDataSaida;
        private System.Windows.Forms.TextBox cpoDataSaida;
        private System.Windows.Forms.Label lblHoraSaida;
        private System.Windows.Forms.TextBox cpoHoraSaida;
        private System.Windows.Forms.Label lblBalanceiroSaida;
        private System.Windows.Forms.TextBox cpoBalanceiroSaida;
        private System.Windows.Forms.Button btnBalanceiroSaida;
        private System.Windows.Forms.Label lblBalanceiroSaidaPF;
        private System.Windows.Forms.Label lblTara1;
        private System.Windows.Forms.TextBox cpoTara1;
        private System.Windows.Forms.Label lblTara2;
        private System.Windows.Forms.TextBox cpoTara2;
        private System.Windows.Forms.Label lblTara;
        private System.Windows.Forms.TextBox cpoTara;
        private System.Windows.Forms.Button btnPararLeitura;
        private System.Windows.Forms.CheckBox cpoPesoSaidaAutomatico;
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
        private System.Windows.Forms.TabPage cpoTabAlarme;
        private System.Windows.Forms.CheckBox cpoAlarmado;
        private System.Windows.Forms.LinkLabel lblGridAlarmes;
        /// <summary>
        /// This is a ListView, while componDgGridAlarmes is a BrabevexGrid. They are separate
        /// fields of different types.
        /// </summary>
        private System.Windows.Forms.ListView dgGridAlarmes;
        private System.Windows.Forms.Label lblObservacaoAlarme;
        private System.Windows.Forms.TextBox cpoObservacaoAlarme;
        /// <summary>
        /// Typed as object, so a value-type flag stored here is boxed, and readers must cast it
        /// back.
        /// </summary>
        private object _utilizaAlarme;
        /// <summary>
        /// An instance field, not a const, so each form carries its own copy. Like all field
        /// initializers, it is set before the base constructor runs.
        /// </summary>
        private string FORM_VERSION = "a51bcdec-ca03-4369-9f12-79a6328ba6a3";

		#endregion


		#region Recursos

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// ResourceManager(Type) looks for resources named after the type's full name in its
        /// assembly and loads them on the first lookup. The instance is created anew for every
        /// form.
        /// </summary>
        System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Fronteira.FrmSaidaMateriaPrima));

		#endregion


		#region FrmSaidaMateriaPrima

        /// <summary>
        /// Order matters: componBrabevexFrm must exist before InitializeComponent, then sizing and
        /// skin apply to the built controls, and component handlers are wired last, once every
        /// control is present.
        /// </summary>
        public FrmSaidaMateriaPrima(BrabevexThreadContext thread)
			: base(thread)
		{
			// this.Thread is usable here because base(thread) has already finished running before
			// this constructor body starts.
			componBrabevexFrm = new BrabevexEntryForm(this.Thread);

			InitializeComponent();

			// Overrides any size set while the controls were built. For example, a FormWidth of
			// 800 and a FormHeight of 600 give an 800x600 form.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

			// Applied after sizing, so the skin sees the form at its final size and with all its
			// controls present.
			thread.Presentation.SetSkin(this);

			ConfigureComponentHandler();
		}
		#endregion


		#region Eventos

		/// <summary>
		/// Overrides the parameterless Dispose, so the Brabevex entry form is released first,
		/// before the general disposal path runs.
		/// </summary>
		public override void Dispose()
		{
			// The check and the nulling below let a second Dispose call skip the entry form
			// instead of disposing it twice.
			if (componBrabevexFrm != null)
			{
				((System.IDisposable)componBrabevexFrm).Dispose();
				// Dropping the reference lets later code test for null to learn that the entry
				// form is gone.
				componBrabevexFrm = null;
			}
			// Always calls this class's Dispose(bool) with true, so managed components are released as well.
			Dispose(true);
		}
		#endregion
	}
	#endregion
}
