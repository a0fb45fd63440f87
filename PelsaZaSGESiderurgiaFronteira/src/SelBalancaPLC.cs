/*
 * Search screen that lists BalancaPLC records, filtered by a disabled EmpresaPLC field whose value
 * is read from the session entry "EmpresaCorrente". The constructor builds the WinForms controls
 * in InitializeComponent. ConfigureComponentHandler then wraps those controls in Brabevex field,
 * column and grid objects and hands them to componBrabevexFrm, which calls back into the handlers
 * below for search, fill, close and grid actions. Most of these handlers make a Pre, a main and a
 * Pos call on the component in that order, and send any failure through Thread.Exception and
 * Presentation.ShowException. On the first activation, the server operation ExisteParametro1719
 * decides whether the form runs a search or starts a new entry.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Resources;

using Brabevex;
using Brabevex.Reflection;
using Brabevex.Client;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Collections;
using Brabevex.Event;

namespace PelsaZa.SGE.Siderurgia.Fronteira {
/// <summary>
/// A WinForms search form built on FrmBrabevexSearch. The IFrmBrabevex, IFrmBrabevexSearch and
/// IFrmBrabevexNet members at the end are explicit implementations that forward to the inherited
/// form.
/// </summary>
public class SelBalancaPLC : FrmBrabevexSearch, IFrmBrabevexSearch, IFrmBrabevex, IDisposable, IFrmBrabevexNet {
  /// <summary>
  /// Passed as the second argument of SetComplInfo in ConfigureComponentHandler, and not read
  /// anywhere else in this class.
  /// </summary>
  private string FORM_VERSION = "b6fd545a-dbe8-4aa9-92fd-e1c11aa7ce0f";
  // Code_Generation_Member_Start: SelBalancaPLC

  // ****************************************************************
  //  Brabevex Variables Declaration
  // ****************************************************************

  private System.Windows.Forms.Panel cpoBrabevexRoot;
  /// <summary>
  /// These raw controls are created and laid out in InitializeComponent. The Brabevex wrappers
  /// below use them only after ConfigureComponentHandler has assigned them.
  /// </summary>
  private System.Windows.Forms.Label lblEmpresaPLC;
  private System.Windows.Forms.TextBox cpoEmpresaPLC;
  private System.Windows.Forms.Button btnEmpresaPLC;
  private System.Windows.Forms.Label lblEmpresaPLCPF;
  private System.Windows.Forms.Button btnBrabevexClearCtrls;
  private System.Windows.Forms.Button btnBrabevexRecover;
  private System.Windows.Forms.ListView dgBrabevexObjs;
  /// <summary>
  /// Brabevex wrappers created in ConfigureComponentHandler: two constraint fields, two grid
  /// columns with the same source names, the grid, and the search form component that owns them
  /// all.
  /// </summary>
  private Brabevex.Client.Component.Atomics.BrabevexUserObject componEmpresaPLC;
  private Brabevex.Client.Component.Atomics.BrabevexNum componAutoId;
  private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgBrabevexObjsEmpresaPLC;
  private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgBrabevexObjsAutoId;
  private Brabevex.Client.Component.Compounds.BrabevexGrid componDgBrabevexObjs;
  private Brabevex.Client.Component.Compounds.Forms.BrabevexSearchForm componBrabevexFrm;
  /// <summary>
  /// Assigned in InitializeComponent and disposed in Dispose. Nothing in the shown code adds to it.
  /// </summary>
  private System.ComponentModel.Container components = null;
  private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelBalancaPLC));

  // ****************************************************************
  //  Brabevex Clean Up and Dispose Block
  // ****************************************************************

  public override void Dispose() {
    // The Brabevex form component is disposed and cleared before the designer container and the base
    // form, so a second Dispose call skips it. The ResourceManager fields are not disposed here.
    if (this.componBrabevexFrm != null) {
      this.componBrabevexFrm.Dispose();
      this.componBrabevexFrm = null;
    }

    // Stays null only if construction stopped before InitializeComponent assigned it. The check
    // keeps Dispose from failing in that case.
    if (components != null) {
      components.Dispose();
    }

    base.Dispose();

  }

  // ****************************************************************
  //  Brabevex Constructor
  // ****************************************************************

  public SelBalancaPLC(Brabevex.Client.Context.BrabevexThreadContext thread)
    : base(thread) {
    // -----------------------------
    // Form Initialization
    // -----------------------------

    componBrabevexFrm = new BrabevexSearchForm(Thread);

    // -----------------------------
    // Form Components Creation
    // -----------------------------

    InitializeComponent();

    // ****************************************************************
    //  Add Code
    // ****************************************************************

    this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

    // SetSkin runs after InitializeComponent, so the skin can reach the controls created there. It
    // also runs before ConfigureComponentHandler binds those controls to the wrappers.
    thread.Presentation.SetSkin(this); 
    // This call must follow InitializeComponent, because it reads lblEmpresaPLC, cpoEmpresaPLC,
    // the buttons and dgBrabevexObjs. Called any earlier, those references would still be null
    // when the wrappers store them.
    ConfigureComponentHandler();
	// Attached last, so the one-time parameter check can only run once the form is fully
	// configured.
	this.Activated += new System.EventHandler(this.SelBalancaPLC_Activated);
  }

  // ****************************************************************
  //  Brabevex Components Binder
  // ****************************************************************

  private void ConfigureComponentHandler() {
    // -----------------------------
    // Field Initialization
    // -----------------------------

    componEmpresaPLC = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
    // AutoId gets a field and a grid column but no visible control. Both are hidden, and the
    // expand filter defined further down compares on this name.
    componAutoId = new Brabevex.Client.Component.Atomics.BrabevexNum();
    componDgBrabevexObjsEmpresaPLC = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
    componDgBrabevexObjsAutoId = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();

    // -----------------------------
    // Grid Initialization
    // -----------------------------

    componDgBrabevexObjs = new Brabevex.Client.Component.Compounds.BrabevexGrid();

    // -----------------------------
    // Field Definition
    // -----------------------------

    componEmpresaPLC.Name = "EmpresaPLC";
    // Name and SourceName are both "EmpresaPLC", the same pair the grid column uses at the lines
    // further down.
    componEmpresaPLC.SourceName = "EmpresaPLC";
    // Each field and column is attached to its container by assignment. The grid columns belong to
    // componDgBrabevexObjs, while the grid and the constraint fields belong to componBrabevexFrm.
    componEmpresaPLC.Container = this.componBrabevexFrm;
    componEmpresaPLC.LabelControl = this.lblEmpresaPLC;
    componEmpresaPLC.EKControl = this.cpoEmpresaPLC;
    componEmpresaPLC.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEmpresaPLC_Validating);
    componEmpresaPLC.GotFocusHandler = new System.EventHandler(this.cpoEmpresaPLC_GotFocus);
    componEmpresaPLC.SearchControl = this.btnEmpresaPLC;
    componEmpresaPLC.PFControl = this.lblEmpresaPLCPF;
    componEmpresaPLC.Required = false;
    // The field is disabled and not required, so the user does not type its value.
    // cpoEmpresaPLC_GetDValue supplies it from the session.
    componEmpresaPLC.Enabled = false;
    componEmpresaPLC.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoEmpresaPLC_GetDValue);
    componEmpresaPLC.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
    componEmpresaPLC.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
    // The last argument, "EmpresaCorrente", is the same string used as the session key in
    // cpoEmpresaPLC_GetDValue and as the column label.
    componEmpresaPLC.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEmpresa", "PelsaZa.SGE.Fronteira", "SelEmpresa", "", "EmpresaCorrente");
    componAutoId.Name = "AutoId";
    componAutoId.SourceName = "AutoId";
    componAutoId.Container = this.componBrabevexFrm;
    componAutoId.Required = false;
    componAutoId.Visible = false;

    // -----------------------------
    // Grid Column Definition
    // -----------------------------

    componDgBrabevexObjsEmpresaPLC.Name = "EmpresaPLC";
    componDgBrabevexObjsEmpresaPLC.SourceName = "EmpresaPLC";
    componDgBrabevexObjsEmpresaPLC.Container = componDgBrabevexObjs;
    // The column header reuses the text shown on lblEmpresaPLC.
    componDgBrabevexObjsEmpresaPLC.Label = "EmpresaCorrente";
    componDgBrabevexObjsEmpresaPLC.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
    componDgBrabevexObjsEmpresaPLC.DataLength = 9;
    componDgBrabevexObjsEmpresaPLC.PfLength = 32;
    componDgBrabevexObjsEmpresaPLC.PfType = 1;
    componDgBrabevexObjsEmpresaPLC.Required = false;
    componDgBrabevexObjsEmpresaPLC.Enabled = false;
    componDgBrabevexObjsEmpresaPLC.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
    componDgBrabevexObjsEmpresaPLC.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
    componDgBrabevexObjsAutoId.Name = "AutoId";
    componDgBrabevexObjsAutoId.SourceName = "AutoId";
    componDgBrabevexObjsAutoId.Container = componDgBrabevexObjs;
    componDgBrabevexObjsAutoId.Label = "Identificador Automático";
    componDgBrabevexObjsAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.AUTO;
    componDgBrabevexObjsAutoId.DataLength = 9;
    componDgBrabevexObjsAutoId.PfLength = 24;
    componDgBrabevexObjsAutoId.PfType = 0;
    componDgBrabevexObjsAutoId.Required = false;
    // The AutoId column is hidden like its field. It stays in the grid so each row still carries
    // the value the expand filter compares on.
    componDgBrabevexObjsAutoId.Visible = false;

    // -----------------------------
    // Grid Definition
    // -----------------------------

    componDgBrabevexObjs.Name = "BalancaPLC";
    componDgBrabevexObjs.ObjectName = "BrabevexObjs";
    componDgBrabevexObjs.Container = this.componBrabevexFrm;
    componDgBrabevexObjs.LabelControl = null;
    componDgBrabevexObjs.GridControl = this.dgBrabevexObjs;
    componDgBrabevexObjs.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.FRAME;
    // Expanding a row is configured to open FrmBalancaPLC, with one filter on AutoId using the "="
    // operator and an expression value type.
    componDgBrabevexObjs.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmBalancaPLC", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmBalancaPLC", "", "");
    componDgBrabevexObjs.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("AutoId", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.EXPR, null);
    // Every grid action is routed to a handler in this class. Those handlers in turn call the Pre,
    // main and Pos methods of componDgBrabevexObjs.
    componDgBrabevexObjs.NewHandler = new System.EventHandler(this.dgBrabevexObjs_New_Click);
    componDgBrabevexObjs.EditHandler = new System.EventHandler(this.dgBrabevexObjs_Edit_Click);
    componDgBrabevexObjs.DeleteHandler = new System.EventHandler(this.dgBrabevexObjs_Delete_Click);
    componDgBrabevexObjs.ExpandHandler = new System.EventHandler(this.dgBrabevexObjs_Expand_Click);
    componDgBrabevexObjs.SelectHandler = new System.EventHandler(this.dgBrabevexObjs_Select_Click);
    componDgBrabevexObjs.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgBrabevexObjs_MountColumns);
    componDgBrabevexObjs.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgBrabevexObjs_Fill);
    componDgBrabevexObjs.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgBrabevexObjs_MountRow);

    // -----------------------------
    // Brabevex Form Block
    // -----------------------------

    componBrabevexFrm.Form = this;
    // Links the form component to the grid, the Search and Clear buttons, and the selection label
    // inherited from the base form (BrabevexSelLblCtrl).
    componBrabevexFrm.GridCompon = this.componDgBrabevexObjs;
    componBrabevexFrm.RecoverControl = this.btnBrabevexRecover;
    componBrabevexFrm.ClearComponsControl = this.btnBrabevexClearCtrls;
    componBrabevexFrm.SelectionLblControl = this.BrabevexSelLblCtrl;

    // -----------------------------
    // Form Components Configuration
    // -----------------------------

    componBrabevexFrm.SetComplInfo("3126", FORM_VERSION, "BalancaPLC", "PelsaZa.SGE.Siderurgia.Entidade.BalancaPLC", false);
    // Form-level fill and close go through brabevexObject_Fill and btnBrabevexClose_Click, which
    // share the grid handlers' error routing.
    componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
    componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);

  }

  // ****************************************************************
  //  Brabevex Form Preparator
  // ****************************************************************

  public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
    // Passes activation, container and return information straight to the form component. Its
    // ActivationInfo is read later by the Edit, Expand and New handlers.
    componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
  }

  // ****************************************************************
  //  Brabevex Form Refresh Block
  // ****************************************************************

  public virtual void RefreshObjects() {
    // Delegates to the form component, which can in turn call the fill handlers wired in
    // ConfigureComponentHandler.
    componBrabevexFrm.RefreshObjects();
  }

  // ****************************************************************
  //  Brabevex Properties Block
  // ****************************************************************

  public Brabevex.Client.Component.Compounds.Forms.BrabevexSearchForm FormCompon {
    // Exposes the same instance that the constructor created. ExisteParametro and the Activated
    // handler use it for server operations and to start a search.
    get {
      return componBrabevexFrm;
    }
  }

  // ****************************************************************
  //  Brabevex Thread Context Request Block
  // ****************************************************************

  public new Brabevex.Client.Context.BrabevexThreadContext Thread {
    // Hides the base Thread with a narrower type. The `as` cast yields null if the base context is
    // some other type, and code typed as the base class still sees the base member.
    get {
      return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
    }
  }

  /// <summary>
  /// Returns the ResourceManager field created when the object is built.
  /// </summary>
  public System.Resources.ResourceManager Resources {
    get {
      return resources;
    }
  }

  /// <summary>
  /// Lays out the form top to bottom. The constraint panel sits at y=144 with height 45 and ends at
  /// 189. The Clear and Search buttons follow at y=199 with height 30 and end at 229. The grid
  /// starts at y=239 with height 355 and ends at 594. The four EmpresaPLC controls are added to the
  /// panel, not to the form. AcceptButton is the Search button, so Enter runs a search. The
  /// EmpresaPLC and button images come from Thread.Presentation.ImageList, so Thread must already
  /// be set by the base constructor.
  /// </summary>
  private void InitializeComponent() {
    //
    // Resources
    // 
    System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelBalancaPLC));

    //
    // Container
    //
    this.components = new System.ComponentModel.Container();
    this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
    this.lblEmpresaPLC = new System.Windows.Forms.Label();
    this.cpoEmpresaPLC = new System.Windows.Forms.TextBox();
    this.btnEmpresaPLC = new System.Windows.Forms.Button();
    this.lblEmpresaPLCPF = new System.Windows.Forms.Label();
    this.btnBrabevexClearCtrls = new System.Windows.Forms.Button();
    this.btnBrabevexRecover = new System.Windows.Forms.Button();
    this.dgBrabevexObjs = new System.Windows.Forms.ListView();
    this.SuspendLayout();
    //
    // cpoBrabevexRoot
    //
    this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
    this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
    this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
    this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
    this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 144);
    this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 45);
    this.cpoBrabevexRoot.TabIndex = 1;
    this.cpoBrabevexRoot.Text = "";
    this.cpoBrabevexRoot.TabStop = false;
    this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
    //
    // lblEmpresaPLC
    //
    this.lblEmpresaPLC.Name = "lblEmpresaPLC";
    this.lblEmpresaPLC.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
    this.lblEmpresaPLC.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
    this.lblEmpresaPLC.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
    this.lblEmpresaPLC.Location = new System.Drawing.Point(10, 12);
    this.lblEmpresaPLC.Size = new System.Drawing.Size(172, 17);
    this.lblEmpresaPLC.TabIndex = 2;
    this.lblEmpresaPLC.Text = "EmpresaCorrente";
    this.lblEmpresaPLC.TabStop = false;
    this.lblEmpresaPLC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    //
    // cpoEmpresaPLC
    //
    this.cpoEmpresaPLC.Name = "cpoEmpresaPLC";
    this.cpoEmpresaPLC.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
    this.cpoEmpresaPLC.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
    this.cpoEmpresaPLC.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
    this.cpoEmpresaPLC.Location = new System.Drawing.Point(192, 12);
    this.cpoEmpresaPLC.Size = new System.Drawing.Size(83, 17);
    this.cpoEmpresaPLC.TabIndex = 3;
    this.cpoEmpresaPLC.Text = "";
    this.brabevexTip.SetToolTip(this.cpoEmpresaPLC, "empresa");
    this.cpoEmpresaPLC.TabStop = true;
    this.cpoEmpresaPLC.MaxLength = 10;
    this.cpoEmpresaPLC.Multiline = false;
    this.cpoEmpresaPLC.WordWrap = false;
    this.cpoEmpresaPLC.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
    //
    // btnEmpresaPLC
    //
    this.btnEmpresaPLC.Name = "btnEmpresaPLC";
    this.btnEmpresaPLC.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
    this.btnEmpresaPLC.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
    this.btnEmpresaPLC.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
    this.btnEmpresaPLC.Location = new System.Drawing.Point(285, 12);
    this.btnEmpresaPLC.Size = new System.Drawing.Size(22, 22);
    this.btnEmpresaPLC.TabIndex = 4;
    this.btnEmpresaPLC.Text = "";
    this.btnEmpresaPLC.TabStop = false;
    this.btnEmpresaPLC.Tag = "EmpresaPLC";
    this.btnEmpresaPLC.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
    this.btnEmpresaPLC.ImageList = Thread.Presentation.ImageList;
    this.btnEmpresaPLC.ImageIndex = 12;
    this.btnEmpresaPLC.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
    this.btnEmpresaPLC.BackColor = System.Drawing.Color.Transparent;
    //
    // lblEmpresaPLCPF
    //
    this.lblEmpresaPLCPF.Name = "lblEmpresaPLCPF";
    this.lblEmpresaPLCPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
    this.lblEmpresaPLCPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
    this.lblEmpresaPLCPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
    this.lblEmpresaPLCPF.Location = new System.Drawing.Point(317, 12);
    this.lblEmpresaPLCPF.Size = new System.Drawing.Size(227, 21);
    this.lblEmpresaPLCPF.TabIndex = 5;
    this.lblEmpresaPLCPF.Text = "";
    this.lblEmpresaPLCPF.TabStop = false;
    this.lblEmpresaPLCPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.lblEmpresaPLCPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
      this.lblEmpresaPLC,
      this.cpoEmpresaPLC,
      this.btnEmpresaPLC,
      this.lblEmpresaPLCPF
    });
    //
    // btnBrabevexClearCtrls
    //
    this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
    this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
    this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
    this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
    this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 199);
    this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
    this.btnBrabevexClearCtrls.TabIndex = 6;
    this.btnBrabevexClearCtrls.Text = " C&lear ";
    this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
    this.btnBrabevexClearCtrls.TabStop = false;
    this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
    this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
    this.btnBrabevexClearCtrls.ImageIndex = 4;
    this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    //
    // btnBrabevexRecover
    //
    this.btnBrabevexRecover.Name = "btnBrabevexRecover";
    this.btnBrabevexRecover.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
    this.btnBrabevexRecover.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
    this.btnBrabevexRecover.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
    this.btnBrabevexRecover.Location = new System.Drawing.Point(715, 199);
    this.btnBrabevexRecover.Size = new System.Drawing.Size(82, 30);
    this.btnBrabevexRecover.TabIndex = 7;
    this.btnBrabevexRecover.Text = " Search  ";
    this.brabevexTip.SetToolTip(this.btnBrabevexRecover, "Search the items that match the informed constraints");
    this.btnBrabevexRecover.TabStop = true;
    this.btnBrabevexRecover.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
    this.btnBrabevexRecover.ImageList = Thread.Presentation.ImageList;
    this.btnBrabevexRecover.ImageIndex = 5;
    this.btnBrabevexRecover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.btnBrabevexRecover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    //
    // dgBrabevexObjs
    //
    this.dgBrabevexObjs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
    this.dgBrabevexObjs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
    this.dgBrabevexObjs.Location = new System.Drawing.Point(10, 239);
    this.dgBrabevexObjs.Name = "dgBrabevexObjs";
    this.dgBrabevexObjs.Size = new System.Drawing.Size(793, 355);
    this.dgBrabevexObjs.TabIndex = 8;
    this.dgBrabevexObjs.TabStop = true;
    this.Controls.AddRange(new System.Windows.Forms.Control[] {
      this.cpoBrabevexRoot,
      this.btnBrabevexClearCtrls,
      this.btnBrabevexRecover,
      this.dgBrabevexObjs
    });
    this.Name = "SelBalancaPLC";
    this.Text = "Select Balança PLC";
    this.lblBrabevexFormName.Text = "Select Balança PLC";
    this.brabevexTip.SetToolTip(this, "Agrupa os PLCs cadastrados em uma empresa. Somente para unir e mostrar na tela..");
    this.ShowInTaskbar = false;
    this.AcceptButton = this.btnBrabevexRecover;
    this.ResumeLayout(false);
  }

  public void btnEmpresaPLC_Click(Object sender, System.EventArgs e) {
  }

  public void btnBrabevexClearCtrls_Click(Object sender, System.EventArgs e) {
  }

  public void btnBrabevexClose_Click(Object sender, System.EventArgs e) {
    // These starting values only satisfy definite assignment; ClosePre overwrites both through its
    // out parameters.
    System.Windows.Forms.DialogResult brabevexDialogReturn = System.Windows.Forms.DialogResult.None;
    bool brabevexCloseState = false;

    try {
      // ClosePre decides the dialog result and close state, and Close applies them. If ClosePre
      // throws, the catch runs and Close and ClosePos are skipped.
      componBrabevexFrm.ClosePre(out brabevexDialogReturn, out brabevexCloseState);
      componBrabevexFrm.Close(brabevexDialogReturn, brabevexCloseState);
      componBrabevexFrm.ClosePos();
    } catch (Exception exc) {
      // An error already raised through Thread.Exception has a non-zero Number and is shown as it
      // is. Only exceptions that bypassed it are wrapped as "BrabevexCl" 36, so the first, more
      // specific error is never overwritten. The same pattern is used in every handler below.
      if (Thread.Exception.Number == 0) {
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
      }

      Thread.Presentation.ShowException();
    }
  }

  public void btnBrabevexHelp_Click(Object sender, System.EventArgs e) {
  }

  public void btnBrabevexRecover_Click(Object sender, System.EventArgs e) {
  }

  private Object cpoEmpresaPLC_GetDValue() {
    Object val;
	// The session value is returned as a plain object, with no conversion or check here.
	val = Thread.Session.CustomValue["EmpresaCorrente"];
    return val;
  }

  public void cpoEmpresaPLC_GotFocus(Object sender, System.EventArgs e) {
    // Forwards focus to the wrapper bound to this textbox in ConfigureComponentHandler.
    componEmpresaPLC.GotFocus(sender, e);
  }

  public void cpoEmpresaPLC_Validating(Object sender, System.ComponentModel.CancelEventArgs e) {
    try {
      // The wrapper validates the raw textbox text. Any exception from it is discarded rather than
      // raised through Thread.Exception.
      componEmpresaPLC.Validate(cpoEmpresaPLC.Text);
    } catch {
      // Cancelling the Validating event keeps focus in cpoEmpresaPLC until the text passes
      // Validate.
      e.Cancel = true;
    }
  }

  // ****************************************************************
  //  Brabevex Grid "Fill" Event Block
  // ****************************************************************

  public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows) {
    // Empty only until FillPre supplies the colour through its out parameter; Fill then uses that
    // colour for modified rows.
    System.Drawing.Color modifiedRowColor = System.Drawing.Color.Empty;

    try {
      componDgBrabevexObjs.FillPre(refreshing, out modifiedRowColor);
      // hasModifiedRows is passed by reference, so the grid component's change reaches the caller.
      // If Fill throws, the caller keeps whatever value was set before the failure.
      componDgBrabevexObjs.Fill(refreshing, modifiedRowColor, ref hasModifiedRows);
      componDgBrabevexObjs.FillPos(refreshing);
    } catch (Exception e) {
      if (Thread.Exception.Number == 0) {
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
      }

      Thread.Presentation.ShowException();
    }
  }

  // ****************************************************************
  //  Brabevex Grid "Mount Columns" Event Block
  // ****************************************************************

  public void dgBrabevexObjs_MountColumns(ref bool hasAppCols) {
    try {
      componDgBrabevexObjs.MountColumnsPre();
      // hasAppCols is passed by reference to the grid component, and the caller sees the updated
      // value.
      componDgBrabevexObjs.MountColumns(ref hasAppCols);
      componDgBrabevexObjs.MountColumnsPos();
    } catch (Exception e) {
      if (Thread.Exception.Number == 0) {
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
      }

      Thread.Presentation.ShowException();
    }
  }

  // ****************************************************************
  //  Brabevex Grid "Mount Row" Event Block
  // ****************************************************************

  public System.Windows.Forms.ListViewItem dgBrabevexObjs_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified) {
    // Stays null if any step throws. After the error is shown, the caller receives null instead of
    // a row.
    System.Windows.Forms.ListViewItem row = null;
    Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventoDaLinha = default(Brabevex.Event.TELOSOBJECT_EVENT_TYPE);
    BrabevexHashTable hashInstrucao = null;

    try {
      // MountRowPre produces the row's event type and an instruction table. MountRow needs both,
      // with the row index, to build the ListViewItem.
      componDgBrabevexObjs.MountRowPre(objRow, out eventoDaLinha, out hashInstrucao, ref modified);
      row = componDgBrabevexObjs.MountRow(objRow, eventoDaLinha, hashInstrucao, rowIndex);
      componDgBrabevexObjs.MountRowPos(row);
    } catch (Exception exc) {
      if (Thread.Exception.Number == 0) {
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
      }

      Thread.Presentation.ShowException();
    }

    return row;
  }

  // ****************************************************************
  //  Brabevex Grid "Delete" Buttons Click Event Block
  // ****************************************************************

  public void dgBrabevexObjs_Delete_Click(System.Object sender, System.EventArgs e) {
    try {
      componDgBrabevexObjs.DeleteObjectPre();
      // The count returned by DeleteObject is handed unchanged to DeleteObjectPos.
      int nResult = componDgBrabevexObjs.DeleteObject();
      componDgBrabevexObjs.DeleteObjectPos(nResult);
    } catch (Exception exc) {
      if (Thread.Exception.Number == 0) {
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
      }

      Thread.Presentation.ShowException();
    }
  }

  // ****************************************************************
  //  Brabevex Grid "Edit" Buttons Click Event Block
  // ****************************************************************

  public void dgBrabevexObjs_Edit_Click(System.Object sender, System.EventArgs e) {
    try {
      componDgBrabevexObjs.EditObjectPre();

      // When the activation asks for it, editing hands the selection back to the caller tagged
      // EDIT instead of editing here. New does the same with CREATE, and Expand does it with no
      // tag.
      if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick) {
        componDgBrabevexObjs.ReturnResult(Brabevex.Event.TELOSOBJECT_EVENT_TYPE.EDIT);
      } else {
        componDgBrabevexObjs.EditObject();
      }

      componDgBrabevexObjs.EditObjectPos();
    } catch (Exception exc) {
      if (Thread.Exception.Number == 0) {
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
      }

      Thread.Presentation.ShowException();
    }
  }

  // ****************************************************************
  //  Brabevex Grid "Expand" Button Click Event Block
  // ****************************************************************

  public void dgBrabevexObjs_Expand_Click(System.Object sender, System.EventArgs e) {
    // The wait cursor is reset in the finally block, so it is cleared even when the expand fails.
    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
    try {
      componDgBrabevexObjs.ExpandObjectPre();

      if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick) {
        componDgBrabevexObjs.ReturnResult();
      } else {
        componDgBrabevexObjs.ExpandObject();
      }

      componDgBrabevexObjs.ExpandObjectPos();
    } catch (Exception exc) {
      if (Thread.Exception.Number == 0) {
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
      }

      Thread.Presentation.ShowException();
    } finally
	{
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
    }
  }

  // ****************************************************************
  //  Brabevex Grid "New" Buttons Click Event Block
  // ****************************************************************

  public void dgBrabevexObjs_New_Click(System.Object sender, System.EventArgs e) {
    try {
      componDgBrabevexObjs.CreateNewObjectPre();

      if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick) {
        componDgBrabevexObjs.ReturnResult(Brabevex.Event.TELOSOBJECT_EVENT_TYPE.CREATE);
      } else {
        componDgBrabevexObjs.CreateNewObject();
      }

      componDgBrabevexObjs.CreateNewObjectPos();
    } catch (Exception exc) {
      if (Thread.Exception.Number == 0) {
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
      }

      Thread.Presentation.ShowException();
    }
  }

  // ****************************************************************
  //  Brabevex Grid "Select" Button Click Event Block
  // ****************************************************************

  public void dgBrabevexObjs_Select_Click(System.Object sender, System.EventArgs e) {
    try {
      // Select has no Pre or Pos step. It always returns the current selection to the caller,
      // whatever ActivationInfo holds.
      componDgBrabevexObjs.ReturnResult();
    } catch (Exception exc) {
      if (Thread.Exception.Number == 0) {
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
      }

      Thread.Presentation.ShowException();
    }
  }  // ****************************************************************
  //  Brabevex Data Fill Event Block
  // ****************************************************************

  public void brabevexObject_Fill(bool refreshing) {
    // Wired as the form component's FillHandler, so this runs for the form-level fill rather than
    // the grid fill.
    try {
      componBrabevexFrm.FillObjectPre(refreshing);
      componBrabevexFrm.FillObject(refreshing);
      componBrabevexFrm.FillObjectPos(refreshing);
    } catch (Exception exc) {
      if (Thread.Exception.Number == 0) {
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
      }

      Thread.Presentation.ShowException();
    }
  }
  
    /// <summary>
    /// Sends one request to the server operation "ExisteParametro1719", with a parameter set built
    /// from an empty BrabevexHashTable, and converts the returned value with Convert.ToBoolean. Any
    /// failure in the call or the conversion propagates to the caller.
    /// </summary>
    private  Boolean ExisteParametro () {
      Boolean existeParametro;
      DataSet dsParametros;
      DataSet dsResultado;
      BrabevexHashTable htParametro = new BrabevexHashTable (1);
  
      // componBrabevexFrm is cast to BrabevexClientObject to reach its Thread and RMDataBroker.
      // The cast throws if the component is not of that type.
      dsParametros = ((BrabevexClientObject)componBrabevexFrm).Thread.RMDataBroker.MountParametersSet (htParametro);
      dsResultado  = FormCompon.ProcessOperation ("ExisteParametro1719", dsParametros);
      existeParametro = Convert.ToBoolean (((BrabevexClientObject)componBrabevexFrm).Thread.RMDataBroker.GetReturnedValue (dsResultado));
  
      // The table and the parameter set are disposed and cleared once the result has been read.
      // This runs only when no earlier step threw.
      htParametro.Dispose ();
      htParametro = null;
      dsParametros.Dispose ();
      dsParametros = null;
  
      return existeParametro;
    }
  
    /// <summary>
    /// Runs on the first Activated event only, so returning to this form does not repeat the
    /// server round trip or start another new entry. The branch depends
    /// only on the server answer, never on what the user typed into the constraint fields.
    /// </summary>
    private void SelBalancaPLC_Activated(object sender, System.EventArgs e) {
      // The handler detaches itself before the server call. If the call throws, the error is
      // routed through Thread.Exception and ShowException, as in the button and grid handlers.
      this.Activated -= new System.EventHandler(this.SelBalancaPLC_Activated);
      try {
        // When the server answers true, the form runs the same path as pressing Search. Otherwise
        // it goes down the New path, which under ExpandOnDoubleClick returns a CREATE result
        // instead. dgBrabevexObjs_New_Click catches and shows its own errors, so the catch below
        // sees only failures from ExisteParametro or Recover_Click.
        if(ExisteParametro()) {
          FormCompon.Recover_Click(sender, e);
        }
        else {
          dgBrabevexObjs_New_Click(sender, e);
        }
      } catch (Exception exc) {
        if (Thread.Exception.Number == 0) {
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
        }

        Thread.Presentation.ShowException();
      }
      
      return;
    }



  /// <summary>
  /// Each explicit interface member below only reads or writes the inherited member of the same
  /// name. Callers holding the form through an interface reach the base form's controls and
  /// properties directly.
  /// </summary>
  System.Windows.Forms.Label IFrmBrabevexSearch.BrabevexSelLblCtrl {
    get {
      return base.BrabevexSelLblCtrl;
    }
  }


  System.Windows.Forms.Label IFrmBrabevexSearch.BrabevexConstrLblCtrl {
    get {
      return base.BrabevexConstrLblCtrl;
    }
  }


  string IFrmBrabevex.BrabevexFormName {
    get {
      return base.BrabevexFormName;
    }
  }

  System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl {
    get {
      return base.BrabevexFormLabelCtrl;
    }
  }

  System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl {
    get {
      return base.BrabevexActionsCtrl;
    }
  }

  System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl {
    get {
      return base.BrabevexDescLineCtrl;
    }
  }
  
  System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl {
    get {
      return base.BrabevexStateCtrl;
    }
  }

  /// <summary>
  /// Unlike most of the members here, the accept and cancel controls also have setters, which write
  /// through to the base form.
  /// </summary>
  System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl {
    get {
      return base.BrabevexAcceptCtrl;
    }
    set {
      base.BrabevexAcceptCtrl = value;
    }
  }

  System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl {
    get {
      return base.BrabevexCancelCtrl;
    }
    set {
      base.BrabevexCancelCtrl = value;
    }
  }

  /// <summary>
  /// These IFrmBrabevexNet methods call the Form methods Hide, Show, ShowDialog, Close,
  /// SuspendLayout and ResumeLayout on the base class. Calls made through the interface behave like
  /// direct calls on the form.
  /// </summary>
  void IFrmBrabevexNet.Hide() {
    base.Hide();
  }

  void IFrmBrabevexNet.Show() {
    base.Show();
  }

  System.Windows.Forms.DialogResult IFrmBrabevexNet.ShowDialog() {
    return base.ShowDialog();
  }

  void IFrmBrabevexNet.Close() {
    base.Close();
  }

  void IFrmBrabevexNet.SuspendLayout() {
    base.SuspendLayout();
  }

  void IFrmBrabevexNet.ResumeLayout(bool b) {
    base.ResumeLayout(b);
  }


  /// <summary>
  /// Start position, border style, location, MDI parent, dialog result and size can be both read
  /// and set through IFrmBrabevexNet. Each setter assigns the base Form property.
  /// </summary>
  System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition {
    get {
      return base.StartPosition;
    }
    set {
      base.StartPosition = value;
    }
  }

  System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle {
    get {
      return base.FormBorderStyle;
    }
    set {
      base.FormBorderStyle = value;
    }
  }
  
  System.Drawing.Point IFrmBrabevexNet.Location {
    get {
      return base.Location;
    }
    set {
      base.Location = value;
    }
  }
  

  System.Windows.Forms.Form IFrmBrabevexNet.MdiParent {
    get {
      return base.MdiParent;
    }
    set {
      base.MdiParent = value;
    }
  }

  System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult {
    get {
      return base.DialogResult;
    }
    set {
      base.DialogResult = value;
    }
  }

  /// <summary>
  /// Read-only access to the base form's tool panels, footer, close and help buttons, tooltip and
  /// footer controls, with no extra logic.
  /// </summary>
  System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl {
    get {
      return base.BrabevexTools1Ctrl;
    }
  }


  System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl {
    get {
      return base.BrabevexTools2Ctrl;
    }
  }

  System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl {
    get {
      return base.BrabevexTools3Ctrl;
    }
  }

  System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl {
    get {
      return base.BrabevexFooterCtrl;
    }
  }

  System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl {
    get {
      return base.BrabevexCloseCtrl;
    }
  }
  
  System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl {
    get {
      return base.BrabevexHelpCtrl;
    }
  }


  System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl {
    get {
      return base.BrabevexTipCtrl;
    }
  }

  System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl {
    get {
      return base.BrabevexFooterMsgCtrl;
    }
  }

  System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl {
    get {
      return base.BrabevexFooterSignCtrl;
    }
  }
  
  /// <summary>
  /// Returns the base form's FormControls collection, not this.Controls. The controls added in
  /// InitializeComponent belong to this.Controls.
  /// </summary>
  System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls {
    get {
      return base.FormControls;
    }
  }
  
  System.Drawing.Size IFrmBrabevexNet.Size {
    get {
      return base.Size;
    }
    set {
      base.Size = value;
    }
  }

}
}
