/*
 * Lists the pre-entries of one origin for selection: two text filters, Histórico and
 * Classificação, feed a BrabevexSearchForm whose grid shows AutoId (hidden), Data, Valor, C/D and
 * Histórico. The constructor creates the search form first, then the controls, then calls
 * ConfigureComponentHandler, which binds filters and columns to the search form and hands it the
 * grid, buttons and handlers. Every grid and form handler runs the framework's Pre, main and Pos
 * steps in order and sends any exception to Falha. frmId, fixed to 3096 by the public constructor,
 * sets both the search's own id and the frm id of the edit screen the grid expands into.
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

namespace PelsaZa.SGE.Controladoria.Contabilidade.Fronteira
{
	/// <summary>Search of a bank document's accounting pre-entries (frm:3096; FrmPreLancamentoContabilBCx's search, filtered by DocumentoBancoOrigem): by history;
	/// other origins' searches (SelPreLancamentoContabilCRx) give their frm id.</summary>
	public class SelPreLancamentoContabilBCx : FrmBrabevexSearch, IFrmBrabevexSearch
	{
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Resource manager for the runtime type, exposed through Resources.
		/// </summary>
		private System.Resources.ResourceManager resources;
		private readonly string frmId;
		private BrabevexSearchForm componBrabevexFrm;
		private BrabevexText componHistorico;
		private Label lblHistorico;
		private TextBox cpoHistorico;
		private BrabevexText componClassificacao;
		private Label lblClassificacao;
		private TextBox cpoClassificacao;
		private BrabevexGrid componDgBrabevexObjs;
		private Panel cpoBrabevexRoot;
		private Button btnBrabevexClearCtrls;
		private Button btnBrabevexRecover;
		private ListView dgBrabevexObjs;

		public SelPreLancamentoContabilBCx(BrabevexThreadContext thread) : this(thread, "3096") { }

		protected SelPreLancamentoContabilBCx(BrabevexThreadContext thread, string frmId) : base(thread)
		{
			this.frmId = frmId;
			resources = new System.Resources.ResourceManager(GetType());
			// Created before InitializeComponent and ConfigureComponentHandler because every
			// filter and the grid take it as Container.
			componBrabevexFrm = new BrabevexSearchForm(Thread);
			InitializeComponent();
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Disposes the search form once; nulling it makes a second call skip it, while
		/// base.Dispose(true) runs every time.
		/// </summary>
		public override void Dispose()
		{
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			base.Dispose(true);
		}

		private void InitializeComponent()
		{
			cpoBrabevexRoot = new Panel();
			lblHistorico = new Label { Name = "lblHistorico", Text = "Histórico", Location = new Point(10, 10), Size = new Size(300, 15) };
			cpoHistorico = new TextBox { Name = "cpoHistorico", Location = new Point(10, 25), Size = new Size(300, 21), TabIndex = 3 };
			lblClassificacao = new Label { Name = "lblClassificacao", Text = "Classificação (C/D)", Location = new Point(320, 10), Size = new Size(150, 15) };
			cpoClassificacao = new TextBox { Name = "cpoClassificacao", Location = new Point(320, 25), Size = new Size(150, 21), TabIndex = 4 };
			btnBrabevexRecover = new Button { Name = "btnBrabevexRecover", Text = "Pesquisar", Location = new Point(480, 24), Size = new Size(90, 23) };
			btnBrabevexClearCtrls = new Button { Name = "btnBrabevexClearCtrls", Text = "Limpar", Location = new Point(575, 24), Size = new Size(90, 23) };
			dgBrabevexObjs = new ListView { Name = "dgBrabevexObjs", Location = new Point(10, 56), Size = new Size(770, 460) };
			SuspendLayout();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.Location = new Point(10, 112);
			cpoBrabevexRoot.Size = new Size(793, 528);
			cpoBrabevexRoot.Controls.AddRange(new Control[] { lblHistorico, cpoHistorico, lblClassificacao, cpoClassificacao, btnBrabevexRecover, btnBrabevexClearCtrls, dgBrabevexObjs });
			Controls.Add(cpoBrabevexRoot);
			Name = GetType().Name;
			Text = "Pré-Lançamentos Contábeis";
			ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			// Filter names match their boxes minus the cpo prefix, which Compon relies on to find
			// them.
			componHistorico = Filtro(new BrabevexText(), "Historico", lblHistorico, cpoHistorico, "BrabevexString", "v,255");
			componClassificacao = Filtro(new BrabevexText(), "Classificacao", lblClassificacao, cpoClassificacao, "BrabevexAlpha", "v,1");
			// Must exist before the Coluna calls, which set it as each column's Container.
			componDgBrabevexObjs = new BrabevexGrid();
			// Hidden key column; expansion applies an equality filter on AutoId.
			Coluna(new BrabevexNumColumn(), "AutoId", "AutoId", 9, false, "BrabevexInteger", "");
			Coluna(new BrabevexDateColumn(), "Data", "Data", 10, true, "BrabevexDate", "");
			Coluna(new BrabevexNumColumn(), "Valor", "Valor", 15, true, "BrabevexCurrency", "");
			Coluna(new BrabevexTextColumn(), "Classificacao", "C/D", 3, true, "BrabevexAlpha", "v,1");
			Coluna(new BrabevexTextColumn(), "Historico", "Histórico", 60, true, "BrabevexString", "v,255");
			componDgBrabevexObjs.Name = "PreLancamentoContabil";
			componDgBrabevexObjs.ObjectName = "BrabevexObjs";
			componDgBrabevexObjs.Container = componBrabevexFrm;
			componDgBrabevexObjs.GridControl = dgBrabevexObjs;
			componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.ARRAY_LIST;
			// Derives the edit form from the runtime type: SelPreLancamentoContabilBCx drops its
			// first three characters and becomes FrmPreLancamentoContabilBCx, opened under frm
			// plus frmId.
			string frm = "Frm" + GetType().Name.Substring(3);
			componDgBrabevexObjs.ExpandProvider = new BrabevexProviderInfo("", frm, "PelsaZa.SGE.Controladoria.Contabilidade.Fronteira", frm, "", "frm:" + frmId, " ");
			componDgBrabevexObjs.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("AutoId", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.INTEGER);
			componDgBrabevexObjs.NewHandler = new EventHandler(dgBrabevexObjs_New_Click);
			componDgBrabevexObjs.EditHandler = new EventHandler(dgBrabevexObjs_Edit_Click);
			componDgBrabevexObjs.SelectHandler = new EventHandler(dgBrabevexObjs_Select_Click);
			// Expand shares the Select handler, so expanding a row returns it as the result.
			componDgBrabevexObjs.ExpandHandler = new EventHandler(dgBrabevexObjs_Select_Click);
			componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgBrabevexObjs_MountColumns);
			componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(dgBrabevexObjs_Fill);
			componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(dgBrabevexObjs_MountRow);
			componBrabevexFrm.Form = this;
			componBrabevexFrm.GridCompon = componDgBrabevexObjs;
			componBrabevexFrm.RecoverControl = btnBrabevexRecover;
			componBrabevexFrm.ClearComponsControl = btnBrabevexClearCtrls;
			componBrabevexFrm.SelectionLblControl = base.BrabevexSelLblCtrl;
			componBrabevexFrm.SetComplInfo(frmId, FORM_VERSION, "Pré-Lançamentos Contábeis", "PelsaZa.SGE.Entidade.PreLancamentoContabil", false);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
		}

		/// <summary>
		/// Binds one optional filter box with equal Name and SourceName. All filters share
		/// cpo_Validating and cpo_GotFocus, which find the component again through Compon.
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
		/// DataLength and PfLength both take tamanho; visivel false hides the column while it stays
		/// named and sourced.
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
		/// Prepare and RefreshObjects pass straight to the search form; both are virtual, so
		/// derived searches can override them.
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
		/// Hides the base Thread with an as cast, so it is null if the base context is of another
		/// type.
		/// </summary>
		public new BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}

		/// <summary>
		/// Maps a control back to its component by dropping the first three characters of its name:
		/// cpoClassificacao gives Classificacao.
		/// </summary>
		private BrabevexText Compon(object sender)
		{
			return (BrabevexText)componBrabevexFrm.Compons[((Control)sender).Name.Substring(3)];
		}

		public void cpo_GotFocus(object sender, EventArgs e)
		{
			Compon(sender).GotFocus(sender, e);
		}

		public void cpo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Any validation failure cancels, keeping focus in the box.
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
				// ClosePre decides the dialog result and refresh flag that Close then uses;
				// ClosePos runs only if both succeed.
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
				// FillPre yields the even-row back colour that Fill uses.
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
				// If a step throws, item stays null or holds a partly finished row, and that value
				// is returned.
				item = componDgBrabevexObjs.MountRow(objRow, eventType, customValue, rowIndex);
				componDgBrabevexObjs.MountRowPos(item);
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
			return item;
		}

		public void dgBrabevexObjs_New_Click(object sender, EventArgs e)
		{
			try
			{
				componDgBrabevexObjs.CreateNewObjectPre();
				// When the search was opened with ExpandOnDoubleClick, New returns a CREATE result
				// to the caller instead of creating the object here; Edit does the same with
				// MODIFY.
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
				componDgBrabevexObjs.ReturnResult();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		/// <summary>
		/// Raises a new Unexpected error only when the thread has no error number yet, so an error
		/// already recorded is kept; the exception is shown in both cases.
		/// </summary>
		private void Falha(Exception ex)
		{
			if (Thread.Exception.Number == 0)
				Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			Thread.Presentation.ShowException();
		}
	}
}
