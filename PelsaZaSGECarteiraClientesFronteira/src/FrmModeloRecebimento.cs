using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Collections;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Reflection;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Cadastro dos modelos de recebimento (frm:4401; os campos de modelo da proposta, da renegociação e da vinculação o abrem),
	/// com seus grupos padrão (grade GruposRecebimentos, detalhe FrmGrupoRecebimentoPadrao).</summary>
	public class FrmModeloRecebimento : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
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
		private BrabevexText componSistemaAmortizacao;
		private Label lblSistemaAmortizacao;
		private TextBox cpoSistemaAmortizacao;
		private BrabevexPercent componPercentualDescontoAdm;
		private Label lblPercentualDescontoAdm;
		private TextBox cpoPercentualDescontoAdm;
		private BrabevexBoolean componAtivo;
		private CheckBox cpoAtivo;
		private BrabevexGrid componDgGrupos;
		private LinkLabel lblGrupos;
		private ListView dgGrupos;
		private Panel cpoBrabevexRoot;

		public FrmModeloRecebimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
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
			cpoBrabevexRoot.Size = new Size(750, 460);
			Caixa("Codigo", "Código", 10, 10, 80, 2, out lblCodigo, out cpoCodigo);
			Caixa("Descricao", "Descrição", 270, 10, 400, 3, out lblDescricao, out cpoDescricao);
			Caixa("SistemaAmortizacao", "Sistema de Amortização", 10, 55, 80, 4, out lblSistemaAmortizacao, out cpoSistemaAmortizacao);
			Caixa("PercentualDescontoAdm", "Desconto Administrativo (%)", 270, 55, 80, 5, out lblPercentualDescontoAdm, out cpoPercentualDescontoAdm);
			cpoAtivo = new CheckBox { Name = "cpoAtivo", Text = "Ativo", Location = new Point(540, 72), Size = new Size(100, 21), TabIndex = 6 };
			lblGrupos = new LinkLabel { Name = "lblGrupos", Text = "Grupos de recebimento padrão", Location = new Point(10, 100), Size = new Size(300, 17) };
			dgGrupos = new ListView { Name = "dgGrupos", Location = new Point(10, 117), Size = new Size(700, 300), TabIndex = 7 };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { cpoAtivo, lblGrupos, dgGrupos });
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmModeloRecebimento";
			Text = "Modelo de Recebimento";
			ResumeLayout(false);
		}

		private void Caixa(string nome, string texto, int x, int y, int largura, int tab, out Label rotulo, out TextBox caixa)
		{
			rotulo = new Label { Name = "lbl" + nome, Text = texto, Location = new Point(x, y), Size = new Size(250, 17) };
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
			componSistemaAmortizacao = new BrabevexText();
			Campo(componSistemaAmortizacao, "SistemaAmortizacao", lblSistemaAmortizacao, cpoSistemaAmortizacao, false);
			componSistemaAmortizacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componPercentualDescontoAdm = new BrabevexPercent();
			Campo(componPercentualDescontoAdm, "PercentualDescontoAdm", lblPercentualDescontoAdm, cpoPercentualDescontoAdm, false);
			componPercentualDescontoAdm.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			componAtivo = new BrabevexBoolean();
			Campo(componAtivo, "Ativo", null, cpoAtivo, false);

			componDgGrupos = new BrabevexGrid();
			Coluna(new BrabevexAutoNumColumn(), "AutoId", "AutoId", 9, false, "BrabevexInteger", "");
			Coluna(new BrabevexNumColumn(), "Sequencial", "Sequencial", 3, true, "BrabevexInteger", "v,3");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 40, true, "BrabevexString", "v,60");
			Coluna(new BrabevexNumColumn(), "QuantidadeParcelas", "Parcelas", 3, true, "BrabevexInteger", "v,3");
			componDgGrupos.Name = "GruposRecebimentos";
			componDgGrupos.ObjectName = "GruposRecebimentos";
			componDgGrupos.SourceName = "GruposRecebimentos";
			componDgGrupos.Container = componBrabevexFrm;
			componDgGrupos.LabelControl = lblGrupos;
			componDgGrupos.GridControl = dgGrupos;
			componDgGrupos.GridType = BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			componDgGrupos.ExpandProvider = new BrabevexProviderInfo("", "FrmGrupoRecebimentoPadrao", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmGrupoRecebimentoPadrao", "", "frm:4395", "Grupo de Recebimento Padrão");
			componDgGrupos.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("Modelo", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.OBJECT, null);
			componDgGrupos.NewHandler = new EventHandler(dgGrupos_New_Click);
			componDgGrupos.EditHandler = new EventHandler(dgGrupos_Edit_Click);
			componDgGrupos.DeleteHandler = new EventHandler(dgGrupos_Delete_Click);
			componDgGrupos.ExpandHandler = new EventHandler(dgGrupos_Edit_Click);
			componDgGrupos.UndoHandler = new EventHandler(dgGrupos_Undo_Click);
			componDgGrupos.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgGrupos_MountColumns);
			componDgGrupos.FillHandler = new BrabevexGridFillHandler(dgGrupos_Fill);
			componDgGrupos.MountRowHandler = new BrabevexGridMountRowHandler(dgGrupos_MountRow);

			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componCodigo;
			componBrabevexFrm.DescLineCompons[1] = componDescricao;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "FrmModeloRecebimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelModeloRecebimento", "", "frm:4401", "");
			componBrabevexFrm.SetComplInfo("4401", FORM_VERSION, "ModeloRecebimento", "PelsaZa.SGE.Entidade.ModeloRecebimento", false);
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
			else if (c is BrabevexBoolean)
				((BrabevexBoolean)c).EKControl = (CheckBox)caixa;
			else
				((BrabevexPercent)c).EKControl = (TextBox)caixa;
			c.Required = obrigatorio;
			c.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			c.GotFocusHandler = new EventHandler(cpo_GotFocus);
		}

		private void Coluna(BrabevexColumn c, string nome, string rotulo, int tamanho, bool visivel, string primitivo, string formato)
		{
			c.Name = nome;
			c.SourceName = nome;
			c.Container = componDgGrupos;
			c.Label = rotulo;
			c.DataLength = tamanho;
			c.PfLength = tamanho;
			c.Required = false;
			c.Visible = visivel;
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, formato, "");
		}

		public void dgGrupos_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color evenBack;
				componDgGrupos.FillPre(refreshing, out evenBack);
				componDgGrupos.Fill(refreshing, evenBack, ref hasModifiedRows);
				componDgGrupos.FillPos(refreshing);
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void dgGrupos_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgGrupos.MountColumnsPre();
				componDgGrupos.MountColumns(ref hasAppCols);
				componDgGrupos.MountColumnsPos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public ListViewItem dgGrupos_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem item = null;
			try
			{
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable customValue;
				componDgGrupos.MountRowPre(objRow, out eventType, out customValue, ref modified);
				item = componDgGrupos.MountRow(objRow, eventType, customValue, rowIndex);
				componDgGrupos.MountRowPos(item);
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
			return item;
		}

		public void dgGrupos_New_Click(object sender, EventArgs e)
		{
			try
			{
				componDgGrupos.CreateNewObjectPre();
				componDgGrupos.CreateNewObject();
				componDgGrupos.CreateNewObjectPos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void dgGrupos_Edit_Click(object sender, EventArgs e)
		{
			try
			{
				componDgGrupos.EditObjectPre();
				componDgGrupos.EditObject();
				componDgGrupos.EditObjectPos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void dgGrupos_Delete_Click(object sender, EventArgs e)
		{
			try
			{
				componDgGrupos.DeleteObjectPre();
				componDgGrupos.DeleteObjectPos(componDgGrupos.DeleteObject());
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void dgGrupos_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				componDgGrupos.UndoObjectEventPre();
				componDgGrupos.UndoObjectEventPos(componDgGrupos.UndoObjectEvent());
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
