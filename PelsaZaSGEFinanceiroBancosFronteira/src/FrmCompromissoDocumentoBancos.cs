/*
 * Detail form for one line of advance returned to a creditor. InitializeComponent builds the plain
 * WinForms controls. ConfigureComponentHandler then binds framework components to those controls
 * and to two hidden required fields, and registers the key, description line, search and screen
 * info. The Validating handlers pass the typed text to the matching component and cancel the focus
 * change when it throws, which keeps the cursor in the field until the value is accepted.
 */
using System;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Detalhe de uma linha da grade "Adiantamento a Credor Devolvido" de FrmDocumentoBancos (CompromissoDocumentoBancos); aberto pela grade sobre as linhas do documento em edição, salvo com ele.</summary>
	public class FrmCompromissoDocumentoBancos : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Passed to SetComplInfo as this form's version string.
		/// </summary>
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Hidden required primary key; it is registered as PKCompons[0] below.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		/// <summary>
		/// Hidden required link to the parent DocumentoBancos record. It has no control attached,
		/// so it is never typed.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componDocumento;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCompromissoAdiantamento;
		private System.Windows.Forms.Label lblCompromissoAdiantamento;
		private System.Windows.Forms.TextBox cpoCompromissoAdiantamento;
		private System.Windows.Forms.Label lblCompromissoAdiantamentoPF;
		private System.Windows.Forms.Button btnCompromissoAdiantamento;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorDevolucao;
		private System.Windows.Forms.Label lblValorDevolucao;
		private System.Windows.Forms.TextBox cpoValorDevolucao;
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		public FrmCompromissoDocumentoBancos(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// The order matters: the controls must exist before ConfigureComponentHandler, which
			// attaches them to the components.
			InitializeComponent();
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Only creates and positions the controls. The S button and the label to its right do
		/// nothing until ConfigureComponentHandler gives them to the commitment component as
		/// SearchControl and PFControl.
		/// </summary>
		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblCompromissoAdiantamento = new System.Windows.Forms.Label();
			this.cpoCompromissoAdiantamento = new System.Windows.Forms.TextBox();
			this.lblCompromissoAdiantamentoPF = new System.Windows.Forms.Label();
			this.btnCompromissoAdiantamento = new System.Windows.Forms.Button();
			this.lblValorDevolucao = new System.Windows.Forms.Label();
			this.cpoValorDevolucao = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(700, 460);
			this.lblCompromissoAdiantamento.Name = "lblCompromissoAdiantamento";
			this.lblCompromissoAdiantamento.Text = "Compromisso (Adiantamento)";
			this.lblCompromissoAdiantamento.Location = new System.Drawing.Point(10, 10);
			this.lblCompromissoAdiantamento.Size = new System.Drawing.Size(300, 17);
			this.cpoCompromissoAdiantamento.Name = "cpoCompromissoAdiantamento";
			this.cpoCompromissoAdiantamento.Location = new System.Drawing.Point(10, 27);
			this.cpoCompromissoAdiantamento.Size = new System.Drawing.Size(120, 21);
			this.cpoCompromissoAdiantamento.TabIndex = 2;
			this.lblCompromissoAdiantamentoPF.Name = "lblCompromissoAdiantamentoPF";
			this.btnCompromissoAdiantamento.Name = "btnCompromissoAdiantamento";
			this.btnCompromissoAdiantamento.Text = "S";
			this.btnCompromissoAdiantamento.Location = new System.Drawing.Point(132, 27);
			this.btnCompromissoAdiantamento.Size = new System.Drawing.Size(21, 21);
			this.lblCompromissoAdiantamentoPF.Location = new System.Drawing.Point(160, 27);
			this.lblCompromissoAdiantamentoPF.Size = new System.Drawing.Size(400, 21);
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblCompromissoAdiantamento, this.cpoCompromissoAdiantamento, this.btnCompromissoAdiantamento, this.lblCompromissoAdiantamentoPF });
			this.lblValorDevolucao.Name = "lblValorDevolucao";
			this.lblValorDevolucao.Text = "Valor da Devolução";
			this.lblValorDevolucao.Location = new System.Drawing.Point(10, 56);
			this.lblValorDevolucao.Size = new System.Drawing.Size(300, 17);
			this.cpoValorDevolucao.Name = "cpoValorDevolucao";
			this.cpoValorDevolucao.Location = new System.Drawing.Point(10, 73);
			this.cpoValorDevolucao.Size = new System.Drawing.Size(300, 21);
			this.cpoValorDevolucao.TabIndex = 3;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblValorDevolucao, this.cpoValorDevolucao });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmCompromissoDocumentoBancos";
			this.Text = "Adiantamento a Credor Devolvido";
			this.ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;

			this.componDocumento = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componDocumento.Container = this.componBrabevexFrm;
			this.componDocumento.Name = "Documento";
			this.componDocumento.SourceName = "Documento";
			this.componDocumento.Required = true;
			this.componDocumento.Visible = false;
			// The server provider binds the component to the DocumentoBancos entity.
			this.componDocumento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", @"PelsaZa.SGE.Entidade", @"DocumentoBancos", "" );

			this.componCompromissoAdiantamento = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componCompromissoAdiantamento.Container = this.componBrabevexFrm;
			this.componCompromissoAdiantamento.Name = "CompromissoAdiantamento";
			this.componCompromissoAdiantamento.SourceName = "CompromissoAdiantamento";
			this.componCompromissoAdiantamento.Required = true;
			// The typed key is read with the auto-number primitive, then resolved to a Compromisso
			// on the server.
			this.componCompromissoAdiantamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", @"" );
			this.componCompromissoAdiantamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", @"PelsaZa.SGE.Entidade", @"Compromisso", "" );
			this.componCompromissoAdiantamento.LabelControl = this.lblCompromissoAdiantamento;
			this.componCompromissoAdiantamento.EKControl = this.cpoCompromissoAdiantamento;
			this.componCompromissoAdiantamento.PFControl = this.lblCompromissoAdiantamentoPF;
			this.componCompromissoAdiantamento.SearchControl = this.btnCompromissoAdiantamento;
			// Search opens SelCompromisso, while expand opens FrmCompromisso itself; both come
			// from the payables front end.
			this.componCompromissoAdiantamento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCompromisso", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "SelCompromisso", "", "", "Compromisso");
			this.componCompromissoAdiantamento.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCompromisso", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "FrmCompromisso", "", "", "Compromisso");
			this.componCompromissoAdiantamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCompromissoAdiantamento_Validating);
			this.componCompromissoAdiantamento.GotFocusHandler = new System.EventHandler(this.cpoCompromissoAdiantamento_GotFocus);

			this.componValorDevolucao = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorDevolucao.Container = this.componBrabevexFrm;
			this.componValorDevolucao.Name = "ValorDevolucao";
			this.componValorDevolucao.SourceName = "ValorDevolucao";
			this.componValorDevolucao.Required = true;
			// The value is parsed as currency.
			this.componValorDevolucao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "" );
			this.componValorDevolucao.LabelControl = this.lblValorDevolucao;
			this.componValorDevolucao.EKControl = this.cpoValorDevolucao;
			this.componValorDevolucao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorDevolucao_Validating);
			this.componValorDevolucao.GotFocusHandler = new System.EventHandler(this.cpoValorDevolucao_GotFocus);
			this.componBrabevexFrm.Form = this;
			// The commitment component is the one used as this line's description.
			this.componBrabevexFrm.DescLineCompons[0] = this.componCompromissoAdiantamento;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			// Searching from this form uses the bank-document selection.
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelDocumentoBancos", "", "frm:1200", "");
			// Registers screen code 1469 and the CompromissoDocumentoBancos entity that the form
			// edits.
			this.componBrabevexFrm.SetComplInfo("1469", FORM_VERSION, "Adiantamento a Credor Devolvido", "PelsaZa.SGE.Entidade.CompromissoDocumentoBancos", false);
			// Called last, after every component and the form info are set.
			SetFormHandlers();
		}

		public void cpoCompromissoAdiantamento_GotFocus(object sender, System.EventArgs e)
		{
			// Forwarded so the component handles the field's focus itself.
			componCompromissoAdiantamento.GotFocus(sender, e);
		}

		public void cpoCompromissoAdiantamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componCompromissoAdiantamento.Validate(cpoCompromissoAdiantamento.Text);
			}
			catch
			{
				// The exception is swallowed and only the focus change is cancelled; any message
				// comes from the component.
				e.Cancel = true;
			}
		}

		public void cpoValorDevolucao_GotFocus(object sender, System.EventArgs e)
		{
			componValorDevolucao.GotFocus(sender, e);
		}

		public void cpoValorDevolucao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componValorDevolucao.Validate(cpoValorDevolucao.Text);
			}
			catch
			{
				// The same rule applies to the value: an amount the currency primitive rejects
				// keeps the focus in the field.
				e.Cancel = true;
			}
		}
	}
}
