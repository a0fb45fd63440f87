/*
 * Lets framework code that holds only an interface reference drive this bitrem finished-product
 * exit form. Through that reference it can reach the inherited action buttons, navigation
 * controls, labels and panels, and the basic window operations. Each member only forwards: reads
 * return what the base form or the Form member returns, and writes hand the value straight
 * through. This part keeps no state of its own, so anything set through an interface shows up on
 * the form itself.
 */
namespace PelsaZa.SGE.Siderurgia.Fronteira
{
  #region Using Directives
  using System.Drawing;
  using System.Windows.Forms;
  using System.Runtime.Remoting;

  using Brabevex.Presentation;

  using Brabevex.Client.Presentation.Forms;

  using PelsaZa.SGE;
  using PelsaZa.SGE.Siderurgia;
  #endregion

  public partial class FrmSaidaProdutoAcabadoBitrem : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
  {
    #region Interface IFrmBrabevexDataEntry Members
    /// <inheritdoc />
    Button IFrmBrabevexDataEntry.BrabevexSearchCtrl
    {
      get
      {
        // These members are explicit, so the framework reaches the buttons only through an
        // IFrmBrabevexDataEntry reference. Using base keeps each one returning the inherited control
        // even if this form declares a member with the same name.
        return base.BrabevexSearchCtrl;
      }
    }
    /// <inheritdoc />
    Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
    {
      // Like the other entry buttons here, this getter has no setter. Callers can change the
      // returned control's properties or handlers but cannot swap in another button through the
      // interface.
      get
      {
        return base.BrabevexAdSearchCtrl;
      }
    }
    /// <inheritdoc />
    Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl
    {
      get
      {
        return base.BrabevexDeleteCtrl;
      }
    }
    /// <inheritdoc />
    Button IFrmBrabevexDataEntry.BrabevexSaveCtrl
    {
      get
      {
        return base.BrabevexSaveCtrl;
      }
    }
    /// <inheritdoc />
    Button IFrmBrabevexDataEntry.BrabevexEditCtrl
    {
      get
      {
        return base.BrabevexEditCtrl;
      }
    }

    #endregion

    #region Interface IFrmBrabevexData Members
    /// <inheritdoc />
    Button IFrmBrabevexData.BrabevexNewCtrl
    {
      // The record-navigation buttons (New, Undo, First, Previous, Next, Last) come back exactly
      // as the base form exposes them. Enabling or hiding them through the interface acts on the
      // controls the user actually sees.
      get
      {
        return base.BrabevexNewCtrl;
      }
    }
    /// <inheritdoc />
    Button IFrmBrabevexData.BrabevexUndoCtrl
    {
      get
      {
        return base.BrabevexUndoCtrl;
      }
    }
    /// <inheritdoc />
    Button IFrmBrabevexData.BrabevexLastCtrl
    {
      get
      {
        return base.BrabevexLastCtrl;
      }
    }
    /// <inheritdoc />
    Button IFrmBrabevexData.BrabevexPreviousCtrl
    {
      get
      {
        return base.BrabevexPreviousCtrl;
      }
    }
    /// <inheritdoc />
    Button IFrmBrabevexData.BrabevexNextCtrl
    {
      get
      {
        return base.BrabevexNextCtrl;
      }
    }
    /// <inheritdoc />
    Button IFrmBrabevexData.BrabevexFirstCtrl
    {
      get
      {
        return base.BrabevexFirstCtrl;
      }
    }
    /// <inheritdoc />
    Label IFrmBrabevexData.BrabevexNavLabelCtrl
    {
      // Returns the base navigation label together with the panel below it. Any text written
      // through this reference appears on the form directly.
      get
      {
        return base.BrabevexNavLabelCtrl;
      }
    }
    /// <inheritdoc />
    Panel IFrmBrabevexData.BrabevexNavCtrl
    {
      get
      {
        return base.BrabevexNavCtrl;
      }
    }

    #endregion

    #region Interface IFrmBrabevex Members
    /// <inheritdoc />
    string IFrmBrabevex.BrabevexFormName
    {
      // This is the only member here that returns data rather than a control, and it can only be
      // read through the interface.
      get
      {
        return base.BrabevexFormName;
      }
    }
    /// <inheritdoc />
    Label IFrmBrabevex.BrabevexFormLabelCtrl
    {
      get
      {
        return base.BrabevexFormLabelCtrl;
      }
    }
    /// <inheritdoc />
    Panel IFrmBrabevex.BrabevexActionsCtrl
    {
      get
      {
        return base.BrabevexActionsCtrl;
      }
    }
    /// <inheritdoc />
    Label IFrmBrabevex.BrabevexDescLineCtrl
    {
      get
      {
        return base.BrabevexDescLineCtrl;
      }
    }
    /// <inheritdoc />
    Button IFrmBrabevex.BrabevexStateCtrl
    {
      get
      {
        return base.BrabevexStateCtrl;
      }
    }
    /// <inheritdoc />
    IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
    {
      // The setter passes the value to the base property unchanged, with no null check. A later
      // read returns whatever the base property then holds.
      get
      {
        return base.BrabevexAcceptCtrl;
      }
      set
      {
        base.BrabevexAcceptCtrl = value;
      }
    }
    /// <inheritdoc />
    IButtonControl IFrmBrabevex.BrabevexCancelCtrl
    {
      // This forwards in both directions like BrabevexAcceptCtrl, so assigning through the
      // interface or on the form reaches the same base property.
      get
      {
        return base.BrabevexCancelCtrl;
      }
      set
      {
        base.BrabevexCancelCtrl = value;
      }
    }

    #endregion

    #region Interface IFrmBrabevexNet Members
    /// <inheritdoc />
    void IFrmBrabevexNet.Hide()
    {
      // Inside an explicit implementation, this.Hide() binds to the public Form.Hide rather than
      // back to this member, so it does not recurse. Casting this to IFrmBrabevexNet here would make
      // the member call itself until the stack overflows. The same holds for every this-call in
      // this region.
      this.Hide();
    }
    /// <inheritdoc />
    void IFrmBrabevexNet.Show()
    {
      this.Show();
    }
    /// <inheritdoc />
    DialogResult IFrmBrabevexNet.ShowDialog()
    {
      // Form.ShowDialog blocks until the form closes and then returns its DialogResult. Callers
      // should use this member only when the form is not already visible.
      return this.ShowDialog();
    }
    /// <inheritdoc />
    void IFrmBrabevexNet.Close()
    {
      this.Close();
    }
    /// <inheritdoc />
    void IFrmBrabevexNet.SuspendLayout()
    {
      // This is meant to be paired with ResumeLayout below. Layout stays suspended until a
      // matching resume, so a missing resume leaves later control changes unapplied.
      this.SuspendLayout();
    }
    /// <inheritdoc />
    void IFrmBrabevexNet.ResumeLayout(bool a)
    {
      // The argument reaches Form.ResumeLayout unchanged. With true, pending layout runs at once;
      // with false, it waits for the next layout pass.
      this.ResumeLayout(a);
    }
    /// <inheritdoc />
    FormStartPosition IFrmBrabevexNet.StartPosition
    {
      // Form.StartPosition is read when the form is first shown, so setting it through the
      // interface afterwards does not move a window that is already open.
      get
      {
        return this.StartPosition;
      }
      set
      {
        this.StartPosition = value;
      }
    }
    /// <inheritdoc />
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
    /// <inheritdoc />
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
    /// <inheritdoc />
    Form IFrmBrabevexNet.MdiParent
    {
      // Form.MdiParent expects a form whose IsMdiContainer is true; WinForms throws for any other
      // form. Callers must set the container up before assigning it here.
      get
      {
        return this.MdiParent;
      }
      set
      {
        this.MdiParent = value;
      }
    }
    /// <inheritdoc />
    DialogResult IFrmBrabevexNet.DialogResult
    {
      get
      {
        return this.DialogResult;
      }
      // Setting Form.DialogResult while the form is shown modally closes it, and the value becomes
      // what ShowDialog returns.
      set
      {
        this.DialogResult = value;
      }
    }
    /// <inheritdoc />
    Panel IFrmBrabevexNet.BrabevexTools1Ctrl
    {
      // The three tool panels and the footer below are read-only, so callers can fill them with
      // controls but cannot replace them.
      get
      {
        return base.BrabevexTools1Ctrl;
      }
    }
    /// <inheritdoc />
    Panel IFrmBrabevexNet.BrabevexTools2Ctrl
    {
      get
      {
        return base.BrabevexTools2Ctrl;
      }
    }
    /// <inheritdoc />
    Panel IFrmBrabevexNet.BrabevexTools3Ctrl
    {
      get
      {
        return base.BrabevexTools3Ctrl;
      }
    }
    /// <inheritdoc />
    Panel IFrmBrabevexNet.BrabevexFooterCtrl
    {
      get
      {
        return base.BrabevexFooterCtrl;
      }
    }
    /// <inheritdoc />
    Button IFrmBrabevexNet.BrabevexCloseCtrl
    {
      get
      {
        return base.BrabevexCloseCtrl;
      }
    }
    /// <inheritdoc />
    Button IFrmBrabevexNet.BrabevexHelpCtrl
    {
      get
      {
        return base.BrabevexHelpCtrl;
      }
    }
    /// <inheritdoc />
    ToolTip IFrmBrabevexNet.BrabevexTipCtrl
    {
      get
      {
        return base.BrabevexTipCtrl;
      }
    }
    /// <inheritdoc />
    Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
    {
      get
      {
        return base.BrabevexFooterMsgCtrl;
      }
    }
    /// <inheritdoc />
    PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
    {
      get
      {
        return base.BrabevexFooterSignCtrl;
      }
    }
    /// <inheritdoc />
    Control.ControlCollection IFrmBrabevexNet.FormControls
    {
      // This returns the base form's collection rather than a snapshot. Adding or removing
      // controls through it changes the live form.
      get
      {
        return base.FormControls;
      }
    }
    /// <inheritdoc />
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
