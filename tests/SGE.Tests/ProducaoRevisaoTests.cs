/*
 * Exercises the production and ticket screens, both through the boundary broker's object-tree
 * calls and through forms opened from the menu. The constructor builds one boundary broker from a
 * SessionInfo DataSet and one persistence broker. xUnit makes a new instance for each test and
 * calls Dispose after it, which disposes both. Carregar loads an object by AutoId and Gravar sends
 * a changed copy back, both failing through SemExcecao when the reply carries an Exception row.
 * Emitir opens a report, runs its Visualize and reads the HTML page it newly wrote to the export
 * folder. Most tests delete their seeded rows in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>Production screens run again from the menu: what broke there, through the in-process boundary as the client calls it.</summary>
	public class ProducaoRevisaoTests : IDisposable
	{
		private const string SIDERURGIA = "PelsaZa.SGE.Siderurgia.Fronteira";
		private const string TICKET_PA = "PelsaZa.SGE.Siderurgia.Entidade.TicketPA", BALANCA = "PelsaZa.SGE.Siderurgia.Entidade.BalancaPLC";
		/// <summary>
		/// Seven-string form descriptors passed as the form argument of the boundary calls. The
		/// descriptors built inline further down keep the same order.
		/// </summary>
		private static readonly string[] FRM_TICKET_PA = { "", "FrmTicketPA", SIDERURGIA, "FrmTicketPA", "", "2118", "TicketPA" };
		private static readonly string[] FRM_BALANCA = { "", "FrmBalancaPLC", SIDERURGIA, "FrmBalancaPLC", "", "3125", "BalancaPLC" };
		/// <summary>
		/// Created once per test instance in the constructor and disposed in Dispose. pb seeds and
		/// cleans rows; boundary takes the object-tree calls.
		/// </summary>
		private readonly BrabevexBoundaryBroker boundary;
		private readonly BrabevexPersistenceBroker pb;

		/// <summary>
		/// The SessionInfo table has the same columns and admin row as in the menu tests. The
		/// persistence broker runs on a thread context from MountThread(null).
		/// </summary>
		public ProducaoRevisaoTests()
		{
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			boundary = new BrabevexBoundaryBroker(session);
			pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
		}

		/// <summary>
		/// Disposes in the reverse order of creation.
		/// </summary>
		public void Dispose()
		{
			pb.Dispose();
			boundary.Dispose();
		}

		/// <summary>
		/// Fails the test when the reply has an Exception table with at least one row, and uses the
		/// first row's Description as the failure message. A reply without that table passes.
		/// </summary>
		private static void SemExcecao(DataSet ret)
		{
			bool exc = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(exc, exc ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "");
		}

		/// <summary>
		/// Builds a filter with a single AutoId field and loads through FillObjectTree, with obj,
		/// "0" and the entity type as the object descriptor. It returns the tree only if no
		/// exception row came back.
		/// </summary>
		private DataSet Carregar(string obj, string entidade, string[] frm, int id)
		{
			DataSet filtro = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtro), "AutoId", id, filtro);
			DataSet ret = boundary.FillObjectTree(filtro, null, new string[] { "True", "1", "False", "0" }, new string[] { obj, "0", entidade }, frm, "", null);
			SemExcecao(ret);
			return ret;
		}

		/// <summary>Sends the loaded row back as an update (event 2), with the changes made on it, as the screen's Gravar does.</summary>
		private void Gravar(DataSet carregado, string obj, string[] frm, Action<DataRow> mudar)
		{
			// Works on a copy, so the loaded DataSet stays untouched and can be sent again. The
			// ticket test calls this twice on one load; the second call sends the original row
			// with only its own change.
			DataSet tree = carregado.Copy();
			DataTable tabela = tree.Tables[obj];
			// Adds the event column only when the load did not bring it, as a short to match the
			// (short)2 set below.
			if (!tabela.Columns.Contains("BrabevexObj_Ev"))
				tabela.Columns.Add("BrabevexObj_Ev", typeof(short));
			// Only the first row of the object's table is changed and marked.
			DataRow linha = tabela.Rows[0];
			mudar(linha);
			linha["BrabevexObj_Ev"] = (short)2;
			SemExcecao(boundary.UpdateObjectTree(tree, new string[] { obj, "0", obj, "0" }, frm, "", null));
		}

		[Fact]
		public void FrmTicketPAShowsCanceladoAsACheckBoxAndSavesItBackAsSOrEmpty()
		{
			// Two tickets: 991501 with cancelado null and 991502 with 'S'. Both are deleted in the
			// finally block.
			int ativo = Convert.ToInt32(pb.ExecuteQuery("insert into ticketspas (numero, cancelado) values (991501, null) returning autoid").Rows[0][0]);
			int cancelado = Convert.ToInt32(pb.ExecuteQuery("insert into ticketspas (numero, cancelado) values (991502, 'S') returning autoid").Rows[0][0]);
			try {
				DataSet a = Carregar("TicketPA", TICKET_PA, FRM_TICKET_PA, ativo);
				// The load reports the stored null as the string "False" and 'S' as "True".
				Assert.Equal("False", a.Tables["TicketPA"].Rows[0]["Cancelado"]);
				Assert.Equal("True", Carregar("TicketPA", TICKET_PA, FRM_TICKET_PA, cancelado).Tables["TicketPA"].Rows[0]["Cancelado"]);
				// A save that changes only another field must leave cancelado null, not write a
				// value for False.
				Gravar(a, "TicketPA", FRM_TICKET_PA, l => l["ObservacaoEntrada"] = "revisto");
				Assert.Equal(DBNull.Value, pb.ExecuteQuery("select cancelado from ticketspas where autoid = @p0", ativo).Rows[0][0]);
				// The second save starts again from the same loaded copy, with Cancelado "True",
				// and must store 'S'.
				Gravar(a, "TicketPA", FRM_TICKET_PA, l => l["Cancelado"] = "True");
				Assert.Equal("S", pb.ExecuteQuery("select cancelado from ticketspas where autoid = @p0", ativo).Rows[0][0]);
			}
			finally {
				pb.ExecuteNonQuery("delete from ticketspas where autoid in (@p0, @p1)", ativo, cancelado);
			}
		}

		[Fact]
		public void FrmBalancaPLCLoadsAndSavesItsPLCsGrid()
		{
			int plc = Convert.ToInt32(pb.ExecuteQuery("insert into plcs (codigo, descricao) values ('R15', 'PLC revisão') returning autoid").Rows[0][0]);
			int balanca = Convert.ToInt32(pb.ExecuteQuery("insert into balancasplc default values returning autoid").Rows[0][0]);
			try {
				// MountObjectTree must return the screen's structure with the relation to its
				// items grid.
				DataSet tree = boundary.MountObjectTree(new string[] { "BalancaPLC", "0", BALANCA }, FRM_BALANCA, null);
				SemExcecao(tree);
				Assert.True(tree.Relations.Contains("BalancaPLC.Itens"));
				// The last argument asks the init set for the PLC type list. Rows.Find uses that
				// table's primary key and throws if it has none.
				DataSet init = boundary.GetInitInfoSet(new string[] { "BalancaPLC", "0", BALANCA }, FRM_BALANCA, "PelsaZa.SGE.Siderurgia.Entidade.PLC=1");
				SemExcecao(init);
				Assert.NotNull(init.Tables["Type_PelsaZa.SGE.Siderurgia.Entidade.PLC"].Rows.Find(plc));
				// The item row is written straight to the table. The load must then return it as
				// the one child row through the relation, pointing at the new PLC.
				pb.ExecuteNonQuery("insert into itensbalancaplc (balancaitem, plc, carvao) values (@p0, @p1, true)", balanca, plc);
				DataSet carregado = Carregar("BalancaPLC", BALANCA, FRM_BALANCA, balanca);
				DataTable itens = carregado.Relations["BalancaPLC.Itens"].ChildTable;
				Assert.Single(itens.Rows);
				Assert.Equal(plc, Convert.ToInt32(itens.Rows[0]["PLC"]));
			}
			finally {
				pb.ExecuteNonQuery("delete from itensbalancaplc where balancaitem = @p0; delete from balancasplc where autoid = @p0; delete from plcs where autoid = @p1", balanca, plc);
			}
		}

		/// <summary>
		/// 008's weighing box is validated with the code 146 hands over (the weighing's ticket number, AutoId): it finds that weighing, not
		/// one whose NumeroPesagem is that code (what a key of corrida + NumeroPesagem would pick, and 008 would then cancel).
		/// </summary>
		[Fact]
		public void TheWeighingCodeIn008sBoxFindsThatWeighingNotOneNumberedAlike()
		{
			// The corrida is deleted with every weighing of it in the finally block.
			int corrida = Convert.ToInt32(pb.ExecuteQuery("insert into corridas (data) values (current_date) returning autoid").Rows[0][0]);
			int pesagem = Convert.ToInt32(pb.ExecuteQuery("insert into pesagenscorrida (corridapesagem, numeropesagem) values (@p0, 991504) returning autoid", corrida).Rows[0][0]);
			try {
				// A second weighing of the same corrida takes the first one's autoid as its
				// numeropesagem. A lookup by corrida and number would therefore pick this second
				// one.
				pb.ExecuteNonQuery("insert into pesagenscorrida (corridapesagem, numeropesagem) values (@p0, @p1)", corrida, pesagem);
				// The first weighing's autoid, passed as text, must resolve to that weighing,
				// whose key comes back in the PK column.
				DataSet achada = boundary.LoadTypeObject(pesagem.ToString(), new string[] { "", "e-SGE", "PelsaZa.SGE.Entidade", "PesagemCorrida", "", "" });
				SemExcecao(achada);
				Assert.Equal(pesagem, Convert.ToInt32(achada.Tables[0].Rows[0]["PK"]));
			}
			finally {
				pb.ExecuteNonQuery("delete from pesagenscorrida where corridapesagem = @p0; delete from corridas where autoid = @p0", corrida);
			}
		}

		[Fact]
		public void SelPesagemCorridaListsAWeighingAndItsExitTicketPrintOpens()
		{
			// A weighing with no corrida, found below by its number 991503.
			int pesagem = Convert.ToInt32(pb.ExecuteQuery("insert into pesagenscorrida (numeropesagem, pesoliquido, cancelado) values (991503, 20000, false) returning autoid").Rows[0][0]);
			try {
				DataSet filtro = BrabevexFilter.MountSet();
				int linha = BrabevexFilter.CreateMainRow(filtro);
				BrabevexFilter.CreateSimpleField(linha, "NumeroPesagem", 991503, filtro);
				// FrmOrigem names the exit weighing screen as the caller of the search, alongside
				// the number filter.
				BrabevexFilter.CreateSimpleField(linha, "FrmOrigem", "FrmPesagemCorridaSaida", filtro);
				DataSet achadas = boundary.FillObjectTree(filtro, null, new string[] { "False", "100", "False", "0" },
					new string[] { "PesagemCorrida", "0", "PelsaZa.SGE.Entidade.PesagemCorrida" },
					new string[] { "", "", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelPesagemCorrida", "", "", "PesagemCorrida" }, "", null);
				SemExcecao(achadas);
				Assert.Equal(pesagem, Convert.ToInt32(achadas.Tables["PesagemCorrida"].Rows[0]["AutoId"]));
				string[] rpt = { "", "RptPesagemCorridaSaida", "PelsaZa.SGE.Siderurgia.Producao.Relatorio", "RptPesagemCorridaSaida", "4", "2447", "" };
				// The exit ticket report's init set must come back without an exception row.
				SemExcecao(boundary.GetInitInfoSet(new string[] { "RptPesagemCorridaSaida", "0", "" }, rpt, ""));
			}
			finally {
				pb.ExecuteNonQuery("delete from pesagenscorrida where autoid = @p0", pesagem);
			}
		}

		[Fact]
		public void FrmPesagemCorridaSaidaFromItsMenuStartsANewWeighingWithItsAnalysesList()
		{
			// the weighbridge screens read the scale parameters of the login's company and start with the login as the weigher
			pb.ExecuteNonQuery("insert into empresas (codigo) select 'R15' where not exists (select 1 from empresas where codigo is not null)");
			// Adds a configuration row for each coded company that has none; existing rows are
			// kept.
			pb.ExecuteNonQuery("insert into configuracoescarvao (empresaconfigurada) select e.autoid from empresas e where e.codigo is not null" +
				" and not exists (select 1 from configuracoescarvao c where c.empresaconfigurada = e.autoid)");
			pb.ExecuteNonQuery("insert into responsaveis (codigo, nome) select 'admin', 'Administrador' where not exists (select 1 from responsaveis where codigo = 'admin')");
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			RegistroTeste.Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Producao.Fronteira",
				"FrmPesagemCorridaSaida"), ref aberta, "", 639, thread); });
			Form tela = (Form)aberta;
			try {
				tela.Show();
				// New on an empty weighing screen must raise no message.
				List<string> mensagens = RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexNew_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); });
				Assert.Empty(mensagens);
			}
			finally {
				tela.Close();
			}
		}

		[Fact]
		public void FrmBalancaPLCRowFormLeftWithoutItsRequiredFieldsStaysOpenUntilUndone()
		{
			pb.ExecuteNonQuery("insert into empresas (codigo) select 'R15' where not exists (select 1 from empresas where codigo is not null)");
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			RegistroTeste.Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", SIDERURGIA, "FrmBalancaPLC"), ref aberta, "", 1450, thread); });
			Form tela = (Form)aberta;
			bool ficouAberta = false;
			int vistas = 0;
			try {
				tela.Show();
				Assert.Empty(RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexNew_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }));
				// the first tick closes the empty row form as its close button does (DialogResult Cancel); the next finds it still open and undoes it (which closes it)
				List<string> vistasMsg = RegistroTeste.Responder(delegate { tela.GetType().GetMethod("dgItens_New_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }, delegate(Form f) {
					// Forms of any other type return false without being counted. The first item
					// form seen also returns false, and vistas++ makes later sightings reach the
					// undo below.
					if (f.GetType().Name != "FrmItemBalancaPLC" || vistas++ == 0)
						return false;
					// Reaching here means the item form was seen again after its first sighting.
					ficouAberta = true;
					f.GetType().GetMethod("btnBrabevexUndo_Click").Invoke(f, new object[] { null, EventArgs.Empty });
					return true;
				});
				Assert.True(ficouAberta, string.Join(" | ", vistasMsg));
			}
			finally {
				tela.Close();
			}
		}

		/// <summary>SelTicketPA opened as FrmTicketPA's search (frm:2123): a search with one match opens that ticket on FrmTicketPA, which
		/// closed by its close box leaves no "Não foi possível abrir o registro" (the grid closed the form it had just disposed).</summary>
		[Fact]
		public void SelTicketPAOpensItsSingleMatchOnFrmTicketPAThatClosesByItsCloseBoxQuietly()
		{
			// Random company K1000 to K99998 and a six-digit ticket number kept as text for typing
			// and comparing.
			string empresa = "K" + new Random().Next(1000, 99999), numero = new Random().Next(100000, 999999).ToString();
			pb.ExecuteNonQuery("insert into empresas (codigo) values (@p0); insert into ticketspas (numero, empresaticket) select @p1, autoid from empresas where codigo = @p0", empresa, Convert.ToInt32(numero));
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			ClientThread thread = Logado();
			// The client session's EmpresaCorrente is the new company, the one its ticket belongs
			// to.
			thread.Session.CustomValue["EmpresaCorrente"] = empresa;
			IFrmBrabevex aberta = null;
			RegistroTeste.Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "FrmTicketPA", SIDERURGIA, "SelTicketPA", "", "frm:2123", "Ticket PA"), ref aberta, "", 0, thread); });
			Form busca = (Form)aberta;
			string mostrado = null;
			try {
				busca.Show();
				RegistroTeste.Digitar(busca, "Numero=" + numero);
				// The callback handles only the ticket form opened for the single match. It reads
				// the number shown and closes it with Cancel.
				List<string> mensagens = RegistroTeste.Responder(delegate { ((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick(); }, delegate(Form f) {
					if (!(f is PelsaZa.SGE.Siderurgia.Fronteira.FrmTicketPA))
						return false;
					mostrado = f.Controls.Find("cpoNumero", true)[0].Text;
					f.DialogResult = DialogResult.Cancel; // its window's close box
					return true;
				});
				Assert.True(mensagens.Count == 0 && mostrado == numero, string.Join(" | ", mensagens) + " " + mostrado);
			}
			finally {
				busca.Close();
				// Deletes the company's tickets before the company row they refer to.
				pb.ExecuteNonQuery("delete from ticketspas where empresaticket in (select autoid from empresas where codigo = @p0); delete from empresas where codigo = @p0", empresa);
			}
		}

		/// <summary>199 from its menu row: Nome do Fornecedor, Chamados para Descarga and Próprio/Terceiros keep the stays the gate recorded so
		/// (tickets.nomefornecedor, datachamadadescarga, proprioterceiros); the name was ignored, the call was read from the unloading's end
		/// (datasaidadescarga) and the own/third-party list was empty.</summary>
		[Fact]
		public void RptHistoricoPresencaVeiculosEmpresaKeepsTheStaysByWhatTheGateRecorded()
		{
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", "/bin/true");
			// Four tickets on one entry day. Only 991511 matches every filter typed below. 991512
			// has another supplier, 991513 has no call date but an unloading end, and 991514 is
			// own ('P') rather than 'T'.
			pb.ExecuteNonQuery("insert into tickets (numero, dataentrada, nomefornecedor, datachamadadescarga, datasaidadescarga, proprioterceiros) values " +
				"(991511, '2043-02-10', 'Carvoeiro R15', '2043-02-10', null, 'T'), (991512, '2043-02-10', 'Outro', '2043-02-10', null, 'T'), " +
				"(991513, '2043-02-10', 'Carvoeiro R15', null, '2043-02-10', 'T'), (991514, '2043-02-10', 'Carvoeiro R15', '2043-02-10', null, 'P')");
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Relatorios", "RptHistoricoPresencaVeiculosEmpresa"), ref aberta, "", 201, thread);
			Form tela = (Form)aberta;
			// The export folder where the report writes its HTML pages.
			string pasta = pb.Thread.Session.Application.FullOnlineRptExpPath, pagina = "";
			try {
				tela.Show();
				// The supplier is typed in lower case against 'Carvoeiro R15' in the table. The
				// page must still list 991511.
				foreach (string digitado in new string[] { "DataInicial=01/02/2043", "DataFinal=28/02/2043", "NomeFornecedor=carvoeiro r15", "SituacaoDescarga=Sim", "ProprioTerceiros=T" })
					RegistroTeste.Digitar(tela, digitado);
				// Starts one second before the click, so a page whose write time is rounded down
				// still passes the >= check.
				DateTime antes = DateTime.Now.AddSeconds(-1);
				List<string> mensagens = RegistroTeste.Responder(delegate { ((PelsaZa.SGE.Siderurgia.Relatorios.RptHistoricoPresencaVeiculosEmpresa)tela).FormCompon.Visualize_Click(null, null); });
				// When several pages are newer, the last one in GetFiles order is kept.
				foreach (string f in System.IO.Directory.GetFiles(pasta, "RptHistoricoPresencaVeiculosEmpresa_*.html"))
					if (System.IO.File.GetLastWriteTime(f) >= antes)
						pagina = System.IO.File.ReadAllText(f);
				Assert.True(mensagens.Count == 0 && pagina.Contains("991511"), string.Join(" | ", mensagens) + " " + thread.Exception.FullDescription);
				// Removing 991511 from the page and then finding no 99151 shows that none of
				// 991512 to 991514 is listed.
				Assert.DoesNotContain("99151", pagina.Replace("991511", ""));
			}
			finally {
				tela.Dispose();
				pb.ExecuteNonQuery("delete from tickets where numero between 991511 and 991514");
			}
		}

		/// <summary>Opens a report from its menu row, types digitados, presses Visualizar: the messages shown and the page it wrote ("" if none).</summary>
		private string Emitir(string ns, string classe, int menu, out List<string> mensagens, params string[] digitados)
		{
			// pt-BR is set on the current thread before the form opens and dates are typed.
			// MONO_HELP_VIEWER is set to /bin/true, a command that exits at once with success.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", "/bin/true");
			IFrmBrabevex aberta = null;
			// Opens the report with a fresh client thread context from Logado, passing menu where
			// the tests above pass their fixed numbers.
			BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, classe), ref aberta, "", menu, Logado());
			Form tela = (Form)aberta;
			string pasta = pb.Thread.Session.Application.FullOnlineRptExpPath, pagina = "";
			try {
				tela.Show();
				foreach (string digitado in digitados)
					RegistroTeste.Digitar(tela, digitado);
				// Takes a snapshot of the folder before the click; a missing folder counts as
				// empty.
				List<string> antes = new List<string>(System.IO.Directory.Exists(pasta) ? System.IO.Directory.GetFiles(pasta) : new string[0]);
				// DeclaredOnly finds FormCompon only when the form's own class declares it. The
				// value is cast to the report form component whose Visualize_Click is called.
				var relatorio = (Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm)tela.GetType().GetProperty("FormCompon",
					System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly).GetValue(tela);
				mensagens = RegistroTeste.Responder(() => relatorio.Visualize_Click(null, null));
				// Any classe_*.html page not in the snapshot was written by this run; with
				// several, the last in GetFiles order wins. With none, the empty string is
				// returned.
				foreach (string f in System.IO.Directory.Exists(pasta) ? System.IO.Directory.GetFiles(pasta, classe + "_*.html") : new string[0])
					if (!antes.Contains(f))
						pagina = System.IO.File.ReadAllText(f);
				return pagina;
			}
			finally {
				tela.Dispose();
			}
		}

		/// <summary>188 from its menu row: refused without the reference date; with it and a material, the material's active tickets of the
		/// day, of its month and of its year up to it (the next day, the year before and a cancelled ticket left out).</summary>
		[Fact]
		public void RptControleCompraMateriaPrimaSumsTheMaterialsTicketsOfTheDayMonthAndYear()
		{
			// Random material code, deleted with its tickets at the end.
			string codigo = "R" + new Random().Next(1000000, 9999999);
			int material = Convert.ToInt32(pb.ExecuteQuery("insert into materiais (codigo) values (@p0) returning autoid", codigo).Rows[0][0]);
			DateTime dia = new DateTime(2044, 3, 2);
			// Tickets of the material: 100 on the day, 20 the day before (same month), 3 on the
			// year's first day, 4000 the year before, 5000 the day after, and 6000 on the day but
			// cancelled 'S'.
			pb.ExecuteNonQuery("insert into ticketsmps (produto, dataentrada, pesoliquido, cancelado) values (@p0, @p1, 100, null), (@p0, @p1 - interval '1 day', 20, null), " +
				"(@p0, '2044-01-01', 3, null), (@p0, '2043-12-31', 4000, null), (@p0, @p1 + interval '1 day', 5000, null), (@p0, @p1, 6000, 'S')", material, dia);
			try {
				List<string> mensagens;
				// First emission with nothing typed must refuse with the required reference-date
				// message.
				Emitir("PelsaZa.SGE.Siderurgia.Producao.Relatorio", "RptControleCompraMateriaPrima", 643, out mensagens);
				Assert.Contains("Campo obrigatório não preenchido: Detalhes [BrabevexCl,29] Data de Refêrencia", string.Join(" | ", mensagens));
				string pagina = Emitir("PelsaZa.SGE.Siderurgia.Producao.Relatorio", "RptControleCompraMateriaPrima", 643, out mensagens, "DataReferecia=02/03/2044", "Material=" + codigo);
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				// Day 100, month 100 + 20 = 120, year 100 + 20 + 3 = 123. The 4000, 5000 and 6000
				// tickets are in no total, and two empty cells sit between the code and the day.
				Assert.Contains("<td>" + codigo + "</td><td></td><td></td><td>100</td><td>120</td><td>123</td></tr></table>", pagina);
			}
			finally {
				pb.ExecuteNonQuery("delete from ticketsmps where produto = @p0; delete from materiais where autoid = @p0", material);
			}
		}

		/// <summary>220 from its menu row with a furnace: the weighings of that furnace's corridas (FrmCorrida records a corrida's furnace);
		/// it refused any furnace ("As corridas não registram o forno").</summary>
		[Fact]
		public void RptRelatorioGerencialProducaoKeepsTheWeighingsOfTheFurnaceTyped()
		{
			string forno = "R" + new Random().Next(100000, 999999);
			// A random far-off year keeps these weighings apart from other rows. The furnace code
			// is random too.
			DateTime dia = new DateTime(3100 + new Random().Next(800), 6, 15);
			pb.ExecuteNonQuery("insert into fornos (codigo) values (@p0)", forno);
			// c1 is a corrida of the new furnace; c2 has no furnace.
			int c1 = Convert.ToInt32(pb.ExecuteQuery("insert into corridas (forno) select autoid from fornos where codigo = @p0 returning autoid", forno).Rows[0][0]);
			int c2 = Convert.ToInt32(pb.ExecuteQuery("insert into corridas (forno) values (null) returning autoid").Rows[0][0]);
			// c1 has 30 on the day, 12 the day before and 999 on the day but cancelled. c2 has 500
			// on the day.
			pb.ExecuteNonQuery("insert into pesagenscorrida (corridapesagem, datapesagem, pesoliquido, cancelado) values (@p0, @p2, 30, false), (@p0, @p2 - interval '1 day', 12, false), " +
				"(@p1, @p2, 500, false), (@p0, @p2, 999, true)", c1, c2, dia);
			try {
				List<string> mensagens;
				string pagina = Emitir("PelsaZa.SGE.Siderurgia.Producao.Relatorio", "RptRelatorioGerencialProducao", 651, out mensagens, "DataProducao=" + dia.ToString("dd/MM/yyyy"), "FornoProducao=" + forno);
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				// 30 for the day and 42 = 30 + 12 in the next two cells. c2's 500 and the
				// cancelled 999 count nowhere.
				Assert.Contains("<td>30</td><td>42</td><td>42</td><td>1</td><td>1</td><td>1</td>", pagina);
				// A detail row for the day with c1's single uncancelled weighing of 30.
				Assert.Contains("<td>" + dia.ToString("dd/MM/yyyy") + " 00:00:00</td><td>30</td><td>1</td>", pagina);
			}
			finally {
				pb.ExecuteNonQuery("delete from pesagenscorrida where corridapesagem in (@p0, @p1); delete from corridas where autoid in (@p0, @p1); delete from fornos where codigo = @p2", c1, c2, forno);
			}
		}

		/// <summary>199 from its menu row with a UF: the stays whose municipality (municipiodesmate) lies in that state; it refused any UF
		/// ("UF não é registrada nos tickets").</summary>
		[Fact]
		public void RptHistoricoPresencaVeiculosEmpresaKeepsTheStaysOfTheStateTyped()
		{
			// A state with code H2, deleted at the end with its municipalities and tickets.
			int estado = Convert.ToInt32(pb.ExecuteQuery("insert into estados (sigla, nome) values ('H2', 'Estado H12') returning autoid").Rows[0][0]);
			// Ticket 991521 comes from a municipality of that state; 991522 from one with no
			// state.
			pb.ExecuteNonQuery("insert into municipios (nome, estadomunicipio) values ('Dentro H12', @p0), ('Fora H12', null); insert into tickets (numero, dataentrada, municipiodesmate) " +
				"select case when nome = 'Dentro H12' then 991521 else 991522 end, '2045-04-10', autoid from municipios where nome in ('Dentro H12', 'Fora H12')", estado);
			try {
				List<string> mensagens;
				// Typing UF=H2 must list 991521 and leave 991522 out.
				string pagina = Emitir("PelsaZa.SGE.Siderurgia.Relatorios", "RptHistoricoPresencaVeiculosEmpresa", 201, out mensagens, "DataInicial=10/04/2045", "DataFinal=10/04/2045", "UF=H2");
				Assert.True(mensagens.Count == 0 && pagina.Contains("991521"), string.Join(" | ", mensagens));
				Assert.DoesNotContain("991522", pagina);
			}
			finally {
				pb.ExecuteNonQuery("delete from tickets where numero in (991521, 991522); delete from municipios where nome in ('Dentro H12', 'Fora H12'); delete from estados where autoid = @p0", estado);
			}
		}

		/// <summary>039 from its menu row after a corrida of the unclassified lot was given to a lot: "Saldo do Lote Sem Classificação" is what
		/// was weighed into that lot less what its corridas gave (25 t - 10 t); it subtracted only what was given to the unclassified lot itself.
		/// Another company's corrida weighed that day is not listed.</summary>
		[Fact]
		public void ActTransferenciaCorridaLoteShowsTheUnclassifiedLotLessWhatItsCorridasGaveToLots()
		{
			string empresa = "Q" + new Random().Next(1000, 99999);
			DateTime dia = new DateTime(1940, 1, 1).AddDays(new Random().Next(0, 3000));
			int corrida = Convert.ToInt32(pb.ExecuteQuery("insert into corridas default values returning autoid").Rows[0][0]);
			int outra = Convert.ToInt32(pb.ExecuteQuery("insert into corridas default values returning autoid").Rows[0][0]);
			// Weighing of another company, 5000 on the day for corrida outra. The single-row
			// assertion below checks that it is not listed.
			pb.ExecuteNonQuery("insert into pesagenscorrida (numeropesagem, datapesagem, pesoliquido, corridapesagem, empresapesagemcorrida) values (1, @p0, 5000, @p1, 'OUTRA')", dia, outra);
			// The new company gets lot SC (lotepa false) and lot L1 (lotepa true). Its corrida
			// weighs 25000 into SC, and a corridaslotes row gives 10 of that corrida to L1.
			pb.ExecuteNonQuery("insert into empresas (codigo) values (@p0); insert into lotesproducao (numerolote, empresalote, lotepa) values ('SC', @p0, false), ('L1', @p0, true);" +
				"insert into pesagenscorrida (numeropesagem, datapesagem, pesoliquido, corridapesagem, lotedestino, empresapesagemcorrida) select 1, @p2, 25000, @p1, autoid, @p0 from lotesproducao where empresalote = @p0 and numerolote = 'SC';" +
				"insert into corridaslotes (corridacorridalote, lotecorridalote, quantidadesolicitada) select @p1, autoid, 10 from lotesproducao where empresalote = @p0 and numerolote = 'L1'", empresa, corrida, dia);
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			ClientThread thread = Logado();
			thread.Session.CustomValue["EmpresaCorrente"] = empresa;
			IFrmBrabevex aberta = null;
			RegistroTeste.Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "ActTransferenciaCorridaLote"), ref aberta, "", 628, thread); });
			Form tela = (Form)aberta;
			try {
				tela.Show();
				// The lot is typed as company code, a dot, then lot number; the period is that one
				// day.
				foreach (string digitado in new string[] { "LoteCorridaLote=" + empresa + ".L1", "DataInicial=" + dia.ToString("dd/MM/yyyy"), "DataFinal=" + dia.ToString("dd/MM/yyyy") })
					RegistroTeste.Digitar(tela, digitado);
				Assert.Empty(RegistroTeste.Responder(() => tela.GetType().GetMethod("btnRecuperarCorridas_Click").Invoke(tela, new object[] { null, EventArgs.Empty })));
				ListView grade = (ListView)tela.Controls.Find("dgListaCorridas", true)[0];
				Assert.Equal(1, grade.Items.Count);
				// 25 t weighed less 10 t given is 15, shown with three decimals and a comma in the
				// fourth column.
				Assert.Equal("15,000", grade.Items[0].SubItems[3].Text);
				// The balance box shows the same 15, with four decimals.
				Assert.Equal("15,0000", tela.Controls.Find("cpoSaldoLote", true)[0].Text);
			}
			finally {
				tela.Dispose();
				pb.ExecuteNonQuery("delete from corridaslotes where corridacorridalote = @p0; delete from pesagenscorrida where corridapesagem in (@p0, @p2); delete from corridas where autoid in (@p0, @p2);" +
					"delete from lotesproducao where empresalote = @p1; delete from empresas where codigo = @p1", corrida, empresa, outra);
			}
		}

		/// <summary>A weighing cancelled (008's and 146's Cancelar) leaves its lot's averages grid: the element's average is then that of the
		/// corridas still weighed into the lot (4, not (4 x 30 + 6 x 10) / 40 = 4.5 with the cancelled one still counted).</summary>
		[Fact]
		public void CancellingAWeighingComputesItsLotsAveragesWithoutIt()
		{
			int lote = Convert.ToInt32(pb.ExecuteQuery("insert into lotesproducao (numerolote) values ('R15M') returning autoid").Rows[0][0]);
			int elemento = Convert.ToInt32(pb.ExecuteQuery("insert into elementosquimicos (codigo) values ('R15M') returning autoid").Rows[0][0]);
			int[] pesagens = new int[2];
			// i = 0 gives element value 4 and 30000 net; i = 1 gives value 6 and 30000 - 20000 =
			// 10000 net. Each weighing has its own corrida and analysis.
			for (int i = 0; i < 2; i++) {
				int corrida = Convert.ToInt32(pb.ExecuteQuery("insert into corridas default values returning autoid").Rows[0][0]);
				pb.ExecuteNonQuery("with a as (insert into analisesquimicas (corridaanalise, data) values (@p0, now()) returning autoid)" +
					" insert into elementosanalisadosgusa (analiseelemento, elemento, valor) select autoid, @p1, @p2 from a", corrida, elemento, 4 + 2 * i);
				pesagens[i] = Convert.ToInt32(pb.ExecuteQuery("insert into pesagenscorrida (numeropesagem, corridapesagem, lotedestino, pesoliquido) values (1, @p0, @p1, @p2) returning autoid",
					corrida, lote, 30000 - 20000 * i).Rows[0][0]);
			}
			try {
				// Averages are computed first with both weighings, (4 x 30 + 6 x 10) / 40 = 4.5.
				// Cancelling the i = 1 weighing must then bring the lot's average to 4.
				PelsaZa.SGE.Siderurgia.Producao.FronteiraSv.FrmLoteProducaoSv.CalcularMedias(pb, lote);
				new PelsaZa.SGE.Siderurgia.Producao.FronteiraSv.ActCancelarPesagemCorridaSv(pb).Cancelar(pesagens[1], "R15");
				Assert.Equal(4m, Convert.ToDecimal(pb.ExecuteQuery("select mediaelemento from faixaslote where lotefaixa = @p0", lote).Rows[0][0]));
			}
			finally {
				pb.ExecuteNonQuery("delete from faixaslote where lotefaixa = @p0; delete from elementosanalisadosgusa where elemento = @p1; delete from analisesquimicas where corridaanalise in" +
					" (select corridapesagem from pesagenscorrida where lotedestino = @p0); delete from corridas where autoid in (select corridapesagem from pesagenscorrida where lotedestino = @p0);" +
					" delete from pesagenscorrida where lotedestino = @p0; delete from lotesproducao where autoid = @p0; delete from elementosquimicos where autoid = @p1", lote, elemento);
			}
		}

		/// <summary>039's Recuperar with a period lists the corridas weighed in it with their whole balance: 20 t the day before and 30 t on the
		/// day, 25 t given to a lot, leave 25 t (the weighings out of the period were left out of the balance: 5 t).</summary>
		[Fact]
		public void ActTransferenciaCorridaLoteListsACorridaOfThePeriodWithAllItsWeighings()
		{
			// A random day in a far-back range, with weighings of the day before and of the day.
			DateTime dia = new DateTime(1930, 1, 2).AddDays(new Random().Next(0, 3000));
			int corrida = Convert.ToInt32(pb.ExecuteQuery("insert into corridas default values returning autoid").Rows[0][0]);
			// 20000 the day before, 30000 on the day, and 25 given to a lot through a
			// corridaslotes row with no lot.
			pb.ExecuteNonQuery("insert into pesagenscorrida (numeropesagem, corridapesagem, datapesagem, pesoliquido) values (1, @p0, @p1 - interval '1 day', 20000), (2, @p0, @p1, 30000);" +
				"insert into corridaslotes (corridacorridalote, quantidadesolicitada) values (@p0, 25)", corrida, dia);
			try {
				DataSet corridas = new DataSet();
				// RecuperarCorridas returns XML with its schema, read into a DataSet. This
				// corrida's row is picked by Select.
				corridas.ReadXml(new System.IO.StringReader(new PelsaZa.SGE.Siderurgia.Producao.FronteiraSv.ActTransferenciaCorridaLoteSv(pb).RecuperarCorridas(dia, dia)), XmlReadMode.ReadSchema);
				// 20 + 30 - 25 = 25: both weighings count, though only the day's falls inside the
				// period.
				Assert.Equal(25m, Convert.ToDecimal(corridas.Tables[0].Select("Corrida = " + corrida)[0]["Saldo"]));
			}
			finally {
				pb.ExecuteNonQuery("delete from corridaslotes where corridacorridalote = @p0; delete from pesagenscorrida where corridapesagem = @p0; delete from corridas where autoid = @p0", corrida);
			}
		}
	}
}
