using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Register of the companies (frm:128; the company fields of many screens open it): code, its person, branch, head office and accounting firm.</summary>
	public class FrmEmpresa : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private BrabevexAutoNum componAutoId;
		private BrabevexText componCodigo;
		private Label lblCodigo;
		private TextBox cpoCodigo;
		private BrabevexUserObject componPessoa, componEmpresaPai, componEmpresaContabil;
		private Label lblPessoa, lblPessoaPF, lblEmpresaPai, lblEmpresaPaiPF, lblEmpresaContabil, lblEmpresaContabilPF;
		private TextBox cpoPessoa, cpoEmpresaPai, cpoEmpresaContabil;
		private Button btnPessoa, btnEmpresaPai, btnEmpresaContabil;
		private BrabevexBoolean componFilial;
		private CheckBox cpoFilial;
		private Panel cpoBrabevexRoot;

		public FrmEmpresa(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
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
			Caixa("Codigo", "Código", 10, 10, 150, 2, out lblCodigo, out cpoCodigo);
			Consulta("Pessoa", "Pessoa", 55, 3, out lblPessoa, out cpoPessoa, out btnPessoa, out lblPessoaPF);
			cpoFilial = new CheckBox { Name = "cpoFilial", Text = "Filial", Location = new Point(10, 100), Size = new Size(200, 21), TabIndex = 4 };
			cpoBrabevexRoot.Controls.Add(cpoFilial);
			Consulta("EmpresaPai", "Empresa Matriz", 130, 5, out lblEmpresaPai, out cpoEmpresaPai, out btnEmpresaPai, out lblEmpresaPaiPF);
			Consulta("EmpresaContabil", "Empresa Contábil", 175, 6, out lblEmpresaContabil, out cpoEmpresaContabil, out btnEmpresaContabil, out lblEmpresaContabilPF);
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmEmpresa";
			Text = "Empresa";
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
			componCodigo = new BrabevexText();
			Campo(componCodigo, "Codigo", lblCodigo, cpoCodigo, true);
			componCodigo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,20", "");
			componPessoa = Objeto("Pessoa", lblPessoa, cpoPessoa, btnPessoa, lblPessoaPF, true, "BrabevexAutoNum", "",
				new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa", "", ""),
				new BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "SelPessoa", "", "frm:1129", "Pessoa"));
			componFilial = new BrabevexBoolean();
			Campo(componFilial, "Filial", null, cpoFilial, false);
			componEmpresaPai = Objeto("EmpresaPai", lblEmpresaPai, cpoEmpresaPai, btnEmpresaPai, lblEmpresaPaiPF, false, "BrabevexWord", "v,20",
				new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", ""),
				new BrabevexProviderInfo("", "FrmEmpresa", "PelsaZa.SGE.Fronteira", "SelEmpresa", "", "frm:128", "Empresa"));
			componEmpresaContabil = Objeto("EmpresaContabil", lblEmpresaContabil, cpoEmpresaContabil, btnEmpresaContabil, lblEmpresaContabilPF, false, "BrabevexWord", "v,20",
				new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "EmpresaContabil", "", ""),
				new BrabevexProviderInfo("", "FrmEmpresaContabil", "PelsaZa.SGE.Fronteira", "SelEmpresaContabil", "", "frm:0", "Empresa Contábil"));

			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componCodigo;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "FrmEmpresa", "PelsaZa.SGE.Fronteira", "SelEmpresa", "", "frm:128", "");
			componBrabevexFrm.SetComplInfo("128", FORM_VERSION, "Empresa", "PelsaZa.SGE.Entidade.Empresa", false);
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
