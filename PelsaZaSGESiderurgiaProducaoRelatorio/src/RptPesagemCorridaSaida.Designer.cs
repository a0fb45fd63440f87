namespace PelsaZa.SGE.Siderurgia.Producao.Relatorio
{
	using Brabevex.Client.Presentation.Forms;
	using Brabevex.Client.Context;
	using Brabevex.Client.Component.Compounds.Forms;
	using Brabevex.Client.Component.Atomics;
	using Brabevex.Reflection;
	using System;
	using System.Data;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Resources;
	using Brabevex;
	using Brabevex.Collections;
	using Brabevex.Client;
	using System.IO;
	using PelsaZa.OfficeManager.ControleCl;
	using PelsaZa.OfficeManager.ControleGn;
	
	public class RptPesagemCorridaSaida : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		
		private string FORM_VERSION;
		private System.ComponentModel.Container components = null;
		Panel cpoBrabevexRoot;
		Label lblAutoId;
		TextBox cpoAutoId;
		Button btnAutoId;
		Label lblAutoIdPF;
		CheckBox cpoTentarDoisPorPagina;
		LinkLabel btnBrabevexClearCtrls;
		LinkLabel btnBrabevexVisualize;
		LinkLabel btnBrabevexPrint;
		LinkLabel btnBrabevexRptSave;
		BrabevexNum componBrabevexPKey;
		BrabevexUserObject componAutoId;
		BrabevexBoolean componTentarDoisPorPagina;
		BrabevexReportForm componBrabevexFrm;
		System.Resources.ResourceManager resources;
		LinkLabel btnMatricial;
		
		public RptPesagemCorridaSaida(BrabevexThreadContext thread) : base(thread)
		{
			this.FORM_VERSION = "77d65c3e-bb76-4c85-9d5a-ff070bba8a26";
			this.components = null;
			this.resources = new System.Resources.ResourceManager(typeof(RptPesagemCorridaSaida));
			componBrabevexFrm = new BrabevexReportForm(Thread);
			this.InitializeComponent();
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			this.ConfigureComponentHandler();
		}
		
		public override void Dispose()
		{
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
			this.componBrabevexPKey = new BrabevexNum();
			this.componAutoId = new BrabevexUserObject();
			this.componTentarDoisPorPagina = new BrabevexBoolean();
			//
			//componBrabevexPKey
			//
			this.componBrabevexPKey.Name = "BrabevexPKey";
			this.componBrabevexPKey.SourceName = "BrabevexPKey";
			this.componBrabevexPKey.Container = this.componBrabevexFrm;
			this.componBrabevexPKey.Required = false;
			this.componBrabevexPKey.Visible = false;
			//
			//componAutoId
			//
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.LabelControl = this.lblAutoId;
			this.componAutoId.EKControl = this.cpoAutoId;
			this.componAutoId.ValidatingHandler = new CancelEventHandler(this.cpoAutoId_Validating);
			this.componAutoId.GotFocusHandler = new EventHandler(this.cpoAutoId_GotFocus);
			this.componAutoId.SearchControl = this.btnAutoId;
			this.componAutoId.PFControl = this.lblAutoIdPF;
			this.componAutoId.Required = false;
			this.componAutoId.Enabled = false;
			this.componAutoId.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componAutoId.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			this.componAutoId.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componAutoId.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			this.componAutoId.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,5", "");
			this.componAutoId.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,5", "");
			this.componAutoId.ClientProviders[6] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,7", "");
			this.componAutoId.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PesagemCorrida", "", "");
			this.componAutoId.SearchProvider = new BrabevexProviderInfo("", "FrmPesagemCorrida", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelPesagemCorrida", "", "Pesagem");
			//
			//componTentarDoisPorPagina
			//
			this.componTentarDoisPorPagina.Name = "TentarDoisPorPagina";
			this.componTentarDoisPorPagina.SourceName = "TentarDoisPorPagina";
			this.componTentarDoisPorPagina.Container = this.componBrabevexFrm;
			this.componTentarDoisPorPagina.EKControl = this.cpoTentarDoisPorPagina;
			this.componTentarDoisPorPagina.ValidatingHandler = new CancelEventHandler(this.cpoTentarDoisPorPagina_Validating);
			this.componTentarDoisPorPagina.GotFocusHandler = new EventHandler(this.cpoTentarDoisPorPagina_GotFocus);
			this.componTentarDoisPorPagina.Required = false;
			this.componTentarDoisPorPagina.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoTentarDoisPorPagina_GetDValue);
			//
			//componBrabevexFrm
			//
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
			this.componBrabevexFrm.VisualizeControl = this.btnBrabevexVisualize;
			this.componBrabevexFrm.PrintControl = this.btnBrabevexPrint;
			this.componBrabevexFrm.SaveControl = this.btnBrabevexRptSave;
			this.componBrabevexFrm.SchType = 1;
			this.componBrabevexFrm.SetComplInfo("2447", this.FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Siderurgia.Producao.Relatorio.RptPesagemCorridaSaida", false);
			this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
		}
		
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			this.btnMatricial = new System.Windows.Forms.LinkLabel();
			this.btnMatricial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnMatricial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnMatricial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
			this.btnMatricial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnMatricial.LinkBehavior = LinkBehavior.HoverUnderline;
			this.btnMatricial.Location = new System.Drawing.Point(160, 177);
			this.btnMatricial.Name = "btnMatricial";
			this.btnMatricial.Size = new System.Drawing.Size(200, 30);
			this.btnMatricial.TabIndex = 101;
			this.btnMatricial.TabStop = true;
			this.btnMatricial.Text = "Gerar para Impressora Matricial";
			this.btnMatricial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnMatricial.ImageList = Thread.Presentation.ImageList;
			this.btnMatricial.ImageIndex = 6;
			this.btnMatricial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnMatricial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnMatricial.LinkBehavior = LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(btnMatricial, "Clear the informed contraints");
			this.Controls.Add(this.btnMatricial);
			 this.Controls.SetChildIndex(this.btnMatricial, 0);
			this.btnMatricial.Click += new EventHandler(this.btnMatricial_Click);
		}
		
		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}
		
		public BrabevexReportForm FormCompon
		{
			get
			{
				return (componBrabevexFrm);
			}
		}
		
		public new BrabevexThreadContext Thread
		{
			get
			{
				return (base.Thread as BrabevexThreadContext);
			}
		}
		
		public System.Resources.ResourceManager Resources
		{
			get
			{
				return (this.resources);
			}
		}
		
		/* Method:  InitializeComponent()
		 * 
		 *    Descrição: Este método é responsável por inicializar os componentes deste form.
		*/
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptPesagemCorridaSaida));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblAutoId = new System.Windows.Forms.Label();
			this.cpoAutoId = new System.Windows.Forms.TextBox();
			this.btnAutoId = new System.Windows.Forms.Button();
			this.lblAutoIdPF = new System.Windows.Forms.Label();
			this.cpoTentarDoisPorPagina = new System.Windows.Forms.CheckBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			//
			//cpoBrabevexRoot
			//
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 82);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			//
			//lblAutoId
			//
			this.lblAutoId.Name = "lblAutoId";
			this.lblAutoId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblAutoId.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblAutoId.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAutoId.Location = new System.Drawing.Point(10, 12);
			this.lblAutoId.Size = new System.Drawing.Size(55, 17);
			this.lblAutoId.TabIndex = 2;
			this.lblAutoId.Text = "Pesagem";
			this.lblAutoId.TabStop = false;
			this.lblAutoId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//cpoAutoId
			//
			this.cpoAutoId.Name = "cpoAutoId";
			this.cpoAutoId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoAutoId.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoAutoId.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoAutoId.Location = new System.Drawing.Point(75, 12);
			this.cpoAutoId.Size = new System.Drawing.Size(378, 17);
			this.cpoAutoId.TabIndex = 3;
			this.cpoAutoId.Text = "";
			this.brabevexTip.SetToolTip(cpoAutoId, "Pesagem");
			this.cpoAutoId.TabStop = true;
			this.cpoAutoId.MaxLength = 53;
			this.cpoAutoId.Multiline = false;
			this.cpoAutoId.WordWrap = false;
			this.cpoAutoId.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			//
			//btnAutoId
			//
			this.btnAutoId.Name = "btnAutoId";
			this.btnAutoId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnAutoId.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnAutoId.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAutoId.Location = new System.Drawing.Point(463, 12);
			this.btnAutoId.Size = new System.Drawing.Size(22, 22);
			this.btnAutoId.TabIndex = 4;
			this.btnAutoId.Text = "";
			this.btnAutoId.TabStop = false;
			this.btnAutoId.Tag = "AutoId";
			this.btnAutoId.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnAutoId.ImageList = Thread.Presentation.ImageList;
			this.btnAutoId.ImageIndex = 12;
			this.btnAutoId.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnAutoId.BackColor = System.Drawing.Color.Transparent;
			//
			//lblAutoIdPF
			//
			this.lblAutoIdPF.Name = "lblAutoIdPF";
			this.lblAutoIdPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblAutoIdPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.lblAutoIdPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAutoIdPF.Location = new System.Drawing.Point(495, 12);
			this.lblAutoIdPF.Size = new System.Drawing.Size(48, 21);
			this.lblAutoIdPF.TabIndex = 5;
			this.lblAutoIdPF.Text = "";
			this.lblAutoIdPF.TabStop = false;
			this.lblAutoIdPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAutoIdPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			//
			//cpoTentarDoisPorPagina
			//
			this.cpoTentarDoisPorPagina.Name = "cpoTentarDoisPorPagina";
			this.cpoTentarDoisPorPagina.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.cpoTentarDoisPorPagina.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpoTentarDoisPorPagina.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTentarDoisPorPagina.Location = new System.Drawing.Point(10, 49);
			this.cpoTentarDoisPorPagina.Size = new System.Drawing.Size(378, 17);
			this.cpoTentarDoisPorPagina.TabIndex = 6;
			this.cpoTentarDoisPorPagina.Text = "Imprimir duas vias na mesma página - Imp Matricial";
			this.brabevexTip.SetToolTip(cpoTentarDoisPorPagina, "Imprimir duas vias na mesma página - Imp Matricial");
			this.cpoTentarDoisPorPagina.TabStop = true;
			this.cpoTentarDoisPorPagina.Checked = false;
			this.cpoTentarDoisPorPagina.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoTentarDoisPorPagina.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoTentarDoisPorPagina.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
										this.lblAutoId,
										this.cpoAutoId,
										this.btnAutoId,
										this.lblAutoIdPF,
										this.cpoTentarDoisPorPagina});
			//
			//btnBrabevexClearCtrls
			//
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(450, 214);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexClearCtrls.TabIndex = 7;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			this.brabevexTip.SetToolTip(btnBrabevexClearCtrls, "Clear the informed contraints");
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = LinkBehavior.HoverUnderline;
			//
			//btnBrabevexVisualize
			//
			this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
			this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
			this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexVisualize.Location = new System.Drawing.Point(550, 214);
			this.btnBrabevexVisualize.Size = new System.Drawing.Size(82, 30);
			this.btnBrabevexVisualize.TabIndex = 8;
			this.btnBrabevexVisualize.Text = "Visualize ";
			this.brabevexTip.SetToolTip(btnBrabevexVisualize, "Visualize the report result on  screen");
			this.btnBrabevexVisualize.TabStop = true;
			this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexVisualize.UseMnemonic = true;
			this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexVisualize.ImageIndex = 6;
			this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexVisualize.LinkBehavior = LinkBehavior.HoverUnderline;
			//
			//btnBrabevexPrint
			//
			this.btnBrabevexPrint.Name = "btnBrabevexPrint";
			this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
			this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexPrint.Location = new System.Drawing.Point(656, 214);
			this.btnBrabevexPrint.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexPrint.TabIndex = 9;
			this.btnBrabevexPrint.Text = "Print   ";
			this.brabevexTip.SetToolTip(btnBrabevexPrint, "Print the report");
			this.btnBrabevexPrint.TabStop = true;
			this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexPrint.UseMnemonic = true;
			this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexPrint.ImageIndex = 6;
			this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexPrint.LinkBehavior = LinkBehavior.HoverUnderline;
			//
			//btnBrabevexRptSave
			//
			this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
			this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
			this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexRptSave.Location = new System.Drawing.Point(749, 214);
			this.btnBrabevexRptSave.Size = new System.Drawing.Size(55, 30);
			this.btnBrabevexRptSave.TabIndex = 10;
			this.btnBrabevexRptSave.Text = "Save  ";
			this.brabevexTip.SetToolTip(btnBrabevexRptSave, "Save the output report to file");
			this.btnBrabevexRptSave.TabStop = true;
			this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRptSave.UseMnemonic = true;
			this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRptSave.ImageIndex = 6;
			this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexRptSave.LinkBehavior = LinkBehavior.HoverUnderline;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
										this.cpoBrabevexRoot,
										this.btnBrabevexClearCtrls,
										this.btnBrabevexVisualize,
										this.btnBrabevexPrint,
										this.btnBrabevexRptSave});
			//
			//RptPesagemCorridaSaida
			//
			this.Name = "RptPesagemCorridaSaida";
			this.Text = "Pesagem da Corrida";
			this.lblBrabevexFormName.Text = "Pesagem da Corrida";
			this.brabevexTip.SetToolTip(this, "");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		} /* InitializeComponent() */
		
		public void btnAutoId_Click(object sender, System.EventArgs e)
		{
		} /* btnAutoId_Click(object, System.EventArgs) */
		
		public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		} /* btnBrabevexClearCtrls_LinkClicked(object, System.Windows.Forms.LinkLabelLinkClickedEventArgs) */
		
		/* Method:  btnBrabevexClose_Click
		 * 
		  *    Description: Performs the closure of this form.
		*/
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			DialogResult resultClose = new DialogResult();
			bool cancelClose = false;
			
			try
			{
				componBrabevexFrm.ClosePre(out resultClose, out cancelClose);
				componBrabevexFrm.Close(resultClose, cancelClose);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception exc)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		} /* btnBrabevexClose_Click(object, System.EventArgs) */
		
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		} /* btnBrabevexHelp_Click(object, System.EventArgs) */
		
		public void btnBrabevexPrint_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		} /* btnBrabevexPrint_LinkClicked(object, System.Windows.Forms.LinkLabelLinkClickedEventArgs) */
		
		public void btnBrabevexRptSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		} /* btnBrabevexRptSave_LinkClicked(object, System.Windows.Forms.LinkLabelLinkClickedEventArgs) */
		
		public void btnBrabevexVisualize_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		} /* btnBrabevexVisualize_LinkClicked(object, System.Windows.Forms.LinkLabelLinkClickedEventArgs) */
		
		/* Method:  cpoAutoId_GotFocus
		 * 
		  *    Description: Perform the behavior when the control get focus.
		*/
		public void cpoAutoId_GotFocus(System.Object sender, System.EventArgs e)
		{
			componAutoId.GotFocus(sender, e);
		} /* cpoAutoId_GotFocus(object, System.EventArgs) */
		
		/* Method:  cpoAutoId_Validating
		 * 
		  *    Description: Perform the validation when the control is exiting from control focus.
		*/
		public void cpoAutoId_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componAutoId.Validate(cpoAutoId.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		} /* cpoAutoId_Validating(object, CancelEventArgs) */
		
		private object cpoTentarDoisPorPagina_GetDValue()
		{
			return ("false");
		} /* cpoTentarDoisPorPagina_GetDValue() */
		
		/* Method:  cpoTentarDoisPorPagina_GotFocus
		 * 
		  *    Description: Perform the behavior when the control get focus.
		*/
		public void cpoTentarDoisPorPagina_GotFocus(object sender, System.EventArgs e)
		{
			componTentarDoisPorPagina.GotFocus(sender, e);
		} /* cpoTentarDoisPorPagina_GotFocus(object, System.EventArgs) */
		
		/* Method:  cpoTentarDoisPorPagina_Validating
		 * 
		  *    Description: Perform the validation when the control is exiting from control focus.
		*/
		public void cpoTentarDoisPorPagina_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componTentarDoisPorPagina.Validate(cpoTentarDoisPorPagina.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		} /* cpoTentarDoisPorPagina_Validating(object, CancelEventArgs) */
		
		/* Method:  brabevexObject_Fill
		 * 
		  *    Description: Fill the components with the returned object.
		*/
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception exc)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		} /* brabevexObject_Fill(bool) */
		
		public string GerarTicketParaMatricial(int idPesagem, bool boolean)
		{
			BrabevexHashTable hashTableParams = new BrabevexHashTable(2);
			hashTableParams["idPesagem"] = idPesagem;
			hashTableParams["boolean"] = boolean;
			
			System.Data.DataSet parameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(hashTableParams);
			System.Data.DataSet returnSet = componBrabevexFrm.ProcessOperation("GerarTicketParaMatricial1075", parameters);
			string returnValue = System.Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnSet));
			
			hashTableParams.Dispose();
			hashTableParams = null;
			parameters.Dispose();
			parameters = null;
			return returnValue;
		}
		
		private void btnMatricial_Click(object sender, EventArgs e)
		{
			Thread.Exception.Clear();
			try
			{
				string ticket = GerarTicketParaMatricial(Utilidades.ObterValorCampoInteiro((BrabevexField)this.componAutoId), Utilidades.ObterValorCampoBoolean((BrabevexField)this.componTentarDoisPorPagina));
				ParametrosImpressao param = ParametrosImpressao.Desserializar(ticket);
				if (param.Modo == ParametrosImpressao.ModoImpressao.Html)
				{
					// Navegar para o ticket que está em HTML.
					string url = ((Brabevex.Context.BrabevexApplicationContext)Thread.Session.Application).FullOnlineRptExpPath;
					url = Path.Combine(url, param.UrlHTML);
					Thread.Presentation.NavigateTo(url);
					MessageBox.Show(this, "O documento está disponível no navegador.");
				}
				else
				{
					ImpressoraTexto impressora = FabricaImpressora.Fabricar(param.Modo);
					impressora.IniciarPreparacao(param);
					impressora.AdicionarDados(param);
					impressora.EncerrarPreparacao();
					impressora.Imprimir();
				}
			}
			catch (Exception exc)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message);
				}
				Thread.Presentation.ShowException();
			}
		}
		
	
	
	   string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
	      {
	        get
	        {
	           return (base.BrabevexFormName);
	        }
	     }
	
	   System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
	      {
	        get
	        {
	           return (base.BrabevexFormLabelCtrl);
	        }
	     }
	
	   System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
	      {
	        get
	        {
	           return (base.BrabevexActionsCtrl);
	        }
	     }
	
	   System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
	      {
	        get
	        {
	           return (base.BrabevexDescLineCtrl);
	        }
	     }
	
	   System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
	      {
	        get
	        {
	           return (base.BrabevexStateCtrl);
	        }
	     }
	
	   System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
	      {
	        get
	        {
	           return (base.BrabevexAcceptCtrl);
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
	           return (base.BrabevexCancelCtrl);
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
	        return (base.ShowDialog());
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
	           return (base.StartPosition);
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
	           return (base.FormBorderStyle);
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
	           return (base.Location);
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
	           return (base.MdiParent);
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
	           return (base.DialogResult);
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
	           return (base.BrabevexTools1Ctrl);
	        }
	     }
	
	   System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
	      {
	        get
	        {
	           return (base.BrabevexTools2Ctrl);
	        }
	     }
	
	   System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
	      {
	        get
	        {
	           return (base.BrabevexTools3Ctrl);
	        }
	     }
	
	   System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
	      {
	        get
	        {
	           return (base.BrabevexFooterCtrl);
	        }
	     }
	
	   System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
	      {
	        get
	        {
	           return (base.BrabevexCloseCtrl);
	        }
	     }
	
	   System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
	      {
	        get
	        {
	           return (base.BrabevexHelpCtrl);
	        }
	     }
	
	   System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
	      {
	        get
	        {
	           return (base.BrabevexTipCtrl);
	        }
	     }
	
	   System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
	      {
	        get
	        {
	           return (base.BrabevexFooterMsgCtrl);
	        }
	     }
	
	   System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
	      {
	        get
	        {
	           return (base.BrabevexFooterSignCtrl);
	        }
	     }
	
	   System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
	      {
	        get
	        {
	           return (base.FormControls);
	        }
	     }
	
	   System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
	      {
	        get
	        {
	           return (base.Size);
	        }
	        set
	        {
	           base.Size = value;
	        }
	     }
	
	
	}
}
