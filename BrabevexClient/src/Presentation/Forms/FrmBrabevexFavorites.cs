/*
 * Acts as a modal label editor. The constructor fills the title from urlInfo[0] and the text box
 * from urlInfo[1]. The confirm handler writes the trimmed label back into the same array and
 * passes the whole array to the favourite broker.
 */
using System;
using System.Windows.Forms;

using Brabevex.Client.Context;

namespace Brabevex.Client.Presentation.Forms
{
	/// <summary>
	/// Edits the label of a favourite. Confirming sends the new label through the favourite broker
	/// and closes with OK; a failure shows the exception and keeps the dialog open.
	/// </summary>
	internal class FrmBrabevexFavorites : System.Windows.Forms.Form
	{
		private BrabevexThreadContext brabevexThread;
		/// <summary>
		/// This is the caller's own array, not a copy. Because the confirm handler overwrites slot
		/// 1 in place, the caller sees the new label even when the update fails.
		/// </summary>
		private string[] brabevexUrlInfo;

		private System.Windows.Forms.Label lblBrabevexLabel;
		private System.Windows.Forms.TextBox cpoBrabevexLabel;
		private System.Windows.Forms.Button btnBrabevexConfirm;
		private System.Windows.Forms.Button btnBrabevexClose;

		/// <summary>
		/// urlInfo: Url, label, and two slots sent empty.
		/// </summary>
		internal FrmBrabevexFavorites(string[] urlInfo, BrabevexThreadContext thread)
		{
			brabevexThread = thread;
			brabevexUrlInfo = urlInfo;
			InitializeComponent();
			this.Text = urlInfo[0];
			btnBrabevexConfirm.Text = thread.Presentation.GetLocDescription("BrabevexConfirm.Text").Replace("&", "");
			btnBrabevexClose.Text = thread.Presentation.GetLocDescription("BrabevexCancel.Text").Replace("&", "");
			cpoBrabevexLabel.Text = urlInfo[1];
		}

		private void InitializeComponent()
		{
			this.lblBrabevexLabel = new System.Windows.Forms.Label();
			this.cpoBrabevexLabel = new System.Windows.Forms.TextBox();
			this.btnBrabevexConfirm = new System.Windows.Forms.Button();
			this.btnBrabevexClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// lblBrabevexLabel
			//
			this.lblBrabevexLabel.Location = new System.Drawing.Point(8, 19);
			this.lblBrabevexLabel.Name = "lblBrabevexLabel";
			this.lblBrabevexLabel.Size = new System.Drawing.Size(60, 16);
			this.lblBrabevexLabel.Text = "Título";
			//
			// cpoBrabevexLabel
			//
			this.cpoBrabevexLabel.Location = new System.Drawing.Point(72, 16);
			this.cpoBrabevexLabel.MaxLength = 255;
			this.cpoBrabevexLabel.Name = "cpoBrabevexLabel";
			this.cpoBrabevexLabel.Size = new System.Drawing.Size(376, 20);
			this.cpoBrabevexLabel.TabIndex = 0;
			//
			// btnBrabevexConfirm
			//
			this.btnBrabevexConfirm.Location = new System.Drawing.Point(312, 52);
			this.btnBrabevexConfirm.Name = "btnBrabevexConfirm";
			this.btnBrabevexConfirm.Size = new System.Drawing.Size(64, 32);
			this.btnBrabevexConfirm.TabIndex = 1;
			this.btnBrabevexConfirm.Click += new System.EventHandler(this.btnBrabevexConfirm_Click);
			//
			// btnBrabevexClose
			//
			this.btnBrabevexClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnBrabevexClose.Location = new System.Drawing.Point(384, 52);
			this.btnBrabevexClose.Name = "btnBrabevexClose";
			this.btnBrabevexClose.Size = new System.Drawing.Size(64, 32);
			this.btnBrabevexClose.TabIndex = 2;
			//
			// FrmBrabevexFavorites
			//
			this.AcceptButton = this.btnBrabevexConfirm;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnBrabevexClose;
			this.ClientSize = new System.Drawing.Size(458, 94);
			this.Controls.Add(this.lblBrabevexLabel);
			this.Controls.Add(this.cpoBrabevexLabel);
			this.Controls.Add(this.btnBrabevexConfirm);
			this.Controls.Add(this.btnBrabevexClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmBrabevexFavorites";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void btnBrabevexConfirm_Click(object sender, EventArgs e)
		{
			// For example, "  Sales  " is stored as "Sales", and an entry of only spaces becomes
			// an empty label.
			brabevexUrlInfo[1] = cpoBrabevexLabel.Text.Trim();
			if (brabevexThread.Presentation.FavoriteBroker.UpdateFavorite(brabevexUrlInfo))
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			else
			{
				brabevexThread.Presentation.ShowException();
			}
		}
	}
}
