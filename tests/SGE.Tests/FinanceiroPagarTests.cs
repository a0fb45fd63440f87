using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Aplicacao;
using PelsaZa.SGE.Financeiro.ContasPagar.Fronteira;
using PelsaZa.SGE.Financeiro.ContasPagar.FronteiraSv;
using PelsaZa.SGE.Financeiro.ContasPagar.Relatorio;
using PelsaZa.SGE.Financeiro.ContasPagar.RelatorioSv;
using Xunit;
using ClientApp = Brabevex.Client.Context.BrabevexApplicationContext;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;
using ServerSession = Brabevex.Server.Context.BrabevexSessionContext;
using ServerThread = Brabevex.Server.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// Payables screens (parts 174, 175, 210...). Company P10, creditor 1090 and document P10-1 are the test's own rows:
	/// P10-1 (1000, issued 05/01/2024) in two instalments of 500 (forecast 10/02 and 10/03), apportioned 60% to centre P10.1 and
	/// 40% to P10.2; instalment 1 paid on 10/02/2024.
	/// </summary>
	public class FinanceiroPagarTests : IDisposable
	{
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// A per-instance temporary folder for the viewer script and its output; Dispose deletes
		/// it.
		/// </summary>
		private readonly string tools = Path.Combine(Path.GetTempPath(), "sge-pagar-tests-" + Guid.NewGuid().ToString("N"));

		/// <summary>
		/// Server session as admin; Limpar runs first so the unique codes below can be inserted
		/// again.
		/// </summary>
		public FinanceiroPagarTests()
		{
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			Limpar();
			// Besides the documented fixture, the payment row exists only for instalment 1, so
			// instalment 2 stays pending, and P10-2 (50, type P1O) has no instalments and no
			// apportionment, giving tests a document without payments.
			pb.ExecuteNonQuery("insert into empresas (codigo) values ('P10'); insert into pessoas (nome, tipo) values ('P10 Fornecedor', 'J');" +
				"insert into credores (codigo, pessoacredor, empresacredor) select 1090, autoid, 'P10' from pessoas where nome = 'P10 Fornecedor';" +
				"insert into tiposdocumentos (codigo, descricao) values ('P1N', 'P10 nota'), ('P1O', 'P10 outro');" +
				"insert into centrosresultados (estrutura, descricao) values ('P10.1', 'P10 centro 1'), ('P10.2', 'P10 centro 2');" +
				"insert into documentos (credordocumento, tipodocdocumento, numerodocumento, dataemissao, datarecebimentodocto, valordocumento, total, " +
				"filtroempresa, cancelado, obscomplementar) select c.autoid, t.autoid, 'P10-1', '2024-01-05', '2024-01-06', 1000, 1000, 'P10', false, 'P10 obs' " +
				"from credores c, tiposdocumentos t where c.codigo = 1090 and t.codigo = 'P1N';" +
				"insert into compromissos (documentocompromisso, parcela, valor, totalpagar, dataprevisao, datavencimento, filtroempresa) " +
				"select d.autoid, v.p, 500, 500, v.d, v.d, 'P10' from documentos d, (values (1, '2024-02-10'::timestamp), (2, '2024-03-10'::timestamp)) v(p, d) " +
				"where d.numerodocumento = 'P10-1';" +
				"insert into prelancscpapuracao (documentoapuracao, centroapuracao, valor, filtroempresa) select d.autoid, c.autoid, v.v, 'P10' " +
				"from documentos d, centrosresultados c, (values ('P10.1', 600), ('P10.2', 400)) v(e, v) where d.numerodocumento = 'P10-1' and c.estrutura = v.e;" +
				"insert into pagamentos (compromissopagamento, data, valorapagar, valororiginal, filtroempresa, numero) select c.autoid, '2024-02-10', 500, 500, " +
				"'P10', 1 from compromissos c join documentos d on d.autoid = c.documentocompromisso where d.numerodocumento = 'P10-1' and c.parcela = 1;" +
				"insert into documentos (credordocumento, tipodocdocumento, numerodocumento, dataemissao, datarecebimentodocto, valordocumento, total, " +
				"filtroempresa, cancelado) select c.autoid, t.autoid, 'P10-2', '2024-04-01', '2024-04-01', 50, 50, 'P10', false from credores c, " +
				"tiposdocumentos t where c.codigo = 1090 and t.codigo = 'P1O'");
		}

		/// <summary>
		/// First batch removes rows some tests add (role, user, responsible, barcode parameter,
		/// authorisations, history); the second removes the fixture, rows pointing to others first.
		/// </summary>
		private void Limpar()
		{
			pb.ExecuteNonQuery("delete from brabevex_userrole where userrole in (select autoid from brabevex_user where userid = 'p10user');" +
				"delete from autorizacoescompromissos where compromissoautorizacao in (select c.autoid from compromissos c join documentos d on d.autoid = c.documentocompromisso where d.numerodocumento like 'P10-%');" +
				"delete from responsaveis where codigo = 'P10R'; delete from brabevex_user where userid = 'p10user';" +
				"delete from brabevex_role where name = 'P10 autorizante'; delete from parametrosinternos where nomeparametro = 'PerfilAutorizanteCodigoBarras';" +
				"delete from historicosdocumentos where documentohistorico in (select autoid from documentos where numerodocumento like 'P10-%')");
			pb.ExecuteNonQuery("delete from pagamentos where filtroempresa = 'P10'; delete from prelancscpapuracao where filtroempresa = 'P10';" +
				"delete from compromissos where documentocompromisso in (select autoid from documentos where numerodocumento like 'P10-%');" +
				"delete from documentos where numerodocumento like 'P10-%'; delete from credores where codigo = 1090;" +
				"delete from pessoas where nome = 'P10 Fornecedor'; delete from tiposdocumentos where codigo in ('P1N', 'P1O');" +
				"delete from centrosresultados where estrutura like 'P10.%'; delete from empresas where codigo = 'P10'");
		}

		public void Dispose()
		{
			Limpar();
			pb.Dispose();
			if (Directory.Exists(tools))
				Directory.Delete(tools, true);
		}

		/// <summary>
		/// First cell of a query as an int, used both for AutoIds and for counts.
		/// </summary>
		private int Id(string sql)
		{
			return Convert.ToInt32(pb.ExecuteQuery(sql).Rows[0][0]);
		}

		// ---- screens as the program opens them ----

		/// <summary>Logs in as the program does (current company P10) and opens the screen as its menu entry does.</summary>
		private T Abrir<T>(string ns, int menu, out ClientThread thread) where T : class
		{
			ClientApp app = new ClientApp();
			app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
			thread = new ClientThread(new ClientSession(app));
			thread.Presentation.LoadStaticSkin(new FrmPrincipal());
			Assert.NotNull(thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
			thread.OpenSession("admin", "admin", "");
			thread.Session.CustomValue["EmpresaCorrente"] = "P10";
			IFrmBrabevex frm = null;
			BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, typeof(T).Name), ref frm, "", menu, thread);
			Assert.True(frm is T, "[" + thread.Exception.Package + "," + thread.Exception.Number + "] " + thread.Exception.FullDescription);
			return frm as T;
		}

		/// <summary>
		/// Pre-order walk: each child's text, then the texts below it, for the whole control tree.
		/// </summary>
		private static List<string> ControlTexts(Control control)
		{
			List<string> texts = new List<string>();
			foreach (Control child in control.Controls)
			{
				texts.Add(child.Text);
				texts.AddRange(ControlTexts(child));
			}
			return texts;
		}

		/// <summary>Clicks Visualize and returns the document the viewer was given.</summary>
		private string Visualizar(BrabevexReportForm relatorio, ClientThread thread, string nome)
		{
			Directory.CreateDirectory(tools);
			string viewed = Path.Combine(tools, "viewed.txt"), viewer = Path.Combine(tools, "viewer");
			File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > \"" + viewed + "\"\n");
			System.Diagnostics.Process.Start("chmod", "+x \"" + viewer + "\"").WaitForExit();
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
			Assert.Empty(Responder(() => relatorio.Visualize_Click(null, null)));
			for (int i = 0; i < 50 && !File.Exists(viewed); i++)
				System.Threading.Thread.Sleep(100);
			string document = File.ReadAllText(viewed).Trim().Trim('"');
			Assert.StartsWith(thread.Session.Application.FullOnlineRptExpPath + nome + "_", document);
			return File.ReadAllText(document);
		}

		/// <summary>
		/// Puts the text through the field's own Validate, the way typed input is taken.
		/// </summary>
		private static void Digitar(BrabevexReportForm form, string campo, string valor)
		{
			((BrabevexField)form.Compons[campo]).Validate(valor);
		}

		/// <summary>
		/// For payments made within the first instalment's month, analytic view: one row per centre
		/// for instalment 1 (P10.1 and P10.2), and no cell for instalment 2.
		/// </summary>
		[Fact]
		public void PagamentosCentroResultadoVisualizeShowsThePaidInstalmentSplitOverTheCentres()
		{
			ClientThread thread;
			// as the menu entry 289 (Contas a Pagar > Relatórios > Pagamentos Centro Resultado) opens it
			RptPagamentosCentroResultado tela = Abrir<RptPagamentosCentroResultado>("PelsaZa.SGE.Financeiro.ContasPagar.Relatorio", 289, out thread);
			// Dates are formatted with the short date pattern of the current culture, the form the
			// field parses.
			Digitar(tela.FormCompon, "DataInicial", new DateTime(2024, 2, 1).ToString("d"));
			Digitar(tela.FormCompon, "DataFinal", new DateTime(2024, 2, 29).ToString("d"));
			Digitar(tela.FormCompon, "Compromissos", "Pago");
			Digitar(tela.FormCompon, "Visao", "Analítico");
			string html = Visualizar(tela.FormCompon, thread, "RptPagamentosCentroResultado");
			Assert.Matches("<td>P10.1</td><td>P10 centro 1</td><td>1090</td><td>P10 Fornecedor</td><td>P1N</td><td>P10-1</td><td>1</td>", html);
			Assert.Matches("<td>P10.2</td><td>P10 centro 2</td>", html);
			Assert.DoesNotContain("<td>2</td>", html);
		}

		/// <summary>
		/// Only the end date is typed; Visualize must give one message, naming the empty start
		/// date.
		/// </summary>
		[Fact]
		public void PagamentosCentroResultadoRefusesAnEmptyRequiredField()
		{
			ClientThread thread;
			RptPagamentosCentroResultado tela = Abrir<RptPagamentosCentroResultado>("PelsaZa.SGE.Financeiro.ContasPagar.Relatorio", 289, out thread);
			Digitar(tela.FormCompon, "DataFinal", new DateTime(2024, 2, 29).ToString("d"));
			List<string> mensagens = Responder(() => tela.FormCompon.Visualize_Click(null, null));
			Assert.Single(mensagens);
			// the framework's required-field message (BrabevexCl 29) names the empty field
			Assert.Contains("[BrabevexCl,29] Data Inicial", mensagens[0]);
		}

		// ---- the report's rules (RptPagamentosCentroResultadoSv) ----

		private RptPagamentosCentroResultadoSv Sv(string empresa)
		{
			((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = empresa;
			return new RptPagamentosCentroResultadoSv(pb);
		}

		/// <summary>
		/// A fixed quarter holding both instalments and the issue date; centre 0 applies no centre
		/// filter, and an empty type list with no inclusion mode applies no type filter, as the
		/// tests below show.
		/// </summary>
		private DataTable Gerar(string compromissos, string dataBase, string visao, string inclusao = "", List<int> tipos = null, int centro = 0, bool quebra = false)
		{
			return Sv("P10").Gerar(new DateTime(2024, 1, 1), new DateTime(2024, 3, 31), centro, 0, compromissos, dataBase, "C", visao, inclusao,
				tipos ?? new List<int>(), true, false, quebra).Tables["Result"];
		}

		/// <summary>
		/// All situations give 2 instalments × 2 centres = 4 rows. Paid gives instalment 1 only,
		/// split 500 × 60% = 300 and 500 × 40% = 200, carrying the document's observation. Pending
		/// gives instalment 2's two rows.
		/// </summary>
		[Fact]
		public void InstalmentsAreSplitByTheApportionmentAndFilteredBySituationAndBaseDate()
		{
			DataTable todos = Gerar("TD", "PR", "A");
			Assert.Equal(4, todos.Rows.Count);
			DataTable pagos = Gerar("PG", "PR", "A");
			Assert.Equal(new[] { 300m, 200m }, new[] { Convert.ToDecimal(pagos.Rows[0]["valorpago"]), Convert.ToDecimal(pagos.Rows[1]["valorpago"]) });
			Assert.Equal("P10 obs", pagos.Rows[0]["observacao"]);
			DataTable pendentes = Gerar("PD", "PR", "A");
			Assert.Equal(2, pendentes.Rows.Count);
			Assert.Equal(2, Convert.ToInt32(pendentes.Rows[0]["parcela"]));
			// by payment date only the paid instalment has a date
			Assert.Equal(2, Gerar("TD", "P", "A").Rows.Count);
			// issued on 05/01: both instalments by issue date, none when the period starts later
			Assert.Equal(4, Gerar("TD", "E", "A").Rows.Count);
			// The period starts the day after issue, so by issue date nothing is left.
			Assert.Empty(Sv("P10").Gerar(new DateTime(2024, 1, 6), new DateTime(2024, 3, 31), 0, 0, "TD", "E", "C", "A", "", new List<int>(), false, false, false).Tables["Result"].Rows);
		}

		/// <summary>
		/// Synthetic view: one row per centre, e.g. P10.1 with 300 + 300 = 600 and 300 paid; the
		/// creditor column is empty unless the creditor break (last argument) is on, which fills it
		/// with 1090.
		/// </summary>
		[Fact]
		public void SyntheticViewSumsByCentreAndTheDocumentTypeGridIncludesOrExcludes()
		{
			DataTable sintetico = Gerar("TD", "PR", "S");
			Assert.Equal(2, sintetico.Rows.Count);
			Assert.Equal("P10.1", sintetico.Rows[0]["centroresultado"]);
			Assert.Equal(600m, sintetico.Rows[0]["valor"]);
			Assert.Equal(300m, sintetico.Rows[0]["valorpago"]);
			Assert.Equal(DBNull.Value, sintetico.Rows[0]["credor"]);
			Assert.Equal(Convert.ToInt16(1090), Convert.ToInt16(Gerar("TD", "PR", "S", quebra: true).Rows[0]["credor"]));
			List<int> nota = new List<int> { Id("select autoid from tiposdocumentos where codigo = 'P1N'") };
			List<int> outro = new List<int> { Id("select autoid from tiposdocumentos where codigo = 'P1O'") };
			// Including type P1N keeps the 4 rows, excluding it leaves none, and including P1O (no
			// instalments) leaves none; filtering to centre P10.2 halves the rows to 2.
			Assert.Equal(4, Gerar("TD", "PR", "A", "I", nota).Rows.Count);
			Assert.Empty(Gerar("TD", "PR", "A", "E", nota).Rows);
			Assert.Empty(Gerar("TD", "PR", "A", "I", outro).Rows);
			Assert.Equal(2, Gerar("TD", "PR", "A", centro: Id("select autoid from centrosresultados where estrutura = 'P10.2'")).Rows.Count);
		}

		/// <summary>
		/// A start of MinValue and a start after the end are argument errors; an empty current
		/// company is an operation error.
		/// </summary>
		[Fact]
		public void PagamentosCentroResultadoWithoutPeriodOrCurrentCompanyIsRefused()
		{
			Assert.Throws<ArgumentException>(() => Sv("P10").Gerar(DateTime.MinValue, new DateTime(2024, 1, 1), 0, 0, "TD", "P", "C", "A", "", new List<int>(), false, false, false));
			Assert.Throws<ArgumentException>(() => Sv("P10").Gerar(new DateTime(2024, 2, 1), new DateTime(2024, 1, 1), 0, 0, "TD", "P", "C", "A", "", new List<int>(), false, false, false));
			Assert.Throws<InvalidOperationException>(() => Sv("").Gerar(new DateTime(2024, 1, 1), new DateTime(2024, 1, 2), 0, 0, "TD", "P", "C", "A", "", new List<int>(), false, false, false));
		}

		// ---- RptCriticaDigitacao (190) ----

		[Fact]
		public void CriticaDigitacaoVisualizeListsTheInstalmentsOfTheDocumentsTyped()
		{
			ClientThread thread;
			// as the menu entry 281 (Contas a Pagar > Relatórios > Critica Digitacao) opens it; its combos come with defaults
			RptCriticaDigitacao tela = Abrir<RptCriticaDigitacao>("PelsaZa.SGE.Financeiro.ContasPagar.Relatorio", 281, out thread);
			string html = Visualizar(tela.FormCompon, thread, "RptCriticaDigitacao");
			Assert.Matches("<td>P10</td><td>P10-1</td><td>P1N</td><td>1090</td><td>P10 Fornecedor</td>", html);
			Assert.Contains("<td>P10-2</td>", html);
		}

		/// <summary>
		/// Calls the report server directly with the current company set to P10.
		/// </summary>
		[Fact]
		public void CriticaDigitacaoFiltersByDateKindStatusAndNature()
		{
			((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = "P10";
			RptCriticaDigitacaoSv sv = new RptCriticaDigitacaoSv(pb);
			Func<DataSet, int> linhas = set => set.Tables["Result"].Rows.Count;
			// v1: P10-1's two instalments and P10-2 (none); v2: one row a document
			Assert.Equal(3, linhas(sv.Gerar("C", "RC", DateTime.MinValue, DateTime.MinValue, "", new List<int>(), "NC", "v1")));
			Assert.Equal(2, linhas(sv.Gerar("C", "RC", DateTime.MinValue, DateTime.MinValue, "", new List<int>(), "NC", "v2")));
			// due in March: instalment 2 of P10-1 only
			DataSet marco = sv.Gerar("C", "DC", new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "", new List<int>(), "T", "v1");
			Assert.Equal(1, linhas(marco));
			Assert.Equal(2, Convert.ToInt32(marco.Tables["Result"].Rows[0]["parcela"]));
			// The cancelled filter finds nothing until P10-2 is cancelled, then finds it alone.
			Assert.Equal(0, linhas(sv.Gerar("C", "RC", DateTime.MinValue, DateTime.MinValue, "", new List<int>(), "C", "v2")));
			pb.ExecuteNonQuery("update documentos set cancelado = true where numerodocumento = 'P10-2'");
			Assert.Equal(1, linhas(sv.Gerar("C", "RC", DateTime.MinValue, DateTime.MinValue, "", new List<int>(), "C", "v2")));
			// natures: P10-1 has one, P10-2 none
			pb.ExecuteNonQuery("insert into naturezas (estrutura, descricao) values ('P10.9', 'P10 natureza'); update documentos set naturezadocumento = " +
				"(select autoid from naturezas where estrutura = 'P10.9') where numerodocumento = 'P10-1'");
			try
			{
				List<int> natureza = new List<int> { Id("select autoid from naturezas where estrutura = 'P10.9'") };
				// Including the nature keeps P10-1 only; excluding it leaves P10-2.
				Assert.Equal(1, linhas(sv.Gerar("C", "RC", DateTime.MinValue, DateTime.MinValue, "I", natureza, "T", "v2")));
				DataSet fora = sv.Gerar("C", "RC", DateTime.MinValue, DateTime.MinValue, "E", natureza, "T", "v2");
				Assert.Equal("P10-2", fora.Tables["Result"].Rows[0]["numerodocumento"]);
			}
			finally
			{
				pb.ExecuteNonQuery("update documentos set naturezadocumento = null where numerodocumento = 'P10-1'; delete from naturezas where estrutura = 'P10.9'");
			}
			// A start after the end is refused as an argument error.
			Assert.Throws<ArgumentException>(() => sv.Gerar("C", "RC", new DateTime(2024, 2, 1), new DateTime(2024, 1, 1), "", new List<int>(), "T", "v1"));
		}

		// ---- SelDocumento (109) through the in-process boundary, as the menu entry 294 (Contas a Pagar > Consultas > Documento) runs it ----

		private DataTable Pesquisar(Dictionary<string, object> campos)
		{
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			using (BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(session))
			{
				DataSet filters = BrabevexFilter.MountSet();
				int main = BrabevexFilter.CreateMainRow(filters);
				BrabevexFilter.CreateSimpleField(main, "FiltroEmpresa", "P10", filters);
				foreach (KeyValuePair<string, object> campo in campos)
					BrabevexFilter.CreateSimpleField(main, campo.Key, campo.Value, filters);
				DataSet ret = boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" },
					new string[] { "Documento", "0", "PelsaZa.SGE.Entidade.Documento" },
					new string[] { "", "", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "SelDocumento", "", "frm:294", "Documento" }, "", null);
				Assert.False(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0);
				return ret.Tables["Documento"];
			}
		}

		/// <summary>
		/// Sorted numbers, so comparisons do not depend on the order the search returns.
		/// </summary>
		private static List<string> Numeros(DataTable documentos)
		{
			List<string> numeros = new List<string>();
			foreach (DataRow linha in documentos.Rows)
				numeros.Add(Convert.ToString(linha["NumeroDocumento"]));
			numeros.Sort();
			return numeros;
		}

		[Fact]
		public void SelDocumentoListsTheCompanysDocumentsThatMatchTheDatesAndCentreTyped()
		{
			// No extra field lists both documents; P10-1 is forecast in February and March.
			Assert.Equal(new[] { "P10-1", "P10-2" }, Numeros(Pesquisar(new Dictionary<string, object>())));
			// an instalment forecast from March on: P10-1's second
			Assert.Equal(new[] { "P10-1" }, Numeros(Pesquisar(new Dictionary<string, object> { { "DataPrevisaoInicial", new DateTime(2024, 3, 1) } })));
			// Only P10-2 was issued within this window.
			Assert.Equal(new[] { "P10-2" }, Numeros(Pesquisar(new Dictionary<string, object> { { "DataEmissaoInicial", new DateTime(2024, 2, 1) },
				{ "DataEmissaoFinal", new DateTime(2024, 4, 1) } })));
			// Only P10-1 is apportioned to centre P10.2.
			Assert.Equal(new[] { "P10-1" }, Numeros(Pesquisar(new Dictionary<string, object> {
				{ "CentroResultado", Id("select autoid from centrosresultados where estrutura = 'P10.2'") } })));
			// No instalment is due by the end of January.
			Assert.Empty(Numeros(Pesquisar(new Dictionary<string, object> { { "DataVencimentoFinal", new DateTime(2024, 1, 31) } })));
		}

		/// <summary>
		/// P10-1 has a payment and is refused; P10-2 has none, so it is cancelled and gets one
		/// history row, while P10-1 stays uncancelled.
		/// </summary>
		[Fact]
		public void SelDocumentoCancelsADocumentWithoutPaymentsOnly()
		{
			((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = "P10";
			SelDocumentoSv sv = new SelDocumentoSv(pb);
			Assert.Throws<InvalidOperationException>(() => sv.CancelarDocumento(Id("select autoid from documentos where numerodocumento = 'P10-1'")));
			Assert.True(sv.CancelarDocumento(Id("select autoid from documentos where numerodocumento = 'P10-2'")));
			// Ordered by number, row 1 is P10-2.
			Assert.Equal(true, pb.ExecuteQuery("select cancelado from documentos where numerodocumento = 'P10-1' or numerodocumento = 'P10-2' order by numerodocumento")
				.Rows[1][0]);
			Assert.Equal(1, Id("select count(*) from historicosdocumentos h join documentos d on d.autoid = h.documentohistorico where d.numerodocumento = 'P10-2'"));
			Assert.Equal(false, pb.ExecuteQuery("select cancelado from documentos where numerodocumento = 'P10-1'").Rows[0][0]);
		}

		// ---- ParDadosAutorizacaoPg (174) ----

		/// <summary>174 searched: its one commitment left is selected and its row screen (ParDadosAutorizacaoPg), as the grid's Expand opens it,
		/// goes to naTela, then is closed; returns the grid.</summary>
		private static ListView NaTelaDaLinha(ActAutorizarCompromissos tela, Action<ParDadosAutorizacaoPg> naTela)
		{
			// Searches, expects one commitment left, selects it, and takes the grid component by
			// reflection since the field is not public.
			Assert.Empty(Responder(() => tela.btnPesquisar_Click(null, EventArgs.Empty)));
			ListView grade = (ListView)tela.Controls.Find("dgCompromissos", true)[0];
			Assert.Single(grade.Items);
			grade.Items[0].Selected = true;
			Brabevex.Client.Component.Compounds.BrabevexGrid linhas = (Brabevex.Client.Component.Compounds.BrabevexGrid)typeof(ActAutorizarCompromissos)
				.GetField("componDgCompromissos", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tela);
			// The timer waits for a visible ParDadosAutorizacaoPg and stops itself before calling
			// naTela, so the screen is handled once even if another tick is queued; it then closes
			// the screen. ExpandHandler opens that screen while the timer runs.
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += delegate
				{
					foreach (Form form in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
						if (form is ParDadosAutorizacaoPg && form.Visible && timer.Enabled)
						{
							timer.Stop();
							naTela((ParDadosAutorizacaoPg)form);
							((ParDadosAutorizacaoPg)form).btnBrabevexClose_Click(null, EventArgs.Empty);
						}
				};
				timer.Start();
				linhas.ExpandHandler(null, EventArgs.Empty);
			}
			return grade;
		}

		/// <summary>
		/// Instalment 2 (500) is authorised in full, recorded with admin as authoriser, and the
		/// search then shows nothing; a further 0.01 is refused by the server.
		/// </summary>
		[Fact]
		public void TheCommitmentsLeftToAuthoriseAreAuthorisedWithTheirRowScreen()
		{
			ClientThread thread;
			ActAutorizarCompromissos tela = Abrir<ActAutorizarCompromissos>("PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", 263, out thread);
			try
			{
				// instalment 1 is paid: only instalment 2 (500) is left to authorise; the row screen, as its Expand opens it, shows the commitment
				string documento = null;
				ListView grade = NaTelaDaLinha(tela, form => documento = form.Controls.Find("cpoDocumento", true)[0].Text + " " + form.Controls.Find("cpoValorAutorizado", true)[0].Text);
				Assert.Equal("P1N P10-1 500.00", documento);
				// done, then the search again finds nothing left
				List<string> mensagens = Responder(() => tela.Autorizar_LinkClicked(null, null));
				// Two messages are expected from authorising; any other count shows them with the
				// thread's exception text.
				Assert.True(mensagens.Count == 2, string.Join(" | ", mensagens.ToArray()) + thread.Exception.FullDescription);
				DataRow c = pb.ExecuteQuery("select c.valorautorizado, c.autorizacao, a.valor, r.codigo from compromissos c join documentos d on d.autoid = c.documentocompromisso " +
					"join autorizacoescompromissos a on a.compromissoautorizacao = c.autoid join responsaveis r on r.autoid = a.autorizante where d.numerodocumento = 'P10-1'").Rows[0];
				Assert.Equal(500m, Convert.ToDecimal(c[0]));
				Assert.Equal(true, c[1]);
				Assert.Equal("admin", c[3]);
				Assert.Empty(grade.Items);
				// the server refuses more than what is left
				DataTable linha = new DataTable();
				foreach (string coluna in new string[] { "AutoID", "ValorAutorizado", "CodigoBarras" })
					linha.Columns.Add(coluna);
				linha.Rows.Add(Id("select c.autoid from compromissos c join documentos d on d.autoid = c.documentocompromisso where d.numerodocumento = 'P10-1' and c.parcela = 2"), 0.01m.ToString(), "");
				Assert.Contains("Valor máximo", Assert.Throws<InvalidOperationException>(() => new ActAutorizarCompromissosSv(pb).Autorizar(linha, new Brabevex.Collections.BrabevexHashTable())).Message);
			}
			finally
			{
				tela.Close();
			}
		}

		/// <summary>174's row screen takes the amount the user types (its required field was disabled, so a commitment could only be
		/// authorised in full): 200 of the 500 left is authorised, and 300 is left.</summary>
		[Fact]
		public void ThePartOfACommitmentTypedInItsRowScreenIsAuthorised()
		{
			ClientThread thread;
			ActAutorizarCompromissos tela = Abrir<ActAutorizarCompromissos>("PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", 263, out thread);
			try
			{
				bool? digitado = null;
				ListView grade = NaTelaDaLinha(tela, form =>
				{
					TextBox valor = (TextBox)form.Controls.Find("cpoValorAutorizado", true)[0];
					digitado = valor.Enabled;
					// Only types when the field is enabled; a disabled field leaves digitado false
					// and fails the test.
					if (valor.Enabled)
					{
						valor.Text = "200";
						System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
						form.cpoValorAutorizado_Validating(valor, e);
						digitado = !e.Cancel;
					}
				});
				Assert.True(digitado);
				List<string> mensagens = Responder(() => tela.Autorizar_LinkClicked(null, null));
				Assert.True(mensagens.Count == 1, string.Join(" | ", mensagens) + thread.Exception.FullDescription);
				Assert.Equal(200m, Convert.ToDecimal(pb.ExecuteQuery("select c.valorautorizado from compromissos c join documentos d on d.autoid = c.documentocompromisso " +
					"where d.numerodocumento = 'P10-1' and c.parcela = 2").Rows[0][0]));
				// the search again shows the 300 left
				Assert.Contains("300.00", System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<ListViewItem.ListViewSubItem>(((ListViewItem)Assert.Single(grade.Items)).SubItems), c => c.Text));
			}
			finally
			{
				tela.Close();
			}
		}

		/// <summary>
		/// The barcode permission needs all three: the parameter naming a role by its AutoId as
		/// text, that role, and the user holding it. The user id matches case-insensitively
		/// ("P10USER"), and admin or an empty id is refused.
		/// </summary>
		[Fact]
		public void OnlyAUserWithTheConfiguredRoleMayAcceptADivergentBarcode()
		{
			ParDadosAutorizacaoPgSv sv = new ParDadosAutorizacaoPgSv(pb);
			pb.ExecuteNonQuery("insert into brabevex_role (name) values ('P10 autorizante'); insert into brabevex_user (userid, username, active, pwdhash) " +
				"values ('p10user', 'P10 usuário', true, ''); insert into responsaveis (codigo, nome, usuario) select 'P10R', 'P10 responsável', autoid " +
				"from brabevex_user where userid = 'p10user'");
			// no parameter yet
			Assert.False(sv.VerificarPermissaoAutorizanteCodigoBarras("p10user"));
			pb.ExecuteNonQuery("insert into parametrosinternos (nomeparametro, valor) select 'PerfilAutorizanteCodigoBarras', autoid::text " +
				"from brabevex_role where name = 'P10 autorizante'");
			Assert.False(sv.VerificarPermissaoAutorizanteCodigoBarras("p10user"));
			pb.ExecuteNonQuery("insert into brabevex_userrole (userrole, role) select u.autoid, r.autoid from brabevex_user u, brabevex_role r " +
				"where u.userid = 'p10user' and r.name = 'P10 autorizante'");
			Assert.True(sv.VerificarPermissaoAutorizanteCodigoBarras("P10USER"));
			Assert.False(sv.VerificarPermissaoAutorizanteCodigoBarras("admin"));
			Assert.False(sv.VerificarPermissaoAutorizanteCodigoBarras(""));
		}

		// ---- FrmDocumento (109): the payables document, Contas a Pagar > Cadastros > Documento (2293) ----

		private void CondicaoENatureza()
		{
			pb.ExecuteNonQuery("insert into condicoespagamento (codigo, fora, descricao) values ('P1C', '', 'P10 30/60');" +
				"insert into parcelascondicaopagamento (condicaoparcela, numerodias, percentual) select autoid, v.d, 0.5 from condicoespagamento, " +
				"(values (30), (60)) v(d) where codigo = 'P1C'; insert into naturezas (codigoreduzido, estrutura, descricao) values (91090, 'P10.9', 'P10 natureza');" +
				"insert into responsaveis (codigo, nome) select 'admin', 'P10 admin' where not exists (select 1 from responsaveis where codigo = 'admin')");
		}

		/// <summary>
		/// Removes P10-% documents with their history and instalments, the fixtures included, plus
		/// the condition, nature and the added responsible; Limpar clears the rest after the test.
		/// </summary>
		private void LimparDocumento()
		{
			pb.ExecuteNonQuery("delete from historicosdocumentos where documentohistorico in (select autoid from documentos where numerodocumento like 'P10-%');" +
				"delete from compromissos where documentocompromisso in (select autoid from documentos where numerodocumento like 'P10-%');" +
				"delete from documentos where numerodocumento like 'P10-%'; delete from parcelascondicaopagamento where condicaoparcela in " +
				"(select autoid from condicoespagamento where codigo = 'P1C'); delete from condicoespagamento where codigo = 'P1C'; delete from naturezas where estrutura = 'P10.9';" +
				"delete from responsaveis where nome = 'P10 admin'");
		}

		/// <summary>
		/// Replays what typing does: the field's GotFocus handler, the text, then its Validating
		/// handler, found by name on the form. aceito states whether validation must pass; false
		/// expects it cancelled.
		/// </summary>
		private static void Digitar(Form frm, string campo, string texto, bool aceito = true)
		{
			Control controle = frm.Controls.Find(campo, true)[0];
			frm.GetType().GetMethod(campo + "_GotFocus").Invoke(frm, new object[] { controle, EventArgs.Empty });
			controle.Text = texto;
			System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
			frm.GetType().GetMethod(campo + "_Validating").Invoke(frm, new object[] { controle, e });
			Assert.True(e.Cancel != aceito, campo + " = " + texto);
		}

		/// <summary>
		/// The thread is caught in a local because an out parameter cannot be assigned inside a
		/// lambda; opening must raise no messages.
		/// </summary>
		private FrmDocumento AbrirDocumento(out ClientThread thread)
		{
			ClientThread t = null;
			FrmDocumento frm = null;
			List<string> mensagens = ResponderFechandoBusca(() => frm = Abrir<FrmDocumento>("PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", 2293, out t));
			thread = t;
			Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens.ToArray()));
			frm.Show();
			return frm;
		}

		/// <summary>
		/// Creates P10-3 of 300 with condition P1C, edits it to 400, then deletes it. The final
		/// check: one document of 400 kept for P10, with two instalments summing to 400, the first
		/// due 30 days after the issue date typed.
		/// </summary>
		[Fact]
		public void FrmDocumentoCreatesEditsAndCancelsADocumentWithTheInstalmentsOfItsPaymentCondition()
		{
			LimparDocumento();
			CondicaoENatureza();
			try
			{
				ClientThread thread;
				FrmDocumento frm = AbrirDocumento(out thread);
				try
				{
					string natureza = "91090";
					List<string> mensagens = ResponderFechandoBusca(delegate
					{
						frm.btnBrabevexNew_Click(null, EventArgs.Empty);
						// The creditor is typed as company.code, "P10.1090".
						Digitar(frm, "cpoCredorDocumento", "P10.1090");
						Digitar(frm, "cpoTipoDocDocumento", "P1O");
						Digitar(frm, "cpoNumeroDocumento", "P10-3");
						Digitar(frm, "cpoNaturezaDocumento", natureza);
						Digitar(frm, "cpoDataEmissao", "01/01/2024");
						Digitar(frm, "cpoValorDocumento", "300");
						Digitar(frm, "cpoCondicaoPgtoDocumento", "P1C");
					});
					Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens.ToArray()));
					// Clears any exception left by typing so the save's outcome is judged on its
					// own.
					thread.Exception.Clear();
					mensagens = ResponderFechandoBusca(() => frm.btnBrabevexSave_Click(null, EventArgs.Empty));
					Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens.ToArray()));
					// edited: a new value regenerates the instalments on the server
					mensagens = ResponderFechandoBusca(delegate
					{
						frm.btnBrabevexEdit_Click(frm.Controls.Find("btnBrabevexEdit", true)[0], EventArgs.Empty);
						Digitar(frm, "cpoValorDocumento", "400");
						frm.btnBrabevexSave_Click(null, EventArgs.Empty);
					});
					// only the screen's notice that the instalments are regenerated, no error
					Assert.True(mensagens.Count == 1 && !mensagens[0].Contains("["), string.Join(" | ", mensagens.ToArray()));
					Assert.Equal(400m, Convert.ToDecimal(pb.ExecuteQuery("select sum(c.valor) from compromissos c join documentos d on d.autoid = c.documentocompromisso " +
						"where d.numerodocumento = 'P10-3'").Rows[0][0]));
					// deleted: the document is cancelled (kept, with its history), and a cancelled document refuses to be edited
					mensagens = ResponderFechandoBusca(() => frm.btnBrabevexDelete_Click(null, EventArgs.Empty), DialogResult.Yes);
					Assert.Contains("Documento Yes No", mensagens);
					Assert.Equal(true, pb.ExecuteQuery("select cancelado from documentos where numerodocumento = 'P10-3'").Rows[0][0]);
					mensagens = ResponderFechandoBusca(() => frm.btnBrabevexEdit_Click(frm.Controls.Find("btnBrabevexEdit", true)[0], EventArgs.Empty));
					Assert.Contains(mensagens, m => m.Contains("[f-ContasPagar,14]"));
				}
				finally
				{
					frm.Close();
				}
				DataTable doc = pb.ExecuteQuery("select d.filtroempresa, d.valordocumento, count(c.autoid), sum(c.valor), min(c.datavencimento) from documentos d " +
					"join compromissos c on c.documentocompromisso = d.autoid where d.numerodocumento = 'P10-3' group by d.filtroempresa, d.valordocumento");
				Assert.Equal(1, doc.Rows.Count);
				Assert.Equal("P10", doc.Rows[0][0]);
				Assert.Equal(400m, Convert.ToDecimal(doc.Rows[0][1]));
				Assert.Equal(2L, Convert.ToInt64(doc.Rows[0][2]));
				Assert.Equal(400m, Convert.ToDecimal(doc.Rows[0][3]));
				Assert.Equal(new DateTime(2024, 1, 31), Convert.ToDateTime(doc.Rows[0][4]));
			}
			finally
			{
				LimparDocumento();
			}
		}

		/// <summary>
		/// New then Save with nothing typed gives the required-field message for Credor and adds no
		/// document: only the two fixtures remain.
		/// </summary>
		[Fact]
		public void FrmDocumentoRefusesAnEmptyRequiredField()
		{
			CondicaoENatureza();
			try
			{
				ClientThread thread;
				FrmDocumento frm = AbrirDocumento(out thread);
				try
				{
					List<string> mensagens = ResponderFechandoBusca(delegate
					{
						frm.btnBrabevexNew_Click(null, EventArgs.Empty);
						frm.btnBrabevexSave_Click(null, EventArgs.Empty);
					});
					Assert.Contains(mensagens, m => m.Contains("[BrabevexCl,29] Credor"));
				}
				finally
				{
					frm.Close();
				}
				Assert.Equal(2, Id("select count(*) from documentos where numerodocumento like 'P10-%'"));
			}
			finally
			{
				LimparDocumento();
			}
		}

		/// <summary>109's creditor as 063's ControleCredor answers the screen: one banned in FrmCredor is refused; else its withheld taxes are
		/// suggested, a link of 0% taking the tax's own percentage.</summary>
		[Fact]
		public void FrmDocumentoRefusesABannedCreditorAndSuggestsTheCreditorsTaxes()
		{
			// Marks the creditor banned and links tax P1I (1.5% as 0.015) to it with percentage 0.
			pb.ExecuteNonQuery("update credores set banido = true where codigo = 1090; insert into impostosnafonte (codigo, percentualpadrao) values ('P1I', 0.015);" +
				"insert into impostosnafontecredor (credorimposto, impostocredor, percentualpadrao) select c.autoid, i.autoid, 0 from credores c, impostosnafonte i where c.codigo = 1090 and i.codigo = 'P1I'");
			try
			{
				ClientThread thread;
				FrmDocumento frm = AbrirDocumento(out thread);
				try
				{
					List<string> mensagens = ResponderFechandoBusca(delegate
					{
						frm.btnBrabevexNew_Click(null, EventArgs.Empty);
						Digitar(frm, "cpoTipoDocDocumento", "P1O");
						// Typing the banned creditor must fail validation with a message
						// containing "banido".
						Digitar(frm, "cpoCredorDocumento", "P10.1090", false);
					});
					Assert.Contains(mensagens, m => m.Contains("banido"));
					pb.ExecuteNonQuery("update credores set banido = false where codigo = 1090");
					mensagens = ResponderFechandoBusca(() => Digitar(frm, "cpoCredorDocumento", "P10.1090"));
					Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens.ToArray()));
					// The tax link's 0% is replaced by the tax's own 0.015, shown as 1.5%.
					Assert.Contains("P1I 1.5%", Textos(frm.Controls.Find("dgImpostos", true)[0]));
				}
				finally
				{
					frm.Close();
				}
			}
			finally
			{
				pb.ExecuteNonQuery("delete from impostosnafontecredor where impostocredor in (select autoid from impostosnafonte where codigo = 'P1I'); delete from impostosnafonte where codigo = 'P1I'");
			}
		}

		/// <summary>The "new" of FrmDocumento's invoice grid opens ActDocumentoFatura on the creditor typed; the document marked there comes into the grid.</summary>
		[Fact]
		public void TheDocumentsMarkedInTheInvoiceSelectionComeIntoTheInvoicesGrid()
		{
			CondicaoENatureza();
			ClientThread thread;
			FrmDocumento frm = AbrirDocumento(out thread);
			try
			{
				Assert.Empty(ResponderFechandoBusca(delegate
				{
					frm.btnBrabevexNew_Click(null, EventArgs.Empty);
					Digitar(frm, "cpoCredorDocumento", "P10.1090");
				}));
				int p102 = Id("select autoid from documentos where numerodocumento = 'P10-2'");
				List<string> listados = new List<string>(), mensagens = new List<string>();
				using (Timer timer = new Timer { Interval = 200 })
				{
					timer.Tick += delegate
					{
						foreach (Form form in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
							if (form is ActDocumentoFatura && form.Modal && listados.Count == 0)
							{
								foreach (ListViewItem item in ((ListView)form.Controls.Find("dgDocumentos", true)[0]).Items)
								{
									listados.Add(item.SubItems[2].Text);
									item.Checked = item.SubItems[1].Text == p102.ToString();
								}
								((ActDocumentoFatura)form).btnBrabevexFinish_LinkClicked(null, null);
							}
							else if (form.Modal && !(form is ActDocumentoFatura))
							{
								mensagens.Add(form.Text + ": " + string.Join(" ", ControlTexts(form).ToArray()));
								form.DialogResult = DialogResult.Cancel;
							}
					};
					timer.Start();
					frm.dgDocumentosSubstituicao_New_Click(null, EventArgs.Empty);
				}
				// Both of the creditor's documents are offered, and the suggestion key is removed
				// from the session after use.
				Assert.Equal(new[] { "P10-1", "P10-2" }, listados.ToArray());
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens.ToArray()));
				Assert.False(thread.Session.CustomValue.ContainsKey(ActDocumentoFatura.SUGESTAO));
				ListViewItem linha = Assert.Single(System.Linq.Enumerable.Cast<ListViewItem>(((ListView)frm.Controls.Find("dgDocumentosSubstituicao", true)[0]).Items));
				Assert.Contains(System.Linq.Enumerable.Cast<ListViewItem.ListViewSubItem>(linha.SubItems), c => c.Text.Contains("P10-2") || c.Text == p102.ToString());
			}
			finally
			{
				frm.Close();
				LimparDocumento();
			}
		}

		/// <summary>
		/// P10-1 has a payment, so GerarCompromissos is refused and its two instalments stay. P10-2
		/// (50) gets two pending instalments of 50 × 0.5 = 25; the existence check matches number,
		/// creditor and type.
		/// </summary>
		[Fact]
		public void FrmDocumentoSvRegeneratesInstalmentsOnlyOfADocumentWithoutPayments()
		{
			CondicaoENatureza();
			try
			{
				// Both fixtures get condition P1C so GerarCompromissos has parts to apply.
				pb.ExecuteNonQuery("update documentos set condicaopgtodocumento = (select autoid from condicoespagamento where codigo = 'P1C') where numerodocumento like 'P10-%'");
				FrmDocumentoSv sv = new FrmDocumentoSv(pb);
				int pago = Id("select autoid from documentos where numerodocumento = 'P10-1'"), livre = Id("select autoid from documentos where numerodocumento = 'P10-2'");
				Assert.True(sv.PossuiPagamento(pago));
				Assert.Throws<InvalidOperationException>(() => sv.GerarCompromissos(pago));
				Assert.Equal(2, Id("select count(*) from compromissos where documentocompromisso = " + pago));
				sv.GerarCompromissos(livre);
				Assert.Equal(2, Id("select count(*) from compromissos where documentocompromisso = " + livre + " and valor = 25 and situacaocompromissocompromisso = 'PD'"));
				Assert.Contains("P10-2", sv.TestarExistenciaDocumento("P10-2", Id("select autoid from credores where codigo = 1090"), Id("select autoid from tiposdocumentos where codigo = 'P1O'")));
				Assert.DoesNotContain("P10-2", sv.TestarExistenciaDocumento("P10-2", Id("select autoid from credores where codigo = 1090"), Id("select autoid from tiposdocumentos where codigo = 'P1N'")));
			}
			finally
			{
				LimparDocumento();
			}
		}

		/// <summary>
		/// The supplier's invoice 7707 (250, series 1, one apportionment line) is offered by
		/// number, not for series "2" or another number, and no longer once a document points to it
		/// through nfeorigemid.
		/// </summary>
		[Fact]
		public void FrmDocumentoSvOffersToImportOnlyTheSuppliersInvoicesNotImportedYet()
		{
			int credor = Id("select autoid from credores where codigo = 1090");
			try
			{
				pb.ExecuteNonQuery("insert into notasfiscaisentrada (fornecedor, numero, serie, dataemissao, valortotal, observacao) values (@p0, 7707, '1', '2024-05-02', 250, 'P10 nota');" +
					"insert into prelancsnfeapuracao (documentoapuracao, valor, historico) select autoid, 250, 'P10 rateio' from notasfiscaisentrada where numero = 7707 and fornecedor = @p0", credor);
				FrmDocumentoSv sv = new FrmDocumentoSv(pb);
				PelsaZa.OfficeManager.ControleGn.DocumentoDataSet notas = sv.NotasFiscais(credor, "7707", "");
				Assert.Equal(1, notas.Documento.Rows.Count);
				PelsaZa.OfficeManager.ControleGn.DocumentoDataSet.DocumentoRow nota = (PelsaZa.OfficeManager.ControleGn.DocumentoDataSet.DocumentoRow)notas.Documento.Rows[0];
				Assert.Equal(250m, nota.ValorTotal);
				Assert.Equal("P10 rateio", Assert.Single(nota.GetPreLancCPApuracaoRows()).Historico);
				Assert.Empty(sv.NotasFiscais(credor, "7707", "2").Documento.Rows);
				Assert.Empty(sv.NotasFiscais(credor, "P10", "").Documento.Rows);
				pb.ExecuteNonQuery("update documentos set nfeorigemid = @p0 where numerodocumento = 'P10-2'", nota.AutoId);
				Assert.Empty(sv.NotasFiscais(credor, "7707", "").Documento.Rows);
			}
			finally
			{
				pb.ExecuteNonQuery("delete from prelancsnfeapuracao where documentoapuracao in (select autoid from notasfiscaisentrada where numero = 7707 and fornecedor = @p0);" +
					"delete from notasfiscaisentrada where numero = 7707 and fornecedor = @p0", credor);
			}
		}

		/// <summary>109's "Ver Nota Fiscal Entrada": a document imported from a received invoice opens that invoice (FrmNotaFiscalEntrada).</summary>
		[Fact]
		public void VerNotaFiscalEntradaOpensTheInvoiceTheDocumentWasImportedFrom()
		{
			// Inserts invoice 7708 for creditor 1090 and keeps its AutoId, then marks P10-2 as
			// imported from it; both are undone in finally.
			int nota = Convert.ToInt32(pb.ExecuteQuery("insert into notasfiscaisentrada (fornecedor, numero, serie, dataemissao, valortotal) select autoid, 7708, '1', '2024-05-02', 50 " +
				"from credores where codigo = 1090 returning autoid").Rows[0][0]);
			pb.ExecuteNonQuery("update documentos set nfeorigemid = @p0 where numerodocumento = 'P10-2'", nota);
			try
			{
				ClientThread thread = Logado();
				thread.Session.CustomValue["EmpresaCorrente"] = "P10";
				Form frm = AbrirNaBusca(thread, "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "FrmDocumento", 2293, "NumeroDocumento=P10-2");
				try
				{
					frm.Show();
					string numero = null;
					// The callback takes only FrmNotaFiscalEntrada, reads its number field and
					// cancels it; any other dialog is left to Responder and reported.
					List<string> mensagens = Responder(() => ((Button)frm.Controls.Find("btnVerNotaFiscalEntrada", true)[0]).PerformClick(), form =>
					{
						if (!(form is PelsaZa.SGE.NotasFiscais.Fronteira.FrmNotaFiscalEntrada))
							return false;
						numero = form.Controls.Find("cpoNumero", true)[0].Text;
						form.DialogResult = DialogResult.Cancel;
						return true;
					});
					Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens.ToArray()));
					Assert.Equal("7708", numero);
				}
				finally
				{
					frm.Close();
				}
			}
			finally
			{
				pb.ExecuteNonQuery("update documentos set nfeorigemid = null where numerodocumento = 'P10-2'; delete from notasfiscaisentrada where autoid = @p0", nota);
			}
		}

		/// <summary>109: a document of an advance type is edited, its type left as it is, without the refusal of a change of type (f-ContasPagar 48).</summary>
		[Fact]
		public void FrmDocumentoEditsAnAdvanceDocumentWhoseTypeIsLeftAsItIs()
		{
			pb.ExecuteNonQuery("update tiposdocumentos set adiantamentotipodocumento = true where codigo = 'P1O'");
			ClientThread thread = Logado();
			thread.Session.CustomValue["EmpresaCorrente"] = "P10";
			Form frm = AbrirNaBusca(thread, "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "FrmDocumento", 2293, "NumeroDocumento=P10-2");
			try
			{
				frm.Show();
				List<string> mensagens = ResponderFechandoBusca(delegate
				{
					((FrmDocumento)frm).btnBrabevexEdit_Click(frm.Controls.Find("btnBrabevexEdit", true)[0], EventArgs.Empty);
					Digitar(frm, "cpoTipoDocDocumento", "P1O");
				});
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens.ToArray()));
			}
			finally
			{
				frm.Close();
			}
		}

		/// <summary>
		/// Menu 2294 (SelDocumento): a document begun by New, with its value typed, undone and closed, leaves the search able to begin
		/// the next one (the undo took the new row out of the search's set: "Nenhum registro selecionado").
		/// </summary>
		[Fact]
		public void SelDocumentoBeginsANewDocumentAfterOneWasUndone()
		{
			IFrmBrabevex aberta = null;
			ClientThread thread = Logado();
			Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "SelDocumento"), ref aberta, "", 2294, thread); });
			SelDocumento busca = (SelDocumento)aberta;
			try
			{
				busca.Show();
				int abertas = 0;
				for (int vez = 0; vez < 2; vez++)
				{
					List<string> mensagens = Responder(delegate { busca.dgBrabevexObjs_New_Click(null, EventArgs.Empty); }, tela =>
					{
						if (!(tela is FrmDocumento))
							return false;
						abertas++;
						RegistroTeste.Digitar(tela, "ValorDocumento=7");
						Responder(delegate { ((FrmDocumento)tela).btnBrabevexUndo_Click(null, EventArgs.Empty); });
						((FrmDocumento)tela).btnBrabevexClose_Click(null, EventArgs.Empty);
						return true;
					}, DialogResult.Yes);
					Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				}
				Assert.Equal(2, abertas);
			}
			finally
			{
				busca.Dispose();
			}
		}

		/// <summary>109: the results lock date that the document's edit and cancellation check (obterDataBloqueioApuracao951) is the one the
		/// results import recorded for the company (041's ControleImportacao, as 110/137/138 read it).</summary>
		[Fact]
		public void TheResultsLockDateTheDocumentChecksIsTheOneTheImportRecorded()
		{
			// Records a lock date for P10 and calls the remote operation by name with empty
			// parameters; the reply's BrabevexPar RetValue must equal that date.
			pb.Thread.Session.CustomValue["EmpresaCorrente"] = "P10";
			pb.ExecuteNonQuery("insert into informacoesimportacao (empresainfimportacao, datalimitelancamento) values ('P10', '2031-06-15')");
			try
			{
				DataSet ret = new FrmDocumentoSv(pb).ProcessOperation("obterDataBloqueioApuracao951",
					BrabevexRemoteMethod.MountParametersSet(new Brabevex.Collections.BrabevexHashTable(), pb.Thread));
				Assert.Equal(new DateTime(2031, 6, 15), Convert.ToDateTime(ret.Tables["BrabevexPar"].Rows[0]["RetValue"]));
			}
			finally
			{
				pb.ExecuteNonQuery("delete from informacoesimportacao where empresainfimportacao = 'P10'");
			}
		}

		/// <summary>109: the results interface the document asks for (InterfaceApuracaoAtiva965) is the one between payables (CP) and the
		/// results (AR), as 110/137/138 ask it for their modules; PA is the RPA module.</summary>
		[Fact]
		public void TheDocumentsResultsInterfaceIsTheOneBetweenPayablesAndTheResults()
		{
			pb.Thread.Session.CustomValue["EmpresaCorrente"] = "P10";
			// Adds an active interface between the AR and CP systems for P10; the same operation
			// style must then report it active.
			pb.ExecuteNonQuery("insert into interfacessistemas (sistema1, sistema2, filtroempresa, ativa) select a.autoid, b.autoid, 'P10', true from sistemas a, sistemas b " +
				"where a.codigo = 'AR' and b.codigo = 'CP'");
			try
			{
				DataSet ret = new FrmDocumentoSv(pb).ProcessOperation("InterfaceApuracaoAtiva965",
					BrabevexRemoteMethod.MountParametersSet(new Brabevex.Collections.BrabevexHashTable(), pb.Thread));
				Assert.True(Convert.ToBoolean(ret.Tables["BrabevexPar"].Rows[0]["RetValue"]));
			}
			finally
			{
				pb.ExecuteNonQuery("delete from interfacessistemas where filtroempresa = 'P10'");
			}
		}
	}
}
