/*
 * Defines the detail form for one badge number kept with a charcoal ticket. The constructor builds
 * the WinForms controls first, then sizes and skins the form, and only then wires the framework
 * components to those controls, so each component finds its label and box already created. Two
 * hidden components carry the key (AutoId) and the owning ticket. The visible badge number is the
 * description line and is checked by a Validating handler that cancels on any rejection.
 */
using System;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>Detail of a badge handed out with a charcoal ticket (the "Crachás" grids of 072, 160 and 081 open it on the ticket's rows; saved with the ticket).</summary>
	public class FrmCrachaTicket : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componTicketCarvao;
		private Brabevex.Client.Component.Atomics.BrabevexText componNumeroCracha;
		private System.Windows.Forms.Label lblNumeroCracha;
		private System.Windows.Forms.TextBox cpoNumeroCracha;
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		public FrmCrachaTicket(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// ConfigureComponentHandler reads lblNumeroCracha and cpoNumeroCracha, so these
			// controls must exist before it runs.
			InitializeComponent();
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblNumeroCracha = new System.Windows.Forms.Label();
			this.cpoNumeroCracha = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(700, 300);
			this.lblNumeroCracha.Name = "lblNumeroCracha";
			this.lblNumeroCracha.Text = "Número do Crachá";
			this.lblNumeroCracha.Location = new System.Drawing.Point(10, 10);
			this.lblNumeroCracha.Size = new System.Drawing.Size(200, 17);
			this.cpoNumeroCracha.Name = "cpoNumeroCracha";
			this.cpoNumeroCracha.Location = new System.Drawing.Point(10, 27);
			this.cpoNumeroCracha.Size = new System.Drawing.Size(80, 21);
			this.cpoNumeroCracha.MaxLength = 6;
			this.cpoNumeroCracha.TabIndex = 2;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblNumeroCracha, this.cpoNumeroCracha });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmCrachaTicket";
			this.Text = "Crachá";
			this.ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;

			// the ticket the badge belongs to: the grid's filter fills it
			this.componTicketCarvao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componTicketCarvao.Name = "TicketCarvao";
			this.componTicketCarvao.SourceName = "TicketCarvao";
			this.componTicketCarvao.Container = this.componBrabevexFrm;
			this.componTicketCarvao.Required = true;
			this.componTicketCarvao.Visible = false;
			this.componTicketCarvao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "Ticket", "", "");

			this.componNumeroCracha = new Brabevex.Client.Component.Atomics.BrabevexText();
			this.componNumeroCracha.Name = "NumeroCracha";
			this.componNumeroCracha.SourceName = "NumeroCracha";
			this.componNumeroCracha.Container = this.componBrabevexFrm;
			this.componNumeroCracha.LabelControl = this.lblNumeroCracha;
			this.componNumeroCracha.EKControl = this.cpoNumeroCracha;
			this.componNumeroCracha.Required = true;
			this.componNumeroCracha.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
			this.componNumeroCracha.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumeroCracha_Validating);
			this.componNumeroCracha.GotFocusHandler = new System.EventHandler(this.cpoNumeroCracha_GotFocus);

			this.componBrabevexFrm.Form = this;
			// The badge number is the description line and AutoId is the key; the hidden ticket
			// field is neither.
			this.componBrabevexFrm.DescLineCompons[0] = this.componNumeroCracha;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			// the rows are found through their ticket (a detail form shows no search of its own)
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelTicket", "", "frm:3847", "");
			this.componBrabevexFrm.SetComplInfo("3847", FORM_VERSION, "Crachá", "PelsaZa.SGE.Siderurgia.Entidade.CrachaTicket", false);
			// Called last, after the form, key, description, search provider and form info have
			// all been set.
			SetFormHandlers();
		}

		public void cpoNumeroCracha_GotFocus(object sender, EventArgs e)
		{
			// The handler is reached through the component's GotFocusHandler property and is not
			// wired on the TextBox here. It passes the event straight to the component.
			componNumeroCracha.GotFocus(sender, e);
		}

		public void cpoNumeroCracha_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Any exception from the component, whatever its cause, cancels the event so focus
				// stays in the box. No message is shown and the text is left as typed.
				componNumeroCracha.Validate(cpoNumeroCracha.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
}
