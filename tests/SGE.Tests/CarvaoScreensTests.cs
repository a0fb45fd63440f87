using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.Entidade;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// Charcoal screens (issue 14) as the client drives them through the in-process boundary: FrmHistoricoAlteracaoTicket
	/// (part 120, generic server form over PelsaZa.SGE.Siderurgia.Entidade.HistoricoAlteracaoTicket). Needs the database of db/setup.sh.
	/// </summary>
	public class CarvaoScreensTests : IDisposable
	{
		private const string OBJ = "HistoricoAlteracaoTicket";
		private const string ENTIDADE = "PelsaZa.SGE.Siderurgia.Entidade.HistoricoAlteracaoTicket";
		private static readonly string[] FRM = { "", "FrmHistoricoAlteracaoTicket", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmHistoricoAlteracaoTicket", "", "frm:2922", OBJ };
		private readonly BrabevexBoundaryBroker boundary;
		private readonly int responsavel, ticket;

		public CarvaoScreensTests()
		{
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			boundary = new BrabevexBoundaryBroker(session);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Responsavel r = new Responsavel(pb);
				r.CreateNew();
				r.Codigo = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
				r.Nome = "Responsável de teste";
				r.Update(true);
				responsavel = r.AutoId;
				Ticket t = new Ticket(pb);
				t.CreateNew();
				t.Numero = new Random().Next(100000, 999999999);
				t.Update(true);
				ticket = t.AutoId;
			}
		}

		public void Dispose()
		{
			boundary.Dispose();
		}

		private static void NoException(DataSet ret)
		{
			bool exc = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(exc, exc ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "");
		}

		private DataRow Save(DataSet tree, int ev)
		{
			DataTable table = tree.Tables[OBJ];
			if (!table.Columns.Contains("BrabevexObj_Ev"))
				table.Columns.Add("BrabevexObj_Ev", typeof(short));
			table.Rows[0]["BrabevexObj_Ev"] = (short)ev;
			DataSet ret = boundary.UpdateObjectTree(tree, new string[] { OBJ, "0", OBJ, "0" }, FRM, "", null);
			NoException(ret);
			return ret.Tables.Contains(OBJ) && ret.Tables[OBJ].Rows.Count > 0 ? ret.Tables[OBJ].Rows[0] : null;
		}

		private DataTable Search(string field, object value)
		{
			DataSet filters = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), field, value, filters);
			DataSet ret = boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" },
				new string[] { OBJ, "0", ENTIDADE }, FRM, "", null);
			NoException(ret);
			return ret.Tables[OBJ];
		}

		[Fact]
		public void FrmHistoricoAlteracaoTicketCreatesEditsAndDeletesAHistory()
		{
			DataSet tree = boundary.MountObjectTree(new string[] { OBJ, "0", ENTIDADE }, FRM, null);
			NoException(tree);
			tree.Tables.Remove("CustomValue");
			DataRow row = tree.Tables[OBJ].NewRow();
			row["ResponsavelAlteracao"] = responsavel;
			row["TicketAlterado"] = ticket;
			row["DataDaAlteracao"] = new DateTime(2026, 3, 4, 10, 30, 0);
			row["Detalhes"] = "Peso bruto corrigido";
			tree.Tables[OBJ].Rows.Add(row);
			int id = Convert.ToInt32(Save(tree, 1)["AutoId"]);
			Assert.True(id > 0);

			DataTable found = Search("TicketAlterado", ticket);
			Assert.Single(found.Rows);
			Assert.Equal(responsavel, Convert.ToInt32(found.Rows[0]["ResponsavelAlteracao"]));

			DataSet edit = tree.Clone();
			DataRow changed = edit.Tables[OBJ].NewRow();
			changed["AutoId"] = id;
			changed["Detalhes"] = "Tara corrigida";
			edit.Tables[OBJ].Rows.Add(changed);
			Assert.Equal("Tara corrigida", Save(edit, 2)["Detalhes"]);

			DataSet del = tree.Clone();
			DataRow gone = del.Tables[OBJ].NewRow();
			gone["AutoId"] = id;
			del.Tables[OBJ].Rows.Add(gone);
			Assert.Null(Save(del, 3));
			Assert.Equal(0, Search("TicketAlterado", ticket).Rows.Count);
		}
	}
}
