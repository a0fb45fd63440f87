/*
 * Drives purchase-order line and workshop service-order screens against a live database through an
 * in-process boundary broker, and calls the server helper classes behind those screens directly.
 * The constructor clears leftover rows, inserts one order, material, unit, creditor and chemical
 * element, and keeps their autoids in readonly fields that the tests write into new rows. Dispose
 * runs the same cleanup, and xUnit builds a fresh instance for each test, so every test starts and
 * ends without these rows. NovaLinha asks the boundary for an empty object tree and appends a row.
 * NovoItem fills that row from the fixture ids, Enviar stamps an event number on it and sends the
 * whole dataset, and Gravar also asserts that no error came back and returns the echoed row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Aplicacao;
using PelsaZa.SGE.Suprimentos.ControleMateriais.FronteiraSv;
using Xunit;
using static SGE.Tests.RegistroTeste;
using ClientApp = Brabevex.Client.Context.BrabevexApplicationContext;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;
using ServerSession = Brabevex.Server.Context.BrabevexSessionContext;
using ServerThread = Brabevex.Server.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// Purchase-order line screens (part 125 FrmItemOrdemCompra) opened as their menu rows open them and driven through the
	/// in-process boundary. Rows of the tests are coded "SB..." (orders 9916xx) and deleted after. Needs the database of db/setup.sh.
	/// </summary>
	public class SuprimentosMateriaisTests : IDisposable
	{
		private const string MATERIAIS = "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira";
		private const string ITEM = "PelsaZa.SGE.Entidade.ItemOrdemCompra";
		/// <summary>
		/// Seven-entry descriptor handed unchanged as the frm argument of every boundary call for
		/// the line screen; its last entry matches the ItemOrdemCompra table name used throughout.
		/// </summary>
		private static readonly string[] FRM_ITEM = { "", "FrmItemOrdemCompra", MATERIAIS, "FrmItemOrdemCompra", "", "frm:1265", "ItemOrdemCompra" };
		private const string OFICINA = "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira";
		private const string OS = "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.OrdemServicoManutencao";
		/// <summary>
		/// Same layout as FRM_ITEM, for the service-order screen; the search test builds a variant
		/// of it with the Sel class name instead.
		/// </summary>
		private static readonly string[] FRM_OS = { "", "FrmOrdemServicoManutencao", OFICINA, "FrmOrdemServicoManutencao", "", "frm:3379", "OrdemServicoManutencao" };
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// Set once in the constructor by looking each fixture row up by its test code, so each
		/// test refers to the rows the constructor just inserted.
		/// </summary>
		private readonly int ordem, material, unidade, fornecedor, elemento;

		public SuprimentosMateriaisTests()
		{
			// A server session marked as admin, so the persistence broker built on it runs the raw
			// SQL below with that user.
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			// Removes rows left by a run that stopped before Dispose, so the inserts below do not
			// meet the same codes twice and each Id lookup reads the row just inserted.
			Limpar();
			pb.ExecuteNonQuery("insert into ordenscompra (codigo, data) values (991601, now()); insert into materiais (codigo, descricao) values ('SBM1', 'Parafuso');" +
				"insert into unidades (codigo) values ('SBU'); insert into credores (codigo) values (9916); insert into elementosquimicos (codigo, descricao) values ('SBC', 'Carbono')");
			ordem = Id("select autoid from ordenscompra where codigo = 991601");
			material = Id("select autoid from materiais where codigo = 'SBM1'");
			unidade = Id("select autoid from unidades where codigo = 'SBU'");
			fornecedor = Id("select autoid from credores where codigo = 9916");
			elemento = Id("select autoid from elementosquimicos where codigo = 'SBC'");
		}

		/// <summary>
		/// Returns the first column of the first row, so a query matching nothing throws on
		/// Rows[0], and a query matching several rows silently takes the first.
		/// </summary>
		private int Id(string sql)
		{
			return Convert.ToInt32(pb.ExecuteQuery(sql).Rows[0][0]);
		}

		private void Limpar()
		{
			// Workshop batch, children before parents: labour before service orders, the
			// configuration row before the maintenance type it points to, and the asset before its
			// cost centre and priority.
			pb.ExecuteNonQuery("delete from maosobrautilizadas where ordemservico in (select autoid from ordensservicomanutencao where numero like '9916%');" +
				"delete from ordensservicomanutencao where numero like '9916%'; delete from aplicacoespatrimoniais where codigo = 'SBA';" +
				"delete from configuracoesctrlmanutencao where tipomanutencaopadrao in (select autoid from tiposmanutencao where codigo = 'SBT');" +
				"delete from tiposmanutencao where codigo = 'SBT'; delete from prioridadesmanutencao where codigo = 'SBP'; delete from situacoesosmanutencao where situacao = 'Z';" +
				"delete from centrosresultados where estrutura = 'SB9'; delete from setores where descricao = 'SB Oficina'");
			// Materials batch, also children first: ranges and requisition relations before order
			// lines, and lines before the orders 991600 to 991699. Requisition lines, supplies and
			// the fixture rows go last.
			pb.ExecuteNonQuery("delete from faixasitensordenscompra where itemespecificado in (select autoid from itensordenscompra where ordemcompra in (select autoid from ordenscompra where codigo between 991600 and 991699));" +
				"delete from relacoesitenspcoc where itemordem in (select autoid from itensordenscompra where ordemcompra in (select autoid from ordenscompra where codigo between 991600 and 991699));" +
				"delete from itensordenscompra where ordemcompra in (select autoid from ordenscompra where codigo between 991600 and 991699); delete from ordenscompra where codigo between 991600 and 991699;" +
				"delete from itenspedidoscompra where codigo between 991600 and 991699; delete from fornecimentos where fornecedor in (select autoid from credores where codigo = 9916);" +
				"delete from materiais where codigo = 'SBM1'; delete from unidades where codigo = 'SBU'; delete from credores where codigo = 9916; delete from elementosquimicos where codigo = 'SBC'");
		}

		public void Dispose()
		{
			// Cleanup runs before the broker is disposed because it needs the open broker.
			Limpar();
			pb.Dispose();
		}

		// ---- the program as a user runs it ----

		/// <summary>Logs in as the program does and opens the screen as its menu row does (no message box may show).</summary>
		private static T AbrirTela<T>(string ns, string classe, int menu, Func<Form, bool> tratar = null) where T : class
		{
			ClientApp app = new ClientApp();
			// The client application takes its report path from a fresh server application object.
			app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
			ClientThread t = new ClientThread(new ClientSession(app));
			FrmPrincipal janela = new FrmPrincipal();
			t.Presentation.LoadStaticSkin(janela);
			// Screen metadata must load before the session opens. The assertion stops here if it
			// does not.
			Assert.NotNull(t.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
			t.OpenSession("admin", "admin", "");
			IFrmBrabevex frm = null;
			// Whatever message text Responder collects while the form is prepared ends up in
			// mensagens, and the screen only counts as opened when none was collected.
			List<string> mensagens = Responder(delegate
			{
				BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, classe), ref frm, "", menu, t);
			}, form =>
			{
				// A form the caller's tratar does not accept is reported as unhandled; an accepted
				// one is closed with Cancel and reported as handled.
				if (tratar == null || !tratar(form))
					return false;
				form.DialogResult = DialogResult.Cancel;
				return true;
			});
			// On failure the message joins the collected texts with the thread's exception
			// package, number and full description, so the cause shows without a debugger.
			Assert.True(mensagens.Count == 0 && frm is T, string.Join(" | ", mensagens) + " [" + t.Exception.Package + "," + t.Exception.Number + "] " + t.Exception.FullDescription);
			return (T)frm;
		}

		// ---- the in-process boundary as the screens' components call it ----

		private static DataSet Enviar(BrabevexBoundaryBroker boundary, string[] frm, DataRow linha, int evento)
		{
			// Writes the event code as an extra short column on the row's own table. The tests use
			// 1 to insert, 2 to update and 3 to delete.
			DataTable table = linha.Table;
			if (!table.Columns.Contains("BrabevexObj_Ev"))
				table.Columns.Add("BrabevexObj_Ev", typeof(short));
			linha["BrabevexObj_Ev"] = (short)evento;
			// The whole DataSet is sent, not just the row, so rows added to child tables of the
			// same tree, such as chemical ranges, travel with the parent.
			return boundary.UpdateObjectTree(table.DataSet, new string[] { table.TableName, "0", table.TableName, "0" }, frm, "", null);
		}

		private static DataRow Gravar(BrabevexBoundaryBroker boundary, string[] frm, DataRow linha, int evento)
		{
			// Any error in the returned set fails the test here.
			DataSet ret = Enviar(boundary, frm, linha, evento);
			Assert.Null(Erro(ret));
			string tabela = linha.Table.TableName;
			// Returns the first echoed row of the same table, or null when none came back. A
			// delete (event 3) returns null, as the line test asserts.
			return ret.Tables.Contains(tabela) && ret.Tables[tabela].Rows.Count > 0 ? ret.Tables[tabela].Rows[0] : null;
		}

		private static DataRow NovaLinha(BrabevexBoundaryBroker boundary, string[] frm, string tabela, string entidade)
		{
			// Mounts an empty tree for the entity with the given descriptor, so the table has the
			// columns and child tables the screen expects.
			DataSet tree = boundary.MountObjectTree(new string[] { tabela, "0", entidade }, frm, null);
			Assert.Null(Erro(tree));
			// The CustomValue table, when present, is dropped from the tree so later
			// UpdateObjectTree calls carry only entity tables.
			if (tree.Tables.Contains("CustomValue"))
				tree.Tables.Remove("CustomValue");
			DataRow linha = tree.Tables[tabela].NewRow();
			tree.Tables[tabela].Rows.Add(linha);
			return linha;
		}

		/// <summary>
		/// A valid line for the fixture order: 10 units at 2.5 give the ValorTotal of 25 set below.
		/// Callers null out one field to test refusal or override fields to edit.
		/// </summary>
		private DataRow NovoItem(BrabevexBoundaryBroker boundary)
		{
			DataRow linha = NovaLinha(boundary, FRM_ITEM, "ItemOrdemCompra", ITEM);
			linha["OrdemCompra"] = ordem;
			linha["Material"] = material;
			linha["Unidade"] = unidade;
			linha["QuantidadeOrdenada"] = 10m;
			linha["PrecoUnitario"] = 2.5m;
			linha["ValorTotal"] = 25m;
			return linha;
		}

		// ---- 125: purchase-order lines ----

		[Fact]
		public void FrmItemOrdemCompraNumbersTheOrdersLinesEditsThemAndDeletesThem()
		{
			using (BrabevexBoundaryBroker boundary = Boundary())
			{
				// Limpar leaves the order without lines, so the server numbers these two inserts
				// as Codigo 1 and 2.
				DataRow primeiro = Gravar(boundary, FRM_ITEM, NovoItem(boundary), 1);
				DataRow segundo = Gravar(boundary, FRM_ITEM, NovoItem(boundary), 1);
				int id = Convert.ToInt32(segundo["AutoId"]);
				Assert.Equal(1, Convert.ToInt32(primeiro["Codigo"]));
				Assert.Equal(2, Convert.ToInt32(segundo["Codigo"]));

				// The edit is a fresh row carrying the saved AutoId and Codigo with new values.
				// The database check below also confirms the line stayed on the same order.
				DataRow edicao = NovoItem(boundary);
				edicao["AutoId"] = id;
				edicao["Codigo"] = 2;
				edicao["QuantidadeOrdenada"] = 4m;
				edicao["Observacao"] = "Entregar na portaria";
				Gravar(boundary, FRM_ITEM, edicao, 2);
				DataRow salvo = pb.ExecuteQuery("select quantidadeordenada, observacao, ordemcompra from itensordenscompra where autoid = " + id).Rows[0];
				Assert.Equal(4m, Convert.ToDecimal(salvo[0]));
				Assert.Equal("Entregar na portaria", salvo[1]);
				Assert.Equal(ordem, Convert.ToInt32(salvo[2]));

				// A delete row needs only AutoId. Afterwards the order has one line left, down
				// from two.
				DataRow exclusao = NovaLinha(boundary, FRM_ITEM, "ItemOrdemCompra", ITEM);
				exclusao["AutoId"] = id;
				Assert.Null(Gravar(boundary, FRM_ITEM, exclusao, 3));
				Assert.Equal(1L, Convert.ToInt64(pb.ExecuteQuery("select count(*) from itensordenscompra where ordemcompra = " + ordem).Rows[0][0]));
			}
		}

		[Fact]
		public void ALineWithoutItsOrderOrItsMaterialIsRefused()
		{
			using (BrabevexBoundaryBroker boundary = Boundary())
			{
				DataRow semOrdem = NovoItem(boundary);
				semOrdem["OrdemCompra"] = DBNull.Value;
				// Each refusal must name the missing field in its error text. The count below
				// proves neither refused row was stored.
				Assert.Contains("ordem de compra", Erro(Enviar(boundary, FRM_ITEM, semOrdem, 1)));
				DataRow semMaterial = NovoItem(boundary);
				semMaterial["Material"] = DBNull.Value;
				Assert.Contains("material", Erro(Enviar(boundary, FRM_ITEM, semMaterial, 1)));
				Assert.Equal(0L, Convert.ToInt64(pb.ExecuteQuery("select count(*) from itensordenscompra where ordemcompra = " + ordem).Rows[0][0]));
			}
		}

		[Fact]
		public void TheLineKeepsTheChemicalRangesTypedInItsGrid()
		{
			using (BrabevexBoundaryBroker boundary = Boundary())
			{
				DataRow linha = NovoItem(boundary);
				// The mounted line tree already includes the chemical-range child table, which the
				// range test fills.
				Assert.True(linha.Table.DataSet.Tables.Contains("FaixaItemOrdemCompra"));
				int id = Convert.ToInt32(Gravar(boundary, FRM_ITEM, linha, 1)["AutoId"]);
				// A second, fresh tree is mounted so the edit row and the range row sit in the
				// same DataSet sent by Enviar.
				DataSet tree = boundary.MountObjectTree(new string[] { "ItemOrdemCompra", "0", ITEM }, FRM_ITEM, null);
				if (tree.Tables.Contains("CustomValue"))
					tree.Tables.Remove("CustomValue");
				DataTable item = tree.Tables["ItemOrdemCompra"];
				DataRow edicao = item.NewRow();
				item.Rows.Add(edicao);
				DataRow gravado = pb.ExecuteQuery("select * from itensordenscompra where autoid = " + id).Rows[0];
				// Copies every stored column into the edit row by case-insensitive name match,
				// skipping the event column so event 2 set by Gravar is not overwritten.
				foreach (DataColumn c in gravado.Table.Columns)
					foreach (DataColumn d in item.Columns)
						if (string.Equals(c.ColumnName, d.ColumnName, StringComparison.OrdinalIgnoreCase) && d.ColumnName != "BrabevexObj_Ev")
							edicao[d] = gravado[c];
				DataTable faixas = tree.Tables["FaixaItemOrdemCompra"];
				DataRow faixa = faixas.NewRow();
				faixa["ItemEspecificado"] = id;
				faixa["Elemento"] = elemento;
				faixa["Minimo"] = 0.1m;
				faixa["Maximo"] = 0.4m;
				if (!faixas.Columns.Contains("BrabevexObj_Ev"))
					faixas.Columns.Add("BrabevexObj_Ev", typeof(short));
				// The range row carries its own event 1 (insert) while the parent row is sent as
				// event 2 (update). Both go in one call.
				faixa["BrabevexObj_Ev"] = (short)1;
				faixas.Rows.Add(faixa);
				Gravar(boundary, FRM_ITEM, edicao, 2);
				// Only the element and the upper bound 0.4 are checked on the saved range.
				DataRow salva = pb.ExecuteQuery("select elemento, minimo, maximo from faixasitensordenscompra where itemespecificado = " + id).Rows[0];
				Assert.Equal(elemento, Convert.ToInt32(salva[0]));
				Assert.Equal(0.4m, Convert.ToDecimal(salva[2]));
			}
		}

		[Fact]
		public void TheRequisitionLinesDataAndTheSuppliersTransportDaysComeFromTheServer()
		{
			// The requisition line uses code 991601, inside the range Limpar deletes, and the
			// supply links the fixture material and creditor with 12 transport days.
			pb.ExecuteNonQuery("insert into itenspedidoscompra (codigo, material, unidade, quantidadependente, observacao, liberado) values (991601, " + material + ", " + unidade + ", 7, 'Urgente', true);" +
				"insert into fornecimentos (materialfornecido, fornecedor, tempotransporte) values (" + material + ", " + fornecedor + ", 12)");
			FrmItemOrdemCompraSv sv = new FrmItemOrdemCompraSv(pb);
			DataTable dados = sv.ObterDadosItemPedido(Id("select autoid from itenspedidoscompra where codigo = 991601")).Tables["ItensPedidosCompra"];
			Assert.Equal("SBM1", dados.Rows[0]["CodigoMaterial"]);
			Assert.Equal("SBU", dados.Rows[0]["Unidade"]);
			Assert.Equal(7m, dados.Rows[0]["QuantidadePendente"]);
			Assert.True((bool)dados.Rows[0]["Liberado"]);
			// An unknown requisition id gives an empty table rather than an error.
			Assert.Empty(sv.ObterDadosItemPedido(-1).Tables["ItensPedidosCompra"].Rows);
			Assert.Equal((short)12, sv.ObterTempoTransporteMaterial(fornecedor, material));
			// A supplier and material pair with no supply row gives 0 transport days.
			Assert.Equal((short)0, sv.ObterTempoTransporteMaterial(fornecedor, -1));
		}

		/// <summary>Controle de Materiais' menu opens the purchase orders (FrmOrdemCompra) and no purchase-order line screen alone: the line is
		/// its order's row form (new, edit and delete read the order hosting it; from a menu row N failed with "Erro desconhecido").</summary>
		[Fact]
		public void TheMaterialsMenuOpensThePurchaseOrdersAndNoLineScreenAlone()
		{
			using (BrabevexBoundaryBroker boundary = Boundary())
			{
				// The Level table lists the menu rows. The line screen must be absent and the
				// purchase-order screen present exactly once.
				DataTable menu = boundary.ProcessOperation(null, new string[] { "Brabevex", "0", "Level" }, null).Tables["Level"];
				Assert.Empty(menu.Select("ClassName = 'FrmItemOrdemCompra'"));
				Assert.Single(menu.Select("ClassName = 'FrmOrdemCompra'"));
			}
		}

		// ---- 141: workshop service orders ----

		private int[] Oficina()
		{
			// One batch in dependency order: the asset insert selects its cost centre and priority
			// by code, so both must already exist. The configuration row takes the type's autoid
			// the same way.
			pb.ExecuteNonQuery("insert into prioridadesmanutencao (codigo, descricao) values ('SBP', 'Urgente'); insert into tiposmanutencao (codigo, descricao) values ('SBT', 'Corretiva');" +
				"insert into situacoesosmanutencao (situacao) values ('Z'); insert into centrosresultados (estrutura, descricao) values ('SB9', 'Frota'); insert into setores (descricao) values ('SB Oficina');" +
				"insert into aplicacoespatrimoniais (codigo, descricao, centroresultado, prioridademanutencao) select 'SBA', 'Trator', c.autoid, p.autoid from centrosresultados c, prioridadesmanutencao p where c.estrutura = 'SB9' and p.codigo = 'SBP';" +
				"insert into configuracoesctrlmanutencao (tipomanutencaopadrao) select autoid from tiposmanutencao where codigo = 'SBT'");
			// Returned in this order: asset, situation, priority and sector autoids, which the
			// tests index as ids[0] to ids[3].
			return new int[] { Id("select autoid from aplicacoespatrimoniais where codigo = 'SBA'"), Id("select autoid from situacoesosmanutencao where situacao = 'Z'"),
				Id("select autoid from prioridadesmanutencao where codigo = 'SBP'"), Id("select autoid from setores where descricao = 'SB Oficina'") };
		}

		[Fact]
		public void FrmOrdemServicoManutencaoSavesAnOrderWithItsLabourAndSelOrdemServicoManutencaoFindsIt()
		{
			int[] ids = Oficina();
			// The employee is not covered by Limpar, so the finally block removes its labour rows
			// first and then the employee.
			pb.ExecuteNonQuery("insert into funcionarios (codigo, nome) values ('SB1', 'Mecânico')");
			int funcionario = Id("select autoid from funcionarios where codigo = 'SB1'");
			try
			{
				using (BrabevexBoundaryBroker boundary = Boundary())
				{
					DataRow linha = NovaLinha(boundary, FRM_OS, "OrdemServicoManutencao", OS);
					Assert.True(linha.Table.DataSet.Tables.Contains("MaoObraUtilizada"));
					linha["Numero"] = "991601";
					linha["Aplicacao"] = ids[0];
					linha["SituacaoOS"] = ids[1];
					linha["Prioridade"] = ids[2];
					linha["SetorSolicitante"] = ids[3];
					linha["Solicitacao"] = "Trocar o filtro";
					int id = Convert.ToInt32(Gravar(boundary, FRM_OS, linha, 1)["AutoId"]);
					// Labour is inserted with raw SQL. The read below must bring it back as a
					// MaoObraUtilizada child row with the same hours text.
					pb.ExecuteNonQuery("insert into maosobrautilizadas (ordemservico, funcionariomaoobra, horastrabalhadas) values (" + id + ", " + funcionario + ", '03:30')");
					// An empty filter set reads the orders visible to the screen, and the new
					// order is picked from the result by AutoId.
					DataSet lida = boundary.FillObjectTree(BrabevexFilter.MountSet(), null, new string[] { "False", "100", "False", "0" }, new string[] { "OrdemServicoManutencao", "0", OS }, FRM_OS, "", null);
					Assert.Null(Erro(lida));
					Assert.Contains(lida.Tables["MaoObraUtilizada"].Rows.Cast<DataRow>(), r => Convert.ToString(r["HorasTrabalhadas"]) == "03:30");

					DataRow edicao = NovaLinha(boundary, FRM_OS, "OrdemServicoManutencao", OS);
					// Builds the edit from the read values for every column the new row also has,
					// again leaving the event column to Gravar.
					foreach (DataColumn c in lida.Tables["OrdemServicoManutencao"].Columns)
						if (edicao.Table.Columns.Contains(c.ColumnName) && c.ColumnName != "BrabevexObj_Ev")
							edicao[c.ColumnName] = lida.Tables["OrdemServicoManutencao"].Select("AutoId = " + id)[0][c];
					edicao["Observacao"] = "Filtro trocado";
					Gravar(boundary, FRM_OS, edicao, 2);
					Assert.Equal("Filtro trocado", pb.ExecuteQuery("select observacao from ordensservicomanutencao where autoid = " + id).Rows[0][0]);
					DataSet filtros = BrabevexFilter.MountSet();
					BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtros), "Numero", "991601", filtros);
					// Searches by Numero through the selection screen's descriptor. Exactly one
					// order must match, and the check below confirms the edit kept its priority.
					DataSet achadas = boundary.FillObjectTree(filtros, null, new string[] { "False", "100", "False", "0" }, new string[] { "OrdemServicoManutencao", "0", OS },
						new string[] { "", "", OFICINA, "SelOrdemServicoManutencao", "", "frm:3380", "OrdemServicoManutencao" }, "", null);
					Assert.Null(Erro(achadas));
					Assert.Single(achadas.Tables["OrdemServicoManutencao"].Rows);
					Assert.Equal(ids[2], Convert.ToInt32(pb.ExecuteQuery("select prioridade from ordensservicomanutencao where autoid = " + id).Rows[0][0]));
				}
			}
			finally
			{
				pb.ExecuteNonQuery("delete from maosobrautilizadas where funcionariomaoobra = " + funcionario + "; delete from funcionarios where codigo = 'SB1'");
			}
		}

		/// <summary>141's fields name the workshop's subclasses (same tables) of the entities its order's properties hold: the type
		/// tables the client looks the typed asset up in come under those names too, and the order read fills them.</summary>
		[Fact]
		public void FrmOrdemServicoManutencaoHasTheTypeTablesItsFieldsNameAndFillsThem()
		{
			int[] ids = Oficina();
			const string TIPO = "Type_PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.";
			using (BrabevexBoundaryBroker boundary = Boundary())
			{
				DataRow linha = NovaLinha(boundary, FRM_OS, "OrdemServicoManutencao", OS);
				// Type tables are named with the workshop's entity namespace plus the class name,
				// and the new tree must already contain the asset and situation ones.
				Assert.True(linha.Table.DataSet.Tables.Contains(TIPO + "AplicacaoPatrimonial"));
				Assert.True(linha.Table.DataSet.Tables.Contains(TIPO + "SituacaoOsManutencao"));
				linha["Numero"] = "991602";
				linha["Aplicacao"] = ids[0];
				linha["SituacaoOS"] = ids[1];
				linha["Solicitacao"] = "Revisar";
				Gravar(boundary, FRM_OS, linha, 1);
				DataSet filtros = BrabevexFilter.MountSet();
				BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtros), "Numero", "991602", filtros);
				DataSet lida = boundary.FillObjectTree(filtros, null, new string[] { "False", "100", "False", "0" }, new string[] { "OrdemServicoManutencao", "0", OS }, FRM_OS, "", null);
				Assert.Null(Erro(lida));
				// Rows.Find by the asset autoid needs that table to have a primary key. Its EK
				// column must hold the asset code SBA.
				Assert.Equal("SBA", Convert.ToString(lida.Tables[TIPO + "AplicacaoPatrimonial"].Rows.Find(ids[0])["EK"]));
			}
		}

		[Fact]
		public void TheOrderGetsTheAssetsPriorityAndCostCentreAndTheConfiguredMaintenanceType()
		{
			int[] ids = Oficina();
			var sv = new PelsaZa.SGE.Oficina.CtrlManutencao.FronteiraSv.FrmOrdemServicoManutencaoSv(pb);
			// Looks the priority code up from the asset id, returning an empty string for an
			// unknown asset.
			Assert.Equal("SBP", sv.ObterPrioridade(ids[0]));
			Assert.Equal("", sv.ObterPrioridade(-1));
			// The cost centre is looked up by asset code rather than id, and an unknown code also
			// gives an empty string.
			Assert.Equal("SB9", sv.ObterCentroResultadoAplicacao("SBA"));
			Assert.Equal("", sv.ObterCentroResultadoAplicacao("nenhuma"));
			Assert.Equal("SBT", sv.ObterTipoManutencaoPadrao());
		}
	}
}
