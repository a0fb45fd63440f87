/*
 * Builds the detail entry window for one returned client advance: a hidden auto-numbered key, a
 * hidden link to the owning bank document, a looked-up receivable document and a required currency
 * amount. The constructor creates the WinForms controls, sizes and skins the window, then binds
 * each Brabevex component to its controls and registers the key and description-line components
 * with the inherited form component. Each edit box's GotFocus and Validating events are routed to
 * its component, and a rejected value cancels validation so focus stays on that box.
 */
using System;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Detalhe de uma linha da grade "Adiantamento de Cliente Devolvido" de FrmDocumentoBancos (DocumentoReceberDocumentoBancos); aberto pela grade sobre as linhas do documento em edição, salvo com ele.</summary>
	public class FrmDocumentoReceberDocumentoBancos : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componDocumento;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componDocumentoReceberAdiantamento;
		private System.Windows.Forms.Label lblDocumentoReceberAdiantamento;
		private System.Windows.Forms.TextBox cpoDocumentoReceberAdiantamento;
		private System.Windows.Forms.Label lblDocumentoReceberAdiantamentoPF;
		private System.Windows.Forms.Button btnDocumentoReceberAdiantamento;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorDevolucao;
		private System.Windows.Forms.Label lblValorDevolucao;
		private System.Windows.Forms.TextBox cpoValorDevolucao;
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		public FrmDocumentoReceberDocumentoBancos(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// InitializeComponent must run before ConfigureComponentHandler, because binding hands
			// these label, text box and button instances to the components and would otherwise
			// hand over nulls.
			InitializeComponent();
			// The size comes from the thread's presentation settings and replaces the size left by
			// InitializeComponent.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblDocumentoReceberAdiantamento = new System.Windows.Forms.Label();
			this.cpoDocumentoReceberAdiantamento = new System.Windows.Forms.TextBox();
			this.lblDocumentoReceberAdiantamentoPF = new System.Windows.Forms.Label();
			this.btnDocumentoReceberAdiantamento = new System.Windows.Forms.Button();
			this.lblValorDevolucao = new System.Windows.Forms.Label();
			this.cpoValorDevolucao = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(700, 460);
			this.lblDocumentoReceberAdiantamento.Name = "lblDocumentoReceberAdiantamento";
			this.lblDocumentoReceberAdiantamento.Text = "Documento Receber (Adiantamento)";
			this.lblDocumentoReceberAdiantamento.Location = new System.Drawing.Point(10, 10);
			this.lblDocumentoReceberAdiantamento.Size = new System.Drawing.Size(300, 17);
			this.cpoDocumentoReceberAdiantamento.Name = "cpoDocumentoReceberAdiantamento";
			this.cpoDocumentoReceberAdiantamento.Location = new System.Drawing.Point(10, 27);
			this.cpoDocumentoReceberAdiantamento.Size = new System.Drawing.Size(120, 21);
			this.cpoDocumentoReceberAdiantamento.TabIndex = 2;
			this.lblDocumentoReceberAdiantamentoPF.Name = "lblDocumentoReceberAdiantamentoPF";
			this.btnDocumentoReceberAdiantamento.Name = "btnDocumentoReceberAdiantamento";
			this.btnDocumentoReceberAdiantamento.Text = "S";
			this.btnDocumentoReceberAdiantamento.Location = new System.Drawing.Point(132, 27);
			this.btnDocumentoReceberAdiantamento.Size = new System.Drawing.Size(21, 21);
			this.lblDocumentoReceberAdiantamentoPF.Location = new System.Drawing.Point(160, 27);
			this.lblDocumentoReceberAdiantamentoPF.Size = new System.Drawing.Size(400, 21);
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDocumentoReceberAdiantamento, this.cpoDocumentoReceberAdiantamento, this.btnDocumentoReceberAdiantamento, this.lblDocumentoReceberAdiantamentoPF });
			this.lblValorDevolucao.Name = "lblValorDevolucao";
			this.lblValorDevolucao.Text = "Valor da Devolucao";
			this.lblValorDevolucao.Location = new System.Drawing.Point(10, 56);
			this.lblValorDevolucao.Size = new System.Drawing.Size(300, 17);
			this.cpoValorDevolucao.Name = "cpoValorDevolucao";
			this.cpoValorDevolucao.Location = new System.Drawing.Point(10, 73);
			this.cpoValorDevolucao.Size = new System.Drawing.Size(300, 21);
			this.cpoValorDevolucao.TabIndex = 3;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblValorDevolucao, this.cpoValorDevolucao });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmDocumentoReceberDocumentoBancos";
			this.Text = "Adiantamento de Cliente Devolvido";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Every component is attached to the inherited componBrabevexFrm through Container, and
		/// SourceName gives the field each one reads and writes.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// AutoId is required but hidden; below it becomes primary-key slot 0 of the form.
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;

			// Documento gets no controls and is hidden, so the user never edits it; its server
			// provider names the DocumentoBancos entity that owns this line.
			this.componDocumento = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componDocumento.Container = this.componBrabevexFrm;
			this.componDocumento.Name = "Documento";
			this.componDocumento.SourceName = "Documento";
			this.componDocumento.Required = true;
			this.componDocumento.Visible = false;
			this.componDocumento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", @"PelsaZa.SGE.Entidade", @"DocumentoBancos", "" );

			this.componDocumentoReceberAdiantamento = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componDocumentoReceberAdiantamento.Container = this.componBrabevexFrm;
			this.componDocumentoReceberAdiantamento.Name = "DocumentoReceberAdiantamento";
			this.componDocumentoReceberAdiantamento.SourceName = "DocumentoReceberAdiantamento";
			this.componDocumentoReceberAdiantamento.Required = true;
			// Client providers fill slots 0 to 3 in order, each with its parameter string passed
			// as written.
			this.componDocumentoReceberAdiantamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexString", @"v,10" );
			this.componDocumentoReceberAdiantamento.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", @"v,3" );
			this.componDocumentoReceberAdiantamento.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", @"v,15" );
			this.componDocumentoReceberAdiantamento.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", @"v,3" );
			this.componDocumentoReceberAdiantamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", @"PelsaZa.SGE.Entidade", @"DocumentosReceber", "" );
			this.componDocumentoReceberAdiantamento.LabelControl = this.lblDocumentoReceberAdiantamento;
			// Layout set earlier: the edit box spans x 10 to 130, the search button 132 to 153,
			// and the PF label starts at 160 on the same row.
			this.componDocumentoReceberAdiantamento.EKControl = this.cpoDocumentoReceberAdiantamento;
			this.componDocumentoReceberAdiantamento.PFControl = this.lblDocumentoReceberAdiantamentoPF;
			this.componDocumentoReceberAdiantamento.SearchControl = this.btnDocumentoReceberAdiantamento;
			// The search button and the expand action both point to frm:487 with the same caption;
			// search uses SelDocumentosReceber and expand uses FrmDocumentosReceber.
			this.componDocumentoReceberAdiantamento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmDocumentosReceber", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelDocumentosReceber", "", "frm:487", "Documento a Receber");
			this.componDocumentoReceberAdiantamento.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmDocumentosReceber", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmDocumentosReceber", "", "frm:487", "Documento a Receber");
			this.componDocumentoReceberAdiantamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDocumentoReceberAdiantamento_Validating);
			this.componDocumentoReceberAdiantamento.GotFocusHandler = new System.EventHandler(this.cpoDocumentoReceberAdiantamento_GotFocus);

			this.componValorDevolucao = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorDevolucao.Container = this.componBrabevexFrm;
			this.componValorDevolucao.Name = "ValorDevolucao";
			this.componValorDevolucao.SourceName = "ValorDevolucao";
			this.componValorDevolucao.Required = true;
			// Unlike the reference field, the amount has a single client provider, the currency
			// primitive.
			this.componValorDevolucao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "" );
			this.componValorDevolucao.LabelControl = this.lblValorDevolucao;
			this.componValorDevolucao.EKControl = this.cpoValorDevolucao;
			this.componValorDevolucao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorDevolucao_Validating);
			this.componValorDevolucao.GotFocusHandler = new System.EventHandler(this.cpoValorDevolucao_GotFocus);
			// Form is set before the description and key slots are filled, and SetFormHandlers
			// runs last, once every component is attached.
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.DescLineCompons[0] = this.componDocumentoReceberAdiantamento;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelDocumentoBancos", "", "frm:1200", "");
			// Registers form id "1471" with FORM_VERSION, the caption and the entity class name.
			this.componBrabevexFrm.SetComplInfo("1471", FORM_VERSION, "Adiantamento de Cliente Devolvido", "PelsaZa.SGE.Entidade.DocumentoReceberDocumentoBancos", false);
			SetFormHandlers();
		}

		public void cpoDocumentoReceberAdiantamento_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards focus to the component so it handles entry into the box itself.
			componDocumentoReceberAdiantamento.GotFocus(sender, e);
		}

		public void cpoDocumentoReceberAdiantamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Validate receives the raw box text; any exception it throws, of any type, lands
				// in the catch below.
				componDocumentoReceberAdiantamento.Validate(cpoDocumentoReceberAdiantamento.Text);
			}
			catch
			{
				// Cancelling Validating keeps focus in the box, so the user cannot leave it while
				// the component rejects the text.
				e.Cancel = true;
			}
		}

		public void cpoValorDevolucao_GotFocus(object sender, System.EventArgs e)
		{
			// Same forwarding as the receivable box.
			componValorDevolucao.GotFocus(sender, e);
		}

		public void cpoValorDevolucao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Same rule for the amount: any exception from Validate cancels and holds focus in
				// the box.
				componValorDevolucao.Validate(cpoValorDevolucao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
}
