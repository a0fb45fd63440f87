/*
 * Exposes the inherited data-entry form's controls and window operations through explicit
 * interface implementations, so a host that holds only an IFrmBrabevex* reference can drive the
 * form. Every member forwards one-to-one to an inherited member and adds no state, checks or side
 * effects of its own. Control getters read base properties. Window members call or assign the
 * form's own members, which resolve on the class type rather than on these interface members. Call
 * order matters only where WinForms itself requires it, such as pairing SuspendLayout with
 * ResumeLayout.
 */
using System;

using System.Drawing;
using System.Windows.Forms;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    public partial class FrmAssinaturaBanco : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry,
        Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
        Brabevex.Client.Presentation.Forms.IFrmBrabevexData,
        Brabevex.Client.Presentation.Forms.IFrmBrabevex,
        System.IDisposable,
        Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
    {

        /// <summary>
        /// Every member here is an explicit interface implementation, so the host reaches it only
        /// through an IFrmBrabevex* reference. Each getter hands back the control the base form
        /// already owns and never creates a new one.
        /// </summary>
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSearchCtrl
        { get { return base.BrabevexSearchCtrl; } }

        /// <summary>
        /// Advanced search is a separate button on the base form, distinct from BrabevexSearchCtrl
        /// above, and is returned exactly as the base holds it.
        /// </summary>
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
        { get { return base.BrabevexAdSearchCtrl; } }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexDeleteCtrl
        { get { return base.BrabevexDeleteCtrl; } }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSaveCtrl
        { get { return base.BrabevexSaveCtrl; } }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexEditCtrl
        { get { return base.BrabevexEditCtrl; } }

        /// <summary>
        /// The navigation buttons, label and panel below belong to IFrmBrabevexData and forward to
        /// the base form unchanged, like the data-entry members above.
        /// </summary>
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNewCtrl
        { get { return base.BrabevexNewCtrl; } }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexUndoCtrl
        { get { return base.BrabevexUndoCtrl; } }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexLastCtrl
        { get { return base.BrabevexLastCtrl; } }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexPreviousCtrl
        { get { return base.BrabevexPreviousCtrl; } }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNextCtrl
        { get { return base.BrabevexNextCtrl; } }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexFirstCtrl
        { get { return base.BrabevexFirstCtrl; } }

        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavLabelCtrl
        { get { return base.BrabevexNavLabelCtrl; } }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavCtrl
        { get { return base.BrabevexNavCtrl; } }

        /// <summary>
        /// Returns a string rather than a control, and the value comes entirely from the base form,
        /// so whatever the base reports reaches the host as is.
        /// </summary>
        string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
        { get { return base.BrabevexFormName; } }

        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
        { get { return base.BrabevexFormLabelCtrl; } }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
        { get { return base.BrabevexActionsCtrl; } }

        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
        { get { return base.BrabevexDescLineCtrl; } }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
        { get { return base.BrabevexStateCtrl; } }

        /// <summary>
        /// Unlike the other framework controls, this one can be set, so the host can replace the
        /// accept button after construction. BrabevexCancelCtrl works the same way.
        /// </summary>
        System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
        {
            get { return base.BrabevexAcceptCtrl; }
            // Assignment goes straight to the base property with no check here, so any handling of
            // null or of a control from another form is left to the base.
            set { base.BrabevexAcceptCtrl = value; }
        }

        System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
        {
            get { return base.BrabevexCancelCtrl; }
            set { base.BrabevexCancelCtrl = value; }
        }

        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
        {
            // Called on the class type, this binds to the inherited Control.Hide and not back to
            // this interface member, so it does not recurse. Casting this to IFrmBrabevexNet here
            // would call itself until the stack overflows. Show, ShowDialog, Close and the layout
            // and window members below rely on the same binding.
            this.Hide();
        }

        /// <summary>
        /// Show returns at once without waiting for the form to close, unlike ShowDialog below.
        /// </summary>
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
        {
            this.Show();
        }

        DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
        {
            // ShowDialog blocks until the form closes and returns the result set on the form, for
            // example through the DialogResult property below.
            return this.ShowDialog();
        }

        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
        {
            // Close raises the form's closing events, and a handler can cancel them, so the form
            // may still be open after this returns.
            this.Close();
        }

        /// <summary>
        /// WinForms counts nested suspensions and resumes layout only when each SuspendLayout has
        /// been matched by a ResumeLayout, so every call here needs a matching call to the member
        /// below.
        /// </summary>
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
        {
            this.SuspendLayout();
        }

        /// <summary>
        /// The flag is passed through unchanged: true makes WinForms perform any layout pending
        /// since SuspendLayout, and false only lifts the suspension.
        /// </summary>
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool a)
        {
            this.ResumeLayout(a);
        }

        /// <summary>
        /// WinForms reads StartPosition when the form is first shown, so changing it afterwards
        /// does not move a form that is already placed.
        /// </summary>
        FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
        {
            get { return this.StartPosition; }
            set { this.StartPosition = value; }
        }

        FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
        {
            get { return this.FormBorderStyle; }
            set { this.FormBorderStyle = value; }
        }

        /// <summary>
        /// Unless StartPosition is Manual, WinForms may replace a Location set before the form is
        /// shown with its own placement.
        /// </summary>
        Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
        {
            get { return this.Location; }
            set { this.Location = value; }
        }

        /// <summary>
        /// Setting a parent makes this form an MDI child, and WinForms throws if the given form is
        /// not an MDI container.
        /// </summary>
        Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
        {
            get { return this.MdiParent; }
            set { this.MdiParent = value; }
        }

        /// <summary>
        /// On a form shown with ShowDialog, setting any value other than None ends the modal loop,
        /// so this setter can close the dialog.
        /// </summary>
        DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
        {
            get { return this.DialogResult; }
            set { this.DialogResult = value; }
        }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
        { get { return base.BrabevexTools1Ctrl; } }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
        { get { return base.BrabevexTools2Ctrl; } }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
        { get { return base.BrabevexTools3Ctrl; } }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
        { get { return base.BrabevexFooterCtrl; } }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
        { get { return base.BrabevexCloseCtrl; } }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
        { get { return base.BrabevexHelpCtrl; } }

        System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
        { get { return base.BrabevexTipCtrl; } }

        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
        { get { return base.BrabevexFooterMsgCtrl; } }

        System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
        { get { return base.BrabevexFooterSignCtrl; } }

        System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
        { get { return base.FormControls; } }

        /// <summary>
        /// Unlike the window members above, Size goes through base rather than this. Both reach the
        /// same inherited property, because the class declares no Size of its own apart from this
        /// explicit one.
        /// </summary>
        Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
        {
            get
            {
                return base.Size;
            }

            set
            {
                base.Size = value;
            }
        }
    }
}
