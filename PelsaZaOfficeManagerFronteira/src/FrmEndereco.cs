using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.OfficeManager.Fronteira
{
	/// <summary>Register of the addresses (frm:1127; a person's address and the tickets' origin address open it): street, number, district, CEP, city and state.</summary>
	public class FrmEndereco : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private BrabevexAutoNum componAutoId;
		private BrabevexText componLogradouro, componNumero, componComplemento, componBairro, componCEP;
		private Label lblLogradouro, lblNumero, lblComplemento, lblBairro, lblCEP;
		private TextBox cpoLogradouro, cpoNumero, cpoComplemento, cpoBairro, cpoCEP;
		private BrabevexUserObject componCidade, componEstadoEndereco;
		private Label lblCidade, lblCidadePF, lblEstadoEndereco, lblEstadoEnderecoPF;
		private TextBox cpoCidade, cpoEstadoEndereco;
		private Button btnCidade, btnEstadoEndereco;
		private Panel cpoBrabevexRoot;

		public FrmEndereco(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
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
			Caixa("Logradouro", "Logradouro", 10, 10, 400, 2, out lblLogradouro, out cpoLogradouro);
			Caixa("Numero", "Número", 10, 55, 80, 3, out lblNumero, out cpoNumero);
			Caixa("Complemento", "Complemento", 10, 100, 250, 4, out lblComplemento, out cpoComplemento);
			Caixa("Bairro", "Bairro", 10, 145, 250, 5, out lblBairro, out cpoBairro);
			Caixa("CEP", "CEP", 10, 190, 100, 6, out lblCEP, out cpoCEP);
			Consulta("Cidade", "Cidade", 235, 7, out lblCidade, out cpoCidade, out btnCidade, out lblCidadePF);
			Consulta("EstadoEndereco", "UF", 280, 8, out lblEstadoEndereco, out cpoEstadoEndereco, out btnEstadoEndereco, out lblEstadoEnderecoPF);
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmEndereco";
			Text = "Endereço";
			ResumeLayout(false);
		}

		private BrabevexText Texto(string nome, Label rotulo, TextBox caixa, bool obrigatorio, string primitivo, string formato)
		{
			BrabevexText c = new BrabevexText();
			Campo(c, nome, rotulo, caixa, obrigatorio);
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, formato, "");
			return c;
		}

		private void ConfigureComponentHandler()
		{
			componAutoId = new BrabevexAutoNum();
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Required = true;
			componAutoId.Visible = false;
			componLogradouro = Texto("Logradouro", lblLogradouro, cpoLogradouro, true, "BrabevexString", "v,60");
			componNumero = Texto("Numero", lblNumero, cpoNumero, false, "BrabevexNatural", "v,6");
			componComplemento = Texto("Complemento", lblComplemento, cpoComplemento, false, "BrabevexString", "v,30");
			componBairro = Texto("Bairro", lblBairro, cpoBairro, false, "BrabevexString", "v,30");
			componCEP = Texto("CEP", lblCEP, cpoCEP, false, "BrabevexString", "v,9");
			componCidade = Objeto("Cidade", lblCidade, cpoCidade, btnCidade, lblCidadePF, false, "BrabevexWord", "v,10",
				new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", ""),
				new BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "SelMunicipio", "", "frm:1125", "Cidade"));
			componEstadoEndereco = Objeto("EstadoEndereco", lblEstadoEndereco, cpoEstadoEndereco, btnEstadoEndereco, lblEstadoEnderecoPF, false, "BrabevexWord", "v,2",
				new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Estado", "", ""),
				new BrabevexProviderInfo("", "FrmEstado", "PelsaZa.OfficeManager.Fronteira", "SelEstado", "", "frm:1123", "UF"));

			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componLogradouro;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "FrmEndereco", "PelsaZa.OfficeManager.Fronteira", "SelEndereco", "", "frm:1127", "");
			componBrabevexFrm.SetComplInfo("1127", FORM_VERSION, "Endereço", "PelsaZa.OfficeManager.Entidade.Endereco", false);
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
