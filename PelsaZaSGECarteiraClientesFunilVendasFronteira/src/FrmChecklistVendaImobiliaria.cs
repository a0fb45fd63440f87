/*
 * Holds the data-entry window for a real-estate sale checklist, with controls for the proposal,
 * the bank and registry-office contract steps, the ITBI guide, the financial and definitive
 * analyses, FGTS use, document checks and two scheduling grids. The constructor creates the
 * companion entry form, builds the controls, sizes and skins the window from the thread's
 * presentation settings, and then attaches handlers. Disposal releases the entry form first and
 * then hands off to the base disposal.
 */
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira {
  using System.ComponentModel;
  using System.Drawing;
  using System.Resources;
  using System.Windows.Forms;
  using Brabevex;
  using Brabevex.Client;
  using Brabevex.Client.Component.Atomics;
  using Brabevex.Client.Component.Compounds;
  using Brabevex.Client.Component.Compounds.Forms;
  using Brabevex.Client.Context;
  using Brabevex.Client.Data;
  using Brabevex.Client.Presentation;
  using Brabevex.Client.Presentation.Forms;

  public partial class FrmChecklistVendaImobiliaria : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexNet {

    /// <summary>
    /// Each control field is typed by its value kind: dates use BrabevexDate, while registration
    /// and signature hours use BrabevexNum, so a time is held as a number and not as part of a
    /// date.
    /// </summary>
    private BrabevexAutoNum componAutoId;
    private BrabevexUserObject componProposta;
    private BrabevexDate componDataRegistro;
    private BrabevexNum componHoraRegistro;
    private BrabevexDate componDataPrevisaoEntrega;
    private BrabevexUserObject componCheckListProcessoVenda;
    private BrabevexText componSumarioRelato;
    private BrabevexText componInsercaoRelato;
    private BrabevexDate componDataEnvioContratoBanco;
    private BrabevexText componNumeroProtocoloBanco;
    private BrabevexDate componDataEnvioContratoCliente;
    private BrabevexText componNumeroARCliente;
    private BrabevexDate componDataRegistroContratoCartor;
    private BrabevexUserObject componResponsavelRegistroContrato;
    private BrabevexUserObject componCartorio;
    private BrabevexDate componDataAutorizacaoEnvio;
    private BrabevexDate componDataEntradaCartorio;
    private BrabevexDate componDataPrevistaEntregaCartorio;
    private BrabevexText componNumeroProtocoloCartorio;
    private BrabevexDate componDataPagamentoTaxasCartorio;
    private BrabevexNum componValorTaxasCartorio;
    private BrabevexText componRelatoPendenciaCartorio;
    private BrabevexDate componDataSolicitacaoGuiaITBI;
    private BrabevexDate componDataRetornoPrefeitura;
    private BrabevexDate componDataPagamentoGuiaITBI;
    private BrabevexNum componValorGuiaITBI;
    private BrabevexNum componValorPreCalculoRegistro;
    private BrabevexDate componDataAssinatura;
    private BrabevexUserObject componRepresentanteAssinatura;
    private BrabevexBoolean componDemandaMinima;
    private BrabevexText componNumeroContratoBanco;
    private BrabevexDate componDataEmissaoContratoBanco;
    private BrabevexAutoNumColumn componDgAgendamentoMinutaAutoId;
    private BrabevexDateColumn componDgAgendamentoMinutaDataAgendamento;
    private BrabevexNumColumn componDgAgendamentoMinutaHoraAgendamento;
    private BrabevexBooleanColumn componDgAgendamentoMinutaAgendamentoConfirmado;
    private BrabevexBooleanColumn componDgAgendamentoMinutaVisitaConfirmada;
    private BrabevexUserObjectColumn componDgAgendamentoMinutaCorretor;
    private BrabevexUserObjectColumn componDgAgendamentoMinutaFunilVenda;
    private BrabevexAppObjectColumn componDgAgendamentoMinutaTipoAgendamento;
    private BrabevexGrid componDgAgendamentoMinuta;
    private BrabevexAutoNumColumn componDgAssinaturaFormularioAutoId;
    private BrabevexDateColumn componDgAssinaturaFormularioDataAgendamento;
    private BrabevexNumColumn componDgAssinaturaFormularioHoraAgendamento;
    private BrabevexBooleanColumn componDgAssinaturaFormularioAgendamentoConfirmado;
    private BrabevexBooleanColumn componDgAssinaturaFormularioVisitaConfirmada;
    private BrabevexUserObjectColumn componDgAssinaturaFormularioCorretor;
    private BrabevexUserObjectColumn componDgAssinaturaFormularioFunilVenda;
    private BrabevexAppObjectColumn componDgAssinaturaFormularioTipoAgendamento;
    private BrabevexGrid componDgAssinaturaFormulario;
    private BrabevexDate componDataConsultaFinanceira;
    private BrabevexUserObject componResponsavelConsultaFinanceira;
    private BrabevexAppObject componResultadoConsultaFinanceira;
    private BrabevexUserObject componResponsavelLiberacaoAlcada;
    private BrabevexAppObject componPassivelRenegociacao;
    private BrabevexDate componDataRenegociacao;
    private BrabevexUserObject componResponsavelRenegociacao;
    private BrabevexBoolean componContratoAditivado;
    private BrabevexBoolean componDistratar;
    private BrabevexBoolean componEncaminharNovaAnalise;
    private BrabevexDate componDataEnvioCEHOP;
    private BrabevexDate componDataLiberacaoCEHOP;
    private BrabevexDate componDataRegistroPortalCEF;
    private BrabevexDate componDataAnaliseDefinitiva;
    private BrabevexAppObject componResultadoAnaliseDefinitiva;
    private BrabevexUserObject componResponsavelAnaliseDefinitiva;
    private BrabevexDate componDataAssinaturaFormulario;
    private BrabevexNum componHoraAssinaturaFormulario;
    private BrabevexBoolean componUtilizaFGTS;
    private BrabevexBoolean componDocumentacaoDisponivelFGTS;
    private BrabevexDate componDataDebitoFGTS;
    private BrabevexDate componDataRessarcimentosFGTS;
    private BrabevexUserObject componResponsavelConferencia;
    private BrabevexDate componDataConferencia;
    private BrabevexText componDocumentacaoConferida;
    /// <summary>
    /// The companion entry form is owned by this window and released only in Dispose.
    /// </summary>
    private BrabevexEntryForm componBrabevexFrm = null;
    /// <summary>
    /// The container for designer-created components stays null until something assigns it.
    /// </summary>
    private IContainer components = null;


    // Provê acesso ao Resource Manager, caso exista um Resource associado a este Form
    ResourceManager resources = new ResourceManager(typeof(FrmChecklistVendaImobiliaria));

    // Versão do Formulário
    private string FORM_VERSION = "aeb00cfb-a1d2-495b-9205-b4800e94eb45";

    public FrmChecklistVendaImobiliaria(BrabevexThreadContext thread) : base(thread) {
      // The entry form is created before any other setup, so it already exists when
      // InitializeComponent and ConfigureComponentHandler run.
      componBrabevexFrm = new BrabevexEntryForm(Thread);
      InitializeComponent();
      	// Assigning Size after InitializeComponent replaces any size set during that call, so
      	// every form opened on this thread gets the width and height from its presentation
      	// settings.
      	Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
      // The skin is applied after sizing and before handlers are attached, so the controls already
      // have their final look when handlers are connected.
      thread.Presentation.SetSkin(this);

      // Handlers are wired last, after all controls exist and the skin is in place.
      ConfigureComponentHandler();
    }

    /// <summary>
    /// This overrides the parameterless Dispose, so the entry form is released before the disposing
    /// overload runs.
    /// </summary>
    public override void Dispose() {
      // The null check makes repeated calls harmless. After the first call the field is null, so
      // the entry form is disposed at most once.
      if (componBrabevexFrm != null) {
        componBrabevexFrm.Dispose();
        // Clearing the reference keeps later code from reaching a disposed entry form through this
        // window.
        componBrabevexFrm = null;
      }
      
      // The work then passes to the standard disposing overload with true, which marks an explicit
      // call rather than finalization.
      Dispose(true);
    }
    
}
}
