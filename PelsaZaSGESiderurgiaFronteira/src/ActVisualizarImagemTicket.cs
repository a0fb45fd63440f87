/*
 * Abstract window that shows the photo of one ticket. The constructor builds a picture box, a
 * message label and a close link, and wires them to a BrabevexActionForm. Prepare reads the ticket
 * key from the activation filters, picking the row whose Field equals the campoFiltro the subclass
 * passes. Mostrar then calls the server operation LerImagem with that number and decodes the
 * base64 text it returns into an Image. Errors from the call or the decoding are raised on the
 * thread and shown, not thrown to the caller.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Client;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	/// <summary>
	/// Shows the photo kept with the ticket the opener hands over (its filter field, PK = the ticket's key): the server twin's
	/// operation LerImagem answers the stored picture (base64, as the camera controller keeps it) or "" when there is none.
	/// </summary>
	public abstract class ActVisualizarImagemTicket : FrmBrabevexAction, IFrmBrabevexAction
	{
		/// <summary>
		/// Shown in the label when LerImagem returns an empty string.
		/// </summary>
		public const string SEM_IMAGEM = "O ticket não tem imagem gravada.";
		/// <summary>
		/// The filter field name set by each subclass. Prepare uses it to find which filter row
		/// holds the ticket key.
		/// </summary>
		private readonly string campoFiltro;
		private PictureBox imgTicket;
		private Label lblMensagem;
		private LinkLabel btnBrabevexClearCtrls, btnBrabevexFinish;
		private BrabevexActionForm componBrabevexFrm;
		private readonly System.Resources.ResourceManager resources;

		/// <summary>
		/// frmId goes to SetComplInfo and titulo becomes both the window text and the form label.
		/// Controls must exist before SetSkin and before the form component is wired.
		/// </summary>
		protected ActVisualizarImagemTicket(BrabevexThreadContext thread, string frmId, string titulo, string campoFiltro) : base(thread)
		{
			this.campoFiltro = campoFiltro;
			resources = new System.Resources.ResourceManager(GetType());
			componBrabevexFrm = new BrabevexActionForm(Thread);
			// Zoom mode scales the picture to fit the box while keeping its proportions.
			imgTicket = new PictureBox { Name = "imgTicket", SizeMode = PictureBoxSizeMode.Zoom, Location = new Point(20, 132), Size = new Size(773, 440) };
			lblMensagem = new Label { Name = "lblMensagem", Location = new Point(20, 580), Size = new Size(600, 20) };
			btnBrabevexFinish = new LinkLabel { Name = "btnBrabevexFinish", Text = "Fechar", Location = new Point(722, 617), Size = new Size(80, 30) };
			// The clear link is hidden but still assigned as ClearControl, because the form
			// component expects one.
			btnBrabevexClearCtrls = new LinkLabel { Name = "btnBrabevexClearCtrls", Visible = false };
			Controls.AddRange(new Control[] { imgTicket, lblMensagem, btnBrabevexClearCtrls, btnBrabevexFinish });
			Name = GetType().Name;
			Text = lblBrabevexFormLabel.Text = titulo;
			ShowInTaskbar = false;
			// The size comes from the presentation settings, overriding any size the controls
			// imply.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			componBrabevexFrm.Form = this;
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			componBrabevexFrm.FinishControl = btnBrabevexFinish;
			componBrabevexFrm.SchType = 1;
			componBrabevexFrm.SetComplInfo(frmId, "1", "BrabevexObject", GetType().FullName, false);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
			// Finishing runs the same sequence as closing, so both paths go through ClosePre,
			// Close and ClosePos.
			componBrabevexFrm.FinishHandler = delegate { btnBrabevexClose_Click(null, null); };
		}

		/// <summary>The message shown under the picture ("" when there is one).</summary>
		public string Mensagem { get { return lblMensagem.Text; } }

		public Image Imagem { get { return imgTicket.Image; } }

		public override void Dispose()
		{
			// Nulling the field after disposing keeps a second Dispose call from disposing the
			// component again.
			if (componBrabevexFrm != null) {
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			base.Dispose();
		}

		/// <summary>
		/// The framework's own Prepare runs first. The close link's text is then set again to
		/// "Fechar" after it.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			btnBrabevexFinish.Text = "Fechar";
			string ticket = "";
			// A null activationInfo, or filters without a "BrabevexField" table, leave ticket as
			// "".
			DataSet filtros = activationInfo == null ? null : activationInfo.Filters;
			// Every row whose Field matches is visited, so if several match, the last one's PK
			// wins.
			if (filtros != null && filtros.Tables.Contains("BrabevexField"))
				foreach (DataRow row in filtros.Tables["BrabevexField"].Rows)
					if (Convert.ToString(row["Field"]) == campoFiltro)
						ticket = Convert.ToString(row["PK"]);
			// Mostrar runs even when no filter was found, and then asks the server for ticket 0.
			Mostrar(ticket);
		}

		private void Mostrar(string ticket)
		{
			try {
				BrabevexHashTable pars = new BrabevexHashTable();
				// An empty key becomes 0. For example, PK "1234" becomes 1234, and a non-numeric
				// PK makes Convert.ToInt32 throw, which the catch below handles.
				pars["ticket"] = ticket == "" ? 0 : Convert.ToInt32(ticket);
				// The integer is sent under the parameter name "ticket", and the returned value is
				// converted to a string.
				string foto = Convert.ToString(Thread.RMDataBroker.GetReturnedValue(componBrabevexFrm.ProcessOperation("LerImagem",
					Thread.RMDataBroker.MountParametersSet(pars))));
				// An empty answer only sets the message and leaves any earlier image in place.
				if (foto == "") {
					lblMensagem.Text = SEM_IMAGEM;
					return;
				}
				// Text that is not valid base64, or bytes that are not an image, throw here and
				// fall to the catch.
				imgTicket.Image = Image.FromStream(new MemoryStream(Convert.FromBase64String(foto)));
				// The message is cleared only after an image has been decoded successfully.
				lblMensagem.Text = "";
			}
			catch (Exception ex) {
				// An exception is raised only when the thread has none recorded yet, so an error
				// already raised by the server call is shown instead of being replaced.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		public BrabevexActionForm FormCompon { get { return componBrabevexFrm; } }

		public new BrabevexThreadContext Thread { get { return base.Thread as BrabevexThreadContext; } }

		public System.Resources.ResourceManager Resources { get { return resources; } }

		/// <summary>
		/// Close must run between ClosePre and ClosePos, using the result and the handling flag
		/// that ClosePre returns.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try {
				DialogResult result;
				bool handleIt;
				componBrabevexFrm.ClosePre(out result, out handleIt);
				componBrabevexFrm.Close(result, handleIt);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
	}
}
