/*
 * Exposes the form's inherited toolbar, navigation, footer and window controls to framework code
 * that holds the form only as IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex or
 * IFrmBrabevexNet. Every member is an explicit interface implementation, so it is reachable only
 * through an interface reference and adds nothing to the form's public members. Each member
 * forwards to the inherited FrmBrabevexDataEntry member or the Form member of the same name, and
 * keeps no state of its own. A read or write through the interface therefore acts on the same
 * control or window property that the form itself uses.
 */
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
    /// <summary>
    /// Classe que representa a tela FrmItemOrdemCompra.
    /// </summary>
    public partial class FrmItemOrdemCompra : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexNet
    {
        #region Codigo Gerado

        #region Propriedades de Controles
        /// <summary>
        /// The base prefix makes each getter read the inherited FrmBrabevexDataEntry member even if
        /// another part of this partial class declares a member with the same name. These getters
        /// return whatever button the base holds and add no checks.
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

        /// <summary>
        /// IFrmBrabevexData is not in the class's interface list. These members compile only because a
        /// listed interface derives from it.
        /// </summary>
        Button IFrmBrabevexData.BrabevexNewCtrl
        {
            // Like the getters above, each navigation member passes the base control through
            // unchanged, so a caller may receive whatever value the base holds.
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

        /// <summary>
        /// This is the only member here that returns a string rather than a control. It forwards
        /// the base value as is.
        /// </summary>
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
        /// Accept and Cancel are the only IFrmBrabevex members with setters. A write through the
        /// interface replaces the button held by the base class, and a later read returns that new
        /// value.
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
        #endregion

        #region Métodos IFrmBrabevexNet Forms
        void IFrmBrabevexNet.Hide()
        {
            // Inside an explicit implementation, this.Hide() binds to the Form's own Hide, not to
            // this member, so it does not recurse. Calling through the IFrmBrabevexNet interface here
            // would loop until the stack overflows. The same holds for every this.X call in this
            // region.
            this.Hide();
        }

        void IFrmBrabevexNet.Show()
        {
            this.Show();
        }

        /// <summary>
        /// The call blocks until the modal form closes and then returns its DialogResult. The value
        /// the caller sees is the one set through the DialogResult member below or by a button.
        /// </summary>
        DialogResult IFrmBrabevexNet.ShowDialog()
        {
            return this.ShowDialog();
        }

        void IFrmBrabevexNet.Close()
        {
            this.Close();
        }

        void IFrmBrabevexNet.SuspendLayout()
        {
            this.SuspendLayout();
        }

        /// <summary>
        /// Pass true to lay out at once any changes made since SuspendLayout. Calls should come in
        /// pairs, suspending before a batch of changes and resuming after it.
        /// </summary>
        void IFrmBrabevexNet.ResumeLayout(bool a)
        {
            this.ResumeLayout(a);
        }

        FormStartPosition IFrmBrabevexNet.StartPosition
        {
            get { return this.StartPosition; }
            set { this.StartPosition = value; }
        }

        FormBorderStyle IFrmBrabevexNet.FormBorderStyle
        {
            get { return this.FormBorderStyle; }
            set { this.FormBorderStyle = value; }
        }

        /// <summary>
        /// WinForms uses a Location set before the first Show only when StartPosition is Manual.
        /// Otherwise the start position decides where the window opens.
        /// </summary>
        Point IFrmBrabevexNet.Location
        {
            get { return this.Location; }
            set { this.Location = value; }
        }

        /// <summary>
        /// Setting a parent makes this form an MDI child. WinForms throws if the given form is not
        /// an MDI container.
        /// </summary>
        System.Windows.Forms.Form IFrmBrabevexNet.MdiParent
        {
            get { return this.MdiParent; }
            set { this.MdiParent = value; }
        }

        /// <summary>
        /// Setting any value other than None on a form shown by ShowDialog ends its modal loop.
        /// That value is then what ShowDialog returns.
        /// </summary>
        System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult
        {
            get { return this.DialogResult; }
            set { this.DialogResult = value; }
        }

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

        /// <summary>
        /// Returns the control collection held by the base member, not this form's own Controls
        /// property.
        /// </summary>
        Control.ControlCollection IFrmBrabevexNet.FormControls
        {
            get { return base.FormControls; }
        }

        /// <summary>
        /// Size is read and written through the Form's own property, like Location.
        /// </summary>
        Size IFrmBrabevexNet.Size
        {
            get { return this.Size; }
            set { this.Size = value; }
        }
        #endregion
        #endregion
    }
}
