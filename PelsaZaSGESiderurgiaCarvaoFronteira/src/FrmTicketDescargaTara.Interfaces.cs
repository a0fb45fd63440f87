/*
 * Exposes this data-entry form's buttons, panels, labels, tooltip and window operations to
 * framework code that holds only a reference to one of the Brabevex form interfaces. Each member
 * is an explicit interface implementation that reads, writes or calls the same-named member of
 * this form instance, so the form's own public surface stays unchanged. The members are grouped by
 * declaring interface: record actions, record navigation, general form chrome, then window
 * behaviour and layout panels. Nothing here holds state or requires a call order of its own; any
 * ordering comes from the forwarded WinForms calls.
 */
namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
    /// <summary>
    /// Frm de Ticket de Descarga Tara.
    /// </summary>
    public partial class FrmTicketDescargaTara
        : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry,
          Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry
    {
        /// <summary>
        /// Hands back this form's search button. Framework code can then wire or enable it without
        /// knowing the concrete form type; the other entry buttons below follow the same pattern.
        /// </summary>
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSearchCtrl
        { get { return this.BrabevexSearchCtrl; } }
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
        { get { return this.BrabevexAdSearchCtrl; } }
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexDeleteCtrl
        { get { return this.BrabevexDeleteCtrl; } }
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSaveCtrl
        { get { return this.BrabevexSaveCtrl; } }
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexEditCtrl
        { get { return this.BrabevexEditCtrl; } }




        /// <summary>
        /// An explicit implementation must name the interface that declares the member, so
        /// navigation members are qualified with IFrmBrabevexData rather than IFrmBrabevexDataEntry. The
        /// same applies to IFrmBrabevex and IFrmBrabevexNet below.
        /// </summary>
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNewCtrl
        { get { return this.BrabevexNewCtrl; } }
        /// <summary>
        /// Navigation accessors return this form's controls unchanged, so a caller that disables or
        /// hides one through the interface acts on the visible button itself.
        /// </summary>
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexUndoCtrl
        { get { return this.BrabevexUndoCtrl; } }
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexLastCtrl
        { get { return this.BrabevexLastCtrl; } }
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexPreviousCtrl
        { get { return this.BrabevexPreviousCtrl; } }
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNextCtrl
        { get { return this.BrabevexNextCtrl; } }
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexFirstCtrl
        { get { return this.BrabevexFirstCtrl; } }
        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavLabelCtrl
        { get { return this.BrabevexNavLabelCtrl; } }
        /// <summary>
        /// The panel that hosts the navigation buttons and label. It is a separate member from the
        /// individual buttons, so callers can act on the whole strip at once.
        /// </summary>
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavCtrl
        { get { return this.BrabevexNavCtrl; } }




        /// <summary>
        /// Returns the form's name value. It is a read-only text value rather than a control,
        /// unlike the other members of this group.
        /// </summary>
        string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
        {
            get { return this.BrabevexFormName; }
        }
        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
        { get { return this.BrabevexFormLabelCtrl; } }
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
        { get { return this.BrabevexActionsCtrl; } }
        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
        { get { return this.BrabevexDescLineCtrl; } }
        /// <summary>
        /// The state button is a plain Button here, while accept and cancel below are typed as
        /// IButtonControl.
        /// </summary>
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
        { get { return this.BrabevexStateCtrl; } }
        /// <summary>
        /// The only read-write control members in this group. The setter stores whatever
        /// IButtonControl the caller supplies, and a later get returns that same object.
        /// </summary>
        System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
        {
            get { return this.BrabevexAcceptCtrl; }
            set { this.BrabevexAcceptCtrl = value; }
        }
        System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
        {
            get { return this.BrabevexCancelCtrl; }
            set { this.BrabevexCancelCtrl = value; }
        }




        /// <summary>
        /// Inside an explicit implementation, "this.Hide()" binds to the inherited public Control
        /// method, not back to this member, so these wrappers do not recurse.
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
        /// Returns the result from WinForms' modal ShowDialog, which blocks until the form closes.
        /// </summary>
        System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
        {
            return this.ShowDialog();
        }
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
        {
            this.Close();
        }
        /// <summary>
        /// Meant to be paired with ResumeLayout below; layout stays suspended until that call.
        /// </summary>
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
        {
            this.SuspendLayout();
        }
        /// <summary>
        /// Passing true makes WinForms perform any pending layout at once; with false the layout
        /// waits for the next layout pass.
        /// </summary>
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout)
        {
            this.ResumeLayout(performLayout);
        }
        /// <summary>
        /// Forwards to Form.StartPosition. A value assigned to Location is only kept on first show
        /// when this is Manual.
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
        /// Forwards to Form.MdiParent. WinForms rejects a parent form that is not an MDI container.
        /// </summary>
        System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
        {
            get { return this.MdiParent; }
            set { this.MdiParent = value; }
        }
        /// <summary>
        /// Forwards to Form.DialogResult. When the form is shown through ShowDialog above, setting
        /// a value other than None closes it and that value becomes ShowDialog's return.
        /// </summary>
        System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
        {
            get { return this.DialogResult; }
            set { this.DialogResult = value; }
        }




        /// <summary>
        /// Exposes the three tool panels and the footer panel as plain Panels, so callers can add
        /// their own controls to them.
        /// </summary>
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
        { get { return this.BrabevexTools1Ctrl; } }
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
        { get { return this.BrabevexTools2Ctrl; } }
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
        { get { return this.BrabevexTools3Ctrl; } }
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
        { get { return this.BrabevexFooterCtrl; } }
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
        { get { return this.BrabevexCloseCtrl; } }
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
        { get { return this.BrabevexHelpCtrl; } }
        System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
        { get { return this.BrabevexTipCtrl; } }
        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
        { get { return this.BrabevexFooterMsgCtrl; } }
        System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
        { get { return this.BrabevexFooterSignCtrl; } }
        /// <summary>
        /// Returns this form's FormControls collection as-is. Adding to or removing from it through
        /// the interface changes the collection the form holds.
        /// </summary>
        System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
        { get { return this.FormControls; } }
        /// <summary>
        /// Forwards to Form.Size in both directions, so an assigned size resizes the window at
        /// once.
        /// </summary>
        System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
        {
            get { return this.Size; }
            set { this.Size = value; }
        }
    }
}
