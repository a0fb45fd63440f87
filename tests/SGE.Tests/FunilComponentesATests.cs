/*
 * Tests four funnel phase screens against a live database. The constructor first clears and then
 * seeds one prospect, one funnel and two of its appointments, all found again by the 'FCA' mark,
 * and Dispose clears them once more. Server-side tests read that funnel through the boundary
 * (Ler), change its phase columns, and send the tree back with an event code on each row (Gravar).
 * They then check the stored row directly through the persistence broker. Operacao calls named
 * server methods, and the closing theory opens real forms from their menu entries and clicks New
 * and Save by reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Collections;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using Xunit;
using static SGE.Tests.RegistroTeste;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// Funnel phase screens of parts 074 (FrmEnvioContratoCreditoImobiliario), 083 (FrmAssinaturaBanco), 086 (FrmAgendamentoMinuta) and
	/// 087 (FrmAgendamentoVisita): each from its menu entry refuses a save with an empty required field, and each saves its phase's
	/// fields through its server twin, which also reads and saves the funnel's appointments (AgendamentosFunil). Rows marked "FCA".
	/// </summary>
	public class FunilComponentesATests : IDisposable
	{
		/// <summary>
		/// FUNIL names the root table in every returned tree and the object in each tree
		/// descriptor; FUNIL_ENTIDADE is the entity class the boundary mounts for it.
		/// </summary>
		private const string FUNIL = "FunilVendaEmpreendimento", FUNIL_ENTIDADE = "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento";
		/// <summary>
		/// Name of the appointments table inside a tree, reached from the root row through the
		/// "FunilVendaEmpreendimento.AgendamentosFunil" relation.
		/// </summary>
		private const string AGENDAMENTOS = "AgendamentoVendaAtendimento";
		/// <summary>
		/// Goes straight to the database, without any screen, to seed rows, clean up and check what
		/// a save actually stored.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// Plays the screens' server side for one session; built in the constructor from a one-row
		/// SessionInfo set and disposed before cleanup.
		/// </summary>
		private readonly BrabevexBoundaryBroker boundary;
		/// <summary>
		/// Key of the funnel seeded in the constructor; every read-and-save test works on this row.
		/// </summary>
		private readonly int funil;

		public FunilComponentesATests()
		{
			// The persistence broker runs on a thread mounted without a session set, unlike the
			// boundary below, which has the admin session.
			pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
			// Cleanup runs before seeding, so FCA rows left by an aborted run do not inflate the
			// counts asserted later.
			Limpar();
			DataSet session = new DataSet();
			// The boundary takes its session from a SessionInfo table whose single row gives, in
			// column order, the id, user, password, culture and suffix.
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			boundary = new BrabevexBoundaryBroker(session);
			// The funnel refers to this prospect through prospeccaofunil, and the screens show the
			// prospect's name as the funnel's Nome.
			int prospeccao = Id("insert into prospeccoes (nome) values ('FCA Ana Souza') returning autoid");
			// The 'FCA' observation is what Limpar uses to find this funnel, and any other test
			// funnel, again.
			funil = Id("insert into funisvendasempreendimentos (observacao, prospeccaofunil) values ('FCA', " + prospeccao + ") returning autoid");
			// Two appointments of different types (MT and SF), so a test can tell which one was
			// kept or deleted; @p0 binds the funnel key for both rows.
			pb.ExecuteNonQuery("insert into agendamentosvendasatendimentos (funilvenda, tipoagendamento, dataagendamento, horaagendamento) values " +
				"(@p0, 'MT', '2031-05-02', '10:00'), (@p0, 'SF', '2031-05-03', '14:30')", funil);
		}

		public void Dispose()
		{
			// The boundary is released first; cleanup then still has the persistence broker, which
			// is disposed last.
			boundary.Dispose();
			Limpar();
			pb.Dispose();
		}

		/// <summary>
		/// Returns the first column of the first row as an int; serves both "insert ... returning
		/// autoid" and "select count(*)". A query with no rows throws here.
		/// </summary>
		private int Id(string sql)
		{
			return Convert.ToInt32(pb.ExecuteQuery(sql).Rows[0][0]);
		}

		private void Limpar()
		{
			// Appointments and reports that point at an FCA funnel are deleted before the funnels
			// themselves, found by subselect on the same mark. The other test rows follow, matched
			// by their FCA name or code prefixes.
			pb.ExecuteNonQuery("delete from agendamentosvendasatendimentos where funilvenda in (select autoid from funisvendasempreendimentos where observacao = 'FCA');" +
				"delete from relatosfunisvendas where funilrelato in (select autoid from funisvendasempreendimentos where observacao = 'FCA');" +
				"delete from funisvendasempreendimentos where observacao = 'FCA'; delete from prospeccoes where nome like 'FCA %'; delete from responsaveis where codigo like 'FCA-R%';" +
				"delete from enderecoscep where nomelogradouro like 'FCA %'; delete from municipios where codigo = 'FCA-M'");
		}

		/// <summary>
		/// Builds the seven-slot screen descriptor used by every boundary call. For example,
		/// Tela("FrmAssinaturaBanco", "frm:5355") gives { "", "FrmAssinaturaBanco", namespace,
		/// "FrmAssinaturaBanco", "", "frm:5355", "FunilVendaEmpreendimento" }.
		/// </summary>
		private static string[] Tela(string classe, string frm)
		{
			return new string[] { "", classe, "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", classe, "", frm, FUNIL };
		}

		private static DataSet SemExcecao(DataSet ret)
		{
			// The boundary reports a failure as rows of an Exception table rather than by
			// throwing; a missing or empty table counts as success.
			bool exc = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			// Description and DescCompl are joined into the assert message, so a failing test
			// shows the server's own text.
			Assert.False(exc, exc ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) + " " + Convert.ToString(ret.Tables["Exception"].Rows[0]["DescCompl"]) : "");
			return ret;
		}

		/// <summary>The funnel as the screen reads it (its search picked it): the root row and its appointments.</summary>
		private DataSet Ler(string[] tela, int id)
		{
			// A filter set with one main row whose AutoId field equals id, the shape a screen
			// search builds when it picks one record.
			DataSet filters = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), "AutoId", id, filters);
			// The answer holds the root row, its appointments and the relation between them; any
			// server error fails the test through SemExcecao.
			DataSet tree = SemExcecao(boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" },
				new string[] { FUNIL, "0", FUNIL_ENTIDADE }, tela, "", null));
			// The CustomValue table is dropped, so the tree a test edits and hands to Gravar holds
			// only entity tables.
			if (tree.Tables.Contains("CustomValue"))
				tree.Tables.Remove("CustomValue");
			return tree;
		}

		/// <summary>
		/// Marks the root row with event ev in BrabevexObj_Ev and sends the whole tree to
		/// UpdateObjectTree; the returned set also carries the session's CustomValue table.
		/// </summary>
		private DataSet Gravar(string[] tela, DataSet tree, int ev)
		{
			DataTable table = tree.Tables[FUNIL];
			// The event column is added only when the tree lacks it, so the helper works both on
			// read trees and on trees a test has already prepared.
			if (!table.Columns.Contains("BrabevexObj_Ev"))
				table.Columns.Add("BrabevexObj_Ev", typeof(short));
			table.Rows[0]["BrabevexObj_Ev"] = (short)ev;
			// Appointments get event 0 only when the test has not added the column itself. The
			// deletion test in AgendamentoMinuta sets its own events per row and keeps them this
			// way.
			if (tree.Tables.Contains(AGENDAMENTOS) && !tree.Tables[AGENDAMENTOS].Columns.Contains("BrabevexObj_Ev"))
			{
				tree.Tables[AGENDAMENTOS].Columns.Add("BrabevexObj_Ev", typeof(short));
				foreach (DataRow agendamento in tree.Tables[AGENDAMENTOS].Rows)
					agendamento["BrabevexObj_Ev"] = (short)0;
			}
			return SemExcecao(boundary.UpdateObjectTree(tree, new string[] { FUNIL, "0", FUNIL, "0" }, tela, "", null));
		}

		/// <summary>
		/// Reads the stored funnel directly; its column names come back lower-case, unlike the
		/// mixed-case columns of the trees.
		/// </summary>
		private DataRow Funil()
		{
			return pb.ExecuteQuery("select * from funisvendasempreendimentos where autoid = @p0", funil).Rows[0];
		}

		[Fact]
		public void EnvioContratoShowsTheFunnelWithItsAppointmentsAndSavesTheDispatchToTheBank()
		{
			string[] tela = Tela("FrmEnvioContratoCreditoImobiliario", "frm:5254");
			// The prospect's name, the two seeded appointments and the appointments relation must
			// all be in the screen's tree before anything is edited.
			DataSet tree = Ler(tela, funil);
			DataRow row = tree.Tables[FUNIL].Rows[0];
			Assert.Equal("FCA Ana Souza", row["Nome"]);
			Assert.Equal(2, tree.Tables[AGENDAMENTOS].Rows.Count);
			Assert.NotNull(tree.Relations[FUNIL + ".AgendamentosFunil"]);
			row["DataEnvioContratoBanco"] = new DateTime(2031, 5, 10);
			row["NumeroProtocoloBanco"] = "PRT-77";
			// The report text is not a column asserted on the funnel; the save turns it into the
			// single relatosfunisvendas row counted below.
			row["InsercaoRelato"] = "FCA contrato enviado ao banco";
			// Event 2 on the root row updates the existing funnel; the appointments go back with
			// event 0.
			Gravar(tela, tree, 2);
			DataRow salvo = Funil();
			Assert.Equal(new DateTime(2031, 5, 10), salvo["dataenviocontratobanco"]);
			Assert.Equal("PRT-77", salvo["numeroprotocolobanco"]);
			Assert.Equal(1, Id("select count(*) from relatosfunisvendas where funilrelato = " + funil));
			// The appointments sent back unchanged are still both stored after the update.
			Assert.Equal(2, Id("select count(*) from agendamentosvendasatendimentos where funilvenda = " + funil));
		}

		[Fact]
		public void AssinaturaBancoSavesTheContractSignedAtTheBank()
		{
			string[] tela = Tela("FrmAssinaturaBanco", "frm:5355");
			DataSet tree = Ler(tela, funil);
			DataRow row = tree.Tables[FUNIL].Rows[0];
			Assert.Equal(2, tree.Tables[AGENDAMENTOS].Rows.Count);
			row["DataAssinatura"] = new DateTime(2031, 5, 12);
			row["NumeroContratoBanco"] = "CEF-8801";
			row["DataEmissaoContratoBanco"] = new DateTime(2031, 5, 11);
			// DemandaMinima is a boolean and is stored as one, as the final assert checks.
			row["DemandaMinima"] = true;
			Gravar(tela, tree, 2);
			DataRow salvo = Funil();
			Assert.Equal(new DateTime(2031, 5, 12), salvo["dataassinatura"]);
			Assert.Equal("CEF-8801", salvo["numerocontratobanco"]);
			Assert.Equal(new DateTime(2031, 5, 11), salvo["dataemissaocontratobanco"]);
			Assert.Equal(true, salvo["demandaminima"]);
		}

		/// <summary>Deleting the funnel from a phase screen deletes its appointments with it.</summary>
		[Fact]
		public void AssinaturaBancoDeletesTheFunnelWithItsAppointments()
		{
			string[] tela = Tela("FrmAssinaturaBanco", "frm:5355");
			// Event 3 on the root row removes the funnel, and its appointments go with it even
			// though Gravar sent them with event 0.
			Gravar(tela, Ler(tela, funil), 3);
			Assert.Equal(0, Id("select count(*) from funisvendasempreendimentos where autoid = " + funil));
			Assert.Equal(0, Id("select count(*) from agendamentosvendasatendimentos where funilvenda = " + funil));
		}

		[Fact]
		public void AgendamentoMinutaSavesTheFinancialCheckAndWhoMadeIt()
		{
			// Limpar removes this responsible by its FCA-R code prefix.
			int responsavel = Id("insert into responsaveis (codigo, nome) values ('FCA-R', 'FCA Responsável') returning autoid");
			string[] tela = Tela("FrmAgendamentoMinuta", "frm:5248");
			DataSet tree = Ler(tela, funil);
			DataRow row = tree.Tables[FUNIL].Rows[0];
			row["DataConsultaFinanceira"] = new DateTime(2031, 5, 15);
			// The funnel stores the responsible by its key, which the assert compares with the
			// stored column.
			row["ResponsavelConsultaFinanceira"] = responsavel;
			row["ResultadoConsultaFinanceira"] = "AP";
			Gravar(tela, tree, 2);
			DataRow salvo = Funil();
			Assert.Equal(new DateTime(2031, 5, 15), salvo["dataconsultafinanceira"]);
			Assert.Equal(responsavel, salvo["responsavelconsultafinanceira"]);
			Assert.Equal("AP", salvo["resultadoconsultafinanceira"]);
		}

		/// <summary>The appointment grids show only the funnel's own appointments; an appointment row marked deleted is deleted with the save.</summary>
		[Fact]
		public void AgendamentoMinutaKeepsEachFunnelsAppointmentsApartAndDeletesTheOneRemoved()
		{
			// A second FCA funnel, with no prospect and its own MT appointment, so a read that did
			// not filter by funnel would show three appointments.
			int outro = Id("insert into funisvendasempreendimentos (observacao) values ('FCA') returning autoid");
			pb.ExecuteNonQuery("insert into agendamentosvendasatendimentos (funilvenda, tipoagendamento, dataagendamento, horaagendamento) values (@p0, 'MT', '2031-07-01', '08:00')", outro);
			string[] tela = Tela("FrmAgendamentoMinuta", "frm:5248");
			DataSet tree = Ler(tela, funil);
			DataTable agendamentos = tree.Tables[AGENDAMENTOS];
			Assert.Equal(2, agendamentos.Rows.Count);
			// The column is added before Gravar, so Gravar leaves these per-row events alone.
			agendamentos.Columns.Add("BrabevexObj_Ev", typeof(short));
			foreach (DataRow agendamento in agendamentos.Rows)
				agendamento["BrabevexObj_Ev"] = (short)(Convert.ToString(agendamento["TipoAgendamento"]) == "SF" ? 3 : 0);
			// Event 0 on the root row: only the appointment deletion is saved, and the funnel row
			// is left as it is.
			Gravar(tela, tree, 0);
			// One MT row is left for this funnel, while the other funnel keeps its own
			// appointment.
			Assert.Equal("MT", Convert.ToString(pb.ExecuteQuery("select tipoagendamento from agendamentosvendasatendimentos where funilvenda = @p0", funil).Rows[0][0]));
			Assert.Equal(1, Id("select count(*) from agendamentosvendasatendimentos where funilvenda = " + funil));
			Assert.Equal(1, Id("select count(*) from agendamentosvendasatendimentos where funilvenda = " + outro));
		}

		[Fact]
		public void AgendamentoVisitaSavesANewInterestedPersonWithTheVisitScheduled()
		{
			string[] tela = Tela("FrmAgendamentoVisita", "frm:5203");
			// MountObjectTree returns the empty tree with its schema and relations, as for a new
			// record.
			DataSet tree = SemExcecao(boundary.MountObjectTree(new string[] { FUNIL, "0", FUNIL_ENTIDADE }, tela, null));
			tree.Tables.Remove("CustomValue");
			Assert.NotNull(tree.Relations[FUNIL + ".AgendamentosFunil"]);
			DataRow row = tree.Tables[FUNIL].NewRow();
			// A negative key marks a row not yet stored. The visit's FunilVenda -1 points at it,
			// so the save links the appointment to the key the new funnel gets.
			row["AutoId"] = -1;
			row["Observacao"] = "FCA";
			row["Nome"] = "FCA Bruno Lima";
			row["Email"] = "bruno@exemplo.com";
			tree.Tables[FUNIL].Rows.Add(row);
			DataTable agendamentos = tree.Tables[AGENDAMENTOS];
			if (!agendamentos.Columns.Contains("BrabevexObj_Ev"))
				agendamentos.Columns.Add("BrabevexObj_Ev", typeof(short));
			DataRow visita = agendamentos.NewRow();
			visita["AutoId"] = -2;
			visita["FunilVenda"] = -1;
			visita["TipoAgendamento"] = "VS";
			visita["DataAgendamento"] = new DateTime(2031, 6, 1);
			visita["HoraAgendamento"] = "09:00";
			// Event 1 inserts the appointment; Gravar keeps it because the column already exists,
			// and gives the root row event 1 as well.
			visita["BrabevexObj_Ev"] = (short)1;
			agendamentos.Rows.Add(visita);
			Gravar(tela, tree, 1);
			// The join finds the visit only if it was stored under the funnel's real new key
			// rather than -1.
			DataTable salvo = pb.ExecuteQuery("select f.autoid, f.email, a.tipoagendamento, a.horaagendamento from funisvendasempreendimentos f " +
				"join agendamentosvendasatendimentos a on a.funilvenda = f.autoid where f.nome = 'FCA Bruno Lima'");
			Assert.Equal(1, salvo.Rows.Count);
			Assert.Equal("bruno@exemplo.com", salvo.Rows[0]["email"]);
			Assert.Equal("VS", salvo.Rows[0]["tipoagendamento"]);
			Assert.Equal("09:00", salvo.Rows[0]["horaagendamento"]);
		}

		/// <summary>
		/// Packs named parameters, runs the method by name on the class's server side, fails on an
		/// Exception row and unpacks the returned value; the screen descriptor has an empty frm
		/// slot.
		/// </summary>
		private object Operacao(string classe, string metodo, BrabevexHashTable parametros)
		{
			DataSet ret = SemExcecao(boundary.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(parametros, pb.Thread),
				new string[] { classe, "0", metodo }, Tela(classe, "")));
			return BrabevexRemoteMethod.GetReturnedValue(ret, pb.Thread);
		}

		/// <summary>086 and 087 stamp a new appointment with the session user's responsible (its code; "" when the user has none).</summary>
		[Fact]
		public void AgendamentoScreensGetTheResponsibleOfTheSessionUser()
		{
			// Looks up the session user's current responsible, taking the lowest autoid when there
			// are several.
			DataTable atual = pb.ExecuteQuery("select r.codigo from responsaveis r join brabevex_user u on u.autoid = r.usuario where lower(u.userid) = 'admin' order by r.autoid limit 1");
			// When admin has no responsible, the operation must answer "" first; the test then
			// creates FCA-R2 for admin, which Limpar removes.
			if (atual.Rows.Count == 0)
			{
				Assert.Equal("", Convert.ToString(Operacao("FrmAgendamentoVisita", "ObterResponsavel3246", new BrabevexHashTable())));
				pb.ExecuteNonQuery("insert into responsaveis (codigo, nome, usuario) select 'FCA-R2', 'FCA Responsável Sessão', autoid from brabevex_user where userid = 'admin'");
			}
			// Expected code: the existing responsible's code, or FCA-R2 when the test created one.
			string esperado = atual.Rows.Count > 0 ? Convert.ToString(atual.Rows[0][0]) : "FCA-R2";
			Assert.Equal(esperado, Convert.ToString(Operacao("FrmAgendamentoVisita", "ObterResponsavel3246", new BrabevexHashTable())));
			// Both scheduling screens' operations must give the same code.
			Assert.Equal(esperado, Convert.ToString(Operacao("FrmAgendamentoMinuta", "ObterResponsavel3287", new BrabevexHashTable())));
		}

		/// <summary>087: the postal code typed fills the interested person's address (street, district, city key); an unknown code gives "".</summary>
		[Fact]
		public void AgendamentoVisitaFillsTheAddressOfThePostalCode()
		{
			// One municipality and one postal code row pointing at it; Limpar removes both by
			// their FCA code and name prefixes.
			pb.ExecuteNonQuery("insert into municipios (codigo, nome) values ('FCA-M', 'FCA Cidade');" +
				"insert into enderecoscep (cep, tipologradouro, nomelogradouro, bairro, municipiocep) select '30888-222', 'Avenida', 'FCA dos Ipês', 'FCA Jardim', autoid from municipios where codigo = 'FCA-M'");
			BrabevexHashTable endereco = new BrabevexHashTable();
			// The operation returns a serialized hash table as a string, which LoadString turns
			// back into keys.
			endereco.LoadString(Convert.ToString(Operacao("FrmAgendamentoVisita", "ObterEnderecoCep3302", new BrabevexHashTable { { "cep", "30888-222" } })));
			// Logradouro joins the street type and name with one space: "Avenida" + " " + "FCA dos
			// Ipês".
			Assert.Equal("Avenida FCA dos Ipês", endereco["Logradouro"]);
			Assert.Equal("FCA Jardim", endereco["Bairro"]);
			// Municipio holds the municipality's code, not its name.
			Assert.Equal("FCA-M", endereco["Municipio"]);
			// An unknown postal code gives an empty string, with no keys.
			Assert.Equal("", Convert.ToString(Operacao("FrmAgendamentoVisita", "ObterEnderecoCep3302", new BrabevexHashTable { { "cep", "00000001" } })));
		}

		/// <summary>167: a visit is registered for the broker of the session user's responsible ("" when that responsible has no broker).</summary>
		[Fact]
		public void VisitaSuggestsTheBrokerOfTheSessionResponsible()
		{
			// The current broker is kept as well, so finally can put it back.
			DataTable atual = pb.ExecuteQuery("select r.autoid, r.agentecomercialrelacionado from responsaveis r join brabevex_user u on u.autoid = r.usuario where lower(u.userid) = 'admin' order by r.autoid limit 1");
			int responsavel = atual.Rows.Count > 0 ? Convert.ToInt32(atual.Rows[0][0])
				: Id("insert into responsaveis (codigo, nome, usuario) select 'FCA-R3', 'FCA Responsável Sessão', autoid from brabevex_user where userid = 'admin' returning autoid");
			// Previous broker, or DBNull when the responsible was created here; finally writes it
			// back as it was.
			object anterior = atual.Rows.Count > 0 ? atual.Rows[0][1] : DBNull.Value;
			// Limpar does not match this broker's code, so finally deletes it.
			int corretor = Id("insert into agentescomerciais (codigo, descricao, ativo) values ('FCA-C', 'FCA Corretor', true) returning autoid");
			try
			{
				pb.ExecuteNonQuery("update responsaveis set agentecomercialrelacionado = null where autoid = @p0", responsavel);
				// With no broker on the responsible, the operation answers "".
				Assert.Equal("", Convert.ToString(Operacao("FrmVisita", "ObterCorretorResponsavel3310", new BrabevexHashTable())));
				pb.ExecuteNonQuery("update responsaveis set agentecomercialrelacionado = @p0 where autoid = @p1", corretor, responsavel);
				// With the broker set, the operation returns the broker's code.
				Assert.Equal("FCA-C", Convert.ToString(Operacao("FrmVisita", "ObterCorretorResponsavel3310", new BrabevexHashTable())));
			}
			finally
			{
				// The earlier broker is restored first, so the responsible no longer refers to
				// FCA-C when it is deleted.
				pb.ExecuteNonQuery("update responsaveis set agentecomercialrelacionado = @p0 where autoid = @p1", anterior, responsavel);
				pb.ExecuteNonQuery("delete from agentescomerciais where codigo = 'FCA-C'");
			}
		}

		/// <summary>150: the analysis return is edited only once the credit analysis has a result; a refused credit requires the withdrawal reason.</summary>
		[Fact]
		public void RetornoAnaliseWaitsForTheCreditResultAndAsksTheReasonOfARefusal()
		{
			// Called directly rather than through Operacao, because an Exception row is expected
			// here: the seeded funnel has no credit result yet.
			DataSet ret = boundary.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(new BrabevexHashTable { { "idFunil", funil } }, pb.Thread),
				new string[] { "FrmRetornoAnalise", "0", "ValidarResultadoAnaliseCredito3384" }, Tela("FrmRetornoAnalise", ""));
			Assert.True(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0);
			// The refusal is identified by its exception Number, 9.
			Assert.Equal(9, Convert.ToInt32(ret.Tables["Exception"].Rows[0]["Number"]));
			// With a result stored on the funnel, the same validation returns true.
			pb.ExecuteNonQuery("update funisvendasempreendimentos set resultadoanalise = 'AP' where autoid = @p0", funil);
			Assert.True(Convert.ToBoolean(Operacao("FrmRetornoAnalise", "ValidarResultadoAnaliseCredito3384", new BrabevexHashTable { { "idFunil", funil } })));
			// This check works on the text it is given: "Reprovada" requires the reason and
			// "Aprovada" does not.
			Assert.True(Convert.ToBoolean(Operacao("FrmRetornoAnalise", "MotivoDesistenciaObrigatorio3261", new BrabevexHashTable { { "resultadoAnalise", "Reprovada" } })));
			Assert.False(Convert.ToBoolean(Operacao("FrmRetornoAnalise", "MotivoDesistenciaObrigatorio3261", new BrabevexHashTable { { "resultadoAnalise", "Aprovada" } })));
		}

		/// <summary>150: a funnel saved with a conditioned credit result and no withdrawal reason comes back marked in the session ("RetornoAnaliseNegado" + id),
		/// on which the screen warns that the funnel stays in the credit analysis (nothing set the mark).</summary>
		[Fact]
		public void RetornoAnaliseMarksAConditionedResultWithoutWithdrawal()
		{
			string[] tela = Tela("FrmRetornoAnalise", "frm:5208");
			DataSet tree = Ler(tela, funil);
			// A conditioned result with no withdrawal reason set.
			tree.Tables[FUNIL].Rows[0]["ResultadoAnalise"] = "CD";
			// Gravar's returned set carries the session values in CustomValue.
			DataTable sessao = Gravar(tela, tree, 2).Tables["CustomValue"];
			Assert.Equal("CD", Funil()["resultadoanalise"]);
			// Exactly one session key made of the mark and the funnel key, e.g.
			// "RetornoAnaliseNegado1234" for funnel 1234.
			Assert.Single(sessao.Select("Key = 'RetornoAnaliseNegado" + funil + "'"));
		}

		/// <summary>089: the session user counts as a credit correspondent once its responsible is the correspondent of a funnel.</summary>
		[Fact]
		public void AnaliseCreditoKnowsWhenTheUserIsACorrespondent()
		{
			DataTable atual = pb.ExecuteQuery("select r.autoid from responsaveis r join brabevex_user u on u.autoid = r.usuario where lower(u.userid) = 'admin' order by r.autoid limit 1");
			int responsavel = atual.Rows.Count > 0 ? Convert.ToInt32(atual.Rows[0][0])
				: Id("insert into responsaveis (codigo, nome, usuario) select 'FCA-R4', 'FCA Responsável Sessão', autoid from brabevex_user where userid = 'admin' returning autoid");
			// Whether the responsible already is a correspondent of some funnel; the operation
			// must agree with the database before the change.
			bool antes = pb.ExecuteQuery("select 1 from funisvendasempreendimentos where correspondente = @p0", responsavel).Rows.Count > 0;
			Assert.Equal(antes, Convert.ToBoolean(Operacao("FrmAnaliseCredito", "UsuarioEhCorrespondente3250", new BrabevexHashTable())));
			// Once the responsible is the seeded funnel's correspondent, the answer must be true.
			pb.ExecuteNonQuery("update funisvendasempreendimentos set correspondente = @p0 where autoid = @p1", responsavel, funil);
			Assert.True(Convert.ToBoolean(Operacao("FrmAnaliseCredito", "UsuarioEhCorrespondente3250", new BrabevexHashTable())));
		}

		/// <summary>A new funnel from the menu: the contract screens refuse its empty required fields; the scheduling screens refuse it without an appointment.</summary>
		[Theory]
		[InlineData("FrmEnvioContratoCreditoImobiliario", 692, "Campo obrigatório não preenchido")]
		[InlineData("FrmAssinaturaBanco", 674, "Campo obrigatório não preenchido")]
		[InlineData("FrmAgendamentoMinuta", 668, "Informe ao menos um agendameto de minuta")]
		[InlineData("FrmAgendamentoVisita", 671, "Informe ao menos um agendameto de visita")]
		public void FromItsMenuTheScreenRefusesAnIncompleteNewFunnelWithItsMessage(string classe, int menu, string recusa)
		{
			// The form runs on the client thread that Logado returns.
			ClientThread thread = Logado();
			// Funnel count before, so the test can show that the refused save inserted nothing.
			int antes = Id("select count(*) from funisvendasempreendimentos");
			IFrmBrabevex opened = null;
			// PrepareForm builds the screen for this menu entry and returns it through opened;
			// each step runs inside ResponderFechandoBusca.
			ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", classe), ref opened, "", menu, thread); });
			Form frm = Assert.IsAssignableFrom<Form>(opened);
			Assert.Equal(classe, frm.GetType().Name);
			try
			{
				// The form is shown before its buttons are clicked.
				frm.Show();
				// The click handlers are invoked by reflection with a null sender, as a button
				// would call them.
				ResponderFechandoBusca(delegate { frm.GetType().GetMethod("btnBrabevexNew_Click").Invoke(frm, new object[] { null, EventArgs.Empty }); });
				// The messages are joined with "|", so a single Contains checks them all and a
				// failure prints them all.
				string mensagens = string.Join("|", ResponderFechandoBusca(delegate { frm.GetType().GetMethod("btnBrabevexSave_Click").Invoke(frm, new object[] { null, EventArgs.Empty }); }));
				Assert.True(mensagens.Contains(recusa), mensagens);
			}
			finally
			{
				// The form is closed even when an assertion fails.
				frm.Close();
			}
			// An unchanged count shows the refusal happened before anything was stored.
			Assert.Equal(antes, Id("select count(*) from funisvendasempreendimentos"));
		}
	}
}
