/*
 * Edits one sales-funnel phase record with a code, a description and a sequence number. The
 * constructor builds the three label-and-box pairs, sizes and skins the window, and only then
 * binds Brabevex components to those controls. Every bound field shares one focus handler and one
 * validation handler, which find the component through a single sender lookup. The entry form then
 * gets this window, its description line, the hidden auto-number key and its search and class
 * information before the form handlers are set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	/// <summary>Cadastro das fases do funil de vendas (frm:5141; os campos de fase de 019 e 102 a expandem): código, descrição e sequência.</summary>
	public class FrmFaseFunilVenda : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private BrabevexAutoNum componAutoId;
		private BrabevexText componCodigo, componDescricao;
		private BrabevexNum componSequencial;
		private Panel cpoBrabevexRoot;
		private Label lblCodigo, lblDescricao, lblSequencial;
		private TextBox cpoCodigo, cpoDescricao, cpoSequencial;

		public FrmFaseFunilVenda(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// This must run before ConfigureComponentHandler, because Campo stores lblCodigo,
			// cpoCodigo and the other controls, which stay null until this call creates them.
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
			Caixa("Codigo", "Código", 10, 10, 60, 2, out lblCodigo, out cpoCodigo);
			Caixa("Descricao", "Descrição", 80, 10, 400, 3, out lblDescricao, out cpoDescricao);
			Caixa("Sequencial", "Sequência", 10, 60, 60, 4, out lblSequencial, out cpoSequencial);
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmFaseFunilVenda";
			Text = "Fase do Funil de Vendas";
			ResumeLayout(false);
		}

		private void Caixa(string nome, string texto, int x, int y, int largura, int tab, out Label rotulo, out TextBox caixa)
		{
			rotulo = new Label { Name = "lbl" + nome, Text = texto, Location = new Point(x, y), Size = new Size(largura, 17) };
			// The box starts 17 pixels lower, just under the 17-pixel label, so for Codigo the
			// label sits at (10, 10) and the box at (10, 27). Only the box gets a tab index.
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
			// The key is required but hidden, and no label or box is bound to it.
			componAutoId.Visible = false;
			componCodigo = Campo(new BrabevexText(), "Codigo", lblCodigo, cpoCodigo, "BrabevexString", "v,3");
			componDescricao = Campo(new BrabevexText(), "Descricao", lblDescricao, cpoDescricao, "BrabevexString", "v,60");
			// Campo returns the base text type, so the result is cast back to fit the numeric
			// field.
			componSequencial = (BrabevexNum)Campo(new BrabevexNum(), "Sequencial", lblSequencial, cpoSequencial, "BrabevexInteger", "v,4");

			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componCodigo;
			componBrabevexFrm.DescLineCompons[1] = componDescricao;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "FrmFaseFunilVenda", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "SelFaseFunilVenda", "", "frm:5141", "");
			componBrabevexFrm.SetComplInfo("5141", FORM_VERSION, "FaseFunilVenda", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FaseFunilVenda", false);
			SetFormHandlers();
		}

		private BrabevexText Campo(BrabevexText c, string nome, Label rotulo, TextBox caixa, string primitivo, string formato)
		{
			c.Name = nome;
			c.SourceName = nome;
			c.Container = componBrabevexFrm;
			c.LabelControl = rotulo;
			c.EKControl = caixa;
			c.Required = true;
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, formato, "");
			c.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			c.GotFocusHandler = new EventHandler(cpo_GotFocus);
			return c;
		}

		private BrabevexText Compon(object sender)
		{
			// Any sender other than the code or description box resolves to the sequence
			// component, so a new box needs its own branch here.
			return sender == cpoCodigo ? componCodigo : sender == cpoDescricao ? componDescricao : componSequencial;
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
				// Any exception from Validate cancels the event, which in Windows Forms keeps
				// focus in the box holding the rejected text.
				if (e != null)
					e.Cancel = true;
			}
		}
	}
}
