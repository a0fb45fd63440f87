using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// Carteira screens (issue 12) as the client drives them through the in-process boundary: FrmGrupoRecebimentoPadrao
	/// (part 118; generic server form over PelsaZa.SGE.Entidade.GrupoRecebimentoPadrao). Needs the database of db/setup.sh.
	/// </summary>
	public class CarteiraScreensTests : IDisposable
	{
		private const string ENTIDADE = "PelsaZa.SGE.Entidade.GrupoRecebimentoPadrao";
		private const string TABELA = "GrupoRecebimentoPadrao";
		private static readonly string[] FRM = { "", "FrmGrupoRecebimentoPadrao", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmGrupoRecebimentoPadrao", "", "frm:4395", "" };
		private readonly BrabevexBoundaryBroker boundary;
		private readonly int tipoSerie;

		public CarteiraScreensTests()
		{
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			boundary = new BrabevexBoundaryBroker(session);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				TipoSerieRecebimento tipo = new TipoSerieRecebimento(pb);
				tipo.CreateNew();
				tipo.Update(true);
				tipoSerie = tipo.AutoId;
			}
		}

		public void Dispose()
		{
			boundary.Dispose();
		}

		private static void NoException(DataSet ret)
		{
			bool has = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(has, has ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "");
		}

		private DataRow Save(DataSet tree, int ev)
		{
			DataTable table = tree.Tables[TABELA];
			if (!table.Columns.Contains("BrabevexObj_Ev"))
				table.Columns.Add("BrabevexObj_Ev", typeof(short));
			table.Rows[0]["BrabevexObj_Ev"] = (short)ev;
			DataSet ret = boundary.UpdateObjectTree(tree, new string[] { TABELA, "0", TABELA, "0" }, FRM, "", null);
			NoException(ret);
			return ret.Tables.Contains(TABELA) && ret.Tables[TABELA].Rows.Count > 0 ? ret.Tables[TABELA].Rows[0] : null;
		}

		private DataSet NewTree()
		{
			DataSet tree = boundary.MountObjectTree(new string[] { TABELA, "0", ENTIDADE }, FRM, null);
			NoException(tree);
			tree.Tables.Remove("CustomValue");
			return tree;
		}

		private DataTable Search(string field, object value)
		{
			DataSet filters = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), field, value, filters);
			DataSet ret = boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" },
				new string[] { TABELA, "0", ENTIDADE }, FRM, "", null);
			NoException(ret);
			return ret.Tables[TABELA];
		}

		[Fact]
		public void FrmGrupoRecebimentoPadraoCreatesEditsAndDeletesAGroup()
		{
			DataSet tree = NewTree();
			DataRow row = tree.Tables[TABELA].NewRow();
			row["Sequencial"] = 1;
			row["Descricao"] = "Mensais";
			row["TipoSerie"] = tipoSerie;
			row["PercentualPrecoVenda"] = 60m;
			row["QuantidadeParcelas"] = 36;
			row["CobrarTaxaBoleto"] = true;
			tree.Tables[TABELA].Rows.Add(row);
			DataRow saved = Save(tree, 1);
			int id = Convert.ToInt32(saved["AutoId"]);
			Assert.True(id > 0);
			Assert.Equal("Mensais", saved["Descricao"]);
			Assert.Equal(tipoSerie, Convert.ToInt32(saved["TipoSerie"]));

			DataSet edit = tree.Clone();
			DataRow changed = edit.Tables[TABELA].NewRow();
			changed["AutoId"] = id;
			changed["QuantidadeParcelas"] = 48;
			edit.Tables[TABELA].Rows.Add(changed);
			Assert.Equal(48, Convert.ToInt32(Save(edit, 2)["QuantidadeParcelas"]));
			Assert.Single(Search("AutoId", id).Rows);

			DataSet del = tree.Clone();
			DataRow gone = del.Tables[TABELA].NewRow();
			gone["AutoId"] = id;
			del.Tables[TABELA].Rows.Add(gone);
			Assert.Null(Save(del, 3));
			Assert.Equal(0, Search("AutoId", id).Rows.Count);
		}
	}
}
