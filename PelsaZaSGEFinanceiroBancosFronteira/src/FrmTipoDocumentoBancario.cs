using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Cadastro dos tipos de documento bancário (frm:1180; o campo Tipo dos documentos bancários e os tipos da configuração o abrem).</summary>
	public class FrmTipoDocumentoBancario : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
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
		private BrabevexText componDocumento;
		private Label lblDocumento;
		private TextBox cpoDocumento;
		private BrabevexText componMovimento;
		private Label lblMovimento;
		private TextBox cpoMovimento;
		private BrabevexUserObject componNaturezaTipoDocumento;
		private Label lblNaturezaTipoDocumento;
		private TextBox cpoNaturezaTipoDocumento;
		private Button btnNaturezaTipoDocumento;
		private Label lblNaturezaTipoDocumentoPF;
		private BrabevexBoolean componNumeracaoAutomatica;
		private CheckBox cpoNumeracaoAutomatica;
		private BrabevexBoolean componGeraContabilidade;
		private CheckBox cpoGeraContabilidade;
		private BrabevexBoolean componGeraApuracao;
		private CheckBox cpoGeraApuracao;
		private Panel cpoBrabevexRoot;

		public FrmTipoDocumentoBancario(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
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
			Caixa("Descricao", "Descrição", 10, 55, 400, 3, out lblDescricao, out cpoDescricao);
			Caixa("Documento", "Documento (CH = Cheque, BD = Borderô)", 10, 100, 40, 4, out lblDocumento, out cpoDocumento);
			Caixa("Movimento", "Movimento (C = Crédito, D = Débito)", 10, 145, 40, 5, out lblMovimento, out cpoMovimento);
			Caixa("NaturezaTipoDocumento", "Natureza", 10, 190, 80, 6, out lblNaturezaTipoDocumento, out cpoNaturezaTipoDocumento);
			btnNaturezaTipoDocumento = new Button { Name = "btnNaturezaTipoDocumento", Text = "S", Location = new Point(90, 207), Size = new Size(21, 21) };
			lblNaturezaTipoDocumentoPF = new Label { Name = "lblNaturezaTipoDocumentoPF", Location = new Point(111, 207), Size = new Size(300, 21) };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { btnNaturezaTipoDocumento, lblNaturezaTipoDocumentoPF });
			cpoNumeracaoAutomatica = new CheckBox { Name = "cpoNumeracaoAutomatica", Text = "Numeração Automática", Location = new Point(10, 235), Size = new Size(200, 21), TabIndex = 7 };
			cpoBrabevexRoot.Controls.Add(cpoNumeracaoAutomatica);
			cpoGeraContabilidade = new CheckBox { Name = "cpoGeraContabilidade", Text = "Gera Contabilidade", Location = new Point(10, 265), Size = new Size(200, 21), TabIndex = 8 };
			cpoBrabevexRoot.Controls.Add(cpoGeraContabilidade);
			cpoGeraApuracao = new CheckBox { Name = "cpoGeraApuracao", Text = "Gera Apuração de Resultados", Location = new Point(10, 295), Size = new Size(250, 21), TabIndex = 9 };
			cpoBrabevexRoot.Controls.Add(cpoGeraApuracao);
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmTipoDocumentoBancario";
			Text = "Tipo de Documento Bancário";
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
			componCodigo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,6", "");
			componDescricao = new BrabevexText();
			Campo(componDescricao, "Descricao", lblDescricao, cpoDescricao, true);
			componDescricao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			componDocumento = new BrabevexText();
			Campo(componDocumento, "Documento", lblDocumento, cpoDocumento, true);
			componDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlpha", "v,2", "");
			componMovimento = new BrabevexText();
			Campo(componMovimento, "Movimento", lblMovimento, cpoMovimento, true);
			componMovimento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlpha", "v,1", "");
			componNaturezaTipoDocumento = new BrabevexUserObject();
			Campo(componNaturezaTipoDocumento, "NaturezaTipoDocumento", lblNaturezaTipoDocumento, cpoNaturezaTipoDocumento, false);
			componNaturezaTipoDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
			componNaturezaTipoDocumento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Natureza", "", "");
			componNaturezaTipoDocumento.SearchProvider = new BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "SelNatureza", "", "frm:1062", "Natureza");
			componNaturezaTipoDocumento.ExpandProvider = new BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "FrmNatureza", "", "frm:1062", "Natureza");
			componNaturezaTipoDocumento.SearchControl = btnNaturezaTipoDocumento;
			componNaturezaTipoDocumento.PFControl = lblNaturezaTipoDocumentoPF;
			componNumeracaoAutomatica = new BrabevexBoolean();
			Campo(componNumeracaoAutomatica, "NumeracaoAutomatica", null, cpoNumeracaoAutomatica, false);
			componGeraContabilidade = new BrabevexBoolean();
			Campo(componGeraContabilidade, "GeraContabilidade", null, cpoGeraContabilidade, false);
			componGeraApuracao = new BrabevexBoolean();
			Campo(componGeraApuracao, "GeraApuracao", null, cpoGeraApuracao, false);

			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componDescricao;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "FrmTipoDocumentoBancario", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelTipoDocumentoBancario", "", "frm:1180", "");
			componBrabevexFrm.SetComplInfo("1180", FORM_VERSION, "Tipo de Documento Bancário", "PelsaZa.SGE.Entidade.TipoDocumentoBancario", false);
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
