/*
 * Exposes the inherited data-entry, navigation and frame controls of this appointment form through
 * explicit interface implementations, so code holding an interface reference can reach them. Each
 * member forwards straight to the same-named member on the base class, and setters write through
 * to it, so the interface and the form always share one state. Calls use base, which binds to the
 * inherited member and skips any override or hiding member declared in another part of this
 * partial class.
 */
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	// INICIO da definição da classe
	public partial class FrmAgendamentoAssinatura : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
	{
	    /// <summary>
	    /// Explicit implementations are reachable only through an IFrmBrabevexDataEntry-typed
	    /// reference, not through a FrmAgendamentoAssinatura variable, so callers must cast to the
	    /// interface first.
	    /// </summary>
	    System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexSearchCtrl{get{return base.BrabevexSearchCtrl;}}
	    System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl{get{return base.BrabevexAdSearchCtrl;}}
	    System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl{get{return base.BrabevexDeleteCtrl;}}
	    System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexSaveCtrl{get{return base.BrabevexSaveCtrl;}}
	    System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexEditCtrl{get{return base.BrabevexEditCtrl;}}
	    /// <summary>
	    /// IFrmBrabevexData is not in this class's declared list, so it can be implemented
	    /// explicitly here only because IFrmBrabevexDataEntry inherits it; the navigation buttons,
	    /// label and panel are read-only through it.
	    /// </summary>
	    System.Windows.Forms.Button IFrmBrabevexData.BrabevexNewCtrl{get{return base.BrabevexNewCtrl;}}
	    System.Windows.Forms.Button IFrmBrabevexData.BrabevexUndoCtrl{get{return base.BrabevexUndoCtrl;}}
	    System.Windows.Forms.Button IFrmBrabevexData.BrabevexLastCtrl{get{return base.BrabevexLastCtrl;}}
	    System.Windows.Forms.Button IFrmBrabevexData.BrabevexPreviousCtrl{get{return base.BrabevexPreviousCtrl;}}
	    System.Windows.Forms.Button IFrmBrabevexData.BrabevexNextCtrl{get{return base.BrabevexNextCtrl;}}
	    System.Windows.Forms.Button IFrmBrabevexData.BrabevexFirstCtrl{get{return base.BrabevexFirstCtrl;}}
	    System.Windows.Forms.Label IFrmBrabevexData.BrabevexNavLabelCtrl{get{return base.BrabevexNavLabelCtrl;}}
	    System.Windows.Forms.Panel IFrmBrabevexData.BrabevexNavCtrl{get{return base.BrabevexNavCtrl;}}
	    /// <summary>
	    /// The form name and frame controls come from IFrmBrabevex, another interface inherited
	    /// through IFrmBrabevexDataEntry, and are returned from base without change.
	    /// </summary>
	    string IFrmBrabevex.BrabevexFormName{get{return base.BrabevexFormName;}}
	    System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl{get{return base.BrabevexFormLabelCtrl;}}
	    System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl{get{return base.BrabevexActionsCtrl;}}
	    System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl{get{return base.BrabevexDescLineCtrl;}}
	    System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl{get{return base.BrabevexStateCtrl;}}
	    /// <summary>
	    /// Assigning the accept or cancel button through the interface sets the base property
	    /// directly, so the change is visible to the form itself as well.
	    /// </summary>
	    System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl{get{return base.BrabevexAcceptCtrl;}set{base.BrabevexAcceptCtrl = value;}}
		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl{get{return base.BrabevexCancelCtrl;}set{base.BrabevexCancelCtrl = value;}}
		/// <summary>
		/// Window operations are routed to the base form, letting interface holders show, hide or
		/// close it without the concrete type.
		/// </summary>
		void IFrmBrabevexNet.Hide(){base.Hide();}
		void IFrmBrabevexNet.Show(){base.Show();}
		/// <summary>
		/// The DialogResult from the base modal call is returned unchanged.
		/// </summary>
		DialogResult IFrmBrabevexNet.ShowDialog(){return base.ShowDialog();}
		void IFrmBrabevexNet.Close(){base.Close();}
		void IFrmBrabevexNet.SuspendLayout(){base.SuspendLayout();}
		/// <summary>
		/// The flag a is passed through unchanged to the base ResumeLayout.
		/// </summary>
		void IFrmBrabevexNet.ResumeLayout(bool a){base.ResumeLayout(a);}
		/// <summary>
		/// Placement, border, location, MDI parent and dialog result are read-write pass-throughs
		/// to base.
		/// </summary>
		FormStartPosition IFrmBrabevexNet.StartPosition{get{return base.StartPosition;}set{base.StartPosition = value;}}
		FormBorderStyle IFrmBrabevexNet.FormBorderStyle{get{return base.FormBorderStyle;}set{base.FormBorderStyle = value;}}
		Point IFrmBrabevexNet.Location{get{return base.Location;}set{base.Location = value;}}
		Form IFrmBrabevexNet.MdiParent{get{return base.MdiParent;}set{base.MdiParent = value;}}
		DialogResult IFrmBrabevexNet.DialogResult{get{return base.DialogResult;}set{base.DialogResult = value;}}
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl{get{return base.BrabevexTools1Ctrl;}}
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl{get{return base.BrabevexTools2Ctrl;}}
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl{get{return base.BrabevexTools3Ctrl;}}
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl{get{return base.BrabevexFooterCtrl;}}
		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl{get{return base.BrabevexCloseCtrl;}}
		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl{get{return base.BrabevexHelpCtrl;}}
		System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl{get{return base.BrabevexTipCtrl;}}
		System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl{get{return base.BrabevexFooterMsgCtrl;}}
		System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl{get{return base.BrabevexFooterSignCtrl;}}
		/// <summary>
		/// Returns the base collection itself, so adding or removing controls through it changes
		/// the form.
		/// </summary>
		System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls{get{return base.FormControls;}}
		/// <summary>
		/// Setting Size here resizes the base form directly.
		/// </summary>
		System.Drawing.Size IFrmBrabevexNet.Size{get{return base.Size;}set{base.Size = value;}}
	}
}
