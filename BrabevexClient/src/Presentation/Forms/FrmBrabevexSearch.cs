namespace Brabevex.Client.Presentation.Forms
{
	/// <summary>
	/// Base search screen: FrmBrabevex with a constraints message above the restriction fields and
	/// a selection message below the result grid; the screen adds the fields, grid and buttons.
	/// </summary>
	public class FrmBrabevexSearch : FrmBrabevex
	{
		protected System.Windows.Forms.Label lblBrabevexConstr;
		protected System.Windows.Forms.Label lblBrabevexSel;

		public FrmBrabevexSearch() : this(null)
		{
		}

		public FrmBrabevexSearch(object thread) : base(thread)
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblBrabevexConstr = new System.Windows.Forms.Label();
			this.lblBrabevexSel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblBrabevexConstr
			// 
			this.lblBrabevexConstr.BackColor = System.Drawing.Color.Transparent;
			this.lblBrabevexConstr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBrabevexConstr.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblBrabevexConstr.Location = new System.Drawing.Point(10, 110);
			this.lblBrabevexConstr.Name = "lblBrabevexConstr";
			this.lblBrabevexConstr.Size = new System.Drawing.Size(793, 16);
			this.lblBrabevexConstr.TabIndex = 100;
			// 
			// lblBrabevexSel
			// 
			this.lblBrabevexSel.BackColor = System.Drawing.Color.Transparent;
			this.lblBrabevexSel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBrabevexSel.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblBrabevexSel.Location = new System.Drawing.Point(10, 560);
			this.lblBrabevexSel.Name = "lblBrabevexSel";
			this.lblBrabevexSel.Size = new System.Drawing.Size(793, 16);
			this.lblBrabevexSel.TabIndex = 100;
			this.lblBrabevexSel.Visible = false;
			// 
			// FrmBrabevexSearch
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(815, 671);
			this.Controls.Add(this.lblBrabevexConstr);
			this.Controls.Add(this.lblBrabevexSel);
			this.Location = new System.Drawing.Point(254, 116);
			this.Name = "FrmBrabevexSearch";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Model Form Search";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Message above the restriction fields.
		/// </summary>
		public System.Windows.Forms.Label BrabevexConstrLblCtrl
		{
			get
			{
				return this.lblBrabevexConstr;
			}
		}

		/// <summary>
		/// Message below the result grid; hidden until the search component shows it.
		/// </summary>
		public System.Windows.Forms.Label BrabevexSelLblCtrl
		{
			get
			{
				return this.lblBrabevexSel;
			}
		}
	}
}
