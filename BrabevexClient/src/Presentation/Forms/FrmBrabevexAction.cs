namespace Brabevex.Client.Presentation.Forms
{
	/// <summary>
	/// Base action screen: FrmBrabevex as it is; the screen adds its fields and its finish and clear buttons.
	/// </summary>
	public class FrmBrabevexAction : FrmBrabevex
	{
		public FrmBrabevexAction() : this(null)
		{
		}

		public FrmBrabevexAction(object thread) : base(thread)
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// FrmBrabevexAction
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(815, 671);
			this.Location = new System.Drawing.Point(254, 116);
			this.Name = "FrmBrabevexAction";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Model Form Action";
			this.ResumeLayout(false);
		}
	}
}
