using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira
{
	/// <summary>Cadastro dos períodos de apuração de resultados (frm:2396; o campo Período de ActProcessarPreLancamentos os busca).</summary>
	public class FrmPeriodoApuracao : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private BrabevexAutoNum componAutoId;
		private BrabevexText componDescricao;
		private BrabevexText componDataInicio;
		private BrabevexText componDataFim;
		private Panel cpoBrabevexRoot;
		private Label lblDescricao, lblDataInicio, lblDataFim;
		private TextBox cpoDescricao, cpoDataInicio, cpoDataFim;

		public FrmPeriodoApuracao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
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
			cpoBrabevexRoot.Size = new Size(700, 300);
			Caixa("Descricao", "Descrição", 10, 10, 400, 2, out lblDescricao, out cpoDescricao);
			Caixa("DataInicio", "Data Inicial", 10, 60, 90, 3, out lblDataInicio, out cpoDataInicio);
			Caixa("DataFim", "Data Final", 110, 60, 90, 4, out lblDataFim, out cpoDataFim);
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmPeriodoApuracao";
			Text = "Período de Apuração";
			ResumeLayout(false);
		}

		private void Caixa(string nome, string texto, int x, int y, int largura, int tab, out Label rotulo, out TextBox caixa)
		{
			rotulo = new Label { Name = "lbl" + nome, Text = texto, Location = new Point(x, y), Size = new Size(largura, 17) };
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
			componDescricao = Campo(new BrabevexText(), "Descricao", lblDescricao, cpoDescricao, true, "BrabevexString", "v,60");
			componDataInicio = Campo(new BrabevexDate(), "DataInicio", lblDataInicio, cpoDataInicio, true, "BrabevexDate", "");
			componDataFim = Campo(new BrabevexDate(), "DataFim", lblDataFim, cpoDataFim, true, "BrabevexDate", "");

			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componDescricao;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "FrmPeriodoApuracao", "PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira", "SelPeriodoApuracao", "", "frm:2396", "");
			componBrabevexFrm.SetComplInfo("2396", FORM_VERSION, "Período de Apuração", "PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade.PeriodoApuracao", false);
			SetFormHandlers();
		}

		private BrabevexText Campo(BrabevexText c, string nome, Label rotulo, TextBox caixa, bool obrigatorio, string primitivo, string formato)
		{
			c.Name = nome;
			c.SourceName = nome;
			c.Container = componBrabevexFrm;
			c.LabelControl = rotulo;
			c.EKControl = caixa;
			c.Required = obrigatorio;
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, formato, "");
			c.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			c.GotFocusHandler = new EventHandler(cpo_GotFocus);
			return c;
		}

		private BrabevexText Compon(object sender)
		{
			return sender == cpoDescricao ? componDescricao : sender == cpoDataInicio ? componDataInicio : componDataFim;
		}

		public void cpo_GotFocus(object sender, EventArgs e)
		{
			Compon(sender).GotFocus(sender, e);
		}

		public void cpo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TextBox caixa = sender as TextBox;
			if (caixa == null)
				return;
			try
			{
				Compon(caixa).Validate(caixa.Text);
			}
			catch
			{
				if (e != null)
					e.Cancel = true;
			}
		}
	}
}
