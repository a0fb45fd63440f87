/*
 * Exercises the investment controllers and cash-flow reports on one broker. Its session has user
 * admin and current company AP1, and every write in a test happens inside a transaction opened in
 * the constructor. The constructor builds two cash accounts, one the deposit comes from and one
 * that holds it. It also builds bank document types with their reversal types, an IR bracket
 * table, a bank configuration tying these to the company, a daily index with a quote of 0.05 for
 * every day of one month, and a modality that uses the brackets. Tests drive the controllers, then
 * read movements by type code and bank documents per account.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv;
using PelsaZa.SGE.Financeiro.Entidade;
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv;
using PelsaZa.SGE.Financeiro.FluxoCaixa.Entidade;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// Parts 040 (financial investments: deposit, daily yield, IOF/IRRF on redemption, undo, implantation), 052 and 055
	/// (cash-flow reports) on the database of db/setup.sh. Each test runs in a transaction that is rolled back.
	/// </summary>
	public class AplicacoesFluxoCaixaTests : IDisposable
	{
		private readonly BrabevexPersistenceBroker pb;
		private readonly Empresa empresa;
		private readonly ContaCaixa contaCorrente, contaAplicacao;
		private readonly TipoDocumentoBancario tipoAplicacao, tipoResgate, tipoRendimento, tipoIOF, tipoIR, tipoEstorno;
		private readonly ConfiguracaoBancos configuracao;
		private readonly FaixaPorcentagemAplicacao faixaIR;
		private readonly Moeda cdi;
		private readonly ModalidadeAplicacao modalidade;
		/// <summary>
		/// Deposit day of every investment and first day of the index quotes.
		/// </summary>
		private static readonly DateTime Inicio = new DateTime(2024, 3, 1);

		public AplicacoesFluxoCaixaTests()
		{
			BrabevexSessionContext session = new BrabevexSessionContext(new BrabevexApplicationContext());
			session.UserId = "admin";
			// The session's current company matches the company created below; implantation takes
			// its company from here, and documents get it as FiltroEmpresa.
			session.CustomValue["EmpresaCorrente"] = "AP1";
			pb = new BrabevexPersistenceBroker(new BrabevexThreadContext(session));
			pb.OpenConnection();
			// The transaction starts before any insert, so every row a test writes shares it.
			pb.BeginTransaction();
			empresa = Novo(new Empresa(pb), e => e.Codigo = "AP1");
			contaCorrente = NovaConta("AP-CC");
			contaAplicacao = NovaConta("AP-AF");
			// The reversal type is created first because the others point to it. The yield type
			// has its own reversal, ESR, with the opposite movement letter, which the undo test
			// expects.
			tipoEstorno = NovoTipo("EST", "C", null);
			tipoAplicacao = NovoTipo("APL", "C", tipoEstorno);
			tipoResgate = NovoTipo("RES", "D", tipoEstorno);
			tipoRendimento = NovoTipo("REN", "C", NovoTipo("ESR", "D", null));
			tipoIOF = NovoTipo("IOF", "D", tipoEstorno);
			tipoIR = NovoTipo("IRF", "D", tipoEstorno);
			faixaIR = Novo(new FaixaPorcentagemAplicacao(pb), f => { f.Codigo = "IRT"; f.Descricao = "IR"; });
			NovoItemFaixa(faixaIR, 0, 180, 22.5m);
			NovoItemFaixa(faixaIR, 181, 360, 20m);
			// A final of 0 leaves the last bracket open, so 2000 days still maps to 15%.
			NovoItemFaixa(faixaIR, 361, 0, 15m);
			configuracao = Novo(new ConfiguracaoBancos(pb), c => { c.EmpresaConfiguracao = empresa; c.TipoDocumentoBancarioAplicacao = tipoAplicacao;
				c.TipoDocumentoBancarioResgate = tipoResgate; c.TipoDocumentoRendimento = tipoRendimento; c.TipoDocumentoIOF = tipoIOF;
				c.TipoDocumentoIRAplicacao = tipoIR; c.FaixaDeducaoIRRF = faixaIR; });
			cdi = Novo(new Moeda(pb), m => { m.Codigo = "CDIT"; m.Nome = "CDI"; m.TipoMoeda = "I"; m.DiarioMensal = "D"; });
			// One quote per calendar day, weekends included. At 0.05% a day and 100% of the index,
			// 1000 yields 0.5 in a day.
			for (DateTime d = Inicio; d < Inicio.AddMonths(1); d = d.AddDays(1))
			{
				DateTime dia = d;
				Novo(new Cotacao(pb), c => { c.Codigo = cdi; c.DataCotacao = dia; c.ValorMedio = 0.05m; });
			}
			// "S" makes IRRF follow the bracket table; a modality with "N" uses its own informed
			// percentage.
			modalidade = Novo(new ModalidadeAplicacao(pb), m => { m.Codigo = "CDB"; m.Descricao = "CDB"; m.UtilizaFaixaDeducao = "S"; });
		}

		public void Dispose()
		{
			pb.CloseTransaction();
			pb.CloseConnection();
		}

		/// <summary>
		/// Unlike the form tests, nothing is tracked for cleanup here, because the rows only live
		/// inside the transaction.
		/// </summary>
		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			return obj;
		}

		private ContaCaixa NovaConta(string codigo)
		{
			return Novo(new ContaCaixa(pb), c => { c.Codigo = codigo; c.Descricao = "Conta " + codigo; c.Tipo = "CC"; c.EmpresaContaCaixa = empresa; });
		}

		private TipoDocumentoBancario NovoTipo(string codigo, string movimento, TipoDocumentoBancario estorno)
		{
			return Novo(new TipoDocumentoBancario(pb), t => { t.Codigo = codigo; t.Documento = codigo; t.Movimento = movimento; t.TipoDocumentoEstorno = estorno; });
		}

		private void NovoItemFaixa(FaixaPorcentagemAplicacao faixa, int inicial, int final, decimal porcentagem)
		{
			Novo(new ItemFaixaPorcentagemAplicacao(pb), i => { i.Faixa = faixa; i.DiasInicial = inicial; i.DiasFinal = final; i.Porcentagem = porcentagem; });
		}

		private AplicacaoFinanceira NovaAplicacao(decimal valor)
		{
			// The code is always 7. Money moves from contaCorrente to contaAplicacao at 100% of
			// the daily index.
			return Novo(new AplicacaoFinanceira(pb), a => { a.Codigo = 7; a.Empresa = empresa; a.ContaBancaria = contaAplicacao;
				a.ContaBancariaOrigem = contaCorrente; a.Modalidade = modalidade; a.DataAplicacao = Inicio; a.ValorAplicado = valor;
				a.IndiceRedimento = cdi; a.PercentualIndice = 1m; a.AntecipaProrroga = "P"; });
		}

		private MovimentosAplicacoes Movimentos(AplicacaoFinanceira aplicacao, string tipo)
		{
			MovimentosAplicacoes movimentos = new MovimentosAplicacoes(pb);
			movimentos.FilterByAplicacao(aplicacao);
			movimentos.FilterByTipoMovimento(tipo);
			// Sorting by date makes CurrentObject the earliest movement, and MoveNext steps to
			// later ones.
			movimentos.SortByDataMovimento();
			movimentos.LoadSet();
			return movimentos;
		}

		private List<DocumentoBancos> Documentos(ContaCaixa conta)
		{
			DocumentosBancos documentos = new DocumentosBancos(pb);
			documentos.FilterByContaCaixaDocumento(conta);
			// Sorting by AutoId keeps creation order, so docs[2] is the third document written and
			// Last() the newest.
			documentos.SortByAutoId();
			documentos.LoadSet();
			List<DocumentoBancos> lista = new List<DocumentoBancos>();
			foreach (DocumentoBancos d in documentos)
				lista.Add(d);
			return lista;
		}

		/// <summary>A deposit with two daily yields (0,05% of CDI a day on the balance).</summary>
		private AplicacaoFinanceira AplicacaoComRendimentos()
		{
			AplicacaoFinanceira aplicacao = NovaAplicacao(1000m);
			// The deposit movement must exist before any update can yield on a balance.
			new ControleAplicacao(pb, aplicacao).GerarMovimentoAplicacao();
			ControleAtualizacaoAplicacao atualizacao = new ControleAtualizacaoAplicacao(pb);
			// The first update yields 1000 × 0.0005 = 0.5. The second yields on 1000.5, giving
			// 0.50025, so the balance becomes 1001.00025.
			atualizacao.AtualizarAplicacao(aplicacao, new DateTime(2024, 3, 4), false, true);
			atualizacao.AtualizarAplicacao(aplicacao, new DateTime(2024, 3, 5), false, true);
			return aplicacao;
		}

		[Fact]
		public void AplicacaoTransfereDaContaDeOrigemParaAContaDaAplicacao()
		{
			AplicacaoFinanceira aplicacao = NovaAplicacao(1000m);
			new ControleAplicacao(pb, aplicacao).GerarMovimentoAplicacao();

			MovimentosAplicacoes ap = Movimentos(aplicacao, "AP");
			Assert.Equal(1, ap.ObjectsCount);
			Assert.Equal(1000m, ap.CurrentObject.ValorMovimentacao);
			DocumentoBancos doc = Assert.Single(Documentos(contaCorrente));
			// One transfer document is written on the origin account with Operacao 2, already "L",
			// pointing to the investment account. A counterpart of 1000 is written on the
			// investment account.
			Assert.Equal((short)2, doc.Operacao);
			Assert.Equal(contaAplicacao.AutoId, doc.ContaCaixaLancar.AutoId);
			Assert.Equal("L", doc.Situacao);
			Assert.Equal("AP1", doc.FiltroEmpresa);
			DocumentoBancos contrapartida = Assert.Single(Documentos(contaAplicacao));
			Assert.Equal(1000m, contrapartida.Valor);
			Assert.Equal(1000m, new ControleAplicacao(pb, aplicacao).ObterSaldoAplicacao());
		}

		[Fact]
		public void AtualizacaoRendeOPercentualDoIndiceSobreOSaldo()
		{
			AplicacaoFinanceira aplicacao = AplicacaoComRendimentos();

			MovimentosAplicacoes at = Movimentos(aplicacao, "AT");
			Assert.Equal(2, at.ObjectsCount);
			Assert.Equal(0.5m, at.CurrentObject.ValorRendimentoFinal);
			at.MoveNext();
			Assert.Equal(0.50025m, at.CurrentObject.ValorRendimentoFinal);
			Assert.Equal(1001.00025m, new ControleAplicacao(pb, aplicacao).ObterSaldoAplicacao());
			List<DocumentoBancos> docs = Documentos(contaAplicacao);
			// The investment account holds the counterpart plus one document per yield; docs[2] is
			// the second yield, with Operacao 3.
			Assert.Equal(3, docs.Count);
			Assert.Equal(tipoRendimento.AutoId, docs[2].Tipo.AutoId);
			Assert.Equal((short)3, docs[2].Operacao);
		}

		[Fact]
		public void AtualizacaoNumDiaSemRendimentoNaoCriaMovimento()
		{
			AplicacaoFinanceira aplicacao = NovaAplicacao(1000m);
			new ControleAplicacao(pb, aplicacao).GerarMovimentoAplicacao();
			// This update day is a non-working day, as the calendar test confirms, so no AT
			// movement is created.
			new ControleAtualizacaoAplicacao(pb).AtualizarAplicacao(aplicacao, new DateTime(2024, 3, 2), false, false);

			Assert.False(Movimentos(aplicacao, "AT").HasObjects);
		}

		[Fact]
		public void ResgateComMenosDeTrintaDiasCobraIOFEIRRFDaFaixa()
		{
			AplicacaoFinanceira aplicacao = AplicacaoComRendimentos();
			ControleAplicacao controle = new ControleAplicacao(pb, aplicacao);
			DateTime dataResgate = new DateTime(2024, 3, 11);
			// Accumulated yield over principal: 1.00025 / 1000 = 0.00100025.
			decimal rendimento = 1.00025m / 1000m;
			decimal descapitalizado = controle.SugerirValorDescapitalizado(dataResgate, 500m);
			// 0.775 is 1 minus the first bracket's 0.225. The suggested principal, 500 / (1 +
			// 0.00100025 × 0.775), is about 499.6127 after rounding to 6 places.
			Assert.Equal(Math.Round(500m / (1 + rendimento * 0.775m), 6), descapitalizado);

			controle.Resgatar(dataResgate, 500m, true);

			// The expectations below split the yield share of the redeemed principal with this
			// 0.66 factor. IOF is r × d × 0.66. IRRF is taken on the remaining 0.34 share at
			// 22.5%.
			decimal iof = 1 - 0.34m;
			MovimentoAplicacao io = Movimentos(aplicacao, "IO").CurrentObject;
			Assert.Equal(Math.Round(rendimento * descapitalizado * iof, 6), io.ValorMovimentacao);
			MovimentoAplicacao rg = Movimentos(aplicacao, "RG").CurrentObject;
			Assert.Equal(500m, rg.ValorMovimentacao);
			Assert.Equal(Math.Round(rendimento * (1 - iof) * descapitalizado * 0.225m, 6), rg.ValorIRRF);
			Assert.Equal(descapitalizado, rg.ValorRendimentoFinal);
			// The AP movement drops to what is left of the principal, 1000 minus the
			// descapitalized amount.
			Assert.Equal(1000m - descapitalizado, Movimentos(aplicacao, "AP").CurrentObject.ValorMovimentacao);
			DocumentoBancos resgate = Documentos(contaAplicacao).Find(d => d.Tipo.AutoId == tipoResgate.AutoId);
			Assert.Equal(contaCorrente.AutoId, resgate.ContaCaixaLancar.AutoId);
			Assert.Equal(500m, resgate.Valor);
			Assert.Contains(Documentos(contaAplicacao), d => d.Tipo.AutoId == tipoIR.AutoId);
			Assert.Contains(Documentos(contaAplicacao), d => d.Tipo.AutoId == tipoIOF.AutoId);
		}

		[Fact]
		public void ResgateAcimaDoSaldoERecusado()
		{
			AplicacaoFinanceira aplicacao = AplicacaoComRendimentos();
			// 2000 exceeds the balance of about 1001, so the redemption is refused and no RG
			// movement is written.
			Exception erro = Assert.ThrowsAny<Exception>(() => new ControleAplicacao(pb, aplicacao).Resgatar(new DateTime(2024, 3, 11), 2000m, 1990m));

			Assert.Contains("ultrapassa o saldo", erro.Message);
			Assert.False(Movimentos(aplicacao, "RG").HasObjects);
		}

		[Fact]
		public void IRRFSegueAFaixaPelaIdadeOuOPercentualDaModalidade()
		{
			AplicacaoFinanceira aplicacao = NovaAplicacao(1000m);
			ControleImpostoRendaAplicacao ir = new ControleImpostoRendaAplicacao(pb);

			// The table stores percentages (22.5) and the controller returns fractions. Day 180 is
			// still in the first bracket, and day 181 starts the second.
			Assert.Equal(0.225m, ir.ObterIRRFAplicacao(aplicacao, Inicio.AddDays(180)));
			Assert.Equal(0.2m, ir.ObterIRRFAplicacao(aplicacao, Inicio.AddDays(181)));
			Assert.Equal(0.15m, ir.ObterIRRFAplicacao(aplicacao, Inicio.AddDays(2000)));
			ModalidadeAplicacao fixa = Novo(new ModalidadeAplicacao(pb), m => { m.Codigo = "FIX"; m.UtilizaFaixaDeducao = "N"; m.PercentualDeducaoInformada = 0.1m; });
			aplicacao.Edit();
			aplicacao.Modalidade = fixa;
			aplicacao.Update();
			// With "N" the modality's informed 0.1 applies whatever the investment's age.
			Assert.Equal(0.1m, ir.ObterIRRFAplicacao(aplicacao, Inicio.AddDays(10)));
		}

		[Fact]
		public void IRRFSemFaixaConfiguradaLevantaMensagem()
		{
			AplicacaoFinanceira aplicacao = NovaAplicacao(1000m);
			configuracao.Edit();
			// With no bracket table in the configuration, the controller raises a message.
			configuracao.FaixaDeducaoIRRF = null;
			configuracao.Update();

			Exception erro = Assert.ThrowsAny<Exception>(() => new ControleImpostoRendaAplicacao(pb).ObterIRRFAplicacao(aplicacao, Inicio.AddDays(10)));
			Assert.Contains("faixa de dedução", erro.Message);
		}

		[Fact]
		public void IdadeForaDaFaixaLevantaMensagemComOsDias()
		{
			FaixaPorcentagemAplicacao curta = Novo(new FaixaPorcentagemAplicacao(pb), f => f.Codigo = "CUR");
			// A table covering only days 0–30 leaves a 45-day-old investment outside it, and the
			// message names the day count.
			NovoItemFaixa(curta, 0, 30, 10m);
			configuracao.Edit();
			configuracao.FaixaDeducaoIRRF = curta;
			configuracao.Update();

			Exception erro = Assert.ThrowsAny<Exception>(() => new ControleImpostoRendaAplicacao(pb).ObterIRRFAplicacao(NovaAplicacao(1m), Inicio.AddDays(45)));
			Assert.Contains("45 dias", erro.Message);
		}

		[Fact]
		public void DesfazerUltimaAtualizacaoEstornaSeusDocumentos()
		{
			AplicacaoFinanceira aplicacao = AplicacaoComRendimentos();
			new ControleAplicacao(pb, aplicacao).DesfazerUltimoMovimento();

			Assert.Equal(1, Movimentos(aplicacao, "AT").ObjectsCount);
			DocumentoBancos estorno = Documentos(contaAplicacao).FindLast(d => true);
			Assert.Equal("ESR", estorno.Tipo.Codigo);
			// The undo removes the second AT and reverses its document with ESR. 0.50025 is
			// rounded to 4 places as 0.5002 under decimal.Round's default to-even rule, and the
			// balance returns to 1000.5.
			Assert.Equal(0.5002m, estorno.Valor);
			Assert.StartsWith("Estorno do Documento Gerado", estorno.Historico);
			Assert.Equal(1000.5m, new ControleAplicacao(pb, aplicacao).ObterSaldoAplicacao());
		}

		[Fact]
		public void EstornoSemTipoDeEstornoLevantaMensagem()
		{
			AplicacaoFinanceira aplicacao = AplicacaoComRendimentos();
			tipoRendimento.Edit();
			// Without a reversal type on the yield type, the undo stops with a message.
			tipoRendimento.TipoDocumentoEstorno = null;
			tipoRendimento.Update();

			Exception erro = Assert.ThrowsAny<Exception>(() => new ControleAplicacao(pb, aplicacao).DesfazerUltimoMovimento());
			Assert.Contains("tipo de estorno", erro.Message);
		}

		[Fact]
		public void ImplantacaoRefazOsRendimentosEResgatesAteAData()
		{
			ControleImplantacaoAplicacao implantacao = new ControleImplantacaoAplicacao(pb);
			implantacao.Codigo = 9;
			implantacao.ContaDestino = contaAplicacao.AutoId;
			implantacao.ContaOrigem = contaCorrente.AutoId;
			implantacao.Modalidade = modalidade.AutoId;
			implantacao.DataAplicacao = Inicio;
			implantacao.DataImplantacao = new DateTime(2024, 3, 8);
			implantacao.Indice = cdi.AutoId;
			implantacao.ValorAplicado = 2000m;
			// One redemption of 100 falls between the deposit and the implantation day.
			implantacao.MapeamentoResgates = new Dictionary<DateTime, decimal> { { new DateTime(2024, 3, 6), 100m } };
			// Expects five AT movements for the working days up to the implantation day, and one
			// RG. No document is written on the origin account, so implantation moves no money
			// from it.
			implantacao.Implantar();

			AplicacoesFinanceiras aplicacoes = new AplicacoesFinanceiras(pb);
			// AutoId > 0 loads every investment, and the loop keeps the one with code 9.
			aplicacoes.FilterByAutoId(">", 0);
			aplicacoes.LoadSet();
			AplicacaoFinanceira aplicacao = null;
			foreach (AplicacaoFinanceira a in aplicacoes)
				if (a.Codigo == 9) aplicacao = a;
			Assert.NotNull(aplicacao);
			Assert.Equal("AP1", aplicacao.Empresa.Codigo);
			Assert.Equal(5, Movimentos(aplicacao, "AT").ObjectsCount);
			Assert.Equal(1, Movimentos(aplicacao, "RG").ObjectsCount);
			Assert.Empty(Documentos(contaCorrente));
		}

		[Fact]
		public void CalendarioBrasileiroConheceOsFeriadosMoveis()
		{
			// The calendar is built for both years. One day asserted as non-working in the later
			// year is a working day in the earlier one, so holidays are listed per year. The last
			// two asserts show the next and previous working day skipping both weekends and
			// holidays.
			CalendarioBrasileiro calendario = CalendarioBrasileiro.ConstruirComFeriados(2023, 2024);

			Assert.True(calendario.EhDiaInutil(new DateTime(2024, 2, 13)));
			Assert.True(calendario.EhDiaInutil(new DateTime(2024, 3, 29)));
			Assert.True(calendario.EhDiaInutil(new DateTime(2024, 5, 30)));
			Assert.True(calendario.EhDiaInutil(new DateTime(2024, 11, 20)));
			Assert.True(calendario.EhDiaUtil(new DateTime(2023, 11, 20)));
			Assert.True(calendario.EhDiaInutil(new DateTime(2024, 3, 2)));
			Assert.Equal(new DateTime(2024, 4, 1), ControleAplicacao.ObterProximoDiaUtil(new DateTime(2024, 3, 29)));
			Assert.Equal(new DateTime(2024, 3, 28), ControleAplicacao.ObterDiaUtilAnterior(new DateTime(2024, 3, 31)));
		}

		[Fact]
		public void RendimentoMensalCaiNoDiaUtilDoMes()
		{
			AplicacaoFinanceira aplicacao = NovaAplicacao(1000m);
			Moeda mensal = Novo(new Moeda(pb), m => { m.Codigo = "IPCT"; m.TipoMoeda = "I"; m.DiarioMensal = "M"; });
			aplicacao.Edit();
			aplicacao.IndiceRedimento = mensal;
			// Day 31 with "A" moves back when the month's last days are non-working. In the start
			// month that gives the 28th, not the 29th, and in a 30-day month it becomes the 30th.
			aplicacao.DiaMensalRendimento = 31;
			aplicacao.AntecipaProrroga = "A";
			aplicacao.Update();
			ControleAplicacao controle = new ControleAplicacao(pb, aplicacao);

			Assert.True(controle.AplicacaoTemRendimento(new DateTime(2024, 3, 28)));
			Assert.False(controle.AplicacaoTemRendimento(new DateTime(2024, 3, 29)));
			Assert.True(controle.AplicacaoTemRendimento(new DateTime(2024, 4, 30)));
		}

		[Fact]
		public void RendimentoMensalNumDiaAlemDoFimDoMesCaiNoUltimoDia()
		{
			AplicacaoFinanceira aplicacao = NovaAplicacao(1000m);
			Moeda mensal = Novo(new Moeda(pb), m => { m.Codigo = "IPCT"; m.TipoMoeda = "I"; m.DiarioMensal = "M"; });
			aplicacao.Edit();
			aplicacao.IndiceRedimento = mensal;
			// Day 30 in a leap-year February falls on its last day, the 29th, and not on the 28th.
			aplicacao.DiaMensalRendimento = 30;
			aplicacao.AntecipaProrroga = "A";
			aplicacao.Update();
			ControleAplicacao controle = new ControleAplicacao(pb, aplicacao);

			Assert.True(controle.AplicacaoTemRendimento(new DateTime(2024, 2, 29)));
			Assert.False(controle.AplicacaoTemRendimento(new DateTime(2024, 2, 28)));
		}

		[Fact]
		public void DocumentoDeRendimentoLancaORendimentoComOAjuste()
		{
			AplicacaoFinanceira aplicacao = AplicacaoComRendimentos();
			MovimentosAplicacoes at = Movimentos(aplicacao, "AT");
			at.MoveNext();
			MovimentoAplicacao dia5 = at.CurrentObject;
			dia5.Edit();
			// An adjustment of 1 on the second yield is added by the next update of that day:
			// 0.50025 + 1 = 1.50025.
			dia5.ValorAjuste = 1m;
			dia5.Update();

			new ControleAtualizacaoAplicacao(pb).AtualizarAplicacao(aplicacao, new DateTime(2024, 3, 5), false, true);

			at = Movimentos(aplicacao, "AT");
			at.MoveNext();
			Assert.Equal(1.50025m, at.CurrentObject.ValorRendimentoFinal);
			DocumentoBancos rendimento = Documentos(contaAplicacao).Last();
			Assert.Equal(tipoRendimento.AutoId, rendimento.Tipo.AutoId);
			// The bank document carries the value rounded to 4 places, 1.5002 under the to-even
			// rule.
			Assert.Equal(decimal.Round(1.50025m, 4), rendimento.Valor);
		}

		[Fact]
		public void ComeCotasCobraQuinzePorCentoNoUltimoDiaUtilDoSemestre()
		{
			AplicacaoFinanceira aplicacao = AplicacaoComRendimentos();
			ControleImpostoRendaAplicacao ir = new ControleImpostoRendaAplicacao(pb);

			// On this day the tax is 15% of the accumulated 1.00025, that is 0.1500375; a day
			// earlier it is 0.
			Assert.Equal(1.00025m * 0.15m, ir.CalcularImpostoComeCotasFundo(aplicacao, new DateTime(2024, 11, 29)));
			Assert.Equal(0m, ir.CalcularImpostoComeCotasFundo(aplicacao, new DateTime(2024, 11, 28)));
		}

		[Fact]
		public void PrevistoVsRealizadoSomaPrevisoesEPagamentosPorNaturezaEDiaDaSemana()
		{
			Natureza energia = Novo(new Natureza(pb), n => { n.Descricao = "Energia AP"; n.Tipo = "D"; n.Apelido = "EN"; });
			TipoDocumento nota = Novo(new TipoDocumento(pb), t => { t.Codigo = "NFAP"; t.GerarFluxoCaixa = true; t.GerarApuracao = true; });
			Documento documento = Novo(new Documento(pb), d => { d.TipoDocDocumento = nota; d.FiltroEmpresa = "AP1"; d.NaturezaDocumento = energia; d.NumeroDocumento = "1"; });
			Compromisso compromisso = Novo(new Compromisso(pb), c => { c.DocumentoCompromisso = documento; c.DataPrevisao = new DateTime(2024, 3, 5); c.Valor = 300m; });
			TipoConta fluxo = Novo(new TipoConta(pb), t => { t.Descricao = "Fluxo"; t.GerarFluxo = true; });
			contaCorrente.Edit();
			contaCorrente.TipoCT = fluxo;
			contaCorrente.Update();
			// The payment of 120 goes through an account whose type generates flow, against a
			// commitment of 300 predicted the day before.
			DocumentoBancos pagamento = Novo(new DocumentoBancos(pb), d => { d.ContaCaixaDocumento = contaCorrente; d.Tipo = tipoIR; d.Operacao = 3;
				d.Data = new DateTime(2024, 3, 6); d.DataLancamento = new DateTime(2024, 3, 6); d.Valor = 120m; d.FiltroEmpresa = "AP1"; });
			Novo(new Pagamento(pb), p => { p.DocumentoBC = pagamento; p.CompromissoPagamento = compromisso; p.Pago = true; p.ValorAPagar = 120m; });

			ControleRelatorio relatorio = new ControleRelatorio(pb);
			DataSet resultado = relatorio.PrevistoVsRealizado(new DateTime(2024, 3, 3), new DateTime(2024, 3, 9), "P");

			// Rows.Find uses the table's primary key: year, week from CalcularSemana, and nature
			// description. Predicted 180 is the 300 minus the 120 paid.
			DataRow linha = resultado.Tables["Valores"].Rows.Find(new object[] { 2024, relatorio.CalcularSemana(new DateTime(2024, 3, 5)), "Energia AP" });
			Assert.Equal(180m, linha["ValorPrevistoT"]);
			Assert.Equal(120m, linha["ValorRealizadoW"]);
			Assert.Equal("D", linha["TipoNatureza"]);
			DataRow dias = resultado.Tables["Result"].Rows.Find(new object[] { 2024, relatorio.CalcularSemana(new DateTime(2024, 3, 5)) });
			// The Result row for the week holds the day of the month of its Tuesday.
			Assert.Equal(5, dias["Terca"]);
			DataRow saldo = resultado.Tables["Adicionais"].Rows.Find(new object[] { 2024, relatorio.CalcularSemana(new DateTime(2024, 3, 7)), "Saldo Inicial" });
			Assert.Equal(0m, saldo["ValorPW"]);
			Assert.Equal(-120m, saldo["ValorPQ"]);
		}

		[Fact]
		public void FluxoRealizadoTrazSaldosERealizadosDoFluxoGerado()
		{
			TipoConta fluxoConta = Novo(new TipoConta(pb), t => { t.Descricao = "Fluxo"; t.GerarFluxo = true; });
			contaCorrente.Edit();
			contaCorrente.TipoCT = fluxoConta;
			contaCorrente.Update();
			Natureza venda = Novo(new Natureza(pb), n => { n.Descricao = "Vendas AP"; n.Tipo = "C"; });
			FluxoDeCaixa fluxo = Novo(new FluxoDeCaixa(pb), f => { f.DescricaoFluxo = "Março"; f.DataFinal = new DateTime(2024, 3, 31); });
			Novo(new RealizadoPorNatureza(pb), r => { r.FluxoCaixaRealizado = fluxo; r.NaturezaRealizado = venda; r.DataFechamentoRealizado = new DateTime(2024, 3, 4); r.ValorRealizado = 50m; });

			// The realized-flow report refuses a flow that has no account balance rows, and works
			// once one is added.
			Exception erro = Assert.ThrowsAny<Exception>(() => new ControleRelatorio(pb).CriarRelatorioFluxoRealizado(fluxo.AutoId, false, ""));
			Assert.Contains("deverá ser gerado", erro.Message);

			Novo(new SaldodeConta(pb), s => { s.FluxodeCaixaSaldos = fluxo; s.ContaCaixaSaldos = contaCorrente; s.SaldoInicial = 100m; s.SaldoFinal = 150m; });
			DataSet resultado = new ControleRelatorio(pb).CriarRelatorioFluxoRealizado(fluxo.AutoId, false, "");

			Assert.Equal("Março", resultado.Tables["Result"].Rows[0]["Descricao"]);
			DataRow saldo = Assert.Single(resultado.Tables["SaldosRealizados"].Rows.Cast<DataRow>());
			Assert.Equal(150m, saldo["SaldoFinal"]);
			// The nature is "C", so the 50 lands in the credit column and the debit column is 0.
			DataRow realizado = Assert.Single(resultado.Tables["RealizadoPorNatueza"].Rows.Cast<DataRow>());
			Assert.Equal(50m, realizado["ValorNaturezaCredito"]);
			Assert.Equal(0m, realizado["ValorNaturezaDebito"]);
		}
	}
}
