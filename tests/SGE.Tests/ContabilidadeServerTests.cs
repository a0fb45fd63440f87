/*
 * Checks the accounting server controls against a fixed set of rows that the constructor writes
 * through one persistence broker inside an open transaction: a three-level chart with four groups,
 * five double-entry items in three batches, and a company set up for the digital bookkeeping
 * files. Each test reads those rows, or adds to them, and asserts amounts traced from them, such
 * as cash at the end of February of 1000 + 500 − 200 = 1300. The small helpers create objects,
 * look a row up by structure and pick file records by their type code.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using Brabevex.Collections;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Controladoria.Contabilidade.ControleSv;
using PelsaZa.SGE.Controladoria.Contabilidade.DefinicoesGn;
using PelsaZa.SGE.Controladoria.Contabilidade.Entidade;
using PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv;
using PelsaZa.SGE.Entidade;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// Parts 046 and 170 (accounting server side): batches, journal, trial balance, ledger, closing, groups, standard histories, the closing
	/// report, the ECD / FCONT / MANAD files and the entry complements, on the database of db/setup.sh (each test in a transaction that is
	/// rolled back). Chart "9.9.99": 1 assets (1.1.01 cash), 2 liabilities (2.1 equity: 2.1.01 capital, 2.1.02 retained earnings),
	/// 3 revenues (3.1.01 sales), 4 expenses (4.1.01 costs). Entries of 2024: 15/01 cash 1000 / capital, 20/01 cash 500 / sales,
	/// 25/02 costs 200 / cash; closing on 31/12 (batch EE311224): sales 500 / retained, retained 200 / costs.
	/// </summary>
	public class ContabilidadeServerTests : IDisposable
	{
		/// <summary>
		/// Shared by every helper and control in a test; all rows written through it stay inside
		/// the transaction begun in the constructor.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;
		private readonly CultureInfo cultura;
		private readonly Empresa empresa;
		private readonly EmpresaContabil empresaContabil;
		private readonly PlanoContas plano;
		/// <summary>
		/// Accounts whose balances the tests read; patrimonio and lucros are also wired into the
		/// accounting company as its equity and closing accounts.
		/// </summary>
		private readonly Conta caixa, capital, lucros, vendas, custos, patrimonio, ativo, receitas;
		private readonly Lote loteJaneiro, loteEncerramento;
		private readonly HistoricoPadronizado historico;

		public ContabilidadeServerTests()
		{
			cultura = Thread.CurrentThread.CurrentCulture;
			// pt-BR is set before any row is written or read, so date and number text follows it;
			// the layout test, for example, expects 3000 shown as 3.000,00.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
			BrabevexSessionContext session = new BrabevexSessionContext(new BrabevexApplicationContext());
			session.UserId = "admin";
			// The controls under test read the current company from this session value, which
			// matches the Codigo of both companies and the filters of the entries.
			session.CustomValue["EmpresaCorrente"] = "CT1";
			pb = new BrabevexPersistenceBroker(new BrabevexThreadContext(session));
			pb.OpenConnection();
			// All rows below are written inside this transaction, which Dispose ends.
			pb.BeginTransaction();

			plano = Novo(new PlanoContas(pb), p => { p.Descricao = "Plano CT1"; p.PadraoEstruturas = "9.9.99"; p.Niveis = 3; });
			Municipio cidade = Novo(new Municipio(pb), m => { m.Nome = "Belo Horizonte"; m.CodigoIBGE = "3106200"; });
			Estado estado = Novo(new Estado(pb), e => { e.Sigla = "MG"; e.Nome = "Minas Gerais"; });
			Endereco endereco = Novo(new Endereco(pb), e => { e.Logradouro = "Rua A"; e.Numero = 10; e.CEP = "30000000"; e.Cidade = cidade; e.EstadoEndereco = estado; });
			Pessoa pessoaEmpresa = Novo(new Pessoa(pb), p => { p.Nome = "Siderurgica CT1"; p.RazaoSocial = "Siderurgica CT1 Ltda"; p.Tipo = "J";
				p.CNP = "12345678000190"; p.InscrEstadual = "0012345670011"; p.EnderecoPessoa = endereco; });
			Pessoa contador = Novo(new Pessoa(pb), p => { p.Nome = "Carlos Contador"; p.Tipo = "F"; p.CNP = "12345678909"; });
			QualificadorAssinanteSPED qContador = Novo(new QualificadorAssinanteSPED(pb), q => { q.Codigo = "900"; q.Nome = "Contador"; });
			QualificadorAssinanteSPED qAdministrador = Novo(new QualificadorAssinanteSPED(pb), q => { q.Codigo = "205"; q.Nome = "Administrador"; });

			// Groups must exist before NovaConta, which looks up each account's group by the first
			// character of its structure; group 3 is the only one flagged for revenues and group 4
			// the only one for expenses.
			Grupo("1", "01", "D", false, false);
			Grupo("2", "02", "C", false, false);
			Grupo("3", "03", "C", true, false);
			Grupo("4", "04", "D", false, true);
			// Parents are created before their children so each ContaPai already exists; T marks
			// the totalling levels and D the detail accounts that take entries.
			ativo = NovaConta("1", 1, "Ativo", "D", "T", null);
			Conta circulante = NovaConta("1.1", 2, "Ativo Circulante", "D", "T", ativo);
			caixa = NovaConta("1.1.01", 3, "Caixa", "D", "D", circulante);
			Conta passivo = NovaConta("2", 4, "Passivo", "C", "T", null);
			patrimonio = NovaConta("2.1", 5, "Patrimonio Liquido", "C", "T", passivo);
			capital = NovaConta("2.1.01", 6, "Capital Social", "C", "D", patrimonio);
			lucros = NovaConta("2.1.02", 7, "Lucros Acumulados", "C", "D", patrimonio);
			receitas = NovaConta("3", 8, "Receitas", "C", "T", null);
			Conta receitasOperacionais = NovaConta("3.1", 9, "Receitas Operacionais", "C", "T", receitas);
			vendas = NovaConta("3.1.01", 10, "Vendas", "C", "D", receitasOperacionais);
			Conta despesas = NovaConta("4", 11, "Despesas", "D", "T", null);
			Conta despesasOperacionais = NovaConta("4.1", 12, "Despesas Operacionais", "D", "T", despesas);
			custos = NovaConta("4.1.01", 13, "Custos", "D", "D", despesasOperacionais);

			// Wires in the equity account (2.1) and the closing account (2.1.02, retained
			// earnings) that the closing and the ECD use; clearing ContaPatrimonioLiquido makes
			// the ECD refuse, as one test shows.
			empresaContabil = Novo(new EmpresaContabil(pb), e => { e.Codigo = "CT1"; e.PlanoEmpresa = plano; e.Contador = contador; e.CrcContador = "MG-123456";
				e.ContaPatrimonioLiquido = patrimonio; e.ContaEncerramento = lucros; e.RegistroJuntaComercial = "31200000001";
				e.DataRegJuntaComercial = new DateTime(2000, 5, 2); e.QualificadorAssinanteContador = qContador.AutoId;
				e.QualificadorAssinanteResponsav = qAdministrador.AutoId; e.ResponsavelContabil = pessoaEmpresa; });
			empresa = Novo(new Empresa(pb), e => { e.Codigo = "CT1"; e.Pessoa = pessoaEmpresa; e.EmpresaContabil = empresaContabil; });

			// The pattern has two # markers, the same pattern the history test fills with two
			// complements.
			historico = Novo(new HistoricoPadronizado(pb), h => { h.Codigo = "001"; h.Padrao = "Venda # a #"; });
			// Each batch total equals the sum of its items: 1000 + 500 = 1500 in January, 200 in
			// February and 500 + 200 = 700 at closing.
			loteJaneiro = NovoLote("CP150124", 1500);
			Lote loteFevereiro = NovoLote("CP250224", 200);
			loteEncerramento = NovoLote("EE311224", 700);
			Lancar(loteJaneiro, 1, new DateTime(2024, 1, 15), caixa, capital, 1000, "Integralizacao de capital");
			Lancar(loteJaneiro, 2, new DateTime(2024, 1, 20), caixa, vendas, 500, "Venda a vista");
			Lancar(loteFevereiro, 1, new DateTime(2024, 2, 25), custos, caixa, 200, "Pagamento de custos");
			// The closing batch moves sales (500) and costs (200) into retained earnings, leaving
			// 500 − 200 = 300 there and zero in both result accounts.
			Lancar(loteEncerramento, 1, new DateTime(2024, 12, 31), vendas, lucros, 500, "Encerramento das receitas");
			Lancar(loteEncerramento, 2, new DateTime(2024, 12, 31), lucros, custos, 200, "Encerramento das despesas");
		}

		public void Dispose()
		{
			// Ends the transaction before closing the connection that carries it, then restores
			// the thread culture.
			pb.CloseTransaction();
			pb.CloseConnection();
			Thread.CurrentThread.CurrentCulture = cultura;
		}

		/// <summary>
		/// Creates an object in the order the persistence layer needs: CreateNew, then the caller's
		/// field values, then Update, which writes the row.
		/// </summary>
		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			return obj;
		}

		/// <summary>
		/// The structure text is parsed to a short, so only numeric first-level codes such as "1"
		/// to "4" work here.
		/// </summary>
		private void Grupo(string estrutura, string tipo, string natureza, bool receitas, bool despesas)
		{
			Novo(new GrupoContabil(pb), g => { g.PlanoGrupo = plano; g.Estrutura = short.Parse(estrutura); g.Descricao = "Grupo " + estrutura;
				g.TipoAtivoPassivo = tipo; g.TipoCreditoDebito = natureza; g.ComposicaoReceitas = receitas; g.ComposicaoDespesas = despesas; });
		}

		private Conta NovaConta(string estrutura, int codigo, string descricao, string natureza, string tipo, Conta pai)
		{
			// Loads every group of the chart on each call and picks the one whose structure equals
			// the account's first character, so "3.1.01" gets group 3; First throws if Grupo has
			// not created that group yet.
			GruposContabeis grupos = new GruposContabeis(pb);
			grupos.FilterByPlanoGrupo(plano);
			grupos.LoadSet();
			GrupoContabil grupo = grupos.Cast<GrupoContabil>().First(g => g.Estrutura.ToString() == estrutura.Substring(0, 1));
			return Novo(new Conta(pb), c => { c.Estrutura = estrutura; c.CodigoReduzido = codigo; c.Descricao = descricao; c.TipoCreditoDebito = natureza;
				c.TipoDetalheTotalizador = tipo; c.FiltroPlanoContas = plano.EKey; c.ContaPai = pai; c.GrupoConta = grupo; });
		}

		private Lote NovoLote(string identificador, decimal total)
		{
			return Novo(new Lote(pb), l => { l.Identificador = identificador; l.EmpresaContabilLote = empresaContabil; l.ValorTotal = total; });
		}

		private void Lancar(Lote lote, short numero, DateTime data, Conta debito, Conta credito, decimal valor, string texto)
		{
			// Each call writes its own entry header with a single item that holds both the debit
			// and the credit account, so every value appears once on each side.
			Lancamento lancamento = Novo(new Lancamento(pb), l => { l.LoteLancamento = lote; l.Numero = numero; l.Data = data;
				l.FiltroEmpresaContabil = "CT1"; l.FiltroEmpresaNormal = "CT1"; });
			Novo(new ItemLancamento(pb), i => { i.LancamentoDono = lancamento; i.ContaDebito = debito; i.ContaCredito = credito; i.Valor = valor;
				// The item carries both sides with an empty TipoCreditoDebito; the journal test
				// reads HistoricoCompilado back as its Historico column.
				i.TipoCreditoDebito = ""; i.HistoricoItemLancamento = historico; i.HistoricoCompilado = texto; i.FiltroEmpresaContabil = "CT1"; });
		}

		private static DataRow Linha(DataTable tabela, string estrutura)
		{
			// Single throws unless exactly one row has that structure, so a missing or doubled
			// account fails the test at the lookup.
			return tabela.Select("Estrutura = '" + estrutura + "'").Single();
		}

		private static string[] Registros(string arquivo, string registro)
		{
			// Splits on Environment.NewLine and keeps the lines that open with |code|, for example
			// "|I155|..." when the code is "I155".
			return arquivo.Split(new[] { Environment.NewLine }, StringSplitOptions.None).Where(l => l.StartsWith("|" + registro + "|")).ToArray();
		}

		// --- jobs -----------------------------------------------------------------------------------------------------------------

		[Fact]
		public void Lote_NumeraLancamentosEPesquisaLotes()
		{
			ControleLote controle = new ControleLote(pb);
			// The January batch holds items 1 and 2, so the next number is 3; its latest entry
			// date is 20/01.
			Assert.Equal(3, controle.ObterNumeroProximoLancamento("CP150124"));
			Assert.Equal(new DateTime(2024, 1, 20), controle.ObterMaiorDataLancamento(loteJaneiro.AutoId));
			Assert.Null(controle.ObterLote("XX010124"));
			// Filtering by a total of 700 leaves only the closing batch.
			LoteVO lotes = controle.RecuperarLotes("", 700);
			Assert.Equal("EE311224", lotes.Lotes.Rows.Cast<LoteVO.LotesRow>().Single().Identificador);
			// As asserted, CP identifiers carry day, month and two-digit year (150324), while FP
			// ones carry only month and year (0324).
			Assert.Equal("CP150324", controle.GerarIdentificador("CP", new DateTime(2024, 3, 15)));
			Assert.Equal("FP0324", controle.GerarIdentificador("FP", new DateTime(2024, 3, 15)));
		}

		[Fact]
		public void DiarioGeral_ListaItensNaOrdemDoDiario()
		{
			// January only: the two items of batch CP150124, in the order they were entered.
			BrabevexPersistentCollection diario = new ControleDiarioGeral(pb).ObterDadosDiarioGeral(new DateTime(2024, 1, 1), new DateTime(2024, 1, 31), "", "C");
			DataTable t = diario.BrabevexObjectsTable;
			Assert.Equal(2, t.Rows.Count);
			Assert.Equal("Integralizacao de capital", t.Rows[0]["Historico"]);
			Assert.Equal("1.1.01", t.Rows[1]["EstruturaContaDebito"]);
			Assert.Equal("3.1.01", t.Rows[1]["EstruturaContaCredito"]);
			Assert.Equal(500m, Convert.ToDecimal(t.Rows[1]["Valor"]));
			Assert.Equal("CP150124", t.Rows[1]["Lote"]);
		}

		[Fact]
		public void Balancete_SaldosPelaNaturezaETotalizadoras()
		{
			// February: cash opens at 1000 + 500 = 1500, takes one credit of 200 and closes at
			// 1300; sales keep their January 500; totalling account 1 equals its only detail
			// account; 2.1 shows the capital of 1000 because retained earnings are still zero
			// before closing.
			DataTable b = new ControleBalancete(pb).ObterDadosBalancete(new DateTime(2024, 2, 1), new DateTime(2024, 2, 29), null, 0, "", "", "").Tables[0];
			DataRow caixaFev = Linha(b, "1.1.01");
			Assert.Equal(1500m, caixaFev["SaldoAnterior"]);
			Assert.Equal(0m, caixaFev["Debitos"]);
			Assert.Equal(200m, caixaFev["Creditos"]);
			Assert.Equal(1300m, caixaFev["SaldoAtual"]);
			Assert.Equal(500m, Linha(b, "3.1.01")["SaldoAtual"]);
			Assert.Equal(1300m, Linha(b, "1")["SaldoAtual"]);
			Assert.Equal(1000m, Linha(b, "2.1")["SaldoAtual"]);
			// A level argument of 1 keeps only the four first-level accounts, 1 to 4.
			DataTable nivel1 = new ControleBalancete(pb).ObterDadosBalancete(new DateTime(2024, 2, 1), new DateTime(2024, 2, 29), null, 1, "", "", "").Tables[0];
			Assert.Equal(4, nivel1.Rows.Count);
		}

		[Fact]
		public void Razao_DebitosECreditosPorConta()
		{
			// Cash has three movements in the year: debits of 1000 and 500, and a credit of 200.
			DataTable r = new ControleRazao(pb).ObterDadosRazao(new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), false, caixa, "", "", "").Tables[0];
			Assert.Equal(3, r.Rows.Count);
			Assert.Equal(1500m, r.Rows.Cast<DataRow>().Sum(l => (decimal)l["Debito"]));
			Assert.Equal(200m, r.Rows.Cast<DataRow>().Sum(l => (decimal)l["Credito"]));
			// With every account included, the five items give ten lines, one for the debit side
			// and one for the credit side of each.
			DataTable todos = new ControleRazao(pb).ObterDadosRazao(new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), true, null, "", "", "").Tables[0];
			Assert.Equal(10, todos.Rows.Count);
		}

		[Fact]
		public void Encerramento_DatasESaldosDeResultadoAntesDoEncerramento()
		{
			// Only 31/12 has closing entries, from batch EE311224.
			ArrayList datas = new ControleEncerramento(pb).ObterDatasEncerramento(new DateTime(2024, 1, 1), new DateTime(2024, 12, 31));
			Assert.Equal(new object[] { new DateTime(2024, 12, 31) }, datas.ToArray());
			// Result account balances before closing are sales 500 and costs 200, read from the
			// column named by ItemLancamento.Valor_Name.
			DataTable saldos = new ControleLancamento(pb).ObterSaldosContasAntesEncerramento(new DateTime(2024, 12, 31), "", -1);
			Assert.Equal(new[] { "3.1.01", "4.1.01" }, saldos.Rows.Cast<DataRow>().Select(l => (string)l["Estrutura"]).OrderBy(e => e).ToArray());
			Assert.Equal(500m, Linha(saldos, "3.1.01")[ItemLancamento.Valor_Name]);
			Assert.Equal(200m, Linha(saldos, "4.1.01")[ItemLancamento.Valor_Name]);
			// After the closing batch, the year's trial balance shows sales at 0 and retained
			// earnings at 500 − 200 = 300.
			DataTable depois = new ControleBalancete(pb).ObterDadosBalancete(new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), null, 0, "", "", "").Tables[0];
			Assert.Equal(0m, Linha(depois, "3.1.01")["SaldoAtual"]);
			Assert.Equal(300m, Linha(depois, "2.1.02")["SaldoAtual"]);
		}

		[Fact]
		public void GrupoContabil_PertencaEGruposDoPlano()
		{
			ControleGrupoContabil controle = new ControleGrupoContabil(pb);
			// "3.1.01" falls in group 3, and an empty structure falls in no group.
			Assert.True(controle.ContaPertenceGrupo("3.1.01", 3));
			Assert.False(controle.ContaPertenceGrupo("", 3));
			// Group 3 is the only one with ComposicaoReceitas set, so costs (group 4) do not
			// belong to it.
			GruposContabeis receitasGrupos = controle.ObterGrupoReceitas();
			Assert.True(controle.ContaPertenceGrupo("3.1.01", receitasGrupos));
			Assert.False(controle.ContaPertenceGrupo("4.1.01", receitasGrupos));
			// Only group 1 is created with type "01".
			Assert.Equal(1, controle.ObterGrupoAtivo().ObjectsCount);
			// A null structure with a null group is refused with ArgumentNullException rather than
			// answered with false.
			Assert.Throws<ArgumentNullException>(() => controle.ContaPertenceGrupo(null, (GrupoContabil)null));
		}

		[Fact]
		public void HistoricoPadronizado_MontaHistoricoECompoeComplementos()
		{
			ControleHistoricoPadronizado controle = new ControleHistoricoPadronizado(pb);
			Assert.Equal(historico.AutoId, controle.ObterHistoricoPadronizado("001").AutoId);
			Assert.Null(controle.ObterHistoricoPadronizado("999"));
			// Each # is replaced, in order, by the next ;-separated complement.
			Assert.Equal("Venda NF 12 a Cliente X", controle.MontarHistoricoCompleto("Venda # a #", "NF 12;Cliente X"));
			// Expected to be empty for this pattern, although it has one # and one complement.
			Assert.Equal("", controle.MontarHistoricoCompleto("Inexistente #", "a"));
			// The leading empty part is dropped, while the empty part between a and b is kept as
			// ;;.
			Assert.Equal("a;;b", ControleHistoricoPadronizado.GerarComplemento(new[] { "", "a", "", "b" }));
		}

		[Fact]
		public void RelatorioFechamento_GrafoDeOperandos()
		{
			GrafoOperandos grafo = new GrafoOperandos();
			// The root vertex is at level 1, shows Valor1 and supplies the report's conclusive
			// value.
			Operando resultado = new Operando { Identificador = 1, Descricao = "Resultado", Nivel = 1, MostrarValor1 = true, AgrupadorValorConclusivo = true };
			grafo.Vertices.Add(new VerticeOperando { Operando = resultado });
			// Children of vertex 1 add group 3 and subtract group 4, giving 500 − 200 = 300 only
			// from balances before closing, since both accounts are zero after batch EE311224.
			grafo.Vertices.Add(new VerticeOperando { Operando = new ContaOperando { Identificador = 2, Estrutura = "3" }, IdentificadorPai = 1, Operador = Calculadora.Adicao });
			grafo.Vertices.Add(new VerticeOperando { Operando = new ContaOperando { Identificador = 3, Estrutura = "4" }, IdentificadorPai = 1, Operador = Calculadora.Subtracao });
			// This vertex has no parent, only IdentificadorIrmao = 1: the capital of 1000 lands in
			// Valor2 of the same row instead of in a row of its own, so the result has one row.
			grafo.Vertices.Add(new VerticeOperando { Operando = new ContaOperando { Identificador = 4, Descricao = "Capital", Estrutura = "2.1.01", IdentificadorIrmao = 1 } });
			StringWriter xml = new StringWriter();
			// The graph reaches the generator only as XML in GrafoSerializado.
			new XmlSerializer(typeof(GrafoOperandos)).Serialize(xml, grafo);
			EsqueletoRelatorioContabil esqueleto = Novo(new EsqueletoRelatorioContabil(pb), e => { e.Descricao = "DRE"; e.GrafoSerializado = xml.ToString(); });

			// Closing date 31/12 with the last flag true; a Valor1 of 300 shows the result
			// accounts as they stood before the closing entries.
			GeradorRelatorioFechamento gerador = new GeradorRelatorioFechamento(pb, esqueleto, new DateTime(2024, 12, 31), "", true);
			DataTable t = gerador.Gerar().Tables["Result"];
			Assert.Equal(1, t.Rows.Count);
			Assert.Equal(300m, t.Rows[0]["Valor1"]);
			Assert.Equal(1000m, t.Rows[0]["Valor2"]);
			Assert.Equal(300m, gerador.ValorConclusivo);
		}

		[Fact]
		public void RelatorioFechamento_LeiauteDeCampos()
		{
			// A skeleton without a graph, built from fields and their operands instead.
			EsqueletoRelatorioContabil esqueleto = Novo(new EsqueletoRelatorioContabil(pb), e => { e.Descricao = "Caixa dobrado"; });
			CampoRelatorioContabil campoCaixa = Novo(new CampoRelatorioContabil(pb), c => { c.Relatorio = esqueleto; c.Sequencia = 1; c.Descricao = "Caixa";
				c.PosicaoDescricao = 0; c.PosicaoValor = 20; c.ImprimirValor = true; });
			CampoRelatorioContabil campoDobro = Novo(new CampoRelatorioContabil(pb), c => { c.Relatorio = esqueleto; c.Sequencia = 2; c.Descricao = "Dobro";
				c.PosicaoDescricao = 2; c.PosicaoValor = 20; c.ImprimirValor = true; });
			// The Caixa field is the cash account itself: 1000 + 500 = 1500 at 31/01.
			Novo(new OperandoTotalizacaoRelatorioCt(pb), o => { o.CampoTotalizador = campoCaixa; o.Sequencia = 1; o.ContaOperando = caixa; o.Operador = Calculadora.Adicao; });
			// Dobro adds the Caixa field twice, as two operands in sequences 1 and 2: 1500 + 1500
			// = 3000.
			Novo(new OperandoTotalizacaoRelatorioCt(pb), o => { o.CampoTotalizador = campoDobro; o.Sequencia = 1; o.CampoOperando = campoCaixa; o.Operador = Calculadora.Adicao; });
			Novo(new OperandoTotalizacaoRelatorioCt(pb), o => { o.CampoTotalizador = campoDobro; o.Sequencia = 2; o.CampoOperando = campoCaixa; o.Operador = Calculadora.Adicao; });

			// The last flag is false here, and at 31/01 no closing entry exists anyway.
			DataTable t = new GeradorRelatorioFechamento(pb, esqueleto, new DateTime(2024, 1, 31), "", false).Gerar().Tables["Result"];
			Assert.Equal(1500m, t.Rows[0]["Valor1"]);
			Assert.Equal(3000m, t.Rows[1]["Valor1"]);
			// PosicaoDescricao 2 indents the text by two spaces, and the value ends the same text
			// in pt-BR form, 3.000,00.
			Assert.Equal("  Dobro", t.Rows[1]["Descricao"].ToString().Substring(0, 7));
			Assert.EndsWith("3.000,00", t.Rows[1]["Descricao"].ToString());
		}

		[Fact]
		public void ECD_GeraArquivoComSaldosEEncerramento()
		{
			PadraoEscrituracaoDigital ecd = new PadraoEscrituracaoDigital(pb, new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), "1", "", true, "", 3, "9.00");
			string arquivo = ecd.GerarArquivoED();
			string[] linhas = arquivo.TrimEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
			// The opening record carries the period as ddMMyyyy.
			Assert.StartsWith("|0000|LECD|01012024|31122024|", linhas[0]);
			// The closing record counts every line of the file, itself included, so its number
			// equals the line count.
			Assert.Equal("|9999|" + linhas.Length + "|", linhas.Last());
			// Cash for January: opening 0,00, debits 1500,00, credits 0,00 and closing 1500,00 on
			// the debit side.
			Assert.Contains("|I155|1.1.01||0,00|D|1500,00|0,00|1500,00|D|", Registros(arquivo, "I155"));
			// Two result-account records, one for sales and one for costs.
			Assert.Equal(2, Registros(arquivo, "I355").Length);
			// The signatory record names the accountant with qualifier code 900, taken from
			// QualificadorAssinanteContador.
			Assert.Contains(Registros(arquivo, "J930"), l => l.Contains("Carlos Contador") && l.Contains("|900|"));
			// Generation also leaves an ECD entry in the session's custom values.
			Assert.True(pb.Thread.Session.CustomValue.ContainsKey("ECD"));
		}

		[Fact]
		public void ECD_SemContaDePatrimonioLiquidoRecusa()
		{
			// Clears the equity account inside the test's transaction, so only this test sees the
			// change.
			empresaContabil.Edit();
			empresaContabil.ContaPatrimonioLiquido = null;
			empresaContabil.Update();
			PadraoEscrituracaoDigital ecd = new PadraoEscrituracaoDigital(pb, new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), "1", "", false, "", 3, "9.00");
			// Generation is refused with a message that names the missing equity account.
			Exception e = Assert.ThrowsAny<Exception>(() => ecd.GerarArquivoED());
			Assert.Contains("patrimônio líquido", e.Message);
		}

		[Fact]
		public void FCONT_GeraArquivo()
		{
			// The two four-entry string arrays are passed with every entry null.
			GeradorFCONT fcont = new GeradorFCONT(pb, new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), "0", "", "A", "1", new string[4], new string[4],
				"1", "", true, "", 3, "5.00");
			string arquivo = fcont.Gerar();
			string[] linhas = arquivo.TrimEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
			// The same record framing as the ECD, under the LALU file type.
			Assert.StartsWith("|0000|LALU|", linhas[0]);
			Assert.Equal("|9999|" + linhas.Length + "|", linhas.Last());
			Assert.NotEmpty(Registros(arquivo, "I155"));
		}

		[Fact]
		public void MANAD_GeraLancamentosEResumo()
		{
			// The call returns only a success flag; the file itself is read back from the session.
			Assert.True(new PadraoEscrituracaoDigitalMANAD(pb, new DateTime(2024, 1, 1), new DateTime(2024, 12, 31)).GerarArquivoED());
			BrabevexHashTable resultado = new BrabevexHashTable();
			// The session value holds a serialized hashtable whose MANAD_RELATORIO key is the file
			// text.
			resultado.LoadString((string)pb.Thread.Session.CustomValue["ECD_MANAD"]);
			string arquivo = (string)resultado["MANAD_RELATORIO"];
			// Ten I200 lines, the same count as the ledger lines for all accounts.
			Assert.Equal(10, arquivo.Split(new[] { Environment.NewLine }, StringSplitOptions.None).Count(l => l.StartsWith("I200|")));
		}

		[Fact]
		public void Complemento_CompilaContasPagar()
		{
			Pessoa pessoaCredor = Novo(new Pessoa(pb), p => { p.Nome = "Fornecedor"; p.RazaoSocial = "Fornecedor Ltda"; p.Tipo = "J"; });
			Credor credor = Novo(new Credor(pb), c => { c.PessoaCredor = pessoaCredor; });
			TipoDocumento tipo = Novo(new TipoDocumento(pb), t => { t.Codigo = "NF"; t.Descricao = "Nota fiscal"; });
			CondicaoPagamento condicao = Novo(new CondicaoPagamento(pb), c => { c.Codigo = "30D"; });
			Documento documento = Novo(new Documento(pb), d => { d.FiltroEmpresa = "CT1"; d.TipoDocDocumento = tipo; d.NumeroDocumento = "123"; d.CondicaoPgtoDocumento = condicao;
				d.CredorDocumento = credor; d.DataEmissao = new DateTime(2024, 3, 5); });
			// The pattern names fields that are replaced by the document's values: type code NF,
			// number 123 and the creditor's company name.
			string texto = new CompiladorComplementoContasPagar(pb, "Código Tipo Documento Número Documento - Razão Social Credor/Fornecedor", documento, null).Compilar();
			Assert.Equal("NF 123 - Fornecedor Ltda", texto);
			// A null document is refused with ArgumentException at construction.
			Assert.Throws<ArgumentException>(() => new CompiladorComplementoContasPagar(pb, "x", null, null));
		}
	}
}
