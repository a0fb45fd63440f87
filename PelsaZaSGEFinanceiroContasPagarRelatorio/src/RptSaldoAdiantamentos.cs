  /*
   * Builds the "Saldo de Adiantamentos" report filter form, a WinForms screen of creditor,
   * category and document-type lookups, payment and debit date ranges, two required combos and
   * three check boxes. The constructor first creates the report component, then runs
   * InitializeComponent, sizes and skins the form, and last runs ConfigureComponentHandler.
   * ConfigureComponentHandler pairs each control with a Brabevex field component that names
   * componBrabevexFrm as its Container. That component carries out the clear, preview, print and
   * save actions and calls back into brabevexObject_Fill and btnBrabevexClose_Click. Prepare must
   * run before use, because it fills and defaults the Visão and Consolidação combos. The
   * Validating and GotFocus handlers pass each control's value back to its component. Fill and
   * close errors are recorded on the thread and shown, not rethrown.
   */
  namespace PelsaZa.SGE.Financeiro.ContasPagar.Relatorio {
    using System;
    using System.Resources;
    using Brabevex.Client.Context;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Reflection;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;
    using System;
    using Brabevex.Client;

    /// Public Class RptSaldoAdiantamentos - Report of presentation type BrabevexReportForm
    public class RptSaldoAdiantamentos : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IDisposable, IFrmBrabevexNet {		

      /// <summary>
      /// Passed as the second argument of SetComplInfo at the end of ConfigureComponentHandler. No
      /// other code in this form reads it.
      /// </summary>
      private string FORM_VERSION = "ae851d77-5b7e-4d50-bf52-56ffe0ffde64";
    
      /// <summary>
      /// Hidden key component. It is registered with componBrabevexFrm like the visible fields, but
      /// no label or input control is bound to it.
      /// </summary>
      private BrabevexNum componBrabevexPKey;
      /// <summary>
      /// Lookup components for Credor, Categoria do credor and Tipo de documento. Each is bound to
      /// a text box, a search button and a PF label from the designer.
      /// </summary>
      private BrabevexUserObject componCredor;
      private BrabevexUserObject componCategoriaCredor;
      private BrabevexUserObject componTipoDocumento;
      /// <summary>
      /// Date components for the payment and debit ranges. Each is bound to one text box that sits
      /// inside its group box.
      /// </summary>
      private BrabevexDate componDataInicialPagamento;
      private BrabevexDate componDataFinallPagamento;
      private BrabevexDate componDataInicialDebito;
      private BrabevexDate componDataFinalDebito;
      /// <summary>
      /// Bound to the two DropDownList combos. After Prepare, each holds the label that Prepare or
      /// MontarComboConsolidacao passed to Validate.
      /// </summary>
      private BrabevexAppObject componConsolidacao;
      private BrabevexAppObject componVisao;
      /// <summary>
      /// Bound to the three check boxes. These have no separate label control, because each
      /// CheckBox shows its own text.
      /// </summary>
      private BrabevexBoolean componSoAdiantamentosDebitosPeriodo;
      private BrabevexBoolean componSoAdiantamentosComSaldo;
      private BrabevexBoolean componMostrarObservacaoResponsavel;
      /// <summary>
      /// The report component. Every field component names it as Container, and it receives the
      /// action links and the fill and close callbacks. Dispose sets it to null.
      /// </summary>
      private BrabevexReportForm componBrabevexFrm;

  /// <summary>
  /// Gives callers the report component. After Dispose this returns null, because Dispose clears
  /// the field.
  /// </summary>
  public BrabevexReportForm FormCompon {
		get { return componBrabevexFrm; }
	}
      /// <summary>
      /// Per-instance ResourceManager for this form type, read through the Resources property.
      /// </summary>
      private ResourceManager resources = new ResourceManager(typeof(RptSaldoAdiantamentos));
      
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components;

      /// <summary>
      /// Panel that holds every filter control. The four action links are added to the form
      /// directly, outside this panel.
      /// </summary>
      private System.Windows.Forms.Panel cpoBrabevexRoot;
      /// <summary>
      /// Each lookup row uses four controls: label, text box, search button and PF label.
      /// ConfigureComponentHandler hands all four to the matching component.
      /// </summary>
      private System.Windows.Forms.Label lblCredor;
      private System.Windows.Forms.TextBox cpoCredor;
      private System.Windows.Forms.Button btnCredor;
      private System.Windows.Forms.Label lblCredorPF;
      private System.Windows.Forms.Label lblCategoriaCredor;
      private System.Windows.Forms.TextBox cpoCategoriaCredor;
      private System.Windows.Forms.Button btnCategoriaCredor;
      private System.Windows.Forms.Label lblCategoriaCredorPF;
      private System.Windows.Forms.Label lblTipoDocumento;
      private System.Windows.Forms.TextBox cpoTipoDocumento;
      private System.Windows.Forms.Button btnTipoDocumento;
      private System.Windows.Forms.Label lblTipoDocumentoPF;
      /// <summary>
      /// The payment date fields are children of this group box, so their Location values are
      /// relative to it and not to the root panel.
      /// </summary>
      private System.Windows.Forms.GroupBox cpoDataPagamento;
      private System.Windows.Forms.Label lblDataInicialPagamento;
      private System.Windows.Forms.TextBox cpoDataInicialPagamento;
      private System.Windows.Forms.Label lblDataFinallPagamento;
      private System.Windows.Forms.TextBox cpoDataFinallPagamento;
      /// <summary>
      /// The debit date fields sit inside this group box in the same way. That is why they reuse
      /// the same Location values as the payment dates.
      /// </summary>
      private System.Windows.Forms.GroupBox cpoDataDebito;
      private System.Windows.Forms.Label lblDataInicialDebito;
      private System.Windows.Forms.TextBox cpoDataInicialDebito;
      private System.Windows.Forms.Label lblDataFinalDebito;
      private System.Windows.Forms.TextBox cpoDataFinalDebito;
      private System.Windows.Forms.Label lblConsolidacao;
      /// <summary>
      /// In DropDownList style the user can pick only from the list and cannot type free text.
      /// </summary>
      private System.Windows.Forms.ComboBox cpoConsolidacao;
      private System.Windows.Forms.Label lblVisao;
      private System.Windows.Forms.ComboBox cpoVisao;
      /// <summary>
      /// All three check boxes start unchecked in the designer.
      /// </summary>
      private System.Windows.Forms.CheckBox cpoSoAdiantamentosDebitosPeriodo;
      private System.Windows.Forms.CheckBox cpoSoAdiantamentosComSaldo;
      private System.Windows.Forms.CheckBox cpoMostrarObservacaoResponsavel;
      /// <summary>
      /// These four links are handed to componBrabevexFrm as its Clear, Visualize, Print and Save
      /// controls.
      /// </summary>
      private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
      private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
      private System.Windows.Forms.LinkLabel btnBrabevexPrint;
      private System.Windows.Forms.LinkLabel btnBrabevexRptSave;

      /// Constructors RptSaldoAdiantamentos -	
      /// <param name="thread"> thread </param>
      public RptSaldoAdiantamentos(BrabevexThreadContext thread) : base(thread) {
        // The report component is created before InitializeComponent so that it exists before any
        // designer code or handler wiring can reach it.
        componBrabevexFrm = new BrabevexReportForm(Thread);
        // This must run before ConfigureComponentHandler. That method binds the Brabevex components
        // to the labels, text boxes and buttons created here, and they would still be null if the
        // order were reversed.
        InitializeComponent();
        // The Size set by the designer is replaced here with the form dimensions held by the
        // thread's presentation, so every report form opens at the same size.
        this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
        // The skin is applied after the controls exist and the size is set, so it reaches the
        // final layout.
        thread.Presentation.SetSkin(this);
        // This runs last in the constructor because it needs both componBrabevexFrm and the designer
        // controls to be in place.
        ConfigureComponentHandler();
      }

      


      /// <summary>
      /// This public Dispose releases the report component first and then runs the standard
      /// disposal with disposing set to true.
      /// </summary>
      public override void Dispose() {
        // The field is set to null after disposal, so a second call skips the component and does
        // not dispose it twice.
        if (componBrabevexFrm != null) {
          componBrabevexFrm.Dispose();
          componBrabevexFrm = null;				
        }
        // This reaches Dispose(bool) below, which frees the designer container before the base
        // form cleans up.
        Dispose(true);
      }
	

      
      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing ){
        // Managed designer components are released only on an explicit dispose, not from a
        // finalizer path.
        if( disposing ){
          // The null check lets disposal go on even if the designer container was never assigned.
          if( components != null )
            components.Dispose();
        }
        // Runs on both paths, so the base form cleans up whether or not disposing is true.
        base.Dispose( disposing );
      }
      /// <summary>
      /// Creates one Brabevex component per filter field and ties each one to its label, input
      /// control, handlers and providers. It also registers the form's action links and callbacks
      /// with the report component. Each Name matches its SourceName, which keeps the field names
      /// consistent between the two.
      /// </summary>
      private void ConfigureComponentHandler() {
        // All thirteen field components are created first. The blocks below then configure them
        // one at a time, using only these new objects and the designer controls.
        componBrabevexPKey = new BrabevexNum();
        componCredor = new BrabevexUserObject();
        componCategoriaCredor = new BrabevexUserObject();
        componTipoDocumento = new BrabevexUserObject();
        componDataInicialPagamento = new BrabevexDate();
        componDataFinallPagamento = new BrabevexDate();
        componDataInicialDebito = new BrabevexDate();
        componDataFinalDebito = new BrabevexDate();
        componConsolidacao = new BrabevexAppObject();
        componVisao = new BrabevexAppObject();
        componSoAdiantamentosDebitosPeriodo = new BrabevexBoolean();
        componSoAdiantamentosComSaldo = new BrabevexBoolean();
        componMostrarObservacaoResponsavel = new BrabevexBoolean();
        // The hidden key field belongs to the form's container but is neither shown nor required.
        this.componBrabevexPKey.Name = "BrabevexPKey";
        this.componBrabevexPKey.SourceName = "BrabevexPKey";
        // Setting Container to componBrabevexFrm puts this field under the report component. Every
        // block below does the same.
        this.componBrabevexPKey.Container = this.componBrabevexFrm;
        this.componBrabevexPKey.Required = false;
        this.componBrabevexPKey.Visible = false;
        // Credor is the only lookup here with two client providers, and both are filled in. The
        // other lookups set only index 0.
        this.componCredor.Name = "Credor";
        this.componCredor.SourceName = "Credor";
        this.componCredor.Container = this.componBrabevexFrm;
        // LabelControl, EKControl, SearchControl and PFControl link the component to the four
        // designer controls of this row.
        this.componCredor.LabelControl = this.lblCredor;
        this.componCredor.EKControl = this.cpoCredor;
        // The handlers given here are this form's own methods. Each one passes the call back to
        // componCredor.Validate or componCredor.GotFocus.
        this.componCredor.ValidatingHandler = new CancelEventHandler(cpoCredor_Validating);
        this.componCredor.GotFocusHandler = new EventHandler(cpoCredor_GotFocus);
        this.componCredor.SearchControl = this.btnCredor;
        this.componCredor.PFControl = this.lblCredorPF;
        // Not required, so the Credor field may be left blank.
        this.componCredor.Required = false;
        // The second argument of each provider shows whether it comes from the Brabevex primitives or
        // from the e-SGE entities. Client providers describe the typed value, and the server
        // provider resolves the entity.
        this.componCredor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
        this.componCredor.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
        this.componCredor.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
        // The search provider opens the selection form behind btnCredor. The last argument is the
        // caption for the selection, and it matches the field label.
        this.componCredor.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Credor");
        // Wired the same way as Credor, but with a single client provider at index 0.
        this.componCategoriaCredor.Name = "CategoriaCredor";
        this.componCategoriaCredor.SourceName = "CategoriaCredor";
        this.componCategoriaCredor.Container = this.componBrabevexFrm;
        this.componCategoriaCredor.LabelControl = this.lblCategoriaCredor;
        this.componCategoriaCredor.EKControl = this.cpoCategoriaCredor;
        this.componCategoriaCredor.ValidatingHandler = new CancelEventHandler(cpoCategoriaCredor_Validating);
        this.componCategoriaCredor.GotFocusHandler = new EventHandler(cpoCategoriaCredor_GotFocus);
        this.componCategoriaCredor.SearchControl = this.btnCategoriaCredor;
        this.componCategoriaCredor.PFControl = this.lblCategoriaCredorPF;
        this.componCategoriaCredor.Required = false;
        // The only client provider for this field. Its text box, cpoCategoriaCredor, accepts 2
        // characters.
        this.componCategoriaCredor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,2", "");
        this.componCategoriaCredor.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CategoriaCredor", "", "");
        // The caption argument equals lblCategoriaCredor.Text, "Categoria do credor".
        this.componCategoriaCredor.SearchProvider = new BrabevexProviderInfo("", "FrmCategoriaCredor", "PelsaZa.SGE.Fronteira", "SelCategoriaCredor", "", "frm:223", "Categoria do credor");
        // Wired the same way again. The caption "Tipo de documento" at the end of the search
        // provider equals lblTipoDocumento.Text.
        this.componTipoDocumento.Name = "TipoDocumento";
        this.componTipoDocumento.SourceName = "TipoDocumento";
        this.componTipoDocumento.Container = this.componBrabevexFrm;
        this.componTipoDocumento.LabelControl = this.lblTipoDocumento;
        this.componTipoDocumento.EKControl = this.cpoTipoDocumento;
        this.componTipoDocumento.ValidatingHandler = new CancelEventHandler(cpoTipoDocumento_Validating);
        this.componTipoDocumento.GotFocusHandler = new EventHandler(cpoTipoDocumento_GotFocus);
        this.componTipoDocumento.SearchControl = this.btnTipoDocumento;
        this.componTipoDocumento.PFControl = this.lblTipoDocumentoPF;
        this.componTipoDocumento.Required = false;
        this.componTipoDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
        this.componTipoDocumento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumento", "", "");
        this.componTipoDocumento.SearchProvider = new BrabevexProviderInfo("", "FrmTipoDocumento", "PelsaZa.SGE.Fronteira", "SelTipoDocumento", "", "frm:235", "Tipo de documento");
        // Date fields set no SearchControl, PFControl, ServerProvider or SearchProvider. Each one
        // has only a BrabevexDate client provider.
        this.componDataInicialPagamento.Name = "DataInicialPagamento";
        this.componDataInicialPagamento.SourceName = "DataInicialPagamento";
        this.componDataInicialPagamento.Container = this.componBrabevexFrm;
        this.componDataInicialPagamento.LabelControl = this.lblDataInicialPagamento;
        this.componDataInicialPagamento.EKControl = this.cpoDataInicialPagamento;
        this.componDataInicialPagamento.ValidatingHandler = new CancelEventHandler(cpoDataInicialPagamento_Validating);
        this.componDataInicialPagamento.GotFocusHandler = new EventHandler(cpoDataInicialPagamento_GotFocus);
        // Optional, so the payment range can be given by its final date alone.
        this.componDataInicialPagamento.Required = false;
        this.componDataInicialPagamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
        // Name and SourceName keep the spelling DataFinallPagamento, the same spelling used by the
        // field, label and text box names.
        this.componDataFinallPagamento.Name = "DataFinallPagamento";
        this.componDataFinallPagamento.SourceName = "DataFinallPagamento";
        this.componDataFinallPagamento.Container = this.componBrabevexFrm;
        this.componDataFinallPagamento.LabelControl = this.lblDataFinallPagamento;
        this.componDataFinallPagamento.EKControl = this.cpoDataFinallPagamento;
        this.componDataFinallPagamento.ValidatingHandler = new CancelEventHandler(cpoDataFinallPagamento_Validating);
        this.componDataFinallPagamento.GotFocusHandler = new EventHandler(cpoDataFinallPagamento_GotFocus);
        // The final payment date is the only required date. Its label is drawn in blue (0,0,255),
        // like the labels of Consolidação and Visão, which marks the three required fields for the
        // user.
        this.componDataFinallPagamento.Required = true;
        this.componDataFinallPagamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
        // Both debit dates are optional. Neither their label color nor Required marks them.
        this.componDataInicialDebito.Name = "DataInicialDebito";
        this.componDataInicialDebito.SourceName = "DataInicialDebito";
        this.componDataInicialDebito.Container = this.componBrabevexFrm;
        this.componDataInicialDebito.LabelControl = this.lblDataInicialDebito;
        this.componDataInicialDebito.EKControl = this.cpoDataInicialDebito;
        this.componDataInicialDebito.ValidatingHandler = new CancelEventHandler(cpoDataInicialDebito_Validating);
        this.componDataInicialDebito.GotFocusHandler = new EventHandler(cpoDataInicialDebito_GotFocus);
        this.componDataInicialDebito.Required = false;
        this.componDataInicialDebito.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
        this.componDataFinalDebito.Name = "DataFinalDebito";
        this.componDataFinalDebito.SourceName = "DataFinalDebito";
        this.componDataFinalDebito.Container = this.componBrabevexFrm;
        this.componDataFinalDebito.LabelControl = this.lblDataFinalDebito;
        this.componDataFinalDebito.EKControl = this.cpoDataFinalDebito;
        this.componDataFinalDebito.ValidatingHandler = new CancelEventHandler(cpoDataFinalDebito_Validating);
        this.componDataFinalDebito.GotFocusHandler = new EventHandler(cpoDataFinalDebito_GotFocus);
        this.componDataFinalDebito.Required = false;
        this.componDataFinalDebito.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
        // Unlike the lookups and dates, the combos get no client, server or search provider.
        this.componConsolidacao.Name = "Consolidacao";
        this.componConsolidacao.SourceName = "Consolidacao";
        this.componConsolidacao.Container = this.componBrabevexFrm;
        this.componConsolidacao.LabelControl = this.lblConsolidacao;
        this.componConsolidacao.EKControl = this.cpoConsolidacao;
        this.componConsolidacao.ValidatingHandler = new CancelEventHandler(cpoConsolidacao_Validating);
        this.componConsolidacao.GotFocusHandler = new EventHandler(cpoConsolidacao_GotFocus);
        // Consolidação is required and marked Custom. Its items are not taken from a provider but
        // are built in MontarComboConsolidacao during Prepare.
        this.componConsolidacao.Required = true;
        this.componConsolidacao.Custom = true;
        this.componVisao.Name = "Visao";
        this.componVisao.SourceName = "Visao";
        this.componVisao.Container = this.componBrabevexFrm;
        this.componVisao.LabelControl = this.lblVisao;
        // EKControl is the ComboBox. Its Text is the value cpoVisao_Validating passes to the
        // component.
        this.componVisao.EKControl = this.cpoVisao;
        this.componVisao.ValidatingHandler = new CancelEventHandler(cpoVisao_Validating);
        this.componVisao.GotFocusHandler = new EventHandler(cpoVisao_GotFocus);
        // Visão follows the same pattern, with its items built in Prepare.
        this.componVisao.Required = true;
        this.componVisao.Custom = true;
        // Check box blocks set no LabelControl, because the CheckBox shows its own Text.
        this.componSoAdiantamentosDebitosPeriodo.Name = "SoAdiantamentosDebitosPeriodo";
        this.componSoAdiantamentosDebitosPeriodo.SourceName = "SoAdiantamentosDebitosPeriodo";
        this.componSoAdiantamentosDebitosPeriodo.Container = this.componBrabevexFrm;
        this.componSoAdiantamentosDebitosPeriodo.EKControl = this.cpoSoAdiantamentosDebitosPeriodo;
        this.componSoAdiantamentosDebitosPeriodo.ValidatingHandler = new CancelEventHandler(cpoSoAdiantamentosDebitosPeriodo_Validating);
        this.componSoAdiantamentosDebitosPeriodo.GotFocusHandler = new EventHandler(cpoSoAdiantamentosDebitosPeriodo_GotFocus);
        this.componSoAdiantamentosDebitosPeriodo.Required = false;
        this.componSoAdiantamentosComSaldo.Name = "SoAdiantamentosComSaldo";
        this.componSoAdiantamentosComSaldo.SourceName = "SoAdiantamentosComSaldo";
        this.componSoAdiantamentosComSaldo.Container = this.componBrabevexFrm;
        this.componSoAdiantamentosComSaldo.EKControl = this.cpoSoAdiantamentosComSaldo;
        this.componSoAdiantamentosComSaldo.ValidatingHandler = new CancelEventHandler(cpoSoAdiantamentosComSaldo_Validating);
        this.componSoAdiantamentosComSaldo.GotFocusHandler = new EventHandler(cpoSoAdiantamentosComSaldo_GotFocus);
        this.componSoAdiantamentosComSaldo.Required = false;
        this.componMostrarObservacaoResponsavel.Name = "MostrarObservacaoResponsavel";
        this.componMostrarObservacaoResponsavel.SourceName = "MostrarObservacaoResponsavel";
        this.componMostrarObservacaoResponsavel.Container = this.componBrabevexFrm;
        this.componMostrarObservacaoResponsavel.EKControl = this.cpoMostrarObservacaoResponsavel;
        this.componMostrarObservacaoResponsavel.ValidatingHandler = new CancelEventHandler(cpoMostrarObservacaoResponsavel_Validating);
        this.componMostrarObservacaoResponsavel.GotFocusHandler = new EventHandler(cpoMostrarObservacaoResponsavel_GotFocus);
        this.componMostrarObservacaoResponsavel.Required = false;
        // Only this check box has a default-value handler. It supplies the string "false", not a
        // boolean.
        this.componMostrarObservacaoResponsavel.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoMostrarObservacaoResponsavel_GetDValue);
			
        // The report component receives the form and the four action links, so clear, preview,
        // print and save are all carried out by componBrabevexFrm.
        componBrabevexFrm.Form = this;
        componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
        componBrabevexFrm.VisualizeControl = this.btnBrabevexVisualize;
        componBrabevexFrm.PrintControl = this.btnBrabevexPrint;
        componBrabevexFrm.SaveControl = this.btnBrabevexRptSave;
        componBrabevexFrm.SchType = 1;
        // FORM_VERSION and the fully qualified class name are handed to the report component with
        // the form's other registration data.
        componBrabevexFrm.SetComplInfo("3642", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Financeiro.ContasPagar.Relatorio.RptSaldoAdiantamentos", false);
        // The component calls back into brabevexObject_Fill to load the report object, and into
        // btnBrabevexClose_Click when the form closes.
        this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
        // The close method is registered here and not wired to a control in InitializeComponent,
        // so it runs when componBrabevexFrm calls it.
        this.componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
      }
  
      

    
      /// <summary>
      /// Prepares the form for one activation. The base preparation runs first. After that the two
      /// custom combos are filled and given their defaults, so the required fields already hold a
      /// value.
      /// </summary>
      public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
        // Base preparation runs before the combos are built, so the defaults chosen below are the
        // last values set in this method.
        componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
        
        // The codes "A" and "S" pair by position with the labels "Analítico" and "Sintético". The
        // two arrays must stay the same length and in the same order.
        PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref componVisao, new object[]{"A", "S"}, new object[]{"Analítico", "Sintético"});
        // The default is chosen by its display text, not by its code. Renaming a label without
        // changing this string would leave Visão without a default.
        componVisao.Validate("Analítico");
        // Consolidação is filled after Visão and after the base Prepare, in the same way.
        MontarComboConsolidacao();
      }

      /// <summary>
      /// Passes the refresh straight to the report component, which keeps the field state.
      /// </summary>
      public virtual void RefreshObjects(){
        componBrabevexFrm.RefreshObjects();
      }


        /// <summary> 
        /// The thread of Application.
        /// </summary>
        public new BrabevexThreadContext Thread
        {
            // The cast with "as" yields null if the base thread is not a BrabevexThreadContext, and
            // does not throw.
            get { return base.Thread as BrabevexThreadContext; }
        }

      /// <summary> 
      /// The resources manager of form.
      /// </summary>
      public new ResourceManager Resources { 
        // Hides the base Resources and returns the manager created for this form type.
        get { return resources; }
      }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    void InitializeComponent() {
        ResourceManager resources = new ResourceManager(typeof(RptSaldoAdiantamentos));
        this.components = new System.ComponentModel.Container();
          this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
          this.lblCredor = new System.Windows.Forms.Label();
          this.cpoCredor = new System.Windows.Forms.TextBox();
          this.btnCredor = new System.Windows.Forms.Button();
          this.lblCredorPF = new System.Windows.Forms.Label();
          this.lblCategoriaCredor = new System.Windows.Forms.Label();
          this.cpoCategoriaCredor = new System.Windows.Forms.TextBox();
          this.btnCategoriaCredor = new System.Windows.Forms.Button();
          this.lblCategoriaCredorPF = new System.Windows.Forms.Label();
          this.lblTipoDocumento = new System.Windows.Forms.Label();
          this.cpoTipoDocumento = new System.Windows.Forms.TextBox();
          this.btnTipoDocumento = new System.Windows.Forms.Button();
          this.lblTipoDocumentoPF = new System.Windows.Forms.Label();
          this.cpoDataPagamento = new System.Windows.Forms.GroupBox();
          this.lblDataInicialPagamento = new System.Windows.Forms.Label();
          this.cpoDataInicialPagamento = new System.Windows.Forms.TextBox();
          this.lblDataFinallPagamento = new System.Windows.Forms.Label();
          this.cpoDataFinallPagamento = new System.Windows.Forms.TextBox();
          this.cpoDataDebito = new System.Windows.Forms.GroupBox();
          this.lblDataInicialDebito = new System.Windows.Forms.Label();
          this.cpoDataInicialDebito = new System.Windows.Forms.TextBox();
          this.lblDataFinalDebito = new System.Windows.Forms.Label();
          this.cpoDataFinalDebito = new System.Windows.Forms.TextBox();
          this.lblConsolidacao = new System.Windows.Forms.Label();
          this.cpoConsolidacao = new System.Windows.Forms.ComboBox();
          this.lblVisao = new System.Windows.Forms.Label();
          this.cpoVisao = new System.Windows.Forms.ComboBox();
          this.cpoSoAdiantamentosDebitosPeriodo = new System.Windows.Forms.CheckBox();
          this.cpoSoAdiantamentosComSaldo = new System.Windows.Forms.CheckBox();
          this.cpoMostrarObservacaoResponsavel = new System.Windows.Forms.CheckBox();
          this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
          this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
          this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
          this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
          this.SuspendLayout();
          // 
          // cpoBrabevexRoot
          // 
          this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
          this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
          this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
          this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
          this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 360);
          this.cpoBrabevexRoot.TabIndex = 1;
          this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
          this.cpoBrabevexRoot.TabStop = false;
          // 
          // lblCredor
          // 
          this.lblCredor.Name = "lblCredor";
          this.lblCredor.Text = "Credor";
          this.lblCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.lblCredor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
          this.lblCredor.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
          this.lblCredor.Location = new System.Drawing.Point(10, 10);
          this.lblCredor.Size = new System.Drawing.Size(119, 17);
          this.lblCredor.TabIndex = 2;
          this.lblCredor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.lblCredor.TabStop = false;
          // 
          // cpoCredor
          // 
          this.cpoCredor.Name = "cpoCredor";
          this.cpoCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.cpoCredor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
          this.cpoCredor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
          this.cpoCredor.Location = new System.Drawing.Point(136, 10);
          this.cpoCredor.Size = new System.Drawing.Size(131, 21);
          this.cpoCredor.TabIndex = 3;
          this.cpoCredor.MaxLength = 17;
          this.cpoCredor.Multiline = false;
          this.cpoCredor.WordWrap = false;
          this.cpoCredor.TextAlign = HorizontalAlignment.Left;
          this.brabevexTip.SetToolTip(this.cpoCredor, "Credor");
          this.cpoCredor.TabStop = true;
          // 
          // btnCredor
          // 
          this.btnCredor.Name = "btnCredor";
          this.btnCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.btnCredor.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
          this.btnCredor.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
          this.btnCredor.Location = new System.Drawing.Point(267, 10);
          this.btnCredor.Size = new System.Drawing.Size(21, 21);
          this.btnCredor.TabIndex = 4;
          this.btnCredor.FlatStyle = FlatStyle.Standard;
          this.btnCredor.ImageList = Thread.Presentation.ImageList;
          this.btnCredor.ImageIndex = 12;
          this.btnCredor.FlatStyle = FlatStyle.Standard;
          this.btnCredor.BackColor = System.Drawing.Color.Transparent;
          this.btnCredor.TabStop = false;
          this.btnCredor.Tag = "Credor";
          // 
          // lblCredorPF
          // 
          this.lblCredorPF.Name = "lblCredorPF";
          this.lblCredorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.lblCredorPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
          this.lblCredorPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
          this.lblCredorPF.Location = new System.Drawing.Point(288, 10);
          this.lblCredorPF.Size = new System.Drawing.Size(358, 21);
          this.lblCredorPF.TabIndex = 5;
          this.lblCredorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.lblCredorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this.lblCredorPF.TabStop = false;
          // 
          // lblCategoriaCredor
          // 
          this.lblCategoriaCredor.Name = "lblCategoriaCredor";
          this.lblCategoriaCredor.Text = "Categoria do credor";
          this.lblCategoriaCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.lblCategoriaCredor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
          this.lblCategoriaCredor.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
          this.lblCategoriaCredor.Location = new System.Drawing.Point(10, 36);
          this.lblCategoriaCredor.Size = new System.Drawing.Size(119, 17);
          this.lblCategoriaCredor.TabIndex = 6;
          this.lblCategoriaCredor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.lblCategoriaCredor.TabStop = false;
          // 
          // cpoCategoriaCredor
          // 
          this.cpoCategoriaCredor.Name = "cpoCategoriaCredor";
          this.cpoCategoriaCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.cpoCategoriaCredor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
          this.cpoCategoriaCredor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
          this.cpoCategoriaCredor.Location = new System.Drawing.Point(136, 36);
          this.cpoCategoriaCredor.Size = new System.Drawing.Size(34, 21);
          this.cpoCategoriaCredor.TabIndex = 7;
          this.cpoCategoriaCredor.MaxLength = 2;
          this.cpoCategoriaCredor.Multiline = false;
          this.cpoCategoriaCredor.WordWrap = false;
          this.cpoCategoriaCredor.TextAlign = HorizontalAlignment.Left;
          this.brabevexTip.SetToolTip(this.cpoCategoriaCredor, "Categoria do credor");
          this.cpoCategoriaCredor.TabStop = true;
          // 
          // btnCategoriaCredor
          // 
          this.btnCategoriaCredor.Name = "btnCategoriaCredor";
          this.btnCategoriaCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.btnCategoriaCredor.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
          this.btnCategoriaCredor.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
          this.btnCategoriaCredor.Location = new System.Drawing.Point(170, 36);
          this.btnCategoriaCredor.Size = new System.Drawing.Size(21, 21);
          this.btnCategoriaCredor.TabIndex = 8;
          this.btnCategoriaCredor.FlatStyle = FlatStyle.Standard;
          this.btnCategoriaCredor.ImageList = Thread.Presentation.ImageList;
          this.btnCategoriaCredor.ImageIndex = 12;
          this.btnCategoriaCredor.FlatStyle = FlatStyle.Standard;
          this.btnCategoriaCredor.BackColor = System.Drawing.Color.Transparent;
          this.btnCategoriaCredor.TabStop = false;
          this.btnCategoriaCredor.Tag = "CategoriaCredor";
          // 
          // lblCategoriaCredorPF
          // 
          this.lblCategoriaCredorPF.Name = "lblCategoriaCredorPF";
          this.lblCategoriaCredorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.lblCategoriaCredorPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
          this.lblCategoriaCredorPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
          this.lblCategoriaCredorPF.Location = new System.Drawing.Point(191, 36);
          this.lblCategoriaCredorPF.Size = new System.Drawing.Size(358, 21);
          this.lblCategoriaCredorPF.TabIndex = 9;
          this.lblCategoriaCredorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.lblCategoriaCredorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this.lblCategoriaCredorPF.TabStop = false;
          // 
          // lblTipoDocumento
          // 
          this.lblTipoDocumento.Name = "lblTipoDocumento";
          this.lblTipoDocumento.Text = "Tipo de documento";
          this.lblTipoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.lblTipoDocumento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
          this.lblTipoDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
          this.lblTipoDocumento.Location = new System.Drawing.Point(10, 62);
          this.lblTipoDocumento.Size = new System.Drawing.Size(119, 17);
          this.lblTipoDocumento.TabIndex = 10;
          this.lblTipoDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.lblTipoDocumento.TabStop = false;
          // 
          // cpoTipoDocumento
          // 
          this.cpoTipoDocumento.Name = "cpoTipoDocumento";
          this.cpoTipoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.cpoTipoDocumento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
          this.cpoTipoDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
          this.cpoTipoDocumento.Location = new System.Drawing.Point(136, 62);
          this.cpoTipoDocumento.Size = new System.Drawing.Size(41, 21);
          this.cpoTipoDocumento.TabIndex = 11;
          this.cpoTipoDocumento.MaxLength = 3;
          this.cpoTipoDocumento.Multiline = false;
          this.cpoTipoDocumento.WordWrap = false;
          this.cpoTipoDocumento.TextAlign = HorizontalAlignment.Left;
          this.brabevexTip.SetToolTip(this.cpoTipoDocumento, "Tipo de documento");
          this.cpoTipoDocumento.TabStop = true;
          // 
          // btnTipoDocumento
          // 
          this.btnTipoDocumento.Name = "btnTipoDocumento";
          this.btnTipoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.btnTipoDocumento.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
          this.btnTipoDocumento.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
          this.btnTipoDocumento.Location = new System.Drawing.Point(177, 62);
          this.btnTipoDocumento.Size = new System.Drawing.Size(21, 21);
          this.btnTipoDocumento.TabIndex = 12;
          this.btnTipoDocumento.FlatStyle = FlatStyle.Standard;
          this.btnTipoDocumento.ImageList = Thread.Presentation.ImageList;
          this.btnTipoDocumento.ImageIndex = 12;
          this.btnTipoDocumento.FlatStyle = FlatStyle.Standard;
          this.btnTipoDocumento.BackColor = System.Drawing.Color.Transparent;
          this.btnTipoDocumento.TabStop = false;
          this.btnTipoDocumento.Tag = "TipoDocumento";
          // 
          // lblTipoDocumentoPF
          // 
          this.lblTipoDocumentoPF.Name = "lblTipoDocumentoPF";
          this.lblTipoDocumentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.lblTipoDocumentoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
          this.lblTipoDocumentoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
          this.lblTipoDocumentoPF.Location = new System.Drawing.Point(198, 62);
          this.lblTipoDocumentoPF.Size = new System.Drawing.Size(220, 21);
          this.lblTipoDocumentoPF.TabIndex = 13;
          this.lblTipoDocumentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.lblTipoDocumentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this.lblTipoDocumentoPF.TabStop = false;
          // 
          // cpoDataPagamento
          // 
          this.cpoDataPagamento.Name = "cpoDataPagamento";
          this.cpoDataPagamento.Text = "Data de Pagamento";
          this.cpoDataPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.cpoDataPagamento.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
          this.cpoDataPagamento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
          this.cpoDataPagamento.Location = new System.Drawing.Point(10, 88);
          this.cpoDataPagamento.Size = new System.Drawing.Size(773, 51);
          this.cpoDataPagamento.TabIndex = 14;
          this.cpoDataPagamento.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this.cpoDataPagamento.TabStop = false;
          // 
          // lblDataInicialPagamento
          // 
          this.lblDataInicialPagamento.Name = "lblDataInicialPagamento";
          this.lblDataInicialPagamento.Text = "Data Inicial";
          this.lblDataInicialPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.lblDataInicialPagamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
          this.lblDataInicialPagamento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
          this.lblDataInicialPagamento.Location = new System.Drawing.Point(10, 20);
          this.lblDataInicialPagamento.Size = new System.Drawing.Size(79, 17);
          this.lblDataInicialPagamento.TabIndex = 15;
          this.lblDataInicialPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.lblDataInicialPagamento.TabStop = false;
          // 
          // cpoDataInicialPagamento
          // 
          this.cpoDataInicialPagamento.Name = "cpoDataInicialPagamento";
          this.cpoDataInicialPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.cpoDataInicialPagamento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
          this.cpoDataInicialPagamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
          this.cpoDataInicialPagamento.Location = new System.Drawing.Point(96, 20);
          this.cpoDataInicialPagamento.Size = new System.Drawing.Size(110, 21);
          this.cpoDataInicialPagamento.TabIndex = 16;
          this.cpoDataInicialPagamento.MaxLength = 10;
          this.cpoDataInicialPagamento.Multiline = false;
          this.cpoDataInicialPagamento.WordWrap = false;
          this.cpoDataInicialPagamento.TextAlign = HorizontalAlignment.Left;
          this.brabevexTip.SetToolTip(this.cpoDataInicialPagamento, "Data Inicial");
          this.cpoDataInicialPagamento.TabStop = true;
          // 
          // lblDataFinallPagamento
          // 
          this.lblDataFinallPagamento.Name = "lblDataFinallPagamento";
          this.lblDataFinallPagamento.Text = "Data Final/Data Referência";
          this.lblDataFinallPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.lblDataFinallPagamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
          this.lblDataFinallPagamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
          this.lblDataFinallPagamento.Location = new System.Drawing.Point(213, 20);
          this.lblDataFinallPagamento.Size = new System.Drawing.Size(160, 17);
          this.lblDataFinallPagamento.TabIndex = 17;
          this.lblDataFinallPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.lblDataFinallPagamento.TabStop = false;
          // 
          // cpoDataFinallPagamento
          // 
          this.cpoDataFinallPagamento.Name = "cpoDataFinallPagamento";
          this.cpoDataFinallPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.cpoDataFinallPagamento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
          this.cpoDataFinallPagamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
          this.cpoDataFinallPagamento.Location = new System.Drawing.Point(380, 20);
          this.cpoDataFinallPagamento.Size = new System.Drawing.Size(110, 21);
          this.cpoDataFinallPagamento.TabIndex = 18;
          this.cpoDataFinallPagamento.MaxLength = 10;
          this.cpoDataFinallPagamento.Multiline = false;
          this.cpoDataFinallPagamento.WordWrap = false;
          this.cpoDataFinallPagamento.TextAlign = HorizontalAlignment.Left;
          this.brabevexTip.SetToolTip(this.cpoDataFinallPagamento, "Data Final/Data Referência");
          this.cpoDataFinallPagamento.TabStop = true;
          // 
          // cpoDataPagamento
          // 
          this.cpoDataPagamento.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                        this.lblDataInicialPagamento,
                                                                                        this.cpoDataInicialPagamento,
                                                                                        this.lblDataFinallPagamento,
                                                                                        this.cpoDataFinallPagamento});
          // 
          // cpoDataDebito
          // 
          this.cpoDataDebito.Name = "cpoDataDebito";
          this.cpoDataDebito.Text = "Data do Débito";
          this.cpoDataDebito.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.cpoDataDebito.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
          this.cpoDataDebito.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
          this.cpoDataDebito.Location = new System.Drawing.Point(10, 144);
          this.cpoDataDebito.Size = new System.Drawing.Size(773, 51);
          this.cpoDataDebito.TabIndex = 19;
          this.cpoDataDebito.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this.cpoDataDebito.TabStop = false;
          // 
          // lblDataInicialDebito
          // 
          this.lblDataInicialDebito.Name = "lblDataInicialDebito";
          this.lblDataInicialDebito.Text = "Data Inicial";
          this.lblDataInicialDebito.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.lblDataInicialDebito.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
          this.lblDataInicialDebito.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
          this.lblDataInicialDebito.Location = new System.Drawing.Point(10, 20);
          this.lblDataInicialDebito.Size = new System.Drawing.Size(79, 17);
          this.lblDataInicialDebito.TabIndex = 20;
          this.lblDataInicialDebito.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.lblDataInicialDebito.TabStop = false;
          // 
          // cpoDataInicialDebito
          // 
          this.cpoDataInicialDebito.Name = "cpoDataInicialDebito";
          this.cpoDataInicialDebito.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.cpoDataInicialDebito.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
          this.cpoDataInicialDebito.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
          this.cpoDataInicialDebito.Location = new System.Drawing.Point(96, 20);
          this.cpoDataInicialDebito.Size = new System.Drawing.Size(110, 21);
          this.cpoDataInicialDebito.TabIndex = 21;
          this.cpoDataInicialDebito.MaxLength = 10;
          this.cpoDataInicialDebito.Multiline = false;
          this.cpoDataInicialDebito.WordWrap = false;
          this.cpoDataInicialDebito.TextAlign = HorizontalAlignment.Left;
          this.brabevexTip.SetToolTip(this.cpoDataInicialDebito, "Data Inicial");
          this.cpoDataInicialDebito.TabStop = true;
          // 
          // lblDataFinalDebito
          // 
          this.lblDataFinalDebito.Name = "lblDataFinalDebito";
          this.lblDataFinalDebito.Text = "Data Final";
          this.lblDataFinalDebito.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.lblDataFinalDebito.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
          this.lblDataFinalDebito.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
          this.lblDataFinalDebito.Location = new System.Drawing.Point(213, 20);
          this.lblDataFinalDebito.Size = new System.Drawing.Size(69, 17);
          this.lblDataFinalDebito.TabIndex = 22;
          this.lblDataFinalDebito.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.lblDataFinalDebito.TabStop = false;
          // 
          // cpoDataFinalDebito
          // 
          this.cpoDataFinalDebito.Name = "cpoDataFinalDebito";
          this.cpoDataFinalDebito.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.cpoDataFinalDebito.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
          this.cpoDataFinalDebito.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
          this.cpoDataFinalDebito.Location = new System.Drawing.Point(289, 20);
          this.cpoDataFinalDebito.Size = new System.Drawing.Size(110, 21);
          this.cpoDataFinalDebito.TabIndex = 23;
          this.cpoDataFinalDebito.MaxLength = 10;
          this.cpoDataFinalDebito.Multiline = false;
          this.cpoDataFinalDebito.WordWrap = false;
          this.cpoDataFinalDebito.TextAlign = HorizontalAlignment.Left;
          this.brabevexTip.SetToolTip(this.cpoDataFinalDebito, "Data Final");
          this.cpoDataFinalDebito.TabStop = true;
          // 
          // cpoDataDebito
          // 
          this.cpoDataDebito.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                     this.lblDataInicialDebito,
                                                                                     this.cpoDataInicialDebito,
                                                                                     this.lblDataFinalDebito,
                                                                                     this.cpoDataFinalDebito});
          // 
          // lblConsolidacao
          // 
          this.lblConsolidacao.Name = "lblConsolidacao";
          this.lblConsolidacao.Text = "Consolidação";
          this.lblConsolidacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.lblConsolidacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
          this.lblConsolidacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
          this.lblConsolidacao.Location = new System.Drawing.Point(10, 200);
          this.lblConsolidacao.Size = new System.Drawing.Size(119, 17);
          this.lblConsolidacao.TabIndex = 24;
          this.lblConsolidacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.lblConsolidacao.TabStop = false;
          // 
          // cpoConsolidacao
          // 
          this.cpoConsolidacao.Name = "cpoConsolidacao";
          this.cpoConsolidacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.cpoConsolidacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
          this.cpoConsolidacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
          this.cpoConsolidacao.Location = new System.Drawing.Point(136, 200);
          this.cpoConsolidacao.Size = new System.Drawing.Size(186, 21);
          this.cpoConsolidacao.TabIndex = 25;
          this.cpoConsolidacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cpoConsolidacao.DropDownWidth = 121;
          this.cpoConsolidacao.MaxDropDownItems = 10;
          this.cpoConsolidacao.Sorted = true;
          this.brabevexTip.SetToolTip(this.cpoConsolidacao, "Consolidação");
          this.cpoConsolidacao.TabStop = true;
          // 
          // lblVisao
          // 
          this.lblVisao.Name = "lblVisao";
          this.lblVisao.Text = "Visão";
          this.lblVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.lblVisao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
          this.lblVisao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
          this.lblVisao.Location = new System.Drawing.Point(10, 226);
          this.lblVisao.Size = new System.Drawing.Size(119, 17);
          this.lblVisao.TabIndex = 26;
          this.lblVisao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.lblVisao.TabStop = false;
          // 
          // cpoVisao
          // 
          this.cpoVisao.Name = "cpoVisao";
          this.cpoVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.cpoVisao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
          this.cpoVisao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
          this.cpoVisao.Location = new System.Drawing.Point(136, 226);
          this.cpoVisao.Size = new System.Drawing.Size(186, 21);
          this.cpoVisao.TabIndex = 27;
          this.cpoVisao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cpoVisao.DropDownWidth = 121;
          this.cpoVisao.MaxDropDownItems = 10;
          this.cpoVisao.Sorted = true;
          this.brabevexTip.SetToolTip(this.cpoVisao, "Visão");
          this.cpoVisao.TabStop = true;
          // 
          // cpoSoAdiantamentosDebitosPeriodo
          // 
          this.cpoSoAdiantamentosDebitosPeriodo.Name = "cpoSoAdiantamentosDebitosPeriodo";
          this.cpoSoAdiantamentosDebitosPeriodo.Text = "Mostrar Somente Adiantamentos c/Débitos no Período";
          this.cpoSoAdiantamentosDebitosPeriodo.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.cpoSoAdiantamentosDebitosPeriodo.Text = "Mostrar Somente Adiantamentos c/Débitos no Período";
          this.cpoSoAdiantamentosDebitosPeriodo.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
          this.cpoSoAdiantamentosDebitosPeriodo.Location = new System.Drawing.Point(10, 257);
          this.cpoSoAdiantamentosDebitosPeriodo.Size = new System.Drawing.Size(322, 21);
          this.cpoSoAdiantamentosDebitosPeriodo.TabIndex = 28;
          this.cpoSoAdiantamentosDebitosPeriodo.Checked = false;
          this.cpoSoAdiantamentosDebitosPeriodo.FlatStyle = FlatStyle.Popup;
          this.cpoSoAdiantamentosDebitosPeriodo.CheckAlign = ContentAlignment.MiddleLeft;
          this.cpoSoAdiantamentosDebitosPeriodo.TextAlign = ContentAlignment.MiddleLeft;
          this.brabevexTip.SetToolTip(this.cpoSoAdiantamentosDebitosPeriodo, "Mostrar Somente Adiantamentos c/Débitos no Período");
          this.cpoSoAdiantamentosDebitosPeriodo.TabStop = true;
          // 
          // cpoSoAdiantamentosComSaldo
          // 
          this.cpoSoAdiantamentosComSaldo.Name = "cpoSoAdiantamentosComSaldo";
          this.cpoSoAdiantamentosComSaldo.Text = "Mostrar Somente Adiantamentos com Saldo";
          this.cpoSoAdiantamentosComSaldo.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.cpoSoAdiantamentosComSaldo.Text = "Mostrar Somente Adiantamentos com Saldo";
          this.cpoSoAdiantamentosComSaldo.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
          this.cpoSoAdiantamentosComSaldo.Location = new System.Drawing.Point(10, 288);
          this.cpoSoAdiantamentosComSaldo.Size = new System.Drawing.Size(266, 21);
          this.cpoSoAdiantamentosComSaldo.TabIndex = 29;
          this.cpoSoAdiantamentosComSaldo.Checked = false;
          this.cpoSoAdiantamentosComSaldo.FlatStyle = FlatStyle.Popup;
          this.cpoSoAdiantamentosComSaldo.CheckAlign = ContentAlignment.MiddleLeft;
          this.cpoSoAdiantamentosComSaldo.TextAlign = ContentAlignment.MiddleLeft;
          this.brabevexTip.SetToolTip(this.cpoSoAdiantamentosComSaldo, "Mostrar Somente Adiantamentos com Saldo");
          this.cpoSoAdiantamentosComSaldo.TabStop = true;
          // 
          // cpoMostrarObservacaoResponsavel
          // 
          this.cpoMostrarObservacaoResponsavel.Name = "cpoMostrarObservacaoResponsavel";
          this.cpoMostrarObservacaoResponsavel.Text = "Mostrar Observação e Responsável Adiantamento";
          this.cpoMostrarObservacaoResponsavel.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.cpoMostrarObservacaoResponsavel.Text = "Mostrar Observação e Responsável Adiantamento";
          this.cpoMostrarObservacaoResponsavel.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
          this.cpoMostrarObservacaoResponsavel.Location = new System.Drawing.Point(10, 319);
          this.cpoMostrarObservacaoResponsavel.Size = new System.Drawing.Size(297, 21);
          this.cpoMostrarObservacaoResponsavel.TabIndex = 30;
          this.cpoMostrarObservacaoResponsavel.Checked = false;
          this.cpoMostrarObservacaoResponsavel.FlatStyle = FlatStyle.Popup;
          this.cpoMostrarObservacaoResponsavel.CheckAlign = ContentAlignment.MiddleLeft;
          this.cpoMostrarObservacaoResponsavel.TextAlign = ContentAlignment.MiddleLeft;
          this.brabevexTip.SetToolTip(this.cpoMostrarObservacaoResponsavel, "Mostrar Observação e Responsável Adiantamento");
          this.cpoMostrarObservacaoResponsavel.TabStop = true;
          // 
          // cpoBrabevexRoot
          // 
          this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                   this.lblCredor,
                                                                                   this.cpoCredor,
                                                                                   this.btnCredor,
                                                                                   this.lblCredorPF,
                                                                                   this.lblCategoriaCredor,
                                                                                   this.cpoCategoriaCredor,
                                                                                   this.btnCategoriaCredor,
                                                                                   this.lblCategoriaCredorPF,
                                                                                   this.lblTipoDocumento,
                                                                                   this.cpoTipoDocumento,
                                                                                   this.btnTipoDocumento,
                                                                                   this.lblTipoDocumentoPF,
                                                                                   this.cpoDataPagamento,
                                                                                   this.cpoDataDebito,
                                                                                   this.lblConsolidacao,
                                                                                   this.cpoConsolidacao,
                                                                                   this.lblVisao,
                                                                                   this.cpoVisao,
                                                                                   this.cpoSoAdiantamentosDebitosPeriodo,
                                                                                   this.cpoSoAdiantamentosComSaldo,
                                                                                   this.cpoMostrarObservacaoResponsavel});
          // 
          // btnBrabevexClearCtrls
          // 
          this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
          this.btnBrabevexClearCtrls.Text = " &Limpar";
          this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
          this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
          this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(429, 491);
          this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
          this.btnBrabevexClearCtrls.TabIndex = 31;
          this.btnBrabevexClearCtrls.FlatStyle = FlatStyle.Standard;
          this.btnBrabevexClearCtrls.UseMnemonic = true;
          this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
          this.btnBrabevexClearCtrls.ImageIndex = 6;
          this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
          this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
          this.btnBrabevexClearCtrls.TabStop = false;
          // 
          // btnBrabevexVisualize
          // 
          this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
          this.btnBrabevexVisualize.Text = "Visualizar";
          this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
          this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
          this.btnBrabevexVisualize.Location = new System.Drawing.Point(533, 491);
          this.btnBrabevexVisualize.Size = new System.Drawing.Size(89, 30);
          this.btnBrabevexVisualize.TabIndex = 32;
          this.btnBrabevexVisualize.FlatStyle = FlatStyle.Standard;
          this.btnBrabevexVisualize.UseMnemonic = true;
          this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
          this.btnBrabevexVisualize.ImageIndex = 6;
          this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
          this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualiza o resultado do relatório na tela");
          this.btnBrabevexVisualize.TabStop = true;
          // 
          // btnBrabevexPrint
          // 
          this.btnBrabevexPrint.Name = "btnBrabevexPrint";
          this.btnBrabevexPrint.Text = "Imprimir";
          this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
          this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
          this.btnBrabevexPrint.Location = new System.Drawing.Point(643, 491);
          this.btnBrabevexPrint.Size = new System.Drawing.Size(76, 30);
          this.btnBrabevexPrint.TabIndex = 33;
          this.btnBrabevexPrint.FlatStyle = FlatStyle.Standard;
          this.btnBrabevexPrint.UseMnemonic = true;
          this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
          this.btnBrabevexPrint.ImageIndex = 6;
          this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
          this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Imprime o relatório na impressoa escolhida");
          this.btnBrabevexPrint.TabStop = true;
          // 
          // btnBrabevexRptSave
          // 
          this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
          this.btnBrabevexRptSave.Text = "Salvar";
          this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
          this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
          this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
          this.btnBrabevexRptSave.Location = new System.Drawing.Point(740, 491);
          this.btnBrabevexRptSave.Size = new System.Drawing.Size(62, 30);
          this.btnBrabevexRptSave.TabIndex = 34;
          this.btnBrabevexRptSave.FlatStyle = FlatStyle.Standard;
          this.btnBrabevexRptSave.UseMnemonic = true;
          this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
          this.btnBrabevexRptSave.ImageIndex = 6;
          this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
          this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Salva a saída do relatório em arquivo");
          this.btnBrabevexRptSave.TabStop = true;
          // 
          // RptSaldoAdiantamentos
          // 
          this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                       this.cpoBrabevexRoot,
                                                                       this.btnBrabevexClearCtrls,
                                                                       this.btnBrabevexVisualize,
                                                                       this.btnBrabevexPrint,
                                                                       this.btnBrabevexRptSave});
          this.Name = "RptSaldoAdiantamentos";
          this.Text = "Saldo de Adiantamentos";
          this.lblBrabevexFormLabel.Text = "Saldo de Adiantamentos";
          this.brabevexTip.SetToolTip(this, "Saldo de Adiantamentos");
          this.ShowInTaskbar = false;
          this.ResumeLayout(false);
        }

      public void btnCategoriaCredor_Click(object sender, EventArgs e) {
      }

      public void btnCredor_Click(object sender, EventArgs e) {
      }

      public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      }

      public void btnBrabevexHelp_Click(object sender, EventArgs e) {
      }

      public void btnBrabevexPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      }

      public void btnBrabevexRptSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      }

      public void btnBrabevexVisualize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      }

      public void btnTipoDocumento_Click(object sender, EventArgs e) {
      }

      /// EventHandlerCpo EventArgs ce/cpoCategoriaCredor/GotFocus - Foco no campo Categoria do credor
      public void cpoCategoriaCredor_GotFocus(object sender, EventArgs e) {
        // Focus handling is delegated to the Brabevex component. Every other field follows the same
        // pattern.
        componCategoriaCredor.GotFocus(sender, e);
      }
    
      /// EventHandlerCpo CancelEventArgs ce/cpoCategoriaCredor/Validating - Validação do campo Categoria do credor
      public void cpoCategoriaCredor_Validating(object sender, CancelEventArgs e) {
        // Any exception raised by Validate cancels the Validating event, which keeps focus on the
        // field until the value is accepted. The other text and combo fields behave the same way.
        try {
          componCategoriaCredor.Validate((object) cpoCategoriaCredor.Text);
        } catch {
            e.Cancel = true;
        }	
      }

      /// EventHandlerCpo EventArgs ce/cpoConsolidacao/GotFocus - Foco no campo Consolidação
      public void cpoConsolidacao_GotFocus(object sender, EventArgs e) {
        componConsolidacao.GotFocus(sender, e);
      }

      /// EventHandlerCpo CancelEventArgs ce/cpoConsolidacao/Validating - Validação do campo Consolidação
      public void cpoConsolidacao_Validating(object sender, CancelEventArgs e) {
        try {
          // Combos are validated by their display Text, the same kind of value passed as the
          // default in Prepare.
          componConsolidacao.Validate((object) cpoConsolidacao.Text);
        } catch {
            e.Cancel = true;
        }	
      }


      /// EventHandlerCpo EventArgs ce/cpoCredor/GotFocus - Foco no campo Credor
      public void cpoCredor_GotFocus(object sender, EventArgs e) {
        componCredor.GotFocus(sender, e);
      }

      /// EventHandlerCpo CancelEventArgs ce/cpoCredor/Validating - Validação do campo Credor
      public void cpoCredor_Validating(object sender, CancelEventArgs e) {
        try {
          // Passes whatever is typed, up to the 17 characters that the text box's MaxLength
          // allows. Turning it into a creditor is left to the component.
          componCredor.Validate((object) cpoCredor.Text);
        } catch {
            e.Cancel = true;
        }	
      }

      /// EventHandlerCpo EventArgs ce/cpoDataFinalDebito/GotFocus - Foco no campo
      public void cpoDataFinalDebito_GotFocus(object sender, EventArgs e) {
        componDataFinalDebito.GotFocus(sender, e);
      }

      /// EventHandlerCpo CancelEventArgs ce/cpoDataFinalDebito/Validating - Validação do campo
      public void cpoDataFinalDebito_Validating(object sender, CancelEventArgs e) {
        try {
          // Dates are validated from raw text, at most 10 characters long given MaxLength.
          componDataFinalDebito.Validate((object) cpoDataFinalDebito.Text);
        } catch {
            e.Cancel = true;
        }	
      }

      /// EventHandlerCpo EventArgs ce/cpoDataFinallPagamento/GotFocus - Foco no campo
      public void cpoDataFinallPagamento_GotFocus(object sender, EventArgs e) {
        componDataFinallPagamento.GotFocus(sender, e);
      }

      /// EventHandlerCpo CancelEventArgs ce/cpoDataFinallPagamento/Validating - Validação do campo
      public void cpoDataFinallPagamento_Validating(object sender, CancelEventArgs e) {
        try {
          // This is the required date. Validate receives its text even when it is blank.
          componDataFinallPagamento.Validate((object) cpoDataFinallPagamento.Text);
        } catch {
            e.Cancel = true;
        }	
      }

      /// EventHandlerCpo EventArgs ce/cpoDataInicialDebito/GotFocus - Foco no campo
      public void cpoDataInicialDebito_GotFocus(object sender, EventArgs e) {
        componDataInicialDebito.GotFocus(sender, e);
      }

      /// EventHandlerCpo CancelEventArgs ce/cpoDataInicialDebito/Validating - Validação do campo
      public void cpoDataInicialDebito_Validating(object sender, CancelEventArgs e) {
        try {
          componDataInicialDebito.Validate((object) cpoDataInicialDebito.Text);
        } catch {
            e.Cancel = true;
        }	
      }

      /// EventHandlerCpo EventArgs ce/cpoDataInicialPagamento/GotFocus - Foco no campo
      public void cpoDataInicialPagamento_GotFocus(object sender, EventArgs e) {
        componDataInicialPagamento.GotFocus(sender, e);
      }

      /// EventHandlerCpo CancelEventArgs ce/cpoDataInicialPagamento/Validating - Validação do campo
      public void cpoDataInicialPagamento_Validating(object sender, CancelEventArgs e) {
        try {
          componDataInicialPagamento.Validate((object) cpoDataInicialPagamento.Text);
        } catch {
            e.Cancel = true;
        }	
      }

      /// EventHandlerCpo EventArgs ce/cpoMostrarObservacaoResponsavel/GotFocus - Foco no campo
      public void cpoMostrarObservacaoResponsavel_GotFocus(object sender, EventArgs e) {
        componMostrarObservacaoResponsavel.GotFocus(sender, e);
      }

      /// EventHandlerCpo CancelEventArgs ce/cpoMostrarObservacaoResponsavel/Validating - Validação do campo
      public void cpoMostrarObservacaoResponsavel_Validating(object sender, CancelEventArgs e) {
        try {
          // Check boxes pass their Checked state as a boolean, while text fields pass Text.
          componMostrarObservacaoResponsavel.Validate((object) cpoMostrarObservacaoResponsavel.Checked);
        } catch {
            e.Cancel = true;
        }	
      }
      /// <summary>
      /// Registered as DValueHandler in ConfigureComponentHandler to supply the field's default
      /// value.
      /// </summary>
      private object cpoMostrarObservacaoResponsavel_GetDValue()	
      {
        // Matches the Checked = false set in InitializeComponent, so the default value and the
        // box's initial state agree.
        return "false";
      }

      /// EventHandlerCpo EventArgs ce/cpoSoAdiantamentosComSaldo/GotFocus - Foco no campo
      public void cpoSoAdiantamentosComSaldo_GotFocus(object sender, EventArgs e) {
        componSoAdiantamentosComSaldo.GotFocus(sender, e);
      }

      /// EventHandlerCpo CancelEventArgs ce/cpoSoAdiantamentosComSaldo/Validating - Validação do campo
      public void cpoSoAdiantamentosComSaldo_Validating(object sender, CancelEventArgs e) {
        try {
          // Checked is boxed as a bool. Unlike MostrarObservacaoResponsavel, this check box has no
          // default-value handler.
          componSoAdiantamentosComSaldo.Validate((object) cpoSoAdiantamentosComSaldo.Checked);
        } catch {
            e.Cancel = true;
        }	
      }

      /// EventHandlerCpo EventArgs ce/cpoSoAdiantamentosDebitosPeriodo/GotFocus - Foco no campo
      public void cpoSoAdiantamentosDebitosPeriodo_GotFocus(object sender, EventArgs e) {
        componSoAdiantamentosDebitosPeriodo.GotFocus(sender, e);
      }

      /// EventHandlerCpo CancelEventArgs ce/cpoSoAdiantamentosDebitosPeriodo/Validating - Validação do campo
      public void cpoSoAdiantamentosDebitosPeriodo_Validating(object sender, CancelEventArgs e) {
        try {
          componSoAdiantamentosDebitosPeriodo.Validate((object) cpoSoAdiantamentosDebitosPeriodo.Checked);
        } catch {
            e.Cancel = true;
        }	
      }

      /// EventHandlerCpo EventArgs ce/cpoTipoDocumento/GotFocus - Foco no campo Tipo de documento
      public void cpoTipoDocumento_GotFocus(object sender, EventArgs e) {
        componTipoDocumento.GotFocus(sender, e);
      }

      /// EventHandlerCpo CancelEventArgs ce/cpoTipoDocumento/Validating - Validação do campo Tipo de documento
      public void cpoTipoDocumento_Validating(object sender, CancelEventArgs e) {
        try {
          // The text passed is at most 3 characters long, the MaxLength of cpoTipoDocumento.
          componTipoDocumento.Validate((object) cpoTipoDocumento.Text);
        } catch {
            e.Cancel = true;
        }	
      }

      /// EventHandlerCpo EventArgs ce/cpoVisao/GotFocus - Foco no campo Visão
      public void cpoVisao_GotFocus(object sender, EventArgs e) {
        componVisao.GotFocus(sender, e);
      }

      /// EventHandlerCpo CancelEventArgs ce/cpoVisao/Validating - Validação do campo Visão
      public void cpoVisao_Validating(object sender, CancelEventArgs e) {
        try {
          // If the combo shows "Sintético", that label and not the code "S" is what Validate
          // receives.
          componVisao.Validate((object) cpoVisao.Text);
        } catch {
            e.Cancel = true;
        }	
      }

      /// Preenchimento do objeto do relatório
      public void brabevexObject_Fill(bool refreshing) {
        // Fill runs in three stages, pre, main and post, and their order must be kept. If any
        // stage fails, the stages after it are skipped.
        try {
          // The refreshing flag is passed unchanged to all three stages.
          componBrabevexFrm.FillObjectPre(refreshing);
          componBrabevexFrm.FillObject(refreshing);
          componBrabevexFrm.FillObjectPos(refreshing);
        } catch (Exception ex) {
          // A new exception is raised only when none is already recorded on the thread, so an
          // earlier and more specific error is not overwritten. The recorded error is shown in
          // either case.
          if (Thread.Exception.Number == 0) {
            // The original exception is kept as the last argument and its message is copied, under
            // ErrorCode.Unexpected with "BrabevexCl" as the source.
            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
          }
          // The exception is shown and not rethrown, so a failed fill leaves the form open.
          Thread.Presentation.ShowException();
        }
      }

      /// Fechamento do formulário
      public void btnBrabevexClose_Click(object sender, EventArgs e) {
        // Closing follows the same pre, main and post sequence as filling, with the same error
        // handling.
        try {
          // Both locals are assigned only through the out parameters of ClosePre.
          DialogResult result;
          bool cancel;
          // ClosePre works out the dialog result and whether the close is cancelled. Close then
          // receives both values unchanged.
          componBrabevexFrm.ClosePre(out result, out cancel);
          componBrabevexFrm.Close(result, cancel);
          // ClosePos runs after Close returns even when cancel is true, because the sequence does
          // not branch on it.
          componBrabevexFrm.ClosePos();
        } catch (Exception ex) {
          // Same rule as in brabevexObject_Fill: an error already recorded on the thread is kept.
          if (Thread.Exception.Number == 0) {
            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
          }
          // ShowException presents whatever error the thread now holds, whether it was raised here
          // or earlier.
          Thread.Presentation.ShowException();
        }
      }
      
    /// <summary>
    /// Builds the Consolidação choices and selects "Apenas Empresa Corrente" as the default.
    /// </summary>
    private void MontarComboConsolidacao(){
      // Codes pair by position with their labels. For example, "CF" goes with "Empresa Corrente e
      // Filiais". Both arrays must keep the same length and order.
      PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref componConsolidacao,
        new object[]              {"C","FH","F","CFH","CF",}, new object[]  {"Apenas Empresa Corrente","Apenas Filhas","Apenas Filiais","Empresa Corrente e Filhas","Empresa Corrente e Filiais",});
      // As with Visão, the default is matched by display text, so this string must match one of
      // the labels above exactly.
      componConsolidacao.Validate("Apenas Empresa Corrente");
    }
    
        #region IFrmBrabevexReport Members

              /// <summary>
              /// The explicit IFrmBrabevex and IFrmBrabevexNet members below forward to the base form or
              /// to this form's own members without adding behaviour.
              /// </summary>
              string IFrmBrabevex.BrabevexFormName 
		{
			get { return base.BrabevexFormName;}
		}
		Label IFrmBrabevex.BrabevexFormLabelCtrl 
		{
			get { return base.BrabevexFormLabelCtrl;}
		}
		Panel IFrmBrabevex.BrabevexActionsCtrl 
		{
			get { return base.BrabevexActionsCtrl;}
		}
		Label IFrmBrabevex.BrabevexDescLineCtrl 
		{
			get { return base.BrabevexDescLineCtrl;}
		}
		Button IFrmBrabevex.BrabevexStateCtrl 
		{
			get { return base.BrabevexStateCtrl;}
		}
		/// <summary>
		/// The setter writes through to the base form, so a value assigned through the interface is
		/// the one the base form keeps.
		/// </summary>
		IButtonControl IFrmBrabevex.BrabevexAcceptCtrl 
		{
			get { return base.BrabevexAcceptCtrl;}
			set { base.BrabevexAcceptCtrl = value;}
		}
		IButtonControl IFrmBrabevex.BrabevexCancelCtrl 
		{
			get { return base.BrabevexCancelCtrl;}
			set { base.BrabevexCancelCtrl = value;}
		}

		/// <summary>
		/// this.Hide() binds to Form.Hide and not to this explicit member, because an explicit
		/// interface member can be reached only through the interface, so there is no recursion.
		/// The same holds for the other members below that call this.
		/// </summary>
		void IFrmBrabevexNet.Hide()
		{
			this.Hide();
		}

		void IFrmBrabevexNet.Show()
		{
			this.Show();
		}

		DialogResult IFrmBrabevexNet.ShowDialog()
		{
			// Returns the result of the modal Form.ShowDialog, which blocks until the form closes.
			return this.ShowDialog();
		}

		void IFrmBrabevexNet.Close()
		{
			this.Close();
		}

		void IFrmBrabevexNet.SuspendLayout()
		{
			this.SuspendLayout();
		}

		/// <summary>
		/// The flag is passed through as the performLayout argument of Form.ResumeLayout.
		/// </summary>
		void IFrmBrabevexNet.ResumeLayout(bool o)
		{
			this.ResumeLayout(o);
		}

		/// <summary>
		/// This and the next four properties read and write the Form property of the same name.
		/// </summary>
		FormStartPosition IFrmBrabevexNet.StartPosition
		{
			get { return this.StartPosition; }
			set { this.StartPosition = value; }
		}

		FormBorderStyle IFrmBrabevexNet.FormBorderStyle
		{
			get { return this.FormBorderStyle; }
			set { this.FormBorderStyle = value; }
		}

		System.Drawing.Point IFrmBrabevexNet.Location
		{
			get { return this.Location; }
			set { this.Location = value; }
		}

		System.Windows.Forms.Form IFrmBrabevexNet.MdiParent
		{
			get { return  this.MdiParent; }
			set { this.MdiParent = value; }
		}

		System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult
		{
			get { return this.DialogResult; }
			set { this.DialogResult = value; }
		}

		/// <summary>
		/// The tool and footer panels come from the base form. This class creates none of them.
		/// </summary>
		Panel IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get { return  base.BrabevexTools1Ctrl; }
		}

		Panel IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get { return  base.BrabevexTools2Ctrl; }
		}

		Panel IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get { return  base.BrabevexTools3Ctrl; }
		}

		Panel IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get { return  base.BrabevexFooterCtrl; }
		}

		Button IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get { return  base.BrabevexCloseCtrl; }
		}

		Button IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get { return  base.BrabevexHelpCtrl; }
		}

		ToolTip IFrmBrabevexNet.BrabevexTipCtrl
		{
			get { return  base.BrabevexTipCtrl; }
		}

		Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get { return base.BrabevexFooterMsgCtrl; }
		}

		PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get { return  base.BrabevexFooterSignCtrl; }
		}

		Control.ControlCollection IFrmBrabevexNet.FormControls
		{
			get { return  base.FormControls; }
		}

		/// <summary>
		/// Reads and writes Form.Size, the value the constructor sets from the presentation's
		/// FormWidth and FormHeight.
		/// </summary>
		Size IFrmBrabevexNet.Size
		{
			get { return this.Size; }
			set { this.Size = value; }
		}

        #endregion

      }
  }
