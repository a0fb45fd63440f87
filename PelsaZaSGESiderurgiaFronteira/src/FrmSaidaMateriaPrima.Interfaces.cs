/*
 * Exposes the data-entry form's inherited controls and a few standard window operations through
 * the Brabevex form interfaces, each by explicit implementation. Every member forwards a single
 * call or value: the control members return what the FrmBrabevexDataEntry base already holds, and
 * the window members pass straight to this instance's WinForms Form behaviour. No state of its own
 * is kept, so the interface view and the class view of the form always report the same controls,
 * position, size and result. Code that holds the form only as an interface reference uses these
 * members to reach its buttons and panels and to drive the window's lifecycle.
 */
using System;
using System.Windows.Forms;


namespace PelsaZa.SGE.Siderurgia.Fronteira
{
    public partial class FrmSaidaMateriaPrima : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
    {
        #region --> IFrmBrabevexDataEntry -----------------------------------------

        /// <summary>
        /// Each member here is an explicit interface implementation, so the framework can reach it
        /// only through an interface reference. Each one forwards to the inherited
        /// FrmBrabevexDataEntry member, so the interface and the base class always hand out the same
        /// control.
        /// </summary>
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSearchCtrl
        {
            get { return base.BrabevexSearchCtrl; }
        }

        /// <summary>
        /// Calling through base reaches the inherited member even if this class ever declares a
        /// member of the same name, so the interface keeps handing out the base class's button.
        /// </summary>
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
        {
            get { return base.BrabevexAdSearchCtrl; }
        }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexDeleteCtrl
        {
            get { return base.BrabevexDeleteCtrl; }
        }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSaveCtrl
        {
            get { return base.BrabevexSaveCtrl; }
        }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexEditCtrl
        {
            get { return base.BrabevexEditCtrl; }
        }

        #endregion

        #region --> IFrmBrabevexData ---------------------------------------------

        /// <summary>
        /// The navigation members of IFrmBrabevexData also return the base instances, so anything
        /// done to these buttons, label or panel through the interface affects the very controls
        /// the base class lays out.
        /// </summary>
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNewCtrl
        {
            get { return base.BrabevexNewCtrl; }
        }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexUndoCtrl
        {
            get { return base.BrabevexUndoCtrl; }
        }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexLastCtrl
        {
            get { return base.BrabevexLastCtrl; }
        }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexPreviousCtrl
        {
            get { return base.BrabevexPreviousCtrl; }
        }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNextCtrl
        {
            get { return base.BrabevexNextCtrl; }
        }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexFirstCtrl
        {
            get { return base.BrabevexFirstCtrl; }
        }

        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavLabelCtrl
        {
            get { return base.BrabevexNavLabelCtrl; }
        }
        
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavCtrl
        {
            get { return base.BrabevexNavCtrl; }
        }

        #endregion

        #region --> IFrmBrabevex -------------------------------------------------

        /// <summary>
        /// This member returns a plain string from the base rather than a control, so the interface
        /// exposes whatever form name the base class reports.
        /// </summary>
        string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
        {
            get { return base.BrabevexFormName; }
        }
		
        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
        {
            get { return base.BrabevexFormLabelCtrl; }
        }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
        {
            get { return base.BrabevexActionsCtrl; }
        }

        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
        {
            get { return base.BrabevexDescLineCtrl; }
        }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
        {
            get { return base.BrabevexStateCtrl; }
        }

        /// <summary>
        /// This accept member and the cancel member below are the only read-write forwards in the
        /// base-backed regions; the setter writes into the base, so a value assigned through the
        /// interface is what the base getter returns afterwards.
        /// </summary>
        System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
        {
            get { return base.BrabevexAcceptCtrl; }
            set { base.BrabevexAcceptCtrl = value; }
        }

        System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
        {
            get { return base.BrabevexCancelCtrl; }
            set { base.BrabevexCancelCtrl = value; }
        }

        #endregion

        #region --> IFrmBrabevexNet ----------------------------------------------

        /// <summary>
        /// An explicit interface member cannot be called through this, so this.Hide() binds to the
        /// inherited public Hide of the control and does not loop back into this method; the same
        /// holds for Show, ShowDialog, Close and the properties below.
        /// </summary>
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
        {
            this.Hide();
        }

        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
        {
            this.Show();
        }

        /// <summary>
        /// The call blocks until the form is closed and returns the DialogResult it ended with.
        /// </summary>
        DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
        {
            return this.ShowDialog();
        }

        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
        {
            this.Close();
        }

        /// <summary>
        /// WinForms counts nested suspends, so each call through here needs a matching ResumeLayout
        /// before layout logic runs again for this form.
        /// </summary>
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
        {
            this.SuspendLayout();
        }

        /// <summary>
        /// The flag is passed on as performLayout: true runs any pending layout immediately, while
        /// false only lifts the suspension.
        /// </summary>
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool a)
        {
            this.ResumeLayout(a);
        }

        /// <summary>
        /// The value takes effect when the form is next shown; the Location member below is
        /// honoured at that point only when this is set to Manual.
        /// </summary>
        System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
        {
            get { return this.StartPosition; }
            set { this.StartPosition = value; }
        }

        System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
        {
            get { return this.FormBorderStyle; }
            set { this.FormBorderStyle = value; }
        }

        System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
        {
            get { return this.Location; }
            set { this.Location = value; }
        }

        /// <summary>
        /// Assigning a parent makes the form an MDI child window, which WinForms refuses to show
        /// modally through ShowDialog.
        /// </summary>
        System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
        {
            get { return this.MdiParent; }
            set { this.MdiParent = value; }
        }

        /// <summary>
        /// Setting a value other than None while the form is shown modally closes it, and that
        /// value becomes what ShowDialog returns.
        /// </summary>
        System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
        {
            get { return this.DialogResult; }
            set { this.DialogResult = value; }
        }

        /// <summary>
        /// The tool panels, footer, close and help buttons, tooltip and footer items that follow
        /// come from the base, like the data-entry members.
        /// </summary>
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
        {
            get { return base.BrabevexTools1Ctrl; }
        }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
        {
            get { return base.BrabevexTools2Ctrl; }
        }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
        {
            get { return base.BrabevexTools3Ctrl; }
        }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
        {
            get { return base.BrabevexFooterCtrl; }
        }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
        {
            get { return base.BrabevexCloseCtrl; }
        }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
        {
            get { return base.BrabevexHelpCtrl; }
        }

        System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
        {
            get { return base.BrabevexTipCtrl; }
        }

        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
        {
            get { return base.BrabevexFooterMsgCtrl; }
        }

        System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
        {
            get { return base.BrabevexFooterSignCtrl; }
        }

        /// <summary>
        /// This returns the base's FormControls member rather than the Form's own Controls
        /// collection, so controls added through it go into whichever container the base exposes.
        /// </summary>
        System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
        {
            get { return base.FormControls; }
        }

        /// <summary>
        /// Both directions act on this form's own Size, so a resize through the interface also
        /// raises the usual resize and layout events.
        /// </summary>
        System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
        {
            get { return this.Size; }
            set { this.Size = value; }
        }

        #endregion
    }
}
