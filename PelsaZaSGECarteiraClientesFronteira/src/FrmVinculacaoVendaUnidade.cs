/*
 * Declares a data-entry form derived from FrmBrabevexDataEntry, whose Brabevex components hold a
 * proposal's data and whose Windows Forms controls show it on tabs for the proposal, the unit and
 * its reservation, values, receipts, contract and participating clients. Most components match a
 * label and a text box or check box by name suffix, and the two grid components match a ListView
 * headed by a LinkLabel. The constructor creates the entry form, lays out the controls, sizes and
 * skins the window, then calls ConfigureComponentHandler. Dispose releases the entry form before
 * running the base disposal.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Client.Presentation;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira {
  /// <summary>
  /// Summary description for FrmVinculacaoVendaUnidade.
  /// </summary>
  public partial class FrmVinculacaoVendaUnidade : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry {
    /// <summary>
    /// An instance field, not a const or static, so each form instance holds its own reference to
    /// this fixed identifier string.
    /// </summary>
    private string FORM_VERSION = "755cc759-d2d9-4a02-94de-6d3e2cd8adce";
    
    /// <summary>
    /// Field initializers run before the base constructor, so this manager exists before
    /// base(thread) runs. It resolves resources for the FrmVinculacaoVendaUnidade type, and each
    /// form instance creates its own.
    /// </summary>
    private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmVinculacaoVendaUnidade));
    
    private BrabevexAction brabevexAction;
    
    /// <summary>
    /// Each compon field from here down is a Brabevex component. It pairs with the lbl, cpo and, for
    /// lookups, btn and PF controls that share its suffix further below.
    /// </summary>
    private BrabevexAutoNum componAutoId;
    
    /// <summary>
    /// None of the declared lbl, cpo, btn or PF controls shares this suffix, unlike the other
    /// lookup components in this class.
    /// </summary>
    private BrabevexUserObject componEmpresaProponente;
    
    private BrabevexNum componNumero;
    
    private BrabevexUserObject componSituacao;
    
    private BrabevexUserObject componFormulario;
    
    private BrabevexUserObject componUnidadeVendida;

    /// <summary>
    /// A separate lookup component from componCorretorComissionado further down, with its own cpo,
    /// btn and PF controls, so the two values are held independently.
    /// </summary>
    private BrabevexUserObject componCorretorComissionadoCopia;

    private BrabevexUserObject componProspeccaoRelacionada;
    
    private BrabevexUserObject componClienteProposta;
    
    private BrabevexDate componDataProposta;
    
    /// <summary>
    /// The unit fields from here to componUnidadeValorTabela are text and number components, not
    /// lookups, so none of them has a btn or PF control.
    /// </summary>
    private BrabevexText componUnidadeCodigo;
    
    private BrabevexText componUnidadeSituacao;
    
    private BrabevexText componUnidadeQuadra;
    
    private BrabevexText componUnidadeRegiao;
    
    private BrabevexNum componUnidadeAreaUtil;
    
    private BrabevexNum componUnidadeValorTabela;
    
    private BrabevexText componCorretorReserva;
    
    private BrabevexText componDataHoraReserva;
    
    private BrabevexText componProspeccaoReserva;
    
    private BrabevexText componObservacaoReserva;
    
    private BrabevexDate componDataPrimeiroVencimento;
    
    private BrabevexUserObject componModeloRecebimentoReferencia;
    
    private BrabevexNum componValorTotalUnidades;
    
    private BrabevexNum componValorSinal;
    
    private BrabevexNum componDescontoAbsComercial;
    
    private BrabevexNum componValorFinanciar;
    
    private BrabevexNum componValorParcelas;
    
    private BrabevexNum componQuantidadeParcelas;
    
    private BrabevexNum componValorVenda;
    
    /// <summary>
    /// The three commission values are plain BrabevexNum components, not the percent type used by
    /// the receipts grid's PercentualPrecoVenda column.
    /// </summary>
    private BrabevexNum componComissaoCorretor;
    
    private BrabevexUserObject componCorretorComissionado;

    private BrabevexNum componComissaoCoordenador;

    private BrabevexUserObject componCoordenadorComissionado;

    private BrabevexNum componComissaoEmpreendimento;
    
    /// <summary>
    /// Typed column components sharing the componDgRecebimentos prefix, including object lookups
    /// for TipoSerie and Proposta and a boolean for Substituido. The grid itself is shown through
    /// the dgRecebimentos ListView rather than a text box.
    /// </summary>
    private BrabevexAutoNumColumn componDgRecebimentosAutoId;
    
    private BrabevexNumColumn componDgRecebimentosSequencial;
    
    private BrabevexTextColumn componDgRecebimentosDescricao;
    
    private BrabevexUserObjectColumn componDgRecebimentosTipoSerie;
    
    private BrabevexNumColumn componDgRecebimentosValorPrincipal;
    
    private BrabevexPercentColumn componDgRecebimentosPercentualPrecoVenda;
    
    private BrabevexNumColumn componDgRecebimentosQuantidadeParcelas;
    
    private BrabevexDateColumn componDgRecebimentosDataPrimeiroVencimento;
    
    private BrabevexNumColumn componDgRecebimentosValorParcelas;
    
    private BrabevexUserObjectColumn componDgRecebimentosProposta;
    
    private BrabevexBooleanColumn componDgRecebimentosSubstituido;
    
    private BrabevexGrid componDgRecebimentos;
    
    /// <summary>
    /// A boolean component, so its paired control is the cpoPropostaContratada check box rather
    /// than a text box.
    /// </summary>
    private BrabevexBoolean componPropostaContratada;
    
    private BrabevexNum componContratoNumero;
    
    private BrabevexDate componContratoData;
    
    private BrabevexDate componContratoDataDistrato;
    
    private BrabevexUserObject componMotivoDistrato;

    private BrabevexText componObservacaoDistrato;

    private BrabevexDate componContratoDataEncerramento;

    private BrabevexDate componMesAnoUltimoReajuste;

    /// <summary>
    /// Columns sharing the componDgParticipacoesClientes prefix: an auto-number key plus two object
    /// lookups, one for the proposal and one for the participant.
    /// </summary>
    private BrabevexAutoNumColumn componDgParticipacoesClientesAutoId;

    private BrabevexUserObjectColumn componDgParticipacoesClientesProposta;

    private BrabevexUserObjectColumn componDgParticipacoesClientesParticipante;
    
    private BrabevexGrid componDgParticipacoesClientes;
    
    private BrabevexText componObservacao;
    
    /// <summary>
    /// Designer component container, separate from componBrabevexFrm, which Dispose releases
    /// explicitly.
    /// </summary>
    private IContainer components;
    
    /// <summary>
    /// Owned by this instance: the constructor creates it before anything else, and Dispose
    /// disposes it and sets the field to null.
    /// </summary>
    private BrabevexEntryForm componBrabevexFrm;
    
    private System.Windows.Forms.Panel cpoBrabevexRoot;
    
    private System.Windows.Forms.TabControl cpoTabs;
    
    private System.Windows.Forms.TabPage cpoTab1;
    
    private System.Windows.Forms.Label lblNumero;
    
    private System.Windows.Forms.TextBox cpoNumero;
    
    private System.Windows.Forms.Label lblSituacao;
    
    private System.Windows.Forms.TextBox cpoSituacao;
    
    private System.Windows.Forms.Button btnSituacao;
    
    private System.Windows.Forms.Label lblSituacaoPF;
    
    private System.Windows.Forms.Label lblFormulario;
    
    private System.Windows.Forms.TextBox cpoFormulario;
    
    private System.Windows.Forms.Button btnFormulario;
    
    private System.Windows.Forms.Label lblFormularioPF;
    
    private System.Windows.Forms.Label lblUnidadeVendida;
    
    private System.Windows.Forms.TextBox cpoUnidadeVendida;
    
    private System.Windows.Forms.Button btnUnidadeVendida;
    
    private System.Windows.Forms.Label lblUnidadeVendidaPF;

    private System.Windows.Forms.Label lblCorretorComissionadoCopia;

    private System.Windows.Forms.TextBox cpoCorretorComissionadoCopia;

    private System.Windows.Forms.Button btnCorretorComissionadoCopia;

    private System.Windows.Forms.Label lblCorretorComissionadoCopiaPF;

    private System.Windows.Forms.Label lblProspeccaoRelacionada;

    private System.Windows.Forms.TextBox cpoProspeccaoRelacionada;

    private System.Windows.Forms.Button btnProspeccaoRelacionada;

    private System.Windows.Forms.Label lblProspeccaoRelacionadaPF;
    
    private System.Windows.Forms.Label lblClienteProposta;
    
    private System.Windows.Forms.TextBox cpoClienteProposta;
    
    private System.Windows.Forms.Button btnClienteProposta;
    
    private System.Windows.Forms.Label lblClientePropostaPF;
    
    private System.Windows.Forms.Label lblDataProposta;
    
    private System.Windows.Forms.TextBox cpoDataProposta;
    
    /// <summary>
    /// Nested tabs split the unit's basic data from its reservation data. The reservation fields
    /// are BrabevexText components, including the date and time, and are shown in plain text boxes.
    /// </summary>
    private System.Windows.Forms.TabControl cpoTabsUnidade;
    
    private System.Windows.Forms.TabPage cpoTabUnidadeDadosBasicos;
    
    private System.Windows.Forms.Label lblUnidadeCodigo;
    
    private System.Windows.Forms.TextBox cpoUnidadeCodigo;
    
    private System.Windows.Forms.Label lblUnidadeSituacao;
    
    private System.Windows.Forms.TextBox cpoUnidadeSituacao;
    
    private System.Windows.Forms.Label lblUnidadeQuadra;
    
    private System.Windows.Forms.TextBox cpoUnidadeQuadra;
    
    private System.Windows.Forms.Label lblUnidadeRegiao;
    
    private System.Windows.Forms.TextBox cpoUnidadeRegiao;
    
    private System.Windows.Forms.Label lblUnidadeAreaUtil;
    
    private System.Windows.Forms.TextBox cpoUnidadeAreaUtil;
    
    private System.Windows.Forms.Label lblUnidadeValorTabela;
    
    private System.Windows.Forms.TextBox cpoUnidadeValorTabela;
    
    private System.Windows.Forms.TabPage cpoTabUnidadeDadosReserva;
    
    private System.Windows.Forms.Label lblCorretorReserva;
    
    private System.Windows.Forms.TextBox cpoCorretorReserva;
    
    private System.Windows.Forms.Label lblDataHoraReserva;
    
    private System.Windows.Forms.TextBox cpoDataHoraReserva;
    
    private System.Windows.Forms.Label lblProspeccaoReserva;
    
    private System.Windows.Forms.TextBox cpoProspeccaoReserva;
    
    private System.Windows.Forms.Label lblObservacaoReserva;
    
    private System.Windows.Forms.TextBox cpoObservacaoReserva;
    
    private System.Windows.Forms.TabPage cpoTabValores;
    
    private System.Windows.Forms.GroupBox cpoGrupoModelo;
    
    private System.Windows.Forms.Label lblDataPrimeiroVencimento;
    
    private System.Windows.Forms.TextBox cpoDataPrimeiroVencimento;
    
    private System.Windows.Forms.Label lblModeloRecebimentoReferencia;
    
    private System.Windows.Forms.TextBox cpoModeloRecebimentoReferencia;
    
    private System.Windows.Forms.Button btnModeloRecebimentoReferencia;
    
    private System.Windows.Forms.Label lblModeloRecebimentoReferenciaPF;
    
    private System.Windows.Forms.GroupBox cpoGrupoCalculo;
    
    private System.Windows.Forms.Label lblValorTotalUnidades;
    
    private System.Windows.Forms.TextBox cpoValorTotalUnidades;
    
    private System.Windows.Forms.Label lblValorSinal;
    
    private System.Windows.Forms.TextBox cpoValorSinal;
    
    private System.Windows.Forms.Label lblDescontoAbsComercial;
    
    private System.Windows.Forms.TextBox cpoDescontoAbsComercial;
    
    private System.Windows.Forms.Label lblValorFinanciar;
    
    private System.Windows.Forms.TextBox cpoValorFinanciar;
    
    private System.Windows.Forms.Label lblValorParcelas;
    
    private System.Windows.Forms.TextBox cpoValorParcelas;
    
    private System.Windows.Forms.Label lblQuantidadeParcelas;
    
    private System.Windows.Forms.TextBox cpoQuantidadeParcelas;
    
    private System.Windows.Forms.Label lblValorVenda;
    
    private System.Windows.Forms.TextBox cpoValorVenda;
    
    private System.Windows.Forms.GroupBox cpoGrupoIntermediacao;
    
    private System.Windows.Forms.Label lblComissaoCorretor;
    
    private System.Windows.Forms.TextBox cpoComissaoCorretor;
    
    private System.Windows.Forms.Label lblCorretorComissionado;
    
    private System.Windows.Forms.TextBox cpoCorretorComissionado;
    
    private System.Windows.Forms.Button btnCorretorComissionado;
    
    private System.Windows.Forms.Label lblCorretorComissionadoPF;

    private System.Windows.Forms.Label lblComissaoCoordenador;

    private System.Windows.Forms.TextBox cpoComissaoCoordenador;

    private System.Windows.Forms.Label lblCoordenadorComissionado;

    private System.Windows.Forms.TextBox cpoCoordenadorComissionado;

    private System.Windows.Forms.Button btnCoordenadorComissionado;

    private System.Windows.Forms.Label lblCoordenadorComissionadoPF;

    private System.Windows.Forms.Label lblComissaoEmpreendimento;

    private System.Windows.Forms.TextBox cpoComissaoEmpreendimento;

    private System.Windows.Forms.TabPage cpoTabRecebimentos;
    
    /// <summary>
    /// A LinkLabel, unlike the plain labels of single fields, heads the receipts list.
    /// dgRecebimentos is a ListView that displays the componDgRecebimentos grid component.
    /// </summary>
    private System.Windows.Forms.LinkLabel lblRecebimentos;
    
    private System.Windows.Forms.ListView dgRecebimentos;
    
    private System.Windows.Forms.TabPage cpoTabContrato;
    
    private System.Windows.Forms.CheckBox cpoPropostaContratada;
    
    private System.Windows.Forms.GroupBox cpoGrupoContrato;
    
    private System.Windows.Forms.Label lblContratoNumero;
    
    private System.Windows.Forms.TextBox cpoContratoNumero;
    
    private System.Windows.Forms.Label lblContratoData;
    
    private System.Windows.Forms.TextBox cpoContratoData;
    
    private System.Windows.Forms.Label lblContratoDataDistrato;
    
    private System.Windows.Forms.TextBox cpoContratoDataDistrato;
    
    private System.Windows.Forms.Label lblMotivoDistrato;
    
    private System.Windows.Forms.TextBox cpoMotivoDistrato;
    
    private System.Windows.Forms.Button btnMotivoDistrato;
    
    private System.Windows.Forms.Label lblMotivoDistratoPF;

    private System.Windows.Forms.Label lblObservacaoDistrato;

    private System.Windows.Forms.TextBox cpoObservacaoDistrato;

    private System.Windows.Forms.Label lblContratoDataEncerramento;

    private System.Windows.Forms.TextBox cpoContratoDataEncerramento;

    private System.Windows.Forms.Label lblMesAnoUltimoReajuste;

    private System.Windows.Forms.TextBox cpoMesAnoUltimoReajuste;

    private System.Windows.Forms.TabPage cpoTabPartesInteressadas;

    /// <summary>
    /// Same layout as the receipts tab: a LinkLabel over a ListView that displays the
    /// componDgParticipacoesClientes grid component.
    /// </summary>
    private System.Windows.Forms.LinkLabel lblParticipacoesClientes;

    private System.Windows.Forms.ListView dgParticipacoesClientes;

    private System.Windows.Forms.Label lblObservacao;

    private System.Windows.Forms.TextBox cpoObservacao;

    /// <summary>
    /// The four info tables have no initializer, so each stays null until some code assigns it, and
    /// anything reading one earlier gets null.
    /// </summary>
    private BrabevexHashTable _infoUnidade;

    private BrabevexHashTable _infoFormulario;

    private BrabevexHashTable _infoInicial;

    private BrabevexHashTable _infoCorretor;
    
    /// <summary>
    /// C#-Request (constructor) for class FrmVinculacaoVendaUnidade.
    /// </summary>
    public FrmVinculacaoVendaUnidade(BrabevexThreadContext thread) : 
        base(thread) {
      // Created before InitializeComponent, so the entry form already exists when layout and
      // ConfigureComponentHandler run. Thread can be read here because base(thread) always
      // completes before the derived constructor body.
      componBrabevexFrm = new BrabevexEntryForm(Thread);
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      
      // Set after InitializeComponent, so the presentation's configured width and height replace
      // any size the layout code assigned.
      Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
      // Skinning follows layout and sizing, so it is applied to a form whose controls
      // InitializeComponent has already created.
      thread.Presentation.SetSkin(this);
      // Called last, once the entry form, controls, size and skin are all in place.
      ConfigureComponentHandler();
    }
    
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    public override void Dispose() {
      // The null check, together with clearing the field, makes a repeated Dispose call skip the
      // entry form instead of disposing it a second time.
      if ((componBrabevexFrm != null)) {
        componBrabevexFrm.Dispose();
        componBrabevexFrm = null;
      }
      // Passes true to the Dispose(bool) overload, the Windows Forms path for explicit disposal,
      // so the form's own resources are released after the entry form.
      Dispose(true);
    }
  }
}
