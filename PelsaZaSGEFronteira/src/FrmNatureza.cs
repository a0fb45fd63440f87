using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Cadastro das naturezas financeiras (frm:1062; os campos Natureza dos documentos a pagar, a receber e bancários o abrem).</summary>
	public class FrmNatureza : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private BrabevexAutoNum componAutoId;
		private BrabevexNum componCodigoReduzido;
		private Label lblCodigoReduzido;
		private TextBox cpoCodigoReduzido;
		private BrabevexText componEstrutura;
		private Label lblEstrutura;
		private TextBox cpoEstrutura;
		private BrabevexText componDescricao;
		private Label lblDescricao;
		private TextBox cpoDescricao;
		private BrabevexText componApelido;
		private Label lblApelido;
		private TextBox cpoApelido;
		private BrabevexText componTipo;
		private Label lblTipo;
		private TextBox cpoTipo;
		private BrabevexText componTipDetalheTotalizador;
		private Label lblTipDetalheTotalizador;
		private TextBox cpoTipDetalheTotalizador;
		private Panel cpoBrabevexRoot;

		public FrmNatureza(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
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
			Caixa("CodigoReduzido", "Código Reduzido", 10, 10, 60, 2, out lblCodigoReduzido, out cpoCodigoReduzido);
			Caixa("Estrutura", "Estrutura", 10, 55, 200, 3, out lblEstrutura, out cpoEstrutura);
			Caixa("Descricao", "Descrição", 10, 100, 400, 4, out lblDescricao, out cpoDescricao);
			Caixa("Apelido", "Apelido", 10, 145, 200, 5, out lblApelido, out cpoApelido);
			Caixa("Tipo", "Crédito ou Débito (C/D)", 10, 190, 40, 6, out lblTipo, out cpoTipo);
			Caixa("TipDetalheTotalizador", "Detalhe ou Totalizador (D/T)", 10, 235, 40, 7, out lblTipDetalheTotalizador, out cpoTipDetalheTotalizador);
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmNatureza";
			Text = "Natureza";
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
			componCodigoReduzido = new BrabevexNum();
			Campo(componCodigoReduzido, "CodigoReduzido", lblCodigoReduzido, cpoCodigoReduzido, true);
			componCodigoReduzido.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
			componEstrutura = new BrabevexText();
			Campo(componEstrutura, "Estrutura", lblEstrutura, cpoEstrutura, true);
			componEstrutura.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			componDescricao = new BrabevexText();
			Campo(componDescricao, "Descricao", lblDescricao, cpoDescricao, true);
			componDescricao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,120", "");
			componApelido = new BrabevexText();
			Campo(componApelido, "Apelido", lblApelido, cpoApelido, false);
			componApelido.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,20", "");
			componTipo = new BrabevexText();
			Campo(componTipo, "Tipo", lblTipo, cpoTipo, false);
			componTipo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlpha", "v,1", "");
			componTipDetalheTotalizador = new BrabevexText();
			Campo(componTipDetalheTotalizador, "TipDetalheTotalizador", lblTipDetalheTotalizador, cpoTipDetalheTotalizador, false);
			componTipDetalheTotalizador.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlpha", "v,1", "");

			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componDescricao;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "SelNatureza", "", "frm:1062", "");
			componBrabevexFrm.SetComplInfo("1062", FORM_VERSION, "Natureza", "PelsaZa.SGE.Entidade.Natureza", false);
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
