/*
 * Exposes the form's controls and window operations through four Brabevex form interfaces by
 * explicit interface implementation. Each member forwards to the same-named member on the form or
 * its base. Code holding the form as IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex or
 * IFrmBrabevexNet therefore reaches the same buttons, panels and labels the form uses. Nothing is
 * cached here, so each getter reads through on every call.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
    public partial class FrmValeDescarga : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
	{
		#region IFrmBrabevexDataEntry Members

		/// <summary>
		/// These members are explicit implementations, so they are reachable only through an
		/// interface-typed reference. A call on FrmValeDescarga itself resolves to the form's own
		/// BrabevexSearchCtrl, not to this forwarder.
		/// </summary>
		Button IFrmBrabevexDataEntry.BrabevexSearchCtrl
		{
			get{ return BrabevexSearchCtrl; }
		}

		Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
		{
			get{ return BrabevexAdSearchCtrl; }
		}

		Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl
		{
			get{ return BrabevexDeleteCtrl; }
		}

		Button IFrmBrabevexDataEntry.BrabevexSaveCtrl
		{
			get{ return BrabevexSaveCtrl; }
		}

		Button IFrmBrabevexDataEntry.BrabevexEditCtrl
		{
			get{ return BrabevexEditCtrl; }
		}

		#endregion

		#region IFrmBrabevexData Members

		/// <summary>
		/// The compiler accepts these IFrmBrabevexData members only because that interface is among
		/// those the class implements, either directly or through IFrmBrabevexDataEntry or the base
		/// form.
		/// </summary>
		Button IFrmBrabevexData.BrabevexNewCtrl
		{
			get{ return BrabevexNewCtrl; }
		}

		Button IFrmBrabevexData.BrabevexUndoCtrl
		{
			get{ return BrabevexUndoCtrl; }
		}

		Button IFrmBrabevexData.BrabevexLastCtrl
		{
			get{ return BrabevexLastCtrl; }
		}

		Button IFrmBrabevexData.BrabevexPreviousCtrl
		{
			get{ return BrabevexPreviousCtrl; }
		}

		Button IFrmBrabevexData.BrabevexNextCtrl
		{
			get{ return BrabevexNextCtrl; }
		}

		Button IFrmBrabevexData.BrabevexFirstCtrl
		{
			get{ return BrabevexFirstCtrl; }
		}

		Label IFrmBrabevexData.BrabevexNavLabelCtrl
		{
			get{ return BrabevexNavLabelCtrl; }
		}

		Panel IFrmBrabevexData.BrabevexNavCtrl
		{
			get{ return BrabevexNavCtrl; }
		}

		#endregion

		#region IFrmBrabevex Members

		string IFrmBrabevex.BrabevexFormName
		{
			get{ return BrabevexFormName; }
		}

		Label IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get{ return BrabevexFormLabelCtrl; }
		}

		Panel IFrmBrabevex.BrabevexActionsCtrl
		{
			get{ return BrabevexActionsCtrl; }
		}

		Label IFrmBrabevex.BrabevexDescLineCtrl
		{
			get{ return BrabevexDescLineCtrl; }
		}

		Button IFrmBrabevex.BrabevexStateCtrl
		{
			get{ return BrabevexStateCtrl; }
		}

		/// <summary>
		/// The setter writes through to the inherited BrabevexAcceptCtrl, so a value set through the
		/// interface is what the form itself reads back. The cancel control below works the same
		/// way.
		/// </summary>
		IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
		{
			get
			{
				return BrabevexAcceptCtrl;
			}
			set
			{
				BrabevexAcceptCtrl = value;
			}
		}

		IButtonControl IFrmBrabevex.BrabevexCancelCtrl
		{
			get
			{
				return BrabevexCancelCtrl;
			}
			set
			{
				BrabevexCancelCtrl = value;
			}
		}

		#endregion

		#region IFrmBrabevexNet Members

		/// <summary>
		/// Unqualified member lookup inside an explicit implementation never finds the interface
		/// member itself. Hide() therefore binds to the form's own method, and the same holds for
		/// Show, ShowDialog, Close and the layout calls below, so none of them recurse.
		/// </summary>
		void IFrmBrabevexNet.Hide()
		{
			Hide();
		}

		void IFrmBrabevexNet.Show()
		{
			Show();
		}

		DialogResult IFrmBrabevexNet.ShowDialog() 
		{
			return ShowDialog();
		}

		void IFrmBrabevexNet.Close() 
		{
			Close();
		}
		
		void IFrmBrabevexNet.SuspendLayout()
		{
			SuspendLayout();
		}

		void IFrmBrabevexNet.ResumeLayout(bool a)
		{
			// The flag goes unchanged to Control.ResumeLayout, where true also carries out pending
			// layout requests at once.
			ResumeLayout(a);
		}

		/// <summary>
		/// The base. qualifier reads and writes the base class's property, bypassing any member of
		/// the same name that this form might declare.
		/// </summary>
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

		/// <summary>
		/// The tool, footer, close, help, tip and control-collection members have getters only.
		/// Callers can work with these objects but cannot replace them through the interface.
		/// </summary>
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

		Control.ControlCollection IFrmBrabevexNet.FormControls
		{
			get
			{
				return base.FormControls;
			}
		}

		Size IFrmBrabevexNet.Size
		{
			get
			{
				// Unlike the properties above, Size goes through this rather than base. Lookup
				// still lands on the form's ordinary Size property and never on this explicit one,
				// so the getter and setter do not loop.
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
