/*
 * Builds the entry form for one accounting pre-entry line: a debit account, a credit account, a
 * currency value and an optional history text. InitializeComponent creates the plain WinForms
 * controls. ConfigureComponentHandler then binds each one to a Brabevex component that carries its
 * client type, server entity, lookup forms and handlers, and registers them with the inherited
 * componBrabevexFrm. Focus and Validating events pass through methods that forward to those
 * components, and an exception from Validate cancels the WinForms Validating event.
 */
using System;

namespace PelsaZa.SGE.Financeiro.ContasPagar.Fronteira
{
	/// <summary>Detalhe de uma linha da grade "Pré-Lançamento Contábil" de FrmDocumento (PreLancamentoContabil); aberto pela grade sobre as linhas do documento em edição, salvo com ele.</summary>
	public class FrmPreLancamentoContabil : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Form version given to SetComplInfo along with identifier "294".
		/// </summary>
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Hidden, required AutoId component that becomes PKCompons[0].
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private System.Windows.Forms.Label lblContaDebito;
		private System.Windows.Forms.TextBox cpoContaDebito;
		private System.Windows.Forms.Button btnContaDebito;
		private System.Windows.Forms.Label lblContaDebitoPF;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componContaDebito;
		private System.Windows.Forms.Label lblContaCredito;
		private System.Windows.Forms.TextBox cpoContaCredito;
		private System.Windows.Forms.Button btnContaCredito;
		private System.Windows.Forms.Label lblContaCreditoPF;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componContaCredito;
		private System.Windows.Forms.Label lblValor;
		private System.Windows.Forms.TextBox cpoValor;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValor;
		private System.Windows.Forms.Label lblHistorico;
		private System.Windows.Forms.TextBox cpoHistorico;
		private Brabevex.Client.Component.Atomics.BrabevexText componHistorico;
		/// <summary>
		/// Hidden, required DocumentoOrigem component. It has no screen control or handlers, so no
		/// input on this form sets it.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componDocumentoOrigem;
		/// <summary>
		/// Container for all labels, boxes and buttons; it is the only control InitializeComponent
		/// adds to the form.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		public FrmPreLancamentoContabil(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// Controls must exist before ConfigureComponentHandler runs, because it assigns them
			// to the components' LabelControl, EKControl, PFControl and SearchControl.
			InitializeComponent();
			// Size comes from the thread's presentation settings rather than from the layout code.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Lays out four rows spaced 46 pixels apart (y 10, 56, 102, 148), each a label above its
		/// input. The two account rows add a 21-pixel "..." button at x 102 and a side label at x
		/// 128. For example, the debit box spans x 10 to 100 and y 27 to 48. TabIndex 2 to 5 runs
		/// debit, credit, value, history.
		/// </summary>
		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblContaDebito = new System.Windows.Forms.Label();
			this.cpoContaDebito = new System.Windows.Forms.TextBox();
			this.btnContaDebito = new System.Windows.Forms.Button();
			this.lblContaDebitoPF = new System.Windows.Forms.Label();
			this.lblContaCredito = new System.Windows.Forms.Label();
			this.cpoContaCredito = new System.Windows.Forms.TextBox();
			this.btnContaCredito = new System.Windows.Forms.Button();
			this.lblContaCreditoPF = new System.Windows.Forms.Label();
			this.lblValor = new System.Windows.Forms.Label();
			this.cpoValor = new System.Windows.Forms.TextBox();
			this.lblHistorico = new System.Windows.Forms.Label();
			this.cpoHistorico = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(700, 460);
			this.lblContaDebito.Name = "lblContaDebito";
			this.lblContaDebito.Text = "Conta Débito";
			this.lblContaDebito.Location = new System.Drawing.Point(10, 10);
			this.lblContaDebito.Size = new System.Drawing.Size(200, 17);
			this.cpoContaDebito.Name = "cpoContaDebito";
			this.cpoContaDebito.Location = new System.Drawing.Point(10, 27);
			this.cpoContaDebito.Size = new System.Drawing.Size(90, 21);
			this.cpoContaDebito.TabIndex = 2;
			this.btnContaDebito.Name = "btnContaDebito";
			this.btnContaDebito.Text = "...";
			this.btnContaDebito.Location = new System.Drawing.Point(102, 27);
			this.btnContaDebito.Size = new System.Drawing.Size(21, 21);
			this.lblContaDebitoPF.Name = "lblContaDebitoPF";
			this.lblContaDebitoPF.Location = new System.Drawing.Point(128, 29);
			this.lblContaDebitoPF.Size = new System.Drawing.Size(300, 17);
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblContaDebito, this.cpoContaDebito, this.btnContaDebito, this.lblContaDebitoPF });
			this.lblContaCredito.Name = "lblContaCredito";
			this.lblContaCredito.Text = "Conta Crédito";
			this.lblContaCredito.Location = new System.Drawing.Point(10, 56);
			this.lblContaCredito.Size = new System.Drawing.Size(200, 17);
			this.cpoContaCredito.Name = "cpoContaCredito";
			this.cpoContaCredito.Location = new System.Drawing.Point(10, 73);
			this.cpoContaCredito.Size = new System.Drawing.Size(90, 21);
			this.cpoContaCredito.TabIndex = 3;
			this.btnContaCredito.Name = "btnContaCredito";
			this.btnContaCredito.Text = "...";
			this.btnContaCredito.Location = new System.Drawing.Point(102, 73);
			this.btnContaCredito.Size = new System.Drawing.Size(21, 21);
			this.lblContaCreditoPF.Name = "lblContaCreditoPF";
			this.lblContaCreditoPF.Location = new System.Drawing.Point(128, 75);
			this.lblContaCreditoPF.Size = new System.Drawing.Size(300, 17);
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblContaCredito, this.cpoContaCredito, this.btnContaCredito, this.lblContaCreditoPF });
			this.lblValor.Name = "lblValor";
			this.lblValor.Text = "Valor";
			this.lblValor.Location = new System.Drawing.Point(10, 102);
			this.lblValor.Size = new System.Drawing.Size(200, 17);
			this.cpoValor.Name = "cpoValor";
			this.cpoValor.Location = new System.Drawing.Point(10, 119);
			this.cpoValor.Size = new System.Drawing.Size(200, 21);
			this.cpoValor.TabIndex = 4;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblValor, this.cpoValor });
			this.lblHistorico.Name = "lblHistorico";
			this.lblHistorico.Text = "Histórico";
			this.lblHistorico.Location = new System.Drawing.Point(10, 148);
			this.lblHistorico.Size = new System.Drawing.Size(200, 17);
			this.cpoHistorico.Name = "cpoHistorico";
			this.cpoHistorico.Location = new System.Drawing.Point(10, 165);
			this.cpoHistorico.Size = new System.Drawing.Size(200, 21);
			this.cpoHistorico.TabIndex = 5;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblHistorico, this.cpoHistorico });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmPreLancamentoContabil";
			this.Text = "Pré-Lançamento Contábil";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Creates the components, links them to their controls and handlers, and fills
		/// componBrabevexFrm with the key, description line, search and entity information before
		/// SetFormHandlers runs.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;

			// Client type BrabevexAutoNum, server entity Documento; hidden, so it is never edited
			// here.
			this.componDocumentoOrigem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componDocumentoOrigem.Name = "DocumentoOrigem";
			this.componDocumentoOrigem.SourceName = "DocumentoOrigem";
			this.componDocumentoOrigem.Container = this.componBrabevexFrm;
			this.componDocumentoOrigem.Required = true;
			this.componDocumentoOrigem.Visible = false;
			this.componDocumentoOrigem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			this.componDocumentoOrigem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Documento", "", "");

			// Debit account is optional, typed BrabevexNatural on the client and Conta on the
			// server. It uses SelConta to search and FrmConta to expand.
			this.componContaDebito = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componContaDebito.Name = "ContaDebito";
			this.componContaDebito.SourceName = "ContaDebito";
			this.componContaDebito.Container = this.componBrabevexFrm;
			this.componContaDebito.LabelControl = this.lblContaDebito;
			this.componContaDebito.EKControl = this.cpoContaDebito;
			this.componContaDebito.Required = false;
			this.componContaDebito.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componContaDebito.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Conta", "", "");
			this.componContaDebito.PFControl = this.lblContaDebitoPF;
			this.componContaDebito.SearchControl = this.btnContaDebito;
			this.componContaDebito.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmConta", "PelsaZa.SGE.Fronteira", "SelConta", "", "frm:605", "Conta Débito");
			this.componContaDebito.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmConta", "PelsaZa.SGE.Fronteira", "FrmConta", "", "frm:605", "Conta Débito");
			this.componContaDebito.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContaDebito_Validating);
			this.componContaDebito.GotFocusHandler = new System.EventHandler(this.cpoContaDebito_GotFocus);

			// Credit account is configured exactly like the debit one, including the optional flag
			// and the same frm:605 lookup; only the caption "Conta Crédito" differs. Nothing here
			// requires either account to be filled.
			this.componContaCredito = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componContaCredito.Name = "ContaCredito";
			this.componContaCredito.SourceName = "ContaCredito";
			this.componContaCredito.Container = this.componBrabevexFrm;
			this.componContaCredito.LabelControl = this.lblContaCredito;
			this.componContaCredito.EKControl = this.cpoContaCredito;
			this.componContaCredito.Required = false;
			this.componContaCredito.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componContaCredito.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Conta", "", "");
			this.componContaCredito.PFControl = this.lblContaCreditoPF;
			this.componContaCredito.SearchControl = this.btnContaCredito;
			this.componContaCredito.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmConta", "PelsaZa.SGE.Fronteira", "SelConta", "", "frm:605", "Conta Crédito");
			this.componContaCredito.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmConta", "PelsaZa.SGE.Fronteira", "FrmConta", "", "frm:605", "Conta Crédito");
			this.componContaCredito.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContaCredito_Validating);
			this.componContaCredito.GotFocusHandler = new System.EventHandler(this.cpoContaCredito_GotFocus);

			// Required currency value; unlike the accounts, it must be present.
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

			// Optional BrabevexString history text.
			this.componHistorico = new Brabevex.Client.Component.Atomics.BrabevexText();
			this.componHistorico.Name = "Historico";
			this.componHistorico.SourceName = "Historico";
			this.componHistorico.Container = this.componBrabevexFrm;
			this.componHistorico.LabelControl = this.lblHistorico;
			this.componHistorico.EKControl = this.cpoHistorico;
			this.componHistorico.Required = false;
			this.componHistorico.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,250", "");
			this.componHistorico.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHistorico_Validating);
			this.componHistorico.GotFocusHandler = new System.EventHandler(this.cpoHistorico_GotFocus);

			this.componBrabevexFrm.Form = this;
			// The debit account is the first description-line component, even though it is not
			// required.
			this.componBrabevexFrm.DescLineCompons[0] = this.componContaDebito;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "SelDocumento", "", "frm:294", "");
			// Uses identifier "294", matching frm:294 in the SearchProvider on the previous line,
			// for entity PelsaZa.SGE.Entidade.PreLancamentoContabil.
			this.componBrabevexFrm.SetComplInfo("294", FORM_VERSION, "Pré-Lançamento Contábil", "PelsaZa.SGE.Entidade.PreLancamentoContabil", false);
			SetFormHandlers();
		}

		public void cpoContaDebito_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards the focus event to componContaDebito.
			componContaDebito.GotFocus(sender, e);
		}

		/// <summary>
		/// An exception from Validate on the raw text sets Cancel, holding focus in cpoContaDebito;
		/// the exception goes no further.
		/// </summary>
		public void cpoContaDebito_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componContaDebito.Validate(cpoContaDebito.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoContaCredito_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards the focus event to componContaCredito.
			componContaCredito.GotFocus(sender, e);
		}

		/// <summary>
		/// Same cancel-on-exception rule as the debit box.
		/// </summary>
		public void cpoContaCredito_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componContaCredito.Validate(cpoContaCredito.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValor_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards the focus event to componValor.
			componValor.GotFocus(sender, e);
		}

		/// <summary>
		/// Rejected value text cancels the event, so focus stays in cpoValor.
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

		public void cpoHistorico_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards the focus event to componHistorico.
			componHistorico.GotFocus(sender, e);
		}

		/// <summary>
		/// Validation errors on the optional history text still block leaving the box.
		/// </summary>
		public void cpoHistorico_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componHistorico.Validate(cpoHistorico.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
}
