/*
 * Saves and reads receipt models through the in-process boundary, as the client screens would. The
 * constructor opens a boundary on an admin session and makes a series type. The test builds
 * DataSet trees by hand, flags rows with event codes and sends them to UpdateObjectTree, then
 * searches for the saved model and edits its standard group through the other form. Limpar runs
 * before and after each test to drop any M4401 model and its groups, and Dispose also deletes the
 * series type.
 */
using System;
using System.Data;
using System.Linq;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// FrmModeloRecebimento / SelModeloRecebimento (frm:4401) through the in-process boundary: a model made with its standard
	/// group in the grid, whose group FrmGrupoRecebimentoPadrao (part 118, frm:4395) then edits and saves from its menu row.
	/// </summary>
	public class CarteiraModeloTests : IDisposable
	{
		private const string ENTIDADE = "PelsaZa.SGE.Entidade.ModeloRecebimento";
		/// <summary>
		/// Provider info for the boundary calls. FRM and SEL differ only in the fourth entry: the
		/// edit screen against the search screen.
		/// </summary>
		private static readonly string[] FRM = { "", "FrmModeloRecebimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmModeloRecebimento", "", "frm:4401", "" };
		private static readonly string[] SEL = { "", "FrmModeloRecebimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelModeloRecebimento", "", "frm:4401", "" };
		private static readonly string[] FRM118 = { "", "FrmGrupoRecebimentoPadrao", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmGrupoRecebimentoPadrao", "", "frm:4395", "" };
		private readonly BrabevexBoundaryBroker boundary;
		private readonly int tipoSerie;

		/// <summary>
		/// xUnit builds a new instance for each test, so the boundary, the cleanup and the series
		/// type are remade around every test.
		/// </summary>
		public CarteiraModeloTests()
		{
			// The boundary's session arrives as a SessionInfo table with one row: id, admin login
			// and password, culture and an empty suffix.
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			boundary = new BrabevexBoundaryBroker(session);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// Clears rows left under M4401 before making new ones.
				Limpar(pb);
				TipoSerieRecebimento tipo = new TipoSerieRecebimento(pb);
				// A series type with only default values is enough here. Its id is kept for the
				// group and for Dispose.
				tipo.CreateNew();
				tipo.Update(true);
				tipoSerie = tipo.AutoId;
			}
		}

		public void Dispose()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Limpar(pb);
				// The series type is deleted after Limpar because the groups removed there refer
				// to it.
				pb.ExecuteNonQuery("delete from tiposseriesrecebimentos where autoid = " + tipoSerie);
			}
			boundary.Dispose();
		}

		private static void Limpar(BrabevexPersistenceBroker pb)
		{
			// Groups are deleted first because they refer to the model through the modelo column.
			pb.ExecuteNonQuery("delete from gruposrecebimentospadroes where modelo in (select autoid from modelosrecebimentos where codigo = 'M4401');" +
				"delete from modelosrecebimentos where codigo = 'M4401'");
		}

		private static void NoException(DataSet ret)
		{
			// The boundary reports failure in an Exception table of the returned set instead of
			// throwing. The first Description becomes the assertion message.
			bool has = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(has, has ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "");
		}

		private static void Evento(DataTable table, DataRow row, int ev)
		{
			// Every row gets event 0 and the chosen row the given code. Here 1 is used for new
			// rows and 2 for an edited one.
			if (!table.Columns.Contains("BrabevexObj_Ev"))
				table.Columns.Add("BrabevexObj_Ev", typeof(short));
			foreach (DataRow r in table.Rows)
				r["BrabevexObj_Ev"] = (short)0;
			if (row != null)
				row["BrabevexObj_Ev"] = (short)ev;
		}

		[Fact]
		public void AModelMadeInFrmModeloRecebimentoIsFoundAndItsGroupSavesFromFrmGrupoRecebimentoPadrao()
		{
			// Gets the empty tree for a new model. CustomValue is removed before the tree is sent
			// back.
			DataSet tree = boundary.MountObjectTree(new string[] { "ModeloRecebimento", "0", ENTIDADE }, FRM, null);
			NoException(tree);
			tree.Tables.Remove("CustomValue");
			DataTable modelos = tree.Tables["ModeloRecebimento"];
			// The groups table is found through the tree's relation, not by name.
			DataTable grupos = tree.Relations["ModeloRecebimento.GruposRecebimentos"].ChildTable;
			DataRow modelo = modelos.NewRow();
			modelo["Codigo"] = "M4401";
			modelo["Descricao"] = "Modelo 4401";
			modelo["SistemaAmortizacao"] = "PRICE";
			modelo["Ativo"] = true;
			modelos.Rows.Add(modelo);
			Evento(modelos, modelo, 1);
			DataRow grupo = grupos.NewRow();
			// The group points to the AutoId the tree gave the new model, so both rows are saved
			// together.
			grupo["Modelo"] = modelo["AutoId"];
			grupo["Sequencial"] = 1;
			grupo["Descricao"] = "Mensais";
			grupo["TipoSerie"] = tipoSerie;
			grupo["QuantidadeParcelas"] = 12;
			grupos.Rows.Add(grupo);
			Evento(grupos, grupo, 1);
			// Tables without the event column get it with every row at 0, so untouched tables
			// carry no change.
			foreach (DataTable t in tree.Tables)
				if (!t.Columns.Contains("BrabevexObj_Ev"))
					Evento(t, null, 0);
			DataSet salvo = boundary.UpdateObjectTree(tree, new string[] { "ModeloRecebimento", "0", "ModeloRecebimento", "0" }, FRM, "", null);
			NoException(salvo);
			int id = Convert.ToInt32(salvo.Tables["ModeloRecebimento"].Rows[0]["AutoId"]);
			int idGrupo;
			// The group's id is read back from the database so it can be edited below.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				idGrupo = Convert.ToInt32(pb.ExecuteQuery("select autoid from gruposrecebimentospadroes where modelo = " + id).Rows[0][0]);

			DataSet filters = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), "Codigo", "M4401", filters);
			// A search by code through the search screen must find only the saved model.
			DataSet achados = boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" },
				new string[] { "ModeloRecebimento", "0", ENTIDADE }, SEL, "", null);
			NoException(achados);
			Assert.Equal(id, Convert.ToInt32(Assert.Single(achados.Tables["ModeloRecebimento"].Rows.Cast<DataRow>())["AutoId"]));

			// 118 from its menu row: the group loaded carries its model, so the hidden required field is filled and it saves
			DataSet tree118 = boundary.MountObjectTree(new string[] { "GrupoRecebimentoPadrao", "0", "PelsaZa.SGE.Entidade.GrupoRecebimentoPadrao" }, FRM118, null);
			NoException(tree118);
			tree118.Tables.Remove("CustomValue");
			// A fresh row carrying the existing AutoId and event 2 stands for the edit, which
			// raises the count from 12 to 24.
			DataRow editado = tree118.Tables["GrupoRecebimentoPadrao"].NewRow();
			editado["AutoId"] = idGrupo;
			editado["Modelo"] = id;
			editado["QuantidadeParcelas"] = 24;
			tree118.Tables["GrupoRecebimentoPadrao"].Rows.Add(editado);
			Evento(tree118.Tables["GrupoRecebimentoPadrao"], editado, 2);
			DataSet ret = boundary.UpdateObjectTree(tree118, new string[] { "GrupoRecebimentoPadrao", "0", "GrupoRecebimentoPadrao", "0" }, FRM118, "", null);
			NoException(ret);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// Both the model link and the new count of 24 must be stored.
				DataRow gravado = pb.ExecuteQuery("select modelo, quantidadeparcelas from gruposrecebimentospadroes where autoid = " + idGrupo).Rows[0];
				Assert.Equal(id, Convert.ToInt32(gravado[0]));
				Assert.Equal(24, Convert.ToInt32(gravado[1]));
			}
		}
	}
}
