/*
 * Builds a Windows Forms filter screen for the "Ordens de Pagamentos" report and binds it to a
 * Brabevex report form component. The screen collects a required date range, optional payment
 * order, bank and client codes, and two drop-down choices. The constructor creates the report
 * component, lays out the controls, applies the thread's size and skin, and then attaches one
 * Brabevex field component to each input control. The framework later calls Prepare, which
 * activates the report component and fills both drop-downs with their defaults. Focus and
 * validation events go back to the field components through small handlers, while Close and Fill
 * run the component's three-step sequences and report failures through the thread's exception
 * object.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Context;
using Brabevex.Security;

using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Exportacao.Relatorio
{
  /// <summary>
  /// Besides the report base class, the form implements the framework's form interfaces explicitly
  /// near the end of the class, so the framework can reach base controls and Form members through
  /// those interface types.
  /// </summary>
  public class RptOrdensPagamentos : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IDisposable, IFrmBrabevexNet
  {

    #region Initialization declaration

    /// <summary>
    /// This is an instance field rather than a constant, and its only shown use is as the version
    /// argument of SetComplInfo in ConfigureComponentHandler.
    /// </summary>
    private string FORM_VERSION = "55ffe490-d58b-48dd-a978-93f10760020f";
    /// <summary>
    /// The Resources property returns this field. InitializeComponent builds its own local
    /// ResourceManager with the same name, which hides this field inside that method.
    /// </summary>
    private ResourceManager resources = new ResourceManager(typeof(RptOrdensPagamentos));
        
    /// <summary>
    /// The base constructor must run first because InitializeComponent reads
    /// this.Thread.Presentation.ImageList for the search and action buttons. The Brabevex form
    /// component is created before the controls, and the controls are created before
    /// ConfigureComponentHandler, which binds them by reference. If that order is changed, the
    /// bindings pick up null controls.
    /// </summary>
    public RptOrdensPagamentos(BrabevexThreadContext thread) :
      base(thread)
    {
      // The component receives the typed Thread view from this class, so it gets null here if the
      // base thread is not a BrabevexThreadContext.
      this.componBrabevexFrm = new BrabevexReportForm(this.Thread);
      this.InitializeComponent();
      // Size and skin come from the thread's presentation settings, so they override whatever
      // InitializeComponent laid out.
      this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
      // The skin is applied after the size is set, so it is applied to the form at its final
      // presentation dimensions.
      thread.Presentation.SetSkin(this);
      // This call runs last because it assigns Container = componBrabevexFrm and EKControl = the
      // cpo* controls, and both must already exist.
      this.ConfigureComponentHandler();
    }
    #endregion

    #region IDisposable Members

    /// <summary>
    /// Releases the resources used by the component.
    /// </summary>
    override public void Dispose()
    {          
      // The field is set to null after disposal, so a second Dispose call skips the component
      // instead of disposing it twice.
      if (this.componBrabevexFrm != null)
      {
        // The report component is disposed before base.Dispose(), so it is released while the form
        // and its controls still exist.
        this.componBrabevexFrm.Dispose();
        this.componBrabevexFrm = null;
      }
      // This runs whether or not the component was still present, so the base form is released on
      // every call.
      base.Dispose();
    }
        
    #endregion

    #region User's Methods Section

    #endregion

    /// <summary>
    /// This exposes the report component to outside callers. It returns null once Dispose has run,
    /// so callers must not cache it past disposal.
    /// </summary>
    public BrabevexReportForm FormCompon
    {
      get
      {
        return this.componBrabevexFrm;
      }
    }

    /// <summary>
    /// This hides the base Thread with a typed view. The "as" cast yields null rather than throwing
    /// if the base thread is some other context type.
    /// </summary>
    public BrabevexThreadContext Thread
    {
      get
      {
        return base.Thread as BrabevexThreadContext;
      }
    }
    
    /// <summary>
    /// Returns the field created at construction, not the local ResourceManager used inside
    /// InitializeComponent.
    /// </summary>
    public ResourceManager Resources
    {
      get
      {
        return this.resources;
      }
    }

    /// <summary>
    /// Binds the Brabevex components to the form controls.
    /// </summary>
    private void ConfigureComponentHandler()
    {
      // Every Brabevex component is created here, before any of them is configured, because each
      // one's Container must point at componBrabevexFrm. The constructor creates componBrabevexFrm
      // earlier for that reason.
      this.componBrabevexPKey = new BrabevexNum();
      // Both date components share the BrabevexDate type and differ only in their bound controls,
      // names and handlers.
      this.componDataInicial = new BrabevexDate();
      this.componDataFinal = new BrabevexDate();
      // Order, bank and client use BrabevexUserObject because each has a server provider that
      // looks up an entity and a search button. The date fields have neither.
      this.componOrdemPagamento = new BrabevexUserObject();
      this.componBanco = new BrabevexUserObject();
      this.componCliente = new BrabevexUserObject();
      // The two combo-backed fields use BrabevexAppObject and have no providers, since their
      // values come from the fixed lists built in Prepare.
      this.componVinculacaoContratos = new BrabevexAppObject();
      this.componVisao = new BrabevexAppObject();
    
      // 
      // componBrabevexPKey
      // 
      this.componBrabevexPKey.Container = this.componBrabevexFrm;
      // The key component has no EKControl and is never shown. It exists only so the form has a
      // "BrabevexPKey" source, and it is not required.
      this.componBrabevexPKey.SourceName = "BrabevexPKey";
      // SourceName and Name are set to the same string here and on every other component, so each
      // field is identified by one consistent name.
      this.componBrabevexPKey.Name = "BrabevexPKey";
      this.componBrabevexPKey.Required = false;
      this.componBrabevexPKey.Visible = false;
          
      // 
      // componDataInicial
      // 
      this.componDataInicial.Container = this.componBrabevexFrm;
      // EKControl and LabelControl must point at controls that InitializeComponent has already
      // created, or the component is bound to null.
      this.componDataInicial.EKControl = this.cpoDataInicial;
      this.componDataInicial.SourceName = "DataInicial";
      // The focus and validating handlers are this class's own cpo* methods, which forward back to
      // this same component. The component therefore sees the WinForms events even though the
      // designer code never subscribes them.
      this.componDataInicial.GotFocusHandler = new EventHandler(this.cpoDataInicial_GotFocus);
      this.componDataInicial.LabelControl = this.lblDataInicial;
      this.componDataInicial.Name = "DataInicial";
      // Both dates are required, while order, bank and client are optional filters. A blank
      // optional field is expected input here, not an error.
      this.componDataInicial.Required = true;
      // cpoDataInicial has MaxLength 10, so Validate never receives more than ten characters from
      // this box.
      this.componDataInicial.ValidatingHandler = new CancelEventHandler(this.cpoDataInicial_Validating);

      // ClientProviders is indexed by slot. Fields with two client providers fill slots 0 and 1,
      // and the slot numbers must stay consecutive from 0.
      this.componDataInicial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexDate", @"", @"");

      // 
      // componDataFinal
      // 
      this.componDataFinal.Container = this.componBrabevexFrm;
      this.componDataFinal.EKControl = this.cpoDataFinal;
      this.componDataFinal.SourceName = "DataFinal";
      this.componDataFinal.GotFocusHandler = new EventHandler(this.cpoDataFinal_GotFocus);
      this.componDataFinal.LabelControl = this.lblDataFinal;
      this.componDataFinal.Name = "DataFinal";
      this.componDataFinal.Required = true;
      this.componDataFinal.ValidatingHandler = new CancelEventHandler(this.cpoDataFinal_Validating);

      // The final date uses the same single provider as the initial date, so both fields accept
      // text the same way.
      this.componDataFinal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexDate", @"", @"");

      // 
      // componOrdemPagamento
      // 
      this.componOrdemPagamento.Container = this.componBrabevexFrm;
      this.componOrdemPagamento.EKControl = this.cpoOrdemPagamento;
      this.componOrdemPagamento.SourceName = "OrdemPagamento";
      this.componOrdemPagamento.GotFocusHandler = new EventHandler(this.cpoOrdemPagamento_GotFocus);
      this.componOrdemPagamento.LabelControl = this.lblOrdemPagamento;
      this.componOrdemPagamento.Name = "OrdemPagamento";
      // PFControl is the bordered grey label to the right of the search button, which sits at x =
      // 305 beside the button at x = 284.
      this.componOrdemPagamento.PFControl = this.lblOrdemPagamentoPF;
      this.componOrdemPagamento.Required = false;
      // The search button is bound only through SearchControl. Its Tag, "OrdemPagamento", matches
      // this component's Name.
      this.componOrdemPagamento.SearchControl = this.btnOrdemPagamento;
      this.componOrdemPagamento.ValidatingHandler = new CancelEventHandler(this.cpoOrdemPagamento_Validating);

      // Slot 0 and slot 1 hold different primitive types for the same field. The text box allows
      // up to 19 characters for what the two providers accept together.
      this.componOrdemPagamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexDigitStr", @"f,3", @"");
      this.componOrdemPagamento.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"v,15", @"");
      // ServerProvider resolves the typed code to an entity. SearchProvider opens the selection
      // form behind the search button, and its last argument is the caption shown for that search.
      this.componOrdemPagamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", @"e-SGE", @"PelsaZa.SGE.Entidade", @"OrdemPagamentoExportacao", @"", @"");
      // The search provider names a selection form that is separate from the entity named by
      // ServerProvider, so the lookup and the picker can be changed independently.
      this.componOrdemPagamento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", @"FrmOrdemPagamentoExportacao", @"PelsaZa.SGE.Exportacao.Fronteira", @"SelOrdemPagamentoExportacao", @"", @"frm:4237", "Ordem de Pagamento");

      // 
      // componBanco
      // 
      this.componBanco.Container = this.componBrabevexFrm;
      this.componBanco.EKControl = this.cpoBanco;
      this.componBanco.SourceName = "Banco";
      this.componBanco.GotFocusHandler = new EventHandler(this.cpoBanco_GotFocus);
      this.componBanco.LabelControl = this.lblBanco;
      this.componBanco.Name = "Banco";
      this.componBanco.PFControl = this.lblBancoPF;
      this.componBanco.Required = false;
      this.componBanco.SearchControl = this.btnBanco;
      this.componBanco.ValidatingHandler = new CancelEventHandler(this.cpoBanco_Validating);

      // The bank field has only slot 0, and its text box MaxLength of 3 matches the "3" in this
      // provider's argument string.
      this.componBanco.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexDigitStr", @"f,3", @"");
      this.componBanco.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", @"e-SGE", @"PelsaZa.SGE.Entidade", @"Banco", @"", @"");
      this.componBanco.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", @"FrmBanco", @"PelsaZa.SGE.Financeiro.Bancos.Fronteira", @"SelBanco", @"", @"frm:1132", "Banco");

      // 
      // componCliente
      // 
      this.componCliente.Container = this.componBrabevexFrm;
      this.componCliente.EKControl = this.cpoCliente;
      this.componCliente.SourceName = "Cliente";
      this.componCliente.GotFocusHandler = new EventHandler(this.cpoCliente_GotFocus);
      this.componCliente.LabelControl = this.lblCliente;
      this.componCliente.Name = "Cliente";
      this.componCliente.PFControl = this.lblClientePF;
      this.componCliente.Required = false;
      this.componCliente.SearchControl = this.btnCliente;
      this.componCliente.ValidatingHandler = new CancelEventHandler(this.cpoCliente_Validating);

      // Client uses a word provider in slot 0 and an integer provider in slot 1, and its text box
      // allows 17 characters.
      this.componCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"v,10", @"");
      this.componCliente.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexInteger", @"v,6", @"");
      this.componCliente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", @"e-SGE", @"PelsaZa.SGE.Entidade", @"Cliente", @"", @"");
      // Like the other lookups, the last argument is the caption text, here "Cliente".
      this.componCliente.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", @"FrmCliente", @"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", @"SelCliente", @"", @"frm:479", "Cliente");

      // 
      // componVinculacaoContratos
      // 
      this.componVinculacaoContratos.Container = this.componBrabevexFrm;
      this.componVinculacaoContratos.EKControl = this.cpoVinculacaoContratos;
      this.componVinculacaoContratos.SourceName = "VinculacaoContratos";
      this.componVinculacaoContratos.GotFocusHandler = new EventHandler(this.cpoVinculacaoContratos_GotFocus);
      this.componVinculacaoContratos.LabelControl = this.lblVinculacaoContratos;
      this.componVinculacaoContratos.Name = "VinculacaoContratos";
      // The two combo fields are required, yet each gets a default in Prepare. The user can
      // therefore leave them untouched and still pass validation.
      this.componVinculacaoContratos.Required = true;
      // Only the two combo components set Custom. They are also the only ones without client,
      // server or search providers.
      this.componVinculacaoContratos.Custom = true;
      this.componVinculacaoContratos.ValidatingHandler = new CancelEventHandler(this.cpoVinculacaoContratos_Validating);
    
      // 
      // componVisao
      // 
      this.componVisao.Container = this.componBrabevexFrm;
      this.componVisao.EKControl = this.cpoVisao;
      this.componVisao.SourceName = "Visao";
      this.componVisao.GotFocusHandler = new EventHandler(this.cpoVisao_GotFocus);
      this.componVisao.LabelControl = this.lblVisao;
      this.componVisao.Name = "Visao";
      this.componVisao.Required = true;
      this.componVisao.Custom = true;
      this.componVisao.ValidatingHandler = new CancelEventHandler(this.cpoVisao_Validating);
    
      // 
      // componBrabevexFrm
      // 
      this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
      // The Close handler is wired here rather than through the designer, so the framework's close
      // button goes through the same pre/close/post sequence.
      this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
      // The fill callback goes through brabevexObject_Fill, which wraps the component's Pre, Fill
      // and Pos calls in this form's error handling.
      this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
      // The component keeps a reference back to this form. Disposing the component in Dispose
      // releases it from the form's side.
      this.componBrabevexFrm.Form = this;
      // The Print, Save and Visualize link labels are attached here rather than given click
      // handlers in this class. Their shown *_LinkClicked methods are not subscribed anywhere in
      // this class.
      this.componBrabevexFrm.PrintControl = this.btnBrabevexPrint;
      this.componBrabevexFrm.SaveControl = this.btnBrabevexRptSave;
      // SearchAndPrint is the schematic type that matches the Visualizar, Imprimir and Salvar
      // actions laid out for this screen.
      this.componBrabevexFrm.SchType = BrabevexSchFormType.SearchAndPrint;
      // FORM_VERSION and the form number passed here identify this form to the framework. The
      // class name string must match the real namespace and type name.
      this.componBrabevexFrm.SetComplInfo(@"4324", FORM_VERSION, @"BrabevexObject", @"PelsaZa.SGE.Exportacao.Relatorio.RptOrdensPagamentos", false);
      // The Visualize control is attached last. All four action link labels sit on the form itself
      // rather than inside cpoBrabevexRoot.
      this.componBrabevexFrm.VisualizeControl = this.btnBrabevexVisualize;
    }

    /// <summary>
    /// Prepares the main form for activation.
    /// </summary>
    public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
    {
      // The framework component must be prepared before the combos are filled.
      // MontarComboVinculacao and MontarComboVisao call Validate on components that
      // componBrabevexFrm.Prepare has just activated.
      this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);

      //Colocar Quaisquer Preenchimentos de Campos que não estao mapeados neste ponto
      MontarComboVinculacao();
      MontarComboVisao();
    }

    /// <summary>
    /// General refreshing method for schematic form objects (toolbar, grid).
    /// </summary>
    public virtual void RefreshObjects()
    {
      // The call is forwarded as is. This form adds no refresh logic of its own.
      this.componBrabevexFrm.RefreshObjects();
    }



    #region Component events handlers
        
    public void btnBanco_Click(object sender, System.EventArgs e)
    {

    }

    public void btnCliente_Click(object sender, System.EventArgs e)
    {

    }

    public void btnOrdemPagamento_Click(object sender, System.EventArgs e)
    {

    }

    public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {

    }

    public void btnBrabevexClose_Click(object sender, System.EventArgs e)
    {
      try
      {
        // These locals are not initialized, because the out parameters of ClosePre assign them
        // before Close reads them.
        DialogResult closeResult;
        bool isInEdit;
        // ClosePre decides the dialog result and whether an edit is in progress. Close needs both
        // outputs, so the three calls must stay in this order.
        this.componBrabevexFrm.ClosePre(out closeResult, out isInEdit);
        this.componBrabevexFrm.Close(closeResult, isInEdit);
        // ClosePos is reached only if Close did not throw. Otherwise control jumps to the catch
        // and ClosePos is skipped.
        this.componBrabevexFrm.ClosePos();
      }
      catch (Exception excCaught)
      {
        // An error number is raised only if none is pending, so a more specific error already
        // raised by the framework is not overwritten by the generic one. Either way the pending
        // exception is shown to the user.
        if (this.Thread.Exception.Number == 0)
        {
          // The caught exception is passed as the last argument, so its message and the original
          // exception both travel with the raised error.
          this.Thread.Exception.Raise(@"BrabevexCl", 36, excCaught.Message, excCaught);
        }
        // The error is shown even when Raise was skipped, so an error the framework raised earlier
        // is still displayed.
        this.Thread.Presentation.ShowException();
      }
    }

    public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
    {

    }

    public void btnBrabevexPrint_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {

    }

    public void btnBrabevexRptSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {

    }

    public void btnBrabevexVisualize_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {

    }

    public void cpoBanco_GotFocus(object sender, System.EventArgs e)
    {
      // Sender and event args pass through unchanged, so the component sees the same TextBox that
      // received focus.
      this.componBanco.GotFocus(sender, e);
    }

    /// <summary>
    /// Any exception from Validate cancels the Validating event, which keeps focus in the field
    /// until the text is accepted or cleared. The same pattern repeats for every field below.
    /// </summary>
    public void cpoBanco_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        // The raw Text is passed, so any parsing, trimming or lookup of the typed code happens
        // inside the component.
        this.componBanco.Validate(this.cpoBanco.Text);
      }
      catch
      {
        // The catch has no variable, so the exception itself is discarded here. Setting Cancel is
        // the only signal back to WinForms.
        e.Cancel = true;
      }
    }

    public void cpoCliente_GotFocus(object sender, System.EventArgs e)
    {
      this.componCliente.GotFocus(sender, e);
    }

    public void cpoCliente_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        // The client text can be up to 17 characters and is interpreted by the two client
        // providers configured in ConfigureComponentHandler.
        this.componCliente.Validate(this.cpoCliente.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoDataFinal_GotFocus(object sender, System.EventArgs e)
    {
      this.componDataFinal.GotFocus(sender, e);
    }

    public void cpoDataFinal_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        // For example, typing into the final-date box and tabbing away runs this Validate. If it
        // throws, the Validating event is cancelled and focus stays in the box.
        this.componDataFinal.Validate(this.cpoDataFinal.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoDataInicial_GotFocus(object sender, System.EventArgs e)
    {
      this.componDataInicial.GotFocus(sender, e);
    }

    public void cpoDataInicial_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        this.componDataInicial.Validate(this.cpoDataInicial.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoOrdemPagamento_GotFocus(object sender, System.EventArgs e)
    {
      this.componOrdemPagamento.GotFocus(sender, e);
    }

    public void cpoOrdemPagamento_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        // The order text can be up to 19 characters, the MaxLength of cpoOrdemPagamento.
        this.componOrdemPagamento.Validate(this.cpoOrdemPagamento.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoVinculacaoContratos_GotFocus(object sender, System.EventArgs e)
    {
      this.componVinculacaoContratos.GotFocus(sender, e);
    }

    public void cpoVinculacaoContratos_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        this.componVinculacaoContratos.Validate(this.cpoVinculacaoContratos.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoVisao_GotFocus(object sender, System.EventArgs e)
    {
      this.componVisao.GotFocus(sender, e);
    }

    public void cpoVisao_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        // Text here is a display string such as "Analítica" or "Sintética", because the combo only
        // allows picking list items.
        this.componVisao.Validate(this.cpoVisao.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    // Brabevex-standard filling for the form.
    public void brabevexObject_Fill(bool refreshing)
    {
      try
      {
        // The Fill steps run strictly in order: Pre, then Fill, then Pos. A failure in any step
        // skips the remaining steps and is reported through the same raise-once path as Close.
        this.componBrabevexFrm.FillObjectPre(refreshing);
        // FillObject runs only after FillObjectPre returned normally, with the same refreshing
        // flag passed to every step.
        this.componBrabevexFrm.FillObject(refreshing);
        this.componBrabevexFrm.FillObjectPos(refreshing);
      }
      catch (Exception excCaught)
      {
        // The same raise-once rule as in btnBrabevexClose_Click applies. A Fill failure reuses the
        // same module name and number as a Close failure.
        if (this.Thread.Exception.Number == 0)
        {
          this.Thread.Exception.Raise(@"BrabevexCl", 36, excCaught.Message, excCaught);
        }
        // The user sees the error, but the method returns normally, so the caller of the fill
        // handler gets no exception.
        this.Thread.Presentation.ShowException();
      }
    }
    #endregion







    private void MontarComboVinculacao()
    {
        //Montar o drop down do campo Vinculação de Contratos
        object[] V12_De = new object[3] { "S", "N", "T" };
        object[] V12_Para = new object[3] { "Totalmente Vinculados", "Sem Vinculação Ou Parcialmente Vinculados", "Todos" };

        // The component is passed by ref, so MontarDropDownList may replace the instance held in
        // the field.
        Utilidades.MontarDropDownList(ref this.componVinculacaoContratos, V12_De, V12_Para);

        // Preenchimento Padrão neste combo: Todos
        componVinculacaoContratos.Validate("Todos");

    }

    /// <summary>
    /// Same index pairing as above: "A" goes with "Analítica" and "S" with "Sintética".
    /// </summary>
    private void MontarComboVisao()
    {
        //Montar o drop down do campo Visão
        object[] V12_De = new object[2] { "A", "S" };
        object[] V12_Para = new object[2] { "Analítica", "Sintética" };

        // Like the previous method, this passes the field by ref, so any later use of componVisao
        // sees whatever instance MontarDropDownList leaves in it.
        Utilidades.MontarDropDownList(ref this.componVisao, V12_De, V12_Para);

        // Preenchimento Padrão neste combo: Sintética
        componVisao.Validate("Sintética");

    }    

    /// <summary>
    /// This overload releases only the designer container. The Brabevex component is released in the
    /// parameterless Dispose, which then calls base.Dispose().
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The null check covers a Dispose that runs before InitializeComponent has created the
      // container.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      // The base overload still runs when disposing is false, so the base class always gets its
      // own cleanup call.
      base.Dispose(disposing);
    }

    /// <summary>
    /// This method reads this.Thread, so it can only run after the base constructor has set up the
    /// thread context.
    /// </summary>
    private void InitializeComponent()
    {
      ResourceManager resources = new ResourceManager(typeof(RptOrdensPagamentos));
      this.components = new System.ComponentModel.Container();

      this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
      this.lblDataInicial = new System.Windows.Forms.Label();
      this.cpoDataInicial = new System.Windows.Forms.TextBox();
      this.lblDataFinal = new System.Windows.Forms.Label();
      this.cpoDataFinal = new System.Windows.Forms.TextBox();
      this.lblOrdemPagamento = new System.Windows.Forms.Label();
      this.cpoOrdemPagamento = new System.Windows.Forms.TextBox();
      this.btnOrdemPagamento = new System.Windows.Forms.Button();
      this.lblOrdemPagamentoPF = new System.Windows.Forms.Label();
      this.lblBanco = new System.Windows.Forms.Label();
      this.cpoBanco = new System.Windows.Forms.TextBox();
      this.btnBanco = new System.Windows.Forms.Button();
      this.lblBancoPF = new System.Windows.Forms.Label();
      this.lblCliente = new System.Windows.Forms.Label();
      this.cpoCliente = new System.Windows.Forms.TextBox();
      this.btnCliente = new System.Windows.Forms.Button();
      this.lblClientePF = new System.Windows.Forms.Label();
      this.lblVinculacaoContratos = new System.Windows.Forms.Label();
      this.cpoVinculacaoContratos = new System.Windows.Forms.ComboBox();
      this.lblVisao = new System.Windows.Forms.Label();
      this.cpoVisao = new System.Windows.Forms.ComboBox();
      this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
      this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
      this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
      this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();

      this.SuspendLayout();

      // 
      // cpoBrabevexRoot
      // 
      this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
      this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(70, 130, 180);
      this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
      this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
      this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 207);
      this.cpoBrabevexRoot.TabIndex = 1;
      this.cpoBrabevexRoot.BorderStyle = BorderStyle.None;
      this.cpoBrabevexRoot.TabStop = false;
      // 
      //lblDataInicial
      // 
      this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
      this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblDataInicial.Location = new System.Drawing.Point(10,10);
      this.lblDataInicial.Size = new System.Drawing.Size(123,17);
      this.lblDataInicial.TabIndex = 2;
      this.lblDataInicial.Name = "lblDataInicial";
      this.lblDataInicial.Text = "Data Inicial";
      this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblDataInicial.TabStop = false;
      // 
      //cpoDataInicial
      // 
      this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
      this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
      this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoDataInicial.Location = new System.Drawing.Point(140,10);
      this.cpoDataInicial.Size = new System.Drawing.Size(110,21);
      this.cpoDataInicial.TabIndex = 3;
      this.cpoDataInicial.Name = "cpoDataInicial";
      this.cpoDataInicial.Multiline = false;
      this.cpoDataInicial.WordWrap = false;
      this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial");
      this.cpoDataInicial.MaxLength = 10 ;
      
      this.cpoDataInicial.TabStop = true;
     
      // 
      //lblDataFinal
      // 
      this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
      this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblDataFinal.Location = new System.Drawing.Point(10,36);
      this.lblDataFinal.Size = new System.Drawing.Size(123,17);
      this.lblDataFinal.TabIndex = 4;
      this.lblDataFinal.Name = "lblDataFinal";
      this.lblDataFinal.Text = "Data Final";
      this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblDataFinal.TabStop = false;
      // 
      //cpoDataFinal
      // 
      this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
      this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
      this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoDataFinal.Location = new System.Drawing.Point(140,36);
      this.cpoDataFinal.Size = new System.Drawing.Size(110,21);
      this.cpoDataFinal.TabIndex = 5;
      this.cpoDataFinal.Name = "cpoDataFinal";
      this.cpoDataFinal.Multiline = false;
      this.cpoDataFinal.WordWrap = false;
      this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
      this.cpoDataFinal.MaxLength = 10 ;
      
      this.cpoDataFinal.TabStop = true;
     
      // 
      //lblOrdemPagamento
      // 
      this.lblOrdemPagamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblOrdemPagamento.ForeColor = System.Drawing.Color.FromArgb(70, 130, 180);
      this.lblOrdemPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblOrdemPagamento.Location = new System.Drawing.Point(10,62);
      this.lblOrdemPagamento.Size = new System.Drawing.Size(123,17);
      this.lblOrdemPagamento.TabIndex = 6;
      this.lblOrdemPagamento.Name = "lblOrdemPagamento";
      this.lblOrdemPagamento.Text = "Ordem de Pagamento";
      this.lblOrdemPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblOrdemPagamento.TabStop = false;
      // 
      //cpoOrdemPagamento
      // 
      this.cpoOrdemPagamento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
      this.cpoOrdemPagamento.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
      this.cpoOrdemPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoOrdemPagamento.Location = new System.Drawing.Point(140,62);
      this.cpoOrdemPagamento.Size = new System.Drawing.Size(144,21);
      this.cpoOrdemPagamento.TabIndex = 7;
      this.cpoOrdemPagamento.Name = "cpoOrdemPagamento";
      this.cpoOrdemPagamento.Multiline = false;
      this.cpoOrdemPagamento.WordWrap = false;
      this.cpoOrdemPagamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoOrdemPagamento, "Ordem de Pagamento");
      this.cpoOrdemPagamento.MaxLength = 19 ;
      
      this.cpoOrdemPagamento.TabStop = true;
     
      // 
      //btnOrdemPagamento
      // 
      this.btnOrdemPagamento.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnOrdemPagamento.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnOrdemPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnOrdemPagamento.Location = new System.Drawing.Point(284,62);
      this.btnOrdemPagamento.Size = new System.Drawing.Size(21,21);
      this.btnOrdemPagamento.TabIndex = 8;
      this.btnOrdemPagamento.Name = "btnOrdemPagamento";
      this.btnOrdemPagamento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;

      this.btnOrdemPagamento.ImageList = this.Thread.Presentation.ImageList;
      this.btnOrdemPagamento.ImageIndex = 12;
      this.btnOrdemPagamento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnOrdemPagamento.BackColor = Color.Transparent;
      this.btnOrdemPagamento.TabStop = false;
      this.btnOrdemPagamento.Tag = "OrdemPagamento";

      // 
      //lblOrdemPagamentoPF
      // 
      this.lblOrdemPagamentoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblOrdemPagamentoPF.ForeColor = System.Drawing.Color.FromArgb(128, 128, 128);
      this.lblOrdemPagamentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblOrdemPagamentoPF.Location = new System.Drawing.Point(305,62);
      this.lblOrdemPagamentoPF.Size = new System.Drawing.Size(117,21);
      this.lblOrdemPagamentoPF.TabIndex = 9;
      this.lblOrdemPagamentoPF.Name = "lblOrdemPagamentoPF";
      this.lblOrdemPagamentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblOrdemPagamentoPF.TabStop = false;
      this.lblOrdemPagamentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      // 
      //lblBanco
      // 
      this.lblBanco.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblBanco.ForeColor = System.Drawing.Color.FromArgb(70, 130, 180);
      this.lblBanco.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblBanco.Location = new System.Drawing.Point(10,88);
      this.lblBanco.Size = new System.Drawing.Size(123,17);
      this.lblBanco.TabIndex = 10;
      this.lblBanco.Name = "lblBanco";
      this.lblBanco.Text = "Banco";
      this.lblBanco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblBanco.TabStop = false;
      // 
      //cpoBanco
      // 
      this.cpoBanco.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
      this.cpoBanco.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
      this.cpoBanco.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoBanco.Location = new System.Drawing.Point(140,88);
      this.cpoBanco.Size = new System.Drawing.Size(41,21);
      this.cpoBanco.TabIndex = 11;
      this.cpoBanco.Name = "cpoBanco";
      this.cpoBanco.Multiline = false;
      this.cpoBanco.WordWrap = false;
      this.cpoBanco.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoBanco, "Banco");
      this.cpoBanco.MaxLength = 3 ;
      
      this.cpoBanco.TabStop = true;
     
      // 
      //btnBanco
      // 
      this.btnBanco.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnBanco.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnBanco.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnBanco.Location = new System.Drawing.Point(181,88);
      this.btnBanco.Size = new System.Drawing.Size(21,21);
      this.btnBanco.TabIndex = 12;
      this.btnBanco.Name = "btnBanco";
      this.btnBanco.FlatStyle = System.Windows.Forms.FlatStyle.Standard;

      this.btnBanco.ImageList = this.Thread.Presentation.ImageList;
      this.btnBanco.ImageIndex = 12;
      this.btnBanco.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnBanco.BackColor = Color.Transparent;
      this.btnBanco.TabStop = false;
      this.btnBanco.Tag = "Banco";

      // 
      //lblBancoPF
      // 
      this.lblBancoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblBancoPF.ForeColor = System.Drawing.Color.FromArgb(128, 128, 128);
      this.lblBancoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblBancoPF.Location = new System.Drawing.Point(202,88);
      this.lblBancoPF.Size = new System.Drawing.Size(289,21);
      this.lblBancoPF.TabIndex = 13;
      this.lblBancoPF.Name = "lblBancoPF";
      this.lblBancoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblBancoPF.TabStop = false;
      this.lblBancoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      // 
      //lblCliente
      // 
      this.lblCliente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblCliente.ForeColor = System.Drawing.Color.FromArgb(70, 130, 180);
      this.lblCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblCliente.Location = new System.Drawing.Point(10,114);
      this.lblCliente.Size = new System.Drawing.Size(123,17);
      this.lblCliente.TabIndex = 14;
      this.lblCliente.Name = "lblCliente";
      this.lblCliente.Text = "Cliente";
      this.lblCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblCliente.TabStop = false;
      // 
      //cpoCliente
      // 
      this.cpoCliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
      this.cpoCliente.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
      this.cpoCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoCliente.Location = new System.Drawing.Point(140,114);
      this.cpoCliente.Size = new System.Drawing.Size(131,21);
      this.cpoCliente.TabIndex = 15;
      this.cpoCliente.Name = "cpoCliente";
      this.cpoCliente.Multiline = false;
      this.cpoCliente.WordWrap = false;
      this.cpoCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoCliente, "Cliente");
      this.cpoCliente.MaxLength = 17 ;
      
      this.cpoCliente.TabStop = true;
     
      // 
      //btnCliente
      // 
      this.btnCliente.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnCliente.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnCliente.Location = new System.Drawing.Point(271,114);
      this.btnCliente.Size = new System.Drawing.Size(21,21);
      this.btnCliente.TabIndex = 16;
      this.btnCliente.Name = "btnCliente";
      this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;

      this.btnCliente.ImageList = this.Thread.Presentation.ImageList;
      this.btnCliente.ImageIndex = 12;
      this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnCliente.BackColor = Color.Transparent;
      this.btnCliente.TabStop = false;
      this.btnCliente.Tag = "Cliente";

      // 
      //lblClientePF
      // 
      this.lblClientePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblClientePF.ForeColor = System.Drawing.Color.FromArgb(128, 128, 128);
      this.lblClientePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblClientePF.Location = new System.Drawing.Point(292,114);
      this.lblClientePF.Size = new System.Drawing.Size(289,21);
      this.lblClientePF.TabIndex = 17;
      this.lblClientePF.Name = "lblClientePF";
      this.lblClientePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblClientePF.TabStop = false;
      this.lblClientePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      // 
      //lblVinculacaoContratos
      // 
      this.lblVinculacaoContratos.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblVinculacaoContratos.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
      this.lblVinculacaoContratos.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblVinculacaoContratos.Location = new System.Drawing.Point(10,140);
      this.lblVinculacaoContratos.Size = new System.Drawing.Size(125,17);
      this.lblVinculacaoContratos.TabIndex = 18;
      this.lblVinculacaoContratos.Name = "lblVinculacaoContratos";
      this.lblVinculacaoContratos.Text = "Vinculação Contratos";
      this.lblVinculacaoContratos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblVinculacaoContratos.TabStop = false;
      // 
      //cpoVinculacaoContratos
      // 
      this.cpoVinculacaoContratos.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
      this.cpoVinculacaoContratos.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
      this.cpoVinculacaoContratos.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoVinculacaoContratos.Location = new System.Drawing.Point(142,140);
      this.cpoVinculacaoContratos.Size = new System.Drawing.Size(254,21);
      this.cpoVinculacaoContratos.TabIndex = 19;
      this.cpoVinculacaoContratos.Name = "cpoVinculacaoContratos";
      this.cpoVinculacaoContratos.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cpoVinculacaoContratos.DropDownWidth = 121;
      this.cpoVinculacaoContratos.MaxDropDownItems = 10;
      this.cpoVinculacaoContratos.Sorted = true;
      this.brabevexTip.SetToolTip(this.cpoVinculacaoContratos, "Vinculação Contratos");
      
      this.cpoVinculacaoContratos.TabStop = true;

      
      // 
      //lblVisao
      // 
      this.lblVisao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblVisao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
      this.lblVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblVisao.Location = new System.Drawing.Point(10,166);
      this.lblVisao.Size = new System.Drawing.Size(123,17);
      this.lblVisao.TabIndex = 20;
      this.lblVisao.Name = "lblVisao";
      this.lblVisao.Text = "Visão";
      this.lblVisao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblVisao.TabStop = false;
      // 
      //cpoVisao
      // 
      this.cpoVisao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
      this.cpoVisao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
      this.cpoVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoVisao.Location = new System.Drawing.Point(140,166);
      this.cpoVisao.Size = new System.Drawing.Size(186,21);
      this.cpoVisao.TabIndex = 21;
      this.cpoVisao.Name = "cpoVisao";
      this.cpoVisao.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cpoVisao.DropDownWidth = 121;
      this.cpoVisao.MaxDropDownItems = 10;
      this.cpoVisao.Sorted = true;
      this.brabevexTip.SetToolTip(this.cpoVisao, "Visão");
      
      this.cpoVisao.TabStop = true;

      
      // 
      // cpoBrabevexRoot
      // 
      this.cpoBrabevexRoot.Controls.AddRange(new Control[] {
                        this.lblDataInicial,
                        this.cpoDataInicial,
                        this.lblDataFinal,
                        this.cpoDataFinal,
                        this.lblOrdemPagamento,
                        this.cpoOrdemPagamento,
                        this.btnOrdemPagamento,
                        this.lblOrdemPagamentoPF,
                        this.lblBanco,
                        this.cpoBanco,
                        this.btnBanco,
                        this.lblBancoPF,
                        this.lblCliente,
                        this.cpoCliente,
                        this.btnCliente,
                        this.lblClientePF,
                        this.lblVinculacaoContratos,
                        this.cpoVinculacaoContratos,
                        this.lblVisao,
                        this.cpoVisao        });

      // 
      // btnBrabevexClearCtrls
      // 
      this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(65, 105, 225);
      this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(429,338);
      this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76,30);
      this.btnBrabevexClearCtrls.TabIndex = 22;
      this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
      this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnBrabevexClearCtrls.UseMnemonic = true;
      this.btnBrabevexClearCtrls.Text = " &Limpar";
      this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
      this.btnBrabevexClearCtrls.ImageIndex = 6;
      this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnBrabevexClearCtrls.LinkBehavior = LinkBehavior.HoverUnderline;
      this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
      this.btnBrabevexClearCtrls.TabStop = false;

      // 
      // btnBrabevexVisualize
      // 
      this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(65, 105, 225);
      this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnBrabevexVisualize.Location = new System.Drawing.Point(533,338);
      this.btnBrabevexVisualize.Size = new System.Drawing.Size(89,30);
      this.btnBrabevexVisualize.TabIndex = 23;
      this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
      this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnBrabevexVisualize.UseMnemonic = true;
      this.btnBrabevexVisualize.Text = "Visualizar";
      this.btnBrabevexVisualize.ImageList = this.Thread.Presentation.ImageList;
      this.btnBrabevexVisualize.ImageIndex = 6;
      this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnBrabevexVisualize.LinkBehavior = LinkBehavior.HoverUnderline;
      this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualiza o resultado do relatório na tela");
      this.btnBrabevexVisualize.TabStop = true;

      // 
      // btnBrabevexPrint
      // 
      this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(65, 105, 225);
      this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnBrabevexPrint.Location = new System.Drawing.Point(643,338);
      this.btnBrabevexPrint.Size = new System.Drawing.Size(76,30);
      this.btnBrabevexPrint.TabIndex = 24;
      this.btnBrabevexPrint.Name = "btnBrabevexPrint";
      this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnBrabevexPrint.UseMnemonic = true;
      this.btnBrabevexPrint.Text = "Imprimir";
      this.btnBrabevexPrint.ImageList = this.Thread.Presentation.ImageList;
      this.btnBrabevexPrint.ImageIndex = 6;
      this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnBrabevexPrint.LinkBehavior = LinkBehavior.HoverUnderline;
      this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Imprime o relatório na impressoa escolhida");
      this.btnBrabevexPrint.TabStop = true;

      // 
      // btnBrabevexRptSave
      // 
      this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(65, 105, 225);
      this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnBrabevexRptSave.Location = new System.Drawing.Point(740,338);
      this.btnBrabevexRptSave.Size = new System.Drawing.Size(62,30);
      this.btnBrabevexRptSave.TabIndex = 25;
      this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
      this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnBrabevexRptSave.UseMnemonic = true;
      this.btnBrabevexRptSave.Text = "Salvar";
      this.btnBrabevexRptSave.ImageList = this.Thread.Presentation.ImageList;
      this.btnBrabevexRptSave.ImageIndex = 6;
      this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnBrabevexRptSave.LinkBehavior = LinkBehavior.HoverUnderline;
      this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Salva a saída do relatório em arquivo");
      this.btnBrabevexRptSave.TabStop = true;

      // 
      // RptOrdensPagamentos
      // 
      this.Controls.AddRange(new Control[] {
                        this.cpoBrabevexRoot,
                        this.btnBrabevexClearCtrls,
                        this.btnBrabevexVisualize,
                        this.btnBrabevexPrint,
                        this.btnBrabevexRptSave        });
      this.Name = "RptOrdensPagamentos";
      this.Text = "Ordens de Pagamentos";
      
      lblBrabevexFormLabel.Text = "Ordens de Pagamentos";

      this.brabevexTip.SetToolTip(this, "Relaciona ordens de pagamentos.");

      this.ShowInTaskbar = false;

      
      this.ResumeLayout(false);
      
    }

    /// <summary>
    /// This container is created at the start of InitializeComponent and is released only in
    /// Dispose(bool).
    /// </summary>
    private System.ComponentModel.IContainer components;

    #region Component fields

    /// <summary>
    /// This component has no control binding. Its only settings are its name, its source name and
    /// that it is neither required nor visible.
    /// </summary>
    private BrabevexNum componBrabevexPKey;
    private BrabevexDate componDataInicial;
    private BrabevexDate componDataFinal;
    /// <summary>
    /// These three components each own a text box, a search button and a bordered label, wired in
    /// ConfigureComponentHandler.
    /// </summary>
    private BrabevexUserObject componOrdemPagamento;
    private BrabevexUserObject componBanco;
    private BrabevexUserObject componCliente;
    private BrabevexAppObject componVinculacaoContratos;
    private BrabevexAppObject componVisao;
    
    /// <summary>
    /// This field is created in the constructor, read by nearly every method, and set to null by
    /// Dispose. Code that runs after disposal gets null from it.
    /// </summary>
    private BrabevexReportForm componBrabevexFrm;
    #endregion

    #region Controls declaration

    /// <summary>
    /// All twenty input and label controls are children of this panel. The action link labels are
    /// added to the form directly.
    /// </summary>
    private System.Windows.Forms.Panel cpoBrabevexRoot;
    private System.Windows.Forms.Label lblDataInicial;
    private System.Windows.Forms.TextBox cpoDataInicial;
    private System.Windows.Forms.Label lblDataFinal;
    private System.Windows.Forms.TextBox cpoDataFinal;
    private System.Windows.Forms.Label lblOrdemPagamento;
    private System.Windows.Forms.TextBox cpoOrdemPagamento;
    private System.Windows.Forms.Button btnOrdemPagamento;
    private System.Windows.Forms.Label lblOrdemPagamentoPF;
    private System.Windows.Forms.Label lblBanco;
    private System.Windows.Forms.TextBox cpoBanco;
    private System.Windows.Forms.Button btnBanco;
    private System.Windows.Forms.Label lblBancoPF;
    private System.Windows.Forms.Label lblCliente;
    private System.Windows.Forms.TextBox cpoCliente;
    private System.Windows.Forms.Button btnCliente;
    private System.Windows.Forms.Label lblClientePF;
    private System.Windows.Forms.Label lblVinculacaoContratos;
    private System.Windows.Forms.ComboBox cpoVinculacaoContratos;
    private System.Windows.Forms.Label lblVisao;
    private System.Windows.Forms.ComboBox cpoVisao;

    /// <summary>
    /// These link labels are assigned to ClearControl, VisualizeControl, PrintControl and
    /// SaveControl of the report component.
    /// </summary>
    private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
    private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
    private System.Windows.Forms.LinkLabel btnBrabevexPrint;
    private System.Windows.Forms.LinkLabel btnBrabevexRptSave;
    #endregion

    #region IFrmBrabevex Members
        
    /// <summary>
    /// The explicit interface members below only forward to the base form. They let the framework
    /// reach these controls and properties through IFrmBrabevex and IFrmBrabevexNet without making them
    /// public on this class.
    /// </summary>
    string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
    {
      get
      {
        return base.BrabevexFormName;
      }
    }

    Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
    {
      get
      {
        return base.BrabevexFormLabelCtrl;
      }
    }

    Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
    {
      get
      {
        return base.BrabevexActionsCtrl;
      }
    }

    Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
    {
      get
      {
        return base.BrabevexDescLineCtrl;
      }
    }

    Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
    {
      get
      {
        return base.BrabevexStateCtrl;
      }
    }

    IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
    {
      get
      {
        return base.BrabevexAcceptCtrl;
      }
      set
      {
        base.BrabevexAcceptCtrl = value;
      }
    }

    IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
    {
      get
      {
        return base.BrabevexCancelCtrl;
      }
      set
      {
        base.BrabevexCancelCtrl = value;
      }
    }
    #endregion

    #region IFrmBrabevexNet Members

    /// <summary>
    /// Because these members are explicit, the framework must hold an IFrmBrabevexNet reference to
    /// call them. Each one goes straight to the base form.
    /// </summary>
    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
    {
      base.Hide();
    }

    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
    {
      base.Show();
    }

    DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
    {
      return base.ShowDialog();
    }

    /// <summary>
    /// This calls the base form's Close directly. It does not run the ClosePre, Close and ClosePos
    /// sequence of btnBrabevexClose_Click.
    /// </summary>
    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
    {
      base.Close();
    }

    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
    {
      base.SuspendLayout();
    }

    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool value)
    {
      // The flag is passed through unchanged, so the caller decides whether a pending layout runs
      // right away.
      base.ResumeLayout(value);
    }

    // Form properties
    FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
    {
      get
      {
        return base.StartPosition;
      }
      set
      {
        base.StartPosition = value;
      }
    }

    FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
    {
      get
      {
        return base.FormBorderStyle;
      }
      set
      {
        base.FormBorderStyle = value;
      }
    }

    Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
    {
      get
      {
        return base.Location;
      }
      set
      {
        base.Location = value;
      }
    }

    Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
    {
      get
      {
        return base.MdiParent;
      }
      set
      {
        base.MdiParent = value;
      }
    }

    DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
    {
      get
      {
        return base.DialogResult;
      }
      set
      {
        base.DialogResult = value;
      }
    }

    Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
    {
      get
      {
        return base.BrabevexTools1Ctrl;
      }
    }

    Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
    {
      get
      {
        return base.BrabevexTools2Ctrl;
      }
    }

    Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
    {
      get
      {
        return base.BrabevexTools3Ctrl;
      }
    }

    Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
    {
      get
      {
        return base.BrabevexFooterCtrl;
      }
    }

    Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
    {
      get
      {
        return base.BrabevexCloseCtrl;
      }
    }

    Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
    {
      get
      {
        return base.BrabevexHelpCtrl;
      }
    }

    ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
    {
      get
      {
        return base.BrabevexTipCtrl;
      }
    }

    Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
    {
      get
      {
        return base.BrabevexFooterMsgCtrl;
      }
    }

    PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
    {
      get
      {
        return base.BrabevexFooterSignCtrl;
      }
    }

    Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
    {
      get
      {
        // This returns the base form's control collection, which also holds the panel and link
        // labels added in InitializeComponent.
        return base.FormControls;
      }
    }

    Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
    {
      get
      {
        return base.Size;
      }
      set
      {
        // A size set through this interface replaces the presentation size the constructor
        // applied.
        base.Size = value;
      }
    }
    #endregion
  }
}
