/*
 * Builds the detail form for one ImpostoRecebido row, holding a required tax lookup, two
 * percentages, a calculation base value and a required Valor. The constructor creates the WinForms
 * controls, sizes and skins the form, and then ConfigureComponentHandler binds each box to a
 * Brabevex component. The tax lookup uses an ImpostoNaFonte server provider with search and expand
 * forms from PelsaZa.SGE.Fronteira. The amounts use BrabevexCurrency and the percentages use
 * BrabevexPercent. Each box routes focus and validation through its own component, and a
 * validation exception cancels the Validating event. Each handler here validates only its own
 * field; this class has no code that computes one value from another.
 */
using System;

namespace PelsaZa.SGE.Financeiro.ContasPagar.Fronteira
{
	/// <summary>Detalhe de uma linha da grade "Imposto Retido do Documento" de FrmDocumento (ImpostoRecebido); aberto pela grade sobre as linhas do documento em edição, salvo com ele.</summary>
	public class FrmImpostoRecebido : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Version string that ConfigureComponentHandler passes to SetComplInfo along with the
		/// entity type name.
		/// </summary>
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Hidden, required and control-less; it becomes PKCompons[0] of componBrabevexFrm.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		/// <summary>
		/// The lookup's label, entry box, "..." button and PF label, all handed to
		/// componImpostoFonte.
		/// </summary>
		private System.Windows.Forms.Label lblImpostoFonte;
		private System.Windows.Forms.TextBox cpoImpostoFonte;
		private System.Windows.Forms.Button btnImpostoFonte;
		private System.Windows.Forms.Label lblImpostoFontePF;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componImpostoFonte;
		/// <summary>
		/// Optional percentage, validated by a BrabevexPercent client primitive.
		/// </summary>
		private System.Windows.Forms.Label lblPercentual;
		private System.Windows.Forms.TextBox cpoPercentual;
		private Brabevex.Client.Component.Atomics.BrabevexNum componPercentual;
		/// <summary>
		/// Second optional percentage, using the same BrabevexPercent primitive as Percentual.
		/// </summary>
		private System.Windows.Forms.Label lblPercentualBaseCalculo;
		private System.Windows.Forms.TextBox cpoPercentualBaseCalculo;
		private Brabevex.Client.Component.Atomics.BrabevexNum componPercentualBaseCalculo;
		/// <summary>
		/// Optional currency base value; its client provider takes the same parameters as Valor's.
		/// </summary>
		private System.Windows.Forms.Label lblValorBaseCalculo;
		private System.Windows.Forms.TextBox cpoValorBaseCalculo;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorBaseCalculo;
		/// <summary>
		/// Currency value with Required set to true, unlike the other three numeric fields.
		/// </summary>
		private System.Windows.Forms.Label lblValor;
		private System.Windows.Forms.TextBox cpoValor;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValor;
		/// <summary>
		/// Hidden, required Documento reference; no control on this form feeds it.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componDocumentoRecebido;
		/// <summary>
		/// Container of every visible control, so their positions are relative to its corner at
		/// (10, 112); it is the only control added to the form itself.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		/// <summary>
		/// The controls must exist before ConfigureComponentHandler wires them into components, so
		/// InitializeComponent runs first. The designer size is then replaced by
		/// thread.Presentation's FormWidth and FormHeight.
		/// </summary>
		public FrmImpostoRecebido(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Lays out five rows 46 pixels apart: labels at y=10, 56, 102, 148 and 194, with their
		/// boxes 17 pixels lower at 27, 73, 119, 165 and 211. In the lookup row the 90-pixel box
		/// ends at x=100, the 21-pixel button starts at 102, and the PF label starts at 128, two
		/// pixels lower (y=29). Tab indexes 2 through 6 follow the rows.
		/// </summary>
		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblImpostoFonte = new System.Windows.Forms.Label();
			this.cpoImpostoFonte = new System.Windows.Forms.TextBox();
			this.btnImpostoFonte = new System.Windows.Forms.Button();
			this.lblImpostoFontePF = new System.Windows.Forms.Label();
			this.lblPercentual = new System.Windows.Forms.Label();
			this.cpoPercentual = new System.Windows.Forms.TextBox();
			this.lblPercentualBaseCalculo = new System.Windows.Forms.Label();
			this.cpoPercentualBaseCalculo = new System.Windows.Forms.TextBox();
			this.lblValorBaseCalculo = new System.Windows.Forms.Label();
			this.cpoValorBaseCalculo = new System.Windows.Forms.TextBox();
			this.lblValor = new System.Windows.Forms.Label();
			this.cpoValor = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(700, 460);
			this.lblImpostoFonte.Name = "lblImpostoFonte";
			this.lblImpostoFonte.Text = "Imposto";
			this.lblImpostoFonte.Location = new System.Drawing.Point(10, 10);
			this.lblImpostoFonte.Size = new System.Drawing.Size(200, 17);
			this.cpoImpostoFonte.Name = "cpoImpostoFonte";
			this.cpoImpostoFonte.Location = new System.Drawing.Point(10, 27);
			this.cpoImpostoFonte.Size = new System.Drawing.Size(90, 21);
			this.cpoImpostoFonte.TabIndex = 2;
			this.btnImpostoFonte.Name = "btnImpostoFonte";
			this.btnImpostoFonte.Text = "...";
			this.btnImpostoFonte.Location = new System.Drawing.Point(102, 27);
			this.btnImpostoFonte.Size = new System.Drawing.Size(21, 21);
			this.lblImpostoFontePF.Name = "lblImpostoFontePF";
			this.lblImpostoFontePF.Location = new System.Drawing.Point(128, 29);
			this.lblImpostoFontePF.Size = new System.Drawing.Size(300, 17);
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblImpostoFonte, this.cpoImpostoFonte, this.btnImpostoFonte, this.lblImpostoFontePF });
			this.lblPercentual.Name = "lblPercentual";
			this.lblPercentual.Text = "Percentual";
			this.lblPercentual.Location = new System.Drawing.Point(10, 56);
			this.lblPercentual.Size = new System.Drawing.Size(200, 17);
			this.cpoPercentual.Name = "cpoPercentual";
			this.cpoPercentual.Location = new System.Drawing.Point(10, 73);
			this.cpoPercentual.Size = new System.Drawing.Size(200, 21);
			this.cpoPercentual.TabIndex = 3;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPercentual, this.cpoPercentual });
			this.lblPercentualBaseCalculo.Name = "lblPercentualBaseCalculo";
			this.lblPercentualBaseCalculo.Text = "% Base de Cálculo";
			this.lblPercentualBaseCalculo.Location = new System.Drawing.Point(10, 102);
			this.lblPercentualBaseCalculo.Size = new System.Drawing.Size(200, 17);
			this.cpoPercentualBaseCalculo.Name = "cpoPercentualBaseCalculo";
			this.cpoPercentualBaseCalculo.Location = new System.Drawing.Point(10, 119);
			this.cpoPercentualBaseCalculo.Size = new System.Drawing.Size(200, 21);
			this.cpoPercentualBaseCalculo.TabIndex = 4;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPercentualBaseCalculo, this.cpoPercentualBaseCalculo });
			this.lblValorBaseCalculo.Name = "lblValorBaseCalculo";
			this.lblValorBaseCalculo.Text = "Base de Cálculo";
			this.lblValorBaseCalculo.Location = new System.Drawing.Point(10, 148);
			this.lblValorBaseCalculo.Size = new System.Drawing.Size(200, 17);
			this.cpoValorBaseCalculo.Name = "cpoValorBaseCalculo";
			this.cpoValorBaseCalculo.Location = new System.Drawing.Point(10, 165);
			this.cpoValorBaseCalculo.Size = new System.Drawing.Size(200, 21);
			this.cpoValorBaseCalculo.TabIndex = 5;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblValorBaseCalculo, this.cpoValorBaseCalculo });
			this.lblValor.Name = "lblValor";
			this.lblValor.Text = "Valor";
			this.lblValor.Location = new System.Drawing.Point(10, 194);
			this.lblValor.Size = new System.Drawing.Size(200, 17);
			this.cpoValor.Name = "cpoValor";
			this.cpoValor.Location = new System.Drawing.Point(10, 211);
			this.cpoValor.Size = new System.Drawing.Size(200, 21);
			this.cpoValor.TabIndex = 6;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblValor, this.cpoValor });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmImpostoRecebido";
			this.Text = "Imposto Retido do Documento";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Every component joins componBrabevexFrm through Container and names its field through
		/// SourceName. The form-level settings and the final SetFormHandlers call come after all
		/// seven components are built.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;

			this.componDocumentoRecebido = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componDocumentoRecebido.Name = "DocumentoRecebido";
			this.componDocumentoRecebido.SourceName = "DocumentoRecebido";
			this.componDocumentoRecebido.Container = this.componBrabevexFrm;
			this.componDocumentoRecebido.Required = true;
			this.componDocumentoRecebido.Visible = false;
			this.componDocumentoRecebido.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			this.componDocumentoRecebido.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Documento", "", "");

			this.componImpostoFonte = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componImpostoFonte.Name = "ImpostoFonte";
			this.componImpostoFonte.SourceName = "ImpostoFonte";
			this.componImpostoFonte.Container = this.componBrabevexFrm;
			this.componImpostoFonte.LabelControl = this.lblImpostoFonte;
			this.componImpostoFonte.EKControl = this.cpoImpostoFonte;
			this.componImpostoFonte.Required = true;
			// Unlike the Documento reference, this lookup's client primitive is BrabevexWord with
			// parameters "v,10", and its server provider is ImpostoNaFonte.
			this.componImpostoFonte.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componImpostoFonte.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ImpostoNaFonte", "", "");
			this.componImpostoFonte.PFControl = this.lblImpostoFontePF;
			this.componImpostoFonte.SearchControl = this.btnImpostoFonte;
			// Search and expand both point at FrmImpostoNaFonte in PelsaZa.SGE.Fronteira, a
			// different namespace from this form. Their sixth argument is empty, while the
			// Documento lookups on the sibling forms use "frm:294" in that position.
			this.componImpostoFonte.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmImpostoNaFonte", "PelsaZa.SGE.Fronteira", "SelImpostoNaFonte", "", "", "Imposto");
			this.componImpostoFonte.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmImpostoNaFonte", "PelsaZa.SGE.Fronteira", "FrmImpostoNaFonte", "", "", "Imposto");
			// These handlers are registered on the component, not on the box, and each one
			// forwards back into the component.
			this.componImpostoFonte.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoImpostoFonte_Validating);
			this.componImpostoFonte.GotFocusHandler = new System.EventHandler(this.cpoImpostoFonte_GotFocus);

			this.componPercentual = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componPercentual.Name = "Percentual";
			this.componPercentual.SourceName = "Percentual";
			this.componPercentual.Container = this.componBrabevexFrm;
			this.componPercentual.LabelControl = this.lblPercentual;
			this.componPercentual.EKControl = this.cpoPercentual;
			this.componPercentual.Required = false;
			this.componPercentual.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			this.componPercentual.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPercentual_Validating);
			this.componPercentual.GotFocusHandler = new System.EventHandler(this.cpoPercentual_GotFocus);

			this.componPercentualBaseCalculo = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componPercentualBaseCalculo.Name = "PercentualBaseCalculo";
			this.componPercentualBaseCalculo.SourceName = "PercentualBaseCalculo";
			this.componPercentualBaseCalculo.Container = this.componBrabevexFrm;
			this.componPercentualBaseCalculo.LabelControl = this.lblPercentualBaseCalculo;
			this.componPercentualBaseCalculo.EKControl = this.cpoPercentualBaseCalculo;
			this.componPercentualBaseCalculo.Required = false;
			this.componPercentualBaseCalculo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			this.componPercentualBaseCalculo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPercentualBaseCalculo_Validating);
			this.componPercentualBaseCalculo.GotFocusHandler = new System.EventHandler(this.cpoPercentualBaseCalculo_GotFocus);

			// The base value uses BrabevexCurrency rather than BrabevexPercent, so it is validated
			// as an amount, not a percentage.
			this.componValorBaseCalculo = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorBaseCalculo.Name = "ValorBaseCalculo";
			this.componValorBaseCalculo.SourceName = "ValorBaseCalculo";
			this.componValorBaseCalculo.Container = this.componBrabevexFrm;
			this.componValorBaseCalculo.LabelControl = this.lblValorBaseCalculo;
			this.componValorBaseCalculo.EKControl = this.cpoValorBaseCalculo;
			this.componValorBaseCalculo.Required = false;
			this.componValorBaseCalculo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "v,13,2", "");
			this.componValorBaseCalculo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorBaseCalculo_Validating);
			this.componValorBaseCalculo.GotFocusHandler = new System.EventHandler(this.cpoValorBaseCalculo_GotFocus);

			this.componValor = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValor.Name = "Valor";
			this.componValor.SourceName = "Valor";
			this.componValor.Container = this.componBrabevexFrm;
			this.componValor.LabelControl = this.lblValor;
			this.componValor.EKControl = this.cpoValor;
			// Valor and ImpostoFonte are the only visible fields set as required on this form.
			this.componValor.Required = true;
			this.componValor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "v,13,2", "");
			this.componValor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValor_Validating);
			this.componValor.GotFocusHandler = new System.EventHandler(this.cpoValor_GotFocus);

			this.componBrabevexFrm.Form = this;
			// The tax lookup is DescLineCompons[0], and the hidden AutoId is PKCompons[0].
			this.componBrabevexFrm.DescLineCompons[0] = this.componImpostoFonte;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "SelDocumento", "", "frm:294", "");
			this.componBrabevexFrm.SetComplInfo("294", FORM_VERSION, "Imposto Retido do Documento", "PelsaZa.SGE.Entidade.ImpostoRecebido", false);
			SetFormHandlers();
		}

		/// <summary>
		/// Forwards the box's focus event unchanged to the lookup component.
		/// </summary>
		public void cpoImpostoFonte_GotFocus(object sender, System.EventArgs e)
		{
			componImpostoFonte.GotFocus(sender, e);
		}

		/// <summary>
		/// Passes the raw text to the lookup component's Validate. Any exception sets e.Cancel,
		/// which in WinForms keeps focus in the box, and the exception is not reported here.
		/// </summary>
		public void cpoImpostoFonte_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componImpostoFonte.Validate(cpoImpostoFonte.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPercentual_GotFocus(object sender, System.EventArgs e)
		{
			componPercentual.GotFocus(sender, e);
		}

		/// <summary>
		/// Same pattern: text the percent primitive rejects throws inside Validate and cancels the
		/// event.
		/// </summary>
		public void cpoPercentual_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componPercentual.Validate(cpoPercentual.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPercentualBaseCalculo_GotFocus(object sender, System.EventArgs e)
		{
			componPercentualBaseCalculo.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the base percentage on its own; this handler does not touch the base value or
		/// Valor.
		/// </summary>
		public void cpoPercentualBaseCalculo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componPercentualBaseCalculo.Validate(cpoPercentualBaseCalculo.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValorBaseCalculo_GotFocus(object sender, System.EventArgs e)
		{
			componValorBaseCalculo.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the base amount alone, with rejected currency text cancelling the event.
		/// </summary>
		public void cpoValorBaseCalculo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componValorBaseCalculo.Validate(cpoValorBaseCalculo.Text);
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

		/// <summary>
		/// Validates Valor by the same catch-and-cancel rule. This class does not check it against
		/// the base or the percentages.
		/// </summary>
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
	}
}
