/*
 * Exercises the charcoal screens and reports against the database in three ways: server round
 * trips through a BrabevexBoundaryBroker, direct calls to the report services' Gerar methods, and
 * client WinForms screens opened from their menu entries. Test data is created first through a
 * BrabevexPersistenceBroker, mostly with the Novo helper, and then read back through the boundary,
 * the services or plain SQL. Boundary requests are built by Filtro for Process calls and by
 * BrabevexHashTable parameter sets for ProcessOperation calls. Errors come back as an Exception
 * table or through Erro. Screen tests reach private fields and handlers by reflection, and some
 * delete their seeded rows in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.Carvao.RelatoriosSv;
using PelsaZa.SGE.Siderurgia.Entidade;
using Xunit;
using static SGE.Tests.RegistroTeste;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// Charcoal screens as the client drives them through the in-process boundary: FrmHistoricoAlteracaoTicket
	/// (part 120, generic server form over PelsaZa.SGE.Siderurgia.Entidade.HistoricoAlteracaoTicket). Needs the database of db/setup.sh.
	/// </summary>
	public class CarvaoScreensTests : IDisposable
	{
		/// <summary>
		/// Name of the table that holds the history rows in the object trees sent to and returned
		/// by the boundary; Save and Search read and write only this table.
		/// </summary>
		private const string OBJ = "HistoricoAlteracaoTicket";
		/// <summary>
		/// Full entity type name passed, with OBJ, when a tree is mounted or filled, so the
		/// boundary knows which persistent class backs the OBJ table.
		/// </summary>
		private const string ENTIDADE = "PelsaZa.SGE.Siderurgia.Entidade.HistoricoAlteracaoTicket";
		/// <summary>
		/// Form descriptor sent with every MountObjectTree, UpdateObjectTree and FillObjectTree
		/// call of the first test; its last element repeats OBJ.
		/// </summary>
		private static readonly string[] FRM = { "", "FrmHistoricoAlteracaoTicket", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmHistoricoAlteracaoTicket", "", "frm:2922", OBJ };
		/// <summary>
		/// Built once per test instance; xUnit creates a new instance for each test, so each test
		/// gets its own broker, and Dispose releases it afterwards.
		/// </summary>
		private readonly BrabevexBoundaryBroker boundary;
		/// <summary>
		/// AutoIds of the responsible and the ticket seeded by the constructor; the history row of
		/// the first test points at both.
		/// </summary>
		private readonly int responsavel, ticket;

		/// <summary>
		/// Opens an admin session in pt-BR and seeds one Responsavel and one Ticket. Because xUnit
		/// runs the constructor before each test, every test in the class seeds a fresh pair, even
		/// tests that never use them.
		/// </summary>
		public CarvaoScreensTests()
		{
			// The boundary broker takes its session as a DataSet whose SessionInfo table holds one
			// row: id, user, password, culture and suffix, in the order the columns are added.
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			boundary = new BrabevexBoundaryBroker(session);
			// The persistence broker gets a thread from MountThread(null) and is disposed as soon
			// as the seed rows are written, so the boundary calls below see only committed data.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Responsavel r = new Responsavel(pb);
				r.CreateNew();
				// A "T" plus the first 8 hex characters of a new GUID keeps the code different on
				// each run, for example "T3f9a0c12".
				r.Codigo = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
				r.Nome = "Responsável de teste";
				// Update(true) writes the new object; AutoId is read only afterwards, once the row
				// exists.
				r.Update(true);
				responsavel = r.AutoId;
				Ticket t = new Ticket(pb);
				t.CreateNew();
				// A random number from 100000 up to 999999998 keeps the ticket number apart from
				// tickets seeded by earlier runs, so the search by ticket in the first test finds
				// only this test's history.
				t.Numero = new Random().Next(100000, 999999999);
				t.Update(true);
				ticket = t.AutoId;
			}
		}

		public void Dispose()
		{
			// Only the boundary broker is released; the responsible and ticket rows seeded by the
			// constructor stay in the database.
			boundary.Dispose();
		}

		/// <summary>
		/// Fails the test when a boundary reply carries a non-empty Exception table, and uses the
		/// Description of its first row as the assertion message.
		/// </summary>
		private static void NoException(DataSet ret)
		{
			// A reply without an Exception table counts as success.
			bool exc = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(exc, exc ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "");
		}

		/// <summary>
		/// Sends the first OBJ row of the tree with an event code and returns the first OBJ row of
		/// the reply, or null when the reply has none. The tests use 1 to create, 2 to edit and 3
		/// to delete; a delete is expected to return no row.
		/// </summary>
		private DataRow Save(DataSet tree, int ev)
		{
			DataTable table = tree.Tables[OBJ];
			// The event column is added only when absent, because the same tree schema is reused:
			// edit and delete trees are clones of a tree that already went through Save.
			if (!table.Columns.Contains("BrabevexObj_Ev"))
				table.Columns.Add("BrabevexObj_Ev", typeof(short));
			// Only row 0 is tagged, so each tree passed here is expected to carry a single object
			// row.
			table.Rows[0]["BrabevexObj_Ev"] = (short)ev;
			DataSet ret = boundary.UpdateObjectTree(tree, new string[] { OBJ, "0", OBJ, "0" }, FRM, "", null);
			NoException(ret);
			// Guards both a missing table and an empty one, so a delete reply yields null instead
			// of throwing.
			return ret.Tables.Contains(OBJ) && ret.Tables[OBJ].Rows.Count > 0 ? ret.Tables[OBJ].Rows[0] : null;
		}

		/// <summary>
		/// Runs the OBJ search of the form with one equality filter and returns the OBJ table of
		/// the reply. The first test filters on TicketAlterado, which makes the result depend only
		/// on that test's ticket.
		/// </summary>
		private DataTable Search(string field, object value)
		{
			DataSet filters = BrabevexFilter.MountSet();
			// CreateMainRow makes the filter set's main row; the single field is attached to it by
			// the row index it returns.
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), field, value, filters);
			DataSet ret = boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" },
				new string[] { OBJ, "0", ENTIDADE }, FRM, "", null);
			NoException(ret);
			return ret.Tables[OBJ];
		}

		[Fact]
		public void FrmHistoricoAlteracaoTicketCreatesEditsAndDeletesAHistory()
		{
			// MountObjectTree returns an empty tree with the OBJ table schema; rows are then added
			// to it by hand.
			DataSet tree = boundary.MountObjectTree(new string[] { OBJ, "0", ENTIDADE }, FRM, null);
			NoException(tree);
			// DataTableCollection.Remove throws when the table is absent, so this line also relies
			// on MountObjectTree returning a CustomValue table.
			tree.Tables.Remove("CustomValue");
			DataRow row = tree.Tables[OBJ].NewRow();
			// Foreign keys are set by AutoId, using the responsible and ticket seeded by the
			// constructor.
			row["ResponsavelAlteracao"] = responsavel;
			row["TicketAlterado"] = ticket;
			row["DataDaAlteracao"] = new DateTime(2026, 3, 4, 10, 30, 0);
			row["Detalhes"] = "Peso bruto corrigido";
			tree.Tables[OBJ].Rows.Add(row);
			// Event 1 creates the row; the reply carries the AutoId assigned by the server, which
			// the edit and delete steps reuse.
			int id = Convert.ToInt32(Save(tree, 1)["AutoId"]);
			Assert.True(id > 0);

			// The ticket number is random per instance, so exactly one history is expected for it.
			DataTable found = Search("TicketAlterado", ticket);
			Assert.Single(found.Rows);
			Assert.Equal(responsavel, Convert.ToInt32(found.Rows[0]["ResponsavelAlteracao"]));

			// DataSet.Clone copies the schema only, with no rows, so the edit row carries just
			// AutoId and the new Detalhes. The test expects the reply to show the changed text.
			DataSet edit = tree.Clone();
			DataRow changed = edit.Tables[OBJ].NewRow();
			changed["AutoId"] = id;
			changed["Detalhes"] = "Tara corrigida";
			edit.Tables[OBJ].Rows.Add(changed);
			Assert.Equal("Tara corrigida", Save(edit, 2)["Detalhes"]);

			// The delete tree likewise holds only the AutoId; event 3 returns no OBJ row, and a
			// second search for the ticket is expected to find nothing.
			DataSet del = tree.Clone();
			DataRow gone = del.Tables[OBJ].NewRow();
			gone["AutoId"] = id;
			del.Tables[OBJ].Rows.Add(gone);
			Assert.Null(Save(del, 3));
			Assert.Equal(0, Search("TicketAlterado", ticket).Rows.Count);
		}
			// ---- actions and reports (parts 025, 023, 029, 217, 187): their server twins as the boundary runs them ----

		private static readonly string[] IMPRIMIR = { "", "ActImprimirTicketPagamentoCarvao", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "ActImprimirTicketPagamentoCarvao", "", "frm:3057" };
		/// <summary>
		/// Action descriptors follow the same layout as FRM, but without the trailing object name;
		/// IMPORTAR and ORDEM are used by the import and payment order tests.
		/// </summary>
		private static readonly string[] IMPORTAR = { "", "ActImportarTicket", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "ActImportarTicket", "", "frm:2840" };
		private static readonly string[] ORDEM = { "", "ActOrdemPagamento", "PelsaZa.SGE.Siderurgia.Carvao.Relatorios", "ActOrdemPagamento", "", "frm:4086" };

		private static string Unico()
		{
			// Returns 8 hex characters from a new GUID, used to make codes and names unique per
			// run. Several callers cut it further with Substring to fit shorter codes.
			return Guid.NewGuid().ToString("N").Substring(0, 8);
		}

		/// <summary>
		/// Creates, fills and saves any persistent object in one call: CreateNew must come before
		/// the setter, because the setter's values are written by Update(true). Returns the same
		/// object so its AutoId can be read.
		/// </summary>
		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update(true);
			return obj;
		}

		private static Credor NovoCredor(BrabevexPersistenceBroker pb, string nome)
		{
			// A creditor is tied to a Pessoa whose Nome is the name given; several tests later
			// find the creditor's rows by that name, for example through a "Fornecedor = name"
			// Select on a report table.
			Pessoa pessoa = Novo(new Pessoa(pb), p => { p.Nome = nome; p.Tipo = "F"; });
			// The creditor code is a random short from 2000 to 3999, so two creditors made in one
			// run can collide.
			return Novo(new Credor(pb), c => { c.Codigo = (short)new Random().Next(2000, 4000); c.PessoaCredor = pessoa; });
		}

		/// <summary>
		/// Builds a Process filter set. Each key of campos becomes a field on the main row. Each
		/// extra dictionary becomes one BrabevexRow in a single group named "Parcela", with its
		/// keys as fields of that row. With no extra dictionaries the group is still created, but
		/// it has no rows.
		/// </summary>
		private static DataSet Filtro(Dictionary<string, object> campos, params Dictionary<string, object>[] linhas)
		{
			DataSet set = BrabevexFilter.MountSet();
			int principal = BrabevexFilter.CreateMainRow(set);
			foreach (KeyValuePair<string, object> campo in campos)
				BrabevexFilter.CreateSimpleField(principal, campo.Key, campo.Value, set);
			// The group row is added with a null first column and the name "Parcela"; its AutoId
			// is read back from the added row and links each line to the group.
			DataRow grupo = set.Tables["BrabevexGroup"].Rows.Add(null, "Parcela");
			foreach (Dictionary<string, object> item in linhas)
			{
				DataRow linha = set.Tables["BrabevexRow"].NewRow();
				linha["Group"] = grupo["AutoId"];
				// Every line gets Seq 0; the lines differ only by their own AutoId.
				linha["Seq"] = 0;
				set.Tables["BrabevexRow"].Rows.Add(linha);
				foreach (KeyValuePair<string, object> campo in item)
					BrabevexFilter.CreateSimpleField(Convert.ToInt32(linha["AutoId"]), campo.Key, campo.Value, set);
			}
			return set;
		}

		/// <summary>
		/// Opens a separate admin session whose CustomValue table can name the current company. The
		/// import test passes a company code so the import lands in that company; null leaves the
		/// CustomValue table empty.
		/// </summary>
		private static BrabevexBoundaryBroker Sessao(string empresaCorrente)
		{
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			DataTable customs = session.Tables.Add("CustomValue");
			customs.Columns.Add("Key");
			customs.Columns.Add("Vl");
			if (empresaCorrente != null)
				customs.Rows.Add("EmpresaCorrente", empresaCorrente);
			return new BrabevexBoundaryBroker(session);
		}

		/// <summary>
		/// Returns the Vl of the first CustomValue row whose Key matches, or null when none
		/// matches. A reply without a CustomValue table makes the Rows access throw, because the
		/// indexer returns null for an absent table.
		/// </summary>
		private static string Custom(DataSet ret, string key)
		{
			foreach (DataRow row in ret.Tables["CustomValue"].Rows)
				if (Convert.ToString(row["Key"]) == key)
					return Convert.ToString(row["Vl"]);
			return null;
		}

		private static Dictionary<string, object> Parcela(int numero, decimal valor)
		{
			// One instalment line for Filtro: number, value and an observation such as "parcela
			// 2".
			return new Dictionary<string, object> { { "NumeroParcela", numero }, { "ValorParcela", valor }, { "ObservacaoInformada", "parcela " + numero } };
		}

		/// <summary>
		/// Seeds a payment condition with three instalments at 30, 60 and 90 days (33.33% each) and
		/// an invoice of 100 under it. It then checks that the action proposes the instalments,
		/// prints when they add up to the invoice, and refuses them otherwise.
		/// </summary>
		[Fact]
		public void ActImprimirTicketPagamentoCarvaoSuggestsTheInstalmentsAndPrintsThePaymentTicket()
		{
			int nota;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				CondicaoPagamento condicao = Novo(new CondicaoPagamento(pb), c => { c.Codigo = "T" + Unico(); c.Descricao = "30/60/90"; });
				foreach (int dias in new int[] { 30, 60, 90 })
					Novo(new ParcelaCondicaoPagamento(pb), p => { p.CondicaoParcela = condicao; p.NumeroDias = dias; p.Percentual = 33.33m; });
				Credor fornecedor = NovoCredor(pb, "Carvoaria " + Unico());
				// The supplier invoice number 4711 is later looked for in the printed text.
				nota = Novo(new NotaFiscalEntrada(pb), n => { n.Numero = 4711; n.Serie = "1"; n.ValorTotal = 100m; n.CondicaoPagamentoNota = condicao;
					n.Fornecedor = fornecedor; n.DataEmissao = new DateTime(2031, 5, 2); }).AutoId;
			}
			using (BrabevexBoundaryBroker sessao = Sessao(null))
			{
				// ProcessOperation calls a named server method of the action; its arguments travel
				// as a hash table mounted into a parameter set.
				BrabevexHashTable pars = new BrabevexHashTable(1);
				pars["idNota"] = nota;
				DataSet ret = sessao.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(pars, BrabevexBoundaryBroker.MountThread(null)),
					new string[] { "BrabevexObject", "0", "ObterDadosNota1639" }, IMPRIMIR);
				Assert.Null(Erro(ret));
				BrabevexHashTable dados = new BrabevexHashTable();
				// The method's return value is a serialized hash table in the RetValue column of
				// BrabevexPar, loaded back with LoadString.
				dados.LoadString(Convert.ToString(ret.Tables["BrabevexPar"].Rows[0]["RetValue"]));
				Assert.Equal(3, Convert.ToInt32(dados["NumeroParcelas"]));
				Assert.Equal(100m, Convert.ToDecimal(dados["ValorTotal"]));

				// 33.33 + 33.33 + 33.34 = 100, equal to the invoice total, so no error is
				// expected.
				ret = sessao.Process(Filtro(new Dictionary<string, object> { { "NFE", nota } }, Parcela(1, 33.33m), Parcela(2, 33.33m), Parcela(3, 33.34m)),
					new string[] { "", "3", "", "0" }, IMPRIMIR);
				Assert.Null(Erro(ret));
				// The print parameters come back as a CustomValue entry under this fixed key and
				// are deserialized into a ParametrosImpressao.
				ParametrosImpressao impressao = ParametrosImpressao.Desserializar(Custom(ret, "4a4a970b-20f9-4b29-9da8-c200b60a8722"));
				Assert.Equal(ParametrosImpressao.ModoImpressao.Html, impressao.Modo);
				// pt-BR formatting writes the decimal with a comma, so 33.34 shows as "33,34".
				Assert.Contains("33,34", impressao.Texto);
				Assert.Contains("4711", impressao.Texto);

				// 50 + 40 = 90 against an invoice of 100, so the reply is expected to report that
				// the sum differs from the invoice value.
				ret = sessao.Process(Filtro(new Dictionary<string, object> { { "NFE", nota } }, Parcela(1, 50m), Parcela(2, 40m)),
					new string[] { "", "3", "", "0" }, IMPRIMIR);
				Assert.Contains("difere do valor da nota", Erro(ret));
				// A filter with the invoice but no instalment lines is also expected to return an
				// error.
				Assert.NotNull(Erro(sessao.Process(Filtro(new Dictionary<string, object> { { "NFE", nota } }), new string[] { "", "3", "", "0" }, IMPRIMIR)));
			}
		}

		/// <summary>
		/// Seeds companies A and B, with a ticket in B, and imports that ticket while company A is
		/// current. The test then expects three things: the copy in A, a refusal to import it
		/// twice, and a refusal for a number that does not exist.
		/// </summary>
		[Fact]
		public void ActImportarTicketCopiesTheTicketOfAnotherCompanyIntoTheCurrentOne()
		{
			string codigoA = "A" + Unico(), codigoB = "B" + Unico();
			// numero is drawn once; numero + 1 is used later as a ticket number expected to be
			// missing.
			int empresaB, lote, numero = new Random().Next(100000, 999999999);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Novo(new Empresa(pb), e => e.Codigo = codigoA);
				Empresa b = Novo(new Empresa(pb), e => e.Codigo = codigoB);
				empresaB = b.AutoId;
				lote = Novo(new LoteProducao(pb), l => l.NumeroLote = "L" + Unico().Substring(0, 5)).AutoId;
				// Weight 21000 is checked again on the copy read by SQL at the end.
				Novo(new Ticket(pb), t => { t.Numero = numero; t.EmpresaTicket = b; t.PesoLiquido = 21000m; t.Metragem = 9.5m; });
			}
			// Sessao(codigoA) makes A the current company, which is where the import is expected
			// to write.
			using (BrabevexBoundaryBroker sessao = Sessao(codigoA))
			{
				Dictionary<string, object> campos = new Dictionary<string, object> { { "EmpresaImportacaoTicket", empresaB }, { "NumeroTicket", numero }, { "LoteDestino", lote } };
				DataSet ret = sessao.Process(Filtro(campos), new string[] { "", "3", "", "0" }, IMPORTAR);
				Assert.Null(Erro(ret));
				// The Retorno table of the reply is expected to mention the target company code.
				Assert.Contains(codigoA, Convert.ToString(ret.Tables["Retorno"].Rows[0]["Retorno"]));
				// The same filter sent again is expected to fail because the ticket already exists
				// in A.
				Assert.Contains("já existe", Erro(sessao.Process(Filtro(campos), new string[] { "", "3", "", "0" }, IMPORTAR)));
				campos["NumeroTicket"] = numero + 1;
				// Only the ticket number changes, to a number no ticket was given, so the reply is
				// expected to say it was not found.
				Assert.Contains("não encontrado", Erro(sessao.Process(Filtro(campos), new string[] { "", "3", "", "0" }, IMPORTAR)));
			}
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// Reads the copy straight from the tables, through the company code of A and the
				// ticket number. The test expects one row with the chosen lot and the source
				// weight.
				DataTable copia = pb.ExecuteQuery("select t.lotedestino, t.pesoliquido from tickets t join empresas e on e.autoid = t.empresaticket " +
					"where e.codigo = @p0 and t.numero = @p1", codigoA, numero);
				Assert.Single(copia.Rows);
				Assert.Equal(lote, Convert.ToInt32(copia.Rows[0]["lotedestino"]));
				Assert.Equal(21000m, Convert.ToDecimal(copia.Rows[0]["pesoliquido"]));
			}
		}

		/// <summary>
		/// Checks that LoadTypeObject resolves the dot-joined composite keys of a lot, a creditor
		/// and an invoice to their AutoIds, and returns no row for keys that match nothing.
		/// </summary>
		[Fact]
		public void LookupFieldsFindTheLotTheSupplierAndTheInvoiceByTheirKeysOfSeveralParts()
		{
			// The company code is "K" plus 7 hex characters and the lot "L" plus 5, both unique
			// per run.
			string codigo = "K" + Unico().Substring(0, 7), lote = "L" + Unico().Substring(0, 5);
			int idLote, idNota;
			Credor fornecedor;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Empresa empresa = Novo(new Empresa(pb), e => e.Codigo = codigo);
				idLote = Novo(new LoteProducao(pb), l => { l.NumeroLote = lote; l.EmpresaLote = empresa; }).AutoId;
				fornecedor = NovoCredor(pb, "Carvoaria " + Unico());
				// The creditor is saved first by NovoCredor, then reopened with Edit to set its
				// company, because NovoCredor takes no company.
				fornecedor.Edit();
				fornecedor.EmpresaCredor = empresa;
				fornecedor.Update(true);
				// A local copy is captured by the lambda below, since fornecedor is assigned
				// inside this block.
				Credor f = fornecedor;
				idNota = Novo(new NotaFiscalEntrada(pb), n => { n.EmpresaNota = empresa; n.Fornecedor = f; n.Numero = 4712; n.Serie = "1"; n.TipoNFE = "E";
					n.DataEmissao = new DateTime(2031, 5, 2); }).AutoId;
			}
			// Asks the boundary for the object of the given class under a composite key and
			// returns its PK, or null when the Object table comes back empty.
			Func<string, string, object> pk = (ek, classe) =>
			{
				DataSet ret = boundary.LoadTypeObject(ek, new string[] { "", "e-SGE", "PelsaZa.SGE.Entidade", classe });
				NoException(ret);
				return ret.Tables["Object"].Rows.Count == 0 ? null : ret.Tables["Object"].Rows[0]["PK"];
			};
			// Lot key: company code and lot number joined by a dot.
			Assert.Equal(idLote, Convert.ToInt32(pk(codigo + "." + lote, "LoteProducao")));
			// The right lot number under a company code that does not exist is expected to resolve
			// to nothing.
			Assert.Null(pk("OUTRA." + lote, "LoteProducao"));
			Assert.Equal(fornecedor.AutoId, Convert.ToInt32(pk(codigo + "." + fornecedor.Codigo, "Credor")));
			// Invoice key in order: company code twice, supplier code, number, series, type and
			// issue date. The date uses the current culture's short date pattern, so the key
			// depends on the culture the tests run under.
			string nota = string.Join(".", codigo, codigo, fornecedor.Codigo, 4712, "1", "E", new DateTime(2031, 5, 2).ToString("d", System.Globalization.CultureInfo.CurrentCulture));
			Assert.Equal(idNota, Convert.ToInt32(pk(nota, "NotaFiscalEntrada")));
			// Changing only the number part from 4712 to 4713 is expected to find no invoice.
			Assert.Null(pk(nota.Replace(".4712.", ".4713."), "NotaFiscalEntrada"));
			Assert.Null(pk("x.y", "Empresa"));
		}

		/// <summary>
		/// Seeds a supplier with one ticket and two invoices of 700 (received) and 300 (not
		/// received). It then calls the report service directly and through the boundary, and
		/// finally calls its ticket data method.
		/// </summary>
		[Fact]
		public void RptResumoGeralNotasFiscaisCarvaoListsTheSuppliersInvoicesAndTheirPendencies()
		{
			string nome = "Carvoaria " + Unico();
			int ticket;
			Credor fornecedor;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				fornecedor = NovoCredor(pb, nome);
				Credor f = fornecedor;
				ticket = Novo(new Ticket(pb), t => { t.Numero = new Random().Next(100000, 999999999); t.FornecedorCarvao = f; t.DataEntrada = new DateTime(2032, 3, 3); }).AutoId;
				Novo(new NotaFiscalEntrada(pb), n => { n.Numero = 501; n.Fornecedor = f; n.ValorTotal = 700m; n.DataEmissao = new DateTime(2032, 3, 4); n.DataRecebimento = new DateTime(2032, 3, 6); });
				Novo(new NotaFiscalEntrada(pb), n => { n.Numero = 502; n.Fornecedor = f; n.ValorTotal = 300m; n.DataEmissao = new DateTime(2032, 3, 5); });
			}
			string[] rpt = { "", "RptResumoGeralNotasFiscaisCarvao", "PelsaZa.SGE.Siderurgia.Carvao.Relatorios", "RptResumoGeralNotasFiscaisCarvao", "", "frm:3615" };
			RptResumoGeralNotasFiscaisCarvaoSv sv;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				sv = new RptResumoGeralNotasFiscaisCarvaoSv(pb);
				// Gerar is given a period, a reference date and a supplier AutoId; the other
				// arguments are left at null, 0 or false. The test expects both invoices, with the
				// first not pending.
				DataTable notas = sv.Gerar(new DateTime(2032, 3, 1), new DateTime(2032, 3, 31), new DateTime(2032, 3, 31), fornecedor.AutoId, null, 0, 0, 0, 0, 0, false, false);
				Assert.Equal(2, notas.Rows.Count);
				Assert.Equal("Não", notas.Rows[0]["Pendente"]);
				// With the reference date moved before the 700 invoice's receipt date, and the
				// ticket and the two flags passed, the test expects one row. Its Valor and
				// ValorPendente are both 1000, matching 700 + 300.
				DataTable pendentes = sv.Gerar(new DateTime(2032, 3, 1), new DateTime(2032, 3, 31), new DateTime(2032, 3, 5), fornecedor.AutoId, null, 0, 0, 0, 0, ticket, true, true);
				Assert.Single(pendentes.Rows);
				Assert.Equal(1000m, Convert.ToDecimal(pendentes.Rows[0]["Valor"]));
				Assert.Equal(1000m, Convert.ToDecimal(pendentes.Rows[0]["ValorPendente"]));
				// A start date after the end date is expected to throw ArgumentException.
				Assert.Throws<ArgumentException>(() => sv.Gerar(new DateTime(2032, 3, 31), new DateTime(2032, 3, 1), new DateTime(2032, 3, 31), 0, null, 0, 0, 0, 0, 0, false, false));
			}
			using (BrabevexBoundaryBroker sessao = Sessao(null))
			{
				DataSet ret = sessao.Process(Filtro(new Dictionary<string, object> { { "DataInicial", new DateTime(2032, 3, 1) }, { "DataFinal", new DateTime(2032, 3, 31) },
					{ "DataReferencia", new DateTime(2032, 3, 31) }, { "Fornecedor", fornecedor.AutoId } }), new string[] { "", "3", "", "0" }, rpt);
				Assert.Null(Erro(ret));
				// A filter with only the start date is expected to be refused with a message
				// asking for the dates.
				Assert.Contains("Informe as datas", Erro(sessao.Process(Filtro(new Dictionary<string, object> { { "DataInicial", new DateTime(2032, 3, 1) } }),
					new string[] { "", "3", "", "0" }, rpt)));
				BrabevexHashTable pars = new BrabevexHashTable(1);
				pars["idTicket"] = ticket;
				ret = sessao.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(pars, BrabevexBoundaryBroker.MountThread(null)),
					new string[] { "BrabevexObject", "0", "ObterDadosTicket2192" }, rpt);
				Assert.Null(Erro(ret));
				BrabevexHashTable dados = new BrabevexHashTable();
				dados.LoadString(Convert.ToString(ret.Tables["BrabevexPar"].Rows[0]["RetValue"]));
				// The ticket's data is expected to report as DataRecebimento the ticket's own
				// entry date.
				Assert.Equal(new DateTime(2032, 3, 3), Convert.ToDateTime(dados["DataRecebimento"]));
			}
		}

		/// <summary>
		/// Seeds four tickets for one supplier. 6101 is closed with a note volume of 40 and a value
		/// of 2000 and has no invoice. 6102 is closed, has an invoice and a complement of 100. 6103
		/// is not closed. 6104 belongs to another creditor. The test checks which tickets each
		/// document type lists, and the note data.
		/// </summary>
		[Fact]
		public void ActSelecionarTicketsParaEmissaoListsTheTicketsOfEachDocumentAndGivesTheNotesData()
		{
			string empresa = "S" + Unico().Substring(0, 7);
			Credor fornecedor, outro;
			int semNota, comComplemento;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Empresa e = Novo(new Empresa(pb), x => x.Codigo = empresa);
				fornecedor = NovoCredor(pb, "Carvoaria " + Unico());
				fornecedor.Edit();
				fornecedor.EmpresaCredor = e;
				fornecedor.Update(true);
				outro = NovoCredor(pb, "Outra " + Unico());
				Credor f = fornecedor, o = outro;
				NotaFiscalEntrada nota = Novo(new NotaFiscalEntrada(pb), n => { n.Numero = 610; n.Fornecedor = f; n.DataEmissao = new DateTime(2032, 4, 2); });
				semNota = Novo(new Ticket(pb), t => { t.Numero = 6101; t.FornecedorCarvao = f; t.DataFechamento = new DateTime(2032, 4, 1); t.VolumeNota = 40m;
					t.ValorTotalNota = 2000m; }).AutoId;
				comComplemento = Novo(new Ticket(pb), t => { t.Numero = 6102; t.FornecedorCarvao = f; t.DataFechamento = new DateTime(2032, 4, 1); t.NFEGerada = nota;
					t.VolumeComplementar = 2m; t.ValorTotalComplement = 100m; }).AutoId;
				Novo(new Ticket(pb), t => { t.Numero = 6103; t.FornecedorCarvao = f; t.VolumeNota = 10m; });
				Novo(new Ticket(pb), t => { t.Numero = 6104; t.FornecedorCarvao = o; t.DataFechamento = new DateTime(2032, 4, 1); });
			}
			string[] act = { "", "ActSelecionarTicketsParaEmissao", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "ActSelecionarTicketsParaEmissao", "", "frm:1812" };
			// Calls a named method of the action through the session given, with a parameter hash
			// table.
			Func<BrabevexBoundaryBroker, string, BrabevexHashTable, DataSet> op = (sessao, metodo, pars) =>
				sessao.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(pars, BrabevexBoundaryBroker.MountThread(null)), new string[] { "BrabevexObject", "0", metodo }, act);
			using (BrabevexBoundaryBroker sessao = Sessao(null))
			{
				BrabevexHashTable filtros = new BrabevexHashTable();
				// Filters travel as one serialized hash table; the supplier is given by its
				// composite key, company code dot creditor code.
				filtros["PelsaZa.SGE.Siderurgia.Carvao.HashFiltroCredor"] = empresa + "." + fornecedor.Codigo;
				// Dates are sent as DateTime.ToString() text in the current culture.
				filtros["PelsaZa.SGE.Siderurgia.Carvao.HashFiltroDataInicial"] = new DateTime(2032, 4, 1).ToString();
				filtros["PelsaZa.SGE.Siderurgia.Carvao.HashFiltroDataFinal"] = new DateTime(2032, 4, 30).ToString();
				filtros["PelsaZa.SGE.Siderurgia.Carvao.HashFiltroSelecionarTicketsPara"] = "NFE";
				BrabevexHashTable pars = new BrabevexHashTable();
				pars["filtros"] = filtros.ToString();
				DataSet ret = op(sessao, "Recuperar740", pars);
				Assert.Null(Erro(ret));
				// For "NFE" only 6101 is expected: it is closed, has no invoice and belongs to the
				// filtered supplier.
				Assert.Single(ret.Tables[0].Rows);
				Assert.Equal(semNota, Convert.ToInt32(ret.Tables[0].Rows[0]["AutoId Faturamento"]));
				filtros["PelsaZa.SGE.Siderurgia.Carvao.HashFiltroSelecionarTicketsPara"] = "NFC";
				pars["filtros"] = filtros.ToString();
				ret = op(sessao, "Recuperar740", pars);
				// For "NFC" only the ticket with a complement is expected, with a complement total
				// of 100.
				Assert.Equal(100m, Convert.ToDecimal(((DataRow)Assert.Single(ret.Tables[0].Rows))["Total Compl."]));
				// An end date before the start date is expected to be refused with a message
				// containing "anterior".
				filtros["PelsaZa.SGE.Siderurgia.Carvao.HashFiltroDataFinal"] = new DateTime(2032, 3, 1).ToString();
				pars["filtros"] = filtros.ToString();
				Assert.Contains("anterior", Erro(op(sessao, "Recuperar740", pars)));

				// The ticket list is itself a serialized BrabevexHashTable of AutoIds.
				BrabevexHashTable lista = new BrabevexHashTable();
				lista.Add(semNota);
				pars = new BrabevexHashTable();
				pars["listaTickets"] = lista.ToString();
				pars["tipoNota"] = "Nota Fiscal";
				ret = op(sessao, "ObterDadosParaNota975", pars);
				Assert.Null(Erro(ret));
				// The return value of this method is XML, turned back into a DataSet by
				// UtilidadesGn.XMLParaDataSet.
				DataSet dados = UtilidadesGn.XMLParaDataSet(Convert.ToString(ret.Tables["BrabevexPar"].Rows[0]["RetValue"]));
				// The unit price is expected to be value over volume: 2000 / 40 = 50.
				Assert.Equal(50m, Convert.ToDecimal(dados.Tables["Nota"].Rows[0]["PrecoUnitario"]));
				lista.Add(comComplemento);
				pars["listaTickets"] = lista.ToString();
				// Adding 6102, which already has an invoice, is expected to make the whole request
				// fail.
				Assert.Contains("já tem a nota", Erro(op(sessao, "ObterDadosParaNota975", pars)));
			}
		}

		/// <summary>Opens the screen as its menu entry does; modal boxes it shows are closed and their texts returned.</summary>
		private static object AbrirTela(string ns, string classe, int menu, List<string> mensagens)
		{
			// Builds a client application context that takes its report export folder from a new
			// server context, so the client and the server write to and read from the same folder.
			Brabevex.Client.Context.BrabevexApplicationContext app = new Brabevex.Client.Context.BrabevexApplicationContext();
			app.FullOnlineRptExpPath = new Brabevex.Server.Context.BrabevexApplicationContext().FullOnlineRptExpPath;
			ClientThread thread = new ClientThread(new Brabevex.Client.Context.BrabevexSessionContext(app));
			// The main form is loaded as the static skin before GetInfo and OpenSession; the menu
			// preparation below runs on this thread and session.
			thread.Presentation.LoadStaticSkin(new PelsaZa.SGE.Aplicacao.FrmPrincipal());
			Assert.NotNull(thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
			thread.OpenSession("admin", "admin", "");
			Brabevex.Client.Presentation.Forms.IFrmBrabevex frm = null;
			// A WinForms timer only ticks while a message loop runs, such as the one of a modal
			// ShowDialog. Every 200 ms it records the texts of each open modal form and cancels
			// it, so PrepareForm can return instead of blocking on a box.
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
			{
				timer.Tick += delegate
				{
					// The open forms are copied into a list first, because closing a form changes
					// Application.OpenForms while it is being enumerated.
					foreach (System.Windows.Forms.Form form in new List<System.Windows.Forms.Form>(System.Linq.Enumerable.Cast<System.Windows.Forms.Form>(System.Windows.Forms.Application.OpenForms)))
						if (form.Modal)
						{
							mensagens.Add(Textos(form));
							form.DialogResult = System.Windows.Forms.DialogResult.Cancel;
						}
				};
				timer.Start();
				// frm is passed by ref and is left null when preparing the screen fails; the menu
				// number picks the entry.
				Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE", ns, classe), ref frm, "", menu, thread);
			}
			// On failure the message carries the package, number, description and server exception
			// recorded on the client thread.
			Assert.True(frm != null, "[" + thread.Exception.Package + "," + thread.Exception.Number + "] " + thread.Exception.FullDescription + " " +
				(thread.Exception.SException == null ? "" : thread.Exception.SException.ToString()));
			return frm;
		}

		/// <summary>
		/// Joins the Text of a control with the texts of all its descendants, depth first and
		/// separated by spaces. This lets a test search a modal box's whole content for a phrase.
		/// </summary>
		private static string Textos(System.Windows.Forms.Control pai)
		{
			string texto = pai.Text;
			foreach (System.Windows.Forms.Control filho in pai.Controls)
				texto += " " + Textos(filho);
			return texto;
		}

		/// <summary>
		/// Opens the ticket selection screen from its menu, types supplier and dates into its
		/// fields, runs the search handler, and expects the one seeded ticket in the result list
		/// with no box shown.
		/// </summary>
		[Fact]
		public void ActSelecionarTicketsParaEmissaoOpensFromItsMenuAndListsTheTicketsTyped()
		{
			string empresa = "T" + Unico().Substring(0, 7);
			Credor fornecedor;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Empresa e = Novo(new Empresa(pb), x => x.Codigo = empresa);
				fornecedor = NovoCredor(pb, "Carvoaria " + Unico());
				fornecedor.Edit();
				fornecedor.EmpresaCredor = e;
				fornecedor.Update(true);
				Credor f = fornecedor;
				NotaFiscalEntrada nota = Novo(new NotaFiscalEntrada(pb), n => { n.Numero = 620; n.Fornecedor = f; n.DataEmissao = DateTime.Today; });
				Novo(new Ticket(pb), t => { t.Numero = 6201; t.FornecedorCarvao = f; t.DataFechamento = DateTime.Today; t.NFEGerada = nota; t.ValorTotalComplement = 80m; });
			}
			List<string> mensagens = new List<string>();
			System.Windows.Forms.Form tela = (System.Windows.Forms.Form)AbrirTela("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "ActSelecionarTicketsParaEmissao", 404, mensagens);
			// FormCompon is read by reflection from the form's runtime type; its Compons are
			// looked up by field name.
			Brabevex.Client.Component.Compounds.Forms.BrabevexForm form = (Brabevex.Client.Component.Compounds.Forms.BrabevexForm)tela.GetType().GetProperty("FormCompon").GetValue(tela, null);
			((Brabevex.Client.Component.Atomics.BrabevexField)form.Compons["Fornecedor"]).Validate(empresa + "." + fornecedor.Codigo);
			((Brabevex.Client.Component.Atomics.BrabevexField)form.Compons["DataInicial"]).Validate(DateTime.Today.AddDays(-1));
			((Brabevex.Client.Component.Atomics.BrabevexField)form.Compons["DataFinal"]).Validate(DateTime.Today);
			// The click handler is public but is looked up by name, since the screen is known here
			// only as a Form.
			tela.GetType().GetMethod("btnRecuperar_Click").Invoke(tela, new object[] { null, EventArgs.Empty });
			System.Windows.Forms.ListView grade = (System.Windows.Forms.ListView)tela.GetType().GetField("dgTicketsEncontrados",
				System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tela);
			Assert.Empty(mensagens);
			Assert.Single(grade.Items);
			// SubItems[1] is the ticket number column of the result list.
			Assert.Equal("6201", grade.Items[0].SubItems[1].Text);
			tela.Dispose();
		}

		/// <summary>
		/// Opens the payment ticket action from its menu and reaches the instalment grid's expanded
		/// parameter form, as if a new row were typed. It then checks that instalment number 1 is
		/// accepted by the field's validation.
		/// </summary>
		[Fact]
		public void ActImprimirTicketPagamentoCarvaoTakesAnInstalmentTypedInItsParameterScreen()
		{
			List<string> mensagens = new List<string>();
			System.Windows.Forms.Form tela = (System.Windows.Forms.Form)AbrirTela("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "ActImprimirTicketPagamentoCarvao", 399, mensagens);
			Brabevex.Client.Component.Compounds.BrabevexGrid grade = (Brabevex.Client.Component.Compounds.BrabevexGrid)tela.GetType().GetField("componDgParcelas",
				System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tela);
			// The second argument is declared as ref in GetExpandForm, so the lookup below asks
			// for its by-ref type; Invoke writes any change back into args.
			object[] args = { null, Brabevex.Event.TELOSOBJECT_EVENT_TYPE.SELECT, Brabevex.Event.TELOSOBJECT_EVENT_TYPE.NEW };
			Brabevex.Client.Presentation.Forms.IFrmBrabevexParameter expandida = (Brabevex.Client.Presentation.Forms.IFrmBrabevexParameter)grade.GetType().GetMethod("GetExpandForm",
				System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(BrabevexHashTable),
				typeof(Brabevex.Event.TELOSOBJECT_EVENT_TYPE).MakeByRefType(), typeof(Brabevex.Event.TELOSOBJECT_EVENT_TYPE) }, null).Invoke(grade, args);
			Brabevex.Client.Component.Compounds.Forms.BrabevexParameterForm par = expandida.FormCompon;
			System.Windows.Forms.Form parForm = (System.Windows.Forms.Form)par.Form;
			System.Windows.Forms.TextBox numero = (System.Windows.Forms.TextBox)parForm.GetType().GetField("cpoNumeroParcela",
				System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(parForm);
			// Text is set on the box and then its Validating handler is called by hand, with a
			// fresh CancelEventArgs whose Cancel shows whether the value was refused.
			numero.Text = "1";
			System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
			parForm.GetType().GetMethod("cpoNumeroParcela_Validating").Invoke(parForm, new object[] { numero, e });
			Brabevex.Client.Component.Atomics.BrabevexEditableComponent campo = (Brabevex.Client.Component.Atomics.BrabevexEditableComponent)par.Compons["NumeroParcela"];
			ClientThread hilo = par.Thread;
			// On refusal the message shows the field's PK and the error recorded on the parameter
			// form's thread.
			Assert.False(e.Cancel, "[" + campo.PKValue + "] " + hilo.Exception.Package + " " + hilo.Exception.Number + " " + hilo.Exception.FullDescription);
			Assert.Equal(1, Convert.ToInt32(campo.PKValue));
			Assert.Empty(mensagens);
			tela.Dispose();
		}

		/// <summary>
		/// Opens the entry scale voucher from its menu, then seeds a transporter with a driver and
		/// a banned creditor. It checks the two server methods the screen uses for driver and
		/// supplier checks.
		/// </summary>
		[Fact]
		public void FrmValeBalanceiroEntradaOpensFromItsMenuAndAnswersItsDriverAndSupplierChecks()
		{
			List<string> mensagens = new List<string>();
			System.Windows.Forms.Form tela = (System.Windows.Forms.Form)AbrirTela("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmValeBalanceiroEntrada", 433, mensagens);
			// Its search screen SelTicket (part 072) opens first, modal (the timer closes it): no other box is shown.
			Assert.All(mensagens, m => Assert.Contains("Critérios", m));
			// The screen is only opened to check its boxes; the server methods below are called
			// through a separate boundary session.
			tela.Dispose();
			string empresa = "V" + Unico().Substring(0, 7);
			int idMotorista, idBanido;
			Credor transportador;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Empresa e = Novo(new Empresa(pb), x => x.Codigo = empresa);
				transportador = NovoCredor(pb, "Transportes " + Unico());
				transportador.Edit();
				transportador.EmpresaCredor = e;
				transportador.Update(true);
				Credor t = transportador;
				// The driver's transporter is the creditor just tied to the new company.
				idMotorista = Novo(new Motorista(pb), m => m.Transportador = t).AutoId;
				// The banned creditor is made without a Pessoa, since only its Banido flag is
				// checked.
				idBanido = Novo(new Credor(pb), c => { c.Codigo = (short)new Random().Next(2000, 4000); c.Banido = true; }).AutoId;
			}
			string[] frm = { "", "FrmValeBalanceiroEntrada", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmValeBalanceiroEntrada", "", "frm:1799" };
			using (BrabevexBoundaryBroker sessao = Sessao(null))
			{
				// Calls a server method of the screen with one named argument and returns its raw
				// RetValue, failing on any error.
				Func<string, string, object, object> op = (metodo, nome, valor) =>
				{
					BrabevexHashTable pars = new BrabevexHashTable(1);
					pars[nome] = valor;
					DataSet ret = sessao.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(pars, BrabevexBoundaryBroker.MountThread(null)),
						new string[] { "BrabevexObject", "0", metodo }, frm);
					Assert.Null(Erro(ret));
					return ret.Tables["BrabevexPar"].Rows[0]["RetValue"];
				};
				// The transporter is expected back as its composite key, company code dot creditor
				// code.
				Assert.Equal(empresa + "." + transportador.Codigo, Convert.ToString(op("ObterTransportadorMotorista724", "idMotorista", idMotorista)));
				Assert.True(Convert.ToBoolean(op("VerificarFornecedorBanido1431", "idFornecedor", idBanido)));
				Assert.False(Convert.ToBoolean(op("VerificarFornecedorBanido1431", "idFornecedor", transportador.AutoId)));
			}
		}

		/// <summary>
		/// 409 from its menu: a supplier and a driver typed are described by their person's name (they have no description of their own),
		/// and a farm is typed by its number (the field's client check takes a number) and shows its name.
		/// </summary>
		[Fact]
		public void FrmTicketAntecipacaoDescribesTheSupplierDriverAndFarmTyped()
		{
			// nome ends both the supplier's person name and the driver's person name, "Motorista "
			// + nome, so the cleanup can delete both persons with one LIKE "%" + nome.
			string empresa = "V" + Unico().Substring(0, 7), nome = "Carvoaria " + Unico();
			Credor fornecedor;
			Motorista motorista;
			Fazenda fazenda;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Empresa e = Novo(new Empresa(pb), x => x.Codigo = empresa);
				fornecedor = NovoCredor(pb, nome);
				fornecedor.Edit();
				fornecedor.EmpresaCredor = e;
				fornecedor.Update(true);
				Pessoa pessoa = Novo(new Pessoa(pb), p => { p.Nome = "Motorista " + nome; p.Tipo = "F"; });
				motorista = Novo(new Motorista(pb), m => m.PessoaMotorista = pessoa);
				// The farm is typed by its AutoId, and its label is expected to show "Fazenda " +
				// nome.
				fazenda = Novo(new Fazenda(pb), f => f.Nome = "Fazenda " + nome);
			}
			System.Windows.Forms.Form tela = (System.Windows.Forms.Form)AbrirTela("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmTicketAntecipacao", 409, new List<string>());
			try
			{
				// The form is shown before New is clicked so its controls are created and can be
				// found and typed into.
				tela.Show();
				Responder(delegate { tela.GetType().GetMethod("btnBrabevexNew_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); });
				// Each Digitar argument is a field name and a value joined by "=".
				Digitar(tela, "FornecedorCarvao=" + empresa + "." + fornecedor.Codigo);
				Digitar(tela, "MotoristaVeiculo=" + motorista.AutoId);
				Digitar(tela, "FazendaOrigem=" + fazenda.AutoId);
				// Each typed field has a label named "lbl" + field + "PF". The supplier label is
				// expected to show nome, the driver label "Motorista " + nome and the farm label
				// "Fazenda " + nome.
				Assert.Equal(nome + "|Motorista " + nome + "|Fazenda " + nome, string.Join("|", System.Linq.Enumerable.Select(new[] { "FornecedorCarvao", "MotoristaVeiculo", "FazendaOrigem" },
					c => tela.Controls.Find("lbl" + c + "PF", true)[0].Text)));
			}
			finally
			{
				tela.Dispose();
				// Rows are deleted with the driver before the creditor and the persons, since the
				// driver points at a person.
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					pb.ExecuteNonQuery("delete from motoristas where autoid = @p0; delete from credores where autoid = @p1; delete from pessoas where nome like @p2; " +
						"delete from fazendas where autoid = @p3; delete from empresas where codigo = @p4", motorista.AutoId, fornecedor.AutoId, "%" + nome, fazenda.AutoId, empresa);
			}
		}

		/// <summary>408 from its menu: the Ticket field's search button opens SelTicket (part 072), whose pick brings the ticket back to the field.</summary>
		[Fact]
		public void FrmHistoricoAlteracaoTicketPicksItsTicketInSelTicket()
		{
			// id is assigned inside the seeding block and used by the cleanup.
			int numero = new Random().Next(100000, 999999999), id;
			string nova = "H" + Unico().Substring(0, 6);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// Reuses the first company with a code when there is one, or else makes one with
				// code nova. The cleanup deletes only companies with code nova, so a reused
				// company is left alone.
				DataTable primeira = pb.ExecuteQuery("select autoid from empresas where codigo is not null order by autoid limit 1");
				// When reused, the company is a Empresa object with only its AutoId set, enough
				// for the ticket's foreign key.
				Empresa empresa = primeira.Rows.Count > 0 ? new Empresa(pb) { AutoId = Convert.ToInt32(primeira.Rows[0][0]) } : Novo(new Empresa(pb), e => e.Codigo = nova);
				// The ticket is made with situation "B" and today's entry date so the search
				// screen can find it by number.
				id = Novo(new Ticket(pb), t => { t.Numero = numero; t.Situacao = "B"; t.DataEntrada = DateTime.Today; t.EmpresaTicket = empresa; }).AutoId;
			}
			System.Windows.Forms.Form tela = (System.Windows.Forms.Form)AbrirTela("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmHistoricoAlteracaoTicket", 408, new List<string>());
			try
			{
				tela.Show();
				Responder(delegate { tela.GetType().GetMethod("btnBrabevexNew_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); });
				// Clicking the field's search button opens the search screen; EscolherTicket types
				// the number there and picks the row. The collected messages are expected to be
				// empty.
				List<string> mensagens = ResponderBusca(() => ((System.Windows.Forms.Button)tela.Controls.Find("btnTicketAlterado", true)[0]).PerformClick(), busca => EscolherTicket(busca, numero));
				Assert.Empty(mensagens);
				// After the pick, the ticket number is expected in the Ticket field.
				Assert.Equal(numero.ToString(), tela.Controls.Find("cpoTicketAlterado", true)[0].Text);
			}
			finally
			{
				tela.Dispose();
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					pb.ExecuteNonQuery("delete from tickets where autoid = @p0; delete from empresas where codigo = @p1", id, nova);
			}
		}

		/// <summary>
		/// Seeds a creditor and a bank document of 1234.5 and prints the payment order with a
		/// validity after the document date. It then expects a validity before that date to be
		/// refused.
		/// </summary>
		[Fact]
		public void ActOrdemPagamentoPrintsTheOrderAndRefusesAValidityBeforeTheDocument()
		{
			int documento, beneficiario;
			string nome = "Fornecedor " + Unico();
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				beneficiario = NovoCredor(pb, nome).AutoId;
				documento = Novo(new DocumentoBancos(pb), d => { d.Numero = "OP" + Unico().Substring(0, 6); d.Data = new DateTime(2031, 5, 10); d.Valor = 1234.5m;
					d.Historico = "Adiantamento de carvão"; }).AutoId;
			}
			using (BrabevexBoundaryBroker sessao = Sessao(null))
			{
				DataSet ret = sessao.Process(Filtro(new Dictionary<string, object> { { "DocumentoBancos", documento }, { "Beneficiario", beneficiario },
					{ "validadeOrdemPagamento", new DateTime(2031, 5, 20) } }), new string[] { "", "3", "", "0" }, ORDEM);
				Assert.Null(Erro(ret));
				// The printed text is read from the CustomValue entry under this key, like the
				// payment ticket test does with its own key.
				ParametrosImpressao impressao = ParametrosImpressao.Desserializar(Custom(ret, "708ed9f3-4d5f-4f53-8eca-d6af999d589a"));
				Assert.Contains(nome, impressao.Texto);
				// pt-BR formatting groups thousands with a dot and uses a comma for decimals, so
				// 1234.5 prints as "1.234,50".
				Assert.Contains("1.234,50", impressao.Texto);
				ret = sessao.Process(Filtro(new Dictionary<string, object> { { "DocumentoBancos", documento }, { "Beneficiario", beneficiario },
					{ "validadeOrdemPagamento", new DateTime(2031, 5, 1) } }), new string[] { "", "3", "", "0" }, ORDEM);
				Assert.Contains("anterior", Erro(ret));
			}
		}

		/// <summary>
		/// Seeds two tickets in the reference month and one in the next month for one supplier,
		/// then checks the month's charcoal valued at the two prices given.
		/// </summary>
		[Fact]
		public void RptReceitasFazendasValuesTheMonthsCharcoalPerFarmAtTheMarketPrices()
		{
			string nome = "Fazendeiro " + Unico();
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Credor fornecedor = NovoCredor(pb, nome);
				foreach (int dia in new int[] { 3, 28 })
					Novo(new Ticket(pb), t => { t.Numero = new Random().Next(100000, 999999999); t.FornecedorCarvao = fornecedor; t.DataEntrada = new DateTime(2031, 7, dia);
						t.Metragem = 10m; t.PesoLiquido = 12500m; });
				Novo(new Ticket(pb), t => { t.Numero = new Random().Next(100000, 999999999); t.FornecedorCarvao = fornecedor; t.DataEntrada = new DateTime(2031, 8, 1);
					t.Metragem = 99m; t.PesoLiquido = 99000m; });
				RptReceitasFazendasSv sv = new RptReceitasFazendasSv(pb);
				// The two prices are 150 per tonne and 40 per MDC; only this supplier's row is
				// kept, by its unique name.
				DataRow[] rows = sv.Gerar(new DateTime(2031, 7, 15), 150m, 40m).Tables["ReceitasFazendas"].Select("Fornecedor = '" + nome + "'");
				Assert.Single(rows);
				// The ticket of the following month is excluded, so 2 tickets: MDC 10 + 10 = 20
				// and weight 12500 + 12500 = 25000 kg, 25 tonnes.
				Assert.Equal(2, Convert.ToInt32(rows[0]["Tickets"]));
				Assert.Equal(20m, Convert.ToDecimal(rows[0]["MDC"]));
				Assert.Equal(25m, Convert.ToDecimal(rows[0]["Toneladas"]));
				// Revenues are tonnes times price per tonne, 25 × 150 = 3750, and MDC times price
				// per MDC, 20 × 40 = 800.
				Assert.Equal(3750m, Convert.ToDecimal(rows[0]["ReceitaToneladas"]));
				Assert.Equal(800m, Convert.ToDecimal(rows[0]["ReceitaMDC"]));
				// DateTime.MinValue as the reference, and a price of zero, are each expected to
				// throw ArgumentException.
				Assert.Throws<ArgumentException>(() => sv.Gerar(DateTime.MinValue, 150m, 40m));
				Assert.Throws<ArgumentException>(() => sv.Gerar(new DateTime(2031, 7, 1), 0m, 40m));
			}
		}

		/// <summary>
		/// Seeds one supplier with a ticket and an invoice of 1000 with 23 of retained taxes,
		/// issued in one month and received in the next. It checks the contribution computed by
		/// rates against the amounts shown as retained.
		/// </summary>
		[Fact]
		public void RptContribuicaoSocialComputesByTheRatesOrShowsTheRetainedAmounts()
		{
			string nome = "Produtor " + Unico();
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Credor fornecedor = NovoCredor(pb, nome);
				Novo(new Ticket(pb), t => { t.Numero = new Random().Next(100000, 999999999); t.FornecedorCarvao = fornecedor; });
				Novo(new NotaFiscalEntrada(pb), n => { n.Numero = 88; n.Fornecedor = fornecedor; n.ValorTotal = 1000m; n.TotalImpostosRetidos = 23m;
					n.DataEmissao = new DateTime(2031, 6, 10); n.DataRecebimento = new DateTime(2031, 7, 2); });
				RptContribuicaoSocialSv sv = new RptContribuicaoSocialSv(pb);
				// In "CALC" mode the rates 0.021 and 0.002 apply to the invoice value: 1000 ×
				// 0.021 = 21 INSS and 1000 × 0.002 = 2 for other entities.
				DataRow[] calc = sv.Gerar("E", new DateTime(2031, 6, 1), new DateTime(2031, 6, 30), null, "CALC", false, 0, false, 0.021m, 0.002m)
					.Tables["ContribuicaoSocial"].Select("Fornecedor = '" + nome + "'");
				Assert.Single(calc);
				Assert.Equal(21m, Convert.ToDecimal(calc[0]["INSS"]));
				Assert.Equal(2m, Convert.ToDecimal(calc[0]["OutrasEntidades"]));
				// In "IRNF" mode, with the retained flag set, the INSS column is expected to show
				// the 23 recorded on the invoice instead of a computed amount.
				DataRow[] retido = sv.Gerar("E", new DateTime(2031, 6, 1), new DateTime(2031, 6, 30), null, "IRNF", false, 0, true, 0m, 0m)
					.Tables["ContribuicaoSocial"].Select("Fornecedor = '" + nome + "'");
				Assert.Equal(23m, Convert.ToDecimal(retido[0]["INSS"]));
				// With "R" in place of "E", the same issue month is expected to list nothing for
				// this supplier, whose invoice was received in the following month.
				Assert.Empty(sv.Gerar("R", new DateTime(2031, 6, 1), new DateTime(2031, 6, 30), null, "IRNF", false, 0, true, 0m, 0m)
					.Tables["ContribuicaoSocial"].Select("Fornecedor = '" + nome + "'"));
				// Swapped dates throw ArgumentException, and so do zero rates in "CALC" mode.
				Assert.Throws<ArgumentException>(() => sv.Gerar("E", new DateTime(2031, 6, 30), new DateTime(2031, 6, 1), null, "CALC", false, 0, false, 2.1m, 0.2m));
				Assert.Throws<ArgumentException>(() => sv.Gerar("E", new DateTime(2031, 6, 1), new DateTime(2031, 6, 30), null, "CALC", false, 0, false, 0m, 0m));
			}
		}
			/// <summary>
			/// Seeds ticket 7001 with 50 of volume, discounts of 2 and 0.5, a measurer and an entry
			/// date in the previous month, and ticket 7002 with 40 of volume and no discounts. It
			/// then varies the filter fields of the volume discounts report.
			/// </summary>
			[Fact]
		public void RptDescontosVolumeListsTheTicketDiscountsByTheChosenDateAndResponsible()
		{
			string nome = "Carvoeiro " + Unico();
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Credor fornecedor = NovoCredor(pb, nome);
				Responsavel metreiro = Novo(new Responsavel(pb), r => { r.Codigo = "M" + Unico().Substring(0, 6); r.Nome = "Metreiro"; });
				Novo(new Ticket(pb), t => { t.Numero = 7001; t.FornecedorCarvao = fornecedor; t.DataSaida = new DateTime(2031, 9, 5); t.DataEntrada = new DateTime(2031, 8, 30);
					t.Metragem = 50m; t.DescontoTerra = 2m; t.DescontoTico = 0.5m; t.PesoLiquido = 12000m; t.Metreiro = metreiro; });
				Novo(new Ticket(pb), t => { t.Numero = 7002; t.FornecedorCarvao = fornecedor; t.DataSaida = new DateTime(2031, 9, 6); t.Metragem = 40m; t.PesoLiquido = 9000m; });
				RptDescontosVolumeSv sv = new RptDescontosVolumeSv(pb);
				RptDescontosVolumeSv.Filtros f = new RptDescontosVolumeSv.Filtros { Inicio = new DateTime(2031, 9, 1), Fim = new DateTime(2031, 9, 30), Fornecedor = fornecedor.AutoId };
				DataTable gaiola = sv.Gerar(f);
				Assert.Equal(2, gaiola.Rows.Count);
				// The first row is 7001, whose net volume is 50 - 2 - 0.5 = 47.5.
				Assert.Equal(47.5m, Convert.ToDecimal(gaiola.Rows[0]["VolumeLiquido"]));
				f.SomenteImpuros = true;
				// SomenteImpuros keeps only tickets with discounts, here 7001.
				Assert.Single(sv.Gerar(f).Rows);
				f.SomenteImpuros = false;
				f.DataBase = "E";
				// With the entry date as the base, neither ticket falls in the period: 7001
				// entered the month before and 7002 has no entry date.
				Assert.Empty(sv.Gerar(f).Rows);
				f.DataBase = "S";
				f.Visao = "P";
				// View "P" groups by supplier: one group named after the supplier, with weight
				// 12000 + 9000 = 21000.
				DataTable peso = sv.Gerar(f);
				Assert.Single(peso.Rows);
				Assert.Equal(nome, Convert.ToString(peso.Rows[0]["Grupo"]));
				Assert.Equal(21000m, Convert.ToDecimal(peso.Rows[0]["PesoLiquido"]));
				f.Visao = "G";
				f.Responsavel = metreiro.AutoId;
				// A responsible without any role flag set is expected to throw ArgumentException;
				// once Metreiro is set, only 7001, which has that measurer, remains.
				Assert.Throws<ArgumentException>(() => sv.Gerar(f));
				f.Metreiro = true;
				Assert.Single(sv.Gerar(f).Rows);
				// GerarCSV returns a file name relative to the session's report export folder, and
				// the file is expected to exist there.
				Assert.True(File.Exists(Path.Combine(pb.Thread.Session.Application.FullOnlineRptExpPath, sv.GerarCSV(f))));
			}
		}

		/// <summary>440 from its menu row: the responsible typed is the biller of one ticket and the alarm releaser of another
		/// ("Considerar faturista" and "Considerar liberador de alarme" start ticked); both are listed, the third ticket is not.</summary>
		[Fact]
		public void RptDescontosVolumeFromItsMenuKeepsTheTicketsOfTheBillerAndTheAlarmReleaserTyped()
		{
			// The three tickets get fixed numbers 99141 to 99143 on one far-future day, so the
			// report filtered on that day shows only them; the cleanup deletes them by those
			// numbers.
			string codigo = "F" + Unico().Substring(0, 6);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Responsavel r = Novo(new Responsavel(pb), x => { x.Codigo = codigo; x.Nome = "Faturista"; });
				foreach (int n in new int[] { 99141, 99142, 99143 })
					Novo(new Ticket(pb), t => { t.Numero = n; t.DataSaida = new DateTime(2047, 3, 9); t.Metragem = 10m;
						t.Faturista = n == 99141 ? r : null; t.LiberadorAlarme = n == 99142 ? r : null; });
			}
			// The variable is pointed at /bin/true, a command that exits at once, before the
			// screen is opened.
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", "/bin/true");
			List<string> mensagens = new List<string>();
			System.Windows.Forms.Form tela = (System.Windows.Forms.Form)AbrirTela("PelsaZa.SGE.Siderurgia.Carvao.Relatorios", "RptDescontosVolume", 440, mensagens);
			// The report page is looked for in the server's export folder, the same folder
			// AbrirTela gives the client.
			string pasta = new Brabevex.Server.Context.BrabevexApplicationContext().FullOnlineRptExpPath, pagina = "";
			try {
				foreach (string digitado in new string[] { "DataInicial=09/03/2047", "DataFinal=09/03/2047", "ResponsavelEnvolvido=" + codigo })
					Digitar(tela, digitado);
				// Files written from one second before the visualize click onward count as this
				// run's output; of several such files, the last one enumerated wins.
				DateTime antes = DateTime.Now.AddSeconds(-1);
				mensagens.AddRange(Responder(delegate { ((PelsaZa.SGE.Siderurgia.Carvao.Relatorios.RptDescontosVolume)tela).FormCompon.Visualize_Click(null, null); }));
				foreach (string f in Directory.GetFiles(pasta, "RptDescontosVolume*.html"))
					if (File.GetLastWriteTime(f) >= antes)
						pagina = File.ReadAllText(f);
				// The biller's ticket and the alarm releaser's ticket are expected on the page;
				// the messages shown are the failure text.
				Assert.True(pagina.Contains("99141") && pagina.Contains("99142"), string.Join(" | ", mensagens));
				// The third ticket has neither role set to the responsible, so it is expected to
				// be absent.
				Assert.DoesNotContain("99143", pagina);
			}
			finally {
				tela.Dispose();
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					pb.ExecuteNonQuery("delete from tickets where numero in (99141, 99142, 99143); delete from responsaveis where codigo = @p0", codigo);
			}
		}
			/// <summary>
			/// Seeds three tickets 81001 to 81003 for one supplier, with entry days 1 to 3 and
			/// weights of 1000 times that day. It checks the full listing, a filtered range and the
			/// refused options.
			/// </summary>
			[Fact]
		public void RptListagemTicketsListsTheSuppliersTicketsInTheRangeAndRefusesUnrecordedOptions()
		{
			string nome = "Listado " + Unico();
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Credor fornecedor = NovoCredor(pb, nome);
				foreach (int numero in new int[] { 81001, 81002, 81003 })
					Novo(new Ticket(pb), t => { t.Numero = numero; t.FornecedorCarvao = fornecedor; t.DataEntrada = new DateTime(2031, 10, numero - 81000); t.PesoLiquido = 1000m * (numero - 81000); });
				RptListagemTicketsSv sv = new RptListagemTicketsSv(pb);
				// Option "1" with zero number limits and DateTime.MinValue dates lists all three
				// tickets.
				DataTable todos = sv.Gerar("1", fornecedor.AutoId, 0, 0, DateTime.MinValue, DateTime.MinValue, false);
				Assert.Equal(3, todos.Rows.Count);
				Assert.Equal(nome, Convert.ToString(todos.Rows[0]["Fornecedor"]));
				// A starting number of 81002 drops 81001, and an end date of day 2 drops 81003,
				// leaving only 81002.
				DataTable faixa = sv.Gerar("1", fornecedor.AutoId, 81002, 0, DateTime.MinValue, new DateTime(2031, 10, 2), true);
				Assert.Single(faixa.Rows);
				Assert.Equal(81002, Convert.ToInt32(faixa.Rows[0]["Numero"]));
				// With the last flag true, the Fornecedor column is expected to be empty.
				Assert.Equal("", Convert.ToString(faixa.Rows[0]["Fornecedor"]));
				// Option "2" throws ArgumentException, and so does a starting number above the
				// ending number (9 > 1).
				Assert.Throws<ArgumentException>(() => sv.Gerar("2", fornecedor.AutoId, 0, 0, DateTime.MinValue, DateTime.MinValue, false));
				Assert.Throws<ArgumentException>(() => sv.Gerar("1", 0, 9, 1, DateTime.MinValue, DateTime.MinValue, false));
			}
		}

		/// <summary>222's "Enviar por E-mail" mails the report's document to the recipient typed, through 063's ControleEmail on the configured port (stubs/Smtp),
		/// its accented body kept as sent.</summary>
		[Fact]
		public void RptResumoGeralNotasFiscaisCarvaoSendsTheReportByEmail()
		{
			string pasta = Path.Combine(Path.GetTempPath(), "sge-carvao-telas-" + Guid.NewGuid().ToString("N"));
			string[] rpt = { "", "RptResumoGeralNotasFiscaisCarvao", "PelsaZa.SGE.Siderurgia.Carvao.Relatorios", "RptResumoGeralNotasFiscaisCarvao", "", "frm:3615" };
			using (SmtpStandIn.SmtpServer servidor = new SmtpStandIn.SmtpServer(0, pasta))
			using (BrabevexBoundaryBroker sessao = Sessao(null))
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				pb.ExecuteNonQuery("insert into configuracoesemail (servidorsmtp, porta, emailremetente, usarautenticacao) values ('127.0.0.1', @p0, 'carvao@h18f.com.br', false)", servidor.Port);
				try
				{
					// The report runs for the period with EnviarPorEmail set; only the absence of
					// an error is checked here, and the mail itself is read afterwards.
					Assert.Null(Erro(sessao.Process(Filtro(new Dictionary<string, object> { { "DataInicial", new DateTime(2032, 3, 1) }, { "DataFinal", new DateTime(2032, 3, 31) },
						{ "DataReferencia", new DateTime(2032, 3, 31) }, { "EnviarPorEmail", true }, { "EmailDestinatario", "fornecedor@h18f.com.br" } }), new string[] { "", "3", "", "0" }, rpt)));
				}
				finally
				{
					pb.ExecuteNonQuery("delete from configuracoesemail where emailremetente = 'carvao@h18f.com.br'");
				}
				// the mail's body is in the program's charset (Encoding.Default: Latin-1 under the README's locale), its bytes kept as sent
				string mensagem = File.ReadAllText(Assert.Single(Directory.GetFiles(pasta, "*.eml")), System.Text.Encoding.Default);
				Assert.Contains("X-Envelope-To: fornecedor@h18f.com.br", mensagem);
				Assert.Contains("RptResumoGeralNotasFiscaisCarvao_", mensagem);
				Assert.Contains("notas fiscais de carvão em anexo", mensagem); // kept as ASCII it read "carv??o"
			}
			Directory.Delete(pasta, true);
		}

		/// <summary>FrmTicket (menu 1748) on a ticket found in its search: once Alarmado is checked, the save asks for the alarm's observation.</summary>
		[Fact]
		public void FrmTicketAlarmedAsksForTheAlarmsObservation()
		{
			// The rows are inserted by SQL with the same short code as company code, vehicle plate
			// and responsible code, and are deleted by their AutoIds afterwards.
			string codigo = "A" + Guid.NewGuid().ToString("N").Substring(0, 6);
			int numero = new Random().Next(100000, 999999999), empresa, veiculo, balanceiro, id;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				empresa = Convert.ToInt32(pb.ExecuteQuery("insert into empresas (codigo) values (@p0) returning autoid", codigo).Rows[0][0]);
				veiculo = Convert.ToInt32(pb.ExecuteQuery("insert into veiculos (placa) values (@p0) returning autoid", codigo).Rows[0][0]);
				balanceiro = Convert.ToInt32(pb.ExecuteQuery("insert into responsaveis (codigo, nome) values (@p0, 'Balanceiro') returning autoid", codigo).Rows[0][0]);
				Ticket t = new Ticket(pb);
				t.CreateNew();
				t.Numero = numero;
				t.Situacao = "B";
				t.DataEntrada = DateTime.Today;
				t.HoraEntrada = "08:00";
				t.PesoBruto = 30000m;
				t.EmpresaTicket = new Empresa(pb) { AutoId = empresa };
				t.PlacaVeiculo = new Veiculo(pb) { AutoId = veiculo };
				t.BalanceiroEntrada = new Responsavel(pb) { AutoId = balanceiro };
				t.Update(true);
				id = t.AutoId;
			}
			// The client thread is logged in, and its current company is set to the new company
			// before the ticket screen is opened on the ticket's number.
			ClientThread thread = Logado();
			thread.Session.CustomValue["EmpresaCorrente"] = codigo;
			System.Windows.Forms.Form tela = CarvaoTicketTests.AbrirNoTicket(thread, "FrmTicket", 1748, numero);
			// The persistence broker stays open across the test so the final check and the cleanup
			// use the same broker.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				try
				{
					Assert.NotNull(tela);
					tela.Show();
					Responder(() => tela.GetType().GetMethod("btnBrabevexEdit_Click").Invoke(tela, new object[] { null, EventArgs.Empty }));
					Func<string, System.Windows.Forms.Control> cpo = nome => (System.Windows.Forms.Control)tela.GetType().GetField(nome, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tela);
					// OnValidating is protected on Control, so it is called by reflection to run
					// the field's validation as leaving the box would.
					Action<System.Windows.Forms.Control> sair = caixa => typeof(System.Windows.Forms.Control).GetMethod("OnValidating", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
						.Invoke(caixa, new object[] { new System.ComponentModel.CancelEventArgs() });
					((System.Windows.Forms.CheckBox)cpo("cpoAlarmado")).Checked = true;
					sair(cpo("cpoAlarmado"));
					// The first save with Alarmado checked and no observation is expected to show
					// a box naming the alarm observation field.
					List<string> mensagens = Responder(() => tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }));
					Assert.Contains(mensagens, m => m.Contains("Observacao Alarme"));
					cpo("cpoObservacaoAlarme").Text = "Tara conferida";
					sair(cpo("cpoObservacaoAlarme"));
					mensagens = Responder(() => tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }));
					Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
					// The saved row is expected to read "True Tara conferida", the alarm flag and
					// observation joined by a space.
					Assert.Equal("True Tara conferida", string.Join(" ", pb.ExecuteQuery("select alarmado, observacaoalarme from tickets where autoid = @p0", id).Rows[0].ItemArray));
				}
				finally
				{
					tela?.Dispose();
					// Deletes the ticket before the vehicle, responsible and company it points at.
					pb.ExecuteNonQuery("delete from tickets where autoid = @p0; delete from veiculos where autoid = @p1; delete from responsaveis where autoid = @p2; delete from empresas where autoid = @p3",
						id, veiculo, balanceiro, empresa);
				}
		}

		/// <summary>FrmTicket (menu 1748) in edit mode: "Importar NFe" opens the file dialog, and the NF-e XML chosen fills the supplier invoice's fields.</summary>
		[Fact]
		public void FrmTicketImportarNFeFillsTheSupplierInvoiceFromTheXmlChosen()
		{
			// The access key is placed after "NFe" in the infNFe Id, and is expected back
			// unchanged in the access key field.
			string codigo = "N" + Guid.NewGuid().ToString("N").Substring(0, 6), chave = "31261212345678000190550030000005871000005870";
			string arquivo = Path.Combine(Path.GetTempPath(), codigo + ".xml");
			// A minimal NF-e document: series 3, number 587, issued yesterday, one item of 45.5 at
			// 120.00, so the total is 45.5 × 120 = 5460.00.
			File.WriteAllText(arquivo, "<nfeProc xmlns=\"http://www.portalfiscal.inf.br/nfe\"><NFe><infNFe Id=\"NFe" + chave + "\"><ide><serie>3</serie><nNF>587</nNF><dhEmi>"
				+ DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd") + "T08:00:00-03:00</dhEmi></ide><det nItem=\"1\"><prod><qCom>45.5</qCom><vUnCom>120.00</vUnCom></prod></det>"
				+ "<total><ICMSTot><vBC>5460.00</vBC><vICMS>655.20</vICMS><vNF>5460.00</vNF></ICMSTot></total></infNFe></NFe></nfeProc>");
			int numero = new Random().Next(100000, 999999999), empresa, veiculo, id;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				empresa = Convert.ToInt32(pb.ExecuteQuery("insert into empresas (codigo) values (@p0) returning autoid", codigo).Rows[0][0]);
				veiculo = Convert.ToInt32(pb.ExecuteQuery("insert into veiculos (placa) values (@p0) returning autoid", codigo).Rows[0][0]);
				Ticket t = new Ticket(pb);
				t.CreateNew();
				t.Numero = numero;
				t.Situacao = "B";
				t.DataEntrada = DateTime.Today;
				t.HoraEntrada = "08:00";
				t.EmpresaTicket = new Empresa(pb) { AutoId = empresa };
				t.PlacaVeiculo = new Veiculo(pb) { AutoId = veiculo };
				t.Update(true);
				id = t.AutoId;
			}
			ClientThread thread = Logado();
			thread.Session.CustomValue["EmpresaCorrente"] = codigo;
			System.Windows.Forms.Form tela = CarvaoTicketTests.AbrirNoTicket(thread, "FrmTicket", 1748, numero);
			try
			{
				Assert.NotNull(tela);
				tela.Show();
				Responder(() => tela.GetType().GetMethod("btnBrabevexEdit_Click").Invoke(tela, new object[] { null, EventArgs.Empty }));
				Func<string, System.Windows.Forms.Control> cpo = nome => (System.Windows.Forms.Control)tela.GetType().GetField(nome, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tela);
				((System.Windows.Forms.TabControl)cpo("cpoTabs")).SelectedTab = (System.Windows.Forms.TabPage)cpo("cpoTabNotasFiscais");
				// Set only when the dialog callback found the name box and the Open button and
				// typed into them; the final assertion requires it.
				bool escolhido = false;
				// Mono's file dialog: its file-name box is the editable ComboBox, its Open button confirms; the folder is opened first, as a user
				// does (a full path typed while the dialog shows a folder not on disk, as its saved last folder may be, hangs it).
				List<string> mensagens = Responder(() => ((System.Windows.Forms.Button)cpo("btnImportarNFe")).PerformClick(), dialogo =>
				{
					// The plain editable ComboBox is taken as the file-name box; subclasses and
					// drop-down-list combos are skipped.
					System.Windows.Forms.ComboBox nome = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.OfType<System.Windows.Forms.ComboBox>(dialogo.Controls),
						c => c.GetType() == typeof(System.Windows.Forms.ComboBox) && c.DropDownStyle != System.Windows.Forms.ComboBoxStyle.DropDownList);
					System.Windows.Forms.Button abrir = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.OfType<System.Windows.Forms.Button>(dialogo.Controls), b => b.Text == "Open" || b.Text == "Abrir");
					// Returning false leaves the dialog as found, and escolhido stays false.
					if (nome == null || abrir == null)
						return false;
					foreach (string digitado in new[] { Path.GetDirectoryName(arquivo), Path.GetFileName(arquivo) })
					{
						nome.Text = digitado;
						abrir.PerformClick();
					}
					return escolhido = true;
				});
				Assert.True(escolhido && mensagens.Count == 0, string.Join(" | ", mensagens));
				// The supplier invoice number, series and access key are expected from the XML:
				// "587", "3" and the key.
				Assert.Equal("587 3 " + chave, cpo("cpoNFFNumero").Text + " " + cpo("cpoNFFSerie").Text + " " + cpo("cpoNFFChaveAcessoNFe").Text);
			}
			finally
			{
				tela?.Dispose();
				// The XML file is deleted together with the seeded rows.
				File.Delete(arquivo);
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					pb.ExecuteNonQuery("delete from tickets where autoid = @p0; delete from veiculos where autoid = @p1; delete from empresas where autoid = @p2", id, veiculo, empresa);
			}
		}

		/// <summary>In SelTicket: the ticket of that number typed, Pesquisar, and its row chosen.</summary>
		private static void EscolherTicket(object busca, int numero)
		{
			// Reads a private instance field of the search screen by name.
			Func<string, object> campo = nome => busca.GetType().GetField(nome, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(busca);
			((System.Windows.Forms.TextBox)campo("cpoNumero")).Text = numero.ToString();
			((Brabevex.Client.Component.Atomics.BrabevexField)campo("componNumero")).Validate(numero.ToString());
			// The number is first set on the text box and validated on its component, so the
			// search runs with it.
			Responder(() => ((System.Windows.Forms.Button)campo("btnBrabevexRecover")).PerformClick());
			System.Windows.Forms.ListView lista = (System.Windows.Forms.ListView)campo("dgBrabevexObjs");
			// The first row is selected only when the search found something; the select handler
			// is invoked either way.
			if (lista.Items.Count > 0)
				lista.Items[0].Selected = true;
			busca.GetType().GetMethod("dgBrabevexObjs_Select_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
		}
	}
}
