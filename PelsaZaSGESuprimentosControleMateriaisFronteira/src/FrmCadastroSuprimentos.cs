using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Brabevex.Collections;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Reflection;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;
using Brabevex.Client;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>
	/// The plain register (FrmCadastroCarvao) with what supply screens and grid row forms add: the hidden reference to the record a row
	/// belongs to, a hook after each field is accepted (computed fields) and child grids whose rows open their own row form.
	/// </summary>
	public abstract class FrmCadastroSuprimentos : FrmCadastroCarvao
	{
		protected FrmCadastroSuprimentos(Brabevex.Client.Context.BrabevexThreadContext thread, string titulo) : base(thread, titulo) { }

		/// <summary>A field on the next line (FrmCadastroCarvao.Campo) whose acceptance calls Validado.</summary>
		protected new T Campo<T>(string nome, string rotulo, bool obrigatorio, string primitivo, string formato) where T : BrabevexField, new()
		{
			T compon = base.Campo<T>(nome, rotulo, obrigatorio, primitivo, formato);
			Validacao(compon);
			return compon;
		}

		/// <summary>A field of another entity (FrmCadastroCarvao.Objeto) whose acceptance calls Validado.</summary>
		protected new BrabevexUserObject Objeto(string nome, string rotulo, bool obrigatorio, string primitivo, string formato, string entidadeNs, string entidade,
			string telaNs, string sel, string frm, string frmId)
		{
			BrabevexUserObject objeto = base.Objeto(nome, rotulo, obrigatorio, primitivo, formato, entidadeNs, entidade, telaNs, sel, frm, frmId);
			Validacao(objeto);
			return objeto;
		}

		/// <summary>The hidden, required reference to the record the row belongs to (filled by the grid that opens the form).</summary>
		protected BrabevexUserObject Oculto(string nome, string entidadeNs, string entidade)
		{
			BrabevexUserObject c = new BrabevexUserObject { Name = nome, SourceName = nome, Container = componBrabevexFrm, Required = true, Visible = false };
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			c.ServerProvider = new BrabevexProviderInfo("", "e-SGE", entidadeNs, entidade, "", "");
			return c;
		}

		/// <summary>The field's box validates it (also when the framework sets a value with no sender, e.g. a default).</summary>
		private void Validacao(BrabevexField compon)
		{
			Control caixa = Controls.Find("cpo" + compon.Name, true)[0];
			compon.ValidatingHandler = delegate(object sender, CancelEventArgs e) { cpo_Validating(caixa, e ?? new CancelEventArgs()); };
		}

		/// <summary>Runs after a field's value is accepted.</summary>
		protected virtual void Validado(BrabevexField campo) { }

		public void cpo_Validating(object sender, CancelEventArgs e)
		{
			Control caixa = (Control)sender;
			BrabevexField compon = (BrabevexField)componBrabevexFrm.Compons[caixa.Name.Substring(3)];
			try
			{
				compon.Validate(caixa is CheckBox ? ((CheckBox)caixa).Checked : caixa.Text);
				Validado(compon);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>A child grid (source nome) under the fields, its rows opened in form frm (namespace ns, frm:frmId) filtered by their
		/// reference chavePai to this record; its columns are added with Coluna.</summary>
		protected BrabevexGrid Grade(string nome, string rotulo, string ns, string frm, string frmId, string chavePai, int altura)
		{
			Control raiz = Controls["cpoBrabevexRoot"];
			int topo = raiz.Controls.Cast<Control>().Select(c => c.Bottom).DefaultIfEmpty(0).Max() + 10;
			LinkLabel titulo = new LinkLabel { Name = "lbl" + nome, Text = rotulo, Location = new Point(10, topo), Size = new Size(300, 17) };
			ListView lista = new ListView { Name = "dg" + nome, Location = new Point(10, topo + 17), Size = new Size(770, altura), TabIndex = 100 + raiz.Controls.Count };
			raiz.Controls.AddRange(new Control[] { titulo, lista });
			BrabevexGrid g = new BrabevexGrid { Name = nome, ObjectName = nome, SourceName = nome, Container = componBrabevexFrm, LabelControl = titulo, GridControl = lista,
				GridType = BrabevexGrid.GRID_TYPE.OBJ_CHILD };
			Coluna(g, new BrabevexAutoNumColumn(), "AutoId", "AutoId", 9, false, "BrabevexInteger", "");
			g.ExpandProvider = new BrabevexProviderInfo("", frm, ns, frm, "", "frm:" + frmId, rotulo);
			g.ExpandFiltersDef[0] = new BrabevexFilterDef(chavePai, "", "=", BrabevexFilterDef.VALUE_TYPE.OBJECT, null);
			g.NewHandler = delegate { Grid(delegate { g.CreateNewObjectPre(); g.CreateNewObject(); g.CreateNewObjectPos(); }); };
			g.EditHandler = g.ExpandHandler = delegate { Grid(delegate { g.EditObjectPre(); g.EditObject(); g.EditObjectPos(); }); };
			g.DeleteHandler = delegate { Grid(delegate { g.DeleteObjectPre(); g.DeleteObjectPos(g.DeleteObject()); }); };
			g.UndoHandler = delegate { Grid(delegate { g.UndoObjectEventPre(); g.UndoObjectEventPos(g.UndoObjectEvent()); }); };
			g.MountColumnsHandler = delegate(ref bool hasAppCols)
			{
				bool cols = hasAppCols;
				Grid(delegate { g.MountColumnsPre(); g.MountColumns(ref cols); g.MountColumnsPos(); });
				hasAppCols = cols;
			};
			g.FillHandler = delegate(bool refreshing, ref bool hasModifiedRows)
			{
				bool mod = hasModifiedRows;
				Grid(delegate { Color cor; g.FillPre(refreshing, out cor); g.Fill(refreshing, cor, ref mod); g.FillPos(refreshing); });
				hasModifiedRows = mod;
			};
			g.MountRowHandler = delegate(DataRow objRow, int rowIndex, ref bool modified)
			{
				ListViewItem item = null;
				bool mod = modified;
				Grid(delegate
				{
					Brabevex.Event.TELOSOBJECT_EVENT_TYPE ev;
					BrabevexHashTable custom;
					g.MountRowPre(objRow, out ev, out custom, ref mod);
					item = g.MountRow(objRow, ev, custom, rowIndex);
					g.MountRowPos(item);
				});
				modified = mod;
				return item;
			};
			return g;
		}

		/// <summary>A column of grid g (a BrabevexUserObjectColumn shows the description of the entity of entidadeNs.entidade).</summary>
		protected void Coluna(BrabevexGrid g, BrabevexColumn c, string nome, string rotulo, int tamanho, bool visivel, string primitivo, string formato,
			string entidadeNs = null, string entidade = null)
		{
			c.Name = nome;
			c.SourceName = nome;
			c.Container = g;
			c.Label = rotulo;
			c.DataLength = tamanho;
			c.PfLength = entidade == null ? tamanho : 30;
			c.Visible = visivel;
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, formato, "");
			if (entidade != null)
				((BrabevexUserObjectColumn)c).ServerProvider = new BrabevexProviderInfo("", "e-SGE", entidadeNs, entidade, "", "");
		}

		private void Grid(Action acao)
		{
			try
			{
				acao();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
	}
}
