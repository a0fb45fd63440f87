/*
 * Exercises the charcoal ticket screens against a real database, from two directions. Some tests
 * call the server side through a boundary session: they build a ticket tree, mark its rows with
 * event codes, save it, call screen operations by name, and then reload the entities to check what
 * was stored. Other tests open the client forms through the menu and drive their handlers by
 * reflection. While those handlers run, a timer closes any modal boxes and keeps their texts for
 * the assertions. Fixture rows are created through Novo, so each test first persists its data and
 * only then opens a session.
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
using PelsaZa.SGE.Siderurgia.Entidade;
using Xunit;
using static SGE.Tests.RegistroTeste;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// Charcoal supply at the gate, the unloading voucher and later changes: FrmTicketPortariaEntrada (part 160)
	/// with FrmTicketPortariaEntradaSv, FrmValeDescarga (165) with FrmValeDescargaSv, FrmAlteracaoTicket (081) with FrmAlteracaoTicketSv, FrmTicketAntecipacao (156) with FrmTicketAntecipacaoSv
	/// and the history search SelHistoricoAlteracaoTicket. Needs the database of db/setup.sh.
	/// </summary>
	public class CarvaoFornecimentoTests
	{
		/// <summary>
		/// Names of the tree's main table and of its entity class, shared by the tree-building
		/// calls below.
		/// </summary>
		private const string OBJ = "Ticket", ENTIDADE = "PelsaZa.SGE.Siderurgia.Entidade.Ticket", NS = "PelsaZa.SGE.Siderurgia.Carvao.Fronteira";
		/// <summary>
		/// Screen descriptors are passed as the calling screen to every tree and operation call, so
		/// the server resolves the right screen class; the last element names the main object.
		/// </summary>
		private static readonly string[] PORTARIA = { "", "FrmTicketPortariaEntrada", NS, "FrmTicketPortariaEntrada", "", "frm:3611", OBJ };
		private static readonly string[] VALE = { "", "FrmValeDescarga", NS, "FrmValeDescarga", "", "frm:1801", OBJ };

		/// <summary>
		/// Returns the first eight hex characters of a new GUID, so codes, plates and names created
		/// by one run do not clash with rows left by earlier runs.
		/// </summary>
		private static string Unico()
		{
			return Guid.NewGuid().ToString("N").Substring(0, 8);
		}

		/// <summary>
		/// Creates the persistent object, lets the caller fill its fields, then saves it with
		/// Update(true), and returns the same instance so the caller can read AutoId or EKey
		/// afterwards.
		/// </summary>
		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update(true);
			return obj;
		}

		/// <summary>
		/// A supplier needs a person, so the person is saved first and then linked; the code is
		/// random in 2000 to 3999 because Next excludes its upper bound.
		/// </summary>
		private static Credor NovoCredor(BrabevexPersistenceBroker pb, string nome, Action<Credor> set)
		{
			Pessoa pessoa = Novo(new Pessoa(pb), p => { p.Nome = nome; p.Tipo = "J"; });
			return Novo(new Credor(pb), c => { c.Codigo = (short)new Random().Next(2000, 4000); c.PessoaCredor = pessoa; set(c); });
		}

		/// <summary>
		/// Each call gives a fresh broker, which the tests dispose right after seeding or checking,
		/// so fixture rows are written before a session reads them.
		/// </summary>
		private static BrabevexPersistenceBroker Pb()
		{
			return new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
		}

		/// <summary>
		/// Builds the session DataSet the boundary broker expects: one SessionInfo row for the user
		/// and culture, and a CustomValue table. EmpresaCorrente is added only when a company code
		/// is given, which ties the session to the company created by that test; null leaves it
		/// out.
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
			if (empresaCorrente != null)
				customs.Rows.Add("EmpresaCorrente", empresaCorrente);
			return new BrabevexBoundaryBroker(session);
		}

		/// <summary>
		/// Sends pars to the named method of the screen, asserts that the returned set carries no
		/// error, and hands back RetValue from the first BrabevexPar row, which is a string, number
		/// or boolean depending on the method.
		/// </summary>
		private static object Operacao(BrabevexBoundaryBroker sessao, string[] tela, string metodo, BrabevexHashTable pars)
		{
			DataSet ret = sessao.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(pars, BrabevexBoundaryBroker.MountThread(null)),
				new string[] { "BrabevexObject", "0", metodo }, tela);
			Assert.Null(Erro(ret));
			return ret.Tables["BrabevexPar"].Rows[0]["RetValue"];
		}

		/// <summary>
		/// Adds the event column if it is missing, resets every row to 0 and then marks only the
		/// given row. The tests pass 1 for rows being created and 2 for rows of an existing ticket.
		/// With a null row, every row is left at 0.
		/// </summary>
		private static void Evento(DataTable table, DataRow row, int ev)
		{
			if (!table.Columns.Contains("BrabevexObj_Ev"))
				table.Columns.Add("BrabevexObj_Ev", typeof(short));
			foreach (DataRow r in table.Rows)
				r["BrabevexObj_Ev"] = (short)0;
			if (row != null)
				row["BrabevexObj_Ev"] = (short)ev;
		}

		/// <summary>
		/// Any table still without the event column gets it with all rows at 0, so every table in
		/// the tree carries a marker when UpdateObjectTree receives it.
		/// </summary>
		private static DataSet Salvar(BrabevexBoundaryBroker sessao, DataSet tree, string[] tela)
		{
			foreach (DataTable t in tree.Tables)
				if (!t.Columns.Contains("BrabevexObj_Ev"))
					Evento(t, null, 0);
			return sessao.UpdateObjectTree(tree, new string[] { OBJ, "0", OBJ, "0" }, tela, "", null);
		}

		[Fact]
		public void FrmTicketPortariaEntradaRegistersTheTruckWithTheNextNumberAndItsBadges()
		{
			// "P" plus seven characters gives an eight-character company code that is unique per
			// run.
			string codigo = "P" + Unico().Substring(0, 7);
			int empresa, veiculo, fornecedor;
			using (BrabevexPersistenceBroker pb = Pb())
			{
				empresa = Novo(new Empresa(pb), x => x.Codigo = codigo).AutoId;
				veiculo = Novo(new Veiculo(pb), v => v.Placa = "G" + Unico().Substring(0, 6)).AutoId;
				fornecedor = NovoCredor(pb, "Carvoaria " + codigo, c => { }).AutoId;
				// A ticket numbered 41 already exists for this company, so the saved one is
				// expected to get 42 (asserted below).
				Novo(new Ticket(pb), t => { t.Numero = 41; t.EmpresaTicket = new Empresa(pb) { AutoId = empresa }; });
			}
			using (BrabevexBoundaryBroker sessao = Sessao(codigo))
			{
				DataSet tree = sessao.MountObjectTree(new string[] { OBJ, "0", ENTIDADE }, PORTARIA, null);
				Assert.Null(Erro(tree));
				// The mounted tree comes with a CustomValue table; it is dropped so that only
				// object tables go back on save.
				tree.Tables.Remove("CustomValue");
				DataRow row = tree.Tables[OBJ].NewRow();
				row["EmpresaTicket"] = empresa;
				row["PlacaVeiculo"] = veiculo;
				row["FornecedorCarvao"] = fornecedor;
				row["Situacao"] = "B";
				row["InscricaoProdutorRural"] = "001.777";
				row["DistanciaConsumidoraEstimada"] = 120;
				tree.Tables[OBJ].Rows.Add(row);
				Evento(tree.Tables[OBJ], row, 1);
				// The badge table is reached through the tree's relation, so its rows save as
				// children of the ticket.
				DataTable crachas = tree.Relations[OBJ + ".Crachas"].ChildTable;
				DataRow cracha = crachas.NewRow();
				// The parent's AutoId is copied from the new row, which links the badge to the
				// ticket inside the same tree before either exists in the database.
				cracha["TicketCarvao"] = row["AutoId"];
				cracha["NumeroCracha"] = "C-77";
				crachas.Rows.Add(cracha);
				Evento(crachas, cracha, 1);

				DataSet salvo = Salvar(sessao, tree, PORTARIA);
				Assert.Null(Erro(salvo));
				int id = Convert.ToInt32(salvo.Tables[OBJ].Rows[0]["AutoId"]);
				using (BrabevexPersistenceBroker pb = Pb())
				{
					Ticket t = new Ticket(pb);
					t.Load(id);
					Assert.Equal(42, t.Numero);
					Assert.Equal("001.777", t.InscricaoProdutorRural);
					Assert.Equal(120, t.DistanciaConsumidoraEstimada);
					// Counts the badge rows in the database directly, since the reloaded entity is
					// not queried for its badges here.
					Assert.Equal(1, Convert.ToInt32(pb.ExecuteQuery("select count(*) from crachastickets where ticketcarvao = @p0 and numerocracha = 'C-77'", id).Rows[0][0]));
				}
			}
		}

		[Fact]
		public void FrmTicketPortariaEntradaRefusesBannedSuppliersAndVehiclesAndSuggestsTheOrigin()
		{
			string nome = "Fornecedor " + Unico();
			int banido, fornecedor, veiculoBanido, veiculo;
			string municipioEK;
			using (BrabevexPersistenceBroker pb = Pb())
			{
				// One banned supplier with a reason, and one ordinary supplier whose two rural
				// inscriptions feed the origin suggestion.
				banido = NovoCredor(pb, "Banido " + nome, c => { c.Banido = true; c.MotivoBanimento = "Guia falsa"; }).AutoId;
				Credor f = NovoCredor(pb, nome, c => { });
				fornecedor = f.AutoId;
				veiculoBanido = Novo(new Veiculo(pb), v => { v.Placa = "B" + Unico().Substring(0, 6); v.Banido = true; }).AutoId;
				veiculo = Novo(new Veiculo(pb), v => v.Placa = "V" + Unico().Substring(0, 6)).AutoId;
				Municipio m = Novo(new Municipio(pb), x => x.Nome = "Curvelo " + nome);
				municipioEK = m.EKey;
				Endereco fazenda = Novo(new Endereco(pb), x => { x.Logradouro = "Fazenda " + nome; x.Cidade = m; });
				Endereco outra = Novo(new Endereco(pb), x => x.Logradouro = "Sitio " + nome);
				// The inscription 002.100 points to the farm address with a municipality; the
				// other one points to an address without a city.
				Novo(new InscricaoRural(pb), x => { x.FornecedorCarvao = f; x.NumeroInscricao = "002.100"; x.EnderecoOrigem = fazenda; });
				Novo(new InscricaoRural(pb), x => { x.FornecedorCarvao = f; x.NumeroInscricao = "002.200"; x.EnderecoOrigem = outra; });
				// A previous ticket used inscription 002.100 with distance 85 and route BR-040;
				// these are the values the suggestion is expected to return for that inscription.
				Novo(new Ticket(pb), t => { t.Numero = new Random().Next(100000, 999999999); t.FornecedorCarvao = f; t.EnderecoOrigem = fazenda; t.InscricaoProdutorRural = "002.100";
					t.DistanciaConsumidoraEstimada = 85; t.RoteiroTransporte = "BR-040"; t.DataEntrada = new DateTime(2032, 1, 5); });
			}
			using (BrabevexBoundaryBroker sessao = Sessao(null))
			{
				BrabevexHashTable info = new BrabevexHashTable();
				// The operation returns a serialized hash table. For the banned supplier, the ban
				// entry holds the reason text.
				info.LoadString(Convert.ToString(Operacao(sessao, PORTARIA, "ObterInfoFornecedor2149", new BrabevexHashTable { { "idCredor", banido } })));
				Assert.Equal("Guia falsa", info[FrmTicketPortariaEntradaSv.HASH_BANIMENTO]);
				info = new BrabevexHashTable();
				info.LoadString(Convert.ToString(Operacao(sessao, PORTARIA, "ObterInfoFornecedor2149", new BrabevexHashTable { { "idCredor", fornecedor } })));
				// For a supplier that is not banned, the ban entry is empty and the supplier entry
				// holds the person's name.
				Assert.Equal("", info[FrmTicketPortariaEntradaSv.HASH_BANIMENTO]);
				Assert.Equal(nome, info[FrmTicketPortariaEntradaSv.HASH_FORNECEDOR]);

				// A banned vehicle yields a non-empty message and a normal one an empty string.
				Assert.NotEqual("", Convert.ToString(Operacao(sessao, PORTARIA, "ObterInfoVeiculo2148", new BrabevexHashTable { { "idVeiculo", veiculoBanido } })));
				Assert.Equal("", Convert.ToString(Operacao(sessao, PORTARIA, "ObterInfoVeiculo2148", new BrabevexHashTable { { "idVeiculo", veiculo } })));

				// The suggestion comes back as XML of the inscription dataset and is parsed into
				// that dataset type.
				string xml = Convert.ToString(Operacao(sessao, PORTARIA, "SugerirEnderecoOrigem2301", new BrabevexHashTable { { "idCredor", fornecedor } }));
				PelsaZa.SGE.Siderurgia.DefinicoesGn.InscricaoProdutorRuralDataSet ds = (PelsaZa.SGE.Siderurgia.DefinicoesGn.InscricaoProdutorRuralDataSet)
					UtilidadesGn.XMLParaDataSet(typeof(PelsaZa.SGE.Siderurgia.DefinicoesGn.InscricaoProdutorRuralDataSet), xml, true);
				// Both inscriptions are listed; the first carries the distance, route and
				// municipality EKey of the earlier ticket, while the second has no ticket behind
				// it, so its distance is empty.
				Assert.Equal(2, ds.InscricaoProdutorRural.Rows.Count);
				PelsaZa.SGE.Siderurgia.Carvao.ControleCl.ItemInscricaoPR primeira = new PelsaZa.SGE.Siderurgia.Carvao.ControleCl.ItemInscricaoPR(
					(PelsaZa.SGE.Siderurgia.DefinicoesGn.InscricaoProdutorRuralDataSet.InscricaoProdutorRuralRow)ds.InscricaoProdutorRural.Rows[0]);
				Assert.Equal("002.100", primeira.inscricao);
				Assert.Equal("85", primeira.distancia);
				Assert.Equal("BR-040", primeira.roteiro);
				Assert.Equal(municipioEK, primeira.ekMunicipio);
				Assert.Equal("", new PelsaZa.SGE.Siderurgia.Carvao.ControleCl.ItemInscricaoPR(
					(PelsaZa.SGE.Siderurgia.DefinicoesGn.InscricaoProdutorRuralDataSet.InscricaoProdutorRuralRow)ds.InscricaoProdutorRural.Rows[1]).distancia);
			}
		}

		[Fact]
		public void FrmValeDescargaSavesTheUnloadingWithItsWeighingsAndAnswersItsOperations()
		{
			string codigo = "V" + Unico().Substring(0, 7);
			int ticket, veiculo, loteAberto, loteFechado;
			using (BrabevexPersistenceBroker pb = Pb())
			{
				Empresa e = Novo(new Empresa(pb), x => x.Codigo = codigo);
				// The company's charcoal settings (moisture tolerance 12, automatic measurement
				// on) are what ObterInfoInicial1874 is expected to return.
				Novo(new ConfiguracaoCarvao(pb), c => { c.EmpresaConfigurada = e; c.ToleranciaUmidade = 12m; c.MetragemAutomatica = true; });
				ticket = Novo(new Ticket(pb), t => { t.Numero = new Random().Next(100000, 999999999); t.EmpresaTicket = e; }).AutoId;
				// Vehicle dimensions 2 by 2.5 by 10 give the 50 expected from ObterInfoVeiculo728.
				veiculo = Novo(new Veiculo(pb), v => { v.Placa = "D" + Unico().Substring(0, 6); v.Altura = 2m; v.Largura = 2.5m; v.Comprimento = 10m; }).AutoId;
				// One lot is still open, and the other has a closing date, so LoteAberto1915 is
				// expected to answer false for it.
				loteAberto = Novo(new LoteProducao(pb), l => l.DataAbertura = DateTime.Today).AutoId;
				loteFechado = Novo(new LoteProducao(pb), l => { l.DataAbertura = DateTime.Today.AddDays(-9); l.DataFechamento = DateTime.Today; }).AutoId;
			}
			using (BrabevexBoundaryBroker sessao = Sessao(codigo))
			{
				DataSet tree = sessao.MountObjectTree(new string[] { OBJ, "0", ENTIDADE }, VALE, null);
				Assert.Null(Erro(tree));
				tree.Tables.Remove("CustomValue");
				DataRow row = tree.Tables[OBJ].NewRow();
				// Setting AutoId to an existing ticket together with event 2 makes the save change
				// that ticket rather than create one.
				row["AutoId"] = ticket;
				row["Metragem"] = 48m;
				row["Umidade"] = 8m;
				row["ObervacaoDescarga"] = new string('o', 300); // 165's observation box (BrabevexText) takes any length
				tree.Tables[OBJ].Rows.Add(row);
				Evento(tree.Tables[OBJ], row, 2);
				DataTable pesagens = tree.Relations[OBJ + ".PesagensRealizadasDescarga"].ChildTable;
				foreach (decimal peso in new decimal[] { 7000m, 7100m })
				{
					DataRow p = pesagens.NewRow();
					p["ValePesagem"] = ticket;
					p["Peso"] = peso;
					pesagens.Rows.Add(p);
				}
				// Evento marks only a single row, so both weighings are flagged 1 by hand to save
				// them as new children.
				if (!pesagens.Columns.Contains("BrabevexObj_Ev"))
					pesagens.Columns.Add("BrabevexObj_Ev", typeof(short));
				foreach (DataRow p in pesagens.Rows)
					p["BrabevexObj_Ev"] = (short)1;
				Assert.Null(Erro(Salvar(sessao, tree, VALE)));
				using (BrabevexPersistenceBroker pb = Pb())
				{
					Ticket t = new Ticket(pb);
					t.Load(ticket);
					Assert.Equal(48m, t.Metragem);
					Assert.Equal(new string('o', 300), t.ObervacaoDescarga);
					// The two weighings of 7000 and 7100 must both be stored against the ticket,
					// summing to 14100.
					Assert.Equal(14100m, Convert.ToDecimal(pb.ExecuteQuery("select sum(peso) from pesagens where valepesagem = @p0", ticket).Rows[0][0]));
				}

				BrabevexHashTable info = new BrabevexHashTable();
				info.LoadString(Convert.ToString(Operacao(sessao, VALE, "ObterInfoInicial1874", new BrabevexHashTable())));
				Assert.Equal(12m, UtilidadesGn.LerDecimal(info, "ToleranciaUmidade"));
				Assert.True(UtilidadesGn.LerBoolean(info, "IsMetragemAutomatica"));
				info = new BrabevexHashTable();
				info.LoadString(Convert.ToString(Operacao(sessao, VALE, "ObterInfoVeiculo728", new BrabevexHashTable { { "idVeiculo", veiculo } })));
				Assert.Equal(50m, UtilidadesGn.LerDecimal(info, "MetragemAutomatica"));

				BrabevexHashTable pars = new BrabevexHashTable();
				// Cage 2.5 by 2.4 by 10 with 0.5 taken from the height gives 2.0 times 2.4 times
				// 10, which is 48. A -1 switches off the tico percentage and the absolute earth
				// discount, leaving 1 absolute and a fraction of 0.1.
				pars["alturaGaiola"] = 2.5m; pars["larguraGaiola"] = 2.4m; pars["comprimentoGaiola"] = 10m; pars["diferencaAltura"] = 0.5m; pars["maisMenos"] = "-";
				pars["descontoTico"] = 1m; pars["descontoTicoPercentual"] = -1m; pars["descontoTerraAbsoluto"] = -1m; pars["descontoTerraPercentual"] = 0.1m;
				// The expected 42.2 equals 48 less the single absolute unit and less a tenth of 48
				// (48 - 1 - 4.8).
				Assert.Equal(42.2m, Convert.ToDecimal(Operacao(sessao, VALE, "CalcularMetragem1456", pars)));

				Assert.True(Convert.ToBoolean(Operacao(sessao, VALE, "LoteAberto1915", new BrabevexHashTable { { "idLote", loteAberto } })));
				Assert.False(Convert.ToBoolean(Operacao(sessao, VALE, "LoteAberto1915", new BrabevexHashTable { { "idLote", loteFechado } })));
			}
		}

		[Fact]
		public void CalcularMetragemOfTheVoucherTakesEachDiscountAbsoluteOrAsAFraction()
		{
			// All three cases use -1 for the unused form of each discount. First case: both
			// discounts are zero, so the volume stays at (2.5 - 0.5) × 2.4 × 10 = 48.
			Assert.Equal(48m, FrmValeDescargaSv.CalcularMetragem(2.5m, 2.4m, 10m, 0.5m, "-", 0m, -1m, 0m, -1m));
			// Second case: 0.1 is taken as a fraction of 48, which gives 43.2.
			Assert.Equal(43.2m, FrmValeDescargaSv.CalcularMetragem(2.5m, 2.4m, 10m, 0.5m, "-", -1m, 0.1m, 0m, -1m));
			// Third case: "+" with a zero height difference gives a volume of 1; an earth fraction
			// of 2 would take it below zero, and the expected result is 0.
			Assert.Equal(0m, FrmValeDescargaSv.CalcularMetragem(1m, 1m, 1m, 0m, "+", 0m, -1m, -1m, 2m));
		}

		[Fact]
		public void FrmAlteracaoTicketSavesTheChangeAndRecordsItsHistory()
		{
			string[] alteracao = { "", "FrmAlteracaoTicket", NS, "FrmAlteracaoTicket", "", "frm:2593", OBJ };
			int ticket, guia;
			using (BrabevexPersistenceBroker pb = Pb())
			{
				// The ticket starts with seal S-1 and no guide, which are the "before" values
				// expected in the history text.
				ticket = Novo(new Ticket(pb), t => { t.Numero = new Random().Next(100000, 999999999); t.SeloIEF = "S-1"; }).AutoId;
				guia = Novo(new GuiaAmbiental(pb), g => g.Numero = new Random().Next(1000, 999999)).AutoId;
			}
			using (BrabevexBoundaryBroker sessao = Sessao(null))
			{
				DataSet tree = sessao.MountObjectTree(new string[] { OBJ, "0", ENTIDADE }, alteracao, null);
				Assert.Null(Erro(tree));
				tree.Tables.Remove("CustomValue");
				DataRow row = tree.Tables[OBJ].NewRow();
				row["AutoId"] = ticket;
				row["SeloIEF"] = "S-2";
				row["Guia"] = guia;
				tree.Tables[OBJ].Rows.Add(row);
				Evento(tree.Tables[OBJ], row, 2);
				Assert.Null(Erro(Salvar(sessao, tree, alteracao)));
			}
			using (BrabevexPersistenceBroker pb = Pb())
			{
				Ticket t = new Ticket(pb);
				t.Load(ticket);
				Assert.Equal("S-2", t.SeloIEF);
				Assert.Equal(guia, t.Guia.AutoId);
				DataTable historico = pb.ExecuteQuery("select detalhes from historicosalteracoestickets where ticketalterado = @p0", ticket);
				Assert.Single(historico.Rows);
				string detalhes = Convert.ToString(historico.Rows[0][0]);
				// The history is one row per save, and it lists each changed field as "name: old
				// -> new". The empty old guide shows as two spaces before the arrow, and the
				// internal update column must not appear.
				Assert.Contains("SeloIEF: S-1 -> S-2", detalhes);
				Assert.Contains("Guia:  -> " + guia, detalhes);
				Assert.DoesNotContain("BrabevexUpDt", detalhes);
			}
		}

		[Fact]
		public void FrmTicketAntecipacaoSavesTheSupplierInvoiceWithTheTicketAndReadsItBack()
		{
			string[] antecipacao = { "", "FrmTicketAntecipacao", NS, "FrmTicketAntecipacao", "", "frm:3148", OBJ };
			int ticket, fornecedor, guia;
			using (BrabevexPersistenceBroker pb = Pb())
			{
				fornecedor = NovoCredor(pb, "Nota " + Unico(), c => { }).AutoId;
				ticket = Novo(new Ticket(pb), t => t.Numero = new Random().Next(100000, 999999999)).AutoId;
				guia = Novo(new GuiaAmbiental(pb), g => g.Numero = new Random().Next(100000, 999999)).AutoId;
			}
			using (BrabevexBoundaryBroker sessao = Sessao(null))
			{
				DataSet tree = sessao.MountObjectTree(new string[] { OBJ, "0", ENTIDADE }, antecipacao, null);
				Assert.Null(Erro(tree));
				tree.Tables.Remove("CustomValue");
				DataRow row = tree.Tables[OBJ].NewRow();
				row["AutoId"] = ticket;
				// The NFF columns of the tree are expected to end up in the ticket's supplier
				// invoice, which is checked both through the screen's read and through the
				// reloaded entity.
				row["NFFNumero"] = 4512m;
				row["NFFFornecedor"] = fornecedor;
				row["NFFVolume"] = 40m;
				row["NFFValorTotal"] = 6000m;
				row["NFFDataEmissao"] = new DateTime(2032, 5, 3);
				tree.Tables[OBJ].Rows.Add(row);
				Evento(tree.Tables[OBJ], row, 2);
				Assert.Null(Erro(Salvar(sessao, tree, antecipacao)));

				// The filter selects the saved ticket by AutoId, so FillObjectTree reads back what
				// the screen shows.
				DataSet filtro = BrabevexFilter.MountSet();
				BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtro), "AutoId", ticket, filtro);
				DataSet lido = sessao.FillObjectTree(filtro, null, new string[] { "False", "100", "False", "0" }, new string[] { OBJ, "0", ENTIDADE }, antecipacao, "", null);
				Assert.Null(Erro(lido));
				DataRow linha = lido.Tables[OBJ].Rows[0];
				Assert.Equal(4512m, Convert.ToDecimal(linha["NFFNumero"]));
				Assert.Equal(fornecedor, Convert.ToInt32(linha["NFFFornecedor"]));
				Assert.Equal(6000m, Convert.ToDecimal(linha["NFFValorTotal"]));

				GuiaAmbiental g;
				using (BrabevexPersistenceBroker pb = Pb())
				{
					g = new GuiaAmbiental(pb);
					g.Load(guia);
					// The guide number is sent formatted the Brazilian way, with dot thousands
					// separators (for example 123456 as "123.456"), and the guess must still
					// return the guide's EKey.
					Assert.Equal(g.EKey, Convert.ToString(Operacao(sessao, antecipacao, "TentarAdivinharGuia1715",
						new BrabevexHashTable { { "numeroGuia", g.Numero.ToString("#,0", System.Globalization.CultureInfo.GetCultureInfo("pt-BR")) } })));
				}
				// Text that is not a number yields an empty guess.
				Assert.Equal("", Convert.ToString(Operacao(sessao, antecipacao, "TentarAdivinharGuia1715", new BrabevexHashTable { { "numeroGuia", "x" } })));
			}
			using (BrabevexPersistenceBroker pb = Pb())
			{
				Ticket t = new Ticket(pb);
				t.Load(ticket);
				Assert.Equal(4512m, t.NFFornecedor.NumeroNF);
				Assert.Equal(fornecedor, t.NFFornecedor.Fornecedor.AutoId);
				Assert.Equal(new DateTime(2032, 5, 3), t.NFFornecedor.DataEmissao);
			}
		}

		[Fact]
		public void SelHistoricoAlteracaoTicketListsTheChangesOfTheTicketAndTextTyped()
		{
			string marca = "Umidade " + Unico();
			int ticket, outro;
			using (BrabevexPersistenceBroker pb = Pb())
			{
				Ticket t = Novo(new Ticket(pb), x => x.Numero = new Random().Next(100000, 999999999));
				Ticket o = Novo(new Ticket(pb), x => x.Numero = new Random().Next(100000, 999999999));
				ticket = t.AutoId;
				outro = o.AutoId;
				// Two history rows share the unique mark but belong to different tickets, so a
				// search on the text finds both.
				Novo(new HistoricoAlteracaoTicket(pb), h => { h.TicketAlterado = t; h.DataDaAlteracao = DateTime.Now; h.Detalhes = marca + " corrigida"; });
				Novo(new HistoricoAlteracaoTicket(pb), h => { h.TicketAlterado = o; h.DataDaAlteracao = DateTime.Now; h.Detalhes = marca + " revista"; });
			}
			string[] sel = { "", "SelHistoricoAlteracaoTicket", NS, "SelHistoricoAlteracaoTicket", "", "frm:2922", "HistoricoAlteracaoTicket" };
			using (BrabevexBoundaryBroker sessao = Sessao(null))
			{
				// Builds a filter from field-value pairs, runs the history selection screen on it
				// and returns the result table. Text values use % wildcards.
				Func<Dictionary<string, object>, DataTable> pesquisar = campos =>
				{
					DataSet filtro = BrabevexFilter.MountSet();
					int principal = BrabevexFilter.CreateMainRow(filtro);
					foreach (KeyValuePair<string, object> campo in campos)
						BrabevexFilter.CreateSimpleField(principal, campo.Key, campo.Value, filtro);
					DataSet ret = sessao.FillObjectTree(filtro, null, new string[] { "False", "100", "False", "0" },
						new string[] { "HistoricoAlteracaoTicket", "0", "PelsaZa.SGE.Siderurgia.Entidade.HistoricoAlteracaoTicket" }, sel, "", null);
					Assert.Null(Erro(ret));
					return ret.Tables["HistoricoAlteracaoTicket"];
				};
				Assert.Equal(2, pesquisar(new Dictionary<string, object> { { "Detalhes", "%" + marca + "%" } }).Rows.Count);
				// Adding the ticket as a second field narrows the result to the row of that ticket
				// alone.
				DataTable achados = pesquisar(new Dictionary<string, object> { { "Detalhes", "%" + marca + "%" }, { "TicketAlterado", outro } });
				Assert.Single(achados.Rows);
				Assert.Equal(marca + " revista", achados.Rows[0]["Detalhes"]);
			}
		}

		[Fact]
		public void TheGateVoucherAndChangeScreensOpenFromTheMenuAndRefuseAnEmptyRequiredField()
		{
			// Opening the forms needs a responsible record whose code matches the session's user,
			// and it is created only when none exists yet.
			using (BrabevexPersistenceBroker pb = Pb())
				if (Convert.ToInt32(pb.ExecuteQuery("select count(*) from responsaveis where codigo = 'admin'").Rows[0][0]) == 0)
					Novo(new Responsavel(pb), r => { r.Codigo = "admin"; r.Nome = "Porteiro"; });
			foreach (KeyValuePair<string, int> tela in new Dictionary<string, int> { { "FrmTicketPortariaEntrada", 422 }, { "FrmValeDescarga", 437 }, { "FrmAlteracaoTicket", 406 }, { "FrmTicketAntecipacao", 409 } })
			{
				// Messages shown while the form opens are collected and then cleared, so the
				// assertion sees only what New and Save produce.
				List<string> mensagens = new List<string>();
				System.Windows.Forms.Form frm = (System.Windows.Forms.Form)AbrirTela(tela.Key, tela.Value, mensagens);
				mensagens.Clear();
				Comdialogos(mensagens, () =>
				{
					// New followed by Save, with no field filled, is expected to raise a box that
					// names a required field.
					frm.GetType().GetMethod("btnBrabevexNew_Click").Invoke(frm, new object[] { null, EventArgs.Empty });
					frm.GetType().GetMethod("btnBrabevexSave_Click").Invoke(frm, new object[] { null, EventArgs.Empty });
				});
				Assert.Contains(mensagens, m => m.Contains("obrigatório"));
				frm.Dispose();
			}
		}

		[Fact]
		public void FrmTicketAntecipacaoWorksOutTheSupplierInvoiceTotalsAndRefusesANegativeValue()
		{
			List<string> mensagens = new List<string>();
			System.Windows.Forms.Form tela = (System.Windows.Forms.Form)AbrirTela("FrmTicketAntecipacao", 409, mensagens);
			// Types into a text box, then calls its Validating handler directly and requires that
			// validation was not cancelled. The field name is the assertion message.
			Action<string, string> digitar = (campo, texto) =>
			{
				((System.Windows.Forms.TextBox)Campo(tela, "cpo" + campo)).Text = texto;
				CancelEventArgs e = new CancelEventArgs();
				tela.GetType().GetMethod("cpo" + campo + "_Validating").Invoke(tela, new object[] { null, e });
				Assert.False(e.Cancel, campo);
			};
			mensagens.Clear();
			Comdialogos(mensagens, () =>
			{
				tela.GetType().GetMethod("btnBrabevexNew_Click").Invoke(tela, new object[] { null, EventArgs.Empty });
				digitar("NFFVolume", "40");
				digitar("NFFPrecoUnitario", "150");
				digitar("NFFFrete", "100");
				digitar("NFFAliquotaICMS", "12");
			});
			Func<string, decimal> valor = campo => Convert.ToDecimal(((Brabevex.Client.Component.Atomics.BrabevexField)Campo(tela, "compon" + campo)).PKValue);
			// Volume 40 times price 150 is 6000, plus freight 100 gives a total of 6100. The ICMS
			// base is also 6100, and 12% of it is 732.
			Assert.Equal(6100m, valor("NFFValorTotal"));
			Assert.Equal(6100m, valor("NFFBaseCalculoICMS"));
			Assert.Equal(732m, valor("NFFValorICMS"));

			// A negative tare must cancel validation and show a box that quotes the value typed.
			CancelEventArgs negativo = new CancelEventArgs();
			Comdialogos(mensagens, () =>
			{
				((System.Windows.Forms.TextBox)Campo(tela, "cpoNFFTara")).Text = "-5";
				tela.GetType().GetMethod("cpoNFFTara_Validating").Invoke(tela, new object[] { null, negativo });
			});
			Assert.True(negativo.Cancel);
			Assert.Contains(mensagens, m => m.Contains("-5"));
			tela.Dispose();
		}

		/// <summary>
		/// Reads a non-public instance field of the form by reflection, since controls are not
		/// exposed as public members.
		/// </summary>
		private static object Campo(object tela, string nome)
		{
			return tela.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tela);
		}

		/// <summary>Runs acao while a timer closes the modal boxes it shows, keeping their texts.</summary>
		private static void Comdialogos(List<string> mensagens, Action acao)
		{
			// The timer fires on the UI thread every 200 ms. A modal box runs its own message
			// loop, so Tick still runs while acao is blocked in ShowDialog; setting DialogResult
			// then closes the box and lets acao continue.
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
			{
				timer.Tick += delegate
				{
					// OpenForms is copied into a list first, because closing a form changes the
					// collection during the loop.
					foreach (System.Windows.Forms.Form form in new List<System.Windows.Forms.Form>(System.Linq.Enumerable.Cast<System.Windows.Forms.Form>(System.Windows.Forms.Application.OpenForms)))
						if (form.Modal)
						{
							mensagens.Add(Textos(form));
							form.DialogResult = System.Windows.Forms.DialogResult.Cancel;
						}
				};
				timer.Start();
				acao();
			}
		}

		/// <summary>
		/// Logs in, then prepares the form under Comdialogos so boxes raised while it loads are
		/// captured. When no form comes back, the assertion reports the package, number and
		/// description of the thread's exception.
		/// </summary>
		private static object AbrirTela(string classe, int menu, List<string> mensagens)
		{
			ClientThread thread = Logado();
			Brabevex.Client.Presentation.Forms.IFrmBrabevex frm = null;
			Comdialogos(mensagens, () => Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE", NS, classe),
				ref frm, "", menu, thread));
			Assert.True(frm != null, "[" + thread.Exception.Package + "," + thread.Exception.Number + "] " + thread.Exception.FullDescription);
			return frm;
		}

		/// <summary>
		/// Concatenates the control's text with the text of every descendant, recursively, and adds
		/// each ListView sub-item. A message box's text is found wherever in the box it sits.
		/// </summary>
		private static string Textos(System.Windows.Forms.Control pai)
		{
			string texto = pai.Text;
			if (pai is System.Windows.Forms.ListView)
				foreach (System.Windows.Forms.ListViewItem item in ((System.Windows.Forms.ListView)pai).Items)
					foreach (System.Windows.Forms.ListViewItem.ListViewSubItem sub in item.SubItems)
						texto += " " + sub.Text;
			foreach (System.Windows.Forms.Control filho in pai.Controls)
				texto += " " + Textos(filho);
			return texto;
		}
		/// <summary>The "Próprio / Terceiros" lists of the ticket screens (072 SelTicket, 160, 081, 156) offer own and third-party charcoal.</summary>
		[Fact]
		public void TicketScreensOfferOwnAndThirdPartyCharcoal()
		{
			// The hash table lists the enumeration types whose value lists the init set should
			// include.
			BrabevexHashTable tipos = new BrabevexHashTable(4);
			tipos["PelsaZa.SGE.Enumeracoes.TipoProducaoCarvao"] = 1;
			using (BrabevexBoundaryBroker sessao = Sessao(null))
			{
				DataSet init = sessao.GetInitInfoSet(new string[] { "Ticket", "0", "PelsaZa.SGE.Siderurgia.Entidade.Ticket" },
					new string[] { "", "SelTicket", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelTicket", "", "", "Ticket" }, tipos.ToString());
				Assert.Null(Erro(init));
				// The list comes back in a table named "Type_" plus the enumeration's full name.
				// Rows.Find looks up the keys P and T, and PF holds the text shown for each.
				DataTable lista = init.Tables["Type_PelsaZa.SGE.Enumeracoes.TipoProducaoCarvao"];
				Assert.Equal(new[] { "Próprio", "Terceiros" }, new[] { lista.Rows.Find("P")["PF"], lista.Rows.Find("T")["PF"] });
			}
		}

		/// <summary>156: the number typed guesses only a guide in transit (TentarAdivinharGuia1715, as FrmTicket's): one already on a ticket is not offered.</summary>
		[Fact]
		public void FrmTicketAntecipacaoGuessesOnlyAGuideInTransit()
		{
			string[] antecipacao = { "", "FrmTicketAntecipacao", NS, "FrmTicketAntecipacao", "", "frm:3148", OBJ };
			// The guide number stays within six digits and is used unformatted here.
			int numero = new Random().Next(100000, 999999), guia, ticket;
			using (BrabevexPersistenceBroker pb = Pb())
			{
				GuiaAmbiental g = Novo(new GuiaAmbiental(pb), x => x.Numero = numero);
				guia = g.AutoId;
				// The guide is already on a ticket, so it no longer counts as in transit and must
				// not be guessed.
				ticket = Novo(new Ticket(pb), t => { t.Numero = new Random().Next(100000, 999999999); t.Guia = g; }).AutoId;
			}
			try
			{
				using (BrabevexBoundaryBroker sessao = Sessao(null))
					Assert.Equal("", Convert.ToString(Operacao(sessao, antecipacao, "TentarAdivinharGuia1715", new BrabevexHashTable { { "numeroGuia", numero.ToString() } })));
			}
			finally
			{
				// The ticket and guide are deleted even when the assertion fails, so the guide
				// number is not left assigned in the database.
				using (BrabevexPersistenceBroker pb = Pb())
					pb.ExecuteNonQuery("delete from tickets where autoid = @p0; delete from guiasambientais where autoid = @p1", ticket, guia);
			}
		}
	}
}
