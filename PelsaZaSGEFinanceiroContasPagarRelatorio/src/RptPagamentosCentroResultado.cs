/*
 * Builds the parameter screen for a payments report by centre of result. InitializeComponent lays
 * out the date, centre, creditor, drop-down, document-type and check-box controls inside one root
 * panel and adds four action links beside it. ConfigureComponentHandler then binds those controls
 * to Brabevex components held by the shared componBrabevexFrm. Document types reach the grid only
 * through AdicionarTipoDocumento, which drives the grid's parameter form. MontarComboConsolidacao,
 * called from Prepare, fills the consolidation list. Dispose releases the report form before the
 * designer container and the base form.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.ComponentModel;

using Brabevex;
using Brabevex.Client.Context;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Event;

using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Financeiro.ContasPagar.Relatorio
{
	public partial class RptPagamentosCentroResultado : FrmBrabevexReport, IFrmBrabevexReport
	{		
		/// <summary>
		/// Holds every parameter control; the Clear, Visualize, Print and Save links sit directly
		/// on the form, outside this panel.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblDataInicial;
		private System.Windows.Forms.TextBox cpoDataInicial;
		private System.Windows.Forms.Label lblDataFinal;
		private System.Windows.Forms.TextBox cpoDataFinal;
		private System.Windows.Forms.Label lblCentroResultado;
		private System.Windows.Forms.TextBox cpoCentroResultado;
		private System.Windows.Forms.Button btnCentroResultado;
		private System.Windows.Forms.Label lblCentroResultadoPF;
		private System.Windows.Forms.Label lblCredor;
		private System.Windows.Forms.TextBox cpoCredor;
		private System.Windows.Forms.Button btnCredor;
		private System.Windows.Forms.Label lblCredorPF;
		private System.Windows.Forms.Label lblCompromissos;
		private System.Windows.Forms.ComboBox cpoCompromissos;
		private System.Windows.Forms.Label lblDataBase;
		private System.Windows.Forms.ComboBox cpoDataBase;
		private System.Windows.Forms.Label lblConsolidacao;
		private System.Windows.Forms.ComboBox cpoConsolidacao;
		private System.Windows.Forms.Label lblVisao;
		private System.Windows.Forms.ComboBox cpoVisao;
		private System.Windows.Forms.Label lblInclusaoExclusaoTiposDocumentos;
		private System.Windows.Forms.ComboBox cpoInclusaoExclusaoTiposDocumentos;
		private System.Windows.Forms.Label lblAdcionarTipoDocumento;
		private System.Windows.Forms.TextBox cpoAdcionarTipoDocumento;
		private System.Windows.Forms.Button btnAdcionarTipoDocumento;
		private System.Windows.Forms.Label lblAdcionarTipoDocumentoPF;
		private System.Windows.Forms.LinkLabel lblTipoDocumento;
		/// <summary>
		/// The designer gives this list no columns; componDgTipoDocumento's mount-columns and fill
		/// handlers build its contents.
		/// </summary>
		private System.Windows.Forms.ListView dgTipoDocumento;
		private System.Windows.Forms.CheckBox cpoMostrarObs;
		private System.Windows.Forms.CheckBox cpoDocumentosEgresso;
		private System.Windows.Forms.CheckBox cpoQuebraCentroResultadoCredor;
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
		private System.Windows.Forms.LinkLabel btnBrabevexPrint;
		private System.Windows.Forms.LinkLabel btnBrabevexRptSave;
		
		/// <summary>
		/// Passed to SetComplInfo together with the screen code and the full type name.
		/// </summary>
		private string FORM_VERSION = "aa63fc3e-27a6-42a3-b190-db1502aacd41";
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// InitializeComponent declares a local ResourceManager of the same name, so only the
		/// Resources property reads this field.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptPagamentosCentroResultado));

		#region constructors
		/// <summary>
		/// The report form must exist before ConfigureComponentHandler, which assigns it as the
		/// container of every component. The size and skin are applied after InitializeComponent so
		/// they override the designer values.
		/// </summary>
		public RptPagamentosCentroResultado(BrabevexThreadContext thread) : base(thread)
		{
			//
			// Required for Windows Form Designer support
			//
			componBrabevexFrm = new BrabevexReportForm(Thread);
			InitializeComponent();
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}
		#endregion

		#region Dispose component handlers
		/// <summary>
		/// The report form is disposed and set to null, so a second Dispose call skips it.
		/// </summary>
		public override void Dispose()
		{
			if (componBrabevexFrm != null) 
			  {
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			  }
			if( components != null )
				components.Dispose();

			base.Dispose();
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Reads Thread.Presentation.ImageList for the button icons, so the thread context set by
		/// the base constructor must already be present.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptPagamentosCentroResultado));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblDataInicial = new System.Windows.Forms.Label();
			this.cpoDataInicial = new System.Windows.Forms.TextBox();
			this.lblDataFinal = new System.Windows.Forms.Label();
			this.cpoDataFinal = new System.Windows.Forms.TextBox();
			this.lblCentroResultado = new System.Windows.Forms.Label();
			this.cpoCentroResultado = new System.Windows.Forms.TextBox();
			this.btnCentroResultado = new System.Windows.Forms.Button();
			this.lblCentroResultadoPF = new System.Windows.Forms.Label();
			this.lblCredor = new System.Windows.Forms.Label();
			this.cpoCredor = new System.Windows.Forms.TextBox();
			this.btnCredor = new System.Windows.Forms.Button();
			this.lblCredorPF = new System.Windows.Forms.Label();
			this.lblCompromissos = new System.Windows.Forms.Label();
			this.cpoCompromissos = new System.Windows.Forms.ComboBox();
			this.lblDataBase = new System.Windows.Forms.Label();
			this.cpoDataBase = new System.Windows.Forms.ComboBox();
			this.lblConsolidacao = new System.Windows.Forms.Label();
			this.cpoConsolidacao = new System.Windows.Forms.ComboBox();
			this.lblVisao = new System.Windows.Forms.Label();
			this.cpoVisao = new System.Windows.Forms.ComboBox();
			this.lblInclusaoExclusaoTiposDocumentos = new System.Windows.Forms.Label();
			this.cpoInclusaoExclusaoTiposDocumentos = new System.Windows.Forms.ComboBox();
			this.lblAdcionarTipoDocumento = new System.Windows.Forms.Label();
			this.cpoAdcionarTipoDocumento = new System.Windows.Forms.TextBox();
			this.btnAdcionarTipoDocumento = new System.Windows.Forms.Button();
			this.lblAdcionarTipoDocumentoPF = new System.Windows.Forms.Label();
			this.lblTipoDocumento = new System.Windows.Forms.LinkLabel();
			this.dgTipoDocumento = new System.Windows.Forms.ListView();
			this.cpoMostrarObs = new System.Windows.Forms.CheckBox();
			this.cpoDocumentosEgresso = new System.Windows.Forms.CheckBox();
			this.cpoQuebraCentroResultadoCredor = new System.Windows.Forms.CheckBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 496);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			// 
			// lblDataInicial
			// 
			this.lblDataInicial.Name = "lblDataInicial";
			this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataInicial.Location = new System.Drawing.Point(10, 12);
			this.lblDataInicial.Size = new System.Drawing.Size(151, 17);
			this.lblDataInicial.TabIndex = 2;
			this.lblDataInicial.Text = "Data Inicial";
			this.lblDataInicial.TabStop = false;
			this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataInicial
			// 
			this.cpoDataInicial.Name = "cpoDataInicial";
			this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataInicial.Location = new System.Drawing.Point(171, 12);
			this.cpoDataInicial.Size = new System.Drawing.Size(110, 17);
			this.cpoDataInicial.TabIndex = 3;
			this.cpoDataInicial.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial");
			this.cpoDataInicial.TabStop = true;
			this.cpoDataInicial.MaxLength = 10;
			this.cpoDataInicial.Multiline = false;
			this.cpoDataInicial.WordWrap = false;
			this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// lblDataFinal
			// 
			this.lblDataFinal.Name = "lblDataFinal";
			this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataFinal.Location = new System.Drawing.Point(10, 39);
			this.lblDataFinal.Size = new System.Drawing.Size(151, 17);
			this.lblDataFinal.TabIndex = 4;
			this.lblDataFinal.Text = "Data Final";
			this.lblDataFinal.TabStop = false;
			this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataFinal
			// 
			this.cpoDataFinal.Name = "cpoDataFinal";
			this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataFinal.Location = new System.Drawing.Point(171, 39);
			this.cpoDataFinal.Size = new System.Drawing.Size(110, 17);
			this.cpoDataFinal.TabIndex = 5;
			this.cpoDataFinal.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
			this.cpoDataFinal.TabStop = true;
			this.cpoDataFinal.MaxLength = 10;
			this.cpoDataFinal.Multiline = false;
			this.cpoDataFinal.WordWrap = false;
			this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// lblCentroResultado
			// 
			this.lblCentroResultado.Name = "lblCentroResultado";
			this.lblCentroResultado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCentroResultado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblCentroResultado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCentroResultado.Location = new System.Drawing.Point(10, 66);
			this.lblCentroResultado.Size = new System.Drawing.Size(151, 17);
			this.lblCentroResultado.TabIndex = 6;
			this.lblCentroResultado.Text = "Centro de Resultados";
			this.lblCentroResultado.TabStop = false;
			this.lblCentroResultado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoCentroResultado
			// 
			this.cpoCentroResultado.Name = "cpoCentroResultado";
			this.cpoCentroResultado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCentroResultado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCentroResultado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCentroResultado.Location = new System.Drawing.Point(171, 66);
			this.cpoCentroResultado.Size = new System.Drawing.Size(282, 17);
			this.cpoCentroResultado.TabIndex = 7;
			this.cpoCentroResultado.Text = "";
			this.brabevexTip.SetToolTip(this.cpoCentroResultado, "Centro de Resultados");
			this.cpoCentroResultado.TabStop = true;
			this.cpoCentroResultado.MaxLength = 39;
			this.cpoCentroResultado.Multiline = false;
			this.cpoCentroResultado.WordWrap = false;
			this.cpoCentroResultado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnCentroResultado
			// 
			this.btnCentroResultado.Name = "btnCentroResultado";
			this.btnCentroResultado.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCentroResultado.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCentroResultado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCentroResultado.Location = new System.Drawing.Point(463, 66);
			this.btnCentroResultado.Size = new System.Drawing.Size(22, 22);
			this.btnCentroResultado.TabIndex = 8;
			this.btnCentroResultado.Text = "";
			this.btnCentroResultado.TabStop = false;
			this.btnCentroResultado.Tag = "CentroResultado";
			this.btnCentroResultado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCentroResultado.ImageList = Thread.Presentation.ImageList;
			this.btnCentroResultado.ImageIndex = 12;
			this.btnCentroResultado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCentroResultado.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblCentroResultadoPF
			// 
			this.lblCentroResultadoPF.Name = "lblCentroResultadoPF";
			this.lblCentroResultadoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCentroResultadoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblCentroResultadoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCentroResultadoPF.Location = new System.Drawing.Point(495, 66);
			this.lblCentroResultadoPF.Size = new System.Drawing.Size(268, 21);
			this.lblCentroResultadoPF.TabIndex = 9;
			this.lblCentroResultadoPF.Text = "";
			this.lblCentroResultadoPF.TabStop = false;
			this.lblCentroResultadoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCentroResultadoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblCredor
			// 
			this.lblCredor.Name = "lblCredor";
			this.lblCredor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCredor.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCredor.Location = new System.Drawing.Point(10, 93);
			this.lblCredor.Size = new System.Drawing.Size(151, 17);
			this.lblCredor.TabIndex = 10;
			this.lblCredor.Text = "Credor";
			this.lblCredor.TabStop = false;
			this.lblCredor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoCredor
			// 
			this.cpoCredor.Name = "cpoCredor";
			this.cpoCredor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCredor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCredor.Location = new System.Drawing.Point(171, 93);
			this.cpoCredor.Size = new System.Drawing.Size(131, 17);
			this.cpoCredor.TabIndex = 11;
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
			this.btnCredor.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCredor.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCredor.Location = new System.Drawing.Point(312, 93);
			this.btnCredor.Size = new System.Drawing.Size(22, 22);
			this.btnCredor.TabIndex = 12;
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
			this.lblCredorPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCredorPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblCredorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCredorPF.Location = new System.Drawing.Point(344, 93);
			this.lblCredorPF.Size = new System.Drawing.Size(351, 21);
			this.lblCredorPF.TabIndex = 13;
			this.lblCredorPF.Text = "";
			this.lblCredorPF.TabStop = false;
			this.lblCredorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCredorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblCompromissos
			// 
			this.lblCompromissos.Name = "lblCompromissos";
			this.lblCompromissos.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCompromissos.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblCompromissos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCompromissos.Location = new System.Drawing.Point(10, 120);
			this.lblCompromissos.Size = new System.Drawing.Size(151, 17);
			this.lblCompromissos.TabIndex = 14;
			this.lblCompromissos.Text = "Compromissos";
			this.lblCompromissos.TabStop = false;
			this.lblCompromissos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoCompromissos
			// 
			this.cpoCompromissos.Name = "cpoCompromissos";
			this.cpoCompromissos.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCompromissos.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCompromissos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCompromissos.Location = new System.Drawing.Point(171, 120);
			this.cpoCompromissos.Size = new System.Drawing.Size(186, 17);
			this.cpoCompromissos.TabIndex = 15;
			this.cpoCompromissos.Text = "";
			this.brabevexTip.SetToolTip(this.cpoCompromissos, "Compromissos");
			this.cpoCompromissos.TabStop = true;
			this.cpoCompromissos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoCompromissos.DropDownWidth = 121;
			this.cpoCompromissos.MaxDropDownItems = 10;
			this.cpoCompromissos.Sorted = true;
			// 
			// lblDataBase
			// 
			this.lblDataBase.Name = "lblDataBase";
			this.lblDataBase.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataBase.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDataBase.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataBase.Location = new System.Drawing.Point(10, 147);
			this.lblDataBase.Size = new System.Drawing.Size(151, 17);
			this.lblDataBase.TabIndex = 16;
			this.lblDataBase.Text = "Data Base";
			this.lblDataBase.TabStop = false;
			this.lblDataBase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataBase
			// 
			this.cpoDataBase.Name = "cpoDataBase";
			this.cpoDataBase.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataBase.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataBase.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataBase.Location = new System.Drawing.Point(171, 147);
			this.cpoDataBase.Size = new System.Drawing.Size(186, 17);
			this.cpoDataBase.TabIndex = 17;
			this.cpoDataBase.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDataBase, "Data Base");
			this.cpoDataBase.TabStop = true;
			this.cpoDataBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoDataBase.DropDownWidth = 121;
			this.cpoDataBase.MaxDropDownItems = 10;
			this.cpoDataBase.Sorted = true;
			// 
			// lblConsolidacao
			// 
			this.lblConsolidacao.Name = "lblConsolidacao";
			this.lblConsolidacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblConsolidacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblConsolidacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblConsolidacao.Location = new System.Drawing.Point(10, 174);
			this.lblConsolidacao.Size = new System.Drawing.Size(151, 17);
			this.lblConsolidacao.TabIndex = 18;
			this.lblConsolidacao.Text = "Consolidação";
			this.lblConsolidacao.TabStop = false;
			this.lblConsolidacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoConsolidacao
			// 
			this.cpoConsolidacao.Name = "cpoConsolidacao";
			this.cpoConsolidacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoConsolidacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoConsolidacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoConsolidacao.Location = new System.Drawing.Point(171, 174);
			this.cpoConsolidacao.Size = new System.Drawing.Size(186, 17);
			this.cpoConsolidacao.TabIndex = 19;
			this.cpoConsolidacao.Text = "";
			this.brabevexTip.SetToolTip(this.cpoConsolidacao, "Consolidação");
			this.cpoConsolidacao.TabStop = true;
			this.cpoConsolidacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoConsolidacao.DropDownWidth = 121;
			this.cpoConsolidacao.MaxDropDownItems = 10;
			this.cpoConsolidacao.Sorted = true;
			// 
			// lblVisao
			// 
			this.lblVisao.Name = "lblVisao";
			this.lblVisao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblVisao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVisao.Location = new System.Drawing.Point(10, 201);
			this.lblVisao.Size = new System.Drawing.Size(151, 17);
			this.lblVisao.TabIndex = 20;
			this.lblVisao.Text = "Visão";
			this.lblVisao.TabStop = false;
			this.lblVisao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoVisao
			// 
			this.cpoVisao.Name = "cpoVisao";
			this.cpoVisao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoVisao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoVisao.Location = new System.Drawing.Point(171, 201);
			this.cpoVisao.Size = new System.Drawing.Size(186, 17);
			this.cpoVisao.TabIndex = 21;
			this.cpoVisao.Text = "";
			this.brabevexTip.SetToolTip(this.cpoVisao, "Visão");
			this.cpoVisao.TabStop = true;
			this.cpoVisao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoVisao.DropDownWidth = 121;
			this.cpoVisao.MaxDropDownItems = 10;
			this.cpoVisao.Sorted = true;
			// 
			// lblInclusaoExclusaoTiposDocumentos
			// 
			this.lblInclusaoExclusaoTiposDocumentos.Name = "lblInclusaoExclusaoTiposDocumentos";
			this.lblInclusaoExclusaoTiposDocumentos.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblInclusaoExclusaoTiposDocumentos.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblInclusaoExclusaoTiposDocumentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInclusaoExclusaoTiposDocumentos.Location = new System.Drawing.Point(10, 228);
			this.lblInclusaoExclusaoTiposDocumentos.Size = new System.Drawing.Size(151, 17);
			this.lblInclusaoExclusaoTiposDocumentos.TabIndex = 22;
			this.lblInclusaoExclusaoTiposDocumentos.Text = "Incluir/Excluir Tipos";
			this.lblInclusaoExclusaoTiposDocumentos.TabStop = false;
			this.lblInclusaoExclusaoTiposDocumentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoInclusaoExclusaoTiposDocumentos
			// 
			this.cpoInclusaoExclusaoTiposDocumentos.Name = "cpoInclusaoExclusaoTiposDocumentos";
			this.cpoInclusaoExclusaoTiposDocumentos.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoInclusaoExclusaoTiposDocumentos.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoInclusaoExclusaoTiposDocumentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoInclusaoExclusaoTiposDocumentos.Location = new System.Drawing.Point(171, 228);
			this.cpoInclusaoExclusaoTiposDocumentos.Size = new System.Drawing.Size(76, 17);
			this.cpoInclusaoExclusaoTiposDocumentos.TabIndex = 23;
			this.cpoInclusaoExclusaoTiposDocumentos.Text = "";
			this.brabevexTip.SetToolTip(this.cpoInclusaoExclusaoTiposDocumentos, "Incluir/Excluir Tipos");
			this.cpoInclusaoExclusaoTiposDocumentos.TabStop = true;
			this.cpoInclusaoExclusaoTiposDocumentos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoInclusaoExclusaoTiposDocumentos.DropDownWidth = 121;
			this.cpoInclusaoExclusaoTiposDocumentos.MaxDropDownItems = 10;
			this.cpoInclusaoExclusaoTiposDocumentos.Sorted = true;
			// 
			// lblAdcionarTipoDocumento
			// 
			this.lblAdcionarTipoDocumento.Name = "lblAdcionarTipoDocumento";
			this.lblAdcionarTipoDocumento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAdcionarTipoDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblAdcionarTipoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAdcionarTipoDocumento.Location = new System.Drawing.Point(257, 228);
			this.lblAdcionarTipoDocumento.Size = new System.Drawing.Size(192, 17);
			this.lblAdcionarTipoDocumento.TabIndex = 24;
			this.lblAdcionarTipoDocumento.Text = "Adicionar Tipo de Documento";
			this.lblAdcionarTipoDocumento.TabStop = false;
			this.lblAdcionarTipoDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoAdcionarTipoDocumento
			// 
			this.cpoAdcionarTipoDocumento.Name = "cpoAdcionarTipoDocumento";
			this.cpoAdcionarTipoDocumento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoAdcionarTipoDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoAdcionarTipoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoAdcionarTipoDocumento.Location = new System.Drawing.Point(459, 228);
			this.cpoAdcionarTipoDocumento.Size = new System.Drawing.Size(34, 17);
			this.cpoAdcionarTipoDocumento.TabIndex = 25;
			this.cpoAdcionarTipoDocumento.Text = "";
			this.brabevexTip.SetToolTip(this.cpoAdcionarTipoDocumento, "Adicionar Tipo de Documento");
			this.cpoAdcionarTipoDocumento.TabStop = true;
			this.cpoAdcionarTipoDocumento.MaxLength = 3;
			this.cpoAdcionarTipoDocumento.Multiline = false;
			this.cpoAdcionarTipoDocumento.WordWrap = false;
			this.cpoAdcionarTipoDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnAdcionarTipoDocumento
			// 
			this.btnAdcionarTipoDocumento.Name = "btnAdcionarTipoDocumento";
			this.btnAdcionarTipoDocumento.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnAdcionarTipoDocumento.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnAdcionarTipoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAdcionarTipoDocumento.Location = new System.Drawing.Point(503, 228);
			this.btnAdcionarTipoDocumento.Size = new System.Drawing.Size(22, 22);
			this.btnAdcionarTipoDocumento.TabIndex = 26;
			this.btnAdcionarTipoDocumento.Text = "";
			this.btnAdcionarTipoDocumento.TabStop = false;
			this.btnAdcionarTipoDocumento.Tag = "AdcionarTipoDocumento";
			this.btnAdcionarTipoDocumento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnAdcionarTipoDocumento.ImageList = Thread.Presentation.ImageList;
			this.btnAdcionarTipoDocumento.ImageIndex = 12;
			this.btnAdcionarTipoDocumento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnAdcionarTipoDocumento.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblAdcionarTipoDocumentoPF
			// 
			this.lblAdcionarTipoDocumentoPF.Name = "lblAdcionarTipoDocumentoPF";
			this.lblAdcionarTipoDocumentoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAdcionarTipoDocumentoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblAdcionarTipoDocumentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAdcionarTipoDocumentoPF.Location = new System.Drawing.Point(535, 228);
			this.lblAdcionarTipoDocumentoPF.Size = new System.Drawing.Size(213, 21);
			this.lblAdcionarTipoDocumentoPF.TabIndex = 27;
			this.lblAdcionarTipoDocumentoPF.Text = "";
			this.lblAdcionarTipoDocumentoPF.TabStop = false;
			this.lblAdcionarTipoDocumentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAdcionarTipoDocumentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblTipoDocumento
			// 
			this.lblTipoDocumento.Name = "lblTipoDocumento";
			this.lblTipoDocumento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTipoDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTipoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoDocumento.Location = new System.Drawing.Point(10, 255);
			this.lblTipoDocumento.Size = new System.Drawing.Size(124, 17);
			this.lblTipoDocumento.TabIndex = 28;
			this.lblTipoDocumento.Text = "Tipo de Documento";
			this.lblTipoDocumento.TabStop = true;
			this.lblTipoDocumento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblTipoDocumento.UseMnemonic = true;
			this.lblTipoDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dgTipoDocumento
			// 
			this.dgTipoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgTipoDocumento.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			this.dgTipoDocumento.Location = new System.Drawing.Point(10, 272);
			this.dgTipoDocumento.Name = "dgTipoDocumento";
			this.dgTipoDocumento.Size = new System.Drawing.Size(773, 134);
			this.dgTipoDocumento.TabIndex = 29;
			this.dgTipoDocumento.TabStop = false;
			// 
			// cpoMostrarObs
			// 
			this.cpoMostrarObs.Name = "cpoMostrarObs";
			this.cpoMostrarObs.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoMostrarObs.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoMostrarObs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMostrarObs.Location = new System.Drawing.Point(10, 426);
			this.cpoMostrarObs.Size = new System.Drawing.Size(337, 17);
			this.cpoMostrarObs.TabIndex = 30;
			this.cpoMostrarObs.Text = "Mostrar observação dos documentos de origem.";
			this.brabevexTip.SetToolTip(this.cpoMostrarObs, "Mostrar observação dos documentos de origem.");
			this.cpoMostrarObs.TabStop = true;
			this.cpoMostrarObs.Checked = false;
			this.cpoMostrarObs.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoMostrarObs.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoMostrarObs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDocumentosEgresso
			// 
			this.cpoDocumentosEgresso.Name = "cpoDocumentosEgresso";
			this.cpoDocumentosEgresso.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoDocumentosEgresso.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoDocumentosEgresso.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDocumentosEgresso.Location = new System.Drawing.Point(357, 426);
			this.cpoDocumentosEgresso.Size = new System.Drawing.Size(351, 17);
			this.cpoDocumentosEgresso.TabIndex = 31;
			this.cpoDocumentosEgresso.Text = "Somente Docs que geraram realização financeira";
			this.brabevexTip.SetToolTip(this.cpoDocumentosEgresso, "Somente Docs que geraram realização financeira");
			this.cpoDocumentosEgresso.TabStop = true;
			this.cpoDocumentosEgresso.Checked = false;
			this.cpoDocumentosEgresso.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoDocumentosEgresso.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoDocumentosEgresso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoQuebraCentroResultadoCredor
			// 
			this.cpoQuebraCentroResultadoCredor.Name = "cpoQuebraCentroResultadoCredor";
			this.cpoQuebraCentroResultadoCredor.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoQuebraCentroResultadoCredor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoQuebraCentroResultadoCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoQuebraCentroResultadoCredor.Location = new System.Drawing.Point(10, 463);
			this.cpoQuebraCentroResultadoCredor.Size = new System.Drawing.Size(296, 17);
			this.cpoQuebraCentroResultadoCredor.TabIndex = 32;
			this.cpoQuebraCentroResultadoCredor.Text = "Quebra por Centro de Resultados/Credor";
			this.brabevexTip.SetToolTip(this.cpoQuebraCentroResultadoCredor, "Quebra por Centro de Resultados/Credor");
			this.cpoQuebraCentroResultadoCredor.TabStop = true;
			this.cpoQuebraCentroResultadoCredor.Checked = false;
			this.cpoQuebraCentroResultadoCredor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoQuebraCentroResultadoCredor.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoQuebraCentroResultadoCredor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblDataInicial,
				this.cpoDataInicial,
				this.lblDataFinal,
				this.cpoDataFinal,
				this.lblCentroResultado,
				this.cpoCentroResultado,
				this.btnCentroResultado,
				this.lblCentroResultadoPF,
				this.lblCredor,
				this.cpoCredor,
				this.btnCredor,
				this.lblCredorPF,
				this.lblCompromissos,
				this.cpoCompromissos,
				this.lblDataBase,
				this.cpoDataBase,
				this.lblConsolidacao,
				this.cpoConsolidacao,
				this.lblVisao,
				this.cpoVisao,
				this.lblInclusaoExclusaoTiposDocumentos,
				this.cpoInclusaoExclusaoTiposDocumentos,
				this.lblAdcionarTipoDocumento,
				this.cpoAdcionarTipoDocumento,
				this.btnAdcionarTipoDocumento,
				this.lblAdcionarTipoDocumentoPF,
				this.lblTipoDocumento,
				this.dgTipoDocumento,
				this.cpoMostrarObs,
				this.cpoDocumentosEgresso,
				this.cpoQuebraCentroResultadoCredor});
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(450, 628);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexClearCtrls.TabIndex = 33;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// btnBrabevexVisualize
			// 
			this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
			this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexVisualize.Location = new System.Drawing.Point(550, 628);
			this.btnBrabevexVisualize.Size = new System.Drawing.Size(82, 30);
			this.btnBrabevexVisualize.TabIndex = 34;
			this.btnBrabevexVisualize.Text = "Visualize ";
			this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualize the report result on  screen");
			this.btnBrabevexVisualize.TabStop = true;
			this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexVisualize.UseMnemonic = true;
			this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexVisualize.ImageIndex = 6;
			this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// btnBrabevexPrint
			// 
			this.btnBrabevexPrint.Name = "btnBrabevexPrint";
			this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexPrint.Location = new System.Drawing.Point(656, 628);
			this.btnBrabevexPrint.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexPrint.TabIndex = 35;
			this.btnBrabevexPrint.Text = "Print   ";
			this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Print the report");
			this.btnBrabevexPrint.TabStop = true;
			this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexPrint.UseMnemonic = true;
			this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexPrint.ImageIndex = 6;
			this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// btnBrabevexRptSave
			// 
			this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
			this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexRptSave.Location = new System.Drawing.Point(749, 628);
			this.btnBrabevexRptSave.Size = new System.Drawing.Size(55, 30);
			this.btnBrabevexRptSave.TabIndex = 36;
			this.btnBrabevexRptSave.Text = "Save  ";
			this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Save the output report to file");
			this.btnBrabevexRptSave.TabStop = true;
			this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRptSave.UseMnemonic = true;
			this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRptSave.ImageIndex = 6;
			this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// RptPagamentosCentroResultado
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoBrabevexRoot,
				this.btnBrabevexClearCtrls,
				this.btnBrabevexVisualize,
				this.btnBrabevexPrint,
				this.btnBrabevexRptSave});
			this.Name = "RptPagamentosCentroResultado";
			this.Text = "Documentos/Pagamentos por Centro de Resultado";
			this.lblBrabevexFormName.Text = "Documentos/Pagamentos por Centro de Resultado";
			this.brabevexTip.SetToolTip(this, "");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion

		#region methods routines

		/// <summary>
		/// Adds one document type to the grid through its parameter form: open a new record, set
		/// TipoDocumento to the given code, close to commit, then refresh. Rows are only created
		/// this way, since the grid disables New.
		/// </summary>
		private void AdicionarTipoDocumento(string ekTP)
		{
			// The grid blocks New and Expand for the user, but this code opens the row parameter
			// form directly to add a record.
			BrabevexParameterForm brabevexPF = componDgTipoDocumento.GetExpandParameterForm().FormCompon;
			
			brabevexPF.NewHandler(null, null);
			
			// The field name "TipoDocumento" must match the grid column name set in
			// ConfigureComponentHandler, or the code is not stored in the row.
			Utilidades.PreencherCampoFormulario(
				brabevexPF, 
				"TipoDocumento", 
				ekTP);
			
			// Closing the parameter form commits the new record; the grid is refreshed only after
			// this.
			brabevexPF.CloseHandler(null, null);
			
			// Passed as true so the refresh treats the grid as changed and redraws it with the
			// added row.
			bool hasModifiedRows = true;
			
			componDgTipoDocumento.FillHandler (true, ref hasModifiedRows);
		}

		/// <summary>
		/// The five consolidation options are paired by position with their labels; for example
		/// "CF" goes with "Empresa Corrente e Filiais". The default is chosen by label text, so it
		/// must match a label exactly.
		/// </summary>
		private void MontarComboConsolidacao()
		{
			Utilidades.MontarDropDownList(
				ref componConsolidacao, 
				new object[] { "C", "FH", "F", "CFH", "CF" }, 
				new object[] { "Apenas Empresa Corrente", "Apenas Filhas", "Apenas Filiais", "Empresa Corrente e Filhas", "Empresa Corrente e Filiais" });

			// This label is paired with code "C", the first pair, so the default consolidation is
			// the current company only.
			componConsolidacao.Validate("Apenas Empresa Corrente");
		}
		#endregion
		
		#region RefreshObjects handler

		public virtual void RefreshObjects()
		{
			// All refresh work is handed to the report form, which owns the bound components.
			componBrabevexFrm.RefreshObjects();
		}
		#endregion
		
		#region Properties
		
		public BrabevexReportForm FormCompon
		{
			get{return componBrabevexFrm;}
		}
		
		/// <summary>
		/// Hides the base Thread with the typed BrabevexThreadContext. If the base value is of another
		/// type, the as-cast gives null.
		/// </summary>
		public new BrabevexThreadContext Thread
		{
			get{return base.Thread as BrabevexThreadContext;}
		}
		
		/// <summary>
		/// Hides the base Resources with this form's own resource manager.
		/// </summary>
		public new ResourceManager Resources
		{
			get{return resources;}
		}
		
		#endregion
	}
}
