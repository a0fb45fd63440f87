/*
 * Lays out a password-change screen on FrmBrabevex: two masked boxes for the new password and its
 * confirmation, their labels and a change button, in front of a stretched background picture.
 * Beyond that it only renames inherited controls and sets tooltips on close and help; it reads no
 * input and wires no events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Brabevex.Client.Presentation.Forms {
	/// <summary>
	/// Screen for a new password and its confirmation, on a stretched background image.
	/// </summary>
	public class FrmBrabevexPwd : FrmBrabevex {

		/// <summary>
		/// Protected and given no Image here.
		/// </summary>
		protected System.Windows.Forms.PictureBox pctBrabevexBack;

        protected System.Windows.Forms.Label lblNewPwd;
		
        protected System.Windows.Forms.Label lblConfPwd;
    
		protected System.Windows.Forms.TextBox cpoConfPwd;
		
		protected System.Windows.Forms.TextBox cpoNewPwd;
        
		protected System.Windows.Forms.Button btnBrabevexChange;

		/// <summary>
		/// Constructor.
		/// </summary>
		public FrmBrabevexPwd() : this(null) {
		}

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Constructor.
		/// </summary>
		public FrmBrabevexPwd(Object thread) : base(thread) {
			InitializeComponent();
			// Set after InitializeComponent so that it overrides the 815 x 671 client size
			// assigned there.
			this.Size = new System.Drawing.Size(752, 621);
		}

		/// <summary>
		/// Components are disposed only when disposing is true, then the base form.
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
		/// Controls are brought to front in order, so the labels end on top and the background sits
		/// behind the boxes and button but above the inherited panels.
		/// </summary>
		private void InitializeComponent() {
			this.pctBrabevexBack = new System.Windows.Forms.PictureBox();
			this.cpoConfPwd = new System.Windows.Forms.TextBox();
			this.cpoNewPwd = new System.Windows.Forms.TextBox();
			this.btnBrabevexChange = new System.Windows.Forms.Button();
			this.lblNewPwd = new System.Windows.Forms.Label();
			this.lblConfPwd = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnBrabevexClose
			// 
			this.btnBrabevexClose.Name = "btnBrabevexClose";
			this.brabevexTip.SetToolTip(this.btnBrabevexClose, "Fecha a tela atual.");
			// 
			// btnBrabevexHelp
			// 
			this.btnBrabevexHelp.Name = "btnBrabevexHelp";
			this.brabevexTip.SetToolTip(this.btnBrabevexHelp, "Aciona a documentação online.");
			// 
			// lblBrabevexFooter
			// 
			this.lblBrabevexFooter.Name = "lblBrabevexFooter";
			// 
			// pctBrabevexFooter
			// 
			this.pctBrabevexFooter.Name = "pctBrabevexFooter";
			// 
			// pnlBrabevexFooter
			// 
			this.pnlBrabevexFooter.Name = "pnlBrabevexFooter";
			// 
			// pnlBrabevexActions
			// 
			this.pnlBrabevexActions.Name = "pnlBrabevexActions";
			// 
			// btnBrabevexState
			// 
			this.btnBrabevexState.Name = "btnBrabevexState";
			// 
			// pctBrabevexBack
			// 
			this.pctBrabevexBack.Location = new System.Drawing.Point(2, 107);
			this.pctBrabevexBack.Name = "pctBrabevexBack";
			this.pctBrabevexBack.Size = new System.Drawing.Size(808, 540);
			this.pctBrabevexBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pctBrabevexBack.TabIndex = 10;
			this.pctBrabevexBack.TabStop = false;
			// 
			// cpoConfPwd
			// 
			this.cpoConfPwd.Location = new System.Drawing.Point(332, 282);
			this.cpoConfPwd.Name = "cpoConfPwd";
			this.cpoConfPwd.PasswordChar = '*';
			this.cpoConfPwd.Size = new System.Drawing.Size(136, 20);
			this.cpoConfPwd.TabIndex = 12;
			this.cpoConfPwd.Text = "";
			// 
			// cpoNewPwd
			// 
			this.cpoNewPwd.Location = new System.Drawing.Point(332, 234);
			this.cpoNewPwd.Name = "cpoNewPwd";
			this.cpoNewPwd.PasswordChar = '*';
			this.cpoNewPwd.Size = new System.Drawing.Size(136, 20);
			this.cpoNewPwd.TabIndex = 11;
			this.cpoNewPwd.Text = "";
			// 
			// btnBrabevexChange
			// 
			this.btnBrabevexChange.Location = new System.Drawing.Point(284, 354);
			this.btnBrabevexChange.Name = "btnBrabevexChange";
			this.btnBrabevexChange.Size = new System.Drawing.Size(120, 32);
			this.btnBrabevexChange.TabIndex = 13;
			// 
			// lblNewPwd
			// 
			this.lblNewPwd.Location = new System.Drawing.Point(224, 237);
			this.lblNewPwd.Name = "lblNewPwd";
			this.lblNewPwd.Size = new System.Drawing.Size(104, 23);
			this.lblNewPwd.TabIndex = 14;
			// 
			// lblConfPwd
			// 
			this.lblConfPwd.Location = new System.Drawing.Point(224, 280);
			this.lblConfPwd.Name = "lblConfPwd";
			this.lblConfPwd.TabIndex = 15;
			// 
			// FrmBrabevexPwd
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(815, 671);
			this.Controls.Add(this.lblConfPwd);
			this.Controls.Add(this.lblNewPwd);
			this.Controls.Add(this.cpoConfPwd);
			this.Controls.Add(this.cpoNewPwd);
			this.Controls.Add(this.btnBrabevexChange);
			this.Controls.Add(this.pctBrabevexBack);
			this.Name = "FrmBrabevexPwd";
			this.Controls.SetChildIndex(this.pnlBrabevexTools1, 0);
			this.Controls.SetChildIndex(this.pnlBrabevexTools2, 0);
			this.Controls.SetChildIndex(this.pnlBrabevexTools3, 0);
			this.Controls.SetChildIndex(this.pnlBrabevexFooter, 0);
			this.Controls.SetChildIndex(this.pctBrabevexBack, 0);
			this.Controls.SetChildIndex(this.btnBrabevexChange, 0);
			this.Controls.SetChildIndex(this.cpoNewPwd, 0);
			this.Controls.SetChildIndex(this.cpoConfPwd, 0);
			this.Controls.SetChildIndex(this.lblNewPwd, 0);
			this.Controls.SetChildIndex(this.lblConfPwd, 0);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
