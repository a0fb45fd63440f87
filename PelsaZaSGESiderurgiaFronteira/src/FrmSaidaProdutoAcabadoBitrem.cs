/*
 * Declares part of a partial Windows Forms data-entry form built on FrmBrabevexDataEntry: its
 * constructor, the fields for Brabevex components and their on-screen controls, a resource
 * manager, and the disposal path. Construction runs in a fixed order. A BrabevexEntryForm is
 * created on the same thread context, then InitializeComponent runs, then the window is resized to
 * the presentation's form width and height. The presentation's skin is applied next, and
 * ConfigureComponentHandler runs last. The thread context is the one object shared by the base
 * form, the entry form and the presentation calls, and Dispose releases the entry form before the
 * base form's resources.
 */
#region Using directives

using System;
using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Data;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using PelsaZa.SGE.Siderurgia;
using PelsaZa.SGE.Siderurgia.Fronteira;
using PelsaZa.SGE.Siderurgia.ControleCl;
using System.Windows.Forms;

#endregion

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	/// <summary>
	/// Descrição: Document Entry
	/// 
	/// Classe    : FrmSaidaProdutoAcabadoBitrem
	/// Padrão    : DocumentEntry
	/// Tabela(s) : SAIDAPRODUTOS, 
	/// </summary>
	public partial class FrmSaidaProdutoAcabadoBitrem : FrmBrabevexDataEntry
    {

		#region Construtor

		/// <summary>
		/// Takes the thread context that the base form also receives; its Presentation supplies the
		/// form size and skin, and the same Thread is handed to the new entry form.
		/// </summary>
		public FrmSaidaProdutoAcabadoBitrem(BrabevexThreadContext thread)
            : base(thread)
        {
            // Created before InitializeComponent and ConfigureComponentHandler, so the field is
            // already set when either of them runs; Dispose later releases it and sets the field
            // back to null.
            this.componBrabevexFrm = new BrabevexEntryForm(this.Thread);
            this.InitializeComponent();
            // Assigned after InitializeComponent, so the presentation's FormWidth and FormHeight
            // replace any size set while the controls were being built.
            this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            // Skinning comes after the controls are created and the form is sized, so the skin is
            // applied once the controls exist.
            thread.Presentation.SetSkin(this);
			// Runs last, after the entry form, the controls, the size and the skin are all in
			// place.
			this.ConfigureComponentHandler();
        }

		#endregion

		#region Atributos

			/// <summary>
			/// A const with no access modifier is private to this class, and its value is compiled
			/// into each place that uses it.
			/// </summary>
			const string PACOTE_MENSAGENS_ERRO = "TicketPACl";
			private BrabevexAction brabevexAction;
			/// <summary>
			/// Many compon fields here have a control with the same suffix under Controles, such as
			/// componNumero and cpoNumero or componPesoSaidaAutomatico and cpoPesoSaidaAutomatico;
			/// others, such as componAutoId, componValorFrete and componNFSaida, have no matching
			/// control.
			/// </summary>
			private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
			private Brabevex.Client.Component.Atomics.BrabevexNum componNumero;
			private Brabevex.Client.Component.Atomics.BrabevexUserObject componVeiculo;
			private Brabevex.Client.Component.Atomics.BrabevexText componPlacaCavalo;
			private Brabevex.Client.Component.Atomics.BrabevexUserObject componTipoConjuntoVeiculo;
			private Brabevex.Client.Component.Atomics.BrabevexUserObject componMotorista;
			private Brabevex.Client.Component.Atomics.BrabevexUserObject componTransportador;
			private Brabevex.Client.Component.Atomics.BrabevexNum componValorFrete;
			private Brabevex.Client.Component.Atomics.BrabevexUserObject componCliente;
			private Brabevex.Client.Component.Atomics.BrabevexUserObject componCodigoFrete;
			private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFSaida;
			private Brabevex.Client.Component.Atomics.BrabevexNum componPesoNota;
			private Brabevex.Client.Component.Atomics.BrabevexNum componDiferenca;
			private Brabevex.Client.Component.Atomics.BrabevexDate componDataSaida;
			private Brabevex.Client.Component.Atomics.BrabevexNum componHoraSaida;
			private Brabevex.Client.Component.Atomics.BrabevexUserObject componBalanceiroSaida;
			private Brabevex.Client.Component.Atomics.BrabevexNum componPesoBruto1;
			private Brabevex.Client.Component.Atomics.BrabevexNum componPesoBruto2;
			private Brabevex.Client.Component.Atomics.BrabevexNum componPesoBruto;
			private Brabevex.Client.Component.Atomics.BrabevexBoolean componPesoSaidaAutomatico;
			private Brabevex.Client.Component.Atomics.BrabevexNum componTara1;
			private Brabevex.Client.Component.Atomics.BrabevexNum componTara2;
			private Brabevex.Client.Component.Atomics.BrabevexNum componTara;
			private Brabevex.Client.Component.Atomics.BrabevexNum componPesoLiquido;
			private Brabevex.Client.Component.Atomics.BrabevexUserObject componLote;
			private Brabevex.Client.Component.Atomics.BrabevexUserObject componProduto;
			private Brabevex.Client.Component.Atomics.BrabevexText componObservacaoSaida;
			private Brabevex.Client.Component.Atomics.BrabevexBoolean componAlarmado;
			private Brabevex.Client.Component.Atomics.BrabevexText componObservacaoAlarme;
			/// <summary>
			/// These eight column fields share the componDgGridAlarme prefix with the grid field
			/// declared right after them.
			/// </summary>
			private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgGridAlarmeAutoId;
			private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgGridAlarmeTicketPA;
			private Brabevex.Client.Component.Atomics.BrabevexDateTimeColumn componDgGridAlarmeDataHora;
			private Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn componDgGridAlarmeMotivo;
			private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgGridAlarmeValorMedido;
			private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgGridAlarmeValorEsperado;
			private Brabevex.Client.Component.Atomics.BrabevexPercentColumn componDgGridAlarmeVariacao;
			private Brabevex.Client.Component.Atomics.BrabevexPercentColumn componDgGridAlarmeTolerancia;
			/// <summary>
			/// Typed as a BrabevexGrid, while the control with the matching suffix, dgGridAlarme,
			/// is a ListView.
			/// </summary>
			private Brabevex.Client.Component.Compounds.BrabevexGrid componDgGridAlarme;
            private BrabevexEntryForm componBrabevexFrm;

			/// <summary>
			/// Starts as null, so any code reading it has to allow for null until something assigns
			/// it.
			/// </summary>
			private BrabevexHashTable _dadosConfig = null;
			/// <summary>
			/// Also starts as null, with the same rule as _dadosConfig.
			/// </summary>
			private BrabevexHashTable _dadosVeiculo = null;
			private ControladorBalanca _ctrlBalanca;
			/// <summary>
			/// Declared as Object, so reading it as a more specific type needs a cast.
			/// </summary>
			private Object _utilizaAlarme;

		#endregion

		#region Controles

			private System.ComponentModel.IContainer components;
			private System.Windows.Forms.Panel cpoBrabevexRoot;
			private System.Windows.Forms.Label lblNumero;
			private System.Windows.Forms.TextBox cpoNumero;
			private System.Windows.Forms.Label lblVeiculo;
			private System.Windows.Forms.TextBox cpoVeiculo;
			private System.Windows.Forms.Button btnVeiculo;
			private System.Windows.Forms.Label lblVeiculoPF;
			private System.Windows.Forms.Label lblPlacaCavalo;
			private System.Windows.Forms.TextBox cpoPlacaCavalo;
			private System.Windows.Forms.Label lblTipoConjuntoVeiculo;
			private System.Windows.Forms.TextBox cpoTipoConjuntoVeiculo;
			private System.Windows.Forms.Button btnTipoConjuntoVeiculo;
			private System.Windows.Forms.Label lblTipoConjuntoVeiculoPF;
			private System.Windows.Forms.Label lblMotorista;
			private System.Windows.Forms.TextBox cpoMotorista;
			private System.Windows.Forms.Button btnMotorista;
			private System.Windows.Forms.Label lblMotoristaPF;
			private System.Windows.Forms.Label lblTransportador;
			private System.Windows.Forms.TextBox cpoTransportador;
			private System.Windows.Forms.Button btnTransportador;
			private System.Windows.Forms.Label lblTransportadorPF;
			private System.Windows.Forms.Label lblCliente;
			private System.Windows.Forms.TextBox cpoCliente;
			private System.Windows.Forms.Button btnCliente;
			private System.Windows.Forms.Label lblClientePF;
			private System.Windows.Forms.Label lblCodigoFrete;
			private System.Windows.Forms.TextBox cpoCodigoFrete;
			private System.Windows.Forms.Button btnCodigoFrete;
			private System.Windows.Forms.Label lblCodigoFretePF;
			private System.Windows.Forms.GroupBox cpoGroupBoxSaida;
			private System.Windows.Forms.TabControl cpoTabs;
			private System.Windows.Forms.TabPage cpoDadosPesagem;
			private System.Windows.Forms.Label lblPesoNota;
			private System.Windows.Forms.TextBox cpoPesoNota;
			private System.Windows.Forms.Label lblDiferenca;
			private System.Windows.Forms.TextBox cpoDiferenca;
			private System.Windows.Forms.Label lblDataSaida;
			private System.Windows.Forms.TextBox cpoDataSaida;
			private System.Windows.Forms.Label lblHoraSaida;
			private System.Windows.Forms.TextBox cpoHoraSaida;
			private System.Windows.Forms.Label lblBalanceiroSaida;
			private System.Windows.Forms.TextBox cpoBalanceiroSaida;
			private System.Windows.Forms.Button btnBalanceiroSaida;
			private System.Windows.Forms.Label lblBalanceiroSaidaPF;
			private System.Windows.Forms.Label lblPesoBruto1;
			private System.Windows.Forms.TextBox cpoPesoBruto1;
			private System.Windows.Forms.Label lblPesoBruto2;
			private System.Windows.Forms.TextBox cpoPesoBruto2;
			private System.Windows.Forms.Label lblPesoBruto;
			private System.Windows.Forms.TextBox cpoPesoBruto;
			private System.Windows.Forms.Button btnPararLeitura;
			private System.Windows.Forms.CheckBox cpoPesoSaidaAutomatico;
			private System.Windows.Forms.Label lblTara1;
			private System.Windows.Forms.TextBox cpoTara1;
			private System.Windows.Forms.Label lblTara2;
			private System.Windows.Forms.TextBox cpoTara2;
			private System.Windows.Forms.Label lblTara;
			private System.Windows.Forms.TextBox cpoTara;
			private System.Windows.Forms.Label lblPesoLiquido;
			private System.Windows.Forms.TextBox cpoPesoLiquido;
			private System.Windows.Forms.Label lblLote;
			private System.Windows.Forms.TextBox cpoLote;
			private System.Windows.Forms.Button btnLote;
			private System.Windows.Forms.Label lblLotePF;
			private System.Windows.Forms.Label lblProduto;
			private System.Windows.Forms.TextBox cpoProduto;
			private System.Windows.Forms.Button btnProduto;
			private System.Windows.Forms.Label lblProdutoPF;
			private System.Windows.Forms.TabPage cpoObservacao;
			private System.Windows.Forms.Label lblObservacaoSaida;
			private System.Windows.Forms.TextBox cpoObservacaoSaida;
			private System.Windows.Forms.TabPage cpoTabAlarme;
			private System.Windows.Forms.CheckBox cpoAlarmado;
			private System.Windows.Forms.Label lblObservacaoAlarme;
			private System.Windows.Forms.TextBox cpoObservacaoAlarme;
			private System.Windows.Forms.LinkLabel lblGridAlarme;
			private System.Windows.Forms.ListView dgGridAlarme;

		#endregion

        #region Altera o Layout da Classe Interna


        #endregion

		#region Implementa Methodos Abstract Redefinidos

        /// <summary>
        /// Read-only access to the resource manager created with this form, letting other code look
        /// up this form's resources through the same instance.
        /// </summary>
        public System.Resources.ResourceManager Resources { get { return resources; }}
  
		/// <summary>
		/// Recupera o Número de Versão do FORM
		/// </summary>
		private string FORM_VERSION = "ffd79e80-ddb5-4b15-ac0a-016ccfad2f3a";
  
		/// <summary>
		/// Instance field initializers run before the base constructor and the constructor body, so
		/// resources is already set when InitializeComponent runs; ResourceManager(Type) looks for
		/// resources named after this type's full name in this type's assembly.
		/// </summary>
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmSaidaProdutoAcabadoBitrem));

        #endregion

        #region Classe Interna - Metodos Abstract


        /// <summary>
        /// Disposes the entry form first, then the base form. Clearing componBrabevexFrm makes a later
        /// Dispose call skip it instead of disposing it a second time.
        /// </summary>
        public override void Dispose()
        {
            // Any exception from either disposal step is caught and thrown again, so it still
            // reaches whoever called Dispose.
            try
            {
                if (this.componBrabevexFrm != null)
				{
					this.componBrabevexFrm.Dispose();
					this.componBrabevexFrm = null;
				}
                // Passing true makes this class's Dispose(bool) and then the base form release their
                // managed resources, including the controls.
                Dispose(true);
            }
            catch (Exception Excecao)
            {
                throw Excecao;
            }
        }

		#endregion

    }
}
