/*
 * Shows a fixed-size read-only dialog. The constructor localizes the title and close button, then
 * fills three labels from upInfos, combining each date with its user through Describe.
 */
using System;
using System.Windows.Forms;

using Brabevex.Client.Context;

namespace Brabevex.Client.Presentation.Forms
{
	/// <summary>
	/// Shows who registered and who last changed the current record, and when.
	/// </summary>
	internal class FrmBrabevexUpInfo : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblBrabevexDescLine;
		private System.Windows.Forms.Label lblBrabevexRg;
		private System.Windows.Forms.Label lblBrabevexRgInfo;
		private System.Windows.Forms.Label lblBrabevexUp;
		private System.Windows.Forms.Label lblBrabevexUpInfo;
		private System.Windows.Forms.Button btnBrabevexClose;

		/// <summary>
		/// upInfos: description line, registration date and user, last update date and user; a
		/// null date is shown as blank.
		/// </summary>
		internal FrmBrabevexUpInfo(object[] upInfos, BrabevexThreadContext thread)
		{
			InitializeComponent();
			this.Text = thread.Presentation.GetLocDescription("BrabevexDescUp.Text").Replace("&", "");
			btnBrabevexClose.Text = thread.Presentation.GetLocDescription("BrabevexClose.Text").Replace("&", "");
			// Convert.ToString turns a null into an empty string, so a missing description shows
			// as blank.
			lblBrabevexDescLine.Text = Convert.ToString(upInfos[0]);
			lblBrabevexRgInfo.Text = Describe(upInfos[1], upInfos[2]);
			lblBrabevexUpInfo.Text = Describe(upInfos[3], upInfos[4]);
		}

		/// <summary>
		/// Formats the date as day/month/year with 24-hour time and appends the user after two
		/// spaces; a null or DBNull part becomes empty. A date with user "admin" gives "05/03/yyyy
		/// 14:05:09  admin". With no date, Trim leaves just "admin", and with no user only the date
		/// remains.
		/// </summary>
		private static string Describe(object date, object user)
		{
			string text = (date == null || date == DBNull.Value) ? "" : Convert.ToDateTime(date).ToString("dd/MM/yyyy HH:mm:ss");
			string userId = (user == null || user == DBNull.Value) ? "" : Convert.ToString(user);
			return userId.Length > 0 ? (text + "  " + userId).Trim() : text;
		}

		/// <summary>
		/// All labels share a height of 16; only position, width and text vary.
		/// </summary>
		private static System.Windows.Forms.Label NewLabel(string name, int x, int y, int width, string text)
		{
			System.Windows.Forms.Label label = new System.Windows.Forms.Label();
			label.Location = new System.Drawing.Point(x, y);
			label.Name = name;
			label.Size = new System.Drawing.Size(width, 16);
			label.Text = text;
			return label;
		}

		/// <summary>
		/// The close button is both AcceptButton and CancelButton, and its DialogResult is Cancel,
		/// so Enter and Escape both close the dialog with Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblBrabevexDescLine = NewLabel("lblBrabevexDescLine", 8, 12, 440, "");
			this.lblBrabevexRg = NewLabel("lblBrabevexRg", 8, 40, 90, "Registro:");
			this.lblBrabevexRgInfo = NewLabel("lblBrabevexRgInfo", 100, 40, 348, "");
			this.lblBrabevexUp = NewLabel("lblBrabevexUp", 8, 64, 90, "Alteração:");
			this.lblBrabevexUpInfo = NewLabel("lblBrabevexUpInfo", 100, 64, 348, "");
			this.btnBrabevexClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lblBrabevexDescLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			//
			// btnBrabevexClose
			//
			this.btnBrabevexClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnBrabevexClose.Location = new System.Drawing.Point(384, 92);
			this.btnBrabevexClose.Name = "btnBrabevexClose";
			this.btnBrabevexClose.Size = new System.Drawing.Size(64, 32);
			this.btnBrabevexClose.TabIndex = 0;
			//
			// FrmBrabevexUpInfo
			//
			this.AcceptButton = this.btnBrabevexClose;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnBrabevexClose;
			this.ClientSize = new System.Drawing.Size(458, 134);
			this.Controls.Add(this.lblBrabevexDescLine);
			this.Controls.Add(this.lblBrabevexRg);
			this.Controls.Add(this.lblBrabevexRgInfo);
			this.Controls.Add(this.lblBrabevexUp);
			this.Controls.Add(this.lblBrabevexUpInfo);
			this.Controls.Add(this.btnBrabevexClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmBrabevexUpInfo";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
	}
}
