/*
 * Lays out the fixed-size main MDI window: a left task panel with two groups, one holding four
 * session links and one holding a favourites list, plus a login frame and a presentation frame at
 * the same spot. Both groups and all four links start hidden, and none of the links has text, so
 * other code must set them up through the exposed properties. The inherited close and help buttons
 * are hidden.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms.NetControls;

namespace Brabevex.Client.Presentation.Forms {
	/// <summary>
	/// Main window built on FrmBrabevex: a left task panel with session links and favourites, a
	/// login frame and a presentation frame, which share the same location and size (812 x 546 at
	/// 192, 107).
	/// </summary>
	public class FrmBrabevexMain : FrmBrabevex {
		/// <summary>
		/// Anchored top, bottom and left, so only its height follows the form; it is 190 wide, and
		/// the footer is moved to x 190 beside it.
		/// </summary>
		protected System.Windows.Forms.Panel pnlBrabevexLeft;

		/// <summary>
		/// The panel and both groups are given the same BrabevexTaskInfo instance as Settings,
		/// created at the start of InitializeComponent.
		/// </summary>
		protected BrabevexTaskPanel pnlBrabevexTask;
		/// <summary>
		/// Holds the relogin, change password, process log and exit links at y 32, 57, 91 and 159
		/// inside its 188-pixel height.
		/// </summary>
		protected BrabevexTaskGroup grpBrabevexCTask;
		/// <summary>
		/// Holds only the favourites list, 262 high at y 32 in the 302-pixel group.
		/// </summary>
		protected BrabevexTaskGroup grpBrabevexFTask;

		protected System.Windows.Forms.ListView pnlBrabevexFavorites;

		/// <summary>
		/// Like the other three session links, it is white, hidden and without text until set
		/// through its property.
		/// </summary>
		protected System.Windows.Forms.LinkLabel btnBrabevexExit;
		
		protected System.Windows.Forms.LinkLabel btnBrabevexProcessLog;
        
		protected System.Windows.Forms.LinkLabel btnBrabevexChangePwd;
        
		protected System.Windows.Forms.LinkLabel btnBrabevexRelogin;
        
		private System.Windows.Forms.Panel pnlBrabevexLogin;
        
		private System.Windows.Forms.PictureBox pctBrabevexLogin;

		/// <summary>
		/// No text or image is set here; tab index 3 puts it after the user box at 0 and the
		/// password box at 1.
		/// </summary>
		protected System.Windows.Forms.Button btnBrabevexLogin;
	
		protected System.Windows.Forms.TextBox cpoPassword;
		
		protected System.Windows.Forms.TextBox cpoUser;
        
		/// <summary>
		/// Added before the login frame but brought to front last, so at the shared 192, 107 spot
		/// it covers the login frame until one of them is hidden or reordered.
		/// </summary>
		private System.Windows.Forms.Panel pnlBrabevexPresentation;
        
		private System.Windows.Forms.PictureBox pctBrabevexPresentation;

        /// <summary>
        /// Its ForeColor is Transparent; the visible link text colour comes from LinkColor, set to
        /// blue.
        /// </summary>
        protected LinkLabel btnBrabevexForgottenPwd;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Constructor.
		/// </summary>
		public FrmBrabevexMain(){
			// Only builds the controls; the Load handler it wires does nothing.
			InitializeComponent();
		}

		/// <summary>
		/// Hides the parameterless Dispose rather than overriding it, so it runs only when called
		/// through this type or a subclass; it disposes components and then the base form.
		/// </summary>
		public virtual void Dispose() {
			if(components != null) {
				components.Dispose();
			}
			// Component.Dispose() calls Dispose(true), which runs the override below, so
			// components is disposed a second time on this path.
			base.Dispose();
		}

		/// <summary>
		/// Components are released only on an explicit dispose, not when called from a finalizer.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(components != null) {
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Tools, footer, close and help controls are inherited from FrmBrabevex; here they are only
		/// adjusted. Every SuspendLayout or BeginInit must be matched by its ResumeLayout or
		/// EndInit below.
		/// </summary>
		private void InitializeComponent() {
			BrabevexTaskInfo brabevexTaskInfo = new BrabevexTaskInfo();
			this.pnlBrabevexLeft = new System.Windows.Forms.Panel();
			this.pnlBrabevexTask = new BrabevexTaskPanel();
			this.grpBrabevexCTask = new BrabevexTaskGroup();
			this.btnBrabevexRelogin = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexChangePwd = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexProcessLog = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexExit = new System.Windows.Forms.LinkLabel();
			this.grpBrabevexFTask = new BrabevexTaskGroup();
			this.pnlBrabevexFavorites = new System.Windows.Forms.ListView();
			this.pnlBrabevexLogin = new System.Windows.Forms.Panel();
            this.btnBrabevexForgottenPwd = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexLogin = new System.Windows.Forms.Button();
			this.cpoPassword = new System.Windows.Forms.TextBox();
			this.cpoUser = new System.Windows.Forms.TextBox();
			this.pctBrabevexLogin = new System.Windows.Forms.PictureBox();
			this.pnlBrabevexPresentation = new System.Windows.Forms.Panel();
			this.pctBrabevexPresentation = new System.Windows.Forms.PictureBox();
			this.pnlBrabevexTools2.SuspendLayout();
			this.pnlBrabevexTools3.SuspendLayout();
			this.pnlBrabevexTools1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.pctBrabevexFooter)).BeginInit();
			this.pnlBrabevexFooter.SuspendLayout();
			this.pnlBrabevexLeft.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.pnlBrabevexTask)).BeginInit();
			this.pnlBrabevexTask.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.grpBrabevexCTask)).BeginInit();
			this.grpBrabevexCTask.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.grpBrabevexFTask)).BeginInit();
			this.grpBrabevexFTask.SuspendLayout();
			this.pnlBrabevexLogin.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.pctBrabevexLogin)).BeginInit();
			this.pnlBrabevexPresentation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.pctBrabevexPresentation)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlBrabevexTools1
			// 
			this.pnlBrabevexTools1.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlBrabevexTools1_Paint);
			// 
			// btnBrabevexClose
			// 
			this.btnBrabevexClose.Visible = false;
			// 
			// btnBrabevexHelp
			// 
			this.btnBrabevexHelp.Visible = false;
			// 
			// pctBrabevexFooter
			// 
			this.pctBrabevexFooter.Location = new System.Drawing.Point(2, 2);
			// 
			// pnlBrabevexFooter
			// 
			this.pnlBrabevexFooter.Location = new System.Drawing.Point(190, 651);
			// 
			// pnlBrabevexLeft
			// 
			this.pnlBrabevexLeft.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left));
			this.pnlBrabevexLeft.BackColor = System.Drawing.Color.Transparent;
			this.pnlBrabevexLeft.Controls.Add(this.pnlBrabevexTask);
			this.pnlBrabevexLeft.Location = new System.Drawing.Point(2, 2);
			this.pnlBrabevexLeft.Name = "pnlBrabevexLeft";
			this.pnlBrabevexLeft.Size = new System.Drawing.Size(190, 818);
			this.pnlBrabevexLeft.TabIndex = 25;
			// 
			// pnlBrabevexTask
			// 
			this.pnlBrabevexTask.AutoScrollMargin = new System.Drawing.Size(12, 12);
			this.pnlBrabevexTask.Location = new System.Drawing.Point(0, 136);
			this.pnlBrabevexTask.Name = "pnlBrabevexTask";
			this.pnlBrabevexTask.Settings = brabevexTaskInfo;
			this.pnlBrabevexTask.Size = new System.Drawing.Size(184, 472);
			this.pnlBrabevexTask.TabIndex = 100;
			this.pnlBrabevexTask.TabStop = false;
			this.pnlBrabevexTask.TaskGroups.AddRange(new Brabevex.Client.Presentation.Forms.NetControls.BrabevexTaskGroup[] {
														this.grpBrabevexCTask,
														this.grpBrabevexFTask});
			// 
			// grpBrabevexCTask
			// 
			this.grpBrabevexCTask.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.grpBrabevexCTask.ExpandedHeight = 188;
			this.grpBrabevexCTask.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.grpBrabevexCTask.Items.AddRange(new System.Windows.Forms.Control[] {
														  this.btnBrabevexRelogin,
														  this.btnBrabevexChangePwd,
														  this.btnBrabevexProcessLog,
														  this.btnBrabevexExit});
			this.grpBrabevexCTask.Location = new System.Drawing.Point(12, 12);
			this.grpBrabevexCTask.Name = "grpBrabevexCTask";
			this.grpBrabevexCTask.Settings = brabevexTaskInfo;
			this.grpBrabevexCTask.Size = new System.Drawing.Size(160, 188);
			this.grpBrabevexCTask.TabIndex = 100;
			this.grpBrabevexCTask.TabStop = false;
			this.grpBrabevexCTask.TaskPanel = this.pnlBrabevexTask;
			this.grpBrabevexCTask.Visible = false;
			// 
			// btnBrabevexRelogin
			// 
			this.btnBrabevexRelogin.BackColor = System.Drawing.Color.Transparent;
			this.btnBrabevexRelogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexRelogin.ForeColor = System.Drawing.Color.White;
			this.btnBrabevexRelogin.LinkColor = System.Drawing.Color.White;
			this.btnBrabevexRelogin.Location = new System.Drawing.Point(8, 32);
			this.btnBrabevexRelogin.Name = "btnBrabevexRelogin";
			this.btnBrabevexRelogin.Size = new System.Drawing.Size(136, 16);
			this.btnBrabevexRelogin.TabIndex = 37;
			this.btnBrabevexRelogin.Visible = false;
			// 
			// btnBrabevexChangePwd
			// 
			this.btnBrabevexChangePwd.BackColor = System.Drawing.Color.Transparent;
			this.btnBrabevexChangePwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexChangePwd.ForeColor = System.Drawing.Color.White;
			this.btnBrabevexChangePwd.LinkColor = System.Drawing.Color.White;
			this.btnBrabevexChangePwd.Location = new System.Drawing.Point(8, 57);
			this.btnBrabevexChangePwd.Name = "btnBrabevexChangePwd";
			this.btnBrabevexChangePwd.Size = new System.Drawing.Size(136, 16);
			this.btnBrabevexChangePwd.TabIndex = 41;
			this.btnBrabevexChangePwd.Visible = false;
			// 
			// btnBrabevexProcessLog
			// 
			this.btnBrabevexProcessLog.BackColor = System.Drawing.Color.Transparent;
			this.btnBrabevexProcessLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexProcessLog.ForeColor = System.Drawing.Color.White;
			this.btnBrabevexProcessLog.LinkColor = System.Drawing.Color.White;
			this.btnBrabevexProcessLog.Location = new System.Drawing.Point(8, 91);
			this.btnBrabevexProcessLog.Name = "btnBrabevexProcessLog";
			this.btnBrabevexProcessLog.Size = new System.Drawing.Size(136, 16);
			this.btnBrabevexProcessLog.TabIndex = 40;
			this.btnBrabevexProcessLog.Visible = false;
			// 
			// btnBrabevexExit
			// 
			this.btnBrabevexExit.BackColor = System.Drawing.Color.Transparent;
			this.btnBrabevexExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexExit.ForeColor = System.Drawing.Color.White;
			this.btnBrabevexExit.LinkColor = System.Drawing.Color.White;
			this.btnBrabevexExit.Location = new System.Drawing.Point(8, 159);
			this.btnBrabevexExit.Name = "btnBrabevexExit";
			this.btnBrabevexExit.Size = new System.Drawing.Size(136, 16);
			this.btnBrabevexExit.TabIndex = 38;
			this.btnBrabevexExit.Visible = false;
			// 
			// grpBrabevexFTask
			// 
			this.grpBrabevexFTask.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.grpBrabevexFTask.ExpandedHeight = 302;
			this.grpBrabevexFTask.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.grpBrabevexFTask.Items.AddRange(new System.Windows.Forms.Control[] {
														  this.pnlBrabevexFavorites});
			this.grpBrabevexFTask.Location = new System.Drawing.Point(12, 212);
			this.grpBrabevexFTask.Name = "grpBrabevexFTask";
			this.grpBrabevexFTask.Settings = brabevexTaskInfo;
			this.grpBrabevexFTask.Size = new System.Drawing.Size(160, 302);
			this.grpBrabevexFTask.TabIndex = 100;
			this.grpBrabevexFTask.TabStop = false;
			this.grpBrabevexFTask.TaskPanel = this.pnlBrabevexTask;
			this.grpBrabevexFTask.Visible = false;
			// 
			// pnlBrabevexFavorites
			// 
			this.pnlBrabevexFavorites.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlBrabevexFavorites.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlBrabevexFavorites.Location = new System.Drawing.Point(0, 32);
			this.pnlBrabevexFavorites.Name = "pnlBrabevexFavorites";
			this.pnlBrabevexFavorites.Size = new System.Drawing.Size(160, 262);
			this.pnlBrabevexFavorites.TabIndex = 100;
			this.pnlBrabevexFavorites.TabStop = false;
			this.pnlBrabevexFavorites.UseCompatibleStateImageBehavior = false;
			// 
			// pnlBrabevexLogin
			// 
			this.pnlBrabevexLogin.BackColor = System.Drawing.Color.Transparent;
			this.pnlBrabevexLogin.Controls.Add(this.btnBrabevexForgottenPwd);
			this.pnlBrabevexLogin.Controls.Add(this.btnBrabevexLogin);
			this.pnlBrabevexLogin.Controls.Add(this.cpoPassword);
			this.pnlBrabevexLogin.Controls.Add(this.cpoUser);
			this.pnlBrabevexLogin.Controls.Add(this.pctBrabevexLogin);
			this.pnlBrabevexLogin.Location = new System.Drawing.Point(192, 107);
			this.pnlBrabevexLogin.Name = "pnlBrabevexLogin";
			this.pnlBrabevexLogin.Size = new System.Drawing.Size(812, 546);
			this.pnlBrabevexLogin.TabIndex = 38;
			// 
			// btnBrabevexForgottenPwd
			// 
			this.btnBrabevexForgottenPwd.AutoSize = true;
			this.btnBrabevexForgottenPwd.BackColor = System.Drawing.Color.Transparent;
			this.btnBrabevexForgottenPwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexForgottenPwd.ForeColor = System.Drawing.Color.Transparent;
			this.btnBrabevexForgottenPwd.LinkColor = System.Drawing.Color.Blue;
			this.btnBrabevexForgottenPwd.Location = new System.Drawing.Point(348, 458);
			this.btnBrabevexForgottenPwd.Name = "btnBrabevexForgottenPwd";
			this.btnBrabevexForgottenPwd.Size = new System.Drawing.Size(102, 13);
			this.btnBrabevexForgottenPwd.TabIndex = 5;
			this.btnBrabevexForgottenPwd.TabStop = true;
			this.btnBrabevexForgottenPwd.Text = "Esqueceu a senha?";
			this.btnBrabevexForgottenPwd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnBrabevexLogin
			// 
			this.btnBrabevexLogin.BackColor = System.Drawing.Color.Transparent;
			this.btnBrabevexLogin.Location = new System.Drawing.Point(460, 305);
			this.btnBrabevexLogin.Name = "btnBrabevexLogin";
			this.btnBrabevexLogin.Size = new System.Drawing.Size(48, 40);
			this.btnBrabevexLogin.TabIndex = 3;
			this.btnBrabevexLogin.UseVisualStyleBackColor = false;
			// 
			// cpoPassword
			// 
			this.cpoPassword.Location = new System.Drawing.Point(348, 329);
			this.cpoPassword.Name = "cpoPassword";
			this.cpoPassword.PasswordChar = '*';
			this.cpoPassword.Size = new System.Drawing.Size(98, 20);
			this.cpoPassword.TabIndex = 1;
			// 
			// cpoUser
			// 
			this.cpoUser.Location = new System.Drawing.Point(348, 305);
			this.cpoUser.Name = "cpoUser";
			this.cpoUser.Size = new System.Drawing.Size(98, 20);
			this.cpoUser.TabIndex = 0;
			// 
			// pctBrabevexLogin
			// 
			this.pctBrabevexLogin.BackColor = System.Drawing.Color.Transparent;
			this.pctBrabevexLogin.Location = new System.Drawing.Point(0, 0);
			this.pctBrabevexLogin.Name = "pctBrabevexLogin";
			this.pctBrabevexLogin.Size = new System.Drawing.Size(812, 546);
			this.pctBrabevexLogin.TabIndex = 0;
			this.pctBrabevexLogin.TabStop = false;
			// 
			// pnlBrabevexPresentation
			// 
			this.pnlBrabevexPresentation.BackColor = System.Drawing.Color.Transparent;
			this.pnlBrabevexPresentation.Controls.Add(this.pctBrabevexPresentation);
			this.pnlBrabevexPresentation.Location = new System.Drawing.Point(192, 107);
			this.pnlBrabevexPresentation.Name = "pnlBrabevexPresentation";
			this.pnlBrabevexPresentation.Size = new System.Drawing.Size(812, 546);
			this.pnlBrabevexPresentation.TabIndex = 39;
			// 
			// pctBrabevexPresentation
			// 
			this.pctBrabevexPresentation.BackColor = System.Drawing.Color.Transparent;
			this.pctBrabevexPresentation.Location = new System.Drawing.Point(0, 0);
			this.pctBrabevexPresentation.Name = "pctBrabevexPresentation";
			this.pctBrabevexPresentation.Size = new System.Drawing.Size(812, 546);
			this.pctBrabevexPresentation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pctBrabevexPresentation.TabIndex = 0;
			this.pctBrabevexPresentation.TabStop = false;
			// 
			// FrmBrabevexMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(1018, 740);
			this.Controls.Add(this.pnlBrabevexPresentation);
			this.Controls.Add(this.pnlBrabevexLogin);
			this.Controls.Add(this.pnlBrabevexLeft);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.IsMdiContainer = true;
			this.MaximumSize = new System.Drawing.Size(1024, 768);
			this.MinimizeBox = true;
			this.Name = "FrmBrabevexMain";
			this.ShowInTaskbar = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FrmBrabevexMain";
			this.Load += new System.EventHandler(this.FrmBrabevexMain_Load);
			this.Controls.SetChildIndex(this.pnlBrabevexLeft, 0);
			this.Controls.SetChildIndex(this.pnlBrabevexTools1, 0);
			this.Controls.SetChildIndex(this.pnlBrabevexTools2, 0);
			this.Controls.SetChildIndex(this.pnlBrabevexTools3, 0);
			this.Controls.SetChildIndex(this.pnlBrabevexFooter, 0);
			this.Controls.SetChildIndex(this.pnlBrabevexLogin, 0);
			this.Controls.SetChildIndex(this.pnlBrabevexPresentation, 0);
			this.pnlBrabevexTools2.ResumeLayout(false);
			this.pnlBrabevexTools3.ResumeLayout(false);
			this.pnlBrabevexTools1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.pctBrabevexFooter)).EndInit();
			this.pnlBrabevexFooter.ResumeLayout(false);
			this.pnlBrabevexLeft.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.pnlBrabevexTask)).EndInit();
			this.pnlBrabevexTask.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.grpBrabevexCTask)).EndInit();
			this.grpBrabevexCTask.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.grpBrabevexFTask)).EndInit();
			this.grpBrabevexFTask.ResumeLayout(false);
			this.pnlBrabevexLogin.ResumeLayout(false);
			this.pnlBrabevexLogin.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.pctBrabevexLogin)).EndInit();
			this.pnlBrabevexPresentation.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.pctBrabevexPresentation)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	
		/// <summary>
		/// Gets a reference to the control.
		/// </summary>
		public ListView FavoritesCtrl {
			get { return this.pnlBrabevexFavorites; }
		}

		/// <summary>
		/// Gets a reference to the control.
		/// </summary>
		public LinkLabel ReloginCtrl {
			get { return this.btnBrabevexRelogin; }
		}
	
		/// <summary>
		/// Gets a reference to the control.
		/// </summary>
		public LinkLabel ChangePwdCtrl {
			get { return this.btnBrabevexChangePwd; }
		}
	
		/// <summary>
		/// Gets a reference to the control.
		/// </summary>
		public LinkLabel ProcessLogCtrl {
			get { return this.btnBrabevexProcessLog; }
		}
	
		/// <summary>
		/// Gets a reference to the control.
		/// </summary>
		public LinkLabel ExitCtrl {
			get { return this.btnBrabevexExit; }
		}

		/// <summary>
		/// Gets a reference to the control.
		/// </summary>
		public Panel LeftPanel {
			get { return this.pnlBrabevexLeft; }
		}

		/// <summary>
		/// Gets a reference to the control.
		/// </summary>
		public BrabevexTaskPanel BrabevexTaskPanel {
			get { return this.pnlBrabevexTask; } 
		}
    
		/// <summary>
		/// Gets a reference to the control.
		/// </summary>
		public BrabevexTaskGroup BrabevexCTask {
			get { return this.grpBrabevexCTask; } 
		}

		/// <summary>
		/// Gets a reference to the control.
		/// </summary>
		public BrabevexTaskGroup BrabevexFTask {
			get { return this.grpBrabevexFTask; } 
		}
	
		/// <summary>
		/// Gets/Sets a reference to the control.
		/// </summary>
		public System.Windows.Forms.Panel BrabevexPresentationFrame {
			get { return this.pnlBrabevexPresentation; }
			// Replacing the panel only changes this field; the panel already added to Controls
			// stays on the form.
			set { this.pnlBrabevexPresentation = value; }
		}
	
		/// <summary>
		/// Gets a reference to the control.
		/// </summary>
		public PictureBox BrabevexPresentationImg {
			get { return this.pctBrabevexPresentation; }
		}

		/// <summary>
		/// Gets/Sets a reference to the control.
		/// </summary>
		public System.Windows.Forms.Panel BrabevexLoginFrame {
			get { return this.pnlBrabevexLogin; }
			// Same as the presentation frame: the old login panel stays in Controls after a set.
			set { this.pnlBrabevexLogin = value; }
		}
    
		/// <summary>
		/// Gets a reference to the control.
		/// </summary>
		public System.Windows.Forms.PictureBox BrabevexLoginImg {
			get { return this.pctBrabevexLogin; }
		}

		/// <summary>
		/// Gets a reference to the control.
		/// </summary>
		public System.Windows.Forms.TextBox LoginUserCtrl {
			get { return this.cpoUser; }
		}
    
		/// <summary>
		/// Gets a reference to the control.
		/// </summary>
		public System.Windows.Forms.TextBox LoginPwdCtrl {
			get { return this.cpoPassword; }
		}

        /// <summary>
		/// Gets a reference to the control.
		/// </summary>
		public LinkLabel ForgottenPwdCtrl {
			get { return this.btnBrabevexForgottenPwd; }
		}
		
        /// <summary>
		/// Gets a reference to the control.
		/// </summary>
		public System.Windows.Forms.Button LoginCtrl {
			get { return this.btnBrabevexLogin; }
		}
	
		/// <summary>
		/// Handles the Load event of the form.
		/// </summary>
		private void FrmBrabevexMain_Load(object sender, System.EventArgs e) {
		}

        /// <summary>
        /// Wired to the Paint event of the inherited first tools panel, but draws nothing.
        /// </summary>
        private void pnlBrabevexTools1_Paint(object sender, PaintEventArgs e)
        {

        }
	}
}
