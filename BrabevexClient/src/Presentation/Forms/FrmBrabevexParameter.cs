/*
 * Builds the parameter screen's extra controls through two factory helpers, one for the flat
 * toolbar buttons and one for the small navigation buttons. It attaches them to the toolbar and
 * footer panels inherited from FrmBrabevex and exposes each through a read-only property.
 * InitializeComponent uses the inherited brabevexTip, pnlBrabevexTools1 and pnlBrabevexFooter, so
 * it relies on the base constructor, which runs first, having created them.
 */
namespace Brabevex.Client.Presentation.Forms
{
	/// <summary>
	/// Base parameter screen: FrmBrabevex with the new and undo buttons in the toolbar and the
	/// record navigator in the footer, named as in FrmBrabevexDataEntry. New starts enabled, Undo
	/// disabled; no toolbar or navigation button is a tab stop.
	/// </summary>
	public class FrmBrabevexParameter : FrmBrabevex
	{
		protected System.Windows.Forms.Button btnBrabevexNew;
		protected System.Windows.Forms.Button btnBrabevexUndo;
		/// <summary>
		/// Unlike the buttons, this panel is private, so derived screens reach it only through
		/// BrabevexNavCtrl.
		/// </summary>
		private System.Windows.Forms.Panel pnlBrabevexNav;
		protected System.Windows.Forms.Button btnBrabevexFirst;
		protected System.Windows.Forms.Button btnBrabevexPrevious;
		protected System.Windows.Forms.Button btnBrabevexNext;
		protected System.Windows.Forms.Button btnBrabevexLast;
		/// <summary>
		/// The position label sits between Previous and Next; it is private and reached through
		/// BrabevexNavLabelCtrl.
		/// </summary>
		private System.Windows.Forms.Label lblBrabevexNav;

		/// <summary>
		/// The parameterless constructor passes a null thread to the base.
		/// </summary>
		public FrmBrabevexParameter() : this(null)
		{
		}

		public FrmBrabevexParameter(object thread) : base(thread)
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Toolbar buttons are 65x45 at a fixed y of 8, and x places them side by side. New at 12
		/// ends at 77 (12 + 65), so Undo at 78 leaves a one-pixel gap.
		/// </summary>
		private System.Windows.Forms.Button NewToolButton(string name, int x, int tabIndex)
		{
			System.Windows.Forms.Button button = new System.Windows.Forms.Button();
			button.BackColor = System.Drawing.Color.Transparent;
			button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			button.ForeColor = System.Drawing.Color.RoyalBlue;
			button.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			button.Location = new System.Drawing.Point(x, 8);
			button.Name = name;
			button.Size = new System.Drawing.Size(65, 45);
			button.TabIndex = tabIndex;
			button.TabStop = false;
			button.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			button.UseVisualStyleBackColor = false;
			return button;
		}

		/// <summary>
		/// Navigation buttons are 24x16 at y 4 inside the nav panel, with transparent text colour.
		/// Their tooltip is registered on the form's shared brabevexTip, which must exist before
		/// this is called.
		/// </summary>
		private System.Windows.Forms.Button NewNavButton(string name, int x, int tabIndex, string tip)
		{
			System.Windows.Forms.Button button = new System.Windows.Forms.Button();
			button.BackColor = System.Drawing.Color.Transparent;
			button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button.ForeColor = System.Drawing.Color.Transparent;
			button.Location = new System.Drawing.Point(x, 4);
			button.Name = name;
			button.Size = new System.Drawing.Size(24, 16);
			button.TabIndex = tabIndex;
			button.TabStop = false;
			button.UseVisualStyleBackColor = false;
			this.brabevexTip.SetToolTip(button, tip);
			return button;
		}

		/// <summary>
		/// In the panel, First at 4 and Previous at 31 sit left of the label, which spans 57 to
		/// 109, and Next at 113 and Last at 140 sit to its right. The tab indexes 117 to 120 do not
		/// follow this left-to-right order, but none of the buttons is a tab stop anyway.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnBrabevexNew = NewToolButton("btnBrabevexNew", 12, 21);
			this.btnBrabevexUndo = NewToolButton("btnBrabevexUndo", 78, 24);
			this.btnBrabevexUndo.Enabled = false;
			this.pnlBrabevexNav = new System.Windows.Forms.Panel();
			this.btnBrabevexFirst = NewNavButton("btnBrabevexFirst", 4, 118, "Ativa o primeiro registro");
			this.btnBrabevexPrevious = NewNavButton("btnBrabevexPrevious", 31, 117, "Ativa o registro anterior ao atual");
			this.btnBrabevexNext = NewNavButton("btnBrabevexNext", 113, 119, "Ativa o registro seguinte ao atual");
			this.btnBrabevexLast = NewNavButton("btnBrabevexLast", 140, 120, "Ativa o último registro");
			this.lblBrabevexNav = new System.Windows.Forms.Label();
			this.pnlBrabevexTools1.SuspendLayout();
			this.pnlBrabevexFooter.SuspendLayout();
			this.pnlBrabevexNav.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlBrabevexTools1
			// 
			this.pnlBrabevexTools1.Controls.Add(this.btnBrabevexUndo);
			this.pnlBrabevexTools1.Controls.Add(this.btnBrabevexNew);
			// 
			// pnlBrabevexFooter
			// 
			this.pnlBrabevexFooter.Controls.Add(this.pnlBrabevexNav);
			this.pnlBrabevexFooter.Controls.SetChildIndex(this.pnlBrabevexNav, 0);
			// 
			// pnlBrabevexNav
			// 
			this.pnlBrabevexNav.Controls.Add(this.btnBrabevexNext);
			this.pnlBrabevexNav.Controls.Add(this.btnBrabevexLast);
			this.pnlBrabevexNav.Controls.Add(this.btnBrabevexFirst);
			this.pnlBrabevexNav.Controls.Add(this.btnBrabevexPrevious);
			this.pnlBrabevexNav.Controls.Add(this.lblBrabevexNav);
			this.pnlBrabevexNav.Location = new System.Drawing.Point(644, -2);
			this.pnlBrabevexNav.Name = "pnlBrabevexNav";
			this.pnlBrabevexNav.Size = new System.Drawing.Size(168, 24);
			this.pnlBrabevexNav.TabIndex = 105;
			// 
			// lblBrabevexNav
			// 
			this.lblBrabevexNav.BackColor = System.Drawing.Color.Transparent;
			this.lblBrabevexNav.Location = new System.Drawing.Point(57, 5);
			this.lblBrabevexNav.Name = "lblBrabevexNav";
			this.lblBrabevexNav.Size = new System.Drawing.Size(52, 11);
			this.lblBrabevexNav.TabIndex = 116;
			this.lblBrabevexNav.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// FrmBrabevexParameter
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(815, 671);
			this.Location = new System.Drawing.Point(254, 116);
			this.Name = "FrmBrabevexParameter";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Model Form Parameter";
			this.pnlBrabevexTools1.ResumeLayout(false);
			this.pnlBrabevexFooter.ResumeLayout(false);
			this.pnlBrabevexNav.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		public System.Windows.Forms.Button BrabevexNewCtrl
		{
			get
			{
				return this.btnBrabevexNew;
			}
		}

		public System.Windows.Forms.Button BrabevexUndoCtrl
		{
			get
			{
				return this.btnBrabevexUndo;
			}
		}

		/// <summary>
		/// This and the next three accessors return buttons that live inside pnlBrabevexNav, not
		/// directly on the form.
		/// </summary>
		public System.Windows.Forms.Button BrabevexFirstCtrl
		{
			get
			{
				return this.btnBrabevexFirst;
			}
		}

		public System.Windows.Forms.Button BrabevexPreviousCtrl
		{
			get
			{
				return this.btnBrabevexPrevious;
			}
		}

		public System.Windows.Forms.Button BrabevexNextCtrl
		{
			get
			{
				return this.btnBrabevexNext;
			}
		}

		public System.Windows.Forms.Button BrabevexLastCtrl
		{
			get
			{
				return this.btnBrabevexLast;
			}
		}

		public System.Windows.Forms.Label BrabevexNavLabelCtrl
		{
			get
			{
				return this.lblBrabevexNav;
			}
		}

		/// <summary>
		/// The panel holding the four navigation buttons and the position label.
		/// </summary>
		public System.Windows.Forms.Panel BrabevexNavCtrl
		{
			get
			{
				return this.pnlBrabevexNav;
			}
		}
	}
}
