using System.Drawing;

namespace Brabevex.Client.Presentation.Forms.NetControls
{
	/// <summary>
	/// Colours shared by a task panel and its groups: the group header fill and the group border.
	/// </summary>
	public class BrabevexTaskInfo
	{
		/// <summary>
		/// Colour settings of one part of a task group.
		/// </summary>
		public class PartInfo
		{
			private Color normalBorderColor;

			public PartInfo(Color normalBorderColor)
			{
				this.normalBorderColor = normalBorderColor;
			}

			public Color NormalBorderColor
			{
				get { return this.normalBorderColor; }
				set { this.normalBorderColor = value; }
			}
		}

		private PartInfo header = new PartInfo(Color.SteelBlue);
		private PartInfo taskGroupInfo = new PartInfo(Color.LightSteelBlue);

		/// <summary>
		/// Header of each group; NormalBorderColor fills the header band.
		/// </summary>
		public PartInfo Header
		{
			get { return this.header; }
		}

		/// <summary>
		/// Body of each group; NormalBorderColor is the frame drawn around it.
		/// </summary>
		public PartInfo TaskGroupInfo
		{
			get { return this.taskGroupInfo; }
		}
	}
}
