using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Cadastro das bandeiras de cartão (frm:4530; o campo Bandeira do documento bancário o abre).</summary>
	public class FrmBandeiraCartao : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private BrabevexAutoNum componAutoId;
		private BrabevexText componCodigo;
		private Label lblCodigo;
		private TextBox cpoCodigo;
		private BrabevexText componDescricao;
		private Label lblDescricao;
		private TextBox cpoDescricao;
		private Panel cpoBrabevexRoot;

		public FrmBandeiraCartao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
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
			Caixa("Codigo", "Código", 10, 10, 80, 2, out lblCodigo, out cpoCodigo);
			Caixa("Descricao", "Descrição", 10, 55, 400, 3, out lblDescricao, out cpoDescricao);
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmBandeiraCartao";
			Text = "Bandeira de Cartão";
			ResumeLayout(false);
		}

		private void Caixa(string nome, string texto, int x, int y, int largura, int tab, out Label rotulo, out TextBox caixa)
		{
			rotulo = new Label { Name = "lbl" + nome, Text = texto, Location = new Point(x, y), Size = new Size(Math.Max(largura, 250), 17) };
			caixa = new TextBox { Name = "cpo" + nome, Location = new Point(x, y + 17), Size = new Size(largura, 21), TabIndex = tab };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { rotulo, caixa });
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
			componCodigo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,6", "");
			componDescricao = new BrabevexText();
			Campo(componDescricao, "Descricao", lblDescricao, cpoDescricao, true);
			componDescricao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");

			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componDescricao;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "FrmBandeiraCartao", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelBandeiraCartao", "", "frm:4530", "");
			componBrabevexFrm.SetComplInfo("4530", FORM_VERSION, "BandeiraCartao", "PelsaZa.SGE.Entidade.BandeiraCartao", false);
			SetFormHandlers();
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
