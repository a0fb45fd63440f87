/*
 * Exposes the form's toolbar buttons, navigation controls, header and footer parts, and window
 * operations through four framework interfaces, so a host holding only an interface reference can
 * drive the form. The members are grouped by interface: data-entry actions, record navigation,
 * form identity and action buttons, then window-level behaviour. Getters hand back the form's own
 * members, and the setters write straight into them. Nothing here keeps state of its own, and no
 * call order is required beyond what the form's own members require.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;
namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
    public partial class FrmGrupoRecebimento : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
    {
        

        #region IFrmBrabevexDataEntry Members

        /// <summary>
        /// Explicit implementations are reachable only through an interface reference. The host
        /// framework sees these controls as IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex and
        /// IFrmBrabevexNet members, and this form's own public surface stays unchanged. Every member
        /// here just forwards to the form's own member of the same name and adds no logic.
        /// </summary>
        Button IFrmBrabevexDataEntry.BrabevexSearchCtrl
        {
            get { return BrabevexSearchCtrl; }
        }

        Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
        {
            get { return BrabevexAdSearchCtrl; }
        }

        Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl
        {
            get { return BrabevexDeleteCtrl; }
        }

        Button IFrmBrabevexDataEntry.BrabevexSaveCtrl
        {
            get { return BrabevexSaveCtrl; }
        }

        Button IFrmBrabevexDataEntry.BrabevexEditCtrl
        {
            get { return BrabevexEditCtrl; }
        }

        #endregion

        #region IFrmBrabevexData Members


        /// <summary>
        /// Navigation members (new, undo, first, previous, next, last, plus the label and panel
        /// that hold them) sit on IFrmBrabevexData, apart from the search, delete, save and edit
        /// actions on IFrmBrabevexDataEntry.
        /// </summary>
        Button IFrmBrabevexData.BrabevexNewCtrl
        {
            get { return BrabevexNewCtrl; }
        }

        Button IFrmBrabevexData.BrabevexUndoCtrl
        {
            get { return BrabevexUndoCtrl; }
        }

        Button IFrmBrabevexData.BrabevexLastCtrl
        {
            get { return BrabevexLastCtrl; }
        }

        Button IFrmBrabevexData.BrabevexPreviousCtrl
        {
            get { return BrabevexPreviousCtrl; }
        }

        Button IFrmBrabevexData.BrabevexNextCtrl
        {
            get { return BrabevexNextCtrl; }
        }

        Button IFrmBrabevexData.BrabevexFirstCtrl
        {
            get { return BrabevexFirstCtrl; }
        }

        Label IFrmBrabevexData.BrabevexNavLabelCtrl
        {
            get { return BrabevexNavLabelCtrl; }
        }

        Panel IFrmBrabevexData.BrabevexNavCtrl
        {
            get { return BrabevexNavCtrl; }
        }

        #endregion

        #region IFrmBrabevex Members

        /// <summary>
        /// Unlike the other IFrmBrabevex members, this one returns a plain string rather than a
        /// control.
        /// </summary>
        string IFrmBrabevex.BrabevexFormName
        {
            get { return BrabevexFormName; }
        }

        Label IFrmBrabevex.BrabevexFormLabelCtrl
        {
            get { return BrabevexFormLabelCtrl; }
        }

        Panel IFrmBrabevex.BrabevexActionsCtrl
        {
            get { return BrabevexActionsCtrl; }
        }

        Label IFrmBrabevex.BrabevexDescLineCtrl
        {
            get { return BrabevexDescLineCtrl; }
        }

        Button IFrmBrabevex.BrabevexStateCtrl
        {
            get { return BrabevexStateCtrl; }
        }

        /// <summary>
        /// Accept and cancel are the only IFrmBrabevex members with setters. Their IButtonControl
        /// type lets any button-like control be assigned, not just a Button.
        /// </summary>
        IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
        {
            get { return BrabevexAcceptCtrl; }
            set{ BrabevexAcceptCtrl = value;}
        }

        IButtonControl IFrmBrabevex.BrabevexCancelCtrl
        {
            get { return BrabevexCancelCtrl; }
            set { BrabevexCancelCtrl = value; }
        }

        #endregion

        #region IFrmBrabevexNet Members

        /// <summary>
        /// Inside an explicit implementation the simple name Hide binds to the class's own
        /// accessible Hide. The explicit member cannot be called by simple name, so this line does
        /// not recurse. The same holds for Show, ShowDialog, Close and the layout calls below.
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
        /// Returns whatever DialogResult the form's own ShowDialog produces, so a host can branch
        /// on how the modal session ended.
        /// </summary>
        DialogResult IFrmBrabevexNet.ShowDialog()
        {
            return ShowDialog();
        }

        void IFrmBrabevexNet.Close()
        {
            Close();
        }

        /// <summary>
        /// Meant to be paired with ResumeLayout below. A host that suspends layout through the
        /// interface should resume it through the interface too.
        /// </summary>
        void IFrmBrabevexNet.SuspendLayout()
        {
            SuspendLayout();
        }

        /// <summary>
        /// The flag is passed through unchanged, so the form's own ResumeLayout decides whether a
        /// layout pass runs right away.
        /// </summary>
        void IFrmBrabevexNet.ResumeLayout(bool performLayout)
        {
            ResumeLayout(performLayout);
        }

        /// <summary>
        /// From here on most window properties are read-write. The host can place, size and style
        /// the form without knowing its concrete type.
        /// </summary>
        FormStartPosition IFrmBrabevexNet.StartPosition
        {
            get
            {
                return StartPosition;
            }
            set
            {
                StartPosition = value;
            }
        }

        FormBorderStyle IFrmBrabevexNet.FormBorderStyle
        {
            get
            {
                return FormBorderStyle;
            }
            set
            {
                FormBorderStyle = value;
            }
        }

        Point IFrmBrabevexNet.Location
        {
            get
            {
                return Location;
            }
            set
            {
                Location = value;
            }
        }

        /// <summary>
        /// A host that sets this through the interface hosts the form as an MDI child of the given
        /// form, just as if the form's own property were set.
        /// </summary>
        Form IFrmBrabevexNet.MdiParent
        {
            get
            {
                return MdiParent;
            }
            set
            {
                MdiParent = value;
            }
        }

        /// <summary>
        /// Writing this property goes straight to the form's own DialogResult. No extra handling is
        /// added for a form shown modally.
        /// </summary>
        DialogResult IFrmBrabevexNet.DialogResult
        {
            get
            {
                return DialogResult;
            }
            set
            {
                DialogResult = value;
            }
        }

        /// <summary>
        /// The three tool panels and the footer are exposed only for reading. A host can fill them
        /// but cannot replace them.
        /// </summary>
        Panel IFrmBrabevexNet.BrabevexTools1Ctrl
        {
            get { return BrabevexTools1Ctrl; }
        }

        Panel IFrmBrabevexNet.BrabevexTools2Ctrl
        {
            get { return BrabevexTools2Ctrl; }
        }

        Panel IFrmBrabevexNet.BrabevexTools3Ctrl
        {
            get { return BrabevexTools3Ctrl; }
        }

        Panel IFrmBrabevexNet.BrabevexFooterCtrl
        {
            get { return BrabevexFooterCtrl; }
        }

        Button IFrmBrabevexNet.BrabevexCloseCtrl
        {
            get { return BrabevexCloseCtrl; }
        }

        Button IFrmBrabevexNet.BrabevexHelpCtrl
        {
            get { return BrabevexHelpCtrl; }
        }

        ToolTip IFrmBrabevexNet.BrabevexTipCtrl
        {
            get { return BrabevexTipCtrl; }
        }

        Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
        {
            get { return BrabevexFooterMsgCtrl; }
        }

        PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
        {
            get { return BrabevexFooterSignCtrl; }
        }

        /// <summary>
        /// Returns the form's FormControls member as it stands and builds no new collection here.
        /// </summary>
        Control.ControlCollection IFrmBrabevexNet.FormControls
        {
            get { return FormControls; }
        }

        /// <summary>
        /// Size is the last read-write window property and forwards both ways like Location.
        /// </summary>
        Size IFrmBrabevexNet.Size
        {
            get
            {
                return Size;
            }
            set
            {
                Size = value;
            }
        }

        #endregion

       
    }
}
