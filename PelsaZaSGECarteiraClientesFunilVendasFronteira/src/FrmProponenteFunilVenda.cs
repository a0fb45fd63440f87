/*
 * Builds a small detail-entry form with a single person lookup and registers it, together with two
 * hidden fields, with the inherited framework form component componBrabevexFrm. The constructor
 * lays out the controls first, then sizes and skins the form, and only then configures the
 * components, because those components take the controls as their label, key, search and
 * description parts. ConfigureComponentHandler fills in the form component's key, description
 * line, search provider and identity before it calls SetFormHandlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	/// <summary>Detalhe de uma linha da grade de proponentes dos funis (frm:5139; 085/089/097/116/131/150/154 a expandem): a pessoa proponente; salvo com o funil.</summary>
	public class FrmProponenteFunilVenda : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Passed as the version argument to SetComplInfo, next to the form number.
		/// </summary>
		private const string FORM_VERSION = "1";
		private Panel cpoBrabevexRoot;
		private Label lblPessoaProponente, lblPessoaProponentePF;
		private TextBox cpoPessoaProponente;
		private Button btnPessoaProponente;
		private BrabevexAutoNum componAutoId;
		private BrabevexUserObject componFunilVendaProponente;
		private BrabevexUserObject componPessoaProponente;

		/// <summary>
		/// InitializeComponent must run before ConfigureComponentHandler, because the component
		/// setup attaches the label, text box and button created there. The size comes from the
		/// thread's presentation settings, so every instance opens with the same dimensions.
		/// </summary>
		public FrmProponenteFunilVenda(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		/// <summary>
		/// ResumeLayout(false) turns layout back on without forcing an immediate layout pass over
		/// the controls added here.
		/// </summary>
		private void InitializeComponent()
		{
			cpoBrabevexRoot = new Panel { Name = "cpoBrabevexRoot", Location = new Point(10, 112), Size = new Size(700, 300) };
			SuspendLayout();
			lblPessoaProponente = new Label { Name = "lblPessoaProponente", Text = "Pessoa", Location = new Point(10, 10), Size = new Size(300, 17) };
			cpoPessoaProponente = new TextBox { Name = "cpoPessoaProponente", Location = new Point(10, 27), Size = new Size(90, 21), TabIndex = 2 };
			btnPessoaProponente = new Button { Name = "btnPessoaProponente", Location = new Point(100, 27), Size = new Size(21, 21), TabStop = false,
				ImageList = Thread.Presentation.ImageList, ImageIndex = 12 };
			lblPessoaProponentePF = new Label { Name = "lblPessoaProponentePF", Location = new Point(125, 27), Size = new Size(500, 21) };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { lblPessoaProponente, cpoPessoaProponente, btnPessoaProponente, lblPessoaProponentePF });
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmProponenteFunilVenda";
			Text = "Proponente";
			ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			// Hidden, required key field, registered at index 0 of PKCompons further down.
			componAutoId = new BrabevexAutoNum();
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Required = true;
			componAutoId.Visible = false;
			// Hidden, optional object field, with no visible control attached.
			componFunilVendaProponente = new BrabevexUserObject();
			componFunilVendaProponente.Name = "FunilVendaProponente";
			componFunilVendaProponente.SourceName = "FunilVendaProponente";
			componFunilVendaProponente.Container = componBrabevexFrm;
			componFunilVendaProponente.Required = false;
			componFunilVendaProponente.Visible = false;
			componFunilVendaProponente.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			componFunilVendaProponente.ServerProvider = new BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "FunilVendaEmpreendimento", "", "");
			// The visible lookup: the text box holds the typed key, the button opens the search
			// form, and lblPessoaProponentePF takes the PFControl role. It is required and is the
			// form's description-line component.
			componPessoaProponente = new BrabevexUserObject();
			componPessoaProponente.Name = "PessoaProponente";
			componPessoaProponente.SourceName = "PessoaProponente";
			componPessoaProponente.Container = componBrabevexFrm;
			componPessoaProponente.LabelControl = lblPessoaProponente;
			componPessoaProponente.EKControl = cpoPessoaProponente;
			componPessoaProponente.SearchControl = btnPessoaProponente;
			componPessoaProponente.PFControl = lblPessoaProponentePF;
			componPessoaProponente.Required = true;
			componPessoaProponente.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			componPessoaProponente.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa", "", "");
			componPessoaProponente.SearchProvider = new BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "SelPessoa", "", "frm:1129", "Proponente");
			componPessoaProponente.ExpandProvider = new BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "FrmPessoa", "", "frm:1129", "Proponente");
			componPessoaProponente.GotFocusHandler = new EventHandler(componPessoaProponente.GotFocus);
			// Any exception from Validate cancels the Validating event, so focus stays in the text
			// box until the value passes; the exception itself is discarded.
			componPessoaProponente.ValidatingHandler = delegate(object sender, System.ComponentModel.CancelEventArgs e) {
				try { componPessoaProponente.Validate(cpoPessoaProponente.Text); } catch { e.Cancel = true; }
			};
			// The form reference, description line and primary key are set before SetComplInfo and
			// SetFormHandlers, which come last once every component is registered.
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componPessoaProponente;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "SelFunilVendaEmpreendimento", "", "frm:676", "");
			componBrabevexFrm.SetComplInfo("5139", FORM_VERSION, "Proponente", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.ProponenteFunilVenda", false);
			SetFormHandlers();
		}
	}
}
