/*
 * Builds a small results-accounting fixture for one company code and then exercises the import and
 * processing screens and the server rules behind them. The fixture has a plan, a credit group and
 * a debit group, a totalizer account with one detail child, a separate expense account, a root
 * centre with three child centres, and a one-month period. The constructor sets the pt-BR culture
 * and opens a server session whose "EmpresaCorrente" value is the company. It clears leftover rows
 * and then creates the fixture through Novo. Each test writes entries or external data, runs an
 * action on the client form path or calls a server class directly, and reads the outcome back with
 * raw SQL filtered by the company code. Dispose clears the programme's rows again, deletes the
 * fixture in reverse order and restores the culture.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Reflection;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Aplicacao;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.ImportacaoFontesExternas;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.FronteiraSv;
using PelsaZa.SGE.Entidade;
using Xunit;
using static SGE.Tests.RegistroTeste;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;
using ServerSession = Brabevex.Server.Context.BrabevexSessionContext;
using ServerThread = Brabevex.Server.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// Results (part 041) and its screens ActImportacaoDeApuracao (menu 75) and ActProcessarPreLancamentos (menu 105),
	/// run through their own form component and the in-process boundary; then the rules they rest on (apportionment, block date,
	/// account checks, the external CSV/XML imports). Company AR8, its chart of results accounts and its entries are the test's own
	/// rows, written and deleted by it.
	/// </summary>
	public class ApuracaoResultadosTests : IDisposable
	{
		/// <summary>
		/// Company code used in every SQL filter and as the session's current company, so the
		/// test's rows are kept apart from any other company's.
		/// </summary>
		private const string EMPRESA = "AR8";
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// Fixture objects in creation order; Dispose walks this list backwards, so an object that
		/// references an earlier one (an account and its group, a centre and its root) is deleted
		/// before the object it points to.
		/// </summary>
		private readonly List<BrabevexPersistentObject> criados = new List<BrabevexPersistentObject>();
		/// <summary>
		/// Captured before the constructor switches the culture, so Dispose can put back whatever
		/// the thread had.
		/// </summary>
		private readonly CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
		private readonly PlanoContasApuracao plano;
		private readonly ContaDeApuracao receita, despesa, totalizadora;
		private readonly CentroResultado centro, centroA, centroB;
		private readonly PeriodoApuracao junho;

		public ApuracaoResultadosTests()
		{
			// The tests type dates as day/month/year and write amounts with a comma decimal and a
			// dot thousands separator, as in "1.234,50", which this culture reads.
			System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			// The server classes read the current company from this session value; one test swaps
			// it to check the refusal for an unknown company and then restores it.
			session.CustomValue["EmpresaCorrente"] = EMPRESA;
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			pb.OpenConnection();
			// Clears rows that a run which never reached Dispose may have left behind, so the
			// counts asserted below start from zero.
			Limpar();

			// The structure pattern "9.9.99" with three levels matches the codes used below: "3"
			// sits on level one, "3.1" on level two and "3.1.01" on level three.
			plano = Novo(new PlanoContasApuracao(pb), p => { p.Descricao = "Apuracao AR8"; p.PadraoEstruturas = "9.9.99"; p.Niveis = 3; });
			Novo(new Empresa(pb), e => { e.Codigo = EMPRESA; e.PlanoApuracaoResultados = plano; });
			GrupoDeApuracao credito = Novo(new GrupoDeApuracao(pb), g => { g.PlanoGrupo = plano; g.Estrutura = "3"; g.Descricao = "Receitas"; g.TipoCreditoDebito = "C"; });
			GrupoDeApuracao debito = Novo(new GrupoDeApuracao(pb), g => { g.PlanoGrupo = plano; g.Estrutura = "4"; g.Descricao = "Despesas"; g.TipoCreditoDebito = "D"; });
			// Totalizer ("T") account; the check test expects it to be refused where the detail
			// ("D") account under it is accepted.
			totalizadora = NovaConta("3.1", 8301, "Receitas operacionais", "T", credito, null);
			receita = NovaConta("3.1.01", 8302, "Vendas", "D", credito, totalizadora);
			despesa = NovaConta("4.1.01", 8401, "Fretes", "D", debito, null);
			// Root centre with reduced code 8800 and children 8801 to 8803; their structures 8.01
			// < 8.02 < 8.03 fix the order in which Saldos lists balances.
			CentroResultado raiz = Novo(new CentroResultado(pb), c => { c.Estrutura = "8"; c.Descricao = "AR8"; c.CodigoReduzido = 8800; });
			centro = Novo(new CentroResultado(pb), c => { c.Estrutura = "8.01"; c.Descricao = "Administracao AR8"; c.CodigoReduzido = 8801; c.CentroPai = raiz; });
			centroA = Novo(new CentroResultado(pb), c => { c.Estrutura = "8.02"; c.Descricao = "Fabrica AR8"; c.CodigoReduzido = 8802; c.CentroPai = raiz; });
			centroB = Novo(new CentroResultado(pb), c => { c.Estrutura = "8.03"; c.Descricao = "Loja AR8"; c.CodigoReduzido = 8803; c.CentroPai = raiz; });
			// A single-month period; entries dated after its last day are outside it and are left
			// out of its totals.
			junho = Novo(new PeriodoApuracao(pb), p => { p.DataInicio = new DateTime(2031, 6, 1); p.DataFim = new DateTime(2031, 6, 30); p.Descricao = "Junho 2031 AR8"; });
		}

		public void Dispose()
		{
			// The rows written by the programme reference the fixture's company, accounts and
			// centres, so they are removed before those objects are deleted.
			Limpar();
			for (int i = criados.Count - 1; i >= 0; i--)
				criados[i].Delete();
			pb.Dispose();
			System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
		}

		/// <summary>Rows the programme writes for company AR8 (entries, balances, import and processing marks).</summary>
		private void Limpar()
		{
			// Relations are deleted before the entries they point to; each statement binds the
			// company code as @p0, and the last one reaches the processed periods through the
			// company's autoid.
			foreach (string sql in new[] {
				"delete from relacoeslancamentossaldosapuracao where lancamento in (select autoid from lancamentosdeapuracao where filtroempresa = @p0)",
				"delete from lancamentosdeapuracao where filtroempresa = @p0", "delete from saldoscalculadosnosperiodos where filtroempresa = @p0",
				"delete from informacoesimportacao where empresainfimportacao = @p0", "delete from prelancsexapuracao where filtroempresa = @p0",
				"delete from periodosprocessadosapuracao where empresaprocessada in (select autoid from empresas where codigo = @p0)" })
				pb.ExecuteNonQuery(sql, EMPRESA);
		}

		/// <summary>
		/// Creates, fills through the caller's setter, saves and then records the object for
		/// Dispose; if Update throws, the object is never added to the list.
		/// </summary>
		private T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			criados.Add(obj);
			return obj;
		}

		private ContaDeApuracao NovaConta(string estrutura, int codigo, string descricao, string tipo, GrupoDeApuracao grupo, ContaDeApuracao pai)
		{
			// FiltroPlanoContas is set to the plan's description.
			return Novo(new ContaDeApuracao(pb), c => { c.Estrutura = estrutura; c.CodigoReduzido = codigo; c.Descricao = descricao; c.TipoDetalheTotalizador = tipo;
				c.GrupoResultado = grupo; c.ContaPai = pai; c.FiltroPlanoContas = plano.Descricao; });
		}

		/// <summary>
		/// Writes a manual entry with no apportionment class ("N") and the same competence and
		/// realized-cash value; it is not added to the fixture list, because Limpar removes entries
		/// by company.
		/// </summary>
		private LancamentoDeApuracao Lancar(ContaDeApuracao conta, CentroResultado centroLancamento, DateTime data, decimal valor)
		{
			LancamentoDeApuracao l = new LancamentoDeApuracao(pb);
			l.CreateNew();
			l.ContaLancamento = conta; l.CentroLancamento = centroLancamento; l.Data = data; l.FiltroEmpresa = EMPRESA; l.ClassificacaoRateio = "N";
			l.ValorCompetencia = valor; l.ValorCaixaRealizado = valor; l.Manual = true; l.Historico = "Teste AR8";
			l.Update();
			return l;
		}

		/// <summary>
		/// Competence balances of one account in the fixture period, one per centre, ordered by
		/// centre structure; for example, balances on centres 8.01, 8.02 and 8.03 come back in that
		/// order.
		/// </summary>
		private List<decimal> Saldos(ContaDeApuracao conta)
		{
			DataTable t = pb.ExecuteQuery("select saldocompetencia from saldoscalculadosnosperiodos s join centrosresultados c on c.autoid = s.centrosaldo " +
				"where s.filtroempresa = @p0 and s.periodosaldo = @p1 and s.contasaldo = @p2 order by c.estrutura", EMPRESA, junho.AutoId, conta.AutoId);
			List<decimal> valores = new List<decimal>();
			foreach (DataRow r in t.Rows)
				valores.Add(Convert.ToDecimal(r[0]));
			return valores;
		}

		/// <summary>
		/// Logs in through the shared helper, sets the current company and prepares the form by
		/// provider name and menu number; Responder gathers the text of any modal box that opens.
		/// The method asserts that the form has the requested type and that no message appeared,
		/// and on failure it reports the thread exception's package, number and description.
		/// </summary>
		private static T AbrirTela<T>(int menu, out ClientThread thread) where T : class
		{
			thread = Logado();
			thread.Session.CustomValue["EmpresaCorrente"] = EMPRESA;
			IFrmBrabevex frm = null;
			ClientThread t = thread;
			List<string> mensagens = Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE",
				"PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira", typeof(T).Name), ref frm, "", menu, t); });
			Assert.True(frm is T, "[" + thread.Exception.Package + "," + thread.Exception.Number + "] " + thread.Exception.FullDescription);
			Assert.Empty(mensagens);
			return frm as T;
		}

		/// <summary>
		/// Validates the value into the named field as if it had been typed, so the field's own
		/// parsing and checks run.
		/// </summary>
		private static void Digitar(BrabevexForm form, string campo, object valor)
		{
			((BrabevexField)form.Compons[campo]).Validate(valor);
		}

		/// <summary>
		/// Runs the action's pre-step and then the action inside Responder; the scheduled and
		/// success flags are ignored.
		/// </summary>
		private static bool Executar(BrabevexActionForm form, out DataSet resultado, out List<string> mensagens)
		{
			bool agendado, sucesso;
			DataSet set = null;
			mensagens = Responder(delegate { form.ExecutePre(); form.Execute(out agendado, out sucesso, out set); });
			resultado = set;
			// Success needs both a returned DataSet and an exception number of zero on the form's
			// thread.
			return set != null && form.Thread.Exception.Number == 0;
		}

		[Fact]
		public void ActImportacaoDeApuracaoImportsTheExportEntriesOfTheRangeAndRecordsTheImport()
		{
			// One export pre-entry (document 77) dated inside the range typed below; importing it
			// should produce one entry with the same value and history.
			Novo(new PreLancEXApuracao(pb), p => { p.DocumentoApuracao = 77; p.Data = new DateTime(2031, 6, 10); p.FiltroEmpresa = EMPRESA;
				p.CentroApuracao = centro; p.ContaApuracao = receita; p.Valor = 1500m; p.Historico = "Exportacao 77"; });
			ClientThread thread;
			ActImportacaoDeApuracao tela = AbrirTela<ActImportacaoDeApuracao>(75, out thread);
			Digitar(tela.FormCompon, "DataInicial", "01/06/2031");
			Digitar(tela.FormCompon, "DataFinal", "30/06/2031");
			DataSet resultado;
			List<string> mensagens;
			Assert.True(Executar(tela.FormCompon, out resultado, out mensagens), thread.Exception.FullDescription + string.Join("|", mensagens));
			DataTable lancs = pb.ExecuteQuery("select valorcompetencia, historico, manual from lancamentosdeapuracao where filtroempresa = @p0", EMPRESA);
			Assert.Equal(1, lancs.Rows.Count);
			Assert.Equal(1500m, Convert.ToDecimal(lancs.Rows[0][0]));
			Assert.Equal("Exportacao 77", lancs.Rows[0][1]);
			// The result's "Importacao" table reports the session user as responsible and the
			// start date as day/month/year text.
			Assert.Equal("admin", resultado.Tables["Importacao"].Rows[0]["Responsavel"]);
			Assert.Equal("01/06/2031", resultado.Tables["Importacao"].Rows[0]["DataInicioObtencao"]);
		}

		[Fact]
		public void ActProcessarPreLancamentosTotalsThePeriodAndMarksItProcessed()
		{
			// Two entries inside the period (100 + 50 = 150) and one dated the day after its last
			// day (999, left out), so the single centre's balance is 150.
			Lancar(receita, centro, new DateTime(2031, 6, 5), 100m);
			Lancar(receita, centro, new DateTime(2031, 6, 25), 50m);
			Lancar(receita, centro, new DateTime(2031, 7, 1), 999m);
			ClientThread thread;
			ActProcessarPreLancamentos tela = AbrirTela<ActProcessarPreLancamentos>(105, out thread);
			// The period field takes the period's autoid.
			Digitar(tela.FormCompon, "Periodo", junho.AutoId);
			DataSet resultado;
			List<string> mensagens;
			Assert.True(Executar(tela.FormCompon, out resultado, out mensagens), thread.Exception.FullDescription + string.Join("|", mensagens));
			Assert.Equal(new List<decimal> { 150m }, Saldos(receita));
			// With one account on one centre, the "Periodo" result counts exactly one balance row.
			Assert.Equal(1, resultado.Tables["Periodo"].Rows[0]["Saldos"]);
			BrabevexHashTable info = new BrabevexHashTable();
			// The period information comes back as a string, which is loaded into a hash table to
			// read the last processing's responsible user.
			info.LoadString(tela.obterInformacoesPeriodo(junho.AutoId));
			Assert.Equal("admin", info["ResponsavelUltimoProc"]);
		}

		[Fact]
		public void ProcessingAppliesTheApportionmentAndReprocessingDoesNotDoubleIt()
		{
			// One expense of 100 on centre 8.01, which the apportionment rule below splits between
			// centres 8.02 and 8.03.
			Lancar(despesa, centro, new DateTime(2031, 6, 7), 100m);
			OrigemRateio origem = Novo(new OrigemRateio(pb), o => { o.EmpresaOrigem = EMPRESA; o.CentroOrigem = centro; o.ContaOrigem = despesa;
				o.DataInicialVigencia = new DateTime(2031, 1, 1); o.DataFinalVigencia = new DateTime(2031, 12, 31); });
			Novo(new DestinoRateio(pb), d => { d.Origem = origem; d.CentroDestino = centroA; d.ContaDestino = despesa; d.PorcentagemRateada = 0.333m; });
			Novo(new DestinoRateio(pb), d => { d.Origem = origem; d.CentroDestino = centroB; d.ContaDestino = despesa; d.PorcentagemRateada = 0.667m; });
			ActProcessarPreLancamentosSv sv = new ActProcessarPreLancamentosSv(pb);
			// The same period is processed once by autoid and once by its EKey; the second run
			// must replace the first run's apportionment rather than add to it.
			sv.Processar(junho.AutoId, "C");
			sv.Processar(junho.EKey, "C");
			// the source keeps its own balance (classified "O"), the destinations share it, the last one takes the rounding rest
			Assert.Equal(new List<decimal> { 100m, 33.30m, 66.70m }, Saldos(despesa));
			// The manual entry plus one per destination gives three entries; a second run that
			// added its own apportionment would leave more.
			Assert.Equal(3, Convert.ToInt32(pb.ExecuteQuery("select count(*) from lancamentosdeapuracao where filtroempresa = @p0", EMPRESA).Rows[0][0]));
		}

		[Fact]
		public void TheServersRefuseEmptyRequiredFieldsAndASessionWithoutCompany()
		{
			ActImportacaoDeApuracaoSv importacao = new ActImportacaoDeApuracaoSv(pb);
			// MinValue dates are read as empty, so the import is refused with number 1, under the
			// import server's own package.
			Assert.ThrowsAny<Exception>(() => importacao.Importar(DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, "C"));
			Assert.Equal(ActImportacaoDeApuracaoSv.PACKAGE, pb.Thread.Exception.Package);
			Assert.Equal(1L, pb.Thread.Exception.Number);
			// An empty period key is refused with the same number.
			Assert.ThrowsAny<Exception>(() => new ActProcessarPreLancamentosSv(pb).Processar("", "C"));
			Assert.Equal(1L, pb.Thread.Exception.Number);
			((IDictionary)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = "SEM-AR8";
			// A company code that has no row is refused with number 2.
			Assert.ThrowsAny<Exception>(() => importacao.Importar(new DateTime(2031, 6, 1), DateTime.MinValue, DateTime.MinValue, "C"));
			Assert.Equal(2L, pb.Thread.Exception.Number);
			((IDictionary)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = EMPRESA;
		}

		[Fact]
		public void TheBlockDateStopsEntriesOnOrBeforeIt()
		{
			// Passing only the third date records a block date, with no import range.
			new ActImportacaoDeApuracaoSv(pb).Importar(DateTime.MinValue, DateTime.MinValue, new DateTime(2031, 6, 15), "C");
			ControleImportacao controle = new ControleImportacao(pb);
			Assert.Equal(new DateTime(2031, 6, 15), controle.ObterDataBloqueio());
			// An entry on the block date itself is refused with number 6, while the day after
			// passes.
			Assert.ThrowsAny<Exception>(() => controle.CrivoDataBloqueio(new DateTime(2031, 6, 15)));
			Assert.Equal(6L, pb.Thread.Exception.Number);
			controle.CrivoDataBloqueio(new DateTime(2031, 6, 16));
		}

		[Fact]
		public void AccountAndCentreChecksRefuseTotalizersAndBarredSides()
		{
			// With the same first three arguments, the totalizer is refused; the detail account is
			// refused when the fourth argument is true and accepted when the fifth is true
			// instead.
			Assert.ThrowsAny<Exception>(() => totalizadora.CrivoContaApuracao(true, false, true, false, false));
			Assert.ThrowsAny<Exception>(() => receita.CrivoContaApuracao(true, false, true, true, false));
			receita.CrivoContaApuracao(true, false, true, false, true);
			ControleCentroResultado centros = new ControleCentroResultado(pb);
			// A centre is looked up by its reduced code: 8802 returns the 8.02 centre.
			Assert.Equal(centroA.AutoId, centros.ObterCentroResultado(8802).AutoId);
			// The root centre is refused and a child centre is accepted under the same flags.
			Assert.ThrowsAny<Exception>(() => centros.CrivoCentroResultados(centros.ObterCentroResultado(8800), true, false, true));
			centros.CrivoCentroResultados(centroA, true, false, true);
		}

		[Fact]
		public void TheBudgetCsvAddsTheBudgetToTheBalancesOfItsPeriods()
		{
			// Maps the external code "VND" to the plan as budget data, sending 100 % of it
			// (Percentual 1) to the sales account.
			MapeamentoExternoContasApuracao mapa = Novo(new MapeamentoExternoContasApuracao(pb), m => { m.PlanoContas = plano; m.CodigoExterno = "VND"; m.Orcado = true; });
			Novo(new ItemMapeamentoExternoContasApuracao(pb), i => { i.Mapeamento = mapa; i.ContaMapeada = receita; i.Percentual = 1m; });
			ImportadorOrcamentoCSV csv = new ImportadorOrcamentoCSV(pb, centro);
			// The CSV header holds a code, a description and one month column; the row's
			// "1.234,50" is 1234.50 and becomes the budget balance of the sales account for the
			// matching period.
			PelsaZa.OfficeManager.DefinicoesGn.ErrosProcessamento erros = csv.Importar("\"Cod.\";\"Descricao\";\"06/2031\"\nVND;Vendas;1.234,50\n");
			Assert.Equal(0, erros.Dados.Rows.Count);
			DataTable t = pb.ExecuteQuery("select saldoorcado from saldoscalculadosnosperiodos where filtroempresa = @p0 and periodosaldo = @p1 and contasaldo = @p2",
				EMPRESA, junho.AutoId, receita.AutoId);
			Assert.Equal(1234.50m, Convert.ToDecimal(t.Rows[0][0]));
		}

		[Fact]
		public void TheEntriesXmlOfAnExternalSystemBecomeEntriesAndABadCodeIsLogged()
		{
			// The XML names the account and centre by reduced code (8401 is the expense account,
			// 8802 the 8.02 centre), writes amounts with a dot decimal, and records the Sistema
			// attribute as the entry's external origin.
			string xml = "<?xml version=\"1.0\"?>\n<LancamentosApuracao Sistema=\"FOLHA\">\n  <Lancamento>\n    <Data>12/06/2031</Data>\n" +
				"    <ContaApuracao>8401</ContaApuracao>\n    <CentroResultado>8802</CentroResultado>\n    <Historico>Folha junho</Historico>\n" +
				"    <ValorCompetencia>250.00</ValorCompetencia>\n    <ValorCaixaPrevisto>0</ValorCaixaPrevisto>\n" +
				"    <ValorCaixaRealizado>250.00</ValorCaixaRealizado>\n  </Lancamento>\n</LancamentosApuracao>\n";
			PelsaZa.OfficeManager.DefinicoesGn.ErrosProcessamento erros = new ImportadorLancamentosXML(pb).Importar(xml);
			Assert.Equal(0, erros.Dados.Rows.Count);
			DataTable t = pb.ExecuteQuery("select valorcompetencia, sistemaexternoorigem, centrolancamento from lancamentosdeapuracao where filtroempresa = @p0", EMPRESA);
			Assert.Equal(1, t.Rows.Count);
			Assert.Equal(250m, Convert.ToDecimal(t.Rows[0][0]));
			Assert.Equal("FOLHA", t.Rows[0][1]);
			Assert.Equal(centroA.AutoId, Convert.ToInt32(t.Rows[0][2]));
			// No centre has reduced code 9999, so the same document yields logged error rows.
			erros = new ImportadorLancamentosXML(pb).Importar(xml.Replace("8802", "9999"));
			Assert.True(erros.Dados.Rows.Count > 0);
		}
	}
}
