/*
 * Builds the city register by hand on FrmBrabevexDetailEntry. The constructor creates the WinForms
 * controls, sizes and skins the form from the thread's presentation settings, then binds the
 * controls to Brabevex components. ConfigureComponentHandler makes the Nome, CodigoIBGE and Codigo
 * text components through Campo. It builds the EstadoMunicipio object component by hand, pairing a
 * typed code box, a search button and an extra label with the Estado entity, SelEstado and
 * FrmEstado. Nome alone forms the description line, and the hidden AutoId is the key.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.OfficeManager.Fronteira
{
	/// <summary>Register of the cities (frm:1125; the city fields of many screens expand it): name, state, IBGE code and the code those fields type.</summary>
	public class FrmMunicipio : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private BrabevexAutoNum componAutoId;
		private BrabevexText componNome, componCodigoIBGE, componCodigo;
		private BrabevexUserObject componEstadoMunicipio;
		private Panel cpoBrabevexRoot;
		private Label lblNome, lblCodigoIBGE, lblEstadoMunicipio, lblEstadoMunicipioPF, lblCodigo;
		private TextBox cpoNome, cpoCodigoIBGE, cpoEstadoMunicipio, cpoCodigo;
		private Button btnEstadoMunicipio;

		public FrmMunicipio(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			// This step must follow InitializeComponent, because the components bind labels, boxes
			// and btnEstadoMunicipio that exist only after it runs.
			ConfigureComponentHandler();
		}

		private void InitializeComponent()
		{
			cpoBrabevexRoot = new Panel { Name = "cpoBrabevexRoot", Location = new Point(10, 112), Size = new Size(700, 300) };
			SuspendLayout();
			lblNome = new Label { Name = "lblNome", Text = "Nome", Location = new Point(10, 10), Size = new Size(400, 17) };
			cpoNome = new TextBox { Name = "cpoNome", Location = new Point(10, 27), Size = new Size(400, 21), TabIndex = 2 };
			lblEstadoMunicipio = new Label { Name = "lblEstadoMunicipio", Text = "Estado", Location = new Point(10, 60), Size = new Size(200, 17) };
			cpoEstadoMunicipio = new TextBox { Name = "cpoEstadoMunicipio", Location = new Point(10, 77), Size = new Size(50, 21), TabIndex = 3 };
			btnEstadoMunicipio = new Button { Name = "btnEstadoMunicipio", Location = new Point(60, 77), Size = new Size(21, 21), TabStop = false,
				ImageList = Thread.Presentation.ImageList, ImageIndex = 12 };
			lblEstadoMunicipioPF = new Label { Name = "lblEstadoMunicipioPF", Location = new Point(85, 77), Size = new Size(300, 21) };
			lblCodigoIBGE = new Label { Name = "lblCodigoIBGE", Text = "Código IBGE", Location = new Point(420, 10), Size = new Size(100, 17) };
			cpoCodigoIBGE = new TextBox { Name = "cpoCodigoIBGE", Location = new Point(420, 27), Size = new Size(80, 21), TabIndex = 4 };
			lblCodigo = new Label { Name = "lblCodigo", Text = "Código", Location = new Point(510, 10), Size = new Size(100, 17) };
			cpoCodigo = new TextBox { Name = "cpoCodigo", Location = new Point(510, 27), Size = new Size(100, 21), TabIndex = 5 };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { lblNome, cpoNome, lblEstadoMunicipio, cpoEstadoMunicipio, btnEstadoMunicipio, lblEstadoMunicipioPF,
				lblCodigoIBGE, cpoCodigoIBGE, lblCodigo, cpoCodigo });
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmMunicipio";
			Text = "Município";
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
			// Only Nome is required; CodigoIBGE and Codigo may stay empty. That is why this Campo
			// takes an obrigatorio flag, whereas the Campo in FrmEstado, FrmPais and FrmProfissao
			// always sets Required.
			componNome = Campo("Nome", lblNome, cpoNome, "v,60", true);
			componCodigoIBGE = Campo("CodigoIBGE", lblCodigoIBGE, cpoCodigoIBGE, "v,7", false);
			componCodigo = Campo("Codigo", lblCodigo, cpoCodigo, "v,10", false);
			componEstadoMunicipio = new BrabevexUserObject();
			componEstadoMunicipio.Name = "EstadoMunicipio";
			componEstadoMunicipio.SourceName = "EstadoMunicipio";
			componEstadoMunicipio.Container = componBrabevexFrm;
			componEstadoMunicipio.LabelControl = lblEstadoMunicipio;
			componEstadoMunicipio.EKControl = cpoEstadoMunicipio;
			componEstadoMunicipio.SearchControl = btnEstadoMunicipio;
			componEstadoMunicipio.PFControl = lblEstadoMunicipioPF;
			componEstadoMunicipio.Required = true;
			// The typed state code is checked on the client as a BrabevexWord with format v,2, and
			// the server provider names the Estado entity. The search button opens SelEstado and
			// expanding opens FrmEstado, both under frm:1123.
			componEstadoMunicipio.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,2", "");
			componEstadoMunicipio.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Estado", "", "");
			componEstadoMunicipio.SearchProvider = new BrabevexProviderInfo("", "FrmEstado", "PelsaZa.OfficeManager.Fronteira", "SelEstado", "", "frm:1123", "Estado");
			componEstadoMunicipio.ExpandProvider = new BrabevexProviderInfo("", "FrmEstado", "PelsaZa.OfficeManager.Fronteira", "FrmEstado", "", "frm:1123", "Estado");
			componEstadoMunicipio.GotFocusHandler = new EventHandler(componEstadoMunicipio.GotFocus);
			// This follows the same pattern as Campo: any exception from Validate cancels the
			// Validating event, so focus stays in cpoEstadoMunicipio.
			componEstadoMunicipio.ValidatingHandler = delegate(object sender, System.ComponentModel.CancelEventArgs e) {
				try { componEstadoMunicipio.Validate(cpoEstadoMunicipio.Text); } catch { e.Cancel = true; }
			};
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componNome;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "SelMunicipio", "", "frm:1125", "");
			componBrabevexFrm.SetComplInfo("1125", FORM_VERSION, "Municipio", "PelsaZa.OfficeManager.Entidade.Municipio", false);
			SetFormHandlers();
		}

		/// <summary>
		/// Builds one text component bound to a label and a box. obrigatorio sets Required, and
		/// every value is checked on the client as BrabevexString with the given format.
		/// </summary>
		private BrabevexText Campo(string nome, Label rotulo, TextBox caixa, string formato, bool obrigatorio)
		{
			BrabevexText c = new BrabevexText();
			c.Name = nome;
			c.SourceName = nome;
			c.Container = componBrabevexFrm;
			c.LabelControl = rotulo;
			c.EKControl = caixa;
			c.Required = obrigatorio;
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", formato, "");
			c.GotFocusHandler = new EventHandler(c.GotFocus);
			c.ValidatingHandler = delegate(object sender, System.ComponentModel.CancelEventArgs e) {
				try { c.Validate(caixa.Text); } catch { e.Cancel = true; }
			};
			return c;
		}
	}
}
