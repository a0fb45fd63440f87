using System;
using System.Windows.Forms;

using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira {
	public partial class FrmContrato : FrmBrabevexDataEntry, IFrmBrabevexDataEntry {
		#region Implementações de IFrmBrabevexData
		#region Controles e Exibições
		/// <summary>
		/// Members here are explicit interface implementations, reachable only through an interface
		/// reference.
		/// </summary>
		Label IFrmBrabevexData.BrabevexNavCtrl {
			get {
				return BrabevexNavCtrl;
			}
			set {
				BrabevexNavCtrl = value;
			}
		}
		Panel IFrmBrabevexData.BrabevexNavPanelFrame {
			get {
				return BrabevexNavPanelFrame;
			}
			set {
				BrabevexNavPanelFrame = value;
			}
		}
		/// <summary>
		/// Getter only, so the host can read the name but never assign it here.
		/// </summary>
		string IFrmBrabevex.BrabevexFormName {
			get {
				return BrabevexFormName;
			}
		}
		Label IFrmBrabevex.BrabevexFormLabel {
			get {
				return BrabevexFormLabel;
			}
			set {
				BrabevexFormLabel = value;
			}
		}
		Panel IFrmBrabevex.BrabevexActionsPanelFrame {
			get {
				return BrabevexActionsPanelFrame;
			}
			set {
				BrabevexActionsPanelFrame = value;
			}
		}
		Label IFrmBrabevex.BrabevexDescLineCtrl {
			get {
				return BrabevexDescLineCtrl;
			}
			set {
				BrabevexDescLineCtrl = value;
			}
		}
		Button IFrmBrabevex.BrabevexStateCtrl {
			get {
				return BrabevexStateCtrl;
			}
			set {
				BrabevexStateCtrl = value;
			}
		}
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
		/// Calls the inherited Hide; an explicit implementation cannot be called by its simple
		/// name, so this does not recurse.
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
		/// <summary>
		/// Pair each call with a later ResumeLayout on this form, or layout stays deferred.
		/// </summary>
		void IFrmBrabevexNet.SuspendLayout() {
			SuspendLayout();
		}
		/// <summary>
		/// With performLayout false, deferred layout waits for the next layout pass.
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
		/// <summary>
		/// Setting any value other than None while the form runs under ShowDialog closes it and
		/// makes ShowDialog return that value.
		/// </summary>
		DialogResult IFrmBrabevexNet.DialogResult {
			get {
				return DialogResult;
			}
			set {
				DialogResult = value;
			}
		}
		Panel IFrmBrabevexNet.BrabevexTools1Frame {
			get {
				return BrabevexTools1Frame;
			}
			set {
				BrabevexTools1Frame = value;
			}
		}
		Panel IFrmBrabevexNet.BrabevexTools2Frame {
			get {
				return BrabevexTools2Frame;
			}
			set {
				BrabevexTools2Frame = value;
			}
		}
		Panel IFrmBrabevexNet.BrabevexTools3Frame {
			get {
				return BrabevexTools3Frame;
			}
			set {
				BrabevexTools3Frame = value;
			}
		}
		Panel IFrmBrabevexNet.BrabevexFooterFrame {
			get {
				return BrabevexFooterFrame;
			}
			set {
				BrabevexFooterFrame = value;
			}
		}
		Button IFrmBrabevexNet.BrabevexCloseCtrl {
			get {
				return BrabevexCloseCtrl;
			}
			set {
				BrabevexCloseCtrl = value;
			}
		}
		Button IFrmBrabevexNet.BrabevexHelpCtrl {
			get {
				return BrabevexHelpCtrl;
			}
			set {
				BrabevexHelpCtrl = value;
			}
		}
		ToolTip IFrmBrabevexNet.BrabevexTipCtrl {
			get {
				return BrabevexTipCtrl;
			}
			set {
				BrabevexTipCtrl = value;
			}
		}
		Label IFrmBrabevexNet.BrabevexFooterMsgCtrl {
			get {
				return BrabevexFooterMsgCtrl;
			}
			set {
				BrabevexFooterMsgCtrl = value;
			}
		}
		PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl {
			get {
				return BrabevexFooterSignCtrl;
			}
			set {
				BrabevexFooterSignCtrl = value;
			}
		}
		/// <summary>
		/// Read-only, so callers can add or remove controls but not replace the collection.
		/// </summary>
		System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls {
			get {
				return FormControls;
			}
		}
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
