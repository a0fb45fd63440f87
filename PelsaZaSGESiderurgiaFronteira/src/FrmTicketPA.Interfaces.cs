/*
 * Exposes the ticket-opening form's controls and window operations to the Brabevex framework
 * through explicit interface implementations. Code holding only an interface reference can then
 * reach the buttons, panels, labels and form behaviour without knowing the concrete form. Every
 * member here forwards to the same-named member of the form and adds no logic of its own.
 */
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;
using System.Drawing;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
    public partial class FrmTicketPA : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
    {
		#region Consulta de movimentos de abertura de tickets de pesagem - Services Pattern 8

		#region IFrmBrabevexDataEntry membros

		/// <summary>
		/// This property is visible only through an IFrmBrabevexDataEntry reference, and it returns
		/// the form's own search button, so both views hand out the same control instance.
		/// </summary>
		Button IFrmBrabevexDataEntry.BrabevexSearchCtrl
		{
			get { return BrabevexSearchCtrl; }
		}

		Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
		{
			get { return BrabevexAdSearchCtrl; }
		}

		Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl
		{
			get { return BrabevexDeleteCtrl; }
		}

		Button IFrmBrabevexDataEntry.BrabevexSaveCtrl
		{
			get { return BrabevexSaveCtrl; }
		}

		Button IFrmBrabevexDataEntry.BrabevexEditCtrl
		{
			get { return BrabevexEditCtrl; }
		}

		#endregion

		#region IFrmBrabevexData membros

		/// <summary>
		/// Navigation buttons and the position label and panel are handed out the same way, so a
		/// caller can wire record navigation without reaching the form's fields.
		/// </summary>
		Button IFrmBrabevexData.BrabevexNewCtrl
		{
			get { return BrabevexNewCtrl; }
		}

		Button IFrmBrabevexData.BrabevexUndoCtrl
		{
			get { return BrabevexUndoCtrl; }
		}

		Button IFrmBrabevexData.BrabevexLastCtrl
		{
			get { return BrabevexLastCtrl; }
		}

		Button IFrmBrabevexData.BrabevexPreviousCtrl
		{
			get { return BrabevexPreviousCtrl; }
		}

		Button IFrmBrabevexData.BrabevexNextCtrl
		{
			get { return BrabevexNextCtrl; }
		}

		Button IFrmBrabevexData.BrabevexFirstCtrl
		{
			get { return BrabevexFirstCtrl; }
		}

		Label IFrmBrabevexData.BrabevexNavLabelCtrl
		{
			get { return BrabevexNavLabelCtrl; }
		}

		Panel IFrmBrabevexData.BrabevexNavCtrl
		{
			get { return BrabevexNavCtrl; }
		}

		#endregion

		#region IFrmBrabevex membros

		string IFrmBrabevex.BrabevexFormName
		{
			get { return BrabevexFormName; }
		}

		Label IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get { return BrabevexFormLabelCtrl; }
		}

		Panel IFrmBrabevex.BrabevexActionsCtrl
		{
			get { return BrabevexActionsCtrl; }
		}

		Label IFrmBrabevex.BrabevexDescLineCtrl
		{
			get { return BrabevexDescLineCtrl; }
		}

		Button IFrmBrabevex.BrabevexStateCtrl
		{
			get { return BrabevexStateCtrl; }
		}

		/// <summary>
		/// A value assigned through the interface is stored in the form's own BrabevexAcceptCtrl,
		/// so the form and the interface read back the same button.
		/// </summary>
		IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
		{
			get
			{
				return BrabevexAcceptCtrl;
			}
			set
			{
				BrabevexAcceptCtrl = value;
			}
		}

		IButtonControl IFrmBrabevex.BrabevexCancelCtrl
		{
			get
			{
				return BrabevexCancelCtrl;
			}
			set
			{
				BrabevexCancelCtrl = value;
			}
		}

		#endregion

		#region IFrmBrabevexNet membros

		/// <summary>
		/// Inside an explicit interface member, the simple name Hide() binds to the form's own
		/// Hide, not back to this member, so the call does not recurse. Show, Close and the layout
		/// methods rely on the same rule.
		/// </summary>
		void IFrmBrabevexNet.Hide()
		{
			Hide();
		}

		void IFrmBrabevexNet.Show()
		{
			Show();
		}

		/// <summary>
		/// Returns the result of the form's modal ShowDialog call unchanged.
		/// </summary>
		DialogResult IFrmBrabevexNet.ShowDialog()
		{
			return ShowDialog();
		}

		void IFrmBrabevexNet.Close()
		{
			Close();
		}

		void IFrmBrabevexNet.SuspendLayout()
		{
			SuspendLayout();
		}

		/// <summary>
		/// The flag goes straight to ResumeLayout, where true asks WinForms to perform any pending
		/// layout at once.
		/// </summary>
		void IFrmBrabevexNet.ResumeLayout(bool a)
		{
			ResumeLayout(a);
		}

		/// <summary>
		/// The window properties below read and write the form's own values, so a change made
		/// through the interface applies to this form.
		/// </summary>
		FormStartPosition IFrmBrabevexNet.StartPosition
		{
			get
			{
				return StartPosition;
			}
			set
			{
				StartPosition = value;
			}
		}

		FormBorderStyle IFrmBrabevexNet.FormBorderStyle
		{
			get
			{
				return FormBorderStyle;
			}
			set
			{
				FormBorderStyle = value;
			}
		}
		Point IFrmBrabevexNet.Location
		{
			get
			{
				return Location;
			}
			set
			{
				Location = value;
			}
		}

		Form IFrmBrabevexNet.MdiParent
		{
			get
			{
				return MdiParent;
			}
			set
			{
				MdiParent = value;
			}
		}

		DialogResult IFrmBrabevexNet.DialogResult
		{
			get
			{
				return DialogResult;
			}
			set
			{
				DialogResult = value;
			}
		}

		/// <summary>
		/// The tool, footer, close and help controls are returned as the form's existing instances,
		/// not copies.
		/// </summary>
		Panel IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get { return BrabevexTools1Ctrl; }
		}

		Panel IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get { return BrabevexTools2Ctrl; }
		}

		Panel IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get { return BrabevexTools3Ctrl; }
		}

		Panel IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get { return BrabevexFooterCtrl; }
		}

		Button IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get { return BrabevexCloseCtrl; }
		}

		Button IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get { return BrabevexHelpCtrl; }
		}

		ToolTip IFrmBrabevexNet.BrabevexTipCtrl
		{
			get { return BrabevexTipCtrl; }
		}

		Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get { return BrabevexFooterMsgCtrl; }
		}

		PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get { return BrabevexFooterSignCtrl; }
		}
	
		Control.ControlCollection IFrmBrabevexNet.FormControls
		{
			get { return FormControls; }
		}

		Size IFrmBrabevexNet.Size
		{
			get
			{
				return Size;
			}
			set
			{
				Size = value;
			}
		}
		
		#endregion

		#endregion
    }
}
