using System;
using System.Data;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using Brabevex.Collections;
using PelsaZa.SGE.Entidade;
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

		public void Dispose()
		{
			pb.CloseTransaction();
			pb.CloseConnection();
		}

		#region 067 termoelétrica

		private static readonly DateTime Dia = new DateTime(2024, 5, 10);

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
			pb.ExecuteNonQuery("delete from componentestermoeletrica; delete from paradastermoeletrica; delete from consumosmhwstermoeletrica;" +
				"delete from lancamentosdiariostermoeletrica; delete from configuracoestermoeletrica; delete from tabelasvaloresentalpia");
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

			LancamentoDiarioTermoeletrica ontem = Lancamento(Dia.AddDays(-1), 240, 120, 12);
			Componente(ontem, ar, 0, 4000);
			Consumo(ontem, setor, 24);

			LancamentoDiarioTermoeletrica hoje = Lancamento(Dia, 480, 240, 24);
			Componente(hoje, ar, 0, 8800);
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

		private static DataRow Linha(DataTable t, string coluna, object valor)
		{
			DataRow[] rows = t.Select(coluna + " = '" + valor + "'");
			Assert.Single(rows);
			return rows[0];
		}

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
			Assert.Equal(20m, Dec(geracao, "PotenciaMDDia"));
			Assert.Equal(720m, Dec(geracao, "MHWMes"));
			Assert.Equal(3m, Dec(geracao, "PotenciaMDMes"));
			Assert.Equal(360m, Dec(Linha(result, "CampoDescricao", "EXPORTAÇÃO"), "MHWMes"));
			Assert.Equal(36m, Dec(Linha(result, "CampoDescricao", "COMPRA CEMIG"), "MHWMes"));

			DataRow consumo = Linha(result, "CampoDescricao", "CONSUMO ALTO FORNO");
			Assert.True((bool)consumo["Consumo"]);
			Assert.Equal(48m, Dec(consumo, "MHWDia"));
			Assert.Equal(72m, Dec(consumo, "MHWMes"));

			DataRow indices = result.Rows[result.Rows.Count - 1];
			Assert.Equal(0.88m, Dec(indices, "RelacaoArGAF"));
			Assert.Equal(10m, Dec(indices, "ConsumoAguaHora"));
			Assert.Equal(5m, Dec(indices, "IndiceKWGusa"));
			Assert.Equal(20.8333m, Dec(indices, "IndiceNm3GAF"));
			Assert.Equal(Math.Round(480m * 1000 * 860 / (10000m * 820) * 100, 4), Dec(indices, "RendimentoBruto"));
			// boiler 700, economiser 600, superheater 700: (12000 * 100 + 12000 * 0 + 12000 * 77.1) / (10000 * 800) * 100
			Assert.Equal(26.565m, Dec(indices, "RendimentoCaldeiraMediaDia"));
			Assert.Equal(26.565m, Dec(indices, "RendimentoCaldeiraMediaMes"));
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
			Assert.Equal(581.8182m, Dec(ar, "MediaMes"));        // 12800 over the month's 22 worked hours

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

			// 9th: no boiler items (0); 10th: the stored GAF average 450 and the economiser read as 0 (enthalpy 600).
			decimal esperado = (12000m * 100 + 12000m * 77.1m) / (450m * 800) * 100;
			Assert.Equal(Math.Round(esperado, 2), Math.Round((decimal)indices["RendimentoCaldeiraMelhorDia"], 2));
		}

		[Fact]
		public void ConfigurationLoadsWithNothingAssigned()
		{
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
			Empresa outra = EmpresaCorrente("L2");
			Empresa empresa = EmpresaCorrente("L1");
			ElementoQuimico si = Elemento("SI", "Silício"), mn = Elemento("MN", "Manganês"), p = Elemento("P", "Fósforo");
			Padrao(empresa, "GUSA", si);
			Padrao(empresa, "GUSA", mn);
			Padrao(empresa, "ESCORIA", p);
			Padrao(outra, "GUSA", p);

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
			Analisado(Analise("L1", corrida, new DateTime(2024, 5, 1, 8, 0, 0)), si, 0.9m, metodo, true);
			AnaliseQuimica ultima = Analise("L1", corrida, new DateTime(2024, 5, 1, 10, 0, 0));
			Analisado(ultima, si, 0.65m, metodo, true);
			Analisado(ultima, s, 0.031m, metodo, false);
			Analisado(Analise("L9", corrida, new DateTime(2024, 5, 2)), si, 1.2m, metodo, true);

			DataTable t = new ControleElementoPadraoAnalise(pb).RecuperarElementosUltimaAnalise(corrida.AutoId).Tables["dtElementos"];

			Assert.Equal(2, t.Rows.Count);
			DataRow silicio = t.Select("Elemento = 'SI - Silício'")[0];
			Assert.Equal(0.65m, decimal.Parse((string)silicio["Valor"], System.Globalization.CultureInfo.InvariantCulture));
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

			BrabevexHashTable elementos = new ControleElementoPadraoAnaliseMateriaPrimaFundentes(pb).RecuperarElementosPadroes(material.AutoId.ToString());

			Assert.Equal(2, elementos.Count);
			Assert.Equal("FE - Ferro", elementos["FE"]);
			Assert.Equal("SIO2 - Sílica", elementos["SIO2"]);
		}

		[Fact]
		public void MaterialRangesRefuseAnUnknownMaterial()
		{
			Assert.ThrowsAny<Exception>(() => new ControleElementoPadraoAnaliseMateriaPrimaFundentes(pb).RecuperarElementosPadroes(-1));
		}

		#endregion
	}
}
