/*
 * Provides a borderless base screen with a fixed chrome of four transparent strips: a top bar with
 * help and close buttons, a title strip, a description strip and a footer. Derived or outside code
 * fills these through getter properties that return the live controls. An opaque object passed at
 * construction is kept for the form's life and returned by Thread and BusinessThread.
 * ValidateChildren always reports success. Dispose runs the DisposeBrabevex hook first, then
 * clears the stored object, then calls the base Dispose.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;

namespace Brabevex.Client.Presentation.Forms
{
    public class FrmBrabevex : System.Windows.Forms.Form
	{
        #region CONST DECLARATIONS
        #endregion

        #region VARIABLES DECLARATIONS
        /// <summary>
        /// Set only by the constructor and cleared by Dispose; the form never reads its members.
        /// </summary>
        private object brabevexThread = default(object);

        #endregion

        /// <summary>
        /// Closing validates no field here: Mono's close runs the Validating handlers of every field of the form (also of a record
        /// undone), where .NET validates the focused one only, which has validated as the focus left it.
        /// </summary>
        public override bool ValidateChildren()
        {
            // Returning true without calling the base runs no Validating handler through this
            // call, so any caller that checks the result always goes on.
            return true;
        }

        #region PROPERTIES DECLARATIONS
		/// <summary>
		/// Null when the form was built with the parameterless constructor.
		/// </summary>
		public object Thread {
			get { return brabevexThread; }
		}
		/// <summary>The form's thread under the name screens of another shape read (same as Thread).</summary>
		public object BusinessThread {
			get { return brabevexThread; }
		}
		/// <summary>
		/// InitializeComponent sets Name to "FrmBrabevex", so this returns that value unless a
		/// derived form renames itself.
		/// </summary>
		public string BrabevexFormName {
		get {
				return this.Name;
			}
		}
		public Label BrabevexFormLabelCtrl {
		get {
				return lblBrabevexFormLabel;
			}
		}
		/// <summary>
		/// The top strip is 59 px high at y 0 and holds the help and close buttons; Tools2 follows
		/// at y 59 and Tools3 at y 82, so Tools3 overlaps the bottom 2 px of Tools2 (59 + 25 = 84).
		/// </summary>
		public Panel BrabevexTools1Ctrl {
			get {
				return pnlBrabevexTools1;
			}
		}
		public Panel BrabevexTools2Ctrl {
			get {
				return pnlBrabevexTools2;
			}
		}
		public Panel BrabevexTools3Ctrl {
			get {
				return pnlBrabevexTools3;
			}
		}
		/// <summary>
		/// At y 651 and 20 px high, the footer ends at 671, the client height, so it sits flush
		/// with the bottom edge.
		/// </summary>
		public Panel BrabevexFooterCtrl {
			get {
				return pnlBrabevexFooter;
			}
		}
        /// <summary>
        /// Starts hidden inside Tools3 at x 2 and 316 px wide, so once shown it spans x 2 to 318
        /// and overlaps the description label, which starts at x 223.
        /// </summary>
        public Panel BrabevexActionsCtrl
        {
            get
            {
                return pnlBrabevexActions;
            }
        }
        public Label BrabevexDescLineCtrl
		{
			get {
				return lblBrabevexDescLine;
			}
		}
        /// <summary>
        /// Its DialogResult is Cancel, so clicking it ends a modal showing with Cancel even if no
        /// click handler is attached.
        /// </summary>
        public Button BrabevexCloseCtrl
        {
            get
            {
                return btnBrabevexClose;
            }
        }
		public ToolTip BrabevexTipCtrl {
			get {
				return brabevexTip;
			}
		}
		public Label BrabevexFooterMsgCtrl {
			get {
				return lblBrabevexFooter;
			}
		}
        /// <summary>
        /// Starts hidden, so setting an image alone does not show it.
        /// </summary>
        public PictureBox BrabevexFooterSignCtrl {
			get {
				return pctBrabevexFooter;
			}
		}
		/// <summary>
		/// Starts hidden and out of the tab order, so it must be made visible before it can be
		/// used.
		/// </summary>
		public Button BrabevexStateCtrl {
			get {
				return btnBrabevexState;
			}
		}
		/// <summary>
		/// No accept button is set here, so Enter does nothing until a derived form assigns one.
		/// </summary>
		public IButtonControl BrabevexAcceptCtrl {
			get {
				return AcceptButton;
			}
			set {
				AcceptButton = value;
			}
		}
		/// <summary>
		/// InitializeComponent sets this to btnBrabevexClose, so Esc presses the close button and
		/// returns DialogResult.Cancel. Replacing it changes what Esc does.
		/// </summary>
		public IButtonControl BrabevexCancelCtrl {
			get {
				return CancelButton;
			}
			set {
				CancelButton = value;
			}
        }
        /// <summary>
        /// Has no click handler here, so pressing it does nothing until a handler is attached.
        /// </summary>
        public Button BrabevexHelpCtrl
        {
            get
            {
                return btnBrabevexHelp;
            }
        }
        /// <summary>
        /// Returns the form's live collection, so adding or removing controls changes the layout.
        /// </summary>
        public Control.ControlCollection FormControls
        {
            get
            {
                return Controls;
            }
        }
		#endregion

		#region CONTROL INITIALIZATION DEFINITION

		/// <summary>
		/// Protected so derived forms can place or restyle these controls directly; the public
		/// properties above return these same instances.
		/// </summary>
		protected System.Windows.Forms.Panel pnlBrabevexTools2;
		protected System.Windows.Forms.Panel pnlBrabevexTools3;
        protected System.Windows.Forms.Label lblBrabevexDescLine;
        /// <summary>
        /// The ToolTip is created with this container rather than added to Controls.
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.Panel pnlBrabevexTools1;
        protected System.Windows.Forms.Button btnBrabevexClose;
		protected System.Windows.Forms.Button btnBrabevexHelp;
		protected System.Windows.Forms.ToolTip brabevexTip;
        protected System.Windows.Forms.Label lblBrabevexFooter;
        protected System.Windows.Forms.PictureBox pctBrabevexFooter;
        protected System.Windows.Forms.Panel pnlBrabevexFooter;
		protected System.Windows.Forms.Panel pnlBrabevexActions;
        protected System.Windows.Forms.Button btnBrabevexState;
        protected System.Windows.Forms.Label lblBrabevexFormLabel;
        /// <summary>The form's title label as another version's screens name it.</summary>
        protected System.Windows.Forms.Label lblBrabevexFormName { get { return lblBrabevexFormLabel; } }
		//NOTE: El siguiente procedimiento es requerido por el Diseñador de Windows Forms
		//Puede modificarse usando el Diseñador de Windows Forms. 
		//No lo modifique con el editor de código.
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlBrabevexTools2 = new System.Windows.Forms.Panel();
            btnBrabevexState = new System.Windows.Forms.Button();
            lblBrabevexFormLabel = new System.Windows.Forms.Label();
            pnlBrabevexTools3 = new System.Windows.Forms.Panel();
            pnlBrabevexActions = new System.Windows.Forms.Panel();
            lblBrabevexDescLine = new System.Windows.Forms.Label();
            pnlBrabevexFooter = new System.Windows.Forms.Panel();
            lblBrabevexFooter = new System.Windows.Forms.Label();
            pctBrabevexFooter = new System.Windows.Forms.PictureBox();
            pnlBrabevexTools1 = new System.Windows.Forms.Panel();
            btnBrabevexClose = new System.Windows.Forms.Button();
            btnBrabevexHelp = new System.Windows.Forms.Button();
            brabevexTip = new System.Windows.Forms.ToolTip(components);
            pnlBrabevexTools2.SuspendLayout();
            pnlBrabevexTools3.SuspendLayout();
            pnlBrabevexFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pctBrabevexFooter).BeginInit();
            pnlBrabevexTools1.SuspendLayout();
            SuspendLayout();
            // 
            // pnlBrabevexTools2
            // 
            pnlBrabevexTools2.BackColor = System.Drawing.Color.Transparent;
            pnlBrabevexTools2.Controls.Add(btnBrabevexState);
            pnlBrabevexTools2.Controls.Add(lblBrabevexFormLabel);
            pnlBrabevexTools2.Location = new System.Drawing.Point(0, 59);
            pnlBrabevexTools2.Name = "pnlBrabevexTools2";
            pnlBrabevexTools2.Size = new System.Drawing.Size(813, 25);
            pnlBrabevexTools2.TabIndex = 100;
            // 
            // btnBrabevexState
            // 
            btnBrabevexState.BackColor = System.Drawing.Color.Transparent;
            btnBrabevexState.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnBrabevexState.ForeColor = System.Drawing.Color.Transparent;
            btnBrabevexState.Location = new System.Drawing.Point(3, 2);
            btnBrabevexState.Name = "btnBrabevexState";
            btnBrabevexState.Size = new System.Drawing.Size(19, 20);
            btnBrabevexState.TabIndex = 103;
            btnBrabevexState.TabStop = false;
            btnBrabevexState.UseVisualStyleBackColor = false;
            btnBrabevexState.Visible = false;
            // 
            // lblBrabevexFormLabel
            // 
            lblBrabevexFormLabel.BackColor = System.Drawing.Color.Transparent;
            lblBrabevexFormLabel.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblBrabevexFormLabel.ForeColor = System.Drawing.Color.Green;
            lblBrabevexFormLabel.Location = new System.Drawing.Point(184, 4);
            lblBrabevexFormLabel.Name = "lblBrabevexFormLabel";
            lblBrabevexFormLabel.Size = new System.Drawing.Size(451, 16);
            lblBrabevexFormLabel.TabIndex = 100;
            lblBrabevexFormLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBrabevexTools3
            // 
            pnlBrabevexTools3.BackColor = System.Drawing.Color.Transparent;
            pnlBrabevexTools3.Controls.Add(pnlBrabevexActions);
            pnlBrabevexTools3.Controls.Add(lblBrabevexDescLine);
            pnlBrabevexTools3.Location = new System.Drawing.Point(0, 82);
            pnlBrabevexTools3.Name = "pnlBrabevexTools3";
            pnlBrabevexTools3.Size = new System.Drawing.Size(813, 25);
            pnlBrabevexTools3.TabIndex = 100;
            // 
            // pnlBrabevexActions
            // 
            pnlBrabevexActions.BackColor = System.Drawing.Color.Transparent;
            pnlBrabevexActions.Location = new System.Drawing.Point(2, 0);
            pnlBrabevexActions.Name = "pnlBrabevexActions";
            pnlBrabevexActions.Size = new System.Drawing.Size(316, 24);
            pnlBrabevexActions.TabIndex = 101;
            pnlBrabevexActions.Visible = false;
            // 
            // lblBrabevexDescLine
            // 
            lblBrabevexDescLine.BackColor = System.Drawing.Color.Transparent;
            lblBrabevexDescLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblBrabevexDescLine.ForeColor = System.Drawing.Color.Khaki;
            lblBrabevexDescLine.Location = new System.Drawing.Point(223, 4);
            lblBrabevexDescLine.Name = "lblBrabevexDescLine";
            lblBrabevexDescLine.Size = new System.Drawing.Size(578, 16);
            lblBrabevexDescLine.TabIndex = 100;
            lblBrabevexDescLine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlBrabevexFooter
            // 
            pnlBrabevexFooter.BackColor = System.Drawing.Color.Transparent;
            pnlBrabevexFooter.Controls.Add(lblBrabevexFooter);
            pnlBrabevexFooter.Controls.Add(pctBrabevexFooter);
            pnlBrabevexFooter.Location = new System.Drawing.Point(0, 651);
            pnlBrabevexFooter.Name = "pnlBrabevexFooter";
            pnlBrabevexFooter.Size = new System.Drawing.Size(813, 20);
            pnlBrabevexFooter.TabIndex = 100;
            // 
            // lblBrabevexFooter
            // 
            lblBrabevexFooter.BackColor = System.Drawing.Color.Transparent;
            lblBrabevexFooter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblBrabevexFooter.ForeColor = System.Drawing.Color.Yellow;
            lblBrabevexFooter.Location = new System.Drawing.Point(34, 2);
            lblBrabevexFooter.Name = "lblBrabevexFooter";
            lblBrabevexFooter.Size = new System.Drawing.Size(760, 16);
            lblBrabevexFooter.TabIndex = 100;
            // 
            // pctBrabevexFooter
            // 
            pctBrabevexFooter.BackColor = System.Drawing.Color.Transparent;
            pctBrabevexFooter.Location = new System.Drawing.Point(2, 0);
            pctBrabevexFooter.Name = "pctBrabevexFooter";
            pctBrabevexFooter.Size = new System.Drawing.Size(20, 20);
            pctBrabevexFooter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pctBrabevexFooter.TabIndex = 1;
            pctBrabevexFooter.TabStop = false;
            pctBrabevexFooter.Visible = false;
            // 
            // pnlBrabevexTools1
            // 
            pnlBrabevexTools1.BackColor = System.Drawing.Color.Transparent;
            pnlBrabevexTools1.Controls.Add(btnBrabevexClose);
            pnlBrabevexTools1.Controls.Add(btnBrabevexHelp);
            pnlBrabevexTools1.Location = new System.Drawing.Point(0, 0);
            pnlBrabevexTools1.Name = "pnlBrabevexTools1";
            pnlBrabevexTools1.Size = new System.Drawing.Size(813, 59);
            pnlBrabevexTools1.TabIndex = 100;
            // 
            // btnBrabevexClose
            // 
            btnBrabevexClose.BackColor = System.Drawing.Color.Transparent;
            btnBrabevexClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnBrabevexClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnBrabevexClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnBrabevexClose.ForeColor = System.Drawing.Color.RoyalBlue;
            btnBrabevexClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnBrabevexClose.Location = new System.Drawing.Point(736, 8);
            btnBrabevexClose.Name = "btnBrabevexClose";
            btnBrabevexClose.Size = new System.Drawing.Size(65, 45);
            btnBrabevexClose.TabIndex = 20;
            btnBrabevexClose.TabStop = false;
            btnBrabevexClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnBrabevexClose.UseVisualStyleBackColor = false;
            // 
            // btnBrabevexHelp
            // 
            btnBrabevexHelp.BackColor = System.Drawing.Color.Transparent;
            btnBrabevexHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnBrabevexHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnBrabevexHelp.ForeColor = System.Drawing.Color.RoyalBlue;
            btnBrabevexHelp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnBrabevexHelp.Location = new System.Drawing.Point(670, 8);
            btnBrabevexHelp.Name = "btnBrabevexHelp";
            btnBrabevexHelp.Size = new System.Drawing.Size(65, 45);
            btnBrabevexHelp.TabIndex = 19;
            btnBrabevexHelp.TabStop = false;
            btnBrabevexHelp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnBrabevexHelp.UseVisualStyleBackColor = false;
            // 
            // FrmBrabevex
            // 
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            BackColor = System.Drawing.SystemColors.Control;
            CancelButton = btnBrabevexClose;
            ClientSize = new System.Drawing.Size(815, 671);
            Controls.Add(pnlBrabevexFooter);
            Controls.Add(pnlBrabevexTools3);
            Controls.Add(pnlBrabevexTools2);
            Controls.Add(pnlBrabevexTools1);
            ForeColor = System.Drawing.Color.Blue;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmBrabevex";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            pnlBrabevexTools2.ResumeLayout(false);
            pnlBrabevexTools3.ResumeLayout(false);
            pnlBrabevexFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pctBrabevexFooter).EndInit();
            pnlBrabevexTools1.ResumeLayout(false);
            ResumeLayout(false);

		}

        #endregion

        #region CONTROL EVENTS DECLARATIONS
		#endregion

		#region CONSTRUCTOR
		/// <summary>
		/// Chains to the other constructor with null, so Thread and BusinessThread return null for
		/// forms built this way.
		/// </summary>
		public FrmBrabevex() : this(null)
		{
		}
		
		/// <summary>
		/// The thread is stored before InitializeComponent runs, so it is already set while the
		/// controls are being built. It may be null, which is what the parameterless constructor
		/// passes.
		/// </summary>
		public FrmBrabevex(object thread)
		{
			brabevexThread = thread;
			InitializeComponent();
		}
		
		/// <summary>
		/// Clears the stored thread reference before the base class disposes the controls and the
		/// components container.
		/// </summary>
		public virtual void Dispose()
		{
			// Runs while the stored object is still set, so an override can still read Thread.
			DisposeBrabevex(true);
			brabevexThread = null;
			// Called last, after the hook and the clearing, so the controls still exist while
			// DisposeBrabevex runs.
			base.Dispose();
		}

		/// <summary>
		/// A screen's own release (another version's screens override it), run by Dispose above and not as the
		/// window closes: the screen's close handler still uses what it releases after closing the window.
		/// </summary>
		protected virtual void DisposeBrabevex(bool disposing)
		{
		}
		#endregion		
	}
}
