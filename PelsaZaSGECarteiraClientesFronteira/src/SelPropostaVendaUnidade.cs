/*
 * Search screen for sale proposals (PropostaVendaUnidade) that can also start a new proposal for a
 * sales-funnel negotiation. The constructor builds the WinForms controls in InitializeComponent.
 * ConfigureComponentHandler then binds ten field components and eight grid columns to one
 * BrabevexSearchForm and one BrabevexGrid, and routes the grid actions and the form's fill and
 * close back into this class. Prepare activates the form, builds the contract-state drop-down and,
 * when the caller passed PropostaFunilVendasNegociacaoCliente, runs New at once. New is gated by
 * PermitidoNovo; it copies that key into the form's outgoing values and closes the search. The
 * Activated/Shown handler later moves IdPropostaNovaFunil into the caller's values and closes
 * again.
 */
namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
  using System;
  using System.Resources;
  using System.Windows.Forms;
  using System.Drawing;
  using System.Data;
  using System.ComponentModel;

  using Brabevex.Reflection;
  using Brabevex.Event;
  using Brabevex.Client.Component;
  using Brabevex.Client.Context;
  using Brabevex.Client.Component.Atomics;
  using Brabevex.Client.Component.Compounds;
  using Brabevex.Client.Component.Compounds.Forms;
  using Brabevex.Client.Presentation.Forms;
  using Brabevex;
  using Brabevex.Collections;
  using Brabevex.Client;

  /// <summary>
  /// Brabevex Client <see cref="SelPropostaVendaUnidade">SelPropostaVendaUnidade</see>.
  /// </summary>
  public class SelPropostaVendaUnidade : FrmBrabevexSearch, IFrmBrabevexSearch, IFrmBrabevex, IDisposable, IFrmBrabevexNet
  {
    /// <summary>
    /// One Brabevex component per field. ConfigureComponentHandler gives each a Name and SourceName
    /// and makes componBrabevexFrm its Container. The visible ones are also bound to the label and
    /// edit control that InitializeComponent creates.
    /// </summary>
    private BrabevexUserObject
      // Componentes       
      componEmpresaProponente;
    private BrabevexNum
      // Componentes       
      componNumero;
    private BrabevexNum
      // Componentes       
      componAutoId;
    private BrabevexUserObject
      // Componentes       
      componSituacao;
    /// <summary>
    /// ClienteProposta and UnidadeVendida are object fields that each have a lookup button and a
    /// PFControl label beside the box.
    /// </summary>
    private BrabevexUserObject
      // Componentes       
      componClienteProposta,
      // Componentes       
      componUnidadeVendida;
    private BrabevexNum
      // Componentes       
      componContratoNumero;
    /// <summary>
    /// Observacao has no grid column, and neither does UnidadeVendida, so these two appear only in
    /// the search area.
    /// </summary>
    private BrabevexText
      // Componentes       
      componObservacao;
    /// <summary>
    /// The contract-state field is the only BrabevexAppObject. Its edit control is the DropDownList
    /// ComboBox that MontarDropDownListPropostaContratada fills.
    /// </summary>
    private BrabevexAppObject
      // Componentes       
      componFiltroPropostaContratada;
    private BrabevexUserObject
      // Componentes       
      componFormulario;
    /// <summary>
    /// One column component per field shown in the list. Each is placed in componDgBrabevexObjs and
    /// carries the Name and SourceName of its field.
    /// </summary>
    private BrabevexUserObjectColumn
      // Componentes       
      componDgBrabevexObjsEmpresaProponente;
    private BrabevexNumColumn
      // Componentes       
      componDgBrabevexObjsNumero;
    private BrabevexNumColumn
      // Componentes       
      componDgBrabevexObjsAutoId;
    private BrabevexUserObjectColumn
      // Componentes       
      componDgBrabevexObjsSituacao,
      // Componentes       
      componDgBrabevexObjsClienteProposta;
    private BrabevexNumColumn
      // Componentes       
      componDgBrabevexObjsContratoNumero;
    private BrabevexAppObjectColumn
      // Componentes       
      componDgBrabevexObjsFiltroPropostaContratada;
    private BrabevexUserObjectColumn
      // Componentes       
      componDgBrabevexObjsFormulario;
    /// <summary>
    /// Binds the column components to the dgBrabevexObjs list view and holds the New, Edit, Delete,
    /// Expand and Select handlers.
    /// </summary>
    private BrabevexGrid
      // Componentes       
      componDgBrabevexObjs;
    /// <summary>
    /// Created in the constructor and released in Dispose(). Prepare, FormCompon, the fill and
    /// close handlers and the funnel methods all go through this component.
    /// </summary>
    private BrabevexSearchForm
      // Componentes       
      componBrabevexFrm;
    /// <summary>
    /// Designer container created in InitializeComponent. Only Dispose(bool) releases it, and only
    /// when disposing is true.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// These controls are created and placed in InitializeComponent. ConfigureComponentHandler then
    /// hands them to the Brabevex components as label, edit, search and PFControl controls.
    /// </summary>
    private System.Windows.Forms.Panel cpoBrabevexRoot;
    private System.Windows.Forms.Label lblNumero;
    private System.Windows.Forms.TextBox cpoNumero;
    private System.Windows.Forms.Label lblSituacao;
    private System.Windows.Forms.TextBox cpoSituacao;
    private System.Windows.Forms.Button btnSituacao;
    private System.Windows.Forms.Label lblSituacaoPF;
    private System.Windows.Forms.Label lblClienteProposta;
    private System.Windows.Forms.TextBox cpoClienteProposta;
    private System.Windows.Forms.Button btnClienteProposta;
    private System.Windows.Forms.Label lblClientePropostaPF;
    private System.Windows.Forms.Label lblUnidadeVendida;
    private System.Windows.Forms.TextBox cpoUnidadeVendida;
    private System.Windows.Forms.Button btnUnidadeVendida;
    private System.Windows.Forms.Label lblUnidadeVendidaPF;
    private System.Windows.Forms.Label lblContratoNumero;
    private System.Windows.Forms.TextBox cpoContratoNumero;
    private System.Windows.Forms.Label lblObservacao;
    private System.Windows.Forms.TextBox cpoObservacao;
    private System.Windows.Forms.Label lblFiltroPropostaContratada;
    private System.Windows.Forms.ComboBox cpoFiltroPropostaContratada;
    private System.Windows.Forms.Label lblFormulario;
    private System.Windows.Forms.TextBox cpoFormulario;
    private System.Windows.Forms.Button btnFormulario;
    private System.Windows.Forms.Label lblFormularioPF;
    /// <summary>
    /// The Clear and Recover buttons and the list view go to componBrabevexFrm as
    /// ClearComponsControl, RecoverControl and GridControl. Recover is also the form's
    /// AcceptButton.
    /// </summary>
    private System.Windows.Forms.Button btnBrabevexClearCtrls;
    private System.Windows.Forms.Button btnBrabevexRecover;
    private System.Windows.Forms.ListView dgBrabevexObjs;

    // Version of the prototype used in this form
    private string FORM_VERSION = "092b0c08-a846-4191-a03f-7089df1103d9";

    /// <summary>
    /// Returned by the Resources property. InitializeComponent declares a local with the same name,
    /// so inside that method the name means the local.
    /// </summary>
    private ResourceManager resources = new System.Resources.ResourceManager(typeof(SelPropostaVendaUnidade));


    // Constructor
    public SelPropostaVendaUnidade(BrabevexThreadContext thread) : base(thread)
    {
      // componBrabevexFrm must exist before ConfigureComponentHandler, which makes it the Container
      // of every filter field and of the grid.
      componBrabevexFrm = new BrabevexSearchForm(this.Thread);

      // InitializeComponent creates the labels, text boxes, buttons and list view that
      // ConfigureComponentHandler binds, so it has to run between the two.
      InitializeComponent();

      // The form size comes from the presentation settings and replaces the designer size.
      this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

      // The skin is applied after the controls exist, so it reaches all of them.
      thread.Presentation.SetSkin(this);

      // After this call every field, column and handler is wired. Activation still waits for
      // Prepare, which needs a container.
      ConfigureComponentHandler();
    }


    // Destructor
    public override void Dispose()
    {
      // The component is disposed and nulled, so a repeated Dispose call skips it.
      if (componBrabevexFrm != null)
      {
        componBrabevexFrm.Dispose();
        componBrabevexFrm = null;
      }
      // Dispose(true) resolves to the protected override near the end of the class. That override
      // releases components and then calls base.Dispose(true).
      Dispose(true);
    }




    #region Handlers de Componentes

    /* Metodo para configurar os componentes do formulario */
    private void ConfigureComponentHandler()
    {
      // Every Brabevex component is created before any is configured, because the setup below links
      // them to each other, for example grid columns to componDgBrabevexObjs.
      componEmpresaProponente = new BrabevexUserObject();
      componNumero = new BrabevexNum();
      componAutoId = new BrabevexNum();
      componSituacao = new BrabevexUserObject();
      componClienteProposta = new BrabevexUserObject();
      componUnidadeVendida = new BrabevexUserObject();
      componContratoNumero = new BrabevexNum();
      componObservacao = new BrabevexText();
      componFiltroPropostaContratada = new BrabevexAppObject();
      componFormulario = new BrabevexUserObject();
      componDgBrabevexObjsEmpresaProponente = new BrabevexUserObjectColumn();
      componDgBrabevexObjsNumero = new BrabevexNumColumn();
      componDgBrabevexObjsAutoId = new BrabevexNumColumn();
      componDgBrabevexObjsSituacao = new BrabevexUserObjectColumn();
      componDgBrabevexObjsClienteProposta = new BrabevexUserObjectColumn();
      componDgBrabevexObjsContratoNumero = new BrabevexNumColumn();
      componDgBrabevexObjsFiltroPropostaContratada = new BrabevexAppObjectColumn();
      componDgBrabevexObjsFormulario = new BrabevexUserObjectColumn();
      // The grid component is created before any column is configured, because each column's
      // Container is set to it.
      componDgBrabevexObjs = new BrabevexGrid();

      // 
      // componEmpresaProponente
      // 
      componEmpresaProponente.Name = "EmpresaProponente";
      componEmpresaProponente.SourceName = "EmpresaProponente";
      componEmpresaProponente.Container = componBrabevexFrm;
      componEmpresaProponente.Required = false;
      // EmpresaProponente has no label or edit control and is hidden, so it is never typed in on
      // this screen.
      componEmpresaProponente.Visible = false;
      // It gets only a ServerProvider for the Empresa entity and no ClientProviders entry, unlike
      // the editable object fields.
      componEmpresaProponente.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa");

      // 
      // componNumero
      // 
      componNumero.Name = "Numero";
      componNumero.SourceName = "Numero";
      componNumero.Container = componBrabevexFrm;
      componNumero.LabelControl = lblNumero;
      componNumero.EKControl = cpoNumero;
      componNumero.ValidatingHandler = cpoNumero_Validating;
      componNumero.GotFocusHandler = cpoNumero_GotFocus;
      componNumero.Required = false;
      // The "v,9" format agrees with cpoNumero.MaxLength of 9 set in InitializeComponent.
      componNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9");

      // 
      // componAutoId
      // 
      componAutoId.Name = "AutoId";
      componAutoId.SourceName = "AutoId";
      componAutoId.Container = componBrabevexFrm;
      // AutoId gets neither a ClientProviders entry nor a ServerProvider.
      componAutoId.Required = false;
      // AutoId is likewise hidden with no edit control.
      componAutoId.Visible = false;

      // 
      // componSituacao
      // 
      componSituacao.Name = "Situacao";
      componSituacao.SourceName = "Situacao";
      componSituacao.Container = componBrabevexFrm;
      componSituacao.LabelControl = lblSituacao;
      componSituacao.EKControl = cpoSituacao;
      componSituacao.ValidatingHandler = cpoSituacao_Validating;
      componSituacao.GotFocusHandler = cpoSituacao_GotFocus;
      // The lookup button and the PFControl label sit just right of cpoSituacao, at x 171 and 192
      // in InitializeComponent.
      componSituacao.SearchControl = btnSituacao;
	    componSituacao.PFControl = lblSituacaoPF;
      componSituacao.Required = false;
      // The "v,2" format agrees with cpoSituacao.MaxLength of 2.
      componSituacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2");
      componSituacao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoPropostaVenda");
      // The lookup opens SelSituacaoPropostaVenda under FrmSituacaoPropostaVenda, frm:4419, with
      // the caption Situação.
      componSituacao.SearchProvider = new BrabevexProviderInfo("", "FrmSituacaoPropostaVenda", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelSituacaoPropostaVenda", "", "frm:4419", "Situação");

      // 
      // componClienteProposta
      // 
      componClienteProposta.Name = "ClienteProposta";
      componClienteProposta.SourceName = "ClienteProposta";
      componClienteProposta.Container = componBrabevexFrm;
      componClienteProposta.LabelControl = lblClienteProposta;
      componClienteProposta.EKControl = cpoClienteProposta;
      componClienteProposta.ValidatingHandler = cpoClienteProposta_Validating;
      componClienteProposta.GotFocusHandler = cpoClienteProposta_GotFocus;
      componClienteProposta.SearchControl = btnClienteProposta;
	    componClienteProposta.PFControl = lblClientePropostaPF;
      componClienteProposta.Required = false;
      // This field has two client providers: index 0 is a BrabevexWord with "v,10" and index 1 a
      // BrabevexInteger with "v,6". cpoClienteProposta.MaxLength is 17, which is 10 + 6 + 1.
      // UnidadeVendida (53) and Formulario (20) follow the same count, the part lengths plus one
      // per boundary between parts. A changed part length leaves the box's MaxLength out of step
      // with it.
      componClienteProposta.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
      componClienteProposta.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6");
      componClienteProposta.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente");
      // The client lookup is SelCliente from the Financeiro.ContasReceber.Fronteira namespace,
      // frm:479. This screen therefore relies on that module's search.
      componClienteProposta.SearchProvider = new BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "frm:479", "Cliente");

      // 
      // componUnidadeVendida
      // 
      componUnidadeVendida.Name = "UnidadeVendida";
      componUnidadeVendida.SourceName = "UnidadeVendida";
      componUnidadeVendida.Container = componBrabevexFrm;
      componUnidadeVendida.LabelControl = lblUnidadeVendida;
      componUnidadeVendida.EKControl = cpoUnidadeVendida;
      componUnidadeVendida.ValidatingHandler = cpoUnidadeVendida_Validating;
      componUnidadeVendida.GotFocusHandler = cpoUnidadeVendida_GotFocus;
      componUnidadeVendida.SearchControl = btnUnidadeVendida;
	    componUnidadeVendida.PFControl = lblUnidadeVendidaPF;
      componUnidadeVendida.Required = false;
      // Six client providers, indexes 0 to 5, with lengths 10, 6, 10, 6, 6 and 10 in their
      // formats. They sum to 48, and adding five for the boundaries between six parts gives 53,
      // the value of cpoUnidadeVendida.MaxLength. Indexes 1, 3 and 4 are written "V,6" with a
      // capital letter.
      componUnidadeVendida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
      componUnidadeVendida.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6");
      componUnidadeVendida.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
      componUnidadeVendida.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6");
      componUnidadeVendida.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6");
      componUnidadeVendida.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
      componUnidadeVendida.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "UnidadeEmpreendimento");
      // The unit lookup is SelUnidadeEmpreendimento under FrmUnidadeEmpreendimento, frm:4421.
      componUnidadeVendida.SearchProvider = new BrabevexProviderInfo("", "FrmUnidadeEmpreendimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelUnidadeEmpreendimento", "", "frm:4421", "Unidade");

      // 
      // componContratoNumero
      // 
      componContratoNumero.Name = "ContratoNumero";
      componContratoNumero.SourceName = "ContratoNumero";
      componContratoNumero.Container = componBrabevexFrm;
      componContratoNumero.LabelControl = lblContratoNumero;
      componContratoNumero.EKControl = cpoContratoNumero;
      componContratoNumero.ValidatingHandler = cpoContratoNumero_Validating;
      componContratoNumero.GotFocusHandler = cpoContratoNumero_GotFocus;
      componContratoNumero.Required = false;
      // Same BrabevexNatural "v,9" as Numero, matching cpoContratoNumero.MaxLength of 9. The grid
      // column for this field sets PfLength to 18.
      componContratoNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9");

      // 
      // componObservacao
      // 
      componObservacao.Name = "Observacao";
      componObservacao.SourceName = "Observacao";
      componObservacao.Container = componBrabevexFrm;
      componObservacao.LabelControl = lblObservacao;
      componObservacao.EKControl = cpoObservacao;
      componObservacao.ValidatingHandler = cpoObservacao_Validating;
      componObservacao.GotFocusHandler = cpoObservacao_GotFocus;
      componObservacao.Required = false;
      // Observacao and FiltroPropostaContratada are the only field components with Custom set to
      // true. The FiltroPropostaContratada grid column sets Custom to false.
      componObservacao.Custom = true;
      // The "v,40" format agrees with cpoObservacao.MaxLength of 40.
      componObservacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,40");

      // 
      // componFiltroPropostaContratada
      // 
      componFiltroPropostaContratada.Name = "FiltroPropostaContratada";
      componFiltroPropostaContratada.SourceName = "FiltroPropostaContratada";
      componFiltroPropostaContratada.Container = componBrabevexFrm;
      componFiltroPropostaContratada.LabelControl = lblFiltroPropostaContratada;
      componFiltroPropostaContratada.EKControl = cpoFiltroPropostaContratada;
      componFiltroPropostaContratada.ValidatingHandler = cpoFiltroPropostaContratada_Validating;
      componFiltroPropostaContratada.GotFocusHandler = cpoFiltroPropostaContratada_GotFocus;
      componFiltroPropostaContratada.Required = false;
      componFiltroPropostaContratada.Custom = true;
      // The "f,1" format fits the one-character codes "S" and "N" that
      // MontarDropDownListPropostaContratada puts in the list. The matching grid column uses the
      // same format with DataLength 1.
      componFiltroPropostaContratada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1");
      // The ServerProvider is the TipoSimNao enumeration from e-Enumeracoes, not an e-SGE entity.
      componFiltroPropostaContratada.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoSimNao");

      // 
      // componFormulario
      // 
      componFormulario.Name = "Formulario";
      componFormulario.SourceName = "Formulario";
      componFormulario.Container = componBrabevexFrm;
      componFormulario.LabelControl = lblFormulario;
      componFormulario.EKControl = cpoFormulario;
      componFormulario.ValidatingHandler = cpoFormulario_Validating;
      componFormulario.GotFocusHandler = cpoFormulario_GotFocus;
      componFormulario.SearchControl = btnFormulario;
	    componFormulario.PFControl = lblFormularioPF;
      componFormulario.Required = false;
      componFormulario.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
      // Index 0 is "v,10" and index 1 is "v,9", so 10 + 9 + 1 gives cpoFormulario.MaxLength of 20.
      componFormulario.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9");
      componFormulario.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "FormularioVendaUnidade");
      // The lookup is SelFormularioVendaUnidade, whose own Concluir call in this module uses the
      // same form number, 4843.
      componFormulario.SearchProvider = new BrabevexProviderInfo("", "FrmFormularioVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelFormularioVendaUnidade", "", "frm:4843", "Formulário de Venda");

      // 
      // componDgBrabevexObjsEmpresaProponente
      // 
      componDgBrabevexObjsEmpresaProponente.Name = "EmpresaProponente";
      // Each grid column repeats the Name and SourceName of its matching filter field.
      componDgBrabevexObjsEmpresaProponente.SourceName = "EmpresaProponente";
      componDgBrabevexObjsEmpresaProponente.Container = componDgBrabevexObjs;
      componDgBrabevexObjsEmpresaProponente.Label = "Empresa";
      // Object and enumeration columns are centred, while Numero, AutoId and ContratoNumero use
      // RightNumber.
      componDgBrabevexObjsEmpresaProponente.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
      componDgBrabevexObjsEmpresaProponente.DataLength = 9;
      componDgBrabevexObjsEmpresaProponente.PfLength = 32;
      // DataLength stays 9 while PfLength is 32. Only this column and ClienteProposta use PfType
      // 1; every other column uses 0.
      componDgBrabevexObjsEmpresaProponente.PfType = 1;
      componDgBrabevexObjsEmpresaProponente.Required = false;
      // Hidden like its field, so the list never shows EmpresaProponente.
      componDgBrabevexObjsEmpresaProponente.Visible = false;
      componDgBrabevexObjsEmpresaProponente.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa");

      // 
      // componDgBrabevexObjsNumero
      // 
      componDgBrabevexObjsNumero.Name = "Numero";
      componDgBrabevexObjsNumero.SourceName = "Numero";
      componDgBrabevexObjsNumero.Container = componDgBrabevexObjs;
      componDgBrabevexObjsNumero.Label = "Número";
      componDgBrabevexObjsNumero.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RightNumber;
      componDgBrabevexObjsNumero.DataLength = 9;
      componDgBrabevexObjsNumero.PfLength = 9;
      componDgBrabevexObjsNumero.PfType = 0;
      componDgBrabevexObjsNumero.Required = false;
      // Each column builds its own provider objects. Changing a field's provider therefore does
      // not change its column's provider, and the two have to be edited separately.
      componDgBrabevexObjsNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9");

      // 
      // componDgBrabevexObjsAutoId
      // 
      componDgBrabevexObjsAutoId.Name = "AutoId";
      componDgBrabevexObjsAutoId.SourceName = "AutoId";
      componDgBrabevexObjsAutoId.Container = componDgBrabevexObjs;
      componDgBrabevexObjsAutoId.Label = "AutoId";
      componDgBrabevexObjsAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RightNumber;
      componDgBrabevexObjsAutoId.DataLength = 9;
      componDgBrabevexObjsAutoId.PfLength = 9;
      componDgBrabevexObjsAutoId.PfType = 0;
      componDgBrabevexObjsAutoId.Required = false;
      // The AutoId column is hidden but stays in the grid. The expand filter below matches on
      // AutoId.
      componDgBrabevexObjsAutoId.Visible = false;

      // 
      // componDgBrabevexObjsSituacao
      // 
      componDgBrabevexObjsSituacao.Name = "Situacao";
      componDgBrabevexObjsSituacao.SourceName = "Situacao";
      componDgBrabevexObjsSituacao.Container = componDgBrabevexObjs;
      componDgBrabevexObjsSituacao.Label = "Situação";
      componDgBrabevexObjsSituacao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
      componDgBrabevexObjsSituacao.DataLength = 9;
      componDgBrabevexObjsSituacao.PfLength = 32;
      componDgBrabevexObjsSituacao.PfType = 0;
      componDgBrabevexObjsSituacao.Required = false;
      componDgBrabevexObjsSituacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2");
      componDgBrabevexObjsSituacao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoPropostaVenda");

      // 
      // componDgBrabevexObjsClienteProposta
      // 
      componDgBrabevexObjsClienteProposta.Name = "ClienteProposta";
      componDgBrabevexObjsClienteProposta.SourceName = "ClienteProposta";
      componDgBrabevexObjsClienteProposta.Container = componDgBrabevexObjs;
      componDgBrabevexObjsClienteProposta.Label = "Cliente";
      componDgBrabevexObjsClienteProposta.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
      componDgBrabevexObjsClienteProposta.DataLength = 9;
      // PfLength 40 is the largest of the eight columns.
      componDgBrabevexObjsClienteProposta.PfLength = 40;
      componDgBrabevexObjsClienteProposta.PfType = 1;
      componDgBrabevexObjsClienteProposta.Required = false;
      componDgBrabevexObjsClienteProposta.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
      componDgBrabevexObjsClienteProposta.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6");
      componDgBrabevexObjsClienteProposta.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente");

      // 
      // componDgBrabevexObjsContratoNumero
      // 
      componDgBrabevexObjsContratoNumero.Name = "ContratoNumero";
      componDgBrabevexObjsContratoNumero.SourceName = "ContratoNumero";
      componDgBrabevexObjsContratoNumero.Container = componDgBrabevexObjs;
      componDgBrabevexObjsContratoNumero.Label = "Número de Contrato";
      componDgBrabevexObjsContratoNumero.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RightNumber;
      componDgBrabevexObjsContratoNumero.DataLength = 9;
      componDgBrabevexObjsContratoNumero.PfLength = 18;
      componDgBrabevexObjsContratoNumero.PfType = 0;
      componDgBrabevexObjsContratoNumero.Required = false;
      componDgBrabevexObjsContratoNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9");

      // 
      // componDgBrabevexObjsFiltroPropostaContratada
      // 
      componDgBrabevexObjsFiltroPropostaContratada.Name = "FiltroPropostaContratada";
      componDgBrabevexObjsFiltroPropostaContratada.SourceName = "FiltroPropostaContratada";
      componDgBrabevexObjsFiltroPropostaContratada.Container = componDgBrabevexObjs;
      componDgBrabevexObjsFiltroPropostaContratada.Label = "Proposta Contratada";
      componDgBrabevexObjsFiltroPropostaContratada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
      componDgBrabevexObjsFiltroPropostaContratada.DataLength = 1;
      componDgBrabevexObjsFiltroPropostaContratada.PfLength = 19;
      componDgBrabevexObjsFiltroPropostaContratada.PfType = 0;
      componDgBrabevexObjsFiltroPropostaContratada.Required = false;
      componDgBrabevexObjsFiltroPropostaContratada.Custom = false;
      componDgBrabevexObjsFiltroPropostaContratada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1");
      componDgBrabevexObjsFiltroPropostaContratada.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoSimNao");

      // 
      // componDgBrabevexObjsFormulario
      // 
      componDgBrabevexObjsFormulario.Name = "Formulario";
      componDgBrabevexObjsFormulario.SourceName = "Formulario";
      componDgBrabevexObjsFormulario.Container = componDgBrabevexObjs;
      componDgBrabevexObjsFormulario.Label = "Formulário de Venda";
      componDgBrabevexObjsFormulario.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
      componDgBrabevexObjsFormulario.DataLength = 9;
      componDgBrabevexObjsFormulario.PfLength = 30;
      componDgBrabevexObjsFormulario.PfType = 0;
      componDgBrabevexObjsFormulario.Required = false;
      componDgBrabevexObjsFormulario.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
      componDgBrabevexObjsFormulario.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9");
      componDgBrabevexObjsFormulario.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "FormularioVendaUnidade");

      // 
      // componDgBrabevexObjs
      // 
      componDgBrabevexObjs.Name = "PropostaVendaUnidade";
      // Name PropostaVendaUnidade and ObjectName BrabevexObjs are the same pair that
      // SelPropostaVendaContratada's grid uses.
      componDgBrabevexObjs.ObjectName = "BrabevexObjs";
      componDgBrabevexObjs.Container = componBrabevexFrm;
      // The grid has no label control of its own.
      componDgBrabevexObjs.LabelControl = null;
      componDgBrabevexObjs.GridControl = dgBrabevexObjs;
      // The grid type here is FIX. SelPropostaVendaContratada uses ARRAY_LIST for the same entity.
      componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.FIX;
      // Expand targets FrmPropostaVendaUnidade, frm:4429.
      componDgBrabevexObjs.ExpandProvider = new BrabevexProviderInfo("", "FrmPropostaVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmPropostaVendaUnidade", "", "frm:4429", " ");
      // Opening a row opens FrmPropostaVendaUnidade filtered by AutoId equal to that row's value.
      componDgBrabevexObjs.ExpandFiltersDef[0] = new BrabevexFilterDef("AutoId", "", "=", BrabevexFilterDef.VALUE_TYPE.BD);
      // Grid actions are routed to this form's handlers, so the funnel gate in New applies to the
      // grid's New button too.
      componDgBrabevexObjs.NewHandler = dgBrabevexObjs_New_Click;
      componDgBrabevexObjs.EditHandler = dgBrabevexObjs_Edit_Click;
      componDgBrabevexObjs.DeleteHandler = dgBrabevexObjs_Delete_Click;
      componDgBrabevexObjs.ExpandHandler = dgBrabevexObjs_Expand_Click;
      componDgBrabevexObjs.SelectHandler = dgBrabevexObjs_Select_Click;
      componDgBrabevexObjs.MountColumnsHandler = dgBrabevexObjs_MountColumns;
      componDgBrabevexObjs.FillHandler = dgBrabevexObjs_Fill;
      componDgBrabevexObjs.MountRowHandler = dgBrabevexObjs_MountRow;

      // 
      // componBrabevexFrm
      // 
      componBrabevexFrm.Form = this;
      componBrabevexFrm.GridCompon = componDgBrabevexObjs;
      componBrabevexFrm.RecoverControl = btnBrabevexRecover;
      componBrabevexFrm.ClearComponsControl = btnBrabevexClearCtrls;
      // This is the same base label that IFrmBrabevexSearch.BrabevexSelLblCtrl returns further
      // down.
      componBrabevexFrm.SelectionLblControl = this.BrabevexSelLblCtrl;
      // Registers form number 4430, the FORM_VERSION string and the PropostaVendaUnidade entity
      // with the search component.
      componBrabevexFrm.SetComplInfo("4430", this.FORM_VERSION, "PropostaVendaUnidade", "PelsaZa.SGE.Entidade.PropostaVendaUnidade", false);
      // Fill and Close on the form component are routed back into this form's handlers.
      componBrabevexFrm.FillHandler = brabevexObject_Fill;
      componBrabevexFrm.CloseHandler = btnBrabevexClose_Click;
    }
    #endregion




    #region Metodos de Ativacao

    /* Prepara o formulario para a ativacao */
    public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
    {
      // The lines below go through FormCompon.Container, which is given to the Brabevex component
      // here, so this call stays first.
      componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
      // The drop-down is rebuilt on each Prepare call, after the component is prepared, not once
      // in the constructor.
      MontarDropDownListPropostaContratada();

      // Container is read without a null check, so Prepare needs a container. PermitidoNovo is the
      // only place that copes with a null one.
      BrabevexHashTable cvInFormCql = this.FormCompon.Container.ActivationInfo.CustomValue;
      // When opened from a funnel negotiation, the screen skips the search and goes straight to
      // creating a proposal. Without the key, the grid is left for the user.
      if (cvInFormCql.ContainsKey("PropostaFunilVendasNegociacaoCliente"))
      {
        // Null sender and args are enough here because dgBrabevexObjs_New_Click reads neither.
        dgBrabevexObjs_New_Click(null, null);
      }
      // Each Prepare call adds one more subscription. The handler is what hands the new id back
      // and closes the form once IdPropostaNovaFunil shows up in the outgoing values.
      this.Activated += new EventHandler(SelPropostaVendaUnidade_Activated);
      // Under X without a window manager a dialog is shown without being activated: its first showing runs the same check.
      this.Shown += new EventHandler(SelPropostaVendaUnidade_Activated);
    }

    /* Atualiza os objetos do formulario */
    public virtual void RefreshObjects()
    {
      // Only forwards to the search component. No funnel handling runs on refresh.
      componBrabevexFrm.RefreshObjects();
    }
    #endregion




	#region Propriedades

    /// <summary>
    /// Exposes the Brabevex search component, which the funnel lookups in this form go through.
    /// </summary>
    public BrabevexSearchForm FormCompon
    {
      get
      {
        return componBrabevexFrm;
      }
    }

    /// <summary>
    /// Hides the base Thread with a typed view. The as cast gives null if the base thread is of
    /// another type.
    /// </summary>
    public new BrabevexThreadContext Thread
    {
      get
      {
        return base.Thread as BrabevexThreadContext;
      }
    }

    public ResourceManager Resources
    {
      get
      {
        return resources;
      }
    }    
    #endregion

    #region Eventos de Controles


    public void btnClienteProposta_Click(object sender, EventArgs e)
    {
    }

    public void btnFormulario_Click(object sender, EventArgs e)
    {
    }

    public void btnSituacao_Click(object sender, EventArgs e)
    {
    }

    // Clear controls button click
    public void btnBrabevexClearCtrls_Click(object sender, EventArgs e)
    {
    }

     /* Manipulador de Evento: Ao pressionar o botao Sair */
    public void btnBrabevexClose_Click(object sender, EventArgs e)
    {
      try
      {
        DialogResult result1;
        bool flag1;

        // ClosePre produces the dialog result and flag that Close then uses, so these three calls
        // keep this order.
        componBrabevexFrm.ClosePre(out result1, out flag1);
        componBrabevexFrm.Close(result1, flag1);
        componBrabevexFrm.ClosePos();
      }
      catch (Exception e1)
      {
        // The caught error is raised only when no exception number is set yet, so an error Brabevex
        // already raised keeps its own number and message. Either way it is then shown to the
        // user. Every handler below uses this rule.
        if (Thread.Exception.Number == ((int) 0))
        {
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);
        }
        Thread.Presentation.ShowException();
      }            
    }

    // Help button click event
    public void btnBrabevexHelp_Click(object sender, EventArgs e)
    {
    }

    /* Manipulador de Evento: Ao pressionar o Botao Recuperar*/
    public void btnBrabevexRecover_Click(object sender, EventArgs e)
    {
    }

    public void btnUnidadeVendida_Click(object sender, EventArgs e)
    {
    }

    public void cpoClienteProposta_GotFocus(object sender, EventArgs e)
    {
      // Each GotFocus handler only forwards the event to its field component.
      // ConfigureComponentHandler binds it through GotFocusHandler.
      componClienteProposta.GotFocus(sender, e);
    }

    // Attribute cpoClienteProposta Validating event
    public void cpoClienteProposta_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        string valor;
        // The value is read from the named box, not from sender.
        valor = cpoClienteProposta.Text;
        // Any exception from Validate cancels the Validating event, which keeps focus in the
        // field. The exception is swallowed and not shown. Every Validating handler below does the
        // same.
        componClienteProposta.Validate(valor);
      }
      catch
      {
        e.Cancel = true;
      }
	}

    public void cpoContratoNumero_GotFocus(object sender, EventArgs e)
    {
      componContratoNumero.GotFocus(sender, e);
    }

    // Attribute cpoContratoNumero Validating event
    public void cpoContratoNumero_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        string valor;
        valor = cpoContratoNumero.Text;
        componContratoNumero.Validate(valor);
      }
      catch
      {
        e.Cancel = true;
      }
	}

    public void cpoFiltroPropostaContratada_GotFocus(object sender, EventArgs e)
    {
      // Forwards to the AppObject component that owns the ComboBox.
      componFiltroPropostaContratada.GotFocus(sender, e);
    }

    // Attribute cpoFiltroPropostaContratada Validating event
    public void cpoFiltroPropostaContratada_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        string valor;
        // For this DropDownList ComboBox, Text is the text of the selected item, and it is
        // validated the same way as the text boxes.
        valor = cpoFiltroPropostaContratada.Text;
        componFiltroPropostaContratada.Validate(valor);
      }
      catch
      {
        e.Cancel = true;
      }
	}

    public void cpoFormulario_GotFocus(object sender, EventArgs e)
    {
      componFormulario.GotFocus(sender, e);
    }

    // Attribute cpoFormulario Validating event
    public void cpoFormulario_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        string valor;
        valor = cpoFormulario.Text;
        componFormulario.Validate(valor);
      }
      catch
      {
        e.Cancel = true;
      }
	}

    public void cpoNumero_GotFocus(object sender, EventArgs e)
    {
      componNumero.GotFocus(sender, e);
    }

    // Attribute cpoNumero Validating event
    public void cpoNumero_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        string valor;
        valor = cpoNumero.Text;
        componNumero.Validate(valor);
      }
      catch
      {
        e.Cancel = true;
      }
	}

    public void cpoObservacao_GotFocus(object sender, EventArgs e)
    {
      componObservacao.GotFocus(sender, e);
    }

    // Attribute cpoObservacao Validating event
    public void cpoObservacao_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        string valor;
        valor = cpoObservacao.Text;
        componObservacao.Validate(valor);
      }
      catch
      {
        e.Cancel = true;
      }
	}

    public void cpoSituacao_GotFocus(object sender, EventArgs e)
    {
      componSituacao.GotFocus(sender, e);
    }

    // Attribute cpoSituacao Validating event
    public void cpoSituacao_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        string valor;
        valor = cpoSituacao.Text;
        componSituacao.Validate(valor);
      }
      catch
      {
        e.Cancel = true;
      }
	}

    public void cpoUnidadeVendida_GotFocus(object sender, EventArgs e)
    {
      componUnidadeVendida.GotFocus(sender, e);
    }

    // Attribute cpoUnidadeVendida Validating event
    public void cpoUnidadeVendida_Validating(object sender, CancelEventArgs e)
    {
      try
      {
        string valor;
        valor = cpoUnidadeVendida.Text;
        componUnidadeVendida.Validate(valor);
      }
      catch
      {
        e.Cancel = true;
      }
	}

    // Component Grid Fill method
    public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows)
    {
      try
      {
        Color cWarn;
        // FillPre produces the warning colour that Fill needs.
        componDgBrabevexObjs.FillPre(refreshing, out cWarn);
        componDgBrabevexObjs.Fill(refreshing, cWarn, ref hasModifiedRows);
        componDgBrabevexObjs.FillPos(refreshing);              
      }
      catch (Exception e)
      {
        if (Thread.Exception.Number == 0)
        {
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
        }
        Thread.Presentation.ShowException();
      }
    }

    // Grid component MountColumns method
    public void dgBrabevexObjs_MountColumns(ref bool hasAppCols)
    {
      try
      {
        // The three column steps run in order, and hasAppCols is passed by reference, so the
        // caller sees the value MountColumns leaves in it.
        componDgBrabevexObjs.MountColumnsPre();
        componDgBrabevexObjs.MountColumns(ref hasAppCols);
        componDgBrabevexObjs.MountColumnsPos();
      }
      catch (Exception e)
      {
        if (Thread.Exception.Number == 0)
        {
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
        }
        Thread.Presentation.ShowException();
      }
    }

    // Grid component MountRow event
    public ListViewItem dgBrabevexObjs_MountRow(DataRow objRow, int rowIndex, ref bool modified)
    {
      // Stays null if mounting throws, so the grid receives null for that row.
      ListViewItem retListViewItem = null;

      try
      {
        TELOSOBJECT_EVENT_TYPE eventType;
        BrabevexHashTable appFieldsKeys;
        // MountRowPre supplies the event type and app field keys that MountRow consumes, so it
        // must run first.
        componDgBrabevexObjs.MountRowPre(objRow, out eventType, out appFieldsKeys, ref modified);
        retListViewItem = componDgBrabevexObjs.MountRow(objRow, eventType, appFieldsKeys, rowIndex);
        // MountRowPos runs only when MountRow returned without throwing.
        componDgBrabevexObjs.MountRowPos(retListViewItem);
      }
      catch (Exception e)
      {
        if (Thread.Exception.Number == ((int)0))
        {
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
        }
        Thread.Presentation.ShowException();
      }

      return retListViewItem;
    }

    // Grid component default bussiness events methods
    public void dgBrabevexObjs_Delete_Click(object sender, EventArgs e)
    {
      try
      {
        // common Grid button actions
        componDgBrabevexObjs.DeleteObjectPre();
        // The row count from DeleteObject is what DeleteObjectPos receives.
        int nRows = componDgBrabevexObjs.DeleteObject();
        componDgBrabevexObjs.DeleteObjectPos(nRows);
      }
      catch (Exception e1)
      {
        if (Thread.Exception.Number == ((int)0))
        {
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);
        }
        Thread.Presentation.ShowException();
      }
    }
    public void dgBrabevexObjs_Edit_Click(object sender, EventArgs e)
    {
      try
      {       
        componDgBrabevexObjs.EditObjectPre();
        // With ExpandOnDoubleClick the row goes back to the caller tagged EDIT; otherwise
        // EditObject edits it here. EditObjectPos runs in both cases.
        if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick == true)
        {
          componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.EDIT);
        }
        else
        {
          componDgBrabevexObjs.EditObject();
        }
        componDgBrabevexObjs.EditObjectPos();
      }
      catch (Exception e1)
      {
        if (Thread.Exception.Number == ((int)0))
        {
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);
        }
        Thread.Presentation.ShowException();
      }
    }
    public void dgBrabevexObjs_Expand_Click(object sender, EventArgs e)
    {
      // The wait cursor is reset in finally, so it comes back even when expanding fails.
      Cursor.Current = Cursors.WaitCursor;
      try
      {
        componDgBrabevexObjs.ExpandObjectPre();
        // ExpandObjectPre and ExpandObjectPos run around whichever branch is taken.
        if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick == true)
        {
          // Expand returns the result with no event type, while Edit passes EDIT and New passes
          // NEW.
          componDgBrabevexObjs.ReturnResult();
        }
        else
        {
          componDgBrabevexObjs.ExpandObject();
        }
        componDgBrabevexObjs.ExpandObjectPos();
      }
      catch (Exception e1)
      {
        if (Thread.Exception.Number == ((int)0))
        {
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);
        }
        Thread.Presentation.ShowException();
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }
    /// <summary>
    /// New is gated by PermitidoNovo. When it refuses, nothing happens and no message is shown.
    /// </summary>
    public void dgBrabevexObjs_New_Click(object sender, EventArgs e)
    {
      try
      {
        // When PermitidoNovo returns false the whole block is skipped: no Pre or Pos step runs and
        // the form stays open.
        if (PermitidoNovo())
        {
          // Puts the funnel negotiation value into this form's outgoing values before the
          // new-object steps run, so it is already in place when they do.
          RepassarInformacoesFrmProposta();

          componDgBrabevexObjs.CreateNewObjectPre();
          // When the form was activated with ExpandOnDoubleClick, New does not open the proposal
          // form. It hands a NEW result back to the caller instead. Edit and Expand follow the
          // same rule.
          if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick == true)
          {
            componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.NEW);
          }
          else
          {
            componDgBrabevexObjs.CreateNewObject();
          }
          componDgBrabevexObjs.CreateNewObjectPos();

          // These mouse arguments only fill the event signature. btnBrabevexClose_Click reads neither
          // sender nor e.
          MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 10, 22, 26, 0);
          // After a permitted New the search form always closes, in either ExpandOnDoubleClick
          // mode.
          this.btnBrabevexClose_Click(this.btnBrabevexClose, args);
        }
      }
      catch (Exception e1)
      {
        if (Thread.Exception.Number == ((int) 0))
        {
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);
        }
        Thread.Presentation.ShowException();
      }
    }
    public void dgBrabevexObjs_Select_Click(object sender, EventArgs e)
    {
      try
      {
        // Select always returns the chosen row, whatever ExpandOnDoubleClick says.
        componDgBrabevexObjs.ReturnResult();
      }
      catch (Exception e1)
      {
        if (Thread.Exception.Number == ((int) 0))
        {
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);
        }
        Thread.Presentation.ShowException();
      }
    }

    // Component Form Fill method
    public void brabevexObject_Fill(bool refreshing)
    {
      try
      {
        componBrabevexFrm.FillObjectPre(refreshing);
        componBrabevexFrm.FillObject(refreshing);
        componBrabevexFrm.FillObjectPos(refreshing);
      }
      catch (Exception e)
      {
        if (Thread.Exception.Number == 0)
        {
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
        }
        Thread.Presentation.ShowException();
      }
    }
    #endregion




    #region Metodos de Instancia

    /// <summary>
    /// Fills the contract-state filter with two choices: "S" for contracted and "N" for without
    /// contract. These codes are what the filter carries.
    /// </summary>
    private void MontarDropDownListPropostaContratada()
    {
      // The keys "S" and "N" are the codes the filter carries, and "Contratada" and "Sem contrato"
      // are the texts beside them.
      BrabevexHashTable valoresDropDownList = new BrabevexHashTable(4);
      valoresDropDownList.Add("S", "Contratada");
      valoresDropDownList.Add("N", "Sem contrato");
      // The shared helper in PelsaZa.OfficeManager.ControleCl receives the field by ref together
      // with the code/text table.
      PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref this.componFiltroPropostaContratada, valoresDropDownList, String.Empty);
    }

    /// <summary>
    /// Copies the funnel negotiation value from the container's activation values into this form's
    /// own, under the same key. When the container lacks the key, nothing is copied and the
    /// outgoing values stay as they were.
    /// </summary>
    private void RepassarInformacoesFrmProposta()
    {
      // The container's values are what the caller passed in. The form component's own values are
      // the outgoing ones, which the Activated handler reads back.
      BrabevexHashTable cvInFormCql = this.FormCompon.Container.ActivationInfo.CustomValue;
      BrabevexHashTable cvOutFormCql = this.FormCompon.ActivationInfo.CustomValue;

      String key = "PropostaFunilVendasNegociacaoCliente";
      if (cvInFormCql.ContainsKey(key))
      {
        // Any value already in the outgoing values under this key is overwritten.
        cvOutFormCql[key] = cvInFormCql[key];
      }
    }

    /// <summary>
    /// Runs on every activation and does nothing until the outgoing custom values hold
    /// IdPropostaNovaFunil. Once they do, it drops the funnel negotiation key from the outgoing
    /// values, copies the new id into the container's custom values for the caller, and closes this
    /// form.
    /// </summary>
    private void SelPropostaVendaUnidade_Activated(object sender, EventArgs e)
    {
      // Like Prepare, this reads the container's values without a null check.
      BrabevexHashTable cvInFormCql = this.FormCompon.Container.ActivationInfo.CustomValue;
      BrabevexHashTable cvOutFormCql = this.FormCompon.ActivationInfo.CustomValue;

      String key = "IdPropostaNovaFunil";
      // Example: the outgoing values hold IdPropostaNovaFunil and
      // PropostaFunilVendasNegociacaoCliente. Both are removed from them, the id is written into
      // the container's values and the form closes. When IdPropostaNovaFunil is absent, nothing
      // changes.
      if (cvOutFormCql.ContainsKey(key))
      {
        if (cvOutFormCql.ContainsKey("PropostaFunilVendasNegociacaoCliente"))
        {
          cvOutFormCql.Remove("PropostaFunilVendasNegociacaoCliente");
        }
        // Overwrites any id the container's values already held under this key.
        cvInFormCql[key] = cvOutFormCql[key];
        // Removing the key before closing means any later call finds no key and returns, whether
        // from another Prepare's subscription or a later Activated or Shown event.
        cvOutFormCql.Remove(key);
        // Close runs with the activation event's own sender and args, which btnBrabevexClose_Click
        // does not read.
        this.btnBrabevexClose_Click(sender, e);
      }
    }

    /// <summary>
    /// New is allowed unless the session's SistemaCorrente is "FV". Under "FV" it is allowed only
    /// when a container exists and its activation values carry
    /// PropostaFunilVendasNegociacaoCliente, so New can then only come from the funnel. With no
    /// SistemaCorrente key in the session, New is always allowed.
    /// </summary>
    private bool PermitidoNovo()
    {
      if (Thread.Session.CustomValue.ContainsKey("SistemaCorrente"))
      {      
        // Convert.ToString turns a non-string value into its string form before the comparison.
        String CodSistemaCorrente = Convert.ToString(Thread.Session.CustomValue["SistemaCorrente"]);
        // This is an exact, case-sensitive comparison, so any other spelling is treated as a
        // different system and New stays allowed.
        if (CodSistemaCorrente == "FV")
        {
          // Trace: no SistemaCorrente key gives true; "FV" with a container whose values hold the
          // funnel key gives true; "FV" with a container lacking it, or with no container, gives
          // false; "XY" gives true.
          if (this.FormCompon.Container != null)
          {
            BrabevexHashTable cvInFormCql = this.FormCompon.Container.ActivationInfo.CustomValue;
            return cvInFormCql.ContainsKey("PropostaFunilVendasNegociacaoCliente");
          }
          return false;
        }
      }
      return true;
    }
    #endregion




	#region Implementacao da Interface IFrmBrabevex

    /// <summary>
    /// These explicit interface members only forward to the base form's controls.
    /// </summary>
    Label IFrmBrabevexSearch.BrabevexSelLblCtrl
    {
      get { return base.BrabevexSelLblCtrl; }
    }
    Label IFrmBrabevexSearch.BrabevexConstrLblCtrl
    {
      get { return base.BrabevexConstrLblCtrl; }
    }

    string IFrmBrabevex.BrabevexFormName
    {
      get
      {
        return base.BrabevexFormName;
      }
    }

    Label IFrmBrabevex.BrabevexFormLabelCtrl
    {
      get { return base.BrabevexFormLabelCtrl; }
    }
    Panel IFrmBrabevex.BrabevexActionsCtrl
    {
      get { return base.BrabevexActionsCtrl; }
    }
    Label IFrmBrabevex.BrabevexDescLineCtrl
    {
      get { return base.BrabevexDescLineCtrl; }
    }
    Button IFrmBrabevex.BrabevexStateCtrl
    {
      get { return base.BrabevexStateCtrl; }
    }

    /// <summary>
    /// The accept and cancel controls are the only IFrmBrabevex members with setters, and they
    /// write straight to the base form.
    /// </summary>
    IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
    {
      get { return base.BrabevexAcceptCtrl; }
      set { base.BrabevexAcceptCtrl = value; }
    }
    IButtonControl IFrmBrabevex.BrabevexCancelCtrl
    {
      get { return base.BrabevexCancelCtrl; }
      set { base.BrabevexCancelCtrl = value; }
    }
    #endregion




    #region Implementacao da Interface IFrmBrabevexNet
    /// <summary>
    /// The IFrmBrabevexNet members likewise forward straight to the base form.
    /// </summary>
    void IFrmBrabevexNet.Hide()
    {
      base.Hide();
    }

    void IFrmBrabevexNet.Show()
    {
      base.Show();
    }

    DialogResult IFrmBrabevexNet.ShowDialog()
    {
      return base.ShowDialog();
    }

    void IFrmBrabevexNet.Close()
    {
      base.Close();
    }

    void IFrmBrabevexNet.SuspendLayout()
    {
      base.SuspendLayout();
    }

    void IFrmBrabevexNet.ResumeLayout(bool performLayout)
    {
      base.ResumeLayout(performLayout);
    }

    /// <summary>
    /// Each of these IFrmBrabevexNet properties reads and writes the base Form property of the same
    /// name.
    /// </summary>
    FormStartPosition IFrmBrabevexNet.StartPosition
    {
      set { base.StartPosition = value; }
      get { return base.StartPosition; }
    }
    FormBorderStyle IFrmBrabevexNet.FormBorderStyle
    {
      set { base.FormBorderStyle = value; }
      get { return base.FormBorderStyle; }
    }
    Point IFrmBrabevexNet.Location
    {
      set { base.Location = value; }
      get { return base.Location; }
    }
    Form IFrmBrabevexNet.MdiParent
    {
      set { base.MdiParent = value; }
      get { return base.MdiParent; }
    }
    DialogResult IFrmBrabevexNet.DialogResult
    {
      set { base.DialogResult = value; }
      get { return base.DialogResult; }
    }

    Panel IFrmBrabevexNet.BrabevexTools1Ctrl
    {
      get { return base.BrabevexTools1Ctrl; }
    }
    Panel IFrmBrabevexNet.BrabevexTools2Ctrl
    {
      get { return base.BrabevexTools2Ctrl; }
    }
    Panel IFrmBrabevexNet.BrabevexTools3Ctrl
    {
      get { return base.BrabevexTools3Ctrl; }
    }
    Panel IFrmBrabevexNet.BrabevexFooterCtrl
    {
      get { return base.BrabevexFooterCtrl; }
    }
    Button IFrmBrabevexNet.BrabevexCloseCtrl
    {
      get { return base.BrabevexCloseCtrl; }
    }
    Button IFrmBrabevexNet.BrabevexHelpCtrl
    {
      get { return base.BrabevexHelpCtrl; }
    }
    ToolTip IFrmBrabevexNet.BrabevexTipCtrl
    {
      get { return base.BrabevexTipCtrl; }
    }
    Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
    {
      get { return base.BrabevexFooterMsgCtrl; }
    }
    PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
    {
      get { return base.BrabevexFooterSignCtrl; }
    }
    Control.ControlCollection IFrmBrabevexNet.FormControls
    {
      get { return base.FormControls; }
    }

    Size IFrmBrabevexNet.Size
    {
      get { return base.Size; }
      set { base.Size = value; }
    }
    #endregion




    #region Codigo gerado pelo Windows.Forms
    /// <summary>
    /// Clean-up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components is released only on the disposing path.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      // base.Dispose runs whatever the value of disposing.
      base.Dispose(disposing);
    }

    #region InitializeComponent
    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      ResourceManager resources = new System.Resources.ResourceManager(typeof(SelPropostaVendaUnidade));
      this.components = new System.ComponentModel.Container();
      this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
      this.lblNumero = new System.Windows.Forms.Label();
      this.cpoNumero = new System.Windows.Forms.TextBox();
      this.lblSituacao = new System.Windows.Forms.Label();
      this.cpoSituacao = new System.Windows.Forms.TextBox();
      this.btnSituacao = new System.Windows.Forms.Button();
      this.lblSituacaoPF = new System.Windows.Forms.Label();
      this.lblClienteProposta = new System.Windows.Forms.Label();
      this.cpoClienteProposta = new System.Windows.Forms.TextBox();
      this.btnClienteProposta = new System.Windows.Forms.Button();
      this.lblClientePropostaPF = new System.Windows.Forms.Label();
      this.lblUnidadeVendida = new System.Windows.Forms.Label();
      this.cpoUnidadeVendida = new System.Windows.Forms.TextBox();
      this.btnUnidadeVendida = new System.Windows.Forms.Button();
      this.lblUnidadeVendidaPF = new System.Windows.Forms.Label();
      this.lblContratoNumero = new System.Windows.Forms.Label();
      this.cpoContratoNumero = new System.Windows.Forms.TextBox();
      this.lblObservacao = new System.Windows.Forms.Label();
      this.cpoObservacao = new System.Windows.Forms.TextBox();
      this.lblFiltroPropostaContratada = new System.Windows.Forms.Label();
      this.cpoFiltroPropostaContratada = new System.Windows.Forms.ComboBox();
      this.lblFormulario = new System.Windows.Forms.Label();
      this.cpoFormulario = new System.Windows.Forms.TextBox();
      this.btnFormulario = new System.Windows.Forms.Button();
      this.lblFormularioPF = new System.Windows.Forms.Label();
      this.btnBrabevexClearCtrls = new System.Windows.Forms.Button();
      this.btnBrabevexRecover = new System.Windows.Forms.Button();
      this.dgBrabevexObjs = new System.Windows.Forms.ListView();
      
      this.SuspendLayout();
      
      // 
      // cpoBrabevexRoot
      // 
      this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
      this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
      this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 130);
      this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 181);
      this.cpoBrabevexRoot.TabIndex = 1;
      this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cpoBrabevexRoot.TabStop = false;  
      // 
      // lblNumero
      // 
      this.lblNumero.Name = "lblNumero";
      this.lblNumero.Text = "Número";
      this.lblNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNumero.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblNumero.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblNumero.Location = new System.Drawing.Point(10, 10);
      this.lblNumero.Size = new System.Drawing.Size(120, 17);
	    this.lblNumero.TabIndex = 2;
      this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.lblNumero.TabStop = false;
      // 
      // cpoNumero
      // 
      this.cpoNumero.Name = "cpoNumero";
      this.cpoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoNumero.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoNumero.Location = new System.Drawing.Point(137, 10);
      this.cpoNumero.Size = new System.Drawing.Size(83, 21);
	    this.cpoNumero.TabIndex = 3;
      this.cpoNumero.MaxLength = 9;
      this.cpoNumero.Multiline = false;
      this.cpoNumero.WordWrap = false;
      this.cpoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.brabevexTip.SetToolTip(this.cpoNumero, "Número da proposta.");
      this.cpoNumero.TabStop = true;
      // 
      // lblSituacao
      // 
      this.lblSituacao.Name = "lblSituacao";
      this.lblSituacao.Text = "Situação";
      this.lblSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSituacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblSituacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblSituacao.Location = new System.Drawing.Point(10, 36);
      this.lblSituacao.Size = new System.Drawing.Size(120, 17);
      this.lblSituacao.TabIndex = 4;
      this.lblSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblSituacao.TabStop = false;
      // 
      // cpoSituacao
      // 
      this.cpoSituacao.Name = "cpoSituacao";
      this.cpoSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoSituacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoSituacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoSituacao.Location = new System.Drawing.Point(137, 36);
      this.cpoSituacao.Size = new System.Drawing.Size(34, 21);
      this.cpoSituacao.TabIndex = 5;
      this.cpoSituacao.MaxLength = 2;
      this.cpoSituacao.Multiline = false;
      this.cpoSituacao.WordWrap = false;
      this.cpoSituacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoSituacao, "Situação atual da proposta.");
      this.cpoSituacao.TabStop = true;
      // 
      // btnSituacao
      // 
      this.btnSituacao.Name = "btnSituacao";
      this.btnSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSituacao.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnSituacao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnSituacao.Location = new System.Drawing.Point(171, 36);
      this.btnSituacao.Size = new System.Drawing.Size(21, 21);
      this.btnSituacao.TabIndex = 6;
      this.btnSituacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnSituacao.ImageList = this.Thread.Presentation.ImageList;
      this.btnSituacao.ImageIndex = 12;
      this.btnSituacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnSituacao.BackColor = System.Drawing.Color.Transparent;
      this.btnSituacao.TabStop = false;
      this.btnSituacao.Tag = "Situacao";
      // 
      // lblSituacaoPF
      // 
      this.lblSituacaoPF.Name = "lblSituacaoPF";
      this.lblSituacaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSituacaoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblSituacaoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblSituacaoPF.Location = new System.Drawing.Point(192, 36);
      this.lblSituacaoPF.Size = new System.Drawing.Size(234, 21);
      this.lblSituacaoPF.TabIndex = 7;
      this.lblSituacaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblSituacaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblSituacaoPF.TabStop = false;
      // 
      // lblClienteProposta
      // 
      this.lblClienteProposta.Name = "lblClienteProposta";
      this.lblClienteProposta.Text = "Cliente";
      this.lblClienteProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblClienteProposta.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblClienteProposta.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblClienteProposta.Location = new System.Drawing.Point(10, 62);
      this.lblClienteProposta.Size = new System.Drawing.Size(120, 17);
      this.lblClienteProposta.TabIndex = 8;
      this.lblClienteProposta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblClienteProposta.TabStop = false;
      // 
      // cpoClienteProposta
      // 
      this.cpoClienteProposta.Name = "cpoClienteProposta";
      this.cpoClienteProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoClienteProposta.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoClienteProposta.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoClienteProposta.Location = new System.Drawing.Point(137, 62);
      this.cpoClienteProposta.Size = new System.Drawing.Size(83, 21);
      this.cpoClienteProposta.TabIndex = 9;
      this.cpoClienteProposta.MaxLength = 17;
      this.cpoClienteProposta.Multiline = false;
      this.cpoClienteProposta.WordWrap = false;
      this.cpoClienteProposta.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoClienteProposta, "Cliente.");
      this.cpoClienteProposta.TabStop = true;
      // 
      // btnClienteProposta
      // 
      this.btnClienteProposta.Name = "btnClienteProposta";
      this.btnClienteProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnClienteProposta.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnClienteProposta.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnClienteProposta.Location = new System.Drawing.Point(220, 62);
      this.btnClienteProposta.Size = new System.Drawing.Size(21, 21);
      this.btnClienteProposta.TabIndex = 10;
      this.btnClienteProposta.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnClienteProposta.ImageList = this.Thread.Presentation.ImageList;
      this.btnClienteProposta.ImageIndex = 12;
      this.btnClienteProposta.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnClienteProposta.BackColor = System.Drawing.Color.Transparent;
      this.btnClienteProposta.TabStop = false;
      this.btnClienteProposta.Tag = "ClienteProposta";
      // 
      // lblClientePropostaPF
      // 
      this.lblClientePropostaPF.Name = "lblClientePropostaPF";
      this.lblClientePropostaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblClientePropostaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblClientePropostaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblClientePropostaPF.Location = new System.Drawing.Point(241, 62);
      this.lblClientePropostaPF.Size = new System.Drawing.Size(289, 21);
      this.lblClientePropostaPF.TabIndex = 11;
      this.lblClientePropostaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblClientePropostaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblClientePropostaPF.TabStop = false;
      // 
      // lblUnidadeVendida
      // 
      this.lblUnidadeVendida.Name = "lblUnidadeVendida";
      this.lblUnidadeVendida.Text = "Unidade";
      this.lblUnidadeVendida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblUnidadeVendida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblUnidadeVendida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblUnidadeVendida.Location = new System.Drawing.Point(10, 88);
      this.lblUnidadeVendida.Size = new System.Drawing.Size(120, 17);
      this.lblUnidadeVendida.TabIndex = 12;
      this.lblUnidadeVendida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblUnidadeVendida.TabStop = false;
      // 
      // cpoUnidadeVendida
      // 
      this.cpoUnidadeVendida.Name = "cpoUnidadeVendida";
      this.cpoUnidadeVendida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoUnidadeVendida.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoUnidadeVendida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoUnidadeVendida.Location = new System.Drawing.Point(137, 88);
      this.cpoUnidadeVendida.Size = new System.Drawing.Size(83, 21);
      this.cpoUnidadeVendida.TabIndex = 13;
      this.cpoUnidadeVendida.MaxLength = 53;
      this.cpoUnidadeVendida.Multiline = false;
      this.cpoUnidadeVendida.WordWrap = false;
      this.cpoUnidadeVendida.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoUnidadeVendida, "Unidade vendida.");
      this.cpoUnidadeVendida.TabStop = true;
      // 
      // btnUnidadeVendida
      // 
      this.btnUnidadeVendida.Name = "btnUnidadeVendida";
      this.btnUnidadeVendida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnUnidadeVendida.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnUnidadeVendida.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnUnidadeVendida.Location = new System.Drawing.Point(220, 88);
      this.btnUnidadeVendida.Size = new System.Drawing.Size(21, 21);
      this.btnUnidadeVendida.TabIndex = 14;
      this.btnUnidadeVendida.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnUnidadeVendida.ImageList = this.Thread.Presentation.ImageList;
      this.btnUnidadeVendida.ImageIndex = 12;
      this.btnUnidadeVendida.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnUnidadeVendida.BackColor = System.Drawing.Color.Transparent;
      this.btnUnidadeVendida.TabStop = false;
      this.btnUnidadeVendida.Tag = "UnidadeVendida";
      // 
      // lblUnidadeVendidaPF
      // 
      this.lblUnidadeVendidaPF.Name = "lblUnidadeVendidaPF";
      this.lblUnidadeVendidaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblUnidadeVendidaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblUnidadeVendidaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblUnidadeVendidaPF.Location = new System.Drawing.Point(241, 88);
      this.lblUnidadeVendidaPF.Size = new System.Drawing.Size(358, 21);
      this.lblUnidadeVendidaPF.TabIndex = 15;
      this.lblUnidadeVendidaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblUnidadeVendidaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblUnidadeVendidaPF.TabStop = false;
      // 
      // lblContratoNumero
      // 
      this.lblContratoNumero.Name = "lblContratoNumero";
      this.lblContratoNumero.Text = "Número de Contrato";
      this.lblContratoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblContratoNumero.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblContratoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblContratoNumero.Location = new System.Drawing.Point(10, 114);
      this.lblContratoNumero.Size = new System.Drawing.Size(120, 17);
      this.lblContratoNumero.TabIndex = 16;
      this.lblContratoNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblContratoNumero.TabStop = false;
      // 
      // cpoContratoNumero
      // 
      this.cpoContratoNumero.Name = "cpoContratoNumero";
      this.cpoContratoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoContratoNumero.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoContratoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoContratoNumero.Location = new System.Drawing.Point(137, 114);
      this.cpoContratoNumero.Size = new System.Drawing.Size(83, 21);
      this.cpoContratoNumero.TabIndex = 17;
      this.cpoContratoNumero.MaxLength = 9;
      this.cpoContratoNumero.Multiline = false;
      this.cpoContratoNumero.WordWrap = false;
      this.cpoContratoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.brabevexTip.SetToolTip(this.cpoContratoNumero, "Número de contrato da proposta de venda.");
      this.cpoContratoNumero.TabStop = true;
      // 
      // lblObservacao
      // 
      this.lblObservacao.Name = "lblObservacao";
      this.lblObservacao.Text = "Observação";
      this.lblObservacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblObservacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblObservacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblObservacao.Location = new System.Drawing.Point(227, 114);
      this.lblObservacao.Size = new System.Drawing.Size(78, 17);
      this.lblObservacao.TabIndex = 18;
      this.lblObservacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblObservacao.TabStop = false;
      // 
      // cpoObservacao
      // 
      this.cpoObservacao.Name = "cpoObservacao";
      this.cpoObservacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoObservacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoObservacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoObservacao.Location = new System.Drawing.Point(312, 114);
      this.cpoObservacao.Size = new System.Drawing.Size(289, 21);
      this.cpoObservacao.TabIndex = 19;
      this.cpoObservacao.MaxLength = 40;
      this.cpoObservacao.Multiline = false;
      this.cpoObservacao.WordWrap = false;
      this.cpoObservacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoObservacao, "Observação");
      this.cpoObservacao.TabStop = true;
      // 
      // lblFiltroPropostaContratada
      // 
      this.lblFiltroPropostaContratada.Name = "lblFiltroPropostaContratada";
      this.lblFiltroPropostaContratada.Text = "Proposta Contratada";
      this.lblFiltroPropostaContratada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblFiltroPropostaContratada.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblFiltroPropostaContratada.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblFiltroPropostaContratada.Location = new System.Drawing.Point(10, 140);
      this.lblFiltroPropostaContratada.Size = new System.Drawing.Size(120, 17);
      this.lblFiltroPropostaContratada.TabIndex = 20;
      this.lblFiltroPropostaContratada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblFiltroPropostaContratada.TabStop = false;
      // 
      // cpoFiltroPropostaContratada
      // 
      this.cpoFiltroPropostaContratada.Name = "cpoFiltroPropostaContratada";
      this.cpoFiltroPropostaContratada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoFiltroPropostaContratada.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoFiltroPropostaContratada.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoFiltroPropostaContratada.Location = new System.Drawing.Point(137, 140);
      this.cpoFiltroPropostaContratada.Size = new System.Drawing.Size(131, 21);
      this.cpoFiltroPropostaContratada.TabIndex = 21;
      this.cpoFiltroPropostaContratada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cpoFiltroPropostaContratada.DropDownWidth = 121;
      this.cpoFiltroPropostaContratada.MaxDropDownItems = 10;
      this.cpoFiltroPropostaContratada.Sorted = true;
      this.brabevexTip.SetToolTip(this.cpoFiltroPropostaContratada, "Proposta Contratada");
      this.cpoFiltroPropostaContratada.TabStop = true;
      // 
      // lblFormulario
      // 
      this.lblFormulario.Name = "lblFormulario";
      this.lblFormulario.Text = "Formulário de Venda";
      this.lblFormulario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblFormulario.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblFormulario.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblFormulario.Location = new System.Drawing.Point(275, 140);
      this.lblFormulario.Size = new System.Drawing.Size(121, 17);
      this.lblFormulario.TabIndex = 22;
      this.lblFormulario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblFormulario.TabStop = false;
      // 
      // cpoFormulario
      // 
      this.cpoFormulario.Name = "cpoFormulario";
      this.cpoFormulario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoFormulario.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoFormulario.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoFormulario.Location = new System.Drawing.Point(403, 140);
      this.cpoFormulario.Size = new System.Drawing.Size(151, 21);
      this.cpoFormulario.TabIndex = 23;
      this.cpoFormulario.MaxLength = 20;
      this.cpoFormulario.Multiline = false;
      this.cpoFormulario.WordWrap = false;
      this.cpoFormulario.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoFormulario, "Formulário de venda associado.");
      this.cpoFormulario.TabStop = true;
      // 
      // btnFormulario
      // 
      this.btnFormulario.Name = "btnFormulario";
      this.btnFormulario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnFormulario.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnFormulario.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnFormulario.Location = new System.Drawing.Point(554, 140);
      this.btnFormulario.Size = new System.Drawing.Size(21, 21);
      this.btnFormulario.TabIndex = 24;
      this.btnFormulario.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnFormulario.ImageList = this.Thread.Presentation.ImageList;
      this.btnFormulario.ImageIndex = 12;
      this.btnFormulario.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnFormulario.BackColor = System.Drawing.Color.Transparent;
      this.btnFormulario.TabStop = false;
      this.btnFormulario.Tag = "Formulario";
      // 
      // lblFormularioPF
      // 
      this.lblFormularioPF.Name = "lblFormularioPF";
      this.lblFormularioPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblFormularioPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblFormularioPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblFormularioPF.Location = new System.Drawing.Point(575, 140);
      this.lblFormularioPF.Size = new System.Drawing.Size(208, 21);
      this.lblFormularioPF.TabIndex = 25;
      this.lblFormularioPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblFormularioPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblFormularioPF.TabStop = false;
      // 
      // cpoBrabevexRoot
      // 
      this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                this.lblNumero,
                                                                                this.cpoNumero,
                                                                                this.lblSituacao,
                                                                                this.cpoSituacao,
                                                                                this.btnSituacao,
                                                                                this.lblSituacaoPF,
                                                                                this.lblClienteProposta,
                                                                                this.cpoClienteProposta,
                                                                                this.btnClienteProposta,
                                                                                this.lblClientePropostaPF,
                                                                                this.lblUnidadeVendida,
                                                                                this.cpoUnidadeVendida,
                                                                                this.btnUnidadeVendida,
                                                                                this.lblUnidadeVendidaPF,
                                                                                this.lblContratoNumero,
                                                                                this.cpoContratoNumero,
                                                                                this.lblObservacao,
                                                                                this.cpoObservacao,
                                                                                this.lblFiltroPropostaContratada,
                                                                                this.cpoFiltroPropostaContratada,
                                                                                this.lblFormulario,
                                                                                this.cpoFormulario,
                                                                                this.btnFormulario,
                                                                                this.lblFormularioPF});
      // 
      // btnBrabevexClearCtrls
      // 
      this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
      this.btnBrabevexClearCtrls.Text = " &Limpar";
      this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
      this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
      this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(615, 316);
      this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(83, 30);
      this.btnBrabevexClearCtrls.TabIndex = 26;
      this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
      this.btnBrabevexClearCtrls.ImageIndex = 4;
      this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
      this.btnBrabevexClearCtrls.TabStop = false;
      
      // 
      // btnBrabevexRecover
      // 
      this.btnBrabevexRecover.Name = "btnBrabevexRecover";
      this.btnBrabevexRecover.Text = "Recuperar";
      this.btnBrabevexRecover.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnBrabevexRecover.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
      this.btnBrabevexRecover.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
      this.btnBrabevexRecover.Location = new System.Drawing.Point(712, 316);
      this.btnBrabevexRecover.Size = new System.Drawing.Size(89, 30);
      this.btnBrabevexRecover.TabIndex = 27;
      this.btnBrabevexRecover.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnBrabevexRecover.ImageList = this.Thread.Presentation.ImageList;
      this.btnBrabevexRecover.ImageIndex = 5;
      this.btnBrabevexRecover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBrabevexRecover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.brabevexTip.SetToolTip(this.btnBrabevexRecover, "Recupera os registros que atendem às restrições informadas");
      this.btnBrabevexRecover.TabStop = true;
      
      // 
      // dgBrabevexObjs
      // 
      this.dgBrabevexObjs.Name = "dgBrabevexObjs";
      this.dgBrabevexObjs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dgBrabevexObjs.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
      this.dgBrabevexObjs.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.dgBrabevexObjs.Location = new System.Drawing.Point(10, 351);
      this.dgBrabevexObjs.Size = new System.Drawing.Size(793, 205);
      this.dgBrabevexObjs.TabIndex = 28;
      this.dgBrabevexObjs.TabStop = true;
      
      // 
      // SelPropostaVendaUnidade
      // 
      this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                   this.cpoBrabevexRoot,
                                                                   this.btnBrabevexClearCtrls,
                                                                   this.btnBrabevexRecover,
                                                                   this.dgBrabevexObjs});
      this.Name = "SelPropostaVendaUnidade";
      this.Text = "Selecionar Proposta de Venda";
      this.lblBrabevexFormLabel.Text = "Selecionar Proposta de Venda";
      this.brabevexTip.SetToolTip(this, "A proposta de venda é a definição do valor de uma ou mais unidades de empreendimentos e da forma de pagamento desse valor para um cliente.");
      this.ShowInTaskbar = false;
      this.AcceptButton = this.btnBrabevexRecover;
      this.ResumeLayout(false);
    }
    #endregion
    #endregion

  }
}
