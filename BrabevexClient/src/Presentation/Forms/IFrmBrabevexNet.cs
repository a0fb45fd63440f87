/*
 * Framework code uses this to show, hide, close, size and lay out any Brabevex form through an
 * interface instead of a Form type, and to reach the shared tool panels, footer, close and help
 * buttons and tooltip. The window members copy Form's own signatures, so a Form subclass gets
 * those by inheritance.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Brabevex.Client.Presentation.Forms
{
	/// <summary>
	/// Window members the framework reaches on every Brabevex form.
	/// </summary>
	public interface IFrmBrabevexNet
	{
		void Hide();
		void Show();
		DialogResult ShowDialog();
		void Close();
		void SuspendLayout();
		void ResumeLayout(bool performLayout);

		FormStartPosition StartPosition { get; set; }
		FormBorderStyle FormBorderStyle { get; set; }
		Point Location { get; set; }
		Form MdiParent { get; set; }
		DialogResult DialogResult { get; set; }
		Size Size { get; set; }
		Color BackColor { get; set; }

		Panel BrabevexTools1Ctrl { get; }
		Panel BrabevexTools2Ctrl { get; }
		Panel BrabevexTools3Ctrl { get; }
		Panel BrabevexFooterCtrl { get; }
		Button BrabevexCloseCtrl { get; }
		Button BrabevexHelpCtrl { get; }
		ToolTip BrabevexTipCtrl { get; }
		Label BrabevexFooterMsgCtrl { get; }
		PictureBox BrabevexFooterSignCtrl { get; }
		Control.ControlCollection FormControls { get; }
	}
}
