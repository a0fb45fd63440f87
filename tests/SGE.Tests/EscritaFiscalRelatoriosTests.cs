/*
 * Drives the escrita fiscal report pieces against a live database: the warehouse selection of
 * RptGeracaoArquivo, the company filter of the warehouse list service, the Visualizar path of
 * RptControleProducaoEstoque and the NF-e mail sender. The constructor opens a server-side broker
 * whose session names ER9 as the current company and saves that company. Each row a test creates
 * goes through Novo, which records it so Dispose can delete it. Screens are opened by AbrirTela on
 * a separate client thread whose session names the same company, so the client and the server side
 * see the same rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Aplicacao;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira;
using PelsaZa.SGE.Controladoria.EscritaFiscal.FronteiraSv;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio;
using PelsaZa.SGE.Entidade;
using Xunit;
using static SGE.Tests.RegistroTeste;
using ClientApp = Brabevex.Client.Context.BrabevexApplicationContext;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;
using ServerSession = Brabevex.Server.Context.BrabevexSessionContext;
using ServerThread = Brabevex.Server.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// Escrita fiscal reports: 197 RptGeracaoArquivo's warehouse grid through ActSelecionarAlmoxarifados and its twin; 189 RptControleProducaoEstoque's
	/// Visualizar. Companies ER9/ER8 and their warehouses are the test's own rows, deleted by it.
	/// </summary>
	public class EscritaFiscalRelatoriosTests : IDisposable
	{
		/// <summary>
		/// Company code that both the server session and the client session carry as
		/// EmpresaCorrente; the warehouse list service is expected to return only this company's
		/// rows.
		/// </summary>
		private const string EMPRESA = "ER9";
		private readonly BrabevexPersistenceBroker pb;
		private readonly List<BrabevexPersistentObject> criados = new List<BrabevexPersistentObject>();
		/// <summary>
		/// Culture of the running thread, captured before the constructor switches it to pt-BR;
		/// Dispose puts it back.
		/// </summary>
		private readonly CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
		private readonly Empresa empresa;

		public EscritaFiscalRelatoriosTests()
		{
			// Sets pt-BR so that number and date text follow pt-BR formatting for the whole test.
			System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			session.CustomValue["EmpresaCorrente"] = EMPRESA;
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			pb.OpenConnection();
			empresa = Novo(new Empresa(pb), e => e.Codigo = EMPRESA);
		}

		public void Dispose()
		{
			// Rows are deleted newest first, so a row goes before the rows it was created to point
			// at, for example a warehouse before its company.
			for (int i = criados.Count - 1; i >= 0; i--)
				criados[i].Delete();
			pb.Dispose();
			System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
		}

		/// <summary>
		/// Runs CreateNew, then the caller's setter, then Update, so the fields are filled before
		/// the row is written; the saved row is then recorded for Dispose.
		/// </summary>
		private T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			criados.Add(obj);
			return obj;
		}

		private Almoxarifado NovoAlmoxarifado(Empresa dona, string codigo, string descricao)
		{
			return Novo(new Almoxarifado(pb), a => { a.Codigo = codigo; a.Descricao = descricao; a.EmpresaAlmoxarifado = dona; });
		}

		[Fact]
		public void RptGeracaoArquivoTakesTheWarehousesCheckedInTheirSelectionScreen()
		{
			NovoAlmoxarifado(empresa, "ER9A", "Patio de carvao");
			NovoAlmoxarifado(empresa, "ER9B", "Almoxarifado geral");
			ClientThread thread;
			RptGeracaoArquivo tela = AbrirTela<RptGeracaoArquivo>("PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio", 505, out thread);
			try
			{
				// Checks only ER9B in the selection dialog; the returned list holds every ER9
				// warehouse that the dialog showed.
				List<string> listados = Selecionar(tela, "ER9B");
				Assert.True(thread.Exception.Number == 0, thread.Exception.FullDescription);
				// Cutting up to the first '|' drops the check mark, so both warehouses must be
				// listed whether or not they are checked.
				Assert.Equal(new[] { "ER9A|Patio de carvao", "ER9B|Almoxarifado geral" }, listados.Select(l => l.Substring(l.IndexOf('|') + 1)).ToArray());
				ListView grade = (ListView)tela.Controls.Find("dgAlmoxarifados", true)[0];
				// After Processar, the screen's grid holds only the checked warehouse. Its first
				// column is empty, which gives the leading '|'.
				Assert.Equal(new[] { "|ER9B|Almoxarifado geral" }, Linhas(grade).ToArray());
				// Reopening with null keeps the dialog's own checks. ER9B must therefore come back
				// checked, and the grid must still hold one row rather than a duplicate.
				List<string> marcados = Selecionar(tela, null);
				Assert.Equal(new[] { "x|ER9B|Almoxarifado geral" }, marcados.Where(l => l.StartsWith("x")).ToArray());
				Assert.Single(Linhas(grade));
			}
			finally
			{
				// Closed in finally so that a failed assertion does not leave the screen open.
				tela.Close();
			}
		}

		[Fact]
		public void ActSelecionarAlmoxarifadosListsOnlyTheCurrentCompanysWarehouses()
		{
			Empresa outra = Novo(new Empresa(pb), e => e.Codigo = "ER8");
			NovoAlmoxarifado(empresa, "ER9C", "Deposito ER9");
			NovoAlmoxarifado(outra, "ER8C", "Deposito ER8");
			// The service answers with XML, which is turned into a DataSet to read the codes. The
			// broker session's company is ER9, so ER8C must not appear.
			DataTable almoxarifados = UtilidadesGn.XMLParaDataSet(new ActSelecionarAlmoxarifadosSv(pb).ObterAlmoxarifados()).Tables[0];
			List<string> codigos = almoxarifados.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["AlmoxarifadoCodigo"])).ToList();
			Assert.Contains("ER9C", codigos);
			Assert.DoesNotContain("ER8C", codigos);
		}

		[Fact]
		public void RptControleProducaoEstoqueVisualizesWhenRunNowIsChosenAndShowsTheMovesThroughTheReportPath()
		{
			TipoDocumentoEstoque producao = Novo(new TipoDocumentoEstoque(pb), t => { t.Codigo = "ER9P"; t.Descricao = "Produção ER9"; t.TipoMovimento = "E"; t.ClassificacaoProducao = "P"; });
			Material gusa = Novo(new Material(pb), m => { m.Codigo = "ER9GUSA"; m.Descricao = "Gusa ER9"; });
			// The document date falls inside the 1–30 November 2031 range typed below, so its 75
			// units belong in the report.
			DocumentoEstoque doc = Novo(new DocumentoEstoque(pb), d => { d.FiltroEmpresa = EMPRESA; d.Tipo = producao; d.DataDocumento = new DateTime(2031, 11, 10); });
			Novo(new ItemDocumentoEstoque(pb), i => { i.Documento = doc; i.MaterialDoc = gusa; i.Quantidade = 75m; });
			string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sge-er9-" + Guid.NewGuid().ToString("N"));
			System.IO.Directory.CreateDirectory(pasta);
			string visto = System.IO.Path.Combine(pasta, "visto.txt"), visor = System.IO.Path.Combine(pasta, "visor");
			// Shell script that writes its first argument into visto.txt. Once it is set as
			// MONO_HELP_VIEWER below, it records the file the report is shown from.
			System.IO.File.WriteAllText(visor, "#!/bin/sh\necho \"$1\" > \"" + visto + "\"\n");
			// chmod gives the script the executable bit; WaitForExit makes sure this is done
			// before the screen can start it.
			System.Diagnostics.Process.Start("chmod", "+x \"" + visor + "\"").WaitForExit();
			// The earlier value is kept so that finally can restore it.
			string antes = Environment.GetEnvironmentVariable("MONO_HELP_VIEWER");
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", visor);
			ClientThread thread;
			RptControleProducaoEstoque tela = AbrirTela<RptControleProducaoEstoque>("PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio", 500, out thread);
			try
			{
				LinkLabel visualizar = (LinkLabel)tela.Controls.Find("btnBrabevexVisualize", true)[0];
				ComboBox agora = (ComboBox)tela.Controls.Find("cpoBrabevexSchType", true)[0];
				// Index 0 leaves Visualizar disabled; choosing index 1 is what enables it.
				Assert.Equal(0, agora.SelectedIndex);
				Assert.False(visualizar.Enabled);
				agora.SelectedIndex = 1;
				Assert.True(visualizar.Enabled);
				((Brabevex.Client.Component.Atomics.BrabevexField)tela.FormCompon.Compons["DataInicio"]).Validate(new DateTime(2031, 11, 1));
				((Brabevex.Client.Component.Atomics.BrabevexField)tela.FormCompon.Compons["DataFim"]).Validate(new DateTime(2031, 11, 30));
				// Visualize_Click must raise no message. The viewer runs outside this call, so the
				// file it writes is polled for below.
				Assert.Empty(Responder(delegate { tela.FormCompon.Visualize_Click(null, null); }));
				// Waits up to 50 × 100 ms, that is five seconds, for the script to write
				// visto.txt.
				for (int i = 0; i < 50 && !System.IO.File.Exists(visto); i++)
					System.Threading.Thread.Sleep(100);
				// echo adds a line break and the argument may be quoted, so both are trimmed
				// before the path is read as the report's HTML.
				string html = System.IO.File.ReadAllText(System.IO.File.ReadAllText(visto).Trim().Trim('"'));
				Assert.Contains("ER9GUSA", html);
				Assert.Contains("75", html);
			}
			finally
			{
				Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", antes);
				System.IO.Directory.Delete(pasta, true);
				tela.Close();
			}
		}

		[Fact]
		public void EnviadorEmailNFeSendsTheAuthorisedXmlToTheMailServer()
		{
			string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sge-er9-mail-" + Guid.NewGuid().ToString("N"));
			// The server is given port 0, and the configuration uses the Port it reports. Each
			// message it receives is saved as an .eml file in pasta.
			using (SmtpStandIn.SmtpServer servidor = new SmtpStandIn.SmtpServer(0, pasta))
			{
				ConfiguracaoEmail config = Novo(new ConfiguracaoEmail(pb), c => { c.ServidorSMTP = "127.0.0.1"; c.Porta = servidor.Port; c.EmailRemetente = "nfe@er9.com.br";
					c.UsarAutenticacao = false; c.Login = ""; c.Senha = ""; });
				System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
				xml.LoadXml("<nfeProc versao=\"4.00\"><NFe><infNFe Id=\"NFe31311111222333000181550010000043211000043210\"/></NFe></nfeProc>");
				PelsaZa.SGE.NotasFiscais.ControleSv.NFe.EnviadorEmailNFe enviador = new PelsaZa.SGE.NotasFiscais.ControleSv.NFe.EnviadorEmailNFe
				{
					ConfigEmail = config, EmailDestinatarioNFe = "compras@cliente.com.br,fiscal@cliente.com.br", EmailTransportador = "frete@transp.com.br",
					NFe = new PelsaZa.SGE.NotasFiscais.DefinicoesGn.WrapperNFeXML { Numero = "4321", Serie = "1", EmitenteRazaoSocial = "Siderurgica ER9",
						DataEmissao = new DateTime(2031, 3, 15), ChaveAcesso = "31311111222333000181550010000043211000043210", Xml = xml }
				};
				// The recipient list is comma-separated. The message must carry an X-Envelope-To
				// for each of those two addresses, for the carrier and for the sender itself.
				enviador.EnviarEmail();
				string mensagem = System.IO.File.ReadAllText(Assert.Single(System.IO.Directory.GetFiles(pasta, "*.eml")));
				foreach (string destino in new[] { "compras@cliente.com.br", "fiscal@cliente.com.br", "frete@transp.com.br", "nfe@er9.com.br" })
					Assert.Contains("X-Envelope-To: " + destino, mensagem);
				// The attachment is named after the access key with the -procNFe.xml suffix.
				Assert.Contains("31311111222333000181550010000043211000043210-procNFe.xml", mensagem);
				enviador.EmailDestinatarioNFe = "";
				// With no recipient the sender throws, and the folder still holds only the first
				// .eml.
				Assert.Throws<InvalidOperationException>(() => enviador.EnviarEmail());
				Assert.Single(System.IO.Directory.GetFiles(pasta, "*.eml"));
			}
			// Deleted only after the using block, so the server is disposed before its folder is
			// removed.
			System.IO.Directory.Delete(pasta, true);
			// This row is created but never updated or recorded, so nothing is written; it is used
			// only to check how ServidorSMTP treats the /ssl suffix.
			ConfiguracaoEmail cifrada = new ConfiguracaoEmail(pb);
			cifrada.CreateNew();
			cifrada.ServidorSMTP = "smtp.er9.com.br/ssl";
			// A /ssl suffix on the server name turns SSL on, and ServidorSmtpSemSufixoSsl gives
			// the name with the suffix removed.
			Assert.True(cifrada.SSL);
			Assert.Equal("smtp.er9.com.br", cifrada.ServidorSmtpSemSufixoSsl);
		}

		/// <summary>Opens the warehouse grid's selection from 197 and checks the one coded <paramref name="codigo"/> (none: keeps the
		/// shown checks) before Processar; returns the selection's rows as shown ("x" first when checked).</summary>
		private static List<string> Selecionar(RptGeracaoArquivo tela, string codigo)
		{
			List<string> listados = null;
			// A WinForms timer ticks on the UI thread. While the screen's New handler is showing
			// its modal dialog, the dialog's message loop keeps delivering the ticks, so the
			// handler below runs inside that dialog.
			using (Timer timer = new Timer { Interval = 200 })
			{
				// Only the first tick that finds the selection dialog reads it and finishes it.
				// Any other modal form, or the selection dialog itself on a later tick, gets
				// Cancel, so that the blocking call below can return.
				timer.Tick += delegate
				{
					// Works on a snapshot of the open forms, because finishing or cancelling a
					// form inside the loop changes Application.OpenForms.
					foreach (Form form in new List<Form>(Formularios()))
						if (form.Modal && form is ActSelecionarAlmoxarifados && listados == null)
						{
							ListView lista = (ListView)form.Controls.Find("dgAlmoxarifados", true)[0];
							listados = new List<string>();
							foreach (ListViewItem item in lista.Items)
							{
								// SubItems[1] holds the code. When a code is given, exactly that
								// row is checked and every other row is unchecked.
								if (codigo != null)
									item.Checked = item.SubItems[1].Text == codigo;
								// Only rows whose code starts with ER9 are recorded, which leaves
								// out warehouses that were already in the database.
								if (item.SubItems[1].Text.StartsWith("ER9"))
									listados.Add((item.Checked ? "x|" : "|") + item.SubItems[1].Text + "|" + item.SubItems[2].Text);
							}
							((ActSelecionarAlmoxarifados)form).btnBrabevexFinish_LinkClicked(null, null);
						}
						else if (form.Modal)
							form.DialogResult = DialogResult.Cancel;
				};
				timer.Start();
				// Blocks until the modal dialog closes. The timer does the answering and is
				// disposed when the using block ends.
				tela.dgAlmoxarifados_New_Click(null, EventArgs.Empty);
			}
			// A null here means that no tick ever found the selection dialog.
			Assert.NotNull(listados);
			return listados;
		}

		private static List<string> Linhas(ListView grade)
		{
			List<string> linhas = new List<string>();
			foreach (ListViewItem item in grade.Items)
				linhas.Add(String.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()));
			return linhas;
		}

		private static T AbrirTela<T>(string ns, int menu, out ClientThread thread) where T : class
		{
			ClientApp app = new ClientApp();
			// The client is given the server application's FullOnlineRptExpPath, since both run in
			// this one process.
			app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
			thread = new ClientThread(new ClientSession(app));
			thread.Presentation.LoadStaticSkin(new FrmPrincipal());
			// A null from GetInfo fails the test here rather than later, inside PrepareForm.
			Assert.NotNull(thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
			thread.OpenSession("admin", "admin", "");
			// The client session names the same company as the server-side broker.
			thread.Session.CustomValue["EmpresaCorrente"] = EMPRESA;
			IFrmBrabevex frm = null;
			// An out parameter cannot be used inside an anonymous method, so the delegate captures
			// this local copy instead.
			ClientThread t = thread;
			// PrepareForm builds the screen of the given menu entry from the namespace and from
			// T's class name; Responder returns the messages raised meanwhile.
			List<string> mensagens = Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, typeof(T).Name), ref frm, "", menu, t); });
			// The failure text carries the thread's error package, number and description.
			Assert.True(frm is T, "[" + thread.Exception.Package + "," + thread.Exception.Number + "] " + thread.Exception.FullDescription);
			Assert.True(mensagens.Count == 0, String.Join(" | ", mensagens.ToArray()));
			return frm as T;
		}

		private static IEnumerable<Form> Formularios()
		{
			foreach (Form form in Application.OpenForms)
				yield return form;
		}
	}
}
