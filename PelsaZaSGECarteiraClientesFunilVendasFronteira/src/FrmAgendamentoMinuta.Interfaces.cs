/*
 * Implements the form's interfaces explicitly, forwarding each member to the same-named member the
 * form already has. Callers that hold the form only as one of these interfaces can then reach its
 * toolbar buttons, navigation controls, panels, labels and window behavior. Because the
 * implementations are explicit, they appear only through an interface-typed reference, never on
 * the form's own public surface. The file keeps no state: each getter reads, and each setter
 * writes, the form's current member at the time of the call.
 */
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    public partial class FrmAgendamentoMinuta : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
    {
        #region Interface Members
        /// <summary>
        /// Inside an explicit implementation, the simple name resolves to the class's own member
        /// and not back to this property, so the getter does not recurse.
        /// </summary>
        System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexSearchCtrl
        {
            get { return BrabevexSearchCtrl; }
        }
        /// <summary>
        /// Only the reference is handed out, so whatever the caller then does to the button acts on
        /// the control shown on the form.
        /// </summary>
        System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
        {
            get { return BrabevexAdSearchCtrl; }
        }
        System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl
        {
            get { return BrabevexDeleteCtrl; }
        }
        System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexSaveCtrl
        {
            get { return BrabevexSaveCtrl; }
        }
        System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexEditCtrl
        {
            get { return BrabevexEditCtrl; }
        }
        /// <summary>
        /// These members belong to IFrmBrabevexData, not IFrmBrabevexDataEntry. An explicit
        /// implementation compiles only because the class also implements IFrmBrabevexData, either
        /// through its base class or through an inherited interface.
        /// </summary>
        System.Windows.Forms.Button IFrmBrabevexData.BrabevexNewCtrl
        {
            get { return BrabevexNewCtrl; }
        }
        System.Windows.Forms.Button IFrmBrabevexData.BrabevexUndoCtrl
        {
            get { return BrabevexUndoCtrl; }
        }
        System.Windows.Forms.Button IFrmBrabevexData.BrabevexLastCtrl
        {
            get { return BrabevexLastCtrl; }
        }
        System.Windows.Forms.Button IFrmBrabevexData.BrabevexPreviousCtrl
        {
            get { return BrabevexPreviousCtrl; }
        }
        System.Windows.Forms.Button IFrmBrabevexData.BrabevexNextCtrl
        {
            get { return BrabevexNextCtrl; }
        }
        System.Windows.Forms.Button IFrmBrabevexData.BrabevexFirstCtrl
        {
            get { return BrabevexFirstCtrl; }
        }
        System.Windows.Forms.Label IFrmBrabevexData.BrabevexNavLabelCtrl
        {
            get { return BrabevexNavLabelCtrl; }
        }
        System.Windows.Forms.Panel IFrmBrabevexData.BrabevexNavCtrl
        {
            get { return BrabevexNavCtrl; }
        }
        string IFrmBrabevex.BrabevexFormName
        {
            get { return BrabevexFormName; }
        }
        System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl
        {
            get { return BrabevexFormLabelCtrl; }
        }
        System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl
        {
            get { return BrabevexActionsCtrl; }
        }
        System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl
        {
            get { return BrabevexDescLineCtrl; }
        }
        System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl
        {
            get { return BrabevexStateCtrl; }
        }
        /// <summary>
        /// The setter writes straight through, so an assignment made through the interface replaces
        /// the form's accept button. Reading it back returns that same object.
        /// </summary>
        System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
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
        /// <summary>
        /// Mirrors the accept pair. Whatever is set here becomes the form's cancel control, as read
        /// by later calls through either path.
        /// </summary>
        System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl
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
        /// <summary>
        /// Calling Hide here binds to the form's inherited public method. The explicit
        /// implementation cannot be named without an interface cast, so this is a plain forward.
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
        /// Passes back the modal result unchanged, so callers through the interface see the same
        /// DialogResult the form closed with.
        /// </summary>
        System.Windows.Forms.DialogResult IFrmBrabevexNet.ShowDialog()
        {
            return ShowDialog();
        }
        void IFrmBrabevexNet.Close()
        {
            Close();
        }
        /// <summary>
        /// Pairs with the ResumeLayout forward below. Layout stays suspended until a matching
        /// resume arrives through either the interface or the form.
        /// </summary>
        void IFrmBrabevexNet.SuspendLayout()
        {
            SuspendLayout();
        }
        /// <summary>
        /// The flag is handed on as is; true makes WinForms carry out pending layout at once, false
        /// defers it.
        /// </summary>
        void IFrmBrabevexNet.ResumeLayout(bool a)
        {
            ResumeLayout(a);
        }
        System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition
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
        System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle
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
        /// <summary>
        /// StartPosition decides at first show whether a Location set here is kept.
        /// </summary>
        System.Drawing.Point IFrmBrabevexNet.Location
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
        /// <summary>
        /// Assigning a form that is not an MDI container makes WinForms throw, and that exception
        /// reaches the interface caller unchanged.
        /// </summary>
        System.Windows.Forms.Form IFrmBrabevexNet.MdiParent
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
        /// <summary>
        /// Setting a value other than None on a form shown modally makes WinForms end the
        /// ShowDialog call above with that value.
        /// </summary>
        System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult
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
        System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl
        {
            get { return BrabevexTools1Ctrl; }
        }
        System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl
        {
            get { return BrabevexTools2Ctrl; }
        }
        System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl
        {
            get { return BrabevexTools3Ctrl; }
        }
        System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl
        {
            get { return BrabevexFooterCtrl; }
        }
        System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl
        {
            get { return BrabevexCloseCtrl; }
        }
        System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl
        {
            get { return BrabevexHelpCtrl; }
        }
        System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl
        {
            get { return BrabevexTipCtrl; }
        }
        System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
        {
            get { return BrabevexFooterMsgCtrl; }
        }
        System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
        {
            get { return BrabevexFooterSignCtrl; }
        }
        /// <summary>
        /// Returns the collection itself, so controls added or removed through it change the live
        /// form.
        /// </summary>
        System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls
        {
            get { return FormControls; }
        }
        /// <summary>
        /// Writes go straight to the form's Size, so the window resizes immediately.
        /// </summary>
        System.Drawing.Size IFrmBrabevexNet.Size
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
    }
}
