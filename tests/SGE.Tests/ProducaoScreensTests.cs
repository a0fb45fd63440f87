/*
 * Drives the production, scale, ticket and thermoelectric screens through an in-process
 * BrabevexBoundaryBroker, the way the client would, against a live database. Each test first
 * creates its own rows, through entity classes or plain SQL, then calls the boundary and checks
 * what comes back and what the database holds afterwards. The helpers layer on each other: NewTree
 * mounts an empty object tree, Save clones it into one marked row and sends it, and Search and
 * Executar build filter sets. Operacao runs one named server method and returns its RetValue.
 * RefusesEmpty instead opens a real form from its menu entry and presses New and then Save with
 * nothing typed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using Xunit;
using static SGE.Tests.RegistroTeste;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// Production screens as the client drives them through the in-process boundary: FrmBalancaPLC/SelBalancaPLC (095),
	/// FrmCorridaLote/SelCorridaLote (107), FrmItemAvaliacaoTermoeletrica (122); and each from its menu row refusing an empty required field.
	/// Needs the database of db/setup.sh.
	/// </summary>
	public class ProducaoScreensTests : IDisposable
	{
		/// <summary>
		/// Namespaces of the server boundaries that the descriptor arrays below name in their third
		/// slot.
		/// </summary>
		private const string SIDERURGIA = "PelsaZa.SGE.Siderurgia.Fronteira", PRODUCAO = "PelsaZa.SGE.Siderurgia.Producao.Fronteira",
			TERMO = "PelsaZa.SGE.Siderurgia.TermoEletrica.Fronteira";
		/// <summary>
		/// Full entity type names, passed as the third element of the object path given to
		/// MountObjectTree, FillObjectTree and GetInitInfoSet.
		/// </summary>
		private const string BALANCA = "PelsaZa.SGE.Siderurgia.Entidade.BalancaPLC", CORRIDA_LOTE = "PelsaZa.SGE.Entidade.CorridaLote",
			ITEM = "PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade.ItemAvaliacaoTermoeletrica";
		/// <summary>
		/// Screen descriptors handed to the boundary as the provider of each call. A Frm descriptor
		/// and the matching Sel descriptor of the same entity differ only in the second, fourth and
		/// sixth slots; the last slot holds the root table name.
		/// </summary>
		private static readonly string[] FRM_BALANCA = { "", "FrmBalancaPLC", SIDERURGIA, "FrmBalancaPLC", "", "3125", "BalancaPLC" };
		private static readonly string[] SEL_BALANCA = { "", "", SIDERURGIA, "SelBalancaPLC", "", "", "BalancaPLC" };
		private static readonly string[] FRM_CORRIDA_LOTE = { "", "FrmCorridaLote", PRODUCAO, "FrmCorridaLote", "", "2096", "CorridaLote" };
		private static readonly string[] SEL_CORRIDA_LOTE = { "", "", PRODUCAO, "SelCorridaLote", "", "", "CorridaLote" };
		private static readonly string[] FRM_ITEM = { "", "FrmItemAvaliacaoTermoeletrica", TERMO, "FrmItemAvaliacaoTermoeletrica", "", "4035", "ItemAvaliacaoTermoeletrica" };
		/// <summary>
		/// One broker for the whole test instance, created in the constructor and disposed in
		/// Dispose.
		/// </summary>
		private readonly BrabevexBoundaryBroker boundary;
		/// <summary>
		/// AutoIds of a company, a corrida and a production lot that the constructor inserts. xUnit
		/// builds a new instance for each test, so every test gets fresh rows to point its records
		/// at.
		/// </summary>
		private readonly int empresa, corrida, lote;

		public ProducaoScreensTests()
		{
			// Builds the session the broker logs in with: a SessionInfo table with one row holding
			// an id, the user's credentials, the pt-BR culture and an empty suffix.
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			boundary = new BrabevexBoundaryBroker(session);
			// MountThread(null) gives the persistence broker a thread context; the using block
			// disposes the broker once the three setup rows are saved.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Empresa e = new Empresa(pb);
				e.CreateNew();
				// Eight hex characters of a new Guid give each run its own company code, so reruns
				// against the same database do not reuse one.
				e.Codigo = "P" + Guid.NewGuid().ToString("N").Substring(0, 8);
				e.Update(true);
				empresa = e.AutoId;
				Corrida c = new Corrida(pb);
				c.CreateNew();
				// The corrida is saved with no fields set; only its AutoId is needed, as a foreign
				// key for CorridaLote and PesagemCorrida rows.
				c.Update(true);
				corrida = c.AutoId;
				LoteProducao l = new LoteProducao(pb);
				l.CreateNew();
				// The lot number gets the same random suffix, so
				// SelLoteProducaoFindsALotByItsNumber can expect exactly one match.
				l.NumeroLote = "L" + Guid.NewGuid().ToString("N").Substring(0, 8);
				l.Update(true);
				lote = l.AutoId;
			}
		}

		public void Dispose()
		{
			// Only the broker is released; the rows the constructor inserted stay in the database.
			boundary.Dispose();
		}

		private static void NoException(DataSet ret)
		{
			// The boundary reports a failure as rows in an Exception table instead of throwing.
			// The test fails with the first row's Description, and the ternary keeps the indexer
			// from touching a table that does not exist.
			bool exc = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(exc, exc ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "");
		}

		private DataSet NewTree(string obj, string entity, string[] frm)
		{
			// Asks for the empty object tree of the entity, with "0" as the id in the path, and
			// fails the test if the server reports an exception.
			DataSet tree = boundary.MountObjectTree(new string[] { obj, "0", entity }, frm, null);
			NoException(tree);
			// DataTableCollection.Remove throws ArgumentException when the named table is absent,
			// so this line also requires the mount to return a CustomValue table.
			tree.Tables.Remove("CustomValue");
			return tree;
		}

		/// <summary>Sends one root row (the whole row, as the client does: columns left out are saved empty) of the tree's table obj with the event ev (1 insert, 2 update, 3 delete) as BrabevexUpdatingTree does.</summary>
		private DataRow Save(DataSet model, string obj, string[] frm, Dictionary<string, object> values, int ev)
		{
			// Clone copies the tree's schema and no rows, so each call sends exactly the one row
			// built below.
			DataSet tree = model.Clone();
			DataTable table = tree.Tables[obj];
			// The tree may lack the event column; adding it only when absent lets the same model
			// be cloned again for update and delete.
			if (!table.Columns.Contains("BrabevexObj_Ev"))
				table.Columns.Add("BrabevexObj_Ev", typeof(short));
			DataRow row = table.NewRow();
			// Keys must be column names of the table, or the DataRow indexer throws
			// ArgumentException. A column left out stays DBNull and is sent empty.
			foreach (KeyValuePair<string, object> v in values)
				row[v.Key] = v.Value;
			row["BrabevexObj_Ev"] = (short)ev;
			table.Rows.Add(row);
			// The path repeats the table name with id "0" for both the root and the object being
			// saved. The returned set carries the saved row, including its new AutoId after an
			// insert.
			DataSet ret = boundary.UpdateObjectTree(tree, new string[] { obj, "0", obj, "0" }, frm, "", null);
			NoException(ret);
			// Returns the first row of the returned table, or null when there is none. The delete
			// calls in the tests assert this null.
			return ret.Tables.Contains(obj) && ret.Tables[obj].Rows.Count > 0 ? ret.Tables[obj].Rows[0] : null;
		}

		private DataTable Search(string obj, string entity, string[] sel, string field, object value)
		{
			// A filter set with one main row and a single field = value condition. Every search in
			// this file filters on exactly one field.
			DataSet filters = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), field, value, filters);
			// ret.Tables[obj] gives null when the server returns no table of that name, so a
			// caller would then fail on .Rows.
			DataSet ret = boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" }, new string[] { obj, "0", entity }, sel, "", null);
			NoException(ret);
			return ret.Tables[obj];
		}

		/// <summary>
		/// Turns an alternating key, value list into a dictionary. A later duplicate key overwrites
		/// the earlier one, an odd count throws IndexOutOfRangeException on kv[i + 1], and a key
		/// that is not a string throws InvalidCastException.
		/// </summary>
		private static Dictionary<string, object> V(params object[] kv)
		{
			Dictionary<string, object> d = new Dictionary<string, object>();
			for (int i = 0; i < kv.Length; i += 2)
				d[(string)kv[i]] = kv[i + 1];
			return d;
		}

		[Fact]
		public void FrmBalancaPLCCreatesAndDeletesAScaleAndSelBalancaPLCListsItByCompany()
		{
			// Creates a scale with only its company set, lists it by that company, then deletes
			// it. The fresh company from the constructor makes a single match the expected count.
			DataSet tree = NewTree("BalancaPLC", BALANCA, FRM_BALANCA);
			int id = Convert.ToInt32(Save(tree, "BalancaPLC", FRM_BALANCA, V("EmpresaPLC", empresa), 1)["AutoId"]);
			DataTable found = Search("BalancaPLC", BALANCA, SEL_BALANCA, "EmpresaPLC", empresa);
			Assert.Single(found.Rows);
			Assert.Equal(id, Convert.ToInt32(found.Rows[0]["AutoId"]));
			// Deleting needs only the AutoId in the row, because event 3 marks the row for
			// deletion.
			Assert.Null(Save(tree, "BalancaPLC", FRM_BALANCA, V("AutoId", id), 3));
			Assert.Equal(0, Search("BalancaPLC", BALANCA, SEL_BALANCA, "EmpresaPLC", empresa).Rows.Count);
		}

		[Fact]
		public void FrmCorridaLoteCreatesEditsAndDeletesARequestAndSelCorridaLoteListsItByLot()
		{
			DataSet tree = NewTree("CorridaLote", CORRIDA_LOTE, FRM_CORRIDA_LOTE);
			DataRow saved = Save(tree, "CorridaLote", FRM_CORRIDA_LOTE,
				V("CorridaCorridaLote", corrida, "LoteCorridaLote", lote, "QuantidadeSolicitada", 12.5m), 1);
			int id = Convert.ToInt32(saved["AutoId"]);
			Assert.Equal(12.5m, Convert.ToDecimal(saved["QuantidadeSolicitada"]));
			// An update (event 2) resends the whole row, corrida and lot included, since Save
			// leaves every omitted column empty; the returned quantity must be the new 30.
			Assert.Equal(30m, Convert.ToDecimal(Save(tree, "CorridaLote", FRM_CORRIDA_LOTE, V("AutoId", id, "CorridaCorridaLote", corrida, "LoteCorridaLote", lote, "QuantidadeSolicitada", 30m), 2)["QuantidadeSolicitada"]));

			DataTable found = Search("CorridaLote", CORRIDA_LOTE, SEL_CORRIDA_LOTE, "LoteCorridaLote", lote);
			Assert.Single(found.Rows);
			Assert.Equal(corrida, Convert.ToInt32(found.Rows[0]["CorridaCorridaLote"]));
			// Lot id -1 matches nothing, which shows the search really filters by lot and does not
			// list every request.
			Assert.Equal(0, Search("CorridaLote", CORRIDA_LOTE, SEL_CORRIDA_LOTE, "LoteCorridaLote", -1).Rows.Count);

			Assert.Null(Save(tree, "CorridaLote", FRM_CORRIDA_LOTE, V("AutoId", id), 3));
			Assert.Equal(0, Search("CorridaLote", CORRIDA_LOTE, SEL_CORRIDA_LOTE, "LoteCorridaLote", lote).Rows.Count);
		}

		[Fact]
		public void FrmItemAvaliacaoTermoeletricaCreatesEditsAndDeletesAnItem()
		{
			// A random item code keeps the create, search and delete steps tied to this run's row.
			string codigo = "I" + Guid.NewGuid().ToString("N").Substring(0, 8);
			DataSet tree = NewTree("ItemAvaliacaoTermoeletrica", ITEM, FRM_ITEM);
			int id = Convert.ToInt32(Save(tree, "ItemAvaliacaoTermoeletrica", FRM_ITEM,
				V("Codigo", codigo, "Descricao", "Pressão do vapor", "TipoAvaliacao", "MD", "OrigemAvaliacao", "C"), 1)["AutoId"]);
			// The edit moves TipoAvaliacao from MD to VM and OrigemAvaliacao from C to T; only the
			// type is checked on the returned row.
			DataRow edited = Save(tree, "ItemAvaliacaoTermoeletrica", FRM_ITEM, V("AutoId", id, "Codigo", codigo, "Descricao", "Pressão do vapor", "TipoAvaliacao", "VM", "OrigemAvaliacao", "T"), 2);
			Assert.Equal("VM", edited["TipoAvaliacao"]);
			Assert.Equal(codigo, Search("ItemAvaliacaoTermoeletrica", ITEM, FRM_ITEM, "Codigo", codigo).Rows[0]["Codigo"]);
			Assert.Null(Save(tree, "ItemAvaliacaoTermoeletrica", FRM_ITEM, V("AutoId", id), 3));
			Assert.Equal(0, Search("ItemAvaliacaoTermoeletrica", ITEM, FRM_ITEM, "Codigo", codigo).Rows.Count);
		}

		[Fact]
		public void FrmItemAvaliacaoTermoeletricaListsTheValueKindsAndOrigins()
		{
			// The third argument asks the init info for two enumeration types, each followed by
			// =1. Each answer comes back in a table named Type_ plus the full type name.
			DataSet init = boundary.GetInitInfoSet(new string[] { "ItemAvaliacaoTermoeletrica", "0", ITEM }, FRM_ITEM,
				"PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade.TipoValorAvaliacao=1;PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade.OrigemItemAvaliacaoTermoeletrica=1");
			NoException(init);
			DataTable tipos = init.Tables["Type_PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade.TipoValorAvaliacao"];
			// The value kinds must come back in this order, by their PK column.
			Assert.Equal(new object[] { "MD", "VM", "VL" }, new[] { tipos.Rows[0]["PK"], tipos.Rows[1]["PK"], tipos.Rows[2]["PK"] });
			DataTable origens = init.Tables["Type_PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade.OrigemItemAvaliacaoTermoeletrica"];
			// Rows.Find("R") searches on the table's primary key, so the returned table must have
			// one set; PF carries the text shown for the origin.
			Assert.Equal("Torre de resfriamento", origens.Rows.Find("R")["PF"]);
		}

		// ---- tickets, analysed elements, scale items, corrida weighings, lots ----

		private const string TICKET_PA = "PelsaZa.SGE.Siderurgia.Entidade.TicketPA", TICKET_MP = "PelsaZa.SGE.Siderurgia.Entidade.TicketMP",
			ELEMENTO = "PelsaZa.SGE.Siderurgia.Entidade.ElementoAnalisadoTicketPA", ITEM_BALANCA = "PelsaZa.SGE.Siderurgia.Entidade.ItemBalancaPLC",
			PESAGEM = "PelsaZa.SGE.Entidade.PesagemCorrida", LOTE = "PelsaZa.SGE.Entidade.LoteProducao";
		/// <summary>
		/// Descriptors of the second group of screens. The transfer screen FrmTransfMateriaPrima
		/// works on the TicketMP root table.
		/// </summary>
		private static readonly string[] FRM_ENTRADA_PA = { "", "FrmEntradaTicketPA", SIDERURGIA, "FrmEntradaTicketPA", "", "2119", "TicketPA" };
		private static readonly string[] SEL_TICKET_PA = { "", "", SIDERURGIA, "SelTicketPA", "", "", "TicketPA" };
		private static readonly string[] FRM_ELEMENTO = { "", "FrmElementoAnalisadoTicketPA", SIDERURGIA, "FrmElementoAnalisadoTicketPA", "", "3536", "ElementoAnalisadoTicketPA" };
		private static readonly string[] SEL_ELEMENTO = { "", "", SIDERURGIA, "SelElementoAnalisadoTicketPA", "", "", "ElementoAnalisadoTicketPA" };
		private static readonly string[] FRM_ITEM_BALANCA = { "", "FrmItemBalancaPLC", SIDERURGIA, "FrmItemBalancaPLC", "", "3121", "ItemBalancaPLC" };
		private static readonly string[] SEL_ITEM_BALANCA = { "", "", SIDERURGIA, "SelItemBalancaPLC", "", "", "ItemBalancaPLC" };
		private static readonly string[] FRM_PESAGEM = { "", "FrmPesagemCorrida", PRODUCAO, "FrmPesagemCorrida", "", "1928", "PesagemCorrida" };
		private static readonly string[] SEL_PESAGEM = { "", "", PRODUCAO, "SelPesagemCorrida", "", "", "PesagemCorrida" };
		private static readonly string[] FRM_TRANSF = { "", "FrmTransfMateriaPrima", SIDERURGIA, "FrmTransfMateriaPrima", "", "2112", "TicketMP" };
		private static readonly string[] SEL_LOTE = { "", "", PRODUCAO, "SelLoteProducao", "", "", "LoteProducao" };

		private static int Numero()
		{
			// Random.Next excludes its upper bound, so numbers run from 100000 to 999999998.
			return new Random().Next(100000, 999999999);
		}

		[Fact]
		public void FrmEntradaTicketPASavesATicketAndSelTicketPAFindsItByNumber()
		{
			int numero = Numero();
			DataSet tree = NewTree("TicketPA", TICKET_PA, FRM_ENTRADA_PA);
			// HoraEntrada is sent as text and DataEntrada as a date; the saved row must read back
			// the tare of 15000.
			DataRow saved = Save(tree, "TicketPA", FRM_ENTRADA_PA, V("Numero", numero, "Lote", lote, "PlacaCavalo", "ABC1234", "Tara1", 15000, "DataEntrada", DateTime.Today, "HoraEntrada", "08:30"), 1);
			int id = Convert.ToInt32(saved["AutoId"]);
			Assert.Equal(15000, Convert.ToInt32(saved["Tara1"]));
			DataTable found = Search("TicketPA", TICKET_PA, SEL_TICKET_PA, "Numero", numero);
			Assert.Single(found.Rows);
			Assert.Equal("ABC1234", found.Rows[0]["PlacaCavalo"]);
			Assert.Null(Save(tree, "TicketPA", FRM_ENTRADA_PA, V("AutoId", id), 3));
			Assert.Equal(0, Search("TicketPA", TICKET_PA, SEL_TICKET_PA, "Numero", numero).Rows.Count);
		}

		[Fact]
		public void FrmElementoAnalisadoTicketPARecordsAnElementOfATicketAndSelListsItByTicket()
		{
			int ticket;
			// The ticket is created straight through the entity with only a number, so the element
			// screen has a parent to point at.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				PelsaZa.SGE.Siderurgia.Entidade.TicketPA t = new PelsaZa.SGE.Siderurgia.Entidade.TicketPA(pb);
				t.CreateNew();
				t.Numero = Numero();
				t.Update(true);
				ticket = t.AutoId;
			}
			DataSet tree = NewTree("ElementoAnalisadoTicketPA", ELEMENTO, FRM_ELEMENTO);
			// The found value 4.25 sits between the lot minimum 4 and maximum 4.5; the edit to 4.3
			// stays inside that range too.
			int id = Convert.ToInt32(Save(tree, "ElementoAnalisadoTicketPA", FRM_ELEMENTO, V("Ticket", ticket, "ValorEncontrado", 4.25m, "MinimoLote", 4m, "MaximoLote", 4.5m), 1)["AutoId"]);
			DataRow edited = Save(tree, "ElementoAnalisadoTicketPA", FRM_ELEMENTO, V("AutoId", id, "Ticket", ticket, "ValorEncontrado", 4.3m, "MinimoLote", 4m, "MaximoLote", 4.5m), 2);
			Assert.Equal(4.3m, Convert.ToDecimal(edited["ValorEncontrado"]));
			DataTable found = Search("ElementoAnalisadoTicketPA", ELEMENTO, SEL_ELEMENTO, "Ticket", ticket);
			Assert.Single(found.Rows);
			Assert.Null(Save(tree, "ElementoAnalisadoTicketPA", FRM_ELEMENTO, V("AutoId", id), 3));
			Assert.Equal(0, Search("ElementoAnalisadoTicketPA", ELEMENTO, SEL_ELEMENTO, "Ticket", ticket).Rows.Count);
		}

		[Fact]
		public void FrmItemBalancaPLCRecordsWhatAScaleWeighsAndSelItemBalancaPLCListsItByScale()
		{
			DataSet balancas = NewTree("BalancaPLC", BALANCA, FRM_BALANCA);
			// A scale is created through its own screen first, because the scale item needs an
			// existing scale to reference.
			int balanca = Convert.ToInt32(Save(balancas, "BalancaPLC", FRM_BALANCA, V("EmpresaPLC", empresa), 1)["AutoId"]);
			DataSet tree = NewTree("ItemBalancaPLC", ITEM_BALANCA, FRM_ITEM_BALANCA);
			int id = Convert.ToInt32(Save(tree, "ItemBalancaPLC", FRM_ITEM_BALANCA, V("BalancaItem", balanca, "Carvao", true, "Minerio", false, "Fundente", false), 1)["AutoId"]);
			DataTable found = Search("ItemBalancaPLC", ITEM_BALANCA, SEL_ITEM_BALANCA, "BalancaItem", balanca);
			Assert.Single(found.Rows);
			Assert.True(Convert.ToBoolean(found.Rows[0]["Carvao"]));
			Assert.Null(Save(tree, "ItemBalancaPLC", FRM_ITEM_BALANCA, V("AutoId", id), 3));
			// The scale is deleted after its item, so no item is left pointing at it.
			Save(balancas, "BalancaPLC", FRM_BALANCA, V("AutoId", balanca), 3);
		}

		[Fact]
		public void FrmPesagemCorridaWeighsACorridaIntoALotAndSelPesagemCorridaFindsIt()
		{
			int numero = Numero();
			DataSet tree = NewTree("PesagemCorrida", PESAGEM, FRM_PESAGEM);
			// The weights agree with each other: gross 42000 minus tare 12000 gives the net 30000
			// that the search checks.
			DataRow saved = Save(tree, "PesagemCorrida", FRM_PESAGEM, V("NumeroPesagem", numero, "CorridaPesagem", corrida, "LoteDestino", lote,
				"DataPesagem", DateTime.Today, "HoraPesagem", "10:15", "PesoBruto", 42000, "TaraPesagem", 12000, "PesoLiquido", 30000), 1);
			int id = Convert.ToInt32(saved["AutoId"]);
			DataTable found = Search("PesagemCorrida", PESAGEM, SEL_PESAGEM, "NumeroPesagem", numero);
			Assert.Single(found.Rows);
			Assert.Equal(30000, Convert.ToInt32(found.Rows[0]["PesoLiquido"]));
			Assert.Equal(lote, Convert.ToInt32(found.Rows[0]["LoteDestino"]));
			Assert.Null(Save(tree, "PesagemCorrida", FRM_PESAGEM, V("AutoId", id), 3));
		}

		[Fact]
		public void FrmTransfMateriaPrimaRecordsATransferBetweenLots()
		{
			// A second lot is created as the transfer's destination, since the constructor makes
			// only one lot, which serves here as the origin.
			int numero = Numero(), destino;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				LoteProducao l = new LoteProducao(pb);
				l.CreateNew();
				l.NumeroLote = "D" + Guid.NewGuid().ToString("N").Substring(0, 8);
				l.Update(true);
				destino = l.AutoId;
			}
			DataSet tree = NewTree("TicketMP", TICKET_MP, FRM_TRANSF);
			DataRow saved = Save(tree, "TicketMP", FRM_TRANSF, V("Numero", numero, "LoteOrigem", lote, "LoteDestino", destino, "PesoBruto", 25000, "DataEntrada", DateTime.Today), 1);
			Assert.Equal(destino, Convert.ToInt32(saved["LoteDestino"]));
			Assert.Null(Save(tree, "TicketMP", FRM_TRANSF, V("AutoId", saved["AutoId"]), 3));
		}

		[Fact]
		public void SelLoteProducaoFindsALotByItsNumber()
		{
			string numero;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				LoteProducao l = new LoteProducao(pb);
				// Reads back the number the constructor gave the lot, so the search uses the
				// stored value.
				l.Load(lote);
				numero = l.NumeroLote;
			}
			DataTable found = Search("LoteProducao", LOTE, SEL_LOTE, "NumeroLote", numero);
			Assert.Single(found.Rows);
			Assert.Equal(lote, Convert.ToInt32(found.Rows[0]["AutoId"]));
		}

		private static readonly string[] ACT_CANCELAR = { "", "ActCancelarPesagemCorrida", PRODUCAO, "ActCancelarPesagemCorrida", "", "3251", "" };

		/// <summary>
		/// Builds a broker whose session also carries a CustomValue row, key and value, with the
		/// value turned into text. The action tests use it to hand the server a value that another
		/// screen would have left in the session.
		/// </summary>
		private static BrabevexBoundaryBroker BoundaryCom(string chave, object valor)
		{
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			DataTable custom = session.Tables.Add("CustomValue");
			custom.Columns.Add("Key");
			custom.Columns.Add("Vl");
			custom.Rows.Add(chave, Convert.ToString(valor));
			return new BrabevexBoundaryBroker(session);
		}

		private object Operacao(BrabevexBoundaryBroker b, string[] provider, string metodo, params object[] kv)
		{
			// Fills the method's parameters from alternating name, value pairs, as in V.
			Brabevex.Collections.BrabevexHashTable pars = new Brabevex.Collections.BrabevexHashTable();
			for (int i = 0; i < kv.Length; i += 2)
				pars[kv[i]] = kv[i + 1];
			// A separate persistence broker supplies the thread context that MountParametersSet
			// needs; it is disposed after the call returns.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// The method name goes as the third element of the object path, with an empty
				// object and id "0"; provider selects the screen whose server side holds the
				// method.
				DataSet ret = b.ProcessOperation(Brabevex.Flow.BrabevexRemoteMethod.MountParametersSet(pars, pb.Thread), new string[] { "", "0", metodo }, provider);
				NoException(ret);
				// The method's return value sits in the RetValue column of the first BrabevexPar
				// row.
				return ret.Tables["BrabevexPar"].Rows[0]["RetValue"];
			}
		}

		/// <summary>
		/// Sends the values an action screen would submit, each as one filter field of a single
		/// main row. Exceptions are not checked here, because the tests read refusals from the
		/// returned set through Erro.
		/// </summary>
		private static DataSet Executar(BrabevexBoundaryBroker b, string[] provider, params object[] kv)
		{
			DataSet set = BrabevexFilter.MountSet();
			int linha = BrabevexFilter.CreateMainRow(set);
			for (int i = 0; i < kv.Length; i += 2)
				BrabevexFilter.CreateSimpleField(linha, (string)kv[i], kv[i + 1], set);
			return b.Process(set, new string[] { "", "", "", "0" }, provider);
		}

		[Fact]
		public void ActCancelarPesagemCorridaCancelsTheWeighingTheExitScreenPutInTheSession()
		{
			int id, numero = Numero();
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				PesagemCorrida p = new PesagemCorrida(pb);
				p.CreateNew();
				p.NumeroPesagem = numero;
				p.PesoLiquido = 30000;
				p.Update(true);
				id = p.AutoId;
			}
			// The session value PesagemExclusao holds the weighing id, which the cancel action
			// reads.
			using (BrabevexBoundaryBroker b = BoundaryCom("PesagemExclusao", id))
			{
				// The recovery method must hand back exactly the id put into the session, compared
				// as text.
				Assert.Equal(id.ToString(), Convert.ToString(Operacao(b, ACT_CANCELAR, "RecuperarPesagem1835")));
				// An empty motive must be refused with a message asking for it; ?? "" turns a
				// missing message into a plain assertion failure and not a NullReferenceException.
				Assert.Contains("informe o motivo", (Erro(Executar(b, ACT_CANCELAR, "Pesagem", id, "Motivo", "")) ?? "").ToLower());
				DataSet ret = Executar(b, ACT_CANCELAR, "Pesagem", id, "Motivo", "Balança descalibrada");
				Assert.Null(Erro(ret));
				Assert.Equal("Pesagem " + numero + " cancelada.", ret.Tables["Retorno"].Rows[0]["Retorno"]);
				// A second cancel of the same weighing is refused because it is already cancelled.
				Assert.Contains("já está cancelada", Erro(Executar(b, ACT_CANCELAR, "Pesagem", id, "Motivo", "de novo")) ?? "");
			}
			// A new broker reloads the weighing, to show that the cancel flag and the motive were
			// stored in the database.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				PesagemCorrida p = new PesagemCorrida(pb);
				p.Load(id);
				Assert.True(p.Cancelado);
				Assert.Equal("Balança descalibrada", p.MotivoCancelamento);
			}
		}

		[Fact]
		public void FrmPesagemCorridaBringsTheDriverAndTareOfTheVehicleTyped()
		{
			int veiculo, motorista;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Motorista m = new Motorista(pb);
				m.CreateNew();
				m.Update(true);
				motorista = m.AutoId;
				Veiculo v = new Veiculo(pb);
				v.CreateNew();
				v.Tara = 14350;
				// The vehicle carries a default driver and a tare, the two values the weighing
				// screen fills in when a vehicle is typed.
				v.MotoristaPadrao = m;
				v.Update(true);
				veiculo = v.AutoId;
			}
			Assert.Equal(motorista, Convert.ToInt32(Operacao(boundary, FRM_PESAGEM, "RecuperarMotorista880", "pVeiculo", veiculo)));
			Assert.Equal(14350, Convert.ToInt32(Operacao(boundary, FRM_PESAGEM, "RecuperarTaraVeiculo881", "idVeiculo", veiculo)));
			// An id with no vehicle gives a tare of 0 and not an error.
			Assert.Equal(0, Convert.ToInt32(Operacao(boundary, FRM_PESAGEM, "RecuperarTaraVeiculo881", "idVeiculo", -5)));
		}

		[Fact]
		public void FrmTransfMateriaPrimaChecksTheLotIsOpenAndGivesItsMaterial()
		{
			int fechado;
			string material = "M" + Guid.NewGuid().ToString("N").Substring(0, 8);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Material m = new Material(pb);
				m.CreateNew();
				m.Codigo = material;
				m.Update(true);
				LoteProducao aberto = new LoteProducao(pb);
				aberto.Load(lote);
				// Edit puts the loaded lot into edit mode before its material is changed; Update
				// then saves it.
				aberto.Edit();
				aberto.MaterialLote = m;
				aberto.Update();
				LoteProducao l = new LoteProducao(pb);
				l.CreateNew();
				l.NumeroLote = "F" + Guid.NewGuid().ToString("N").Substring(0, 8);
				// A closing date makes this lot the closed one; the constructor's lot has none and
				// counts as open.
				l.DataFechamento = DateTime.Today;
				l.Update(true);
				fechado = l.AutoId;
			}
			Assert.True(Convert.ToBoolean(Operacao(boundary, FRM_TRANSF, "VerificarLoteAberto1388", "idLote", lote)));
			Assert.False(Convert.ToBoolean(Operacao(boundary, FRM_TRANSF, "VerificarLoteAberto1388", "idLote", fechado)));
			Assert.Equal(material, Operacao(boundary, FRM_TRANSF, "ConsistirLotexMaterial930", "idLote", lote));
			// The closed lot has no material set, so its empty answer covers that case too.
			Assert.Equal("", Operacao(boundary, FRM_TRANSF, "ConsistirLotexMaterial930", "idLote", fechado));
		}

		[Fact]
		public void RptPesagemCorridaSaidaWritesTheExitTicketOfAWeighing()
		{
			string[] rpt = { "", "RptPesagemCorridaSaida", "PelsaZa.SGE.Siderurgia.Producao.Relatorio", "RptPesagemCorridaSaida", "", "2447", "" };
			int id, numero = Numero();
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				PesagemCorrida p = new PesagemCorrida(pb);
				p.CreateNew();
				p.NumeroPesagem = numero;
				p.PesoBruto = 42000;
				p.TaraPesagem = 12000;
				p.PesoLiquido = 30000;
				p.Update(true);
				id = p.AutoId;
			}
			// The print method returns serialized print parameters, which Desserializar turns back
			// into an object with a mode and a text.
			PelsaZa.OfficeManager.ControleGn.ParametrosImpressao ticket = PelsaZa.OfficeManager.ControleGn.ParametrosImpressao.Desserializar(
				Convert.ToString(Operacao(boundary, rpt, "GerarTicketParaMatricial1075", "idPesagem", id, "boolean", true)));
			Assert.Equal(PelsaZa.OfficeManager.ControleGn.ParametrosImpressao.ModoImpressao.Html, ticket.Modo);
			Assert.Contains("Pesagem: " + numero, ticket.Texto);
			// pt-BR formatting writes the net weight 30000 with a dot as the thousands separator.
			Assert.Contains("30.000 kg", ticket.Texto);
			// Splitting on the heading yields one more piece than it has occurrences, so length
			// minus 1 counts them; the ticket text must carry the heading exactly twice.
			Assert.Equal(2, ticket.Texto.Split(new string[] { "TICKET DE PESAGEM" }, StringSplitOptions.None).Length - 1);
		}

		[Fact]
		public void FrmEntradaTicketPABringsWhatTheVehicleTypedCarriesAndRefusesABannedCarrier()
		{
			int veiculo, motorista, banido;
			// The carrier code is a random short from 2000 to 3999, stored as the creditor's
			// Codigo.
			short transportador = (short)new Random().Next(2000, 4000);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Credor c = new Credor(pb);
				c.CreateNew();
				c.Codigo = transportador;
				c.Banido = true;
				c.Update(true);
				banido = c.AutoId;
				Motorista m = new Motorista(pb);
				m.CreateNew();
				m.Transportador = c;
				m.Update(true);
				motorista = m.AutoId;
				Veiculo v = new Veiculo(pb);
				v.CreateNew();
				v.Placa = "GUS0001";
				v.MotoristaPadrao = m;
				v.Update(true);
				veiculo = v.AutoId;
			}
			// The try/finally removes the three rows even when an assertion fails.
			try
			{
				Brabevex.Collections.BrabevexHashTable info = new Brabevex.Collections.BrabevexHashTable();
				info.LoadString(Convert.ToString(Operacao(boundary, FRM_ENTRADA_PA, "ObterInfoVeiculo883", "idVeiculo", veiculo)));
				Assert.Equal("GUS0001", Convert.ToString(info["PlacaCavalo"]));
				Assert.Equal(motorista.ToString(), Convert.ToString(info["PelsaZa.SGE.Siderurgia.Carvao.HashMotoristaVeiculo"]));
				// The vehicle info gives the carrier as the creditor's code, not its AutoId, so it
				// is compared to transportador.
				Assert.Equal(transportador.ToString(), Convert.ToString(info["PelsaZa.SGE.Siderurgia.Carvao.HashTransportadorMotorista"]));
				Assert.True(Convert.ToBoolean(Operacao(boundary, FRM_ENTRADA_PA, "VerificarCredorBanido2294", "idcredor", banido)));
				Assert.False(Convert.ToBoolean(Operacao(boundary, FRM_ENTRADA_PA, "VerificarCredorBanido2294", "idcredor", -1)));
			}
			finally
			{
				// Rows are deleted in the order vehicle, driver, creditor, each before the row it
				// references.
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					pb.ExecuteNonQuery("delete from veiculos where autoid = @p0; delete from motoristas where autoid = @p1; delete from credores where autoid = @p2", veiculo, motorista, banido);
			}
		}

		[Fact]
		public void TheWeighbridgeSaveSuggestsTheFreightOfProductAndClientAndKeepsTheLotsDailyShippingLimit()
		{
			// The client id is the product id plus one, so the freight row matches exactly one
			// product and client pair.
			int produto = new Random().Next(100000, 900000), cliente = produto + 1, frete, limitado;
			string codigo = "FR" + produto;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				frete = Convert.ToInt32(pb.ExecuteQuery("insert into tabelasfretes (codigo, produto, cliente) values (@p0, @p1, @p2) returning autoid", codigo, produto, cliente).Rows[0][0]);
				limitado = Convert.ToInt32(pb.ExecuteQuery("insert into lotesproducao (numerolote, limiteexpedicao) values (@p0, 1000) returning autoid", codigo).Rows[0][0]);
				// The lot allows 1000 a day. Its two tickets leave on the same day: 600 active and
				// 900 marked 'S' as cancelled.
				pb.ExecuteNonQuery("insert into ticketspas (lote, datasaida, pesoliquido, cancelado) values (@p0, @p1, 600, null), (@p0, @p1, 900, 'S')", limitado, new DateTime(2033, 5, 2));
			}
			Assert.Equal(codigo, Operacao(boundary, FRM_ENTRADA_PA, "RetornaCodigoFrete2426", "idProduto", produto, "idCliente", cliente, "idTransportador", 7));
			// A client id with no freight row gives an empty code.
			Assert.Equal("", Operacao(boundary, FRM_ENTRADA_PA, "RetornaCodigoFrete2426", "idProduto", produto, "idCliente", cliente + 5, "idTransportador", 7));
			Assert.True(Convert.ToBoolean(Operacao(boundary, FRM_ENTRADA_PA, "VerificaCodigoFreteValido1867", "idFrete", frete, "idProduto", produto, "idCliente", cliente, "idTransportador", 7)));
			// The same freight checked against another product is not valid.
			Assert.False(Convert.ToBoolean(Operacao(boundary, FRM_ENTRADA_PA, "VerificaCodigoFreteValido1867", "idFrete", frete, "idProduto", produto + 9, "idCliente", cliente, "idTransportador", 7)));
			// Only the active 600 counts against the limit: 600 + 400 = 1000 stays within it,
			// while 600 + 401 = 1001 goes over. The cancelled 900 is left out of the sum.
			Assert.True(Convert.ToBoolean(Operacao(boundary, FRM_ENTRADA_PA, "VerificarPossibilidadeExpedicao1588", "data", new DateTime(2033, 5, 2), "pesoLiquido", 400m, "idLote", limitado)));
			Assert.False(Convert.ToBoolean(Operacao(boundary, FRM_ENTRADA_PA, "VerificarPossibilidadeExpedicao1588", "data", new DateTime(2033, 5, 2), "pesoLiquido", 401m, "idLote", limitado)));
			// On the next day nothing has left yet, so the full 1000 is allowed.
			Assert.True(Convert.ToBoolean(Operacao(boundary, FRM_ENTRADA_PA, "VerificarPossibilidadeExpedicao1588", "data", new DateTime(2033, 5, 3), "pesoLiquido", 1000m, "idLote", limitado)));
		}

		// ---- each screen from its menu row: New, Save with nothing typed -> BrabevexCl 29 naming the field ----

		private static void RefusesEmpty(string ns, string screen, int menu, string table, string label, string recusa = "Campo obrigatório não preenchido", long numero = 29)
		{
			// Logado gives the client thread of a logged-in user; its Exception is read after Save
			// to get the error number.
			ClientThread thread = Logado();
			IFrmBrabevex opened = null;
			// Opens the screen the way its menu entry does. The form comes back through the ref
			// argument and is then cast to Form.
			ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, screen), ref opened, "", menu, thread); });
			Form frm = (Form)opened;
			Assert.Equal(screen, frm.GetType().Name);
			try
			{
				frm.Show();
				// Reflection calls the form's New handler as a button click would; GetMethod
				// returns null if the handler is not declared, and Invoke then throws
				// NullReferenceException.
				ResponderFechandoBusca(delegate { frm.GetType().GetMethod("btnBrabevexNew_Click").Invoke(frm, new object[] { null, EventArgs.Empty }); });
				object antes;
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					antes = pb.ExecuteQuery("select count(*) from " + table).Rows[0][0];
				// Cleared so that the number checked below comes from this Save alone.
				thread.Exception.Clear();
				List<string> mensagens = ResponderFechandoBusca(delegate { frm.GetType().GetMethod("btnBrabevexSave_Click").Invoke(frm, new object[] { null, EventArgs.Empty }); });
				// Some message shown during Save must hold both the refusal and the field label.
				// With an empty label only the refusal is really checked, because every string
				// contains "".
				Assert.Contains(mensagens, m => m.Contains(recusa) && m.Contains(label));
				Assert.Equal(numero, thread.Exception.Number);
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					Assert.Equal(antes, pb.ExecuteQuery("select count(*) from " + table).Rows[0][0]);
			}
			finally
			{
				// The form is closed even when an assertion fails.
				frm.Close();
			}
		}

		/// <summary>The weighbridge screens read the scale parameters of the session's company (the first one at login): it needs a charcoal configuration.</summary>
		private static void ConfiguracaoCarvaoDaEmpresaDoLogin()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// The first company with a code, by AutoId. The constructor creates one with a
				// code for each test, so this query always has a row.
				DataTable primeira = pb.ExecuteQuery("select autoid from empresas where codigo is not null order by autoid limit 1");
				Empresa empresa = new Empresa(pb);
				empresa.Load(Convert.ToInt32(primeira.Rows[0][0]));
				ConfiguracaoCarvao config = new ConfiguracaoCarvao(pb);
				config.EmpresaConfigurada = empresa;
				// Exists looks the configuration up by the company just set. When none exists a
				// new one is created, and the company is set on it before Update saves it.
				if (!config.Exists())
				{
					config.CreateNew();
					config.EmpresaConfigurada = empresa;
					config.Update(true);
				}
			}
		}

		[Fact]
		public void FrmPesagemCorridaSaidaFromItsMenuRefusesAnEmptyRequiredField()
		{
			// Runs with the refusal text about the tare and error number 4 in place of the
			// defaults.
			ConfiguracaoCarvaoDaEmpresaDoLogin();
			// its gross weight (read, never typed) is empty: the tare check refuses first
			RefusesEmpty(PRODUCAO, "FrmPesagemCorridaSaida", 639, "pesagenscorrida", "", "A tara deve ser menor que o peso bruto", 4);
		}

		[Fact]
		public void FrmEntradaTicketPAFromItsMenuRefusesAnEmptyRequiredField()
		{
			// The weigher field starts with the login user's code, so a responsible person coded
			// admin must exist. The insert runs only when that code is absent, which lets tests
			// and reruns share it.
			ConfiguracaoCarvaoDaEmpresaDoLogin();
			// the weigher field starts with the user of the login: a responsible person of that code
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				pb.ExecuteNonQuery("insert into responsaveis (codigo, nome) select 'admin', 'Administrador' where not exists (select 1 from responsaveis where codigo = 'admin')");
			RefusesEmpty(SIDERURGIA, "FrmEntradaTicketPA", 153, "ticketspas", "");
		}

		[Fact]
		public void FrmTransfMateriaPrimaFromItsMenuRefusesAnEmptyRequiredField()
		{
			ConfiguracaoCarvaoDaEmpresaDoLogin();
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				pb.ExecuteNonQuery("insert into responsaveis (codigo, nome) select 'admin', 'Administrador' where not exists (select 1 from responsaveis where codigo = 'admin')");
			RefusesEmpty(SIDERURGIA, "FrmTransfMateriaPrima", 200, "ticketsmps", "");
		}

		[Fact]
		public void FrmCorridaLoteFromItsMenuRefusesAnEmptyRequiredField()
		{
			// Needs no charcoal configuration, so it opens the form directly.
			RefusesEmpty(PRODUCAO, "FrmCorridaLote", 629, "corridaslotes", "");
		}

		[Fact]
		public void FrmItemAvaliacaoTermoeletricaFromItsMenuRefusesAnEmptyRequiredField()
		{
			// The only caller that passes a label, so here the refused field must be named in the
			// message.
			RefusesEmpty(TERMO, "FrmItemAvaliacaoTermoeletrica", 627, "itensavaliacoestermoeletrica", "Origem de Avaliação");
		}

		[Fact]
		public void RptHistoricoPresencaVeiculosEmpresaSvListsTheStaysOfAVehicle()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				string placa = "P" + Guid.NewGuid().ToString("N").Substring(0, 7);
				// The tickets point at the vehicle through placaveiculo with its AutoId; one falls
				// in the first month and one in the next.
				int veiculo = Convert.ToInt32(pb.ExecuteQuery("insert into veiculos (placa) values (@p0) returning autoid", placa).Rows[0][0]);
				pb.ExecuteNonQuery("insert into tickets (numero, placaveiculo, dataentrada, horaentrada, pesoliquido) values (1, @p0, @p1, '08:00', 900), (2, @p0, @p2, '09:00', 800)",
					veiculo, new DateTime(2032, 3, 10), new DateTime(2032, 4, 10));
				PelsaZa.SGE.Siderurgia.RelatoriosSv.RptHistoricoPresencaVeiculosEmpresaSv sv = new PelsaZa.SGE.Siderurgia.RelatoriosSv.RptHistoricoPresencaVeiculosEmpresaSv(pb);
				// The period covers only the first month, so just the 900 ticket comes back, with
				// the vehicle's plate.
				DataTable t = sv.Gerar(new DateTime(2032, 3, 1), new DateTime(2032, 3, 31), veiculo, 0, 0, 0, 0, "", "", "1", false);
				Assert.Single(t.Rows);
				Assert.Equal(placa, Convert.ToString(t.Rows[0]["Placa"]));
				Assert.Equal(900m, Convert.ToDecimal(t.Rows[0]["PesoLiquido"]));
				// A start at DateTime.MinValue, meaning none was given, and a start after the end
				// each throw ArgumentException.
				Assert.Throws<ArgumentException>(() => sv.Gerar(DateTime.MinValue, new DateTime(2032, 3, 31), 0, 0, 0, 0, 0, "", "", "1", false));
				Assert.Throws<ArgumentException>(() => sv.Gerar(new DateTime(2032, 4, 1), new DateTime(2032, 3, 1), 0, 0, 0, 0, 0, "", "", "1", false));
			}
		}

		// ---- server twins of the production actions 026, 005, 004, 039 ----

		private static readonly string[] ACT_VOLUME = { "", "ActIndicaVolume", "PelsaZa.ZALRETIA.Siderurgia.Fronteira", "ActIndicaVolume", "", "3439", "" };

		[Fact]
		public void ActIndicaVolumeRecordsTheVolumesOfATicketAndRefusesAnEmptyOne()
		{
			int id, numero = Numero();
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				PelsaZa.SGE.Siderurgia.Entidade.TicketMP t = new PelsaZa.SGE.Siderurgia.Entidade.TicketMP(pb);
				t.CreateNew();
				t.Numero = numero;
				t.Update(true);
				id = t.AutoId;
			}
			// True while the ticket has no volumes; after the save below the same call must give
			// false.
			Assert.True(Convert.ToBoolean(Operacao(boundary, ACT_VOLUME, "VerificaVolumeJaInformado1974", "idTicket", id)));
			// An empty final volume is refused with a message asking for it.
			Assert.Contains("Informe o volume final", Erro(Executar(boundary, ACT_VOLUME, "Ticket", id, "VolumeInicial", 120, "VolumeFinal", "")) ?? "");
			DataSet ret = Executar(boundary, ACT_VOLUME, "Ticket", id, "VolumeInicial", 120, "VolumeFinal", 480);
			Assert.Null(Erro(ret));
			Assert.Equal("Volumes do ticket " + numero + " registrados.", ret.Tables["Retorno"].Rows[0]["Retorno"]);
			Assert.False(Convert.ToBoolean(Operacao(boundary, ACT_VOLUME, "VerificaVolumeJaInformado1974", "idTicket", id)));
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				PelsaZa.SGE.Siderurgia.Entidade.TicketMP t = new PelsaZa.SGE.Siderurgia.Entidade.TicketMP(pb);
				t.Load(id);
				// The stored final volume is the 480 sent.
				Assert.Equal(480, t.VolumeFinal);
			}
		}
		private static readonly string[] ACT_CONHECIMENTO_PA = { "", "ActAssociacaoTicketPAConhecimento", SIDERURGIA, "ActAssociacaoTicketPAConhecimento", "", "3616", "" };

		[Fact]
		public void ActAssociacaoTicketPAConhecimentoBindsAFreightBillToATicket()
		{
			int id, numero = Numero();
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				PelsaZa.SGE.Siderurgia.Entidade.TicketPA t = new PelsaZa.SGE.Siderurgia.Entidade.TicketPA(pb);
				t.CreateNew();
				t.Numero = numero;
				t.Update(true);
				id = t.AutoId;
			}
			// An empty freight bill is refused before anything is written.
			Assert.Contains("Informe o conhecimento", Erro(Executar(boundary, ACT_CONHECIMENTO_PA, "TicketPA", id, "Conhecimento", "", "DataPagamento", DateTime.Today, "PesoCliente", 29800)) ?? "");
			DataSet ret = Executar(boundary, ACT_CONHECIMENTO_PA, "TicketPA", id, "Conhecimento", "CT-778", "DataPagamento", DateTime.Today, "PesoCliente", 29800);
			Assert.Null(Erro(ret));
			Assert.Equal("Ticket " + numero + " associado ao conhecimento CT-778.", ret.Tables["Retorno"].Rows[0]["Retorno"]);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				PelsaZa.SGE.Siderurgia.Entidade.TicketPA t = new PelsaZa.SGE.Siderurgia.Entidade.TicketPA(pb);
				t.Load(id);
				Assert.Equal("CT-778", t.Conhecimento);
				// Both the bill and the client weight reach the stored ticket.
				Assert.Equal(29800, t.PesoCliente);
			}
		}
		private static readonly string[] ACT_NF_MP = { "", "ActAssociacaoTicketMPNFConhecimento", SIDERURGIA, "ActAssociacaoTicketMPNFConhecimento", "", "3596", "" };

		[Fact]
		public void ActAssociacaoTicketMPNFConhecimentoListsThePeriodsTicketsAndWritesTheInvoiceOnTheChecked()
		{
			int id, numero;
			// A random day among about 3000 keeps this period's ticket list small and tied to this
			// run.
			DateTime dia = new DateTime(1990, 1, 1).AddDays(new Random().Next(0, 3000));
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				PelsaZa.SGE.Siderurgia.Entidade.TicketMP t = new PelsaZa.SGE.Siderurgia.Entidade.TicketMP(pb);
				t.CreateNew();
				t.Numero = numero = Numero();
				t.DataEntrada = dia;
				t.Update(true);
				id = t.AutoId;
			}
			Brabevex.Collections.BrabevexHashTable lista = new Brabevex.Collections.BrabevexHashTable();
			lista.LoadString(Convert.ToString(Operacao(boundary, ACT_NF_MP, "RecuperarTicketsMP1981", "datainicial", dia, "datafim", dia)));
			// The list is a BrabevexHashTable in string form; the ticket must appear among its
			// values by number.
			Assert.True(lista.ContainsValue(numero.ToString()));
			// An empty Hash means no tickets were ticked, which the action refuses.
			Assert.Contains("Marque os tickets", Erro(Executar(boundary, ACT_NF_MP, "DataInicial", dia, "DataFim", dia, "Hash", "", "NotaFiscal", "4521", "Conhecimento", "")) ?? "");
			Brabevex.Collections.BrabevexHashTable marcados = new Brabevex.Collections.BrabevexHashTable();
			// The ticked tickets go as a BrabevexHashTable of numbers in string form, the same
			// shape as the list read above.
			marcados.Add(numero.ToString());
			DataSet ret = Executar(boundary, ACT_NF_MP, "DataInicial", dia, "DataFim", dia, "Hash", marcados.ToString(), "NotaFiscal", "4521", "Conhecimento", "CT-9");
			Assert.Null(Erro(ret));
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				PelsaZa.SGE.Siderurgia.Entidade.TicketMP t = new PelsaZa.SGE.Siderurgia.Entidade.TicketMP(pb);
				t.Load(id);
				Assert.Equal("4521", t.NotaFiscalFornecedor);
				Assert.Equal("CT-9", t.Conhecimento);
			}
		}
		private static readonly string[] ACT_TRANSF_CORRIDA = { "", "ActTransferenciaCorridaLote", PRODUCAO, "ActTransferenciaCorridaLote", "", "2159", "" };

		[Fact]
		public void ActTransferenciaCorridaLoteGivesTheLotTheQuantityOfACorridaWithBalance()
		{
			int nova;
			// A random day, as above, so the corridas listed for the lot on that day are only this
			// test's.
			DateTime dia = new DateTime(1980, 1, 1).AddDays(new Random().Next(0, 3000));
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Corrida c = new Corrida(pb);
				c.CreateNew();
				c.Update(true);
				nova = c.AutoId;
				PesagemCorrida p = new PesagemCorrida(pb);
				p.CreateNew();
				// SetSProperty sets the corrida and lot references by id, without loading those
				// entities.
				p.SetSProperty(PesagemCorrida.CorridaPesagem_Name, nova);
				p.SetSProperty(PesagemCorrida.LoteDestino_Name, lote);
				p.DataPesagem = dia;
				p.PesoLiquido = 30000;
				p.Update(true);
			}
			// A 30000 net weighing into the lot shows as a balance of 30.
			Assert.Equal(30m, Convert.ToDecimal(Operacao(boundary, ACT_TRANSF_CORRIDA, "LeSaldoDoLote1237", "idLote", lote)));
			DataSet lista = new DataSet();
			// The corridas come back as a DataSet serialized to XML with its schema, read back
			// with ReadSchema.
			lista.ReadXml(new System.IO.StringReader(Convert.ToString(Operacao(boundary, ACT_TRANSF_CORRIDA, "RecuperarCorridas885", "idLote", lote, "dataInicial", dia, "dataFinal", dia))), XmlReadMode.ReadSchema);
			Assert.Single(lista.Tables[0].Rows);
			Assert.Equal(30m, Convert.ToDecimal(lista.Tables[0].Rows[0]["Saldo"]));
			// The action reads the ticked corridas from the session: a CorridasPossiveis table
			// naming each corrida and how much to take, here 12 of the 30.
			DataTable marcadas = new DataTable("CorridasPossiveis");
			marcadas.Columns.Add("Corrida", typeof(string));
			marcadas.Columns.Add("QtdRetirar", typeof(decimal));
			marcadas.Rows.Add(nova.ToString(), 12m);
			DataSet xml = new DataSet();
			xml.Tables.Add(marcadas);
			System.IO.StringWriter texto = new System.IO.StringWriter();
			xml.WriteXml(texto, XmlWriteMode.WriteSchema);
			// The session key is the exact text under which the action looks for the ticked
			// corridas.
			using (BrabevexBoundaryBroker b = BoundaryCom("Corridas que irão para o Lote", texto.ToString()))
			{
				// An empty lot is refused before any quantity moves.
				Assert.Contains("Informe o lote", Erro(Executar(b, ACT_TRANSF_CORRIDA, "LoteCorridaLote", "")) ?? "");
				DataSet ret = Executar(b, ACT_TRANSF_CORRIDA, "LoteCorridaLote", lote);
				Assert.Null(Erro(ret));
			}
			// Taking 12 from 30 leaves the lot's balance at 18.
			Assert.Equal(18m, Convert.ToDecimal(Operacao(boundary, ACT_TRANSF_CORRIDA, "LeSaldoDoLote1237", "idLote", lote)));
		}
		// ---- end of the production actions' server twins ----

		[Fact]
		public void RptControleCompraMateriaPrimaSvSumsTheDayMonthAndYear()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				string codigo = "M" + Guid.NewGuid().ToString("N").Substring(0, 7);
				int material = Convert.ToInt32(pb.ExecuteQuery("insert into materiais (codigo) values (@p0) returning autoid", codigo).Rows[0][0]);
				// Rows of one material: 100 on the report day, 20 earlier that month, 3 in an
				// earlier month of the year, 5000 on the report day but cancelled, and 7000 on the
				// day after the report.
				pb.ExecuteNonQuery("insert into ticketsmps (produto, dataentrada, pesoliquido, cancelado) values (@p0, @p1, 100, ''), (@p0, @p2, 20, ''), " +
					"(@p0, @p3, 3, ''), (@p0, @p1, 5000, 'S'), (@p0, @p4, 7000, '')", material, new DateTime(2033, 5, 20), new DateTime(2033, 5, 2),
					new DateTime(2033, 1, 9), new DateTime(2033, 5, 21));
				PelsaZa.SGE.Siderurgia.Producao.RelatorioSv.RptControleCompraMateriaPrimaSv sv = new PelsaZa.SGE.Siderurgia.Producao.RelatorioSv.RptControleCompraMateriaPrimaSv(pb);
				// Day sum is 100, with the cancelled 5000 left out. The month adds the 20 and
				// gives 120; the 7000 after the report day is not counted. The year adds the 3 and
				// gives 123.
				DataTable t = sv.Gerar(new DateTime(2033, 5, 20), 0, material, 0);
				Assert.Single(t.Rows);
				Assert.Equal(codigo, Convert.ToString(t.Rows[0]["Material"]));
				Assert.Equal(100m, Convert.ToDecimal(t.Rows[0]["PesoDia"]));
				Assert.Equal(120m, Convert.ToDecimal(t.Rows[0]["PesoMes"]));
				Assert.Equal(123m, Convert.ToDecimal(t.Rows[0]["PesoAno"]));
				// A report day of DateTime.MinValue throws ArgumentException.
				Assert.Throws<ArgumentException>(() => sv.Gerar(DateTime.MinValue, 0, material, 0));
			}
		}

		[Fact]
		public void RptRelatorioGerencialProducaoSvSumsThePigIronWeighings()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// A random year far in the future keeps other weighings out of the sums.
				DateTime dia = new DateTime(2100 + new Random().Next(800), 6, 15);
				// Weighings of 30 on the day, 12 on the day before, 999 cancelled on the day and 5
				// in an earlier month of the same year.
				pb.ExecuteNonQuery("insert into pesagenscorrida (corridapesagem, datapesagem, pesoliquido, cancelado) values (1, @p0, 30, false), (2, @p1, 12, false), " +
					"(3, @p0, 999, true), (4, @p2, 5, false)", dia, dia.AddDays(-1), new DateTime(dia.Year, 2, 1));
				PelsaZa.SGE.Siderurgia.Producao.RelatorioSv.RptRelatorioGerencialProducaoSv sv = new PelsaZa.SGE.Siderurgia.Producao.RelatorioSv.RptRelatorioGerencialProducaoSv(pb);
				// The day range asked for runs from the day before to the report day.
				DataSet r = sv.Gerar(dia, false, true, dia.AddDays(-1), dia);
				DataRow total = r.Tables["Producao"].Rows[0];
				Assert.Equal(30m, Convert.ToDecimal(total["PesoDia"]));
				// Month is 30 + 12 = 42 and year is 42 + 5 = 47; the cancelled 999 is never
				// counted.
				Assert.Equal(42m, Convert.ToDecimal(total["PesoMes"]));
				Assert.Equal(47m, Convert.ToDecimal(total["PesoAno"]));
				// The day-by-day table has one row for each day of the range, the earlier day
				// first with its 12.
				Assert.Equal(2, r.Tables["ProducaoDiaDia"].Rows.Count);
				Assert.Equal(12m, Convert.ToDecimal(r.Tables["ProducaoDiaDia"].Rows[0]["Peso"]));
				// A missing report day, or a range whose start is after its end, throws
				// ArgumentException.
				Assert.Throws<ArgumentException>(() => sv.Gerar(DateTime.MinValue, false, false, DateTime.MinValue, DateTime.MinValue));
				Assert.Throws<ArgumentException>(() => sv.Gerar(dia, false, true, dia, dia.AddDays(-1)));
			}
		}
	}
}
