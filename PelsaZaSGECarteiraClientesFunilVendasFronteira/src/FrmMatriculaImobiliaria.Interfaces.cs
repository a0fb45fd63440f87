/*
 * Exposes the form's toolbar buttons, navigation controls, layout panels and basic window
 * operations through the IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex and IFrmBrabevexNet
 * interfaces. Every member is an explicit interface implementation that forwards to the form's own
 * member of the same name. Code holding only an interface reference therefore reads and sets the
 * same controls and properties as the form itself. No member adds logic, checks or state of its
 * own.
 */
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmMatriculaImobiliaria : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
	{
		/// <summary>
		/// As an explicit implementation, this property is reachable only through an
		/// IFrmBrabevexDataEntry reference. Inside it, the simple name resolves to the class's own
		/// member rather than back to this property, so the getter does not recurse.
		/// </summary>
		System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexSearchCtrl
		{
			get
			{
				return BrabevexSearchCtrl;
			}
		}
		System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
		{
			get
			{
				return BrabevexAdSearchCtrl;
			}
		}
		System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl
		{
			get
			{
				return BrabevexDeleteCtrl;
			}
		}
		/// <summary>
		/// Returns whatever the class member holds at call time, and a null there is passed on
		/// unchanged.
		/// </summary>
		System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexSaveCtrl
		{
			get
			{
				return BrabevexSaveCtrl;
			}
		}
		System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexEditCtrl
		{
			get
			{
				return BrabevexEditCtrl;
			}
		}
		/// <summary>
		/// These members can be implemented here only because IFrmBrabevexData, IFrmBrabevex and
		/// IFrmBrabevexNet are among the interfaces this class implements, directly or through
		/// IFrmBrabevexDataEntry or the base class.
		/// </summary>
		System.Windows.Forms.Button IFrmBrabevexData.BrabevexNewCtrl
		{
			// Uses the same forwarding pattern as the buttons above, here for IFrmBrabevexData.
			get
			{
				return BrabevexNewCtrl;
			}
		}
		System.Windows.Forms.Button IFrmBrabevexData.BrabevexUndoCtrl
		{
			get
			{
				return BrabevexUndoCtrl;
			}
		}
		System.Windows.Forms.Button IFrmBrabevexData.BrabevexLastCtrl
		{
			get
			{
				return BrabevexLastCtrl;
			}
		}
		System.Windows.Forms.Button IFrmBrabevexData.BrabevexPreviousCtrl
		{
			get
			{
				return BrabevexPreviousCtrl;
			}
		}
		System.Windows.Forms.Button IFrmBrabevexData.BrabevexNextCtrl
		{
			get
			{
				return BrabevexNextCtrl;
			}
		}
		System.Windows.Forms.Button IFrmBrabevexData.BrabevexFirstCtrl
		{
			get
			{
				return BrabevexFirstCtrl;
			}
		}
		/// <summary>
		/// Unlike its neighbours, this member returns a Label and the next one returns a Panel, so
		/// callers must not treat every IFrmBrabevexData control as a Button.
		/// </summary>
		System.Windows.Forms.Label IFrmBrabevexData.BrabevexNavLabelCtrl
		{
			get
			{
				return BrabevexNavLabelCtrl;
			}
		}
		System.Windows.Forms.Panel IFrmBrabevexData.BrabevexNavCtrl
		{
			get
			{
				return BrabevexNavCtrl;
			}
		}
		/// <summary>
		/// Returns a string rather than a control, whose value is whatever the form's own
		/// BrabevexFormName yields.
		/// </summary>
		string IFrmBrabevex.BrabevexFormName
		{
			get
			{
				return BrabevexFormName;
			}
		}
		System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get
			{
				return BrabevexFormLabelCtrl;
			}
		}
		System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl
		{
			get
			{
				return BrabevexActionsCtrl;
			}
		}
		System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl
		{
			get
			{
				return BrabevexDescLineCtrl;
			}
		}
		System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl
		{
			get
			{
				return BrabevexStateCtrl;
			}
		}
		/// <summary>
		/// This is one of only two IButtonControl members here with a setter. Writing through the
		/// interface assigns the form's BrabevexAcceptCtrl directly, so the new value is seen both
		/// through the interface and on the form.
		/// </summary>
		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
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
		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl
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
		/// <summary>
		/// The unqualified Hide() binds to the form's own method rather than this explicit member,
		/// which keeps the call from looping. The same holds for Show, Close and the layout methods
		/// below.
		/// </summary>
		void IFrmBrabevexNet.Hide()
		{
			Hide();
		}
		void IFrmBrabevexNet.Show()
		{
			Show();
		}
		/// <summary>
		/// The result of the form's ShowDialog is passed straight back to the interface caller.
		/// </summary>
		System.Windows.Forms.DialogResult IFrmBrabevexNet.ShowDialog()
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
		/// <summary>
		/// The flag is handed unchanged to ResumeLayout, so it keeps its standard Windows Forms
		/// meaning of whether pending layout runs now.
		/// </summary>
		void IFrmBrabevexNet.ResumeLayout(bool a)
		{
			ResumeLayout(a);
		}
		System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition
		{
			get
			{
				return StartPosition;
			}
			set
			{
				StartPosition = value;
			}
		}
		System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle
		{
			get
			{
				return FormBorderStyle;
			}
			set
			{
				FormBorderStyle = value;
			}
		}
		System.Drawing.Point IFrmBrabevexNet.Location
		{
			get
			{
				return Location;
			}
			set
			{
				Location = value;
			}
		}
		/// <summary>
		/// Assigning here sets the form's MdiParent, making it a child of the given MDI container
		/// just as a direct assignment would.
		/// </summary>
		System.Windows.Forms.Form IFrmBrabevexNet.MdiParent
		{
			get
			{
				return MdiParent;
			}
			set
			{
				MdiParent = value;
			}
		}
		/// <summary>
		/// Writing DialogResult here has the standard Form effect, which includes closing a modally
		/// shown form when the value is not None.
		/// </summary>
		System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult
		{
			get
			{
				return DialogResult;
			}
			set
			{
				DialogResult = value;
			}
		}
		/// <summary>
		/// This tool panel, the two after it and the footer panel are exposed read-only, so callers
		/// can add controls to them but cannot replace them.
		/// </summary>
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get
			{
				return BrabevexTools1Ctrl;
			}
		}
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get
			{
				return BrabevexTools2Ctrl;
			}
		}
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get
			{
				return BrabevexTools3Ctrl;
			}
		}
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get
			{
				return BrabevexFooterCtrl;
			}
		}
		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get
			{
				return BrabevexCloseCtrl;
			}
		}
		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get
			{
				return BrabevexHelpCtrl;
			}
		}
		System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl
		{
			get
			{
				return BrabevexTipCtrl;
			}
		}
		System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get
			{
				return BrabevexFooterMsgCtrl;
			}
		}
		System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get
			{
				return BrabevexFooterSignCtrl;
			}
		}
		/// <summary>
		/// No copy is made here, so changes through the returned collection reach the same
		/// collection FormControls yields.
		/// </summary>
		System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls
		{
			get
			{
				return FormControls;
			}
		}
		/// <summary>
		/// Setting Size through the interface resizes the window exactly as assigning the Form
		/// property would, just as Location moves it.
		/// </summary>
		System.Drawing.Size IFrmBrabevexNet.Size
		{
			get
			{
				return Size;
			}
			set
			{
				Size = value;
			}
		}
	}
}
