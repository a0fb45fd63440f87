/*
 * Tests the generic server data-entry form over a small test entity whose table is dropped,
 * recreated and seeded with three rows before each test. xUnit builds a new instance for every
 * test, so each test starts from rows A1/Alfa/1, B2/Beta/2 and A3/Gama/3. Tests mount the form's
 * dataset tree, fill it through a filter row and sort strings, or save one row tagged with an
 * event code, then check the rows or load the entity back. The last two tests use the
 * application's own company and sector tables, insert their rows with codes H15* and delete them
 * in a finally block.
 */
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Server.Context;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using Xunit;

namespace SGE.Tests
{
	/// <summary>Test-only entity of the forms tests (table testeformsitens).</summary>
	public class FormsItem : BrabevexPersistentObject
	{
		/// <summary>
		/// Property names passed to the getters and setters below; the form's DataTable columns are
		/// indexed by the same spelling ("Codigo", "Valor").
		/// </summary>
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string Valor_Name = "Valor";

		/// <summary>
		/// One definition is shared by every instance through Def, naming the table that the
		/// ServerFormsTests constructor recreates.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TesteFormsItens");

		public FormsItem(BrabevexPersistenceBroker pb) : base(pb) { }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// The column is numeric(18,6), and MountMakesTreeAndTypeTables expects the form to type
		/// this column as decimal.
		/// </summary>
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
	}

	/// <summary>The generic server form (BrabevexDataEntrySv over an entity) against the database of db/setup.sh.</summary>
	public class ServerFormsTests : IDisposable
	{
		private readonly BrabevexPersistenceBroker pb;
		private readonly BrabevexDataEntrySv form;

		public ServerFormsTests()
		{
			// The session's user is set before the broker is built over a thread context of that
			// session.
			BrabevexSessionContext session = new BrabevexSessionContext(new BrabevexApplicationContext());
			session.UserId = "admin";
			pb = new BrabevexPersistenceBroker(new BrabevexThreadContext(session));
			// The drop and create run in every constructor, so autoid numbering and the three
			// seeded rows are the same for each test; both timestamp columns take their default.
			pb.ExecuteNonQuery("drop table if exists testeformsitens; create table testeformsitens (autoid serial primary key, " +
				"brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(40), valor numeric(18,6));" +
				"insert into testeformsitens (codigo, descricao, valor) values ('A1', 'Alfa', 1), ('B2', 'Beta', 2), ('A3', 'Gama', 3)");
			// The form is built from the entity's full type name, while the tree it mounts names
			// its table after the short class name.
			form = new BrabevexDataEntrySv(pb, typeof(FormsItem).FullName);
		}

		public void Dispose()
		{
			// The form was built over pb, so it is disposed before the broker.
			form.Dispose();
			pb.Dispose();
		}

		private DataSet Mount()
		{
			DataSet tree = new DataSet();
			object customPar = null;
			// Empty hash tables and a null custom parameter; customPar is passed by ref because
			// the form may replace it.
			form.MountObjectTree(tree, new BrabevexHashTable(), new BrabevexHashTable(), new BrabevexHashTable(), ref customPar);
			return tree;
		}

		private DataSet Fill(string field, string op, object value, params string[] sorts)
		{
			DataSet filters = new DataSet();
			// One BrabevexField table holds the filter: field name, comparison operator and the
			// value in PK.
			DataTable fields = filters.Tables.Add("BrabevexField");
			fields.Columns.Add("Field");
			fields.Columns.Add("COp");
			// PK is typed object so a value keeps its own type, such as the key object
			// UpdateWritesChangedValues passes back in.
			fields.Columns.Add("PK", typeof(object));
			// A null field adds no filter row, so Fill(null, null, null) returns every row, as
			// DeleteRemovesRow counts.
			if (field != null)
				fields.Rows.Add(field, op, value);
			// Each call mounts a new tree, so results of earlier fills never mix with this one.
			DataSet tree = Mount();
			object customPar = null;
			// Sort strings such as "Valor DESC" go to the form unchanged.
			form.FillObjectTree(tree, filters, sorts, false, 0, false, 0, new BrabevexHashTable(), ref customPar);
			return tree;
		}

		/// <summary>
		/// Saves one row through UpdateObjectTree and hands back the key the form reports; adding
		/// the event column throws if the table already has it, so a table goes through this helper
		/// only once.
		/// </summary>
		private DataRow SaveRow(TELOSOBJECT_EVENT_TYPE ev, DataRow row, out object pk)
		{
			row.Table.Columns.Add("BrabevexObj_Ev", typeof(short));
			// The event code is stored as a short in the BrabevexObj_Ev column the form reads for
			// the action to take.
			row["BrabevexObj_Ev"] = (short)ev;
			TELOSOBJECT_EVENT_TYPE done;
			string pkProp;
			object customPar = null;
			// The form must report one row handled, and the event it performed must equal the one
			// requested.
			Assert.Equal(1, form.UpdateObjectTree(row.Table.DataSet, row, null, null, TELOSOBJECT_EVENT_TYPE.NONE, null, new BrabevexHashTable(),
				out done, out pk, out pkProp, ref customPar));
			Assert.Equal(ev, done);
			return row;
		}

		[Fact]
		public void MountMakesTreeAndTypeTables()
		{
			DataSet tree = Mount();
			// The table is named after the class name FormsItem, not after its full type name or
			// its database table.
			DataTable table = tree.Tables["FormsItem"];
			Assert.NotNull(table);
			Assert.Equal((short)2, table.ExtendedProperties["PopulationType"]);
			Assert.Equal("AutoId", table.PrimaryKey[0].ColumnName);
			Assert.Equal(typeof(decimal), table.Columns["Valor"].DataType);
			// Each entity table gets a companion Type_ table, which FillAppliesFilterAndSort reads
			// by key.
			Assert.True(tree.Tables.Contains("Type_FormsItem"));
		}

		[Fact]
		public void FillAppliesFilterAndSort()
		{
			// "=" with "A%" matches A1 and A3 (2 rows); sorted by Valor DESC, A3 (3) comes before
			// A1 (1).
			DataSet tree = Fill("Codigo", "=", "A%", "Valor DESC");
			DataTable table = tree.Tables["FormsItem"];
			Assert.Equal(2, table.Rows.Count);
			Assert.Equal("A3", table.Rows[0]["Codigo"]);
			// The type table is keyed by AutoId; for A3 its EK holds the code and PF the
			// description "Gama".
			DataRow type = tree.Tables["Type_FormsItem"].Rows.Find(table.Rows[0]["AutoId"]);
			Assert.Equal("A3", type["EK"]);
			Assert.Equal("Gama", type["PF"]);
		}

		[Fact]
		public void FillConvertsFilterValueToColumnType()
		{
			// The filter value arrives as the string "2.5"; only A3, with 3, is above it, so one
			// row.
			Assert.Single(Fill("Valor", ">", "2.5").Tables["FormsItem"].Rows);
		}

		[Fact]
		public void FillClosesTheIdListAFilterOpens()
		{
			// The operator leaves the list open at "IN ( 1, "; with "3" added and the list closed
			// it reads IN (1, 3), matching A1 and A3.
			Assert.Equal(2, Fill("Valor", "IN ( 1, ", "3").Tables["FormsItem"].Rows.Count);
		}

		[Fact]
		public void InsertSavesNewRow()
		{
			DataTable table = Mount().Tables["FormsItem"];
			DataRow row = table.NewRow();
			// Descricao is left null; only code and value are set before the insert.
			row["Codigo"] = "C4";
			row["Valor"] = 4.5m;
			table.Rows.Add(row);
			object pk;
			SaveRow(TELOSOBJECT_EVENT_TYPE.TELOSINSERT, row, out pk);
			FormsItem item = new FormsItem(pb);
			// The key returned by the save loads the inserted row back through the entity.
			item.Load(pk);
			Assert.Equal("C4", item.Codigo);
			Assert.Equal(4.5m, item.Valor);
		}

		[Fact]
		public void UpdateWritesChangedValues()
		{
			DataRow row = Fill("Codigo", "=", "B2").Tables["FormsItem"].Rows[0];
			row["Descricao"] = "Beta nova";
			object pk;
			SaveRow(TELOSOBJECT_EVENT_TYPE.TELOSUPDATE, row, out pk);
			// Filtering on "PK" with the key from the save refetches the same row, now with the
			// new description.
			Assert.Equal("Beta nova", Fill("PK", "=", pk).Tables["FormsItem"].Rows[0]["Descricao"]);
		}

		[Fact]
		public void DeleteRemovesRow()
		{
			// Filtering on "EK" finds the row by its code A1; after the delete, two of the three
			// seeded rows remain.
			DataRow row = Fill("EK", "=", "A1").Tables["FormsItem"].Rows[0];
			object pk;
			SaveRow(TELOSOBJECT_EVENT_TYPE.TELOSDELETE, row, out pk);
			Assert.Equal(2, Fill(null, null, null).Tables["FormsItem"].Rows.Count);
		}

		[Fact]
		public void LoadTypeObjectFindsByCode()
		{
			// The lookup returns a dataset with an "Object" table; code B2 gives the row whose PF
			// is "Beta", and an unknown code gives no rows.
			DataTable found = BrabevexDataEntrySv.LoadTypeObject(pb, typeof(FormsItem).FullName, "B2").Tables["Object"];
			Assert.Equal("Beta", found.Rows[0]["PF"]);
			Assert.Empty(BrabevexDataEntrySv.LoadTypeObject(pb, typeof(FormsItem).FullName, "ZZ").Tables["Object"].Rows);
		}

		/// <summary>"owner.code" of an entity whose reference keeps the owner's code (a company's sector) finds the owner's object, and no other.</summary>
		[Fact]
		public void LoadTypeObjectByOwnerComparesAReferenceKeptByCodeWithTheOwnersCode()
		{
			// Company H15E with sector H15S that refers to the company by its code; both are
			// removed in the finally.
			pb.ExecuteNonQuery("insert into empresas (codigo) values ('H15E'); insert into setores (codigo, empresasetor) values ('H15S', 'H15E')");
			try
			{
				// "H15E.H15S" is owner code, dot, sector code: one match, while sector H15X under
				// the same owner matches none.
				Assert.Single(BrabevexDataEntrySv.LoadTypeObject(pb, "PelsaZa.SGE.Entidade.Setor", "H15E.H15S").Tables["Object"].Rows);
				Assert.Empty(BrabevexDataEntrySv.LoadTypeObject(pb, "PelsaZa.SGE.Entidade.Setor", "H15E.H15X").Tables["Object"].Rows);
			}
			finally
			{
				pb.ExecuteNonQuery("delete from setores where codigo = 'H15S'; delete from empresas where codigo = 'H15E'");
			}
		}

		/// <summary>Sectors are coded within their company (ControleSetor): with two companies' sectors of one code, the sector search (opened as
		/// a sector field's button opens it) lists the current company's, where listing both failed on the type table's unique code.</summary>
		[Fact]
		public void TheSectorSearchListsTheCurrentCompanysSectorWhenAnotherCompanyHasItsCode()
		{
			// Code H15S exists under both companies H15A and H15B; H15T is a second sector of
			// H15A.
			pb.ExecuteNonQuery("insert into empresas (codigo) values ('H15A'), ('H15B'); insert into setores (codigo, descricao, empresasetor) values ('H15S', 'Setor A', 'H15A'), ('H15T', 'Setor A2', 'H15A'), ('H15S', 'Setor B', 'H15B')");
			try
			{
				Brabevex.Client.Context.BrabevexThreadContext thread = RegistroTeste.Logado();
				// The current company is set to H15A on the client session before the search form
				// is prepared.
				thread.Session.CustomValue["EmpresaCorrente"] = "H15A";
				Brabevex.Client.Presentation.Forms.IFrmBrabevex busca = null;
				Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Fronteira", "SelSetor"), ref busca, "", 0, thread);
				System.Windows.Forms.Form tela = (System.Windows.Forms.Form)busca;
				try
				{
					tela.Show();
					// The search button is clicked through RegistroTeste.Responder, and the list
					// it returns must be empty.
					Assert.Empty(RegistroTeste.Responder(() => ((System.Windows.Forms.Button)tela.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick()));
					// The screen text must show H15A's sector "H15S Setor A" and nothing of H15B's
					// "Setor B".
					Assert.Contains("H15S Setor A", RegistroTeste.Textos(tela));
					Assert.DoesNotContain("Setor B", RegistroTeste.Textos(tela));
				}
				finally
				{
					tela.Dispose();
				}
			}
			finally
			{
				// Sectors are deleted before their companies, and H15T is removed with them.
				pb.ExecuteNonQuery("delete from setores where codigo in ('H15S', 'H15T'); delete from empresas where codigo in ('H15A', 'H15B')");
			}
		}
	}
}
