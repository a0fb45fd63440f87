/*
 * Shows a dialog with a message as one list row and optional details and comment tabs. The
 * constructor first builds the controls through InitializeComponent, then takes the close text,
 * window title and tab captions from the thread's presentation context. It then fills the message
 * list and removes each optional tab whose text is empty. Both the close button and the Escape
 * key, through CancelButton, end the dialog with DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Brabevex.Client.Context;
using Brabevex.Collections;
using Brabevex.Security.Cryptography;
using Brabevex.Client.Component.Net;


namespace Brabevex.Client.Presentation.Forms
{
	/// <summary>
	/// Brabevex MessageBox Dialog Box
	/// </summary>
  internal class FrmBrabevexMessageBox : System.Windows.Forms.Form
  {
    /// <summary>
    /// Kept from the constructor, which reads the close text, localized captions and main form
    /// title from it.
    /// </summary>
    private Brabevex.Client.Context.BrabevexThreadContext brabevexThread;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.Button btnBrabevexClose;
    private TextBox cpoBrabevexDetails;
    private ListView cpoBrabevexMsg;
    private System.Windows.Forms.ImageList brabevexImages;
    private System.Windows.Forms.TabPage tabPage3;
    private TextBox cpoBrabevexObs;
    private System.Windows.Forms.TabControl tabPages;
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// details and comment must not be null, since Length is read without a check; an empty string
    /// hides that tab.
    /// </summary>
    internal FrmBrabevexMessageBox(string msg, string details, string comment, bool asExc, BrabevexThreadContext thread)
    {
      brabevexThread = thread;
      // Must run before any control is touched, since every control field is null until it has
      // run.
      InitializeComponent();
      btnBrabevexClose.Text = brabevexThread.Presentation.CloseText;
      // The title is copied only when a main form exists; otherwise it keeps the designer default,
      // which sets no text.
      if (thread.Presentation.GenMainForm != null)
      {
        this.Text = thread.Presentation.GenMainForm.Text;
      }
      // Ampersands are stripped so that localized mnemonic markers do not appear literally in tab
      // captions.
      tabPage1.Text = thread.Presentation.GetLocDescription("BrabevexMsg.Text").Replace("&", "");
      tabPage2.Text = thread.Presentation.GetLocDescription("BrabevexMsgCompl.Text").Replace("&", "");
      tabPage3.Text = thread.Presentation.GetLocDescription("BrabevexMsgObs.Text").Replace("&", "");
      // FillMsg needs the list and the image list that InitializeComponent created.
      FillMsg(msg, asExc);
      if (details.Length > 0)
      {
        cpoBrabevexDetails.Text = details;
      }
      else
      {
        // Removing the tab from the control drops it from display while the page object remains
        // for disposal by the form.
        tabPages.Controls.Remove(tabPage2);
      }
      if (comment.Length > 0)
      {
        cpoBrabevexObs.Text = comment;
      }
      else
      {
        tabPages.Controls.Remove(tabPage3);
      }
      // Forces the message tab to the front once the optional tabs have been removed.
      tabPages.SelectedIndex = 0;
    }

    /// <summary>
    /// The components container owns the image list, which was created with it; the base call
    /// disposes the child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.tabPages = new System.Windows.Forms.TabControl();
      this.tabPage1 = new System.Windows.Forms.TabPage();
      this.cpoBrabevexMsg = new System.Windows.Forms.ListView();
      this.tabPage2 = new System.Windows.Forms.TabPage();
      this.cpoBrabevexDetails = new System.Windows.Forms.TextBox();
      this.tabPage3 = new System.Windows.Forms.TabPage();
      this.cpoBrabevexObs = new System.Windows.Forms.TextBox();
      this.btnBrabevexClose = new System.Windows.Forms.Button();
      this.brabevexImages = new System.Windows.Forms.ImageList(this.components);
      this.tabPages.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.tabPage3.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabPages
      // 
      this.tabPages.Controls.Add(this.tabPage1);
      this.tabPages.Controls.Add(this.tabPage2);
      this.tabPages.Controls.Add(this.tabPage3);
      this.tabPages.Location = new System.Drawing.Point(16, 24);
      this.tabPages.Name = "tabPages";
      this.tabPages.SelectedIndex = 0;
      this.tabPages.Size = new System.Drawing.Size(584, 288);
      this.tabPages.TabIndex = 0;
      // 
      // tabPage1
      // 
      this.tabPage1.Controls.Add(this.cpoBrabevexMsg);
      this.tabPage1.Location = new System.Drawing.Point(4, 22);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Size = new System.Drawing.Size(576, 262);
      this.tabPage1.TabIndex = 0;
      // 
      // cpoBrabevexMsg
      // 
      this.cpoBrabevexMsg.ForeColor = System.Drawing.Color.Red;
      this.cpoBrabevexMsg.Location = new System.Drawing.Point(8, 11);
      this.cpoBrabevexMsg.Name = "cpoBrabevexMsg";
      this.cpoBrabevexMsg.Size = new System.Drawing.Size(560, 240);
      this.cpoBrabevexMsg.TabIndex = 4;
      // 
      // tabPage2
      // 
      this.tabPage2.Controls.Add(this.cpoBrabevexDetails);
      this.tabPage2.Location = new System.Drawing.Point(4, 22);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Size = new System.Drawing.Size(576, 262);
      this.tabPage2.TabIndex = 1;
      // 
      // cpoBrabevexDetails
      // 
      this.cpoBrabevexDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoBrabevexDetails.ForeColor = System.Drawing.Color.Red;
      this.cpoBrabevexDetails.Location = new System.Drawing.Point(8, 7);
      this.cpoBrabevexDetails.Multiline = true;
      this.cpoBrabevexDetails.Name = "cpoBrabevexDetails";
      this.cpoBrabevexDetails.ReadOnly = true;
      this.cpoBrabevexDetails.Size = new System.Drawing.Size(560, 248);
      this.cpoBrabevexDetails.TabIndex = 1;
      this.cpoBrabevexDetails.Text = "";
      // 
      // tabPage3
      // 
      this.tabPage3.Controls.Add(this.cpoBrabevexObs);
      this.tabPage3.Location = new System.Drawing.Point(4, 22);
      this.tabPage3.Name = "tabPage3";
      this.tabPage3.Size = new System.Drawing.Size(576, 262);
      this.tabPage3.TabIndex = 2;
      // 
      // cpoBrabevexObs
      // 
      this.cpoBrabevexObs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoBrabevexObs.ForeColor = System.Drawing.Color.Red;
      this.cpoBrabevexObs.Location = new System.Drawing.Point(8, 7);
      this.cpoBrabevexObs.Multiline = true;
      this.cpoBrabevexObs.Name = "cpoBrabevexObs";
      this.cpoBrabevexObs.ReadOnly = true;
      this.cpoBrabevexObs.Size = new System.Drawing.Size(560, 248);
      this.cpoBrabevexObs.TabIndex = 2;
      this.cpoBrabevexObs.Text = "";
      // 
      // btnBrabevexClose
      // 
      this.btnBrabevexClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnBrabevexClose.Location = new System.Drawing.Point(536, 320);
      this.btnBrabevexClose.Name = "btnBrabevexClose";
      this.btnBrabevexClose.Size = new System.Drawing.Size(64, 32);
      this.btnBrabevexClose.TabIndex = 2;
      this.btnBrabevexClose.Click += new System.EventHandler(this.btnBrabevexClose_Click);
      // 
      // brabevexImages
      // 
      this.brabevexImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
      this.brabevexImages.ImageSize = new System.Drawing.Size(16, 16);
      this.brabevexImages.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // FrmBrabevexMessageBox
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.BackColor = System.Drawing.SystemColors.Control;
      this.CancelButton = this.btnBrabevexClose;
      this.ClientSize = new System.Drawing.Size(618, 367);
      this.Controls.Add(this.btnBrabevexClose);
      this.Controls.Add(this.tabPages);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmBrabevexMessageBox";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.tabPages.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.tabPage2.ResumeLayout(false);
      this.tabPage3.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Calling Close also ends a modeless display, where the button's DialogResult alone would not
    /// close the form.
    /// </summary>
    private void btnBrabevexClose_Click(object sender, System.EventArgs e)
    {
      try
      {
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.Close();
      }
      catch {}
    }

    /// <summary>
    /// Shows the message as a single list row; asExc picks red text with image 0, otherwise blue
    /// text with image 1.
    /// </summary>
    private void FillMsg(string msg, bool asExc)
    {
      ColumnHeader col;
      ListView list = cpoBrabevexMsg;
      list.BeginUpdate();
      BrabevexListView.Prepare(list);
      // Item image indices 0 and 1 below refer to this list.
      list.SmallImageList = brabevexImages;
      col = new ColumnHeader();
      col.TextAlign = HorizontalAlignment.Left;
      col.Text = "";
      // This narrow first column shows only the icon, because the item's own text is empty.
      col.Width = 20;
      list.Columns.Add(col);
      col = new ColumnHeader();
      col.TextAlign = HorizontalAlignment.Left;
      col.Text = "";
      // Unlike the topics list there is no hidden column, so the message text is sub-item 1 and
      // sits in this wide column.
      col.Width = 600;
      list.Columns.Add(col);
      col = null;
      ListViewItem item;
      if (asExc)
      {
        // The colour is set on the whole list and replaces the designer's red in the blue case.
        list.ForeColor = Color.Red;
        item = new ListViewItem("", 0);
      }
      else
      {
        list.ForeColor = Color.Blue;
        item = new ListViewItem("", 1);
      }
      item.BackColor = Color.WhiteSmoke;
      item.SubItems.Add(msg);
      // The list always holds exactly this one item, because FillMsg runs once per form.
      list.Items.Add(item);
      list.EndUpdate();
    }

  }
}
