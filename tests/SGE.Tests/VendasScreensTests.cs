/*
 * Exercises sales and invoice screens and their server classes against a live database, with each
 * test seeding its own rows and deleting them afterwards. xUnit builds a new instance for every
 * test, so the constructor's seed data and the Dispose cleanup run around each test. A random
 * suffix on codes and names keeps each instance's rows apart. Generic forms are driven through an
 * in-process boundary broker that mounts, saves and searches object trees. Real screens are opened
 * from a client session menu, fields are typed through their focus and validation handlers, and
 * report pages are captured through a shell script named by MONO_HELP_VIEWER.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Aplicacao;
using PelsaZa.SGE.Vendas.Relatorio;
using PelsaZa.SGE.Vendas.RelatorioSv;
using Xunit;
using static SGE.Tests.RegistroTeste;
using ClientApp = Brabevex.Client.Context.BrabevexApplicationContext;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;

namespace SGE.Tests
{
	/// <summary>
	/// Sales screens: FrmHistoricoPedido (121, generic server form over HistoricoPedido) through the in-process
	/// boundary, RptContaCorrenteAgenteComercial (186) through its screen and RptContaCorrenteAgenteComercialSv's rules.
	/// Agent "VS" + suffix, its clients, order and statuses are the test's own rows.
	/// </summary>
	public class VendasScreensTests : IDisposable
	{
		/// <summary>
		/// Used both as the table name inside the object tree and as the object name in every key
		/// array sent to the boundary for the order history form.
		/// </summary>
		private const string OBJ = "HistoricoPedido";
		/// <summary>
		/// Full entity type name, passed as the third element of the mount and fill keys so the
		/// boundary knows which entity backs the tree.
		/// </summary>
		private const string ENTIDADE = "PelsaZa.SGE.Entidade.HistoricoPedido";
		/// <summary>
		/// Screen descriptor sent with every boundary call for the order history form. Its last
		/// element repeats OBJ, the way the other descriptors in this class end with their own
		/// object name.
		/// </summary>
		private static readonly string[] FRM = { "", "FrmHistoricoPedido", "PelsaZa.SGE.Vendas.Fronteira", "FrmHistoricoPedido", "", "frm:3951", OBJ };
		/// <summary>
		/// Six hex characters from a fresh GUID, so each test instance gets its own. It is appended
		/// to codes and names so that lookups and cleanup by name or code touch only this
		/// instance's rows. Slices of it are used where a column takes a shorter code.
		/// </summary>
		private readonly string sufixo = Guid.NewGuid().ToString("N").Substring(0, 6);
		/// <summary>
		/// One persistence broker per instance, used for all direct SQL: seeding, reading back
		/// results and cleanup. Its thread is also handed to the parameter helpers in the operation
		/// tests, and Dispose releases it last.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
		/// <summary>
		/// Ids of the seeded agent, order and the two statuses. They are set once in the
		/// constructor and read by tests and by Dispose.
		/// </summary>
		private readonly int agente, pedido, aprovado, cancelado;

		public VendasScreensTests()
		{
			// One batch seeds every shared row, with @p0 to @p5 bound by position to the trailing
			// arguments. The status codes are one letter plus the suffix's first character. The
			// order number is 900000 plus Random.Next(99999), which is 0 to 99998. Client rows are
			// made by selecting the two persons by their suffixed names, so each new person gets
			// exactly one client. Two movement types are added, one credit 'C' and one debit 'D'.
			pb.ExecuteNonQuery("insert into agentescomerciais (codigo, descricao) values (@p0, 'Agente de teste');" +
				"insert into situacoesvenda (codigo, descricao) values (@p1, 'Aprovado teste'), (@p2, 'Cancelado teste');" +
				"insert into pedidos (numero) values (@p3);" +
				"insert into tiposmovtoccagentecomercial (debitocredito) values ('C'), ('D');" +
				"insert into pessoas (nome) values (@p4), (@p5);" +
				"insert into clientes (pessoacliente) select autoid from pessoas where nome in (@p4, @p5)",
				"VS" + sufixo, "A" + sufixo.Substring(0, 1), "B" + sufixo.Substring(0, 1), 900000 + new Random().Next(99999), "Alfa " + sufixo, "Beta " + sufixo);
			// Read back by the agent's suffixed code, which only this instance inserted.
			agente = Id("select autoid from agentescomerciais where codigo = @p0", "VS" + sufixo);
			// max(autoid) takes the newest order row, the one the batch above just inserted.
			pedido = Id("select max(autoid) from pedidos");
			// The descriptions are shared by every instance, so max(autoid) is what selects the
			// status row this batch just inserted.
			aprovado = Id("select max(autoid) from situacoesvenda where descricao = 'Aprovado teste'");
			cancelado = Id("select max(autoid) from situacoesvenda where descricao = 'Cancelado teste'");
			// Agent movements behind the statement tests. The January credit of 500 lies before
			// the February period, so it becomes the opening balance. In February Beta is credited
			// 1000, Alfa is debited 200 and then credited 300, so the period closes at 500 + 1000
			// - 200 + 300 = 1600.
			Movimento(1, false, new DateTime(2024, 1, 20), "C", 500m, "Alfa");
			Movimento(2, false, new DateTime(2024, 2, 5), "C", 1000m, "Beta");
			Movimento(3, false, new DateTime(2024, 2, 10), "D", 200m, "Alfa");
			// Flagged cancelled. The large 9999 value makes its absence easy to check in the
			// totals and in the report HTML.
			Movimento(4, true, new DateTime(2024, 2, 11), "C", 9999m, "Alfa");
			Movimento(5, false, new DateTime(2024, 2, 20), "C", 300m, "Alfa");
		}

		/// <summary>
		/// Returns the first column of the first row as an int. It serves both plain selects and
		/// "insert ... returning autoid". An empty result throws on Rows[0], and a null value, such
		/// as max over no rows, throws in Convert.ToInt32.
		/// </summary>
		private int Id(string sql, params object[] pars)
		{
			return Convert.ToInt32(pb.ExecuteQuery(sql, pars).Rows[0][0]);
		}

		private void Movimento(int seq, bool cancelado, DateTime data, string dc, decimal valor, string cliente)
		{
			// Insert-select: the movement type is the newest type row with the given D/C flag,
			// which is the one the constructor added. The client is found by joining clientes to
			// pessoas on the suffixed person name, so an unknown name inserts nothing and raises
			// no error. historico becomes 'Mov ' followed by the sequence number, for example "Mov
			// 3", which the analytic view test lists.
			pb.ExecuteNonQuery("insert into movimentosccagentecomercial (agentecomercialmovimento, sequencial, cancelado, datadocumento, historico, " +
				"tipodomovimento, valor, cliente) select @p0, @p1, @p2, @p3, 'Mov ' || @p1, (select max(autoid) from tiposmovtoccagentecomercial " +
				"where debitocredito = @p4), @p5, c.autoid from clientes c join pessoas p on p.autoid = c.pessoacliente where p.nome = @p6",
				agente, seq, cancelado, data, dc, valor, cliente + " " + sufixo);
		}

		public void Dispose()
		{
			// Rows that point at others go first: movements referencing the agent and history
			// entries referencing the order. Then the agent, the order and both statuses are
			// deleted. Last come clients and persons whose name ends in a space plus this
			// instance's suffix. That LIKE pattern matches every person this instance named with
			// the suffix, including ones a test inserted itself.
			pb.ExecuteNonQuery("delete from movimentosccagentecomercial where agentecomercialmovimento = @p0; delete from historicospedido where pedidoorigem = @p1;" +
				"delete from agentescomerciais where autoid = @p0; delete from pedidos where autoid = @p1; delete from situacoesvenda where autoid in (@p2, @p3);" +
				"delete from clientes where pessoacliente in (select autoid from pessoas where nome like @p4); delete from pessoas where nome like @p4",
				agente, pedido, aprovado, cancelado, "% " + sufixo);
			// Disposed last because the cleanup statement above runs through it.
			pb.Dispose();
		}

		// ---- FrmHistoricoPedido through the in-process boundary ----

		private static void NoException(DataSet ret)
		{
			// Boundary calls report failure by returning a table named "Exception" instead of
			// throwing. Any row there fails the assert, and the first row's Description becomes
			// the failure message.
			bool exc = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(exc, exc ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "");
		}

		private static DataRow Save(BrabevexBoundaryBroker boundary, DataSet tree, int ev)
		{
			DataTable table = tree.Tables[OBJ];
			// The mounted schema does not always carry the event column, so it is added as a short
			// when missing. On a cloned tree it is already present and is left alone.
			if (!table.Columns.Contains("BrabevexObj_Ev"))
				table.Columns.Add("BrabevexObj_Ev", typeof(short));
			// Only row 0 gets the event code: 1 inserts, 2 updates, 3 deletes. Every tree passed
			// here holds exactly one row.
			table.Rows[0]["BrabevexObj_Ev"] = (short)ev;
			// Saves through the same descriptor the tree was mounted with. The key array names the
			// object and index twice.
			DataSet ret = boundary.UpdateObjectTree(tree, new string[] { OBJ, "0", OBJ, "0" }, FRM, "", null);
			NoException(ret);
			// Returns the first row the boundary sends back, which reflects the saved state. After
			// a delete the table is absent or empty, so the result is null, which the delete
			// assertions rely on.
			return ret.Tables.Contains(OBJ) && ret.Tables[OBJ].Rows.Count > 0 ? ret.Tables[OBJ].Rows[0] : null;
		}

		private static DataTable Search(BrabevexBoundaryBroker boundary, string field, object value)
		{
			// Builds a filter set with one main row carrying a single simple field condition on
			// the given field.
			DataSet filters = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), field, value, filters);
			// FillObjectTree runs the search for this entity and screen. Matching rows come back
			// in the table named after the object.
			DataSet ret = boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" }, new string[] { OBJ, "0", ENTIDADE }, FRM, "", null);
			NoException(ret);
			return ret.Tables[OBJ];
		}

		[Fact]
		public void FrmHistoricoPedidoCreatesEditsAndDeletesAnOrdersStatusEntry()
		{
			// Session data the broker logs in with. Columns added without a type default to
			// string.
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			// Values follow the column order: session id, user, password, culture and an empty
			// suffix.
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			// The using block disposes the broker even when an assertion inside fails.
			using (BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(session))
			{
				// Mounting returns the empty tree schema for the entity, which the new row is then
				// built on.
				DataSet tree = boundary.MountObjectTree(new string[] { OBJ, "0", ENTIDADE }, FRM, null);
				NoException(tree);
				// Removed before saving, as Gravar also does. DataTableCollection.Remove throws
				// when the table is missing, so this form's mount must return it.
				tree.Tables.Remove("CustomValue");
				// A new history entry records the order, the status it points to, the registering
				// user and the date. AutoId is left for the server to assign.
				DataRow row = tree.Tables[OBJ].NewRow();
				row["PedidoOrigem"] = pedido;
				row["SituacaoApontada"] = aprovado;
				row["BrabevexRgUs"] = "admin";
				row["Data"] = new DateTime(2024, 2, 15);
				tree.Tables[OBJ].Rows.Add(row);
				// Event 1 inserts the entry, and the assigned AutoId is read from the row the
				// boundary returns.
				int id = Convert.ToInt32(Save(boundary, tree, 1)["AutoId"]);
				Assert.True(id > 0);
				// The search matches exactly one row because the order belongs to this instance
				// alone, and the stored status must be the approved one.
				DataTable found = Search(boundary, "PedidoOrigem", pedido);
				Assert.Single(found.Rows);
				Assert.Equal(aprovado, Convert.ToInt32(found.Rows[0]["SituacaoApontada"]));

				// DataSet.Clone copies the schema, including the event column Save added, but no
				// rows. The update tree therefore holds only the changed row: the AutoId that
				// locates it and the new status.
				DataSet edit = tree.Clone();
				DataRow changed = edit.Tables[OBJ].NewRow();
				changed["AutoId"] = id;
				changed["SituacaoApontada"] = cancelado;
				edit.Tables[OBJ].Rows.Add(changed);
				// Event 2 updates the entry, and the returned row must show the cancelled status.
				Assert.Equal(cancelado, Convert.ToInt32(Save(boundary, edit, 2)["SituacaoApontada"]));

				// A delete needs only the AutoId. Save returns null, and a second search by order
				// must find nothing.
				DataSet del = tree.Clone();
				DataRow gone = del.Tables[OBJ].NewRow();
				gone["AutoId"] = id;
				del.Tables[OBJ].Rows.Add(gone);
				Assert.Null(Save(boundary, del, 3));
				Assert.Equal(0, Search(boundary, "PedidoOrigem", pedido).Rows.Count);
			}
		}

		// ---- generic Frm screens of the group through the in-process boundary ----

		/// <summary>Saves one row (event 1 insert, 2 update, 3 delete) of the screen's tree; the saved row comes back (null on delete).</summary>
		private static DataRow Gravar(BrabevexBoundaryBroker boundary, string[] frm, string obj, string entidade, int ev, params object[] campos)
		{
			// Each call mounts a fresh tree, so callers pass only the fields that matter to the
			// event, for example just AutoId for a delete.
			DataSet tree = boundary.MountObjectTree(new string[] { obj, "0", entidade }, frm, null);
			NoException(tree);
			// Removed only when present, since this helper serves several screens.
			if (tree.Tables.Contains("CustomValue"))
				tree.Tables.Remove("CustomValue");
			DataTable table = tree.Tables[obj];
			if (!table.Columns.Contains("BrabevexObj_Ev"))
				table.Columns.Add("BrabevexObj_Ev", typeof(short));
			DataRow row = table.NewRow();
			// Fields come in pairs: a column name at even positions, which must be a string or the
			// cast throws, followed by its value. For example, ("AutoId", id, "Quantidade", 4m)
			// sets two columns. An odd count throws on campos[i + 1].
			for (int i = 0; i < campos.Length; i += 2)
				row[(string)campos[i]] = campos[i + 1];
			// Set after the fields, so the event code always wins even if a pair names the event
			// column.
			row["BrabevexObj_Ev"] = (short)ev;
			table.Rows.Add(row);
			DataSet ret = boundary.UpdateObjectTree(tree, new string[] { obj, "0", obj, "0" }, frm, "", null);
			NoException(ret);
			// Same return rule as Save: the saved row, or null after a delete.
			return ret.Tables.Contains(obj) && ret.Tables[obj].Rows.Count > 0 ? ret.Tables[obj].Rows[0] : null;
		}

		private static DataTable Pesquisar(BrabevexBoundaryBroker boundary, string[] frm, string obj, string entidade, string field, object value)
		{
			// Same search as Search, but for any screen, object and entity passed in.
			DataSet filters = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), field, value, filters);
			// The options array is passed unchanged from Search.
			DataSet ret = boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" }, new string[] { obj, "0", entidade }, frm, "", null);
			NoException(ret);
			return ret.Tables[obj];
		}

		[Fact]
		public void FrmNFEReferenciadoraNFSReferenciadaLinksAnEntryInvoiceToAnOutputInvoice()
		{
			// Both the object name and the entity type name are derived from one constant,
			// following the pattern of the constants at the top of the class.
			const string obj = "NFEReferenciadoraNFSReferenciada", entidade = "PelsaZa.SGE.Entidade." + obj;
			string[] frm = { "", "FrmNFEReferenciadoraNFSReferenciada", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNFEReferenciadoraNFSReferenciada", "", "frm:4149", obj };
			// One entry invoice with default values and two output invoices with random numbers
			// from separate ranges, so the update can repoint the link to a different invoice.
			int nfe = Id("insert into notasfiscaisentrada default values returning autoid");
			int nfs = Id("insert into notasfiscaissaida (numero) values (@p0) returning autoid", 800000 + new Random().Next(99999));
			int nfs2 = Id("insert into notasfiscaissaida (numero) values (@p0) returning autoid", 700000 + new Random().Next(99999));
			try
			{
				// Boundary() supplies a logged-in in-process broker, which the using block
				// disposes.
				using (BrabevexBoundaryBroker boundary = Boundary())
				{
					// Inserting the link returns its AutoId. The search by entry invoice then
					// finds exactly this link, pointing at the first output invoice.
					int id = Convert.ToInt32(Gravar(boundary, frm, obj, entidade, 1, "NFEReferenciadora", nfe, "NFSReferenciada", nfs)["AutoId"]);
					DataTable found = Pesquisar(boundary, frm, obj, entidade, "NFEReferenciadora", nfe);
					Assert.Single(found.Rows);
					Assert.Equal(nfs, Convert.ToInt32(found.Rows[0]["NFSReferenciada"]));
					// Event 2 repoints the same link to the second output invoice, and the
					// returned row must carry it.
					Assert.Equal(nfs2, Convert.ToInt32(Gravar(boundary, frm, obj, entidade, 2, "AutoId", id, "NFSReferenciada", nfs2)["NFSReferenciada"]));
					// Deleting by AutoId returns null, and the following search by entry invoice
					// must come back empty.
					Assert.Null(Gravar(boundary, frm, obj, entidade, 3, "AutoId", id));
					Assert.Equal(0, Pesquisar(boundary, frm, obj, entidade, "NFEReferenciadora", nfe).Rows.Count);
				}
			}
			finally
			{
				// Runs in finally, so seeded invoices go away even when an assertion fails. Link
				// rows are removed before the invoices they reference.
				pb.ExecuteNonQuery("delete from nfereferenciadorasnfsreferenciadas where nfereferenciadora = @p0; delete from notasfiscaisentrada where autoid = @p0;" +
					"delete from notasfiscaissaida where autoid in (@p1, @p2)", nfe, nfs, nfs2);
			}
		}

		/// <summary>
		/// Descriptor for the cost-centre split screen, used both to call its server operation and
		/// to save rows.
		/// </summary>
		private static readonly string[] FRM_RATEIO = { "", "FrmRateioItemNFEProdutoCentroResultado", "PelsaZa.SGE.NotasFiscais.Fronteira",
			"FrmRateioItemNFEProdutoCentroResultado", "", "frm:3760", "RateioItemNFEProdutoCentroResultado" };

		private bool CentroAceito(BrabevexBoundaryBroker boundary, int idCentro)
		{
			// A one-entry parameter table named idCentro, converted into the boundary's parameter
			// set with the persistence broker's thread.
			Brabevex.Collections.BrabevexHashTable pars = new Brabevex.Collections.BrabevexHashTable(1);
			pars["idCentro"] = idCentro;
			// ProcessOperation runs the server operation named in the key's third element. Errors
			// come back in an Exception table, which NoException turns into a failed assert.
			DataSet ret = boundary.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(pars, pb.Thread),
				new string[] { "RateioItemNFEProdutoCentroResultado", "0", "VerificarCentroResultado2067" }, FRM_RATEIO);
			NoException(ret);
			// The operation's returned value is read back and converted to a bool meaning the
			// centre is accepted.
			return Convert.ToBoolean(BrabevexRemoteMethod.GetReturnedValue(ret, pb.Thread));
		}

		[Fact]
		public void FrmRateioItemNFEProdutoCentroResultadoSplitsAnItemToADetailCenter()
		{
			const string obj = "RateioItemNFEProdutoCentroResultado", entidade = "PelsaZa.SGE.Entidade." + obj;
			// A parent centre with structure '9' and its child '9.1' pointing at it, a disabled
			// centre '8', and an item to split. Descriptions carry the suffix.
			int pai = Id("insert into centrosresultados (estrutura, descricao) values ('9', @p0) returning autoid", "Pai " + sufixo);
			int filho = Id("insert into centrosresultados (estrutura, descricao, centropai) values ('9.1', @p0, @p1) returning autoid", "Filho " + sufixo, pai);
			int desativado = Id("insert into centrosresultados (estrutura, descricao, desativado) values ('8', @p0, true) returning autoid", "Off " + sufixo);
			int item = Id("insert into itensnfeproduto default values returning autoid");
			try
			{
				using (BrabevexBoundaryBroker boundary = Boundary())
				{
					// Only the child is accepted. The parent that has a child is refused, the
					// disabled centre is refused, and an id 100000 past the disabled one, expected
					// to match no row, is refused too.
					Assert.True(CentroAceito(boundary, filho));
					Assert.False(CentroAceito(boundary, pai));
					Assert.False(CentroAceito(boundary, desativado));
					Assert.False(CentroAceito(boundary, desativado + 100000));

					// A split of 2.5 units to the child centre is saved and found by item. The
					// update then changes the quantity to 4, and the delete leaves no row for the
					// item.
					int id = Convert.ToInt32(Gravar(boundary, FRM_RATEIO, obj, entidade, 1, "ItemNFE", item, "Quantidade", 2.5m, "CentroResultadoDestino", filho)["AutoId"]);
					DataTable found = Pesquisar(boundary, FRM_RATEIO, obj, entidade, "ItemNFE", item);
					Assert.Single(found.Rows);
					Assert.Equal(2.5m, Convert.ToDecimal(found.Rows[0]["Quantidade"]));
					Assert.Equal(4m, Convert.ToDecimal(Gravar(boundary, FRM_RATEIO, obj, entidade, 2, "AutoId", id, "Quantidade", 4m)["Quantidade"]));
					Assert.Null(Gravar(boundary, FRM_RATEIO, obj, entidade, 3, "AutoId", id));
					Assert.Equal(0, Pesquisar(boundary, FRM_RATEIO, obj, entidade, "ItemNFE", item).Rows.Count);
				}
			}
			finally
			{
				// Split rows go first, then the item and the three centres. The child is listed
				// before its parent.
				pb.ExecuteNonQuery("delete from rateiositensnfeprodutocentroresultado where itemnfe = @p0; delete from itensnfeproduto where autoid = @p0;" +
					"delete from centrosresultados where autoid in (@p1, @p2, @p3)", item, filho, pai, desativado);
			}
		}

		/// <summary>
		/// Descriptor for the screen that links a complementary entry invoice to the invoice it
		/// refers to.
		/// </summary>
		private static readonly string[] FRM_REFERENCIA = { "", "FrmNotaFiscalEntradaReferencia", "PelsaZa.SGE.NotasFiscais.Fronteira",
			"FrmNotaFiscalEntradaReferencia", "", "frm:3260", "NotaFiscalEntradaReferencia" };

		[Fact]
		public void FrmNotaFiscalEntradaReferenciaLinksAComplementaryInvoiceAndReadsTheReferencedOne()
		{
			const string obj = "NotaFiscalEntradaReferencia", entidade = "PelsaZa.SGE.Entidade." + obj;
			// Two entry invoices with random numbers. The referenced one carries status 'C', a
			// suffixed note and carrier name, a plate, a state and a total, all checked after the
			// read.
			int complementar = Id("insert into notasfiscaisentrada (numero) values (@p0) returning autoid", 610000 + new Random().Next(9999));
			int referencia = Id("insert into notasfiscaisentrada (numero, statusnota, observacao, placatransportador, ufplacatransportador, transportadornome, valortotal) " +
				"values (@p0, 'C', 'Obs ' || @p1, 'ABC1234', 'MG', 'Transp ' || @p1, 150.5) returning autoid", 620000 + new Random().Next(9999), sufixo);
			try
			{
				using (BrabevexBoundaryBroker boundary = Boundary())
				{
					// The operation takes the referenced invoice's id and returns that invoice as
					// XML.
					Brabevex.Collections.BrabevexHashTable pars = new Brabevex.Collections.BrabevexHashTable(1);
					pars["idNotaFiscalReferencia"] = referencia;
					DataSet ret = boundary.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(pars, pb.Thread),
						new string[] { obj, "0", "ObterParametrosNotaFiscalReferencia1805" }, FRM_REFERENCIA);
					NoException(ret);
					// The XML is loaded into the typed entry-invoice dataset. The plate stored in
					// placatransportador is read back through its VeiculoPlaca column.
					PelsaZa.SGE.NotasFiscais.DefinicoesGn.NotaFiscalEntradaDataset nota = (PelsaZa.SGE.NotasFiscais.DefinicoesGn.NotaFiscalEntradaDataset)
						PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(typeof(PelsaZa.SGE.NotasFiscais.DefinicoesGn.NotaFiscalEntradaDataset),
						Convert.ToString(BrabevexRemoteMethod.GetReturnedValue(ret, pb.Thread)));
					Assert.Equal("C", nota.NotaFiscalEntrada[0].StatusNota);
					Assert.Equal("Obs " + sufixo, nota.NotaFiscalEntrada[0].Observacao);
					Assert.Equal("ABC1234", nota.NotaFiscalEntrada[0].VeiculoPlaca);
					Assert.Equal("Transp " + sufixo, nota.NotaFiscalEntrada[0].TransportadorNome);
					Assert.Equal(150.5m, nota.NotaFiscalEntrada[0].ValorTotal);

					// The same parameter table is reused with an id one million past the seeded
					// row. For an id with no row, the boundary answers with an Exception table
					// rather than a value.
					pars["idNotaFiscalReferencia"] = referencia + 1000000;
					ret = boundary.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(pars, pb.Thread),
						new string[] { obj, "0", "ObterParametrosNotaFiscalReferencia1805" }, FRM_REFERENCIA);
					Assert.True(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0);

					// The link is created through the generic form, found by complementary invoice
					// with the referenced id, then deleted, after which the search is empty.
					int id = Convert.ToInt32(Gravar(boundary, FRM_REFERENCIA, obj, entidade, 1, "NotaFiscalComplementar", complementar, "NotaFiscalReferencia", referencia)["AutoId"]);
					Assert.Equal(referencia, Convert.ToInt32(Pesquisar(boundary, FRM_REFERENCIA, obj, entidade, "NotaFiscalComplementar", complementar).Rows[0]["NotaFiscalReferencia"]));
					Assert.Null(Gravar(boundary, FRM_REFERENCIA, obj, entidade, 3, "AutoId", id));
					Assert.Equal(0, Pesquisar(boundary, FRM_REFERENCIA, obj, entidade, "NotaFiscalComplementar", complementar).Rows.Count);
				}
			}
			finally
			{
				// The link rows are deleted before both invoices.
				pb.ExecuteNonQuery("delete from notasfiscaisentradareferencia where notafiscalcomplementar = @p0; delete from notasfiscaisentrada where autoid in (@p0, @p1)",
					complementar, referencia);
			}
		}

		// ---- ActAlterarNFSSemProcessar (003) on its server class ----

		[Fact]
		public void AlterarNFSSemProcessarReadsAndRewritesTheInvoicesFiscalData()
		{
			// "9" followed by Random.Next(100, 999), which gives 100 to 998, makes a
			// four-character CFOP code. cfopB appends "1" to it, so the two codes differ.
			string cod = "9" + new Random().Next(100, 999);
			int cfopA = Id("insert into cfops (codigo) values (@p0) returning autoid", cod), cfopB = Id("insert into cfops (codigo) values (@p0) returning autoid", cod + "1");
			int pis = Id("insert into situacoestributariaspis (codigo) values ('T1') returning autoid");
			// The note and its one product item both start on cfopA. A second note, flagged
			// cancelled, is used to check refusal.
			int nota = Id("insert into notasfiscaissaida (numero, cfopnota) values (980000, @p0) returning autoid", cfopA);
			int item = Id("insert into itensnfsproduto (nfsitem, cfopitem) values (@p0, @p1) returning autoid", nota, cfopA);
			int outra = Id("insert into notasfiscaissaida (numero, cancelada) values (980001, true) returning autoid");
			try
			{
				// The server class is built directly on this instance's broker, so no boundary or
				// screen is involved.
				PelsaZa.SGE.NotasFiscais.FronteiraSv.ActAlterarNFSSemProcessarSv sv = new PelsaZa.SGE.NotasFiscais.FronteiraSv.ActAlterarNFSSemProcessarSv(pb);
				// ObterDadosNota returns XML. Its first table holds one line per item, so exactly
				// one line is expected here, with the note and item codes, the item id as text and
				// the product flag.
				DataTable dados = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(sv.ObterDadosNota(nota)).Tables[0];
				DataRow linha = Assert.Single(dados.Rows.Cast<DataRow>());
				Assert.Equal(cod, linha["NotaCFOp"]);
				Assert.Equal(cod, linha["ItemCFOp"]);
				Assert.Equal(item.ToString(), linha["Item"]);
				Assert.True((bool)linha["ItemEhProduto"]);
				// Reading a cancelled note must throw.
				Assert.ThrowsAny<Exception>(() => sv.ObterDadosNota(outra));

				// Builds the filter the screen would send. The main row carries the note and the
				// new CFOP.
				DataSet filtro = BrabevexFilter.MountSet();
				int main = BrabevexFilter.CreateMainRow(filtro);
				BrabevexFilter.CreateSimpleField(main, "NFS", nota, filtro);
				BrabevexFilter.CreateSimpleField(main, "CFOp", cfopB, filtro);
				// A BrabevexGroup row named "Produto" with a BrabevexRow under the main row, at
				// sequence 0. The group's AutoId is read back after Rows.Add, so the table assigns
				// it.
				DataRow grupo = filtro.Tables["BrabevexGroup"].Rows.Add(null, "Produto", null);
				DataRow linhaItem = filtro.Tables["BrabevexRow"].NewRow();
				linhaItem["Group"] = grupo["AutoId"];
				linhaItem["Seq"] = 0;
				linhaItem["Owner"] = main;
				filtro.Tables["BrabevexRow"].Rows.Add(linhaItem);
				// Item-level fields hang off the grid row's AutoId: which item, its new CFOP and
				// the new PIS situation.
				BrabevexFilter.CreateSimpleField(Convert.ToInt32(linhaItem["AutoId"]), "ItemNFS", item, filtro);
				BrabevexFilter.CreateSimpleField(Convert.ToInt32(linhaItem["AutoId"]), "CFOp", cfopB, filtro);
				BrabevexFilter.CreateSimpleField(Convert.ToInt32(linhaItem["AutoId"]), "SituacaoTributariaPIS", pis, filtro);
				string layout = "";
				// Process reports how many items it changed in a Result table, 1 here. The layout
				// string is passed by reference and starts empty.
				Assert.Equal(1, sv.Process(filtro, null, ref layout).Tables["Result"].Rows[0]["ItensAlterados"]);
				// Reads note and item back straight from the database to check that the CFOP was
				// written on both levels and that PIS was set.
				DataRow gravado = pb.ExecuteQuery("select n.cfopnota, i.cfopitem, i.situacaotributariapis from notasfiscaissaida n join itensnfsproduto i on i.nfsitem = n.autoid where n.autoid = @p0", nota).Rows[0];
				Assert.Equal(cfopB, Convert.ToInt32(gravado["cfopnota"]));
				Assert.Equal(cfopB, Convert.ToInt32(gravado["cfopitem"]));
				Assert.Equal(pis, Convert.ToInt32(gravado["situacaotributariapis"]));
			}
			finally
			{
				pb.ExecuteNonQuery("delete from itensnfsproduto where autoid = @p0; delete from notasfiscaissaida where autoid in (@p1, @p2); delete from cfops where autoid in (@p3, @p4);" +
					"delete from situacoestributariaspis where autoid = @p5", item, nota, outra, cfopA, cfopB, pis);
			}
		}

		// ---- screens as a user runs them (menu, typed fields, message boxes answered) ----

		private static void Invoke(object form, string handler, object sender, EventArgs e)
		{
			// Calls a form's event handler by name through reflection. GetMethod(string) finds
			// public methods only, so a missing or non-public handler yields null and a
			// NullReferenceException. Exceptions the handler throws arrive wrapped in
			// TargetInvocationException.
			form.GetType().GetMethod(handler).Invoke(form, new object[] { sender, e });
		}

		private static bool Digitar(Form frm, string control, string text)
		{
			// Find with true searches nested containers too. Indexing [0] throws when no control
			// has that name.
			Control field = frm.Controls.Find(control, true)[0];
			// Follows what a user does: enter the field, type, leave. The return value tells
			// whether the validating handler accepted the text, and a handler that sets Cancel to
			// true makes it false.
			Invoke(frm, control + "_GotFocus", field, EventArgs.Empty);
			field.Text = text;
			System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
			Invoke(frm, control + "_Validating", field, e);
			return !e.Cancel;
		}

		private static ClientThread Sessao()
		{
			// The client's report export path is copied from a server application context, so the
			// page a report writes is found under the same folder the tests read.
			ClientApp app = new ClientApp();
			app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
			// Builds a client session and thread, loads the skin from the main form and the
			// application info, then logs in as admin. The same steps appear inline in the
			// statement screen test.
			ClientThread thread = new ClientThread(new ClientSession(app));
			thread.Presentation.LoadStaticSkin(new FrmPrincipal());
			thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0");
			thread.OpenSession("admin", "admin", "");
			return thread;
		}

		private static Form Abrir(ClientThread thread, string ns, string classe, int menu)
		{
			IFrmBrabevex frm = null;
			// PrepareForm fills frm through the ref parameter. Responder collects the messages
			// raised while the form is prepared.
			List<string> msgs = Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, classe), ref frm, "", menu, thread); });
			// On failure the message joins the collected messages with the thread's exception
			// package, number and description, which explain why no form came back.
			Assert.True(frm != null, classe + ": " + string.Join(" | ", msgs) + " [" + thread.Exception.Package + "," + thread.Exception.Number + "] " + thread.Exception.FullDescription);
			((Form)frm).Show();
			// The form is shown before being returned, so tests type into a displayed form.
			return (Form)frm;
		}

		[Fact]
		public void ActAlterarNFSSemProcessarFromItsMenuLoadsTheInvoiceLinesAndRewritesThem()
		{
			// "8" followed by 100 to 998 gives the old code, and cfopB appends "1". The note
			// number is random within 930000 to 939998 so the screen can look it up.
			string cod = "8" + new Random().Next(100, 999);
			int cfopA = Id("insert into cfops (codigo) values (@p0) returning autoid", cod), cfopB = Id("insert into cfops (codigo) values (@p0) returning autoid", cod + "1");
			int numero = 930000 + new Random().Next(9999);
			int nota = Id("insert into notasfiscaissaida (numero, cfopnota) values (@p0, @p1) returning autoid", numero, cfopA);
			// The IPI code is "5" followed by a digit from 0 to 9.
			int ipi = Id("insert into situacoestributariasipi (codigo) values (@p0) returning autoid", "5" + new Random().Next(10));
			int a = Id("insert into situacoestributariasa (codigo) values ('Z') returning autoid"), b = Id("insert into situacoestributariasb (codigo) values ('Z9') returning autoid");
			// The item carries IPI, A and B situations, plus PIS and COFINS rows looked up by code
			// '01' through min(autoid). The IPI value is asserted after the rewrite as unchanged.
			int item = Id("insert into itensnfsproduto (nfsitem, cfopitem, situacaotributariaipi, situacaotributariaitema, situacaotributariaitemb, situacaotributariapis, " +
				"situacaotributariacofins) values (@p0, @p1, @p2, @p3, @p4, (select min(autoid) from situacoestributariaspis where codigo = '01'), " +
				"(select min(autoid) from situacoestributariascofins where codigo = '01')) returning autoid", nota, cfopA, ipi, a, b);
			try
			{
				ClientThread thread = Sessao();
				Form frm = Abrir(thread, "PelsaZa.SGE.NotasFiscais.Fronteira", "ActAlterarNFSSemProcessar", 546);
				try
				{
					// Typing the note number must load it without any message.
					List<string> msgs = Responder(delegate { Assert.True(Digitar(frm, "cpoNFS", numero.ToString())); });
					Assert.True(msgs.Count == 0, string.Join(" | ", msgs));
					// The loaded note shows its CFOP code, and the product grid lists the single
					// item.
					Assert.Equal(cod, frm.Controls.Find("cpoCFOp", true)[0].Text);
					Assert.Single(((ListView)frm.Controls.Find("dgProdutos", true)[0]).Items);
					Assert.True(Digitar(frm, "cpoCFOp", cod + "1"));
					// Finishing the screen writes the new CFOP. Messages are kept so that a failed
					// check on the note's CFOP can show them.
					msgs = Responder(delegate { Invoke(frm, "btnBrabevexFinish_LinkClicked", null, null); });
					DataRow gravado = pb.ExecuteQuery("select n.cfopnota, i.cfopitem, i.situacaotributariaipi from notasfiscaissaida n join itensnfsproduto i on i.nfsitem = n.autoid where n.autoid = @p0", nota).Rows[0];
					Assert.True(cfopB == Convert.ToInt32(gravado["cfopnota"]), string.Join(" | ", msgs));
					// Fields the screen was not asked to change must survive: the item's IPI
					// situation stays the one seeded.
					Assert.Equal(ipi, Convert.ToInt32(gravado["situacaotributariaipi"]));
				}
				finally
				{
					// Closed in finally so a failed assertion does not leave the form open.
					frm.Close();
				}
			}
			finally
			{
				pb.ExecuteNonQuery("delete from itensnfsproduto where autoid = @p0; delete from notasfiscaissaida where autoid = @p1; delete from cfops where autoid in (@p2, @p3);" +
					"delete from situacoestributariasipi where autoid = @p4; delete from situacoestributariasa where autoid = @p5; delete from situacoestributariasb where autoid = @p6",
					item, nota, cfopA, cfopB, ipi, a, b);
			}
		}

		/// <summary>Faturamento's Lançamentos open the output invoices' lines to rewrite (ActAlterarNFSSemProcessar) and no line screen alone: 176
		/// ParItemNFSProdutoSemProcessar is that screen's grid row form (no entity, no server of its own: from a menu row it said "Classe servidora não encontrada").</summary>
		[Fact]
		public void TheInvoicingMenuOpensTheInvoiceLinesToRewriteAndNoLineScreenAlone()
		{
			using (BrabevexBoundaryBroker boundary = Boundary())
			{
				// The "Level" operation with no parameters returns the menu table. Each row names
				// the screen class a menu entry opens.
				DataTable menu = boundary.ProcessOperation(null, new string[] { "Brabevex", "0", "Level" }, null).Tables["Level"];
				Assert.Empty(menu.Select("ClassName = 'ParItemNFSProdutoSemProcessar'"));
				Assert.Single(menu.Select("ClassName = 'ActAlterarNFSSemProcessar'"));
			}
		}

		[Fact]
		public void ActEmitirNFSPedidoTicketRefusesAnInvoicedTicketAndPassesAPendingOrdersTicket()
		{
			// Both seeded clients are found by their suffixed person names.
			int alfa = Id("select c.autoid from clientes c join pessoas p on p.autoid = c.pessoacliente where p.nome = @p0", "Alfa " + sufixo);
			int beta = Id("select c.autoid from clientes c join pessoas p on p.autoid = c.pessoacliente where p.nome = @p0", "Beta " + sufixo);
			// The seeded order is given to Alfa with a suffixed number string, which Verificar
			// returns as "Pedido".
			pb.ExecuteNonQuery("update pedidos set clientepedido = @p1, numerostring = @p2 where autoid = @p0", pedido, alfa, "T" + sufixo);
			int numeroPedido = Id("select numero from pedidos where autoid = @p0", pedido);
			// One item whose qtdfaturada is 10 and quantidadefaturadanf is 2, leaving quantity
			// still to invoice.
			pb.ExecuteNonQuery("insert into itenspedidoproduto (pedidoitem, qtdfaturada, quantidadefaturadanf) values (@p0, 10, 2)", pedido);
			int nfs = Id("insert into notasfiscaissaida (numero) values (991234) returning autoid");
			int n = 880000 + new Random().Next(9999);
			// Three tickets with consecutive random numbers: a free one for Alfa with net weight
			// 25000, one already tied to output invoice 991234, and one belonging to Beta.
			int livre = Id("insert into ticketspas (numero, cliente, pesoliquido) values (@p0, @p1, 25000) returning autoid", n, alfa);
			int faturado = Id("insert into ticketspas (numero, cliente, nfsaida) values (@p0, @p1, @p2) returning autoid", n + 1, alfa, nfs);
			int deOutro = Id("insert into ticketspas (numero, cliente) values (@p0, @p1) returning autoid", n + 2, beta);
			try
			{
				PelsaZa.SGE.NotasFiscais.FronteiraSv.ActEmitirNFSPedidoTicketSv sv = new PelsaZa.SGE.NotasFiscais.FronteiraSv.ActEmitirNFSPedidoTicketSv(pb);
				// A valid pair returns a Result row with the order's number string and the
				// ticket's weight.
				DataRow ok = sv.Verificar(pedido, livre).Tables["Result"].Rows[0];
				Assert.Equal("T" + sufixo, ok["Pedido"]);
				Assert.Equal(25000, ok["PesoLiquido"]);
				// The already-invoiced ticket is refused with a message naming its invoice number,
				// and Beta's ticket is refused as belonging to another client.
				Assert.Contains("991234", Assert.ThrowsAny<Exception>(() => sv.Verificar(pedido, faturado)).Message);
				Assert.Contains("outro cliente", Assert.ThrowsAny<Exception>(() => sv.Verificar(pedido, deOutro)).Message);
				// Raising quantidadefaturadanf to 10 leaves nothing to invoice, so the free ticket
				// is refused too. The value is then restored to 2 so the screen part below sees
				// pending items again.
				pb.ExecuteNonQuery("update itenspedidoproduto set quantidadefaturadanf = 10 where pedidoitem = @p0", pedido);
				Assert.Contains("não tem itens a faturar", Assert.ThrowsAny<Exception>(() => sv.Verificar(pedido, livre)).Message);
				pb.ExecuteNonQuery("update itenspedidoproduto set quantidadefaturadanf = 2 where pedidoitem = @p0", pedido);

				// On the screen, the order number and the already-invoiced ticket are typed.
				// Finishing must raise a message naming invoice 991234.
				Form frm = Abrir(Sessao(), "PelsaZa.SGE.NotasFiscais.Fronteira", "ActEmitirNFSPedidoTicket", 554);
				try
				{
					Assert.True(Digitar(frm, "cpoPedido", numeroPedido.ToString()));
					Assert.True(Digitar(frm, "cpoTicket", (n + 1).ToString()));
					List<string> msgs = Responder(delegate { Invoke(frm, "btnBrabevexFinish_LinkClicked", null, null); });
					Assert.Contains(msgs, m => m.Contains("991234"));
				}
				finally
				{
					frm.Close();
				}
			}
			finally
			{
				pb.ExecuteNonQuery("delete from ticketspas where autoid in (@p0, @p1, @p2); delete from notasfiscaissaida where autoid = @p3; delete from itenspedidoproduto where pedidoitem = @p4",
					livre, faturado, deOutro, nfs, pedido);
			}
		}

		[Fact]
		public void AlterarNFESemProcessarReadsAndRewritesTheEntryInvoicesFiscalData()
		{
			// "7" followed by 100 to 998 gives the old code, and cfopB appends "2".
			string cod = "7" + new Random().Next(100, 999);
			int cfopA = Id("insert into cfops (codigo) values (@p0) returning autoid", cod), cfopB = Id("insert into cfops (codigo) values (@p0) returning autoid", cod + "2");
			// An entry note with an access key and cfopA, one product item with PIS rate 0.0165,
			// one service item, and a separate note with status 'C'.
			int nota = Id("insert into notasfiscaisentrada (numero, cfopnota, chaveacessonfe) values (970000, @p0, 'CHAVE') returning autoid", cfopA);
			int produto = Id("insert into itensnfeproduto (nfeitem, cfopitem, aliquotapis) values (@p0, @p1, 0.0165) returning autoid", nota, cfopA);
			int servico = Id("insert into itensnfeservico (nfsitem, cfop) values (@p0, @p1) returning autoid", nota, cfopA);
			int cancelada = Id("insert into notasfiscaisentrada (numero, statusnota) values (970001, 'C') returning autoid");
			try
			{
				PelsaZa.SGE.NotasFiscais.FronteiraSv.ActAlterarNFESemProcessarSv sv = new PelsaZa.SGE.NotasFiscais.FronteiraSv.ActAlterarNFESemProcessarSv(pb);
				DataSet dados = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(sv.ObterDadosNota(nota));
				DataTable linhas = dados.Tables["DadosNota"];
				// One line per item: product first, then service, as the ItemEhProduto column
				// shows.
				Assert.Equal(2, linhas.Rows.Count);
				Assert.Equal(new object[] { true, false }, linhas.Rows.Cast<DataRow>().Select(r => r["ItemEhProduto"]).ToArray());
				Assert.Equal("CHAVE", linhas.Rows[0]["ChaveAcessoNFe"]);
				// The stored rate 0.0165 comes back as 1.65 followed by zeros, so trailing zeros
				// are trimmed before comparing.
				Assert.Equal("1.65", linhas.Rows[0]["AliquotaPis"].ToString().TrimEnd('0'));
				// The product item must not appear in the SimplesRemessa table.
				Assert.Empty(dados.Tables["SimplesRemessa"].Select("ItemNFEProduto = '" + produto + "'"));
				Assert.ThrowsAny<Exception>(() => sv.ObterDadosNota(cancelada));

				DataSet filtro = BrabevexFilter.MountSet();
				int main = BrabevexFilter.CreateMainRow(filtro);
				BrabevexFilter.CreateSimpleField(main, "NFE", nota, filtro);
				BrabevexFilter.CreateSimpleField(main, "CFOp", cfopB, filtro);
				// One grid group per item kind, "Produtos" and "Servicos". Each gets a row under
				// the main row with the item id, the new CFOP and the new PIS rate as text.
				foreach (object[] item in new[] { new object[] { produto, "0.0065", "Produtos" }, new object[] { servico, "0.03", "Servicos" } })
				{
					DataRow grupo = filtro.Tables["BrabevexGroup"].Rows.Add(null, item[2], null);
					DataRow linha = filtro.Tables["BrabevexRow"].NewRow();
					linha["Group"] = grupo["AutoId"];
					linha["Seq"] = 0;
					linha["Owner"] = main;
					filtro.Tables["BrabevexRow"].Rows.Add(linha);
					BrabevexFilter.CreateSimpleField(Convert.ToInt32(linha["AutoId"]), "ItemNFE", item[0], filtro);
					BrabevexFilter.CreateSimpleField(Convert.ToInt32(linha["AutoId"]), "CFOp", cfopB, filtro);
					BrabevexFilter.CreateSimpleField(Convert.ToInt32(linha["AutoId"]), "AliquotaPis", item[1], filtro);
				}
				string layout = "";
				// Both items are reported changed. The note and the product move to cfopB, the
				// product's rate becomes 0.0065 and the service's 0.03.
				Assert.Equal(2, sv.Process(filtro, null, ref layout).Tables["Result"].Rows[0]["ItensAlterados"]);
				Assert.Equal(cfopB, Id("select cfopnota from notasfiscaisentrada where autoid = @p0", nota));
				DataRow p = pb.ExecuteQuery("select cfopitem, aliquotapis from itensnfeproduto where autoid = @p0", produto).Rows[0];
				Assert.Equal(cfopB, Convert.ToInt32(p["cfopitem"]));
				Assert.Equal(0.0065m, Convert.ToDecimal(p["aliquotapis"]));
				Assert.Equal(0.03m, Convert.ToDecimal(pb.ExecuteQuery("select aliquotapis from itensnfeservico where autoid = @p0", servico).Rows[0][0]));
				// Changing an item on a note whose AutoId is the cancelled one must throw.
				Assert.ThrowsAny<Exception>(() => sv.AlterarItem(new PelsaZa.SGE.Entidade.NotaFiscalEntrada(pb) { AutoId = cancelada }, produto, new System.Collections.Hashtable(), false));

				Form frm = Abrir(Sessao(), "PelsaZa.SGE.NotasFiscais.Fronteira", "ActAlterarNFESemProcessar", 519);
				try
				{
					// A note number expected to match no row is rejected by validation, and the
					// message quotes the typed value.
					List<string> msgs = Responder(delegate { Assert.False(Digitar(frm, "cpoNFE", "99999999")); });
					Assert.Contains(msgs, m => m.Contains("Valor: 99999999"));
				}
				finally
				{
					frm.Close();
				}
			}
			finally
			{
				pb.ExecuteNonQuery("delete from itensnfeproduto where autoid = @p0; delete from itensnfeservico where autoid = @p1; delete from notasfiscaisentrada where autoid in (@p2, @p3);" +
					"delete from cfops where autoid in (@p4, @p5)", produto, servico, nota, cancelada, cfopA, cfopB);
			}
		}

		[Fact]
		public void SelecionarNotasFiscaisEntradaListsTheKeyedNotesThatMatchTheFilters()
		{
			// A supplier is made from a suffixed person so the listing shows a recognisable name.
			int pessoa = Id("insert into pessoas (nome) values (@p0) returning autoid", "Fornec " + sufixo);
			int credor = Id("insert into credores (pessoacredor) values (@p0) returning autoid", pessoa);
			int numero = 760000 + new Random().Next(9999);
			// Three notes share one number and supplier: one with a suffixed access key, one with
			// no key and one cancelled with a key. Only the first is expected in the listing.
			int a = Id("insert into notasfiscaisentrada (numero, serie, fornecedor, datarecebimento, valortotal, chaveacessonfe) values (@p0, '1', @p1, @p2, 10, @p3) returning autoid",
				numero, credor, new DateTime(2098, 1, 5), "K" + sufixo);
			int semChave = Id("insert into notasfiscaisentrada (numero, fornecedor, datarecebimento) values (@p0, @p1, @p2) returning autoid", numero, credor, new DateTime(2098, 1, 6));
			int cancelada = Id("insert into notasfiscaisentrada (numero, fornecedor, datarecebimento, chaveacessonfe, statusnota) values (@p0, @p1, @p2, 'X', 'C') returning autoid",
				numero, credor, new DateTime(2098, 1, 7));
			try
			{
				PelsaZa.SGE.NotasFiscais.FronteiraSv.ActSelecionarNotasFiscaisEntradaSv sv = new PelsaZa.SGE.NotasFiscais.FronteiraSv.ActSelecionarNotasFiscaisEntradaSv(pb);
				// Zero for Numero and TipoOperacaoNF, and a date range covering the notes' January
				// receipts.
				Brabevex.Collections.BrabevexHashTable filtros = new Brabevex.Collections.BrabevexHashTable();
				filtros.Add("Fornecedor", credor);
				filtros.Add("Numero", 0);
				filtros.Add("TipoOperacaoNF", 0);
				filtros.Add("DataRecebimentoInicial", new DateTime(2098, 1, 1));
				filtros.Add("DataRecebimentoFinal", new DateTime(2098, 1, 31));
				Brabevex.Collections.BrabevexHashTable lidos = new Brabevex.Collections.BrabevexHashTable();
				// The filter goes through ToString and LoadString before use, so the server reads
				// it the way it arrives as text.
				lidos.LoadString(filtros.ToString());
				DataTable notas = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(sv.RecuperarNotasFiscaisEntrada(lidos)).Tables[0];
				// Exactly one note comes back: the keyed one that is not cancelled. Column 3 holds
				// the supplier name.
				DataRow nota = Assert.Single(notas.Rows.Cast<DataRow>());
				Assert.Equal("K" + sufixo, nota["ChaveAcesso"]);
				Assert.Equal("Fornec " + sufixo, nota[3]);
				// An end date before every receipt date leaves nothing.
				lidos["DataRecebimentoFinal"] = new DateTime(2098, 1, 4);
				Assert.Equal(0, PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(sv.RecuperarNotasFiscaisEntrada(lidos)).Tables[0].Rows.Count);

				Form frm = Abrir(Sessao(), "PelsaZa.SGE.NotasFiscais.Fronteira", "ActSelecionarNotasFiscaisEntrada", 511);
				try
				{
					// The screen's number filter finds the one note. The list shows the receipt
					// date at subitem 3, in the current culture's short format, and the supplier
					// at subitem 4.
					Assert.True(Digitar(frm, "cpoFiltroNumero", numero.ToString()));
					List<string> msgs = Responder(delegate { Invoke(frm, "btnRecuperar_Click", null, EventArgs.Empty); });
					ListView lista = (ListView)frm.Controls.Find("dgNotasFiscaisEntrada", true)[0];
					Assert.True(lista.Items.Count == 1, string.Join(" | ", msgs));
					Assert.Equal("Fornec " + sufixo, lista.Items[0].SubItems[4].Text);
					Assert.Equal(new DateTime(2098, 1, 5).ToString("d"), lista.Items[0].SubItems[3].Text);
					// The next number matches no note. The search raises a message and the list
					// ends up empty.
					Assert.True(Digitar(frm, "cpoFiltroNumero", (numero + 1).ToString()));
					Assert.NotEmpty(Responder(delegate { Invoke(frm, "btnRecuperar_Click", null, EventArgs.Empty); }));
					Assert.Empty(lista.Items);
				}
				finally
				{
					frm.Close();
				}
			}
			finally
			{
				pb.ExecuteNonQuery("delete from notasfiscaisentrada where autoid in (@p0, @p1, @p2); delete from credores where autoid = @p3; delete from pessoas where autoid = @p4",
					a, semChave, cancelada, credor, pessoa);
			}
		}

		[Fact]
		public void ImpressaoGPSFindsTheNotesWithTheTaxWithheldAndWritesOneGuideASupplier()
		{
			// The provider has a tax number so a guide can be issued for it.
			int pessoa = Id("insert into pessoas (nome, cnp) values (@p0, '12345678000199') returning autoid", "Prestador " + sufixo);
			int credor = Id("insert into credores (pessoacredor) values (@p0) returning autoid", pessoa);
			string codigo = "G" + sufixo.Substring(0, 3);
			// Two withheld-tax codes: the suffixed one, and a second one that prefixes 'Z'.
			int inss = Id("insert into impostosnafonte (codigo) values (@p0) returning autoid", codigo), outro = Id("insert into impostosnafonte (codigo) values ('Z' || @p0) returning autoid", codigo);
			int numero = 750000 + new Random().Next(9999);
			int a = Id("insert into notasfiscaisentrada (numero, fornecedor, dataemissao, valortotal) values (@p0, @p1, @p2, 1000) returning autoid", numero, credor, new DateTime(2099, 2, 3));
			int b = Id("insert into notasfiscaisentrada (numero, fornecedor, dataemissao, valortotal) values (@p0, @p1, @p2, 500) returning autoid", numero + 1, credor, new DateTime(2099, 2, 4));
			int c = Id("insert into notasfiscaisentrada (numero, fornecedor, dataemissao, valortotal) values (@p0, @p1, @p2, 300) returning autoid", numero + 2, credor, new DateTime(2099, 2, 5));
			// Notes a and b withhold 110 and 55 under the first code, and note c withholds 33
			// under the other code.
			pb.ExecuteNonQuery("insert into impostosnfe (nfeorigem, impostonota, valor) values (@p0, @p3, 110), (@p1, @p3, 55), (@p2, @p4, 33)", a, b, c, inss, outro);
			try
			{
				PelsaZa.SGE.NotasFiscais.FronteiraSv.ActImpressaoGPSSv sv = new PelsaZa.SGE.NotasFiscais.FronteiraSv.ActImpressaoGPSSv(pb);
				PelsaZa.SGE.NotasFiscais.DefinicoesGn.NotaFiscalEntradaDataset notas = (PelsaZa.SGE.NotasFiscais.DefinicoesGn.NotaFiscalEntradaDataset)
					PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(typeof(PelsaZa.SGE.NotasFiscais.DefinicoesGn.NotaFiscalEntradaDataset),
					sv.RecuperaNotasFiscais(codigo, new DateTime(2099, 2, 1), new DateTime(2099, 2, 28), 0), true);
				// Only notes with tax under the requested code are returned, a and b in number
				// order.
				Assert.Equal(new[] { numero, numero + 1 }, notas.NotaFiscalEntrada.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["Numero"])).ToArray());
				Assert.Equal("Prestador " + sufixo, notas.NotaFiscalEntrada[0].FornecedorNome);

				// With the grouping flag set, both notes yield a single guide for their shared
				// supplier: 110 + 55 = 165,00, with the competence month shown.
				PelsaZa.OfficeManager.ControleGn.ParametrosImpressao pars = PelsaZa.OfficeManager.ControleGn.ParametrosImpressao.Desserializar(
					sv.ProcessarDados(new DateTime(2099, 3, 15), new DateTime(2099, 2, 1), new List<int> { a, b }, inss, true));
				Assert.Equal(PelsaZa.OfficeManager.ControleGn.ParametrosImpressao.ModoImpressao.NATIVO, pars.Modo);
				string html = File.ReadAllText(Path.Combine(new ServerApp().FullOnlineRptExpPath, pars.UrlHTML));
				Assert.Equal(1, html.Split(new[] { "GUIA DA PREVIDÊNCIA SOCIAL" }, StringSplitOptions.None).Length - 1);
				Assert.Contains("165,00", html);
				Assert.Contains("02/2099", html);
				// With the flag off, each note gets its own guide, so the guide title appears
				// twice.
				html = File.ReadAllText(Path.Combine(new ServerApp().FullOnlineRptExpPath,
					PelsaZa.OfficeManager.ControleGn.ParametrosImpressao.Desserializar(sv.ProcessarDados(DateTime.MinValue, new DateTime(2099, 2, 1), new List<int> { a, b }, inss, false)).UrlHTML));
				Assert.Equal(2, html.Split(new[] { "GUIA DA PREVIDÊNCIA SOCIAL" }, StringSplitOptions.None).Length - 1);
				// Note c carries no tax under this code, and an empty list gives nothing to print.
				// Both are refused with ArgumentException.
				Assert.Throws<ArgumentException>(() => sv.ProcessarDados(DateTime.MinValue, new DateTime(2099, 2, 1), new List<int> { c }, inss, true));
				Assert.Throws<ArgumentException>(() => sv.ProcessarDados(DateTime.MinValue, new DateTime(2099, 2, 1), new List<int>(), inss, true));

				Form frm = Abrir(Sessao(), "PelsaZa.SGE.NotasFiscais.Fronteira", "ActImpressaoGPS", 556);
				try
				{
					// On the screen the code and February dates are typed, and the search lists
					// both notes.
					Assert.True(Digitar(frm, "cpoCodigoImposto", codigo));
					Assert.True(Digitar(frm, "cpoDataInicial", new DateTime(2099, 2, 1).ToString("d")));
					Assert.True(Digitar(frm, "cpoDataFinal", new DateTime(2099, 2, 28).ToString("d")));
					List<string> msgs = Responder(delegate { Invoke(frm, "btnRecuperaNotas_Click", null, EventArgs.Empty); });
					ListView lista = (ListView)frm.Controls.Find("dgNotasFiscais", true)[0];
					Assert.True(lista.Items.Count == 2, string.Join(" | ", msgs));
					// Finishing before any note is checked raises a message. After checking both
					// and typing the competence, the shown guide totals 165,00 for the provider.
					Assert.NotEmpty(Responder(delegate { Invoke(frm, "btnBrabevexFinish_LinkClicked", null, null); }));
					foreach (ListViewItem item in lista.Items)
						item.Checked = true;
					Assert.True(Digitar(frm, "cpoCompetencia", "02/2099"));
					string guia = Visualizar(delegate { Invoke(frm, "btnBrabevexFinish_LinkClicked", null, null); });
					Assert.Contains("165,00", guia);
					Assert.Contains("Prestador " + sufixo, guia);
				}
				finally
				{
					frm.Close();
				}
			}
			finally
			{
				pb.ExecuteNonQuery("delete from impostosnfe where nfeorigem in (@p0, @p1, @p2); delete from notasfiscaisentrada where autoid in (@p0, @p1, @p2);" +
					"delete from impostosnafonte where autoid in (@p3, @p4); delete from credores where autoid = @p5; delete from pessoas where autoid = @p6", a, b, c, inss, outro, credor, pessoa);
			}
		}

		// ---- RptDemonstrativoFaturamentoCliente (192) on its server class ----

		[Fact]
		public void DemonstrativoFaturamentoClienteTotalsMonthAndYearPerClient()
		{
			// Two material groups and one material in each. The CFOP codes are one domestic code
			// ('5101') and one export code ('7101').
			int grupoA = Id("insert into gruposmateriais default values returning autoid"), grupoB = Id("insert into gruposmateriais default values returning autoid");
			int matA = Id("insert into materiais (grupo) values (@p0) returning autoid", grupoA), matB = Id("insert into materiais (grupo) values (@p0) returning autoid", grupoB);
			int interna = Id("insert into cfops (codigo) values ('5101') returning autoid"), exportacao = Id("insert into cfops (codigo) values ('7101') returning autoid");
			int alfa = Id("select c.autoid from clientes c join pessoas p on p.autoid = c.pessoacliente where p.nome = @p0", "Alfa " + sufixo);
			int beta = Id("select c.autoid from clientes c join pessoas p on p.autoid = c.pessoacliente where p.nome = @p0", "Beta " + sufixo);
			// far-future year so no other test's invoices fall in it
			Action<int, DateTime, bool, int, int, decimal, decimal> nota = (cliente, data, cancelada, cfop, material, qtd, valor) =>
				pb.ExecuteNonQuery("with n as (insert into notasfiscaissaida (numero, clientenota, dataemissao, cancelada, cfopnota) values (@p0, @p1, @p2, @p3, @p4) returning autoid) " +
					"insert into itensnfsproduto (nfsitem, materialitem, quantidade, valortotal) select autoid, @p5, @p6, @p7 from n",
					990000, cliente, data, cancelada, cfop, material, qtd, valor);
			// Alfa has January 100, March 300, a cancelled March 5000 and April 900. Beta has
			// March 400 on the export CFOP. Every note shares number 990000, and cleanup finds
			// them by that number and client.
			nota(alfa, new DateTime(2091, 1, 10), false, interna, matA, 1m, 100m);
			nota(alfa, new DateTime(2091, 3, 5), false, interna, matA, 2m, 300m);
			nota(alfa, new DateTime(2091, 3, 6), true, interna, matA, 50m, 5000m);
			nota(alfa, new DateTime(2091, 4, 1), false, interna, matA, 9m, 900m);
			nota(beta, new DateTime(2091, 3, 20), false, exportacao, matB, 4m, 400m);
			try
			{
				PelsaZa.SGE.NotasFiscais.RelatorioSv.RptDemonstrativoFaturamentoClienteSv sv = new PelsaZa.SGE.NotasFiscais.RelatorioSv.RptDemonstrativoFaturamentoClienteSv(pb);
				// For March, Alfa's month total is 300, with the cancelled 5000 left out. Its year
				// total is 100 + 300 = 400, since April comes after the reference month. Beta's
				// row comes first.
				DataTable v = sv.Gerar(new DateTime(2091, 3, 1), "V", "V", 0, false).Tables["Result"];
				Assert.Equal(new object[] { "Beta " + sufixo, "Alfa " + sufixo }, v.Rows.Cast<DataRow>().Select(r => r["Cliente"]).ToArray());
				Assert.Equal(300m, Convert.ToDecimal(v.Rows[1]["Mes"]));
				Assert.Equal(400m, Convert.ToDecimal(v.Rows[1]["Ano"]));
				// By quantity with the last flag true, only Alfa's row is expected: 2 in the month
				// and 1 + 2 = 3 in the year.
				DataTable q = sv.Gerar(new DateTime(2091, 3, 1), "Q", "A", 0, true).Tables["Result"];
				Assert.Single(q.Rows);
				Assert.Equal(2m, Convert.ToDecimal(q.Rows[0]["Mes"]));
				Assert.Equal(3m, Convert.ToDecimal(q.Rows[0]["Ano"]));
				// Filtering by grupoB leaves only Beta, whose material is in that group.
				DataTable g = sv.Gerar(new DateTime(2091, 3, 1), "V", "A", grupoB, false).Tables["Result"];
				Assert.Equal("Beta " + sufixo, Assert.Single(g.Rows.Cast<DataRow>())["Cliente"]);
			}
			finally
			{
				// Items go before their notes, then materials, groups and CFOPs.
				pb.ExecuteNonQuery("delete from itensnfsproduto where nfsitem in (select autoid from notasfiscaissaida where numero = 990000 and clientenota in (@p0, @p1));" +
					"delete from notasfiscaissaida where numero = 990000 and clientenota in (@p0, @p1); delete from materiais where autoid in (@p2, @p3);" +
					"delete from gruposmateriais where autoid in (@p4, @p5); delete from cfops where autoid in (@p6, @p7)", alfa, beta, matA, matB, grupoA, grupoB, interna, exportacao);
			}
		}

		/// <summary>Runs click with a stand-in viewer (MONO_HELP_VIEWER) and returns the page the report path showed.</summary>
		private string Visualizar(Action click)
		{
			// A fresh temporary folder holds the viewer script and the file it writes, and it is
			// deleted in finally.
			string tools = Path.Combine(Path.GetTempPath(), "sge-vendas-telas-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(tools);
			string viewed = Path.Combine(tools, "viewed.txt"), viewer = Path.Combine(tools, "viewer");
			// The script writes its first argument, the path of the page to show, into viewed.txt.
			File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > \"" + viewed + "\"\n");
			// The script must be executable to be launched, so chmod runs and is waited for before
			// the variable points at it.
			System.Diagnostics.Process.Start("chmod", "+x \"" + viewer + "\"").WaitForExit();
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
			try
			{
				List<string> msgs = Responder(click);
				// The viewer may start asynchronously, so the file is polled up to 50 times at 100
				// ms, about five seconds.
				for (int i = 0; i < 50 && !File.Exists(viewed); i++)
					System.Threading.Thread.Sleep(100);
				Assert.True(File.Exists(viewed), string.Join(" | ", msgs));
				// viewed.txt holds the page path, possibly quoted. Quotes and whitespace are
				// trimmed and the page itself is returned.
				return File.ReadAllText(File.ReadAllText(viewed).Trim().Trim('"'));
			}
			finally
			{
				Directory.Delete(tools, true);
			}
		}

		private static Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm Relatorio(Form frm)
		{
			// Report screens expose their report component through a public FormCompon property,
			// which is read by reflection and cast.
			return (Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm)frm.GetType().GetProperty("FormCompon").GetValue(frm, null);
		}

		[Fact]
		public void RptDemonstrativoFaturamentoClienteFromItsMenuOpensOnLastMonthAndShowsTheMonthsInvoicing()
		{
			// One output note for Alfa in May with 3 units worth 777.5, on CFOP '5102'.
			int material = Id("insert into materiais default values returning autoid"), cfop = Id("insert into cfops (codigo) values ('5102') returning autoid");
			int alfa = Id("select c.autoid from clientes c join pessoas p on p.autoid = c.pessoacliente where p.nome = @p0", "Alfa " + sufixo);
			pb.ExecuteNonQuery("with n as (insert into notasfiscaissaida (numero, clientenota, dataemissao, cfopnota) values (990001, @p0, @p1, @p2) returning autoid) " +
				"insert into itensnfsproduto (nfsitem, materialitem, quantidade, valortotal) select autoid, @p3, 3, 777.5 from n", alfa, new DateTime(2092, 5, 10), cfop, material);
			try
			{
				ClientThread thread = Sessao();
				Form frm = Abrir(thread, "PelsaZa.SGE.NotasFiscais.Relatorio", "RptDemonstrativoFaturamentoCliente", 571);
				try
				{
					// The screen opens on the last complete month. If tomorrow is the 1st, today
					// ends the month. Otherwise subtracting today's day number lands on the last
					// day of the previous month: on the 15th, going back 15 days reaches the prior
					// month's end.
					DateTime fim = DateTime.Today.AddDays(1).Day == 1 ? DateTime.Today : DateTime.Today.AddDays(-DateTime.Today.Day);
					Assert.Equal(fim.ToString("MM/yyyy"), frm.Controls.Find("cpoMesAno", true)[0].Text);
					// Month 13 is rejected. The valid month is accepted and the page shows Alfa
					// and the 777.5 value.
					Assert.False(Digitar(frm, "cpoMesAno", "13/2092"));
					Assert.True(Digitar(frm, "cpoMesAno", "05/2092"));
					string html = Visualizar(delegate { Relatorio(frm).Visualize_Click(null, null); });
					Assert.Contains("Alfa " + sufixo, html);
					Assert.Contains("777", html);
				}
				finally
				{
					frm.Close();
				}
			}
			finally
			{
				pb.ExecuteNonQuery("delete from itensnfsproduto where nfsitem in (select autoid from notasfiscaissaida where numero = 990001 and clientenota = @p0);" +
					"delete from notasfiscaissaida where numero = 990001 and clientenota = @p0; delete from materiais where autoid = @p1; delete from cfops where autoid = @p2",
					alfa, material, cfop);
			}
		}

		/// <summary>Opens the report from its menu, types the fields (control, text pairs), visualizes it and returns the page shown.</summary>
		private string Relatar(string ns, string classe, int menu, params string[] campos)
		{
			Form frm = Abrir(Sessao(), ns, classe, menu);
			try
			{
				// Pairs of control name and text. A rejected field fails with a message showing
				// which field and value.
				for (int i = 0; i < campos.Length; i += 2)
					Assert.True(Digitar(frm, campos[i], campos[i + 1]), campos[i] + " = " + campos[i + 1]);
				return Visualizar(delegate { Relatorio(frm).Visualize_Click(null, null); });
			}
			finally
			{
				frm.Close();
			}
		}

		private static DataTable Resultado(DataSet ds)
		{
			// Every report server class here returns its rows in a table named "Result".
			return ds.Tables["Result"];
		}

		[Fact]
		public void RptNotasFiscaisFromItsMenuListsTheTicketInvoicesAndRefusesAnEmptyPeriod()
		{
			// Two suppliers from suffixed persons: one with tickets and one without any notes.
			int pessoa = Id("insert into pessoas (nome) values (@p0) returning autoid", "Carvoeiro " + sufixo), outra = Id("insert into pessoas (nome) values (@p0) returning autoid", "Outro " + sufixo);
			int fornecedor = Id("insert into credores (pessoacredor) values (@p0) returning autoid", pessoa), outro = Id("insert into credores (pessoacredor) values (@p0) returning autoid", outra);
			int numero = 710000 + new Random().Next(9999);
			// The main note is worth 1234.5. A second note one number higher has no tickets and
			// must not be listed.
			int nota = Id("insert into notasfiscaisentrada (numero, fornecedor, dataemissao, valortotal) values (@p0, @p1, @p2, 1234.5) returning autoid", numero, fornecedor, new DateTime(2093, 6, 10));
			int semTicket = Id("insert into notasfiscaisentrada (numero, fornecedor, dataemissao, valortotal) values (@p0, @p1, @p2, 99) returning autoid", numero + 1, fornecedor, new DateTime(2093, 6, 11));
			// Two tickets on the main note with volumes 30 and 12.5.
			pb.ExecuteNonQuery("insert into tickets (numero, fornecedorcarvao, nfegerada, volumenota) values (1, @p0, @p1, 30), (2, @p0, @p1, 12.5)", fornecedor, nota);
			try
			{
				// The screen run over June lists the supplier and the note number, but not the
				// note without tickets.
				string html = Relatar("PelsaZa.SGE.NotasFiscais.Relatorio", "RptNotasFiscais", 589, "cpoDataInicial", new DateTime(2093, 6, 1).ToString("d"), "cpoDataFinal", new DateTime(2093, 6, 30).ToString("d"));
				Assert.Contains("Carvoeiro " + sufixo, html);
				Assert.Contains(numero.ToString(), html);
				Assert.DoesNotContain((numero + 1).ToString(), html);

				PelsaZa.SGE.NotasFiscais.RelatorioSv.RptNotasFiscaisSv sv = new PelsaZa.SGE.NotasFiscais.RelatorioSv.RptNotasFiscaisSv(pb);
				// With the supplier as the fifth argument, one row counts 2 tickets and 30 + 12.5
				// = 42.5 of volume. The other supplier gives no rows.
				DataRow linha = Assert.Single(Resultado(sv.Gerar(new DateTime(2093, 6, 1), new DateTime(2093, 6, 30), 0, fornecedor, 0, 0, 0, "D", "N")).Rows.Cast<DataRow>());
				Assert.Equal(2L, Convert.ToInt64(linha["Tickets"]));
				Assert.Equal(42.5m, Convert.ToDecimal(linha["Volume"]));
				Assert.Empty(Resultado(sv.Gerar(new DateTime(2093, 6, 1), new DateTime(2093, 6, 30), 0, outro, 0, 0, 0, "D", "N")).Rows);
				// With the supplier in the sixth position and "F", one grouped row totals the
				// note's 1234.5.
				DataRow grupo = Assert.Single(Resultado(sv.Gerar(new DateTime(2093, 6, 1), new DateTime(2093, 6, 30), 0, 0, fornecedor, 0, 0, "D", "F")).Rows.Cast<DataRow>());
				Assert.Equal(1234.5m, Convert.ToDecimal(grupo["Valor"]));
				// A start after the end throws ArgumentException.
				Assert.Throws<ArgumentException>(() => sv.Gerar(new DateTime(2093, 6, 30), new DateTime(2093, 6, 1), 0, 0, 0, 0, 0, "D", "N"));

				Form frm = Abrir(Sessao(), "PelsaZa.SGE.NotasFiscais.Relatorio", "RptNotasFiscais", 589);
				try
				{
					// Visualizing without dates raises a message mentioning "Data".
					List<string> msgs = Responder(delegate { Relatorio(frm).Visualize_Click(null, null); });
					Assert.Contains(msgs, m => m.Contains("Data"));
				}
				finally
				{
					frm.Close();
				}
			}
			finally
			{
				pb.ExecuteNonQuery("delete from tickets where nfegerada = @p0; delete from notasfiscaisentrada where autoid in (@p0, @p1); delete from credores where autoid in (@p2, @p3);" +
					"delete from pessoas where autoid in (@p4, @p5)", nota, semTicket, fornecedor, outro, pessoa, outra);
			}
		}

		[Fact]
		public void RptMapaVendasFaturamentoFromItsMenuTotalsTheClientsMaterials()
		{
			// A suffixed group and material so the page shows them.
			int grupo = Id("insert into gruposmateriais (descricao) values (@p0) returning autoid", "Grupo " + sufixo);
			int material = Id("insert into materiais (codigo, descricao, grupo) values (@p0, 'Chapa', @p1) returning autoid", "M" + sufixo, grupo);
			int alfa = Id("select c.autoid from clientes c join pessoas p on p.autoid = c.pessoacliente where p.nome = @p0", "Alfa " + sufixo);
			// Inserts a note with net weight 500 and one item, returning the note id. Every note
			// shares number 990002.
			Func<DateTime, bool, decimal, decimal, int> nota = (data, cancelada, qtd, valor) => Id("with n as (insert into notasfiscaissaida (numero, clientenota, dataemissao, " +
				"cancelada, pesoliquido) values (990002, @p0, @p1, @p2, 500) returning autoid) insert into itensnfsproduto (nfsitem, materialitem, quantidade, valortotal) " +
				"select autoid, @p3, @p4, @p5 from n returning nfsitem", alfa, data, cancelada, material, qtd, valor);
			// Note a sells 2 for 200 and b sells 3 for 450. A cancelled note of 7000 must not
			// count, so the page total is 200 + 450 = 650.
			int a = nota(new DateTime(2094, 2, 3), false, 2m, 200m), b = nota(new DateTime(2094, 2, 4), false, 3m, 450m);
			nota(new DateTime(2094, 2, 5), true, 7m, 7000m);
			int nfe = Id("insert into notasfiscaisentrada default values returning autoid");
			// Note b is referenced by an entry note, which the reports mark as a return.
			pb.ExecuteNonQuery("insert into nfereferenciadorasnfsreferenciadas (nfereferenciadora, nfsreferenciada) values (@p0, @p1)", nfe, b);
			try
			{
				string html = Relatar("PelsaZa.SGE.NotasFiscais.Relatorio", "RptMapaVendasFaturamento", 580, "cpoDataInicial", new DateTime(2094, 2, 1).ToString("d"),
					"cpoDataFinal", new DateTime(2094, 2, 28).ToString("d"));
				Assert.Contains("Alfa " + sufixo, html);
				Assert.Contains("650", html);
				Assert.DoesNotContain("7000", html);

				PelsaZa.SGE.NotasFiscais.RelatorioSv.RptMapaVendasFaturamentoSv sv = new PelsaZa.SGE.NotasFiscais.RelatorioSv.RptMapaVendasFaturamentoSv(pb);
				DateTime ini = new DateTime(2094, 2, 1), fim = new DateTime(2094, 2, 28);
				// With "Q" and "S", only the referenced note's 450 comes back.
				DataRow devolvida = Assert.Single(Resultado(sv.Gerar(ini, fim, alfa, 0, 0, 0, "C", "A", "Q", "S", false)).Rows.Cast<DataRow>());
				Assert.Equal(450m, Convert.ToDecimal(devolvida["Valor"]));
				// With "P" and "N", both notes come back marked Não and Sim, and the first row's
				// quantity is the note's net weight of 500, not its 2 units.
				DataTable marcadas = Resultado(sv.Gerar(ini, fim, alfa, 0, 0, 0, "C", "A", "P", "N", false));
				Assert.Equal(new object[] { "Não", "Sim" }, marcadas.Rows.Cast<DataRow>().Select(r => r["Devolucao"]).ToArray());
				Assert.Equal(500m, Convert.ToDecimal(marcadas.Rows[0]["Quantidade"]));
				// The summary table adds the item quantities 2 + 3 = 5. Grouping by "G" gives one
				// row named after the suffixed group.
				DataSet resumo = sv.Gerar(ini, fim, alfa, grupo, 0, 0, "C", "R", "Q", "I", false);
				Assert.Equal(5m, Convert.ToDecimal(resumo.Tables["Resumo"].Rows[0]["Quantidade"]));
				Assert.Equal("Grupo " + sufixo, Assert.Single(Resultado(sv.Gerar(ini, fim, alfa, 0, 0, 0, "G", "S", "Q", "I", false)).Rows.Cast<DataRow>())["Grupo"]);
				// Both combinations with no client are refused with ArgumentException.
				Assert.Throws<ArgumentException>(() => sv.Gerar(ini, fim, 0, 0, 0, 0, "A", "S", "Q", "I", false));
				Assert.Throws<ArgumentException>(() => sv.Gerar(ini, fim, 0, 0, 0, 0, "F", "R", "Q", "I", false));
			}
			finally
			{
				// The link row and its entry note go first, then items, notes, the material and
				// its group.
				pb.ExecuteNonQuery("delete from nfereferenciadorasnfsreferenciadas where nfereferenciadora = @p0; delete from notasfiscaisentrada where autoid = @p0;" +
					"delete from itensnfsproduto where materialitem = @p1; delete from notasfiscaissaida where numero = 990002 and clientenota = @p2;" +
					"delete from materiais where autoid = @p1; delete from gruposmateriais where autoid = @p3", nfe, material, alfa, grupo);
			}
		}

		[Fact]
		public void RptAvaliacaoPrecoPraticadoFromItsMenuShowsEachLinesUnitPrice()
		{
			// One material sold three times. Alfa buys 4 for 100, a unit price of 25. Beta buys 2
			// for 70, which is 35 each, and then 1 for 40 on the next day.
			int material = Id("insert into materiais (codigo, descricao) values (@p0, 'Perfil') returning autoid", "P" + sufixo);
			int alfa = Id("select c.autoid from clientes c join pessoas p on p.autoid = c.pessoacliente where p.nome = @p0", "Alfa " + sufixo);
			int beta = Id("select c.autoid from clientes c join pessoas p on p.autoid = c.pessoacliente where p.nome = @p0", "Beta " + sufixo);
			Action<int, DateTime, decimal, decimal> nota = (cliente, data, qtd, valor) => pb.ExecuteNonQuery("with n as (insert into notasfiscaissaida (numero, clientenota, " +
				"dataemissao) values (990003, @p0, @p1) returning autoid) insert into itensnfsproduto (nfsitem, materialitem, quantidade, valortotal) select autoid, @p2, @p3, @p4 from n",
				cliente, data, material, qtd, valor);
			nota(alfa, new DateTime(2095, 3, 1), 4m, 100m);
			nota(beta, new DateTime(2095, 3, 1), 2m, 70m);
			nota(beta, new DateTime(2095, 3, 2), 1m, 40m);
			try
			{
				// The page lists Alfa and shows the unit prices 25 and 35.
				string html = Relatar("PelsaZa.SGE.NotasFiscais.Relatorio", "RptAvaliacaoPrecoPraticado", 570, "cpoMaterial", "P" + sufixo);
				Assert.Contains("Alfa " + sufixo, html);
				Assert.Contains("<td>25", html);
				Assert.Contains("<td>35", html);

				PelsaZa.SGE.NotasFiscais.RelatorioSv.RptAvaliacaoPrecoPraticadoSv sv = new PelsaZa.SGE.NotasFiscais.RelatorioSv.RptAvaliacaoPrecoPraticadoSv(pb);
				// "SQD" gives one row per day, two here. On the first day the average is (100 +
				// 70) / (4 + 2) = 170 / 6, the minimum 25 and the maximum 35.
				DataTable dia = Resultado(sv.Gerar(material, 0, DateTime.MinValue, DateTime.MinValue, "SQD", "E", new List<int>(), "E", new List<int>()));
				Assert.Equal(2, dia.Rows.Count);
				Assert.Equal(Math.Round(170m / 6, 4), Math.Round(Convert.ToDecimal(dia.Rows[0]["PrecoMedio"]), 4));
				Assert.Equal(25m, Convert.ToDecimal(dia.Rows[0]["PrecoMinimo"]));
				Assert.Equal(35m, Convert.ToDecimal(dia.Rows[0]["PrecoMaximo"]));
				// Including only Alfa leaves one row. Excluding Alfa leaves Beta's two rows, and
				// an include filter with no clients throws.
				Assert.Single(Resultado(sv.Gerar(material, 0, DateTime.MinValue, DateTime.MinValue, "A", "I", new List<int> { alfa }, "E", new List<int>())).Rows);
				Assert.Equal(2, Resultado(sv.Gerar(material, 0, DateTime.MinValue, DateTime.MinValue, "A", "E", new List<int> { alfa }, "E", new List<int>())).Rows.Count);
				Assert.Throws<ArgumentException>(() => sv.Gerar(material, 0, DateTime.MinValue, DateTime.MinValue, "A", "I", new List<int>(), "E", new List<int>()));
			}
			finally
			{
				pb.ExecuteNonQuery("delete from itensnfsproduto where materialitem = @p0; delete from notasfiscaissaida where numero = 990003 and clientenota in (@p1, @p2);" +
					"delete from materiais where autoid = @p0", material, alfa, beta);
			}
		}

		[Fact]
		public void RptPlanejamentoProducaoPedidosFromItsMenuShowsWhatIsLeftToProduce()
		{
			// The lead time's code is the suffix's first five characters.
			int material = Id("insert into materiais (codigo, descricao) values (@p0, 'Bobina') returning autoid", "B" + sufixo);
			int prazo = Id("insert into prazosentrega (codigo, descricao) values (@p0, '30 dias') returning autoid", sufixo.Substring(0, 5));
			// The seeded order is moved into April, numbered with the suffix, given the approved
			// status and a May competence.
			pb.ExecuteNonQuery("update pedidos set data = @p1, numerostring = @p2, situacaovendapedido = @p3, mesanocompetencia = @p4 where autoid = @p0",
				pedido, new DateTime(2096, 4, 10), "P" + sufixo, aprovado, new DateTime(2096, 5, 1));
			// Two items: 10 ordered and 4 invoiced with a lead time, leaving 6 to produce, and 5
			// of 5 with none, leaving nothing.
			pb.ExecuteNonQuery("insert into itenspedidoproduto (pedidoitem, produtoitem, qtdfaturada, quantidadefaturadanf, prazoentregaitem) values (@p0, @p1, 10, 4, @p2), (@p0, @p1, 5, 5, null)",
				pedido, material, prazo);
			try
			{
				string html = Relatar("PelsaZa.SGE.Vendas.Relatorio", "RptPlanejamentoProducaoPedidos", 754, "cpoDataInicial", new DateTime(2096, 4, 1).ToString("d"),
					"cpoDataFinal", new DateTime(2096, 4, 30).ToString("d"));
				Assert.Contains("B" + sufixo, html);
				Assert.Contains("<td>6", html);

				PelsaZa.SGE.Vendas.RelatorioSv.RptPlanejamentoProducaoPedidosSv sv = new PelsaZa.SGE.Vendas.RelatorioSv.RptPlanejamentoProducaoPedidosSv(pb);
				DateTime ini = new DateTime(2096, 4, 1), fim = new DateTime(2096, 4, 30);
				// Filtered to approved orders, one row shows the order, its lead time and 6 to
				// produce.
				DataRow item = Assert.Single(Resultado(sv.Gerar(ini, fim, 0, 0, new DateTime(2096, 5, 20), prazo, "A", new List<int> { aprovado }, new List<int>())).Rows.Cast<DataRow>());
				Assert.Equal("P" + sufixo, item["Pedido"]);
				Assert.Equal("30 dias", item["Prazo"]);
				Assert.Equal(6m, Convert.ToDecimal(item["AProduzir"]));
				// Restricting to the cancelled status leaves nothing, and so does the other date
				// and option combination. A missing start date throws.
				Assert.Empty(Resultado(sv.Gerar(ini, fim, 0, 0, DateTime.MinValue, 0, "S", new List<int> { cancelado }, new List<int>())).Rows);
				Assert.Empty(Resultado(sv.Gerar(ini, fim, 0, 0, new DateTime(2096, 6, 1), 0, "S", new List<int>(), new List<int>())).Rows);
				Assert.Throws<ArgumentException>(() => sv.Gerar(DateTime.MinValue, fim, 0, 0, DateTime.MinValue, 0, "S", new List<int>(), new List<int>()));
			}
			finally
			{
				pb.ExecuteNonQuery("delete from itenspedidoproduto where pedidoitem = @p0; delete from materiais where autoid = @p1; delete from prazosentrega where autoid = @p2",
					pedido, material, prazo);
			}
		}

		[Fact]
		public void RptOrdensPagamentosFromItsMenuTotalsTheClientsOrdersAndTheirLinkToContracts()
		{
			int alfa = Id("select c.autoid from clientes c join pessoas p on p.autoid = c.pessoacliente where p.nome = @p0", "Alfa " + sufixo);
			// Two export orders for Alfa: 1000 fully linked, and 800 with only 300 linked, leaving
			// 500 to link. The page shows their 1800 total and the 500.
			pb.ExecuteNonQuery("insert into ordenspagamentoexportacao (codigo, data, clienteordem, valor, valorvinculado) values (@p0, @p2, @p3, 1000, 1000), (@p1, @p2, @p3, 800, 300)",
				"A" + sufixo, "B" + sufixo, new DateTime(2097, 7, 7), alfa);
			try
			{
				string html = Relatar("PelsaZa.SGE.Exportacao.Relatorio", "RptOrdensPagamentos", 508, "cpoDataInicial", new DateTime(2097, 7, 1).ToString("d"),
					"cpoDataFinal", new DateTime(2097, 7, 31).ToString("d"));
				Assert.Contains("Alfa " + sufixo, html);
				Assert.Contains("<td>1800", html);
				Assert.Contains("<td>500", html);

				PelsaZa.SGE.Exportacao.RelatorioSv.RptOrdensPagamentosSv sv = new PelsaZa.SGE.Exportacao.RelatorioSv.RptOrdensPagamentosSv(pb);
				DateTime ini = new DateTime(2097, 7, 1), fim = new DateTime(2097, 7, 31);
				// "S" returns only the fully linked order and "N" only the one with 500 left to
				// link. "T" returns both.
				Assert.Equal("A" + sufixo, Assert.Single(Resultado(sv.Gerar(ini, fim, 0, 0, alfa, "S", "A")).Rows.Cast<DataRow>())["Ordem"]);
				Assert.Equal(500m, Convert.ToDecimal(Assert.Single(Resultado(sv.Gerar(ini, fim, 0, 0, alfa, "N", "A")).Rows.Cast<DataRow>())["AVincular"]));
				Assert.Equal(2, Resultado(sv.Gerar(ini, fim, 0, 0, alfa, "T", "A")).Rows.Count);
				// An end before the start throws ArgumentException.
				Assert.Throws<ArgumentException>(() => sv.Gerar(fim, ini, 0, 0, 0, "T", "S"));
			}
			finally
			{
				pb.ExecuteNonQuery("delete from ordenspagamentoexportacao where clienteordem = @p0", alfa);
			}
		}

		// ---- RptContaCorrenteAgenteComercial through its screen ----

		[Fact]
		public void ContaCorrenteAgenteComercialVisualizeShowsTheComputedStatement()
		{
			// The same viewer setup as Visualizar, written inline here. The folder is named with
			// the suffix and removed in finally.
			string tools = Path.Combine(Path.GetTempPath(), "sge-vendas-menu-" + sufixo);
			Directory.CreateDirectory(tools);
			string viewed = Path.Combine(tools, "viewed.txt"), viewer = Path.Combine(tools, "viewer");
			File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > \"" + viewed + "\"\n");
			System.Diagnostics.Process.Start("chmod", "+x \"" + viewer + "\"").WaitForExit();
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
			try
			{
				ClientApp app = new ClientApp();
				app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
				ClientThread thread = new ClientThread(new ClientSession(app));
				thread.Presentation.LoadStaticSkin(new FrmPrincipal());
				// GetInfo must return application info before the session can be opened.
				Assert.NotNull(thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
				thread.OpenSession("admin", "admin", "");
				IFrmBrabevex frm = null;
				BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Vendas.Relatorio", "RptContaCorrenteAgenteComercial"), ref frm, "", 740, thread);
				// The menu must produce the statement screen itself. Otherwise the thread's
				// exception package, number and description explain why.
				Assert.True(frm is RptContaCorrenteAgenteComercial, "[" + thread.Exception.Package + "," + thread.Exception.Number + "] " + thread.Exception.FullDescription);
				RptContaCorrenteAgenteComercial tela = (RptContaCorrenteAgenteComercial)frm;
				((BrabevexField)tela.FormCompon.Compons["DataInicial"]).Validate(new DateTime(2024, 2, 1).ToString("d"));
				((BrabevexField)tela.FormCompon.Compons["DataFinal"]).Validate(new DateTime(2024, 2, 29).ToString("d"));
				((BrabevexField)tela.FormCompon.Compons["AgComercial"]).Validate("VS" + sufixo);
				((BrabevexField)tela.FormCompon.Compons["ImpostoIRRF"]).Validate("2");
				// The period is February, the agent is this instance's code and IRRF is 2, so the
				// page shows the 1600 closing balance and 2% of it, 32.
				tela.FormCompon.Visualize_Click(null, null);
				// Polls up to about five seconds for the viewer script to record the page path.
				for (int i = 0; i < 50 && !File.Exists(viewed); i++)
					System.Threading.Thread.Sleep(100);
				string html = File.ReadAllText(File.ReadAllText(viewed).Trim().Trim('"'));
				Assert.Contains("SALDO ANTERIOR", html);
				Assert.Contains("<td>1600", html);
				Assert.Contains("<td>32", html);
				// The cancelled 9999 movement must not reach the page.
				Assert.DoesNotContain("9999", html);
				// The screen is disposed directly; the viewer folder is still removed in finally.
				tela.Dispose();
			}
			finally
			{
				Directory.Delete(tools, true);
			}
		}

		// ---- the statement's rules (RptContaCorrenteAgenteComercialSv) ----

		[Fact]
		public void AnalyticViewRunsTheBalanceFromTheOpeningAndLeavesCancelledEntriesOut()
		{
			// Analytic view "v1" with a 2% rate and the flag true, which the statement exposes as
			// its PularPagina extended property.
			DataTable t = new RptContaCorrenteAgenteComercialSv(pb).Gerar(new DateTime(2024, 2, 1), new DateTime(2024, 2, 29), agente, "v1", 0.02m, true).Tables["Result"];
			List<string> historicos = t.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["Historico"])).ToList();
			// The opening balance of 500 comes first, then February's movements in order, leaving
			// out the cancelled Mov 4. The closing balance is 1600, IRRF is 2% of 1600 = 32 booked
			// as a debit, and the net balance is 1600 - 32 = 1568.
			Assert.Equal(new[] { "SALDO ANTERIOR", "Mov 2", "Mov 3", "Mov 5", "SALDO FINAL", "IRRF 2%", "SALDO LÍQUIDO" }, historicos);
			Assert.Equal(500m, t.Rows[0]["Saldo"]);
			Assert.Equal(200m, t.Rows[2]["Debito"]);
			Assert.Equal(1600m, t.Rows[4]["Saldo"]);
			Assert.Equal(32m, t.Rows[5]["Debito"]);
			Assert.Equal(1568m, t.Rows[6]["Saldo"]);
			Assert.Equal(true, t.ExtendedProperties["PularPagina"]);
		}

		[Fact]
		public void SyntheticAndClientViewsTotalThePeriod()
		{
			RptContaCorrenteAgenteComercialSv sv = new RptContaCorrenteAgenteComercialSv(pb);
			// Synthetic view "v2" with no rate: 500 opening, 1000 + 300 = 1300 credits, 200
			// debits, 1600 closing, 0 IRRF and 1600 net.
			DataRow s = sv.Gerar(new DateTime(2024, 2, 1), new DateTime(2024, 2, 29), agente, "v2", 0m, false).Tables["Result"].Rows[0];
			Assert.Equal(new object[] { 500m, 1300m, 200m, 1600m, 0m, 1600m },
				new[] { s["SaldoAnterior"], s["Creditos"], s["Debitos"], s["SaldoFinal"], s["IRRF"], s["Liquido"] });
			// Client view "v3" gives one row per client over the period only. Alfa nets -200 + 300
			// = 100, without the 500 opening, and Beta has 1000.
			DataTable c = sv.Gerar(new DateTime(2024, 2, 1), new DateTime(2024, 2, 29), agente, "v3", 0m, false).Tables["Result"];
			Assert.Equal(2, c.Rows.Count);
			Assert.Equal("Alfa " + sufixo, c.Rows[0]["Cliente"]);
			Assert.Equal(100m, c.Rows[0]["Saldo"]);
			Assert.Equal(1000m, c.Rows[1]["Saldo"]);
		}

		[Fact]
		public void IrrfOnlyOnAPositiveBalanceAndPeriodMustNotRunBackwards()
		{
			// IRRF applies only to a positive balance with a positive rate. For example, 1000 at
			// 1.5% gives 15, while a negative balance or a zero rate gives 0.
			Assert.Equal(0m, RptContaCorrenteAgenteComercialSv.IRRF(-100m, 0.015m));
			Assert.Equal(0m, RptContaCorrenteAgenteComercialSv.IRRF(1000m, 0m));
			Assert.Equal(15m, RptContaCorrenteAgenteComercialSv.IRRF(1000m, 0.015m));
			// A period that runs backwards throws ArgumentException. A period with no movements
			// and no opening balance yields no summary row at all, rather than a row of zeros.
			Assert.Throws<ArgumentException>(() => new RptContaCorrenteAgenteComercialSv(pb).Gerar(new DateTime(2024, 3, 1), new DateTime(2024, 2, 1), agente, "v1", 0m, false));
			Assert.Equal(0, new RptContaCorrenteAgenteComercialSv(pb).Gerar(new DateTime(2023, 1, 1), new DateTime(2023, 1, 31), agente, "v2", 0m, false).Tables["Result"].Rows.Count);
		}
	}
}
