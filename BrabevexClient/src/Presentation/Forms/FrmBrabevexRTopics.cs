/*
 * Shows a fixed dialog that lists help topics from the "RTopic" table of a DataSet and opens the
 * chosen one. FillTopics builds three columns: an icon column, a zero-width column holding each
 * row's Url, and a wide column showing its Label. Row backgrounds alternate between two colours.
 * Double-clicking a row reads the hidden Url and asks the thread context's presentation layer to
 * navigate to a document address built from the session's server URL. The Close button cancels the
 * dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Brabevex.Client.Context;
using Brabevex.Collections;
using Brabevex.Security.Cryptography;
using Brabevex.Client.Component.Net;


namespace Brabevex.Client.Presentation.Forms
{
	/// <summary>
	/// Brabevex Help (topics) Dialog Box
	/// </summary>
  internal class FrmBrabevexRTopics : System.Windows.Forms.Form
  {
    /// <summary>
    /// Supplies the close-button text, the session's application URLs and navigation.
    /// </summary>
    private Brabevex.Client.Context.BrabevexThreadContext brabevexThread;
    private System.Windows.Forms.Button btnBrabevexClose;
    private System.Windows.Forms.ImageList brabevexImages;
    private ListView cpoBrabevexTopics;
    private System.ComponentModel.IContainer components;

    internal FrmBrabevexRTopics(DataSet rSet, BrabevexThreadContext thread)
    {
      brabevexThread = thread;
      // Must run before the next two lines, because it creates the button and list view they use.
      InitializeComponent();
      btnBrabevexClose.Text = brabevexThread.Presentation.CloseText;
      FillTopics(rSet);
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
      this.components = new System.ComponentModel.Container();
      this.btnBrabevexClose = new System.Windows.Forms.Button();
      this.brabevexImages = new System.Windows.Forms.ImageList(this.components);
      this.cpoBrabevexTopics = new System.Windows.Forms.ListView();
      this.SuspendLayout();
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
      // cpoBrabevexTopics
      // 
      this.cpoBrabevexTopics.ForeColor = System.Drawing.Color.Red;
      this.cpoBrabevexTopics.Location = new System.Drawing.Point(24, 24);
      this.cpoBrabevexTopics.Name = "cpoBrabevexTopics";
      this.cpoBrabevexTopics.Size = new System.Drawing.Size(576, 288);
      this.cpoBrabevexTopics.TabIndex = 5;
      this.cpoBrabevexTopics.DoubleClick += new System.EventHandler(this.cpoBrabevexTopics_DoubleClick);
      // 
      // FrmBrabevexRTopics
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.BackColor = System.Drawing.Color.WhiteSmoke;
      this.CancelButton = this.btnBrabevexClose;
      this.ClientSize = new System.Drawing.Size(618, 367);
      this.Controls.Add(this.cpoBrabevexTopics);
      this.Controls.Add(this.btnBrabevexClose);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmBrabevexRTopics";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.ResumeLayout(false);

    }
    #endregion

    private void btnBrabevexClose_Click(object sender, System.EventArgs e)
    {
      try
      {
        // Any exception raised while closing is swallowed.
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.Close();
      }
      catch {}
    }



    /// <summary>
    /// Fill up in the Topics dialog box with the rowset of topics.
    /// </summary>
    /// <param name="rSet">Rowset of topics.</param>
    private void FillTopics(DataSet rSet)
    {
      ColumnHeader col;
      ListView list = cpoBrabevexTopics;
      list.BeginUpdate();
      BrabevexListView.Prepare(list);
      list.SmallImageList = brabevexImages;
      col = new ColumnHeader();
      col.TextAlign = HorizontalAlignment.Left;
      col.Text = "";
      col.Width = 20;
      list.Columns.Add(col);
      col = new ColumnHeader();
      col.TextAlign = HorizontalAlignment.Left;
      col.Text = "";
      // Zero width hides this column, but it still holds the Url that the double-click handler
      // reads back as SubItems[1].
      col.Width = 0;
      list.Columns.Add(col);
      col = new ColumnHeader();
      col.TextAlign = HorizontalAlignment.Left;
      col.Text = "";
      col.Width = 600;
      list.Columns.Add(col);
      col = null;
      list.ForeColor = Color.Blue;
      ListViewItem item;
      DataTable table;
      Color bg;
      DataRow row;
      if (rSet != null)
      {
        // Starting at WhiteSmoke means the first row flips to White, giving White, WhiteSmoke,
        // White and so on.
        bg = Color.WhiteSmoke;
        table = rSet.Tables["RTopic"];
        foreach (DataRow rowX in table.Rows)
        {
          row = (DataRow)rowX;
          if (bg == Color.White)
          {
            bg = Color.WhiteSmoke;
          }
          else
          {
            bg = Color.White;
          }
          item = new ListViewItem("", 1);
          item.BackColor = bg;
          // Convert.ToString turns a DBNull Url or Label into an empty string.
          item.SubItems.Add(Convert.ToString(row["Url"]));
          item.SubItems.Add(Convert.ToString(row["Label"]));
          list.Items.Add(item);
        }
        table = null;
      }
      list.EndUpdate();
    }

    private void cpoBrabevexTopics_DoubleClick(object sender, EventArgs e)
    {
      string url;
      if (cpoBrabevexTopics.Items.Count > 0)
      {
        // Only the first selected item is used.
        if (cpoBrabevexTopics.SelectedIndices.Count > 0)
        {
          url = brabevexThread.Session.Application.FullObjectServerUrl + "Doc" + brabevexThread.Session.Application.DIR_SEP;
          // For a server URL S and separator "/", a stored Url "a.htm" gives S + "Doc/a.htm".
          url += Convert.ToString(cpoBrabevexTopics.Items[cpoBrabevexTopics.SelectedIndices[0]].SubItems[1].Text);
          brabevexThread.Presentation.NavigateTo(url);
        }
      }
    }

  }
}
