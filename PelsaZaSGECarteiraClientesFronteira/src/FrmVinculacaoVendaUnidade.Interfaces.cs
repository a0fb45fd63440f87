/*
 * Exposes the form's inherited toolbar, navigation, footer and window members to the Brabevex form
 * interfaces through explicit implementations. Each member forwards straight to the same-named
 * member on the base form or on the form itself. No state is kept here, so interface callers and
 * the form always share one set of values. Setters write through and getters read at call time.
 */
namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Brabevex.Client.Presentation.Forms;

    public partial class FrmVinculacaoVendaUnidade : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
    {
        //
        // Summary:
        //     Contains all the values from Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
        //     to allow explicity implementation of its interface
        Button IFrmBrabevexDataEntry.BrabevexSearchCtrl { get { return base.BrabevexSearchCtrl; } }
        /// <summary>
        /// Reading through base returns the inherited control even if this partial class declares a
        /// member with the same name, so the interface always reaches the framework's own control.
        /// </summary>
        Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl { get { return base.BrabevexAdSearchCtrl; } }
        Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl { get { return base.BrabevexDeleteCtrl; } }
        Button IFrmBrabevexDataEntry.BrabevexSaveCtrl { get { return base.BrabevexSaveCtrl; } }
        Button IFrmBrabevexDataEntry.BrabevexEditCtrl { get { return base.BrabevexEditCtrl; } }

        //
        // Summary:
        //     Contains all the values from Brabevex.Client.Presentation.Forms.IFrmBrabevexData,
        //     to allow explicity implementation of its interface
        Button IFrmBrabevexData.BrabevexNewCtrl { get { return base.BrabevexNewCtrl; } }
        /// <summary>
        /// Like the other members, these navigation getters return whatever the base property holds
        /// at the moment of the call, with no caching in between.
        /// </summary>
        Button IFrmBrabevexData.BrabevexUndoCtrl { get { return base.BrabevexUndoCtrl; } }
        Button IFrmBrabevexData.BrabevexLastCtrl { get { return base.BrabevexLastCtrl; } }
        Button IFrmBrabevexData.BrabevexPreviousCtrl { get { return base.BrabevexPreviousCtrl; } }
        Button IFrmBrabevexData.BrabevexNextCtrl { get { return base.BrabevexNextCtrl; } }
        Button IFrmBrabevexData.BrabevexFirstCtrl { get { return base.BrabevexFirstCtrl; } }
        Label IFrmBrabevexData.BrabevexNavLabelCtrl { get { return base.BrabevexNavLabelCtrl; } }
        Panel IFrmBrabevexData.BrabevexNavCtrl { get { return base.BrabevexNavCtrl; } }

        //
        // Summary:
        //     Contains all the values from Brabevex.Client.Presentation.Forms.IFrmBrabevex,
        //     to allow explicity implementation of its interface
        string IFrmBrabevex.BrabevexFormName { get { return base.BrabevexFormName; } }
        Label IFrmBrabevex.BrabevexFormLabelCtrl { get { return base.BrabevexFormLabelCtrl; } }
        Panel IFrmBrabevex.BrabevexActionsCtrl { get { return base.BrabevexActionsCtrl; } }
        Label IFrmBrabevex.BrabevexDescLineCtrl { get { return base.BrabevexDescLineCtrl; } }
        Button IFrmBrabevex.BrabevexStateCtrl { get { return base.BrabevexStateCtrl; } }
        /// <summary>
        /// Accept and cancel are the only members in this group with setters. Assigning through the
        /// interface writes the base property, so the form's own value changes too, and a later
        /// read from either side sees it.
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

        //
        // Summary:
        //     Contains all the values from Brabevex.Client.Presentation.Forms.IFrmBrabevexNet,
        //     to allow explicity implementation of its interface
        void IFrmBrabevexNet.Hide() { this.Hide(); }
        /// <summary>
        /// These calls reach the inherited Form methods because an explicit implementation cannot
        /// be called by its plain name. Casting this to IFrmBrabevexNet here instead would recurse
        /// without end.
        /// </summary>
        void IFrmBrabevexNet.Show() { this.Show(); }
        /// <summary>
        /// Hands back the modal result unchanged, so the caller gets the same DialogResult the form
        /// ended with.
        /// </summary>
        DialogResult IFrmBrabevexNet.ShowDialog() { return this.ShowDialog(); }
        void IFrmBrabevexNet.Close() { this.Close(); }
        void IFrmBrabevexNet.SuspendLayout() { this.SuspendLayout(); }
        /// <summary>
        /// The flag is passed on as given; true asks Windows Forms to perform any pending layout at
        /// once.
        /// </summary>
        void IFrmBrabevexNet.ResumeLayout(bool a) { this.ResumeLayout(a); }
        /// <summary>
        /// These pairs forward values both ways, so setting StartPosition, FormBorderStyle or
        /// Location through the interface changes the live form rather than a copy.
        /// </summary>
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
        Point IFrmBrabevexNet.Location
        {
            get { return this.Location; }
            set { this.Location = value; }
        }
        /// <summary>
        /// Windows Forms requires the assigned form to be an MDI container, so assigning any other
        /// form fails here just as it would on the form directly.
        /// </summary>
        Form IFrmBrabevexNet.MdiParent
        {
            get { return this.MdiParent; }
            set { this.MdiParent = value; }
        }
        DialogResult IFrmBrabevexNet.DialogResult
        {
            get { return this.DialogResult; }
            set { this.DialogResult = value; }
        }
        /// <summary>
        /// The tool, footer, close and help members are read-only. Callers can change these
        /// controls, but they cannot swap them for other instances through the interface.
        /// </summary>
        Panel IFrmBrabevexNet.BrabevexTools1Ctrl { get { return base.BrabevexTools1Ctrl; } }
        Panel IFrmBrabevexNet.BrabevexTools2Ctrl { get { return base.BrabevexTools2Ctrl; } }
        Panel IFrmBrabevexNet.BrabevexTools3Ctrl { get { return base.BrabevexTools3Ctrl; } }
        Panel IFrmBrabevexNet.BrabevexFooterCtrl { get { return base.BrabevexFooterCtrl; } }
        Button IFrmBrabevexNet.BrabevexCloseCtrl { get { return base.BrabevexCloseCtrl; } }
        Button IFrmBrabevexNet.BrabevexHelpCtrl { get { return base.BrabevexHelpCtrl; } }
        ToolTip IFrmBrabevexNet.BrabevexTipCtrl { get { return base.BrabevexTipCtrl; } }
        Label IFrmBrabevexNet.BrabevexFooterMsgCtrl { get { return base.BrabevexFooterMsgCtrl; } }
        PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl { get { return base.BrabevexFooterSignCtrl; } }
        /// <summary>
        /// Returns whatever collection the base exposes as FormControls; no copy is made here.
        /// </summary>
        Control.ControlCollection IFrmBrabevexNet.FormControls { get { return base.FormControls; } }
        Size IFrmBrabevexNet.Size
        {
            get { return this.Size; }
            set { this.Size = value; }
        }
    }
}
