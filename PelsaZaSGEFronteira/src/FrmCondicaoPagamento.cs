using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Collections;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>
	/// Cadastro das condições de pagamento (frm:257; os campos Condição de Pagamento dos documentos, pedidos e notas o abrem), com suas parcelas:
	/// dias a partir da data de referência (deslocada pelo "Fora": D dezena, Q quinzena, M mês, S semana) e percentual do total (ControleCondicaoPagamento).
	/// </summary>
	public class FrmCondicaoPagamento : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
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
		private BrabevexText componFora;
		private Label lblFora;
		private TextBox cpoFora;
		private BrabevexNum componAcrescimo;
		private Label lblAcrescimo;
		private TextBox cpoAcrescimo;
		private BrabevexGrid componDgParcelas;
		private LinkLabel lblParcelas;
		private ListView dgParcelas;
		private Panel cpoBrabevexRoot;

		public FrmCondicaoPagamento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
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
			Caixa("Fora", "Fora (D dezena, Q quinzena, M mês, S semana)", 10, 100, 40, 4, out lblFora, out cpoFora);
			Caixa("Acrescimo", "Acréscimo", 300, 100, 120, 5, out lblAcrescimo, out cpoAcrescimo);
			lblParcelas = new LinkLabel { Name = "lblParcelas", Text = "Parcelas (dias e percentual)", Location = new Point(10, 145), Size = new Size(300, 17) };
			dgParcelas = new ListView { Name = "dgParcelas", Location = new Point(10, 162), Size = new Size(500, 230), TabIndex = 6 };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { lblParcelas, dgParcelas });
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmCondicaoPagamento";
			Text = "Condição de Pagamento";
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
			componCodigo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDescricao = new BrabevexText();
			Campo(componDescricao, "Descricao", lblDescricao, cpoDescricao, true);
			componDescricao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			componFora = new BrabevexText();
			Campo(componFora, "Fora", lblFora, cpoFora, false);
			componFora.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlpha", "v,1", "");
			componAcrescimo = new BrabevexNum();
			Campo(componAcrescimo, "Acrescimo", lblAcrescimo, cpoAcrescimo, false);
			componAcrescimo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,12,6", "");

			componDgParcelas = new BrabevexGrid();
			Coluna(new BrabevexAutoNumColumn(), "AutoId", "AutoId", 9, false, "BrabevexInteger", "");
			Coluna(new BrabevexNumColumn(), "NumeroDias", "Dias", 6, true, "BrabevexNaturalZero", "v,5");
			Coluna(new BrabevexNumColumn(), "Percentual", "Percentual", 12, true, "BrabevexPercent", "");
			Coluna(new BrabevexNumColumn(), "Indexador", "Indexador", 12, true, "BrabevexNumber", "v,12,6");
			componDgParcelas.Name = "Parcelas";
			componDgParcelas.ObjectName = "Parcelas";
			componDgParcelas.SourceName = "Parcelas";
			componDgParcelas.Container = componBrabevexFrm;
			componDgParcelas.LabelControl = lblParcelas;
			componDgParcelas.GridControl = dgParcelas;
			componDgParcelas.GridType = BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			componDgParcelas.ExpandProvider = new BrabevexProviderInfo("", "FrmParcelaCondicaoPagamento", "PelsaZa.SGE.Fronteira", "FrmParcelaCondicaoPagamento", "", "frm:0", "Parcela");
			componDgParcelas.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("CondicaoParcela", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.OBJECT, null);
			componDgParcelas.NewHandler = new EventHandler(dgParcelas_New_Click);
			componDgParcelas.EditHandler = new EventHandler(dgParcelas_Edit_Click);
			componDgParcelas.DeleteHandler = new EventHandler(dgParcelas_Delete_Click);
			componDgParcelas.ExpandHandler = new EventHandler(dgParcelas_Edit_Click);
			componDgParcelas.UndoHandler = new EventHandler(dgParcelas_Undo_Click);
			componDgParcelas.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgParcelas_MountColumns);
			componDgParcelas.FillHandler = new BrabevexGridFillHandler(dgParcelas_Fill);
			componDgParcelas.MountRowHandler = new BrabevexGridMountRowHandler(dgParcelas_MountRow);

			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componCodigo;
			componBrabevexFrm.DescLineCompons[1] = componDescricao;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "FrmCondicaoPagamento", "PelsaZa.SGE.Fronteira", "SelCondicaoPagamento", "", "frm:257", "");
			componBrabevexFrm.SetComplInfo("257", FORM_VERSION, "CondicaoPagamento", "PelsaZa.SGE.Entidade.CondicaoPagamento", false);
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
			c.Container = componDgParcelas;
			c.Label = rotulo;
			c.DataLength = tamanho;
			c.PfLength = tamanho;
			c.Required = nome != "Indexador";
			c.Visible = visivel;
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, formato, "");
		}

		public void dgParcelas_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color evenBack;
				componDgParcelas.FillPre(refreshing, out evenBack);
				componDgParcelas.Fill(refreshing, evenBack, ref hasModifiedRows);
				componDgParcelas.FillPos(refreshing);
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void dgParcelas_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgParcelas.MountColumnsPre();
				componDgParcelas.MountColumns(ref hasAppCols);
				componDgParcelas.MountColumnsPos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public ListViewItem dgParcelas_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem item = null;
			try
			{
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable customValue;
				componDgParcelas.MountRowPre(objRow, out eventType, out customValue, ref modified);
				item = componDgParcelas.MountRow(objRow, eventType, customValue, rowIndex);
				componDgParcelas.MountRowPos(item);
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
			return item;
		}

		public void dgParcelas_New_Click(object sender, EventArgs e)
		{
			try
			{
				componDgParcelas.CreateNewObjectPre();
				componDgParcelas.CreateNewObject();
				componDgParcelas.CreateNewObjectPos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void dgParcelas_Edit_Click(object sender, EventArgs e)
		{
			try
			{
				componDgParcelas.EditObjectPre();
				componDgParcelas.EditObject();
				componDgParcelas.EditObjectPos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void dgParcelas_Delete_Click(object sender, EventArgs e)
		{
			try
			{
				componDgParcelas.DeleteObjectPre();
				componDgParcelas.DeleteObjectPos(componDgParcelas.DeleteObject());
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void dgParcelas_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				componDgParcelas.UndoObjectEventPre();
				componDgParcelas.UndoObjectEventPos(componDgParcelas.UndoObjectEvent());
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
