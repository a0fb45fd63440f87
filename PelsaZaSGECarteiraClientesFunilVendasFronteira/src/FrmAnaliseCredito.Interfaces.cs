/*
 * Exposes the form to the Brabevex form interfaces through explicit interface implementations,
 * each of which forwards to a member that already exists. The Brabevex control getters return the
 * matching base-class members of FrmBrabevexDataEntry. The window operations and properties cast
 * to Form or Control, so callers that hold only the interface reach the standard Windows Forms
 * behaviour. No state is kept here, because every read or write goes straight to the base form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;


namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
		public partial class FrmAnaliseCredito : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
		{
	/// <summary>
	/// Explicit implementation keeps these members off the form's public surface, so they are
	/// reachable only through an IFrmBrabevexDataEntry reference, and they return whatever button
	/// the base form holds.
	/// </summary>
	System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexSearchCtrl
			{
			get { return base.BrabevexSearchCtrl; }
			}

	System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
			{
			get { return base.BrabevexAdSearchCtrl; }
			}

	System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl
			{
			get { return base.BrabevexDeleteCtrl; }
			}

	System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexSaveCtrl
			{
			get { return base.BrabevexSaveCtrl; }
			}

	System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexEditCtrl
			{
			get { return base.BrabevexEditCtrl; }
			}

	/// <summary>
	/// The IFrmBrabevexData members give navigation code the new, undo, record-move and label
	/// controls without depending on the concrete form type.
	/// </summary>
	System.Windows.Forms.Button IFrmBrabevexData.BrabevexNewCtrl
			{
			get { return base.BrabevexNewCtrl; }
			}

	System.Windows.Forms.Button IFrmBrabevexData.BrabevexUndoCtrl
			{
			get { return base.BrabevexUndoCtrl; }
			}

	System.Windows.Forms.Button IFrmBrabevexData.BrabevexLastCtrl
			{
			get { return base.BrabevexLastCtrl; }
			}

	System.Windows.Forms.Button IFrmBrabevexData.BrabevexPreviousCtrl
			{
			get { return base.BrabevexPreviousCtrl; }
			}

	System.Windows.Forms.Button IFrmBrabevexData.BrabevexNextCtrl
			{
			get { return base.BrabevexNextCtrl; }
			}

	System.Windows.Forms.Button IFrmBrabevexData.BrabevexFirstCtrl
			{
			get { return base.BrabevexFirstCtrl; }
			}

	System.Windows.Forms.Label IFrmBrabevexData.BrabevexNavLabelCtrl
			{
			get { return base.BrabevexNavLabelCtrl; }
			}

	System.Windows.Forms.Panel IFrmBrabevexData.BrabevexNavCtrl
			{
			get { return base.BrabevexNavCtrl; }
			}

	string IFrmBrabevex.BrabevexFormName
			{
			get { return base.BrabevexFormName; }
			}

	System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl
			{
			get { return base.BrabevexFormLabelCtrl; }
			}

	System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl
			{
			get { return base.BrabevexActionsCtrl; }
			}

	System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl
			{
			get { return base.BrabevexDescLineCtrl; }
			}

	System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl
			{
			get { return base.BrabevexStateCtrl; }
			}

	/// <summary>
	/// Accept and cancel are the only IFrmBrabevex members here with setters, and both read and
	/// write pass unchanged to the base-class property.
	/// </summary>
	System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
			{
			get { return base.BrabevexAcceptCtrl; }
			set { base.BrabevexAcceptCtrl = value; }
			}

	System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl
			{
			get { return base.BrabevexCancelCtrl; }
			set { base.BrabevexCancelCtrl = value; }
			}

	/// <summary>
	/// The cast binds the call to the Windows Forms method, so the interface offers the same show,
	/// hide and close behaviour as the form itself.
	/// </summary>
	void IFrmBrabevexNet.Hide()
			{
			((System.Windows.Forms.Control)(this)).Hide();
			}

	void IFrmBrabevexNet.Show()
			{
			((System.Windows.Forms.Control)(this)).Show();
			}

	/// <summary>
	/// Blocks the caller until the form closes and returns the DialogResult the form ended with.
	/// </summary>
	System.Windows.Forms.DialogResult IFrmBrabevexNet.ShowDialog()
			{
			return ((System.Windows.Forms.Form)(this)).ShowDialog();
			}

	/// <summary>
	/// Form.Close raises the closing events, which may cancel it, before the form is closed.
	/// </summary>
	void IFrmBrabevexNet.Close()
		{
		((System.Windows.Forms.Form)(this)).Close();
		}

	/// <summary>
	/// Calls to SuspendLayout and ResumeLayout must pair, or layout of child controls stays
	/// suspended.
	/// </summary>
	void IFrmBrabevexNet.SuspendLayout()
		{
		((System.Windows.Forms.Control)(this)).SuspendLayout();
		}

	/// <summary>
	/// A true argument runs any pending layout at once, and false only lifts the suspension.
	/// </summary>
	void IFrmBrabevexNet.ResumeLayout(bool a)
		{
		((System.Windows.Forms.Control)(this)).ResumeLayout(a);
		}

	/// <summary>
	/// The start position is applied when the form is first shown, so a value set after that has no
	/// effect on the window's place.
	/// </summary>
	System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition
		{
		get
			{
			return ((System.Windows.Forms.Form)(this)).StartPosition;
			}
		set
			{
			((System.Windows.Forms.Form)(this)).StartPosition = value;
			}
		}

	System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle
		{
		get
			{
			return ((System.Windows.Forms.Form)(this)).FormBorderStyle;
			}
		set
			{
			((System.Windows.Forms.Form)(this)).FormBorderStyle = value;
			}
		}

	System.Drawing.Point IFrmBrabevexNet.Location
		{
		get
			{
			return ((System.Windows.Forms.Form)(this)).Location;
			}
		set
			{
			((System.Windows.Forms.Form)(this)).Location = value;
			}
		}

	/// <summary>
	/// Windows Forms requires the assigned form to be an MDI container, and setting this turns the
	/// form into an MDI child.
	/// </summary>
	System.Windows.Forms.Form IFrmBrabevexNet.MdiParent
		{
		get
			{
			return ((System.Windows.Forms.Form)(this)).MdiParent;
			}
		set
			{
			((System.Windows.Forms.Form)(this)).MdiParent = value;
			}
		}

	/// <summary>
	/// On a form shown with ShowDialog, setting any value other than None closes it, and ShowDialog
	/// returns that value.
	/// </summary>
	System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult
		{
		get
			{
			return ((System.Windows.Forms.Form)(this)).DialogResult;
			}
		set
			{
			((System.Windows.Forms.Form)(this)).DialogResult = value;
			}
		}

	/// <summary>
	/// The tools, footer, close, help and tooltip getters return the base form's own components
	/// unchanged.
	/// </summary>
	System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl
		{
		get
			{
			return base.BrabevexTools1Ctrl;
			}
		}

	System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl
		{
		get
			{
			return base.BrabevexTools2Ctrl;
			}
		}

	System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl
		{
		get
			{
			return base.BrabevexTools3Ctrl;
			}
		}

	System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl
		{
		get
			{
			return base.BrabevexFooterCtrl;
			}
		}

	System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl
		{
		get
			{
			return base.BrabevexCloseCtrl;
			}
		}

	System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl
		{
		get
			{
			return base.BrabevexHelpCtrl;
			}
		}

	System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl
		{
		get
			{
			return base.BrabevexTipCtrl;
			}
		}

	System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
		get
			{
			return base.BrabevexFooterMsgCtrl;
			}
		}

	System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
		get
			{
			return base.BrabevexFooterSignCtrl;
			}
		}

	/// <summary>
	/// Returns the base form's collection itself, so adding or removing controls through it changes
	/// the form.
	/// </summary>
	System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls
		{
		get
			{
			return base.FormControls;
			}
		}

	/// <summary>
	/// Setting Size resizes the window, and Windows Forms may adjust the value to the form's
	/// minimum and maximum sizes.
	/// </summary>
	System.Drawing.Size IFrmBrabevexNet.Size
		{
		get
			{
			return ((System.Windows.Forms.Form)(this)).Size;
			}
		set
			{
			((System.Windows.Forms.Form)(this)).Size = value;
			}
		}
		}	}
