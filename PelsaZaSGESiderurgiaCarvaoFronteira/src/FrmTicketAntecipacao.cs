/*
 * Defines a partial data-entry form class that derives from FrmBrabevexDataEntry and is built from
 * a running BrabevexThreadContext. The framework component fields (prefix compon) share their
 * suffixes with groups of WinForms controls, which are spread over a root panel and four tab
 * pages. The constructor creates the BrabevexEntryForm, runs the designer initialization, sizes
 * the window from the presentation settings, applies the skin and then calls
 * ConfigureComponentHandler, in that order. Dispose releases the entry form before the base
 * disposal runs.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

using Brabevex;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.ControleCl;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira {
  /// <summary>
  /// Ticket de Antecipação
  /// </summary>
  public partial class FrmTicketAntecipacao : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexNet {
    #region Componentes
    /// <summary>
    /// Framework components, typed by kind (number, text, date, percent, app object, user object,
    /// auto number); none gets a value in the shown code, so each is null until assigned.
    /// </summary>
    private BrabevexNum componNumero;
    private BrabevexAppObject componSituacao;
    private BrabevexUserObject componPlacaVeiculo;
    private BrabevexUserObject componMotoristaVeiculo;
    private BrabevexUserObject componFornecedorCarvao;
    private BrabevexUserObject componTransportadorCarvao;
    private BrabevexDate componDataFechamento;
    private BrabevexUserObject componClasseCarvaoRecebido;
    private BrabevexAppObject componProprioTerceiros;
    private BrabevexText componInscricaoProdutorRural;
    private BrabevexUserObject componEnderecoOrigem;
    private BrabevexUserObject componContrato;
    private BrabevexUserObject componContrato2;
    private BrabevexUserObject componGuia;
    private BrabevexUserObject componSegundaGuia;
    private BrabevexText componSeloIEF;
    private BrabevexText componProcessoDesmate;
    private BrabevexText componNumeroAPEF;
    private BrabevexDate componDataVencimentoAPEF;
    private BrabevexUserObject componMunicipioDesmate;
    private BrabevexUserObject componFazendaOrigem;
    private BrabevexNum componNFFNumero;
    private BrabevexText componNFFSerie;
    private BrabevexDate componNFFDataEmissao;
    private BrabevexUserObject componNFFFornecedor;
    private BrabevexNum componNFFVolume;
    private BrabevexNum componNFFPrecoUnitario;
    private BrabevexNum componNFFFrete;
    private BrabevexNum componNFFBaseCalculoICMS;
    private BrabevexPercent componNFFAliquotaICMS;
    private BrabevexNum componNFFValorICMS;
    private BrabevexNum componNFFValorTotal;
    private BrabevexNum componNFFPesoBruto;
    private BrabevexNum componNFFTara;
    private BrabevexNum componNFFPesoLiquido;
    private BrabevexText componNFFChaveAcessoNFe;
    private BrabevexUserObject componNFEGerada;
    private BrabevexUserObject componNFEComplementarPreco;
    private BrabevexText componObservacaoFaturamento;
    private BrabevexNum componComissaoMotorista;
    private BrabevexUserObject componCotista;
    private BrabevexText componRoteiroTransporte;
    private BrabevexNum componDistanciaConsumidoraEstimada;
    private BrabevexNum componDistanciaConsumidoraAuferida;
    private BrabevexText componObservacaoRota;
    private BrabevexUserObject componEmpresaTicket;
    private BrabevexAutoNum componAutoId;
    /// <summary>
    /// The explicit null is what Dispose checks, so a form whose entry form was never created, or
    /// was already released, skips that release.
    /// </summary>
    private BrabevexEntryForm componBrabevexFrm = null;
    #endregion

    private ControleTicket ctrlTicket;

    private System.ComponentModel.IContainer components = null;
    
    /// <summary>
    /// Root container of the layout; the controls below follow the prefixes lbl for captions, cpo
    /// for inputs and containers, and btn for buttons.
    /// </summary>
    private Panel cpoBrabevexRoot;
    private Label lblNumero;
    private TextBox cpoNumero;
    private Label lblSituacao;
    private ComboBox cpoSituacao;
    private Label lblPlacaVeiculo;
    private TextBox cpoPlacaVeiculo;
    /// <summary>
    /// Lookup fields use four controls: a caption label, a text box, a button and a second label
    /// with the PF suffix; the same set repeats for every BrabevexUserObject component.
    /// </summary>
    private Button btnPlacaVeiculo;
    private Label lblPlacaVeiculoPF;
    private Label lblMotoristaVeiculo;
    private TextBox cpoMotoristaVeiculo;
    private Button btnMotoristaVeiculo;
    private Label lblMotoristaVeiculoPF;
    private Label lblFornecedorCarvao;
    private TextBox cpoFornecedorCarvao;
    private Button btnFornecedorCarvao;
    private Label lblFornecedorCarvaoPF;
    private Label lblTransportadorCarvao;
    private TextBox cpoTransportadorCarvao;
    private Button btnTransportadorCarvao;
    private Label lblTransportadorCarvaoPF;
    /// <summary>
    /// The tab control owns four pages, declared in this order: Carvao, NotasFiscais, Credores and
    /// Rota.
    /// </summary>
    private TabControl cpoTabs;
    private TabPage cpoTabCarvao;
    private Label lblDataFechamento;
    private TextBox cpoDataFechamento;
    private Label lblClasseCarvaoRecebido;
    private TextBox cpoClasseCarvaoRecebido;
    private Button btnClasseCarvaoRecebido;
    private Label lblClasseCarvaoRecebidoPF;
    private Label lblProprioTerceiros;
    private ComboBox cpoProprioTerceiros;
    private Label lblInscricoesProdutorRural;
    private ComboBox cpoInscricoesProdutorRural;
    private Label lblInscricaoProdutorRural;
    private TextBox cpoInscricaoProdutorRural;
    private Label lblEnderecoOrigem;
    private TextBox cpoEnderecoOrigem;
    private Button btnEnderecoOrigem;
    private Label lblEnderecoOrigemPF;
    private Label lblContrato;
    private TextBox cpoContrato;
    private Button btnContrato;
    private Label lblContratoPF;
    private Label lblContrato2;
    private TextBox cpoContrato2;
    private Button btnContrato2;
    private Label lblContrato2PF;
    private Label lblGuia;
    private TextBox cpoGuia;
    private Button btnGuia;
    private Label lblGuiaPF;
    private Label lblSegundaGuia;
    private TextBox cpoSegundaGuia;
    private Button btnSegundaGuia;
    private Label lblSegundaGuiaPF;
    private Label lblSeloIEF;
    private TextBox cpoSeloIEF;
    private Label lblProcessoDesmate;
    private TextBox cpoProcessoDesmate;
    private Label lblNumeroAPEF;
    private TextBox cpoNumeroAPEF;
    private Label lblDataVencimentoAPEF;
    private TextBox cpoDataVencimentoAPEF;
    private Label lblMunicipioDesmate;
    private TextBox cpoMunicipioDesmate;
    private Button btnMunicipioDesmate;
    private Label lblMunicipioDesmatePF;
    private Label lblFazendaOrigem;
    private TextBox cpoFazendaOrigem;
    private Button btnFazendaOrigem;
    private Label lblFazendaOrigemPF;
    private TabPage cpoTabNotasFiscais;
    /// <summary>
    /// The notas fiscais page splits into two group boxes; this first one also holds the
    /// btnImportarNFe button alongside its NFF fields.
    /// </summary>
    private GroupBox cpoGrupoNotaFiscalFornecedor;
    private Button btnImportarNFe;
    private Label lblNFFNumero;
    private TextBox cpoNFFNumero;
    private Label lblNFFSerie;
    private TextBox cpoNFFSerie;
    private Label lblNFFDataEmissao;
    private TextBox cpoNFFDataEmissao;
    private Label lblNFFFornecedor;
    private TextBox cpoNFFFornecedor;
    private Button btnNFFFornecedor;
    private Label lblNFFFornecedorPF;
    private Label lblNFFVolume;
    private TextBox cpoNFFVolume;
    private Label lblNFFPrecoUnitario;
    private TextBox cpoNFFPrecoUnitario;
    private Label lblNFFFrete;
    private TextBox cpoNFFFrete;
    private Label lblNFFBaseCalculoICMS;
    private TextBox cpoNFFBaseCalculoICMS;
    private Label lblNFFAliquotaICMS;
    private TextBox cpoNFFAliquotaICMS;
    private Label lblNFFValorICMS;
    private TextBox cpoNFFValorICMS;
    private Label lblNFFValorTotal;
    private TextBox cpoNFFValorTotal;
    private Label lblNFFPesoBruto;
    private TextBox cpoNFFPesoBruto;
    private Label lblNFFTara;
    private TextBox cpoNFFTara;
    private Label lblNFFPesoLiquido;
    private TextBox cpoNFFPesoLiquido;
    private Label lblNFFChaveAcessoNFe;
    private TextBox cpoNFFChaveAcessoNFe;
    /// <summary>
    /// Second group on the same page, holding the NFE lookups and the billing observation box.
    /// </summary>
    private GroupBox cpoGrupoNotasFiscaisEmitidas;
    private Label lblNFEGerada;
    private TextBox cpoNFEGerada;
    private Button btnNFEGerada;
    private Label lblNFEGeradaPF;
    private Label lblNFEComplementarPreco;
    private TextBox cpoNFEComplementarPreco;
    private Button btnNFEComplementarPreco;
    private Label lblNFEComplementarPrecoPF;
    private Label lblObservacaoFaturamento;
    private TextBox cpoObservacaoFaturamento;
    private TabPage cpoTabCredores;
    private Label lblComissaoMotorista;
    private TextBox cpoComissaoMotorista;
    private Label lblCotista;
    private TextBox cpoCotista;
    private Button btnCotista;
    private Label lblCotistaPF;
    private TabPage cpoTabRota;
    private Label lblRoteiroTransporte;
    private TextBox cpoRoteiroTransporte;
    private Label lblDistanciaConsumidoraEstimada;
    private TextBox cpoDistanciaConsumidoraEstimada;
    private Label lblDistanciaConsumidoraAuferida;
    private TextBox cpoDistanciaConsumidoraAuferida;
    private Label lblObservacaoRota;
    private TextBox cpoObservacaoRota;

    /// <summary>
    /// Hides base.Thread with new, not override, so code holding a base-typed reference still gets
    /// the base member; the cast throws InvalidCastException if the base value is not a
    /// BrabevexThreadContext.
    /// </summary>
    public new BrabevexThreadContext Thread {
      get { return (BrabevexThreadContext) base.Thread; }
    }

    /// <summary>
    /// Also hides the base member; it returns the resources field, which a field initializer fills
    /// before the base constructor runs.
    /// </summary>
    public new System.Resources.ResourceManager Resources
    {
      get { return resources; }
    }

    private string FORM_VERSION = "7ac91629-ca6d-49ea-a5a2-7d44d91a7a43";

    /// <summary>
    /// Looks up resources by this type's full name in its assembly, so a rename or namespace change
    /// alters the resource name searched for.
    /// </summary>
    private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmTicketAntecipacao));

    /// <summary>
    /// The thread context is passed to the base constructor first; the body then reads it back
    /// through the casting Thread property.
    /// </summary>
    public FrmTicketAntecipacao(BrabevexThreadContext thread) : base(thread)
    {
      // Created before InitializeComponent and ConfigureComponentHandler, so both run while the
      // entry form is already non-null; it is built from this.Thread, not from the parameter, and
      // so relies on the base exposing the same context.
      componBrabevexFrm = new BrabevexEntryForm(this.Thread);

      // 
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      // Atualiza o tamanho do formulário de acordo com o 
      // arquivo de configuração "Brabevex.config".
      this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

      // Applied after the controls exist and the size is set, so the skin reaches the final
      // control tree.
      thread.Presentation.SetSkin(this);
      
      // Runs last, once the controls, the size and the skin are all in place.
      ConfigureComponentHandler();

    }

    /// <summary>
    /// Releases the entry form and sets the field to null before the base disposal; a second call
    /// therefore skips the release and goes straight to Dispose(true).
    /// </summary>
    public override void Dispose()
    {
      if (componBrabevexFrm != null)
      {
        componBrabevexFrm.Dispose();
        componBrabevexFrm = null;
      }
      // Passing true follows the standard disposing pattern, in which managed resources are
      // released as well as unmanaged ones.
      Dispose( true );
    }
  }
}
