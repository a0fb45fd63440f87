/*
 * Tests the RPA tax calculation and cancellation, the RPA controller's lookups, the payroll
 * export, two reports and the DIRF file against the database. It also tests the DIRF record
 * classes and the formatting helpers without one. The constructor opens a connection and a
 * transaction. Through Novo it creates company R1, five tax tables, the RPA settings, a provider
 * type linked to four of the taxes, an IR code, a nature, and the INSS, IRRF and fixed-value
 * tables. Tests then build providers with NovoPrestador and RPAs with NovoRpa, run the calculation
 * through Calcular, and read the withheld amounts with Impostos.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Controladoria.RPA.ControleSv;
using PelsaZa.SGE.Controladoria.RPA.ControleSv.DIRF;
using PelsaZa.SGE.Controladoria.RPA.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.Entidade;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// Part 061 (RPA and DIRF): the RPA calculation and cancellation, the RPA controller, the payroll export, the payments report and the
	/// DIRF files, on the database of db/setup.sh (each test in a transaction that is rolled back); the DIRF records without database.
	/// Tax tables as in 2024: INSS 11% up to 7786.02, IRRF bands with their deductions, no dependant.
	/// </summary>
	public class RpaTests : IDisposable
	{
		private readonly BrabevexPersistenceBroker pb;
		private readonly Empresa empresa;
		private readonly ParametroRPA parametros;
		private readonly TipoPrestadorServico autonomo;
		private readonly CodigoRecolhimentoIR codigo0588;
		private readonly Natureza natureza;
		/// <summary>
		/// Only inssRetido, irrf, iss and inss are linked to the provider type autonomo; sestSenat
		/// is set in the settings alone.
		/// </summary>
		private readonly TabelaImposto inss, inssRetido, irrf, iss, sestSenat;

		public RpaTests()
		{
			BrabevexSessionContext session = new BrabevexSessionContext(new BrabevexApplicationContext());
			session.UserId = "admin";
			// R1 matches the company code created below and the FiltroEmpresa given to the
			// settings and the RPAs.
			session.CustomValue["EmpresaCorrente"] = "R1";
			pb = new BrabevexPersistenceBroker(new BrabevexThreadContext(session));
			pb.OpenConnection();
			pb.BeginTransaction();
			empresa = Novo(new Empresa(pb), e => { e.Codigo = "R1"; e.Pessoa = NovaPessoa("Siderurgica R1", "J", "12345678000190"); });

			// Rates: INSS empresa 20%, INSS retido 11%, ISS 5%, SEST/SENAT 2.5%. IRRF has no flat
			// rate because its amount comes from the bands below. DescontaServico is N only for
			// the company INSS, which matches the net value in the first calculation test leaving
			// its 1000.00 out.
			inss = Imposto("INSS empresa", 0.20m, "N");
			inssRetido = Imposto("INSS retido", 0.11m, "S");
			irrf = Imposto("IRRF", 0m, "S");
			iss = Imposto("ISS", 0.05m, "S");
			sestSenat = Imposto("SEST/SENAT", 0.025m, "S");
			parametros = Novo(new ParametroRPA(pb), p => { p.FiltroEmpresa = "R1"; p.INSS = inss; p.INSSRetido = inssRetido; p.IRRF = irrf; p.ISS = iss; p.SESTSENAT = sestSenat; });
			// Base percentages of 1 make the INSS and IR bases the full service value. Categoria
			// 13 shows up as the fourth field of the export line.
			autonomo = Novo(new TipoPrestadorServico(pb), t => { t.Codigo = "AU"; t.Descricao = "Autônomo"; t.PercentBaseCalcINSS = 1m; t.PercentBaseCalcIR = 1m; t.Categoria = "13"; });
			foreach (TabelaImposto imposto in new[] { inssRetido, irrf, iss, inss })
				Novo(new RelacaoTipoPrestadorImposto(pb), r => { r.TipoPrestador = autonomo; r.TabImposto = imposto; });
			codigo0588 = Novo(new CodigoRecolhimentoIR(pb), c => { c.Codigo = "0588"; c.Descricao = "Trabalho sem vínculo"; });
			natureza = Novo(new Natureza(pb), n => { n.Descricao = "Fretes"; n.CodigoReduzido = 7; n.TipDetalheTotalizador = "D"; });

			DateTime vigencia = new DateTime(2024, 1, 1);
			// Ceiling 7786.02 at 11%: at most 856.46 of INSS is withheld in a month.
			Novo(new TabelaINSS(pb), t => { t.DataInicioVigencia = vigencia; t.ValorMaximo = 7786.02m; t.Percentual = 0.11m; });
			// Each row holds upper limit, rate and amount to deduct. The last limit, 99999999,
			// leaves no realistic IR base above the table.
			decimal[,] faixas = { { 2259.20m, 0m, 0m }, { 2826.65m, 0.075m, 169.44m }, { 3751.05m, 0.15m, 381.44m }, { 4664.68m, 0.225m, 662.77m }, { 99999999m, 0.275m, 896.00m } };
			for (int i = 0; i < faixas.GetLength(0); i++)
			{
				int f = i;
				Novo(new TabelaIRRF(pb), t => { t.DataInicioVigencia = vigencia; t.LimiteMaximo = faixas[f, 0]; t.Percentual = faixas[f, 1]; t.ValorADeduzir = faixas[f, 2]; });
			}
			Novo(new ValorFixo(pb), v => { v.Finalidade = "VDDep"; v.DataInicioVigencia = vigencia; v.Valor = 189.59m; });
		}

		public void Dispose()
		{
			pb.CloseTransaction();
			pb.CloseConnection();
		}

		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			// CreateNew comes before the setter and Update after it. So set fills a new unsaved
			// object, and the object comes back stored, with the AutoId the tests use afterwards.
			obj.CreateNew();
			set(obj);
			obj.Update();
			return obj;
		}

		private Pessoa NovaPessoa(string nome, string tipo, string cnp)
		{
			// Each person gets its own city and address rows, so editing one person's address, as
			// the informe test does, leaves every other person's untouched.
			Municipio cidade = Novo(new Municipio(pb), m => { m.Nome = "Sete Lagoas"; m.Codigo = "3167202"; });
			Endereco endereco = Novo(new Endereco(pb), e => { e.Logradouro = "Rua A"; e.Cidade = cidade; });
			return Novo(new Pessoa(pb), p => { p.Nome = nome; p.Tipo = tipo; p.CNP = cnp; p.Inss = ""; p.Pis = ""; p.EnderecoPessoa = endereco; });
		}

		private Credor NovoPrestador(short codigo, string nome, string cbo, string inssPessoa)
		{
			// The CNP is 1234567890 followed by codigo. For example, 5 gives 12345678905, which
			// the DIRF record shows left-padded to 00012345678905.
			Pessoa pessoa = NovaPessoa(nome, "F", "1234567890" + codigo);
			// CBO and INSS number are set by a second edit after the person is stored.
			pessoa.Edit();
			pessoa.CBO = cbo;
			pessoa.Inss = inssPessoa;
			pessoa.Update();
			return Novo(new Credor(pb), c => { c.Codigo = codigo; c.EmpresaCredor = empresa; c.PessoaCredor = pessoa; });
		}

		private TabelaImposto Imposto(string descricao, decimal percentual, string desconta)
		{
			return Novo(new TabelaImposto(pb), t => { t.Descricao = descricao; t.Percentual = percentual; t.DescontaServico = desconta; });
		}

		private RpaLancada NovoRpa(Credor prestador, string numero, DateTime data, decimal valor)
		{
			// Creates an open RPA (Situacao A), paid on its own date, with 5% ISS and
			// GeraContasPagar N. The first calculation test asserts the resulting null
			// DocumentoPagar.
			return Novo(new RpaLancada(pb), r => { r.Numero = numero; r.FiltroEmpresa = "R1"; r.Data = data; r.DataPagamento = data; r.Situacao = "A";
				r.PrestadorServico = prestador; r.TipoPrestador = autonomo; r.CodigoRecolhimentoIR = codigo0588; r.Referencia = natureza;
				r.DescricaoServico = "Frete"; r.ValorTotalServico = valor; r.PercentualISS = 0.05m; r.GeraContasPagar = "N"; });
		}

		private RpaLancada Calcular(RpaLancada rpa)
		{
			// The calculation writes to the database, so the RPA is loaded again by AutoId to see
			// the stored Situacao and net value. The second argument is 0 throughout this file.
			new CalculoRPA(pb).GeraCalculoRpa(rpa.AutoId, 0);
			RpaLancada lido = new RpaLancada(pb);
			lido.Load(rpa.AutoId);
			return lido;
		}

		private Dictionary<string, decimal> Impostos(RpaLancada rpa)
		{
			// Maps each of the RPA's tax rows by tax description to its amount. A description met
			// twice keeps the last row's value.
			ValoresImpostos valores = new ValoresImpostos(pb);
			valores.FilterByNumeroRPA(rpa);
			valores.LoadSet();
			Dictionary<string, decimal> porImposto = new Dictionary<string, decimal>();
			foreach (ValorImposto valor in valores)
				porImposto[valor.Imposto.Descricao] = valor.ValordoImposto;
			return porImposto;
		}

		// ---- the jobs ----

		[Fact]
		public void CalculoRpaWithholdsTaxesAndMarksTheRpaProcessed()
		{
			Credor prestador = NovoPrestador(1, "José da Silva", "782510", "12345678901");
			RpaLancada rpa = Calcular(NovoRpa(prestador, "1", new DateTime(2024, 3, 15), 5000m));

			Dictionary<string, decimal> impostos = Impostos(rpa);
			// 11% of 5000 = 550.00.
			Assert.Equal(550.00m, impostos["INSS retido"]);
			// IR base 5000 - 550 = 4450 in the 22.5% band: 4450 * 0.225 - 662.77.
			Assert.Equal(338.48m, impostos["IRRF"]);
			// ISS 5% of 5000 = 250.00 and INSS empresa 20% of 5000 = 1000.00.
			Assert.Equal(250.00m, impostos["ISS"]);
			Assert.Equal(1000.00m, impostos["INSS empresa"]);
			// Net = 5000 - 550 - 338.48 - 250 = 3861.52. The company's 1000.00 is not deducted.
			Assert.Equal(5000m - 550m - 338.48m - 250m, rpa.ValorLiquidoServico);
			// The calculation moves Situacao from A to P.
			Assert.Equal("P", rpa.Situacao);
			Assert.Null(rpa.DocumentoPagar);
		}

		[Fact]
		public void CancelaRpaUndoesTheMonthAccumulatorsAndMarksItCancelled()
		{
			Credor prestador = NovoPrestador(2, "Maria Souza", "782510", "");
			RpaLancada rpa = Calcular(NovoRpa(prestador, "1", new DateTime(2024, 4, 10), 5000m));

			Assert.True(new CalculoRPA(pb).CancelaRPA(rpa.AutoId));

			rpa.Load(rpa.AutoId);
			Assert.Equal("C", rpa.Situacao);
			// After cancellation, neither the month's service accumulator nor its INSS accumulator
			// holds a row for this provider.
			AcumuladoresServicosPeriodo servicos = new AcumuladoresServicosPeriodo(pb);
			servicos.FilterByPrestadorServico(prestador);
			servicos.LoadSet();
			AcumuladoresINSSRetidoPFisica inssMes = new AcumuladoresINSSRetidoPFisica(pb);
			inssMes.FilterByPrestadorServico(prestador);
			inssMes.LoadSet();
			Assert.False(servicos.HasObjects);
			Assert.False(inssMes.HasObjects);
			// A cancelled RPA is not processed any more: cancelling again is refused.
			Assert.ThrowsAny<Exception>(() => new CalculoRPA(pb).CancelaRPA(rpa.AutoId));
		}

		[Fact]
		public void ExportadorDadosRpaWritesOneLinePerProvider()
		{
			Credor prestador = NovoPrestador(3, "João Tomé", "782510", "12345678901");
			Calcular(NovoRpa(prestador, "1", new DateTime(2024, 5, 10), 1000m));
			Calcular(NovoRpa(prestador, "2", new DateTime(2024, 5, 20), 500m));

			ExportadorDadosRPA exportador = new ExportadorDadosRPA(pb, new DateTime(2024, 5, 1), new DateTime(2024, 5, 31));
			exportador.Processar();

			// Every provider here has a CBO, so none is counted.
			Assert.Equal(0, exportador.QuantidadePrestadoresSemCBO);
			// The two May RPAs sum into one line: 1000 + 500 = 1500.00, 20% INSS empresa = 300.00,
			// 11% INSS retido = 165.00. The name comes upper-cased without accents, followed by
			// CBO, category 13, an empty field and the INSS number.
			Assert.Equal("3;JOAO TOME;782510;13;;12345678901;1500.00;300.00;1500.00;165.00" + Environment.NewLine, exportador.Arquivo);
			// The summary table has one row for the one provider.
			Assert.Single(exportador.DadosRelatorioResumo.Tables["Result"].Rows);
		}

		[Fact]
		public void RelatorioPagtosRpaListsProcessedRpasWithTheirTaxes()
		{
			Credor prestador = NovoPrestador(4, "Ana Lima", "782510", "");
			Calcular(NovoRpa(prestador, "7", new DateTime(2024, 6, 10), 5000m));
			// RPA 8 is stored but never calculated, so it stays in situation A and only RPA 7 is
			// listed.
			NovoRpa(prestador, "8", new DateTime(2024, 6, 11), 300m);

			DataSet ds = new ControleRelatorioRPA(pb).RelatorioPagtosRPATipoPrestador(new DateTime(2024, 6, 1), new DateTime(2024, 6, 30), 0, 0, 0, "RPA", "P", "C");

			DataTable result = ds.Tables["Result"];
			Assert.Single(result.Rows);
			Assert.Equal("Ana Lima", result.Rows[0]["PrestadorServico"]);
			// Formatted with the invariant culture so the decimal separator is a point whatever
			// the thread's culture. 11% of 5000 = 550.00.
			Assert.Equal("550.00", Convert.ToDecimal(result.Rows[0]["INSSRetido"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
			// The Empresa table carries the label of the date the period was filtered on.
			Assert.Equal("Data do RPA", ds.Tables["Empresa"].Rows[0]["DataBase"]);
		}

		[Fact]
		public void InformeRendimentoPjPrintsEachBeneficiarysOwnAddress()
		{
			Estado mg = Novo(new Estado(pb), e => { e.Sigla = "MG"; e.Nome = "Minas Gerais"; });
			Endereco sede = empresa.Pessoa.EnderecoPessoa;
			sede.Edit();
			// The head office's address gets the state MG.
			sede.EstadoEndereco = mg;
			sede.Update();
			Credor fornecedor = NovoPrestador(14, "Transportes Beta", "", "");
			Endereco enderecoFornecedor = fornecedor.PessoaCredor.EnderecoPessoa;
			enderecoFornecedor.Edit();
			// The supplier's street is changed so it differs from the Rua A shared in value by
			// every address built here.
			enderecoFornecedor.Logradouro = "Avenida do Fornecedor";
			enderecoFornecedor.Update();
			Credor responsavel = NovoPrestador(15, "Contador Gama", "", "");
			Documento doc = Novo(new Documento(pb), d => { d.NumeroDocumento = "PJ1"; d.CredorDocumento = fornecedor; d.DataEmissao = new DateTime(2024, 5, 10);
				d.ValorDocumento = 2000m; d.FiltroEmpresa = "R1"; d.Cancelado = false; });
			// A 1.5% withholding under code 0588 on the 2000.00 document gives the supplier its
			// informe row.
			Novo(new ImpostoRecebido(pb), i => { i.DocumentoRecebido = doc; i.CodigoRecolhimento = codigo0588; i.Percentual = 0.015m; });

			// The signer's AutoId is passed in, and CredorAssinatura must carry that signer's
			// name.
			DataSet ds = new ControleRelatorioRPA(pb).InformeRendimentoPJ(0, 2024, responsavel.AutoId, new DateTime(2025, 2, 1), "C");

			DataTable result = ds.Tables["Result"];
			Assert.Single(result.Rows);
			Assert.Equal("Transportes Beta", result.Rows[0]["Nome"]);
			Assert.Equal("Contador Gama", result.Rows[0]["CredorAssinatura"]);
			// The address field begins with the supplier's own street, not the head office's, and
			// has more text after it.
			Assert.StartsWith("Avenida do Fornecedor ", (string)result.Rows[0]["Endereco"]);
		}

		[Fact]
		public void GeraDirfWritesOneFixedWidthRecordPerProviderAndCode()
		{
			// A unique temporary folder ending in a separator, because the file name is appended
			// to it directly.
			string pasta = Path.Combine(Path.GetTempPath(), "rpa-dirf-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(pasta);
			parametros.Edit();
			parametros.CaminhoRPA = pasta;
			// Withholding codes set in the settings: one for IRRF and one shared by PIS, COFINS
			// and CSLL.
			parametros.IRRFCP = Novo(new ImpostoNaFonte(pb), i => i.Codigo = "1708");
			parametros.PISCP = Novo(new ImpostoNaFonte(pb), i => i.Codigo = "5952");
			parametros.COFINSCP = parametros.PISCP;
			parametros.CSLLCP = parametros.PISCP;
			parametros.Update();
			Credor prestador = NovoPrestador(5, "Pedro Alves", "782510", "");
			Calcular(NovoRpa(prestador, "1", new DateTime(2024, 3, 15), 5000m));

			System.Globalization.CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
			// GeraDirf runs under pt-BR. The caller's culture is put back in finally, so it
			// survives a failing call.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			try
			{
				Assert.True(new CalculoRPA(pb).GeraDirf("2024", 0));
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
			}

			// The file is Dirf.txt inside CaminhoRPA.
			string[] linhas = File.ReadAllLines(pasta + "Dirf.txt");
			Assert.Single(linhas);
			string reg = linhas[0];
			// One fixed-width record of 730 characters for the one provider and code 0588.
			Assert.Equal(730, reg.Length);
			// The record begins with an 8-digit sequence, a 2, the company's CNPJ, the code 0588,
			// a 1, and the provider's CNP padded to 14 digits.
			Assert.StartsWith("00000001" + "2" + "12345678000190" + "0588" + "1" + "00012345678905", reg);
			// The name occupies the 60 characters from offset 42, padded with spaces.
			Assert.Equal("Pedro Alves".PadRight(60), reg.Substring(42, 60));
			// March: income 5000.00, deductions (INSS retido) 550.00, IRRF 338.48, in cents on 15 digits.
			int marco = 102 + 2 * 45;
			// Months start at offset 102 and take 45 characters each (three 15-digit fields), so
			// March, month index 2, starts at 102 + 90 = 192.
			Assert.Equal("000000000500000" + "000000000055000" + "000000000033848", reg.Substring(marco, 45));
			Assert.EndsWith("9", reg);
			Directory.Delete(pasta, true);
		}

		// ---- calculation rules ----

		[Fact]
		public void SecondRpaOfTheMonthWithholdsTheIrOfTheWholeMonth()
		{
			Credor prestador = NovoPrestador(6, "Luís Prado", "782510", "");
			RpaLancada primeiro = Calcular(NovoRpa(prestador, "1", new DateTime(2024, 7, 5), 1000m));
			RpaLancada segundo = Calcular(NovoRpa(prestador, "2", new DateTime(2024, 7, 25), 4000m));

			// First: IR base 1000 - 110 = 890, exempt band. Second: month 5000 - INSS of the month 550 = 4450.
			Assert.Equal(0m, Impostos(primeiro)["IRRF"]);
			// The second RPA withholds 11% of 4000 = 440.00.
			Assert.Equal(440m, Impostos(segundo)["INSS retido"]);
			// The month's IR is 338.48, less the 0.00 the first RPA withheld, which leaves 338.48
			// for the second.
			Assert.Equal(338.48m, Impostos(segundo)["IRRF"]);
		}

		[Fact]
		public void EachRpaOfTheMonthWithholdsOnlyTheIrStillDue()
		{
			Credor prestador = NovoPrestador(12, "Ivo Bento", "782510", "");
			RpaLancada primeiro = Calcular(NovoRpa(prestador, "1", new DateTime(2024, 11, 5), 5000m));
			RpaLancada segundo = Calcular(NovoRpa(prestador, "2", new DateTime(2024, 11, 15), 10m));
			RpaLancada terceiro = Calcular(NovoRpa(prestador, "3", new DateTime(2024, 11, 25), 100m));

			// IR of the month after each RPA: (5000 - 550) * 0.225 - 662.77 = 338.48, (5010 - 551.10) * 0.225 - 662.77 = 340.48,
			// (5110 - 562.10) * 0.225 - 662.77 = 360.51; each RPA withholds what the month still owes.
			Assert.Equal(338.48m, Impostos(primeiro)["IRRF"]);
			// 340.48 - 338.48 = 2.00 and 360.51 - 340.48 = 20.03. The INSS figures 551.10 and
			// 562.10 are 11% of 5010 and 5110.
			Assert.Equal(2.00m, Impostos(segundo)["IRRF"]);
			Assert.Equal(20.03m, Impostos(terceiro)["IRRF"]);
		}

		[Fact]
		public void AnIrBaseAboveEveryBandOfTheTableInForceIsRefused()
		{
			// a newer IRRF table whose last band stops at 10000; the 2024 table stays as the older one
			DateTime vigencia = new DateTime(2024, 9, 1);
			// These are the same bands as the constructor's table except the last, which stops at
			// 10000. The later start date makes an RPA dated after it fall under this table.
			decimal[,] faixas = { { 2259.20m, 0m, 0m }, { 2826.65m, 0.075m, 169.44m }, { 3751.05m, 0.15m, 381.44m }, { 4664.68m, 0.225m, 662.77m }, { 10000m, 0.275m, 896.00m } };
			for (int i = 0; i < faixas.GetLength(0); i++)
			{
				int f = i;
				Novo(new TabelaIRRF(pb), t => { t.DataInicioVigencia = vigencia; t.LimiteMaximo = faixas[f, 0]; t.Percentual = faixas[f, 1]; t.ValorADeduzir = faixas[f, 2]; });
			}
			Credor prestador = NovoPrestador(9, "Caio Reis", "782510", "");
			// Even INSS at its ceiling, 856.46, leaves an IR base of 19143.54, above 10000.
			RpaLancada rpa = NovoRpa(prestador, "1", new DateTime(2024, 9, 10), 20000m);

			// the IR base (20000 less the INSS withheld) is above the last band: refused, not calculated with no IRRF
			Assert.ThrowsAny<Exception>(() => new CalculoRPA(pb).GeraCalculoRpa(rpa.AutoId, 0));
			// The refusal leaves its text on the thread's exception.
			Assert.Contains("Não foi possível calcular o IRRF", pb.Thread.Exception.FullDescription);
		}

		[Fact]
		public void IrrfOfTenOrLessIsNotWithheld()
		{
			Credor prestador = NovoPrestador(7, "Rui Costa", "782510", "");
			// IR base 2584.27 - 284.27 = 2300.00: 2300 * 0.075 - 169.44 = 3.06.
			RpaLancada rpa = Calcular(NovoRpa(prestador, "1", new DateTime(2024, 8, 5), 2584.27m));

			// 3.06 is under 10, so no IRRF is withheld.
			Assert.Equal(0m, Impostos(rpa)["IRRF"]);
			// Net = 2584.27 - 284.27 (11% INSS) - 129.21 (5% ISS) = 2170.79.
			Assert.Equal(2584.27m - 284.27m - 129.21m, rpa.ValorLiquidoServico);
		}

		[Fact]
		public void InssRetidoStopsAtTheCeilingOfTheMonth()
		{
			Credor prestador = NovoPrestador(8, "Caio Reis", "782510", "");
			Calcular(NovoRpa(prestador, "1", new DateTime(2024, 9, 5), 7000m));
			// Falls in the same month as the first RPA, so its INSS base is limited by what the
			// first already used.
			RpaLancada segundo = Calcular(NovoRpa(prestador, "2", new DateTime(2024, 9, 20), 2000m));

			// Room left under 7786.02 after 7000.00: base 786.02, 11% = 86.46.
			Assert.Equal(86.46m, Impostos(segundo)["INSS retido"]);
		}

		[Fact]
		public void CancellingAPeriodCancelsEachOfItsRpas()
		{
			Credor prestador = NovoPrestador(13, "Noé Faria", "782510", "");
			// A period spanning one month. Both RPAs are linked to it before they are calculated.
			PeriodoProcessamentoRPA periodo = Novo(new PeriodoProcessamentoRPA(pb), p => { p.DataInicio = new DateTime(2024, 12, 1); p.DataFinal = new DateTime(2024, 12, 31);
				p.DataPGT = new DateTime(2024, 12, 31); });
			List<RpaLancada> rpas = new List<RpaLancada>();
			foreach (string numero in new[] { "1", "2" })
			{
				RpaLancada rpa = NovoRpa(prestador, numero, new DateTime(2024, 12, 31), 1000m);
				// NovoRpa does not set a period, so it is attached by a separate edit.
				rpa.Edit();
				rpa.PeriodoProcessamentoRPA = periodo;
				rpa.Update();
				rpas.Add(Calcular(rpa));
			}

			new CalculoRPA(pb).cancelarRpaAutomatica(periodo.AutoId);

			foreach (RpaLancada rpa in rpas)
			{
				rpa.Load(rpa.AutoId);
				Assert.Equal("C", rpa.Situacao);
				// Cancelling by period also unlinks each RPA from it.
				Assert.Null(rpa.PeriodoProcessamentoRPA);
			}
		}

		[Fact]
		public void CalculoWithoutRpaSettingsIsRefused()
		{
			Credor prestador = NovoPrestador(9, "Sem Config", "782510", "");
			RpaLancada rpa = NovoRpa(prestador, "1", new DateTime(2024, 10, 5), 100m);
			// The RPA is created while the settings exist and the settings are deleted afterwards,
			// so the failure comes from the calculation itself.
			parametros.Delete();

			Assert.ThrowsAny<Exception>(() => new CalculoRPA(pb).GeraCalculoRpa(rpa.AutoId, 0));
			Assert.Equal("c-RpaSv", pb.Thread.Exception.Package);
			Assert.Equal(7L, pb.Thread.Exception.Number);
		}

		[Fact]
		public void ControleRpaNumbersSettingsAndPersonKinds()
		{
			ControleRPA controle = new ControleRPA(pb);
			// With no RPA stored the next number is 1. After RPA 41 it is 41 + 1 = 42.
			Assert.Equal(1, controle.ObtemProximoNumRPA());
			Credor prestador = NovoPrestador(10, "Teo Dias", "782510", "");
			NovoRpa(prestador, "41", new DateTime(2024, 2, 1), 10m);
			Assert.Equal(42, controle.ObtemProximoNumRPA());

			// A provider without an INSS number gives 2, one with an INSS number gives 0.
			Assert.Equal(2, controle.VerificaTipoDaPessoa(prestador.AutoId));
			Credor comInss = NovoPrestador(11, "Com INSS", "782510", "12345678901");
			Assert.Equal(0, controle.VerificaTipoDaPessoa(comInss.AutoId));
			// True for a date the IRRF table covers, false for the day before it starts.
			Assert.True(controle.ValidarDataRPATabelaIR(new DateTime(2024, 2, 1)));
			Assert.False(controle.ValidarDataRPATabelaIR(new DateTime(2023, 12, 31)));

			// A branch without settings of its own takes its head office's.
			Novo(new Empresa(pb), e => { e.Codigo = "R1F"; e.Filial = true; e.EmpresaPai = empresa; });
			// R1F is a branch with R1 as head office and no settings of its own.
			pb.Thread.Session.CustomValue["EmpresaCorrente"] = "R1F";
			Assert.Equal(parametros.AutoId, controle.ObterConfiguracaoRPA().AutoId);
			// ObterConfiguracaoRPA falls back to the head office, while
			// VerificaExistenciaConfiguracaoRPA looks only at the branch's own code.
			Assert.False(controle.VerificaExistenciaConfiguracaoRPA("R1F"));
		}

		// ---- DIRF file records ----

		[Fact]
		public void ArquivoDirfListsRecordsInFileOrder()
		{
			// Records are built in memory and rendered by ToString as pipe-delimited lines, with
			// no database involved.
			ArquivoDIRF arquivo = new ArquivoDIRF();
			arquivo.RegistroDIRF.AnoReferencia = 2025;
			arquivo.RegistroDIRF.AnoCalendario = 2024;
			arquivo.RegistroDIRF.IdentificadorEstruturaLeiaute = "T17BS45";
			arquivo.RegistroResponsavel.CPFResponsavelDeclaracao = "123.456.789-01";
			arquivo.RegistroResponsavel.NomeResponsavelDeclaracao = "Contador";
			arquivo.RegistroResponsavel.DDDResponsavelDeclaracao = "31";
			arquivo.RegistroResponsavel.TelefoneResponsavelDeclaracao = "3333-4444";
			arquivo.RegistroDeclarante.CNPDeclarante = "12.345.678/0001-90";
			arquivo.RegistroDeclarante.NomeEmpresa = "Siderurgica R1";
			arquivo.RegistroDeclarante.CPFResponsavelEmpresa = "12345678901";
			arquivo.RegistroDeclarante.AnoBase = 2024;
			// 3208 is added before 0588, yet the output lists 0588 first, so IDREC records come
			// out ordered by code.
			RegistroIdentificacaoCodigoReceita r0588 = RegistroIdentificacaoCodigoReceita.ConstruirProxy("0588");
			arquivo.AdicionarRegistroIDREC(RegistroIdentificacaoCodigoReceita.ConstruirProxy("3208"));
			arquivo.AdicionarRegistroIDREC(r0588);
			RegistroBeneficiarioPF pf = new RegistroBeneficiarioPF();
			pf.CNPBeneficiario = "98765432100";
			pf.NomeBeneficiario = "José da Silva";
			pf.RegistroRTRT.AdicionarValor(3, 5000m);
			// Two values for month 3 add up: 5000 + 1000 = 6000.00, shown in cents as 600000 in
			// the third month field.
			pf.RegistroRTRT.AdicionarValor(3, 1000m);
			pf.RegistroRTIRF.AdicionarValor(3, 338.48m);
			r0588.AdicionarRegistroBeneficiarioPF(pf);

			// ObterRegistros walks the records in file order, and each record becomes one line.
			List<string> linhas = new List<Registro>(arquivo.ObterRegistros()).ConvertAll(r => r.ToString());

			// Punctuation is dropped from the CPF, CNPJ and phone. Each beneficiary's RTRT and
			// RTIRF follow its IDREC, and the file ends with FIMDIRF.
			Assert.Equal(new[] {
				"Dirf|2025|2024|N||T17BS45|",
				"RESPO|12345678901|Contador|31|33334444||||",
				"DECPJ|12345678000190|Siderurgica R1|0|12345678901|N|N|N|N|N|N|N|N||",
				"IDREC|0588|",
				"BPFDEC|98765432100|José da Silva||N|N|",
				"RTRT|||600000|||||||||||",
				"RTIRF|||33848|||||||||||",
				"IDREC|3208|",
				"FIMDIRF|" }, linhas.ToArray());
			// The lookup returns the same instance that was added.
			Assert.Same(r0588, arquivo.EncontrarRegistroIDREC("0588"));
		}

		[Fact]
		public void DependantsDeductionKeepsTheLastValueOfTheMonth()
		{
			RegistroBeneficiarioPF pf = new RegistroBeneficiarioPF();
			// Unlike RTRT, a repeated month does not add up: month 1 holds 189.59, not 379.18.
			pf.RegistroRTDP.AdicionarValor(1, 189.59m);
			pf.RegistroRTDP.AdicionarValor(1, 189.59m);
			pf.RegistroRTDP.AdicionarValor(13, 379.18m);

			Assert.Equal(189.59m, pf.RegistroRTDP[1]);
			// Values are in cents, with month 1 in the first field and month 13 in the last. Month
			// 14 is out of range.
			Assert.Equal("RTDP|18959||||||||||||37918|", pf.RegistroRTDP.ToString());
			Assert.Throws<ArgumentOutOfRangeException>(() => pf.RegistroRTDP.AdicionarValor(14, 1m));
		}

		[Fact]
		public void RetificadoraCarriesTheReceiptNumber()
		{
			RegistroDIRF dirf = new RegistroDIRF();
			dirf.AnoReferencia = 2025;
			dirf.AnoCalendario = 2024;
			// Retificadora true prints S, followed by the receipt number.
			dirf.Retificadora = true;
			dirf.NumeroRecibo = "123456789012";
			RegistroRendimentosIsentos rio = new RegistroRendimentosIsentos();
			rio.Valor = 1234.5m;
			rio.Descricao = "Ajuda | de custo";

			Assert.Equal("Dirf|2025|2024|S|123456789012||", dirf.ToString());
			// 1234.5 becomes 123450 in cents. The pipe in the description is replaced by a space
			// so it cannot split the field, turning space-pipe-space into three spaces.
			Assert.Equal("RIO|123450|Ajuda   de custo|", rio.ToString());
		}

		// ---- formats the reports use ----

		[Fact]
		public void ValuesInWordsAndDocumentMasks()
		{
			Assert.Equal("MIL DUZENTOS E TRINTA E QUATRO REAIS E CINQUENTA E SEIS CENTAVOS", ControleFormatos.FormatarExtenso(1234.56m));
			Assert.Equal("UM MILHÃO E MIL REAIS", ControleFormatos.FormatarExtenso(1001000m));
			// DE comes before REAIS only for the round millions. After 1001000 the connective is
			// E.
			Assert.Equal("DOIS MILHÕES DE REAIS", ControleFormatos.FormatarExtenso(2000000m));
			Assert.Equal("CEM REAIS E UM CENTAVO", ControleFormatos.FormatarExtenso(100.01m));
			// 11 digits get the CPF mask, 14 the CNPJ mask, and any other length is returned
			// unchanged.
			Assert.Equal("123.456.789-01", ControleFormatos.MascararCPF_CNPJ("12345678901"));
			Assert.Equal("12.345.678/0001-90", ControleFormatos.MascararCPF_CNPJ("12345678000190"));
			Assert.Equal("123", ControleFormatos.MascararCPF_CNPJ("123"));
			// Accents, the apostrophe and the hyphen are removed, while the space stays.
			Assert.Equal("Jose DAvilaSa", ManipuladorString.RemoveAcentuacaoFormatacao("José D'Ávila-Sá"));
		}
	}
}
