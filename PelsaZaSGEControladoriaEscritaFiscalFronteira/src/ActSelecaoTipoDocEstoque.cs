using System;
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
	/// Selection of stock document types (the "New" of RptControleProducaoEstoque's grids): lists the types (server op
	/// ObterTiposDocumentoEstoque); Processar hands the checked ones back to the opener as AdPars (one table, column Codigo).
	/// </summary>
	public class ActSelecaoTipoDocEstoque : FrmBrabevexAction, IFrmBrabevexAction
	{
		/// <summary>
		/// Passed as the form version to SetComplInfo in the constructor.
		/// </summary>
		private const string FORM_VERSION = "1";
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActSelecaoTipoDocEstoque));
		private BrabevexActionForm componBrabevexFrm;
		/// <summary>
		/// Stays null until Prepare runs, which is why the select-all handler checks it first.
		/// </summary>
		private ManipuladorListView manipuladorGrid;
		private Panel cpoBrabevexRoot;
		private ListView dgTipos;
		private CheckBox cpoMarcarTodos;
		private LinkLabel btnBrabevexClearCtrls;
		private LinkLabel btnBrabevexFinish;

		/// <summary>
		/// The action-form component is created before InitializeComponent so that the controls
		/// built there can be handed to it afterwards.
		/// </summary>
		public ActSelecaoTipoDocEstoque(BrabevexThreadContext thread) : base(thread)
		{
			componBrabevexFrm = new BrabevexActionForm(Thread);
			InitializeComponent();
			// The size comes from the presentation settings, replacing any size set during
			// InitializeComponent.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			componBrabevexFrm.Form = this;
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			componBrabevexFrm.FinishControl = btnBrabevexFinish;
			// The search type is fixed to FIXED.
			componBrabevexFrm.SchType = BrabevexSchForm.SEARCH_TYPE.FIXED;
			// The literal "2561" and the other arguments are passed through unchanged.
			componBrabevexFrm.SetComplInfo("2561", FORM_VERSION, "BrabevexObject", GetType().FullName, false);
			// Routing close through btnBrabevexClose_Click lets the finish path reuse the same
			// ClosePre, Close and ClosePos sequence.
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
			componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(btnBrabevexFinish_LinkClicked);
		}

		/// <summary>
		/// The component is nulled after disposal so that a second Dispose skips it and only
		/// reaches base.Dispose(true).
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
			dgTipos = new ListView();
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
			dgTipos.Name = "dgTipos";
			dgTipos.Location = new System.Drawing.Point(10, 36);
			dgTipos.Size = new System.Drawing.Size(770, 420);
			dgTipos.View = View.Details;
			dgTipos.CheckBoxes = true;
			dgTipos.FullRowSelect = true;
			dgTipos.Columns.Add("", 24, HorizontalAlignment.Left);
			dgTipos.Columns.Add("Código", 100, HorizontalAlignment.Left);
			dgTipos.Columns.Add("Tipo Documento Estoque", 400, HorizontalAlignment.Left);
			dgTipos.Columns.Add("Movimento", 100, HorizontalAlignment.Left);
			cpoBrabevexRoot.Controls.AddRange(new Control[] { cpoMarcarTodos, dgTipos });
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
			Name = "ActSelecaoTipoDocEstoque";
			Text = "Pesquisar Tipo Documento Estoque";
			ResumeLayout(false);
		}

		/// <summary>
		/// The container and returnedInfo go to the component first, so the later Processar can
		/// reach FormCompon.Container.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// The server operation gets an empty parameter table.
			BrabevexHashTable hPar = new BrabevexHashTable(1);
			DataSet returnSet = componBrabevexFrm.ProcessOperation("ObterTiposDocumentoEstoque", Thread.RMDataBroker.MountParametersSet(hPar));
			// If the returned value is not valid XML for a DataSet, the failure surfaces here.
			// Prepare has no catch of its own.
			DataSet tipos = UtilidadesGn.XMLParaDataSet(Convert.ToString(Thread.RMDataBroker.GetReturnedValue(returnSet)));
			// Clearing first keeps a repeated Prepare from stacking a second copy of the rows.
			dgTipos.Items.Clear();
			// Only the first table of the returned DataSet is used.
			manipuladorGrid = new ManipuladorListView(dgTipos, tipos.Tables[0].Rows);
			manipuladorGrid.AssociarDados();
			manipuladorGrid.AlternarCorLinhas();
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

		/// <summary>
		/// Does nothing before Prepare has built the handler.
		/// </summary>
		private void cpoMarcarTodos_CheckedChanged(object sender, EventArgs e)
		{
			if (manipuladorGrid != null)
				manipuladorGrid.MarcarTudo(cpoMarcarTodos.Checked);
		}

		/// <summary>
		/// Thread.Exception is cleared first so that a number left over from earlier work cannot
		/// stop this call's errors from being raised.
		/// </summary>
		public void btnBrabevexFinish_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Thread.Exception.Clear();
				// The result table always has exactly one string column, Codigo, even when no row
				// is checked.
				DataTable selecionados = new DataTable("TiposDocumentoEstoque");
				selecionados.Columns.Add("Codigo", typeof(string));
				// Each row's Tag is cast to DataRow. If a Tag is not a DataRow, the cast throws
				// and the catch below shows the error.
				foreach (ListViewItem linha in dgTipos.CheckedItems)
					selecionados.Rows.Add(Convert.ToString(((DataRow)linha.Tag)["Codigo"]));
				// Without a container nothing is handed back, but the form still closes.
				if (FormCompon.Container != null)
				{
					FormCompon.Container.ActivationInfo.AdPars = new DataSet();
					FormCompon.Container.ActivationInfo.AdPars.Tables.Add(selecionados);
				}
				// Closing runs even when the selection is empty.
				FormCompon.CloseHandler(null, null);
			}
			catch (Exception ex)
			{
				// A new error is raised only if nothing was raised before, so an earlier specific
				// error code is kept and not overwritten by the generic one.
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
				// ClosePre decides the dialog result and whether the action ran. Close and
				// ClosePos then run in that order with those values.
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
