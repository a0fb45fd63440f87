/*
 * Builds the detail entry window for one reversed payment: a hidden auto-numbered key, a hidden
 * link to the reversing bank document, a looked-up payment and an optional currency amount.
 * Controls are created first, then the window is sized and skinned, and then each Brabevex
 * component is bound to its controls and registered with the inherited form component. GotFocus
 * and Validating on each edit box go to its component; a rejected value cancels validation and
 * keeps focus there.
 */
using System;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Detalhe de uma linha da grade "Pagamento Estornado" de FrmDocumentoBancos (EstornoPagamento); aberto pela grade sobre as linhas do documento em edição, salvo com ele.</summary>
	public class FrmEstornoPagamento : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componDocumentoEstorno;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componPagamentoEstornado;
		private System.Windows.Forms.Label lblPagamentoEstornado;
		private System.Windows.Forms.TextBox cpoPagamentoEstornado;
		private System.Windows.Forms.Label lblPagamentoEstornadoPF;
		private System.Windows.Forms.Button btnPagamentoEstornado;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorPagamento;
		private System.Windows.Forms.Label lblValorPagamento;
		private System.Windows.Forms.TextBox cpoValorPagamento;
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		public FrmEstornoPagamento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// Controls must exist before ConfigureComponentHandler binds them, or the components
			// would receive null controls.
			InitializeComponent();
			// Width and height come from the thread's presentation settings and replace the size
			// left by InitializeComponent.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblPagamentoEstornado = new System.Windows.Forms.Label();
			this.cpoPagamentoEstornado = new System.Windows.Forms.TextBox();
			this.lblPagamentoEstornadoPF = new System.Windows.Forms.Label();
			this.btnPagamentoEstornado = new System.Windows.Forms.Button();
			this.lblValorPagamento = new System.Windows.Forms.Label();
			this.cpoValorPagamento = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(700, 460);
			this.lblPagamentoEstornado.Name = "lblPagamentoEstornado";
			this.lblPagamentoEstornado.Text = "Pagamento Estornado";
			this.lblPagamentoEstornado.Location = new System.Drawing.Point(10, 10);
			this.lblPagamentoEstornado.Size = new System.Drawing.Size(300, 17);
			this.cpoPagamentoEstornado.Name = "cpoPagamentoEstornado";
			this.cpoPagamentoEstornado.Location = new System.Drawing.Point(10, 27);
			this.cpoPagamentoEstornado.Size = new System.Drawing.Size(120, 21);
			this.cpoPagamentoEstornado.TabIndex = 2;
			this.lblPagamentoEstornadoPF.Name = "lblPagamentoEstornadoPF";
			this.btnPagamentoEstornado.Name = "btnPagamentoEstornado";
			this.btnPagamentoEstornado.Text = "S";
			this.btnPagamentoEstornado.Location = new System.Drawing.Point(132, 27);
			this.btnPagamentoEstornado.Size = new System.Drawing.Size(21, 21);
			this.lblPagamentoEstornadoPF.Location = new System.Drawing.Point(160, 27);
			this.lblPagamentoEstornadoPF.Size = new System.Drawing.Size(400, 21);
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPagamentoEstornado, this.cpoPagamentoEstornado, this.btnPagamentoEstornado, this.lblPagamentoEstornadoPF });
			this.lblValorPagamento.Name = "lblValorPagamento";
			this.lblValorPagamento.Text = "Valor do Pagamento";
			this.lblValorPagamento.Location = new System.Drawing.Point(10, 56);
			this.lblValorPagamento.Size = new System.Drawing.Size(300, 17);
			this.cpoValorPagamento.Name = "cpoValorPagamento";
			this.cpoValorPagamento.Location = new System.Drawing.Point(10, 73);
			this.cpoValorPagamento.Size = new System.Drawing.Size(300, 21);
			this.cpoValorPagamento.TabIndex = 3;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblValorPagamento, this.cpoValorPagamento });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmEstornoPagamento";
			this.Text = "Pagamento Estornado";
			this.ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			// AutoId is hidden but required and later fills primary-key slot 0.
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;

			// DocumentoEstorno has no controls and is hidden, so it is never typed in; its server
			// provider names the DocumentoBancos entity.
			this.componDocumentoEstorno = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componDocumentoEstorno.Container = this.componBrabevexFrm;
			this.componDocumentoEstorno.Name = "DocumentoEstorno";
			this.componDocumentoEstorno.SourceName = "DocumentoEstorno";
			this.componDocumentoEstorno.Required = true;
			this.componDocumentoEstorno.Visible = false;
			this.componDocumentoEstorno.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", @"PelsaZa.SGE.Entidade", @"DocumentoBancos", "" );

			this.componPagamentoEstornado = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componPagamentoEstornado.Container = this.componBrabevexFrm;
			this.componPagamentoEstornado.Name = "PagamentoEstornado";
			this.componPagamentoEstornado.SourceName = "PagamentoEstornado";
			this.componPagamentoEstornado.Required = true;
			// The payment reference has one client provider, the auto-number primitive with an
			// empty parameter, where the receivable form uses four.
			this.componPagamentoEstornado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", @"" );
			this.componPagamentoEstornado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", @"PelsaZa.SGE.Entidade", @"Pagamento", "" );
			this.componPagamentoEstornado.LabelControl = this.lblPagamentoEstornado;
			this.componPagamentoEstornado.EKControl = this.cpoPagamentoEstornado;
			this.componPagamentoEstornado.PFControl = this.lblPagamentoEstornadoPF;
			this.componPagamentoEstornado.SearchControl = this.btnPagamentoEstornado;
			// Search opens SelPagamento and expand opens FrmPagamento, both under frm:1029 with
			// the caption Pagamento.
			this.componPagamentoEstornado.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPagamento", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "SelPagamento", "", "frm:1029", "Pagamento");
			this.componPagamentoEstornado.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPagamento", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "FrmPagamento", "", "frm:1029", "Pagamento");
			this.componPagamentoEstornado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPagamentoEstornado_Validating);
			this.componPagamentoEstornado.GotFocusHandler = new System.EventHandler(this.cpoPagamentoEstornado_GotFocus);

			this.componValorPagamento = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorPagamento.Container = this.componBrabevexFrm;
			this.componValorPagamento.Name = "ValorPagamento";
			this.componValorPagamento.SourceName = "ValorPagamento";
			// This amount is the only optional value component in the form; an empty box is still
			// passed to Validate below.
			this.componValorPagamento.Required = false;
			this.componValorPagamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "" );
			this.componValorPagamento.LabelControl = this.lblValorPagamento;
			this.componValorPagamento.EKControl = this.cpoValorPagamento;
			this.componValorPagamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorPagamento_Validating);
			this.componValorPagamento.GotFocusHandler = new System.EventHandler(this.cpoValorPagamento_GotFocus);
			this.componBrabevexFrm.Form = this;
			// The payment reference fills description slot 0; SetFormHandlers runs only after all
			// slots and providers are set.
			this.componBrabevexFrm.DescLineCompons[0] = this.componPagamentoEstornado;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelDocumentoBancos", "", "frm:1200", "");
			// Registers form id "4561" with FORM_VERSION, the caption and the entity class name.
			this.componBrabevexFrm.SetComplInfo("4561", FORM_VERSION, "Pagamento Estornado", "PelsaZa.SGE.Entidade.EstornoPagamento", false);
			SetFormHandlers();
		}

		public void cpoPagamentoEstornado_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards focus to the component.
			componPagamentoEstornado.GotFocus(sender, e);
		}

		public void cpoPagamentoEstornado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Any exception from Validate, whatever its type, is caught below.
				componPagamentoEstornado.Validate(cpoPagamentoEstornado.Text);
			}
			catch
			{
				// Cancelling Validating keeps focus in the payment box until the component accepts
				// its text.
				e.Cancel = true;
			}
		}

		public void cpoValorPagamento_GotFocus(object sender, System.EventArgs e)
		{
			componValorPagamento.GotFocus(sender, e);
		}

		public void cpoValorPagamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Same rule as the payment box: any exception cancels and holds focus.
				componValorPagamento.Validate(cpoValorPagamento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
}
