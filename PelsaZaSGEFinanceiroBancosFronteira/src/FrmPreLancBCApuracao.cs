/*
 * Builds the detail entry form for one result-appraisal line of a bank document. Its visible
 * fields are account and result-centre lookups, a currency value and an optional history text. It
 * also holds hidden document, project, auto-number and counterpart-validator components. The
 * constructor lays out the controls, sizes and skins the form, then binds each component to its
 * controls and handlers on the base form's componBrabevexFrm. Each lookup pairs an edit box with a
 * search button and a PF label, and names a search form and an expand form. Every visible box
 * forwards GotFocus to its component and turns any exception from Validate into a cancelled
 * Validating event.
 */
using System;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Detalhe de uma linha da grade "Apuração de Resultados" de FrmDocumentoBancos (PreLancBCApuracao); aberto pela grade sobre as linhas do documento em edição, salvo com ele.</summary>
	public class FrmPreLancBCApuracao : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Handed to SetComplInfo together with the id string 2330.
		/// </summary>
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Required lookup of a ContaDeApuracao; it also fills DescLineCompons slot 0.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componContaApuracao;
		private System.Windows.Forms.Label lblContaApuracao;
		private System.Windows.Forms.TextBox cpoContaApuracao;
		/// <summary>
		/// Bound as the account's PFControl; InitializeComponent gives it a position and size but
		/// no text.
		/// </summary>
		private System.Windows.Forms.Label lblContaApuracaoPF;
		private System.Windows.Forms.Button btnContaApuracao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCentroApuracao;
		private System.Windows.Forms.Label lblCentroApuracao;
		private System.Windows.Forms.TextBox cpoCentroApuracao;
		private System.Windows.Forms.Label lblCentroApuracaoPF;
		private System.Windows.Forms.Button btnCentroApuracao;
		/// <summary>
		/// Hidden and required, with a DocumentoBancos server provider but no client providers;
		/// FrmPreLancBCApuracaoContraPartida sets up the same field as optional, with four client
		/// providers.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componDocumentoApuracao;
		/// <summary>
		/// Hidden, optional ProjetoApuracao reference with two client providers and no controls.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componProjeto;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValor;
		private System.Windows.Forms.Label lblValor;
		private System.Windows.Forms.TextBox cpoValor;
		private Brabevex.Client.Component.Atomics.BrabevexText componHistorico;
		private System.Windows.Forms.Label lblHistorico;
		private System.Windows.Forms.TextBox cpoHistorico;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		/// <summary>
		/// Hidden and optional, with no providers, controls or handlers; it is only attached to the
		/// container under the name ValidadorContrapartida.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexText componValidadorContrapartida;
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		public FrmPreLancBCApuracao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// Runs first because ConfigureComponentHandler assigns the labels, boxes and buttons
			// created here; swapping the two calls would bind null controls.
			InitializeComponent();
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// Skin is applied after InitializeComponent has created and added every control.
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Each row is 46 px high: labels sit at y 10, 56, 102 and 148, with each box 17 px below
		/// at 27, 73, 119 and 165. In a lookup row the 120 px box spans x 10 to 130, the 21 px
		/// button starts at 132 and the 400 px PF label at 160. TabIndex runs 2 to 5 in that
		/// top-to-bottom order; hidden components have no controls and no tab stop.
		/// </summary>
		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblContaApuracao = new System.Windows.Forms.Label();
			this.cpoContaApuracao = new System.Windows.Forms.TextBox();
			this.lblContaApuracaoPF = new System.Windows.Forms.Label();
			this.btnContaApuracao = new System.Windows.Forms.Button();
			this.lblCentroApuracao = new System.Windows.Forms.Label();
			this.cpoCentroApuracao = new System.Windows.Forms.TextBox();
			this.lblCentroApuracaoPF = new System.Windows.Forms.Label();
			this.btnCentroApuracao = new System.Windows.Forms.Button();
			this.lblValor = new System.Windows.Forms.Label();
			this.cpoValor = new System.Windows.Forms.TextBox();
			this.lblHistorico = new System.Windows.Forms.Label();
			this.cpoHistorico = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(700, 460);
			this.lblContaApuracao.Name = "lblContaApuracao";
			this.lblContaApuracao.Text = "Conta de Apuração";
			this.lblContaApuracao.Location = new System.Drawing.Point(10, 10);
			this.lblContaApuracao.Size = new System.Drawing.Size(300, 17);
			this.cpoContaApuracao.Name = "cpoContaApuracao";
			this.cpoContaApuracao.Location = new System.Drawing.Point(10, 27);
			this.cpoContaApuracao.Size = new System.Drawing.Size(120, 21);
			this.cpoContaApuracao.TabIndex = 2;
			this.lblContaApuracaoPF.Name = "lblContaApuracaoPF";
			this.btnContaApuracao.Name = "btnContaApuracao";
			this.btnContaApuracao.Text = "S";
			this.btnContaApuracao.Location = new System.Drawing.Point(132, 27);
			this.btnContaApuracao.Size = new System.Drawing.Size(21, 21);
			this.lblContaApuracaoPF.Location = new System.Drawing.Point(160, 27);
			this.lblContaApuracaoPF.Size = new System.Drawing.Size(400, 21);
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblContaApuracao, this.cpoContaApuracao, this.btnContaApuracao, this.lblContaApuracaoPF });
			this.lblCentroApuracao.Name = "lblCentroApuracao";
			this.lblCentroApuracao.Text = "Centro de Resultados";
			this.lblCentroApuracao.Location = new System.Drawing.Point(10, 56);
			this.lblCentroApuracao.Size = new System.Drawing.Size(300, 17);
			this.cpoCentroApuracao.Name = "cpoCentroApuracao";
			this.cpoCentroApuracao.Location = new System.Drawing.Point(10, 73);
			this.cpoCentroApuracao.Size = new System.Drawing.Size(120, 21);
			this.cpoCentroApuracao.TabIndex = 3;
			this.lblCentroApuracaoPF.Name = "lblCentroApuracaoPF";
			this.btnCentroApuracao.Name = "btnCentroApuracao";
			this.btnCentroApuracao.Text = "S";
			this.btnCentroApuracao.Location = new System.Drawing.Point(132, 73);
			this.btnCentroApuracao.Size = new System.Drawing.Size(21, 21);
			this.lblCentroApuracaoPF.Location = new System.Drawing.Point(160, 73);
			this.lblCentroApuracaoPF.Size = new System.Drawing.Size(400, 21);
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblCentroApuracao, this.cpoCentroApuracao, this.btnCentroApuracao, this.lblCentroApuracaoPF });
			this.lblValor.Name = "lblValor";
			this.lblValor.Text = "Valor";
			this.lblValor.Location = new System.Drawing.Point(10, 102);
			this.lblValor.Size = new System.Drawing.Size(300, 17);
			this.cpoValor.Name = "cpoValor";
			this.cpoValor.Location = new System.Drawing.Point(10, 119);
			this.cpoValor.Size = new System.Drawing.Size(300, 21);
			this.cpoValor.TabIndex = 4;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblValor, this.cpoValor });
			this.lblHistorico.Name = "lblHistorico";
			this.lblHistorico.Text = "Histórico";
			this.lblHistorico.Location = new System.Drawing.Point(10, 148);
			this.lblHistorico.Size = new System.Drawing.Size(300, 17);
			this.cpoHistorico.Name = "cpoHistorico";
			this.cpoHistorico.Location = new System.Drawing.Point(10, 165);
			this.cpoHistorico.Size = new System.Drawing.Size(300, 21);
			this.cpoHistorico.TabIndex = 5;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblHistorico, this.cpoHistorico });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmPreLancBCApuracao";
			this.Text = "Apuração de Resultados";
			this.ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			this.componContaApuracao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componContaApuracao.Container = this.componBrabevexFrm;
			this.componContaApuracao.Name = "ContaApuracao";
			this.componContaApuracao.SourceName = "ContaApuracao";
			this.componContaApuracao.Required = true;
			// Client provider slots 0 and 1 hold the same pair that the result-centre lookup uses;
			// the arguments are passed as they stand.
			this.componContaApuracao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexString", @"v,32" );
			this.componContaApuracao.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", @"V,6" );
			this.componContaApuracao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", @"PelsaZa.SGE.Entidade", @"ContaDeApuracao", "" );
			this.componContaApuracao.LabelControl = this.lblContaApuracao;
			this.componContaApuracao.EKControl = this.cpoContaApuracao;
			this.componContaApuracao.PFControl = this.lblContaApuracaoPF;
			this.componContaApuracao.SearchControl = this.btnContaApuracao;
			// Search opens SelConta and expand opens FrmConta, both tagged frm:605;
			// btnContaApuracao is bound as the SearchControl.
			this.componContaApuracao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmConta", "PelsaZa.SGE.Fronteira", "SelConta", "", "frm:605", "Conta");
			this.componContaApuracao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmConta", "PelsaZa.SGE.Fronteira", "FrmConta", "", "frm:605", "Conta");
			// Handlers are stored on the component rather than subscribed to the box directly in
			// this method.
			this.componContaApuracao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContaApuracao_Validating);
			this.componContaApuracao.GotFocusHandler = new System.EventHandler(this.cpoContaApuracao_GotFocus);

			this.componCentroApuracao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componCentroApuracao.Container = this.componBrabevexFrm;
			this.componCentroApuracao.Name = "CentroApuracao";
			this.componCentroApuracao.SourceName = "CentroApuracao";
			this.componCentroApuracao.Required = true;
			this.componCentroApuracao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexString", @"v,32" );
			this.componCentroApuracao.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", @"V,6" );
			this.componCentroApuracao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", @"PelsaZa.SGE.Entidade", @"CentroResultado", "" );
			this.componCentroApuracao.LabelControl = this.lblCentroApuracao;
			this.componCentroApuracao.EKControl = this.cpoCentroApuracao;
			this.componCentroApuracao.PFControl = this.lblCentroApuracaoPF;
			this.componCentroApuracao.SearchControl = this.btnCentroApuracao;
			// Same lookup pattern as the account, aimed at SelCentroResultado and
			// FrmCentroResultado under frm:1008.
			this.componCentroApuracao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCentroResultado", "PelsaZa.SGE.Fronteira", "SelCentroResultado", "", "frm:1008", "Centro de Resultado");
			this.componCentroApuracao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCentroResultado", "PelsaZa.SGE.Fronteira", "FrmCentroResultado", "", "frm:1008", "Centro de Resultado");
			this.componCentroApuracao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCentroApuracao_Validating);
			this.componCentroApuracao.GotFocusHandler = new System.EventHandler(this.cpoCentroApuracao_GotFocus);

			this.componDocumentoApuracao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componDocumentoApuracao.Container = this.componBrabevexFrm;
			this.componDocumentoApuracao.Name = "DocumentoApuracao";
			this.componDocumentoApuracao.SourceName = "DocumentoApuracao";
			this.componDocumentoApuracao.Required = true;
			// Hidden with no controls or client providers; only the DocumentoBancos server
			// provider is set, and Required is true.
			this.componDocumentoApuracao.Visible = false;
			this.componDocumentoApuracao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", @"PelsaZa.SGE.Entidade", @"DocumentoBancos", "" );

			this.componProjeto = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componProjeto.Container = this.componBrabevexFrm;
			this.componProjeto.Name = "Projeto";
			this.componProjeto.SourceName = "Projeto";
			// Optional and hidden; this form sets nothing else on it besides its two client
			// providers and server provider.
			this.componProjeto.Required = false;
			this.componProjeto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", @"v,10" );
			this.componProjeto.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", @"v,10" );
			this.componProjeto.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", @"PelsaZa.SGE.Entidade", @"ProjetoApuracao", "" );
			this.componProjeto.Visible = false;

			this.componValor = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValor.Container = this.componBrabevexFrm;
			this.componValor.Name = "Valor";
			this.componValor.SourceName = "Valor";
			this.componValor.Required = true;
			// The value is typed only by a BrabevexCurrency client provider with an empty argument
			// string.
			this.componValor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "" );
			this.componValor.LabelControl = this.lblValor;
			this.componValor.EKControl = this.cpoValor;
			this.componValor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValor_Validating);
			this.componValor.GotFocusHandler = new System.EventHandler(this.cpoValor_GotFocus);

			this.componHistorico = new Brabevex.Client.Component.Atomics.BrabevexText();
			this.componHistorico.Container = this.componBrabevexFrm;
			this.componHistorico.Name = "Historico";
			this.componHistorico.SourceName = "Historico";
			// The only visible field with Required set to false.
			this.componHistorico.Required = false;
			this.componHistorico.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexString", @"v,250" );
			this.componHistorico.LabelControl = this.lblHistorico;
			this.componHistorico.EKControl = this.cpoHistorico;
			this.componHistorico.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHistorico_Validating);
			this.componHistorico.GotFocusHandler = new System.EventHandler(this.cpoHistorico_GotFocus);

			// Hidden auto-number with no client provider, unlike the history form's AutoId; it is
			// the sole PKCompons entry.
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;

			// Attached to the container like the others but given no providers, controls or
			// handlers.
			this.componValidadorContrapartida = new Brabevex.Client.Component.Atomics.BrabevexText();
			this.componValidadorContrapartida.Container = this.componBrabevexFrm;
			this.componValidadorContrapartida.Name = "ValidadorContrapartida";
			this.componValidadorContrapartida.SourceName = "ValidadorContrapartida";
			this.componValidadorContrapartida.Required = false;
			this.componValidadorContrapartida.Visible = false;
			this.componBrabevexFrm.Form = this;
			// The account lookup takes DescLineCompons slot 0, and the auto-number takes PKCompons
			// slot 0.
			this.componBrabevexFrm.DescLineCompons[0] = this.componContaApuracao;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			// Form-level search goes to SelDocumentoBancos under frm:1200, the same provider used
			// by both other detail forms in the document.
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelDocumentoBancos", "", "frm:1200", "");
			// Registers entity PreLancBCApuracao under id 2330; the contrapartida form registers
			// the same entity under 2452 with its own title.
			this.componBrabevexFrm.SetComplInfo("2330", FORM_VERSION, "Apuração de Resultados", "PelsaZa.SGE.Entidade.PreLancBCApuracao", false);
			// Called last, after every component is attached and both key and description slots
			// are filled.
			SetFormHandlers();
		}

		public void cpoContaApuracao_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards focus to the account component with the original sender and arguments.
			componContaApuracao.GotFocus(sender, e);
		}

		/// <summary>
		/// Hands the account box text to componContaApuracao.Validate; a throw from any source
		/// cancels the event.
		/// </summary>
		public void cpoContaApuracao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componContaApuracao.Validate(cpoContaApuracao.Text);
			}
			catch
			{
				// A cancelled Validating event keeps focus in cpoContaApuracao; the exception is
				// dropped without being rethrown.
				e.Cancel = true;
			}
		}

		public void cpoCentroApuracao_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards focus to the result-centre component unchanged.
			componCentroApuracao.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the raw result-centre text, including an empty string.
		/// </summary>
		public void cpoCentroApuracao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componCentroApuracao.Validate(cpoCentroApuracao.Text);
			}
			catch
			{
				// Any failure, whatever its kind, blocks leaving the result-centre box.
				e.Cancel = true;
			}
		}

		public void cpoValor_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards focus to the value component unchanged.
			componValor.GotFocus(sender, e);
		}

		/// <summary>
		/// The text is passed as typed; componValor.Validate does any currency parsing.
		/// </summary>
		public void cpoValor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componValor.Validate(cpoValor.Text);
			}
			catch
			{
				// A throw from parsing or checking the value keeps focus in cpoValor.
				e.Cancel = true;
			}
		}

		public void cpoHistorico_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards focus to the history component unchanged.
			componHistorico.GotFocus(sender, e);
		}

		/// <summary>
		/// The history is optional, yet its text still goes through componHistorico.Validate on
		/// every Validating event.
		/// </summary>
		public void cpoHistorico_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componHistorico.Validate(cpoHistorico.Text);
			}
			catch
			{
				// Same rule as the other boxes: any exception becomes e.Cancel = true.
				e.Cancel = true;
			}
		}
	}
}
