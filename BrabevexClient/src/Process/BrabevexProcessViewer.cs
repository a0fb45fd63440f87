/*
 * Turns a ListView into a five-column detail grid and appends one item per row of the exception
 * table. FillView never clears, so calling it twice lists the rows twice.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Context;

namespace Brabevex.Client.Process {
	/// <summary>
	/// Shows the exceptions of a process (the "Exception" table that travels between the tiers) in a ListView.
	/// </summary>
	public class BrabevexProcessViewer {
		private static readonly string[] COLUMNS = { "Package", "Number", "Description", "DescCompl", "Comment" };

		public static void MountView(ListView view, BrabevexThreadContext thread) {
			view.View = View.Details;
			view.FullRowSelect = true;
			view.Columns.Clear();
			view.Items.Clear();
			foreach (string col in COLUMNS)
				view.Columns.Add(col, col == "Description" || col == "DescCompl" ? 220 : 80, HorizontalAlignment.Left);
		}

		public static void FillView(ListView view, DataSet excSet) {
			DataTable tab = excSet.Tables[BrabevexExceptionSet.TABLE_NAME];
			foreach (DataRow row in tab.Rows) {
				ListViewItem item = new ListViewItem(Cell(row, COLUMNS[0]));
				for (int i = 1; i < COLUMNS.Length; i++)
					item.SubItems.Add(Cell(row, COLUMNS[i]));
				view.Items.Add(item);
			}
		}

		/// <summary>
		/// A column missing from the table gives an empty cell instead of throwing, so every item
		/// keeps one text per header, five in all.
		/// </summary>
		private static string Cell(DataRow row, string col) {
			return row.Table.Columns.Contains(col) ? Convert.ToString(row[col]) : "";
		}
	}
}
