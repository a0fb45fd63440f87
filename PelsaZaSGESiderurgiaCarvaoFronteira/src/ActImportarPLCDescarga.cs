/*
 * Shows one required text field for a file path. On the finish link, the form reads the file on
 * the client, passes its text through the session for the server call, and returns the server's
 * "Descarga" table to the opener. The constructor creates the action form, lays out the controls
 * and then binds the BrabevexText component to them; it must go in that order because the binding
 * needs the controls. The file's text stays in the session only around the Execute call. The table
 * is left in the thread's custom values under DADOS_PLC, and the form then closes itself through
 * its own close handler.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Client;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>
	/// Import of the unloading's PLC data (frm:2688, FrmValeDescarga's action): the file typed (the PLC's ';'-separated export) is read
	/// by the server (ActImportarPLCDescargaSv); "Importar" hands its table "Descarga" back to the opener in the thread's "DadosPLC"
	/// (FrmValeDescarga fills weight, unloading times and volume from it) and closes.
	/// </summary>
	public class ActImportarPLCDescarga : FrmBrabevexAction, IFrmBrabevexAction
	{
		/// <summary>
		/// Public so that the opener reads the table back under the same key this form writes it
		/// with.
		/// </summary>
		public const string DADOS_PLC = "DadosPLC";
		private string FORM_VERSION = "3f0d7a52-8c41-4e6b-9a1d-5b2e7c9d0a64";
		private Panel cpoBrabevexRoot;
		private Label lblArquivo;
		private TextBox cpoArquivo;
		private LinkLabel btnBrabevexClearCtrls, btnBrabevexFinish;
		private BrabevexText componArquivo;
		private BrabevexActionForm componBrabevexFrm;
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActImportarPLCDescarga));

		public ActImportarPLCDescarga(BrabevexThreadContext thread) : base(thread)
		{
			componBrabevexFrm = new BrabevexActionForm(Thread);
			InitializeComponent();
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		public override void Dispose()
		{
			if (componBrabevexFrm != null) {
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			base.Dispose();
		}

		private void ConfigureComponentHandler()
		{
			componArquivo = new BrabevexText();
			componArquivo.Name = "Arquivo";
			componArquivo.SourceName = "Arquivo";
			componArquivo.Container = componBrabevexFrm;
			componArquivo.LabelControl = lblArquivo;
			componArquivo.EKControl = cpoArquivo;
			componArquivo.ValidatingHandler = new CancelEventHandler(cpoArquivo_Validating);
			componArquivo.GotFocusHandler = new EventHandler(cpoArquivo_GotFocus);
			componArquivo.Required = true;
			// The limit of 250 matches the text box's MaxLength of 250 set in InitializeComponent.
			componArquivo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,250", "");

			componBrabevexFrm.Form = this;
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			componBrabevexFrm.FinishControl = btnBrabevexFinish;
			componBrabevexFrm.SchType = 1;
			componBrabevexFrm.SetComplInfo("2688", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira.ActImportarPLCDescarga", false);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
			componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(btnBrabevexFinish_LinkClicked);
		}

		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// Set after the component's Prepare so that the finish link reads "Importar".
			btnBrabevexFinish.Text = "Importar";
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

		public void cpoArquivo_GotFocus(object sender, EventArgs e)
		{
			componArquivo.GotFocus(sender, e);
		}

		public void cpoArquivo_Validating(object sender, CancelEventArgs e)
		{
			try {
				// If Validate throws, the event is cancelled and the focus stays on the path
				// field.
				componArquivo.Validate(cpoArquivo.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try {
				DialogResult result;
				bool handleIt;
				componBrabevexFrm.ClosePre(out result, out handleIt);
				componBrabevexFrm.Close(result, handleIt);
				componBrabevexFrm.ClosePos();
			} catch (Exception ex) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>Sends the file's text to the server; its table "Descarga" goes back to the opener (thread's "DadosPLC").</summary>
		public void btnBrabevexFinish_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try {
				componBrabevexFrm.ExecutePre();
				// The path is trimmed first. An empty path is not checked and sends "" on. A
				// non-empty path must name an existing file.
				string arquivo = cpoArquivo.Text.Trim();
				if (arquivo.Length > 0 && !File.Exists(arquivo)) {
					// A missing file is reported on the thread and shown, and the handler returns
					// before Execute, so no call is made.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, "Arquivo não encontrado: " + arquivo);
					Thread.Presentation.ShowException();
					return;
				}
				((Hashtable)Thread.Session.CustomValue)["ActImportarPLCDescarga_ConteudoArquivo"] = arquivo.Length > 0 ? File.ReadAllText(arquivo) : "";
				bool agendado, sucesso;
				DataSet resultado;
				componBrabevexFrm.Execute(out agendado, out sucesso, out resultado);
				// The entry is removed as soon as Execute returns, so the file's text does not
				// stay in the session for later calls.
				Thread.Session.CustomValue.Remove("ActImportarPLCDescarga_ConteudoArquivo");
				// On failure, with no result, or with no "Descarga" table, the result is shown and
				// the form stays open for another try. On success ShowExecutionResult is not
				// called.
				if (!sucesso || resultado == null || !resultado.Tables.Contains("Descarga")) {
					componBrabevexFrm.ShowExecutionResult(agendado, sucesso, resultado);
					return;
				}
				// The opener reads the table from here under DADOS_PLC.
				Thread.CustomValue[DADOS_PLC] = resultado.Tables["Descarga"];
				componBrabevexFrm.ExecutePos();
				// Closes through the registered close handler, btnBrabevexClose_Click, which does
				// not read its null sender or arguments.
				componBrabevexFrm.CloseHandler(null, null);
			} catch (Exception ex) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexHelp_Click(object sender, EventArgs e)
		{
		}

		public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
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

		/// <summary>
		/// Lays out a single row: the label at y 10 and a 600-pixel path field at y 27 limited to
		/// 250 characters.
		/// </summary>
		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new Panel();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new Point(10, 122);
			this.cpoBrabevexRoot.Size = new Size(793, 485);
			this.lblArquivo = new Label();
			this.lblArquivo.Name = "lblArquivo";
			this.lblArquivo.Text = "Arquivo do PLC da descarga";
			this.lblArquivo.SetBounds(10, 10, 300, 17);
			this.cpoArquivo = new TextBox();
			this.cpoArquivo.Name = "cpoArquivo";
			this.cpoArquivo.SetBounds(10, 27, 600, 20);
			this.cpoArquivo.MaxLength = 250;
			this.cpoArquivo.TabIndex = 1;
			this.cpoBrabevexRoot.Controls.AddRange(new Control[] { lblArquivo, cpoArquivo });
			this.btnBrabevexClearCtrls = Acao("btnBrabevexClearCtrls", " &Limpar", 622, 20);
			this.btnBrabevexFinish = Acao("btnBrabevexFinish", "Importar", 722, 21);
			this.Controls.AddRange(new Control[] { cpoBrabevexRoot, btnBrabevexClearCtrls, btnBrabevexFinish });
			this.Name = "ActImportarPLCDescarga";
			this.Text = "Importar dados do PLC da descarga";
			this.lblBrabevexFormLabel.Text = "Importar dados do PLC da descarga";
			this.ShowInTaskbar = false;
		}

		private LinkLabel Acao(string nome, string texto, int x, int ordem)
		{
			LinkLabel acao = new LinkLabel();
			acao.Name = nome;
			acao.Text = texto;
			acao.Location = new Point(x, 617);
			acao.Size = new Size(80, 30);
			acao.TabIndex = ordem;
			acao.ImageList = Thread.Presentation.ImageList;
			acao.ImageIndex = 6;
			acao.ImageAlign = ContentAlignment.MiddleLeft;
			acao.TextAlign = ContentAlignment.MiddleRight;
			return acao;
		}
	}
}
