/*
 * Drives several smaller server parts against a live database: the thermoelectric daily report,
 * laboratory analysis elements, technical-list import from a semicolon sheet, and charcoal ticket
 * printing. The constructor opens one connection and transaction as user "admin" with company "01"
 * as the current company. Helpers change the current company by writing the session's
 * EmpresaCorrente value, so the company created last is the one the controllers see. Dispose
 * closes the transaction and connection, then deletes the temporary application folder if a ticket
 * test made one. The thermoelectric tests share one fixture, RelatorioDoMes, whose numbers are
 * traced in each assertion.
 */
using System;
using System.Data;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using Brabevex.Collections;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Siderurgia.Carvao.ControleSv;
using PelsaZa.SGE.Siderurgia.ControleSv;
using PelsaZa.SGE.Siderurgia.Entidade;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Suprimentos.ControleMateriais.ControleSv.Importadores;
using PelsaZa.SGE.Suprimentos.Entidades;
using PelsaZa.SGE.Siderurgia.Laboratorio.ControleSv;
using PelsaZa.SGE.Siderurgia.Laboratorio.Entidade;
using PelsaZa.SGE.Siderurgia.TermoEletrica.ControleSv;
using PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// Server parts 044, 054, 060, 066 and 067 driven through their own classes on the database of db/setup.sh.
	/// Each test runs in a transaction that is rolled back.
	/// </summary>
	public class SmallPartsServerTests : IDisposable
	{
		/// <summary>
		/// Every entity, repository and controller below is built on this broker, so all of them
		/// share the one transaction.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;

		public SmallPartsServerTests()
		{
			BrabevexSessionContext session = new BrabevexSessionContext(new BrabevexApplicationContext());
			session.UserId = "admin";
			session.CustomValue["EmpresaCorrente"] = "01";
			pb = new BrabevexPersistenceBroker(new BrabevexThreadContext(session));
			pb.OpenConnection();
			pb.BeginTransaction();
		}

		/// <summary>
		/// Set by PastaAplicacao and deleted recursively in Dispose. Only the last folder made in a
		/// test is remembered.
		/// </summary>
		private string pastaCriada;

		public void Dispose()
		{
			pb.CloseTransaction();
			pb.CloseConnection();
			if (pastaCriada != null)
				Directory.Delete(pastaCriada, true);
		}

		#region 067 termoelétrica

		/// <summary>
		/// The report day. Its entry and the one for the day before are the only entries in the
		/// month.
		/// </summary>
		private static readonly DateTime Dia = new DateTime(2024, 5, 10);

		/// <summary>
		/// Origin is always "C". The type decides the row's shape: the component test expects VL
		/// items to carry a daily value and monthly total, and MD items to carry only averages with
		/// a null ValorDia.
		/// </summary>
		private ItemAvaliacaoTermoeletrica Item(string codigo, string tipo)
		{
			ItemAvaliacaoTermoeletrica item = new ItemAvaliacaoTermoeletrica(pb);
			item.CreateNew();
			item.Codigo = codigo;
			item.Descricao = "Item " + codigo;
			item.TipoAvaliacao = tipo;
			item.OrigemAvaliacao = "C";
			item.Update();
			return item;
		}

		/// <summary>
		/// Water 220 and pig iron 96 are fixed. The indices then trace as water 220 over 22 worked
		/// hours giving 10 an hour, and 480 MWh over 96 giving the expected 5.
		/// </summary>
		private LancamentoDiarioTermoeletrica Lancamento(DateTime data, decimal geracao, decimal exportacao, decimal importacao)
		{
			LancamentoDiarioTermoeletrica l = new LancamentoDiarioTermoeletrica(pb);
			l.CreateNew();
			l.Data = data;
			l.GeracaoTotal = geracao;
			l.Exportacao = exportacao;
			l.Importacao = importacao;
			l.ConsumoAgua = 220;
			l.ProducaoGusa = 96;
			l.Observacao = "sem ocorrências";
			l.Update();
			return l;
		}

		/// <summary>
		/// Type and origin are copied from the item so the component matches it. The minimum and
		/// maximum default to 0.
		/// </summary>
		private void Componente(LancamentoDiarioTermoeletrica l, ItemAvaliacaoTermoeletrica item, decimal media, decimal valor, decimal min = 0, decimal max = 0)
		{
			ComponenteTermoeletrica c = new ComponenteTermoeletrica(pb);
			c.CreateNew();
			c.LancamentoDiario = l;
			c.ItemAvaliacao = item;
			c.TipoAvaliacao = item.TipoAvaliacao;
			c.OrigemAvaliacao = item.OrigemAvaliacao;
			c.MediaDia = media;
			c.ValorDia = valor;
			c.ValorMinimoDia = min;
			c.ValorMaximoDia = max;
			c.Update();
		}

		/// <summary>
		/// Hours are "HH:mm" strings. The two stoppages on the 10th, 1.5 h and 0.5 h, leave that
		/// day 22 worked hours.
		/// </summary>
		private void Parada(LancamentoDiarioTermoeletrica l, string inicio, string fim)
		{
			ParadaTermoeletrica p = new ParadaTermoeletrica(pb);
			p.CreateNew();
			p.LancamentoDiario = l;
			p.HoraInicio = inicio;
			p.HoraFim = fim;
			p.Update();
		}

		private void Consumo(LancamentoDiarioTermoeletrica l, Setor setor, decimal mwh)
		{
			ConsumoMHWTermoeletrica c = new ConsumoMHWTermoeletrica(pb);
			c.CreateNew();
			c.LancamentoDiario = l;
			c.Setor = setor;
			c.MHWConsumido = mwh;
			c.Update();
		}

		/// <summary>
		/// Each row is keyed by upper limits of pressure and temperature. The two rows set in the
		/// fixture, 600 and 700, are what the efficiency assertions rely on.
		/// </summary>
		private void Entalpia(decimal pressao, decimal temperatura, decimal valor)
		{
			TabelaValorEntalpia t = new TabelaValorEntalpia(pb);
			t.CreateNew();
			t.LimiteSuperiorPressao = pressao;
			t.LimiteSuperiorTemperatura = temperatura;
			t.ValorEntalpia = valor;
			t.Update();
		}

		/// <summary>
		/// A month with two entries: the 9th (generation 240, 4000 m³ of air, sector 24 MWh) and the 10th (generation 480,
		/// air 8800 and GAF gafDia m³ (average 450), two stoppages of 2 h in all, sector 48 MWh). gafDia = the GAF value of the 10th.
		/// </summary>
		private DataSet RelatorioDoMes(decimal gafDia)
		{
			// Clears every thermoelectric table first, so the monthly sums see only this fixture's
			// entries and the configuration table holds a single row.
			pb.ExecuteNonQuery("delete from componentestermoeletrica; delete from paradastermoeletrica; delete from consumosmhwstermoeletrica;" +
				"delete from lancamentosdiariostermoeletrica; delete from configuracoestermoeletrica; delete from tabelasvaloresentalpia");
			// Air and GAF flow are VL items and the flows, pressures and temperatures are MD. The
			// two GAF pressure readings are VM items and are not mapped in the configuration.
			ItemAvaliacaoTermoeletrica ar = Item("VAR", "VL"), gaf = Item("VGAF", "VL"), vapor = Item("VTV", "MD"), aux = Item("VVA", "MD"),
				pc = Item("PC", "MD"), tc = Item("TC", "MD"), pe = Item("PE", "MD"), te = Item("TE", "MD"), ps = Item("PS", "MD"), ts = Item("TS", "MD"),
				pgaf = Item("PGAF", "VM"), pressaoGaf = Item("PRG", "VM");
			ConfiguracaoTermoeletrica config = new ConfiguracaoTermoeletrica(pb);
			config.CreateNew();
			config.VazaoAr = ar;
			config.VazaoGAF = gaf;
			config.VazaoTotalVaporCaldeiraTurbina = vapor;
			config.VazaoVaporEquipamentosAux = aux;
			config.PressaoCaldeira = pc;
			config.TemperaturaCaldeira = tc;
			config.PressaoEconomizador = pe;
			config.TemperaturaEconomizador = te;
			config.PressaoSuperaquecedor = ps;
			config.TemperaturaSuperaquecedor = ts;
			config.Update();
			Entalpia(0, 0, 600);
			Entalpia(40, 400, 700);

			Setor setor = new Setor(pb);
			setor.CreateNew();
			setor.Codigo = "AF1";
			setor.Descricao = "ALTO FORNO";
			setor.Update();

			// Month totals trace as generation 240 + 480 = 720, export 120 + 240 = 360 and import
			// 12 + 24 = 36. Air 4000 + 8800 gives 12800.
			LancamentoDiarioTermoeletrica ontem = Lancamento(Dia.AddDays(-1), 240, 120, 12);
			Componente(ontem, ar, 0, 4000);
			Consumo(ontem, setor, 24);

			LancamentoDiarioTermoeletrica hoje = Lancamento(Dia, 480, 240, 24);
			Componente(hoje, ar, 0, 8800);
			// The GAF component stores the average 450 apart from the daily value, so the tests
			// can tell which of the two a calculation reads.
			Componente(hoje, gaf, 450, gafDia);
			Componente(hoje, vapor, 10, 0);
			Componente(hoje, aux, 2, 0);
			Componente(hoje, pc, 45, 0);
			Componente(hoje, tc, 450, 0);
			Componente(hoje, pe, 30, 0);
			Componente(hoje, te, 200, 0);
			Componente(hoje, ps, 50, 0);
			Componente(hoje, ts, 480, 0);
			Componente(hoje, pgaf, 0, 1.5m, 1.2m, 1.8m);
			Componente(hoje, pressaoGaf, 0, 66, 2, 4);
			Parada(hoje, "08:00", "09:30");
			Parada(hoje, "14:00", "14:30");
			Consumo(hoje, setor, 48);

			return new ControleRelatorio(pb).GerarRelatorioDiarioTermoeletrica(Dia);
		}

		/// <summary>
		/// Builds a DataTable.Select filter with the value in single quotes and asserts that
		/// exactly one row matches.
		/// </summary>
		private static DataRow Linha(DataTable t, string coluna, object valor)
		{
			DataRow[] rows = t.Select(coluna + " = '" + valor + "'");
			Assert.Single(rows);
			return rows[0];
		}

		/// <summary>
		/// The cast needs the column to hold a decimal; a DBNull value would throw here. The result
		/// is rounded to 4 places to compare with the expectations.
		/// </summary>
		private static decimal Dec(DataRow row, string coluna)
		{
			return Math.Round((decimal)row[coluna], 4);
		}

		[Fact]
		public void DailyPowerStationReportSumsTheDayAndTheMonth()
		{
			DataSet rel = RelatorioDoMes(10000);

			Assert.Equal("Result", rel.Tables[0].TableName);
			Assert.Equal("Componente", rel.Tables[1].TableName);
			DataTable result = rel.Tables["Result"];
			DataRow geracao = Linha(result, "CampoDescricao", "GERAÇÃO TOTAL");
			Assert.Equal(480m, Dec(geracao, "MHWDia"));
			// Power traces as 480 MWh over 24 h = 20 for the day, and 720 over the 240 hours of
			// ten days = 3 for the month.
			Assert.Equal(20m, Dec(geracao, "PotenciaMDDia"));
			Assert.Equal(720m, Dec(geracao, "MHWMes"));
			Assert.Equal(3m, Dec(geracao, "PotenciaMDMes"));
			Assert.Equal(360m, Dec(Linha(result, "CampoDescricao", "EXPORTAÇÃO"), "MHWMes"));
			Assert.Equal(36m, Dec(Linha(result, "CampoDescricao", "COMPRA CEMIG"), "MHWMes"));

			DataRow consumo = Linha(result, "CampoDescricao", "CONSUMO ALTO FORNO");
			Assert.True((bool)consumo["Consumo"]);
			Assert.Equal(48m, Dec(consumo, "MHWDia"));
			Assert.Equal(72m, Dec(consumo, "MHWMes"));

			// The indices row is the last row of Result.
			DataRow indices = result.Rows[result.Rows.Count - 1];
			// Air over GAF is 8800 / 10000 = 0.88, and IndiceNm3GAF below is 10000 / 480 =
			// 20.8333.
			Assert.Equal(0.88m, Dec(indices, "RelacaoArGAF"));
			Assert.Equal(10m, Dec(indices, "ConsumoAguaHora"));
			Assert.Equal(5m, Dec(indices, "IndiceKWGusa"));
			Assert.Equal(20.8333m, Dec(indices, "IndiceNm3GAF"));
			// Gross efficiency is the day's kWh times 860, over GAF times 820, as a percentage.
			Assert.Equal(Math.Round(480m * 1000 * 860 / (10000m * 820) * 100, 4), Dec(indices, "RendimentoBruto"));
			// boiler 700, economiser 600, superheater 700, GAF 10000 over 22 worked hours: (12000 * 100 + 12000 * 0 + 12000 * 77.1) / (10000 / 22 * 800) * 100
			Assert.Equal(584.43m, Dec(indices, "RendimentoCaldeiraMediaDia"));
			Assert.Equal(584.43m, Dec(indices, "RendimentoCaldeiraMediaMes"));
			Assert.Equal("sem ocorrências", indices["Observacao"]);
		}

		[Fact]
		public void ComponentRowsFollowTheEvaluationType()
		{
			DataTable comp = RelatorioDoMes(10000).Tables["Componente"];

			DataRow ar = Linha(comp, "DescricaoItemAvaliacao", "Item VAR");
			Assert.Equal(8800m, Dec(ar, "ValorDia"));
			Assert.Equal(400m, Dec(ar, "MediaDia"));            // 8800 over 22 worked hours
			Assert.Equal(12800m, Dec(ar, "TotalizadoMes"));
			Assert.Equal(53.7815m, Dec(ar, "MediaMes"));         // 12800 over the month's 238 worked hours (10 days less 2 h)

			DataRow pressao = Linha(comp, "DescricaoItemAvaliacao", "Item PC");
			Assert.Equal(45m, Dec(pressao, "MediaDia"));
			Assert.Equal(45m, Dec(pressao, "MediaMes"));
			Assert.Equal(DBNull.Value, pressao["ValorDia"]);

			DataRow pgaf = Linha(comp, "DescricaoItemAvaliacao", "Item PGAF");
			Assert.Equal(1.5m, Dec(pgaf, "MediaDia"));
			Assert.Equal(DBNull.Value, pgaf["ValorDia"]);
			Assert.Equal(1.8m, Dec(pgaf, "MaximoDia"));

			DataRow vm = Linha(comp, "DescricaoItemAvaliacao", "Item PRG");
			Assert.Equal(66m, Dec(vm, "ValorDia"));
			Assert.Equal(3m, Dec(vm, "MediaDia"));
			Assert.Equal(66m, Dec(vm, "TotalizadoMes"));
			Assert.Equal(2m, Dec(vm, "MinimoDia"));
		}

		[Fact]
		public void ZeroGafFlowGivesZeroRatiosInsteadOfDividing()
		{
			// The indices row is picked out by having no description and not being a consumption
			// row. With GAF 0, every ratio that divides by the GAF flow must come out 0.
			DataRow indices = RelatorioDoMes(0).Tables["Result"].Select("Consumo = false and CampoDescricao is null")[0];

			Assert.Equal(0m, Dec(indices, "RelacaoArGAF"));
			Assert.Equal(0m, Dec(indices, "RendimentoBruto"));
			Assert.Equal(0m, Dec(indices, "RendimentoCaldeiraMediaDia"));
			Assert.Equal(0m, Dec(indices, "IndiceNm3GAF"));
		}

		[Fact]
		public void BestBoilerDayUsesEachDaysAverageFlow()
		{
			DataRow indices = RelatorioDoMes(10000).Tables["Result"].Select("CampoDescricao is null")[0];

			// 9th: no boiler items (0); 10th: the stored GAF average 450 and the economiser's 30 and 200 (enthalpy 600).
			decimal esperado = (12000m * 100 + 12000m * 77.1m) / (450m * 800) * 100;
			Assert.Equal(Math.Round(esperado, 2), Math.Round((decimal)indices["RendimentoCaldeiraMelhorDia"], 2));
		}

		[Fact]
		public void DailyBoilerEfficiencyTakesTheHourlyGafFlowAsTheBestDayDoes()
		{
			// the 10th's GAF: 9900 m³ over its 22 worked hours, the 450 an hour that the best day reads
			DataRow indices = RelatorioDoMes(9900).Tables["Result"].Select("CampoDescricao is null")[0];

			// 9900 m³ over 22 h is 450 an hour, the same as the stored average, so the daily and
			// best-day boiler efficiencies must agree to two places.
			Assert.Equal(Math.Round((decimal)indices["RendimentoCaldeiraMelhorDia"], 2), Math.Round((decimal)indices["RendimentoCaldeiraMediaDia"], 2));
		}

		[Fact]
		public void ConfigurationLoadsWithNothingAssigned()
		{
			// Clears any earlier configuration so Load finds this one. Only air flow is assigned,
			// and the loaded reference must carry the item's id as both AutoId and PKey.
			pb.ExecuteNonQuery("delete from configuracoestermoeletrica");
			ItemAvaliacaoTermoeletrica ar = Item("VAR", "VL");
			ConfiguracaoTermoeletrica nova = new ConfiguracaoTermoeletrica(pb);
			nova.CreateNew();
			nova.VazaoAr = ar;
			nova.Update();

			ConfiguracaoTermoeletrica lida = new ConfiguracaoTermoeletrica(pb);
			lida.Load();
			Assert.Equal(ar.AutoId, lida.VazaoAr.AutoId);
			Assert.Equal(ar.AutoId, lida.VazaoAr.PKey);
		}

		#endregion
	
		#region 054 laboratório

		/// <summary>
		/// Creates the company and makes it the session's current one. Calling it again switches
		/// the current company, so the later call wins.
		/// </summary>
		private Empresa EmpresaCorrente(string codigo)
		{
			Empresa empresa = new Empresa(pb);
			empresa.CreateNew();
			empresa.Codigo = codigo;
			empresa.Update();
			pb.Thread.Session.CustomValue["EmpresaCorrente"] = codigo;
			return empresa;
		}

		private ElementoQuimico Elemento(string codigo, string descricao)
		{
			ElementoQuimico e = new ElementoQuimico(pb);
			e.CreateNew();
			e.Codigo = codigo;
			e.Descricao = descricao;
			e.Update();
			return e;
		}

		private void Padrao(Empresa empresa, string analise, ElementoQuimico elemento)
		{
			ElementoPadraoAnalise p = new ElementoPadraoAnalise(pb);
			p.CreateNew();
			p.EmpresaItem = empresa;
			p.Analise = analise;
			p.ElementoAvaliacao = elemento;
			p.Update();
		}

		private AnaliseQuimica Analise(string empresa, Corrida corrida, DateTime data)
		{
			AnaliseQuimica a = new AnaliseQuimica(pb);
			a.CreateNew();
			a.FiltroEmpresa = empresa;
			a.CorridaAnalise = corrida;
			a.Data = data;
			a.Update();
			return a;
		}

		private void Analisado(AnaliseQuimica analise, ElementoQuimico elemento, decimal valor, MetodoAnalise metodo, bool valida)
		{
			ElementoAnalisadoGusa e = new ElementoAnalisadoGusa(pb);
			e.CreateNew();
			e.AnaliseElemento = analise;
			e.Elemento = elemento;
			e.Valor = valor;
			e.Metodo = metodo;
			e.Valida = valida;
			e.Update();
		}

		[Fact]
		public void DefaultElementsOfAnAnalysisTypeComeBlankForTheCurrentCompany()
		{
			// L2 is made first and L1 second, so L1 is current. L2's GUSA default and L1's ESCORIA
			// default must both be left out.
			Empresa outra = EmpresaCorrente("L2");
			Empresa empresa = EmpresaCorrente("L1");
			ElementoQuimico si = Elemento("SI", "Silício"), mn = Elemento("MN", "Manganês"), p = Elemento("P", "Fósforo");
			Padrao(empresa, "GUSA", si);
			Padrao(empresa, "GUSA", mn);
			Padrao(empresa, "ESCORIA", p);
			Padrao(outra, "GUSA", p);

			// Expected are L1's two GUSA elements in insertion order, labelled "code -
			// description". Every field is a string, with blank values "0", "" and "True".
			DataTable t = new ControleElementoPadraoAnalise(pb).RecuperarElementosPadroes("GUSA").Tables["dtElementos"];

			Assert.Equal(2, t.Rows.Count);
			Assert.Equal("SI - Silício", t.Rows[0]["Elemento"]);
			Assert.Equal("MN - Manganês", t.Rows[1]["Elemento"]);
			Assert.Equal("0", t.Rows[0]["Valor"]);
			Assert.Equal("", t.Rows[0]["Metodo"]);
			Assert.Equal("True", t.Rows[1]["Valida"]);
		}

		[Fact]
		public void LastAnalysisOfAHeatGivesItsElements()
		{
			EmpresaCorrente("L1");
			ElementoQuimico si = Elemento("SI", "Silício"), s = Elemento("S", "Enxofre");
			MetodoAnalise metodo = new MetodoAnalise(pb);
			metodo.CreateNew();
			metodo.Codigo = "ABS";
			metodo.Descricao = "Absorção";
			metodo.Update();
			Corrida corrida = new Corrida(pb);
			corrida.CreateNew();
			corrida.Update();
			// L1 has analyses at 08:00 and 10:00, and L9 has one on the next day. Only L1's 10:00
			// analysis is expected, with its two elements.
			Analisado(Analise("L1", corrida, new DateTime(2024, 5, 1, 8, 0, 0)), si, 0.9m, metodo, true);
			AnaliseQuimica ultima = Analise("L1", corrida, new DateTime(2024, 5, 1, 10, 0, 0));
			Analisado(ultima, si, 0.65m, metodo, true);
			Analisado(ultima, s, 0.031m, metodo, false);
			Analisado(Analise("L9", corrida, new DateTime(2024, 5, 2)), si, 1.2m, metodo, true);

			DataTable t = new ControleElementoPadraoAnalise(pb).RecuperarElementosUltimaAnalise(corrida.AutoId).Tables["dtElementos"];

			Assert.Equal(2, t.Rows.Count);
			DataRow silicio = t.Select("Elemento = 'SI - Silício'")[0];
			Assert.Equal(0.65m, decimal.Parse((string)silicio["Valor"]));
			Assert.Equal("ABS - Absorção", silicio["Metodo"]);
			Assert.Equal("False", t.Select("Elemento = 'S - Enxofre'")[0]["Valida"]);
		}

		[Fact]
		public void MaterialRangesMapElementKeyToItsName()
		{
			Material material = new Material(pb);
			material.CreateNew();
			material.Codigo = "MIN01";
			material.Update();
			foreach (ElementoQuimico e in new[] { Elemento("FE", "Ferro"), Elemento("SIO2", "Sílica") })
			{
				FaixaMaterial f = new FaixaMaterial(pb);
				f.CreateNew();
				f.MaterialFaixaLote = material;
				f.ElementoFaixaLote = e;
				f.Update();
			}

			// The material id is passed as text. The result maps each element code to "code -
			// description".
			BrabevexHashTable elementos = new ControleElementoPadraoAnaliseMateriaPrimaFundentes(pb).RecuperarElementosPadroes(material.AutoId.ToString());

			Assert.Equal(2, elementos.Count);
			Assert.Equal("FE - Ferro", elementos["FE"]);
			Assert.Equal("SIO2 - Sílica", elementos["SIO2"]);
		}

		[Fact]
		public void MaterialRangesRefuseAnUnknownMaterial()
		{
			// The overload taking a number must throw for an id with no material.
			Assert.ThrowsAny<Exception>(() => new ControleElementoPadraoAnaliseMateriaPrimaFundentes(pb).RecuperarElementosPadroes(-1));
		}

		#endregion
	
		#region 066 importação de listas técnicas

		/// <summary>
		/// Three header lines: the validity date (1 June 2024, later asserted as the list's start),
		/// the column titles and the units. Data rows follow them.
		/// </summary>
		private const string Cabecalho = "Data de vigência;01/06/2024\nMaterial Pai;Material Filho;Quantidade;Perda\n(código);(código);(unid.);(%)\n";

		private Material NovoMaterial(string codigo, Unidade estoque)
		{
			Material m = new Material(pb);
			m.CreateNew();
			m.Codigo = codigo;
			m.UnidadeEstoque = estoque;
			m.Update();
			return m;
		}

		private Unidade NovaUnidade(string codigo)
		{
			Unidade u = new Unidade(pb);
			u.CreateNew();
			u.Codigo = codigo;
			u.Update();
			return u;
		}

		/// <summary>
		/// The sheet uses ';' and pt-BR numbers, so "2,5" is 2.5. The company is optional, and the
		/// tests that leave it null rely on stock units only.
		/// </summary>
		private ImportadorListasTecnicasProdutos Importador(string linhas, Empresa empresa = null)
		{
			ImportadorListasTecnicasProdutos imp = new ImportadorListasTecnicasProdutos();
			imp.Empresa = empresa;
			imp.Planilha = new SpreadsheetReader(Cabecalho + linhas, ';', false, new CultureInfo("pt-BR"));
			imp.Repositorio = new RepositorioSuprimentos(pb);
			return imp;
		}

		/// <summary>
		/// Finds the parent's list valid on 1 June 2024, then the child's composition in it.
		/// Returns null when the parent has no list.
		/// </summary>
		private ComposicaoListaTecnica Composicao(Material pai, Material filho)
		{
			RepositorioSuprimentos repo = new RepositorioSuprimentos(pb);
			ListaTecnicaProduto lista = repo.ObterListaTecnicaProduto(new DateTime(2024, 6, 1), pai);
			return lista == null ? null : repo.ObterComposicao(lista, filho);
		}

		[Fact]
		public void TechnicalListsAreImportedFromTheSheet()
		{
			Empresa empresa = EmpresaCorrente("S1");
			Unidade kg = NovaUnidade("KG"), t = NovaUnidade("T");
			Material pai = NovoMaterial("GUSA", t), coque = NovoMaterial("COQUE", t), minerio = NovoMaterial("MINERIO", t);
			UnidadeProducaoMaterial up = new UnidadeProducaoMaterial(pb);
			up.CreateNew();
			up.MaterialProducao = coque;
			up.EmpresaProducao = empresa;
			up.UnidadeProducao = kg;
			up.Update();

			// The empty ";;;" row is skipped. Two COQUE rows merge into quantity 2.5 + 1.5 = 4,
			// keeping the first row's loss 1.23456, rounded to 1.2346. COQUE takes KG from the
			// company's production unit, while MINERIO keeps its stock unit T.
			ImportadorListasTecnicasProdutos imp = Importador("GUSA;COQUE;2,5;1,23456\nGUSA;MINERIO;1,6;0\n;;;\nGUSA;COQUE;1,5;9\n", empresa);
			imp.Importar();

			Assert.Empty(imp.Erros);
			Assert.Equal(2, imp.Registros.Count);
			ComposicaoListaTecnica c = Composicao(pai, coque);
			Assert.Equal(4m, c.Quantidade);
			Assert.Equal(1.2346m, c.PercentualPerdaPadrao);
			Assert.Equal("KG", c.Unidade.Codigo);
			Assert.Equal("T", Composicao(pai, minerio).Unidade.Codigo);
			Assert.Equal(new DateTime(2024, 6, 1), c.ListaTecnica.DataVigenciaInicial);
		}

		[Fact]
		public void BadLinesAreReportedAndTheOthersStillImported()
		{
			Unidade t = NovaUnidade("T");
			Material pai = NovoMaterial("GUSA", t), coque = NovoMaterial("COQUE", t);

			// The five data rows are expected to give three importer messages (Linha 3, 4 and 5),
			// a reader message for "abc" (linha 7, column 3), and one saved row.
			ImportadorListasTecnicasProdutos imp = Importador(
				"GUSA;XISTO;1;0\nGUSA;COQUE;-1;0\nGUSA;COQUE;1;\nGUSA;COQUE;abc;0\nGUSA;COQUE;3;0,5\n");
			imp.Importar();

			Assert.Equal(new[] {
				"Linha 3: Material inexistente. Código: XISTO",
				"Linha 4: A quantidade não pode ser negativa.",
				"Linha 5: É obrigatório informar Perda (coluna 4).",
				"Valor inválido 'abc' na linha 7, coluna 3 (número)." }, imp.Erros.ToArray());
			Assert.Equal(3m, Composicao(pai, coque).Quantidade);
		}

		[Fact]
		public void AnExistingCompositionIsOverwrittenNotAdded()
		{
			Unidade t = NovaUnidade("T"), kg = NovaUnidade("KG");
			Material pai = NovoMaterial("GUSA", t), coque = NovoMaterial("COQUE", kg);
			// A first import saves 9 and 5. The second, with 2 and 1, must update that same
			// composition instead of adding another.
			Importador("GUSA;COQUE;9;5\n").Importar();

			ImportadorListasTecnicasProdutos imp = Importador("GUSA;COQUE;2;1\n");
			imp.Importar();

			ComposicoesListasTecnicas todas = new ComposicoesListasTecnicas(pb);
			todas.FilterByMaterialFilho(coque);
			todas.LoadSet();
			Assert.Equal(1, todas.ObjectsCount);
			Assert.Equal(2m, todas.CurrentObject.Quantidade);
			Assert.Equal(1m, todas.CurrentObject.PercentualPerdaPadrao);
		}

		[Fact]
		public void ImportNeedsSheetAndRepository()
		{
			ImportadorListasTecnicasProdutos imp = new ImportadorListasTecnicasProdutos();
			// The message names the missing member. The sheet is checked before the repository.
			Assert.Equal("Planilha", Assert.Throws<InvalidOperationException>(() => imp.Importar()).Message);
			imp.Planilha = new SpreadsheetReader("", ';', false, null);
			Assert.Equal("Repositorio", Assert.Throws<InvalidOperationException>(() => imp.Importar()).Message);
		}

		[Fact]
		public void SheetCellsMayBeQuoted()
		{
			SpreadsheetReader r = new SpreadsheetReader("\"A;B\";\" x \"\r\n\"linha\ncom \"\"aspas\"\"\";10/02/2024\n;;", ';', true, new CultureInfo("pt-BR"));

			Assert.True(r.ContainsHeader);
			Assert.Equal(3, r.NumberOfLines);
			Assert.Equal("A;B", r.ReadText(0, 0));
			Assert.Equal("x", r.ReadText(0, 1));
			Assert.Equal("linha\ncom \"aspas\"", r.ReadText(1, 0));
			Assert.Equal(new DateTime(2024, 2, 10), r.ReadDate(1, 1));
			Assert.True(r.IsEmptyLine(2));
			Assert.True(r.IsEmpty(5, 5));
			Assert.Throws<CsvValueException>(() => r.ReadDate(0, 0));
		}

		#endregion
	
		#region 044 impressão do ticket de carvão

		/// <summary>
		/// CallerFilePath supplies this source file's path at compile time. Two levels up from its
		/// folder is where the ModelosImpressao folder with the shipped ticket model is looked up.
		/// </summary>
		private static string RepoDir([CallerFilePath] string file = "")
		{
			return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "..", ".."));
		}

		/// <summary>An application folder holding the shipped ticket model (and the company's own when given); reports go to its rpt folder.</summary>
		private string PastaAplicacao(string modeloEmpresa = null)
		{
			// A unique temporary folder ending in a separator, holding Bin/ModelosImpressao and
			// rpt. The session's application paths are pointed at it so the printer finds models
			// there and writes reports to rpt.
			string pasta = Path.Combine(Path.GetTempPath(), "sge-impressao-ticket-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
			string modelos = Path.Combine(Path.Combine(pasta, "Bin"), "ModelosImpressao");
			Directory.CreateDirectory(modelos);
			pastaCriada = pasta;
			Directory.CreateDirectory(pasta + "rpt");
			File.Copy(Path.Combine(Path.Combine(RepoDir(), "ModelosImpressao"), "TICKETCARVAO.xml"), Path.Combine(modelos, "TICKETCARVAO.xml"));
			if (modeloEmpresa != null)
				File.WriteAllText(Path.Combine(modelos, modeloEmpresa), "<TICKETCARVAO LINHAS=\"2\" COLUNAS=\"20\"><MODOIMPRESSAO MODO=\"Matricial\" />" +
					"<CAMPO NOME=\"PLACA\" LINHAINICIAL=\"2\" COLUNAINICIAL=\"3\" COLUNAFINAL=\"12\" /></TICKETCARVAO>");
			pb.Thread.Session.Application.FullAppPath = pasta;
			pb.Thread.Session.Application.FullOnlineRptExpPath = pasta + "rpt" + Path.DirectorySeparatorChar;
			return pasta;
		}

		private Credor NovoCredor(Empresa empresa, short codigo, string nome, string cnp)
		{
			Credor c = new Credor(pb);
			c.CreateNew();
			c.EmpresaCredor = empresa;
			c.Codigo = codigo;
			c.PessoaCredor = NovaPessoaTicket(nome, cnp);
			c.Update();
			return c;
		}

		private Pessoa NovaPessoaTicket(string nome, string cnp)
		{
			Pessoa p = new Pessoa(pb);
			p.CreateNew();
			p.Nome = nome;
			p.RazaoSocial = nome;
			p.CNP = cnp;
			p.Update();
			return p;
		}

		private Responsavel NovoResponsavel(string codigo, string nome)
		{
			Responsavel r = new Responsavel(pb);
			r.CreateNew();
			r.Codigo = codigo;
			r.Nome = nome;
			r.Update();
			return r;
		}

		/// <summary>
		/// Makes T1 current and gives it a person with tax ids and an address in Sete Lagoas/MG,
		/// then builds the vehicle, driver, type, supplier, carrier and gate staff the ticket
		/// prints. The carrier has no CNP and the vehicle length is 0, which the format test
		/// expects to show as blank.
		/// </summary>
		private Ticket NovoTicket()
		{
			Empresa empresa = EmpresaCorrente("T1");
			Estado mg = new Estado(pb);
			mg.CreateNew();
			mg.Sigla = "MG";
			mg.Update();
			Municipio cidade = new Municipio(pb);
			cidade.CreateNew();
			cidade.Nome = "Sete Lagoas";
			cidade.EstadoMunicipio = mg;
			cidade.Update();
			Endereco endereco = new Endereco(pb);
			endereco.CreateNew();
			endereco.Logradouro = "Fazenda Boa Vista";
			endereco.Bairro = "Zona Rural";
			endereco.Cidade = cidade;
			endereco.EstadoEndereco = mg;
			endereco.Update();
			Pessoa pessoaEmpresa = NovaPessoaTicket("Siderúrgica Teste Ltda", "12345678000195");
			pessoaEmpresa.InscrEstadual = "0012345";
			pessoaEmpresa.EnderecoPessoa = endereco;
			pessoaEmpresa.Update();
			empresa.Pessoa = pessoaEmpresa;
			empresa.Update();

			Veiculo veiculo = new Veiculo(pb);
			veiculo.CreateNew();
			veiculo.Placa = "ABC1D23";
			veiculo.Cidade = cidade;
			veiculo.Altura = 2.5m;
			veiculo.Largura = 2.4m;
			veiculo.Comprimento = 0;
			veiculo.Update();
			Motorista motorista = new Motorista(pb);
			motorista.CreateNew();
			motorista.PessoaMotorista = NovaPessoaTicket("João Motorista", "12345678909");
			motorista.Update();
			TipoVeiculo tipo = new TipoVeiculo(pb);
			tipo.CreateNew();
			tipo.Codigo = "TRK";
			tipo.Descricao = "Truck";
			tipo.Update();

			Ticket t = new Ticket(pb);
			t.CreateNew();
			t.Numero = 4711;
			t.EmpresaTicket = empresa;
			t.PlacaVeiculo = veiculo;
			t.TipoVeiculoPresente = tipo;
			t.MotoristaVeiculo = motorista;
			t.FornecedorCarvao = NovoCredor(empresa, 15, "Carvoaria Serra", "98765432000110");
			t.TransportadorCarvao = NovoCredor(empresa, 16, "Transportes Rápidos", null);
			t.MunicipioDesmate = cidade;
			t.EnderecoOrigem = endereco;
			t.PorteiroEntrada = NovoResponsavel("P1", "Pedro");
			t.BalanceiroEntrada = NovoResponsavel("B1", "Bruno");
			t.DataEntrada = new DateTime(2024, 7, 3);
			t.HoraEntrada = "07:45";
			t.PesoBruto = 32480;
			t.Tara = 14230;
			t.PesoLiquido = 18250;
			t.PesoEntradaAutomatico = true;
			t.AlturaMedida = 2.35m;
			t.LarguraMedida = 2.4m;
			t.AlturaMaisMenos = "E";
			t.DiferencaAltura = 0.15m;
			t.Metragem = 48.5m;
			t.DensidadeSeca = 0.2214m;
			t.Umidade = 0.125m;
			t.DescontoTerraPercentual = 0.0375m;
			t.ObservacaoEntrada = "Carga coberta";
			t.ObservacaoSaida = "";
			t.ObervacaoDescarga = "";
			t.Update();
			return t;
		}

		/// <summary>
		/// Returns the 1-based line of the text, splitting on Environment.NewLine.
		/// </summary>
		private static string Linha(string texto, int linha)
		{
			return texto.Split(new[] { Environment.NewLine }, StringSplitOptions.None)[linha - 1];
		}

		[Fact]
		public void CharcoalTicketIsPrintedOnItsModel()
		{
			PastaAplicacao();
			Ticket ticket = NovoTicket();

			string texto = new ControleImpressaoTicket(pb, ticket.AutoId).Gerar(false, "");

			// The shipped model gives 34 lines. The company's digits print formatted as
			// 12.345.678/0001-95, and the driver's id stays unformatted from column 61 on.
			Assert.Equal(34, texto.Split(new[] { Environment.NewLine }, StringSplitOptions.None).Length);
			Assert.StartsWith("SIDERÚRGICA TESTE LTDA", Linha(texto, 1));
			Assert.EndsWith("TICKET Nº        4711", Linha(texto, 1));
			Assert.StartsWith("12.345.678/0001-95   0012345", Linha(texto, 2));
			Assert.StartsWith("Fazenda Boa Vista - Zona Rural - Sete Lagoas/MG", Linha(texto, 3));
			Assert.Contains("15     Carvoaria Serra", Linha(texto, 5));
			Assert.Contains("João Motorista", Linha(texto, 7));
			Assert.Equal("12345678909", Linha(texto, 7).Substring(61).Trim());
			Assert.StartsWith("Placa:        ABC1D23    Sete Lagoas - MG", Linha(texto, 8));
			Assert.Contains("TRK    Truck", Linha(texto, 8));
			Assert.Contains("Carga coberta", Linha(texto, 25));
			Assert.Contains("Pedro", Linha(texto, 32));
			Assert.StartsWith("admin", Linha(texto, 34));
		}

		[Fact]
		public void TicketValuesFollowTheirFormats()
		{
			PastaAplicacao();
			Ticket ticket = NovoTicket();
			ControleImpressaoTicket c = new ControleImpressaoTicket(pb, ticket);

			// Expectations use ToString with the current culture so they hold on any machine.
			// Moisture 0.125 and soil discount 0.0375 show as percentages 12.5 and 3.75. The 0.15
			// height difference with "E" shows negative, and fields never set show blank, 0 or
			// "Manual".
			Assert.Equal((32480m).ToString("#,##0"), c.PESOBRUTO);
			Assert.Equal("-" + (0.15m).ToString("#,##0.000"), c.DIFERENCAALTURA);
			Assert.Equal((12.5m).ToString("0.00"), c.UMIDADE);
			Assert.Equal((3.75m).ToString("0.00"), c.DESCONTOTERRAPERCENTUAL);
			Assert.Equal((0m).ToString("#,##0.000"), c.DENSIDADEUMIDA);
			Assert.Equal("", c.COMPRIMENTOMEDIDO);
			Assert.Equal("", c.VEICULOCOMPRIMENTO);
			Assert.Equal("", c.DATASAIDA);
			Assert.Equal("Automática", c.PESOENTRADAAUTOMATICO);
			Assert.Equal("Manual", c.PESOSAIDAAUTOMATICO);
			Assert.Equal("", c.TRANSPORTADORCNPJ);
			Assert.Equal("", c.LOTEDESTINO);
			Assert.Equal("P1 - Pedro", c.PORTEIROENTRADA);
			Assert.Equal("", c.METREIRO);
		}

		[Fact]
		public void HtmlModeWritesTheTicketPageToTheReportFolder()
		{
			string pasta = PastaAplicacao();
			ControleImpressaoTicket c = new ControleImpressaoTicket(pb, NovoTicket());

			// Called without arguments, Gerar returns a file name that starts with the model name
			// and the user. The same name is stored as UrlHTML, and the file is written under rpt.
			string nome = c.Gerar();

			Assert.StartsWith("TICKETCARVAOadmin", nome);
			Assert.Equal(nome, c.Parametros.UrlHTML);
			string html = File.ReadAllText(Path.Combine(pasta + "rpt", nome), System.Text.Encoding.Default);
			Assert.Contains("<PRE>", html);
			Assert.Contains("ABC1D23", html);
		}

		[Fact]
		public void CompanyModelReplacesTheDefaultOne()
		{
			PastaAplicacao("TICKETCARVAOT1.xml");
			Ticket ticket = NovoTicket();

			// With T1 current, the company's own file "TICKETCARVAOT1.xml" is chosen. After
			// switching to T2, which has no such file, the shipped name is returned.
			Assert.Equal("TICKETCARVAOT1.xml", new ControleBalanca(pb).ObterNomeArquivoImpressao("TICKETCARVAO.xml"));
			Assert.Equal("  ABC1D23           ", Linha(new ControleImpressaoTicket(pb, ticket.AutoId).Gerar(), 2));
			EmpresaCorrente("T2");
			Assert.Equal("TICKETCARVAO.xml", new ControleBalanca(pb).ObterNomeArquivoImpressao("TICKETCARVAO.xml"));
		}

		[Fact]
		public void TicketPrintRefusesNoTicketAndAMissingModel()
		{
			// A null ticket is refused at construction. The app path is set to a folder without
			// models and is never created, so Gerar cannot find the model and pastaCriada stays
			// null for Dispose.
			Assert.Throws<ArgumentNullException>(() => new ControleImpressaoTicket(pb, (Ticket)null));
			pb.Thread.Session.Application.FullAppPath = Path.Combine(Path.GetTempPath(), "sge-pasta-vazia") + Path.DirectorySeparatorChar;
			Ticket ticket = NovoTicket();
			Assert.Throws<FileNotFoundException>(() => new ControleImpressaoTicket(pb, ticket.AutoId).Gerar(false, ""));
		}

		#endregion
	}
}
