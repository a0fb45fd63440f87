/*
 * Builds the shared search screen that the charcoal searches derive from. A subclass constructor
 * calls Filtro, FiltroObjeto or FiltroEmpresaCorrente for its filters, Coluna and Objeto for its
 * grid columns, and Concluir last. Filters are laid out left to right in one panel by the running
 * offset x, and each creates a Brabevex field owned by the search-form component. Concluir adds
 * the search and clear buttons, links the grid component to the list view and the search form, and
 * wires their events to the handlers below. Each handler runs the component's Pre, main and Pos
 * steps in turn and passes any exception to Falha.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Reflection;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>
	/// A plain search of a charcoal register on the generic server (price references, classes, farms, romaneios, bulletins): filters on a line,
	/// the grid of the records found, New/Edit opening the register's entry screen. Each search names its filters, columns and screen.
	/// </summary>
	public abstract class SelCadastroCarvao : FrmBrabevexSearch, IFrmBrabevexSearch
	{
		/// <summary>
		/// Passed to SetComplInfo in Concluir together with the screen id.
		/// </summary>
		private const string FORM_VERSION = "1";
		private System.Resources.ResourceManager resources;
		private BrabevexSearchForm componBrabevexFrm;
		private BrabevexGrid componDgBrabevexObjs;
		private Panel cpoBrabevexRoot;
		private ListView dgBrabevexObjs;
		/// <summary>
		/// Left edge of the next filter: Filtro moves it by its width plus 10 and FiltroObjeto by a
		/// fixed 132. For example, a 100-wide and then a 300-wide Filtro leave it at 10 + 110 + 310
		/// = 430, where Concluir puts its first button.
		/// </summary>
		private int x = 10;

		protected SelCadastroCarvao(BrabevexThreadContext thread, string titulo) : base(thread)
		{
			resources = new System.Resources.ResourceManager(GetType());
			componBrabevexFrm = new BrabevexSearchForm(Thread);
			// The list view shares this panel with the filter controls added later, so the
			// TabIndex counts in the filter methods start at one control.
			cpoBrabevexRoot = new Panel { Name = "cpoBrabevexRoot", Location = new Point(10, 112), Size = new Size(793, 528) };
			dgBrabevexObjs = new ListView { Name = "dgBrabevexObjs", Location = new Point(10, 56), Size = new Size(770, 460) };
			cpoBrabevexRoot.Controls.Add(dgBrabevexObjs);
			Controls.Add(cpoBrabevexRoot);
			Name = GetType().Name;
			Text = titulo;
			// The form size comes from the thread's presentation settings.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			componDgBrabevexObjs = new BrabevexGrid();
			// Every search gets a hidden AutoId column; MostrarCodigo can reveal it, and the
			// expand filter set in Concluir matches on it.
			Coluna(new BrabevexNumColumn(), "AutoId", "AutoId", 9, false, "BrabevexInteger", "");
		}

		/// <summary>Shows the AutoId column, labelled Código.</summary>
		protected void MostrarCodigo()
		{
			// Looks up the column the constructor added under the key AutoId and runs Coluna on it
			// again with visible true and the label Código.
			Coluna((BrabevexColumn)componDgBrabevexObjs.Compons["AutoId"], "AutoId", "Código", 9, true, "BrabevexInteger", "");
		}

		public override void Dispose()
		{
			// Nulling the component makes a second Dispose skip it; the base is then disposed with
			// true.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			base.Dispose(true);
		}

		/// <summary>A text filter (or the given field, e.g. a BrabevexNum) on the entity's column nome, beside the previous one.</summary>
		protected void Filtro(string nome, string rotulo, int largura, string primitivo, string formato, BrabevexText campo = null)
		{
			Label lbl = new Label { Name = "lbl" + nome, Text = rotulo, Location = new Point(x, 10), Size = new Size(largura, 15) };
			// TabIndex counts the panel's controls before this pair is added. The first Filtro
			// sees only the list view and gets 4, leaving three controls, so the next gets 6.
			TextBox cpo = new TextBox { Name = "cpo" + nome, Location = new Point(x, 25), Size = new Size(largura, 21), TabIndex = 3 + cpoBrabevexRoot.Controls.Count };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { lbl, cpo });
			x += largura + 10;
			// A caller-supplied field keeps its own type, but its name, container, controls,
			// provider and handlers are all overwritten below.
			BrabevexText c = campo ?? new BrabevexText();
			// The name must equal the text box name without its cpo prefix, since Compon finds the
			// field by stripping that prefix.
			c.Name = nome;
			c.SourceName = nome;
			c.Container = componBrabevexFrm;
			c.LabelControl = lbl;
			c.EKControl = cpo;
			c.Required = false;
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, formato, "");
			c.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			c.GotFocusHandler = new EventHandler(cpo_GotFocus);
		}

		/// <summary>A filter by a referenced entity, typed or picked in its search sel (namespace telaNs, frm:frmId), beside the previous one.</summary>
		protected BrabevexUserObject FiltroObjeto(string nome, string rotulo, string primitivo, string formato, string entidadeNs, string entidade,
			string telaNs, string sel, string frm, string frmId)
		{
			Label lbl = new Label { Name = "lbl" + nome, Text = rotulo, Location = new Point(x, 10), Size = new Size(100, 15) };
			TextBox cpo = new TextBox { Name = "cpo" + nome, Location = new Point(x, 25), Size = new Size(100, 21), TabIndex = 3 + cpoBrabevexRoot.Controls.Count };
			// The pick button sits 1 pixel right of the 100-wide text box, and the 300-wide label
			// below it at y 48 becomes the field's PFControl.
			Button btn = new Button { Name = "btn" + nome, Location = new Point(x + 101, 25), Size = new Size(21, 21), TabStop = false };
			Label pf = new Label { Name = "lbl" + nome + "PF", Location = new Point(x, 48), Size = new Size(300, 15) };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { lbl, cpo, btn, pf });
			// 132 covers the 100-wide box, the 1-pixel gap, the 21-wide button and a 10-pixel
			// spacing.
			x += 132;
			BrabevexUserObject c = new BrabevexUserObject();
			c.Name = nome;
			c.SourceName = nome;
			c.Container = componBrabevexFrm;
			c.LabelControl = lbl;
			c.EKControl = cpo;
			c.SearchControl = btn;
			c.PFControl = pf;
			c.Required = false;
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, formato, "");
			c.ServerProvider = new BrabevexProviderInfo("", "e-SGE", entidadeNs, entidade, "", "");
			// The search provider names the pick screen, its namespace and its id in frm:id form,
			// with the caption as its label.
			c.SearchProvider = new BrabevexProviderInfo("", frm, telaNs, sel, "", "frm:" + frmId, rotulo);
			c.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			c.GotFocusHandler = new EventHandler(cpo_GotFocus);
			// Returned so a caller can adjust the filter further; the subclasses shown discard it.
			return c;
		}

		/// <summary>A hidden filter on the entity's company column nome, the session's current company: the register's records are the company's.</summary>
		protected void FiltroEmpresaCorrente(string nome)
		{
			BrabevexUserObject c = new BrabevexUserObject();
			c.Name = nome;
			c.SourceName = nome;
			c.Container = componBrabevexFrm;
			// No controls are made and x does not move, so this filter takes no room in the row.
			c.Visible = false;
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			c.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
			// The delegate reads the session value each time it runs, so it reflects the company
			// in the session at that moment.
			c.DValueHandler = delegate { return Thread.Session.CustomValue["EmpresaCorrente"]; };
		}

		protected void Coluna(BrabevexColumn c, string nome, string rotulo, int tamanho, bool visivel, string primitivo, string formato)
		{
			c.Name = nome;
			c.SourceName = nome;
			c.Container = componDgBrabevexObjs;
			c.Label = rotulo;
			// One size serves as both the data length and the displayed length.
			c.DataLength = tamanho;
			c.PfLength = tamanho;
			c.PfType = 0;
			c.Required = false;
			c.Visible = visivel;
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, formato, "");
		}

		/// <summary>A column of a referenced entity (shown by its description).</summary>
		protected void Objeto(string nome, string rotulo, string nameSpace, string classe)
		{
			BrabevexUserObjectColumn c = new BrabevexUserObjectColumn();
			// Every reference column is 40 wide and typed BrabevexAutoNum, whatever entity it
			// points to.
			Coluna(c, nome, rotulo, 40, true, "BrabevexAutoNum", "");
			// Must follow Coluna, which writes 0; in the other order the reference type would be
			// lost.
			c.PfType = 1;
			c.ServerProvider = new BrabevexProviderInfo("", "e-SGE", nameSpace, classe, "", "");
		}

		/// <summary>Ends the set-up: the entry screen frmClass of namespace ns (frm:frmId) that New/Edit open, over the entity.</summary>
		protected void Concluir(string ns, string frmClass, string frmId, string objeto, string entidade)
		{
			// Must run after every filter, because the buttons go at the final x: after one
			// 100-wide Filtro they land at 120 and 215.
			Button btnBrabevexRecover = new Button { Name = "btnBrabevexRecover", Text = "Pesquisar", Location = new Point(x, 24), Size = new Size(90, 23) };
			Button btnBrabevexClearCtrls = new Button { Name = "btnBrabevexClearCtrls", Text = "Limpar", Location = new Point(x + 95, 24), Size = new Size(90, 23) };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { btnBrabevexRecover, btnBrabevexClearCtrls });
			// Moving the grid from 56 to 66 clears the 15-high label that FiltroObjeto puts at y
			// 48, which ends at 63.
			dgBrabevexObjs.Top = 66;
			// The skin is applied once all controls exist, so the buttons just added receive it
			// too.
			Thread.Presentation.SetSkin(this);
			componDgBrabevexObjs.Name = objeto;
			componDgBrabevexObjs.ObjectName = "BrabevexObjs";
			componDgBrabevexObjs.Container = componBrabevexFrm;
			componDgBrabevexObjs.GridControl = dgBrabevexObjs;
			componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.ARRAY_LIST;
			// Expanding a row opens frmClass, and the filter below passes that row's AutoId with
			// an equality test.
			componDgBrabevexObjs.ExpandProvider = new BrabevexProviderInfo("", frmClass, ns, frmClass, "", "frm:" + frmId, " ");
			componDgBrabevexObjs.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("AutoId", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.INTEGER);
			componDgBrabevexObjs.NewHandler = new EventHandler(dgBrabevexObjs_New_Click);
			componDgBrabevexObjs.EditHandler = new EventHandler(dgBrabevexObjs_Edit_Click);
			componDgBrabevexObjs.SelectHandler = new EventHandler(dgBrabevexObjs_Select_Click);
			// Expand and select share one handler, which returns the chosen row.
			componDgBrabevexObjs.ExpandHandler = new EventHandler(dgBrabevexObjs_Select_Click);
			componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgBrabevexObjs_MountColumns);
			componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(dgBrabevexObjs_Fill);
			componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(dgBrabevexObjs_MountRow);
			componBrabevexFrm.Form = this;
			componBrabevexFrm.GridCompon = componDgBrabevexObjs;
			componBrabevexFrm.RecoverControl = btnBrabevexRecover;
			componBrabevexFrm.ClearComponsControl = btnBrabevexClearCtrls;
			componBrabevexFrm.SelectionLblControl = base.BrabevexSelLblCtrl;
			componBrabevexFrm.SetComplInfo(frmId, FORM_VERSION, objeto, entidade, false);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
		}

		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// Hands off to the search-form component, which Concluir must already have tied to
			// this form.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}

		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		public BrabevexSearchForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		public System.Resources.ResourceManager Resources
		{
			get { return resources; }
		}

		public new BrabevexThreadContext Thread
		{
			// Uses as, so this is null when the base thread is not a BrabevexThreadContext.
			get { return base.Thread as BrabevexThreadContext; }
		}

		private BrabevexField Compon(object sender)
		{
			// Drops the three-letter prefix of the sender's name, so cpoCodigo gives Codigo, the
			// key that Filtro or FiltroObjeto set.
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
				// Any exception from the field's check sets Cancel, which in Windows Forms keeps
				// the focus in the box.
				Compon(sender).Validate(((TextBox)sender).Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult result;
				bool refresh;
				// ClosePre decides the dialog result and whether to refresh, and Close and
				// ClosePos then act on those values in that order.
				componBrabevexFrm.ClosePre(out result, out refresh);
				componBrabevexFrm.Close(result, refresh);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				// If one step throws, the later steps are skipped and Falha shows the error.
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color evenBack;
				// FillPre yields the background colour for even rows, which Fill uses;
				// hasModifiedRows is handed back by reference.
				componDgBrabevexObjs.FillPre(refreshing, out evenBack);
				componDgBrabevexObjs.Fill(refreshing, evenBack, ref hasModifiedRows);
				componDgBrabevexObjs.FillPos(refreshing);
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void dgBrabevexObjs_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgBrabevexObjs.MountColumnsPre();
				componDgBrabevexObjs.MountColumns(ref hasAppCols);
				componDgBrabevexObjs.MountColumnsPos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public ListViewItem dgBrabevexObjs_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem item = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable customValue;
				// MountRowPre supplies the event type and custom values that MountRow needs to
				// build the item.
				componDgBrabevexObjs.MountRowPre(objRow, out eventType, out customValue, ref modified);
				item = componDgBrabevexObjs.MountRow(objRow, eventType, customValue, rowIndex);
				componDgBrabevexObjs.MountRowPos(item);
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
			// Null when any step failed, after Falha has shown the error.
			return item;
		}

		public void dgBrabevexObjs_New_Click(object sender, EventArgs e)
		{
			try
			{
				componDgBrabevexObjs.CreateNewObjectPre();
				// When the activation asks to expand on double click, the request goes back to the
				// caller with CREATE instead of the object being created here.
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
					componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.CREATE);
				else
					componDgBrabevexObjs.CreateNewObject();
				componDgBrabevexObjs.CreateNewObjectPos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void dgBrabevexObjs_Edit_Click(object sender, EventArgs e)
		{
			try
			{
				componDgBrabevexObjs.EditObjectPre();
				// The same choice as for New, with MODIFY as the event type.
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
					componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.MODIFY);
				else
					componDgBrabevexObjs.EditObject();
				componDgBrabevexObjs.EditObjectPos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void dgBrabevexObjs_Select_Click(object sender, EventArgs e)
		{
			try
			{
				// Serves both select and expand, calling ReturnResult with no event type.
				componDgBrabevexObjs.ReturnResult();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		private void Falha(Exception ex)
		{
			// A number of zero means no error is recorded yet, so one already raised is kept
			// rather than replaced.
			if (Thread.Exception.Number == 0)
				Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			// The recorded error is shown in either case.
			Thread.Presentation.ShowException();
		}
	}
}
