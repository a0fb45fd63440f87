/*
 * Data-entry form for one product item, holding a Brabevex component per field: item number,
 * lookups, quantity, total, discount, and for ICMS, ICMS-ST, IPI, PIS, COFINS and ISSQN a base, a
 * percent rate and a value. The constructor creates the entry form, builds controls, applies the
 * thread's presentation size and skin, then wires handlers. Dispose releases the entry form, then
 * the component container, then the base form.
 */
using System.Windows.Forms;
using System.Resources;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using PelsaZa.SGE.Controladoria.EscritaFiscal.ControleCl;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira {
	public partial class FrmItemNFSProdutoEF : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexNet {


		/// <summary>
		/// Each Brabevex component below pairs with one of the controls above and carries that field's
		/// value and type (number, percent, text or lookup object).
		/// </summary>
		private BrabevexAutoNum componAutoID;
		private BrabevexNum componItemEF;
		private BrabevexUserObject componNFSItem;
		private BrabevexText componCodigo;
		private BrabevexAppObject componTipoItem;
		private BrabevexUserObject componMaterialItem;
		private BrabevexText componDescricao;
		private BrabevexUserObject componClassificacaoFiscalItem;
		private BrabevexText componSituacaoTributaria;
		private BrabevexUserObject componSituacaoTributariaIPI;
		private BrabevexUserObject componSituacaoTributariaPIS;
		private BrabevexUserObject componSituacaoTributariaCOFINS;
		private BrabevexUserObject componCFOPItem;
		private BrabevexNum componQuantidade;
		private BrabevexUserObject componUnidade;
		private BrabevexNum componValorTotal;
		private BrabevexNum componDescontoDespesa;
		/// <summary>
		/// From here each tax uses three components: a number for the base, a percent for the rate
		/// and a number for the value.
		/// </summary>
		private BrabevexNum componBaseCalculoICMS;
		private BrabevexPercent componPercentualICMS;
		private BrabevexNum componValorICMS;
		private BrabevexNum componBaseCalculoICMSST;
		private BrabevexPercent componAliquotaICMSST;
		private BrabevexNum componValorICMSST;
		private BrabevexNum componBaseCalculoIPI;
		private BrabevexPercent componAliquotaIPI;
		private BrabevexNum componValorIPI;
		private BrabevexNum componBaseCalculoPIS;
		private BrabevexPercent componAliquotaPIS;
		private BrabevexNum componValorPIS;
		private BrabevexNum componBaseCalculoCOFINS;
		private BrabevexPercent componAliquotaCOFINS;
		private BrabevexNum componValorCOFINS;
		private BrabevexNum componBaseCalculoISSQN;
		private BrabevexPercent componAliquotaISSQN;
		private BrabevexNum componValorISSQN;
		/// <summary>
		/// Built in the constructor from the thread context and released in Dispose.
		/// </summary>
		private BrabevexEntryForm componBrabevexFrm;

		private string FORM_VERSION = "093af9b5-6e82-433e-b447-9c068a3309cc";
		/// <summary>
		/// Stays null unless InitializeComponent assigns it, which is why Dispose checks it.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private ResourceManager resources = new ResourceManager(typeof(FrmItemNFSProdutoEF));
		private PeriodoFiscal periodoFiscal = new PeriodoFiscal();

		public FrmItemNFSProdutoEF(BrabevexThreadContext thread) : base(thread) {
			// Created first so it already exists when InitializeComponent runs.
			componBrabevexFrm = new BrabevexEntryForm(Thread);
			InitializeComponent();
			// Set after InitializeComponent, so the presentation's width and height replace the
			// designer size.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			// Handlers are wired last, once both the controls and their Brabevex components are in
			// place.
			ConfigureComponentHandler();
		}

		public override void Dispose() {
			// Nulling the field after disposal means a second Dispose call skips it.
			if (componBrabevexFrm != null) {
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			if (components != null) {
				components.Dispose();
			}
			// The base form is disposed last, after this form's own components.
			base.Dispose();
		}
	}
}
