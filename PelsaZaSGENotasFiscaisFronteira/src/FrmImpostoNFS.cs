/*
 * Builds the entry form for one withheld tax on an outgoing invoice, using hand-placed WinForms
 * controls instead of a field panel. InitializeComponent creates the labels, text boxes and lookup
 * button inside one scrolling panel. ConfigureComponentHandler then creates one component per
 * field, ties each to its label and text box, and registers focus and validation handlers. Each
 * text box handler forwards to its component, and a validation failure cancels the event. The
 * shared container componBrabevexFrm receives the form, key, description component, search
 * provider and form code 2912 before SetFormHandlers runs.
 */
using System;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Um imposto retido na nota fiscal de saída (grade "Impostos", frm:2912); salvo com a nota.</summary>
	public class FrmImpostoNFS : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Scrolling panel that holds every label, text box and the lookup button; only this panel
		/// is added to the form's own Controls.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		/// <summary>
		/// Hidden, required link to the outgoing invoice; it serves as the description line
		/// component, not as a visible field.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFSOrigem;
		/// <summary>
		/// The only object lookup on screen: it owns a text box, a search button and a bordered
		/// label beside them.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componImpostoNota;
		private System.Windows.Forms.Label lblImpostoNota;
		private System.Windows.Forms.TextBox cpoImpostoNota;
		private System.Windows.Forms.Label lblImpostoNotaPF;
		private System.Windows.Forms.Button btnImpostoNota;
		/// <summary>
		/// Two percent and two currency components follow; of the four, only componValor is
		/// required.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexPercent componPercentualBaseCalculo;
		private System.Windows.Forms.Label lblPercentualBaseCalculo;
		private System.Windows.Forms.TextBox cpoPercentualBaseCalculo;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorBaseCalculo;
		private System.Windows.Forms.Label lblValorBaseCalculo;
		private System.Windows.Forms.TextBox cpoValorBaseCalculo;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componPercentual;
		private System.Windows.Forms.Label lblPercentual;
		private System.Windows.Forms.TextBox cpoPercentual;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValor;
		private System.Windows.Forms.Label lblValor;
		private System.Windows.Forms.TextBox cpoValor;

		public FrmImpostoNFS(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// InitializeComponent must run first, because ConfigureComponentHandler assigns the
			// labels, text boxes and button it creates; in the other order the components would
			// receive null controls.
			InitializeComponent();
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Lays out a two-column grid. Each label sits at its row's y and its text box 17 pixels
		/// lower, e.g. 10 and 27 on the first row; rows are 48 pixels apart (10, 58, 106) and
		/// columns sit at x 10 and 390. The search button starts at x 130, right after the
		/// 120-pixel text box, and the description label at 153, past the 21-pixel button. TabIndex
		/// runs 1 to 5 in field order and the button has TabStop off, so Tab skips it.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblImpostoNota = new System.Windows.Forms.Label();
			this.cpoImpostoNota = new System.Windows.Forms.TextBox();
			this.lblImpostoNota.Name = "lblImpostoNota";
			this.lblImpostoNota.Text = "Imposto Nota";
			this.lblImpostoNota.Location = new System.Drawing.Point(10, 10);
			this.lblImpostoNota.Size = new System.Drawing.Size(300, 17);
			this.cpoImpostoNota.Name = "cpoImpostoNota";
			this.cpoImpostoNota.Location = new System.Drawing.Point(10, 27);
			this.cpoImpostoNota.Size = new System.Drawing.Size(120, 21);
			this.cpoImpostoNota.TabIndex = 1;
			this.lblImpostoNotaPF = new System.Windows.Forms.Label();
			this.btnImpostoNota = new System.Windows.Forms.Button();
			this.btnImpostoNota.Name = "btnImpostoNota";
			this.btnImpostoNota.Location = new System.Drawing.Point(130, 27);
			this.btnImpostoNota.Size = new System.Drawing.Size(21, 21);
			this.btnImpostoNota.ImageList = this.Thread.Presentation.ImageList;
			this.btnImpostoNota.ImageIndex = 12;
			this.btnImpostoNota.TabStop = false;
			this.lblImpostoNotaPF.Name = "lblImpostoNotaPF";
			this.lblImpostoNotaPF.Location = new System.Drawing.Point(153, 27);
			this.lblImpostoNotaPF.Size = new System.Drawing.Size(450, 21);
			this.lblImpostoNotaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPercentualBaseCalculo = new System.Windows.Forms.Label();
			this.cpoPercentualBaseCalculo = new System.Windows.Forms.TextBox();
			this.lblPercentualBaseCalculo.Name = "lblPercentualBaseCalculo";
			this.lblPercentualBaseCalculo.Text = "Percentual Base Cálculo";
			this.lblPercentualBaseCalculo.Location = new System.Drawing.Point(10, 58);
			this.lblPercentualBaseCalculo.Size = new System.Drawing.Size(300, 17);
			this.cpoPercentualBaseCalculo.Name = "cpoPercentualBaseCalculo";
			this.cpoPercentualBaseCalculo.Location = new System.Drawing.Point(10, 75);
			this.cpoPercentualBaseCalculo.Size = new System.Drawing.Size(120, 21);
			this.cpoPercentualBaseCalculo.TabIndex = 2;
			this.lblValorBaseCalculo = new System.Windows.Forms.Label();
			this.cpoValorBaseCalculo = new System.Windows.Forms.TextBox();
			this.lblValorBaseCalculo.Name = "lblValorBaseCalculo";
			this.lblValorBaseCalculo.Text = "Valor Base Cálculo";
			this.lblValorBaseCalculo.Location = new System.Drawing.Point(390, 58);
			this.lblValorBaseCalculo.Size = new System.Drawing.Size(300, 17);
			this.cpoValorBaseCalculo.Name = "cpoValorBaseCalculo";
			this.cpoValorBaseCalculo.Location = new System.Drawing.Point(390, 75);
			this.cpoValorBaseCalculo.Size = new System.Drawing.Size(120, 21);
			this.cpoValorBaseCalculo.TabIndex = 3;
			this.lblPercentual = new System.Windows.Forms.Label();
			this.cpoPercentual = new System.Windows.Forms.TextBox();
			this.lblPercentual.Name = "lblPercentual";
			this.lblPercentual.Text = "Percentual";
			this.lblPercentual.Location = new System.Drawing.Point(10, 106);
			this.lblPercentual.Size = new System.Drawing.Size(300, 17);
			this.cpoPercentual.Name = "cpoPercentual";
			this.cpoPercentual.Location = new System.Drawing.Point(10, 123);
			this.cpoPercentual.Size = new System.Drawing.Size(120, 21);
			this.cpoPercentual.TabIndex = 4;
			this.lblValor = new System.Windows.Forms.Label();
			this.cpoValor = new System.Windows.Forms.TextBox();
			this.lblValor.Name = "lblValor";
			this.lblValor.Text = "Valor";
			this.lblValor.Location = new System.Drawing.Point(390, 106);
			this.lblValor.Size = new System.Drawing.Size(300, 17);
			this.cpoValor.Name = "cpoValor";
			this.cpoValor.Location = new System.Drawing.Point(390, 123);
			this.cpoValor.Size = new System.Drawing.Size(120, 21);
			this.cpoValor.TabIndex = 5;
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 520);
			this.cpoBrabevexRoot.AutoScroll = true;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblImpostoNota, this.cpoImpostoNota, this.btnImpostoNota, this.lblImpostoNotaPF, this.lblPercentualBaseCalculo, this.cpoPercentualBaseCalculo, this.lblValorBaseCalculo, this.cpoValorBaseCalculo, this.lblPercentual, this.cpoPercentual, this.lblValor, this.cpoValor });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmImpostoNFS";
			this.Text = "Imposto Retido da Nota Fiscal";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			// Hidden, required auto-number key with no control on screen; it becomes PKCompons[0].
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;
			this.componNFSOrigem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componNFSOrigem.Name = "NFSOrigem";
			this.componNFSOrigem.SourceName = "NFSOrigem";
			this.componNFSOrigem.Container = this.componBrabevexFrm;
			this.componNFSOrigem.Required = true;
			this.componNFSOrigem.Visible = false;
			this.componNFSOrigem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componNFSOrigem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			// Unlike the hidden components, this one stays visible and gets LabelControl,
			// EKControl, SearchControl and PFControl, linking it to the four controls of its row.
			this.componImpostoNota = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componImpostoNota.Name = "ImpostoNota";
			this.componImpostoNota.SourceName = "ImpostoNota";
			this.componImpostoNota.Container = this.componBrabevexFrm;
			this.componImpostoNota.Required = true;
			this.componImpostoNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componImpostoNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ImpostoNaFonte", "", "");
			this.componImpostoNota.LabelControl = this.lblImpostoNota;
			this.componImpostoNota.EKControl = this.cpoImpostoNota;
			this.componImpostoNota.SearchControl = this.btnImpostoNota;
			this.componImpostoNota.PFControl = this.lblImpostoNotaPF;
			// Search goes through SelImpostoNaFonte and expand through FrmImpostoNaFonte, both in
			// PelsaZa.SGE.Fronteira, with the label text as the last argument.
			this.componImpostoNota.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmImpostoNaFonte", "PelsaZa.SGE.Fronteira", "SelImpostoNaFonte", "", "", "Imposto Nota");
			this.componImpostoNota.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmImpostoNaFonte", "PelsaZa.SGE.Fronteira", "FrmImpostoNaFonte", "", "", "Imposto Nota");
			this.componImpostoNota.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoImpostoNota_Validating);
			this.componImpostoNota.GotFocusHandler = new System.EventHandler(this.cpoImpostoNota_GotFocus);
			// Each value component follows the same pattern: label, text box, and a Validating and
			// a GotFocus handler that lead back to this form's methods.
			this.componPercentualBaseCalculo = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			this.componPercentualBaseCalculo.Name = "PercentualBaseCalculo";
			this.componPercentualBaseCalculo.SourceName = "PercentualBaseCalculo";
			this.componPercentualBaseCalculo.Container = this.componBrabevexFrm;
			this.componPercentualBaseCalculo.Required = false;
			this.componPercentualBaseCalculo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "v,5,2", "");
			this.componPercentualBaseCalculo.LabelControl = this.lblPercentualBaseCalculo;
			this.componPercentualBaseCalculo.EKControl = this.cpoPercentualBaseCalculo;
			this.componPercentualBaseCalculo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPercentualBaseCalculo_Validating);
			this.componPercentualBaseCalculo.GotFocusHandler = new System.EventHandler(this.cpoPercentualBaseCalculo_GotFocus);
			this.componValorBaseCalculo = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorBaseCalculo.Name = "ValorBaseCalculo";
			this.componValorBaseCalculo.SourceName = "ValorBaseCalculo";
			this.componValorBaseCalculo.Container = this.componBrabevexFrm;
			this.componValorBaseCalculo.Required = false;
			this.componValorBaseCalculo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorBaseCalculo.LabelControl = this.lblValorBaseCalculo;
			this.componValorBaseCalculo.EKControl = this.cpoValorBaseCalculo;
			this.componValorBaseCalculo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorBaseCalculo_Validating);
			this.componValorBaseCalculo.GotFocusHandler = new System.EventHandler(this.cpoValorBaseCalculo_GotFocus);
			this.componPercentual = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			this.componPercentual.Name = "Percentual";
			this.componPercentual.SourceName = "Percentual";
			this.componPercentual.Container = this.componBrabevexFrm;
			this.componPercentual.Required = false;
			this.componPercentual.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "v,5,2", "");
			this.componPercentual.LabelControl = this.lblPercentual;
			this.componPercentual.EKControl = this.cpoPercentual;
			this.componPercentual.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPercentual_Validating);
			this.componPercentual.GotFocusHandler = new System.EventHandler(this.cpoPercentual_GotFocus);
			this.componValor = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValor.Name = "Valor";
			this.componValor.SourceName = "Valor";
			this.componValor.Container = this.componBrabevexFrm;
			// Valor is the one required value; the base percentage, base value and rate are not
			// required.
			this.componValor.Required = true;
			this.componValor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValor.LabelControl = this.lblValor;
			this.componValor.EKControl = this.cpoValor;
			this.componValor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValor_Validating);
			this.componValor.GotFocusHandler = new System.EventHandler(this.cpoValor_GotFocus);
			this.componBrabevexFrm.Form = this;
			// The description line shows the invoice link, not a field the user fills in here.
			this.componBrabevexFrm.DescLineCompons[0] = this.componNFSOrigem;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:3810", "");
			this.componBrabevexFrm.SetComplInfo("2912", FORM_VERSION, "Imposto Retido da Nota Fiscal", "PelsaZa.SGE.Entidade.ImpostoNFS", false);
			// Runs last, once every component, key and provider is in place.
			SetFormHandlers();
		}

		/// <summary>
		/// Each GotFocus handler only forwards to its component's GotFocus with the same sender and
		/// arguments.
		/// </summary>
		public void cpoImpostoNota_GotFocus(object sender, System.EventArgs e)
		{
			this.componImpostoNota.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the raw text. Any exception from Validate, whatever its type, sets e.Cancel,
		/// which in WinForms keeps focus in the text box; this handler shows no message of its own.
		/// </summary>
		public void cpoImpostoNota_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componImpostoNota.Validate(this.cpoImpostoNota.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPercentualBaseCalculo_GotFocus(object sender, System.EventArgs e)
		{
			this.componPercentualBaseCalculo.GotFocus(sender, e);
		}

		/// <summary>
		/// Same pattern as cpoImpostoNota_Validating, applied to the base percentage text.
		/// </summary>
		public void cpoPercentualBaseCalculo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componPercentualBaseCalculo.Validate(this.cpoPercentualBaseCalculo.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValorBaseCalculo_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorBaseCalculo.GotFocus(sender, e);
		}

		/// <summary>
		/// Same pattern for the base value; whether empty or malformed text passes is decided only
		/// by componValorBaseCalculo.Validate.
		/// </summary>
		public void cpoValorBaseCalculo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componValorBaseCalculo.Validate(this.cpoValorBaseCalculo.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPercentual_GotFocus(object sender, System.EventArgs e)
		{
			this.componPercentual.GotFocus(sender, e);
		}

		public void cpoPercentual_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componPercentual.Validate(this.cpoPercentual.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValor_GotFocus(object sender, System.EventArgs e)
		{
			this.componValor.GotFocus(sender, e);
		}

		/// <summary>
		/// Whatever componValor.Validate rejects by raising an exception leaves focus in cpoValor.
		/// </summary>
		public void cpoValor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componValor.Validate(this.cpoValor.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
}
