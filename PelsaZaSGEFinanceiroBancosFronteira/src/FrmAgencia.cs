using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Cadastro das agências bancárias (frm:1136; o campo Agência da conta caixa o abre): número, descrição e banco.</summary>
	public class FrmAgencia : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private BrabevexAutoNum componAutoId;
		private BrabevexUserObject componBancoAgencia;
		private Label lblBancoAgencia;
		private TextBox cpoBancoAgencia;
		private Button btnBancoAgencia;
		private Label lblBancoAgenciaPF;
		private BrabevexText componNumero;
		private Label lblNumero;
		private TextBox cpoNumero;
		private BrabevexText componDescricao;
		private Label lblDescricao;
		private TextBox cpoDescricao;
		private Panel cpoBrabevexRoot;

		public FrmAgencia(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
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
			Caixa("BancoAgencia", "Banco", 10, 10, 60, 2, out lblBancoAgencia, out cpoBancoAgencia);
			btnBancoAgencia = new Button { Name = "btnBancoAgencia", Text = "S", Location = new Point(70, 27), Size = new Size(21, 21) };
			lblBancoAgenciaPF = new Label { Name = "lblBancoAgenciaPF", Location = new Point(91, 27), Size = new Size(300, 21) };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { btnBancoAgencia, lblBancoAgenciaPF });
			Caixa("Numero", "Número", 10, 55, 100, 3, out lblNumero, out cpoNumero);
			Caixa("Descricao", "Descrição", 10, 100, 400, 4, out lblDescricao, out cpoDescricao);
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmAgencia";
			Text = "Agência";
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
			componBancoAgencia = new BrabevexUserObject();
			Campo(componBancoAgencia, "BancoAgencia", lblBancoAgencia, cpoBancoAgencia, true);
			componBancoAgencia.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			componBancoAgencia.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Banco", "", "");
			componBancoAgencia.SearchProvider = new BrabevexProviderInfo("", "FrmBanco", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelBanco", "", "frm:1132", "Banco");
			componBancoAgencia.ExpandProvider = new BrabevexProviderInfo("", "FrmBanco", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmBanco", "", "frm:1132", "Banco");
			componBancoAgencia.SearchControl = btnBancoAgencia;
			componBancoAgencia.PFControl = lblBancoAgenciaPF;
			componNumero = new BrabevexText();
			Campo(componNumero, "Numero", lblNumero, cpoNumero, true);
			componNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
			componDescricao = new BrabevexText();
			Campo(componDescricao, "Descricao", lblDescricao, cpoDescricao, true);
			componDescricao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");

			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componDescricao;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "FrmAgencia", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelAgencia", "", "frm:1136", "");
			componBrabevexFrm.SetComplInfo("1136", FORM_VERSION, "Agência", "PelsaZa.SGE.Entidade.Agencia", false);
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
