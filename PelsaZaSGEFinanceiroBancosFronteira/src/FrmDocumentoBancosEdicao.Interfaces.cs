using System.Drawing;
using System.Windows.Forms;

using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	public partial class FrmDocumentoBancosEdicao : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexNet
	{
		/// <summary>
        /// Associação de atributos da form ao controle Search.
        /// </summary>
        System.Windows.Forms.Button   IFrmBrabevexDataEntry.BrabevexSearchCtrl      { get { return this.BrabevexSearchCtrl;      } }
        /// <summary>
        /// Associação de atributos da form ao controle Advanced Search.
        /// </summary>
        System.Windows.Forms.Button   IFrmBrabevexDataEntry.BrabevexAdSearchCtrl    { get { return this.BrabevexAdSearchCtrl;    } }
        /// <summary>
        /// Associação de atributos da form ao controle Delete.
        /// </summary>
        System.Windows.Forms.Button   IFrmBrabevexDataEntry.BrabevexDeleteCtrl      { get { return this.BrabevexDeleteCtrl;      } }
        /// <summary>
        /// Associação de atributos da form ao controle Save.
        /// </summary>
        System.Windows.Forms.Button   IFrmBrabevexDataEntry.BrabevexSaveCtrl        { get { return this.BrabevexSaveCtrl;        } }
        /// <summary>
        /// Associação de atributos da form ao controle Edit.
        /// </summary>
        System.Windows.Forms.Button   IFrmBrabevexDataEntry.BrabevexEditCtrl        { get { return this.BrabevexEditCtrl;        } }
        /// <summary>
        /// Associação de atributos da form ao controle New.
        /// </summary>
        System.Windows.Forms.Button   IFrmBrabevexData.BrabevexNewCtrl              { get { return this.BrabevexNewCtrl;        } }
        /// <summary>
        /// Associação de atributos da form ao controle Undo.
        /// </summary>
        System.Windows.Forms.Button   IFrmBrabevexData.BrabevexUndoCtrl             { get { return this.BrabevexUndoCtrl;        } }
        /// <summary>
        /// Associação de atributos da form ao controle Last.
        /// </summary>
        System.Windows.Forms.Button   IFrmBrabevexData.BrabevexLastCtrl             { get { return this.BrabevexLastCtrl;        } }
        /// <summary>
        /// Associação de atributos da form ao controle Previous.
        /// </summary>
        System.Windows.Forms.Button   IFrmBrabevexData.BrabevexPreviousCtrl         { get { return this.BrabevexPreviousCtrl;    } }
        /// <summary>
        /// Associação de atributos da form ao controle Next.
        /// </summary>
        System.Windows.Forms.Button   IFrmBrabevexData.BrabevexNextCtrl             { get { return this.BrabevexNextCtrl;        } }
        /// <summary>
        /// Associação de atributos da form ao controle First.
        /// </summary>
        System.Windows.Forms.Button   IFrmBrabevexData.BrabevexFirstCtrl            { get { return this.BrabevexFirstCtrl;       } }
        /// <summary>
        /// Associação de atributos da form ao controle da barra de navegação.
        /// </summary>
        System.Windows.Forms.Label    IFrmBrabevexData.BrabevexNavLabelCtrl         { get { return this.BrabevexNavLabelCtrl;   } }
        /// <summary>
        /// Associação de atributos da form ao controle da barra de navegação.
        /// </summary>
        System.Windows.Forms.Panel    IFrmBrabevexData.BrabevexNavCtrl              { get { return this.BrabevexNavCtrl;        } }
        /// <summary>
        /// Associação do nome ao atributo da barra de navegação.
        /// </summary>
        string                        IFrmBrabevex.BrabevexFormName                 { get { return this.BrabevexFormName; } }
        /// <summary>
        /// Associação de atributos da form ao controle da barra de navegação.
        /// </summary>
        System.Windows.Forms.Label    IFrmBrabevex.BrabevexFormLabelCtrl            { get { return this.BrabevexFormLabelCtrl;   } }
        /// <summary>
        /// Associação de atributos da form ao controle da barra de navegação.
        /// </summary>
        System.Windows.Forms.Panel    IFrmBrabevex.BrabevexActionsCtrl              { get { return this.BrabevexActionsCtrl;        } }
        /// <summary>
        /// Associação de atributos da form ao controle da barra de navegação.
        /// </summary>
        System.Windows.Forms.Label    IFrmBrabevex.BrabevexDescLineCtrl             { get { return this.BrabevexDescLineCtrl;      } }
        /// <summary>
        /// Associação de atributos da form ao controle da barra de navegação.
        /// </summary>
        System.Windows.Forms.Button   IFrmBrabevex.BrabevexStateCtrl                { get { return this.BrabevexStateCtrl; } }
        /// <summary>
        /// Associação do valor do atributo da barra de navegação.
        /// </summary>
        System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl         { get { return this.BrabevexAcceptCtrl;      } set { this.BrabevexAcceptCtrl = value;      } }
        /// <summary>
        /// Associação do valor do atributo da barra de navegação.
        /// </summary>
        System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl         { get { return this.BrabevexCancelCtrl;      } set { this.BrabevexCancelCtrl = value;      } }
        /// <summary>
        /// Método auxiliar Hide padronizado BrabevexNet.
        /// </summary>
        void IFrmBrabevexNet.Hide() { Hide(); }
        /// <summary>
        /// Método auxiliar Show padronizado BrabevexNet.
        /// </summary>
        void IFrmBrabevexNet.Show() { Show(); }
        /// <summary>
        /// Método auxiliar ShowDialog padronizado BrabevexNet.
        /// </summary>
        DialogResult IFrmBrabevexNet.ShowDialog() { return ShowDialog(); }
        /// <summary>
        /// Método auxiliar Close padronizado BrabevexNet.
        /// </summary>
        void IFrmBrabevexNet.Close() { Close(); }
        /// <summary>
        /// Método auxiliar SuspendLayout padronizado BrabevexNet.
        /// </summary>
        void IFrmBrabevexNet.SuspendLayout() { SuspendLayout(); }
        /// <summary>
        /// Método auxiliar ResumeLayout padronizado BrabevexNet.
        /// </summary>
        void IFrmBrabevexNet.ResumeLayout(bool performLayout) { ResumeLayout(performLayout); }
        /// <summary>
        /// Propriedade StartPosition padronizado BrabevexNet.
        /// </summary>
        FormStartPosition IFrmBrabevexNet.StartPosition { get { return StartPosition; } set { StartPosition = value; } }
        /// <summary>
        /// Propriedade FormBorderStyle padronizado BrabevexNet.
        /// </summary>
        FormBorderStyle   IFrmBrabevexNet.FormBorderStyle { get { return FormBorderStyle; } set { FormBorderStyle = value; } }
        /// <summary>
        /// Propriedade Location padronizado BrabevexNet.
        /// </summary>
        Point IFrmBrabevexNet.Location                    { get { return Location; } set { Location = value; } }
        /// <summary>
        /// Propriedade MdiParent padronizado BrabevexNet.
        /// </summary>
        Form  IFrmBrabevexNet.MdiParent                   { get { return MdiParent; } set { MdiParent = value; } }
        /// <summary>
        /// Propriedade DialogResult padronizado BrabevexNet.
        /// </summary>
        DialogResult IFrmBrabevexNet.DialogResult         { get { return DialogResult; } set { DialogResult = value; } }
        /// <summary>
        /// Associação de atributos da form ao controle Tools1.
        /// </summary>
        Panel IFrmBrabevexNet.BrabevexTools1Ctrl             { get { return this.BrabevexTools1Ctrl; } }
        /// <summary>
        /// Associação de atributos da form ao controle Tools2.
        /// </summary>
        Panel IFrmBrabevexNet.BrabevexTools2Ctrl             { get { return this.BrabevexTools2Ctrl; } }
        /// <summary>
        /// Associação de atributos da form ao controle Tools3.
        /// </summary>
        Panel IFrmBrabevexNet.BrabevexTools3Ctrl             { get { return this.BrabevexTools3Ctrl; } }
        /// <summary>
        /// Associação de atributos da form ao controle Footer.
        /// </summary>
        Panel IFrmBrabevexNet.BrabevexFooterCtrl             { get { return this.BrabevexFooterCtrl; } }
        /// <summary>
        /// Associação de atributos da form ao controle Close.
        /// </summary>
        Button IFrmBrabevexNet.BrabevexCloseCtrl             { get { return this.BrabevexCloseCtrl; } }
        /// <summary>
        /// Associação de atributos da form ao controle Help.
        /// </summary>
        Button IFrmBrabevexNet.BrabevexHelpCtrl              { get { return this.BrabevexHelpCtrl; } }
        /// <summary>
        /// Associação de atributos da form ao controle Tip.
        /// </summary>
        ToolTip IFrmBrabevexNet.BrabevexTipCtrl              { get { return BrabevexTipCtrl; } }
        /// <summary>
        /// Associação de atributos da form ao controle FooterMsg.
        /// </summary>
        Label IFrmBrabevexNet.BrabevexFooterMsgCtrl          { get { return this.BrabevexFooterMsgCtrl; } }
        /// <summary>
        /// Associação de atributos da form ao controle FooterSign.
        /// </summary>
        PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl    { get { return this.BrabevexFooterSignCtrl; } }
        /// <summary>
        /// Associação de atributos da form ao controle FormControls.
        /// </summary>
        Control.ControlCollection IFrmBrabevexNet.FormControls { get { return base.FormControls; } }
        /// <summary>
        /// Associação dos tamanhos padrao da form.
        /// </summary>
        Size IFrmBrabevexNet.Size         { get { return Size; }          set { Size = value;          } }
	}
}
