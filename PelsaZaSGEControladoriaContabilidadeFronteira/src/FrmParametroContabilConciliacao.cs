/*
 * Detail form for one conciliation parameter of a cash account: a tipo de documento bancário and
 * the conta contábil it maps to, plus the hidden owning ContaCaixa and AutoId. InitializeComponent
 * builds a label, a text box, a search button and a description label for each visible field
 * through Caixa. ConfigureComponentHandler then binds those controls to Brabevex user-object
 * components through Campo, so the layout step must run first. Both visible fields share
 * cpo_GotFocus and cpo_Validating, which find their component from the control's name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Controladoria.Contabilidade.Fronteira
{
	/// <summary>Um parâmetro contábil de conciliação da conta caixa (grade "Parâmetros Contábeis de Conciliação" de FrmContaCaixa, frm:3600); salvo com a conta.</summary>
	public class FrmParametroContabilConciliacao : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Form version passed to SetComplInfo together with form id 3600.
		/// </summary>
		private const string FORM_VERSION = "1";
		private BrabevexAutoNum componAutoId;
		private BrabevexUserObject componContaCaixaParametrizada;
		private BrabevexUserObject componTipoDocumentoParametrizado;
		private Label lblTipoDocumentoParametrizado;
		private TextBox cpoTipoDocumentoParametrizado;
		private Button btnTipoDocumentoParametrizado;
		private Label lblTipoDocumentoParametrizadoPF;
		private BrabevexUserObject componContaContabilConciliacao;
		private Label lblContaContabilConciliacao;
		private TextBox cpoContaContabilConciliacao;
		private Button btnContaContabilConciliacao;
		private Label lblContaContabilConciliacaoPF;
		private Panel cpoBrabevexRoot;

		public FrmParametroContabilConciliacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// InitializeComponent has to run first, because ConfigureComponentHandler hands the
			// controls it creates to the components; resizing and skinning come in between.
			InitializeComponent();
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Only the panel is created directly here, and it must exist before Caixa is called,
		/// because Caixa adds each field's four controls to cpoBrabevexRoot.
		/// </summary>
		private void InitializeComponent()
		{
			cpoBrabevexRoot = new Panel();
			SuspendLayout();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.Location = new Point(10, 112);
			cpoBrabevexRoot.Size = new Size(750, 420);
			Caixa("TipoDocumentoParametrizado", "Tipo de Documento Bancário", 10, 80, 1, out lblTipoDocumentoParametrizado, out cpoTipoDocumentoParametrizado,
				out btnTipoDocumentoParametrizado, out lblTipoDocumentoParametrizadoPF);
			Caixa("ContaContabilConciliacao", "Conta Contábil de Conciliação", 58, 160, 2, out lblContaContabilConciliacao, out cpoContaContabilConciliacao,
				out btnContaContabilConciliacao, out lblContaContabilConciliacaoPF);
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmParametroContabilConciliacao";
			Text = "Parâmetro Contábil de Conciliação";
			ShowInTaskbar = false;
			ResumeLayout(false);
		}

		/// <summary>
		/// Lays out one lookup field at height y: the label at (10, y), the text box at (10, y+17)
		/// with width largura, a 21-pixel search button right after the box, and a 450-wide
		/// description label starting at 33+largura. For the document type (y 10, largura 80) the
		/// box spans 10 to 90, the button sits at x 90 and the description at x 113. For the
		/// account (y 58, largura 160) the button sits at x 170 and the description at x 193.
		/// </summary>
		private void Caixa(string nome, string texto, int y, int largura, int tab, out Label rotulo, out TextBox caixa, out Button busca, out Label descricao)
		{
			// Each name is a three-letter prefix plus nome; Compon later strips the prefix to find
			// the component.
			rotulo = new Label { Name = "lbl" + nome, Text = texto, Location = new Point(10, y), Size = new Size(300, 17) };
			caixa = new TextBox { Name = "cpo" + nome, Location = new Point(10, y + 17), Size = new Size(largura, 21), TabIndex = tab };
			// The search button is out of the tab order, so Tab goes from one text box straight to
			// the next.
			busca = new Button { Name = "btn" + nome, Location = new Point(10 + largura, y + 17), Size = new Size(21, 21), TabStop = false,
				ImageList = Thread.Presentation.ImageList, ImageIndex = 12 };
			descricao = new Label { Name = "lbl" + nome + "PF", Location = new Point(33 + largura, y + 17), Size = new Size(450, 21), BorderStyle = BorderStyle.Fixed3D };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { rotulo, caixa, busca, descricao });
		}

		private void ConfigureComponentHandler()
		{
			componAutoId = new BrabevexAutoNum();
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Required = true;
			componAutoId.Visible = false;
			// Required reference to the owning ContaCaixa. It is hidden and has no label, box or
			// button, so the user never types it on this form.
			componContaCaixaParametrizada = new BrabevexUserObject();
			componContaCaixaParametrizada.Name = "ContaCaixaParametrizada";
			componContaCaixaParametrizada.SourceName = "ContaCaixaParametrizada";
			componContaCaixaParametrizada.Container = componBrabevexFrm;
			componContaCaixaParametrizada.Required = true;
			componContaCaixaParametrizada.Visible = false;
			componContaCaixaParametrizada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componContaCaixaParametrizada.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
			componContaCaixaParametrizada.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ContaCaixa", "", "");
			// Campo returns a component already bound to the controls Caixa created for this
			// field; only the client, search and expand providers, which depend on the referenced
			// entity, are set afterwards.
			componTipoDocumentoParametrizado = Campo("TipoDocumentoParametrizado", lblTipoDocumentoParametrizado, cpoTipoDocumentoParametrizado,
				btnTipoDocumentoParametrizado, lblTipoDocumentoParametrizadoPF, "TipoDocumentoBancario");
			componTipoDocumentoParametrizado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,6", "");
			componTipoDocumentoParametrizado.SearchProvider = new BrabevexProviderInfo("", "FrmTipoDocumentoBancario", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelTipoDocumentoBancario", "", "frm:1180", "Tipo de Documento Bancário");
			componTipoDocumentoParametrizado.ExpandProvider = new BrabevexProviderInfo("", "FrmTipoDocumentoBancario", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmTipoDocumentoBancario", "", "frm:1180", "Tipo de Documento Bancário");
			componContaContabilConciliacao = Campo("ContaContabilConciliacao", lblContaContabilConciliacao, cpoContaContabilConciliacao,
				btnContaContabilConciliacao, lblContaContabilConciliacaoPF, "Conta");
			componContaContabilConciliacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,32", "");
			componContaContabilConciliacao.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
			componContaContabilConciliacao.SearchProvider = new BrabevexProviderInfo("", "FrmConta", "PelsaZa.SGE.Fronteira", "SelConta", "", "frm:605", "Conta Contábil de Conciliação");
			componContaContabilConciliacao.ExpandProvider = new BrabevexProviderInfo("", "FrmConta", "PelsaZa.SGE.Fronteira", "FrmConta", "", "frm:605", "Conta Contábil de Conciliação");

			// The key is the hidden AutoId and the description line shows the document type;
			// SetComplInfo registers the form as 3600 for ParametroContabilConciliacao, and
			// SetFormHandlers runs last, once every component exists.
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componTipoDocumentoParametrizado;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelContaCaixa", "", "frm:1161", "");
			componBrabevexFrm.SetComplInfo("3600", FORM_VERSION, "Parâmetro Contábil de Conciliação", "PelsaZa.SGE.Entidade.ParametroContabilConciliacao", false);
			SetFormHandlers();
		}

		/// <summary>
		/// Builds a required user-object component whose Name and SourceName are both nome. It
		/// attaches the four controls from Caixa and the shared handlers, and points its server
		/// provider at the given entity type in PelsaZa.SGE.Entidade.
		/// </summary>
		private BrabevexUserObject Campo(string nome, Label rotulo, TextBox caixa, Button busca, Label descricao, string entidade)
		{
			BrabevexUserObject c = new BrabevexUserObject();
			c.Name = nome;
			c.SourceName = nome;
			c.Container = componBrabevexFrm;
			c.Required = true;
			c.LabelControl = rotulo;
			c.EKControl = caixa;
			c.SearchControl = busca;
			c.PFControl = descricao;
			c.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", entidade, "", "");
			c.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			c.GotFocusHandler = new EventHandler(cpo_GotFocus);
			return c;
		}

		private BrabevexField Compon(object sender)
		{
			// Strips the three-character prefix from the sender's Name:
			// cpoContaContabilConciliacao becomes ContaContabilConciliacao, which is the
			// component's key in Compons.
			return (BrabevexField)componBrabevexFrm.Compons[((Control)sender).Name.Substring(3)];
		}

		public void cpo_GotFocus(object sender, EventArgs e)
		{
			Compon(sender).GotFocus(sender, e);
		}

		public void cpo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Validate receives the raw text of the control; any exception it throws is caught
				// below and turned into a cancelled event, which keeps focus on the field.
				Compon(sender).Validate(((Control)sender).Text);
			}
			catch
			{
				// Because of the null check, the handler can also be called directly without event
				// args; in that case the exception is swallowed and nothing is cancelled.
				if (e != null)
					e.Cancel = true;
			}
		}
	}
}
