/*
 * Drives the workshop, fuel-pump, dealer check-in, pump-report and contract screens end to end
 * against a real database: the constructor inserts a company, asset type, category and results
 * centre, and each test adds its own rows coded with the OF prefix. Some tests send datasets
 * straight to the in-process boundary broker through the helper chain NovaLinha, then Enviar or
 * Gravar, then Pesquisar. Others open a screen through AbrirTela and press its buttons inside
 * Responder so that any message box is collected. Limpar runs before the inserts and again in
 * Dispose, so each test starts and ends without OF rows. Static pump volume and the help-viewer
 * variable are process-wide and restored in finally blocks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Aplicacao;
using PelsaZa.SGE.Oficina.CtrlManutencao.FronteiraSv;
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
	/// Workshop and contract screens (parts 090, 091, 098, 016) opened as their menu rows open them and
	/// driven through the in-process boundary. Rows of the tests are coded "OF..." and deleted after. Needs the database of db/setup.sh.
	/// </summary>
	public class SuprimentosOficinaTests : IDisposable
	{
		/// <summary>
		/// Namespace of the workshop screens, given as the third element of every descriptor array
		/// below.
		/// </summary>
		private const string OFICINA = "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira";
		private const string APLICACAO = "PelsaZa.SGE.Entidade.AplicacaoPatrimonial";
		private const string APONTAMENTO = "PelsaZa.SGE.Entidade.ApontamentoDeControle";
		/// <summary>
		/// Descriptor arrays passed as-is to the boundary calls. The Frm arrays are used for
		/// mounting and saving a row, the Sel arrays for searching.
		/// </summary>
		private static readonly string[] FRM_APLICACAO = { "", "FrmAplicacaoPatrimonial", OFICINA, "FrmAplicacaoPatrimonial", "", "frm:3338", "AplicacaoPatrimonial" };
		private static readonly string[] SEL_APLICACAO = { "", "", OFICINA, "SelAplicacaoPatrimonial", "", "frm:3339", "AplicacaoPatrimonial" };
		private static readonly string[] FRM_APONTAMENTO = { "", "FrmApontamentoControleAutomatizado", OFICINA, "FrmApontamentoControleAutomatizado", "", "frm:3887", "ApontamentoDeControle" };
		private static readonly string[] SEL_APONTAMENTO = { "", "", OFICINA, "SelApontamentoDeControle", "", "frm:3354", "ApontamentoDeControle" };
		/// <summary>
		/// One server-side broker shared by setup, cleanup, direct SQL checks and the server
		/// classes that the tests build themselves.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// Autoids of the base rows inserted by the constructor; every asset created by Aplicacao
		/// points at them.
		/// </summary>
		private readonly int empresa, tipo, categoria, centro;

		public SuprimentosOficinaTests()
		{
			// Server session logged as admin whose custom values name OFEMP as the current
			// company, which the server classes can read through the thread context.
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			((Hashtable)session.CustomValue)["EmpresaCorrente"] = "OFEMP";
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			// Clears OF rows left by a run that stopped before Dispose, so the inserts below do
			// not meet existing codes.
			Limpar();
			pb.ExecuteNonQuery("insert into empresas (codigo) values ('OFEMP'); insert into tiposaplicacao (codigo, descricao) values ('OFT', 'Veículo');" +
				"insert into categoriasctrlmanutencao (codigo, descricao) values ('OFC', 'Leve'); insert into centrosresultados (estrutura, descricao) values ('OF9', 'Oficina')");
			// The autoids are read back after the insert because the insert does not return them.
			empresa = Id("select autoid from empresas where codigo = 'OFEMP'");
			tipo = Id("select autoid from tiposaplicacao where codigo = 'OFT'");
			categoria = Id("select autoid from categoriasctrlmanutencao where codigo = 'OFC'");
			centro = Id("select autoid from centrosresultados where estrutura = 'OF9'");
		}

		/// <summary>
		/// Returns the first column of the first row as an int. It throws if the query finds no
		/// row, so a failed setup insert shows up here.
		/// </summary>
		private int Id(string sql)
		{
			return Convert.ToInt32(pb.ExecuteQuery(sql).Rows[0][0]);
		}

		private void Limpar()
		{
			// Deletes children before the rows they reference: check-ins before vehicles, readings
			// and asset control points before assets and control points, nozzles before pumps, and
			// the maintenance configuration before the company. Moving a statement ahead of its
			// children may break on the database's references.
			pb.ExecuteNonQuery("delete from checkinsveiculoconcessionaria where veiculoentrante in (select autoid from veiculosconcessionaria where chassi like 'OF%');" +
				"delete from veiculosconcessionaria where chassi like 'OF%'; delete from vagasestacionamento where codigo like 'OF%';" +
				"delete from tiposavariaveiculoconcessionaria where codigo like 'OF%'; delete from partesveiculoconcessionaria where codigo like 'OF%';" +
				"delete from apontamentosdecontrole where aplicacao in (select autoid from aplicacoespatrimoniais where codigo like 'OF%');" +
				"delete from pontoscontroleaplicacao where aplicacao in (select autoid from aplicacoespatrimoniais where codigo like 'OF%'); delete from pontoscontrole where codigo like 'OF%'; delete from aplicacoespatrimoniais where codigo like 'OF%';" +
				"delete from bicos where codigo like 'OF%'; delete from bombascombustivel where codigo like 'OF%'; delete from funcionarios where codigo like 'OF%';" +
				"delete from configuracoesctrlmanutencao where empresaconfiguracao in (select autoid from empresas where codigo = 'OFEMP');" +
				"delete from tiposaplicacao where codigo = 'OFT'; delete from categoriasctrlmanutencao where codigo = 'OFC';" +
				"delete from centrosresultados where estrutura = 'OF9'; delete from empresas where codigo = 'OFEMP'");
		}

		public void Dispose()
		{
			// Limpar runs before the broker is disposed because it uses the broker.
			Limpar();
			pb.Dispose();
		}

		// ---- the program as a user runs it ----

		/// <summary>Logs in as the program does and opens the screen as its menu row does (no message box may show).</summary>
		private static T AbrirTela<T>(string ns, string classe, int menu, Func<Form, bool> tratar = null) where T : class
		{
			// Builds a fresh client application per call; only the report export path is copied
			// from a server application, so client and server share that folder.
			ClientApp app = new ClientApp();
			app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
			ClientThread t = new ClientThread(new ClientSession(app));
			FrmPrincipal janela = new FrmPrincipal();
			t.Presentation.LoadStaticSkin(janela);
			// Loading the program info must succeed before logging in; a null here means the
			// application metadata could not be read.
			Assert.NotNull(t.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
			t.OpenSession("admin", "admin", "");
			IFrmBrabevex frm = null;
			List<string> mensagens = Responder(delegate
			{
				// Opens the form exactly as the menu row with this number does and fills frm by
				// ref; any boundary error lands in t.Exception, which the assertion message
				// prints.
				BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, classe), ref frm, "", menu, t);
			}, form =>
			{
				// A form that tratar accepts, such as the selection screen that opens with an edit
				// screen, is closed with Cancel so the edit screen itself is returned. Every other
				// form is left to Responder's default.
				if (tratar == null || !tratar(form))
					return false;
				form.DialogResult = DialogResult.Cancel;
				return true;
			});
			// Passes only if no message box appeared and the opened form has type T; otherwise the
			// messages and the thread exception's package, number and description are shown.
			Assert.True(mensagens.Count == 0 && frm is T, string.Join(" | ", mensagens) + " [" + t.Exception.Package + "," + t.Exception.Number + "] " + t.Exception.FullDescription);
			return (T)frm;
		}

		// ---- the in-process boundary as the screens' components call it ----

		private static DataSet Enviar(BrabevexBoundaryBroker boundary, string[] frm, DataRow linha, int evento)
		{
			// Sends the row's whole dataset, so the row must belong to a dataset, as rows from
			// NovaLinha do.
			DataTable table = linha.Table;
			// The event column is added once per table and then reused, so the same row can be
			// sent again with another event.
			if (!table.Columns.Contains("BrabevexObj_Ev"))
				table.Columns.Add("BrabevexObj_Ev", typeof(short));
			// The tests pass 1 to insert, 2 to edit and 3 to delete.
			linha["BrabevexObj_Ev"] = (short)evento;
			// The object path names the row's table twice, each with a 0; the result dataset
			// carries either the saved row or an error read by Erro.
			return boundary.UpdateObjectTree(table.DataSet, new string[] { table.TableName, "0", table.TableName, "0" }, frm, "", null);
		}

		/// <summary>
		/// Sends the row, fails the test on any error, and returns the first row of the same-named
		/// table in the answer. It returns null when that table is absent or empty, as after a
		/// delete.
		/// </summary>
		private static DataRow Gravar(BrabevexBoundaryBroker boundary, string[] frm, DataRow linha, int evento)
		{
			DataSet ret = Enviar(boundary, frm, linha, evento);
			Assert.Null(Erro(ret));
			string tabela = linha.Table.TableName;
			return ret.Tables.Contains(tabela) && ret.Tables[tabela].Rows.Count > 0 ? ret.Tables[tabela].Rows[0] : null;
		}

		/// <summary>
		/// Mounts the empty object tree for the entity and appends one new row whose columns carry
		/// the defaults of the boundary's schema.
		/// </summary>
		private static DataRow NovaLinha(BrabevexBoundaryBroker boundary, string[] frm, string tabela, string entidade)
		{
			DataSet tree = boundary.MountObjectTree(new string[] { tabela, "0", entidade }, frm, null);
			Assert.Null(Erro(tree));
			// The CustomValue table is dropped before the row is added, so the dataset later sent
			// by Enviar lacks it.
			if (tree.Tables.Contains("CustomValue"))
				tree.Tables.Remove("CustomValue");
			DataRow linha = tree.Tables[tabela].NewRow();
			tree.Tables[tabela].Rows.Add(linha);
			return linha;
		}

		/// <summary>
		/// Searches with one field equal to one value, using the selection screen's descriptor, and
		/// returns the entity's table, which may be empty.
		/// </summary>
		private static DataTable Pesquisar(BrabevexBoundaryBroker boundary, string[] sel, string tabela, string entidade, string campo, object valor)
		{
			// The filter set has a main row with a single simple field; adding more filters would
			// mean more CreateSimpleField calls on the same main row.
			DataSet filters = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), campo, valor, filters);
			DataSet ret = boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" }, new string[] { tabela, "0", entidade }, sel, "", null);
			Assert.Null(Erro(ret));
			return ret.Tables[tabela];
		}

		/// <summary>
		/// Inserts an asset tied to the base company, type, category and centre, with an optional
		/// parent; null parent becomes DBNull. It returns the new autoid.
		/// </summary>
		private int Aplicacao(BrabevexBoundaryBroker boundary, string codigo, object pai)
		{
			DataRow linha = NovaLinha(boundary, FRM_APLICACAO, "AplicacaoPatrimonial", APLICACAO);
			linha["Codigo"] = codigo;
			linha["Descricao"] = "Caminhão " + codigo;
			linha["EmpresaAplicacao"] = empresa;
			linha["TipoAplicacao"] = tipo;
			linha["Categoria"] = categoria;
			linha["CentroResultado"] = centro;
			linha["AplicacaoPai"] = pai ?? DBNull.Value;
			// Event 1 inserts; the saved row comes back with its generated AutoId.
			return Convert.ToInt32(Gravar(boundary, FRM_APLICACAO, linha, 1)["AutoId"]);
		}

		// ---- 090: assets ----

		[Fact]
		public void FrmAplicacaoPatrimonialCreatesEditsDeletesAndSelAplicacaoPatrimonialFindsIt()
		{
			// Create, edit, search and delete all go through one broker, so they run one after
			// another in the same session.
			using (BrabevexBoundaryBroker boundary = Boundary())
			{
				int id = Aplicacao(boundary, "OF1", null);
				// A row for an edit must carry every stored column; only the AutoId would leave
				// the other fields empty on save.
				DataRow edicao = NovaLinha(boundary, FRM_APLICACAO, "AplicacaoPatrimonial", APLICACAO);
				// Copies each column of the stored row into the edit row when the names match
				// ignoring case. The event column is skipped so Enviar can set it.
				foreach (DataRow r in pb.ExecuteQuery("select * from aplicacoespatrimoniais where autoid = " + id).Rows)
					foreach (DataColumn c in r.Table.Columns)
						foreach (DataColumn d in edicao.Table.Columns)
							if (string.Equals(c.ColumnName, d.ColumnName, StringComparison.OrdinalIgnoreCase) && d.ColumnName != "BrabevexObj_Ev")
								edicao[d] = r[c];
				edicao["Placa"] = "OFC1234";
				// Event 2 saves the edit, and the returned row shows the new plate.
				Assert.Equal("OFC1234", Gravar(boundary, FRM_APLICACAO, edicao, 2)["Placa"]);
				Assert.Single(Pesquisar(boundary, SEL_APLICACAO, "AplicacaoPatrimonial", APLICACAO, "Codigo", "OF1").Rows);

				DataRow exclusao = NovaLinha(boundary, FRM_APLICACAO, "AplicacaoPatrimonial", APLICACAO);
				// A delete needs only the AutoId; Gravar returns null because the answer has no
				// row.
				exclusao["AutoId"] = id;
				Assert.Null(Gravar(boundary, FRM_APLICACAO, exclusao, 3));
				Assert.Empty(Pesquisar(boundary, SEL_APLICACAO, "AplicacaoPatrimonial", APLICACAO, "Codigo", "OF1").Rows);
			}
		}

		/// <summary>
		/// Builds a three-level chain, root to child to grandchild, and checks the tree query and
		/// the two refusals.
		/// </summary>
		[Fact]
		public void AnAssetKeepsItsSubAssetsTreeAndRefusesACycleOrDeletingAParent()
		{
			using (BrabevexBoundaryBroker boundary = Boundary())
			{
				int pai = Aplicacao(boundary, "OFP", null);
				int filho = Aplicacao(boundary, "OFF", pai);
				int neto = Aplicacao(boundary, "OFN", filho);
				// The subtree of the root holds 2 rows, the child and the grandchild, without the
				// root itself. The child's IdPai is DBNull because its parent is the queried root,
				// and the grandchild's IdPai is the child.
				DataTable arvore = new FrmAplicacaoPatrimonialSv(pb).ObterAplicacaoesFilhas(pai).Tables[0];
				Assert.Equal(2, arvore.Rows.Count);
				Assert.Equal(DBNull.Value, arvore.Select("Id = " + filho)[0]["IdPai"]);
				Assert.Equal(filho, Convert.ToInt32(arvore.Select("Id = " + neto)[0]["IdPai"]));

				// Setting the root's parent to its own grandchild would make a cycle, so the save
				// must fail with a message about sub-assets.
				DataRow ciclo = NovaLinha(boundary, FRM_APLICACAO, "AplicacaoPatrimonial", APLICACAO);
				ciclo["AutoId"] = pai;
				ciclo["AplicacaoPai"] = neto;
				Assert.Contains("sub-aplica", Erro(Enviar(boundary, FRM_APLICACAO, ciclo, 2)));
				// Deleting a row that still has sub-assets is refused with the same kind of
				// message.
				DataRow exclusao = NovaLinha(boundary, FRM_APLICACAO, "AplicacaoPatrimonial", APLICACAO);
				exclusao["AutoId"] = pai;
				Assert.Contains("sub-aplica", Erro(Enviar(boundary, FRM_APLICACAO, exclusao, 3)));
				// Neither refused send changed the root: its parent column is still null.
				Assert.Equal(DBNull.Value, pb.ExecuteQuery("select aplicacaopai from aplicacoespatrimoniais where autoid = " + pai).Rows[0][0]);
			}
		}

		[Fact]
		public void FrmAplicacaoPatrimonialOpensFromItsMenuAndRefusesToSaveWithoutTheRequiredFields()
		{
			// Menu 1339 opens the edit screen together with its selection screen, which the lambda
			// cancels.
			var tela = AbrirTela<PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira.FrmAplicacaoPatrimonial>(OFICINA, "FrmAplicacaoPatrimonial", 1339,
				form => form is PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira.SelAplicacaoPatrimonial);
			// Row count taken before the attempt, so the final check proves nothing was inserted.
			object antes = pb.ExecuteQuery("select count(*) from aplicacoespatrimoniais").Rows[0][0];
			Assert.Empty(Responder(delegate { tela.btnBrabevexNew_Click(null, null); }));
			// Saving a blank new record must show exactly one message, the required-field warning.
			List<string> mensagens = Responder(delegate { tela.btnBrabevexSave_Click(null, null); });
			Assert.Single(mensagens);
			Assert.Contains("Campo obrigatório não preenchido", mensagens[0]);
			Assert.Equal(antes, pb.ExecuteQuery("select count(*) from aplicacoespatrimoniais").Rows[0][0]);
		}

		// ---- 091: control readings with the fuel pump ----

		private int[] Bomba()
		{
			// Creates asset OFA with control point OFH, a pump with nozzle OF1, an attendant tied
			// to the admin user, and the maintenance configuration listing allowed users. It
			// returns, in this order, the asset, the asset's control point, the nozzle and the
			// attendant.
			using (BrabevexBoundaryBroker boundary = Boundary())
			{
				int aplicacao = Aplicacao(boundary, "OFA", null);
				// The pump carries the address, port and parameter string that
				// PegarConfiguracaoControlador later joins; the reference value 250 is set on the
				// asset's control point.
				pb.ExecuteNonQuery("insert into pontoscontrole (codigo, descricao) values ('OFH', 'Horímetro');" +
					"insert into pontoscontroleaplicacao (aplicacao, pontocontrole, valorreferencia) select " + aplicacao + ", autoid, 250 from pontoscontrole where codigo = 'OFH';" +
					"insert into bombascombustivel (empresabomba, codigo, descricao, enderecocontrolador, portacontrolador, parametroscontrolador) values (" + empresa +
					", 'OFB', 'Bomba diesel', '10.0.0.9', 4001, 'B1*2*COM1');" +
					"insert into bicos (bomba, codigo, descricao) select autoid, 'OF1', 'Bico 1' from bombascombustivel where codigo = 'OFB';" +
					"insert into funcionarios (empresafuncionario, codigo, nome, usuario) values (" + empresa + ", 'OF77', 'Frentista', 'ADMIN');" +
					"insert into configuracoesctrlmanutencao (empresaconfiguracao, usuariosleituraautomatica) values (" + empresa + ", 'joao;admin')");
				// Reading the autoids back after the inserts gives the int array that every pump
				// test indexes.
				return new int[] { aplicacao, Id("select autoid from pontoscontroleaplicacao where aplicacao = " + aplicacao), Id("select autoid from bicos where codigo = 'OF1'"),
					Id("select autoid from funcionarios where codigo = 'OF77'") };
			}
		}

		[Fact]
		public void AFuelingReadingIsSavedWithTheNextTicketAndSelApontamentoDeControleListsIt()
		{
			// The next ticket is read before saving, so the saved reading must carry exactly this
			// number.
			int[] ids = Bomba();
			int proximo = new FrmApontamentoControleAutomatizadoSv(pb).ProximoTicket();
			using (BrabevexBoundaryBroker boundary = Boundary())
			{
				DataRow linha = NovaLinha(boundary, FRM_APONTAMENTO, "ApontamentoDeControle", APONTAMENTO);
				linha["Aplicacao"] = ids[0];
				linha["PontoControleApontamento"] = ids[1];
				linha["BicoApontamento"] = ids[2];
				linha["Frentista"] = ids[3];
				linha["Data"] = DateTime.Today;
				linha["Hora"] = "07:30";
				linha["Valor"] = 1520m;
				linha["AcumuladoBombaLancado"] = 88412.5m;
				linha["Abastecimento"] = true;
				linha["LeituraAutomatica"] = true;
				// Event 1 inserts the fueling; the server fills TicketAbastecimento on the
				// returned row.
				DataRow gravado = Gravar(boundary, FRM_APONTAMENTO, linha, 1);
				Assert.Equal(proximo, Convert.ToInt32(gravado["TicketAbastecimento"]));
				// Searching by the asset finds only this reading, with the pump total kept
				// unchanged.
				DataRow achado = Assert.Single(Pesquisar(boundary, SEL_APONTAMENTO, "ApontamentoDeControle", APONTAMENTO, "Aplicacao", ids[0]).Select());
				Assert.Equal(88412.5m, Convert.ToDecimal(achado["AcumuladoBombaLancado"]));
				// the control point shows the code typed (asset.point), not the point's autoid
				DataTable pontos = Pesquisar(boundary, SEL_APONTAMENTO, "ApontamentoDeControle", APONTAMENTO, "Aplicacao", ids[0]).DataSet.Tables["Type_PelsaZa.SGE.Entidade.PontoControleAplicacao"];
				Assert.Equal("OFH", Convert.ToString(pontos.Rows.Find(ids[1])["EK"]));
			}
		}

		[Fact]
		public void FrmApontamentoControleAutomatizadoReadsThePumpWhenTheNozzleIsTypedAndSavesTheFueling()
		{
			int[] ids = Bomba();
			var tela = AbrirTela<PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira.FrmApontamentoControleAutomatizado>(OFICINA, "FrmApontamentoControleAutomatizado", 449,
				form => form is PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira.SelApontamentoDeControle);
			// Sets the static volume that the pump reading returns, so the typed nozzle yields
			// 43210.25. It is process-wide, so finally resets it to null.
			PelsaZa.OfficeManager.ControleCl.ControleLeituraBomba.Volume = 43210.25m;
			try
			{
				// a new record turns automatic reading on before a nozzle is chosen: the screen says the reading needs the pump's driver
				Assert.Single(Responder(delegate { tela.btnBrabevexNew_Click(null, null); }));
				// Fields are validated with the codes a user types: company.asset,
				// company.asset.point, company.pump.nozzle.
				Assert.Empty(Responder(delegate
				{
					((BrabevexField)tela.FormCompon.Compons["Aplicacao"]).Validate("OFEMP.OFA");
					((BrabevexField)tela.FormCompon.Compons["PontoControleApontamento"]).Validate("OFEMP.OFA.OFH");
					((BrabevexField)tela.FormCompon.Compons["Valor"]).Validate(1750m);
					// The nozzle is typed into its text box and its Validating handler is called
					// as leaving the field would, which triggers the pump reading.
					TextBox bico = Controle<TextBox>(tela, "cpoBicoApontamento");
					bico.Text = "OFEMP.OFB.OF1";
					tela.cpoBicoApontamento_Validating(bico, new System.ComponentModel.CancelEventArgs());
				}));
				Assert.Empty(Responder(delegate { tela.btnBrabevexSave_Click(null, null); }));
				// The saved pump total is the mocked volume, not the typed Valor of 1750; date,
				// nozzle and a positive ticket come from the screen.
				DataRow gravado = pb.ExecuteQuery("select acumuladobombalancado, ticketabastecimento, data, bicoapontamento from apontamentosdecontrole where aplicacao = " + ids[0]).Rows[0];
				Assert.Equal(43210.25m, Convert.ToDecimal(gravado["acumuladobombalancado"]));
				Assert.Equal(DateTime.Today, Convert.ToDateTime(gravado["data"]).Date);
				Assert.Equal(ids[2], Convert.ToInt32(gravado["bicoapontamento"]));
				Assert.True(Convert.ToInt32(gravado["ticketabastecimento"]) > 0);
			}
			finally
			{
				PelsaZa.OfficeManager.ControleCl.ControleLeituraBomba.Volume = null;
			}
		}

		[Fact]
		public void AReadingOfAControlPointOfAnotherAssetIsRefused()
		{
			int[] ids = Bomba();
			using (BrabevexBoundaryBroker boundary = Boundary())
			{
				// A second asset that has no control points of its own.
				int outra = Aplicacao(boundary, "OFX", null);
				DataRow linha = NovaLinha(boundary, FRM_APONTAMENTO, "ApontamentoDeControle", APONTAMENTO);
				linha["Aplicacao"] = outra;
				// The control point belongs to OFA, not to the asset in this row, so the insert
				// must be refused with a control-point message.
				linha["PontoControleApontamento"] = ids[1];
				linha["Data"] = DateTime.Today;
				linha["Hora"] = "08:00";
				linha["Valor"] = 10m;
				Assert.Contains("ponto de controle", Erro(Enviar(boundary, FRM_APONTAMENTO, linha, 1)));
				// The refusal must leave no reading stored for the other asset.
				Assert.Equal(0L, Convert.ToInt64(pb.ExecuteQuery("select count(*) from apontamentosdecontrole where aplicacao = " + outra).Rows[0][0]));
			}
		}

		[Fact]
		public void TheReadingScreenGetsThePumpSettingsTheLoggedAttendantAndTheAllowedUsers()
		{
			int[] ids = Bomba();
			FrmApontamentoControleAutomatizadoSv sv = new FrmApontamentoControleAutomatizadoSv(pb);
			// The expected value is the nozzle's pump address, port and parameters joined with
			// asterisks, plus two trailing separators. An unknown nozzle such as -1 gives an empty
			// string.
			Assert.Equal("10.0.0.9*4001*B1*2*COM1**", sv.PegarConfiguracaoControlador(ids[2]));
			Assert.Equal("", sv.PegarConfiguracaoControlador(-1));
			// The attendant is returned as company code dot attendant code; the Bomba setup tied
			// the attendant to the admin user.
			Assert.Equal("OFEMP.OF77", sv.RecuperarFrentistaLogado());
			Assert.Equal("joao;admin", sv.UsuariosAutPermitidos());
			// With no maintenance schedules, asset 0 yields an empty string.
			Assert.Equal("", sv.ObterProgramacoesParaGerarOS(0));
		}

		// ---- 098: dealer vehicles' check-in ----

		private const string AUTOESTOQUE = "PelsaZa.SGE.AutoEstoque.Fronteira";
		/// <summary>
		/// Check-in entity and its form and selection descriptors, built like the workshop ones but
		/// in the dealer-stock namespace.
		/// </summary>
		private const string CHECKIN = "PelsaZa.SGE.AutoEstoque.Entidade.CheckInVeiculoConcessionaria";
		private static readonly string[] FRM_CHECKIN = { "", "FrmCheckInVeiculoConcessionaria", AUTOESTOQUE, "FrmCheckInVeiculoConcessionaria", "", "frm:4274", "CheckInVeiculoConcessionaria" };
		private static readonly string[] SEL_CHECKIN = { "", "", AUTOESTOQUE, "SelCheckInVeiculoConcessionaria", "", "frm:4275", "CheckInVeiculoConcessionaria" };

		/// <summary>
		/// Inserts a vehicle with 7 grace days, a parking spot, and two parts: OFPARA checked by
		/// default with damage OFRISCO, and OFTETO not checked by default with damage OFAMASS. It
		/// returns the vehicle and spot autoids.
		/// </summary>
		private int[] Patio()
		{
			pb.ExecuteNonQuery("insert into veiculosconcessionaria (chassi, descricao, diascarencia) values ('OF9BWZZZ377VT0042', 'Sedan prata', 7);" +
				"insert into vagasestacionamento (empresavaga, codigo, descricao) values (" + empresa + ", 'OFA1', 'Vaga A1');" +
				"insert into partesveiculoconcessionaria (codigo, descricao, verificacaopadrao) values ('OFPARA', 'Para-choque', true), ('OFTETO', 'Teto', false);" +
				"insert into tiposavariaveiculoconcessionaria (codigo, descricao, parteveiculo) select 'OFRISCO', 'Risco', autoid from partesveiculoconcessionaria where codigo = 'OFPARA';" +
				"insert into tiposavariaveiculoconcessionaria (codigo, descricao, parteveiculo) select 'OFAMASS', 'Amassado', autoid from partesveiculoconcessionaria where codigo = 'OFTETO'");
			// Only one OF vehicle exists after Limpar, so the like query gives exactly one row.
			return new int[] { Id("select autoid from veiculosconcessionaria where chassi like 'OF%'"), Id("select autoid from vagasestacionamento where codigo = 'OFA1'") };
		}

		[Fact]
		public void FrmCheckInVeiculoConcessionariaSavesAnOpenCheckInSelListsItAndAClosedOneIsRefused()
		{
			int[] ids = Patio();
			{
				using (BrabevexBoundaryBroker boundary = Boundary())
				{
					DataRow linha = NovaLinha(boundary, FRM_CHECKIN, "CheckInVeiculoConcessionaria", CHECKIN);
					linha["VeiculoEntrante"] = ids[0];
					linha["Vaga"] = ids[1];
					linha["DataEntrada"] = DateTime.Today;
					linha["HoraEntrada"] = "09:10";
					linha["Aberto"] = true;
					linha["OcorrenciaServicoColeta"] = false;
					linha["CheckInOk"] = false;
					// An open check-in saves, and the listing by vehicle finds it by its new
					// AutoId.
					int id = Convert.ToInt32(Gravar(boundary, FRM_CHECKIN, linha, 1)["AutoId"]);
					Assert.Single(Pesquisar(boundary, SEL_CHECKIN, "CheckInVeiculoConcessionaria", CHECKIN, "VeiculoEntrante", ids[0]).Select("AutoId = " + id));

					// The check-in is closed straight in the database, bypassing the screen, so
					// the next edit meets a closed record.
					pb.ExecuteNonQuery("update checkinsveiculoconcessionaria set aberto = false where autoid = " + id);
					DataRow edicao = NovaLinha(boundary, FRM_CHECKIN, "CheckInVeiculoConcessionaria", CHECKIN);
					edicao["AutoId"] = id;
					edicao["Observacao"] = "depois de fechado";
					// Editing a closed check-in is refused with a message about open check-ins,
					// and the observation stays null in the database.
					Assert.Contains("check-in aberto", Erro(Enviar(boundary, FRM_CHECKIN, edicao, 2)));
					Assert.Equal(DBNull.Value, pb.ExecuteQuery("select observacao from checkinsveiculoconcessionaria where autoid = " + id).Rows[0][0]);
				}
			}
		}

		[Fact]
		public void TheCheckInGetsTheDefaultChecklistAndTheVehiclesGraceDays()
		{
			int[] ids = Patio();
			var sv = new PelsaZa.SGE.AutoEstoque.FronteiraSv.FrmCheckInVeiculoConcessionariaSv(pb);
			// The checklist arrives as XML and is turned into a dataset. Only parts checked by
			// default appear, so OFPARA with OFRISCO is listed once and OFTETO not at all.
			DataTable itens = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(sv.ObterItensVerificacoes()).Tables[0];
			Assert.Single(itens.Select("EkParteVeiculo = 'OFPARA' and EkTipoAvaria = 'OFRISCO'"));
			Assert.Empty(itens.Select("EkParteVeiculo = 'OFTETO'"));
			// Grace days come back as a short taken from the vehicle row; a vehicle inserted with
			// no dealer gives 0.
			Assert.Equal((short)7, sv.ObterSugestaoDiasCarencia(ids[0]));
			Assert.Equal(0m, sv.ObterConcessionaria(ids[0]));
			// The admin user is not expected to hold this inspector profile.
			Assert.False(sv.VerificarPerfilUsuarioCorrente("PerfilVistoriador"));
		}

		[Fact]
		public void FrmCheckInVeiculoConcessionariaOpensFromItsMenuAndRefusesToSaveWithoutTheVehicle()
		{
			// The screen suggests the logged user as the inspector (a responsible coded as the user).
			pb.ExecuteNonQuery("insert into responsaveis (codigo, nome) select 'admin', 'Administrador' where not exists (select 1 from responsaveis where codigo = 'admin')");
			// Menu 618 opens the check-in screen with its selection screen, which is cancelled.
			var tela = AbrirTela<PelsaZa.SGE.AutoEstoque.Fronteira.FrmCheckInVeiculoConcessionaria>(AUTOESTOQUE, "FrmCheckInVeiculoConcessionaria", 618,
				form => form is PelsaZa.SGE.AutoEstoque.Fronteira.SelCheckInVeiculoConcessionaria);
			object antes = pb.ExecuteQuery("select count(*) from checkinsveiculoconcessionaria").Rows[0][0];
			Assert.Empty(Responder(delegate { tela.btnBrabevexNew_Click(null, null); }));
			// A blank new check-in must show exactly one required-field message and insert
			// nothing.
			List<string> mensagens = Responder(delegate { tela.btnBrabevexSave_Click(null, null); });
			Assert.Single(mensagens);
			Assert.Contains("Campo obrigatório não preenchido", mensagens[0]);
			Assert.Equal(antes, pb.ExecuteQuery("select count(*) from checkinsveiculoconcessionaria").Rows[0][0]);
		}

		// ---- 183: fuelings of a pump ----

		private void Abastecimento(int[] ids, DateTime data, string hora, decimal acumulado)
		{
			// Inserts a fueling directly with a fixed value of 1. The date is written as
			// yyyy-MM-dd and the total with the invariant culture, so a comma-decimal culture
			// cannot break the SQL. The ticket is asked from the server class just before each
			// insert.
			pb.ExecuteNonQuery("insert into apontamentosdecontrole (aplicacao, pontocontroleapontamento, bicoapontamento, frentista, data, hora, valor, acumuladobombalancado, abastecimento, ticketabastecimento) " +
				"values (" + ids[0] + ", " + ids[1] + ", " + ids[2] + ", " + ids[3] + ", '" + data.ToString("yyyy-MM-dd") + "', '" + hora + "', 1, " +
				acumulado.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", true, " + new FrmApontamentoControleAutomatizadoSv(pb).ProximoTicket() + ")");
		}

		[Fact]
		public void RptApontamentoBombaListsThePeriodsFuelingsWithTheVolumeSinceTheNozzlesPreviousReading()
		{
			// Four readings of the same nozzle: one the day before, two on the chosen day, and one
			// five days after.
			int[] ids = Bomba();
			DateTime dia = new DateTime(2026, 3, 10);
			Abastecimento(ids, dia.AddDays(-1), "18:00", 1000m);
			Abastecimento(ids, dia, "07:00", 1080.5m);
			Abastecimento(ids, dia, "12:30", 1200m);
			Abastecimento(ids, dia.AddDays(5), "08:00", 1300m);
			int bomba = Id("select autoid from bombascombustivel where codigo = 'OFB'");
			// The report covers the chosen day only, so it lists the readings at 07:00 and 12:30.
			// Each volume is subtracted from the nozzle's previous reading even when that reading
			// lies outside the period: 1080.5 - 1000 = 80.5 and 1200 - 1080.5 = 119.5.
			DataTable result = new PelsaZa.ZALRETIA.Oficina.CtrlManutencao.RelatorioSv.RptApontamentoBombaSv(pb).Listar(bomba, dia, dia).Tables["Result"];
			Assert.Equal(2, result.Rows.Count);
			Assert.Equal(80.5m, Convert.ToDecimal(result.Rows[0]["Volume"]));
			Assert.Equal(119.5m, Convert.ToDecimal(result.Rows[1]["Volume"]));
			// The asset shows as code, then " - ", then description; the attendant shows by name.
			Assert.Equal("OFA - Caminhão OFA", result.Rows[1]["Aplicacao"]);
			Assert.Equal("Frentista", result.Rows[1]["Frentista"]);
		}

		[Fact]
		public void RptApontamentoBombaOpensFromItsMenuAndShowsTheReportThroughTheReportPath()
		{
			int[] ids = Bomba();
			Abastecimento(ids, DateTime.Today, "10:00", 5000m);
			// A unique temporary folder holds a shell script that writes its first argument to
			// visto.txt.
			string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sge-of-" + Guid.NewGuid().ToString("N"));
			System.IO.Directory.CreateDirectory(pasta);
			string visto = System.IO.Path.Combine(pasta, "visto.txt"), visor = System.IO.Path.Combine(pasta, "visor");
			System.IO.File.WriteAllText(visor, "#!/bin/sh\necho \"$1\" > \"" + visto + "\"\n");
			// The script must be executable to be launched as a viewer; WaitForExit makes sure
			// chmod finished first.
			System.Diagnostics.Process.Start("chmod", "+x \"" + visor + "\"").WaitForExit();
			string antes = Environment.GetEnvironmentVariable("MONO_HELP_VIEWER");
			// The previous value is kept and restored in finally, because the environment variable
			// is process-wide.
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", visor);
			try
			{
				var tela = AbrirTela<PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Relatorio.RptApontamentoBomba>("PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Relatorio", "RptApontamentoBomba", 467);
				// Visualizing before choosing pump and dates must show exactly one message.
				Assert.Single(Responder(delegate { tela.FormCompon.Visualize_Click(null, null); }));
				((BrabevexField)tela.FormCompon.Compons["Bomba"]).Validate("OFEMP.OFB");
				((BrabevexField)tela.FormCompon.Compons["DataInicio"]).Validate(DateTime.Today);
				((BrabevexField)tela.FormCompon.Compons["DataFinal"]).Validate(DateTime.Today);
				Assert.Empty(Responder(delegate { tela.FormCompon.Visualize_Click(null, null); }));
				// The viewer is launched asynchronously, so the test polls up to 50 times at 100
				// ms, about 5 s, for the file.
				for (int i = 0; i < 50 && !System.IO.File.Exists(visto); i++)
					System.Threading.Thread.Sleep(100);
				// The script recorded the argument it was given, possibly quoted. The quotes are
				// trimmed and the path is read as the report's HTML.
				string html = System.IO.File.ReadAllText(System.IO.File.ReadAllText(visto).Trim().Trim('"'));
				Assert.Contains("<td>OFA - Caminh", html);
				Assert.Contains("Frentista", html);
			}
			finally
			{
				Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", antes);
				// Deletes the folder with the script and its output even when an assertion failed.
				System.IO.Directory.Delete(pasta, true);
			}
		}

		// ---- 016: receivables of contracts ----

		[Fact]
		public void ActGerarDocumentosReceberContratosOpensFromItsMenuWithItsContractsGrid()
		{
			// Menu 487 opens the contract receivables action, which has no selection screen, so no
			// handler is passed.
			var tela = AbrirTela<PelsaZa.SGE.Servicos.CtrlServicos.Fronteira.ActGerarDocumentosReceberContratos>("PelsaZa.SGE.Servicos.CtrlServicos.Fronteira",
				"ActGerarDocumentosReceberContratos", 487);
			ListView contratos = Controle<ListView>(tela, "dgContratos");
			List<string> colunas = new List<string>();
			foreach (ColumnHeader coluna in contratos.Columns)
				colunas.Add(coluna.Text);
			Assert.Contains("Tipo Contrato", colunas);
			Assert.Contains("Data Término Faturamento", colunas);
			// The contracts grid starts with its columns but no rows.
			Assert.Equal(0, contratos.Items.Count);
			string layout = null;
			var sv = new PelsaZa.SGE.Servicos.CtrlServicos.FronteiraSv.ActGerarDocumentosReceberContratosSv(pb);
			// Processing with an empty contract list throws instead of generating documents;
			// layout stays a ref argument that the call may fill.
			Assert.Contains("Selecione os contratos", Assert.Throws<InvalidOperationException>(() => sv.Process(null, new string[0], ref layout)).Message);
		}

		/// <summary>
		/// Depth-first search of the control tree for a control with this name and type. If a
		/// control has the name but another type, its children are skipped and the search goes on
		/// with its siblings; null is returned when nothing matches.
		/// </summary>
		private static T Controle<T>(Control pai, string nome) where T : Control
		{
			foreach (Control filho in pai.Controls)
			{
				T achado = filho.Name == nome ? filho as T : Controle<T>(filho, nome);
				if (achado != null)
					return achado;
			}
			return null;
		}
	}
}
