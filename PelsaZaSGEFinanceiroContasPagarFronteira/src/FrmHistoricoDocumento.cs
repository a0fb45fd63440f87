/*
 * Builds the detail form for one HistoricoDocumento row, with three optional entries: a date, a
 * Responsavel text and a Historico text. The constructor creates the WinForms controls, sizes and
 * skins the form from the thread's presentation settings, and then runs ConfigureComponentHandler.
 * That method binds each box to a Brabevex component and registers the components with
 * componBrabevexFrm before calling SetFormHandlers. A hidden, required AutoId and a hidden,
 * required DocumentoHistorico reference have no entry controls. Each box sends its focus and
 * validation through its component, and a validation exception cancels the Validating event.
 */
using System;

namespace PelsaZa.SGE.Financeiro.ContasPagar.Fronteira
{
	/// <summary>Detalhe de uma linha da grade "Histórico do Documento" de FrmDocumento (HistoricoDocumento); aberto pela grade sobre as linhas do documento em edição, salvo com ele.</summary>
	public class FrmHistoricoDocumento : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Version string passed to SetComplInfo in ConfigureComponentHandler.
		/// </summary>
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Hidden and required; it is registered as PKCompons[0].
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private System.Windows.Forms.Label lblDataHora;
		private System.Windows.Forms.TextBox cpoDataHora;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataHora;
		private System.Windows.Forms.Label lblResponsavel;
		private System.Windows.Forms.TextBox cpoResponsavel;
		private Brabevex.Client.Component.Atomics.BrabevexText componResponsavel;
		private System.Windows.Forms.Label lblHistorico;
		private System.Windows.Forms.TextBox cpoHistorico;
		private Brabevex.Client.Component.Atomics.BrabevexText componHistorico;
		/// <summary>
		/// Required Documento reference with no control on this form, so it is never typed by the
		/// user here.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componDocumentoHistorico;
		/// <summary>
		/// Holds every label and box, so their coordinates are offsets from its position at (10,
		/// 112).
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		/// <summary>
		/// ConfigureComponentHandler depends on the controls that InitializeComponent creates, so
		/// the two calls cannot swap places. The designer size is overwritten by the presentation's
		/// FormWidth and FormHeight.
		/// </summary>
		public FrmHistoricoDocumento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Lays out three rows 46 pixels apart, each a 17-pixel label above a 21-pixel box: labels
		/// at y=10, 56 and 102, boxes at 27, 73 and 119. All boxes are 200 wide, and tab indexes 2,
		/// 3 and 4 follow the rows from top to bottom.
		/// </summary>
		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblDataHora = new System.Windows.Forms.Label();
			this.cpoDataHora = new System.Windows.Forms.TextBox();
			this.lblResponsavel = new System.Windows.Forms.Label();
			this.cpoResponsavel = new System.Windows.Forms.TextBox();
			this.lblHistorico = new System.Windows.Forms.Label();
			this.cpoHistorico = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(700, 460);
			this.lblDataHora.Name = "lblDataHora";
			this.lblDataHora.Text = "Data/Hora";
			this.lblDataHora.Location = new System.Drawing.Point(10, 10);
			this.lblDataHora.Size = new System.Drawing.Size(200, 17);
			this.cpoDataHora.Name = "cpoDataHora";
			this.cpoDataHora.Location = new System.Drawing.Point(10, 27);
			this.cpoDataHora.Size = new System.Drawing.Size(200, 21);
			this.cpoDataHora.TabIndex = 2;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDataHora, this.cpoDataHora });
			this.lblResponsavel.Name = "lblResponsavel";
			this.lblResponsavel.Text = "Responsável";
			this.lblResponsavel.Location = new System.Drawing.Point(10, 56);
			this.lblResponsavel.Size = new System.Drawing.Size(200, 17);
			this.cpoResponsavel.Name = "cpoResponsavel";
			this.cpoResponsavel.Location = new System.Drawing.Point(10, 73);
			this.cpoResponsavel.Size = new System.Drawing.Size(200, 21);
			this.cpoResponsavel.TabIndex = 3;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblResponsavel, this.cpoResponsavel });
			this.lblHistorico.Name = "lblHistorico";
			this.lblHistorico.Text = "Histórico";
			this.lblHistorico.Location = new System.Drawing.Point(10, 102);
			this.lblHistorico.Size = new System.Drawing.Size(200, 17);
			this.cpoHistorico.Name = "cpoHistorico";
			this.cpoHistorico.Location = new System.Drawing.Point(10, 119);
			this.cpoHistorico.Size = new System.Drawing.Size(200, 21);
			this.cpoHistorico.TabIndex = 4;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblHistorico, this.cpoHistorico });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmHistoricoDocumento";
			this.Text = "Histórico do Documento";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Each component names its field through SourceName and joins componBrabevexFrm as
		/// Container. Form-level settings and SetFormHandlers come only after all five components
		/// exist.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;

			this.componDocumentoHistorico = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componDocumentoHistorico.Name = "DocumentoHistorico";
			this.componDocumentoHistorico.SourceName = "DocumentoHistorico";
			this.componDocumentoHistorico.Container = this.componBrabevexFrm;
			this.componDocumentoHistorico.Required = true;
			this.componDocumentoHistorico.Visible = false;
			this.componDocumentoHistorico.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			this.componDocumentoHistorico.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Documento", "", "");

			this.componDataHora = new Brabevex.Client.Component.Atomics.BrabevexDate();
			this.componDataHora.Name = "DataHora";
			this.componDataHora.SourceName = "DataHora";
			this.componDataHora.Container = this.componBrabevexFrm;
			this.componDataHora.LabelControl = this.lblDataHora;
			this.componDataHora.EKControl = this.cpoDataHora;
			this.componDataHora.Required = false;
			this.componDataHora.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componDataHora.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataHora_Validating);
			this.componDataHora.GotFocusHandler = new System.EventHandler(this.cpoDataHora_GotFocus);

			this.componResponsavel = new Brabevex.Client.Component.Atomics.BrabevexText();
			this.componResponsavel.Name = "Responsavel";
			this.componResponsavel.SourceName = "Responsavel";
			this.componResponsavel.Container = this.componBrabevexFrm;
			this.componResponsavel.LabelControl = this.lblResponsavel;
			this.componResponsavel.EKControl = this.cpoResponsavel;
			this.componResponsavel.Required = false;
			// Responsavel and Historico both use BrabevexText but get different client primitives
			// and parameters, BrabevexWord "v,20" and BrabevexString "v,255".
			this.componResponsavel.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,20", "");
			this.componResponsavel.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResponsavel_Validating);
			this.componResponsavel.GotFocusHandler = new System.EventHandler(this.cpoResponsavel_GotFocus);

			this.componHistorico = new Brabevex.Client.Component.Atomics.BrabevexText();
			this.componHistorico.Name = "Historico";
			this.componHistorico.SourceName = "Historico";
			this.componHistorico.Container = this.componBrabevexFrm;
			this.componHistorico.LabelControl = this.lblHistorico;
			this.componHistorico.EKControl = this.cpoHistorico;
			this.componHistorico.Required = false;
			this.componHistorico.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,255", "");
			this.componHistorico.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHistorico_Validating);
			this.componHistorico.GotFocusHandler = new System.EventHandler(this.cpoHistorico_GotFocus);

			this.componBrabevexFrm.Form = this;
			// With no lookup on this form, the date component is DescLineCompons[0].
			this.componBrabevexFrm.DescLineCompons[0] = this.componDataHora;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			// The form-level search goes to SelDocumento, the same target as the other detail
			// forms in this namespace.
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "SelDocumento", "", "frm:294", "");
			this.componBrabevexFrm.SetComplInfo("294", FORM_VERSION, "Histórico do Documento", "PelsaZa.SGE.Entidade.HistoricoDocumento", false);
			SetFormHandlers();
		}

		public void cpoDataHora_GotFocus(object sender, System.EventArgs e)
		{
			componDataHora.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the raw box text through the date component. Any exception sets e.Cancel,
		/// which in WinForms keeps focus in the box, and the exception is not rethrown.
		/// </summary>
		public void cpoDataHora_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataHora.Validate(cpoDataHora.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoResponsavel_GotFocus(object sender, System.EventArgs e)
		{
			componResponsavel.GotFocus(sender, e);
		}

		/// <summary>
		/// Same catch-and-cancel pattern, applied to the Responsavel text.
		/// </summary>
		public void cpoResponsavel_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componResponsavel.Validate(cpoResponsavel.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoHistorico_GotFocus(object sender, System.EventArgs e)
		{
			componHistorico.GotFocus(sender, e);
		}

		/// <summary>
		/// Same pattern for Historico; this is the last entry's validation, and it works the same
		/// as the others.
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
