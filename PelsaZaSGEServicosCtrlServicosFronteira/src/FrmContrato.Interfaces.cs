/*
 * Exposes FrmContrato's navigation, header, footer, action-button and window members through
 * explicit implementations of IFrmBrabevexData, IFrmBrabevex and IFrmBrabevexNet. Each
 * implementation forwards to the form's own member of the same name and adds no logic of its own.
 * Because the implementations are explicit, callers reach them only through an interface
 * reference.
 */
using System;
using System.Windows.Forms;

using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira {
	public partial class FrmContrato : FrmBrabevexDataEntry, IFrmBrabevexDataEntry {
		#region Implementações de IFrmBrabevexData
		#region Controles e Exibições
		/// <summary>
		/// Only a getter is given, so callers holding the interface can read the label but cannot
		/// replace it.
		/// </summary>
		Label IFrmBrabevexData.BrabevexNavLabelCtrl {
			get {
				return BrabevexNavLabelCtrl;
			}
		}
		Panel IFrmBrabevexData.BrabevexNavCtrl {
			get {
				return BrabevexNavCtrl;
			}
		}
		string IFrmBrabevex.BrabevexFormName {
			get {
				return BrabevexFormName;
			}
		}
		Label IFrmBrabevex.BrabevexFormLabelCtrl {
			get {
				return BrabevexFormLabelCtrl;
			}
		}
		Panel IFrmBrabevex.BrabevexActionsCtrl {
			get {
				return BrabevexActionsCtrl;
			}
		}
		Label IFrmBrabevex.BrabevexDescLineCtrl {
			get {
				return BrabevexDescLineCtrl;
			}
		}
		Button IFrmBrabevex.BrabevexStateCtrl {
			get {
				return BrabevexStateCtrl;
			}
		}
		/// <summary>
		/// The accept and cancel buttons are the only IFrmBrabevex members here with setters, so
		/// assigning through the interface changes the form's own BrabevexAcceptCtrl.
		/// </summary>
		IButtonControl IFrmBrabevex.BrabevexAcceptCtrl {
			get {
				return BrabevexAcceptCtrl;
			}
			set {
				BrabevexAcceptCtrl = value;
			}
		}
		IButtonControl IFrmBrabevex.BrabevexCancelCtrl {
			get {
				return BrabevexCancelCtrl;
			}
			set {
				BrabevexCancelCtrl = value;
			}
		}
		#endregion
		#endregion
		#region Implementações de IFrmBrabevexNet
		/// <summary>
		/// The unqualified Hide() binds to the form's own Hide, not back to this method, because
		/// explicit interface members cannot be called by simple name. The same holds for Show,
		/// ShowDialog, Close and the layout calls below.
		/// </summary>
		void IFrmBrabevexNet.Hide() {
			Hide();
		}
		void IFrmBrabevexNet.Show() {
			Show();
		}
		DialogResult IFrmBrabevexNet.ShowDialog() {
			return ShowDialog();
		}
		void IFrmBrabevexNet.Close() {
			Close();
		}
		void IFrmBrabevexNet.SuspendLayout() {
			SuspendLayout();
		}
		/// <summary>
		/// performLayout is passed through unchanged: true runs pending layout at once, while false
		/// defers it.
		/// </summary>
		void IFrmBrabevexNet.ResumeLayout(Boolean performLayout) {
			ResumeLayout(performLayout);
		}
		FormStartPosition IFrmBrabevexNet.StartPosition {
			get {
				return StartPosition;
			}
			set {
				StartPosition = value;
			}
		}
		FormBorderStyle IFrmBrabevexNet.FormBorderStyle {
			get {
				return FormBorderStyle;
			}
			set {
				FormBorderStyle = value;
			}
		}
		System.Drawing.Point IFrmBrabevexNet.Location {
			get {
				return Location;
			}
			set {
				Location = value;
			}
		}
		System.Windows.Forms.Form IFrmBrabevexNet.MdiParent {
			get {
				return MdiParent;
			}
			set {
				MdiParent = value;
			}
		}
		DialogResult IFrmBrabevexNet.DialogResult {
			get {
				return DialogResult;
			}
			set {
				DialogResult = value;
			}
		}
		Panel IFrmBrabevexNet.BrabevexTools1Ctrl {
			get {
				return BrabevexTools1Ctrl;
			}
		}
		Panel IFrmBrabevexNet.BrabevexTools2Ctrl {
			get {
				return BrabevexTools2Ctrl;
			}
		}
		Panel IFrmBrabevexNet.BrabevexTools3Ctrl {
			get {
				return BrabevexTools3Ctrl;
			}
		}
		Panel IFrmBrabevexNet.BrabevexFooterCtrl {
			get {
				return BrabevexFooterCtrl;
			}
		}
		Button IFrmBrabevexNet.BrabevexCloseCtrl {
			get {
				return BrabevexCloseCtrl;
			}
		}
		Button IFrmBrabevexNet.BrabevexHelpCtrl {
			get {
				return BrabevexHelpCtrl;
			}
		}
		ToolTip IFrmBrabevexNet.BrabevexTipCtrl {
			get {
				return BrabevexTipCtrl;
			}
		}
		Label IFrmBrabevexNet.BrabevexFooterMsgCtrl {
			get {
				return BrabevexFooterMsgCtrl;
			}
		}
		PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl {
			get {
				return BrabevexFooterSignCtrl;
			}
		}
		/// <summary>
		/// This returns the FormControls member rather than Control.Controls, so callers get
		/// whatever collection that member yields.
		/// </summary>
		System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls {
			get {
				return FormControls;
			}
		}
		/// <summary>
		/// Size is forwarded both ways with no clamping, so any size limits come from the form
		/// itself.
		/// </summary>
		System.Drawing.Size IFrmBrabevexNet.Size {
			get {
				return Size;
			}
			set {
				Size = value;
			}
		}
		#endregion
	}
}
