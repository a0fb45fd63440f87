/*
 * Exercises funnel screens against a real database: a persistence broker seeds and clears rows
 * with raw SQL, and a boundary broker logged in as admin reads trees, saves them and runs server
 * operations the way a screen would. The constructor first clears leftover rows, then seeds a
 * broker, a development with a delivery date, two funnels and one 'MT' appointment on the first
 * funnel. Dispose clears the same rows again. Tela builds the provider array. Ler and Procurar
 * read through a filter, Gravar marks and saves a tree, and Operacao calls a server method. Every
 * boundary call goes through SemExcecao, which turns a returned Exception table into a failed
 * assertion.
 */
using System;
using System.Data;
using System.Linq;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// The funnel's appointment detail form (FrmAgendamentoVendaAtendimento, frm:5147) as the phase screens' twins save it, 167's search
	/// (SelPesquisaVisitaFunil) and operations (CrivoCasoVisitaCorretor3314, TratamentoFunilExistente3329), and 099 FrmChecklistVendaImobiliaria.
	/// Rows marked "FAG".
	/// </summary>
	public class FunilAgendamentoTests : IDisposable
	{
		/// <summary>
		/// FUNIL names both the table in every returned DataSet and the root passed to the fill and
		/// update calls; FUNIL_ENTIDADE is the entity class the fill maps that root to.
		/// </summary>
		private const string FUNIL = "FunilVendaEmpreendimento", FUNIL_ENTIDADE = "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento";
		private const string AGENDAMENTOS = "AgendamentoVendaAtendimento";
		/// <summary>
		/// Used for seeding, cleanup and direct checks of saved rows; its Thread also carries the
		/// parameter sets built in Operacao.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;
		private readonly BrabevexBoundaryBroker boundary;
		/// <summary>
		/// funil has the broker, the development and the one appointment. outro shares funil's name
		/// prefix but has its own phone and CNP and no broker. corretor is the broker on funil.
		/// </summary>
		private readonly int funil, outro, corretor;

		public FunilAgendamentoTests()
		{
			// Created before Limpar runs, because Limpar deletes through this broker.
			pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
			// Clearing before seeding keeps rows from an interrupted earlier run out of the
			// searches; otherwise the name search would return more than the two funnels it
			// expects.
			Limpar();
			DataSet session = new DataSet();
			// The boundary broker takes its session from a SessionInfo table with these five
			// columns; the single row logs in as admin with pt-BR culture and an empty Sufix.
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			boundary = new BrabevexBoundaryBroker(session);
			// Each insert ends in "returning autoid" so Id can read the new key from the first
			// cell.
			corretor = Id("insert into agentescomerciais (codigo, descricao, ativo) values ('FAG-C1', 'FAG Corretor Um', true) returning autoid");
			int empreendimento = Id("insert into empreendimentos (dataprevisaoentrega) values ('2032-12-20') returning autoid");
			// funil gets an empty cnp, so only outro can match the CNP search and the CPF
			// warnings.
			funil = Id("insert into funisvendasempreendimentos (observacao, numero, nome, telefonecelular, cnp, corretor, empreendimento) values " +
				"('FAG', 913001, 'FAG Carla Dias', '(31) 97777-1001', '', " + corretor + ", " + empreendimento + ") returning autoid");
			outro = Id("insert into funisvendasempreendimentos (observacao, numero, nome, telefonecelular, cnp) values " +
				"('FAG', 913002, 'FAG Carla Dias Filha', '(31) 97777-2002', '529.982.247-25') returning autoid");
			// Tests that read the tree expect exactly this one appointment row.
			pb.ExecuteNonQuery("insert into agendamentosvendasatendimentos (funilvenda, tipoagendamento, dataagendamento, horaagendamento) values (@p0, 'MT', '2031-05-02', '10:00')", funil);
		}

		public void Dispose()
		{
			// pb is disposed last because Limpar still needs it after the boundary broker is gone.
			boundary.Dispose();
			Limpar();
			pb.Dispose();
		}

		private int Id(string sql)
		{
			// Reads the first column of the first row; a query returning no rows throws here.
			return Convert.ToInt32(pb.ExecuteQuery(sql).Rows[0][0]);
		}

		private void Limpar()
		{
			// Child rows are deleted before their funnels, because each subquery finds them
			// through funnels still marked 'FAG'. Developments go before the funnels for the same
			// reason. Persons, responsibles and brokers are removed by their name or code prefix.
			pb.ExecuteNonQuery("delete from agendamentosvendasatendimentos where funilvenda in (select autoid from funisvendasempreendimentos where observacao = 'FAG');" +
				"delete from relatosfunisvendas where funilrelato in (select autoid from funisvendasempreendimentos where observacao = 'FAG');" +
				"delete from proponentesfunisvendas where funilvendaproponente in (select autoid from funisvendasempreendimentos where observacao = 'FAG');" +
				"delete from empreendimentos where autoid in (select empreendimento from funisvendasempreendimentos where observacao = 'FAG');" +
				"delete from funisvendasempreendimentos where observacao = 'FAG'; delete from pessoas where nome like 'FAG %';" +
				"delete from responsaveis where codigo like 'FAG-R%'; delete from agentescomerciais where codigo like 'FAG-C%'");
		}

		/// <summary>
		/// Seven slots: the class twice, the screens' namespace, the form id, and FUNIL last. For
		/// example, Tela("FrmVisita", "") gives { "", "FrmVisita", namespace, "FrmVisita", "", "",
		/// FUNIL }.
		/// </summary>
		private static string[] Tela(string classe, string frm)
		{
			return new string[] { "", classe, "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", classe, "", frm, FUNIL };
		}

		private static DataSet SemExcecao(DataSet ret)
		{
			// exc is true only when an Exception table exists and has rows; the message joins
			// Description and DescCompl so a failure shows the server's text.
			bool exc = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(exc, exc ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) + " " + Convert.ToString(ret.Tables["Exception"].Rows[0]["DescCompl"]) : "");
			return ret;
		}

		private DataTable Procurar(string[] tela, string campo, object valor)
		{
			// One main row with one simple field; campo is a property name such as "Nome",
			// "Telefone", "CNP" or "AutoId".
			DataSet filtros = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtros), campo, valor, filtros);
			// Returns the FUNIL table; its DataSet also carries the child tables, which is how Ler
			// reaches the appointments.
			return SemExcecao(boundary.FillObjectTree(filtros, null, new string[] { "False", "100", "False", "0" }, new string[] { FUNIL, "0", FUNIL_ENTIDADE }, tela, "", null)).Tables[FUNIL];
		}

		private DataSet Ler(string[] tela)
		{
			// Reads funil by its key and keeps the whole DataSet so the appointments table comes
			// along.
			DataSet tree = Procurar(tela, "AutoId", funil).DataSet;
			// CustomValue is dropped before the tree is handed back to Gravar, leaving only entity
			// tables.
			if (tree.Tables.Contains("CustomValue"))
				tree.Tables.Remove("CustomValue");
			return tree;
		}

		private void Gravar(string[] tela, DataSet tree)
		{
			// Only tables still lacking the mark column get it here, so marks a test has already
			// set survive: 1 on a new row, 2 on an edited one, 3 on the removed one.
			foreach (DataTable tabela in new DataTable[] { tree.Tables[FUNIL], tree.Tables[AGENDAMENTOS] })
				if (!tabela.Columns.Contains("BrabevexObj_Ev"))
				{
					// Every row added here is marked 0, so a table the test did not touch is sent
					// unchanged.
					tabela.Columns.Add("BrabevexObj_Ev", typeof(short));
					foreach (DataRow linha in tabela.Rows)
						linha["BrabevexObj_Ev"] = (short)0;
				}
			// The root array names FUNIL as both source and target root.
			SemExcecao(boundary.UpdateObjectTree(tree, new string[] { FUNIL, "0", FUNIL, "0" }, tela, "", null));
		}

		private object Operacao(string metodo, BrabevexHashTable parametros)
		{
			// Parameters are mounted on pb's thread, the method is run on FrmVisita's server side,
			// and the value is read back on the same thread.
			DataSet ret = SemExcecao(boundary.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(parametros, pb.Thread),
				new string[] { "FrmVisita", "0", metodo }, Tela("FrmVisita", "")));
			return BrabevexRemoteMethod.GetReturnedValue(ret, pb.Thread);
		}

		/// <summary>What the appointment form types on a phase screen's grid (a new row with the broker and the responsible the screen
		/// handed over, an edited hour, a removed row) is saved with the funnel.</summary>
		[Fact]
		public void AppointmentFormCreatesEditsAndDeletesTheFunnelsAppointments()
		{
			// The FAG-R prefix lets Limpar remove this responsible.
			int responsavel = Id("insert into responsaveis (codigo, nome) values ('FAG-R1', 'FAG Responsável') returning autoid");
			string[] tela = Tela("FrmAgendamentoMinuta", "frm:5248");
			DataSet tree = Ler(tela);
			DataTable agendamentos = tree.Tables[AGENDAMENTOS];
			// Starts from the single seeded appointment.
			Assert.Equal("MT", Assert.Single(agendamentos.Rows.Cast<DataRow>())["TipoAgendamento"]);
			// The column is added by the test, so Gravar keeps the marks set below instead of
			// zeroing them.
			agendamentos.Columns.Add("BrabevexObj_Ev", typeof(short));
			DataRow novo = agendamentos.NewRow();
			// A negative AutoId keeps the new row apart from stored keys until the save assigns
			// one.
			novo["AutoId"] = -5;
			novo["FunilVenda"] = funil;
			novo["TipoAgendamento"] = "MT";
			novo["DataAgendamento"] = new DateTime(2031, 5, 21);
			novo["HoraAgendamento"] = "15:45";
			novo["Corretor"] = corretor;
			novo["ResponsavelAgendamento"] = responsavel;
			novo["VisitaConfirmada"] = true;
			novo["BrabevexObj_Ev"] = (short)1;
			// Marked before novo is added so that Rows[0] is still the seeded appointment.
			agendamentos.Rows[0]["BrabevexObj_Ev"] = (short)3;
			agendamentos.Rows.Add(novo);
			Gravar(tela, tree);
			// Exactly one row after the save: the seeded one is gone and the new one carries the
			// broker, the responsible and the confirmation.
			DataRow salvo = Assert.Single(pb.ExecuteQuery("select * from agendamentosvendasatendimentos where funilvenda = @p0", funil).Rows.Cast<DataRow>());
			Assert.Equal("15:45", salvo["horaagendamento"]);
			Assert.Equal(corretor, salvo["corretor"]);
			Assert.Equal(responsavel, salvo["responsavelagendamento"]);
			Assert.Equal(true, salvo["visitaconfirmada"]);

			// Second pass: the only remaining appointment is reread, its hour changed and the row
			// marked 2.
			tree = Ler(tela);
			DataRow editado = Assert.Single(tree.Tables[AGENDAMENTOS].Rows.Cast<DataRow>());
			tree.Tables[AGENDAMENTOS].Columns.Add("BrabevexObj_Ev", typeof(short));
			editado["HoraAgendamento"] = "16:10";
			editado["BrabevexObj_Ev"] = (short)2;
			Gravar(tela, tree);
			// With a single appointment left, Rows[0] is the edited one.
			Assert.Equal("16:10", pb.ExecuteQuery("select horaagendamento from agendamentosvendasatendimentos where funilvenda = @p0", funil).Rows[0][0]);
		}

		/// <summary>The searches of 167, 089 and 106 find the funnels by the interested person's name, phone or CPF (the funnel's own data).</summary>
		[Theory]
		[InlineData("SelPesquisaVisitaFunil", "frm:5174")]
		[InlineData("SelPesquisaAnaliseCredito", "frm:5206")]
		[InlineData("SelPesquisaControleOportunidade", "frm:5219")]
		public void FunnelSearchesFindTheFunnelsByNamePhoneAndCpf(string classe, string frm)
		{
			// The same assertions run on each of the three search screens.
			string[] sel = Tela(classe, frm);
			// The lower-case "fag carla dias" must match both 'FAG Carla Dias' and 'FAG Carla Dias
			// Filha'. The ids are sorted, and the expected { funil, outro } assumes funil,
			// inserted first, has the lower AutoId.
			int[] porNome = Procurar(sel, "Nome", "fag carla dias").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["AutoId"])).OrderBy(i => i).ToArray();
			Assert.Equal(new int[] { funil, outro }, porNome);
			// A phone fragment matches only outro's formatted number.
			DataRow porTelefone = Assert.Single(Procurar(sel, "Telefone", "97777-2002").Rows.Cast<DataRow>());
			Assert.Equal(outro, Convert.ToInt32(porTelefone["AutoId"]));
			Assert.Equal("FAG Carla Dias Filha", porTelefone["Nome"]);
			// Digits alone must match outro's stored '529.982.247-25'; funil's empty cnp never
			// matches.
			Assert.Equal(outro, Convert.ToInt32(Assert.Single(Procurar(sel, "CNP", "52998224725").Rows.Cast<DataRow>())["AutoId"]));
			// A name matching nothing yields an empty table, not an Exception table.
			Assert.Empty(Procurar(sel, "Nome", "FAG ninguém").Rows);
		}

		/// <summary>167: saving a visit warns of the other funnels of the same phone or CPF (a co-applicant's CPF too); the funnel itself does not count.</summary>
		[Fact]
		public void VisitaWarnsOfOtherFunnelsWithTheSamePhoneOrCpf()
		{
			// funilNovo is true only when id is 0, as for a funnel not yet saved.
			Func<string, string, int, string> tratar = (telefone, cpf, id) => Convert.ToString(Operacao("TratamentoFunilExistente3329",
				new BrabevexHashTable { { "telefone", telefone }, { "cpf", cpf }, { "idFunil", id }, { "funilNovo", id == 0 } }));
			// outro's number, 913002, is reported when outro's phone is given as digits only.
			Assert.Contains("913002", tratar("31977772002", "", funil));
			// With id 0 nothing is excluded, so funil's own phone reports funil's number, 913001.
			Assert.Contains("913001", tratar("(31) 97777-1001", "", 0));
			// The same phone with funil's own id reports nothing, because the funnel itself does
			// not count.
			Assert.Equal("", tratar("(31) 97777-1001", "", funil));
			// With no phone and no CPF, the result is an empty string.
			Assert.Equal("", tratar("", "", 0));
			Assert.Contains("913002", tratar("", "529.982.247-25", funil));
			// A co-applicant linked to funil makes funil show up when this CPF is checked from
			// outro.
			int pessoa = Id("insert into pessoas (nome, cnp) values ('FAG Proponente', '111.444.777-35') returning autoid");
			pb.ExecuteNonQuery("insert into proponentesfunisvendas (funilvendaproponente, pessoaproponente) values (@p0, @p1)", funil, pessoa);
			Assert.Contains("913001", tratar("", "11144477735", outro));
		}

		/// <summary>167 hides the interested person's contacts when a broker opens another broker's funnel.</summary>
		[Fact]
		public void VisitaHidesTheContactsOfAnotherBrokersFunnel()
		{
			// Finds the responsible tied to the admin user along with its current broker link; if
			// none exists, an FAG-R2 responsible is created, which Limpar later removes.
			DataTable atual = pb.ExecuteQuery("select r.autoid, r.agentecomercialrelacionado from responsaveis r join brabevex_user u on u.autoid = r.usuario where lower(u.userid) = 'admin' order by r.autoid limit 1");
			int responsavel = atual.Rows.Count > 0 ? Convert.ToInt32(atual.Rows[0][0])
				: Id("insert into responsaveis (codigo, nome, usuario) select 'FAG-R2', 'FAG Responsável Sessão', autoid from brabevex_user where userid = 'admin' returning autoid");
			// Kept for the finally block; DBNull when the responsible was created here.
			object anterior = atual.Rows.Count > 0 ? atual.Rows[0][1] : DBNull.Value;
			int outroCorretor = Id("insert into agentescomerciais (codigo, descricao, ativo) values ('FAG-C2', 'FAG Corretor Dois', true) returning autoid");
			Func<int, bool> crivo = id => Convert.ToBoolean(Operacao("CrivoCasoVisitaCorretor3314", new BrabevexHashTable { { "idFunil", id } }));
			try
			{
				// With no broker on the session's responsible, the screen flags nothing.
				pb.ExecuteNonQuery("update responsaveis set agentecomercialrelacionado = null where autoid = @p0", responsavel);
				Assert.False(crivo(funil));
				// Another broker sees funil, which belongs to corretor, flagged. outro has no
				// broker and id 0 is no funnel, so neither is flagged.
				pb.ExecuteNonQuery("update responsaveis set agentecomercialrelacionado = @p0 where autoid = @p1", outroCorretor, responsavel);
				Assert.True(crivo(funil));
				Assert.False(crivo(outro));
				Assert.False(crivo(0));
				// The funnel's own broker is not flagged.
				pb.ExecuteNonQuery("update responsaveis set agentecomercialrelacionado = @p0 where autoid = @p1", corretor, responsavel);
				Assert.False(crivo(funil));
			}
			finally
			{
				// Runs even after a failed assertion, so the shared responsible keeps its previous
				// broker link.
				pb.ExecuteNonQuery("update responsaveis set agentecomercialrelacionado = @p0 where autoid = @p1", anterior, responsavel);
			}
		}

		/// <summary>099: the checklist shows the development's expected delivery date and the appointments, and saves the registry office data and a note.</summary>
		[Fact]
		public void ChecklistVendaShowsTheDeliveryDateAndSavesTheRegistryOfficeData()
		{
			string[] tela = Tela("FrmChecklistVendaImobiliaria", "frm:5258");
			DataSet tree = Ler(tela);
			DataRow row = tree.Tables[FUNIL].Rows[0];
			// The date comes from the development seeded for funil, 2032-12-20, not from a funnel
			// column.
			Assert.Equal(new DateTime(2032, 12, 20), row["DataPrevisaoEntrega"]);
			Assert.Single(tree.Tables[AGENDAMENTOS].Rows);
			row["DataEntradaCartorio"] = new DateTime(2031, 6, 3);
			row["NumeroProtocoloCartorio"] = "FAG-PROT-9";
			// The note is not a funnel column: it is checked below as a row in relatosfunisvendas.
			row["InsercaoRelato"] = "FAG contrato no cartório";
			// Only the funnel table gets its mark here; Gravar adds the appointments table's
			// column with 0.
			tree.Tables[FUNIL].Columns.Add("BrabevexObj_Ev", typeof(short));
			row["BrabevexObj_Ev"] = (short)2;
			Gravar(tela, tree);
			DataRow salvo = pb.ExecuteQuery("select dataentradacartorio, numeroprotocolocartorio from funisvendasempreendimentos where autoid = @p0", funil).Rows[0];
			Assert.Equal(new DateTime(2031, 6, 3), salvo["dataentradacartorio"]);
			Assert.Equal("FAG-PROT-9", salvo["numeroprotocolocartorio"]);
			Assert.Equal("FAG contrato no cartório", pb.ExecuteQuery("select conteudorelato from relatosfunisvendas where funilrelato = @p0", funil).Rows[0][0]);
		}
			/// <summary>073: the CEHOP analysis shows the funnel with its appointments and saves the bank contract typed.</summary>
		[Fact]
		public void AnaliseCehopSavesTheBankContract()
		{
			string[] tela = Tela("FrmAnaliseCEHOP", "frm:672");
			DataSet tree = Ler(tela);
			DataRow row = tree.Tables[FUNIL].Rows[0];
			Assert.Equal("FAG Carla Dias", row["Nome"]);
			Assert.Single(tree.Tables[AGENDAMENTOS].Rows);
			// Only these two fields are typed; the row is marked 2 below so the save updates it.
			row["NumeroContratoBanco"] = "FAG-CEF-1";
			row["DataEmissaoContratoBanco"] = new DateTime(2031, 6, 5);
			tree.Tables[FUNIL].Columns.Add("BrabevexObj_Ev", typeof(short));
			row["BrabevexObj_Ev"] = (short)2;
			Gravar(tela, tree);
			DataRow salvo = pb.ExecuteQuery("select numerocontratobanco, dataemissaocontratobanco from funisvendasempreendimentos where autoid = @p0", funil).Rows[0];
			Assert.Equal("FAG-CEF-1", salvo["numerocontratobanco"]);
			Assert.Equal(new DateTime(2031, 6, 5), salvo["dataemissaocontratobanco"]);
		}
		/// <summary>A grid's appointment form, opened on its master's lists, reads the appointment types it lacks: each code with its description.</summary>
		[Fact]
		public void AppointmentFormReadsTheAppointmentTypesItsMasterLacks()
		{
			// Maps each enumeration type to load to 1; the table is passed to the boundary as its
			// string form.
			BrabevexHashTable tipos = new BrabevexHashTable(4);
			tipos["PelsaZa.SGE.Enumeracoes.TipoAgendamentoVendaAtendimento"] = 1;
			DataSet init = SemExcecao(boundary.GetInitInfoSet(new string[] { AGENDAMENTOS, "1", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.AgendamentoVendaAtendimento" },
				Tela("FrmAgendamentoVendaAtendimento", "frm:5147"), tipos.ToString()));
			// The list comes back in a table named "Type_" plus the enumeration's full name. It is
			// keyed by code so Rows.Find works, and PF holds each description.
			DataTable lista = init.Tables["Type_PelsaZa.SGE.Enumeracoes.TipoAgendamentoVendaAtendimento"];
			Assert.Equal("Visita", lista.Rows.Find("VS")["PF"]);
			Assert.Equal("Minuta", lista.Rows.Find("MT")["PF"]);
		}
	}
}
