/*
 * Makes the form's inherited toolbar buttons, navigation controls, panels, labels, name and window
 * members available through four interfaces, using explicit implementation. Each getter, setter
 * and method here sends the call straight to the base class with base. and keeps no state of its
 * own. The values returned and the effects of each call are therefore those of the inherited
 * members. Because the calls go through base., an override declared in this class would be skipped
 * when the member is reached through an interface.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;

#endregion

namespace PelsaZa.SGE.NotasFiscais.Fronteira {
    public partial class FrmNotaFiscalSaidaPedido : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IFrmBrabevexNet {
        #region IFrmBrabevexDataEntry Members

        /// <summary>
        /// Because this is an explicit implementation, code holding the form by its own class type
        /// cannot call it. It must first cast to IFrmBrabevexDataEntry. The getter returns the base
        /// property's value unchanged, including null if the base holds none.
        /// </summary>
        Button IFrmBrabevexDataEntry.BrabevexSearchCtrl {
            get {
                return base.BrabevexSearchCtrl;
            }
        }

        Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl {
            get {
                return base.BrabevexAdSearchCtrl;
            }
        }

        Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl {
            get {
                return base.BrabevexDeleteCtrl;
            }
        }

        Button IFrmBrabevexDataEntry.BrabevexSaveCtrl {
            get {
                return base.BrabevexSaveCtrl;
            }
        }

        Button IFrmBrabevexDataEntry.BrabevexEditCtrl {
            get {
                return base.BrabevexEditCtrl;
            }
        }

        #endregion

        #region IFrmBrabevexData Members

        /// <summary>
        /// The navigation buttons from here down to BrabevexFirstCtrl forward the same way. A
        /// caller gets the base class's button objects themselves, so changes to their properties
        /// act on the buttons the base class holds.
        /// </summary>
        Button IFrmBrabevexData.BrabevexNewCtrl {
            get {
                return base.BrabevexNewCtrl;
            }
        }

        Button IFrmBrabevexData.BrabevexUndoCtrl {
            get {
                return base.BrabevexUndoCtrl;
            }
        }

        Button IFrmBrabevexData.BrabevexLastCtrl {
            get {
                return base.BrabevexLastCtrl;
            }
        }

        Button IFrmBrabevexData.BrabevexPreviousCtrl {
            get {
                return base.BrabevexPreviousCtrl;
            }
        }

        Button IFrmBrabevexData.BrabevexNextCtrl {
            get {
                return base.BrabevexNextCtrl;
            }
        }

        Button IFrmBrabevexData.BrabevexFirstCtrl {
            get {
                return base.BrabevexFirstCtrl;
            }
        }

        /// <summary>
        /// The label and panel are returned as the base holds them. No wrapper or copy is made
        /// here.
        /// </summary>
        Label IFrmBrabevexData.BrabevexNavLabelCtrl {
            get {
                return base.BrabevexNavLabelCtrl;
            }
        }

        Panel IFrmBrabevexData.BrabevexNavCtrl {
            get {
                return base.BrabevexNavCtrl;
            }
        }

        #endregion

        #region IFrmBrabevex Members

        /// <summary>
        /// The name string comes from the base property on every read and is not cached here, so a
        /// later change in the base shows up on the next read.
        /// </summary>
        String IFrmBrabevex.BrabevexFormName {
            get {
                return base.BrabevexFormName;
            }
        }

        Label IFrmBrabevex.BrabevexFormLabelCtrl {
            get {
                return base.BrabevexFormLabelCtrl;
            }
        }

        Panel IFrmBrabevex.BrabevexActionsCtrl {
            get {
                return base.BrabevexActionsCtrl;
            }
        }

        Label IFrmBrabevex.BrabevexDescLineCtrl {
            get {
                return base.BrabevexDescLineCtrl;
            }
        }

        Button IFrmBrabevex.BrabevexStateCtrl {
            get {
                return base.BrabevexStateCtrl;
            }
        }

        /// <summary>
        /// This is the only read-write member in this group besides the cancel control. Assigning
        /// through the interface sets the base property directly, with no check here on the value.
        /// </summary>
        IButtonControl IFrmBrabevex.BrabevexAcceptCtrl {
            get {
                return base.BrabevexAcceptCtrl;
            }

            set {
                base.BrabevexAcceptCtrl = value;
            }
        }

        /// <summary>
        /// Behaves like the accept control: each read and write passes straight to the base cancel
        /// control.
        /// </summary>
        IButtonControl IFrmBrabevex.BrabevexCancelCtrl {
            get {
                return base.BrabevexCancelCtrl;
            }

            set {
                base.BrabevexCancelCtrl = value;
            }
        }

        #endregion

        #region IFrmBrabevexNet Members

        /// <summary>
        /// Explicit implementations with the same names as the inherited methods. Calling
        /// form.Hide() directly uses the inherited method by normal lookup, while a call through
        /// IFrmBrabevexNet arrives here and then reaches the same base method.
        /// </summary>
        void IFrmBrabevexNet.Hide() {
            base.Hide();
        }

        void IFrmBrabevexNet.Show() {
            base.Show();
        }

        /// <summary>
        /// Returns the base method's DialogResult as is, so the caller sees whatever result the
        /// base call produces.
        /// </summary>
        DialogResult IFrmBrabevexNet.ShowDialog() {
            return base.ShowDialog();
        }

        void IFrmBrabevexNet.Close() {
            base.Close();
        }

        void IFrmBrabevexNet.SuspendLayout() {
            base.SuspendLayout();
        }

        /// <summary>
        /// The Boolean is handed to the base unchanged, so its meaning is the base method's
        /// parameter.
        /// </summary>
        void IFrmBrabevexNet.ResumeLayout(Boolean e) {
            base.ResumeLayout(e);
        }

        /// <summary>
        /// The getter and setter read and write the base value directly. The same holds for
        /// FormBorderStyle, Location, MdiParent and DialogResult below.
        /// </summary>
        FormStartPosition IFrmBrabevexNet.StartPosition {
            get {
                return base.StartPosition;
            }

            set {
                base.StartPosition = value;
            }
        }

        FormBorderStyle IFrmBrabevexNet.FormBorderStyle {
            get {
                return base.FormBorderStyle;
            }

            set {
                base.FormBorderStyle = value;
            }
        }

        Point IFrmBrabevexNet.Location {
            get {
                return base.Location;
            }

            set {
                base.Location = value;
            }
        }

        Form IFrmBrabevexNet.MdiParent {
            get {
                return base.MdiParent;
            }

            set {
                base.MdiParent = value;
            }
        }

        /// <summary>
        /// Setting this through the interface sets the base DialogResult. Any effect that
        /// assignment has on an open dialog comes from the base member.
        /// </summary>
        DialogResult IFrmBrabevexNet.DialogResult {
            get {
                return base.DialogResult;
            }

            set {
                base.DialogResult = value;
            }
        }

        /// <summary>
        /// The three tool panels and the footer panel are returned by reference from the base.
        /// Controls added to them through this interface end up in the base's panels.
        /// </summary>
        Panel IFrmBrabevexNet.BrabevexTools1Ctrl {
            get {
                return base.BrabevexTools1Ctrl;
            }
        }

        Panel IFrmBrabevexNet.BrabevexTools2Ctrl {
            get {
                return base.BrabevexTools2Ctrl;
            }
        }

        Panel IFrmBrabevexNet.BrabevexTools3Ctrl {
            get {
                return base.BrabevexTools3Ctrl;
            }
        }

        Panel IFrmBrabevexNet.BrabevexFooterCtrl {
            get {
                return base.BrabevexFooterCtrl;
            }
        }

        Button IFrmBrabevexNet.BrabevexCloseCtrl {
            get {
                return base.BrabevexCloseCtrl;
            }
        }

        Button IFrmBrabevexNet.BrabevexHelpCtrl {
            get {
                return base.BrabevexHelpCtrl;
            }
        }

        ToolTip IFrmBrabevexNet.BrabevexTipCtrl {
            get {
                return base.BrabevexTipCtrl;
            }
        }

        Label IFrmBrabevexNet.BrabevexFooterMsgCtrl {
            get {
                return base.BrabevexFooterMsgCtrl;
            }
        }

        PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl {
            get {
                return base.BrabevexFooterSignCtrl;
            }
        }

        /// <summary>
        /// Whatever collection the base property gives is returned as is.
        /// </summary>
        Control.ControlCollection IFrmBrabevexNet.FormControls {
            get {
                return base.FormControls;
            }
        }

        /// <summary>
        /// A Size assigned here goes to the base Size unchanged. Any limits on size come from the
        /// base member.
        /// </summary>
        Size IFrmBrabevexNet.Size {
            get {
                return base.Size;
            }

            set {
                base.Size = value;
            }
        }

        #endregion
    }
}
