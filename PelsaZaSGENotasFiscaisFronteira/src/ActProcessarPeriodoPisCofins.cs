/*
 * Collects the inputs for processing a PIS/COFINS period: a period picked through a search form,
 * an operation key, a bookkeeping type, an optional special situation and an optional previous
 * receipt. It hands them to a BrabevexActionForm that runs the operation. The constructor builds
 * the controls and binds each one to a Brabevex component held by componBrabevexFrm. Prepare must
 * run next, to fill the drop-downs and select their defaults. The finish link runs ExecutePre,
 * Execute and ExecutePos. Results come back through Thread.Session.CustomValue: a "LogErros" entry
 * marks a failed file generation, and "Arquivo" holds the text that is saved to disk.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;

using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using Brabevex.Client;

namespace PelsaZa.SGE.NotasFiscais.Fronteira {
	public class ActProcessarPeriodoPisCofins : FrmBrabevexAction, IFrmBrabevexAction, IFrmBrabevex, IDisposable, IFrmBrabevexNet {
		/// <summary>
		/// Identifier passed to componBrabevexFrm.SetComplInfo at the end of
		/// ConfigureComponentHandler, together with the form's full type name.
		/// </summary>
		private string FORM_VERSION = "b3075978-5d86-4307-b2cb-6f040fff3432";
		#region Controles
		private Panel cpoBrabevexRoot;
		private Label lblPeriodo;
		private TextBox cpoPeriodo;
		private System.Windows.Forms.Button btnPeriodo;
		private Label lblPeriodoPF;
		private Label lblProcessarOuDesprocessar;
		private ComboBox cpoProcessarOuDesprocessar;
		private Label lblTipoEscrituracao;
		private ComboBox cpoTipoEscrituracao;
		private Label lblSituacaoEspecial;
		private ComboBox cpoSituacaoEspecial;
		private Label lblReciboEscrituracaoAnterior;
		private TextBox cpoReciboEscrituracaoAnterior;
		private LinkLabel btnBrabevexClearCtrls;
		private LinkLabel btnBrabevexFinish;
		#endregion Controles

		#region Components
		/// <summary>
		/// Hidden key component with no label or entry control bound to it; it is only registered
		/// in componBrabevexFrm, and it is not required.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componBrabevexPKey;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componPeriodo;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componProcessarOuDesprocessar;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componTipoEscrituracao;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componSituacaoEspecial;
		private Brabevex.Client.Component.Atomics.BrabevexText componReciboEscrituracaoAnterior;
		#endregion Components

		/// <summary>
		/// Created in the constructor before any component is configured, because every component
		/// uses it as its Container; Dispose releases it and sets it back to null.
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm componBrabevexFrm = null;
		
		/// <summary>
		/// Order matters: componBrabevexFrm must exist before ConfigureComponentHandler assigns it
		/// as Container, and InitializeComponent must create the controls before
		/// ConfigureComponentHandler binds them. InitializeComponent also reads
		/// Thread.Presentation.ImageList, which depends on base(thread) having run.
		/// </summary>
		public ActProcessarPeriodoPisCofins(BrabevexThreadContext thread): base(thread) {
			this.componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm(Thread);
			this.InitializeComponent();
			// The form size comes from the thread's presentation settings, not from
			// InitializeComponent, which sizes only the child controls.
			this.Size = new Size (thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			this.Thread.Presentation.SetSkin(this);
			this.ConfigureComponentHandler();
		}

		/// <summary>
		/// Each component gets a Name and SourceName, componBrabevexFrm as its Container, its label
		/// and entry control, and Validating and GotFocus handlers. Those handlers route back to
		/// the matching cpo*_ methods of this class.
		/// </summary>
		private void ConfigureComponentHandler() {
			// componBrabevexPKey
			this.componBrabevexPKey = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componBrabevexPKey.Name = "BrabevexPKey";
			this.componBrabevexPKey.SourceName = "BrabevexPKey";
			this.componBrabevexPKey.Container = this.componBrabevexFrm;
			this.componBrabevexPKey.Required = false;
			this.componBrabevexPKey.Visible = false;
			//
			// componPeriodo
			//
			this.componPeriodo = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componPeriodo.Name = "Periodo";
			this.componPeriodo.SourceName = "Periodo";
			this.componPeriodo.Container = this.componBrabevexFrm;
			this.componPeriodo.LabelControl = this.lblPeriodo;
			this.componPeriodo.EKControl = this.cpoPeriodo;
			this.componPeriodo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPeriodo_Validating);
			this.componPeriodo.GotFocusHandler = new System.EventHandler(this.cpoPeriodo_GotFocus);
			// The search button and the PF label are attached to the component, so
			// btnPeriodo_Click itself does nothing.
			this.componPeriodo.SearchControl = this.btnPeriodo;
			this.componPeriodo.PFControl = this.lblPeriodoPF;
			this.componPeriodo.Required = true;
			this.componPeriodo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componPeriodo.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// The server provider names the entity type the period is resolved against, and the
			// search provider names the selection form reached through btnPeriodo.
			this.componPeriodo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PeriodoApuracaoPISCOFINS", "", "");
			this.componPeriodo.SearchProvider = new BrabevexProviderInfo("", "FrmPeriodoApuracaoPISCOFINS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelPeriodoApuracaoPISCOFINS", "", "Período de Apuração PIS/COFINS");
			//
			// componProcessarOuDesprocessar
			//
			this.componProcessarOuDesprocessar = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			this.componProcessarOuDesprocessar.Name = "ProcessarOuDesprocessar";
			this.componProcessarOuDesprocessar.SourceName = "ProcessarOuDesprocessar";
			this.componProcessarOuDesprocessar.Container = this.componBrabevexFrm;
			this.componProcessarOuDesprocessar.LabelControl = this.lblProcessarOuDesprocessar;
			this.componProcessarOuDesprocessar.EKControl = this.cpoProcessarOuDesprocessar;
			this.componProcessarOuDesprocessar.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoProcessarOuDesprocessar_Validating);
			this.componProcessarOuDesprocessar.GotFocusHandler = new System.EventHandler(this.cpoProcessarOuDesprocessar_GotFocus);
			this.componProcessarOuDesprocessar.Required = true;
			// Custom is set on the three components whose item lists Prepare later fills through
			// Utilidades.MontarDropDownList.
			this.componProcessarOuDesprocessar.Custom = true;
			//
			// componTipoEscrituracao
			//
			this.componTipoEscrituracao = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			this.componTipoEscrituracao.Name = "TipoEscrituracao";
			this.componTipoEscrituracao.SourceName = "TipoEscrituracao";
			this.componTipoEscrituracao.Container = this.componBrabevexFrm;
			this.componTipoEscrituracao.LabelControl = this.lblTipoEscrituracao;
			this.componTipoEscrituracao.EKControl = this.cpoTipoEscrituracao;
			this.componTipoEscrituracao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoEscrituracao_Validating);
			this.componTipoEscrituracao.GotFocusHandler = new System.EventHandler(this.cpoTipoEscrituracao_GotFocus);
			this.componTipoEscrituracao.Required = true;
			this.componTipoEscrituracao.Custom = true;
			//
			// componSituacaoEspecial
			//
			this.componSituacaoEspecial = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			this.componSituacaoEspecial.Name = "SituacaoEspecial";
			this.componSituacaoEspecial.SourceName = "SituacaoEspecial";
			this.componSituacaoEspecial.Container = this.componBrabevexFrm;
			this.componSituacaoEspecial.LabelControl = this.lblSituacaoEspecial;
			this.componSituacaoEspecial.EKControl = this.cpoSituacaoEspecial;
			this.componSituacaoEspecial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSituacaoEspecial_Validating);
			this.componSituacaoEspecial.GotFocusHandler = new System.EventHandler(this.cpoSituacaoEspecial_GotFocus);
			// Not required, so it may be left blank; Prepare also gives this list no default,
			// unlike the two required lists.
			this.componSituacaoEspecial.Required = false;
			this.componSituacaoEspecial.Custom = true;
			//
			// componReciboEscrituracaoAnterior
			//
			this.componReciboEscrituracaoAnterior = new Brabevex.Client.Component.Atomics.BrabevexText();
			this.componReciboEscrituracaoAnterior.Name = "ReciboEscrituracaoAnterior";
			this.componReciboEscrituracaoAnterior.SourceName = "ReciboEscrituracaoAnterior";
			this.componReciboEscrituracaoAnterior.Container = this.componBrabevexFrm;
			this.componReciboEscrituracaoAnterior.LabelControl = this.lblReciboEscrituracaoAnterior;
			this.componReciboEscrituracaoAnterior.EKControl = this.cpoReciboEscrituracaoAnterior;
			this.componReciboEscrituracaoAnterior.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoReciboEscrituracaoAnterior_Validating);
			this.componReciboEscrituracaoAnterior.GotFocusHandler = new System.EventHandler(this.cpoReciboEscrituracaoAnterior_GotFocus);
			this.componReciboEscrituracaoAnterior.Required = false;
			// The "v,41" argument matches the 41-character MaxLength that InitializeComponent sets
			// on cpoReciboEscrituracaoAnterior.
			this.componReciboEscrituracaoAnterior.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,41", "");
			//
			// brabevexFrm
			//
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
			this.componBrabevexFrm.FinishControl = this.btnBrabevexFinish;
			this.componBrabevexFrm.SchType = 1;
			this.componBrabevexFrm.SetComplInfo("3928", this.FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.NotasFiscais.Fronteira.ActProcessarPeriodoPisCofins", false);
			// The fill, close and finish events of the action form are routed to
			// brabevexObject_Fill, btnBrabevexClose_Click and btnBrabevexFinish_LinkClicked.
			this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
			this.componBrabevexFrm.FinishHandler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
		}

		/// <summary>
		/// Call this after construction. The form component is prepared first, then each list gets
		/// its stored keys paired with display texts. Validate receives the display text, which is
		/// the same value the Validating handlers pass from the combo's Text. The defaults are
		/// "Processar" (key "P") and "Original" (key "0"); Situação Especial stays empty.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			Utilidades.MontarDropDownList(ref this.componProcessarOuDesprocessar, new object[] { CHAVE_PROCESSAR, CHAVE_DESPROCESSAR, CHAVE_GERAR_ARQUIVO }, new object[] { "Processar", "Desprocessar", "Somente Regerar Arquivo" });
			this.componProcessarOuDesprocessar.Validate("Processar");
			Utilidades.MontarDropDownList(ref this.componTipoEscrituracao, new object[] { "0", "1" }, new object[] { "Original", "Retificadora" });
			this.componTipoEscrituracao.Validate("Original");
			Utilidades.MontarDropDownList(ref this.componSituacaoEspecial, new object[] { "0", "1", "2", "3", "4" }, new object[] { "Abertura", "Cisão", "Fusão", "Incorporação", "Encerramento" });
		}

		public virtual void RefreshObjects() {
			this.componBrabevexFrm.RefreshObjects();
		}
		
		#region Membros de IFrmBrabevexAction

		public BrabevexActionForm FormCompon {
			get {
				return this.componBrabevexFrm;
			}
		}

		/// <summary>
		/// Hides the base Thread and casts it with as; the constructor receives a
		/// BrabevexThreadContext, so the cast matches for forms built through it.
		/// </summary>
		public new Brabevex.Client.Context.BrabevexThreadContext Thread {
			get {
				return base.Thread as BrabevexThreadContext;
			}
		}

		/// <summary>
		/// Returns the ResourceManager created in InitializeComponent; it is null before that runs.
		/// </summary>
		public new System.Resources.ResourceManager Resources {
			get {
				return this.resources;
			}
		}

		#endregion Membros de IFrmBrabevexAction
		
		#region Disposable

		/// <summary>
		/// componBrabevexFrm is set to null after disposal, so a second Dispose call skips it; the
		/// designer container is disposed before base.Dispose.
		/// </summary>
		public override void Dispose() {
			if (this.componBrabevexFrm != null) {
				this.componBrabevexFrm.Dispose();
				this.componBrabevexFrm = null;
			}

			if(this.components != null) {
				this.components.Dispose();
			}
			
			base.Dispose();
		}

		#endregion Disposable

		#region Implementação de IFrmBrabevex

		/// <summary>
		/// Every IFrmBrabevex member forwards straight to the same-named member of the base form.
		/// </summary>
		string IFrmBrabevex.BrabevexFormName {
			get {
				return base.BrabevexFormName;
			}
		}
		
		Label IFrmBrabevex.BrabevexFormLabelCtrl {
			get {
				return base.BrabevexFormLabelCtrl;
			}
		}

		Panel IFrmBrabevex.BrabevexActionsCtrl {
			get {
				return base.BrabevexActionsCtrl;
			}
		}

		Label IFrmBrabevex.BrabevexDescLineCtrl {
			get {
				return base.BrabevexDescLineCtrl;
			}
		}

		Button IFrmBrabevex.BrabevexStateCtrl {
			get {
				return base.BrabevexStateCtrl;
			}
		}
		
		IButtonControl IFrmBrabevex.BrabevexAcceptCtrl {
			get {
				return base.BrabevexAcceptCtrl;
			}
			set {
				base.BrabevexAcceptCtrl = value;
			}
		}
		
		IButtonControl IFrmBrabevex.BrabevexCancelCtrl {
			get {
				return base.BrabevexCancelCtrl;
			}
			set {
				base.BrabevexCancelCtrl = value;
			}
		}

		#endregion Implementação de IFrmBrabevex

		#region Implementação de IFrmBrabevexNet
		/// <summary>
		/// Explicit IFrmBrabevexNet members forward to the base Form, so callers that hold only the
		/// interface reach the real window operations.
		/// </summary>
		void IFrmBrabevexNet.Hide() {
			base.Hide();
		}

		void IFrmBrabevexNet.Show() {
			base.Show();
		}

		DialogResult IFrmBrabevexNet.ShowDialog() {
			return base.ShowDialog();
		}

		void IFrmBrabevexNet.Close() {
			base.Close();
		}

		void IFrmBrabevexNet.SuspendLayout() {
			base.SuspendLayout();
		}

		void IFrmBrabevexNet.ResumeLayout(bool flag) {
			base.ResumeLayout(flag);
		}

		FormStartPosition IFrmBrabevexNet.StartPosition {
			get {
				return base.StartPosition;
			}
			set {
				base.StartPosition = value;
			}
		}

		FormBorderStyle IFrmBrabevexNet.FormBorderStyle {
			get {
				return base.FormBorderStyle;
			}
			set {
				base.FormBorderStyle = value;
			}
		}

		Point IFrmBrabevexNet.Location {
			get {
				return base.Location;
			}
			set {
				base.Location = value;
			}
		}

		Form IFrmBrabevexNet.MdiParent {
			get {
				return base.MdiParent;
			}
			set {
				base.MdiParent = value;
			}
		}

		DialogResult IFrmBrabevexNet.DialogResult {
			get {
				return base.DialogResult;
			}
			set {
				base.DialogResult = value;
			}
		}

		Panel IFrmBrabevexNet.BrabevexTools1Ctrl {
			get {
				return base.BrabevexTools1Ctrl;
			}
		}

		Panel IFrmBrabevexNet.BrabevexTools2Ctrl {
			get {
				return base.BrabevexTools2Ctrl;
			}
		}

		Panel IFrmBrabevexNet.BrabevexTools3Ctrl {
			get {
				return base.BrabevexTools3Ctrl;
			}
		}

		Panel IFrmBrabevexNet.BrabevexFooterCtrl {
			get {
				return base.BrabevexFooterCtrl;
			}
		}

		Button IFrmBrabevexNet.BrabevexCloseCtrl {
			get {
				return base.BrabevexCloseCtrl;
			}
		}

		Button IFrmBrabevexNet.BrabevexHelpCtrl {
			get {
				return base.BrabevexHelpCtrl;
			}
		}

		ToolTip IFrmBrabevexNet.BrabevexTipCtrl {
			get {
				return base.BrabevexTipCtrl;
			}
		}

		Label IFrmBrabevexNet.BrabevexFooterMsgCtrl {
			get {
				return base.BrabevexFooterMsgCtrl;
			}
		}

		PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl {
			get {
				return base.BrabevexFooterSignCtrl;
			}
		}

		Control.ControlCollection IFrmBrabevexNet.FormControls {
			get {
				return base.FormControls;
			}
		}

		Size IFrmBrabevexNet.Size {
			get {
				return base.Size;
			}
			set {
				base.Size = value;
			}
		}

		#endregion

		#region CodeGen
		/// <summary>
		/// Designer container that Dispose releases; it is created in InitializeComponent.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Resources.ResourceManager resources;
		#region InitializeComponent
		/// <summary>
		/// Lays out one panel with five label/entry rows 27 pixels apart, starting at y 12, with
		/// tab indices 2 to 13 running top to bottom. The Clear and Process links sit below the
		/// panel, with tab indices 14 and 15.
		/// </summary>
		private void InitializeComponent() {
			this.resources = new System.Resources.ResourceManager(typeof(PelsaZa.SGE.NotasFiscais.Fronteira.ActProcessarPeriodoPisCofins));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblPeriodo = new System.Windows.Forms.Label();
			this.cpoPeriodo = new System.Windows.Forms.TextBox();
			this.btnPeriodo = new System.Windows.Forms.Button();
			this.lblPeriodoPF = new System.Windows.Forms.Label();
			this.lblProcessarOuDesprocessar = new System.Windows.Forms.Label();
			this.cpoProcessarOuDesprocessar = new System.Windows.Forms.ComboBox();
			this.lblTipoEscrituracao = new System.Windows.Forms.Label();
			this.cpoTipoEscrituracao = new System.Windows.Forms.ComboBox();
			this.lblSituacaoEspecial = new System.Windows.Forms.Label();
			this.cpoSituacaoEspecial = new System.Windows.Forms.ComboBox();
			this.lblReciboEscrituracaoAnterior = new System.Windows.Forms.Label();
			this.cpoReciboEscrituracaoAnterior = new System.Windows.Forms.TextBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);

			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.lblPeriodo,
			this.cpoPeriodo,
			this.btnPeriodo,
			this.lblPeriodoPF,
			this.lblProcessarOuDesprocessar,
			this.cpoProcessarOuDesprocessar,
			this.lblTipoEscrituracao,
			this.cpoTipoEscrituracao,
			this.lblSituacaoEspecial,
			this.cpoSituacaoEspecial,
			this.lblReciboEscrituracaoAnterior,
			this.cpoReciboEscrituracaoAnterior});
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(70, 130, 180);
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 153);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			// 
			// lblPeriodo
			// 
			this.lblPeriodo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);

			this.lblPeriodo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPeriodo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
			this.lblPeriodo.Location = new System.Drawing.Point(10, 12);
			this.lblPeriodo.Name = "lblPeriodo";
			this.lblPeriodo.Size = new System.Drawing.Size(213, 17);
			this.lblPeriodo.TabIndex = 2;
			this.lblPeriodo.TabStop = false;
			this.lblPeriodo.Text = "Período de Apuração PIS/COFINS";
			this.lblPeriodo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoPeriodo
			// 
			this.cpoPeriodo.BackColor = System.Drawing.Color.White;

			this.cpoPeriodo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPeriodo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.cpoPeriodo.Location = new System.Drawing.Point(233, 12);
			this.cpoPeriodo.MaxLength = 21;
			this.cpoPeriodo.Multiline = false;
			this.cpoPeriodo.Name = "cpoPeriodo";
			this.cpoPeriodo.Size = new System.Drawing.Size(158, 17);
			this.cpoPeriodo.TabIndex = 3;
			this.cpoPeriodo.TabStop = true;
			this.cpoPeriodo.Text = "";
			this.brabevexTip.SetToolTip(this.cpoPeriodo, "Período de Apuração PIS/COFINS");
			this.cpoPeriodo.WordWrap = false;
			this.cpoPeriodo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnPeriodo
			// 
			this.btnPeriodo.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnPeriodo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPeriodo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnPeriodo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnPeriodo.ImageList = this.Thread.Presentation.ImageList;
			this.btnPeriodo.ImageIndex = 12;
			this.btnPeriodo.Location = new System.Drawing.Point(401, 12);
			this.btnPeriodo.Name = "btnPeriodo";
			this.btnPeriodo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnPeriodo.TabIndex = 4;
			this.btnPeriodo.BackColor = System.Drawing.Color.Transparent;
			this.btnPeriodo.Size = new System.Drawing.Size(22, 22);
			this.btnPeriodo.TabStop = false;
			this.btnPeriodo.Tag = "Periodo";
			this.btnPeriodo.Text = "";
			// 
			// lblPeriodoPF
			// 
			this.lblPeriodoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);

			this.lblPeriodoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPeriodoPF.ForeColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.lblPeriodoPF.Location = new System.Drawing.Point(433, 12);
			this.lblPeriodoPF.Name = "lblPeriodoPF";
			this.lblPeriodoPF.Size = new System.Drawing.Size(144, 21);
			this.lblPeriodoPF.TabIndex = 5;
			this.lblPeriodoPF.TabStop = false;
			this.lblPeriodoPF.Text = "";
			this.lblPeriodoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPeriodoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblProcessarOuDesprocessar
			// 
			this.lblProcessarOuDesprocessar.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);

			this.lblProcessarOuDesprocessar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProcessarOuDesprocessar.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
			this.lblProcessarOuDesprocessar.Location = new System.Drawing.Point(10, 39);
			this.lblProcessarOuDesprocessar.Name = "lblProcessarOuDesprocessar";
			this.lblProcessarOuDesprocessar.Size = new System.Drawing.Size(213, 17);
			this.lblProcessarOuDesprocessar.TabIndex = 6;
			this.lblProcessarOuDesprocessar.TabStop = false;
			this.lblProcessarOuDesprocessar.Text = "Processar / Desprocessar";
			this.lblProcessarOuDesprocessar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoProcessarOuDesprocessar
			// 
			this.cpoProcessarOuDesprocessar.BackColor = System.Drawing.Color.White;
			this.cpoProcessarOuDesprocessar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

			this.cpoProcessarOuDesprocessar.DropDownWidth = 121;
			this.cpoProcessarOuDesprocessar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoProcessarOuDesprocessar.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.cpoProcessarOuDesprocessar.Location = new System.Drawing.Point(233, 39);
			this.cpoProcessarOuDesprocessar.MaxDropDownItems = 10;
			this.cpoProcessarOuDesprocessar.Name = "cpoProcessarOuDesprocessar";
			this.cpoProcessarOuDesprocessar.Size = new System.Drawing.Size(186, 17);
			this.cpoProcessarOuDesprocessar.Sorted = true;
			this.cpoProcessarOuDesprocessar.TabIndex = 7;
			this.cpoProcessarOuDesprocessar.TabStop = true;
			this.cpoProcessarOuDesprocessar.Text = "";
			this.brabevexTip.SetToolTip(this.cpoProcessarOuDesprocessar, "Processar / Desprocessar");
			// 
			// lblTipoEscrituracao
			// 
			this.lblTipoEscrituracao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);

			this.lblTipoEscrituracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoEscrituracao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
			this.lblTipoEscrituracao.Location = new System.Drawing.Point(10, 66);
			this.lblTipoEscrituracao.Name = "lblTipoEscrituracao";
			this.lblTipoEscrituracao.Size = new System.Drawing.Size(213, 17);
			this.lblTipoEscrituracao.TabIndex = 8;
			this.lblTipoEscrituracao.TabStop = false;
			this.lblTipoEscrituracao.Text = "Tipo de Escrituração";
			this.lblTipoEscrituracao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoTipoEscrituracao
			// 
			this.cpoTipoEscrituracao.BackColor = System.Drawing.Color.White;
			this.cpoTipoEscrituracao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

			this.cpoTipoEscrituracao.DropDownWidth = 121;
			this.cpoTipoEscrituracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTipoEscrituracao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.cpoTipoEscrituracao.Location = new System.Drawing.Point(233, 66);
			this.cpoTipoEscrituracao.MaxDropDownItems = 10;
			this.cpoTipoEscrituracao.Name = "cpoTipoEscrituracao";
			this.cpoTipoEscrituracao.Size = new System.Drawing.Size(186, 17);
			this.cpoTipoEscrituracao.Sorted = true;
			this.cpoTipoEscrituracao.TabIndex = 9;
			this.cpoTipoEscrituracao.TabStop = true;
			this.cpoTipoEscrituracao.Text = "";
			this.brabevexTip.SetToolTip(this.cpoTipoEscrituracao, "Tipo de Escrituração");
			// 
			// lblSituacaoEspecial
			// 
			this.lblSituacaoEspecial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);

			this.lblSituacaoEspecial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSituacaoEspecial.ForeColor = System.Drawing.Color.FromArgb(70, 130, 180);
			this.lblSituacaoEspecial.Location = new System.Drawing.Point(10, 93);
			this.lblSituacaoEspecial.Name = "lblSituacaoEspecial";
			this.lblSituacaoEspecial.Size = new System.Drawing.Size(213, 17);
			this.lblSituacaoEspecial.TabIndex = 10;
			this.lblSituacaoEspecial.TabStop = false;
			this.lblSituacaoEspecial.Text = "Situação Especial";
			this.lblSituacaoEspecial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoSituacaoEspecial
			// 
			this.cpoSituacaoEspecial.BackColor = System.Drawing.Color.White;
			this.cpoSituacaoEspecial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

			this.cpoSituacaoEspecial.DropDownWidth = 121;
			this.cpoSituacaoEspecial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoSituacaoEspecial.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.cpoSituacaoEspecial.Location = new System.Drawing.Point(233, 93);
			this.cpoSituacaoEspecial.MaxDropDownItems = 10;
			this.cpoSituacaoEspecial.Name = "cpoSituacaoEspecial";
			this.cpoSituacaoEspecial.Size = new System.Drawing.Size(186, 17);
			this.cpoSituacaoEspecial.Sorted = true;
			this.cpoSituacaoEspecial.TabIndex = 11;
			this.cpoSituacaoEspecial.TabStop = true;
			this.cpoSituacaoEspecial.Text = "";
			this.brabevexTip.SetToolTip(this.cpoSituacaoEspecial, "Situação Especial");
			// 
			// lblReciboEscrituracaoAnterior
			// 
			this.lblReciboEscrituracaoAnterior.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);

			this.lblReciboEscrituracaoAnterior.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblReciboEscrituracaoAnterior.ForeColor = System.Drawing.Color.FromArgb(70, 130, 180);
			this.lblReciboEscrituracaoAnterior.Location = new System.Drawing.Point(10, 120);
			this.lblReciboEscrituracaoAnterior.Name = "lblReciboEscrituracaoAnterior";
			this.lblReciboEscrituracaoAnterior.Size = new System.Drawing.Size(213, 17);
			this.lblReciboEscrituracaoAnterior.TabIndex = 12;
			this.lblReciboEscrituracaoAnterior.TabStop = false;
			this.lblReciboEscrituracaoAnterior.Text = "Recibo Anterior";
			this.lblReciboEscrituracaoAnterior.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoReciboEscrituracaoAnterior
			// 
			this.cpoReciboEscrituracaoAnterior.BackColor = System.Drawing.Color.White;

			this.cpoReciboEscrituracaoAnterior.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoReciboEscrituracaoAnterior.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.cpoReciboEscrituracaoAnterior.Location = new System.Drawing.Point(233, 120);
			this.cpoReciboEscrituracaoAnterior.MaxLength = 41;
			this.cpoReciboEscrituracaoAnterior.Multiline = false;
			this.cpoReciboEscrituracaoAnterior.Name = "cpoReciboEscrituracaoAnterior";
			this.cpoReciboEscrituracaoAnterior.Size = new System.Drawing.Size(296, 17);
			this.cpoReciboEscrituracaoAnterior.TabIndex = 13;
			this.cpoReciboEscrituracaoAnterior.TabStop = true;
			this.cpoReciboEscrituracaoAnterior.Text = "";
			this.brabevexTip.SetToolTip(this.cpoReciboEscrituracaoAnterior, "Recibo Anterior");
			this.cpoReciboEscrituracaoAnterior.WordWrap = false;
			this.cpoReciboEscrituracaoAnterior.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(65, 105, 225);
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 285);
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.TabIndex = 14;
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(65, 105, 225);
			this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexFinish.UseMnemonic = true;
			this.btnBrabevexFinish.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexFinish.ImageIndex = 6;
			this.btnBrabevexFinish.Location = new System.Drawing.Point(722, 285);
			this.btnBrabevexFinish.Name = "btnBrabevexFinish";
			this.btnBrabevexFinish.TabIndex = 15;
			this.btnBrabevexFinish.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexFinish.TabStop = true;
			this.btnBrabevexFinish.Text = "Process  ";
			this.brabevexTip.SetToolTip(this.btnBrabevexFinish, "Execute the process");
			this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.cpoBrabevexRoot,
			this.btnBrabevexClearCtrls,
			this.btnBrabevexFinish});
			this.Name = "ActProcessarPeriodoPisCofins";
			this.Text = "Processar/Desprocessar Período Apuração PIS/COFINS";
			this.lblBrabevexFormName.Text = "Processar/Desprocessar Período Apuração PIS/COFINS";
			this.brabevexTip.SetToolTip(this, "Processa ou desprocessa período de apuração de PIS/COFINS para fins do SPED de PIS/COFINS.");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion InitializeComponent
		#region Eventos
		public void btnPeriodo_Click(object sender, EventArgs e) {}
		public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {}
		/// <summary>
		/// ClosePre produces the dialog result and cancel flag that Close consumes, and ClosePos
		/// runs last. On failure, Thread.Exception.Number being 0 means no error was raised yet, so
		/// the exception is wrapped as Unexpected; an already raised error keeps its own message.
		/// Either way the error is shown.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, EventArgs e) {
			System.Windows.Forms.DialogResult dialogResult;
			bool cancelFlag;
			try {
				this.componBrabevexFrm.ClosePre(out dialogResult, out cancelFlag);
				this.componBrabevexFrm.Close(dialogResult, cancelFlag);
				this.componBrabevexFrm.ClosePos();
			}
			catch(Exception excep) {
				if(this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excep.Message, excep);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// blockExecution decides whether the standard result display runs. It becomes false after
		/// Execute, and is set back to true for the "D" operation or a failed run. For example, a
		/// successful "P" with no error log saves the file and skips ShowExecutionResult, while a
		/// successful "D" shows the standard result. The session's error log entry is removed in
		/// finally, after each click.
		/// </summary>
		public void btnBrabevexFinish_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			System.Data.DataSet resultData = null;
			bool blockExecution = true;
			try {
				try {
					this.componBrabevexFrm.ExecutePre();
					bool result;
					bool success;
					this.componBrabevexFrm.Execute(out result, out success, out resultData);
					blockExecution = false;
				
					// Only "P" and "G" produce a file. When the session holds no "LogErros" entry,
					// the file text is saved; otherwise the error list is shown instead.
					if (success) {
						if (this.GerouArquivo) {
							if (this.SucessoProcessamento) {
							    this.SalvarArquivoRemessa();
							}
							else {
                                this.ExibirLogErros();
							}
						}
						else {
							blockExecution = true;
						}
					}
					else {
                        Thread.Presentation.ShowException();
                        blockExecution = true;
                    }
					
					// Skipped after a saved file or a shown error list, so the user does not get a
					// second result message.
					if (blockExecution) {
						this.componBrabevexFrm.ShowExecutionResult(result, success, resultData);
					}
					this.componBrabevexFrm.ExecutePos();
				}
				catch(Exception excep) {
					// An exception raised by SalvarArquivoRemessa already has a nonzero
					// Thread.Exception.Number, so its permission message is kept instead of being
					// wrapped. ExecutePos is skipped in this path.
					if(this.Thread.Exception.Number == 0) {
						this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excep.Message, excep);
					}
					this.Thread.Presentation.ShowException();
				}
			}
			finally {
				if (resultData != null) {
					resultData.Dispose();
					resultData = null;
				}

				// Removing the entry here keeps a stale log from making SucessoProcessamento false
				// on the next execution.
				if (this.Thread.Session.CustomValue.ContainsKey(RETORNO_LOG_ERROS)) {
					this.Thread.Session.CustomValue.Remove(RETORNO_LOG_ERROS);
				}
			}
		}

		public void btnBrabevexHelp_Click(object sender, EventArgs e) {}

		public void cpoPeriodo_GotFocus(object sender, EventArgs e) {
			this.componPeriodo.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Any exception from Validate cancels the Validating event, which keeps focus in the
		/// field. The exception itself is swallowed, and the component is left to report it.
		/// </summary>
		public void cpoPeriodo_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				this.componPeriodo.Validate(this.cpoPeriodo.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		public void cpoProcessarOuDesprocessar_GotFocus(object sender, EventArgs e) {
			this.componProcessarOuDesprocessar.GotFocus(sender, e);
		}
		
		/// <summary>
		/// The combo's display text, such as "Processar", is what gets validated, not the stored
		/// key.
		/// </summary>
		public void cpoProcessarOuDesprocessar_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				this.componProcessarOuDesprocessar.Validate(this.cpoProcessarOuDesprocessar.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		public void cpoReciboEscrituracaoAnterior_GotFocus(object sender, EventArgs e) {
			this.componReciboEscrituracaoAnterior.GotFocus(sender, e);
		}
		
		public void cpoReciboEscrituracaoAnterior_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				this.componReciboEscrituracaoAnterior.Validate(this.cpoReciboEscrituracaoAnterior.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		public void cpoSituacaoEspecial_GotFocus(object sender, EventArgs e) {
			this.componSituacaoEspecial.GotFocus(sender, e);
		}
		
		public void cpoSituacaoEspecial_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				this.componSituacaoEspecial.Validate(this.cpoSituacaoEspecial.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		public void cpoTipoEscrituracao_GotFocus(object sender, EventArgs e) {
			this.componTipoEscrituracao.GotFocus(sender, e);
		}
		
		public void cpoTipoEscrituracao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				this.componTipoEscrituracao.Validate(this.cpoTipoEscrituracao.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The three fill steps run in order and receive the same refreshing flag. Errors are
		/// handled the same way as in the close handler.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing) {
			try {
				this.componBrabevexFrm.FillObjectPre(refreshing);
				this.componBrabevexFrm.FillObject(refreshing);
				this.componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch(Exception excep) {
				if(this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excep.Message, excep);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		#endregion Eventos

        /// <summary>
        /// Called only when the session holds "LogErros". The value is read as an XML string and
        /// converted to a DataSet, and its first table is listed in a modal dialog that the using
        /// block disposes.
        /// </summary>
        private void ExibirLogErros() {
            string xmlErros = this.Thread.Session.CustomValue[RETORNO_LOG_ERROS] as string;
            DataSet dsErros = UtilidadesGn.XMLParaDataSet(xmlErros);
            using (ListaMensagens fListaMensagens = new ListaMensagens("Erros durante a geração do arquivo de remessa:", this.Text)) {
                fListaMensagens.CarregarDataTable(dsErros.Tables[0]);
                fListaMensagens.ShowDialog(this);
            }
        }

        #endregion CodeGen

        #region Atributos

        /// <summary>
        /// Keys stored by the operation list and compared through EKValue in GerouArquivo; "P" and
        /// "G" produce a file, "D" does not.
        /// </summary>
        private const string CHAVE_PROCESSAR = "P";

        private const string CHAVE_DESPROCESSAR = "D";

        private const string CHAVE_GERAR_ARQUIVO = "G";

        /// <summary>
        /// Session key whose presence marks a failed file generation; its value is the XML read by
        /// ExibirLogErros.
        /// </summary>
        private const string RETORNO_LOG_ERROS = "LogErros";

        /// <summary>
        /// Session key holding the full file text that SalvarArquivoRemessa writes.
        /// </summary>
        private const string RETORNO_ARQUIVO = "Arquivo";

        private const string RETORNO_CREDITO_COFINS = "CreditoCOFINS";

        private const string RETORNO_CREDITO_PIS = "CreditoPIS";

        private const string RETORNO_CONTRIBUICAO_COFINS = "ContribuicaoCOFINS";

        private const string RETORNO_CONTRIBUICAO_PIS = "ContribuicaoPIS";

        /// <summary>
        /// Session key whose value forms the last part of the suggested file name.
        /// </summary>
        private const string RETORNO_MESANO = "MesAno";
        #endregion Atributos

        #region Propriedades

        /// <summary>
        /// True for "P" and "G", false for "D" and for any other or empty value.
        /// </summary>
        private bool GerouArquivo {
            get {
                return componProcessarOuDesprocessar.EKValue == CHAVE_PROCESSAR || componProcessarOuDesprocessar.EKValue == CHAVE_GERAR_ARQUIVO;
            }
        }

        /// <summary>
        /// The file text is read before the dialog opens. The suggested name joins the session's
        /// "EmpresaCorrente" and "MesAno" values, so C and M give "EFD_PISCOFINS_C_M.txt". If the
        /// dialog is cancelled, nothing is written. Otherwise the file is overwritten, not appended
        /// to, using Encoding.Default. On a permission error, an error with a write-permission
        /// message is raised and then rethrown, so the finish handler shows that message.
        /// </summary>
        private void SalvarArquivoRemessa() {
            string arquivo = (string)Thread.Session.CustomValue[RETORNO_ARQUIVO];
		    using (SaveFileDialog dlgSalvar = new SaveFileDialog()) {
            dlgSalvar.Filter = "*.TXT|*.TXT";
            string nomeDoArquivo = string.Format("EFD_PISCOFINS_{0}_{1}.txt", this.Thread.Session.CustomValue["EmpresaCorrente"], this.Thread.Session.CustomValue[RETORNO_MESANO]);
            dlgSalvar.FileName = nomeDoArquivo;
            if (DialogResult.OK == dlgSalvar.ShowDialog(this)) {
                try {
                    using (System.IO.StreamWriter tw = new System.IO.StreamWriter(dlgSalvar.FileName, false, System.Text.Encoding.Default)) {
			            tw.Write(arquivo);
			        }
                }
                catch (UnauthorizedAccessException) {
                    Thread.Exception.Raise("OfficeManager", 6, "O sistema não tem permissão para gravar o arquivo.");
                    throw;
                }
                catch (System.Security.SecurityException) {
                    Thread.Exception.Raise("OfficeManager", 6, "O sistema não tem permissão para gravar o arquivo.");
                    throw;
                }
		    }
		    }
        }

        /// <summary>
        /// Depends on btnBrabevexFinish_LinkClicked having removed the previous run's "LogErros"
        /// entry in its finally block; otherwise an old log would read as a failure.
        /// </summary>
        private bool SucessoProcessamento {
            get {
                return !Thread.Session.CustomValue.ContainsKey(RETORNO_LOG_ERROS);
            }
        }

        #endregion Propriedades
	}
}
