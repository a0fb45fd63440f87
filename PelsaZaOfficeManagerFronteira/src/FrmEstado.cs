/*
 * Builds the state register by hand on FrmBrabevexDetailEntry. The constructor first creates the
 * WinForms controls, then sizes and skins the form from the thread's presentation settings, and
 * last binds those controls to Brabevex components. ConfigureComponentHandler wires three
 * components into componBrabevexFrm: a hidden AutoId key, plus Sigla and Nome text components made
 * by Campo. It sets Sigla and Nome as the description line and registers the SelEstado search and
 * form 1123 before SetFormHandlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.OfficeManager.Fronteira
{
	/// <summary>Register of the states (frm:1123; the UF fields of many screens expand it): abbreviation and name.</summary>
	public class FrmEstado : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private BrabevexAutoNum componAutoId;
		private BrabevexText componSigla, componNome;
		private Panel cpoBrabevexRoot;
		private Label lblSigla, lblNome;
		private TextBox cpoSigla, cpoNome;

		public FrmEstado(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			// This step comes after InitializeComponent because Campo binds lblSigla, cpoSigla,
			// lblNome and cpoNome, and those are only created there.
			ConfigureComponentHandler();
		}

		private void InitializeComponent()
		{
			cpoBrabevexRoot = new Panel { Name = "cpoBrabevexRoot", Location = new Point(10, 112), Size = new Size(700, 300) };
			SuspendLayout();
			lblSigla = new Label { Name = "lblSigla", Text = "Sigla", Location = new Point(10, 10), Size = new Size(90, 17) };
			cpoSigla = new TextBox { Name = "cpoSigla", Location = new Point(10, 27), Size = new Size(90, 21), TabIndex = 2 };
			lblNome = new Label { Name = "lblNome", Text = "Nome", Location = new Point(110, 10), Size = new Size(400, 17) };
			cpoNome = new TextBox { Name = "cpoNome", Location = new Point(110, 27), Size = new Size(400, 21), TabIndex = 3 };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { lblSigla, cpoSigla, lblNome, cpoNome });
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmEstado";
			Text = "Estado";
			ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			componAutoId = new BrabevexAutoNum();
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Required = true;
			componAutoId.Visible = false;
			componSigla = Campo("Sigla", lblSigla, cpoSigla, "v,2");
			componNome = Campo("Nome", lblNome, cpoNome, "v,60");
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componSigla;
			componBrabevexFrm.DescLineCompons[1] = componNome;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "FrmEstado", "PelsaZa.OfficeManager.Fronteira", "SelEstado", "", "frm:1123", "");
			componBrabevexFrm.SetComplInfo("1123", FORM_VERSION, "Estado", "PelsaZa.OfficeManager.Entidade.Estado", false);
			SetFormHandlers();
		}

		/// <summary>
		/// Every field made here is required and is checked on the client as BrabevexString with
		/// the given format.
		/// </summary>
		private BrabevexText Campo(string nome, Label rotulo, TextBox caixa, string formato)
		{
			BrabevexText c = new BrabevexText();
			c.Name = nome;
			c.SourceName = nome;
			c.Container = componBrabevexFrm;
			c.LabelControl = rotulo;
			c.EKControl = caixa;
			c.Required = true;
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", formato, "");
			c.GotFocusHandler = new EventHandler(c.GotFocus);
			// A failed Validate throws. The catch turns any exception into e.Cancel = true, so
			// WinForms keeps focus in the box instead of letting the error surface.
			c.ValidatingHandler = delegate(object sender, System.ComponentModel.CancelEventArgs e) {
				try { c.Validate(caixa.Text); } catch { e.Cancel = true; }
			};
			return c;
		}
	}
}
