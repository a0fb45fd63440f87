/*
 * Runs a WinForms search dialog where the user filters contracts by code, client, type, result
 * centre, operator and active flag, then lists the matches in a grid and returns or opens the
 * chosen one. The constructor builds the controls, applies the presentation's size and skin, then
 * binds each control to a framework component; every filter and the grid hang off one search-form
 * component that drives filling, closing and returning results. Grid actions and fill steps are
 * routed back into handlers here, most running the framework's Pre, main and Pos steps and
 * reporting errors through the thread's exception object. A hidden company filter is filled from
 * the session, and the result-centre field strips and re-adds the company's key prefix around
 * editing.
 */
namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira {
    using System;
    using System.Data;
    using System.Drawing;
    using System.ComponentModel;
    using Brabevex;
    using Brabevex.Client;
    using Brabevex.Client.Component;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Context;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Collections;
    using Brabevex.Event;
    using Brabevex.Reflection;

    using System.Windows.Forms;
    using System.Resources;
  /// <summary>
  /// Implements the framework's search-form interfaces; the explicit members at the end of the
  /// class satisfy them by forwarding to the base form.
  /// </summary>
  public class SelContrato : FrmBrabevexSearch, IFrmBrabevexSearch, IFrmBrabevex, IDisposable, IFrmBrabevexNet {
    
    /// <summary>
    /// Panel that holds every filter control. InitializeComponent adds them to it, and only this
    /// panel, the Clear and Search buttons and the list sit directly on the form.
    /// </summary>
    private Panel cpoBrabevexRoot;
    private Label lblAutoID;
    private TextBox cpoAutoID;
    private Label lblCliente;
    private TextBox cpoCliente;
    private Button btnCliente;
    private Label lblClientePF;
    private Label lblTipo;
    private TextBox cpoTipo;
    private Button btnTipo;
    private Label lblTipoPF;
    private Label lblCentroResultadoContrato;
    private TextBox cpoCentroResultadoContrato;
    private Button btnCentroResultadoContrato;
    private Label lblCentroResultadoContratoPF;
    private Label lblOperadora;
    private TextBox cpoOperadora;
    private Button btnOperadora;
    private Label lblOperadoraPF;
    private CheckBox cpoAtivo;
    private Button btnBrabevexClearCtrls;
    private Button btnBrabevexRecover;
    /// <summary>
    /// The list control the grid component draws into; it is created in InitializeComponent and
    /// bound as the grid's GridControl.
    /// </summary>
    private ListView dgBrabevexObjs;
    /// <summary>
    /// Framework components, one per filter field, each bound in ConfigureComponentHandler to its
    /// label, edit control and, for lookups, its search button and PF label.
    /// </summary>
    private BrabevexNum componAutoID;
    private BrabevexUserObject componCliente;
    private BrabevexUserObject componTipo;
    private BrabevexUserObject componCentroResultadoContrato;
    private BrabevexUserObject componOperadora;
    private BrabevexBoolean componAtivo;
    private BrabevexUserObject componFiltroEmpresa;
    /// <summary>
    /// Grid columns mirror the filter components one for one, with the same Name and SourceName, so
    /// a filter and its column refer to the same data property.
    /// </summary>
    private BrabevexNumColumn componDgBrabevexObjsAutoID;
    private BrabevexUserObjectColumn componDgBrabevexObjsCliente;
    private BrabevexUserObjectColumn componDgBrabevexObjsTipo;
    private BrabevexUserObjectColumn componDgBrabevexObjsCentroResultadoContrato;
    private BrabevexUserObjectColumn componDgBrabevexObjsOperadora;
    private BrabevexBooleanColumn componDgBrabevexObjsAtivo;
    private BrabevexUserObjectColumn componDgBrabevexObjsFiltroEmpresa;
    private BrabevexGrid componDgBrabevexObjs;
    /// <summary>
    /// Central search-form component. Every filter component and the grid name it as Container, and
    /// Dispose releases and nulls it.
    /// </summary>
    private BrabevexSearchForm componBrabevexFrm;
    /// <summary>
    /// The thread must be usable before InitializeComponent runs, since the button setup reads
    /// Thread.Presentation.ImageList; base(thread) supplies it.
    /// </summary>
    public SelContrato(BrabevexThreadContext thread)
                :
            base(thread) {
      // Passed to the framework through SetComplInfo, so it must be set before
      // ConfigureComponentHandler runs.
      this.FORM_VERSION = "5e9f0861-01fb-40ac-86bb-a4051d361577";
      // Starts null; InitializeComponent replaces it with a new container, which Dispose then
      // releases.
      this.components = null;
            this.resources = new ResourceManager(typeof(SelContrato));
            // Created before ConfigureComponentHandler, which assigns it as the Container of every
            // filter component.
            this.componBrabevexFrm = new BrabevexSearchForm(this.Thread);
            // Builds the WinForms controls first. ConfigureComponentHandler, called below, binds
            // components to these controls, so they must already exist.
            this.InitializeComponent();
            // Overrides the designer size with the presentation's form size. This must come after
            // InitializeComponent, or it would be reset.
            this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            thread.Presentation.SetSkin(this);
            // Runs last because it binds components to the controls created above and assigns
            // handlers that are methods of this form.
            this.ConfigureComponentHandler();
    }
    /// <summary>
    /// Kept in a field so ConfigureComponentHandler can hand it to SetComplInfo.
    /// </summary>
    private string FORM_VERSION;
    private System.ComponentModel.Container components;
    /// <summary>
    /// Created in the constructor for this form's type and exposed through the Resources property.
    /// </summary>
    private ResourceManager resources;
    /// <summary>
    /// Releases the framework form component first and nulls it, so a repeated Dispose skips it.
    /// Then it releases the designer container and the base form.
    /// </summary>
    public override void Dispose() {
      if (this.componBrabevexFrm != null) {
        componBrabevexFrm.Dispose();
        this.componBrabevexFrm = null;
      }
      // The designer container is only set once InitializeComponent has run, hence the null check.
      if (this.components != null) {
              components.Dispose();
      }
      base.Dispose();
    }
    /// <summary>
    /// Creates and configures the framework components and links them to the controls from
    /// InitializeComponent. Filter components get the search form as Container, grid columns get
    /// the grid, and the grid itself gets the search form. The form component is then given this
    /// form, the grid, the Search and Clear buttons and the selection label, plus its fill and
    /// close handlers.
    /// </summary>
    private void ConfigureComponentHandler() {
      // Every component is created before any is configured, so a column's Container and the
      // form's GridCompon point at objects that already exist.
      this.componAutoID = new BrabevexNum();
      this.componCliente = new BrabevexUserObject();
      this.componTipo = new BrabevexUserObject();
      this.componCentroResultadoContrato = new BrabevexUserObject();
      this.componOperadora = new BrabevexUserObject();
      this.componAtivo = new BrabevexBoolean();
      this.componFiltroEmpresa = new BrabevexUserObject();
      this.componDgBrabevexObjsAutoID = new BrabevexNumColumn();
      this.componDgBrabevexObjsCliente = new BrabevexUserObjectColumn();
      this.componDgBrabevexObjsTipo = new BrabevexUserObjectColumn();
      this.componDgBrabevexObjsCentroResultadoContrato = new BrabevexUserObjectColumn();
      this.componDgBrabevexObjsOperadora = new BrabevexUserObjectColumn();
      this.componDgBrabevexObjsAtivo = new BrabevexBooleanColumn();
      this.componDgBrabevexObjsFiltroEmpresa = new BrabevexUserObjectColumn();
      this.componDgBrabevexObjs = new BrabevexGrid();

      // 
      // AutoID
      // 
      this.componAutoID.Name = "AutoID";
      // SourceName names the data property the component reads and filters on; Name is its
      // identifier within the form.
      this.componAutoID.SourceName = "AutoID";
      this.componAutoID.Container = this.componBrabevexFrm;
      this.componAutoID.LabelControl = this.lblAutoID;
      // EKControl is the WinForms control whose value the component works with; here the AutoID
      // text box.
      this.componAutoID.EKControl = this.cpoAutoID;
      // The component raises these handlers on control events, and each handler below forwards
      // back to this same component.
      this.componAutoID.ValidatingHandler = (CancelEventHandler)this.cpoAutoID_Validating;
      this.componAutoID.GotFocusHandler = (EventHandler)this.cpoAutoID_GotFocus;
      // Required is false on every filter here, so the user may leave any of them blank.
      this.componAutoID.Required = false;
      // AutoID has a single client provider and no server or search provider, so it is entered as
      // a plain value with no lookup.
      this.componAutoID.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
      // 
      // Cliente
      // 
      this.componCliente.Name = "Cliente";
      this.componCliente.SourceName = "Cliente";
      this.componCliente.Container = this.componBrabevexFrm;
      this.componCliente.LabelControl = this.lblCliente;
      this.componCliente.EKControl = this.cpoCliente;
      this.componCliente.ValidatingHandler = (CancelEventHandler)this.cpoCliente_Validating;
      this.componCliente.GotFocusHandler = (EventHandler)this.cpoCliente_GotFocus;
      // SearchControl is the button beside the text box and PFControl the bordered label to its
      // right, both created in InitializeComponent.
      this.componCliente.SearchControl = this.btnCliente;
      this.componCliente.PFControl = this.lblClientePF;
      this.componCliente.Required = false;
      // Cliente uses two client providers, in slots 0 and 1; its grid column repeats them with the
      // same arguments.
      this.componCliente.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      this.componCliente.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
      // ServerProvider names the entity the entered value is resolved against; SearchProvider
      // names the search form, and its final argument matches this field's label text.
      this.componCliente.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "", "");
      this.componCliente.SearchProvider = new BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "Cliente");
      // 
      // Tipo
      // 
      this.componTipo.Name = "Tipo";
      // The screen calls this field Tipo, but the data source property is TipoContrato. Keep both
      // names in step with the grid column below.
      this.componTipo.SourceName = "TipoContrato";
      this.componTipo.Container = this.componBrabevexFrm;
      this.componTipo.LabelControl = this.lblTipo;
      this.componTipo.EKControl = this.cpoTipo;
      this.componTipo.ValidatingHandler = (CancelEventHandler)this.cpoTipo_Validating;
      this.componTipo.GotFocusHandler = (EventHandler)this.cpoTipo_GotFocus;
      this.componTipo.SearchControl = this.btnTipo;
      this.componTipo.PFControl = this.lblTipoPF;
      this.componTipo.Required = false;
      // Tipo has a single client provider, repeated on its grid column.
      this.componTipo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
      this.componTipo.ServerProvider = new BrabevexProviderInfo("", "e-ControleServicos", "PelsaZa.SGE.Servicos.CtrlServicos.Entidade", "TipoContrato", "", "");
      // The final argument "Tipo" matches the screen label, not the TipoContrato source name.
      this.componTipo.SearchProvider = new BrabevexProviderInfo("", "FrmTipoContrato", "PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "SelTipoContrato", "", "Tipo");
      // 
      // CentroResultadoContrato
      // 
      this.componCentroResultadoContrato.Name = "CentroResultadoContrato";
      this.componCentroResultadoContrato.SourceName = "CentroResultadoContrato";
      this.componCentroResultadoContrato.Container = this.componBrabevexFrm;
      this.componCentroResultadoContrato.LabelControl = this.lblCentroResultadoContrato;
      this.componCentroResultadoContrato.EKControl = this.cpoCentroResultadoContrato;
      this.componCentroResultadoContrato.ValidatingHandler = (CancelEventHandler)this.cpoCentroResultadoContrato_Validating;
      this.componCentroResultadoContrato.GotFocusHandler = (EventHandler)this.cpoCentroResultadoContrato_GotFocus;
      this.componCentroResultadoContrato.SearchControl = this.btnCentroResultadoContrato;
      this.componCentroResultadoContrato.PFControl = this.lblCentroResultadoContratoPF;
      this.componCentroResultadoContrato.Required = false;
      // The same two providers appear on the grid column, so filter and column stay in step.
      this.componCentroResultadoContrato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
      this.componCentroResultadoContrato.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
      // This is the lookup whose text the result-centre focus and validating handlers strip and
      // prefix with the company key.
      this.componCentroResultadoContrato.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CentroResultado", "", "");
      this.componCentroResultadoContrato.SearchProvider = new BrabevexProviderInfo("", "FrmCentroResultado", "PelsaZa.SGE.Fronteira", "SelCentroResultado", "", "Centro de Resultado");
      // 
      // Operadora
      // 
      this.componOperadora.Name = "Operadora";
      this.componOperadora.SourceName = "Operadora";
      this.componOperadora.Container = this.componBrabevexFrm;
      this.componOperadora.LabelControl = this.lblOperadora;
      this.componOperadora.EKControl = this.cpoOperadora;
      this.componOperadora.ValidatingHandler = (CancelEventHandler)this.cpoOperadora_Validating;
      this.componOperadora.GotFocusHandler = (EventHandler)this.cpoOperadora_GotFocus;
      this.componOperadora.SearchControl = this.btnOperadora;
      this.componOperadora.PFControl = this.lblOperadoraPF;
      this.componOperadora.Required = false;
      this.componOperadora.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      // Both Operadora client providers are Word providers, unlike Cliente, whose second is an
      // Integer provider.
      this.componOperadora.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
      // The entity behind Operadora is AgenteComercial; the grid column uses the same entity.
      this.componOperadora.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");
      this.componOperadora.SearchProvider = new BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "SelAgenteComercial", "", "Operadora");
      // 
      // Ativo
      // 
      this.componAtivo.Name = "Ativo";
      this.componAtivo.SourceName = "Ativo";
      this.componAtivo.Container = this.componBrabevexFrm;
      // No LabelControl is set for Ativo, since the checkbox shows its own text.
      this.componAtivo.EKControl = this.cpoAtivo;
      this.componAtivo.ValidatingHandler = (CancelEventHandler)this.cpoAtivo_Validating;
      this.componAtivo.GotFocusHandler = (EventHandler)this.cpoAtivo_GotFocus;
      // Ativo has no providers; its value comes from the checkbox state in cpoAtivo_Validating and
      // from Prepare.
      this.componAtivo.Required = false;
      // 
      // FiltroEmpresa
      // 
      this.componFiltroEmpresa.Name = "FiltroEmpresa";
      // Hidden, with no edit control. Its value comes only from cpoFiltroEmpresa_GetDValue, so the
      // user cannot widen the search to another company.
      this.componFiltroEmpresa.SourceName = "FiltroEmpresa";
      this.componFiltroEmpresa.Container = this.componBrabevexFrm;
      this.componFiltroEmpresa.Required = false;
      this.componFiltroEmpresa.Visible = false;
      // The component obtains its value by calling this delegate, cpoFiltroEmpresa_GetDValue,
      // rather than from a control.
      this.componFiltroEmpresa.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoFiltroEmpresa_GetDValue);
      // Only a server provider is given; with no client provider or edit control, the value is
      // never typed.
      this.componFiltroEmpresa.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
      // 
      // AutoID
      // 
      this.componDgBrabevexObjsAutoID.Name = "AutoID";
      this.componDgBrabevexObjsAutoID.SourceName = "AutoID";
      this.componDgBrabevexObjsAutoID.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsAutoID.Label = "Código";
      // Right alignment for the numeric code; the user-object columns use Center and Ativo uses
      // Left.
      this.componDgBrabevexObjsAutoID.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Right;
      // DataLength 9 matches cpoAutoID.MaxLength of 9.
      this.componDgBrabevexObjsAutoID.DataLength = 9;
      this.componDgBrabevexObjsAutoID.PfLength = 9;
      // PfType is 0 on this column and on Ativo, and 1 on every user-object column.
      this.componDgBrabevexObjsAutoID.PfType = 0;
      this.componDgBrabevexObjsAutoID.Required = false;
      this.componDgBrabevexObjsAutoID.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
      // 
      // Cliente
      // 
      this.componDgBrabevexObjsCliente.Name = "Cliente";
      this.componDgBrabevexObjsCliente.SourceName = "Cliente";
      this.componDgBrabevexObjsCliente.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsCliente.Label = "Cliente";
      this.componDgBrabevexObjsCliente.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
      this.componDgBrabevexObjsCliente.DataLength = 9;
      // PfLength differs per column: 40 here, 36 for Tipo, 96 for result centre, 50 for Operadora
      // and 32 for the company filter.
      this.componDgBrabevexObjsCliente.PfLength = 40;
      this.componDgBrabevexObjsCliente.PfType = 1;
      this.componDgBrabevexObjsCliente.Required = false;
      this.componDgBrabevexObjsCliente.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      this.componDgBrabevexObjsCliente.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
      this.componDgBrabevexObjsCliente.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "", "");
      // 
      // Tipo
      // 
      this.componDgBrabevexObjsTipo.Name = "Tipo";
      this.componDgBrabevexObjsTipo.SourceName = "TipoContrato";
      this.componDgBrabevexObjsTipo.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsTipo.Label = "Tipo";
      this.componDgBrabevexObjsTipo.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
      this.componDgBrabevexObjsTipo.DataLength = 9;
      this.componDgBrabevexObjsTipo.PfLength = 36;
      this.componDgBrabevexObjsTipo.PfType = 1;
      this.componDgBrabevexObjsTipo.Required = false;
      this.componDgBrabevexObjsTipo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
      this.componDgBrabevexObjsTipo.ServerProvider = new BrabevexProviderInfo("", "e-ControleServicos", "PelsaZa.SGE.Servicos.CtrlServicos.Entidade", "TipoContrato", "", "");
      // 
      // CentroResultadoContrato
      // 
      this.componDgBrabevexObjsCentroResultadoContrato.Name = "CentroResultadoContrato";
      this.componDgBrabevexObjsCentroResultadoContrato.SourceName = "CentroResultadoContrato";
      this.componDgBrabevexObjsCentroResultadoContrato.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsCentroResultadoContrato.Label = "Centro de Resultado";
      this.componDgBrabevexObjsCentroResultadoContrato.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
      this.componDgBrabevexObjsCentroResultadoContrato.DataLength = 9;
      this.componDgBrabevexObjsCentroResultadoContrato.PfLength = 96;
      this.componDgBrabevexObjsCentroResultadoContrato.PfType = 1;
      this.componDgBrabevexObjsCentroResultadoContrato.Required = false;
      this.componDgBrabevexObjsCentroResultadoContrato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
      this.componDgBrabevexObjsCentroResultadoContrato.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
      this.componDgBrabevexObjsCentroResultadoContrato.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CentroResultado", "", "");
      // 
      // Operadora
      // 
      this.componDgBrabevexObjsOperadora.Name = "Operadora";
      this.componDgBrabevexObjsOperadora.SourceName = "Operadora";
      this.componDgBrabevexObjsOperadora.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsOperadora.Label = "Operadora";
      this.componDgBrabevexObjsOperadora.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
      this.componDgBrabevexObjsOperadora.DataLength = 9;
      this.componDgBrabevexObjsOperadora.PfLength = 50;
      this.componDgBrabevexObjsOperadora.PfType = 1;
      this.componDgBrabevexObjsOperadora.Required = false;
      this.componDgBrabevexObjsOperadora.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      this.componDgBrabevexObjsOperadora.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
      this.componDgBrabevexObjsOperadora.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");
      // 
      // Ativo
      // 
      this.componDgBrabevexObjsAtivo.Name = "Ativo";
      this.componDgBrabevexObjsAtivo.SourceName = "Ativo";
      this.componDgBrabevexObjsAtivo.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsAtivo.Label = "Ativo";
      this.componDgBrabevexObjsAtivo.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
      // Ativo is the only column with DataLength 1; its PfLength is 5.
      this.componDgBrabevexObjsAtivo.DataLength = 1;
      this.componDgBrabevexObjsAtivo.PfLength = 5;
      this.componDgBrabevexObjsAtivo.PfType = 0;
      this.componDgBrabevexObjsAtivo.Required = false;
      // 
      // FiltroEmpresa
      // 
      this.componDgBrabevexObjsFiltroEmpresa.Name = "FiltroEmpresa";
      this.componDgBrabevexObjsFiltroEmpresa.SourceName = "FiltroEmpresa";
      this.componDgBrabevexObjsFiltroEmpresa.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsFiltroEmpresa.Label = "Filtro da Empresa";
      this.componDgBrabevexObjsFiltroEmpresa.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
      this.componDgBrabevexObjsFiltroEmpresa.DataLength = 9;
      this.componDgBrabevexObjsFiltroEmpresa.PfLength = 32;
      this.componDgBrabevexObjsFiltroEmpresa.PfType = 1;
      this.componDgBrabevexObjsFiltroEmpresa.Required = false;
      // Hidden like its filter component, so the company scope never shows as a column in the
      // list.
      this.componDgBrabevexObjsFiltroEmpresa.Visible = false;
      this.componDgBrabevexObjsFiltroEmpresa.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
      // 
      // Contrato
      // 
      this.componDgBrabevexObjs.Name = "Contrato";
      // ObjectName is distinct from Name, which carries the entity name Contrato.
      this.componDgBrabevexObjs.ObjectName = "BrabevexObjs";
      this.componDgBrabevexObjs.Container = this.componBrabevexFrm;
      this.componDgBrabevexObjs.LabelControl = (LinkLabel)null;
      this.componDgBrabevexObjs.GridControl = this.dgBrabevexObjs;
      // List type, matching the ListView bound as GridControl above.
      this.componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.List;
      // Names the form that ExpandObject opens for a row when the caller has not asked for
      // double-click results.
      this.componDgBrabevexObjs.ExpandProvider = new BrabevexProviderInfo("", "FrmContrato", "PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "FrmContrato", "", "");
      // Opening a row passes its AutoID column as an equality filter, so FrmContrato loads exactly
      // that contract.
      this.componDgBrabevexObjs.ExpandFiltersDef[0] = new BrabevexFilterDef("AutoID", "", "=", BrabevexFilterDef.VALUE_TYPE.Column, null
      );
      // Each grid action calls back into a handler in this class, which wraps the framework call
      // in its own error reporting.
      this.componDgBrabevexObjs.NewHandler = new EventHandler(this.dgBrabevexObjs_New_Click);
      this.componDgBrabevexObjs.EditHandler = new EventHandler(this.dgBrabevexObjs_Edit_Click);
      this.componDgBrabevexObjs.DeleteHandler = new EventHandler(this.dgBrabevexObjs_Delete_Click);
      this.componDgBrabevexObjs.ExpandHandler = new EventHandler(this.dgBrabevexObjs_Expand_Click);
      this.componDgBrabevexObjs.SelectHandler = new EventHandler(this.dgBrabevexObjs_Select_Click);
      // Column mounting, filling and row mounting are also routed through handlers here, so errors
      // in them are reported the same way.
      this.componDgBrabevexObjs.MountColumnsHandler = (BrabevexGridMountColumnsHandler)this.dgBrabevexObjs_MountColumns;
      this.componDgBrabevexObjs.FillHandler = (BrabevexGridFillHandler)this.dgBrabevexObjs_Fill;
      this.componDgBrabevexObjs.MountRowHandler = (BrabevexGridMountRowHandler)this.dgBrabevexObjs_MountRow;
      // The form component is wired only after the grid is fully configured, since it receives
      // that grid as GridCompon.
      this.componBrabevexFrm.Form = this;
      this.componBrabevexFrm.GridCompon = this.componDgBrabevexObjs;
      // The Search button is also the form's AcceptButton, so pressing Enter triggers the same
      // recover action.
      this.componBrabevexFrm.RecoverControl = this.btnBrabevexRecover;
      this.componBrabevexFrm.ClearComponsControl = this.btnBrabevexClearCtrls;
      // BrabevexSelLblCtrl comes from the base form.
      this.componBrabevexFrm.SelectionLblControl = this.BrabevexSelLblCtrl;
      // Registers the form with the framework, passing FORM_VERSION and the Contrato entity as the
      // type this search returns.
      this.componBrabevexFrm.SetComplInfo("1017", this.FORM_VERSION, "Contrato", "PelsaZa.SGE.Servicos.CtrlServicos.Entidade.Contrato", false
      );
      // brabevexObject_Fill runs the search steps and btnBrabevexClose_Click handles closing.
      this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
      this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
    }
    /// <summary>
    /// Called with activation and return details before the form is used. The form component's
    /// Prepare runs first; then Ativo is given true as its starting value; last, a client passed in
    /// the thread's custom values under ClienteOS becomes the Cliente filter.
    /// </summary>
    public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
      this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);

      // fixed values
      this.componAtivo.Validate(true);

      // custom values
      if (((System.Collections.Hashtable)(this.Thread.CustomValue)).ContainsKey("ClienteOS")) {
        // Passes the stored object straight to the component's Validate rather than going through
        // the text box.
        this.componCliente.Validate(((System.Collections.Hashtable)(this.Thread.CustomValue))["ClienteOS"]);
      }
    }
    public virtual void RefreshObjects() {
      // Delegates the refresh entirely to the form component.
      this.componBrabevexFrm.RefreshObjects();
    }
    /// <summary>
    /// After Dispose this returns null, because Dispose clears componBrabevexFrm.
    /// </summary>
    public BrabevexSearchForm FormCompon {
      get { return this.componBrabevexFrm; }
    }
    /// <summary>
    /// Hides the base Thread with the typed context; the as cast yields null if the base thread is
    /// of another type.
    /// </summary>
    public new BrabevexThreadContext Thread {
      get { return base.Thread as BrabevexThreadContext; }
    }
    /// <summary>
    /// Returns the manager created in the constructor for this form's type.
    /// </summary>
    public ResourceManager Resources {
      get { return this.resources; }
    }

  #region INITIALIZE
        /// <summary>
        /// Builds every WinForms control and sets its position, size, font, colours and tab order.
        /// Each lookup field is a row of label at x 10, text box at x 157, a 22 by 22 search button
        /// whose Tag equals the component Name, and a bordered PF label; rows are 27 pixels apart
        /// inside cpoBrabevexRoot. The Search button becomes AcceptButton. Buttons read
        /// Thread.Presentation.ImageList, and brabevexTip and lblBrabevexFormName come from the
        /// base form, so the base constructor must already have run.
        /// </summary>
        private void InitializeComponent() {
            ResourceManager resources = new ResourceManager(typeof(SelContrato));
            this.components = new System.ComponentModel.Container();
            this.cpoBrabevexRoot = new Panel();
            this.lblAutoID = new Label();
            this.cpoAutoID = new TextBox();
            this.lblCliente = new Label();
            this.cpoCliente = new TextBox();
            this.btnCliente = new Button();
            this.lblClientePF = new Label();
            this.lblTipo = new Label();
            this.cpoTipo = new TextBox();
            this.btnTipo = new Button();
            this.lblTipoPF = new Label();
            this.lblCentroResultadoContrato = new Label();
            this.cpoCentroResultadoContrato = new TextBox();
            this.btnCentroResultadoContrato = new Button();
            this.lblCentroResultadoContratoPF = new Label();
            this.lblOperadora = new Label();
            this.cpoOperadora = new TextBox();
            this.btnOperadora = new Button();
            this.lblOperadoraPF = new Label();
            this.cpoAtivo = new CheckBox();
            this.btnBrabevexClearCtrls = new Button();
            this.btnBrabevexRecover = new Button();
            this.dgBrabevexObjs = new ListView();
            this.SuspendLayout();

            // 
            // cpoBrabevexRoot
            // 
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.BackColor = Color.FromArgb(255, 245, 245, 245);
            this.cpoBrabevexRoot.ForeColor = Color.FromArgb(255, 70, 130, 180);
            this.cpoBrabevexRoot.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cpoBrabevexRoot.Location = new Point(10, 144);
            this.cpoBrabevexRoot.Size = new Size(793, 190);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.Text = "";
            this.cpoBrabevexRoot.TabStop = false;
            this.cpoBrabevexRoot.BorderStyle = BorderStyle.None;

            // 
            // lblAutoID
            // 
            this.lblAutoID.Name = "lblAutoID";
            this.lblAutoID.BackColor = Color.FromArgb(0, 255, 255, 255);
            this.lblAutoID.ForeColor = Color.FromArgb(255, 70, 130, 180);
            this.lblAutoID.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAutoID.Location = new Point(10, 12);
            this.lblAutoID.Size = new Size(137, 17);
            this.lblAutoID.TabIndex = 2;
            this.lblAutoID.Text = "Código";
            this.lblAutoID.TabStop = false;
            this.lblAutoID.TextAlign = ContentAlignment.MiddleLeft;

            // 
            // cpoAutoID
            // 
            this.cpoAutoID.Name = "cpoAutoID";
            this.cpoAutoID.BackColor = Color.FromArgb(255, 255, 255, 255);
            this.cpoAutoID.ForeColor = Color.FromArgb(255, 0, 0, 0);
            this.cpoAutoID.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cpoAutoID.Location = new Point(157, 12);
            this.cpoAutoID.Size = new Size(76, 17);
            this.cpoAutoID.TabIndex = 3;
            this.cpoAutoID.Text = "";
            this.brabevexTip.SetToolTip(cpoAutoID, "Código do Contrato");
            this.cpoAutoID.TabStop = true;
            this.cpoAutoID.MaxLength = 9;
            this.cpoAutoID.Multiline = false;
            this.cpoAutoID.WordWrap = false;
            this.cpoAutoID.TextAlign = HorizontalAlignment.Right;

            // 
            // lblCliente
            // 
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.BackColor = Color.FromArgb(0, 255, 255, 255);
            this.lblCliente.ForeColor = Color.FromArgb(255, 70, 130, 180);
            this.lblCliente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.Location = new Point(10, 39);
            this.lblCliente.Size = new Size(137, 17);
            this.lblCliente.TabIndex = 4;
            this.lblCliente.Text = "Cliente";
            this.lblCliente.TabStop = false;
            this.lblCliente.TextAlign = ContentAlignment.MiddleLeft;

            // 
            // cpoCliente
            // 
            this.cpoCliente.Name = "cpoCliente";
            this.cpoCliente.BackColor = Color.FromArgb(255, 255, 255, 255);
            this.cpoCliente.ForeColor = Color.FromArgb(255, 0, 0, 0);
            this.cpoCliente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cpoCliente.Location = new Point(157, 39);
            this.cpoCliente.Size = new Size(131, 17);
            this.cpoCliente.TabIndex = 5;
            this.cpoCliente.Text = "";
            this.brabevexTip.SetToolTip(cpoCliente, "Cliente contratante");
            this.cpoCliente.TabStop = true;
            this.cpoCliente.MaxLength = 17;
            this.cpoCliente.Multiline = false;
            this.cpoCliente.WordWrap = false;
            this.cpoCliente.TextAlign = HorizontalAlignment.Left;

            // 
            // btnCliente
            // 
            this.btnCliente.Name = "btnCliente";
            this.btnCliente.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.btnCliente.ForeColor = Color.FromArgb(0, 0, 0, 0);
            this.btnCliente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCliente.Location = new Point(298, 39);
            this.btnCliente.Size = new Size(22, 22);
            this.btnCliente.TabIndex = 6;
            this.btnCliente.Text = "";
            this.btnCliente.TabStop = false;
            this.btnCliente.Tag = "Cliente";
            this.btnCliente.FlatStyle = FlatStyle.Standard;
            this.btnCliente.ImageList = this.Thread.Presentation.ImageList;
            this.btnCliente.ImageIndex = 12;
            this.btnCliente.FlatStyle = FlatStyle.Standard;
            this.btnCliente.BackColor = Color.Transparent;

            // 
            // lblClientePF
            // 
            this.lblClientePF.Name = "lblClientePF";
            this.lblClientePF.BackColor = Color.FromArgb(0, 255, 255, 255);
            this.lblClientePF.ForeColor = Color.FromArgb(255, 128, 128, 128);
            this.lblClientePF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblClientePF.Location = new Point(330, 39);
            this.lblClientePF.Size = new Size(282, 21);
            this.lblClientePF.TabIndex = 7;
            this.lblClientePF.Text = "";
            this.lblClientePF.TabStop = false;
            this.lblClientePF.TextAlign = ContentAlignment.MiddleLeft;
            this.lblClientePF.BorderStyle = BorderStyle.Fixed3D;

            // 
            // lblTipo
            // 
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.BackColor = Color.FromArgb(0, 255, 255, 255);
            this.lblTipo.ForeColor = Color.FromArgb(255, 70, 130, 180);
            this.lblTipo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTipo.Location = new Point(10, 66);
            this.lblTipo.Size = new Size(137, 17);
            this.lblTipo.TabIndex = 8;
            this.lblTipo.Text = "Tipo";
            this.lblTipo.TabStop = false;
            this.lblTipo.TextAlign = ContentAlignment.MiddleLeft;

            // 
            // cpoTipo
            // 
            this.cpoTipo.Name = "cpoTipo";
            this.cpoTipo.BackColor = Color.FromArgb(255, 255, 255, 255);
            this.cpoTipo.ForeColor = Color.FromArgb(255, 0, 0, 0);
            this.cpoTipo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cpoTipo.Location = new Point(157, 66);
            this.cpoTipo.Size = new Size(83, 17);
            this.cpoTipo.TabIndex = 9;
            this.cpoTipo.Text = "";
            this.brabevexTip.SetToolTip(cpoTipo, "Tipo de Contrato");
            this.cpoTipo.TabStop = true;
            this.cpoTipo.MaxLength = 6;
            this.cpoTipo.Multiline = false;
            this.cpoTipo.WordWrap = false;
            this.cpoTipo.TextAlign = HorizontalAlignment.Left;

            // 
            // btnTipo
            // 
            this.btnTipo.Name = "btnTipo";
            this.btnTipo.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.btnTipo.ForeColor = Color.FromArgb(0, 0, 0, 0);
            this.btnTipo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnTipo.Location = new Point(250, 66);
            this.btnTipo.Size = new Size(22, 22);
            this.btnTipo.TabIndex = 10;
            this.btnTipo.Text = "";
            this.btnTipo.TabStop = false;
            this.btnTipo.Tag = "Tipo";
            this.btnTipo.FlatStyle = FlatStyle.Standard;
            this.btnTipo.ImageList = this.Thread.Presentation.ImageList;
            this.btnTipo.ImageIndex = 12;
            this.btnTipo.FlatStyle = FlatStyle.Standard;
            this.btnTipo.BackColor = Color.Transparent;

            // 
            // lblTipoPF
            // 
            this.lblTipoPF.Name = "lblTipoPF";
            this.lblTipoPF.BackColor = Color.FromArgb(0, 255, 255, 255);
            this.lblTipoPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
            this.lblTipoPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoPF.Location = new Point(282, 66);
            this.lblTipoPF.Size = new Size(110, 21);
            this.lblTipoPF.TabIndex = 11;
            this.lblTipoPF.Text = "";
            this.lblTipoPF.TabStop = false;
            this.lblTipoPF.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTipoPF.BorderStyle = BorderStyle.Fixed3D;

            // 
            // lblCentroResultadoContrato
            // 
            this.lblCentroResultadoContrato.Name = "lblCentroResultadoContrato";
            this.lblCentroResultadoContrato.BackColor = Color.FromArgb(0, 255, 255, 255);
            this.lblCentroResultadoContrato.ForeColor = Color.FromArgb(255, 70, 130, 180);
            this.lblCentroResultadoContrato.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCentroResultadoContrato.Location = new Point(10, 93);
            this.lblCentroResultadoContrato.Size = new Size(137, 17);
            this.lblCentroResultadoContrato.TabIndex = 12;
            this.lblCentroResultadoContrato.Text = "Centro de Resultado";
            this.lblCentroResultadoContrato.TabStop = false;
            this.lblCentroResultadoContrato.TextAlign = ContentAlignment.MiddleLeft;

            // 
            // cpoCentroResultadoContrato
            // 
            this.cpoCentroResultadoContrato.Name = "cpoCentroResultadoContrato";
            this.cpoCentroResultadoContrato.BackColor = Color.FromArgb(255, 255, 255, 255);
            this.cpoCentroResultadoContrato.ForeColor = Color.FromArgb(255, 0, 0, 0);
            this.cpoCentroResultadoContrato.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cpoCentroResultadoContrato.Location = new Point(157, 93);
            this.cpoCentroResultadoContrato.Size = new Size(282, 17);
            this.cpoCentroResultadoContrato.TabIndex = 13;
            this.cpoCentroResultadoContrato.Text = "";
            this.brabevexTip.SetToolTip(cpoCentroResultadoContrato, "Centro de Resultado");
            this.cpoCentroResultadoContrato.TabStop = true;
            this.cpoCentroResultadoContrato.MaxLength = 39;
            this.cpoCentroResultadoContrato.Multiline = false;
            this.cpoCentroResultadoContrato.WordWrap = false;
            this.cpoCentroResultadoContrato.TextAlign = HorizontalAlignment.Left;

            // 
            // btnCentroResultadoContrato
            // 
            this.btnCentroResultadoContrato.Name = "btnCentroResultadoContrato";
            this.btnCentroResultadoContrato.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.btnCentroResultadoContrato.ForeColor = Color.FromArgb(0, 0, 0, 0);
            this.btnCentroResultadoContrato.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCentroResultadoContrato.Location = new Point(449, 93);
            this.btnCentroResultadoContrato.Size = new Size(22, 22);
            this.btnCentroResultadoContrato.TabIndex = 14;
            this.btnCentroResultadoContrato.Text = "";
            this.btnCentroResultadoContrato.TabStop = false;
            this.btnCentroResultadoContrato.Tag = "CentroResultadoContrato";
            this.btnCentroResultadoContrato.FlatStyle = FlatStyle.Standard;
            this.btnCentroResultadoContrato.ImageList = this.Thread.Presentation.ImageList;
            this.btnCentroResultadoContrato.ImageIndex = 12;
            this.btnCentroResultadoContrato.FlatStyle = FlatStyle.Standard;
            this.btnCentroResultadoContrato.BackColor = Color.Transparent;

            // 
            // lblCentroResultadoContratoPF
            // 
            this.lblCentroResultadoContratoPF.Name = "lblCentroResultadoContratoPF";
            this.lblCentroResultadoContratoPF.BackColor = Color.FromArgb(0, 255, 255, 255);
            this.lblCentroResultadoContratoPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
            this.lblCentroResultadoContratoPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCentroResultadoContratoPF.Location = new Point(481, 93);
            this.lblCentroResultadoContratoPF.Size = new Size(282, 21);
            this.lblCentroResultadoContratoPF.TabIndex = 15;
            this.lblCentroResultadoContratoPF.Text = "";
            this.lblCentroResultadoContratoPF.TabStop = false;
            this.lblCentroResultadoContratoPF.TextAlign = ContentAlignment.MiddleLeft;
            this.lblCentroResultadoContratoPF.BorderStyle = BorderStyle.Fixed3D;

            // 
            // lblOperadora
            // 
            this.lblOperadora.Name = "lblOperadora";
            this.lblOperadora.BackColor = Color.FromArgb(0, 255, 255, 255);
            this.lblOperadora.ForeColor = Color.FromArgb(255, 70, 130, 180);
            this.lblOperadora.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblOperadora.Location = new Point(10, 120);
            this.lblOperadora.Size = new Size(137, 17);
            this.lblOperadora.TabIndex = 16;
            this.lblOperadora.Text = "Operadora";
            this.lblOperadora.TabStop = false;
            this.lblOperadora.TextAlign = ContentAlignment.MiddleLeft;

            // 
            // cpoOperadora
            // 
            this.cpoOperadora.Name = "cpoOperadora";
            this.cpoOperadora.BackColor = Color.FromArgb(255, 255, 255, 255);
            this.cpoOperadora.ForeColor = Color.FromArgb(255, 0, 0, 0);
            this.cpoOperadora.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cpoOperadora.Location = new Point(157, 120);
            this.cpoOperadora.Size = new Size(193, 17);
            this.cpoOperadora.TabIndex = 17;
            this.cpoOperadora.Text = "";
            this.brabevexTip.SetToolTip(cpoOperadora, "Operadora do cliente");
            this.cpoOperadora.TabStop = true;
            this.cpoOperadora.MaxLength = 26;
            this.cpoOperadora.Multiline = false;
            this.cpoOperadora.WordWrap = false;
            this.cpoOperadora.TextAlign = HorizontalAlignment.Left;

            // 
            // btnOperadora
            // 
            this.btnOperadora.Name = "btnOperadora";
            this.btnOperadora.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.btnOperadora.ForeColor = Color.FromArgb(0, 0, 0, 0);
            this.btnOperadora.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnOperadora.Location = new Point(360, 120);
            this.btnOperadora.Size = new Size(22, 22);
            this.btnOperadora.TabIndex = 18;
            this.btnOperadora.Text = "";
            this.btnOperadora.TabStop = false;
            this.btnOperadora.Tag = "Operadora";
            this.btnOperadora.FlatStyle = FlatStyle.Standard;
            this.btnOperadora.ImageList = this.Thread.Presentation.ImageList;
            this.btnOperadora.ImageIndex = 12;
            this.btnOperadora.FlatStyle = FlatStyle.Standard;
            this.btnOperadora.BackColor = Color.Transparent;

            // 
            // lblOperadoraPF
            // 
            this.lblOperadoraPF.Name = "lblOperadoraPF";
            this.lblOperadoraPF.BackColor = Color.FromArgb(0, 255, 255, 255);
            this.lblOperadoraPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
            this.lblOperadoraPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblOperadoraPF.Location = new Point(392, 120);
            this.lblOperadoraPF.Size = new Size(351, 21);
            this.lblOperadoraPF.TabIndex = 19;
            this.lblOperadoraPF.Text = "";
            this.lblOperadoraPF.TabStop = false;
            this.lblOperadoraPF.TextAlign = ContentAlignment.MiddleLeft;
            this.lblOperadoraPF.BorderStyle = BorderStyle.Fixed3D;

            // 
            // cpoAtivo
            // 
            this.cpoAtivo.Name = "cpoAtivo";
            this.cpoAtivo.BackColor = Color.FromArgb(255, 245, 245, 245);
            this.cpoAtivo.ForeColor = Color.FromArgb(255, 70, 130, 180);
            this.cpoAtivo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cpoAtivo.Location = new Point(10, 157);
            this.cpoAtivo.Size = new Size(62, 17);
            this.cpoAtivo.TabIndex = 20;
            this.cpoAtivo.Text = "Ativo";
            this.brabevexTip.SetToolTip(cpoAtivo, "Indica se o contrato está ativo ou não");
            this.cpoAtivo.TabStop = true;
            this.cpoAtivo.Checked = false;
            this.cpoAtivo.FlatStyle = FlatStyle.Popup;
            this.cpoAtivo.CheckAlign = ContentAlignment.MiddleLeft;
            this.cpoAtivo.TextAlign = ContentAlignment.MiddleLeft;

            // 
            // cpoBrabevexRoot items
            // 
            this.cpoBrabevexRoot.Controls.AddRange(new Control[] { 
																this.lblAutoID,
																this.cpoAutoID,
																this.lblCliente,
																this.cpoCliente,
																this.btnCliente,
																this.lblClientePF,
																this.lblTipo,
																this.cpoTipo,
																this.btnTipo,
																this.lblTipoPF,
																this.lblCentroResultadoContrato,
																this.cpoCentroResultadoContrato,
																this.btnCentroResultadoContrato,
																this.lblCentroResultadoContratoPF,
																this.lblOperadora,
																this.cpoOperadora,
																this.btnOperadora,
																this.lblOperadoraPF,
																this.cpoAtivo});

            // 
            // btnBrabevexClearCtrls
            // 
            this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
            this.btnBrabevexClearCtrls.BackColor = Color.FromArgb(255, 245, 245, 245);
            this.btnBrabevexClearCtrls.ForeColor = Color.FromArgb(255, 65, 105, 225);
            this.btnBrabevexClearCtrls.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexClearCtrls.Location = new Point(622, 344);
            this.btnBrabevexClearCtrls.Size = new Size(76, 30);
            this.btnBrabevexClearCtrls.TabIndex = 21;
            this.btnBrabevexClearCtrls.Text = " C&lear ";
            this.brabevexTip.SetToolTip(btnBrabevexClearCtrls, "Clear the informed contraints");
            this.btnBrabevexClearCtrls.TabStop = false;
            this.btnBrabevexClearCtrls.FlatStyle = FlatStyle.Standard;
            this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
            this.btnBrabevexClearCtrls.ImageIndex = 4;
            this.btnBrabevexClearCtrls.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBrabevexClearCtrls.TextAlign = ContentAlignment.MiddleRight;

            // 
            // btnBrabevexRecover
            // 
            this.btnBrabevexRecover.Name = "btnBrabevexRecover";
            this.btnBrabevexRecover.BackColor = Color.FromArgb(255, 245, 245, 245);
            this.btnBrabevexRecover.ForeColor = Color.FromArgb(255, 65, 105, 225);
            this.btnBrabevexRecover.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexRecover.Location = new Point(715, 344);
            this.btnBrabevexRecover.Size = new Size(82, 30);
            this.btnBrabevexRecover.TabIndex = 22;
            this.btnBrabevexRecover.Text = " Search  ";
            this.brabevexTip.SetToolTip(btnBrabevexRecover, "Search the items that match the informed constraints");
            this.btnBrabevexRecover.TabStop = true;
            this.btnBrabevexRecover.FlatStyle = FlatStyle.Standard;
            this.btnBrabevexRecover.ImageIndex = 5;
            this.btnBrabevexRecover.ImageList = this.Thread.Presentation.ImageList;
            this.btnBrabevexRecover.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBrabevexRecover.TextAlign = ContentAlignment.MiddleRight;

            // 
            // dgBrabevexObjs
            // 
            this.dgBrabevexObjs.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgBrabevexObjs.BackColor = Color.FromArgb(245, 245, 245);
            this.dgBrabevexObjs.Location = new Point(10, 384);
            this.dgBrabevexObjs.Name = "dgBrabevexObjs";
            this.dgBrabevexObjs.Size = new Size(793, 210);
            this.dgBrabevexObjs.TabIndex = 23;
            this.dgBrabevexObjs.TabStop = true;

            // 
            // form items
            // 
            this.Controls.AddRange(new Control[] {
                                        this.cpoBrabevexRoot,
                                                                                this.btnBrabevexClearCtrls,
                                                                                this.btnBrabevexRecover,
                                                                                this.dgBrabevexObjs});

            // 
            // SelContrato
            // 
            this.Name = "SelContrato";
            this.Text = "Selecionar Contrato";
            this.lblBrabevexFormName.Text = "Selecionar Contrato";
            this.brabevexTip.SetToolTip(this, "Contratos");
            this.ShowInTaskbar = false;
            this.AcceptButton = this.btnBrabevexRecover;
            this.ResumeLayout(false);
        }
    #endregion

    #region EVENT HANDLERS

    public void btnCentroResultadoContrato_Click(System.Object sender, System.EventArgs e) {
    }
    public void btnCliente_Click(System.Object sender, System.EventArgs e) {
    }
    public void btnOperadora_Click(System.Object sender, System.EventArgs e) {
    }


    public void btnBrabevexClearCtrls_Click(System.Object sender, System.EventArgs e) {
    }
    /// <summary>
    /// ClosePre decides the dialog result and whether closing goes ahead. Both values must reach
    /// Close unchanged.
    /// </summary>
    public void btnBrabevexClose_Click(System.Object sender, System.EventArgs e) {
      DialogResult dlgResult;
      bool flgClosing;

      try {
        this.componBrabevexFrm.ClosePre(out dlgResult, out flgClosing);
        this.componBrabevexFrm.Close(dlgResult, flgClosing);
        // ClosePos runs only when ClosePre and Close both succeed; an exception skips it and goes
        // to the catch.
        this.componBrabevexFrm.ClosePos();
      } catch (Exception exception) {
        // Wraps the exception only when none is already recorded on the thread (Number is 0). This
        // keeps a more specific error raised deeper down from being replaced by the generic one.
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
        // The error is shown in every failing case, whether it was recorded here or earlier.
        Thread.Presentation.ShowException();
      }
    }
    public void btnBrabevexHelp_Click(System.Object sender, System.EventArgs e) {
    }
    public void btnBrabevexRecover_Click(System.Object sender, System.EventArgs e) {
    }

    public void btnTipo_Click(System.Object sender, System.EventArgs e) {
    }

    /// <summary>
    /// Wired as the Ativo component's GotFocusHandler; it only forwards the event.
    /// </summary>
    public void cpoAtivo_GotFocus(System.Object sender, System.EventArgs e) {
      this.componAtivo.GotFocus(sender, e);
    }
    /// <summary>
    /// A checkbox has no invalid text, so Validate only fails on framework rules. Cancelling keeps
    /// focus on the box.
    /// </summary>
    public void cpoAtivo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        // Passes the checked state as a bool, where the text filters pass the box's text.
        this.componAtivo.Validate(this.cpoAtivo.Checked);
      } catch (Exception) {
        e.Cancel = true;
      }
    }

    public void cpoAutoID_GotFocus(System.Object sender, System.EventArgs e) {
      this.componAutoID.GotFocus(sender, e);
    }
    /// <summary>
    /// Any validation exception cancels the focus change, so the user cannot leave the field
    /// holding an unaccepted value.
    /// </summary>
    public void cpoAutoID_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        // Passes the raw text; interpreting it is left to the component.
        this.componAutoID.Validate(this.cpoAutoID.Text);
      } catch (Exception ) {
        e.Cancel = true;
      }
    }

    public void cpoCentroResultadoContrato_GotFocus(System.Object sender, System.EventArgs e) {
      // The component handles focus first; the prefix strip then runs on whatever text the control
      // holds at that moment.
      this.componCentroResultadoContrato.GotFocus(sender, e);
      // Strips the current company's prefix from the stored key when the field gains focus, so the
      // user edits only their own part of the code. The session must hold "EmpresaCorrente" as a
      // string, or the cast fails.
      cpoCentroResultadoContrato.Text = PelsaZa.OfficeManager.ControleCl.Utilidades.RemoverPrefixoChave((String)((System.Collections.Hashtable)this.Thread.Session.CustomValue)["EmpresaCorrente"], this.cpoCentroResultadoContrato.Text);
    }
    /// <summary>
    /// Wired as the result-centre ValidatingHandler; it reverses the prefix stripping done on
    /// focus.
    /// </summary>
    public void cpoCentroResultadoContrato_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        // Entered text without a reserved character gets the current company's prefix added back
        // before validation. This mirrors the stripping done on focus, so the lookup always
        // receives the full company-scoped key. Text that contains a reserved character is passed
        // through unchanged.
        if (!PelsaZa.OfficeManager.ControleCl.Utilidades.CaractereReservado(cpoCentroResultadoContrato.Text)) {
          cpoCentroResultadoContrato.Text = PelsaZa.OfficeManager.ControleCl.Utilidades.MontarChave((String)((System.Collections.Hashtable)this.Thread.Session.CustomValue)["EmpresaCorrente"], cpoCentroResultadoContrato.Text);
        }
        // This must run after the key is rebuilt. Validating the bare text would look up a result
        // centre without the company prefix.
        this.componCentroResultadoContrato.Validate(this.cpoCentroResultadoContrato.Text);
      } catch (Exception ) {
        // Cancelling keeps focus in the field after a failed lookup. The text keeps the prefix
        // added above until the field is focused again.
        e.Cancel = true;
      }
    }

    public void cpoCliente_GotFocus(System.Object sender, System.EventArgs e) {
      this.componCliente.GotFocus(sender, e);
    }
    /// <summary>
    /// Validates the typed client text through the same component that Prepare may already have
    /// filled from ClienteOS.
    /// </summary>
    public void cpoCliente_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        this.componCliente.Validate(this.cpoCliente.Text);
      } catch (Exception ) {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Supplies the default value of the hidden FiltroEmpresa constraint. Every search is therefore
    /// limited to the company stored in the session under "EmpresaCorrente". If that key is absent,
    /// the Hashtable indexer returns null.
    /// </summary>
    private object cpoFiltroEmpresa_GetDValue() {
      // Read from Thread.Session.CustomValue, not Thread.CustomValue as Prepare uses; the session
      // value must be a Hashtable for the cast to succeed.
      return ((System.Collections.Hashtable)this.Thread.Session.CustomValue)["EmpresaCorrente"];
    }

    public void cpoOperadora_GotFocus(System.Object sender, System.EventArgs e) {
      this.componOperadora.GotFocus(sender, e);
    }
    /// <summary>
    /// Same pattern as the other text filters: any exception from Validate cancels leaving the
    /// field.
    /// </summary>
    public void cpoOperadora_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        this.componOperadora.Validate(this.cpoOperadora.Text);
      } catch (Exception ) {
        e.Cancel = true;
      }
    }

    public void cpoTipo_GotFocus(System.Object sender, System.EventArgs e) {
      this.componTipo.GotFocus(sender, e);
    }
    /// <summary>
    /// Any exception from the Tipo lookup cancels the focus change, keeping the user in the field.
    /// </summary>
    public void cpoTipo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        this.componTipo.Validate(this.cpoTipo.Text);
      } catch (Exception ) {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Refills the grid. If an error occurs, hasModifiedRows keeps whatever value the caller
    /// passed.
    /// </summary>
    public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows) {
      Color rowColor;
    
      try {
        // FillPre supplies the row colour that Fill then applies; FillPos runs only when both
        // earlier steps succeed.
        this.componDgBrabevexObjs.FillPre(refreshing, out rowColor);
        // hasModifiedRows passes by reference straight through to Fill, which can update it for
        // the caller.
        this.componDgBrabevexObjs.Fill(refreshing, rowColor, ref hasModifiedRows);
        this.componDgBrabevexObjs.FillPos(refreshing);
      } catch (Exception exception) {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
        Thread.Presentation.ShowException();
      }
    }
    /// <summary>
    /// Builds the grid columns from the column components; hasAppCols passes by reference through
    /// MountColumns, and on error it keeps the caller's value.
    /// </summary>
    public void dgBrabevexObjs_MountColumns(ref bool hasAppCols) {
      try {
        this.componDgBrabevexObjs.MountColumnsPre();
        this.componDgBrabevexObjs.MountColumns(ref hasAppCols);
        this.componDgBrabevexObjs.MountColumnsPos();
      } catch (Exception exception) {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// Builds one list row from a data row. On failure the error is shown and null is returned, so
    /// the grid must tolerate a null item.
    /// </summary>
    public ListViewItem dgBrabevexObjs_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
      // Starts as null, so a failure in any step returns null.
      ListViewItem listItem = default(ListViewItem);
      TELOSOBJECT_EVENT_TYPE evtType;
      BrabevexHashTable properties;

      try {
        // MountRowPre produces the event type and property table that MountRow consumes, and may
        // change modified.
        this.componDgBrabevexObjs.MountRowPre(objRow, out evtType, out properties, ref modified);
        listItem = this.componDgBrabevexObjs.MountRow(objRow, evtType, properties, rowIndex);
        // MountRowPos receives the built item after MountRow returns it.
        this.componDgBrabevexObjs.MountRowPos(listItem);
      } catch (Exception exception) {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
        Thread.Presentation.ShowException();
      }
      return listItem;
    }

    public void dgBrabevexObjs_Delete_Click(System.Object sender, System.EventArgs e) {
      try {
        this.componDgBrabevexObjs.DeleteObjectPre();
        // The count DeleteObject returns is handed on to DeleteObjectPos.
        int numObjs = this.componDgBrabevexObjs.DeleteObject();
        this.componDgBrabevexObjs.DeleteObjectPos(numObjs);
      } catch (Exception exception) {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
        Thread.Presentation.ShowException();
      }
    }
    public void dgBrabevexObjs_Edit_Click(System.Object sender, System.EventArgs e) {
      try {
        // EditObjectPre runs before the branch and EditObjectPos after it, whichever branch is
        // taken.
        this.componDgBrabevexObjs.EditObjectPre();
        // When the caller opened this search with ExpandOnDoubleClick set, editing returns the
        // chosen row to the caller, tagged as EDIT, instead of opening the contract form here.
        if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
          this.componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.EDIT);
        else
          this.componDgBrabevexObjs.EditObject();
        this.componDgBrabevexObjs.EditObjectPos();
      } catch (Exception exception) {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
        Thread.Presentation.ShowException();
      }
    }
    public void dgBrabevexObjs_Expand_Click(System.Object sender, System.EventArgs e) {
      // Shows the wait cursor for the whole expansion; the finally block puts it back.
      Cursor.Current = Cursors.WaitCursor;
      try {
        this.componDgBrabevexObjs.ExpandObjectPre();
        // Same rule as in edit: with ExpandOnDoubleClick set, a double-click picks the row for the
        // caller rather than opening FrmContrato.
        if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
          this.componDgBrabevexObjs.ReturnResult();
        else
          this.componDgBrabevexObjs.ExpandObject();
        // ExpandObjectPos runs after either branch, so it sees both returned results and opened
        // forms.
        this.componDgBrabevexObjs.ExpandObjectPos();
      } catch (Exception exception) {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
        Thread.Presentation.ShowException();
      } finally {
        // Restores the cursor even when expansion throws. Otherwise the wait cursor would stay on.
        Cursor.Current = Cursors.Default;
      }
    }
    public void dgBrabevexObjs_New_Click(System.Object sender, System.EventArgs e) {
      try {
        // CreateNewObjectPre and CreateNewObjectPos bracket both branches, as in edit.
        this.componDgBrabevexObjs.CreateNewObjectPre();
        // With ExpandOnDoubleClick set, "new" is handed back to the caller as a NEW result instead
        // of creating the object in this form.
        if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
          this.componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.NEW);
        else
          this.componDgBrabevexObjs.CreateNewObject();
        this.componDgBrabevexObjs.CreateNewObjectPos();
      } catch (Exception exception) {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
        Thread.Presentation.ShowException();
      }
    }
    /// <summary>
    /// Picking always returns the current row to the caller, whatever ExpandOnDoubleClick is set
    /// to.
    /// </summary>
    public void dgBrabevexObjs_Select_Click(System.Object sender, System.EventArgs e) {
      try {
        // No Pre or Pos step wraps this call, unlike the other grid actions.
        this.componDgBrabevexObjs.ReturnResult();
      } catch (Exception exception) {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// Runs the search through the framework's pre, main and post fill steps. Errors are shown
    /// rather than rethrown.
    /// </summary>
    public void brabevexObject_Fill(bool refreshing) {
      try {
        // Each step receives the same refreshing flag; a failure stops the later steps and jumps
        // to the catch.
        this.componBrabevexFrm.FillObjectPre(refreshing);
        this.componBrabevexFrm.FillObject(refreshing);
        this.componBrabevexFrm.FillObjectPos(refreshing);
      } catch (Exception exception) {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
        Thread.Presentation.ShowException();
      }
    }
    #endregion
  #region AUTO-IMPLEMENTED CODE

        /// <summary>
        /// From here down, each explicit interface member forwards to the base form's member of the
        /// same name, so the framework reaches these controls and form operations through its
        /// interfaces.
        /// </summary>
        Label IFrmBrabevexSearch.BrabevexSelLblCtrl {
            get { return base.BrabevexSelLblCtrl; }
        }

        Label IFrmBrabevexSearch.BrabevexConstrLblCtrl {
            get { return base.BrabevexConstrLblCtrl; }
        }

        string IFrmBrabevex.BrabevexFormName {
            get { return base.BrabevexFormName; }
        }
        Label IFrmBrabevex.BrabevexFormLabelCtrl {
            get { return base.BrabevexFormLabelCtrl; }
        }
        
        Panel IFrmBrabevex.BrabevexActionsCtrl {
            get { return base.BrabevexActionsCtrl; }
        }
        
        Label IFrmBrabevex.BrabevexDescLineCtrl {
            get { return base.BrabevexDescLineCtrl; }
        }
        
        Button IFrmBrabevex.BrabevexStateCtrl {
            get { return base.BrabevexStateCtrl; }
        }

        /// <summary>
        /// The accept and cancel controls are read-write through the interface, and writes go
        /// straight to the base form.
        /// </summary>
        IButtonControl IFrmBrabevex.BrabevexAcceptCtrl { 
            get { return base.BrabevexAcceptCtrl; }
            set { base.BrabevexAcceptCtrl = value; }
        }
        
        IButtonControl IFrmBrabevex.BrabevexCancelCtrl { 
            get { return base.BrabevexCancelCtrl; }
            set { base.BrabevexCancelCtrl = value; }
        }    
        /// <summary>
        /// Hide, Show, ShowDialog and Close are exposed as interface methods that call the base
        /// form directly.
        /// </summary>
        void IFrmBrabevexNet.Hide() {
            base.Hide();
        }
        
        void IFrmBrabevexNet.Show() {
            base.Show();
        }

        /// <summary>
        /// Returns the base dialog result unchanged.
        /// </summary>
        DialogResult IFrmBrabevexNet.ShowDialog() {
            return base.ShowDialog();
        }
        
        void IFrmBrabevexNet.Close() {
            base.Close();
        }
        
        /// <summary>
        /// Layout suspension and resumption go to the base form, as in InitializeComponent.
        /// </summary>
        void IFrmBrabevexNet.SuspendLayout() {
            base.SuspendLayout();
        }
        
        void IFrmBrabevexNet.  ResumeLayout(bool performLayout) {
            base.ResumeLayout(performLayout);
        }
        
        /// <summary>
        /// Start position, border style, location, MDI parent and dialog result are read and
        /// written on the base form.
        /// </summary>
        FormStartPosition IFrmBrabevexNet.StartPosition { 
            get { return base.StartPosition; }
            set { base.StartPosition = value; }
        }
        
        FormBorderStyle IFrmBrabevexNet.FormBorderStyle  { 
            get { return base.FormBorderStyle; }
            set { base.FormBorderStyle = value; }
        }

        Point IFrmBrabevexNet.Location  { 
            get { return base.Location; }
            set { base.Location = value; }
        }
        
        Form IFrmBrabevexNet.MdiParent { 
            get { return base.MdiParent; }
            set { base.MdiParent = value; }
        }
        
        DialogResult IFrmBrabevexNet.DialogResult { 
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        /// <summary>
        /// The tool, footer, close, help and tip controls are read-only here and come from the base
        /// form.
        /// </summary>
        Panel IFrmBrabevexNet.BrabevexTools1Ctrl { 
            get { return base.BrabevexTools1Ctrl; }
        }
        
        Panel IFrmBrabevexNet.BrabevexTools2Ctrl { 
            get { return base.BrabevexTools2Ctrl; }
        }
        
        Panel IFrmBrabevexNet.BrabevexTools3Ctrl { 
            get { return base.BrabevexTools3Ctrl; }
        }

        Panel IFrmBrabevexNet.BrabevexFooterCtrl { 
            get { return base.BrabevexFooterCtrl; }
        }

        Button IFrmBrabevexNet.BrabevexCloseCtrl { 
            get { return base.BrabevexCloseCtrl; }
        }
        
        Button IFrmBrabevexNet.BrabevexHelpCtrl { 
            get { return base.BrabevexHelpCtrl; }
        }
        
        ToolTip IFrmBrabevexNet.BrabevexTipCtrl { 
            get { return base.BrabevexTipCtrl; }
        }
        
        Label IFrmBrabevexNet.BrabevexFooterMsgCtrl { 
            get { return base.BrabevexFooterMsgCtrl; }
        }
        
        PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl { 
            get { return base.BrabevexFooterSignCtrl; }
        }

        /// <summary>
        /// FormControls comes from the base form, not from this.Controls.
        /// </summary>
        Control.ControlCollection IFrmBrabevexNet.FormControls { 
            get { return base.FormControls; }
        }
        
        /// <summary>
        /// The same base Size that the constructor sets from the presentation's form width and
        /// height.
        /// </summary>
        Size IFrmBrabevexNet.Size { 
            get { return base.Size; }
            set { base.Size = value; }
        }

    #endregion
  }
}
