/*
 * Exposes the data-entry form's buttons, labels, panels, tooltip and standard window members
 * through four interfaces. Each member is implemented explicitly and forwards to the same-named
 * member of FrmBrabevexDataEntry. Because the implementations are explicit, they can be reached
 * only through a reference typed as one of these interfaces. Each call goes through base., so it
 * bypasses any override this partial class might declare. No state is held here: getters return
 * what the base holds and setters write straight back to it, so interface callers and the form's
 * own code see the same values.
 */
namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
    using System.Drawing;
    using System.Windows.Forms;

    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Client.Presentation;







    /// <summary> 
    /// Formulario MDI de NES
    /// </summary>
    public partial class FrmNotaFiscalSaidaUniversal : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IFrmBrabevexNet
    {
        /// <summary>
        /// The search, advanced-search, delete, save and edit buttons belong to
        /// IFrmBrabevexDataEntry. The new, undo and record-navigation controls that follow belong
        /// to IFrmBrabevexData.
        /// </summary>
        Button IFrmBrabevexDataEntry.BrabevexSearchCtrl
        {
            get { return base.BrabevexSearchCtrl; }
        }

        Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
        {
            get { return base.BrabevexAdSearchCtrl; }
        }

        Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl
        {
            get { return base.BrabevexDeleteCtrl; }
        }

        Button IFrmBrabevexDataEntry.BrabevexSaveCtrl
        {
            get { return base.BrabevexSaveCtrl; }
        }

        Button IFrmBrabevexDataEntry.BrabevexEditCtrl
        {
            get { return base.BrabevexEditCtrl; }
        }

        Button IFrmBrabevexData.BrabevexNewCtrl
        {
            get { return base.BrabevexNewCtrl; }
        }

        Button IFrmBrabevexData.BrabevexUndoCtrl
        {
            get { return base.BrabevexUndoCtrl; }
        }

        Button IFrmBrabevexData.BrabevexLastCtrl
        {
            get { return base.BrabevexLastCtrl; }
        }

        Button IFrmBrabevexData.BrabevexPreviousCtrl
        {
            get { return base.BrabevexPreviousCtrl; }
        }

        Button IFrmBrabevexData.BrabevexNextCtrl
        {
            get { return base.BrabevexNextCtrl; }
        }

        Button IFrmBrabevexData.BrabevexFirstCtrl
        {
            get { return base.BrabevexFirstCtrl; }
        }

        Label IFrmBrabevexData.BrabevexNavLabelCtrl
        {
            get { return base.BrabevexNavLabelCtrl; }
        }

        Panel IFrmBrabevexData.BrabevexNavCtrl
        {
            get { return base.BrabevexNavCtrl; }
        }

        string IFrmBrabevex.BrabevexFormName
        {
            get { return base.BrabevexFormName; }
        }

        Label IFrmBrabevex.BrabevexFormLabelCtrl
        {
            get { return base.BrabevexFormLabelCtrl; }
        }

        Panel IFrmBrabevex.BrabevexActionsCtrl
        {
            get { return base.BrabevexActionsCtrl; }
        }

        Label IFrmBrabevex.BrabevexDescLineCtrl
        {
            get { return base.BrabevexDescLineCtrl; }
        }

        Button IFrmBrabevex.BrabevexStateCtrl
        {
            get { return base.BrabevexStateCtrl; }
        }

        /// <summary>
        /// Accept and cancel are the only settable IFrmBrabevex members. Assigning through the
        /// interface changes the base property itself, so the value read back is the last one
        /// assigned by either the interface or the form.
        /// </summary>
        IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
        {
            get { return base.BrabevexAcceptCtrl; }
            set { base.BrabevexAcceptCtrl = value; }
        }

        IButtonControl IFrmBrabevex.BrabevexCancelCtrl
        {
            get { return base.BrabevexCancelCtrl; }
            set { base.BrabevexCancelCtrl = value; }
        }

        void IFrmBrabevexNet.Hide()
        {
            base.Hide();
        }

        void IFrmBrabevexNet.Show()
        {
            base.Show();
        }

        /// <summary>
        /// Blocks until the modal form closes, then returns the result the base form recorded, for
        /// example a value assigned through the DialogResult member below.
        /// </summary>
        DialogResult IFrmBrabevexNet.ShowDialog()
        {
            return base.ShowDialog();
        }

        void IFrmBrabevexNet.Close()
        {
            base.Close();
        }

        /// <summary>
        /// SuspendLayout and ResumeLayout are meant to be called in pairs. Passing true to
        /// ResumeLayout runs any layout deferred while suspended, and passing false leaves it
        /// pending.
        /// </summary>
        void IFrmBrabevexNet.SuspendLayout()
        {
            base.SuspendLayout();
        }

        void IFrmBrabevexNet.ResumeLayout(bool performLayout)
        {
            base.ResumeLayout(performLayout);
        }

        /// <summary>
        /// WinForms reads StartPosition when the form is first shown, so set it before Show or
        /// ShowDialog. A Location set through this interface is used at show time only when
        /// StartPosition is Manual.
        /// </summary>
        FormStartPosition IFrmBrabevexNet.StartPosition
        {
            get { return base.StartPosition; }
            set { base.StartPosition = value; }
        }

        FormBorderStyle IFrmBrabevexNet.FormBorderStyle
        {
            get { return base.FormBorderStyle; }
            set { base.FormBorderStyle = value; }
        }

        Point IFrmBrabevexNet.Location
        {
            get { return base.Location; }
            set { base.Location = value; }
        }

        Form IFrmBrabevexNet.MdiParent
        {
            get { return base.MdiParent; }
            set { base.MdiParent = value; }
        }

        /// <summary>
        /// For a form opened with ShowDialog, setting any value other than None here closes the
        /// form, and that value becomes ShowDialog's return.
        /// </summary>
        DialogResult IFrmBrabevexNet.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        /// <summary>
        /// The toolbar, footer, close, help and tooltip controls are returned exactly as the base
        /// form holds them, with no wrapping or copying in this class.
        /// </summary>
        Panel IFrmBrabevexNet.BrabevexTools1Ctrl
        {
            get { return base.BrabevexTools1Ctrl; }
        }

        Panel IFrmBrabevexNet.BrabevexTools2Ctrl
        {
            get { return base.BrabevexTools2Ctrl; }
        }

        Panel IFrmBrabevexNet.BrabevexTools3Ctrl
        {
            get { return base.BrabevexTools3Ctrl; }
        }

        Panel IFrmBrabevexNet.BrabevexFooterCtrl
        {
            get { return base.BrabevexFooterCtrl; }
        }

        Button IFrmBrabevexNet.BrabevexCloseCtrl
        {
            get { return base.BrabevexCloseCtrl; }
        }

        Button IFrmBrabevexNet.BrabevexHelpCtrl
        {
            get { return base.BrabevexHelpCtrl; }
        }

        ToolTip IFrmBrabevexNet.BrabevexTipCtrl
        {
            get { return base.BrabevexTipCtrl; }
        }

        Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
        {
            get { return base.BrabevexFooterMsgCtrl; }
        }

        PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
        {
            get { return base.BrabevexFooterSignCtrl; }
        }

        Control.ControlCollection IFrmBrabevexNet.FormControls
        {
            get { return base.FormControls; }
        }

        /// <summary>
        /// As with Form.Size, this is the whole window including border and title bar, and setting
        /// it resizes the form at once.
        /// </summary>
        Size IFrmBrabevexNet.Size
        {
            get { return base.Size; }
            set { base.Size = value; }
        }
    }
}
