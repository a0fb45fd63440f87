using System.Collections;
using System.Windows.Forms;

namespace Brabevex.Client.Component.Compounds.Forms
{
	/// <summary>
	/// Tab controls whose pages the Tab key walks through: leaving the last field of a page with Tab
	/// opens the next page at its first field (Windows Forms alone would jump past the tab control).
	/// </summary>
	public class BrabevexNextList : ArrayList
	{
		public override int Add(object value)
		{
			TabControl tabs = value as TabControl;
			if (tabs != null)
			{
				for (int i = 0; i < tabs.TabPages.Count - 1; i++)
				{
					Control last = LastControl(tabs.TabPages[i]);
					if (last == null) continue;
					TabPage next = tabs.TabPages[i + 1];
					last.PreviewKeyDown += delegate(object s, PreviewKeyDownEventArgs e) {
						if (e.KeyCode == Keys.Tab && !e.Shift) e.IsInputKey = true;
					};
					last.KeyDown += delegate(object s, KeyEventArgs e) {
						if (e.KeyCode != Keys.Tab || e.Shift) return;
						e.Handled = true;
						tabs.SelectedTab = next;
						next.SelectNextControl(null, true, true, true, false);
					};
				}
			}
			return base.Add(value);
		}

		/// <summary>The last control the Tab key stops at inside the page (null when none).</summary>
		private static Control LastControl(Control page)
		{
			Control last = null;
			for (Control c = page.GetNextControl(page, true); c != null && page.Contains(c); c = page.GetNextControl(c, true))
				if (c.TabStop && !c.HasChildren) last = c;
			return last;
		}
	}
}
