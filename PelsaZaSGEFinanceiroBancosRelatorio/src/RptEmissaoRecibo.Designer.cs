namespace PelsaZa.SGE.Financeiro.Bancos.Relatorio
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Resources;
	using Brabevex;
	using Brabevex.Collections;
	using Brabevex.Reflection;
	using Brabevex.Client.Context;
	using Brabevex.Client.Component.Atomics;
	using Brabevex.Client.Component.Compounds.Forms;
	using Brabevex.Client.Presentation;
	using Brabevex.Client.Presentation.Forms;
	using Brabevex.Client;

	public partial class RptEmissaoRecibo : FrmBrabevexReport, IFrmBrabevexReport
	{
		#region Controles

		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Panel cpoPainel;
		private System.Windows.Forms.Label lblDocumento;
		private System.Windows.Forms.TextBox cpoDocumento;
		private System.Windows.Forms.Button btnDocumento;
		private System.Windows.Forms.Label lblDocumentoPF;
		private System.Windows.Forms.Label lblPessoa;
		private System.Windows.Forms.TextBox cpoPessoa;
		private System.Windows.Forms.Button btnPessoa;
		private System.Windows.Forms.Label lblPessoaPF;
		private System.Windows.Forms.Label lblDataRecibo;
		private System.Windows.Forms.TextBox cpoDataRecibo;
		private System.Windows.Forms.Label lblTipoReciebo;
		private System.Windows.Forms.ComboBox cpoTipoReciebo;
		private System.Windows.Forms.Label lblValor;
		private System.Windows.Forms.TextBox cpoValor;
		private System.Windows.Forms.Label lblTexto;
		private System.Windows.Forms.TextBox cpoTexto;
		private System.Windows.Forms.Label lblReferente;
		private System.Windows.Forms.TextBox cpoReferente;
		private System.Windows.Forms.CheckBox cpoListarDocumentos;
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
		private System.Windows.Forms.LinkLabel btnBrabevexPrint;
		private System.Windows.Forms.LinkLabel btnBrabevexRptSave;

		private BrabevexNum componBrabevexPKey;
		private BrabevexUserObject componDocumento;
		private BrabevexUserObject componPessoa;
		private BrabevexDate componDataRecibo;
		private BrabevexAppObject componTipoReciebo;
		private BrabevexNum componValor;
		private BrabevexText componTexto;
		private BrabevexText componReferente;
		private BrabevexReportForm componBrabevexFrm;

		#endregion

		#region Atributos de Classe

		private string FORM_VERSION = "6738fcbd-ac31-4ce7-9581-31e5687017a4"; 

		private System.ComponentModel.Container components = null;

		private System.Resources.ResourceManager resources;

		#endregion

		#region Propriedades de Implementacao

		public BrabevexReportForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		public new BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}

		public ResourceManager Resources
		{
			get { return resources; }
		}

		#endregion

        	public RptEmissaoRecibo(BrabevexThreadContext thread) : base(thread)
	{
            resources = new System.Resources.ResourceManager(typeof(RptEmissaoRecibo));
            componBrabevexFrm = new BrabevexReportForm(Thread);
            InitializeComponent();
            Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin((IFrmBrabevexNet)this);
	        ConfigureComponentHandler();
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

		#region Código do Designer

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptEmissaoRecibo));
			components = new System.ComponentModel.Container();
			cpoBrabevexRoot = new System.Windows.Forms.Panel();
			cpoPainel = new System.Windows.Forms.Panel();
			lblDocumento = new System.Windows.Forms.Label();
			cpoDocumento = new System.Windows.Forms.TextBox();
			btnDocumento = new System.Windows.Forms.Button();
			lblDocumentoPF = new System.Windows.Forms.Label();
			lblPessoa = new System.Windows.Forms.Label();
			cpoPessoa = new System.Windows.Forms.TextBox();
			btnPessoa = new System.Windows.Forms.Button();
			lblPessoaPF = new System.Windows.Forms.Label();
			lblDataRecibo = new System.Windows.Forms.Label();
			cpoDataRecibo = new System.Windows.Forms.TextBox();
			lblTipoReciebo = new System.Windows.Forms.Label();
			cpoTipoReciebo = new System.Windows.Forms.ComboBox();
			lblValor = new System.Windows.Forms.Label();
			cpoValor = new System.Windows.Forms.TextBox();
			lblTexto = new System.Windows.Forms.Label();
			cpoTexto = new System.Windows.Forms.TextBox();
			lblReferente = new System.Windows.Forms.Label();
			cpoReferente = new System.Windows.Forms.TextBox();
			cpoListarDocumentos = new System.Windows.Forms.CheckBox();
			btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
			btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
			btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
			SuspendLayout();

			// cpoBrabevexRoot
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.BackColor = Color.FromArgb(255, 245, 245, 245);
			cpoBrabevexRoot.ForeColor = Color.FromArgb(255, 70, 130, 180);
			cpoBrabevexRoot.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			cpoBrabevexRoot.Location = new Point(10, 122);
			cpoBrabevexRoot.Size = new Size(793, 295);
			cpoBrabevexRoot.TabIndex = 1;
			cpoBrabevexRoot.Text = "";
			cpoBrabevexRoot.TabStop = false;
			cpoBrabevexRoot.BorderStyle = BorderStyle.None;

			// cpoPainel
			cpoPainel.Name = "cpoPainel";
			cpoPainel.BackColor = Color.FromArgb(255, 245, 245, 245);
			cpoPainel.ForeColor = Color.FromArgb(255, 70, 130, 180);
			cpoPainel.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			cpoPainel.Location = new Point(10, 12);
			cpoPainel.Size = new Size(773, 203);
			cpoPainel.TabIndex = 2;
			cpoPainel.Text = "";
			cpoPainel.TabStop = false;
			cpoPainel.BorderStyle = BorderStyle.None;

			// lblDocumento
			lblDocumento.Name = "lblDocumento";
			lblDocumento.BackColor = Color.FromArgb(0, 255, 255, 255);
			lblDocumento.ForeColor = Color.FromArgb(255, 70, 130, 180);
			lblDocumento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			lblDocumento.Location = new Point(10, 6);
			lblDocumento.Size = new Size(69, 17);
			lblDocumento.TabIndex = 3;
			lblDocumento.Text = "Documento";
			lblDocumento.TabStop = false;
			lblDocumento.TextAlign = ContentAlignment.MiddleLeft;

			// cpoDocumento
			cpoDocumento.Name = "cpoDocumento";
			cpoDocumento.BackColor = Color.FromArgb(255, 255, 255, 255);
			cpoDocumento.ForeColor = Color.FromArgb(255, 0, 0, 0);
			cpoDocumento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			cpoDocumento.Location = new Point(89, 6);
			cpoDocumento.Size = new Size(316, 17);
			cpoDocumento.TabIndex = 4;
			cpoDocumento.Text = "";
			brabevexTip.SetToolTip(cpoDocumento, "Documento");
			cpoDocumento.TabStop = true;
			cpoDocumento.MaxLength = 44;
			cpoDocumento.Multiline = false;
			cpoDocumento.WordWrap = false;
			cpoDocumento.TextAlign = HorizontalAlignment.Left;

			// btnDocumento
			btnDocumento.Name = "btnDocumento";
			btnDocumento.BackColor = Color.FromArgb(0, 0, 0, 0);
			btnDocumento.ForeColor = Color.FromArgb(0, 0, 0, 0);
			btnDocumento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btnDocumento.Location = new Point(415, 6);
			btnDocumento.Size = new Size(22, 22);
			btnDocumento.TabIndex = 5;
			btnDocumento.Text = "";
			btnDocumento.TabStop = false;
			btnDocumento.Tag = "Documento";
			btnDocumento.FlatStyle = FlatStyle.Standard;
			btnDocumento.ImageList = Thread.Presentation.ImageList;
			btnDocumento.ImageIndex = 12;
			btnDocumento.FlatStyle = FlatStyle.Standard;
			btnDocumento.BackColor = Color.Transparent;

			// lblDocumentoPF
			lblDocumentoPF.Name = "lblDocumentoPF";
			lblDocumentoPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			lblDocumentoPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			lblDocumentoPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			lblDocumentoPF.Location = new Point(447, 6);
			lblDocumentoPF.Size = new Size(296, 21);
			lblDocumentoPF.TabIndex = 6;
			lblDocumentoPF.Text = "";
			lblDocumentoPF.TabStop = false;
			lblDocumentoPF.TextAlign = ContentAlignment.MiddleLeft;
			lblDocumentoPF.BorderStyle = BorderStyle.Fixed3D;

			// lblPessoa
			lblPessoa.Name = "lblPessoa";
			lblPessoa.BackColor = Color.FromArgb(0, 255, 255, 255);
			lblPessoa.ForeColor = Color.FromArgb(255, 70, 130, 180);
			lblPessoa.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			lblPessoa.Location = new Point(10, 33);
			lblPessoa.Size = new Size(69, 17);
			lblPessoa.TabIndex = 7;
			lblPessoa.Text = "Pessoa";
			lblPessoa.TabStop = false;
			lblPessoa.TextAlign = ContentAlignment.MiddleLeft;

			// cpoPessoa
			cpoPessoa.Name = "cpoPessoa";
			cpoPessoa.BackColor = Color.FromArgb(255, 255, 255, 255);
			cpoPessoa.ForeColor = Color.FromArgb(255, 0, 0, 0);
			cpoPessoa.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			cpoPessoa.Location = new Point(89, 33);
			cpoPessoa.Size = new Size(76, 17);
			cpoPessoa.TabIndex = 8;
			cpoPessoa.Text = "";
			brabevexTip.SetToolTip(cpoPessoa, "Pessoa");
			cpoPessoa.TabStop = true;
			cpoPessoa.MaxLength = 9;
			cpoPessoa.Multiline = false;
			cpoPessoa.WordWrap = false;
			cpoPessoa.TextAlign = HorizontalAlignment.Right;

			// btnPessoa
			btnPessoa.Name = "btnPessoa";
			btnPessoa.BackColor = Color.FromArgb(0, 0, 0, 0);
			btnPessoa.ForeColor = Color.FromArgb(0, 0, 0, 0);
			btnPessoa.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btnPessoa.Location = new Point(175, 33);
			btnPessoa.Size = new Size(22, 22);
			btnPessoa.TabIndex = 9;
			btnPessoa.Text = "";
			btnPessoa.TabStop = false;
			btnPessoa.Tag = "Pessoa";
			btnPessoa.FlatStyle = FlatStyle.Standard;
			btnPessoa.ImageList = Thread.Presentation.ImageList;
			btnPessoa.ImageIndex = 12;
			btnPessoa.FlatStyle = FlatStyle.Standard;
			btnPessoa.BackColor = Color.Transparent;

			// lblPessoaPF
			lblPessoaPF.Name = "lblPessoaPF";
			lblPessoaPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			lblPessoaPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			lblPessoaPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			lblPessoaPF.Location = new Point(207, 33);
			lblPessoaPF.Size = new Size(536, 21);
			lblPessoaPF.TabIndex = 10;
			lblPessoaPF.Text = "";
			lblPessoaPF.TabStop = false;
			lblPessoaPF.TextAlign = ContentAlignment.MiddleLeft;
			lblPessoaPF.BorderStyle = BorderStyle.Fixed3D;

			// lblDataRecibo
			lblDataRecibo.Name = "lblDataRecibo";
			lblDataRecibo.BackColor = Color.FromArgb(0, 255, 255, 255);
			lblDataRecibo.ForeColor = Color.FromArgb(255, 70, 130, 180);
			lblDataRecibo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			lblDataRecibo.Location = new Point(10, 60);
			lblDataRecibo.Size = new Size(69, 17);
			lblDataRecibo.TabIndex = 11;
			lblDataRecibo.Text = "Data";
			lblDataRecibo.TabStop = false;
			lblDataRecibo.TextAlign = ContentAlignment.MiddleLeft;

			// cpoDataRecibo
			cpoDataRecibo.Name = "cpoDataRecibo";
			cpoDataRecibo.BackColor = Color.FromArgb(255, 255, 255, 255);
			cpoDataRecibo.ForeColor = Color.FromArgb(255, 0, 0, 0);
			cpoDataRecibo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			cpoDataRecibo.Location = new Point(89, 60);
			cpoDataRecibo.Size = new Size(110, 17);
			cpoDataRecibo.TabIndex = 12;
			cpoDataRecibo.Text = "";
			brabevexTip.SetToolTip(cpoDataRecibo, "Data");
			cpoDataRecibo.TabStop = true;
			cpoDataRecibo.MaxLength = 10;
			cpoDataRecibo.Multiline = false;
			cpoDataRecibo.WordWrap = false;
			cpoDataRecibo.TextAlign = HorizontalAlignment.Left;

			// lblTipoReciebo
			lblTipoReciebo.Name = "lblTipoReciebo";
			lblTipoReciebo.BackColor = Color.FromArgb(0, 255, 255, 255);
			lblTipoReciebo.ForeColor = Color.FromArgb(255, 0, 0, 255);
			lblTipoReciebo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			lblTipoReciebo.Location = new Point(10, 87);
			lblTipoReciebo.Size = new Size(69, 17);
			lblTipoReciebo.TabIndex = 13;
			lblTipoReciebo.Text = "Recibo de";
			lblTipoReciebo.TabStop = false;
			lblTipoReciebo.TextAlign = ContentAlignment.MiddleLeft;

			// cpoTipoReciebo
			cpoTipoReciebo.Name = "cpoTipoReciebo";
			cpoTipoReciebo.BackColor = Color.FromArgb(255, 255, 255, 255);
			cpoTipoReciebo.ForeColor = Color.FromArgb(255, 0, 0, 0);
			cpoTipoReciebo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			cpoTipoReciebo.Location = new Point(89, 87);
			cpoTipoReciebo.Size = new Size(117, 17);
			cpoTipoReciebo.TabIndex = 14;
			cpoTipoReciebo.Text = "";
			brabevexTip.SetToolTip(cpoTipoReciebo, "Recibo de");
			cpoTipoReciebo.TabStop = true;
			cpoTipoReciebo.DropDownStyle = ComboBoxStyle.DropDownList;
			cpoTipoReciebo.DropDownWidth = 121;
			cpoTipoReciebo.MaxDropDownItems = 10;
			cpoTipoReciebo.Sorted = true;

			// lblValor
			lblValor.Name = "lblValor";
			lblValor.BackColor = Color.FromArgb(0, 255, 255, 255);
			lblValor.ForeColor = Color.FromArgb(255, 0, 0, 255);
			lblValor.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			lblValor.Location = new Point(10, 114);
			lblValor.Size = new Size(69, 17);
			lblValor.TabIndex = 15;
			lblValor.Text = "Valor";
			lblValor.TabStop = false;
			lblValor.TextAlign = ContentAlignment.MiddleLeft;

			// cpoValor
			cpoValor.Name = "cpoValor";
			cpoValor.BackColor = Color.FromArgb(255, 255, 255, 255);
			cpoValor.ForeColor = Color.FromArgb(255, 0, 0, 0);
			cpoValor.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			cpoValor.Location = new Point(89, 114);
			cpoValor.Size = new Size(103, 17);
			cpoValor.TabIndex = 16;
			cpoValor.Text = "";
			brabevexTip.SetToolTip(cpoValor, "Valor");
			cpoValor.TabStop = true;
			cpoValor.MaxLength = 13;
			cpoValor.Multiline = false;
			cpoValor.WordWrap = false;
			cpoValor.TextAlign = HorizontalAlignment.Right;

			// lblTexto
			lblTexto.Name = "lblTexto";
			lblTexto.BackColor = Color.FromArgb(0, 255, 255, 255);
			lblTexto.ForeColor = Color.FromArgb(255, 0, 0, 255);
			lblTexto.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			lblTexto.Location = new Point(10, 141);
			lblTexto.Size = new Size(69, 17);
			lblTexto.TabIndex = 17;
			lblTexto.Text = "Texto";
			lblTexto.TabStop = false;
			lblTexto.TextAlign = ContentAlignment.MiddleLeft;

			// cpoTexto
			cpoTexto.Name = "cpoTexto";
			cpoTexto.BackColor = Color.FromArgb(255, 255, 255, 255);
			cpoTexto.ForeColor = Color.FromArgb(255, 0, 0, 0);
			cpoTexto.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			cpoTexto.Location = new Point(89, 141);
			cpoTexto.Size = new Size(654, 52);
			cpoTexto.TabIndex = 18;
			cpoTexto.Text = "";
			brabevexTip.SetToolTip(cpoTexto, "Texto");
			cpoTexto.TabStop = true;
			cpoTexto.MaxLength = 0;
			cpoTexto.Multiline = true;
			cpoTexto.ScrollBars = ScrollBars.Vertical;
			cpoTexto.WordWrap = true;
			cpoTexto.AcceptsReturn = true;
			cpoTexto.TextAlign = HorizontalAlignment.Left;

			cpoPainel.Controls.AddRange(new Control[] {
				lblDocumento,
				cpoDocumento,
				btnDocumento,
				lblDocumentoPF,
				lblPessoa,
				cpoPessoa,
				btnPessoa,
				lblPessoaPF,
				lblDataRecibo,
				cpoDataRecibo,
				lblTipoReciebo,
				cpoTipoReciebo,
				lblValor,
				cpoValor,
				lblTexto,
				cpoTexto});

			// lblReferente
			lblReferente.Name = "lblReferente";
			lblReferente.BackColor = Color.FromArgb(0, 255, 255, 255);
			lblReferente.ForeColor = Color.FromArgb(255, 0, 0, 255);
			lblReferente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			lblReferente.Location = new Point(10, 225);
			lblReferente.Size = new Size(82, 17);
			lblReferente.TabIndex = 19;
			lblReferente.Text = "Referente a";
			lblReferente.TabStop = false;
			lblReferente.TextAlign = ContentAlignment.MiddleLeft;

			// cpoReferente
			cpoReferente.Name = "cpoReferente";
			cpoReferente.BackColor = Color.FromArgb(255, 255, 255, 255);
			cpoReferente.ForeColor = Color.FromArgb(255, 0, 0, 0);
			cpoReferente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			cpoReferente.Location = new Point(102, 225);
			cpoReferente.Size = new Size(661, 17);
			cpoReferente.TabIndex = 20;
			cpoReferente.Text = "";
			brabevexTip.SetToolTip(cpoReferente, "Referente a");
			cpoReferente.TabStop = true;
			cpoReferente.MaxLength = 128;
			cpoReferente.Multiline = false;
			cpoReferente.WordWrap = false;
			cpoReferente.TextAlign = HorizontalAlignment.Left;

			// cpoListarDocumentos
			cpoListarDocumentos.Name = "cpoListarDocumentos";
			cpoListarDocumentos.BackColor = Color.FromArgb(255, 245, 245, 245);
			cpoListarDocumentos.ForeColor = Color.FromArgb(255, 70, 130, 180);
			cpoListarDocumentos.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			cpoListarDocumentos.Location = new Point(10, 262);
			cpoListarDocumentos.Size = new Size(151, 17);
			cpoListarDocumentos.TabIndex = 21;
			cpoListarDocumentos.Text = "Listar Documentos";
			brabevexTip.SetToolTip(cpoListarDocumentos, "Listar Documentos");
			cpoListarDocumentos.TabStop = true;
			cpoListarDocumentos.Checked = false;
			cpoListarDocumentos.FlatStyle = FlatStyle.Popup;
			cpoListarDocumentos.CheckAlign = ContentAlignment.MiddleLeft;
			cpoListarDocumentos.TextAlign = ContentAlignment.MiddleLeft;

			cpoBrabevexRoot.Controls.AddRange(new Control[] {
				cpoPainel,
				lblReferente,
				cpoReferente,
				cpoListarDocumentos});

			// btnBrabevexClearCtrls
			btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			btnBrabevexClearCtrls.BackColor = Color.FromArgb(0, 255, 255, 255);
			btnBrabevexClearCtrls.ForeColor = Color.FromArgb(255, 65, 105, 225);
			btnBrabevexClearCtrls.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btnBrabevexClearCtrls.Location = new Point(450, 427);
			btnBrabevexClearCtrls.Size = new Size(69, 30);
			btnBrabevexClearCtrls.TabIndex = 22;
			btnBrabevexClearCtrls.Text = " C&lear ";
			brabevexTip.SetToolTip(btnBrabevexClearCtrls, "Clear the informed contraints");
			btnBrabevexClearCtrls.TabStop = false;
			btnBrabevexClearCtrls.FlatStyle = FlatStyle.Standard;
			btnBrabevexClearCtrls.UseMnemonic = true;
			btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			btnBrabevexClearCtrls.ImageIndex = 6;
			btnBrabevexClearCtrls.ImageAlign = ContentAlignment.MiddleLeft;
			btnBrabevexClearCtrls.TextAlign = ContentAlignment.MiddleRight;
			btnBrabevexClearCtrls.LinkBehavior = LinkBehavior.HoverUnderline;

			// btnBrabevexVisualize
			btnBrabevexVisualize.Name = "btnBrabevexVisualize";
			btnBrabevexVisualize.BackColor = Color.FromArgb(0, 255, 255, 255);
			btnBrabevexVisualize.ForeColor = Color.FromArgb(255, 65, 105, 225);
			btnBrabevexVisualize.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btnBrabevexVisualize.Location = new Point(550, 427);
			btnBrabevexVisualize.Size = new Size(82, 30);
			btnBrabevexVisualize.TabIndex = 23;
			btnBrabevexVisualize.Text = "Visualize ";
			brabevexTip.SetToolTip(btnBrabevexVisualize, "Visualize the report result on  screen");
			btnBrabevexVisualize.TabStop = true;
			btnBrabevexVisualize.FlatStyle = FlatStyle.Standard;
			btnBrabevexVisualize.UseMnemonic = true;
			btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
			btnBrabevexVisualize.ImageIndex = 6;
			btnBrabevexVisualize.ImageAlign = ContentAlignment.MiddleLeft;
			btnBrabevexVisualize.TextAlign = ContentAlignment.MiddleRight;
			btnBrabevexVisualize.LinkBehavior = LinkBehavior.HoverUnderline;

			// btnBrabevexPrint
			btnBrabevexPrint.Name = "btnBrabevexPrint";
			btnBrabevexPrint.BackColor = Color.FromArgb(0, 255, 255, 255);
			btnBrabevexPrint.ForeColor = Color.FromArgb(255, 65, 105, 225);
			btnBrabevexPrint.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btnBrabevexPrint.Location = new Point(656, 427);
			btnBrabevexPrint.Size = new Size(69, 30);
			btnBrabevexPrint.TabIndex = 24;
			btnBrabevexPrint.Text = "Print   ";
			brabevexTip.SetToolTip(btnBrabevexPrint, "Print the report");
			btnBrabevexPrint.TabStop = true;
			btnBrabevexPrint.FlatStyle = FlatStyle.Standard;
			btnBrabevexPrint.UseMnemonic = true;
			btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
			btnBrabevexPrint.ImageIndex = 6;
			btnBrabevexPrint.ImageAlign = ContentAlignment.MiddleLeft;
			btnBrabevexPrint.TextAlign = ContentAlignment.MiddleRight;
			btnBrabevexPrint.LinkBehavior = LinkBehavior.HoverUnderline;

			// btnBrabevexRptSave
			btnBrabevexRptSave.Name = "btnBrabevexRptSave";
			btnBrabevexRptSave.BackColor = Color.FromArgb(0, 255, 255, 255);
			btnBrabevexRptSave.ForeColor = Color.FromArgb(255, 65, 105, 225);
			btnBrabevexRptSave.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btnBrabevexRptSave.Location = new Point(749, 427);
			btnBrabevexRptSave.Size = new Size(55, 30);
			btnBrabevexRptSave.TabIndex = 25;
			btnBrabevexRptSave.Text = "Save  ";
			brabevexTip.SetToolTip(btnBrabevexRptSave, "Save the output report to file");
			btnBrabevexRptSave.TabStop = true;
			btnBrabevexRptSave.FlatStyle = FlatStyle.Standard;
			btnBrabevexRptSave.UseMnemonic = true;
			btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
			btnBrabevexRptSave.ImageIndex = 6;
			btnBrabevexRptSave.ImageAlign = ContentAlignment.MiddleLeft;
			btnBrabevexRptSave.TextAlign = ContentAlignment.MiddleRight;
			btnBrabevexRptSave.LinkBehavior = LinkBehavior.HoverUnderline;

			Controls.AddRange(new Control[] {
				cpoBrabevexRoot,
				btnBrabevexClearCtrls,
				btnBrabevexVisualize,
				btnBrabevexPrint,
				btnBrabevexRptSave});

			// RptEmissaoRecibo
			Name = "RptEmissaoRecibo";
			Text = "Emissão de Recibo";
			lblBrabevexFormName.Text = "Emissão de Recibo";
			brabevexTip.SetToolTip(this, "Emissão de Recibo");
			ShowInTaskbar = false;
			ResumeLayout(false);
		}

		#endregion

		private void ConfigureComponentHandler()
		{
			componBrabevexPKey = new BrabevexNum();
			componDocumento = new BrabevexUserObject();
			componPessoa = new BrabevexUserObject();
			componDataRecibo = new BrabevexDate();
			componTipoReciebo = new BrabevexAppObject();
			componValor = new BrabevexNum();
			componTexto = new BrabevexText();
			componReferente = new BrabevexText();

			((BrabevexField)componBrabevexPKey).Name = "BrabevexPKey";
			((BrabevexEditableComponent)componBrabevexPKey).SourceName = "BrabevexPKey";
			((BrabevexField)componBrabevexPKey).Container = componBrabevexFrm;
			((BrabevexEditableComponent)componBrabevexPKey).Required = false;
			((BrabevexEditableComponent)componBrabevexPKey).Visible = false;

			((BrabevexField)componDocumento).Name = "Documento";
			((BrabevexEditableComponent)componDocumento).SourceName = "Documento";
			((BrabevexField)componDocumento).Container = componBrabevexFrm;
			((BrabevexField)componDocumento).LabelControl = lblDocumento;
			componDocumento.EKControl = cpoDocumento;
			((BrabevexField)componDocumento).ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDocumento_Validating);
			((BrabevexField)componDocumento).GotFocusHandler = new System.EventHandler(cpoDocumento_GotFocus);
			componDocumento.SearchControl = btnDocumento;
			componDocumento.PFControl = lblDocumentoPF;
			((BrabevexEditableComponent)componDocumento).Required = false;
			((BrabevexEditableComponent)componDocumento).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			((BrabevexEditableComponent)componDocumento).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5");
			((BrabevexEditableComponent)componDocumento).ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,6");
			((BrabevexEditableComponent)componDocumento).ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,20");
			componDocumento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "DocumentoBancos");
			componDocumento.SearchProvider = new BrabevexProviderInfo("", "FrmDocumentoBancos", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelDocumentoBancos", "", "Documento");

			((BrabevexField)componPessoa).Name = "Pessoa";
			((BrabevexEditableComponent)componPessoa).SourceName = "Pessoa";
			((BrabevexField)componPessoa).Container = componBrabevexFrm;
			((BrabevexField)componPessoa).LabelControl = lblPessoa;
			componPessoa.EKControl = cpoPessoa;
			((BrabevexField)componPessoa).ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPessoa_Validating);
			((BrabevexField)componPessoa).GotFocusHandler = new System.EventHandler(cpoPessoa_GotFocus);
			componPessoa.SearchControl = btnPessoa;
			componPessoa.PFControl = lblPessoaPF;
			((BrabevexEditableComponent)componPessoa).Required = false;
			((BrabevexEditableComponent)componPessoa).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum");
			componPessoa.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa");
			componPessoa.SearchProvider = new BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "SelPessoa", "", "Pessoa");

			((BrabevexField)componDataRecibo).Name = "DataRecibo";
			((BrabevexEditableComponent)componDataRecibo).SourceName = "DataRecibo";
			((BrabevexField)componDataRecibo).Container = componBrabevexFrm;
			((BrabevexField)componDataRecibo).LabelControl = lblDataRecibo;
			((BrabevexText)componDataRecibo).EKControl = cpoDataRecibo;
			((BrabevexField)componDataRecibo).ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataRecibo_Validating);
			((BrabevexField)componDataRecibo).GotFocusHandler = new System.EventHandler(cpoDataRecibo_GotFocus);
			((BrabevexEditableComponent)componDataRecibo).Required = false;
			((BrabevexEditableComponent)componDataRecibo).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			((BrabevexField)componTipoReciebo).Name = "TipoReciebo";
			((BrabevexEditableComponent)componTipoReciebo).SourceName = "TipoReciebo";
			((BrabevexField)componTipoReciebo).Container = componBrabevexFrm;
			((BrabevexField)componTipoReciebo).LabelControl = lblTipoReciebo;
			componTipoReciebo.EKControl = cpoTipoReciebo;
			((BrabevexField)componTipoReciebo).ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTipoReciebo_Validating);
			((BrabevexField)componTipoReciebo).GotFocusHandler = new System.EventHandler(cpoTipoReciebo_GotFocus);
			((BrabevexEditableComponent)componTipoReciebo).Required = true;
			((BrabevexEditableComponent)componTipoReciebo).Custom = true;

			((BrabevexField)componValor).Name = "Valor";
			((BrabevexEditableComponent)componValor).SourceName = "Valor";
			((BrabevexField)componValor).Container = componBrabevexFrm;
			((BrabevexField)componValor).LabelControl = lblValor;
			((BrabevexText)componValor).EKControl = cpoValor;
			((BrabevexField)componValor).ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValor_Validating);
			((BrabevexField)componValor).GotFocusHandler = new System.EventHandler(cpoValor_GotFocus);
			((BrabevexEditableComponent)componValor).Required = true;
			((BrabevexEditableComponent)componValor).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency");

			((BrabevexField)componTexto).Name = "Texto";
			((BrabevexEditableComponent)componTexto).SourceName = "Texto";
			((BrabevexField)componTexto).Container = componBrabevexFrm;
			((BrabevexField)componTexto).LabelControl = lblTexto;
			componTexto.EKControl = cpoTexto;
			((BrabevexField)componTexto).ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTexto_Validating);
			((BrabevexField)componTexto).GotFocusHandler = new System.EventHandler(cpoTexto_GotFocus);
			((BrabevexEditableComponent)componTexto).Required = true;
			((BrabevexEditableComponent)componTexto).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText");

			((BrabevexField)componReferente).Name = "Referente";
			((BrabevexEditableComponent)componReferente).SourceName = "Referente";
			((BrabevexField)componReferente).Container = componBrabevexFrm;
			((BrabevexField)componReferente).LabelControl = lblReferente;
			componReferente.EKControl = cpoReferente;
			((BrabevexField)componReferente).ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoReferente_Validating);
			((BrabevexField)componReferente).GotFocusHandler = new System.EventHandler(cpoReferente_GotFocus);
			((BrabevexEditableComponent)componReferente).Required = true;
			((BrabevexEditableComponent)componReferente).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,128");

			componBrabevexFrm.Form = this;
			((BrabevexForm)componBrabevexFrm).ClearControl = btnBrabevexClearCtrls;
			componBrabevexFrm.VisualizeControl = btnBrabevexVisualize;
			componBrabevexFrm.PrintControl = btnBrabevexPrint;
			componBrabevexFrm.SaveControl = btnBrabevexRptSave;
			((BrabevexSchForm)componBrabevexFrm).SchType = 1;
			((BrabevexForm)componBrabevexFrm).SetComplInfo("2375", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Financeiro.Bancos.Relatorio.RptEmissaoRecibo");
			((BrabevexForm)componBrabevexFrm).FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			((BrabevexForm)componBrabevexFrm).CloseHandler = new EventHandler(btnBrabevexClose_Click);
			componBrabevexFrm.VisualizeHandler = new LinkLabelLinkClickedEventHandler(btnBrabevexVisualize_LinkClicked);
		}

		#region Tratadores de Eventos Referente a Componentes

		#region Documento

		public void cpoDocumento_GotFocus(object sender, System.EventArgs e)
		{
			((BrabevexField)componDocumento).GotFocus(sender, e);
		}

		public void cpoDocumento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componDocumento).Validate(cpoDocumento.Text);
				PreencherInformacoesDocumento(); 
				PreencherTexto(); 
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void btnDocumento_Click(object sender, System.EventArgs e)
		{
		}

		#endregion

		#region Pessoa

		public void cpoPessoa_GotFocus(object sender, System.EventArgs e)
		{
			((BrabevexField)componPessoa).GotFocus(sender, e);
		}

		public void cpoPessoa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componPessoa).Validate(cpoPessoa.Text);
				PreencherTexto(); 
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void btnPessoa_Click(object sender, System.EventArgs e)
		{
		}

		#endregion

		#region DataRecibo

		public void cpoDataRecibo_GotFocus(object sender, System.EventArgs e)
		{
			((BrabevexField)componDataRecibo).GotFocus(sender, e);
		}

		public void cpoDataRecibo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componDataRecibo).Validate(cpoDataRecibo.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		#endregion

		#region TipoReciebo

		public void cpoTipoReciebo_GotFocus(object sender, System.EventArgs e)
		{
			((BrabevexField)componTipoReciebo).GotFocus(sender, e);
		}

		public void cpoTipoReciebo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componTipoReciebo).Validate((string)cpoTipoReciebo.Text);
				PreencherTexto(); 
			}
			catch
			{
				e.Cancel = true;
			}
		}

		#endregion

		#region Valor

		public void cpoValor_GotFocus(object sender, System.EventArgs e)
		{
			((BrabevexField)componValor).GotFocus(sender, e);
		}

		public void cpoValor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componValor).Validate(cpoValor.Text);
				PreencherTexto(); 
			}
			catch
			{
				e.Cancel = true;
			}
		}

		#endregion

		#region Texto

		public void cpoTexto_GotFocus(object sender, System.EventArgs e)
		{
			((BrabevexField)componTexto).GotFocus(sender, e);
		}

		public void cpoTexto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componTexto).Validate(cpoTexto.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		#endregion

		#region Referente

		public void cpoReferente_GotFocus(object sender, System.EventArgs e)
		{
			((BrabevexField)componReferente).GotFocus(sender, e);
		}

		public void cpoReferente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componReferente).Validate(cpoReferente.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		#endregion

		#endregion

		#region Codigo dos Eventos

		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				((BrabevexForm)componBrabevexFrm).FillObjectPre(refreshing);
				((BrabevexForm)componBrabevexFrm).FillObject(refreshing);
				((BrabevexForm)componBrabevexFrm).FillObjectPos(refreshing);
			}
			catch(System.Exception e)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				}

				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexRptSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}

		public void btnBrabevexVisualize_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{

			int listarDocumentosCheck = 0;  
			
			int idDocumento = cpoDocumento.Text.Equals("") ? 0 : (int)componDocumento.PKValue;  
			int idPessoa = cpoPessoa.Text.Equals("") ? 0 : (int)componPessoa.PKValue;  
			string tipoRecibo = componTipoReciebo.PKValue != null && componTipoReciebo.PKValue != DBNull.Value ? (string)componTipoReciebo.PKValue : "P"; 
			DateTime dataRecibo = componDataRecibo.PKValue != null && componDataRecibo.PKValue != DBNull.Value ? (DateTime)componDataRecibo.PKValue : System.DateTime.Now;  
			
			if (cpoListarDocumentos.Checked) 
			{ 
				listarDocumentosCheck = 1;  
			} 

			try
			{
				GerarHTMLRecibo(idDocumento, idPessoa, dataRecibo, tipoRecibo, cpoTexto.Text, cpoReferente.Text, listarDocumentosCheck);  
			
				Thread.Presentation.NavigateTo(Thread.Session.Application.FullOnlineRptExpPath + "Recibo" + Thread.Session.UserId + ".html");
			}
			catch
			{
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			DialogResult dialogResult = DialogResult.Cancel;
			bool checkCancel = false;

			try
			{
				componBrabevexFrm.ClosePre(out dialogResult, out checkCancel);
				componBrabevexFrm.Close(dialogResult, checkCancel);
				componBrabevexFrm.ClosePos();
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}

				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}

		public void btnBrabevexPrint_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}

		#endregion
	}
}
