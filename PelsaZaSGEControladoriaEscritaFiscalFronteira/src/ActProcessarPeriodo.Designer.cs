using Brabevex.Client;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira
{
  public class ActProcessarPeriodo : Brabevex.Client.Presentation.Forms.FrmBrabevexAction, Brabevex.Client.Presentation.Forms.IFrmBrabevexAction, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
  {
    private const string NOME_TABELA_ERROS = "Erros";

    private System.Windows.Forms.Panel cpoBrabevexRoot;
    private System.Windows.Forms.Label lblPeriodoAProcessar;
    private System.Windows.Forms.TextBox cpoPeriodoAProcessar;
    private System.Windows.Forms.Button btnPeriodoAProcessar;
    private System.Windows.Forms.Label lblPeriodoAProcessarPF;
    private System.Windows.Forms.LinkLabel lblPeriodoFiscal;
    private System.Windows.Forms.ListView dgPeriodoFiscal;
    private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
    private System.Windows.Forms.LinkLabel btnBrabevexFinish;
    private Brabevex.Client.Component.Atomics.BrabevexNum componBrabevexPKey;
    private Brabevex.Client.Component.Atomics.BrabevexUserObject componPeriodoAProcessar;
    private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgPeriodoFiscalBrabevexPKey;
    private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgPeriodoFiscalPeriodoFiscal;
    private Brabevex.Client.Component.Compounds.BrabevexGrid componDgPeriodoFiscal;
    private Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm componBrabevexFrm;

    public ActProcessarPeriodo(Brabevex.Client.Context.BrabevexThreadContext thread) : 
                  base(thread)
    {
      FORM_VERSION = "bfd5b863-6029-4259-9c1e-12f9db60eb45";
      
      components = null;

      resources = 
                          new System.Resources.ResourceManager(typeof(ActProcessarPeriodo));
      
      // Brabevex Form component
      componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm(Thread);

      InitializeComponent();
      
      Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
      
      thread.Presentation.SetSkin(this);
      
      // Optimization: execute the configuration of method handlers only once
      ConfigureComponentHandler();
    }
    
    private string FORM_VERSION;

    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components;
    private System.Resources.ResourceManager resources;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    public override void Dispose()
    {
      // Discard the Brabevex Form handler
      if (componBrabevexFrm != null)
      {
        componBrabevexFrm.Dispose();
        componBrabevexFrm = null;
      }

      if (components != null)
      {
        components.Dispose();
      }

      base.Dispose();
    }

    private void ConfigureComponentHandler()
    {
      componBrabevexPKey = new Brabevex.Client.Component.Atomics.BrabevexNum();
      componPeriodoAProcessar = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componDgPeriodoFiscalBrabevexPKey = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
      componDgPeriodoFiscalPeriodoFiscal = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
      componDgPeriodoFiscal = new Brabevex.Client.Component.Compounds.BrabevexGrid();
      
      //***********************************************
      // componBrabevexPKey
      //***********************************************
      componBrabevexPKey.Name = "BrabevexPKey";
      componBrabevexPKey.SourceName = "BrabevexPKey";
      
      // registry component into the form
      componBrabevexPKey.Container = componBrabevexFrm;
      componBrabevexPKey.Required = false;
      componBrabevexPKey.Visible = false;

      //***********************************************
      // componPeriodoAProcessar
      //***********************************************
      componPeriodoAProcessar.Name = "PeriodoAProcessar";
      componPeriodoAProcessar.SourceName = "PeriodoAProcessar";
      
      // registry component into the form
      componPeriodoAProcessar.Container = componBrabevexFrm;
      componPeriodoAProcessar.LabelControl = lblPeriodoAProcessar;
      componPeriodoAProcessar.EKControl = cpoPeriodoAProcessar;
      componPeriodoAProcessar.ValidatingHandler = cpoPeriodoAProcessar_Validating;
      componPeriodoAProcessar.GotFocusHandler = cpoPeriodoAProcessar_GotFocus;
      componPeriodoAProcessar.SearchControl = btnPeriodoAProcessar;
      componPeriodoAProcessar.PFControl = lblPeriodoAProcessarPF;
      componPeriodoAProcessar.Required = false;
      componPeriodoAProcessar.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      componPeriodoAProcessar.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,9", "");
      componPeriodoAProcessar.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-EscritaFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade", "PeriodoFiscal", "", "");
      componPeriodoAProcessar.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPeriodoFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "SelPeriodoFiscal", "", "Período");

      //***********************************************
      // componDgPeriodoFiscalBrabevexPKey
      //***********************************************
      componDgPeriodoFiscalBrabevexPKey.Name = "BrabevexPKey";
      componDgPeriodoFiscalBrabevexPKey.SourceName = "BrabevexPKey";
      componDgPeriodoFiscalBrabevexPKey.Container = componDgPeriodoFiscal;
      componDgPeriodoFiscalBrabevexPKey.Label = "BrabevexPKey";
      componDgPeriodoFiscalBrabevexPKey.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
      componDgPeriodoFiscalBrabevexPKey.DataLength = 9;
      componDgPeriodoFiscalBrabevexPKey.PfLength = 0;
      componDgPeriodoFiscalBrabevexPKey.PfType = 0;
      componDgPeriodoFiscalBrabevexPKey.Required = false;
      componDgPeriodoFiscalBrabevexPKey.Visible = false;

      //***********************************************
      // componDgPeriodoFiscalPeriodoFiscal
      //***********************************************
      componDgPeriodoFiscalPeriodoFiscal.Name = "PeriodoFiscal";
      componDgPeriodoFiscalPeriodoFiscal.SourceName = "PeriodoFiscal";
      componDgPeriodoFiscalPeriodoFiscal.Container = componDgPeriodoFiscal;
      componDgPeriodoFiscalPeriodoFiscal.Label = "Período Fiscal";
      componDgPeriodoFiscalPeriodoFiscal.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
      componDgPeriodoFiscalPeriodoFiscal.DataLength = 9;
      componDgPeriodoFiscalPeriodoFiscal.PfLength = 50;
      componDgPeriodoFiscalPeriodoFiscal.PfType = 0;
      componDgPeriodoFiscalPeriodoFiscal.Required = true;
      componDgPeriodoFiscalPeriodoFiscal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      componDgPeriodoFiscalPeriodoFiscal.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,9", "");
      componDgPeriodoFiscalPeriodoFiscal.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-EscritaFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade", "PeriodoFiscal", "", "");

      //***********************************************
      // componDgPeriodoFiscal
      //***********************************************
      componDgPeriodoFiscal.Name = "PeriodoFiscal";
      componDgPeriodoFiscal.ObjectName = "PeriodoFiscal";
      
      // registry component into the form
      componDgPeriodoFiscal.Container = componBrabevexFrm;
      componDgPeriodoFiscal.LabelControl = lblPeriodoFiscal;
      componDgPeriodoFiscal.GridControl = dgPeriodoFiscal;
      componDgPeriodoFiscal.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.LIST;
      componDgPeriodoFiscal.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "ParPeriodoFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "ParPeriodoFiscal", "", "Período Fiscal (Junção)");
      componDgPeriodoFiscal.NewHandler = dgPeriodoFiscal_New_Click;
      componDgPeriodoFiscal.ExpandHandler = dgPeriodoFiscal_Expand_Click;
      componDgPeriodoFiscal.UndoHandler = dgPeriodoFiscal_Undo_Click;
      componDgPeriodoFiscal.MountColumnsHandler = dgPeriodoFiscal_MountColumns;
      componDgPeriodoFiscal.FillHandler = dgPeriodoFiscal_Fill;
      componDgPeriodoFiscal.MountRowHandler = dgPeriodoFiscal_MountRow;

      //***********************************************
      // componBrabevexFrm
      //***********************************************
      componBrabevexFrm.Form = this;
      componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
      componBrabevexFrm.FinishControl = btnBrabevexFinish;
      componBrabevexFrm.SchType = 1;
      componBrabevexFrm.SetComplInfo("2381", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira.ActProcessarPeriodo", false);
      componBrabevexFrm.FillHandler = brabevexObject_Fill;
      componBrabevexFrm.CloseHandler = btnBrabevexClose_Click;
      componBrabevexFrm.FinishHandler = btnBrabevexFinish_LinkClicked;
    }

    /// <summary>
    ///  Prepara a viewSchForm recebendo a lista com as informacoes para ativacao, o nome do form criador e os campos para retorno para o form criador. 
    /// </summary>
    public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo)
    {
      componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
    }
    
    /// <summary>
    /// Refresh Objects
    /// </summary>
    public virtual void RefreshObjects()
    {
      componBrabevexFrm.RefreshObjects();
    }
    
    /// <summary>
    /// property to access the BrabevexActionForm Component
    /// </summary>
    public Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm FormCompon
    {
      get { return componBrabevexFrm; }
    }

    public Brabevex.Client.Context.BrabevexThreadContext Thread 
    {
      get { return base.Thread as Brabevex.Client.Context.BrabevexThreadContext; }
    }
    
    public System.Resources.ResourceManager Resources 
    {
      get { return resources; }
    }
    #region Windows Form Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActProcessarPeriodo));
      components = new System.ComponentModel.Container();
      this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
      this.lblPeriodoAProcessar = new System.Windows.Forms.Label();
      this.cpoPeriodoAProcessar = new System.Windows.Forms.TextBox();
      this.btnPeriodoAProcessar = new System.Windows.Forms.Button();
      this.lblPeriodoAProcessarPF = new System.Windows.Forms.Label();
      this.lblPeriodoFiscal = new System.Windows.Forms.LinkLabel();
      this.dgPeriodoFiscal = new System.Windows.Forms.ListView();
      this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
      this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
      this.SuspendLayout();
      // 
      // cpoBrabevexRoot
      // 
      this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
      this.cpoBrabevexRoot.BackColor = ((System.Drawing.Color) (System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (245)))), ((int) (((byte) (245)))), ((int) (((byte) (245)))))));
      this.cpoBrabevexRoot.ForeColor = ((System.Drawing.Color) (System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (70)))), ((int) (((byte) (130)))), ((int) (((byte) (180)))))));
      this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
      this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 327);
      this.cpoBrabevexRoot.TabIndex = 1;
      this.cpoBrabevexRoot.Text = "";
      this.cpoBrabevexRoot.TabStop = false;
      this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
      // 
      // lblPeriodoAProcessar
      // 
      this.lblPeriodoAProcessar.Name = "lblPeriodoAProcessar";
      this.lblPeriodoAProcessar.BackColor = ((System.Drawing.Color) (System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))))));
      this.lblPeriodoAProcessar.ForeColor = ((System.Drawing.Color) (System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (70)))), ((int) (((byte) (130)))), ((int) (((byte) (180)))))));
      this.lblPeriodoAProcessar.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.lblPeriodoAProcessar.Location = new System.Drawing.Point(10, 12);
      this.lblPeriodoAProcessar.Size = new System.Drawing.Size(55, 17);
      this.lblPeriodoAProcessar.TabIndex = 2;
      this.lblPeriodoAProcessar.Text = "Período";
      this.lblPeriodoAProcessar.TabStop = false;
      this.lblPeriodoAProcessar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoPeriodoAProcessar
      // 
      this.cpoPeriodoAProcessar.Name = "cpoPeriodoAProcessar";
      this.cpoPeriodoAProcessar.BackColor = ((System.Drawing.Color) (System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))))));
      this.cpoPeriodoAProcessar.ForeColor = ((System.Drawing.Color) (System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))))));
      this.cpoPeriodoAProcessar.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.cpoPeriodoAProcessar.Location = new System.Drawing.Point(75, 12);
      this.cpoPeriodoAProcessar.Size = new System.Drawing.Size(151, 17);
      this.cpoPeriodoAProcessar.TabIndex = 3;
      this.cpoPeriodoAProcessar.Text = "";
      this.brabevexTip.SetToolTip(this.cpoPeriodoAProcessar, "Período");
      this.cpoPeriodoAProcessar.TabStop = true;
      this.cpoPeriodoAProcessar.MaxLength = 20;
      this.cpoPeriodoAProcessar.Multiline = false;
      this.cpoPeriodoAProcessar.WordWrap = false;
      this.cpoPeriodoAProcessar.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      // 
      // btnPeriodoAProcessar
      // 
      this.btnPeriodoAProcessar.Name = "btnPeriodoAProcessar";
      this.btnPeriodoAProcessar.BackColor = ((System.Drawing.Color) (System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))))));
      this.btnPeriodoAProcessar.ForeColor = ((System.Drawing.Color) (System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))))));
      this.btnPeriodoAProcessar.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.btnPeriodoAProcessar.Location = new System.Drawing.Point(236, 12);
      this.btnPeriodoAProcessar.Size = new System.Drawing.Size(22, 22);
      this.btnPeriodoAProcessar.TabIndex = 4;
      this.btnPeriodoAProcessar.Text = "";
      this.btnPeriodoAProcessar.TabStop = false;
      this.btnPeriodoAProcessar.Tag = "PeriodoAProcessar";
      this.btnPeriodoAProcessar.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnPeriodoAProcessar.ImageList = Thread.Presentation.ImageList;
      this.btnPeriodoAProcessar.ImageIndex = 12;
      this.btnPeriodoAProcessar.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnPeriodoAProcessar.BackColor = System.Drawing.Color.Transparent;
      // 
      // lblPeriodoAProcessarPF
      // 
      this.lblPeriodoAProcessarPF.Name = "lblPeriodoAProcessarPF";
      this.lblPeriodoAProcessarPF.BackColor = ((System.Drawing.Color) (System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))))));
      this.lblPeriodoAProcessarPF.ForeColor = ((System.Drawing.Color) (System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (128)))), ((int) (((byte) (128)))), ((int) (((byte) (128)))))));
      this.lblPeriodoAProcessarPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.lblPeriodoAProcessarPF.Location = new System.Drawing.Point(268, 12);
      this.lblPeriodoAProcessarPF.Size = new System.Drawing.Size(351, 21);
      this.lblPeriodoAProcessarPF.TabIndex = 5;
      this.lblPeriodoAProcessarPF.Text = "";
      this.lblPeriodoAProcessarPF.TabStop = false;
      this.lblPeriodoAProcessarPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPeriodoAProcessarPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      // 
      // lblPeriodoFiscal
      // 
      this.lblPeriodoFiscal.Name = "lblPeriodoFiscal";
      this.lblPeriodoFiscal.BackColor = ((System.Drawing.Color) (System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))))));
      this.lblPeriodoFiscal.ForeColor = ((System.Drawing.Color) (System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (70)))), ((int) (((byte) (130)))), ((int) (((byte) (180)))))));
      this.lblPeriodoFiscal.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.lblPeriodoFiscal.Location = new System.Drawing.Point(10, 39);
      this.lblPeriodoFiscal.Size = new System.Drawing.Size(165, 17);
      this.lblPeriodoFiscal.TabIndex = 6;
      this.lblPeriodoFiscal.Text = "Período Fiscal (Junção)";
      this.lblPeriodoFiscal.TabStop = true;
      this.lblPeriodoFiscal.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.lblPeriodoFiscal.UseMnemonic = true;
      this.lblPeriodoFiscal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // dgPeriodoFiscal
      // 
      this.dgPeriodoFiscal.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.dgPeriodoFiscal.BackColor = ((System.Drawing.Color) (System.Drawing.Color.FromArgb(((int) (((byte) (245)))), ((int) (((byte) (245)))), ((int) (((byte) (245)))))));
      this.dgPeriodoFiscal.Location = new System.Drawing.Point(10, 56);
      this.dgPeriodoFiscal.Name = "dgPeriodoFiscal";
      this.dgPeriodoFiscal.Size = new System.Drawing.Size(773, 255);
      this.dgPeriodoFiscal.TabIndex = 7;
      this.dgPeriodoFiscal.TabStop = false;
      this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                               this.lblPeriodoAProcessar, 
                                                                               this.cpoPeriodoAProcessar, 
                                                                               this.btnPeriodoAProcessar, 
                                                                               this.lblPeriodoAProcessarPF, 
                                                                               this.lblPeriodoFiscal, 
                                                                               this.dgPeriodoFiscal});
      // 
      // btnBrabevexClearCtrls
      // 
      this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
      this.btnBrabevexClearCtrls.BackColor = ((System.Drawing.Color) (System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))))));
      this.btnBrabevexClearCtrls.ForeColor = ((System.Drawing.Color) (System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (65)))), ((int) (((byte) (105)))), ((int) (((byte) (225)))))));
      this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 459);
      this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
      this.btnBrabevexClearCtrls.TabIndex = 8;
      this.btnBrabevexClearCtrls.Text = " C&lear ";
      this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls,"Clear the informed contraints");
      this.btnBrabevexClearCtrls.TabStop = false;
      this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnBrabevexClearCtrls.UseMnemonic = true;
      this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
      this.btnBrabevexClearCtrls.ImageIndex = 6;
      this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      // 
      // btnBrabevexFinish
      // 
      this.btnBrabevexFinish.Name = "btnBrabevexFinish";
      this.btnBrabevexFinish.BackColor = ((System.Drawing.Color) (System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))))));
      this.btnBrabevexFinish.ForeColor = ((System.Drawing.Color) (System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (65)))), ((int) (((byte) (105)))), ((int) (((byte) (225)))))));
      this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.btnBrabevexFinish.Location = new System.Drawing.Point(722, 459);
      this.btnBrabevexFinish.Size = new System.Drawing.Size(76, 30);
      this.btnBrabevexFinish.TabIndex = 9;
      this.btnBrabevexFinish.Text = "Process  ";
      this.brabevexTip.SetToolTip(this.btnBrabevexFinish,"Execute the process");
      this.btnBrabevexFinish.TabStop = true;
      this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnBrabevexFinish.UseMnemonic = true;
      this.btnBrabevexFinish.ImageList = Thread.Presentation.ImageList;
      this.btnBrabevexFinish.ImageIndex = 6;
      this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                   this.cpoBrabevexRoot, 
                                                                   this.btnBrabevexClearCtrls, 
                                                                   this.btnBrabevexFinish});
      this.Name = "ActProcessarPeriodo";
      this.Text = "Processar Período";
      this.lblBrabevexFormName.Text = "Processar Período";
      this.brabevexTip.SetToolTip(this,"Processar Período");
      this.ShowInTaskbar = false;
      this.ResumeLayout(false);
    }

    public void btnPeriodoAProcessar_Click(object sender, System.EventArgs e)
    {
    }
    
    public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
    }

    public void btnBrabevexClose_Click(object sender, System.EventArgs e)
    {
      System.Windows.Forms.DialogResult formClosingResult = System.Windows.Forms.DialogResult.None;
      bool destroyOnly = false;
      
      try
      {
          // preprocessamento da aplicação
          componBrabevexFrm.ClosePre(out formClosingResult, out destroyOnly);
      
          // encerramento da aplicação
          componBrabevexFrm.Close(formClosingResult, destroyOnly);
      
          // posprocessamento da aplicação
          componBrabevexFrm.ClosePos();
      }
      catch (System.Exception ex)
      {
        // *** trata e exibe a exceção
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }

    public void btnBrabevexFinish_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      System.Data.DataSet resultSet = null;
      bool show = true;
      
      bool hasModifiedObjects = false;
      bool refreshObjects = false;
      
      try
      {
        // *** eventos pre-execução
        componBrabevexFrm.ExecutePre();
        
        // *** execução
        componBrabevexFrm.Execute(out hasModifiedObjects, out refreshObjects, out resultSet);

        if (OcorreramErros(resultSet))
        {
          show = false;
        }
        
        if (show)
        {
		  // *** exibe resultado da execução                    
          componBrabevexFrm.ShowExecutionResult(hasModifiedObjects, refreshObjects, resultSet);
        }

        // *** eventos pos-execução
        componBrabevexFrm.ExecutePos();

        if (OcorreramErros(resultSet))
        {
          ExibirErros(resultSet);
        }
      }
      catch(System.Exception ex)
      {
		// *** captura exceção e trata
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
      finally
      {
        if (resultSet != null)
        {
          resultSet.Dispose();
          resultSet = null;
        }                
      }
    }

    public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
    {
    }

    public void cpoPeriodoAProcessar_GotFocus(object sender, System.EventArgs e)
    {
      componPeriodoAProcessar.GotFocus(sender, e);
    }

    public void cpoPeriodoAProcessar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componPeriodoAProcessar.Validate(cpoPeriodoAProcessar.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }
    
    public void dgPeriodoFiscal_Fill(bool refreshing, ref bool hasModifiedRows)
    {
      System.Drawing.Color rowColor = System.Drawing.Color.Empty;
      
      try
      {
        componDgPeriodoFiscal.FillPre(refreshing, out rowColor);
        
        componDgPeriodoFiscal.Fill(refreshing, rowColor, ref hasModifiedRows);
        
        componDgPeriodoFiscal.FillPos(refreshing);
      }
      catch (System.Exception ex)
      {
        // *** trata e exibe a exceção
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }

    //
    // method that handles mount columns event
    //
    public void dgPeriodoFiscal_MountColumns(ref bool hasAppCols)
    {
      try
      {
        componDgPeriodoFiscal.MountColumnsPre();
        
        componDgPeriodoFiscal.MountColumns(ref hasAppCols);
        
        componDgPeriodoFiscal.MountColumnsPos();
      }
      catch (System.Exception ex)
      {
        // *** trata e exibe a exceção
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }
    
    //
    // method that handles mount row event of dgPeriodoFiscal
    //
    public System.Windows.Forms.ListViewItem dgPeriodoFiscal_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
    {
      System.Windows.Forms.ListViewItem lstLine = null;
      Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType = default(Brabevex.Event.TELOSOBJECT_EVENT_TYPE);
      Brabevex.Collections.BrabevexHashTable htMapEvents = null;

      try
      {
        componDgPeriodoFiscal.MountRowPre(objRow, out eventType, out htMapEvents, ref modified);
        
        lstLine = componDgPeriodoFiscal.MountRow(objRow, eventType, htMapEvents, rowIndex);
        
		// *** executa os comandos pré-definidos para a montagem da linha
        componDgPeriodoFiscal.MountRowPos(lstLine);
      }
      catch (System.Exception ex)
      {
        // *** trata e exibe a exceção
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
      
      return lstLine;
    }

    public void dgPeriodoFiscal_Expand_Click(object sender, System.EventArgs e)
    {
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
      try
      {
        // eventos pre grid
        componDgPeriodoFiscal.ExpandObjectPre();
    
        // model observer - tratamentos da gride independe de conteudo
        componDgPeriodoFiscal.ExpandObject();
      
        // eventos pos grid
        componDgPeriodoFiscal.ExpandObjectPos();
      }
      catch (System.Exception ex)
      {
        // *** trata e exibe a exceção
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
      finally
      {
        // restabelece o cursor padrão.
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
      }
    }
    
    public void dgPeriodoFiscal_New_Click(object sender, System.EventArgs e)
    {
      try
      {
        // eventos pre grid
        componDgPeriodoFiscal.CreateNewObjectPre();
    
        // model observer - tratamentos da gride independe de conteudo
        componDgPeriodoFiscal.CreateNewObject();
      
        // eventos pos grid
        componDgPeriodoFiscal.CreateNewObjectPos();
      }
      catch (System.Exception ex)
      {
        // *** trata e exibe a exceção
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }

    public void dgPeriodoFiscal_Undo_Click(object sender, System.EventArgs e)
    {
      try
      {
        // eventos pre grid
        componDgPeriodoFiscal.UndoObjectEventPre();
    
        // model observer - tratamentos da gride independe de conteudo
        int rowIndex = componDgPeriodoFiscal.UndoObjectEvent();
      
        // eventos pos grid
        componDgPeriodoFiscal.UndoObjectEventPos(rowIndex);
      }
      catch (System.Exception ex)
      {
        // *** trata e exibe a exceção
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }

    //*************************************************************************
    //
    // método para tratar o evento de fill da Componente Main BrabevexForm 
    //
    //*************************************************************************
    public void brabevexObject_Fill(bool refreshing)
    {
      try
      {
        // *** eventos pre fill
        componBrabevexFrm.FillObjectPre(refreshing);
        
        // *** fill model
        componBrabevexFrm.FillObject(refreshing);
        
        // *** eventos pos fill
        componBrabevexFrm.FillObjectPos(refreshing);
      }
      catch (System.Exception ex)
      {
        // *** trata e exibe a exceção
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }
    #endregion

    private void ExibirErros(System.Data.DataSet resultSet)
    {
      int qtdeMensagensErro = resultSet.Tables[NOME_TABELA_ERROS].Rows.Count;

      PelsaZa.OfficeManager.ControleCl.ListaMensagens2 listaErros =
        new PelsaZa.OfficeManager.ControleCl.ListaMensagens2(
          this.Text,
          "O período não foi processado devido aos " + qtdeMensagensErro + " seguintes problemas encontrados durante o processamento.",
          System.Windows.Forms.MessageBoxButtons.OK);

      listaErros.DefinirMensagens(resultSet.Tables[NOME_TABELA_ERROS]);

      listaErros.ShowDialog(this);
    }

    private bool OcorreramErros(System.Data.DataSet resultSet)
    {
      return (resultSet != null && resultSet.Tables.Contains(NOME_TABELA_ERROS) && resultSet.Tables[NOME_TABELA_ERROS].Rows.Count > 0);
    }

    string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
    {
      get
      {
        return base.BrabevexFormName;
      }
    }

    System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
    {
      get
      {
        return base.BrabevexFormLabelCtrl;
      }
    }

    System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
    {
      get
      {
        return base.BrabevexActionsCtrl;
      }
    }

    System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
    {
      get
      {
        return base.BrabevexDescLineCtrl;
      }
    }

    System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
    {
      get
      {
        return base.BrabevexStateCtrl;
      }
    }

    System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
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

    System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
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

    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
    {
      base.Hide();
    }

    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
    {
      base.Show();
    }

    System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
    {
      return base.ShowDialog();
    }

    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
    {
      base.Close();
    }

    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
    {
      base.SuspendLayout();
    }

    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout)
    {
      base.ResumeLayout(performLayout);
    }

    System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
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

    System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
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

    System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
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

    System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
    {
      get
      {
        return base.BrabevexTools1Ctrl;
      }
    }

    System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
    {
      get
      {
        return base.BrabevexTools2Ctrl;
      }
    }

    System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
    {
      get
      {
        return base.BrabevexTools3Ctrl;
      }
    }

    System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
    {
      get
      {
        return base.BrabevexFooterCtrl;
      }
    }

    System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
    {
      get
      {
        return base.BrabevexCloseCtrl;
      }
    }

    System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
    {
      get
      {
        return base.BrabevexHelpCtrl;
      }
    }

    System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
    {
      get
      {
        return base.BrabevexTipCtrl;
      }
    }

    System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
    {
      get
      {
        return base.BrabevexFooterMsgCtrl;
      }
    }

    System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
    {
      get
      {
        return base.BrabevexFooterSignCtrl;
      }
    }

    System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
    {
      get
      {
        return base.FormControls;
      }
    }

    System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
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
  }
}
