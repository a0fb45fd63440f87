/*
 * Builds the client search screen by hand. The constructor first creates the BrabevexSearchForm
 * component, then the WinForms controls, then binds one integer code filter and a three-column
 * grid to those controls and to the handlers below. Every handler runs the component's Pre, main
 * and Pos steps in that order inside a try block and passes any exception to Falha. Selecting or
 * expanding a row returns it through ReturnResult. New and Edit either open FrmCliente or return
 * the row, depending on how the search was activated.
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

namespace PelsaZa.SGE.Financeiro.ContasReceber.Fronteira
{
	/// <summary>Search of the customers (the customer fields of the receivables, sales and portfolio screens open it, frm:479): by code.</summary>
	public class SelCliente : FrmBrabevexSearch, IFrmBrabevexSearch
	{
		/// <summary>
		/// Version string sent with frm 479 to SetComplInfo.
		/// </summary>
		private const string FORM_VERSION = "1";
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelCliente));
		private BrabevexSearchForm componBrabevexFrm;
		private BrabevexText componCodigoCliente;
		private BrabevexGrid componDgBrabevexObjs;
		private Panel cpoBrabevexRoot;
		private Label lblCodigoCliente;
		private TextBox cpoCodigoCliente;
		private Button btnBrabevexClearCtrls;
		private Button btnBrabevexRecover;
		private ListView dgBrabevexObjs;

		public SelCliente(BrabevexThreadContext thread) : base(thread)
		{
			// The search component must exist before ConfigureComponentHandler makes it the
			// container of the filter and the grid. The controls built in InitializeComponent must
			// also exist by then.
			componBrabevexFrm = new BrabevexSearchForm(Thread);
			InitializeComponent();
			// The form size comes from the thread's presentation settings, and the skin is applied
			// after sizing.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		public override void Dispose()
		{
			// The field is cleared after disposal, so a second Dispose call skips it.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			base.Dispose(true);
		}

		/// <summary>
		/// Places the code box, the Pesquisar and Limpar buttons and the ListView inside one panel;
		/// layout is suspended while they are added and resumed without forcing a layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			cpoBrabevexRoot = new Panel();
			lblCodigoCliente = new Label();
			cpoCodigoCliente = new TextBox();
			btnBrabevexClearCtrls = new Button();
			btnBrabevexRecover = new Button();
			dgBrabevexObjs = new ListView();
			SuspendLayout();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.Location = new Point(10, 112);
			cpoBrabevexRoot.Size = new Size(793, 528);
			lblCodigoCliente.Name = "lblCodigoCliente";
			lblCodigoCliente.Text = "Código";
			lblCodigoCliente.Location = new Point(10, 10);
			lblCodigoCliente.Size = new Size(300, 15);
			cpoCodigoCliente.Name = "cpoCodigoCliente";
			cpoCodigoCliente.Location = new Point(10, 25);
			cpoCodigoCliente.Size = new Size(300, 21);
			cpoCodigoCliente.TabIndex = 3;
			btnBrabevexRecover.Name = "btnBrabevexRecover";
			btnBrabevexRecover.Text = "Pesquisar";
			btnBrabevexRecover.Location = new Point(530, 24);
			btnBrabevexRecover.Size = new Size(90, 23);
			btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			btnBrabevexClearCtrls.Text = "Limpar";
			btnBrabevexClearCtrls.Location = new Point(625, 24);
			btnBrabevexClearCtrls.Size = new Size(90, 23);
			dgBrabevexObjs.Name = "dgBrabevexObjs";
			dgBrabevexObjs.Location = new Point(10, 56);
			dgBrabevexObjs.Size = new Size(770, 460);
			cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { lblCodigoCliente, cpoCodigoCliente, btnBrabevexRecover, btnBrabevexClearCtrls, dgBrabevexObjs });
			Controls.Add(cpoBrabevexRoot);
			Name = "SelCliente";
			Text = "Clientes";
			ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			// This is the only filter: the text box is validated as an integer of format v,6 under
			// the source name CodigoCliente.
			componCodigoCliente = Filtro("CodigoCliente", lblCodigoCliente, cpoCodigoCliente, "BrabevexInteger", "v,6");
			componDgBrabevexObjs = new BrabevexGrid();
			// AutoId is loaded but hidden; the expand filter set below compares AutoId with "=" as
			// an integer.
			Coluna(new BrabevexNumColumn(), "AutoId", "AutoId", 9, false, "BrabevexInteger", "");
			Coluna(new BrabevexNumColumn(), "CodigoCliente", "Código", 6, true, "BrabevexInteger", "v,6");
			BrabevexUserObjectColumn pessoa = new BrabevexUserObjectColumn();
			Coluna(pessoa, "PessoaCliente", "Pessoa", 100, true, "BrabevexAutoNum", "");
			// PfType and ServerProvider are set after Coluna, because Coluna resets PfType to 0.
			// The server provider names the Pessoa entity of PelsaZa.OfficeManager.Entidade.
			pessoa.PfType = 1;
			pessoa.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa", "", "");
			componDgBrabevexObjs.Name = "Cliente";
			componDgBrabevexObjs.ObjectName = "BrabevexObjs";
			componDgBrabevexObjs.Container = componBrabevexFrm;
			componDgBrabevexObjs.GridControl = dgBrabevexObjs;
			componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.ARRAY_LIST;
			componDgBrabevexObjs.ExpandProvider = new BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmCliente", "", "frm:479", " ");
			// Expansion opens FrmCliente, frm 479, with this AutoId filter as its first filter
			// definition.
			componDgBrabevexObjs.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("AutoId", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.INTEGER);
			componDgBrabevexObjs.NewHandler = new EventHandler(dgBrabevexObjs_New_Click);
			componDgBrabevexObjs.EditHandler = new EventHandler(dgBrabevexObjs_Edit_Click);
			componDgBrabevexObjs.SelectHandler = new EventHandler(dgBrabevexObjs_Select_Click);
			// Expanding a row runs the same handler as selecting it, so it also just returns the
			// row.
			componDgBrabevexObjs.ExpandHandler = new EventHandler(dgBrabevexObjs_Select_Click);
			componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgBrabevexObjs_MountColumns);
			componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(dgBrabevexObjs_Fill);
			componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(dgBrabevexObjs_MountRow);
			// The search component drives this form, its grid, the Pesquisar and Limpar buttons
			// and the selection label inherited from the base class.
			componBrabevexFrm.Form = this;
			componBrabevexFrm.GridCompon = componDgBrabevexObjs;
			componBrabevexFrm.RecoverControl = btnBrabevexRecover;
			componBrabevexFrm.ClearComponsControl = btnBrabevexClearCtrls;
			componBrabevexFrm.SelectionLblControl = base.BrabevexSelLblCtrl;
			// Registers frm 479, FORM_VERSION and the Cliente entity with the component.
			componBrabevexFrm.SetComplInfo("479", FORM_VERSION, "Cliente", "PelsaZa.SGE.Entidade.Cliente", false);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
		}

		/// <summary>
		/// Builds a non-required filter bound to a label and a text box. Its validating and focus
		/// events go to cpo_Validating and cpo_GotFocus, which both act on componCodigoCliente. A
		/// second filter built here would need its own dispatch.
		/// </summary>
		private BrabevexText Filtro(string nome, Label rotulo, TextBox caixa, string primitivo, string formato)
		{
			BrabevexText c = new BrabevexText();
			c.Name = nome;
			c.SourceName = nome;
			c.Container = componBrabevexFrm;
			c.LabelControl = rotulo;
			c.EKControl = caixa;
			c.Required = false;
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, formato, "");
			c.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			c.GotFocusHandler = new EventHandler(cpo_GotFocus);
			return c;
		}

		/// <summary>
		/// Gives data length and display length the same size, sets display type 0 and makes the
		/// column optional. A caller that needs another display type sets it after this call, as
		/// the person column does.
		/// </summary>
		private void Coluna(BrabevexColumn c, string nome, string rotulo, int tamanho, bool visivel, string primitivo, string formato)
		{
			c.Name = nome;
			c.SourceName = nome;
			c.Container = componDgBrabevexObjs;
			c.Label = rotulo;
			c.DataLength = tamanho;
			c.PfLength = tamanho;
			c.PfType = 0;
			c.Required = false;
			c.Visible = visivel;
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, formato, "");
		}

		/// <summary>
		/// Activation, refresh and the FormCompon property all delegate to the search component.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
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

		/// <summary>
		/// Hides the base Thread behind a typed view; the as cast yields null if the base context
		/// is of another type.
		/// </summary>
		public new BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}

		public void cpo_GotFocus(object sender, EventArgs e)
		{
			componCodigoCliente.GotFocus(sender, e);
		}

		public void cpo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componCodigoCliente.Validate(((TextBox)sender).Text);
			}
			catch
			{
				// Any exception from Validate sets Cancel, which keeps focus in the box; the
				// exception itself is not shown here.
				e.Cancel = true;
			}
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult result;
				bool refresh;
				// ClosePre decides the dialog result and whether to refresh. Both values go
				// unchanged to Close, and ClosePos runs after it.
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
				// FillPre yields the background colour for even rows. Fill then uses it while
				// loading rows and reports through hasModifiedRows whether any row was modified.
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
				componDgBrabevexObjs.MountRowPre(objRow, out eventType, out customValue, ref modified);
				item = componDgBrabevexObjs.MountRow(objRow, eventType, customValue, rowIndex);
				componDgBrabevexObjs.MountRowPos(item);
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
			// Returns null when mounting the row failed, after Falha has shown the error.
			return item;
		}

		/// <summary>New/Edit open the register (or, opened for a field's expand, hand the choice back).</summary>
		public void dgBrabevexObjs_New_Click(object sender, EventArgs e)
		{
			try
			{
				componDgBrabevexObjs.CreateNewObjectPre();
				// When the activation sets ExpandOnDoubleClick, the row goes back with the CREATE
				// event instead of a new client being created.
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
				// Likewise, such an activation returns the row with the MODIFY event instead of
				// opening it for editing.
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
				// Returns the current row to whatever opened the search.
				componDgBrabevexObjs.ReturnResult();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		private void Falha(Exception ex)
		{
			// A non-zero number means an error was already raised, so it is kept rather than
			// replaced by a generic Unexpected one; the error is shown in both cases.
			if (Thread.Exception.Number == 0)
				Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			Thread.Presentation.ShowException();
		}
	}
}
