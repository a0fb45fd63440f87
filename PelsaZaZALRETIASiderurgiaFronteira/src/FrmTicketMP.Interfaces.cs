/*
 * Exposes the data-entry form's inherited controls, layout calls and window properties through
 * explicit interface members, each forwarding to the matching member of the FrmBrabevexDataEntry
 * base or of Form. Code holding the form as one of these interfaces reaches the same controls and
 * state the base class owns, and nothing is stored here. Most properties are read-only, while the
 * accept and cancel buttons and the window position, border, size, parent and dialog result can
 * also be set.
 */
using Brabevex.Client.Presentation.Forms;
using System.Windows.Forms;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
    public partial class FrmTicketMP : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
    {
        /// <summary>
        /// The base prefix binds each getter to the inherited member, so a same-named member later
        /// added to this class would not be used; these members are reachable only through a
        /// reference typed as the interface.
        /// </summary>
        Button IFrmBrabevexDataEntry.BrabevexSearchCtrl => base.BrabevexSearchCtrl;
        Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl => base.BrabevexAdSearchCtrl;
        Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl => base.BrabevexDeleteCtrl;
        Button IFrmBrabevexDataEntry.BrabevexSaveCtrl => base.BrabevexSaveCtrl;
        Button IFrmBrabevexDataEntry.BrabevexEditCtrl => base.BrabevexEditCtrl;
        /// <summary>
        /// Navigation and general form members are implemented here as well, each qualified by the
        /// interface that declares it.
        /// </summary>
        Button IFrmBrabevexData.BrabevexNewCtrl => base.BrabevexNewCtrl;
        Button IFrmBrabevexData.BrabevexUndoCtrl => base.BrabevexUndoCtrl;
        Button IFrmBrabevexData.BrabevexLastCtrl => base.BrabevexLastCtrl;
        Button IFrmBrabevexData.BrabevexPreviousCtrl => base.BrabevexPreviousCtrl;
        Button IFrmBrabevexData.BrabevexNextCtrl => base.BrabevexNextCtrl;
        Button IFrmBrabevexData.BrabevexFirstCtrl => base.BrabevexFirstCtrl;
        Label IFrmBrabevexData.BrabevexNavLabelCtrl => base.BrabevexNavLabelCtrl;
        Panel IFrmBrabevexData.BrabevexNavCtrl => base.BrabevexNavCtrl;
        string IFrmBrabevex.BrabevexFormName => base.BrabevexFormName;
        Label IFrmBrabevex.BrabevexFormLabelCtrl => base.BrabevexFormLabelCtrl;
        Panel IFrmBrabevex.BrabevexActionsCtrl => base.BrabevexActionsCtrl;
        Label IFrmBrabevex.BrabevexDescLineCtrl => base.BrabevexDescLineCtrl;
        Button IFrmBrabevex.BrabevexStateCtrl => base.BrabevexStateCtrl;

        /// <summary>
        /// A set through the interface writes the base property, so the form's own accept or cancel
        /// button changes with it.
        /// </summary>
        IButtonControl IFrmBrabevex.BrabevexAcceptCtrl { get => base.BrabevexAcceptCtrl; set => base.BrabevexAcceptCtrl = value; }
        IButtonControl IFrmBrabevex.BrabevexCancelCtrl { get => base.BrabevexCancelCtrl; set => base.BrabevexCancelCtrl = value; }

        /// <summary>
        /// Inside an explicit member the simple name Hide resolves to the class's own Hide, not
        /// back to this interface member, so there is no recursion.
        /// </summary>
        void IFrmBrabevexNet.Hide() => Hide();

        void IFrmBrabevexNet.Show() => Show();

        DialogResult IFrmBrabevexNet.ShowDialog() => ShowDialog();
        void IFrmBrabevexNet.Close() => Close();

        void IFrmBrabevexNet.SuspendLayout() => SuspendLayout();

        /// <summary>
        /// The flag is passed on unchanged.
        /// </summary>
        void IFrmBrabevexNet.ResumeLayout(bool a) => ResumeLayout(a);

        FormStartPosition IFrmBrabevexNet.StartPosition { get => StartPosition; set => StartPosition = value; }
        FormBorderStyle IFrmBrabevexNet.FormBorderStyle { get => FormBorderStyle; set => FormBorderStyle = value; }
        System.Drawing.Point IFrmBrabevexNet.Location { get => Location; set => Location = value; }
        Form IFrmBrabevexNet.MdiParent { get => MdiParent; set => MdiParent = value; }
        DialogResult IFrmBrabevexNet.DialogResult { get => DialogResult; set => DialogResult = value; }
        Panel IFrmBrabevexNet.BrabevexTools1Ctrl => base.BrabevexTools1Ctrl;
        Panel IFrmBrabevexNet.BrabevexTools2Ctrl => base.BrabevexTools2Ctrl;
        Panel IFrmBrabevexNet.BrabevexTools3Ctrl => base.BrabevexTools3Ctrl;
        Panel IFrmBrabevexNet.BrabevexFooterCtrl => base.BrabevexFooterCtrl;
        Button IFrmBrabevexNet.BrabevexCloseCtrl => base.BrabevexCloseCtrl;
        Button IFrmBrabevexNet.BrabevexHelpCtrl => base.BrabevexHelpCtrl;
        ToolTip IFrmBrabevexNet.BrabevexTipCtrl => base.BrabevexTipCtrl;
        Label IFrmBrabevexNet.BrabevexFooterMsgCtrl => base.BrabevexFooterMsgCtrl;
        PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl => base.BrabevexFooterSignCtrl;
        Control.ControlCollection IFrmBrabevexNet.FormControls => base.FormControls;
        System.Drawing.Size IFrmBrabevexNet.Size { get => Size; set => Size = value; }
    }
}
