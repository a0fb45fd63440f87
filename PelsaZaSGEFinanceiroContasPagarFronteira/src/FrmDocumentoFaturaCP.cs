/*
 * Builds the detail form for one DocumentoFaturaCP row, with a Documento lookup and a currency
 * Total. The constructor creates the WinForms controls first, then sizes and skins the form. It
 * then creates Brabevex components that bind each control to a source field, registers them with
 * componBrabevexFrm, and calls SetFormHandlers last. Two more components, AutoId and
 * DocumentoFatura, are required but hidden and have no entry control, so nothing typed here fills
 * them. Each text box routes its focus and validation through its component, and any exception
 * during validation cancels the Validating event.
 */
using System;

namespace PelsaZa.SGE.Financeiro.ContasPagar.Fronteira
{
	/// <summary>Detalhe de uma linha da grade "Documento Substituído" de FrmDocumento (DocumentoFaturaCP); aberto pela grade sobre as linhas do documento em edição, salvo com ele.</summary>
	public class FrmDocumentoFaturaCP : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Version string that ConfigureComponentHandler passes to SetComplInfo.
		/// </summary>
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Hidden, required and without a control; it is registered as PKCompons[0] of
		/// componBrabevexFrm.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		/// <summary>
		/// The four lookup controls are handed to componDocumentoFaturado as its label, entry box,
		/// PF label and search button.
		/// </summary>
		private System.Windows.Forms.Label lblDocumentoFaturado;
		private System.Windows.Forms.TextBox cpoDocumentoFaturado;
		private System.Windows.Forms.Button btnDocumentoFaturado;
		private System.Windows.Forms.Label lblDocumentoFaturadoPF;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componDocumentoFaturado;
		private System.Windows.Forms.Label lblTotal;
		private System.Windows.Forms.TextBox cpoTotal;
		private Brabevex.Client.Component.Atomics.BrabevexNum componTotal;
		/// <summary>
		/// Hidden, required Documento reference; it has no EKControl, so its value is never typed
		/// on this form.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componDocumentoFatura;
		/// <summary>
		/// The only control added to the form directly; every label, box and button sits inside it,
		/// so their positions are relative to its corner at (10, 112).
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		/// <summary>
		/// InitializeComponent must run before ConfigureComponentHandler, because the components
		/// are wired to the control fields it creates and would otherwise get nulls. The designer
		/// size is then replaced by thread.Presentation's width and height.
		/// </summary>
		public FrmDocumentoFaturaCP(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Lays out two rows spaced 46 pixels apart: label at y=10 with its box at 27, then label
		/// at 56 with its box at 73. In the lookup row the 90-pixel box ends at x=100, the 21-pixel
		/// "..." button starts at 102, and the PF label starts at 128, two pixels lower (y=29). Tab
		/// indexes 2 and 3 follow that top-to-bottom order.
		/// </summary>
		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblDocumentoFaturado = new System.Windows.Forms.Label();
			this.cpoDocumentoFaturado = new System.Windows.Forms.TextBox();
			this.btnDocumentoFaturado = new System.Windows.Forms.Button();
			this.lblDocumentoFaturadoPF = new System.Windows.Forms.Label();
			this.lblTotal = new System.Windows.Forms.Label();
			this.cpoTotal = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(700, 460);
			this.lblDocumentoFaturado.Name = "lblDocumentoFaturado";
			this.lblDocumentoFaturado.Text = "Documento";
			this.lblDocumentoFaturado.Location = new System.Drawing.Point(10, 10);
			this.lblDocumentoFaturado.Size = new System.Drawing.Size(200, 17);
			this.cpoDocumentoFaturado.Name = "cpoDocumentoFaturado";
			this.cpoDocumentoFaturado.Location = new System.Drawing.Point(10, 27);
			this.cpoDocumentoFaturado.Size = new System.Drawing.Size(90, 21);
			this.cpoDocumentoFaturado.TabIndex = 2;
			this.btnDocumentoFaturado.Name = "btnDocumentoFaturado";
			this.btnDocumentoFaturado.Text = "...";
			this.btnDocumentoFaturado.Location = new System.Drawing.Point(102, 27);
			this.btnDocumentoFaturado.Size = new System.Drawing.Size(21, 21);
			this.lblDocumentoFaturadoPF.Name = "lblDocumentoFaturadoPF";
			this.lblDocumentoFaturadoPF.Location = new System.Drawing.Point(128, 29);
			this.lblDocumentoFaturadoPF.Size = new System.Drawing.Size(300, 17);
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDocumentoFaturado, this.cpoDocumentoFaturado, this.btnDocumentoFaturado, this.lblDocumentoFaturadoPF });
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Text = "Total";
			this.lblTotal.Location = new System.Drawing.Point(10, 56);
			this.lblTotal.Size = new System.Drawing.Size(200, 17);
			this.cpoTotal.Name = "cpoTotal";
			this.cpoTotal.Location = new System.Drawing.Point(10, 73);
			this.cpoTotal.Size = new System.Drawing.Size(200, 21);
			this.cpoTotal.TabIndex = 3;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblTotal, this.cpoTotal });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmDocumentoFaturaCP";
			this.Text = "Documento Substituído";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Each component gets componBrabevexFrm as its Container and a SourceName naming its
		/// field. SetFormHandlers runs only after every component and form-level setting is in
		/// place.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;

			this.componDocumentoFatura = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componDocumentoFatura.Name = "DocumentoFatura";
			this.componDocumentoFatura.SourceName = "DocumentoFatura";
			this.componDocumentoFatura.Container = this.componBrabevexFrm;
			this.componDocumentoFatura.Required = true;
			this.componDocumentoFatura.Visible = false;
			this.componDocumentoFatura.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			this.componDocumentoFatura.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Documento", "", "");

			this.componDocumentoFaturado = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componDocumentoFaturado.Name = "DocumentoFaturado";
			this.componDocumentoFaturado.SourceName = "DocumentoFaturado";
			this.componDocumentoFaturado.Container = this.componBrabevexFrm;
			this.componDocumentoFaturado.LabelControl = this.lblDocumentoFaturado;
			this.componDocumentoFaturado.EKControl = this.cpoDocumentoFaturado;
			this.componDocumentoFaturado.Required = true;
			this.componDocumentoFaturado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			this.componDocumentoFaturado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Documento", "", "");
			this.componDocumentoFaturado.PFControl = this.lblDocumentoFaturadoPF;
			this.componDocumentoFaturado.SearchControl = this.btnDocumentoFaturado;
			this.componDocumentoFaturado.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmDocumento", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "SelDocumento", "", "frm:294", "Documento");
			this.componDocumentoFaturado.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmDocumento", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "FrmDocumento", "", "frm:294", "Documento");
			// These handlers are registered on the component rather than directly on the text box,
			// and each one forwards back to the component.
			this.componDocumentoFaturado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDocumentoFaturado_Validating);
			this.componDocumentoFaturado.GotFocusHandler = new System.EventHandler(this.cpoDocumentoFaturado_GotFocus);

			this.componTotal = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componTotal.Name = "Total";
			this.componTotal.SourceName = "Total";
			this.componTotal.Container = this.componBrabevexFrm;
			this.componTotal.LabelControl = this.lblTotal;
			this.componTotal.EKControl = this.cpoTotal;
			this.componTotal.Required = false;
			this.componTotal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "v,13,2", "");
			this.componTotal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTotal_Validating);
			this.componTotal.GotFocusHandler = new System.EventHandler(this.cpoTotal_GotFocus);

			this.componBrabevexFrm.Form = this;
			// The visible Documento lookup is DescLineCompons[0], and the hidden AutoId is
			// PKCompons[0].
			this.componBrabevexFrm.DescLineCompons[0] = this.componDocumentoFaturado;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "SelDocumento", "", "frm:294", "");
			this.componBrabevexFrm.SetComplInfo("294", FORM_VERSION, "Documento Substituído", "PelsaZa.SGE.Entidade.DocumentoFaturaCP", false);
			SetFormHandlers();
		}

		public void cpoDocumentoFaturado_GotFocus(object sender, System.EventArgs e)
		{
			componDocumentoFaturado.GotFocus(sender, e);
		}

		/// <summary>
		/// Passes the raw box text to the component's Validate. Any exception sets e.Cancel, which
		/// in WinForms keeps focus in the box. The exception is caught and not reported here.
		/// </summary>
		public void cpoDocumentoFaturado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDocumentoFaturado.Validate(cpoDocumentoFaturado.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTotal_GotFocus(object sender, System.EventArgs e)
		{
			componTotal.GotFocus(sender, e);
		}

		/// <summary>
		/// Same pattern for Total: text the currency component rejects throws, and the catch turns
		/// that into a cancelled Validating event.
		/// </summary>
		public void cpoTotal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componTotal.Validate(cpoTotal.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
}
