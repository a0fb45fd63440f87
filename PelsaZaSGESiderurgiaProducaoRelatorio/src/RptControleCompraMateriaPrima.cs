/*
 * Takes a required reference date and optional creditor, material and material-group filters, and
 * hands them to a shared BrabevexReportForm component that runs the report. The constructor builds
 * the WinForms controls, sizes and skins the form from the thread's presentation settings, then
 * binds each label, text box, search button and description label to a Brabevex field component.
 * Every field component and the report buttons are attached to componBrabevexFrm, which holds the
 * form's state. Focus and validation events go to the matching field component, and a validation
 * exception cancels the event. Fill and close each run as three ordered steps on
 * componBrabevexFrm, and any exception becomes a thread-level error that is shown to the user.
 */
namespace PelsaZa.SGE.Siderurgia.Producao.Relatorio
{
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Brabevex;
using Brabevex.Context;
using Brabevex.Exceptions;
using Brabevex.Security;
using Brabevex.Reflection;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
/// <summary>
/// Report form for purchase control of raw material. It takes a required reference date and
/// optional creditor, material and material group filters. The IFrmBrabevex and IFrmBrabevexNet members
/// below are explicit implementations that forward to the base form.
/// </summary>
public class RptControleCompraMateriaPrima : Brabevex.Client.Presentation.Forms.FrmBrabevexReport, Brabevex.Client.Presentation.Forms.IFrmBrabevexReport, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
{
  /// <summary>
  /// Passed to componBrabevexFrm through SetComplInfo in ConfigureComponentHandler; the value is a
  /// literal and nothing in this class changes it.
  /// </summary>
  private string FORM_VERSION = "2980ed8a-3a33-4bb6-ac13-c01c0fabc700";
  /// <summary>
  /// Holds only the fourteen filter controls; the four report link labels are added straight to the
  /// form below it.
  /// </summary>
  private System.Windows.Forms.Panel cpoBrabevexRoot;
  private System.Windows.Forms.Label lblDataReferecia;
  private System.Windows.Forms.TextBox cpoDataReferecia;
  private System.Windows.Forms.Label lblCredor;
  private System.Windows.Forms.TextBox cpoCredor;
  private System.Windows.Forms.Button btnCredor;
  private System.Windows.Forms.Label lblCredorPF;
  private System.Windows.Forms.Label lblMaterial;
  private System.Windows.Forms.TextBox cpoMaterial;
  private System.Windows.Forms.Button btnMaterial;
  private System.Windows.Forms.Label lblMaterialPF;
  private System.Windows.Forms.Label lblGrupoMaterial;
  private System.Windows.Forms.TextBox cpoGrupoMaterial;
  private System.Windows.Forms.Button btnGrupoMaterial;
  private System.Windows.Forms.Label lblGrupoMaterialPF;
  private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
  private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
  private System.Windows.Forms.LinkLabel btnBrabevexPrint;
  private System.Windows.Forms.LinkLabel btnBrabevexRptSave;
  /// <summary>
  /// Created in InitializeComponent and disposed in Dispose; it stays null if InitializeComponent
  /// never runs, which Dispose allows for.
  /// </summary>
  private System.ComponentModel.Container components = null;
  /// <summary>
  /// Built once when the instance is created and exposed unchanged through the Resources property.
  /// </summary>
  private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptControleCompraMateriaPrima));
  /// <summary>
  /// The five field components stay null until ConfigureComponentHandler runs, so the focus and
  /// validation handlers below must not fire before the constructor finishes.
  /// </summary>
  private Brabevex.Client.Component.Atomics.BrabevexNum componBrabevexPKey;
  private Brabevex.Client.Component.Atomics.BrabevexDate componDataReferecia;
  private Brabevex.Client.Component.Atomics.BrabevexUserObject componCredor;
  private Brabevex.Client.Component.Atomics.BrabevexUserObject componMaterial;
  private Brabevex.Client.Component.Atomics.BrabevexUserObject componGrupoMaterial;
  /// <summary>
  /// Shared by every field component as their Container and by all report, fill and close paths;
  /// set to null by Dispose.
  /// </summary>
  private Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm componBrabevexFrm;
  /// <summary>
  /// base(thread) runs first, so base.Thread, which the Thread property reads, is already set when
  /// InitializeComponent uses Thread.Presentation.ImageList for the buttons.
  /// </summary>
  public RptControleCompraMateriaPrima(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
  {
    // componBrabevexFrm must exist before ConfigureComponentHandler, which sets it as the Container
    // of every field component.
    componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm(this.Thread);
    // Creates and lays out every control that ConfigureComponentHandler later binds; reversing
    // these two calls would bind null controls.
    InitializeComponent();
    // The form size comes from the presentation settings, not from the layout; the controls sit at
    // fixed points reaching about x=804 (749 + 55 for the Save link) and y=288 (258 + 30).
    this.Size = new System.Drawing.Size(thread.Presentation.FormWidth,thread.Presentation.FormHeight);
    // Runs after InitializeComponent, so all controls already exist when the skin is applied.
    thread.Presentation.SetSkin(this);
    ConfigureComponentHandler();
  }
  public override void Dispose()
  {
    // componBrabevexFrm is set to null after disposal, so a second Dispose call skips it instead of
    // disposing it twice.
    if (componBrabevexFrm != null)
    {
      componBrabevexFrm.Dispose();
      componBrabevexFrm = null;
    }
    // components is null only if InitializeComponent never ran.
    if (components != null)
    {
      components.Dispose();
    }
    // The base form is disposed last, after the report component and the designer container.
    base.Dispose();
  }
  #region Brabevex Component Handler
  /// <summary>
  /// Binds each field component to its label, text box, search button and description label, and
  /// then wires the report buttons and handlers into componBrabevexFrm. Every control used here must
  /// already have been created by InitializeComponent.
  /// </summary>
  private void ConfigureComponentHandler(){
    // ConfigureComponentHandler is called once, from the constructor; each call would replace all
    // five components with new ones.
    componBrabevexPKey = new Brabevex.Client.Component.Atomics.BrabevexNum();
    componDataReferecia = new Brabevex.Client.Component.Atomics.BrabevexDate();
    componCredor = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
    componMaterial = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
    componGrupoMaterial = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
    // BrabevexPKey has no controls and is not visible or required. It is only registered with the
    // form component under this name.
    this.componBrabevexPKey.Name = "BrabevexPKey";
    this.componBrabevexPKey.SourceName = "BrabevexPKey";
    this.componBrabevexPKey.Container = componBrabevexFrm;
    this.componBrabevexPKey.Required = false;
    this.componBrabevexPKey.Visible = false;
    // DataReferecia is the only required filter and the only one with no search button and no
    // description label.
    this.componDataReferecia.Name = "DataReferecia";
    this.componDataReferecia.SourceName = "DataReferecia";
    this.componDataReferecia.Container = componBrabevexFrm;
    this.componDataReferecia.LabelControl = this.lblDataReferecia;
    this.componDataReferecia.EKControl = this.cpoDataReferecia;
    this.componDataReferecia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataReferecia_Validating);
    this.componDataReferecia.GotFocusHandler = new System.EventHandler(cpoDataReferecia_GotFocus);
    this.componDataReferecia.Required = true;
    this.componDataReferecia.Custom = true;
    // The indexed assignment needs the component's ClientProviders to already have slot 0.
    this.componDataReferecia.ClientProviders[0]= new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", ""); 
    this.componCredor.Name = "Credor";
    this.componCredor.SourceName = "Credor";
    this.componCredor.Container = componBrabevexFrm;
    this.componCredor.LabelControl = this.lblCredor;
    this.componCredor.EKControl = this.cpoCredor;
    this.componCredor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCredor_Validating);
    this.componCredor.GotFocusHandler = new System.EventHandler(cpoCredor_GotFocus);
    this.componCredor.SearchControl = this.btnCredor;
    this.componCredor.PFControl = this.lblCredorPF;
    this.componCredor.Required = false;
    this.componCredor.Custom = true;
    // Credor is the only field with two client providers, at slots 0 and 1.
    this.componCredor.ClientProviders[0]= new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", ""); 
    this.componCredor.ClientProviders[1]= new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", ""); 
    // Each lookup field names a server provider and a search provider; the search provider's last
    // argument matches the field's label text ("Credor", "Matérial", "Grupo de Material").
    this.componCredor.ServerProvider= new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", ""); 
    this.componCredor.SearchProvider= new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "Credor"); 
    this.componMaterial.Name = "Material";
    this.componMaterial.SourceName = "Material";
    this.componMaterial.Container = componBrabevexFrm;
    this.componMaterial.LabelControl = this.lblMaterial;
    this.componMaterial.EKControl = this.cpoMaterial;
    this.componMaterial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoMaterial_Validating);
    this.componMaterial.GotFocusHandler = new System.EventHandler(cpoMaterial_GotFocus);
    this.componMaterial.SearchControl = this.btnMaterial;
    this.componMaterial.PFControl = this.lblMaterialPF;
    this.componMaterial.Required = false;
    this.componMaterial.Custom = true;
    this.componMaterial.ClientProviders[0]= new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8", ""); 
    this.componMaterial.ServerProvider= new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Material", "", ""); 
    this.componMaterial.SearchProvider= new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "", "Matérial"); 
    this.componGrupoMaterial.Name = "GrupoMaterial";
    this.componGrupoMaterial.SourceName = "GrupoMaterial";
    this.componGrupoMaterial.Container = componBrabevexFrm;
    this.componGrupoMaterial.LabelControl = this.lblGrupoMaterial;
    this.componGrupoMaterial.EKControl = this.cpoGrupoMaterial;
    this.componGrupoMaterial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoGrupoMaterial_Validating);
    this.componGrupoMaterial.GotFocusHandler = new System.EventHandler(cpoGrupoMaterial_GotFocus);
    this.componGrupoMaterial.SearchControl = this.btnGrupoMaterial;
    this.componGrupoMaterial.PFControl = this.lblGrupoMaterialPF;
    this.componGrupoMaterial.Required = false;
    this.componGrupoMaterial.Custom = true;
    // GrupoMaterial uses an autonumber client provider, and its text box is the only one aligned
    // right.
    this.componGrupoMaterial.ClientProviders[0]= new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", ""); 
    this.componGrupoMaterial.ServerProvider= new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "GrupoMateriais", "", ""); 
    this.componGrupoMaterial.SearchProvider= new Brabevex.Reflection.BrabevexProviderInfo("", "FrmGrupoMateriais", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelGrupoMateriais", "", "Grupo de Material"); 
    // The form is attached only after all field components point at componBrabevexFrm. The report
    // button controls are then assigned to it.
    this.componBrabevexFrm.Form = this;
    // The class's own LinkClicked methods have empty bodies; these links reach the report only
    // through the assignments here.
    this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
    this.componBrabevexFrm.VisualizeControl = this.btnBrabevexVisualize;
    this.componBrabevexFrm.PrintControl = this.btnBrabevexPrint;
    this.componBrabevexFrm.SaveControl = this.btnBrabevexRptSave;
    this.componBrabevexFrm.SchType = 1;
    // The class name is given as a literal, so it must be changed by hand to stay equal to the
    // class's full name if the class is renamed or moved.
    this.componBrabevexFrm.SetComplInfo("4079",FORM_VERSION,"BrabevexObject","PelsaZa.SGE.Siderurgia.Producao.Relatorio.RptControleCompraMateriaPrima", false);
    // Both handlers wrap their steps in try/catch, so exceptions from fill or close do not escape
    // into the report component.
    this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(brabevexObject_Fill);
    this.componBrabevexFrm.CloseHandler = new System.EventHandler(btnBrabevexClose_Click);
  }
  /// <summary>
  /// Prepare and RefreshObjects only forward to componBrabevexFrm, which holds the form's state.
  /// </summary>
  public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo){
    // activationInfo, container and returnedInfo are passed on unchanged.
    componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
  }
  public virtual void RefreshObjects(){
    // Forwards to the shared component; after Dispose this field is null.
    componBrabevexFrm.RefreshObjects();
  }
  /// <summary>
  /// Returns the same instance held in componBrabevexFrm, so it is null after Dispose.
  /// </summary>
  public Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm FormCompon
  { 
    get
    {
      return (Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm) componBrabevexFrm;
    }
  }
  #endregion  
  #region Thread Context
  public Brabevex.Client.Context.BrabevexThreadContext Thread
  {
    get
    {
      // The "as" cast yields null if the base Thread is not a BrabevexThreadContext. Callers such as
      // InitializeComponent and the error handlers would then fail on first use.
      return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
    }
  }
  
  /// <summary>
  /// Returns the manager created with the instance, not the one InitializeComponent builds.
  /// </summary>
  public System.Resources.ResourceManager Resources
  { 
    get
    {
      return resources;
    }
  }
  #endregion
  /// <summary>
  /// This method is required by the Windows Form designer.
  /// It is the content inside this method that the forms designer uses to translate the component
  /// to the internal structure.
  /// </summary>
  private void InitializeComponent() {
    new System.Resources.ResourceManager(typeof(RptControleCompraMateriaPrima));
    components = new System.ComponentModel.Container();
    this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
    this.lblDataReferecia = new System.Windows.Forms.Label();
    this.cpoDataReferecia = new System.Windows.Forms.TextBox();
    this.lblCredor = new System.Windows.Forms.Label();
    this.cpoCredor = new System.Windows.Forms.TextBox();
    this.btnCredor = new System.Windows.Forms.Button();
    this.lblCredorPF = new System.Windows.Forms.Label();
    this.lblMaterial = new System.Windows.Forms.Label();
    this.cpoMaterial = new System.Windows.Forms.TextBox();
    this.btnMaterial = new System.Windows.Forms.Button();
    this.lblMaterialPF = new System.Windows.Forms.Label();
    this.lblGrupoMaterial = new System.Windows.Forms.Label();
    this.cpoGrupoMaterial = new System.Windows.Forms.TextBox();
    this.btnGrupoMaterial = new System.Windows.Forms.Button();
    this.lblGrupoMaterialPF = new System.Windows.Forms.Label();
    this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
    this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
    this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
    this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
    this.SuspendLayout();
    // 
    // cpoBrabevexRoot
    // 
    this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
    this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
    this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
    this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
    this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 126);
    this.cpoBrabevexRoot.TabIndex = 1;
    this.cpoBrabevexRoot.Text = "";
    this.cpoBrabevexRoot.TabStop = false;
    this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
    // 
    // lblDataReferecia
    // 
    this.lblDataReferecia.Name = "lblDataReferecia";
    this.lblDataReferecia.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
    this.lblDataReferecia.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
    this.lblDataReferecia.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.lblDataReferecia.Location = new System.Drawing.Point(10, 12);
    this.lblDataReferecia.Size = new System.Drawing.Size(131, 17);
    this.lblDataReferecia.TabIndex = 2;
    this.lblDataReferecia.Text = "Data de Refêrencia";
    this.lblDataReferecia.TabStop = false;
    this.lblDataReferecia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    // 
    // cpoDataReferecia
    // 
    this.cpoDataReferecia.Name = "cpoDataReferecia";
    this.cpoDataReferecia.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
    this.cpoDataReferecia.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
    this.cpoDataReferecia.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.cpoDataReferecia.Location = new System.Drawing.Point(151, 12);
    this.cpoDataReferecia.Size = new System.Drawing.Size(110, 17);
    this.cpoDataReferecia.TabIndex = 3;
    this.cpoDataReferecia.Text = "";
    this.brabevexTip.SetToolTip(this.cpoDataReferecia, "Data de Refêrencia");
    this.cpoDataReferecia.TabStop = true;
    this.cpoDataReferecia.MaxLength = 10;
    this.cpoDataReferecia.Multiline = false;
    this.cpoDataReferecia.WordWrap = false;
    this.cpoDataReferecia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
    // 
    // lblCredor
    // 
    this.lblCredor.Name = "lblCredor";
    this.lblCredor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
    this.lblCredor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
    this.lblCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.lblCredor.Location = new System.Drawing.Point(10, 39);
    this.lblCredor.Size = new System.Drawing.Size(131, 17);
    this.lblCredor.TabIndex = 4;
    this.lblCredor.Text = "Credor";
    this.lblCredor.TabStop = false;
    this.lblCredor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    // 
    // cpoCredor
    // 
    this.cpoCredor.Name = "cpoCredor";
    this.cpoCredor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
    this.cpoCredor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
    this.cpoCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.cpoCredor.Location = new System.Drawing.Point(151, 39);
    this.cpoCredor.Size = new System.Drawing.Size(131, 17);
    this.cpoCredor.TabIndex = 5;
    this.cpoCredor.Text = "";
    this.brabevexTip.SetToolTip(this.cpoCredor, "Credor");
    this.cpoCredor.TabStop = true;
    this.cpoCredor.MaxLength = 17;
    this.cpoCredor.Multiline = false;
    this.cpoCredor.WordWrap = false;
    this.cpoCredor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
    // 
    // btnCredor
    // 
    this.btnCredor.Name = "btnCredor";
    this.btnCredor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
    this.btnCredor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
    this.btnCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.btnCredor.Location = new System.Drawing.Point(292, 39);
    this.btnCredor.Size = new System.Drawing.Size(22, 22);
    this.btnCredor.TabIndex = 6;
    this.btnCredor.Text = "";
    this.btnCredor.TabStop = false;
    this.btnCredor.Tag = "Credor";
    this.btnCredor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
    this.btnCredor.ImageList = Thread.Presentation.ImageList;
    this.btnCredor.ImageIndex = 12;
    this.btnCredor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
    this.btnCredor.BackColor = System.Drawing.Color.Transparent;
    // 
    // lblCredorPF
    // 
    this.lblCredorPF.Name = "lblCredorPF";
    this.lblCredorPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
    this.lblCredorPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
    this.lblCredorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.lblCredorPF.Location = new System.Drawing.Point(324, 39);
    this.lblCredorPF.Size = new System.Drawing.Size(351, 21);
    this.lblCredorPF.TabIndex = 7;
    this.lblCredorPF.Text = "";
    this.lblCredorPF.TabStop = false;
    this.lblCredorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.lblCredorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    // 
    // lblMaterial
    // 
    this.lblMaterial.Name = "lblMaterial";
    this.lblMaterial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
    this.lblMaterial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
    this.lblMaterial.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.lblMaterial.Location = new System.Drawing.Point(10, 66);
    this.lblMaterial.Size = new System.Drawing.Size(131, 17);
    this.lblMaterial.TabIndex = 8;
    this.lblMaterial.Text = "Matérial";
    this.lblMaterial.TabStop = false;
    this.lblMaterial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    // 
    // cpoMaterial
    // 
    this.cpoMaterial.Name = "cpoMaterial";
    this.cpoMaterial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
    this.cpoMaterial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
    this.cpoMaterial.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.cpoMaterial.Location = new System.Drawing.Point(151, 66);
    this.cpoMaterial.Size = new System.Drawing.Size(62, 17);
    this.cpoMaterial.TabIndex = 9;
    this.cpoMaterial.Text = "";
    this.brabevexTip.SetToolTip(this.cpoMaterial, "Matérial");
    this.cpoMaterial.TabStop = true;
    this.cpoMaterial.MaxLength = 8;
    this.cpoMaterial.Multiline = false;
    this.cpoMaterial.WordWrap = false;
    this.cpoMaterial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
    // 
    // btnMaterial
    // 
    this.btnMaterial.Name = "btnMaterial";
    this.btnMaterial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
    this.btnMaterial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
    this.btnMaterial.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.btnMaterial.Location = new System.Drawing.Point(223, 66);
    this.btnMaterial.Size = new System.Drawing.Size(22, 22);
    this.btnMaterial.TabIndex = 10;
    this.btnMaterial.Text = "";
    this.btnMaterial.TabStop = false;
    this.btnMaterial.Tag = "Material";
    this.btnMaterial.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
    this.btnMaterial.ImageList = Thread.Presentation.ImageList;
    this.btnMaterial.ImageIndex = 12;
    this.btnMaterial.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
    this.btnMaterial.BackColor = System.Drawing.Color.Transparent;
    // 
    // lblMaterialPF
    // 
    this.lblMaterialPF.Name = "lblMaterialPF";
    this.lblMaterialPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
    this.lblMaterialPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
    this.lblMaterialPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.lblMaterialPF.Location = new System.Drawing.Point(255, 66);
    this.lblMaterialPF.Size = new System.Drawing.Size(447, 21);
    this.lblMaterialPF.TabIndex = 11;
    this.lblMaterialPF.Text = "";
    this.lblMaterialPF.TabStop = false;
    this.lblMaterialPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.lblMaterialPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    // 
    // lblGrupoMaterial
    // 
    this.lblGrupoMaterial.Name = "lblGrupoMaterial";
    this.lblGrupoMaterial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
    this.lblGrupoMaterial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
    this.lblGrupoMaterial.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.lblGrupoMaterial.Location = new System.Drawing.Point(10, 93);
    this.lblGrupoMaterial.Size = new System.Drawing.Size(131, 17);
    this.lblGrupoMaterial.TabIndex = 12;
    this.lblGrupoMaterial.Text = "Grupo de Material";
    this.lblGrupoMaterial.TabStop = false;
    this.lblGrupoMaterial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    // 
    // cpoGrupoMaterial
    // 
    this.cpoGrupoMaterial.Name = "cpoGrupoMaterial";
    this.cpoGrupoMaterial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
    this.cpoGrupoMaterial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
    this.cpoGrupoMaterial.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.cpoGrupoMaterial.Location = new System.Drawing.Point(151, 93);
    this.cpoGrupoMaterial.Size = new System.Drawing.Size(76, 17);
    this.cpoGrupoMaterial.TabIndex = 13;
    this.cpoGrupoMaterial.Text = "";
    this.brabevexTip.SetToolTip(this.cpoGrupoMaterial, "Grupo de Material");
    this.cpoGrupoMaterial.TabStop = true;
    this.cpoGrupoMaterial.MaxLength = 9;
    this.cpoGrupoMaterial.Multiline = false;
    this.cpoGrupoMaterial.WordWrap = false;
    this.cpoGrupoMaterial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    // 
    // btnGrupoMaterial
    // 
    this.btnGrupoMaterial.Name = "btnGrupoMaterial";
    this.btnGrupoMaterial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
    this.btnGrupoMaterial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
    this.btnGrupoMaterial.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.btnGrupoMaterial.Location = new System.Drawing.Point(237, 93);
    this.btnGrupoMaterial.Size = new System.Drawing.Size(22, 22);
    this.btnGrupoMaterial.TabIndex = 14;
    this.btnGrupoMaterial.Text = "";
    this.btnGrupoMaterial.TabStop = false;
    this.btnGrupoMaterial.Tag = "GrupoMaterial";
    this.btnGrupoMaterial.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
    this.btnGrupoMaterial.ImageList = Thread.Presentation.ImageList;
    this.btnGrupoMaterial.ImageIndex = 12;
    this.btnGrupoMaterial.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
    this.btnGrupoMaterial.BackColor = System.Drawing.Color.Transparent;
    // 
    // lblGrupoMaterialPF
    // 
    this.lblGrupoMaterialPF.Name = "lblGrupoMaterialPF";
    this.lblGrupoMaterialPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
    this.lblGrupoMaterialPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
    this.lblGrupoMaterialPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.lblGrupoMaterialPF.Location = new System.Drawing.Point(269, 93);
    this.lblGrupoMaterialPF.Size = new System.Drawing.Size(494, 21);
    this.lblGrupoMaterialPF.TabIndex = 15;
    this.lblGrupoMaterialPF.Text = "";
    this.lblGrupoMaterialPF.TabStop = false;
    this.lblGrupoMaterialPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.lblGrupoMaterialPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    // 
    this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
      lblDataReferecia,
      cpoDataReferecia,
      lblCredor,
      cpoCredor,
      btnCredor,
      lblCredorPF,
      lblMaterial,
      cpoMaterial,
      btnMaterial,
      lblMaterialPF,
      lblGrupoMaterial,
      cpoGrupoMaterial,
      btnGrupoMaterial,
      lblGrupoMaterialPF});
    // 
    // btnBrabevexClearCtrls
    // 
    this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
    this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
    this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
    this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(450, 258);
    this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
    this.btnBrabevexClearCtrls.TabIndex = 16;
    this.btnBrabevexClearCtrls.Text = " C&lear ";
    this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
    this.btnBrabevexClearCtrls.TabStop = false;
    this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
    this.btnBrabevexClearCtrls.UseMnemonic = true;
    this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
    this.btnBrabevexClearCtrls.ImageIndex = 6;
    this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
    // 
    // btnBrabevexVisualize
    // 
    this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
    this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
    this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
    this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.btnBrabevexVisualize.Location = new System.Drawing.Point(550, 258);
    this.btnBrabevexVisualize.Size = new System.Drawing.Size(82, 30);
    this.btnBrabevexVisualize.TabIndex = 17;
    this.btnBrabevexVisualize.Text = "Visualize ";
    this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualize the report result on  screen");
    this.btnBrabevexVisualize.TabStop = true;
    this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
    this.btnBrabevexVisualize.UseMnemonic = true;
    this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
    this.btnBrabevexVisualize.ImageIndex = 6;
    this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
    // 
    // btnBrabevexPrint
    // 
    this.btnBrabevexPrint.Name = "btnBrabevexPrint";
    this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
    this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
    this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.btnBrabevexPrint.Location = new System.Drawing.Point(656, 258);
    this.btnBrabevexPrint.Size = new System.Drawing.Size(69, 30);
    this.btnBrabevexPrint.TabIndex = 18;
    this.btnBrabevexPrint.Text = "Print   ";
    this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Print the report");
    this.btnBrabevexPrint.TabStop = true;
    this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
    this.btnBrabevexPrint.UseMnemonic = true;
    this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
    this.btnBrabevexPrint.ImageIndex = 6;
    this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
    // 
    // btnBrabevexRptSave
    // 
    this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
    this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
    this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
    this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.btnBrabevexRptSave.Location = new System.Drawing.Point(749, 258);
    this.btnBrabevexRptSave.Size = new System.Drawing.Size(55, 30);
    this.btnBrabevexRptSave.TabIndex = 19;
    this.btnBrabevexRptSave.Text = "Save  ";
    this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Save the output report to file");
    this.btnBrabevexRptSave.TabStop = true;
    this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
    this.btnBrabevexRptSave.UseMnemonic = true;
    this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
    this.btnBrabevexRptSave.ImageIndex = 6;
    this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
    // 
    this.Controls.AddRange(new System.Windows.Forms.Control[] {
      cpoBrabevexRoot,
      btnBrabevexClearCtrls,
      btnBrabevexVisualize,
      btnBrabevexPrint,
      btnBrabevexRptSave});
    // 
    this.Name = "RptControleCompraMateriaPrima";
    this.Text = "Controle de Compra de Matéria Prima";
    this.lblBrabevexFormName.Text = "Controle de Compra de Matéria Prima";
    brabevexTip.SetToolTip(this, "Controle de Compra de Matéria Prima");
    this.ShowInTaskbar = false;
    this.ResumeLayout(false);
  }
  /// <summary>
  /// The three search-button click methods have empty bodies; the buttons are handed to their field
  /// components as SearchControl.
  /// </summary>
  public void btnCredor_Click(object sender, EventArgs e) {}
  public void btnGrupoMaterial_Click(object sender, EventArgs e) {}
  public void btnMaterial_Click(object sender, EventArgs e) {}
  public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {}
  public void btnBrabevexClose_Click(object sender, System.EventArgs e){
    // These starting values are always replaced, because ClosePre assigns both out parameters
    // before Close reads them.
    bool _conf = false;
    DialogResult _action = DialogResult.None;
    // Handles the close request routed through componBrabevexFrm.CloseHandler. Any exception from the
    // three close steps is reported to the user instead of escaping the event.
    try{ 
      // ClosePre produces the action and confirmation that Close uses, so ClosePre must run first;
      // ClosePos runs only if Close returns without an exception.
      componBrabevexFrm.ClosePre(out _action, out _conf);
      componBrabevexFrm.Close(_action, _conf);
      componBrabevexFrm.ClosePos();
    }
    catch(Exception exc)
    {
      // A generic Unexpected error is raised only when no error number is recorded yet, so an
      // earlier, more specific error is kept.
      if(Thread.Exception.Number == 0){
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,exc.Message, exc);
      }
      // Runs whether or not Raise was called, so the user always sees the error that is current.
      Thread.Presentation.ShowException();
    }
  }
  /// <summary>
  /// Empty body; nothing in this class calls it.
  /// </summary>
  public void btnBrabevexHelp_Click(object sender, EventArgs e) {}
  public void btnBrabevexPrint_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {}
  public void btnBrabevexRptSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {}
  public void btnBrabevexVisualize_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {}
  /// <summary>
  /// Passes the original sender and event args through unchanged.
  /// </summary>
  public void cpoCredor_GotFocus(object sender, EventArgs e) {
    componCredor.GotFocus(sender, e);
  }
  /// <summary>
  /// Registered as componCredor.ValidatingHandler; the current text box text is validated on every
  /// call, including an empty string.
  /// </summary>
  public void cpoCredor_Validating(object sender, CancelEventArgs e) {
    try{
      // Any exception, of any type, cancels the event; the exception itself is dropped here and
      // not reported by this method.
      componCredor.Validate(cpoCredor.Text);
    }catch{ 
     // Setting Cancel stops the validation from completing; for a WinForms Validating event, this
     // keeps focus in the control.
     e.Cancel = true; 
    }
  }
  /// <summary>
  /// Same forwarding as cpoCredor_GotFocus, for the reference date.
  /// </summary>
  public void cpoDataReferecia_GotFocus(object sender, EventArgs e) {
    componDataReferecia.GotFocus(sender, e);
  }
  /// <summary>
  /// Follows the cpoCredor_Validating pattern; as the only required filter, this is where the
  /// reference date is checked.
  /// </summary>
  public void cpoDataReferecia_Validating(object sender, CancelEventArgs e) {
    try{
      componDataReferecia.Validate(cpoDataReferecia.Text);
    }catch{ 
     e.Cancel = true; 
    }
  }
  /// <summary>
  /// Same forwarding as cpoCredor_GotFocus, for the material group.
  /// </summary>
  public void cpoGrupoMaterial_GotFocus(object sender, EventArgs e) {
    componGrupoMaterial.GotFocus(sender, e);
  }
  /// <summary>
  /// Follows the cpoCredor_Validating pattern for the material group's text.
  /// </summary>
  public void cpoGrupoMaterial_Validating(object sender, CancelEventArgs e) {
    try{
      componGrupoMaterial.Validate(cpoGrupoMaterial.Text);
    }catch{ 
     e.Cancel = true; 
    }
  }
  /// <summary>
  /// Same forwarding as cpoCredor_GotFocus, for the material.
  /// </summary>
  public void cpoMaterial_GotFocus(object sender, EventArgs e) {
    componMaterial.GotFocus(sender, e);
  }
  /// <summary>
  /// Follows the cpoCredor_Validating pattern for the material's text.
  /// </summary>
  public void cpoMaterial_Validating(object sender, CancelEventArgs e) {
    try{
      componMaterial.Validate(cpoMaterial.Text);
    }catch{ 
     e.Cancel = true; 
    }
  }
  /// <summary>
  /// Registered as componBrabevexFrm.FillHandler, so the report component calls it with refreshing
  /// telling whether this is a refresh.
  /// </summary>
  public void brabevexObject_Fill(bool refreshing)
  {
    try{
      // The fill runs as pre, main and post steps in that order, each receiving the same
      // refreshing flag. A failure in any step skips the rest and is reported in the same way as
      // in btnBrabevexClose_Click.
      componBrabevexFrm.FillObjectPre(refreshing);
      // Runs only if FillObjectPre returned without an exception.
      componBrabevexFrm.FillObject(refreshing);
      componBrabevexFrm.FillObjectPos(refreshing);
    }
    catch(Exception exc)
    {
      // An error number already recorded is left alone, so only otherwise unclassified exceptions
      // become Unexpected.
      if(Thread.Exception.Number == 0){
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,exc.Message, exc);
      }
      // Shows the current thread exception; the fill is abandoned and not retried.
      Thread.Presentation.ShowException();
    }
  }
  /// <summary>
  /// Explicit interface member implementation
  /// </summary>
  string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
  {
    // Read-only; returns whatever the base form holds.
    get
    {
      return base.BrabevexFormName;
    }
  }
  
  /// <summary>
  /// Explicit interface member implementation
  /// </summary>
  System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
  {
    get
    {
      return base.BrabevexFormLabelCtrl;
    }
  }
  /// <summary>
  /// Explicit interface member implementation
  /// </summary>
  System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
  {
    get
    {
      return base.BrabevexActionsCtrl;
    }
  }
  /// <summary>
  /// Explicit interface member implementation
  /// </summary>
  System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
  {
    get
    {
      return base.BrabevexDescLineCtrl;
    }
  }
  /// <summary>
  /// Explicit interface member implementation
  /// </summary>
  System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
  {
    get
    {
      return base.BrabevexStateCtrl;
    }
  }
  /// <summary>
  /// Explicit interface member implementation
  /// </summary>
  System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
  {
    // The getter and setter use the base property, so a value set through the interface is the
    // same one the base form sees.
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
  /// Explicit interface member implementation
  /// </summary>
  System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
  {
    // As with BrabevexAcceptCtrl, the interface reads and writes the base form's own value.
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
  /// Explicit interface member implementation
  /// </summary>
  void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
  {
    // Calls the base Form's Hide directly.
    base.Hide();
  }
  /// <summary>
  /// Explicit interface member implementation
  /// </summary>
  void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
  {
    base.Show();
  }
  
  /// <summary>
  /// Explicit interface member implementation
  /// </summary>
  System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
  {
    // Returns the base form's modal result.
    return base.ShowDialog();
  }
  
  /// <summary>
  /// Explicit interface member implementation
  /// </summary>
  void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
  {
    // Closes through base.Close directly and does not call btnBrabevexClose_Click, so the
    // ClosePre, Close and ClosePos steps are not run from here.
    base.Close();
  }
  
  /// <summary>
  /// Explicit interface member implementation
  /// </summary>
  void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
  {
    // Callers must pair this with ResumeLayout through the same interface, or the base form's
    // layout stays suspended.
    base.SuspendLayout();
  }
  /// <summary>
  /// Explicit interface member implementation
  /// </summary>
  void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout)
  {
    // performLayout is passed through unchanged to the base form.
    base.ResumeLayout(performLayout);
  }
  /// <summary>
  /// Explicit interface member implementation
  /// </summary>
  System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
  {
    // Reads and writes the base form's StartPosition.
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
  /// Explicit interface member implementation
  /// </summary>
  System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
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
  /// Explicit interface member implementation
  /// </summary>
  System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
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
  /// Explicit interface member implementation
  /// </summary>
  System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
  {
    // Setting this through the interface sets the base form's MDI parent.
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
  /// Explicit interface member implementation
  /// </summary>
  System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
  {
    // Reads and writes the base form's DialogResult.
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
  /// Explicit interface member implementation
  /// </summary>
  System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
  {
    // The Tools, Footer, Close, Help, Tip and footer message and sign getters return base-form
    // controls and have no setters.
    get
    {
      return base.BrabevexTools1Ctrl;
    }
  }
  /// <summary>
  /// Explicit interface member implementation
  /// </summary>
  System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
  {
    get
    {
      return base.BrabevexTools2Ctrl;
    }
  }
  /// <summary>
  /// Explicit interface member implementation
  /// </summary>
  System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
  {
    get
    {
      return base.BrabevexTools3Ctrl;
    }
  }
  /// <summary>
  /// Explicit interface member implementation
  /// </summary>
  System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
  {
    get
    {
      return base.BrabevexFooterCtrl;
    }
  }
  /// <summary>
  /// Explicit interface member implementation
  /// </summary>
  System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
  {
    get
    {
      return base.BrabevexCloseCtrl;
    }
  }
  /// <summary>
  /// Explicit interface member implementation
  /// </summary>
  System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
  {
    get
    {
      return base.BrabevexHelpCtrl;
    }
  }
  /// <summary>
  /// Explicit interface member implementation
  /// </summary>
  System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
  {
    get
    {
      return base.BrabevexTipCtrl;
    }
  }
  /// <summary>
  /// Explicit interface member implementation
  /// </summary>
  System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
  {
    get
    {
      return base.BrabevexFooterMsgCtrl;
    }
  }
  /// <summary>
  /// Explicit interface member implementation
  /// </summary>
  System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
  {
    get
    {
      return base.BrabevexFooterSignCtrl;
    }
  }
  /// <summary>
  /// Explicit interface member implementation
  /// </summary>
  System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls{get{ return base.FormControls; }}

  /// <summary>
  /// Explicit interface member implementation
  /// </summary>
  System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
  {
    // A value set here replaces the size the constructor took from the presentation settings.
    get
    {
      return base.Size;
    }
    set
    {
      base.Size = value;
    }
  }
}
}
