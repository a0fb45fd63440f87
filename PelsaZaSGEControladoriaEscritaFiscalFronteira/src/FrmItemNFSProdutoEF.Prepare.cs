namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Resources;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;

    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Context;
    using Brabevex.Client.Data;
    using Brabevex.Client.Presentation.Forms;
    //Mapeamento da Classe
    

    public partial class FrmItemNFSProdutoEF : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
    {
        /// <summary>Prepara o formulário com as informações de ativação e defini o formlário container</summary>
        /// <param name="activationInfo">Informações utilizadas na ativação do formulário</param>
        /// <param name="container">Componente que passa a ser o container para este formulário</param>
        /// <param name="returnedInfo">Informações retornadas pelo formulário para que o container ou o opener as utilize</param>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            // The form engine is prepared first so the fields exist in their set-up state before
            // their colors are changed; coloring them earlier could be overwritten by the engine's
            // own setup.
            this.FormCompon.Prepare(activationInfo, container, returnedInfo);
            // Tax rate, base and amount fields get a shared Linen background so they stand out
            // together. The ICMS amount is colored, but there is no ICMS rate or base field in
            // this list.
            this.cpoAliquotaCOFINS.BackColor = Color.Linen;
            this.cpoAliquotaICMSST.BackColor = Color.Linen;
            this.cpoAliquotaIPI.BackColor = Color.Linen;
            this.cpoAliquotaISSQN.BackColor = Color.Linen;
            this.cpoAliquotaPIS.BackColor = Color.Linen;
            this.cpoBaseCalculoCOFINS.BackColor = Color.Linen;
            this.cpoBaseCalculoICMSST.BackColor = Color.Linen;
            this.cpoBaseCalculoIPI.BackColor = Color.Linen;
            this.cpoBaseCalculoISSQN.BackColor = Color.Linen;
            this.cpoBaseCalculoPIS.BackColor = Color.Linen;
            this.cpoValorCOFINS.BackColor = Color.Linen;
            this.cpoValorICMS.BackColor = Color.Linen;
            this.cpoValorICMSST.BackColor = Color.Linen;
            this.cpoValorISSQN.BackColor = Color.Linen;
            this.cpoValorPIS.BackColor = Color.Linen;
        }

        /// <summary>Atualiza os objetos do formulário</summary>
        public virtual void RefreshObjects()
        {
            // Refreshing is passed entirely to the form engine; this form adds nothing of its own.
            this.FormCompon.RefreshObjects();
        }

        public BrabevexEntryForm FormCompon
        {
            get
            {
                return this.componBrabevexFrm;
            }
        }

        public BrabevexThreadContext Thread
        {
            get
            {
                // The "as" cast yields null when the base thread context is not a
                // BrabevexThreadContext, so callers must check for null.
                return base.Thread as BrabevexThreadContext;
            }
        }

        public ResourceManager Resources
        {
            get
            {
                // Returns the form's own resource manager, which can be null if it was never
                // assigned.
                return this.resources;
            }
        }
    }
}
