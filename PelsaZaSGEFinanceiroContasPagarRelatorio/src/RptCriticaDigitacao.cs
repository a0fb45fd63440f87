/*
 * Builds a WinForms filter screen for the Crítica de Digitação report and binds each input to a
 * Brabevex component that validates and carries its value. The constructor creates the form
 * component, lays out the controls, sizes and skins the form, and then wires the components onto
 * those controls. Prepare activates the form component and then fills the locally defined
 * drop-downs with codes, captions and defaults. Grid and form handlers run framework Pre, main and
 * Pos steps and send any failure to the thread's exception display. Each field's Validating
 * handler cancels the focus change when its component rejects the text, and the explicit interface
 * members expose the base form's own properties and methods.
 */
using System;
using System.Windows.Forms;
using Brabevex;
using Brabevex.Reflection;
using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Event;
using Brabevex.Client.Context;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client;
namespace PelsaZa.SGE.Financeiro.ContasPagar.Relatorio
{
/// <summary>
/// Report form that satisfies several Brabevex form interfaces. IFrmBrabevex and IFrmBrabevexNet
/// are implemented explicitly near the end of the class, so their members are reached only through
/// an interface reference.
/// </summary>
public class RptCriticaDigitacao : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IDisposable, IFrmBrabevexNet
{
  /// <summary>
  /// Hosts all sixteen filter labels, inputs and the Natureza list view. The four action link
  /// labels are added to the form itself, outside this panel.
  /// </summary>
  private System.Windows.Forms.Panel cpoBrabevexRoot;
  private System.Windows.Forms.Label lblEmpresa;
  private System.Windows.Forms.ComboBox cpoEmpresa;
  private System.Windows.Forms.Label lblTipoData;
  private System.Windows.Forms.ComboBox cpoTipoData;
  private System.Windows.Forms.Label lblDataInicial;
  private System.Windows.Forms.TextBox cpoDataInicial;
  private System.Windows.Forms.Label lblDataFinal;
  private System.Windows.Forms.TextBox cpoDataFinal;
  private System.Windows.Forms.Label lblAcao;
  private System.Windows.Forms.ComboBox cpoAcao;
  private System.Windows.Forms.Label lblStatusDocumento;
  private System.Windows.Forms.ComboBox cpoStatusDocumento;
  private System.Windows.Forms.Label lblVisao;
  private System.Windows.Forms.ComboBox cpoVisao;
  /// <summary>
  /// A LinkLabel rather than a plain Label, used as the grid's LabelControl.
  /// </summary>
  private System.Windows.Forms.LinkLabel lblNatureza;
  /// <summary>
  /// Plain ListView that the BrabevexGrid component fills through the MountColumns, Fill and
  /// MountRow handlers defined further down.
  /// </summary>
  private System.Windows.Forms.ListView dgNatureza;
  private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
  private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
  private System.Windows.Forms.LinkLabel btnBrabevexPrint;
  private System.Windows.Forms.LinkLabel btnBrabevexRptSave;
  /// <summary>
  /// Hidden key component with no label or edit control attached; it only carries the BrabevexPKey
  /// value.
  /// </summary>
  private Brabevex.Client.Component.Atomics.BrabevexNum componBrabevexPKey;
  private Brabevex.Client.Component.Atomics.BrabevexAppObject componEmpresa;
  private Brabevex.Client.Component.Atomics.BrabevexAppObject componTipoData;
  private Brabevex.Client.Component.Atomics.BrabevexDate componDataInicial;
  private Brabevex.Client.Component.Atomics.BrabevexDate componDataFinal;
  private Brabevex.Client.Component.Atomics.BrabevexAppObject componAcao;
  private Brabevex.Client.Component.Atomics.BrabevexAppObject componStatusDocumento;
  private Brabevex.Client.Component.Atomics.BrabevexAppObject componVisao;
  private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgNaturezaBrabevexPKey;
  private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgNaturezaNatureza;
  private Brabevex.Client.Component.Compounds.BrabevexGrid componDgNatureza;
  /// <summary>
  /// Central component that owns the report lifecycle. Every atomic component and the grid use it
  /// as Container, and Dispose releases it and sets it to null, so FormCompon returns null
  /// afterwards.
  /// </summary>
  private Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm componBrabevexFrm;
  /// <summary>
  /// Handed to the form component through SetComplInfo. Its value is treated as opaque here.
  /// </summary>
  private String FORM_VERSION = "cdf91d30-4019-4797-b506-9b934ee4fc66";
  #region Designer
  /// <summary>
  /// Assigned in InitializeComponent and disposed in Dispose when not null.
  /// </summary>
  private System.ComponentModel.Container components = null;

  /// <summary>
  /// The thread goes to the base constructor before the body runs, so the Thread property is
  /// already usable when the body calls InitializeComponent.
  /// </summary>
  public RptCriticaDigitacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
  {
    // Created before InitializeComponent and ConfigureComponentHandler, because both the component
    // setup and every atomic component's Container refer to this form component.
    this.componBrabevexFrm = new BrabevexReportForm(this.Thread);
    // Must run before ConfigureComponentHandler, which binds the labels, combos, text boxes and
    // list view created here; if the order is reversed, those bindings receive null controls.
    InitializeComponent();
	 	// Applied after InitializeComponent so the presentation's form size replaces whatever size
	 	// the designer code leaves behind.
	 	this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
    // Called once the whole control tree exists but before ConfigureComponentHandler builds the
    // component layer.
    thread.Presentation.SetSkin(this);
    // Builds the component layer over the WinForms controls. Each atomic component pairs a label
    // and an edit control with validating and focus handlers, and is registered under Name and
    // SourceName.
    ConfigureComponentHandler();
  }

  /// <summary>
  /// Disposes the form component first and nulls it, so a second Dispose call skips it, then the
  /// designer container, then the base form.
  /// </summary>
  public override void Dispose()
  {
    // The null check together with the null assignment below keeps a repeated Dispose from
    // disposing the form component twice.
    if (this.componBrabevexFrm != null)
    {
      this.componBrabevexFrm.Dispose();
      this.componBrabevexFrm = null;
    } //if
    // Guard against a container that was never assigned.
    if (components != null)
      components.Dispose();
    // The base form is disposed last, after this class's own resources.
    base.Dispose();
  }

  /// <summary>
  /// Exposed through the Resources property. InitializeComponent declares a local with the same
  /// name, which hides this field inside that method.
  /// </summary>
  private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptCriticaDigitacao));

  /// <summary>
  /// Binds each field and grid column to its control and data source. Empresa and TipoData are the
  /// only required top-level fields. The Custom combos get their items from MontarDropDowns, not
  /// from a provider.
  /// </summary>
  private void ConfigureComponentHandler()
  {
    // Every component is created before any property is set, so the grid columns can name
    // componDgNatureza as their Container before the grid itself is configured.
    this.componBrabevexPKey = new BrabevexNum();
    this.componEmpresa = new BrabevexAppObject();
    this.componTipoData = new BrabevexAppObject();
    this.componDataInicial = new BrabevexDate();
    this.componDataFinal = new BrabevexDate();
    this.componAcao = new BrabevexAppObject();
    this.componStatusDocumento = new BrabevexAppObject();
    this.componVisao = new BrabevexAppObject();
    this.componDgNaturezaBrabevexPKey = new BrabevexNumColumn();
    this.componDgNaturezaNatureza = new BrabevexUserObjectColumn();
    this.componDgNatureza = new BrabevexGrid();
    // Name and SourceName are identical for every field here, so the on-screen name and the data
    // source column match one to one.
    this.componBrabevexPKey.Name = "BrabevexPKey";
    this.componBrabevexPKey.SourceName = "BrabevexPKey";
    this.componBrabevexPKey.Container = this.componBrabevexFrm;
    this.componBrabevexPKey.Required = false;
    this.componBrabevexPKey.Visible = false;
    this.componEmpresa.Name = "Empresa";
    this.componEmpresa.SourceName = "Empresa";
    this.componEmpresa.Container = this.componBrabevexFrm;
    // LabelControl and EKControl pair this component with its caption and its edit control. The
    // same pattern repeats for every visible field.
    this.componEmpresa.LabelControl = this.lblEmpresa;
    this.componEmpresa.EKControl = this.cpoEmpresa;
    // The handlers are handed to the component and not subscribed on cpoEmpresa in this method.
    this.componEmpresa.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEmpresa_Validating);
    this.componEmpresa.GotFocusHandler = new System.EventHandler(this.cpoEmpresa_GotFocus);
    this.componEmpresa.Required = true;
    // Custom marks the combos whose items are supplied by MontarDropDowns.
    this.componEmpresa.Custom = true;
    this.componTipoData.Name = "TipoData";
    this.componTipoData.SourceName = "TipoData";
    this.componTipoData.Container = this.componBrabevexFrm;
    this.componTipoData.LabelControl = this.lblTipoData;
    this.componTipoData.EKControl = this.cpoTipoData;
    this.componTipoData.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoData_Validating);
    this.componTipoData.GotFocusHandler = new System.EventHandler(this.cpoTipoData_GotFocus);
    this.componTipoData.Required = true;
    this.componTipoData.Custom = true;
    this.componDataInicial.Name = "DataInicial";
    this.componDataInicial.SourceName = "DataInicial";
    this.componDataInicial.Container = this.componBrabevexFrm;
    this.componDataInicial.LabelControl = this.lblDataInicial;
    this.componDataInicial.EKControl = this.cpoDataInicial;
    this.componDataInicial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataInicial_Validating);
    this.componDataInicial.GotFocusHandler = new System.EventHandler(this.cpoDataInicial_GotFocus);
    this.componDataInicial.Required = false;
    this.componDataInicial.Custom = true;
    // Replaces client provider slot 0 so the typed text is handled as a BrabevexDate. The same
    // applies to DataFinal.
    this.componDataInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
    this.componDataFinal.Name = "DataFinal";
    this.componDataFinal.SourceName = "DataFinal";
    this.componDataFinal.Container = this.componBrabevexFrm;
    this.componDataFinal.LabelControl = this.lblDataFinal;
    this.componDataFinal.EKControl = this.cpoDataFinal;
    this.componDataFinal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataFinal_Validating);
    this.componDataFinal.GotFocusHandler = new System.EventHandler(this.cpoDataFinal_GotFocus);
    this.componDataFinal.Required = false;
    this.componDataFinal.Custom = true;
    this.componDataFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
    // Acao has no Custom flag and carries a server provider, and MontarDropDowns does not fill it.
    // Its list therefore comes from the provider path, unlike the other combos.
    this.componAcao.Name = "Acao";
    this.componAcao.SourceName = "Acao";
    this.componAcao.Container = this.componBrabevexFrm;
    this.componAcao.LabelControl = this.lblAcao;
    this.componAcao.EKControl = this.cpoAcao;
    this.componAcao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAcao_Validating);
    this.componAcao.GotFocusHandler = new System.EventHandler(this.cpoAcao_GotFocus);
    this.componAcao.Required = false;
    // The client provider treats the value as a BrabevexString with the argument "f,1", and the
    // server provider points at the InclusaoExclusao entity.
    this.componAcao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
    this.componAcao.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "InclusaoExclusao", "", "");
    this.componStatusDocumento.Name = "StatusDocumento";
    this.componStatusDocumento.SourceName = "StatusDocumento";
    this.componStatusDocumento.Container = this.componBrabevexFrm;
    this.componStatusDocumento.LabelControl = this.lblStatusDocumento;
    this.componStatusDocumento.EKControl = this.cpoStatusDocumento;
    this.componStatusDocumento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoStatusDocumento_Validating);
    this.componStatusDocumento.GotFocusHandler = new System.EventHandler(this.cpoStatusDocumento_GotFocus);
    this.componStatusDocumento.Required = false;
    this.componStatusDocumento.Custom = true;
    this.componVisao.Name = "Visao";
    this.componVisao.SourceName = "Visao";
    this.componVisao.Container = this.componBrabevexFrm;
    this.componVisao.LabelControl = this.lblVisao;
    this.componVisao.EKControl = this.cpoVisao;
    this.componVisao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoVisao_Validating);
    this.componVisao.GotFocusHandler = new System.EventHandler(this.cpoVisao_GotFocus);
    this.componVisao.Required = false;
    this.componVisao.Custom = true;
    // Hidden, optional key column of the Natureza grid. Its Container is the grid rather than the
    // form.
    this.componDgNaturezaBrabevexPKey.Name = "BrabevexPKey";
    this.componDgNaturezaBrabevexPKey.SourceName = "BrabevexPKey";
    this.componDgNaturezaBrabevexPKey.Container = this.componDgNatureza;
    this.componDgNaturezaBrabevexPKey.Label = "BrabevexPKey";
    this.componDgNaturezaBrabevexPKey.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER ;
    // Both grid columns use a data length of 9.
    this.componDgNaturezaBrabevexPKey.DataLength = 9;
    this.componDgNaturezaBrabevexPKey.PfLength = 0;
    this.componDgNaturezaBrabevexPKey.PfType = 0;
    this.componDgNaturezaBrabevexPKey.Required = false;
    this.componDgNaturezaBrabevexPKey.Visible = false;
    this.componDgNaturezaNatureza.Name = "Natureza";
    this.componDgNaturezaNatureza.SourceName = "Natureza";
    this.componDgNaturezaNatureza.Container = this.componDgNatureza;
    this.componDgNaturezaNatureza.Label = "Natureza";
    this.componDgNaturezaNatureza.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER ;
    this.componDgNaturezaNatureza.DataLength = 9;
    this.componDgNaturezaNatureza.PfLength = 96;
    this.componDgNaturezaNatureza.PfType = 0;
    // Every row in the Natureza grid needs a nature value, although the grid itself may stay empty
    // because the form-level field is not marked required.
    this.componDgNaturezaNatureza.Required = true;
    // Client-side the nature is a BrabevexNatural primitive with the argument "V,6"; the server
    // provider resolves it against the Natureza entity.
    this.componDgNaturezaNatureza.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
    this.componDgNaturezaNatureza.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Natureza", "", "");
    // The grid and its Natureza column share the name "Natureza" but sit in different containers,
    // the form and the grid.
    this.componDgNatureza.Name = "Natureza";
    this.componDgNatureza.ObjectName = "Natureza";
    this.componDgNatureza.Container = this.componBrabevexFrm;
    this.componDgNatureza.LabelControl = this.lblNatureza;
    this.componDgNatureza.GridControl = this.dgNatureza;
    // MULTIPLE lets the user pick several natures, which is how the report receives its list of
    // natures.
    this.componDgNatureza.GridType = BrabevexGrid.GRID_TYPE.MULTIPLE;
    // The expand action opens the ParNatureza screen and returns its selection under the name
    // Natureza.
    this.componDgNatureza.ExpandProvider = new BrabevexProviderInfo("", "ParNatureza", "PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira", "ParNatureza", "", "Natureza");
    // The New, Expand and Undo handlers below each wrap the matching grid action in Pre, main and
    // Pos calls.
    this.componDgNatureza.NewHandler = new System.EventHandler(this.dgNatureza_New_Click);
    this.componDgNatureza.ExpandHandler = new System.EventHandler(this.dgNatureza_Expand_Click);
    this.componDgNatureza.UndoHandler = new System.EventHandler(this.dgNatureza_Undo_Click);
    // Columns, fill and rows are delegated to the three handlers in the GRID Natureza region.
    this.componDgNatureza.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgNatureza_MountColumns);
    this.componDgNatureza.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgNatureza_Fill);
    this.componDgNatureza.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgNatureza_MountRow);
    // Links the form component back to this WinForms form.
    this.componBrabevexFrm.Form = this;
    // The four action link labels are handed to the form component as its clear, visualize, print
    // and save controls.
    this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
    this.componBrabevexFrm.VisualizeControl = this.btnBrabevexVisualize;
    this.componBrabevexFrm.PrintControl = this.btnBrabevexPrint;
    this.componBrabevexFrm.SaveControl = this.btnBrabevexRptSave;
    this.componBrabevexFrm.SchType = BrabevexSchForm.SCH_TYPE.NORMAL ;
    // Registers the form with its identifier, FORM_VERSION and fully qualified type name. The type
    // name string must be updated if the class is renamed or moved.
    this.componBrabevexFrm.SetComplInfo("3163", this.FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Financeiro.ContasPagar.Relatorio.RptCriticaDigitacao", false);
    // brabevexObject_Fill runs the form-level fill; btnBrabevexClose_Click runs the close
    // sequence.
    this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
    this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);	
  }

  /// <summary>
  /// Order matters. The form component is prepared first, then the drop-downs are filled, so the
  /// components have their activation context before MontarDropDowns calls Validate on them.
  /// </summary>
  public virtual void  Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
  {
    this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
    // MontarDropDowns runs each time Prepare is called, not once in the constructor.
    MontarDropDowns();
  }

  /// <summary>
  /// Refreshing is delegated entirely to the form component.
  /// </summary>
  public virtual void  RefreshObjects()
  {
    this.componBrabevexFrm.RefreshObjects();
  }

  /// <summary>
  /// Gives outside callers access to the form component; this is null after Dispose.
  /// </summary>
  public Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm FormCompon
  {
    get {return componBrabevexFrm;}
  }

  /// <summary>
  /// Hides the base Thread with a client-typed version so callers reach Presentation and Exception
  /// without casting.
  /// </summary>
  new public Brabevex.Client.Context.BrabevexThreadContext Thread
  {
    // Re-types the base thread. With the "as" cast, this returns null if the base thread is not a
    // client BrabevexThreadContext.
    get {return (base.Thread as Brabevex.Client.Context.BrabevexThreadContext);}
  }

  /// <summary>
  /// Hides the base Resources and returns the field created for this type.
  /// </summary>
  new public System.Resources.ResourceManager Resources
  {
    get {return resources;}
  }

  /// <summary>
  /// Creates and lays out the controls. The ImageList of the link buttons is read from
  /// Thread.Presentation, so the thread must already be set, which the base constructor handles.
  /// Combos with Sorted set to true order items by display text, not by code.
  /// </summary>
  private void InitializeComponent()
  {
    System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptCriticaDigitacao));
    this.components = new System.ComponentModel.Container();
    this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
    this.lblEmpresa = new System.Windows.Forms.Label();
    this.cpoEmpresa = new System.Windows.Forms.ComboBox();
    this.lblTipoData = new System.Windows.Forms.Label();
    this.cpoTipoData = new System.Windows.Forms.ComboBox();
    this.lblDataInicial = new System.Windows.Forms.Label();
    this.cpoDataInicial = new System.Windows.Forms.TextBox();
    this.lblDataFinal = new System.Windows.Forms.Label();
    this.cpoDataFinal = new System.Windows.Forms.TextBox();
    this.lblAcao = new System.Windows.Forms.Label();
    this.cpoAcao = new System.Windows.Forms.ComboBox();
    this.lblStatusDocumento = new System.Windows.Forms.Label();
    this.cpoStatusDocumento = new System.Windows.Forms.ComboBox();
    this.lblVisao = new System.Windows.Forms.Label();
    this.cpoVisao = new System.Windows.Forms.ComboBox();
    this.lblNatureza = new System.Windows.Forms.LinkLabel();
    this.dgNatureza = new System.Windows.Forms.ListView();
    this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
    this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
    this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
    this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
    this.SuspendLayout();
    // 
    // cpoBrabevexRoot
    // 
    this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
    this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
    this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
    this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.SteelBlue;
    this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
    this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
    this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 489);
    this.cpoBrabevexRoot.TabIndex = 1;
    this.cpoBrabevexRoot.TabStop = false;
    this.cpoBrabevexRoot.Text = "";
    // 
    // lblEmpresa
    // 
    this.lblEmpresa.BackColor = System.Drawing.Color.FromArgb(((Byte)(0)), ((Byte)(255)), ((Byte)(255)), ((Byte)(255)));
    this.lblEmpresa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
    this.lblEmpresa.ForeColor = System.Drawing.Color.Blue;
    this.lblEmpresa.Location = new System.Drawing.Point(10, 12);
    this.lblEmpresa.Name = "lblEmpresa";
    this.lblEmpresa.Size = new System.Drawing.Size(103, 17);
    this.lblEmpresa.TabIndex = 2;
    this.lblEmpresa.TabStop = false;
    this.lblEmpresa.Text = "Filtrar ";
    this.lblEmpresa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
    // 
    // cpoEmpresa
    // 
    this.cpoEmpresa.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(255)), ((Byte)(255)));
    this.cpoEmpresa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList ;
    this.cpoEmpresa.DropDownWidth = 121;
    this.cpoEmpresa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
    this.cpoEmpresa.ForeColor = System.Drawing.Color.Black;
    this.cpoEmpresa.Location = new System.Drawing.Point(123, 12);
    this.cpoEmpresa.MaxDropDownItems = 10;
    this.cpoEmpresa.Name = "cpoEmpresa";
    this.cpoEmpresa.Size = new System.Drawing.Size(151, 17);
    this.cpoEmpresa.Sorted = true;
    this.cpoEmpresa.TabIndex = 3;
    this.cpoEmpresa.TabStop = true;
    this.cpoEmpresa.Text = "";
    this.brabevexTip.SetToolTip(this.cpoEmpresa, "Filtrar ");
    // 
    // lblTipoData
    // 
    this.lblTipoData.BackColor = System.Drawing.Color.FromArgb(((Byte)(0)), ((Byte)(255)), ((Byte)(255)), ((Byte)(255)));
    this.lblTipoData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
    this.lblTipoData.ForeColor = System.Drawing.Color.Blue;
    this.lblTipoData.Location = new System.Drawing.Point(10, 39);
    this.lblTipoData.Name = "lblTipoData";
    this.lblTipoData.Size = new System.Drawing.Size(103, 17);
    this.lblTipoData.TabIndex = 4;
    this.lblTipoData.TabStop = false;
    this.lblTipoData.Text = "Data Base";
    this.lblTipoData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
    // 
    // cpoTipoData
    // 
    this.cpoTipoData.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(255)), ((Byte)(255)));
    this.cpoTipoData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList ;
    this.cpoTipoData.DropDownWidth = 121;
    this.cpoTipoData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
    this.cpoTipoData.ForeColor = System.Drawing.Color.Black;
    this.cpoTipoData.Location = new System.Drawing.Point(123, 39);
    this.cpoTipoData.MaxDropDownItems = 10;
    this.cpoTipoData.Name = "cpoTipoData";
    this.cpoTipoData.Size = new System.Drawing.Size(151, 17);
    this.cpoTipoData.Sorted = true;
    this.cpoTipoData.TabIndex = 5;
    this.cpoTipoData.TabStop = true;
    this.cpoTipoData.Text = "";
    this.brabevexTip.SetToolTip(this.cpoTipoData, "Data Base");
    // 
    // lblDataInicial
    // 
    this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(((Byte)(0)), ((Byte)(255)), ((Byte)(255)), ((Byte)(255)));
    this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
    this.lblDataInicial.ForeColor = System.Drawing.Color.SteelBlue;
    this.lblDataInicial.Location = new System.Drawing.Point(10, 66);
    this.lblDataInicial.Name = "lblDataInicial";
    this.lblDataInicial.Size = new System.Drawing.Size(103, 17);
    this.lblDataInicial.TabIndex = 6;
    this.lblDataInicial.TabStop = false;
    this.lblDataInicial.Text = "Data Inicial";
    this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
    // 
    // cpoDataInicial
    // 
    this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(255)), ((Byte)(255)));
    this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
    this.cpoDataInicial.ForeColor = System.Drawing.Color.Black;
    this.cpoDataInicial.Location = new System.Drawing.Point(123, 66);
    this.cpoDataInicial.MaxLength = 10;
    this.cpoDataInicial.Multiline = false;
    this.cpoDataInicial.Name = "cpoDataInicial";
    this.cpoDataInicial.Size = new System.Drawing.Size(110, 17);
    this.cpoDataInicial.TabIndex = 7;
    this.cpoDataInicial.TabStop = true;
    this.cpoDataInicial.Text = "";
    this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
    this.cpoDataInicial.WordWrap = false;
    this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial");
    // 
    // lblDataFinal
    // 
    this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(((Byte)(0)), ((Byte)(255)), ((Byte)(255)), ((Byte)(255)));
    this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
    this.lblDataFinal.ForeColor = System.Drawing.Color.SteelBlue;
    this.lblDataFinal.Location = new System.Drawing.Point(243, 66);
    this.lblDataFinal.Name = "lblDataFinal";
    this.lblDataFinal.Size = new System.Drawing.Size(76, 17);
    this.lblDataFinal.TabIndex = 8;
    this.lblDataFinal.TabStop = false;
    this.lblDataFinal.Text = "Data Final";
    this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
    // 
    // cpoDataFinal
    // 
    this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(255)), ((Byte)(255)));
    this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
    this.cpoDataFinal.ForeColor = System.Drawing.Color.Black;
    this.cpoDataFinal.Location = new System.Drawing.Point(329, 66);
    this.cpoDataFinal.MaxLength = 10;
    this.cpoDataFinal.Multiline = false;
    this.cpoDataFinal.Name = "cpoDataFinal";
    this.cpoDataFinal.Size = new System.Drawing.Size(110, 17);
    this.cpoDataFinal.TabIndex = 9;
    this.cpoDataFinal.TabStop = true;
    this.cpoDataFinal.Text = "";
    this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
    this.cpoDataFinal.WordWrap = false;
    this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
    // 
    // lblAcao
    // 
    this.lblAcao.BackColor = System.Drawing.Color.FromArgb(((Byte)(0)), ((Byte)(255)), ((Byte)(255)), ((Byte)(255)));
    this.lblAcao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
    this.lblAcao.ForeColor = System.Drawing.Color.SteelBlue;
    this.lblAcao.Location = new System.Drawing.Point(10, 93);
    this.lblAcao.Name = "lblAcao";
    this.lblAcao.Size = new System.Drawing.Size(103, 17);
    this.lblAcao.TabIndex = 10;
    this.lblAcao.TabStop = false;
    this.lblAcao.Text = "Ação do filtro";
    this.lblAcao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
    // 
    // cpoAcao
    // 
    this.cpoAcao.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(255)), ((Byte)(255)));
    this.cpoAcao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList ;
    this.cpoAcao.DropDownWidth = 121;
    this.cpoAcao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
    this.cpoAcao.ForeColor = System.Drawing.Color.Black;
    this.cpoAcao.Location = new System.Drawing.Point(123, 93);
    this.cpoAcao.MaxDropDownItems = 10;
    this.cpoAcao.Name = "cpoAcao";
    this.cpoAcao.Size = new System.Drawing.Size(76, 17);
    this.cpoAcao.Sorted = true;
    this.cpoAcao.TabIndex = 11;
    this.cpoAcao.TabStop = true;
    this.cpoAcao.Text = "";
    this.brabevexTip.SetToolTip(this.cpoAcao, "Ação do filtro");
    // 
    // lblStatusDocumento
    // 
    this.lblStatusDocumento.BackColor = System.Drawing.Color.FromArgb(((Byte)(0)), ((Byte)(255)), ((Byte)(255)), ((Byte)(255)));
    this.lblStatusDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
    this.lblStatusDocumento.ForeColor = System.Drawing.Color.SteelBlue;
    this.lblStatusDocumento.Location = new System.Drawing.Point(209, 93);
    this.lblStatusDocumento.Name = "lblStatusDocumento";
    this.lblStatusDocumento.Size = new System.Drawing.Size(48, 17);
    this.lblStatusDocumento.TabIndex = 12;
    this.lblStatusDocumento.TabStop = false;
    this.lblStatusDocumento.Text = "Status";
    this.lblStatusDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
    // 
    // cpoStatusDocumento
    // 
    this.cpoStatusDocumento.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(255)), ((Byte)(255)));
    this.cpoStatusDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList ;
    this.cpoStatusDocumento.DropDownWidth = 121;
    this.cpoStatusDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
    this.cpoStatusDocumento.ForeColor = System.Drawing.Color.Black;
    this.cpoStatusDocumento.Location = new System.Drawing.Point(267, 93);
    this.cpoStatusDocumento.MaxDropDownItems = 10;
    this.cpoStatusDocumento.Name = "cpoStatusDocumento";
    this.cpoStatusDocumento.Size = new System.Drawing.Size(151, 17);
    this.cpoStatusDocumento.Sorted = true;
    this.cpoStatusDocumento.TabIndex = 13;
    this.cpoStatusDocumento.TabStop = true;
    this.cpoStatusDocumento.Text = "";
    this.brabevexTip.SetToolTip(this.cpoStatusDocumento, "Status");
    // 
    // lblVisao
    // 
    this.lblVisao.BackColor = System.Drawing.Color.FromArgb(((Byte)(0)), ((Byte)(255)), ((Byte)(255)), ((Byte)(255)));
    this.lblVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
    this.lblVisao.ForeColor = System.Drawing.Color.SteelBlue;
    this.lblVisao.Location = new System.Drawing.Point(10, 120);
    this.lblVisao.Name = "lblVisao";
    this.lblVisao.Size = new System.Drawing.Size(103, 17);
    this.lblVisao.TabIndex = 14;
    this.lblVisao.TabStop = false;
    this.lblVisao.Text = "Visão";
    this.lblVisao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
    // 
    // cpoVisao
    // 
    this.cpoVisao.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(255)), ((Byte)(255)));
    this.cpoVisao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList ;
    this.cpoVisao.DropDownWidth = 121;
    this.cpoVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
    this.cpoVisao.ForeColor = System.Drawing.Color.Black;
    this.cpoVisao.Location = new System.Drawing.Point(123, 120);
    this.cpoVisao.MaxDropDownItems = 10;
    this.cpoVisao.Name = "cpoVisao";
    this.cpoVisao.Size = new System.Drawing.Size(151, 17);
    this.cpoVisao.Sorted = true;
    this.cpoVisao.TabIndex = 15;
    this.cpoVisao.TabStop = true;
    this.cpoVisao.Text = "";
    this.brabevexTip.SetToolTip(this.cpoVisao, "Visão");
    // 
    // lblNatureza
    // 
    this.lblNatureza.BackColor = System.Drawing.Color.FromArgb(((Byte)(0)), ((Byte)(255)), ((Byte)(255)), ((Byte)(255)));
    this.lblNatureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
    this.lblNatureza.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
    this.lblNatureza.ForeColor = System.Drawing.Color.SteelBlue;
    this.lblNatureza.Location = new System.Drawing.Point(10, 147);
    this.lblNatureza.Name = "lblNatureza";
    this.lblNatureza.Size = new System.Drawing.Size(62, 17);
    this.lblNatureza.TabIndex = 16;
    this.lblNatureza.TabStop = true;
    this.lblNatureza.Text = "Natureza";
    this.lblNatureza.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
    this.lblNatureza.UseMnemonic = true;
    // 
    // dgNatureza
    // 
    this.dgNatureza.BackColor = System.Drawing.Color.FromArgb(((Byte)(245)), ((Byte)(245)), ((Byte)(245)));
    this.dgNatureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
    this.dgNatureza.Location = new System.Drawing.Point(10, 164);
    this.dgNatureza.Name = "dgNatureza";
    this.dgNatureza.Size = new System.Drawing.Size(773, 309);
    this.dgNatureza.TabIndex = 17;
    this.dgNatureza.TabStop = false;
    // 
    // btnBrabevexClearCtrls
    // 
    this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((Byte)(0)), ((Byte)(255)), ((Byte)(255)), ((Byte)(255)));
    this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
    this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
    this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((Byte)(65)), ((Byte)(105)), ((Byte)(225)));
    this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft ;
    this.btnBrabevexClearCtrls.ImageIndex = 6;
    this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
    this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(450, 621);
    this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
    this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
    this.btnBrabevexClearCtrls.TabIndex = 18;
    this.btnBrabevexClearCtrls.TabStop = false;
    this.btnBrabevexClearCtrls.Text = " C&lear ";
    this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight ;
    this.btnBrabevexClearCtrls.UseMnemonic = true;
    this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
    this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline ;
    // 
    // btnBrabevexVisualize
    // 
    this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((Byte)(0)), ((Byte)(255)), ((Byte)(255)), ((Byte)(255)));
    this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
    this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
    this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((Byte)(65)), ((Byte)(105)), ((Byte)(225)));
    this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft ;
    this.btnBrabevexVisualize.ImageIndex = 6;
    this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
    this.btnBrabevexVisualize.Location = new System.Drawing.Point(550, 621);
    this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
    this.btnBrabevexVisualize.Size = new System.Drawing.Size(82, 30);
    this.btnBrabevexVisualize.TabIndex = 19;
    this.btnBrabevexVisualize.TabStop = true;
    this.btnBrabevexVisualize.Text = "Visualize ";
    this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight ;
    this.btnBrabevexVisualize.UseMnemonic = true;
    this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualize the report result on  screen");
    this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline ;
    // 
    // btnBrabevexPrint
    // 
    this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((Byte)(0)), ((Byte)(255)), ((Byte)(255)), ((Byte)(255)));
    this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
    this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
    this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((Byte)(65)), ((Byte)(105)), ((Byte)(225)));
    this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft ;
    this.btnBrabevexPrint.ImageIndex = 6;
    this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
    this.btnBrabevexPrint.Location = new System.Drawing.Point(656, 621);
    this.btnBrabevexPrint.Name = "btnBrabevexPrint";
    this.btnBrabevexPrint.Size = new System.Drawing.Size(69, 30);
    this.btnBrabevexPrint.TabIndex = 20;
    this.btnBrabevexPrint.TabStop = true;
    this.btnBrabevexPrint.Text = "Print   ";
    this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight ;
    this.btnBrabevexPrint.UseMnemonic = true;
    this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Print the report");
    this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline ;
    // 
    // btnBrabevexRptSave
    // 
    this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((Byte)(0)), ((Byte)(255)), ((Byte)(255)), ((Byte)(255)));
    this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
    this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
    this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((Byte)(65)), ((Byte)(105)), ((Byte)(225)));
    this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft ;
    this.btnBrabevexRptSave.ImageIndex = 6;
    this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
    this.btnBrabevexRptSave.Location = new System.Drawing.Point(749, 621);
    this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
    this.btnBrabevexRptSave.Size = new System.Drawing.Size(55, 30);
    this.btnBrabevexRptSave.TabIndex = 21;
    this.btnBrabevexRptSave.TabStop = true;
    this.btnBrabevexRptSave.Text = "Save  ";
    this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight ;
    this.btnBrabevexRptSave.UseMnemonic = true;
    this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Save the output report to file");
    this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline ;
    // 
    // RptCriticaDigitacao
    // 
    this.Controls.AddRange(new System.Windows.Forms.Control[] {this.cpoBrabevexRoot,
                                                                     this.btnBrabevexClearCtrls,
                                                                     this.btnBrabevexVisualize,
                                                                     this.btnBrabevexPrint,
                                                                     this.btnBrabevexRptSave});
    this.Name = "RptCriticaDigitacao";
    this.ShowInTaskbar = false;
    this.Text = "Crítica de Digitação";
    lblBrabevexFormName.Text = "Crítica de Digitação";
    this.brabevexTip.SetToolTip(this, "");
    
    this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblEmpresa,
                                              this.cpoEmpresa,
                                              this.lblTipoData,
                                              this.cpoTipoData,
                                              this.lblDataInicial,
                                              this.cpoDataInicial,
                                              this.lblDataFinal,
                                              this.cpoDataFinal,
                                              this.lblAcao,
                                              this.cpoAcao,
                                              this.lblStatusDocumento,
                                              this.cpoStatusDocumento,
                                              this.lblVisao,
                                              this.cpoVisao,
                                              this.lblNatureza,
                                              this.dgNatureza});
    this.ResumeLayout(false);
  }
 
  #region Handlers
  #region GRID Natureza
  /// <summary>
  /// Every grid and form handler follows the same Pre, main, Pos sequence inside a try block.
  /// Failures are reported to the user and not rethrown to the framework caller.
  /// </summary>
  public void dgNatureza_MountColumns(ref bool hasAppCols)
  {
    // The Pre step runs before MountColumns and the Pos step after it; an exception in any step
    // skips the steps that follow.
    try
    {
       this.componDgNatureza.MountColumnsPre ();
       // hasAppCols travels by reference into the grid component, so its value after this call is
       // whatever MountColumns leaves in it.
       this.componDgNatureza.MountColumns(ref hasAppCols);
       this.componDgNatureza.MountColumnsPos ();
    } //try
    catch(Exception exception)
    {
      // Raises a new framework exception only when none is pending, so a more specific one raised
      // deeper in the call keeps its number and message before ShowException displays it.
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
      // Shows the pending exception whether it was raised just now or deeper in the call.
      Thread.Presentation.ShowException();
    } //catch   
  }

  /// <summary>
  /// The colour computed by FillPre is passed to Fill; hasModifiedRows is written only by Fill.
  /// </summary>
  public void dgNatureza_Fill(bool refreshing, ref bool hasModifiedRows)
  {
    // Left unassigned here; FillPre must assign it through its out parameter before Fill can use
    // it.
    System.Drawing.Color clrback;
    try
    {
      this.componDgNatureza.FillPre (refreshing, out clrback);
      this.componDgNatureza.Fill (refreshing, clrback, ref hasModifiedRows);
      // FillPos receives only the refreshing flag, not the colour or the modified-rows result.
      this.componDgNatureza.FillPos (refreshing);
    } //try
    catch(Exception exception)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
      Thread.Presentation.ShowException();
    } //catch
  }

  /// <summary>
  /// Returns null when mounting the row fails, because the item stays at its initial value after
  /// the catch block.
  /// </summary>
  public System.Windows.Forms.ListViewItem dgNatureza_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
  {
    // Starts at null so the method always has a value to return, even if MountRowPre throws.
    System.Windows.Forms.ListViewItem lisvItem= null;
    // Filled by MountRowPre together with hashValues; both are passed straight to MountRow.
    TELOSOBJECT_EVENT_TYPE objEvType;
    BrabevexHashTable hashValues;
    try
    {
      // MountRowPre supplies the event type and value table that MountRow needs for this row.
      this.componDgNatureza.MountRowPre (objRow, out objEvType, out hashValues, ref modified);
      lisvItem= this.componDgNatureza.MountRow(objRow, objEvType, hashValues, rowIndex);
      // MountRowPos receives the item just built; if MountRow threw, this call is skipped.
      this.componDgNatureza.MountRowPos (lisvItem);
    } //try
    catch(Exception exception)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
      Thread.Presentation.ShowException();
    } //catch
    // The caller receives either the mounted item or null.
    return(lisvItem);
  }

  public void dgNatureza_Expand_Click(object sender, System.EventArgs e)
  {
    // The wait cursor is reset in finally, so it is restored even when the expansion throws.
    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
    try
    {
      // Pre, expand and Pos run in order. The expand step uses the ExpandProvider set in
      // ConfigureComponentHandler.
      this.componDgNatureza.ExpandObjectPre ();
      this.componDgNatureza.ExpandObject ();
      this.componDgNatureza.ExpandObjectPos ();
    } //try
    catch(Exception exception)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
      Thread.Presentation.ShowException();
    } //catch
    finally
    {
      // Restoring the cursor here also covers the return path after ShowException.
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
    } //finally
  }
  public void dgNatureza_New_Click(object sender, System.EventArgs e)
  {
    try
    {
      // Creation of a new grid entry follows the same three-step order as the other grid handlers.
      this.componDgNatureza.CreateNewObjectPre ();
      this.componDgNatureza.CreateNewObject ();
      this.componDgNatureza.CreateNewObjectPos ();
    } //try
    catch(Exception exception)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
      Thread.Presentation.ShowException();
    } //catch
  }

  public void dgNatureza_Undo_Click(object sender, System.EventArgs e)
  {
    try
    {
      // UndoObjectEventPre runs before anything is undone.
      this.componDgNatureza.UndoObjectEventPre ();
      // The count returned by the undo is handed to the Pos step.
      Int32 number= this.componDgNatureza.UndoObjectEvent();
      // The Pos step is skipped when the undo throws, so it never receives a partial count.
      this.componDgNatureza.UndoObjectEventPos (number);
    } //try
    catch(Exception exception)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
      Thread.Presentation.ShowException();
    } //catch
  }

  #endregion

  #region NOT on GRID

  /// <summary>
  /// Registered as the form component's FillHandler, so the form component triggers it during its
  /// own fill.
  /// </summary>
  public void brabevexObject_Fill (bool refreshing)
  {
    try
    {
      // Pre, fill and Pos each receive the same refreshing flag.
      this.componBrabevexFrm.FillObjectPre (refreshing);
      this.componBrabevexFrm.FillObject (refreshing);
      this.componBrabevexFrm.FillObjectPos (refreshing);
    } //try
    catch(Exception exception)
    {
      // Same error path as the grid handlers: raise only when nothing is pending, then show.
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
      Thread.Presentation.ShowException();
    } //catch
  }

  #endregion
  #endregion
  #endregion
  #region Manual code

  /// <summary>
  /// Only the Custom combos are filled here. Acao is left to its provider.
  /// </summary>
  private void MontarDropDowns()
  {
    // Empresa, TipoData, StatusDocumento and Visao are filled in this order. Each helper sets its
    // own default.
    MontarDropEmpresa();
    MontarDropDatas();
    MontarDropStatusDocumento();
    MontarDropVisao();
  }


  /// <summary>
  /// Codes and captions are matched by position. For example, "CF" pairs with "Empresa Corrente e
  /// Filiais", so both arrays must keep the same length and order.
  /// </summary>
  private void MontarDropEmpresa()
  {
    // The component field is passed by ref, so the helper may assign a different instance to
    // componEmpresa. Codes C, F and CF pair with the three captions by position.
    Utilidades.MontarDropDownList(ref this.componEmpresa, new object[]{"C", "F", "CF"}, new object[]{"Apenas Empresa Corrente","Apenas Filiais","Empresa Corrente e Filiais"});
    // Selects the default by its caption, not its code, so this string must match the second array
    // exactly.
    this.componEmpresa.Validate("Apenas Empresa Corrente");
  }

  /// <summary>
  /// Keys are the codes sent with the filter and values are the captions shown. "RC" is the
  /// preselected default.
  /// </summary>
  private void MontarDropDatas()
  {
    // Four entries match the initial capacity given here.
    BrabevexHashTable hashMesAno= new BrabevexHashTable(4);
    hashMesAno.Add("RC", "Data de Recebimento do Documento");
    hashMesAno.Add("E", "Data de Emissão");
    hashMesAno.Add("DC", "Data de Vencimento no Compromisso");
    hashMesAno.Add("PV", "Data Prevista no Compromisso");
    // The default is passed as the code "RC", unlike MontarDropEmpresa, which selects its default
    // by caption through Validate.
    Utilidades.MontarDropDownList(ref this.componTipoData, hashMesAno, "RC");
  }

  private void MontarDropStatusDocumento()
  {
    // Despite its name, this table holds document statuses. "NC" (not cancelled) is the default,
    // and "T" means no status restriction.
    BrabevexHashTable hashMesAno= new BrabevexHashTable(4);
    // Three entries against a capacity of 4.
    hashMesAno.Add("C", "Cancelado");
    hashMesAno.Add("NC", "Não Cancelado");
    hashMesAno.Add("T", "Todos");
    // "NC" is passed as the default code.
    Utilidades.MontarDropDownList(ref this.componStatusDocumento, hashMesAno, "NC");
  }

  private void MontarDropVisao()
  {
    // Only two views exist. The capacity of 4 is only an initial size.
    BrabevexHashTable hashMesAno= new BrabevexHashTable(4);
    // Codes v1 and v2 pair with the captions Visão-1 and Visão-2.
    hashMesAno.Add("v1", "Visão-1");
    hashMesAno.Add("v2", "Visão-2");
    // "v1" is passed as the default code.
    Utilidades.MontarDropDownList(ref this.componVisao, hashMesAno, "v1");
  }

  #endregion
  #region IFrmBrabevexNet Members

  /// <summary>
  /// The explicit interface members below forward to the base form, so the Brabevex interfaces expose
  /// the same objects as the Form members.
  /// </summary>
  string IFrmBrabevex.BrabevexFormName
  {
    // Each getter returns the base member directly, with no caching or transformation.
    get
    {
      return base.BrabevexFormName;
    }
  }

  /// <summary>
  /// Gives the interface the base form's label control.
  /// </summary>
  Label IFrmBrabevex.BrabevexFormLabelCtrl
  {
    get
    {
      return base.BrabevexFormLabelCtrl;
    }
  }

  Panel IFrmBrabevex.BrabevexActionsCtrl
  {
    get
    {
      return base.BrabevexActionsCtrl;
    }
  }

  Label IFrmBrabevex.BrabevexDescLineCtrl
  {
    get
    {
      return base.BrabevexDescLineCtrl;
    }
  }

  /// <summary>
  /// Gives the interface the base form's state button.
  /// </summary>
  Button IFrmBrabevex.BrabevexStateCtrl
  {
    get
    {
      return base.BrabevexStateCtrl;
    }
  }

  /// <summary>
  /// The setter writes straight to the base property, so a value set through the interface is the
  /// one the base form uses.
  /// </summary>
  IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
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

  /// <summary>
  /// Read and write both go to the base cancel control.
  /// </summary>
  IButtonControl IFrmBrabevex.BrabevexCancelCtrl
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

  /// <summary>
  /// Explicit implementation, so interface callers get the base Form Hide even though no public
  /// Hide is declared in this class.
  /// </summary>
  void IFrmBrabevexNet.Hide()
  {
    base.Hide();
  }

  /// <summary>
  /// Forwards to the base Show.
  /// </summary>
  void IFrmBrabevexNet.Show()
  {
    base.Show();
  }

  /// <summary>
  /// Returns the base dialog result without changing it.
  /// </summary>
  DialogResult IFrmBrabevexNet.ShowDialog()
  {
    return base.ShowDialog();
  }

  /// <summary>
  /// Forwards to the base Close.
  /// </summary>
  void IFrmBrabevexNet.Close()
  {
    base.Close();
  }

  /// <summary>
  /// Suspend and Resume are forwarded separately, so interface callers must pair them as they would
  /// on the form.
  /// </summary>
  void IFrmBrabevexNet.SuspendLayout()
  {
    base.SuspendLayout();
  }

  /// <summary>
  /// The flag passes through unchanged as the base ResumeLayout argument.
  /// </summary>
  void IFrmBrabevexNet.ResumeLayout(bool value)
  {
    base.ResumeLayout(value);
  }

  /// <summary>
  /// Read and write forward to the base StartPosition.
  /// </summary>
  FormStartPosition IFrmBrabevexNet.StartPosition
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

  /// <summary>
  /// Read and write forward to the base border style.
  /// </summary>
  FormBorderStyle IFrmBrabevexNet.FormBorderStyle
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

  /// <summary>
  /// Read and write forward to the base Location.
  /// </summary>
  System.Drawing.Point IFrmBrabevexNet.Location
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

  /// <summary>
  /// Read and write forward to the base MdiParent.
  /// </summary>
  Form IFrmBrabevexNet.MdiParent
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

  /// <summary>
  /// Read and write forward to the base DialogResult.
  /// </summary>
  DialogResult IFrmBrabevexNet.DialogResult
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

  /// <summary>
  /// The tools, footer, close, help and tip members below are read-only forwards to the base
  /// controls.
  /// </summary>
  Panel IFrmBrabevexNet.BrabevexTools1Ctrl
  {
    get
    {
      return base.BrabevexTools1Ctrl;
    }
  }

  Panel IFrmBrabevexNet.BrabevexTools2Ctrl
  {
    get
    {
      return base.BrabevexTools2Ctrl;
    }
  }

  Panel IFrmBrabevexNet.BrabevexTools3Ctrl
  {
    get
    {
      return base.BrabevexTools3Ctrl;
    }
  }

  Panel IFrmBrabevexNet.BrabevexFooterCtrl
  {
    get
    {
      return base.BrabevexFooterCtrl;
    }
  }

  Button IFrmBrabevexNet.BrabevexCloseCtrl
  {
    get
    {
      return base.BrabevexCloseCtrl;
    }
  }

  Button IFrmBrabevexNet.BrabevexHelpCtrl
  {
    get
    {
      return base.BrabevexHelpCtrl;
    }
  }

  ToolTip IFrmBrabevexNet.BrabevexTipCtrl
  {
    get
    {
      return base.BrabevexTipCtrl;
    }
  }

  Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
  {
    get
    {
      return base.BrabevexFooterMsgCtrl;
    }
  }

  PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
  {
    get
    {
      return base.BrabevexFooterSignCtrl;
    }
  }

  /// <summary>
  /// Returns the base form's FormControls collection.
  /// </summary>
  Control.ControlCollection IFrmBrabevexNet.FormControls
  {
    get
    {
      return base.FormControls;
    }
  }

  /// <summary>
  /// Same property the constructor sets from the presentation's form width and height.
  /// </summary>
  System.Drawing.Size IFrmBrabevexNet.Size
  {
    get
    {
      return base.Size;
    }
    set
    {
      base.Size = value;
    }
  }

  #endregion

  #region Events

  /// <summary>
  /// Any exception from Validate cancels the event, which keeps focus in the combo until the value
  /// is accepted. The error details are not shown here. The same pattern applies to each field
  /// below.
  /// </summary>
  public void cpoEmpresa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
    try
    {
      // For a DropDownList combo, Text is the selected item's caption, so the component receives
      // the caption and not the code.
      this.componEmpresa.Validate (this.cpoEmpresa.Text);
    } //try
    catch
    {
      // The exception is swallowed; only the cancel flag tells the form that validation failed.
      e.Cancel= true;
    } //catch
  }

  /// <summary>
  /// The focus event is passed through to the component with its original sender and arguments.
  /// </summary>
  public void cpoEmpresa_GotFocus(object sender, System.EventArgs e)
  {
    this.componEmpresa.GotFocus(sender, e);
  }

  public void cpoTipoData_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
    try
    {
      // Receives the selected caption, for example "Data de Emissão" rather than "E".
      this.componTipoData.Validate (this.cpoTipoData.Text);
    } //try
    catch
    {
      e.Cancel= true;
    } //catch
  }

  public void cpoTipoData_GotFocus(object sender, System.EventArgs e)
  {
    this.componTipoData.GotFocus(sender, e);
  }

  /// <summary>
  /// Date text of up to 10 characters, as limited by MaxLength, is checked by the BrabevexDate
  /// component. An empty date passes the required check because the field is optional, but the
  /// result still depends on Validate.
  /// </summary>
  public void cpoDataInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
    try
    {
      // Receives the raw typed text, which may be empty.
      this.componDataInicial.Validate (this.cpoDataInicial.Text);
    } //try
    catch
    {
      e.Cancel= true;
    } //catch
  }

  public void cpoDataInicial_GotFocus(object sender, System.EventArgs e)
  {
    this.componDataInicial.GotFocus(sender, e);
  }

  public void cpoDataFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
    try
    {
      // Validated the same way as DataInicial; no check against DataInicial is made in this
      // handler.
      this.componDataFinal.Validate (this.cpoDataFinal.Text);
    } //try
    catch
    {
      e.Cancel= true;
    } //catch
  }

  public void cpoDataFinal_GotFocus(object sender, System.EventArgs e)
  {
    this.componDataFinal.GotFocus(sender, e);
  }

  public void cpoAcao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
    try
    {
      // Acao is filled by its provider rather than MontarDropDowns, yet it is validated the same
      // way.
      this.componAcao.Validate (this.cpoAcao.Text);
    } //try
    catch
    {
      e.Cancel= true;
    } //catch
  }

  public void cpoAcao_GotFocus(object sender, System.EventArgs e)
  {
    this.componAcao.GotFocus(sender, e);
  }

  public void cpoStatusDocumento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
    try
    {
      this.componStatusDocumento.Validate (this.cpoStatusDocumento.Text);
    } //try
    catch
    {
      e.Cancel= true;
    } //catch
  }

  public void cpoStatusDocumento_GotFocus(object sender, System.EventArgs e)
  {
    this.componStatusDocumento.GotFocus(sender, e);
  }

  public void cpoVisao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
    try
    {
      // Receives "Visão-1" or "Visão-2" as the text.
      this.componVisao.Validate (this.cpoVisao.Text);
    } //try
    catch
    {
      e.Cancel= true;
    } //catch
  }

  public void cpoVisao_GotFocus(object sender, System.EventArgs e)
  {
    this.componVisao.GotFocus(sender, e);
  }

  public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
  {
  }
  /// <summary>
  /// ClosePre decides the dialog result and whether parent forms need refreshing. Close then
  /// receives exactly those values before ClosePos runs.
  /// </summary>
  public void btnBrabevexClose_Click(object sender, System.EventArgs e)
  {
    // new DialogResult() gives the enum's zero value, None, and new Boolean() gives false. Both
    // are overwritten by ClosePre's out parameters before use.
    System.Windows.Forms.DialogResult dlgResult= new System.Windows.Forms.DialogResult();
    Boolean hasRefreshParents= new Boolean();
    try
    {
      // If ClosePre throws, Close and ClosePos are both skipped and the form stays open.
      componBrabevexFrm.ClosePre(out dlgResult, out hasRefreshParents);
      componBrabevexFrm.Close(dlgResult, hasRefreshParents);
      // ClosePos runs only after Close returns normally.
      componBrabevexFrm.ClosePos();
    }
    catch (Exception exc)
    {
      // Same raise-then-show pattern as the other handlers, reached through this.Thread.
      if (this.Thread.Exception.Number == 0)
        this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
      this.Thread.Presentation.ShowException ();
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

  #endregion
}
}
