/*
 * Shows a fixed-size dialog that lists printers from the "BrabevexRptPrinters" table of a data
 * set. Double-clicking a printer ends the dialog with OK, and the close button or Escape ends it
 * with Cancel. The selection stays on the internal Printers list box, and both captions are
 * localized with "&" removed.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace Brabevex.Client.Presentation.Forms
{
	internal class FrmBrabevexCPrinter : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ImageList brabevexImages;
		internal System.Windows.Forms.ListBox Printers;
		private System.Windows.Forms.Button btnBrabevexClose;
		private System.ComponentModel.IContainer components;

		internal FrmBrabevexCPrinter(DataSet pSet, Context.BrabevexThreadContext thread)
		{
			InitializeComponent();
			btnBrabevexClose.Text = thread.Presentation.GetLocDescription("BrabevexCancel.Text").Replace("&", "");
			this.Text = thread.Presentation.GetLocDescription("BrabevexCPrinter.Text").Replace("&", "");
			FillPrinters(pSet);
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnBrabevexClose = new System.Windows.Forms.Button();
			this.brabevexImages = new System.Windows.Forms.ImageList(this.components);
			this.Printers = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			//
			// btnBrabevexClose
			//
			this.btnBrabevexClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnBrabevexClose.Location = new System.Drawing.Point(384, 168);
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
			// Printers
			//
			this.Printers.Location = new System.Drawing.Point(8, 16);
			this.Printers.Name = "Printers";
			this.Printers.Size = new System.Drawing.Size(440, 134);
			this.Printers.TabIndex = 3;
			this.Printers.DoubleClick += new System.EventHandler(this.Printers_DoubleClick);
			//
			// FrmBrabevexCPrinter
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnBrabevexClose;
			this.ClientSize = new System.Drawing.Size(458, 215);
			this.Controls.Add(this.Printers);
			this.Controls.Add(this.btnBrabevexClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmBrabevexCPrinter";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);

		}
		private void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				this.Hide();
			}
			catch{}
		}
		/// <summary>
		/// A missing table leaves the list empty. Otherwise the table is detached from pSet and
		/// bound with its "Printer" column as both display text and value.
		/// </summary>
		private void FillPrinters(DataSet pSet)
		{
			if(pSet.Tables.Contains("BrabevexRptPrinters"))
			{
				DataTable myTable = pSet.Tables["BrabevexRptPrinters"];
				pSet.Tables.Remove("BrabevexRptPrinters");
				this.Printers.BeginUpdate();
				this.Printers.Sorted = false;
				this.Printers.DataSource = myTable;
				this.Printers.DisplayMember = "Printer";
				this.Printers.ValueMember = "Printer";
				this.Printers.EndUpdate();
				// The first printer is preselected only when the bound table has rows.
				if(this.Printers.Items.Count > 0)
					this.Printers.SelectedIndex = 0;
			}
		}
		/// <summary>
		/// Setting DialogResult ends a modal ShowDialog loop. Hide leaves the form undisposed, so
		/// the selected printer can still be read afterward.
		/// </summary>
		private void Printers_DoubleClick(object sender, System.EventArgs e)
		{
			try
			{
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				this.Hide();
			}
			catch{}
		}
	}
}
