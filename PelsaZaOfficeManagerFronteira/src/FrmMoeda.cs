using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.OfficeManager.Fronteira
{
	/// <summary>Cadastro das moedas e índices (frm:595; os campos Moeda e Índice de contas, materiais, contratos e aplicações o abrem).</summary>
	public class FrmMoeda : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private BrabevexAutoNum componAutoId;
		private BrabevexText componCodigo;
		private Label lblCodigo;
		private TextBox cpoCodigo;
		private BrabevexText componNome;
		private Label lblNome;
		private TextBox cpoNome;
		private BrabevexText componTipoMoeda;
		private Label lblTipoMoeda;
		private TextBox cpoTipoMoeda;
		private BrabevexText componTipoValor;
		private Label lblTipoValor;
		private TextBox cpoTipoValor;
		private BrabevexText componDiarioMensal;
		private Label lblDiarioMensal;
		private TextBox cpoDiarioMensal;
		private BrabevexBoolean componEstrangeira;
		private CheckBox cpoEstrangeira;
		private Panel cpoBrabevexRoot;

		public FrmMoeda(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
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
			Caixa("Codigo", "Código", 10, 10, 100, 2, out lblCodigo, out cpoCodigo);
			Caixa("Nome", "Nome", 10, 55, 400, 3, out lblNome, out cpoNome);
			Caixa("TipoMoeda", "Tipo (F = Fundo, M = Moeda, I = Índice)", 10, 100, 40, 4, out lblTipoMoeda, out cpoTipoMoeda);
			Caixa("TipoValor", "Tipo de Valor (C = Cotação)", 10, 145, 40, 5, out lblTipoValor, out cpoTipoValor);
			Caixa("DiarioMensal", "Periodicidade (D = Diária, M = Mensal)", 10, 190, 40, 6, out lblDiarioMensal, out cpoDiarioMensal);
			cpoEstrangeira = new CheckBox { Name = "cpoEstrangeira", Text = "Moeda Estrangeira", Location = new Point(10, 235), Size = new Size(200, 21), TabIndex = 7 };
			cpoBrabevexRoot.Controls.Add(cpoEstrangeira);
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmMoeda";
			Text = "Moeda / Índice";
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
			componCodigo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componNome = new BrabevexText();
			Campo(componNome, "Nome", lblNome, cpoNome, true);
			componNome.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			componTipoMoeda = new BrabevexText();
			Campo(componTipoMoeda, "TipoMoeda", lblTipoMoeda, cpoTipoMoeda, false);
			componTipoMoeda.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlpha", "v,1", "");
			componTipoValor = new BrabevexText();
			Campo(componTipoValor, "TipoValor", lblTipoValor, cpoTipoValor, false);
			componTipoValor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlpha", "v,1", "");
			componDiarioMensal = new BrabevexText();
			Campo(componDiarioMensal, "DiarioMensal", lblDiarioMensal, cpoDiarioMensal, false);
			componDiarioMensal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlpha", "v,1", "");
			componEstrangeira = new BrabevexBoolean();
			Campo(componEstrangeira, "Estrangeira", null, cpoEstrangeira, false);

			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componNome;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "FrmMoeda", "PelsaZa.OfficeManager.Fronteira", "SelMoeda", "", "frm:595", "");
			componBrabevexFrm.SetComplInfo("595", FORM_VERSION, "Moeda / Índice", "PelsaZa.OfficeManager.Entidade.Moeda", false);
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
