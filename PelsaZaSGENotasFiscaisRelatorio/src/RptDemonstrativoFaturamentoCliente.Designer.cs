namespace PelsaZa.SGE.NotasFiscais.Relatorio {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Brabevex;
    
    using PelsaZa.OfficeManager.ControleCl;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Client.Context;
    using Brabevex.Presentation;
    using Brabevex.Reflection;

    /// <summary>
    ///    Summary description for RptDemonstrativoFaturamentoCliente.
    /// </summary>
    public class RptDemonstrativoFaturamentoCliente : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IFrmBrabevexNet {
   
      public RptDemonstrativoFaturamentoCliente(BrabevexThreadContext thread) : base(thread) {
      
        this.componBrabevexFrm = new BrabevexReportForm(this.Thread);  
       
      //Required for Windows Form Designer support		
         InitializeComponent();
		
		// set the form size
		Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);		
		
		// map the form skin
		thread.Presentation.SetSkin(this);  

      	// Map the edit components and its events to handle
     	this.ConfigureComponentHandler();
     	 	
       	
      }
      
      public override void Dispose() {
        if (this.componBrabevexFrm != null) {

           this.componBrabevexFrm.Dispose(); this.componBrabevexFrm = null;

        }


        // release the components
        base.Dispose(true);
      }
      
      private void ConfigureComponentHandler() {

		componBrabevexPKey = new BrabevexNum();
		componMesAno = new BrabevexDate();
		componVisao = new BrabevexAppObject();
		componOrdenacao = new BrabevexAppObject();
		componGrupoMateriais = new BrabevexUserObject();
		componExcluirClientesExportacao = new BrabevexBoolean();
      	
		// ***************
		// componBrabevexPKey
		// ***************
		
		// configure - basic
		this.componBrabevexPKey.Name = "BrabevexPKey";
		this.componBrabevexPKey.SourceName = "BrabevexPKey";
		this.componBrabevexPKey.Container = this.componBrabevexFrm;

		// configure - visual
		this.componBrabevexPKey.Required = false;
		this.componBrabevexPKey.Visible = false;
		

		// ***************
		// componMesAno
		// ***************
		
		// configure - basic
		this.componMesAno.Name = "MesAno";
		this.componMesAno.SourceName = "MesAno";
		this.componMesAno.Container = this.componBrabevexFrm;

		// configure - visual
		this.componMesAno.LabelControl = this.lblMesAno;
		this.componMesAno.EKControl = this.cpoMesAno;
		this.componMesAno.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMesAno_Validating);
		this.componMesAno.GotFocusHandler = new EventHandler(this.cpoMesAno_GotFocus); 
		this.componMesAno.Required = true;

		// configure - data
		this.componMesAno.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoMesAno_GetDValue);
      	
		// configure - client provider  
		this.componMesAno.ClientProviders[0] = new BrabevexProviderInfo("", "t-OfficeManager", "PelsaZa.OfficeManager.Tipos", "BribeNexMesAno", "", "");
		

		// ***************
		// componVisao
		// ***************
		
		// configure - basic
		this.componVisao.Name = "Visao";
		this.componVisao.SourceName = "Visao";
		this.componVisao.Container = this.componBrabevexFrm;

		// configure - visual
		this.componVisao.LabelControl = this.lblVisao;
		this.componVisao.EKControl = this.cpoVisao;
		this.componVisao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoVisao_Validating);
		this.componVisao.GotFocusHandler = new EventHandler(this.cpoVisao_GotFocus); 
		this.componVisao.Required = true;
		this.componVisao.Custom = true;

		// ***************
		// componOrdenacao
		// ***************
		
		// configure - basic
		this.componOrdenacao.Name = "Ordenacao";
		this.componOrdenacao.SourceName = "Ordenacao";
		this.componOrdenacao.Container = this.componBrabevexFrm;

		// configure - visual
		this.componOrdenacao.LabelControl = this.lblOrdenacao;
		this.componOrdenacao.EKControl = this.cpoOrdenacao;
		this.componOrdenacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoOrdenacao_Validating);
		this.componOrdenacao.GotFocusHandler = new EventHandler(this.cpoOrdenacao_GotFocus); 
		this.componOrdenacao.Required = true;
		this.componOrdenacao.Custom = true;

		// ***************
		// componGrupoMateriais
		// ***************
		
		// configure - basic
		this.componGrupoMateriais.Name = "GrupoMateriais";
		this.componGrupoMateriais.SourceName = "GrupoMateriais";
		this.componGrupoMateriais.Container = this.componBrabevexFrm;

		// configure - visual
		this.componGrupoMateriais.LabelControl = this.lblGrupoMateriais;
		this.componGrupoMateriais.EKControl = this.cpoGrupoMateriais;
		this.componGrupoMateriais.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoGrupoMateriais_Validating);
		this.componGrupoMateriais.GotFocusHandler = new EventHandler(this.cpoGrupoMateriais_GotFocus); 
		this.componGrupoMateriais.SearchControl = this.btnGrupoMateriais;
		this.componGrupoMateriais.PFControl = this.lblGrupoMateriaisPF;
		this.componGrupoMateriais.Required = false;
      	
		// configure - client provider  
		this.componGrupoMateriais.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
		
		// configure - server provider 
		this.componGrupoMateriais.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "GrupoMateriais", "", "");
		
		// configure - search provider  
		this.componGrupoMateriais.SearchProvider = new BrabevexProviderInfo("", "FrmGrupoMateriais", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelGrupoMateriais", "", "frm:1046", "Grupo de Materiais");
		

		// ***************
		// componExcluirClientesExportacao
		// ***************
		
		// configure - basic
		this.componExcluirClientesExportacao.Name = "ExcluirClientesExportacao";
		this.componExcluirClientesExportacao.SourceName = "ExcluirClientesExportacao";
		this.componExcluirClientesExportacao.Container = this.componBrabevexFrm;

		// configure - visual
		this.componExcluirClientesExportacao.EKControl = this.cpoExcluirClientesExportacao;
		this.componExcluirClientesExportacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoExcluirClientesExportacao_Validating);
		this.componExcluirClientesExportacao.GotFocusHandler = new EventHandler(this.cpoExcluirClientesExportacao_GotFocus); 
		this.componExcluirClientesExportacao.Required = true;
		this.componExcluirClientesExportacao.Custom = true;

      // send the graphic elements to the CompoundComponent
      this.componBrabevexFrm.Form = this;
	  this.componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
	  this.componBrabevexFrm.VisualizeControl = btnBrabevexVisualize;
	  this.componBrabevexFrm.PrintControl = btnBrabevexPrint;
	  this.componBrabevexFrm.SaveControl = btnBrabevexRptSave;
      this.componBrabevexFrm.SchType = SchemaTypeEnum.ObjectLookAlike;
       
      // setting ...
      this.componBrabevexFrm.SetComplInfo("3748", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.NotasFiscais.Relatorio.RptDemonstrativoFaturamentoCliente", false);
      
      // delegate handles 
      this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
	  this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
	  
	}
	
	/// <summary>
	///    Load the current record info
	/// </summary>
	public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
	
		// call the basic tcolbox prepare
		this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		
		    
		//preenchimento dos campos do formulario
		MontarComboOrdenacao();
		MontarComboVisao();
	}
	
	/// <summary>
	///    Refresh all object on form
	/// </summary>
	public virtual void RefreshObjects() {
	
		// call the basic tcolbox refresh
		this.componBrabevexFrm.RefreshObjects();
		
	}

    
    public BrabevexReportForm FormCompon {
      get { return this.componBrabevexFrm; }
    }
    
    public new BrabevexThreadContext Thread {
      get { return base.Thread as BrabevexThreadContext; }
    }
    public System.Resources.ResourceManager Resources {
    	get { return this.resources; }
    }


    /// <summary>
    /// Simbolic handler Click of btnGrupoMateriais
    /// </summary>
    public void btnGrupoMateriais_Click(object sender, EventArgs e) {
        
    }    
    /// <summary>
    /// Simbolic handler LinkClicked of btnBrabevexClearCtrls
    /// </summary>
    public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
        
    }    
    /// <summary>
    /// Simbolic handler Click of btnBrabevexClose
    /// </summary>
    public void btnBrabevexClose_Click(object sender, EventArgs e) {
            
        // try
        try {       
          //Executes the cancel method                     
          DialogResult ret; bool close;
          this.componBrabevexFrm.ClosePre(out ret, out close);
          this.componBrabevexFrm.Close(ret, close);
		  this.componBrabevexFrm.ClosePos(); 
            
        // catch the exceptions
        } catch (Exception ex) {
          // igonore if already raised
          if (Thread.Exception.Number == 0)
            Thread.Exception.Raise("BrabevexCl", SystemError.BRABEVEX_EXCEPTION, ex.Message, ex);
			
          Thread.Presentation.ShowException(); 
          // it is not necessary to use finally, because the Pos method
          // will not be executed when an exception occurs
        }
    }    
    /// <summary>
    /// Simbolic handler Click of btnBrabevexHelp
    /// </summary>
    public void btnBrabevexHelp_Click(object sender, EventArgs e) {
    	
    }    
    /// <summary>
    /// Simbolic handler LinkClicked of btnBrabevexPrint
    /// </summary>
    public void btnBrabevexPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
        
    }    
    /// <summary>
    /// Simbolic handler LinkClicked of btnBrabevexRptSave
    /// </summary>
    public void btnBrabevexRptSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
        
    }    
    /// <summary>
    /// Simbolic handler LinkClicked of btnBrabevexVisualize
    /// </summary>
    public void btnBrabevexVisualize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
        
    }    
    /// <summary>
    /// Simbolic handler GotFocus of cpoExcluirClientesExportacao
    /// </summary>
    public void cpoExcluirClientesExportacao_GotFocus(object sender, EventArgs e) {
      this.componExcluirClientesExportacao.GotFocus(sender, e);
    }
    /// <summary>
    /// Simbolic handler Validating of cpoExcluirClientesExportacao
    /// </summary>
    public void cpoExcluirClientesExportacao_Validating(object sender, CancelEventArgs e) {
      try {
        this.componExcluirClientesExportacao.Validate(this.cpoExcluirClientesExportacao.Checked);
      } catch { e.Cancel = true; }
    }    

    /// <summary>
    /// Simbolic handler GotFocus of cpoGrupoMateriais
    /// </summary>
    public void cpoGrupoMateriais_GotFocus(object sender, EventArgs e) {
      this.componGrupoMateriais.GotFocus(sender, e);
    }    
    /// <summary>
    /// Simbolic handler Validating of cpoGrupoMateriais
    /// </summary>
    public void cpoGrupoMateriais_Validating(object sender, CancelEventArgs e) {
      try 
      {
		  this.componGrupoMateriais.Validate(this.cpoGrupoMateriais.Text);
      } catch { e.Cancel = true; }
    }
    private object cpoMesAno_GetDValue()
    {
      // valor default
      int diasdomes = DateTime.DaysInMonth(DateTime.Today.Year,DateTime.Today.Month);
      object ret;
      if(DateTime.Today.Day == diasdomes){
      	ret = DateTime.Today;  
      }
      else{
      	ret = DateTime.Today.Subtract(new TimeSpan(DateTime.Today.Day,0,0,0));
      }
      return ret;
    }
    /// <summary>
    /// Simbolic handler GotFocus of cpoMesAno
    /// </summary>
    public void cpoMesAno_GotFocus(object sender, EventArgs e) {
      this.componMesAno.GotFocus(sender, e);
    }
    /// <summary>
    /// Simbolic handler Validating of cpoMesAno
    /// </summary>
    public void cpoMesAno_Validating(object sender, CancelEventArgs e) {
      try {
        this.componMesAno.Validate(this.cpoMesAno.Text);
      } catch { e.Cancel = true; }
    }    
    /// <summary>
    /// Simbolic handler GotFocus of cpoOrdenacao
    /// </summary>
    public void cpoOrdenacao_GotFocus(object sender, EventArgs e) {
      this.componOrdenacao.GotFocus(sender, e);
    }    
    /// <summary>
    /// Simbolic handler Validating of cpoOrdenacao
    /// </summary>
    public void cpoOrdenacao_Validating(object sender, CancelEventArgs e) {
      try {
        this.componOrdenacao.Validate(this.cpoOrdenacao.Text);
      } catch { e.Cancel = true; }
    }    
    /// <summary>
    /// Simbolic handler GotFocus of cpoVisao
    /// </summary>
    public void cpoVisao_GotFocus(object sender, EventArgs e) {
      this.componVisao.GotFocus(sender, e);
    }    
    /// <summary>
    /// Simbolic handler Validating of cpoVisao
    /// </summary>
    public void cpoVisao_Validating(object sender, CancelEventArgs e) {
      try {
        this.componVisao.Validate(this.cpoVisao.Text);
      } catch { e.Cancel = true; }
    }    
    
    /// <summary>
    /// Fill the object manually - need to be overrided
    /// </summary>
    /// <param name="refreshing">If is just refreshing</param>
    public void brabevexObject_Fill(Boolean refreshing) {
                  
      // try
      try {      
        // execute the basic to prepare
        this.componBrabevexFrm.FillObjectPre(refreshing);
        
        // prepare the screen
        this.componBrabevexFrm.FillObject(refreshing);
        
        // execute the basic to finish
        this.componBrabevexFrm.FillObjectPos(refreshing);  
        
        
      // catch the exceptions
      } catch (Exception ex) {
        
        // igonore if already raised
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", SystemError.BRABEVEX_EXCEPTION, ex.Message, ex);
        
        Thread.Presentation.ShowException();         
        // it is not necessary to use finally, because the Pos method
        // will not be executed when an exception occurs
      }


    }
    private void MontarComboOrdenacao()
    {
      Utilidades.MontarDropDownList(ref this.componOrdenacao,new object[2]{"A","V"},new object[2]{"Alfabética", "Valor"});
      this.componOrdenacao.Validate("Valor");
    }

    private void MontarComboVisao()
    {
      Utilidades.MontarDropDownList(ref this.componVisao,new object[2]{"Q","V"},new object[2]{"Quantidade", "Valor"});
      this.componVisao.Validate("Valor");
    }
    
    /// <summary>
    ///    Clean up any resources being used.
    /// </summary>
    override protected void Dispose( bool disposing ) {
      if( disposing ) {
		if (components != null) {
		  components.Dispose();
		}
      }
      base.Dispose( disposing );
    }

#region Windows Form Designer generated code
    /// <summary>
    ///    Required method for Designer support - do not modify
    ///    the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() 
    {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptDemonstrativoFaturamentoCliente));
      this.components = new System.ComponentModel.Container();
      this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
      this.lblMesAno = new System.Windows.Forms.Label();
      this.cpoMesAno = new System.Windows.Forms.TextBox();
      this.lblVisao = new System.Windows.Forms.Label();
      this.cpoVisao = new System.Windows.Forms.ComboBox();
      this.lblOrdenacao = new System.Windows.Forms.Label();
      this.cpoOrdenacao = new System.Windows.Forms.ComboBox();
      this.lblGrupoMateriais = new System.Windows.Forms.Label();
      this.cpoGrupoMateriais = new System.Windows.Forms.TextBox();
      this.btnGrupoMateriais = new System.Windows.Forms.Button();
      this.lblGrupoMateriaisPF = new System.Windows.Forms.Label();
      this.cpoExcluirClientesExportacao = new System.Windows.Forms.CheckBox();
      this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
      this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
      this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
      this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
      this.SuspendLayout();

      //
      // cpoBrabevexRoot
      //
      this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
      this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
      this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
      this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 160);
      this.cpoBrabevexRoot.TabIndex = 1;
      this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;


      this.cpoBrabevexRoot.TabStop = false;

      //
      // lblMesAno
      //
      this.lblMesAno.Name = "lblMesAno";
      this.lblMesAno.Text = "Mês/Ano";
      this.lblMesAno.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblMesAno.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblMesAno.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
      this.lblMesAno.Location = new System.Drawing.Point(10, 10);
      this.lblMesAno.Size = new System.Drawing.Size(116, 17);
      this.lblMesAno.TabIndex = 2;
      this.lblMesAno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblMesAno.TabStop = false;
      //
      // cpoMesAno
      //
      this.cpoMesAno.Name = "cpoMesAno";
      this.cpoMesAno.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoMesAno.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.cpoMesAno.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.cpoMesAno.Location = new System.Drawing.Point(133, 10);
      this.cpoMesAno.Size = new System.Drawing.Size(110, 21);
      this.cpoMesAno.TabIndex = 3;
      this.cpoMesAno.MaxLength = 10;
      this.cpoMesAno.Multiline = false;
      this.cpoMesAno.WordWrap = false;
      this.cpoMesAno.TextAlign = HorizontalAlignment.Left;
  
      
      this.brabevexTip.SetToolTip(this.cpoMesAno, "Mês/Ano");
      this.cpoMesAno.TabStop = true;

      //
      // lblVisao
      //
      this.lblVisao.Name = "lblVisao";
      this.lblVisao.Text = "Visão";
      this.lblVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblVisao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblVisao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
      this.lblVisao.Location = new System.Drawing.Point(10, 36);
      this.lblVisao.Size = new System.Drawing.Size(116, 17);
      this.lblVisao.TabIndex = 4;
      this.lblVisao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblVisao.TabStop = false;
      //
      // cpoVisao
      //
      this.cpoVisao.Name = "cpoVisao";
      this.cpoVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoVisao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.cpoVisao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.cpoVisao.Location = new System.Drawing.Point(133, 36);
      this.cpoVisao.Size = new System.Drawing.Size(186, 21);
      this.cpoVisao.TabIndex = 5;
  
      this.cpoVisao.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cpoVisao.DropDownWidth = 121;
      this.cpoVisao.MaxDropDownItems = 10;
      this.cpoVisao.Sorted = true;      
      this.brabevexTip.SetToolTip(this.cpoVisao, "Visão");
      this.cpoVisao.TabStop = true;

      //
      // lblOrdenacao
      //
      this.lblOrdenacao.Name = "lblOrdenacao";
      this.lblOrdenacao.Text = "Ordenação";
      this.lblOrdenacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblOrdenacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblOrdenacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
      this.lblOrdenacao.Location = new System.Drawing.Point(10, 62);
      this.lblOrdenacao.Size = new System.Drawing.Size(116, 17);
      this.lblOrdenacao.TabIndex = 6;
      this.lblOrdenacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblOrdenacao.TabStop = false;
      //
      // cpoOrdenacao
      //
      this.cpoOrdenacao.Name = "cpoOrdenacao";
      this.cpoOrdenacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoOrdenacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.cpoOrdenacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.cpoOrdenacao.Location = new System.Drawing.Point(133, 62);
      this.cpoOrdenacao.Size = new System.Drawing.Size(186, 21);
      this.cpoOrdenacao.TabIndex = 7;
  
      this.cpoOrdenacao.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cpoOrdenacao.DropDownWidth = 121;
      this.cpoOrdenacao.MaxDropDownItems = 10;
      this.cpoOrdenacao.Sorted = true;      
      this.brabevexTip.SetToolTip(this.cpoOrdenacao, "Ordenação");
      this.cpoOrdenacao.TabStop = true;

      //
      // lblGrupoMateriais
      //
      this.lblGrupoMateriais.Name = "lblGrupoMateriais";
      this.lblGrupoMateriais.Text = "Grupo de Materiais";
      this.lblGrupoMateriais.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblGrupoMateriais.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblGrupoMateriais.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.lblGrupoMateriais.Location = new System.Drawing.Point(10, 88);
      this.lblGrupoMateriais.Size = new System.Drawing.Size(116, 17);
      this.lblGrupoMateriais.TabIndex = 8;
      this.lblGrupoMateriais.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblGrupoMateriais.TabStop = false;
      //
      // cpoGrupoMateriais
      //
      this.cpoGrupoMateriais.Name = "cpoGrupoMateriais";
      this.cpoGrupoMateriais.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoGrupoMateriais.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.cpoGrupoMateriais.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.cpoGrupoMateriais.Location = new System.Drawing.Point(133, 88);
      this.cpoGrupoMateriais.Size = new System.Drawing.Size(76, 21);
      this.cpoGrupoMateriais.TabIndex = 9;
      this.cpoGrupoMateriais.MaxLength = 9;
      this.cpoGrupoMateriais.Multiline = false;
      this.cpoGrupoMateriais.WordWrap = false;
      this.cpoGrupoMateriais.TextAlign = HorizontalAlignment.Right;
  
      
      this.brabevexTip.SetToolTip(this.cpoGrupoMateriais, "Grupo de Materiais");
      this.cpoGrupoMateriais.TabStop = true;

      //
      // btnGrupoMateriais
      //
      this.btnGrupoMateriais.Name = "btnGrupoMateriais";
      this.btnGrupoMateriais.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnGrupoMateriais.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.btnGrupoMateriais.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.btnGrupoMateriais.Location = new System.Drawing.Point(209, 88);
      this.btnGrupoMateriais.Size = new System.Drawing.Size(21, 21);
      this.btnGrupoMateriais.TabIndex = 10;
			
			
      this.btnGrupoMateriais.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnGrupoMateriais.ImageList = this.Thread.Presentation.ImageList;
      this.btnGrupoMateriais.ImageIndex = 12;
      this.btnGrupoMateriais.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnGrupoMateriais.BackColor = System.Drawing.Color.Transparent;


      this.btnGrupoMateriais.TabStop = false;
      this.btnGrupoMateriais.Tag = "GrupoMateriais";

      //
      // lblGrupoMateriaisPF
      //
      this.lblGrupoMateriaisPF.Name = "lblGrupoMateriaisPF";
      this.lblGrupoMateriaisPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblGrupoMateriaisPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblGrupoMateriaisPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
      this.lblGrupoMateriaisPF.Location = new System.Drawing.Point(230, 88);
      this.lblGrupoMateriaisPF.Size = new System.Drawing.Size(553, 21);
      this.lblGrupoMateriaisPF.TabIndex = 11;
      this.lblGrupoMateriaisPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblGrupoMateriaisPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblGrupoMateriaisPF.TabStop = false;
      //
      // cpoExcluirClientesExportacao
      //
      this.cpoExcluirClientesExportacao.Name = "cpoExcluirClientesExportacao";
      this.cpoExcluirClientesExportacao.Text = "Excluir Clientes de Exportação";
      this.cpoExcluirClientesExportacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoExcluirClientesExportacao.Text = "Excluir Clientes de Exportação";
      this.cpoExcluirClientesExportacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
      this.cpoExcluirClientesExportacao.Location = new System.Drawing.Point(10, 119);
      this.cpoExcluirClientesExportacao.Size = new System.Drawing.Size(204, 21);
      this.cpoExcluirClientesExportacao.TabIndex = 12;
      this.cpoExcluirClientesExportacao.Checked = false;
      this.cpoExcluirClientesExportacao.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cpoExcluirClientesExportacao.CheckAlign = ContentAlignment.MiddleLeft;
      this.cpoExcluirClientesExportacao.TextAlign = ContentAlignment.MiddleLeft;
      this.brabevexTip.SetToolTip(this.cpoExcluirClientesExportacao, "Excluir Clientes de Exportação");
      this.cpoExcluirClientesExportacao.TabStop = true;
      this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                this.lblMesAno
                                                                                ,
                                                                                this.cpoMesAno
                                                                                ,
                                                                                this.lblVisao
                                                                                ,
                                                                                this.cpoVisao
                                                                                ,
                                                                                this.lblOrdenacao
                                                                                ,
                                                                                this.cpoOrdenacao
                                                                                ,
                                                                                this.lblGrupoMateriais
                                                                                ,
                                                                                this.cpoGrupoMateriais
                                                                                ,
                                                                                this.btnGrupoMateriais
                                                                                ,
                                                                                this.lblGrupoMateriaisPF
                                                                                ,
                                                                                this.cpoExcluirClientesExportacao});
      //
      // btnBrabevexClearCtrls
      //
      this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
      this.btnBrabevexClearCtrls.Text = " &Limpar";
      this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
      this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(429, 291);
      this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
      this.btnBrabevexClearCtrls.TabIndex = 13;
			

      this.btnBrabevexClearCtrls.FlatStyle = FlatStyle.Standard;
      this.btnBrabevexClearCtrls.UseMnemonic = true;
      this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
      this.btnBrabevexClearCtrls.ImageIndex = 6;
      this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
      this.btnBrabevexClearCtrls.TabStop = false;

      //
      // btnBrabevexVisualize
      //
      this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
      this.btnBrabevexVisualize.Text = "Visualizar";
      this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
      this.btnBrabevexVisualize.Location = new System.Drawing.Point(533, 291);
      this.btnBrabevexVisualize.Size = new System.Drawing.Size(89, 30);
      this.btnBrabevexVisualize.TabIndex = 14;
			

      this.btnBrabevexVisualize.FlatStyle = FlatStyle.Standard;
      this.btnBrabevexVisualize.UseMnemonic = true;
      this.btnBrabevexVisualize.ImageList = this.Thread.Presentation.ImageList;
      this.btnBrabevexVisualize.ImageIndex = 6;
      this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualiza o resultado do relatório na tela");
      this.btnBrabevexVisualize.TabStop = true;

      //
      // btnBrabevexPrint
      //
      this.btnBrabevexPrint.Name = "btnBrabevexPrint";
      this.btnBrabevexPrint.Text = "Imprimir";
      this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
      this.btnBrabevexPrint.Location = new System.Drawing.Point(643, 291);
      this.btnBrabevexPrint.Size = new System.Drawing.Size(76, 30);
      this.btnBrabevexPrint.TabIndex = 15;
			

      this.btnBrabevexPrint.FlatStyle = FlatStyle.Standard;
      this.btnBrabevexPrint.UseMnemonic = true;
      this.btnBrabevexPrint.ImageList = this.Thread.Presentation.ImageList;
      this.btnBrabevexPrint.ImageIndex = 6;
      this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Imprime o relatório na impressoa escolhida");
      this.btnBrabevexPrint.TabStop = true;

      //
      // btnBrabevexRptSave
      //
      this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
      this.btnBrabevexRptSave.Text = "Salvar";
      this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
      this.btnBrabevexRptSave.Location = new System.Drawing.Point(740, 291);
      this.btnBrabevexRptSave.Size = new System.Drawing.Size(62, 30);
      this.btnBrabevexRptSave.TabIndex = 16;
			

      this.btnBrabevexRptSave.FlatStyle = FlatStyle.Standard;
      this.btnBrabevexRptSave.UseMnemonic = true;
      this.btnBrabevexRptSave.ImageList = this.Thread.Presentation.ImageList;
      this.btnBrabevexRptSave.ImageIndex = 6;
      this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Salva a saída do relatório em arquivo");
      this.btnBrabevexRptSave.TabStop = true;
      this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                  this.cpoBrabevexRoot
                                                                  ,
                                                                  this.btnBrabevexClearCtrls
                                                                  ,
																  this.btnBrabevexVisualize
                                                                  ,
                                                                  this.btnBrabevexPrint
                                                                  ,
                                                                  this.btnBrabevexRptSave});

      this.Name = "RptDemonstrativoFaturamentoCliente";
      this.Text = "Demonstrativo de Faturamento por Cliente";
      this.lblBrabevexFormLabel.Text = "Demonstrativo de Faturamento por Cliente";
      this.brabevexTip.SetToolTip(this, "Relatório que demonstra valor ou quantidade totais faturada de cada cliente.");	

      this.ShowInTaskbar = false;
      this.ResumeLayout(false);
    }
    
    #endregion          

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
  
    System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl {
      get { return base.BrabevexStateCtrl; }
    }
  
    IButtonControl IFrmBrabevex.BrabevexAcceptCtrl {
      get { return base.BrabevexAcceptCtrl; }
      set { base.BrabevexAcceptCtrl = value; }
    }
  
    IButtonControl IFrmBrabevex.BrabevexCancelCtrl {
      get { return base.BrabevexCancelCtrl; }
      set { base.BrabevexCancelCtrl = value; }
    }

    void IFrmBrabevexNet.Hide() { base.Hide(); }
    void IFrmBrabevexNet.Show() { base.Show(); }
    DialogResult IFrmBrabevexNet.ShowDialog() { return base.ShowDialog(); }
    void IFrmBrabevexNet.Close() { base.Close(); }

    void IFrmBrabevexNet.SuspendLayout() { base.SuspendLayout(); }
    void IFrmBrabevexNet.ResumeLayout(bool a) { base.ResumeLayout(a); }
    System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition {
		get { return base.StartPosition; }
		set { base.StartPosition = value; }
    }
    System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle {
		get { return base.FormBorderStyle; }
		set { base.FormBorderStyle = value; }
    }
    System.Drawing.Point IFrmBrabevexNet.Location {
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
    
    System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl {
		get { return base.BrabevexTools1Ctrl; }
    }
    System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl {
		get { return base.BrabevexTools2Ctrl; }
    }
    System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl {
		get { return base.BrabevexTools3Ctrl; }
    }
    System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl {
		get { return base.BrabevexFooterCtrl; }
    }
    System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl {
		get { return base.BrabevexCloseCtrl; }
    }
    System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl {
		get { return base.BrabevexHelpCtrl; }
    }
    System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl {
		get { return base.BrabevexTipCtrl; }
    }
    System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl {
		get { return base.BrabevexFooterMsgCtrl; }
    }
    System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl {
		get { return base.BrabevexFooterSignCtrl; }
    }
    System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls {
		get { return base.FormControls; }
    }
    
    System.Drawing.Size IFrmBrabevexNet.Size { get {return base.Size;} set {base.Size = value;} }

    // complementary info
    // version
    private string FORM_VERSION = "0af04fcb-ef0d-406c-b442-3f62fcb72fed";

    // resources
    private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptDemonstrativoFaturamentoCliente));
      
    // components

    private BrabevexNum componBrabevexPKey;
    private BrabevexDate componMesAno;
    private BrabevexAppObject componVisao;
    private BrabevexAppObject componOrdenacao;
    private BrabevexUserObject componGrupoMateriais;
    private BrabevexBoolean componExcluirClientesExportacao;
    
    // visual components
    BrabevexReportForm componBrabevexFrm;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel cpoBrabevexRoot;
    private System.Windows.Forms.Label lblMesAno;
    private System.Windows.Forms.TextBox cpoMesAno;
    private System.Windows.Forms.Label lblVisao;
    private System.Windows.Forms.ComboBox cpoVisao;
    private System.Windows.Forms.Label lblOrdenacao;
    private System.Windows.Forms.ComboBox cpoOrdenacao;
    private System.Windows.Forms.Label lblGrupoMateriais;
    private System.Windows.Forms.TextBox cpoGrupoMateriais;
    private System.Windows.Forms.Button btnGrupoMateriais;
    private System.Windows.Forms.Label lblGrupoMateriaisPF;
    private System.Windows.Forms.CheckBox cpoExcluirClientesExportacao;
    private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
    private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
    private System.Windows.Forms.LinkLabel btnBrabevexPrint;
    private System.Windows.Forms.LinkLabel btnBrabevexRptSave;
	}
}
