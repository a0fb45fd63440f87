namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
   using Brabevex.Client.Presentation.Forms;
   
   
   public partial class FrmNotaFiscalSaida
      : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry
   {
      System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexSearchCtrl 
      {
         get
         {
            return this.BrabevexSearchCtrl;
         }
      }
      
      System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl 
      {
         get
         {
            return this.BrabevexAdSearchCtrl;
         }
      }
      
      System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl 
      {
         get
         {
            return this.BrabevexDeleteCtrl;
         }
      }
      
      System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexSaveCtrl 
      {
         get
         {
            return this.BrabevexSaveCtrl;
         }
      }
      
      System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexEditCtrl 
      {
         get
         {
            return this.BrabevexEditCtrl;
         }
      }
      
      System.Windows.Forms.Button IFrmBrabevexData.BrabevexNewCtrl 
      {
         get
         {
            return this.BrabevexNewCtrl;
         }
      }
      
      System.Windows.Forms.Button IFrmBrabevexData.BrabevexUndoCtrl 
      {
         get
         {
            return this.BrabevexUndoCtrl;
         }
      }
      
      System.Windows.Forms.Button IFrmBrabevexData.BrabevexLastCtrl 
      {
         get
         {
            return this.BrabevexLastCtrl;
         }
      }
      
      System.Windows.Forms.Button IFrmBrabevexData.BrabevexPreviousCtrl 
      {
         get
         {
            return this.BrabevexPreviousCtrl;
         }
      }
      
      System.Windows.Forms.Button IFrmBrabevexData.BrabevexNextCtrl 
      {
         get
         {
            return this.BrabevexNextCtrl;
         }
      }
      
      System.Windows.Forms.Button IFrmBrabevexData.BrabevexFirstCtrl 
      {
         get
         {
            return this.BrabevexFirstCtrl;
         }
      }
      
      System.Windows.Forms.Label IFrmBrabevexData.BrabevexNavLabelCtrl 
      {
         get
         {
            return this.BrabevexNavLabelCtrl;
         }
      }
      
      System.Windows.Forms.Panel IFrmBrabevexData.BrabevexNavCtrl 
      {
         get
         {
            return this.BrabevexNavCtrl;
         }
      }
      
      string IFrmBrabevex.BrabevexFormName 
      {
         get
         {
            return this.BrabevexFormName;
         }
      }
      
      System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl 
      {
         get
         {
            return this.BrabevexFormLabelCtrl;
         }
      }
      
      System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl 
      {
         get
         {
            return this.BrabevexActionsCtrl;
         }
      }
      
      System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl 
      {
         get
         {
            return this.BrabevexDescLineCtrl;
         }
      }
      
      System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl 
      {
         get
         {
            return this.BrabevexStateCtrl;
         }
      }
      
      System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl 
      {
         get
         {
            return this.BrabevexAcceptCtrl;
         }
         set
         {
            this.BrabevexAcceptCtrl = value;
         }
      }
      
      System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl 
      {
         get
         {
            return this.BrabevexCancelCtrl;
         }
         set
         {
            this.BrabevexCancelCtrl = value;
         }
      }
      
      void IFrmBrabevexNet.Hide()
      {
         base.Hide();
      }
      
      void IFrmBrabevexNet.Show()
      {
         base.Show();
      }
      
      System.Windows.Forms.DialogResult IFrmBrabevexNet.ShowDialog()
      {
         return base.ShowDialog();
      }
      
      void IFrmBrabevexNet.Close()
      {
         base.Close();
      }
      
      void IFrmBrabevexNet.SuspendLayout()
      {
         base.SuspendLayout();
      }
      
      void IFrmBrabevexNet.ResumeLayout(bool performLayout)
      {
         base.ResumeLayout(performLayout);
      }
      
      System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition 
      {
         get
         {
            return this.StartPosition;
         }
         set
         {
            this.StartPosition = value;
         }
      }
      
      System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle 
      {
         get
         {
            return this.FormBorderStyle;
         }
         set
         {
            this.FormBorderStyle = value;
         }
      }
      
      System.Drawing.Point IFrmBrabevexNet.Location 
      {
         get
         {
            return this.Location;
         }
         set
         {
            this.Location = value;
         }
      }
      
      System.Windows.Forms.Form IFrmBrabevexNet.MdiParent 
      {
         get
         {
            return this.MdiParent;
         }
         set
         {
            this.MdiParent = value;
         }
      }
      
      System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult 
      {
         get
         {
            return this.DialogResult;
         }
         set
         {
            this.DialogResult = value;
         }
      }
      
      System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl 
      {
         get
         {
            return this.BrabevexTools1Ctrl;
         }
      }
      
      System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl 
      {
         get
         {
            return this.BrabevexTools2Ctrl;
         }
      }
      
      System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl 
      {
         get
         {
            return this.BrabevexTools3Ctrl;
         }
      }
      
      System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl 
      {
         get
         {
            return this.BrabevexFooterCtrl;
         }
      }
      
      System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl 
      {
         get
         {
            return this.BrabevexCloseCtrl;
         }
      }
      
      System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl 
      {
         get
         {
            return this.BrabevexHelpCtrl;
         }
      }
      
      System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl 
      {
         get
         {
            return this.BrabevexTipCtrl;
         }
      }
      
      System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl 
      {
         get
         {
            return this.BrabevexFooterMsgCtrl;
         }
      }
      
      System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl 
      {
         get
         {
            return this.BrabevexFooterSignCtrl;
         }
      }
      
      System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls 
      {
         get
         {
            return this.FormControls;
         }
      }
      
      System.Drawing.Size IFrmBrabevexNet.Size 
      {
         get
         {
            return this.Size;
         }
         set
         {
            this.Size = value;
         }
      }
   }
}
