/*
 * Gives a ListView a white details view with no sorting, reorderable columns and full-row
 * selection, then makes it visible.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Brabevex.Client.Component.Net
{
	public class BrabevexListView
	{
		public static void Prepare(ListView lv)
		{
			lv.BackColor = Color.White;
			lv.View = View.Details;
			lv.Sorting = SortOrder.None;
			lv.AllowColumnReorder = true;
			lv.FullRowSelect = true;
			lv.AutoArrange = false;
			lv.LabelWrap = false;
			lv.Visible = true;
		}
	}
}
