#pragma warning disable 1591

namespace  PelsaZa.SGE.Siderurgia.Fronteira {
  using System;
  using Brabevex;
  using Brabevex.Event;
  using Brabevex.Client.Context;
  using Brabevex.Client.Presentation.Forms;
  using Brabevex.Client.Component.Atomics;
  using Brabevex.Client.Component.Compounds;
  using Brabevex.Client.Component.Compounds.Forms;
  using System.Resources;
	using Brabevex.Reflection;
	using Brabevex.Client;

  public  class FrmItemBalancaPLC : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet {
    private System.Windows.Forms.Panel cpoBrabevexRoot;
    private System.Windows.Forms.Label lblPLC;
    private System.Windows.Forms.ComboBox cpoPLC;
    private System.Windows.Forms.CheckBox cpoCarvao;
    private System.Windows.Forms.CheckBox cpoMinerio;
    private System.Windows.Forms.CheckBox cpoFundente;
    private System.Windows.Forms.Label lblForno;
    private System.Windows.Forms.TextBox cpoForno;
    private System.Windows.Forms.Button btnForno;
    private System.Windows.Forms.Label lblFornoPF;
    private BrabevexAutoNum componAutoId;
    private BrabevexUserObject componBalancaItem;
    private BrabevexAppObject componPLC;
    private BrabevexBoolean componCarvao;
    private BrabevexBoolean componMinerio;
    private BrabevexBoolean componFundente;
    private BrabevexUserObject componForno;
    private BrabevexEntryForm componBrabevexFrm;

    private string FORM_VERSION = "3db4a755-ab94-459f-bf11-7460242bdde4";
    
    #region Constructors and Destructors

    public  FrmItemBalancaPLC(BrabevexThreadContext thread) : base(thread) {
      componBrabevexFrm = new BrabevexEntryForm(Thread);
      //
      // componBrabevexFrm
      //
      InitializeComponent();

      Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
      
      //
      // Prepara apresentação para OFFICE 2003 ou PADRÃO
      //
      thread.Presentation.SetSkin(this);      
      
      ConfigureComponentHandler();
    }

    private System.ComponentModel.Container components = null; /*  Required by the Windows Forms Designer */

    public override void Dispose() {
      if(componBrabevexFrm != null) {
        componBrabevexFrm.Dispose();
        componBrabevexFrm = null;
      }
      
      if(components != null) {
        components.Dispose();
      }
      
      base.Dispose();
    }
    #endregion
    
    #region Methods

    private void ConfigureComponentHandler() {
      componAutoId = new BrabevexAutoNum();
      componBalancaItem = new BrabevexUserObject();
      componPLC = new BrabevexAppObject();
      componCarvao = new BrabevexBoolean();
      componMinerio = new BrabevexBoolean();
      componFundente = new BrabevexBoolean();
      componForno = new BrabevexUserObject();
      //
      // Handler de controles visíveis da interface
      //
      ((BrabevexField)(componAutoId)).Name = "AutoId";
      ((BrabevexField)(componAutoId)).SourceName= "AutoId";
      ((BrabevexField)(componAutoId)).Container= this.componBrabevexFrm;
      ((BrabevexField)(componAutoId)).Required= true;
      ((BrabevexField)(componAutoId)).Visible= false;
      
      //
      // componBalancaItem
      //
      ((BrabevexField)(componBalancaItem)).Name = "BalancaItem";
      ((BrabevexField)(componBalancaItem)).SourceName= "BalancaItem";
      ((BrabevexField)(componBalancaItem)).Container= this.componBrabevexFrm;
      ((BrabevexField)(componBalancaItem)).Required= true;
      ((BrabevexField)(componBalancaItem)).Visible= false;
      componBalancaItem.ServerProvider= new BrabevexProviderInfo("","e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "BalancaPLC", "", "");
      ((BrabevexField)(componPLC)).Name = "PLC";
      ((BrabevexField)(componPLC)).SourceName= "PLC";
      ((BrabevexField)(componPLC)).Container= this.componBrabevexFrm;
      ((BrabevexField)(componPLC)).LabelControl= lblPLC;
      componPLC.EKControl= cpoPLC;
      ((BrabevexField)(componPLC)).ValidatingHandler = cpoPLC_Validating;
      ((BrabevexField)(componPLC)).GotFocusHandler = cpoPLC_GotFocus;
      ((BrabevexField)(componPLC)).Required= true;
      ((BrabevexField)(componPLC)).ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      ((BrabevexField)(componPLC)).ClientProviders[1] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexString", "v,30", "");
       
      componPLC.ServerProvider= new BrabevexProviderInfo("","e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "PLC", "", "");
      ((BrabevexField)(componCarvao)).Name = "Carvao";
      ((BrabevexField)(componCarvao)).SourceName= "Carvao";
      ((BrabevexField)(componCarvao)).Container= this.componBrabevexFrm;
      componCarvao.EKControl= cpoCarvao;
      ((BrabevexField)(componCarvao)).ValidatingHandler = cpoCarvao_Validating;
      ((BrabevexField)(componCarvao)).GotFocusHandler = cpoCarvao_GotFocus;
      ((BrabevexField)(componCarvao)).Required= true;
      ((BrabevexField)(componMinerio)).Name = "Minerio";
      ((BrabevexField)(componMinerio)).SourceName= "Minerio";
      ((BrabevexField)(componMinerio)).Container= this.componBrabevexFrm;
      componMinerio.EKControl= cpoMinerio;
      ((BrabevexField)(componMinerio)).ValidatingHandler = cpoMinerio_Validating;
      ((BrabevexField)(componMinerio)).GotFocusHandler = cpoMinerio_GotFocus;
      ((BrabevexField)(componMinerio)).Required= true;
      ((BrabevexField)(componFundente)).Name = "Fundente";
      ((BrabevexField)(componFundente)).SourceName= "Fundente";
      ((BrabevexField)(componFundente)).Container= this.componBrabevexFrm;
      componFundente.EKControl= cpoFundente;
      ((BrabevexField)(componFundente)).ValidatingHandler = cpoFundente_Validating;
      ((BrabevexField)(componFundente)).GotFocusHandler = cpoFundente_GotFocus;
      ((BrabevexField)(componFundente)).Required= true;
      ((BrabevexField)(componForno)).Name = "Forno";
      ((BrabevexField)(componForno)).SourceName= "Forno";
      ((BrabevexField)(componForno)).Container= this.componBrabevexFrm;
      ((BrabevexField)(componForno)).LabelControl= lblForno;
      componForno.EKControl= cpoForno;
      ((BrabevexField)(componForno)).ValidatingHandler = cpoForno_Validating;
      ((BrabevexField)(componForno)).GotFocusHandler = cpoForno_GotFocus;
      componForno.SearchControl= btnForno; 
      componForno.PFControl= lblFornoPF; 
      ((BrabevexField)(componForno)).Required= true;
      ((BrabevexField)(componForno)).ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      ((BrabevexField)(componForno)).ClientProviders[1] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
       
      componForno.ServerProvider= new BrabevexProviderInfo("","e-SGE", "PelsaZa.SGE.Entidade", "Forno", "", "");
      componForno.SearchProvider= new BrabevexProviderInfo("","FrmForno", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelForno", "", "Forno");
      componForno.ExpandProvider= new BrabevexProviderInfo("","FrmForno", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmForno", "", "Forno");

      //
      // Faz o handshake entre o Form pai e os componentes externos 
      //
      componBrabevexFrm.Form = this;
      ((BrabevexDataForm)(componBrabevexFrm)).DescLineCompons[0] = componBalancaItem;
      ((BrabevexDataForm)(componBrabevexFrm)).PKCompons[0] = componAutoId;

      //
      // Configura informações básicas do componente
      //
      componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("","","PelsaZa.SGE.Siderurgia.Fronteira", "SelItemBalancaPLC", "", "");
      ((BrabevexForm)(componBrabevexFrm)).SetComplInfo("3121", FORM_VERSION, "ItemBalancaPLC", "PelsaZa.SGE.Siderurgia.Entidade.ItemBalancaPLC", false);        

      //
      // Inicializa botões básicos do Brabevex
      //
      ((BrabevexForm)(componBrabevexFrm)).NewHandler = btnBrabevexNew_Click; 
      ((BrabevexDataForm)(componBrabevexFrm)).UndoHandler = btnBrabevexUndo_Click; 
      ((BrabevexEntryForm)(componBrabevexFrm)).EditHandler = btnBrabevexEdit_Click; 
      ((BrabevexEntryForm)(componBrabevexFrm)).DeleteHandler = btnBrabevexDelete_Click;
      ((BrabevexEntryForm)(componBrabevexFrm)).SaveHandler = btnBrabevexSave_Click;   
      ((BrabevexEntryForm)(componBrabevexFrm)).SearchHandler = btnBrabevexSearch_Click;
      ((BrabevexEntryForm)(componBrabevexFrm)).AdSearchHandler = btnBrabevexAdSearch_Click;
      ((BrabevexForm)(componBrabevexFrm)).UpdateTreeHandler = brabevexObject_UpdateTree;
      ((BrabevexForm)(componBrabevexFrm)).LeaveExpansionHandler = brabevexObject_LeaveExpansion;
      ((BrabevexDataForm)(componBrabevexFrm)).RefreshDescLineHandler = brabevexDescLine_Refresh;
      ((BrabevexForm)(componBrabevexFrm)).FillHandler = brabevexObject_Fill;
      ((BrabevexForm)(componBrabevexFrm)).CloseHandler = btnBrabevexClose_Click;
    } 
    
    public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
      componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
    }

    public virtual void RefreshObjects() {
      componBrabevexFrm.RefreshObjects();
    }
    
    #region Brabevex Form Components

    public BrabevexEntryForm FormCompon {
      get {
        return componBrabevexFrm;
      }
    }

    #endregion Brabevex Form Components
    
    #endregion
    
    #region Properties

    public  BrabevexThreadContext Thread {
      get {
        return base.Thread as BrabevexThreadContext;
      }
    }

    private ResourceManager resources;
    public  ResourceManager Resources {
      get {
        return resources;
      }
    }

    #endregion
    
    #region Windows Form Designer generated code
    
    /// <summary>
    ///  Required method for Designer support - do not modify 
    ///  the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      resources = new ResourceManager(typeof(FrmItemBalancaPLC));
      components = new System.ComponentModel.Container();
      this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
      this.lblPLC = new System.Windows.Forms.Label();
      this.cpoPLC = new System.Windows.Forms.ComboBox();
      this.cpoCarvao = new System.Windows.Forms.CheckBox();
      this.cpoMinerio = new System.Windows.Forms.CheckBox();
      this.cpoFundente = new System.Windows.Forms.CheckBox();
      this.lblForno = new System.Windows.Forms.Label();
      this.cpoForno = new System.Windows.Forms.TextBox();
      this.btnForno = new System.Windows.Forms.Button();
      this.lblFornoPF = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // cpoBrabevexRoot
      // 
      this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
      this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
      this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 512);
      this.cpoBrabevexRoot.TabIndex = 1;
      this.cpoBrabevexRoot.Text = "";
      this.cpoBrabevexRoot.TabStop = false;
      this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
      // 
      // lblPLC
      // 
      this.lblPLC.Name = "lblPLC";
      this.lblPLC.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblPLC.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblPLC.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPLC.Location = new System.Drawing.Point(138, 196);
      this.lblPLC.Size = new System.Drawing.Size(34, 17);
      this.lblPLC.TabIndex = 2;
      this.lblPLC.Text = "PLC";
      this.lblPLC.TabStop = false;
      this.lblPLC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoPLC
      // 
      this.cpoPLC.Name = "cpoPLC";
      this.cpoPLC.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoPLC.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoPLC.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoPLC.Location = new System.Drawing.Point(138, 213);
      this.cpoPLC.Size = new System.Drawing.Size(131, 17);
      this.cpoPLC.TabIndex = 3;
      this.cpoPLC.Text = "";
      this.brabevexTip.SetToolTip(this.cpoPLC, "PLC");
      this.cpoPLC.TabStop = true;
      this.cpoPLC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cpoPLC.DropDownWidth = 121;
      this.cpoPLC.MaxDropDownItems = 10;
      this.cpoPLC.Sorted = true;
      // 
      // cpoCarvao
      // 
      this.cpoCarvao.Name = "cpoCarvao";
      this.cpoCarvao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoCarvao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.cpoCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoCarvao.Location = new System.Drawing.Point(138, 250);
      this.cpoCarvao.Size = new System.Drawing.Size(76, 17);
      this.cpoCarvao.TabIndex = 4;
      this.cpoCarvao.Text = "Carvão";
      this.brabevexTip.SetToolTip(this.cpoCarvao, "Constitui Carvão");
      this.cpoCarvao.TabStop = true;
      this.cpoCarvao.Checked = false;
      this.cpoCarvao.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cpoCarvao.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.cpoCarvao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoMinerio
      // 
      this.cpoMinerio.Name = "cpoMinerio";
      this.cpoMinerio.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoMinerio.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.cpoMinerio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoMinerio.Location = new System.Drawing.Point(224, 250);
      this.cpoMinerio.Size = new System.Drawing.Size(83, 17);
      this.cpoMinerio.TabIndex = 5;
      this.cpoMinerio.Text = "Minério";
      this.brabevexTip.SetToolTip(this.cpoMinerio, "Constitui Minério");
      this.cpoMinerio.TabStop = true;
      this.cpoMinerio.Checked = false;
      this.cpoMinerio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cpoMinerio.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.cpoMinerio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoFundente
      // 
      this.cpoFundente.Name = "cpoFundente";
      this.cpoFundente.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoFundente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.cpoFundente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoFundente.Location = new System.Drawing.Point(317, 250);
      this.cpoFundente.Size = new System.Drawing.Size(89, 17);
      this.cpoFundente.TabIndex = 6;
      this.cpoFundente.Text = "Fundente";
      this.brabevexTip.SetToolTip(this.cpoFundente, "Constitui Fundente?");
      this.cpoFundente.TabStop = true;
      this.cpoFundente.Checked = false;
      this.cpoFundente.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cpoFundente.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.cpoFundente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblForno
      // 
      this.lblForno.Name = "lblForno";
      this.lblForno.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblForno.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblForno.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblForno.Location = new System.Drawing.Point(138, 277);
      this.lblForno.Size = new System.Drawing.Size(41, 17);
      this.lblForno.TabIndex = 7;
      this.lblForno.Text = "Forno";
      this.lblForno.TabStop = false;
      this.lblForno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoForno
      // 
      this.cpoForno.Name = "cpoForno";
      this.cpoForno.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoForno.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoForno.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoForno.Location = new System.Drawing.Point(138, 294);
      this.cpoForno.Size = new System.Drawing.Size(124, 17);
      this.cpoForno.TabIndex = 8;
      this.cpoForno.Text = "";
      this.brabevexTip.SetToolTip(this.cpoForno, "Forno");
      this.cpoForno.TabStop = true;
      this.cpoForno.MaxLength = 16;
      this.cpoForno.Multiline = false;
      this.cpoForno.WordWrap = false;
      this.cpoForno.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      // 
      // btnForno
      // 
      this.btnForno.Name = "btnForno";
      this.btnForno.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnForno.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnForno.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnForno.Location = new System.Drawing.Point(272, 294);
      this.btnForno.Size = new System.Drawing.Size(22, 22);
      this.btnForno.TabIndex = 9;
      this.btnForno.Text = "";
      this.btnForno.TabStop = false;
      this.btnForno.Tag = "Forno";
      this.btnForno.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnForno.ImageList = this.Thread.Presentation.ImageList;
      this.btnForno.ImageIndex = 12;
      this.btnForno.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnForno.BackColor = System.Drawing.Color.Transparent;
      // 
      // lblFornoPF
      // 
      this.lblFornoPF.Name = "lblFornoPF";
      this.lblFornoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblFornoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblFornoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblFornoPF.Location = new System.Drawing.Point(304, 294);
      this.lblFornoPF.Size = new System.Drawing.Size(351, 21);
      this.lblFornoPF.TabIndex = 10;
      this.lblFornoPF.Text = "";
      this.lblFornoPF.TabStop = false;
      this.lblFornoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblFornoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      // 
      // cpoBrabevexRoot
      // 
      this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblPLC,
                                                                              this.cpoPLC,
                                                                              this.cpoCarvao,
                                                                              this.cpoMinerio,
                                                                              this.cpoFundente,
                                                                              this.lblForno,
                                                                              this.cpoForno,
                                                                              this.btnForno,
                                                                              this.lblFornoPF});
      // 
      // FrmItemBalancaPLC
      // 
      this.Controls.AddRange(new System.Windows.Forms.Control[] {this.cpoBrabevexRoot});
      this.Name = "FrmItemBalancaPLC";
      this.Text = "Ítem de Balança para PLC";
      this.lblBrabevexFormName.Text = "Ítem de Balança para PLC";
      this.brabevexTip.SetToolTip(this, "Ìtens de Balanças para PLC");
      this.ShowInTaskbar = false;
      this.ResumeLayout(false);
    }
    #endregion
    public  void btnForno_Click(System.Object  sender, System.EventArgs e) {
    }

    public  void btnBrabevexAdSearch_Click(System.Object  sender, System.EventArgs e) {

      try {
        if(componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.TELOSOBJ_REC) {
          componBrabevexFrm.AdPrepareFiltering();
        }
        else {
          componBrabevexFrm.AdRecoverObjects();
        }
      }
      catch(Exception excp) {
    		if(Thread.Exception.Number == 0)
    			Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excp.Message, excp);
        Thread.Presentation.ShowException();
      }
    }
    public  void btnBrabevexClose_Click(System.Object  sender, System.EventArgs e) {
      System.Windows.Forms.DialogResult result = default(System.Windows.Forms.DialogResult);
      bool needConfirm = false;

      try {
        componBrabevexFrm.ClosePre(out result, out needConfirm);
        componBrabevexFrm.Close(result, needConfirm);
        componBrabevexFrm.ClosePos();
      }
      catch(Exception excp) {
    		if(Thread.Exception.Number == 0)
    			Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excp.Message, excp);
        Thread.Presentation.ShowException();
      }
    }
    public  void btnBrabevexDelete_Click(System.Object  sender, System.EventArgs e) {

      try {
        componBrabevexFrm.DeleteObjectPre();
        componBrabevexFrm.DeleteObject();
        componBrabevexFrm.DeleteObjectPos();
      }
      catch(Exception excp) {
    		if(Thread.Exception.Number == 0)
    			Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excp.Message, excp);
        Thread.Presentation.ShowException();
      }
    }
    public  void btnBrabevexEdit_Click(System.Object  sender, System.EventArgs e) {

      try {
        componBrabevexFrm.EditObjectPre();
        componBrabevexFrm.EditObject();
        componBrabevexFrm.EditObjectPos();
      }
      catch(Exception excp) {
    		if(Thread.Exception.Number == 0)
    			Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excp.Message, excp);
        Thread.Presentation.ShowException();
      }
    }
    public  void btnBrabevexFirst_Click(System.Object  sender, System.EventArgs e) {
    }
    public  void btnBrabevexHelp_Click(System.Object  sender, System.EventArgs e) {
    }
    public  void btnBrabevexLast_Click(System.Object  sender, System.EventArgs e) {
    }
    public  void btnBrabevexNew_Click(System.Object  sender, System.EventArgs e) {

      try {
        componBrabevexFrm.CreateNewObjectPre();
        componBrabevexFrm.CreateNewObject();
        componBrabevexFrm.CreateNewObjectPos();
      }
      catch(Exception excp) {
    		if(Thread.Exception.Number == 0)
    			Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excp.Message, excp);
        Thread.Presentation.ShowException();
      }
    }
    public  void btnBrabevexNext_Click(System.Object  sender, System.EventArgs e) {
    }
    public  void btnBrabevexPrevious_Click(System.Object  sender, System.EventArgs e) {
    }
    public  void btnBrabevexSave_Click(System.Object  sender, System.EventArgs e) {
      TELOSOBJECT_EVENT_TYPE objectEvent = default(TELOSOBJECT_EVENT_TYPE);

      try {
        componBrabevexFrm.SaveObjectPre(out objectEvent);
        componBrabevexFrm.SaveObjectOnServer();
        componBrabevexFrm.SaveObjectPos(objectEvent);
      }
      catch(Exception excp) {
    		if(Thread.Exception.Number == 0)
    			Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excp.Message, excp);
        Thread.Presentation.ShowException();
      }
    }
    public  void btnBrabevexSearch_Click(System.Object  sender, System.EventArgs e) {

      try {
        componBrabevexFrm.SearchObject();
      }
      catch(Exception excp) {
    		if(Thread.Exception.Number == 0)
    			Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excp.Message, excp);
        Thread.Presentation.ShowException();
      }
    }
    public  void btnBrabevexState_Click(System.Object  sender, System.EventArgs e) {
    }

    public  void btnBrabevexUndo_Click(System.Object  sender, System.EventArgs e) {
      TELOSOBJECT_EVENT_TYPE objectEvent = default(TELOSOBJECT_EVENT_TYPE);

      try {
        componBrabevexFrm.UndoObjectEventPre(out objectEvent);
        componBrabevexFrm.UndoObjectEvent(ref objectEvent);
        componBrabevexFrm.UndoObjectEventPos(objectEvent);
      }
      catch(Exception excp) {
    		if(Thread.Exception.Number == 0)
    			Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excp.Message, excp);
        Thread.Presentation.ShowException();
      }
    }
    public  void cpoCarvao_GotFocus(System.Object  sender, System.EventArgs e) {
      componCarvao.GotFocus(sender, e);
    }
    public  void cpoCarvao_Validating(System.Object  sender, System.ComponentModel.CancelEventArgs e) {

      try {
        componCarvao.Validate(cpoCarvao.Checked);
      }
      catch {
        e.Cancel = true;
      }
    }
    public  void cpoForno_GotFocus(System.Object  sender, System.EventArgs e) {
      componForno.GotFocus(sender, e);
    }
    public  void cpoForno_Validating(System.Object  sender, System.ComponentModel.CancelEventArgs e) {

      try {
        componForno.Validate(cpoForno.Text);
      }
      catch {
        e.Cancel = true;
      }
    }
    public  void cpoFundente_GotFocus(System.Object  sender, System.EventArgs e) {
      componFundente.GotFocus(sender, e);
    }
    public  void cpoFundente_Validating(System.Object  sender, System.ComponentModel.CancelEventArgs e) {

      try {
        componFundente.Validate(cpoFundente.Checked);
      }
      catch {
        e.Cancel = true;
      }
    }
    public  void cpoMinerio_GotFocus(System.Object  sender, System.EventArgs e) {
      componMinerio.GotFocus(sender, e);
    }
    public  void cpoMinerio_Validating(System.Object  sender, System.ComponentModel.CancelEventArgs e) {

      try {
        componMinerio.Validate(cpoMinerio.Checked);
      }
      catch {
        e.Cancel = true;
      }
    }
    public  void cpoPLC_GotFocus(System.Object  sender, System.EventArgs e) {
      componPLC.GotFocus(sender, e);
    }
    public  void cpoPLC_Validating(System.Object  sender, System.ComponentModel.CancelEventArgs e) {

      try {
        componPLC.Validate(cpoPLC.Text);
      }
      catch {
        e.Cancel = true;
      }
    }
    public  void brabevexDescLine_Refresh() {
      string descLine;

      try {
        descLine = componBrabevexFrm.GetDescLine();
        componBrabevexFrm.SetDescLine(descLine);
      }
      catch(Exception excp) {
    		if(Thread.Exception.Number == 0)
    			Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excp.Message, excp);
        Thread.Presentation.ShowException();
      }
    }
    public  void brabevexObject_Fill(System.Boolean  refreshing) {

      try {
        componBrabevexFrm.FillObjectPre(refreshing);
        componBrabevexFrm.FillObject(refreshing);
        componBrabevexFrm.FillObjectPos(refreshing);
      }
      catch(Exception excp) {
    		if(Thread.Exception.Number == 0)
    			Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excp.Message, excp);
        Thread.Presentation.ShowException();
      }
    }
    public  void brabevexObject_LeaveExpansion() {
    }

    public  void brabevexObject_UpdateTree() {
    }

    #region IFrmBrabevexDataEntry Members
    System.Windows.Forms.Button  IFrmBrabevexDataEntry.BrabevexSearchCtrl{
      get {
        return base.BrabevexSearchCtrl;
      }
    }
    System.Windows.Forms.Button  IFrmBrabevexDataEntry.BrabevexAdSearchCtrl{
      get {
        return base.BrabevexAdSearchCtrl;
      }
    }
    System.Windows.Forms.Button  IFrmBrabevexDataEntry.BrabevexDeleteCtrl{
      get {
        return base.BrabevexDeleteCtrl;
      }
    }
    System.Windows.Forms.Button  IFrmBrabevexDataEntry.BrabevexSaveCtrl{
      get {
        return base.BrabevexSaveCtrl;
      }
    }
    System.Windows.Forms.Button  IFrmBrabevexDataEntry.BrabevexEditCtrl{
      get {
        return base.BrabevexEditCtrl;
      }
    }
    #endregion // IFrmBrabevexDataEntry Members
    #region IFrmBrabevexData Members
    System.Windows.Forms.Button  IFrmBrabevexData.BrabevexNewCtrl{
      get {
        return base.BrabevexNewCtrl;
      }
    }
    System.Windows.Forms.Button  IFrmBrabevexData.BrabevexUndoCtrl{
      get {
        return base.BrabevexUndoCtrl;
      }
    }
    System.Windows.Forms.Button  IFrmBrabevexData.BrabevexLastCtrl{
      get {
        return base.BrabevexLastCtrl;
      }
    }
    System.Windows.Forms.Button  IFrmBrabevexData.BrabevexPreviousCtrl{
      get {
        return base.BrabevexPreviousCtrl;
      }
    }
    System.Windows.Forms.Button  IFrmBrabevexData.BrabevexNextCtrl{
      get {
        return base.BrabevexNextCtrl;
      }
    }
    System.Windows.Forms.Button  IFrmBrabevexData.BrabevexFirstCtrl{
      get {
        return base.BrabevexFirstCtrl;
      }
    }
    System.Windows.Forms.Label  IFrmBrabevexData.BrabevexNavLabelCtrl{
      get {
        return base.BrabevexNavLabelCtrl;
      }
    }
    System.Windows.Forms.Panel  IFrmBrabevexData.BrabevexNavCtrl{
      get {
        return base.BrabevexNavCtrl;
      }
    }
    #endregion // IFrmBrabevexData Members
    #region IFrmBrabevex Members
    string  IFrmBrabevex.BrabevexFormName{
      get {
        return base.BrabevexFormName;
      }
    }
    System.Windows.Forms.Label  IFrmBrabevex.BrabevexFormLabelCtrl{
      get {
        return base.BrabevexFormLabelCtrl;
      }
    }
    System.Windows.Forms.Panel  IFrmBrabevex.BrabevexActionsCtrl{
      get {
        return base.BrabevexActionsCtrl;
      }
    }
    System.Windows.Forms.Label  IFrmBrabevex.BrabevexDescLineCtrl{
      get {
        return base.BrabevexDescLineCtrl;
      }
    }
    System.Windows.Forms.Button  IFrmBrabevex.BrabevexStateCtrl{
      get {
        return base.BrabevexStateCtrl;
      }
    }
    System.Windows.Forms.IButtonControl  IFrmBrabevex.BrabevexAcceptCtrl{
      get {
        return base.BrabevexAcceptCtrl;
      }
      set {
        base.BrabevexAcceptCtrl = value;
      }
    }
    System.Windows.Forms.IButtonControl  IFrmBrabevex.BrabevexCancelCtrl{
      get {
        return base.BrabevexCancelCtrl;
      }
      set {
        base.BrabevexCancelCtrl = value;
      }
    }
    #endregion // IFrmBrabevex Members
    #region IFrmBrabevexNet Members
    void  Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide(){
       base.Hide();
    }
    void  Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show(){
       base.Show();
    }
    System.Windows.Forms.DialogResult  Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog(){
      return base.ShowDialog();
    }
    void  Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close(){
      base.Close();
    }
    void  Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout(){
       base.SuspendLayout();
    }
    void  Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(System.Boolean  value){
       base.ResumeLayout(value);
    }
    System.Windows.Forms.FormStartPosition  Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition{
      get {
        return base.StartPosition;
      }
      set {
        base.StartPosition = value;
      }
    }
    System.Windows.Forms.FormBorderStyle  Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle{
      get {
        return base.FormBorderStyle;
      }
      set {
        base.FormBorderStyle = value;
      }
    }
    System.Drawing.Point  Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location{
      get {
        return base.Location;
      }
      set {
        base.Location = value;
      }
    }
    System.Windows.Forms.Form  Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent{
      get {
        return base.MdiParent;
      }
      set {
        base.MdiParent = value;
      }
    }
    System.Windows.Forms.DialogResult  Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult{
      get {
        return base.DialogResult;
      }
      set {
        base.DialogResult = value;
      }
    }
    System.Windows.Forms.Panel  Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl{
      get {
        return base.BrabevexTools1Ctrl;
      }
    }
    System.Windows.Forms.Panel  Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl{
      get {
        return base.BrabevexTools2Ctrl;
      }
    }
    System.Windows.Forms.Panel  Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl{
      get {
        return base.BrabevexTools3Ctrl;
      }
    }
    System.Windows.Forms.Panel  Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl{
      get {
        return base.BrabevexFooterCtrl;
      }
    }
    System.Windows.Forms.Button  Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl{
      get {
        return base.BrabevexCloseCtrl;
      }
    }
    System.Windows.Forms.Button  Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl{
      get {
        return base.BrabevexHelpCtrl;
      }
    }
    System.Windows.Forms.ToolTip  Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl{
      get {
        return base.BrabevexTipCtrl;
      }
    }
    System.Windows.Forms.Label  Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl{
      get {
        return base.BrabevexFooterMsgCtrl;
      }
    }
    System.Windows.Forms.PictureBox  Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl{
      get {
        return base.BrabevexFooterSignCtrl;
      }
    }
    System.Windows.Forms.Control.ControlCollection  Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls{
      get {
        return base.FormControls;
      }
    }
    System.Drawing.Size  Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size{
      get {
        return base.Size;
      }
      set {
        base.Size = value;
      }
    }
    #endregion // IFrmBrabevexNet Members
  }
}

#pragma warning restore 1591
