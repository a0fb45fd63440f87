/*
 * Part of the data-entry form that hands preparation and refresh to the embedded componBrabevexFrm
 * component, and exposes that component, the thread context and the resource manager as
 * properties.
 */
using System;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using System.Windows.Forms;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	public partial class FrmOrdemServicoManutencao : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// This is set after the component's Prepare call, so the mark-all-executed button is
			// disabled once preparation returns.
			this.btnMarcarTodosComoExecutado.Enabled = false;
		}

		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		/// <summary>
		/// Returns the same component instance that Prepare and RefreshObjects delegate to.
		/// </summary>
		public BrabevexEntryForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		public BrabevexThreadContext Thread
		{
			// Uses "as", so this yields null when the base thread context is not a
			// BrabevexThreadContext.
			get { return (base.Thread as BrabevexThreadContext); }
		}

		public System.Resources.ResourceManager Resources
		{
			get { return resources; }
		}
	}
}
