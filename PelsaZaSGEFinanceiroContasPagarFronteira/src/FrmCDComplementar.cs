/*
 * Edits one complementary credit or debit of a payment: a type taken from the TipoCDComplementar
 * entity and a currency value. The constructor first builds the WinForms controls, then sizes and
 * skins the form from the thread's presentation settings, and only then binds Brabevex components
 * to those controls, because each component stores references to controls that must already exist.
 * Two hidden, required components, AutoID and PagamentoLancamento, carry the row's identity and
 * its payment without any field on screen. Each visible text box passes its focus and validation
 * events to its component, and a component that throws during validation keeps the user in that
 * field.
 */
using System;

namespace PelsaZa.SGE.Financeiro.ContasPagar.Fronteira
{
	/// <summary>Detalhe de uma linha da grade "Créditos e Débitos Complementares" de um pagamento (FrmPagamentoBC, ListaCDComplementares): o tipo e o valor.</summary>
	public class FrmCDComplementar : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Hidden and required; it fills slot 0 of PKCompons, so the row is identified by this
		/// value and not by anything typed.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoID;
		/// <summary>
		/// Hidden and required, with no client provider and no control; its server provider names
		/// the Pagamento entity, so the user never sees or edits it.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componPagamentoLancamento;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componTipo;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValor;
		private System.Windows.Forms.Label lblTipo;
		private System.Windows.Forms.TextBox cpoTipo;
		private System.Windows.Forms.Button btnTipo;
		private System.Windows.Forms.Label lblTipoPF;
		private System.Windows.Forms.Label lblValor;
		private System.Windows.Forms.TextBox cpoValor;
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		public FrmCDComplementar(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// Must run before ConfigureComponentHandler, because the components bound there store
			// cpoTipo, btnTipo and the other controls, which are null until this call creates
			// them.
			InitializeComponent();
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblTipo = new System.Windows.Forms.Label();
			this.cpoTipo = new System.Windows.Forms.TextBox();
			this.btnTipo = new System.Windows.Forms.Button();
			this.lblTipoPF = new System.Windows.Forms.Label();
			this.lblValor = new System.Windows.Forms.Label();
			this.cpoValor = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(700, 460);
			this.lblTipo.Name = "lblTipo";
			this.lblTipo.Text = "Tipo de Débito ou Crédito Complementar";
			this.lblTipo.Location = new System.Drawing.Point(10, 10);
			this.lblTipo.Size = new System.Drawing.Size(300, 17);
			this.cpoTipo.Name = "cpoTipo";
			this.cpoTipo.Location = new System.Drawing.Point(10, 27);
			this.cpoTipo.Size = new System.Drawing.Size(100, 21);
			this.cpoTipo.TabIndex = 1;
			this.btnTipo.Name = "btnTipo";
			this.btnTipo.Text = "S";
			this.btnTipo.Location = new System.Drawing.Point(110, 27);
			this.btnTipo.Size = new System.Drawing.Size(21, 21);
			this.lblTipoPF.Name = "lblTipoPF";
			this.lblTipoPF.Location = new System.Drawing.Point(131, 27);
			this.lblTipoPF.Size = new System.Drawing.Size(300, 21);
			this.lblValor.Name = "lblValor";
			this.lblValor.Text = "Valor";
			this.lblValor.Location = new System.Drawing.Point(10, 55);
			this.lblValor.Size = new System.Drawing.Size(120, 17);
			this.cpoValor.Name = "cpoValor";
			this.cpoValor.Location = new System.Drawing.Point(10, 72);
			this.cpoValor.Size = new System.Drawing.Size(120, 21);
			this.cpoValor.TabIndex = 2;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblTipo, this.cpoTipo, this.btnTipo, this.lblTipoPF, this.lblValor, this.cpoValor });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmCDComplementar";
			this.Text = "Créditos e Débitos Complementares";
			this.ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			this.componAutoID = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			this.componAutoID.Container = this.componBrabevexFrm;
			this.componAutoID.Name = "AutoID";
			this.componAutoID.SourceName = "AutoID";
			this.componAutoID.Required = true;
			this.componAutoID.Visible = false;

			this.componPagamentoLancamento = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componPagamentoLancamento.Container = this.componBrabevexFrm;
			this.componPagamentoLancamento.Name = "PagamentoLancamento";
			this.componPagamentoLancamento.SourceName = "PagamentoLancamento";
			this.componPagamentoLancamento.Required = true;
			this.componPagamentoLancamento.Visible = false;
			this.componPagamentoLancamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", @"PelsaZa.SGE.Entidade", @"Pagamento", "" );

			this.componTipo = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componTipo.Container = this.componBrabevexFrm;
			this.componTipo.Name = "Tipo";
			this.componTipo.SourceName = "Tipo";
			this.componTipo.Required = true;
			this.componTipo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", @"v,10" );
			this.componTipo.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", @"PelsaZa.SGE.Entidade", @"TipoCDComplementar", "" );
			this.componTipo.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoCDComplementar", "PelsaZa.SGE.Fronteira", "SelTipoCDComplementar", "", "", "Tipo");
			this.componTipo.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoCDComplementar", "PelsaZa.SGE.Fronteira", "FrmTipoCDComplementar", "", "", "Tipo");
			// The type is bound to four controls: the label, the text box for the typed key, the
			// search button and lblTipoPF to their right.
			this.componTipo.LabelControl = this.lblTipo;
			this.componTipo.EKControl = this.cpoTipo;
			this.componTipo.SearchControl = this.btnTipo;
			this.componTipo.PFControl = this.lblTipoPF;
			this.componTipo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipo_Validating);
			this.componTipo.GotFocusHandler = new System.EventHandler(this.cpoTipo_GotFocus);

			this.componValor = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValor.Container = this.componBrabevexFrm;
			this.componValor.Name = "Valor";
			this.componValor.SourceName = "Valor";
			this.componValor.Required = true;
			this.componValor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "" );
			this.componValor.LabelControl = this.lblValor;
			this.componValor.EKControl = this.cpoValor;
			this.componValor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValor_Validating);
			this.componValor.GotFocusHandler = new System.EventHandler(this.cpoValor_GotFocus);
			this.componBrabevexFrm.Form = this;
			// SetFormHandlers runs last, after the form reference, DescLineCompons, PKCompons, the
			// search provider and SetComplInfo are all set.
			this.componBrabevexFrm.DescLineCompons[0] = this.componTipo;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoID;
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelPagamentoBC", "", "");
			this.componBrabevexFrm.SetComplInfo("0", FORM_VERSION, "Créditos e Débitos Complementares", "PelsaZa.SGE.Entidade.CDComplementar", false);
			SetFormHandlers();
		}

		public void cpoTipo_GotFocus(object sender, System.EventArgs e)
		{
			componTipo.GotFocus(sender, e);
		}

		public void cpoTipo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componTipo.Validate(cpoTipo.Text);
			}
			catch
			{
				// Any exception from componTipo.Validate is swallowed and turned into e.Cancel =
				// true, which WinForms treats as a failed validation that keeps focus in cpoTipo;
				// this handler reports nothing else.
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
				// Same pattern for the value: the raw text goes to componValor, and any exception
				// cancels the focus change.
				componValor.Validate(cpoValor.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
}
