/*
 * These xUnit tests check the payables and receivables reports and the cash-flow report against
 * rows the tests insert themselves. The constructor seeds the rows and Dispose removes them. Each
 * test builds its screen as its menu entry does, types into the fields, clicks Visualize, and
 * reads back the HTML the report path writes. It captures that HTML by pointing the help viewer at
 * a shell script. Other tests call the server-side report services directly, with positional
 * arguments or a filter DataSet, and check the rows they return and the errors they refuse with.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Aplicacao;
using PelsaZa.SGE.Financeiro.ContasPagar.Relatorio;
using PelsaZa.SGE.Financeiro.ContasPagar.RelatorioSv;
using PelsaZa.SGE.Financeiro.ContasReceber.Relatorio;
using PelsaZa.SGE.Financeiro.ContasReceber.RelatorioSv;
using PelsaZa.SGE.Financeiro.FluxoCaixa.Relatorio;
using Brabevex.Client.Component.Compounds.Forms;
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
	/// Payables reports: RptSaldoAdiantamentos computed on the server (RptSaldoAdiantamentosSv over part 047's
	/// ControleRelatorio) and shown through the report path. Company R77, creditor 7707 and documents R77-* are the test's own rows:
	/// an advance R77-A of 1000 paid on 10/01/2024, of which 300 settled invoice R77-N on 05/02/2024.
	/// </summary>
	public class FinanceiroRelatoriosTests : IDisposable
	{
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// Each test object gets its own temporary folder, which holds the viewer script and the
		/// file that script writes. xUnit creates a new instance for every test, so tests never
		/// share this folder.
		/// </summary>
		private readonly string tools = Path.Combine(Path.GetTempPath(), "sge-finrpts-tests-" + Guid.NewGuid().ToString("N"));

		public FinanceiroRelatoriosTests()
		{
			// The broker runs as user admin in its own server session. Its session's CustomValue
			// is later used to set the current company for the report services.
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			// Removes rows left over from a run that never reached Dispose, so the inserts below
			// do not add a second copy of the test data.
			Limpar();
			// Seeds the payables data first. Advance R77-A is for 1000 and its type is flagged as
			// an advance. Invoice R77-N is for 300. Each document gets one installment in
			// situation PD. The advance's installment is paid in full with 1000. The invoice's 300
			// payment names the advance's installment in compromissoadiantamento, which is what
			// the balance report counts as used, so the advance's balance is 1000 - 300 = 700. The
			// receivables part is described by the comment inside the string.
			pb.ExecuteNonQuery("insert into empresas (codigo) values ('R77'); insert into pessoas (nome, tipo) values ('R77 Fornecedor', 'J');" +
				"insert into categoriascredores (codigo, descricao) values ('R7', 'R77 categoria');" +
				"insert into credores (codigo, pessoacredor, categoriacredor, empresacredor) select 7707, p.autoid, c.autoid, 'R77' from pessoas p, " +
				"categoriascredores c where p.nome = 'R77 Fornecedor' and c.codigo = 'R7';" +
				"insert into tiposdocumentos (codigo, descricao, adiantamentotipodocumento) values ('R7A', 'R77 adiantamento', true), ('R7N', 'R77 nota', false);" +
				"insert into documentos (credordocumento, tipodocdocumento, numerodocumento, dataemissao, datarecebimentodocto, valordocumento, total, " +
				"filtroempresa, cancelado) select c.autoid, t.autoid, v.n, v.d, v.d, v.v, v.v, 'R77', false from credores c, tiposdocumentos t, " +
				"(values ('R7A', 'R77-A', '2024-01-05'::timestamp, 1000.00), ('R7N', 'R77-N', '2024-02-01'::timestamp, 300.00)) v(tc, n, d, v) " +
				"where c.codigo = 7707 and t.codigo = v.tc;" +
				"insert into compromissos (documentocompromisso, parcela, valor, datavencimento, dataprevisao, situacaocompromissocompromisso) " +
				"select autoid, 1, valordocumento, dataemissao, dataemissao, 'PD' from documentos where numerodocumento like 'R77-%';" +
				"insert into pagamentos (compromissopagamento, data, valorapagar, valororiginal, filtroempresa, numero) select c.autoid, '2024-01-10', " +
				"1000, 1000, 'R77', 1 from compromissos c join documentos d on d.autoid = c.documentocompromisso where d.numerodocumento = 'R77-A';" +
				"insert into pagamentos (compromissopagamento, compromissoadiantamento, data, valorapagar, valororiginal, filtroempresa, numero) " +
				"select c.autoid, a.autoid, '2024-02-05', 300, 300, 'R77', 1 from compromissos c join documentos d on d.autoid = c.documentocompromisso, " +
				"compromissos a join documentos da on da.autoid = a.documentocompromisso where d.numerodocumento = 'R77-N' and da.numerodocumento = 'R77-A';" +
				// receivables: DR-1 (500) liquidated by L1 in cash (an inflow) on 10/03, DR-2 (200) by L2, a return, on 10/04 (credit 2 days later)
				"insert into pessoas (nome, tipo) values ('R77 Cliente', 'J'); insert into clientes (codigocliente, pessoacliente, empresacliente) " +
				"select 7707, autoid, 'R77' from pessoas where nome = 'R77 Cliente'; insert into agentesrecebedores (codigo, descricao, empresaagrecebedor) " +
				"values ('R77AG', 'R77 banco', 'R77'); insert into tiposrecebimentos (codigo, descricao, ingresso) values ('R7D', 'R77 dinheiro', true), " +
				"('R7V', 'R77 devolução', false); insert into documentosreceber (clientedocumento, tipodocumentodocumento, numerodocumento, " +
				"valordocumentoreceber, empresadocumento, dataemissao) select c.autoid, t.autoid, v.n, v.v, 'R77', '2024-03-01' from clientes c, " +
				"tiposdocumentos t, (values ('R77-DR1', 500.00), ('R77-DR2', 200.00)) v(n, v) where c.codigocliente = 7707 and t.codigo = 'R7N';" +
				"insert into documentosbaixas (numerodocumento, agenterecebedorbaixa, tiporecebimentobaixa, datadocumento, datarecebimento, datacredito, " +
				"valortotal, empresabaixa) select v.n, a.autoid, t.autoid, v.d, v.d, v.d + interval '2 day', v.v, 'R77' from agentesrecebedores a, " +
				"tiposrecebimentos t, (values ('R77-L1', 'R7D', '2024-03-10'::timestamp, 500.00), ('R77-L2', 'R7V', '2024-04-10'::timestamp, 200.00)) " +
				"v(n, tc, d, v) where a.codigo = 'R77AG' and t.codigo = v.tc; insert into recebimentos (documentoreceberrecebimento, " +
				"documentobaixarecebimento, valorprincrecebidorecebimento, valorrecebidorecebimento, filtroempresa) select d.autoid, b.autoid, " +
				"d.valordocumentoreceber, d.valordocumentoreceber, 'R77' from documentosreceber d, documentosbaixas b where (d.numerodocumento, " +
				"b.numerodocumento) in (('R77-DR1', 'R77-L1'), ('R77-DR2', 'R77-L2'))");
		}

		private void Limpar()
		{
			// Deletes receivables rows before payables rows and children before parents.
			// Recebimentos goes before documentosbaixas and documentosreceber, and pessoas goes
			// only after the clients that point to it.
			pb.ExecuteNonQuery("delete from recebimentos where filtroempresa = 'R77'; delete from documentosbaixas where empresabaixa = 'R77';" +
				"delete from documentosreceber where empresadocumento = 'R77'; delete from clientes where codigocliente = 7707;" +
				"delete from agentesrecebedores where codigo = 'R77AG'; delete from tiposrecebimentos where codigo in ('R7D', 'R7V');" +
				"delete from pessoas where nome = 'R77 Cliente'");
			// Deletes pagamentos, then compromissos, then documentos, and the empresas row R77
			// last. This is the reverse of the order in which the constructor inserted them.
			pb.ExecuteNonQuery("delete from pagamentos where filtroempresa = 'R77'; delete from compromissos where documentocompromisso in " +
				"(select autoid from documentos where numerodocumento like 'R77-%'); delete from documentos where numerodocumento like 'R77-%';" +
				"delete from credores where codigo = 7707; delete from pessoas where nome = 'R77 Fornecedor'; delete from categoriascredores where codigo = 'R7';" +
				"delete from tiposdocumentos where codigo in ('R7A', 'R7N'); delete from empresas where codigo = 'R77'");
			// Removes the bank document, its type and the nature that only the cash-flow test
			// inserts. The nature is deleted after the documents that referred to it are gone.
			pb.ExecuteNonQuery("delete from documentosbancos where filtroempresa = 'R77'; delete from tiposdocumentobancario where codigo = 'R7P';" +
				"delete from naturezas where estrutura = 'R77.1'");
		}

		public void Dispose()
		{
			// Cleanup runs before the broker is disposed because it still needs the broker's
			// connection.
			Limpar();
			pb.Dispose();
			if (Directory.Exists(tools))
				Directory.Delete(tools, true);
		}

		// ---- the screen's Visualize through the in-process boundary ----

		private string Viewer(string viewed)
		{
			// Writes a /bin/sh script that echoes its first argument, quoted, into the viewed
			// file. It is made executable with chmod because Process.Start cannot run it
			// otherwise.
			Directory.CreateDirectory(tools);
			string path = Path.Combine(tools, "viewer");
			File.WriteAllText(path, "#!/bin/sh\necho \"$1\" > \"" + viewed + "\"\n");
			System.Diagnostics.Process.Start("chmod", "+x \"" + path + "\"").WaitForExit();
			return path;
		}

		/// <summary>Logs in as the program does (current company R77) and opens the report screen as its menu entry does.</summary>
		private T Abrir<T>(string ns, int menu, out ClientThread thread) where T : class
		{
			ClientApp app = new ClientApp();
			// Copies the server's export folder into the client application. This lets the path
			// the viewer receives be checked against the client's own FullOnlineRptExpPath.
			app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
			thread = new ClientThread(new ClientSession(app));
			thread.Presentation.LoadStaticSkin(new FrmPrincipal());
			// Loads the application info for SGE in pt-BR before logging in. A null result fails
			// the test here rather than later inside PrepareForm.
			Assert.NotNull(thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
			thread.OpenSession("admin", "admin", "");
			// The screen's report filters by this current company, so only the R77 rows are seen.
			thread.Session.CustomValue["EmpresaCorrente"] = "R77";
			IFrmBrabevex frm = null;
			// PrepareForm builds the form into frm. If it fails, frm is not a T, and the assertion
			// message reports the package, number and description of the thread's exception.
			BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, typeof(T).Name), ref frm, "", menu, thread);
			Assert.True(frm is T, "[" + thread.Exception.Package + "," + thread.Exception.Number + "] " + thread.Exception.FullDescription);
			return frm as T;
		}

		/// <summary>Clicks Visualize (cancelling any message box) and returns the document the viewer was given.</summary>
		private string Visualizar(BrabevexReportForm relatorio, ClientThread thread, string nome)
		{
			string viewed = Path.Combine(tools, "viewed.txt");
			// The test expects Visualize to hand the exported document to the program named in
			// MONO_HELP_VIEWER. That program is the script that records the document's path.
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", Viewer(viewed));
			List<string> mensagens = new List<string>();
			// This is a Windows Forms timer, so it ticks on the UI message loop. A modal dialog
			// runs its own loop, so the timer still fires while Visualize_Click is blocked inside
			// a message box. It records the box's title and cancels the box so the click can
			// return.
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += delegate
				{
					foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
						if (form.Modal)
						{
							mensagens.Add(form.Text);
							form.DialogResult = DialogResult.Cancel;
						}
				};
				timer.Start();
				relatorio.Visualize_Click(null, null);
			}
			// Any message box at all, such as a validation error, fails the test and lists its
			// titles.
			Assert.Empty(mensagens);
			// The viewer runs as a separate process, so the test polls for its file for up to 50 ×
			// 100 ms, which is 5 seconds.
			for (int i = 0; i < 50 && !File.Exists(viewed); i++)
				System.Threading.Thread.Sleep(100);
			// Removes the newline from echo and the quotes the script put around the path.
			string document = File.ReadAllText(viewed).Trim().Trim('"');
			// The exported document must lie in the export folder and be named after the report
			// followed by an underscore.
			Assert.StartsWith(thread.Session.Application.FullOnlineRptExpPath + nome + "_", document);
			return File.ReadAllText(document);
		}

		[Fact]
		public void SaldoAdiantamentosVisualizeShowsTheAdvanceBalanceComputedOnTheServer()
		{
			ClientThread thread;
			// as the menu entry 291 (Contas a Pagar > Relatórios > Saldo Adiantamentos) opens it
			RptSaldoAdiantamentos tela = Abrir<RptSaldoAdiantamentos>("PelsaZa.SGE.Financeiro.ContasPagar.Relatorio", 291, out thread);
			((BrabevexField)tela.FormCompon.Compons["DataFinallPagamento"]).Validate(new DateTime(2024, 12, 31).ToString("d"));
			string html = Visualizar(tela.FormCompon, thread, "RptSaldoAdiantamentos");
			// the advance (1000 - 300 = 700, partly used) and the invoice it settled
			Assert.Matches("<td>PD</td><td>700[.,]?0*</td><td>R77</td><td>7707</td><td>R77 Fornecedor</td><td>R7A</td><td>R77-A</td>", html);
			Assert.Matches("<td>300[.,]?0*</td><td>R7N</td><td>R77-N</td>", html);
		}

		[Fact]
		public void RelatorioLiquidacoesVisualizeShowsTheLiquidationsOfThePeriodThatMoveMoney()
		{
			ClientThread thread;
			// as the menu entry 393 (Contas a Receber > Relatórios > Relatorio Liquidacoes) opens it
			RptRelatorioLiquidacoes tela = Abrir<RptRelatorioLiquidacoes>("PelsaZa.SGE.Financeiro.ContasReceber.Relatorio", 393, out thread);
			((BrabevexField)tela.FormCompon.Compons["DataInicial"]).Validate(new DateTime(2024, 1, 1).ToString("d"));
			((BrabevexField)tela.FormCompon.Compons["DataFinal"]).Validate(new DateTime(2024, 12, 31).ToString("d"));
			((BrabevexField)tela.FormCompon.Compons["MovimentacaoFinanceira"]).Validate("Sim");
			// MovimentacaoFinanceira set to Sim keeps only the liquidations whose receipt type is
			// flagged as an inflow. L1 uses the cash type R7D, which is flagged; L2 uses the
			// return type R7V, which is not.
			string html = Visualizar(tela.FormCompon, thread, "RptRelatorioLiquidacoes");
			Assert.Contains("<td>R77-L1</td><td>R77AG</td><td>R77 dinheiro</td><td>R77 Cliente</td><td>R7N</td><td>R77-DR1</td>", html);
			// the return (no inflow) is left out
			Assert.DoesNotContain("R77-L2", html);
		}

		[Fact]
		public void GerarFluxoCaixaRealizedByNatureGroupsAPaymentUnderTheNatureOfTheDocumentItPays()
		{
			// R77-N (of nature R77.1) paid on 05/02/2024 by a bank document whose type has no nature
			pb.ExecuteNonQuery("insert into naturezas (estrutura, descricao, tipo) values ('R77.1', 'R77 Fornecedores', 'D');" +
				"update documentos set naturezadocumento = (select autoid from naturezas where estrutura = 'R77.1') where numerodocumento = 'R77-N';" +
				"insert into tiposdocumentobancario (codigo, documento, movimento, descricao) values ('R7P', 'PG', 'D', 'R77 pagamento');" +
				"insert into documentosbancos (tipo, numero, valor, data, datalancamento, operacao, situacao, filtroempresa) select autoid, 'R77-P', 300, " +
				"'2024-02-05', '2024-02-05', 3, 'L', 'R77' from tiposdocumentobancario where codigo = 'R7P';" +
				"update pagamentos set pago = true, documentobc = (select autoid from documentosbancos where numero = 'R77-P') where compromissopagamento in " +
				"(select c.autoid from compromissos c join documentos d on d.autoid = c.documentocompromisso where d.numerodocumento = 'R77-N')");
			// The bank document's type R7P has no nature, so the 300 paid can only be grouped
			// through the nature R77.1 of the invoice it pays. The payment is marked pago and
			// linked to the bank document in the statement above.
			ClientThread thread;
			// as the menu entry 592 (Fluxo de Caixa > Relatórios > Gerar Fluxo Caixa) opens it: Realizado, grouped by Natureza
			RptGerarFluxoCaixa tela = Abrir<RptGerarFluxoCaixa>("PelsaZa.SGE.Financeiro.FluxoCaixa.Relatorio", 592, out thread);
			((BrabevexField)tela.FormCompon.Compons["TipoVisao"]).Validate("Realizado");
			((BrabevexField)tela.FormCompon.Compons["DataInicial"]).Validate(new DateTime(2024, 2, 1).ToString("d"));
			((BrabevexField)tela.FormCompon.Compons["DataFinal"]).Validate(new DateTime(2024, 2, 29).ToString("d"));
			((BrabevexField)tela.FormCompon.Compons["Agrupamento"]).Validate("Natureza");
			string html = Visualizar(tela.FormCompon, thread, "RptGerarFluxoCaixa");
			// The row for R77.1 shows 0 in the cell before the last one and 300 in the last one.
			Assert.Matches("<td>R77.1 R77 Fornecedores</td><td></td><td>0[.,]?0*</td><td>300[.,]?0*</td>", html);
		}

		[Fact]
		public void GerarFluxoCaixaRealizedRefusesAnEndDateAfterTodayTypedBeforeTheStartDate()
		{
			ClientThread thread;
			RptGerarFluxoCaixa tela = Abrir<RptGerarFluxoCaixa>("PelsaZa.SGE.Financeiro.FluxoCaixa.Relatorio", 592, out thread);
			((BrabevexField)tela.FormCompon.Compons["TipoVisao"]).Validate("Realizado");
			// The field is set through its control's text and its handler is called directly. The
			// start date is never typed, so the handler judges the end date with no start date
			// set.
			Control final = tela.Controls.Find("cpoDataFinal", true)[0];
			// Tomorrow is always after today whatever day the test runs, so this date exceeds
			// today.
			final.Text = DateTime.Today.AddDays(1).ToString("d");
			System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
			List<string> mensagens = RegistroTeste.Responder(() => tela.cpoDataFinal_Validating(final, e));
			// The handler must cancel the validation, keeping focus in the field, and raise
			// exactly one message about the date being later than today.
			Assert.True(e.Cancel);
			Assert.Contains("Maior que a Data de Hoje", Assert.Single(mensagens));
		}

		// ---- the report's rules (RptSaldoAdiantamentosSv) ----

		private RptSaldoAdiantamentosSv Sv(string empresa)
		{
			((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = empresa;
			// The company is stored in the session before the service is built. With an empty
			// company, Gerar throws InvalidOperationException.
			return new RptSaldoAdiantamentosSv(pb);
		}

		[Fact]
		public void SyntheticViewKeepsTheAdvancesOnlyAndTheBalanceFollowsTheReferenceDate()
		{
			// DateTime.MinValue stands for a date left blank; the fifth argument is the final
			// reference date. The analytic view A returns the two tables Creditos and Debitos, in
			// that order. With the last flag true, Creditos carries MostrarObservacaoResponsavel
			// set to true.
			DataSet analitico = Sv("R77").Gerar(0, 0, 0, DateTime.MinValue, new DateTime(2024, 12, 31), DateTime.MinValue, DateTime.MinValue, "C", "A", false, false, true);
			Assert.Equal(new[] { "Creditos", "Debitos" }, new[] { analitico.Tables[0].TableName, analitico.Tables[1].TableName });
			Assert.Equal(true, analitico.Tables["Creditos"].ExtendedProperties["MostrarObservacaoResponsavel"]);
			// The synthetic view S returns only Creditos. At the final date the advance's balance
			// is 1000 - 300 = 700.
			DataSet sintetico = Sv("R77").Gerar(0, 0, 0, DateTime.MinValue, new DateTime(2024, 12, 31), DateTime.MinValue, DateTime.MinValue, "C", "S", false, false, false);
			Assert.Single(sintetico.Tables);
			Assert.Equal(700m, sintetico.Tables["Creditos"].Rows[0]["AdSaldo"]);
			// before the settlement the whole advance is open
			DataSet janeiro = Sv("R77").Gerar(0, 0, 0, DateTime.MinValue, new DateTime(2024, 1, 31), DateTime.MinValue, DateTime.MinValue, "C", "S", false, false, false);
			// At an end date before the 300 settlement, no debit has been counted yet, so the
			// balance is the full 1000.
			Assert.Equal(1000m, janeiro.Tables["Creditos"].Rows[0]["AdSaldo"]);
		}

		[Fact]
		public void ParametersComeFromTheScreensFieldsAndTheDebitPeriodFiltersTheAdvances()
		{
			string layout = "";
			// Process reads its parameters from the filter DataSet using the screen's field names.
			// It sets the layout through the ref argument. Parameters that are not given take
			// their defaults, as the second call shows.
			DataSet set = Sv("R77").Process(Filtro(new Dictionary<string, object> {
				{ "DataFinallPagamento", new DateTime(2024, 12, 31) }, { "DataInicialDebito", new DateTime(2024, 3, 1) }, { "Consolidacao", "C" },
				{ "Visao", "A" }, { "SoAdiantamentosDebitosPeriodo", true } }), new string[0], ref layout);
			Assert.Equal(RptSaldoAdiantamentosSv.LAYOUT, layout);
			// no settlement from March on: the advance drops out
			Assert.Empty(set.Tables["Creditos"].Rows);
			set = Sv("R77").Process(Filtro(new Dictionary<string, object> { { "DataFinallPagamento", new DateTime(2024, 12, 31) }, { "Visao", "A" } }),
				new string[0], ref layout);
			// Without the debit-period filter, the analytic view lists one credit, the advance,
			// and one debit, the invoice it settled.
			Assert.Single(set.Tables["Creditos"].Rows);
			Assert.Single(set.Tables["Debitos"].Rows);
		}

		[Fact]
		public void WithoutFinalDateOrCurrentCompanyOrWithDatesReversedTheReportIsRefused()
		{
			// Three refusals are checked. A blank final date throws ArgumentException. A start
			// date later than the final date also throws ArgumentException. A blank current
			// company throws InvalidOperationException, even when the dates are valid.
			Assert.Throws<ArgumentException>(() => Sv("R77").Gerar(0, 0, 0, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, "C", "A", false, false, false));
			Assert.Throws<ArgumentException>(() => Sv("R77").Gerar(0, 0, 0, new DateTime(2024, 2, 1), new DateTime(2024, 1, 1), DateTime.MinValue, DateTime.MinValue, "C", "A", false, false, false));
			Assert.Throws<InvalidOperationException>(() => Sv("").Gerar(0, 0, 0, DateTime.MinValue, new DateTime(2024, 1, 1), DateTime.MinValue, DateTime.MinValue, "C", "A", false, false, false));
		}

		// ---- the liquidations report's rules (RptRelatorioLiquidacoesSv) ----

		private List<string> Liquidacoes(DataSet set)
		{
			List<string> valores = new List<string>();
			// Each row of the Result table becomes "liquidation/received document". This lets a
			// test compare which liquidations were returned and in what order.
			foreach (DataRow linha in set.Tables["Result"].Rows)
				valores.Add(linha["DocumentoLiquidacao"] + "/" + linha["DocumentoRecebido"]);
			return valores;
		}

		[Fact]
		public void LiquidationsAreTakenByTheChosenBaseDateAndFilteredByAgentTypeAndMoneyMovement()
		{
			((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = "R77";
			RptRelatorioLiquidacoesSv sv = new RptRelatorioLiquidacoesSv(pb);
			// The last argument selects the base date. With R, the receipt date, a period covering
			// both liquidations returns L1 then L2. Ending the period the day before L2's receipt
			// drops L2.
			Assert.Equal(new[] { "R77-L1/R77-DR1", "R77-L2/R77-DR2" }, Liquidacoes(sv.Gerar(0, 0, 0, "", new DateTime(2024, 3, 1), new DateTime(2024, 4, 30), "R")));
			Assert.Equal(new[] { "R77-L1/R77-DR1" }, Liquidacoes(sv.Gerar(0, 0, 0, "", new DateTime(2024, 3, 1), new DateTime(2024, 4, 9), "R")));
			// L2 is dated and received on 10/04 but credited on 12/04
			Assert.Equal(new[] { "R77-L2/R77-DR2" }, Liquidacoes(sv.Gerar(0, 0, 0, "", new DateTime(2024, 4, 11), new DateTime(2024, 4, 30), "C")));
			Assert.Empty(Liquidacoes(sv.Gerar(0, 0, 0, "", new DateTime(2024, 4, 11), new DateTime(2024, 4, 30), "D")));
			// The fourth argument N keeps only the liquidations without money movement, which here
			// is the return L2.
			Assert.Equal(new[] { "R77-L2/R77-DR2" }, Liquidacoes(sv.Gerar(0, 0, 0, "N", new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), "R")));
			int agente = Convert.ToInt32(pb.ExecuteQuery("select autoid from agentesrecebedores where codigo = 'R77AG'").Rows[0][0]);
			int tipo = Convert.ToInt32(pb.ExecuteQuery("select autoid from tiposrecebimentos where codigo = 'R7D'").Rows[0][0]);
			// Filtering by the agent R77AG and the cash type R7D leaves only L1. An agent id
			// offset by 100000 matches no rows here, so the result is empty.
			Assert.Equal(new[] { "R77-L1/R77-DR1" }, Liquidacoes(sv.Gerar(0, agente, tipo, "", new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), "R")));
			Assert.Empty(Liquidacoes(sv.Gerar(0, agente + 100000, 0, "", new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), "R")));
			// another company sees none of R77's liquidations
			((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = "R77X";
			pb.ExecuteNonQuery("insert into empresas (codigo) values ('R77X')");
			try
			{
				Assert.Empty(Liquidacoes(new RptRelatorioLiquidacoesSv(pb).Gerar(0, 0, 0, "", new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), "R")));
			}
			finally
			{
				pb.ExecuteNonQuery("delete from empresas where codigo = 'R77X'");
			}
		}

		[Fact]
		public void LiquidationsNeedAPeriodInOrderAndACurrentCompany()
		{
			((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = "R77";
			RptRelatorioLiquidacoesSv sv = new RptRelatorioLiquidacoesSv(pb);
			// A blank start date, or a start date after the end date, throws ArgumentException. A
			// blank current company throws InvalidOperationException even when the period is
			// valid.
			Assert.Throws<ArgumentException>(() => sv.Gerar(0, 0, 0, "", DateTime.MinValue, new DateTime(2024, 1, 1), "R"));
			Assert.Throws<ArgumentException>(() => sv.Gerar(0, 0, 0, "", new DateTime(2024, 2, 1), new DateTime(2024, 1, 1), "R"));
			((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = "";
			Assert.Throws<InvalidOperationException>(() => sv.Gerar(0, 0, 0, "", new DateTime(2024, 1, 1), new DateTime(2024, 2, 1), "R"));
		}

		/// <summary>A filter set as the report screen sends it: one main row with a field per parameter.</summary>
		private static DataSet Filtro(Dictionary<string, object> valores)
		{
			// Builds the filter set with one main row. CreateMainRow returns that row, and each
			// pair in the dictionary is added to it as a simple field named by its key.
			DataSet set = Brabevex.Flow.BrabevexFilter.MountSet();
			int linha = Brabevex.Flow.BrabevexFilter.CreateMainRow(set);
			foreach (KeyValuePair<string, object> valor in valores)
				Brabevex.Flow.BrabevexFilter.CreateSimpleField(linha, valor.Key, valor.Value, set);
			return set;
		}
	}
}
