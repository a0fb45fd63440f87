/*
 * Lists the warehouses returned by the ObterAlmoxarifados server operation in a checkbox list and
 * writes the checked ones back to the thread session as XML. Prepare fetches the list, reads any
 * earlier selection under the same session key and re-checks matching rows by AutoId. Processar
 * rebuilds a three-column table from the checked rows, stores it, then closes through the handler
 * the framework's own close uses.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Brabevex;
using Brabevex.Collections;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira
{
	/// <summary>
	/// Selection of warehouses (the "New" of RptGeracaoArquivo's grid Almoxarifados): lists the company's warehouses (server op
	/// ObterAlmoxarifados), the previous choice checked; Processar leaves the checked ones in the session as "AlmoxarifadosSelecionados"
	/// (XML: AlmoxarifadoCodigo, AlmoxarifadoDescricao, AlmoxarifadoAutoId), as ActSelecionarProdutos does with its products.
	/// </summary>
	public class ActSelecionarAlmoxarifados : FrmBrabevexAction, IFrmBrabevexAction
	{
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Session key shared by Prepare, which reads the earlier choice, and the finish handler,
		/// which overwrites it.
		/// </summary>
		private const string SELECIONADOS = "AlmoxarifadosSelecionados";
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActSelecionarAlmoxarifados));
		private BrabevexActionForm componBrabevexFrm;
		private ManipuladorListView manipuladorGrid;
		private Panel cpoBrabevexRoot;
		private ListView dgAlmoxarifados;
		private CheckBox cpoMarcarTodos;
		private LinkLabel btnBrabevexClearCtrls;
		private LinkLabel btnBrabevexFinish;

		public ActSelecionarAlmoxarifados(BrabevexThreadContext thread) : base(thread)
		{
			// Created before InitializeComponent and wired to the controls only after it, since
			// ClearControl and FinishControl need the link labels to exist.
			componBrabevexFrm = new BrabevexActionForm(Thread);
			InitializeComponent();
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			componBrabevexFrm.Form = this;
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			componBrabevexFrm.FinishControl = btnBrabevexFinish;
			componBrabevexFrm.SchType = BrabevexSchForm.SEARCH_TYPE.FIXED;
			componBrabevexFrm.SetComplInfo("3166", FORM_VERSION, "BrabevexObject", GetType().FullName, false);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
			componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(btnBrabevexFinish_LinkClicked);
		}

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
			dgAlmoxarifados = new ListView();
			cpoMarcarTodos = new CheckBox();
			btnBrabevexClearCtrls = new LinkLabel();
			btnBrabevexFinish = new LinkLabel();
			SuspendLayout();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
			cpoBrabevexRoot.Size = new System.Drawing.Size(793, 471);
			cpoMarcarTodos.Name = "cpoMarcarTodos";
			cpoMarcarTodos.Text = "Marcar todos";
			cpoMarcarTodos.Location = new System.Drawing.Point(10, 10);
			cpoMarcarTodos.Size = new System.Drawing.Size(200, 21);
			cpoMarcarTodos.CheckedChanged += new EventHandler(cpoMarcarTodos_CheckedChanged);
			dgAlmoxarifados.Name = "dgAlmoxarifados";
			dgAlmoxarifados.Location = new System.Drawing.Point(10, 36);
			dgAlmoxarifados.Size = new System.Drawing.Size(770, 420);
			dgAlmoxarifados.View = View.Details;
			dgAlmoxarifados.CheckBoxes = true;
			dgAlmoxarifados.FullRowSelect = true;
			dgAlmoxarifados.Columns.Add("", 24, HorizontalAlignment.Left);
			dgAlmoxarifados.Columns.Add("Código", 100, HorizontalAlignment.Left);
			dgAlmoxarifados.Columns.Add("Almoxarifado", 400, HorizontalAlignment.Left);
			cpoBrabevexRoot.Controls.AddRange(new Control[] { cpoMarcarTodos, dgAlmoxarifados });
			btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			btnBrabevexClearCtrls.Text = " &Limpar";
			btnBrabevexClearCtrls.Location = new System.Drawing.Point(608, 602);
			btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			btnBrabevexClearCtrls.TabStop = false;
			btnBrabevexFinish.Name = "btnBrabevexFinish";
			btnBrabevexFinish.Text = "Processar";
			btnBrabevexFinish.Location = new System.Drawing.Point(712, 602);
			btnBrabevexFinish.Size = new System.Drawing.Size(83, 30);
			Controls.AddRange(new Control[] { cpoBrabevexRoot, btnBrabevexClearCtrls, btnBrabevexFinish });
			Name = "ActSelecionarAlmoxarifados";
			Text = "Selecionar Almoxarifados";
			ResumeLayout(false);
		}

		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			BrabevexHashTable hPar = new BrabevexHashTable(1);
			// The parameter table holds no entries, so the operation runs with no arguments; its
			// returned value is XML text parsed into a DataSet whose first table feeds the list.
			DataSet returnSet = componBrabevexFrm.ProcessOperation("ObterAlmoxarifados", Thread.RMDataBroker.MountParametersSet(hPar));
			DataSet almoxarifados = UtilidadesGn.XMLParaDataSet(Convert.ToString(Thread.RMDataBroker.GetReturnedValue(returnSet)));
			ArrayList anteriores = new ArrayList();
			Hashtable sessao = Thread.Session.CustomValue;
			// Without a saved selection nothing gets checked; IDs are compared as strings, so a
			// session value "12" matches a row AutoId of 12.
			if (sessao.ContainsKey(SELECIONADOS))
				foreach (DataRow linha in UtilidadesGn.XMLParaDataSet(Convert.ToString(sessao[SELECIONADOS])).Tables[0].Rows)
					anteriores.Add(Convert.ToString(linha["AlmoxarifadoAutoId"]));
			// Clearing first keeps rows from an earlier Prepare from piling up under the newly
			// bound ones.
			dgAlmoxarifados.Items.Clear();
			manipuladorGrid = new ManipuladorListView(dgAlmoxarifados, almoxarifados.Tables[0].Rows);
			manipuladorGrid.AssociarDados();
			manipuladorGrid.AlternarCorLinhas();
			// The cast assumes each item's Tag holds its source DataRow; a Tag of another type
			// throws InvalidCastException here and in the finish handler.
			foreach (ListViewItem item in dgAlmoxarifados.Items)
				item.Checked = anteriores.Contains(Convert.ToString(((DataRow)item.Tag)["AlmoxarifadoAutoId"]));
		}

		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		public BrabevexActionForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		public System.Resources.ResourceManager Resources
		{
			get { return resources; }
		}

		public new BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}

		private void cpoMarcarTodos_CheckedChanged(object sender, EventArgs e)
		{
			// Ignores the toggle until Prepare has bound the list.
			if (manipuladorGrid != null)
				manipuladorGrid.MarcarTudo(cpoMarcarTodos.Checked);
		}

		public void btnBrabevexFinish_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Cleared first so the catch below can tell whether a failure was already raised
				// (Number nonzero) or still needs wrapping.
				Thread.Exception.Clear();
				DataSet almoxarifados = new DataSet();
				DataTable selecionados = almoxarifados.Tables.Add("Almoxarifados");
				foreach (string coluna in new string[] { "AlmoxarifadoCodigo", "AlmoxarifadoDescricao", "AlmoxarifadoAutoId" })
					selecionados.Columns.Add(coluna);
				// Rows go in list order; with nothing checked the table is empty and still
				// replaces any earlier selection.
				foreach (ListViewItem linha in dgAlmoxarifados.CheckedItems)
				{
					DataRow almoxarifado = (DataRow)linha.Tag;
					selecionados.Rows.Add(almoxarifado["AlmoxarifadoCodigo"], almoxarifado["AlmoxarifadoDescricao"], almoxarifado["AlmoxarifadoAutoId"]);
				}
				((Hashtable)Thread.Session.CustomValue)[SELECIONADOS] = UtilidadesGn.DataSetParaXML(almoxarifados);
				// Calls btnBrabevexClose_Click through the handler set in the constructor, so the
				// form closes only after the session was written.
				FormCompon.CloseHandler(null, null);
			}
			catch (Exception ex)
			{
				// An error already raised keeps its own number; only an unraised exception becomes
				// an operation failure before being shown.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)CORE_EXCEPTION.OPERATION_FAILURE_EXCEPTION, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult result;
				bool executed;
				// ClosePre yields the dialog result and flag that Close consumes, and ClosePos
				// runs last; an exception at any step skips the rest.
				FormCompon.ClosePre(out result, out executed);
				FormCompon.Close(result, executed);
				FormCompon.ClosePos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)CORE_EXCEPTION.OPERATION_FAILURE_EXCEPTION, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
	}
}
