/*
 * Extends a base data-entry form with a ticket-specific Accept step, and exposes the base form's
 * buttons, panels, labels and window operations through four interfaces. Accept commits pending
 * edits on the parent and child binding sources, then requests a printed report through a
 * RobotizedReportsClient. Each interface member here is an explicit implementation that reads,
 * writes or calls the same member on the base class, so these members add no state. Code that
 * holds the form only through one of these interfaces reaches the inherited controls this way.
 */
namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
    #region namespaces

    using System;
    using System.Windows.Forms;

    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Client;



    using d_SGEGn = PelsaZa.SGE;
    using c_SGECl = PelsaZa.SGE.Client;
    using c_CarvaoCl = PelsaZa.SGE.Siderurgia.Carvao.Client;
    using c_CarvaoGn = PelsaZa.SGE.Siderurgia.Carvao.Generic;
    using d_CarvaoGn = PelsaZa.SGE.Siderurgia.Carvao;
    using c_OfficeManagerCl = PelsaZa.Office.Client;
    using c_OfficeManagerGn = PelsaZa.Office.Generic;
    #endregion

    //*******************************************************************************************************************
    public partial class FrmTicket : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
    {
        #region Globals

        /// <summary>
        /// Procedimento necessário !!!!
        /// </summary>
        protected override bool Accept()
        {
            // EndEdit commits the edit in progress on the current item to the underlying data
            // source. The parent is committed before the child, and both finish before the report
            // is requested.
            this.ParentBindingSource.EndEdit();
            this.ChildBindingSource.EndEdit();
            // A new client is created on each accept and is not kept in a field.
            RobotizedReportsClient c = new RobotizedReportsClient();
            c.PrintReport("CRT-Bovinagem");
            // Returns true unconditionally once printing returns. An exception from EndEdit or
            // PrintReport propagates instead of producing false.
            return true;
        }
        #endregion

        #region IFrmBrabevexDataEntry

        /// <summary>
        /// Explicit implementations are reachable only through an interface-typed reference.
        /// Calling through base binds non-virtually to the inherited member, so any override in
        /// this class is bypassed.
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
        /// The navigation and new/undo buttons are passed through unchanged, so enabling or hiding
        /// them via the interface affects the same controls the base form manages.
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
        /// Unlike most members here, the accept and cancel controls are writable. A write replaces
        /// the button stored on the base form.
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
        /// Window operations are forwarded so that callers typed as the interface can show, hide or
        /// close the form.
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
        /// Blocks until the form closes and yields its DialogResult, as the base ShowDialog does.
        /// </summary>
        DialogResult IFrmBrabevexNet.ShowDialog()
        {
            return base.ShowDialog();
        }

        void IFrmBrabevexNet.Close()
        {
            base.Close();
        }

        void IFrmBrabevexNet.SuspendLayout()
        {
            base.SuspendLayout();
        }

        /// <summary>
        /// Pairs with SuspendLayout. With performLayout true, layout requests queued while
        /// suspended run immediately.
        /// </summary>
        void IFrmBrabevexNet.ResumeLayout(bool performLayout)
        {
            base.ResumeLayout(performLayout);
        }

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

        System.Drawing.Point IFrmBrabevexNet.Location
        {
            get { return base.Location; }
            set { base.Location = value; }
        }

        /// <summary>
        /// Setting MdiParent through the interface makes the form a child of the given MDI
        /// container, as setting it on the form directly would.
        /// </summary>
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

        /// <summary>
        /// Exposes the base form's live control collection, so adding or removing entries changes
        /// the form itself.
        /// </summary>
        Control.ControlCollection IFrmBrabevexNet.FormControls
        {
            get { return base.FormControls; }
        }

        /// <summary>
        /// Size, like Location, is read and written on the base form directly, with no adjustment
        /// here.
        /// </summary>
        System.Drawing.Size IFrmBrabevexNet.Size
        {
            get { return base.Size; }
            set { base.Size = value; }
        }
        #endregion
    }
}
