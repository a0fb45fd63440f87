/*
 * Runs a data-entry form for the contractor (empreiteiro) data of an outbound invoice record. The
 * constructor builds the form handler and lays out the controls, then binds each edit control to a
 * typed field component that carries its value, required and enabled flags, validation, and lookup
 * providers. The handler reaches the toolbar actions (new, edit, save, delete, undo, search,
 * close) through delegates registered at the end of setup, and each action runs a Pre, main and
 * Pos call on componBrabevexFrm. Control Validating events hand the typed text to the matching
 * component. A changed contractor enables, and makes required, the quantity, price, total and date
 * fields. The four quantity and unit-price fields recompute the total and the other unit price
 * from each other. Errors travel through the shared Thread.Exception; the contractor and quantity
 * validators clear it first, so only errors from the current step are shown.
 */
namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
   using System;
   using Brabevex.Client;
   using Brabevex.Client.Component.Compounds;
   using Brabevex.Client.Component.Compounds.Forms;
   using Brabevex.Client.Component.Atomics;
   using Brabevex.Client.Context;
   using Brabevex.Client.Presentation.Forms;
   using Brabevex.Reflection;
   using System.Resources;
   using Brabevex.Event;
   using System.Windows.Forms;
   using System.ComponentModel;
   using PelsaZa.OfficeManager.ControleCl;

   public partial class FrmNotaFiscalSaidaEmpreiteiro : FrmBrabevexDataEntry
   {
      #region Declaration of internal variables
      /// <summary>
      /// Fixed value passed as the second argument of SetComplInfo, together with the form tag and
      /// entity type, when the handler is configured.
      /// </summary>
      private string FORM_VERSION = "752e045c-5201-458a-a2e1-c842aed617fa";
      #endregion
      #region Components Declaration
      #endregion
      #region Constructors and Destructors
      /// <summary>
      /// The order of steps matters. The handler must exist before any component is bound to it,
      /// and the designer controls must exist before ConfigureComponentHandler stores references to
      /// them.
      /// </summary>
      public FrmNotaFiscalSaidaEmpreiteiro(BrabevexThreadContext thread)
         : base(thread)
      {
         // Created before anything else because ConfigureComponentHandler sets it as the Container
         // of every field component. Thread here is the typed property declared below, which reads
         // base.Thread, already set by the base constructor.
         componBrabevexFrm = new BrabevexEntryForm(Thread);
         // Creates the labels, text boxes, lookup buttons and bordered labels. Until this runs
         // those fields are null, so the LabelControl, EKControl, SearchControl and PFControl
         // assignments made later would bind nothing.
         InitializeComponent();
         // Replaces whatever size the layout code gave the form with the width and height
         // configured on the thread's presentation settings; this happens before the skin is
         // applied.
         this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
         thread.Presentation.SetSkin(this);
         // Must stay after InitializeComponent, since every field component is wired to the
         // control instances created there.
         ConfigureComponentHandler();
      }

      public override void Dispose()
      {
         base.Dispose();
      }

      /// <summary>
      /// Builds one component per record field, then for each one sets its name and source name
      /// (identical strings here) and attaches it to the form handler. It then links the on-screen
      /// controls, registers the focus and validation handlers, sets the initial Required and
      /// Enabled flags, and assigns its client, server, search and expand providers. It ends by
      /// configuring the handler itself.
      /// </summary>
      private void ConfigureComponentHandler()
      {
         // AutoId and EmpresaNota get no label or edit control and are made invisible. AutoId
         // becomes the primary key component, and EmpresaNota takes its value from a default-value
         // callback.
         componAutoId=new BrabevexAutoNum();
         componNumero=new BrabevexNum();
         componSerie=new BrabevexAppObject();
         componTipoOperacaoNota=new BrabevexUserObject();
         componEmpresaNota=new BrabevexUserObject();
         componChaveAcessoNFe=new BrabevexText();
         componEmpreiteiro=new BrabevexUserObject();
         componEmpreiteiroVolumeDescarregado=new BrabevexNum();
         componEmpreiteiroValorUnitarioVolume=new BrabevexNum();
         componEmpreiteiroPesoDescarregado=new BrabevexNum();
         componEmpreiteiroValorUnitarioPeso=new BrabevexNum();
         componEmpreiteiroValorTotal=new BrabevexNum();
         componEmpreiteiroValorCTRC=new BrabevexNum();
         componEmpreiteiroData=new BrabevexDate();
         componEmpreiteiroContaApuracao=new BrabevexUserObject();
         componEmpreiteiroCentroResultado=new BrabevexUserObject();
         // AutoId
         componAutoId.Name="AutoId";
         componAutoId.SourceName="AutoId";
         componAutoId.Container = componBrabevexFrm;
         // Required even though hidden, because it is registered below as PKCompons[0], the key by
         // which the record is identified.
         componAutoId.Required = true;
         componAutoId.Visible = false;
         // componNumero
         componNumero.Name="Numero";
         componNumero.SourceName="Numero";
         componNumero.Container = componBrabevexFrm;
         componNumero.LabelControl = lblNumero;
         componNumero.EKControl = cpoNumero;
         componNumero.ValidatingHandler = new CancelEventHandler(cpoNumero_Validating);
         componNumero.GotFocusHandler = new System.EventHandler(cpoNumero_GotFocus);
         componNumero.Required = false;
         // Numero, Serie, TipoOperacaoNota and ChaveAcessoNFe are all switched off here, so the
         // invoice header is shown for reference while only the contractor tab is edited.
         componNumero.Enabled = false;
         // Client providers are indexed from 0, and a component may receive several; Serie and
         // TipoOperacaoNota receive three, and the lookup fields below receive two.
         componNumero.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,9","");
         // componSerie
         componSerie.Name="Serie";
         componSerie.SourceName="Serie";
         componSerie.Container = componBrabevexFrm;
         componSerie.LabelControl = lblSerie;
         componSerie.EKControl = cpoSerie;
         componSerie.ValidatingHandler = new CancelEventHandler(cpoSerie_Validating);
         componSerie.GotFocusHandler = new System.EventHandler(cpoSerie_GotFocus);
         componSerie.Required = true;
         componSerie.Enabled = false;
         componSerie.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
         componSerie.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,3","");
         componSerie.ClientProviders[2] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","f,1","");
         // The server provider names the entity type in PelsaZa.SGE.Entidade that the field's
         // value is resolved against; here it is SerieNotaFiscal.
         componSerie.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","SerieNotaFiscal","","");
         // componTipoOperacaoNota
         componTipoOperacaoNota.Name="TipoOperacaoNota";
         componTipoOperacaoNota.SourceName="TipoOperacaoNota";
         componTipoOperacaoNota.Container = componBrabevexFrm;
         componTipoOperacaoNota.LabelControl = lblTipoOperacaoNota;
         componTipoOperacaoNota.EKControl = cpoTipoOperacaoNota;
         componTipoOperacaoNota.ValidatingHandler = new CancelEventHandler(cpoTipoOperacaoNota_Validating);
         componTipoOperacaoNota.GotFocusHandler = new System.EventHandler(cpoTipoOperacaoNota_GotFocus);
         // The search button sits just right of the text box, and the PF control is the grey
         // bordered label after it; both are handed to the component rather than wired to click
         // handlers here.
         componTipoOperacaoNota.SearchControl = btnTipoOperacaoNota;
         componTipoOperacaoNota.PFControl = lblTipoOperacaoNotaPF;
         componTipoOperacaoNota.Required = true;
         componTipoOperacaoNota.Enabled = false;
         componTipoOperacaoNota.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
         componTipoOperacaoNota.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAlphaNum","v,5","");
         componTipoOperacaoNota.ClientProviders[2] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","f,1","");
         componTipoOperacaoNota.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","TipoOperacaoNF","","");
         // The search and expand providers point to two different classes in the same namespace
         // that share the same form tag and caption.
         componTipoOperacaoNota.SearchProvider = new BrabevexProviderInfo("","FrmTipoOperacaoNF","PelsaZa.SGE.NotasFiscais.Fronteira","SelTipoOperacaoNF","","frm:1559","Tipo de Operação");
         componTipoOperacaoNota.ExpandProvider = new BrabevexProviderInfo("","FrmTipoOperacaoNF","PelsaZa.SGE.NotasFiscais.Fronteira","FrmTipoOperacaoNF","","frm:1559","Tipo de Operação");
         // componEmpresaNota
         componEmpresaNota.Name="EmpresaNota";
         componEmpresaNota.SourceName="EmpresaNota";
         componEmpresaNota.Container = componBrabevexFrm;
         componEmpresaNota.Required = true;
         componEmpresaNota.Visible = false;
         // Instead of user input, the value comes from cpoEmpresaNota_GetDValue, which reads the
         // current company from the session. This component also fills the second slot of the
         // description line.
         componEmpresaNota.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoEmpresaNota_GetDValue);
         componEmpresaNota.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Empresa","","");
         // componChaveAcessoNFe
         componChaveAcessoNFe.Name="ChaveAcessoNFe";
         componChaveAcessoNFe.SourceName="ChaveAcessoNFe";
         componChaveAcessoNFe.Container = componBrabevexFrm;
         componChaveAcessoNFe.LabelControl = lblChaveAcessoNFe;
         componChaveAcessoNFe.EKControl = cpoChaveAcessoNFe;
         componChaveAcessoNFe.ValidatingHandler = new CancelEventHandler(cpoChaveAcessoNFe_Validating);
         componChaveAcessoNFe.GotFocusHandler = new System.EventHandler(cpoChaveAcessoNFe_GotFocus);
         componChaveAcessoNFe.Required = false;
         componChaveAcessoNFe.Enabled = false;
         componChaveAcessoNFe.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,47","");
         // componEmpreiteiro
         componEmpreiteiro.Name="Empreiteiro";
         componEmpreiteiro.SourceName="Empreiteiro";
         componEmpreiteiro.Container = componBrabevexFrm;
         componEmpreiteiro.LabelControl = lblEmpreiteiro;
         componEmpreiteiro.EKControl = cpoEmpreiteiro;
         componEmpreiteiro.ValidatingHandler = new CancelEventHandler(cpoEmpreiteiro_Validating);
         componEmpreiteiro.GotFocusHandler = new System.EventHandler(cpoEmpreiteiro_GotFocus);
         componEmpreiteiro.SearchControl = btnEmpreiteiro;
         componEmpreiteiro.PFControl = lblEmpreiteiroPF;
         // Required from the start. Its validation handler, rather than this setup, decides
         // whether the quantity and price fields are enabled and required.
         componEmpreiteiro.Required = true;
         componEmpreiteiro.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
         componEmpreiteiro.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,6","");
         componEmpreiteiro.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Credor","","");
         componEmpreiteiro.SearchProvider = new BrabevexProviderInfo("","FrmCredor","PelsaZa.SGE.Fronteira","SelCredor","","frm:275","Empreiteiro");
         componEmpreiteiro.ExpandProvider = new BrabevexProviderInfo("","FrmCredor","PelsaZa.SGE.Fronteira","FrmCredor","","frm:275","Empreiteiro");
         // componEmpreiteiroVolumeDescarregado
         componEmpreiteiroVolumeDescarregado.Name="EmpreiteiroVolumeDescarregado";
         componEmpreiteiroVolumeDescarregado.SourceName="EmpreiteiroVolumeDescarregado";
         componEmpreiteiroVolumeDescarregado.Container = componBrabevexFrm;
         componEmpreiteiroVolumeDescarregado.LabelControl = lblEmpreiteiroVolumeDescarregado;
         componEmpreiteiroVolumeDescarregado.EKControl = cpoEmpreiteiroVolumeDescarregado;
         componEmpreiteiroVolumeDescarregado.ValidatingHandler = new CancelEventHandler(cpoEmpreiteiroVolumeDescarregado_Validating);
         componEmpreiteiroVolumeDescarregado.GotFocusHandler = new System.EventHandler(cpoEmpreiteiroVolumeDescarregado_GotFocus);
         // This initial Required value, and those of the three price/total fields below, are
         // overwritten by ControlarObrigatoriedadeHabilitacaoEmpreiteiro whenever the contractor
         // value changes. From then on all six fields follow whether a contractor is filled.
         componEmpreiteiroVolumeDescarregado.Required = false;
         componEmpreiteiroVolumeDescarregado.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNumber","v,10,3","");
         // componEmpreiteiroValorUnitarioVolume
         componEmpreiteiroValorUnitarioVolume.Name="EmpreiteiroValorUnitarioVolume";
         componEmpreiteiroValorUnitarioVolume.SourceName="EmpreiteiroValorUnitarioVolume";
         componEmpreiteiroValorUnitarioVolume.Container = componBrabevexFrm;
         componEmpreiteiroValorUnitarioVolume.LabelControl = lblEmpreiteiroValorUnitarioVolume;
         componEmpreiteiroValorUnitarioVolume.EKControl = cpoEmpreiteiroValorUnitarioVolume;
         componEmpreiteiroValorUnitarioVolume.ValidatingHandler = new CancelEventHandler(cpoEmpreiteiroValorUnitarioVolume_Validating);
         componEmpreiteiroValorUnitarioVolume.GotFocusHandler = new System.EventHandler(cpoEmpreiteiroValorUnitarioVolume_GotFocus);
         // Starts out required, unlike the two quantity fields. Its Validating event goes through
         // ValidarValorEmpreiteiro, so a change here also recalculates the total and the weight
         // unit price.
         componEmpreiteiroValorUnitarioVolume.Required = true;
         componEmpreiteiroValorUnitarioVolume.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
         // componEmpreiteiroPesoDescarregado
         componEmpreiteiroPesoDescarregado.Name="EmpreiteiroPesoDescarregado";
         componEmpreiteiroPesoDescarregado.SourceName="EmpreiteiroPesoDescarregado";
         componEmpreiteiroPesoDescarregado.Container = componBrabevexFrm;
         componEmpreiteiroPesoDescarregado.LabelControl = lblEmpreiteiroPesoDescarregado;
         componEmpreiteiroPesoDescarregado.EKControl = cpoEmpreiteiroPesoDescarregado;
         componEmpreiteiroPesoDescarregado.ValidatingHandler = new CancelEventHandler(cpoEmpreiteiroPesoDescarregado_Validating);
         componEmpreiteiroPesoDescarregado.GotFocusHandler = new System.EventHandler(cpoEmpreiteiroPesoDescarregado_GotFocus);
         componEmpreiteiroPesoDescarregado.Required = false;
         componEmpreiteiroPesoDescarregado.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNumber","v,10,3","");
         // componEmpreiteiroValorUnitarioPeso
         componEmpreiteiroValorUnitarioPeso.Name="EmpreiteiroValorUnitarioPeso";
         componEmpreiteiroValorUnitarioPeso.SourceName="EmpreiteiroValorUnitarioPeso";
         componEmpreiteiroValorUnitarioPeso.Container = componBrabevexFrm;
         componEmpreiteiroValorUnitarioPeso.LabelControl = lblEmpreiteiroValorUnitarioPeso;
         componEmpreiteiroValorUnitarioPeso.EKControl = cpoEmpreiteiroValorUnitarioPeso;
         componEmpreiteiroValorUnitarioPeso.ValidatingHandler = new CancelEventHandler(cpoEmpreiteiroValorUnitarioPeso_Validating);
         componEmpreiteiroValorUnitarioPeso.GotFocusHandler = new System.EventHandler(cpoEmpreiteiroValorUnitarioPeso_GotFocus);
         componEmpreiteiroValorUnitarioPeso.Required = true;
         componEmpreiteiroValorUnitarioPeso.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
         // componEmpreiteiroValorTotal
         componEmpreiteiroValorTotal.Name="EmpreiteiroValorTotal";
         componEmpreiteiroValorTotal.SourceName="EmpreiteiroValorTotal";
         componEmpreiteiroValorTotal.Container = componBrabevexFrm;
         componEmpreiteiroValorTotal.LabelControl = lblEmpreiteiroValorTotal;
         componEmpreiteiroValorTotal.EKControl = cpoEmpreiteiroValorTotal;
         componEmpreiteiroValorTotal.ValidatingHandler = new CancelEventHandler(cpoEmpreiteiroValorTotal_Validating);
         componEmpreiteiroValorTotal.GotFocusHandler = new System.EventHandler(cpoEmpreiteiroValorTotal_GotFocus);
         // The total starts out required, but its Validating handler only validates the text. A
         // typed total is overwritten the next time a quantity or unit price changes.
         componEmpreiteiroValorTotal.Required = true;
         componEmpreiteiroValorTotal.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
         // componEmpreiteiroValorCTRC
         componEmpreiteiroValorCTRC.Name="EmpreiteiroValorCTRC";
         componEmpreiteiroValorCTRC.SourceName="EmpreiteiroValorCTRC";
         componEmpreiteiroValorCTRC.Container = componBrabevexFrm;
         componEmpreiteiroValorCTRC.LabelControl = lblEmpreiteiroValorCTRC;
         componEmpreiteiroValorCTRC.EKControl = cpoEmpreiteiroValorCTRC;
         componEmpreiteiroValorCTRC.ValidatingHandler = new CancelEventHandler(cpoEmpreiteiroValorCTRC_Validating);
         componEmpreiteiroValorCTRC.GotFocusHandler = new System.EventHandler(cpoEmpreiteiroValorCTRC_GotFocus);
         // The CTRC value is required from the start and is not part of the contractor-dependent
         // toggling or the value synchronisation.
         componEmpreiteiroValorCTRC.Required = true;
         componEmpreiteiroValorCTRC.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
         // componEmpreiteiroData
         componEmpreiteiroData.Name="EmpreiteiroData";
         componEmpreiteiroData.SourceName="EmpreiteiroData";
         componEmpreiteiroData.Container = componBrabevexFrm;
         componEmpreiteiroData.LabelControl = lblEmpreiteiroData;
         componEmpreiteiroData.EKControl = cpoEmpreiteiroData;
         componEmpreiteiroData.ValidatingHandler = new CancelEventHandler(cpoEmpreiteiroData_Validating);
         componEmpreiteiroData.GotFocusHandler = new System.EventHandler(cpoEmpreiteiroData_GotFocus);
         // The entry date is one of the six fields toggled together by the contractor, although it
         // takes no part in the value calculations.
         componEmpreiteiroData.Required = false;
         componEmpreiteiroData.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
         // componEmpreiteiroContaApuracao
         componEmpreiteiroContaApuracao.Name="EmpreiteiroContaApuracao";
         componEmpreiteiroContaApuracao.SourceName="EmpreiteiroContaApuracao";
         componEmpreiteiroContaApuracao.Container = componBrabevexFrm;
         componEmpreiteiroContaApuracao.LabelControl = lblEmpreiteiroContaApuracao;
         componEmpreiteiroContaApuracao.EKControl = cpoEmpreiteiroContaApuracao;
         componEmpreiteiroContaApuracao.ValidatingHandler = new CancelEventHandler(cpoEmpreiteiroContaApuracao_Validating);
         componEmpreiteiroContaApuracao.GotFocusHandler = new System.EventHandler(cpoEmpreiteiroContaApuracao_GotFocus);
         componEmpreiteiroContaApuracao.SearchControl = btnEmpreiteiroContaApuracao;
         componEmpreiteiroContaApuracao.PFControl = lblEmpreiteiroContaApuracaoPF;
         // The two accounting lookups (this one and the result centre below) stay optional and
         // enabled regardless of the contractor, since the toggling routine never touches them.
         componEmpreiteiroContaApuracao.Required = false;
         componEmpreiteiroContaApuracao.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,32","");
         componEmpreiteiroContaApuracao.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,6","");
         componEmpreiteiroContaApuracao.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","ContaDeApuracao","","");
         componEmpreiteiroContaApuracao.SearchProvider = new BrabevexProviderInfo("","FrmContaDeApuracao","PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira","SelContaDeApuracao","","frm:2207","Conta de Apuração para Apuração do Adiantamento");
         componEmpreiteiroContaApuracao.ExpandProvider = new BrabevexProviderInfo("","FrmContaDeApuracao","PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira","FrmContaDeApuracao","","frm:2207","Conta de Apuração para Apuração do Adiantamento");
         // componEmpreiteiroCentroResultado
         componEmpreiteiroCentroResultado.Name="EmpreiteiroCentroResultado";
         componEmpreiteiroCentroResultado.SourceName="EmpreiteiroCentroResultado";
         componEmpreiteiroCentroResultado.Container = componBrabevexFrm;
         componEmpreiteiroCentroResultado.LabelControl = lblEmpreiteiroCentroResultado;
         componEmpreiteiroCentroResultado.EKControl = cpoEmpreiteiroCentroResultado;
         componEmpreiteiroCentroResultado.ValidatingHandler = new CancelEventHandler(cpoEmpreiteiroCentroResultado_Validating);
         componEmpreiteiroCentroResultado.GotFocusHandler = new System.EventHandler(cpoEmpreiteiroCentroResultado_GotFocus);
         componEmpreiteiroCentroResultado.SearchControl = btnEmpreiteiroCentroResultado;
         componEmpreiteiroCentroResultado.PFControl = lblEmpreiteiroCentroResultadoPF;
         componEmpreiteiroCentroResultado.Required = false;
         componEmpreiteiroCentroResultado.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,32","");
         componEmpreiteiroCentroResultado.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,6","");
         componEmpreiteiroCentroResultado.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","CentroResultado","","");
         componEmpreiteiroCentroResultado.SearchProvider = new BrabevexProviderInfo("","FrmCentroResultado","PelsaZa.SGE.Fronteira","SelCentroResultado","","frm:1008","Centro de Resultado para Apuração de Adiantamento");
         componEmpreiteiroCentroResultado.ExpandProvider = new BrabevexProviderInfo("","FrmCentroResultado","PelsaZa.SGE.Fronteira","FrmCentroResultado","","frm:1008","Centro de Resultado para Apuração de Adiantamento");
         // componBrabevexFrm
         componBrabevexFrm.Form = this;
         ((BrabevexDataForm) componBrabevexFrm).DescLineCompons[0] = componNumero;
         ((BrabevexDataForm) componBrabevexFrm).DescLineCompons[1] = componEmpresaNota;
         // The hidden AutoId component is the only key registered, so record identity does not
         // depend on any visible field.
         componBrabevexFrm.PKCompons[0] = componAutoId;
         // Record-level search for the whole form, as opposed to the per-field lookups; it carries
         // the same form tag passed to SetComplInfo on the next line.
         componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("","","PelsaZa.SGE.NotasFiscais.Fronteira","SelNotaFiscalSaida","","frm:3810","");
         // Ties the handler to the form tag, the FORM_VERSION value and the NotaFiscalSaida
         // entity, giving the type name in both short and fully qualified form.
         componBrabevexFrm.SetComplInfo("3810", FORM_VERSION, "NotaFiscalSaida", "PelsaZa.SGE.Entidade.NotaFiscalSaida", false);
         // The handler calls these delegates for its actions; none of these methods is subscribed
         // to a Click event in the layout code, so removing a line here disconnects that action.
         componBrabevexFrm.NewHandler = new System.EventHandler(btnBrabevexNew_Click);
         ((BrabevexDataForm) componBrabevexFrm).UndoHandler = new System.EventHandler(btnBrabevexUndo_Click);
         componBrabevexFrm.EditHandler = new System.EventHandler(btnBrabevexEdit_Click);
         componBrabevexFrm.DeleteHandler = new System.EventHandler(btnBrabevexDelete_Click);
         componBrabevexFrm.SaveHandler = new System.EventHandler(btnBrabevexSave_Click);
         componBrabevexFrm.SearchHandler = new System.EventHandler(btnBrabevexSearch_Click);
         componBrabevexFrm.AdSearchHandler = new System.EventHandler(btnBrabevexAdSearch_Click);
         componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(brabevexObject_UpdateTree);
         componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(brabevexObject_LeaveExpansion);
         ((BrabevexDataForm) componBrabevexFrm).RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
         // The fill delegate receives a refreshing flag, which brabevexObject_Fill passes on
         // unchanged to all three fill steps.
         componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
         componBrabevexFrm.CloseHandler = new System.EventHandler(btnBrabevexClose_Click);
      }
      #endregion

      #region Methods for the FrmBrabevexDataEntry Object
      public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
      {
         // Forwards the activation data, the calling container and the returned-info object to the
         // handler unchanged; this form adds no handling of its own.
         componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
      }

      public virtual void RefreshObjects()
      {
         // Delegates the object refresh to the handler with no extra handling.
         componBrabevexFrm.RefreshObjects();
      }
      #endregion

      public BrabevexEntryForm FormCompon
      {
         // Gives callers direct access to the handler that owns all field components and the
         // record state.
         get { return componBrabevexFrm; }
      }
      public new BrabevexThreadContext Thread
      {
         // Hides the base property with a typed view. The 'as' cast yields null when base.Thread
         // is another context type, and every Thread.Exception and Thread.Presentation call in
         // this class would then throw.
         get { return base.Thread as BrabevexThreadContext; }
      }
      public ResourceManager Resources
      {
         // Returns the resource manager field created for this form type; the local variable of
         // the same name inside InitializeComponent is a separate instance.
         get { return resources; }
      }

      public void btnEmpreiteiro_Click(Object sender, EventArgs e)
      {
      }

      public void btnEmpreiteiroCentroResultado_Click(Object sender, EventArgs e)
      {
      }

      public void btnEmpreiteiroContaApuracao_Click(Object sender, EventArgs e)
      {
      }

      public void btnBrabevexAdSearch_Click(Object sender, EventArgs e)
      {
         // Chooses between two steps based on the handler's last object event.
         try
         {
            // When the object list is not in the Filled state, the handler prepares a new filter.
            // After a fill, the same button recovers the objects instead.
            if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.BrabevexObject_Filled)
               componBrabevexFrm.AdPrepareFiltering();
            else
               componBrabevexFrm.AdRecoverObjects();
         }
         catch(Exception ex)
         {
            // Number is 0 only when no error has been raised on the thread yet. In that case the
            // exception is wrapped as an Unexpected error. Otherwise the earlier, more specific
            // error is kept, and ShowException then shows whichever error is current.
            if (Thread.Exception.Number == 0)
               Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
            Thread.Presentation.ShowException();
         }
      }

      public void btnBrabevexClose_Click(Object sender, EventArgs e)
      {
         DialogResult dialogResult;
         bool cancel;

         try
         {
            // ClosePre sets both out values that Close consumes; if it throws, Close and ClosePos
            // are skipped and the form stays open with the error shown.
            componBrabevexFrm.ClosePre(out dialogResult, out cancel);
            componBrabevexFrm.Close(dialogResult, cancel);
            componBrabevexFrm.ClosePos();
         }
         catch(Exception ex)
         {
            if (Thread.Exception.Number == 0)
               Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
            Thread.Presentation.ShowException();
         }
      }

      public void btnBrabevexDelete_Click(Object sender, EventArgs e)
      {
         try
         {
            // Runs as a strict sequence: a failure in DeleteObjectPre stops the delete before
            // anything is removed, and ClosePos-style cleanup in DeleteObjectPos runs only after a
            // successful delete.
            componBrabevexFrm.DeleteObjectPre();
            componBrabevexFrm.DeleteObject();
            componBrabevexFrm.DeleteObjectPos();
         }
         catch(Exception ex)
         {
            if (Thread.Exception.Number == 0)
               Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
            Thread.Presentation.ShowException();
         }
      }

      public void btnBrabevexEdit_Click(Object sender, EventArgs e)
      {
         try
         {
            // If EditObjectPre throws, the form never enters edit mode, and the error is reported
            // through the shared pattern below.
            componBrabevexFrm.EditObjectPre();
            componBrabevexFrm.EditObject();
            componBrabevexFrm.EditObjectPos();
         }
         catch(Exception ex)
         {
            if (Thread.Exception.Number == 0)
               Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
            Thread.Presentation.ShowException();
         }
      }

      public void btnBrabevexFirst_Click(Object sender, EventArgs e)
      {
      }

      public void btnBrabevexHelp_Click(Object sender, EventArgs e)
      {
      }

      public void btnBrabevexLast_Click(Object sender, EventArgs e)
      {
      }

      public void btnBrabevexNew_Click(Object sender, EventArgs e)
      {
         try
         {
            // The three steps of creating a new record run in order; an exception in any step
            // skips the rest and is reported.
            componBrabevexFrm.CreateNewObjectPre();
            componBrabevexFrm.CreateNewObject();
            componBrabevexFrm.CreateNewObjectPos();
         }
         catch(Exception ex)
         {
            if (Thread.Exception.Number == 0)
               Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
            Thread.Presentation.ShowException();
         }
      }

      public void btnBrabevexNext_Click(Object sender, EventArgs e)
      {
      }

      public void btnBrabevexPrevious_Click(Object sender, EventArgs e)
      {
      }

      public void btnBrabevexSave_Click(Object sender, EventArgs e)
      {
         try
         {
            TELOSOBJECT_EVENT_TYPE entryEvent;
            // The event value captured before saving is handed to SaveObjectPos, so the post-save
            // step receives the state recorded before the server call.
            componBrabevexFrm.SaveObjectPre(out entryEvent);
            // Runs only when SaveObjectPre returned normally; a failing server save leaves
            // SaveObjectPos uncalled.
            componBrabevexFrm.SaveObjectOnServer();
            componBrabevexFrm.SaveObjectPos(entryEvent);
         }
         catch(Exception ex)
         {
            if (Thread.Exception.Number == 0)
               Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
            Thread.Presentation.ShowException();
         }
      }

      public void btnBrabevexSearch_Click(Object sender, EventArgs e)
      {
         try
         {
            // A single handler call; search needs no pre or post step here.
            componBrabevexFrm.SearchObject();
         }
         catch(Exception ex)
         {
            if (Thread.Exception.Number == 0)
               Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
            Thread.Presentation.ShowException();
         }
      }

      public void btnBrabevexState_Click(Object sender, EventArgs e)
      {
      }

      public void btnBrabevexUndo_Click(Object sender, EventArgs e)
      {
         try
         {
            TELOSOBJECT_EVENT_TYPE entryEvent;
            // entryEvent is passed by ref to UndoObjectEvent, so the value UndoObjectEventPos
            // receives may be the one changed by the undo, not the one from UndoObjectEventPre.
            componBrabevexFrm.UndoObjectEventPre(out entryEvent);
            componBrabevexFrm.UndoObjectEvent(ref entryEvent);
            componBrabevexFrm.UndoObjectEventPos(entryEvent);
         }
         catch(Exception ex)
         {
            if (Thread.Exception.Number == 0)
               Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
            Thread.Presentation.ShowException();
         }
      }

      public void btnTipoOperacaoNota_Click(Object sender, EventArgs e)
      {
      }

      public void cpoChaveAcessoNFe_GotFocus(Object sender, EventArgs e)
      {
         // Focus is forwarded to the component. The same one-line forwarding is used for every
         // edit control below.
         componChaveAcessoNFe.GotFocus(sender, e);
      }

      /// <summary>
      /// Simple validation pattern, shared by the header fields, CTRC, total, date and the two
      /// accounting lookups.
      /// </summary>
      public void cpoChaveAcessoNFe_Validating(Object sender, CancelEventArgs e)
      {
         try
         {
            componChaveAcessoNFe.Validate(cpoChaveAcessoNFe.Text);
         }
         catch
         {
            // Cancelling Validating keeps focus in the control. This path shows no message and
            // leaves Thread.Exception as it was, so any feedback comes from the component's own
            // Validate.
            e.Cancel = true;
            return;
         }
      }

      public void cpoEmpreiteiro_GotFocus(Object sender, EventArgs e)
      {
         componEmpreiteiro.GotFocus(sender, e);
      }

      public void cpoEmpreiteiro_Validating(Object sender, CancelEventArgs e)
      {
         // Clearing first makes Number 0 again, so the outer catch can tell an error raised during
         // this validation from a leftover one.
         Thread.Exception.Clear();
         try
         {
            try
            {
               // A failing Validate raises a message quoting the typed text, then rethrows.
               componEmpreiteiro.Validate(cpoEmpreiteiro.Text);
            }
            catch
            {
               // Raised before the rethrow so that Number is no longer 0 in the outer catch. The
               // "Valor: ..." message is then the one shown, instead of the exception's own text.
               Thread.Exception.Raise("OfficeManager", 1, "Valor: " + cpoEmpreiteiro.Text);
               throw;
            }
            // Only a changed contractor recomputes the dependent fields; re-validating the same
            // value leaves their flags as they are.
            if (componEmpreiteiro.ValueChanged)
            {
               ControlarObrigatoriedadeHabilitacaoEmpreiteiro();
            }
         }
         catch(Exception ex)
         {
            if (Thread.Exception.Number == 0)
               Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
            Thread.Presentation.ShowException();
            // The rejected input is cleared from the component before focus is held by the
            // cancelled event, so the bad value is not kept.
            Utilidades.LimparComponente(componEmpreiteiro);
            e.Cancel = true;
            return;
         }
      }

      public void cpoEmpreiteiroCentroResultado_GotFocus(Object sender, EventArgs e)
      {
         componEmpreiteiroCentroResultado.GotFocus(sender, e);
      }

      public void cpoEmpreiteiroCentroResultado_Validating(Object sender, CancelEventArgs e)
      {
         try
         {
            // Validate errors only cancel the event; the lookup's own handling decides any message
            // and what the bordered label shows.
            componEmpreiteiroCentroResultado.Validate(cpoEmpreiteiroCentroResultado.Text);
         }
         catch
         {
            e.Cancel = true;
            return;
         }
      }

      public void cpoEmpreiteiroContaApuracao_GotFocus(Object sender, EventArgs e)
      {
         componEmpreiteiroContaApuracao.GotFocus(sender, e);
      }

      public void cpoEmpreiteiroContaApuracao_Validating(Object sender, CancelEventArgs e)
      {
         try
         {
            componEmpreiteiroContaApuracao.Validate(cpoEmpreiteiroContaApuracao.Text);
         }
         catch
         {
            e.Cancel = true;
            return;
         }
      }

      public void cpoEmpreiteiroData_GotFocus(Object sender, EventArgs e)
      {
         componEmpreiteiroData.GotFocus(sender, e);
      }

      public void cpoEmpreiteiroData_Validating(Object sender, CancelEventArgs e)
      {
         try
         {
            componEmpreiteiroData.Validate(cpoEmpreiteiroData.Text);
         }
         catch
         {
            e.Cancel = true;
            return;
         }
      }

      public void cpoEmpreiteiroPesoDescarregado_GotFocus(Object sender, EventArgs e)
      {
         componEmpreiteiroPesoDescarregado.GotFocus(sender, e);
      }

      public void cpoEmpreiteiroPesoDescarregado_Validating(Object sender, CancelEventArgs e)
      {
         // Routed through ValidarValorEmpreiteiro, which rejects negatives and, on a change,
         // recalculates the total and the volume unit price from the weight side.
         ValidarValorEmpreiteiro(componEmpreiteiroPesoDescarregado, e);
      }

      public void cpoEmpreiteiroValorCTRC_GotFocus(Object sender, EventArgs e)
      {
         componEmpreiteiroValorCTRC.GotFocus(sender, e);
      }

      public void cpoEmpreiteiroValorCTRC_Validating(Object sender, CancelEventArgs e)
      {
         try
         {
            // Plain validation with no recalculation; CTRC is independent of the quantity and
            // price fields.
            componEmpreiteiroValorCTRC.Validate(cpoEmpreiteiroValorCTRC.Text);
         }
         catch
         {
            e.Cancel = true;
            return;
         }
      }

      public void cpoEmpreiteiroValorTotal_GotFocus(Object sender, EventArgs e)
      {
         componEmpreiteiroValorTotal.GotFocus(sender, e);
      }

      public void cpoEmpreiteiroValorTotal_Validating(Object sender, CancelEventArgs e)
      {
         try
         {
            // Plain validation only: typing a total does not adjust either unit price, and the
            // total is recomputed when any of the four synchronised fields changes.
            componEmpreiteiroValorTotal.Validate(cpoEmpreiteiroValorTotal.Text);
         }
         catch
         {
            e.Cancel = true;
            return;
         }
      }

      public void cpoEmpreiteiroValorUnitarioPeso_GotFocus(Object sender, EventArgs e)
      {
         componEmpreiteiroValorUnitarioPeso.GotFocus(sender, e);
      }

      public void cpoEmpreiteiroValorUnitarioPeso_Validating(Object sender, CancelEventArgs e)
      {
         // A new price per tonne recalculates the total and, when a volume is present, the price
         // per cubic metre.
         ValidarValorEmpreiteiro(componEmpreiteiroValorUnitarioPeso, e);
      }

      public void cpoEmpreiteiroValorUnitarioVolume_GotFocus(Object sender, EventArgs e)
      {
         componEmpreiteiroValorUnitarioVolume.GotFocus(sender, e);
      }

      public void cpoEmpreiteiroValorUnitarioVolume_Validating(Object sender, CancelEventArgs e)
      {
         // A new price per cubic metre recalculates the total and, when a weight is present, the
         // price per tonne.
         ValidarValorEmpreiteiro(componEmpreiteiroValorUnitarioVolume, e);
      }

      public void cpoEmpreiteiroVolumeDescarregado_GotFocus(Object sender, EventArgs e)
      {
         componEmpreiteiroVolumeDescarregado.GotFocus(sender, e);
      }

      public void cpoEmpreiteiroVolumeDescarregado_Validating(Object sender, CancelEventArgs e)
      {
         // A new volume takes the volume branch of SincronizarValoresEmpreiteiro, using the
         // current price per cubic metre.
         ValidarValorEmpreiteiro(componEmpreiteiroVolumeDescarregado, e);
      }

      private object cpoEmpresaNota_GetDValue()
      {
         object returnValue;
         // The default company comes from the session's custom values under the "EmpresaCorrente"
         // key, returned as is without conversion.
         returnValue = Thread.Session.CustomValue["EmpresaCorrente"];
         return returnValue;
      }

      public void cpoNumero_GotFocus(Object sender, EventArgs e)
      {
         componNumero.GotFocus(sender, e);
      }

      public void cpoNumero_Validating(Object sender, CancelEventArgs e)
      {
         try
         {
            // Numero is disabled by setup, but the handler stays wired and uses the same
            // cancel-on-failure pattern.
            componNumero.Validate(cpoNumero.Text);
         }
         catch
         {
            e.Cancel = true;
            return;
         }
      }

      public void cpoSerie_GotFocus(Object sender, EventArgs e)
      {
         componSerie.GotFocus(sender, e);
      }

      public void cpoSerie_Validating(Object sender, CancelEventArgs e)
      {
         try
         {
            // Reads the combo box's Text, which for a DropDownList is the selected item's text.
            componSerie.Validate(cpoSerie.Text);
         }
         catch
         {
            e.Cancel = true;
            return;
         }
      }

      public void cpoTipoOperacaoNota_GotFocus(Object sender, EventArgs e)
      {
         componTipoOperacaoNota.GotFocus(sender, e);
      }

      public void cpoTipoOperacaoNota_Validating(Object sender, CancelEventArgs e)
      {
         try
         {
            // Uses the same cancel-on-failure pattern; the search button and bordered label are
            // managed by the component.
            componTipoOperacaoNota.Validate(cpoTipoOperacaoNota.Text);
         }
         catch
         {
            e.Cancel = true;
            return;
         }
      }

      public void brabevexDescLine_Refresh()
      {
         try
         {
            // The handler builds the text from the components registered in DescLineCompons (the
            // invoice number and company) and then writes it back to its own description line.
            string descLine = componBrabevexFrm.GetDescLine();
            componBrabevexFrm.SetDescLine(descLine);
         }
         catch(Exception ex)
         {
            if (Thread.Exception.Number == 0)
               Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
            Thread.Presentation.ShowException();
         }
      }

      public void brabevexObject_Fill(bool refreshing)
      {
         try
         {
            // The same refreshing flag goes to all three fill steps, so a refresh and a first fill
            // follow the same path.
            componBrabevexFrm.FillObjectPre(refreshing);
            componBrabevexFrm.FillObject(refreshing);
            componBrabevexFrm.FillObjectPos(refreshing);
         }
         catch(Exception ex)
         {
            if (Thread.Exception.Number == 0)
               Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
            Thread.Presentation.ShowException();
         }
      }

      public void brabevexObject_LeaveExpansion()
      {
      }

      public void brabevexObject_UpdateTree()
      {
      }
      #region Functions
      /// <summary>
      /// Ties six fields to the contractor. They are enabled and required only while a contractor
      /// is filled, where filled means its integer value is greater than 0, so 0 or a negative
      /// counts as empty.
      /// </summary>
      private void ControlarObrigatoriedadeHabilitacaoEmpreiteiro()
      {
         bool empreiteiroPreenchido;
         empreiteiroPreenchido = Utilidades.ObterValorCampoInteiro(componEmpreiteiro) > 0;
         // The six fields are the date, weight, total, price per tonne, price per cubic metre and
         // volume. CTRC and the two accounting lookups are left as configured.
         ControlarObrigatoriedadeHabilitacaoEmpreiteiro(componEmpreiteiroData, componEmpreiteiroData.EKControl, empreiteiroPreenchido);
         ControlarObrigatoriedadeHabilitacaoEmpreiteiro(componEmpreiteiroPesoDescarregado, componEmpreiteiroPesoDescarregado.EKControl, empreiteiroPreenchido);
         ControlarObrigatoriedadeHabilitacaoEmpreiteiro(componEmpreiteiroValorTotal, componEmpreiteiroValorTotal.EKControl, empreiteiroPreenchido);
         ControlarObrigatoriedadeHabilitacaoEmpreiteiro(componEmpreiteiroValorUnitarioPeso, componEmpreiteiroValorUnitarioPeso.EKControl, empreiteiroPreenchido);
         ControlarObrigatoriedadeHabilitacaoEmpreiteiro(componEmpreiteiroValorUnitarioVolume, componEmpreiteiroValorUnitarioVolume.EKControl, empreiteiroPreenchido);
         ControlarObrigatoriedadeHabilitacaoEmpreiteiro(componEmpreiteiroVolumeDescarregado, componEmpreiteiroVolumeDescarregado.EKControl, empreiteiroPreenchido);
      }
      /// <summary>
      /// Sets the component's Enabled flag, the control's Enabled flag and the component's Required
      /// flag to the same value. A field disabled here is therefore never left required, and an
      /// enabled one is always required.
      /// </summary>
      private void ControlarObrigatoriedadeHabilitacaoEmpreiteiro(BrabevexField compon, System.Windows.Forms.Control cpo, bool empreiteiroPreenchido)
      {
         compon.Enabled = empreiteiroPreenchido;
         cpo.Enabled = empreiteiroPreenchido;
         compon.Required = empreiteiroPreenchido;
      }
      /// <summary>
      /// Recomputes the dependent values from whichever side changed. For example, with weight 10
      /// t, price 25.00 per tonne and volume 8 m³, a change on the weight side sets the total to
      /// 250.00 and the volume price to 250/8 = 31.25. With volume 8, price 31.25 per m³ and weight
      /// 10, a change on the volume side gives 250.00 and 25.00.
      /// </summary>
      private void SincronizarValoresEmpreiteiro(BrabevexField sender)
      {
         decimal volumeDescarregado;
         decimal pesoDescarregado;
         decimal valor;
         volumeDescarregado = Utilidades.ObterValorCampoDecimal(componEmpreiteiroVolumeDescarregado);
         pesoDescarregado = Utilidades.ObterValorCampoDecimal(componEmpreiteiroPesoDescarregado);
         // The sender decides which unit price is the source. Any other sender, such as the total,
         // matches neither branch and changes nothing.
         if (sender == componEmpreiteiroValorUnitarioPeso || sender == componEmpreiteiroPesoDescarregado)
         {
            valor = Utilidades.ObterValorCampoDecimal(componEmpreiteiroValorUnitarioPeso);
            // Math.Round on decimal with two places uses banker's rounding, so a product of 2.345
            // becomes 2.34 and 2.355 becomes 2.36; the total is overwritten even if it was typed
            // by hand.
            componEmpreiteiroValorTotal.Validate(Math.Round(pesoDescarregado * valor, 2));
            // Guards the division. With no volume (0) the volume price keeps its previous value
            // instead of a DivideByZeroException being thrown.
            if (volumeDescarregado > 0)
            {
               // Divides the unrounded product, not the rounded total: weight 3, price 33.335
               // gives 100.005/8 = 12.500625, rounded to 12.50.
               componEmpreiteiroValorUnitarioVolume.Validate(Math.Round((pesoDescarregado * valor) / volumeDescarregado, 2));
            }
         }
         else if (sender == componEmpreiteiroValorUnitarioVolume || sender == componEmpreiteiroVolumeDescarregado)
         {
            valor = Utilidades.ObterValorCampoDecimal(componEmpreiteiroValorUnitarioVolume);
            componEmpreiteiroValorTotal.Validate(Math.Round(volumeDescarregado * valor, 2));
            // Same guard on the weight side. With weight 0 the price per tonne stays unchanged.
            if (pesoDescarregado > 0)
            {
               // Example: volume 3, price 40.00 per m³ and weight 7 give a total of 120.00 and a
               // tonne price of 120/7 = 17.142857…, rounded to 17.14.
               componEmpreiteiroValorUnitarioPeso.Validate(Math.Round((volumeDescarregado * valor) / pesoDescarregado, 2));
            }
         }
      }
      /// <summary>
      /// Shared validator for the two quantities and the two unit prices. It validates the text,
      /// rejects negative values, and then synchronises the other values, reporting any failure the
      /// same way as the contractor field.
      /// </summary>
      private void ValidarValorEmpreiteiro(BrabevexNum sender, System.ComponentModel.CancelEventArgs e)
      {
         Thread.Exception.Clear();
         try
         {
            try
            {
               // The text is read from the component's own EKControl, so the same method serves
               // all four fields without knowing which text box raised the event.
               sender.Validate((sender.EKControl).Text);
            }
            catch
            {
               Thread.Exception.Raise("OfficeManager", 1, "Valor: " + (sender.EKControl).Text);
               throw;
            }
            // Synchronisation and the sign check run only on a changed value, so leaving a field
            // untouched does not overwrite a total that was edited by hand.
            if (sender.ValueChanged)
            {
               // Zero is accepted and only negatives are rejected. For example, "-5" validates as
               // a number, then fails here with the "Valor: -5" message.
               if (Utilidades.ObterValorCampoDecimal(sender) < 0)
               {
                  Thread.Exception.Raise("OfficeManager", 1, "Valor: " + (sender.EKControl).Text);
                  // The message-less exception only jumps to the catch. Because Number is already
                  // set, the raised "Valor:" error is the one shown.
                  throw new Exception();
               }
               // The sender tells SincronizarValoresEmpreiteiro whether to start from the weight
               // side or the volume side.
               SincronizarValoresEmpreiteiro(sender);
            }
         }
         catch (Exception ex)
         {
            if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
            Thread.Presentation.ShowException();
            // The rejected value is cleared from the component before the event is cancelled, so a
            // negative or unparsable value is never kept or used in the calculations.
            Utilidades.LimparComponente(sender);
            e.Cancel = true;
            return;
         }
      }
      #endregion

   }
}
