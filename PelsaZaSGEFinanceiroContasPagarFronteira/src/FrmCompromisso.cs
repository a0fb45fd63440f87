/*
 * Edits one Compromisso row: Parcela, the Vencimento and Previsão dates, Valor, Desconto, Total a
 * Pagar, Código de Barras, Banco do Credor and a Renegociado check box. The constructor builds the
 * controls, sizes and skins the form from the thread's presentation settings, then creates one
 * Brabevex component per field and binds it to its label and input, so InitializeComponent has to
 * come first. Two hidden, required components, AutoId and DocumentoCompromisso, carry the row's
 * identity and its document. Every visible input passes GotFocus and Validating to its component,
 * and any exception thrown while validating cancels the focus change, which keeps the user in that
 * field.
 */
using System;

namespace PelsaZa.SGE.Financeiro.ContasPagar.Fronteira
{
	/// <summary>Detalhe de uma linha da grade "Compromisso" de FrmDocumento (Compromisso); aberto pela grade sobre as linhas do documento em edição, salvo com ele.</summary>
	public class FrmCompromisso : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Hidden and required; ConfigureComponentHandler puts it in slot 0 of PKCompons.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private System.Windows.Forms.Label lblParcela;
		private System.Windows.Forms.TextBox cpoParcela;
		private Brabevex.Client.Component.Atomics.BrabevexNum componParcela;
		private System.Windows.Forms.Label lblDataVencimento;
		private System.Windows.Forms.TextBox cpoDataVencimento;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataVencimento;
		private System.Windows.Forms.Label lblDataPrevisao;
		private System.Windows.Forms.TextBox cpoDataPrevisao;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataPrevisao;
		private System.Windows.Forms.Label lblValor;
		private System.Windows.Forms.TextBox cpoValor;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValor;
		private System.Windows.Forms.Label lblDesconto;
		private System.Windows.Forms.TextBox cpoDesconto;
		private Brabevex.Client.Component.Atomics.BrabevexNum componDesconto;
		private System.Windows.Forms.Label lblTotalPagar;
		private System.Windows.Forms.TextBox cpoTotalPagar;
		private Brabevex.Client.Component.Atomics.BrabevexNum componTotalPagar;
		private System.Windows.Forms.Label lblCodigoBarras;
		private System.Windows.Forms.TextBox cpoCodigoBarras;
		private Brabevex.Client.Component.Atomics.BrabevexText componCodigoBarras;
		private System.Windows.Forms.Label lblBancoCredor;
		private System.Windows.Forms.TextBox cpoBancoCredor;
		private Brabevex.Client.Component.Atomics.BrabevexText componBancoCredor;
		private System.Windows.Forms.CheckBox cpoRenegociado;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componRenegociado;
		/// <summary>
		/// Hidden and required, with no label or input; its client provider is BrabevexAutoNum and
		/// its server provider names the Documento entity, so the user never sees or edits it.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componDocumentoCompromisso;
		/// <summary>
		/// Every label and input is added to this panel, not to the form, so their Locations are
		/// relative to the panel, which sits at (10, 112).
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		public FrmCompromisso(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			// The size comes from thread.Presentation and is not fixed in InitializeComponent;
			// SetSkin runs after all controls exist and before ConfigureComponentHandler binds
			// them.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Places the fields in one column at a fixed 46-pixel step, with each label at y and its
		/// box 17 pixels below. For example, the Vencimento label is at 56 and its box at 73, and
		/// the next label is at 102. The check box takes the box row of the following step, 349 +
		/// 46 = 395. TabIndex runs from 2 to 10 in the same top-to-bottom order, so Tab follows
		/// what the user sees.
		/// </summary>
		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblParcela = new System.Windows.Forms.Label();
			this.cpoParcela = new System.Windows.Forms.TextBox();
			this.lblDataVencimento = new System.Windows.Forms.Label();
			this.cpoDataVencimento = new System.Windows.Forms.TextBox();
			this.lblDataPrevisao = new System.Windows.Forms.Label();
			this.cpoDataPrevisao = new System.Windows.Forms.TextBox();
			this.lblValor = new System.Windows.Forms.Label();
			this.cpoValor = new System.Windows.Forms.TextBox();
			this.lblDesconto = new System.Windows.Forms.Label();
			this.cpoDesconto = new System.Windows.Forms.TextBox();
			this.lblTotalPagar = new System.Windows.Forms.Label();
			this.cpoTotalPagar = new System.Windows.Forms.TextBox();
			this.lblCodigoBarras = new System.Windows.Forms.Label();
			this.cpoCodigoBarras = new System.Windows.Forms.TextBox();
			this.lblBancoCredor = new System.Windows.Forms.Label();
			this.cpoBancoCredor = new System.Windows.Forms.TextBox();
			this.cpoRenegociado = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(700, 460);
			this.lblParcela.Name = "lblParcela";
			this.lblParcela.Text = "Parcela";
			this.lblParcela.Location = new System.Drawing.Point(10, 10);
			this.lblParcela.Size = new System.Drawing.Size(200, 17);
			this.cpoParcela.Name = "cpoParcela";
			this.cpoParcela.Location = new System.Drawing.Point(10, 27);
			this.cpoParcela.Size = new System.Drawing.Size(200, 21);
			this.cpoParcela.TabIndex = 2;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblParcela, this.cpoParcela });
			this.lblDataVencimento.Name = "lblDataVencimento";
			this.lblDataVencimento.Text = "Vencimento";
			this.lblDataVencimento.Location = new System.Drawing.Point(10, 56);
			this.lblDataVencimento.Size = new System.Drawing.Size(200, 17);
			this.cpoDataVencimento.Name = "cpoDataVencimento";
			this.cpoDataVencimento.Location = new System.Drawing.Point(10, 73);
			this.cpoDataVencimento.Size = new System.Drawing.Size(200, 21);
			this.cpoDataVencimento.TabIndex = 3;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDataVencimento, this.cpoDataVencimento });
			this.lblDataPrevisao.Name = "lblDataPrevisao";
			this.lblDataPrevisao.Text = "Previsão";
			this.lblDataPrevisao.Location = new System.Drawing.Point(10, 102);
			this.lblDataPrevisao.Size = new System.Drawing.Size(200, 17);
			this.cpoDataPrevisao.Name = "cpoDataPrevisao";
			this.cpoDataPrevisao.Location = new System.Drawing.Point(10, 119);
			this.cpoDataPrevisao.Size = new System.Drawing.Size(200, 21);
			this.cpoDataPrevisao.TabIndex = 4;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDataPrevisao, this.cpoDataPrevisao });
			this.lblValor.Name = "lblValor";
			this.lblValor.Text = "Valor";
			this.lblValor.Location = new System.Drawing.Point(10, 148);
			this.lblValor.Size = new System.Drawing.Size(200, 17);
			this.cpoValor.Name = "cpoValor";
			this.cpoValor.Location = new System.Drawing.Point(10, 165);
			this.cpoValor.Size = new System.Drawing.Size(200, 21);
			this.cpoValor.TabIndex = 5;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblValor, this.cpoValor });
			this.lblDesconto.Name = "lblDesconto";
			this.lblDesconto.Text = "Desconto";
			this.lblDesconto.Location = new System.Drawing.Point(10, 194);
			this.lblDesconto.Size = new System.Drawing.Size(200, 17);
			this.cpoDesconto.Name = "cpoDesconto";
			this.cpoDesconto.Location = new System.Drawing.Point(10, 211);
			this.cpoDesconto.Size = new System.Drawing.Size(200, 21);
			this.cpoDesconto.TabIndex = 6;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDesconto, this.cpoDesconto });
			this.lblTotalPagar.Name = "lblTotalPagar";
			this.lblTotalPagar.Text = "Total a Pagar";
			this.lblTotalPagar.Location = new System.Drawing.Point(10, 240);
			this.lblTotalPagar.Size = new System.Drawing.Size(200, 17);
			this.cpoTotalPagar.Name = "cpoTotalPagar";
			this.cpoTotalPagar.Location = new System.Drawing.Point(10, 257);
			this.cpoTotalPagar.Size = new System.Drawing.Size(200, 21);
			this.cpoTotalPagar.TabIndex = 7;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblTotalPagar, this.cpoTotalPagar });
			this.lblCodigoBarras.Name = "lblCodigoBarras";
			this.lblCodigoBarras.Text = "Código de Barras";
			this.lblCodigoBarras.Location = new System.Drawing.Point(10, 286);
			this.lblCodigoBarras.Size = new System.Drawing.Size(200, 17);
			this.cpoCodigoBarras.Name = "cpoCodigoBarras";
			this.cpoCodigoBarras.Location = new System.Drawing.Point(10, 303);
			this.cpoCodigoBarras.Size = new System.Drawing.Size(200, 21);
			this.cpoCodigoBarras.TabIndex = 8;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblCodigoBarras, this.cpoCodigoBarras });
			this.lblBancoCredor.Name = "lblBancoCredor";
			this.lblBancoCredor.Text = "Banco do Credor";
			this.lblBancoCredor.Location = new System.Drawing.Point(10, 332);
			this.lblBancoCredor.Size = new System.Drawing.Size(200, 17);
			this.cpoBancoCredor.Name = "cpoBancoCredor";
			this.cpoBancoCredor.Location = new System.Drawing.Point(10, 349);
			this.cpoBancoCredor.Size = new System.Drawing.Size(200, 21);
			this.cpoBancoCredor.TabIndex = 9;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblBancoCredor, this.cpoBancoCredor });
			this.cpoRenegociado.Name = "cpoRenegociado";
			this.cpoRenegociado.Location = new System.Drawing.Point(10, 395);
			this.cpoRenegociado.Size = new System.Drawing.Size(200, 21);
			this.cpoRenegociado.TabIndex = 10;
			this.cpoRenegociado.Text = "Renegociado";
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.cpoRenegociado });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmCompromisso";
			this.Text = "Compromisso";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Binds each component to its controls: Name and SourceName match the field, Container
		/// ties it to componBrabevexFrm, and the handlers route the WinForms events to it. Required
		/// is true only for AutoId, DocumentoCompromisso, DataVencimento and Valor; the other
		/// fields are optional.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;

			this.componDocumentoCompromisso = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componDocumentoCompromisso.Name = "DocumentoCompromisso";
			this.componDocumentoCompromisso.SourceName = "DocumentoCompromisso";
			this.componDocumentoCompromisso.Container = this.componBrabevexFrm;
			this.componDocumentoCompromisso.Required = true;
			this.componDocumentoCompromisso.Visible = false;
			this.componDocumentoCompromisso.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			this.componDocumentoCompromisso.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Documento", "", "");

			this.componParcela = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componParcela.Name = "Parcela";
			this.componParcela.SourceName = "Parcela";
			this.componParcela.Container = this.componBrabevexFrm;
			this.componParcela.LabelControl = this.lblParcela;
			this.componParcela.EKControl = this.cpoParcela;
			this.componParcela.Required = false;
			// The fourth argument of ClientProviders[0] names the client primitive:
			// BrabevexInteger here, BrabevexDate for both dates, BrabevexCurrency for Valor,
			// Desconto and TotalPagar, and BrabevexWord for the two text fields.
			this.componParcela.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,5", "");
			this.componParcela.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoParcela_Validating);
			this.componParcela.GotFocusHandler = new System.EventHandler(this.cpoParcela_GotFocus);

			this.componDataVencimento = new Brabevex.Client.Component.Atomics.BrabevexDate();
			this.componDataVencimento.Name = "DataVencimento";
			this.componDataVencimento.SourceName = "DataVencimento";
			this.componDataVencimento.Container = this.componBrabevexFrm;
			this.componDataVencimento.LabelControl = this.lblDataVencimento;
			this.componDataVencimento.EKControl = this.cpoDataVencimento;
			// Vencimento is required and Previsão optional, although both use the BrabevexDate
			// primitive and handlers of the same shape.
			this.componDataVencimento.Required = true;
			this.componDataVencimento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componDataVencimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataVencimento_Validating);
			this.componDataVencimento.GotFocusHandler = new System.EventHandler(this.cpoDataVencimento_GotFocus);

			this.componDataPrevisao = new Brabevex.Client.Component.Atomics.BrabevexDate();
			this.componDataPrevisao.Name = "DataPrevisao";
			this.componDataPrevisao.SourceName = "DataPrevisao";
			this.componDataPrevisao.Container = this.componBrabevexFrm;
			this.componDataPrevisao.LabelControl = this.lblDataPrevisao;
			this.componDataPrevisao.EKControl = this.cpoDataPrevisao;
			this.componDataPrevisao.Required = false;
			this.componDataPrevisao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componDataPrevisao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataPrevisao_Validating);
			this.componDataPrevisao.GotFocusHandler = new System.EventHandler(this.cpoDataPrevisao_GotFocus);

			this.componValor = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValor.Name = "Valor";
			this.componValor.SourceName = "Valor";
			this.componValor.Container = this.componBrabevexFrm;
			this.componValor.LabelControl = this.lblValor;
			this.componValor.EKControl = this.cpoValor;
			this.componValor.Required = true;
			this.componValor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "v,13,2", "");
			this.componValor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValor_Validating);
			this.componValor.GotFocusHandler = new System.EventHandler(this.cpoValor_GotFocus);

			this.componDesconto = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componDesconto.Name = "Desconto";
			this.componDesconto.SourceName = "Desconto";
			this.componDesconto.Container = this.componBrabevexFrm;
			this.componDesconto.LabelControl = this.lblDesconto;
			this.componDesconto.EKControl = this.cpoDesconto;
			this.componDesconto.Required = false;
			this.componDesconto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "v,13,2", "");
			this.componDesconto.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDesconto_Validating);
			this.componDesconto.GotFocusHandler = new System.EventHandler(this.cpoDesconto_GotFocus);

			this.componTotalPagar = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componTotalPagar.Name = "TotalPagar";
			this.componTotalPagar.SourceName = "TotalPagar";
			this.componTotalPagar.Container = this.componBrabevexFrm;
			this.componTotalPagar.LabelControl = this.lblTotalPagar;
			this.componTotalPagar.EKControl = this.cpoTotalPagar;
			this.componTotalPagar.Required = false;
			this.componTotalPagar.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "v,13,2", "");
			this.componTotalPagar.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTotalPagar_Validating);
			this.componTotalPagar.GotFocusHandler = new System.EventHandler(this.cpoTotalPagar_GotFocus);

			this.componCodigoBarras = new Brabevex.Client.Component.Atomics.BrabevexText();
			this.componCodigoBarras.Name = "CodigoBarras";
			this.componCodigoBarras.SourceName = "CodigoBarras";
			this.componCodigoBarras.Container = this.componBrabevexFrm;
			this.componCodigoBarras.LabelControl = this.lblCodigoBarras;
			this.componCodigoBarras.EKControl = this.cpoCodigoBarras;
			this.componCodigoBarras.Required = false;
			this.componCodigoBarras.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,20", "");
			this.componCodigoBarras.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCodigoBarras_Validating);
			this.componCodigoBarras.GotFocusHandler = new System.EventHandler(this.cpoCodigoBarras_GotFocus);

			this.componBancoCredor = new Brabevex.Client.Component.Atomics.BrabevexText();
			this.componBancoCredor.Name = "BancoCredor";
			this.componBancoCredor.SourceName = "BancoCredor";
			this.componBancoCredor.Container = this.componBrabevexFrm;
			this.componBancoCredor.LabelControl = this.lblBancoCredor;
			this.componBancoCredor.EKControl = this.cpoBancoCredor;
			this.componBancoCredor.Required = false;
			this.componBancoCredor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,20", "");
			this.componBancoCredor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoBancoCredor_Validating);
			this.componBancoCredor.GotFocusHandler = new System.EventHandler(this.cpoBancoCredor_GotFocus);

			// Renegociado is bound only to the check box, with no label control and no client
			// provider, and its validation receives a boolean instead of text.
			this.componRenegociado = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			this.componRenegociado.Name = "Renegociado";
			this.componRenegociado.SourceName = "Renegociado";
			this.componRenegociado.Container = this.componBrabevexFrm;
			this.componRenegociado.EKControl = this.cpoRenegociado;
			this.componRenegociado.Required = false;
			this.componRenegociado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRenegociado_Validating);
			this.componRenegociado.GotFocusHandler = new System.EventHandler(this.cpoRenegociado_GotFocus);

			this.componBrabevexFrm.Form = this;
			// componParcela fills DescLineCompons[0] and componAutoId fills PKCompons[0].
			// SetFormHandlers runs last, once the form reference, both arrays, the search provider
			// and SetComplInfo are all set.
			this.componBrabevexFrm.DescLineCompons[0] = this.componParcela;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			// The search provider names SelDocumento in this same namespace with the string
			// "frm:294"; the same 294 is the first argument of SetComplInfo below.
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "SelDocumento", "", "frm:294", "");
			this.componBrabevexFrm.SetComplInfo("294", FORM_VERSION, "Compromisso", "PelsaZa.SGE.Entidade.Compromisso", false);
			SetFormHandlers();
		}

		/// <summary>
		/// Each _GotFocus handler passes only the sender and event args to its component, which
		/// received this method as its GotFocusHandler in ConfigureComponentHandler.
		/// </summary>
		public void cpoParcela_GotFocus(object sender, System.EventArgs e)
		{
			componParcela.GotFocus(sender, e);
		}

		public void cpoParcela_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componParcela.Validate(cpoParcela.Text);
			}
			catch
			{
				// Any exception from componParcela.Validate is swallowed and sets e.Cancel, so
				// WinForms keeps focus in cpoParcela and nothing is rethrown or shown from here;
				// each _Validating handler below follows this pattern for its own field.
				e.Cancel = true;
			}
		}

		public void cpoDataVencimento_GotFocus(object sender, System.EventArgs e)
		{
			componDataVencimento.GotFocus(sender, e);
		}

		public void cpoDataVencimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The text is passed as typed; converting it to a date is left to
				// componDataVencimento, and any exception it throws cancels the focus change.
				componDataVencimento.Validate(cpoDataVencimento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoDataPrevisao_GotFocus(object sender, System.EventArgs e)
		{
			componDataPrevisao.GotFocus(sender, e);
		}

		public void cpoDataPrevisao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataPrevisao.Validate(cpoDataPrevisao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValor_GotFocus(object sender, System.EventArgs e)
		{
			componValor.GotFocus(sender, e);
		}

		public void cpoValor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componValor.Validate(cpoValor.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoDesconto_GotFocus(object sender, System.EventArgs e)
		{
			componDesconto.GotFocus(sender, e);
		}

		public void cpoDesconto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDesconto.Validate(cpoDesconto.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTotalPagar_GotFocus(object sender, System.EventArgs e)
		{
			componTotalPagar.GotFocus(sender, e);
		}

		public void cpoTotalPagar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Same pattern for the total: whatever text is in the box when focus leaves is
				// what gets validated.
				componTotalPagar.Validate(cpoTotalPagar.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoCodigoBarras_GotFocus(object sender, System.EventArgs e)
		{
			componCodigoBarras.GotFocus(sender, e);
		}

		public void cpoCodigoBarras_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componCodigoBarras.Validate(cpoCodigoBarras.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoBancoCredor_GotFocus(object sender, System.EventArgs e)
		{
			componBancoCredor.GotFocus(sender, e);
		}

		public void cpoBancoCredor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// An empty box is passed as an empty string, and whether that is accepted is left
				// to the component, since this field is optional.
				componBancoCredor.Validate(cpoBancoCredor.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoRenegociado_GotFocus(object sender, System.EventArgs e)
		{
			componRenegociado.GotFocus(sender, e);
		}

		public void cpoRenegociado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Unlike the text fields, this handler passes the check box's Checked boolean,
				// because a CheckBox has no typed text to validate.
				componRenegociado.Validate(cpoRenegociado.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
}
