using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Brabevex.Client.Presentation.Forms.NetControls
{
	/// <summary>
	/// Collapsible group of a task panel: a coloured header band with the group's Text and a
	/// chevron, and its Items below. Clicking the header collapses the group to the header band or
	/// expands it back to ExpandedHeight.
	/// </summary>
	public class BrabevexTaskGroup : Panel, ISupportInitialize
	{
		/// <summary>
		/// Height of the header band; items start below it.
		/// </summary>
		public const int HEADER_HEIGHT = 25;

		private BrabevexTaskInfo settings = new BrabevexTaskInfo();
		private BrabevexTaskPanel taskPanel = null;
		private int expandedHeight = 100;
		private bool collapsed = false;
		private bool initializing = false;

		public BrabevexTaskGroup()
		{
			this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			this.BackColor = Color.WhiteSmoke;
		}

		public BrabevexTaskInfo Settings
		{
			get { return this.settings; }
			set
			{
				this.settings = value == null ? new BrabevexTaskInfo() : value;
				Invalidate();
			}
		}

		/// <summary>
		/// The panel the group sits on; setting it adds the group to the panel's groups.
		/// </summary>
		public BrabevexTaskPanel TaskPanel
		{
			get { return this.taskPanel; }
			set
			{
				if (this.taskPanel == value)
				{
					return;
				}
				this.taskPanel = value;
				if (value != null && !value.TaskGroups.Contains(this))
				{
					value.TaskGroups.Add(this);
				}
			}
		}

		/// <summary>
		/// The controls shown in the group body.
		/// </summary>
		public Control.ControlCollection Items
		{
			get { return this.Controls; }
		}

		/// <summary>
		/// Height of the group when expanded; follows the height set while expanded.
		/// </summary>
		public int ExpandedHeight
		{
			get { return this.expandedHeight; }
			set
			{
				this.expandedHeight = value;
				if (!this.collapsed && !this.initializing)
				{
					this.Height = value;
				}
			}
		}

		public bool Collapsed
		{
			get { return this.collapsed; }
			set
			{
				if (this.collapsed == value)
				{
					return;
				}
				this.collapsed = value;
				this.Height = value ? HEADER_HEIGHT : this.expandedHeight;
				Invalidate();
				if (this.taskPanel != null)
				{
					this.taskPanel.ArrangeGroups();
				}
			}
		}

		public void BeginInit()
		{
			this.initializing = true;
		}

		public void EndInit()
		{
			this.initializing = false;
		}

		protected override void OnResize(System.EventArgs e)
		{
			base.OnResize(e);
			if (!this.collapsed)
			{
				this.expandedHeight = this.Height;
			}
			if (this.taskPanel != null && !this.initializing)
			{
				this.taskPanel.ArrangeGroups();
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (e.Button == MouseButtons.Left && e.Y < HEADER_HEIGHT)
			{
				this.Collapsed = !this.collapsed;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			Rectangle header = new Rectangle(0, 0, this.Width, HEADER_HEIGHT);

			using (SolidBrush brush = new SolidBrush(this.settings.Header.NormalBorderColor))
			{
				g.FillRectangle(brush, header);
			}
			using (Font bold = new Font(this.Font, FontStyle.Bold))
			{
				TextRenderer.DrawText(g, this.Text, bold, new Rectangle(6, 0, this.Width - 30, HEADER_HEIGHT),
					Color.White, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
			}

			// Chevron: points up when the group can collapse, down when it can expand.
			int cx = this.Width - 14;
			int cy = HEADER_HEIGHT / 2;
			int dy = this.collapsed ? 3 : -3;
			using (Pen pen = new Pen(Color.White, 2))
			{
				g.DrawLines(pen, new Point[] { new Point(cx - 5, cy - dy), new Point(cx, cy + dy), new Point(cx + 5, cy - dy) });
			}
			using (Pen pen = new Pen(this.settings.TaskGroupInfo.NormalBorderColor))
			{
				g.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
			}
		}
	}
}
