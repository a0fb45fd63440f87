using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.ZALRETIA.Controladoria.Contabilidade.Fronteira
{
	/// <summary>Cadastro dos períodos de apuração da escrituração contábil fiscal (frm:4910; o campo Período de ActGerarEscrituracaoContabilFiscal os busca).</summary>
	public class FrmPeriodoContabilFiscal : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private BrabevexAutoNum componAutoId;
		private BrabevexText componCodigo;
		private BrabevexText componDescricao;
		private BrabevexText componDataInicial;
		private BrabevexText componDataFinal;
		private Panel cpoBrabevexRoot;
		private Label lblCodigo, lblDescricao, lblDataInicial, lblDataFinal;
		private TextBox cpoCodigo, cpoDescricao, cpoDataInicial, cpoDataFinal;

		public FrmPeriodoContabilFiscal(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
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
			Caixa("Codigo", "Código", 10, 10, 90, 2, out lblCodigo, out cpoCodigo);
			Caixa("Descricao", "Descrição", 110, 10, 400, 3, out lblDescricao, out cpoDescricao);
			Caixa("DataInicial", "Data Inicial", 10, 60, 90, 4, out lblDataInicial, out cpoDataInicial);
			Caixa("DataFinal", "Data Final", 110, 60, 90, 5, out lblDataFinal, out cpoDataFinal);
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmPeriodoContabilFiscal";
			Text = "Período Contábil Fiscal";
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
			componCodigo = Campo(new BrabevexNum(), "Codigo", lblCodigo, cpoCodigo, true, "BrabevexInteger", "v,10");
			componDescricao = Campo(new BrabevexText(), "Descricao", lblDescricao, cpoDescricao, false, "BrabevexString", "v,16");
			componDataInicial = Campo(new BrabevexDate(), "DataInicial", lblDataInicial, cpoDataInicial, true, "BrabevexDate", "");
			componDataFinal = Campo(new BrabevexDate(), "DataFinal", lblDataFinal, cpoDataFinal, true, "BrabevexDate", "");

			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componCodigo;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "FrmPeriodoContabilFiscal", "PelsaZa.ZALRETIA.Controladoria.Contabilidade.Fronteira", "SelPeriodoContabilFiscal", "", "frm:4910", "");
			componBrabevexFrm.SetComplInfo("4910", FORM_VERSION, "Período Contábil Fiscal", "PelsaZa.ZALRETIA.Controladoria.Contabilidade.Entidade.PeriodoContabilFiscal", false);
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
			return sender == cpoCodigo ? componCodigo : sender == cpoDescricao ? componDescricao : sender == cpoDataInicial ? componDataInicial : componDataFinal;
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
