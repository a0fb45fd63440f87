/*
 * Integration tests for the charcoal ticket screens and their server classes, run against a real
 * database. Data is seeded and read back through the persistence broker. Server calls go through
 * the boundary broker, using the same tree, operation and report calls a client screen sends: a
 * session is built by Sessao, rows are seeded with Novo, and FillObjectTree, UpdateObjectTree,
 * ProcessOperation or Process is called before a fresh broker reads the results. Client tests open
 * real WinForms screens from the menu with AbrirTela or AbrirNoTicket and reach private controls
 * by reflection through Campo. They wrap each action that can raise a modal box in Comdialogos, or
 * in Responder, whose returned list the tests treat as the messages raised. Several tests delete
 * their seeded rows in finally blocks, and those that read the scale reset
 * ControladorBalanca.Peso, a static value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv;
using PelsaZa.SGE.Siderurgia.Carvao.RelatoriosSv;
using PelsaZa.SGE.Siderurgia.Entidade;
using Xunit;
using static SGE.Tests.RegistroTeste;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// Charcoal tickets: SelTicket (part 072) and its SelTicketSv, FrmTicketDescargaTara (157) with its
	/// client controller ControleTicket and FrmTicketDescargaTaraSv, RptEntradaDiaria (195) and RptEntradaDiariaSv; FrmTicket (155/161)
	/// with its supplier invoices, romaneio and bulletins; Sel/FrmReferenciaPreco; FrmValeDescarga's PLC import.
	/// Needs the database of db/setup.sh.
	/// </summary>
	public class CarvaoTicketTests
	{
		/// <summary>
		/// OBJ is both the table name of the object tree and the last entry of most screen
		/// descriptors; ENTIDADE is the entity type named at the tree's root; NS is the namespace
		/// of the client screens opened here.
		/// </summary>
		private const string OBJ = "Ticket", ENTIDADE = "PelsaZa.SGE.Siderurgia.Entidade.Ticket", NS = "PelsaZa.SGE.Siderurgia.Carvao.Fronteira";
		/// <summary>
		/// Screen descriptors passed as the last argument of the boundary calls, naming the screen
		/// class, its namespace, a frm key and the object it edits; each test picks the one whose
		/// server it exercises.
		/// </summary>
		private static readonly string[] SEL = { "", "SelTicket", NS, "SelTicket", "", "frm:1749", OBJ };
		private static readonly string[] TARA = { "", "FrmTicketDescargaTara", NS, "FrmTicketDescargaTara", "", "frm:2437", OBJ };
		private static readonly string[] CHAMADA = { "", "FrmTicketPortariaChamadaDescarga", NS, "FrmTicketPortariaChamadaDescarga", "", "frm:3844", OBJ };
		/// <summary>
		/// The report's descriptor has six entries, with no object name at the end, and is used
		/// only with Process.
		/// </summary>
		private static readonly string[] ENTRADA = { "", "RptEntradaDiaria", "PelsaZa.SGE.Siderurgia.Carvao.Relatorios", "RptEntradaDiaria", "", "frm:1844" };

		/// <summary>
		/// Eight hex characters from a new GUID; the tests put them into codes, names and search
		/// marks so rows seeded by one run do not match rows left by another in the shared
		/// database.
		/// </summary>
		private static string Unico()
		{
			return Guid.NewGuid().ToString("N").Substring(0, 8);
		}

		/// <summary>
		/// Creates, fills and saves an entity in one call: CreateNew runs first so the setter fills
		/// a new record, and Update(true) writes it, so the caller can read its AutoId right after.
		/// </summary>
		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update(true);
			return obj;
		}

		/// <summary>
		/// Seeds a person of type "F" with the given name and a creditor pointing at it;
		/// Random.Next excludes its upper bound, so the creditor code falls between 2000 and 3999.
		/// </summary>
		private static Credor NovoCredor(BrabevexPersistenceBroker pb, string nome)
		{
			Pessoa pessoa = Novo(new Pessoa(pb), p => { p.Nome = nome; p.Tipo = "F"; });
			return Novo(new Credor(pb), c => { c.Codigo = (short)new Random().Next(2000, 4000); c.PessoaCredor = pessoa; });
		}

		/// <summary>
		/// A persistence broker on a thread mounted with no session, used to seed data and to read
		/// back what the screens and servers wrote.
		/// </summary>
		private static BrabevexPersistenceBroker Pb()
		{
			return new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
		}

		/// <summary>
		/// Builds the session data set the boundary broker logs in with: one SessionInfo row for
		/// the admin user in pt-BR culture and a CustomValue table of key/value pairs.
		/// </summary>
		private static BrabevexBoundaryBroker Sessao(string empresaCorrente)
		{
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			DataTable customs = session.Tables.Add("CustomValue");
			customs.Columns.Add("Key");
			customs.Columns.Add("Vl");
			// With null, no current company is set. The unloading and price-reference tests pass
			// the seeded company's code, and their asserts depend on that company's configuration
			// and code.
			if (empresaCorrente != null)
				customs.Rows.Add("EmpresaCorrente", empresaCorrente);
			return new BrabevexBoundaryBroker(session);
		}

		/// <summary>
		/// Turns a field/value map into the filter set the search calls take: one main row, then
		/// one simple field per entry under it, in the dictionary's enumeration order.
		/// </summary>
		private static DataSet Filtro(Dictionary<string, object> campos)
		{
			DataSet set = BrabevexFilter.MountSet();
			int principal = BrabevexFilter.CreateMainRow(set);
			foreach (KeyValuePair<string, object> campo in campos)
				BrabevexFilter.CreateSimpleField(principal, campo.Key, campo.Value, set);
			return set;
		}

		/// <summary>
		/// Runs SelTicket's search with the given fields and returns the Ticket table, or null when
		/// the answer has none; erro carries the server's error text, which callers check before
		/// reading rows.
		/// </summary>
		private static DataTable Pesquisar(BrabevexBoundaryBroker sessao, Dictionary<string, object> campos, out string erro)
		{
			// The root descriptor names the table, index 0 and the entity type; the answer holds
			// the rows found and any error the server set.
			DataSet ret = sessao.FillObjectTree(Filtro(campos), null, new string[] { "False", "100", "False", "0" }, new string[] { OBJ, "0", ENTIDADE }, SEL, "", null);
			erro = Erro(ret);
			return ret.Tables.Contains(OBJ) ? ret.Tables[OBJ] : null;
		}

		/// <summary>
		/// Calls a named operation of FrmTicketDescargaTara's server; any error fails the test at
		/// once, so callers only see the value in the RetValue cell of the first BrabevexPar row.
		/// </summary>
		private static object Operacao(BrabevexBoundaryBroker sessao, string metodo, BrabevexHashTable pars)
		{
			DataSet ret = sessao.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(pars, BrabevexBoundaryBroker.MountThread(null)),
				new string[] { "BrabevexObject", "0", metodo }, TARA);
			Assert.Null(Erro(ret));
			return ret.Tables["BrabevexPar"].Rows[0]["RetValue"];
		}

		/// <summary>
		/// Seeds an open ticket with the mark in its entry observation and a responsible, and a
		/// closed ticket with the mark in its exit observation, an environmental guide and a badge
		/// numbered with the mark; each search must pick the right ticket by AutoId.
		/// </summary>
		[Fact]
		public void SelTicketListsTheTicketsThatMatchWhatIsTyped()
		{
			// The mark is unique per run, so the observation and badge filters match only these
			// two tickets.
			string marca = "OBS" + Unico();
			int aberto, fechado, responsavel, guia;
			using (BrabevexPersistenceBroker pb = Pb())
			{
				Responsavel r = Novo(new Responsavel(pb), x => { x.Codigo = "R" + Unico(); x.Nome = "Metreiro"; });
				responsavel = r.AutoId;
				aberto = Novo(new Ticket(pb), t => { t.Numero = new Random().Next(100000, 999999999); t.ObservacaoEntrada = "carga " + marca; t.Metreiro = r; }).AutoId;
				GuiaAmbiental g = Novo(new GuiaAmbiental(pb), x => x.Numero = new Random().Next(1000, 999999));
				guia = g.AutoId;
				Ticket f = Novo(new Ticket(pb), t => { t.Numero = new Random().Next(100000, 999999999); t.ObservacaoSaida = marca; t.Situacao = "F"; t.Guia = g; });
				fechado = f.AutoId;
				Novo(new CrachaTicket(pb), c => { c.TicketCarvao = f; c.NumeroCracha = marca; });
			}
			using (BrabevexBoundaryBroker sessao = Sessao(null))
			{
				string erro;
				// Situation B, the scale's entry screen as origin and the mark leave only the open
				// ticket, whose Situacao was never set; the list must also carry the FazendaOrigem
				// column.
				DataTable achados = Pesquisar(sessao, new Dictionary<string, object> { { "Situacao", "B" }, { "FrmOrigem", "FrmValeBalanceiroEntrada" }, { "Observacao", marca } }, out erro);
				Assert.Null(erro);
				Assert.Single(achados.Rows);
				Assert.Equal(aberto, Convert.ToInt32(achados.Rows[0]["AutoId"]));
				Assert.True(achados.Columns.Contains("FazendaOrigem"));

				// The observation filter alone returns both tickets, so it matches the entry
				// observation of one and the exit observation of the other.
				achados = Pesquisar(sessao, new Dictionary<string, object> { { "Observacao", marca } }, out erro);
				Assert.Equal(2, achados.Rows.Count);
				// Adding the responsible narrows the result to the open ticket, the only one with
				// a Metreiro.
				achados = Pesquisar(sessao, new Dictionary<string, object> { { "Observacao", marca }, { "Responsavel", responsavel } }, out erro);
				Assert.Single(achados.Rows);
				// Situation F with the mark gives the closed ticket.
				achados = Pesquisar(sessao, new Dictionary<string, object> { { "Situacao", "F" }, { "Observacao", marca } }, out erro);
				Assert.Equal(fechado, Convert.ToInt32(achados.Rows[0]["AutoId"]));

				// The badge filter finds the closed ticket through its CrachaTicket, whose number
				// is the mark.
				achados = Pesquisar(sessao, new Dictionary<string, object> { { "Cracha", marca } }, out erro);
				Assert.Single(achados.Rows);
				Assert.Equal(fechado, Convert.ToInt32(achados.Rows[0]["AutoId"]));
				// The guide filter takes the guide's AutoId; only the closed ticket points at that
				// guide.
				achados = Pesquisar(sessao, new Dictionary<string, object> { { "Guia", guia } }, out erro);
				Assert.Null(erro);
				Assert.Single(achados.Rows);
				Assert.Equal(fechado, Convert.ToInt32(achados.Rows[0]["AutoId"]));
			}
		}

		/// <summary>
		/// Seeds a company whose charcoal configuration sets moisture tolerance 10 and requires
		/// vehicle measures, plus a ticket of that company, a vehicle with no tare, an open lot and
		/// a closed lot. The test then saves the unloading through the tree and calls the screen's
		/// server operations one by one.
		/// </summary>
		[Fact]
		public void FrmTicketDescargaTaraSavesTheUnloadingAndAnswersItsOperations()
		{
			string empresa = "D" + Unico().Substring(0, 7);
			int ticket, veiculo, loteAberto, loteFechado;
			using (BrabevexPersistenceBroker pb = Pb())
			{
				Empresa e = Novo(new Empresa(pb), x => x.Codigo = empresa);
				Novo(new ConfiguracaoCarvao(pb), c => { c.EmpresaConfigurada = e; c.ToleranciaUmidade = 10m; c.DadosMedidasVeiculoObrigatorio = true; });
				ticket = Novo(new Ticket(pb), t => { t.Numero = new Random().Next(100000, 999999999); t.EmpresaTicket = e; }).AutoId;
				veiculo = Novo(new Veiculo(pb), v => v.Placa = "T" + Unico().Substring(0, 6)).AutoId;
				loteAberto = Novo(new LoteProducao(pb), l => l.DataAbertura = DateTime.Today).AutoId;
				loteFechado = Novo(new LoteProducao(pb), l => { l.DataAbertura = DateTime.Today.AddDays(-9); l.DataFechamento = DateTime.Today; }).AutoId;
			}
			using (BrabevexBoundaryBroker sessao = Sessao(empresa))
			{
				// MountObjectTree gives an empty tree shaped for the screen; a row carrying the
				// existing ticket's AutoId is added by hand.
				DataSet tree = sessao.MountObjectTree(new string[] { OBJ, "0", ENTIDADE }, TARA, null);
				Assert.Null(Erro(tree));
				tree.Tables.Remove("CustomValue");
				DataRow row = tree.Tables[OBJ].NewRow();
				row["AutoId"] = ticket;
				row["Metragem"] = 45m;
				row["Umidade"] = 12m;
				row["Tara1"] = 8000m;
				row["DensidadeUmida"] = 235.2m;
				tree.Tables[OBJ].Rows.Add(row);
				// The event column is added only after the row exists and is then set to 2,
				// marking the row as a change to the stored ticket.
				tree.Tables[OBJ].Columns.Add("BrabevexObj_Ev", typeof(short));
				row["BrabevexObj_Ev"] = (short)2;
				Assert.Null(Erro(sessao.UpdateObjectTree(tree, new string[] { OBJ, "0", OBJ, "0" }, TARA, "", null)));
				using (BrabevexPersistenceBroker pb = Pb())
				{
					// A fresh broker reloads the ticket to show the values reached the database.
					Ticket t = new Ticket(pb);
					t.Load(ticket);
					Assert.Equal(45m, t.Metragem);
					Assert.Equal(8000m, t.Tara1);
				}

				// The asserted 45 fits (2.5 − 0.5) × 2.4 × 10 = 48 m³, less descontoTico 1 and
				// descontoTerraAbsoluto 2, with no percentage discount.
				BrabevexHashTable pars = new BrabevexHashTable();
				pars["alturaGaiola"] = 2.5m; pars["larguraGaiola"] = 2.4m; pars["comprimentoGaiola"] = 10m; pars["diferencaAltura"] = 0.5m;
				pars["maisMenos"] = "-"; pars["descontoTico"] = 1m; pars["descontoTerraAbsoluto"] = 2m; pars["descontoTerraPercentual"] = 0m;
				Assert.Equal(45m, Convert.ToDecimal(Operacao(sessao, "CalcularMetragem1842", pars)));

				// True for the lot with no closing date, false for the lot already closed.
				Assert.True(Convert.ToBoolean(Operacao(sessao, "LoteAberto1916", new BrabevexHashTable { { "idLote", loteAberto } })));
				Assert.False(Convert.ToBoolean(Operacao(sessao, "LoteAberto1916", new BrabevexHashTable { { "idLote", loteFechado } })));

				// The first call, on a vehicle with no tare, returns an empty string. The second
				// call passes a different tare and returns "8000", the tare the first call left on
				// the vehicle.
				Assert.Equal("", Convert.ToString(Operacao(sessao, "DefinirTaraVeiculoSeIndefinida852", new BrabevexHashTable { { "idVeiculo", veiculo }, { "tara", 8000 } })));
				Assert.Equal("8000", Convert.ToString(Operacao(sessao, "DefinirTaraVeiculoSeIndefinida852", new BrabevexHashTable { { "idVeiculo", veiculo }, { "tara", 9100 } })));

				// The ticket was saved with moisture 12 against the configured tolerance 10; the
				// alarms come back as XML whose Alarmes table's first row names Umidade.
				string alarmes = Convert.ToString(Operacao(sessao, "EstimarAlarmesPotenciais3567", new BrabevexHashTable { { "idTicket", ticket } }));
				Assert.Contains("Umidade", Convert.ToString(UtilidadesGn.XMLParaDataSet(alarmes).Tables["Alarmes"].Rows[0]["Alarme"]));

				// The configuration comes back as a string for the hash table's LoadString; each
				// key is the entity's full type name followed by the property name.
				BrabevexHashTable config = new BrabevexHashTable();
				config.LoadString(Convert.ToString(Operacao(sessao, "ObterDadosConfiguracaoCarvao853", new BrabevexHashTable())));
				Assert.True(Convert.ToBoolean(config["PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.DadosMedidasVeiculoObrigatorio"]));
			}
		}

		/// <summary>
		/// Seeds a ticket with two badges and a gate responsible, then reads the ticket through
		/// FrmTicketPortariaChamadaDescarga's descriptor to see both badges come along. It then
		/// saves the call-to-unload date, time and responsible as a change and reloads the ticket
		/// to check them.
		/// </summary>
		[Fact]
		public void FrmTicketPortariaChamadaDescargaShowsTheBadgesAndRecordsTheCallToUnload()
		{
			int ticket, responsavel;
			using (BrabevexPersistenceBroker pb = Pb())
			{
				Ticket t = Novo(new Ticket(pb), x => { x.Numero = new Random().Next(100000, 999999999); x.ObservacaoPortaria = "Aguardando"; });
				ticket = t.AutoId;
				Novo(new CrachaTicket(pb), c => { c.TicketCarvao = t; c.NumeroCracha = "C-1"; });
				Novo(new CrachaTicket(pb), c => { c.TicketCarvao = t; c.NumeroCracha = "C-2"; });
				responsavel = Novo(new Responsavel(pb), r => { r.Codigo = "P" + Unico(); r.Nome = "Porteiro"; }).AutoId;
			}
			using (BrabevexBoundaryBroker sessao = Sessao(null))
			{
				// Filtering by AutoId with CHAMADA makes the answer include a CrachaTicket table,
				// which must hold the two badges.
				DataSet lido = sessao.FillObjectTree(Filtro(new Dictionary<string, object> { { "AutoId", ticket } }), null, new string[] { "False", "100", "False", "0" },
					new string[] { OBJ, "0", ENTIDADE }, CHAMADA, "", null);
				Assert.Null(Erro(lido));
				Assert.Single(lido.Tables[OBJ].Rows);
				Assert.Equal(2, lido.Tables["CrachaTicket"].Rows.Count);

				DataSet tree = sessao.MountObjectTree(new string[] { OBJ, "0", ENTIDADE }, CHAMADA, null);
				tree.Tables.Remove("CustomValue");
				DataRow row = tree.Tables[OBJ].NewRow();
				row["AutoId"] = ticket;
				row["DataChamadaDescarga"] = new DateTime(2032, 4, 2);
				row["HoraChamadaDescarga"] = "14:15";
				// Reference fields go into the row as the referenced AutoId.
				row["ResponsavelChamadoDescarga"] = responsavel;
				tree.Tables[OBJ].Rows.Add(row);
				tree.Tables[OBJ].Columns.Add("BrabevexObj_Ev", typeof(short));
				row["BrabevexObj_Ev"] = (short)2;
				Assert.Null(Erro(sessao.UpdateObjectTree(tree, new string[] { OBJ, "0", OBJ, "0" }, CHAMADA, "", null)));
			}
			using (BrabevexPersistenceBroker pb = Pb())
			{
				// Read back through a new broker, outside the boundary session.
				Ticket t = new Ticket(pb);
				t.Load(ticket);
				Assert.Equal(new DateTime(2032, 4, 2), t.DataChamadaDescarga);
				Assert.Equal("14:15", t.HoraChamadaDescarga);
				Assert.Equal(responsavel, t.ResponsavelChamadoDescarga.AutoId);
			}
		}

		/// <summary>
		/// The expectations fit (first dimension ± difference) × second × third, then the
		/// percentage and absolute discounts, with the result kept at zero or above.
		/// </summary>
		[Fact]
		public void CalcularMetragemRaisesOrLowersTheHeightAndTakesTheDiscounts()
		{
			// (2 + 0.2) × 2.5 × 10 = 55.
			Assert.Equal(55m, FrmTicketDescargaTaraSv.CalcularMetragem(2m, 2.5m, 10m, 0.2m, "+", 0m, 0m, 0m));
			// (2 − 0.2) × 2.5 × 10 = 45.
			Assert.Equal(45m, FrmTicketDescargaTaraSv.CalcularMetragem(2m, 2.5m, 10m, 0.2m, "-", 0m, 0m, 0m));
			// 45 less a discount of 0.1 is 40.5, so the last argument is a fraction rather than a
			// number of percent.
			Assert.Equal(40.5m, FrmTicketDescargaTaraSv.CalcularMetragem(2m, 2.5m, 10m, 0.2m, "-", 0m, 0m, 0.1m));
			// One cubic metre less a discount of 5 would be −4; the result is 0.
			Assert.Equal(0m, FrmTicketDescargaTaraSv.CalcularMetragem(1m, 1m, 1m, 0m, "+", 5m, 0m, 0m));
		}

		/// <summary>
		/// Seeds two tickets of one supplier that left on the same day at 08:00 and 17:30. Their
		/// densities and volumes let each filter keep one ticket, both or none. The test checks
		/// Gerar, Sintetizar and the argument checks directly, then the report through the boundary
		/// broker.
		/// </summary>
		[Fact]
		public void RptEntradaDiariaListsTheTicketsOfThePeriodAndRefusesWhatTheModelDoesNotRecord()
		{
			string nome = "Entrada " + Unico();
			int fornecedor;
			DateTime dia = new DateTime(2032, 3, 10);
			using (BrabevexPersistenceBroker pb = Pb())
			{
				Credor f = NovoCredor(pb, nome);
				fornecedor = f.AutoId;
				Novo(new Ticket(pb), t => { t.Numero = new Random().Next(100000, 999999999); t.FornecedorCarvao = f; t.DataSaida = dia; t.HoraSaida = "08:00"; t.Metragem = 40m; t.PesoLiquido = 9000m;
					t.DensidadeSeca = 200m; t.DensidadeUmida = 225m; });
				Novo(new Ticket(pb), t => { t.Numero = new Random().Next(100000, 999999999); t.FornecedorCarvao = f; t.DataSaida = dia; t.HoraSaida = "17:30"; t.Metragem = 60m; t.PesoLiquido = 15000m;
					t.DensidadeSeca = 250m; t.DensidadeUmida = 250m; });
				RptEntradaDiariaSv sv = new RptEntradaDiariaSv(pb);
				List<int> lista = new List<int> { fornecedor };
				// With base "S", view "1", a one-day period and the supplier list, both tickets
				// come back; the zeros and empty strings put no limit on the other filters.
				DataTable todos = sv.Gerar("S", "1", dia, dia, "", "", 0, 0, 0, 0, 0, 0, lista, false, 0, 0, 0, 0, "", false);
				Assert.Equal(2, todos.Rows.Count);
				// The Fornecedor column carries the person's name given to NovoCredor.
				Assert.Equal(nome, Convert.ToString(todos.Rows[0]["Fornecedor"]));
				// A time of 12:00 in the first time slot leaves one of the two tickets.
				Assert.Single(sv.Gerar("S", "1", dia, dia, "12:00", "", 0, 0, 0, 0, 0, 0, lista, false, 0, 0, 0, 0, "", false).Rows);
				// A density bound of 220 also leaves just one ticket.
				Assert.Single(sv.Gerar("S", "1", dia, dia, "", "", 0, 0, 0, 0, 0, 0, lista, false, 220m, 0, 0, 0, "", false).Rows);
				// Base "E" finds nothing, since the tickets carry only an exit date.
				Assert.Empty(sv.Gerar("E", "1", dia, dia, "", "", 0, 0, 0, 0, 0, 0, lista, false, 0, 0, 0, 0, "", false).Rows);

				// Sintetizar folds the two detail rows into one summary row.
				DataTable resumo = RptEntradaDiariaSv.Sintetizar(todos);
				Assert.Single(resumo.Rows);
				Assert.Equal(2, resumo.Rows[0]["Tickets"]);
				// 230 is the volume-weighted dry density: (200 × 40 + 250 × 60) / 100 = 230, where
				// a plain mean would give 225.
				Assert.Equal(230m, resumo.Rows[0]["DensidadeSeca"]);

				// An unknown base "N", view "6" and a final day before the initial one each raise
				// ArgumentException.
				Assert.Throws<ArgumentException>(() => sv.Gerar("N", "1", dia, dia, "", "", 0, 0, 0, 0, 0, 0, lista, false, 0, 0, 0, 0, "", false));
				Assert.Throws<ArgumentException>(() => sv.Gerar("S", "6", dia, dia, "", "", 0, 0, 0, 0, 0, 0, lista, false, 0, 0, 0, 0, "", false));
				Assert.Throws<ArgumentException>(() => sv.Gerar("S", "1", dia, dia.AddDays(-1), "", "", 0, 0, 0, 0, 0, 0, lista, false, 0, 0, 0, 0, "", false));
			}
			using (BrabevexBoundaryBroker sessao = Sessao(null))
			{
				// The report filter as the screen sends it: view, date base, list option, period
				// and the synthetic flag.
				Dictionary<string, object> campos = new Dictionary<string, object> { { "Visao", "1" }, { "DataBase", "S" }, { "ListarTickets", "1" },
					{ "DataInicial", dia }, { "DataFinal", dia }, { "Sintetico", "true" } };
				// The answer names the report to print in BrabevexConfig, built from the report
				// name followed by the view.
				DataSet ret = sessao.Process(Filtro(campos), new string[] { "", "3", "", "0" }, ENTRADA);
				Assert.Null(Erro(ret));
				Assert.StartsWith("RptEntradaDiaria1", Convert.ToString(ret.Tables["BrabevexConfig"].Rows[0]["ReportName"]));
				// The farm filter is refused with an error naming Fazenda.
				campos["Fazenda"] = 1;
				Assert.Contains("Fazenda", Erro(sessao.Process(Filtro(campos), new string[] { "", "3", "", "0" }, ENTRADA)));
			}
		}

		/// <summary>
		/// Two tickets of one supplier, one B and one F: without the situation argument both are
		/// listed; with "F" only the closed one is, matched by its number.
		/// </summary>
		[Fact]
		public void RptListagemTicketsListsOnlyTheTicketsOfTheSituationChosen()
		{
			using (BrabevexPersistenceBroker pb = Pb())
			{
				Credor f = NovoCredor(pb, "Listado " + Unico());
				Novo(new Ticket(pb), t => { t.Numero = new Random().Next(100000, 999999999); t.FornecedorCarvao = f; t.Situacao = "B"; });
				int fechado = Novo(new Ticket(pb), t => { t.Numero = new Random().Next(100000, 999999999); t.FornecedorCarvao = f; t.Situacao = "F"; }).Numero;
				RptListagemTicketsSv sv = new RptListagemTicketsSv(pb);
				Assert.Equal(2, sv.Gerar("1", f.AutoId, 0, 0, DateTime.MinValue, DateTime.MinValue, false).Rows.Count);
				DataTable prontos = sv.Gerar("1", f.AutoId, 0, 0, DateTime.MinValue, DateTime.MinValue, false, "F");
				Assert.Single(prontos.Rows);
				Assert.Equal(fechado, Convert.ToInt32(prontos.Rows[0]["Numero"]));
			}
		}

		/// <summary>
		/// Opens the unloading screen from menu 411 and drives its ControleTicket by reflection. An
		/// exit before the entry and a moisture of 120 must cancel their validation with a message,
		/// while an exit an hour after the entry on the same day passes. The last check computes
		/// the dry density from the net weight.
		/// </summary>
		[Fact]
		public void ControleTicketRefusesAnUnloadingThatEndsBeforeItStartsAndAMoistureOver100()
		{
			List<string> mensagens = new List<string>();
			System.Windows.Forms.Form tela = (System.Windows.Forms.Form)AbrirTela("FrmTicketDescargaTara", 411, mensagens);
			// ctrlTicket is the screen's private client controller; its validation methods take
			// the event args and the screen's fields.
			object controle = Campo(tela, "ctrlTicket");
			CancelEventArgs e = new CancelEventArgs();
			Comdialogos(mensagens, () =>
			{
				// btnBrabevexNew_Click starts a new record so the fields take input.
				tela.GetType().GetMethod("btnBrabevexNew_Click").Invoke(tela, new object[] { null, EventArgs.Empty });
				Digitar(tela, "DataEntradaDescarga", "10/03/2032");
				Digitar(tela, "HoraEntradaDescarga", "10:00");
				// The exit day typed is the day before the entry day; for the exit time only the
				// box's text is set.
				Digitar(tela, "DataSaidaDescarga", "09/03/2032");
				((System.Windows.Forms.TextBox)Campo(tela, "cpoHoraSaidaDescarga")).Text = "11:00";
				// The four fields are passed in the order entry date, exit date, entry time, exit
				// time.
				controle.GetType().GetMethod("ValidarDataSaidaDescarga").Invoke(controle, new object[] { e, Campo(tela, "componDataEntradaDescarga"),
					Campo(tela, "componDataSaidaDescarga"), Campo(tela, "componHoraEntradaDescarga"), Campo(tela, "componHoraSaidaDescarga") });
			});
			// Cancel set on a Validating event means the field would not be left.
			Assert.True(e.Cancel);
			Assert.NotEmpty(mensagens);

			e = new CancelEventArgs();
			Comdialogos(mensagens, () =>
			{
				// Now the exit time is validated and the exit day becomes the entry day, so an
				// 11:00 exit follows a 10:00 entry and Cancel stays false.
				Digitar(tela, "HoraSaidaDescarga", "11:00");
				((System.Windows.Forms.TextBox)Campo(tela, "cpoDataSaidaDescarga")).Text = "10/03/2032";
				controle.GetType().GetMethod("ValidarDataSaidaDescarga").Invoke(controle, new object[] { e, Campo(tela, "componDataEntradaDescarga"),
					Campo(tela, "componDataSaidaDescarga"), Campo(tela, "componHoraEntradaDescarga"), Campo(tela, "componHoraSaidaDescarga") });
			});
			Assert.False(e.Cancel);

			e = new CancelEventArgs();
			// Cleared so that only the moisture check's message is counted.
			mensagens.Clear();
			Comdialogos(mensagens, () =>
			{
				((System.Windows.Forms.TextBox)Campo(tela, "cpoUmidade")).Text = "120";
				controle.GetType().GetMethod("ValidarUmidade").Invoke(controle, new object[] { e, Campo(tela, "componUmidade") });
			});
			Assert.True(e.Cancel);
			Assert.NotEmpty(mensagens);

			// Net weight 12000, volume 50, moisture 0.1 and a slot for the result; Invoke writes
			// out and ref values back into the array, so args[3] holds 12000 × (1 − 0.1) / 50 =
			// 216.
			object[] args = { 12000m, 50m, 0.1m, 0m };
			controle.GetType().GetMethod("CalcularPesoLiquidoDensidade").Invoke(controle, args);
			Assert.Equal(216m, (decimal)args[3]);
			tela.Dispose();
		}

		/// <summary>157 (menu 411), a new unloading: a negative height typed after a good one is refused with its message and the height typed
		/// before is kept (the refused measure stayed, the field was left, and it fed the volume).</summary>
		[Fact]
		public void FrmTicketDescargaTaraRefusesANegativeMeasureAndKeepsTheOneBefore()
		{
			List<string> mensagens = new List<string>();
			System.Windows.Forms.Form tela = (System.Windows.Forms.Form)AbrirTela("FrmTicketDescargaTara", 411, mensagens);
			try
			{
				Comdialogos(mensagens, () =>
				{
					tela.GetType().GetMethod("btnBrabevexNew_Click").Invoke(tela, new object[] { null, EventArgs.Empty });
					// A valid height of 2 is typed and validated first, so the field holds a known
					// value before the refused one.
					Digitar(tela, "AlturaMedida", "2");
				});
				mensagens.Clear();
				CancelEventArgs e = new CancelEventArgs();
				Comdialogos(mensagens, () =>
				{
					((System.Windows.Forms.TextBox)Campo(tela, "cpoAlturaMedida")).Text = "-1";
					// The Validating handler runs with −1 in the box, as leaving the box would
					// make it run.
					tela.GetType().GetMethod("cpoAlturaMedida_Validating").Invoke(tela, new object[] { null, e });
				});
				Assert.True(e.Cancel);
				Assert.NotEmpty(mensagens);
				// The field's value is still the 2 from before.
				Assert.Equal(2m, Convert.ToDecimal(((Brabevex.Client.Component.Atomics.BrabevexField)Campo(tela, "componAlturaMedida")).PKValue));
			}
			finally
			{
				tela.Dispose();
			}
		}

		/// <summary>FrmTicket (menu 1748), a new ticket with no additional costs: the volume (10) and the price (100) typed make the invoice's
		/// value (1000), and the supplier's total follows it (it stayed 0, as the supplier's payable made from it).</summary>
		[Fact]
		public void FrmTicketsSupplierTotalFollowsTheInvoiceValueOfATicketWithoutCosts()
		{
			List<string> mensagens = new List<string>();
			System.Windows.Forms.Form tela = (System.Windows.Forms.Form)AbrirTela("FrmTicket", 1748, mensagens);
			try
			{
				tela.Show();
				Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm form = (Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm)Campo(tela, "componBrabevexFrm");
				mensagens.Clear();
				Comdialogos(mensagens, () =>
				{
					// NewHandler begins a new ticket with no cost rows.
					form.NewHandler(null, null);
					// Each value goes into its box and then that box's Validating handler runs,
					// volume first, then price.
					foreach (string[] digitado in new string[][] { new string[] { "VolumeNota", "10" }, new string[] { "PrecoUnitarioNota", "100" } })
					{
						((System.Windows.Forms.TextBox)Campo(tela, "cpo" + digitado[0])).Text = digitado[1];
						tela.GetType().GetMethod("cpo" + digitado[0] + "_Validating").Invoke(tela, new object[] { null, new CancelEventArgs() });
					}
				});
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				// 10 × 100 = 1000 in the invoice total; the supplier's total takes the same 1000,
				// as there are no additional costs.
				Assert.Equal(1000m, Convert.ToDecimal(((Brabevex.Client.Component.Atomics.BrabevexField)Campo(tela, "componValorTotalNota")).PKValue));
				Assert.Equal(1000m, Convert.ToDecimal(((Brabevex.Client.Component.Atomics.BrabevexField)Campo(tela, "componTotalFornecedor")).PKValue));
			}
			finally
			{
				tela.Dispose();
			}
		}

		/// <summary>
		/// Header of a PLC file: semicolon-separated columns with the PLC code first.
		/// </summary>
		private const string PLC_CABECALHO = "PLC;DataEntrada;HoraEntrada;DataSaida;HoraSaida;Peso;Metragem\n";

		/// <summary>ActImportarPLCDescarga's job: the PLC file's discharges of the current company's charcoal PLCs, in file order.</summary>
		[Fact]
		public void ActImportarPLCDescargaReadsTheDischargesOfTheCompanysCharcoalPLCs()
		{
			// Sets up a company as current in this broker's session, with one scale holding two
			// PLCs, one marked charcoal and one ore. The file puts an ore row between two charcoal
			// rows.
			BrabevexPersistenceBroker pb = Pb();
			string u = Unico();
			Empresa empresa = Novo(new Empresa(pb), e => e.Codigo = "P" + u.Substring(0, 6));
			((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = empresa.Codigo;
			PLC carvao = Novo(new PLC(pb), p => { p.Codigo = "C" + u; p.Descricao = "Carvão"; });
			PLC minerio = Novo(new PLC(pb), p => { p.Codigo = "M" + u; p.Descricao = "Minério"; });
			BalancaPLC balanca = Novo(new BalancaPLC(pb), b => b.EmpresaPLC = empresa);
			Novo(new ItemBalancaPLC(pb), i => { i.BalancaItem = balanca; i.PLC = carvao; i.Carvao = true; });
			Novo(new ItemBalancaPLC(pb), i => { i.BalancaItem = balanca; i.PLC = minerio; i.Minerio = true; });
			// Decimals use a comma, as in "12500,5", and times are four digits without a colon.
			string arquivo = PLC_CABECALHO + carvao.Codigo + ";10/12/2026;0810;10/12/2026;0825;12500,5;20,250\n"
				+ minerio.Codigo + ";10/12/2026;0830;10/12/2026;0840;30000;0\n"
				+ carvao.Codigo + ";10/12/2026;0826;10/12/2026;0850;11000;19,750\n";

			DataTable descarga = new ActImportarPLCDescargaSv(pb).Importar(arquivo).Tables["Descarga"];

			// The ore row is dropped; the two charcoal rows remain, in file order.
			Assert.Equal(2, descarga.Rows.Count);
			Assert.Equal(12500.5m, descarga.Rows[0]["Peso"]);
			Assert.Equal("0810", descarga.Rows[0]["HoraEntrada"]);
			Assert.Equal("0850", descarga.Rows[1]["HoraSaida"]);
			// 20.25 + 19.75 = 40.
			Assert.Equal(40m, (decimal)descarga.Rows[0]["Metragem"] + (decimal)descarga.Rows[1]["Metragem"]);
			// The second row's exit day comes back as a DateTime.
			Assert.Equal(new DateTime(2026, 12, 10), descarga.Rows[1]["DataSaida"]);
		}

		[Fact]
		public void ActImportarPLCDescargaRefusesAFileWithoutItsColumnsOrWithoutDischarges()
		{
			BrabevexPersistenceBroker pb = Pb();
			ActImportarPLCDescargaSv sv = new ActImportarPLCDescargaSv(pb);
			// A header lacking the time, exit and volume columns is refused.
			Assert.Throws<InvalidOperationException>(() => sv.Importar("DataEntrada;Peso\n10/12/2026;100\n"));
			// A header with every column but PLC and no data row is refused as well.
			Assert.Throws<InvalidOperationException>(() => sv.Importar(PLC_CABECALHO.Replace("PLC;", "")));
			// The PLC column itself is optional: the same header with one data row gives one
			// discharge.
			Assert.Equal(1, sv.Importar(PLC_CABECALHO.Replace("PLC;", "") + "10/12/2026;0800;10/12/2026;0810;900;2\n").Tables["Descarga"].Rows.Count);
		}

		/// <summary>FrmTicket (155) opens from its menu row with its tabs and fields, and refuses to save a new ticket without its plate.</summary>
		[Fact]
		public void FrmTicketOpensWithItsTabsAndRefusesANewTicketWithoutItsPlate()
		{
			List<string> mensagens = new List<string>();
			object tela = AbrirTela("FrmTicket", 1748, mensagens);
			// Textos joins the texts of every nested control, tab captions included.
			string textos = Textos((System.Windows.Forms.Control)tela);
			Assert.Contains("Pagamento", textos);
			Assert.Contains("Notas Fiscais Fornecedor", textos);
			Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm form = (Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm)Campo(tela, "componBrabevexFrm");
			mensagens.Clear();
			// NewHandler and then SaveHandler with nothing typed must raise at least one message.
			Comdialogos(mensagens, () => form.NewHandler(null, null));
			Comdialogos(mensagens, () => form.SaveHandler(null, null));
			Assert.True(mensagens.Count > 0, "no message on saving an empty ticket");
			((System.Windows.Forms.Form)tela).Dispose();
		}

		/// <summary>FrmTicket opened from its menu on a ticket whose cost row is to pay, on an absolute value, to the supplier: its costs grid shows the row with those values' captions.</summary>
		[Fact]
		public void FrmTicketsCostsGridShowsTheCaptionsOfTheCostsLists()
		{
			// The cost row's codes A, P and F are what the grid must show as "Valor absoluto",
			// "Pagar" and "Fornecedor".
			int numero = new Random().Next(100000, 999999999), ticket;
			using (BrabevexPersistenceBroker pb = Pb())
			{
				// Takes the first company that has a code, or seeds one when there is none.
				DataTable primeira = pb.ExecuteQuery("select autoid from empresas where codigo is not null order by autoid limit 1");
				Empresa empresa = primeira.Rows.Count > 0 ? new Empresa(pb) { AutoId = Convert.ToInt32(primeira.Rows[0][0]) } : Novo(new Empresa(pb), e => e.Codigo = "C" + Unico().Substring(0, 6));
				Ticket t = Novo(new Ticket(pb), x => { x.Numero = numero; x.Situacao = "B"; x.DataEntrada = DateTime.Today; x.EmpresaTicket = empresa; });
				Novo(new ComposicaoCustoCarvao(pb), c => { c.TicketCusto = t; c.Valor = 50m; c.Incidencia = "A"; c.PagarDescontar = "P"; c.CredorPagamento = "F"; });
				ticket = t.AutoId;
			}
			// Logado gives a logged-in client thread for opening screens from the menu.
			ClientThread thread = Logado();
			List<string> mensagens = new List<string>();
			System.Windows.Forms.Form tela = AbrirNoTicket(thread, "FrmTicket", 1748, numero, mensagens);
			try
			{
				// MostrarNaAba brings the grid's tab to the front before the grid is read.
				System.Windows.Forms.ListView custos = (System.Windows.Forms.ListView)Campo(tela, "dgCustosAdicionais");
				mensagens.AddRange(Responder(() => MostrarNaAba(tela, custos)));
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				string linha = RegistroTeste.Textos(custos);
				foreach (string legenda in new string[] { "Valor absoluto", "Pagar", "Fornecedor" })
					Assert.Contains(legenda, linha);
			}
			finally
			{
				tela.Dispose();
				using (BrabevexPersistenceBroker pb = Pb())
					pb.ExecuteNonQuery("delete from composicoescustoscarvao where ticketcusto = @p0; delete from tickets where autoid = @p0", ticket);
			}
		}

		/// <summary>FrmTicket opened from its menu on a ticket: a cost row deleted in its grid and undone by the grid menu's Desfazer is still there after the save.</summary>
		[Fact]
		public void FrmTicketsCostsGridUndoKeepsADeletedRow()
		{
			// Seeds a ticket with a vehicle, a scale operator, a gross weight and one cost row. On
			// the screen it then runs Editar, deletes the row, uses Desfazer from the grid's
			// context menu and runs Gravar; the row must still be in the database.
			int numero = new Random().Next(100000, 999999999), custo;
			using (BrabevexPersistenceBroker pb = Pb())
			{
				// the session's current company (the first with a code), whose tickets the search lists
				DataTable primeira = pb.ExecuteQuery("select autoid from empresas where codigo is not null order by autoid limit 1");
				Empresa empresa = primeira.Rows.Count > 0 ? new Empresa(pb) { AutoId = Convert.ToInt32(primeira.Rows[0][0]) } : Novo(new Empresa(pb), e => e.Codigo = "C" + Unico().Substring(0, 6));
				Veiculo veiculo = Novo(new Veiculo(pb), v => v.Placa = "U" + Unico().Substring(0, 6));
				Responsavel balanceiro = Novo(new Responsavel(pb), r => { r.Codigo = "R" + Unico(); r.Nome = "Balanceiro"; });
				Ticket t = Novo(new Ticket(pb), x => { x.Numero = numero; x.Situacao = "B"; x.DataEntrada = DateTime.Today; x.HoraEntrada = "08:00"; x.PesoBruto = 30000m;
					x.EmpresaTicket = empresa; x.PlacaVeiculo = veiculo; x.BalanceiroEntrada = balanceiro; });
				custo = Novo(new ComposicaoCustoCarvao(pb), c => { c.TicketCusto = t; c.Quantidade = 1m; c.Valor = 50m; c.Total = 50m; }).AutoId;
			}
			ClientThread thread = Logado();
			System.Windows.Forms.Form tela = AbrirNoTicket(thread, "FrmTicket", 1748, numero);
			try
			{
				System.Windows.Forms.ListView custos = (System.Windows.Forms.ListView)Campo(tela, "dgCustosAdicionais");
				MostrarNaAba(tela, custos);
				// Editar puts the record into edit mode before the grid's delete button is
				// pressed.
				Responder(() => tela.GetType().GetMethod("btnBrabevexEdit_Click").Invoke(tela, new object[] { null, EventArgs.Empty }));
				// The row is selected before each of the two grid actions.
				custos.Items[0].Selected = true;
				Responder(() => ((System.Windows.Forms.Button)tela.Controls.Find("btnDeleteCustosFaturamento", true)[0]).PerformClick());
				custos.Items[0].Selected = true;
				// The context menu item is found by its text; Single fails the test unless there
				// is exactly one Desfazer.
				Responder(() => System.Linq.Enumerable.Single(System.Linq.Enumerable.Cast<System.Windows.Forms.MenuItem>(custos.ContextMenu.MenuItems), m => m.Text == "Desfazer").PerformClick());
				List<string> mensagens = Responder(() => tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }));
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
			}
			finally
			{
				tela.Dispose();
			}
			using (BrabevexPersistenceBroker pb = Pb())
				Assert.Equal(1L, Convert.ToInt64(pb.ExecuteQuery("select count(*) from composicoescustoscarvao where autoid = @p0", custo).Rows[0][0]));
		}

		/// <summary>ActGerarOrdensPagamentoCarvao's job: the supplier's and the carrier's payables of the ticket, instalments from the condition.</summary>
		[Fact]
		public void ActGerarOrdensPagamentoCarvaoMakesTheSuppliersAndTheCarriersPayablesOfTheTicket()
		{
			// Seeds a closed ticket, number 77, owing 1000 to its supplier and 250 to its carrier,
			// a document type and a payment condition of two 50% instalments at 30 and 60 days.
			BrabevexPersistenceBroker pb = Pb();
			string u = Unico();
			Empresa empresa = Novo(new Empresa(pb), e => e.Codigo = "O" + u.Substring(0, 6));
			Credor fornecedor = NovoCredor(pb, "Carvoaria " + u), transportador = NovoCredor(pb, "Transportes " + u);
			TipoDocumento tipo = Novo(new TipoDocumento(pb), t => { t.Codigo = u.Substring(0, 3); t.Descricao = "Ordem carvão"; });
			CondicaoPagamento condicao = Novo(new CondicaoPagamento(pb), c => { c.Codigo = "O" + u; c.Descricao = "30/60"; });
			foreach (int dias in new int[] { 30, 60 })
				Novo(new ParcelaCondicaoPagamento(pb), p => { p.CondicaoParcela = condicao; p.NumeroDias = dias; p.Percentual = 50m; });
			Ticket ticket = Novo(new Ticket(pb), t => { t.EmpresaTicket = empresa; t.Numero = 77; t.FornecedorCarvao = fornecedor; t.TransportadorCarvao = transportador;
				t.ValorTotalNota = 1000m; t.TotalTransportador = 250m; t.Situacao = "F"; });
			ActGerarOrdensPagamentoCarvaoSv sv = new ActGerarOrdensPagamentoCarvaoSv(pb);

			// The answer's Ordens table holds one row per payable.
			DataTable ordens = sv.Gerar(ticket.AutoId, tipo.AutoId, condicao.AutoId, new DateTime(2026, 12, 1)).Tables["Ordens"];

			Assert.Equal(2, ordens.Rows.Count);
			Assert.Equal(1000m, ordens.Rows[0]["Valor"]);
			Assert.Equal(250m, ordens.Rows[1]["Valor"]);
			// Two instalments, one per row of the condition.
			Assert.Equal(2, ordens.Rows[0]["Parcelas"]);
			// The documents are numbered "TK" plus the ticket number and filtered by company code;
			// ordered by value, the carrier's 250 comes first, and the commitments of the
			// supplier's document add up to 1000.
			DataTable docs = pb.ExecuteQuery("select credordocumento, valordocumento, (select sum(valor) from compromissos c where c.documentocompromisso = d.autoid) from documentos d where numerodocumento = 'TK77' and filtroempresa = @p0 order by valordocumento", empresa.Codigo);
			Assert.Equal(2, docs.Rows.Count);
			Assert.Equal(transportador.AutoId, Convert.ToInt32(docs.Rows[0][0]));
			Assert.Equal(1000m, Convert.ToDecimal(docs.Rows[1][2]));
			// A second run on the same ticket is refused.
			Assert.Throws<InvalidOperationException>(() => sv.Gerar(ticket.AutoId, tipo.AutoId, condicao.AutoId, DateTime.Today));
		}

		[Fact]
		public void ActGerarOrdensPagamentoCarvaoRefusesATicketThatOwesNothingOrAnEmptyField()
		{
			BrabevexPersistenceBroker pb = Pb();
			string u = Unico();
			TipoDocumento tipo = Novo(new TipoDocumento(pb), t => { t.Codigo = u.Substring(0, 3); t.Descricao = "Ordem"; });
			CondicaoPagamento condicao = Novo(new CondicaoPagamento(pb), c => { c.Codigo = "Z" + u; c.Descricao = "à vista"; });
			// The ticket has a supplier but no invoice total and no carrier total.
			Ticket ticket = Novo(new Ticket(pb), t => { t.Numero = 78; t.FornecedorCarvao = NovoCredor(pb, "Sem valor " + u); });
			ActGerarOrdensPagamentoCarvaoSv sv = new ActGerarOrdensPagamentoCarvaoSv(pb);
			Assert.Throws<InvalidOperationException>(() => sv.Gerar(ticket.AutoId, tipo.AutoId, condicao.AutoId, DateTime.Today));
			// The call with document type 0 must throw as well.
			Assert.Throws<InvalidOperationException>(() => sv.Gerar(ticket.AutoId, 0, condicao.AutoId, DateTime.Today));
		}

		/// <summary>FrmTicketSv (161): the price by density of the supplier's references, the dry density at the payment's tolerance, release of an alarm.</summary>
		[Fact]
		public void FrmTicketSvPricesByDensityRecalculatesTheDryDensityAndReleasesTheAlarm()
		{
			BrabevexPersistenceBroker pb = Pb();
			string u = Unico();
			Credor fornecedor = NovoCredor(pb, "Carvoaria " + u);
			ClasseCarvao classe = Novo(new ClasseCarvao(pb), c => c.Codigo = "C" + u.Substring(0, 5));
			Empresa empresa = Novo(new Empresa(pb), e => e.Codigo = "R" + u.Substring(0, 6));
			// Two references for the same supplier and class: 200 to 250 at 180, and from 250.001
			// with no end at 200; the ticket's dry density of 230 falls in the first only.
			Novo(new ReferenciaPreco(pb), r => { r.EmpresaReferencia = empresa; r.Codigo = 1; r.Fornecedor = fornecedor; r.ClasseCarvao = classe; r.DensidadeInicial = 200m; r.DensidadeFinal = 250m; r.PrecoUnitarioCarvao = 180m; });
			Novo(new ReferenciaPreco(pb), r => { r.EmpresaReferencia = empresa; r.Codigo = 2; r.Fornecedor = fornecedor; r.ClasseCarvao = classe; r.DensidadeInicial = 250.001m; r.PrecoUnitarioCarvao = 200m; });
			Ticket ticket = Novo(new Ticket(pb), t => { t.Numero = 79; t.FornecedorCarvao = fornecedor; t.PesoLiquido = 12000m; t.Metragem = 50m; t.Umidade = 0.06m;
				t.DensidadeSeca = 230m; t.Alarmado = true; });
			FrmTicketSv sv = new FrmTicketSv(pb);
			BrabevexHashTable pars = new BrabevexHashTable();
			pars["idTicket"] = ticket.AutoId; pars["idFornecedor"] = fornecedor.AutoId; pars["idClasse"] = classe.AutoId;
			BrabevexHashTable preco = new BrabevexHashTable();
			preco.LoadString(Convert.ToString(Retorno(sv.ProcessOperation("DeterminarPrecoPelaDensidade1633", Parametros(pars)))));
			// One match at price 180; the price comes as text and is read with the invariant
			// culture.
			Assert.Equal("1", Convert.ToString(preco["QuantidadeEncontrada"]));
			Assert.Equal(180m, Convert.ToDecimal(preco["PrecoUnitario"], System.Globalization.CultureInfo.InvariantCulture));

			pars = new BrabevexHashTable();
			pars["idTicket"] = ticket.AutoId; pars["toleranciaUmidadePgto"] = 0.02m;
			// Moisture 0.06 less the 0.02 tolerance leaves 0.04 of water: 12000 × 0.96 / 50 =
			// 230.4, rounded to three places.
			Assert.Equal(Math.Round(12000m * 0.96m / 50m, 3), Convert.ToDecimal(Retorno(sv.ProcessOperation("RecalcularDensidadeSeca3561", Parametros(pars)))));

			pars = new BrabevexHashTable();
			// A wrong password must give an error.
			pars["idVale"] = ticket.AutoId; pars["login"] = "admin"; pars["senha"] = "errada";
			Assert.NotNull(Erro(sv.ProcessOperation("LiberarVale779", Parametros(pars))));
		}

		/// <summary>
		/// Descriptors for the full ticket screen and for the price-reference screen and its
		/// search.
		/// </summary>
		private static readonly string[] FRM = { "", "FrmTicket", NS, "FrmTicket", "", "frm:1748", OBJ };
		private static readonly string[] FRMREF = { "", "FrmReferenciaPreco", NS, "FrmReferenciaPreco", "", "frm:2165", "ReferenciaPreco" };
		private static readonly string[] SELREF = { "", "SelReferenciaPreco", NS, "SelReferenciaPreco", "", "frm:2165", "ReferenciaPreco" };

		/// <summary>Sends one row of the screen's tree to its server as Gravar does (ev 1 new, 2 changed); the server's answer.</summary>
		private static DataSet Gravar(BrabevexBoundaryBroker sessao, string tabela, string entidade, string[] tela, short ev, Dictionary<string, object> valores)
		{
			DataSet tree = sessao.MountObjectTree(new string[] { tabela, "0", entidade }, tela, null);
			Assert.Null(Erro(tree));
			tree.Tables.Remove("CustomValue");
			DataRow row = tree.Tables[tabela].NewRow();
			foreach (KeyValuePair<string, object> valor in valores)
				row[valor.Key] = valor.Value;
			tree.Tables[tabela].Rows.Add(row);
			// Columns.Add would throw on a duplicate name, so the mounted table has no event
			// column; it is added after the row and then set.
			tree.Tables[tabela].Columns.Add("BrabevexObj_Ev", typeof(short));
			row["BrabevexObj_Ev"] = ev;
			// The same table name and index are given as source and target of the update.
			return sessao.UpdateObjectTree(tree, new string[] { tabela, "0", tabela, "0" }, tela, "", null);
		}

		/// <summary>FrmTicket (155/161): the two supplier invoices (NFF/NFF2), the farm's romaneio and the bulletins are saved with the ticket and read back; an invoice cleared is dropped.</summary>
		[Fact]
		public void FrmTicketSavesAndReloadsItsSupplierInvoicesRomaneioAndBulletins()
		{
			int fornecedor, romaneio, boletim;
			using (BrabevexPersistenceBroker pb = Pb())
			{
				fornecedor = NovoCredor(pb, "NFF " + Unico()).AutoId;
				romaneio = Novo(new PelsaZa.SGE.Siderurgia.BaseFlorestal.Entidade.RomaneioSilvicultura(pb), r => r.Numero = new Random().Next(1000, 999999)).AutoId;
				// The bulletin's creditor is given as a creditor object carrying only the AutoId.
				boletim = Novo(new BoletimPagamento(pb), b => { b.Numero = new Random().Next(1000, 999999); b.Credor = new Credor(pb) { AutoId = fornecedor }; }).AutoId;
			}
			using (BrabevexBoundaryBroker sessao = Sessao(null))
			{
				// Both invoices, the romaneio, and the same bulletin for both supplier and
				// carrier.
				Dictionary<string, object> valores = new Dictionary<string, object> { { "NFFNumero", 4512m }, { "NFFSerie", "1" }, { "NFFDataEmissao", new DateTime(2026, 12, 3) },
					{ "NFFFornecedor", fornecedor }, { "NFFAliquotaICMS", 0.12m }, { "NFFValorTotal", 9000m }, { "NFF2Numero", 4513m }, { "NFF2Volume", 40m },
					{ "RomaneioFazenda", romaneio }, { "BoletimFornecedor", boletim }, { "BoletimTransportador", boletim } };
				// Saved as new with ev 1; the answer's row carries the new AutoId.
				DataSet ret = Gravar(sessao, OBJ, ENTIDADE, FRM, 1, valores);
				Assert.Null(Erro(ret));
				int id = Convert.ToInt32(ret.Tables[OBJ].Rows[0]["AutoId"]);
				// Read back through the same screen, with a page size of one row.
				DataRow lido = sessao.FillObjectTree(Filtro(new Dictionary<string, object> { { "AutoId", id } }), null, new string[] { "False", "1", "False", "0" },
					new string[] { OBJ, "0", ENTIDADE }, FRM, "", null).Tables[OBJ].Rows[0];
				Assert.Equal(4512m, Convert.ToDecimal(lido["NFFNumero"]));
				Assert.Equal(fornecedor, Convert.ToInt32(lido["NFFFornecedor"]));
				Assert.Equal(0.12m, Convert.ToDecimal(lido["NFFAliquotaICMS"]));
				Assert.Equal(4513m, Convert.ToDecimal(lido["NFF2Numero"]));
				Assert.Equal(romaneio, Convert.ToInt32(lido["RomaneioFazenda"]));
				Assert.Equal(boletim, Convert.ToInt32(lido["BoletimTransportador"]));

				// The second invoice's fields are dropped and the row is sent as a change to the
				// same AutoId; the reloaded ticket then has no NFFornecedor2, while the first
				// invoice keeps its 9000 total.
				valores.Remove("NFF2Numero");
				valores.Remove("NFF2Volume");
				valores["AutoId"] = id;
				Assert.Null(Erro(Gravar(sessao, OBJ, ENTIDADE, FRM, 2, valores)));
				using (BrabevexPersistenceBroker pb = Pb())
				{
					Ticket t = new Ticket(pb);
					t.Load(id);
					Assert.Null(t.NFFornecedor2);
					Assert.Equal(9000m, t.NFFornecedor.ValorTotal);
					Assert.Equal(boletim, t.BoletimFornecedor.AutoId);
				}
			}
		}

		/// <summary>FrmReferenciaPreco (frm:2165): a reference saved belongs to the current company, a code taken in it is refused, the search and FrmTicket's field find it.</summary>
		[Fact]
		public void FrmReferenciaPrecoSavesAReferenceOfTheCurrentCompanyThatTheSearchAndTheTicketFieldFind()
		{
			string u = Unico(), empresa = "P" + u.Substring(0, 6);
			int fornecedor, classe;
			using (BrabevexPersistenceBroker pb = Pb())
			{
				Novo(new Empresa(pb), e => e.Codigo = empresa);
				fornecedor = NovoCredor(pb, "Referencia " + u).AutoId;
				classe = Novo(new ClasseCarvao(pb), c => c.Codigo = "K" + u.Substring(0, 4)).AutoId;
			}
			const string ENT = "PelsaZa.SGE.Siderurgia.Entidade.ReferenciaPreco";
			using (BrabevexBoundaryBroker sessao = Sessao(empresa))
			{
				Dictionary<string, object> valores = new Dictionary<string, object> { { "Codigo", 7 }, { "Fornecedor", fornecedor }, { "ClasseCarvao", classe },
					{ "DensidadeInicial", 200m }, { "DensidadeFinal", 250m }, { "PrecoUnitarioCarvao", 185m } };
				DataSet ret = Gravar(sessao, "ReferenciaPreco", ENT, FRMREF, 1, valores);
				Assert.Null(Erro(ret));
				int id = Convert.ToInt32(ret.Tables["ReferenciaPreco"].Rows[0]["AutoId"]);
				using (BrabevexPersistenceBroker pb = Pb())
				{
					ReferenciaPreco r = new ReferenciaPreco(pb);
					r.Load(id);
					// The entity key is the current company's code, a dot and the reference code,
					// in the shape "EMP.7".
					Assert.Equal(empresa + ".7", r.EKey);
				}
				// The same values saved again as new are refused with "Já existe".
				Assert.Contains("Já existe", Erro(Gravar(sessao, "ReferenciaPreco", ENT, FRMREF, 1, valores)));

				// The search filters on code and supplier and must find exactly the saved
				// reference.
				DataTable achados = sessao.FillObjectTree(Filtro(new Dictionary<string, object> { { "Codigo", "7" }, { "Fornecedor", fornecedor } }), null,
					new string[] { "False", "100", "True", "0" }, new string[] { "ReferenciaPreco", "0", ENT }, SELREF, "", null).Tables["ReferenciaPreco"];
				Assert.Equal(id, Convert.ToInt32(((DataRow)Assert.Single(achados.Rows))["AutoId"]));
				// LoadTypeObject resolves the "company.code" key to the reference's PK.
				DataSet tipo = sessao.LoadTypeObject(empresa + ".7", new string[] { "", "e-SGE", "PelsaZa.SGE.Siderurgia.Entidade", "ReferenciaPreco" });
				Assert.Equal(id, Convert.ToInt32(((DataRow)Assert.Single(tipo.Tables[0].Rows))["PK"]));
			}
		}

		/// <summary>FrmReferenciaPreco opens from its menu row (1090) and refuses a new reference without its required fields.</summary>
		[Fact]
		public void FrmReferenciaPrecoOpensFromTheMenuAndRefusesAnEmptyReference()
		{
			List<string> mensagens = new List<string>();
			object tela = AbrirTela("FrmReferenciaPreco", 1090, mensagens);
			// The screen's controls must include the unit price caption.
			Assert.Contains("Preço Unitário", Textos((System.Windows.Forms.Control)tela));
			Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm form = (Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm)Campo(tela, "componBrabevexFrm");
			mensagens.Clear();
			// NewHandler and then SaveHandler on an empty reference must raise at least one
			// message.
			Comdialogos(mensagens, () => form.NewHandler(null, null));
			Comdialogos(mensagens, () => form.SaveHandler(null, null));
			Assert.True(mensagens.Count > 0, "no message on saving an empty reference");
			((System.Windows.Forms.Form)tela).Dispose();
		}

		/// <summary>FrmTicket's price-reference field takes a reference by its code or, as the price by density hands it back, by company and code.</summary>
		[Fact]
		public void FrmTicketsPriceReferenceFieldTakesTheCodeOrTheCompanyAndCode()
		{
			string u = Unico(), empresa = "F" + u.Substring(0, 6);
			int id, codigo = new Random().Next(100000, 999999999);
			using (BrabevexPersistenceBroker pb = Pb())
			{
				Empresa e = Novo(new Empresa(pb), x => x.Codigo = empresa);
				// A reference carrying only company, code and price is enough for the field to
				// resolve it.
				id = Novo(new ReferenciaPreco(pb), r => { r.EmpresaReferencia = e; r.Codigo = codigo; r.PrecoUnitarioCarvao = 1m; }).AutoId;
			}
			List<string> mensagens = new List<string>();
			object tela = AbrirTela("FrmTicket", 1748, mensagens);
			Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm form = (Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm)Campo(tela, "componBrabevexFrm");
			Comdialogos(mensagens, () => form.NewHandler(null, null));
			Brabevex.Client.Component.Atomics.BrabevexField campo = (Brabevex.Client.Component.Atomics.BrabevexField)Campo(tela, "componReferenciaPreco");
			// First the "company.code" form, then a cleared field, then the bare code; both forms
			// must give the same AutoId.
			campo.Validate(empresa + "." + codigo);
			Assert.Equal(id, Convert.ToInt32(campo.PKValue));
			campo.Validate("");
			campo.Validate(codigo.ToString());
			Assert.Equal(id, Convert.ToInt32(campo.PKValue));
			((System.Windows.Forms.Form)tela).Dispose();
		}

		/// <summary>FrmValeDescarga (menu 437): its "Importar PLC" action reads the PLC file typed and fills the unloading: times, volume and a weighing per discharge.</summary>
		[Fact]
		public void FrmValeDescargaImportsThePLCFileIntoTheUnloadingAndItsWeighings()
		{
			string arquivo = System.IO.Path.GetTempFileName();
			// Two discharges with no PLC column: 25.5 + 27 = 52.5 m³ of volume, two weighings and
			// a last exit of 0940, shown as 09:40.
			System.IO.File.WriteAllText(arquivo, "DataEntrada;HoraEntrada;DataSaida;HoraSaida;Peso;Metragem\n16/12/2026;0910;16/12/2026;0925;8500;25,5\n16/12/2026;0926;16/12/2026;0940;9100;27\n");
			List<string> mensagens = new List<string>();
			object tela = AbrirTela("FrmValeDescarga", 437, mensagens);
			Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm form = (Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm)Campo(tela, "componBrabevexFrm");
			Comdialogos(mensagens, () => form.NewHandler(null, null));
			mensagens.Clear();
			// The import screen is filled and finished once only; later ticks skip it.
			bool enviado = false;
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
			{
				// A WinForms timer ticks on the UI thread, so its ticks also run while
				// btnImportarPLC_Click waits inside the import screen's message loop.
				timer.Tick += delegate
				{
					foreach (System.Windows.Forms.Form aberta in new List<System.Windows.Forms.Form>(System.Linq.Enumerable.Cast<System.Windows.Forms.Form>(System.Windows.Forms.Application.OpenForms)))
						if (aberta is PelsaZa.SGE.Siderurgia.Carvao.Fronteira.ActImportarPLCDescarga && aberta.Visible)
						{
							if (enviado)
								continue;
							enviado = true;
							System.Windows.Forms.Form acao = aberta;
							((System.Windows.Forms.TextBox)Campo(acao, "cpoArquivo")).Text = arquivo;
							((Brabevex.Client.Component.Atomics.BrabevexField)Campo(acao, "componArquivo")).Validate(arquivo);
							// BeginInvoke queues the finish click so that it runs after this tick
							// returns, not inside it.
							acao.BeginInvoke(new Action(() => ((PelsaZa.SGE.Siderurgia.Carvao.Fronteira.ActImportarPLCDescarga)acao).btnBrabevexFinish_LinkClicked(null, null)));
						}
						else if (aberta.Modal)
						{
							mensagens.Add(Textos(aberta));
							aberta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
						}
				};
				timer.Start();
				((PelsaZa.SGE.Siderurgia.Carvao.Fronteira.FrmValeDescarga)tela).btnImportarPLC_Click(new System.Windows.Forms.Button { Tag = form.Actions[0] }, EventArgs.Empty);
			}
			// No modal box besides the import screen appeared.
			Assert.Empty(mensagens);
			Assert.Equal(52.5m, Convert.ToDecimal(((Brabevex.Client.Component.Atomics.BrabevexField)Campo(tela, "componMetragem")).PKValue));
			Assert.Equal(2, Convert.ToInt32(((Brabevex.Client.Component.Atomics.BrabevexField)Campo(tela, "componNumeroPesagensDescarga")).PKValue));
			Assert.Equal("09:40", Convert.ToString(((System.Windows.Forms.TextBox)Campo(tela, "cpoHoraSaidaDescarga")).Text));
			((System.Windows.Forms.Form)tela).Dispose();
			System.IO.File.Delete(arquivo);
		}

		/// <summary>165 from its menu: a lot picked in SelLoteProducao through Lote de Destino's search button (the field shows it "EMP.número") is kept
		/// when its box is left, not refused as "EMP.EMP.número".</summary>
		[Fact]
		public void FrmValeDescargaKeepsTheLotPickedInItsSearch()
		{
			// Seeds a company and a lot straight with SQL; the insert returns the lot's autoid.
			string empresa = "V" + Unico().Substring(0, 5), numero = Unico().Substring(0, 6);
			int id;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				id = Convert.ToInt32(pb.ExecuteQuery("insert into empresas (codigo) values (@p0); insert into lotesproducao (empresalote, numerolote) values (@p0, @p1) returning autoid", empresa, numero).Rows[0][0]);
			System.Windows.Forms.Form tela = (System.Windows.Forms.Form)AbrirTela("FrmValeDescarga", 437, new List<string>());
			try
			{
				((PelsaZa.SGE.Siderurgia.Carvao.Fronteira.FrmValeDescarga)tela).Thread.Session.CustomValue["EmpresaCorrente"] = empresa;
				tela.Show();
				Comdialogos(new List<string>(), () => ((Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm)Campo(tela, "componBrabevexFrm")).NewHandler(null, null));
				// ResponderBusca clicks the search button and hands the search screen to the
				// lambda; the list it returns must be empty.
				Assert.Empty(ResponderBusca(() => ((System.Windows.Forms.Button)Campo(tela, "btnLoteDestino")).PerformClick(), busca =>
				{
					Digitar(busca, "NumeroLote", numero);
					Responder(() => ((System.Windows.Forms.Button)Campo(busca, "btnBrabevexRecover")).PerformClick());
					((System.Windows.Forms.ListView)Campo(busca, "dgBrabevexObjs")).Items[0].Selected = true;
					// Picking the first row puts the lot into the screen's field.
					busca.GetType().GetMethod("dgBrabevexObjs_Select_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
				}));
				// The box's own text, in the "EMP.número" shape, is typed back and validated, as
				// leaving the box would do.
				RegistroTeste.Digitar(tela, "LoteDestino=" + ((System.Windows.Forms.TextBox)Campo(tela, "cpoLoteDestino")).Text);
				// The field must still hold the lot's id.
				Assert.Equal(id, Convert.ToInt32(((Brabevex.Client.Component.Atomics.BrabevexField)Campo(tela, "componLoteDestino")).PKValue));
			}
			finally
			{
				tela.Dispose();
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					pb.ExecuteNonQuery("delete from lotesproducao where autoid = @p0; delete from empresas where codigo = @p1", id, empresa);
			}
		}

		/// <summary>165 from its menu, in a company whose charcoal configuration takes the volume automatically: Editar on a ticket found in
		/// its search puts the volume of the vehicle's body in Metragem and locks the field.</summary>
		[Fact]
		public void FrmValeDescargaEditTakesTheVehiclesVolumeWhenTheVolumeIsAutomatic()
		{
			string codigo = "M" + Unico().Substring(0, 6);
			int numero = new Random().Next(100000, 999999999), empresa, veiculo, ticket;
			using (BrabevexPersistenceBroker pb = Pb())
			{
				Empresa e = Novo(new Empresa(pb), x => x.Codigo = codigo);
				empresa = e.AutoId;
				Novo(new ConfiguracaoCarvao(pb), c => { c.EmpresaConfigurada = e; c.MetragemAutomatica = true; });
				// The vehicle's body is 2 × 2.5 × 10 = 50 m³.
				Veiculo v = Novo(new Veiculo(pb), x => { x.Placa = "A" + Unico().Substring(0, 6); x.Altura = 2m; x.Largura = 2.5m; x.Comprimento = 10m; });
				veiculo = v.AutoId;
				ticket = Novo(new Ticket(pb), t => { t.Numero = numero; t.Situacao = "B"; t.DataEntrada = DateTime.Today; t.EmpresaTicket = e; t.PlacaVeiculo = v; }).AutoId;
			}
			ClientThread thread = Logado();
			// The current company must be the seeded one, whose configuration has
			// MetragemAutomatica.
			thread.Session.CustomValue["EmpresaCorrente"] = codigo;
			System.Windows.Forms.Form tela = AbrirNoTicket(thread, "FrmValeDescarga", 437, numero);
			try
			{
				tela.Show();
				List<string> mensagens = Responder(() => ((Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm)Campo(tela, "componBrabevexFrm")).EditHandler(null, null));
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				Assert.Equal(50m, Convert.ToDecimal(((Brabevex.Client.Component.Atomics.BrabevexField)Campo(tela, "componMetragem")).PKValue));
				// The Metragem box is disabled once the volume comes from the vehicle.
				Assert.False(((System.Windows.Forms.Control)Campo(tela, "cpoMetragem")).Enabled);
			}
			finally
			{
				tela.Dispose();
				using (BrabevexPersistenceBroker pb = Pb())
					pb.ExecuteNonQuery("delete from tickets where autoid = @p0; delete from veiculos where autoid = @p1; delete from configuracoescarvao where empresaconfigurada = @p2; delete from empresas where autoid = @p2",
						ticket, veiculo, empresa);
			}
		}

		/// <summary>157 from its menu on a ticket weighed in (31000) and measured (85 m³, moisture 10%): Editar, the scale's tare (12400) read,
		/// Gravar: the ticket keeps its net weight (18600) and its density (18600 less the water, per m³); Fechar closes the screen.</summary>
		[Fact]
		public void FrmTicketDescargaTaraSavesTheNetWeightAndDensityOfTheTareRead()
		{
			string u = Unico(), codigo = "N" + u.Substring(0, 6);
			int numero = new Random().Next(100000, 999999999);
			int[] ids;
			using (BrabevexPersistenceBroker pb = Pb())
			{
				Empresa e = Novo(new Empresa(pb), x => x.Codigo = codigo);
				Veiculo v = Novo(new Veiculo(pb), x => x.Placa = "N" + u.Substring(0, 6));
				Responsavel metreiro = Novo(new Responsavel(pb), r => { r.Codigo = "R" + u; r.Nome = "Metreiro"; });
				LoteProducao lote = Novo(new LoteProducao(pb), l => { l.EmpresaLote = e; l.DataAbertura = DateTime.Today; });
				Ticket t = Novo(new Ticket(pb), x => { x.Numero = numero; x.Situacao = "B"; x.DataEntrada = DateTime.Today; x.EmpresaTicket = e; x.PlacaVeiculo = v;
					// A gross weight of 31000, a volume of 85 m³ and a moisture of 0.1.
					x.PesoBruto = 31000m; x.Metragem = 85m; x.Umidade = 0.1m; x.Metreiro = metreiro; x.LoteDestino = lote; });
				// ids keep the same order as the table list in the finally block, which deletes
				// the ticket first and the company last.
				ids = new int[] { t.AutoId, lote.AutoId, metreiro.AutoId, v.AutoId, e.AutoId };
			}
			ClientThread thread = Logado();
			thread.Session.CustomValue["EmpresaCorrente"] = codigo;
			System.Windows.Forms.Form tela = AbrirNoTicket(thread, "FrmTicketDescargaTara", 411, numero);
			try
			{
				tela.Show();
				Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm form = (Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm)Campo(tela, "componBrabevexFrm");
				List<string> mensagens = Responder(() => form.EditHandler(null, null));
				// LerBalanca sets the scale reading to 12400 and waits for the screen to settle on
				// it.
				LerBalanca(tela, 12400m);
				mensagens.AddRange(Responder(() => form.SaveHandler(null, null)));
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				using (BrabevexPersistenceBroker pb = Pb())
				{
					DataRow lido = pb.ExecuteQuery("select tara, pesoliquido, densidadeumida from tickets where autoid = @p0", ids[0]).Rows[0];
					// 31000 − 12400 = 18600 net; 18600 × 0.9 / 85 = 196.94 after rounding to two
					// places.
					Assert.Equal(new decimal[] { 12400m, 18600m, 196.94m }, new decimal[] { Convert.ToDecimal(lido["tara"]), Convert.ToDecimal(lido["pesoliquido"]), Convert.ToDecimal(lido["densidadeumida"]) });
				}
				// Fechar must close the screen without any message, leaving it disposed.
				mensagens = Responder(() => tela.GetType().GetMethod("btnBrabevexClose_Click").Invoke(tela, new object[] { null, EventArgs.Empty }));
				Assert.True(mensagens.Count == 0 && tela.IsDisposed, string.Join(" | ", mensagens));
			}
			finally
			{
				// The scale's static reading is cleared so that later screens do not read this
				// tare.
				PelsaZa.SGE.Siderurgia.ControleCl.ControladorBalanca.Peso = null;
				tela.Dispose();
				using (BrabevexPersistenceBroker pb = Pb())
				{
					string[] tabelas = { "tickets", "lotesproducao", "responsaveis", "veiculos", "empresas" };
					for (int i = 0; i < tabelas.Length; i++)
						pb.ExecuteNonQuery("delete from " + tabelas[i] + " where autoid = @p0", ids[i]);
				}
			}
		}

		/// <summary>164 from its menu in a company whose latest ticket is number 41: Novo, the plate typed, the scale's gross weight (31000) read,
		/// Gravar: the new ticket is number 42, as the gate (FrmTicketPortariaEntrada) numbers one.</summary>
		[Fact]
		public void FrmValeBalanceiroEntradaNumbersTheTicketBegunWithNew()
		{
			string u = Unico(), codigo = "G" + u.Substring(0, 6), placa = "G" + u.Substring(0, 6);
			int empresa, veiculo;
			using (BrabevexPersistenceBroker pb = Pb())
			{
				Empresa e = Novo(new Empresa(pb), x => x.Codigo = codigo);
				empresa = e.AutoId;
				veiculo = Novo(new Veiculo(pb), x => x.Placa = placa).AutoId;
				// The company's only earlier ticket is number 41.
				Novo(new Ticket(pb), x => { x.Numero = 41; x.Situacao = "F"; x.EmpresaTicket = e; });
			}
			System.Windows.Forms.Form tela = (System.Windows.Forms.Form)AbrirTela("FrmValeBalanceiroEntrada", 433, new List<string>());
			try
			{
				((PelsaZa.SGE.Siderurgia.Carvao.Fronteira.FrmValeBalanceiroEntrada)tela).Thread.Session.CustomValue["EmpresaCorrente"] = codigo;
				tela.Show();
				Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm form = (Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm)Campo(tela, "componBrabevexFrm");
				List<string> mensagens = Responder(() => form.NewHandler(null, null));
				RegistroTeste.Digitar(tela, "PlacaVeiculo=" + placa);
				LerBalanca(tela, 31000m);
				mensagens.AddRange(Responder(() => form.SaveHandler(null, null)));
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				// The query joins the number and the rounded gross weight into "42 31000".
				using (BrabevexPersistenceBroker pb = Pb())
					Assert.Equal("42 31000", Convert.ToString(pb.ExecuteQuery("select numero || ' ' || round(pesobruto) from tickets where empresaticket = @p0 and placaveiculo = @p1",
						empresa, veiculo).Rows[0][0]));
			}
			finally
			{
				PelsaZa.SGE.Siderurgia.ControleCl.ControladorBalanca.Peso = null;
				tela.Dispose();
				using (BrabevexPersistenceBroker pb = Pb())
					pb.ExecuteNonQuery("delete from tickets where empresaticket = @p0; delete from veiculos where autoid = @p1; delete from empresas where autoid = @p0", empresa, veiculo);
			}
		}

		/// <summary>The stand-in scale shows peso until the screen's reading of it is stable (its timer types each reading into the weight field).</summary>
		private static void LerBalanca(object tela, decimal peso)
		{
			// The static reading stays set after this returns; callers clear it in their finally
			// blocks.
			PelsaZa.SGE.Siderurgia.ControleCl.ControladorBalanca.Peso = peso;
			PelsaZa.SGE.Siderurgia.ControleCl.ControladorBalanca balanca = (PelsaZa.SGE.Siderurgia.ControleCl.ControladorBalanca)Campo(tela, "_ctrlBalanca");
			// Up to 100 rounds of 50 ms, about five seconds; DoEvents lets the screen's timer tick
			// and read the value while the test thread waits.
			for (int i = 0; i < 100 && !balanca.Estavel; i++)
			{
				System.Windows.Forms.Application.DoEvents();
				System.Threading.Thread.Sleep(50);
			}
		}

		/// <summary>ActSelecionarTicketsParaEmissao (menu 404): "Concluir" with no ticket marked is refused with its message's text, not "module number".</summary>
		[Fact]
		public void ActSelecionarTicketsParaEmissaoRefusesToFinishWithNoTicketMarked()
		{
			object tela = AbrirTela("ActSelecionarTicketsParaEmissao", 404, new List<string>());
			List<string> mensagens = Responder(() => tela.GetType().GetMethod("btnBrabevexFinish_LinkClicked").Invoke(tela, new object[] { null, null }));
			// Exactly one message, carrying the refusal's text.
			Assert.Contains("Marque ao menos um ticket da lista", Assert.Single(mensagens));
			((System.Windows.Forms.Form)tela).Dispose();
		}

		/// <summary>FrmTicket's "Fechar Com Nota Fornecedor" with a price reference by density that holds the ticket's: the ticket is ready to bill (F), billed by the user today at the reference's price.</summary>
		[Fact]
		public void FrmTicketsFecharComNotaFornecedorClosesTheTicketAtThePriceOfItsDensity()
		{
			// The reference from 200 to 250 holds the ticket's dry density of 230.
			FecharComNotaFornecedor(200m, 250m, (ticket, referencia, mensagens) =>
			{
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				using (BrabevexPersistenceBroker pb = Pb())
				{
					DataRow lido = pb.ExecuteQuery("select t.situacao, r.codigo as faturista, t.datafechamento, t.precounitarionota, t.referenciapreco from tickets t" +
						" left join responsaveis r on r.autoid = t.faturista where t.autoid = @p0", ticket).Rows[0];
					Assert.Equal("F", lido["situacao"]);
					Assert.Equal("admin", lido["faturista"]);
					Assert.Equal(DateTime.Today, Convert.ToDateTime(lido["datafechamento"]).Date);
					Assert.Equal(180m, Convert.ToDecimal(lido["precounitarionota"]));
					Assert.Equal(referencia, Convert.ToInt32(lido["referenciapreco"]));
				}
			});
		}

		/// <summary>FrmTicket's "Fechar Com Nota Fornecedor" with no price reference holding the ticket's density: the message is shown and the ticket stays open (B).</summary>
		[Fact]
		public void FrmTicketsFecharComNotaFornecedorRefusesADensityNoReferenceHolds()
		{
			// The reference from 300 to 350 does not hold 230.
			FecharComNotaFornecedor(300m, 350m, (ticket, referencia, mensagens) =>
			{
				Assert.Contains("para que você possa fechar esse ticket", string.Join(" | ", mensagens));
				using (BrabevexPersistenceBroker pb = Pb())
					Assert.Equal("B", pb.ExecuteQuery("select situacao from tickets where autoid = @p0", ticket).Rows[0][0]);
			});
		}

		/// <summary>
		/// An open ticket (dry density 230) of a new current company whose charcoal configuration prices by density, with one reference of its
		/// supplier and class between densidadeInicial and densidadeFinal (180): FrmTicket opened on it from its menu, Editar, and the
		/// Pagamento tab's "Fechar Com Nota Fornecedor" clicked; verificar gets the ticket, the reference and the messages shown. Cleans up.
		/// </summary>
		private static void FecharComNotaFornecedor(decimal densidadeInicial, decimal densidadeFinal, Action<int, int, List<string>> verificar)
		{
			string u = Unico(), empresa = "H" + u.Substring(0, 6);
			int numero = new Random().Next(100000, 999999999);
			int[] ids;
			using (BrabevexPersistenceBroker pb = Pb())
			{
				Empresa e = Novo(new Empresa(pb), x => x.Codigo = empresa);
				// The configuration points at a charcoal material with its units, a warehouse and
				// a payment condition, and its AutoReferenciaPrecoDensidade flag is set.
				Unidade unidade = Novo(new Unidade(pb), x => x.Codigo = "U" + u);
				Material carvao = Novo(new Material(pb), x => { x.Codigo = "M" + u; x.UnidadeCompra = unidade; x.UnidadeEstoque = unidade; });
				Almoxarifado almoxarifado = Novo(new Almoxarifado(pb), x => x.Codigo = "A" + u);
				CondicaoPagamento condicao = Novo(new CondicaoPagamento(pb), x => x.Codigo = "C" + u);
				ConfiguracaoCarvao config = Novo(new ConfiguracaoCarvao(pb), c => { c.EmpresaConfigurada = e; c.CarvaoVolume = carvao; c.AlmoxarifadoNFE = almoxarifado;
					c.CondicaoPagamentoNFE = condicao; c.AutoReferenciaPrecoDensidade = true; });
				Credor fornecedor = NovoCredor(pb, "Carvoaria " + u);
				ClasseCarvao classe = Novo(new ClasseCarvao(pb), x => x.Codigo = "K" + u);
				ReferenciaPreco referencia = Novo(new ReferenciaPreco(pb), r => { r.EmpresaReferencia = e; r.Codigo = 1; r.Fornecedor = fornecedor; r.ClasseCarvao = classe;
					r.DensidadeInicial = densidadeInicial; r.DensidadeFinal = densidadeFinal; r.PrecoUnitarioCarvao = 180m; });
				Veiculo veiculo = Novo(new Veiculo(pb), v => v.Placa = "H" + u.Substring(0, 6));
				Responsavel balanceiro = Novo(new Responsavel(pb), r => { r.Codigo = "R" + u; r.Nome = "Balanceiro"; });
				Ticket t = Novo(new Ticket(pb), x => { x.Numero = numero; x.Situacao = "B"; x.DataEntrada = DateTime.Today; x.HoraEntrada = "08:00"; x.PesoBruto = 30000m;
					x.EmpresaTicket = e; x.PlacaVeiculo = veiculo; x.BalanceiroEntrada = balanceiro; x.FornecedorCarvao = fornecedor; x.ClasseCarvaoRecebido = classe; x.DensidadeSeca = 230m; });
				// ids line up one to one with the table list of the finally block, dependents
				// first: ticket, reference, configuration, creditor, person, and so on down to the
				// company.
				ids = new int[] { t.AutoId, referencia.AutoId, config.AutoId, fornecedor.AutoId, fornecedor.PessoaCredor.AutoId, classe.AutoId, carvao.AutoId, unidade.AutoId,
					almoxarifado.AutoId, condicao.AutoId, veiculo.AutoId, balanceiro.AutoId, e.AutoId };
			}
			ClientThread thread = Logado();
			thread.Session.CustomValue["EmpresaCorrente"] = empresa;
			System.Windows.Forms.Form tela = AbrirNoTicket(thread, "FrmTicket", 1748, numero);
			try
			{
				System.Windows.Forms.Button fechar = (System.Windows.Forms.Button)Campo(tela, "btnFecharComNotaFornecedor");
				MostrarNaAba(tela, fechar);
				Responder(() => tela.GetType().GetMethod("btnBrabevexEdit_Click").Invoke(tela, new object[] { null, EventArgs.Empty }));
				// The thread's exception record is cleared just before the click.
				thread.Exception.Clear();
				// verificar receives the ticket id, the reference id and the list Responder
				// returns for the click.
				verificar(ids[0], ids[1], Responder(() => fechar.PerformClick()));
			}
			finally
			{
				tela.Dispose();
				using (BrabevexPersistenceBroker pb = Pb())
				{
					string[] tabelas = { "tickets", "referenciasprecos", "configuracoescarvao", "credores", "pessoas", "classescarvao", "materiais", "unidades",
						"almoxarifados", "condicoespagamento", "veiculos", "responsaveis", "empresas" };
					for (int i = 0; i < tabelas.Length; i++)
						pb.ExecuteNonQuery("delete from " + tabelas[i] + " where autoid = @p0", ids[i]);
				}
			}
		}

		/// <summary>
		/// Packs an operation's parameters the way a client thread sends them.
		/// </summary>
		private static DataSet Parametros(BrabevexHashTable pars)
		{
			return BrabevexRemoteMethod.MountParametersSet(pars, BrabevexBoundaryBroker.MountThread(null));
		}

		private static object Retorno(DataSet ret)
		{
			// On an error, the error text becomes the assertion's message.
			Assert.True(Erro(ret) == null, Erro(ret));
			return ret.Tables["BrabevexPar"].Rows[0]["RetValue"];
		}

		/// <summary>The charcoal screen (FrmTicket, menu 1748; FrmValeDescarga, 437...) opened from its menu through its search on the ticket of that
		/// number (the search's messages added to mensagens).</summary>
		internal static System.Windows.Forms.Form AbrirNoTicket(ClientThread thread, string classe, int menu, int numero, List<string> mensagens = null)
		{
			Brabevex.Client.Presentation.Forms.IFrmBrabevex aberta = null;
			// PrepareForm opens the screen's search first; the lambda types the number, recovers
			// the list, selects the first row and picks it, and the screen opened is left in
			// aberta through the ref argument.
			List<string> busca = ResponderBusca(() => Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE", NS, classe), ref aberta, "", menu, thread), tela =>
			{
				Digitar(tela, "Numero", numero.ToString());
				Responder(() => ((System.Windows.Forms.Button)Campo(tela, "btnBrabevexRecover")).PerformClick());
				((System.Windows.Forms.ListView)Campo(tela, "dgBrabevexObjs")).Items[0].Selected = true;
				tela.GetType().GetMethod("dgBrabevexObjs_Select_Click").Invoke(tela, new object[] { null, EventArgs.Empty });
			});
			if (mensagens != null)
				mensagens.AddRange(busca);
			return (System.Windows.Forms.Form)aberta;
		}

		/// <summary>Shows the screen on the tab that holds the control.</summary>
		private static void MostrarNaAba(System.Windows.Forms.Form tela, System.Windows.Forms.Control controle)
		{
			tela.Show();
			// Walks up from the control to the top and selects each TabPage met within its
			// TabControl, so a control inside nested tabs is brought into view.
			for (System.Windows.Forms.Control c = controle; c.Parent != null; c = c.Parent)
				if (c is System.Windows.Forms.TabPage)
					((System.Windows.Forms.TabControl)c.Parent).SelectedTab = (System.Windows.Forms.TabPage)c;
		}

		private static object Campo(object tela, string nome)
		{
			// Only private fields declared on the runtime type itself are found, as GetField with
			// NonPublic does not return base classes' private fields; for a missing name GetField
			// returns null and the call throws NullReferenceException.
			return tela.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tela);
		}

		/// <summary>Types the text in the field's box and validates it, as leaving the box does.</summary>
		private static void Digitar(object tela, string campo, string texto)
		{
			((System.Windows.Forms.TextBox)Campo(tela, "cpo" + campo)).Text = texto;
			((Brabevex.Client.Component.Atomics.BrabevexField)Campo(tela, "compon" + campo)).Validate(texto);
		}

		/// <summary>Runs acao while a timer closes the modal boxes it shows, keeping their texts.</summary>
		private static void Comdialogos(List<string> mensagens, Action acao)
		{
			// A modal box runs its own message loop, so this UI-thread timer keeps ticking while
			// acao is blocked in ShowDialog.
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
			{
				timer.Tick += delegate
				{
					// OpenForms is copied first so that it is not enumerated while forms close.
					foreach (System.Windows.Forms.Form form in new List<System.Windows.Forms.Form>(System.Linq.Enumerable.Cast<System.Windows.Forms.Form>(System.Windows.Forms.Application.OpenForms)))
						if (form.Modal)
						{
							mensagens.Add(Textos(form));
							// Setting DialogResult on a modal form ends its ShowDialog with
							// Cancel.
							form.DialogResult = System.Windows.Forms.DialogResult.Cancel;
						}
				};
				// The timer lives only for acao; the using block disposes it when acao returns, so
				// boxes raised later are not closed by it.
				timer.Start();
				acao();
			}
		}

		private static object AbrirTela(string classe, int menu, List<string> mensagens)
		{
			ClientThread thread = Logado();
			Brabevex.Client.Presentation.Forms.IFrmBrabevex frm = null;
			// Opening from the menu may itself raise boxes, which are closed and collected into
			// mensagens.
			Comdialogos(mensagens, () => Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE", NS, classe),
				ref frm, "", menu, thread));
			// On failure, the message carries the thread's exception package, number and
			// description.
			Assert.True(frm != null, "[" + thread.Exception.Package + "," + thread.Exception.Number + "] " + thread.Exception.FullDescription);
			return frm;
		}

		private static string Textos(System.Windows.Forms.Control pai)
		{
			// Depth first: each child's text follows its parent's, separated by spaces.
			string texto = pai.Text;
			foreach (System.Windows.Forms.Control filho in pai.Controls)
				texto += " " + Textos(filho);
			return texto;
		}
	}
}
