/*
 * Read-only dialog that shows a change tree held in a DataSet. The constructor looks up the root
 * row by primary key in the BrabevexInstance table, and FillInstance walks it recursively. The
 * root is written to the label above the tree. Each child instance becomes a node whose Attributes
 * and Children relations supply its sub-nodes. Instances are colored by event: green for insert,
 * red for delete and blue otherwise.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Brabevex.Client.Component;

using Brabevex.Client.Context;
using Brabevex.Event;
using Brabevex.Primitive;

namespace Brabevex.Client.Presentation.Forms
{
  internal class FrmBrabevexTree : System.Windows.Forms.Form
  {
    private System.Windows.Forms.TreeView cpoBrabevexTree;
    private System.Windows.Forms.ImageList brabevexImages;
    private System.Windows.Forms.Label lblBrabevexObj;
    private System.ComponentModel.IContainer components;
	
    internal FrmBrabevexTree(DataSet tree, int root)
    {
      this.InitializeComponent();
      // The wait cursor is shown only while the constructor fills the tree.
      Cursor.Current = Cursors.WaitCursor;
      TreeNodeCollection treeNodes = this.cpoBrabevexTree.Nodes;
      FillTree(tree , root, treeNodes);
      treeNodes =null;
      Cursor.Current = Cursors.Default;
    }

	protected override void Dispose( bool disposing )
	{
	  if( disposing )
	  {
	    if(components != null)
	    {
	      components.Dispose();
	    }
	  }
	  base.Dispose( disposing );
	}

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
      this.components = new System.ComponentModel.Container();
      this.cpoBrabevexTree = new System.Windows.Forms.TreeView();
      this.brabevexImages = new System.Windows.Forms.ImageList(this.components);
      this.lblBrabevexObj = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // cpoBrabevexTree
      // 
      this.cpoBrabevexTree.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoBrabevexTree.ImageList = this.brabevexImages;
      this.cpoBrabevexTree.Location = new System.Drawing.Point(8, 27);
      this.cpoBrabevexTree.Name = "cpoBrabevexTree";
      this.cpoBrabevexTree.Size = new System.Drawing.Size(712, 504);
      this.cpoBrabevexTree.TabIndex = 0;
      this.cpoBrabevexTree.TabStop = false;
      // 
      // brabevexImages
      // 
      this.brabevexImages.ImageSize = new System.Drawing.Size(16, 16);
      this.brabevexImages.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // lblBrabevexObj
      // 
      this.lblBrabevexObj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblBrabevexObj.ForeColor = System.Drawing.Color.Green;
      this.lblBrabevexObj.Location = new System.Drawing.Point(8, 2);
      this.lblBrabevexObj.Name = "lblBrabevexObj";
      this.lblBrabevexObj.Size = new System.Drawing.Size(344, 16);
      this.lblBrabevexObj.TabIndex = 1;
      // 
      // FrmBrabevexTree
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.BackColor = System.Drawing.Color.WhiteSmoke;
      this.ClientSize = new System.Drawing.Size(730, 543);
      this.Controls.Add(this.lblBrabevexObj);
      this.Controls.Add(this.cpoBrabevexTree);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmBrabevexTree";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.ResumeLayout(false);

    }
	#endregion

    private bool FillTree(DataSet objTree, int root, TreeNodeCollection treeNodes)
    {
      // Rows.Find needs a primary key on the BrabevexInstance table. If the root is not found, the
      // tree and the label stay empty.
      DataRow rowNode = objTree.Tables["BrabevexInstance"].Rows.Find(root);
      if (rowNode != null)
        FillInstance(rowNode, treeNodes, true);
      rowNode = null;
      return true;
    }

    /// <summary>
    /// Esse é o método que realmente coloca os itens na arvore. Ele é auto-recursivo.
    /// </summary>
    private bool FillInstance(DataRow rowNode,
      TreeNodeCollection treeNodes, bool isRoot)
    {
      TreeNode oldNode = null;
      string objName;
      DataRow[] rowChildren;
      int nIndex;
      TreeNodeCollection newNodes;
      string strObj = "";

      string eventStr = "";
      Color nodeColor = Color.Blue;

      int eventTp = Convert.ToInt32(rowNode["Ev"]);

      // Any event other than Insert or Delete, including values outside the enum, is shown as
      // edited in blue.
      switch (eventTp)
      {
        case (int) TELOSOBJECT_EVENT_TYPE.Insert:
          eventStr = "Novo"; nodeColor = Color.Green; break;
        case (int) TELOSOBJECT_EVENT_TYPE.Delete:
          eventStr = "Excluido"; nodeColor = Color.Red; break;
        case (int)TELOSOBJECT_EVENT_TYPE.Update:
        default:
          eventStr = "Editado"; nodeColor = Color.Blue; break;
      }

      // For existing objects the text is EK, or PK when EK is empty, followed by a space and PF.
      // Inserted objects show no key. For example, an empty EK, PK 12 and PF Abc give "12 Abc
      // (Editado)".
      if (eventTp != (int) TELOSOBJECT_EVENT_TYPE.Insert)
      {
        strObj = Convert.ToString(rowNode["EK"]);
        if (strObj.Length == 0)
          strObj = Convert.ToString(rowNode["PK"]);
        strObj = strObj + " " + Convert.ToString(rowNode["PF"]);
      }
      else
        strObj = "";

      strObj = strObj + "  (" + eventStr + ")";

      // Descrição do objeto formada por Nome da classe + chave ou id.
      objName = Convert.ToString(rowNode["Label"]) + ": " + strObj;
      // The root gets no node of its own. Its attributes and children go straight into the
      // top-level collection, and its text and color go to the label.
      if (isRoot)
      {
        newNodes = treeNodes;
        lblBrabevexObj.ForeColor = nodeColor;
        lblBrabevexObj.Text = objName;
      }
      else
      {
        oldNode = treeNodes.Add(objName);
        oldNode.ImageIndex = 0;
        oldNode.ForeColor = nodeColor;
        newNodes = oldNode.Nodes;
      }
      // The Attributes and Children relations must exist on the table. At each level, attribute
      // nodes are added before child instances.
      DataRow[] propVls = rowNode.GetChildRows("Attributes");
      FillAttributes(propVls, newNodes);
      propVls = null;

      rowChildren = rowNode.GetChildRows("Children");
      for (nIndex = 0; nIndex < rowChildren.Length; nIndex++)
        FillInstance(rowChildren[nIndex], newNodes, false);
      rowChildren = null;
      
      newNodes = null;
      return true;
    }

    /// <summary>
    /// Auxiliar do método FillInstance. Insere na árvore cada PropVl e seu valor. Não faz controle de nível.
    /// </summary>
    private bool FillAttributes(DataRow[] propVls, TreeNodeCollection treeNodes)
    {
      TreeNode oldNode;
      DataRow rowAttribute = null;
      string propVl = "";
      string propVlFk;
      string propVlLabel;
      int nIndex;

      for (nIndex = 0; nIndex < propVls.Length; nIndex++)
      {
        oldNode = null;
        rowAttribute = propVls[nIndex];
        propVl = Convert.ToString(rowAttribute["EK"]);
        if (propVl.Length == 0)
          propVl = Convert.ToString(rowAttribute["PK"]);
        propVlFk = Convert.ToString(rowAttribute["PF"]);
        // PF is appended only when it is non-empty, unlike FillInstance, which always adds a space
        // and PF.
        if (propVlFk.Length > 0)
          propVl = propVl + " " + propVlFk;
        propVlLabel = Convert.ToString(rowAttribute["Label"]);
        // A blank or whitespace-only Label falls back to Name. The node text is that label passed
        // through FillStr with 30, followed by " = [" and the value and "]".
        if (propVlLabel.Trim().Length == 0)
          propVlLabel = Convert.ToString(rowAttribute["Name"]);
        oldNode = treeNodes.Add(BrabevexString.FillStr(propVlLabel,30) + " = [" + propVl + "]");
        // Attribute nodes use image index 1 with blue text, while instance nodes use index 0.
        oldNode.ImageIndex = 1;
        oldNode.ForeColor = Color.Blue;
      }
      rowAttribute = null;
      oldNode = null;
      return true;
    }
  }
}
