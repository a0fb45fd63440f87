/*
 * Builds the country register by hand on FrmBrabevexDetailEntry, following the same three steps as
 * the other hand-built registers: create the WinForms controls, size and skin the form, then bind
 * them to Brabevex components. ConfigureComponentHandler makes the Codigo, Nome and CodigoBACEN
 * text components through Campo and keeps AutoId hidden as the key. It puts Codigo and Nome on the
 * description line and registers SelPais and form 1121.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.OfficeManager.Fronteira
{
	/// <summary>Register of the countries (frm:1121; the country fields of the funnel screens expand it): code, name and the BACEN code
	/// (the NF-e, SPED and IN86 files write it; 1058 is Brazil).</summary>
	public class FrmPais : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private BrabevexAutoNum componAutoId;
		private BrabevexText componCodigo, componNome, componCodigoBACEN;
		private Panel cpoBrabevexRoot;
		private Label lblCodigo, lblNome, lblCodigoBACEN;
		private TextBox cpoCodigo, cpoNome, cpoCodigoBACEN;

		public FrmPais(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		private void InitializeComponent()
		{
			cpoBrabevexRoot = new Panel { Name = "cpoBrabevexRoot", Location = new Point(10, 112), Size = new Size(700, 300) };
			SuspendLayout();
			lblCodigo = new Label { Name = "lblCodigo", Text = "Código", Location = new Point(10, 10), Size = new Size(90, 17) };
			cpoCodigo = new TextBox { Name = "cpoCodigo", Location = new Point(10, 27), Size = new Size(90, 21), TabIndex = 2 };
			lblNome = new Label { Name = "lblNome", Text = "Nome", Location = new Point(110, 10), Size = new Size(400, 17) };
			cpoNome = new TextBox { Name = "cpoNome", Location = new Point(110, 27), Size = new Size(400, 21), TabIndex = 3 };
			lblCodigoBACEN = new Label { Name = "lblCodigoBACEN", Text = "Código BACEN", Location = new Point(10, 58), Size = new Size(90, 17) };
			cpoCodigoBACEN = new TextBox { Name = "cpoCodigoBACEN", Location = new Point(10, 75), Size = new Size(90, 21), TabIndex = 4 };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { lblCodigo, cpoCodigo, lblNome, cpoNome, lblCodigoBACEN, cpoCodigoBACEN });
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmPais";
			Text = "País";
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
			componCodigo = Campo("Codigo", lblCodigo, cpoCodigo, "v,10");
			componNome = Campo("Nome", lblNome, cpoNome, "v,60");
			componCodigoBACEN = Campo("CodigoBACEN", lblCodigoBACEN, cpoCodigoBACEN, "v,5");
			// Campo always marks its field required, so the BACEN code is made optional
			// afterwards. This line must follow the Campo call; before that call componCodigoBACEN
			// is still null.
			componCodigoBACEN.Required = false;
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componCodigo;
			componBrabevexFrm.DescLineCompons[1] = componNome;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "FrmPais", "PelsaZa.OfficeManager.Fronteira", "SelPais", "", "frm:1121", "");
			componBrabevexFrm.SetComplInfo("1121", FORM_VERSION, "Pais", "PelsaZa.OfficeManager.Entidade.Pais", false);
			SetFormHandlers();
		}

		/// <summary>
		/// Returns a required text component that is checked on the client as BrabevexString with
		/// the given format. A Validate exception cancels the Validating event and keeps focus in
		/// the box.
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
			c.ValidatingHandler = delegate(object sender, System.ComponentModel.CancelEventArgs e) {
				try { c.Validate(caixa.Text); } catch { e.Cancel = true; }
			};
			return c;
		}
	}
}
