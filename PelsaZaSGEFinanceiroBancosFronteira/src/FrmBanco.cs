using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Cadastro dos bancos (frm:1132; os campos Banco das agências, do credor e das ordens de pagamento o abrem).</summary>
	public class FrmBanco : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private BrabevexAutoNum componAutoId;
		private BrabevexText componNumero;
		private Label lblNumero;
		private TextBox cpoNumero;
		private BrabevexText componDescricao;
		private Label lblDescricao;
		private TextBox cpoDescricao;
		private BrabevexText componPadraoPagtoEletronico;
		private Label lblPadraoPagtoEletronico;
		private TextBox cpoPadraoPagtoEletronico;
		private BrabevexNum componEspacosEntreCheques;
		private Label lblEspacosEntreCheques;
		private TextBox cpoEspacosEntreCheques;
		private BrabevexText componCaminhoGeracaoPagamento;
		private Label lblCaminhoGeracaoPagamento;
		private TextBox cpoCaminhoGeracaoPagamento;
		private BrabevexText componCaminhoRetornoPagamento;
		private Label lblCaminhoRetornoPagamento;
		private TextBox cpoCaminhoRetornoPagamento;
		private BrabevexText componCaminhoRemessa;
		private Label lblCaminhoRemessa;
		private TextBox cpoCaminhoRemessa;
		private BrabevexText componCaminhoRetorno;
		private Label lblCaminhoRetorno;
		private TextBox cpoCaminhoRetorno;
		private Panel cpoBrabevexRoot;

		public FrmBanco(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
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
			Caixa("Numero", "Número", 10, 10, 60, 2, out lblNumero, out cpoNumero);
			Caixa("Descricao", "Descrição", 10, 55, 400, 3, out lblDescricao, out cpoDescricao);
			Caixa("PadraoPagtoEletronico", "Padrão do Pagamento Eletrônico", 10, 100, 60, 4, out lblPadraoPagtoEletronico, out cpoPadraoPagtoEletronico);
			Caixa("EspacosEntreCheques", "Espaços entre Cheques", 10, 145, 60, 5, out lblEspacosEntreCheques, out cpoEspacosEntreCheques);
			Caixa("CaminhoGeracaoPagamento", "Pasta dos Arquivos de Pagamento", 10, 190, 400, 6, out lblCaminhoGeracaoPagamento, out cpoCaminhoGeracaoPagamento);
			Caixa("CaminhoRetornoPagamento", "Pasta dos Retornos de Pagamento", 10, 235, 400, 7, out lblCaminhoRetornoPagamento, out cpoCaminhoRetornoPagamento);
			Caixa("CaminhoRemessa", "Pasta das Remessas de Cobrança", 10, 280, 400, 8, out lblCaminhoRemessa, out cpoCaminhoRemessa);
			Caixa("CaminhoRetorno", "Pasta dos Retornos de Cobrança", 10, 325, 400, 9, out lblCaminhoRetorno, out cpoCaminhoRetorno);
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmBanco";
			Text = "Banco";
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
			componNumero = new BrabevexText();
			Campo(componNumero, "Numero", lblNumero, cpoNumero, true);
			componNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,3", "");
			componDescricao = new BrabevexText();
			Campo(componDescricao, "Descricao", lblDescricao, cpoDescricao, true);
			componDescricao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			componPadraoPagtoEletronico = new BrabevexText();
			Campo(componPadraoPagtoEletronico, "PadraoPagtoEletronico", lblPadraoPagtoEletronico, cpoPadraoPagtoEletronico, false);
			componPadraoPagtoEletronico.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlpha", "v,4", "");
			componEspacosEntreCheques = new BrabevexNum();
			Campo(componEspacosEntreCheques, "EspacosEntreCheques", lblEspacosEntreCheques, cpoEspacosEntreCheques, false);
			componEspacosEntreCheques.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,3", "");
			componCaminhoGeracaoPagamento = new BrabevexText();
			Campo(componCaminhoGeracaoPagamento, "CaminhoGeracaoPagamento", lblCaminhoGeracaoPagamento, cpoCaminhoGeracaoPagamento, false);
			componCaminhoGeracaoPagamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,200", "");
			componCaminhoRetornoPagamento = new BrabevexText();
			Campo(componCaminhoRetornoPagamento, "CaminhoRetornoPagamento", lblCaminhoRetornoPagamento, cpoCaminhoRetornoPagamento, false);
			componCaminhoRetornoPagamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,200", "");
			componCaminhoRemessa = new BrabevexText();
			Campo(componCaminhoRemessa, "CaminhoRemessa", lblCaminhoRemessa, cpoCaminhoRemessa, false);
			componCaminhoRemessa.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,200", "");
			componCaminhoRetorno = new BrabevexText();
			Campo(componCaminhoRetorno, "CaminhoRetorno", lblCaminhoRetorno, cpoCaminhoRetorno, false);
			componCaminhoRetorno.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,200", "");

			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componDescricao;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "FrmBanco", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelBanco", "", "frm:1132", "");
			componBrabevexFrm.SetComplInfo("1132", FORM_VERSION, "Banco", "PelsaZa.SGE.Entidade.Banco", false);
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
