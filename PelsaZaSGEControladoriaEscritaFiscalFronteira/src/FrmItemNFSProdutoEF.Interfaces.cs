#pragma warning disable 1591

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira
{
    using global::Brabevex.Client.Presentation.Forms;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmItemNFSProdutoEF : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
    {
        /// <summary>
        /// Explicit implementations are reachable only through an IFrmBrabevexData reference, not
        /// through a FrmItemNFSProdutoEF variable. The base access means that if another part of
        /// this partial class overrides or hides a member, the interface still reaches the
        /// base-class version.
        /// </summary>
        Button IFrmBrabevexData.BrabevexNewCtrl
        {
            get
            {
                return base.BrabevexNewCtrl;
            }
        }

        Button IFrmBrabevexData.BrabevexUndoCtrl
        {
            get
            {
                return base.BrabevexUndoCtrl;
            }
        }

        Button IFrmBrabevexData.BrabevexLastCtrl
        {
            get
            {
                return base.BrabevexLastCtrl;
            }
        }

        Button IFrmBrabevexData.BrabevexPreviousCtrl
        {
            get
            {
                return base.BrabevexPreviousCtrl;
            }
        }

        Button IFrmBrabevexData.BrabevexNextCtrl
        {
            get
            {
                return base.BrabevexNextCtrl;
            }
        }

        Button IFrmBrabevexData.BrabevexFirstCtrl
        {
            get
            {
                return base.BrabevexFirstCtrl;
            }
        }

        /// <summary>
        /// Returns the base navigation label and panel instances themselves, so changes a caller
        /// makes to them show on this form.
        /// </summary>
        Label IFrmBrabevexData.BrabevexNavLabelCtrl
        {
            get
            {
                return base.BrabevexNavLabelCtrl;
            }
        }

        Panel IFrmBrabevexData.BrabevexNavCtrl
        {
            get
            {
                return base.BrabevexNavCtrl;
            }
        }

        /// <summary>
        /// The same pass-through pattern serves IFrmBrabevex; the form name is read-only through
        /// the interface.
        /// </summary>
        string IFrmBrabevex.BrabevexFormName
        {
            get
            {
                return base.BrabevexFormName;
            }
        }

        Label IFrmBrabevex.BrabevexFormLabelCtrl
        {
            get
            {
                return base.BrabevexFormLabelCtrl;
            }
        }

        Panel IFrmBrabevex.BrabevexActionsCtrl
        {
            get
            {
                return base.BrabevexActionsCtrl;
            }
        }

        Label IFrmBrabevex.BrabevexDescLineCtrl
        {
            get
            {
                return base.BrabevexDescLineCtrl;
            }
        }

        Button IFrmBrabevex.BrabevexStateCtrl
        {
            get
            {
                return base.BrabevexStateCtrl;
            }
        }

        /// <summary>
        /// The setter writes straight to the base property, so the accept button chosen through the
        /// interface is the one the form itself uses, and reading it back returns the same value.
        /// </summary>
        IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
        {
            get
            {
                return base.BrabevexAcceptCtrl;
            }
            set
            {
                base.BrabevexAcceptCtrl = value;
            }
        }

        /// <summary>
        /// As with the accept control, the cancel control is shared with the base form rather than
        /// stored separately.
        /// </summary>
        IButtonControl IFrmBrabevex.BrabevexCancelCtrl
        {
            get
            {
                return base.BrabevexCancelCtrl;
            }
            set
            {
                base.BrabevexCancelCtrl = value;
            }
        }

        /// <summary>
        /// Window actions on IFrmBrabevexNet call the base Form methods, so showing, hiding and
        /// closing behave exactly as on the form.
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
        /// Returns whatever result the base modal loop ends with, for example the value later
        /// assigned through the DialogResult property below.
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
        /// Callers should pair this with the ResumeLayout member below, or pending layout on this
        /// form stays suspended.
        /// </summary>
        void IFrmBrabevexNet.SuspendLayout()
        {
            base.SuspendLayout();
        }

        /// <summary>
        /// The flag is passed unchanged as the base performLayout argument; true runs any pending
        /// layout at once, false only lifts the suspension.
        /// </summary>
        void IFrmBrabevexNet.ResumeLayout(bool a)
        {
            base.ResumeLayout(a);
        }

        FormStartPosition IFrmBrabevexNet.StartPosition
        {
            get
            {
                return base.StartPosition;
            }
            set
            {
                base.StartPosition = value;
            }
        }

        FormBorderStyle IFrmBrabevexNet.FormBorderStyle
        {
            get
            {
                return base.FormBorderStyle;
            }
            set
            {
                base.FormBorderStyle = value;
            }
        }

        Point IFrmBrabevexNet.Location
        {
            get
            {
                return base.Location;
            }
            set
            {
                base.Location = value;
            }
        }

        /// <summary>
        /// Assigning through the interface has the same effect as on the form, so WinForms' usual
        /// requirement that the parent be an MDI container still holds.
        /// </summary>
        Form IFrmBrabevexNet.MdiParent
        {
            get
            {
                return base.MdiParent;
            }
            set
            {
                base.MdiParent = value;
            }
        }

        /// <summary>
        /// On a modal form, setting a value other than None through this setter ends the ShowDialog
        /// call above with that value.
        /// </summary>
        DialogResult IFrmBrabevexNet.DialogResult
        {
            get
            {
                return base.DialogResult;
            }
            set
            {
                base.DialogResult = value;
            }
        }

        Panel IFrmBrabevexNet.BrabevexTools1Ctrl
        {
            get
            {
                return base.BrabevexTools1Ctrl;
            }
        }

        Panel IFrmBrabevexNet.BrabevexTools2Ctrl
        {
            get
            {
                return base.BrabevexTools2Ctrl;
            }
        }

        Panel IFrmBrabevexNet.BrabevexTools3Ctrl
        {
            get
            {
                return base.BrabevexTools3Ctrl;
            }
        }

        Panel IFrmBrabevexNet.BrabevexFooterCtrl
        {
            get
            {
                return base.BrabevexFooterCtrl;
            }
        }

        Button IFrmBrabevexNet.BrabevexCloseCtrl
        {
            get
            {
                return base.BrabevexCloseCtrl;
            }
        }

        Button IFrmBrabevexNet.BrabevexHelpCtrl
        {
            get
            {
                return base.BrabevexHelpCtrl;
            }
        }

        ToolTip IFrmBrabevexNet.BrabevexTipCtrl
        {
            get
            {
                return base.BrabevexTipCtrl;
            }
        }

        Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
        {
            get
            {
                return base.BrabevexFooterMsgCtrl;
            }
        }

        PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
        {
            get
            {
                return base.BrabevexFooterSignCtrl;
            }
        }

        /// <summary>
        /// Returns the base control collection itself, so controls added or removed through it
        /// change this form.
        /// </summary>
        Control.ControlCollection IFrmBrabevexNet.FormControls
        {
            get
            {
                return base.FormControls;
            }
        }

        /// <summary>
        /// Size reads and writes the base form's size, so setting it here resizes this form.
        /// </summary>
        Size IFrmBrabevexNet.Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
            }
        }
    }
}

#pragma warning restore 1591
