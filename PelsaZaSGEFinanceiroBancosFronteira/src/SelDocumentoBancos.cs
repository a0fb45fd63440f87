/*
 * Implements a search screen for bank documents. Framework components are bound to the filter
 * controls on three tabs and to a result ListView, and a BrabevexSearchForm component drives the
 * query, the grid and closing. The constructor builds the controls, sizes and skins the form, and
 * only then binds the components, because binding needs those controls. Prepare forwards the
 * activation to the form component and may schedule an automatic New for the first activation; it
 * also sets a hidden matrix/branch flag from the caller. Grid actions run pre, main and post steps
 * on the grid component, and Delete asks server operations whether to delete or cancel. Handler
 * errors are raised on the thread context and shown to the user, never rethrown.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Brabevex;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Reflection;
using Brabevex.Event;
using PelsaZa;
using PelsaZa.SGE;
using PelsaZa.OfficeManager;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
  /// <summary>
  /// Search screen for bank documents on the framework's search form. Filters on three tabs drive
  /// the query, and the result rows open FrmDocumentoBancos. Delete either removes a document or,
  /// when its type forbids deletion, cancels it.
  /// </summary>
  public class SelDocumentoBancos :
    FrmBrabevexSearch,
    IFrmBrabevexSearch,
    IFrmBrabevex,
    IDisposable,
    IFrmBrabevexNet
  {
    /// <summary>
    /// Cash-account filter. Its Validating handler passes the typed code through
    /// CompletarPrefixoEmpresaContaCaixa before the component sees it. It is also the only filter
    /// component with two client providers.
    /// </summary>
    private BrabevexUserObject componContaCaixaDocumento;

    /// <summary>
    /// Document-type filter with its own search button and description label. The grid column of
    /// the same Name supplies the type id that PermiteExclusao checks on delete.
    /// </summary>
    private BrabevexUserObject componTipo;

    /// <summary>
    /// Free-text filter on the document number. Its text box caps input at 20 characters, the same
    /// DataLength given to the grid column.
    /// </summary>
    private BrabevexText componNumero;

    /// <summary>
    /// Amount filter. The raw text goes to Validate, so turning it into a currency value is left to
    /// the component and its BrabevexCurrency provider.
    /// </summary>
    private BrabevexNum componValor;

    /// <summary>
    /// Document-date filter. Like the posting-date filter below, it takes text as typed into a box
    /// limited to 10 characters.
    /// </summary>
    private BrabevexDate componData;

    private BrabevexDate componDataLancamento;

    /// <summary>
    /// Bound to the search form but hidden and given no label or input. No handler in this form
    /// ever writes a value to it.
    /// </summary>
    private BrabevexUserObject componDocumentoOrigem;

    /// <summary>
    /// Launched/cancelled state filter. Its default is "T" from cpoSituacao_GetDValue, and its grid
    /// counterpart holds the code that TratarExclusao compares with "C".
    /// </summary>
    private BrabevexAppObject componSituacao;

    /// <summary>
    /// Filter over the SituacaoConciliacao enumeration, with the same integer client provider as
    /// Operacao. No grid column carries this Name.
    /// </summary>
    private BrabevexAppObject componDocumentos;

    /// <summary>
    /// Filter over the ObjetivoDocumentoBancos enumeration, shown in a sorted drop-down list.
    /// </summary>
    private BrabevexAppObject componOperacao;

    /// <summary>
    /// History filter on a multiline box with MaxLength 0 and AcceptsReturn set. Enter inside it
    /// therefore adds a line and does not trigger the AcceptButton search.
    /// </summary>
    private BrabevexText componHistorico;

    /// <summary>
    /// Hidden boolean filter. Its component is disabled and its checkbox invisible, so only Prepare
    /// gives it a value, through TratarFilialMatriz.
    /// </summary>
    private BrabevexBoolean componVerDocumentosMatrizFilial;

    /// <summary>
    /// Cheque-number filter. It shares its source field with componNumeroCartao, so the cheque tab
    /// and the card tab both filter the same stored column.
    /// </summary>
    private BrabevexText componNumeroCheque;

    private BrabevexText componNomeTitularCheque;

    private BrabevexText componCPFCNPJTitularCheque;

    /// <summary>
    /// Due-date filter for third-party cheques. The card tab has no matching filter.
    /// </summary>
    private BrabevexDate componDataVencimentoCheque;

    private BrabevexText componNumeroCartao;

    private BrabevexText componNomeTitularCartao;

    /// <summary>
    /// Hidden numeric component for the document id, with no control. Delete reads the hidden grid
    /// column of the same Name, not this component.
    /// </summary>
    private BrabevexNum componAutoId;

    /// <summary>
    /// Grid columns follow. Each one that matches a filter uses that filter's Name and SourceName,
    /// and every column has componDgBrabevexObjs as its Container rather than the form.
    /// </summary>
    private BrabevexUserObjectColumn componDgBrabevexObjsContaCaixaDocumento;

    private BrabevexUserObjectColumn componDgBrabevexObjsTipo;

    private BrabevexTextColumn componDgBrabevexObjsNumero;

    private BrabevexNumColumn componDgBrabevexObjsValor;

    private BrabevexDateColumn componDgBrabevexObjsData;

    private BrabevexDateColumn componDgBrabevexObjsDataLancamento;

    /// <summary>
    /// TratarExclusao reads this column through its Name to decide whether a row is already
    /// cancelled.
    /// </summary>
    private BrabevexAppObjectColumn componDgBrabevexObjsSituacao;

    /// <summary>
    /// The only grid column with no filter counterpart and no client or server provider. It is
    /// marked Custom.
    /// </summary>
    private BrabevexBooleanColumn componDgBrabevexObjsARLancada;

    private BrabevexAppObjectColumn componDgBrabevexObjsOperacao;

    private BrabevexTextColumn componDgBrabevexObjsHistorico;

    private BrabevexTextColumn componDgBrabevexObjsNumeroCheque;

    private BrabevexTextColumn componDgBrabevexObjsNomeTitularCheque;

    private BrabevexTextColumn componDgBrabevexObjsCPFCNPJTitularCheque;

    private BrabevexDateColumn componDgBrabevexObjsDataVencimentoCheque;

    private BrabevexTextColumn componDgBrabevexObjsNumeroCartao;

    private BrabevexTextColumn componDgBrabevexObjsNomeTitularCartao;

    /// <summary>
    /// Hidden id column. Delete reads it, and it is the key of the expand filter.
    /// </summary>
    private BrabevexNumColumn componDgBrabevexObjsAutoId;

    /// <summary>
    /// Wraps dgBrabevexObjs. Its handlers send New, Edit, Delete, Expand, Select, column mounting,
    /// filling and row mounting back to methods of this form.
    /// </summary>
    private BrabevexGrid componDgBrabevexObjs;

    /// <summary>
    /// Created first in the constructor and disposed in Dispose(). Every filter component and the
    /// grid use it as Container, and all server operations here run through its ProcessOperation
    /// and Thread.
    /// </summary>
    private BrabevexSearchForm componBrabevexFrm;

    /// <summary>
    /// Designer container, released only by Dispose(bool) when disposing is true.
    /// </summary>
    private IContainer components = (IContainer) null;

    /// <summary>
    /// Root panel that holds the tab control. InitializeComponent adds it to the form together with
    /// the two buttons and the list.
    /// </summary>
    private Panel cpoBrabevexRoot;

    /// <summary>
    /// Holds the three filter tabs. ConfigureComponentHandler adds it to the form component's
    /// WithNextList.
    /// </summary>
    private TabControl cpoTabs;

    private TabPage cpoTabFiltrosPrincipais;

    private Label lblContaCaixaDocumento;

    private TextBox cpoContaCaixaDocumento;

    private Button btnContaCaixaDocumento;

    private Label lblContaCaixaDocumentoPF;

    private Label lblTipo;

    private TextBox cpoTipo;

    private Button btnTipo;

    private Label lblTipoPF;

    private Label lblNumero;

    private TextBox cpoNumero;

    private Label lblValor;

    private TextBox cpoValor;

    private Label lblData;

    private TextBox cpoData;

    private Label lblDataLancamento;

    private TextBox cpoDataLancamento;

    private Label lblSituacao;

    /// <summary>
    /// This and the other two combo boxes use DropDownList style, so their Text can only be one of
    /// the listed items when the Validating handlers pass it on.
    /// </summary>
    private ComboBox cpoSituacao;

    private Label lblDocumentos;

    private ComboBox cpoDocumentos;

    private Label lblOperacao;

    private ComboBox cpoOperacao;

    private Label lblHistorico;

    private TextBox cpoHistorico;

    /// <summary>
    /// Checkbox behind the hidden flag. ConfigureComponentHandler makes it invisible as its last
    /// step.
    /// </summary>
    private CheckBox cpoVerDocumentosMatrizFilial;

    private TabPage cpoTabFiltrosChequesTerceiros;

    private Label lblNumeroCheque;

    private TextBox cpoNumeroCheque;

    private Label lblNomeTitularCheque;

    private TextBox cpoNomeTitularCheque;

    private Label lblCPFCNPJTitularCheque;

    private TextBox cpoCPFCNPJTitularCheque;

    private Label lblDataVencimentoCheque;

    private TextBox cpoDataVencimentoCheque;

    private TabPage cpoTabFiltrosCartoesTerceiros;

    private Label lblNumeroCartao;

    private TextBox cpoNumeroCartao;

    private Label lblNomeTitularCartao;

    private TextBox cpoNomeTitularCartao;

    /// <summary>
    /// Given to the form component as ClearComponsControl.
    /// </summary>
    private Button btnBrabevexClearCtrls;

    /// <summary>
    /// Given to the form component as RecoverControl. It is also the form's AcceptButton.
    /// </summary>
    private Button btnBrabevexRecover;

    /// <summary>
    /// ListView behind the grid component. TratarExclusao writes straight into its selected item
    /// after a cancel, and Prepare turns MultiSelect off.
    /// </summary>
    private ListView dgBrabevexObjs;

    /// <summary>
    /// Passed to SetComplInfo together with the form id.
    /// </summary>
    private string FORM_VERSION = "d383196f-4d9a-4bba-935e-d414c3a316c8";

    /// <summary>
    /// Resource manager keyed on this form's type, returned by the Resources property.
    /// </summary>
    private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof (SelDocumentoBancos));

    /// <summary>
    /// componBrabevexFrm is created first because ConfigureComponentHandler makes it the Container of
    /// every filter component. InitializeComponent must run before ConfigureComponentHandler, which
    /// binds the controls it creates. The size from the presentation settings replaces the designer
    /// size.
    /// </summary>
    public SelDocumentoBancos(BrabevexThreadContext thread) : base((object) thread)
    {
      // Thread here is this class's property, which casts base.Thread, so this line depends on the
      // base constructor having stored the context.
      this.componBrabevexFrm = new BrabevexSearchForm(this.Thread);
      this.InitializeComponent();
      // Replaces any size set while building the controls with the width and height from the
      // presentation settings.
      this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
      // The skin goes on once the controls exist, and before the components are bound to them.
      thread.Presentation.SetSkin((IFrmBrabevexNet) this);
      this.ConfigureComponentHandler();
    }

    /// <summary>
    /// Releases the search-form component and clears the field, so a second call skips it.
    /// </summary>
    public override void Dispose()
    {
      // Guards the second call, since the field is set to null below.
      if (this.componBrabevexFrm != null)
      {
        this.componBrabevexFrm.Dispose();
        this.componBrabevexFrm = (BrabevexSearchForm) null;
      }
      // The base Dispose still runs on every call, even when the component was already released.
      base.Dispose();
    }

    /// <summary>
    /// Binds each framework component to the label, input, search button and description label made
    /// by InitializeComponent. Name is the key used for lookups and grid columns, and SourceName is
    /// the document field it maps to. Grid columns are declared in the order the grid mounts them.
    /// </summary>
    private void ConfigureComponentHandler()
    {
      // All components are created before any is configured, because the assignments refer across
      // them. For example, every column's Container is componDgBrabevexObjs, which is created at
      // the end of this block.
      this.componContaCaixaDocumento = new BrabevexUserObject();
      this.componTipo = new BrabevexUserObject();
      this.componNumero = new BrabevexText();
      this.componValor = new BrabevexNum();
      this.componData = new BrabevexDate();
      this.componDataLancamento = new BrabevexDate();
      this.componDocumentoOrigem = new BrabevexUserObject();
      this.componSituacao = new BrabevexAppObject();
      this.componDocumentos = new BrabevexAppObject();
      this.componOperacao = new BrabevexAppObject();
      this.componHistorico = new BrabevexText();
      this.componVerDocumentosMatrizFilial = new BrabevexBoolean();
      this.componNumeroCheque = new BrabevexText();
      this.componNomeTitularCheque = new BrabevexText();
      this.componCPFCNPJTitularCheque = new BrabevexText();
      this.componDataVencimentoCheque = new BrabevexDate();
      this.componNumeroCartao = new BrabevexText();
      this.componNomeTitularCartao = new BrabevexText();
      this.componAutoId = new BrabevexNum();
      this.componDgBrabevexObjsContaCaixaDocumento = new BrabevexUserObjectColumn();
      this.componDgBrabevexObjsTipo = new BrabevexUserObjectColumn();
      this.componDgBrabevexObjsNumero = new BrabevexTextColumn();
      this.componDgBrabevexObjsValor = new BrabevexNumColumn();
      this.componDgBrabevexObjsData = new BrabevexDateColumn();
      this.componDgBrabevexObjsDataLancamento = new BrabevexDateColumn();
      this.componDgBrabevexObjsSituacao = new BrabevexAppObjectColumn();
      this.componDgBrabevexObjsARLancada = new BrabevexBooleanColumn();
      this.componDgBrabevexObjsOperacao = new BrabevexAppObjectColumn();
      this.componDgBrabevexObjsHistorico = new BrabevexTextColumn();
      this.componDgBrabevexObjsNumeroCheque = new BrabevexTextColumn();
      this.componDgBrabevexObjsNomeTitularCheque = new BrabevexTextColumn();
      this.componDgBrabevexObjsCPFCNPJTitularCheque = new BrabevexTextColumn();
      this.componDgBrabevexObjsDataVencimentoCheque = new BrabevexDateColumn();
      this.componDgBrabevexObjsNumeroCartao = new BrabevexTextColumn();
      this.componDgBrabevexObjsNomeTitularCartao = new BrabevexTextColumn();
      this.componDgBrabevexObjsAutoId = new BrabevexNumColumn();
      this.componDgBrabevexObjs = new BrabevexGrid();
      // Name and SourceName match here. They differ only for the shared cheque/card fields further
      // down.
      this.componContaCaixaDocumento.Name = "ContaCaixaDocumento";
      this.componContaCaixaDocumento.SourceName = "ContaCaixaDocumento";
      this.componContaCaixaDocumento.Container = (IBrabevexFormComponent) this.componBrabevexFrm;
      this.componContaCaixaDocumento.LabelControl = this.lblContaCaixaDocumento;
      this.componContaCaixaDocumento.EKControl = this.cpoContaCaixaDocumento;
      // The component receives this form's handlers, and those handlers call back into the
      // component's GotFocus and Validate. Both events therefore pass through this form first.
      this.componContaCaixaDocumento.ValidatingHandler = new CancelEventHandler(this.cpoContaCaixaDocumento_Validating);
      this.componContaCaixaDocumento.GotFocusHandler = new EventHandler(this.cpoContaCaixaDocumento_GotFocus);
      this.componContaCaixaDocumento.SearchControl = this.btnContaCaixaDocumento;
      this.componContaCaixaDocumento.PFControl = this.lblContaCaixaDocumentoPF;
      // No filter on this screen is Required. Every component sets it to false.
      this.componContaCaixaDocumento.Required = false;
      this.componContaCaixaDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      this.componContaCaixaDocumento.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
      // The ContaCaixa entity is the server provider. The grid column below repeats the same
      // client and server providers.
      this.componContaCaixaDocumento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ContaCaixa", "", "");
      // The search button opens SelContaCaixa from this namespace with the caption "Conta/Caixa".
      this.componContaCaixaDocumento.SearchProvider = new BrabevexProviderInfo("", "FrmContaCaixa", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelContaCaixa", "", "frm:1161", "Conta/Caixa");
      this.componTipo.Name = "Tipo";
      this.componTipo.SourceName = "Tipo";
      this.componTipo.Container = (IBrabevexFormComponent) this.componBrabevexFrm;
      this.componTipo.LabelControl = this.lblTipo;
      this.componTipo.EKControl = this.cpoTipo;
      this.componTipo.ValidatingHandler = new CancelEventHandler(this.cpoTipo_Validating);
      this.componTipo.GotFocusHandler = new EventHandler(this.cpoTipo_GotFocus);
      this.componTipo.SearchControl = this.btnTipo;
      this.componTipo.PFControl = this.lblTipoPF;
      this.componTipo.Required = false;
      this.componTipo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,6", "");
      this.componTipo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumentoBancario", "", "");
      // The type search button opens SelTipoDocumentoBancario, with the caption "Tipo".
      this.componTipo.SearchProvider = new BrabevexProviderInfo("", "FrmTipoDocumentoBancario", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelTipoDocumentoBancario", "", "frm:1180", "Tipo");
      this.componNumero.Name = "Numero";
      this.componNumero.SourceName = "Numero";
      this.componNumero.Container = (IBrabevexFormComponent) this.componBrabevexFrm;
      this.componNumero.LabelControl = this.lblNumero;
      this.componNumero.EKControl = this.cpoNumero;
      this.componNumero.ValidatingHandler = new CancelEventHandler(this.cpoNumero_Validating);
      this.componNumero.GotFocusHandler = new EventHandler(this.cpoNumero_GotFocus);
      this.componNumero.Required = false;
      this.componNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,20", "");
      this.componValor.Name = "Valor";
      this.componValor.SourceName = "Valor";
      this.componValor.Container = (IBrabevexFormComponent) this.componBrabevexFrm;
      this.componValor.LabelControl = this.lblValor;
      this.componValor.EKControl = this.cpoValor;
      this.componValor.ValidatingHandler = new CancelEventHandler(this.cpoValor_Validating);
      this.componValor.GotFocusHandler = new EventHandler(this.cpoValor_GotFocus);
      this.componValor.Required = false;
      this.componValor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
      this.componData.Name = "Data";
      this.componData.SourceName = "Data";
      this.componData.Container = (IBrabevexFormComponent) this.componBrabevexFrm;
      this.componData.LabelControl = this.lblData;
      this.componData.EKControl = this.cpoData;
      this.componData.ValidatingHandler = new CancelEventHandler(this.cpoData_Validating);
      this.componData.GotFocusHandler = new EventHandler(this.cpoData_GotFocus);
      this.componData.Required = false;
      this.componData.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      this.componDataLancamento.Name = "DataLancamento";
      this.componDataLancamento.SourceName = "DataLancamento";
      this.componDataLancamento.Container = (IBrabevexFormComponent) this.componBrabevexFrm;
      this.componDataLancamento.LabelControl = this.lblDataLancamento;
      this.componDataLancamento.EKControl = this.cpoDataLancamento;
      this.componDataLancamento.ValidatingHandler = new CancelEventHandler(this.cpoDataLancamento_Validating);
      this.componDataLancamento.GotFocusHandler = new EventHandler(this.cpoDataLancamento_GotFocus);
      this.componDataLancamento.Required = false;
      this.componDataLancamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      this.componDocumentoOrigem.Name = "DocumentoOrigem";
      this.componDocumentoOrigem.SourceName = "DocumentoOrigem";
      this.componDocumentoOrigem.Container = (IBrabevexFormComponent) this.componBrabevexFrm;
      this.componDocumentoOrigem.Required = false;
      // Kept hidden and without a control. It carries a value for the framework, not user input.
      this.componDocumentoOrigem.Visible = false;
      // Its server provider is the DocumentoBancos entity itself, the same type this screen lists.
      this.componDocumentoOrigem.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "DocumentoBancos", "", "");
      this.componSituacao.Name = "Situacao";
      this.componSituacao.SourceName = "Situacao";
      this.componSituacao.Container = (IBrabevexFormComponent) this.componBrabevexFrm;
      this.componSituacao.LabelControl = this.lblSituacao;
      this.componSituacao.EKControl = this.cpoSituacao;
      this.componSituacao.ValidatingHandler = new CancelEventHandler(this.cpoSituacao_Validating);
      this.componSituacao.GotFocusHandler = new EventHandler(this.cpoSituacao_GotFocus);
      this.componSituacao.Required = false;
      // The default comes from cpoSituacao_GetDValue, which returns "T".
      this.componSituacao.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoSituacao_GetDValue);
      this.componSituacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
      // Options come from the EstadoLancadoCancelado enumeration. The Situacao grid column uses
      // the same client and server providers.
      this.componSituacao.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "EstadoLancadoCancelado", "", "");
      this.componDocumentos.Name = "Documentos";
      this.componDocumentos.SourceName = "Documentos";
      this.componDocumentos.Container = (IBrabevexFormComponent) this.componBrabevexFrm;
      this.componDocumentos.LabelControl = this.lblDocumentos;
      this.componDocumentos.EKControl = this.cpoDocumentos;
      this.componDocumentos.ValidatingHandler = new CancelEventHandler(this.cpoDocumentos_Validating);
      this.componDocumentos.GotFocusHandler = new EventHandler(this.cpoDocumentos_GotFocus);
      this.componDocumentos.Required = false;
      this.componDocumentos.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "f,1", "");
      // Options come from the SituacaoConciliacao enumeration.
      this.componDocumentos.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "SituacaoConciliacao", "", "");
      this.componOperacao.Name = "Operacao";
      this.componOperacao.SourceName = "Operacao";
      this.componOperacao.Container = (IBrabevexFormComponent) this.componBrabevexFrm;
      this.componOperacao.LabelControl = this.lblOperacao;
      this.componOperacao.EKControl = this.cpoOperacao;
      this.componOperacao.ValidatingHandler = new CancelEventHandler(this.cpoOperacao_Validating);
      this.componOperacao.GotFocusHandler = new EventHandler(this.cpoOperacao_GotFocus);
      this.componOperacao.Required = false;
      this.componOperacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "f,1", "");
      this.componOperacao.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "ObjetivoDocumentoBancos", "", "");
      this.componHistorico.Name = "Historico";
      this.componHistorico.SourceName = "Historico";
      this.componHistorico.Container = (IBrabevexFormComponent) this.componBrabevexFrm;
      this.componHistorico.LabelControl = this.lblHistorico;
      this.componHistorico.EKControl = this.cpoHistorico;
      this.componHistorico.ValidatingHandler = new CancelEventHandler(this.cpoHistorico_Validating);
      this.componHistorico.GotFocusHandler = new EventHandler(this.cpoHistorico_GotFocus);
      this.componHistorico.Required = false;
      // The text provider takes no length argument, and the history text box also has no length
      // cap.
      this.componHistorico.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
      this.componVerDocumentosMatrizFilial.Name = "VerDocumentosMatrizFilial";
      this.componVerDocumentosMatrizFilial.SourceName = "VerDocumentosMatrizFilial";
      this.componVerDocumentosMatrizFilial.Container = (IBrabevexFormComponent) this.componBrabevexFrm;
      this.componVerDocumentosMatrizFilial.EKControl = this.cpoVerDocumentosMatrizFilial;
      this.componVerDocumentosMatrizFilial.ValidatingHandler = new CancelEventHandler(this.cpoVerDocumentosMatrizFilial_Validating);
      this.componVerDocumentosMatrizFilial.GotFocusHandler = new EventHandler(this.cpoVerDocumentosMatrizFilial_GotFocus);
      this.componVerDocumentosMatrizFilial.Required = false;
      // Disabled here and hidden at the end of this method. Its value comes only from
      // TratarFilialMatriz during Prepare.
      this.componVerDocumentosMatrizFilial.Enabled = false;
      // The default comes from cpoVerDocumentosMatrizFilial_GetDValue, which returns the string
      // "false".
      this.componVerDocumentosMatrizFilial.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoVerDocumentosMatrizFilial_GetDValue);
      // Only this component and the ARLancada column set Custom.
      this.componVerDocumentosMatrizFilial.Custom = true;
      this.componNumeroCheque.Name = "NumeroCheque";
      // The cheque and card number filters share the source field "NumeroChequeCartao", and the
      // holder-name filters share "NomeTitularChequeCartao". Both tabs filter the same stored
      // fields; only Name differs.
      this.componNumeroCheque.SourceName = "NumeroChequeCartao";
      this.componNumeroCheque.Container = (IBrabevexFormComponent) this.componBrabevexFrm;
      this.componNumeroCheque.LabelControl = this.lblNumeroCheque;
      this.componNumeroCheque.EKControl = this.cpoNumeroCheque;
      this.componNumeroCheque.ValidatingHandler = new CancelEventHandler(this.cpoNumeroCheque_Validating);
      this.componNumeroCheque.GotFocusHandler = new EventHandler(this.cpoNumeroCheque_GotFocus);
      this.componNumeroCheque.Required = false;
      this.componNumeroCheque.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,16", "");
      this.componNomeTitularCheque.Name = "NomeTitularCheque";
      this.componNomeTitularCheque.SourceName = "NomeTitularChequeCartao";
      this.componNomeTitularCheque.Container = (IBrabevexFormComponent) this.componBrabevexFrm;
      this.componNomeTitularCheque.LabelControl = this.lblNomeTitularCheque;
      this.componNomeTitularCheque.EKControl = this.cpoNomeTitularCheque;
      this.componNomeTitularCheque.ValidatingHandler = new CancelEventHandler(this.cpoNomeTitularCheque_Validating);
      this.componNomeTitularCheque.GotFocusHandler = new EventHandler(this.cpoNomeTitularCheque_GotFocus);
      this.componNomeTitularCheque.Required = false;
      this.componNomeTitularCheque.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
      this.componCPFCNPJTitularCheque.Name = "CPFCNPJTitularCheque";
      this.componCPFCNPJTitularCheque.SourceName = "CPFCNPJTitularCheque";
      this.componCPFCNPJTitularCheque.Container = (IBrabevexFormComponent) this.componBrabevexFrm;
      this.componCPFCNPJTitularCheque.LabelControl = this.lblCPFCNPJTitularCheque;
      this.componCPFCNPJTitularCheque.EKControl = this.cpoCPFCNPJTitularCheque;
      this.componCPFCNPJTitularCheque.ValidatingHandler = new CancelEventHandler(this.cpoCPFCNPJTitularCheque_Validating);
      this.componCPFCNPJTitularCheque.GotFocusHandler = new EventHandler(this.cpoCPFCNPJTitularCheque_GotFocus);
      this.componCPFCNPJTitularCheque.Required = false;
      // Checked by the Cnp provider from Brabevex.Br rather than a primitive provider. The grid
      // column for the same field uses it too.
      this.componCPFCNPJTitularCheque.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex.Br", "Brabevex.Br", "Cnp", "", "");
      this.componDataVencimentoCheque.Name = "DataVencimentoCheque";
      this.componDataVencimentoCheque.SourceName = "DataVencimentoCheque";
      this.componDataVencimentoCheque.Container = (IBrabevexFormComponent) this.componBrabevexFrm;
      this.componDataVencimentoCheque.LabelControl = this.lblDataVencimentoCheque;
      this.componDataVencimentoCheque.EKControl = this.cpoDataVencimentoCheque;
      this.componDataVencimentoCheque.ValidatingHandler = new CancelEventHandler(this.cpoDataVencimentoCheque_Validating);
      this.componDataVencimentoCheque.GotFocusHandler = new EventHandler(this.cpoDataVencimentoCheque_GotFocus);
      this.componDataVencimentoCheque.Required = false;
      this.componDataVencimentoCheque.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      this.componNumeroCartao.Name = "NumeroCartao";
      // Same source field as the cheque number filter.
      this.componNumeroCartao.SourceName = "NumeroChequeCartao";
      this.componNumeroCartao.Container = (IBrabevexFormComponent) this.componBrabevexFrm;
      this.componNumeroCartao.LabelControl = this.lblNumeroCartao;
      this.componNumeroCartao.EKControl = this.cpoNumeroCartao;
      this.componNumeroCartao.ValidatingHandler = new CancelEventHandler(this.cpoNumeroCartao_Validating);
      this.componNumeroCartao.GotFocusHandler = new EventHandler(this.cpoNumeroCartao_GotFocus);
      this.componNumeroCartao.Required = false;
      this.componNumeroCartao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,16", "");
      this.componNomeTitularCartao.Name = "NomeTitularCartao";
      // Same source field as the cheque holder name filter.
      this.componNomeTitularCartao.SourceName = "NomeTitularChequeCartao";
      this.componNomeTitularCartao.Container = (IBrabevexFormComponent) this.componBrabevexFrm;
      this.componNomeTitularCartao.LabelControl = this.lblNomeTitularCartao;
      this.componNomeTitularCartao.EKControl = this.cpoNomeTitularCartao;
      this.componNomeTitularCartao.ValidatingHandler = new CancelEventHandler(this.cpoNomeTitularCartao_Validating);
      this.componNomeTitularCartao.GotFocusHandler = new EventHandler(this.cpoNomeTitularCartao_GotFocus);
      this.componNomeTitularCartao.Required = false;
      this.componNomeTitularCartao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
      // Hidden id component. It has no label, input or validation handler.
      this.componAutoId.Name = "AutoId";
      this.componAutoId.SourceName = "AutoId";
      this.componAutoId.Container = (IBrabevexFormComponent) this.componBrabevexFrm;
      this.componAutoId.Required = false;
      // Hidden and without a control, like DocumentoOrigem.
      this.componAutoId.Visible = false;
      // From here on each column sets Label as its header text and DataAlign as its alignment.
      // PfType is 0 on every column.
      this.componDgBrabevexObjsContaCaixaDocumento.Name = "ContaCaixaDocumento";
      this.componDgBrabevexObjsContaCaixaDocumento.SourceName = "ContaCaixaDocumento";
      this.componDgBrabevexObjsContaCaixaDocumento.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsContaCaixaDocumento.Label = "Conta/Caixa";
      this.componDgBrabevexObjsContaCaixaDocumento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
      this.componDgBrabevexObjsContaCaixaDocumento.DataLength = (byte) 9;
      this.componDgBrabevexObjsContaCaixaDocumento.PfLength = (byte) 64;
      this.componDgBrabevexObjsContaCaixaDocumento.PfType = (byte) 0;
      this.componDgBrabevexObjsContaCaixaDocumento.Required = false;
      this.componDgBrabevexObjsContaCaixaDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      this.componDgBrabevexObjsContaCaixaDocumento.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
      this.componDgBrabevexObjsContaCaixaDocumento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ContaCaixa", "", "");
      this.componDgBrabevexObjsTipo.Name = "Tipo";
      this.componDgBrabevexObjsTipo.SourceName = "Tipo";
      this.componDgBrabevexObjsTipo.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsTipo.Label = "Tipo";
      this.componDgBrabevexObjsTipo.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
      this.componDgBrabevexObjsTipo.DataLength = (byte) 9;
      this.componDgBrabevexObjsTipo.PfLength = (byte) 25;
      this.componDgBrabevexObjsTipo.PfType = (byte) 0;
      this.componDgBrabevexObjsTipo.Required = false;
      this.componDgBrabevexObjsTipo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,6", "");
      this.componDgBrabevexObjsTipo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumentoBancario", "", "");
      this.componDgBrabevexObjsNumero.Name = "Numero";
      this.componDgBrabevexObjsNumero.SourceName = "Numero";
      this.componDgBrabevexObjsNumero.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsNumero.Label = "Número";
      this.componDgBrabevexObjsNumero.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
      this.componDgBrabevexObjsNumero.DataLength = (byte) 20;
      this.componDgBrabevexObjsNumero.PfLength = (byte) 20;
      this.componDgBrabevexObjsNumero.PfType = (byte) 0;
      this.componDgBrabevexObjsNumero.Required = false;
      this.componDgBrabevexObjsNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,20", "");
      this.componDgBrabevexObjsValor.Name = "Valor";
      this.componDgBrabevexObjsValor.SourceName = "Valor";
      this.componDgBrabevexObjsValor.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsValor.Label = "Valor";
      // Valor and AutoId are the only right-aligned columns, and ARLancada is the only centred
      // one.
      this.componDgBrabevexObjsValor.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
      this.componDgBrabevexObjsValor.DataLength = (byte) 12;
      this.componDgBrabevexObjsValor.PfLength = (byte) 13;
      this.componDgBrabevexObjsValor.PfType = (byte) 0;
      this.componDgBrabevexObjsValor.Required = false;
      this.componDgBrabevexObjsValor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
      this.componDgBrabevexObjsData.Name = "Data";
      this.componDgBrabevexObjsData.SourceName = "Data";
      this.componDgBrabevexObjsData.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsData.Label = "Data do Documento";
      this.componDgBrabevexObjsData.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
      this.componDgBrabevexObjsData.DataLength = (byte) 10;
      this.componDgBrabevexObjsData.PfLength = (byte) 17;
      this.componDgBrabevexObjsData.PfType = (byte) 0;
      this.componDgBrabevexObjsData.Required = false;
      this.componDgBrabevexObjsData.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      this.componDgBrabevexObjsDataLancamento.Name = "DataLancamento";
      this.componDgBrabevexObjsDataLancamento.SourceName = "DataLancamento";
      this.componDgBrabevexObjsDataLancamento.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsDataLancamento.Label = "Data de Lançamento";
      this.componDgBrabevexObjsDataLancamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
      this.componDgBrabevexObjsDataLancamento.DataLength = (byte) 10;
      this.componDgBrabevexObjsDataLancamento.PfLength = (byte) 18;
      this.componDgBrabevexObjsDataLancamento.PfType = (byte) 0;
      this.componDgBrabevexObjsDataLancamento.Required = false;
      this.componDgBrabevexObjsDataLancamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // Its Name is the key TratarExclusao passes to GetColumnValue, so renaming it changes that
      // lookup.
      this.componDgBrabevexObjsSituacao.Name = "Situacao";
      this.componDgBrabevexObjsSituacao.SourceName = "Situacao";
      this.componDgBrabevexObjsSituacao.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsSituacao.Label = "Situação";
      this.componDgBrabevexObjsSituacao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
      this.componDgBrabevexObjsSituacao.DataLength = (byte) 1;
      this.componDgBrabevexObjsSituacao.PfLength = (byte) 25;
      this.componDgBrabevexObjsSituacao.PfType = (byte) 0;
      this.componDgBrabevexObjsSituacao.Required = false;
      this.componDgBrabevexObjsSituacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
      this.componDgBrabevexObjsSituacao.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "EstadoLancadoCancelado", "", "");
      this.componDgBrabevexObjsARLancada.Name = "ARLancada";
      this.componDgBrabevexObjsARLancada.SourceName = "ARLancada";
      this.componDgBrabevexObjsARLancada.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsARLancada.Label = "AR Lançada";
      this.componDgBrabevexObjsARLancada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
      this.componDgBrabevexObjsARLancada.DataLength = (byte) 1;
      this.componDgBrabevexObjsARLancada.PfLength = (byte) 10;
      this.componDgBrabevexObjsARLancada.PfType = (byte) 0;
      this.componDgBrabevexObjsARLancada.Required = false;
      this.componDgBrabevexObjsARLancada.Custom = true;
      this.componDgBrabevexObjsOperacao.Name = "Operacao";
      this.componDgBrabevexObjsOperacao.SourceName = "Operacao";
      this.componDgBrabevexObjsOperacao.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsOperacao.Label = "Operação";
      this.componDgBrabevexObjsOperacao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
      this.componDgBrabevexObjsOperacao.DataLength = (byte) 1;
      this.componDgBrabevexObjsOperacao.PfLength = (byte) 43;
      this.componDgBrabevexObjsOperacao.PfType = (byte) 0;
      this.componDgBrabevexObjsOperacao.Required = false;
      this.componDgBrabevexObjsOperacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "f,1", "");
      this.componDgBrabevexObjsOperacao.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "ObjetivoDocumentoBancos", "", "");
      this.componDgBrabevexObjsHistorico.Name = "Historico";
      this.componDgBrabevexObjsHistorico.SourceName = "Historico";
      this.componDgBrabevexObjsHistorico.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsHistorico.Label = "Histórico";
      this.componDgBrabevexObjsHistorico.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
      // PfLength is a byte, so byte.MaxValue (255) is the largest value it can hold. DataLength is
      // left at 0 for the free-text history.
      this.componDgBrabevexObjsHistorico.DataLength = (byte) 0;
      this.componDgBrabevexObjsHistorico.PfLength = (byte) byte.MaxValue;
      this.componDgBrabevexObjsHistorico.PfType = (byte) 0;
      this.componDgBrabevexObjsHistorico.Required = false;
      this.componDgBrabevexObjsHistorico.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
      // The cheque and card columns map to the same two source fields, NumeroChequeCartao and
      // NomeTitularChequeCartao, and differ only in Name and Label.
      this.componDgBrabevexObjsNumeroCheque.Name = "NumeroCheque";
      this.componDgBrabevexObjsNumeroCheque.SourceName = "NumeroChequeCartao";
      this.componDgBrabevexObjsNumeroCheque.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsNumeroCheque.Label = "Número do Cheque";
      this.componDgBrabevexObjsNumeroCheque.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
      this.componDgBrabevexObjsNumeroCheque.DataLength = (byte) 16;
      this.componDgBrabevexObjsNumeroCheque.PfLength = (byte) 16;
      this.componDgBrabevexObjsNumeroCheque.PfType = (byte) 0;
      this.componDgBrabevexObjsNumeroCheque.Required = false;
      this.componDgBrabevexObjsNumeroCheque.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,16", "");
      this.componDgBrabevexObjsNomeTitularCheque.Name = "NomeTitularCheque";
      this.componDgBrabevexObjsNomeTitularCheque.SourceName = "NomeTitularChequeCartao";
      this.componDgBrabevexObjsNomeTitularCheque.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsNomeTitularCheque.Label = "Nome do Titular do Cheque";
      this.componDgBrabevexObjsNomeTitularCheque.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
      this.componDgBrabevexObjsNomeTitularCheque.DataLength = (byte) 32;
      this.componDgBrabevexObjsNomeTitularCheque.PfLength = (byte) 32;
      this.componDgBrabevexObjsNomeTitularCheque.PfType = (byte) 0;
      this.componDgBrabevexObjsNomeTitularCheque.Required = false;
      this.componDgBrabevexObjsNomeTitularCheque.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
      this.componDgBrabevexObjsCPFCNPJTitularCheque.Name = "CPFCNPJTitularCheque";
      this.componDgBrabevexObjsCPFCNPJTitularCheque.SourceName = "CPFCNPJTitularCheque";
      this.componDgBrabevexObjsCPFCNPJTitularCheque.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsCPFCNPJTitularCheque.Label = "CPF/CNPJ do Titular do Cheque";
      this.componDgBrabevexObjsCPFCNPJTitularCheque.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
      this.componDgBrabevexObjsCPFCNPJTitularCheque.DataLength = (byte) 20;
      this.componDgBrabevexObjsCPFCNPJTitularCheque.PfLength = (byte) 29;
      this.componDgBrabevexObjsCPFCNPJTitularCheque.PfType = (byte) 0;
      this.componDgBrabevexObjsCPFCNPJTitularCheque.Required = false;
      this.componDgBrabevexObjsCPFCNPJTitularCheque.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex.Br", "Brabevex.Br", "Cnp", "", "");
      this.componDgBrabevexObjsDataVencimentoCheque.Name = "DataVencimentoCheque";
      this.componDgBrabevexObjsDataVencimentoCheque.SourceName = "DataVencimentoCheque";
      this.componDgBrabevexObjsDataVencimentoCheque.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsDataVencimentoCheque.Label = "Data de Vencimento do Cheque";
      this.componDgBrabevexObjsDataVencimentoCheque.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
      this.componDgBrabevexObjsDataVencimentoCheque.DataLength = (byte) 10;
      this.componDgBrabevexObjsDataVencimentoCheque.PfLength = (byte) 28;
      this.componDgBrabevexObjsDataVencimentoCheque.PfType = (byte) 0;
      this.componDgBrabevexObjsDataVencimentoCheque.Required = false;
      this.componDgBrabevexObjsDataVencimentoCheque.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      this.componDgBrabevexObjsNumeroCartao.Name = "NumeroCartao";
      this.componDgBrabevexObjsNumeroCartao.SourceName = "NumeroChequeCartao";
      this.componDgBrabevexObjsNumeroCartao.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsNumeroCartao.Label = "Número do Cartão";
      this.componDgBrabevexObjsNumeroCartao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
      this.componDgBrabevexObjsNumeroCartao.DataLength = (byte) 16;
      this.componDgBrabevexObjsNumeroCartao.PfLength = (byte) 16;
      this.componDgBrabevexObjsNumeroCartao.PfType = (byte) 0;
      this.componDgBrabevexObjsNumeroCartao.Required = false;
      this.componDgBrabevexObjsNumeroCartao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,16", "");
      this.componDgBrabevexObjsNomeTitularCartao.Name = "NomeTitularCartao";
      this.componDgBrabevexObjsNomeTitularCartao.SourceName = "NomeTitularChequeCartao";
      this.componDgBrabevexObjsNomeTitularCartao.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsNomeTitularCartao.Label = "Nome do Titular do Cartão";
      this.componDgBrabevexObjsNomeTitularCartao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
      this.componDgBrabevexObjsNomeTitularCartao.DataLength = (byte) 32;
      this.componDgBrabevexObjsNomeTitularCartao.PfLength = (byte) 32;
      this.componDgBrabevexObjsNomeTitularCartao.PfType = (byte) 0;
      this.componDgBrabevexObjsNomeTitularCartao.Required = false;
      this.componDgBrabevexObjsNomeTitularCartao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
      this.componDgBrabevexObjsAutoId.Name = "AutoId";
      this.componDgBrabevexObjsAutoId.SourceName = "AutoId";
      this.componDgBrabevexObjsAutoId.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsAutoId.Label = "AutoId";
      this.componDgBrabevexObjsAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
      this.componDgBrabevexObjsAutoId.DataLength = (byte) 9;
      this.componDgBrabevexObjsAutoId.PfLength = (byte) 9;
      this.componDgBrabevexObjsAutoId.PfType = (byte) 0;
      this.componDgBrabevexObjsAutoId.Required = false;
      // Hidden column that must stay in the grid. Delete reads "AutoId" from it, and the expand
      // filter below matches on it.
      this.componDgBrabevexObjsAutoId.Visible = false;
      // The grid's Name equals the object name later passed to SetComplInfo.
      this.componDgBrabevexObjs.Name = "DocumentoBancos";
      this.componDgBrabevexObjs.ObjectName = "BrabevexObjs";
      this.componDgBrabevexObjs.Container = (IBrabevexFormComponent) this.componBrabevexFrm;
      // The grid has no link label.
      this.componDgBrabevexObjs.LabelControl = (LinkLabel) null;
      this.componDgBrabevexObjs.GridControl = this.dgBrabevexObjs;
      this.componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.BRABEVEX;
      // Expanding a row opens FrmDocumentoBancos from this namespace, with a single space as
      // caption.
      this.componDgBrabevexObjs.ExpandProvider = new BrabevexProviderInfo("", "FrmDocumentoBancos", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmDocumentoBancos", "", "frm:1200", " ");
      // Opening a row filters the document form by equality on that row's AutoId, compared as an
      // integer.
      this.componDgBrabevexObjs.ExpandFiltersDef[0] = new BrabevexFilterDef("AutoId", "", "=", BrabevexFilterDef.VALUE_TYPE.INTEGER, (string) null);
      // Each handler below runs pre, main and post calls on the grid component inside its own
      // try/catch.
      this.componDgBrabevexObjs.NewHandler = new EventHandler(this.dgBrabevexObjs_New_Click);
      this.componDgBrabevexObjs.EditHandler = new EventHandler(this.dgBrabevexObjs_Edit_Click);
      this.componDgBrabevexObjs.DeleteHandler = new EventHandler(this.dgBrabevexObjs_Delete_Click);
      this.componDgBrabevexObjs.ExpandHandler = new EventHandler(this.dgBrabevexObjs_Expand_Click);
      this.componDgBrabevexObjs.SelectHandler = new EventHandler(this.dgBrabevexObjs_Select_Click);
      this.componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgBrabevexObjs_MountColumns);
      this.componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(this.dgBrabevexObjs_Fill);
      this.componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(this.dgBrabevexObjs_MountRow);
      // Links the form component back to this form through IFrmBrabevexSearch.
      this.componBrabevexFrm.Form = (IFrmBrabevexSearch) this;
      // Names the grid that receives search results.
      this.componBrabevexFrm.GridCompon = this.componDgBrabevexObjs;
      this.componBrabevexFrm.RecoverControl = (Button) this.btnBrabevexRecover;
      this.componBrabevexFrm.ClearComponsControl = (Button) this.btnBrabevexClearCtrls;
      // SelectionLblControl is a label of the base search form.
      this.componBrabevexFrm.SelectionLblControl = this.BrabevexSelLblCtrl;
      // Registers form id "1201", FORM_VERSION, the object name and the entity's full type name,
      // with false as the last argument.
      this.componBrabevexFrm.SetComplInfo("1201", this.FORM_VERSION, "DocumentoBancos", "PelsaZa.SGE.Entidade.DocumentoBancos", false);
      this.componBrabevexFrm.WithNextList.Add((object) this.cpoTabs);
      // Form-level fill goes to brabevexObject_Fill, while grid fill has its own handler set
      // above.
      this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
      // Closing goes through btnBrabevexClose_Click and its ClosePre, Close and ClosePos sequence.
      this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
      // Only the checkbox is hidden; the component still holds the value set in Prepare.
      this.cpoVerDocumentosMatrizFilial.Visible = false;
    }

    /// <summary>
    /// Readies the form for an activation. It forwards the arguments, forces single selection, may
    /// schedule an automatic New, and sets the hidden matrix/branch flag.
    /// </summary>
    public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
    {
      // Called first because TratarFilialMatriz, at the end of this method, reads
      // FormCompon.Container and its ActivationInfo.
      this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
      // Single selection is forced because the cancel path reads SelectedItems[0] and treats it as
      // the only row.
      this.dgBrabevexObjs.MultiSelect = false;
      // When the thread carries "CompromissosSelecionados", the screen starts a new document as
      // soon as it is first activated, without waiting for the user.
      if (((Brabevex.Context.BrabevexThreadContext) this.Thread).CustomValue.ContainsKey((object) "CompromissosSelecionados"))
        this.Activated += new EventHandler(this.SelDocumentoBancos_Activated);
      // The hidden matrix/branch flag is set from the caller's activation info on every Prepare,
      // never by the user. Its checkbox is invisible and its component disabled.
      this.componVerDocumentosMatrizFilial.Validate((object) this.TratarFilialMatriz());
    }

    /// <summary>
    /// Forwards to the search form component.
    /// </summary>
    public virtual void RefreshObjects()
    {
      this.componBrabevexFrm.RefreshObjects();
    }

    /// <summary>
    /// Exposes the search form component. TratarFilialMatriz reaches the calling container through
    /// it.
    /// </summary>
    public BrabevexSearchForm FormCompon
    {
      get
      {
        return this.componBrabevexFrm;
      }
    }

    /// <summary>
    /// The as cast yields null when the base thread is of another type, and callers dereference the
    /// result without a check.
    /// </summary>
    public BrabevexThreadContext Thread
    {
      get
      {
        return base.Thread as BrabevexThreadContext;
      }
    }

    /// <summary>
    /// Returns the manager built from this form's type.
    /// </summary>
    public System.Resources.ResourceManager Resources
    {
      get
      {
        return this.resources;
      }
    }

    public void btnContaCaixaDocumento_Click(object sender, EventArgs e)
    {
    }

    public void btnBrabevexClearCtrls_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// ClosePre works out the dialog result and whether another search follows, and Close needs
    /// both.
    /// </summary>
    public void btnBrabevexClose_Click(object sender, EventArgs e)
    {
      try
      {
        DialogResult DialogResult;
        bool HasNextSearch;
        // ClosePre fills both out values, and Close takes them unchanged.
        this.componBrabevexFrm.ClosePre(out DialogResult, out HasNextSearch);
        this.componBrabevexFrm.Close(DialogResult, HasNextSearch);
        // ClosePos runs only if Close returned. An exception in any of the three steps goes to the
        // catch below.
        this.componBrabevexFrm.ClosePos();
      }
      catch (Exception ex)
      {
        // Wraps the exception as error 36 of "BrabevexCl" only when the thread holds no error number
        // yet. An error already raised by the framework keeps its own code and text. In both cases
        // the error is shown to the user and not rethrown, as in the other handlers here.
        if (((Brabevex.Context.BrabevexThreadContext) this.Thread).Exception.Number == 0)
          ((Brabevex.Context.BrabevexThreadContext) this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        this.Thread.Presentation.ShowException();
      }
    }

    public void btnBrabevexHelp_Click(object sender, EventArgs e)
    {
    }

    public void btnBrabevexRecover_Click(object sender, EventArgs e)
    {
    }

    public void btnTipo_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Every GotFocus handler in this form only forwards to its component, which was given the same
    /// method as GotFocusHandler.
    /// </summary>
    public void cpoContaCaixaDocumento_GotFocus(object sender, EventArgs e)
    {
      this.componContaCaixaDocumento.GotFocus(sender, e);
    }

    /// <summary>
    /// The only Validating handler that rewrites its control's text before validation.
    /// </summary>
    public void cpoContaCaixaDocumento_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        // Empty text and text with a reserved character go straight to validation. Any other text
        // is first replaced by the server's completed code, so the field shows the expanded value.
        if (!string.IsNullOrEmpty(this.cpoContaCaixaDocumento.Text) && !Utilidades.CaractereReservado(this.cpoContaCaixaDocumento.Text))
          this.cpoContaCaixaDocumento.Text = this.CompletarPrefixoEmpresaContaCaixa(this.cpoContaCaixaDocumento.Text);
        // Validate receives the text after any rewrite. A null server reply becomes an empty
        // string, so the field would be cleared before this call.
        this.componContaCaixaDocumento.Validate((object) this.cpoContaCaixaDocumento.Text);
      }
      catch
      {
        // Any failure, including the server call, cancels the Validating event and keeps focus in
        // the field. The exception itself is not shown here.
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Forwards focus to the CPF/CNPJ component.
    /// </summary>
    public void cpoCPFCNPJTitularCheque_GotFocus(object sender, EventArgs e)
    {
      this.componCPFCNPJTitularCheque.GotFocus(sender, e);
    }

    /// <summary>
    /// Passes the typed text to the Cnp-based component. If Validate throws, the event is cancelled
    /// and focus stays in the box.
    /// </summary>
    public void cpoCPFCNPJTitularCheque_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        this.componCPFCNPJTitularCheque.Validate((object) this.cpoCPFCNPJTitularCheque.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoData_GotFocus(object sender, EventArgs e)
    {
      this.componData.GotFocus(sender, e);
    }

    /// <summary>
    /// The text, not a parsed DateTime, goes to Validate, so date parsing is the component's job.
    /// </summary>
    public void cpoData_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        this.componData.Validate((object) this.cpoData.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoDataLancamento_GotFocus(object sender, EventArgs e)
    {
      this.componDataLancamento.GotFocus(sender, e);
    }

    /// <summary>
    /// Same as the document date: raw text to Validate, and any throw cancels the event.
    /// </summary>
    public void cpoDataLancamento_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        this.componDataLancamento.Validate((object) this.cpoDataLancamento.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoDataVencimentoCheque_GotFocus(object sender, EventArgs e)
    {
      this.componDataVencimentoCheque.GotFocus(sender, e);
    }

    /// <summary>
    /// Same date handling, for the cheque due date on the cheque tab.
    /// </summary>
    public void cpoDataVencimentoCheque_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        this.componDataVencimentoCheque.Validate((object) this.cpoDataVencimentoCheque.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoDocumentos_GotFocus(object sender, EventArgs e)
    {
      this.componDocumentos.GotFocus(sender, e);
    }

    /// <summary>
    /// cpoDocumentos is a DropDownList combo, so Text is the displayed item rather than its index.
    /// Mapping it to the enumeration value is left to the component.
    /// </summary>
    public void cpoDocumentos_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        this.componDocumentos.Validate((object) this.cpoDocumentos.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoHistorico_GotFocus(object sender, EventArgs e)
    {
      this.componHistorico.GotFocus(sender, e);
    }

    /// <summary>
    /// The multiline text goes to Validate whole, line breaks included.
    /// </summary>
    public void cpoHistorico_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        this.componHistorico.Validate((object) this.cpoHistorico.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoNomeTitularCartao_GotFocus(object sender, EventArgs e)
    {
      this.componNomeTitularCartao.GotFocus(sender, e);
    }

    /// <summary>
    /// Card holder name. Its component shares the source field NomeTitularChequeCartao with the
    /// cheque holder name.
    /// </summary>
    public void cpoNomeTitularCartao_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        this.componNomeTitularCartao.Validate((object) this.cpoNomeTitularCartao.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoNomeTitularCheque_GotFocus(object sender, EventArgs e)
    {
      this.componNomeTitularCheque.GotFocus(sender, e);
    }

    /// <summary>
    /// Cheque holder name, stored in the same field as the card holder name.
    /// </summary>
    public void cpoNomeTitularCheque_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        this.componNomeTitularCheque.Validate((object) this.cpoNomeTitularCheque.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoNumero_GotFocus(object sender, EventArgs e)
    {
      this.componNumero.GotFocus(sender, e);
    }

    /// <summary>
    /// Document number, passed as typed.
    /// </summary>
    public void cpoNumero_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        this.componNumero.Validate((object) this.cpoNumero.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoNumeroCartao_GotFocus(object sender, EventArgs e)
    {
      this.componNumeroCartao.GotFocus(sender, e);
    }

    /// <summary>
    /// Card number. Its component shares NumeroChequeCartao with the cheque number filter.
    /// </summary>
    public void cpoNumeroCartao_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        this.componNumeroCartao.Validate((object) this.cpoNumeroCartao.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoNumeroCheque_GotFocus(object sender, EventArgs e)
    {
      this.componNumeroCheque.GotFocus(sender, e);
    }

    /// <summary>
    /// Cheque number, stored in the same field as the card number.
    /// </summary>
    public void cpoNumeroCheque_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        this.componNumeroCheque.Validate((object) this.cpoNumeroCheque.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoOperacao_GotFocus(object sender, EventArgs e)
    {
      this.componOperacao.GotFocus(sender, e);
    }

    /// <summary>
    /// Passes the chosen Operacao item's text.
    /// </summary>
    public void cpoOperacao_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        this.componOperacao.Validate((object) this.cpoOperacao.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Default for the Situacao filter. It is a one-character code, like the "C" compared in
    /// TratarExclusao.
    /// </summary>
    private object cpoSituacao_GetDValue()
    {
      return (object) "T";
    }

    /// <summary>
    /// Forwards focus to the Situacao component.
    /// </summary>
    public void cpoSituacao_GotFocus(object sender, EventArgs e)
    {
      this.componSituacao.GotFocus(sender, e);
    }

    /// <summary>
    /// Passes the selected item's text. Its default was set through DValueHandler, not here.
    /// </summary>
    public void cpoSituacao_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        this.componSituacao.Validate((object) this.cpoSituacao.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Forwards focus to the Tipo component.
    /// </summary>
    public void cpoTipo_GotFocus(object sender, EventArgs e)
    {
      this.componTipo.GotFocus(sender, e);
    }

    /// <summary>
    /// Passes the typed type code. The text box allows at most 6 characters.
    /// </summary>
    public void cpoTipo_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        this.componTipo.Validate((object) this.cpoTipo.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Forwards focus to the Valor component.
    /// </summary>
    public void cpoValor_GotFocus(object sender, EventArgs e)
    {
      this.componValor.GotFocus(sender, e);
    }

    /// <summary>
    /// Passes the amount text, right-aligned in a box capped at 13 characters.
    /// </summary>
    public void cpoValor_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        this.componValor.Validate((object) this.cpoValor.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Default of the hidden flag, given as the text "false" rather than as a bool.
    /// </summary>
    private object cpoVerDocumentosMatrizFilial_GetDValue()
    {
      // Prepare validates a bool from TratarFilialMatriz into the same component, so the component
      // receives both a string and a bool form.
      return (object) "false";
    }

    public void cpoVerDocumentosMatrizFilial_GotFocus(object sender, EventArgs e)
    {
      // Forwards focus to the hidden flag's component.
      this.componVerDocumentosMatrizFilial.GotFocus(sender, e);
    }

    public void cpoVerDocumentosMatrizFilial_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        // Passes the checkbox's Checked bool rather than text, unlike every other Validating
        // handler here.
        this.componVerDocumentosMatrizFilial.Validate((object) this.cpoVerDocumentosMatrizFilial.Checked);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// FillPre supplies the background colour that Fill uses for the rows, so the three steps must
    /// stay in this order.
    /// </summary>
    public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows)
    {
      try
      {
        Color bkColor;
        this.componDgBrabevexObjs.FillPre(refreshing, out bkColor);
        this.componDgBrabevexObjs.Fill(refreshing, bkColor, ref hasModifiedRows);
        this.componDgBrabevexObjs.FillPos(refreshing);
      }
      catch (Exception ex)
      {
        // Same reporting as the close handler: raise only when no error number is set yet, then
        // show it.
        if (((Brabevex.Context.BrabevexThreadContext) this.Thread).Exception.Number == 0)
          ((Brabevex.Context.BrabevexThreadContext) this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        this.Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// hasAppCols is passed by reference to MountColumns, so whatever the grid component sets there
    /// reaches the caller.
    /// </summary>
    public void dgBrabevexObjs_MountColumns(ref bool hasAppCols)
    {
      try
      {
        this.componDgBrabevexObjs.MountColumnsPre();
        this.componDgBrabevexObjs.MountColumns(ref hasAppCols);
        this.componDgBrabevexObjs.MountColumnsPos();
      }
      catch (Exception ex)
      {
        if (((Brabevex.Context.BrabevexThreadContext) this.Thread).Exception.Number == 0)
          ((Brabevex.Context.BrabevexThreadContext) this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        this.Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// Returns null when mounting fails, after the error is shown, and the grid gets no item for
    /// that row.
    /// </summary>
    public ListViewItem dgBrabevexObjs_MountRow(DataRow objRow, int rowIndex, ref bool modified)
    {
      // Starts as null, so a failure in any step below returns null.
      ListViewItem dgItem = (ListViewItem) null;
      try
      {
        TELOSOBJECT_EVENT_TYPE stateType;
        BrabevexHashTable logProperties;
        // The pre step yields the row's state type and log properties, which MountRow needs. It
        // may also update modified by reference.
        this.componDgBrabevexObjs.MountRowPre(objRow, out stateType, out logProperties, ref modified);
        dgItem = this.componDgBrabevexObjs.MountRow(objRow, stateType, logProperties, rowIndex);
        // The post step receives the item built above.
        this.componDgBrabevexObjs.MountRowPos(dgItem);
      }
      catch (Exception ex)
      {
        if (((Brabevex.Context.BrabevexThreadContext) this.Thread).Exception.Number == 0)
          ((Brabevex.Context.BrabevexThreadContext) this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        this.Thread.Presentation.ShowException();
      }
      return dgItem;
    }

    /// <summary>
    /// Gets the document id from the hidden AutoId column, asks ValidarExclusao, and only then lets
    /// TratarExclusao choose between deleting and cancelling.
    /// </summary>
    public void dgBrabevexObjs_Delete_Click(object sender, EventArgs e)
    {
      try
      {
        // TratarExclusao runs only when ValidarExclusao returns true. An exception from the server
        // operation also stops the flow.
        if (this.ValidarExclusao((int) this.componDgBrabevexObjs.GetColumnValue("AutoId")))
          this.TratarExclusao(sender, e);
      }
      catch (Exception ex)
      {
        // Unlike the other handlers, Raise here gets only the message, without the exception
        // object.
        if (((Brabevex.Context.BrabevexThreadContext) this.Thread).Exception.Number == 0)
          ((Brabevex.Context.BrabevexThreadContext) this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
        this.Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// Edit runs pre, then either returns the row or opens it for editing, then post.
    /// </summary>
    public void dgBrabevexObjs_Edit_Click(object sender, EventArgs e)
    {
      try
      {
        this.componDgBrabevexObjs.EditObjectPre();
        // With ExpandOnDoubleClick set, the row goes back to the caller tagged as edited instead
        // of being opened for editing.
        if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
          this.componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.BRABEVEX_STATE_EDITED);
        else
          this.componDgBrabevexObjs.EditObject();
        // The post step runs after either branch.
        this.componDgBrabevexObjs.EditObjectPos();
      }
      catch (Exception ex)
      {
        if (((Brabevex.Context.BrabevexThreadContext) this.Thread).Exception.Number == 0)
          ((Brabevex.Context.BrabevexThreadContext) this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        this.Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// Expand runs pre, then either returns the row or expands it, then post.
    /// </summary>
    public void dgBrabevexObjs_Expand_Click(object sender, EventArgs e)
    {
      // The wait cursor is reset in finally, so it returns to default even when expanding fails.
      Cursor.Current = Cursors.WaitCursor;
      try
      {
        try
        {
          this.componDgBrabevexObjs.ExpandObjectPre();
          // With ExpandOnDoubleClick set, the row goes back to the caller untagged instead of
          // being expanded.
          if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
            this.componDgBrabevexObjs.ReturnResult();
          else
            this.componDgBrabevexObjs.ExpandObject();
          // The post step runs after either branch, still under the wait cursor.
          this.componDgBrabevexObjs.ExpandObjectPos();
        }
        catch (Exception ex)
        {
          if (((Brabevex.Context.BrabevexThreadContext) this.Thread).Exception.Number == 0)
            ((Brabevex.Context.BrabevexThreadContext) this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
          this.Thread.Presentation.ShowException();
        }
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    /// <summary>
    /// New runs pre, then either returns a created result or opens a new document, then post, and
    /// finally marks the thread.
    /// </summary>
    public void dgBrabevexObjs_New_Click(object sender, EventArgs e)
    {
      try
      {
        this.componDgBrabevexObjs.CreateNewObjectPre();
        // With ExpandOnDoubleClick set in the activation, the result goes back to the caller
        // tagged as created, and the document form is not opened here.
        if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
          this.componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.BRABEVEX_STATE_CREATED);
        else
          this.componDgBrabevexObjs.CreateNewObject();
        // The post step runs after either branch, before the thread marker is added.
        this.componDgBrabevexObjs.CreateNewObjectPos();
        // Leaves a marker on the thread saying the document was created from this search screen.
        // The Contains check keeps a single entry when New is used more than once. The marker is
        // added only after CreateNewObjectPos returns, so a failure before it skips the marker.
        if (!((Brabevex.Context.BrabevexThreadContext) this.Thread).CustomValue.Contains((object) "NovoPelaTelaPesquisa"))
          ((Brabevex.Context.BrabevexThreadContext) this.Thread).CustomValue.Add((object) "NovoPelaTelaPesquisa", (object) "");
      }
      catch (Exception ex)
      {
        if (((Brabevex.Context.BrabevexThreadContext) this.Thread).Exception.Number == 0)
          ((Brabevex.Context.BrabevexThreadContext) this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        this.Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// Select has a single step with no pre or post call. It returns the selected row to the caller
    /// with no state tag.
    /// </summary>
    public void dgBrabevexObjs_Select_Click(object sender, EventArgs e)
    {
      try
      {
        this.componDgBrabevexObjs.ReturnResult();
      }
      catch (Exception ex)
      {
        if (((Brabevex.Context.BrabevexThreadContext) this.Thread).Exception.Number == 0)
          ((Brabevex.Context.BrabevexThreadContext) this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        this.Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// Pre, fill and post steps run in this order. A failure in any step skips the rest and is
    /// shown to the user.
    /// </summary>
    public void brabevexObject_Fill(bool refreshing)
    {
      // These three steps act on the search form component, not on the grid.
      try
      {
        this.componBrabevexFrm.FillObjectPre(refreshing);
        this.componBrabevexFrm.FillObject(refreshing);
        this.componBrabevexFrm.FillObjectPos(refreshing);
      }
      catch (Exception ex)
      {
        if (((Brabevex.Context.BrabevexThreadContext) this.Thread).Exception.Number == 0)
          ((Brabevex.Context.BrabevexThreadContext) this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        this.Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// Cancels the document on the server and returns the text it sends back. A null reply becomes
    /// an empty string.
    /// </summary>
    private string CancelarDocumento(int idDocumento)
    {
      // A one-entry table holding the document id under "idDocumento", the key the server
      // operation reads.
      BrabevexHashTable parameters = new BrabevexHashTable(1);
      parameters["idDocumento"] = (object) idDocumento;
      // MountParametersSet turns the table into the DataSet that ProcessOperation takes.
      DataSet parametersSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);
      // "CancelarDocumento703" names the server operation. The reply goes through
      // GetReturnedValue, and Convert.ToString turns null into an empty string.
      string result = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(this.componBrabevexFrm.ProcessOperation("CancelarDocumento703", parametersSet)));
      // Both objects are disposed only after the reply has been converted.
      parameters.Dispose();
      parametersSet.Dispose();
      return result;
    }

    /// <summary>
    /// Asks the server to complete the typed cash-account code with the company prefix. Returns the
    /// reply as text, empty for a null reply.
    /// </summary>
    private string CompletarPrefixoEmpresaContaCaixa(string ek)
    {
      // The text exactly as the user typed it goes under "ek".
      BrabevexHashTable parameters = new BrabevexHashTable(1);
      parameters["ek"] = (object) ek;
      DataSet parametersSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);
      // Calls "CompletarPrefixoEmpresaContaCaixa1532". The converted reply replaces the text box
      // contents in the Validating handler.
      string result = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(this.componBrabevexFrm.ProcessOperation("CompletarPrefixoEmpresaContaCaixa1532", parametersSet)));
      parameters.Dispose();
      parametersSet.Dispose();
      return result;
    }

    /// <summary>
    /// Asks the server whether documents of the given type id may be deleted. Convert.ToBoolean
    /// turns a null reply into false, so no answer means the row is cancelled rather than deleted.
    /// </summary>
    private bool PermiteExclusao(int idTipo)
    {
      // The type id read from the Tipo column goes under "idTipo".
      BrabevexHashTable parameters = new BrabevexHashTable(1);
      parameters["idTipo"] = (object) idTipo;
      DataSet parametersSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);
      // Convert.ToBoolean parses a string reply as "True" or "False", ignoring case. Any other
      // string throws FormatException, which reaches the delete handler's catch.
      bool result = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(this.componBrabevexFrm.ProcessOperation("PermiteExclusao704", parametersSet)));
      parameters.Dispose();
      parametersSet.Dispose();
      return result;
    }

    /// <summary>
    /// Server check run before deletion. A null reply converts to false.
    /// </summary>
    private bool ValidarExclusao(int idDocumento)
    {
      // The document id from the AutoId column goes under "idDocumento".
      BrabevexHashTable parameters = new BrabevexHashTable(1);
      parameters["idDocumento"] = (object) idDocumento;
      DataSet parametersSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);
      // A false reply makes the delete handler stop without a message from this form.
      bool result = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(this.componBrabevexFrm.ProcessOperation("ValidarExclusao794", parametersSet)));
      parameters.Dispose();
      parametersSet.Dispose();
      return result;
    }

    /// <summary>
    /// Asks the server operation about the given account id. A null reply converts to false.
    /// </summary>
    private bool VerificarPossibilidade(int idConta)
    {
      BrabevexHashTable parameters = new BrabevexHashTable(1);
      parameters["idConta"] = (object) idConta;
      DataSet parametersSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);
      bool result = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(this.componBrabevexFrm.ProcessOperation("VerificarPossibilidade1386", parametersSet)));
      parameters.Dispose();
      parametersSet.Dispose();
      return result;
    }

    /// <summary>
    /// Decides between deleting and cancelling. When the server allows deletion for the row's type,
    /// the row is deleted through the grid. Otherwise the document is cancelled in place after a
    /// yes/no prompt, and a row already marked "C" only gets a message. The type and the id are
    /// unboxed as int, so a column holding any other numeric type throws InvalidCastException,
    /// which the delete handler reports.
    /// </summary>
    private void TratarExclusao(object sender, EventArgs e)
    {
      // A true reply for the row's type deletes the row. Any other reply leads to the cancel
      // branch.
      if (this.PermiteExclusao((int) this.componDgBrabevexObjs.GetColumnValue("Tipo")))
      {
        // Deletion runs the grid's pre, delete and post steps, and DeleteObject's result is passed
        // on to DeleteObjectPos.
        this.componDgBrabevexObjs.DeleteObjectPre();
        this.componDgBrabevexObjs.DeleteObjectPos(this.componDgBrabevexObjs.DeleteObject());
      }
      else if (!this.componDgBrabevexObjs.GetColumnValue(componDgBrabevexObjsSituacao.Name).Equals((object) "C"))
      {
        // Any answer but Yes leaves the document untouched and shows no message.
        if (MessageBox.Show("Deseja realmente cancelar este documento?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
          return;
        // Writes into fixed sub-item position 8 (Situacao, after the grid's two system columns) of the
        // selected row. This index is tied to the order in which the grid mounts its columns, so adding, removing or reordering
        // columns moves what gets overwritten. SelectedItems[0] needs a selected row, and Prepare
        // turns multi-select off so there is at most one.
        this.CancelarDocumento((int) this.componDgBrabevexObjs.GetColumnValue("AutoId"));
        // The row is patched locally rather than refilled, so the list shows the new state without
        // another search.
        this.dgBrabevexObjs.SelectedItems[0].SubItems[8].Text = "Cancelado";
        // Shown after the server cancel returns and the row text is updated.
        this.Thread.Presentation.ShowMessage("Documento cancelado com sucesso!", "");
      }
      else
        this.Thread.Presentation.ShowMessage("Este documento já está cancelado!", "");
    }

    /// <summary>
    /// True only when a calling container exists and its activation info holds "TratarFilialMatriz"
    /// set to true. The value must be a boxed bool: another type throws InvalidCastException, and
    /// null throws NullReferenceException.
    /// </summary>
    private bool TratarFilialMatriz()
    {
      // Worked cases: no container gives false. A container without the key gives false. The key
      // holding true gives true, and holding false gives false. && stops at the first false test,
      // so ActivationInfo is never read without a container.
      return this.FormCompon.Container != null && this.FormCompon.Container.ActivationInfo.CustomValue.ContainsKey((object) "TratarFilialMatriz") && (bool) this.FormCompon.Container.ActivationInfo.CustomValue[(object) "TratarFilialMatriz"];
    }

    /// <summary>
    /// Runs once. The handler removes itself after starting the new document, so later activations
    /// do not create more documents. New_Click catches its own exceptions, so the removal still
    /// happens when creation fails.
    /// </summary>
    private void SelDocumentoBancos_Activated(object sender, EventArgs e)
    {
      // Calls the grid's NewHandler delegate, which is dgBrabevexObjs_New_Click, with this form as
      // sender.
      this.componDgBrabevexObjs.NewHandler((object) this, new EventArgs());
      // A new delegate for the same method and target compares equal, so this removes the handler
      // that Prepare added.
      this.Activated -= new EventHandler(this.SelDocumentoBancos_Activated);
    }

    /// <summary>
    /// Designer components are released only on an explicit dispose, not when disposing is false.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components is null only if InitializeComponent never ran, so the null test covers that
      // case.
      if (disposing && this.components != null)
        this.components.Dispose();
      // The base cleanup runs whether or not disposing is true.
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the three filter tabs, the two buttons and the result list. It reads Thread, so it
    /// relies on the base constructor having set it, because the buttons take the presentation
    /// image list. Recover is the AcceptButton, so Enter in a filter runs the search.
    /// </summary>
    private void InitializeComponent()
    {
      new System.Resources.ResourceManager(typeof (SelDocumentoBancos));
      this.components = new System.ComponentModel.Container();
      this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
      this.cpoTabs = new System.Windows.Forms.TabControl();
      this.cpoTabFiltrosPrincipais = new System.Windows.Forms.TabPage();
      this.lblContaCaixaDocumento = new System.Windows.Forms.Label();
      this.cpoContaCaixaDocumento = new System.Windows.Forms.TextBox();
      this.btnContaCaixaDocumento = new System.Windows.Forms.Button();
      this.lblContaCaixaDocumentoPF = new System.Windows.Forms.Label();
      this.lblTipo = new System.Windows.Forms.Label();
      this.cpoTipo = new System.Windows.Forms.TextBox();
      this.btnTipo = new System.Windows.Forms.Button();
      this.lblTipoPF = new System.Windows.Forms.Label();
      this.lblNumero = new System.Windows.Forms.Label();
      this.cpoNumero = new System.Windows.Forms.TextBox();
      this.lblValor = new System.Windows.Forms.Label();
      this.cpoValor = new System.Windows.Forms.TextBox();
      this.lblData = new System.Windows.Forms.Label();
      this.cpoData = new System.Windows.Forms.TextBox();
      this.lblDataLancamento = new System.Windows.Forms.Label();
      this.cpoDataLancamento = new System.Windows.Forms.TextBox();
      this.lblSituacao = new System.Windows.Forms.Label();
      this.cpoSituacao = new System.Windows.Forms.ComboBox();
      this.lblDocumentos = new System.Windows.Forms.Label();
      this.cpoDocumentos = new System.Windows.Forms.ComboBox();
      this.lblOperacao = new System.Windows.Forms.Label();
      this.cpoOperacao = new System.Windows.Forms.ComboBox();
      this.lblHistorico = new System.Windows.Forms.Label();
      this.cpoHistorico = new System.Windows.Forms.TextBox();
      this.cpoVerDocumentosMatrizFilial = new System.Windows.Forms.CheckBox();
      this.cpoTabFiltrosChequesTerceiros = new System.Windows.Forms.TabPage();
      this.lblNumeroCheque = new System.Windows.Forms.Label();
      this.cpoNumeroCheque = new System.Windows.Forms.TextBox();
      this.lblNomeTitularCheque = new System.Windows.Forms.Label();
      this.cpoNomeTitularCheque = new System.Windows.Forms.TextBox();
      this.lblCPFCNPJTitularCheque = new System.Windows.Forms.Label();
      this.cpoCPFCNPJTitularCheque = new System.Windows.Forms.TextBox();
      this.lblDataVencimentoCheque = new System.Windows.Forms.Label();
      this.cpoDataVencimentoCheque = new System.Windows.Forms.TextBox();
      this.cpoTabFiltrosCartoesTerceiros = new System.Windows.Forms.TabPage();
      this.lblNumeroCartao = new System.Windows.Forms.Label();
      this.cpoNumeroCartao = new System.Windows.Forms.TextBox();
      this.lblNomeTitularCartao = new System.Windows.Forms.Label();
      this.cpoNomeTitularCartao = new System.Windows.Forms.TextBox();
      this.btnBrabevexClearCtrls = new System.Windows.Forms.Button();
      this.btnBrabevexRecover = new System.Windows.Forms.Button();
      this.dgBrabevexObjs = new System.Windows.Forms.ListView();
      this.SuspendLayout();
      this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
      this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 245, (byte) 245, (byte) 245);
      this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 70, (byte) 130, (byte) 180);
      this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 130);
      this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 258);
      this.cpoBrabevexRoot.TabIndex = 1;
      this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cpoBrabevexRoot.TabStop = false;
      this.cpoTabs.Name = "cpoTabs";
      this.cpoTabs.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.cpoTabs.BackColor = System.Drawing.Color.FromArgb((byte) 0, (byte) 0, (byte) 0, (byte) 0);
      this.cpoTabs.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 0, (byte) 0, byte.MaxValue);
      this.cpoTabs.Location = new System.Drawing.Point(10, 10);
      this.cpoTabs.Size = new System.Drawing.Size(773, 228);
      this.cpoTabs.TabIndex = 2;
      this.cpoTabs.SelectedIndex = 0;
      this.cpoTabs.TabStop = true;
      this.cpoTabFiltrosPrincipais.Name = "cpoTabFiltrosPrincipais";
      this.cpoTabFiltrosPrincipais.Text = "Filtros Principais";
      this.cpoTabFiltrosPrincipais.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.cpoTabFiltrosPrincipais.BackColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 245, (byte) 245, (byte) 245);
      this.cpoTabFiltrosPrincipais.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 70, (byte) 130, (byte) 180);
      this.cpoTabFiltrosPrincipais.Location = new System.Drawing.Point(0, 0);
      this.cpoTabFiltrosPrincipais.Size = new System.Drawing.Size(765, 159);
      this.cpoTabFiltrosPrincipais.TabIndex = 3;
      this.cpoTabFiltrosPrincipais.TabStop = true;
      this.cpoTabFiltrosPrincipais.Tag = (object) "";
      this.lblContaCaixaDocumento.Name = "lblContaCaixaDocumento";
      this.lblContaCaixaDocumento.Text = "Conta/Caixa";
      this.lblContaCaixaDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lblContaCaixaDocumento.BackColor = System.Drawing.Color.FromArgb((byte) 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.lblContaCaixaDocumento.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 70, (byte) 130, (byte) 180);
      this.lblContaCaixaDocumento.Location = new System.Drawing.Point(10, 10);
      this.lblContaCaixaDocumento.Size = new System.Drawing.Size(129, 17);
      this.lblContaCaixaDocumento.TabIndex = 4;
      this.lblContaCaixaDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblContaCaixaDocumento.TabStop = false;
      this.cpoContaCaixaDocumento.Name = "cpoContaCaixaDocumento";
      this.cpoContaCaixaDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.cpoContaCaixaDocumento.BackColor = System.Drawing.Color.FromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.cpoContaCaixaDocumento.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 0, (byte) 0, (byte) 0);
      this.cpoContaCaixaDocumento.Location = new System.Drawing.Point(146, 10);
      this.cpoContaCaixaDocumento.Size = new System.Drawing.Size(124, 21);
      this.cpoContaCaixaDocumento.TabIndex = 5;
      this.cpoContaCaixaDocumento.MaxLength = 16;
      this.cpoContaCaixaDocumento.Multiline = false;
      this.cpoContaCaixaDocumento.WordWrap = false;
      this.cpoContaCaixaDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip((Control) this.cpoContaCaixaDocumento, "Conta/Caixa");
      this.cpoContaCaixaDocumento.TabStop = true;
      this.btnContaCaixaDocumento.Name = "btnContaCaixaDocumento";
      this.btnContaCaixaDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.btnContaCaixaDocumento.BackColor = System.Drawing.Color.FromArgb((byte) 0, (byte) 0, (byte) 0, (byte) 0);
      this.btnContaCaixaDocumento.ForeColor = System.Drawing.Color.FromArgb((byte) 0, (byte) 0, (byte) 0, (byte) 0);
      this.btnContaCaixaDocumento.Location = new System.Drawing.Point(270, 10);
      this.btnContaCaixaDocumento.Size = new System.Drawing.Size(21, 21);
      this.btnContaCaixaDocumento.TabIndex = 6;
      this.btnContaCaixaDocumento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnContaCaixaDocumento.ImageList = this.Thread.Presentation.ImageList;
      this.btnContaCaixaDocumento.ImageIndex = 12;
      this.btnContaCaixaDocumento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnContaCaixaDocumento.BackColor = System.Drawing.Color.Transparent;
      this.btnContaCaixaDocumento.TabStop = false;
      this.btnContaCaixaDocumento.Tag = (object) "ContaCaixaDocumento";
      this.lblContaCaixaDocumentoPF.Name = "lblContaCaixaDocumentoPF";
      this.lblContaCaixaDocumentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lblContaCaixaDocumentoPF.BackColor = System.Drawing.Color.FromArgb((byte) 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.lblContaCaixaDocumentoPF.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 128, (byte) 128, (byte) 128);
      this.lblContaCaixaDocumentoPF.Location = new System.Drawing.Point(291, 10);
      this.lblContaCaixaDocumentoPF.Size = new System.Drawing.Size(454, 21);
      this.lblContaCaixaDocumentoPF.TabIndex = 7;
      this.lblContaCaixaDocumentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblContaCaixaDocumentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblContaCaixaDocumentoPF.TabStop = false;
      this.lblTipo.Name = "lblTipo";
      this.lblTipo.Text = "Tipo";
      this.lblTipo.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lblTipo.BackColor = System.Drawing.Color.FromArgb((byte) 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.lblTipo.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 70, (byte) 130, (byte) 180);
      this.lblTipo.Location = new System.Drawing.Point(10, 36);
      this.lblTipo.Size = new System.Drawing.Size(129, 17);
      this.lblTipo.TabIndex = 8;
      this.lblTipo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblTipo.TabStop = false;
      this.cpoTipo.Name = "cpoTipo";
      this.cpoTipo.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.cpoTipo.BackColor = System.Drawing.Color.FromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.cpoTipo.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 0, (byte) 0, (byte) 0);
      this.cpoTipo.Location = new System.Drawing.Point(146, 36);
      this.cpoTipo.Size = new System.Drawing.Size(55, 21);
      this.cpoTipo.TabIndex = 9;
      this.cpoTipo.MaxLength = 6;
      this.cpoTipo.Multiline = false;
      this.cpoTipo.WordWrap = false;
      this.cpoTipo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip((Control) this.cpoTipo, "Tipo");
      this.cpoTipo.TabStop = true;
      this.btnTipo.Name = "btnTipo";
      this.btnTipo.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.btnTipo.BackColor = System.Drawing.Color.FromArgb((byte) 0, (byte) 0, (byte) 0, (byte) 0);
      this.btnTipo.ForeColor = System.Drawing.Color.FromArgb((byte) 0, (byte) 0, (byte) 0, (byte) 0);
      this.btnTipo.Location = new System.Drawing.Point(201, 36);
      this.btnTipo.Size = new System.Drawing.Size(21, 21);
      this.btnTipo.TabIndex = 10;
      this.btnTipo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnTipo.ImageList = this.Thread.Presentation.ImageList;
      this.btnTipo.ImageIndex = 12;
      this.btnTipo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnTipo.BackColor = System.Drawing.Color.Transparent;
      this.btnTipo.TabStop = false;
      this.btnTipo.Tag = (object) "Tipo";
      this.lblTipoPF.Name = "lblTipoPF";
      this.lblTipoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lblTipoPF.BackColor = System.Drawing.Color.FromArgb((byte) 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.lblTipoPF.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 128, (byte) 128, (byte) 128);
      this.lblTipoPF.Location = new System.Drawing.Point(222, 36);
      this.lblTipoPF.Size = new System.Drawing.Size(186, 21);
      this.lblTipoPF.TabIndex = 11;
      this.lblTipoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblTipoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblTipoPF.TabStop = false;
      this.lblNumero.Name = "lblNumero";
      this.lblNumero.Text = "Número";
      this.lblNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lblNumero.BackColor = System.Drawing.Color.FromArgb((byte) 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.lblNumero.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 70, (byte) 130, (byte) 180);
      this.lblNumero.Location = new System.Drawing.Point(10, 62);
      this.lblNumero.Size = new System.Drawing.Size(129, 17);
      this.lblNumero.TabIndex = 12;
      this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNumero.TabStop = false;
      this.cpoNumero.Name = "cpoNumero";
      this.cpoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.cpoNumero.BackColor = System.Drawing.Color.FromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.cpoNumero.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 0, (byte) 0, (byte) 0);
      this.cpoNumero.Location = new System.Drawing.Point(146, 62);
      this.cpoNumero.Size = new System.Drawing.Size(151, 21);
      this.cpoNumero.TabIndex = 13;
      this.cpoNumero.MaxLength = 20;
      this.cpoNumero.Multiline = false;
      this.cpoNumero.WordWrap = false;
      this.cpoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip((Control) this.cpoNumero, "Número");
      this.cpoNumero.TabStop = true;
      this.lblValor.Name = "lblValor";
      this.lblValor.Text = "Valor";
      this.lblValor.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lblValor.BackColor = System.Drawing.Color.FromArgb((byte) 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.lblValor.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 70, (byte) 130, (byte) 180);
      this.lblValor.Location = new System.Drawing.Point(304, 62);
      this.lblValor.Size = new System.Drawing.Size(44, 17);
      this.lblValor.TabIndex = 14;
      this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblValor.TabStop = false;
      this.cpoValor.Name = "cpoValor";
      this.cpoValor.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.cpoValor.BackColor = System.Drawing.Color.FromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.cpoValor.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 0, (byte) 0, (byte) 0);
      this.cpoValor.Location = new System.Drawing.Point(355, 62);
      this.cpoValor.Size = new System.Drawing.Size(103, 21);
      this.cpoValor.TabIndex = 15;
      this.cpoValor.MaxLength = 13;
      this.cpoValor.Multiline = false;
      this.cpoValor.WordWrap = false;
      this.cpoValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.brabevexTip.SetToolTip((Control) this.cpoValor, "Valor");
      this.cpoValor.TabStop = true;
      this.lblData.Name = "lblData";
      this.lblData.Text = "Data do Documento";
      this.lblData.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lblData.BackColor = System.Drawing.Color.FromArgb((byte) 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.lblData.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 70, (byte) 130, (byte) 180);
      this.lblData.Location = new System.Drawing.Point(10, 88);
      this.lblData.Size = new System.Drawing.Size(129, 17);
      this.lblData.TabIndex = 16;
      this.lblData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblData.TabStop = false;
      this.cpoData.Name = "cpoData";
      this.cpoData.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.cpoData.BackColor = System.Drawing.Color.FromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.cpoData.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 0, (byte) 0, (byte) 0);
      this.cpoData.Location = new System.Drawing.Point(146, 88);
      this.cpoData.Size = new System.Drawing.Size(110, 21);
      this.cpoData.TabIndex = 17;
      this.cpoData.MaxLength = 10;
      this.cpoData.Multiline = false;
      this.cpoData.WordWrap = false;
      this.cpoData.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip((Control) this.cpoData, "Data do Documento");
      this.cpoData.TabStop = true;
      this.lblDataLancamento.Name = "lblDataLancamento";
      this.lblDataLancamento.Text = "Data de Lançamento";
      this.lblDataLancamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lblDataLancamento.BackColor = System.Drawing.Color.FromArgb((byte) 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.lblDataLancamento.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 70, (byte) 130, (byte) 180);
      this.lblDataLancamento.Location = new System.Drawing.Point(263, 88);
      this.lblDataLancamento.Size = new System.Drawing.Size(119, 17);
      this.lblDataLancamento.TabIndex = 18;
      this.lblDataLancamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblDataLancamento.TabStop = false;
      this.cpoDataLancamento.Name = "cpoDataLancamento";
      this.cpoDataLancamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.cpoDataLancamento.BackColor = System.Drawing.Color.FromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.cpoDataLancamento.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 0, (byte) 0, (byte) 0);
      this.cpoDataLancamento.Location = new System.Drawing.Point(389, 88);
      this.cpoDataLancamento.Size = new System.Drawing.Size(110, 21);
      this.cpoDataLancamento.TabIndex = 19;
      this.cpoDataLancamento.MaxLength = 10;
      this.cpoDataLancamento.Multiline = false;
      this.cpoDataLancamento.WordWrap = false;
      this.cpoDataLancamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip((Control) this.cpoDataLancamento, "Data de Lançamento");
      this.cpoDataLancamento.TabStop = true;
      this.lblSituacao.Name = "lblSituacao";
      this.lblSituacao.Text = "Situação";
      this.lblSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lblSituacao.BackColor = System.Drawing.Color.FromArgb((byte) 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.lblSituacao.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 70, (byte) 130, (byte) 180);
      this.lblSituacao.Location = new System.Drawing.Point(10, 114);
      this.lblSituacao.Size = new System.Drawing.Size(129, 17);
      this.lblSituacao.TabIndex = 20;
      this.lblSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblSituacao.TabStop = false;
      this.cpoSituacao.Name = "cpoSituacao";
      this.cpoSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.cpoSituacao.BackColor = System.Drawing.Color.FromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.cpoSituacao.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 0, (byte) 0, (byte) 0);
      this.cpoSituacao.Location = new System.Drawing.Point(146, 114);
      this.cpoSituacao.Size = new System.Drawing.Size(186, 21);
      this.cpoSituacao.TabIndex = 21;
      this.cpoSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cpoSituacao.DropDownWidth = 121;
      this.cpoSituacao.MaxDropDownItems = 10;
      this.cpoSituacao.Sorted = true;
      this.brabevexTip.SetToolTip((Control) this.cpoSituacao, "Situação");
      this.cpoSituacao.TabStop = true;
      this.lblDocumentos.Name = "lblDocumentos";
      this.lblDocumentos.Text = "Documentos";
      this.lblDocumentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lblDocumentos.BackColor = System.Drawing.Color.FromArgb((byte) 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.lblDocumentos.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 70, (byte) 130, (byte) 180);
      this.lblDocumentos.Location = new System.Drawing.Point(339, 114);
      this.lblDocumentos.Size = new System.Drawing.Size(78, 17);
      this.lblDocumentos.TabIndex = 22;
      this.lblDocumentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblDocumentos.TabStop = false;
      this.cpoDocumentos.Name = "cpoDocumentos";
      this.cpoDocumentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.cpoDocumentos.BackColor = System.Drawing.Color.FromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.cpoDocumentos.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 0, (byte) 0, (byte) 0);
      this.cpoDocumentos.Location = new System.Drawing.Point(424, 114);
      this.cpoDocumentos.Size = new System.Drawing.Size(103, 21);
      this.cpoDocumentos.TabIndex = 23;
      this.cpoDocumentos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cpoDocumentos.DropDownWidth = 121;
      this.cpoDocumentos.MaxDropDownItems = 10;
      this.cpoDocumentos.Sorted = true;
      this.brabevexTip.SetToolTip((Control) this.cpoDocumentos, "Documentos");
      this.cpoDocumentos.TabStop = true;
      this.lblOperacao.Name = "lblOperacao";
      this.lblOperacao.Text = "Operação";
      this.lblOperacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lblOperacao.BackColor = System.Drawing.Color.FromArgb((byte) 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.lblOperacao.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 70, (byte) 130, (byte) 180);
      this.lblOperacao.Location = new System.Drawing.Point(10, 140);
      this.lblOperacao.Size = new System.Drawing.Size(129, 17);
      this.lblOperacao.TabIndex = 24;
      this.lblOperacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblOperacao.TabStop = false;
      this.cpoOperacao.Name = "cpoOperacao";
      this.cpoOperacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.cpoOperacao.BackColor = System.Drawing.Color.FromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.cpoOperacao.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 0, (byte) 0, (byte) 0);
      this.cpoOperacao.Location = new System.Drawing.Point(146, 140);
      this.cpoOperacao.Size = new System.Drawing.Size(309, 21);
      this.cpoOperacao.TabIndex = 25;
      this.cpoOperacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cpoOperacao.DropDownWidth = 121;
      this.cpoOperacao.MaxDropDownItems = 10;
      this.cpoOperacao.Sorted = true;
      this.brabevexTip.SetToolTip((Control) this.cpoOperacao, "Operação");
      this.cpoOperacao.TabStop = true;
      this.lblHistorico.Name = "lblHistorico";
      this.lblHistorico.Text = "Histórico";
      this.lblHistorico.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lblHistorico.BackColor = System.Drawing.Color.FromArgb((byte) 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.lblHistorico.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 70, (byte) 130, (byte) 180);
      this.lblHistorico.Location = new System.Drawing.Point(10, 166);
      this.lblHistorico.Size = new System.Drawing.Size(129, 17);
      this.lblHistorico.TabIndex = 26;
      this.lblHistorico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblHistorico.TabStop = false;
      this.cpoHistorico.Name = "cpoHistorico";
      this.cpoHistorico.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.cpoHistorico.BackColor = System.Drawing.Color.FromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.cpoHistorico.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 0, (byte) 0, (byte) 0);
      this.cpoHistorico.Location = new System.Drawing.Point(146, 166);
      this.cpoHistorico.Size = new System.Drawing.Size(609, 21);
      this.cpoHistorico.TabIndex = 27;
      this.cpoHistorico.MaxLength = 0;
      this.cpoHistorico.Multiline = true;
      this.cpoHistorico.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.cpoHistorico.WordWrap = true;
      this.cpoHistorico.AcceptsReturn = true;
      this.cpoHistorico.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip((Control) this.cpoHistorico, "Histórico");
      this.cpoHistorico.TabStop = true;
      this.cpoVerDocumentosMatrizFilial.Name = "cpoVerDocumentosMatrizFilial";
      this.cpoVerDocumentosMatrizFilial.Text = "Ver Documentos da Matriz e da Filial";
      this.cpoVerDocumentosMatrizFilial.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.cpoVerDocumentosMatrizFilial.Text = "Ver Documentos da Matriz e da Filial";
      this.cpoVerDocumentosMatrizFilial.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 70, (byte) 130, (byte) 180);
      this.cpoVerDocumentosMatrizFilial.Location = new System.Drawing.Point(10, 197);
      this.cpoVerDocumentosMatrizFilial.Size = new System.Drawing.Size(233, 21);
      this.cpoVerDocumentosMatrizFilial.TabIndex = 28;
      this.cpoVerDocumentosMatrizFilial.Checked = false;
      this.cpoVerDocumentosMatrizFilial.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cpoVerDocumentosMatrizFilial.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.cpoVerDocumentosMatrizFilial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.brabevexTip.SetToolTip((Control) this.cpoVerDocumentosMatrizFilial, "Ver Documentos da Matriz e da Filial");
      this.cpoVerDocumentosMatrizFilial.TabStop = true;
      this.cpoTabFiltrosPrincipais.Controls.AddRange(new System.Windows.Forms.Control[25]
      {
        (System.Windows.Forms.Control) this.lblContaCaixaDocumento,
        (System.Windows.Forms.Control) this.cpoContaCaixaDocumento,
        (System.Windows.Forms.Control) this.btnContaCaixaDocumento,
        (System.Windows.Forms.Control) this.lblContaCaixaDocumentoPF,
        (System.Windows.Forms.Control) this.lblTipo,
        (System.Windows.Forms.Control) this.cpoTipo,
        (System.Windows.Forms.Control) this.btnTipo,
        (System.Windows.Forms.Control) this.lblTipoPF,
        (System.Windows.Forms.Control) this.lblNumero,
        (System.Windows.Forms.Control) this.cpoNumero,
        (System.Windows.Forms.Control) this.lblValor,
        (System.Windows.Forms.Control) this.cpoValor,
        (System.Windows.Forms.Control) this.lblData,
        (System.Windows.Forms.Control) this.cpoData,
        (System.Windows.Forms.Control) this.lblDataLancamento,
        (System.Windows.Forms.Control) this.cpoDataLancamento,
        (System.Windows.Forms.Control) this.lblSituacao,
        (System.Windows.Forms.Control) this.cpoSituacao,
        (System.Windows.Forms.Control) this.lblDocumentos,
        (System.Windows.Forms.Control) this.cpoDocumentos,
        (System.Windows.Forms.Control) this.lblOperacao,
        (System.Windows.Forms.Control) this.cpoOperacao,
        (System.Windows.Forms.Control) this.lblHistorico,
        (System.Windows.Forms.Control) this.cpoHistorico,
        (System.Windows.Forms.Control) this.cpoVerDocumentosMatrizFilial
      });
      this.cpoTabFiltrosChequesTerceiros.Name = "cpoTabFiltrosChequesTerceiros";
      this.cpoTabFiltrosChequesTerceiros.Text = "Filtros de Cheques de Terceiros";
      this.cpoTabFiltrosChequesTerceiros.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.cpoTabFiltrosChequesTerceiros.BackColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 245, (byte) 245, (byte) 245);
      this.cpoTabFiltrosChequesTerceiros.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 70, (byte) 130, (byte) 180);
      this.cpoTabFiltrosChequesTerceiros.Location = new System.Drawing.Point(0, 0);
      this.cpoTabFiltrosChequesTerceiros.Size = new System.Drawing.Size(765, 412);
      this.cpoTabFiltrosChequesTerceiros.TabIndex = 29;
      this.cpoTabFiltrosChequesTerceiros.TabStop = true;
      this.cpoTabFiltrosChequesTerceiros.Tag = (object) "";
      this.lblNumeroCheque.Name = "lblNumeroCheque";
      this.lblNumeroCheque.Text = "Número do Cheque";
      this.lblNumeroCheque.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lblNumeroCheque.BackColor = System.Drawing.Color.FromArgb((byte) 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.lblNumeroCheque.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 70, (byte) 130, (byte) 180);
      this.lblNumeroCheque.Location = new System.Drawing.Point(10, 10);
      this.lblNumeroCheque.Size = new System.Drawing.Size(179, 17);
      this.lblNumeroCheque.TabIndex = 30;
      this.lblNumeroCheque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNumeroCheque.TabStop = false;
      this.cpoNumeroCheque.Name = "cpoNumeroCheque";
      this.cpoNumeroCheque.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.cpoNumeroCheque.BackColor = System.Drawing.Color.FromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.cpoNumeroCheque.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 0, (byte) 0, (byte) 0);
      this.cpoNumeroCheque.Location = new System.Drawing.Point(196, 10);
      this.cpoNumeroCheque.Size = new System.Drawing.Size(124, 21);
      this.cpoNumeroCheque.TabIndex = 31;
      this.cpoNumeroCheque.MaxLength = 16;
      this.cpoNumeroCheque.Multiline = false;
      this.cpoNumeroCheque.WordWrap = false;
      this.cpoNumeroCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip((Control) this.cpoNumeroCheque, "Número de Cheque/Cartão");
      this.cpoNumeroCheque.TabStop = true;
      this.lblNomeTitularCheque.Name = "lblNomeTitularCheque";
      this.lblNomeTitularCheque.Text = "Nome do Titular do Cheque";
      this.lblNomeTitularCheque.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lblNomeTitularCheque.BackColor = System.Drawing.Color.FromArgb((byte) 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.lblNomeTitularCheque.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 70, (byte) 130, (byte) 180);
      this.lblNomeTitularCheque.Location = new System.Drawing.Point(10, 36);
      this.lblNomeTitularCheque.Size = new System.Drawing.Size(179, 17);
      this.lblNomeTitularCheque.TabIndex = 32;
      this.lblNomeTitularCheque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNomeTitularCheque.TabStop = false;
      this.cpoNomeTitularCheque.Name = "cpoNomeTitularCheque";
      this.cpoNomeTitularCheque.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.cpoNomeTitularCheque.BackColor = System.Drawing.Color.FromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.cpoNomeTitularCheque.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 0, (byte) 0, (byte) 0);
      this.cpoNomeTitularCheque.Location = new System.Drawing.Point(196, 36);
      this.cpoNomeTitularCheque.Size = new System.Drawing.Size(234, 21);
      this.cpoNomeTitularCheque.TabIndex = 33;
      this.cpoNomeTitularCheque.MaxLength = 32;
      this.cpoNomeTitularCheque.Multiline = false;
      this.cpoNomeTitularCheque.WordWrap = false;
      this.cpoNomeTitularCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip((Control) this.cpoNomeTitularCheque, "Nome do Titular do Cheque/Cartão");
      this.cpoNomeTitularCheque.TabStop = true;
      this.lblCPFCNPJTitularCheque.Name = "lblCPFCNPJTitularCheque";
      this.lblCPFCNPJTitularCheque.Text = "CPF/CNPJ do Titular do Cheque";
      this.lblCPFCNPJTitularCheque.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lblCPFCNPJTitularCheque.BackColor = System.Drawing.Color.FromArgb((byte) 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.lblCPFCNPJTitularCheque.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 70, (byte) 130, (byte) 180);
      this.lblCPFCNPJTitularCheque.Location = new System.Drawing.Point(10, 62);
      this.lblCPFCNPJTitularCheque.Size = new System.Drawing.Size(179, 17);
      this.lblCPFCNPJTitularCheque.TabIndex = 34;
      this.lblCPFCNPJTitularCheque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblCPFCNPJTitularCheque.TabStop = false;
      this.cpoCPFCNPJTitularCheque.Name = "cpoCPFCNPJTitularCheque";
      this.cpoCPFCNPJTitularCheque.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.cpoCPFCNPJTitularCheque.BackColor = System.Drawing.Color.FromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.cpoCPFCNPJTitularCheque.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 0, (byte) 0, (byte) 0);
      this.cpoCPFCNPJTitularCheque.Location = new System.Drawing.Point(196, 62);
      this.cpoCPFCNPJTitularCheque.Size = new System.Drawing.Size(151, 21);
      this.cpoCPFCNPJTitularCheque.TabIndex = 35;
      this.cpoCPFCNPJTitularCheque.MaxLength = 20;
      this.cpoCPFCNPJTitularCheque.Multiline = false;
      this.cpoCPFCNPJTitularCheque.WordWrap = false;
      this.cpoCPFCNPJTitularCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip((Control) this.cpoCPFCNPJTitularCheque, "CPF/CNPJ do Titular do Cheque");
      this.cpoCPFCNPJTitularCheque.TabStop = true;
      this.lblDataVencimentoCheque.Name = "lblDataVencimentoCheque";
      this.lblDataVencimentoCheque.Text = "Data de Vencimento do Cheque";
      this.lblDataVencimentoCheque.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lblDataVencimentoCheque.BackColor = System.Drawing.Color.FromArgb((byte) 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.lblDataVencimentoCheque.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 70, (byte) 130, (byte) 180);
      this.lblDataVencimentoCheque.Location = new System.Drawing.Point(10, 88);
      this.lblDataVencimentoCheque.Size = new System.Drawing.Size(179, 17);
      this.lblDataVencimentoCheque.TabIndex = 36;
      this.lblDataVencimentoCheque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblDataVencimentoCheque.TabStop = false;
      this.cpoDataVencimentoCheque.Name = "cpoDataVencimentoCheque";
      this.cpoDataVencimentoCheque.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.cpoDataVencimentoCheque.BackColor = System.Drawing.Color.FromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.cpoDataVencimentoCheque.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 0, (byte) 0, (byte) 0);
      this.cpoDataVencimentoCheque.Location = new System.Drawing.Point(196, 88);
      this.cpoDataVencimentoCheque.Size = new System.Drawing.Size(110, 21);
      this.cpoDataVencimentoCheque.TabIndex = 37;
      this.cpoDataVencimentoCheque.MaxLength = 10;
      this.cpoDataVencimentoCheque.Multiline = false;
      this.cpoDataVencimentoCheque.WordWrap = false;
      this.cpoDataVencimentoCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip((Control) this.cpoDataVencimentoCheque, "Data de Vencimento do Cheque");
      this.cpoDataVencimentoCheque.TabStop = true;
      this.cpoTabFiltrosChequesTerceiros.Controls.AddRange(new System.Windows.Forms.Control[8]
      {
        (System.Windows.Forms.Control) this.lblNumeroCheque,
        (System.Windows.Forms.Control) this.cpoNumeroCheque,
        (System.Windows.Forms.Control) this.lblNomeTitularCheque,
        (System.Windows.Forms.Control) this.cpoNomeTitularCheque,
        (System.Windows.Forms.Control) this.lblCPFCNPJTitularCheque,
        (System.Windows.Forms.Control) this.cpoCPFCNPJTitularCheque,
        (System.Windows.Forms.Control) this.lblDataVencimentoCheque,
        (System.Windows.Forms.Control) this.cpoDataVencimentoCheque
      });
      this.cpoTabFiltrosCartoesTerceiros.Name = "cpoTabFiltrosCartoesTerceiros";
      this.cpoTabFiltrosCartoesTerceiros.Text = "Filtros de Cartões de Terceiros";
      this.cpoTabFiltrosCartoesTerceiros.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.cpoTabFiltrosCartoesTerceiros.BackColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 245, (byte) 245, (byte) 245);
      this.cpoTabFiltrosCartoesTerceiros.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 70, (byte) 130, (byte) 180);
      this.cpoTabFiltrosCartoesTerceiros.Location = new System.Drawing.Point(0, 0);
      this.cpoTabFiltrosCartoesTerceiros.Size = new System.Drawing.Size(765, 412);
      this.cpoTabFiltrosCartoesTerceiros.TabIndex = 38;
      this.cpoTabFiltrosCartoesTerceiros.TabStop = true;
      this.cpoTabFiltrosCartoesTerceiros.Tag = (object) "";
      this.lblNumeroCartao.Name = "lblNumeroCartao";
      this.lblNumeroCartao.Text = "Número do Cartão";
      this.lblNumeroCartao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lblNumeroCartao.BackColor = System.Drawing.Color.FromArgb((byte) 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.lblNumeroCartao.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 70, (byte) 130, (byte) 180);
      this.lblNumeroCartao.Location = new System.Drawing.Point(10, 10);
      this.lblNumeroCartao.Size = new System.Drawing.Size(151, 17);
      this.lblNumeroCartao.TabIndex = 39;
      this.lblNumeroCartao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNumeroCartao.TabStop = false;
      this.cpoNumeroCartao.Name = "cpoNumeroCartao";
      this.cpoNumeroCartao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.cpoNumeroCartao.BackColor = System.Drawing.Color.FromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.cpoNumeroCartao.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 0, (byte) 0, (byte) 0);
      this.cpoNumeroCartao.Location = new System.Drawing.Point(168, 10);
      this.cpoNumeroCartao.Size = new System.Drawing.Size(124, 21);
      this.cpoNumeroCartao.TabIndex = 40;
      this.cpoNumeroCartao.MaxLength = 16;
      this.cpoNumeroCartao.Multiline = false;
      this.cpoNumeroCartao.WordWrap = false;
      this.cpoNumeroCartao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip((Control) this.cpoNumeroCartao, "Número de Cheque/Cartão");
      this.cpoNumeroCartao.TabStop = true;
      this.lblNomeTitularCartao.Name = "lblNomeTitularCartao";
      this.lblNomeTitularCartao.Text = "Nome do Titular do Cartão";
      this.lblNomeTitularCartao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.lblNomeTitularCartao.BackColor = System.Drawing.Color.FromArgb((byte) 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.lblNomeTitularCartao.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 70, (byte) 130, (byte) 180);
      this.lblNomeTitularCartao.Location = new System.Drawing.Point(10, 36);
      this.lblNomeTitularCartao.Size = new System.Drawing.Size(151, 17);
      this.lblNomeTitularCartao.TabIndex = 41;
      this.lblNomeTitularCartao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNomeTitularCartao.TabStop = false;
      this.cpoNomeTitularCartao.Name = "cpoNomeTitularCartao";
      this.cpoNomeTitularCartao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.cpoNomeTitularCartao.BackColor = System.Drawing.Color.FromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.cpoNomeTitularCartao.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 0, (byte) 0, (byte) 0);
      this.cpoNomeTitularCartao.Location = new System.Drawing.Point(168, 36);
      this.cpoNomeTitularCartao.Size = new System.Drawing.Size(234, 21);
      this.cpoNomeTitularCartao.TabIndex = 42;
      this.cpoNomeTitularCartao.MaxLength = 32;
      this.cpoNomeTitularCartao.Multiline = false;
      this.cpoNomeTitularCartao.WordWrap = false;
      this.cpoNomeTitularCartao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip((Control) this.cpoNomeTitularCartao, "Nome do Titular do Cheque/Cartão");
      this.cpoNomeTitularCartao.TabStop = true;
      this.cpoTabFiltrosCartoesTerceiros.Controls.AddRange(new System.Windows.Forms.Control[4]
      {
        (System.Windows.Forms.Control) this.lblNumeroCartao,
        (System.Windows.Forms.Control) this.cpoNumeroCartao,
        (System.Windows.Forms.Control) this.lblNomeTitularCartao,
        (System.Windows.Forms.Control) this.cpoNomeTitularCartao
      });
      this.cpoTabs.Controls.AddRange(new System.Windows.Forms.Control[3]
      {
        (System.Windows.Forms.Control) this.cpoTabFiltrosPrincipais,
        (System.Windows.Forms.Control) this.cpoTabFiltrosChequesTerceiros,
        (System.Windows.Forms.Control) this.cpoTabFiltrosCartoesTerceiros
      });
      this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[1]
      {
        (System.Windows.Forms.Control) this.cpoTabs
      });
      this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
      this.btnBrabevexClearCtrls.Text = " &Limpar";
      this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 245, (byte) 245, (byte) 245);
      this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 65, (byte) 105, (byte) 225);
      this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(615, 393);
      this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(83, 30);
      this.btnBrabevexClearCtrls.TabIndex = 43;
      this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
      this.btnBrabevexClearCtrls.ImageIndex = 4;
      this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.brabevexTip.SetToolTip((Control) this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
      this.btnBrabevexClearCtrls.TabStop = false;
      this.btnBrabevexRecover.Name = "btnBrabevexRecover";
      this.btnBrabevexRecover.Text = "Recuperar";
      this.btnBrabevexRecover.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.btnBrabevexRecover.BackColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 245, (byte) 245, (byte) 245);
      this.btnBrabevexRecover.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 65, (byte) 105, (byte) 225);
      this.btnBrabevexRecover.Location = new System.Drawing.Point(712, 393);
      this.btnBrabevexRecover.Size = new System.Drawing.Size(89, 30);
      this.btnBrabevexRecover.TabIndex = 44;
      this.btnBrabevexRecover.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnBrabevexRecover.ImageList = this.Thread.Presentation.ImageList;
      this.btnBrabevexRecover.ImageIndex = 5;
      this.btnBrabevexRecover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBrabevexRecover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.brabevexTip.SetToolTip((Control) this.btnBrabevexRecover, "Recupera os registros que atendem às restrições informadas");
      this.btnBrabevexRecover.TabStop = true;
      this.dgBrabevexObjs.Name = "dgBrabevexObjs";
      this.dgBrabevexObjs.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.dgBrabevexObjs.BackColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 245, (byte) 245, (byte) 245);
      this.dgBrabevexObjs.ForeColor = System.Drawing.Color.FromArgb(byte.MaxValue, (byte) 0, (byte) 0, byte.MaxValue);
      this.dgBrabevexObjs.Location = new System.Drawing.Point(10, 428);
      this.dgBrabevexObjs.Size = new System.Drawing.Size(793, 128);
      this.dgBrabevexObjs.TabIndex = 45;
      this.dgBrabevexObjs.TabStop = true;
      this.Controls.AddRange(new System.Windows.Forms.Control[4]
      {
        (System.Windows.Forms.Control) this.cpoBrabevexRoot,
        (System.Windows.Forms.Control) this.btnBrabevexClearCtrls,
        (System.Windows.Forms.Control) this.btnBrabevexRecover,
        (System.Windows.Forms.Control) this.dgBrabevexObjs
      });
      this.Name = "SelDocumentoBancos";
      this.Text = "Selecionar Documento";
      this.lblBrabevexFormLabel.Text = "Selecionar Documento";
      this.brabevexTip.SetToolTip((Control) this, "Documento");
      this.ShowInTaskbar = false;
      this.AcceptButton = (System.Windows.Forms.IButtonControl) this.btnBrabevexRecover;
      this.ResumeLayout(false);
    }

    /// <summary>
    /// The explicit interface members only forward to the base form, so the framework can reach
    /// these controls through its interfaces.
    /// </summary>
    Label IFrmBrabevexSearch.BrabevexSelLblCtrl
    {
      // Returns the base form's label, the same one given to SelectionLblControl.
      get
      {
        return this.BrabevexSelLblCtrl;
      }
    }

    Label IFrmBrabevexSearch.BrabevexConstrLblCtrl
    {
      // Forwards the base form's constraint label.
      get
      {
        return this.BrabevexConstrLblCtrl;
      }
    }

    string IFrmBrabevex.BrabevexFormName
    {
      // Forwards the base form's name.
      get
      {
        return this.BrabevexFormName;
      }
    }

    Label IFrmBrabevex.BrabevexFormLabelCtrl
    {
      // Forwards the base form's title label.
      get
      {
        return this.BrabevexFormLabelCtrl;
      }
    }

    Panel IFrmBrabevex.BrabevexActionsCtrl
    {
      // Forwards the base form's actions panel.
      get
      {
        return this.BrabevexActionsCtrl;
      }
    }

    Label IFrmBrabevex.BrabevexDescLineCtrl
    {
      // Forwards the base form's description line.
      get
      {
        return this.BrabevexDescLineCtrl;
      }
    }

    Button IFrmBrabevex.BrabevexStateCtrl
    {
      // Forwards the base form's state button.
      get
      {
        return this.BrabevexStateCtrl;
      }
    }

    IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
    {
      // Forwards the base form's accept control.
      get
      {
        return this.BrabevexAcceptCtrl;
      }
      set
      {
        // Assigning through the interface changes the base form's BrabevexAcceptCtrl.
        this.BrabevexAcceptCtrl = value;
      }
    }

    IButtonControl IFrmBrabevex.BrabevexCancelCtrl
    {
      // Forwards the base form's cancel control.
      get
      {
        return this.BrabevexCancelCtrl;
      }
      set
      {
        // Assigning through the interface changes the base form's BrabevexCancelCtrl.
        this.BrabevexCancelCtrl = value;
      }
    }

    void IFrmBrabevexNet.Hide()
    {
      // An explicit interface member cannot be called through this, so this.Hide() binds to the
      // form's own Hide and does not recurse.
      this.Hide();
    }

    void IFrmBrabevexNet.Show()
    {
      // Binds to the form's own Show, for the same reason as Hide.
      this.Show();
    }

    DialogResult IFrmBrabevexNet.ShowDialog()
    {
      // Returns the Form's ShowDialog result unchanged.
      return this.ShowDialog();
    }

    void IFrmBrabevexNet.Close()
    {
      // Calls the form's Close, which is separate from the form component's close sequence in
      // btnBrabevexClose_Click.
      this.Close();
    }

    void IFrmBrabevexNet.SuspendLayout()
    {
      // Forwards to the form's SuspendLayout.
      this.SuspendLayout();
    }

    void IFrmBrabevexNet.ResumeLayout(bool a)
    {
      // a goes straight to ResumeLayout, and true forces any pending layout to run now.
      this.ResumeLayout(a);
    }

    FormStartPosition IFrmBrabevexNet.StartPosition
    {
      get
      {
        // Forwards the form's start position.
        return this.StartPosition;
      }
      set
      {
        this.StartPosition = value;
      }
    }

    FormBorderStyle IFrmBrabevexNet.FormBorderStyle
    {
      get
      {
        // Forwards the form's border style.
        return this.FormBorderStyle;
      }
      set
      {
        this.FormBorderStyle = value;
      }
    }

    System.Drawing.Point IFrmBrabevexNet.Location
    {
      get
      {
        // Forwards the form's location.
        return this.Location;
      }
      set
      {
        this.Location = value;
      }
    }

    Form IFrmBrabevexNet.MdiParent
    {
      get
      {
        // Forwards the MDI parent.
        return this.MdiParent;
      }
      set
      {
        this.MdiParent = value;
      }
    }

    DialogResult IFrmBrabevexNet.DialogResult
    {
      get
      {
        // Reads the form's DialogResult.
        return this.DialogResult;
      }
      set
      {
        // Setting DialogResult on a form shown modally also closes it, as Form does.
        this.DialogResult = value;
      }
    }

    Panel IFrmBrabevexNet.BrabevexTools1Ctrl
    {
      get
      {
        // Forwards the first tools panel of the base form.
        return this.BrabevexTools1Ctrl;
      }
    }

    Panel IFrmBrabevexNet.BrabevexTools2Ctrl
    {
      get
      {
        // Forwards the second tools panel of the base form.
        return this.BrabevexTools2Ctrl;
      }
    }

    Panel IFrmBrabevexNet.BrabevexTools3Ctrl
    {
      get
      {
        // Forwards the third tools panel of the base form.
        return this.BrabevexTools3Ctrl;
      }
    }

    Panel IFrmBrabevexNet.BrabevexFooterCtrl
    {
      get
      {
        // Forwards the footer panel of the base form.
        return this.BrabevexFooterCtrl;
      }
    }

    Button IFrmBrabevexNet.BrabevexCloseCtrl
    {
      get
      {
        // Forwards the base form's close button.
        return this.BrabevexCloseCtrl;
      }
    }

    Button IFrmBrabevexNet.BrabevexHelpCtrl
    {
      get
      {
        // Forwards the base form's help button.
        return this.BrabevexHelpCtrl;
      }
    }

    ToolTip IFrmBrabevexNet.BrabevexTipCtrl
    {
      get
      {
        // Forwards the base form's tooltip control.
        return this.BrabevexTipCtrl;
      }
    }

    Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
    {
      get
      {
        // Forwards the base form's footer message label.
        return this.BrabevexFooterMsgCtrl;
      }
    }

    PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
    {
      get
      {
        // Forwards the base form's footer picture box.
        return this.BrabevexFooterSignCtrl;
      }
    }

    Control.ControlCollection IFrmBrabevexNet.FormControls
    {
      get
      {
        // Forwards the base form's control collection.
        return this.FormControls;
      }
    }

    Size IFrmBrabevexNet.Size
    {
      get
      {
        // Returns the form's current size, which the constructor set from the presentation
        // settings.
        return this.Size;
      }
      set
      {
        // Assigning through the interface resizes the form the same way the constructor does.
        this.Size = value;
      }
    }
  }
}
