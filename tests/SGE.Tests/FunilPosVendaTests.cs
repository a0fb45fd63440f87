/*
 * Exercises the funnel's after-sale screens and their server classes end to end. Tests either open
 * screens through the menu, post an object tree through a boundary broker, or call the server-side
 * search and report classes directly. Each test then reads the database through pb to check what
 * was saved. Seeded rows are tagged with "FPV" and are removed in each test's finally block,
 * children before the rows they point at. The constructor and Dispose also delete funnels named
 * "FPV ..." so that Rows[0] and Single checks see only this run's rows. The screen tests rely on
 * the shared helpers Logado, Digitar, Responder, ResponderBusca and FunilRevisaoTests.Abrir.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using Xunit;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>The funnel's after-sale screens run from the menu: 099's checklist, 102's edit profile, 094's forwarding, 019's CPF search. Rows marked "FPV" are the test's own.</summary>
	public class FunilPosVendaTests : IDisposable
	{
		/// <summary>
		/// Namespace of the screen classes, passed both to the provider info that opens a screen
		/// and to the screen descriptors.
		/// </summary>
		private const string NS = "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira";
		/// <summary>
		/// FUNIL names both the tree's table and the entity key used in MountObjectTree and
		/// UpdateObjectTree. FUNIL_ENTIDADE is the full type name the tree is mounted from.
		/// </summary>
		private const string FUNIL = "FunilVendaEmpreendimento", FUNIL_ENTIDADE = "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento";
		/// <summary>
		/// xUnit builds a new instance for each test, so every test gets its own broker. It runs on
		/// a thread mounted with a null session and serves setup, assertions and cleanup.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));

		public FunilPosVendaTests()
		{
			// Runs before the test so that funnels left by an aborted run cannot add a second
			// matching row.
			Limpar();
		}

		private void Limpar()
		{
			// Only funnels are removed here, and only those whose name starts with "FPV " (with
			// the space). The other tables a test seeds are cleaned in that test's own finally.
			pb.ExecuteNonQuery("delete from funisvendasempreendimentos where nome like 'FPV %'");
		}

		public void Dispose()
		{
			// Must run before pb is disposed, because it uses the broker.
			Limpar();
			pb.Dispose();
		}

		/// <summary>
		/// Builds a boundary broker for an admin session from a one-row SessionInfo table. All five
		/// columns are untyped strings, and Sufix is left empty.
		/// </summary>
		private static BrabevexBoundaryBroker Boundary()
		{
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			return new BrabevexBoundaryBroker(session);
		}

		/// <summary>
		/// The boundary reports failures as rows of an "Exception" table instead of throwing, so
		/// this turns them into a failed assertion. An absent or empty table passes, and the set is
		/// returned so the call can wrap the boundary call.
		/// </summary>
		private static DataSet SemExcecao(DataSet ret)
		{
			bool exc = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			// The message is built only when exc is true, because otherwise Rows[0] would throw.
			Assert.False(exc, exc ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "");
			return ret;
		}

		/// <summary>
		/// A funnel made by 116 leaves the later phases' values (099's required Valor Guia, Taxas Cartório, Demanda Mínima...) to the
		/// table's defaults: the insert wrote NULL over them, so 099 refused every funnel with "Campo obrigatório" on fields it never enables.
		/// </summary>
		[Fact]
		public void ANewFunnelKeepsTheTableDefaultsOfTheColumnsItsScreenLeavesEmpty()
		{
			BrabevexBoundaryBroker boundary = Boundary();
			try
			{
				string[] tela = new string[] { "", "FrmFunilVendaEmpreendimento", NS, "FrmFunilVendaEmpreendimento", "", "frm:5153", FUNIL };
				// Mounts an empty tree for the funnel entity, under the same screen descriptor
				// that the update uses.
				DataSet tree = SemExcecao(boundary.MountObjectTree(new string[] { FUNIL, "0", FUNIL_ENTIDADE }, tela, null));
				tree.Tables.Remove("CustomValue");
				DataTable tabela = tree.Tables[FUNIL];
				// The new row gets only Nome. Every other column is left unset in the DataTable,
				// which is the case being tested: columns the screen leaves empty must end up with
				// the table's defaults.
				DataRow row = tabela.NewRow();
				row["Nome"] = "FPV Bia";
				tabela.Rows.Add(row);
				// Added unconditionally, so this assumes the mounted tree has no such column;
				// otherwise Add throws DuplicateNameException. Each row carries 1 in it before the
				// update.
				tabela.Columns.Add("BrabevexObj_Ev", typeof(short));
				row["BrabevexObj_Ev"] = (short)1;
				SemExcecao(boundary.UpdateObjectTree(tree, new string[] { FUNIL, "0", FUNIL, "0" }, tela, "", null));
			}
			finally
			{
				// The broker is disposed even when SemExcecao fails.
				boundary.Dispose();
			}
			// Read through pb once the boundary is closed. Rows[0] throws if the funnel was never
			// saved.
			DataRow salvo = pb.ExecuteQuery("select valorguiaitbi, valortaxascartorio, demandaminima, distratar from funisvendasempreendimentos where nome = 'FPV Bia'").Rows[0];
			Assert.Equal(0m, Convert.ToDecimal(salvo["valorguiaitbi"]));
			Assert.Equal(0m, Convert.ToDecimal(salvo["valortaxascartorio"]));
			Assert.False(Convert.ToBoolean(salvo["demandaminima"]));
			Assert.False(Convert.ToBoolean(salvo["distratar"]));
		}

		/// <summary>
		/// 094 from its menu row: its Novo Correspondente, hidden at Prepare, shows while Encaminhar Para Nova Análise is checked
		/// (the framework took a field hidden after configuration as hidden at design time, so it never showed again).
		/// </summary>
		[Fact]
		public void AssinaturaFormularioShowsTheNewCorrespondentWhileForwardingIsChecked()
		{
			// Abrir closes the search that the menu opens first, so the screen comes up with no
			// funnel loaded.
			Form tela = FunilRevisaoTests.Abrir("FrmAssinaturaFormulario", 675);
			try
			{
				tela.Show();
				// WinForms reports Visible as false for any control whose parent tab is not shown.
				// Selecting the tab first keeps the true assertions meaningful.
				TabControl abas = (TabControl)tela.Controls.Find("cpoTabsDados", true)[0];
				abas.SelectedTab = (TabPage)tela.Controls.Find("cpoTabAssinaturaFormulario", true)[0];
				Control correspondente = tela.Controls.Find("cpoNovoCorrespondenteAnalise", true)[0];
				Assert.False(correspondente.Visible);
				// Digitar takes "Field=value"; here the checkbox is toggled on, then off further
				// down.
				RegistroTeste.Digitar(tela, "EncaminharNovaAnalise=true");
				Assert.True(correspondente.Visible);
				Assert.True(tela.Controls.Find("lblNovoCorrespondenteAnalise", true)[0].Visible);
				RegistroTeste.Digitar(tela, "EncaminharNovaAnalise=false");
				Assert.False(correspondente.Visible);
			}
			finally
			{
				tela.Close();
			}
		}

		/// <summary>094 from its menu row: Encaminhar Para Nova Análise confirmed sends the funnel back to the FGTS analysis with the new
		/// correspondent, its later fields cleared and kept in the history (053's ControleReanaliseCredito, which nothing called).</summary>
		[Fact]
		public void AssinaturaFormularioForwardedToANewAnalysisGoesBackToTheFgtsAnalysis()
		{
			// Seeds a broker, a correspondent, and a funnel in phase 'AF' that carries a
			// datadebitofgts, the field expected to be cleared. If phase 'AF' is missing, the
			// cross join inserts no funnel.
			pb.ExecuteNonQuery("insert into agentescomerciais (codigo, descricao, ativo) values ('FPV-C', 'FPV Corretor', true); insert into responsaveis (codigo, nome) values ('FPV-R', 'FPV Correspondente');" +
				"insert into funisvendasempreendimentos (nome, corretor, faseatualfunil, datadebitofgts) select 'FPV Reanalise', a.autoid, f.autoid, '2031-05-02' " +
				"from agentescomerciais a, fasesfunisvendas f where a.codigo = 'FPV-C' and f.codigo = 'AF'");
			try
			{
				// Opens the screen through its search, filtered by the seeded broker code, so the
				// seeded funnel is loaded.
				Form tela = AbrirNaBusca(Logado(), NS, "FrmAssinaturaFormulario", 675, "Corretor=FPV-C");
				try
				{
					tela.Show();
					// Handlers are invoked by reflection with a null sender, and Responder answers
					// any dialog raised meanwhile.
					Responder(delegate { tela.GetType().GetMethod("btnBrabevexEdit_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); });
					Digitar(tela, "EncaminharNovaAnalise=true");
					Digitar(tela, "NovoCorrespondenteAnalise=FPV-R");
					Digitar(tela, "InsercaoRelato=Nova análise pedida.");
					// The extra DialogResult.Yes answers the confirmation that Save asks before
					// forwarding.
					Responder(delegate { tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }, null, DialogResult.Yes);
				}
				finally
				{
					tela.Close();
				}
				// The left join keeps the row even when no correspondent is set, giving DBNull for
				// nome instead of an empty result.
				DataRow funil = pb.ExecuteQuery("select f.codigo, r.nome, v.datadebitofgts, v.historicoreanalisecredito from funisvendasempreendimentos v join fasesfunisvendas f on f.autoid = v.faseatualfunil " +
					"left join responsaveis r on r.autoid = v.correspondente where v.nome = 'FPV Reanalise'").Rows[0];
				Assert.Equal("FG", funil["codigo"]);
				Assert.Equal("FPV Correspondente", funil["nome"]);
				Assert.Equal(DBNull.Value, funil["datadebitofgts"]);
				Assert.Contains("Reanálise realizada", Convert.ToString(funil["historicoreanalisecredito"]));
			}
			finally
			{
				// Deletes the funnel's notes before the funnel, and the funnel before the
				// correspondent and broker it points at.
				pb.ExecuteNonQuery("delete from relatosfunisvendas where funilrelato in (select autoid from funisvendasempreendimentos where nome = 'FPV Reanalise');" +
					"delete from funisvendasempreendimentos where nome = 'FPV Reanalise'; delete from responsaveis where codigo = 'FPV-R'; delete from agentescomerciais where codigo = 'FPV-C'");
			}
		}

		/// <summary>168 from its menu row: the release checklist's button opens the funnel's evaluation (as 099's does), not a search of every evaluation.</summary>
		[Fact]
		public void VistoriaLiberacaoChecklistButtonOpensTheFunnelsEvaluation()
		{
			// A company row is needed. One coded 'FPV' is added only when the table is empty;
			// otherwise the lowest autoid is used.
			if (pb.ExecuteQuery("select 1 from empresas").Rows.Count == 0)
				pb.ExecuteNonQuery("insert into empresas (codigo) values ('FPV')");
			object empresa = pb.ExecuteQuery("select autoid from empresas order by autoid limit 1").Rows[0][0];
			// propria is true when this test creates the configuration row, and the finally block
			// deletes that row only in that case.
			bool propria = pb.ExecuteQuery("select 1 from configuracoesfunisvendas where empresaconfiguracao = @p0", empresa).Rows.Count == 0;
			if (propria)
				pb.ExecuteNonQuery("insert into configuracoesfunisvendas (empresaconfiguracao) values (@p0)", empresa);
			// The current release checklist setting is kept so that it can be restored afterwards,
			// even if it is null.
			object anterior = pb.ExecuteQuery("select checklistliberacaounidade from configuracoesfunisvendas where empresaconfiguracao = @p0", empresa).Rows[0][0];
			// The two CTEs insert the checklist and its item and link them with sequencial 1. The
			// company's configuration is then pointed at that checklist, and a broker and a funnel
			// numbered 990168 in phase 'VL' are seeded.
			pb.ExecuteNonQuery("with c as (insert into checklistsvendas (descricao) values ('FPV Liberação') returning autoid), i as (insert into itenschecklistsvendas (descricao) values ('FPV Chaves') returning autoid) " +
				"insert into associacoeschecklistsitens (checklist, itemchecklist, sequencial) select c.autoid, i.autoid, 1 from c, i;" +
				"update configuracoesfunisvendas set checklistliberacaounidade = (select autoid from checklistsvendas where descricao = 'FPV Liberação') where empresaconfiguracao = @p0;" +
				"insert into agentescomerciais (codigo, descricao, ativo) values ('FPV-C', 'FPV Corretor', true);" +
				"insert into funisvendasempreendimentos (nome, numero, corretor, faseatualfunil) select 'FPV Vistoria', 990168, a.autoid, f.autoid from agentescomerciais a, fasesfunisvendas f where a.codigo = 'FPV-C' and f.codigo = 'VL'", empresa);
			// Collects the type name and texts of each form the button opens. It is asserted only
			// after cleanup, so a failed check cannot skip the finally block.
			List<string> telas = new List<string>();
			try
			{
				Brabevex.Client.Context.BrabevexThreadContext thread = Logado();
				Brabevex.Client.Presentation.Forms.IFrmBrabevex aberta = null;
				// The search is filtered by the seeded broker and recovered. If the search is
				// still visible afterwards, it is closed through its Close handler.
				RegistroTeste.ResponderBusca(delegate { Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE", NS, "FrmVistoriaLiberacaoUnidadeImobil"), ref aberta, "", 739, thread); }, busca =>
				{
					RegistroTeste.Digitar(busca, "Corretor=FPV-C");
					((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick();
					if (busca.Visible)
						busca.GetType().GetMethod("btnBrabevexClose_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
				});
				// Fails if PrepareForm left no screen open.
				Form tela = Assert.IsAssignableFrom<Form>(aberta);
				try
				{
					tela.Show();
					// Confirms that the recovered funnel is the seeded one before the button is
					// pressed.
					Assert.Equal("FPV Vistoria", tela.Controls.Find("cpoNome", true)[0].Text);
					// Each form raised is recorded and cancelled. Returning true marks it as
					// handled.
					RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnCheckListLiberacaoUnidade_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }, f =>
					{
						telas.Add(f.GetType().Name + " " + RegistroTeste.Textos(f));
						f.DialogResult = DialogResult.Cancel;
						return true;
					});
				}
				finally
				{
					tela.Close();
				}
			}
			finally
			{
				pb.ExecuteNonQuery("update configuracoesfunisvendas set checklistliberacaounidade = @p0 where empresaconfiguracao = @p1", anterior, empresa);
				// Removes the evaluation items, then clears the funnel's reference before deleting
				// the evaluations. The associations, item, checklist, funnel and broker follow, in
				// that order.
				pb.ExecuteNonQuery("delete from avaliacoesitenschecklistsvendas where avaliacaochecklist in (select checklistliberacaounidade from funisvendasempreendimentos where nome = 'FPV Vistoria');" +
					"update funisvendasempreendimentos set checklistliberacaounidade = null where nome = 'FPV Vistoria'; delete from avaliacoeschecklistsvendas where checklist in (select autoid from checklistsvendas where descricao = 'FPV Liberação');" +
					"delete from associacoeschecklistsitens where checklist in (select autoid from checklistsvendas where descricao = 'FPV Liberação');" +
					"delete from itenschecklistsvendas where descricao = 'FPV Chaves'; delete from checklistsvendas where descricao = 'FPV Liberação'; delete from funisvendasempreendimentos where nome = 'FPV Vistoria';" +
					"delete from agentescomerciais where codigo = 'FPV-C'");
				if (propria)
					pb.ExecuteNonQuery("delete from configuracoesfunisvendas where empresaconfiguracao = @p0", empresa);
				pb.ExecuteNonQuery("delete from empresas where codigo = 'FPV'");
			}
			// Exactly one form must have opened. The trailing space makes the match exact on the
			// type name.
			Assert.StartsWith("FrmAvaliacaoChecklistVenda ", Assert.Single(telas));
			// The evaluation must show the seeded checklist item, not an unrelated list.
			Assert.Contains("FPV Chaves", telas[0]);
		}

		/// <summary>196's Região de Interesse keeps the funnels of that region (their own, as 087 saves it): it read the prospect's alone, so they were left out.</summary>
		[Fact]
		public void FunilVendasReportFiltersByTheFunnelsOwnRegion()
		{
			if (pb.ExecuteQuery("select 1 from empresas").Rows.Count == 0)
				pb.ExecuteNonQuery("insert into empresas (codigo) values ('FPV')");
			DataRow empresa = pb.ExecuteQuery("select autoid, codigo from empresas order by autoid limit 1").Rows[0];
			((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = Convert.ToString(empresa["codigo"]);
			bool propria = pb.ExecuteQuery("select 1 from configuracoesfunisvendas where empresaconfiguracao = @p0", empresa["autoid"]).Rows.Count == 0;
			if (propria)
				pb.ExecuteNonQuery("insert into configuracoesfunisvendas (empresaconfiguracao) values (@p0)", empresa["autoid"]);
			// The id comes back through "returning" and is used both for the funnel and as the
			// report's region argument.
			int regiao = Convert.ToInt32(pb.ExecuteQuery("insert into regioesinteressecompra (descricao) values ('FPV Regiao') returning autoid").Rows[0][0]);
			// The funnel has a channel and a region but no prospect. Its 'GC' phase record is
			// dated 2032-04-10, inside the April 1–30 2032 window passed to Gerar.
			pb.ExecuteNonQuery("insert into canaisatendimentos (descricao) values ('FPV Canal');" +
				"insert into funisvendasempreendimentos (nome, canal, regiaointeresse) select 'FPV Regiao', autoid, @p0 from canaisatendimentos where descricao = 'FPV Canal';" +
				"insert into registrosfasesfunisvendas (funilvendaregistro, faseregistro, dataregistro) select f.autoid, g.autoid, '2032-04-10' from funisvendasempreendimentos f, fasesfunisvendas g where f.nome = 'FPV Regiao' and g.codigo = 'GC'", regiao);
			try
			{
				// The region id is the eighth argument; the other arguments are passed as they
				// stand.
				DataSet set = new PelsaZa.SGE.CarteiraClientes.FunilVendas.RelatoriosSv.RptFunilVendasSv(pb).Gerar(new DateTime(2032, 4, 1), new DateTime(2032, 4, 30), 0, "T", 0, 0, 0, regiao, "CN", "S", "");
				// Single requires exactly one detail row for the seeded channel.
				DataRow canal = Assert.Single(set.Tables["Result"].Select("AgrupamentoCodigo = 'ZZ' and TipoLinha = 0 and Criterio = 'FPV Canal'"));
				// Both sides are compared as objects, so the column must hold an Int32 1; a long 1
				// would not be equal.
				Assert.Equal(1, canal["QuantidadeContatosValidos"]);
			}
			finally
			{
				pb.ExecuteNonQuery("delete from registrosfasesfunisvendas where funilvendaregistro in (select autoid from funisvendasempreendimentos where nome = 'FPV Regiao');" +
					"delete from funisvendasempreendimentos where nome = 'FPV Regiao'; delete from canaisatendimentos where descricao = 'FPV Canal'; delete from regioesinteressecompra where autoid = @p0", regiao);
				if (propria)
					pb.ExecuteNonQuery("delete from configuracoesfunisvendas where empresaconfiguracao = @p0", empresa["autoid"]);
				pb.ExecuteNonQuery("delete from empresas where codigo = 'FPV'");
			}
		}

		/// <summary>019's search finds a funnel by the CPF typed on the funnel itself (no co-applicant): its CPF filter read the co-applicants' alone.</summary>
		[Fact]
		public void GerenciarPendenciasFindsAFunnelByItsOwnCpf()
		{
			// The CPF is stored with punctuation ("987.654.321-00") but searched as digits only
			// ("98765432100"). The match must therefore ignore the formatting. Limpar removes the
			// row in Dispose.
			pb.ExecuteNonQuery("insert into funisvendasempreendimentos (nome, cnp) values ('FPV Caio', '987.654.321-00')");
			DataTable achados = new PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv.ActGerenciarPendenciasSv(pb)
				.Pesquisar(new System.Collections.Hashtable { { "CPF", "98765432100" } }).Tables[0];
			// The second column of the result is expected to hold the name.
			Assert.Equal("FPV Caio", Assert.Single(achados.Select()).ItemArray[1]);
		}

		/// <summary>019 from its menu row: the funnel found by name and checked is put on hold with the note typed (phase, date, note), then found by its phase before the hold and released.</summary>
		[Fact]
		public void GerenciarPendenciasFromItsMenuHoldsAndReleasesTheFunnelChecked()
		{
			// Seeds a funnel in phase 'AT' that is not on hold.
			pb.ExecuteNonQuery("insert into funisvendasempreendimentos (nome, faseatualfunil) select 'FPV Pendente', autoid from fasesfunisvendas where codigo = 'AT'");
			Form tela = FunilRevisaoTests.Abrir("ActGerenciarPendencias", 660);
			try
			{
				tela.Show();
				ListView grade = (ListView)tela.Controls.Find("dgGridFunis", true)[0];
				Button pesquisar = (Button)tela.Controls.Find("btnPesquisar", true)[0], acao = (Button)tela.Controls.Find("btnAcaoPendencia", true)[0];
				// A partial name ("FPV Pend") is typed; the note is reused by both passes.
				RegistroTeste.Digitar(tela, "Nome=FPV Pend");
				RegistroTeste.Digitar(tela, "RelatoPendencia=FPV aguarda RG");
				// The first pass searches by name only, and the action puts the funnel on hold.
				// The second pass checks Pendente with 'AT' as the earlier phase, finds the same
				// funnel, and the action releases it. The second pass depends on the first one's
				// hold.
				foreach (string fase in new string[] { "", "AT" })
				{
					if (fase.Length > 0)
					{
						RegistroTeste.Digitar(tela, "Pendencia=true");
						RegistroTeste.Digitar(tela, "FaseAnterior=" + fase);
					}
					RegistroTeste.Responder(delegate { pesquisar.PerformClick(); });
					Assert.Contains("FPV Pendente", RegistroTeste.Textos(grade));
					// Checks the first row, which is expected to be the seeded funnel.
					grade.Items[0].Checked = true;
					RegistroTeste.Responder(delegate { acao.PerformClick(); });
					DataRow funil = pb.ExecuteQuery("select f.pendente, fa.codigo, f.datapendencia, f.relatopendencia from funisvendasempreendimentos f " +
						"left join fasesfunisvendas fa on fa.autoid = f.faseanteriorpendencia where f.nome = 'FPV Pendente'").Rows[0];
					// For the first pass the row joins to something like "True|AT|<today>|FPV
					// aguarda RG", where the date is today at midnight formatted in the current
					// culture. After the release, all three fields are null, giving "False|||".
					Assert.Equal(fase.Length == 0 ? "True|AT|" + DateTime.Today + "|FPV aguarda RG" : "False|||", string.Join("|", funil.ItemArray));
				}
			}
			finally
			{
				tela.Close();
			}
		}

		/// <summary>019: a phase typed among the hold filters (disabled once Pendente is unchecked) left funnels not on hold filtered by their current phase.</summary>
		[Fact]
		public void GerenciarPendenciasListsFunnelsNotOnHoldWhateverHoldPhaseIsLeftTyped()
		{
			pb.ExecuteNonQuery("insert into funisvendasempreendimentos (nome, faseatualfunil) select 'FPV Livre', autoid from fasesfunisvendas where codigo = 'AT'");
			// A phase other than the funnel's 'AT', typed as the earlier hold phase while
			// Pendencia is false.
			int outra = Convert.ToInt32(pb.ExecuteQuery("select autoid from fasesfunisvendas where codigo = 'GC'").Rows[0][0]);
			DataTable achados = new PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv.ActGerenciarPendenciasSv(pb)
				.Pesquisar(new System.Collections.Hashtable { { "Nome", "FPV Livre" }, { "Pendencia", false }, { "FaseAnterior", outra } }).Tables[0];
			// The funnel must still be listed, since the hold phase is ignored when not on hold.
			Assert.Single(achados.Rows);
		}

		/// <summary>076 from its menu row (its search by Corretor): Edit, the note and the broker change reason typed (required) are saved.</summary>
		[Fact]
		public void GestaoVendasFromItsMenuSavesTheBrokerChangeReasonAndTheNote()
		{
			// Seeds a broker, a company 'FPVG', a development, and a funnel numbered 990076 that
			// carries a registration date, time and e-mail.
			pb.ExecuteNonQuery("insert into agentescomerciais (codigo, descricao, ativo) values ('FPV-G', 'FPV Corretor', true); insert into empresas (codigo) values ('FPVG');" +
				"insert into empreendimentos (codigo, nome, empresaempreendedora) select 'FPVG', 'FPV Residencial', autoid from empresas where codigo = 'FPVG';" +
				"insert into funisvendasempreendimentos (nome, numero, corretor, dataregistro, horaregistro, email, empresafunil, empreendimento) select 'FPV Gestao', 990076, a.autoid, " +
				"now(), '10:00', 'fpv@exemplo.com.br', e.empresaempreendedora, e.autoid from agentescomerciais a, empreendimentos e where a.codigo = 'FPV-G' and e.codigo = 'FPVG'");
			try
			{
				Brabevex.Client.Presentation.Forms.IFrmBrabevex aberta = null;
				// Recover is expected to load the only match; this search is not closed here.
				RegistroTeste.ResponderBusca(delegate { Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE", NS, "FrmGestaoVendas"), ref aberta, "", 695, Logado()); }, busca =>
				{
					RegistroTeste.Digitar(busca, "Corretor=FPV-G");
					((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick();
				});
				Form tela = (Form)aberta;
				try
				{
					tela.Show();
					// Edit comes before typing, because fields are read-only until then.
					RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexEdit_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); });
					RegistroTeste.Digitar(tela, "InsercaoRelato=FPV nova nota");
					// The first Save has no reason typed, so its messages must name the required
					// "Motivo de Troca do Corretor".
					Assert.Contains("Motivo de Troca do Corretor", string.Join("|", RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); })));
					RegistroTeste.Digitar(tela, "MotivoTrocaCorretor=FPV motivo");
					// With the reason typed, Save must raise no message at all.
					Assert.Empty(RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }));
				}
				finally
				{
					tela.Close();
				}
				// The join yields one row per note. The single saved note is expected next to the
				// reason.
				Assert.Equal("FPV motivo|FPV nova nota", string.Join("|", pb.ExecuteQuery("select f.motivotrocacorretor, r.conteudorelato from funisvendasempreendimentos f " +
					"join relatosfunisvendas r on r.funilrelato = f.autoid where f.nome = 'FPV Gestao'").Rows[0].ItemArray));
			}
			finally
			{
				// Deletes notes before the funnel, and the funnel before the broker, development
				// and company it points at.
				pb.ExecuteNonQuery("delete from relatosfunisvendas where funilrelato in (select autoid from funisvendasempreendimentos where nome = 'FPV Gestao'); delete from funisvendasempreendimentos where nome = 'FPV Gestao';" +
					"delete from agentescomerciais where codigo = 'FPV-G'; delete from empreendimentos where codigo = 'FPVG'; delete from empresas where codigo = 'FPVG'");
			}
		}
	}
}
