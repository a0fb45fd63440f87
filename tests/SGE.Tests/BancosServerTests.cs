/*
 * Exercises the server-side bank controls against persisted data. The constructor opens a
 * connection and a transaction, creates company BK1, the bank document types and the bank
 * configuration that names the transfer type, and Dispose closes them again. Small builders
 * persist fixtures through CreateNew, a setter action and Update. The balance, report and
 * pre-entry tests read their results back through the same broker. The electronic-payment return
 * tests build fixed-width CNAB 240 text from field strings and feed it to
 * ArquivoPagamentoEletronico and the return processor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.Bancos.ControleSv;
using PelsaZa.SGE.Financeiro.Bancos.ControleSv.PagamentoEletronico;
using PelsaZa.SGE.Financeiro.Bancos.ControleSv.Relatorios;
using PelsaZa.SGE.Financeiro.Bancos.ControleSv.RetornoPagamentoEletronico;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// Part 042 (banks server side): transfers and the account ledgers, the statement report, bank pre-entries and the CNAB 240
	/// return of electronic payments, on the database of db/setup.sh. Each test runs in a transaction that is rolled back.
	/// </summary>
	public class BancosServerTests : IDisposable
	{
		/// <summary>
		/// Single broker for the whole test; every builder, control and set below is created on it,
		/// so all writes fall inside the transaction the constructor begins.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;
		private readonly Empresa empresa;
		/// <summary>
		/// Shared document types: deposit and transfer entry move C, withdrawal and transfer move
		/// D, and the transfer names the entry type as its counterpart.
		/// </summary>
		private readonly TipoDocumentoBancario deposito, saque, transferencia, entradaTransferencia;

		public BancosServerTests()
		{
			BrabevexSessionContext session = new BrabevexSessionContext(new BrabevexApplicationContext());
			session.UserId = "admin";
			// Must equal the code of the Empresa created below, BK1; the refusal test switches it
			// to a company that has no bank configuration.
			session.CustomValue["EmpresaCorrente"] = "BK1";
			pb = new BrabevexPersistenceBroker(new BrabevexThreadContext(session));
			pb.OpenConnection();
			// Begun before any fixture is written, so every row made here and in each test stays
			// inside this transaction.
			pb.BeginTransaction();
			empresa = Novo(new Empresa(pb), e => e.Codigo = "BK1");
			deposito = NovoTipo("DP", "C");
			saque = NovoTipo("SQ", "D");
			// Created before the transfer type because the transfer stores it as
			// TipoDocumentoContrapartida.
			entradaTransferencia = NovoTipo("TE", "C");
			transferencia = Novo(new TipoDocumentoBancario(pb), t => { t.Codigo = "TR"; t.Documento = "TR"; t.Movimento = "D"; t.TipoDocumentoContrapartida = entradaTransferencia; });
			// Links company BK1 to the transfer type; CriarTransferencia depends on this row, as
			// the test that switches to an unconfigured company shows.
			Novo(new ConfiguracaoBancos(pb), c => { c.EmpresaConfiguracao = empresa; c.TipoTransferencia = transferencia; });
		}

		public void Dispose()
		{
			// The transaction is closed while the connection is still open, and only then is the
			// connection released.
			pb.CloseTransaction();
			pb.CloseConnection();
		}

		/// <summary>
		/// Persists a new object: CreateNew puts it in insert mode, the caller's action fills its
		/// fields and Update writes it, so required fields must be set inside the action. It
		/// returns the same instance so fixtures can be chained.
		/// </summary>
		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			return obj;
		}

		/// <summary>
		/// A type whose Documento equals its code and that has no counterpart.
		/// </summary>
		private TipoDocumentoBancario NovoTipo(string codigo, string movimento)
		{
			return Novo(new TipoDocumentoBancario(pb), t => { t.Codigo = codigo; t.Documento = codigo; t.Movimento = movimento; });
		}

		/// <summary>
		/// Cash accounts are of type CC and belong to company BK1, which the statement report
		/// filters by.
		/// </summary>
		private ContaCaixa NovaConta(string codigo)
		{
			return Novo(new ContaCaixa(pb), c => { c.Codigo = codigo; c.Descricao = "Conta " + codigo; c.Tipo = "CC"; c.EmpresaContaCaixa = empresa; });
		}

		/// <summary>
		/// Document date and posting date take the same day; Numero is N followed by the value, for
		/// example N1000 for a 1000 document.
		/// </summary>
		private DocumentoBancos NovoDocumento(ContaCaixa conta, TipoDocumentoBancario tipo, DateTime data, decimal valor, short operacao)
		{
			return Novo(new DocumentoBancos(pb), d => { d.ContaCaixaDocumento = conta; d.Tipo = tipo; d.Data = data; d.DataLancamento = data;
				d.Valor = valor; d.Operacao = operacao; d.FiltroEmpresa = empresa.Codigo; d.Numero = "N" + valor; });
		}

		[Fact]
		public void TransferenciaMoveOSaldoDeUmaContaParaOutra()
		{
			ContaCaixa origem = NovaConta("BK-A"), destino = NovaConta("BK-B");
			DateTime dia = new DateTime(2024, 3, 4);
			// Opening balance: 1000 deposited the day before the transfer.
			NovoDocumento(origem, deposito, dia.AddDays(-1), 1000m, 7);

			// Transfer of 300 on the day from the first account to the second, both given by
			// AutoId.
			new ControleTransferencias(pb).CriarTransferencia(origem.AutoId, destino.AutoId, 300m, dia);

			ControleContaCorrenteProprio cc = new ControleContaCorrenteProprio(pb);
			// Origin ends the day at 1000 − 300 = 700 and destination at 300, while the day before
			// still shows 1000, so the balance is taken up to the given date.
			Assert.Equal(700m, cc.ObterSaldoFinal(dia, origem));
			Assert.Equal(300m, cc.ObterSaldoFinal(dia, destino));
			Assert.Equal(1000m, cc.ObterSaldoFinal(dia.AddDays(-1), origem));
			Assert.Equal(300m, cc.ObterTotalSaidasTransferencias(dia, origem));
			Assert.Equal(300m, cc.ObterTotalEntradasTransferencias(dia, destino));
			// With the flag false the transfer's 300 is left out of the outgoing total; with true
			// it is counted.
			Assert.Equal(0m, cc.ObterTotalSaidas(dia, origem, false));
			Assert.Equal(300m, cc.ObterTotalSaidas(dia, origem, true));
		}

		[Fact]
		public void DocumentoCanceladoNaoEntraNoSaldoEApagarATransferenciaApagaAContrapartida()
		{
			ContaCaixa conta = NovaConta("BK-C"), outra = NovaConta("BK-D");
			DateTime dia = new DateTime(2024, 3, 5);
			NovoDocumento(conta, deposito, dia, 500m, 7);
			// A 200 withdrawal, created and then marked with Situacao C.
			DocumentoBancos cancelado = NovoDocumento(conta, saque, dia, 200m, 4);
			cancelado.Edit();
			cancelado.Situacao = "C";
			cancelado.Update();
			ControleContaCorrenteProprio cc = new ControleContaCorrenteProprio(pb);
			// Only the 500 deposit counts; the cancelled 200 adds neither to the balance nor to
			// the outgoing total.
			Assert.Equal(500m, cc.ObterSaldoFinal(dia, conta));
			Assert.Equal(500m, cc.ObterTotalEntradas(dia, conta, false));
			Assert.Equal(0m, cc.ObterTotalSaidas(dia, conta, false));

			new ControleTransferencias(pb).CriarTransferencia(conta.AutoId, outra.AutoId, 100m, dia);
			// The transfer's document on the origin account is found by operation 2 and deleted on
			// its own.
			DocumentosBancos transferencias = new DocumentosBancos(pb);
			transferencias.FilterByContaCaixaDocumento(conta);
			transferencias.FilterByOperacao((short)2);
			transferencias.LoadSet();
			transferencias.CurrentObject.Delete();
			// Deleting that one document also removes the destination's 100 entry, taking it back
			// to 0, and puts the origin back to 500.
			Assert.Equal(0m, cc.ObterSaldoFinal(dia, outra));
			Assert.Equal(500m, cc.ObterSaldoFinal(dia, conta));
		}

		[Fact]
		public void TransferenciaSemConfiguracaoDeBancosERecusada()
		{
			// No bank configuration exists for this company code.
			pb.Thread.Session.CustomValue["EmpresaCorrente"] = "SEM-CONFIG";
			Assert.Throws<Exception>(() => new ControleTransferencias(pb).CriarTransferencia(1, 2, 10m, DateTime.Today));
			// The refusal is also recorded on the thread's exception, with number 1.
			Assert.Equal(1, pb.Thread.Exception.Number);
		}

		[Fact]
		public void ExtratoDaContaPropriaListaMovimentosComSaldoCorrido()
		{
			ContaCaixa conta = NovaConta("BK-E");
			// Two movements in April and one on 2 May, after the report's period.
			NovoDocumento(conta, deposito, new DateTime(2024, 4, 1), 800m, 7);
			NovoDocumento(conta, saque, new DateTime(2024, 4, 2), 150m, 4);
			NovoDocumento(conta, saque, new DateTime(2024, 5, 2), 50m, 4);

			RelatorioExtratoContaCaixaProprio relatorio = new RelatorioExtratoContaCaixaProprio(pb);
			relatorio.FiltroEmpresa = empresa;
			relatorio.FiltroContaCaixa = conta;
			relatorio.FiltroDataInicial = new DateTime(2024, 4, 1);
			relatorio.FiltroDataFinal = new DateTime(2024, 4, 30);
			// Gerar returns a Result table with the account's totals and an Extrato table with one
			// row per movement in the period.
			DataSet extrato = relatorio.Gerar();

			// SaldoGeral is 800 − 150 − 50 = 600, so it counts the May withdrawal even though the
			// Extrato rows stop at 30 April.
			Assert.Equal(600m, Convert.ToDecimal(extrato.Tables["Result"].Rows[0]["SaldoGeral"]));
			DataTable movimentos = extrato.Tables["Extrato"];
			Assert.Equal(2, movimentos.Rows.Count);
			Assert.Equal(800m, Convert.ToDecimal(movimentos.Rows[0]["ValorCredito"]));
			Assert.Equal(150m, Convert.ToDecimal(movimentos.Rows[1]["ValorDebito"]));
			// Running balance after the second row: 800 − 150 = 650.
			Assert.Equal(650m, Convert.ToDecimal(movimentos.Rows[1]["Saldo"]));
		}

		[Fact]
		public void ExtratoDeVariasContasMostraOSaldoDeCadaConta()
		{
			ContaCaixa primeira = NovaConta("BK-E1"), segunda = NovaConta("BK-E2");
			NovoDocumento(primeira, deposito, new DateTime(2024, 4, 1), 800m, 7);
			NovoDocumento(segunda, deposito, new DateTime(2024, 4, 1), 300m, 7);

			RelatorioExtratoContaCaixaProprio relatorio = new RelatorioExtratoContaCaixaProprio(pb);
			relatorio.FiltroEmpresa = empresa;
			relatorio.FiltroDataInicial = new DateTime(2024, 4, 1);
			relatorio.FiltroDataFinal = new DateTime(2024, 4, 30);
			// Without FiltroContaCaixa, Result holds one row per account of the company.
			DataTable contas = relatorio.Gerar().Tables["Result"];

			Assert.Equal(2, contas.Rows.Count);
			// Each row is matched to its account by AutoId: 800 for the first account, 300 for the
			// second.
			foreach (DataRow linha in contas.Rows)
				Assert.Equal((int)linha["AutoId"] == primeira.AutoId ? 800m : 300m, Convert.ToDecimal(linha["SaldoGeral"]));
		}

		[Fact]
		public void PreLancamentosDoDocumentoDeBancosDebitamACaixaECreditamOsPagamentos()
		{
			// Two accounting accounts: 9101 is linked to the cash account and 9102 to the payment
			// of the withdrawal.
			Conta contaBanco = Novo(new Conta(pb), c => c.CodigoReduzido = 9101);
			Conta contaFornecedor = Novo(new Conta(pb), c => c.CodigoReduzido = 9102);
			ContaCaixa conta = NovaConta("BK-F");
			conta.Edit();
			conta.ContaContabil = contaBanco;
			conta.Update();
			// A 120 withdrawal with a single payment of the same 120, charged to the supplier
			// account.
			DocumentoBancos saida = NovoDocumento(conta, saque, new DateTime(2024, 6, 1), 120m, 3);
			Novo(new Pagamento(pb), p => { p.DocumentoBC = saida; p.ValorOriginal = 120m; p.ContaContabilPagamento = contaFornecedor; });

			GeradorPreLancamentosBancos gerador = new GeradorPreLancamentosBancos(pb);
			gerador.GerarPreLancamentosDocumento(saida);
			PreLancamentosContabeis pre = new PreLancamentosContabeis(pb);
			pre.FilterByDocumentoBCOrigem(saida);
			pre.LoadSet();
			decimal banco = 0, fornecedor = 0;
			// Sums the pre-entries by account; any entry not on the bank's account is added to the
			// supplier total.
			foreach (PreLancamentoContabil p in pre)
				if (p.Conta.AutoId == contaBanco.AutoId) banco += p.Valor; else fornecedor += p.Valor;
			// The bank's account is credited −120 and the supplier side 120, so the pre-entries
			// balance to zero.
			Assert.Equal(-120m, banco);
			Assert.Equal(120m, fornecedor);
			// After generation, the importer check on the document returns false.
			Assert.False(new ImportadorPreLancamentosBancos(pb).VerificarPreLancamentosImportador(saida));

			// Undoing removes every pre-entry of the document; the set is cleared and loaded again
			// with the same filter to show that none remain.
			gerador.DesfazerPreLancamentos(saida);
			pre.Clear();
			pre.FilterByDocumentoBCOrigem(saida);
			pre.LoadSet();
			Assert.False(pre.HasObjects);
		}

		/// <summary>
		/// Concatenates the fields and pads them with spaces to the 240 characters of a CNAB 240
		/// line; text that is already longer is not cut. For example,
		/// Linha("001","0001","3","00001","A") puts bank 001 at 1–3, lot 0001 at 4–7, record type 3
		/// at 8, sequence 00001 at 9–13 and segment A at 14.
		/// </summary>
		private static string Linha(params object[] campos)
		{
			string linha = string.Concat(campos);
			return linha.PadRight(240);
		}

		/// <summary>
		/// Overwrites the line from a 1-based position with valor and keeps its length: Coloca(l,
		/// 44, a 30-character name) replaces characters 44 to 73. The position plus the value's
		/// length must stay within the line, or Substring throws.
		/// </summary>
		private static string Coloca(string linha, int posicao, string valor)
		{
			return linha.Substring(0, posicao - 1) + valor + linha.Substring(posicao - 1 + valor.Length);
		}

		/// <summary>
		/// Segment A with a fixed supplier name, seuNumero at 74–93, date 10062024 at 155–162,
		/// value 000000000012000 at 163–177 and the occurrence codes at 231–240. The parse test
		/// shows the value read with two decimals as 120.00 and the date read as 10 June 2024.
		/// </summary>
		private static string SegmentoA(string seuNumero, string ocorrencias)
		{
			string l = Linha("001", "0001", "3", "00001", "A");
			l = Coloca(l, 44, "FORNECEDOR X".PadRight(30));
			l = Coloca(l, 74, seuNumero.PadRight(20));
			l = Coloca(l, 155, "10062024");
			l = Coloca(l, 163, "000000000012000");
			return Coloca(l, 231, ocorrencias.PadRight(10));
		}

		/// <summary>
		/// Wraps the segments in a file header (lot 0000, type 0), a lot header (type 1), a lot
		/// trailer (type 5) and a file trailer (lot 9999, type 9), joined by CRLF. These four lines
		/// carry the given bank code, while SegmentoA always writes 001.
		/// </summary>
		private static string Arquivo(string banco, params string[] segmentos)
		{
			List<string> linhas = new List<string>();
			linhas.Add(Linha(banco, "0000", "0"));
			linhas.Add(Linha(banco, "0001", "1"));
			linhas.AddRange(segmentos);
			linhas.Add(Linha(banco, "0001", "5"));
			linhas.Add(Linha(banco, "9999", "9"));
			return string.Join("\r\n", linhas.ToArray());
		}

		[Fact]
		public void ArquivoCnab240LeLotesESegmentos()
		{
			// Segment Z carrying authentication AUT-1234 at position 79, and a J segment with 52
			// at position 18.
			string z = Coloca(Linha("001", "0001", "3", "00003", "Z"), 79, "AUT-1234".PadRight(25));
			string j52 = Coloca(Linha("001", "0001", "3", "00004", "J"), 18, "52");
			ArquivoPagamentoEletronico arquivo = ArquivoPagamentoEletronico.Ler(new StringReader(Arquivo("001", SegmentoA("A77", "BDAE"), z, j52)));

			// The header's bank code 001 is read as the number 1.
			Assert.Equal(1, arquivo.Header.CodigoBancoEmpresa);
			Assert.Single(arquivo.Lotes);
			List<Segmento> segmentos = arquivo.Lotes[0].Segmentos;
			SegmentoA a = Assert.IsType<SegmentoA>(segmentos[0]);
			Assert.Equal("A77", a.NumeroDocumentoEmpresa);
			Assert.Equal(120m, a.ValorEfetivacaoPagamentoRetorno);
			Assert.Equal(new DateTime(2024, 6, 10), a.DataEfetivacaoPagamentoRetorno);
			// The occurrence field is read in pairs: BDAE gives BD and AE.
			Assert.Equal(new List<string> { "BD", "AE" }, a.OcorrenciasRetorno);
			Assert.Equal("AUT-1234", Assert.IsType<SegmentoZ>(segmentos[1]).Autenticacao);
			// The J segment marked 52 is not read as a SegmentoJ.
			Assert.IsNotType<SegmentoJ>(segmentos[2]);
			// A lone detail line with no headers is refused with FormatException.
			Assert.Throws<FormatException>(() => ArquivoPagamentoEletronico.Ler(new StringReader(Linha("001", "0001", "3", "00001", "A"))));
		}

		/// <summary>
		/// Builds a supplier commitment in situation AB and a bordero bank document of 120 dated 10
		/// June 2024, the same value and date that SegmentoA writes, then a payment linking the
		/// two. The tests write the payment's AutoId as seuNumero.
		/// </summary>
		private Pagamento NovoPagamentoBordero(out Compromisso compromisso, out DocumentoBancos bordero)
		{
			Pais pais = Novo(new Pais(pb), p => p.Codigo = "BK");
			Pessoa pessoa = Novo(new Pessoa(pb), p => { p.Nome = "Fornecedor X"; p.Tipo = "J"; });
			Credor credor = Novo(new Credor(pb), c => { c.Codigo = 901; c.EmpresaCredor = empresa; c.PessoaCredor = pessoa; });
			TipoDocumento nota = Novo(new TipoDocumento(pb), t => { t.Codigo = "NF"; t.Descricao = "Nota"; });
			Documento doc = Novo(new Documento(pb), d => { d.CredorDocumento = credor; d.TipoDocDocumento = nota; d.NumeroDocumento = "123"; d.FiltroEmpresa = empresa.Codigo; });
			Compromisso comp = Novo(new Compromisso(pb), c => { c.DocumentoCompromisso = doc; c.Parcela = 1; c.SituacaoCompromissoCompromisso = "AB"; });
			TipoDocumentoBancario tipoBordero = Novo(new TipoDocumentoBancario(pb), t => { t.Codigo = "BD"; t.Documento = "BD"; t.Movimento = "D"; });
			DocumentoBancos bd = NovoDocumento(NovaConta("BK-G"), tipoBordero, new DateTime(2024, 6, 10), 120m, 3);
			compromisso = comp;
			bordero = bd;
			return Novo(new Pagamento(pb), p => { p.CompromissoPagamento = comp; p.DocumentoBC = bd; p.ValorOriginal = 120m; p.ValorAPagar = 120m; p.Numero = 1; });
		}

		/// <summary>
		/// Each call persists a new Banco 001 and registers two occurrences for it: 00 succeeds and
		/// settles, AE fails without settling. Any other code in a file is not registered for the
		/// bank.
		/// </summary>
		private ProcessadorRetornoPagamentoEletronico Processador(string conteudo)
		{
			Banco banco = Novo(new Banco(pb), b => { b.Numero = "001"; b.Descricao = "Banco Teste"; });
			ProcessadorRetornoPagamentoEletronico processador = new ProcessadorRetornoPagamentoEletronico();
			processador.Banco = banco;
			processador.EmpresaCorrente = empresa;
			// The repository is built on the test's broker, so the processor reads and writes
			// through the same transaction.
			processador.Repositorio = new RepositorioPagamentoEletronicoBrabevex(pb);
			processador.Arquivo = ArquivoPagamentoEletronico.Ler(new StringReader(conteudo));
			processador.InformarOcorrenciasBanco(new OcorrenciaRetornoRemessa[] {
				Novo(new OcorrenciaRetornoRemessa(pb), o => { o.Banco = banco; o.Codigo = "00"; o.Descricao = "Crédito efetuado"; o.Sucesso = true; o.Baixa = true; }),
				Novo(new OcorrenciaRetornoRemessa(pb), o => { o.Banco = banco; o.Codigo = "AE"; o.Descricao = "Data inválida"; o.Sucesso = false; o.Baixa = false; }) });
			return processador;
		}

		[Fact]
		public void RetornoDePagamentoEletronicoBaixaOCompromissoERegistraOHistoricoDoBordero()
		{
			Compromisso compromisso;
			DocumentoBancos bordero;
			Pagamento pagamento = NovoPagamentoBordero(out compromisso, out bordero);
			// Segment Z follows segment A with sequence 00002 and carries authentication AUT-99.
			string z = Coloca(Linha("001", "0001", "3", "00002", "Z"), 79, "AUT-99".PadRight(25));
			ProcessadorRetornoPagamentoEletronico processador = Processador(Arquivo("001", SegmentoA(pagamento.AutoId.ToString(), "00"), z));

			processador.ProcessarRetorno();

			// Reloaded to read what the processor wrote.
			compromisso.Load(compromisso.AutoId);
			// Occurrence 00 moves the commitment from AB to PG, and the payment takes the
			// authentication from segment Z.
			Assert.Equal("PG", compromisso.SituacaoCompromissoCompromisso);
			pagamento.Load(pagamento.AutoId);
			Assert.Equal("AUT-99", pagamento.Autenticacao);
			HistoricosBorderos historicos = new HistoricosBorderos(pb);
			historicos.FilterByBordero(bordero);
			historicos.LoadSet();
			// The bordero's history records the occurrence's description.
			Assert.Contains("Crédito efetuado", historicos.CurrentObject.Descricao);
			Assert.True((bool)processador.LogOcorrencias.ToTable().Rows[0]["Sucesso"]);
		}

		[Fact]
		public void RetornoComErroSemBaixaSoRegistraERetornoDeOutroBancoOuOcorrenciaDesconhecidaERecusado()
		{
			Compromisso compromisso;
			DocumentoBancos bordero;
			Pagamento pagamento = NovoPagamentoBordero(out compromisso, out bordero);
			// Occurrence AE is registered as not settling, so the commitment stays AB.
			Processador(Arquivo("001", SegmentoA(pagamento.AutoId.ToString(), "AE"))).ProcessarRetorno();
			compromisso.Load(compromisso.AutoId);
			Assert.Equal("AB", compromisso.SituacaoCompromissoCompromisso);

			// The headers and trailers say bank 237 while the processor's Banco is 001, so the
			// return is refused.
			Assert.Throws<ExcecaoRetornoPagamentoEletronico>(() => Processador(Arquivo("237", SegmentoA("1", "00"))).ProcessarRetorno());
			// ZZ is not registered for the bank, so the return is refused.
			Assert.Throws<ExcecaoRetornoPagamentoEletronico>(() => Processador(Arquivo("001", SegmentoA(pagamento.AutoId.ToString(), "ZZ"))).ProcessarRetorno());
		}

		[Fact]
		public void PagamentoNaoEncontradoFicaNoLog()
		{
			// seuNumero 999999 is expected to match no payment; the processor logs the miss
			// instead of throwing.
			ProcessadorRetornoPagamentoEletronico processador = Processador(Arquivo("001", SegmentoA("999999", "00")));
			processador.ProcessarRetorno();
			DataRow linha = processador.LogOcorrencias.ToTable().Rows[0];
			Assert.Equal("Pagamento não encontrado.", linha["Descricao"]);
			Assert.False((bool)linha["Sucesso"]);
		}
	}
}
