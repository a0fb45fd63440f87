/*
 * Builds a company, development, phase, block, unit and sale proposal inside one open transaction,
 * then checks instalment plans and receiving groups against hand-worked amounts. Plans come from
 * FabricaParcelador through Plano, are run with Calcular and are read per instalment through
 * Valores. The proposal tests go from a receiving model through CalculadoraVinculacaoVenda and
 * GeradorGruposRecebimentosVinculacao to a stored GrupoRecebimento, and from there back to a
 * Parcelador through BuilderParcelador. Every persistent object is made through Novo on the shared
 * broker pb, so it lives only inside the transaction that Dispose closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.CarteiraClientes.ControleSv;
using PelsaZa.SGE.CarteiraClientes.ControleSv.CalculoVinculacaoVenda;
using PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.ControleGn;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// Part 043 (carteira de clientes): instalment plans Price / SAC / SAC incremental, a proposal's receiving groups and
	/// instalments from a receiving model, and a plan change (renegotiation), on the database of db/setup.sh
	/// (each test in a transaction that is rolled back).
	/// </summary>
	public class CarteiraTests : IDisposable
	{
		/// <summary>
		/// Broker shared by every fixture and test. Its transaction is opened in the constructor
		/// and closed in Dispose, so every write of a test happens inside it.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;
		private readonly Empresa empresa;
		private readonly Empreendimento empreendimento;
		private readonly PropostaVendaUnidade proposta;
		/// <summary>
		/// Three series types: MEN is flagged Financiamento, ENT Entrada and INT Intermediacao, and
		/// all have Periodicidade 1. The proposal test checks the generated rows against these
		/// codes.
		/// </summary>
		private readonly TipoSerieRecebimento serieMensal, serieEntrada, serieIntermediacao;

		public CarteiraTests()
		{
			// The session runs as user admin with current company C1, the same code given to the
			// Empresa created below.
			BrabevexSessionContext session = new BrabevexSessionContext(new BrabevexApplicationContext());
			session.UserId = "admin";
			session.CustomValue["EmpresaCorrente"] = "C1";
			pb = new BrabevexPersistenceBroker(new BrabevexThreadContext(session));
			pb.OpenConnection();
			// The transaction must be open before the first Novo call, because every fixture is
			// written through pb.
			pb.BeginTransaction();
			empresa = Novo(new Empresa(pb), e => e.Codigo = "C1");
			empreendimento = Novo(new Empreendimento(pb), e => { e.Nome = "Residencial C1"; e.EmpresaEmpreendedora = empresa; });
			EtapaLancamentoEmpreendimento etapa = Novo(new EtapaLancamentoEmpreendimento(pb), e => { e.Empreendimento = empreendimento; e.Codigo = "E1"; });
			GrupoUnidadesEmpreendimento quadra = Novo(new GrupoUnidadesEmpreendimento(pb), q => { q.Empreendimento = empreendimento; q.EtapaLancamento = etapa; q.Codigo = "Q1"; });
			UnidadeEmpreendimento unidade = Novo(new UnidadeEmpreendimento(pb), u => { u.Empreendimento = empreendimento; u.Quadra = quadra; u.Identificacao = "Q1-L01"; });
			// Sale value 100000 and contract date 05/01/2024. The contract date is what the period
			// tests compare with each period's contract range.
			proposta = Novo(new PropostaVendaUnidade(pb), p => { p.EmpresaProponente = empresa; p.UnidadeVendida = unidade; p.ValorVenda = 100000m;
				p.ContratoData = new DateTime(2024, 1, 5); });
			serieMensal = Novo(new TipoSerieRecebimento(pb), t => { t.Codigo = "MEN"; t.Periodicidade = 1; t.Financiamento = true; });
			serieEntrada = Novo(new TipoSerieRecebimento(pb), t => { t.Codigo = "ENT"; t.Periodicidade = 1; t.Entrada = true; });
			serieIntermediacao = Novo(new TipoSerieRecebimento(pb), t => { t.Codigo = "INT"; t.Periodicidade = 1; t.Intermediacao = true; });
		}

		public void Dispose()
		{
			pb.CloseTransaction();
			pb.CloseConnection();
		}

		/// <summary>
		/// Creates, fills and saves one persistent object, then returns it so a fixture can be
		/// built in one expression. set runs between CreateNew and Update, so every value it sets
		/// goes into the first save.
		/// </summary>
		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			return obj;
		}

		/// <summary>
		/// Builds a plan from a factory code, with readjustment base 10/12/2023 and first due date
		/// 10/01/2024. In these tests "0" gives SAC, "1" Price and "2" SAC incremental. The rate is
		/// a fraction: 0.01 is 1% a month.
		/// </summary>
		private static Parcelador Plano(string tipo, int parcelas, decimal valor, decimal taxaMensal)
		{
			Parcelador p = FabricaParcelador.Fabricar(tipo, parcelas);
			p.ValorParcelado = valor;
			p.TaxaJurosMensal = taxaMensal;
			p.DataBaseReajuste = new DateTime(2023, 12, 10);
			p.DataPrimeiroVencimento = new DateTime(2024, 1, 10);
			return p;
		}

		/// <summary>
		/// Reads one value per instalment through the given getter. Instalment numbers start at 1,
		/// so index i holds instalment i + 1.
		/// </summary>
		private static decimal[] Valores(Parcelador p, Func<int, decimal> valor)
		{
			decimal[] v = new decimal[p.QuantidadeParcelas];
			for (int i = 0; i < v.Length; i++)
				v[i] = valor(i + 1);
			return v;
		}

		/// <summary>
		/// Stores a financing group of the proposal on the MEN series. ValorParcelas is principal /
		/// parcelas rounded to cents, e.g. 1000 / 4 = 250.00.
		/// </summary>
		private GrupoRecebimento NovoGrupo(short sequencial, string tipoAmortizacao, short parcelas, decimal principal, decimal taxa)
		{
			return Novo(new GrupoRecebimento(pb), g => { g.Proposta = proposta; g.Sequencial = sequencial; g.Descricao = "Mensais"; g.TipoSerie = serieMensal;
				g.TipoAmortizacao = tipoAmortizacao; g.QuantidadeParcelas = parcelas; g.ValorPrincipal = principal; g.ValorParcelas = decimal.Round(principal / parcelas, 2);
				g.TaxaJurosMensal = taxa; g.DataBaseReajuste = new DateTime(2023, 12, 10); g.DataPrimeiroVencimento = new DateTime(2024, 1, 10); });
		}

		// ---- jobs ----

		[Fact]
		public void Price_ParcelasFixasComJurosDecrescentes()
		{
			// Price at 1% on 1000 over 4. The first interest is 1% of 1000 = 10.00, so the
			// principal is 256.28 − 10.00 = 246.28. The remaining balance of 753.72 then gives
			// 7.54 interest, so interest falls while the instalment stays fixed.
			Parcelador p = Plano("1", 4, 1000m, 0.01m);
			p.Calcular(null);
			Assert.IsType<ParceladorPrice>(p);
			Assert.Equal(new[] { 256.28m, 256.28m, 256.28m, 256.28m }, Valores(p, p.ObterValorParcela));
			Assert.Equal(new[] { 10.00m, 7.54m, 5.05m, 2.54m }, Valores(p, p.ObterValorJuros));
			Assert.Equal(new[] { 246.28m, 248.74m, 251.23m, 253.74m }, Valores(p, p.ObterValorPrincipalParcela));
			// Monthly dates fall on the day of the first due date, starting 10/01/2024.
			Assert.Equal(new[] { new DateTime(2024, 1, 10), new DateTime(2024, 2, 10), new DateTime(2024, 3, 10), new DateTime(2024, 4, 10) }, p.DatasParcelas);
		}

		[Fact]
		public void SAC_AmortizacaoConstanteComJurosDoSaldoReajustado()
		{
			// SAC on 1200 over 4 gives a constant principal of 300.00. The asserted instalments
			// are 300 × 1.01ⁿ: 300 × 1.01 = 303.00, 300 × 1.01² = 306.03, and so on, with a
			// readjustment every month.
			Parcelador p = Plano("0", 4, 1200m, 0.01m);
			p.FrequenciaReajusteEmMeses = 1;
			p.Calcular(null);
			Assert.IsType<ParceladorSAC>(p);
			Assert.Equal(new[] { 303.00m, 306.03m, 309.09m, 312.18m }, Valores(p, p.ObterValorParcela));
			Assert.Equal(new[] { 300.00m, 300.00m, 300.00m, 300.00m }, Valores(p, p.ObterValorPrincipalParcela));
			// FrequenciaReajusteEmMeses 1 makes the very first instalment a readjustment
			// instalment.
			Assert.True(p.OcorreuNovoReajusteNaParcela(1));
		}

		[Fact]
		public void SACIncremental_CorrecaoBimestralAcumuladaNasParcelasSeguintes()
		{
			// The rate is zero, so everything above 300.00 is monetary correction. Each month's
			// 1.0 index compounds as 1%, and readjustment comes every 2 months. Instalments 2 and
			// 3 carry 300 × (1.01² − 1) = 6.03, and instalment 4 carries 300 × (1.01⁴ − 1) =
			// 12.18.
			Parcelador p = Plano("2", 4, 1200m, 0m);
			p.FrequenciaReajusteEmMeses = 2;
			for (int mes = 1; mes <= 4; mes++)
				p.RegistrarIndiceCorrecaoMonetaria(new DateTime(2024, mes, 15), 1.0m);
			p.Calcular(null);
			Assert.IsType<ParceladorSACIncremental>(p);
			Assert.Equal(new[] { 300.00m, 306.03m, 306.03m, 312.18m }, Valores(p, p.ObterValorParcela));
			Assert.Equal(new[] { 0m, 6.03m, 6.03m, 12.18m }, Valores(p, p.ObterValorCorrecaoMonetaria));
			// Instalment 1 starts no readjustment, while instalment 4 starts a new one.
			Assert.False(p.OcorreuNovoReajusteNaParcela(1));
			Assert.True(p.OcorreuNovoReajusteNaParcela(4));
		}

		[Fact]
		public void Proposta_GruposDoModeloEParcelasDoFinanciamento()
		{
			// SistemaAmortizacao "1" picks the Price calculator here and, later, the Price type of
			// the generated financing row.
			ModeloRecebimento modelo = Novo(new ModeloRecebimento(pb), m => { m.Codigo = "M12"; m.SistemaAmortizacao = "1"; m.Ativo = true; });
			Novo(new GrupoRecebimentoPadrao(pb), g => { g.Modelo = modelo; g.Sequencial = 1; g.Descricao = "Entrada"; g.TipoSerie = serieEntrada; g.QuantidadeParcelas = 1;
				g.DataPrimeiroVencimento = new DateTime(2024, 1, 10); });
			Novo(new GrupoRecebimentoPadrao(pb), g => { g.Modelo = modelo; g.Sequencial = 2; g.Descricao = "Intermediação"; g.TipoSerie = serieIntermediacao; g.QuantidadeParcelas = 1;
				g.DataPrimeiroVencimento = new DateTime(2024, 1, 10); });
			GrupoRecebimentoPadrao financiamento = Novo(new GrupoRecebimentoPadrao(pb), g => { g.Modelo = modelo; g.Sequencial = 3; g.Descricao = "Mensais"; g.TipoSerie = serieMensal;
				// Here TaxaJurosMensal 1m is read as 1%, not as 0.01 as in Plano. Financing 90000
				// at 1% over 12 gives 7996.39.
				g.QuantidadeParcelas = 12; g.TaxaJurosMensal = 1m; g.DataPrimeiroVencimento = new DateTime(2024, 2, 10); g.CobrarTaxaBoleto = true; });
			TabelaBonusIntermediacao tabela = Novo(new TabelaBonusIntermediacao(pb), t => { t.PercentualComissaoCoordenador = 2m; t.PercentualComissaoCorretor = 3m; });

			// A sinal of 10000 on a 100000 unit leaves 90000 to finance. Only the financing
			// template is passed to the calculator.
			ParametrizacaoCalculadoraVinculacaoVenda par = new ParametrizacaoCalculadoraVinculacaoVenda { Tabela = tabela, ValorUnidade = 100000m, ValorSinal = 10000m };
			par.GruposRecebimentosModelo.Add(financiamento);
			CalculadoraVinculacaoVenda calc = FabricaCalculadoraVinculacaoVenda.Fabricar(modelo.SistemaAmortizacao, par);
			calc.Calcular();
			Assert.Equal(7996.39m, calc.ValorParcela);
			// Sale value = sinal + 12 instalments: 10000 + 12 × 7996.39 = 105956.68.
			Assert.Equal(105956.68m, calc.ValorVenda);

			TiposAmortizacoes tipos = new TiposAmortizacoes(pb);
			tipos.LoadSet();
			// The generator returns one row for each of the model's three template groups, and the
			// asserts expect them in Sequencial order. TiposAmortizacoes supplies the name written
			// in TipoAmortizacao.
			DataTable grupos = new GeradorGruposRecebimentosVinculacao { ModeloRecebimento = modelo, CalculoVinculacao = calc, TiposAmortizacoesPossiveis = tipos }
				.Gerar().Tables["GruposRecebimentos"];
			Assert.Equal(3, grupos.Rows.Count);
			// The 10000 sinal is split 9500 / 500 between Entrada and Intermediação. The financing
			// row holds the 12 instalments: 12 × 7996.39 = 95956.68.
			Assert.Equal(new object[] { 9500m, 500m, 95956.68m }, new[] { grupos.Rows[0]["ValorPrincipal"], grupos.Rows[1]["ValorPrincipal"], grupos.Rows[2]["ValorPrincipal"] });
			// Each value's share of the 105956.68 sale value, e.g. 9500 / 105956.68 = 8.97%. The
			// three shares add up to 100.00.
			Assert.Equal(new object[] { 8.97m, 0.47m, 90.56m }, new[] { grupos.Rows[0]["PercentualPrecoVenda"], grupos.Rows[1]["PercentualPrecoVenda"], grupos.Rows[2]["PercentualPrecoVenda"] });
			DataRow mensais = grupos.Rows[2];
			Assert.Equal("Price", mensais["TipoAmortizacao"]);
			Assert.Equal("MEN", mensais["TipoSerie"]);
			Assert.Equal(3, mensais["Sequencial"]);
			Assert.Equal(true, mensais["CobrarTaxaBoleto"]);
			// The interest is already inside ValorPrincipal, so the row carries a zero rate.
			Assert.Equal(0m, mensais["TaxaJurosMensal"]);

			// the proposal's financing group as stored from the row, and its instalments
			GrupoRecebimento grupo = Novo(new GrupoRecebimento(pb), g => { g.Proposta = proposta; g.Sequencial = 3; g.TipoSerie = serieMensal; g.TipoAmortizacao = "1";
				g.QuantidadeParcelas = 12; g.ValorPrincipal = (decimal)mensais["ValorPrincipal"]; g.TaxaJurosMensal = (decimal)mensais["TaxaJurosMensal"];
				g.DataPrimeiroVencimento = (DateTime)mensais["DataPrimeiroVencimento"]; g.DataBaseReajuste = new DateTime(2024, 1, 5); });
			// The group is reloaded by AutoId so the plan is built from what was stored, not from
			// the object in memory.
			GrupoRecebimento lido = new GrupoRecebimento(pb);
			lido.Load(grupo.AutoId);
			// A zero rate on 95956.68 over 12 gives 95956.68 / 12 = 7996.39 each, the same
			// instalment the calculator found. The stored group sets no CobrarTaxaBoleto, and
			// TaxaBoleto comes out 0 even though 2.5 is passed.
			Parcelador parcelas = new BuilderParcelador(lido, lido.QuantidadeParcelas, 0m, 2.5m, false).Build();
			parcelas.Calcular(null);
			Assert.All(Valores(parcelas, parcelas.ObterValorParcela), v => Assert.Equal(7996.39m, v));
			// The twelfth month counted from 10/02/2024.
			Assert.Equal(new DateTime(2025, 1, 10), parcelas.ObterDataParcela(12));
			Assert.Equal(0m, parcelas.TaxaBoleto);
		}

		[Fact]
		public void Renegociacao_SaldoPendenteVaiParaONovoPlano()
		{
			// Original plan: SAC, 4 × 250.00 on 1000, without interest.
			GrupoRecebimento original = NovoGrupo(1, "0", 4, 1000m, 0m);
			ModeloRecebimento modelo = Novo(new ModeloRecebimento(pb), m => { m.Codigo = "RENEG"; m.SistemaAmortizacao = "1"; m.Ativo = true; });
			GrupoRecebimentoPadrao novo = Novo(new GrupoRecebimentoPadrao(pb), g => { g.Modelo = modelo; g.Sequencial = 1; g.Descricao = "Renegociadas"; g.TipoSerie = serieMensal;
				// Template of the new plan: 3 instalments at 1%, PercentualPrecoVenda 100, first
				// due date 10/04/2024.
				g.QuantidadeParcelas = 3; g.PercentualPrecoVenda = 100m; g.TaxaJurosMensal = 1m; g.DataPrimeiroVencimento = new DateTime(2024, 4, 10); });

			// DataReferencia 01/03/2024 falls before the new plan's first due date.
			AlteradorPlanoFinanciamento alterador = new AlteradorPlanoFinanciamento { DataReferencia = new DateTime(2024, 3, 1) };
			// One instalment is passed as paid and three as pending. 1 + 3 matches the group's 4;
			// the refused 1 + 2 case is tested further down.
			alterador.InformarGrupoPlanoOriginal(original, Parcelas(1, 250m), Parcelas(3, 250m));
			alterador.InformarGrupoModeloNovoPlano(novo);
			alterador.CalcularNovoPlano();

			// The original group keeps only the paid instalment: 1 × 250.00.
			Assert.Equal(1, original.QuantidadeParcelas);
			Assert.Equal(250m, original.ValorPrincipal);
			GrupoRecebimento gerado = Assert.Single(alterador.ObterGruposNovoPlano());
			// The generated group takes the Sequencial after the original's 1 and carries the
			// pending 3 × 250.00 = 750.00.
			Assert.Equal(2, gerado.Sequencial);
			Assert.Equal(750m, gerado.ValorPrincipal);
			Assert.Equal(750m, alterador.ObterValorAtualizadoGrupo(gerado));
			Assert.Equal("1", gerado.TipoAmortizacao);
			// The generated group can be traced back to the template it came from.
			Assert.Same(novo, alterador.ObterGrupoPadraoOrigem(gerado));
			decimal[] principal = new decimal[3], juros = new decimal[3];
			for (int i = 0; i < 3; i++)
			{
				principal[i] = alterador.ObterParcela(gerado, i + 1).ValorPrincipal;
				juros[i] = alterador.ObterParcela(gerado, i + 1).ValorJuros;
			}
			// Price on 750 at 1% over 3 gives an instalment of 255.02. The first interest is 1% of
			// 750 = 7.50, so the principal is 255.02 − 7.50 = 247.52. The balance of 502.48 gives
			// 5.02 interest and 250.00 principal, and the last instalment is 2.52 + 252.50.
			Assert.Equal(new[] { 247.52m, 250.00m, 252.50m }, principal);
			Assert.Equal(new[] { 7.50m, 5.02m, 2.52m }, juros);
			Assert.Equal(new DateTime(2024, 6, 10), alterador.ObterParcela(gerado, 3).Data);

			// Saving the generated group adds it to the proposal: the original plus this one make
			// 2.
			gerado.Update();
			GruposRecebimentos daProposta = new GruposRecebimentos(pb);
			daProposta.FilterByProposta(proposta);
			daProposta.LoadSet();
			Assert.Equal(2, daProposta.ObjectsCount);
		}

		/// <summary>
		/// Numbered from 1 to quantidade, each with the same principal. A quantity of zero gives an
		/// empty list.
		/// </summary>
		private static List<ParcelaPlanoFinanciamento> Parcelas(int quantidade, decimal principal)
		{
			List<ParcelaPlanoFinanciamento> lista = new List<ParcelaPlanoFinanciamento>();
			for (int i = 0; i < quantidade; i++)
				lista.Add(new ParcelaPlanoFinanciamento { Numero = i + 1, ValorPrincipal = principal });
			return lista;
		}

		// ---- rules, branches and error paths ----

		[Fact]
		public void Fabrica_CodigoVazioESAC_CodigoDesconhecidoRecusado()
		{
			// An empty code falls to SAC, and an unknown code is refused. The sale calculator's
			// factory refuses "2", which the plan factory accepts as SAC incremental.
			Assert.IsType<ParceladorSAC>(FabricaParcelador.Fabricar("", 3));
			Assert.Throws<ArgumentException>(() => FabricaParcelador.Fabricar("9", 3));
			Assert.Throws<ArgumentException>(() => FabricaCalculadoraVinculacaoVenda.Fabricar("2", new ParametrizacaoCalculadoraVinculacaoVenda()));
		}

		[Fact]
		public void Plano_SemParcelasRecusado()
		{
			// Zero instalments is refused at Calcular, not when the plan is built.
			Assert.Throws<InvalidOperationException>(() => Plano("1", 0, 1000m, 0.01m).Calcular(null));
			Assert.Throws<InvalidOperationException>(() => Plano("0", 0, 1000m, 0.01m).Calcular(null));
		}

		[Fact]
		public void Plano_MesProibidoEmpurraAsParcelasSemAlterarALista()
		{
			Parcelador p = Plano("1", 4, 1000m, 0m);
			// February 2024 is forbidden, so instalment 2 moves to March and every later
			// instalment shifts one month, ending in May. The list passed in still holds its
			// single entry.
			ArrayList proibidos = new ArrayList { new DateTime(2024, 2, 1) };
			p.Calcular(proibidos);
			Assert.Equal(new[] { new DateTime(2024, 1, 10), new DateTime(2024, 3, 10), new DateTime(2024, 4, 10), new DateTime(2024, 5, 10) }, p.DatasParcelas);
			Assert.Single(proibidos);
			// The dates move, but the values stay at 1000 / 4.
			Assert.Equal(new[] { 250m, 250m, 250m, 250m }, Valores(p, p.ObterValorParcela));
		}

		[Fact]
		public void Plano_DescontoELegadoDeMudancaDePlano()
		{
			Parcelador p = Plano("1", 4, 1000m, 0m);
			// PercentualDesconto is a fraction here: 0.10 stands for 10%.
			p.PercentualDesconto = 0.10m;
			p.TotalLegadoAlteracaoPlano = 100m;
			p.Calcular(null);
			// (1100 / 4 = 275.00) less 10% discount, plus the plan-change share 25.00
			Assert.Equal(27.50m, p.ObterValorDesconto(1));
			Assert.Equal(272.50m, p.ObterValorParcela(1));
		}

		[Fact]
		public void Builder_GrupoSemSerieRecusado()
		{
			GrupoRecebimento g = NovoGrupo(1, "0", 2, 100m, 0m);
			// Only the group in memory loses its series. The refusal comes from the builder's
			// constructor, before Build.
			g.TipoSerie = null;
			Assert.Throws<ArgumentException>(() => new BuilderParcelador(g, 2, 0m, 0m, false));
			Assert.Throws<ArgumentNullException>(() => new BuilderParcelador(null, 2, 0m, 0m, false));
		}

		[Fact]
		public void Builder_PeriodoSemCorrecaoDoEmpreendimentoZeraAcorrecaoDoMes()
		{
			GrupoRecebimento g = NovoGrupo(1, "0", 2, 1000m, 0m);
			// January 2024 is marked SemCorrecao for the whole development, with no contract
			// range.
			Novo(new PeriodoSemReajusteCarteira(pb), s => { s.Empreendimento = empreendimento; s.MesAnoSemReajuste = new DateTime(2024, 1, 1); s.SemCorrecao = true; });
			ControlePeriodoSemReajuste ctrl = new ControlePeriodoSemReajuste(pb, empresa);
			List<PeriodoSemReajusteCarteira> periodos = ctrl.ObterPeriodosSemReajustes(empreendimento, null, null, proposta.ContratoData);
			Assert.Single(periodos);
			Assert.Equal(new DateTime(2024, 1, 1), Assert.Single(ctrl.ObterMesesSemCorrecao(proposta)));
			// SemJuros is not set on the period, so there is no interest-free month.
			Assert.Empty(ctrl.ObterMesesSemJuros(proposta));

			// Indices for January and February, each 1.
			Cotacao[] indices = { new Cotacao(pb) { DataCotacao = new DateTime(2024, 1, 1), ValorMedio = 1m }, new Cotacao(pb) { DataCotacao = new DateTime(2024, 2, 1), ValorMedio = 1m } };
			Parcelador com = new BuilderParcelador(g, 2, 0m, 0m, false).ComIndicesCorrecaoMonetaria(indices).Build();
			// Same group and same indices; only this builder is given the period, so January's
			// correction is dropped.
			Parcelador sem = new BuilderParcelador(g, 2, 0m, 0m, false).ComIndicesCorrecaoMonetaria(indices).ConsiderandoPeriodosSemReajustes(periodos).Build();
			com.Calcular(null);
			sem.Calcular(null);
			// 1% of 1000.00 spread over the 2 instalments still due
			Assert.Equal(5.00m, com.ObterValorCorrecaoMonetaria(1));
			Assert.Equal(0m, sem.ObterValorCorrecaoMonetaria(1));
		}

		[Fact]
		public void PeriodoSemReajuste_DatasDeContratoConferidasSemQuadraOuSemEtapa()
		{
			EtapaLancamentoEmpreendimento etapa = proposta.UnidadeVendida.Quadra.EtapaLancamento;
			// contract of 05/01/2024: only the period whose contract dates take it in counts, whether or not it sets a phase or block
			Novo(new PeriodoSemReajusteCarteira(pb), s => { s.Empreendimento = empreendimento; s.DataInicialContrato = new DateTime(2024, 2, 1);
				s.MesAnoSemReajuste = new DateTime(2024, 3, 1); s.SemCorrecao = true; });
			Novo(new PeriodoSemReajusteCarteira(pb), s => { s.Empreendimento = empreendimento; s.Etapa = etapa; s.DataFinalContrato = new DateTime(2023, 12, 31);
				s.MesAnoSemReajuste = new DateTime(2024, 4, 1); s.SemCorrecao = true; });
			Novo(new PeriodoSemReajusteCarteira(pb), s => { s.Empreendimento = empreendimento; s.DataInicialContrato = new DateTime(2024, 1, 1);
				s.DataFinalContrato = new DateTime(2024, 1, 31); s.MesAnoSemReajuste = new DateTime(2024, 5, 1); s.SemCorrecao = true; });
			ControlePeriodoSemReajuste ctrl = new ControlePeriodoSemReajuste(pb, empresa);
			// Against 05/01/2024, the first period starts on 01/02/2024 and the second, tied to
			// the unit's phase, ends on 31/12/2023. Only the third, covering January 2024,
			// applies, which gives May.
			Assert.Equal(new[] { new DateTime(2024, 5, 1) }, ctrl.ObterMesesSemCorrecao(proposta));
		}

		[Fact]
		public void GeradorGrupos_SemModeloOuSemCalculoRecusado()
		{
			// With nothing set, the generator is refused. The second generator has a model with no
			// template groups and no CalculoVinculacao, and is refused as well.
			Assert.Throws<InvalidOperationException>(() => new GeradorGruposRecebimentosVinculacao().Gerar());
			ModeloRecebimento vazio = Novo(new ModeloRecebimento(pb), m => { m.Codigo = "VAZIO"; m.SistemaAmortizacao = "0"; m.Ativo = true; });
			Assert.Throws<InvalidOperationException>(() => new GeradorGruposRecebimentosVinculacao { ModeloRecebimento = vazio }.Gerar());
		}

		[Fact]
		public void Renegociacao_ParcelasQueNaoFechamOGrupoEModeloInativoRecusados()
		{
			GrupoRecebimento original = NovoGrupo(1, "0", 4, 1000m, 0m);
			AlteradorPlanoFinanciamento alterador = new AlteradorPlanoFinanciamento();
			// 1 paid + 2 pending does not make the group's 4 instalments, so it is refused. With
			// no original accepted and no model given, CalcularNovoPlano is refused too.
			Assert.Throws<ArgumentException>(() => alterador.InformarGrupoPlanoOriginal(original, Parcelas(1, 250m), Parcelas(2, 250m)));
			Assert.Throws<InvalidOperationException>(() => alterador.CalcularNovoPlano());

			ModeloRecebimento inativo = Novo(new ModeloRecebimento(pb), m => { m.Codigo = "OFF"; m.SistemaAmortizacao = "0"; m.Ativo = false; });
			// 0 paid + 4 pending closes the group, so the next refusal comes with a template whose
			// model has Ativo false.
			alterador.InformarGrupoPlanoOriginal(original, Parcelas(0, 0m), Parcelas(4, 250m));
			alterador.InformarGrupoModeloNovoPlano(Novo(new GrupoRecebimentoPadrao(pb), g => { g.Modelo = inativo; g.TipoSerie = serieMensal; g.QuantidadeParcelas = 2; }));
			Assert.Throws<InvalidOperationException>(() => alterador.CalcularNovoPlano());
		}

		[Fact]
		public void CalculoFinanceiroERateio()
		{
			// At a zero rate, 1000 / 4 = 250. Compounding 1% over 2 periods gives 1.01² − 1 =
			// 0.0201. The same start and end date accrues nothing.
			Assert.Equal(250m, CalculoFinanceiro.CalcularSeriePagamentosUniformes(1000m, 0m, 4));
			Assert.Equal(0.0201m, decimal.Round(CalculoFinanceiro.CalcularTaxaJurosComposta(0.01m, 2), 6));
			Assert.Equal(0m, CalculoFinanceiro.CalcularTaxaProRataDieAcumulada(new DateTime(2024, 3, 1), 0.01m, new DateTime(2024, 3, 1)));
			// 100 / 3 gives 33.33 each, with the leftover cent on the last share. By weights
			// 1:3:0, the 100 splits 25 / 75 / 0.
			Assert.Equal(new[] { 33.33m, 33.33m, 33.34m }, UtilidadesGn.Ratear(100m, 3));
			Assert.Equal(new[] { 25.00m, 75.00m, 0m }, UtilidadesGn.Ratear(100m, new[] { 1m, 3m, 0m }));
			// The later date comes first. January to April counts 3, whatever the days.
			Assert.Equal(3, Calendario.CalcularMesesEntreDatasIgnorandoDias(new DateTime(2024, 4, 1), new DateTime(2024, 1, 31)));
		}
	}
}
