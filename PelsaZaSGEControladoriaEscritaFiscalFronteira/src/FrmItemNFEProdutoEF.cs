/*
 * Item form for a product line of an electronic invoice that hands its setup and refresh work to
 * the componBrabevexFrm entry-form component. It also exposes that component, a typed thread
 * context and the form's resource manager. Prepare passes the activation, container and returned
 * info to the component before tinting twelve tax fields Linen.
 */
using System.Resources;
using System.Windows.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Compounds.Forms;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira
{
	public partial class FrmItemNFEProdutoEF : FrmBrabevexDataEntry {

		public virtual void Prepare(BrabevexActivationInfo activationInfo,
									IBrabevexFormComponent container,
									BrabevexReturnedInfo returnedInfo) {

			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// Only the listed tax rate, base and amount fields get the Linen background; ICMS has
			// just its value field here.
			this.cpoAliquotaCOFINS.BackColor = System.Drawing.Color.Linen;
			this.cpoAliquotaICMSST.BackColor = System.Drawing.Color.Linen;
			this.cpoAliquotaIPI.BackColor = System.Drawing.Color.Linen;
			this.cpoAliquotaPIS.BackColor = System.Drawing.Color.Linen;
			this.cpoBaseCalculoCOFINS.BackColor = System.Drawing.Color.Linen;
			this.cpoBaseCalculoICMSST.BackColor = System.Drawing.Color.Linen;
			this.cpoBaseCalculoIPI.BackColor = System.Drawing.Color.Linen;
			this.cpoBaseCalculoPIS.BackColor = System.Drawing.Color.Linen;
			this.cpoValorCOFINS.BackColor = System.Drawing.Color.Linen;
			this.cpoValorICMS.BackColor = System.Drawing.Color.Linen;
			this.cpoValorICMSST.BackColor = System.Drawing.Color.Linen;
			this.cpoValorPIS.BackColor = System.Drawing.Color.Linen;
		}

		public virtual void RefreshObjects() {
			// The form reloads nothing itself; refreshing is left entirely to the component.
			this.componBrabevexFrm.RefreshObjects();
		}

		public BrabevexEntryForm FormCompon {
			get {
				// This is the same component instance that Prepare and RefreshObjects delegate to.
				return this.componBrabevexFrm;
			}
		}

		/// <summary>
		/// This hides the base Thread member and returns null when the base context is not a
		/// BrabevexThreadContext.
		/// </summary>
		public new BrabevexThreadContext Thread {
			get {
				return base.Thread as BrabevexThreadContext;
			}
		}

		#region pgr - Disable form Designer
		public ResourceManager Resources {
			get {
				// Returns the resources field as is, so callers share the form's ResourceManager
				// instance.
				return this.resources;
			}
		}
		#endregion pgr - Disable form Designer

	}
}
