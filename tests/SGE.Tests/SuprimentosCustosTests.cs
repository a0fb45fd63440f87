/*
 * Runs the workshop's server code against a live database in three ways: saving service orders
 * through an in-process boundary broker, calling the control-reading form's server operations by
 * name, and running the cost report's server class directly. xUnit builds a new instance for each
 * test, so the constructor opens a persistence broker as user admin and deletes leftover test rows
 * before every test, and Dispose deletes them again and releases the broker. Id and Operacao are
 * helpers the tests share: Id reads one scalar, and Operacao packs name/value pairs into an
 * operation call and returns its RetValue text.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.ZALRETIA.Oficina.CtrlManutencao.RelatorioSv;
using Xunit;
using static SGE.Tests.RegistroTeste;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;
using ServerSession = Brabevex.Server.Context.BrabevexSessionContext;
using ServerThread = Brabevex.Server.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// Workshop costs: 141's situation description, 092's server operations and 219's cost report, through the
	/// in-process boundary or the report's server. Rows are coded "SC..." / orders "9917.." and deleted after.
	/// </summary>
	public class SuprimentosCustosTests : IDisposable
	{
		private const string OFICINA = "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira";
		private const string OS = "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.OrdemServicoManutencao";
		/// <summary>
		/// Both descriptors have the same seven-slot layout and differ only in form class, form
		/// code and entity name. Operacao always sends FRM_APONT, so every named operation is
		/// called on the control-reading form.
		/// </summary>
		private static readonly string[] FRM_OS = { "", "FrmOrdemServicoManutencao", OFICINA, "FrmOrdemServicoManutencao", "", "frm:3379", "OrdemServicoManutencao" };
		private static readonly string[] FRM_APONT = { "", "FrmApontamentoDeControle", OFICINA, "FrmApontamentoDeControle", "", "frm:3353", "ApontamentoDeControle" };
		/// <summary>
		/// One broker per test instance, bound to an admin session. It runs the seeding and
		/// cleaning SQL as well as the queries the assertions read.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;

		public SuprimentosCustosTests()
		{
			// The user id is set on the session before the thread and broker are built on it.
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			// Cleaning first means rows left by an interrupted earlier run cannot make the inserts
			// collide or give the single-row lookups an extra row.
			Limpar();
		}

		private void Limpar()
		{
			// Rows that point at an order or application (labour, consumption, control points) are
			// deleted before the order or application itself, so none is left pointing at a
			// removed row. Rows are picked only by the test markers: order numbers starting 9917,
			// observation SC, and codes SCA, SC1 and SC2.
			pb.ExecuteNonQuery("delete from maosobrautilizadas where ordemservico in (select autoid from ordensservicomanutencao where numero like '9917%');" +
				"delete from consumosordemservicomanutencao where ordemservico in (select autoid from ordensservicomanutencao where numero like '9917%');" +
				"delete from ordensservicomanutencao where numero like '9917%'; delete from apontamentosdecontrole where observacao = 'SC';" +
				"delete from pontoscontroleaplicacao where aplicacao in (select autoid from aplicacoespatrimoniais where codigo = 'SCA');" +
				"delete from aplicacoespatrimoniais where codigo = 'SCA'; delete from funcionarios where codigo in ('SC1', 'SC2')");
		}

		public void Dispose()
		{
			Limpar();
			pb.Dispose();
		}

		private int Id(string sql)
		{
			// Reads the first column of the first row. If the query finds nothing, Rows[0] throws,
			// so a missing seed row fails the test at the lookup.
			return Convert.ToInt32(pb.ExecuteQuery(sql).Rows[0][0]);
		}

		private string Operacao(BrabevexBoundaryBroker boundary, string metodo, params object[] nomesValores)
		{
			BrabevexHashTable pars = new BrabevexHashTable();
			// Arguments alternate name then value, and a trailing name with no value is skipped
			// because the loop needs i + 1 in range. For example, ("ticket", 991701,
			// "idApontamento", 0) gives exactly two parameters.
			for (int i = 0; i + 1 < nomesValores.Length; i += 2)
				pars[nomesValores[i]] = nomesValores[i + 1];
			// The operation name goes in the third slot of the method array. The reply must carry
			// no error before RetValue is read from the first BrabevexPar row.
			DataSet ret = boundary.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(pars, pb.Thread), new string[] { "", "0", metodo }, FRM_APONT);
			Assert.Null(Erro(ret));
			// RetValue comes back as text, and callers parse it as needed: a boolean, or a string
			// loaded into a hashtable.
			return Convert.ToString(ret.Tables["BrabevexPar"].Rows[0]["RetValue"]);
		}

		/// <summary>141: the order read back after a save shows its situation's description (as the lists of other type tables do), not a blank.</summary>
		[Fact]
		public void TheSavedOrdersSituationShowsItsDescription()
		{
			// Application SCA is the order's required Aplicacao and is found again by code below.
			pb.ExecuteNonQuery("insert into aplicacoespatrimoniais (codigo, descricao) values ('SCA', 'Caminhão')");
			// The id of situation A is both the value saved on the order and the key looked up in
			// the reply's type table.
			int aberta = Id("select autoid from situacoesosmanutencao where situacao = 'A'");
			using (BrabevexBoundaryBroker boundary = Boundary())
			{
				DataSet tree = boundary.MountObjectTree(new string[] { "OrdemServicoManutencao", "0", OS }, FRM_OS, null);
				// The CustomValue table the mount may add is dropped, so only entity tables are
				// sent back in the update.
				if (tree.Tables.Contains("CustomValue"))
					tree.Tables.Remove("CustomValue");
				DataRow linha = tree.Tables["OrdemServicoManutencao"].NewRow();
				tree.Tables["OrdemServicoManutencao"].Rows.Add(linha);
				linha["Numero"] = "991701";
				linha["Aplicacao"] = Id("select autoid from aplicacoespatrimoniais where codigo = 'SCA'");
				linha["SituacaoOS"] = aberta;
				linha["Solicitacao"] = "Revisar freios";
				// The event column is added by hand and set to 1 on the row being created. Evento
				// below does the same for any table.
				tree.Tables["OrdemServicoManutencao"].Columns.Add("BrabevexObj_Ev", typeof(short));
				linha["BrabevexObj_Ev"] = (short)1;
				DataSet ret = boundary.UpdateObjectTree(tree, new string[] { "OrdemServicoManutencao", "0", "OrdemServicoManutencao", "0" }, FRM_OS, "", null);
				Assert.Null(Erro(ret));
				// Rows.Find searches by primary key, so the reply's situation type table must be
				// keyed by id. Its PF column holds the text shown for the situation.
				DataRow tipo = ret.Tables["Type_PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.SituacaoOsManutencao"].Rows.Find(aberta);
				Assert.Equal("Aberta", Convert.ToString(tipo["PF"]));
			}
		}

		private static void Evento(DataTable tabela, DataRow linha, int evento)
		{
			// The column is added only on the first call for a table, so several rows of one table
			// can each get an event.
			if (!tabela.Columns.Contains("BrabevexObj_Ev"))
				tabela.Columns.Add("BrabevexObj_Ev", typeof(short));
			linha["BrabevexObj_Ev"] = (short)evento;
		}

		/// <summary>141's grid detail forms (labour, executed items, consumption) fill rows of the order's grids, saved with the order.</summary>
		[Fact]
		public void TheOrdersGridLinesAreSavedWithIt()
		{
			// Seeds the application for the order and employee SC1 for the labour line.
			pb.ExecuteNonQuery("insert into aplicacoespatrimoniais (codigo, descricao) values ('SCA', 'Caminhão'); insert into funcionarios (codigo, nome) values ('SC1', 'Mecânico')");
			int funcionario = Id("select autoid from funcionarios where codigo = 'SC1'");
			using (BrabevexBoundaryBroker boundary = Boundary())
			{
				DataSet tree = boundary.MountObjectTree(new string[] { "OrdemServicoManutencao", "0", OS }, FRM_OS, null);
				Assert.Null(Erro(tree));
				if (tree.Tables.Contains("CustomValue"))
					tree.Tables.Remove("CustomValue");
				DataTable os = tree.Tables["OrdemServicoManutencao"];
				DataRow linha = os.NewRow();
				linha["Numero"] = "991721";
				linha["Aplicacao"] = Id("select autoid from aplicacoespatrimoniais where codigo = 'SCA'");
				linha["SituacaoOS"] = Id("select autoid from situacoesosmanutencao where situacao = 'A'");
				// The row is added before Evento, and its AutoId is read afterwards as the link
				// that ties the child rows to this order.
				os.Rows.Add(linha);
				Evento(os, linha, 1);
				// Each grid's table is reached through the dataset relation named after the order
				// and the grid, so the test fills whatever child table the mount built for that
				// grid.
				DataTable maoObra = tree.Relations["OrdemServicoManutencao.GridMaoObra"].ChildTable;
				DataRow mao = maoObra.NewRow();
				mao["OrdemServico"] = linha["AutoId"];
				mao["FuncionarioMaoObra"] = funcionario;
				// Hours are stored as "HH:MM" text, and the saved column is compared back as the
				// same text.
				mao["HorasTrabalhadas"] = "01:30";
				maoObra.Rows.Add(mao);
				Evento(maoObra, mao, 1);
				DataTable consumo = tree.Relations["OrdemServicoManutencao.Consumo"].ChildTable;
				DataRow peca = consumo.NewRow();
				peca["OrdemServico"] = linha["AutoId"];
				peca["Quantidade"] = 4m;
				consumo.Rows.Add(peca);
				Evento(consumo, peca, 1);
				DataSet ret = boundary.UpdateObjectTree(tree, new string[] { "OrdemServicoManutencao", "0", "OrdemServicoManutencao", "0" }, FRM_OS, "", null);
				Assert.Null(Erro(ret));
				// The saved children are found through the id the database gave the new order, not
				// through the tree's AutoId.
				int id = Id("select autoid from ordensservicomanutencao where numero = '991721'");
				Assert.Equal("01:30", Convert.ToString(pb.ExecuteQuery("select horastrabalhadas from maosobrautilizadas where ordemservico = " + id).Rows[0][0]));
				Assert.Equal(4m, Convert.ToDecimal(pb.ExecuteQuery("select quantidade from consumosordemservicomanutencao where ordemservico = " + id).Rows[0][0]));
			}
		}

		/// <summary>092: the point's reference value and last reading, a used fuel ticket, and whether the attendant has a login.</summary>
		[Fact]
		public void ApontamentoDeControleAnswersItsOperations()
		{
			// Control point with reference value 250 on application SCA. Employee SC1 has login
			// admin and SC2 has none; the last two assertions rely on this difference.
			pb.ExecuteNonQuery("insert into aplicacoespatrimoniais (codigo, descricao) values ('SCA', 'Caminhão');" +
				"insert into pontoscontroleaplicacao (aplicacao, valorreferencia) select autoid, 250 from aplicacoespatrimoniais where codigo = 'SCA';" +
				"insert into funcionarios (codigo, nome, usuario) values ('SC1', 'Frentista', 'admin'), ('SC2', 'Sem login', null)");
			int ponto = Id("select p.autoid from pontoscontroleaplicacao p join aplicacoespatrimoniais a on a.autoid = p.aplicacao where a.codigo = 'SCA'");
			// Two readings on the same point, 1000 and then 1180 a day later. Only the first one
			// holds ticket 991701, and only in its fuel-ticket column.
			pb.ExecuteNonQuery("insert into apontamentosdecontrole (pontocontroleapontamento, data, hora, valor, ticketabastecimento, observacao) values " +
				"(" + ponto + ", '2026-01-05', '08:00', 1000, 991701, 'SC'), (" + ponto + ", '2026-01-06', '09:00', 1180, 991702, 'SC')");
			int usado = Id("select autoid from apontamentosdecontrole where ticketabastecimento = 991701");
			using (BrabevexBoundaryBroker boundary = Boundary())
			{
				BrabevexHashTable resposta = new BrabevexHashTable();
				// The operation returns serialized key/value text that LoadString turns back into
				// a hashtable.
				resposta.LoadString(Operacao(boundary, "ObterValorReferencia1885", "idPontoCtrlApp", ponto));
				Assert.Equal(250m, Convert.ToDecimal(resposta["ValorReferencia"]));
				// The last reading must be 1180, the later of the two, not the first value of
				// 1000.
				Assert.Equal(1180m, Convert.ToDecimal(resposta["UltimaLeitura"]));
				// With idApontamento 0 no reading is excluded, so the ticket counts as used.
				// Excluding the very reading that holds it makes it unused. The lubrication check
				// on the same number is false because only the fuel-ticket column was filled.
				Assert.True(Convert.ToBoolean(Operacao(boundary, "VerificarSeTicketAbastecimentoJaFoiUsado2050", "ticket", 991701, "idApontamento", 0)));
				Assert.False(Convert.ToBoolean(Operacao(boundary, "VerificarSeTicketAbastecimentoJaFoiUsado2050", "ticket", 991701, "idApontamento", usado)));
				Assert.False(Convert.ToBoolean(Operacao(boundary, "VerificarSeTicketLubrificacaoJaFoiUsado2051", "ticket", 991701, "idApontamento", 0)));
				// True for the attendant whose employee row has a login, false for the one whose
				// login is null.
				Assert.True(Convert.ToBoolean(Operacao(boundary, "RecuperarFrentista2289", "funcindicado", Id("select autoid from funcionarios where codigo = 'SC1'"))));
				Assert.False(Convert.ToBoolean(Operacao(boundary, "RecuperarFrentista2289", "funcindicado", Id("select autoid from funcionarios where codigo = 'SC2'"))));
			}
		}

		/// <summary>219: the labour and third-party costs of the orders expected in the period, one line per order (synthetic) or per cost (analytic), filtered by situation.</summary>
		[Fact]
		public void RelatorioApuracaoCustosTotalsTheOrdersCosts()
		{
			int encerrada = Id("select autoid from situacoesosmanutencao where situacao = 'E'");
			int aberta = Id("select autoid from situacoesosmanutencao where situacao = 'A'");
			// Order 991711 is closed, with 300 of third-party service and one labour line of 120.
			// Order 991712 is open and has no costs. Both are expected inside the month queried
			// below.
			pb.ExecuteNonQuery("insert into funcionarios (codigo, nome) values ('SC1', 'Mecânico');" +
				"insert into ordensservicomanutencao (numero, dataprevista, situacaoos, valortotalservicoterceiro) values ('991711', '2026-02-03', " + encerrada + ", 300);" +
				"insert into ordensservicomanutencao (numero, dataprevista, situacaoos) values ('991712', '2026-02-02', " + aberta + ");" +
				"insert into maosobrautilizadas (ordemservico, funcionariomaoobra, horastrabalhadas, valortotal) select o.autoid, f.autoid, '02:00', 120 from ordensservicomanutencao o, funcionarios f where o.numero = '991711' and f.codigo = 'SC1'");
			RptRelatorioApuracaoCustosSv rpt = new RptRelatorioApuracaoCustosSv(pb);
			// The final false asks for the synthetic layout, one line per order, and the filter
			// keeps closed orders only. 991711 totals 300 + 120 = 420.
			DataTable sintetico = rpt.Apurar(new DateTime(2026, 2, 1), new DateTime(2026, 2, 28), new Hashtable { { "Situacao", encerrada } }, false).Tables["Result"];
			DataRow os = sintetico.Select("OS = '991711'")[0];
			Assert.Equal(420m, Convert.ToDecimal(os["Total"]));
			// The open order is left out by the situation filter, not by the period.
			Assert.Empty(sintetico.Select("OS = '991712'"));
			// The analytic layout for 991711 alone gives one line per cost: the labour line and
			// the third-party service, so two rows.
			DataTable analitico = rpt.Apurar(new DateTime(2026, 2, 1), new DateTime(2026, 2, 28), new Hashtable { { "Os", Id("select autoid from ordensservicomanutencao where numero = '991711'") } }, true).Tables["Result"];
			Assert.Equal(2, analitico.Rows.Count);
			// A later month with no filters must list no test order, because both are expected
			// outside it.
			Assert.Empty(rpt.Apurar(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), new Hashtable(), false).Tables["Result"].Select("OS like '9917%'"));
		}
	}
}
