/*
 * Makes this data-entry form's inherited controls and window operations available through the
 * framework's interfaces by explicit implementation, so code holding only an interface reference
 * can reach its buttons, panels, labels and basic Form members. Every member forwards either to
 * FrmBrabevexDataEntry through base or to the inherited Form and Control members, and no state is
 * kept here. Reads always reflect the current base value, and the few setters write straight
 * through to it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    public partial class FrmFunilVendaEmpreendimento : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
    {
        /// <summary>
        /// These members can be reached only through an IFrmBrabevexDataEntry reference, and each
        /// returns the control held by FrmBrabevexDataEntry. The base qualifier binds to the base
        /// member even if another part of this partial class declares a member of the same name.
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
        /// The IFrmBrabevexData navigation members follow the same pattern, returning the base
        /// record buttons, position label and panel unchanged.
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

        /// <summary>
        /// The IFrmBrabevex members return the base form name and header controls. Nothing is
        /// cached, so each read gives the base value at that moment.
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
        /// The setter writes straight to the base property, so assigning through the interface or
        /// through the form changes the same value.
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

        /// <summary>
        /// Inside an explicit member, the unqualified call binds to the inherited Control or Form
        /// method rather than back to this interface member, so there is no recursion.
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
        /// Returns the result of the inherited modal ShowDialog, which blocks until the form
        /// closes.
        /// </summary>
        DialogResult IFrmBrabevexNet.ShowDialog()
        {
            return ShowDialog();
        }

        void IFrmBrabevexNet.Close()
        {
            Close();
        }

        void IFrmBrabevexNet.SuspendLayout()
        {
            SuspendLayout();
        }

        /// <summary>
        /// As in WinForms, this should pair with an earlier SuspendLayout. The flag passes through
        /// unchanged.
        /// </summary>
        void IFrmBrabevexNet.ResumeLayout(bool performLayout)
        {
            ResumeLayout(performLayout);
        }

        FormStartPosition IFrmBrabevexNet.StartPosition
        {
            get { return StartPosition; }
            set { StartPosition = value; }
        }

        FormBorderStyle IFrmBrabevexNet.FormBorderStyle
        {
            get { return FormBorderStyle; }
            set { FormBorderStyle = value; }
        }

        Point IFrmBrabevexNet.Location
        {
            get { return Location; }
            set { Location = value; }
        }

        /// <summary>
        /// Setting a parent here behaves as Form.MdiParent does, which throws when the given form
        /// is not an MDI container.
        /// </summary>
        Form IFrmBrabevexNet.MdiParent
        {
            get { return MdiParent; }
            set { MdiParent = value; }
        }

        DialogResult IFrmBrabevexNet.DialogResult
        {
            get { return DialogResult; }
            set { DialogResult = value; }
        }

        /// <summary>
        /// The remaining IFrmBrabevexNet members return the base tool panels, footer parts, tooltip
        /// and close and help buttons, all read-only.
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
        /// Forwards to the inherited Form.Size, so setting it through the interface resizes the
        /// window.
        /// </summary>
        Size IFrmBrabevexNet.Size
        {
            get { return Size; }
            set { Size = value; }
        }
    }
}
