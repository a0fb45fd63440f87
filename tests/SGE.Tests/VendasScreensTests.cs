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
using ClientApp = Brabevex.Client.Context.BrabevexApplicationContext;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;

namespace SGE.Tests
{
	/// <summary>
	/// Sales screens of issue 11: FrmHistoricoPedido (121, generic server form over HistoricoPedido) through the in-process
	/// boundary, RptContaCorrenteAgenteComercial (186) through its screen and RptContaCorrenteAgenteComercialSv's rules.
	/// Agent "VS" + suffix, its clients, order and statuses are the test's own rows.
	/// </summary>
	public class VendasScreensTests : IDisposable
	{
		private const string OBJ = "HistoricoPedido";
		private const string ENTIDADE = "PelsaZa.SGE.Entidade.HistoricoPedido";
		private static readonly string[] FRM = { "", "FrmHistoricoPedido", "PelsaZa.SGE.Vendas.Fronteira", "FrmHistoricoPedido", "", "frm:3951", OBJ };
		private readonly string sufixo = Guid.NewGuid().ToString("N").Substring(0, 6);
		private readonly BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
		private readonly int agente, pedido, aprovado, cancelado;

		public VendasScreensTests()
		{
			pb.ExecuteNonQuery("insert into agentescomerciais (codigo, descricao) values (@p0, 'Agente de teste');" +
				"insert into situacoesvenda (codigo, descricao) values (@p1, 'Aprovado teste'), (@p2, 'Cancelado teste');" +
				"insert into pedidos (numero) values (@p3);" +
				"insert into tiposmovtoccagentecomercial (debitocredito) values ('C'), ('D');" +
				"insert into pessoas (nome) values (@p4), (@p5);" +
				"insert into clientes (pessoacliente) select autoid from pessoas where nome in (@p4, @p5)",
				"VS" + sufixo, "A" + sufixo.Substring(0, 1), "B" + sufixo.Substring(0, 1), 900000 + new Random().Next(99999), "Alfa " + sufixo, "Beta " + sufixo);
			agente = Id("select autoid from agentescomerciais where codigo = @p0", "VS" + sufixo);
			pedido = Id("select max(autoid) from pedidos");
			aprovado = Id("select max(autoid) from situacoesvenda where descricao = 'Aprovado teste'");
			cancelado = Id("select max(autoid) from situacoesvenda where descricao = 'Cancelado teste'");
			Movimento(1, false, new DateTime(2024, 1, 20), "C", 500m, "Alfa");
			Movimento(2, false, new DateTime(2024, 2, 5), "C", 1000m, "Beta");
			Movimento(3, false, new DateTime(2024, 2, 10), "D", 200m, "Alfa");
			Movimento(4, true, new DateTime(2024, 2, 11), "C", 9999m, "Alfa");
			Movimento(5, false, new DateTime(2024, 2, 20), "C", 300m, "Alfa");
		}

		private int Id(string sql, params object[] pars)
		{
			return Convert.ToInt32(pb.ExecuteQuery(sql, pars).Rows[0][0]);
		}

		private void Movimento(int seq, bool cancelado, DateTime data, string dc, decimal valor, string cliente)
		{
			pb.ExecuteNonQuery("insert into movimentosccagentecomercial (agentecomercialmovimento, sequencial, cancelado, datadocumento, historico, " +
				"tipodomovimento, valor, cliente) select @p0, @p1, @p2, @p3, 'Mov ' || @p1, (select max(autoid) from tiposmovtoccagentecomercial " +
				"where debitocredito = @p4), @p5, c.autoid from clientes c join pessoas p on p.autoid = c.pessoacliente where p.nome = @p6",
				agente, seq, cancelado, data, dc, valor, cliente + " " + sufixo);
		}

		public void Dispose()
		{
			pb.ExecuteNonQuery("delete from movimentosccagentecomercial where agentecomercialmovimento = @p0; delete from historicospedido where pedidoorigem = @p1;" +
				"delete from agentescomerciais where autoid = @p0; delete from pedidos where autoid = @p1; delete from situacoesvenda where autoid in (@p2, @p3);" +
				"delete from clientes where pessoacliente in (select autoid from pessoas where nome like @p4); delete from pessoas where nome like @p4",
				agente, pedido, aprovado, cancelado, "% " + sufixo);
			pb.Dispose();
		}

		// ---- FrmHistoricoPedido through the in-process boundary ----

		private static void NoException(DataSet ret)
		{
			bool exc = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(exc, exc ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "");
		}

		private static DataRow Save(BrabevexBoundaryBroker boundary, DataSet tree, int ev)
		{
			DataTable table = tree.Tables[OBJ];
			if (!table.Columns.Contains("BrabevexObj_Ev"))
				table.Columns.Add("BrabevexObj_Ev", typeof(short));
			table.Rows[0]["BrabevexObj_Ev"] = (short)ev;
			DataSet ret = boundary.UpdateObjectTree(tree, new string[] { OBJ, "0", OBJ, "0" }, FRM, "", null);
			NoException(ret);
			return ret.Tables.Contains(OBJ) && ret.Tables[OBJ].Rows.Count > 0 ? ret.Tables[OBJ].Rows[0] : null;
		}

		private static DataTable Search(BrabevexBoundaryBroker boundary, string field, object value)
		{
			DataSet filters = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), field, value, filters);
			DataSet ret = boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" }, new string[] { OBJ, "0", ENTIDADE }, FRM, "", null);
			NoException(ret);
			return ret.Tables[OBJ];
		}

		[Fact]
		public void FrmHistoricoPedidoCreatesEditsAndDeletesAnOrdersStatusEntry()
		{
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			using (BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(session))
			{
				DataSet tree = boundary.MountObjectTree(new string[] { OBJ, "0", ENTIDADE }, FRM, null);
				NoException(tree);
				tree.Tables.Remove("CustomValue");
				DataRow row = tree.Tables[OBJ].NewRow();
				row["PedidoOrigem"] = pedido;
				row["SituacaoApontada"] = aprovado;
				row["BrabevexRgUs"] = "admin";
				row["Data"] = new DateTime(2024, 2, 15);
				tree.Tables[OBJ].Rows.Add(row);
				int id = Convert.ToInt32(Save(boundary, tree, 1)["AutoId"]);
				Assert.True(id > 0);
				DataTable found = Search(boundary, "PedidoOrigem", pedido);
				Assert.Single(found.Rows);
				Assert.Equal(aprovado, Convert.ToInt32(found.Rows[0]["SituacaoApontada"]));

				DataSet edit = tree.Clone();
				DataRow changed = edit.Tables[OBJ].NewRow();
				changed["AutoId"] = id;
				changed["SituacaoApontada"] = cancelado;
				edit.Tables[OBJ].Rows.Add(changed);
				Assert.Equal(cancelado, Convert.ToInt32(Save(boundary, edit, 2)["SituacaoApontada"]));

				DataSet del = tree.Clone();
				DataRow gone = del.Tables[OBJ].NewRow();
				gone["AutoId"] = id;
				del.Tables[OBJ].Rows.Add(gone);
				Assert.Null(Save(boundary, del, 3));
				Assert.Equal(0, Search(boundary, "PedidoOrigem", pedido).Rows.Count);
			}
		}

		// ---- RptContaCorrenteAgenteComercial through its screen ----

		[Fact]
		public void ContaCorrenteAgenteComercialVisualizeShowsTheComputedStatement()
		{
			string tools = Path.Combine(Path.GetTempPath(), "sge-vendscreens-" + sufixo);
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
				Assert.NotNull(thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
				thread.OpenSession("admin", "admin", "");
				IFrmBrabevex frm = null;
				BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Vendas.Relatorio", "RptContaCorrenteAgenteComercial"), ref frm, "", 740, thread);
				Assert.True(frm is RptContaCorrenteAgenteComercial, "[" + thread.Exception.Package + "," + thread.Exception.Number + "] " + thread.Exception.FullDescription);
				RptContaCorrenteAgenteComercial tela = (RptContaCorrenteAgenteComercial)frm;
				((BrabevexField)tela.FormCompon.Compons["DataInicial"]).Validate(new DateTime(2024, 2, 1).ToString("d"));
				((BrabevexField)tela.FormCompon.Compons["DataFinal"]).Validate(new DateTime(2024, 2, 29).ToString("d"));
				((BrabevexField)tela.FormCompon.Compons["AgComercial"]).Validate("VS" + sufixo);
				((BrabevexField)tela.FormCompon.Compons["ImpostoIRRF"]).Validate("2");
				tela.FormCompon.Visualize_Click(null, null);
				for (int i = 0; i < 50 && !File.Exists(viewed); i++)
					System.Threading.Thread.Sleep(100);
				string html = File.ReadAllText(File.ReadAllText(viewed).Trim().Trim('"'));
				Assert.Contains("SALDO ANTERIOR", html);
				Assert.Contains("<td>1600", html);
				Assert.Contains("<td>32", html);
				Assert.DoesNotContain("9999", html);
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
			DataTable t = new RptContaCorrenteAgenteComercialSv(pb).Gerar(new DateTime(2024, 2, 1), new DateTime(2024, 2, 29), agente, "v1", 2m, true).Tables["Result"];
			List<string> historicos = t.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["Historico"])).ToList();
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
			DataRow s = sv.Gerar(new DateTime(2024, 2, 1), new DateTime(2024, 2, 29), agente, "v2", 0m, false).Tables["Result"].Rows[0];
			Assert.Equal(new object[] { 500m, 1300m, 200m, 1600m, 0m, 1600m },
				new[] { s["SaldoAnterior"], s["Creditos"], s["Debitos"], s["SaldoFinal"], s["IRRF"], s["Liquido"] });
			DataTable c = sv.Gerar(new DateTime(2024, 2, 1), new DateTime(2024, 2, 29), agente, "v3", 0m, false).Tables["Result"];
			Assert.Equal(2, c.Rows.Count);
			Assert.Equal("Alfa " + sufixo, c.Rows[0]["Cliente"]);
			Assert.Equal(100m, c.Rows[0]["Saldo"]);
			Assert.Equal(1000m, c.Rows[1]["Saldo"]);
		}

		[Fact]
		public void IrrfOnlyOnAPositiveBalanceAndPeriodMustNotRunBackwards()
		{
			Assert.Equal(0m, RptContaCorrenteAgenteComercialSv.IRRF(-100m, 1.5m));
			Assert.Equal(0m, RptContaCorrenteAgenteComercialSv.IRRF(1000m, 0m));
			Assert.Equal(15m, RptContaCorrenteAgenteComercialSv.IRRF(1000m, 1.5m));
			Assert.Throws<ArgumentException>(() => new RptContaCorrenteAgenteComercialSv(pb).Gerar(new DateTime(2024, 3, 1), new DateTime(2024, 2, 1), agente, "v1", 0m, false));
			Assert.Equal(0, new RptContaCorrenteAgenteComercialSv(pb).Gerar(new DateTime(2023, 1, 1), new DateTime(2023, 1, 31), agente, "v2", 0m, false).Tables["Result"].Rows.Count);
		}
	}
}
