/*
 * Integration tests that drive the payables and receivables server controllers against a real
 * database connection and check what they return or persist. The constructor opens the connection,
 * starts a transaction, seeds a country, company "F6" and an administrator responsible, and sets
 * the session's current company to "F6". Each test builds its own fixture through the Novo family
 * of helpers, calls one controller, then reads its DataSet output or reloads entities to check the
 * effect. The broker pb and the session are shared by every helper and controller in a test. The
 * bank tests build one collection scenario with MontarCobranca and read or write fixed-width lines
 * of 400 characters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.App.Entities;
using Brabevex.Collections;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.ContasPagar.ControleSv;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural.Remessa;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// Server side of payables and receivables (parts 047, 048, 045): authorizations, advances, searches, reports, bank
	/// remittance and return files, on the database of db/setup.sh. Each test runs in a transaction that is rolled back.
	/// </summary>
	public class FinanceiroServerTests : IDisposable
	{
		/// <summary>
		/// Single broker passed to every entity and controller, so all inserts, queries and checks
		/// of a test go through the same connection and open transaction.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// Kept as a field so a test can change the current company after construction; the payment
		/// search test does this to show the filter is read at query time.
		/// </summary>
		private readonly BrabevexSessionContext session;
		private readonly Empresa empresa;
		private readonly Pais pais;
		/// <summary>
		/// The only responsible linked to the session user "admin"; authorization tests expect it
		/// as authorizer, as the author of history entries and as the holder of profile A.
		/// </summary>
		private readonly Responsavel responsavel;

		public FinanceiroServerTests()
		{
			// The transaction is opened before any insert so every seeded row belongs to it; the
			// company code given here must match the Codigo of the seeded company, which reports
			// echo back as "F6".
			session = new BrabevexSessionContext(new BrabevexApplicationContext());
			session.UserId = "admin";
			session.CustomValue["EmpresaCorrente"] = "F6";
			pb = new BrabevexPersistenceBroker(new BrabevexThreadContext(session));
			pb.OpenConnection();
			pb.BeginTransaction();
			pais = Novo(new Pais(pb), p => p.Codigo = "BR");
			empresa = Novo(new Empresa(pb), e => { e.Codigo = "F6"; e.Pessoa = NovaPessoa("Empresa F6"); });
			// Both tables are emptied so the parameters test starts with no configuration and the
			// responsible created below is the only one tied to "admin".
			pb.ExecuteNonQuery("delete from configuracoescontaspagar");
			pb.ExecuteNonQuery("delete from responsaveis");
			// Loads the "admin" user by code; CurrentObject is read straight after LoadSet to link
			// it to the new responsible.
			BrabevexUsers usuarios = new BrabevexUsers(pb);
			usuarios.FilterByCode("admin");
			usuarios.LoadSet();
			responsavel = Novo(new Responsavel(pb), r => { r.Codigo = "ADM"; r.Nome = "Administrador"; r.Usuario = usuarios.CurrentObject; });
		}

		/// <summary>
		/// xUnit builds a new instance per test and calls Dispose after it, so the transaction is
		/// closed first and the connection after it, once per test.
		/// </summary>
		public void Dispose()
		{
			pb.CloseTransaction();
			pb.CloseConnection();
		}

		/// <summary>
		/// CreateNew must come before the setter lambda and Update after it; the returned object is
		/// the same instance, with its AutoId usable at once, which lets calls nest inside other
		/// Novo calls.
		/// </summary>
		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			return obj;
		}

		/// <summary>
		/// Every person is created as a legal person ("J") whose RazaoSocial is the name plus "
		/// Ltda", e.g. "Credor 4 Ltda".
		/// </summary>
		private Pessoa NovaPessoa(string nome)
		{
			return Novo(new Pessoa(pb), p => { p.Nome = nome; p.RazaoSocial = nome + " Ltda"; p.Tipo = "J"; });
		}

		/// <summary>
		/// Each creditor gets its own person named "Credor " plus the code; the report test reads
		/// that name back as AdCredor. The category is optional and stays null unless given.
		/// </summary>
		private Credor NovoCredor(short codigo, CategoriaCredor categoria = null)
		{
			Pessoa pessoa = NovaPessoa("Credor " + codigo);
			return Novo(new Credor(pb), c => { c.Codigo = codigo; c.EmpresaCredor = empresa; c.PessoaCredor = pessoa; c.CategoriaCredor = categoria; });
		}

		/// <summary>
		/// The adiantamento flag marks a type as an advance, which the advance balance and "CA"
		/// search rely on; previsao marks a forecast type, the one the "CP" search returns.
		/// </summary>
		private TipoDocumento NovoTipoDocumento(string codigo, bool adiantamento, bool previsao = false)
		{
			return Novo(new TipoDocumento(pb), t => { t.Codigo = codigo; t.Descricao = codigo; t.AdiantamentoTipoDocumento = adiantamento; t.Previsao = previsao; });
		}

		/// <summary>
		/// The receipt date is set equal to the emission date and Total equal to ValorDocumento, so
		/// date and value searches see one date and one amount per document; FiltroEmpresa ties it
		/// to company "F6".
		/// </summary>
		private Documento NovoDocumento(Credor credor, TipoDocumento tipo, string numero, DateTime data, decimal valor, bool cancelado = false)
		{
			return Novo(new Documento(pb), d => { d.CredorDocumento = credor; d.TipoDocDocumento = tipo; d.NumeroDocumento = numero; d.DataEmissao = data;
				d.DataRecebimentoDocto = data; d.ValorDocumento = valor; d.Total = valor; d.FiltroEmpresa = empresa.Codigo; d.Cancelado = cancelado; });
		}

		/// <summary>
		/// New commitments start in situation "PD", which the advance report returns as AdSituacao
		/// for an open advance, and their forecast date equals the due date.
		/// </summary>
		private Compromisso NovoCompromisso(Documento doc, int parcela, decimal valor, DateTime vencimento)
		{
			return Novo(new Compromisso(pb), c => { c.DocumentoCompromisso = doc; c.Parcela = parcela; c.Valor = valor; c.DataVencimento = vencimento;
				c.DataPrevisao = vencimento; c.SituacaoCompromissoCompromisso = "PD"; });
		}

		/// <summary>
		/// ValorOriginal always equals ValorAPagar and Numero is fixed at 1. A non-null
		/// adiantamento makes the payment a settlement against that advance commitment; the payment
		/// type is written through SetSProperty with its AutoId rather than as an object.
		/// </summary>
		private Pagamento NovoPagamento(Compromisso comp, DateTime data, decimal valor, Compromisso adiantamento = null, TipoPagamento tipo = null)
		{
			return Novo(new Pagamento(pb), p => { p.CompromissoPagamento = comp; p.Data = data; p.ValorAPagar = valor; p.ValorOriginal = valor;
				p.CompromissoAdiantamento = adiantamento; p.FiltroEmpresa = empresa.Codigo; p.Numero = 1;
				if (tipo != null) p.SetSProperty(Pagamento.Tipo_Name, tipo.AutoId); });
		}

		/// <summary>
		/// One payables configuration row; the flag switches authorization between single and
		/// multiple-profile mode.
		/// </summary>
		private ConfiguracaoContasPagar NovaConfiguracao(bool autorizacaoMultipla)
		{
			return Novo(new ConfiguracaoContasPagar(pb), c => c.AutorizacaoMultipla = autorizacaoMultipla);
		}

		/// <summary>
		/// Builds the hash table form of an id list, keyed "0", "1", ... in argument order, e.g.
		/// Ids(7, 9) gives {"0": 7, "1": 9}; with no arguments it is empty.
		/// </summary>
		private BrabevexHashTable Ids(params int[] ids)
		{
			BrabevexHashTable tabela = new BrabevexHashTable();
			for (int i = 0; i < ids.Length; i++)
				tabela.Add(i.ToString(), ids[i]);
			return tabela;
		}

		/// <summary>
		/// Builds the DataSet form of an id list: one table "Ids" with a single int column AutoId
		/// and one row per id; IdsSet() yields a table with no rows.
		/// </summary>
		private static DataSet IdsSet(params int[] ids)
		{
			DataSet set = new DataSet();
			DataTable t = set.Tables.Add("Ids");
			t.Columns.Add("AutoId", typeof(int));
			foreach (int id in ids)
				t.Rows.Add(id);
			return set;
		}

		// ---- 047 ControleAutorizacao ----

		[Fact]
		public void AutorizacoesAreRecoveredByCommitmentAndDate()
		{
			// Single-authorization mode, so every authorization of the requested commitments is
			// visible, unlike the multiple-profile test.
			NovaConfiguracao(false);
			Documento doc = NovoDocumento(NovoCredor(1), NovoTipoDocumento("NF", false), "100", new DateTime(2024, 3, 1), 300m);
			Compromisso c1 = NovoCompromisso(doc, 1, 100m, new DateTime(2024, 4, 1));
			Compromisso c2 = NovoCompromisso(doc, 2, 200m, new DateTime(2024, 5, 1));
			Compromisso c3 = NovoCompromisso(doc, 3, 0m, new DateTime(2024, 6, 1));
			// Inserted out of date order on purpose: c2 on 9/3, c1 on 5/3, c2 on 2/3. The expected
			// 100, 150, 50 shows rows ordered by commitment and then by date.
			Novo(new AutorizacaoCompromisso(pb), a => { a.CompromissoAutorizacao = c2; a.Data = new DateTime(2024, 3, 9); a.Valor = 50m; a.Autorizante = responsavel; });
			Novo(new AutorizacaoCompromisso(pb), a => { a.CompromissoAutorizacao = c1; a.Data = new DateTime(2024, 3, 5); a.Valor = 100m; a.Autorizante = responsavel; });
			Novo(new AutorizacaoCompromisso(pb), a => { a.CompromissoAutorizacao = c2; a.Data = new DateTime(2024, 3, 2); a.Valor = 150m; a.Autorizante = responsavel; });
			Novo(new AutorizacaoCompromisso(pb), a => { a.CompromissoAutorizacao = c3; a.Data = new DateTime(2024, 3, 2); a.Valor = 1m; a.Autorizante = responsavel; });

			DataTable t = new ControleAutorizacao(pb).RecuperarAutorizacoes(Ids(c1.AutoId, c2.AutoId)).Tables["Autorizacoes"];

			// Only c1 and c2 were requested, so c3's authorization of 1 is absent from this table.
			Assert.Equal(new[] { 100m, 150m, 50m }, RowValues<decimal>(t, "Valor"));
			// Authorizer and commitment columns hold the PsFormat text of the objects, not their
			// ids.
			Assert.Equal(responsavel.PsFormat(), t.Rows[0]["Autorizante"]);
			Assert.Equal(c1.PsFormat(), t.Rows[0]["Compromisso"]);
			// c3 has a value of 0 yet its authorization is still returned; an empty id table gives
			// an empty result rather than every row.
			Assert.Single(new ControleAutorizacao(pb).RecuperarAutorizacoes(Ids(c3.AutoId)).Tables[0].Rows);
			Assert.Empty(new ControleAutorizacao(pb).RecuperarAutorizacoes(Ids()).Tables[0].Rows);
		}

		[Fact]
		public void CancelingAnAuthorizationResetsTheCommitmentAndWritesTheDocumentHistory()
		{
			NovaConfiguracao(false);
			Documento doc = NovoDocumento(NovoCredor(2), NovoTipoDocumento("NF", false), "200", new DateTime(2024, 3, 1), 100m);
			Compromisso comp = NovoCompromisso(doc, 1, 100m, new DateTime(2024, 4, 1));
			// The commitment is marked as fully authorized first so the cancellation has a value
			// and a flag to reset.
			comp.Edit(); comp.ValorAutorizado = 100m; comp.Autorizacao = true; comp.Update();
			Novo(new AutorizacaoCompromisso(pb), a => { a.CompromissoAutorizacao = comp; a.Data = new DateTime(2024, 3, 5); a.Valor = 100m; a.Autorizante = responsavel; });

			// Overload that cancels every authorization of one commitment.
			new ControleAutorizacao(pb).CancelarAutorizacoes(comp);

			comp.Load(comp.AutoId);
			Assert.Equal(0m, comp.ValorAutorizado);
			Assert.False(comp.Autorizacao);
			AutorizacoesCompromissos restantes = new AutorizacoesCompromissos(pb);
			restantes.FilterByCompromissoAutorizacao(comp);
			restantes.LoadSet();
			Assert.False(restantes.HasObjects);
			HistoricosDocumentos historico = new HistoricosDocumentos(pb);
			historico.FilterByDocumentoHistorico(doc);
			historico.LoadSet();
			Assert.Single(historico);
			historico.MoveFirst();
			// Only the start and end of the history text are fixed; the middle is not asserted.
			Assert.StartsWith("Foi cancelada a autorização de ", historico.CurrentObject.Historico);
			Assert.EndsWith("para pagamento do compromisso 1", historico.CurrentObject.Historico);
			Assert.Equal(responsavel.AutoId, historico.CurrentObject.Responsavel.AutoId);
		}

		[Fact]
		public void UnderMultipleAuthorizationEachResponsibleSeesAndCancelsOnlyHisOwnProfile()
		{
			// Multiple-authorization mode: the company maps two roles as profiles A and B, and
			// only the admin user holds role A.
			NovaConfiguracao(true);
			BrabevexRole perfilA = Novo(new BrabevexRole(pb), r => r.Name = "FinPerfilA");
			BrabevexRole perfilB = Novo(new BrabevexRole(pb), r => r.Name = "FinPerfilB");
			Novo(new BrabevexUserRole(pb), u => { u.UserRole = responsavel.Usuario; u.Role = perfilA; });
			Novo(new ConfiguracaoAutorizantes(pb), c => { c.FiltroEmpresa = empresa; c.PerfilA = perfilA; c.PerfilB = perfilB; });
			// This responsible has no user, so it holds neither profile.
			Responsavel outro = Novo(new Responsavel(pb), r => { r.Codigo = "OUT"; r.Nome = "Outro"; });
			Documento doc = NovoDocumento(NovoCredor(3), NovoTipoDocumento("NF", false), "300", new DateTime(2024, 3, 1), 100m);
			Compromisso comp = NovoCompromisso(doc, 1, 100m, new DateTime(2024, 4, 1));
			// Both profile flags start true so the test can show that only the canceller's profile
			// flag is cleared.
			comp.Edit(); comp.ValorAutorizado = 100m; comp.Autorizacao = true; comp.AutorizacaoPerfilA = true; comp.AutorizacaoPerfilB = true; comp.Update();
			AutorizacaoCompromisso minha = Novo(new AutorizacaoCompromisso(pb), a => { a.CompromissoAutorizacao = comp; a.Data = new DateTime(2024, 3, 5); a.Valor = 100m; a.Autorizante = responsavel; });
			AutorizacaoCompromisso dele = Novo(new AutorizacaoCompromisso(pb), a => { a.CompromissoAutorizacao = comp; a.Data = new DateTime(2024, 3, 6); a.Valor = 100m; a.Autorizante = outro; });

			// Under multiple authorization the listing is limited to the caller's own
			// authorizations, so the other responsible's row is hidden.
			DataTable t = new ControleAutorizacao(pb).RecuperarAutorizacoes(Ids(comp.AutoId)).Tables[0];
			Assert.Equal(new[] { minha.AutoId }, RowValues<int>(t, "AutoId", Convert.ToInt32));

			// Both ids are passed, yet only the admin's own authorization is removed and only the
			// profile A flag is cleared.
			new ControleAutorizacao(pb).CancelarAutorizacoes(Ids(minha.AutoId, dele.AutoId));

			comp.Load(comp.AutoId);
			Assert.False(comp.AutorizacaoPerfilA);
			Assert.True(comp.AutorizacaoPerfilB);
			Assert.False(new AutorizacaoCompromisso(pb).Exists(minha.AutoId));
			Assert.True(new AutorizacaoCompromisso(pb).Exists(dele.AutoId));
		}

		// ---- 047 ControleAdiantamento / ControleParametrosContasPagar ----

		[Fact]
		public void AdvanceBalanceSumsTheCreditorsOpenAdvancesOfTheCurrentCompany()
		{
			// Only open advances count: A1 300 plus A2 120 gives 420; A3 is cancelled and N1 is
			// not an advance type, so their balances of 999 and 7 are ignored.
			Credor credor = NovoCredor(4);
			TipoDocumento ad = NovoTipoDocumento("AD", true);
			TipoDocumento nf = NovoTipoDocumento("NF", false);
			Novo(new Compromisso(pb), c => { c.DocumentoCompromisso = NovoDocumento(credor, ad, "A1", DateTime.Today, 500m); c.SaldoAdiantamento = 300m; });
			Novo(new Compromisso(pb), c => { c.DocumentoCompromisso = NovoDocumento(credor, ad, "A2", DateTime.Today, 500m); c.SaldoAdiantamento = 120m; });
			Novo(new Compromisso(pb), c => { c.DocumentoCompromisso = NovoDocumento(credor, ad, "A3", DateTime.Today, 500m, true); c.SaldoAdiantamento = 999m; });
			Novo(new Compromisso(pb), c => { c.DocumentoCompromisso = NovoDocumento(credor, nf, "N1", DateTime.Today, 500m); c.SaldoAdiantamento = 7m; });

			ControleAdiantamento controle = new ControleAdiantamento(pb);
			Assert.Equal(420m, controle.CalcularSaldoAdiantamentoCredor(credor.AutoId));
			// A creditor with no advances yields 0 rather than null.
			Assert.Equal(0m, controle.CalcularSaldoAdiantamentoCredor(NovoCredor(5).AutoId));
		}

		[Fact]
		public void PayablesParametersAreTheFirstConfigurationOrNull()
		{
			// The controller is created before any configuration exists; because the same instance
			// later returns the new row, Parametros is read on each access rather than fixed at
			// construction.
			ControleParametrosContasPagar controle = new ControleParametrosContasPagar(pb);
			Assert.Null(controle.Parametros);
			ConfiguracaoContasPagar config = NovaConfiguracao(true);
			Assert.Equal(config.AutoId, controle.Parametros.AutoId);
			Assert.True(controle.Parametros.AutorizacaoMultipla);
		}

		// ---- 047 PesquisadorDocumentos / PesquisadorPagamentos / PerquisadorTipoCDComplementares ----

		[Fact]
		public void DocumentSearchFiltersByCreditorTypeNumberDatesAndValue()
		{
			// Six documents: "13" is cancelled and "14" gets no commitment, and neither ever
			// appears, so only active documents with commitments are searched.
			Credor c1 = NovoCredor(6), c2 = NovoCredor(7);
			TipoDocumento nf = NovoTipoDocumento("NF", false), prev = NovoTipoDocumento("PV", false, true), ad = NovoTipoDocumento("AD", true);
			Documento d1 = NovoDocumento(c1, nf, "10", new DateTime(2024, 1, 10), 100m);
			Documento d2 = NovoDocumento(c1, prev, "11", new DateTime(2024, 2, 10), 200m);
			Documento d3 = NovoDocumento(c2, ad, "12", new DateTime(2024, 3, 10), 300m);
			NovoDocumento(c1, nf, "13", new DateTime(2024, 1, 11), 100m, true);
			foreach (Documento d in new[] { d1, d2, d3 })
				NovoCompromisso(d, 1, d.ValorDocumento, d.DataEmissao.AddMonths(1));
			NovoDocumento(c1, nf, "14", new DateTime(2024, 1, 12), 100m);
			PesquisadorDocumentos p = new PesquisadorDocumentos(pb);
			Func<DataSet, string[]> numeros = set => RowValues<string>(set.Tables["Documentos"], "NumeroDocumento");

			// Creditor filter only; other arguments are empty, zero or MinValue, which leaves
			// those filters off. Result order is not asserted, hence Sorted.
			Assert.Equal(new[] { "10", "11" }, Sorted(numeros(p.PesqueisarDocumentos(c1.AutoId, 0, "", "", DateTime.MinValue, DateTime.MinValue, 0m, "", "", null, 0, 0))));
			// "CP" in this position returns only the forecast document "11".
			Assert.Equal(new[] { "11" }, numeros(p.PesqueisarDocumentos(0, 0, "", "", DateTime.MinValue, DateTime.MinValue, 0m, "CP", "", null, 0, 0)));
			// "CA" in the next position returns only the advance document "12".
			Assert.Equal(new[] { "12" }, numeros(p.PesqueisarDocumentos(0, 0, "", "", DateTime.MinValue, DateTime.MinValue, 0m, "", "CA", null, 0, 0)));
			// Type NF with date kind "E" and January bounds gives "10"; "13" is cancelled and "14"
			// has no commitment.
			Assert.Equal(new[] { "10" }, numeros(p.PesqueisarDocumentos(0, nf.AutoId, "", "E", new DateTime(2024, 1, 1), new DateTime(2024, 1, 31), 0m, "", "", null, 0, 0)));
			// Date kind "R" with only a start of 1 February: the MinValue end leaves the range
			// open, so documents dated 10 February and 10 March match.
			Assert.Equal(new[] { "11", "12" }, Sorted(numeros(p.PesqueisarDocumentos(0, 0, "", "R", new DateTime(2024, 2, 1), DateTime.MinValue, 0m, "", "", null, 0, 0))));
			// Number "12" combined with value 300 and "SP" in the forecast position still returns
			// the ordinary advance document.
			Assert.Equal(new[] { "12" }, numeros(p.PesqueisarDocumentos(0, 0, "12", "", DateTime.MinValue, DateTime.MinValue, 300m, "SP", "", null, 0, 0)));
			// Rows carry the creditor as PsFormat text and the document value as decimal.
			DataRow row = p.PesqueisarDocumentos(0, 0, "10", "", DateTime.MinValue, DateTime.MinValue, 0m, "", "", null, 0, 0).Tables[0].Rows[0];
			Assert.Equal(c1.PsFormat(), row["Credor"]);
			Assert.Equal(100m, row["ValorDocumento"]);
		}

		[Fact]
		public void DocumentSearchByResultCentreTakesTheCentreAndItsChildren()
		{
			Credor c = NovoCredor(8);
			TipoDocumento nf = NovoTipoDocumento("NF", false);
			// Centres form a tree by Estrutura prefix: "7.1.01" lies under "7.1", while "7.2" does
			// not.
			CentroResultado pai = Novo(new CentroResultado(pb), r => { r.Estrutura = "7.1"; r.Descricao = "Pai"; });
			CentroResultado filho = Novo(new CentroResultado(pb), r => { r.Estrutura = "7.1.01"; r.Descricao = "Filho"; });
			CentroResultado outro = Novo(new CentroResultado(pb), r => { r.Estrutura = "7.2"; r.Descricao = "Outro"; });
			Documento[] docs = { NovoDocumento(c, nf, "20", DateTime.Today, 1m), NovoDocumento(c, nf, "21", DateTime.Today, 1m), NovoDocumento(c, nf, "22", DateTime.Today, 1m) };
			CentroResultado[] centros = { pai, filho, outro };
			for (int i = 0; i < 3; i++)
			{
				NovoCompromisso(docs[i], 1, 1m, DateTime.Today);
				Documento d = docs[i]; int ic = i;
				// Each document gets one apportionment entry on a different centre; the centre is
				// set through SetSProperty with its AutoId. The loop copies d and ic so each
				// lambda sees its own values.
				Novo(new PreLancCPApuracao(pb), l => { l.DocumentoApuracao = d; l.SetSProperty(PreLancCPApuracao.CentroApuracao_Name, centros[ic].AutoId); l.Valor = 1m; });
			}
			PesquisadorDocumentos p = new PesquisadorDocumentos(pb);
			// Searching centre "7.1" returns its own document "20" and its child's "21", but not
			// "22" on "7.2".
			Assert.Equal(new[] { "20", "21" }, Sorted(RowValues<string>(p.PesqueisarDocumentos(0, 0, "", "", DateTime.MinValue, DateTime.MinValue, 0m, "", "", null, 0, pai.AutoId).Tables[0], "NumeroDocumento")));
			// A new centre with no entries returns no documents.
			Assert.Empty(p.PesqueisarDocumentos(0, 0, "", "", DateTime.MinValue, DateTime.MinValue, 0m, "", "", null, 0, Novo(new CentroResultado(pb), r => r.Estrutura = "9").AutoId).Tables[0].Rows);
		}

		[Fact]
		public void PaymentSearchFiltersByDateTypeValueCommitmentsAndComplementaryEntries()
		{
			Credor c = NovoCredor(9);
			Documento doc = NovoDocumento(c, NovoTipoDocumento("NF", false), "30", new DateTime(2024, 1, 1), 600m);
			Compromisso c1 = NovoCompromisso(doc, 1, 300m, new DateTime(2024, 2, 1));
			Compromisso c2 = NovoCompromisso(doc, 2, 300m, new DateTime(2024, 3, 1));
			// Two payment types differ only in Egresso, so the "E" search can tell them apart.
			TipoPagamento saida = Novo(new TipoPagamento(pb), t => { t.Codigo = "CH"; t.Egresso = true; });
			TipoPagamento encontro = Novo(new TipoPagamento(pb), t => { t.Codigo = "EC"; t.Egresso = false; });
			Pagamento p1 = NovoPagamento(c1, new DateTime(2024, 2, 1), 300m, null, saida);
			Pagamento p2 = NovoPagamento(c2, new DateTime(2024, 3, 1), 250m, null, encontro);
			TipoCDComplementar juros = Novo(new TipoCDComplementar(pb), t => { t.Codigo = "JR"; t.Descricao = "Juros"; t.CreditoDebito = "D"; });
			TipoCDComplementar multa = Novo(new TipoCDComplementar(pb), t => { t.Codigo = "MT"; t.Descricao = "Multa"; t.CreditoDebito = "D"; });
			// Only p2 gets a complementary entry, of type juros; multa has none.
			Novo(new CDComplementar(pb), l => { l.PagamentoLancamento = p2; l.Tipo = juros; l.Valor = 5m; });
			PesquisadorPagamentos p = new PesquisadorPagamentos(pb);
			Func<DataSet, int[]> ids = set => Sorted(RowValues<int>(set.Tables["Pagamentos"], "AutoId"));

			// With no filters both payments of the current company are returned; ids are sorted
			// because order is not asserted.
			Assert.Equal(new[] { p1.AutoId, p2.AutoId }, ids(p.PesquisarPagamentos(0, null, DateTime.MinValue, DateTime.MinValue, 0m, "", null, null, null)));
			Assert.Equal(new[] { p1.AutoId }, ids(p.PesquisarPagamentos(0, null, DateTime.MinValue, DateTime.MinValue, 0m, "E", null, null, null)));
			Assert.Equal(new[] { p2.AutoId }, ids(p.PesquisarPagamentos(encontro.AutoId, null, DateTime.MinValue, DateTime.MinValue, 0m, "", null, null, null)));
			// Date range 15 February to 15 March holds only p2, paid on 1 March.
			Assert.Equal(new[] { p2.AutoId }, ids(p.PesquisarPagamentos(0, null, new DateTime(2024, 2, 15), new DateTime(2024, 3, 15), 0m, "", null, null, null)));
			// Value 250 matches p2's amount to pay, not the 300 of its commitment.
			Assert.Equal(new[] { p2.AutoId }, ids(p.PesquisarPagamentos(0, null, DateTime.MinValue, DateTime.MinValue, 250m, "", null, null, null)));
			Assert.Equal(new[] { p1.AutoId }, ids(p.PesquisarPagamentos(0, IdsSet(c1.AutoId), DateTime.MinValue, DateTime.MinValue, 0m, "", null, null, null)));
			// The set holds multa and juros; p2 matches through juros alone, so any listed type
			// suffices.
			Assert.Equal(new[] { p2.AutoId }, ids(p.PesquisarPagamentos(0, null, DateTime.MinValue, DateTime.MinValue, 0m, "", IdsSet(multa.AutoId, juros.AutoId), null, null)));
			// Filtering by the document returns payments of all its commitments.
			Assert.Equal(new[] { p1.AutoId, p2.AutoId }, ids(p.PesquisarPagamentos(0, null, DateTime.MinValue, DateTime.MinValue, 0m, "", null, null, IdsSet(doc.AutoId))));
			// The session's current company is changed after the data exist; the payments carry
			// FiltroEmpresa "F6", so the same query now returns nothing.
			session.CustomValue["EmpresaCorrente"] = "XX";
			Assert.Empty(p.PesquisarPagamentos(0, null, DateTime.MinValue, DateTime.MinValue, 0m, "", null, null, null).Tables[0].Rows);
		}

		[Fact]
		public void ComplementaryEntryTypesAreSearchedByCodeDescriptionKindOrIds()
		{
			TipoCDComplementar a = Novo(new TipoCDComplementar(pb), t => { t.Codigo = "FA"; t.Descricao = "Fin A"; t.CreditoDebito = "C"; });
			TipoCDComplementar b = Novo(new TipoCDComplementar(pb), t => { t.Codigo = "FB"; t.Descricao = "Fin B"; t.CreditoDebito = "D"; });
			TipoCDComplementar c = Novo(new TipoCDComplementar(pb), t => { t.Codigo = "FC"; t.Descricao = "Fin C"; t.CreditoDebito = "D"; });
			PerquisadorTipoCDComplementares p = new PerquisadorTipoCDComplementares(pb);
			// Code "FB" alone selects one type; empty description and null kind apply no filter.
			Assert.Equal(new[] { "FB" }, RowValues<string>(p.PesquisarTipoCDComplementar("FB", "", null).Tables[0], "Codigo"));
			// Null code with description "Fin C" and kind "D": "FB" is also "D" but its
			// description differs.
			Assert.Equal(new[] { "FC" }, RowValues<string>(p.PesquisarTipoCDComplementar(null, "Fin C", "D").Tables[0], "Codigo"));
			// The id overload returns a typed collection instead of a DataSet; an empty id set
			// gives zero objects.
			TiposCDComplementar porIds = p.PesquisarTipoCDComplementar(IdsSet(a.AutoId, c.AutoId));
			Assert.Equal(2, porIds.ObjectsCount);
			Assert.Equal(0, p.PesquisarTipoCDComplementar(IdsSet()).ObjectsCount);
		}

		// ---- 047 ControleRelatorio ----

		private class Adiantamentos
		{
			public Documento Adiantamento, Usado;
			public Compromisso Parcela;
		}

		/// <summary>Advance of 1000 paid on 10/01; refund of 200 on 20/01; settled 300 against an invoice on 05/02. A second advance of 100 fully used.</summary>
		private Adiantamentos MontarAdiantamentos(Credor credor)
		{
			// Refund: a bank document of 200 linked to the installment through
			// CompromissoDocumentoBancos. Settlement: a payment of 300 on invoice N1 whose
			// CompromissoAdiantamento is that installment, so A1 ends at 1000 - 200 - 300 = 500
			// and A2 at 100 - 100 = 0.
			TipoDocumento ad = NovoTipoDocumento("AD", true), nf = NovoTipoDocumento("NF", false);
			Adiantamentos a = new Adiantamentos();
			a.Adiantamento = NovoDocumento(credor, ad, "A1", new DateTime(2024, 1, 5), 1000m);
			a.Parcela = NovoCompromisso(a.Adiantamento, 1, 1000m, new DateTime(2024, 1, 10));
			NovoPagamento(a.Parcela, new DateTime(2024, 1, 10), 1000m);
			TipoDocumentoBancario dev = Novo(new TipoDocumentoBancario(pb), t => { t.Codigo = "DV"; t.Descricao = "Devolução"; });
			ContaCaixa caixa = Novo(new ContaCaixa(pb), k => { k.Codigo = "CX"; k.EmpresaContaCaixa = empresa; });
			DocumentoBancos devolucao = Novo(new DocumentoBancos(pb), d => { d.Tipo = dev; d.ContaCaixaDocumento = caixa; d.Numero = "D1"; d.Data = new DateTime(2024, 1, 20); d.Valor = 200m; });
			Compromisso parcela = a.Parcela;
			Novo(new CompromissoDocumentoBancos(pb), r => { r.Documento = devolucao; r.CompromissoAdiantamento = parcela; r.ValorDevolucao = 200m; });
			Documento nota = NovoDocumento(credor, nf, "N1", new DateTime(2024, 2, 1), 300m);
			NovoPagamento(NovoCompromisso(nota, 1, 300m, new DateTime(2024, 2, 5)), new DateTime(2024, 2, 5), 300m, a.Parcela);
			a.Usado = NovoDocumento(credor, ad, "A2", new DateTime(2024, 1, 6), 100m);
			Compromisso parcelaUsado = NovoCompromisso(a.Usado, 1, 100m, new DateTime(2024, 1, 6));
			NovoPagamento(parcelaUsado, new DateTime(2024, 1, 6), 100m);
			NovoPagamento(NovoCompromisso(NovoDocumento(credor, nf, "N2", new DateTime(2024, 1, 7), 100m), 1, 100m, new DateTime(2024, 1, 7)), new DateTime(2024, 1, 7), 100m, parcelaUsado);
			return a;
		}

		[Fact]
		public void AdvanceBalanceReportNetsRefundsAndSettlements()
		{
			Credor credor = NovoCredor(10, Novo(new CategoriaCredor(pb), k => k.Codigo = "FO"));
			Adiantamentos a = MontarAdiantamentos(credor);
			PelsaZa.SGE.Financeiro.ContasPagar.ControleSv.ControleRelatorio relatorio = new PelsaZa.SGE.Financeiro.ContasPagar.ControleSv.ControleRelatorio(pb);

			// Full period up to 31 December: A1 keeps 500 and stays "PD", A2 is used up and shows
			// "PG", and A1's debit rows are the 200 refund and the 300 settlement.
			DataSet set = relatorio.RelatorioSaldoAdiantamentoOtimizado(credor.AutoId, 0, 0, DateTime.MinValue, new DateTime(2024, 12, 31), DateTime.MinValue, DateTime.MinValue, "C", false, false);
			DataRow credito = set.Tables[0].Select("AdAutoId = " + a.Adiantamento.AutoId)[0];
			Assert.Equal(500m, credito["AdSaldo"]);
			Assert.Equal("PD", credito["AdSituacao"]);
			Assert.Equal(credor.PessoaCredor.Nome, credito["AdCredor"]);
			Assert.Equal("PG", set.Tables[0].Select("AdAutoId = " + a.Usado.AutoId)[0]["AdSituacao"]);
			Assert.Equal(new[] { 200m, 300m }, Sorted(Array.ConvertAll(set.Tables[1].Select("DebAdAutoId = " + a.Adiantamento.AutoId), r => (decimal)r["DebValor"])));

			// With 1 February in this date position and both flags true, only A1 is listed and
			// only its 300 settlement of 5 February remains; the 200 refund of 20 January drops
			// out.
			set = relatorio.RelatorioSaldoAdiantamentoOtimizado(credor.AutoId, 0, 0, DateTime.MinValue, new DateTime(2024, 12, 31), new DateTime(2024, 2, 1), DateTime.MinValue, "C", true, true);
			Assert.Equal(new[] { a.Adiantamento.AutoId }, RowValues<int>(set.Tables[0], "AdAutoId"));
			Assert.Equal(new[] { 300m }, RowValues<decimal>(set.Tables[1], "DebValor"));

			// Cut at 31 January the settlement of 5 February is not yet counted, so A1's balance
			// is 1000 - 200 = 800.
			set = relatorio.RelatorioSaldoAdiantamentoOtimizado(credor.AutoId, 0, 0, DateTime.MinValue, new DateTime(2024, 1, 31), DateTime.MinValue, DateTime.MinValue, "C", false, false);
			Assert.Equal(800m, set.Tables[0].Select("AdAutoId = " + a.Adiantamento.AutoId)[0]["AdSaldo"]);
		}

		[Fact]
		public void AdvanceBalanceReportPerDocumentGivesTheSameBalances()
		{
			Credor credor = NovoCredor(11, Novo(new CategoriaCredor(pb), k => k.Codigo = "FO"));
			Adiantamentos a = MontarAdiantamentos(credor);
			// The per-document report variant must give the same 500 and 0 balances, report the
			// company code and list both debits of A1.
			DataSet set = new PelsaZa.SGE.Financeiro.ContasPagar.ControleSv.ControleRelatorio(pb).RalatorioSaldoAdiantamento(credor.AutoId, 0, 0, DateTime.MinValue, new DateTime(2024, 12, 31), DateTime.MinValue, DateTime.MinValue, "C", false, false);
			Assert.Equal(500m, set.Tables[0].Select("AdAutoId = " + a.Adiantamento.AutoId)[0]["AdSaldo"]);
			Assert.Equal(0m, set.Tables[0].Select("AdAutoId = " + a.Usado.AutoId)[0]["AdSaldo"]);
			Assert.Equal("F6", set.Tables[0].Rows[0]["Adempresa"]);
			Assert.Equal(2, set.Tables[1].Select("DebAdAutoId = " + a.Adiantamento.AutoId).Length);
		}

		[Fact]
		public void AdvanceBalanceReportCreditsAnAdvancePaidInTwoInstallmentsOnce()
		{
			Credor credor = NovoCredor(13, Novo(new CategoriaCredor(pb), k => k.Codigo = "FO"));
			TipoDocumento ad = NovoTipoDocumento("AD", true), nf = NovoTipoDocumento("NF", false);
			// One advance of 1000 paid in installments of 600 and 400; only the first installment
			// is used against N3 for 300.
			Documento adiantamento = NovoDocumento(credor, ad, "A3", new DateTime(2024, 1, 5), 1000m);
			Compromisso primeira = NovoCompromisso(adiantamento, 1, 600m, new DateTime(2024, 1, 10));
			NovoPagamento(primeira, new DateTime(2024, 1, 10), 600m);
			NovoPagamento(NovoCompromisso(adiantamento, 2, 400m, new DateTime(2024, 1, 15)), new DateTime(2024, 1, 15), 400m);
			NovoPagamento(NovoCompromisso(NovoDocumento(credor, nf, "N3", new DateTime(2024, 2, 1), 300m), 1, 300m, new DateTime(2024, 2, 5)), new DateTime(2024, 2, 5), 300m, primeira);

			DataSet set = new PelsaZa.SGE.Financeiro.ContasPagar.ControleSv.ControleRelatorio(pb).RelatorioSaldoAdiantamentoOtimizado(credor.AutoId, 0, 0, DateTime.MinValue, new DateTime(2024, 12, 31), DateTime.MinValue, DateTime.MinValue, "C", false, false);
			// Exactly one credit row per advance document, not one per installment, with balance
			// 1000 - 300 = 700.
			DataRow[] creditos = set.Tables[0].Select("AdAutoId = " + adiantamento.AutoId);
			Assert.Single(creditos);
			Assert.Equal(700m, creditos[0]["AdSaldo"]);
		}

		[Fact]
		public void ReplacedDocumentsReportListsTheInvoiceAndTheDocumentsItReplaced()
		{
			Credor credor = NovoCredor(12);
			TipoDocumento fat = NovoTipoDocumento("FT", false), nf = NovoTipoDocumento("NF", false);
			// Invoice F1 replaces S1 and S2 through two DocumentoFaturaCP links; F2 has no linked
			// documents and must not be listed.
			Documento fatura = NovoDocumento(credor, fat, "F1", new DateTime(2024, 4, 1), 300m);
			NovoCompromisso(fatura, 1, 300m, new DateTime(2024, 5, 1));
			Documento n1 = NovoDocumento(credor, nf, "S1", new DateTime(2024, 3, 1), 100m);
			Documento n2 = NovoDocumento(credor, nf, "S2", new DateTime(2024, 3, 2), 200m);
			NovoCompromisso(n1, 1, 100m, new DateTime(2024, 4, 1));
			NovoCompromisso(n2, 1, 200m, new DateTime(2024, 4, 2));
			Novo(new DocumentoFaturaCP(pb), r => { r.DocumentoFatura = fatura; r.DocumentoFaturado = n1; });
			Novo(new DocumentoFaturaCP(pb), r => { r.DocumentoFatura = fatura; r.DocumentoFaturado = n2; });
			NovoDocumento(credor, fat, "F2", new DateTime(2024, 4, 2), 50m);

			DataTable t = new PelsaZa.SGE.Financeiro.ContasPagar.ControleSv.ControleRelatorio(pb).RelatorioDocumentosSubstituidos(credor.AutoId, 0, "", DateTime.MinValue, "C", DateTime.MinValue, DateTime.MinValue).Tables["Result"];
			// One row per replaced document; the invoice number appears only on the first row of
			// its group and is blank on the next, and the replaced rows come in no fixed order,
			// hence Sorted.
			Assert.Equal(2, t.Rows.Count);
			Assert.Equal("F1", t.Rows[0]["NumeroDocFatura"]);
			Assert.Equal("F6", t.Rows[0]["EmpresaDocFatura"]);
			Assert.Equal("", t.Rows[1]["NumeroDocFatura"]);
			Assert.Equal(new[] { "S1", "S2" }, Sorted(RowValues<string>(t, "NumeroDocFaturado")));
			Assert.Equal(new[] { 100m, 200m }, Sorted(RowValues<decimal>(t, "ValorDocFaturado")));
		}

		/// <summary>
		/// Flattens every table into lines "Table: v1 | v2 | ..." so a failing assertion shows the
		/// processor log.
		/// </summary>
		private static string Texto(DataSet set)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach (DataTable t in set.Tables)
				foreach (DataRow r in t.Rows)
					sb.AppendLine(t.TableName + ": " + string.Join(" | ", Array.ConvertAll(r.ItemArray, Convert.ToString)));
			return sb.ToString();
		}

		/// <summary>
		/// Sorts in place and returns the same array, so results can be compared regardless of row
		/// order.
		/// </summary>
		private static T[] Sorted<T>(T[] values)
		{
			Array.Sort(values);
			return values;
		}

		// ---- 045/048 bank remittance and return files ----

		private class Cobranca
		{
			public Banco Banco;
			public AgenteRecebedor Agente;
			public Carteira Carteira;
			public BorderoRemessa Bordero;
			public Cliente Cliente;
			public TipoDocumento Tipo;
			public DocumentosReceber Documento;
			public UtilitariosContasReceber Config;
		}

		/// <summary>
		/// The company's person gets a CNP and address and the client its own CNP; the detail line
		/// of the remittance carries the client's CNP. The bank's remittance path comes from the
		/// argument; every test here passes an empty string.
		/// </summary>
		private Cobranca MontarCobranca(string caminhoRemessa)
		{
			Cobranca c = new Cobranca();
			Estado mg = Novo(new Estado(pb), e => { e.Sigla = "MG"; e.PaisEstado = pais; });
			Municipio bh = Novo(new Municipio(pb), m => { m.Nome = "Belo Horizonte"; m.EstadoMunicipio = mg; });
			Endereco end = Novo(new Endereco(pb), e => { e.Logradouro = "Rua da Bahia"; e.Numero = 100; e.Bairro = "Centro"; e.CEP = "30160-011"; e.Cidade = bh; e.EstadoEndereco = mg; e.PaisEndereco = pais; });
			Pessoa pessoaEmpresa = empresa.Pessoa;
			pessoaEmpresa.Edit(); pessoaEmpresa.CNP = "11222333000181"; pessoaEmpresa.EnderecoPessoa = end; pessoaEmpresa.Update();
			c.Banco = Novo(new Banco(pb), b => { b.Numero = "001"; b.Descricao = "Banco do Brasil"; b.CaminhoRemessa = caminhoRemessa; });
			Agencia agencia = Novo(new Agencia(pb), a => { a.Numero = "12340"; a.BancoAgencia = c.Banco; });
			ContaCaixa conta = Novo(new ContaCaixa(pb), k => { k.Codigo = "BB"; k.Numero = "98765-4"; k.AgenciaConta = agencia; k.EmpresaContaCaixa = empresa; });
			c.Agente = Novo(new AgenteRecebedor(pb), a => { a.Codigo = "BB"; a.Descricao = "Banco do Brasil"; a.EmpresaAgRecebedor = empresa; a.ContaAgente = conta; });
			// Wallet fields used by the remittance: wallet and agreement numbers, variation, kind,
			// remittance sequence, two instructions and a protest term of 5.
			c.Carteira = Novo(new Carteira(pb), k => { k.BancoCarteira = c.Banco; k.NumeroCarteira = "17"; k.NumeroConvenienteLider = "123456"; k.Variacao = "019";
				k.Especie = "01"; k.SequencialRemessa = "5"; k.Instrucao1 = "06"; k.Instrucao2 = "00"; k.PrazoProtesto = 5; });
			// The bordero ties the wallet and the collecting agent together; the receivable below
			// points at it through FiltroBordero.
			c.Bordero = Novo(new BorderoRemessa(pb), b => { b.NumeroBordero = "10"; b.FiltroEmpresa = empresa.Codigo; b.CarteiraBordero = c.Carteira; b.AgenteRecebedor = c.Agente; b.JurosDiarios = 0.001m; });
			Pessoa pessoaCliente = Novo(new Pessoa(pb), p => { p.Nome = "Cliente Um"; p.Tipo = "J"; p.CNP = "44555666000199"; p.EnderecoPessoa = end; });
			c.Cliente = Novo(new Cliente(pb), k => { k.PessoaCliente = pessoaCliente; k.EmpresaCliente = empresa; k.CodigoCliente = 1; });
			c.Tipo = NovoTipoDocumento("DP", false);
			// The "PD" status is loaded by code rather than created, so that row must already
			// exist in the database.
			StatusDocumentosReceber pendente = new StatusDocumentosReceber(pb);
			pendente.Codigo = "PD";
			pendente.Load();
			// One receivable "DP1" of 150 due 1 April 2024, the document the remittance lists and
			// the return file pays.
			c.Documento = Novo(new DocumentosReceber(pb), d => { d.EmpresaDocumento = empresa.Codigo; d.ClienteDocumento = c.Cliente; d.TipoDocumentoDocumento = c.Tipo;
				d.NumeroDocumento = "DP1"; d.Serie = ""; d.DataEmissao = new DateTime(2024, 3, 1); d.DataVencimentoDocumento = new DateTime(2024, 4, 1); d.DataQuitacao = new DateTime(2024, 4, 1);
				d.ValorDocumentoReceber = 150m; d.TotalaReceber = 150m; d.FiltroBordero = c.Bordero; d.StatusDocumento = pendente; });
			c.Config = Novo(new UtilitariosContasReceber(pb), u => u.FiltroEmpresa = empresa.Codigo);
			return c;
		}

		[Fact]
		public void RemittanceFileOfABorderoHasHeaderDetailAndTrailerOf400Columns()
		{
			Cobranca c = MontarCobranca("");
			// The remittance takes a loaded collection of borderos, here just the one created.
			BorderosRemessas borderos = new BorderosRemessas(pb);
			borderos.FilterByAutoId(c.Bordero.AutoId);
			borderos.LoadSet();
			// Command table keyed by the bordero's EKey; its column keeps the spelling "Ocorencia"
			// and gives occurrence "01" for that bordero.
			DataTable comandos = new DataTable();
			comandos.PrimaryKey = new[] { comandos.Columns.Add("EKey", typeof(string)) };
			comandos.Columns.Add("Ocorencia", typeof(string));
			comandos.Rows.Add(c.Bordero.EKey, "01");

			// The date argument is 15 March, yet the header is expected to carry today's date (see
			// the check below).
			string arquivo = new ControleRemessaCobrancaEscritural(pb).ObterArquivoRemessa(borderos, new DateTime(2024, 3, 15), comandos, "REM01");

			// After trimming the final line break and splitting on Environment.NewLine there are
			// exactly a header, one detail and a trailer.
			string[] linhas = arquivo.TrimEnd('\r', '\n').Split(new[] { Environment.NewLine }, StringSplitOptions.None);
			Assert.Equal(3, linhas.Length);
			Assert.All(linhas, l => Assert.Equal(400, l.Length));
			Assert.StartsWith("01REMESSA01COBRANCA", linhas[0]);
			Assert.Contains(DateTime.Today.ToString("ddMMyy"), linhas[0]);
			Assert.Equal('7', linhas[1][0]);
			// The document key is the company AutoId, type code and number joined by "*"; the
			// return file places the same key at column 37 to find the document.
			Assert.Contains(empresa.AutoId + "*DP*DP1*", linhas[1]);
			// 150 written as a 13-digit amount with two implied decimals.
			Assert.Contains("0000000015000", linhas[1]);
			Assert.Contains("44555666000199", linhas[1]);
			Assert.Equal('9', linhas[2][0]);
			// The trailer ends with the 6-digit sequence of its own line, the third.
			Assert.EndsWith("000003", linhas[2]);
			HistoricosDocumentosReceber historico = new HistoricosDocumentosReceber(pb);
			historico.FilterByDocumentoReceberHistorico(c.Documento);
			historico.LoadSet();
			// The remittance name "REM01" is written into the receivable's history.
			Assert.Contains("REM01", historico.CurrentObject.DescricaoHistorico);
		}

		/// <summary>
		/// Builds a line of spaces of the given length, then writes each (offset, text) pair at its
		/// 0-based offset. Later pairs overwrite earlier ones and offsets need not be ascending;
		/// e.g. Linha(400, 0, "9") is "9" followed by 399 spaces. A text reaching past the end
		/// makes CopyTo throw.
		/// </summary>
		private static string Linha(int tamanho, params object[] campos)
		{
			char[] linha = new string(' ', tamanho).ToCharArray();
			for (int i = 0; i < campos.Length; i += 2)
			{
				string texto = (string)campos[i + 1];
				texto.CopyTo(0, linha, (int)campos[i], texto.Length);
			}
			return new string(linha);
		}

		private ProcessadorRetornoCobrancaEscritural Processador(Cobranca c, string arquivo, params OcorrenciaRetorno[] ocorrencias)
		{
			// The records are read from the text before the processor is built, so any
			// culture-dependent reading in LerRegistros runs under the caller's culture at that
			// point.
			RetornoCobrancaEscritural retorno = new RetornoCobrancaEscritural { CodigoBanco = "001", DadosArquivoRetorno = arquivo };
			retorno.LerRegistros();
			ProcessadorRetornoCobrancaEscritural processador = new ProcessadorRetornoCobrancaEscritural(pb);
			processador.Retorno = retorno;
			// Occurrences passed in are the only codes the processor knows for this run; the file
			// name is fixed at "RET01.ret".
			processador.Parametros = new ParametrizacaoProcessamentoRetornoCobrancaEscritural { Agente = c.Agente, Config = c.Config, NomeArquivoRetorno = "RET01.ret" };
			processador.Parametros.OcorrenciasRetorno.AddRange(ocorrencias);
			return processador;
		}

		private string ArquivoRetornoBB(Cobranca c, string ocorrencia, string valorPago)
		{
			// Header: record type "0" with the bank number at column 76.
			string header = Linha(400, 0, "0", 76, "001");
			// Detail: type "1", document key at 37, occurrence at 108, dates as ddMMyy at 110, 146
			// and 175, nominal value at 152, paid value at 253, and other amount fields zeroed.
			string detalhe = Linha(400, 0, "1", 37, empresa.AutoId + "*DP*DP1", 62, "000000000123", 108, ocorrencia, 110, "050424", 146, "010424",
				152, "0000000015000", 175, "080424", 253, valorPago, 266, "0000000000000", 279, "0000000000000", 240, "0000000000000");
			return header + Environment.NewLine + detalhe + Environment.NewLine + Linha(400, 0, "9") + Environment.NewLine;
		}

		[Fact]
		public void ReturnFileLiquidationReceivesTheDocumentAndSettlesItInTheBank()
		{
			Cobranca c = MontarCobranca("");
			// The same receipt type serves as the collection default and the receipt default in
			// the company's configuration.
			TipoRecebimento cobranca = Novo(new TipoRecebimento(pb), t => { t.Codigo = "CE"; t.Descricao = "Cobrança escritural"; t.Ingresso = true; });
			c.Config.Edit(); c.Config.CobrancaEscrituralPadrao = cobranca; c.Config.TipodeRecebimentoPadrao = cobranca; c.Config.Update();
			// Registers code "06" for the bank as a liquidation, the occurrence the detail line
			// carries.
			OcorrenciaRetorno liquidacao = Novo(new OcorrenciaRetorno(pb), o => { o.BancoOcorrencia = c.Banco; o.CodigoOcorrencia = "06"; o.DescricaoOcorrenciaRetorno = "Liquidação"; o.Liquidacao = true; });

			ProcessadorRetornoCobrancaEscritural processador = Processador(c, ArquivoRetornoBB(c, "06", "0000000015000"), liquidacao);
			// The culture is switched to pt-BR only while processing and persisting, and restored
			// in finally so later tests on the thread keep their culture.
			System.Globalization.CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			try
			{
				processador.Processar();
				processador.Persistir();
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
			}

			// The log is shown as the failure message if no record was processed.
			Assert.True(processador.ProcessouAlgumRegistro, Texto(processador.Log.ObterDataSet()));
			Recebimentos recebimentos = new Recebimentos(pb);
			recebimentos.FilterByDocumentoReceberRecebimento(c.Documento);
			recebimentos.LoadSet();
			Assert.Single(recebimentos);
			recebimentos.MoveFirst();
			Recebimento recebimento = recebimentos.CurrentObject;
			Assert.Equal(150m, recebimento.ValorRecebidoRecebimento);
			DocumentoBaixa baixa = recebimento.DocumentoBaixaRecebimento;
			Assert.Equal(150m, baixa.ValorTotal);
			// The credit date comes from the "080424" field at column 175.
			Assert.Equal(new DateTime(2024, 4, 8), baixa.DataCredito);
			Assert.Equal(c.Agente.AutoId, baixa.AgenteRecebedorBaixa.AutoId);
			DocumentosBancos bancarios = new DocumentosBancos(pb);
			bancarios.FilterByDocRecebimento(recebimento);
			bancarios.LoadSet();
			Assert.Single(bancarios);
			bancarios.MoveFirst();
			Assert.Equal(150m, bancarios.CurrentObject.Valor);
			Assert.Equal((short)6, bancarios.CurrentObject.Operacao);
			// The bank entry is posted on the collecting agent's own cash account.
			Assert.Equal(c.Agente.ContaAgente.AutoId, bancarios.CurrentObject.ContaCaixaDocumento.AutoId);
		}

		[Fact]
		public void ReturnFileAmountsAreReadWithImpliedCentsUnderAnEnglishCulture()
		{
			Cobranca c = MontarCobranca("");
			TipoRecebimento cobranca = Novo(new TipoRecebimento(pb), t => { t.Codigo = "CE"; t.Descricao = "Cobrança escritural"; t.Ingresso = true; });
			c.Config.Edit(); c.Config.CobrancaEscrituralPadrao = cobranca; c.Config.TipodeRecebimentoPadrao = cobranca; c.Config.Update();
			OcorrenciaRetorno liquidacao = Novo(new OcorrenciaRetorno(pb), o => { o.BancoOcorrencia = c.Banco; o.CodigoOcorrencia = "06"; o.DescricaoOcorrenciaRetorno = "Liquidação"; o.Liquidacao = true; });

			System.Globalization.CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
			// Here the processor, and with it LerRegistros, is built under en-US too; amounts with
			// implied cents carry no decimal separator, so they still parse as 150.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
			ProcessadorRetornoCobrancaEscritural processador;
			try
			{
				processador = Processador(c, ArquivoRetornoBB(c, "06", "0000000015000"), liquidacao);
				processador.Processar();
				processador.Persistir();
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
			}

			Assert.True(processador.ProcessouAlgumRegistro, Texto(processador.Log.ObterDataSet()));
			Recebimentos recebimentos = new Recebimentos(pb);
			recebimentos.FilterByDocumentoReceberRecebimento(c.Documento);
			recebimentos.LoadSet();
			Assert.Single(recebimentos);
			recebimentos.MoveFirst();
			Assert.Equal(150m, recebimentos.CurrentObject.ValorRecebidoRecebimento);
		}

		[Fact]
		public void ReturnFileWithAnOccurrenceTheBankLacksIsRefused()
		{
			Cobranca c = MontarCobranca("");
			// Only "02" is registered, while the file carries "06".
			OcorrenciaRetorno entrada = Novo(new OcorrenciaRetorno(pb), o => { o.BancoOcorrencia = c.Banco; o.CodigoOcorrencia = "02"; o.DescricaoOcorrenciaRetorno = "Entrada confirmada"; o.EntradaConfirmada = true; });
			ProcessadorRetornoCobrancaEscritural processador = Processador(c, ArquivoRetornoBB(c, "06", "0000000015000"), entrada);
			// Processar refuses with an exception naming the missing code, and nothing counts as
			// processed.
			ExcecaoParametrosInsuficientesCobrancaEscritural erro = Assert.Throws<ExcecaoParametrosInsuficientesCobrancaEscritural>(() => processador.Processar());
			Assert.Contains("'06'", erro.Message);
			Assert.False(processador.ProcessouAlgumRegistro);
			// A processor with no return data or parameters assigned throws
			// InvalidOperationException.
			Assert.Throws<InvalidOperationException>(() => new ProcessadorRetornoCobrancaEscritural(pb).Processar());
		}

		[Fact]
		public void ReceiptTypesAreSearchedByCodeOperationAndTreatments()
		{
			// Two receipt types differing in operation and treatment flags; codes start with "FX"
			// so results can be filtered apart from types already in the database.
			Novo(new TipoRecebimento(pb), t => { t.Codigo = "FX1"; t.Descricao = "Fin export"; t.TipoOperacaoRecebimento = "NR"; t.Exportacao = true; });
			Novo(new TipoRecebimento(pb), t => { t.Codigo = "FX2"; t.Descricao = "Fin desconto"; t.TipoOperacaoRecebimento = "EC"; t.Desconto = true; t.Juridico = true; });
			PesquisadorTipoRecebimento p = new PesquisadorTipoRecebimento(pb);
			Func<DataSet, string[]> codigos = set => Sorted(Array.FindAll(RowValues<string>(set.Tables[0], "Codigo"), x => x.StartsWith("FX")));
			// "TD" in the three treatment positions returns both types.
			Assert.Equal(new[] { "FX1", "FX2" }, codigos(p.Pesquisa("", "", "", "TD", "TD", "TD")));
			// "CE" in the fourth position returns only the export type.
			Assert.Equal(new[] { "FX1" }, codigos(p.Pesquisa("", "", "", "CE", "", "")));
			// Operation "EC" with "CD" and "CJ" returns only the discount and legal type.
			Assert.Equal(new[] { "FX2" }, codigos(p.Pesquisa("", "", "EC", "", "CD", "CJ")));
			// Code "FX1" with "NCE" in the fourth position returns nothing.
			Assert.Empty(codigos(p.Pesquisa("FX1", "", "", "NCE", "", "")));
		}

		/// <summary>
		/// Reads one column from every row in table order; a plain cast to T needs the stored type
		/// to be exactly T, so conv is passed where it differs, such as Convert.ToInt32 for AutoId.
		/// </summary>
		private static T[] RowValues<T>(DataTable t, string column, Func<object, T> conv = null)
		{
			List<T> values = new List<T>();
			foreach (DataRow r in t.Rows)
				values.Add(conv != null ? conv(r[column]) : (T)r[column]);
			return values.ToArray();
		}
	}
}
