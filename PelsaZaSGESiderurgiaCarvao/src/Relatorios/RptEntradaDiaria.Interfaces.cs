using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex;

namespace PelsaZa.SGE.Siderurgia.Carvao.Relatorios
{
	public partial class RptEntradaDiaria : FrmBrabevexReport, IFrmBrabevexReport
	{
		#region IFrmBrabevex Explicit Members
		/// <summary>
		/// These explicit implementations keep the members off the class's public surface, so the
		/// framework reaches them only through an IFrmBrabevex reference. Each one forwards with base,
		/// so the call goes to the inherited member and never loops back into the explicit
		/// implementation itself.
		/// </summary>
		string IFrmBrabevex.BrabevexFormName
		{
			get {return base.BrabevexFormName; }
		}

		Label IFrmBrabevex.BrabevexFormLabelCtrl
		{ 
			get	{ return base.BrabevexFormLabelCtrl; } 
		}

		Panel IFrmBrabevex.BrabevexActionsCtrl
		{ 
			get	{ return base.BrabevexActionsCtrl; } 
		}

		Label IFrmBrabevex.BrabevexDescLineCtrl
		{ 
			get	{ return base.BrabevexDescLineCtrl; } 
		}

		Button IFrmBrabevex.BrabevexStateCtrl
		{ 
			get	{ return base.BrabevexStateCtrl; } 
		}

		IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
		{ 
			// Both accessors forward, so a button set through the interface is what the base form
			// reads back.
			get	{ return base.BrabevexAcceptCtrl;	} 
			set { base.BrabevexAcceptCtrl = value; }
		}

		IButtonControl IFrmBrabevex.BrabevexCancelCtrl
		{ 
			get { return base.BrabevexCancelCtrl; } 
			set { base.BrabevexCancelCtrl = value; } 
		}
		#endregion

		#region IFrmBrabevexNet Members
		/// <summary>
		/// The IFrmBrabevexNet members forward the same way, letting the framework show, hide, place
		/// and size this form without naming the concrete type.
		/// </summary>
		void IFrmBrabevexNet.Hide()										{ base.Hide();					}
		void IFrmBrabevexNet.Show()										{ base.Show();					}	
		DialogResult IFrmBrabevexNet.ShowDialog()							{ return base.ShowDialog();     }
		void IFrmBrabevexNet.Close()										{ base.Close();					}
		void IFrmBrabevexNet.SuspendLayout()								{ base.SuspendLayout();			}
		/// <summary>
		/// The flag passes through unchanged, so the caller decides whether layout runs on resume.
		/// </summary>
		void IFrmBrabevexNet.ResumeLayout( bool PerformLayout )			{ base.ResumeLayout(PerformLayout); }
		FormStartPosition IFrmBrabevexNet.StartPosition
		{	
			get { return base.StartPosition; } 						
			set	{ base.StartPosition = value; }
		}
		FormBorderStyle IFrmBrabevexNet.FormBorderStyle
		{ 
			get { return base.FormBorderStyle; } 
			set { base.FormBorderStyle = value;}
		}
		Point IFrmBrabevexNet.Location
		{ 
			get { return base.Location; }
			set { base.Location = value;}
		}
		Form IFrmBrabevexNet.MdiParent
		{ 
			get { return base.MdiParent; }
			set { base.MdiParent = value; }
		}
		DialogResult IFrmBrabevexNet.DialogResult
		{ 
			get { return base.DialogResult; }
			set { base.DialogResult = value;}
		}
		Panel IFrmBrabevexNet.BrabevexTools1Ctrl
		{ 
			get { return base.BrabevexTools1Ctrl; } 
		}
		Panel IFrmBrabevexNet.BrabevexTools2Ctrl
		{ 
			get { return base.BrabevexTools2Ctrl; } 
		}
		Panel IFrmBrabevexNet.BrabevexTools3Ctrl
		{ 
			get { return base.BrabevexTools3Ctrl; } 
		}
		Panel IFrmBrabevexNet.BrabevexFooterCtrl
		{ 
			get { return base.BrabevexFooterCtrl; } 
		}
		Button IFrmBrabevexNet.BrabevexCloseCtrl
		{ 
			get { return base.BrabevexCloseCtrl; } 
		}
		Button IFrmBrabevexNet.BrabevexHelpCtrl
		{ 
			get { return base.BrabevexHelpCtrl; } 
		}
		ToolTip IFrmBrabevexNet.BrabevexTipCtrl
		{ 
			get { return base.BrabevexTipCtrl; } 
		}
		Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{ 
			get { return base.BrabevexFooterMsgCtrl; } 
		}
		PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
		{ 
			get { return base.BrabevexFooterSignCtrl; } 
		}
		Control.ControlCollection IFrmBrabevexNet.FormControls
		{ 
			get { return base.FormControls; } 
		}
		Size IFrmBrabevexNet.Size
		{ 
			get { return base.Size; }
			set { base.Size = value; }
		}
		#endregion
	}
}
