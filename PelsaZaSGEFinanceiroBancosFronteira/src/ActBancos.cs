/*
 * Builds the common shell of the action screens. The constructor creates the action form
 * component, the root panel and the Limpar and finish links, calls the subclass's Campos, then
 * sizes and skins the form and wires the fill, close and finish handlers. Prepare stores the
 * caller, prepares the component, applies the activation's filters and resets the finish caption.
 * The finish link runs Execute: on success it passes the returned DataSet to the overridable
 * Executado, and on failure it uses the framework's result display. The close, finish and fill
 * handlers report an unexpected exception the same way and keep any error number already raised.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>
	/// The plain action screens of FrmDocumentoBancos written from their callers: the fields a subclass lays out (Campos), the
	/// opener's filters set on them, and the finish link running the server twin (&lt;class&gt;Sv), whose answer Executado shows.
	/// </summary>
	public abstract class ActBancos : FrmBrabevexAction, IFrmBrabevexAction
	{
		protected Panel cpoBrabevexRoot;
		protected LinkLabel btnBrabevexClearCtrls, btnBrabevexFinish;
		protected BrabevexActionForm componBrabevexFrm;
		protected IBrabevexFormComponent Chamador;
		/// <summary>
		/// The finish link's caption; Prepare sets it again after the component's own Prepare has
		/// run.
		/// </summary>
		private readonly string acao;
		private readonly System.Resources.ResourceManager resources;

		protected ActBancos(BrabevexThreadContext thread, string codigo, string titulo, string acao) : base(thread)
		{
			this.acao = acao;
			// GetType() is the runtime subclass, so each concrete screen reads its own resources,
			// not ActBancos'.
			resources = new System.Resources.ResourceManager(GetType());
			componBrabevexFrm = new BrabevexActionForm(Thread);
			cpoBrabevexRoot = TelaBancos.Raiz(this);
			btnBrabevexClearCtrls = TelaBancos.Acao(this, "btnBrabevexClearCtrls", " &Limpar", 612, thread.Presentation.ImageList);
			btnBrabevexFinish = TelaBancos.Acao(this, "btnBrabevexFinish", acao, 712, thread.Presentation.ImageList);
			Name = GetType().Name;
			Text = titulo;
			lblBrabevexFormLabel.Text = titulo;
			ShowInTaskbar = false;
			// Campos runs inside the base constructor, before the subclass constructor body.
			// componBrabevexFrm and cpoBrabevexRoot must already exist at this point, because the
			// subclass places its fields on them.
			Campos();
			Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			componBrabevexFrm.Form = this;
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			componBrabevexFrm.FinishControl = btnBrabevexFinish;
			componBrabevexFrm.SchType = 1;
			componBrabevexFrm.SetComplInfo(codigo, GetType().GUID.ToString(), "BrabevexObject", GetType().FullName, false);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
			componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(btnBrabevexFinish_LinkClicked);
		}

		/// <summary>Lays out the screen's fields (TelaBancos) on componBrabevexFrm and cpoBrabevexRoot.</summary>
		protected abstract void Campos();

		/// <summary>Shows the server's answer: the column Mensagem of its first table, one line a row.</summary>
		protected virtual void Executado(DataSet resultado)
		{
			// Returns with no message box when there is no result, no table, or no Mensagem column
			// in the first table. A success that carries no messages therefore shows nothing.
			if (resultado == null || resultado.Tables.Count == 0 || !resultado.Tables[0].Columns.Contains("Mensagem"))
				return;
			System.Text.StringBuilder texto = new System.Text.StringBuilder();
			foreach (DataRow row in resultado.Tables[0].Rows)
				texto.AppendLine(Convert.ToString(row["Mensagem"]));
			MessageBox.Show(this, texto.ToString(), Text);
		}

		public override void Dispose()
		{
			// The null check and reset let Dispose run twice without disposing the component a
			// second time.
			if (componBrabevexFrm != null) {
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			base.Dispose();
		}

		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			Chamador = container;
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// With no activation info the filters argument is null, so nothing is preset.
			TelaBancos.AplicarFiltros(componBrabevexFrm, activationInfo == null ? null : activationInfo.Filters);
			btnBrabevexFinish.Text = acao;
		}

		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		public BrabevexActionForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		public new BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}

		public System.Resources.ResourceManager Resources
		{
			get { return resources; }
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try {
				DialogResult result;
				bool handleIt;
				// ClosePre decides the dialog result and whether to handle the close; Close and
				// ClosePos must get those values in this order.
				componBrabevexFrm.ClosePre(out result, out handleIt);
				componBrabevexFrm.Close(result, handleIt);
				componBrabevexFrm.ClosePos();
			} catch (Exception ex) {
				// A non-zero number means the framework has already raised a specific error, so
				// only a plain .NET exception is wrapped as Unexpected before it is shown.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexFinish_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try {
				componBrabevexFrm.ExecutePre();
				bool agendado, sucesso;
				DataSet resultado;
				// Execute returns three values: whether the run was scheduled, whether it
				// succeeded, and the server's DataSet that Executado reads.
				componBrabevexFrm.Execute(out agendado, out sucesso, out resultado);
				// A success shows the server's answer (Executado) in place of the framework's result.
				if (sucesso)
					Executado(resultado);
				else
					componBrabevexFrm.ShowExecutionResult(agendado, sucesso, resultado);
				// ExecutePos runs after either branch, but not when Execute throws.
				componBrabevexFrm.ExecutePos();
			} catch (Exception ex) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void brabevexObject_Fill(bool refreshing)
		{
			try {
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			} catch (Exception ex) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
	}
}
