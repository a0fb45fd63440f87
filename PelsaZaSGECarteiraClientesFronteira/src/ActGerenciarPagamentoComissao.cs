/*
 * Lets a user search contracts by date range, participation role, commissioned agent and action,
 * tick rows in a list, and then run a processing operation on the ticked contracts with a payment
 * date. The constructor builds the designer controls, then ConfigureComponentHandler wraps each
 * input in a Brabevex component registered with one shared BrabevexActionForm, which handles
 * validation, filling, closing and finishing. Prepare must run after construction: it forwards to
 * the action form, loads the two combos, builds the list columns and only then hooks the checkbox
 * and action handlers. Pesquisar serializes the filters, calls a server operation and fills the
 * list from the returned XML. The finish link first writes the ticked contract ids into the
 * session, then executes, then clears the list and the dates.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;

using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>
	/// Members such as Thread, brabevexTip and lblBrabevexFormLabel are used but not declared in
	/// this class, so they come from FrmBrabevexAction. This class adds the Prepare and
	/// RefreshObjects entry points and all of the screen's own behaviour.
	/// </summary>
	public class ActGerenciarPagamentoComissao : FrmBrabevexAction, IFrmBrabevexAction
	{
		#region Variáveis

		/// <summary>
		/// Passed to the action form in SetComplInfo together with the class's full name. Nothing
		/// else in this class reads it.
		/// </summary>
		private string                   FORM_VERSION = "29967c8a-8f52-491f-be6c-d20a4887db73";
		/// <summary>
		/// Exposed through the Resources property. InitializeComponent creates its own local
		/// ResourceManager of the same type instead of reading this field.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActGerenciarPagamentoComissao));

		#region Componentes

		/// <summary>
		/// A hidden, optional numeric component with no control attached. It is only registered
		/// with the action form and is never read in this class.
		/// </summary>
		private BrabevexNum componBrabevexPKey;
		private BrabevexDate componDataInicial;
		private BrabevexDate componDataFinal;
		/// <summary>
		/// Marked Custom, so its items are not set up in ConfigureComponentHandler.
		/// MontarDropDownListParticipacao loads them during Prepare.
		/// </summary>
		private BrabevexAppObject componParticipacao;
		/// <summary>
		/// The only optional filter. A search button and a label beside the text box are attached
		/// to it.
		/// </summary>
		private BrabevexUserObject componComissionado;
		private BrabevexAppObject componAcao;
		/// <summary>
		/// Drives dgComissoes in MANUAL mode through the fill, column and row handlers below. The
		/// search results themselves are written into the ListView by ManipuladorListView in
		/// MostrarResultadoPesquisa.
		/// </summary>
		private BrabevexGrid componDgComissoes;
		private BrabevexBoolean componMarcarTodos;
		/// <summary>
		/// Its Visible and Required flags are switched by cpoAcao_SelectedValueChanged, so the
		/// value set in ConfigureComponentHandler is only the starting state.
		/// </summary>
		private BrabevexDate componDataPagamento;

		#endregion

		/// <summary>
		/// Every component uses this as its Container. It owns the clear and finish links and calls
		/// back into this form for fill, close and finish. Dispose releases it and sets it to null.
		/// </summary>
		BrabevexActionForm componBrabevexFrm;

		#region Controles

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblDataInicial;
		private System.Windows.Forms.TextBox cpoDataInicial;
		private System.Windows.Forms.Label lblDataFinal;
		private System.Windows.Forms.TextBox cpoDataFinal;
		private System.Windows.Forms.Label lblParticipacao;
		private System.Windows.Forms.ComboBox cpoParticipacao;
		private System.Windows.Forms.Label lblComissionado;
		private System.Windows.Forms.TextBox cpoComissionado;
		private System.Windows.Forms.Button btnComissionado;
		private System.Windows.Forms.Label lblComissionadoPF;
		private System.Windows.Forms.Label lblAcao;
		private System.Windows.Forms.ComboBox cpoAcao;
		private System.Windows.Forms.Button btnPesquisar;
		private System.Windows.Forms.LinkLabel lblComissoes;
		private System.Windows.Forms.ListView dgComissoes;
		private System.Windows.Forms.CheckBox cpoMarcarTodos;
		private System.Windows.Forms.Label lblDataPagamento;
		private System.Windows.Forms.TextBox cpoDataPagamento;
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexFinish;

		#endregion
		#endregion
		
		/// <summary>
		/// The action form is created before InitializeComponent, so it exists when the components
		/// are wired at the end of the constructor. InitializeComponent reads this.Thread for the
		/// button image lists, so the base constructor has to set the thread before this body runs.
		/// </summary>
		public ActGerenciarPagamentoComissao(BrabevexThreadContext thread)
			: base(thread)
		{
			this.componBrabevexFrm = new BrabevexActionForm(this.Thread);

			InitializeComponent();
			// Width and height come from the thread's presentation settings, not from the designer
			// layout. Controls outside that size are not rescaled here.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			this.ConfigureComponentHandler();
		}
		#region Dispose
		/// <summary>
		/// Releases the action form first and sets the field to null, so a second call skips it. It
		/// then takes the designer path with disposing set to true.
		/// </summary>
		public override void Dispose()
		{
			if (this.componBrabevexFrm  != null)
			{
				this.componBrabevexFrm.Dispose();
				this.componBrabevexFrm = null;
			}
			Dispose(true);
		}

		/// <summary>
		/// This disposes the designer container. The public Dispose above releases the Brabevex form
		/// component first and then comes here with disposing set to true.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Creates every control and puts the filter fields in one column: labels at x 10, inputs
		/// at x 130, rows 26 pixels apart (y 10, 36, 62, 88, 114). These go into the root panel,
		/// while the clear and finish links sit directly on the form. Layout is suspended while the
		/// properties are set and resumed once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActGerenciarPagamentoComissao));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblDataInicial = new System.Windows.Forms.Label();
			this.cpoDataInicial = new System.Windows.Forms.TextBox();
			this.lblDataFinal = new System.Windows.Forms.Label();
			this.cpoDataFinal = new System.Windows.Forms.TextBox();
			this.lblParticipacao = new System.Windows.Forms.Label();
			this.cpoParticipacao = new System.Windows.Forms.ComboBox();
			this.lblComissionado = new System.Windows.Forms.Label();
			this.cpoComissionado = new System.Windows.Forms.TextBox();
			this.btnComissionado = new System.Windows.Forms.Button();
			this.lblComissionadoPF = new System.Windows.Forms.Label();
			this.lblAcao = new System.Windows.Forms.Label();
			this.cpoAcao = new System.Windows.Forms.ComboBox();
			this.btnPesquisar = new System.Windows.Forms.Button();
			this.lblComissoes = new System.Windows.Forms.LinkLabel();
			this.dgComissoes = new System.Windows.Forms.ListView();
			this.cpoMarcarTodos = new System.Windows.Forms.CheckBox();
			this.lblDataPagamento = new System.Windows.Forms.Label();
			this.cpoDataPagamento = new System.Windows.Forms.TextBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 463);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			// 
			// lblDataInicial
			// 
			this.lblDataInicial.Name = "lblDataInicial";
			this.lblDataInicial.Text = "Data Inicial";
			this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDataInicial.Location = new System.Drawing.Point(10, 10);
			this.lblDataInicial.Size = new System.Drawing.Size(113, 17);
			this.lblDataInicial.TabIndex = 2;
			this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataInicial.TabStop = false;
			// 
			// cpoDataInicial
			// 
			this.cpoDataInicial.Name = "cpoDataInicial";
			this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataInicial.Location = new System.Drawing.Point(130, 10);
			this.cpoDataInicial.Size = new System.Drawing.Size(110, 21);
			this.cpoDataInicial.TabIndex = 3;
			this.cpoDataInicial.MaxLength = 10;
			this.cpoDataInicial.Multiline = false;
			this.cpoDataInicial.WordWrap = false;
			this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial");
			this.cpoDataInicial.TabStop = true;
			// 
			// lblDataFinal
			// 
			this.lblDataFinal.Name = "lblDataFinal";
			this.lblDataFinal.Text = "Data Final";
			this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDataFinal.Location = new System.Drawing.Point(10, 36);
			this.lblDataFinal.Size = new System.Drawing.Size(113, 17);
			this.lblDataFinal.TabIndex = 4;
			this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataFinal.TabStop = false;
			// 
			// cpoDataFinal
			// 
			this.cpoDataFinal.Name = "cpoDataFinal";
			this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataFinal.Location = new System.Drawing.Point(130, 36);
			this.cpoDataFinal.Size = new System.Drawing.Size(110, 21);
			this.cpoDataFinal.TabIndex = 5;
			this.cpoDataFinal.MaxLength = 10;
			this.cpoDataFinal.Multiline = false;
			this.cpoDataFinal.WordWrap = false;
			this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
			this.cpoDataFinal.TabStop = true;
			// 
			// lblParticipacao
			// 
			this.lblParticipacao.Name = "lblParticipacao";
			this.lblParticipacao.Text = "Participação";
			this.lblParticipacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblParticipacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblParticipacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblParticipacao.Location = new System.Drawing.Point(10, 62);
			this.lblParticipacao.Size = new System.Drawing.Size(113, 17);
			this.lblParticipacao.TabIndex = 6;
			this.lblParticipacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblParticipacao.TabStop = false;
			// 
			// cpoParticipacao
			// 
			this.cpoParticipacao.Name = "cpoParticipacao";
			this.cpoParticipacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoParticipacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoParticipacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoParticipacao.Location = new System.Drawing.Point(130, 62);
			this.cpoParticipacao.Size = new System.Drawing.Size(220, 21);
			this.cpoParticipacao.TabIndex = 7;
			this.cpoParticipacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoParticipacao.DropDownWidth = 121;
			this.cpoParticipacao.MaxDropDownItems = 10;
			this.cpoParticipacao.Sorted = true;
			this.brabevexTip.SetToolTip(this.cpoParticipacao, "Participação");
			this.cpoParticipacao.TabStop = true;
			// 
			// lblComissionado
			// 
			this.lblComissionado.Name = "lblComissionado";
			this.lblComissionado.Text = "Comissionado";
			this.lblComissionado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblComissionado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblComissionado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblComissionado.Location = new System.Drawing.Point(10, 88);
			this.lblComissionado.Size = new System.Drawing.Size(113, 17);
			this.lblComissionado.TabIndex = 8;
			this.lblComissionado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblComissionado.TabStop = false;
			// 
			// cpoComissionado
			// 
			this.cpoComissionado.Name = "cpoComissionado";
			this.cpoComissionado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoComissionado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoComissionado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoComissionado.Location = new System.Drawing.Point(130, 88);
			this.cpoComissionado.Size = new System.Drawing.Size(193, 21);
			this.cpoComissionado.TabIndex = 9;
			this.cpoComissionado.MaxLength = 26;
			this.cpoComissionado.Multiline = false;
			this.cpoComissionado.WordWrap = false;
			this.cpoComissionado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoComissionado, "Comissionado");
			this.cpoComissionado.TabStop = true;
			// 
			// btnComissionado
			// 
			this.btnComissionado.Name = "btnComissionado";
			this.btnComissionado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnComissionado.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnComissionado.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnComissionado.Location = new System.Drawing.Point(323, 88);
			this.btnComissionado.Size = new System.Drawing.Size(21, 21);
			this.btnComissionado.TabIndex = 10;
			this.btnComissionado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnComissionado.ImageList = this.Thread.Presentation.ImageList;
			this.btnComissionado.ImageIndex = 12;
			this.btnComissionado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnComissionado.BackColor = System.Drawing.Color.Transparent;
			this.btnComissionado.TabStop = false;
			this.btnComissionado.Tag = "Comissionado";
			// 
			// lblComissionadoPF
			// 
			this.lblComissionadoPF.Name = "lblComissionadoPF";
			this.lblComissionadoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblComissionadoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblComissionadoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblComissionadoPF.Location = new System.Drawing.Point(344, 88);
			this.lblComissionadoPF.Size = new System.Drawing.Size(358, 21);
			this.lblComissionadoPF.TabIndex = 11;
			this.lblComissionadoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblComissionadoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblComissionadoPF.TabStop = false;
			// 
			// lblAcao
			// 
			this.lblAcao.Name = "lblAcao";
			this.lblAcao.Text = "Ação";
			this.lblAcao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAcao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAcao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblAcao.Location = new System.Drawing.Point(10, 114);
			this.lblAcao.Size = new System.Drawing.Size(113, 17);
			this.lblAcao.TabIndex = 12;
			this.lblAcao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAcao.TabStop = false;
			// 
			// cpoAcao
			// 
			this.cpoAcao.Name = "cpoAcao";
			this.cpoAcao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoAcao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoAcao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoAcao.Location = new System.Drawing.Point(130, 114);
			this.cpoAcao.Size = new System.Drawing.Size(69, 21);
			this.cpoAcao.TabIndex = 13;
			this.cpoAcao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoAcao.DropDownWidth = 121;
			this.cpoAcao.MaxDropDownItems = 10;
			this.cpoAcao.Sorted = true;
			this.brabevexTip.SetToolTip(this.cpoAcao, "Ação");
			this.cpoAcao.TabStop = true;
			// 
			// btnPesquisar
			// 
			this.btnPesquisar.Name = "btnPesquisar";
			this.btnPesquisar.Text = "Pesquisar";
			this.btnPesquisar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPesquisar.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.btnPesquisar.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.btnPesquisar.Location = new System.Drawing.Point(10, 140);
			this.btnPesquisar.Size = new System.Drawing.Size(69, 30);
			this.btnPesquisar.TabIndex = 14;
			this.btnPesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.brabevexTip.SetToolTip(this.btnPesquisar, "Pesquisar");
			this.btnPesquisar.TabStop = true;
			// 
			// lblComissoes
			// 
			this.lblComissoes.Name = "lblComissoes";
			this.lblComissoes.Text = "Comissões";
			this.lblComissoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblComissoes.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblComissoes.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblComissoes.Location = new System.Drawing.Point(10, 175);
			this.lblComissoes.Size = new System.Drawing.Size(76, 17);
			this.lblComissoes.TabIndex = 15;
			this.lblComissoes.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblComissoes.UseMnemonic = true;
			this.lblComissoes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblComissoes.TabStop = true;
			// 
			// dgComissoes
			// 
			this.dgComissoes.Name = "dgComissoes";
			this.dgComissoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgComissoes.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.dgComissoes.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.dgComissoes.Location = new System.Drawing.Point(10, 192);
			this.dgComissoes.Size = new System.Drawing.Size(773, 194);
			this.dgComissoes.TabIndex = 16;
			this.dgComissoes.TabStop = false;
			// 
			// cpoMarcarTodos
			// 
			this.cpoMarcarTodos.Name = "cpoMarcarTodos";
			this.cpoMarcarTodos.Text = "Marcar Todos";
			this.cpoMarcarTodos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoMarcarTodos.Text = "Marcar Todos";
			this.cpoMarcarTodos.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoMarcarTodos.Location = new System.Drawing.Point(10, 396);
			this.cpoMarcarTodos.Size = new System.Drawing.Size(116, 21);
			this.cpoMarcarTodos.TabIndex = 17;
			this.cpoMarcarTodos.Checked = false;
			this.cpoMarcarTodos.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoMarcarTodos.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoMarcarTodos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoMarcarTodos, "Marcar Todos");
			this.cpoMarcarTodos.TabStop = true;
			// 
			// lblDataPagamento
			// 
			this.lblDataPagamento.Name = "lblDataPagamento";
			this.lblDataPagamento.Text = "Data do Pagamento";
			this.lblDataPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataPagamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataPagamento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataPagamento.Location = new System.Drawing.Point(10, 422);
			this.lblDataPagamento.Size = new System.Drawing.Size(113, 17);
			this.lblDataPagamento.TabIndex = 18;
			this.lblDataPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataPagamento.TabStop = false;
			// 
			// cpoDataPagamento
			// 
			this.cpoDataPagamento.Name = "cpoDataPagamento";
			this.cpoDataPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDataPagamento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataPagamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataPagamento.Location = new System.Drawing.Point(130, 422);
			this.cpoDataPagamento.Size = new System.Drawing.Size(110, 21);
			this.cpoDataPagamento.TabIndex = 19;
			this.cpoDataPagamento.MaxLength = 10;
			this.cpoDataPagamento.Multiline = false;
			this.cpoDataPagamento.WordWrap = false;
			this.cpoDataPagamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataPagamento, "Data do Pagamento");
			this.cpoDataPagamento.TabStop = true;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblDataInicial,
				this.cpoDataInicial,
				this.lblDataFinal,
				this.cpoDataFinal,
				this.lblParticipacao,
				this.cpoParticipacao,
				this.lblComissionado,
				this.cpoComissionado,
				this.btnComissionado,
				this.lblComissionadoPF,
				this.lblAcao,
				this.cpoAcao,
				this.btnPesquisar,
				this.lblComissoes,
				this.dgComissoes,
				this.cpoMarcarTodos,
				this.lblDataPagamento,
				this.cpoDataPagamento});
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Text = " &Limpar";
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(608, 594);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexClearCtrls.TabIndex = 20;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
			this.btnBrabevexClearCtrls.TabStop = false;
			// 
			// btnBrabevexFinish
			// 
			this.btnBrabevexFinish.Name = "btnBrabevexFinish";
			this.btnBrabevexFinish.Text = "Processar";
			this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexFinish.Location = new System.Drawing.Point(712, 594);
			this.btnBrabevexFinish.Size = new System.Drawing.Size(83, 30);
			this.btnBrabevexFinish.TabIndex = 21;
			this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexFinish.UseMnemonic = true;
			this.btnBrabevexFinish.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexFinish.ImageIndex = 6;
			this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexFinish, "Disparar o processamento");
			this.btnBrabevexFinish.TabStop = true;
			// 
			// ActGerenciarPagamentoComissao
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoBrabevexRoot,
				this.btnBrabevexClearCtrls,
				this.btnBrabevexFinish});
			this.Name = "ActGerenciarPagamentoComissao";
			this.Text = "Gerenciar Pagamento de Comissão";
			this.lblBrabevexFormLabel.Text = "Gerenciar Pagamento de Comissão";
			this.brabevexTip.SetToolTip(this, "Gerencia os pagamentos de comissões, realizando-as ou excluíndo-as.");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion

		#region Init Brabevex Components
		/// <summary>
		/// Must run after InitializeComponent because every component is bound to a control created
		/// there. Each component gets its name, its source name, the shared action form as
		/// container, and the label, input and handlers it works with.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			this.componBrabevexPKey = new BrabevexNum();
			this.componDataInicial = new BrabevexDate();
			this.componDataFinal = new BrabevexDate();
			this.componParticipacao = new BrabevexAppObject();
			this.componComissionado = new BrabevexUserObject();
			this.componAcao = new BrabevexAppObject();
			this.componDgComissoes = new BrabevexGrid();
			this.componMarcarTodos = new BrabevexBoolean();
			this.componDataPagamento = new BrabevexDate();
			#region Component BrabevexPKey
			componBrabevexPKey.Name = "BrabevexPKey";
			componBrabevexPKey.SourceName = "BrabevexPKey";
			componBrabevexPKey.Container = this.componBrabevexFrm;
			componBrabevexPKey.Required = false;
			componBrabevexPKey.Visible = false;
			#endregion
			#region Component DataInicial
			componDataInicial.Name = "DataInicial";
			componDataInicial.SourceName = "DataInicial";
			componDataInicial.Container = this.componBrabevexFrm;
			componDataInicial.LabelControl = this.lblDataInicial;
			componDataInicial.EKControl = this.cpoDataInicial;
			// The validating and focus handlers are handed to the component. This method does not
			// subscribe them to the text box directly.
			componDataInicial.ValidatingHandler = new CancelEventHandler(this.cpoDataInicial_Validating);
			componDataInicial.GotFocusHandler = new System.EventHandler(this.cpoDataInicial_GotFocus);
			componDataInicial.Required = true;
			// The same client provider description is used for all three date components:
			// DataInicial, DataFinal and DataPagamento.
			componDataInicial.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexDate", @"", @"");
			#endregion
			#region Component DataFinal
			componDataFinal.Name = "DataFinal";
			componDataFinal.SourceName = "DataFinal";
			componDataFinal.Container = this.componBrabevexFrm;
			componDataFinal.LabelControl = this.lblDataFinal;
			componDataFinal.EKControl = this.cpoDataFinal;
			componDataFinal.ValidatingHandler = new CancelEventHandler(this.cpoDataFinal_Validating);
			componDataFinal.GotFocusHandler = new System.EventHandler(this.cpoDataFinal_GotFocus);
			componDataFinal.Required = true;
			componDataFinal.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexDate", @"", @"");
			#endregion
			#region Component Participacao
			componParticipacao.Name = "Participacao";
			componParticipacao.SourceName = "Participacao";
			componParticipacao.Container = this.componBrabevexFrm;
			componParticipacao.LabelControl = this.lblParticipacao;
			componParticipacao.EKControl = this.cpoParticipacao;
			componParticipacao.ValidatingHandler = new CancelEventHandler(this.cpoParticipacao_Validating);
			componParticipacao.GotFocusHandler = new System.EventHandler(this.cpoParticipacao_GotFocus);
			componParticipacao.Required = true;
			// Unlike the date components, the two combo components get no client provider. Their
			// items come from Utilidades.MontarDropDownList during Prepare.
			componParticipacao.Custom = true;
			#endregion
			#region Component Comissionado
			componComissionado.Name = "Comissionado";
			componComissionado.SourceName = "Comissionado";
			componComissionado.Container = this.componBrabevexFrm;
			componComissionado.LabelControl = this.lblComissionado;
			componComissionado.EKControl = this.cpoComissionado;
			componComissionado.ValidatingHandler = new CancelEventHandler(this.cpoComissionado_Validating);
			componComissionado.GotFocusHandler = new System.EventHandler(this.cpoComissionado_GotFocus);
			componComissionado.SearchControl = this.btnComissionado;
			componComissionado.PFControl = this.lblComissionadoPF;
			// Because the agent is optional, a search can run with the box empty. Pesquisar still
			// sends ComissionadoId, with whatever ObterValorCampoInteiro returns for an empty
			// component.
			componComissionado.Required = false;
			// Two client providers are set at indexes 0 and 1, a server provider names the entity,
			// and a search provider names the selection form opened from btnComissionado. Their
			// argument strings are passed through as written.
			componComissionado.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"v,10", @"");
			componComissionado.ClientProviders[1] = new BrabevexProviderInfo(@"", "Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"v,15", @"");
			componComissionado.ServerProvider = new BrabevexProviderInfo(@"", @"e-SGE", @"PelsaZa.SGE.Entidade", @"AgenteComercial", @"", @"");
			componComissionado.SearchProvider = new BrabevexProviderInfo(@"", @"FrmAgenteComercial", @"PelsaZa.SGE.Fronteira", @"SelAgenteComercial", @"", @"frm:495",@"Comissionado");
			#endregion
			#region Component Acao
			componAcao.Name = "Acao";
			componAcao.SourceName = "Acao";
			componAcao.Container = this.componBrabevexFrm;
			componAcao.LabelControl = this.lblAcao;
			componAcao.EKControl = this.cpoAcao;
			componAcao.ValidatingHandler = new CancelEventHandler(this.cpoAcao_Validating);
			componAcao.GotFocusHandler = new System.EventHandler(this.cpoAcao_GotFocus);
			componAcao.Required = true;
			componAcao.Custom = true;
			// The search button is subscribed directly rather than through a component. The
			// constructor calls this method once, so the handler is attached once.
			this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
			#endregion
			#region Component dgComissoes
			componDgComissoes.Name = "Comissoes";
			componDgComissoes.ObjectName = "Comissoes";
			componDgComissoes.Container = this.componBrabevexFrm;
			componDgComissoes.LabelControl = this.lblComissoes;
			componDgComissoes.GridControl = this.dgComissoes;
			// In MANUAL mode the grid component is given its column, fill and row handlers here,
			// and the new, expand and undo actions route back to this form.
			componDgComissoes.GridType = BrabevexGrid.GRID_TYPE.MANUAL;
			componDgComissoes.NewHandler = new System.EventHandler(this.dgComissoes_New_Click);
			componDgComissoes.ExpandHandler = new System.EventHandler(this.dgComissoes_Expand_Click);
			componDgComissoes.UndoHandler = new System.EventHandler(this.dgComissoes_Undo_Click);
			componDgComissoes.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgComissoes_MountColumns);
			componDgComissoes.FillHandler = new BrabevexGridFillHandler(this.dgComissoes_Fill);
			componDgComissoes.MountRowHandler = new BrabevexGridMountRowHandler(this.dgComissoes_MountRow);
			#endregion
			#region Component MarcarTodos
			componMarcarTodos.Name = "MarcarTodos";
			componMarcarTodos.SourceName = "MarcarTodos";
			componMarcarTodos.Container = this.componBrabevexFrm;
			componMarcarTodos.EKControl = this.cpoMarcarTodos;
			componMarcarTodos.ValidatingHandler = new CancelEventHandler(this.cpoMarcarTodos_Validating);
			componMarcarTodos.GotFocusHandler = new System.EventHandler(this.cpoMarcarTodos_GotFocus);
			// MarcarTodos has no label control, only the checkbox. Its value is validated as a
			// bool in cpoMarcarTodos_Validating.
			componMarcarTodos.Required = true;
			#endregion
			#region Component DataPagamento
			componDataPagamento.Name = "DataPagamento";
			componDataPagamento.SourceName = "DataPagamento";
			componDataPagamento.Container = this.componBrabevexFrm;
			componDataPagamento.LabelControl = this.lblDataPagamento;
			componDataPagamento.EKControl = this.cpoDataPagamento;
			componDataPagamento.ValidatingHandler = new CancelEventHandler(this.cpoDataPagamento_Validating);
			componDataPagamento.GotFocusHandler = new System.EventHandler(this.cpoDataPagamento_GotFocus);
			componDataPagamento.Required = true;
			componDataPagamento.ClientProviders[0] = new BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexDate", @"", @"");
			#endregion
			#region Component BrabevexBrabevexFrm
			// The action form is pointed at this form and given the clear and finish links it
			// manages.
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
			this.componBrabevexFrm.FinishControl = this.btnBrabevexFinish;
			this.componBrabevexFrm.SchType = 1;
			this.componBrabevexFrm.SetComplInfo("5615",this.FORM_VERSION,"BrabevexObject","PelsaZa.SGE.CarteiraClientes.Fronteira.ActGerenciarPagamentoComissao", false);
			// Fill, close and finish are routed back to handlers on this form. Each of those
			// handlers catches its own errors and shows them instead of rethrowing.
			this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
			this.componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
			#endregion
		}
		#endregion

		#region Métodos Públicos 

		/// <summary>
		/// The framework calls this after construction with the activation data. The action form
		/// prepares first, then the action combo is loaded, which also puts the payment date in its
		/// Incluir state. The role combo follows, and then the list columns are built.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);

			// proceso específico após o método Prepare() abaixo
            MontarDropDownListAcao();
            MontarDropDownListParticipacao();
            // Builds the column layout on an empty list. MostrarResultadoPesquisa and
            // DisponibilizarItensSelecionados both rely on these column positions and on the row
            // checkboxes it turns on.
            PrepararGridResultadoPesquisa();

            // These handlers are attached only after the combos are filled, so the initial loading
            // does not fire them. If Prepare is called more than once, each handler is attached
            // again and runs that many times.
            this.cpoMarcarTodos.CheckedChanged += new EventHandler(cpoMarcarTodos_CheckedChanged);
            this.cpoAcao.SelectedValueChanged += new EventHandler(cpoAcao_SelectedValueChanged);
		}
		/// <summary>
		/// Delegates entirely to the action form and adds no refresh logic of its own.
		/// </summary>
		public virtual void RefreshObjects()
		{
			this.componBrabevexFrm.RefreshObjects();
		}
		#endregion

		#region Definição de propriedades públicas

		/// <summary>
		/// Gives callers outside this class access to the shared action form.
		/// </summary>
		public BrabevexActionForm FormCompon
		{
			get { return this.componBrabevexFrm; }
		}

		/// <summary>
		/// Hides the base Thread with the typed context. The as-cast yields null if the base holds
		/// a different type.
		/// </summary>
		public BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; } // retorna o objeto ThreadContext que representa a thread atualmente em execução
		}

		public System.Resources.ResourceManager Resources
		{
			get { return this.resources; }
		}
		#endregion

		#region Métodos Internos 
		#region Formulary
		// Evento Click do btnComissionado
		public void btnComissionado_Click(object sender, System.EventArgs e)
		{}

		// Evento Click do btnPesquisar
		public void btnPesquisar_Click(object sender, System.EventArgs e)
		{
            // Search runs straight from the click. It has no try block of its own, so an exception
            // from Pesquisar is not caught in this class.
            Pesquisar();
		}
		
		// Evento Click do componBtnClear
		public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{}
		
		// Evento Click do componBtnClose
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
            try
            {
		    DialogResult dialogResult;
		    bool success;
		    // ClosePre produces the dialog result and success flag that Close then receives, so
		    // the three calls have to stay in this order.
		    this.componBrabevexFrm.ClosePre(out dialogResult, out success);
		    this.componBrabevexFrm.Close(dialogResult, success);
		    this.componBrabevexFrm.ClosePos();
            }
            catch (Exception error)
            {
			    // An error that the framework already raised keeps its number. Only an error not
			    // yet raised is wrapped as BrabevexCl 36, so the original code is not overwritten
			    // before it is shown.
			    if (this.Thread.Exception.Number == 0) {this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);}
			    // ShowException displays whatever error the thread context now holds, whether it
			    // was raised just above or earlier by the framework.
			    this.Thread.Presentation.ShowException();
            }
		}
		
		// Evento LinkClicked do componBtnFinish
		public void btnBrabevexFinish_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Declared outside the try so the finally block can dispose whatever Execute returned,
			// even after an exception.
			DataSet newObjectParametersSet = null;
			bool finish = true;
            try
            {
                // The ticked contract ids must be written to the session before ExecutePre and
                // Execute run, because the processing reads them from there rather than from the
                // form. If this moved after Execute, the server would act on the ids left by the
                // previous run, or on none.
                DisponibilizarItensSelecionados();

			    // ExecutePre, Execute and ExecutePos wrap the server run. Execute reports success,
			    // whether to show a message, and an optional result set.
			    this.componBrabevexFrm.ExecutePre();
			    bool showMessage;
			    bool success;
			    this.componBrabevexFrm.Execute(out success, out showMessage, out newObjectParametersSet);
			    // ShowExecutionResult receives the three outputs of Execute unchanged.
			    if (finish) {this.componBrabevexFrm.ShowExecutionResult(success, showMessage, newObjectParametersSet);}
			    this.componBrabevexFrm.ExecutePos();

                // After a run the list and the date filters are cleared, so the ticks that were
                // just processed cannot be submitted a second time without a new search.
                dgComissoes.Items.Clear();
                LimparFiltros();
            }
            catch (Exception error)
            {
			    // If any step above throws, the clearing lines are skipped. The list and its ticks
			    // stay in place, so the user can run again without a new search.
			    if (this.Thread.Exception.Number == 0) {this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);}
			    this.Thread.Presentation.ShowException();
            }
            finally
            {
                // The result set is disposed whether or not the run succeeded.
                if (newObjectParametersSet != null)
			    {
				    newObjectParametersSet.Dispose();
				    newObjectParametersSet = null;
			    }
            }
		}
		
		// Evento Click do componBtnHelp
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{}

		// Evento GotFocus do componeAcao
		public void cpoAcao_GotFocus(object sender, System.EventArgs e)
		{
			// Each GotFocus handler in this region only forwards the event to its component.
			this.componAcao.GotFocus(sender, e);
		}
		// Evento Validating do componeAcao 
		public void cpoAcao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
			    // The displayed caption, "Incluir" or "Excluir", is what gets validated, not the
			    // stored "I" or "E".
			    this.componAcao.Validate(this.cpoAcao.Text);
			}
			catch
			{
				// If validation fails, the event is cancelled and focus stays in the field until
				// the value is accepted.
				e.Cancel = true; // cancela evento
			}
		}

		// Evento GotFocus do componeComissionado
		public void cpoComissionado_GotFocus(object sender, System.EventArgs e)
		{
			this.componComissionado.GotFocus(sender, e);
		}
		// Evento Validating do componeComissionado 
		public void cpoComissionado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
			    // The typed text is validated as it stands. Pesquisar later reads the agent's id
			    // from the component rather than from the text box.
			    this.componComissionado.Validate(this.cpoComissionado.Text);
			}
			catch
			{
				e.Cancel = true; // cancela evento
			}
		}

		// Evento GotFocus do componpoDataFinal
		public void cpoDataFinal_GotFocus(object sender, System.EventArgs e)
		{
			this.componDataFinal.GotFocus(sender, e);
		}
		// Evento Validating do componpoDataFinal 
		public void cpoDataFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
			    // Any exception thrown by Validate, not only a bad date, cancels the event. The
			    // same applies to every Validating handler in this region.
			    this.componDataFinal.Validate(this.cpoDataFinal.Text);
			}
			catch
			{
				e.Cancel = true; // cancela evento
			}
		}

		// Evento GotFocus do componpoDataInicial
		public void cpoDataInicial_GotFocus(object sender, System.EventArgs e)
		{
			this.componDataInicial.GotFocus(sender, e);
		}
		// Evento Validating do componpoDataInicial 
		public void cpoDataInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
			    // The date components hold the parsed values that Pesquisar reads through
			    // Utilidades.ObterValorCampoData.
			    this.componDataInicial.Validate(this.cpoDataInicial.Text);
			}
			catch
			{
				e.Cancel = true; // cancela evento
			}
		}

		// Evento GotFocus do componDataPagamento
		public void cpoDataPagamento_GotFocus(object sender, System.EventArgs e)
		{
			this.componDataPagamento.GotFocus(sender, e);
		}
		// Evento Validating do componDataPagamento 
		public void cpoDataPagamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
			    // Validated even when the field is hidden after "Excluir" is chosen. In that state
			    // the component is no longer required, so an empty value is allowed.
			    this.componDataPagamento.Validate(this.cpoDataPagamento.Text);
			}
			catch
			{
				e.Cancel = true; // cancela evento
			}
		}

		// Evento GotFocus do cpoMarcarTodos
		public void cpoMarcarTodos_GotFocus(object sender, System.EventArgs e)
		{
			this.componMarcarTodos.GotFocus(sender, e);
		}
		// Evento Validating do cpoMarcarTodos 
		public void cpoMarcarTodos_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
			    // Passes the Checked bool rather than text, since the component is a
			    // BrabevexBoolean.
			    this.componMarcarTodos.Validate(this.cpoMarcarTodos.Checked);
			}
			catch
			{
				e.Cancel = true; // cancela evento
			}
		}

		// Evento GotFocus do componeParticipacao
		public void cpoParticipacao_GotFocus(object sender, System.EventArgs e)
		{
			this.componParticipacao.GotFocus(sender, e);
		}
		// Evento Validating do componeParticipacao 
		public void cpoParticipacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
			    // Validates the caption shown in the combo. Pesquisar reads the key from the
			    // selected row instead.
			    this.componParticipacao.Validate(this.cpoParticipacao.Text);
			}
			catch
			{
				e.Cancel = true; // cancela evento
			}
		}
		#endregion
		#region dgComissoes
	
		// Evento para preenchimento do grid
		public void dgComissoes_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			// FillPre supplies the colour that Fill uses. The three calls run in this order, and a
			// failure at any step skips the rest and shows the error.
			try 
			{
				System.Drawing.Color color;
				this.componDgComissoes.FillPre(refreshing, out color);
				this.componDgComissoes.Fill(refreshing, color, ref hasModifiedRows);	
				this.componDgComissoes.FillPos(refreshing);
			} 
			catch (Exception error) 
			{
				if (this.Thread.Exception.Number == 0) {this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);}
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// hasAppCols is passed by reference straight through to the component, so whatever it sets
		/// reaches the framework caller.
		/// </summary>
		public void dgComissoes_MountColumns(ref bool hasAppCols)
		{
			try
			{
				this.componDgComissoes.MountColumnsPre();
				this.componDgComissoes.MountColumns(ref hasAppCols);
				this.componDgComissoes.MountColumnsPos();
			}
			catch (Exception error)
			{
				if (this.Thread.Exception.Number == 0){this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);}
				this.Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// MountRowPre produces the event type and application columns that MountRow consumes, and
		/// may change modified for the caller.
		/// </summary>
		public ListViewItem dgComissoes_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem item = null;
			// If mounting fails, the error is shown and null is returned instead of a row item.
			try 
			{
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
				Brabevex.Collections.BrabevexHashTable appCols;
				this.componDgComissoes.MountRowPre(objRow, out eventType, out appCols, ref modified);
				item = this.componDgComissoes.MountRow(objRow, eventType, appCols, rowIndex);
				this.componDgComissoes.MountRowPos(item);
			}
			catch (Exception error)
			{
				if (this.Thread.Exception.Number == 0){this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);}
				this.Thread.Presentation.ShowException();
			}
			return item;
		}
		
		// Evento Click do dgComissoes_Expand
		public void dgComissoes_Expand_Click(object sender, System.EventArgs e)
		{
			// The wait cursor is always restored in the finally block, even when the expansion
			// fails.
			Cursor.Current = Cursors.WaitCursor;
			try
            {
			// ExpandObjectPre, ExpandObject and ExpandObjectPos run in order, and the same Pre,
			// main, Pos pattern is used by the new and undo handlers below.
			this.componDgComissoes.ExpandObjectPre();
			this.componDgComissoes.ExpandObject();
			this.componDgComissoes.ExpandObjectPos();
			}
            catch (Exception error)
            {
			    if (this.Thread.Exception.Number == 0) {this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);}
			    this.Thread.Presentation.ShowException();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
		}
		
		// Evento Click do dgComissoes_New
		public void dgComissoes_New_Click(object sender, System.EventArgs e)
		{
			try
            {
			// Creating a new object follows the same three-step order. An error is raised into the
			// thread context and shown, never rethrown.
			this.componDgComissoes.CreateNewObjectPre();
			this.componDgComissoes.CreateNewObject();
			this.componDgComissoes.CreateNewObjectPos();
			}
            catch (Exception error)
            {
			    if (this.Thread.Exception.Number == 0) {this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);}
			    this.Thread.Presentation.ShowException();
            }
		}
		
		// Evento Click do dgComissoes_Undo
		public void dgComissoes_Undo_Click(object sender, System.EventArgs e)
		{
			try
            {
			this.componDgComissoes.UndoObjectEventPre();
			// The number returned by UndoObjectEvent is handed on to UndoObjectEventPos unchanged.
			int number = this.componDgComissoes.UndoObjectEvent();
			this.componDgComissoes.UndoObjectEventPos(number);
			}
            catch (Exception error)
            {
			    if (this.Thread.Exception.Number == 0) {this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);}
			    this.Thread.Presentation.ShowException();
            }
		}

        #endregion

		#region BrabevexObject
		/// <summary>
		/// The action form calls this through FillHandler. It runs FillObjectPre, FillObject and
		/// FillObjectPos in order and shows any error instead of throwing.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
            {
			this.componBrabevexFrm.FillObjectPre(refreshing);
			this.componBrabevexFrm.FillObject(refreshing);
			this.componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (Exception error)
            {
			    if (this.Thread.Exception.Number == 0) {this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);}
			    this.Thread.Presentation.ShowException();
            }
		}
		#endregion
		#endregion

		#region Métodos Não Automáticos (herdados)
		
		#region MontarDropDownCorretora
		/// <summary>
		/// Carrega ComboBox de Ação
		/// </summary>
		private void MontarDropDownListAcao()
		{
			// Values and captions are paired by index, so "I" goes with "Incluir" and "E" with
			// "Excluir". Both arrays must stay the same length and in the same order.
			object[] valores = new object[2];
			valores[0] = "I";
			valores[1] = "E";

			object[] descricoes = new object[2];
			descricoes[0] = "Incluir";
			descricoes[1] = "Excluir";
		
			// The component is passed by ref, so the helper may replace the reference held in
			// componAcao.
			Utilidades.MontarDropDownList(ref componAcao, valores, descricoes);
			// The component is validated with "Incluir" so the screen opens in recording mode.
			// Because of that, the payment date starts out visible and required, matching
			// cpoAcao_SelectedValueChanged.
			this.componAcao.Validate("Incluir");
		}
		/// <summary>
		/// Carrega ComboBox de Participacao
		/// </summary>
		private void MontarDropDownListParticipacao()
		{
			// Maps each of the five role keys to its caption. The caption is what the user sees,
			// and the key is what the search sends.
			Brabevex.Collections.BrabevexHashTable itens = new Brabevex.Collections.BrabevexHashTable();
		
			itens.Add("CoordenadorComissionado", "Coordenador");
			itens.Add("CorretorComissionado", "Corretor");
			itens.Add("CorretoraComissionada", "Corretora");
			itens.Add("OutroComissionado1", "Outro Comissionado");
			itens.Add("OutroComissionado2", "Outro Comissionado 2");
		
			// The keys passed here are the values sent as Participacao, and "CorretorComissionado"
			// is the one selected at first.
			Utilidades.MontarDropDownList(ref componParticipacao, itens, "CorretorComissionado");
		}
        #endregion

        #region Pesquisar
        /// <summary>
        /// Apresenta o resultado da consulta em um resultado em um ListView
        /// </summary>
        private void Pesquisar()
        {
            // Every filter is collected into this one table and serialized into a single string
            // for PesquisarDocumentos.
            Brabevex.Collections.BrabevexHashTable parametros = new Brabevex.Collections.BrabevexHashTable();

            // This only checks that text was typed in both date fields. The dates themselves are
            // parsed by the Brabevex date components. Without both dates the search stops before any
            // call is made.
            if (string.IsNullOrEmpty(cpoDataInicial.Text) || string.IsNullOrEmpty(cpoDataFinal.Text))
            {
                MessageBox.Show("Os filtros de data são obrigatórios.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Both dates are read from their components, not from the text boxes, so they reflect
            // the last accepted validation.
            parametros["DataInicial"] = Utilidades.ObterValorCampoData(this.componDataInicial);
            parametros["DataFinal"] = Utilidades.ObterValorCampoData(this.componDataFinal);
            // The first column of the selected row holds the key, for example
            // "CorretorComissionado", not the caption. This cast assumes the combo is bound to
            // DataRowView items, and a value is always selected because the list is loaded with a
            // default.
            parametros["Participacao"] = ((DataRowView)this.cpoParticipacao.SelectedItem).Row[0];
            // Sent even when no agent was chosen. An empty field does not stop the search.
            parametros["ComissionadoId"] = Utilidades.ObterValorCampoInteiro(this.componComissionado);
            // The action's display text, "Incluir" or "Excluir", is sent as SituacaoComissao, not
            // the stored value "I" or "E". The search side has to match on that description text.
            parametros["SituacaoComissao"] = this.cpoAcao.Text;

            // An empty string from the server means no contract matched. The list is cleared
            // before either outcome is handled.
            string resultado = PesquisarDocumentos(UtilidadesGn.Serializar(parametros));

            // The previous results are cleared before the new ones are shown, so an empty result
            // leaves the grid empty instead of showing stale rows.
            this.dgComissoes.Items.Clear();
            if (!string.IsNullOrEmpty(resultado))
            {
                // The XML text is turned into a DataSet. Its first table is what
                // MostrarResultadoPesquisa checks and displays.
                DataSet resultadoSet = UtilidadesGn.XMLParaDataSet(resultado);

                // The rows from the first table of the returned XML become the grid items.
                MostrarResultadoPesquisa(resultadoSet);
            }
            else MessageBox.Show("Nenhum contrato encontrado.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Monta as informações da pesquisa na grid
        /// </summary>
        /// <param name="resultado">Resultado da pesquisa</param>
        private void MostrarResultadoPesquisa(DataSet resultado)
        {
            if (resultado == null || resultado.Tables.Count < 1 || resultado.Tables[0].Rows.Count < 1)
            {
                // This happens when the returned XML holds no table, or only an empty one. In that
                // case the grid has already been cleared by Pesquisar.
                MessageBox.Show("Nenhum item encontrado.");
                return;
            }

            // The column indexes given to the formatters refer to the grid columns built in
            // PrepararGridResultadoPesquisa. For example, 3 is "Data Contrato", 5 is "Data
            // Pagamento Comissão", 13 is "Data Comissionamento", and 8, 9 and 10 are the three
            // value columns. Adding or reordering a column there means renumbering these.
            ManipuladorListView manipulador = new ManipuladorListView(this.dgComissoes, resultado.Tables[0].Rows);

            // Datas
            manipulador.RegistrarFormatadorData(3);
            manipulador.RegistrarFormatadorData(5);
            manipulador.RegistrarFormatadorData(13);

            // Moedas
            manipulador.RegistrarFormatadorMoeda(8);
            manipulador.RegistrarFormatadorMoeda(9);
            manipulador.RegistrarFormatadorMoeda(10);

            // Rows are associated only after all six column formatters have been registered.
            // Alternating row colours are applied last.
            manipulador.AssociarDados();
            manipulador.AlternarCorLinhas();
        }
        /// <summary>
        /// Inicializa as colunas que serão exibidas na lista de resultados 
        /// da pesquisa
        /// </summary>
        private void PrepararGridResultadoPesquisa()
        {
            // Clear removes the columns as well as the items, so the column set is rebuilt from
            // scratch each time this runs.
            this.dgComissoes.Clear();

            // Colunas da lista de resultados
            this.dgComissoes.Columns.Add("", 20, HorizontalAlignment.Left);
            // Column 1 has width 0, so the contract id travels with each row without being shown.
            // Column 0 holds the tick box.
            this.dgComissoes.Columns.Add("AutoIdContrato", 0, HorizontalAlignment.Left);
            this.dgComissoes.Columns.Add("Número Contrato", 80, HorizontalAlignment.Left);
            this.dgComissoes.Columns.Add("Data Contrato", 80, HorizontalAlignment.Left);
            this.dgComissoes.Columns.Add("Cliente", 100, HorizontalAlignment.Left);
            this.dgComissoes.Columns.Add("Data Pagamento Comissão", 100, HorizontalAlignment.Left);
            this.dgComissoes.Columns.Add("Quadra", 100, HorizontalAlignment.Left);
            this.dgComissoes.Columns.Add("Lote", 100, HorizontalAlignment.Left);
            // The three value columns and the two percentage columns are right-aligned, but only
            // the value columns get a currency formatter.
            this.dgComissoes.Columns.Add("Valor Venda", 100, HorizontalAlignment.Right);
            this.dgComissoes.Columns.Add("Valor Comissão", 100, HorizontalAlignment.Right);
            this.dgComissoes.Columns.Add("Valor Recebido", 100, HorizontalAlignment.Right);
            this.dgComissoes.Columns.Add("% Rec.", 100, HorizontalAlignment.Right);
            this.dgComissoes.Columns.Add("% Ref.", 100, HorizontalAlignment.Right);
            this.dgComissoes.Columns.Add("Data Comissionamento", 100, HorizontalAlignment.Left);

            // These row ticks decide which contracts are handed to
            // DisponibilizarItensSelecionados.
            this.dgComissoes.CheckBoxes = true; // habilitar para marcação das linhas para pesquisa
        }

        /// <summary>
        /// Chama procedimento para efetuar a pesquisa informando os filtros definidos
        /// </summary>
        /// <param name="filtrosSerializados">Filtros para pesquisa</param>
        /// <returns>Resultado da pesquisa</returns>
        private string PesquisarDocumentos(string filtrosSerializados)
        {
            // Capacity 1, since only the serialized filter string is sent.
            Brabevex.Collections.BrabevexHashTable parametros = new Brabevex.Collections.BrabevexHashTable(1);
            parametros["filtrosSerializados"] = filtrosSerializados;
            // The thread's data broker builds the parameter set from the hashtable. This follows
            // the same pattern used for any server operation call.
            DataSet parametrosSet = ((BrabevexClientObject)this.componBrabevexFrm).Thread.RMDataBroker.MountParametersSet(parametros);

            // The operation name must match the server-side operation exactly. The filters travel
            // as one serialized string parameter, and the result comes back as XML text, which is
            // empty when nothing is found.
            DataSet resultadoSet = this.componBrabevexFrm.ProcessOperation("PesquisarDocumentos3552", parametrosSet);

            // GetReturnedValue extracts the operation's return value. Convert.ToString turns a
            // null into an empty string, which Pesquisar then treats as "no contract found".
            string retorno = Convert.ToString(((BrabevexClientObject)this.componBrabevexFrm).Thread.RMDataBroker.GetReturnedValue(resultadoSet));

            // The hashtable and the parameter set are disposed only after the return value has
            // been read into retorno.
            parametros.Dispose();
            parametros = null;

            parametrosSet.Dispose();
            parametrosSet = null;

            return retorno;
        }
        #endregion

        /// <summary>
        /// Guarda os documentos selecionados para ação futura
        /// </summary>
        private void DisponibilizarItensSelecionados()
        {
            // Collects one contract id per ticked row. With no ticks, the empty collection is
            // still serialized and stored, which replaces any ids left from an earlier run.
            Brabevex.Collections.BrabevexHashTable parametros = new Brabevex.Collections.BrabevexHashTable();

            DataRow linha;
            // CheckedItems reflects the row checkboxes turned on in PrepararGridResultadoPesquisa.
            // It includes rows ticked by hand and rows ticked through MarcarTodos.
            foreach (ListViewItem item in this.dgComissoes.CheckedItems)
            {
                linha = (DataRow)item.Tag; 

                // The value stored per ticked row is read from the DataRow kept in each item's
                // Tag, so rows must carry an "AutoIdContrato" column. An item whose Tag is not a
                // DataRow makes the cast throw, and that exception reaches the catch in the finish
                // handler before the operation runs.
                parametros.Add(linha["AutoIdContrato"]);
            }

            ((Brabevex.Context.BrabevexSessionContext)Thread.Session).CustomValue["IdContratosGerenciarComissao"] = UtilidadesGn.Serializar(parametros);
        }
        #region Eventos
        /// <summary>
        /// Efetua a marcação de todas as linhas do listview com os documentos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cpoMarcarTodos_CheckedChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem linha in this.dgComissoes.Items)
            {
                // Every row is ticked or unticked to match the checkbox, including rows the user
                // set by hand. Rows loaded by a later search are not ticked automatically.
                linha.Checked = this.cpoMarcarTodos.Checked;
            }
        }

        /// <summary>
        /// Ao alterar o valor da ação validar campos necessários e ativar 
        /// ou desativar componentes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cpoAcao_SelectedValueChanged(object sender, EventArgs e)
        {
            // The initial "Incluir" state comes from the Validate call in MontarDropDownListAcao,
            // made before this handler is attached. This handler covers every later change.
            string acao = this.cpoAcao.Text;
            // The payment date only matters when recording a payment. Choosing "Excluir" hides the
            // field and makes it optional, and choosing "Incluir" shows it and makes it required
            // again. The check compares the displayed text, so renaming the description in
            // MontarDropDownListAcao would break this rule.
            this.componDataPagamento.Visible = acao == "Incluir";
            this.componDataPagamento.Required = acao == "Incluir";
        }

        #endregion


        /// <summary>
        /// Called only after a successful finish.
        /// </summary>
        private void LimparFiltros()
        {
                // Validating with an empty string clears each date through its component, so the
                // component's value stays in step with its text box. The role, agent and action
                // filters are left as they are.
                this.componDataInicial.Validate(string.Empty);
                this.componDataFinal.Validate(string.Empty);
                this.componDataPagamento.Validate(string.Empty);
        }
        #endregion 
	}
}
