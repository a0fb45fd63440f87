using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.OfficeManager.Fronteira
{
	/// <summary>Register of the persons (frm:1129; the person fields of clients, creditors, drivers, guarantors... open it): name, corporate name, kind, CPF/CNPJ, state registration, e-mail and address.</summary>
	public class FrmPessoa : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private BrabevexAutoNum componAutoId;
		private BrabevexText componNome;
		private Label lblNome;
		private TextBox cpoNome;
		private BrabevexText componRazaoSocial;
		private Label lblRazaoSocial;
		private TextBox cpoRazaoSocial;
		private BrabevexText componTipo;
		private Label lblTipo;
		private TextBox cpoTipo;
		private BrabevexText componCNP;
		private Label lblCNP;
		private TextBox cpoCNP;
		private BrabevexText componInscrEstadual;
		private Label lblInscrEstadual;
		private TextBox cpoInscrEstadual;
		private BrabevexText componEmail;
		private Label lblEmail;
		private TextBox cpoEmail;
		private BrabevexUserObject componEnderecoPessoa;
		private Label lblEnderecoPessoa, lblEnderecoPessoaPF;
		private TextBox cpoEnderecoPessoa;
		private Button btnEnderecoPessoa;
		private Panel cpoBrabevexRoot;

		public FrmPessoa(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		private void InitializeComponent()
		{
			cpoBrabevexRoot = new Panel();
			SuspendLayout();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.Location = new Point(10, 112);
			cpoBrabevexRoot.Size = new Size(750, 420);
			Caixa("Nome", "Nome", 10, 10, 400, 2, out lblNome, out cpoNome);
			Caixa("RazaoSocial", "Razão Social", 10, 55, 400, 3, out lblRazaoSocial, out cpoRazaoSocial);
			Caixa("Tipo", "Tipo (F = Física, J = Jurídica)", 10, 100, 40, 4, out lblTipo, out cpoTipo);
			Caixa("CNP", "CPF/CNPJ", 10, 145, 200, 5, out lblCNP, out cpoCNP);
			Caixa("InscrEstadual", "Inscrição Estadual", 10, 190, 200, 6, out lblInscrEstadual, out cpoInscrEstadual);
			Caixa("Email", "E-mail", 10, 235, 400, 7, out lblEmail, out cpoEmail);
			Consulta("EnderecoPessoa", "Endereço", 280, 8, out lblEnderecoPessoa, out cpoEnderecoPessoa, out btnEnderecoPessoa, out lblEnderecoPessoaPF);
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmPessoa";
			Text = "Pessoa";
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
			componNome = new BrabevexText();
			Campo(componNome, "Nome", lblNome, cpoNome, true);
			componNome.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,120", "");
			componRazaoSocial = new BrabevexText();
			Campo(componRazaoSocial, "RazaoSocial", lblRazaoSocial, cpoRazaoSocial, false);
			componRazaoSocial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,120", "");
			componTipo = new BrabevexText();
			Campo(componTipo, "Tipo", lblTipo, cpoTipo, false);
			componTipo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlpha", "v,1", "");
			componCNP = new BrabevexText();
			Campo(componCNP, "CNP", lblCNP, cpoCNP, false);
			componCNP.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,20", "");
			componInscrEstadual = new BrabevexText();
			Campo(componInscrEstadual, "InscrEstadual", lblInscrEstadual, cpoInscrEstadual, false);
			componInscrEstadual.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,20", "");
			componEmail = new BrabevexText();
			Campo(componEmail, "Email", lblEmail, cpoEmail, false);
			componEmail.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,120", "");
			componEnderecoPessoa = Objeto("EnderecoPessoa", lblEnderecoPessoa, cpoEnderecoPessoa, btnEnderecoPessoa, lblEnderecoPessoaPF, false, "BrabevexAutoNum", "",
				new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Endereco", "", ""),
				new BrabevexProviderInfo("", "FrmEndereco", "PelsaZa.OfficeManager.Fronteira", "SelEndereco", "", "frm:1127", "Endereço"));

			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componNome;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "SelPessoa", "", "frm:1129", "");
			componBrabevexFrm.SetComplInfo("1129", FORM_VERSION, "Pessoa", "PelsaZa.OfficeManager.Entidade.Pessoa", false);
			SetFormHandlers();
		}

		private void Consulta(string nome, string texto, int y, int tab, out Label rotulo, out TextBox caixa, out Button botao, out Label descricao)
		{
			Caixa(nome, texto, 10, y, 130, tab, out rotulo, out caixa);
			botao = new Button { Name = "btn" + nome, Location = new Point(142, y + 16), Size = new Size(24, 21), TabStop = false, ImageList = Thread.Presentation.ImageList, ImageIndex = 12 };
			descricao = new Label { Name = "lbl" + nome + "PF", Location = new Point(170, y + 17), Size = new Size(400, 20), BorderStyle = BorderStyle.Fixed3D, ForeColor = Color.Gray };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { botao, descricao });
		}

		private BrabevexUserObject Objeto(string nome, Label rotulo, TextBox caixa, Button botao, Label descricao, bool obrigatorio, string primitivo, string formato,
			BrabevexProviderInfo servidor, BrabevexProviderInfo busca)
		{
			BrabevexUserObject c = new BrabevexUserObject();
			Campo(c, nome, rotulo, caixa, obrigatorio);
			c.SearchControl = botao;
			c.PFControl = descricao;
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, formato, "");
			c.ServerProvider = servidor;
			c.SearchProvider = busca;
			c.ExpandProvider = new BrabevexProviderInfo("", busca.AssemblyName, busca.NameSpace, busca.AssemblyName, "", busca.Key, busca.Label);
			return c;
		}

		private void Caixa(string nome, string texto, int x, int y, int largura, int tab, out Label rotulo, out TextBox caixa)
		{
			rotulo = new Label { Name = "lbl" + nome, Text = texto, Location = new Point(x, y), Size = new Size(Math.Max(largura, 250), 17) };
			caixa = new TextBox { Name = "cpo" + nome, Location = new Point(x, y + 17), Size = new Size(largura, 21), TabIndex = tab };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { rotulo, caixa });
		}

		private void Campo(BrabevexField c, string nome, Label rotulo, Control caixa, bool obrigatorio)
		{
			c.Name = nome;
			c.SourceName = nome;
			c.Container = componBrabevexFrm;
			c.LabelControl = rotulo;
			if (c is BrabevexText)
				((BrabevexText)c).EKControl = (TextBox)caixa;
			else if (c is BrabevexUserObject)
				((BrabevexUserObject)c).EKControl = (TextBox)caixa;
			else
				((BrabevexBoolean)c).EKControl = (CheckBox)caixa;
			c.Required = obrigatorio;
			c.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			c.GotFocusHandler = new EventHandler(cpo_GotFocus);
		}

		private BrabevexField Compon(object sender)
		{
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
				CheckBox marca = sender as CheckBox;
				Compon(sender).Validate(marca != null ? (object)marca.Checked : ((Control)sender).Text);
			}
			catch
			{
				if (e != null)
					e.Cancel = true;
			}
		}
	}
}
