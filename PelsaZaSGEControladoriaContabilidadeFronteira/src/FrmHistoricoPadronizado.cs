/*
 * Data-entry form for standard histories. InitializeComponent lays out plain WinForms labels and
 * text boxes. ConfigureComponentHandler then wraps those controls in Brabevex components bound by
 * SourceName to AutoId, Codigo and Padrao. Each text box is named "cpo" followed by its
 * component's Name, and the shared focus and validation handlers rely on this to find the
 * component. The hidden AutoId is the key, Padrao is the description line, and search opens
 * SelHistoricoPadronizado.
 */
using System;

namespace PelsaZa.SGE.Controladoria.Contabilidade.Fronteira
{
	/// <summary>Cadastro dos históricos padronizados (o N/E de SelHistoricoPadronizado; "#" marca onde entra cada complemento).</summary>
	public class FrmHistoricoPadronizado : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Version string that SetComplInfo receives together with the form's title and entity
		/// type.
		/// </summary>
		private const string FORM_VERSION = "1";
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexText componCodigo;
		private System.Windows.Forms.Label lblCodigo;
		private System.Windows.Forms.TextBox cpoCodigo;
		private Brabevex.Client.Component.Atomics.BrabevexText componPadrao;
		private System.Windows.Forms.Label lblPadrao;
		private System.Windows.Forms.TextBox cpoPadrao;
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		public FrmHistoricoPadronizado(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// The controls have to exist before ConfigureComponentHandler runs, because it hands
			// lblCodigo, cpoCodigo and the others to the components; resizing and skinning happen
			// between the two steps.
			InitializeComponent();
			Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		private void InitializeComponent()
		{
			cpoBrabevexRoot = new System.Windows.Forms.Panel();
			lblCodigo = new System.Windows.Forms.Label();
			cpoCodigo = new System.Windows.Forms.TextBox();
			lblPadrao = new System.Windows.Forms.Label();
			cpoPadrao = new System.Windows.Forms.TextBox();
			SuspendLayout();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			cpoBrabevexRoot.Size = new System.Drawing.Size(780, 460);
			lblCodigo.Name = "lblCodigo";
			lblCodigo.Text = "Código";
			lblCodigo.Location = new System.Drawing.Point(10, 10);
			lblCodigo.Size = new System.Drawing.Size(300, 17);
			cpoCodigo.Name = "cpoCodigo";
			cpoCodigo.Location = new System.Drawing.Point(10, 27);
			cpoCodigo.Size = new System.Drawing.Size(100, 21);
			cpoCodigo.TabIndex = 2;
			lblPadrao.Name = "lblPadrao";
			lblPadrao.Text = "Histórico";
			lblPadrao.Location = new System.Drawing.Point(390, 10);
			lblPadrao.Size = new System.Drawing.Size(300, 17);
			cpoPadrao.Name = "cpoPadrao";
			cpoPadrao.Location = new System.Drawing.Point(390, 27);
			cpoPadrao.Size = new System.Drawing.Size(380, 21);
			cpoPadrao.TabIndex = 4;
			cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { lblCodigo, cpoCodigo, lblPadrao, cpoPadrao });
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmHistoricoPadronizado";
			Text = "Histórico Padronizado";
			ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			// AutoId is required but hidden: it is the form's primary-key component and is never
			// shown for editing.
			componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Required = true;
			componAutoId.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "");
			componAutoId.Visible = false;
			componCodigo = new Brabevex.Client.Component.Atomics.BrabevexText();
			componCodigo.Container = componBrabevexFrm;
			componCodigo.Name = "Codigo";
			componCodigo.SourceName = "Codigo";
			componCodigo.Required = true;
			componCodigo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,20");
			componCodigo.LabelControl = lblCodigo;
			componCodigo.EKControl = cpoCodigo;
			componCodigo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			componCodigo.GotFocusHandler = new System.EventHandler(cpo_GotFocus);
			componPadrao = new Brabevex.Client.Component.Atomics.BrabevexText();
			componPadrao.Container = componBrabevexFrm;
			componPadrao.Name = "Padrao";
			componPadrao.SourceName = "Padrao";
			componPadrao.Required = true;
			componPadrao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,255");
			componPadrao.LabelControl = lblPadrao;
			componPadrao.EKControl = cpoPadrao;
			componPadrao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			componPadrao.GotFocusHandler = new System.EventHandler(cpo_GotFocus);
			componBrabevexFrm.Form = this;
			// The description line shows Padrao and the key is AutoId; SetComplInfo names the
			// persisted entity type, and SetFormHandlers runs last, after every component and the
			// form's providers are set.
			componBrabevexFrm.DescLineCompons[0] = componPadrao;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmHistoricoPadronizado", "PelsaZa.SGE.Controladoria.Contabilidade.Fronteira", "SelHistoricoPadronizado", "", "", "");
			componBrabevexFrm.SetComplInfo("0", FORM_VERSION, "Histórico Padronizado", "PelsaZa.SGE.Entidade.HistoricoPadronizado", false);
			SetFormHandlers();
		}

		private Brabevex.Client.Component.Atomics.BrabevexField Campo(object caixa)
		{
			// Finds a control's component by dropping the three-character prefix from its Name:
			// cpoCodigo gives Codigo and cpoPadrao gives Padrao, which are the keys in Compons.
			return (Brabevex.Client.Component.Atomics.BrabevexField)componBrabevexFrm.Compons[((System.Windows.Forms.Control)caixa).Name.Substring(3)];
		}

		public void cpo_GotFocus(object sender, EventArgs e)
		{
			Campo(sender).GotFocus(sender, e);
		}

		/// <summary>
		/// Any exception thrown by Validate cancels the event, which keeps focus in the box; the
		/// exception itself is discarded.
		/// </summary>
		public void cpo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The sender is cast to TextBox, so this handler is only usable with the text
				// boxes it is wired to.
				Campo(sender).Validate(((System.Windows.Forms.TextBox)sender).Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
}
