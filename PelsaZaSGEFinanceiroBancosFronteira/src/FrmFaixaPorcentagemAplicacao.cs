using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Collections;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Cadastro das faixas de porcentagem por idade das aplicações (frm:5532; o campo Faixa de Rendimento da implantação de aplicação o abre), com seus itens por idade em dias.</summary>
	public class FrmFaixaPorcentagemAplicacao : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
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
		private BrabevexGrid componDgItens;
		private LinkLabel lblItens;
		private ListView dgItens;
		private Panel cpoBrabevexRoot;

		public FrmFaixaPorcentagemAplicacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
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
			Caixa("Codigo", "Código", 10, 10, 80, 2, out lblCodigo, out cpoCodigo);
			Caixa("Descricao", "Descrição", 10, 55, 400, 3, out lblDescricao, out cpoDescricao);
			lblItens = new LinkLabel { Name = "lblItens", Text = "Itens (idade em dias e porcentagem)", Location = new Point(10, 100), Size = new Size(300, 17) };
			dgItens = new ListView { Name = "dgItens", Location = new Point(10, 117), Size = new Size(500, 250), TabIndex = 4 };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { lblItens, dgItens });
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmFaixaPorcentagemAplicacao";
			Text = "Faixa de Porcentagem de Aplicação";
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
			componCodigo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,8", "");
			componDescricao = new BrabevexText();
			Campo(componDescricao, "Descricao", lblDescricao, cpoDescricao, true);
			componDescricao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");

			componDgItens = new BrabevexGrid();
			Coluna(new BrabevexAutoNumColumn(), "AutoId", "AutoId", 9, false, "BrabevexInteger", "");
			Coluna(new BrabevexNumColumn(), "DiasInicial", "Dias Inicial", 6, true, "BrabevexNaturalZero", "v,5");
			Coluna(new BrabevexNumColumn(), "DiasFinal", "Dias Final", 6, true, "BrabevexNaturalZero", "v,5");
			Coluna(new BrabevexNumColumn(), "Porcentagem", "Porcentagem (%)", 12, true, "BrabevexNumber", "v,12,6");
			componDgItens.Name = "Itens";
			componDgItens.ObjectName = "Itens";
			componDgItens.SourceName = "Itens";
			componDgItens.Container = componBrabevexFrm;
			componDgItens.LabelControl = lblItens;
			componDgItens.GridControl = dgItens;
			componDgItens.GridType = BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			componDgItens.ExpandProvider = new BrabevexProviderInfo("", "FrmItemFaixaPorcentagemAplicacao", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmItemFaixaPorcentagemAplicacao", "", "frm:5533", "Item da Faixa");
			componDgItens.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("Faixa", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.OBJECT, null);
			componDgItens.NewHandler = new EventHandler(dgItens_New_Click);
			componDgItens.EditHandler = new EventHandler(dgItens_Edit_Click);
			componDgItens.DeleteHandler = new EventHandler(dgItens_Delete_Click);
			componDgItens.ExpandHandler = new EventHandler(dgItens_Edit_Click);
			componDgItens.UndoHandler = new EventHandler(dgItens_Undo_Click);
			componDgItens.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgItens_MountColumns);
			componDgItens.FillHandler = new BrabevexGridFillHandler(dgItens_Fill);
			componDgItens.MountRowHandler = new BrabevexGridMountRowHandler(dgItens_MountRow);

			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componDescricao;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "FrmFaixaPorcentagemAplicacao", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelFaixaPorcentagemAplicacao", "", "frm:5532", "");
			componBrabevexFrm.SetComplInfo("5532", FORM_VERSION, "FaixaPorcentagemAplicacao", "PelsaZa.SGE.Entidade.FaixaPorcentagemAplicacao", false);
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

		private void Coluna(BrabevexColumn c, string nome, string rotulo, int tamanho, bool visivel, string primitivo, string formato)
		{
			c.Name = nome;
			c.SourceName = nome;
			c.Container = componDgItens;
			c.Label = rotulo;
			c.DataLength = tamanho;
			c.PfLength = tamanho;
			c.Required = nome != "DiasFinal";
			c.Visible = visivel;
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, formato, "");
		}

		public void dgItens_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color evenBack;
				componDgItens.FillPre(refreshing, out evenBack);
				componDgItens.Fill(refreshing, evenBack, ref hasModifiedRows);
				componDgItens.FillPos(refreshing);
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void dgItens_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgItens.MountColumnsPre();
				componDgItens.MountColumns(ref hasAppCols);
				componDgItens.MountColumnsPos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public ListViewItem dgItens_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem item = null;
			try
			{
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable customValue;
				componDgItens.MountRowPre(objRow, out eventType, out customValue, ref modified);
				item = componDgItens.MountRow(objRow, eventType, customValue, rowIndex);
				componDgItens.MountRowPos(item);
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
			return item;
		}

		public void dgItens_New_Click(object sender, EventArgs e)
		{
			try
			{
				componDgItens.CreateNewObjectPre();
				componDgItens.CreateNewObject();
				componDgItens.CreateNewObjectPos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void dgItens_Edit_Click(object sender, EventArgs e)
		{
			try
			{
				componDgItens.EditObjectPre();
				componDgItens.EditObject();
				componDgItens.EditObjectPos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void dgItens_Delete_Click(object sender, EventArgs e)
		{
			try
			{
				componDgItens.DeleteObjectPre();
				componDgItens.DeleteObjectPos(componDgItens.DeleteObject());
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void dgItens_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				componDgItens.UndoObjectEventPre();
				componDgItens.UndoObjectEventPos(componDgItens.UndoObjectEvent());
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		private void Falha(Exception ex)
		{
			if (Thread.Exception.Number == 0)
				Thread.Exception.Raise("BrabevexCl", 36, ex.Message, ex);
			Thread.Presentation.ShowException();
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
