/*
 * Exercises the service controllers against a live database through one persistence broker per
 * test instance. The constructor builds a session for user "admin" with current company "T3",
 * opens a connection and a transaction, and seeds a country and the company that every test hangs
 * its rows on. The helpers build rows in dependency order: NovoCredor calls NovaPessoa, which
 * creates state, city, address and person before the creditor exists. Each test then drives a
 * controller and reloads what it wrote to check balances, sequences and lookups. Several tests
 * change the session's user or company partway through, so the controllers must read the session
 * at call time.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.App.Entities;
using Brabevex.Collections;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.DefinicoesGn;
using PelsaZa.SGE.Entidade;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// Part 063's controllers of creditor and agent current accounts, creditors, charcoal configuration, additional costs,
	/// responsibles and pre-entries, on the database of db/setup.sh. Each test runs in a transaction that is rolled back.
	/// </summary>
	public class ControleSvTests : IDisposable
	{
		/// <summary>
		/// Passed to every entity and controller, so all rows written by a test share the one open
		/// transaction.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// Kept as a field so tests can switch the user, the current company or the current scale
		/// after construction.
		/// </summary>
		private readonly BrabevexSessionContext session;
		/// <summary>
		/// Its code must equal the session's "EmpresaCorrente"; creditors, configurations and
		/// documents attach to it.
		/// </summary>
		private readonly Empresa empresa;

		public ControleSvTests()
		{
			session = new BrabevexSessionContext(new BrabevexApplicationContext());
			session.UserId = "admin";
			// Must match the Empresa code created below. Tests that later set an unknown code rely
			// on lookups by current company failing or coming back empty.
			session.CustomValue["EmpresaCorrente"] = "T3";
			pb = new BrabevexPersistenceBroker(new BrabevexThreadContext(session));
			pb.OpenConnection();
			// The transaction starts before the seed rows are written, so those rows live inside
			// it too.
			pb.BeginTransaction();
			// Created first because NovaPessoa needs a country for the state and the address.
			Pais br = Novo(new Pais(pb), p => p.Codigo = "BR");
			empresa = Novo(new Empresa(pb), e => { e.Codigo = "T3"; e.Pessoa = NovaPessoa("Empresa T3", "MG", br); });
		}

		public void Dispose()
		{
			// The transaction is closed before the connection it runs on.
			pb.CloseTransaction();
			pb.CloseConnection();
		}

		/// <summary>
		/// CreateNew puts the object in insert mode, the lambda fills its fields, and Update writes
		/// it. Returning the same instance lets calls nest, as in NovaPessoa.
		/// </summary>
		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			return obj;
		}

		private Pessoa NovaPessoa(string nome, string uf, Pais pais)
		{
			Estado estado = new Estado(pb);
			// Setting Sigla and calling Exists() looks for a state with that abbreviation. A new
			// one is created only when none exists, so every "MG" person shares one state while
			// "SP" gets another.
			estado.Sigla = uf;
			if (!estado.Exists())
				estado = Novo(new Estado(pb), e => { e.Sigla = uf; e.PaisEstado = pais; });
			// Each person gets its own city and address, even when the state is shared.
			Municipio cidade = Novo(new Municipio(pb), m => { m.Nome = "Cidade " + uf; m.EstadoMunicipio = estado; });
			Endereco endereco = Novo(new Endereco(pb), e => { e.Logradouro = "Rua A"; e.Cidade = cidade; e.EstadoEndereco = estado; e.PaisEndereco = pais; });
			return Novo(new Pessoa(pb), p => { p.Nome = nome; p.Tipo = "J"; p.EnderecoPessoa = endereco; });
		}

		private Credor NovoCredor(short codigo)
		{
			// Reuses the company's country, so a creditor with a person in another state is still
			// in the same country.
			Pessoa pessoa = NovaPessoa("Credor " + codigo, "MG", empresa.Pessoa.EnderecoPessoa.PaisEndereco);
			return Novo(new Credor(pb), c => { c.Codigo = codigo; c.EmpresaCredor = empresa; c.PessoaCredor = pessoa; });
		}

		private TipoDocumento NovoTipoDocumento(bool adiantamento)
		{
			// The description feeds the entry history: a "Nota" document numbered "1" is expected
			// to give the history "Nota 1".
			return Novo(new TipoDocumento(pb), t => { t.Codigo = adiantamento ? "AD" : "NF"; t.Descricao = adiantamento ? "Adiantamento" : "Nota"; t.AdiantamentoTipoDocumento = adiantamento; });
		}

		private Documento NovoDocumento(Credor credor, TipoDocumento tipo, string numero, DateTime data, decimal valor)
		{
			return Novo(new Documento(pb), d => { d.CredorDocumento = credor; d.TipoDocDocumento = tipo; d.NumeroDocumento = numero; d.DataEmissao = data;
				// FiltroEmpresa takes the company code so that filters by current company see the
				// document.
				d.DataRecebimentoDocto = data; d.ValorDocumento = valor; d.FiltroEmpresa = empresa.Codigo; d.Cancelado = false; });
		}

		private MovimentoCCCredor[] Movimentos(Credor credor)
		{
			MovimentosCCCredores movs = new MovimentosCCCredores(pb);
			movs.FilterByCredorMovimento(credor);
			// Tests index the result, so they depend on this order being by date. A document dated
			// May 1 but posted last still comes back first.
			movs.SortByOrdemPadrao();
			movs.LoadSet();
			// Copied into an array so assertions can index entries and count them.
			return new System.Collections.Generic.List<MovimentoCCCredor>(movs).ToArray();
		}

		// ---- ControleContaCorrenteCredor ----

		[Fact]
		public void ContaCorrenteCredorPostsDocumentsAndChainsBalances()
		{
			Credor credor = NovoCredor(1);
			TipoDocumento nota = NovoTipoDocumento(false);
			Documento d1 = NovoDocumento(credor, nota, "1", new DateTime(2024, 5, 10), 100m);
			Documento d2 = NovoDocumento(credor, nota, "2", new DateTime(2024, 5, 20), 50m);
			ControleContaCorrenteCredor cc = new ControleContaCorrenteCredor(pb, credor);
			// Posted out of date order on purpose; the controller must still chain balances by
			// date.
			cc.GerarMovimentoDocumentoPagar(d2);
			cc.GerarMovimentoDocumentoPagar(d1);
			// Nothing is written until Persistir, so reloads before it would see no entries.
			cc.Persistir();

			MovimentoCCCredor[] movs = Movimentos(credor);
			Assert.Equal(2, movs.Length);
			Assert.Equal("Nota 1", movs[0].Historico);
			// Trace: the May 10 entry runs 0 to 100, and the May 20 entry starts from 100 and ends
			// at 150.
			Assert.Equal(new[] { 0m, 100m, 100m, 150m }, new[] { movs[0].SaldoAnterior, movs[0].SaldoPosterior, movs[1].SaldoAnterior, movs[1].SaldoPosterior });

			d1.Edit();
			d1.ValorDocumento = 80m;
			d1.Update();
			// Regenerating for a document that already has an entry replaces it. The count stays
			// 2, and balances become 80 and then 80 + 50 = 130.
			cc.GerarMovimentoDocumentoPagar(d1);
			cc.Persistir();
			movs = Movimentos(credor);
			Assert.Equal(2, movs.Length);
			Assert.Equal(new[] { 80m, 130m }, new[] { movs[0].SaldoPosterior, movs[1].SaldoPosterior });
		}

		[Fact]
		public void ContaCorrenteCredorChainsAnEarlierDocumentFromZero()
		{
			Credor credor = NovoCredor(8);
			TipoDocumento nota = NovoTipoDocumento(false);
			ControleContaCorrenteCredor cc = new ControleContaCorrenteCredor(pb, credor);
			cc.GerarMovimentoDocumentoPagar(NovoDocumento(credor, nota, "1", new DateTime(2024, 5, 10), 100m));
			cc.Persistir();
			cc.GerarMovimentoDocumentoPagar(NovoDocumento(credor, nota, "2", new DateTime(2024, 5, 20), 50m));
			// Persisted between posts, so the third document has to be inserted ahead of entries
			// already saved.
			cc.Persistir();

			// a document dated before every entry opens the account: its balance starts at zero
			cc.GerarMovimentoDocumentoPagar(NovoDocumento(credor, nota, "3", new DateTime(2024, 5, 1), 30m));
			cc.Persistir();

			MovimentoCCCredor[] movs = Movimentos(credor);
			// Trace: 0 to 30, then the later entries are recomputed as 30 + 100 = 130 and 130 + 50
			// = 180.
			Assert.Equal(new[] { 0m, 30m, 130m, 180m }, new[] { movs[0].SaldoAnterior, movs[0].SaldoPosterior, movs[1].SaldoPosterior, movs[2].SaldoPosterior });
		}

		[Fact]
		public void ContaCorrenteCredorReversesADocumentNoEarlierThanItsDate()
		{
			Credor credor = NovoCredor(2);
			TipoDocumento nota = NovoTipoDocumento(false);
			Documento d1 = NovoDocumento(credor, nota, "1", new DateTime(2024, 5, 10), 100m);
			Documento d2 = NovoDocumento(credor, nota, "2", new DateTime(2024, 5, 20), 50m);
			ControleContaCorrenteCredor cc = new ControleContaCorrenteCredor(pb, credor);
			cc.GerarMovimentoDocumentoPagar(d1);
			cc.GerarMovimentoDocumentoPagar(d2);
			cc.Persistir();

			// The reversal date given, May 1, is earlier than the document. The reversal entry is
			// still dated May 10, the document's own date.
			cc.EstornarMovimento(d1, new DateTime(2024, 5, 1));
			cc.Persistir();

			MovimentoCCCredor[] movs = Movimentos(credor);
			Assert.Equal(3, movs.Length);
			Assert.Equal("CAN", movs[1].Tipo);
			Assert.Equal(new DateTime(2024, 5, 10), movs[1].Data);
			Assert.Equal(100m, movs[1].ValorDebito);
			// The CAN entry debits 100, taking the balance from 100 to 0. The May 20 entry is
			// rechained from 0 to 50.
			Assert.Equal(new[] { 100m, 0m, 50m }, new[] { movs[0].SaldoPosterior, movs[1].SaldoPosterior, movs[2].SaldoPosterior });
		}

		[Fact]
		public void ContaCorrenteCredorDeletesThePaymentEntry()
		{
			Credor credor = NovoCredor(3);
			TipoDocumento nota = NovoTipoDocumento(false);
			Documento doc = NovoDocumento(credor, nota, "7", new DateTime(2024, 6, 1), 100m);
			Compromisso comp = Novo(new Compromisso(pb), c => c.DocumentoCompromisso = doc);
			// A receipt type whose operation is "PG" makes the payment an ordinary one rather than
			// an offset or an electronic payment.
			TipoRecebimento normal = Novo(new TipoRecebimento(pb), t => { t.Codigo = "PG"; t.TipoOperacao = "PG"; });
			Pagamento pag = Novo(new Pagamento(pb), p => { p.Data = new DateTime(2024, 6, 5); p.Tipo = normal; p.CompromissoPagamento = comp; p.ValorOriginal = 60m; });
			ControleContaCorrenteCredor cc = new ControleContaCorrenteCredor(pb, credor);
			cc.GerarMovimentoDocumentoPagar(doc);
			cc.GerarMovimentoPagamento(pag);
			cc.Persistir();
			Assert.Equal(new[] { "DOC", "PAG" }, Array.ConvertAll(Movimentos(credor), m => m.Tipo));
			// A payment entry of 60 against the 100 document leaves 40.
			Assert.Equal(40m, Movimentos(credor)[1].SaldoPosterior);

			// Removes only the payment's entry; the document entry remains.
			cc.ExcluirMovimento(pag);
			cc.Persistir();
			Assert.Equal(new[] { "DOC" }, Array.ConvertAll(Movimentos(credor), m => m.Tipo));
		}

		[Fact]
		public void ContaCorrenteCredorPaymentWithAdvanceMovesNoBalanceAndIsNotReversed()
		{
			Credor credor = NovoCredor(4);
			Documento doc = NovoDocumento(credor, NovoTipoDocumento(false), "8", new DateTime(2024, 6, 1), 100m);
			Documento adiant = NovoDocumento(credor, NovoTipoDocumento(true), "A1", new DateTime(2024, 5, 1), 100m);
			Compromisso comp = Novo(new Compromisso(pb), c => c.DocumentoCompromisso = doc);
			Compromisso compAd = Novo(new Compromisso(pb), c => c.DocumentoCompromisso = adiant);
			// This payment draws on an advance commitment and has no receipt type.
			Pagamento pag = Novo(new Pagamento(pb), p => { p.Data = new DateTime(2024, 6, 5); p.CompromissoPagamento = comp; p.CompromissoAdiantamento = compAd; p.ValorOriginal = 30m; });
			ControleContaCorrenteCredor cc = new ControleContaCorrenteCredor(pb, credor);
			// The advance document produces no entry of its own, so the payment entry is the only
			// one reloaded.
			cc.GerarMovimentoDocumentoPagar(adiant);
			cc.GerarMovimentoPagamento(pag);
			cc.Persistir();
			// Reversing a payment made with an advance is expected to add nothing, so one entry
			// remains.
			cc.EstornarMovimento(pag, new DateTime(2024, 6, 6));
			cc.Persistir();

			MovimentoCCCredor[] movs = Movimentos(credor);
			Assert.Single(movs);
			Assert.Equal("PAGCAD", movs[0].Tipo);
			Assert.Equal(30m, movs[0].ValorAuxiliar);
			// The 30 is held in ValorAuxiliar instead of moving the balance, which stays at 0.
			Assert.Equal(0m, movs[0].SaldoPosterior);
		}

		[Fact]
		public void ContaCorrenteCredorRefusesWrongOrigins()
		{
			Credor credor = NovoCredor(5);
			Credor outro = NovoCredor(6);
			// The document belongs to another creditor than the one the controller was built for.
			Documento doc = NovoDocumento(outro, NovoTipoDocumento(false), "9", new DateTime(2024, 6, 1), 10m);
			Compromisso comp = Novo(new Compromisso(pb), c => c.DocumentoCompromisso = doc);
			TipoRecebimento normal = Novo(new TipoRecebimento(pb), t => t.TipoOperacao = "PG");
			Pagamento pag = Novo(new Pagamento(pb), p => { p.Data = new DateTime(2024, 6, 5); p.Tipo = normal; p.CompromissoPagamento = comp; p.ValorOriginal = 10m; });
			ControleContaCorrenteCredor cc = new ControleContaCorrenteCredor(pb, credor);

			Assert.Throws<ArgumentNullException>(() => new ControleContaCorrenteCredor(pb, null));
			Assert.Throws<ArgumentNullException>(() => cc.GerarMovimentoDocumentoPagar(null));
			// A document of a different creditor is rejected with ArgumentException rather than
			// posted.
			Assert.Throws<ArgumentException>(() => cc.GerarMovimentoDocumentoPagar(doc));
			// An ordinary "PG" payment is refused as an offset-of-accounts entry.
			Assert.Throws<ArgumentException>(() => cc.GerarMovimentoEncontroContas(pag));
			// The test expects ArgumentNullException from the electronic-payment path for this
			// payment.
			Assert.Throws<ArgumentNullException>(() => cc.GerarMovimentoPagamentoEletronico(pag));
		}

		[Fact]
		public void ContaCorrenteCredorSkipsAdvanceAndForecastDocuments()
		{
			Credor credor = NovoCredor(7);
			ControleContaCorrenteCredor cc = new ControleContaCorrenteCredor(pb, credor);
			cc.GerarMovimentoDocumentoPagar(NovoDocumento(credor, NovoTipoDocumento(true), "A", new DateTime(2024, 1, 1), 10m));
			// A document type flagged as forecast is skipped just like an advance type.
			TipoDocumento previsao = Novo(new TipoDocumento(pb), t => { t.Codigo = "PV"; t.Previsao = true; });
			cc.GerarMovimentoDocumentoPagar(NovoDocumento(credor, previsao, "P", new DateTime(2024, 1, 2), 10m));
			cc.Persistir();
			Assert.Empty(Movimentos(credor));
		}

		// ---- ControleContaCorrenteAgenteComercial ----

		private AgenteComercial NovoAgente(string modo, decimal perc)
		{
			// The same rate goes to products and services. The mode is "V" or "R", as the tests
			// use them.
			return Novo(new AgenteComercial(pb), a => { a.ComissaoAgenteComercial = modo; a.PercComissaoProdutos = perc; a.PercComissaoServicos = perc; });
		}

		private void ConfiguracaoVendas(bool consideraIpi)
		{
			// One credit-type movement type is reused for sale, receipt and settlement entries.
			TipoMovtoCCAgenteComercial credito = Novo(new TipoMovtoCCAgenteComercial(pb), t => t.DebitoCredito = "C");
			Novo(new ConfiguracaoVendas(pb), c => { c.EmpresaConfiguracao = empresa; c.HistoricoMovtoCCAgComVenda = "Venda"; c.HistoricoMovtoCCAgComReceb = "Recebimento";
				c.HistoricoMovtoCCAgComLiquid = "Liquidação"; c.TipoMovtoCCAgComVenda = credito; c.TipoMovtoCCAgComRecebimento = credito;
				// With ComissaoConsideraIPI true, the commission base includes the item's IPI.
				c.TipoMovtoCCAgComLiquidacao = credito; c.ComissaoConsideraIPI = consideraIpi; });
		}

		private NotaFiscalSaida NovaNota(AgenteComercial agente, int numero, decimal valor, decimal ipi)
		{
			TipoOperacaoNF venda = Novo(new TipoOperacaoNF(pb), t => { t.Codigo = "V"; t.Comissao = "S"; });
			// The note total is goods plus IPI, while the item row holds the two values apart.
			NotaFiscalSaida nfs = Novo(new NotaFiscalSaida(pb), n => { n.Numero = numero; n.DataEmissao = new DateTime(2024, 7, 1); n.ValorTotalNota = valor + ipi;
				n.AgenteComercialNota = agente; n.TipoOperacaoNota = venda; });
			Novo(new ItemNFSProduto(pb), i => { i.NFSItem = nfs; i.ValorTotal = valor; i.ValorIPI = ipi; });
			return nfs;
		}

		private MovimentosCCAgenteComercial MovimentosAgente(AgenteComercial agente)
		{
			MovimentosCCAgenteComercial movs = new MovimentosCCAgenteComercial(pb);
			movs.FilterByAgenteComercialMovimento(agente);
			// Sorting by AutoId returns entries in the order they were created.
			movs.SortByAutoId();
			movs.LoadSet();
			return movs;
		}

		[Fact]
		public void ContaCorrenteAgentePostsAndDeletesTheInvoiceCommission()
		{
			ConfiguracaoVendas(true);
			AgenteComercial agente = NovoAgente("V", 0.05m);
			ControleContaCorrenteAgenteComercial cc = new ControleContaCorrenteAgenteComercial(pb);
			NotaFiscalSaida n1 = NovaNota(agente, 101, 200m, 10m);
			cc.GerarMovimento(n1);
			cc.GerarMovimento(NovaNota(agente, 102, 100m, 0m));

			MovimentosCCAgenteComercial movs = MovimentosAgente(agente);
			Assert.Equal(2, movs.ObjectsCount);
			// Trace: with IPI included, (200 + 10) × 0.05 = 10.5. The entry takes sequence 1 and
			// the configured "Venda" history plus the note number.
			Assert.Equal(10.5m, movs.CurrentObject.Valor);
			Assert.Equal(1L, movs.CurrentObject.Sequencial);
			Assert.Equal("Venda, NFS Nº:101", movs.CurrentObject.Historico);
			movs.MoveNext();
			// Sequence numbers count up per agent: the second note gets 2.
			Assert.Equal(2L, movs.CurrentObject.Sequencial);

			// Deleting by note removes only that note's entry.
			cc.ExcluirMovimento(n1);
			Assert.Equal(1, MovimentosAgente(agente).ObjectsCount);
		}

		[Fact]
		public void ContaCorrenteAgenteNeedsSaleModeAndSalesConfiguration()
		{
			ControleContaCorrenteAgenteComercial cc = new ControleContaCorrenteAgenteComercial(pb);
			AgenteComercial porVenda = NovoAgente("V", 0.05m);
			// With no sales configuration for the company, posting fails with a message naming it.
			Exception e = Assert.ThrowsAny<Exception>(() => cc.GerarMovimento(NovaNota(porVenda, 1, 100m, 0m)));
			Assert.Contains("configuração de vendas", e.Message);

			ConfiguracaoVendas(false);
			AgenteComercial porRecebimento = NovoAgente("R", 0.05m);
			// An agent in mode "R" gets no entry when the note is posted; commission comes through
			// receipts.
			cc.GerarMovimento(NovaNota(porRecebimento, 2, 100m, 0m));
			Assert.False(MovimentosAgente(porRecebimento).HasObjects);
			Assert.Throws<ArgumentNullException>(() => cc.GerarMovimento((NotaFiscalSaida)null));
		}

		[Fact]
		public void ContaCorrenteAgentePostsTheCommissionOfEachReceiptUpToTheLastOne()
		{
			ConfiguracaoVendas(false);
			AgenteComercial agente = NovoAgente("R", 0.1m);
			TipoDocumento tipo = NovoTipoDocumento(false);
			DocumentosReceber doc = Novo(new DocumentosReceber(pb), d => { d.NumeroDocumento = "R1"; d.TipoDocumentoDocumento = tipo; d.AgenteComercialDocumento = agente; d.ValorDocumentoReceber = 100m; });
			// Only receipts under an inflow receipt type are expected to earn commission here.
			TipoRecebimento ingresso = Novo(new TipoRecebimento(pb), t => t.Ingresso = true);
			ControleContaCorrenteAgenteComercial cc = new ControleContaCorrenteAgenteComercial(pb);
			for (int i = 1; i <= 3; i++)
			{
				DocumentoBaixa baixa = Novo(new DocumentoBaixa(pb), b => { b.TipoRecebimentoBaixa = ingresso; b.DataCredito = new DateTime(2024, 8, i); });
				// The three parts add to 100, the full document value.
				decimal parte = i < 3 ? 33.33m : 33.34m;
				doc.Edit();
				// The received total is raised before each receipt is posted. After the third it
				// equals the document value, which lets the controller detect the last receipt.
				doc.TotalPrincipalRecebido += parte;
				doc.Update();
				Recebimento rec = Novo(new Recebimento(pb), r => { r.DocumentoReceberRecebimento = doc; r.DocumentoBaixaRecebimento = baixa; r.ValorPrincRecebidoRecebimento = parte; });
				cc.GerarMovimento(rec);
			}

			MovimentosCCAgenteComercial movs = MovimentosAgente(agente);
			Assert.Equal(3, movs.ObjectsCount);
			decimal total = 0;
			foreach (MovimentoCCAgenteComercial m in movs)
				total += m.Valor;
			// 10% of 100 must come to exactly 10 across the three entries, though the parts do not
			// split evenly.
			Assert.Equal(10m, total);
			movs.MoveFirst();
			// The first receipt of 33.33 at 10% gives 3.33.
			Assert.Equal(3.33m, movs.CurrentObject.Valor);
		}

		// ---- ControleCredor ----

		[Fact]
		public void ControleCredorGivesTheCharcoalDataOfTheCreditor()
		{
			Novo(new TipoProducaoCarvao(pb), t => { t.Codigo = "NAT"; t.Nome = "Nativa"; });
			Credor credor = NovoCredor(10);
			credor.Edit();
			credor.ReterINSS = true;
			// Stored as a production code; the data hash is expected to return the name of the
			// matching TipoProducaoCarvao.
			credor.ProducaoCarvao = "NAT";
			credor.ClasseCarvao = Novo(new ClasseCarvao(pb), c => c.Codigo = "C1");
			credor.Update();

			BrabevexHashTable dados = new ControleCredor(pb).ObterDadosCarvaoCredor(credor.AutoId);
			Assert.Equal(true, dados["PelsaZa.SGE.Siderurgia.Carvao.HashCredorReterINSS"]);
			Assert.Equal("Nativa", dados["PelsaZa.SGE.Siderurgia.Carvao.HashCredorProducaoCarvao"]);
			Assert.Equal("C1", dados["PelsaZa.SGE.Siderurgia.Carvao.HashCredorClasseCarvao"]);
			Assert.Equal(false, dados["PelsaZa.SGE.Siderurgia.Carvao.HashCredorBanido"]);
			// The cotista key is left out of the hash in this case rather than set to a default.
			Assert.False(dados.ContainsKey("PelsaZa.SGE.Siderurgia.Carvao.HashCredorCotista"));
		}

		[Fact]
		public void ControleCredorGivesTheCreditorsParameters()
		{
			Credor credor = NovoCredor(11);
			Pessoa sp = NovaPessoa("Credor SP", "SP", empresa.Pessoa.EnderecoPessoa.PaisEndereco);
			credor.Edit();
			credor.PessoaCredor = sp;
			credor.Update();
			// ICMS rate for goods from the creditor's state, SP, into the company's state, MG.
			Novo(new IcmsPorEstado(pb), i => { i.EstadoOrigem = sp.EnderecoPessoa.EstadoEndereco; i.EstadoDestino = empresa.Pessoa.EnderecoPessoa.EstadoEndereco; i.ICMS = 12m; });
			Novo(new Cliente(pb), c => { c.PessoaCliente = sp; c.EmpresaCliente = empresa; });
			ControleCredor ctrl = new ControleCredor(pb);

			BrabevexHashTable par = ctrl.ObterParametros(credor.AutoId);
			Assert.Equal(12m, par["AliquotaICMS"]);
			BrabevexHashTable estado = (BrabevexHashTable)par["Estado"];
			Assert.Equal("SP", estado["Sigla"]);
			Assert.Equal(false, estado["LocalizaForaPais"]);
			// SP differs from the company's MG, so the state is outside the company's state but
			// inside its country.
			Assert.Equal(true, estado["LocalizaForaEstado"]);
			Assert.Equal("", ((BrabevexHashTable)par["CondicaoPagamento"])["EKey"]);

			// The overload with "N" returns a typed dataset. Its client table holds the one
			// Cliente sharing the creditor's person and company.
			CredorDataset ds = (CredorDataset)ctrl.ObterParametros(credor.AutoId, "N");
			Assert.Equal(1, ds.Cliente.Rows.Count);
		}

		[Fact]
		public void ControleCredorBansOnceAndRefusesUnknownCreditors()
		{
			Credor credor = NovoCredor(12);
			ControleCredor ctrl = new ControleCredor(pb);
			// "B" bans and "R" lifts the ban; a second ban of an already banned creditor is
			// refused.
			ctrl.BanirFornecedor(credor.AutoId, "B", "Atraso");
			Assert.True(ctrl.ObterCredor(credor.AutoId).Banido);
			Exception e = Assert.ThrowsAny<Exception>(() => ctrl.BanirFornecedor(credor.AutoId, "B", "De novo"));
			Assert.Contains("já está banido", e.Message);
			ctrl.BanirFornecedor(credor.AutoId, "R", "");
			Assert.False(ctrl.ObterCredor(credor.AutoId).Banido);
			// An id far beyond any created row has no creditor, and lookup throws.
			Assert.ThrowsAny<Exception>(() => ctrl.ObterCredor(credor.AutoId + 100000));
			// The company is switched inside the lambda, just before ObterICMS, which then finds
			// no current company.
			Assert.Throws<InvalidOperationException>(() => { session.CustomValue["EmpresaCorrente"] = "NAO"; ctrl.ObterICMS(credor); });
		}

		[Fact]
		public void ControleCredorSumsTheAdvanceBalancesPerCreditor()
		{
			Credor credor = NovoCredor(13);
			TipoDocumento adiant = NovoTipoDocumento(true);
			foreach (decimal saldo in new[] { 40m, 25m, -5m })
			{
				Documento doc = NovoDocumento(credor, adiant, "A" + saldo, new DateTime(2024, 1, 1), 50m);
				Novo(new Compromisso(pb), c => { c.DocumentoCompromisso = doc; c.SaldoAdiantamento = saldo; });
			}
			ControleCredor ctrl = new ControleCredor(pb);
			// Only positive advance balances are summed: 40 + 25 = 65, and the -5 is left out.
			Assert.Equal(65m, ctrl.RecuperarSaldoAdiantamentos(credor.AutoId));

			Credores todos = new Credores(pb);
			todos.FilterByEmpresaCredor(empresa);
			// The per-creditor overload returns one row per creditor with the same total.
			DataTable porCredor = ctrl.RecuperarSaldoAdiantamentos(todos);
			Assert.Equal(1, porCredor.Rows.Count);
			Assert.Equal(credor.AutoId, Convert.ToInt32(porCredor.Rows[0]["AutoIDCredor"]));
			Assert.Equal(65m, Convert.ToDecimal(porCredor.Rows[0]["SaldoTotal"]));
		}

		// ---- ControleConfiguracaoCarvao / ControleCustoAdicional ----

		private ConfiguracaoCarvao NovaConfiguracaoCarvao()
		{
			Unidade m3 = Novo(new Unidade(pb), u => u.Codigo = "M3T");
			Unidade t = Novo(new Unidade(pb), u => u.Codigo = "TT");
			// Purchase and stock units differ and the factor is 0.25. The configuration dataset
			// reports the purchase unit and this factor.
			Material carvao = Novo(new Material(pb), m => { m.Codigo = "CARV"; m.FatorConversao = 0.25m; m.UnidadeCompra = m3; m.UnidadeEstoque = t; });
			Almoxarifado alm = Novo(new Almoxarifado(pb), a => a.Codigo = "ALM1");
			return Novo(new ConfiguracaoCarvao(pb), c => { c.EmpresaConfigurada = empresa; c.CarvaoVolume = carvao; c.AlmoxarifadoNFE = alm;
				c.CondicaoPagamentoNFE = Novo(new CondicaoPagamento(pb), p => p.Codigo = "30D"); c.UsaCotista = true; c.ToleranciaUmidade = 3m; });
		}

		[Fact]
		public void ConfiguracaoCarvaoGivesTheCompanysSettings()
		{
			NovaConfiguracaoCarvao();
			ControleConfiguracaoCarvao ctrl = new ControleConfiguracaoCarvao(pb);

			ConfiguracaoCarvaoDataSet ds = ctrl.ObterDadosConfiguracaoCarvao();
			ConfiguracaoCarvaoDataSet.ConfiguracaoCarvaoRow row = (ConfiguracaoCarvaoDataSet.ConfiguracaoCarvaoRow)ds.ConfiguracaoCarvao.Rows[0];
			Assert.Equal("ALM1", row.AlmoxarifadoNFE);
			Assert.Equal("CARV", row.CarvaoVolume);
			Assert.Equal("M3T", row.UnidadeCompraCarvaoVolume);
			Assert.Equal(0.25m, row.FatorConversaoCarvaoVolume);
			// Follows UsaCotista on the company's configuration.
			Assert.True(row.UsaParametrosCotista);

			BrabevexHashTable nf = ctrl.ObterParametrosNotasFiscais();
			Assert.Equal("30D", nf["PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.CondicaoPagamentoNFE"]);
			Assert.Equal(3m, nf["PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.ToleranciaUmidade"]);
			Assert.True(ctrl.UsaParametrosCotista("T3"));
			// An unknown company code gives no configuration, and the cotista check then answers
			// false instead of throwing.
			Assert.Null(ctrl.ObterConfiguracaoEmpresa("NAO"));
			Assert.False(ctrl.UsaParametrosCotista("NAO"));
		}

		[Fact]
		public void ConfiguracaoCarvaoGivesTheScaleOfTheSessionAndTheAdminRole()
		{
			NovaConfiguracaoCarvao();
			Balanca balanca = Novo(new Balanca(pb), b => { b.ProtocoloBalanca = "P1"; b.PortaEntrada = 2; b.SettingsBitsPorSegundoIn = "9600";
				b.SettingsParidadeIn = "N"; b.SettingsBitsDeDadosIn = "8"; b.SettingsBitsDeParadaIn = "1"; });
			// The scale is found through this session value, not through the company
			// configuration.
			session.CustomValue["BalancaCorrente"] = balanca.AutoId;
			BrabevexRole adm = Novo(new BrabevexRole(pb), r => r.Name = "AdmBalanca");
			// The admin role for the scale is stored as an internal parameter holding the role's
			// id.
			Novo(new ParametroInterno(pb), p => { p.NomeParametro = "PerfilAdmBalanca"; p.Valor = adm.AutoId.ToString(); });

			BrabevexHashTable hash = new ControleConfiguracaoCarvao(pb).ObterParametrosConfiguracaoBalanca();
			// The session user is not in that role, so the flag is false.
			Assert.Equal(false, hash["PerfilAdmBalanca"]);
			// The input serial settings are joined with commas in speed, parity, data bits, stop
			// bits order.
			Assert.Equal("9600,N,8,1", hash["SettingsEntrada"]);
			Assert.Equal(2, hash["PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.PortaEntrada"]);
			// No output port is set, so its key is absent instead of holding an empty value.
			Assert.False(hash.ContainsKey("PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.PortaSaida"));
		}

		[Fact]
		public void CustoAdicionalListsTheDefaultCostsWithTheirDescriptions()
		{
			ConfiguracaoCarvao config = NovaConfiguracaoCarvao();
			Novo(new PagamentoDesconto(pb), e => { e.Codigo = "P"; e.Nome = "Pagar"; });
			Novo(new CredorCustoCarvao(pb), e => { e.Codigo = "F"; e.Nome = "Fornecedor"; });
			Novo(new IncidenciaValor(pb), e => { e.Codigo = "T"; e.Nome = "Tonelada"; });
			CustoAdicionalCarvao custo = Novo(new CustoAdicionalCarvao(pb), c => { c.Codigo = "FRETE"; c.Descricao = "Frete"; c.PagarDescontar = "P";
				c.CredorPagamento = "F"; c.Incidencia = "T"; c.ValorPadrao = 12.5m; c.CompoeBoletim = true; });
			// Linking the cost to the company's charcoal configuration is what makes it a default
			// cost.
			Novo(new PadronizacaoCustoAdicional(pb), p => { p.ConfiguracaoCarvao = config; p.CustoAdicional = custo; });
			ControleCustoAdicional ctrl = new ControleCustoAdicional(pb);

			DataTable tab = ctrl.ObterCustosAdicionaisPadroes().Tables[0];
			Assert.Equal(1, tab.Rows.Count);
			Assert.Equal("FRETE", tab.Rows[0]["ChaveAcessoCusto"]);
			// Code columns are replaced by the names of their lookup rows: "P" becomes "Pagar" and
			// "F" becomes "Fornecedor".
			Assert.Equal("Pagar", tab.Rows[0]["PagarDescontar"]);
			Assert.Equal("Fornecedor", tab.Rows[0]["CredorPagamento"]);
			Assert.Equal(12.5m, tab.Rows[0]["Valor"]);
			Assert.Equal("Tonelada", ctrl.ObterInfoCustoAdicional(custo.AutoId)["PelsaZa.SGE.Siderurgia.Carvao.HashCustosIncidencia"]);
			Assert.ThrowsAny<Exception>(() => ctrl.ObterInfoCustoAdicional(custo.AutoId + 100000));
			// A null table is refused before the cost or factor are looked at.
			Assert.Throws<ArgumentNullException>(() => ctrl.PopularTabelaCustosAdicionaisPadroes(null, custo, 1m));
		}

		// ---- ControleResponsavel / ControleIApuracao ----

		[Fact]
		public void ResponsavelCorrenteIsTheOneOfTheSessionUserAndItsRolesAreChecked()
		{
			BrabevexUsers users = new BrabevexUsers(pb);
			users.FilterByCode("admin");
			users.LoadSet();
			BrabevexUser admin = users.CurrentObject;
			// Read while the session user is still "admin", to compare with the current
			// responsible later.
			Responsavel resp = new ControleResponsavel(pb).ObterResponsavel("admin");
			BrabevexRole papel = Novo(new BrabevexRole(pb), r => r.Name = "Balanca");
			BrabevexRole outro = Novo(new BrabevexRole(pb), r => r.Name = "Outro");
			// The admin user is linked to "Balanca" only, so the check with "Outro" must fail.
			Novo(new BrabevexUserRole(pb), ur => { ur.UserRole = admin; ur.Role = papel; });
			// The upper-case id must still resolve to the same responsible, so the user match
			// ignores case.
			session.UserId = "ADMIN";
			ControleResponsavel ctrl = new ControleResponsavel(pb);

			Assert.Equal(resp.AutoId, ctrl.ResponsavelCorrente.AutoId);
			Assert.True(ctrl.VerificarPerfilResponsavel(ctrl.ResponsavelCorrente, papel));
			Assert.False(ctrl.VerificarPerfilResponsavel(resp, outro));
			Assert.False(ctrl.VerificarPerfilResponsavel(null, papel));
			session.UserId = "ninguem";
			// ResponsavelCorrente is read from the session on each access: an unknown user gives
			// null.
			Assert.Null(ctrl.ResponsavelCorrente);
		}

		[Fact]
		public void IApuracaoFindsPreEntriesOfTheCurrentCompanyOnly()
		{
			Documento doc = NovoDocumento(NovoCredor(20), NovoTipoDocumento(false), "X", new DateTime(2024, 1, 1), 1m);
			// The pre-entry is tagged with company "T3" and tied to this document.
			Novo(new PreLancCPApuracao(pb), p => { p.DocumentoApuracao = doc; p.FiltroEmpresa = "T3"; });
			ControleIApuracao ctrl = new ControleIApuracao(pb);
			Assert.True(ctrl.existeLancamento(doc));
			Assert.False(ctrl.existeLancamento(Novo(new NotaFiscalSaida(pb), n => n.Numero = 1)));
			// Objects with no pre-entry, even of other types, give false rather than an error.
			Assert.False(ctrl.existeLancamento(empresa));
			session.CustomValue["EmpresaCorrente"] = "OUTRA";
			// The same document is no longer found once the current company changes.
			Assert.False(ctrl.existeLancamento(doc));
		}

		// ---- ControleImpressao (the base the printing controllers of other parts derive from) ----

		private class FormularioTeste : ControleImpressao
		{
			/// <summary>
			/// arquivoXML holds a file name relative to the application path. Gerar reads it there
			/// on each call.
			/// </summary>
			public FormularioTeste(BrabevexPersistenceBroker pb, string xml) : base(pb) { arquivoXML = xml; }
			public override string GerarNomeArquivoHTML() { return "teste.html"; }
			public override string ObterNomeElementoRaiz() { return "FORMULARIO"; }
			/// <summary>
			/// Definition fields are matched to properties by name: the CAMPO "Nome" takes this
			/// value.
			/// </summary>
			public string Nome { get { return "abc"; } }
			public string Quantidade { get { return ObterQuantidadeFormatado(1234.567m); } }
		}

		[Fact]
		public void ImpressaoPlacesTheFieldsOfTheDefinitionFile()
		{
			// A unique name keeps runs from reading each other's definition files.
			string xml = "ControleSvTests_" + Guid.NewGuid().ToString("N") + ".xml";
			string caminho = session.Application.FullAppPath + xml;
			System.IO.File.WriteAllText(caminho, "<FORMULARIO LINHAS=\"2\" COLUNAS=\"12\"><MODOIMPRESSAO MODO=\"Matricial\"/>" +
				"<CAMPO NOME=\"Nome\" LINHAINICIAL=\"1\" COLUNAINICIAL=\"2\" COLUNAFINAL=\"5\" MAIUSCULA=\"true\"/>" +
				"<CAMPO NOME=\"Quantidade\" LINHAINICIAL=\"2\" COLUNAINICIAL=\"1\" COLUNAFINAL=\"12\" ALINHAMENTODIREITA=\"true\" CASASDECIMAIS=\"2\"/></FORMULARIO>");
			try
			{
				FormularioTeste form = new FormularioTeste(pb, xml);
				string texto = form.Gerar(false, "");
				string[] linhas = texto.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
				Assert.Equal(2, linhas.Length);
				// "abc" is upper-cased and placed from column 2. Each line is padded to the 12
				// columns the file declares.
				Assert.Equal(" ABC        ", linhas[0]);
				// The quantity is cut to 2 decimals and right-aligned across all 12 columns,
				// formatted with the current culture.
				Assert.Equal(1234.57m.ToString("#,##0.00").PadLeft(12), linhas[1]);
				Assert.Equal(2, form.Parametros.NumeroLinhas);
				// The missing file is only noticed when Gerar runs, not at construction.
				Assert.Throws<System.IO.FileNotFoundException>(() => new FormularioTeste(pb, "naoexiste.xml").Gerar(false, ""));
				// Rewriting the file under the same form shows it is reread. The field "Outro"
				// matches no property, and Gerar then fails.
				System.IO.File.WriteAllText(caminho, "<FORMULARIO><CAMPO NOME=\"Outro\" LINHAINICIAL=\"1\" COLUNAINICIAL=\"1\"/></FORMULARIO>");
				Assert.ThrowsAny<Exception>(() => form.Gerar(false, ""));
			}
			finally
			{
				// Runs even when an assertion fails, so no definition file is left behind.
				System.IO.File.Delete(caminho);
			}
		}

		// ---- ControleUnidade ----

		[Fact]
		public void ControleUnidadeConvertsBothWaysAndKeepsTheQuantityWhenNoConversionIsRequired()
		{
			Unidade caixa = Novo(new Unidade(pb), u => { u.Codigo = "T3CX"; u.Descricao = "Caixa"; });
			Unidade peca = Novo(new Unidade(pb), u => { u.Codigo = "T3PC"; u.Descricao = "Peça"; });
			Unidade metro = Novo(new Unidade(pb), u => { u.Codigo = "T3M"; u.Descricao = "Metro"; });
			Novo(new ConversaoUnidades(pb), c => { c.UnidadeOrigem = caixa; c.UnidadeDestino = peca; c.FatorConversao = 12m; });
			ControleUnidade ctrl = new ControleUnidade(pb);
			// Trace: 3 boxes × 12 = 36 pieces along the stored conversion.
			Assert.Equal(36m, ctrl.Converter(3m, caixa, peca, false));
			// The reverse direction divides by the same factor: 24 / 12 = 2.
			Assert.Equal(2m, ctrl.Converter(24m, peca, caixa, false));
			// No conversion is stored between piece and metre, and the quantity comes back
			// unchanged.
			Assert.Equal(24m, ctrl.Converter(24m, peca, metro, false));
		}

		// ---- persistence rules these rest on ----

		[Fact]
		public void TypeDefKeyColumnFollowsTheDeclaredKey()
		{
			// The key column comes from each type's declared key, which is not always a code
			// field.
			Assert.Equal(PlanoContas.Descricao_Name, BrabevexTypeDef.Of(typeof(PlanoContas)).EKColumn);
			Assert.Equal(Conta.CodigoReduzido_Name, BrabevexTypeDef.Of(typeof(Conta)).EKColumn);
			Assert.Equal(Empresa.Codigo_Name, BrabevexTypeDef.Of(typeof(Empresa)).EKColumn);
		}

		[Fact]
		public void LockingLoadsAndCodeReferencesFilter()
		{
			Credor credor = NovoCredor(21);
			NovoDocumento(credor, NovoTipoDocumento(false), "L1", new DateTime(2024, 1, 1), 1m);
			Documentos docs = new Documentos(pb);
			docs.BrabevexFilterBy(Documento.FiltroEmpresa_Name, "T3");
			// Loading with a no-wait lock must still apply the company filter; only this test's
			// document has code "T3".
			docs.LoadSet(true, Brabevex.Persistence.BrabevexPersistenceLockStrategyOptions.BrabevexLockNowait);
			Assert.Equal(1, docs.ObjectsCount);
			Documento doc = new Documento(pb);
			doc.Load(docs.CurrentObject.AutoId, true);
			// Loading by id with locking leaves the object in editing mode with its fields read.
			Assert.Equal(BRABEVEX_RS_UPDATING_MODE.Editing, doc.BrabevexUpdatingMode);
			Assert.Equal("T3", doc.FiltroEmpresa);
		}
	}
}
