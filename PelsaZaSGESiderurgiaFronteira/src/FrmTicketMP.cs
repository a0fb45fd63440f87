/*
 * Declares a data-entry form built on FrmBrabevexDataEntry. It holds three kinds of fields:
 * Brabevex components that carry the values, Windows Forms controls that show them, and a
 * ControleTicketMP controller. The constructor builds the BrabevexEntryForm first, then calls
 * InitializeComponent, sizes the window from the thread's presentation settings, applies the skin
 * and calls ConfigureComponentHandler. Only after all that does it create the controller. Dispose
 * releases the entry form before it releases the Windows Forms container and controls.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;


using Brabevex;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;

using PelsaZa.SGE.Siderurgia.ControleCl;

using System.Threading;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
    public partial class FrmTicketMP : FrmBrabevexDataEntry
    {
        /// <summary>
        /// A compile-time constant, so its value is copied into every place that reads it and can
        /// never be reassigned at run time.
        /// </summary>
        private const String PACOTE_MENSAGENS_ERRO = "TicketMPCl";

        // (((((((((((((((((((( Instancia de variaveis para compor tabelas de referências e coleções ))))))))))))))))))))))))))))
        private PelsaZa.SGE.Siderurgia.ControleCl.ControleTicketMP ctrlTicket;

        // (((((((((((((((((((( Instancia de componentes de mapeamento/controle ))))))))))))))))))))))))))))))))))))
        private BrabevexAction brabevexAction;

        // (((((((((((((((((((((((((((((( Definição de componentes do frm ))))))))))))))))))))))))))))))))))))))))))))))))
        private BrabevexAutoNum componAutoId;
        /// <summary>
        /// Each Brabevex component below is paired by name with a visual control further down. For
        /// example, componNumero goes with cpoNumero and componVeiculo with cpoVeiculo.
        /// </summary>
        private BrabevexNum componNumero;
        /// <summary>
        /// User-object fields such as this one get three controls below: a TextBox, a Button and a
        /// second label ending in PF. componEmpresaTicket and componRPA have no control of the same
        /// name in that list.
        /// </summary>
        private BrabevexUserObject componVeiculo;
        private BrabevexUserObject componMotorista;
        private BrabevexUserObject componTransportador;
        private BrabevexUserObject componCodigoFrete;
        /// <summary>
        /// componValorFrete, and componFilial further down, are numeric components with no matching
        /// cpo TextBox among the controls declared below.
        /// </summary>
        private BrabevexNum componValorFrete;
        private BrabevexUserObject componProduto;
        private BrabevexUserObject componFornecedor;
        private BrabevexNum componFilial;
        private BrabevexUserObject componItemOC;
        private BrabevexText componNFEntrada;
        private BrabevexNum componPesoLiquidoFornecedor;
        private BrabevexUserObject componEmpresaTicket;
        private BrabevexDate componDataEntrada;
        /// <summary>
        /// The hour is a BrabevexNum kept apart from the BrabevexDate above, so entry date and
        /// entry hour are two separate values. The alarm grid instead uses a single
        /// BrabevexDateTimeColumn for its date and time.
        /// </summary>
        private BrabevexNum componHoraEntrada;
        private BrabevexUserObject componBalanceiroEntrada;
        /// <summary>
        /// There are three numeric components for the gross weight: two numbered ones and one
        /// without a suffix. Each has its own TextBox below.
        /// </summary>
        private BrabevexNum componPesoBruto1;
        private BrabevexNum componPesoBruto2;
        private BrabevexNum componPesoBruto;
        private BrabevexUserObject componLoteDestino;
        private BrabevexText componObservacaoEntrada;
        /// <summary>
        /// BrabevexBoolean fields pair with CheckBox controls rather than TextBoxes. For example,
        /// componPesoEntradaAutomatico goes with cpoPesoEntradaAutomatico.
        /// </summary>
        private BrabevexBoolean componPesoEntradaAutomatico;
        private BrabevexBoolean componConstituiDevolucao;
        private BrabevexUserObject componTicketDevolucao;
        private BrabevexDate componDataSaida;
        private BrabevexNum componHoraSaida;
        private BrabevexUserObject componBalanceiroSaida;
        /// <summary>
        /// Tare uses the same three-part layout as the gross weight: Tara1, Tara2 and Tara, each
        /// with its own TextBox.
        /// </summary>
        private BrabevexNum componTara1;
        private BrabevexNum componTara2;
        private BrabevexNum componTara;
        private BrabevexNum componPesoLiquido;
        private BrabevexText componObservacaoSaida;
        private BrabevexBoolean componPesoSaidaAutomatico;
        private BrabevexUserObject componLoteOrigem;
        private BrabevexNum componVolumeInicial;
        private BrabevexNum componVolumeFinal;
        private BrabevexText componNotaFiscalFornecedor;
        private BrabevexText componConhecimento;
        private BrabevexBoolean componCancelado;
        private BrabevexUserObject componUsuarioCancelamento;
        private BrabevexText componMotivoCancelamento;
        private BrabevexBoolean componAlarmado;
        private BrabevexText componObservacaoAlarme;
        /// <summary>
        /// These typed column components describe the columns of componDgGridAlarmes, declared
        /// after them. The column types are auto number, user object, date-time, app object, number
        /// and percent.
        /// </summary>
        private BrabevexAutoNumColumn componDgGridAlarmesAutoId;
        private BrabevexUserObjectColumn componDgGridAlarmesTicketMP;
        private BrabevexDateTimeColumn componDgGridAlarmesDataHora;
        private BrabevexAppObjectColumn componDgGridAlarmesMotivo;
        private BrabevexNumColumn componDgGridAlarmesValorMedido;
        private BrabevexNumColumn componDgGridAlarmesValorEsperado;
        private BrabevexPercentColumn componDgGridAlarmesVariacao;
        private BrabevexPercentColumn componDgGridAlarmesTolerancia;
        /// <summary>
        /// This grid component corresponds to dgGridAlarmes, which is declared as a ListView rather
        /// than a grid control.
        /// </summary>
        private BrabevexGrid componDgGridAlarmes;
        private BrabevexBoolean componEntraMovimento;
        private BrabevexUserObject componRPA;
        // -- Para configuração do formulário
        private BrabevexEntryForm componBrabevexFrm;

        // -- Controles visuais do formulário
        private IContainer components;
        private Panel cpoBrabevexRoot;
        private Label lblNumero;
        private TextBox cpoNumero;
        private Label lblVeiculo;
        private TextBox cpoVeiculo;
        /// <summary>
        /// Buttons like btnVeiculo come with the TextBox of a user-object field. The PF label after
        /// each button is a separate control from the field's lbl caption.
        /// </summary>
        private Button btnVeiculo;
        private Label lblVeiculoPF;
        private Label lblMotorista;
        private TextBox cpoMotorista;
        private Button btnMotorista;
        private Label lblMotoristaPF;
        private Label lblTransportador;
        private TextBox cpoTransportador;
        private Button btnTransportador;
        private Label lblTransportadorPF;
        private Label lblCodigoFrete;
        private TextBox cpoCodigoFrete;
        private Button btnCodigoFrete;
        private Label lblCodigoFretePF;
        private Label lblProduto;
        private TextBox cpoProduto;
        private Button btnProduto;
        private Label lblProdutoPF;
        private Label lblFornecedor;
        private TextBox cpoFornecedor;
        private Button btnFornecedor;
        private Label lblFornecedorPF;
        private Label lblItemOC;
        private TextBox cpoItemOC;
        private Button btnItemOC;
        private Label lblItemOCPF;
        private Label lblNFEntrada;
        private TextBox cpoNFEntrada;
        private Label lblPesoLiquidoFornecedor;
        private TextBox cpoPesoLiquidoFornecedor;
        /// <summary>
        /// The TabControl owns the TabPage fields declared after it, from cpoTabEntrada through
        /// cpoTabAlarme.
        /// </summary>
        private TabControl cpoTabs;
        private TabPage cpoTabEntrada;
        private Label lblDataEntrada;
        private TextBox cpoDataEntrada;
        private Label lblHoraEntrada;
        private TextBox cpoHoraEntrada;
        private Label lblBalanceiroEntrada;
        private TextBox cpoBalanceiroEntrada;
        private Button btnBalanceiroEntrada;
        private Label lblBalanceiroEntradaPF;
        private Label lblPesoBruto1;
        private TextBox cpoPesoBruto1;
        private Label lblPesoBruto2;
        private TextBox cpoPesoBruto2;
        private Label lblPesoBruto;
        private TextBox cpoPesoBruto;
        private Label lblLoteDestino;
        private TextBox cpoLoteDestino;
        private Button btnLoteDestino;
        private Label lblLoteDestinoPF;
        private Label lblObservacaoEntrada;
        private TextBox cpoObservacaoEntrada;
        private CheckBox cpoPesoEntradaAutomatico;
        private CheckBox cpoConstituiDevolucao;
        private Label lblTicketDevolucao;
        private TextBox cpoTicketDevolucao;
        private Button btnTicketDevolucao;
        private Label lblTicketDevolucaoPF;
        private TabPage cpoTabSaida;
        private Label lblDataSaida;
        private TextBox cpoDataSaida;
        private Label lblHoraSaida;
        private TextBox cpoHoraSaida;
        private Label lblBalanceiroSaida;
        private TextBox cpoBalanceiroSaida;
        private Button btnBalanceiroSaida;
        private Label lblBalanceiroSaidaPF;
        private Label lblTara1;
        private TextBox cpoTara1;
        private Label lblTara2;
        private TextBox cpoTara2;
        private Label lblTara;
        private TextBox cpoTara;
        private Label lblPesoLiquido;
        private TextBox cpoPesoLiquido;
        private Label lblObservacaoSaida;
        private TextBox cpoObservacaoSaida;
        private CheckBox cpoPesoSaidaAutomatico;
        private TabPage cpoTabTransferencia;
        private Label lblLoteOrigem;
        private TextBox cpoLoteOrigem;
        private Button btnLoteOrigem;
        private Label lblLoteOrigemPF;
        /// <summary>
        /// This is a TabPage even though it lacks the Tab prefix that its sibling pages use.
        /// </summary>
        private TabPage cpoVolumes;
        private Label lblVolumeInicial;
        private TextBox cpoVolumeInicial;
        private Label lblVolumeFinal;
        private TextBox cpoVolumeFinal;
        private TabPage cpoTabConhecimento;
        private Label lblNotaFiscalFornecedor;
        private TextBox cpoNotaFiscalFornecedor;
        private Label lblConhecimento;
        private TextBox cpoConhecimento;
        private TabPage cpoTabCancelamento;
        private CheckBox cpoCancelado;
        private Label lblUsuarioCancelamento;
        private TextBox cpoUsuarioCancelamento;
        private Button btnUsuarioCancelamento;
        private Label lblUsuarioCancelamentoPF;
        private Label lblMotivoCancelamento;
        private TextBox cpoMotivoCancelamento;
        private TabPage cpoTabAlarme;
        private CheckBox cpoAlarmado;
        private Label lblObservacaoAlarme;
        private TextBox cpoObservacaoAlarme;
        /// <summary>
        /// Unlike the other lbl fields, this one is a LinkLabel.
        /// </summary>
        private LinkLabel lblGridAlarmes;
        private ListView dgGridAlarmes;
        /// <summary>
        /// This is the CheckBox partner of componEntraMovimento.
        /// </summary>
        private CheckBox cpoEntraMovimento;

        /// <summary>
        /// It is an instance field despite its constant-style upper-case name. Every form object
        /// holds a reference to the same interned literal.
        /// </summary>
        private String FORM_VERSION = "06ec27cb-e556-4e9f-9ebb-8b4c85e72b8f";
        /// <summary>
        /// The field initializer runs before the constructor body, so the manager is ready before
        /// InitializeComponent. It looks up resources under the full name of FrmTicketMP in that
        /// type's assembly.
        /// </summary>
        private ResourceManager resources = new ResourceManager(typeof(FrmTicketMP));

        /// <summary>
        /// The thread context goes to the base form first. The body then reads thread.Presentation,
        /// so a null thread fails with a NullReferenceException before any control exists.
        /// </summary>
        public FrmTicketMP(BrabevexThreadContext thread) : base(thread)
        {
            // The entry form is created before InitializeComponent and ConfigureComponentHandler
            // run, so it already exists whenever either of them reaches it.
            this.componBrabevexFrm = new BrabevexEntryForm(this.Thread);

            // The controls must exist before the following steps, because sizing and SetSkin act
            // on the form after its controls are built.
            this.InitializeComponent();
            // This runs after InitializeComponent, so the thread's presentation width and height
            // replace any size set during it.
            this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            // Para personalizar as cores dos formulários
            thread.Presentation.SetSkin(this);
            // Para carregar a configurações do brabevexFrm
            this.ConfigureComponentHandler();
            // cria objetos de controle
            this.ctrlTicket = new ControleTicketMP(this.Thread);
        }

        /// <summary>
        /// Releases the Brabevex entry form first and then the Windows Forms resources through
        /// Dispose(true).
        /// </summary>
        public override void Dispose()
        {
            // The null check plus the reset below let Dispose be called more than once without
            // disposing the entry form twice. The cast routes the call to the entry form's IDisposable.Dispose.
            if (this.componBrabevexFrm != null) { ((System.IDisposable)this.componBrabevexFrm).Dispose(); }
            componBrabevexFrm = null;
            // Disposes the designer container and the controls in the usual Windows Forms way. It
            // runs after the Brabevex component is gone.
            this.Dispose(true);
        }
    }
}
