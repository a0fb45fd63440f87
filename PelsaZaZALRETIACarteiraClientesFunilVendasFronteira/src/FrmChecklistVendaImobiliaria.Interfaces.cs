/*
 * Exposes the checklist form's standard controls and window operations to the Brabevex framework
 * through explicit interface members. Each member just forwards to the matching base-class or Form
 * member, so the form can be driven through IFrmBrabevexDataEntry and the interfaces it inherits
 * without any of these members showing on the class's own public surface. No state is held here,
 * and every read or write lands on the inherited control or property.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlTypes;
using Brabevex.Client.Presentation.Forms;
using System.Timers;




namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira 
{
	public partial class FrmChecklistVendaImobiliaria : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
	{
		#region Implement IFrmBrabevexDataEntry
		/// <summary>
		/// The explicit IFrmBrabevexData, IFrmBrabevex and IFrmBrabevexNet members further down
		/// compile only because those interfaces come with IFrmBrabevexDataEntry. Using base rather
		/// than this means any override of these properties in this class is skipped when the form
		/// is reached through the interface.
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
		#endregion

		#region Implement IFrmBrabevexData
		/// <summary>
		/// Navigation controls hand back the base form's existing Button and Label instances, so
		/// changes a caller makes to them, such as Enabled or Text, show on the form itself.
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
		Panel IFrmBrabevexData.BrabevexNavCtrl
		{
			get 
			{
				return base.BrabevexNavCtrl;
			}
		}
		#endregion

		#region Implement IFrmBrabevex

		/// <summary>
		/// Form name and header controls are read-only through the interface; only the accept and
		/// cancel controls below can be replaced.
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
		/// Assigning through the interface replaces the base form's accept control, so a different
		/// button can become the one tied to Enter.
		/// </summary>
		IButtonControl IFrmBrabevex.BrabevexAcceptCtrl 
		{
			get
			{
				return base.BrabevexAcceptCtrl;
			}
			set
			{
				base.BrabevexAcceptCtrl = value ;
			}
		}

		IButtonControl IFrmBrabevex.BrabevexCancelCtrl
		{
			get
			{
				return base.BrabevexCancelCtrl;
			}
			set
			{
				base.BrabevexCancelCtrl = value ;
			}
		}
		#endregion

		#region Implement IFrmBrabevexNet

		/// <summary>
		/// this.Hide() binds to the public Form method, not to this member, because an explicit
		/// implementation can only be called through an interface reference; the same holds for
		/// Show, ShowDialog, Close and the layout calls, so none of them recurse.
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
		/// Blocks until the modal form closes and returns whatever DialogResult it was closed with.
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
		/// The flag is passed on as performLayout: true runs any pending layout at once, false
		/// leaves it for the next layout pass.
		/// </summary>
		void IFrmBrabevexNet.ResumeLayout(bool a)
		{
			this.ResumeLayout(a);
		}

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

		Point IFrmBrabevexNet.Location 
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
		/// Setting MdiParent places this form inside that container form, which must itself be set
		/// up as an MDI container.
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
		/// Returns the base form's live ControlCollection, so controls added or removed through it
		/// change the form directly.
		/// </summary>
		Control.ControlCollection IFrmBrabevexNet.FormControls 
		{
			get
			{
				return base.FormControls;
			}
		}

		/// <summary>
		/// Size, like Location above, maps straight onto the Form property, so both reads and
		/// writes move or resize the real window.
		/// </summary>
		Size IFrmBrabevexNet.Size 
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
		#endregion
    }
}
