namespace Brabevex.Client.Presentation.Forms
{
	/// <summary>
	/// Base report screen: FrmBrabevex as it is; the screen adds its fields and its visualize, print, save and clear buttons.
	/// </summary>
	public class FrmBrabevexReport : FrmBrabevex
	{
		public FrmBrabevexReport() : this(null)
		{
		}

		public FrmBrabevexReport(object thread) : base(thread)
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// FrmBrabevexReport
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(815, 671);
			this.Location = new System.Drawing.Point(254, 116);
			this.Name = "FrmBrabevexReport";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Model Form Report";
			this.ResumeLayout(false);
		}
	}
}
