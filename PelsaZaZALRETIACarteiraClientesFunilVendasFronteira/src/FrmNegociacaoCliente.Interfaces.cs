/*
 * Exposes the negotiation form's inherited controls and window operations through the Brabevex
 * form interfaces by explicit implementation. Each member forwards directly to the same-named base
 * member or to the form's own window methods, and holds no state of its own. Code that holds only
 * an IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex or IFrmBrabevexNet reference can reach
 * this form's toolbar buttons, navigation panel, footer and layout calls this way. Because the
 * implementations are explicit, these members are visible only through an interface-typed
 * reference and not on the class itself.
 */
#region Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;

#endregion

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    /// <summary>
    /// Descrição resumida de FrmNegociacaoCliente.
    /// </summary>
    public partial class FrmNegociacaoCliente : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
    {
		/// <summary>
		/// The search, advanced search, delete, save and edit buttons are read-only here. Each
		/// getter returns whatever control the base member yields at the time of the call.
		/// </summary>
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSearchCtrl { get {return base.BrabevexSearchCtrl;} }
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexAdSearchCtrl { get {return base.BrabevexAdSearchCtrl;} }
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexDeleteCtrl { get {return base.BrabevexDeleteCtrl;} }
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSaveCtrl { get {return base.BrabevexSaveCtrl;} }
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexEditCtrl { get {return base.BrabevexEditCtrl;} }
		/// <summary>
		/// The new and undo buttons, the first, previous, next and last buttons, and the navigation
		/// label and panel are mapped to IFrmBrabevexData, again as read-only pass-throughs.
		/// </summary>
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNewCtrl { get {return base.BrabevexNewCtrl;} }
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexUndoCtrl { get {return base.BrabevexUndoCtrl;} }
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexLastCtrl { get {return base.BrabevexLastCtrl;} }
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexPreviousCtrl { get {return base.BrabevexPreviousCtrl;} }
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNextCtrl { get {return base.BrabevexNextCtrl;} }
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexFirstCtrl { get {return base.BrabevexFirstCtrl;} }
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavLabelCtrl { get {return base.BrabevexNavLabelCtrl;} }
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavCtrl { get {return base.BrabevexNavCtrl;} }
		/// <summary>
		/// For the IFrmBrabevex members, the form name is returned as a string and the rest are the
		/// header, actions, description and state controls.
		/// </summary>
		string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName { get {return base.BrabevexFormName;} }
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl { get {return base.BrabevexFormLabelCtrl;} }
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl { get {return base.BrabevexActionsCtrl;} }
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl { get {return base.BrabevexDescLineCtrl;} }
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl { get {return base.BrabevexStateCtrl;} }
		/// <summary>
		/// Accept and cancel are the only IFrmBrabevex members with setters. Assigning through the
		/// interface writes to the base member, so the class and every interface reference see the
		/// same value.
		/// </summary>
		IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl {get { return base.BrabevexAcceptCtrl; } set { base.BrabevexAcceptCtrl = value; }}
		IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl {get { return base.BrabevexCancelCtrl; } set { base.BrabevexCancelCtrl = value; }}
        /// <summary>
        /// Inside an explicit implementation, this.Hide() binds to the form's own public Hide and
        /// not to this interface member, because explicitly implemented members cannot be called by
        /// simple name, so the call does not recurse. The same holds for Show, ShowDialog, Close,
        /// SuspendLayout and ResumeLayout below.
        /// </summary>
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide() { this.Hide(); }
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show() { this.Show(); }
        /// <summary>
        /// Returns the modal result, so interface callers can tell how the dialog was closed.
        /// </summary>
        DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
        { return this.ShowDialog(); }
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close() { this.Close(); }
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout() { this.SuspendLayout(); }
        /// <summary>
        /// performLayout is passed unchanged. Callers must pair it with the SuspendLayout forwarder
        /// above, just as with any control.
        /// </summary>
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout)
        { this.ResumeLayout(performLayout); }
        /// <summary>
        /// Start position and border style read and write the base values, so setting them through
        /// the interface acts on this form instance.
        /// </summary>
        System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
        { get { return base.StartPosition; } set { base.StartPosition = value; } }
        System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
        { get { return base.FormBorderStyle; } set { base.FormBorderStyle = value; } }
        Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
        { get { return base.Location; } set { base.Location = value; } }
        /// <summary>
        /// MdiParent and DialogResult assignments go straight to the base properties. Setting
        /// DialogResult on a form shown modally closes it, as with any form.
        /// </summary>
        Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
        { get { return base.MdiParent; } set { base.MdiParent = value; } }
        System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
        { get { return base.DialogResult; } set { base.DialogResult = value; } }
        /// <summary>
        /// The three tool panels and the footer panel are returned from the base as read-only.
        /// </summary>
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
        { get {return base.BrabevexTools1Ctrl;} }
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
        { get { return base.BrabevexTools2Ctrl;} }
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
        { get {return base.BrabevexTools3Ctrl; } }
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
        { get {return base.BrabevexFooterCtrl; } }
        /// <summary>
        /// The close and help buttons, the tooltip, the footer message label and the footer sign
        /// picture box are each forwarded as read-only.
        /// </summary>
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl { get {return base.BrabevexCloseCtrl; } }
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl { get {return base.BrabevexHelpCtrl; } }
        System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl { get {return base.BrabevexTipCtrl; } }
        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl { get {return base.BrabevexFooterMsgCtrl; } }
        System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl { get {return base.BrabevexFooterSignCtrl; } }
        /// <summary>
        /// FormControls is the only collection-typed member, and it is taken from the base's
        /// FormControls.
        /// </summary>
        System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls { get {return base.FormControls; } }
        /// <summary>
        /// Size is read-write and forwards to the base Size in both directions.
        /// </summary>
        Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
        { get { return base.Size; } set { base.Size = value; } }

    }
}
