/*
 * Exposes the form's inherited controls, window properties and layout calls through the
 * IFrmBrabevexDataEntry interface family, so code holding only an interface reference can drive
 * this proposal form. Every member is an explicit interface implementation that forwards to the
 * same-named member of FrmBrabevexDataEntry through base, adding no logic or state. Being
 * explicit, the members are reachable only through an interface-typed reference, and base access
 * bypasses any override or hiding declared in this class.
 */
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
    public partial class FrmPropostaVendaUnidade : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
    {
        #region Implementação interface IFrmBrabevexDataEntry
        /// <summary>
        /// The data-entry action buttons are returned as the base form's own instances, so handlers
        /// attached through the interface act on the controls the base form shows.
        /// </summary>
        Button IFrmBrabevexDataEntry.BrabevexSearchCtrl => base.BrabevexSearchCtrl;

        Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl => base.BrabevexAdSearchCtrl;

        Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl => base.BrabevexDeleteCtrl;

        Button IFrmBrabevexDataEntry.BrabevexSaveCtrl => base.BrabevexSaveCtrl;

        Button IFrmBrabevexDataEntry.BrabevexEditCtrl => base.BrabevexEditCtrl;

        /// <summary>
        /// Explicit IFrmBrabevexData, IFrmBrabevex and IFrmBrabevexNet members compile here only because
        /// IFrmBrabevexDataEntry inherits those interfaces.
        /// </summary>
        Button IFrmBrabevexData.BrabevexNewCtrl => base.BrabevexNewCtrl;

        Button IFrmBrabevexData.BrabevexUndoCtrl => base.BrabevexUndoCtrl;

        Button IFrmBrabevexData.BrabevexLastCtrl => base.BrabevexLastCtrl;

        Button IFrmBrabevexData.BrabevexPreviousCtrl => base.BrabevexPreviousCtrl;

        Button IFrmBrabevexData.BrabevexNextCtrl => base.BrabevexNextCtrl;

        Button IFrmBrabevexData.BrabevexFirstCtrl => base.BrabevexFirstCtrl;

        Label IFrmBrabevexData.BrabevexNavLabelCtrl => base.BrabevexNavLabelCtrl;

        Panel IFrmBrabevexData.BrabevexNavCtrl => base.BrabevexNavCtrl;

        /// <summary>
        /// Read-only: interface callers get the form name and header label but cannot replace them.
        /// </summary>
        string IFrmBrabevex.BrabevexFormName => base.BrabevexFormName;
        Label IFrmBrabevex.BrabevexFormLabelCtrl => base.BrabevexFormLabelCtrl;

        Panel IFrmBrabevex.BrabevexActionsCtrl => base.BrabevexActionsCtrl;

        Label IFrmBrabevex.BrabevexDescLineCtrl => base.BrabevexDescLineCtrl;

        Button IFrmBrabevex.BrabevexStateCtrl => base.BrabevexStateCtrl;

        /// <summary>
        /// The accept and cancel controls are the only IFrmBrabevex members with setters;
        /// assignments through the interface write straight into the base form.
        /// </summary>
        IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
            {
                get => base.BrabevexAcceptCtrl;
                set => base.BrabevexAcceptCtrl = value;
            }

        IButtonControl IFrmBrabevex.BrabevexCancelCtrl
            {
                get => base.BrabevexCancelCtrl;
                set => base.BrabevexCancelCtrl = value;
            }
        #endregion
        #region Implementação interface IFrmBrabevexNet
        /// <summary>
        /// Each window action below only calls the base method, so interface callers get the base
        /// form's own behaviour for showing, hiding, closing and layout.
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
        /// Passes back whatever result the base call yields, without inspecting it.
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
        /// The flag goes unchanged to the base ResumeLayout; callers pair this with the
        /// SuspendLayout above.
        /// </summary>
        void IFrmBrabevexNet.ResumeLayout(bool a)
        {
            base.ResumeLayout(a);
        }

        FormStartPosition IFrmBrabevexNet.StartPosition
            {
                get => base.StartPosition;
                set => base.StartPosition = value;
            }

        FormBorderStyle IFrmBrabevexNet.FormBorderStyle
            {
                get => base.FormBorderStyle;
                set =>  base.FormBorderStyle = value;
            }

        Point IFrmBrabevexNet.Location
            {
                get => base.Location;
                set => base.Location = value;
            }

        /// <summary>
        /// Assigning MdiParent through the interface sets the MDI parent on the base form.
        /// </summary>
        Form IFrmBrabevexNet.MdiParent
            {
                get => base.MdiParent;
                set => base.MdiParent = value;
            }

        DialogResult IFrmBrabevexNet.DialogResult
            {
                get => base.DialogResult;
                set => base.DialogResult = value;
            }

        /// <summary>
        /// Toolbar panels, footer parts, close and help buttons and the tooltip are the base form's
        /// instances, so interface callers can fill them directly.
        /// </summary>
        Panel IFrmBrabevexNet.BrabevexTools1Ctrl => base.BrabevexTools1Ctrl;

        Panel IFrmBrabevexNet.BrabevexTools2Ctrl => base.BrabevexTools2Ctrl;

        Panel IFrmBrabevexNet.BrabevexTools3Ctrl => base.BrabevexTools3Ctrl;

        Panel IFrmBrabevexNet.BrabevexFooterCtrl => base.BrabevexFooterCtrl;

        Button IFrmBrabevexNet.BrabevexCloseCtrl => base.BrabevexCloseCtrl;

        Button IFrmBrabevexNet.BrabevexHelpCtrl => base.BrabevexHelpCtrl;

        ToolTip IFrmBrabevexNet.BrabevexTipCtrl => base.BrabevexTipCtrl;

        Label IFrmBrabevexNet.BrabevexFooterMsgCtrl => base.BrabevexFooterMsgCtrl;

        PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl => base.BrabevexFooterSignCtrl;

        /// <summary>
        /// Returns the base form's control collection, so controls added through the interface land
        /// on this form.
        /// </summary>
        Control.ControlCollection IFrmBrabevexNet.FormControls => base.FormControls;

        Size IFrmBrabevexNet.Size
            {
                get => base.Size;
                set => base.Size = value;
            }
        #endregion
    }
}
