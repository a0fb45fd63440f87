/*
 * Exercises the Brabevex persistence broker against a PostgreSQL database. xUnit builds a new
 * instance for each test, so each test gets a fresh broker whose connection the constructor opens
 * and Dispose closes. The TesteItem and TesteGrupo entities write rows through the Novo and Grupo
 * helpers. The tests read those rows back through Load, Exists, LoadByEKey or filtered TesteItens
 * sets. The screen tests mount and update an object tree through BrabevexBoundaryBroker, or drive
 * a real form, then check the stored row with raw SQL on the same broker and delete their own rows
 * in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Server.Boundary;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using SGE.Tests.Entidade;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// Persistence against the PostgreSQL that db/setup.sh starts (settings as the program reads them). The test
	/// tables are made again before each test.
	/// </summary>
	public class PersistenceTests : IDisposable
	{
		/// <summary>
		/// Shared by every helper and test of one instance; its connection stays open from the
		/// constructor until Dispose.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;

		public PersistenceTests()
		{
			// The broker gets its thread context from a session whose UserId is set to admin
			// before the broker is built.
			BrabevexSessionContext session = new BrabevexSessionContext(new BrabevexApplicationContext());
			session.UserId = "admin";
			pb = new BrabevexPersistenceBroker(new BrabevexThreadContext(session));
			pb.OpenConnection();
			// Drops testeitens before testegrupos because testeitens.grupo references testegrupos,
			// then creates them in the reverse order. Each test therefore starts from empty tables
			// whose serial keys start over.
			pb.ExecuteNonQuery("drop table if exists testeitens; drop table if exists testegrupos;" +
				"create table testegrupos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), nome varchar(40));" +
				"create table testeitens (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now()," +
				" codigo varchar(10), valor numeric(18,6), ativo boolean, data timestamp, grupo integer references testegrupos)");
		}

		public void Dispose()
		{
			pb.CloseConnection();
		}

		/// <summary>
		/// Creates, fills and saves one item and returns it holding the key the insert gave it.
		/// Ativo and Data get fixed values so that load tests can compare them; a null grupo leaves
		/// the reference empty.
		/// </summary>
		private TesteItem Novo(string codigo, decimal valor, TesteGrupo grupo = null)
		{
			TesteItem item = new TesteItem(pb);
			item.CreateNew();
			item.Codigo = codigo;
			item.Valor = valor;
			item.Ativo = true;
			item.Data = new DateTime(2024, 5, 17);
			item.Grupo = grupo;
			item.Update(true);
			return item;
		}

		/// <summary>
		/// Saved with Update() and no argument, unlike Novo, which passes true.
		/// </summary>
		private TesteGrupo Grupo(string nome)
		{
			TesteGrupo grupo = new TesteGrupo(pb);
			grupo.CreateNew();
			grupo.Nome = nome;
			grupo.Update();
			return grupo;
		}

		/// <summary>
		/// Keeps the set's enumeration order, so equality against an expected array also checks the
		/// sort.
		/// </summary>
		private List<string> Codigos(TesteItens itens)
		{
			List<string> codigos = new List<string>();
			foreach (TesteItem item in itens)
				codigos.Add(item.Codigo);
			return codigos;
		}

		[Fact]
		public void InsertedObjectLoadsBackByItsKey()
		{
			TesteGrupo grupo = Grupo("G1");
			int id = Novo("A", 12.5m, grupo).AutoId;

			TesteItem item = new TesteItem(pb);
			// Loading by key must also bring the referenced group, which the test reads through
			// item.Grupo.Nome.
			item.Load(id);

			Assert.True(id > 0);
			Assert.Equal("A", item.Codigo);
			Assert.Equal(12.5m, item.Valor);
			Assert.True(item.Ativo);
			Assert.Equal(new DateTime(2024, 5, 17), item.Data);
			Assert.Equal("G1", item.Grupo.Nome);
		}

		/// <summary>A new row of the entity saved through the screen's server (menu row frm) as its Gravar sends it; the row as stored.</summary>
		private DataRow GravarPelaTela(string tabela, string entidade, string ns, string tela, int menu, Dictionary<string, object> valores)
		{
			DataSet session = new DataSet();
			// One session row in the column layout given here: id, user, password, culture and an
			// empty suffix.
			session.Tables.Add("SessionInfo").Columns.AddRange(new DataColumn[] { new DataColumn("Id"), new DataColumn("UserId"), new DataColumn("UserPassword"), new DataColumn("UserCulture"), new DataColumn("Sufix") });
			session.Tables[0].Rows.Add("t", "admin", "admin", "pt-BR", "");
			// The screen name fills two slots, the namespace fills one, and the menu row is
			// written as "frm:" plus its number; for example, 2691 gives "frm:2691".
			string[] provider = new string[] { "", tela, ns, tela, "", "frm:" + menu, "" };
			using (BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(session))
			{
				// Takes the text after the last dot, so "PelsaZa.SGE.Entidade.LoteProducao" gives
				// "LoteProducao". That name is both the object argument and the table name inside
				// the tree.
				string objeto = entidade.Substring(entidade.LastIndexOf('.') + 1);
				// The "0" asks for the tree of a new object, whose table then takes the row built
				// below.
				DataSet tree = boundary.MountObjectTree(new string[] { objeto, "0", entidade }, provider, null);
				tree.Tables.Remove("CustomValue");
				DataRow row = tree.Tables[objeto].NewRow();
				foreach (KeyValuePair<string, object> valor in valores)
					row[valor.Key] = valor.Value;
				tree.Tables[objeto].Rows.Add(row);
				// Adds the BrabevexObj_Ev column only when the mounted table lacks it, then marks
				// the new row with 1 before the update.
				if (!tree.Tables[objeto].Columns.Contains("BrabevexObj_Ev"))
					tree.Tables[objeto].Columns.Add("BrabevexObj_Ev", typeof(short));
				row["BrabevexObj_Ev"] = (short)1;
				DataSet ret = boundary.UpdateObjectTree(tree, new string[] { objeto, "0", objeto, "0" }, provider, "", null);
				// Passes when the returned tree has no Exception table or the table is empty;
				// otherwise the failure message is the first exception's Description.
				Assert.False(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0, ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0 ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "");
				// Reads the stored row back by the AutoId that the update wrote into the returned
				// tree.
				return pb.ExecuteQuery("select * from " + tabela + " where autoid = @p0", Convert.ToInt32(ret.Tables[objeto].Rows[0]["AutoId"])).Rows[0];
			}
		}

		[Fact]
		public void FrmItemNFSProdutoEFSavesTheIssqnFieldsItTakes()
		{
			DataRow item = null;
			try
			{
				// The finally block deletes by this description, so the cleanup runs even when the
				// save or the assertion throws.
				item = GravarPelaTela("ItensNFSProdutoEF", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade.ItemNFSProdutoEF", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira",
					"FrmItemNFSProdutoEF", 2691, new Dictionary<string, object> { { "Descricao", "PT13 ISSQN" }, { "BaseCalculoISSQN", 200m }, { "AliquotaISSQN", 5m }, { "ValorISSQN", 10m } });
				// The arrays are compared element by element with Equals, so each column must come
				// back as a decimal. Decimal equality ignores trailing zeros of the scale.
				Assert.Equal(new object[] { 200m, 5m, 10m }, new object[] { item["basecalculoissqn"], item["aliquotaissqn"], item["valorissqn"] });
			}
			finally
			{
				pb.ExecuteNonQuery("delete from itensnfsprodutoef where descricao = 'PT13 ISSQN'");
			}
		}

		[Fact]
		public void FrmLoteProducaoSavesAPlcReferenceAsLongAsItsFieldTakes()
		{
			// A thirty-character code, which the stored field must keep whole.
			string plc = new string('7', 30);
			try
			{
				DataRow lote = GravarPelaTela("LotesProducao", "PelsaZa.SGE.Entidade.LoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmLoteProducao", 1166,
					new Dictionary<string, object> { { "NumeroLote", new Random().Next(900000, 999999).ToString() }, { "CodigoPLC", plc }, { "ObservacaoLote", "PT13" } });
				Assert.Equal(plc, lote["codigoplc"]);
			}
			finally
			{
				pb.ExecuteNonQuery("delete from lotesproducao where observacaolote = 'PT13'");
			}
		}

		/// <summary>The photo the weighbridge camera puts in a ticket screen's hidden FotoString field is kept with the ticket
		/// (173 product exit, 433 charcoal entrance).</summary>
		[Theory]
		[InlineData("TicketsPAs", "PelsaZa.SGE.Siderurgia.Entidade.TicketPA", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmSaidaProdutoAcabado", 173)]
		[InlineData("Tickets", "PelsaZa.SGE.Siderurgia.Entidade.Ticket", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmValeBalanceiroEntrada", 433)]
		public void TicketScreensKeepThePhotoTheCameraCaptured(string tabela, string entidade, string ns, string tela, int menu)
		{
			// A new Guid per run, so the cleanup removes exactly the ticket this run wrote,
			// matched by fotostring.
			string foto = "H14E" + Guid.NewGuid().ToString("N");
			try
			{
				Assert.Equal(foto, GravarPelaTela(tabela, entidade, ns, tela, menu, new Dictionary<string, object> { { "FotoString", foto } })["fotostring"]);
			}
			finally
			{
				pb.ExecuteNonQuery("delete from " + tabela + " where fotostring = @p0", foto);
			}
		}

		/// <summary>136's standard remark box (menu 561) is the invoice's ObservacaoGeralNota, as its server names it: the stored one shows
		/// on the invoice opened from its search, and one chosen goes to that column.</summary>
		[Fact]
		public void FrmNotaFiscalSaidaPedidoShowsAndTakesTheInvoicesStandardRemark()
		{
			// Random company code and invoice number keep these rows apart from other data; the
			// remark codes are the company code plus A or B.
			string codigo = "H" + new Random().Next(1000000, 9999999);
			int numero = new Random().Next(100000000, 999999999);
			// Inserted before the try because the cleanup needs this autoid; if this insert fails
			// there is nothing to delete.
			int empresa = Convert.ToInt32(pb.ExecuteQuery("insert into empresas (codigo) values (@p0) returning autoid", codigo).Rows[0][0]);
			try
			{
				pb.ExecuteNonQuery("insert into configuracoesnotasfiscais (empresaconfiguracao, configuracaoabasnfs) values (@p0, 'TUDO')", empresa);
				// Two remarks: the invoice is stored with the first, and the test switches it to
				// the second through the screen.
				int primeira = Convert.ToInt32(pb.ExecuteQuery("insert into observacoes (codigo, texto) values (@p0, 'H14E um') returning autoid", codigo + "A").Rows[0][0]);
				int segunda = Convert.ToInt32(pb.ExecuteQuery("insert into observacoes (codigo, texto) values (@p0, 'H14E dois') returning autoid", codigo + "B").Rows[0][0]);
				pb.ExecuteNonQuery("insert into notasfiscaissaida (numero, empresanota, observacaogeralnota) values (@p0, @p1, @p2)", numero, empresa, primeira);
				Brabevex.Client.Context.BrabevexThreadContext thread = RegistroTeste.Logado();
				// EmpresaCorrente is set to the new company's code before the form is opened.
				thread.Session.CustomValue["EmpresaCorrente"] = codigo;
				// Opens the screen through its search, filtered by Numero equal to the inserted
				// invoice number.
				PelsaZa.SGE.NotasFiscais.Fronteira.FrmNotaFiscalSaidaPedido frm = (PelsaZa.SGE.NotasFiscais.Fronteira.FrmNotaFiscalSaidaPedido)RegistroTeste.AbrirNaBusca(
					thread, "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaidaPedido", 561, "Numero=" + numero);
				try
				{
					frm.Show();
					// The remark field shows the stored remark's code, that is, the company code
					// plus A.
					Assert.Equal(codigo + "A", frm.Controls.Find("cpoObservacao", true)[0].Text.Trim());
					// Edit is clicked while the helper answers the search it raises; the second
					// remark is then typed by its code.
					RegistroTeste.ResponderFechandoBusca(delegate { frm.btnBrabevexEdit_Click(null, EventArgs.Empty); });
					RegistroTeste.Digitar(frm, "Observacao=" + codigo + "B");
					DataRow linha = frm.FormCompon.Objects.CurrentObject.BrabevexRowView.Row;
					// Reads ObservacaoGeralNota from the current object's row in the version its
					// log selects, and expects the autoid of the second remark.
					Assert.Equal(segunda, Convert.ToInt32(Brabevex.BrabevexDataRow.GetColValue(linha, Brabevex.BrabevexDataRow.GetLog(linha), "ObservacaoGeralNota")));
				}
				finally
				{
					// Closing the form raises a dialog, which is answered Yes.
					RegistroTeste.ResponderFechandoBusca(delegate { frm.Close(); }, System.Windows.Forms.DialogResult.Yes);
				}
			}
			finally
			{
				// Deletes the invoice, then both remarks by code prefix (company code plus %),
				// then the configuration, then the company. @p2 is used in two of the statements.
				pb.ExecuteNonQuery("delete from notasfiscaissaida where numero = @p0; delete from observacoes where codigo like @p1; delete from configuracoesnotasfiscais where empresaconfiguracao = @p2;" +
					" delete from empresas where autoid = @p2", numero, codigo + "%", empresa);
			}
		}

		[Fact]
		public void ExistsLooksUpByAssignedValues()
		{
			Novo("A", 1m);
			TesteItem found = new TesteItem(pb);
			found.Codigo = "A";
			TesteItem missing = new TesteItem(pb);
			missing.Codigo = "Z";

			// With no key set, Exists looks the row up by the assigned Codigo and, when it finds
			// one, fills AutoId.
			Assert.True(found.Exists());
			Assert.True(found.AutoId > 0);
			Assert.False(missing.Exists());
		}

		[Fact]
		public void FilterAndSortSelectRowsInOrder()
		{
			Novo("A", 10m);
			Novo("B", 30m);
			Novo("C", 20m);
			Novo("D", 5m);

			TesteItens itens = new TesteItens(pb);
			// Valor >= 10 drops D (5). The descending sort then orders B (30), C (20), A (10).
			itens.FilterByValor(">=", 10m);
			itens.SortByValor(true);
			itens.LoadSet();

			Assert.Equal(new[] { "B", "C", "A" }, Codigos(itens));
		}

		[Fact]
		public void FilterGroupWithParenthesesAndOr()
		{
			Novo("AX", 1m);
			Novo("BX", 2m);
			Novo("CX", 3m);

			TesteItens itens = new TesteItens(pb);
			// Valor < 3 rules out CX. The third argument of the first Codigo filter and the last
			// argument of the second bracket the OR pair, so AX and BX remain.
			itens.FilterByValor("<", 3m);
			itens.FilterByCodigo(0, "", 1, "=", "A%", 0);
			itens.FilterByCodigo(0, "OR", 0, "=", "B%", 1);
			itens.SortByCodigo();
			itens.LoadSet();

			Assert.Equal(new[] { "AX", "BX" }, Codigos(itens));
		}

		[Fact]
		public void FilterByJoinedCollectionBringsItsSelectedAlias()
		{
			Novo("A", 1m, Grupo("G1"));
			Novo("B", 2m, Grupo("G2"));

			// The group set, filtered to G2 and selecting Nome under the alias NomeGrupo, becomes
			// a join filter on the items. The alias can then be read from the loaded item.
			TesteGrupos grupos = new TesteGrupos(pb);
			grupos.FilterByNome("G2");
			grupos.SelectNome("NomeGrupo");
			TesteItens itens = new TesteItens(pb);
			itens.FilterByGrupo(grupos);
			itens.LoadSet(false, 1);

			Assert.Equal(1, itens.ObjectsCount);
			Assert.Equal("B", itens.CurrentObject.Codigo);
			Assert.Equal("G2", itens.CurrentObject.GetSProperty("NomeGrupo"));
		}

		[Fact]
		public void FilterBySubqueryOfAggregate()
		{
			Novo("A", 1m);
			Novo("B", 2m);
			Novo("C", 3m);

			TesteItens ultimo = new TesteItens(pb);
			// A set that selects MAX(autoid) under the alias maxid. Filtering AutoId by it keeps
			// only the last item inserted, C.
			ultimo.BrabevexSelect(TesteItem.AutoId_Name, BRABEVEX_AGGREGATE_TYPE.MAX, false, "maxid");
			TesteItens itens = new TesteItens(pb);
			itens.FilterByAutoId(true, ultimo);
			itens.LoadSet();

			Assert.Equal(new[] { "C" }, Codigos(itens));
		}

		[Fact]
		public void UpdateWritesChangedValues()
		{
			int id = Novo("A", 1m).AutoId;
			TesteItem item = new TesteItem(pb);
			item.Load(id);
			item.Edit();
			item.Valor = 99m;
			// DateTime.MinValue reads back as MinValue through the typed property while the raw
			// property is null, so MinValue is how an empty date is written.
			item.Data = DateTime.MinValue;
			item.Update();

			TesteItem again = new TesteItem(pb);
			again.Load(id);
			Assert.Equal(99m, again.Valor);
			Assert.Equal(DateTime.MinValue, again.Data);
			Assert.Null(again.GetSProperty(TesteItem.Data_Name));
		}

		[Fact]
		public void DeleteRemovesTheRow()
		{
			TesteItem item = Novo("A", 1m);
			int id = item.AutoId;
			item.Delete();

			TesteItem again = new TesteItem(pb);
			// Only the key is set, so after the delete Exists searches by AutoId alone.
			again.AutoId = id;
			Assert.False(again.Exists());
		}

		[Fact]
		public void DeleteSetRemovesFilteredRows()
		{
			Novo("A", 1m);
			Novo("B", 2m);
			TesteItens apagar = new TesteItens(pb);
			apagar.FilterByCodigo("A");

			// DeleteSet returns the number of rows it removed, which is one here.
			Assert.Equal(1, apagar.DeleteSet(false, true, false));
			TesteItens resto = new TesteItens(pb);
			resto.LoadSet();
			Assert.Equal(new[] { "B" }, Codigos(resto));
		}

		[Fact]
		public void CommittedTransactionKeepsTheChanges()
		{
			// Novo runs inside the broker's transaction. CloseTransaction follows the commit, and
			// the reload outside the transaction still sees the row.
			pb.BeginTransaction();
			Novo("A", 1m);
			pb.Transaction.Commit();
			pb.CloseTransaction();

			TesteItens itens = new TesteItens(pb);
			itens.LoadSet();
			Assert.True(itens.HasObjects);
		}

		[Fact]
		public void RolledBackTransactionDropsTheChanges()
		{
			pb.BeginTransaction();
			Novo("A", 1m);
			// After the rollback the freshly created table holds nothing, so HasObjects is false.
			pb.Transaction.RollBack();
			pb.CloseTransaction();

			TesteItens itens = new TesteItens(pb);
			itens.LoadSet();
			Assert.False(itens.HasObjects);
		}

		[Fact]
		public void AccessKeyIsTheCodeColumn()
		{
			TesteItem a = Novo("A1", 1m);
			TesteItem x = new TesteItem(pb);

			// The access key, its display and LoadByEKey all go through Codigo. An unknown key
			// leaves the object not persistent instead of throwing.
			Assert.Equal("A1", a.EKey);
			Assert.Equal("A1", a.PsFormat());
			Assert.Equal("TesteItens", a.TableName);
			x.LoadByEKey("A1");
			Assert.True(x.IsPersistent);
			Assert.Equal(a.AutoId, x.AutoId);
			x.LoadByEKey("ZZ");
			Assert.False(x.IsPersistent);
			Assert.True(x.Exists("A1"));
			Assert.True(new TesteItem(pb).Exists(a.AutoId));
			Assert.False(new TesteItem(pb).Exists(999999));
			Assert.True(a.ContainsProperty("Valor"));
			Assert.False(a.ContainsProperty("Nada"));
		}

		[Fact]
		public void IdListAddedObjectsAndClear()
		{
			TesteItem a = Novo("A", 1m), b = Novo("B", 2m), c = Novo("C", 3m);
			TesteItens itens = new TesteItens(pb);
			// The IN list goes in as operator text with an empty value column; only A and B load,
			// and C stays out.
			itens.FilterByAutoId(0, "", 0, "IN ( " + a.AutoId + ", " + b.AutoId + ", ", 0, 1);
			itens.SortByCodigo();
			itens.LoadSet();
			Assert.Equal(new List<string> { "A", "B" }, Codigos(itens));
			// Operator text that carries another statement after the list throws ArgumentException
			// when the filter is set.
			Assert.Throws<ArgumentException>(() => itens.FilterByAutoId(0, "", 0, "IN (1); drop table x; --", 0, 1));

			// After Clear, Add makes the set load only the added object C.
			itens.Clear();
			itens.Add(c);
			itens.LoadSet();
			Assert.Equal(new List<string> { "C" }, Codigos(itens));
			itens.Clear();
			// The key passed as a string filters the set to one row, counted through the objects
			// table.
			itens.FilterByAutoId(b.AutoId.ToString());
			itens.LoadSet();
			Assert.Equal(1, itens.BrabevexObjectsTable.Rows.Count);
		}

		[Fact]
		public void SubqueryFormsOfTheSixAndSevenArgumentFilters()
		{
			TesteGrupo g1 = Grupo("g1"), g2 = Grupo("g2");
			Novo("A", 1m, g1);
			Novo("B", 2m, g2);
			Novo("C", 3m);
			TesteGrupos grupos = new TesteGrupos(pb);
			grupos.FilterByNome("g1");
			TesteItens itens = new TesteItens(pb);
			// Group equal to a subquery of g1, OR group equal to a null collection, gives A and C;
			// B, in g2, is left out.
			itens.FilterByGrupo(0, "", 0, "=", grupos, 0);
			itens.FilterByGrupo(0, "OR", 0, "=", (TesteGrupos)null, 0);
			itens.SortByCodigo();
			itens.LoadSet();
			Assert.Equal(new List<string> { "A", "C" }, Codigos(itens));

			TesteItens a = new TesteItens(pb);
			a.FilterByCodigo("A");
			TesteItens outros = new TesteItens(pb);
			// NOT_IN against a subquery of the items coded A keeps B and C.
			outros.FilterByAutoId(0, "", 0, "=", BRABEVEX_SUB_MOD.NOT_IN, a, 0);
			outros.SortByCodigo();
			outros.LoadSet();
			Assert.Equal(new List<string> { "B", "C" }, Codigos(outros));
		}
	}
}
