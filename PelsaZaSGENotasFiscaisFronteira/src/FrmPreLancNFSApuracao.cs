/*
 * Defines the edit form for one results-assessment pre-posting of an outbound note.
 * InitializeComponent places labelled boxes for account, centre, value and history in a scrolling
 * root panel, with search buttons and description labels beside the two lookups.
 * ConfigureComponentHandler then binds those controls to framework components and adds hidden ones
 * for the key, the owning note, a project and a company filter. Each visible field has its own
 * pair of handlers that forward focus to its component and validate the box's text, cancelling on
 * failure. The constructor must lay out before binding, because binding reads the controls.
 */
using System;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Um pré-lançamento de apuração de resultados da nota fiscal de saída (grade "Apuração", frm:2435); salvo com a nota.</summary>
	public class FrmPreLancNFSApuracao : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componDocumentoApuracao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componContaApuracao;
		private System.Windows.Forms.Label lblContaApuracao;
		private System.Windows.Forms.TextBox cpoContaApuracao;
		private System.Windows.Forms.Label lblContaApuracaoPF;
		private System.Windows.Forms.Button btnContaApuracao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCentroApuracao;
		private System.Windows.Forms.Label lblCentroApuracao;
		private System.Windows.Forms.TextBox cpoCentroApuracao;
		private System.Windows.Forms.Label lblCentroApuracaoPF;
		private System.Windows.Forms.Button btnCentroApuracao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componProjeto;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValor;
		private System.Windows.Forms.Label lblValor;
		private System.Windows.Forms.TextBox cpoValor;
		private Brabevex.Client.Component.Atomics.BrabevexText componHistorico;
		private System.Windows.Forms.Label lblHistorico;
		private System.Windows.Forms.TextBox cpoHistorico;
		private Brabevex.Client.Component.Atomics.BrabevexText componFiltroEmpresa;

		public FrmPreLancNFSApuracao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Each lookup row is a 120-wide box at x=10, a 21-pixel search button at x=130 and a
		/// bordered description label at x=153, 450 wide, and each label sits 17 pixels above its
		/// box. Rows start at y 10, 58 and 106, and value and history share the last row, with
		/// history at x=390. Tab order runs 1 to 4 over the boxes, and the buttons have TabStop off
		/// so tabbing skips them. AutoScroll lets the 793×520 root panel scroll if its content
		/// overflows.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblContaApuracao = new System.Windows.Forms.Label();
			this.cpoContaApuracao = new System.Windows.Forms.TextBox();
			this.lblContaApuracao.Name = "lblContaApuracao";
			this.lblContaApuracao.Text = "Conta Apuração";
			this.lblContaApuracao.Location = new System.Drawing.Point(10, 10);
			this.lblContaApuracao.Size = new System.Drawing.Size(300, 17);
			this.cpoContaApuracao.Name = "cpoContaApuracao";
			this.cpoContaApuracao.Location = new System.Drawing.Point(10, 27);
			this.cpoContaApuracao.Size = new System.Drawing.Size(120, 21);
			this.cpoContaApuracao.TabIndex = 1;
			this.lblContaApuracaoPF = new System.Windows.Forms.Label();
			this.btnContaApuracao = new System.Windows.Forms.Button();
			this.btnContaApuracao.Name = "btnContaApuracao";
			this.btnContaApuracao.Location = new System.Drawing.Point(130, 27);
			this.btnContaApuracao.Size = new System.Drawing.Size(21, 21);
			this.btnContaApuracao.ImageList = this.Thread.Presentation.ImageList;
			this.btnContaApuracao.ImageIndex = 12;
			this.btnContaApuracao.TabStop = false;
			this.lblContaApuracaoPF.Name = "lblContaApuracaoPF";
			this.lblContaApuracaoPF.Location = new System.Drawing.Point(153, 27);
			this.lblContaApuracaoPF.Size = new System.Drawing.Size(450, 21);
			this.lblContaApuracaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCentroApuracao = new System.Windows.Forms.Label();
			this.cpoCentroApuracao = new System.Windows.Forms.TextBox();
			this.lblCentroApuracao.Name = "lblCentroApuracao";
			this.lblCentroApuracao.Text = "Centro Apuração";
			this.lblCentroApuracao.Location = new System.Drawing.Point(10, 58);
			this.lblCentroApuracao.Size = new System.Drawing.Size(300, 17);
			this.cpoCentroApuracao.Name = "cpoCentroApuracao";
			this.cpoCentroApuracao.Location = new System.Drawing.Point(10, 75);
			this.cpoCentroApuracao.Size = new System.Drawing.Size(120, 21);
			this.cpoCentroApuracao.TabIndex = 2;
			this.lblCentroApuracaoPF = new System.Windows.Forms.Label();
			this.btnCentroApuracao = new System.Windows.Forms.Button();
			this.btnCentroApuracao.Name = "btnCentroApuracao";
			this.btnCentroApuracao.Location = new System.Drawing.Point(130, 75);
			this.btnCentroApuracao.Size = new System.Drawing.Size(21, 21);
			this.btnCentroApuracao.ImageList = this.Thread.Presentation.ImageList;
			this.btnCentroApuracao.ImageIndex = 12;
			this.btnCentroApuracao.TabStop = false;
			this.lblCentroApuracaoPF.Name = "lblCentroApuracaoPF";
			this.lblCentroApuracaoPF.Location = new System.Drawing.Point(153, 75);
			this.lblCentroApuracaoPF.Size = new System.Drawing.Size(450, 21);
			this.lblCentroApuracaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblValor = new System.Windows.Forms.Label();
			this.cpoValor = new System.Windows.Forms.TextBox();
			this.lblValor.Name = "lblValor";
			this.lblValor.Text = "Valor";
			this.lblValor.Location = new System.Drawing.Point(10, 106);
			this.lblValor.Size = new System.Drawing.Size(300, 17);
			this.cpoValor.Name = "cpoValor";
			this.cpoValor.Location = new System.Drawing.Point(10, 123);
			this.cpoValor.Size = new System.Drawing.Size(120, 21);
			this.cpoValor.TabIndex = 3;
			this.lblHistorico = new System.Windows.Forms.Label();
			this.cpoHistorico = new System.Windows.Forms.TextBox();
			this.lblHistorico.Name = "lblHistorico";
			this.lblHistorico.Text = "Histórico";
			this.lblHistorico.Location = new System.Drawing.Point(390, 106);
			this.lblHistorico.Size = new System.Drawing.Size(300, 17);
			this.cpoHistorico.Name = "cpoHistorico";
			this.cpoHistorico.Location = new System.Drawing.Point(390, 123);
			this.cpoHistorico.Size = new System.Drawing.Size(340, 21);
			this.cpoHistorico.TabIndex = 4;
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 520);
			this.cpoBrabevexRoot.AutoScroll = true;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblContaApuracao, this.cpoContaApuracao, this.btnContaApuracao, this.lblContaApuracaoPF, this.lblCentroApuracao, this.cpoCentroApuracao, this.btnCentroApuracao, this.lblCentroApuracaoPF, this.lblValor, this.cpoValor, this.lblHistorico, this.cpoHistorico });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmPreLancNFSApuracao";
			this.Text = "Apuração da Nota Fiscal";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			// Hidden auto-number that becomes the primary key at the end of this method.
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;
			// Hidden, required link to the owning NotaFiscalSaida; it also serves as the form's
			// description line.
			this.componDocumentoApuracao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componDocumentoApuracao.Name = "DocumentoApuracao";
			this.componDocumentoApuracao.SourceName = "DocumentoApuracao";
			this.componDocumentoApuracao.Container = this.componBrabevexFrm;
			this.componDocumentoApuracao.Required = true;
			this.componDocumentoApuracao.Visible = false;
			this.componDocumentoApuracao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componDocumentoApuracao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			this.componContaApuracao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componContaApuracao.Name = "ContaApuracao";
			this.componContaApuracao.SourceName = "ContaApuracao";
			this.componContaApuracao.Container = this.componBrabevexFrm;
			// The account is the only required lookup; it is bound to its label, box, search
			// button and description label.
			this.componContaApuracao.Required = true;
			this.componContaApuracao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componContaApuracao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ContaDeApuracao", "", "");
			this.componContaApuracao.LabelControl = this.lblContaApuracao;
			this.componContaApuracao.EKControl = this.cpoContaApuracao;
			this.componContaApuracao.SearchControl = this.btnContaApuracao;
			this.componContaApuracao.PFControl = this.lblContaApuracaoPF;
			// Search and expand both target frm:2207, one through its selector and one through the
			// form itself.
			this.componContaApuracao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmContaDeApuracao", "PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira", "SelContaDeApuracao", "", "frm:2207", "Conta Apuração");
			this.componContaApuracao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmContaDeApuracao", "PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira", "FrmContaDeApuracao", "", "frm:2207", "Conta Apuração");
			this.componContaApuracao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContaApuracao_Validating);
			this.componContaApuracao.GotFocusHandler = new System.EventHandler(this.cpoContaApuracao_GotFocus);
			this.componCentroApuracao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componCentroApuracao.Name = "CentroApuracao";
			this.componCentroApuracao.SourceName = "CentroApuracao";
			this.componCentroApuracao.Container = this.componBrabevexFrm;
			// Optional, but otherwise wired like the account, here to CentroResultado through
			// frm:1008.
			this.componCentroApuracao.Required = false;
			this.componCentroApuracao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componCentroApuracao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CentroResultado", "", "");
			this.componCentroApuracao.LabelControl = this.lblCentroApuracao;
			this.componCentroApuracao.EKControl = this.cpoCentroApuracao;
			this.componCentroApuracao.SearchControl = this.btnCentroApuracao;
			this.componCentroApuracao.PFControl = this.lblCentroApuracaoPF;
			this.componCentroApuracao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCentroResultado", "PelsaZa.SGE.Fronteira", "SelCentroResultado", "", "frm:1008", "Centro Apuração");
			this.componCentroApuracao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCentroResultado", "PelsaZa.SGE.Fronteira", "FrmCentroResultado", "", "frm:1008", "Centro Apuração");
			this.componCentroApuracao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCentroApuracao_Validating);
			this.componCentroApuracao.GotFocusHandler = new System.EventHandler(this.cpoCentroApuracao_GotFocus);
			// Hidden and optional, with no controls bound and no default handler.
			this.componProjeto = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componProjeto.Name = "Projeto";
			this.componProjeto.SourceName = "Projeto";
			this.componProjeto.Container = this.componBrabevexFrm;
			this.componProjeto.Required = false;
			this.componProjeto.Visible = false;
			this.componProjeto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componProjeto.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ProjetoApuracao", "", "");
			// Required value that uses the currency primitive.
			this.componValor = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValor.Name = "Valor";
			this.componValor.SourceName = "Valor";
			this.componValor.Container = this.componBrabevexFrm;
			this.componValor.Required = true;
			this.componValor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValor.LabelControl = this.lblValor;
			this.componValor.EKControl = this.cpoValor;
			this.componValor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValor_Validating);
			this.componValor.GotFocusHandler = new System.EventHandler(this.cpoValor_GotFocus);
			this.componHistorico = new Brabevex.Client.Component.Atomics.BrabevexText();
			this.componHistorico.Name = "Historico";
			this.componHistorico.SourceName = "Historico";
			this.componHistorico.Container = this.componBrabevexFrm;
			this.componHistorico.Required = false;
			this.componHistorico.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,200", "");
			this.componHistorico.LabelControl = this.lblHistorico;
			this.componHistorico.EKControl = this.cpoHistorico;
			this.componHistorico.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHistorico_Validating);
			this.componHistorico.GotFocusHandler = new System.EventHandler(this.cpoHistorico_GotFocus);
			// Hidden filter with no controls; its default comes from FiltroEmpresa_GetDValue, the
			// session's current company.
			this.componFiltroEmpresa = new Brabevex.Client.Component.Atomics.BrabevexText();
			this.componFiltroEmpresa.Name = "FiltroEmpresa";
			this.componFiltroEmpresa.SourceName = "FiltroEmpresa";
			this.componFiltroEmpresa.Container = this.componBrabevexFrm;
			this.componFiltroEmpresa.Required = false;
			this.componFiltroEmpresa.Visible = false;
			this.componFiltroEmpresa.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.FiltroEmpresa_GetDValue);
			this.componFiltroEmpresa.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,120", "");
			this.componBrabevexFrm.Form = this;
			// The hidden note link, not a visible field, describes the record.
			this.componBrabevexFrm.DescLineCompons[0] = this.componDocumentoApuracao;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			// Search opens the outbound-note selector frm:3810, while SetComplInfo below registers
			// this form as 2435.
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:3810", "");
			this.componBrabevexFrm.SetComplInfo("2435", FORM_VERSION, "Apuração da Nota Fiscal", "PelsaZa.SGE.Entidade.PreLancNFSApuracao", false);
			// Called last, after every component has its container.
			SetFormHandlers();
		}

		/// <summary>
		/// Forwards focus to the component bound to the account box; the other three fields repeat
		/// this pattern.
		/// </summary>
		public void cpoContaApuracao_GotFocus(object sender, System.EventArgs e)
		{
			this.componContaApuracao.GotFocus(sender, e);
		}

		public void cpoContaApuracao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Validates the box's own text rather than the sender's, so the outcome is the
				// same whichever control raised the event.
				this.componContaApuracao.Validate(this.cpoContaApuracao.Text);
			}
			catch
			{
				// Any exception from Validate cancels the event, which in Windows Forms keeps
				// focus in the box.
				e.Cancel = true;
			}
		}

		public void cpoCentroApuracao_GotFocus(object sender, System.EventArgs e)
		{
			this.componCentroApuracao.GotFocus(sender, e);
		}

		public void cpoCentroApuracao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The centre is optional, but any typed text still goes through Validate and can
				// cancel the event.
				this.componCentroApuracao.Validate(this.cpoCentroApuracao.Text);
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

		public void cpoValor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The value is handed over as raw text; turning it into a currency amount is left
				// to the component.
				this.componValor.Validate(this.cpoValor.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoHistorico_GotFocus(object sender, System.EventArgs e)
		{
			this.componHistorico.GotFocus(sender, e);
		}

		public void cpoHistorico_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// An empty history box still goes through Validate, like the other fields.
				this.componHistorico.Validate(this.cpoHistorico.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		private object FiltroEmpresa_GetDValue()
		{
			// Reads the same "EmpresaCorrente" session key that FrmPeriodoApuracaoPISCOFINS uses
			// for its company default.
			return Thread.Session.CustomValue["EmpresaCorrente"];
		}
	}
}
