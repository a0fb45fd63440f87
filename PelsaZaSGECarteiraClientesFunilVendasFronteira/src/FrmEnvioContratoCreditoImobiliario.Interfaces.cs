/*
 * Exposes the form's inherited buttons, panels, labels and window operations through four Brabevex
 * form interfaces, with every member forwarding straight to the base class and adding no logic of
 * its own. The data-entry interface carries search, delete, save and edit buttons; the data
 * interface carries new, undo and record navigation; the general interface carries the form name,
 * header and action controls plus accept and cancel; the Net interface carries window methods and
 * layout. The class keeps no state here, since each value lives in the base form. Code that holds
 * only an interface reference reaches these members, while code typed as the form reaches the base
 * members directly.
 */
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    public partial class FrmEnvioContratoCreditoImobiliario : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
    {
        /// <summary>
        /// Explicit interface implementations, reachable only through an interface reference.
        /// Because this class lists the interfaces itself, these members take over the interface
        /// mapping for this form. Each one forwards with base., which binds directly to
        /// FrmBrabevexDataEntry's member and skips any override declared in this class.
        /// </summary>
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSearchCtrl
        {
            // Getter only, so callers through the interface can change the button's properties or
            // attach handlers but cannot swap in another button.
            get
            {
                return base.BrabevexSearchCtrl;
            }
        }
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
        {
            get
            {
                return base.BrabevexAdSearchCtrl;
            }
        }
        /// <summary>
        /// Delete, save and edit follow the same read-only pattern as search; each returns whatever
        /// instance the base currently holds.
        /// </summary>
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexDeleteCtrl
        {
            get
            {
                return base.BrabevexDeleteCtrl;
            }
        }
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSaveCtrl
        {
            get
            {
                return base.BrabevexSaveCtrl;
            }
        }
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexEditCtrl
        {
            get
            {
                return base.BrabevexEditCtrl;
            }
        }
        /// <summary>
        /// The IFrmBrabevexData group starts here: new and undo, then last, previous, next and
        /// first, with the navigation label and panel after them.
        /// </summary>
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNewCtrl
        {
            get
            {
                return base.BrabevexNewCtrl;
            }
        }
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexUndoCtrl
        {
            get
            {
                return base.BrabevexUndoCtrl;
            }
        }
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexLastCtrl
        {
            get
            {
                return base.BrabevexLastCtrl;
            }
        }
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexPreviousCtrl
        {
            get
            {
                return base.BrabevexPreviousCtrl;
            }
        }
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNextCtrl
        {
            get
            {
                return base.BrabevexNextCtrl;
            }
        }
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexFirstCtrl
        {
            get
            {
                return base.BrabevexFirstCtrl;
            }
        }
        /// <summary>
        /// A Label rather than a Button, so callers can read or set its text but it raises no click
        /// of its own.
        /// </summary>
        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavLabelCtrl
        {
            get
            {
                return base.BrabevexNavLabelCtrl;
            }
        }
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavCtrl
        {
            get
            {
                return base.BrabevexNavCtrl;
            }
        }
        /// <summary>
        /// A plain string, not a control, and read-only through the interface.
        /// </summary>
        string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
        {
            get
            {
                return base.BrabevexFormName;
            }
        }
        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
        {
            get
            {
                return base.BrabevexFormLabelCtrl;
            }
        }
        /// <summary>
        /// A Panel container, so callers can add their own controls to the actions area through
        /// this reference.
        /// </summary>
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
        {
            get
            {
                return base.BrabevexActionsCtrl;
            }
        }
        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
        {
            get
            {
                return base.BrabevexDescLineCtrl;
            }
        }
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
        {
            get
            {
                return base.BrabevexStateCtrl;
            }
        }
        /// <summary>
        /// The first member here with a setter; the value is stored on the base as is, and any type
        /// implementing IButtonControl can be assigned, not only Button.
        /// </summary>
        System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
        {
            get
            {
                return base.BrabevexAcceptCtrl;
            }
            set
            {
                base.BrabevexAcceptCtrl = value;
            }
        }
        /// <summary>
        /// Mirrors the accept member: read and write both go to the base's cancel value.
        /// </summary>
        System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
        {
            get
            {
                return base.BrabevexCancelCtrl;
            }
            set
            {
                base.BrabevexCancelCtrl = value;
            }
        }
        /// <summary>
        /// These forwarders keep the window calls on the Form instance that implements the
        /// interface. Calling through a cast to IFrmBrabevexNet here would call this method again and
        /// recurse forever.
        /// </summary>
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
        {
            // The window-method group begins here; Hide from WinForms makes the form invisible but
            // leaves it open and not disposed.
            base.Hide();
        }
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
        {
            base.Show();
        }
        System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
        {
            // In WinForms this blocks until the modal form closes and returns the result that was
            // set when it closed.
            return base.ShowDialog();
        }
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
        {
            // Close raises the form's closing events in WinForms, and a handler can cancel the
            // close.
            base.Close();
        }
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
        {
            // SuspendLayout and ResumeLayout must be called in pairs, since WinForms counts nested
            // suspends and resumes layout only when the count returns to zero.
            base.SuspendLayout();
        }
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool a)
        {
            // Passing true for a runs any layout that was held back while suspended; false only
            // lifts the suspension.
            base.ResumeLayout(a);
        }
        /// <summary>
        /// In WinForms the start position is applied when the form is first shown, so setting it
        /// afterwards does not move an open window.
        /// </summary>
        System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
        {
            get
            {
                return base.StartPosition;
            }
            set
            {
                base.StartPosition = value;
            }
        }
        System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
        {
            get
            {
                return base.FormBorderStyle;
            }
            set
            {
                base.FormBorderStyle = value;
            }
        }
        /// <summary>
        /// For a top-level form the point is in screen coordinates; for an MDI child it is relative
        /// to the parent's client area.
        /// </summary>
        System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
        {
            get
            {
                return base.Location;
            }
            set
            {
                base.Location = value;
            }
        }
        /// <summary>
        /// WinForms requires the assigned form to be an MDI container and throws otherwise.
        /// </summary>
        System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
        {
            get
            {
                return base.MdiParent;
            }
            set
            {
                base.MdiParent = value;
            }
        }
        /// <summary>
        /// In WinForms, setting a value other than None while the form is shown modally closes it,
        /// and ShowDialog then returns that value.
        /// </summary>
        System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
        {
            get
            {
                return base.DialogResult;
            }
            set
            {
                base.DialogResult = value;
            }
        }
        /// <summary>
        /// Three tool panels and a footer panel are exposed read-only; callers fill them with
        /// controls but cannot replace them.
        /// </summary>
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
        {
            get
            {
                return base.BrabevexTools1Ctrl;
            }
        }
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
        {
            get
            {
                return base.BrabevexTools2Ctrl;
            }
        }
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
        {
            get
            {
                return base.BrabevexTools3Ctrl;
            }
        }
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
        {
            get
            {
                return base.BrabevexFooterCtrl;
            }
        }
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
        {
            get
            {
                return base.BrabevexCloseCtrl;
            }
        }
        /// <summary>
        /// Close and help buttons are handed out by reference, so handlers attached through the
        /// interface stay on the base's instances.
        /// </summary>
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
        {
            get
            {
                return base.BrabevexHelpCtrl;
            }
        }
        /// <summary>
        /// One ToolTip component can hold tips for many controls, so callers register their own
        /// controls on it instead of creating another.
        /// </summary>
        System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
        {
            get
            {
                return base.BrabevexTipCtrl;
            }
        }
        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
        {
            get
            {
                return base.BrabevexFooterMsgCtrl;
            }
        }
        System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
        {
            get
            {
                return base.BrabevexFooterSignCtrl;
            }
        }
        /// <summary>
        /// The collection object itself is handed out, so adds and removes through it change the
        /// controls of whatever owns that collection.
        /// </summary>
        System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
        {
            get
            {
                return base.FormControls;
            }
        }
        /// <summary>
        /// Size has both a getter and a setter; setting it resizes the window with the base's own
        /// rules, such as any minimum or maximum size.
        /// </summary>
        System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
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
