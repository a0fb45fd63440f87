/*
 * Exercises the payables screen end to end against a live database. Each test logs in through a
 * boundary broker built from a hand-made session, creates a payment carrying this instance's
 * random number, and drives it through the object-tree calls the screens use: mount, update, fill,
 * process operation and init info. The helpers share the boundary, the persistence broker and that
 * number, and NewTree must be called before each Save. Dispose deletes every payment with the
 * number, and xUnit runs it after each test, so rows are removed even when an assertion fails.
 */
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.ContasPagar.FronteiraSv;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// Screens of payables (part 142): FrmPagamento saves through the in-process boundary and its server class
	/// FrmPagamentoSv, SelPagamento lists, and the screen's server operations. Needs the database of db/setup.sh (admin/admin).
	/// </summary>
	public class FinanceiroTelasTests : IDisposable
	{
		private const string ENTIDADE = "PelsaZa.SGE.Entidade.Pagamento";
		private const string NS = "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira";
		/// <summary>
		/// Screen descriptors passed with every boundary call; they differ only in the screen name,
		/// so saves go through the form and searches through the selection list.
		/// </summary>
		private static readonly string[] FRM = { "", "SGE", NS, "FrmPagamento", "", "frm:1029", "Pagamento" };
		private static readonly string[] SEL = { "", "SGE", NS, "SelPagamento", "", "frm:1029", "Pagamento" };
		private readonly BrabevexBoundaryBroker boundary;
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// Five-digit value; xUnit builds a new instance for each test, so each test gets its own
		/// number to tag its payments and test rows for cleanup.
		/// </summary>
		private readonly int numero = new Random().Next(10000, 99999);

		public FinanceiroTelasTests()
		{
			// The session is a single SessionInfo row with the admin login and the pt-BR culture,
			// whose number format is the one the deletion message test expects (1.300,00).
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			boundary = new BrabevexBoundaryBroker(session);
			// A persistence broker on a thread from MountThread, used for raw SQL and for
			// FrmPagamentoSv and Compromisso called directly, outside the boundary.
			pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
		}

		public void Dispose()
		{
			// Runs before the brokers are disposed, because it needs pb still open.
			pb.ExecuteNonQuery("delete from pagamentos where numero = @p0", numero);
			pb.Dispose();
			boundary.Dispose();
		}

		private static void NoException(DataSet ret)
		{
			// The boundary reports failures as rows in an Exception table rather than by throwing;
			// the first row's Description becomes the assertion message.
			bool failed = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(failed, failed ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "");
		}

		private DataRow Save(DataSet tree, int ev)
		{
			DataTable table = tree.Tables["Pagamento"];
			// The event column is added only when missing, so Save works on any tree; in these
			// tests 1 creates, 2 edits and 3 deletes the row.
			if (!table.Columns.Contains("BrabevexObj_Ev"))
				table.Columns.Add("BrabevexObj_Ev", typeof(short));
			table.Rows[0]["BrabevexObj_Ev"] = (short)ev;
			DataSet ret = boundary.UpdateObjectTree(tree, new string[] { "Pagamento", "0", "Pagamento", "0" }, FRM, "", null);
			NoException(ret);
			// Returns the first row of the reply, or null when the reply has no Pagamento rows,
			// which is what a deletion gives.
			return ret.Tables.Contains("Pagamento") && ret.Tables["Pagamento"].Rows.Count > 0 ? ret.Tables["Pagamento"].Rows[0] : null;
		}

		private DataSet NewTree()
		{
			DataSet tree = boundary.MountObjectTree(new string[] { "Pagamento", "0", ENTIDADE }, FRM, null);
			NoException(tree);
			// DataTableCollection.Remove throws if the table is absent, so the mounted tree must
			// contain CustomValue.
			tree.Tables.Remove("CustomValue");
			return tree;
		}

		private DataTable Search(string field, object value)
		{
			DataSet filters = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), field, value, filters);
			// The search goes through SEL, so the list screen's server answers it; the rows come
			// back in the Pagamento table.
			DataSet ret = boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" },
				new string[] { "Pagamento", "0", ENTIDADE }, SEL, "", null);
			NoException(ret);
			return ret.Tables["Pagamento"];
		}

		private int Criar(decimal valor, bool pago)
		{
			DataSet tree = NewTree();
			DataRow row = tree.Tables["Pagamento"].NewRow();
			row["Numero"] = numero;
			row["Data"] = new DateTime(2026, 12, 15);
			row["ValorAPagar"] = valor;
			row["Pago"] = pago;
			row["Cancelado"] = false;
			tree.Tables["Pagamento"].Rows.Add(row);
			// The AutoId the server assigned in the reply is the key the tests use afterwards.
			return Convert.ToInt32(Save(tree, 1)["AutoId"]);
		}

		[Fact]
		public void FrmPagamentoCreatesEditsAndDeletesAPayment()
		{
			int id = Criar(1300m, false);
			Assert.True(id > 0);
			DataSet edit = NewTree();
			DataRow changed = edit.Tables["Pagamento"].NewRow();
			// The edit row carries only AutoId plus the two changed fields; the reply is then
			// checked for those two values.
			changed["AutoId"] = id;
			changed["ValorOriginal"] = 1234.56m;
			changed["Pago"] = true;
			edit.Tables["Pagamento"].Rows.Add(changed);
			DataRow saved = Save(edit, 2);
			Assert.Equal(1234.56m, Convert.ToDecimal(saved["ValorOriginal"]));
			Assert.True(Convert.ToBoolean(saved["Pago"]));

			DataSet del = NewTree();
			DataRow gone = del.Tables["Pagamento"].NewRow();
			gone["AutoId"] = id;
			del.Tables["Pagamento"].Rows.Add(gone);
			Assert.Null(Save(del, 3));
			// Searching by AutoID afterwards confirms the row is gone from the database, not just
			// missing from the reply.
			Assert.Equal(0, Search("AutoID", id).Rows.Count);
		}

		[Fact]
		public void SelPagamentoListsThePaymentsOfTheNumberTyped()
		{
			int id = Criar(50m, false);
			DataTable found = Search("Numero", numero);
			Assert.Single(found.Rows);
			Assert.Equal(id, Convert.ToInt32(found.Rows[0]["AutoId"]));
			// A number no payment has (-1) must give an empty table, not an error.
			Assert.Equal(0, Search("Numero", -1).Rows.Count);
		}

		[Fact]
		public void DeletingAPaidPaymentAsksWithThePaymentsDataFromTheServer()
		{
			int id = Criar(1300m, true);
			BrabevexHashTable pars = new BrabevexHashTable(1);
			pars["idPagamento"] = id;
			// The operation takes the payment id as its only parameter and returns its text in
			// RetValue of the BrabevexPar table; the asserts expect the payment's number, its date
			// as day/month/year, 1300 written as 1.300,00, and the closing question.
			DataSet ret = boundary.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(pars, pb.Thread),
				new string[] { "Pagamento", "0", "RecuperarMsgExclusaoPagamento737" }, FRM);
			NoException(ret);
			string texto = Convert.ToString(ret.Tables["BrabevexPar"].Rows[0]["RetValue"]);
			Assert.Contains("pagamento " + numero + " de 15/12/2026", texto);
			Assert.Contains("1.300,00", texto);
			Assert.EndsWith("Deseja realmente excluir este pagamento?", texto);
		}

		[Fact]
		public void AuthorizationIsThatOfThePaymentsCommitment()
		{
			FrmPagamentoSv sv = new FrmPagamentoSv(pb);
			int id = Criar(10m, false);
			// Checked three times: false with no commitment, false with a commitment that has no
			// authorization rows, and true once one authorization row exists.
			Assert.False(sv.VerificarAutorizacaoPagamento(id));
			Compromisso compromisso = new Compromisso(pb);
			compromisso.CreateNew();
			compromisso.Update(true);
			pb.ExecuteNonQuery("update pagamentos set compromissopagamento = @p0 where autoid = @p1", compromisso.AutoId, id);
			Assert.False(sv.VerificarAutorizacaoPagamento(id));
			pb.ExecuteNonQuery("insert into autorizacoescompromissos (compromissoautorizacao, valor) values (@p0, 10)", compromisso.AutoId);
			try
			{
				Assert.True(sv.VerificarAutorizacaoPagamento(id));
			}
			finally
			{
				pb.ExecuteNonQuery("delete from autorizacoescompromissos where compromissoautorizacao = @p0", compromisso.AutoId);
				pb.ExecuteNonQuery("update pagamentos set compromissopagamento = null where autoid = @p0", id);
				compromisso.Delete();
			}
		}

		[Fact]
		public void TheTypeListOffersEveryPaymentType()
		{
			// The code FT plus the number keeps the inserted type distinct and lets the finally
			// delete exactly that row.
			pb.ExecuteNonQuery("insert into tiposrecebimentos (codigo, descricao) values ('FT" + numero + "', 'Tipo de teste')");
			try
			{
				DataSet init = boundary.GetInitInfoSet(new string[] { "Pagamento", "0", ENTIDADE }, FRM, "");
				NoException(init);
				DataTable tipos = init.Tables["Type_PelsaZa.SGE.Entidade.TipoRecebimento"];
				// Init info lists each lookup type in a table named Type_ plus the entity name;
				// the test expects PF to hold the type's description.
				Assert.Contains(tipos.Select(), r => Convert.ToString(r["PF"]) == "Tipo de teste");
			}
			finally
			{
				pb.ExecuteNonQuery("delete from tiposrecebimentos where codigo = @p0", "FT" + numero);
			}
		}
	}
}
