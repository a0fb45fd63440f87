/*
 * Builds a data-entry form with a description field, an evaluation date and a grid of child item
 * rows, then binds each WinForms control to a Brabevex component attached to componBrabevexFrm.
 * The constructor must call InitializeComponent before ConfigureComponentHandler, because the
 * components are handed the controls it creates. Grid rows can only be edited or expanded into
 * FrmAvaliacaoItemChecklistVenda, since new and delete are disabled. Every grid handler runs a
 * Pre, action, Pos sequence and sends any exception to Falha, which registers it once on the
 * thread and shows it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Reflection;
using Brabevex.Client;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	/// <summary>Avaliação de um checklist de venda (frm:5272; os botões de checklist de 099/128/168 a abrem): descrição, data e a grade
	/// dos itens avaliados (criados por ControleCheckListVenda), marcados Conforme/Observação em FrmAvaliacaoItemChecklistVenda.</summary>
	public class FrmAvaliacaoChecklistVenda : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private Panel cpoBrabevexRoot;
		private Label lblDescricao, lblDataAvaliacao;
		private LinkLabel lblItens;
		private TextBox cpoDescricao, cpoDataAvaliacao;
		private ListView dgItens;
		private BrabevexAutoNum componAutoId;
		private BrabevexText componDescricao;
		private BrabevexDate componDataAvaliacao;
		private BrabevexGrid componDgItens;

		public FrmAvaliacaoChecklistVenda(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			// The form size comes from the thread's presentation settings, replacing any size set
			// while building the controls.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		private void InitializeComponent()
		{
			cpoBrabevexRoot = new Panel { Name = "cpoBrabevexRoot", Location = new Point(10, 112), Size = new Size(793, 528) };
			SuspendLayout();
			lblDescricao = new Label { Name = "lblDescricao", Text = "Descrição", Location = new Point(10, 10), Size = new Size(400, 17) };
			cpoDescricao = new TextBox { Name = "cpoDescricao", Location = new Point(10, 27), Size = new Size(400, 21), TabIndex = 2 };
			lblDataAvaliacao = new Label { Name = "lblDataAvaliacao", Text = "Data da Avaliação", Location = new Point(420, 10), Size = new Size(120, 17) };
			cpoDataAvaliacao = new TextBox { Name = "cpoDataAvaliacao", Location = new Point(420, 27), Size = new Size(90, 21), TabIndex = 3 };
			lblItens = new LinkLabel { Name = "lblItens", Text = "Itens Avaliados", Location = new Point(10, 60), Size = new Size(300, 17) };
			dgItens = new ListView { Name = "dgItens", Location = new Point(10, 77), Size = new Size(770, 440), TabIndex = 4 };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { lblDescricao, cpoDescricao, lblDataAvaliacao, cpoDataAvaliacao, lblItens, dgItens });
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmAvaliacaoChecklistVenda";
			Text = "Avaliação de Checklist de Venda";
			ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			// The AutoId component is never bound to a control; it becomes the record key through
			// PKCompons below.
			componAutoId = new BrabevexAutoNum();
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Required = true;
			componAutoId.Visible = false;
			// The description uses the BrabevexString primitive and is also the form's description
			// line, set further down.
			componDescricao = Campo(new BrabevexText(), "Descricao", lblDescricao, cpoDescricao, "BrabevexString", "v,60");
			componDataAvaliacao = Campo(new BrabevexDate(), "DataAvaliacao", lblDataAvaliacao, cpoDataAvaliacao, "BrabevexDate", "");
			ConfigurarGradeItens();
			componBrabevexFrm.Form = this;
			// Slot 0 of each array is filled, so the description identifies the record and AutoId
			// keys it.
			componBrabevexFrm.DescLineCompons[0] = componDescricao;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			// The search is found by the SelAvaliacaoChecklistVenda and namespace strings, so
			// renaming that class breaks search only at run time.
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "FrmAvaliacaoChecklistVenda", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "SelAvaliacaoChecklistVenda", "", "frm:5272", "");
			componBrabevexFrm.SetComplInfo("5272", FORM_VERSION, "Avaliação de Checklist de Venda", "PelsaZa.SGE.Entidade.AvaliacaoChecklistVenda", false);
			SetFormHandlers();
		}

		/// <summary>
		/// Applies the wiring every text-like field here shares and returns the same instance, so
		/// the caller can assign it in one expression. The constraint means BrabevexDate is
		/// accepted only because it derives from BrabevexText.
		/// </summary>
		private T Campo<T>(T c, string nome, Label rotulo, TextBox caixa, string primitivo, string formato) where T : BrabevexText
		{
			c.Name = nome;
			c.SourceName = nome;
			c.Container = componBrabevexFrm;
			c.LabelControl = rotulo;
			c.EKControl = caixa;
			// Both fields built here are required, unlike the optional fields of the item form.
			c.Required = true;
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, formato, "");
			c.GotFocusHandler = new EventHandler(c.GotFocus);
			c.ValidatingHandler = delegate(object sender, System.ComponentModel.CancelEventArgs e) {
				// The exception is discarded; setting Cancel keeps focus in the box until Validate
				// accepts the text.
				try { c.Validate(caixa.Text); } catch { e.Cancel = true; }
			};
			return c;
		}

		/// <summary>Os itens da avaliação (AvaliacaoItemChecklistVenda): só editados (Conforme/Observação); nenhum criado ou excluído aqui.</summary>
		private void ConfigurarGradeItens()
		{
			componDgItens = new BrabevexGrid();
			BrabevexAutoNumColumn autoId = new BrabevexAutoNumColumn();
			autoId.Name = "AutoId";
			autoId.SourceName = "AutoId";
			autoId.Container = componDgItens;
			autoId.Label = "AutoId";
			autoId.DataLength = 9;
			autoId.Visible = false;
			// Objeto returns the column so it can be hidden here; the parent reference gets a
			// width of 0 and no visible place in the grid.
			Objeto("AvaliacaoChecklist", "Avaliação", "PelsaZa.SGE.Entidade", "AvaliacaoChecklistVenda", 0).Visible = false;
			Objeto("ItemChecklist", "Item", "PelsaZa.SGE.CarteiraClientes.Entidade", "ItemChecklistVenda", 60);
			BrabevexBooleanColumn conforme = new BrabevexBooleanColumn();
			conforme.Name = "Conforme";
			conforme.SourceName = "Conforme";
			conforme.Container = componDgItens;
			conforme.Label = "Conforme";
			conforme.DataAlign = BrabevexColumn.DATA_ALIGN.CENTER;
			conforme.DataLength = 1;
			conforme.PfLength = 10;
			BrabevexTextColumn observacao = new BrabevexTextColumn();
			observacao.Name = "Observacao";
			observacao.SourceName = "Observacao";
			observacao.Container = componDgItens;
			observacao.Label = "Observação";
			observacao.DataLength = 60;
			observacao.PfLength = 60;
			observacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,1000", "");
			componDgItens.Name = "Itens";
			componDgItens.ObjectName = "Itens";
			componDgItens.SourceName = "Itens";
			componDgItens.Container = componBrabevexFrm;
			componDgItens.LabelControl = lblItens;
			componDgItens.GridControl = dgItens;
			// OBJ_CHILD makes the rows child objects of the record in this form, loaded under the
			// "Itens" source name.
			componDgItens.GridType = BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			componDgItens.ExpandProvider = new BrabevexProviderInfo("", "FrmAvaliacaoItemChecklistVenda", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAvaliacaoItemChecklistVenda", "", "", "Item Avaliado");
			// Expanding a row opens the item form filtered on its AvaliacaoChecklist field with
			// "=", using a PH_KEY value type and a null value argument.
			componDgItens.ExpandFiltersDef[0] = new BrabevexFilterDef("AvaliacaoChecklist", "", "=", BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			// Together with DisableDelete, this leaves edit, expand and undo as the only row
			// actions.
			componDgItens.DisableNew = true;
			componDgItens.DisableDelete = true;
			componDgItens.EditHandler = new EventHandler(dgItens_Edit_Click);
			componDgItens.ExpandHandler = new EventHandler(dgItens_Expand_Click);
			componDgItens.UndoHandler = new EventHandler(dgItens_Undo_Click);
			componDgItens.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgItens_MountColumns);
			componDgItens.FillHandler = new BrabevexGridFillHandler(dgItens_Fill);
			componDgItens.MountRowHandler = new BrabevexGridMountRowHandler(dgItens_MountRow);
		}

		/// <summary>
		/// Builds a reference column whose client side holds a 9-long AutoNum key and whose server
		/// provider names the entity in ns; tamanho only sets PfLength.
		/// </summary>
		private BrabevexUserObjectColumn Objeto(string nome, string rotulo, string ns, string entidade, int tamanho)
		{
			BrabevexUserObjectColumn coluna = new BrabevexUserObjectColumn();
			coluna.Name = nome;
			coluna.SourceName = nome;
			coluna.Container = componDgItens;
			coluna.Label = rotulo;
			coluna.DataLength = 9;
			coluna.PfLength = tamanho;
			coluna.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			coluna.ServerProvider = new BrabevexProviderInfo("", "e-SGE", ns, entidade, "", "");
			return coluna;
		}

		public void dgItens_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color cor;
				// FillPre yields the color that Fill uses; hasModifiedRows is passed by ref
				// through Fill back to the grid.
				componDgItens.FillPre(refreshing, out cor);
				componDgItens.Fill(refreshing, cor, ref hasModifiedRows);
				componDgItens.FillPos(refreshing);
			}
			catch (Exception ex) { Falha(ex); }
		}

		public void dgItens_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgItens.MountColumnsPre();
				componDgItens.MountColumns(ref hasAppCols);
				componDgItens.MountColumnsPos();
			}
			catch (Exception ex) { Falha(ex); }
		}

		/// <summary>
		/// Returns null when any step throws, because linha keeps its initial value after Falha
		/// runs.
		/// </summary>
		public ListViewItem dgItens_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem linha = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE evento;
				BrabevexHashTable adicionais;
				// The event type and additional values from MountRowPre are the inputs MountRow
				// uses to build the row.
				componDgItens.MountRowPre(objRow, out evento, out adicionais, ref modified);
				linha = componDgItens.MountRow(objRow, evento, adicionais, rowIndex);
				componDgItens.MountRowPos(linha);
			}
			catch (Exception ex) { Falha(ex); }
			return linha;
		}

		public void dgItens_Edit_Click(object sender, EventArgs e)
		{
			try
			{
				componDgItens.EditObjectPre();
				componDgItens.EditObject();
				componDgItens.EditObjectPos();
			}
			catch (Exception ex) { Falha(ex); }
		}

		public void dgItens_Expand_Click(object sender, EventArgs e)
		{
			try
			{
				componDgItens.ExpandObjectPre();
				componDgItens.ExpandObject();
				componDgItens.ExpandObjectPos();
			}
			catch (Exception ex) { Falha(ex); }
		}

		public void dgItens_Undo_Click(object sender, EventArgs e)
		{
			// With no rows there is nothing to undo, so the handler returns before any Pre step
			// runs.
			if (dgItens.Items.Count == 0)
				return;
			try
			{
				componDgItens.UndoObjectEventPre();
				// The result of UndoObjectEvent goes straight into UndoObjectEventPos, so Pos sees
				// the event the undo produced.
				componDgItens.UndoObjectEventPos(componDgItens.UndoObjectEvent());
			}
			catch (Exception ex) { Falha(ex); }
		}

		private void Falha(Exception ex)
		{
			// Number is 0 when nothing has been registered on the thread yet; then the exception
			// is wrapped as BrabevexCl Unexpected. An error already registered keeps its own
			// number and is shown as it is.
			if (Thread.Exception.Number == 0)
				Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			Thread.Presentation.ShowException();
		}
	}
}
