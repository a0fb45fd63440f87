/*
 * Drives the sales-funnel screens against a live database, both through the in-process boundary
 * and through real WinForms forms opened from their menu rows. xUnit builds a new instance for
 * each test, so each test gets its own setup. The constructor makes sure a company and its funnel
 * configuration exist, logs a boundary broker in as admin, and inserts one funnel tagged 'FHT'.
 * Dispose then restores the configuration, deletes the tagged rows and disposes both brokers.
 * Server checks go through Ler and Pode, which fail on any returned Exception table via
 * SemExcecao. Form checks dismiss modal boxes with a timer while the form's own code runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using Xunit;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// 102/103 FrmConsultaHistoricoInteressados (menu 688) through its server FrmConsultaHistoricoInteressadosSv and its search
	/// SelPesquisaConsultaHistorico on the in-process boundary; and the sale checklist evaluation (phase CV) that 099's server makes for a funnel.
	/// </summary>
	public class FunilHistoricoTests : IDisposable
	{
		/// <summary>
		/// FUNIL names both the root table of every funnel tree and its descriptor key;
		/// FUNIL_ENTIDADE is the entity class name that the root descriptor carries next to it.
		/// </summary>
		private const string FUNIL = "FunilVendaEmpreendimento", FUNIL_ENTIDADE = "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento";
		/// <summary>
		/// Direct SQL access, used both to seed rows and to confirm what the boundary saved; its
		/// Thread also builds and reads remote-method parameter sets.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;
		private readonly BrabevexBoundaryBroker boundary;
		/// <summary>
		/// funil is the autoid of the funnel inserted for the current test; configuracao is the
		/// company's configuration row, whether it was found or created.
		/// </summary>
		private readonly int funil, configuracao;
		/// <summary>
		/// These flags record whether the constructor inserted the company or the configuration, so
		/// Dispose removes only what this instance created.
		/// </summary>
		private readonly bool empresaPropria, configuracaoPropria;
		/// <summary>
		/// Holds the configuration's checklistprocessovenda value from before the test, so Dispose
		/// can write it back; it is null when the configuration was created here.
		/// </summary>
		private readonly object checklistAnterior;
		/// <summary>
		/// The code of the company picked in the constructor; the tests use it as filtroempresa for
		/// internal parameters and as the session's EmpresaCorrente.
		/// </summary>
		private readonly string empresa;

		public FunilHistoricoTests()
		{
			pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
			// Leftover FHT rows from an interrupted run are removed first, so counts and
			// single-row asserts start from a known state.
			Limpar();
			// A company is inserted only when the table is empty; otherwise an existing company is
			// reused untouched.
			empresaPropria = pb.ExecuteQuery("select 1 from empresas").Rows.Count == 0;
			if (empresaPropria)
				pb.ExecuteNonQuery("insert into empresas (codigo) values ('FHTEMP')");
			// Ordering by autoid with limit 1 picks the same company on every run. When the table
			// was empty, that company is FHTEMP.
			DataRow emp = pb.ExecuteQuery("select autoid, codigo from empresas order by autoid limit 1").Rows[0];
			empresa = Convert.ToString(emp["codigo"]);
			// Only the first configuration of that company by autoid is used, and the checklist
			// tests point its checklist columns at their own checklists.
			DataTable cfg = pb.ExecuteQuery("select autoid, checklistprocessovenda from configuracoesfunisvendas where empresaconfiguracao = @p0 order by autoid limit 1", emp["autoid"]);
			configuracaoPropria = cfg.Rows.Count == 0;
			// A missing configuration is created with just the company set, and Id reads back the
			// autoid that the returning clause yields.
			configuracao = configuracaoPropria ? Id("insert into configuracoesfunisvendas (empresaconfiguracao) values (" + emp["autoid"] + ") returning autoid")
				: Convert.ToInt32(cfg.Rows[0]["autoid"]);
			// A database null in an existing row comes back as DBNull.Value, which Dispose writes
			// back unchanged.
			checklistAnterior = configuracaoPropria ? null : cfg.Rows[0]["checklistprocessovenda"];
			// The boundary broker is built from a session DataSet with one SessionInfo row: admin
			// credentials, pt-BR culture and an empty Sufix.
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			boundary = new BrabevexBoundaryBroker(session);
			// Login comes before any boundary call. The funnel is seeded through pb afterwards and
			// does not depend on the session.
			boundary.Login();
			// observacao 'FHT' is the tag Limpar deletes by. The name, e-mail and nivelnegociacao
			// 'Q' are the values the read tests assert.
			funil = Id("insert into funisvendasempreendimentos (observacao, nome, email, nivelnegociacao) values ('FHT', 'FHT Maria Lima', 'maria@fht.com', 'Q') returning autoid");
		}

		public void Dispose()
		{
			// The boundary goes first. The remaining steps use only pb, which is disposed last.
			boundary.Dispose();
			// A configuration created here is deleted. An existing one gets its checklist back,
			// with a null previous value sent as DBNull.Value so the parameter becomes an SQL
			// null.
			if (configuracaoPropria)
				pb.ExecuteNonQuery("delete from configuracoesfunisvendas where autoid = @p0", configuracao);
			else
				pb.ExecuteNonQuery("update configuracoesfunisvendas set checklistprocessovenda = @p0 where autoid = @p1", checklistAnterior ?? DBNull.Value, configuracao);
			// The configuration is reset before Limpar runs, so it no longer points at the FHT
			// checklist that Limpar deletes.
			Limpar();
			// The company goes after its configuration, which referenced it.
			if (empresaPropria)
				pb.ExecuteNonQuery("delete from empresas where codigo = 'FHTEMP'");
			pb.Dispose();
		}

		/// <summary>
		/// Returns the first column of the first row as an int. It serves both insert … returning
		/// autoid and count or select queries; an empty result throws instead of giving a default.
		/// </summary>
		private int Id(string sql, params object[] args)
		{
			return Convert.ToInt32(pb.ExecuteQuery(sql, args).Rows[0][0]);
		}

		/// <summary>
		/// Deletes every row that tests tag with FHT text, children before their parents.
		/// </summary>
		private void Limpar()
		{
			// Order matters. Item evaluations go first, then funnels, which can point at
			// evaluations, then evaluations, item associations, checklists and items. Parameter
			// rows match when the value with semicolons stripped equals the role id, so both "57;"
			// and "57" become "57". User roles go before the role, and the responsible FHT-R goes
			// last.
			pb.ExecuteNonQuery("delete from avaliacoesitenschecklistsvendas where avaliacaochecklist in (select a.autoid from avaliacoeschecklistsvendas a join checklistsvendas c on c.autoid = a.checklist where c.descricao = 'FHT Checklist');" +
				"delete from funisvendasempreendimentos where observacao = 'FHT';" +
				"delete from avaliacoeschecklistsvendas where checklist in (select autoid from checklistsvendas where descricao = 'FHT Checklist');" +
				"delete from associacoeschecklistsitens where checklist in (select autoid from checklistsvendas where descricao = 'FHT Checklist');" +
				"delete from checklistsvendas where descricao = 'FHT Checklist'; delete from itenschecklistsvendas where descricao like 'FHT %';" +
				"delete from propostasvendasunidades where numerovendarm = 'FHT-RM';" +
				"delete from parametrosinternos where nomeparametro like 'PerfisEdicaoManutencaoCliente%' and replace(valor, ';', '') in (select autoid::text from brabevex_role where name = 'FHT perfil');" +
				"delete from brabevex_userrole where role in (select autoid from brabevex_role where name = 'FHT perfil'); delete from brabevex_role where name = 'FHT perfil';" +
				"delete from responsaveis where codigo = 'FHT-R'");
		}

		/// <summary>
		/// Builds the screen descriptor for a funnel-package class under menu frm:688 with FUNIL as
		/// root. Only the class name, placed at two positions, differs between the screen read and
		/// the search read.
		/// </summary>
		private static string[] Tela(string classe)
		{
			return new string[] { "", classe, "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", classe, "", "frm:688", FUNIL };
		}

		/// <summary>
		/// The boundary reports server errors as rows of an "Exception" table rather than throwing.
		/// Any such row fails the test with Description and DescCompl joined, and a null result
		/// passes through.
		/// </summary>
		private static DataSet SemExcecao(DataSet ret)
		{
			bool exc = ret != null && ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(exc, exc ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) + " " + Convert.ToString(ret.Tables["Exception"].Rows[0]["DescCompl"]) : "");
			return ret;
		}

		/// <summary>
		/// Reads the funnel tree through the given screen or search class, filtered by one field.
		/// The option array is the same one every search in this file passes.
		/// </summary>
		private DataSet Ler(string classe, string campo, object valor)
		{
			DataSet filters = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), campo, valor, filters);
			return SemExcecao(boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" }, new string[] { FUNIL, "0", FUNIL_ENTIDADE }, Tela(classe), "", null));
		}

		/// <summary>
		/// Runs a named server operation of the funnel with idProposta as its one parameter and
		/// returns its answer as a boolean. Operation 0 is used where no proposal is involved.
		/// </summary>
		private bool Pode(string operacao, int idProposta)
		{
			BrabevexHashTable par = new BrabevexHashTable();
			par["idProposta"] = idProposta;
			DataSet ret = SemExcecao(boundary.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(par, pb.Thread),
				new string[] { FUNIL, "0", operacao }, Tela("FrmConsultaHistoricoInteressados")));
			// Convert.ToBoolean makes a non-boolean answer fail the test instead of being read as
			// false.
			return Convert.ToBoolean(BrabevexRemoteMethod.GetReturnedValue(ret, pb.Thread));
		}

		[Fact]
		public void TheHistoryScreenReadsAFunnelAndSavesAFieldEdited()
		{
			// The tree read through the history screen holds the funnel row under FUNIL, with the
			// seeded values.
			DataSet tree = Ler("FrmConsultaHistoricoInteressados", "AutoId", funil);
			DataRow linha = tree.Tables[FUNIL].Rows[0];
			Assert.Equal("FHT Maria Lima", linha["Nome"]);
			Assert.Equal("Q", linha["NivelNegociacao"]);

			// The tree is sent back without the CustomValue table that the read returned.
			tree.Tables.Remove("CustomValue");
			// Every row of every table gets BrabevexObj_Ev, with the column added as short where
			// it is missing, and is set to 0. Only the funnel row then gets 2, after its e-mail is
			// changed.
			foreach (DataTable tabela in tree.Tables)
			{
				if (!tabela.Columns.Contains("BrabevexObj_Ev"))
					tabela.Columns.Add("BrabevexObj_Ev", typeof(short));
				foreach (DataRow r in tabela.Rows)
					r["BrabevexObj_Ev"] = (short)0;
			}
			linha["Email"] = "maria.lima@fht.com";
			linha["BrabevexObj_Ev"] = (short)2;
			SemExcecao(boundary.UpdateObjectTree(tree, new string[] { FUNIL, "0", FUNIL, "0" }, Tela("FrmConsultaHistoricoInteressados"), "", null));
			// The saved e-mail is checked straight in the table, not through another boundary
			// read.
			Assert.Equal("maria.lima@fht.com", pb.ExecuteQuery("select email from funisvendasempreendimentos where autoid = @p0", funil).Rows[0][0]);
		}

		[Fact]
		public void ItsSearchListsTheFunnelsOfTheNameTyped()
		{
			// "FHT Maria" finds a funnel whose stored name is longer, so the search matches the
			// start of a name. A name no funnel has gives zero rows, not an exception.
			Assert.Contains(Ler("SelPesquisaConsultaHistorico", "Nome", "FHT Maria").Tables[FUNIL].Select(), r => Convert.ToInt32(r["AutoId"]) == funil);
			Assert.Empty(Ler("SelPesquisaConsultaHistorico", "Nome", "FHT Ninguém").Tables[FUNIL].Rows);
		}

		/// <summary>Alterar on the screen asks these: only the company's sales/credit editing profiles, sales only while the proposal is not in RM.</summary>
		[Fact]
		public void EditingNeedsAnEditingProfileOfTheCompanyAndSalesANonIntegratedProposal()
		{
			// With no editing profile linked to admin, both checks are false, even for proposal 0.
			Assert.False(Pode("EhPerfilEdicaoCredito3408", 0));
			Assert.False(Pode("EhPerfilEdicaoVendas3407", 0));
			int perfil = Id("insert into brabevex_role (name) values ('FHT perfil') returning autoid");
			// The profile reaches admin through a responsible linked to admin's user. One is
			// created, tagged FHT-R for Limpar, only when none exists.
			if (pb.ExecuteQuery("select 1 from responsaveis r join brabevex_user u on u.autoid = r.usuario where lower(u.userid) = 'admin'").Rows.Count == 0)
				pb.ExecuteNonQuery("insert into responsaveis (codigo, nome, usuario) select 'FHT-R', 'FHT Responsável', autoid from brabevex_user where userid = 'admin'");
			// Links the earliest of admin's responsibles to the new role through
			// brabevex_userrole.
			pb.ExecuteNonQuery("insert into brabevex_userrole (userrole, role) select r.usuario, @p0 from responsaveis r join brabevex_user u on u.autoid = r.usuario " +
				"where lower(u.userid) = 'admin' order by r.autoid limit 1", perfil);
			// The sales parameter stores the role id with a trailing semicolon. The credit
			// parameter at 157 stores it bare, and both forms are accepted.
			pb.ExecuteNonQuery("insert into parametrosinternos (nomeparametro, filtroempresa, valor) values ('PerfisEdicaoManutencaoClienteVenda', @p0, @p1)", empresa, perfil + ";");
			// The sales check turns true while credit stays false, because each check reads only
			// its own parameter name.
			Assert.True(Pode("EhPerfilEdicaoVendas3407", 0));
			Assert.False(Pode("EhPerfilEdicaoCredito3408", 0));
			// A proposal with numerovendarm set. The same profile gets false for it on the sales
			// check.
			int integrada = Id("insert into propostasvendasunidades (numerovendarm) values ('FHT-RM') returning autoid");
			Assert.False(Pode("EhPerfilEdicaoVendas3407", integrada));
			pb.ExecuteNonQuery("insert into parametrosinternos (nomeparametro, filtroempresa, valor) values ('PerfisEdicaoManutencaoClienteCredito', @p0, @p1)", empresa, perfil.ToString());
			// The credit check needs no proposal state, so proposal 0 is enough once its parameter
			// exists.
			Assert.True(Pode("EhPerfilEdicaoCredito3408", 0));
		}

		/// <summary>The screen's broker checks: the session's responsible is a broker (3317) and that broker's id (3318).</summary>
		[Fact]
		public void TheResponsibleOfTheSessionIsABrokerOnlyWhenLinkedToACommercialAgent()
		{
			// Same guarantee as in the editing test: admin gets a responsible only when it lacks
			// one.
			if (pb.ExecuteQuery("select 1 from responsaveis r join brabevex_user u on u.autoid = r.usuario where lower(u.userid) = 'admin'").Rows.Count == 0)
				pb.ExecuteNonQuery("insert into responsaveis (codigo, nome, usuario) select 'FHT-R', 'FHT Responsável', autoid from brabevex_user where userid = 'admin'");
			// The responsible's current agent is kept so the finally block can put it back, even
			// when it is null.
			DataRow responsavel = pb.ExecuteQuery("select r.autoid, r.agentecomercialrelacionado from responsaveis r join brabevex_user u on u.autoid = r.usuario " +
				"where lower(u.userid) = 'admin' order by r.autoid limit 1").Rows[0];
			int corretor = Id("insert into agentescomerciais (codigo, descricao, ativo) values ('FHT-C', 'FHT Corretor', true) returning autoid");
			try
			{
				// Without a linked commercial agent, the session's responsible is not a broker.
				pb.ExecuteNonQuery("update responsaveis set agentecomercialrelacionado = null where autoid = @p0", responsavel["autoid"]);
				Assert.False(Pode("ResponsavelLogadoCorretorComum3317", 0));
				pb.ExecuteNonQuery("update responsaveis set agentecomercialrelacionado = @p0 where autoid = @p1", corretor, responsavel["autoid"]);
				Assert.True(Pode("ResponsavelLogadoCorretorComum3317", 0));
				DataSet ret = SemExcecao(boundary.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(new BrabevexHashTable(), pb.Thread),
					new string[] { FUNIL, "0", "ObterIdAgenteResponsavelLogado3318" }, Tela("FrmConsultaHistoricoInteressados")));
				// Operation 3318 answers with the agent's autoid, not the responsible's.
				Assert.Equal(corretor, Convert.ToInt32(BrabevexRemoteMethod.GetReturnedValue(ret, pb.Thread)));
			}
			finally
			{
				// Limpar does not touch commercial agents, so the agent is restored and deleted
				// here.
				pb.ExecuteNonQuery("update responsaveis set agentecomercialrelacionado = @p0 where autoid = @p1", responsavel["agentecomercialrelacionado"], responsavel["autoid"]);
				pb.ExecuteNonQuery("delete from agentescomerciais where codigo = 'FHT-C'");
			}
		}

		/// <summary>A funnel opened on 099 (phase CV) gets the evaluation of the configuration's sale checklist, with its items, once.</summary>
		[Fact]
		public void TheSaleChecklistScreenCreatesTheFunnelsEvaluationOfTheConfiguredChecklistOnce()
		{
			// One checklist with one item at sequencial 1; the configuration then points its sale
			// checklist at it.
			int checklist = Id("insert into checklistsvendas (descricao) values ('FHT Checklist') returning autoid");
			int item = Id("insert into itenschecklistsvendas (descricao) values ('FHT Contrato assinado') returning autoid");
			pb.ExecuteNonQuery("insert into associacoeschecklistsitens (checklist, itemchecklist, sequencial) values (@p0, @p1, 1)", checklist, item);
			pb.ExecuteNonQuery("update configuracoesfunisvendas set checklistprocessovenda = @p0 where autoid = @p1", checklist, configuracao);

			// Reading through FrmChecklistVendaImobiliaria is what creates the evaluation. Nothing
			// is inserted into avaliacoeschecklistsvendas by the test.
			DataRow linha = Ler("FrmChecklistVendaImobiliaria", "AutoId", funil).Tables[FUNIL].Rows[0];
			// CheckListProcessoVenda holds the evaluation's autoid, not the checklist's.
			int avaliacao = Convert.ToInt32(linha["CheckListProcessoVenda"]);
			Assert.Equal(checklist, Id("select checklist from avaliacoeschecklistsvendas where autoid = @p0", avaliacao));
			// The checklist's single item is copied into the evaluation as one item row.
			Assert.Equal(item, Id("select itemchecklist from avaliacoesitenschecklistsvendas where avaliacaochecklist = @p0", avaliacao));
			// A second read returns the same evaluation, and the count below proves that no second
			// one was made.
			Assert.Equal(avaliacao, Convert.ToInt32(Ler("FrmChecklistVendaImobiliaria", "AutoId", funil).Tables[FUNIL].Rows[0]["CheckListProcessoVenda"]));
			Assert.Equal(1, Id("select count(*) from avaliacoeschecklistsvendas where checklist = @p0", checklist));
		}

		/// <summary>168 (phase VL) makes the unit release evaluation; with no checklist of the phase configured the funnel keeps none.</summary>
		[Fact]
		public void TheUnitReleaseScreenMakesItsEvaluationOnlyWhenThePhaseHasAConfiguredChecklist()
		{
			// Before the configuration names a release checklist, the read leaves
			// CheckListLiberacaoUnidade null.
			Assert.Equal(DBNull.Value, Ler("FrmVistoriaLiberacaoUnidadeImobil", "AutoId", funil).Tables[FUNIL].Rows[0]["CheckListLiberacaoUnidade"]);
			int checklist = Id("insert into checklistsvendas (descricao) values ('FHT Checklist') returning autoid");
			// The previous value is kept so the finally block can restore it; the evaluation and
			// the checklist are removed by Limpar in Dispose.
			object anterior = pb.ExecuteQuery("select checklistliberacaounidade from configuracoesfunisvendas where autoid = @p0", configuracao).Rows[0][0];
			pb.ExecuteNonQuery("update configuracoesfunisvendas set checklistliberacaounidade = @p0 where autoid = @p1", checklist, configuracao);
			try
			{
				// Once the phase has a checklist, the same read returns a new evaluation that
				// points at it.
				int avaliacao = Convert.ToInt32(Ler("FrmVistoriaLiberacaoUnidadeImobil", "AutoId", funil).Tables[FUNIL].Rows[0]["CheckListLiberacaoUnidade"]);
				Assert.Equal(checklist, Id("select checklist from avaliacoeschecklistsvendas where autoid = @p0", avaliacao));
			}
			finally
			{
				pb.ExecuteNonQuery("update configuracoesfunisvendas set checklistliberacaounidade = @p0 where autoid = @p1", anterior, configuracao);
			}
		}

		/// <summary>SelFaseFunilVenda (the phase fields' search of 019 and 102) lists the phases by description.</summary>
		[Fact]
		public void ThePhaseSearchListsThePhasesOfTheDescriptionTyped()
		{
			DataSet filters = BrabevexFilter.MountSet();
			// The description filter takes a pattern. "Vistoria%" matches descriptions starting
			// with Vistoria.
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), "Descricao", "Vistoria%", filters);
			DataSet ret = SemExcecao(boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" },
				new string[] { "FaseFunilVenda", "0", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FaseFunilVenda" },
				new string[] { "", "FrmFaseFunilVenda", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "SelFaseFunilVenda", "", "frm:5141", "" }, "", null));
			List<string> codigos = new List<string>();
			foreach (DataRow r in ret.Tables["FaseFunilVenda"].Rows)
				codigos.Add(Convert.ToString(r["Codigo"]));
			// Sorting makes the assert independent of server order. Exactly these three phase
			// codes must match in the existing data.
			codigos.Sort();
			Assert.Equal(new[] { "VC", "VCC", "VL" }, codigos.ToArray());
		}

		/// <summary>FrmPais (frm:1121), the funnel's country lookup, saves a country the search SelPais then lists by name; the funnel keeps it as PaisOrigem.</summary>
		[Fact]
		public void ACountrySavedOnItsFormIsFoundByItsSearchAndKeptByTheFunnel()
		{
			// The form and its search share class, namespace and menu, and differ only in the
			// class at the fourth position.
			string[] frm = { "", "FrmPais", "PelsaZa.OfficeManager.Fronteira", "FrmPais", "", "frm:1121", "" };
			string[] sel = { "", "FrmPais", "PelsaZa.OfficeManager.Fronteira", "SelPais", "", "frm:1121", "" };
			string[] raiz = { "Pais", "0", "PelsaZa.OfficeManager.Entidade.Pais" };
			try
			{
				// MountObjectTree gives an empty Pais tree whose table supplies the new row's
				// columns.
				DataSet tree = SemExcecao(boundary.MountObjectTree(raiz, frm, null));
				DataRow linha = tree.Tables["Pais"].NewRow();
				linha["Codigo"] = "FHT";
				linha["Nome"] = "FHT Terra Nova";
				tree.Tables["Pais"].Rows.Add(linha);
				// The event column is added only if the mounted tree lacks it. The insert event
				// marks the row as new.
				if (!tree.Tables["Pais"].Columns.Contains("BrabevexObj_Ev"))
					tree.Tables["Pais"].Columns.Add("BrabevexObj_Ev", typeof(short));
				linha["BrabevexObj_Ev"] = (short)Brabevex.Event.TELOSOBJECT_EVENT_TYPE.TELOSINSERT;
				SemExcecao(boundary.UpdateObjectTree(tree, new string[] { "Pais", "0", "Pais", "0" }, frm, "", null));
				DataSet filters = BrabevexFilter.MountSet();
				BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), "Nome", "FHT Terra%", filters);
				// Assert.Single requires exactly one country whose name starts with "FHT Terra",
				// the one just saved.
				DataRow achado = Assert.Single(SemExcecao(boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" }, raiz, sel, "", null)).Tables["Pais"].Select());
				Assert.Equal("FHT", achado["Codigo"]);
				// The funnel is pointed at the country directly in SQL, and the history read must
				// return that autoid as PaisOrigem.
				pb.ExecuteNonQuery("update funisvendasempreendimentos set paisorigem = @p0 where autoid = @p1", achado["AutoId"], funil);
				Assert.Equal(achado["AutoId"], Ler("FrmConsultaHistoricoInteressados", "AutoId", funil).Tables[FUNIL].Rows[0]["PaisOrigem"]);
			}
			finally
			{
				// The funnel's reference is cleared before the country is deleted.
				pb.ExecuteNonQuery("update funisvendasempreendimentos set paisorigem = null where autoid = @p0; delete from paises where codigo = 'FHT'", funil);
			}
		}

		/// <summary>From its menu row the screen opens (its search first) and shows the funnel picked.</summary>
		[Fact]
		public void FromTheMenuTheScreenShowsTheFunnelPicked()
		{
			Brabevex.Client.Context.BrabevexThreadContext thread = Logado();
			// The form opened is the one that menu row 688 names in brabevex_level, not a class
			// chosen by the test.
			DataRow menu = pb.ExecuteQuery("select namespace, classname from brabevex_level where code = 688").Rows[0];
			// A profession linked to the funnel lets the test check that a looked-up field shows
			// its name.
			int profissao = Id("insert into profissoes (nome) values ('FHT Engenheira') returning autoid");
			pb.ExecuteNonQuery("update funisvendasempreendimentos set profissao = @p0 where autoid = @p1", profissao, funil);
			Brabevex.Client.Presentation.Forms.IFrmBrabevex aberta = null;
			// Responder cancels the search box that opens first and records its class name.
			List<string> modais = Responder(delegate { Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE",
				Convert.ToString(menu["namespace"]), Convert.ToString(menu["classname"])), ref aberta, "", 0, thread); });
			Assert.Contains("SelPesquisaConsultaHistorico", modais);
			// The menu row must resolve to exactly this form type.
			PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira.FrmConsultaHistoricoInteressados frm =
				Assert.IsType<PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira.FrmConsultaHistoricoInteressados>(aberta);
			try
			{
				frm.Show();
				DataSet filtro = BrabevexFilter.MountSet();
				BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtro), "AutoId", funil, filtro);
				// LoadObject is non-public on BrabevexEntryForm, so it is invoked by reflection on
				// FormCompon with an AutoId filter.
				typeof(Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm).GetMethod("LoadObject", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
					null, new Type[] { typeof(DataSet) }, null).Invoke(frm.FormCompon, new object[] { filtro });
				// The thread's exception number must stay 0 after loading.
				Assert.Equal(0, thread.Exception.Number);
				Assert.Equal("FHT Maria Lima", Campo(frm, "cpoNome").Text);
				Assert.Equal("maria@fht.com", Campo(frm, "cpoEmail").Text);
				// The profession field shows the profession's name, not its autoid.
				Assert.Equal("FHT Engenheira", Campo(frm, "cpoProfissao").Text);
			}
			finally
			{
				frm.Close();
				pb.ExecuteNonQuery("update funisvendasempreendimentos set profissao = null where autoid = @p0; delete from profissoes where autoid = @p1", funil, profissao);
			}
		}

		/// <summary>FrmProponenteFunilVenda (frm:5139) as 116's co-applicants grid N opens it: the person typed there comes back as the grid's new row.</summary>
		[Fact]
		public void TheCoApplicantRowFormHandsThePersonTypedBackToTheFunnelsGrid()
		{
			// The person's autoid is what the row form gets typed and what the grid must show.
			int pessoa = Id("insert into pessoas (nome) values ('FHT Pedro Alves') returning autoid");
			try
			{
				Brabevex.Client.Context.BrabevexThreadContext thread = Logado();
				Brabevex.Client.Presentation.Forms.IFrmBrabevex aberta = null;
				Responder(delegate { Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE",
					"PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmFunilVendaEmpreendimento"), ref aberta, "", 0, thread); });
				PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira.FrmFunilVendaEmpreendimento frm =
					Assert.IsType<PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira.FrmFunilVendaEmpreendimento>(aberta);
				try
				{
					frm.Show();
					DataSet filtro = BrabevexFilter.MountSet();
					BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtro), "AutoId", funil, filtro);
					typeof(Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm).GetMethod("LoadObject", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
						null, new Type[] { typeof(DataSet) }, null).Invoke(frm.FormCompon, new object[] { filtro });
					// Edit mode comes first, so the grid's New button can add a row.
					frm.btnBrabevexEdit_Click(null, EventArgs.Empty);
					// aberto makes sure the row form is filled and closed only once, even if later
					// ticks still see it.
					bool aberto = false;
					// The WinForms timer ticks on the UI message loop, which the modal row form
					// keeps pumping while dgProponentes_New_Click blocks.
					using (Timer timer = new Timer { Interval = 200 })
					{
						timer.Tick += delegate
						{
							// OpenForms is copied first because closing or cancelling forms during
							// the loop changes the collection.
							foreach (Form form in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
							{
								PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira.FrmProponenteFunilVenda linha = form as PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira.FrmProponenteFunilVenda;
								if (linha != null && linha.Visible && !aberto)
								{
									aberto = true;
									timer.Stop();
									// Typing alone is not enough. The private
									// componPessoaProponente control is read by reflection and
									// validated with the same id before the form closes.
									Campo(linha, "cpoPessoaProponente").Text = pessoa.ToString();
									((Brabevex.Client.Component.Atomics.BrabevexUserObject)linha.GetType().GetField("componPessoaProponente",
										System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(linha)).Validate(pessoa.ToString());
									linha.btnBrabevexClose_Click(null, EventArgs.Empty);
								}
								else if (form.Modal && linha == null)
									form.DialogResult = DialogResult.Cancel;
							}
						};
						timer.Start();
						frm.dgProponentes_New_Click(null, EventArgs.Empty);
					}
					// aberto false here means the row form never showed.
					Assert.True(aberto);
					// The grid is a ListView found by name anywhere in the form. It must have one
					// row, with the person's id in one of its cells.
					ListView grade = (ListView)frm.Controls.Find("dgProponentes", true)[0];
					Assert.Single(grade.Items);
					List<string> celulas = new List<string>();
					foreach (ListViewItem.ListViewSubItem celula in grade.Items[0].SubItems)
						celulas.Add(celula.Text);
					Assert.Contains(pessoa.ToString(), celulas);
				}
				finally
				{
					frm.Close();
				}
			}
			finally
			{
				// The same @p0 serves both statements: the co-applicant row and then the person.
				pb.ExecuteNonQuery("delete from proponentesfunisvendas where pessoaproponente = @p0; delete from pessoas where autoid = @p0", pessoa);
			}
		}

		/// <summary>102's search from its menu row finds a funnel by the CPF typed on its prospect (as it does by the prospect's name, phone and e-mail): it read the funnel's and co-applicant's alone.</summary>
		[Fact]
		public void ItsSearchFindsAFunnelByTheCpfOfItsProspect()
		{
			// A CTE inserts a prospect with a formatted CPF and a funnel pointing at it. The
			// number 991001 lets the finally block find that funnel.
			pb.ExecuteNonQuery("with p as (insert into prospeccoes (nome, cnp) values ('FHT Paula Prospect', '111.222.333-96') returning autoid) " +
				"insert into funisvendasempreendimentos (observacao, numero, prospeccaofunil) select 'FHT', 991001, autoid from p");
			// The listing is captured inside the callback and asserted only after the finally
			// block has removed the rows.
			string achados = "";
			try
			{
				Brabevex.Client.Presentation.Forms.IFrmBrabevex aberta = null;
				ResponderBusca(delegate { Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE",
					"PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmConsultaHistoricoInteressados"), ref aberta, "", 688, Logado()); }, busca =>
				{
					// Only digits are typed, yet the listing must show the formatted CPF, so the
					// search matches the stored value without its punctuation.
					Digitar(busca, "CNP=11122233396");
					// RegistroTeste.Responder is named in full because the private Responder below
					// hides the one from the static using.
					RegistroTeste.Responder(delegate { ((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick(); });
					achados = Textos(busca);
					busca.GetType().GetMethod("btnBrabevexClose_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
				});
				((Form)aberta).Close();
			}
			finally
			{
				pb.ExecuteNonQuery("delete from funisvendasempreendimentos where numero = 991001; delete from prospeccoes where nome = 'FHT Paula Prospect'");
			}
			Assert.Contains("FHT Paula Prospect", achados);
			Assert.Contains("111.222.333-96", achados);
		}

		/// <summary>087 from its menu row shows the funnel's notes and registers the one typed on save, as the other funnel screens do (its server
		/// gave the Relato tab nothing: the notes of the earlier steps were not shown and the note typed there was dropped).</summary>
		[Fact]
		public void AgendamentoVisitaShowsTheFunnelsNotesAndRegistersTheOneTyped()
		{
			// Fills the funnel fields the visit screen loads, links a store, media and region
			// created here, and adds a scheduled visit and an earlier note by admin's responsible.
			pb.ExecuteNonQuery("insert into lojasvendasempreendimentos (codigo, descricao) values ('FHT1', 'FHT Loja'); insert into midiasvendas (descricao) values ('FHT Midia');" +
				"insert into regioesinteressecompra (descricao) values ('FHT Regiao'); update funisvendasempreendimentos set numero = 991087, dataregistro = current_date, horaregistro = '10:00', " +
				"telefonecelular = '31999990087', rendacliente = 1000, rendacomplementarcliente = 0, saldofgts = 0, valorsinalentrada = 0, atendente = (select autoid from responsaveis where codigo = 'admin'), " +
				"loja = (select autoid from lojasvendasempreendimentos where codigo = 'FHT1'), midia = (select autoid from midiasvendas where descricao = 'FHT Midia'), " +
				"regiaointeresse = (select autoid from regioesinteressecompra where descricao = 'FHT Regiao') where autoid = @p0;" +
				"insert into agendamentosvendasatendimentos (funilvenda, tipoagendamento, dataagendamento, horaagendamento) values (@p0, 'VS', '2031-03-04', '10:00');" +
				"insert into relatosfunisvendas (funilrelato, relatorresponsavel, datarelato, horarelato, conteudorelato) select @p0, autoid, current_date, '09:00', 'FHT nota da visita' from responsaveis where codigo = 'admin'", funil);
			try
			{
				// Opens menu 671's screen through its search and picks the funnel by name.
				Form tela = AbrirNaBusca(Logado(), "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAgendamentoVisita", 671, "Nome=FHT Maria Lima");
				try
				{
					tela.Show();
					// The summary shows the note that was inserted before the screen opened.
					Assert.Contains("FHT nota da visita", Campo(tela, "cpoSumarioRelato").Text);
					// Edit and Save must open no box; any box name returned fails Assert.Empty.
					Assert.Empty(RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexEdit_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }));
					Digitar(tela, "InsercaoRelato=FHT nota do agendamento");
					Assert.Empty(RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }));
				}
				finally
				{
					tela.Close();
				}
				// Counted after the screen closes: exactly one note with the text typed.
				Assert.Equal(1, Id("select count(*) from relatosfunisvendas where funilrelato = @p0 and conteudorelato = 'FHT nota do agendamento'", funil));
			}
			finally
			{
				pb.ExecuteNonQuery("delete from relatosfunisvendas where funilrelato = @p0; delete from agendamentosvendasatendimentos where funilvenda = @p0; delete from lojasvendasempreendimentos where codigo = 'FHT1';" +
					"delete from midiasvendas where descricao = 'FHT Midia'; delete from regioesinteressecompra where descricao = 'FHT Regiao'", funil);
			}
		}

		/// <summary>196's analytic view names the broker and channel of a hot negotiation (the populator reads their names under the funnel's columns): it showed their ids.</summary>
		[Fact]
		public void FunilVendasAnalyticViewNamesTheBrokerAndChannelOfANegotiation()
		{
			((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = empresa;
			// Seeds a channel, a broker and a store linked to the funnel, plus one phase record of
			// phase GC dated inside the period the report covers.
			pb.ExecuteNonQuery("insert into canaisatendimentos (descricao) values ('FHT Canal'); insert into agentescomerciais (codigo, descricao, ativo) values ('FHT-C', 'FHT Corretor', true);" +
				"insert into lojasvendasempreendimentos (codigo, descricao) values ('FHT1', 'FHT Loja'); update funisvendasempreendimentos set canal = (select autoid from canaisatendimentos where descricao = 'FHT Canal'), " +
				"corretor = (select autoid from agentescomerciais where codigo = 'FHT-C'), loja = (select autoid from lojasvendasempreendimentos where codigo = 'FHT1') where autoid = @p0;" +
				"insert into registrosfasesfunisvendas (funilvendaregistro, faseregistro, dataregistro) select @p0, autoid, '2034-06-10' from fasesfunisvendas where codigo = 'GC'", funil);
			try
			{
				// The report covers the month holding that record, grouped by criterion "CN". Of
				// the arguments, only the period, "CN" and the indicator name are tied to the
				// seeded data.
				DataSet set = new PelsaZa.SGE.CarteiraClientes.FunilVendas.RelatoriosSv.RptFunilVendasSv(pb).Gerar(new DateTime(2034, 6, 1), new DateTime(2034, 6, 30), 0, "T", 0, 0, 0, 0, "CN", "A", "QuantidadeNegociacoesQuentesAtivas");
				// Exactly one result row, and its columns carry the channel's and broker's names.
				DataRow linha = Assert.Single(set.Tables["Result"].Select());
				Assert.Equal("FHT Canal", linha["NomeCriterio"]);
				Assert.Equal("FHT Corretor", linha["Corretor"]);
				Assert.Equal("FHT Maria Lima", linha["Nome"]);
			}
			finally
			{
				// Phase records go first, then the funnel's references are cleared, and only then
				// are the referenced rows deleted.
				pb.ExecuteNonQuery("delete from registrosfasesfunisvendas where funilvendaregistro = @p0; update funisvendasempreendimentos set canal = null, corretor = null, loja = null where autoid = @p0;" +
					"delete from canaisatendimentos where descricao = 'FHT Canal'; delete from agentescomerciais where codigo = 'FHT-C'; delete from lojasvendasempreendimentos where codigo = 'FHT1'", funil);
			}
		}

		/// <summary>
		/// 128 from its menu row: its search (094's SelPesquisaPosVenda, credit phases ticked) lists the funnel of the broker typed in such a phase;
		/// Edit, the dates and note typed are saved, an emptied required value is refused with its label, and Delete removes the funnel.
		/// </summary>
		[Fact]
		public void MatriculaImobiliariaEditsAndDeletesTheFunnelItsSearchLists()
		{
			// Two funnels of the same broker, one in phase AS and one in phase CT, named after
			// their phase so each can be found.
			pb.ExecuteNonQuery("insert into agentescomerciais (codigo, descricao, ativo) values ('FHT-C', 'FHT Corretor', true);" +
				"insert into funisvendasempreendimentos (observacao, nome, corretor, faseatualfunil) select 'FHT', 'FHT ' || f.codigo, a.autoid, f.autoid from agentescomerciais a, fasesfunisvendas f " +
				"where a.codigo = 'FHT-C' and f.codigo in ('AS', 'CT')");
			// The AS funnel is the one the screen edits and then deletes.
			int matricula = Id("select autoid from funisvendasempreendimentos where nome = 'FHT AS'");
			try
			{
				Brabevex.Client.Context.BrabevexThreadContext thread = Logado();
				Brabevex.Client.Presentation.Forms.IFrmBrabevex aberta = null;
				string lista = "";
				ResponderBusca(delegate { Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE",
					"PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmMatriculaImobiliaria"), ref aberta, "", 697, thread); }, busca =>
				{
					Digitar(busca, "Corretor=FHT-C");
					((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick();
					lista = Textos(busca);
					((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick();
					if (busca.Visible)
						busca.GetType().GetMethod("btnBrabevexClose_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
				});
				// the broker's funnel in a credit phase only (the box and its own Corretor column name the broker once each)
				Assert.Equal(1, lista.Split(new string[] { "FHT-C" }, StringSplitOptions.None).Length - 2);
				Form tela = Assert.IsAssignableFrom<Form>(aberta);
				try
				{
					tela.Show();
					// clicar invokes a button handler by reflection and asserts that it opened no
					// box.
					Action<string> clicar = botao => Assert.Empty(RegistroTeste.Responder(delegate { tela.GetType().GetMethod(botao).Invoke(tela, new object[] { null, EventArgs.Empty }); }));
					clicar("btnBrabevexEdit_Click");
					// The date is typed in the current culture's short format, and the table must
					// hold that date.
					Digitar(tela, "DataCertidaoMatricula=" + new DateTime(2031, 4, 5).ToShortDateString());
					Digitar(tela, "InsercaoRelato=FHT certidão pedida");
					clicar("btnBrabevexSave_Click");
					Assert.Equal(new DateTime(2031, 4, 5), pb.ExecuteQuery("select datacertidaomatricula from funisvendasempreendimentos where autoid = @p0", matricula).Rows[0][0]);
					// Only the note typed on save exists for that funnel.
					Assert.Equal(1, Id("select count(*) from relatosfunisvendas where funilrelato = @p0", matricula));
					clicar("btnBrabevexEdit_Click");
					// Emptying the value makes Save show exactly one box whose text names the
					// field's label.
					Digitar(tela, "ValorLiberadoConfissao=");
					Assert.Contains("Valor Liberado Confissao", Assert.Single(RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); })));
					// Undo drops the refused edit before Delete, whose confirmation is answered
					// Yes.
					clicar("btnBrabevexUndo_Click");
					RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexDelete_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }, null, DialogResult.Yes);
				}
				finally
				{
					tela.Close();
				}
				// The deleted funnel is gone from the table.
				Assert.Equal(0, Id("select count(*) from funisvendasempreendimentos where autoid = @p0", matricula));
			}
			finally
			{
				pb.ExecuteNonQuery("delete from relatosfunisvendas where funilrelato = @p0; delete from funisvendasempreendimentos where nome in ('FHT AS', 'FHT CT'); delete from agentescomerciais where codigo = 'FHT-C'", matricula);
			}
		}

		/// <summary>116 from its menu row: the CPF and street typed on a new funnel show on 087 (menu 671), as every other funnel screen and the
		/// CPF searches read them (CNP, EnderecoLogradouro); 116 saved them under CPF/Logradouro, which nothing else reads.</summary>
		[Fact]
		public void TheCpfAndStreetTypedOn116ShowOnTheOtherFunnelScreens()
		{
			pb.ExecuteNonQuery("update funisvendasempreendimentos set numero = 991116 where autoid = @p0", funil);
			// The entry form is opened on menu 694 through FunilRevisaoTests.Abrir.
			Form tela = FunilRevisaoTests.Abrir("FrmFunilVendaEmpreendimento", 694);
			try
			{
				tela.Show();
				RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexNew_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); });
				// Observacao FHT tags the new funnel for Limpar. Entries without "=" get 1000, so
				// "SaldoFGTS" becomes "SaldoFGTS=1000".
				foreach (string campo in new string[] { "Observacao=FHT", "Nome=FHT Rita Souza", "CPF=111.222.333-96", "Logradouro=Rua FHT das Acácias", "RendaCliente",
					"RendaClienteApurada", "RendaComplementarCliente", "RendaComprovadaCEFCliente", "RendaComprovadaCliente", "SaldoFGTS", "ValorCEFSimulado", "ValorParcela",
					"ValorFinanciamento", "ValorImovelSimulado", "ValorParcelaSimulado", "ValorSubsidio", "ValorSinalEntrada", "ValorAvaliacao" })
					Digitar(tela, campo.Contains("=") ? campo : campo + "=1000");
				Assert.Empty(RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }));
			}
			finally
			{
				tela.Close();
			}
			// The visit screen finds the new funnel by name and must show the CPF and street typed
			// on the entry form.
			Form visita = AbrirNaBusca(Logado(), "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAgendamentoVisita", 671, "Nome=FHT Rita Souza");
			try
			{
				visita.Show();
				Assert.Equal("111.222.333-96", Campo(visita, "cpoCNP").Text);
				Assert.Equal("Rua FHT das Acácias", Campo(visita, "cpoEnderecoLogradouro").Text);
			}
			finally
			{
				visita.Close();
			}
		}

		/// <summary>147 from its menu row lists a contract's contracted services by the service's name (Serviço/Taxa): the column had no entity, and
		/// loading such a proposal showed "Column 'ServicoContratado' does not belong to table ContratacaoServicoCarteira".</summary>
		[Fact]
		public void ThePropostaScreenListsTheContractsServicesByName()
		{
			// numerovendarm 'FHT-RM' lets Limpar delete the proposal; its contracted service rows
			// are removed in the finally block.
			int proposta = Id("insert into propostasvendasunidades (numero, numerovendarm) values (991147, 'FHT-RM') returning autoid");
			pb.ExecuteNonQuery("insert into servicoscarteiraclientes (codigo, descricao) values ('FHT1', 'FHT Taxa de cessão');" +
				"insert into contratacoesservicoscarteira (contrato, servicocontratado, datapedido, sequencial, valor) select @p0, autoid, '2031-02-03', 1, 150 from servicoscarteiraclientes where codigo = 'FHT1'", proposta);
			try
			{
				Form tela = AbrirNaBusca(Logado(), "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmPropostaVendaUnidade", 758, "Numero=991147");
				try
				{
					// The services grid's text must include the service's description.
					Assert.Contains("FHT Taxa de cessão", Textos(Campo(tela, "dgServicosContratados")));
				}
				finally
				{
					tela.Close();
				}
			}
			finally
			{
				pb.ExecuteNonQuery("delete from contratacoesservicoscarteira where contrato = @p0; delete from servicoscarteiraclientes where codigo = 'FHT1'", proposta);
			}
		}

		/// <summary>
		/// Reads a private instance field by name. A missing field throws a NullReferenceException
		/// instead of returning null.
		/// </summary>
		private static Control Campo(object frm, string nome)
		{
			return (Control)frm.GetType().GetField(nome, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm);
		}

		/// <summary>Runs action while a timer cancels every modal box it opens (the form's search at level 0), keeping their names.</summary>
		private static List<string> Responder(Action action)
		{
			// Names are added on every tick that finds a modal box. A box is cancelled on the
			// first tick that sees it, so each name normally appears once.
			List<string> abertas = new List<string>();
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += delegate
				{
					// OpenForms is copied because cancelling closes forms while the loop runs.
					foreach (Form form in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
						if (form.Modal)
						{
							abertas.Add(form.GetType().Name);
							form.DialogResult = DialogResult.Cancel;
						}
				};
				timer.Start();
				// The action runs on the UI thread. The timer only ticks while some modal loop
				// pumps messages, and it is disposed once the action returns.
				action();
			}
			return abertas;
		}
	}
}
