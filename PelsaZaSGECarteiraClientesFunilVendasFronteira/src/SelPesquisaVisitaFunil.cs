/*
 * Builds a search window over sales funnels. InitializeComponent lays out four text boxes, two
 * buttons and a list view, and ConfigureComponentHandler wraps them in Brabevex filter and grid
 * components that all hang off one BrabevexSearchForm, which runs searching, clearing, closing and
 * returning the chosen row. The fill, column, row, close and new handlers each call the
 * component's Pre, main and Pos steps in order, and the grid and form handlers send any exception
 * to Falha. Derived screens keep this layout and change only the name, caption, expand provider
 * and SetComplInfo data through FormCompon.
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

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	/// <summary>Pesquisa dos funis na tela de visita (frm:5174, FrmVisita): pelo nome, telefone, CPF ou e-mail do interessado (do funil ou de um proponente).</summary>
	public class SelPesquisaVisitaFunil : FrmBrabevexSearch, IFrmBrabevexSearch
	{
		/// <summary>
		/// Version string passed to SetComplInfo together with the form number 5174.
		/// </summary>
		private const string FORM_VERSION = "1";
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelPesquisaVisitaFunil));
		/// <summary>
		/// The single search-form component that every filter and the grid use as Container;
		/// created first in the constructor and released in Dispose.
		/// </summary>
		private BrabevexSearchForm componBrabevexFrm;
		private BrabevexText componNome;
		private BrabevexText componTelefone;
		private BrabevexText componCNP;
		private BrabevexText componEmail;
		private BrabevexGrid componDgBrabevexObjs;
		private Panel cpoBrabevexRoot;
		private Label lblNome;
		private TextBox cpoNome;
		private Label lblTelefone;
		private TextBox cpoTelefone;
		private Label lblCNP;
		private TextBox cpoCNP;
		private Label lblEmail;
		private TextBox cpoEmail;
		private Button btnBrabevexClearCtrls;
		private Button btnBrabevexRecover;
		private ListView dgBrabevexObjs;

		public SelPesquisaVisitaFunil(BrabevexThreadContext thread) : base(thread)
		{
			// Must exist before InitializeComponent and ConfigureComponentHandler run, since
			// Filtro and the grid take it as their Container; created later, they would hold null.
			componBrabevexFrm = new BrabevexSearchForm(Thread);
			InitializeComponent();
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		public override void Dispose()
		{
			// Nulling the field makes a second Dispose call skip the component.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			base.Dispose(true);
		}

		/// <summary>
		/// Campo places each label at its (x, y) and its box 15 pixels lower, so the Email box at y
		/// 52 starts at 67, level with the buttons at 66. The list view fills the panel below them,
		/// from y 98. The boxes are named before the Campo calls because Campo builds each label
		/// name from them.
		/// </summary>
		private void InitializeComponent()
		{
			cpoBrabevexRoot = new Panel();
			lblNome = new Label();
			cpoNome = new TextBox();
			lblTelefone = new Label();
			cpoTelefone = new TextBox();
			lblCNP = new Label();
			cpoCNP = new TextBox();
			lblEmail = new Label();
			cpoEmail = new TextBox();
			btnBrabevexClearCtrls = new Button();
			btnBrabevexRecover = new Button();
			dgBrabevexObjs = new ListView();
			SuspendLayout();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.Location = new Point(10, 112);
			cpoBrabevexRoot.Size = new Size(793, 528);
			cpoNome.Name = "cpoNome";
			cpoTelefone.Name = "cpoTelefone";
			cpoCNP.Name = "cpoCNP";
			cpoEmail.Name = "cpoEmail";
			Campo(lblNome, "Nome", cpoNome, 10, 10, 360, 2);
			Campo(lblTelefone, "Telefone", cpoTelefone, 380, 10, 150, 3);
			Campo(lblCNP, "CPF", cpoCNP, 540, 10, 150, 4);
			Campo(lblEmail, "Email", cpoEmail, 10, 52, 360, 5);
			btnBrabevexRecover.Name = "btnBrabevexRecover";
			btnBrabevexRecover.Text = "Pesquisar";
			btnBrabevexRecover.Location = new Point(380, 66);
			btnBrabevexRecover.Size = new Size(90, 23);
			btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			btnBrabevexClearCtrls.Text = "Limpar";
			btnBrabevexClearCtrls.Location = new Point(475, 66);
			btnBrabevexClearCtrls.Size = new Size(90, 23);
			dgBrabevexObjs.Name = "dgBrabevexObjs";
			dgBrabevexObjs.Location = new Point(10, 98);
			dgBrabevexObjs.Size = new Size(770, 420);
			cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { lblNome, cpoNome, lblTelefone, cpoTelefone, lblCNP, cpoCNP, lblEmail, cpoEmail, btnBrabevexRecover, btnBrabevexClearCtrls, dgBrabevexObjs });
			Controls.Add(cpoBrabevexRoot);
			Name = "SelPesquisaVisitaFunil";
			Text = "Pesquisa de Visitas";
			ResumeLayout(false);
		}

		/// <summary>
		/// The label is 15 high, and the box is 21 high at y + 15. ordem sets the tab order, 2 to 5
		/// across the four filters.
		/// </summary>
		private static void Campo(Label rotulo, string texto, TextBox caixa, int x, int y, int largura, int ordem)
		{
			// Reads caixa.Name, so the box must be named first: cpoNome gives lblcpoNome.
			rotulo.Name = "lbl" + caixa.Name;
			rotulo.Text = texto;
			rotulo.Location = new Point(x, y);
			rotulo.Size = new Size(largura, 15);
			caixa.Location = new Point(x, y + 15);
			caixa.Size = new Size(largura, 21);
			caixa.TabIndex = ordem;
		}

		/// <summary>
		/// The grid component is created before any Coluna call because Coluna attaches each column
		/// to it. The filter source names Nome, Telefone, CNP and Email match the grid columns of
		/// the same names.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			componNome = Filtro("Nome", lblNome, cpoNome, "BrabevexString", "v,60");
			componTelefone = Filtro("Telefone", lblTelefone, cpoTelefone, "BrabevexString", "v,20");
			componCNP = Filtro("CNP", lblCNP, cpoCNP, "BrabevexString", "v,20");
			componEmail = Filtro("Email", lblEmail, cpoEmail, "BrabevexString", "v,100");
			componDgBrabevexObjs = new BrabevexGrid();
			// Hidden column used by the expand filter below, whose entry at index 0 names AutoId
			// with = and an integer type.
			Coluna(new BrabevexNumColumn(), "AutoId", "AutoId", 9, false, "BrabevexInteger", "");
			Coluna(new BrabevexNumColumn(), "Numero", "Número", 9, true, "BrabevexInteger", "");
			Coluna(new BrabevexTextColumn(), "Nome", "Nome", 40, true, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Telefone", "Telefone", 15, true, "BrabevexString", "v,20");
			Coluna(new BrabevexTextColumn(), "CNP", "CPF", 15, true, "BrabevexString", "v,20");
			Coluna(new BrabevexTextColumn(), "Email", "Email", 30, true, "BrabevexString", "v,100");
			Coluna(new BrabevexDateColumn(), "DataRegistro", "Data de Registro", 10, true, "BrabevexDate", "");
			componDgBrabevexObjs.Name = "FunilVendaEmpreendimento";
			componDgBrabevexObjs.ObjectName = "BrabevexObjs";
			componDgBrabevexObjs.Container = componBrabevexFrm;
			componDgBrabevexObjs.GridControl = dgBrabevexObjs;
			componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.ARRAY_LIST;
			componDgBrabevexObjs.ExpandProvider = new BrabevexProviderInfo("", "FrmVisita", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmVisita", "", "frm:5174", " ");
			componDgBrabevexObjs.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("AutoId", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.INTEGER);
			// Selecting and expanding share one handler, so both hand the row back through
			// ReturnResult.
			componDgBrabevexObjs.SelectHandler = new EventHandler(dgBrabevexObjs_Select_Click);
			componDgBrabevexObjs.ExpandHandler = new EventHandler(dgBrabevexObjs_Select_Click);
			componDgBrabevexObjs.NewHandler = new EventHandler(dgBrabevexObjs_New_Click);
			componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgBrabevexObjs_MountColumns);
			componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(dgBrabevexObjs_Fill);
			componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(dgBrabevexObjs_MountRow);
			componBrabevexFrm.Form = this;
			componBrabevexFrm.GridCompon = componDgBrabevexObjs;
			componBrabevexFrm.RecoverControl = btnBrabevexRecover;
			componBrabevexFrm.ClearComponsControl = btnBrabevexClearCtrls;
			componBrabevexFrm.SelectionLblControl = base.BrabevexSelLblCtrl;
			// Derived screens call SetComplInfo again on FormCompon with their own form number
			// after this has run.
			componBrabevexFrm.SetComplInfo("5174", FORM_VERSION, "FunilVendaEmpreendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento", false);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
		}

		/// <summary>
		/// Each filter keeps Name and SourceName equal and is optional. Its focus and validation
		/// events come back through Componente to the same component.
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
		/// The display length and the data length are both tamanho; visivel false keeps a column
		/// out of view, as for AutoId.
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
		/// Hides the base Thread with an as cast, so it is null when the base object holds another
		/// context type.
		/// </summary>
		public new BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}

		private BrabevexText Componente(object caixa)
		{
			// Matches the sender by reference; any sender other than the Nome, Telefone and CPF
			// boxes resolves to the Email component.
			return caixa == cpoNome ? componNome : caixa == cpoTelefone ? componTelefone : caixa == cpoCNP ? componCNP : componEmail;
		}

		public void cpo_GotFocus(object sender, EventArgs e)
		{
			Componente(sender).GotFocus(sender, e);
		}

		public void cpo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Any exception from Validate is swallowed and becomes e.Cancel, which keeps focus
				// in the box. The sender has to be a TextBox for the cast.
				Componente(sender).Validate(((TextBox)sender).Text);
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
				// ClosePre works out the dialog result and whether to refresh, and Close receives
				// both outputs unchanged.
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
			// Stays null when MountRowPre or MountRow throws, so the grid gets no item for that
			// row.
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
			return item;
		}

		public void dgBrabevexObjs_Select_Click(object sender, EventArgs e)
		{
			try
			{
				componDgBrabevexObjs.ReturnResult();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		/// <summary>New: the screen that opened this search makes a new funnel (a search opened alone opens that screen on a new one).</summary>
		public void dgBrabevexObjs_New_Click(object sender, EventArgs e)
		{
			try
			{
				componDgBrabevexObjs.CreateNewObjectPre();
				// Pre and Pos run on both branches; the branch depends only on how the caller
				// activated this search.
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
					componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.NEW);
				else
					componDgBrabevexObjs.CreateNewObject();
				componDgBrabevexObjs.CreateNewObjectPos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		private void Falha(Exception ex)
		{
			// An unexpected-error entry is raised only while the thread holds no numbered
			// exception, so an error already raised by a component keeps its own number and text.
			// Either way, the thread's current exception is shown.
			if (Thread.Exception.Number == 0)
				Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			Thread.Presentation.ShowException();
		}
	}
}
