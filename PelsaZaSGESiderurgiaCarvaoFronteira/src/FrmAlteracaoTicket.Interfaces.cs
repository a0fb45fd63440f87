/*
 * Exposes the form's inherited controls and window operations through four interfaces, all by
 * explicit implementation, with nearly every member simply forwarding to the same-named member of
 * the base FrmBrabevexDataEntry form. Because the implementations are explicit, these members can
 * only be reached through an interface reference, while code holding the concrete
 * FrmAlteracaoTicket type sees the base members directly. Setters write straight to the base, so a
 * change made through an interface is the same state the form itself reads. Preparation, refresh
 * and the FormCompon accessor go to the componBrabevexFrm object rather than to the base form.
 */
#region USINGS
using Brabevex.Client.Presentation.Forms;


using System.Windows.Forms;
using System.Drawing;

using Brabevex.Security;


using System.Data.SqlClient;
using System.ServiceProcess;
using System.Web;


using System.Runtime.Serialization.Json;
#endregion

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
    public partial class FrmAlteracaoTicket : FrmBrabevexDataEntry,IFrmBrabevexDataEntry
    {
        #region IFrmBrabevexDataEntry
        /// <summary>
        /// Each getter here returns the base form's control on every call and keeps no copy or
        /// cache, so it reflects whatever the base currently holds.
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
        #endregion

        #region IFrmBrabevexData
        /// <summary>
        /// These members can be implemented explicitly only because IFrmBrabevexData reaches this
        /// class through IFrmBrabevexDataEntry; the class declaration does not name it directly.
        /// </summary>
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

        /// <summary>
        /// The navigation label and panel belong to the same navigation group as the first,
        /// previous, next and last buttons above.
        /// </summary>
        Label IFrmBrabevexData.BrabevexNavLabelCtrl
        {
            get { return base.BrabevexNavLabelCtrl; }
        }

        Panel IFrmBrabevexData.BrabevexNavCtrl
        {
            get { return base.BrabevexNavCtrl; }
        }
        #endregion

        #region IFrmBrabevex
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
        /// The accept and cancel controls are the only read-write members of this group, and a
        /// value assigned through the interface is passed to the base unchanged.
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

        #region IFrmBrabevexNet
        /// <summary>
        /// The window methods are forwarded so that a caller holding only IFrmBrabevexNet can show,
        /// hide and close the form.
        /// </summary>
        void IFrmBrabevexNet.Hide()
        {
            base.Hide();
        }

        void IFrmBrabevexNet.Show()
        {
            base.Show();
        }

        /// <summary>
        /// The result comes straight from the base call and is not inspected here.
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
        /// SuspendLayout and ResumeLayout are forwarded separately, so keeping each suspend matched
        /// with a resume is up to the caller.
        /// </summary>
        void IFrmBrabevexNet.SuspendLayout()
        {
            base.SuspendLayout();
        }

        void IFrmBrabevexNet.ResumeLayout(bool performLayout)
        {
            // performLayout is passed through unchanged, so the caller decides whether pending
            // layout runs at once.
            base.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Start position, border style, location, MDI parent, dialog result and size are all
        /// read-write passthroughs to the base form.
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

        DialogResult IFrmBrabevexNet.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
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

        Control.ControlCollection IFrmBrabevexNet.FormControls
        {
            get { return base.FormControls; }
        }

        Size IFrmBrabevexNet.Size
        {
            get { return base.Size; }
            set { base.Size = value; }
        }
        #endregion
        /// <summary>
        /// Unlike the members above, Prepare is public and virtual, so a derived form can override
        /// it. It hands all three arguments unchanged to componBrabevexFrm and does no checking of
        /// its own.
        /// </summary>
        public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo)
        {
            componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
        }

        public virtual void RefreshObjects()
        {
            // Refreshing is done entirely by componBrabevexFrm, the same object that received the
            // arguments in Prepare.
            componBrabevexFrm.RefreshObjects();
        }

        /// <summary>
        /// Returns the same componBrabevexFrm instance that Prepare and RefreshObjects use, so an
        /// interface caller reaches the component that holds the activation state.
        /// </summary>
        Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm IFrmBrabevexDataEntry.FormCompon
        {
            get { return componBrabevexFrm; }
        }
    }
}
