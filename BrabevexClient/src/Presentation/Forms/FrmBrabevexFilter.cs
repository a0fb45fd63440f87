/*
 * Builds a filter screen on FrmBrabevex that adds one steel-blue message label, 600 by 16 at 16,
 * 120, and puts it in front of the inherited tool and footer panels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Brabevex.Client.Presentation.Forms {
	/// <summary>
	/// Base filter screen that adds only a message label to the inherited layout.
	/// </summary>
	public class FrmBrabevexFilter : FrmBrabevex {
		/// <summary>
		/// Private and given no text here, so it shows nothing until this class sets Text.
		/// </summary>
		private System.Windows.Forms.Label lblBrabevexMsg;

		/// <summary>
		/// Constructor.
		/// </summary>
		public FrmBrabevexFilter() : this((Object) null) {
		}
		
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Constructor.
		/// </summary>
		public FrmBrabevexFilter(Object thread) : base(thread) {
			// The thread argument is passed to the base unchanged; the parameterless constructor
			// passes null.
			InitializeComponent();
		}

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
		/// Each SetChildIndex to 0 moves a control to the front, so the label, moved last, ends
		/// frontmost.
		/// </summary>
		private void InitializeComponent() {
			this.lblBrabevexMsg = new System.Windows.Forms.Label();
			this.pnlBrabevexTools2.SuspendLayout();
			this.pnlBrabevexTools3.SuspendLayout();
			this.pnlBrabevexTools1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.pctBrabevexFooter)).BeginInit();
			this.pnlBrabevexFooter.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblBrabevexMsg
			// 
			this.lblBrabevexMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBrabevexMsg.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblBrabevexMsg.Location = new System.Drawing.Point(16, 120);
			this.lblBrabevexMsg.Name = "lblBrabevexMsg";
			this.lblBrabevexMsg.Size = new System.Drawing.Size(600, 16);
			this.lblBrabevexMsg.TabIndex = 7;

			// 
			// FrmBrabevexFilter
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Bisque;
			this.ClientSize = new System.Drawing.Size(815, 671);
			this.Controls.Add(this.lblBrabevexMsg);
			this.Location = new System.Drawing.Point(254, 116);
			this.Name = "FrmBrabevexFilter";
			this.Controls.SetChildIndex(this.pnlBrabevexTools1, 0);
			this.Controls.SetChildIndex(this.pnlBrabevexTools2, 0);
			this.Controls.SetChildIndex(this.pnlBrabevexTools3, 0);
			this.Controls.SetChildIndex(this.pnlBrabevexFooter, 0);
			this.Controls.SetChildIndex(this.lblBrabevexMsg, 0);
			this.pnlBrabevexTools2.ResumeLayout(false);
			this.pnlBrabevexTools3.ResumeLayout(false);
			this.pnlBrabevexTools1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.pctBrabevexFooter)).EndInit();
			this.pnlBrabevexFooter.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
