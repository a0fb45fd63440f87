/*
 * Tests the receivables general document search screen and the duplicata print screen it fills.
 * Each is driven both through its client form, opened as the menu opens it, and through its server
 * counterpart called directly. The constructor clears and then seeds one private company's rows
 * through a broker opened as "admin", and Dispose deletes them again, so every test starts from
 * the same three documents, one write-off, one receipt and its complement. Client tests log in a
 * fresh thread, prepare a form and call its handlers while a timer answers and records any modal
 * dialogs. Server tests set the current company in the broker's session and check the DataSets
 * that come back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Aplicacao;
using PelsaZa.SGE.Financeiro.ContasReceber.Relatorio;
using PelsaZa.SGE.Financeiro.ContasReceber.RelatorioSv;
using Xunit;
using ClientApp = Brabevex.Client.Context.BrabevexApplicationContext;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;
using ServerSession = Brabevex.Server.Context.BrabevexSessionContext;
using ServerThread = Brabevex.Server.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// Receivables: 035 ActSelecaoGeralDocumentosReceber (the general search of documents to receive, with its
	/// server twin) and 200 RptImprimirDuplicata, which it fills. Company F6B and the rows F6B-* are the test's own:
	/// F6B-1 (1000, issued 02/05/2024, due 01/06, pending), F6B-2 (250, an advance type, pending) and F6B-3 (400, received
	/// through write-off F6B-B1 of type F6R on 10/05, renegotiated).
	/// </summary>
	public class FinanceiroSelecaoGeralTests : IDisposable
	{
		/// <summary>
		/// Per-test broker used for seeding, cleanup, id lookups and as the persistence of the
		/// server twins; its session's CustomValue carries the keys those twins read, such as
		/// EmpresaCorrente.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;

		public FinanceiroSelecaoGeralTests()
		{
			// The server session runs as "admin", the same user the client threads log in as.
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			// Cleaning before inserting removes rows left by a run that stopped before Dispose, so
			// the seed below never meets an old copy of itself.
			Limpar();
			// Each insert selects the autoids of rows inserted earlier in the same script: the
			// client joins the person, documents join the client, type, status and agent, the
			// receipt joins document F6B-3 and write-off F6B-B1, and the complement joins the
			// receipt. The order therefore matters. Due dates are issue plus thirty days. The
			// status codes PD and RC are looked up, not inserted. The cost-centre pre-entry on
			// F6B-1 and the history row on F6B-2 feed the cost-centre and occurrence-period
			// filters.
			pb.ExecuteNonQuery("insert into empresas (codigo) values ('F6B'); insert into pessoas (nome, tipo, cnp) values ('F6B Cliente', 'J', '11222333000181');" +
				"insert into clientes (codigocliente, pessoacliente, empresacliente) select 6606, autoid, 'F6B' from pessoas where nome = 'F6B Cliente';" +
				"insert into tiposdocumentos (codigo, descricao, adiantamentotipodocumento) values ('F6D', 'F6B duplicata', false), ('F6A', 'F6B adiantamento', true);" +
				"insert into agentesrecebedores (codigo, descricao, empresaagrecebedor) values ('F6BAG', 'F6B banco', 'F6B');" +
				"insert into tiposrecebimentos (codigo, descricao, ingresso, desconto) values ('F6R', 'F6B dinheiro', true, false), ('F6X', 'F6B desconto', false, true);" +
				"insert into documentosreceber (clientedocumento, tipodocumentodocumento, numerodocumento, serie, valordocumentoreceber, totalareceber, " +
				"empresadocumento, dataemissao, datavencimentodocumento, statusdocumento, obscomplementar, filtroagenterecebedor) " +
				"select c.autoid, t.autoid, v.n, 'U', v.v, v.v, 'F6B', v.e, v.e + interval '30 day', s.autoid, v.o, a.autoid from clientes c, agentesrecebedores a, " +
				"(values ('F6B-1', 'F6D', 1000.00, '2024-05-02'::timestamp, 'PD', 'primeira parcela'), ('F6B-2', 'F6A', 250.00, '2024-05-20'::timestamp, 'PD', ''), " +
				"('F6B-3', 'F6D', 400.00, '2024-04-15'::timestamp, 'RC', '')) v(n, tc, v, e, st, o) join tiposdocumentos t on t.codigo = v.tc " +
				"join statusdocumentosreceber s on s.codigo = v.st where c.codigocliente = 6606 and a.codigo = 'F6BAG';" +
				"insert into documentosbaixas (numerodocumento, agenterecebedorbaixa, tiporecebimentobaixa, datadocumento, datarecebimento, datacredito, valortotal, " +
				"empresabaixa, observacao) select 'F6B-B1', a.autoid, t.autoid, '2024-05-10', '2024-05-10', '2024-05-12', 400, 'F6B', 'F6B caixa' " +
				"from agentesrecebedores a, tiposrecebimentos t where a.codigo = 'F6BAG' and t.codigo = 'F6R';" +
				"insert into recebimentos (documentoreceberrecebimento, documentobaixarecebimento, valorprincrecebidorecebimento, valorrecebidorecebimento, filtroempresa) " +
				"select d.autoid, b.autoid, 400, 400, 'F6B' from documentosreceber d, documentosbaixas b where d.numerodocumento = 'F6B-3' and b.numerodocumento = 'F6B-B1';" +
				"insert into renegociacoes (documentoreceberrenegociacao) select autoid from documentosreceber where numerodocumento = 'F6B-3';" +
				"insert into tiposcdcomplementar (codigo, descricao, creditodebito) values ('F6J', 'F6B juros', 'C');" +
				"insert into lancamentoscomplementares (filtroempresa, recebimentolancamento, tipocdlancamento, valorlancamento) select 'F6B', r.autoid, t.autoid, 12.5 " +
				"from recebimentos r, tiposcdcomplementar t where r.filtroempresa = 'F6B' and t.codigo = 'F6J';" +
				"insert into prelancscrapuracao (documentoapuracao, centroapuracao, filtroempresa) select autoid, 66066, 'F6B' from documentosreceber where numerodocumento = 'F6B-1';" +
				"insert into historicosdocumentosreceber (documentoreceberhistorico, datahora, descricaohistorico) select autoid, '2024-05-21 10:00', 'F6B contato' " +
				"from documentosreceber where numerodocumento = 'F6B-2'");
		}

		private void Limpar()
		{
			// Deletes run from dependants to what they reference: renegotiations and histories
			// (found through their documents) before documents, complements before their type,
			// receipts before write-offs and documents, clients before persons, and the company
			// last.
			pb.ExecuteNonQuery("delete from renegociacoes where documentoreceberrenegociacao in (select autoid from documentosreceber where empresadocumento = 'F6B');" +
				"delete from historicosdocumentosreceber where documentoreceberhistorico in (select autoid from documentosreceber where empresadocumento = 'F6B');" +
				"delete from prelancscrapuracao where filtroempresa = 'F6B'; delete from lancamentoscomplementares where filtroempresa = 'F6B';" +
				"delete from tiposcdcomplementar where codigo = 'F6J';" +
				"delete from recebimentos where filtroempresa = 'F6B'; delete from documentosbaixas where empresabaixa = 'F6B';" +
				"delete from documentosreceber where empresadocumento = 'F6B'; delete from clientes where codigocliente = 6606;" +
				"delete from agentesrecebedores where codigo = 'F6BAG'; delete from tiposrecebimentos where codigo in ('F6R', 'F6X');" +
				"delete from tiposdocumentos where codigo in ('F6D', 'F6A'); delete from pessoas where nome = 'F6B Cliente'; delete from empresas where codigo = 'F6B'");
		}

		public void Dispose()
		{
			// Cleanup needs the broker still open, so it runs before the broker is disposed.
			Limpar();
			pb.Dispose();
		}

		// ---- the screens as the program opens them (in-process boundary) ----

		private static ClientThread Login()
		{
			ClientApp app = new ClientApp();
			// The client gets the server's report export path, so reports produced in-process land
			// where the client looks for them.
			app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
			ClientThread thread = new ClientThread(new ClientSession(app));
			// The skin is loaded from the main form before GetInfo registers the application; the
			// assertion stops the test early if registration fails.
			thread.Presentation.LoadStaticSkin(new FrmPrincipal());
			Assert.NotNull(thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
			thread.OpenSession("admin", "admin", "");
			// Set after the session opens; the screens' searches are narrowed to this company's
			// rows.
			thread.Session.CustomValue["EmpresaCorrente"] = "F6B";
			return thread;
		}

		/// <summary>
		/// Builds the form from the provider info (namespace and type name) and a menu number; menu
		/// 0 is used when a screen is opened outside any menu entry.
		/// </summary>
		private static T Abrir<T>(ClientThread thread, string ns, int menu) where T : class
		{
			IFrmBrabevex frm = null;
			BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, typeof(T).Name), ref frm, "", menu, thread);
			// When preparation fails, frm is not a T, and the message carries the thread's
			// exception package, number and description.
			Assert.True(frm is T, "[" + thread.Exception.Package + "," + thread.Exception.Number + "] " + thread.Exception.FullDescription);
			return frm as T;
		}

		private static T Campo<T>(object tela, string nome)
		{
			// Reads a private instance field by name; a wrong name makes GetField return null and
			// the GetValue call throw NullReferenceException.
			return (T)tela.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tela);
		}

		/// <summary>
		/// Collects one column's text per row in list order; the documents list keeps the number in
		/// column 3, and the receipts and write-offs lists keep theirs in column 2.
		/// </summary>
		private static List<string> Itens(ListView lista, int coluna)
		{
			List<string> textos = new List<string>();
			foreach (ListViewItem item in lista.Items)
				textos.Add(item.SubItems[coluna].Text);
			return textos;
		}

		/// <summary>Runs the action while a timer answers the modal forms it opens (answer returns false: cancel it) and notes their texts.</summary>
		private static List<string> ComModais(Action acao, Func<Form, bool> resposta)
		{
			// Every modal seen, as "title: texts", in the order the timer met them.
			List<string> modais = new List<string>();
			List<Form> vistos = new List<Form>();
			// A modal dialog runs its own message loop, so the 200 ms ticks keep firing while acao
			// is blocked inside ShowDialog; the timer is disposed once acao returns.
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += delegate
				{
					// The open forms are copied into a new list first, because answering a dialog
					// can close forms while they are being enumerated.
					foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
						if (form.Modal && !vistos.Contains(form))
						{
							// Recorded before answering so a form that is still open on the next
							// tick is not answered twice.
							vistos.Add(form);
							modais.Add(form.Text + ": " + string.Join(" ", Textos(form)));
							// A true answer means the callback already drove the form, which
							// closes itself; a false answer cancels the form, which ends its
							// ShowDialog.
							if (!resposta(form))
								form.DialogResult = DialogResult.Cancel;
						}
				};
				timer.Start();
				acao();
			}
			return modais;
		}

		/// <summary>The texts of the form's controls; Mono's message box draws its text, kept in a field of its own.</summary>
		private static List<string> Textos(Control pai)
		{
			// Depth first: the form's own drawn text, then each child's text followed by that
			// child's descendants.
			List<string> textos = new List<string>();
			FieldInfo texto = pai.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
			// Only the message box form has this field; on other forms GetField returns null and
			// nothing is added.
			if (texto != null) textos.Add(Convert.ToString(texto.GetValue(pai)));
			foreach (Control c in pai.Controls)
			{
				if (c.Text.Length > 0) textos.Add(c.Text);
				textos.AddRange(Textos(c));
			}
			return textos;
		}

		/// <summary>On the selection screen: lists the company's documents, ticks those numbered as asked and clicks Selecionar.</summary>
		private static void Selecionar(ActSelecaoGeralDocumentosReceber sel, params string[] numeros)
		{
			// Fills the documents list first, so that ticking has rows to act on.
			sel.btnRecuperarDoc_Click(null, null);
			ListView lista = Campo<ListView>(sel, "dgFiltroDocumento");
			foreach (ListViewItem item in lista.Items)
				item.Checked = Array.IndexOf(numeros, item.SubItems[3].Text) >= 0;
			sel.btnBrabevexFinish_LinkClicked(null, null);
		}

		[Fact]
		public void SelecaoGeralListsTheCompanysDocumentsAndReturnsTheOnesTicked()
		{
			ClientThread thread = Login();
			ActSelecaoGeralDocumentosReceber sel = Abrir<ActSelecaoGeralDocumentosReceber>(thread, "PelsaZa.SGE.Financeiro.ContasReceber.Relatorio", 0);
			// An empty number filter lists every document of the current company.
			Campo<TextBox>(sel, "cpoNumeroDoc").Text = "";
			// Any dialog is cancelled and recorded; an empty record shows the search and the
			// selection raised no message.
			List<string> modais = ComModais(() => Selecionar(sel, "F6B-1", "F6B-3"), f => false);
			Assert.Empty(modais);
			Assert.Equal(new[] { "F6B-1", "F6B-2", "F6B-3" }, Itens(Campo<ListView>(sel, "dgFiltroDocumento"), 3).ToArray());
			DataSet retorno = new DataSet();
			// The screen returns its choice in the session as DataSet XML, under this key, in a
			// table named TabelaRetorno.
			retorno.ReadXml(new StringReader(Convert.ToString(thread.Session.CustomValue["PelsaZa.SGE.Financeiro.ContasReceber.ActSelecaoGeral.RetornoPesquisa"])));
			List<string> escolhidos = new List<string>();
			foreach (DataRow linha in retorno.Tables["TabelaRetorno"].Rows)
				escolhidos.Add(linha["NumeroDocumento"] + "/" + linha["Cliente"] + "/" + Convert.ToDecimal(linha["ValorDocumento"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
			Assert.Equal(new[] { "F6B-1/F6B Cliente/1000.00", "F6B-3/F6B Cliente/400.00" }, escolhidos.ToArray());
		}

		// ---- 200 RptImprimirDuplicata, filled by the selection screen ----

		private static string Visualizar(Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm relatorio, ClientThread thread, string viewed, List<string> modais)
		{
			// Visualize opens the report through the viewer script, which writes the report file's
			// path into viewed.
			modais.AddRange(ComModais(() => relatorio.Visualize_Click(null, null), f => false));
			// Polls for up to 50 × 100 ms = 5 s, because the viewer runs as a separate process.
			for (int i = 0; i < 50 && !File.Exists(viewed); i++)
				System.Threading.Thread.Sleep(100);
			// The path is trimmed of spaces, the line end and any quotes around the argument.
			string document = File.ReadAllText(viewed).Trim().Trim('"');
			// Deleted so the later wait in the print step only ends when a fresh path has been
			// written.
			File.Delete(viewed);
			return document;
		}

		/// <summary>The shipped DUPLICATA print model, where the print controller looks for it.</summary>
		private static void Modelo([System.Runtime.CompilerServices.CallerFilePath] string file = "")
		{
			// the print controller joins the application folder and "Bin\\ModelosImpressao\\" as they are (the test host's folder has no final separator)
			string modelos = new ServerApp().FullAppPath + "Bin/ModelosImpressao";
			// Creates the models folder if it is missing; the copy overwrites any model left by an
			// earlier run or test.
			Directory.CreateDirectory(modelos);
			// CallerFilePath is this source file's path as compiled; two folders up from its
			// directory is where the shipped ModelosImpressao folder is taken from.
			File.Copy(Path.Combine(Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "..", "..")), "ModelosImpressao", "DUPLICATA.xml"),
				Path.Combine(modelos, "DUPLICATA.xml"), true);
		}

		[Fact]
		public void ImprimirDuplicataListsTheDocumentsChosenOnTheSelectionShowsAndPrintsTheirDuplicatas()
		{
			// A unique temporary folder per run keeps the viewer script and its output apart from
			// other runs.
			string tools = Path.Combine(Path.GetTempPath(), "sge-selecao-geral-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(tools);
			string viewed = Path.Combine(tools, "viewed.txt"), viewer = Path.Combine(tools, "viewer");
			// The script writes its first argument, the path it was asked to show, into viewed
			// instead of opening anything.
			File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > \"" + viewed + "\"\n");
			System.Diagnostics.Process.Start("chmod", "+x \"" + viewer + "\"").WaitForExit();
			// Pointing this variable at the script is what makes the shown paths reach viewed in
			// this test; the finally block clears it again.
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
			Modelo();
			try
			{
				ClientThread thread = Login();
				// as the menu entry 365 (Contas a Receber > Relatórios > Imprimir Duplicata) opens it
				RptImprimirDuplicata tela = Abrir<RptImprimirDuplicata>(thread, "PelsaZa.SGE.Financeiro.ContasReceber.Relatorio", 365);
				bool selecaoAberta = false;
				// The New handler opens the selection screen modally. The answer ticks F6B-1 and
				// F6B-3 and finishes, and returning true stops the timer from cancelling it. Any
				// other modal is cancelled and recorded.
				List<string> modais = ComModais(() => tela.dgDocumentosReceber_New_Click(null, null), f =>
				{
					ActSelecaoGeralDocumentosReceber sel = f as ActSelecaoGeralDocumentosReceber;
					if (sel == null)
						return false;
					selecaoAberta = true;
					Selecionar(sel, "F6B-1", "F6B-3");
					return true;
				});
				// If the selection never opened, the failure message lists the dialogs that
				// appeared instead.
				Assert.True(selecaoAberta, string.Join(" | ", modais));
				// The print list holds only the two documents ticked, in the order they were
				// listed.
				Assert.Equal(new[] { "F6B-1", "F6B-3" }, Itens(Campo<ListView>(tela, "dgDocumentosReceber"), 3).ToArray());

				modais.Clear();
				// Visualizar returns the report's path, so the HTML is read from that file.
				string html = File.ReadAllText(Visualizar(tela.FormCompon, thread, viewed, modais));
				Assert.Empty(modais);
				Assert.Contains("F6B Cliente", html);
				// Line ends are turned into spaces because "." does not match a newline; the
				// pattern checks that F6B-1 comes before F6B-3.
				Assert.Matches("F6B-1.*F6B-3", html.Replace("\n", " "));

				// The handler is non-public, so it is reached by reflection with null sender and
				// arguments.
				MethodInfo imprimir = tela.GetType().GetMethod("btnImprimeMatricial_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic);
				modais = ComModais(() => imprimir.Invoke(tela, new object[] { null, null }), f => false);
				Assert.Contains(modais, m => m.Contains("A duplicata está disponível no navegador."));
				for (int i = 0; i < 50 && !File.Exists(viewed); i++)
					System.Threading.Thread.Sleep(100);
				// viewed now holds the path of the printed form, which is read in turn.
				string formulario = File.ReadAllText(File.ReadAllText(viewed).Trim().Trim('"'));
				// Amounts are written in pt-BR style, so 1000 appears as "1.000,00"; each
				// duplicata repeats the DUPLICATA heading before its number, value and client.
				Assert.Matches("DUPLICATA.*F6B-1.*1\\.000,00.*F6B Cliente.*DUPLICATA.*F6B-3.*400,00", formulario.Replace("\r", " ").Replace("\n", " "));
				// Browser mode leaves no DOCUMENTOIMPRESSAO key in the session; the text mode of
				// the server test is the one that sets it.
				Assert.False(thread.Session.CustomValue.ContainsKey("DOCUMENTOIMPRESSAO"));
			}
			finally
			{
				// Clearing the variable and the folder keeps later tests from writing through this
				// script.
				Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
				Directory.Delete(tools, true);
			}
		}

		// ---- the selection screen's rules ----

		[Fact]
		public void SelecionarWithNoDocumentTickedShowsItsMessageAndReturnsNothing()
		{
			ClientThread thread = Login();
			ActSelecaoGeralDocumentosReceber sel = Abrir<ActSelecaoGeralDocumentosReceber>(thread, "PelsaZa.SGE.Financeiro.ContasReceber.Relatorio", 0);
			// With no numbers nothing is ticked, so Selecionar's finish click must refuse.
			List<string> modais = ComModais(() => Selecionar(sel), f => false);
			// Exactly one dialog, the refusal, is expected.
			Assert.Single(modais);
			// the message viewer names the screen's message; its text is the seeded one
			Assert.True(modais[0].Contains("[ActSelecaoGeraldocumentosGn,1]"), modais[0]);
			Assert.Equal("Marque ao menos um documento a receber", Brabevex.BrabevexExceptionInfo.GetMessage("ActSelecaoGeraldocumentosGn", 1));
			// A refused selection stores no result key in the session.
			Assert.False(thread.Session.CustomValue.ContainsKey("PelsaZa.SGE.Financeiro.ContasReceber.ActSelecaoGeral.RetornoPesquisa"));
		}

		[Fact]
		public void TheWriteOffsListNarrowsTheDocumentsAndAnEmptyResultIsAnnounced()
		{
			ClientThread thread = Login();
			ActSelecaoGeralDocumentosReceber sel = Abrir<ActSelecaoGeralDocumentosReceber>(thread, "PelsaZa.SGE.Financeiro.ContasReceber.Relatorio", 0);
			// The write-off number filter is applied when the write-offs are recovered.
			Campo<TextBox>(sel, "cpoNroDocumentoBaixa").Text = "F6B-B1";
			// the write-offs found narrow the documents and the receipts that the search lists next
			List<string> modais = ComModais(() => sel.btnRecuperarDocBaixa_Click(null, null), f => false);
			// Only write-off F6B-B1 is found, and its one receipt, on F6B-3, is listed with it.
			Assert.Equal(new[] { "F6B-B1" }, Itens(Campo<ListView>(sel, "dgFiltroDocBaixa"), 2).ToArray());
			Assert.Equal(new[] { "F6B-3" }, Itens(Campo<ListView>(sel, "dgFiltroRecebimentoReceber"), 2).ToArray());
			Assert.Empty(modais);
			// The document search that follows is narrowed by the write-offs found, so only F6B-3
			// comes back.
			sel.btnRecuperarDoc_Click(null, null);
			Assert.Equal(new[] { "F6B-3" }, Itens(Campo<ListView>(sel, "dgFiltroDocumento"), 3).ToArray());
			// No document carries this number, so the search finds nothing.
			Campo<TextBox>(sel, "cpoNumeroDoc").Text = "F6B-9";
			modais = ComModais(() => sel.btnRecuperarDoc_Click(null, null), f => false);
			// The empty result is announced in a dialog, and the documents list is left empty.
			Assert.Contains(modais, m => m.Contains("Nenhum Registro Recuperado!"));
			Assert.Empty(Campo<ListView>(sel, "dgFiltroDocumento").Items);
		}

		[Fact]
		public void RecoveringTheDocumentsAlsoListsTheirReceiptsAndWriteOffs()
		{
			ClientThread thread = Login();
			ActSelecaoGeralDocumentosReceber sel = Abrir<ActSelecaoGeralDocumentosReceber>(thread, "PelsaZa.SGE.Financeiro.ContasReceber.Relatorio", 0);
			// Empty number filter: all three of the company's documents are recovered.
			Campo<TextBox>(sel, "cpoNumeroDoc").Text = "";
			List<string> modais = ComModais(() => sel.btnRecuperarDoc_Click(null, null), f => false);
			Assert.Empty(modais);
			Assert.Equal(new[] { "F6B-1", "F6B-2", "F6B-3" }, Itens(Campo<ListView>(sel, "dgFiltroDocumento"), 3).ToArray());
			// with nothing ticked in them, the receipts and write-offs lists follow the documents just listed
			Assert.Equal(new[] { "F6B-3" }, Itens(Campo<ListView>(sel, "dgFiltroRecebimentoReceber"), 2).ToArray());
			// F6B-3 is the only document with a receipt, so F6B-B1 is the only write-off listed.
			Assert.Equal(new[] { "F6B-B1" }, Itens(Campo<ListView>(sel, "dgFiltroDocBaixa"), 2).ToArray());
		}

		// ---- the rules of the server twin (ActSelecaoGeralDocumentosReceberSv) ----

		private ActSelecaoGeralDocumentosReceberSv Sv(string empresa)
		{
			((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = empresa;
			// Each twin is built on the shared broker after the current company has been set in
			// its session.
			return new ActSelecaoGeralDocumentosReceberSv(pb);
		}

		private int Id(string sql)
		{
			// First column of the first row; a query that finds no row makes Rows[0] throw.
			return Convert.ToInt32(pb.ExecuteQuery(sql).Rows[0][0]);
		}

		private static string[] Coluna(DataSet set, string coluna)
		{
			List<string> valores = new List<string>();
			// Values come from the first table only, in row order, as strings.
			foreach (DataRow linha in set.Tables[0].Rows)
				valores.Add(Convert.ToString(linha[coluna]));
			return valores.ToArray();
		}

		private DataSet Documentos(string dataBase = "", DateTime? inicial = null, DateTime? final = null, string previsao = "TD", string adiantamento = "TD",
			string recebimento = "TD", string renegociacao = "TD", List<int> baixas = null, string numeroBaixa = "", int pessoa = 0, string consolidacao = "C")
		{
			// Defaults mean no narrowing: "TD" for each treatment, MinValue dates, 0 for ids, null
			// id lists and "C" for consolidation. Only the named parameters are varied by the
			// tests.
			return Sv("F6B").RecuperarDocumentosReceber(pessoa, "", 0, 0, 0, dataBase, inicial ?? DateTime.MinValue, final ?? DateTime.MinValue, 0, previsao,
				adiantamento, recebimento, renegociacao, "", null, null, baixas, 0, 0, consolidacao, numeroBaixa, "", DateTime.MinValue, DateTime.MinValue);
		}

		[Fact]
		public void DocumentsFollowTheBaseDateAndTheTreatmentsChosen()
		{
			// With no filter all three documents come back, ordered by number.
			Assert.Equal(new[] { "F6B-1", "F6B-2", "F6B-3" }, Coluna(Documentos(), "NumeroDocumento"));
			// issued in May / due in May (F6B-3 issued 15/04, due 15/05)
			Assert.Equal(new[] { "F6B-1", "F6B-2" }, Coluna(Documentos("DE", new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)), "NumeroDocumento"));
			Assert.Equal(new[] { "F6B-3" }, Coluna(Documentos("DV", new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)), "NumeroDocumento"));
			// "CA" keeps only documents of an advance type (F6A, so F6B-2); "SA" keeps the others.
			Assert.Equal(new[] { "F6B-2" }, Coluna(Documentos(adiantamento: "CA"), "NumeroDocumento"));
			Assert.Equal(new[] { "F6B-1", "F6B-3" }, Coluna(Documentos(adiantamento: "SA"), "NumeroDocumento"));
			// The receipt treatment follows the status: PD gives F6B-1 and F6B-2, RC gives F6B-3.
			Assert.Equal(new[] { "F6B-1", "F6B-2" }, Coluna(Documentos(recebimento: "PD"), "NumeroDocumento"));
			Assert.Equal(new[] { "F6B-3" }, Coluna(Documentos(recebimento: "RC"), "NumeroDocumento"));
			// "CR" keeps documents that have a renegotiation row (only F6B-3); "AR" keeps those
			// without one.
			Assert.Equal(new[] { "F6B-3" }, Coluna(Documentos(renegociacao: "CR"), "NumeroDocumento"));
			Assert.Equal(new[] { "F6B-1", "F6B-2" }, Coluna(Documentos(renegociacao: "AR"), "NumeroDocumento"));
			// A write-off number narrows the documents to those received through it.
			Assert.Equal(new[] { "F6B-3" }, Coluna(Documentos(numeroBaixa: "F6B-B1"), "NumeroDocumento"));
			int pessoa = Id("select autoid from pessoas where nome = 'F6B Cliente'");
			Assert.Equal(3, Documentos(pessoa: pessoa).Tables[0].Rows.Count);
			// A person id offset far beyond the seeded one matches no client, so no rows come
			// back.
			Assert.Empty(Documentos(pessoa: pessoa + 100000).Tables[0].Rows);
			// a cost centre's pre-entries and a period of occurrences (the documents' history)
			Assert.Equal(new[] { "F6B-1" }, Coluna(Sv("F6B").RecuperarDocumentosReceber(0, "", 0, 0, 0, "", DateTime.MinValue, DateTime.MinValue, 0, "TD", "TD", "TD",
				"TD", "", null, null, null, 0, 66066, "C", "", "", DateTime.MinValue, DateTime.MinValue), "NumeroDocumento"));
			// The last two dates bound the history period; only F6B-2 has a history row on that
			// day.
			Assert.Equal(new[] { "F6B-2" }, Coluna(Sv("F6B").RecuperarDocumentosReceber(0, "", 0, 0, 0, "", DateTime.MinValue, DateTime.MinValue, 0, "TD", "TD", "TD",
				"TD", "", null, null, null, 0, 0, "C", "", "", new DateTime(2024, 5, 21), new DateTime(2024, 5, 21)), "NumeroDocumento"));
			// the consolidation may come as its caption; the row carries typed values for the screen's return table
			DataRow primeiro = Documentos(consolidacao: "Apenas Empresa Corrente").Tables[0].Rows[0];
			Assert.Equal(new DateTime(2024, 5, 2), primeiro["DataEmissao"]);
			Assert.Equal(1000m, Convert.ToDecimal(primeiro["ValorDocumento"]));
			// F6B-1 has no renegotiation row, so its flag is "N".
			Assert.Equal("N", primeiro["Renegociacao"]);
		}

		[Fact]
		public void TheListsTickedNarrowEachOther()
		{
			int baixa = Id("select autoid from documentosbaixas where numerodocumento = 'F6B-B1'");
			int documento = Id("select autoid from documentosreceber where numerodocumento = 'F6B-3'");
			// A list of write-off ids narrows the documents the same way the write-off number
			// does.
			Assert.Equal(new[] { "F6B-3" }, Coluna(Documentos(baixas: new List<int> { baixa }), "NumeroDocumento"));
			ActSelecaoGeralDocumentosReceberSv sv = Sv("F6B");
			// the write-offs of a document, by the base date chosen (credited on 12/05)
			Assert.Equal(new[] { "F6B-B1" }, Coluna(sv.RecuperarDocumentosBaixa("", 0, "DtD", DateTime.MinValue, DateTime.MinValue, "", 0, null, null,
				new List<int> { documento }, "C"), "NumeroDocumento"));
			// The period ends before the credit date but includes the receipt date, so "DtC" finds
			// nothing. "DtR" finds the write-off, and "caixa" matches its observation.
			Assert.Empty(sv.RecuperarDocumentosBaixa("", 0, "DtC", new DateTime(2024, 5, 1), new DateTime(2024, 5, 11), "", 0, null, null, null, "C").Tables[0].Rows);
			Assert.Single(sv.RecuperarDocumentosBaixa("", 0, "DtR", new DateTime(2024, 5, 1), new DateTime(2024, 5, 11), "caixa", 0, null, null, null, "C").Tables[0].Rows);
			// Receipts narrowed by write-off ids; the row carries both the document and the
			// write-off numbers.
			DataSet recebimentos = sv.RecuperarRecebimento(0, "", null, null, null, new List<int> { baixa }, "C");
			Assert.Equal(new[] { "F6B-3/F6B-B1" }, new[] { recebimentos.Tables[0].Rows[0]["Documento"] + "/" + recebimentos.Tables[0].Rows[0]["DocumentoBaixa"] });
			// An unknown document id yields no receipts.
			Assert.Empty(sv.RecuperarRecebimento(0, "", null, null, new List<int> { documento + 100000 }, null, "C").Tables[0].Rows);
			// the receipt's complements, by type and value, narrow the receipts in turn
			int tipo = Id("select autoid from tiposcdcomplementar where codigo = 'F6J'");
			// Complements are found by type and exact value: 12.5 matches the seeded one, 13 does
			// not.
			DataSet complementos = sv.RecuperarCDComplementar(tipo, 12.5m);
			Assert.Equal(new[] { "F6B-3 / F6B-B1" }, Coluna(complementos, "Recebimento"));
			Assert.Empty(sv.RecuperarCDComplementar(tipo, 13m).Tables[0].Rows);
			// The complement's AutoId narrows the receipts back to its one receipt.
			Assert.Single(sv.RecuperarRecebimento(0, "", new List<int> { Convert.ToInt32(complementos.Tables[0].Rows[0]["AutoId"]) }, null, null, null, "C").Tables[0].Rows);
			// the ids come from the screen's list as the XML of a table with an AutoId column
			Assert.Equal(new List<int> { 7, 9 }, ActSelecaoGeralDocumentosReceberSv.Ids("<NewDataSet><T><AutoId>7</AutoId></T><T><AutoId>9</AutoId></T></NewDataSet>"));
			Assert.Null(ActSelecaoGeralDocumentosReceberSv.Ids(""));
		}

		[Fact]
		public void ReceiptTypesFollowTheirTreatmentsAndAdvancesComeFromTheSessionChoice()
		{
			ActSelecaoGeralDocumentosReceberSv sv = Sv("F6B");
			// The code prefix "F6" matches both seeded receipt types, ordered by code.
			Assert.Equal(new[] { "F6R", "F6X" }, Coluna(sv.RecuperarTiposRecebimento("F6", "", "", "TD", "TD", "TD"), "Codigo"));
			// "CD" keeps only types flagged as discount, so F6X.
			Assert.Equal(new[] { "F6X" }, Coluna(sv.RecuperarTiposRecebimento("F6", "", "", "TD", "CD", "TD"), "Codigo"));
			// "dinheiro" narrows by description and "NCD" excludes discount types, leaving F6R.
			Assert.Equal(new[] { "F6R" }, Coluna(sv.RecuperarTiposRecebimento("F6", "dinheiro", "", "TD", "NCD", "NCJ"), "Codigo"));
			// The discount flag is returned as the text "Sim".
			Assert.Equal("Sim", sv.RecuperarTiposRecebimento("F6X", "", "", "TD", "TD", "TD").Tables[0].Rows[0]["Desconto"]);
			// True only for a document type flagged as an advance.
			Assert.True(sv.ValidarTipoDocumento("F6A"));
			Assert.False(sv.ValidarTipoDocumento("F6D"));
			// the advances ticked on ActDocumentosdeAdiantamento (session FILTRO_ADIANTAMENTOS, a BrabevexHashTable of AutoIds)
			Brabevex.Collections.BrabevexHashTable escolha = new Brabevex.Collections.BrabevexHashTable();
			// The id set is stored in the session as its string form, which the operation below
			// reads back.
			escolha.Add(Id("select autoid from documentosreceber where numerodocumento = 'F6B-2'"));
			((System.Collections.Hashtable)pb.Thread.Session.CustomValue)[ActSelecaoGeralDocumentosReceberSv.FILTRO_ADIANTAMENTOS] = escolha.ToString();
			// The operation is invoked by name with an empty parameter set, so the advances come
			// only from the session choice.
			DataSet adiantamentos = sv.ProcessOperation("RecuperarAdiantamentos494", Brabevex.Flow.BrabevexRemoteMethod.MountParametersSet(new Brabevex.Collections.BrabevexHashTable(1), pb.Thread));
			Assert.Equal(new[] { "F6B-2" }, Coluna(adiantamentos, "NumeroDocumento"));
			Assert.Equal(19, adiantamentos.Tables[0].Columns.Count);
		}

		[Fact]
		public void WithoutCurrentCompanyTheSearchIsRefusedAndAnotherCompanySeesNone()
		{
			// An empty current company is refused with InvalidOperationException.
			Assert.Throws<InvalidOperationException>(() => Sv("").Empresas("C"));
			// A company with no documents, to check that the company filter lets nothing from F6B
			// through.
			pb.ExecuteNonQuery("insert into empresas (codigo) values ('F6BX')");
			try
			{
				Assert.Empty(Sv("F6BX").RecuperarDocumentosReceber(0, "", 0, 0, 0, "", DateTime.MinValue, DateTime.MinValue, 0, "TD", "TD", "TD", "TD", "",
					null, null, null, 0, 0, "C", "", "", DateTime.MinValue, DateTime.MinValue).Tables[0].Rows);
			}
			finally
			{
				// The extra company is removed even if an assertion fails.
				pb.ExecuteNonQuery("delete from empresas where codigo = 'F6BX'");
			}
		}

		// ---- the rules of 200's server twin (RptImprimirDuplicataSv) ----

		[Fact]
		public void DuplicatasNeedDocumentsListedAndCarryTheObservationOnlyWhenAsked()
		{
			// The duplicata twin reads the current company and the document list from this session
			// table.
			System.Collections.Hashtable customs = pb.Thread.Session.CustomValue;
			customs["EmpresaCorrente"] = "F6B";
			RptImprimirDuplicataSv sv = new RptImprimirDuplicataSv(pb);
			// no list: refused with its own message
			Assert.Contains("Inclua na lista os documentos a receber das duplicatas", Assert.Throws<InvalidOperationException>(() => sv.Documentos()).Message);
			int id = Id("select autoid from documentosreceber where numerodocumento = 'F6B-1'");
			// The key holds the selection screen's XML; each AutoId in TabelaRetorno becomes one
			// document id.
			customs[RptImprimirDuplicataSv.RELATORIO_AGENDA] = "<DataSetRetorno><TabelaRetorno><AutoId>" + id + "</AutoId></TabelaRetorno></DataSetRetorno>";
			Assert.Equal(new List<int> { id }, sv.Documentos());
			// Without the flag, Observacao is an empty string, not the document's complementary
			// text.
			Assert.Equal("", sv.Duplicatas(sv.Documentos(), false).Tables["Duplicatas"].Rows[0]["Observacao"]);
			DataRow com = sv.Duplicatas(sv.Documentos(), true).Tables["Duplicatas"].Rows[0];
			Assert.Equal("primeira parcela", com["Observacao"]);
			// The due date comes as day/month/year text, thirty days after the issue date.
			Assert.Equal("01/06/2024", com["DataVencimento"]);
			// An id with no document makes Duplicatas throw ArgumentException.
			Assert.Throws<ArgumentException>(() => sv.Duplicatas(new List<int> { id + 100000 }, false));
		}
	

		[Fact]
		public void AModelForTheDotMatrixPrinterGivesATextFileAndTheHtmlModelAPage()
		{
			// Places the shipped model in the default application folder; it is copied over the
			// matrix model later in this test.
			Modelo();
			// A separate application folder with a trailing separator, because the print
			// controller appends its subfolder directly.
			string pasta = Path.Combine(Path.GetTempPath(), "sge-selecao-geral-app-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
			string modelos = Path.Combine(Path.Combine(pasta, "Bin"), "ModelosImpressao");
			Directory.CreateDirectory(modelos);
			try
			{
				// Paths are set on this test's own broker session; xUnit builds a new class
				// instance per test, so the changes do not reach other tests.
				pb.Thread.Session.Application.FullAppPath = pasta;
				pb.Thread.Session.Application.FullOnlineRptExpPath = pasta + "rpt" + Path.DirectorySeparatorChar;
				File.WriteAllText(Path.Combine(modelos, "DUPLICATA.xml"), "<DUPLICATA LINHAS=\"2\" COLUNAS=\"30\"><MODOIMPRESSAO MODO=\"Matricial\" IMPRESSORA=\"lp0\" />" +
					"<CAMPO NOME=\"NUMERO\" LINHAINICIAL=\"1\" COLUNAINICIAL=\"1\" COLUNAFINAL=\"10\" /><CAMPO NOME=\"VALOR\" LINHAINICIAL=\"2\" COLUNAINICIAL=\"1\" COLUNAFINAL=\"12\" /></DUPLICATA>");
				System.Collections.Hashtable customs = pb.Thread.Session.CustomValue;
				customs["EmpresaCorrente"] = "F6B";
				RptImprimirDuplicataSv sv = new RptImprimirDuplicataSv(pb);
				List<int> ids = new List<int> { Id("select autoid from documentosreceber where numerodocumento = 'F6B-1'"),
					Id("select autoid from documentosreceber where numerodocumento = 'F6B-2'") };
				// In matrix mode the duplicatas are written to a text file whose path is returned
				// and also stored under DOCUMENTOIMPRESSAO.
				string arquivo = sv.ImprimeDuplicata(ids);
				Assert.Equal("TEXTO", customs["MODOIMPRESSAO"]);
				Assert.Equal("lp0", customs["NOMEIMPRESSORA"]);
				Assert.Equal(arquivo, customs["DOCUMENTOIMPRESSAO"]);
				// The file is read with the default encoding; each duplicata's number is followed
				// by its pt-BR formatted value.
				Assert.Matches("F6B-1.*1\\.000,00.*F6B-2.*250,00", File.ReadAllText(arquivo, System.Text.Encoding.Default).Replace("\r", " ").Replace("\n", " "));
				// the HTML model writes a page in the report folder and names it
				File.Copy(Path.Combine(new ServerApp().FullAppPath + "Bin/ModelosImpressao", "DUPLICATA.xml"), Path.Combine(modelos, "DUPLICATA.xml"), true);
				string pagina = sv.ImprimeDuplicata(ids);
				Assert.Equal("BROWSER", customs["MODOIMPRESSAO"]);
				// In browser mode the result is a page name relative to the report folder, not a
				// full path.
				Assert.StartsWith("DUPLICATA", pagina);
				Assert.Contains("F6B-2", File.ReadAllText(pb.Thread.Session.Application.FullOnlineRptExpPath + pagina, System.Text.Encoding.Default));
			}
			finally
			{
				// Removes the application folder and everything printed into it.
				Directory.Delete(pasta, true);
			}
		}
	}
}
