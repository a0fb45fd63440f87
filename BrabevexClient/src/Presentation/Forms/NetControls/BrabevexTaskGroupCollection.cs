/*
 * Keeps the panel's Controls and layout in step with this list. Each insert adds the group to the
 * panel, links it back and re-stacks the panel, and each removal takes the control off first.
 */
using System.Collections.ObjectModel;

namespace Brabevex.Client.Presentation.Forms.NetControls
{
	/// <summary>
	/// The groups of a task panel, in display order; adding a group puts it on the panel.
	/// </summary>
	public class BrabevexTaskGroupCollection : Collection<BrabevexTaskGroup>
	{
		private BrabevexTaskPanel owner;

		public BrabevexTaskGroupCollection(BrabevexTaskPanel owner)
		{
			this.owner = owner;
		}

		public void AddRange(BrabevexTaskGroup[] groups)
		{
			foreach (BrabevexTaskGroup group in groups)
			{
				Add(group);
			}
		}

		protected override void InsertItem(int index, BrabevexTaskGroup item)
		{
			base.InsertItem(index, item);
			owner.Controls.Add(item);
			// The item is already in the list here, so the TaskPanel setter's Contains check stops
			// it from adding the group a second time.
			item.TaskPanel = owner;
			owner.ArrangeGroups();
		}

		protected override void RemoveItem(int index)
		{
			owner.Controls.Remove(this[index]);
			base.RemoveItem(index);
			owner.ArrangeGroups();
		}

		protected override void ClearItems()
		{
			foreach (BrabevexTaskGroup group in this)
			{
				owner.Controls.Remove(group);
			}
			base.ClearItems();
		}
	}
}
