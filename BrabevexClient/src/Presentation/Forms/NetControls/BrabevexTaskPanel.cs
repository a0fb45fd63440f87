using System.ComponentModel;
using System.Windows.Forms;

namespace Brabevex.Client.Presentation.Forms.NetControls
{
	/// <summary>
	/// Scrolling panel that stacks its task groups top-down, AutoScrollMargin apart and as wide as
	/// the panel less the margins; it re-stacks them when a group collapses, expands or resizes.
	/// </summary>
	public class BrabevexTaskPanel : Panel, ISupportInitialize
	{
		private BrabevexTaskGroupCollection taskGroups;
		private BrabevexTaskInfo settings = new BrabevexTaskInfo();
		private bool initializing = false;
		private bool arranging = false;

		public BrabevexTaskPanel()
		{
			this.taskGroups = new BrabevexTaskGroupCollection(this);
			this.AutoScroll = true;
		}

		public BrabevexTaskGroupCollection TaskGroups
		{
			get { return this.taskGroups; }
		}

		public BrabevexTaskInfo Settings
		{
			get { return this.settings; }
			set { this.settings = value == null ? new BrabevexTaskInfo() : value; }
		}

		public void BeginInit()
		{
			this.initializing = true;
		}

		public void EndInit()
		{
			this.initializing = false;
			ArrangeGroups();
		}

		/// <summary>
		/// Places the groups one below the other from the top margin.
		/// </summary>
		internal void ArrangeGroups()
		{
			if (this.initializing || this.arranging)
			{
				return;
			}
			this.arranging = true;
			try
			{
				int x = this.AutoScrollMargin.Width + this.AutoScrollPosition.X;
				int y = this.AutoScrollMargin.Height + this.AutoScrollPosition.Y;
				int width = System.Math.Max(this.ClientSize.Width - 2 * this.AutoScrollMargin.Width, 0);

				foreach (BrabevexTaskGroup group in this.taskGroups)
				{
					group.SetBounds(x, y, width, group.Height);
					y += group.Height + this.AutoScrollMargin.Height;
				}
			}
			finally
			{
				this.arranging = false;
			}
		}

		protected override void OnResize(System.EventArgs e)
		{
			base.OnResize(e);
			ArrangeGroups();
		}
	}
}
