using BrabevexForms = Brabevex.Client.Presentation.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
    public partial class SelTicket : BrabevexForms.FrmBrabevexSearch, BrabevexForms.IFrmBrabevexSearch, BrabevexForms.IFrmBrabevex, IDisposable, BrabevexForms.IFrmBrabevexNet
    {
        #region -------------------- DETALHES & PROPRIEDADES

        #region ---- Implementação da Interface IFrmBrabevexSearch

        /// <summary>
        /// The selection and constraint labels are owned by the base search form. This member hands
        /// out the same instances, so changes made through the interface show on screen.
        /// </summary>
        Label BrabevexForms.IFrmBrabevexSearch.BrabevexSelLblCtrl
        { get { return base.BrabevexSelLblCtrl; } }

        Label BrabevexForms.IFrmBrabevexSearch.BrabevexConstrLblCtrl
        { get { return base.BrabevexConstrLblCtrl; } }

        #endregion

        #region ---- Implementação da Interface IFrmBrabevex

        /// <summary>
        /// Método para obter o nome do form.
        /// </summary>
        string BrabevexForms.IFrmBrabevex.BrabevexFormName
        { get { return base.BrabevexFormName; } }

        /// <summary>
        /// Referência à barra de título do form.
        /// </summary>
        Label BrabevexForms.IFrmBrabevex.BrabevexFormLabelCtrl
        { get { return base.BrabevexFormLabelCtrl; } }

        /// <summary>
        /// Painel de ações de footer.
        /// </summary>
        Panel BrabevexForms.IFrmBrabevex.BrabevexActionsCtrl
        { get { return base.BrabevexActionsCtrl; } }

        /// <summary>
        /// Método para retornar referência para a legenda do form.
        /// </summary>
        Label BrabevexForms.IFrmBrabevex.BrabevexDescLineCtrl
        { get { return base.BrabevexDescLineCtrl; } }

        /// <summary>
        /// Método para retornar referência para o estado do form .
        /// </summary>
        Button BrabevexForms.IFrmBrabevex.BrabevexStateCtrl
        { get { return base.BrabevexStateCtrl; } }


        /// <summary>
        /// Método para retornar referência para o botão aceitar.
        /// </summary>
        IButtonControl BrabevexForms.IFrmBrabevex.BrabevexAcceptCtrl
        {
            // Reads and writes go through the base search form, so the accept button seen through
            // IFrmBrabevex and through the base class is always the same one.
            get { return base.BrabevexAcceptCtrl; }
            set { base.BrabevexAcceptCtrl = value; }
        }

        /// <summary>
        /// Método para retornar referência para o botão cancelar.
        /// </summary>
        IButtonControl BrabevexForms.IFrmBrabevex.BrabevexCancelCtrl
        {
            // Like the accept button, the cancel button lives only in the base search form. This
            // member holds no copy of its own.
            get { return base.BrabevexCancelCtrl; }
            set { base.BrabevexCancelCtrl = value; }
        }

        #endregion

        #region ---- Implementação da Interface IFrmBrabevexNet

        /// <summary>
        /// Método para ocultar o formulário.
        /// </summary>
        void BrabevexForms.IFrmBrabevexNet.Hide()
        { Hide(); }

        /// <summary>
        /// Método para mostrar o formulário.
        /// </summary>
        void BrabevexForms.IFrmBrabevexNet.Show()
        { Show(); }

        /// <summary>
        /// Método para mostrar o formulário como Modal.
        /// </summary>
        DialogResult BrabevexForms.IFrmBrabevexNet.ShowDialog()
        { return ShowDialog(); }

        /// <summary>
        /// Método para fechar o formulário.
        /// </summary>
        void BrabevexForms.IFrmBrabevexNet.Close()
        { Close(); }

        /// <summary>
        /// Método para forçar o formulário a ficar com todos os controles suspensos
        /// </summary>
        void BrabevexForms.IFrmBrabevexNet.SuspendLayout()
        { SuspendLayout(); }

        /// <summary>
        /// Método para forçar  o formulário a ficar com todos os controles reorganizados com base nas configurações do control pai.
        /// </summary>
        void BrabevexForms.IFrmBrabevexNet.ResumeLayout(bool a)
        { ResumeLayout(a); }

        /// <summary>
        /// Posição inicial do form.
        /// </summary>
        FormStartPosition BrabevexForms.IFrmBrabevexNet.StartPosition
        {
            // The bare name resolves to Form.StartPosition, not this explicit member, so there is
            // no recursion. The value only takes effect if it is set before the form is first
            // shown.
            get { return StartPosition; }
            set { StartPosition = value; }
        }

        /// <summary>
        /// Estilo de mascaramento da border do form.
        /// </summary>
        FormBorderStyle BrabevexForms.IFrmBrabevexNet.FormBorderStyle
        {
            // FormBorderStyle resolves to the Form property of the same name, which the interface
            // member shadows only through the interface.
            get { return FormBorderStyle; }
            set { FormBorderStyle = value; }
        }

        /// <summary>
        /// Coordenadas da posição do form.
        /// </summary>
        Point BrabevexForms.IFrmBrabevexNet.Location
        {
            // Location is read and written on the Form itself. With StartPosition left at a
            // centring mode, a value set before showing can be overridden when the form appears.
            get { return Location; }
            set { Location = value; }
        }

        /// <summary>
        /// Forma que será pai deste form.
        /// </summary>
        Form BrabevexForms.IFrmBrabevexNet.MdiParent
        {
            // MdiParent forwards to Form.MdiParent. Setting it to a form that is not an MDI
            // container makes Windows Forms throw, and a form that is shown modally must not have
            // one.
            get { return MdiParent; }
            set { MdiParent = value; }
        }

        /// <summary>
        /// Resposta padrão para esse form.
        /// </summary>
        DialogResult BrabevexForms.IFrmBrabevexNet.DialogResult
        {
            // Explicit interface members can't be reached by simple name, so DialogResult here
            // resolves to the Form property and not back to this accessor. Setting it on a modal
            // form ends ShowDialog with that value.
            get { return DialogResult; }
            set { DialogResult = value; }
        }

        /// <summary>
        /// Painel de ferramentas 1.
        /// </summary>
        Panel BrabevexForms.IFrmBrabevexNet.BrabevexTools1Ctrl
        { get { return base.BrabevexTools1Ctrl; } }

        /// <summary>
        /// Painel de ferramentas 2.
        /// </summary>
        Panel BrabevexForms.IFrmBrabevexNet.BrabevexTools2Ctrl
        { get { return base.BrabevexTools2Ctrl; } }
        /// <summary>
        /// Painel de ferramentas 3.
        /// </summary>
        Panel BrabevexForms.IFrmBrabevexNet.BrabevexTools3Ctrl
        { get { return base.BrabevexTools3Ctrl; } }
        /// <summary>
        /// Painel do footer.
        /// </summary>
        Panel BrabevexForms.IFrmBrabevexNet.BrabevexFooterCtrl
        { get { return base.BrabevexFooterCtrl; } }
        /// <summary>
        /// Referencia para o botão close na parte superior do form.
        /// </summary>
        Button BrabevexForms.IFrmBrabevexNet.BrabevexCloseCtrl
        { get { return base.BrabevexCloseCtrl; } }
        /// <summary>
        /// Referencia para o botão help na parte superior do form.
        /// </summary>
        Button BrabevexForms.IFrmBrabevexNet.BrabevexHelpCtrl
        { get { return base.BrabevexHelpCtrl; } }
        /// <summary>
        /// O Item que gerencia as tooltips dos diversos elementos de footer do form.
        /// </summary>
        ToolTip BrabevexForms.IFrmBrabevexNet.BrabevexTipCtrl
        { get { return base.BrabevexTipCtrl; } }

        /// <summary>
        /// O Label onde é mostrado as frases relativas à evolução do form.
        /// </summary>
        Label BrabevexForms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
        { get { return base.BrabevexFooterMsgCtrl; } }

        /// <summary>
        /// Referência para os controles onde a "marca" da Brabevex é mostrada.
        /// </summary>
        PictureBox BrabevexForms.IFrmBrabevexNet.BrabevexFooterSignCtrl
        { get { return base.BrabevexFooterSignCtrl; } }

        /// <summary>
        /// Referência para a coleção de controles do form.
        /// </summary>
        Control.ControlCollection BrabevexForms.IFrmBrabevexNet.FormControls
        { get { return base.FormControls; } }

        /// <summary>
        /// Tamanho do form.
        /// </summary>
        Size BrabevexForms.IFrmBrabevexNet.Size
        {
            // Size forwards to Form.Size. Minimum and maximum size limits on the form still clamp
            // any value set here.
            get { return Size; }
            set { Size = value; }
        }

        #endregion

        #endregion 
    }
}
