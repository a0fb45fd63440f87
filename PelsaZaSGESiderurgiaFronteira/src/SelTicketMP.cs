/*
 * Searches raw-material tickets by number and entry date and lists them in a grid.
 * InitializeComponent builds the plain WinForms controls, and ConfigureComponentHandler then binds
 * them to Brabevex components: two filters, a hidden company filter and the grid columns. The
 * BrabevexSearchForm in componBrabevexFrm is the state all of this shares: filters, grid and
 * buttons point at it, and each public handler passes its work to it or to the grid component.
 * Every handler runs a Pre, main and Pos step, and any exception goes to Falha.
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

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	/// <summary>Search of the raw-material tickets (the ticket fields of 004, 026, 151, 158 and 163 open it, frm:2090): by number and entry date.</summary>
	public class SelTicketMP : FrmBrabevexSearch, IFrmBrabevexSearch
	{
		/// <summary>
		/// Sent with form code "2090" in SetComplInfo.
		/// </summary>
		private const string FORM_VERSION = "1";
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelTicketMP));
		private BrabevexSearchForm componBrabevexFrm;
		private BrabevexText componNumero;
		private BrabevexText componDataEntrada;
		private BrabevexGrid componDgBrabevexObjs;
		private Panel cpoBrabevexRoot;
		private Label lblNumero;
		private TextBox cpoNumero;
		private Label lblDataEntrada;
		private TextBox cpoDataEntrada;
		private Button btnBrabevexClearCtrls;
		private Button btnBrabevexRecover;
		private ListView dgBrabevexObjs;

		public SelTicketMP(BrabevexThreadContext thread) : base(thread)
		{
			// Must exist before InitializeComponent and ConfigureComponentHandler, because Filtro,
			// the hidden company object and the grid set their Container to it.
			componBrabevexFrm = new BrabevexSearchForm(Thread);
			InitializeComponent();
			// The size comes from the thread's presentation settings, since InitializeComponent
			// sets no form size. The skin is applied after all controls exist.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			// Has to follow InitializeComponent, because it binds the text boxes, buttons and list
			// view created there.
			ConfigureComponentHandler();
		}

		public override void Dispose()
		{
			// The null check plus the reset make a second Dispose call skip the search component.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			base.Dispose(true);
		}

		/// <summary>
		/// The root panel sits at (10,112). The filters are at the top, the buttons sit at y 24 and
		/// the list starts at y 56, just below the 23-high buttons. ResumeLayout(false) does not
		/// force a layout pass at once.
		/// </summary>
		private void InitializeComponent()
		{
			cpoBrabevexRoot = new Panel();
			lblNumero = new Label();
			cpoNumero = new TextBox();
			lblDataEntrada = new Label();
			cpoDataEntrada = new TextBox();
			btnBrabevexClearCtrls = new Button();
			btnBrabevexRecover = new Button();
			dgBrabevexObjs = new ListView();
			SuspendLayout();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.Location = new Point(10, 112);
			cpoBrabevexRoot.Size = new Size(793, 528);
			lblNumero.Name = "lblNumero";
			lblNumero.Text = "Número";
			lblNumero.Location = new Point(10, 10);
			lblNumero.Size = new Size(150, 15);
			cpoNumero.Name = "cpoNumero";
			cpoNumero.Location = new Point(10, 25);
			cpoNumero.Size = new Size(150, 21);
			cpoNumero.TabIndex = 3;
			lblDataEntrada.Name = "lblDataEntrada";
			lblDataEntrada.Text = "Data de Entrada";
			lblDataEntrada.Location = new Point(170, 10);
			lblDataEntrada.Size = new Size(150, 15);
			cpoDataEntrada.Name = "cpoDataEntrada";
			cpoDataEntrada.Location = new Point(170, 25);
			cpoDataEntrada.Size = new Size(150, 21);
			cpoDataEntrada.TabIndex = 4;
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
			cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { lblNumero, cpoNumero, lblDataEntrada, cpoDataEntrada, btnBrabevexRecover, btnBrabevexClearCtrls, dgBrabevexObjs });
			Controls.Add(cpoBrabevexRoot);
			Name = "SelTicketMP";
			Text = "Tickets de Matéria-Prima";
			ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			// A BrabevexDate is passed where Filtro takes a BrabevexText, so the date filter is
			// typed and stored as BrabevexText.
			componNumero = Filtro(new BrabevexText(), "Numero", lblNumero, cpoNumero, "BrabevexInteger", "v,9");
			componDataEntrada = Filtro(new BrabevexDate(), "DataEntrada", lblDataEntrada, cpoDataEntrada, "BrabevexDate", "");
			// the current company's tickets only (tickets are numbered per company), as SelTicketPA's hidden EmpresaTicket
			BrabevexUserObject empresa = new BrabevexUserObject { Name = "EmpresaTicket", SourceName = "EmpresaTicket", Container = componBrabevexFrm, Required = false, Visible = false };
			// The delegate reads EmpresaCorrente from the session each time it is called, not once
			// at setup.
			empresa.DValueHandler = delegate { return Thread.Session.CustomValue["EmpresaCorrente"]; };
			empresa.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa");
			// Must be created before the Coluna and Objeto calls below, because they set each
			// column's Container to this grid.
			componDgBrabevexObjs = new BrabevexGrid();
			// AutoId is hidden but still loaded. It is the column the expand filter on FrmTicketMP
			// compares with "=".
			Coluna(new BrabevexNumColumn(), "AutoId", "AutoId", 9, false, "BrabevexInteger", "");
			Coluna(new BrabevexNumColumn(), "Numero", "Número", 9, true, "BrabevexInteger", "v,9");
			Coluna(new BrabevexDateColumn(), "DataEntrada", "Data de Entrada", 10, true, "BrabevexDate", "");
			// Object columns go through Objeto, which gives them width 40 and a server provider in
			// the e-SGE entity namespace.
			Objeto("Fornecedor", "Fornecedor", "Credor");
			Objeto("Produto", "Produto", "Material");
			Coluna(new BrabevexNumColumn(), "PesoLiquido", "Peso Líquido", 9, true, "BrabevexInteger", "v,9");
			componDgBrabevexObjs.Name = "TicketMP";
			componDgBrabevexObjs.ObjectName = "BrabevexObjs";
			componDgBrabevexObjs.Container = componBrabevexFrm;
			componDgBrabevexObjs.GridControl = dgBrabevexObjs;
			componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.ARRAY_LIST;
			componDgBrabevexObjs.ExpandProvider = new BrabevexProviderInfo("", "FrmTicketMP", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmTicketMP", "", "frm:2090", " ");
			componDgBrabevexObjs.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("AutoId", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.INTEGER);
			// Selecting a row and expanding it both use the same handler, so both just return the
			// row.
			componDgBrabevexObjs.SelectHandler = new EventHandler(dgBrabevexObjs_Select_Click);
			componDgBrabevexObjs.ExpandHandler = new EventHandler(dgBrabevexObjs_Select_Click);
			componDgBrabevexObjs.NewHandler = new EventHandler(dgBrabevexObjs_New_Click);
			componDgBrabevexObjs.EditHandler = new EventHandler(dgBrabevexObjs_Edit_Click);
			componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgBrabevexObjs_MountColumns);
			componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(dgBrabevexObjs_Fill);
			componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(dgBrabevexObjs_MountRow);
			componBrabevexFrm.Form = this;
			// The same grid component given to the columns also becomes the search form's result
			// grid.
			componBrabevexFrm.GridCompon = componDgBrabevexObjs;
			componBrabevexFrm.RecoverControl = btnBrabevexRecover;
			componBrabevexFrm.ClearComponsControl = btnBrabevexClearCtrls;
			componBrabevexFrm.SelectionLblControl = base.BrabevexSelLblCtrl;
			componBrabevexFrm.SetComplInfo("2090", FORM_VERSION, "TicketMP", "PelsaZa.SGE.Siderurgia.Entidade.TicketMP", false);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
		}

		/// <summary>
		/// Name and SourceName get the same value, so a filter reads the property of that name. The
		/// same instance is returned so the caller keeps a typed reference to it.
		/// </summary>
		private BrabevexText Filtro(BrabevexText c, string nome, Label rotulo, TextBox caixa, string primitivo, string formato)
		{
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
		/// DataLength and PfLength both take the given size. PfType 0 marks a plain value column.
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
		/// Coluna must run first because it resets PfType to 0; the override to 1 only sticks after
		/// it.
		/// </summary>
		private void Objeto(string nome, string rotulo, string classe)
		{
			BrabevexUserObjectColumn c = new BrabevexUserObjectColumn();
			Coluna(c, nome, rotulo, 40, true, "BrabevexAutoNum", "");
			c.PfType = 1;
			c.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", classe, "", "");
		}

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
		/// Hides the base Thread property. The "as" cast returns null if the base value is not a
		/// BrabevexThreadContext.
		/// </summary>
		public new BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}

		/// <summary>
		/// Any sender other than cpoNumero goes to the date component; only these two boxes have
		/// this handler, through Filtro.
		/// </summary>
		public void cpo_GotFocus(object sender, EventArgs e)
		{
			(sender == cpoNumero ? componNumero : componDataEntrada).GotFocus(sender, e);
		}

		public void cpo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				(sender == cpoNumero ? componNumero : componDataEntrada).Validate(((TextBox)sender).Text);
			}
			catch
			{
				// Validate signals bad text by throwing. Setting Cancel keeps focus in the box
				// until the text is valid.
				e.Cancel = true;
			}
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult result;
				bool refresh;
				// ClosePre decides the dialog result and whether to refresh, and both are passed
				// to Close.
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
				// FillPre supplies the even-row background that Fill uses to paint alternate rows.
				Color evenBack;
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
			// Stays null if any step throws, so the grid gets null for that row.
			ListViewItem item = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable customValue;
				// MountRowPre supplies the event type and custom values that MountRow needs for
				// this row.
				componDgBrabevexObjs.MountRowPre(objRow, out eventType, out customValue, ref modified);
				item = componDgBrabevexObjs.MountRow(objRow, eventType, customValue, rowIndex);
				componDgBrabevexObjs.MountRowPos(item);
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
			return item;
		}

		/// <summary>N: a search opened to pick hands NEW back to its entry screen, else the ticket screen opens in creation.</summary>
		public void dgBrabevexObjs_New_Click(object sender, EventArgs e)
		{
			try {
				// The Pre and Pos steps run in both branches.
				componDgBrabevexObjs.CreateNewObjectPre();
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
					componDgBrabevexObjs.ReturnResult(Brabevex.Event.TELOSOBJECT_EVENT_TYPE.NEW);
				else
					componDgBrabevexObjs.CreateNewObject();
				componDgBrabevexObjs.CreateNewObjectPos();
			}
			catch (Exception exception) {
				Falha(exception);
			}
		}

		/// <summary>E: the row back to its entry screen to be edited, else the ticket screen opens on it.</summary>
		public void dgBrabevexObjs_Edit_Click(object sender, EventArgs e)
		{
			try {
				componDgBrabevexObjs.EditObjectPre();
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
					componDgBrabevexObjs.ReturnResult(Brabevex.Event.TELOSOBJECT_EVENT_TYPE.EDIT);
				else
					componDgBrabevexObjs.EditObject();
				componDgBrabevexObjs.EditObjectPos();
			}
			catch (Exception exception) {
				Falha(exception);
			}
		}

		public void dgBrabevexObjs_Select_Click(object sender, EventArgs e)
		{
			try
			{
				// Called without an event type, unlike the New and Edit handlers.
				componDgBrabevexObjs.ReturnResult();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		private void Falha(Exception ex)
		{
			// Raises only while Thread.Exception.Number is still 0, so an error number already set
			// is kept. The exception is shown in every case.
			if (Thread.Exception.Number == 0)
				Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			Thread.Presentation.ShowException();
		}
	}
}
