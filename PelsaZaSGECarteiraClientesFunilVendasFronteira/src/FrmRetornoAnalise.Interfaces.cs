/*
 * Exposes FrmRetornoAnalise to the Brabevex client framework by implementing members of four
 * interfaces explicitly. Those members can be reached only through an interface reference, so they
 * do not widen the form's public surface. Every getter and setter here forwards to a member of the
 * form or its base. The form therefore keeps no state of its own in this file, and the framework
 * and the form always see the same controls and values.
 */
using Brabevex.Client;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmRetornoAnalise : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
	{		
		#region IFrmBrabevexDataEntry - Interface
		/// <summary>
		/// The framework reaches the form's standard controls through these explicit interface
		/// members. Each one only returns the control the FrmBrabevexDataEntry base already owns, so
		/// this form creates no second set of controls.
		/// </summary>
		Button IFrmBrabevexDataEntry.BrabevexSearchCtrl
		{
			get
			{
				return base.BrabevexSearchCtrl;
			}
		}
		Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
		{
			get
			{
				return base.BrabevexAdSearchCtrl;
			}
		}
		Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl
		{
			get
			{
				return base.BrabevexDeleteCtrl;
			}
		}
		Button IFrmBrabevexDataEntry.BrabevexSaveCtrl
		{
			get
			{
				return base.BrabevexSaveCtrl;
			}
		}
		Button IFrmBrabevexDataEntry.BrabevexEditCtrl
		{
			get
			{
				return base.BrabevexEditCtrl;
			}
		}
		#endregion IFrmBrabevexDataEntry - Interface

		#region IFrmBrabevexData - Interface
		/// <summary>
		/// This applies the same forwarding to the navigation controls. The base qualifier binds to
		/// the inherited member even if another part of this partial class declares a member with
		/// the same name.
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
		Label IFrmBrabevexData.BrabevexNavLabelCtrl
		{
			get
			{
				return base.BrabevexNavLabelCtrl;
			}
		}
		System.Windows.Forms.Panel IFrmBrabevexData.BrabevexNavCtrl
		{
			get
			{
				return base.BrabevexNavCtrl;
			}
		}
		#endregion IFrmBrabevexData - Interface

		#region IFrmBrabevex - Interface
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
		/// The setter writes through to the base. An accept control assigned through the interface
		/// is then the one read back, whether it is read through the interface or through the base.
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
		/// The setter writes through to the base, as the accept control's does, so both paths share
		/// one cancel control.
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
		#endregion IFrmBrabevex - Interface

		#region IFrmBrabevexNet interface
		/// <summary>
		/// Explicit implementations are reachable only through an IFrmBrabevexNet reference, so
		/// this.Hide() binds to the inherited Form.Hide and does not recurse. The same holds for
		/// every this.X in this region. Casting this to the interface here would loop back into
		/// these members.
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
		/// This blocks until the modal dialog closes, then returns its result. For a modal form,
		/// setting the DialogResult property below is what ends this call.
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
		/// The flag a is passed on as Form.ResumeLayout's performLayout argument. When it is true,
		/// any layout held back since SuspendLayout runs at once, so the two calls must be paired.
		/// </summary>
		void IFrmBrabevexNet.ResumeLayout(bool a)
		{
			this.ResumeLayout(a);
		}

		/// <summary>
		/// Windows Forms reads StartPosition when the form is shown, so set it before Show or
		/// ShowDialog. Location takes effect at show time only when StartPosition is Manual.
		/// </summary>
		FormStartPosition IFrmBrabevexNet.StartPosition
		{
			get
			{
				return this.StartPosition;
			}
			set
			{
				this.StartPosition = value;
			}
		}

		FormBorderStyle IFrmBrabevexNet.FormBorderStyle
		{
			get
			{
				return this.FormBorderStyle;
			}
			set
			{
				this.FormBorderStyle = value;
			}
		}

		System.Drawing.Point IFrmBrabevexNet.Location
		{
			get
			{
				return this.Location;
			}
			set
			{
				this.Location = value;
			}
		}

		/// <summary>
		/// Setting a parent makes this form an MDI child of it. Windows Forms rejects a parent that
		/// is not an MDI container.
		/// </summary>
		Form IFrmBrabevexNet.MdiParent
		{
			get
			{
				return this.MdiParent;
			}
			set
			{
				this.MdiParent = value;
			}
		}

		DialogResult IFrmBrabevexNet.DialogResult
		{
			get
			{
				return this.DialogResult;
			}
			set
			{
				this.DialogResult = value;
			}
		}

		/// <summary>
		/// The toolbar and footer panels are read-only here. The framework can fill them but cannot
		/// replace them.
		/// </summary>
		Panel IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get
			{
				return this.BrabevexTools1Ctrl;
			}
		}

		Panel IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get
			{
				return this.BrabevexTools2Ctrl;
			}
		}

		Panel IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get
			{
				return this.BrabevexTools3Ctrl;
			}
		}

		Panel IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get
			{
				return this.BrabevexFooterCtrl;
			}
		}

		Button IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get
			{
				return this.BrabevexCloseCtrl;
			}
		}

		Button IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get
			{
				return this.BrabevexHelpCtrl;
			}
		}

		ToolTip IFrmBrabevexNet.BrabevexTipCtrl
		{
			get
			{
				return this.BrabevexTipCtrl;
			}
		}

		Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get
			{
				return this.BrabevexFooterMsgCtrl;
			}
		}

		PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get
			{
				return this.BrabevexFooterSignCtrl;
			}
		}

		Control.ControlCollection IFrmBrabevexNet.FormControls
		{
			get
			{
				return this.FormControls;
			}
		}

		System.Drawing.Size IFrmBrabevexNet.Size
		{
			get
			{
				return this.Size;
			}
			set
			{
				this.Size = value;
			}
		}
		#endregion IFrmBrabevexNet interface
	}	
}
