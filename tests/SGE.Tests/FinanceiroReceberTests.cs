/*
 * Tests receivables reports, the measurement-date action, the batch (bordero) and remittance
 * screens, and the advances lookup, against rows of a test-owned company RC6. The constructor
 * clears any leftover RC6 rows with Limpar and inserts the fixture in one SQL batch; Dispose runs
 * Limpar again and removes the temporary folder. Report screens are opened through Abrir as the
 * menu would open them. Their server classes are called directly with filter sets built by Filtro
 * and Periodo, and server actions go through a fresh in-process boundary per call in Executar and
 * Operacao. Fechando and Visualizar close modal windows and catch the document a report opens, so
 * screens can run unattended.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Collections;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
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
	/// Receivables screens: the "Recebimentos por ..." reports (213, 214, 215) and ActAlterarDataMedicao (001). Company RC6
	/// and its rows are the test's own: RC6-1 (500, commercial agent RC6V1, result centre RC6C) received by agent RC6AG1 on 10/03/2024,
	/// RC6-2 (200, agent RC6V2, type RC6E) received by RC6AG2 on 10/04/2024.
	/// </summary>
	public class FinanceiroReceberTests : IDisposable
	{
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// A per-instance temporary folder for the viewer script, its output and the remittance
		/// files; the random name keeps parallel instances apart.
		/// </summary>
		private readonly string tools = Path.Combine(Path.GetTempPath(), "sge-receber-tests-" + Guid.NewGuid().ToString("N"));

		public FinanceiroReceberTests()
		{
			// A server-side session for the admin user, giving the broker a thread; Periodo later
			// sets the current company on this session.
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			// Clearing first removes rows an interrupted earlier run may have left, since the
			// fixture reuses fixed codes.
			Limpar();
			// Two receivables issued 1 Mar 2024: RC6-1 of 500 received on 10 Mar 2024 through
			// write-off RC6-B1 and tied to result centre RC6, and RC6-2 of 200 received on 10 Apr
			// 2024 through RC6-B2. The batch also adds a May 2024 measurement schedule, a bank
			// with one agency and a cash account at rate 0.0033 given to agent RC6AG1, portfolios
			// RC6K1 and RC6K2, and advances RC6-A1 (300 with 100 used) and RC6-A2 (50 with 50
			// used).
			pb.ExecuteNonQuery("insert into pessoas (nome, tipo) values ('RC6 Empresa', 'J'), ('RC6 Cliente', 'J');" +
				"insert into empresas (codigo, pessoa) select 'RC6', autoid from pessoas where nome = 'RC6 Empresa';" +
				"insert into clientes (codigocliente, pessoacliente, empresacliente) select 7606, autoid, 'RC6' from pessoas where nome = 'RC6 Cliente';" +
				"insert into naturezas (estrutura, descricao, apelido, codigoreduzido) values ('RC6', 'RC6 natureza', 'RC6NAT', 7606);" +
				"insert into agentesrecebedores (codigo, descricao, empresaagrecebedor) values ('RC6AG1', 'RC6 banco 1', 'RC6'), ('RC6AG2', 'RC6 banco 2', 'RC6');" +
				"insert into agentescomerciais (codigo, descricao) values ('RC6V1', 'RC6 vendedor 1'), ('RC6V2', 'RC6 vendedor 2');" +
				"insert into tiposdocumentos (codigo, descricao) values ('RC6D', 'RC6 duplicata'), ('RC6E', 'RC6 boleto');" +
				"insert into centrosresultados (estrutura, descricao) values ('RC6', 'RC6 centro');" +
				"insert into documentosreceber (clientedocumento, tipodocumentodocumento, agentecomercialdocumento, naturezadocumentosreceber, " +
				"numerodocumento, valordocumentoreceber, totalareceber, empresadocumento, dataemissao) select c.autoid, t.autoid, a.autoid, n.autoid, v.n, v.v, v.v, " +
				"'RC6', '2024-03-01' from clientes c, naturezas n, (values ('RC6-1', 500.00, 'RC6V1', 'RC6D'), ('RC6-2', 200.00, 'RC6V2', 'RC6E')) v(n, v, ag, tc) " +
				"join agentescomerciais a on a.codigo = v.ag join tiposdocumentos t on t.codigo = v.tc where c.codigocliente = 7606 and n.estrutura = 'RC6';" +
				"insert into documentosbaixas (numerodocumento, agenterecebedorbaixa, datadocumento, datarecebimento, datacredito, valortotal, empresabaixa) " +
				"select v.n, a.autoid, v.d, v.d, v.d, v.v, 'RC6' from agentesrecebedores a, (values ('RC6-B1', 'RC6AG1', '2024-03-10'::timestamp, 500.00), " +
				"('RC6-B2', 'RC6AG2', '2024-04-10'::timestamp, 200.00)) v(n, ag, d, v) where a.codigo = v.ag;" +
				"insert into recebimentos (documentoreceberrecebimento, documentobaixarecebimento, valorprincrecebidorecebimento, valorrecebidorecebimento, " +
				"filtroempresa) select d.autoid, b.autoid, d.valordocumentoreceber, d.valordocumentoreceber, 'RC6' from documentosreceber d, documentosbaixas b " +
				"where (d.numerodocumento, b.numerodocumento) in (('RC6-1', 'RC6-B1'), ('RC6-2', 'RC6-B2'));" +
				"insert into prelancscrapuracao (documentoapuracao, centroapuracao, filtroempresa) select d.autoid, c.autoid, 'RC6' from documentosreceber d, " +
				"centrosresultados c where d.numerodocumento = 'RC6-1' and c.estrutura = 'RC6';" +
				"insert into cronogramasmedicoes (datainicio, datafim) values ('2024-05-01', '2024-05-31');" +
				"insert into bancos (numero, descricao) values ('R6B', 'RC6 banco'); insert into agencias (numero, descricao, bancoagencia) select 'RC6', 'RC6 agência', " +
				"autoid from bancos where numero = 'R6B'; insert into contascaixas (codigo, descricao, empresacontacaixa, agenciaconta, juros) select 'RC6CC', 'RC6 conta', " +
				"'RC6', autoid, 0.0033 from agencias where numero = 'RC6'; update agentesrecebedores set contaagente = (select autoid from contascaixas where codigo = 'RC6CC') " +
				"where codigo = 'RC6AG1'; insert into carteiras (numerocarteira, bancocarteira) select v.n, b.autoid from bancos b, (values ('RC6K1'), ('RC6K2')) v(n) " +
				"where b.numero = 'R6B' order by v.n;" +
				"insert into tiposdocumentos (codigo, descricao, adiantamentotipodocumento) values ('RC6A', 'RC6 adiantamento', true);" +
				"insert into documentosreceber (clientedocumento, tipodocumentodocumento, numerodocumento, valordocumentoreceber, valordebitadoadiantamento, " +
				"empresadocumento, dataemissao) select c.autoid, t.autoid, v.n, v.v, v.u, 'RC6', '2024-02-01' from clientes c, tiposdocumentos t, " +
				"(values ('RC6-A1', 300.00, 100.00), ('RC6-A2', 50.00, 50.00)) v(n, v, u) where c.codigocliente = 7606 and t.codigo = 'RC6A'");
		}

		private void Limpar()
		{
			// Agents are unlinked from cash account RC6CC before it is deleted, and portfolios
			// before their bank; batches are matched with like 'RC6%', so the RC6X batch that
			// Remeter inserts goes too.
			pb.ExecuteNonQuery("delete from historicosdocumentosreceber where documentoreceberhistorico in (select autoid from documentosreceber where " +
				"empresadocumento = 'RC6'); delete from utilitarioscontasreceber where filtroempresa = 'RC6';" +
				"delete from borderosremessas where filtroempresa like 'RC6%'; delete from carteiras where numerocarteira like 'RC6K%';" +
				"update agentesrecebedores set contaagente = null where codigo like 'RC6AG%'; delete from contascaixas where codigo = 'RC6CC';" +
				"delete from agencias where numero = 'RC6' and descricao = 'RC6 agência'; delete from bancos where descricao = 'RC6 banco'");
			// Movements, receipts and result-centre rows go before the receivables and write-offs
			// they point at; the address, city and state rows are the ones Remeter adds.
			pb.ExecuteNonQuery("delete from movimentosccclientes where clientemovimento in (select autoid from clientes where codigocliente = 7606);" +
				"delete from recebimentos where filtroempresa = 'RC6'; delete from prelancscrapuracao where filtroempresa = 'RC6';" +
				"delete from documentosbaixas where empresabaixa = 'RC6'; delete from documentosreceber where empresadocumento = 'RC6';" +
				"delete from clientes where codigocliente = 7606; delete from agentesrecebedores where codigo like 'RC6AG%';" +
				"delete from agentescomerciais where codigo like 'RC6V%'; delete from tiposdocumentos where codigo in ('RC6D', 'RC6E', 'RC6A');" +
				"delete from naturezas where estrutura = 'RC6'; delete from centrosresultados where estrutura = 'RC6'; delete from empresas where codigo = 'RC6';" +
				"delete from pessoas where nome like 'RC6 %'; delete from enderecos where logradouro = 'RC6 Rua'; delete from municipios where nome = 'RC6 Cidade';" +
				"delete from estados where nome = 'RC6 estado'; delete from cronogramasmedicoes where datainicio = '2024-05-01' and datafim = '2024-05-31'");
		}

		public void Dispose()
		{
			Limpar();
			pb.Dispose();
			// The folder exists only if a test wrote into it.
			if (Directory.Exists(tools))
				Directory.Delete(tools, true);
		}

		private int Id(string sql)
		{
			// Throws when the query returns no rows, so a missing fixture row fails at once.
			return Convert.ToInt32(pb.ExecuteQuery(sql).Rows[0][0]);
		}

		// ---- the report screens as the menu opens them ----

		private T Abrir<T>(int menu, out ClientThread thread) where T : class
		{
			// Report screens live in the receivables report namespace; menu is the menu entry id
			// the screen is opened under.
			return Abrir<T>("PelsaZa.SGE.Financeiro.ContasReceber.Relatorio", menu, out thread);
		}

		private T Abrir<T>(string ns, int menu, out ClientThread thread) where T : class
		{
			ClientApp app = new ClientApp();
			// The client uses the server's report export folder, where Visualizar expects the
			// report documents to appear.
			app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
			thread = new ClientThread(new ClientSession(app));
			thread.Presentation.LoadStaticSkin(new FrmPrincipal());
			// The static skin and the application info must load before the session opens.
			Assert.NotNull(thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
			thread.OpenSession("admin", "admin", "");
			// Reports and actions read the current company from the session; RC6 scopes them to
			// this fixture.
			thread.Session.CustomValue["EmpresaCorrente"] = "RC6";
			IFrmBrabevex frm = null;
			ClientThread t = thread;
			List<string> mensagens = new List<string>();
			// A modal window raised while the form is prepared is closed and its texts are kept,
			// so a failing open cannot hang the test.
			Fechando(mensagens, delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, typeof(T).Name), ref frm, "", menu, t); });
			// Any collected text or a form of another type fails, showing the thread's exception
			// package, number and description with the messages.
			Assert.True(frm is T && mensagens.Count == 0, "[" + thread.Exception.Package + "," + thread.Exception.Number + "] " + thread.Exception.FullDescription + string.Join(" | ", mensagens));
			return frm as T;
		}

		/// <summary>Runs the step closing (and collecting the texts of) any modal window it opens.</summary>
		private static void Fechando(List<string> mensagens, Action passo)
		{
			// A Windows Forms timer ticks on the UI thread while a modal loop pumps messages,
			// which is how the tick reaches a dialog the step left open.
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += delegate
				{
					// The open forms are copied into a list first, so closing one does not disturb
					// the loop; only modal forms are touched.
					foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
						if (form.Modal)
						{
							Textos(form, mensagens);
							// Setting DialogResult on a modal form ends its ShowDialog with
							// Cancel.
							form.DialogResult = DialogResult.Cancel;
						}
				};
				timer.Start();
				// Runs inside the using block, so the timer is disposed once the step returns.
				passo();
			}
		}

		private static void Textos(Control controle, List<string> textos)
		{
			// Collects the control's own text, then each child's recursively, so labels inside a
			// message box are caught.
			textos.Add(controle.Text);
			foreach (Control filho in controle.Controls)
				Textos(filho, textos);
		}

		/// <summary>Clicks Visualize, closing (and collecting) any message box; returns the document shown, or null.</summary>
		private string Visualizar(BrabevexReportForm relatorio, ClientThread thread, string nome, List<string> mensagens)
		{
			Directory.CreateDirectory(tools);
			string viewed = Path.Combine(tools, "viewed.txt"), viewer = Path.Combine(tools, "viewer");
			// A shell script that writes its first argument, the path of the document it is asked
			// to open, into viewed.txt.
			File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > \"" + viewed + "\"\n");
			System.Diagnostics.Process.Start("chmod", "+x \"" + viewer + "\"").WaitForExit();
			// The platform is pointed at the script through this variable; the report's launch of
			// its document then runs the script instead of a real viewer.
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
			Fechando(mensagens, delegate { relatorio.Visualize_Click(null, null); });
			// Any message means the report was refused, and no document is expected.
			if (mensagens.Count > 0)
				return null;
			// Waits up to 50 × 100 ms, five seconds, for the script to write its file; if it never
			// does, the read below throws.
			for (int i = 0; i < 50 && !File.Exists(viewed); i++)
				System.Threading.Thread.Sleep(100);
			string document = File.ReadAllText(viewed).Trim().Trim('"');
			// The document must be in the export folder and named after the report, followed by an
			// underscore.
			Assert.StartsWith(thread.Session.Application.FullOnlineRptExpPath + nome + "_", document);
			return File.ReadAllText(document);
		}

		[Fact]
		public void RecebimentoPorAgenteRecebedorVisualizeShowsTheDocumentsReceivedInThePeriod()
		{
			// The screen's own date fields get March 2024 through Validate, as if typed.
			ClientThread thread;
			// as the menu entry 374 (Contas a Receber > Relatórios > Recebimento Por Agente Recebedor) opens it
			RptRecebimentoPorAgenteRecebedor tela = Abrir<RptRecebimentoPorAgenteRecebedor>(374, out thread);
			((BrabevexField)tela.FormCompon.Compons["DataInicial"]).Validate(new DateTime(2024, 3, 1).ToString("d"));
			((BrabevexField)tela.FormCompon.Compons["DataFinal"]).Validate(new DateTime(2024, 3, 31).ToString("d"));
			List<string> mensagens = new List<string>();
			string html = Visualizar(tela.FormCompon, thread, "RptRecebimentoPorAgenteRecebedor", mensagens);
			Assert.True(html != null, string.Join(" | ", mensagens));
			// RC6-1 was received on 10 Mar, inside the period; RC6-2 on 10 Apr is outside.
			Assert.Contains("RC6 banco 1", html);
			Assert.Contains("RC6-1", html);
			Assert.DoesNotContain("RC6-2", html);
		}

		[Fact]
		public void RecebimentoPorCentroResultadoWithoutThePeriodIsRefusedByTheScreen()
		{
			ClientThread thread;
			RptRecebimentoPorCentroResultado tela = Abrir<RptRecebimentoPorCentroResultado>(375, out thread);
			// the screen starts with today as the period: the user clears the initial date
			((BrabevexField)tela.FormCompon.Compons["DataInicial"]).Validate("");
			List<string> mensagens = new List<string>();
			// Null means a message stopped Visualize before any document was shown.
			Assert.Null(Visualizar(tela.FormCompon, thread, "RptRecebimentoPorCentroResultado", mensagens));
			// BrabevexCl 29 "Campo obrigatório não preenchido:" naming the field
			Assert.True(mensagens.Exists(m => m.Contains("[BrabevexCl,29] Data Inicial")), string.Join(" | ", mensagens));
		}

		// ---- the reports' rules (RptRecebimentosSv over 048's RelatorioDocumentosRecebidos) ----

		/// <summary>A filter set as the report screen sends it: main fields, and one row of the selection grid per item.</summary>
		private static DataSet Filtro(Dictionary<string, object> campos, string grade, string coluna, params int[] itens)
		{
			DataSet set = BrabevexFilter.MountSet();
			// The main row's AutoId, read back from the BrabevexRow table, anchors the plain
			// fields.
			BrabevexFilter.CreateMainRow(set);
			int principal = Convert.ToInt32(set.Tables["BrabevexRow"].Rows[0]["AutoId"]);
			foreach (KeyValuePair<string, object> campo in campos)
				BrabevexFilter.CreateSimpleField(principal, campo.Key, campo.Value, set);
			// One group named after the grid; with no items it stays empty, which the reports read
			// as no narrowing.
			DataRow grupo = set.Tables["BrabevexGroup"].Rows.Add(null, grade);
			foreach (int item in itens)
			{
				DataRow linha = set.Tables["BrabevexRow"].NewRow();
				linha["Group"] = grupo["AutoId"];
				// Each item is a row of the group holding one field, named coluna and set to the
				// item's id.
				linha["Seq"] = 0;
				set.Tables["BrabevexRow"].Rows.Add(linha);
				BrabevexFilter.CreateSimpleField(Convert.ToInt32(linha["AutoId"]), coluna, item, set);
			}
			return set;
		}

		private static List<string> Documentos(DataSet set)
		{
			List<string> docs = new List<string>();
			foreach (DataRow linha in set.Tables["Result"].Rows)
				docs.Add(linha["NroDocto"] + "/" + linha["Agente"]);
			docs.Sort();
			return docs;
		}

		/// <summary>
		/// Also sets the current company on the broker's session, since the report reads it from
		/// there; a test may overwrite it afterwards.
		/// </summary>
		private Dictionary<string, object> Periodo(DateTime inicio, DateTime fim)
		{
			((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = "RC6";
			// "C" is passed as Consolidacao in every report call of these tests.
			return new Dictionary<string, object> { { "DataInicial", inicio }, { "DataFinal", fim }, { "Consolidacao", "C" } };
		}

		[Fact]
		public void TheAgentsChosenInTheGridNarrowTheReceiptsAndAnEmptyGridTakesThemAll()
		{
			int v2 = Id("select autoid from agentescomerciais where codigo = 'RC6V2'");
			string layout = "";
			// The agent grid left empty takes both receipts in 2024, and the layout file name
			// comes back through ref.
			DataSet todos = new RptRecebimentoPorAgenteComercialSv(pb).Process(Filtro(Periodo(new DateTime(2024, 1, 1), new DateTime(2024, 12, 31)),
				"AgentesComercia", "Agentecomercial"), new string[0], ref layout);
			Assert.Equal("RptRecebimentoPorAgenteComercial.rpt", layout);
			Assert.Equal(new[] { "RC6-1/RC6 banco 1", "RC6-2/RC6 banco 2" }, Documentos(todos));
			// With only RC6V2 chosen, only RC6-2, whose commercial agent it is, remains.
			DataSet so = new RptRecebimentoPorAgenteComercialSv(pb).Process(Filtro(Periodo(new DateTime(2024, 1, 1), new DateTime(2024, 12, 31)),
				"AgentesComercia", "Agentecomercial", v2), new string[0], ref layout);
			Assert.Equal(new[] { "RC6-2/RC6 banco 2" }, Documentos(so));
			// the last day of the period counts whole
			DataSet ate = new RptRecebimentoPorAgenteRecebedorSv(pb).Process(Filtro(Periodo(new DateTime(2024, 3, 1), new DateTime(2024, 4, 10)),
				"AgentesRecebedore", "Agente", Id("select autoid from agentesrecebedores where codigo = 'RC6AG2'")), new string[0], ref layout);
			Assert.Equal(new[] { "RC6-2/RC6 banco 2" }, Documentos(ate));
		}

		[Fact]
		public void ResultCentreAndDocumentTypeKeepOnlyTheirDocuments()
		{
			string layout = "";
			// Only RC6-1 has a result-centre row, so choosing centre RC6 keeps it alone, with the
			// centre's description in its row.
			DataSet centro = new RptRecebimentoPorCentroResultadoSv(pb).Process(Filtro(Periodo(new DateTime(2024, 1, 1), new DateTime(2024, 12, 31)),
				"CentrosdeResultad", "CentroResultado", Id("select autoid from centrosresultados where estrutura = 'RC6'")), new string[0], ref layout);
			Assert.Equal(new[] { "RC6-1/RC6 banco 1" }, Documentos(centro));
			Assert.Equal("RC6 centro", centro.Tables["Result"].Rows[0]["CentroResultado"]);
			// "Exclui" keeps every receipt but the chosen centre's
			Dictionary<string, object> exclui = Periodo(new DateTime(2024, 1, 1), new DateTime(2024, 12, 31));
			// With "E" the chosen centre is excluded, which leaves RC6-2.
			exclui["ATipoIncluir"] = "E";
			Assert.Equal(new[] { "RC6-2/RC6 banco 2" }, Documentos(new RptRecebimentoPorCentroResultadoSv(pb).Process(Filtro(exclui,
				"CentrosdeResultad", "CentroResultado", Id("select autoid from centrosresultados where estrutura = 'RC6'")), new string[0], ref layout)));
			Dictionary<string, object> campos = Periodo(new DateTime(2024, 1, 1), new DateTime(2024, 12, 31));
			// Document type RC6E with an empty centre grid keeps only RC6-2, the one document of
			// that type.
			campos["TipoDocumento"] = Id("select autoid from tiposdocumentos where codigo = 'RC6E'");
			Assert.Equal(new[] { "RC6-2/RC6 banco 2" }, Documentos(new RptRecebimentoPorCentroResultadoSv(pb).Process(Filtro(campos, "CentrosdeResultad", "CentroResultado"),
				new string[0], ref layout)));
		}

		[Fact]
		public void WithoutThePeriodOrCurrentCompanyOrWithDatesReversedTheReportIsRefused()
		{
			string layout = "";
			// A period without its initial date is refused with ArgumentException.
			Assert.Throws<ArgumentException>(() => new RptRecebimentoPorAgenteRecebedorSv(pb).Process(Filtro(new Dictionary<string, object> {
				{ "DataFinal", new DateTime(2024, 1, 1) } }, "AgentesRecebedore", "Agente"), new string[0], ref layout));
			// 1 Feb to 1 Jan is reversed and refused the same way.
			Assert.Throws<ArgumentException>(() => new RptRecebimentoPorAgenteRecebedorSv(pb).Process(Filtro(Periodo(new DateTime(2024, 2, 1),
				new DateTime(2024, 1, 1)), "AgentesRecebedore", "Agente"), new string[0], ref layout));
			// no current company in the session
			Dictionary<string, object> campos = Periodo(new DateTime(2024, 1, 1), new DateTime(2024, 2, 1));
			((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = "";
			Assert.Throws<InvalidOperationException>(() => new RptRecebimentoPorAgenteRecebedorSv(pb).Process(Filtro(campos, "AgentesRecebedore", "Agente"),
				new string[0], ref layout));
		}

		// ---- ActAlterarDataMedicao through the in-process boundary ----

		private static readonly string[] ACAO = { "", "ActAlterarDataMedicao", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "ActAlterarDataMedicao", "", "frm:3204" };

		/// <summary>
		/// Every boundary call gets its own session, with a CustomValue table carrying the current
		/// company RC6.
		/// </summary>
		private static BrabevexBoundaryBroker Boundary()
		{
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			DataTable custom = session.Tables.Add("CustomValue");
			custom.Columns.Add("Key");
			custom.Columns.Add("Vl");
			custom.Rows.Add("EmpresaCorrente", "RC6");
			return new BrabevexBoundaryBroker(session);
		}

		private DataSet Executar(Dictionary<string, object> campos)
		{
			using (BrabevexBoundaryBroker boundary = Boundary())
			{
				DataSet set = BrabevexFilter.MountSet();
				int linha = BrabevexFilter.CreateMainRow(set);
				foreach (KeyValuePair<string, object> campo in campos)
					BrabevexFilter.CreateSimpleField(linha, campo.Key, campo.Value, set);
				// The boundary is disposed after each call; the returned set holds any refusal in
				// its Exception table.
				return boundary.Process(set, new string[] { "", "", "", "0" }, ACAO);
			}
		}

		private static string Erro(DataSet ret)
		{
			// The first Exception row's items joined by spaces, or null when there is none.
			return ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0 ? string.Join(" ", ret.Tables["Exception"].Rows[0].ItemArray) : null;
		}

		[Fact]
		public void AlterarDataMedicaoSetsTheMeasurementRateAndExpectedDateOfTheDocument()
		{
			int doc = Id("select autoid from documentosreceber where numerodocumento = 'RC6-1'");
			int cronograma = Id("select autoid from cronogramasmedicoes where datainicio = '2024-05-01' and datafim = '2024-05-31'");
			// Sets RC6-1's measurement to the May 2024 schedule, its rate to 8.5 and its expected
			// date to 15 Jun 2024.
			DataSet ret = Executar(new Dictionary<string, object> { { "Documento", doc }, { "DataMedicao", cronograma }, { "aliquotanova", 8.5m },
				{ "DataPrevista", new DateTime(2024, 6, 15) } });
			Assert.Null(Erro(ret));
			DataRow linha = pb.ExecuteQuery("select datamedicao, aliquotapresuncao, dataprevista from documentosreceber where autoid = @p0", doc).Rows[0];
			Assert.Equal(cronograma, Convert.ToInt32(linha["datamedicao"]));
			Assert.Equal(8.5m, Convert.ToDecimal(linha["aliquotapresuncao"]));
			Assert.Equal(new DateTime(2024, 6, 15), linha["dataprevista"]);
			// a field left empty keeps its value
			Assert.Null(Erro(Executar(new Dictionary<string, object> { { "Documento", doc }, { "aliquotanova", 2m } })));
			linha = pb.ExecuteQuery("select datamedicao, aliquotapresuncao from documentosreceber where autoid = @p0", doc).Rows[0];
			Assert.Equal(cronograma, Convert.ToInt32(linha["datamedicao"]));
			Assert.Equal(2m, Convert.ToDecimal(linha["aliquotapresuncao"]));
		}

		[Fact]
		public void AlterarDataMedicaoRefusesNoDocumentNothingToChangeAndARateOutOfRange()
		{
			int doc = Id("select autoid from documentosreceber where numerodocumento = 'RC6-1'");
			// Each call lacks one thing: the document, any value to change, or a rate inside range
			// (150 is refused).
			Assert.Contains("documento", Erro(Executar(new Dictionary<string, object> { { "aliquotanova", 2m } })));
			Assert.Contains("alterar", Erro(Executar(new Dictionary<string, object> { { "Documento", doc } })));
			Assert.Contains("Alíquota", Erro(Executar(new Dictionary<string, object> { { "Documento", doc }, { "aliquotanova", 150m } })));
			// The fixture never set a rate and the refused calls wrote none, so the column stays
			// null.
			Assert.Equal(DBNull.Value, pb.ExecuteQuery("select aliquotapresuncao from documentosreceber where autoid = @p0", doc).Rows[0][0]);
		}
	
		// ---- ActBordero, ParBorderoRemessa and ActDocumentosdeAdiantamento: their server operations through the boundary ----

		private object Operacao(string tela, string metodo, params object[] pares)
		{
			BrabevexHashTable pars = new BrabevexHashTable(4);
			// pares alternates parameter name and value, as the screens pass them.
			for (int i = 0; i < pares.Length; i += 2)
				pars[pares[i]] = pares[i + 1];
			using (BrabevexBoundaryBroker boundary = Boundary())
			{
				DataSet ret = boundary.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(pars, pb.Thread), new string[] { tela, "0", metodo },
					new string[] { "", tela, "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", tela, "", "" });
				string erro = Erro(ret);
				if (erro != null)
					return new InvalidOperationException(erro);
				// Scalar results come from the RetValue of the BrabevexPar table; operations
				// returning a set give the whole set.
				return ret.Tables.Contains("BrabevexPar") ? ret.Tables["BrabevexPar"].Rows[0]["RetValue"] : ret;
			}
		}

		[Fact]
		public void BorderoAndBorderoRemessaOpenFromTheMenu()
		{
			ClientThread thread;
			// as the menu entries 301 (Contas a Receber > Processos > Bordero) and 356 (Bordero Remessa) open them
			PelsaZa.SGE.Financeiro.ContasReceber.Fronteira.ActBordero bordero = Abrir<PelsaZa.SGE.Financeiro.ContasReceber.Fronteira.ActBordero>(
				"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", 301, out thread);
			// Besides opening, the batch screen must carry the agent field.
			Assert.True(bordero.FormCompon.Compons["AgenteRecebedor"] is BrabevexField);
			Assert.NotNull(Abrir<PelsaZa.SGE.Financeiro.ContasReceber.Fronteira.ParBorderoRemessa>("PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", 356, out thread));
		}

		[Fact]
		public void BorderoTakesTheCheckedDocumentsWithTheAgentsAccountDataAndNumbersItself()
		{
			int ag1 = Id("select autoid from agentesrecebedores where codigo = 'RC6AG1'"), ag2 = Id("select autoid from agentesrecebedores where codigo = 'RC6AG2'");
			int k1 = Id("select autoid from carteiras where numerocarteira = 'RC6K1'");
			// the agent picked: only one with an account is accepted; its rate and its bank's first portfolio are proposed
			Assert.Equal("True", Convert.ToString(Operacao("ActBordero", "VerificarContaAgente692", "idagente", ag1)));
			Assert.Equal("False", Convert.ToString(Operacao("ActBordero", "VerificarContaAgente692", "idagente", ag2)));
			// The proposed rate is the account's 0.0033, and the portfolio is the bank's first by
			// number, shown as number.bank.variation with no variation, "RC6K1.R6B.".
			Assert.Equal(0.0033m, Convert.ToDecimal(Operacao("ActBordero", "RetornaTaxaJuros767", "idAgente", ag1)));
			Assert.Equal("RC6K1.R6B.", Convert.ToString(Operacao("ActBordero", "RetornaCarteiraPadrao768", "idAgente", ag1)));
			Assert.Equal("", Convert.ToString(Operacao("ActBordero", "RetornaCarteiraPadrao768", "idAgente", ag2)));
			// With no RC6 batch yet, the next automatic number is 1.
			Assert.Equal("1", Convert.ToString(Operacao("ActBordero", "RetornaNumeroAutomatico1666")));
			// Finish with RC6-1 and RC6-2 checked
			BrabevexHashTable docs = new BrabevexHashTable(2);
			docs.Add(Id("select autoid from documentosreceber where numerodocumento = 'RC6-1'").ToString());
			docs.Add(Id("select autoid from documentosreceber where numerodocumento = 'RC6-2'").ToString());
			// Both RC6 receivables are sent in one batch dated 3 Jun 2024 under RC6AG1 and
			// portfolio RC6K1.
			Assert.Equal("True", Convert.ToString(Operacao("ActBordero", "InsereBordero689", "idAgenteRecebedor", ag1, "JurosDiarios", 0.0033m, "dtBordero",
				new DateTime(2024, 6, 3), "idCarteira", k1, "idsdocumentos", docs.ToString(), "idTipoRecebimento", 0, "observacao", "")));
			DataTable linhas = pb.ExecuteQuery("select b.numerobordero, s.codigo, d.filtroagenterecebedor from documentosreceber d join borderosremessas b on " +
				"b.autoid = d.filtrobordero join statusdocumentosreceber s on s.autoid = d.statusdocumento where d.empresadocumento = 'RC6' order by d.numerodocumento");
			Assert.Equal(2, linhas.Rows.Count);
			// Each document points at batch 1, has status EB and carries the batch's agent; the
			// next number becomes 2.
			Assert.Equal(new object[] { "1", "EB", ag1 }, linhas.Rows[0].ItemArray);
			Assert.Equal("2", Convert.ToString(Operacao("ActBordero", "RetornaNumeroAutomatico1666")));
			// the batch's agent, date and portfolio, as ParBorderoRemessa fills them in
			Assert.Equal("RC6.RC6AG1*03/06/2024*RC6K1.R6B.", Convert.ToString(Operacao("ParBorderoRemessa", "RecuperarAgenteRecebedor2521", "idBordero",
				Id("select autoid from borderosremessas where filtroempresa = 'RC6'"))));
			// a document already in a batch is refused and nothing is created
			Assert.IsType<InvalidOperationException>(Operacao("ActBordero", "InsereBordero689", "idAgenteRecebedor", ag1, "JurosDiarios", 0m, "dtBordero",
				new DateTime(2024, 6, 4), "idCarteira", k1, "idsdocumentos", docs.ToString(), "idTipoRecebimento", 0, "observacao", ""));
			Assert.Equal(1, Id("select count(*) from borderosremessas where filtroempresa = 'RC6'"));
		}

		/// <summary>Bordero from its menu row (301): the agent's bank's portfolio is proposed by its key (number.bank.variation, none here), another is typed by
		/// its number and Gerar Borderô makes the batch with it (the field showed the portfolio's internal id and refused its number).</summary>
		[Fact]
		public void BorderoTakesThePortfolioTypedByItsNumber()
		{
			// The bank gets number 906 and RC6K2 variation 027, so the portfolio key shows all
			// three parts.
			pb.ExecuteNonQuery("update bancos set numero = '906' where numero = 'R6B'; update carteiras set variacao = '027' where numerocarteira = 'RC6K2'");
			ClientThread thread;
			var tela = Abrir<PelsaZa.SGE.Financeiro.ContasReceber.Fronteira.ActBordero>("PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", 301, out thread);
			List<string> mensagens = new List<string>();
			// Shown inside Fechando so a dialog raised while showing is closed.
			Fechando(mensagens, delegate { tela.Show(); });
			RegistroTeste.Digitar(tela, "AgenteRecebedor=RC6AG1");
			Control carteira = tela.Controls.Find("cpoCarteiraBordero", true)[0];
			// Choosing RC6AG1 proposes RC6K1 under the renamed bank, with an empty variation.
			Assert.Equal("RC6K1.906.", carteira.Text);
			RegistroTeste.Digitar(tela, "CarteiraBordero=RC6K2");
			// Typing RC6K2's number gives its full key, variation included.
			Assert.Equal("RC6K2.906.027", carteira.Text);
			RegistroTeste.Digitar(tela, "DataBordero=" + new DateTime(2024, 6, 3).ToString("d"));
			// The document selection window is answered by searching, checking only the row whose
			// fourth column reads RC6-1, and finishing it.
			Assert.Empty(RegistroTeste.Responder(delegate { tela.dgDocumentos_New_Click(null, null); }, form =>
			{
				PelsaZa.SGE.Financeiro.ContasReceber.Fronteira.ActDocumentosBordero selecao = form as PelsaZa.SGE.Financeiro.ContasReceber.Fronteira.ActDocumentosBordero;
				if (selecao == null)
					return false;
				selecao.btnPesquisar_Click(null, null);
				foreach (ListViewItem item in ((ListView)selecao.Controls.Find("dgDocumentos", true)[0]).Items)
					item.Checked = item.SubItems[3].Text == "RC6-1";
				selecao.btnBrabevexFinish_LinkClicked(null, null);
				return true;
			}));
			Assert.Contains("Bordero Gerado com Sucesso!", string.Join(" | ", RegistroTeste.Responder(delegate { tela.btnBrabevexFinish_LinkClicked(null, null); })));
			// The saved batch points at RC6K2, the portfolio typed.
			Assert.Equal(Id("select autoid from carteiras where numerocarteira = 'RC6K2'"), Id("select carteirabordero from borderosremessas where filtroempresa = 'RC6'"));
		}

		/// <summary>Bordero Remessa from its menu row (356): batch 1 of the company typed as the screen opens (company.number), Concluir writes its remittance file (RC6_1.rem) into its bank's
		/// remittance folder through 045's builder, with the batch's document, and notes the file in the document's history.</summary>
		[Fact]
		public void BorderoRemessaConcluirWritesTheBatchsRemittanceFile()
		{
			// With one document the file has three lines, the second holding the occurrence and
			// the number.
			string[] linhas = Remeter("RC6-1");
			Assert.Equal(3, linhas.Length);
			// the occurrence chosen (01 - Remessa) and the batch's document
			Assert.Contains("01RC6-1", linhas[1]);
			// The receivable's history notes the file's name.
			Assert.Contains("RC6_1", Convert.ToString(pb.ExecuteQuery("select descricaohistorico from historicosdocumentosreceber h join documentosreceber d on " +
				"d.autoid = h.documentoreceberhistorico where d.numerodocumento = 'RC6-1'").Rows[0][0]));
		}

		/// <summary>Bordero Remessa (356) writes the due dates of two receivables typed on FrmDocumentosReceber (both were written 010101: the
		/// receivables typed carried no DataQuitacao, the date 045 writes).</summary>
		[Fact]
		public void BorderoRemessaWritesTheDueDatesOfReceivablesTypedOnTheirScreen()
		{
			ClientThread thread = RegistroTeste.Logado();
			thread.Session.CustomValue["EmpresaCorrente"] = "RC6";
			// Two receivables with different due dates, 15 Jul 2024 and 20 Aug 2024, typed through
			// the screen.
			foreach (object[] digitado in new[] { new object[] { "RC6-T1", new DateTime(2024, 7, 15) }, new object[] { "RC6-T2", new DateTime(2024, 8, 20) } })
			{
				IFrmBrabevex aberta = null;
				RegistroTeste.ResponderBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira",
					"FrmDocumentosReceber"), ref aberta, "", 0, thread); }, busca => busca.GetType().GetMethod("dgBrabevexObjs_New_Click").Invoke(busca, new object[] { null, EventArgs.Empty }));
				using (Form tela = (Form)aberta)
				{
					tela.Show();
					foreach (string campo in new[] { "NumeroDocumento=" + digitado[0], "TipoDocumentoDocumento=RC6D", "ClienteDocumento=7606", "NaturezaDocumentosReceber=7606",
						"DataEmissao=" + new DateTime(2024, 6, 1).ToString("d"), "DataVencimentoDocumento=" + ((DateTime)digitado[1]).ToString("d"), "ValorDocumentoReceber=80" })
						RegistroTeste.Digitar(tela, campo);
					// Saving with no message means the screen accepted every field typed above.
					Assert.Empty(RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }));
				}
			}
			// the file sets no order of its detail lines: each receivable's line is found by its number
			string[] linhas = Remeter("RC6-T1", "RC6-T2");
			// The due dates appear as day, month and two-digit year: 15 Jul 2024 gives "150724",
			// 20 Aug 2024 gives "200824".
			Assert.Contains("150724", Assert.Single(linhas, l => l.Contains("RC6-T1")));
			Assert.Contains("200824", Assert.Single(linhas, l => l.Contains("RC6-T2")));
		}

		/// <summary>Company RC6's batch 1 (with documentos, at Banco do Brasil, 001, the bank whose file layout 045 writes), sent from Bordero Remessa's menu row (356);
		/// the lines of its file.</summary>
		private string[] Remeter(params string[] documentos)
		{
			Directory.CreateDirectory(tools);
			// Banco do Brasil (001), the bank whose file layout 045 writes
			pb.ExecuteNonQuery("insert into estados (sigla, nome) values ('R6', 'RC6 estado'); insert into municipios (nome, estadomunicipio) select 'RC6 Cidade', autoid " +
				"from estados where nome = 'RC6 estado'; insert into enderecos (logradouro, numero, bairro, cep, cidade) select 'RC6 Rua', 100, 'Centro', '30160-011', " +
				"autoid from municipios where nome = 'RC6 Cidade'; update pessoas set enderecopessoa = (select autoid from enderecos where logradouro = 'RC6 Rua') " +
				"where nome like 'RC6 %'; update pessoas set cnp = '11222333000181' where nome = 'RC6 Empresa'; update pessoas set cnp = '44555666000199' where nome = 'RC6 Cliente';" +
				"update bancos set numero = '001', caminhoremessa = @p0 where numero = 'R6B'; insert into utilitarioscontasreceber (filtroempresa) values ('RC6');" +
				"insert into borderosremessas (numerobordero, filtroempresa) values ('1', 'RC6X');" +
				"insert into borderosremessas (numerobordero, filtroempresa, carteirabordero, agenterecebedor, databordero) select '1', 'RC6', k.autoid, a.autoid, " +
				"'2024-06-03' from carteiras k, agentesrecebedores a where k.numerocarteira = 'RC6K1' and a.codigo = 'RC6AG1';" +
				"update documentosreceber set filtrobordero = (select autoid from borderosremessas where filtroempresa = 'RC6') where numerodocumento = any(@p1)", tools, documentos);
			ClientThread thread;
			// Shown inside Fechando, as the menu does, so any dialog is closed.
			var tela = Abrir<PelsaZa.SGE.Financeiro.ContasReceber.Fronteira.ParBorderoRemessa>("PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", 356, out thread);
			List<string> mensagens = new List<string>();
			// shown as the menu shows it, the batch typed at once, with no Novo first (it was refused while no parameters were begun)
			Fechando(mensagens, delegate { tela.Show(); });
			// company RC6's batch 1 (another company has a batch 1 too)
			RegistroTeste.Digitar(tela, "Bordero=RC6.1");
			// The batch is typed as company.number, so RC6's batch 1 is picked over RC6X's.
			Assert.Equal("RC6.1", tela.Controls.Find("cpoBordero", true)[0].Text);
			// The screen fills the batch's agent as company.agent code.
			Assert.Equal("RC6.RC6AG1", tela.Controls.Find("cpoAgenteRecebedorBordero", true)[0].Text);
			LinkLabel concluir = (LinkLabel)tela.Controls.Find("btnBrabevexFinish", true)[0];
			Assert.Equal("Concluir", concluir.Text);
			// Concluir must answer with exactly one message, the success text.
			Assert.Contains("Operação realizada com sucesso", Assert.Single(RegistroTeste.Responder(delegate { tela.FormCompon.Finish_Click(concluir, null); })));
			// The file is named company_batch number, inside the folder set as the bank's
			// remittance path.
			return File.ReadAllLines(Path.Combine(tools, "RC6_1.rem"));
		}

		[Fact]
		public void DocumentosDeAdiantamentoListsTheClientsAdvancesThatStillHaveABalance()
		{
			int tipoAd = Id("select autoid from tiposdocumentos where codigo = 'RC6A'"), tipoDup = Id("select autoid from tiposdocumentos where codigo = 'RC6D'");
			// RC6A is marked as an advance type and RC6D is not.
			Assert.Equal("True", Convert.ToString(Operacao("ActDocumentosdeAdiantamento", "VerificaAdiantamentoTipoDocumento242", "pTipodocumento", tipoAd)));
			Assert.Equal("False", Convert.ToString(Operacao("ActDocumentosdeAdiantamento", "VerificaAdiantamentoTipoDocumento242", "pTipodocumento", tipoDup)));
			// The client's advances with no number, type or dates given; DateTime.MinValue leaves
			// both dates open.
			DataSet set = (DataSet)Operacao("ActDocumentosdeAdiantamento", "RecuperarDocumentosAdiantamento243", "pEmpresa", "RC6", "pCliente",
				Id("select autoid from clientes where codigocliente = 7606"), "pNumDoc", "", "pTipoDoc", 0, "pDataInicial", DateTime.MinValue, "pDataFim", DateTime.MinValue, "Serie", "");
			// RC6-A2 is used up; the duplicates are no advances
			Assert.Single(set.Tables[0].Rows);
			DataRow linha = set.Tables[0].Rows[0];
			// RC6-A1 keeps 300 - 100 = 200, written with a pt-BR decimal comma; RC6-A2's 50 - 50 =
			// 0 leaves it out.
			Assert.Equal(new object[] { "RC6-A1", "RC6A", "RC6 Cliente", "200,00" }, new object[] { linha["NumeroDocumento"], linha["TipoDocumento"], linha["Cliente"], linha["SaldoAdiantamento"] });
			set = (DataSet)Operacao("ActDocumentosdeAdiantamento", "RecuperarDocumentosAdiantamento243", "pEmpresa", "RC6", "pCliente", 0, "pNumDoc", "",
				"pTipoDoc", 0, "pDataInicial", new DateTime(2024, 3, 1), "pDataFim", DateTime.MinValue, "Serie", "");
			Assert.Empty(set.Tables[0].Rows);
		}
	}
}
