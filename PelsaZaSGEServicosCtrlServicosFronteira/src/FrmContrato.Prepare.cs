/*
 * Forwards preparation and refresh calls to the componBrabevexFrm component and exposes that
 * component, the thread context and the resource manager to callers. Prepare and RefreshObjects
 * keep no state of their own, so the component decides their order and effect.
 */
namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira
{
    using System;
    using System.Resources;
    using System.Windows.Forms;
    using Brabevex.Client.Context;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Presentation.Forms;
    
    
    public partial class FrmContrato : FrmBrabevexDataEntry , IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
    {
        /// <summary>
        /// Passes all three arguments through unchanged, with no checks of its own.
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
        }
        
        public virtual void RefreshObjects()
        {
            this.componBrabevexFrm.RefreshObjects();
        }
        
        /// <summary>
        /// Returns the same component that Prepare and RefreshObjects delegate to.
        /// </summary>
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
                // The "as" cast yields null, not an exception, when the base context is not a
                // BrabevexThreadContext, so callers must check for null.
                return (base.Thread as BrabevexThreadContext);
            }
        }
        
        /// <summary>
        /// Returns the resources field as it is, because this part of the class never assigns it.
        /// </summary>
        public System.Resources.ResourceManager Resources
        {
            get
            {
                return this.resources;
            }
        }
    }
}
