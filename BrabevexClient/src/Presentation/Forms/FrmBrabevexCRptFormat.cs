using System;
using System.Data;

namespace Brabevex.Client.Presentation.Forms
{
	/// <summary>
	/// Dialog listing report formats: the printer dialog's list bound to the formats table instead.
	/// </summary>
	internal class FrmBrabevexCRptFormat : FrmBrabevexCPrinter
	{
		internal System.Windows.Forms.ListBox Formats { get { return this.Printers; } }

		internal FrmBrabevexCRptFormat(DataSet pSet, Context.BrabevexThreadContext thread) : base(new DataSet(), thread)
		{
			this.Name = "FrmBrabevexCRptFormat";
			this.Text = thread.Presentation.GetLocDescription("BrabevexCRptFormat.Text").Replace("&", "");
			// The format table is detached from the set before binding; with no such table the list stays empty.
			if(pSet.Tables.Contains("BrabevexRptFormats"))
			{
				DataTable myTable = pSet.Tables["BrabevexRptFormats"];
				pSet.Tables.Remove("BrabevexRptFormats");
				this.Printers.DataSource = myTable;
				this.Printers.DisplayMember = "Description";
				this.Printers.ValueMember = "Code";
				if (myTable.Rows.Count > 0)
					this.Printers.SelectedIndex = 0;
			}
		}
	}
}
