/*
 * Declares part of a data-entry form class derived from FrmBrabevexDataEntry: fields for Brabevex
 * component wrappers, Windows Forms controls, and camera, scale and panel controllers, plus the
 * constructor and Dispose. The constructor builds the entry form object from the thread context,
 * runs InitializeComponent, sizes and skins the window from the thread's presentation settings,
 * and calls ConfigureComponentHandler last, after layout is done. Dispose releases the entry form
 * object once and then defers to the base class.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Windows.Forms;

using Brabevex;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;

using PelsaZa.SGE.Siderurgia.ControleCl;
using PelsaZa.SGE;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
    public partial class FrmSaidaProdutoAcabado : FrmBrabevexDataEntry
    {
        private const string PACOTE_MENSAGENS_ERRO = "TicketPACl";

        /// <summary>
        /// These three integers start at 0 because fields default to zero in C#; nothing here
        /// assigns them.
        /// </summary>
        int ultimoCliente;
        int ultimoProduto;
        int ultimoTransportador;
        /// <summary>
        /// Two picture boxes and a button are held here as plain fields, apart from the designer
        /// control list further down.
        /// </summary>
        PictureBox imagemcaptada;
        PictureBox imagemfoto;
        Button capturarFoto;

        /// <summary>
        /// Brabevex component fields; each is typed to a component kind (number, text, date,
        /// boolean, user object, action).
        /// </summary>
        private BrabevexAction brabevexAction;
        private BrabevexAutoNum componAutoId;
        private BrabevexNum componNumero;
        private BrabevexNum componNumeroTicketGusa;
        private BrabevexUserObject componVeiculo;
        private BrabevexText componPlacaCavalo;
        private BrabevexUserObject componTipoConjuntoVeiculo;
        private BrabevexUserObject componMotorista;
        private BrabevexUserObject componTransportador;
        private BrabevexNum componValorFrete;
        private BrabevexUserObject componCliente;
        private BrabevexUserObject componCodigoFrete;
        private BrabevexUserObject componNFSaida;
        private BrabevexNum componPesoNota;
        private BrabevexNum componDiferenca;
        private BrabevexDate componDataSaida;
        private BrabevexNum componHoraSaida;
        private BrabevexUserObject componBalanceiroSaida;
        private BrabevexNum componPesoBruto1;
        private BrabevexNum componPesoBruto2;
        private BrabevexNum componPesoBruto;
        private BrabevexBoolean componPesoSaidaAutomatico;
        private BrabevexBoolean componGusaLingotado;
        private BrabevexNum componTara1;
        private BrabevexNum componTara2;
        private BrabevexNum componTara;
        private BrabevexNum componPesoLiquido;
        private BrabevexUserObject componLote;
        private BrabevexUserObject componProduto;
        private BrabevexText componObservacaoSaida;
        private BrabevexBoolean componAlarmado;
        private BrabevexText componObservacaoAlarme;
        /// <summary>
        /// Column definitions for the componDgGridAlarme grid declared just after them; each column
        /// has its own typed class (auto number, date-time, number, percent).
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
        private BrabevexText componFotoString;

        private BrabevexEntryForm componBrabevexFrm;

        /// <summary>
        /// No initializer here, so it stays null until other code assigns it.
        /// </summary>
        private ControlePainelExternoBalanca controlePainel;

        /// <summary>
        /// Camera settings kept in a BrabevexHashTable.
        /// </summary>
        private BrabevexHashTable _dadosCamera;
        /// <summary>
        /// Declared as object, so code that reads it must cast or test the stored value before use.
        /// </summary>
        private object _utilizaAlarme;



        private ControladorCamera _controladorCamera;

        private BrabevexHashTable _dadosConfig;

        /// <summary>
        /// Starts null explicitly; any use of the scale controller must allow for it not yet being
        /// created.
        /// </summary>
        private ControladorBalanca _ctrlBalanca = null;

        /// <summary>
        /// Designer-style fields: the components container, the root panel and the labels, text
        /// boxes, buttons, tabs and list view of the layout.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel cpoBrabevexRoot;
        private Label lblNumero;
        private TextBox cpoNumero;
        private Label lblNumeroTicketGusa;
        private TextBox cpoNumeroTicketGusa;
        private Label lblVeiculo;
        private TextBox cpoVeiculo;
        private Button btnVeiculo;
        private Label lblVeiculoPF;
        private Label lblPlacaCavalo;
        private TextBox cpoPlacaCavalo;
        private Label lblTipoConjuntoVeiculo;
        private TextBox cpoTipoConjuntoVeiculo;
        private Button btnTipoConjuntoVeiculo;
        private Label lblTipoConjuntoVeiculoPF;
        private Label lblMotorista;
        private TextBox cpoMotorista;
        private Button btnMotorista;
        private Label lblMotoristaPF;
        private Label lblTransportador;
        private TextBox cpoTransportador;
        private Button btnTransportador;
        private Label lblTransportadorPF;
        private Label lblCliente;
        private TextBox cpoCliente;
        private Button btnCliente;
        private Label lblClientePF;
        private Label lblCodigoFrete;
        private TextBox cpoCodigoFrete;
        private Button btnCodigoFrete;
        private Label lblCodigoFretePF;
        private GroupBox cpoGroupBoxSaida;
        private TabControl cpoTabs;
        private TabPage cpoDadosPesagem;
        private Label lblPesoNota;
        private TextBox cpoPesoNota;
        private Label lblDiferenca;
        private TextBox cpoDiferenca;
        private Label lblDataSaida;
        private TextBox cpoDataSaida;
        private Label lblHoraSaida;
        private TextBox cpoHoraSaida;
        private Label lblBalanceiroSaida;
        private TextBox cpoBalanceiroSaida;
        private Button btnBalanceiroSaida;
        private Label lblBalanceiroSaidaPF;
        private Label lblPesoBruto1;
        private TextBox cpoPesoBruto1;
        private Label lblPesoBruto2;
        private TextBox cpoPesoBruto2;
        private Label lblPesoBruto;
        private TextBox cpoPesoBruto;
        private Button btnPararLeitura;
        private CheckBox cpoPesoSaidaAutomatico;
        private CheckBox cpoGusaLingotado;
        private Label lblTara1;
        private TextBox cpoTara1;
        private Label lblTara2;
        private TextBox cpoTara2;
        private Label lblTara;
        private TextBox cpoTara;
        private Label lblPesoLiquido;
        private TextBox cpoPesoLiquido;
        private Label lblLote;
        private TextBox cpoLote;
        private Button btnLote;
        private Label lblLotePF;
        private Label lblProduto;
        private TextBox cpoProduto;
        private Button btnProduto;
        private Label lblProdutoPF;
        private Label btnTextoInformativoCtrlFonte;
        private Button btnAumentarFonte;
        private Button btnDiminuirFonte;
        private TabPage cpoObservacao;
        private Label lblObservacaoSaida;
        private TextBox cpoObservacaoSaida;
        private TabPage cpoTabAlarme;
        private CheckBox cpoAlarmado;
        private Label lblObservacaoAlarme;
        private TextBox cpoObservacaoAlarme;
        private LinkLabel lblGridAlarme;
        private ListView dgGridAlarme;
        private TabPage cpoTabFoto;

        private string FORM_VERSION = "2527477b-ab5f-4194-9f76-94ec02ef0fa1";
        /// <summary>
        /// Starts true; no code shown here sets it to false.
        /// </summary>
        private bool modoSegurancaPainel = true;
        /// <summary>
        /// ResourceManager built from typeof(FrmSaidaProdutoAcabado) looks up resources by this
        /// class's full name in its assembly.
        /// </summary>
        private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmSaidaProdutoAcabado));

        public FrmSaidaProdutoAcabado(BrabevexThreadContext thread)
            : base(thread)
        {
            // Assigned before InitializeComponent and ConfigureComponentHandler run, so code in
            // either of them already finds the entry form object non-null.
            componBrabevexFrm = new BrabevexEntryForm(Thread);
            InitializeComponent();
            // Runs after InitializeComponent, so this width and height from thread.Presentation
            // replace any size set during layout.
            this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            // Skin is applied once the controls exist and the form has its final size.
            thread.Presentation.SetSkin(this);
            // Called last, after the controls, size and skin are all in place.
            ConfigureComponentHandler();
        }

        public override void Dispose()
        {
            // The null check plus the reset below make a second Dispose call skip the entry form
            // instead of disposing it twice.
            if (componBrabevexFrm != null)
            {
                componBrabevexFrm.Dispose();
                // Cleared so later calls see null and do nothing more with this object.
                componBrabevexFrm = null;
            }
            // Base disposal runs only after this form's own entry form object has been released.
            base.Dispose();
        }
    }
}
