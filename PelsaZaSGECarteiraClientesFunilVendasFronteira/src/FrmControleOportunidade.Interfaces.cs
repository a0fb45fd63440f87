/*
 * Exposes this data-entry form's buttons, labels, panels and window operations through explicit
 * implementations of four interfaces, so code that holds only an interface reference can drive the
 * form. Each member is a one-line pass-through. Control getters read the matching member of the
 * base form, and the window members read, write or call the form's own Form members. Nothing is
 * stored here: each get returns what the base or Form holds at that moment, and each set writes
 * straight through. Because the implementations are explicit, these members can be reached only
 * through an interface-typed reference.
 */
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    using System; 
    using System.Drawing; 
    using System.Windows.Forms;
    using System.Resources; 

    using Brabevex.Client.Presentation.Forms;


    public partial class FrmControleOportunidade : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
    {
        /// <summary>
        /// The base prefix binds to the base class's member, so a member of the same name declared
        /// in this class would not be returned here.
        /// </summary>
        Button IFrmBrabevexDataEntry.BrabevexSearchCtrl {
            get { return base.BrabevexSearchCtrl; }
        }

        Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl {
            get { return base.BrabevexAdSearchCtrl; }
        }

        Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl {
            get { return base.BrabevexDeleteCtrl; }
        }

        Button IFrmBrabevexDataEntry.BrabevexSaveCtrl {
            get { return base.BrabevexSaveCtrl; }
        }

        Button IFrmBrabevexDataEntry.BrabevexEditCtrl {
            get { return base.BrabevexEditCtrl; }
        }

        /// <summary>
        /// The navigation controls belong to IFrmBrabevexData and follow the same forwarding
        /// pattern as the entry buttons above.
        /// </summary>
        Button IFrmBrabevexData.BrabevexNewCtrl {
            get { return base.BrabevexNewCtrl; }
        }

        Button IFrmBrabevexData.BrabevexUndoCtrl {
            get { return base.BrabevexUndoCtrl; }
        }

        Button IFrmBrabevexData.BrabevexLastCtrl {
            get { return base.BrabevexLastCtrl; }
        }

        Button IFrmBrabevexData.BrabevexPreviousCtrl {
            get { return base.BrabevexPreviousCtrl; }
        }

        Button IFrmBrabevexData.BrabevexNextCtrl {
            get { return base.BrabevexNextCtrl; }
        }

        Button IFrmBrabevexData.BrabevexFirstCtrl {
            get { return base.BrabevexFirstCtrl; }
        }

        Label IFrmBrabevexData.BrabevexNavLabelCtrl {
            get { return base.BrabevexNavLabelCtrl; }
        }

        Panel IFrmBrabevexData.BrabevexNavCtrl {
            get { return base.BrabevexNavCtrl; }
        }

        /// <summary>
        /// The form name is read-only through the interface and comes back from the base class
        /// unchanged.
        /// </summary>
        string IFrmBrabevex.BrabevexFormName {
            get { return base.BrabevexFormName; }
        }

        Label IFrmBrabevex.BrabevexFormLabelCtrl {
            get { return base.BrabevexFormLabelCtrl; }
        }

        Panel IFrmBrabevex.BrabevexActionsCtrl {
            get { return base.BrabevexActionsCtrl; }
        }

        Label IFrmBrabevex.BrabevexDescLineCtrl {
            get { return base.BrabevexDescLineCtrl; }
        }

        Button IFrmBrabevex.BrabevexStateCtrl {
            get { return base.BrabevexStateCtrl; }
        }

        /// <summary>
        /// Accept and cancel are the only base-forwarding members with setters, so code holding
        /// just the interface can replace the form's accept and cancel buttons.
        /// </summary>
        IButtonControl IFrmBrabevex.BrabevexAcceptCtrl {
            get { return base.BrabevexAcceptCtrl; }
            set { base.BrabevexAcceptCtrl = value; }
        }

        IButtonControl IFrmBrabevex.BrabevexCancelCtrl {
            get { return base.BrabevexCancelCtrl; }
            set { base.BrabevexCancelCtrl = value; }
        }

        /// <summary>
        /// Inside an explicit implementation, this.Hide() resolves to the form's public Hide method
        /// rather than to this interface member, so the call does not recurse. The same holds for
        /// Show, ShowDialog, Close and the layout calls below.
        /// </summary>
        void IFrmBrabevexNet.Hide() {
            this.Hide();
        }

        void IFrmBrabevexNet.Show() {
            this.Show();
        }

        /// <summary>
        /// Returns the result of the modal ShowDialog call unchanged.
        /// </summary>
        DialogResult IFrmBrabevexNet.ShowDialog() {
            return this.ShowDialog();
        }

        void IFrmBrabevexNet.Close() {
            this.Close();
        }

        void IFrmBrabevexNet.SuspendLayout() {
            this.SuspendLayout();
        }

        /// <summary>
        /// The flag goes straight to Form.ResumeLayout, where true performs any pending layout at
        /// once.
        /// </summary>
        void IFrmBrabevexNet.ResumeLayout(bool a) {
            this.ResumeLayout(a);
        }

        /// <summary>
        /// Window properties use this instead of base and read or write the form's own Form
        /// properties.
        /// </summary>
        FormStartPosition IFrmBrabevexNet.StartPosition {
            get { return this.StartPosition; }
            set { this.StartPosition = value; }
        }

        FormBorderStyle IFrmBrabevexNet.FormBorderStyle {
            get { return this.FormBorderStyle; }
            set { this.FormBorderStyle = value; }
        }

        Point IFrmBrabevexNet.Location {
            get { return this.Location; }
            set { this.Location = value; }
        }

        Form IFrmBrabevexNet.MdiParent {
            get { return this.MdiParent; }
            set { this.MdiParent = value; }
        }

        DialogResult IFrmBrabevexNet.DialogResult {
            get { return this.DialogResult; }
            set { this.DialogResult = value; }
        }

        /// <summary>
        /// The tool panels, footer parts, close and help buttons, tooltip and control collection
        /// come from the base form and are only readable through IFrmBrabevexNet.
        /// </summary>
        Panel IFrmBrabevexNet.BrabevexTools1Ctrl {
            get { return base.BrabevexTools1Ctrl; }
        }

        Panel IFrmBrabevexNet.BrabevexTools2Ctrl {
            get { return base.BrabevexTools2Ctrl; }
        }

        Panel IFrmBrabevexNet.BrabevexTools3Ctrl {
            get { return base.BrabevexTools3Ctrl; }
        }

        Panel IFrmBrabevexNet.BrabevexFooterCtrl {
            get { return base.BrabevexFooterCtrl; }
        }

        Button IFrmBrabevexNet.BrabevexCloseCtrl {
            get { return base.BrabevexCloseCtrl; }
        }

        Button IFrmBrabevexNet.BrabevexHelpCtrl {
            get { return base.BrabevexHelpCtrl; }
        }

        ToolTip IFrmBrabevexNet.BrabevexTipCtrl {
            get { return base.BrabevexTipCtrl; }
        }

        Label IFrmBrabevexNet.BrabevexFooterMsgCtrl {
            get { return base.BrabevexFooterMsgCtrl; }
        }

        PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl {
            get { return base.BrabevexFooterSignCtrl; }
        }

        Control.ControlCollection IFrmBrabevexNet.FormControls {
            get { return base.FormControls; }
        }

        /// <summary>
        /// Size is read and written through the form's own property, as Location is.
        /// </summary>
        Size IFrmBrabevexNet.Size {
            get { return this.Size; }
            set { this.Size = value; }
        }
    }
}
