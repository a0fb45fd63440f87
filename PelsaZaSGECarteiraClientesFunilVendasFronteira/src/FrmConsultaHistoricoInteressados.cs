/*
 * Builds, sizes, skins and disposes the form and gives access to its business thread and
 * resources. The constructor creates the BrabevexEntryForm helper from the thread, then runs
 * designer setup, sizing and skin from thread.Presentation, then ConfigureComponentHandler;
 * Dispose releases that helper before the base form.
 */
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Resources;

    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Context;
    using Brabevex.Client.Presentation.Forms;
    
    public partial class FrmConsultaHistoricoInteressados : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
    {
        #region Private variables
        private Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm componBrabevexFrm;
        #endregion

        #region Brabevex Thread

        /// <summary>
        /// Throws InvalidCastException if BusinessThread is not a BrabevexThreadContext.
        /// </summary>
        public BrabevexThreadContext Thread
        {
            get
            {
                return ((BrabevexThreadContext)BusinessThread);
            }
        }
        #endregion

        #region Resource Manager
        private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmConsultaHistoricoInteressados))/*Usar this.Resources para acessar*/;

        public System.Resources.ResourceManager Resources
        {
            get
            {
                return resources;
            }
        }
        #endregion

        #region Form version identifier
        private string FORM_VERSION = "4e6ddc32-d588-4ec1-b56d-52d745797711";
        #endregion

        #region Form Constructor            
        public FrmConsultaHistoricoInteressados(BrabevexThreadContext thread):
        base(thread)
        {
            // this.Thread casts BusinessThread here, after base(thread) has run, since C# runs the
            // base constructor before this body.
            this.componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm(this.Thread);
            // Chamada necessária para o Windows Form Designer.
            this.InitializeComponent();
            // Inicialização de programação específica do Brabevex
            Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            thread.Presentation.SetSkin(this);
			// Runs last, after InitializeComponent has created the controls and the size and skin
			// are applied.
			this.ConfigureComponentHandler();
        }

        #endregion

        #region Dispose
        public override void Dispose()
        {

            // The null check plus the reset to null lets Dispose run more than once without
            // disposing the helper twice.
            if (componBrabevexFrm != null)
            {
                this.componBrabevexFrm.Dispose();
                this.componBrabevexFrm = null;
            }

            // The helper is released first, then the base form's own teardown runs.
            base.Dispose();
        }
        #endregion
    }
}
