/*
 * Exposes this data-entry form to the Brabevex framework through explicit implementations of four
 * of its interfaces, each forwarding to a member the form already has. The button, label, panel
 * and tooltip getters return the form's members of the same name. Window operations and geometry
 * go to the inherited Form behaviour. Because every implementation is explicit, these members are
 * reachable only through an interface reference, so framework code holding an
 * IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex or IFrmBrabevexNet sees the same controls
 * the form shows. No state is kept here, and every read and write lands on the form's own members.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{	
	public partial class FrmAplicacaoPatrimonial : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{

		/// <summary>
		/// Inside an explicit implementation the unqualified name binds to the class's own member,
		/// not to this interface property, so the getter does not call itself; it returns whatever
		/// the form currently holds for the search button.
		/// </summary>
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSearchCtrl
		{
			get
			{
				return BrabevexSearchCtrl;
			}
		}
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
		{
			get
			{
				return BrabevexAdSearchCtrl;
			}
		}
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexDeleteCtrl
		{
			get
			{
				return BrabevexDeleteCtrl;
			}
		}
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSaveCtrl
		{
			get
			{
				return BrabevexSaveCtrl;
			}
		}
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexEditCtrl
		{
			get
			{
				return BrabevexEditCtrl;
			}
		}
		/// <summary>
		/// Navigation members belong to IFrmBrabevexData and are mapped the same way. Each getter
		/// has no checks or caching, so every read returns the form's current member.
		/// </summary>
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNewCtrl
		{
			get
			{
				return BrabevexNewCtrl;
			}
		}
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexUndoCtrl
		{
			get
			{
				return BrabevexUndoCtrl;
			}
		}
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexLastCtrl
		{
			get
			{
				return BrabevexLastCtrl;
			}
		}
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexPreviousCtrl
		{
			get
			{
				return BrabevexPreviousCtrl;
			}
		}
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNextCtrl
		{
			get
			{
				return BrabevexNextCtrl;
			}
		}
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexFirstCtrl
		{
			get
			{
				return BrabevexFirstCtrl;
			}
		}
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavLabelCtrl
		{
			get
			{
				return BrabevexNavLabelCtrl;
			}
		}
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavCtrl
		{
			get
			{
				return BrabevexNavCtrl;
			}
		}
		/// <summary>
		/// Read-only, so the interface can read the form's BrabevexFormName but cannot rename the
		/// form.
		/// </summary>
		string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
		{
			get
			{
				return BrabevexFormName;
			}
		}
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get
			{
				return BrabevexFormLabelCtrl;
			}
		}
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
		{
			get
			{
				return BrabevexActionsCtrl;
			}
		}
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
		{
			get
			{
				return BrabevexDescLineCtrl;
			}
		}
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
		{
			get
			{
				return BrabevexStateCtrl;
			}
		}
		/// <summary>
		/// Unlike the other control members, accept and cancel are read-write. The setter stores
		/// the value straight into the form's BrabevexAcceptCtrl, and a later interface read
		/// returns that same value.
		/// </summary>
		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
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
		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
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
		/// this.Hide() here calls the inherited Control.Hide, because explicit interface members
		/// are not visible through the class type. The same holds for Show, Close, SuspendLayout
		/// and ResumeLayout below, so none of them recurse.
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
		/// Calls base.ShowDialog, the Form overload without an owner, and hands its DialogResult
		/// back to the caller unchanged.
		/// </summary>
		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
		{
			return base.ShowDialog();
		}
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
		{
			this.Close();
		}
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
		{
			this.SuspendLayout();
		}
		/// <summary>
		/// The flag is passed straight to ResumeLayout, where true makes any pending layout run at
		/// once.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool a)
		{
			this.ResumeLayout(a);
		}
		/// <summary>
		/// The geometry and window properties read and write the base Form values, so a value set
		/// through the interface takes effect on the window exactly as if it were set on the form
		/// itself.
		/// </summary>
		System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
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
		System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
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
		System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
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
		System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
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
		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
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
		/// The three tool panels and the footer controls follow the same read-only forwarding
		/// pattern.
		/// </summary>
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get
			{
				return BrabevexTools1Ctrl;
			}
		}
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get
			{
				return BrabevexTools2Ctrl;
			}
		}
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get
			{
				return BrabevexTools3Ctrl;
			}
		}
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get
			{
				return BrabevexFooterCtrl;
			}
		}
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get
			{
				return BrabevexCloseCtrl;
			}
		}
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get
			{
				return BrabevexHelpCtrl;
			}
		}
		System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
		{
			get
			{
				return BrabevexTipCtrl;
			}
		}
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get
			{
				return BrabevexFooterMsgCtrl;
			}
		}
		System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get
			{
				return BrabevexFooterSignCtrl;
			}
		}
		/// <summary>
		/// Returns the form's own FormControls member rather than reading the inherited Controls
		/// property directly.
		/// </summary>
		System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
		{
			get
			{
				return FormControls;
			}
		}
		/// <summary>
		/// Size passes through to base.Size, so setting it resizes the form within whatever minimum
		/// and maximum sizes the form enforces.
		/// </summary>
		System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
		{
			get
			{
				return base.Size;
			}
			set
			{
				base.Size = value;
			}
		}
	}
}
