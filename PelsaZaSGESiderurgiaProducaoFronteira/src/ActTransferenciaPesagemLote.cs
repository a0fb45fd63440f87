/*
 * Lets the user list the weighings that can go to the current lot and send the checked ones to the
 * server. "Recuperar Pesagens" calls the server operation "RecuperarPesagens" with the lot id and
 * loads the XML it returns into the result list. Before the action runs, AntesDeExecutar joins the
 * "Pesagem" value of each checked row into a comma-separated string. That string goes into the
 * hidden "Pesagens" field. The list has to be filled and rows checked first, or the field receives
 * an empty string.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Reflection;
using Brabevex.Client;

namespace PelsaZa.SGE.Siderurgia.Producao.Fronteira
{
	/// <summary>
	/// FrmLoteProducao's "Pegar Pesagem" (frm:5917): "Recuperar Pesagens" lists the weighings that may go to the lot handed over; the ones
	/// checked are moved to it by "Transferir" (ActTransferenciaPesagemLoteSv, which also computes the lots' averages).
	/// </summary>
	public class ActTransferenciaPesagemLote : ActLote
	{
		private Button btnRecuperarPesagens;
		private TextBox cpoPesagens;
		private BrabevexText componPesagens;

		public ActTransferenciaPesagemLote(BrabevexThreadContext thread) : base(thread, "5917", "Transferência de Pesagens ao Lote", "Transferir")
		{
			btnRecuperarPesagens = new Button { Name = "btnRecuperarPesagens", Text = "Recuperar Pesagens", TabIndex = 2 };
			btnRecuperarPesagens.SetBounds(10, 60, 150, 28);
			btnRecuperarPesagens.Click += new EventHandler(btnRecuperarPesagens_Click);
			// The text box is never shown; it exists only so componPesagens has an edit control to
			// hold the ids built in AntesDeExecutar.
			cpoPesagens = new TextBox { Name = "cpoPesagens", Visible = false };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { btnRecuperarPesagens, cpoPesagens });
			componPesagens = new BrabevexText();
			componPesagens.Name = "Pesagens";
			componPesagens.SourceName = "Pesagens";
			componPesagens.Container = componBrabevexFrm;
			componPesagens.EKControl = cpoPesagens;
			componPesagens.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
		}

		public void btnRecuperarPesagens_Click(object sender, EventArgs e)
		{
			try {
				BrabevexHashTable parametros = new BrabevexHashTable(1);
				parametros["idLote"] = IdLote;
				// The only parameter sent is idLote, taken from the lot handed to the action.
				DataSet retorno = componBrabevexFrm.ProcessOperation("RecuperarPesagens", Thread.RMDataBroker.MountParametersSet(parametros));
				// The returned value is XML with an inline schema, read with
				// XmlReadMode.ReadSchema. An empty string leaves the DataSet without tables, so
				// Listar receives null instead of a table.
				string xml = Convert.ToString(Thread.RMDataBroker.GetReturnedValue(retorno));
				DataSet pesagens = new DataSet();
				if (xml.Length > 0)
					pesagens.ReadXml(new StringReader(xml), XmlReadMode.ReadSchema);
				Listar(pesagens.Tables.Count > 0 ? pesagens.Tables[0] : null, true);
			} catch (Exception ex) {
				// A generic Unexpected error is raised only when Thread.Exception holds no number
				// yet. An error already recorded by the server call keeps its own number, and
				// either way it is then shown.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		protected override void AntesDeExecutar()
		{
			string ids = "";
			// Skips checked rows whose Tag is not a DataRow or whose table has no "Pesagem"
			// column. For example, rows with Pesagem 12 and 15 give "12,15"; no checked rows give
			// "".
			foreach (ListViewItem item in dgResultado.CheckedItems)
				if (item.Tag is DataRow && ((DataRow)item.Tag).Table.Columns.Contains("Pesagem"))
					ids += (ids.Length > 0 ? "," : "") + Convert.ToString(((DataRow)item.Tag)["Pesagem"]);
			componPesagens.Validate(ids);
		}
	}
}
