/*
 * Opens the output invoice form in a logged-in client session and stores a one-row invoice DataSet
 * as XML in the session's custom values. It then asks for the preview report by name and checks
 * the HTML page that gets opened. A shell script is set as the viewer: it writes the path it
 * receives into a marker file, and the test polls for that file and reads the page from that path.
 * It ends by checking that the report's server generator refuses an empty input.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.NotasFiscais.Fronteira;
using PelsaZa.SGE.NotasFiscais.RelatorioSv;
using Xunit;
using ClientApp = Brabevex.Client.Context.BrabevexApplicationContext;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>The output invoice's print preview RptVisualizacaoNFSEmissao (frm:1678), opened by the output invoice's save (136, 139), through the report path.</summary>
	public class NotasFiscaisPreviewTests
	{
		[Fact]
		public void TheInvoiceSavePreviewShowsTheInvoiceOnTheReportPathAndRefusesAnEmptyOne()
		{
			ClientApp app = new ClientApp();
			// The client is given the same report output path as a fresh server context.
			app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
			ClientThread thread = new ClientThread(new ClientSession(app));
			thread.Presentation.LoadStaticSkin(new PelsaZa.SGE.Aplicacao.FrmPrincipal());
			thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0");
			thread.OpenSession("admin", "admin", "");
			IFrmBrabevex aberto = null;
			Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaidaUniversal"), ref aberto, "", 564, thread); });
			FrmNotaFiscalSaidaUniversal frm = Assert.IsType<FrmNotaFiscalSaidaUniversal>(aberto);
			// A temp folder unique to each run holds the script and its marker, and the finally
			// block removes it.
			string tools = Path.Combine(Path.GetTempPath(), "sge-notas-preview-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(tools);
			string viewed = Path.Combine(tools, "viewed.txt"), viewer = Path.Combine(tools, "viewer");
			// The script writes its first argument, quoted, into viewed.txt, and echo adds a
			// newline after it.
			File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > \"" + viewed + "\"\n");
			// The script must be executable before the variable points at it, so the test waits
			// for chmod to exit.
			System.Diagnostics.Process.Start("chmod", "+x \"" + viewer + "\"").WaitForExit();
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
			try
			{
				frm.Show();
				Responder(delegate { frm.btnBrabevexNew_Click(null, EventArgs.Empty); });
				DataSet nota = new DataSet();
				DataTable cabecalho = nota.Tables.Add("Cabecalho");
				cabecalho.Columns.Add("Numero", typeof(int));
				// 778899 is the value later searched for in the page, tying the page to this
				// DataSet.
				cabecalho.Rows.Add(778899);
				((Hashtable)thread.Session.CustomValue)["FrmNotaFiscalSaida*XMLDataSet"] = UtilidadesGn.DataSetParaXML(nota);
				((Hashtable)thread.Session.CustomValue)["PreVisualizacao*TipoNotaFiscal"] = "Saída";
				// the call of 139's GerarPreVisualizacaoNotaFiscal (136's save makes the same through CallActionForm)
				List<string> msgs = Responder(delegate { Utilidades.ChamarFormularioAcao("RptVisualizacaoNFSEmissao", "PelsaZa.SGE.NotasFiscais.Relatorio", frm.FormCompon, thread); });
				// Polls 50 times, 100 ms apart (about 5 s), and stops as soon as the marker
				// exists.
				for (int i = 0; i < 50 && !File.Exists(viewed); i++)
					System.Threading.Thread.Sleep(100);
				Assert.True(File.Exists(viewed), string.Join(" | ", msgs));
				// The marker holds the page path with echo's newline and possibly quotes, so both
				// are trimmed before the page is read.
				string html = File.ReadAllText(File.ReadAllText(viewed).Trim().Trim('"'));
				Assert.Contains("RptVisualizacaoNFSEmissao", html);
				Assert.Contains("Cabecalho", html);
				Assert.Contains("778899", html);
				Assert.DoesNotContain(msgs, m => m.Contains("Falha inesperada"));
				Assert.Throws<InvalidOperationException>(() => RptVisualizacaoNFSEmissaoSv.Gerar(""));
			}
			finally
			{
				frm.Close();
				Directory.Delete(tools, true);
			}
		}
	}
}
