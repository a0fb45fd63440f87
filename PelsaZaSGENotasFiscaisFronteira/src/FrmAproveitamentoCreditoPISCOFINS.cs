using System.Drawing;
using System.Runtime;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using Brabevex;
using Brabevex.Event;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Security;


namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
    public partial class FrmAproveitamentoCreditoPISCOFINS : FrmBrabevexDataEntry
    {
        #region Fields

        System.ComponentModel.Container components = null;

        System.Resources.ResourceManager resources = null;

        #endregion

        #region Constructors

        public FrmAproveitamentoCreditoPISCOFINS(BrabevexThreadContext thread)
            : base(thread)
        {
            resources = new System.Resources.ResourceManager(typeof(FrmAproveitamentoCreditoPISCOFINS));
            // Created before InitializeComponent so componBrabevexFrm already exists when
            // ConfigureComponentHandler registers the form, handlers and field components on it.
            componBrabevexFrm = new BrabevexEntryForm(Thread);
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Set after InitializeComponent so the size from the presentation settings wins over
            // anything the layout code assigns.
            this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            // skin the form
            thread.Presentation.SetSkin(this);
            // Must run after InitializeComponent, because it wires the field components to the
            // labels, text boxes and buttons created there, and to componBrabevexFrm.
            ConfigureComponentHandler();
        }

        #endregion

        #region Properties

        public BrabevexEntryForm FormCompon
        {
            get { return componBrabevexFrm; }
        }

        public System.Resources.ResourceManager Resources
        {
            get { return resources; }
        }

        #endregion

        #region Members

        new public BrabevexThreadContext Thread
        {
            // Returns null when the base context is not a BrabevexThreadContext.
            get { return base.Thread as BrabevexThreadContext; }
        }

        #endregion

    }
}
