using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Register of the chart of accounts (frm:605; the account fields' expand and SelConta's N/E open it): plan, structure, reduced code, description, parent.</summary>
	public class FrmConta : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private BrabevexAutoNum componAutoId;
		private BrabevexText componFiltroPlanoContas, componEstrutura, componCodigoReduzido, componDescricao;
		private Label lblFiltroPlanoContas, lblEstrutura, lblCodigoReduzido, lblDescricao;
		private TextBox cpoFiltroPlanoContas, cpoEstrutura, cpoCodigoReduzido, cpoDescricao;
		private BrabevexUserObject componContaPai;
		private Label lblContaPai, lblContaPaiPF;
		private TextBox cpoContaPai;
		private Button btnContaPai;
		private BrabevexBoolean componLancamentoManual, componDesativada;
		private CheckBox cpoLancamentoManual, cpoDesativada;
		private Panel cpoBrabevexRoot;

		public FrmConta(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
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
			Caixa("FiltroPlanoContas", "Plano de Contas", 10, 10, 250, 2, out lblFiltroPlanoContas, out cpoFiltroPlanoContas);
			Caixa("Estrutura", "Estrutura", 10, 55, 150, 3, out lblEstrutura, out cpoEstrutura);
			Caixa("CodigoReduzido", "Código Reduzido", 10, 100, 100, 4, out lblCodigoReduzido, out cpoCodigoReduzido);
			Caixa("Descricao", "Descrição", 10, 145, 400, 5, out lblDescricao, out cpoDescricao);
			Consulta("ContaPai", "Conta Pai", 190, 6, out lblContaPai, out cpoContaPai, out btnContaPai, out lblContaPaiPF);
			cpoLancamentoManual = new CheckBox { Name = "cpoLancamentoManual", Text = "Aceita lançamento manual", Location = new Point(10, 240), Size = new Size(250, 21), TabIndex = 7 };
			cpoDesativada = new CheckBox { Name = "cpoDesativada", Text = "Desativada", Location = new Point(10, 265), Size = new Size(250, 21), TabIndex = 8 };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { cpoLancamentoManual, cpoDesativada });
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmConta";
			Text = "Conta Contábil";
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
			componFiltroPlanoContas = Texto("FiltroPlanoContas", lblFiltroPlanoContas, cpoFiltroPlanoContas, true, "BrabevexString", "v,60");
			componEstrutura = Texto("Estrutura", lblEstrutura, cpoEstrutura, true, "BrabevexString", "v,40");
			componCodigoReduzido = Texto("CodigoReduzido", lblCodigoReduzido, cpoCodigoReduzido, true, "BrabevexNatural", "v,9");
			componDescricao = Texto("Descricao", lblDescricao, cpoDescricao, true, "BrabevexString", "v,100");
			componContaPai = Objeto("ContaPai", lblContaPai, cpoContaPai, btnContaPai, lblContaPaiPF, false, "BrabevexNatural", "v,9",
				new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Conta", "", ""),
				new BrabevexProviderInfo("", "FrmConta", "PelsaZa.SGE.Fronteira", "SelConta", "", "frm:605", "Conta Pai"));
			componLancamentoManual = new BrabevexBoolean();
			Campo(componLancamentoManual, "LancamentoManual", null, cpoLancamentoManual, false);
			componDesativada = new BrabevexBoolean();
			Campo(componDesativada, "Desativada", null, cpoDesativada, false);

			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componDescricao;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "FrmConta", "PelsaZa.SGE.Fronteira", "SelConta", "", "frm:605", "");
			componBrabevexFrm.SetComplInfo("605", FORM_VERSION, "Conta Contábil", "PelsaZa.SGE.Entidade.Conta", false);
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
