/*
 * Collects the restrictions for a sales funnel report and hands them to a shared report form
 * component that owns filling, visualizing, printing, saving and closing. The constructor builds
 * the WinForms layout, then ConfigureComponentHandler binds every label and edit control to a
 * Brabevex component whose Container is componBrabevexFrm. Prepare must then be called to pass
 * activation data to that container and to fill the four locally built drop-down lists with their
 * defaults. After that, each field's Validating handler pushes the typed text into its component.
 * The broker, store and view handlers also report errors, clear the field and drive other fields:
 * a changed broker fixes the store from a server lookup, and a changed view turns the column
 * filter on or off.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using Brabevex.Client;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Relatorios
{
	/// <summary>
	/// Every visible input is kept as a set that must stay in step: a label and an edit control
	/// created in InitializeComponent, a component field bound to both in
	/// ConfigureComponentHandler, and a GotFocus and Validating handler pair named after the edit
	/// control.
	/// </summary>
	public class RptFunilVendas : Brabevex.Client.Presentation.Forms.FrmBrabevexReport, Brabevex.Client.Presentation.Forms.IFrmBrabevexReport, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Component fields stay null until ConfigureComponentHandler creates them, so nothing may
		/// use them before the constructor has finished.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componBrabevexPKey = null;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataInicial = null;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataFinal = null;
		/// <summary>
		/// The broker is the only BrabevexUserObject. It pairs a text box with a search button and
		/// a bordered display label, while the other selectable fields are combo boxes backed by
		/// BrabevexAppObject.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCorretor = null;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componSituacaoCorretor = null;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componCanal = null;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componMidia = null;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componLoja = null;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componRegiao = null;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componAgrupamento = null;
		/// <summary>
		/// The view component controls componFiltroColunaAnalitico: a change of view in
		/// cpoTipoRelatorio_Validating enables or resets the column filter.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componTipoRelatorio = null;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componFiltroColunaAnalitico = null;

		/// <summary>
		/// Owns every component below as their Container and is the target of all form-level
		/// delegation. Dispose sets it to null, after which FormCompon returns null.
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm componBrabevexFrm = null;

		/// <summary>
		/// Designer container, released only through Dispose(bool) when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Panel holding all filter labels and inputs. The four link labels sit on the form itself,
		/// below the panel.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblDataInicial;
		private System.Windows.Forms.TextBox cpoDataInicial;
		private System.Windows.Forms.Label lblDataFinal;
		private System.Windows.Forms.TextBox cpoDataFinal;
		private System.Windows.Forms.Label lblCorretor;
		private System.Windows.Forms.TextBox cpoCorretor;
		private System.Windows.Forms.Button btnCorretor;
		/// <summary>
		/// Given to the broker component as PFControl. It sits just right of the search button and
		/// takes no tab stop.
		/// </summary>
		private System.Windows.Forms.Label lblCorretorPF;
		private System.Windows.Forms.Label lblSituacaoCorretor;
		private System.Windows.Forms.ComboBox cpoSituacaoCorretor;
		private System.Windows.Forms.Label lblCanal;
		private System.Windows.Forms.ComboBox cpoCanal;
		private System.Windows.Forms.Label lblMidia;
		private System.Windows.Forms.ComboBox cpoMidia;
		private System.Windows.Forms.Label lblLoja;
		private System.Windows.Forms.ComboBox cpoLoja;
		private System.Windows.Forms.Label lblRegiao;
		private System.Windows.Forms.ComboBox cpoRegiao;
		private System.Windows.Forms.Label lblAgrupamento;
		private System.Windows.Forms.ComboBox cpoAgrupamento;
		private System.Windows.Forms.Label lblTipoRelatorio;
		private System.Windows.Forms.ComboBox cpoTipoRelatorio;
		private System.Windows.Forms.Label lblFiltroColunaAnalitico;
		private System.Windows.Forms.ComboBox cpoFiltroColunaAnalitico;
		/// <summary>
		/// These link labels are handed to componBrabevexFrm as its Clear, Visualize, Print and
		/// Save controls in ConfigureComponentHandler.
		/// </summary>
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
		private System.Windows.Forms.LinkLabel btnBrabevexPrint;
		private System.Windows.Forms.LinkLabel btnBrabevexRptSave;

		public RptFunilVendas(Brabevex.Client.Context.BrabevexThreadContext thread): base(thread)
		{
			// The form component is created before InitializeComponent because
			// ConfigureComponentHandler binds every field to it as Container. The size and skin
			// come from the thread context after the designer layout, so they override the
			// designer size.
			componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm(this.Thread);

			InitializeComponent();

			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);

			// This must follow InitializeComponent, because it reads the label and edit-control
			// fields, which are null until the designer code has created them.
			ConfigureComponentHandler();
		}

		public override void Dispose()
		{
			// The form component is disposed and set to null first, so a second Dispose call does
			// not dispose it again.
			if( componBrabevexFrm != null )
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}

			// Dispose(true) then releases the designer container and passes control on to the base
			// class.
			Dispose(true);
		}

		/// <summary>
		/// The base Dispose runs whether or not disposing is true. Only the designer container is
		/// tied to the flag.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Lays the panel out in rows 26 pixels apart, from y 10 to y 270. Labels sit at x 10 with
		/// width 119, and inputs start at x 136. TabIndex runs from 1 on the panel to 29 on the
		/// last link label, in the same order as the rows. This.Thread is read here for the button
		/// image lists, so the base constructor must already have stored the thread context. The
		/// field controls are added to the panel and the panel plus the link labels to the form in
		/// single AddRange calls, between SuspendLayout and ResumeLayout.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblDataInicial = new System.Windows.Forms.Label();
			this.cpoDataInicial = new System.Windows.Forms.TextBox();
			this.lblDataFinal = new System.Windows.Forms.Label();
			this.cpoDataFinal = new System.Windows.Forms.TextBox();
			this.lblCorretor = new System.Windows.Forms.Label();
			this.cpoCorretor = new System.Windows.Forms.TextBox();
			this.btnCorretor = new System.Windows.Forms.Button();
			this.lblCorretorPF = new System.Windows.Forms.Label();
			this.lblSituacaoCorretor = new System.Windows.Forms.Label();
			this.cpoSituacaoCorretor = new System.Windows.Forms.ComboBox();
			this.lblCanal = new System.Windows.Forms.Label();
			this.cpoCanal = new System.Windows.Forms.ComboBox();
			this.lblMidia = new System.Windows.Forms.Label();
			this.cpoMidia = new System.Windows.Forms.ComboBox();
			this.lblLoja = new System.Windows.Forms.Label();
			this.cpoLoja = new System.Windows.Forms.ComboBox();
			this.lblRegiao = new System.Windows.Forms.Label();
			this.cpoRegiao = new System.Windows.Forms.ComboBox();
			this.lblAgrupamento = new System.Windows.Forms.Label();
			this.cpoAgrupamento = new System.Windows.Forms.ComboBox();
			this.lblTipoRelatorio = new System.Windows.Forms.Label();
			this.cpoTipoRelatorio = new System.Windows.Forms.ComboBox();
			this.lblFiltroColunaAnalitico = new System.Windows.Forms.Label();
			this.cpoFiltroColunaAnalitico = new System.Windows.Forms.ComboBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();

			// cpoBrabevexRoot
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 311);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;

			// lblDataInicial
			this.lblDataInicial.Name = "lblDataInicial";
			this.lblDataInicial.Text = "Data Inicial ";
			this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDataInicial.Location = new System.Drawing.Point(10, 10);
			this.lblDataInicial.Size = new System.Drawing.Size(119, 17);
			this.lblDataInicial.TabIndex = 2;
			this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataInicial.TabStop = false;

			// cpoDataInicial
			this.cpoDataInicial.Name = "cpoDataInicial";
			this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataInicial.Location = new System.Drawing.Point(136, 10);
			this.cpoDataInicial.Size = new System.Drawing.Size(110, 21);
			this.cpoDataInicial.TabIndex = 3;
			this.cpoDataInicial.MaxLength = 10;
			this.cpoDataInicial.Multiline = false;
			this.cpoDataInicial.WordWrap = false;
			this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial ");
			this.cpoDataInicial.TabStop = true;

			// lblDataFinal
			this.lblDataFinal.Name = "lblDataFinal";
			this.lblDataFinal.Text = "Data Final ";
			this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDataFinal.Location = new System.Drawing.Point(10, 36);
			this.lblDataFinal.Size = new System.Drawing.Size(119, 17);
			this.lblDataFinal.TabIndex = 4;
			this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataFinal.TabStop = false;

			// cpoDataFinal
			this.cpoDataFinal.Name = "cpoDataFinal";
			this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataFinal.Location = new System.Drawing.Point(136, 36);
			this.cpoDataFinal.Size = new System.Drawing.Size(110, 21);
			this.cpoDataFinal.TabIndex = 5;
			this.cpoDataFinal.MaxLength = 10;
			this.cpoDataFinal.Multiline = false;
			this.cpoDataFinal.WordWrap = false;
			this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final ");
			this.cpoDataFinal.TabStop = true;

			// lblCorretor
			this.lblCorretor.Name = "lblCorretor";
			this.lblCorretor.Text = "Corretor ";
			this.lblCorretor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblCorretor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCorretor.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblCorretor.Location = new System.Drawing.Point(10, 62);
			this.lblCorretor.Size = new System.Drawing.Size(119, 17);
			this.lblCorretor.TabIndex = 6;
			this.lblCorretor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCorretor.TabStop = false;

			// cpoCorretor
			this.cpoCorretor.Name = "cpoCorretor";
			this.cpoCorretor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoCorretor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCorretor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCorretor.Location = new System.Drawing.Point(136, 62);
			this.cpoCorretor.Size = new System.Drawing.Size(193, 21);
			this.cpoCorretor.TabIndex = 7;
			this.cpoCorretor.MaxLength = 26;
			this.cpoCorretor.Multiline = false;
			this.cpoCorretor.WordWrap = false;
			this.cpoCorretor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoCorretor, "Corretor ");
			this.cpoCorretor.TabStop = true;

			// btnCorretor
			this.btnCorretor.Name = "btnCorretor";
			this.btnCorretor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnCorretor.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCorretor.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCorretor.Location = new System.Drawing.Point(329, 62);
			this.btnCorretor.Size = new System.Drawing.Size(21, 21);
			this.btnCorretor.TabIndex = 8;
			this.btnCorretor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCorretor.ImageList = this.Thread.Presentation.ImageList;
			this.btnCorretor.ImageIndex = 12;
			this.btnCorretor.BackColor = System.Drawing.Color.Transparent;
			this.btnCorretor.TabStop = false;
			this.btnCorretor.Tag = "Corretor";

			// lblCorretorPF
			this.lblCorretorPF.Name = "lblCorretorPF";
			this.lblCorretorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblCorretorPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCorretorPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblCorretorPF.Location = new System.Drawing.Point(350, 62);
			this.lblCorretorPF.Size = new System.Drawing.Size(358, 21);
			this.lblCorretorPF.TabIndex = 9;
			this.lblCorretorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCorretorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCorretorPF.TabStop = false;

			// lblSituacaoCorretor
			this.lblSituacaoCorretor.Name = "lblSituacaoCorretor";
			this.lblSituacaoCorretor.Text = "Situação Corretor";
			this.lblSituacaoCorretor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblSituacaoCorretor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSituacaoCorretor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblSituacaoCorretor.Location = new System.Drawing.Point(10, 88);
			this.lblSituacaoCorretor.Size = new System.Drawing.Size(119, 17);
			this.lblSituacaoCorretor.TabIndex = 10;
			this.lblSituacaoCorretor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSituacaoCorretor.TabStop = false;

			// cpoSituacaoCorretor
			this.cpoSituacaoCorretor.Name = "cpoSituacaoCorretor";
			this.cpoSituacaoCorretor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoSituacaoCorretor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoSituacaoCorretor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoSituacaoCorretor.Location = new System.Drawing.Point(136, 88);
			this.cpoSituacaoCorretor.Size = new System.Drawing.Size(83, 21);
			this.cpoSituacaoCorretor.TabIndex = 11;
			this.cpoSituacaoCorretor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoSituacaoCorretor.DropDownWidth = 121;
			this.cpoSituacaoCorretor.MaxDropDownItems = 10;
			this.cpoSituacaoCorretor.Sorted = true;
			this.brabevexTip.SetToolTip(this.cpoSituacaoCorretor, "Situação Corretor");
			this.cpoSituacaoCorretor.TabStop = true;

			// lblCanal
			this.lblCanal.Name = "lblCanal";
			this.lblCanal.Text = "Canal ";
			this.lblCanal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblCanal.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCanal.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblCanal.Location = new System.Drawing.Point(10, 114);
			this.lblCanal.Size = new System.Drawing.Size(119, 17);
			this.lblCanal.TabIndex = 12;
			this.lblCanal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCanal.TabStop = false;

			// cpoCanal
			this.cpoCanal.Name = "cpoCanal";
			this.cpoCanal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoCanal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCanal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCanal.Location = new System.Drawing.Point(136, 114);
			this.cpoCanal.Size = new System.Drawing.Size(234, 21);
			this.cpoCanal.TabIndex = 13;
			this.cpoCanal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoCanal.DropDownWidth = 121;
			this.cpoCanal.MaxDropDownItems = 10;
			this.cpoCanal.Sorted = true;
			this.brabevexTip.SetToolTip(this.cpoCanal, "Canal ");
			this.cpoCanal.TabStop = true;

			// lblMidia
			this.lblMidia.Name = "lblMidia";
			this.lblMidia.Text = "Mídia ";
			this.lblMidia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblMidia.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblMidia.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblMidia.Location = new System.Drawing.Point(10, 140);
			this.lblMidia.Size = new System.Drawing.Size(119, 17);
			this.lblMidia.TabIndex = 14;
			this.lblMidia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMidia.TabStop = false;

			// cpoMidia
			this.cpoMidia.Name = "cpoMidia";
			this.cpoMidia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoMidia.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoMidia.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoMidia.Location = new System.Drawing.Point(136, 140);
			this.cpoMidia.Size = new System.Drawing.Size(234, 21);
			this.cpoMidia.TabIndex = 15;
			this.cpoMidia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoMidia.DropDownWidth = 121;
			this.cpoMidia.MaxDropDownItems = 10;
			this.cpoMidia.Sorted = true;
			this.brabevexTip.SetToolTip(this.cpoMidia, "Mídia ");
			this.cpoMidia.TabStop = true;

			// lblLoja
			this.lblLoja.Name = "lblLoja";
			this.lblLoja.Text = "Loja ";
			this.lblLoja.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblLoja.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblLoja.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblLoja.Location = new System.Drawing.Point(10, 166);
			this.lblLoja.Size = new System.Drawing.Size(119, 17);
			this.lblLoja.TabIndex = 16;
			this.lblLoja.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLoja.TabStop = false;

			// cpoLoja
			this.cpoLoja.Name = "cpoLoja";
			this.cpoLoja.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoLoja.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoLoja.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoLoja.Location = new System.Drawing.Point(136, 166);
			this.cpoLoja.Size = new System.Drawing.Size(131, 21);
			this.cpoLoja.TabIndex = 17;
			this.cpoLoja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoLoja.DropDownWidth = 121;
			this.cpoLoja.MaxDropDownItems = 10;
			this.cpoLoja.Sorted = true;
			this.brabevexTip.SetToolTip(this.cpoLoja, "Loja ");
			this.cpoLoja.TabStop = true;

			// lblRegiao
			this.lblRegiao.Name = "lblRegiao";
			this.lblRegiao.Text = "Região de Interesse";
			this.lblRegiao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblRegiao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblRegiao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblRegiao.Location = new System.Drawing.Point(10, 192);
			this.lblRegiao.Size = new System.Drawing.Size(119, 17);
			this.lblRegiao.TabIndex = 18;
			this.lblRegiao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblRegiao.TabStop = false;

			// cpoRegiao
			this.cpoRegiao.Name = "cpoRegiao";
			this.cpoRegiao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoRegiao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoRegiao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoRegiao.Location = new System.Drawing.Point(136, 192);
			this.cpoRegiao.Size = new System.Drawing.Size(303, 21);
			this.cpoRegiao.TabIndex = 19;
			this.cpoRegiao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoRegiao.DropDownWidth = 121;
			this.cpoRegiao.MaxDropDownItems = 10;
			this.cpoRegiao.Sorted = true;
			this.brabevexTip.SetToolTip(this.cpoRegiao, "Região de Interesse");
			this.cpoRegiao.TabStop = true;

			// lblAgrupamento
			this.lblAgrupamento.Name = "lblAgrupamento";
			this.lblAgrupamento.Text = "Agrupamento";
			this.lblAgrupamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblAgrupamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAgrupamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblAgrupamento.Location = new System.Drawing.Point(10, 218);
			this.lblAgrupamento.Size = new System.Drawing.Size(119, 17);
			this.lblAgrupamento.TabIndex = 20;
			this.lblAgrupamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAgrupamento.TabStop = false;

			// cpoAgrupamento
			this.cpoAgrupamento.Name = "cpoAgrupamento";
			this.cpoAgrupamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoAgrupamento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoAgrupamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoAgrupamento.Location = new System.Drawing.Point(136, 218);
			this.cpoAgrupamento.Size = new System.Drawing.Size(83, 21);
			this.cpoAgrupamento.TabIndex = 21;
			this.cpoAgrupamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoAgrupamento.DropDownWidth = 121;
			this.cpoAgrupamento.MaxDropDownItems = 10;
			this.cpoAgrupamento.Sorted = true;
			this.brabevexTip.SetToolTip(this.cpoAgrupamento, "Agrupamento");
			this.cpoAgrupamento.TabStop = true;

			// lblTipoRelatorio
			this.lblTipoRelatorio.Name = "lblTipoRelatorio";
			this.lblTipoRelatorio.Text = "Visão ";
			this.lblTipoRelatorio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblTipoRelatorio.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTipoRelatorio.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblTipoRelatorio.Location = new System.Drawing.Point(10, 244);
			this.lblTipoRelatorio.Size = new System.Drawing.Size(119, 17);
			this.lblTipoRelatorio.TabIndex = 22;
			this.lblTipoRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoRelatorio.TabStop = false;

			// cpoTipoRelatorio
			this.cpoTipoRelatorio.Name = "cpoTipoRelatorio";
			this.cpoTipoRelatorio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoTipoRelatorio.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTipoRelatorio.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTipoRelatorio.Location = new System.Drawing.Point(136, 244);
			this.cpoTipoRelatorio.Size = new System.Drawing.Size(83, 21);
			this.cpoTipoRelatorio.TabIndex = 23;
			this.cpoTipoRelatorio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoTipoRelatorio.DropDownWidth = 121;
			this.cpoTipoRelatorio.MaxDropDownItems = 10;
			this.cpoTipoRelatorio.Sorted = true;
			this.brabevexTip.SetToolTip(this.cpoTipoRelatorio, "Visão ");
			this.cpoTipoRelatorio.TabStop = true;

			// lblFiltroColunaAnalitico
			this.lblFiltroColunaAnalitico.Name = "lblFiltroColunaAnalitico";
			this.lblFiltroColunaAnalitico.Text = "FiltroColuna ";
			this.lblFiltroColunaAnalitico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblFiltroColunaAnalitico.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblFiltroColunaAnalitico.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblFiltroColunaAnalitico.Location = new System.Drawing.Point(10, 270);
			this.lblFiltroColunaAnalitico.Size = new System.Drawing.Size(119, 17);
			this.lblFiltroColunaAnalitico.TabIndex = 24;
			this.lblFiltroColunaAnalitico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFiltroColunaAnalitico.TabStop = false;

			// cpoFiltroColunaAnalitico
			this.cpoFiltroColunaAnalitico.Name = "cpoFiltroColunaAnalitico";
			this.cpoFiltroColunaAnalitico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoFiltroColunaAnalitico.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoFiltroColunaAnalitico.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoFiltroColunaAnalitico.Location = new System.Drawing.Point(136, 270);
			this.cpoFiltroColunaAnalitico.Size = new System.Drawing.Size(254, 21);
			this.cpoFiltroColunaAnalitico.TabIndex = 25;
			this.cpoFiltroColunaAnalitico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoFiltroColunaAnalitico.DropDownWidth = 121;
			this.cpoFiltroColunaAnalitico.MaxDropDownItems = 10;
			this.cpoFiltroColunaAnalitico.Sorted = true;
			this.brabevexTip.SetToolTip(this.cpoFiltroColunaAnalitico, "FiltroColuna ");
			this.cpoFiltroColunaAnalitico.TabStop = true;

			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblDataInicial,
				this.cpoDataInicial,
				this.lblDataFinal,
				this.cpoDataFinal,
				this.lblCorretor,
				this.cpoCorretor,
				this.btnCorretor,
				this.lblCorretorPF,
				this.lblSituacaoCorretor,
				this.cpoSituacaoCorretor,
				this.lblCanal,
				this.cpoCanal,
				this.lblMidia,
				this.cpoMidia,
				this.lblLoja,
				this.cpoLoja,
				this.lblRegiao,
				this.cpoRegiao,
				this.lblAgrupamento,
				this.cpoAgrupamento,
				this.lblTipoRelatorio,
				this.cpoTipoRelatorio,
				this.lblFiltroColunaAnalitico,
				this.cpoFiltroColunaAnalitico});

			// btnBrabevexClearCtrls
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Text = " &Limpar";
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(429, 442);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexClearCtrls.TabIndex = 26;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
			this.btnBrabevexClearCtrls.TabStop = false;

			// btnBrabevexVisualize
			this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
			this.btnBrabevexVisualize.Text = "Visualizar";
			this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexVisualize.Location = new System.Drawing.Point(533, 442);
			this.btnBrabevexVisualize.Size = new System.Drawing.Size(89, 30);
			this.btnBrabevexVisualize.TabIndex = 27;
			this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexVisualize.UseMnemonic = true;
			this.btnBrabevexVisualize.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexVisualize.ImageIndex = 6;
			this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualiza o resultado do relatório na tela");
			this.btnBrabevexVisualize.TabStop = true;

			// btnBrabevexPrint
			this.btnBrabevexPrint.Name = "btnBrabevexPrint";
			this.btnBrabevexPrint.Text = "Imprimir";
			this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexPrint.Location = new System.Drawing.Point(643, 442);
			this.btnBrabevexPrint.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexPrint.TabIndex = 28;
			this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexPrint.UseMnemonic = true;
			this.btnBrabevexPrint.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexPrint.ImageIndex = 6;
			this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Imprime o relatório na impressoa escolhida");
			this.btnBrabevexPrint.TabStop = true;

			// btnBrabevexRptSave
			this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
			this.btnBrabevexRptSave.Text = "Salvar";
			this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexRptSave.Location = new System.Drawing.Point(740, 442);
			this.btnBrabevexRptSave.Size = new System.Drawing.Size(62, 30);
			this.btnBrabevexRptSave.TabIndex = 29;
			this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRptSave.UseMnemonic = true;
			this.btnBrabevexRptSave.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexRptSave.ImageIndex = 6;
			this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Salva a saída do relatório em arquivo");
			this.btnBrabevexRptSave.TabStop = true;

			// RptFunilVendas
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoBrabevexRoot,
				this.btnBrabevexClearCtrls,
				this.btnBrabevexVisualize,
				this.btnBrabevexPrint,
				this.btnBrabevexRptSave});
			this.Name = "RptFunilVendas";
			this.Text = "Funil de Vendas";
			this.lblBrabevexFormLabel.Text = "Funil de Vendas";
			this.brabevexTip.SetToolTip(this, "Relatório de funil de vendas: taxas de conversões de fases.");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Resource lookup keyed by this form's type, exposed only through the Resources property.
		/// </summary>
		private ResourceManager resources = new ResourceManager(typeof(RptFunilVendas));
		/// <summary>
		/// Passed as the second argument of SetComplInfo when the form component is configured.
		/// </summary>
		private string FORM_VERSION = "b418db2e-6eea-42a4-ab0f-c3164fcdc74a";

		/// <summary>
		/// Every component gets a Name equal to its SourceName and componBrabevexFrm as Container.
		/// Each visible one also gets its label, edit control and the matching GotFocus and
		/// Validating handlers. Required is true for both dates, the broker situation, the grouping
		/// and the view. The four components marked Custom have no ServerProvider; their items come
		/// from the Montar methods called in Prepare. The broker, channel, media, store and region
		/// components instead name a server entity.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// BrabevexPKey
			componBrabevexPKey = new Brabevex.Client.Component.Atomics.BrabevexNum();
			// This hidden, optional numeric key has no visible control, so it takes no label or
			// input bindings.
			componBrabevexPKey.Name = "BrabevexPKey";
			componBrabevexPKey.SourceName = "BrabevexPKey";
			componBrabevexPKey.Container = this.componBrabevexFrm;
			componBrabevexPKey.Required = false;
			componBrabevexPKey.Visible = false;

			// DataInicial
			componDataInicial = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componDataInicial.Name = "DataInicial";
			componDataInicial.SourceName = "DataInicial";
			componDataInicial.Container = this.componBrabevexFrm;
			componDataInicial.LabelControl = this.lblDataInicial;
			componDataInicial.EKControl = this.cpoDataInicial;
			componDataInicial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataInicial_Validating);
			componDataInicial.GotFocusHandler = new System.EventHandler(cpoDataInicial_GotFocus);
			componDataInicial.Required = true;
			// The date provider carries empty arguments, unlike the word and string providers
			// below, which each carry a "v," argument.
			componDataInicial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

			// DataFinal
			componDataFinal = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componDataFinal.Name = "DataFinal";
			componDataFinal.SourceName = "DataFinal";
			componDataFinal.Container = this.componBrabevexFrm;
			componDataFinal.LabelControl = this.lblDataFinal;
			componDataFinal.EKControl = this.cpoDataFinal;
			componDataFinal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataFinal_Validating);
			componDataFinal.GotFocusHandler = new System.EventHandler(cpoDataFinal_GotFocus);
			componDataFinal.Required = true;
			componDataFinal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

			// Corretor
			componCorretor = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componCorretor.Name = "Corretor";
			componCorretor.SourceName = "Corretor";
			componCorretor.Container = this.componBrabevexFrm;
			componCorretor.LabelControl = this.lblCorretor;
			componCorretor.EKControl = this.cpoCorretor;
			componCorretor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCorretor_Validating);
			componCorretor.GotFocusHandler = new System.EventHandler(cpoCorretor_GotFocus);
			// Only the broker has a search button and a display label. Its SearchProvider below
			// names a selection form, and its last argument repeats the label text "Corretor ".
			componCorretor.SearchControl = this.btnCorretor;
			componCorretor.PFControl = this.lblCorretorPF;
			componCorretor.Required = false;
			// The broker's value needs two client providers. Index 0 and index 1 are positional
			// slots of the component.
			componCorretor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componCorretor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,15","");
			componCorretor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","AgenteComercial","","");
			componCorretor.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmAgenteComercial","PelsaZa.SGE.Fronteira","SelAgenteComercial","","frm:495","Corretor ");

			// SituacaoCorretor
			componSituacaoCorretor = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componSituacaoCorretor.Name = "SituacaoCorretor";
			componSituacaoCorretor.SourceName = "SituacaoCorretor";
			componSituacaoCorretor.Container = this.componBrabevexFrm;
			componSituacaoCorretor.LabelControl = this.lblSituacaoCorretor;
			componSituacaoCorretor.EKControl = this.cpoSituacaoCorretor;
			componSituacaoCorretor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoSituacaoCorretor_Validating);
			componSituacaoCorretor.GotFocusHandler = new System.EventHandler(cpoSituacaoCorretor_GotFocus);
			componSituacaoCorretor.Required = true;
			componSituacaoCorretor.Custom = true;

			// Canal
			componCanal = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componCanal.Name = "Canal";
			componCanal.SourceName = "Canal";
			componCanal.Container = this.componBrabevexFrm;
			componCanal.LabelControl = this.lblCanal;
			componCanal.EKControl = this.cpoCanal;
			componCanal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCanal_Validating);
			componCanal.GotFocusHandler = new System.EventHandler(cpoCanal_GotFocus);
			componCanal.Required = false;
			componCanal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,2","");
			// Channel and broker entities come from "e-SGE", while media and region come from
			// "e-FunilVendas".
			componCanal.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","CanalAtendimento","","");

			// Midia
			componMidia = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componMidia.Name = "Midia";
			componMidia.SourceName = "Midia";
			componMidia.Container = this.componBrabevexFrm;
			componMidia.LabelControl = this.lblMidia;
			componMidia.EKControl = this.cpoMidia;
			componMidia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoMidia_Validating);
			componMidia.GotFocusHandler = new System.EventHandler(cpoMidia_GotFocus);
			componMidia.Required = false;
			componMidia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,2","");
			componMidia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","MidiaVenda","","");

			// Loja
			componLoja = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componLoja.Name = "Loja";
			componLoja.SourceName = "Loja";
			componLoja.Container = this.componBrabevexFrm;
			componLoja.LabelControl = this.lblLoja;
			componLoja.EKControl = this.cpoLoja;
			componLoja.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoLoja_Validating);
			componLoja.GotFocusHandler = new System.EventHandler(cpoLoja_GotFocus);
			componLoja.Required = false;
			componLoja.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			// The store has a word and a string client provider. TratamentoHabilitacaoFiltroLoja
			// validates it with the text string returned by ObterLojaRegiaoCorretor.
			componLoja.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,5","");
			componLoja.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","LojaVendaEmpreendimento","","");

			// Regiao
			componRegiao = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componRegiao.Name = "Regiao";
			componRegiao.SourceName = "Regiao";
			componRegiao.Container = this.componBrabevexFrm;
			componRegiao.LabelControl = this.lblRegiao;
			componRegiao.EKControl = this.cpoRegiao;
			componRegiao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoRegiao_Validating);
			componRegiao.GotFocusHandler = new System.EventHandler(cpoRegiao_GotFocus);
			componRegiao.Required = false;
			componRegiao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,5","");
			componRegiao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","RegiaoInteresseCompra","","");

			// Agrupamento
			componAgrupamento = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componAgrupamento.Name = "Agrupamento";
			componAgrupamento.SourceName = "Agrupamento";
			componAgrupamento.Container = this.componBrabevexFrm;
			componAgrupamento.LabelControl = this.lblAgrupamento;
			componAgrupamento.EKControl = this.cpoAgrupamento;
			componAgrupamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoAgrupamento_Validating);
			componAgrupamento.GotFocusHandler = new System.EventHandler(cpoAgrupamento_GotFocus);
			componAgrupamento.Required = true;
			componAgrupamento.Custom = true;

			// TipoRelatorio
			componTipoRelatorio = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componTipoRelatorio.Name = "TipoRelatorio";
			componTipoRelatorio.SourceName = "TipoRelatorio";
			componTipoRelatorio.Container = this.componBrabevexFrm;
			componTipoRelatorio.LabelControl = this.lblTipoRelatorio;
			componTipoRelatorio.EKControl = this.cpoTipoRelatorio;
			componTipoRelatorio.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTipoRelatorio_Validating);
			componTipoRelatorio.GotFocusHandler = new System.EventHandler(cpoTipoRelatorio_GotFocus);
			componTipoRelatorio.Required = true;
			componTipoRelatorio.Custom = true;

			// FiltroColunaAnalitico
			componFiltroColunaAnalitico = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componFiltroColunaAnalitico.Name = "FiltroColunaAnalitico";
			componFiltroColunaAnalitico.SourceName = "FiltroColunaAnalitico";
			componFiltroColunaAnalitico.Container = this.componBrabevexFrm;
			componFiltroColunaAnalitico.LabelControl = this.lblFiltroColunaAnalitico;
			componFiltroColunaAnalitico.EKControl = this.cpoFiltroColunaAnalitico;
			componFiltroColunaAnalitico.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoFiltroColunaAnalitico_Validating);
			componFiltroColunaAnalitico.GotFocusHandler = new System.EventHandler(cpoFiltroColunaAnalitico_GotFocus);
			componFiltroColunaAnalitico.Required = false;
			// This is the only Custom list that is optional. Its default in
			// MontarDropDownListFiltroColunaAnalitico is the empty value rather than an entry.
			componFiltroColunaAnalitico.Custom = true;

			// Brabevex.Frm
			componBrabevexFrm.Form = this;
			componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
			componBrabevexFrm.VisualizeControl = this.btnBrabevexVisualize;
			componBrabevexFrm.PrintControl = this.btnBrabevexPrint;
			componBrabevexFrm.SaveControl = this.btnBrabevexRptSave;
			// QBF search type; fields filled on this form act as restrictions on the report query.
			componBrabevexFrm.SchType = Brabevex.Client.Component.Compounds.Forms.BrabevexSchForm.SchTypes.QBF;
			// The fourth argument is this class's full name written as a literal, so it does not
			// follow a rename of the class or namespace.
			componBrabevexFrm.SetComplInfo("5291",FORM_VERSION,"BrabevexObject","PelsaZa.SGE.CarteiraClientes.FunilVendas.Relatorios.RptFunilVendas",false);
			// Filling reaches this form only through this delegate, so brabevexObject_Fill is
			// called by the form component and not by any control here.
			componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(brabevexObject_Fill);

			// The close sequence is likewise routed through the form component's CloseHandler, not
			// attached to a button in this class.
			componBrabevexFrm.CloseHandler = new System.EventHandler(btnBrabevexClose_Click);
		}

		public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo)
		{
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			
			// Prepare on the form component runs before the drop-downs are filled, so the default
			// Validate calls in the Montar methods act on prepared components. The column filter
			// is built last. It starts disabled, which matches the summary view chosen just
			// before.
			MontarDropDownListVisao();
			MontarDropDownListAgrupamento();
			MontarDropDownListSituacaoCorretor();
			
			MontarDropDownListFiltroColunaAnalitico();
		}

		#endregion

		#region Treatment

		/// <summary>
		/// Refreshing is delegated entirely to the form component. This class keeps no state of its
		/// own to refresh.
		/// </summary>
		public virtual void RefreshObjects()
		{
			this.componBrabevexFrm.RefreshObjects();
		}

		#endregion

		#region Component Properties

		/// <summary>
		/// Returns null once Dispose has run, because Dispose clears the field.
		/// </summary>
		public Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm FormCompon
		{
			get { return this.componBrabevexFrm; }
		}

		/// <summary>
		/// Hides the base Thread with a typed view. The as cast gives null, not an exception, if
		/// the base context is of another type.
		/// </summary>
		public new Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			get { return base.Thread as Brabevex.Client.Context.BrabevexThreadContext; }
		}

		public ResourceManager Resources
		{
			get { return this.resources; }
		}

		#endregion

		#region ControlHandler

		public void btnCorretor_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}

		/// <summary>
		/// Reached through componBrabevexFrm.CloseHandler. Here the exception is passed as the last
		/// Raise argument, while the Validating handlers raise with only the message.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				DialogResult dlgResult;
				bool isRollback;

				// The three close steps run in order: ClosePre yields the dialog result and
				// rollback flag that Close consumes, then ClosePos runs after it.
				this.componBrabevexFrm.ClosePre(out dlgResult, out isRollback);
				this.componBrabevexFrm.Close(dlgResult, isRollback);
				this.componBrabevexFrm.ClosePos();
			}
			catch (Exception Exc)
			{
				// The generic BrabevexCl 36 error is raised only if no specific error was already
				// recorded, so a more precise message from the Brabevex layer is kept.
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", 
						ErrorCode.Unexpected, Exc.Message, Exc);
	
				// The error is shown here and not rethrown, so the caller of the close handler
				// never sees the exception.
				this.Thread.Presentation.ShowException();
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

		/// <summary>
		/// Every GotFocus handler forwards its sender and arguments unchanged to its component.
		/// </summary>
		public void cpoAgrupamento_GotFocus(object sender, System.EventArgs e)
		{
			this.componAgrupamento.GotFocus(sender, e);
		}

		public void cpoAgrupamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// A validation failure only cancels the leave, with no message and no clearing of
				// the field. Unlike the broker, store and view fields, the entry stays for the
				// user to correct.
				componAgrupamento.Validate(cpoAgrupamento.Text);			
		
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoCanal_GotFocus(object sender, System.EventArgs e)
		{
			this.componCanal.GotFocus(sender, e);
		}

		/// <summary>
		/// Uses the same silent pattern as cpoAgrupamento_Validating, which is shared by both
		/// dates, media, region, broker situation and column filter. Setting e.Cancel keeps focus
		/// in the field.
		/// </summary>
		public void cpoCanal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componCanal.Validate(cpoCanal.Text);			

			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoCorretor_GotFocus(object sender, System.EventArgs e)
		{
			this.componCorretor.GotFocus(sender, e);
		}

		public void cpoCorretor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The thread's exception state is cleared first. Without this, the Number == 0 test
			// below could see an error left from an earlier call and skip raising the one for this
			// failure.
			Thread.Exception.Clear();
			try
			{
				try
				{
					componCorretor.Validate(cpoCorretor.Text);			
			
				}
				catch
				{
					// A validation failure is recorded first with the entered text. The outer
					// handler then shows it and empties the broker field, so a bad broker never
					// stays in the form. Because Number is then nonzero, the generic BrabevexCl 36
					// error is not raised over it.
					Thread.Exception.Raise("OfficeManager", 1, cpoCorretor.Text);
					// A bare throw rethrows the original exception, so the outer catch sees the
					// component's own message, while the error recorded just above keeps Number
					// nonzero.
					throw;
				}


				// The store lookup runs only when the broker value really changed. This avoids a
				// server round trip each time focus leaves an unchanged field.
				if (componCorretor.ValueChanged)
				{
					TratamentoHabilitacaoFiltroLoja();
				}

			}
			catch(Exception Exc)
			{
				// WasShowed is reset so ShowException displays the error again, even if an earlier
				// one was already shown in this thread context.
				Thread.Exception.WasShowed = false;
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Exc.Message);	
				Thread.Presentation.ShowException();
				// The field is cleared and e.Cancel keeps focus on it. The user must re-enter a
				// valid broker or leave the field empty.
				OfficeManager.ControleCl.Utilidades.LimparComponente(componCorretor);
				e.Cancel = true;


			}
		}

		public void cpoDataFinal_GotFocus(object sender, System.EventArgs e)
		{
			this.componDataFinal.GotFocus(sender, e);
		}

		public void cpoDataFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataFinal.Validate(cpoDataFinal.Text);			

			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoDataInicial_GotFocus(object sender, System.EventArgs e)
		{
			this.componDataInicial.GotFocus(sender, e);
		}

		public void cpoDataInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataInicial.Validate(cpoDataInicial.Text);			

			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoFiltroColunaAnalitico_GotFocus(object sender, System.EventArgs e)
		{
			this.componFiltroColunaAnalitico.GotFocus(sender, e);
		}

		public void cpoFiltroColunaAnalitico_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componFiltroColunaAnalitico.Validate(cpoFiltroColunaAnalitico.Text);			

			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoLoja_GotFocus(object sender, System.EventArgs e)
		{
			this.componLoja.GotFocus(sender, e);
		}

		/// <summary>
		/// Follows the same report, clear and cancel flow as the broker handler, but has no
		/// follow-up step after a successful Validate.
		/// </summary>
		public void cpoLoja_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Thread.Exception.Clear();
			try
			{
				try
				{
					componLoja.Validate(cpoLoja.Text);
				}
				catch
				{
					Thread.Exception.Raise("OfficeManager", 1, cpoLoja.Text);
					throw;
				}

			}
			catch(Exception Exc)
			{
				Thread.Exception.WasShowed = false;
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Exc.Message);	
				Thread.Presentation.ShowException();
				// As with the broker, an invalid store is reported, the store field is cleared and
				// focus stays on it. The store may also have been filled in from the broker
				// lookup.
				OfficeManager.ControleCl.Utilidades.LimparComponente(componLoja);
				e.Cancel = true;


			}
		}

		public void cpoMidia_GotFocus(object sender, System.EventArgs e)
		{
			this.componMidia.GotFocus(sender, e);
		}

		public void cpoMidia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componMidia.Validate(cpoMidia.Text);			

		
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoRegiao_GotFocus(object sender, System.EventArgs e)
		{
			this.componRegiao.GotFocus(sender, e);
		}

		public void cpoRegiao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componRegiao.Validate(cpoRegiao.Text);			

		
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoSituacaoCorretor_GotFocus(object sender, System.EventArgs e)
		{
			this.componSituacaoCorretor.GotFocus(sender, e);
		}

		public void cpoSituacaoCorretor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componSituacaoCorretor.Validate(cpoSituacaoCorretor.Text);			

			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTipoRelatorio_GotFocus(object sender, System.EventArgs e)
		{
			this.componTipoRelatorio.GotFocus(sender, e);
		}

		/// <summary>
		/// Follows the same error flow as the broker and store handlers, then adjusts the column
		/// filter after a successful change of view.
		/// </summary>
		public void cpoTipoRelatorio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Thread.Exception.Clear();
			try
			{
				try
				{
					componTipoRelatorio.Validate(cpoTipoRelatorio.Text);
				}
				catch
				{
					Thread.Exception.Raise("OfficeManager", 1, cpoTipoRelatorio.Text);
					throw;
				}

				// Example: switching from Sintético to Analítico sets ValueChanged, skips the
				// reset and enables the filter. Switching back validates the filter with "" and
				// then disables it.
				if (componTipoRelatorio.ValueChanged)
				{
					// The view's description text is compared here, not its code "A". Renaming
					// "Analítico" in MontarDropDownListVisao without changing this comparison
					// would leave the column filter disabled for every view.
					if (cpoTipoRelatorio.Text != "Analítico")
					{
						// When the view leaves the detailed mode, the column filter is reset to
						// empty first, so a column picked earlier is not carried into a summary
						// report. The reset runs before Enabled is turned off.
						componFiltroColunaAnalitico.Validate("");
					}
					// This runs only when the view actually changed. Re-validating the same view
					// leaves the filter's current enabled state alone.
					componFiltroColunaAnalitico.Enabled = (cpoTipoRelatorio.Text == "Analítico");
				}

			}
			catch(Exception Exc)
			{
				Thread.Exception.WasShowed = false;
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Exc.Message);	
				Thread.Presentation.ShowException();
				// A failed view leaves the view field cleared. Since the view is Required, a value
				// must be picked again before the report can run.
				OfficeManager.ControleCl.Utilidades.LimparComponente(componTipoRelatorio);
				e.Cancel = true;


			}
		}

		#endregion

		#region Form Handler 

		/// <summary>
		/// Reached through componBrabevexFrm.FillHandler. The refreshing flag is passed unchanged
		/// to all three stages.
		/// </summary>
		public void brabevexObject_Fill(Boolean refreshing)
		{
			try
			{
				// The fill runs its pre, main and post stages in order with the same refreshing
				// flag. If any stage fails, the rest are skipped and the error is shown instead of
				// propagating.
				this.componBrabevexFrm.FillObjectPre(refreshing);
				this.componBrabevexFrm.FillObject(refreshing);
				this.componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception Exc)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", 
						ErrorCode.Unexpected, Exc.Message, Exc);
			
				this.Thread.Presentation.ShowException();
			}
		}

		#endregion

		/// <summary>
		/// Builds a one-entry parameter table, converts it to a DataSet through the thread's data
		/// broker, runs the named server operation and reads its single returned value. An
		/// exception from ProcessOperation propagates out to cpoCorretor_Validating, which shows it
		/// and clears the broker.
		/// </summary>
		private string ObterLojaRegiaoCorretor(int idCorretor)
		{
			// Only one parameter, idCorretor, is sent to the server operation. The name must match
			// what "ObterLojaRegiaoCorretor3412" expects.
			Brabevex.Collections.BrabevexHashTable parametersTable = new Brabevex.Collections.BrabevexHashTable(1);
			parametersTable["idCorretor"] = idCorretor;
			DataSet parametersSet  = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametersTable);
					
			DataSet returnSet = this.componBrabevexFrm.ProcessOperation("ObterLojaRegiaoCorretor3412", parametersSet);
			// Convert.ToString turns a null return into an empty string, so with no store found
			// the store field is validated as empty.
			string retorno = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnSet));
			parametersTable.Dispose();
			parametersTable = null;
			parametersSet.Dispose();
			parametersSet = null;

			return retorno;
		}

		/// <summary>
		/// Codes "A" and "S" pair with the descriptions by position. Validate is given the
		/// description text, the same kind of value the combo's Text holds in the Validating
		/// handlers, not the code.
		/// </summary>
		private void MontarDropDownListVisao()
		{
			object[] valoresVisao = new Object[] {"A"
												 ,"S"};
			object[] descricaoVisao = new Object[] {"Analítico"
												   ,"Sintético"};
			OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref componTipoRelatorio, valoresVisao, descricaoVisao);
			// The initial view is the summary one. This matches
			// MontarDropDownListFiltroColunaAnalitico, which starts the column filter empty and
			// disabled. The two defaults must stay in step, or the filter would be disabled while
			// a detailed view is shown.
			componTipoRelatorio.Validate("Sintético");
		}

		#region DropDownList Filtro Coluna

		private void MontarDropDownListFiltroColunaAnalitico()
		{
			// ObterCodigoFiltroColunas and ObterDescricaoFiltroColunas are paired by position.
			// Both hold 25 entries, and the Nth code goes with the Nth description, so an entry
			// added to or removed from one list must be matched in the other. The combo box is
			// Sorted, so the on-screen order follows the descriptions, not this array order.
			OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref this.componFiltroColunaAnalitico, ObterCodigoFiltroColunas(), ObterDescricaoFiltroColunas());
			// Starting from "" gives the optional filter no column. It stays disabled until
			// cpoTipoRelatorio_Validating switches the view to the detailed mode.
			this.componFiltroColunaAnalitico.Validate("");
			this.componFiltroColunaAnalitico.Enabled = false;
		}

		private object[] ObterCodigoFiltroColunas()
		{
			// Position alone links a code to its description. For example, the 24th code,
			// "QuantidadeContratacoes", pairs with "Contratos Assinados", so the wording need not
			// match.
			object[] valoresFiltroColunas = new Object[] {"QuantidadeContatosValidos"
														,"QuantidadeContatosInvalidos"
														,"QuantidadeContatosExcetoPortaDentro"
														,"QuantidadeContatosExcetoPortaDentroFeirao"
														,"QuantidadeContatosExcetoPortaDentroFeiraoInvalidos"
														,"QuantidadeAtendimentos"
														,"QuantidadeAgendamentosPASemComparecimentoLoja"
														,"QuantidadeAgendamentosVisitasPorAtendentes"
														,"QuantidadeAgendamentosVisitasPorCorretores"
														,"QuantidadeReagendamentosVisitasPorAtendentes"
														,"QuantidadeReagendamentosVisitasPorCorretores"
														,"QuantidadeVisitasPorAtendentes"
														,"QuantidadeVisitasPorCorretor"
														,"QuantidadeVisitasPortaDentro"
														,"QuantidadeContatosDesistidosAteVisita"
														,"QuantidadeContatosAtualizadosAteVisita"
														,"QuantidadeTotalVisitas"
														,"QuantidadeNegociacoesQuentesAtivas"
														,"QuantidadeNegociacoesFriasAtivas"
														,"QuantidadeTotalNegociacoesAtivas"
														,"QuantidadeTotalNegociacoesQuentesPeriodo"
														,"QuantidadeContatosLancamentosFuturos"
														,"QuantidadeSolicitacoesAnalises"
														,"QuantidadeContratacoes"
														,"QuantidadeVendasConfirmadas"};
			return valoresFiltroColunas;
		}

		private object[] ObterDescricaoFiltroColunas()
		{
			object[] descricaoFiltroColunas = new Object[] {"Contatos Válidos"
														   ,"Quantidade Contatos Inválidos"
														   ,"Contatos Exceto Porta Dentro"
														   ,"Contatos Exceto Porta Dentro Feirão"
														   ,"Contatos Exceto Porta Dentro Feirão Inválidos"
														   ,"Atendimentos"
														   ," Agendamento P.A sem comp."
														   ,"Agendamentos Visitas Por Atendentes"
														   ,"Agendamentos Visitas Por Corretores"
														   ,"Reagendamentos Visitas Por Atendentes"
														   ,"Reagendamentos Visitas Por Corretores"
														   ,"Visitas Por Atendentes"
														   ,"Visitas Por Corretor"
														   ,"Visitas Porta Dentro"
														   ,"Contatos Desistidos Até Visita"
														   ,"Contatos Atualizados Até Visita"
														   ,"Total Visitas"
														   ,"Negociacões Quentes Ativas"
														   ,"Negociacões Frias Ativas"
														   ,"Negociacões Ativas"
														   ,"Negociacões Quentes Período"
														   ,"Contatos Lançamentos Futuros"
														   ,"Solicitacões Análises"
														   ,"Contratos Assinados"
														   ,"Vendas Confirmadas"};
			return descricaoFiltroColunas;
		}

		#endregion
				
		/// <summary>
		/// Codes "CO", "CN" and "MD" pair by position with broker, channel and media, the same
		/// three dimensions that have filters on this form.
		/// </summary>
		private void MontarDropDownListAgrupamento()
		{
			object[] codigoAgrupamento = new Object[]{"CO"
													  ,"CN"
													  ,"MD"};
			object[] descricaoAgrupamento = new Object[]{"Corretor"
														,"Canal"
														,"Mídia"};
			OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref componAgrupamento, codigoAgrupamento, descricaoAgrupamento);
			// The report starts grouped by broker. The grouping is Required, so one option must
			// always be selected.
			componAgrupamento.Validate("Corretor");
		}

		private void MontarDropDownListSituacaoCorretor()
		{
			object[] codigoSituacao = new Object[]{"T"
												   ,"A"
												   ,"I"};
			object[] descricaoSituacao = new Object[]{"Todos"
													 ,"Ativos"
													 ,"Inativos"};
			OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref componSituacaoCorretor, codigoSituacao, descricaoSituacao);
			componSituacaoCorretor.Validate("Todos");
		}

		#region Validation

		/// <summary>
		/// Called only from cpoCorretor_Validating when the broker value changed. Example: if the
		/// broker's integer value is 123, the server lookup for 123 returns a store text, which is
		/// validated into componLoja, and the store combo is then disabled. If the value is 0, the
		/// combo is simply re-enabled.
		/// </summary>
		private void TratamentoHabilitacaoFiltroLoja()
		{
			int idCorretor = OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componCorretor);
			// A broker id of zero or less means no broker is chosen. In that case the store filter
			// is handed back to the user. A valid broker fixes the store to the one the server
			// returns for that broker, and the combo is locked.
			if(idCorretor > 0)
			{
				// The server's return value is passed straight to Validate as the store's text. If
				// that value does not match a store entry, Validate throws, and the exception
				// surfaces through cpoCorretor_Validating, which clears the broker.
				componLoja.Validate(this.ObterLojaRegiaoCorretor(idCorretor));
				// This disables the WinForms control directly, not componLoja.Enabled, unlike the
				// column filter, which goes through its component.
				cpoLoja.Enabled = false;
			}
			else
			{
				// Re-enabling leaves the store value alone, so a store set earlier from a broker
				// lookup stays selected until the user changes it.
				cpoLoja.Enabled = true;
			}
		}

		#endregion
	}
}
