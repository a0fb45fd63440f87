/*
 * Provides a base data-entry form built on FrmBrabevex: after the base constructor runs,
 * InitializeComponent adds seven action buttons to the first toolbar panel and a navigation panel
 * to the footer. That navigation panel holds First, Previous, Next and Last buttons around a
 * position label. The constructor also hooks the form's own closing event, so a modal form closed
 * with Cancel must first let its BrabevexForm component complete the current object. Read-only
 * properties hand out every button, the label and the navigation panel, so code outside the class
 * can enable, label and wire them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Brabevex.Client.Presentation.Forms
{
/// <summary>Formulário genérico para entrada de dados</summary>
/// <remarks>
/// <para>Classe derivada da FrmBrabevex.</para>
/// <para>Não inclui campos ou estruturas de rastreamento.</para>
/// <para>Cria botões para serem utilizados na navegação entre ocorrências das entidades envolvidas.</para>
/// </remarks>
public class FrmBrabevexDataEntry : FrmBrabevex
{
  /// <summary>
  /// Toolbar buttons are protected, so derived screens may also reach them directly. Delete, Undo,
  /// Save, Edit and advanced search start disabled, while New and Search start enabled. No toolbar
  /// or navigation button is a tab stop.
  /// </summary>
  protected System.Windows.Forms.Button btnBrabevexSearch;
  protected System.Windows.Forms.Button btnBrabevexDelete;
  protected System.Windows.Forms.Button btnBrabevexUndo;
  protected System.Windows.Forms.Button btnBrabevexSave;
	protected System.Windows.Forms.Button btnBrabevexEdit;
	protected System.Windows.Forms.Button btnBrabevexAdSearch;
  /// <summary>
  /// The navigation panel and its label are private, so derived screens reach them only through
  /// BrabevexNavCtrl and BrabevexNavLabelCtrl.
  /// </summary>
  private System.Windows.Forms.Panel pnlBrabevexNav;
  /// <summary>
  /// Inside the 168-pixel navigation panel the layout runs left to right: First at x=4, Previous at
  /// 31, the 52-wide label at 57, Next at 113 and Last at 140.
  /// </summary>
  protected System.Windows.Forms.Button btnBrabevexLast;
  protected System.Windows.Forms.Button btnBrabevexNext;
  protected System.Windows.Forms.Button btnBrabevexFirst;
  protected System.Windows.Forms.Button btnBrabevexPrevious;
  private System.Windows.Forms.Label lblBrabevexNav;
  protected System.Windows.Forms.Button btnBrabevexNew;

  /// <summary>
  /// Construtor para a classe FrmBrabevexDataEntry.
  /// </summary>
  public FrmBrabevexDataEntry() : this(null)
  {
  }

  /// <summary>
  /// The parameterless constructor passes null here, and that value goes straight to the base
  /// constructor.
  /// </summary>
  public FrmBrabevexDataEntry(object thread) : base(thread)
  {
    // This must run after the base constructor, because it adds controls to the base toolbar and
    // footer panels and re-indexes them.
    this.InitializeComponent();
    // Hooking the event in the constructor means the check runs on every close attempt, for this
    // form and for each derived screen.
    FormClosing += new FormClosingEventHandler(KeepOpenWhenIncomplete);
  }

  /// <summary>The close button's DialogResult closes a modal (grid row) form even when its close handler refuses an empty
  /// required field: such a form stays open instead of leaving the incomplete row in the master's grid.</summary>
  private void KeepOpenWhenIncomplete(object sender, FormClosingEventArgs e)
  {
    // Looks up the BrabevexForm component for this form; if the lookup gives null, the check below
    // is skipped.
    Brabevex.Client.Component.Compounds.Forms.BrabevexForm form = Brabevex.Client.Component.Compounds.Forms.BrabevexForm.GetFormCompon(this as IFrmBrabevex);
    // Only a modal form whose DialogResult is Cancel and which has a component goes on. A modeless
    // form, or one closed with OK, closes with no check.
    if (!Modal || DialogResult != DialogResult.Cancel || form == null)
      return;
    // Any exception from CompleteObject cancels the close and is swallowed here, so this handler
    // shows no message to the user.
    try { form.CompleteObject(true); }
    catch { e.Cancel = true; }
  }

  /// <summary>
  /// Clean up any resources being used.
  /// </summary>
  public override void Dispose()
  {
    // Adds no cleanup of its own beyond the base class.
    base.Dispose();
  }

  /// <summary>
  /// Required method for Designer support - do not modify
  /// the contents of this method with the code editor.
  /// </summary>
  private void InitializeComponent()
  {
    this.btnBrabevexSearch = new System.Windows.Forms.Button();
    this.btnBrabevexDelete = new System.Windows.Forms.Button();
    this.btnBrabevexUndo = new System.Windows.Forms.Button();
    this.btnBrabevexSave = new System.Windows.Forms.Button();
    this.btnBrabevexEdit = new System.Windows.Forms.Button();
    this.btnBrabevexNew = new System.Windows.Forms.Button();
    this.btnBrabevexAdSearch = new System.Windows.Forms.Button();
    this.pnlBrabevexNav = new System.Windows.Forms.Panel();
    this.btnBrabevexNext = new System.Windows.Forms.Button();
    this.btnBrabevexLast = new System.Windows.Forms.Button();
    this.btnBrabevexFirst = new System.Windows.Forms.Button();
    this.btnBrabevexPrevious = new System.Windows.Forms.Button();
    this.lblBrabevexNav = new System.Windows.Forms.Label();
    this.pnlBrabevexTools2.SuspendLayout();
    this.pnlBrabevexTools3.SuspendLayout();
    this.pnlBrabevexTools1.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pctBrabevexFooter)).BeginInit();
    this.pnlBrabevexFooter.SuspendLayout();
    this.pnlBrabevexNav.SuspendLayout();
    this.SuspendLayout();
    // 
    // pnlBrabevexTools1
    // 
    this.pnlBrabevexTools1.Controls.Add(this.btnBrabevexAdSearch);
    this.pnlBrabevexTools1.Controls.Add(this.btnBrabevexSearch);
    this.pnlBrabevexTools1.Controls.Add(this.btnBrabevexDelete);
    this.pnlBrabevexTools1.Controls.Add(this.btnBrabevexUndo);
    this.pnlBrabevexTools1.Controls.Add(this.btnBrabevexSave);
    this.pnlBrabevexTools1.Controls.Add(this.btnBrabevexEdit);
    this.pnlBrabevexTools1.Controls.Add(this.btnBrabevexNew);
    this.pnlBrabevexTools1.Controls.SetChildIndex(this.btnBrabevexNew, 0);
    this.pnlBrabevexTools1.Controls.SetChildIndex(this.btnBrabevexEdit, 0);
    this.pnlBrabevexTools1.Controls.SetChildIndex(this.btnBrabevexSave, 0);
    this.pnlBrabevexTools1.Controls.SetChildIndex(this.btnBrabevexUndo, 0);
    this.pnlBrabevexTools1.Controls.SetChildIndex(this.btnBrabevexDelete, 0);
    this.pnlBrabevexTools1.Controls.SetChildIndex(this.btnBrabevexSearch, 0);
    this.pnlBrabevexTools1.Controls.SetChildIndex(this.btnBrabevexAdSearch, 0);
    this.pnlBrabevexTools1.Controls.SetChildIndex(this.btnBrabevexHelp, 0);
    this.pnlBrabevexTools1.Controls.SetChildIndex(this.btnBrabevexClose, 0);
    // 
    // pnlBrabevexFooter
    // 
    this.pnlBrabevexFooter.Controls.Add(this.pnlBrabevexNav);
    this.pnlBrabevexFooter.Controls.SetChildIndex(this.pctBrabevexFooter, 0);
    this.pnlBrabevexFooter.Controls.SetChildIndex(this.lblBrabevexFooter, 0);
    this.pnlBrabevexFooter.Controls.SetChildIndex(this.pnlBrabevexNav, 0);
    // pnlBrabevexActions
    // 
    this.pnlBrabevexActions.Size = new System.Drawing.Size(398, 24);

    // 
    // btnBrabevexSearch
    // 
    this.btnBrabevexSearch.BackColor = System.Drawing.Color.Transparent;
    this.btnBrabevexSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.btnBrabevexSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.btnBrabevexSearch.ForeColor = System.Drawing.Color.RoyalBlue;
    this.btnBrabevexSearch.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
    this.btnBrabevexSearch.Location = new System.Drawing.Point(342, 8);
    this.btnBrabevexSearch.Name = "btnBrabevexSearch";
    this.btnBrabevexSearch.Size = new System.Drawing.Size(65, 45);
    this.btnBrabevexSearch.TabIndex = 26;
    this.btnBrabevexSearch.TabStop = false;
    this.btnBrabevexSearch.Tag = "";
    this.btnBrabevexSearch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
    this.btnBrabevexSearch.UseVisualStyleBackColor = false;
    // 
    // btnBrabevexDelete
    // 
    this.btnBrabevexDelete.BackColor = System.Drawing.Color.Transparent;
    this.btnBrabevexDelete.Enabled = false;
    this.btnBrabevexDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.btnBrabevexDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.btnBrabevexDelete.ForeColor = System.Drawing.Color.RoyalBlue;
    this.btnBrabevexDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
    this.btnBrabevexDelete.Location = new System.Drawing.Point(144, 8);
    this.btnBrabevexDelete.Name = "btnBrabevexDelete";
    this.btnBrabevexDelete.Size = new System.Drawing.Size(65, 45);
    this.btnBrabevexDelete.TabIndex = 25;
    this.btnBrabevexDelete.TabStop = false;
    this.btnBrabevexDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
    this.btnBrabevexDelete.UseVisualStyleBackColor = false;
    // 
    // btnBrabevexUndo
    // 
    this.btnBrabevexUndo.BackColor = System.Drawing.Color.Transparent;
    this.btnBrabevexUndo.Enabled = false;
    this.btnBrabevexUndo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.btnBrabevexUndo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.btnBrabevexUndo.ForeColor = System.Drawing.Color.RoyalBlue;
    this.btnBrabevexUndo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
    this.btnBrabevexUndo.Location = new System.Drawing.Point(276, 8);
    this.btnBrabevexUndo.Name = "btnBrabevexUndo";
    this.btnBrabevexUndo.Size = new System.Drawing.Size(65, 45);
    this.btnBrabevexUndo.TabIndex = 24;
    this.btnBrabevexUndo.TabStop = false;
    this.btnBrabevexUndo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
    this.btnBrabevexUndo.UseVisualStyleBackColor = false;
    // 
    // btnBrabevexSave
    // 
    this.btnBrabevexSave.BackColor = System.Drawing.Color.Transparent;
    this.btnBrabevexSave.Enabled = false;
    this.btnBrabevexSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.btnBrabevexSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.btnBrabevexSave.ForeColor = System.Drawing.Color.RoyalBlue;
    this.btnBrabevexSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
    this.btnBrabevexSave.Location = new System.Drawing.Point(210, 8);
    this.btnBrabevexSave.Name = "btnBrabevexSave";
    this.btnBrabevexSave.Size = new System.Drawing.Size(65, 45);
    this.btnBrabevexSave.TabIndex = 23;
    this.btnBrabevexSave.TabStop = false;
    this.btnBrabevexSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
    this.btnBrabevexSave.UseVisualStyleBackColor = false;
    // 
    // btnBrabevexEdit
    // 
    this.btnBrabevexEdit.BackColor = System.Drawing.Color.Transparent;
    this.btnBrabevexEdit.Enabled = false;
    this.btnBrabevexEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.btnBrabevexEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.btnBrabevexEdit.ForeColor = System.Drawing.Color.RoyalBlue;
    this.btnBrabevexEdit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
    this.btnBrabevexEdit.Location = new System.Drawing.Point(78, 8);
    this.btnBrabevexEdit.Name = "btnBrabevexEdit";
    this.btnBrabevexEdit.Size = new System.Drawing.Size(65, 45);
    this.btnBrabevexEdit.TabIndex = 22;
    this.btnBrabevexEdit.TabStop = false;
    this.btnBrabevexEdit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
    this.btnBrabevexEdit.UseVisualStyleBackColor = false;
    // 
    // btnBrabevexNew
    // 
    this.btnBrabevexNew.BackColor = System.Drawing.Color.Transparent;
    this.btnBrabevexNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.btnBrabevexNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.btnBrabevexNew.ForeColor = System.Drawing.Color.RoyalBlue;
    this.btnBrabevexNew.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
    this.btnBrabevexNew.Location = new System.Drawing.Point(12, 8);
    this.btnBrabevexNew.Name = "btnBrabevexNew";
    this.btnBrabevexNew.Size = new System.Drawing.Size(65, 45);
    this.btnBrabevexNew.TabIndex = 21;
    this.btnBrabevexNew.TabStop = false;
    this.btnBrabevexNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
    this.btnBrabevexNew.UseVisualStyleBackColor = false;
    // 
    // btnBrabevexAdSearch
    // 
    this.btnBrabevexAdSearch.BackColor = System.Drawing.Color.Transparent;
		this.btnBrabevexAdSearch.Enabled = false;
    this.btnBrabevexAdSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.btnBrabevexAdSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.btnBrabevexAdSearch.ForeColor = System.Drawing.Color.RoyalBlue;
    this.btnBrabevexAdSearch.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
    this.btnBrabevexAdSearch.Location = new System.Drawing.Point(408, 8);
    this.btnBrabevexAdSearch.Name = "btnBrabevexAdSearch";
    this.btnBrabevexAdSearch.Size = new System.Drawing.Size(65, 45);
    this.btnBrabevexAdSearch.TabIndex = 27;
    this.btnBrabevexAdSearch.TabStop = false;
    this.btnBrabevexAdSearch.Tag = "";
    this.btnBrabevexAdSearch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
    this.btnBrabevexAdSearch.UseVisualStyleBackColor = false;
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
    // btnBrabevexNext
    // 
    this.btnBrabevexNext.BackColor = System.Drawing.Color.Transparent;
    this.btnBrabevexNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.btnBrabevexNext.ForeColor = System.Drawing.Color.Transparent;
    this.btnBrabevexNext.Location = new System.Drawing.Point(113, 4);
    this.btnBrabevexNext.Name = "btnBrabevexNext";
    this.btnBrabevexNext.Size = new System.Drawing.Size(24, 16);
    this.btnBrabevexNext.TabIndex = 119;
    this.btnBrabevexNext.TabStop = false;
    this.brabevexTip.SetToolTip(this.btnBrabevexNext, "Ativa registro anterior ao atual");
    this.btnBrabevexNext.UseVisualStyleBackColor = false;
    // 
    // btnBrabevexLast
    // 
    this.btnBrabevexLast.BackColor = System.Drawing.Color.Transparent;
    this.btnBrabevexLast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.btnBrabevexLast.ForeColor = System.Drawing.Color.Transparent;
    this.btnBrabevexLast.Location = new System.Drawing.Point(140, 4);
    this.btnBrabevexLast.Name = "btnBrabevexLast";
    this.btnBrabevexLast.Size = new System.Drawing.Size(24, 16);
    this.btnBrabevexLast.TabIndex = 120;
    this.btnBrabevexLast.TabStop = false;
    this.brabevexTip.SetToolTip(this.btnBrabevexLast, "Ativa registro anterior ao atual");
    this.btnBrabevexLast.UseVisualStyleBackColor = false;
    // 
    // btnBrabevexFirst
    // 
    this.btnBrabevexFirst.BackColor = System.Drawing.Color.Transparent;
    this.btnBrabevexFirst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.btnBrabevexFirst.ForeColor = System.Drawing.Color.Transparent;
    this.btnBrabevexFirst.Location = new System.Drawing.Point(4, 4);
    this.btnBrabevexFirst.Name = "btnBrabevexFirst";
    this.btnBrabevexFirst.Size = new System.Drawing.Size(24, 16);
    this.btnBrabevexFirst.TabIndex = 118;
    this.btnBrabevexFirst.TabStop = false;
    this.brabevexTip.SetToolTip(this.btnBrabevexFirst, "Ativa registro anterior ao atual");
    this.btnBrabevexFirst.UseVisualStyleBackColor = false;
    // 
    // btnBrabevexPrevious
    // 
    this.btnBrabevexPrevious.BackColor = System.Drawing.Color.Transparent;
    this.btnBrabevexPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.btnBrabevexPrevious.ForeColor = System.Drawing.Color.Transparent;
    this.btnBrabevexPrevious.Location = new System.Drawing.Point(31, 4);
    this.btnBrabevexPrevious.Name = "btnBrabevexPrevious";
    this.btnBrabevexPrevious.Size = new System.Drawing.Size(24, 16);
    this.btnBrabevexPrevious.TabIndex = 117;
    this.btnBrabevexPrevious.TabStop = false;
    this.brabevexTip.SetToolTip(this.btnBrabevexPrevious, "Ativa o último registro");
    this.btnBrabevexPrevious.UseVisualStyleBackColor = false;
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
    // FrmBrabevexDataEntry
    // 
    this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
    this.BackColor = System.Drawing.SystemColors.Control;
    this.ClientSize = new System.Drawing.Size(815, 671);
    this.Location = new System.Drawing.Point(254, 116);
    this.Name = "FrmBrabevexDataEntry";
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
    this.Text = "Model Form DataEntry";
    this.pnlBrabevexTools2.ResumeLayout(false);
    this.pnlBrabevexTools3.ResumeLayout(false);
    this.pnlBrabevexTools1.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.pctBrabevexFooter)).EndInit();
    this.pnlBrabevexFooter.ResumeLayout(false);
    this.pnlBrabevexNav.ResumeLayout(false);
    this.ResumeLayout(false);

  }

  // ---
  // Brabevex Supplied User Interface Properties (special-purpose)
  // ---
  public System.Windows.Forms.Button BrabevexSearchCtrl
  {
    // The getter only returns the field, so callers can change the button's state but cannot
    // replace it.
    get
    {
      return this.btnBrabevexSearch;
    }
  }

  public System.Windows.Forms.Button BrabevexAdSearchCtrl
  {
    get
    {
      return this.btnBrabevexAdSearch;
    }
  }

  public System.Windows.Forms.Button BrabevexDeleteCtrl
  {
    get
    {
      return this.btnBrabevexDelete;
    }
  }

  public System.Windows.Forms.Button BrabevexUndoCtrl
  {
    get
    {
      return this.btnBrabevexUndo;
    }
  }

  public System.Windows.Forms.Button BrabevexSaveCtrl
  {
    get
    {
      return this.btnBrabevexSave;
    }
  }

  public System.Windows.Forms.Button BrabevexEditCtrl
  {
    get
    {
      return this.btnBrabevexEdit;
    }
  }

  public System.Windows.Forms.Button BrabevexLastCtrl
  {
    get
    {
      return this.btnBrabevexLast;
    }
  }

  public System.Windows.Forms.Button BrabevexNextCtrl
  {
    get
    {
      return this.btnBrabevexNext;
    }
  }

  public System.Windows.Forms.Button BrabevexPreviousCtrl
  {
    get
    {
      return this.btnBrabevexPrevious;
    }
  }

  public System.Windows.Forms.Button BrabevexFirstCtrl
  {
    get
    {
      return this.btnBrabevexFirst;
    }
  }

  public System.Windows.Forms.Label BrabevexNavLabelCtrl
  {
    get
    {
      return this.lblBrabevexNav;
    }
  }

  public System.Windows.Forms.Button BrabevexNewCtrl
  {
    get
    {
      // Unlike Save, Edit, Undo, Delete and advanced search, this button starts enabled.
      return this.btnBrabevexNew;
    }
  }

  /// <summary>
  /// Returns the panel that holds the four navigation buttons and the position label, so moving or
  /// hiding it affects all of them together.
  /// </summary>
  public System.Windows.Forms.Panel BrabevexNavCtrl
  {
    get
    {
      // Derived screens cannot reach the private panel any other way.
      return this.pnlBrabevexNav;
    }
  }
  
}
}
