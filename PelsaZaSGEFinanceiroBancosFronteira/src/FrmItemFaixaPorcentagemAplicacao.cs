using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Um item (intervalo de dias e porcentagem) da faixa de porcentagem de aplicação (grade Itens de FrmFaixaPorcentagemAplicacao, frm:5533); salvo com a faixa.</summary>
	public class FrmItemFaixaPorcentagemAplicacao : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private BrabevexAutoNum componAutoId;
		private BrabevexUserObject componFaixa;
		private BrabevexNum componDiasInicial;
		private Label lblDiasInicial;
		private TextBox cpoDiasInicial;
		private BrabevexNum componDiasFinal;
		private Label lblDiasFinal;
		private TextBox cpoDiasFinal;
		private BrabevexNum componPorcentagem;
		private Label lblPorcentagem;
		private TextBox cpoPorcentagem;
		private Panel cpoBrabevexRoot;

		public FrmItemFaixaPorcentagemAplicacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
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
			Caixa("DiasInicial", "Dias Inicial", 10, 10, 80, 2, out lblDiasInicial, out cpoDiasInicial);
			Caixa("DiasFinal", "Dias Final (0 = sem limite)", 10, 55, 80, 3, out lblDiasFinal, out cpoDiasFinal);
			Caixa("Porcentagem", "Porcentagem (%)", 10, 100, 120, 4, out lblPorcentagem, out cpoPorcentagem);
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmItemFaixaPorcentagemAplicacao";
			Text = "Item da Faixa de Porcentagem";
			ShowInTaskbar = false;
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
			componFaixa = new BrabevexUserObject();
			componFaixa.Name = "Faixa";
			componFaixa.SourceName = "Faixa";
			componFaixa.Container = componBrabevexFrm;
			componFaixa.Required = true;
			componFaixa.Visible = false;
			componFaixa.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,8", "");
			componFaixa.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "FaixaPorcentagemAplicacao", "", "");
			componDiasInicial = new BrabevexNum();
			Campo(componDiasInicial, "DiasInicial", lblDiasInicial, cpoDiasInicial, true);
			componDiasInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,5", "");
			componDiasFinal = new BrabevexNum();
			Campo(componDiasFinal, "DiasFinal", lblDiasFinal, cpoDiasFinal, false);
			componDiasFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,5", "");
			componPorcentagem = new BrabevexNum();
			Campo(componPorcentagem, "Porcentagem", lblPorcentagem, cpoPorcentagem, true);
			componPorcentagem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,12,6", "");

			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componDiasInicial;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "FrmFaixaPorcentagemAplicacao", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelFaixaPorcentagemAplicacao", "", "frm:5532", "");
			componBrabevexFrm.SetComplInfo("5533", FORM_VERSION, "ItemFaixaPorcentagemAplicacao", "PelsaZa.SGE.Entidade.ItemFaixaPorcentagemAplicacao", false);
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
