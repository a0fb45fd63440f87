/*
 * Dialog that asks for a reason code and an observation text. The constructor loads localized
 * captions, binds the reason combo to the reasons table from the presentation's ReasonATBroker,
 * and clears the broker's ComplementAT. Confirm writes the chosen code and the text into that
 * ComplementAT and closes the form. Close raises an exception entry on the thread and closes.
 * Callers therefore read the result from the broker, not from the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Brabevex.Client.Context;

namespace Brabevex.Client.Presentation.Forms
{
  internal class FrmBrabevexComplementAT: System.Windows.Forms.Form
  {
    private Brabevex.Client.Context.BrabevexThreadContext brabevexThread;

    private System.Windows.Forms.Button btnBrabevexClose;
    private System.Windows.Forms.Button btnBrabevexConfirm;
    private System.Windows.Forms.TextBox cpoBrabevexObsReasonAT;
    private System.Windows.Forms.Label lblBrabevexReasonAT;
    private System.Windows.Forms.Label lblBrabevexObsReasonAT;
    private System.Windows.Forms.ComboBox cpoBrabevexReasonAT;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    internal FrmBrabevexComplementAT(BrabevexThreadContext thread)
    {
      brabevexThread = thread;
      InitializeComponent();
      // Every ampersand is stripped from the localized texts, so no caption shows a mnemonic
      // underline.
      this.Text = thread.Presentation.GetLocDescription("BrabevexComplementAT.Text").Replace("&", "");
      lblBrabevexReasonAT.Text = thread.Presentation.GetLocDescription("BrabevexReasonAT.Text").Replace("&", "");
      lblBrabevexObsReasonAT.Text = thread.Presentation.GetLocDescription("BrabevexObsReasonAT.Text").Replace("&", "");
      btnBrabevexConfirm.Text = thread.Presentation.GetLocDescription("BrabevexConfirm.Text").Replace("&", "");
      btnBrabevexClose.Text = thread.Presentation.GetLocDescription("BrabevexCancel.Text").Replace("&", "");

      cpoBrabevexReasonAT.BeginUpdate();
      // Sorting is turned off before binding, so the items keep the table's row order. Name is
      // displayed and Code is the value.
      cpoBrabevexReasonAT.Sorted = false;
      cpoBrabevexReasonAT.DataSource = brabevexThread.Presentation.ReasonATBroker.ReasonsATTable;
      cpoBrabevexReasonAT.DisplayMember = "Name";
      cpoBrabevexReasonAT.ValueMember = "Code";
      cpoBrabevexReasonAT.EndUpdate();

      // Clearing here means that a dialog closed any way other than Confirm leaves ComplementAT
      // empty.
      thread.Presentation.ReasonATBroker.ComplementAT.Clear();
      this.AcceptButton = this.btnBrabevexConfirm;
      this.CancelButton = this.btnBrabevexClose;
    }
    
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.btnBrabevexClose = new System.Windows.Forms.Button();
      this.btnBrabevexConfirm = new System.Windows.Forms.Button();
      this.cpoBrabevexObsReasonAT = new System.Windows.Forms.TextBox();
      this.lblBrabevexReasonAT = new System.Windows.Forms.Label();
      this.lblBrabevexObsReasonAT = new System.Windows.Forms.Label();
      this.cpoBrabevexReasonAT = new System.Windows.Forms.ComboBox();
      this.SuspendLayout();
      // 
      // btnBrabevexClose
      // 
      this.btnBrabevexClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnBrabevexClose.Location = new System.Drawing.Point(456, 256);
      this.btnBrabevexClose.Name = "btnBrabevexClose";
      this.btnBrabevexClose.Size = new System.Drawing.Size(72, 32);
      this.btnBrabevexClose.TabIndex = 20;
      this.btnBrabevexClose.Click += new System.EventHandler(this.btnBrabevexClose_Click);
      // 
      // btnBrabevexConfirm
      // 
      this.btnBrabevexConfirm.Location = new System.Drawing.Point(379, 256);
      this.btnBrabevexConfirm.Name = "btnBrabevexConfirm";
      this.btnBrabevexConfirm.Size = new System.Drawing.Size(72, 32);
      this.btnBrabevexConfirm.TabIndex = 15;
      this.btnBrabevexConfirm.Click += new System.EventHandler(this.btnBrabevexConfirm_Click);
      // 
      // cpoBrabevexObsReasonAT
      // 
      this.cpoBrabevexObsReasonAT.Location = new System.Drawing.Point(32, 152);
      this.cpoBrabevexObsReasonAT.Multiline = true;
      this.cpoBrabevexObsReasonAT.Name = "cpoBrabevexObsReasonAT";
      this.cpoBrabevexObsReasonAT.Size = new System.Drawing.Size(480, 70);
      this.cpoBrabevexObsReasonAT.TabIndex = 10;
      // 
      // lblBrabevexReasonAT
      // 
      this.lblBrabevexReasonAT.Location = new System.Drawing.Point(32, 64);
      this.lblBrabevexReasonAT.Name = "lblBrabevexReasonAT";
      this.lblBrabevexReasonAT.Size = new System.Drawing.Size(192, 16);
      this.lblBrabevexReasonAT.TabIndex = 7;
      // 
      // lblBrabevexObsReasonAT
      // 
      this.lblBrabevexObsReasonAT.Location = new System.Drawing.Point(32, 132);
      this.lblBrabevexObsReasonAT.Name = "lblBrabevexObsReasonAT";
      this.lblBrabevexObsReasonAT.Size = new System.Drawing.Size(160, 16);
      this.lblBrabevexObsReasonAT.TabIndex = 0;
      // 
      // cpoBrabevexReasonAT
      // 
      this.cpoBrabevexReasonAT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cpoBrabevexReasonAT.FormattingEnabled = true;
      this.cpoBrabevexReasonAT.Location = new System.Drawing.Point(35, 84);
      this.cpoBrabevexReasonAT.Name = "cpoBrabevexReasonAT";
      this.cpoBrabevexReasonAT.Size = new System.Drawing.Size(267, 21);
      this.cpoBrabevexReasonAT.TabIndex = 5;
      // 
      // FrmBrabevexComplementAT
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.BackColor = System.Drawing.Color.WhiteSmoke;
      this.ClientSize = new System.Drawing.Size(544, 309);
      this.Controls.Add(this.cpoBrabevexReasonAT);
      this.Controls.Add(this.lblBrabevexObsReasonAT);
      this.Controls.Add(this.lblBrabevexReasonAT);
      this.Controls.Add(this.cpoBrabevexObsReasonAT);
      this.Controls.Add(this.btnBrabevexConfirm);
      this.Controls.Add(this.btnBrabevexClose);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmBrabevexComplementAT";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    private void btnBrabevexConfirm_Click(object sender, System.EventArgs e)
    {
      DataRowView rowReason = cpoBrabevexReasonAT.SelectedItem as DataRowView;
      // A reason whose RequiresObs column is true needs a non-empty observation. When it is
      // missing, an exception entry is raised, its description is shown and the form stays open.
      if  (Convert.ToBoolean(rowReason["RequiresObs"]) && cpoBrabevexObsReasonAT.Text.Length <= 0)
      {
        brabevexThread.Exception.Raise("BrabevexCl", 66);
        brabevexThread.Presentation.ShowMessage(brabevexThread.Exception.Description, brabevexThread.Exception.DescCompl);
      }
      else
      {
        brabevexThread.Presentation.ReasonATBroker.ComplementAT.Reason = Convert.ToInt32(rowReason["Code"]);
        brabevexThread.Presentation.ReasonATBroker.ComplementAT.Obs = cpoBrabevexObsReasonAT.Text;
        this.Close();
      }
    }

    private void btnBrabevexClose_Click(object sender, System.EventArgs e)
    {
      // Cancel raises an exception entry on the thread before closing. The button's DialogResult
      // is also Cancel.
      brabevexThread.Exception.Raise("BrabevexCl", 62);
      this.Close();
    }
  }
}
