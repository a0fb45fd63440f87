/*
 * Builds the detail form for one finished-product ticket attached to an output invoice. Its
 * controls are created by PainelCampos, which gets the form, tooltip, container component and
 * image list and also yields the visible ticket component. Hidden required components hold the
 * auto-number key and the owning invoice. Focus and validation events are delegated to the same
 * panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>A finished-product ticket invoiced by the output invoice (grid "Tickets" of 136/139, frm:2825; 011 fills it); saved with the invoice.</summary>
	public class FrmNotaFSTicketPA : FrmBrabevexDetailEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Created in the constructor before ConfigureComponentHandler runs, since that method gets
		/// the ticket component from it.
		/// </summary>
		private readonly PainelCampos painel;
		private BrabevexAutoNum componAutoId;
		private BrabevexUserObject componNFS;
		private BrabevexUserObject componTicketPA;

		public FrmNotaFSTicketPA(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// Layout is suspended while the panel adds its controls, and only then are the form's
			// size and skin set.
			SuspendLayout();
			painel = new PainelCampos(this, brabevexTip, componBrabevexFrm, thread.Presentation.ImageList);
			Name = "FrmNotaFSTicketPA";
			Text = "Ticket da Nota Fiscal de Saída";
			ShowInTaskbar = false;
			ResumeLayout(false);
			Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		private void ConfigureComponentHandler()
		{
			componAutoId = new BrabevexAutoNum { Name = "AutoId", SourceName = "AutoId", Container = componBrabevexFrm, Required = true, Visible = false };
			componNFS = new BrabevexUserObject { Name = "NFS", SourceName = "NFS", Container = componBrabevexFrm, Required = true, Visible = false };
			componNFS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			componNFS.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			// The ticket component and its on-screen controls come from the panel, not from fields
			// of this form.
			componTicketPA = painel.Objeto(0, "TicketPA", "Ticket", 10, true, true);
			// The ticket is entered through two client providers, a word with format "v,10"
			// followed by a natural with format "v,9".
			componTicketPA.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componTicketPA.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componTicketPA.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "TicketPA", "", "");
			componTicketPA.SearchProvider = new BrabevexProviderInfo("", "FrmTicketPA", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTicketPA", "", "frm:2118", "Ticket");
			componTicketPA.ExpandProvider = new BrabevexProviderInfo("", "FrmTicketPA", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmTicketPA", "", "frm:2118", "Ticket");
			componBrabevexFrm.Form = this;
			// Rows are described by the ticket, and the form's own search also opens the ticket
			// selection screen 2118.
			componBrabevexFrm.DescLineCompons[0] = componTicketPA;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "FrmTicketPA", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTicketPA", "", "frm:2118", "");
			componBrabevexFrm.SetComplInfo("2825", FORM_VERSION, "Tickets", "PelsaZa.SGE.Entidade.NotaFSTicketPA", false);
			SetFormHandlers();
		}

		/// <summary>
		/// These public handlers pass the event on to the panel unchanged.
		/// </summary>
		public void cpo_GotFocus(object sender, EventArgs e)
		{
			painel.GotFocus(sender, e);
		}

		public void cpo_Validating(object sender, CancelEventArgs e)
		{
			painel.Validating(sender, e);
		}
	}
}
