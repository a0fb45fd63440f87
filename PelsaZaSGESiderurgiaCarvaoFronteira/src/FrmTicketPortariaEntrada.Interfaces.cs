/*
 * Exposes the form's toolbar buttons, navigation controls, header and footer widgets and core Form
 * members through four framework interfaces, so framework code holding only an interface reference
 * can wire and drive this ticket form. Each member is an explicit implementation that forwards to
 * the same-named member on the form, either reading it or, for the settable ones, writing straight
 * through. No state is kept here, so the values live on the form itself and what the interfaces
 * see matches what the form holds. Layout calls keep the WinForms pairing rule: SuspendLayout
 * before batching changes, ResumeLayout afterwards.
 */
using System;
using System.Windows.Forms;

using Brabevex.Client;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Presentation;
using PelsaZa.SGE.Siderurgia.Carvao;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
    public partial class FrmTicketPortariaEntrada
        : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry,
          Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
          Brabevex.Client.Presentation.Forms.IFrmBrabevexData,
          Brabevex.Client.Presentation.Forms.IFrmBrabevex,
          IDisposable,
          Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
    {
        #region brabevex properties

        #region IFrmBrabevexDataEntry Members

        /// <summary>
        /// Explicit implementations are reachable only through the interface, so
        /// `this.BrabevexSearchCtrl` here resolves to the form's own member and does not recurse.
        /// Every forwarder in this region relies on that.
        /// </summary>
        Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSearchCtrl
        {
            get { return this.BrabevexSearchCtrl; }
        }
        Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
        {
            get { return this.BrabevexAdSearchCtrl; }
        }

        Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexDeleteCtrl
        {
            get { return this.BrabevexDeleteCtrl; }
        }

        Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSaveCtrl
        {
            get { return this.BrabevexSaveCtrl; }
        }

        Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexEditCtrl
        {
            get { return this.BrabevexEditCtrl; }
        }

        #endregion

        #region IFrmBrabevexData Members

        /// <summary>
        /// Buttons, labels and panels are reference types, so these getters hand out the live
        /// control instances; a caller that changes their Enabled or Text alters what the user sees
        /// on this form.
        /// </summary>
        Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNewCtrl
        {
            get { return this.BrabevexNewCtrl; }
        }

        Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexUndoCtrl
        {
            get { return this.BrabevexUndoCtrl; }
        }

        Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexLastCtrl
        {
            get { return this.BrabevexLastCtrl; }
        }


        Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexPreviousCtrl
        {
            get { return this.BrabevexPreviousCtrl; }
        }


        Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNextCtrl
        {
            get { return this.BrabevexNextCtrl; }
        }


        Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexFirstCtrl
        {
            get { return this.BrabevexFirstCtrl; }
        }

        Label Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavLabelCtrl
        {
            get { return this.BrabevexNavLabelCtrl; }
        }


        Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavCtrl
        {
            get { return this.BrabevexNavCtrl; }
        }

		#endregion

        #region IFrmBrabevex Members

        /// <summary>
        /// Read-only, so callers can read the form's name but cannot change it through the
        /// interface.
        /// </summary>
        string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
        {
            get { return this.BrabevexFormName; }
        }

        Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
        {
            get { return this.BrabevexFormLabelCtrl; }
        }

        Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
        {
            get { return this.BrabevexActionsCtrl; }
        }

        Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
        {
            get { return this.BrabevexDescLineCtrl; }
        }

        Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
        {
            get { return this.BrabevexStateCtrl; }
        }

        /// <summary>
        /// Unlike the control getters above, the accept and cancel members are settable, so
        /// framework code can swap which button the form uses; the setter writes straight into the
        /// form's own property.
        /// </summary>
        IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
        {
            get { return this.BrabevexAcceptCtrl; }
            set { this.BrabevexAcceptCtrl = value; }
        }

        IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
        {
            get { return this.BrabevexCancelCtrl; }
            set { this.BrabevexCancelCtrl = value; }
        }

        #endregion

        #region IFrmBrabevexNet Members

        /// <summary>
        /// Hide only makes the form invisible without closing it, so its controls and entered data
        /// survive and the Show forwarder below can bring it back.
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
        /// ShowDialog is modal: it blocks the caller until the form closes and returns the result
        /// chosen by the user or set through the DialogResult member below.
        /// </summary>
        DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
        {
            return this.ShowDialog();
        }

        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
        {
            // Close disposes a form that was opened with Show, so it cannot be shown again; after
            // ShowDialog it is only hidden and the caller remains responsible for disposing it.
            this.Close();
        }

        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
        {
            // Must be paired with the ResumeLayout forwarder below; layout stays suspended until
            // the matching resume, so skipping it leaves later control changes unarranged.
            this.SuspendLayout();
        }

        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool a)
        {
            // The flag is passed through as performLayout: true runs the pending layout at once,
            // false only lifts the suspension and waits for the next layout pass.
            this.ResumeLayout(a);
        }

        FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
        {
            set { this.StartPosition = value; }
            get { return this.StartPosition; }
        }

        FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
        {
            set { this.FormBorderStyle = value; }
            get { return this.FormBorderStyle; }
        }

        /// <summary>
        /// Point is a struct, so the getter returns a copy; to move the form assign a whole new
        /// Location, for example new Point(100, 50), rather than changing X or Y on the returned
        /// value.
        /// </summary>
        System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
        {
            set { this.Location = value; }
            get { return this.Location; }
        }

        System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
        {
            // Assigning a parent makes the form an MDI child, and WinForms rejects a parent form
            // that is not an MDI container.
            set { this.MdiParent = value; }
            get { return this.MdiParent; }
        }

        DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
        {
            // On a form shown with ShowDialog, setting a value other than None closes the dialog,
            // and that value becomes ShowDialog's return value.
            set { this.DialogResult = value; }
            get { return this.DialogResult; }
        }

        Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
        {
            get { return this.BrabevexTools1Ctrl; }
        }

        Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
        {
            get { return this.BrabevexTools2Ctrl; }
        }

        Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
        {
            get { return this.BrabevexTools3Ctrl; }
        }

        Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
        {
            get { return this.BrabevexFooterCtrl; }
        }


        Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
        {
            get { return this.BrabevexCloseCtrl; }
        }

        Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
        {
            get { return this.BrabevexHelpCtrl; }
        }

        ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
        {
            get { return this.BrabevexTipCtrl; }
        }

        Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
        {
            get { return this.BrabevexFooterMsgCtrl; }
        }

        PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
        {
            get { return this.BrabevexFooterSignCtrl; }
        }

        Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
        {
            get { return this.FormControls; }
        }

        System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
        {
            // As with Location, Size is a struct, so resize by assigning a new value, for example
            // new Size(800, 600), not by editing Width on the returned copy.
            set { this.Size = value; }
            get { return this.Size; }
        }
        #endregion

        #endregion

    }
}
