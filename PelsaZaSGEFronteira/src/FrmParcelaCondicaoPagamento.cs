using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Uma parcela (dias e percentual do total) da condição de pagamento (grade Parcelas de FrmCondicaoPagamento); salva com a condição.</summary>
	public class FrmParcelaCondicaoPagamento : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private BrabevexAutoNum componAutoId;
		private BrabevexUserObject componCondicaoParcela;
		private BrabevexNum componNumeroDias;
		private Label lblNumeroDias;
		private TextBox cpoNumeroDias;
		private BrabevexNum componIndexador;
		private Label lblIndexador;
		private TextBox cpoIndexador;
		private BrabevexNum componPercentual;
		private Label lblPercentual;
		private TextBox cpoPercentual;
		private Panel cpoBrabevexRoot;

		public FrmParcelaCondicaoPagamento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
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
			Caixa("NumeroDias", "Dias", 10, 10, 80, 2, out lblNumeroDias, out cpoNumeroDias);
			Caixa("Percentual", "Percentual (%)", 10, 55, 120, 3, out lblPercentual, out cpoPercentual);
			Caixa("Indexador", "Indexador", 10, 100, 120, 4, out lblIndexador, out cpoIndexador);
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmParcelaCondicaoPagamento";
			Text = "Parcela da Condição de Pagamento";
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
			componCondicaoParcela = new BrabevexUserObject();
			componCondicaoParcela.Name = "CondicaoParcela";
			componCondicaoParcela.SourceName = "CondicaoParcela";
			componCondicaoParcela.Container = componBrabevexFrm;
			componCondicaoParcela.Required = true;
			componCondicaoParcela.Visible = false;
			componCondicaoParcela.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componCondicaoParcela.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CondicaoPagamento", "", "");
			componNumeroDias = new BrabevexNum();
			Campo(componNumeroDias, "NumeroDias", lblNumeroDias, cpoNumeroDias, true);
			componNumeroDias.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,5", "");
			componIndexador = new BrabevexNum();
			Campo(componIndexador, "Indexador", lblIndexador, cpoIndexador, false);
			componIndexador.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,12,6", "");
			componPercentual = new BrabevexNum();
			Campo(componPercentual, "Percentual", lblPercentual, cpoPercentual, true);
			componPercentual.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componNumeroDias;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "FrmCondicaoPagamento", "PelsaZa.SGE.Fronteira", "SelCondicaoPagamento", "", "frm:257", "");
			componBrabevexFrm.SetComplInfo("0", FORM_VERSION, "ParcelaCondicaoPagamento", "PelsaZa.SGE.Entidade.ParcelaCondicaoPagamento", false);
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
