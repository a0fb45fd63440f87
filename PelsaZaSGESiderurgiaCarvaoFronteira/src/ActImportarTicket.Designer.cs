using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using Brabevex.Client.Context;
using Brabevex.Reflection;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	public partial class ActImportarTicket : FrmBrabevexAction, IFrmBrabevexAction
	{

		private new string FORM_VERSION;
		private Container components = null;
		private ResourceManager resources;

		private Panel cpoBrabevexRoot;
		private Label lblEmpresaImportacaoTicket;
		private TextBox cpoEmpresaImportacaoTicket;
		private Button btnEmpresaImportacaoTicket;
		private Label lblEmpresaImportacaoTicketPF;
		private Label lblNumeroTicket;
		private TextBox cpoNumeroTicket;
		private Label lblLoteDestino;
		private TextBox cpoLoteDestino;
		private Button btnLoteDestino;
		private Label lblLoteDestinoPF;
		private LinkLabel btnBrabevexClearCtrls;
		private LinkLabel btnBrabevexFinish;

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActImportarTicket));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblEmpresaImportacaoTicket = new System.Windows.Forms.Label();
			this.cpoEmpresaImportacaoTicket = new System.Windows.Forms.TextBox();
			this.btnEmpresaImportacaoTicket = new System.Windows.Forms.Button();
			this.lblEmpresaImportacaoTicketPF = new System.Windows.Forms.Label();
			this.lblNumeroTicket = new System.Windows.Forms.Label();
			this.cpoNumeroTicket = new System.Windows.Forms.TextBox();
			this.lblLoteDestino = new System.Windows.Forms.Label();
			this.cpoLoteDestino = new System.Windows.Forms.TextBox();
			this.btnLoteDestino = new System.Windows.Forms.Button();
			this.lblLoteDestinoPF = new System.Windows.Forms.Label();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 99);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.Text = "";
			// 
			// lblEmpresaImportacaoTicket
			// 
			this.lblEmpresaImportacaoTicket.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblEmpresaImportacaoTicket.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEmpresaImportacaoTicket.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblEmpresaImportacaoTicket.Location = new System.Drawing.Point(10, 12);
			this.lblEmpresaImportacaoTicket.Name = "lblEmpresaImportacaoTicket";
			this.lblEmpresaImportacaoTicket.Size = new System.Drawing.Size(117, 17);
			this.lblEmpresaImportacaoTicket.TabIndex = 2;
			this.lblEmpresaImportacaoTicket.TabStop = false;
			this.lblEmpresaImportacaoTicket.Text = "Empresa";
			this.lblEmpresaImportacaoTicket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoEmpresaImportacaoTicket
			// 
			this.cpoEmpresaImportacaoTicket.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoEmpresaImportacaoTicket.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoEmpresaImportacaoTicket.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoEmpresaImportacaoTicket.Location = new System.Drawing.Point(137, 12);
			this.cpoEmpresaImportacaoTicket.MaxLength = 10;
			this.cpoEmpresaImportacaoTicket.Multiline = false;
			this.cpoEmpresaImportacaoTicket.Name = "cpoEmpresaImportacaoTicket";
			this.cpoEmpresaImportacaoTicket.Size = new System.Drawing.Size(83, 17);
			this.cpoEmpresaImportacaoTicket.TabIndex = 3;
			this.cpoEmpresaImportacaoTicket.TabStop = true;
			this.cpoEmpresaImportacaoTicket.Text = "";
			this.cpoEmpresaImportacaoTicket.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoEmpresaImportacaoTicket.WordWrap = false;
			brabevexTip.SetToolTip(this.cpoEmpresaImportacaoTicket, "Empresa");
			// 
			// btnEmpresaImportacaoTicket
			// 
			this.btnEmpresaImportacaoTicket.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnEmpresaImportacaoTicket.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnEmpresaImportacaoTicket.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnEmpresaImportacaoTicket.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnEmpresaImportacaoTicket.Location = new System.Drawing.Point(230, 12);
			this.btnEmpresaImportacaoTicket.Name = "btnEmpresaImportacaoTicket";
			this.btnEmpresaImportacaoTicket.Size = new System.Drawing.Size(22, 22);
			this.btnEmpresaImportacaoTicket.TabIndex = 4;
			this.btnEmpresaImportacaoTicket.TabStop = false;
			this.btnEmpresaImportacaoTicket.Text = "";
			this.btnEmpresaImportacaoTicket.ImageList = Thread.Presentation.ImageList;
			this.btnEmpresaImportacaoTicket.ImageIndex = 12;
			this.btnEmpresaImportacaoTicket.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnEmpresaImportacaoTicket.BackColor = System.Drawing.Color.Transparent;
			this.btnEmpresaImportacaoTicket.Tag = "EmpresaImportacaoTicket";
			// 
			// lblEmpresaImportacaoTicketPF
			// 
			this.lblEmpresaImportacaoTicketPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblEmpresaImportacaoTicketPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEmpresaImportacaoTicketPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblEmpresaImportacaoTicketPF.Location = new System.Drawing.Point(262, 12);
			this.lblEmpresaImportacaoTicketPF.Name = "lblEmpresaImportacaoTicketPF";
			this.lblEmpresaImportacaoTicketPF.Size = new System.Drawing.Size(227, 21);
			this.lblEmpresaImportacaoTicketPF.TabIndex = 5;
			this.lblEmpresaImportacaoTicketPF.TabStop = false;
			this.lblEmpresaImportacaoTicketPF.Text = "";
			this.lblEmpresaImportacaoTicketPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEmpresaImportacaoTicketPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblNumeroTicket
			// 
			this.lblNumeroTicket.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblNumeroTicket.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNumeroTicket.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblNumeroTicket.Location = new System.Drawing.Point(10, 39);
			this.lblNumeroTicket.Name = "lblNumeroTicket";
			this.lblNumeroTicket.Size = new System.Drawing.Size(117, 17);
			this.lblNumeroTicket.TabIndex = 6;
			this.lblNumeroTicket.TabStop = false;
			this.lblNumeroTicket.Text = "Número do Ticket";
			this.lblNumeroTicket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoNumeroTicket
			// 
			this.cpoNumeroTicket.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoNumeroTicket.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNumeroTicket.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoNumeroTicket.Location = new System.Drawing.Point(137, 39);
			this.cpoNumeroTicket.MaxLength = 9;
			this.cpoNumeroTicket.Multiline = false;
			this.cpoNumeroTicket.Name = "cpoNumeroTicket";
			this.cpoNumeroTicket.Size = new System.Drawing.Size(76, 17);
			this.cpoNumeroTicket.TabIndex = 7;
			this.cpoNumeroTicket.TabStop = true;
			this.cpoNumeroTicket.Text = "";
			this.cpoNumeroTicket.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoNumeroTicket.WordWrap = false;
			brabevexTip.SetToolTip(this.cpoNumeroTicket, "Número do Ticket");
			// 
			// lblLoteDestino
			// 
			this.lblLoteDestino.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblLoteDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLoteDestino.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblLoteDestino.Location = new System.Drawing.Point(10, 66);
			this.lblLoteDestino.Name = "lblLoteDestino";
			this.lblLoteDestino.Size = new System.Drawing.Size(117, 17);
			this.lblLoteDestino.TabIndex = 8;
			this.lblLoteDestino.TabStop = false;
			this.lblLoteDestino.Text = "Lote Destino";
			this.lblLoteDestino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoLoteDestino
			// 
			this.cpoLoteDestino.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoLoteDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoLoteDestino.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoLoteDestino.Location = new System.Drawing.Point(137, 66);
			this.cpoLoteDestino.MaxLength = 17;
			this.cpoLoteDestino.Multiline = false;
			this.cpoLoteDestino.Name = "cpoLoteDestino";
			this.cpoLoteDestino.Size = new System.Drawing.Size(131, 17);
			this.cpoLoteDestino.TabIndex = 9;
			this.cpoLoteDestino.TabStop = true;
			this.cpoLoteDestino.Text = "";
			this.cpoLoteDestino.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoLoteDestino.WordWrap = false;
			brabevexTip.SetToolTip(this.cpoLoteDestino, "Lote Destino");
			// 
			// btnLoteDestino
			// 
			this.btnLoteDestino.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnLoteDestino.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnLoteDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnLoteDestino.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnLoteDestino.Location = new System.Drawing.Point(278, 66);
			this.btnLoteDestino.Name = "btnLoteDestino";
			this.btnLoteDestino.Size = new System.Drawing.Size(22, 22);
			this.btnLoteDestino.TabIndex = 10;
			this.btnLoteDestino.TabStop = false;
			this.btnLoteDestino.Text = "";
			this.btnLoteDestino.ImageList = Thread.Presentation.ImageList;
			this.btnLoteDestino.ImageIndex = 12;
			this.btnLoteDestino.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnLoteDestino.BackColor = System.Drawing.Color.Transparent;
			this.btnLoteDestino.Tag = "LoteDestino";
			// 
			// lblLoteDestinoPF
			// 
			this.lblLoteDestinoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblLoteDestinoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLoteDestinoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblLoteDestinoPF.Location = new System.Drawing.Point(310, 66);
			this.lblLoteDestinoPF.Name = "lblLoteDestinoPF";
			this.lblLoteDestinoPF.Size = new System.Drawing.Size(453, 21);
			this.lblLoteDestinoPF.TabIndex = 11;
			this.lblLoteDestinoPF.TabStop = false;
			this.lblLoteDestinoPF.Text = "";
			this.lblLoteDestinoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLoteDestinoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.cpoBrabevexRoot.Controls.AddRange(new Control[] {this.lblEmpresaImportacaoTicket,
				this.cpoEmpresaImportacaoTicket,
				this.btnEmpresaImportacaoTicket,
				this.lblEmpresaImportacaoTicketPF,
				this.lblNumeroTicket,
				this.cpoNumeroTicket,
				this.lblLoteDestino,
				this.cpoLoteDestino,
				this.btnLoteDestino,
				this.lblLoteDestinoPF});
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 231);
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexClearCtrls.TabIndex = 12;
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// btnBrabevexFinish
			// 
			this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexFinish.ImageIndex = 6;
			this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.btnBrabevexFinish.Location = new System.Drawing.Point(722, 231);
			this.btnBrabevexFinish.Name = "btnBrabevexFinish";
			this.btnBrabevexFinish.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexFinish.TabIndex = 13;
			this.btnBrabevexFinish.TabStop = true;
			this.btnBrabevexFinish.Text = "Process  ";
			this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			brabevexTip.SetToolTip(this.btnBrabevexFinish, "Execute the process");
			this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexFinish.UseMnemonic = true;
			this.btnBrabevexFinish.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexFinish.ImageIndex = 6;
			this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// ActImportarTicket
			// 
			this.Controls.AddRange(new Control[] { this.cpoBrabevexRoot, this.btnBrabevexClearCtrls, this.btnBrabevexFinish });
			this.Name = "ActImportarTicket";
			this.Text = "Importar Ticket";
			lblBrabevexFormName.Text = "Importar Ticket";
			brabevexTip.SetToolTip(this, "Importa ticket de outra empresa.");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		private BrabevexActionForm componBrabevexFrm;
		private BrabevexNum componBrabevexPKey;
		private BrabevexUserObject componEmpresaImportacaoTicket;
		private BrabevexNum componNumeroTicket;
		private BrabevexUserObject componLoteDestino;

		public BrabevexActionForm FormCompon
		{
			get { return componBrabevexFrm; }
		}
		
		public ActImportarTicket(BrabevexThreadContext thread) : base(thread)
		{
			FORM_VERSION = "8146f816-0f34-4ced-8a87-3a18b77cdd78";
			resources = new ResourceManager(typeof(ActImportarTicket));
			componBrabevexFrm = new BrabevexActionForm(Thread);	
			InitializeComponent();
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}
		
		public override void Dispose()
		{
			if((object)componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			if((object)components != null)
				components.Dispose();
			base.Dispose();
		}
		private void ConfigureComponentHandler()
		{
			componBrabevexPKey = new BrabevexNum();
			componEmpresaImportacaoTicket = new BrabevexUserObject();
			componNumeroTicket = new BrabevexNum();
			componLoteDestino = new BrabevexUserObject();
			componBrabevexPKey.Name = "BrabevexPKey";
			componBrabevexPKey.SourceName = "BrabevexPKey";
			componBrabevexPKey.Container = componBrabevexFrm;
			componBrabevexPKey.Required = false;
			componBrabevexPKey.Visible = false;
			componEmpresaImportacaoTicket.Name = "EmpresaImportacaoTicket";
			componEmpresaImportacaoTicket.SourceName = "EmpresaImportacaoTicket";
			componEmpresaImportacaoTicket.Container = componBrabevexFrm;
			componEmpresaImportacaoTicket.LabelControl = lblEmpresaImportacaoTicket;
			componEmpresaImportacaoTicket.EKControl = cpoEmpresaImportacaoTicket;
			componEmpresaImportacaoTicket.ValidatingHandler = new CancelEventHandler(this.cpoEmpresaImportacaoTicket_Validating);
			componEmpresaImportacaoTicket.GotFocusHandler = new EventHandler(this.cpoEmpresaImportacaoTicket_GotFocus);
			componEmpresaImportacaoTicket.SearchControl = btnEmpresaImportacaoTicket;
			componEmpresaImportacaoTicket.PFControl = lblEmpresaImportacaoTicketPF;
			componEmpresaImportacaoTicket.Required = true;
			componEmpresaImportacaoTicket.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componEmpresaImportacaoTicket.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
			componEmpresaImportacaoTicket.SearchProvider = new BrabevexProviderInfo("", "FrmEmpresa", "PelsaZa.SGE.Fronteira", "SelEmpresa", "", "Empresa");
			componNumeroTicket.Name = "NumeroTicket";
			componNumeroTicket.SourceName = "NumeroTicket";
			componNumeroTicket.Container = componBrabevexFrm;
			componNumeroTicket.LabelControl = lblNumeroTicket;
			componNumeroTicket.EKControl = cpoNumeroTicket;
			componNumeroTicket.ValidatingHandler = new CancelEventHandler(this.cpoNumeroTicket_Validating);
			componNumeroTicket.GotFocusHandler = new EventHandler(this.cpoNumeroTicket_GotFocus);
			componNumeroTicket.Required = true;
			componNumeroTicket.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componLoteDestino.Name = "LoteDestino";
			componLoteDestino.SourceName = "LoteDestino";
			componLoteDestino.Container = componBrabevexFrm;
			componLoteDestino.LabelControl = lblLoteDestino;
			componLoteDestino.EKControl = cpoLoteDestino;
			componLoteDestino.ValidatingHandler = new CancelEventHandler(this.cpoLoteDestino_Validating);
			componLoteDestino.GotFocusHandler = new EventHandler(this.cpoLoteDestino_GotFocus);
			componLoteDestino.SearchControl = btnLoteDestino;
			componLoteDestino.PFControl = lblLoteDestinoPF;
			componLoteDestino.Required = true;
			componLoteDestino.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componLoteDestino.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
			componLoteDestino.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LoteProducao", "", "");
			componLoteDestino.SearchProvider = new BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelLoteProducao", "", "Lote Destino");
			componBrabevexFrm.Form = this;
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			componBrabevexFrm.FinishControl = btnBrabevexFinish;
			componBrabevexFrm.SchType = 1;
			componBrabevexFrm.SetComplInfo("2840", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira.ActImportarTicket", false);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
			componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
		}

		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}
		
		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		public BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}

		public ResourceManager Resources
		{
			get { return resources; }
		}
	}
}
