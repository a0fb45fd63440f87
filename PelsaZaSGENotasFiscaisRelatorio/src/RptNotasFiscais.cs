/*
 * Builds a report screen whose filters are a required date range, five optional lookup codes, an
 * optional ordering list and a required view list. Each filter is bound to a Brabevex component,
 * and all of them are registered with one report form component. The constructor creates that
 * report form, builds the controls, and then binds the components to them. Prepare later loads the
 * two drop-down lists. The report form calls back into brabevexObject_Fill and
 * btnBrabevexClose_Click, which run three-stage sequences and report failures through the thread's
 * exception object. The rest of the class forwards interface members to the base form.
 */
#region Diretivas

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Collections.Generic;

using Brabevex;
using Brabevex.Reflection;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component.Atomics;

using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client;

#endregion Diretivas

namespace PelsaZa.SGE.NotasFiscais.Relatorio
{
  #region Classe RptNotasFiscais

  /// <summary>
  /// Report screen for incoming charcoal invoices. Each input field is paired with a Brabevex
  /// component that owns its label, validation, search and display, and componBrabevexFrm ties them
  /// into one report form.
  /// </summary>
  public class RptNotasFiscais : FrmBrabevexReport, IFrmBrabevexReport
  {
    #region Construtor

    /// <summary>
    /// The order matters. componBrabevexFrm must exist before InitializeComponent runs.
    /// ConfigureComponentHandler must run after it, because it hands the controls created there to
    /// the components, and they would still be null if it ran earlier.
    /// </summary>
    public RptNotasFiscais(BrabevexThreadContext thread) : base(thread)
    {
      // The report form gets its context through the Thread property. That property casts the
      // context the base constructor stored, so it reflects what was passed to base(thread).
      componBrabevexFrm = new BrabevexReportForm(Thread);
      // InitializeComponent reads this.Thread.Presentation.ImageList for every search button and
      // link label, so the thread context has to be available before this call.
      InitializeComponent();
      // The form size comes from the presentation settings of the thread, which replaces the size
      // set by the designer.
      Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
      // The skin is applied after the controls exist and after the final size is set, so it is
      // handed the finished form.
      thread.Presentation.SetSkin(this);
      ConfigureComponentHandler();
    }

    #endregion

    #region Destrutor

    /// <summary>
    /// This releases the report form component first, then runs the normal dispose chain with
    /// disposing set to true, so the override below also frees the designer components.
    /// </summary>
    public override void Dispose()
    {
      // After a first call this field is null, so a repeated Dispose skips straight to
      // Dispose(true).
      if (componBrabevexFrm != null)
      {
        componBrabevexFrm.Dispose();
        // Setting the field to null makes a second call skip the report form instead of disposing
        // it again.
        componBrabevexFrm = null;
      }
      // This runs on every call, including repeated ones, so the designer container and the base
      // form are disposed again each time.
      Dispose(true);
    }

    /// <summary>
    /// Designer components are freed only on an explicit dispose, never from the finalizer path.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components is created only inside InitializeComponent. The null check covers a form whose
      // construction stopped before that point.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      // The base dispose runs in both paths, whether disposing is true or false.
      base.Dispose(disposing);
    }

    #endregion

    #region ConfigureComponentHandler

    /// <summary>
    /// Builds one component per field and binds it to its label, input, search button and
    /// description label. The Name and SourceName values must match the names the report form uses
    /// for its fields.
    /// </summary>
    private void ConfigureComponentHandler()
    {
      // Every component is a new instance, created after InitializeComponent has built the
      // controls. The user-object fields resolve typed codes through providers, while the two
      // app-object fields take their items from Prepare.
      componBrabevexPKey = new BrabevexNum();
      componDataInicial = new BrabevexDate();
      componDataFinal = new BrabevexDate();
      componEstado = new BrabevexUserObject();
      componFornecedorTicket = new BrabevexUserObject();
      componFornecedorNota = new BrabevexUserObject();
      componCotista = new BrabevexUserObject();
      componTipoOperacao = new BrabevexUserObject();
      componTipoOrdenacao = new BrabevexAppObject();
      componVisao = new BrabevexAppObject();

      // This is a hidden, optional key field. It has no controls attached.
      componBrabevexPKey.Name = "BrabevexPKey";
      componBrabevexPKey.SourceName = "BrabevexPKey";
      // Every component points to the same report form through Container. This is how the report
      // form learns about all ten fields.
      componBrabevexPKey.Container = componBrabevexFrm;
      componBrabevexPKey.Required = false;
      componBrabevexPKey.Visible = false;

      componDataInicial.Name = "DataInicial";
      componDataInicial.SourceName = "DataInicial";
      componDataInicial.Container = componBrabevexFrm;
      componDataInicial.LabelControl = lblDataInicial;
      componDataInicial.EKControl = cpoDataInicial;
      // The form's own handler methods are given to the component as delegates. They are not
      // attached to the text box here.
      componDataInicial.ValidatingHandler = new CancelEventHandler(cpoDataInicial_Validating);
      componDataInicial.GotFocusHandler = new EventHandler(cpoDataInicial_GotFocus);
      // Both dates are required, so the report form expects a full range before it runs.
      componDataInicial.Required = true;
      // The date fields fill only slot 0 of ClientProviders, with the BrabevexDate primitive.
      componDataInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

      componDataFinal.Name = "DataFinal";
      componDataFinal.SourceName = "DataFinal";
      componDataFinal.Container = componBrabevexFrm;
      componDataFinal.LabelControl = lblDataFinal;
      componDataFinal.EKControl = cpoDataFinal;
      componDataFinal.ValidatingHandler = new CancelEventHandler(cpoDataFinal_Validating);
      componDataFinal.GotFocusHandler = new EventHandler(cpoDataFinal_GotFocus);
      componDataFinal.Required = true;
      componDataFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

      componEstado.Name = "Estado";
      componEstado.SourceName = "Estado";
      componEstado.Container = componBrabevexFrm;
      componEstado.LabelControl = lblEstado;
      componEstado.EKControl = cpoEstado;
      componEstado.ValidatingHandler = new CancelEventHandler(cpoEstado_Validating);
      componEstado.GotFocusHandler = new EventHandler(cpoEstado_GotFocus);
      componEstado.SearchControl = btnEstado;
      componEstado.PFControl = lblEstadoPF;
      // Estado, both supplier fields, Cotista and TipoOperacao are optional filters. When one is
      // left empty, that filter is not applied.
      componEstado.Required = false;
      // Estado fills two client slots, both with BrabevexWord but with different parameter
      // strings.
      componEstado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,10", "");
      componEstado.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,5", "");
      // The server provider resolves the typed code to a record, and the search provider opens the
      // selection form behind the search button.
      componEstado.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Estado", "", "");
      // The extra last argument is the search caption. Here it matches the text of lblEstado
      // exactly.
      componEstado.SearchProvider = new BrabevexProviderInfo("", "FrmEstado", "PelsaZa.OfficeManager.Fronteira", "SelEstado", "", "frm:1123", "Estado");

      componFornecedorTicket.Name = "FornecedorTicket";
      componFornecedorTicket.SourceName = "FornecedorTicket";
      componFornecedorTicket.Container = componBrabevexFrm;
      componFornecedorTicket.LabelControl = lblFornecedorTicket;
      componFornecedorTicket.EKControl = cpoFornecedorTicket;
      componFornecedorTicket.ValidatingHandler = new CancelEventHandler(cpoFornecedorTicket_Validating);
      componFornecedorTicket.GotFocusHandler = new EventHandler(cpoFornecedorTicket_GotFocus);
      componFornecedorTicket.SearchControl = btnFornecedorTicket;
      componFornecedorTicket.PFControl = lblFornecedorTicketPF;
      componFornecedorTicket.Required = false;
      componFornecedorTicket.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,10", "");
      // Unlike Estado, slot 1 here uses the BrabevexNatural primitive. Both other Credor-based
      // fields repeat the same pair.
      componFornecedorTicket.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
      // The server provider points to the Credor entity in e-SGE. Estado uses e-OfficeManager
      // instead.
      componFornecedorTicket.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
      // The search caption repeats the label text, including the asterisk that the form note uses
      // to mark fields applied only in the normal view.
      componFornecedorTicket.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Fornecedor do Ticket *");

      componFornecedorNota.Name = "FornecedorNota";
      componFornecedorNota.SourceName = "FornecedorNota";
      componFornecedorNota.Container = componBrabevexFrm;
      componFornecedorNota.LabelControl = lblFornecedorNota;
      componFornecedorNota.EKControl = cpoFornecedorNota;
      componFornecedorNota.ValidatingHandler = new CancelEventHandler(cpoFornecedorNota_Validating);
      componFornecedorNota.GotFocusHandler = new EventHandler(cpoFornecedorNota_GotFocus);
      componFornecedorNota.SearchControl = btnFornecedorNota;
      componFornecedorNota.PFControl = lblFornecedorNotaPF;
      componFornecedorNota.Required = false;
      componFornecedorNota.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,10", "");
      componFornecedorNota.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
      // Both supplier fields and Cotista use the same entity and selection form. They differ only
      // in the field they fill and the caption they show.
      componFornecedorNota.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
      // The caption "Fornecedor da Nota" has no asterisk, matching lblFornecedorNota. This field
      // is not marked as limited to the normal view.
      componFornecedorNota.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Fornecedor da Nota");

      componCotista.Name = "Cotista";
      componCotista.SourceName = "Cotista";
      componCotista.Container = componBrabevexFrm;
      componCotista.LabelControl = lblCotista;
      componCotista.EKControl = cpoCotista;
      componCotista.ValidatingHandler = new CancelEventHandler(cpoCotista_Validating);
      componCotista.GotFocusHandler = new EventHandler(cpoCotista_GotFocus);
      componCotista.SearchControl = btnCotista;
      componCotista.PFControl = lblCotistaPF;
      componCotista.Required = false;
      componCotista.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,10", "");
      componCotista.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
      componCotista.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
      componCotista.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Cotista");

      componTipoOperacao.Name = "TipoOperacao";
      componTipoOperacao.SourceName = "TipoOperacao";
      componTipoOperacao.Container = componBrabevexFrm;
      componTipoOperacao.LabelControl = lblTipoOperacao;
      componTipoOperacao.EKControl = cpoTipoOperacao;
      componTipoOperacao.ValidatingHandler = new CancelEventHandler(cpoTipoOperacao_Validating);
      componTipoOperacao.GotFocusHandler = new EventHandler(cpoTipoOperacao_GotFocus);
      componTipoOperacao.SearchControl = btnTipoOperacao;
      componTipoOperacao.PFControl = lblTipoOperacaoPF;
      componTipoOperacao.Required = false;
      componTipoOperacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,10", "");
      // Slot 1 of TipoOperacao uses BrabevexAlphaNum, whereas the Credor fields use
      // BrabevexNatural.
      componTipoOperacao.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
      // TipoOperacao is the only field with a third client provider.
      componTipoOperacao.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
      // TipoOperacao resolves against the TipoOperacaoNF entity. Its search form lives in the
      // NotasFiscais.Fronteira namespace rather than the SGE one.
      componTipoOperacao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoOperacaoNF", "", "");
      componTipoOperacao.SearchProvider = new BrabevexProviderInfo("", "FrmTipoOperacaoNF", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelTipoOperacaoNF", "", "frm:1559", "Tipo de Operação");

      componTipoOrdenacao.Name = "TipoOrdenacao";
      componTipoOrdenacao.SourceName = "TipoOrdenacao";
      componTipoOrdenacao.Container = componBrabevexFrm;
      componTipoOrdenacao.LabelControl = lblTipoOrdenacao;
      componTipoOrdenacao.EKControl = cpoTipoOrdenacao;
      componTipoOrdenacao.ValidatingHandler = new CancelEventHandler(cpoTipoOrdenacao_Validating);
      componTipoOrdenacao.GotFocusHandler = new EventHandler(cpoTipoOrdenacao_GotFocus);
      // TipoOrdenacao has no client, server or search providers and no search button or
      // description label. Its values come only from the list built in
      // MontarCaixaSelecaoOrdenacao.
      componTipoOrdenacao.Required = false;
      // Ordenacao and Visao are drop-down lists filled in Prepare, not lookups. Ordenacao is
      // optional, while Visao is required.
      componTipoOrdenacao.Custom = true;
      componVisao.Name = "Visao";
      componVisao.SourceName = "Visao";
      componVisao.Container = componBrabevexFrm;
      componVisao.LabelControl = lblVisao;
      componVisao.EKControl = cpoVisao;
      componVisao.ValidatingHandler = new CancelEventHandler(cpoVisao_Validating);
      componVisao.GotFocusHandler = new EventHandler(cpoVisao_GotFocus);
      // Required is satisfied at start because MontarCaixaSelecaoVisao validates "Normal" during
      // Prepare.
      componVisao.Required = true;
      componVisao.Custom = true;
      // These lines wire the clear, preview, print and save links to the report form. The report
      // form handles those actions through its fill and close handlers.
      componBrabevexFrm.Form = this;
      // Four link labels are handed over: clear, visualize, print and save. The tooltips set on
      // them in InitializeComponent describe those actions.
      componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
      componBrabevexFrm.VisualizeControl = btnBrabevexVisualize;
      componBrabevexFrm.PrintControl = btnBrabevexPrint;
      componBrabevexFrm.SaveControl = btnBrabevexRptSave;
      componBrabevexFrm.SchType = 1;
      // FORM_VERSION is passed here together with the fully qualified type name of this class.
      // Renaming the class or its namespace changes the string this call sends.
      componBrabevexFrm.SetComplInfo("2659", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.NotasFiscais.Relatorio.RptNotasFiscais", false);
      // The report form calls brabevexObject_Fill with its refreshing flag. This method is the
      // only place where the three fill stages are chained.
      componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
      // Closing is routed through the report form's CloseHandler, which is bound to
      // btnBrabevexClose_Click, so the three close stages run there.
      componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
    }

    #endregion

    #region Funcoes Obrigatorias

    /// <summary>
    /// The report form is prepared first. The drop-downs are built afterwards, so their items are
    /// loaded into components that are already prepared.
    /// </summary>
    public virtual void Prepare(
      BrabevexActivationInfo activationInfo,
      IBrabevexFormComponent container,
      BrabevexReturnedInfo returnedInfo)
    {
      componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
      MontarCaixaSelecaoOrdenacao();
      // MontarCaixaSelecaoVisao also preselects Normal, so the required view field has a value
      // each time Prepare runs.
      MontarCaixaSelecaoVisao();
    }

    public virtual void RefreshObjects()
    {
      // Refresh is delegated entirely to the report form, which holds every registered component.
      componBrabevexFrm.RefreshObjects();
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gives callers access to the report form component that drives this screen.
    /// </summary>
    public BrabevexReportForm FormCompon
    {
      // This returns null once Dispose has run, because Dispose clears the field.
      get { return componBrabevexFrm; }
    }

    /// <summary>
    /// This hides the base property with a typed one. Code that reads Thread through the base type
    /// gets the base value, not this cast.
    /// </summary>
    public new BrabevexThreadContext Thread
    {
      // The result is null if the base thread is not a BrabevexThreadContext.
      get { return base.Thread as BrabevexThreadContext; }
    }

    /// <summary>
    /// The resources field is built in its initializer, so it already exists before the constructor
    /// body and InitializeComponent run.
    /// </summary>
    public new ResourceManager Resources
    {
      // This hides the base Resources property and returns the manager created for this form type.
      get { return resources; }
    }
    #endregion

    #region Eventos

    #region Fornecedor Ticket

    #region cpoFornecedorTicket_GotFocus

    public void cpoFornecedorTicket_GotFocus(object sender, EventArgs e)
    {
      // The sender and arguments from the focus event are passed to the component unchanged.
      componFornecedorTicket.GotFocus(sender,e);
    } //cpoFornecedorTicket_GotFocus

    #endregion

    #region cpoFornecedorTicket_Validating

    /// <summary>
    /// Any exception from Validate cancels the Validating event. Focus then stays on the field
    /// until the value is valid or cleared.
    /// </summary>
    public void cpoFornecedorTicket_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        // The raw text of the box is passed, which is at most 17 characters because of the
        // MaxLength set in InitializeComponent.
        componFornecedorTicket.Validate(cpoFornecedorTicket.Text);
      }
      catch { e.Cancel = true; }
    } //cpoFornecedorTicket_Validating

    #endregion

    #region btnFornecedorTicket_Click

    public void btnFornecedorTicket_Click(object sender, EventArgs e)
    {
    } //btnFornecedorTicket_Click

    #endregion

    #endregion

    #region Fornecedor Nota
    #region cpoFornecedorNota_GotFocus

    public void cpoFornecedorNota_GotFocus(object sender, EventArgs e)
    {
      componFornecedorNota.GotFocus(sender,e);
    } //cpoFornecedorNota_GotFocus

    #endregion

    #region cpoFornecedorNota_Validating

    public void cpoFornecedorNota_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        // The same 17-character limit applies to the text handed to Validate here.
        componFornecedorNota.Validate(cpoFornecedorNota.Text);
      }
      catch { e.Cancel = true; }
    } //cpoFornecedorNota_Validating

    #endregion

    #region btnFornecedorNota_Click

    public void btnFornecedorNota_Click(object sender, EventArgs e)
    {
    } //btnFornecedorNota_Click

    #endregion

    #endregion

    #region Tipo Operacao
    #region cpoTipoOperacao_GotFocus

    public void cpoTipoOperacao_GotFocus(object sender, EventArgs e)
    {
      componTipoOperacao.GotFocus(sender,e);
    } //cpoTipoOperacao_GotFocus

    #endregion

    #region cpoTipoOperacao_Validating

    public void cpoTipoOperacao_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        // cpoTipoOperacao allows up to 24 characters, the longest limit of the text boxes.
        componTipoOperacao.Validate(cpoTipoOperacao.Text);
      }
      catch { e.Cancel = true; }
    } //cpoTipoOperacao_Validating

    #endregion

    #region btnTipoOperacao_Click

    public void btnTipoOperacao_Click(object sender, EventArgs e)
    {
    } //btnTipoOperacao_Click

    #endregion
    #endregion

    #region Cotista
    #region cpoCotista_GotFocus

    public void cpoCotista_GotFocus(object sender, EventArgs e)
    {
      componCotista.GotFocus(sender,e);
    } //cpoCotista_GotFocus

    #endregion

    #region cpoCotista_Validating

    public void cpoCotista_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        // Cotista text is passed as typed, up to 17 characters.
        componCotista.Validate(cpoCotista.Text);
      }
      catch { e.Cancel = true; }
    } //cpoCotista_Validating

    #endregion

    #region btnCotista_Click

    public void btnCotista_Click(object sender, EventArgs e)
    {
    } //btnCotista_Click

    #endregion
    #endregion

    #region Estado
    #region cpoEstado_GotFocus

    public void cpoEstado_GotFocus(object sender, EventArgs e)
    {
      componEstado.GotFocus(sender,e);
    } //cpoEstado_GotFocus

    #endregion

    #region cpoEstado_Validating

    public void cpoEstado_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        // cpoEstado has a MaxLength of 16, so the text validated here is at most 16 characters.
        componEstado.Validate(cpoEstado.Text);
      }
      catch { e.Cancel = true; }
    } //cpoEstado_Validating

    #endregion

    #region btnEstado_Click

    public void btnEstado_Click(object sender, EventArgs e)
    {
    } //btnEstado_Click

    #endregion
    #endregion

    #region Data Inicial
    #region cpoDataInicial_GotFocus

    public void cpoDataInicial_GotFocus(object sender, EventArgs e)
    {
      componDataInicial.GotFocus(sender,e);
    } //cpoDataInicial_GotFocus

    #endregion

    #region cpoDataInicial_Validating

    /// <summary>
    /// The date fields follow the same rule as the other fields: a failed validation keeps focus in
    /// the field.
    /// </summary>
    public void cpoDataInicial_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        // Both date boxes have a MaxLength of 10. Any parsing of that text is left to
        // componDataInicial.
        componDataInicial.Validate(cpoDataInicial.Text);
      }
      catch { e.Cancel = true; }
    } //cpoDataInicial_Validating

    #endregion
    #endregion

    #region Data Final
    #region cpoDataFinal_GotFocus

    public void cpoDataFinal_GotFocus(object sender, EventArgs e)
    {
      componDataFinal.GotFocus(sender,e);
    } //cpoDataFinal_GotFocus

    #endregion

    #region cpoDataFinal_Validating

    public void cpoDataFinal_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        // The final date is validated on its own here. Nothing in this handler compares it with
        // the initial date.
        componDataFinal.Validate(cpoDataFinal.Text);
      }
      catch { e.Cancel = true; }
    } //cpoDataFinal_Validating

    #endregion

    #endregion

    #region Tipo Ordenacao
    #region cpoTipoOrdenacao_GotFocus

    public void cpoTipoOrdenacao_GotFocus(object sender, EventArgs e)
    {
      componTipoOrdenacao.GotFocus(sender,e);
    } //cpoTipoOrdenacao_GotFocus

    #endregion

    #region cpoTipoOrdenacao_Validating

    public void cpoTipoOrdenacao_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        // cpoTipoOrdenacao is a DropDownList combo, so its text can only be empty or the display
        // text of an item. It is never the code "D" or "F".
        componTipoOrdenacao.Validate(cpoTipoOrdenacao.Text);
      }
      catch { e.Cancel = true; }
    } //cpoTipoOrdenacao_Validating

    #endregion

    #endregion

    #region Visao
    #region cpoVisao_GotFocus

    public void cpoVisao_GotFocus(object sender, EventArgs e)
    {
      componVisao.GotFocus(sender,e);
    } //cpoVisao_GotFocus

    #endregion

    #region cpoVisao_Validating

    /// <summary>
    /// The text shown in the combo is validated here, not the code behind it.
    /// </summary>
    public void cpoVisao_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        componVisao.Validate(cpoVisao.Text);
      }
      catch { e.Cancel = true; }
    } //cpoVisao_Validating

    #endregion

    #endregion

    #region brabevexObject_Fill
    /// <summary>
    /// This runs the three fill stages in a fixed order. Each stage receives the same refreshing
    /// flag.
    /// </summary>
    public void brabevexObject_Fill(bool refreshing)
    {
      try
      {
        // If FillObjectPre throws, FillObject and FillObjectPos do not run. Control goes straight
        // to the catch block.
        componBrabevexFrm.FillObjectPre(refreshing);
        componBrabevexFrm.FillObject(refreshing);
        componBrabevexFrm.FillObjectPos(refreshing);
      }
      catch(Exception error)
      {
        // A new error is raised only when none is already pending on the thread. An error recorded
        // further down keeps its own number and is not overwritten. The error is shown either way,
        // and the fill stops at the failed stage.
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
        Thread.Presentation.ShowException();
      }
    }//brabevexObject_Fill
    #endregion

    #region btnBrabevexClearCtrls_LinkClicked

    public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
    }

    #endregion

    #region btnBrabevexVisualize_LinkClicked

    public void btnBrabevexVisualize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
    }

    #endregion

    #region btnBrabevexPrint_LinkClicked

    public void btnBrabevexPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
    }

    #endregion

    #region btnBrabevexRptSave_LinkClicked

    public void btnBrabevexRptSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
    }

    #endregion

    #region btnBrabevexHelp_Click

    public void btnBrabevexHelp_Click(object sender, EventArgs e)
    {
    }

    #endregion

    #region btnBrabevexClose_Click

    /// <summary>
    /// This runs the same three-stage pattern for closing. The result and the executed flag from
    /// ClosePre are passed unchanged to Close.
    /// </summary>
    public void btnBrabevexClose_Click(object sender, EventArgs e)
    {
      try
      {
        DialogResult result;
        bool closeExecuted;

        // ClosePre fills both out values. They are read only after it returns and then passed on
        // unchanged.
        componBrabevexFrm.ClosePre(out result, out closeExecuted);
        componBrabevexFrm.Close(result, closeExecuted);
        // ClosePos runs only when both ClosePre and Close completed without throwing.
        componBrabevexFrm.ClosePos();
      }
      catch (Exception error)
      {
        // As in fill, an error that is already pending is kept, and the error is shown either way.
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
        Thread.Presentation.ShowException();
      }
    }

    #endregion

    #endregion

    #region MontarCaixaSelecaoOrdenacao

    /// <summary>
    /// The two arrays are paired by index: "D" is shown as "Data" and "F" as "Fornecedor/Nota".
    /// Both arrays must keep the same length and order.
    /// </summary>
    private void MontarCaixaSelecaoOrdenacao()
    {
      // Codes and texts line up by position: index 0 pairs "D" with "Data", and index 1 pairs "F"
      // with "Fornecedor/Nota".
      object[] tipoOrdenacao = { "D", "F" };
      // cpoTipoOrdenacao has Sorted set in the designer. With these two texts the alphabetical
      // order happens to match the array order.
      object[] tipoOrdenacaoMje = { "Data", "Fornecedor/Nota" };

      // The component is passed by ref, so the helper can replace the instance held in this field.
      Utilidades.MontarDropDownList(ref componTipoOrdenacao, tipoOrdenacao, tipoOrdenacaoMje);
    } // MontarCaixaSelecaoOrdenacao

    #endregion

    #region MontarCaixaSelecaoVisao

    /// <summary>
    /// This uses the same index pairing: "N" means Normal and "F" means Recebimento por Fornecedor.
    /// The code "F" is also used in the ordering list, but the two lists are separate.
    /// </summary>
    private void MontarCaixaSelecaoVisao()
    {
      // Index 0 pairs "N" with "Normal", and index 1 pairs "F" with "Recebimento por Fornecedor".
      object[] tipoVisao = { "N", "F" };
      // cpoVisao is also Sorted. "Normal" sorts before "Recebimento por Fornecedor", so the shown
      // order matches these arrays.
      object[] tipoVisaoMje = { "Normal", "Recebimento por Fornecedor" };

      // componVisao is passed by ref, so the later Validate call acts on whatever instance the
      // helper leaves in the field.
      Utilidades.MontarDropDownList(ref componVisao, tipoVisao, tipoVisaoMje);
      // Visao is required, so Normal is preselected. It is selected by its display text, which
      // must match the entry in tipoVisaoMje exactly.
      componVisao.Validate("Normal");
    } // MontarCaixaSelecaoVisao

    #endregion

    #region Variaveis

    /// <summary>
    /// This is the version identifier passed to SetComplInfo.
    /// </summary>
    private string FORM_VERSION = "e88b46fc-b24f-4a17-a030-7dc25e7dd1c8";
    /// <summary>
    /// Created in the constructor and cleared to null by Dispose. Every field component holds it as
    /// its Container.
    /// </summary>
    private BrabevexReportForm componBrabevexFrm;

    /// <summary>
    /// Built from this type, so it reads the resources tied to this form's class name.
    /// </summary>
    private ResourceManager resources = new ResourceManager(typeof(PelsaZa.SGE.NotasFiscais.Relatorio.RptNotasFiscais));

    #region componBrabevexPKey

    /// <summary>
    /// This is the only component with no controls. It is configured only with its names, container
    /// and flags.
    /// </summary>
    private BrabevexNum componBrabevexPKey;

    #endregion

    #region componDataInicial

    private BrabevexDate componDataInicial;

    #endregion

    #region componDataFinal

    private BrabevexDate componDataFinal;

    #endregion

    #region componEstado

    /// <summary>
    /// Bound in ConfigureComponentHandler to lblEstado, cpoEstado, btnEstado and lblEstadoPF.
    /// </summary>
    private BrabevexUserObject componEstado;

    #endregion

    #region componFornecedorTicket

    private BrabevexUserObject componFornecedorTicket;

    #endregion

    #region componFornecedorNota

    private BrabevexUserObject componFornecedorNota;

    #endregion

    #region componCotista

    private BrabevexUserObject componCotista;

    #endregion

    #region componTipoOperacao

    private BrabevexUserObject componTipoOperacao;

    #endregion

    #region componTipoOrdenacao

    /// <summary>
    /// This is one of the two app-object fields. Its items are replaced through the ref argument in
    /// MontarCaixaSelecaoOrdenacao.
    /// </summary>
    private BrabevexAppObject componTipoOrdenacao;

    #endregion

    #region componVisao

    private BrabevexAppObject componVisao;

    #endregion

    #endregion

    #region Form Controls Variables

	// Required designer variables.
	private System.ComponentModel.IContainer components;
	/// <summary>
	/// This panel holds every filter control. It sits at (10, 126) with a size of 793 by 255, and
	/// the four link labels lie below it at y = 386.
	/// </summary>
	private System.Windows.Forms.Panel cpoBrabevexRoot;
	private System.Windows.Forms.Label lblDataInicial;
	private System.Windows.Forms.TextBox cpoDataInicial;
	private System.Windows.Forms.Label lblDataFinal;
	private System.Windows.Forms.TextBox cpoDataFinal;
	private System.Windows.Forms.Label lblEstado;
	private System.Windows.Forms.TextBox cpoEstado;
	private System.Windows.Forms.Button btnEstado;
	private System.Windows.Forms.Label lblEstadoPF;
	private System.Windows.Forms.Label lblFornecedorTicket;
	private System.Windows.Forms.TextBox cpoFornecedorTicket;
	private System.Windows.Forms.Button btnFornecedorTicket;
	private System.Windows.Forms.Label lblFornecedorTicketPF;
	private System.Windows.Forms.Label lblFornecedorNota;
	private System.Windows.Forms.TextBox cpoFornecedorNota;
	private System.Windows.Forms.Button btnFornecedorNota;
	private System.Windows.Forms.Label lblFornecedorNotaPF;
	private System.Windows.Forms.Label lblCotista;
	private System.Windows.Forms.TextBox cpoCotista;
	private System.Windows.Forms.Button btnCotista;
	private System.Windows.Forms.Label lblCotistaPF;
	private System.Windows.Forms.Label lblTipoOperacao;
	private System.Windows.Forms.TextBox cpoTipoOperacao;
	private System.Windows.Forms.Button btnTipoOperacao;
	private System.Windows.Forms.Label lblTipoOperacaoPF;
	private System.Windows.Forms.Label lblTipoOrdenacao;
	/// <summary>
	/// As a DropDownList, this combo accepts no free text. The user can only pick one of the items
	/// loaded in Prepare.
	/// </summary>
	private System.Windows.Forms.ComboBox cpoTipoOrdenacao;
	private System.Windows.Forms.Label lblVisao;
	private System.Windows.Forms.ComboBox cpoVisao;
	/// <summary>
	/// Shows the note that explains the asterisk on the "Fornecedor do Ticket *" and "Ordenação *"
	/// labels.
	/// </summary>
	private System.Windows.Forms.Label btnNota;
	/// <summary>
	/// These four link labels are given to the report form as its clear, visualize, print and save
	/// controls.
	/// </summary>
	private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
	private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
	private System.Windows.Forms.LinkLabel btnBrabevexPrint;
	private System.Windows.Forms.LinkLabel btnBrabevexRptSave;
	#endregion Form Controls Variables

	#region Construtor of the Form Controls

	#region Method: InitializeComponent

	/// <summary> 
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PelsaZa.SGE.NotasFiscais.Relatorio.RptNotasFiscais));
		
		this.components = new System.ComponentModel.Container();

		//----------------------------------
		// cpoBrabevexRoot
		//----------------------------------
		this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
		this.lblDataInicial = new System.Windows.Forms.Label();
		this.cpoDataInicial = new System.Windows.Forms.TextBox();
		this.lblDataFinal = new System.Windows.Forms.Label();
		this.cpoDataFinal = new System.Windows.Forms.TextBox();
		this.lblEstado = new System.Windows.Forms.Label();
		this.cpoEstado = new System.Windows.Forms.TextBox();
		this.btnEstado = new System.Windows.Forms.Button();
		this.lblEstadoPF = new System.Windows.Forms.Label();
		this.lblFornecedorTicket = new System.Windows.Forms.Label();
		this.cpoFornecedorTicket = new System.Windows.Forms.TextBox();
		this.btnFornecedorTicket = new System.Windows.Forms.Button();
		this.lblFornecedorTicketPF = new System.Windows.Forms.Label();
		this.lblFornecedorNota = new System.Windows.Forms.Label();
		this.cpoFornecedorNota = new System.Windows.Forms.TextBox();
		this.btnFornecedorNota = new System.Windows.Forms.Button();
		this.lblFornecedorNotaPF = new System.Windows.Forms.Label();
		this.lblCotista = new System.Windows.Forms.Label();
		this.cpoCotista = new System.Windows.Forms.TextBox();
		this.btnCotista = new System.Windows.Forms.Button();
		this.lblCotistaPF = new System.Windows.Forms.Label();
		this.lblTipoOperacao = new System.Windows.Forms.Label();
		this.cpoTipoOperacao = new System.Windows.Forms.TextBox();
		this.btnTipoOperacao = new System.Windows.Forms.Button();
		this.lblTipoOperacaoPF = new System.Windows.Forms.Label();
		this.lblTipoOrdenacao = new System.Windows.Forms.Label();
		this.cpoTipoOrdenacao = new System.Windows.Forms.ComboBox();
		this.lblVisao = new System.Windows.Forms.Label();
		this.cpoVisao = new System.Windows.Forms.ComboBox();
		this.btnNota = new System.Windows.Forms.Label();
		this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
		this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
		this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
		this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
		this.SuspendLayout();
		this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
		this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
		this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
		this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 255);
		this.cpoBrabevexRoot.TabIndex = 1;
		this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.cpoBrabevexRoot.TabStop = false;
		// 
		// lblDataInicial
		// 
		this.lblDataInicial.Name = "lblDataInicial";
		this.lblDataInicial.Text = "Data Inicial";
		this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
		this.lblDataInicial.Location = new System.Drawing.Point(10, 10);
		this.lblDataInicial.Size = new System.Drawing.Size(135, 17);
		this.lblDataInicial.TabIndex = 2;
		this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblDataInicial.TabStop = false;
		// 
		// cpoDataInicial
		// 
		this.cpoDataInicial.Name = "cpoDataInicial";
		this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.cpoDataInicial.Location = new System.Drawing.Point(152, 10);
		this.cpoDataInicial.Size = new System.Drawing.Size(110, 21);
		this.cpoDataInicial.TabIndex = 3;
		this.cpoDataInicial.MaxLength = 10;
		this.cpoDataInicial.Multiline = false;
		this.cpoDataInicial.WordWrap = false;
		this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial");
		this.cpoDataInicial.TabStop = true;
		// 
		// lblDataFinal
		// 
		this.lblDataFinal.Name = "lblDataFinal";
		this.lblDataFinal.Text = "Data Final";
		this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
		this.lblDataFinal.Location = new System.Drawing.Point(269, 10);
		this.lblDataFinal.Size = new System.Drawing.Size(69, 17);
		this.lblDataFinal.TabIndex = 4;
		this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblDataFinal.TabStop = false;
		// 
		// cpoDataFinal
		// 
		this.cpoDataFinal.Name = "cpoDataFinal";
		this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.cpoDataFinal.Location = new System.Drawing.Point(345, 10);
		this.cpoDataFinal.Size = new System.Drawing.Size(110, 21);
		this.cpoDataFinal.TabIndex = 5;
		this.cpoDataFinal.MaxLength = 10;
		this.cpoDataFinal.Multiline = false;
		this.cpoDataFinal.WordWrap = false;
		this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
		this.cpoDataFinal.TabStop = true;
		// 
		// lblEstado
		// 
		this.lblEstado.Name = "lblEstado";
		this.lblEstado.Text = "Estado";
		this.lblEstado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblEstado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblEstado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.lblEstado.Location = new System.Drawing.Point(10, 36);
		this.lblEstado.Size = new System.Drawing.Size(135, 17);
		this.lblEstado.TabIndex = 6;
		this.lblEstado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblEstado.TabStop = false;
		// 
		// cpoEstado
		// 
		this.cpoEstado.Name = "cpoEstado";
		this.cpoEstado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoEstado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.cpoEstado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.cpoEstado.Location = new System.Drawing.Point(152, 36);
		this.cpoEstado.Size = new System.Drawing.Size(124, 21);
		this.cpoEstado.TabIndex = 7;
		this.cpoEstado.MaxLength = 16;
		this.cpoEstado.Multiline = false;
		this.cpoEstado.WordWrap = false;
		this.cpoEstado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		this.brabevexTip.SetToolTip(this.cpoEstado, "Estado");
		this.cpoEstado.TabStop = true;
		// 
		// btnEstado
		// 
		this.btnEstado.Name = "btnEstado";
		this.btnEstado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnEstado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.btnEstado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.btnEstado.Location = new System.Drawing.Point(276, 36);
		this.btnEstado.Size = new System.Drawing.Size(21, 21);
		this.btnEstado.TabIndex = 8;
		this.btnEstado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.btnEstado.ImageList = this.Thread.Presentation.ImageList;
		this.btnEstado.ImageIndex = 12;
		this.btnEstado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.btnEstado.BackColor = System.Drawing.Color.Transparent;
		this.btnEstado.TabStop = false;
		this.btnEstado.Tag = "Estado";
		// 
		// lblEstadoPF
		// 
		this.lblEstadoPF.Name = "lblEstadoPF";
		this.lblEstadoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblEstadoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblEstadoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
		this.lblEstadoPF.Location = new System.Drawing.Point(297, 36);
		this.lblEstadoPF.Size = new System.Drawing.Size(486, 21);
		this.lblEstadoPF.TabIndex = 9;
		this.lblEstadoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblEstadoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblEstadoPF.TabStop = false;
		// 
		// lblFornecedorTicket
		// 
		this.lblFornecedorTicket.Name = "lblFornecedorTicket";
		this.lblFornecedorTicket.Text = "Fornecedor do Ticket *";
		this.lblFornecedorTicket.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblFornecedorTicket.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblFornecedorTicket.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.lblFornecedorTicket.Location = new System.Drawing.Point(10, 62);
		this.lblFornecedorTicket.Size = new System.Drawing.Size(135, 17);
		this.lblFornecedorTicket.TabIndex = 10;
		this.lblFornecedorTicket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblFornecedorTicket.TabStop = false;
		// 
		// cpoFornecedorTicket
		// 
		this.cpoFornecedorTicket.Name = "cpoFornecedorTicket";
		this.cpoFornecedorTicket.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoFornecedorTicket.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.cpoFornecedorTicket.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.cpoFornecedorTicket.Location = new System.Drawing.Point(152, 62);
		this.cpoFornecedorTicket.Size = new System.Drawing.Size(131, 21);
		this.cpoFornecedorTicket.TabIndex = 11;
		this.cpoFornecedorTicket.MaxLength = 17;
		this.cpoFornecedorTicket.Multiline = false;
		this.cpoFornecedorTicket.WordWrap = false;
		this.cpoFornecedorTicket.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		this.brabevexTip.SetToolTip(this.cpoFornecedorTicket, "Fornecedor do Ticket *");
		this.cpoFornecedorTicket.TabStop = true;
		// 
		// btnFornecedorTicket
		// 
		this.btnFornecedorTicket.Name = "btnFornecedorTicket";
		this.btnFornecedorTicket.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnFornecedorTicket.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.btnFornecedorTicket.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.btnFornecedorTicket.Location = new System.Drawing.Point(283, 62);
		this.btnFornecedorTicket.Size = new System.Drawing.Size(21, 21);
		this.btnFornecedorTicket.TabIndex = 12;
		this.btnFornecedorTicket.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.btnFornecedorTicket.ImageList = this.Thread.Presentation.ImageList;
		this.btnFornecedorTicket.ImageIndex = 12;
		this.btnFornecedorTicket.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.btnFornecedorTicket.BackColor = System.Drawing.Color.Transparent;
		this.btnFornecedorTicket.TabStop = false;
		this.btnFornecedorTicket.Tag = "FornecedorTicket";
		// 
		// lblFornecedorTicketPF
		// 
		this.lblFornecedorTicketPF.Name = "lblFornecedorTicketPF";
		this.lblFornecedorTicketPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblFornecedorTicketPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblFornecedorTicketPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
		this.lblFornecedorTicketPF.Location = new System.Drawing.Point(304, 62);
		this.lblFornecedorTicketPF.Size = new System.Drawing.Size(358, 21);
		this.lblFornecedorTicketPF.TabIndex = 13;
		this.lblFornecedorTicketPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblFornecedorTicketPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblFornecedorTicketPF.TabStop = false;
		// 
		// lblFornecedorNota
		// 
		this.lblFornecedorNota.Name = "lblFornecedorNota";
		this.lblFornecedorNota.Text = "Fornecedor da Nota";
		this.lblFornecedorNota.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblFornecedorNota.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblFornecedorNota.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.lblFornecedorNota.Location = new System.Drawing.Point(10, 88);
		this.lblFornecedorNota.Size = new System.Drawing.Size(135, 17);
		this.lblFornecedorNota.TabIndex = 14;
		this.lblFornecedorNota.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblFornecedorNota.TabStop = false;
		// 
		// cpoFornecedorNota
		// 
		this.cpoFornecedorNota.Name = "cpoFornecedorNota";
		this.cpoFornecedorNota.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoFornecedorNota.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.cpoFornecedorNota.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.cpoFornecedorNota.Location = new System.Drawing.Point(152, 88);
		this.cpoFornecedorNota.Size = new System.Drawing.Size(131, 21);
		this.cpoFornecedorNota.TabIndex = 15;
		this.cpoFornecedorNota.MaxLength = 17;
		this.cpoFornecedorNota.Multiline = false;
		this.cpoFornecedorNota.WordWrap = false;
		this.cpoFornecedorNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		this.brabevexTip.SetToolTip(this.cpoFornecedorNota, "Fornecedor da Nota");
		this.cpoFornecedorNota.TabStop = true;
		// 
		// btnFornecedorNota
		// 
		this.btnFornecedorNota.Name = "btnFornecedorNota";
		this.btnFornecedorNota.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnFornecedorNota.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.btnFornecedorNota.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.btnFornecedorNota.Location = new System.Drawing.Point(283, 88);
		this.btnFornecedorNota.Size = new System.Drawing.Size(21, 21);
		this.btnFornecedorNota.TabIndex = 16;
		this.btnFornecedorNota.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.btnFornecedorNota.ImageList = this.Thread.Presentation.ImageList;
		this.btnFornecedorNota.ImageIndex = 12;
		this.btnFornecedorNota.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.btnFornecedorNota.BackColor = System.Drawing.Color.Transparent;
		this.btnFornecedorNota.TabStop = false;
		this.btnFornecedorNota.Tag = "FornecedorNota";
		// 
		// lblFornecedorNotaPF
		// 
		this.lblFornecedorNotaPF.Name = "lblFornecedorNotaPF";
		this.lblFornecedorNotaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblFornecedorNotaPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblFornecedorNotaPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
		this.lblFornecedorNotaPF.Location = new System.Drawing.Point(304, 88);
		this.lblFornecedorNotaPF.Size = new System.Drawing.Size(358, 21);
		this.lblFornecedorNotaPF.TabIndex = 17;
		this.lblFornecedorNotaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblFornecedorNotaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblFornecedorNotaPF.TabStop = false;
		// 
		// lblCotista
		// 
		this.lblCotista.Name = "lblCotista";
		this.lblCotista.Text = "Cotista";
		this.lblCotista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblCotista.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblCotista.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.lblCotista.Location = new System.Drawing.Point(10, 114);
		this.lblCotista.Size = new System.Drawing.Size(135, 17);
		this.lblCotista.TabIndex = 18;
		this.lblCotista.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblCotista.TabStop = false;
		// 
		// cpoCotista
		// 
		this.cpoCotista.Name = "cpoCotista";
		this.cpoCotista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoCotista.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.cpoCotista.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.cpoCotista.Location = new System.Drawing.Point(152, 114);
		this.cpoCotista.Size = new System.Drawing.Size(131, 21);
		this.cpoCotista.TabIndex = 19;
		this.cpoCotista.MaxLength = 17;
		this.cpoCotista.Multiline = false;
		this.cpoCotista.WordWrap = false;
		this.cpoCotista.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		this.brabevexTip.SetToolTip(this.cpoCotista, "Cotista");
		this.cpoCotista.TabStop = true;
		// 
		// btnCotista
		// 
		this.btnCotista.Name = "btnCotista";
		this.btnCotista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnCotista.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.btnCotista.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.btnCotista.Location = new System.Drawing.Point(283, 114);
		this.btnCotista.Size = new System.Drawing.Size(21, 21);
		this.btnCotista.TabIndex = 20;
		this.btnCotista.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.btnCotista.ImageList = this.Thread.Presentation.ImageList;
		this.btnCotista.ImageIndex = 12;
		this.btnCotista.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.btnCotista.BackColor = System.Drawing.Color.Transparent;
		this.btnCotista.TabStop = false;
		this.btnCotista.Tag = "Cotista";
		// 
		// lblCotistaPF
		// 
		this.lblCotistaPF.Name = "lblCotistaPF";
		this.lblCotistaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblCotistaPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblCotistaPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
		this.lblCotistaPF.Location = new System.Drawing.Point(304, 114);
		this.lblCotistaPF.Size = new System.Drawing.Size(358, 21);
		this.lblCotistaPF.TabIndex = 21;
		this.lblCotistaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblCotistaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblCotistaPF.TabStop = false;
		// 
		// lblTipoOperacao
		// 
		this.lblTipoOperacao.Name = "lblTipoOperacao";
		this.lblTipoOperacao.Text = "Tipo de Operação";
		this.lblTipoOperacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblTipoOperacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblTipoOperacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.lblTipoOperacao.Location = new System.Drawing.Point(10, 140);
		this.lblTipoOperacao.Size = new System.Drawing.Size(135, 17);
		this.lblTipoOperacao.TabIndex = 22;
		this.lblTipoOperacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblTipoOperacao.TabStop = false;
		// 
		// cpoTipoOperacao
		// 
		this.cpoTipoOperacao.Name = "cpoTipoOperacao";
		this.cpoTipoOperacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoTipoOperacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.cpoTipoOperacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.cpoTipoOperacao.Location = new System.Drawing.Point(152, 140);
		this.cpoTipoOperacao.Size = new System.Drawing.Size(179, 21);
		this.cpoTipoOperacao.TabIndex = 23;
		this.cpoTipoOperacao.MaxLength = 24;
		this.cpoTipoOperacao.Multiline = false;
		this.cpoTipoOperacao.WordWrap = false;
		this.cpoTipoOperacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		this.brabevexTip.SetToolTip(this.cpoTipoOperacao, "Tipo de Operação");
		this.cpoTipoOperacao.TabStop = true;
		// 
		// btnTipoOperacao
		// 
		this.btnTipoOperacao.Name = "btnTipoOperacao";
		this.btnTipoOperacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnTipoOperacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.btnTipoOperacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.btnTipoOperacao.Location = new System.Drawing.Point(331, 140);
		this.btnTipoOperacao.Size = new System.Drawing.Size(21, 21);
		this.btnTipoOperacao.TabIndex = 24;
		this.btnTipoOperacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.btnTipoOperacao.ImageList = this.Thread.Presentation.ImageList;
		this.btnTipoOperacao.ImageIndex = 12;
		this.btnTipoOperacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.btnTipoOperacao.BackColor = System.Drawing.Color.Transparent;
		this.btnTipoOperacao.TabStop = false;
		this.btnTipoOperacao.Tag = "TipoOperacao";
		// 
		// lblTipoOperacaoPF
		// 
		this.lblTipoOperacaoPF.Name = "lblTipoOperacaoPF";
		this.lblTipoOperacaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblTipoOperacaoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblTipoOperacaoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
		this.lblTipoOperacaoPF.Location = new System.Drawing.Point(352, 140);
		this.lblTipoOperacaoPF.Size = new System.Drawing.Size(426, 21);
		this.lblTipoOperacaoPF.TabIndex = 25;
		this.lblTipoOperacaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblTipoOperacaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblTipoOperacaoPF.TabStop = false;
		// 
		// lblTipoOrdenacao
		// 
		this.lblTipoOrdenacao.Name = "lblTipoOrdenacao";
		this.lblTipoOrdenacao.Text = "Ordenação *";
		this.lblTipoOrdenacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblTipoOrdenacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblTipoOrdenacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.lblTipoOrdenacao.Location = new System.Drawing.Point(10, 166);
		this.lblTipoOrdenacao.Size = new System.Drawing.Size(135, 17);
		this.lblTipoOrdenacao.TabIndex = 26;
		this.lblTipoOrdenacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblTipoOrdenacao.TabStop = false;
		// 
		// cpoTipoOrdenacao
		// 
		this.cpoTipoOrdenacao.Name = "cpoTipoOrdenacao";
		this.cpoTipoOrdenacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoTipoOrdenacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.cpoTipoOrdenacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.cpoTipoOrdenacao.Location = new System.Drawing.Point(152, 166);
		this.cpoTipoOrdenacao.Size = new System.Drawing.Size(220, 21);
		this.cpoTipoOrdenacao.TabIndex = 27;
		this.cpoTipoOrdenacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cpoTipoOrdenacao.DropDownWidth = 121;
		this.cpoTipoOrdenacao.MaxDropDownItems = 10;
		this.cpoTipoOrdenacao.Sorted = true;
		this.brabevexTip.SetToolTip(this.cpoTipoOrdenacao, "Ordenação *");
		this.cpoTipoOrdenacao.TabStop = true;
		// 
		// lblVisao
		// 
		this.lblVisao.Name = "lblVisao";
		this.lblVisao.Text = "Visão";
		this.lblVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblVisao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblVisao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
		this.lblVisao.Location = new System.Drawing.Point(10, 192);
		this.lblVisao.Size = new System.Drawing.Size(135, 17);
		this.lblVisao.TabIndex = 28;
		this.lblVisao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblVisao.TabStop = false;
		// 
		// cpoVisao
		// 
		this.cpoVisao.Name = "cpoVisao";
		this.cpoVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoVisao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.cpoVisao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.cpoVisao.Location = new System.Drawing.Point(152, 192);
		this.cpoVisao.Size = new System.Drawing.Size(220, 21);
		this.cpoVisao.TabIndex = 29;
		this.cpoVisao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cpoVisao.DropDownWidth = 121;
		this.cpoVisao.MaxDropDownItems = 10;
		this.cpoVisao.Sorted = true;
		this.brabevexTip.SetToolTip(this.cpoVisao, "Visão");
		this.cpoVisao.TabStop = true;
		// 
		// btnNota
		// 
		this.btnNota.Name = "btnNota";
		this.btnNota.Text = "* Usados somente na visão normal";
		this.btnNota.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnNota.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.btnNota.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.btnNota.Location = new System.Drawing.Point(10, 218);
		this.btnNota.Size = new System.Drawing.Size(227, 17);
		this.btnNota.TabIndex = 30;
		this.btnNota.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnNota.TabStop = false;
		this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
this.lblDataInicial, 
this.cpoDataInicial, 
this.lblDataFinal, 
this.cpoDataFinal, 
this.lblEstado, 
this.cpoEstado, 
this.btnEstado, 
this.lblEstadoPF, 
this.lblFornecedorTicket, 
this.cpoFornecedorTicket, 
this.btnFornecedorTicket, 
this.lblFornecedorTicketPF, 
this.lblFornecedorNota, 
this.cpoFornecedorNota, 
this.btnFornecedorNota, 
this.lblFornecedorNotaPF, 
this.lblCotista, 
this.cpoCotista, 
this.btnCotista, 
this.lblCotistaPF, 
this.lblTipoOperacao, 
this.cpoTipoOperacao, 
this.btnTipoOperacao, 
this.lblTipoOperacaoPF, 
this.lblTipoOrdenacao, 
this.cpoTipoOrdenacao, 
this.lblVisao, 
this.cpoVisao, 
this.btnNota});
		this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
		this.btnBrabevexClearCtrls.Text = " &Limpar";
		this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
		this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(429, 386);
		this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
		this.btnBrabevexClearCtrls.TabIndex = 31;
		this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.btnBrabevexClearCtrls.UseMnemonic = true;
		this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
		this.btnBrabevexClearCtrls.ImageIndex = 6;
		this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
		this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
		((System.Windows.Forms.Label)this.btnBrabevexClearCtrls).TabStop = false;
		// 
		// btnBrabevexVisualize
		// 
		this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
		this.btnBrabevexVisualize.Text = "Visualizar";
		this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
		this.btnBrabevexVisualize.Location = new System.Drawing.Point(533, 386);
		this.btnBrabevexVisualize.Size = new System.Drawing.Size(89, 30);
		this.btnBrabevexVisualize.TabIndex = 32;
		this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.btnBrabevexVisualize.UseMnemonic = true;
		this.btnBrabevexVisualize.ImageList = this.Thread.Presentation.ImageList;
		this.btnBrabevexVisualize.ImageIndex = 6;
		this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
		this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualiza o resultado do relatório na tela");
		((System.Windows.Forms.Label)this.btnBrabevexVisualize).TabStop = true;
		// 
		// btnBrabevexPrint
		// 
		this.btnBrabevexPrint.Name = "btnBrabevexPrint";
		this.btnBrabevexPrint.Text = "Imprimir";
		this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
		this.btnBrabevexPrint.Location = new System.Drawing.Point(643, 386);
		this.btnBrabevexPrint.Size = new System.Drawing.Size(76, 30);
		this.btnBrabevexPrint.TabIndex = 33;
		this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.btnBrabevexPrint.UseMnemonic = true;
		this.btnBrabevexPrint.ImageList = this.Thread.Presentation.ImageList;
		this.btnBrabevexPrint.ImageIndex = 6;
		this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
		this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Imprime o relatório na impressoa escolhida");
		((System.Windows.Forms.Label)this.btnBrabevexPrint).TabStop = true;
		// 
		// btnBrabevexRptSave
		// 
		this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
		this.btnBrabevexRptSave.Text = "Salvar";
		this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
		this.btnBrabevexRptSave.Location = new System.Drawing.Point(740, 386);
		this.btnBrabevexRptSave.Size = new System.Drawing.Size(62, 30);
		this.btnBrabevexRptSave.TabIndex = 34;
		this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.btnBrabevexRptSave.UseMnemonic = true;
		this.btnBrabevexRptSave.ImageList = this.Thread.Presentation.ImageList;
		this.btnBrabevexRptSave.ImageIndex = 6;
		this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
		this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Salva a saída do relatório em arquivo");
		((System.Windows.Forms.Label)this.btnBrabevexRptSave).TabStop = true;
		this.Controls.AddRange(new System.Windows.Forms.Control[] {
this.cpoBrabevexRoot, 
this.btnBrabevexClearCtrls, 
this.btnBrabevexVisualize, 
this.btnBrabevexPrint, 
this.btnBrabevexRptSave});
		this.Name = "RptNotasFiscais";
		this.Text = "Listagem de Notas Fiscais de Entrada de Carvão";
		this.lblBrabevexFormLabel.Text = "Listagem de Notas Fiscais de Entrada de Carvão";
		this.brabevexTip.SetToolTip(this, "");
		this.ShowInTaskbar = false;
		this.ResumeLayout(false);
	}

	#endregion Method: InitializeComponent

	#endregion Construtor of the Form Controls

	#region Methods used for interface with Brabevex Component

	#region Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
	/// <summary>
	/// The explicit interface members below forward to the base form, so the framework reaches the
	/// standard form parts through the interface.
	/// </summary>
	string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
	{
		get { return base.BrabevexFormName; }
	} // IFrmBrabevex.BrabevexFormName

	#endregion

	#region Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
	Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
	{
		// Each read returns the base form's own control, so the framework and the base form share
		// one instance.
		get { return base.BrabevexFormLabelCtrl; }
	} // IFrmBrabevex.BrabevexFormLabelCtrl

	#endregion

	#region Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
	Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
	{
		get { return base.BrabevexActionsCtrl; }
	} // IFrmBrabevex.BrabevexActionsCtrl

	#endregion

	#region Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
	Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
	{
		get { return base.BrabevexDescLineCtrl; }
	} // IFrmBrabevex.BrabevexDescLineCtrl

	#endregion

	#region Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
	Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
	{
		get { return base.BrabevexStateCtrl; }
	} // IFrmBrabevex.BrabevexStateCtrl

	#endregion

	#region Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
	IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
	{
		get	{ return base.BrabevexAcceptCtrl; }
		// The setter writes through to the base, so a value set through the interface is also seen
		// when the base property is read.
		set { base.BrabevexAcceptCtrl = value; }
	} // IFrmBrabevex.BrabevexAcceptCtrl

	#endregion

	#region Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
	IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
	{
		get	{ return base.BrabevexCancelCtrl; }
		// As with the accept control, the cancel control set here is stored on the base form.
		set { base.BrabevexCancelCtrl = value; }
	} // IFrmBrabevex.BrabevexCancelCtrl

	#endregion

	#region Hide
	/// <summary>
	/// Hide, Show, ShowDialog and Close forward straight to the base form, with no extra handling.
	/// </summary>
	void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
	{
		base.Hide();
	} // Hide

	#endregion

	#region Show
	void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
	{
		base.Show();
	} // Show

	#endregion

	#region ShowDialog
	/// <summary>
	/// The dialog result comes from the base form, which Close sets through componBrabevexFrm.
	/// </summary>
	DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
	{
		return base.ShowDialog();
	} // ShowDialog

	#endregion

	#region Close
	void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
	{
		// Closing through the interface calls the base form directly. It does not pass through
		// btnBrabevexClose_Click and its three close stages.
		base.Close();
	} // Close

	#endregion

	#region SuspendLayout
	void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
	{
		base.SuspendLayout();
	} // SuspendLayout

	#endregion

	#region ResumeLayout
	/// <summary>
	/// Layout calls pass through unchanged, so any SuspendLayout must be matched by a ResumeLayout
	/// call.
	/// </summary>
	void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout)
	{
		// performLayout is passed on as given, so a false value leaves any pending layout for
		// later.
		base.ResumeLayout(performLayout);
	} // ResumeLayout

	#endregion

	#region StartPosition
	/// <summary>
	/// In WinForms, StartPosition takes effect only if it is set before the form is shown.
	/// </summary>
	FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
	{
		get { return base.StartPosition; }
		set { base.StartPosition = value; }
	} // StartPosition

	#endregion

	#region FormBorderStyle
	FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
	{
		get { return base.FormBorderStyle; }
		set { base.FormBorderStyle = value; }
	} // FormBorderStyle

	#endregion

	#region Location
	/// <summary>
	/// Location reads and writes the base form's position. It is independent of the size taken from
	/// the presentation settings.
	/// </summary>
	Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
	{
		get { return base.Location; }
		set { base.Location = value; }
	} // Location

	#endregion

	#region MdiParent
	/// <summary>
	/// Setting MdiParent through the interface sets it on this form itself.
	/// </summary>
	Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
	{
		get { return base.MdiParent; }
		// Both get and set use the base MdiParent, so reading it returns the value set through the
		// interface.
		set	{ base.MdiParent = value; }
	} // MdiParent

	#endregion

	#region DialogResult
	DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
	{
		get	{ return base.DialogResult; }
		// For a form shown with ShowDialog, setting a value other than None here closes the
		// dialog, as in standard WinForms.
		set { base.DialogResult = value; }
	} // DialogResult

	#endregion

	#region Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
	Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
	{
		// The three tool panels and the footer panel are returned from the base form as they are.
		// This class adds no controls to them.
		get { return base.BrabevexTools1Ctrl; }
	} // IFrmBrabevexNet.BrabevexTools1Ctrl

	#endregion

	#region Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
	Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
	{
		get { return base.BrabevexTools2Ctrl; }
	} // IFrmBrabevexNet.BrabevexTools2Ctrl

	#endregion

	#region Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
	Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
	{
		get { return base.BrabevexTools3Ctrl; }
	} // IFrmBrabevexNet.BrabevexTools3Ctrl

	#endregion

	#region Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
	Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
	{
		get { return base.BrabevexFooterCtrl; }
	} // IFrmBrabevexNet.BrabevexFooterCtrl

	#endregion

	#region Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
	Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
	{
		get { return base.BrabevexCloseCtrl; }
	} // IFrmBrabevexNet.BrabevexCloseCtrl

	#endregion

	#region Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
	Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
	{
		get { return base.BrabevexHelpCtrl; }
	} // IFrmBrabevexNet.BrabevexHelpCtrl

	#endregion

	#region Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
	ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
	{
		get	{ return base.BrabevexTipCtrl; }
	} // IFrmBrabevexNet.BrabevexTipCtrl

	#endregion

	#region Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
	Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
	{
		get	{ return base.BrabevexFooterMsgCtrl; }
	} // IFrmBrabevexNet.BrabevexFooterMsgCtrl

	#endregion

	#region Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
	PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
	{
		get	{ return base.BrabevexFooterSignCtrl; }
	} // IFrmBrabevexNet.BrabevexFooterSignCtrl

	#endregion

	#region Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
	Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
	{
		// The collection comes from the base FormControls, not from this form's Controls. The root
		// panel and link labels are added to Controls in InitializeComponent.
		get	{ return base.FormControls; }
	} //  IFrmBrabevexNet.FormControls

	#endregion

	#region Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
	/// <summary>
	/// Size set here can later replace the size that was applied from the presentation settings in
	/// the constructor.
	/// </summary>
	Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
	{
		get	{ return base.Size; }
		set	{ base.Size = value; }
	} // IFrmBrabevexNet.Size

	#endregion

	#endregion Methods used for interface with Brabevex Component
  }
  #endregion
}
