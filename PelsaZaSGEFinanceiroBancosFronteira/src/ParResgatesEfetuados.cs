/*
 * Builds a parameter form with two required inputs, a date and a currency amount, and binds them
 * to Brabevex field components held by a BrabevexParameterForm. The framework form is created
 * first, then the WinForms controls, and then ConfigureComponentHandler links the two. The
 * framework form drives the new, undo, fill, description-line and close actions through handlers
 * registered on it. Each of those handlers runs a Pre, main and Pos step on that form and sends
 * any failure to the thread's exception object before showing it. The explicit interface members
 * at the end give the framework access to controls and Form members inherited from the base class.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using System.Drawing;
using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Event;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira {
	public class ParResgatesEfetuados: FrmBrabevexParameter, IFrmBrabevexParameter, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet {
		/// <summary>
		/// Passed to SetComplInfo together with the id "5626" and the form's full type name.
		/// </summary>
		private string FORM_VERSION = "5eef76f5-5e60-4ac7-8da8-012c122d3fa8";
		private ResourceManager resources = new ResourceManager(typeof(ParResgatesEfetuados));
		/// <summary>
		/// Hidden numeric components that are not required; only the PKey one is registered as a
		/// primary-key component.
		/// </summary>
		private BrabevexNum componBrabevexPKey = null;
		private BrabevexNum componBrabevexParent = null;
		/// <summary>
		/// The two visible fields; they appear in the description line in the order date, then
		/// amount.
		/// </summary>
		private BrabevexDate componDataResgate = null;
		private BrabevexNum componValorResgate = null;
		/// <summary>
		/// Owned by this form: Dispose() releases it and sets the field to null.
		/// </summary>
		private BrabevexParameterForm componBrabevexFrm = null;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblDataResgate;
		private System.Windows.Forms.TextBox cpoDataResgate;
		private System.Windows.Forms.Label lblValorResgate;
		private System.Windows.Forms.TextBox cpoValorResgate;
  	
		public BrabevexParameterForm FormCompon { get {return componBrabevexFrm;}}
		/// <summary>
		/// Uses an "as" cast, so it is null if the base thread is some other context type.
		/// </summary>
		public BrabevexThreadContext Thread { get {return base.Thread as BrabevexThreadContext;}}
		public ResourceManager Resources { get { return resources; }}

		/// <summary>
		/// Order matters: componBrabevexFrm must exist before ConfigureComponentHandler assigns it
		/// as Container. InitializeComponent must run first so the label and text box references
		/// handed to the components are not null.
		/// </summary>
		public ParResgatesEfetuados(BrabevexThreadContext thread): base(thread) {
			this.componBrabevexFrm = new BrabevexParameterForm(Thread);
			InitializeComponent();
			// The form size comes from the presentation settings; InitializeComponent sizes only
			// the inner panel.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		} 
		
		/// <summary>
		/// The null check lets a second call skip the framework form and go straight to
		/// base.Dispose.
		/// </summary>
		public override void Dispose()
		{
			if (this.componBrabevexFrm != null)
			{
				this.componBrabevexFrm.Dispose();
				this.componBrabevexFrm = null;
			}
			base.Dispose();
		}

		/// <summary>
		/// Creates the four components and attaches them to componBrabevexFrm. It then registers
		/// the form and its action handlers, and reads controls that InitializeComponent created.
		/// </summary>
		private void ConfigureComponentHandler() {
			BrabevexProviderInfo providerInfo;
			this.componBrabevexPKey = new BrabevexNum();
			this.componBrabevexParent = new BrabevexNum();
			this.componDataResgate = new BrabevexDate();
			this.componValorResgate = new BrabevexNum();
			// 
			// componBrabevexPKey
			// 
			this.componBrabevexPKey.Name = "BrabevexPKey";
			// SourceName matches Name for every component in this method.
			this.componBrabevexPKey.SourceName = "BrabevexPKey";
			this.componBrabevexPKey.Container = this.componBrabevexFrm;
			this.componBrabevexPKey.Required = false;
			this.componBrabevexPKey.Visible = false;
			// 
			// componBrabevexParent
			// 
			this.componBrabevexParent.Name = "BrabevexParent";
			this.componBrabevexParent.SourceName = "BrabevexParent";
			this.componBrabevexParent.Container = this.componBrabevexFrm;
			this.componBrabevexParent.Required = false;
			this.componBrabevexParent.Visible = false;
			// 
			// componDataResgate
			// 
			this.componDataResgate.Name = "DataResgate";
			this.componDataResgate.SourceName = "DataResgate";
			this.componDataResgate.Container = this.componBrabevexFrm;
			// Label and edit control are handed to the component, which later reports focus and
			// validation through the handlers given below.
			this.componDataResgate.LabelControl = this.lblDataResgate;
			this.componDataResgate.EKControl = this.cpoDataResgate;
			// The handlers are given to the component; no code here attaches them to the TextBox
			// events directly.
			this.componDataResgate.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataResgate_Validating);
			this.componDataResgate.GotFocusHandler = new System.EventHandler(this.cpoDataResgate_GotFocus);
			// Both visible fields are required; the date is read through the BrabevexDate provider
			// and the amount through the BrabevexCurrency provider.
			this.componDataResgate.Required = true;
			providerInfo = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componDataResgate.ClientProviders[0] = providerInfo;
			// 
			// componValorResgate
			// 
			this.componValorResgate.Name = "ValorResgate";
			this.componValorResgate.SourceName = "ValorResgate";
			this.componValorResgate.Container = this.componBrabevexFrm;
			this.componValorResgate.LabelControl = this.lblValorResgate;
			this.componValorResgate.EKControl = this.cpoValorResgate;
			this.componValorResgate.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorResgate_Validating);
			this.componValorResgate.GotFocusHandler = new System.EventHandler(this.cpoValorResgate_GotFocus);
			this.componValorResgate.Required = true;
			providerInfo = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorResgate.ClientProviders[0] = providerInfo;
			//
			// compon
			//
			this.componBrabevexFrm.Form = (IFrmBrabevexParameter) this;
			this.componBrabevexFrm.DescLineCompons[0] = this.componDataResgate;
			this.componBrabevexFrm.DescLineCompons[1] = this.componValorResgate;
			// Only BrabevexPKey is a key component; BrabevexParent is configured but not placed in
			// any list here.
			this.componBrabevexFrm.PKCompons[0] = this.componBrabevexPKey;
			this.componBrabevexFrm.SetComplInfo("5626", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Financeiro.Bancos.Fronteira.ParResgatesEfetuados", false);
			// Only new, undo, description-line refresh, fill and close are wired. The navigation,
			// state and help handlers below are not registered.
			this.componBrabevexFrm.NewHandler = new EventHandler(this.btnBrabevexNew_Click);
			this.componBrabevexFrm.UndoHandler = new EventHandler(this.btnBrabevexUndo_Click);
			this.componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
		}

		/// <summary>
		/// Forwards activation unchanged to the framework form.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}
  	
		public virtual void RefreshObjects() {
			this.componBrabevexFrm.RefreshObjects();
		}
		/// <summary>
		/// ClosePre decides the dialog result and whether to hide a repeated parent. Close consumes
		/// both, and ClosePos runs after.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, EventArgs e) {
		  DialogResult closeResult;
		  bool hideParentRepeat;
			try {
				this.componBrabevexFrm.ClosePre(out closeResult, out hideParentRepeat);
				this.componBrabevexFrm.Close(closeResult, hideParentRepeat);
				this.componBrabevexFrm.ClosePos();
			}
			catch (Exception error) {
				// An error already raised in the framework keeps its own number; only an exception
				// with no number set yet is raised as BrabevexCl 36 with the original message, and
				// either way the presentation shows it.
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Has an empty body, as do the Help, Last, Next, Previous and State handlers.
		/// </summary>
		public void btnBrabevexFirst_Click(object sender, EventArgs e) {
		}

		public void btnBrabevexHelp_Click(object sender, EventArgs e) {
		}

		public void btnBrabevexLast_Click(object sender, EventArgs e) {
		}

		/// <summary>
		/// Same three-step pattern and error handling as close: any failure in Pre, main or Pos
		/// stops the remaining steps.
		/// </summary>
		public void btnBrabevexNew_Click(object sender, EventArgs e) {
			try {
				this.componBrabevexFrm.CreateNewObjectPre();
				this.componBrabevexFrm.CreateNewObject();
				this.componBrabevexFrm.CreateNewObjectPos();
			}
			catch (Exception error) {
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexNext_Click(object sender, EventArgs e) {
		}

		public void btnBrabevexPrevious_Click(object sender, EventArgs e) {
		}

		public void btnBrabevexState_Click(object sender, EventArgs e) {
		}

		public void btnBrabevexUndo_Click(object sender, EventArgs e) {
		  TELOSOBJECT_EVENT_TYPE eventType;
			try {
				// Pre produces the event type, the main step may change it by ref, and Pos
				// receives the final value.
				this.componBrabevexFrm.UndoObjectEventPre(out eventType);
				this.componBrabevexFrm.UndoObjectEvent(ref eventType);
				this.componBrabevexFrm.UndoObjectEventPos(eventType);
			}
			catch (Exception error) {
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Forwards focus to the component so it can react to entry into the field.
		/// </summary>
		public void cpoDataResgate_GotFocus(object sender, EventArgs e) {
			this.componDataResgate.GotFocus(sender, e);
		}
		
		/// <summary>
		/// An exception of any type from Validate cancels the event, so WinForms keeps focus in the
		/// box. Unlike the action handlers, it is not raised or shown here. The text can be at most
		/// 10 characters because of MaxLength.
		/// </summary>
		public void cpoDataResgate_Validating(object sender, CancelEventArgs e) {
			try {
				this.componDataResgate.Validate(this.cpoDataResgate.Text);
			}
			catch {
				e.Cancel = true;
			}
		}
		
		public void cpoValorResgate_GotFocus(object sender, EventArgs e) {
			this.componValorResgate.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Same rule as the date field; the amount text is capped at 13 characters and
		/// right-aligned.
		/// </summary>
		public void cpoValorResgate_Validating(object sender, CancelEventArgs e) {
			try {
				this.componValorResgate.Validate(this.cpoValorResgate.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The framework form builds the description line from the date and amount components and
		/// writes it back.
		/// </summary>
		public void brabevexDescLine_Refresh() {
			try {
				string descLine = this.componBrabevexFrm.GetDescLine();
				this.componBrabevexFrm.SetDescLine(descLine);
			}
			catch (Exception error) {
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The same refreshing flag is passed to all three stages, so a refresh and a first fill
		/// differ only inside the framework.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing) {
			try {
				this.componBrabevexFrm.FillObjectPre(refreshing);
				this.componBrabevexFrm.FillObject(refreshing);
				this.componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception error) {
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Releases the designer container only on an explicit dispose. The framework form is
		/// released separately in Dispose().
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Places two label and text box pairs at rows y=10 and y=36 inside one panel, with tab
		/// indexes 2 to 5, and adds only that panel to the form. The labels' alpha of 0 makes their
		/// backgrounds transparent. brabevexTip and lblBrabevexFormLabel are inherited from the
		/// base form. Layout is suspended while the controls are built and resumed without an
		/// immediate layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ParResgatesEfetuados));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblDataResgate = new System.Windows.Forms.Label();
			this.cpoDataResgate = new System.Windows.Forms.TextBox();
			this.lblValorResgate = new System.Windows.Forms.Label();
			this.cpoValorResgate = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (245)), ((System.Byte) (245)), ((System.Byte) (245)));
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (70)), ((System.Byte) (130)), ((System.Byte) (180)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 487);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.TabStop = false;
			// 
			// lblDataResgate
			// 
			this.lblDataResgate.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.lblDataResgate.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblDataResgate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (255)));
			this.lblDataResgate.Location = new System.Drawing.Point(10, 10);
			this.lblDataResgate.Name = "lblDataResgate";
			this.lblDataResgate.Size = new System.Drawing.Size(87, 17);
			this.lblDataResgate.TabIndex = 2;
			this.lblDataResgate.TabStop = false;
			this.lblDataResgate.Text = "Data Resgate";
			this.lblDataResgate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataResgate
			// 
			this.cpoDataResgate.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.cpoDataResgate.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cpoDataResgate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.cpoDataResgate.Location = new System.Drawing.Point(104, 10);
			this.cpoDataResgate.MaxLength = 10;
			this.cpoDataResgate.Multiline = false;
			this.cpoDataResgate.Name = "cpoDataResgate";
			this.cpoDataResgate.Size = new System.Drawing.Size(110, 21);
			this.cpoDataResgate.TabIndex = 3;
			this.cpoDataResgate.TabStop = true;
			this.cpoDataResgate.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDataResgate.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoDataResgate, "Data Resgate");
			// 
			// lblValorResgate
			// 
			this.lblValorResgate.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.lblValorResgate.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblValorResgate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (255)));
			this.lblValorResgate.Location = new System.Drawing.Point(10, 36);
			this.lblValorResgate.Name = "lblValorResgate";
			this.lblValorResgate.Size = new System.Drawing.Size(87, 17);
			this.lblValorResgate.TabIndex = 4;
			this.lblValorResgate.TabStop = false;
			this.lblValorResgate.Text = "Valor Resgate";
			this.lblValorResgate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoValorResgate
			// 
			this.cpoValorResgate.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)), ((System.Byte) (255)));
			this.cpoValorResgate.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cpoValorResgate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0)));
			this.cpoValorResgate.Location = new System.Drawing.Point(104, 36);
			this.cpoValorResgate.MaxLength = 13;
			this.cpoValorResgate.Multiline = false;
			this.cpoValorResgate.Name = "cpoValorResgate";
			this.cpoValorResgate.Size = new System.Drawing.Size(103, 21);
			this.cpoValorResgate.TabIndex = 5;
			this.cpoValorResgate.TabStop = true;
			this.cpoValorResgate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoValorResgate.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoValorResgate, "Valor Resgate");
			// 
			// ParResgatesEfetuados
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoBrabevexRoot});
			this.Name = "ParResgatesEfetuados";
			this.Text = "Resgates Efetuados";
			this.lblBrabevexFormLabel.Text = "Resgates Efetuados";
			this.ShowInTaskbar = false;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblDataResgate,
				this.cpoDataResgate,
				this.lblValorResgate,
				this.cpoValorResgate});
			this.brabevexTip.SetToolTip(this, "");
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Each explicit member returns the inherited member of the same name, so the framework
		/// reaches the base form's buttons and panels through the interfaces.
		/// </summary>
		Button IFrmBrabevexData.BrabevexNewCtrl { get { return this.BrabevexNewCtrl; }}
		Button IFrmBrabevexData.BrabevexUndoCtrl { get { return this.BrabevexUndoCtrl; }}
		Button IFrmBrabevexData.BrabevexLastCtrl { get { return this.BrabevexLastCtrl; }}
		Button IFrmBrabevexData.BrabevexPreviousCtrl { get { return this.BrabevexPreviousCtrl; }}
		Button IFrmBrabevexData.BrabevexNextCtrl { get { return this.BrabevexNextCtrl; }}
		Button IFrmBrabevexData.BrabevexFirstCtrl { get { return this.BrabevexFirstCtrl; }}
		Label IFrmBrabevexData.BrabevexNavLabelCtrl { get { return this.BrabevexNavLabelCtrl; }}
		Panel IFrmBrabevexData.BrabevexNavCtrl { get { return this.BrabevexNavCtrl; }}
		string IFrmBrabevex.BrabevexFormName { get { return this.BrabevexFormName; }}
		Label IFrmBrabevex.BrabevexFormLabelCtrl { get { return this.BrabevexFormLabelCtrl; }}
		Panel IFrmBrabevex.BrabevexActionsCtrl { get { return this.BrabevexActionsCtrl; }}
		Label IFrmBrabevex.BrabevexDescLineCtrl { get { return this.BrabevexDescLineCtrl; }}
		Button IFrmBrabevex.BrabevexStateCtrl { get { return this.BrabevexStateCtrl; }}
		/// <summary>
		/// Accept and cancel buttons are settable, so the framework can reassign them through the
		/// interface.
		/// </summary>
		IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl { get { return this.BrabevexAcceptCtrl; } set { this.BrabevexAcceptCtrl = value; }}
		IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl { get { return this.BrabevexCancelCtrl; } set { this.BrabevexCancelCtrl = value; }}
		/// <summary>
		/// These IFrmBrabevexNet methods call straight through to the matching Form methods.
		/// </summary>
		void IFrmBrabevexNet.Hide() { this.Hide(); }
		void IFrmBrabevexNet.Show() { this.Show(); }
		DialogResult IFrmBrabevexNet.ShowDialog() { return ShowDialog(); }
		void IFrmBrabevexNet.Close() { this.Close(); }
		void IFrmBrabevexNet.SuspendLayout() { this.SuspendLayout(); } 
		void IFrmBrabevexNet.ResumeLayout(bool performLayout) { this.ResumeLayout(performLayout); } 
		/// <summary>
		/// Writable window properties let the framework position and style the form without
		/// depending on the Form type.
		/// </summary>
		FormStartPosition IFrmBrabevexNet.StartPosition { get { return this.StartPosition; } set { this.StartPosition = value; }}
		FormBorderStyle IFrmBrabevexNet.FormBorderStyle { get { return this.FormBorderStyle; } set { this.FormBorderStyle = value; }}
		Point IFrmBrabevexNet.Location { get { return this.Location; } set { this.Location = value; }}
		Form IFrmBrabevexNet.MdiParent { get { return this.MdiParent; } set { this.MdiParent = value; }}
		DialogResult IFrmBrabevexNet.DialogResult { get { return this.DialogResult; } set { this.DialogResult = value; }}
		Panel IFrmBrabevexNet.BrabevexTools1Ctrl { get { return this.BrabevexTools1Ctrl; }}
		Panel IFrmBrabevexNet.BrabevexTools2Ctrl { get { return this.BrabevexTools2Ctrl; }}
		Panel IFrmBrabevexNet.BrabevexTools3Ctrl { get { return this.BrabevexTools3Ctrl; }}
		Panel IFrmBrabevexNet.BrabevexFooterCtrl { get { return this.BrabevexFooterCtrl; }}
		Button IFrmBrabevexNet.BrabevexCloseCtrl { get { return this.BrabevexCloseCtrl; }}
		Button IFrmBrabevexNet.BrabevexHelpCtrl { get { return this.BrabevexHelpCtrl; }}
		ToolTip IFrmBrabevexNet.BrabevexTipCtrl { get { return this.BrabevexTipCtrl; }}
		Label IFrmBrabevexNet.BrabevexFooterMsgCtrl { get { return this.BrabevexFooterMsgCtrl; }}
		PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl { get { return this.BrabevexFooterSignCtrl; }}
		/// <summary>
		/// Exposes the base class's FormControls collection as it is.
		/// </summary>
		Control.ControlCollection IFrmBrabevexNet.FormControls { get { return this.FormControls; } }
		/// <summary>
		/// Writing Size here overrides the size set from presentation settings in the constructor.
		/// </summary>
		Size IFrmBrabevexNet.Size { get { return this.Size; } set { this.Size = value; }}
	}
}
