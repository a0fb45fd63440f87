/*
 * Edits one cash-box or bank-account record through the form component componBrabevexFrm, which
 * the constructor creates before InitializeComponent builds the WinForms controls and
 * ConfigureComponentHandler binds each control to a field component held by it. Toolbar actions
 * reach the btnBrabevex*_Click handlers registered on that component, and most of them run a Pre,
 * main and Pos call in order and report failures through Thread.Exception and Thread.Presentation.
 * The Tipo value selects a Caixa tab or a Conta tab, and New and Save relax the other tab's
 * required flags for one call. Validating handlers forward input to their components, and private
 * helpers call named server operations.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Brabevex; using Brabevex.Primitive;
using Brabevex.Collections;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>
	/// Data-entry form for a cash box or bank account record. Controls are laid out in
	/// InitializeComponent and bound to framework components in ConfigureComponentHandler. All
	/// record actions go through componBrabevexFrm.
	/// </summary>
	public class FrmContaCaixa: FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		/// <summary>
		/// Passed to SetComplInfo together with the form identifier.
		/// </summary>
		private string FORM_VERSION = "77610135-2fc3-4468-b033-6b02e54ffd73";
		/// <summary>
		/// Component container created at the top of InitializeComponent and disposed by
		/// Dispose(bool) when disposing is true. It stays null until InitializeComponent has run,
		/// which is the case the null check in Dispose(bool) covers.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Returned by the Resources property. InitializeComponent declares its own local
		/// ResourceManager of the same name.
		/// </summary>
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof (FrmContaCaixa));

		/// <summary>
		/// Every control is created first and configured afterwards. Children are added to their
		/// parents at the end: tab contents, then tabs, then the root panel, then the form. Layout
		/// stays suspended throughout.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmContaCaixa));
			components = new System.ComponentModel.Container();

			cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblEmpresaContaCaixa = new System.Windows.Forms.Label();
			this.cpoEmpresaContaCaixa = new System.Windows.Forms.TextBox();
			this.btnEmpresaContaCaixa = new System.Windows.Forms.Button();
			this.lblEmpresaContaCaixaPF = new System.Windows.Forms.Label();
			this.lblCodigo = new System.Windows.Forms.Label();
			this.cpoCodigo = new System.Windows.Forms.TextBox();
			this.lblModalidade = new System.Windows.Forms.Label();
			this.cpoModalidade = new System.Windows.Forms.TextBox();
			this.lblTipo = new System.Windows.Forms.Label();
			this.cpoTipo = new System.Windows.Forms.ComboBox();
			this.lblContaContabil = new System.Windows.Forms.Label();
			this.cpoContaContabil = new System.Windows.Forms.TextBox();
			this.btnContaContabil = new System.Windows.Forms.Button();
			this.lblContaContabilPF = new System.Windows.Forms.Label();
			this.lblMoeda = new System.Windows.Forms.Label();
			this.cpoMoeda = new System.Windows.Forms.TextBox();
			this.btnMoeda = new System.Windows.Forms.Button();
			this.lblMoedaPF = new System.Windows.Forms.Label();
			this.cpoDesativada = new System.Windows.Forms.CheckBox();
			this.cpoTabsTipo = new System.Windows.Forms.TabControl();
			this.cpoTabCaixa = new System.Windows.Forms.TabPage();
			this.lblDescricao = new System.Windows.Forms.Label();
			this.cpoDescricao = new System.Windows.Forms.TextBox();
			this.lblTipoCx = new System.Windows.Forms.Label();
			this.cpoTipoCx = new System.Windows.Forms.TextBox();
			this.btnTipoCx = new System.Windows.Forms.Button();
			this.lblTipoCxPF = new System.Windows.Forms.Label();
			this.cpoTabConta = new System.Windows.Forms.TabPage();
			this.lblAgenciaConta = new System.Windows.Forms.Label();
			this.cpoAgenciaConta = new System.Windows.Forms.TextBox();
			this.btnAgenciaConta = new System.Windows.Forms.Button();
			this.lblAgenciaContaPF = new System.Windows.Forms.Label();
			this.lblNumero = new System.Windows.Forms.Label();
			this.cpoNumero = new System.Windows.Forms.TextBox();
			this.lblTipoCT = new System.Windows.Forms.Label();
			this.cpoTipoCT = new System.Windows.Forms.TextBox();
			this.btnTipoCT = new System.Windows.Forms.Button();
			this.lblTipoCTPF = new System.Windows.Forms.Label();
			this.lblLimiteCredito = new System.Windows.Forms.Label();
			this.cpoLimiteCredito = new System.Windows.Forms.TextBox();
			this.lblJuros = new System.Windows.Forms.Label();
			this.cpoJuros = new System.Windows.Forms.TextBox();
			this.lblRendimento = new System.Windows.Forms.Label();
			this.cpoRendimento = new System.Windows.Forms.TextBox();
			this.lblContaComplementar = new System.Windows.Forms.Label();
			this.cpoContaComplementar = new System.Windows.Forms.TextBox();
			this.lblDataContaGarantida = new System.Windows.Forms.Label();
			this.cpoDataContaGarantida = new System.Windows.Forms.TextBox();
			this.lblJurosContratual = new System.Windows.Forms.Label();
			this.cpoJurosContratual = new System.Windows.Forms.TextBox();
			this.lblParametrosContabeisConciliacao = new System.Windows.Forms.LinkLabel();
			this.dgParametrosContabeisConciliacao = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (247)), ((System.Byte) (243)), ((System.Byte) (233)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (70)), ((System.Byte) (130)), ((System.Byte) (180)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			// 
			// lblEmpresaContaCaixa
			// 
			this.lblEmpresaContaCaixa.Name = "lblEmpresaContaCaixa";
			this.lblEmpresaContaCaixa.Text = "Empresa";
			this.lblEmpresaContaCaixa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblEmpresaContaCaixa.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.lblEmpresaContaCaixa.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (255)));
			this.lblEmpresaContaCaixa.Location = new System.Drawing.Point(10, 10);
			this.lblEmpresaContaCaixa.Size = new System.Drawing.Size(60, 17);
			this.lblEmpresaContaCaixa.TabIndex = 2;
			this.lblEmpresaContaCaixa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEmpresaContaCaixa.TabStop = false;
			//
			// cpoEmpresaContaCaixa
			//
			this.cpoEmpresaContaCaixa.Name = "cpoEmpresaContaCaixa";
			this.cpoEmpresaContaCaixa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cpoEmpresaContaCaixa.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.cpoEmpresaContaCaixa.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.cpoEmpresaContaCaixa.Location = new System.Drawing.Point(10, 27);
			this.cpoEmpresaContaCaixa.Size = new System.Drawing.Size(83, 21);
			this.cpoEmpresaContaCaixa.TabIndex = 3;
			this.cpoEmpresaContaCaixa.MaxLength = 10;
			this.cpoEmpresaContaCaixa.Multiline = false;
			this.cpoEmpresaContaCaixa.WordWrap = false;
			this.cpoEmpresaContaCaixa.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(cpoEmpresaContaCaixa, "Empresa");
			this.cpoEmpresaContaCaixa.TabStop = true;
			// 
			// btnEmpresaContaCaixa
			//
			this.btnEmpresaContaCaixa.Name = "btnEmpresaContaCaixa";
			this.btnEmpresaContaCaixa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.btnEmpresaContaCaixa.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.btnEmpresaContaCaixa.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.btnEmpresaContaCaixa.Location = new System.Drawing.Point(93, 27);
			this.btnEmpresaContaCaixa.Size = new System.Drawing.Size(21, 21);
			this.btnEmpresaContaCaixa.TabIndex = 4;
			this.btnEmpresaContaCaixa.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnEmpresaContaCaixa.ImageList = this.Thread.Presentation.ImageList;
			this.btnEmpresaContaCaixa.ImageIndex = 12;
			this.btnEmpresaContaCaixa.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnEmpresaContaCaixa.BackColor = System.Drawing.Color.Transparent;
			this.btnEmpresaContaCaixa.TabStop = false;
			this.btnEmpresaContaCaixa.Tag = "EmpresaContaCaixa";
			// 
			// lblEmpresaContaCaixaPF
			//
			this.lblEmpresaContaCaixaPF.Name = "lblEmpresaContaCaixaPF";
			this.lblEmpresaContaCaixaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblEmpresaContaCaixaPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.lblEmpresaContaCaixaPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (128)), ((System.Byte) (128)), ((System.Byte) (128)));
			this.lblEmpresaContaCaixaPF.Location = new System.Drawing.Point(114, 27);
			this.lblEmpresaContaCaixaPF.Size = new System.Drawing.Size(234, 21);
			this.lblEmpresaContaCaixaPF.TabIndex = 5;
			this.lblEmpresaContaCaixaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEmpresaContaCaixaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblEmpresaContaCaixaPF.TabStop = false;
			// 
			// lblCodigo
			//
			this.lblCodigo.Name = "lblCodigo";
			this.lblCodigo.Text = "Código";
			this.lblCodigo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblCodigo.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.lblCodigo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (255)));
			this.lblCodigo.Location = new System.Drawing.Point(10, 53);
			this.lblCodigo.Size = new System.Drawing.Size(52, 17);
			this.lblCodigo.TabIndex = 6;
			this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCodigo.TabStop = false;
			//
			// cpoCodigo
			//
			this.cpoCodigo.Name = "cpoCodigo";
			this.cpoCodigo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cpoCodigo.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.cpoCodigo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.cpoCodigo.Location = new System.Drawing.Point(10, 70);
			this.cpoCodigo.Size = new System.Drawing.Size(48, 21);
			this.cpoCodigo.TabIndex = 7;
			this.cpoCodigo.MaxLength = 5;
			this.cpoCodigo.Multiline = false;
			this.cpoCodigo.WordWrap = false;
			this.cpoCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(cpoCodigo, "Código");
			this.cpoCodigo.TabStop = true;
			// 
			// lblModalidade
			//
			this.lblModalidade.Name = "lblModalidade";
			this.lblModalidade.Text = "Modalidade";
			this.lblModalidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblModalidade.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.lblModalidade.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (70)), ((System.Byte) (130)), ((System.Byte) (180)));
			this.lblModalidade.Location = new System.Drawing.Point(69, 53);
			this.lblModalidade.Size = new System.Drawing.Size(76, 17);
			this.lblModalidade.TabIndex = 8;
			this.lblModalidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblModalidade.TabStop = false;
			//
			// cpoModalidade
			//
			this.cpoModalidade.Name = "cpoModalidade";
			this.cpoModalidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cpoModalidade.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.cpoModalidade.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.cpoModalidade.Location = new System.Drawing.Point(69, 70);
			this.cpoModalidade.Size = new System.Drawing.Size(117, 21);
			this.cpoModalidade.TabIndex = 9;
			this.cpoModalidade.MaxLength = 15;
			this.cpoModalidade.Multiline = false;
			this.cpoModalidade.WordWrap = false;
			this.cpoModalidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(cpoModalidade, "Modalidade");
			this.cpoModalidade.TabStop = true;
			// 
			// lblTipo
			//
			this.lblTipo.Name = "lblTipo";
			this.lblTipo.Text = "Tipo";
			this.lblTipo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblTipo.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.lblTipo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (255)));
			this.lblTipo.Location = new System.Drawing.Point(10, 96);
			this.lblTipo.Size = new System.Drawing.Size(40, 17);
			this.lblTipo.TabIndex = 10;
			this.lblTipo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipo.TabStop = false;
			//
			// cpoTipo
			//
			this.cpoTipo.Name = "cpoTipo";
			this.cpoTipo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cpoTipo.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.cpoTipo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.cpoTipo.Location = new System.Drawing.Point(10, 113);
			this.cpoTipo.Size = new System.Drawing.Size(62, 21);
			this.cpoTipo.TabIndex = 11;
			this.cpoTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoTipo.DropDownWidth = 121;
			this.cpoTipo.MaxDropDownItems = 10;
			this.cpoTipo.Sorted = true;
			this.brabevexTip.SetToolTip(cpoTipo, "Tipo");
			this.cpoTipo.TabStop = true;
			// 
			// lblContaContabil
			//
			this.lblContaContabil.Name = "lblContaContabil";
			this.lblContaContabil.Text = "Conta Contábil";
			this.lblContaContabil.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblContaContabil.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.lblContaContabil.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (70)), ((System.Byte) (130)), ((System.Byte) (180)));
			this.lblContaContabil.Location = new System.Drawing.Point(79, 96);
			this.lblContaContabil.Size = new System.Drawing.Size(91, 17);
			this.lblContaContabil.TabIndex = 12;
			this.lblContaContabil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblContaContabil.TabStop = false;
			//
			// cpoContaContabil
			//
			this.cpoContaContabil.Name = "cpoContaContabil";
			this.cpoContaContabil.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cpoContaContabil.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.cpoContaContabil.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.cpoContaContabil.Location = new System.Drawing.Point(79, 113);
			this.cpoContaContabil.Size = new System.Drawing.Size(282, 21);
			this.cpoContaContabil.TabIndex = 13;
			this.cpoContaContabil.MaxLength = 39;
			this.cpoContaContabil.Multiline = false;
			this.cpoContaContabil.WordWrap = false;
			this.cpoContaContabil.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(cpoContaContabil, "Conta Contábil");
			this.cpoContaContabil.TabStop = true;
			// 
			// btnContaContabil
			//
			this.btnContaContabil.Name = "btnContaContabil";
			this.btnContaContabil.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.btnContaContabil.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.btnContaContabil.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.btnContaContabil.Location = new System.Drawing.Point(361, 113);
			this.btnContaContabil.Size = new System.Drawing.Size(21, 21);
			this.btnContaContabil.TabIndex = 14;
			this.btnContaContabil.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnContaContabil.ImageList = this.Thread.Presentation.ImageList;
			this.btnContaContabil.ImageIndex = 12;
			this.btnContaContabil.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnContaContabil.BackColor = System.Drawing.Color.Transparent;
			this.btnContaContabil.TabStop = false;
			this.btnContaContabil.Tag = "ContaContabil";
			// 
			// lblContaContabilPF
			//
			this.lblContaContabilPF.Name = "lblContaContabilPF";
			this.lblContaContabilPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblContaContabilPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.lblContaContabilPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (128)), ((System.Byte) (128)), ((System.Byte) (128)));
			this.lblContaContabilPF.Location = new System.Drawing.Point(382, 113);
			this.lblContaContabilPF.Size = new System.Drawing.Size(401, 21);
			this.lblContaContabilPF.TabIndex = 15;
			this.lblContaContabilPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblContaContabilPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblContaContabilPF.TabStop = false;
			// 
			// lblMoeda
			//
			this.lblMoeda.Name = "lblMoeda";
			this.lblMoeda.Text = "Moeda";
			this.lblMoeda.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblMoeda.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.lblMoeda.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (70)), ((System.Byte) (130)), ((System.Byte) (180)));
			this.lblMoeda.Location = new System.Drawing.Point(10, 139);
			this.lblMoeda.Size = new System.Drawing.Size(51, 17);
			this.lblMoeda.TabIndex = 16;
			this.lblMoeda.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMoeda.TabStop = false;
			//
			// cpoMoeda
			//
			this.cpoMoeda.Name = "cpoMoeda";
			this.cpoMoeda.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cpoMoeda.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.cpoMoeda.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.cpoMoeda.Location = new System.Drawing.Point(10, 156);
			this.cpoMoeda.Size = new System.Drawing.Size(62, 21);
			this.cpoMoeda.TabIndex = 17;
			this.cpoMoeda.MaxLength = 7;
			this.cpoMoeda.Multiline = false;
			this.cpoMoeda.WordWrap = false;
			this.cpoMoeda.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(cpoMoeda, "Identifica a moeda da conta/caixa.");
			this.cpoMoeda.TabStop = true;
			// 
			// btnMoeda
			//
			this.btnMoeda.Name = "btnMoeda";
			this.btnMoeda.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.btnMoeda.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.btnMoeda.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.btnMoeda.Location = new System.Drawing.Point(72, 156);
			this.btnMoeda.Size = new System.Drawing.Size(21, 21);
			this.btnMoeda.TabIndex = 18;
			this.btnMoeda.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnMoeda.ImageList = this.Thread.Presentation.ImageList;
			this.btnMoeda.ImageIndex = 12;
			this.btnMoeda.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnMoeda.BackColor = System.Drawing.Color.Transparent;
			this.btnMoeda.TabStop = false;
			this.btnMoeda.Tag = "Moeda";
			// 
			// lblMoedaPF
			//
			this.lblMoedaPF.Name = "lblMoedaPF";
			this.lblMoedaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblMoedaPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.lblMoedaPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (128)), ((System.Byte) (128)), ((System.Byte) (128)));
			this.lblMoedaPF.Location = new System.Drawing.Point(93, 156);
			this.lblMoedaPF.Size = new System.Drawing.Size(117, 21);
			this.lblMoedaPF.TabIndex = 19;
			this.lblMoedaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMoedaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMoedaPF.TabStop = false;
			// 
			// cpoDesativada
			//
			this.cpoDesativada.Name = "cpoDesativada";
			this.cpoDesativada.Text = "Conta Desativada";
			this.cpoDesativada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cpoDesativada.Text = "Conta Desativada";
			this.cpoDesativada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (255)));
			this.cpoDesativada.Location = new System.Drawing.Point(10, 187);
			this.cpoDesativada.Size = new System.Drawing.Size(134, 21);
			this.cpoDesativada.TabIndex = 20;
			this.cpoDesativada.Checked = false;
			this.cpoDesativada.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoDesativada.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoDesativada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(cpoDesativada, "Se este campo estiver marcado, esta conta está Desativada");
			this.cpoDesativada.TabStop = true;
			// 
			// cpoTabsTipo
			//
			this.cpoTabsTipo.Name = "cpoTabsTipo";
			this.cpoTabsTipo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cpoTabsTipo.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.cpoTabsTipo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (255)));
			this.cpoTabsTipo.Location = new System.Drawing.Point(10, 213);
			this.cpoTabsTipo.Size = new System.Drawing.Size(773, 305);
			this.cpoTabsTipo.TabIndex = 21;
			this.cpoTabsTipo.SelectedIndex = 0;
			this.cpoTabsTipo.TabStop = true;
			// 
			// cpoTabCaixa
			//
			this.cpoTabCaixa.Name = "cpoTabCaixa";
			this.cpoTabCaixa.Text = "Caixa";
			this.cpoTabCaixa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cpoTabCaixa.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (247)), ((System.Byte) (243)), ((System.Byte) (233)));
			this.cpoTabCaixa.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (70)), ((System.Byte) (130)), ((System.Byte) (180)));
			this.cpoTabCaixa.Location = new System.Drawing.Point(0, 0);
			this.cpoTabCaixa.Size = new System.Drawing.Size(765, 276);
			this.cpoTabCaixa.TabIndex = 22;
			this.cpoTabCaixa.TabStop = true;
			this.cpoTabCaixa.Tag = "CX";
			// 
			// lblDescricao
			//
			this.lblDescricao.Name = "lblDescricao";
			this.lblDescricao.Text = "Descrição";
			this.lblDescricao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblDescricao.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.lblDescricao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (255)));
			this.lblDescricao.Location = new System.Drawing.Point(10, 10);
			this.lblDescricao.Size = new System.Drawing.Size(69, 17);
			this.lblDescricao.TabIndex = 23;
			this.lblDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDescricao.TabStop = false;
			//
			// cpoDescricao
			//
			this.cpoDescricao.Name = "cpoDescricao";
			this.cpoDescricao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cpoDescricao.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.cpoDescricao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.cpoDescricao.Location = new System.Drawing.Point(10, 27);
			this.cpoDescricao.Size = new System.Drawing.Size(186, 21);
			this.cpoDescricao.TabIndex = 24;
			this.cpoDescricao.MaxLength = 25;
			this.cpoDescricao.Multiline = false;
			this.cpoDescricao.WordWrap = false;
			this.cpoDescricao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(cpoDescricao, "Descrição");
			this.cpoDescricao.TabStop = true;
			// 
			// lblTipoCx
			//
			this.lblTipoCx.Name = "lblTipoCx";
			this.lblTipoCx.Text = "Tipo do Caixa";
			this.lblTipoCx.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblTipoCx.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.lblTipoCx.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (255)));
			this.lblTipoCx.Location = new System.Drawing.Point(10, 53);
			this.lblTipoCx.Size = new System.Drawing.Size(88, 17);
			this.lblTipoCx.TabIndex = 25;
			this.lblTipoCx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoCx.TabStop = false;
			//
			// cpoTipoCx
			//
			this.cpoTipoCx.Name = "cpoTipoCx";
			this.cpoTipoCx.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cpoTipoCx.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.cpoTipoCx.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.cpoTipoCx.Location = new System.Drawing.Point(10, 70);
			this.cpoTipoCx.Size = new System.Drawing.Size(41, 21);
			this.cpoTipoCx.TabIndex = 26;
			this.cpoTipoCx.MaxLength = 3;
			this.cpoTipoCx.Multiline = false;
			this.cpoTipoCx.WordWrap = false;
			this.cpoTipoCx.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(cpoTipoCx, "Tipo da Conta");
			this.cpoTipoCx.TabStop = true;
			// 
			// btnTipoCx
			//
			this.btnTipoCx.Name = "btnTipoCx";
			this.btnTipoCx.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.btnTipoCx.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.btnTipoCx.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.btnTipoCx.Location = new System.Drawing.Point(51, 70);
			this.btnTipoCx.Size = new System.Drawing.Size(21, 21);
			this.btnTipoCx.TabIndex = 27;
			this.btnTipoCx.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoCx.ImageList = this.Thread.Presentation.ImageList;
			this.btnTipoCx.ImageIndex = 12;
			this.btnTipoCx.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoCx.BackColor = System.Drawing.Color.Transparent;
			this.btnTipoCx.TabStop = false;
			this.btnTipoCx.Tag = "TipoCx";
			// 
			// lblTipoCxPF
			//
			this.lblTipoCxPF.Name = "lblTipoCxPF";
			this.lblTipoCxPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblTipoCxPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.lblTipoCxPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (128)), ((System.Byte) (128)), ((System.Byte) (128)));
			this.lblTipoCxPF.Location = new System.Drawing.Point(72, 70);
			this.lblTipoCxPF.Size = new System.Drawing.Size(186, 21);
			this.lblTipoCxPF.TabIndex = 28;
			this.lblTipoCxPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoCxPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTipoCxPF.TabStop = false;
		this.cpoTabCaixa.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDescricao, this.cpoDescricao, this.lblTipoCx, this.cpoTipoCx, this.btnTipoCx, this.lblTipoCxPF});
		// 
		// cpoTabConta
		//
			this.cpoTabConta.Name = "cpoTabConta";
			this.cpoTabConta.Text = "Conta";
			this.cpoTabConta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cpoTabConta.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (247)), ((System.Byte) (243)), ((System.Byte) (233)));
			this.cpoTabConta.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (70)), ((System.Byte) (130)), ((System.Byte) (180)));
			this.cpoTabConta.Location = new System.Drawing.Point(0, 0);
			this.cpoTabConta.Size = new System.Drawing.Size(765, 276);
			this.cpoTabConta.TabIndex = 29;
			this.cpoTabConta.TabStop = true;
			this.cpoTabConta.Tag = "CT";
			// 
			// lblAgenciaConta
			//
			this.lblAgenciaConta.Name = "lblAgenciaConta";
			this.lblAgenciaConta.Text = "Agência";
			this.lblAgenciaConta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblAgenciaConta.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.lblAgenciaConta.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (255)));
			this.lblAgenciaConta.Location = new System.Drawing.Point(10, 10);
			this.lblAgenciaConta.Size = new System.Drawing.Size(59, 17);
			this.lblAgenciaConta.TabIndex = 30;
			this.lblAgenciaConta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAgenciaConta.TabStop = false;
			//
			// cpoAgenciaConta
			//
			this.cpoAgenciaConta.Name = "cpoAgenciaConta";
			this.cpoAgenciaConta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cpoAgenciaConta.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.cpoAgenciaConta.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.cpoAgenciaConta.Location = new System.Drawing.Point(10, 27);
			this.cpoAgenciaConta.Size = new System.Drawing.Size(83, 21);
			this.cpoAgenciaConta.TabIndex = 31;
			this.cpoAgenciaConta.MaxLength = 10;
			this.cpoAgenciaConta.Multiline = false;
			this.cpoAgenciaConta.WordWrap = false;
			this.cpoAgenciaConta.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(cpoAgenciaConta, "Agência");
			this.cpoAgenciaConta.TabStop = true;
			// 
			// btnAgenciaConta
			//
			this.btnAgenciaConta.Name = "btnAgenciaConta";
			this.btnAgenciaConta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.btnAgenciaConta.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.btnAgenciaConta.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.btnAgenciaConta.Location = new System.Drawing.Point(93, 27);
			this.btnAgenciaConta.Size = new System.Drawing.Size(21, 21);
			this.btnAgenciaConta.TabIndex = 32;
			this.btnAgenciaConta.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnAgenciaConta.ImageList = this.Thread.Presentation.ImageList;
			this.btnAgenciaConta.ImageIndex = 12;
			this.btnAgenciaConta.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnAgenciaConta.BackColor = System.Drawing.Color.Transparent;
			this.btnAgenciaConta.TabStop = false;
			this.btnAgenciaConta.Tag = "AgenciaConta";
			// 
			// lblAgenciaContaPF
			//
			this.lblAgenciaContaPF.Name = "lblAgenciaContaPF";
			this.lblAgenciaContaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblAgenciaContaPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.lblAgenciaContaPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (128)), ((System.Byte) (128)), ((System.Byte) (128)));
			this.lblAgenciaContaPF.Location = new System.Drawing.Point(114, 27);
			this.lblAgenciaContaPF.Size = new System.Drawing.Size(641, 21);
			this.lblAgenciaContaPF.TabIndex = 33;
			this.lblAgenciaContaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAgenciaContaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAgenciaContaPF.TabStop = false;
			// 
			// lblNumero
			//
			this.lblNumero.Name = "lblNumero";
			this.lblNumero.Text = "Número";
			this.lblNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblNumero.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.lblNumero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (255)));
			this.lblNumero.Location = new System.Drawing.Point(10, 53);
			this.lblNumero.Size = new System.Drawing.Size(57, 17);
			this.lblNumero.TabIndex = 34;
			this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNumero.TabStop = false;
			//
			// cpoNumero
			//
			this.cpoNumero.Name = "cpoNumero";
			this.cpoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cpoNumero.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.cpoNumero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.cpoNumero.Location = new System.Drawing.Point(10, 70);
			this.cpoNumero.Size = new System.Drawing.Size(117, 21);
			this.cpoNumero.TabIndex = 35;
			this.cpoNumero.MaxLength = 15;
			this.cpoNumero.Multiline = false;
			this.cpoNumero.WordWrap = false;
			this.cpoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(cpoNumero, "Número");
			this.cpoNumero.TabStop = true;
			// 
			// lblTipoCT
			//
			this.lblTipoCT.Name = "lblTipoCT";
			this.lblTipoCT.Text = "Tipo da Conta";
			this.lblTipoCT.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblTipoCT.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.lblTipoCT.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (255)));
			this.lblTipoCT.Location = new System.Drawing.Point(134, 53);
			this.lblTipoCT.Size = new System.Drawing.Size(87, 17);
			this.lblTipoCT.TabIndex = 36;
			this.lblTipoCT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoCT.TabStop = false;
			//
			// cpoTipoCT
			//
			this.cpoTipoCT.Name = "cpoTipoCT";
			this.cpoTipoCT.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cpoTipoCT.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.cpoTipoCT.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.cpoTipoCT.Location = new System.Drawing.Point(134, 70);
			this.cpoTipoCT.Size = new System.Drawing.Size(41, 21);
			this.cpoTipoCT.TabIndex = 37;
			this.cpoTipoCT.MaxLength = 3;
			this.cpoTipoCT.Multiline = false;
			this.cpoTipoCT.WordWrap = false;
			this.cpoTipoCT.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(cpoTipoCT, "Tipo da Conta");
			this.cpoTipoCT.TabStop = true;
			// 
			// btnTipoCT
			//
			this.btnTipoCT.Name = "btnTipoCT";
			this.btnTipoCT.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.btnTipoCT.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.btnTipoCT.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.btnTipoCT.Location = new System.Drawing.Point(175, 70);
			this.btnTipoCT.Size = new System.Drawing.Size(21, 21);
			this.btnTipoCT.TabIndex = 38;
			this.btnTipoCT.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoCT.ImageList = this.Thread.Presentation.ImageList;
			this.btnTipoCT.ImageIndex = 12;
			this.btnTipoCT.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoCT.BackColor = System.Drawing.Color.Transparent;
			this.btnTipoCT.TabStop = false;
			this.btnTipoCT.Tag = "TipoCT";
			// 
			// lblTipoCTPF
			//
			this.lblTipoCTPF.Name = "lblTipoCTPF";
			this.lblTipoCTPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblTipoCTPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.lblTipoCTPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (128)), ((System.Byte) (128)), ((System.Byte) (128)));
			this.lblTipoCTPF.Location = new System.Drawing.Point(196, 70);
			this.lblTipoCTPF.Size = new System.Drawing.Size(186, 21);
			this.lblTipoCTPF.TabIndex = 39;
			this.lblTipoCTPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoCTPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTipoCTPF.TabStop = false;
			// 
			// lblLimiteCredito
			//
			this.lblLimiteCredito.Name = "lblLimiteCredito";
			this.lblLimiteCredito.Text = "Limite de Crédito";
			this.lblLimiteCredito.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblLimiteCredito.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.lblLimiteCredito.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (255)));
			this.lblLimiteCredito.Location = new System.Drawing.Point(10, 96);
			this.lblLimiteCredito.Size = new System.Drawing.Size(105, 17);
			this.lblLimiteCredito.TabIndex = 40;
			this.lblLimiteCredito.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLimiteCredito.TabStop = false;
			//
			// cpoLimiteCredito
			//
			this.cpoLimiteCredito.Name = "cpoLimiteCredito";
			this.cpoLimiteCredito.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cpoLimiteCredito.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.cpoLimiteCredito.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.cpoLimiteCredito.Location = new System.Drawing.Point(10, 113);
			this.cpoLimiteCredito.Size = new System.Drawing.Size(103, 21);
			this.cpoLimiteCredito.TabIndex = 41;
			this.cpoLimiteCredito.MaxLength = 13;
			this.cpoLimiteCredito.Multiline = false;
			this.cpoLimiteCredito.WordWrap = false;
			this.cpoLimiteCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(cpoLimiteCredito, "Limite de Crédito");
			this.cpoLimiteCredito.TabStop = true;
			// 
			// lblJuros
			//
			this.lblJuros.Name = "lblJuros";
			this.lblJuros.Text = "Juros";
			this.lblJuros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblJuros.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.lblJuros.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (255)));
			this.lblJuros.Location = new System.Drawing.Point(122, 96);
			this.lblJuros.Size = new System.Drawing.Size(46, 17);
			this.lblJuros.TabIndex = 42;
			this.lblJuros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblJuros.TabStop = false;
			//
			// cpoJuros
			//
			this.cpoJuros.Name = "cpoJuros";
			this.cpoJuros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cpoJuros.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.cpoJuros.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.cpoJuros.Location = new System.Drawing.Point(122, 113);
			this.cpoJuros.Size = new System.Drawing.Size(76, 21);
			this.cpoJuros.TabIndex = 43;
			this.cpoJuros.MaxLength = 11;
			this.cpoJuros.Multiline = false;
			this.cpoJuros.WordWrap = false;
			this.cpoJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(cpoJuros, "Juros");
			this.cpoJuros.TabStop = true;
			// 
			// lblRendimento
			//
			this.lblRendimento.Name = "lblRendimento";
			this.lblRendimento.Text = "Rendimento";
			this.lblRendimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblRendimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.lblRendimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (70)), ((System.Byte) (130)), ((System.Byte) (180)));
			this.lblRendimento.Location = new System.Drawing.Point(205, 96);
			this.lblRendimento.Size = new System.Drawing.Size(76, 17);
			this.lblRendimento.TabIndex = 44;
			this.lblRendimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblRendimento.TabStop = false;
			//
			// cpoRendimento
			//
			this.cpoRendimento.Name = "cpoRendimento";
			this.cpoRendimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cpoRendimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.cpoRendimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.cpoRendimento.Location = new System.Drawing.Point(205, 113);
			this.cpoRendimento.Size = new System.Drawing.Size(76, 21);
			this.cpoRendimento.TabIndex = 45;
			this.cpoRendimento.MaxLength = 11;
			this.cpoRendimento.Multiline = false;
			this.cpoRendimento.WordWrap = false;
			this.cpoRendimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(cpoRendimento, "Rendimento");
			this.cpoRendimento.TabStop = true;
			// 
			// lblContaComplementar
			//
			this.lblContaComplementar.Name = "lblContaComplementar";
			this.lblContaComplementar.Text = "Conta Complementar";
			this.lblContaComplementar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblContaComplementar.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.lblContaComplementar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (70)), ((System.Byte) (130)), ((System.Byte) (180)));
			this.lblContaComplementar.Location = new System.Drawing.Point(288, 96);
			this.lblContaComplementar.Size = new System.Drawing.Size(120, 17);
			this.lblContaComplementar.TabIndex = 46;
			this.lblContaComplementar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblContaComplementar.TabStop = false;
			//
			// cpoContaComplementar
			//
			this.cpoContaComplementar.Name = "cpoContaComplementar";
			this.cpoContaComplementar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cpoContaComplementar.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.cpoContaComplementar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.cpoContaComplementar.Location = new System.Drawing.Point(288, 113);
			this.cpoContaComplementar.Size = new System.Drawing.Size(62, 21);
			this.cpoContaComplementar.TabIndex = 47;
			this.cpoContaComplementar.MaxLength = 7;
			this.cpoContaComplementar.Multiline = false;
			this.cpoContaComplementar.WordWrap = false;
			this.cpoContaComplementar.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(cpoContaComplementar, "Número da conta complementar");
			this.cpoContaComplementar.TabStop = true;
			// 
			// lblDataContaGarantida
			//
			this.lblDataContaGarantida.Name = "lblDataContaGarantida";
			this.lblDataContaGarantida.Text = "Data Validade Contrato Conta Garantida";
			this.lblDataContaGarantida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblDataContaGarantida.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.lblDataContaGarantida.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (70)), ((System.Byte) (130)), ((System.Byte) (180)));
			this.lblDataContaGarantida.Location = new System.Drawing.Point(415, 96);
			this.lblDataContaGarantida.Size = new System.Drawing.Size(221, 17);
			this.lblDataContaGarantida.TabIndex = 48;
			this.lblDataContaGarantida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataContaGarantida.TabStop = false;
			//
			// cpoDataContaGarantida
			//
			this.cpoDataContaGarantida.Name = "cpoDataContaGarantida";
			this.cpoDataContaGarantida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cpoDataContaGarantida.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.cpoDataContaGarantida.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.cpoDataContaGarantida.Location = new System.Drawing.Point(415, 113);
			this.cpoDataContaGarantida.Size = new System.Drawing.Size(110, 21);
			this.cpoDataContaGarantida.TabIndex = 49;
			this.cpoDataContaGarantida.MaxLength = 10;
			this.cpoDataContaGarantida.Multiline = false;
			this.cpoDataContaGarantida.WordWrap = false;
			this.cpoDataContaGarantida.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(cpoDataContaGarantida, "Data validade Contrato conta garantida");
			this.cpoDataContaGarantida.TabStop = true;
			// 
			// lblJurosContratual
			//
			this.lblJurosContratual.Name = "lblJurosContratual";
			this.lblJurosContratual.Text = "Juros Contratual";
			this.lblJurosContratual.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblJurosContratual.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.lblJurosContratual.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (70)), ((System.Byte) (130)), ((System.Byte) (180)));
			this.lblJurosContratual.Location = new System.Drawing.Point(643, 96);
			this.lblJurosContratual.Size = new System.Drawing.Size(102, 17);
			this.lblJurosContratual.TabIndex = 50;
			this.lblJurosContratual.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblJurosContratual.TabStop = false;
			//
			// cpoJurosContratual
			//
			this.cpoJurosContratual.Name = "cpoJurosContratual";
			this.cpoJurosContratual.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cpoJurosContratual.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.cpoJurosContratual.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.cpoJurosContratual.Location = new System.Drawing.Point(643, 113);
			this.cpoJurosContratual.Size = new System.Drawing.Size(76, 21);
			this.cpoJurosContratual.TabIndex = 51;
			this.cpoJurosContratual.MaxLength = 11;
			this.cpoJurosContratual.Multiline = false;
			this.cpoJurosContratual.WordWrap = false;
			this.cpoJurosContratual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(cpoJurosContratual, "Juros Contratual");
			this.cpoJurosContratual.TabStop = true;
			// 
			// lblParametrosContabeisConciliacao
			//
			this.lblParametrosContabeisConciliacao.Name = "lblParametrosContabeisConciliacao";
			this.lblParametrosContabeisConciliacao.Text = "Parâmetros Contábeis de Conciliação";
			this.lblParametrosContabeisConciliacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblParametrosContabeisConciliacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.lblParametrosContabeisConciliacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (70)), ((System.Byte) (130)), ((System.Byte) (180)));
			this.lblParametrosContabeisConciliacao.Location = new System.Drawing.Point(10, 139);
			this.lblParametrosContabeisConciliacao.Size = new System.Drawing.Size(254, 17);
			this.lblParametrosContabeisConciliacao.TabIndex = 52;
			this.lblParametrosContabeisConciliacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblParametrosContabeisConciliacao.UseMnemonic = true;
			this.lblParametrosContabeisConciliacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			((System.Windows.Forms.Label)this.lblParametrosContabeisConciliacao).TabStop = true;
			//
			// dgParametrosContabeisConciliacao
			//
			this.dgParametrosContabeisConciliacao.Name = "dgParametrosContabeisConciliacao";
			this.dgParametrosContabeisConciliacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.dgParametrosContabeisConciliacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (245)), ((System.Byte) (245)), ((System.Byte) (245)));
			this.dgParametrosContabeisConciliacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (255)));
			this.dgParametrosContabeisConciliacao.Location = new System.Drawing.Point(10, 156);
			this.dgParametrosContabeisConciliacao.Size = new System.Drawing.Size(745, 110);
			this.dgParametrosContabeisConciliacao.TabIndex = 53;
			this.dgParametrosContabeisConciliacao.TabStop = false;
			this.cpoTabConta.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblAgenciaConta, this.cpoAgenciaConta, this.btnAgenciaConta, this.lblAgenciaContaPF, this.lblNumero, this.cpoNumero, this.lblTipoCT, this.cpoTipoCT, this.btnTipoCT, this.lblTipoCTPF, this.lblLimiteCredito, this.cpoLimiteCredito, this.lblJuros, this.cpoJuros, this.lblRendimento, this.cpoRendimento, this.lblContaComplementar, this.cpoContaComplementar, this.lblDataContaGarantida, this.cpoDataContaGarantida, this.lblJurosContratual, this.cpoJurosContratual, this.lblParametrosContabeisConciliacao, this.dgParametrosContabeisConciliacao});
			this.cpoTabsTipo.Controls.AddRange(new System.Windows.Forms.Control[] { cpoTabCaixa, cpoTabConta});
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblEmpresaContaCaixa, this.cpoEmpresaContaCaixa, this.btnEmpresaContaCaixa, this.lblEmpresaContaCaixaPF, this.lblCodigo, this.cpoCodigo, this.lblModalidade, this.cpoModalidade, this.lblTipo, this.cpoTipo, this.lblContaContabil, this.cpoContaContabil, this.btnContaContabil, this.lblContaContabilPF, this.lblMoeda, this.cpoMoeda, this.btnMoeda, this.lblMoedaPF, this.cpoDesativada, this.cpoTabsTipo});
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.cpoBrabevexRoot});
			//
			// FrmContaCaixa
			//
			this.Name = "FrmContaCaixa";
			this.Text = "Conta/Caixa";
			this.lblBrabevexFormLabel.Text = "Conta/Caixa";
			this.brabevexTip.SetToolTip(this, "Conta ou Caixa");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Binds each field component to its label, edit, search and description controls, data
		/// source name, client and server providers, and validation and focus handlers. Then it
		/// wires the grid and the form-level actions.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// All component objects are created first and configured afterwards, because the
			// blocks below refer to one another. Every grid column sets its Container to
			// componDgParametrosContabeisConciliacao, and that grid is configured only after the
			// columns, so the grid object must already exist when the columns are set up.
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			// A user-object component like this one later gets a text box, a search button, a
			// bordered label as PFControl, and server, search and expand providers. The plain text
			// components further down get only a text box and a client provider.
			this.componEmpresaContaCaixa = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			// The client provider lengths match the MaxLength of the bound text boxes: Codigo 5,
			// Modalidade 15, Descricao 25, Numero 15, Moeda 7, ContaComplementar 7, Empresa 10.
			// Change both together, or typed text and accepted values will diverge.
			this.componCodigo = new Brabevex.Client.Component.Atomics.BrabevexText();
			// Modalidade is optional. In InitializeComponent, every label of a field configured
			// Required = true has fore colour (0, 0, 255), and every label of a field configured
			// optional has (70, 130, 180). A change to Required here leaves the label colour as it
			// was unless InitializeComponent is changed too.
			this.componModalidade = new Brabevex.Client.Component.Atomics.BrabevexText();
			// componTipo is the only AppObject component. Its edit control is the ComboBox
			// cpoTipo, and its server provider names an enumeration type, not an entity. Its
			// PKValue is what New and Save compare against the two tab codes.
			this.componTipo = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			// Optional ledger-account lookup. Its search is routed through btnContaContabil_Click,
			// which runs a server query before the search opens.
			this.componContaContabil = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			// Optional currency lookup. Its server entity comes from a different assembly than the
			// other lookups use.
			this.componMoeda = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			// Boolean component bound to the check box. Its Validating handler passes Checked, not
			// Text.
			this.componDesativada = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			// Caixa-tab description. It is required text, and it is also the component stored
			// under description-line key 2.
			this.componDescricao = new Brabevex.Client.Component.Atomics.BrabevexText();
			// Caixa-tab type lookup. It is stored in the same source field as componTipoCT.
			this.componTipoCx = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			// Agency lookup, keyed by two client parts.
			this.componAgenciaConta = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componNumero = new Brabevex.Client.Component.Atomics.BrabevexText();
			// Conta-tab type lookup. DefinirObrigatoriedadeConta switches its required flag but
			// leaves componTipoCx alone.
			this.componTipoCT = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			// Credit limit, a numeric component with a currency client provider. Its text box is
			// right-aligned, like the three percent fields.
			this.componLimiteCredito = new Brabevex.Client.Component.Atomics.BrabevexNum();
			// Juros, Rendimento and JurosContratual are percent components. Only Juros is
			// configured required, and JurosContratual's flag is changed at run time by
			// cpoTipoCT_Validating.
			this.componJuros = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			// Optional percent. No required-flag code in this form touches it.
			this.componRendimento = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			// Optional digit-string text field.
			this.componContaComplementar = new Brabevex.Client.Component.Atomics.BrabevexText();
			// Contract date. It is optional as configured and becomes required in
			// cpoTipoCT_Validating when VerificarContaGarantida returns true for the typed account
			// type.
			this.componDataContaGarantida = new Brabevex.Client.Component.Atomics.BrabevexDate();
			// Percent field whose required flag follows the same guaranteed-account check as the
			// date above.
			this.componJurosContratual = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			// The four column components belong to the grid, not to componBrabevexFrm. Their
			// Container is the grid component created on the last line of this list.
			this.componDgParametrosContabeisConciliacaoAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
			// Column whose value ties a parameter row to a cash box or account. Its two client
			// parts and its server entity are configured further down.
			this.componDgParametrosContabeisConciliacaoContaCaixaParametrizada = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			// Column for the bank document type. It is one of the two columns left visible.
			this.componDgParametrosContabeisConciliacaoTipoDocumentoParametrizado = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			// Column for the conciliation ledger account. It is keyed the same way as
			// componContaContabil.
			this.componDgParametrosContabeisConciliacaoContaContabilConciliacao = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			// Grid component that ties the ListView dgParametrosContabeisConciliacao to the
			// record's parameter collection. Its own Container is componBrabevexFrm, so it sits
			// beside the field components.
			this.componDgParametrosContabeisConciliacao = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			// 
			// componAutoId
			// 
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componAutoId)).Name = "AutoId";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componAutoId)).SourceName = "AutoId";
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componAutoId)).Container = this.componBrabevexFrm;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componAutoId)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componAutoId)).Visible = false;
			// 
			// componEmpresaContaCaixa
			// 
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componEmpresaContaCaixa)).Name = "EmpresaContaCaixa";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componEmpresaContaCaixa)).SourceName = "EmpresaContaCaixa";
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componEmpresaContaCaixa)).Container = this.componBrabevexFrm;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componEmpresaContaCaixa)).LabelControl = this.lblEmpresaContaCaixa;
			// The field is required but the component is disabled, so the user cannot type the
			// company. Its value is filled through cpoEmpresaContaCaixa_GetDValue.
			this.componEmpresaContaCaixa.EKControl = this.cpoEmpresaContaCaixa;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componEmpresaContaCaixa)).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEmpresaContaCaixa_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componEmpresaContaCaixa)).GotFocusHandler = new System.EventHandler(this.cpoEmpresaContaCaixa_GotFocus);
			this.componEmpresaContaCaixa.SearchControl = this.btnEmpresaContaCaixa;
			this.componEmpresaContaCaixa.PFControl = this.lblEmpresaContaCaixaPF;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componEmpresaContaCaixa)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componEmpresaContaCaixa)).Enabled = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componEmpresaContaCaixa)).DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoEmpresaContaCaixa_GetDValue);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componEmpresaContaCaixa)).ClientProviders[0]=new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10","") ;
			// The three providers name different targets: the Empresa entity for the server,
			// SelEmpresa for search and FrmEmpresa for expand. Search and expand share one form
			// identifier and caption, and the same split recurs for each lookup field below.
			this.componEmpresaContaCaixa.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa","", "");
			this.componEmpresaContaCaixa.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEmpresa", "PelsaZa.SGE.Fronteira", "SelEmpresa","", "frm:128", "Empresa");
			this.componEmpresaContaCaixa.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEmpresa", "PelsaZa.SGE.Fronteira", "FrmEmpresa","", "frm:128", "Empresa");
			// 
			// componCodigo
			// 
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componCodigo)).Name = "Codigo";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componCodigo)).SourceName = "Codigo";
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componCodigo)).Container = this.componBrabevexFrm;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componCodigo)).LabelControl = this.lblCodigo;
			// Codigo is required and is the first description-line component, so its text also
			// goes into the line rebuilt by brabevexDescLine_Refresh.
			this.componCodigo.EKControl = this.cpoCodigo;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componCodigo)).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCodigo_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componCodigo)).GotFocusHandler = new System.EventHandler(this.cpoCodigo_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componCodigo)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componCodigo)).ClientProviders[0]=new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5","") ;
			// 
			// componModalidade
			// 
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componModalidade)).Name = "Modalidade";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componModalidade)).SourceName = "Modalidade";
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componModalidade)).Container = this.componBrabevexFrm;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componModalidade)).LabelControl = this.lblModalidade;
			this.componModalidade.EKControl = this.cpoModalidade;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componModalidade)).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoModalidade_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componModalidade)).GotFocusHandler = new System.EventHandler(this.cpoModalidade_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componModalidade)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componModalidade)).ClientProviders[0]=new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15","") ;
			// 
			// componTipo
			// 
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componTipo)).Name = "Tipo";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componTipo)).SourceName = "Tipo";
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componTipo)).Container = this.componBrabevexFrm;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componTipo)).LabelControl = this.lblTipo;
			// The combo is a DropDownList with Sorted true. Its Text is therefore one of the
			// listed items or empty, and that Text is what cpoTipo_Validating passes to the
			// component.
			this.componTipo.EKControl = this.cpoTipo;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componTipo)).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipo_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componTipo)).GotFocusHandler = new System.EventHandler(this.cpoTipo_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componTipo)).GnrzViewControl = this.cpoTabsTipo;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componTipo)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componTipo)).ClientProviders[0]=new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,2","") ;
			// The allowed values come from the TipoContaCaixa enumeration, and the client provider
			// fixes them at two characters. The tab pages carry Tag "CX" and "CT", which are the
			// same codes btnBrabevexNew_Click and btnBrabevexSave_Click compare against
			// componTipo.PKValue. Keep all three in step.
			this.componTipo.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoContaCaixa","", "");
			// 
			// componContaContabil
			// 
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componContaContabil)).Name = "ContaContabil";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componContaContabil)).SourceName = "ContaContabil";
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componContaContabil)).Container = this.componBrabevexFrm;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componContaContabil)).LabelControl = this.lblContaContabil;
			// The ledger-account text box accepts 39 characters, the longest MaxLength of any
			// field on the form.
			this.componContaContabil.EKControl = this.cpoContaContabil;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componContaContabil)).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContaContabil_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componContaContabil)).GotFocusHandler = new System.EventHandler(this.cpoContaContabil_GotFocus);
			this.componContaContabil.SearchControl = this.btnContaContabil;
			// Only the Conta Contábil field routes its search button through a form method
			// (btnContaContabil_Click). The other lookup fields are given no SearchHandler.
			this.componContaContabil.SearchHandler = new System.EventHandler(this.btnContaContabil_Click);
			this.componContaContabil.PFControl = this.lblContaContabilPF;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componContaContabil)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componContaContabil)).ClientProviders[0]=new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,32","") ;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componContaContabil)).ClientProviders[1]=new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6","") ;
			// The account key has two client parts, a string of up to 32 and a natural of up to 6.
			// The text box MaxLength of 39 leaves room for both (32 + 6 = 38) plus one character.
			this.componContaContabil.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Conta","", "");
			// Search and expand both use FrmConta with the same identifier. The search itself is
			// started from btnContaContabil_Click, after the chart-of-accounts query.
			this.componContaContabil.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmConta", "PelsaZa.SGE.Fronteira", "SelConta","", "frm:605", "Conta Contábil");
			this.componContaContabil.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmConta", "PelsaZa.SGE.Fronteira", "FrmConta","", "frm:605", "Conta Contábil");
			// 
			// componMoeda
			// 
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componMoeda)).Name = "Moeda";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componMoeda)).SourceName = "Moeda";
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componMoeda)).Container = this.componBrabevexFrm;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componMoeda)).LabelControl = this.lblMoeda;
			// Optional like ContaContabil. Neither flag is switched by
			// DefinirObrigatoriedadeConta, DefinirObrigatoriedadeCaixa or cpoTipoCT_Validating, so
			// both stay optional on every path in this form.
			this.componMoeda.EKControl = this.cpoMoeda;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componMoeda)).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMoeda_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componMoeda)).GotFocusHandler = new System.EventHandler(this.cpoMoeda_GotFocus);
			this.componMoeda.SearchControl = this.btnMoeda;
			this.componMoeda.PFControl = this.lblMoedaPF;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componMoeda)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componMoeda)).ClientProviders[0]=new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,7","") ;
			// The currency entity comes from e-OfficeManager, and its search and expand forms from
			// an OfficeManager namespace, unlike the e-SGE entities behind the other lookups.
			this.componMoeda.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Moeda","", "");
			this.componMoeda.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMoeda", "PelsaZa.OfficeManager.Fronteira", "SelMoeda","", "frm:595", "Moeda");
			this.componMoeda.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMoeda", "PelsaZa.OfficeManager.Fronteira", "FrmMoeda","", "frm:595", "Moeda");
			// 
			// componDesativada
			// 
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componDesativada)).Name = "Desativada";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDesativada)).SourceName = "Desativada";
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componDesativada)).Container = this.componBrabevexFrm;
			// No LabelControl is set for Desativada because the check box shows its own text. The
			// field is required and starts with Checked false.
			this.componDesativada.EKControl = this.cpoDesativada;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componDesativada)).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDesativada_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componDesativada)).GotFocusHandler = new System.EventHandler(this.cpoDesativada_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDesativada)).Required = true;
			// 
			// componDescricao
			// 
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componDescricao)).Name = "Descricao";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDescricao)).SourceName = "Descricao";
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componDescricao)).Container = this.componBrabevexFrm;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componDescricao)).LabelControl = this.lblDescricao;
			// Descricao is the only field DefinirObrigatoriedadeCaixa switches. It is also the
			// third description-line component.
			this.componDescricao.EKControl = this.cpoDescricao;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componDescricao)).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescricao_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componDescricao)).GotFocusHandler = new System.EventHandler(this.cpoDescricao_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDescricao)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDescricao)).ClientProviders[0]=new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,25","") ;
			// 
			// componTipoCx
			// 
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componTipoCx)).Name = "TipoCx";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componTipoCx)).SourceName = "TipoCT";
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componTipoCx)).Container = this.componBrabevexFrm;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componTipoCx)).LabelControl = this.lblTipoCx;
			// cpoTipoCx allows three characters, the same as cpoTipoCT, since both edit the one
			// TipoCT value.
			this.componTipoCx.EKControl = this.cpoTipoCx;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componTipoCx)).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoCx_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componTipoCx)).GotFocusHandler = new System.EventHandler(this.cpoTipoCx_GotFocus);
			this.componTipoCx.SearchControl = this.btnTipoCx;
			this.componTipoCx.PFControl = this.lblTipoCxPF;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componTipoCx)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componTipoCx)).ClientProviders[0]=new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlpha", "v,3","") ;
			// SourceName for this component is "TipoCT", the same source field componTipoCT uses.
			// The Tipo do Caixa on the Caixa tab and the Tipo da Conta on the Conta tab therefore
			// store one attribute, and both use the TipoConta entity and FrmTipoConta.
			this.componTipoCx.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoConta","", "");
			// The form identifier is the same as in componTipoCT's providers, but the caption here
			// reads Tipo do Caixa where componTipoCT's reads Tipo da Conta.
			this.componTipoCx.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoConta", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelTipoConta","", "frm:1141", "Tipo do Caixa");
			this.componTipoCx.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoConta", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmTipoConta","", "frm:1141", "Tipo do Caixa");
			// 
			// componAgenciaConta
			// 
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componAgenciaConta)).Name = "AgenciaConta";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componAgenciaConta)).SourceName = "AgenciaConta";
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componAgenciaConta)).Container = this.componBrabevexFrm;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componAgenciaConta)).LabelControl = this.lblAgenciaConta;
			// Agência is required and is one of the five fields DefinirObrigatoriedadeConta
			// switches off for a CX record.
			this.componAgenciaConta.EKControl = this.cpoAgenciaConta;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componAgenciaConta)).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAgenciaConta_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componAgenciaConta)).GotFocusHandler = new System.EventHandler(this.cpoAgenciaConta_GotFocus);
			this.componAgenciaConta.SearchControl = this.btnAgenciaConta;
			this.componAgenciaConta.PFControl = this.lblAgenciaContaPF;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componAgenciaConta)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componAgenciaConta)).ClientProviders[0]=new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,3","") ;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componAgenciaConta)).ClientProviders[1]=new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6","") ;
			// The agency key has two client parts, three fixed digits and a word of up to 6. The
			// text box MaxLength of 10 covers 3 + 6 = 9 plus one character.
			this.componAgenciaConta.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Agencia","", "");
			this.componAgenciaConta.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgencia", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelAgencia","", "frm:1136", "Agência");
			this.componAgenciaConta.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgencia", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmAgencia","", "frm:1136", "Agência");
			// 
			// componNumero
			// 
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componNumero)).Name = "Numero";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componNumero)).SourceName = "Numero";
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componNumero)).Container = this.componBrabevexFrm;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componNumero)).LabelControl = this.lblNumero;
			// Account number: required text of up to 15 characters, relaxed together with the
			// other Conta fields for a CX record.
			this.componNumero.EKControl = this.cpoNumero;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componNumero)).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumero_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componNumero)).GotFocusHandler = new System.EventHandler(this.cpoNumero_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componNumero)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componNumero)).ClientProviders[0]=new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15","") ;
			// 
			// componTipoCT
			// 
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componTipoCT)).Name = "TipoCT";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componTipoCT)).SourceName = "TipoCT";
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componTipoCT)).Container = this.componBrabevexFrm;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componTipoCT)).LabelControl = this.lblTipoCT;
			// This field's Validating handler asks the server whether the chosen type is a
			// guaranteed account before it runs the normal Validate.
			this.componTipoCT.EKControl = this.cpoTipoCT;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componTipoCT)).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoCT_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componTipoCT)).GotFocusHandler = new System.EventHandler(this.cpoTipoCT_GotFocus);
			this.componTipoCT.SearchControl = this.btnTipoCT;
			this.componTipoCT.PFControl = this.lblTipoCTPF;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componTipoCT)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componTipoCT)).ClientProviders[0]=new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlpha", "v,3","") ;
			this.componTipoCT.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoConta","", "");
			this.componTipoCT.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoConta", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelTipoConta","", "frm:1141", "Tipo da Conta");
			this.componTipoCT.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoConta", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmTipoConta","", "frm:1141", "Tipo da Conta");
			// 
			// componLimiteCredito
			// 
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componLimiteCredito)).Name = "LimiteCredito";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componLimiteCredito)).SourceName = "LimiteCredito";
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componLimiteCredito)).Container = this.componBrabevexFrm;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componLimiteCredito)).LabelControl = this.lblLimiteCredito;
			((Brabevex.Client.Component.Atomics.BrabevexText)(this.componLimiteCredito)).EKControl = this.cpoLimiteCredito;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componLimiteCredito)).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoLimiteCredito_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componLimiteCredito)).GotFocusHandler = new System.EventHandler(this.cpoLimiteCredito_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componLimiteCredito)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componLimiteCredito)).ClientProviders[0]=new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "","") ;
			// 
			// componJuros
			// 
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componJuros)).Name = "Juros";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componJuros)).SourceName = "Juros";
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componJuros)).Container = this.componBrabevexFrm;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componJuros)).LabelControl = this.lblJuros;
			((Brabevex.Client.Component.Atomics.BrabevexText)(this.componJuros)).EKControl = this.cpoJuros;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componJuros)).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoJuros_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componJuros)).GotFocusHandler = new System.EventHandler(this.cpoJuros_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componJuros)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componJuros)).ClientProviders[0]=new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "","") ;
			// 
			// componRendimento
			// 
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componRendimento)).Name = "Rendimento";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componRendimento)).SourceName = "Rendimento";
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componRendimento)).Container = this.componBrabevexFrm;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componRendimento)).LabelControl = this.lblRendimento;
			((Brabevex.Client.Component.Atomics.BrabevexText)(this.componRendimento)).EKControl = this.cpoRendimento;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componRendimento)).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRendimento_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componRendimento)).GotFocusHandler = new System.EventHandler(this.cpoRendimento_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componRendimento)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componRendimento)).ClientProviders[0]=new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "","") ;
			// 
			// componContaComplementar
			// 
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componContaComplementar)).Name = "ContaComplementar";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componContaComplementar)).SourceName = "ContaComplementar";
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componContaComplementar)).Container = this.componBrabevexFrm;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componContaComplementar)).LabelControl = this.lblContaComplementar;
			// Optional digit string. It is not in DefinirObrigatoriedadeConta, so nothing in this
			// form makes it required.
			this.componContaComplementar.EKControl = this.cpoContaComplementar;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componContaComplementar)).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContaComplementar_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componContaComplementar)).GotFocusHandler = new System.EventHandler(this.cpoContaComplementar_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componContaComplementar)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componContaComplementar)).ClientProviders[0]=new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "v,7","") ;
			// 
			// componDataContaGarantida
			// 
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componDataContaGarantida)).Name = "DataContaGarantida";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataContaGarantida)).SourceName = "DataContaGarantida";
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componDataContaGarantida)).Container = this.componBrabevexFrm;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componDataContaGarantida)).LabelControl = this.lblDataContaGarantida;
			((Brabevex.Client.Component.Atomics.BrabevexText)(this.componDataContaGarantida)).EKControl = this.cpoDataContaGarantida;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componDataContaGarantida)).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataContaGarantida_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componDataContaGarantida)).GotFocusHandler = new System.EventHandler(this.cpoDataContaGarantida_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataContaGarantida)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataContaGarantida)).ClientProviders[0]=new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "","") ;
			// 
			// componJurosContratual
			// 
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componJurosContratual)).Name = "JurosContratual";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componJurosContratual)).SourceName = "JurosContratual";
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componJurosContratual)).Container = this.componBrabevexFrm;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componJurosContratual)).LabelControl = this.lblJurosContratual;
			((Brabevex.Client.Component.Atomics.BrabevexText)(this.componJurosContratual)).EKControl = this.cpoJurosContratual;
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componJurosContratual)).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoJurosContratual_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)(this.componJurosContratual)).GotFocusHandler = new System.EventHandler(this.cpoJurosContratual_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componJurosContratual)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componJurosContratual)).ClientProviders[0]=new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "","") ;
			// 
			// componDgParametrosContabeisConciliacaoAutoId
			// 
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoAutoId)).Name = "AutoId";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgParametrosContabeisConciliacaoAutoId)).SourceName = "AutoId";
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoAutoId)).Container = this.componDgParametrosContabeisConciliacao;
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoAutoId)).Label = "AutoId";
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoAutoId)).DataAlign = ((Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN)(3));
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoAutoId)).DataLength = 9;
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoAutoId)).PfLength = 0;
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoAutoId)).PfType = ((int)(0));
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgParametrosContabeisConciliacaoAutoId)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgParametrosContabeisConciliacaoAutoId)).Visible = false;
			// 
			// componDgParametrosContabeisConciliacaoContaCaixaParametrizada
			// 
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoContaCaixaParametrizada)).Name = "ContaCaixaParametrizada";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgParametrosContabeisConciliacaoContaCaixaParametrizada)).SourceName = "ContaCaixaParametrizada";
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoContaCaixaParametrizada)).Container = this.componDgParametrosContabeisConciliacao;
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoContaCaixaParametrizada)).Label = "Conta/Caixa";
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoContaCaixaParametrizada)).DataAlign = ((Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN)(1));
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoContaCaixaParametrizada)).DataLength = 9;
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoContaCaixaParametrizada)).PfLength = 64;
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoContaCaixaParametrizada)).PfType = ((int)(0));
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgParametrosContabeisConciliacaoContaCaixaParametrizada)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgParametrosContabeisConciliacaoContaCaixaParametrizada)).Visible = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgParametrosContabeisConciliacaoContaCaixaParametrizada)).ClientProviders[0]=new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10","") ;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgParametrosContabeisConciliacaoContaCaixaParametrizada)).ClientProviders[1]=new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5","") ;
			// The two client parts have the same lengths as EmpresaContaCaixa (10) and Codigo (5).
			// The column is hidden, and it is the field the grid's expansion filter matches on.
			this.componDgParametrosContabeisConciliacaoContaCaixaParametrizada.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ContaCaixa","", "");
			// 
			// componDgParametrosContabeisConciliacaoTipoDocumentoParametrizado
			// 
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoTipoDocumentoParametrizado)).Name = "TipoDocumentoParametrizado";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgParametrosContabeisConciliacaoTipoDocumentoParametrizado)).SourceName = "TipoDocumentoParametrizado";
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoTipoDocumentoParametrizado)).Container = this.componDgParametrosContabeisConciliacao;
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoTipoDocumentoParametrizado)).Label = "Tipo de Documento Bancário";
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoTipoDocumentoParametrizado)).DataAlign = ((Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN)(1));
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoTipoDocumentoParametrizado)).DataLength = 9;
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoTipoDocumentoParametrizado)).PfLength = 26;
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoTipoDocumentoParametrizado)).PfType = ((int)(0));
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgParametrosContabeisConciliacaoTipoDocumentoParametrizado)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgParametrosContabeisConciliacaoTipoDocumentoParametrizado)).ClientProviders[0]=new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,6","") ;
			// TipoDocumentoParametrizado and ContaContabilConciliacao are the two visible columns,
			// while AutoId and ContaCaixaParametrizada are hidden. The document-type key has a
			// single client part.
			this.componDgParametrosContabeisConciliacaoTipoDocumentoParametrizado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumentoBancario","", "");
			// 
			// componDgParametrosContabeisConciliacaoContaContabilConciliacao
			// 
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoContaContabilConciliacao)).Name = "ContaContabilConciliacao";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgParametrosContabeisConciliacaoContaContabilConciliacao)).SourceName = "ContaContabilConciliacao";
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoContaContabilConciliacao)).Container = this.componDgParametrosContabeisConciliacao;
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoContaContabilConciliacao)).Label = "Conta Contábil de Conciliação";
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoContaContabilConciliacao)).DataAlign = ((Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN)(1));
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoContaContabilConciliacao)).DataLength = 9;
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoContaContabilConciliacao)).PfLength = 86;
			((Brabevex.Client.Component.Atomics.BrabevexColumn)(this.componDgParametrosContabeisConciliacaoContaContabilConciliacao)).PfType = ((int)(0));
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgParametrosContabeisConciliacaoContaContabilConciliacao)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgParametrosContabeisConciliacaoContaContabilConciliacao)).ClientProviders[0]=new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,32","") ;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgParametrosContabeisConciliacaoContaContabilConciliacao)).ClientProviders[1]=new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6","") ;
			// Uses the same two-part key and entity as componContaContabil, so a conciliation
			// account is entered the same way as the main ledger account.
			this.componDgParametrosContabeisConciliacaoContaContabilConciliacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Conta","", "");
			// 
			// componDgParametrosContabeisConciliacao
			// 
			this.componDgParametrosContabeisConciliacao.Name = "ParametrosContabeisConciliacao";
			// ObjectName, Name and SourceName all use "ParametrosContabeisConciliacao". Renaming
			// one without the others breaks the binding of the grid to the record's collection.
			this.componDgParametrosContabeisConciliacao.ObjectName = "ParametrosContabeisConciliacao";
			((Brabevex.Client.Component.Compounds.BrabevexGrid)(this.componDgParametrosContabeisConciliacao)).SourceName = "ParametrosContabeisConciliacao";
			((Brabevex.Client.Component.Compounds.BrabevexGrid)(this.componDgParametrosContabeisConciliacao)).Container = this.componBrabevexFrm;
			((Brabevex.Client.Component.Compounds.BrabevexGrid)(this.componDgParametrosContabeisConciliacao)).LabelControl = this.lblParametrosContabeisConciliacao;
			((Brabevex.Client.Component.Compounds.BrabevexGrid)(this.componDgParametrosContabeisConciliacao)).GridControl = this.dgParametrosContabeisConciliacao;
			((Brabevex.Client.Component.Compounds.BrabevexGrid)(this.componDgParametrosContabeisConciliacao)).GridType = ((Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE)(2));
			((Brabevex.Client.Component.Compounds.BrabevexGrid)(this.componDgParametrosContabeisConciliacao)).ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmParametroContabilConciliacao", "PelsaZa.SGE.Controladoria.Contabilidade.Fronteira", "FrmParametroContabilConciliacao","", "frm:3600", "Parâmetros Contábeis de Conciliação");
			// Opening the expanded parameter form filters on ContaCaixaParametrizada with "=", and
			// the value is typed as an object reference, not as text.
			this.componDgParametrosContabeisConciliacao.ExpandFiltersDef[0]=new Brabevex.Client.Component.BrabevexFilterDef("ContaCaixaParametrizada","","=",BrabevexFilterDef.VALUE_TYPE.OBJECT,null)  ;
			((Brabevex.Client.Component.Compounds.BrabevexGrid)(this.componDgParametrosContabeisConciliacao)).NewHandler = new System.EventHandler(this.dgParametrosContabeisConciliacao_New_Click);
			((Brabevex.Client.Component.Compounds.BrabevexGrid)(this.componDgParametrosContabeisConciliacao)).EditHandler = new System.EventHandler(this.dgParametrosContabeisConciliacao_Edit_Click);
			((Brabevex.Client.Component.Compounds.BrabevexGrid)(this.componDgParametrosContabeisConciliacao)).DeleteHandler = new System.EventHandler(this.dgParametrosContabeisConciliacao_Delete_Click);
			((Brabevex.Client.Component.Compounds.BrabevexGrid)(this.componDgParametrosContabeisConciliacao)).ExpandHandler = new System.EventHandler(this.dgParametrosContabeisConciliacao_Expand_Click);
			((Brabevex.Client.Component.Compounds.BrabevexGrid)(this.componDgParametrosContabeisConciliacao)).UndoHandler = new System.EventHandler(this.dgParametrosContabeisConciliacao_Undo_Click);
			((Brabevex.Client.Component.Compounds.BrabevexGrid)(this.componDgParametrosContabeisConciliacao)).MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgParametrosContabeisConciliacao_MountColumns);
			((Brabevex.Client.Component.Compounds.BrabevexGrid)(this.componDgParametrosContabeisConciliacao)).FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgParametrosContabeisConciliacao_Fill);
			((Brabevex.Client.Component.Compounds.BrabevexGrid)(this.componDgParametrosContabeisConciliacao)).MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgParametrosContabeisConciliacao_MountRow);
			// 
			// componBrabevexFrm
			// 
			this.componBrabevexFrm.Form = this;
				((System.Collections.Hashtable)(this.componBrabevexFrm).DescLineCompons)[0]= componCodigo;
			
				((System.Collections.Hashtable)(this.componBrabevexFrm).DescLineCompons)[1]= componTipo;
			
				((System.Collections.Hashtable)(this.componBrabevexFrm).DescLineCompons)[2]= componDescricao;
			 
				((System.Collections.Hashtable)(this.componBrabevexFrm).PKCompons)[0]= componAutoId;
			 
			// The description line is built from the components stored under keys 0, 1 and 2 above
			// (Codigo, Tipo, Descricao), in that order. componAutoId is the only primary-key
			// component.
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelContaCaixa","", "frm:1161", "");
			// "1161" here and "frm:1161" in the search provider are the same form identifier.
			// FORM_VERSION is passed along with it, so changing either alters what the framework
			// receives for this form.
			this.componBrabevexFrm.SetComplInfo("1161", FORM_VERSION , "ContaCaixa", "PelsaZa.SGE.Entidade.ContaCaixa",false);
			((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)(this.componBrabevexFrm)).NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
			((Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm)(this.componBrabevexFrm)).UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
			((Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm)(this.componBrabevexFrm)).EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
			((Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm)(this.componBrabevexFrm)).DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
			((Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm)(this.componBrabevexFrm)).SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
			((Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm)(this.componBrabevexFrm)).SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
			((Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm)(this.componBrabevexFrm)).AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);
			((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)(this.componBrabevexFrm)).UpdateTreeHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
			((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)(this.componBrabevexFrm)).LeaveExpansionHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
			((Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm)(this.componBrabevexFrm)).RefreshDescLineHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)(this.componBrabevexFrm)).FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
			((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)(this.componBrabevexFrm)).CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
		}
		/// <summary>
		/// componAutoId is the only entry in PKCompons and is hidden, so the user never types the
		/// record key.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componEmpresaContaCaixa;
		private Brabevex.Client.Component.Atomics.BrabevexText componCodigo;
		private Brabevex.Client.Component.Atomics.BrabevexText componModalidade;
		/// <summary>
		/// btnBrabevexNew_Click and btnBrabevexSave_Click read this through PKValue to choose which
		/// tab's required flags to relax.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componTipo;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componContaContabil;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componMoeda;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componDesativada;
		private Brabevex.Client.Component.Atomics.BrabevexText componDescricao;
		/// <summary>
		/// componTipoCx and componTipoCT point at the same source field. btnBrabevexEdit_Click
		/// disables both, together with their text boxes and buttons.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componTipoCx;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componAgenciaConta;
		private Brabevex.Client.Component.Atomics.BrabevexText componNumero;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componTipoCT;
		/// <summary>
		/// Declared as BrabevexNum but cast to BrabevexText when its EKControl is set, as the
		/// percent and date components are.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componLimiteCredito;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componJuros;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componRendimento;
		private Brabevex.Client.Component.Atomics.BrabevexText componContaComplementar;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataContaGarantida;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componJurosContratual;
		/// <summary>
		/// Column components of the conciliation grid. They are attached to the grid through their
		/// Container.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgParametrosContabeisConciliacaoAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgParametrosContabeisConciliacaoContaCaixaParametrizada;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgParametrosContabeisConciliacaoTipoDocumentoParametrizado;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgParametrosContabeisConciliacaoContaContabilConciliacao;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgParametrosContabeisConciliacao;
		/// <summary>
		/// Created in the constructor before InitializeComponent runs. Dispose() disposes it and
		/// sets it to null, so it holds null after the form is disposed.
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm componBrabevexFrm;
		protected override void Dispose( bool disposing )
		{
			// Managed resources are freed only on an explicit dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					// Disposes the components placed in the container.
					components.Dispose();
				}
			}
			// Runs whether or not disposing is true, so the base form always gets its own
			// Dispose(bool) call.
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Root panel that parents the main-panel fields and the tab control. It is the only
		/// control this form adds to its own Controls collection.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblEmpresaContaCaixa;
		private System.Windows.Forms.TextBox cpoEmpresaContaCaixa;
		private System.Windows.Forms.Button btnEmpresaContaCaixa;
		/// <summary>
		/// Each PF label has a Fixed3D border, fore colour (128, 128, 128) and no tab stop, and is
		/// handed to its component as PFControl.
		/// </summary>
		private System.Windows.Forms.Label lblEmpresaContaCaixaPF;
		private System.Windows.Forms.Label lblCodigo;
		private System.Windows.Forms.TextBox cpoCodigo;
		private System.Windows.Forms.Label lblModalidade;
		private System.Windows.Forms.TextBox cpoModalidade;
		private System.Windows.Forms.Label lblTipo;
		/// <summary>
		/// DropDownList combo whose Text is passed to componTipo.Validate.
		/// </summary>
		private System.Windows.Forms.ComboBox cpoTipo;
		private System.Windows.Forms.Label lblContaContabil;
		private System.Windows.Forms.TextBox cpoContaContabil;
		private System.Windows.Forms.Button btnContaContabil;
		private System.Windows.Forms.Label lblContaContabilPF;
		private System.Windows.Forms.Label lblMoeda;
		private System.Windows.Forms.TextBox cpoMoeda;
		private System.Windows.Forms.Button btnMoeda;
		private System.Windows.Forms.Label lblMoedaPF;
		private System.Windows.Forms.CheckBox cpoDesativada;
		/// <summary>
		/// Tab control linked to componTipo as GnrzViewControl. Its pages are added in the order
		/// Caixa, Conta.
		/// </summary>
		private System.Windows.Forms.TabControl cpoTabsTipo;
		/// <summary>
		/// Holds Descricao and the Tipo do Caixa lookup.
		/// </summary>
		private System.Windows.Forms.TabPage cpoTabCaixa;
		private System.Windows.Forms.Label lblDescricao;
		private System.Windows.Forms.TextBox cpoDescricao;
		private System.Windows.Forms.Label lblTipoCx;
		private System.Windows.Forms.TextBox cpoTipoCx;
		private System.Windows.Forms.Button btnTipoCx;
		private System.Windows.Forms.Label lblTipoCxPF;
		/// <summary>
		/// Holds the bank-account fields and the conciliation grid.
		/// </summary>
		private System.Windows.Forms.TabPage cpoTabConta;
		private System.Windows.Forms.Label lblAgenciaConta;
		private System.Windows.Forms.TextBox cpoAgenciaConta;
		private System.Windows.Forms.Button btnAgenciaConta;
		private System.Windows.Forms.Label lblAgenciaContaPF;
		private System.Windows.Forms.Label lblNumero;
		private System.Windows.Forms.TextBox cpoNumero;
		private System.Windows.Forms.Label lblTipoCT;
		private System.Windows.Forms.TextBox cpoTipoCT;
		private System.Windows.Forms.Button btnTipoCT;
		private System.Windows.Forms.Label lblTipoCTPF;
		private System.Windows.Forms.Label lblLimiteCredito;
		private System.Windows.Forms.TextBox cpoLimiteCredito;
		private System.Windows.Forms.Label lblJuros;
		private System.Windows.Forms.TextBox cpoJuros;
		private System.Windows.Forms.Label lblRendimento;
		private System.Windows.Forms.TextBox cpoRendimento;
		private System.Windows.Forms.Label lblContaComplementar;
		private System.Windows.Forms.TextBox cpoContaComplementar;
		private System.Windows.Forms.Label lblDataContaGarantida;
		private System.Windows.Forms.TextBox cpoDataContaGarantida;
		private System.Windows.Forms.Label lblJurosContratual;
		private System.Windows.Forms.TextBox cpoJurosContratual;
		/// <summary>
		/// LinkLabel used as the grid's LabelControl. Unlike the other labels, it keeps TabStop
		/// true.
		/// </summary>
		private System.Windows.Forms.LinkLabel lblParametrosContabeisConciliacao;
		/// <summary>
		/// ListView handed to the grid component as GridControl. Its rows are built by
		/// dgParametrosContabeisConciliacao_MountRow.
		/// </summary>
		private System.Windows.Forms.ListView dgParametrosContabeisConciliacao;
		/// <summary>
		/// Builds the form in steps that depend on one another: base setup, form component,
		/// controls, presentation size and skin, then component binding.
		/// </summary>
		public FrmContaCaixa(BrabevexThreadContext thread):base(thread)
		{
			// componBrabevexFrm must exist before ConfigureComponentHandler, because every component
			// sets it as Container. InitializeComponent must run first so the controls the
			// components bind to already exist. InitializeComponent also reads
			// Thread.Presentation.ImageList, so the base constructor must have set Thread.
			componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm(this.Thread);
			// Besides the form's own controls, InitializeComponent fills lblBrabevexFormLabel and
			// brabevexTip, which come from the base form.
			InitializeComponent();
			// Size and skin come from the presentation settings. They are applied after the
			// designer layout, so they override the sizes set there.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth,thread.Presentation.FormHeight);
			// The skin is applied to the controls already built, before any component binding.
			thread.Presentation.SetSkin(this);
			// Only after this call are the toolbar actions, field events and grid events connected
			// to this form's handlers.
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Disposes the form component once and sets it to null, so a second call skips it.
		/// Dispose(true) then reaches the Dispose(bool) override below.
		/// </summary>
		public override void Dispose()
		{
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			Dispose(true);	
		}

		/// <summary>
		/// Activation is handed entirely to the form component.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}

		/// <summary>
		/// Forwards to the form component without adding any form-level step, in the same way as
		/// Prepare.
		/// </summary>
		public virtual void RefreshObjects()
		{
			this.componBrabevexFrm.RefreshObjects();
		}

		/// <summary>
		/// Exposes the form component that owns this screen's data and actions.
		/// </summary>
		public Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm FormCompon
		{
			get { return componBrabevexFrm; }			
		}
	
	 	/// <summary>
	 	/// Hides the base Thread with the typed context. The `as` cast returns null if the base
	 	/// thread is of another type.
	 	/// </summary>
	 	public new BrabevexThreadContext Thread
		{
			get {return base.Thread as BrabevexThreadContext;}
		}

		public System.Resources.ResourceManager Resources
		{
			get	{return resources;}
		}

		public void btnAgenciaConta_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Registered as componContaContabil's SearchHandler. It runs the server query and then
		/// calls Search on that same component.
		/// </summary>
		public void btnContaContabil_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The current chart of accounts is queried on the server before the search opens.
				// Any failure there skips the search and shows the error.
				ObterPlanoContasCorrente();
				// Reached only when ObterPlanoContasCorrente returned without throwing.
				componContaContabil.Search();
			}
			catch(Exception ex)
			{
				// The generic error is raised only when nothing has been recorded yet.
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);	
				Thread.Presentation.ShowException();
			}
		}

		public void btnEmpresaContaCaixa_Click(object sender, System.EventArgs e)
		{
		}

		public void btnMoeda_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Registered as AdSearchHandler. Which branch runs depends on the last event recorded by
		/// the form component's object collection.
		/// </summary>
		public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// After an undone edit, advanced search restores the previous objects instead of
				// starting a new filter.
				if (componBrabevexFrm.Objects.CurrentEvent != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.TELOSOBJECT_UNDOEDIT)
					 {componBrabevexFrm.AdPrepareFiltering();}
				else {componBrabevexFrm.AdRecoverObjects();}
			}
			catch(Exception ex)
			{
				// The generic error is raised only when nothing has been recorded yet, so an error
				// already raised deeper down keeps its own number and message when ShowException
				// displays it. Every handler below uses the same pattern.
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);	
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Registered as CloseHandler. Closing goes through three form-component calls in order.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			try
			{							
				// Both locals get their values from ClosePre through out parameters.
				DialogResult result;
				bool hasModifiedData;
				// ClosePre decides the dialog result and whether data was modified, and Close acts
				// on exactly those two values.
				componBrabevexFrm.ClosePre(out result, out hasModifiedData);
				componBrabevexFrm.Close(result,hasModifiedData);
				// ClosePos runs only if Close returned without throwing.
				componBrabevexFrm.ClosePos();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);	
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Registered as DeleteHandler. DeleteObject runs only after DeleteObjectPre succeeds, and
		/// DeleteObjectPos only after the delete. A throw at any step skips the rest and goes to
		/// the catch.
		/// </summary>
		public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);	
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Registered as EditHandler. The notice, the three edit calls and the field locks run in
		/// that order.
		/// </summary>
		public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The notice about Tipo da Conta is raised and shown before the edit starts. No
				// exception is thrown here, so the edit steps below still run.
				Thread.Exception.Raise("f-Bancos", 5, "O Atributo Tipo da Conta não pode ser modificado.");
				Thread.Presentation.ShowException();
	
				// A throw from any of the three edit calls skips the field locks below and goes
				// straight to the catch, so the type fields stay enabled in that case.
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
				// The type fields are locked only after EditObjectPos, so these are the last
				// settings the edit applies. The text box, the component and the search button are
				// each disabled so the value cannot change by typing or by search. Both tabs are
				// locked because they share the TipoCT source.
				cpoTipoCT.Enabled = false;
				componTipoCT.Enabled = false;
				btnTipoCT.Enabled = false;
				// The Caixa-tab copies get the same three-part lock as the Conta-tab ones above.
				cpoTipoCx.Enabled = false;
				componTipoCx.Enabled = false;
				btnTipoCx.Enabled = false;
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);	
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexFirst_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexLast_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Registered as NewHandler. The outer try exists for its finally: the inner catch handles
		/// creation errors, and the finally restores the required flags even if the error reporting
		/// itself throws.
		/// </summary>
		public void btnBrabevexNew_Click(object sender, System.EventArgs e)
		{
			try
			{
				try
				{
					// Before the object is created, the required flags of the tab that does not
					// match the current Tipo are switched off. A value of "CT" relaxes the Caixa
					// field and "CX" relaxes the Conta fields. Any other value, including null or
					// no selection, relaxes nothing. If PKValue holds a non-string object, the
					// cast throws, the inner catch reports it, and the object is not created.
					if((string)componTipo.PKValue == "CT")
						DefinirObrigatoriedadeCaixa(false);
					else if ((string)componTipo.PKValue == "CX")
						DefinirObrigatoriedadeConta(false);

					// The three creation calls see the relaxed flags. With Tipo "CX", for example,
					// the five Conta fields switched by DefinirObrigatoriedadeConta are optional
					// while these calls run.
					componBrabevexFrm.CreateNewObjectPre();
					componBrabevexFrm.CreateNewObject();
					componBrabevexFrm.CreateNewObjectPos();
				}
				catch(Exception ex)
				{
					if(Thread.Exception.Number == 0)
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);	
					Thread.Presentation.ShowException();
				}
			}
			finally
			{
				// Runs even when creation fails. It puts every relaxed field back to Required =
				// true, which is the value ConfigureComponentHandler gives them, so the relaxation
				// lasts for this one call only.
				DefinirObrigatoriedadeCaixa(true);
				// Both restores run unconditionally. Whatever Tipo was, the call ends with
				// Descricao and the five Conta fields required.
				DefinirObrigatoriedadeConta(true);
			}
		}

		public void btnBrabevexNext_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexPrevious_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Registered as SaveHandler. It uses the same nested try, relaxation and restore as
		/// btnBrabevexNew_Click.
		/// </summary>
		public void btnBrabevexSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				try
				{
					// Same rule as in btnBrabevexNew_Click. Only the fields of the selected kind are
					// checked on save, so a "CT" record can be saved with an empty Descricao and a
					// "CX" record without agency, number, type, limit or interest.
					if((string)componTipo.PKValue == "CT")
						DefinirObrigatoriedadeCaixa(false);
					else if ((string)componTipo.PKValue == "CX")
						DefinirObrigatoriedadeConta(false);

					// The event type chosen by SaveObjectPre is carried through to SaveObjectPos.
					// The server save sits between them.
					Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
					// A throw from SaveObjectPre skips the server save, and a throw from the
					// server save skips SaveObjectPos. Either goes to the inner catch.
					componBrabevexFrm.SaveObjectPre(out eventType);
					componBrabevexFrm.SaveObjectOnServer();
					componBrabevexFrm.SaveObjectPos(eventType);
				}
				catch(Exception ex)
				{
					if(Thread.Exception.Number == 0)
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);	
					Thread.Presentation.ShowException();	
				}
			}
			finally
			{
				// Restores the configured required flags whether the save succeeded or failed.
				// Without this, a failed "CT" save would leave Descricao optional for every later
				// operation on this form.
				DefinirObrigatoriedadeCaixa(true);
				DefinirObrigatoriedadeConta(true);			
			}
		}
		
		/// <summary>
		/// Registered as SearchHandler. It is a single call, without the undo-edit branch that
		/// advanced search has.
		/// </summary>
		public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				componBrabevexFrm.SearchObject();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);	
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexState_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Registered as UndoHandler. A throw at any of the three steps skips the later ones.
		/// </summary>
		public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Gets its value from UndoObjectEventPre through the out parameter.
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
				// UndoObjectEvent takes the event type by ref and may change it, and
				// SaveObjectPos-style finishing in UndoObjectEventPos uses the updated value.
				componBrabevexFrm.UndoObjectEventPre(out eventType);
				componBrabevexFrm.UndoObjectEvent(ref eventType);
				componBrabevexFrm.UndoObjectEventPos(eventType);
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);	
				Thread.Presentation.ShowException();
			}
		}

		public void btnTipoCT_Click(object sender, System.EventArgs e)
		{
		}

		public void btnTipoCx_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Each GotFocus handler in this form is registered as its field's GotFocusHandler and
		/// passes sender and arguments unchanged to that component.
		/// </summary>
		public void cpoAgenciaConta_GotFocus(object sender, System.EventArgs e)
		{
			componAgenciaConta.GotFocus(sender,e);
		}

		/// <summary>
		/// Each Validating handler passes the control's current Text, or Checked for the check box,
		/// to its component's Validate, which rejects a value by throwing. The bare catch turns any
		/// exception into a cancelled validation.
		/// </summary>
		public void cpoAgenciaConta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componAgenciaConta.Validate(this.cpoAgenciaConta.Text);
			}
			catch
			{
				// Setting Cancel keeps focus in the control until the value passes Validate. The
				// error itself is not shown by this handler.
				e.Cancel = true;
			}
		}

		public void cpoCodigo_GotFocus(object sender, System.EventArgs e)
		{
			componCodigo.GotFocus(sender,e);
		}

		/// <summary>
		/// Checks the same text the client provider limits. A rejected code keeps the cursor in
		/// cpoCodigo.
		/// </summary>
		public void cpoCodigo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componCodigo.Validate(this.cpoCodigo.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoContaComplementar_GotFocus(object sender, System.EventArgs e)
		{
			componContaComplementar.GotFocus(sender,e);
		}

		/// <summary>
		/// ContaComplementar is optional and has a single client part.
		/// </summary>
		public void cpoContaComplementar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componContaComplementar.Validate(this.cpoContaComplementar.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoContaContabil_GotFocus(object sender, System.EventArgs e)
		{
			componContaContabil.GotFocus(sender,e);
		}

		/// <summary>
		/// The text is checked against the two-part key configured for componContaContabil.
		/// </summary>
		public void cpoContaContabil_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componContaContabil.Validate(this.cpoContaContabil.Text);
			}
			catch
			{
				// Unlike the other Validating handlers, this one also displays the error. The
				// others only cancel.
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		public void cpoDataContaGarantida_GotFocus(object sender, System.EventArgs e)
		{
			componDataContaGarantida.GotFocus(sender,e);
		}

		/// <summary>
		/// This handler leaves the date's required flag as cpoTipoCT_Validating last set it.
		/// </summary>
		public void cpoDataContaGarantida_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataContaGarantida.Validate(this.cpoDataContaGarantida.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoDesativada_GotFocus(object sender, System.EventArgs e)
		{
			componDesativada.GotFocus(sender,e);
		}

		/// <summary>
		/// The only Validating handler that passes a bool: the check box's Checked state, not its
		/// text.
		/// </summary>
		public void cpoDesativada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDesativada.Validate(this.cpoDesativada.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoDescricao_GotFocus(object sender, System.EventArgs e)
		{
			componDescricao.GotFocus(sender,e);
		}

		/// <summary>
		/// Outside New and Save, componDescricao.Required holds true, the value those two handlers
		/// restore in their finally blocks.
		/// </summary>
		public void cpoDescricao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDescricao.Validate(this.cpoDescricao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Registered as componEmpresaContaCaixa's DValueHandler.
		/// </summary>
		object cpoEmpresaContaCaixa_GetDValue()
		{
			// The default company comes from the session's custom values under "EmpresaCorrente".
			// A missing key yields null from the Hashtable indexer. If CustomValue is not a
			// Hashtable the cast throws, and if it is null the lookup throws.
			return ((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"];
		}

		public void cpoEmpresaContaCaixa_GotFocus(object sender, System.EventArgs e)
		{
			componEmpresaContaCaixa.GotFocus(sender,e);
		}

		/// <summary>
		/// Same forward-and-cancel pattern as the other fields.
		/// </summary>
		public void cpoEmpresaContaCaixa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componEmpresaContaCaixa.Validate(this.cpoEmpresaContaCaixa.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoJuros_GotFocus(object sender, System.EventArgs e)
		{
			componJuros.GotFocus(sender,e);
		}

		/// <summary>
		/// Juros is configured required. For a CX record that is lifted only inside New and Save.
		/// </summary>
		public void cpoJuros_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componJuros.Validate(this.cpoJuros.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoJurosContratual_GotFocus(object sender, System.EventArgs e)
		{
			componJurosContratual.GotFocus(sender,e);
		}

		public void cpoJurosContratual_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componJurosContratual.Validate(this.cpoJurosContratual.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoLimiteCredito_GotFocus(object sender, System.EventArgs e)
		{
			componLimiteCredito.GotFocus(sender,e);
		}

		/// <summary>
		/// The limit text goes through the currency client provider configured for
		/// componLimiteCredito.
		/// </summary>
		public void cpoLimiteCredito_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componLimiteCredito.Validate(this.cpoLimiteCredito.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoModalidade_GotFocus(object sender, System.EventArgs e)
		{
			componModalidade.GotFocus(sender,e);
		}

		public void cpoModalidade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componModalidade.Validate(this.cpoModalidade.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoMoeda_GotFocus(object sender, System.EventArgs e)
		{
			componMoeda.GotFocus(sender,e);
		}

		/// <summary>
		/// Moeda stays optional on every path in this form.
		/// </summary>
		public void cpoMoeda_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componMoeda.Validate(this.cpoMoeda.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoNumero_GotFocus(object sender, System.EventArgs e)
		{
			componNumero.GotFocus(sender,e);
		}

		public void cpoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componNumero.Validate(this.cpoNumero.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoRendimento_GotFocus(object sender, System.EventArgs e)
		{
			componRendimento.GotFocus(sender,e);
		}

		/// <summary>
		/// Rendimento is a percent field that no code in this form makes required.
		/// </summary>
		public void cpoRendimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componRendimento.Validate(this.cpoRendimento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTipo_GotFocus(object sender, System.EventArgs e)
		{
			componTipo.GotFocus(sender,e);
		}

		/// <summary>
		/// Because the combo is a DropDownList, Text is the selected item's text, or empty when
		/// nothing is selected.
		/// </summary>
		public void cpoTipo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componTipo.Validate(this.cpoTipo.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTipoCT_GotFocus(object sender, System.EventArgs e)
		{
			componTipoCT.GotFocus(sender,e);
		}

		/// <summary>
		/// The only Validating handler that calls the server: each validation of cpoTipoCT runs
		/// VerificarContaGarantida before the local Validate.
		/// </summary>
		public void cpoTipoCT_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				//conta garantida											
				if(VerificarContaGarantida(PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componTipoCT)))
				{
					// DataContaGarantida and JurosContratual are only ever made required here.
					// DefinirObrigatoriedadeConta does not touch them, so they keep whatever this
					// handler last set, and they are not restored by New or Save.
					componDataContaGarantida.Required = true;
					componJurosContratual.Required = true;
				}
				else
				{
					// A false answer makes both fields optional again. This includes a null server
					// result, which Convert.ToBoolean turns into false.
					componDataContaGarantida.Required = false;
					componJurosContratual.Required = false;
				}		

				// Validate runs after the required flags are set, so the flags are already in
				// place when the typed account type is checked.
				componTipoCT.Validate(this.cpoTipoCT.Text);				
			}
			catch
			{
				// This catch also takes a throw from VerificarContaGarantida or from reading the
				// integer value, not only from Validate, so a server failure cancels the focus
				// change as well.
				e.Cancel = true;
			}
		}

		public void cpoTipoCx_GotFocus(object sender, System.EventArgs e)
		{
			componTipoCx.GotFocus(sender,e);
		}

		/// <summary>
		/// Validates the Caixa-tab copy of the type without the guaranteed-account check that
		/// cpoTipoCT gets.
		/// </summary>
		public void cpoTipoCx_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componTipoCx.Validate(this.cpoTipoCx.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		/// <summary>
		/// Registered as the grid's FillHandler. hasModifiedRows is passed by ref into Fill, so the
		/// grid component can report back through it to the caller.
		/// </summary>
		public void dgParametrosContabeisConciliacao_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color contentColor;
				// The content colour decided in FillPre is what Fill paints rows with.
				componDgParametrosContabeisConciliacao.FillPre(refreshing, out contentColor);
				componDgParametrosContabeisConciliacao.Fill(refreshing, contentColor, ref hasModifiedRows);
				componDgParametrosContabeisConciliacao.FillPos(refreshing);
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);	
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Registered as MountColumnsHandler. hasAppCols is passed by ref into MountColumns, which
		/// can set it for the caller.
		/// </summary>
		public void dgParametrosContabeisConciliacao_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgParametrosContabeisConciliacao.MountColumnsPre();
				componDgParametrosContabeisConciliacao.MountColumns(ref hasAppCols);
				componDgParametrosContabeisConciliacao.MountColumnsPos();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);	
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Registered as MountRowHandler and called with one DataRow and its index. The returned
		/// ListViewItem is the row to show.
		/// </summary>
		public ListViewItem dgParametrosContabeisConciliacao_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// Starts as null, so any failure in the mount steps returns null to the grid instead
			// of a half-built row.
			ListViewItem row = null;

			try
			{
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE serverEvent;
				BrabevexHashTable outMetaState;
				// MountRowPre supplies the server event and meta state that MountRow needs, and
				// can update modified through the ref parameter.
				componDgParametrosContabeisConciliacao.MountRowPre(objRow, out serverEvent, out outMetaState, ref modified);
				row = componDgParametrosContabeisConciliacao.MountRow(objRow, serverEvent, outMetaState, rowIndex);
				// If only MountRowPos throws, row has already been assigned by MountRow and is
				// still returned after the error is shown.
				componDgParametrosContabeisConciliacao.MountRowPos(row);
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);	
				Thread.Presentation.ShowException();
			}

			return row;
		}		

	
		/// <summary>
		/// Registered as the grid's DeleteHandler. Pre, delete and Pos run in order, and a throw
		/// skips the remaining steps.
		/// </summary>
		public void dgParametrosContabeisConciliacao_Delete_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgParametrosContabeisConciliacao.DeleteObjectPre();
				// The server event returned by DeleteObject tells DeleteObjectPos what actually
				// happened.
				int serverBrabevexEvent = componDgParametrosContabeisConciliacao.DeleteObject();
				componDgParametrosContabeisConciliacao.DeleteObjectPos(serverBrabevexEvent);
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);	
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Registered as the grid's EditHandler. It uses the same three-step pattern on the grid
		/// component.
		/// </summary>
		public void dgParametrosContabeisConciliacao_Edit_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgParametrosContabeisConciliacao.EditObjectPre();
				componDgParametrosContabeisConciliacao.EditObject();
				componDgParametrosContabeisConciliacao.EditObjectPos();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);	
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Registered as the grid's ExpandHandler. The grid was given an ExpandProvider and an
		/// ExpandFiltersDef entry in ConfigureComponentHandler.
		/// </summary>
		public void dgParametrosContabeisConciliacao_Expand_Click(object sender, System.EventArgs e)
		{
            // The wait cursor is set before the try and reset in finally, so it is cleared even
            // when expansion fails.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			try
			{
				componDgParametrosContabeisConciliacao.ExpandObjectPre();
				componDgParametrosContabeisConciliacao.ExpandObject();
				componDgParametrosContabeisConciliacao.ExpandObjectPos();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);	
				Thread.Presentation.ShowException();
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = Cursors.Default;		
			}
		}

		/// <summary>
		/// Registered as the grid's NewHandler. Unlike the form-level New, it changes no required
		/// flags.
		/// </summary>
		public void dgParametrosContabeisConciliacao_New_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgParametrosContabeisConciliacao.CreateNewObjectPre();
				componDgParametrosContabeisConciliacao.CreateNewObject();
				componDgParametrosContabeisConciliacao.CreateNewObjectPos();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);	
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Registered as the grid's UndoHandler.
		/// </summary>
		public void dgParametrosContabeisConciliacao_Undo_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgParametrosContabeisConciliacao.UndoObjectEventPre();
				// As with delete, the server event returned by the undo drives UndoObjectEventPos.
				int serverBrabevexEvent = componDgParametrosContabeisConciliacao.UndoObjectEvent();
				componDgParametrosContabeisConciliacao.UndoObjectEventPos(serverBrabevexEvent);
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);	
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Registered as RefreshDescLineHandler.
		/// </summary>
		public void brabevexDescLine_Refresh()
		{
			try
			{
				// Rebuilds the text from the description-line components (Codigo, Tipo, Descricao)
				// and writes it back.
				string newDescLine = componBrabevexFrm.GetDescLine();
				// The string written back is exactly what GetDescLine returned. Nothing in this
				// form changes it.
				componBrabevexFrm.SetDescLine(newDescLine);
			} 
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);	
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Registered as the form's FillHandler. refreshing is passed unchanged to all three fill
		/// steps.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);	
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Registered as LeaveExpansionHandler. Its body is empty, so leaving an expansion adds
		/// nothing in this form.
		/// </summary>
		public void brabevexObject_LeaveExpansion()
		{
		}

		/// <summary>
		/// Registered as UpdateTreeHandler. Its body is empty as well.
		/// </summary>
		public void brabevexObject_UpdateTree()
		{
		}
		
		/// <summary>
		/// Sends the reduced account code and returns the account's structure string from the
		/// server.
		/// </summary>
		private string ObterEstruturaConta(int codigoReduzido)
		{
			// Capacity 1 matches the single parameter sent. The same sequence appears in the
			// helpers below: build the parameter set, run the named server operation, read the
			// single returned value, then dispose the parameter table and set.
			BrabevexHashTable selectDescObject = new BrabevexHashTable(1);
			// This entry's key and int value are what MountParametersSet packs for the server
			// operation.
			selectDescObject["codigoReduzido"] = codigoReduzido;

			// The thread's data broker packs the table into a DataSet, which is the form in which
			// ProcessOperation takes its parameters.
			DataSet emptyDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(selectDescObject);
			// The operation is named by its string, which must match the server's name exactly.
			// The answer comes back as another DataSet.
			DataSet checkSet = this.componBrabevexFrm.ProcessOperation("ObterEstruturaConta764", emptyDataSet);
			// Convert.ToString turns a null server result into String.Empty instead of null.
			string result = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(checkSet));

			// Cleanup runs after the returned value has already been converted to a string.
			selectDescObject.Dispose();
			selectDescObject = null;

			emptyDataSet.Dispose();
			emptyDataSet = null;
			
			return result;
		}
		
		/// <summary>
		/// Returns the structure pattern as a string. VerificarContaDetalhe calls it once for the
		/// check and again for the error message.
		/// </summary>
		private string ObterPadraoEstruturaConta()
		{
			// No parameter is added, so the operation receives an empty parameter set.
			BrabevexHashTable selectDescObject = new BrabevexHashTable(1);

			// Mounting an empty table still yields a DataSet to pass to the operation.
			DataSet emptyDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(selectDescObject);
			DataSet checkSet = this.componBrabevexFrm.ProcessOperation("ObterPadraoEstruturaConta765", emptyDataSet);
			string result = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(checkSet));

			selectDescObject.Dispose();
			selectDescObject = null;

			emptyDataSet.Dispose();
			emptyDataSet = null;

			return result;              
		}
		
		/// <summary>
		/// Runs the chart-of-accounts operation with no parameters and returns the result as a
		/// string, or String.Empty when the result is null.
		/// </summary>
		private string ObterPlanoContasCorrente()
		{
			BrabevexHashTable selectDescObject = new BrabevexHashTable(1);

			DataSet emptyDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(selectDescObject);
			DataSet checkSet = this.componBrabevexFrm.ProcessOperation("ObterPlanoContasCorrente766", emptyDataSet);
			string result = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(checkSet));

			selectDescObject.Dispose();
			selectDescObject = null;

			emptyDataSet.Dispose();
			emptyDataSet = null;

			return result;
		}

		/// <summary>
		/// Called from cpoTipoCT_Validating with the integer value read from componTipoCT, and
		/// returns the server's answer as a bool.
		/// </summary>
		private bool VerificarContaGarantida(int AutoIdContaGarantida)
		{
			BrabevexHashTable selectDescObject = new BrabevexHashTable(1);
			// Besides ObterEstruturaConta, the only helper here that sends a parameter.
			selectDescObject["AutoIdContaGarantida"] = AutoIdContaGarantida;			
			DataSet emptyDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(selectDescObject);
			DataSet checkSet = this.componBrabevexFrm.ProcessOperation("VerificarContaGarantida2017", emptyDataSet);
			// Convert.ToBoolean returns false for a null result and parses "True"/"False" strings.
			// Any other string throws FormatException, which the caller in cpoTipoCT_Validating
			// turns into a cancelled validation.
			bool result = System.Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(checkSet));
			selectDescObject.Dispose();
			selectDescObject = null;
			emptyDataSet.Dispose();
			emptyDataSet = null;
			return result;
		}

		/// <summary>
		/// Covers the Conta-tab fields that ConfigureComponentHandler marks required. Passing true
		/// restores exactly those configured values. Rendimento, ContaComplementar,
		/// DataContaGarantida and JurosContratual are left out: the first two are never required,
		/// and the last two are governed by cpoTipoCT_Validating.
		/// </summary>
		private void DefinirObrigatoriedadeConta(bool obrigatorio)
		{
			componAgenciaConta.Required = obrigatorio;
			componNumero.Required = obrigatorio;
			// componTipoCT is switched here but componTipoCx is not. For a CX record the shared
			// TipoCT value therefore stays required through componTipoCx.
			componTipoCT.Required = obrigatorio;
			componLimiteCredito.Required = obrigatorio;
			componJuros.Required = obrigatorio;
		}

		/// <summary>
		/// Only Descricao is switched here. componTipoCx stays required in every case, which
		/// matches componTipoCT because both are bound to the same source field.
		/// </summary>
		private void DefinirObrigatoriedadeCaixa(bool obrigatorio)
		{
			componDescricao.Required = obrigatorio;
		}

		/// <summary>
		/// Takes an account structure string and throws when EAnalitica rejects it against the
		/// server's pattern.
		/// </summary>
		private void VerificarContaDetalhe(string estruturaConta)
		{
			// Fails when the account structure is not analytic under the server's structure
			// pattern. The pattern is fetched from the server once more to build the message.
			if(!(PelsaZa.OfficeManager.ControleGn.Estrutura.EAnalitica(ObterPadraoEstruturaConta(), estruturaConta)))
			{
				// The error is recorded first, and then a plain exception carrying its full
				// description is thrown. Callers that use the Number == 0 check therefore show
				// this message rather than the generic one.
				Thread.Exception.Raise("ItemLancamentoGn", 3, "Estrutura: " + estruturaConta + ", Padrão de Estruturas: " + ObterPadraoEstruturaConta());
				throw new Exception(Thread.Exception.FullDescription);
			}
		}

	    /// <summary>
	    /// These explicit interface members forward to the inherited controls, so framework code
	    /// holding the interface reaches the same controls as the base form.
	    /// </summary>
	    System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSearchCtrl {get{return base.BrabevexSearchCtrl;}}
	    System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexAdSearchCtrl {get{return base.BrabevexAdSearchCtrl;}}
	    System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexDeleteCtrl {get{return base.BrabevexDeleteCtrl;}}
	    System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSaveCtrl {get{return base.BrabevexSaveCtrl;}}
	    System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexEditCtrl {get{return base.BrabevexEditCtrl;}}
	    /// <summary>
	    /// The IFrmBrabevexData members cover the New and Undo buttons and the navigation controls.
	    /// Each returns the base form's control.
	    /// </summary>
	    System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNewCtrl {get{return base.BrabevexNewCtrl;}}
	    System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexUndoCtrl {get{return base.BrabevexUndoCtrl;}}
	    System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexLastCtrl {get{return base.BrabevexLastCtrl;}}
	    System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexPreviousCtrl {get{return base.BrabevexPreviousCtrl;}}
	    System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNextCtrl {get{return base.BrabevexNextCtrl;}}
	    System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexFirstCtrl {get{return base.BrabevexFirstCtrl;}}
	    System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavLabelCtrl {get{return base.BrabevexNavLabelCtrl;}}
	    System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavCtrl {get{return base.BrabevexNavCtrl;}}
	    /// <summary>
	    /// The form name and form label also come from the base form.
	    /// </summary>
	    string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName {get{return base.BrabevexFormName;}}
	    System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl {get{return base.BrabevexFormLabelCtrl;}}
	    System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl {get{return base.BrabevexActionsCtrl;}}
	    System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl {get{return base.BrabevexDescLineCtrl;}}
	    System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl {get{return base.BrabevexStateCtrl;}}
	    /// <summary>
	    /// Among the IFrmBrabevex members, only Accept and Cancel are writable, and their setters
	    /// write straight through to the base properties.
	    /// </summary>
	    System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl {get{return base.BrabevexAcceptCtrl;} set{base.BrabevexAcceptCtrl = value;}}
	    System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl {get{return base.BrabevexCancelCtrl;} set{base.BrabevexCancelCtrl = value;}}
		/// <summary>
		/// The window operations of the interface forward to the ordinary Form members.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide() { this.Hide(); }
		/// <summary>
		/// Show and Hide call this form's own methods.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show() { this.Show(); }
		/// <summary>
		/// Returns what the modal run of this form returns.
		/// </summary>
		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog() { return this.ShowDialog(); }
		/// <summary>
		/// Calls this form's Close method, not btnBrabevexClose_Click.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close() { this.Close(); }  
		/// <summary>
		/// Layout suspension and resumption pass the flag straight through.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout() { this.SuspendLayout(); }
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout) { this.ResumeLayout(performLayout); }
		/// <summary>
		/// The window placement, border style, parent and dialog result properties read and write
		/// this form's own values.
		/// </summary>
		System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition {get{return this.StartPosition;} set{this.StartPosition=value;}}
		System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle {get{return this.FormBorderStyle;} set{this.FormBorderStyle=value;}}
		System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location {get{return this.Location;} set{this.Location=value;}}
		System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent {get{return this.MdiParent;} set{this.MdiParent=value;}}
		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult {get{return this.DialogResult;} set{this.DialogResult=value;}}
	    /// <summary>
	    /// The tool, footer, help, tip and close controls come from the base form, like the
	    /// data-entry buttons above.
	    /// </summary>
	    System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl {get{return base.BrabevexTools1Ctrl;}}
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl {get{return base.BrabevexTools2Ctrl;}}
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl {get{return base.BrabevexTools3Ctrl;}}
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl {get{return base.BrabevexFooterCtrl;}}
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl {get{return base.BrabevexCloseCtrl;}}
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl {get{return base.BrabevexHelpCtrl;}}
		System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl {get{return base.BrabevexTipCtrl;}}
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl {get{return base.BrabevexFooterMsgCtrl;}}
		System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl {get{return base.BrabevexFooterSignCtrl;}}
		System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls {get{return base.FormControls;}}
		/// <summary>
		/// Setting Size here replaces the size the constructor took from the presentation settings.
		/// </summary>
		System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size {get{return this.Size;} set{this.Size=value;}}
	}
}
