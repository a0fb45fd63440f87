/*
 * Builds a filter form for a receipts-by-collecting-agent report, in which each visible filter
 * control is bound to a Brabevex component and all of those components hang off one report
 * component, componBrabevexFrm. The constructor creates that report component, lays out the
 * controls, and then calls ConfigureComponentHandler, which links every component to its controls
 * and handlers and gives each one a Container. The grid columns belong to the agent grid, and the
 * grid belongs to the report component. Prepare then fills the combos, and three combo change
 * handlers turn the chosen text into letter codes held in hidden text components. The remaining
 * handlers pass focus and validation to the components, or run the grid and report steps in Pre,
 * main, Pos order, sending errors to the thread's exception object and presentation.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using Brabevex.Client.Context;
using Brabevex.Event;
using Brabevex.Collections;
using Brabevex.Presentation;
using Brabevex.Primitive;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Relatorio
{
  /// <summary>
  /// Report form for receipts by collecting agent. The filter controls on the designer are bound to
  /// Brabevex components that carry the values the report uses. The three coded combos write their
  /// codes into hidden text components.
  /// </summary>
  public class RptRecebimentoPorAgenteRecebedor : FrmBrabevexReport, IFrmBrabevexReport
  {

    /// <summary>
    /// Returns the report component created in the constructor. Dispose nulls the field, so after
    /// Dispose this returns null.
    /// </summary>
    public Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm FormCompon
    { get { return componBrabevexFrm; } }
    /// <summary>
    /// Hides the base Thread and casts with as, so it yields null instead of throwing if the base
    /// context is another type. Every Presentation and Exception call in this file goes through
    /// this property.
    /// </summary>
    public new Brabevex.Client.Context.BrabevexThreadContext Thread
    { get { return base.Thread as Brabevex.Client.Context.BrabevexThreadContext; } }
    /// <summary>
    /// Returns the manager created in the constructor, not the local one that InitializeComponent
    /// builds for its own use.
    /// </summary>
    public new System.Resources.ResourceManager Resources
    { get { return resources; } }

    #region "Private Fields"
    /// <summary>
    /// The tab control holding the filter page and the agent selection page. It is the control
    /// placed in the report component's WithNextList.
    /// </summary>
    private System.Windows.Forms.TabControl cpoRelatorios;
    private System.Windows.Forms.TabPage cpoFiltros;
    private System.Windows.Forms.Label lblTipoDocumento;
    private System.Windows.Forms.TextBox cpoTipoDocumento;
    private System.Windows.Forms.Button btnTipoDocumento;
    /// <summary>
    /// The PF label for document type. It is handed to componTipoDocumento as PFControl and starts
    /// with empty text.
    /// </summary>
    private System.Windows.Forms.Label lblTipoDocumentoPF;
    private System.Windows.Forms.Label lblCliente;
    private System.Windows.Forms.TextBox cpoCliente;
    private System.Windows.Forms.Button btnCliente;
    private System.Windows.Forms.Label lblClientePF;
    private System.Windows.Forms.Label lblNatureza;
    private System.Windows.Forms.TextBox cpoNatureza;
    private System.Windows.Forms.Button btnNatureza;
    private System.Windows.Forms.Label lblNaturezaPF;
    private System.Windows.Forms.Label lblTipoRecebimento;
    /// <summary>
    /// A sorted drop-down list with no component bound to it. Its choice reaches the report only
    /// through the code that its change handler writes into componValorTipoRec.
    /// </summary>
    private System.Windows.Forms.ComboBox cpoTipoRecebimento;
    private System.Windows.Forms.Label lblCidade;
    private System.Windows.Forms.TextBox cpoCidade;
    private System.Windows.Forms.Button btnCidade;
    private System.Windows.Forms.Label lblCidadePF;
    private System.Windows.Forms.Label lblUF;
    private System.Windows.Forms.TextBox cpoUF;
    private System.Windows.Forms.Button btnUF;
    private System.Windows.Forms.Label lblUFPF;
    private System.Windows.Forms.Label lblAgenteComercial;
    private System.Windows.Forms.TextBox cpoAgenteComercial;
    private System.Windows.Forms.Button btnAgenteComercial;
    private System.Windows.Forms.Label lblAgenteComercialPF;
    private System.Windows.Forms.Label lblTipoRelatorio;
    /// <summary>
    /// Like the receipt combo, this combo has no component of its own. Its text is turned into a
    /// letter for componValorTipRelatorio.
    /// </summary>
    private System.Windows.Forms.ComboBox cpoTipoRelatorio;
    private System.Windows.Forms.Label lblDataBase;
    /// <summary>
    /// Unbound as well. Its text becomes a letter in componValorDataBase.
    /// </summary>
    private System.Windows.Forms.ComboBox cpoDataBase;
    private System.Windows.Forms.Label lblDataInicial;
    private System.Windows.Forms.TextBox cpoDataInicial;
    private System.Windows.Forms.Label lblDataFinal;
    private System.Windows.Forms.TextBox cpoDataFinal;
    private System.Windows.Forms.Label lblConsolidacao;
    /// <summary>
    /// Unlike the other three combos, this one is the EKControl of componConsolidacao, so the
    /// component reads and validates its text directly.
    /// </summary>
    private System.Windows.Forms.ComboBox cpoConsolidacao;
    /// <summary>
    /// The checkbox's Checked state, not its text, is what the validating handler passes on.
    /// </summary>
    private System.Windows.Forms.CheckBox cpomostrarAdiantamento;
    private System.Windows.Forms.CheckBox cpomostrarPrevisoes;
    private System.Windows.Forms.TabPage cpoSelAgentes;
    private System.Windows.Forms.LinkLabel lblAgentesRecebedores;
    /// <summary>
    /// A ListView that acts as the GridControl of componDgAgentesRecebedores. The clear handler
    /// also empties its Items directly.
    /// </summary>
    private System.Windows.Forms.ListView dgAgentesRecebedores;
    /// <summary>
    /// The four action links are handed to the report component as its Clear, Visualize, Print and
    /// Save controls.
    /// </summary>
    private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
    private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
    private System.Windows.Forms.LinkLabel btnBrabevexPrint;
    private System.Windows.Forms.LinkLabel btnBrabevexRptSave;
    #endregion

    #region "Private Components"
    /// <summary>
    /// A hidden numeric key with no controls attached. A grid column of the same Name and
    /// SourceName exists, but inside the grid container.
    /// </summary>
    private Brabevex.Client.Component.Atomics.BrabevexNum componBrabevexPKey;
    private Brabevex.Client.Component.Atomics.BrabevexUserObject componTipoDocumento;
    private Brabevex.Client.Component.Atomics.BrabevexUserObject componCliente;
    private Brabevex.Client.Component.Atomics.BrabevexUserObject componNatureza;
    /// <summary>
    /// Holds the receipt status letter the report reads, because cpoTipoRecebimento itself has no
    /// bound component.
    /// </summary>
    private Brabevex.Client.Component.Atomics.BrabevexText componValorTipoRec;
    private Brabevex.Client.Component.Atomics.BrabevexUserObject componCidade;
    private Brabevex.Client.Component.Atomics.BrabevexUserObject componUF;
    private Brabevex.Client.Component.Atomics.BrabevexUserObject componAgenteComercial;
    /// <summary>
    /// Holds the report type letter written from cpoTipoRelatorio.
    /// </summary>
    private Brabevex.Client.Component.Atomics.BrabevexText componValorTipRelatorio;
    /// <summary>
    /// Holds the date basis letter written from cpoDataBase.
    /// </summary>
    private Brabevex.Client.Component.Atomics.BrabevexText componValorDataBase;
    private Brabevex.Client.Component.Atomics.BrabevexDate componDataInicial;
    private Brabevex.Client.Component.Atomics.BrabevexDate componDataFinal;
    /// <summary>
    /// The only application-object component. Its items come from MontarDropDownList, not from a
    /// server provider.
    /// </summary>
    private Brabevex.Client.Component.Atomics.BrabevexAppObject componConsolidacao;
    private Brabevex.Client.Component.Atomics.BrabevexBoolean componmostrarAdiantamento;
    private Brabevex.Client.Component.Atomics.BrabevexBoolean componmostrarPrevisoes;

    /// <summary>
    /// The two column components point their Container at the grid, not at the report component.
    /// This gives a two-level tree: report, then grid, then columns.
    /// </summary>
    private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgAgentesRecebedoresBrabevexPKey;
    private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgAgentesRecebedoresAgente;
    /// <summary>
    /// The grid that lists the selected collecting agents. Its own Container is the report
    /// component.
    /// </summary>
    private Brabevex.Client.Component.Compounds.BrabevexGrid componDgAgentesRecebedores;
    /// <summary>
    /// Every component built in ConfigureComponentHandler, except the two grid columns, uses this
    /// as its Container. It must exist before that method runs.
    /// </summary>
    private Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm componBrabevexFrm;

    /// <summary>
    /// Passed unchanged to SetComplInfo together with the form's full type name.
    /// </summary>
    private string FORM_VERSION = "ffbb9bd9-ebac-4a64-b6f9-00849078cbdf";
    #endregion

    /// <summary>
    /// Created by InitializeComponent and disposed in Dispose after the report component.
    /// </summary>
    private System.ComponentModel.Container components = null;
    private System.Resources.ResourceManager resources;

    /// <summary>
    /// Construction order matters. The report component must exist before
    /// ConfigureComponentHandler, because every component's Container points at it. The combo
    /// handlers are attached last, so that filling the combos in Prepare is the first thing that
    /// fires them.
    /// </summary>
    public RptRecebimentoPorAgenteRecebedor(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
    {

      // The manager is keyed on this type, so resource lookups resolve against this form's own
      // resources.
      resources = new System.Resources.ResourceManager(typeof(RptRecebimentoPorAgenteRecebedor));
      //Brabevex: load formCompon+
      componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm(Thread);

      // InitializeComponent reads Thread.Presentation.ImageList for the search buttons and links.
      // Thread is already usable here because base(thread) has run.
      InitializeComponent();

      // Sizing happens after InitializeComponent so the presentation's form size replaces any
      // designer size. The skin is applied once all controls exist.
      this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

      thread.Presentation.SetSkin(this);

      // This needs both the controls from InitializeComponent and componBrabevexFrm. Calling it
      // earlier would give the components null controls and a null Container.
      ConfigureComponentHandler();
      //Brabevex: define handlers for events +
      this.cpoTipoRelatorio.SelectedIndexChanged += new System.EventHandler(this.cpoTipoRelatorio_SelectedIndexChanged);
      // Each of these handlers maps the visible combo text to a one-letter code and pushes it into
      // a hidden component. Without them the hidden values would stay empty.
      this.cpoDataBase.SelectedIndexChanged += new System.EventHandler(this.cpoDataBase_SelectedIndexChanged);
      // The combo handlers are attached only here, after all designer setup, so nothing
      // InitializeComponent does to these combos runs them.
      this.cpoTipoRecebimento.SelectedIndexChanged += new System.EventHandler(this.cpoTipoRecebimento_SelectedIndexChanged);
    }

    /// <summary>
    /// The report component is disposed and nulled before the designer container and the base form.
    /// Because the field is nulled, a second Dispose call skips it.
    /// </summary>
    public override void Dispose()
    {
      // The null check plus nulling the field makes a repeated Dispose skip the report component.
      // The designer container has no such guard.
      if (componBrabevexFrm != null)
      {
        componBrabevexFrm.Dispose();
        componBrabevexFrm = null;
      }

      if (components != null)
      {
        components.Dispose();
      }

      // The base form is disposed last, after both objects this class owns have been released.
      base.Dispose();
    }

    /// <summary>
    /// Creates every Brabevex component and ties it to its label, edit, search and description
    /// controls and to its handlers. Name and SourceName must stay in step with what the report and
    /// the server entity expect.
    /// </summary>
    private void ConfigureComponentHandler()
    {
      //Brabevex: instancianting of components +
      componBrabevexPKey = new Brabevex.Client.Component.Atomics.BrabevexNum();
      // All components are created before any is configured. The grid columns below can therefore
      // reference componDgAgentesRecebedores, even though the grid's own settings come after
      // theirs.
      componTipoDocumento = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componCliente = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componNatureza = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componValorTipoRec = new Brabevex.Client.Component.Atomics.BrabevexText();
      componCidade = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componUF = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componAgenteComercial = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componValorTipRelatorio = new Brabevex.Client.Component.Atomics.BrabevexText();
      componValorDataBase = new Brabevex.Client.Component.Atomics.BrabevexText();
      componDataInicial = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componDataFinal = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componConsolidacao = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
      componmostrarAdiantamento = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
      componmostrarPrevisoes = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
      componDgAgentesRecebedoresBrabevexPKey = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
      componDgAgentesRecebedoresAgente = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
      componDgAgentesRecebedores = new Brabevex.Client.Component.Compounds.BrabevexGrid();

      // 
      // componBrabevexPKey (BrabevexNum)
      // 
      componBrabevexPKey.Name = "BrabevexPKey";
      // Hidden key component. It is never shown and it is not required.
      componBrabevexPKey.Required = false;
      // For every component in this method, SourceName equals Name.
      componBrabevexPKey.SourceName = "BrabevexPKey";
      // Assigning Container is what registers the component with the report component. Without it
      // the value would not take part in the report.
      componBrabevexPKey.Container = componBrabevexFrm;
      componBrabevexPKey.Visible = false;
      // 
      // componTipoDocumento (BrabevexUserObject)
      // 
      componTipoDocumento.Name = "TipoDocumento";
      componTipoDocumento.Required = false;
      // Provider arguments are passed to the Brabevex framework exactly as they stand.
      componTipoDocumento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
      // ServerProvider names the entity searched on the server side. TipoDocumento fills only
      // ClientProviders slot 0, while Cliente, Cidade, UF and AgenteComercial fill two or three
      // slots.
      componTipoDocumento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumento", "", "");
      componTipoDocumento.SourceName = "TipoDocumento";
      componTipoDocumento.Container = componBrabevexFrm;
      // The last argument matches the label text Tipo de Documento, which is also the tooltip on
      // the text box.
      componTipoDocumento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoDocumento", "PelsaZa.SGE.Fronteira", "SelTipoDocumento", "", "Tipo de Documento");
      // The label, text box, search button and PF label given here share one row of the filter
      // page in InitializeComponent.
      componTipoDocumento.LabelControl = this.lblTipoDocumento;
      componTipoDocumento.EKControl = this.cpoTipoDocumento;
      // The handlers are given to the component rather than attached to the text box's events.
      // This file does not attach them with +=.
      componTipoDocumento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoDocumento_Validating);
      componTipoDocumento.GotFocusHandler = new System.EventHandler(this.cpoTipoDocumento_GotFocus);
      componTipoDocumento.SearchControl = this.btnTipoDocumento;
      componTipoDocumento.PFControl = this.lblTipoDocumentoPF;
      // 
      // componCliente (BrabevexUserObject)
      // 
      componCliente.Name = "Cliente";
      componCliente.Required = false;
      // Cliente uses two slots of different primitive types, a BrabevexWord in slot 0 and a
      // BrabevexInteger in slot 1.
      componCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      componCliente.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
      componCliente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "", "");
      componCliente.SourceName = "Cliente";
      componCliente.Container = componBrabevexFrm;
      // This search form is taken from the ContasReceber.Fronteira namespace, while the other
      // lookups here use SGE.Fronteira or OfficeManager.Fronteira.
      componCliente.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "Clientes");
      componCliente.LabelControl = this.lblCliente;
      componCliente.EKControl = this.cpoCliente;
      componCliente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCliente_Validating);
      componCliente.GotFocusHandler = new System.EventHandler(this.cpoCliente_GotFocus);
      componCliente.SearchControl = this.btnCliente;
      componCliente.PFControl = this.lblClientePF;
      // 
      // componNatureza (BrabevexUserObject)
      // 
      componNatureza.Name = "Natureza";
      componNatureza.Required = false;
      // Natureza's single slot uses BrabevexNatural, and its text box is the only lookup box
      // aligned right in InitializeComponent.
      componNatureza.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
      componNatureza.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Natureza", "", "");
      componNatureza.SourceName = "Natureza";
      componNatureza.Container = componBrabevexFrm;
      componNatureza.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "SelNatureza", "", "Natureza");
      componNatureza.LabelControl = this.lblNatureza;
      componNatureza.EKControl = this.cpoNatureza;
      componNatureza.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNatureza_Validating);
      componNatureza.GotFocusHandler = new System.EventHandler(this.cpoNatureza_GotFocus);
      componNatureza.SearchControl = this.btnNatureza;
      componNatureza.PFControl = this.lblNaturezaPF;
      // 
      // componValorTipoRec (BrabevexText)
      // 
      componValorTipoRec.Name = "ValorTipoRec";
      // Hidden holder for the receipt status code. Only cpoTipoRecebimento_SelectedIndexChanged
      // writes it, with T, A or R.
      componValorTipoRec.Required = false;
      componValorTipoRec.SourceName = "ValorTipoRec";
      componValorTipoRec.Container = componBrabevexFrm;
      // With Visible false and no LabelControl or EKControl, this component holds a value only.
      // The user cannot edit it.
      componValorTipoRec.Visible = false;
      // 
      // componCidade (BrabevexUserObject)
      // 
      componCidade.Name = "Cidade";
      componCidade.Required = false;
      // Cidade fills three client slots, more than any other component in this method.
      componCidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,10", "");
      componCidade.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,5", "");
      componCidade.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,10", "");
      // Cidade and UF use entities from e-OfficeManager, while the other lookups use e-SGE
      // entities.
      componCidade.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
      componCidade.SourceName = "Cidade";
      componCidade.Container = componBrabevexFrm;
      componCidade.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "SelMunicipio", "", "Cidade");
      componCidade.LabelControl = this.lblCidade;
      componCidade.EKControl = this.cpoCidade;
      componCidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCidade_Validating);
      componCidade.GotFocusHandler = new System.EventHandler(this.cpoCidade_GotFocus);
      componCidade.SearchControl = this.btnCidade;
      componCidade.PFControl = this.lblCidadePF;
      // 
      // componUF (BrabevexUserObject)
      // 
      componUF.Name = "UF";
      componUF.Required = false;
      componUF.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,10", "");
      componUF.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,5", "");
      // UF's server entity is Estado, and its search form is SelEstado.
      componUF.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Estado", "", "");
      componUF.SourceName = "UF";
      componUF.Container = componBrabevexFrm;
      componUF.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEstado", "PelsaZa.OfficeManager.Fronteira", "SelEstado", "", "UF");
      componUF.LabelControl = this.lblUF;
      componUF.EKControl = this.cpoUF;
      componUF.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoUF_Validating);
      componUF.GotFocusHandler = new System.EventHandler(this.cpoUF_GotFocus);
      componUF.SearchControl = this.btnUF;
      componUF.PFControl = this.lblUFPF;
      // 
      // componAgenteComercial (BrabevexUserObject)
      // 
      componAgenteComercial.Name = "AgenteComercial";
      componAgenteComercial.Required = false;
      componAgenteComercial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      componAgenteComercial.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
      // This filters by AgenteComercial, which is separate from the collecting agents chosen in
      // the grid. That grid's column uses the AgenteRecebedor entity.
      componAgenteComercial.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");
      componAgenteComercial.SourceName = "AgenteComercial";
      componAgenteComercial.Container = componBrabevexFrm;
      componAgenteComercial.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "SelAgenteComercial", "", "Agente Comercial");
      componAgenteComercial.LabelControl = this.lblAgenteComercial;
      componAgenteComercial.EKControl = this.cpoAgenteComercial;
      componAgenteComercial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAgenteComercial_Validating);
      componAgenteComercial.GotFocusHandler = new System.EventHandler(this.cpoAgenteComercial_GotFocus);
      componAgenteComercial.SearchControl = this.btnAgenteComercial;
      componAgenteComercial.PFControl = this.lblAgenteComercialPF;
      // 
      // componValorTipRelatorio (BrabevexText)
      // 
      componValorTipRelatorio.Name = "ValorTipRelatorio";
      // Hidden holder for the report type code. Only cpoTipoRelatorio_SelectedIndexChanged writes
      // it, with A or S.
      componValorTipRelatorio.Required = false;
      componValorTipRelatorio.SourceName = "ValorTipRelatorio";
      componValorTipRelatorio.Container = componBrabevexFrm;
      componValorTipRelatorio.Visible = false;
      // 
      // componValorDataBase (BrabevexText)
      // 
      componValorDataBase.Name = "ValorDataBase";
      // Hidden holder for the date basis code. Only cpoDataBase_SelectedIndexChanged writes it,
      // with E, V, R, C, O or P.
      componValorDataBase.Required = false;
      componValorDataBase.SourceName = "ValorDataBase";
      componValorDataBase.Container = componBrabevexFrm;
      componValorDataBase.Visible = false;
      // 
      // componDataInicial (BrabevexDate)
      // 
      componDataInicial.Name = "DataInicial";
      // Both date bounds are required. Their default value comes from cpoDataInicial_GetDValue and
      // cpoDataFinal_GetDValue.
      componDataInicial.Required = true;
      // The default comes from cpoDataInicial_GetDValue. The two date labels are the only labels
      // given a different fore colour from the optional ones in InitializeComponent.
      componDataInicial.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoDataInicial_GetDValue);
      // Dates use a single BrabevexDate slot whose format arguments are empty, unlike the lookup
      // components.
      componDataInicial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      componDataInicial.SourceName = "DataInicial";
      componDataInicial.Container = componBrabevexFrm;
      // Dates get no SearchControl or PFControl, only a label and an edit box.
      componDataInicial.LabelControl = this.lblDataInicial;
      componDataInicial.EKControl = this.cpoDataInicial;
      componDataInicial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataInicial_Validating);
      componDataInicial.GotFocusHandler = new System.EventHandler(this.cpoDataInicial_GotFocus);
      // 
      // componDataFinal (BrabevexDate)
      // 
      componDataFinal.Name = "DataFinal";
      componDataFinal.Required = true;
      componDataFinal.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoDataFinal_GetDValue);
      componDataFinal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      componDataFinal.SourceName = "DataFinal";
      componDataFinal.Container = componBrabevexFrm;
      componDataFinal.LabelControl = this.lblDataFinal;
      componDataFinal.EKControl = this.cpoDataFinal;
      componDataFinal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataFinal_Validating);
      componDataFinal.GotFocusHandler = new System.EventHandler(this.cpoDataFinal_GotFocus);
      // 
      // componConsolidacao (BrabevexAppObject)
      // 
      componConsolidacao.Name = "Consolidacao";
      // Not required, and it has no client or server provider. Its list comes from
      // IniciarComboConsolidacao.
      componConsolidacao.Required = false;
      componConsolidacao.SourceName = "Consolidacao";
      componConsolidacao.Container = componBrabevexFrm;
      componConsolidacao.LabelControl = this.lblConsolidacao;
      componConsolidacao.EKControl = this.cpoConsolidacao;
      // Validation passes the combo's visible text, the same label form that
      // IniciarComboConsolidacao validates with.
      componConsolidacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoConsolidacao_Validating);
      componConsolidacao.GotFocusHandler = new System.EventHandler(this.cpoConsolidacao_GotFocus);
      // Marked Custom. Its items and codes are loaded by IniciarComboConsolidacao rather than by a
      // provider.
      componConsolidacao.Custom = true;
      // 
      // componmostrarAdiantamento (BrabevexBoolean)
      // 
      componmostrarAdiantamento.Name = "mostrarAdiantamento";
      // The checkbox components have no LabelControl. The caption is the checkbox's own Text.
      componmostrarAdiantamento.Required = false;
      // The default comes from a handler that returns the string "false", not a bool.
      componmostrarAdiantamento.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpomostrarAdiantamento_GetDValue);
      componmostrarAdiantamento.SourceName = "mostrarAdiantamento";
      componmostrarAdiantamento.Container = componBrabevexFrm;
      componmostrarAdiantamento.EKControl = this.cpomostrarAdiantamento;
      componmostrarAdiantamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpomostrarAdiantamento_Validating);
      componmostrarAdiantamento.GotFocusHandler = new System.EventHandler(this.cpomostrarAdiantamento_GotFocus);
      // 
      // componmostrarPrevisoes (BrabevexBoolean)
      // 
      componmostrarPrevisoes.Name = "mostrarPrevisoes";
      // Same setup as mostrarAdiantamento: a string default from its handler, and validation of
      // Checked.
      componmostrarPrevisoes.Required = false;
      componmostrarPrevisoes.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpomostrarPrevisoes_GetDValue);
      componmostrarPrevisoes.SourceName = "mostrarPrevisoes";
      componmostrarPrevisoes.Container = componBrabevexFrm;
      componmostrarPrevisoes.EKControl = this.cpomostrarPrevisoes;
      componmostrarPrevisoes.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpomostrarPrevisoes_Validating);
      componmostrarPrevisoes.GotFocusHandler = new System.EventHandler(this.cpomostrarPrevisoes_GotFocus);
      // 
      // componDgAgentesRecebedoresBrabevexPKey (BrabevexNumColumn)
      // 
      componDgAgentesRecebedoresBrabevexPKey.Name = "BrabevexPKey";
      // Both grid columns are aligned right and use a DataLength of 9.
      componDgAgentesRecebedoresBrabevexPKey.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
      // The key column is hidden and has no description part, so PfLength and PfType are zero.
      componDgAgentesRecebedoresBrabevexPKey.DataLength = 9;
      componDgAgentesRecebedoresBrabevexPKey.PfLength = 0;
      componDgAgentesRecebedoresBrabevexPKey.PfType = 0;
      // The key column's Label is just its Name, and the column is hidden.
      componDgAgentesRecebedoresBrabevexPKey.Label = "BrabevexPKey";
      componDgAgentesRecebedoresBrabevexPKey.Required = false;
      // This column reuses the Name and SourceName BrabevexPKey of the top-level key component.
      // The two are told apart by their different Containers.
      componDgAgentesRecebedoresBrabevexPKey.SourceName = "BrabevexPKey";
      // Belongs to the grid, not to the report component.
      componDgAgentesRecebedoresBrabevexPKey.Container = componDgAgentesRecebedores;
      componDgAgentesRecebedoresBrabevexPKey.Visible = false;
      // 
      // componDgAgentesRecebedoresAgente (BrabevexUserObjectColumn)
      // 
      componDgAgentesRecebedoresAgente.Name = "Agente";
      // The agent column fills two BrabevexWord slots.
      componDgAgentesRecebedoresAgente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      componDgAgentesRecebedoresAgente.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
      // Rows of this column refer to the AgenteRecebedor entity, which are the agents the report
      // is filtered by.
      componDgAgentesRecebedoresAgente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteRecebedor", "", "");
      componDgAgentesRecebedoresAgente.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
      componDgAgentesRecebedoresAgente.DataLength = 9;
      // The agent column shows a description of width 28 next to the code.
      componDgAgentesRecebedoresAgente.PfLength = 28;
      // The agent column is the only one with a non-zero PfType.
      componDgAgentesRecebedoresAgente.PfType = 1;
      componDgAgentesRecebedoresAgente.Label = "Agente Recebedor";
      componDgAgentesRecebedoresAgente.Required = false;
      componDgAgentesRecebedoresAgente.SourceName = "Agente";
      componDgAgentesRecebedoresAgente.Container = componDgAgentesRecebedores;
      // 
      // componDgAgentesRecebedores (BrabevexGrid)
      // 
      componDgAgentesRecebedores.Name = "AgentesRecebedores";
      // A CHILD grid whose rows are the selected agents. New, expand and undo are delegated to the
      // grid component.
      componDgAgentesRecebedores.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.CHILD;
      // Expanding opens ParAgenteRecebedor. Its caption, Agentes Recebedores, matches the link
      // label above the list.
      componDgAgentesRecebedores.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "ParAgenteRecebedor", "PelsaZa.SGE.Fronteira", "ParAgenteRecebedor", "", "Agentes Recebedores");
      componDgAgentesRecebedores.ObjectName = "AgentesRecebedores";
      // The label is a LinkLabel with TabStop true, while the ListView itself has TabStop false.
      componDgAgentesRecebedores.LabelControl = this.lblAgentesRecebedores;
      componDgAgentesRecebedores.GridControl = this.dgAgentesRecebedores;
      // Each of these six handlers is defined in the event section and wraps the grid's Pre, main
      // and Pos calls in one try/catch.
      componDgAgentesRecebedores.NewHandler = new System.EventHandler(this.dgAgentesRecebedores_New_Click);
      componDgAgentesRecebedores.ExpandHandler = new System.EventHandler(this.dgAgentesRecebedores_Expand_Click);
      componDgAgentesRecebedores.UndoHandler = new System.EventHandler(this.dgAgentesRecebedores_Undo_Click);
      componDgAgentesRecebedores.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgAgentesRecebedores_MountColumns);
      componDgAgentesRecebedores.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgAgentesRecebedores_Fill);
      componDgAgentesRecebedores.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgAgentesRecebedores_MountRow);
      // Registering the grid with the report component is what brings its rows into the report.
      componDgAgentesRecebedores.Container = componBrabevexFrm;
      // 
      // BrabevexReportForm
      // 
      componBrabevexFrm.Form = this;
      // These links are managed by the report component. Their actions are bound here rather than
      // through LinkClicked handlers in the constructor.
      componBrabevexFrm.PrintControl = this.btnBrabevexPrint;
      componBrabevexFrm.VisualizeControl = this.btnBrabevexVisualize;
      componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
      componBrabevexFrm.SaveControl = this.btnBrabevexRptSave;
      componBrabevexFrm.SchType = 1;
      // The tab control is registered in WithNextList so that the report component includes both
      // tab pages.
      componBrabevexFrm.WithNextList.Add(cpoRelatorios);
      // Clear runs the framework's own clearing and also btnBrabevexClearCtrls_LinkClicked, which
      // empties the agent list.
      componBrabevexFrm.ClearComponsHandler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnBrabevexClearCtrls_LinkClicked);
      // Closing goes through btnBrabevexClose_Click, which runs ClosePre, Close and ClosePos.
      componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
      // The report fill is routed to brabevexObject_Fill, which runs FillObjectPre, FillObject and
      // FillObjectPos.
      componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);

      // 
      // INTERNAL USE
      // 
      componBrabevexFrm.SetComplInfo("3470", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Financeiro.ContasReceber.Relatorio.RptRecebimentoPorAgenteRecebedor", false);
    }

    /// <summary>
    /// The report component is prepared first, and then the combos are filled. Setting each combo's
    /// Text fires its SelectedIndexChanged handler, so the hidden code components get their initial
    /// values here. Consolidation is loaded last and validated directly.
    /// </summary>
    public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo)
    {
      //Brabevex: load data and control form to FormCompon +
      componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
      // Filling these combos after componBrabevexFrm.Prepare means their Validate calls are the
      // last writes to the hidden code components in this method. Each Iniciar method clears its
      // items first, so repeated calls rebuild the lists.
      IniciarComboRecebimentos();
      IniciarComboTipoRelatorio();
      IniciarComboDataBase();
      // Consolidation is the only combo filled through the OfficeManager helper and not through
      // Items.Add.
      IniciarComboConsolidacao();
    }

    /// <summary>
    /// Refresh is handed entirely to the report component.
    /// </summary>
    public virtual void RefreshObjects()
    {
      //Brabevex: refresh all the data for this client control +
      componBrabevexFrm.RefreshObjects();
    }

    /// <summary>
    /// Designer layout. The controls are placed on two tab pages, filters and agent selection, and
    /// the action links sit below the tab control.
    /// </summary>
    private void InitializeComponent()
    {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptRecebimentoPorAgenteRecebedor));
      this.components = new System.ComponentModel.Container();
      this.cpoRelatorios = new System.Windows.Forms.TabControl();
      this.cpoFiltros = new System.Windows.Forms.TabPage();
      this.lblTipoDocumento = new System.Windows.Forms.Label();
      this.cpoTipoDocumento = new System.Windows.Forms.TextBox();
      this.btnTipoDocumento = new System.Windows.Forms.Button();
      this.lblTipoDocumentoPF = new System.Windows.Forms.Label();
      this.lblCliente = new System.Windows.Forms.Label();
      this.cpoCliente = new System.Windows.Forms.TextBox();
      this.btnCliente = new System.Windows.Forms.Button();
      this.lblClientePF = new System.Windows.Forms.Label();
      this.lblNatureza = new System.Windows.Forms.Label();
      this.cpoNatureza = new System.Windows.Forms.TextBox();
      this.btnNatureza = new System.Windows.Forms.Button();
      this.lblNaturezaPF = new System.Windows.Forms.Label();
      this.lblTipoRecebimento = new System.Windows.Forms.Label();
      this.cpoTipoRecebimento = new System.Windows.Forms.ComboBox();
      this.lblCidade = new System.Windows.Forms.Label();
      this.cpoCidade = new System.Windows.Forms.TextBox();
      this.btnCidade = new System.Windows.Forms.Button();
      this.lblCidadePF = new System.Windows.Forms.Label();
      this.lblUF = new System.Windows.Forms.Label();
      this.cpoUF = new System.Windows.Forms.TextBox();
      this.btnUF = new System.Windows.Forms.Button();
      this.lblUFPF = new System.Windows.Forms.Label();
      this.lblAgenteComercial = new System.Windows.Forms.Label();
      this.cpoAgenteComercial = new System.Windows.Forms.TextBox();
      this.btnAgenteComercial = new System.Windows.Forms.Button();
      this.lblAgenteComercialPF = new System.Windows.Forms.Label();
      this.lblTipoRelatorio = new System.Windows.Forms.Label();
      this.cpoTipoRelatorio = new System.Windows.Forms.ComboBox();
      this.lblDataBase = new System.Windows.Forms.Label();
      this.cpoDataBase = new System.Windows.Forms.ComboBox();
      this.lblDataInicial = new System.Windows.Forms.Label();
      this.cpoDataInicial = new System.Windows.Forms.TextBox();
      this.lblDataFinal = new System.Windows.Forms.Label();
      this.cpoDataFinal = new System.Windows.Forms.TextBox();
      this.lblConsolidacao = new System.Windows.Forms.Label();
      this.cpoConsolidacao = new System.Windows.Forms.ComboBox();
      this.cpomostrarAdiantamento = new System.Windows.Forms.CheckBox();
      this.cpomostrarPrevisoes = new System.Windows.Forms.CheckBox();
      this.cpoSelAgentes = new System.Windows.Forms.TabPage();
      this.lblAgentesRecebedores = new System.Windows.Forms.LinkLabel();
      this.dgAgentesRecebedores = new System.Windows.Forms.ListView();
      this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
      this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
      this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
      this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
      this.SuspendLayout();
      // 
      // cpoRelatorios
      // 
      this.cpoRelatorios.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.cpoRelatorios.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoRelatorios.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
      this.cpoRelatorios.Location = new System.Drawing.Point(10, 122);
      this.cpoRelatorios.Name = "cpoRelatorios";
      this.cpoRelatorios.SelectedIndex = 0;
      this.cpoRelatorios.Size = new System.Drawing.Size(793, 473);
      this.cpoRelatorios.TabIndex = 1;
      this.cpoRelatorios.Text = "";
      this.cpoRelatorios.TabStop = true;
      // 
      // cpoFiltros
      // 
      this.cpoFiltros.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
      this.cpoFiltros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoFiltros.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.cpoFiltros.Location = new System.Drawing.Point(0, 0);
      this.cpoFiltros.Name = "cpoFiltros";
      this.cpoFiltros.Size = new System.Drawing.Size(785, 445);
      this.cpoFiltros.TabIndex = 2;
      this.cpoFiltros.TabStop = true;
      this.cpoFiltros.Tag = "";
      this.cpoFiltros.Text = "Filtros";
      // 
      // lblTipoDocumento
      // 
      this.lblTipoDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblTipoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblTipoDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.lblTipoDocumento.Location = new System.Drawing.Point(20, 77);
      this.lblTipoDocumento.Name = "lblTipoDocumento";
      this.lblTipoDocumento.Size = new System.Drawing.Size(158, 17);
      this.lblTipoDocumento.TabIndex = 3;
      this.lblTipoDocumento.Text = "Tipo de Documento";
      this.lblTipoDocumento.TabStop = false;
      this.lblTipoDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoTipoDocumento
      // 
      this.cpoTipoDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.cpoTipoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoTipoDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.cpoTipoDocumento.Location = new System.Drawing.Point(188, 77);
      this.cpoTipoDocumento.MaxLength = 3;
      this.cpoTipoDocumento.Multiline = false;
      this.cpoTipoDocumento.Name = "cpoTipoDocumento";
      this.cpoTipoDocumento.Size = new System.Drawing.Size(34, 17);
      this.cpoTipoDocumento.TabIndex = 4;
      this.cpoTipoDocumento.Text = "";
      this.brabevexTip.SetToolTip(this.cpoTipoDocumento, "Tipo de Documento");
      this.cpoTipoDocumento.TabStop = true;
      this.cpoTipoDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.cpoTipoDocumento.WordWrap = false;
      // 
      // btnTipoDocumento
      // 
      this.btnTipoDocumento.BackColor = System.Drawing.Color.Transparent;
      this.btnTipoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnTipoDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.btnTipoDocumento.ImageIndex = 12;
      this.btnTipoDocumento.ImageList = Thread.Presentation.ImageList;
      this.btnTipoDocumento.Location = new System.Drawing.Point(232, 77);
      this.btnTipoDocumento.Name = "btnTipoDocumento";
      this.btnTipoDocumento.Size = new System.Drawing.Size(22, 22);
      this.btnTipoDocumento.TabIndex = 5;
      this.btnTipoDocumento.TabStop = false;
      this.btnTipoDocumento.Tag = "TipoDocumento";
      this.btnTipoDocumento.Text = "";
      this.btnTipoDocumento.FlatStyle = FlatStyle.Standard; this.btnTipoDocumento.FlatStyle = FlatStyle.Standard;
      // 
      // lblTipoDocumentoPF
      // 
      this.lblTipoDocumentoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblTipoDocumentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblTipoDocumentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblTipoDocumentoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
      this.lblTipoDocumentoPF.Location = new System.Drawing.Point(264, 77);
      this.lblTipoDocumentoPF.Name = "lblTipoDocumentoPF";
      this.lblTipoDocumentoPF.Size = new System.Drawing.Size(213, 21);
      this.lblTipoDocumentoPF.TabIndex = 6;
      this.lblTipoDocumentoPF.TabStop = false;
      this.lblTipoDocumentoPF.Text = "";
      this.lblTipoDocumentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblCliente
      // 
      this.lblCliente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblCliente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.lblCliente.Location = new System.Drawing.Point(20, 104);
      this.lblCliente.Name = "lblCliente";
      this.lblCliente.Size = new System.Drawing.Size(158, 17);
      this.lblCliente.TabIndex = 7;
      this.lblCliente.Text = "Clientes";
      this.lblCliente.TabStop = false;
      this.lblCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoCliente
      // 
      this.cpoCliente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.cpoCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoCliente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.cpoCliente.Location = new System.Drawing.Point(188, 104);
      this.cpoCliente.MaxLength = 17;
      this.cpoCliente.Multiline = false;
      this.cpoCliente.Name = "cpoCliente";
      this.cpoCliente.Size = new System.Drawing.Size(131, 17);
      this.cpoCliente.TabIndex = 8;
      this.cpoCliente.Text = "";
      this.brabevexTip.SetToolTip(this.cpoCliente, "Clientes");
      this.cpoCliente.TabStop = true;
      this.cpoCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.cpoCliente.WordWrap = false;
      // 
      // btnCliente
      // 
      this.btnCliente.BackColor = System.Drawing.Color.Transparent;
      this.btnCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnCliente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.btnCliente.ImageIndex = 12;
      this.btnCliente.ImageList = Thread.Presentation.ImageList;
      this.btnCliente.Location = new System.Drawing.Point(329, 104);
      this.btnCliente.Name = "btnCliente";
      this.btnCliente.Size = new System.Drawing.Size(22, 22);
      this.btnCliente.TabIndex = 9;
      this.btnCliente.TabStop = false;
      this.btnCliente.Tag = "Cliente";
      this.btnCliente.Text = "";
      this.btnCliente.FlatStyle = FlatStyle.Standard; this.btnCliente.FlatStyle = FlatStyle.Standard;
      // 
      // lblClientePF
      // 
      this.lblClientePF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblClientePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblClientePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblClientePF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
      this.lblClientePF.Location = new System.Drawing.Point(361, 104);
      this.lblClientePF.Name = "lblClientePF";
      this.lblClientePF.Size = new System.Drawing.Size(282, 21);
      this.lblClientePF.TabIndex = 10;
      this.lblClientePF.TabStop = false;
      this.lblClientePF.Text = "";
      this.lblClientePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblNatureza
      // 
      this.lblNatureza.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblNatureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblNatureza.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.lblNatureza.Location = new System.Drawing.Point(20, 131);
      this.lblNatureza.Name = "lblNatureza";
      this.lblNatureza.Size = new System.Drawing.Size(158, 17);
      this.lblNatureza.TabIndex = 11;
      this.lblNatureza.Text = "Natureza";
      this.lblNatureza.TabStop = false;
      this.lblNatureza.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoNatureza
      // 
      this.cpoNatureza.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.cpoNatureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoNatureza.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.cpoNatureza.Location = new System.Drawing.Point(188, 131);
      this.cpoNatureza.MaxLength = 6;
      this.cpoNatureza.Multiline = false;
      this.cpoNatureza.Name = "cpoNatureza";
      this.cpoNatureza.Size = new System.Drawing.Size(48, 17);
      this.cpoNatureza.TabIndex = 12;
      this.cpoNatureza.Text = "";
      this.brabevexTip.SetToolTip(this.cpoNatureza, "Natureza");
      this.cpoNatureza.TabStop = true;
      this.cpoNatureza.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.cpoNatureza.WordWrap = false;
      // 
      // btnNatureza
      // 
      this.btnNatureza.BackColor = System.Drawing.Color.Transparent;
      this.btnNatureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnNatureza.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.btnNatureza.ImageIndex = 12;
      this.btnNatureza.ImageList = Thread.Presentation.ImageList;
      this.btnNatureza.Location = new System.Drawing.Point(246, 131);
      this.btnNatureza.Name = "btnNatureza";
      this.btnNatureza.Size = new System.Drawing.Size(22, 22);
      this.btnNatureza.TabIndex = 13;
      this.btnNatureza.TabStop = false;
      this.btnNatureza.Tag = "Natureza";
      this.btnNatureza.Text = "";
      this.btnNatureza.FlatStyle = FlatStyle.Standard; this.btnNatureza.FlatStyle = FlatStyle.Standard;
      // 
      // lblNaturezaPF
      // 
      this.lblNaturezaPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblNaturezaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblNaturezaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblNaturezaPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
      this.lblNaturezaPF.Location = new System.Drawing.Point(278, 131);
      this.lblNaturezaPF.Name = "lblNaturezaPF";
      this.lblNaturezaPF.Size = new System.Drawing.Size(487, 21);
      this.lblNaturezaPF.TabIndex = 14;
      this.lblNaturezaPF.TabStop = false;
      this.lblNaturezaPF.Text = "";
      this.lblNaturezaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblTipoRecebimento
      // 
      this.lblTipoRecebimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblTipoRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblTipoRecebimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.lblTipoRecebimento.Location = new System.Drawing.Point(20, 158);
      this.lblTipoRecebimento.Name = "lblTipoRecebimento";
      this.lblTipoRecebimento.Size = new System.Drawing.Size(158, 17);
      this.lblTipoRecebimento.TabIndex = 15;
      this.lblTipoRecebimento.Text = "Trat. Recebimento";
      this.lblTipoRecebimento.TabStop = false;
      this.lblTipoRecebimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoTipoRecebimento
      // 
      this.cpoTipoRecebimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.cpoTipoRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoTipoRecebimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.cpoTipoRecebimento.Location = new System.Drawing.Point(188, 158);
      this.cpoTipoRecebimento.Name = "cpoTipoRecebimento";
      this.cpoTipoRecebimento.Size = new System.Drawing.Size(151, 17);
      this.cpoTipoRecebimento.TabIndex = 16;
      this.cpoTipoRecebimento.Text = "";
      this.brabevexTip.SetToolTip(this.cpoTipoRecebimento, "Trat. Recebimento");
      this.cpoTipoRecebimento.TabStop = true;
      this.cpoTipoRecebimento.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cpoTipoRecebimento.MaxDropDownItems = 10;
      this.cpoTipoRecebimento.DropDownWidth = 121;
      this.cpoTipoRecebimento.Sorted = true;
      // 
      // lblCidade
      // 
      this.lblCidade.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblCidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblCidade.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.lblCidade.Location = new System.Drawing.Point(20, 185);
      this.lblCidade.Name = "lblCidade";
      this.lblCidade.Size = new System.Drawing.Size(158, 17);
      this.lblCidade.TabIndex = 17;
      this.lblCidade.Text = "Cidade";
      this.lblCidade.TabStop = false;
      this.lblCidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoCidade
      // 
      this.cpoCidade.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.cpoCidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoCidade.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.cpoCidade.Location = new System.Drawing.Point(188, 185);
      this.cpoCidade.MaxLength = 27;
      this.cpoCidade.Multiline = false;
      this.cpoCidade.Name = "cpoCidade";
      this.cpoCidade.Size = new System.Drawing.Size(199, 17);
      this.cpoCidade.TabIndex = 18;
      this.cpoCidade.Text = "";
      this.brabevexTip.SetToolTip(this.cpoCidade, "Cidade");
      this.cpoCidade.TabStop = true;
      this.cpoCidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.cpoCidade.WordWrap = false;
      // 
      // btnCidade
      // 
      this.btnCidade.BackColor = System.Drawing.Color.Transparent;
      this.btnCidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnCidade.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.btnCidade.ImageIndex = 12;
      this.btnCidade.ImageList = Thread.Presentation.ImageList;
      this.btnCidade.Location = new System.Drawing.Point(397, 185);
      this.btnCidade.Name = "btnCidade";
      this.btnCidade.Size = new System.Drawing.Size(22, 22);
      this.btnCidade.TabIndex = 19;
      this.btnCidade.TabStop = false;
      this.btnCidade.Tag = "Cidade";
      this.btnCidade.Text = "";
      this.btnCidade.FlatStyle = FlatStyle.Standard; this.btnCidade.FlatStyle = FlatStyle.Standard;
      // 
      // lblCidadePF
      // 
      this.lblCidadePF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblCidadePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblCidadePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblCidadePF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
      this.lblCidadePF.Location = new System.Drawing.Point(429, 185);
      this.lblCidadePF.Name = "lblCidadePF";
      this.lblCidadePF.Size = new System.Drawing.Size(336, 21);
      this.lblCidadePF.TabIndex = 20;
      this.lblCidadePF.TabStop = false;
      this.lblCidadePF.Text = "";
      this.lblCidadePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblUF
      // 
      this.lblUF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblUF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblUF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.lblUF.Location = new System.Drawing.Point(20, 212);
      this.lblUF.Name = "lblUF";
      this.lblUF.Size = new System.Drawing.Size(158, 17);
      this.lblUF.TabIndex = 21;
      this.lblUF.Text = "UF";
      this.lblUF.TabStop = false;
      this.lblUF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoUF
      // 
      this.cpoUF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.cpoUF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoUF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.cpoUF.Location = new System.Drawing.Point(188, 212);
      this.cpoUF.MaxLength = 16;
      this.cpoUF.Multiline = false;
      this.cpoUF.Name = "cpoUF";
      this.cpoUF.Size = new System.Drawing.Size(124, 17);
      this.cpoUF.TabIndex = 22;
      this.cpoUF.Text = "";
      this.brabevexTip.SetToolTip(this.cpoUF, "UF");
      this.cpoUF.TabStop = true;
      this.cpoUF.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.cpoUF.WordWrap = false;
      // 
      // btnUF
      // 
      this.btnUF.BackColor = System.Drawing.Color.Transparent;
      this.btnUF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnUF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.btnUF.ImageIndex = 12;
      this.btnUF.ImageList = Thread.Presentation.ImageList;
      this.btnUF.Location = new System.Drawing.Point(322, 212);
      this.btnUF.Name = "btnUF";
      this.btnUF.Size = new System.Drawing.Size(22, 22);
      this.btnUF.TabIndex = 23;
      this.btnUF.TabStop = false;
      this.btnUF.Tag = "UF";
      this.btnUF.Text = "";
      this.btnUF.FlatStyle = FlatStyle.Standard; this.btnUF.FlatStyle = FlatStyle.Standard;
      // 
      // lblUFPF
      // 
      this.lblUFPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblUFPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblUFPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblUFPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
      this.lblUFPF.Location = new System.Drawing.Point(354, 212);
      this.lblUFPF.Name = "lblUFPF";
      this.lblUFPF.Size = new System.Drawing.Size(411, 21);
      this.lblUFPF.TabIndex = 24;
      this.lblUFPF.TabStop = false;
      this.lblUFPF.Text = "";
      this.lblUFPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblAgenteComercial
      // 
      this.lblAgenteComercial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblAgenteComercial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblAgenteComercial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.lblAgenteComercial.Location = new System.Drawing.Point(20, 239);
      this.lblAgenteComercial.Name = "lblAgenteComercial";
      this.lblAgenteComercial.Size = new System.Drawing.Size(158, 17);
      this.lblAgenteComercial.TabIndex = 25;
      this.lblAgenteComercial.Text = "Agente Comercial";
      this.lblAgenteComercial.TabStop = false;
      this.lblAgenteComercial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoAgenteComercial
      // 
      this.cpoAgenteComercial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.cpoAgenteComercial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoAgenteComercial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.cpoAgenteComercial.Location = new System.Drawing.Point(188, 239);
      this.cpoAgenteComercial.MaxLength = 26;
      this.cpoAgenteComercial.Multiline = false;
      this.cpoAgenteComercial.Name = "cpoAgenteComercial";
      this.cpoAgenteComercial.Size = new System.Drawing.Size(193, 17);
      this.cpoAgenteComercial.TabIndex = 26;
      this.cpoAgenteComercial.Text = "";
      this.brabevexTip.SetToolTip(this.cpoAgenteComercial, "Agente Comercial");
      this.cpoAgenteComercial.TabStop = true;
      this.cpoAgenteComercial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.cpoAgenteComercial.WordWrap = false;
      // 
      // btnAgenteComercial
      // 
      this.btnAgenteComercial.BackColor = System.Drawing.Color.Transparent;
      this.btnAgenteComercial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnAgenteComercial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.btnAgenteComercial.ImageIndex = 12;
      this.btnAgenteComercial.ImageList = Thread.Presentation.ImageList;
      this.btnAgenteComercial.Location = new System.Drawing.Point(391, 239);
      this.btnAgenteComercial.Name = "btnAgenteComercial";
      this.btnAgenteComercial.Size = new System.Drawing.Size(22, 22);
      this.btnAgenteComercial.TabIndex = 27;
      this.btnAgenteComercial.TabStop = false;
      this.btnAgenteComercial.Tag = "AgenteComercial";
      this.btnAgenteComercial.Text = "";
      this.btnAgenteComercial.FlatStyle = FlatStyle.Standard; this.btnAgenteComercial.FlatStyle = FlatStyle.Standard;
      // 
      // lblAgenteComercialPF
      // 
      this.lblAgenteComercialPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblAgenteComercialPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblAgenteComercialPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblAgenteComercialPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
      this.lblAgenteComercialPF.Location = new System.Drawing.Point(423, 239);
      this.lblAgenteComercialPF.Name = "lblAgenteComercialPF";
      this.lblAgenteComercialPF.Size = new System.Drawing.Size(342, 21);
      this.lblAgenteComercialPF.TabIndex = 28;
      this.lblAgenteComercialPF.TabStop = false;
      this.lblAgenteComercialPF.Text = "";
      this.lblAgenteComercialPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblTipoRelatorio
      // 
      this.lblTipoRelatorio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblTipoRelatorio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblTipoRelatorio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.lblTipoRelatorio.Location = new System.Drawing.Point(20, 266);
      this.lblTipoRelatorio.Name = "lblTipoRelatorio";
      this.lblTipoRelatorio.Size = new System.Drawing.Size(158, 17);
      this.lblTipoRelatorio.TabIndex = 29;
      this.lblTipoRelatorio.Text = "Tipo de Relatório";
      this.lblTipoRelatorio.TabStop = false;
      this.lblTipoRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoTipoRelatorio
      // 
      this.cpoTipoRelatorio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.cpoTipoRelatorio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoTipoRelatorio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.cpoTipoRelatorio.Location = new System.Drawing.Point(188, 266);
      this.cpoTipoRelatorio.Name = "cpoTipoRelatorio";
      this.cpoTipoRelatorio.Size = new System.Drawing.Size(151, 17);
      this.cpoTipoRelatorio.TabIndex = 30;
      this.cpoTipoRelatorio.Text = "";
      this.brabevexTip.SetToolTip(this.cpoTipoRelatorio, "Tipo de Relatório");
      this.cpoTipoRelatorio.TabStop = true;
      this.cpoTipoRelatorio.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cpoTipoRelatorio.MaxDropDownItems = 10;
      this.cpoTipoRelatorio.DropDownWidth = 121;
      this.cpoTipoRelatorio.Sorted = true;
      // 
      // lblDataBase
      // 
      this.lblDataBase.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblDataBase.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblDataBase.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.lblDataBase.Location = new System.Drawing.Point(20, 293);
      this.lblDataBase.Name = "lblDataBase";
      this.lblDataBase.Size = new System.Drawing.Size(158, 17);
      this.lblDataBase.TabIndex = 31;
      this.lblDataBase.Text = "Data Base";
      this.lblDataBase.TabStop = false;
      this.lblDataBase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoDataBase
      // 
      this.cpoDataBase.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.cpoDataBase.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoDataBase.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.cpoDataBase.Location = new System.Drawing.Point(188, 293);
      this.cpoDataBase.Name = "cpoDataBase";
      this.cpoDataBase.Size = new System.Drawing.Size(151, 17);
      this.cpoDataBase.TabIndex = 32;
      this.cpoDataBase.Text = "";
      this.brabevexTip.SetToolTip(this.cpoDataBase, "Data Base");
      this.cpoDataBase.TabStop = true;
      this.cpoDataBase.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cpoDataBase.MaxDropDownItems = 10;
      this.cpoDataBase.DropDownWidth = 121;
      this.cpoDataBase.Sorted = true;
      // 
      // lblDataInicial
      // 
      this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
      this.lblDataInicial.Location = new System.Drawing.Point(20, 320);
      this.lblDataInicial.Name = "lblDataInicial";
      this.lblDataInicial.Size = new System.Drawing.Size(158, 17);
      this.lblDataInicial.TabIndex = 33;
      this.lblDataInicial.Text = "Data Inicial";
      this.lblDataInicial.TabStop = false;
      this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoDataInicial
      // 
      this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.cpoDataInicial.Location = new System.Drawing.Point(188, 320);
      this.cpoDataInicial.MaxLength = 10;
      this.cpoDataInicial.Multiline = false;
      this.cpoDataInicial.Name = "cpoDataInicial";
      this.cpoDataInicial.Size = new System.Drawing.Size(110, 17);
      this.cpoDataInicial.TabIndex = 34;
      this.cpoDataInicial.Text = "";
      this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial");
      this.cpoDataInicial.TabStop = true;
      this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.cpoDataInicial.WordWrap = false;
      // 
      // lblDataFinal
      // 
      this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
      this.lblDataFinal.Location = new System.Drawing.Point(308, 320);
      this.lblDataFinal.Name = "lblDataFinal";
      this.lblDataFinal.Size = new System.Drawing.Size(76, 17);
      this.lblDataFinal.TabIndex = 35;
      this.lblDataFinal.Text = "Data Final";
      this.lblDataFinal.TabStop = false;
      this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoDataFinal
      // 
      this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.cpoDataFinal.Location = new System.Drawing.Point(394, 320);
      this.cpoDataFinal.MaxLength = 10;
      this.cpoDataFinal.Multiline = false;
      this.cpoDataFinal.Name = "cpoDataFinal";
      this.cpoDataFinal.Size = new System.Drawing.Size(110, 17);
      this.cpoDataFinal.TabIndex = 36;
      this.cpoDataFinal.Text = "";
      this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
      this.cpoDataFinal.TabStop = true;
      this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.cpoDataFinal.WordWrap = false;
      // 
      // lblConsolidacao
      // 
      this.lblConsolidacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblConsolidacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblConsolidacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.lblConsolidacao.Location = new System.Drawing.Point(20, 347);
      this.lblConsolidacao.Name = "lblConsolidacao";
      this.lblConsolidacao.Size = new System.Drawing.Size(158, 17);
      this.lblConsolidacao.TabIndex = 37;
      this.lblConsolidacao.Text = "Consolidação";
      this.lblConsolidacao.TabStop = false;
      this.lblConsolidacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoConsolidacao
      // 
      this.cpoConsolidacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.cpoConsolidacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoConsolidacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.cpoConsolidacao.Location = new System.Drawing.Point(188, 347);
      this.cpoConsolidacao.Name = "cpoConsolidacao";
      this.cpoConsolidacao.Size = new System.Drawing.Size(151, 17);
      this.cpoConsolidacao.TabIndex = 38;
      this.cpoConsolidacao.Text = "";
      this.brabevexTip.SetToolTip(this.cpoConsolidacao, "Consolidação");
      this.cpoConsolidacao.TabStop = true;
      this.cpoConsolidacao.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cpoConsolidacao.MaxDropDownItems = 10;
      this.cpoConsolidacao.DropDownWidth = 121;
      this.cpoConsolidacao.Sorted = true;
      // 
      // cpomostrarAdiantamento
      // 
      this.cpomostrarAdiantamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
      this.cpomostrarAdiantamento.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.cpomostrarAdiantamento.Checked = false;
      this.cpomostrarAdiantamento.FlatStyle = FlatStyle.Popup;
      this.cpomostrarAdiantamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpomostrarAdiantamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.cpomostrarAdiantamento.Location = new System.Drawing.Point(349, 347);
      this.cpomostrarAdiantamento.Name = "cpomostrarAdiantamento";
      this.cpomostrarAdiantamento.Size = new System.Drawing.Size(179, 17);
      this.cpomostrarAdiantamento.TabIndex = 39;
      this.cpomostrarAdiantamento.TabStop = true;
      this.cpomostrarAdiantamento.Text = "Mostrar Adiantamentos";
      this.cpomostrarAdiantamento.TextAlign = ContentAlignment.MiddleLeft;
      this.brabevexTip.SetToolTip(this.cpomostrarAdiantamento, "Mostrar Adiantamentos");
      // 
      // cpomostrarPrevisoes
      // 
      this.cpomostrarPrevisoes.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
      this.cpomostrarPrevisoes.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.cpomostrarPrevisoes.Checked = false;
      this.cpomostrarPrevisoes.FlatStyle = FlatStyle.Popup;
      this.cpomostrarPrevisoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpomostrarPrevisoes.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.cpomostrarPrevisoes.Location = new System.Drawing.Point(538, 347);
      this.cpomostrarPrevisoes.Name = "cpomostrarPrevisoes";
      this.cpomostrarPrevisoes.Size = new System.Drawing.Size(151, 17);
      this.cpomostrarPrevisoes.TabIndex = 40;
      this.cpomostrarPrevisoes.TabStop = true;
      this.cpomostrarPrevisoes.Text = "Mostrar Previsões";
      this.cpomostrarPrevisoes.TextAlign = ContentAlignment.MiddleLeft;
      this.brabevexTip.SetToolTip(this.cpomostrarPrevisoes, "Mostrar Previsões");
      // 
      // cpoSelAgentes
      // 
      this.cpoSelAgentes.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
      this.cpoSelAgentes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoSelAgentes.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.cpoSelAgentes.Location = new System.Drawing.Point(0, 0);
      this.cpoSelAgentes.Name = "cpoSelAgentes";
      this.cpoSelAgentes.Size = new System.Drawing.Size(785, 445);
      this.cpoSelAgentes.TabIndex = 41;
      this.cpoSelAgentes.TabStop = true;
      this.cpoSelAgentes.Tag = "";
      this.cpoSelAgentes.Text = "Seleção de Agentes Recebedores";
      // 
      // lblAgentesRecebedores
      // 
      this.lblAgentesRecebedores.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblAgentesRecebedores.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblAgentesRecebedores.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.lblAgentesRecebedores.Location = new System.Drawing.Point(10, 6);
      this.lblAgentesRecebedores.Name = "lblAgentesRecebedores";
      this.lblAgentesRecebedores.Size = new System.Drawing.Size(137, 17);
      this.lblAgentesRecebedores.TabIndex = 42;
      this.lblAgentesRecebedores.Text = "Agentes Recebedores";
      this.lblAgentesRecebedores.TabStop = true;
      this.lblAgentesRecebedores.FlatStyle = FlatStyle.Standard;
      this.lblAgentesRecebedores.UseMnemonic = true;
      this.lblAgentesRecebedores.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // dgAgentesRecebedores
      // 
      this.dgAgentesRecebedores.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
      this.dgAgentesRecebedores.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.dgAgentesRecebedores.Location = new System.Drawing.Point(10, 23);
      this.dgAgentesRecebedores.Name = "dgAgentesRecebedores";
      this.dgAgentesRecebedores.Size = new System.Drawing.Size(765, 416);
      this.dgAgentesRecebedores.TabIndex = 43;
      this.dgAgentesRecebedores.TabStop = false;
      // 
      // btnBrabevexClearCtrls
      // 
      this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
      this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBrabevexClearCtrls.ImageIndex = 6;
      this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
      this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(450, 605);
      this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
      this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
      this.btnBrabevexClearCtrls.TabIndex = 44;
      this.btnBrabevexClearCtrls.TabStop = false;
      this.btnBrabevexClearCtrls.Text = " C&lear ";
      this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnBrabevexClearCtrls.FlatStyle = FlatStyle.Standard;
      this.btnBrabevexClearCtrls.UseMnemonic = true;
      this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
      // 
      // btnBrabevexVisualize
      // 
      this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
      this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBrabevexVisualize.ImageIndex = 6;
      this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
      this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      this.btnBrabevexVisualize.Location = new System.Drawing.Point(550, 605);
      this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
      this.btnBrabevexVisualize.Size = new System.Drawing.Size(82, 30);
      this.btnBrabevexVisualize.TabIndex = 45;
      this.btnBrabevexVisualize.TabStop = true;
      this.btnBrabevexVisualize.Text = "Visualize ";
      this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnBrabevexVisualize.FlatStyle = FlatStyle.Standard;
      this.btnBrabevexVisualize.UseMnemonic = true;
      this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualize the report result on  screen");
      // 
      // btnBrabevexPrint
      // 
      this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
      this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBrabevexPrint.ImageIndex = 6;
      this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
      this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      this.btnBrabevexPrint.Location = new System.Drawing.Point(656, 605);
      this.btnBrabevexPrint.Name = "btnBrabevexPrint";
      this.btnBrabevexPrint.Size = new System.Drawing.Size(69, 30);
      this.btnBrabevexPrint.TabIndex = 46;
      this.btnBrabevexPrint.TabStop = true;
      this.btnBrabevexPrint.Text = "Print   ";
      this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnBrabevexPrint.FlatStyle = FlatStyle.Standard;
      this.btnBrabevexPrint.UseMnemonic = true;
      this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Print the report");
      // 
      // btnBrabevexRptSave
      // 
      this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
      this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBrabevexRptSave.ImageIndex = 6;
      this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
      this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      this.btnBrabevexRptSave.Location = new System.Drawing.Point(749, 605);
      this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
      this.btnBrabevexRptSave.Size = new System.Drawing.Size(55, 30);
      this.btnBrabevexRptSave.TabIndex = 47;
      this.btnBrabevexRptSave.TabStop = true;
      this.btnBrabevexRptSave.Text = "Save  ";
      this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnBrabevexRptSave.FlatStyle = FlatStyle.Standard;
      this.btnBrabevexRptSave.UseMnemonic = true;
      this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Save the output report to file");
      // 
      // RptRecebimentoPorAgenteRecebedor
      // 
      this.cpoFiltros.Controls.AddRange(new System.Windows.Forms.Control[] {
      this.lblTipoDocumento,
      this.cpoTipoDocumento,
      this.btnTipoDocumento,
      this.lblTipoDocumentoPF,
      this.lblCliente,
      this.cpoCliente,
      this.btnCliente,
      this.lblClientePF,
      this.lblNatureza,
      this.cpoNatureza,
      this.btnNatureza,
      this.lblNaturezaPF,
      this.lblTipoRecebimento,
      this.cpoTipoRecebimento,
      this.lblCidade,
      this.cpoCidade,
      this.btnCidade,
      this.lblCidadePF,
      this.lblUF,
      this.cpoUF,
      this.btnUF,
      this.lblUFPF,
      this.lblAgenteComercial,
      this.cpoAgenteComercial,
      this.btnAgenteComercial,
      this.lblAgenteComercialPF,
      this.lblTipoRelatorio,
      this.cpoTipoRelatorio,
      this.lblDataBase,
      this.cpoDataBase,
      this.lblDataInicial,
      this.cpoDataInicial,
      this.lblDataFinal,
      this.cpoDataFinal,
      this.lblConsolidacao,
      this.cpoConsolidacao,
      this.cpomostrarAdiantamento,
      this.cpomostrarPrevisoes});
      this.cpoSelAgentes.Controls.AddRange(new System.Windows.Forms.Control[] {
      this.lblAgentesRecebedores,
      this.dgAgentesRecebedores});
      this.cpoRelatorios.Controls.AddRange(new System.Windows.Forms.Control[] {
      this.cpoFiltros,      	
        this.cpoSelAgentes});
      this.Controls.AddRange(new System.Windows.Forms.Control[] {
      this.cpoRelatorios,      
        this.btnBrabevexClearCtrls,      
        this.btnBrabevexVisualize,      
        this.btnBrabevexPrint,      
        this.btnBrabevexRptSave});
      this.Name = "RptRecebimentoPorAgenteRecebedor";
      this.Text = "Recebimentos por Agente Recebedor";
      this.lblBrabevexFormName.Text = "Recebimentos por Agente Recebedor";
      this.brabevexTip.SetToolTip(this, "Recebimentos por Agente Recebedor");
      this.ShowInTaskbar = false;
      this.ResumeLayout(false);
    }

    /// <summary>
    /// The explicit interface members below forward to the form's own members so that the framework
    /// can reach them through IFrmBrabevex and IFrmBrabevexNet.
    /// </summary>
    string IFrmBrabevex.BrabevexFormName
    { get { return this.BrabevexFormName; } }
    /// <summary>
    /// These read-only members hand back controls that the base form provides. This class only
    /// forwards them.
    /// </summary>
    Label IFrmBrabevex.BrabevexFormLabelCtrl
    {
      get { return this.BrabevexFormLabelCtrl; }
    }
    Panel IFrmBrabevex.BrabevexActionsCtrl
    {
      get { return this.BrabevexActionsCtrl; }
    }
    Label IFrmBrabevex.BrabevexDescLineCtrl
    {
      get { return this.BrabevexDescLineCtrl; }
    }
    Button IFrmBrabevex.BrabevexStateCtrl
    {
      get { return this.BrabevexStateCtrl; }
    }
    /// <summary>
    /// Accept and cancel buttons have setters, so the framework can assign them through the
    /// interface.
    /// </summary>
    IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
    {
      get { return this.BrabevexAcceptCtrl; }
      set { this.BrabevexAcceptCtrl = value; }
    }
    IButtonControl IFrmBrabevex.BrabevexCancelCtrl
    {
      get { return this.BrabevexCancelCtrl; }
      set { this.BrabevexCancelCtrl = value; }
    }
    /// <summary>
    /// Inside an explicit implementation, this.Hide() binds to the inherited Form member, because
    /// explicit members are reachable only through the interface. These forwards therefore do not
    /// call themselves.
    /// </summary>
    void IFrmBrabevexNet.Hide(){ this.Hide(); }
    void IFrmBrabevexNet.Show(){ this.Show(); }
    /// <summary>
    /// The form's dialog result is returned unchanged to the interface caller.
    /// </summary>
    DialogResult IFrmBrabevexNet.ShowDialog(){ return this.ShowDialog(); }
    void IFrmBrabevexNet.Close(){ this.Close(); }
    void IFrmBrabevexNet.SuspendLayout(){ this.SuspendLayout(); }
    /// <summary>
    /// The performLayout flag is passed straight through.
    /// </summary>
    void IFrmBrabevexNet.ResumeLayout(bool performLayout){ this.ResumeLayout(performLayout); }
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
    Point IFrmBrabevexNet.Location
    {
      get { return this.Location; }
      set { this.Location = value; }
    }
    Form IFrmBrabevexNet.MdiParent
    {
      get { return this.MdiParent; }
      set { this.MdiParent = value; }
    }
    DialogResult IFrmBrabevexNet.DialogResult
    {
      get { return this.DialogResult; }
      set { this.DialogResult = value; }
    }
    Panel IFrmBrabevexNet.BrabevexTools1Ctrl
    {
      get { return this.BrabevexTools1Ctrl; }
    }
    Panel IFrmBrabevexNet.BrabevexTools2Ctrl
    {
      get { return this.BrabevexTools2Ctrl; }
    }
    Panel IFrmBrabevexNet.BrabevexTools3Ctrl
    {
      get { return this.BrabevexTools3Ctrl; }
    }
    Panel IFrmBrabevexNet.BrabevexFooterCtrl
    {
      get { return this.BrabevexFooterCtrl; }
    }
    Button IFrmBrabevexNet.BrabevexCloseCtrl
    {
      get { return this.BrabevexCloseCtrl; }
    }
    Button IFrmBrabevexNet.BrabevexHelpCtrl
    {
      get { return this.BrabevexHelpCtrl; }
    }
    ToolTip IFrmBrabevexNet.BrabevexTipCtrl
    {
      get { return this.BrabevexTipCtrl; }
    }
    Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
    {
      get { return this.BrabevexFooterMsgCtrl; }
    }
    PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
    {
      get { return this.BrabevexFooterSignCtrl; }
    }
    /// <summary>
    /// Exposes the form's control collection to the framework.
    /// </summary>
    System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls
    { get { return this.FormControls; } }
    /// <summary>
    /// The interface setter writes the same Size that the constructor sets from the presentation's
    /// form width and height.
    /// </summary>
    Size IFrmBrabevexNet.Size
    {
      get { return this.Size; }
      set { this.Size = value; }
    }
    #region "Event Handling Section"
    public void btnAgenteComercial_Click(object sender, EventArgs e)
    {
    }

    public void btnCidade_Click(object sender, EventArgs e)
    {
    }

    public void btnCliente_Click(object sender, EventArgs e)
    {
    }

    public void btnNatureza_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// The framework clears the component values, and this handler additionally empties the rows
    /// shown in the agent list.
    /// </summary>
    public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Only the ListView's items are removed here. The grid component itself is not called by
      // this handler.
      this.dgAgentesRecebedores.Items.Clear();
    }

    /// <summary>
    /// ClosePre decides the dialog result and whether to confirm, and Close consumes both. The
    /// three calls must run in this order.
    /// </summary>
    public void btnBrabevexClose_Click(object sender, EventArgs e)
    {
      // Both values are produced as out arguments by ClosePre and consumed by Close.
      DialogResult dResult;
      bool confirm;

      try
      {
        componBrabevexFrm.ClosePre(out dResult, out confirm);
        componBrabevexFrm.Close(dResult, confirm);
        componBrabevexFrm.ClosePos();
      }
      catch (Exception e1)
      {
        // The exception is raised only when no Brabevex exception is already recorded, so an earlier,
        // more specific error is not overwritten. In both cases it is then shown to the user.
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);

        // ShowException runs whether or not a new exception was raised above, so a recorded error
        // is displayed in both cases.
        Thread.Presentation.ShowException();
      }
    }

    public void btnBrabevexHelp_Click(object sender, EventArgs e)
    {
    }

    public void btnBrabevexPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
    }

    public void btnBrabevexRptSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
    }

    public void btnBrabevexVisualize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
    }

    public void btnTipoDocumento_Click(object sender, EventArgs e)
    {
    }

    public void btnUF_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Focus handling is passed to the component with the original sender and event args.
    /// </summary>
    public void cpoAgenteComercial_GotFocus(object sender, EventArgs e)
    {
      //Brabevex: Custom executions+
      componAgenteComercial.GotFocus(sender, e);
    }

    public void cpoAgenteComercial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      //Brabevex: Custom validations +
      try
      {
        // Any exception from Validate cancels the Validating event, which keeps focus in the field
        // until the value is accepted.
        componAgenteComercial.Validate(cpoAgenteComercial.Text);
      }
      catch
      {
        // The exception is discarded here. Unlike the grid and fill handlers, this handler neither
        // raises it on Thread.Exception nor shows it.
        e.Cancel = true;
      }
    }

    public void cpoCidade_GotFocus(object sender, EventArgs e)
    {
      //Brabevex: Custom executions+
      componCidade.GotFocus(sender, e);
    }

    public void cpoCidade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      //Brabevex: Custom validations +
      try
      {
        // The raw text box text is passed as typed. Splitting it into parts, if any, is left to
        // the component.
        componCidade.Validate(cpoCidade.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoCliente_GotFocus(object sender, EventArgs e)
    {
      //Brabevex: Custom executions+
      componCliente.GotFocus(sender, e);
    }

    public void cpoCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      //Brabevex: Custom validations +
      try
      {
        // Same pattern as the other lookups: validate the typed text and cancel focus change on
        // any exception.
        componCliente.Validate(cpoCliente.Text);
    }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoConsolidacao_GotFocus(object sender, EventArgs e)
    {
      //Brabevex: Custom executions+
      componConsolidacao.GotFocus(sender, e);
    }

    public void cpoConsolidacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      //Brabevex: Custom validations +
      try
      {
        // Validates the visible label, for example Apenas Filiais, not a code such as F.
        componConsolidacao.Validate(cpoConsolidacao.Text);
    }
      catch
      {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// The default for the final date is the current moment.
    /// </summary>
    private object cpoDataFinal_GetDValue()
    {
      // DateTime.Now carries the time of day as well as the date. What part the date component
      // keeps is up to the component.
      object dataInicial = null;

      //Brabevex: get the defaut value
      dataInicial = DateTime.Now;

      // Returned boxed as object, because GetDValueHandler returns object.
      return dataInicial;
    }

    public void cpoDataFinal_GotFocus(object sender, System.EventArgs e)
    {
      //Brabevex: Custom executions+
      componDataFinal.GotFocus(sender, e);
    }

    public void cpoDataFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      //Brabevex: Custom validations +
      try
      {
        // The final date is validated on its own. This handler does not compare it with the
        // initial date.
        componDataFinal.Validate(cpoDataFinal.Text);
    }
      catch
      {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// The default for the initial date is the current moment. With the final date defaulting the
    /// same way, the initial range covers a single day.
    /// </summary>
    private object cpoDataInicial_GetDValue()
    {
      // Same value as the final date default, read in a separate call, so the two can differ by
      // the time between calls.
      object dataInicial = null;

      //Brabevex: get the defaut value
      dataInicial = DateTime.Now;

      return dataInicial;
    }

    public void cpoDataInicial_GotFocus(object sender, System.EventArgs e)
    {
      //Brabevex: Custom executions+
      componDataInicial.GotFocus(sender, e);
    }

    public void cpoDataInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      //Brabevex: Custom validations +
      try
      {
        // Validation receives the text box text, which InitializeComponent limits to MaxLength 10.
        componDataInicial.Validate(cpoDataInicial.Text);
    }
      catch
      {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// The default is returned as the string "false" rather than a bool. The component is assumed
    /// to convert it.
    /// </summary>
    private object cpomostrarAdiantamento_GetDValue()
    {
      // The default is a string. The validating handler below passes a bool, so the component
      // receives both forms.
      object mostrarAdiantamento = null;

      //Brabevex: get the defaut value
      mostrarAdiantamento = "false";

      return mostrarAdiantamento;
    }

    public void cpomostrarAdiantamento_GotFocus(object sender, System.EventArgs e)
    {
      //Brabevex: Custom executions+
      componmostrarAdiantamento.GotFocus(sender, e);
    }

    public void cpomostrarAdiantamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      //Brabevex: Custom validations +
      try
      {
        // A checkbox validates its Checked state, not its text.
        componmostrarAdiantamento.Validate(cpomostrarAdiantamento.Checked);
    }
      catch
      {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Same string default as mostrarAdiantamento.
    /// </summary>
    private object cpomostrarPrevisoes_GetDValue()
    {
      object mostrarPrevisoes = null;

      //Brabevex: get the defaut value
      mostrarPrevisoes = "false";

      return mostrarPrevisoes;
    }

    public void cpomostrarPrevisoes_GotFocus(object sender, System.EventArgs e)
    {
      //Brabevex: Custom executions+
      componmostrarPrevisoes.GotFocus(sender, e);
    }

    public void cpomostrarPrevisoes_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      //Brabevex: Custom validations +
      try
      {
        // Checked is passed as a bool, the same as for mostrarAdiantamento.
        componmostrarPrevisoes.Validate(cpomostrarPrevisoes.Checked);
    }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoNatureza_GotFocus(object sender, EventArgs e)
    {
      //Brabevex: Custom executions+
      componNatureza.GotFocus(sender, e);
    }

    public void cpoNatureza_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      //Brabevex: Custom validations +
      try
      {
        // The text box is limited to MaxLength 6 in InitializeComponent before it reaches this
        // call.
        componNatureza.Validate(cpoNatureza.Text);
    }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoTipoDocumento_GotFocus(object sender, EventArgs e)
    {
      //Brabevex: Custom executions+
      componTipoDocumento.GotFocus(sender, e);
    }

    public void cpoTipoDocumento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      //Brabevex: Custom validations +
      try
      {
        // The text box limits input to MaxLength 3 in InitializeComponent.
        componTipoDocumento.Validate(cpoTipoDocumento.Text);
    }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoUF_GotFocus(object sender, EventArgs e)
    {
      //Brabevex: Custom executions+
      componUF.GotFocus(sender, e);
    }

    public void cpoUF_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      //Brabevex: Custom validations +
      try
      {
        // UF is validated like Cidade, using the typed text.
        componUF.Validate(cpoUF.Text);
    }
      catch
      {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// The grid fill runs in three steps. FillPre supplies the back colour that Fill uses.
    /// hasModifiedRows is passed through so the caller learns whether any rows changed.
    /// </summary>
    public void dgAgentesRecebedores_Fill(bool refreshing, ref bool hasModifiedRows)
    {
      System.Drawing.Color gridBackColor;
      try
      {
        // FillPre yields the back colour as an out value. Fill cannot run without it, which is why
        // the calls are ordered this way.
        componDgAgentesRecebedores.FillPre(refreshing, out gridBackColor);
        componDgAgentesRecebedores.Fill(refreshing, gridBackColor, ref hasModifiedRows);
        componDgAgentesRecebedores.FillPos(refreshing);
      }
      catch (Exception e1)
      {
        // As in the close handler, an already recorded Brabevex exception is kept, and the new one
        // is raised only when Number is 0.
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);

        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// hasAppCols is set by the grid component and reported back to the caller.
    /// </summary>
    public void dgAgentesRecebedores_MountColumns(ref bool hasAppCols)
    {
      try
      {
        // The column steps run in Pre, main, Pos order. hasAppCols is set only by the middle call.
        componDgAgentesRecebedores.MountColumnsPre();
        componDgAgentesRecebedores.MountColumns(ref hasAppCols);
        componDgAgentesRecebedores.MountColumnsPos();
      }
      catch (Exception e1)
      {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);

        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// MountRowPre supplies the event type and attribute arguments that MountRow needs. If any step
    /// throws, the method returns null and modified keeps whatever MountRowPre set.
    /// </summary>
    public ListViewItem dgAgentesRecebedores_MountRow(DataRow objRow, int rowIndex, ref bool modified)
    {
      // row starts as null so that the method still has a value to return when a step throws.
      ListViewItem row;
      Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
      Brabevex.Collections.BrabevexHashTable attrArgsList;
      row = null;

      try
      {
        // eventType and attrArgsList are filled only here, so MountRow depends on MountRowPre
        // having completed.
        componDgAgentesRecebedores.MountRowPre(objRow, out eventType, out attrArgsList, ref modified);
        row = componDgAgentesRecebedores.MountRow(objRow, eventType, attrArgsList, rowIndex);
        // MountRowPos receives the built row. It is not reached if MountRow throws.
        componDgAgentesRecebedores.MountRowPos(row);
      }
      catch (Exception e1)
      {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);

        Thread.Presentation.ShowException();
      }
      // This returns the mounted item, or null if MountRowPre or MountRow threw. If only
      // MountRowPos threw, the row already built is still returned.
      return row;
    }

    /// <summary>
    /// The wait cursor is reset in finally, so it is also cleared when expanding fails.
    /// </summary>
    public void dgAgentesRecebedores_Expand_Click(object sender, EventArgs e)
    {
      // The wait cursor is set before the try, so the finally block below resets it for every
      // path.
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
      try
      {
        componDgAgentesRecebedores.ExpandObjectPre();
        componDgAgentesRecebedores.ExpandObject();
        componDgAgentesRecebedores.ExpandObjectPos();
      }
      catch (Exception e1)
      {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);

        Thread.Presentation.ShowException();
      }
      finally
      {
        // The cursor is reset after any error has already been shown.
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
      }
    }

    public void dgAgentesRecebedores_New_Click(object sender, EventArgs e)
    {
      try
      {
        // Creating a new row runs Pre, main and Pos in order. An error stops the later steps and
        // is shown.
        componDgAgentesRecebedores.CreateNewObjectPre();
        componDgAgentesRecebedores.CreateNewObject();
        componDgAgentesRecebedores.CreateNewObjectPos();
      }
      catch (Exception e1)
      {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);

        Thread.Presentation.ShowException();
      }
    }

    public void dgAgentesRecebedores_Undo_Click(object sender, EventArgs e)
    {
      try
      {
        // UndoObjectEventPre must run before UndoObjectEvent.
        componDgAgentesRecebedores.UndoObjectEventPre();
        // The number of objects removed by the undo is handed to UndoObjectEventPos.
        int deletedObjs = componDgAgentesRecebedores.UndoObjectEvent();
        // If UndoObjectEvent throws, UndoObjectEventPos is skipped and the error is shown instead.
        componDgAgentesRecebedores.UndoObjectEventPos(deletedObjs);
      }
      catch (Exception e1)
      {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);

        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// Main report fill. Pre, fill and post must run in this order. Any failure is reported instead
    /// of being thrown to the framework.
    /// </summary>
    public void brabevexObject_Fill(bool refreshing)
    {
      try
      {
        // FillObjectPre and FillObjectPos bracket FillObject. If the main fill throws, the Pos
        // step does not run.
        componBrabevexFrm.FillObjectPre(refreshing);
        componBrabevexFrm.FillObject(refreshing);
        componBrabevexFrm.FillObjectPos(refreshing);
      }
      catch (Exception e1)
      {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);

        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// The match is on the display text because the combo is Sorted, so indexes do not follow the
    /// order in which items were added. Any unlisted text falls back to A, the same as Analítico.
    /// For example, choosing Sintético stores S.
    /// </summary>
    private void cpoTipoRelatorio_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // Starts empty, but every branch of the switch assigns a letter.
      string sigla = "";

      // The case strings must match the items in IniciarComboTipoRelatorio character for
      // character, accents included.
      switch (cpoTipoRelatorio.Text)
      {
        case "Analítico":
          sigla = "A";
          break;
        case "Sintético":
          sigla = "S";
          break;
        default:
          sigla = "A";
          break;
      }

      // Unlike the field Validating handlers, no try/catch surrounds this call, so an exception
      // from Validate leaves the handler.
      componValorTipRelatorio.Validate(sigla);
    }

    /// <summary>
    /// The case strings must match IniciarComboDataBase exactly. An unknown text falls back to V,
    /// the same as the default Data Vencimento. For example, Data Credito stores C.
    /// </summary>
    private void cpoDataBase_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      string sigla = "";

      // The strings are matched exactly as IniciarComboDataBase adds them. Emissão is accented,
      // while Credito and Ocorrencia are not. For example, choosing Data Ocorrencia stores O and
      // Data Prevista stores P.
      switch (cpoDataBase.Text)
      {
        case "Data Emissão":
          sigla = "E";
          break;
        case "Data Vencimento":
          sigla = "V";
          break;
        case "Data Recebimento":
          sigla = "R";
          break;
        case "Data Credito":
          sigla = "C";
          break;
        case "Data Ocorrencia":
          sigla = "O";
          break;
        case "Data Prevista":
          sigla = "P";
          break;
        default:
          sigla = "V";
          break;
      }

      // Writes the letter into the hidden date basis component.
      componValorDataBase.Validate(sigla);
    }

    private void cpoTipoRecebimento_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      string sigla = "";

      // The case strings must match the items in IniciarComboRecebimentos exactly, including the
      // space in A Receber.
      switch (cpoTipoRecebimento.Text)
      {
        case "Todos":
          sigla = "T";
          break;
        case "A Receber":
          sigla = "A";
          break;
        case "Recebidos":
          sigla = "R";
          break;
        default:
          sigla = "T";
          break;
      }

      // As with the other mapped combos, there is no try/catch around this Validate call.
      componValorTipoRec.Validate(sigla);
    }

    /// <summary>
    /// Items are cleared first, so calling Prepare again never duplicates entries. Setting Text
    /// selects Analítico and fires the change handler, which stores A.
    /// </summary>
    private void IniciarComboTipoRelatorio()
    {
      cpoTipoRelatorio.Items.Clear();
      cpoTipoRelatorio.Items.Add("Analítico");
      cpoTipoRelatorio.Items.Add("Sintético");
      // On a drop-down list, setting Text to a listed item selects it, and that raises
      // SelectedIndexChanged.
      cpoTipoRelatorio.Text = "Analítico";
    }

    private void IniciarComboRecebimentos()
    {
      // Clearing first means calling Prepare again rebuilds the three items without duplicates.
      cpoTipoRecebimento.Items.Clear();
      cpoTipoRecebimento.Items.Add("Todos");
      cpoTipoRecebimento.Items.Add("A Receber");
      cpoTipoRecebimento.Items.Add("Recebidos");
      cpoTipoRecebimento.Text = "Todos";
    }

    /// <summary>
    /// The insertion order has no effect because the combo is Sorted. The default Data Vencimento
    /// stores V through the change handler.
    /// </summary>
    private void IniciarComboDataBase()
    {
      // Six items are added, one for each letter that cpoDataBase_SelectedIndexChanged handles.
      cpoDataBase.Items.Clear();
      cpoDataBase.Items.Add("Data Vencimento");
      cpoDataBase.Items.Add("Data Emissão");
      cpoDataBase.Items.Add("Data Ocorrencia");
      cpoDataBase.Items.Add("Data Recebimento");
      cpoDataBase.Items.Add("Data Credito");
      cpoDataBase.Items.Add("Data Prevista");
      // Sorting puts Data Vencimento last in the list. It is still chosen by text, so the handler
      // stores V.
      cpoDataBase.Text = "Data Vencimento";
    }

    /// <summary>
    /// Codes and labels are paired by position. For example, C goes with Apenas Empresa Corrente
    /// and CF with Empresa Corrente e Filiais. Both arrays must keep the same length and order.
    /// </summary>
    private void IniciarComboConsolidacao()
    {
      // The helper takes the component by ref and receives codes and labels as parallel arrays of
      // five items each. For example, FH pairs with Apenas Filhas and F with Apenas Filiais.
      // Because the combo is Sorted, the display order does not follow these arrays.
      PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref componConsolidacao, new object[]{"C","FH","F","CFH","CF"}, new object[]{"Apenas Empresa Corrente","Apenas Filhas","Apenas Filiais","Empresa Corrente e Filhas","Empresa Corrente e Filiais"});
      // The default is selected by its label text, not by its code.
      componConsolidacao.Validate("Apenas Empresa Corrente");
    }
    #endregion
  }
}
