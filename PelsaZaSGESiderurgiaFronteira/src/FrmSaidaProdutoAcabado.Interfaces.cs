/*
 * Exposes this data-entry form's inherited controls and window operations through explicit
 * interface members, so code that holds the form only as one of the Brabevex interfaces can reach
 * its buttons, panels, labels and layout. Each member only forwards to the matching base or Form
 * member and keeps no state of its own. Because the members are explicit, they can be reached only
 * through an interface reference, not directly on FrmSaidaProdutoAcabado.
 */
#region System
using System.Drawing;
using System.Windows.Forms;
#endregion System

#region Brabevex.Client.Presentation.Forms
using Brabevex.Client.Presentation.Forms;
#endregion Brabevex.Client.Presentation.Forms


namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	/// <summary>
	/// Descrição breve de FrmSaidaProdutoAcabado.
	/// </summary>
	public partial class FrmSaidaProdutoAcabado : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
	{
		/// <summary>
		/// Read-only controls like this one use base., so they return the base form's property even
		/// if this class declares its own member with the same name.
		/// </summary>
		Button IFrmBrabevexDataEntry.BrabevexSearchCtrl
		{
			get {return base.BrabevexSearchCtrl;}
		}

		Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
		{
			get {return base.BrabevexAdSearchCtrl;}
		}

		Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl
		{
			get {return base.BrabevexDeleteCtrl;}
		}

		Button IFrmBrabevexDataEntry.BrabevexSaveCtrl
		{
			get {return base.BrabevexSaveCtrl;}
		}		
		
		Button IFrmBrabevexDataEntry.BrabevexEditCtrl
		{
			get {return base.BrabevexEditCtrl;}
		}
		
		Button IFrmBrabevexData.BrabevexNewCtrl
		{
			get {return base.BrabevexNewCtrl;}
		}

		Button IFrmBrabevexData.BrabevexUndoCtrl
		{
			get {return base.BrabevexUndoCtrl	;}
		}

		Label IFrmBrabevexData.BrabevexNavLabelCtrl
		{
			get {return base.BrabevexNavLabelCtrl;}
		}

		Button IFrmBrabevexData.BrabevexLastCtrl
		{
			get {return base.BrabevexLastCtrl;}
		}
		
		Button IFrmBrabevexData.BrabevexPreviousCtrl
		{
			get {return base.BrabevexPreviousCtrl;}
		}
		
		Button IFrmBrabevexData.BrabevexNextCtrl
		{
			get {return base.BrabevexNextCtrl;}
		}
		
		Button IFrmBrabevexData.BrabevexFirstCtrl
		{
			get {return base.BrabevexFirstCtrl;}
		}

		Panel IFrmBrabevexData.BrabevexNavCtrl
		{
			get {return base.BrabevexNavCtrl;}
		}

		string IFrmBrabevex.BrabevexFormName
		{
			get {return base.BrabevexFormName;}
		}		

		Label IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get {return base.BrabevexFormLabelCtrl;}
		}

		Panel IFrmBrabevex.BrabevexActionsCtrl
		{
			get {return base.BrabevexActionsCtrl;}
		}

		Label IFrmBrabevex.BrabevexDescLineCtrl
		{
			get {return base.BrabevexDescLineCtrl;}
		}
	
		Button IFrmBrabevex.BrabevexStateCtrl
		{
			get {return base.BrabevexStateCtrl;}
		}

		/// <summary>
		/// The setter writes through to the base form, so a button assigned through the interface
		/// becomes the form's accept control.
		/// </summary>
		IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
		{
			get {return base.BrabevexAcceptCtrl;}
			set {base.BrabevexAcceptCtrl = value;}
		}

		IButtonControl IFrmBrabevex.BrabevexCancelCtrl
		{
			get {return base.BrabevexCancelCtrl;}
			set {base.BrabevexCancelCtrl = value;}
		}

		/// <summary>
		/// this.Hide() resolves to the public Form method, not back to this member, because
		/// explicit implementations can't be called by simple name; so there is no recursion. The
		/// same holds for the other window methods below.
		/// </summary>
		void IFrmBrabevexNet.Hide()
		{
			this.Hide();
		}
	
		void IFrmBrabevexNet.Show()
		{
			this.Show();
		}

		/// <summary>
		/// Returns whatever the form's modal loop returns, so callers see the DialogResult set on
		/// the form when it closed.
		/// </summary>
		DialogResult IFrmBrabevexNet.ShowDialog()
		{
			return this.ShowDialog();
		}

		void IFrmBrabevexNet.Close()
		{
			this.Close();
		}

		void IFrmBrabevexNet.SuspendLayout()
		{
			this.SuspendLayout();
		}

		/// <summary>
		/// The flag is passed straight to ResumeLayout, so true runs any pending layout at once and
		/// false only lifts the suspension.
		/// </summary>
		void IFrmBrabevexNet.ResumeLayout(bool a)
		{
			this.ResumeLayout(a);
		}

		/// <summary>
		/// Unlike the control getters, the window properties use this., so they read and write the
		/// form's own Form properties.
		/// </summary>
		FormStartPosition IFrmBrabevexNet.StartPosition
		{
			get {return this.StartPosition;}
			set {this.StartPosition = value;}
		}

		FormBorderStyle IFrmBrabevexNet.FormBorderStyle
		{
			get {return this.FormBorderStyle;}
			set {this.FormBorderStyle = value;}
		}

		Point IFrmBrabevexNet.Location
		{
			get {return this.Location;}
			set {this.Location = value;}
		}

		Form IFrmBrabevexNet.MdiParent
		{
			get {return this.MdiParent;}
			set {this.MdiParent = value;}
		}

		DialogResult IFrmBrabevexNet.DialogResult
		{
			get {return this.DialogResult;}
			set {this.DialogResult = value;}
		}

		Panel IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get {return base.BrabevexTools1Ctrl;}
		}

		Panel IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get {return base.BrabevexTools2Ctrl;}
		}

		Panel IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get {return base.BrabevexTools3Ctrl;}
		}

		Panel IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get {return base.BrabevexFooterCtrl;}
		}
	
		Button IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get {return base.BrabevexCloseCtrl;}
		}
	
		Button IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get {return base.BrabevexHelpCtrl;}
		}
	
		ToolTip IFrmBrabevexNet.BrabevexTipCtrl
		{
			get {return base.BrabevexTipCtrl;}
		}

		Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get {return base.BrabevexFooterMsgCtrl;}
		}
		
		PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get {return base.BrabevexFooterSignCtrl;}
		}
		
		/// <summary>
		/// Hands out the base form's control collection, so controls added or removed through it
		/// change the live form.
		/// </summary>
		Control.ControlCollection IFrmBrabevexNet.FormControls
		{
			get {return base.FormControls;}
		}
		
		/// <summary>
		/// The setter resizes the real form through base.Size.
		/// </summary>
		Size IFrmBrabevexNet.Size
		{
			get {return base.Size;}
			set {base.Size = value;}
		}
	}
}
