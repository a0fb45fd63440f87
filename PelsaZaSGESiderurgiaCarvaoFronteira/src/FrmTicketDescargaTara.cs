/*
 * Declares the designer half of a data-entry form: the Windows Forms controls that make up its
 * layout and, alongside them, framework component wrappers that carry typed values such as
 * numbers, dates, percents, booleans, text and looked-up objects. The constructor creates the
 * entry-form component, builds the designer layout, sizes and skins the form from the thread's
 * presentation settings, wires component handlers and then hands the finished form to a
 * ControleTicket. DisposeBrabevex undoes this in reverse: the entry-form component, then the
 * designer container, then the base form.
 */
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Brabevex;
using Brabevex.Collections;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;

using PelsaZa.SGE.Siderurgia.Carvao.ControleCl;
using System.Windows.Forms.VisualStyles;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
  public partial class FrmTicketDescargaTara : FrmBrabevexDataEntry
  {
    /// <summary>
    /// Releases the entry-form component before the designer container and then the base class.
    /// componBrabevexFrm is created in the constructor outside InitializeComponent, so the designer
    /// container does not own it and it has to be disposed here by hand.
    /// </summary>
    protected override void DisposeBrabevex(bool disposing)
    {
      // Both checks are needed: with disposing false, managed objects are left alone. Because the
      // field is nulled after disposal, a second call skips this block.
      if (disposing && componBrabevexFrm != null)
      {
        componBrabevexFrm.Dispose();
        // Clearing the reference keeps a repeated DisposeBrabevex from disposing the same entry
        // form twice.
        componBrabevexFrm = null;
      }

      // components is assigned only by the designer code, so it can still be null if
      // initialization failed before creating it.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      // Runs whether disposing is true or false, so the base class always gets its own cleanup
      // pass.
      base.DisposeBrabevex(disposing);
    }

    /// <summary>
    /// Being const, this value is fixed at compile time, and every use site takes a copy of it.
    /// </summary>
    const string PACOTE_MENSAGENS_ERRO = "TicketCl";
    /// <summary>
    /// No access modifier, so this and the next two fields are private, like the explicitly private
    /// fields below.
    /// </summary>
    BrabevexAction brabevexAction;
    BrabevexNum componNumero;
    BrabevexAppObject componSituacao;
    /// <summary>
    /// Each wrapper from here down shares its suffix with a cpo control declared in the designer
    /// region. Its type fixes the kind of value held: BrabevexNum numbers, BrabevexDate dates,
    /// BrabevexPercent percentages, BrabevexUserObject looked-up objects.
    /// </summary>
    private BrabevexUserObject componPlacaVeiculo;
    private BrabevexUserObject componMotoristaVeiculo;
    private BrabevexUserObject componFornecedorCarvao;
    private BrabevexUserObject componTransportadorCarvao;
    /// <summary>
    /// Date and time are held apart: a BrabevexDate for the day and a BrabevexNum for the hour, and
    /// the same split repeats for the other date and hour fields below.
    /// </summary>
    private BrabevexDate componDataEntradaDescarga;
    private BrabevexNum componHoraEntradaDescarga;
    private BrabevexNum componDiferencaAltura;
    private BrabevexAppObject componAlturaMaisMenos;
    private BrabevexNum componAlturaMedida;
    private BrabevexNum componLarguraMedida;
    private BrabevexNum componComprimentoMedido;
    private BrabevexNum componMetragem;
    private BrabevexPercent componUmidade;
    private BrabevexNum componDescontoTico;
    private BrabevexNum componDescontoTerra;
    private BrabevexNum componDescontoTerraPeso;
    private BrabevexPercent componCinza;
    private BrabevexPercent componVolateis;
    private BrabevexPercent componCarbonoFixo;
    private BrabevexUserObject componMetreiro;
    private BrabevexUserObject componCaixoteiro;
    private BrabevexUserObject componLoteDestino;
    private BrabevexDate componDataSaidaDescarga;
    private BrabevexNum componHoraSaidaDescarga;
    private BrabevexDate componDataSaida;
    private BrabevexNum componHoraSaida;
    private BrabevexNum componTara1;
    private BrabevexNum componTara2;
    private BrabevexNum componTara;
    private BrabevexNum componPesoLiquido;
    /// <summary>
    /// The only boolean wrapper, sharing its suffix with the cpoPesoSaidaAutomatico check box.
    /// </summary>
    private BrabevexBoolean componPesoSaidaAutomatico;
    private BrabevexText componObervacaoDescarga;
    private BrabevexText componObservacaoSaida;
    private BrabevexNum componDensidadeUmida;
    private BrabevexNum componDensidadeSeca;
    private BrabevexUserObject componBalanceiroSaida;
    private BrabevexNum componPesoBruto;
    private BrabevexUserObject componEmpresaTicket;
    private BrabevexAutoNum componAutoId;
    /// <summary>
    /// Created before InitializeComponent and owned by this form, which disposes it and sets it to
    /// null in DisposeBrabevex.
    /// </summary>
    private BrabevexEntryForm componBrabevexFrm;
    /// <summary>
    /// Assigned last in the constructor; it is null during InitializeComponent and
    /// ConfigureComponentHandler.
    /// </summary>
    private ControleTicket ctrlTicket;
    /// <summary>
    /// Starts false, so until code sets it the measurement fields are not marked as required.
    /// </summary>
    private bool DadosMedidasObrigatorios = false;
    /// <summary>
    /// No initializer, so this stays null until something assigns it.
    /// </summary>
    Brabevex.Collections.BrabevexHashTable _dadosConfig;
    /// <summary>
    /// Also starts null; it is not set in the constructor.
    /// </summary>
    private PelsaZa.SGE.Siderurgia.ControleCl.ControladorBalanca _ctrlBalanca;

    /// <summary>
    /// The order matters. componBrabevexFrm has to exist before InitializeComponent and
    /// ConfigureComponentHandler run, because they can reach it through FormCompon. The size and
    /// skin are applied after the designer layout so they override designer values. ctrlTicket is
    /// built last so it receives a form whose components are already wired.
    /// </summary>
    public FrmTicketDescargaTara(BrabevexThreadContext thread) : base(thread)
    {
      // Uses the Thread property from the base class, which the base constructor set from the
      // thread argument.
      componBrabevexFrm = new BrabevexEntryForm(this.Thread);
      InitializeComponent();
      // Takes its width and height from the thread's presentation settings; FormWidth 1024 and
      // FormHeight 768, for example, give a 1024 by 768 form whatever size the designer set.
      this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
      thread.Presentation.SetSkin(this);
      ConfigureComponentHandler();

      // Receives both FormCompon and the form itself, so the controller can reach the internal
      // controls declared below.
      this.ctrlTicket = new ControleTicket(this.FormCompon, this);
    }

    #region " Implementaçĩo "
    #endregion

    #region " Código gerado pelo Windows Forms Designer "

    #region " Windows Forms Designer generated code "
    /// <summary>
    /// An instance field initializer, so it is set before any constructor body runs, including the
    /// base constructor's.
    /// </summary>
    private string FORM_VERSION = "f94ce472-c5d5-498e-8d9a-8acb03b95ce8";
    /// <summary>
    /// Looks up resources by the full name of this form type in its assembly; because it is a field
    /// initializer, it is ready before InitializeComponent runs.
    /// </summary>
    private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmTicketDescargaTara));

    /// <summary>
    /// Owned by the designer code and disposed in DisposeBrabevex after the entry-form component.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Designer controls are internal, not private, so code in the same assembly that holds this
    /// form can read and set them.
    /// </summary>
    internal System.Windows.Forms.Panel cpoBrabevexRoot;
    internal System.Windows.Forms.Label lblNumero;
    internal System.Windows.Forms.TextBox cpoNumero;
    internal System.Windows.Forms.Label lblSituacao;
    internal System.Windows.Forms.ComboBox cpoSituacao;
    /// <summary>
    /// Lookup fields follow a four-control pattern: a label, a text box for the value, a button
    /// beside it and a second label with the PF suffix.
    /// </summary>
    internal System.Windows.Forms.Label lblPlacaVeiculo;
    internal System.Windows.Forms.TextBox cpoPlacaVeiculo;
    internal System.Windows.Forms.Button btnPlacaVeiculo;
    internal System.Windows.Forms.Label lblPlacaVeiculoPF;
    internal System.Windows.Forms.Label lblMotoristaVeiculo;
    internal System.Windows.Forms.TextBox cpoMotoristaVeiculo;
    internal System.Windows.Forms.Button btnMotoristaVeiculo;
    internal System.Windows.Forms.Label lblMotoristaVeiculoPF;
    internal System.Windows.Forms.Label lblFornecedorCarvao;
    internal System.Windows.Forms.TextBox cpoFornecedorCarvao;
    internal System.Windows.Forms.Button btnFornecedorCarvao;
    internal System.Windows.Forms.Label lblFornecedorCarvaoPF;
    internal System.Windows.Forms.Label lblTransportadorCarvao;
    internal System.Windows.Forms.TextBox cpoTransportadorCarvao;
    internal System.Windows.Forms.Button btnTransportadorCarvao;
    internal System.Windows.Forms.Label lblTransportadorCarvaoPF;
    /// <summary>
    /// Holds two pages: the one declared next and cpoTabObservacoes further down.
    /// </summary>
    internal System.Windows.Forms.TabControl cpoTabsDescarga;
    internal System.Windows.Forms.TabPage cpoTabMetragem;
    internal System.Windows.Forms.GroupBox cpoGrupo1;
    internal System.Windows.Forms.Label lblDataEntradaDescarga;
    internal System.Windows.Forms.TextBox cpoDataEntradaDescarga;
    internal System.Windows.Forms.Label lblHoraEntradaDescarga;
    internal System.Windows.Forms.TextBox cpoHoraEntradaDescarga;
    internal System.Windows.Forms.Label lblDiferencaAltura;
    internal System.Windows.Forms.TextBox cpoDiferencaAltura;
    internal System.Windows.Forms.Label lblAlturaMaisMenos;
    internal System.Windows.Forms.ComboBox cpoAlturaMaisMenos;
    internal System.Windows.Forms.Label lblAlturaMedida;
    internal System.Windows.Forms.TextBox cpoAlturaMedida;
    internal System.Windows.Forms.Label lblLarguraMedida;
    internal System.Windows.Forms.TextBox cpoLarguraMedida;
    internal System.Windows.Forms.Label lblComprimentoMedido;
    internal System.Windows.Forms.TextBox cpoComprimentoMedido;
    internal System.Windows.Forms.Label lblMetragem;
    internal System.Windows.Forms.TextBox cpoMetragem;
    internal System.Windows.Forms.Label lblUmidade;
    internal System.Windows.Forms.TextBox cpoUmidade;
    internal System.Windows.Forms.Label lblDescontoTico;
    internal System.Windows.Forms.TextBox cpoDescontoTico;
    internal System.Windows.Forms.Label lblDescontoTerra;
    internal System.Windows.Forms.TextBox cpoDescontoTerra;
    internal System.Windows.Forms.Label lblDescontoTerraPeso;
    internal System.Windows.Forms.TextBox cpoDescontoTerraPeso;
    internal System.Windows.Forms.Label lblCinza;
    internal System.Windows.Forms.TextBox cpoCinza;
    internal System.Windows.Forms.Label lblVolateis;
    internal System.Windows.Forms.TextBox cpoVolateis;
    internal System.Windows.Forms.Label lblCarbonoFixo;
    internal System.Windows.Forms.TextBox cpoCarbonoFixo;
    /// <summary>
    /// A second group box on the same tab, holding the lookups and the exit date and hour fields.
    /// </summary>
    internal System.Windows.Forms.GroupBox cpoGrupo2;
    internal System.Windows.Forms.Label lblMetreiro;
    internal System.Windows.Forms.TextBox cpoMetreiro;
    internal System.Windows.Forms.Button btnMetreiro;
    internal System.Windows.Forms.Label lblMetreiroPF;
    internal System.Windows.Forms.Label lblCaixoteiro;
    internal System.Windows.Forms.TextBox cpoCaixoteiro;
    internal System.Windows.Forms.Button btnCaixoteiro;
    internal System.Windows.Forms.Label lblCaixoteiroPF;
    internal System.Windows.Forms.Label lblLoteDestino;
    internal System.Windows.Forms.TextBox cpoLoteDestino;
    internal System.Windows.Forms.Button btnLoteDestino;
    internal System.Windows.Forms.Label lblLoteDestinoPF;
    internal System.Windows.Forms.Label lblDataSaidaDescarga;
    internal System.Windows.Forms.TextBox cpoDataSaidaDescarga;
    internal System.Windows.Forms.Label lblHoraSaidaDescarga;
    internal System.Windows.Forms.TextBox cpoHoraSaidaDescarga;
    internal System.Windows.Forms.Label lblDataSaida;
    internal System.Windows.Forms.TextBox cpoDataSaida;
    internal System.Windows.Forms.Label lblHoraSaida;
    internal System.Windows.Forms.TextBox cpoHoraSaida;
    /// <summary>
    /// Groups the weighing controls that follow: the stop button, the tare and net weight boxes and
    /// the automatic check box.
    /// </summary>
    internal System.Windows.Forms.GroupBox cpoSaida;
    internal System.Windows.Forms.Button btnPararLeitura;
    internal System.Windows.Forms.Label lblTara1;
    internal System.Windows.Forms.TextBox cpoTara1;
    internal System.Windows.Forms.Label lblTara2;
    internal System.Windows.Forms.TextBox cpoTara2;
    internal System.Windows.Forms.Label lblTara;
    internal System.Windows.Forms.TextBox cpoTara;
    internal System.Windows.Forms.Label lblPesoLiquido;
    internal System.Windows.Forms.TextBox cpoPesoLiquido;
    /// <summary>
    /// A check box rather than a text box, paired with the BrabevexBoolean wrapper of the same
    /// suffix.
    /// </summary>
    internal System.Windows.Forms.CheckBox cpoPesoSaidaAutomatico;
    /// <summary>
    /// The second tab page; it holds the two multi-field text boxes and the density and exit-scale
    /// fields that follow.
    /// </summary>
    internal System.Windows.Forms.TabPage cpoTabObservacoes;
    internal System.Windows.Forms.Label lblObervacaoDescarga;
    internal System.Windows.Forms.TextBox cpoObervacaoDescarga;
    internal System.Windows.Forms.Label lblObservacaoSaida;
    internal System.Windows.Forms.TextBox cpoObservacaoSaida;
    internal System.Windows.Forms.Label lblDensidadeUmida;
    internal System.Windows.Forms.TextBox cpoDensidadeUmida;
    internal System.Windows.Forms.Label lblDensidadeSeca;
    internal System.Windows.Forms.TextBox cpoDensidadeSeca;
    internal System.Windows.Forms.Label lblBalanceiroSaida;
    internal System.Windows.Forms.TextBox cpoBalanceiroSaida;
    internal System.Windows.Forms.Button btnBalanceiroSaida;
    internal System.Windows.Forms.Label lblBalanceiroSaidaPF;
    #endregion
    #endregion
  }
}
