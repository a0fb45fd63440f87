/*
 * Runs the production screens as the menu opens them, inside the test process, against a prepared
 * database. Each test writes the rows it needs through a persistence broker on a server thread
 * context, then opens a form through the menu thread's PrepareForm with a client thread context
 * from Logado. It drives the form by invoking its handlers by reflection, or by typing through
 * RegistroTeste.Digitar. It then asserts on control texts, on the message list
 * RegistroTeste.Responder returns, or on the thread's exception description. A few tests call
 * server classes or the boundary directly. Shared rows such as the company are inserted only when
 * none exists; rows keyed by random values are mostly deleted afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>Faults found running the production screens from the main menu. Needs the database of db/setup.sh.</summary>
	public class ProducaoMenuTests
	{
		/// <summary>
		/// Opens the corrida weighing screen through PrepareForm and invokes its New handler. It
		/// expects no message and today's date, as dd/MM/yyyy, in the cpoDataPesagem box.
		/// </summary>
		[Fact]
		public void FrmPesagemCorridaFromItsMenuStartsANewWeighingDatedNow()
		{
			// The boundary broker is built from a SessionInfo table with one row of Id, UserId,
			// UserPassword, UserCulture and Sufix. Both brokers live only while the two seed rows
			// are written.
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			using (BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(session))
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null))) {
				// Inserts a company only when no company with a code exists, so a database that
				// already has one is left as it is. The row is never deleted.
				pb.ExecuteNonQuery("insert into empresas (codigo) select 'R15' where not exists (select 1 from empresas where codigo is not null)");
				// The 'admin' responsible row has the same code as the UserId in the session row
				// above. It is inserted at most once and not removed.
				pb.ExecuteNonQuery("insert into responsaveis (codigo, nome) select 'admin', 'Administrador' where not exists (select 1 from responsaveis where codigo = 'admin')");
			}
			ClientThread thread = Logado();
			// PrepareForm fills aberta through its ref parameter. The call runs inside Responder,
			// whose returned message list is not used here.
			IFrmBrabevex aberta = null;
			RegistroTeste.Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Producao.Fronteira",
				"FrmPesagemCorrida"), ref aberta, "", 1034, thread); });
			Form tela = (Form)aberta;
			try {
				tela.Show();
				// Type.GetMethod with a name alone finds only public methods, so the handler must
				// be public on the form's class. It is invoked with a null sender and
				// EventArgs.Empty.
				List<string> mensagens = RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexNew_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); });
				Assert.Empty(mensagens);
				// Controls.Find with true searches nested containers as well. The [0] index throws
				// if no control of that name exists.
				Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy"), tela.Controls.Find("cpoDataPesagem", true)[0].Text);
			}
			finally {
				// Close runs even when an assertion fails, so the shown form does not outlive the
				// test.
				tela.Close();
			}
		}

		/// <summary>
		/// Seeds a company with a random code, one material and two active production lots of that
		/// company and material: SC1 with lotepa false and PA1 with lotepa true.
		/// ObterLoteSemClassificacao must answer SC1.
		/// </summary>
		[Fact]
		public void TheUnclassifiedLotOf039AndOf146IsTheOpenLotThatIsNoFinishedProductLot()
		{
			// 126 requires every lot's material: its answer "No" to "lote para Produtos Acabados?" (LotePA false) makes the corridas' lot
			Brabevex.Server.Context.BrabevexThreadContext thread = BrabevexBoundaryBroker.MountThread(null);
			// Random.Next's upper bound is exclusive, so the code runs from U1000 to U99998. It is
			// not deleted at the end.
			string empresa = "U" + new Random().Next(1000, 99999);
			((System.Collections.Hashtable)thread.Session.CustomValue)["EmpresaCorrente"] = empresa;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(thread)) {
				pb.ExecuteNonQuery("insert into empresas (codigo) values (@p0)", empresa);
				// returning autoid hands back the new material's key in the first cell of the
				// result. The lot insert then uses it as @p1.
				int material = Convert.ToInt32(pb.ExecuteQuery("insert into materiais (codigo, descricao) values (@p0, 'Gusa') returning autoid", empresa).Rows[0][0]);
				// Both lots are active (statuslote true) and share company and material. Only
				// lotepa tells them apart, so the expected SC1 rests on that column alone.
				pb.ExecuteNonQuery("insert into lotesproducao (numerolote, empresalote, materiallote, lotepa, statuslote) values ('SC1', @p0, @p1, false, true), ('PA1', @p0, @p1, true, true)", empresa, material);
				Assert.Equal("SC1", new PelsaZa.SGE.Siderurgia.Producao.FronteiraSv.FrmPesagemCorridaSaidaSv(pb).ObterLoteSemClassificacao());
			}
		}

		/// <summary>096's SelTicketPA lists cancelled exit tickets (Cancelado "S", a check box in its grid) and finds them by that check box.</summary>
		[Fact]
		public void SelTicketPAListsTheCancelledTicketsByItsCheckBox()
		{
			// A random day within 3000 days of the start of a far-off year keeps these tickets'
			// exit date apart from other rows. The cleanup deletes by that date.
			DateTime dia = new DateTime(2060, 1, 1).AddDays(new Random().Next(0, 3000));
			// The four tickets take numero to numero + 3. With the exclusive bound, the largest is
			// 999999992, well inside int.
			int numero = new Random().Next(100000, 999999990);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null))) {
				pb.ExecuteNonQuery("insert into empresas (codigo) select 'R15' where not exists (select 1 from empresas where codigo is not null)");
				// The cross join with values 0 to 3 makes four tickets of one company on one day.
				// The case marks the first two 'S' and leaves the other two null, so numero and
				// numero + 1 are cancelled and numero + 2 and numero + 3 are not.
				pb.ExecuteNonQuery("insert into ticketspas (numero, empresaticket, datasaida, cancelado) select @p0 + v, e.autoid, @p1, case when v < 2 then 'S' end from " +
					"(select autoid from empresas where codigo is not null order by autoid limit 1) e, (values (0), (1), (2), (3)) t(v)", numero, dia);
			}
			// The typed date is dd/MM/yyyy. pt-BR is set on the current thread before the form
			// opens, so text parsed on this thread reads day before month.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			RegistroTeste.Responder(() => BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "FrmTicketPA", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTicketPA", "", "frm:2123", "Ticket PA"), ref aberta, "", 0, thread));
			Form busca = (Form)aberta;
			try {
				busca.Show();
				RegistroTeste.Digitar(busca, "DataSaida=" + dia.ToString("dd/MM/yyyy"));
				// Cancelado=true ticks the search's check box filter. Together with the exit date,
				// it should narrow the list to the two cancelled tickets.
				RegistroTeste.Digitar(busca, "Cancelado=true");
				List<string> mensagens = RegistroTeste.Responder(() => ((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick());
				// Textos gives the grid's text as one string, so each following check is a plain
				// substring search on it.
				string lista = RegistroTeste.Textos(busca.Controls.Find("dgBrabevexObjs", true)[0]);
				// Expects numero and numero + 1 listed and numero + 2 absent. The failure message
				// joins the messages and the grid text, so a failing run shows what was listed.
				Assert.True(mensagens.Count == 0 && lista.Contains(numero.ToString()) && lista.Contains((numero + 1).ToString()) && !lista.Contains((numero + 2).ToString()),
					string.Join(" | ", mensagens) + " " + lista);
				// Unticking the box repeats the search. This time numero must be gone and numero +
				// 2 listed; numero + 1 and numero + 3 are not checked.
				RegistroTeste.Digitar(busca, "Cancelado=false");
				mensagens = RegistroTeste.Responder(() => ((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick());
				lista = RegistroTeste.Textos(busca.Controls.Find("dgBrabevexObjs", true)[0]);
				Assert.True(mensagens.Count == 0 && !lista.Contains(numero.ToString()) && lista.Contains((numero + 2).ToString()), string.Join(" | ", mensagens) + " " + lista);
			}
			finally {
				// Dispose releases the search form. The cleanup then removes every ticket of the
				// chosen exit day, including the four made above.
				busca.Dispose();
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					pb.ExecuteNonQuery("delete from ticketspas where datasaida = @p0", dia);
			}
		}

		/// <summary>039 finished with no corrida listed nor checked refuses with its own message (no exception from its empty corridas grid).</summary>
		[Fact]
		public void ActTransferenciaCorridaLoteFinishedWithNoCorridaCheckedSaysSo()
		{
			// Opens the corrida-to-lot transfer screen with no period typed and nothing recovered,
			// so its corridas grid is empty when finish is invoked.
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			RegistroTeste.Responder(() => BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "ActTransferenciaCorridaLote"), ref aberta, "", 628, thread));
			Form tela = (Form)aberta;
			try {
				tela.Show();
				// The finish handler takes link-click arguments, built here with a null link.
				// Assert.Single fails unless exactly one message came back and returns it for the
				// Contains check.
				List<string> mensagens = RegistroTeste.Responder(() => tela.GetType().GetMethod("btnBrabevexFinish_LinkClicked").Invoke(tela, new object[] { null, new LinkLabelLinkClickedEventArgs(null) }));
				Assert.Contains("Marque as corridas que irão para o lote", Assert.Single(mensagens));
			}
			finally {
				tela.Dispose();
			}
		}

		/// <summary>151 from its menu names a required field left empty by its label (its layout showed field names: "PesoLiquido").</summary>
		[Fact]
		public void FrmSaidaMateriaPrimaRefusesAnEmptyRequiredFieldByItsLabel()
		{
			// Random material code Q10000 to Q99999, deleted in the finally block by that code.
			string material = "Q" + new Random().Next(10000, 99999);
			// One batch does three things. It adds the company if none exists. It adds a
			// configuracoescarvao row for the lowest-autoid coded company if that company has
			// none. It adds the material.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				pb.ExecuteNonQuery("insert into empresas (codigo) select 'R15' where not exists (select 1 from empresas where codigo is not null);" +
					"insert into configuracoescarvao (empresaconfigurada) select e.autoid from (select min(autoid) as autoid from empresas where codigo is not null) e " +
					"where not exists (select 1 from configuracoescarvao where empresaconfigurada = e.autoid); insert into materiais (codigo, descricao) values (@p0, 'Minério')", material);
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			RegistroTeste.ResponderFechandoBusca(() => BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmSaidaMateriaPrima"), ref aberta, "", 155, thread));
			Form tela = (Form)aberta;
			try {
				tela.Show();
				RegistroTeste.Responder(() => tela.GetType().GetMethod("btnBrabevexNew_Click").Invoke(tela, new object[] { null, EventArgs.Empty }));
				// Only the product is typed after New, so the required net weight stays empty for
				// the save.
				RegistroTeste.Digitar(tela, "Produto=" + material);
				// Clearing the thread's exception first means the description read after saving
				// comes from the save alone, not from opening, New or typing.
				thread.Exception.Clear();
				RegistroTeste.Responder(() => tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }));
				// Exact match: the field's label, with its space and accent, not the field name.
				Assert.Equal("Campo obrigatório não preenchido: Peso Líquido", thread.Exception.FullDescription);
			}
			finally {
				tela.Dispose();
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					pb.ExecuteNonQuery("delete from materiais where codigo = @p0", material);
			}
		}

		/// <summary>115 from its menu refuses an unknown vehicle and lot with their texts (the vehicle's was 153's "Limite de expedição diária excedido",
		/// the lot's a bare "TicketPACl 29").</summary>
		[Fact]
		public void FrmEntradaTicketPARefusesAnUnknownVehicleAndLotWithTheirTexts()
		{
			// Same company and configuration seeding as in the raw-material exit test, without a
			// material.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				pb.ExecuteNonQuery("insert into empresas (codigo) select 'R15' where not exists (select 1 from empresas where codigo is not null);" +
					"insert into configuracoescarvao (empresaconfigurada) select e.autoid from (select min(autoid) as autoid from empresas where codigo is not null) e " +
					"where not exists (select 1 from configuracoescarvao where empresaconfigurada = e.autoid)");
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			RegistroTeste.ResponderFechandoBusca(() => BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmEntradaTicketPA"), ref aberta, "", 153, thread));
			Form tela = (Form)aberta;
			try {
				tela.Show();
				RegistroTeste.Responder(() => tela.GetType().GetMethod("btnBrabevexNew_Click").Invoke(tela, new object[] { null, EventArgs.Empty }));
				// Each case holds a field suffix, a typed text and an expected description. The
				// cpo-prefixed box gets the text, then its Validating handler, found by the same
				// name pattern, runs with a new CancelEventArgs.
				foreach (string[] caso in new[] { new[] { "Veiculo", "ZZZ-0000", "Veículo inválido ZZZ-0000" }, new[] { "Lote", "NAOHA", "Lote inválido" } }) {
					Control caixa = tela.Controls.Find("cpo" + caso[0], true)[0];
					caixa.Text = caso[1];
					RegistroTeste.Responder(() => tela.GetType().GetMethod("cpo" + caso[0] + "_Validating").Invoke(tela, new object[] { caixa, new System.ComponentModel.CancelEventArgs() }));
					// Trim allows surrounding whitespace. The exception is not cleared between
					// cases, so the lot's check must itself set the description the second
					// comparison reads.
					Assert.Equal(caso[2], thread.Exception.FullDescription.Trim());
				}
			}
			finally {
				tela.Dispose();
			}
		}

		/// <summary>115 from its menu: a freight code typed that is not of the lot's product (the server's check says it is not valid) is refused
		/// with its text and cleared, not kept for the save.</summary>
		[Fact]
		public void FrmEntradaTicketPARefusesAFreightCodeOfAnotherProduct()
		{
			// marca names the lot, the first material and the freight code. marca + "E" names the
			// second material, and both materials are deleted at the end.
			string marca = "F" + new Random().Next(1000, 9999);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null))) {
				pb.ExecuteNonQuery("insert into empresas (codigo) select 'R15' where not exists (select 1 from empresas where codigo is not null);" +
					"insert into configuracoescarvao (empresaconfigurada) select e.autoid from (select min(autoid) as autoid from empresas where codigo is not null) e " +
					"where not exists (select 1 from configuracoescarvao where empresaconfigurada = e.autoid)");
				// The lot marca is a finished-product lot of material marca, under the code of the
				// lowest-autoid coded company. The freight table row marca belongs to material
				// marca + "E", so the freight code is of another product than the lot's.
				pb.ExecuteNonQuery("insert into materiais (codigo, descricao) values (@p0, 'Gusa'), (@p1, 'Escória');" +
					"insert into lotesproducao (numerolote, empresalote, materiallote, lotepa, statuslote) select @p0, (select codigo from empresas where codigo is not null order by autoid limit 1), " +
					"(select autoid from materiais where codigo = @p0), true, true;" +
					"insert into tabelasfretes (codigo, produto) select @p0, autoid from materiais where codigo = @p1", marca, marca + "E");
			}
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			RegistroTeste.ResponderFechandoBusca(() => BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmEntradaTicketPA"), ref aberta, "", 153, thread));
			Form tela = (Form)aberta;
			try {
				tela.Show();
				RegistroTeste.Responder(() => tela.GetType().GetMethod("btnBrabevexNew_Click").Invoke(tela, new object[] { null, EventArgs.Empty }));
				List<string> mensagens = new List<string>();
				// Lot first, then freight code: the freight code is validated after the lot has
				// filled the product box, which the first assertion below expects to hold marca.
				foreach (string[] caso in new[] { new[] { "Lote", marca }, new[] { "CodigoFrete", marca } }) {
					Control caixa = tela.Controls.Find("cpo" + caso[0], true)[0];
					caixa.Text = caso[1];
					// Messages from both validations are gathered, so the freight refusal can be
					// found wherever it falls in the list.
					mensagens.AddRange(RegistroTeste.Responder(() => tela.GetType().GetMethod("cpo" + caso[0] + "_Validating").Invoke(tela, new object[] { caixa, new System.ComponentModel.CancelEventArgs() })));
				}
				Assert.Equal(marca, tela.Controls.Find("cpoProduto", true)[0].Text);
				Assert.Contains(mensagens, m => m.Contains("Código de frete inválido"));
				// The refused code must be emptied from its box, not kept.
				Assert.Equal("", tela.Controls.Find("cpoCodigoFrete", true)[0].Text);
			}
			finally {
				tela.Dispose();
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					pb.ExecuteNonQuery("delete from tabelasfretes where codigo = @p0; delete from lotesproducao where numerolote = @p0; delete from materiais where codigo in (@p0, @p1)", marca, marca + "E");
			}
		}

		/// <summary>005 refuses a cancelled ticket with its own message (package OfficeManager), not as an unexpected server fault; 004, 008 and 039's servers alike.</summary>
		[Fact]
		public void ActAssociacaoTicketPAConhecimentoRefusesACancelledTicketWithItsOwnMessage()
		{
			// A random ticket number goes into the expected message text, so the assertion cannot
			// pass on another ticket's refusal.
			int numero = new Random().Next(100000, 999999999);
			// MountSet and CreateMainRow build the DataSet the boundary's Process takes. The int
			// CreateMainRow returns is the row each CreateSimpleField writes to.
			DataSet set = Brabevex.Flow.BrabevexFilter.MountSet();
			int linha = Brabevex.Flow.BrabevexFilter.CreateMainRow(set);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			using (BrabevexBoundaryBroker boundary = RegistroTeste.Boundary()) {
				// The ticket has only its number and cancelado 'S'. Its autoid is the TicketPA
				// value sent below.
				int id = Convert.ToInt32(pb.ExecuteQuery("insert into ticketspas (numero, cancelado) values (@p0, 'S') returning autoid", numero).Rows[0][0]);
				foreach (KeyValuePair<string, object> campo in new Dictionary<string, object> { { "TicketPA", id }, { "Conhecimento", "CT-1" }, { "DataPagamento", DateTime.Today }, { "PesoCliente", 100 } })
					Brabevex.Flow.BrabevexFilter.CreateSimpleField(linha, campo.Key, campo.Value, set);
				// Process runs the association action with these field values. Rows[0] of the
				// Exception table is read as the refusal, so a reply with no exception row throws
				// here.
				DataRow erro = boundary.Process(set, new string[] { "", "", "", "0" }, new string[] { "", "ActAssociacaoTicketPAConhecimento", "PelsaZa.SGE.Siderurgia.Fronteira", "ActAssociacaoTicketPAConhecimento", "", "3616", "" }).Tables["Exception"].Rows[0];
				pb.ExecuteNonQuery("delete from ticketspas where autoid = @p0", id);
				// Package OfficeManager marks the refusal as the action's own message. DescCompl
				// carries the text naming the ticket number.
				Assert.Equal("OfficeManager", erro["Package"]);
				Assert.Equal("O ticket " + numero + " está cancelado.", erro["DescCompl"]);
			}
		}

		/// <summary>145's Excluir opens 008 on the weighing shown: the reason typed in its memo box (longer than 200 characters too) and Concluir
		/// cancel that weighing with it; 008 says so once, then 145 gives its own message.</summary>
		[Fact]
		public void FrmPesagemCorridaExcluirCancelsTheWeighingThrough008WithTheReasonTyped()
		{
			// The reason is 21 characters of text plus 250 x's, 271 in all, above the 200 the
			// summary names.
			string motivo = "Balança descalibrada " + new string('x', 250);
			// concluir and mensagens are filled inside the callbacks. They are asserted only after
			// the finally block has read the rows.
			List<string> concluir = null, mensagens = null;
			int corrida;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null))) {
				// A bare corrida with two weighings, numbers 1 and 2. Both are dated today, 30000
				// net and not cancelled.
				corrida = Convert.ToInt32(pb.ExecuteQuery("insert into corridas default values returning autoid").Rows[0][0]);
				pb.ExecuteNonQuery("insert into empresas (codigo) select 'R15' where not exists (select 1 from empresas where codigo is not null);" +
					"insert into pesagenscorrida (empresapesagemcorrida, numeropesagem, corridapesagem, datapesagem, pesoliquido, cancelado) select codigo, v, @p0, current_date, 30000, false " +
					"from (select codigo from empresas where codigo is not null order by autoid limit 1) e, (values (1), (2)) n(v)", corrida);
			}
			ClientThread thread = Logado();
			// AbrirNaBusca opens the screen through its search filtered on CorridaPesagem. The
			// final asserts expect weighing number 1 to be the one shown and cancelled.
			Form tela = RegistroTeste.AbrirNaBusca(thread, "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmPesagemCorrida", 1034, "CorridaPesagem=" + corrida);
			DataTable pesagens;
			try {
				tela.Show();
				// The callback answers the form titled Produção with Yes. For the cancel action
				// form it types the reason, runs finish and then close. For any other form it
				// returns false.
				mensagens = RegistroTeste.Responder(() => tela.GetType().GetMethod("btnBrabevexDelete_Click").Invoke(tela, new object[] { null, EventArgs.Empty }), form => {
					if (form.Text == "Produção")
						form.DialogResult = DialogResult.Yes;
					else if (form is PelsaZa.SGE.Siderurgia.Producao.Fronteira.ActCancelarPesagemCorrida) {
						RegistroTeste.Digitar(form, "Motivo=" + motivo);
						// The inner Responder's callback returns true only for that same cancel
						// form, so only messages raised around finish land in concluir.
						concluir = RegistroTeste.Responder(() => form.GetType().GetMethod("btnBrabevexFinish_LinkClicked").Invoke(form, new object[] { null, new LinkLabelLinkClickedEventArgs(null) }), f => f == form);
						form.GetType().GetMethod("btnBrabevexClose_Click").Invoke(form, new object[] { null, EventArgs.Empty });
					}
					else
						return false;
					return true;
				});
			}
			finally {
				tela.Dispose();
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null))) {
					// Read before the delete so the asserts can check what the screen left.
					pesagens = pb.ExecuteQuery("select cancelado, motivocancelamento from pesagenscorrida where corridapesagem = @p0 order by numeropesagem", corrida);
					pb.ExecuteNonQuery("delete from pesagenscorrida where corridapesagem = @p0; delete from corridas where autoid = @p0", corrida);
				}
			}
			Assert.Contains("Operação realizada com sucesso", Assert.Single(concluir));
			Assert.Contains("Cancelamento Realizado Com Sucesso!", Assert.Single(mensagens));
			// Ordered by numeropesagem: weighing 1 must be cancelled with all 271 characters of
			// the reason, and weighing 2 uncancelled with a null reason.
			Assert.Equal(new object[] { true, motivo, false, DBNull.Value }, new object[] { pesagens.Rows[0][0], pesagens.Rows[0][1], pesagens.Rows[1][0], pesagens.Rows[1][1] });
		}

		/// <summary>152's "Aferir Pesagem" opens the verification screen on the ticket shown: New from its search shows that ticket in the Ticket box
		/// (it was empty, so the user typed it again), and a verification typed there is saved for it.</summary>
		[Fact]
		public void FrmSaidaProdutoAcabadoAferirPesagemStartsANewVerificationOnItsTicket()
		{
			// Ticket number drawn at random, used to filter the search and to count and delete the
			// verifications made for it.
			int numero = new Random().Next(100000, 999999990);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				pb.ExecuteNonQuery("insert into empresas (codigo) select 'R15' where not exists (select 1 from empresas where codigo is not null);" +
					"insert into configuracoescarvao (empresaconfigurada) select e.autoid from (select min(autoid) as autoid from empresas where codigo is not null) e " +
					"where not exists (select 1 from configuracoescarvao where empresaconfigurada = e.autoid);" +
					"insert into ticketspas (numero, empresaticket, datasaida) select @p0, min(autoid), current_date from empresas where codigo is not null", numero);
			ClientThread thread = Logado();
			// Opens the finished-product exit screen through its search filtered on the new
			// ticket's number.
			Form tela = RegistroTeste.AbrirNaBusca(thread, "PelsaZa.SGE.Siderurgia.Fronteira", "FrmSaidaProdutoAcabado", 173, "Numero=" + numero);
			string ticket = null;
			List<string> mensagens = null;
			long gravadas;
			try {
				tela.Show();
				// ticket == null guards both branches. Once the verification form has been
				// handled, later search or verification forms return false.
				RegistroTeste.Responder(() => ((Button)tela.Controls.Find("btnAferirPesagem", true)[0]).PerformClick(), form => {
					if (form.Name.StartsWith("Sel") && ticket == null) {
						// New is invoked on the search grid's button, then the search is closed
						// with Cancel.
						form.GetType().GetMethod("dgBrabevexObjs_New_Click").Invoke(form, new object[] { null, EventArgs.Empty });
						form.DialogResult = DialogResult.Cancel;
					}
					else if (form.Name == "FrmAfericaoPesagemPorConjunto" && ticket == null) {
						// Read before anything is typed, so it is the ticket box's text as the
						// form opened.
						ticket = form.Controls.Find("cpoTicketAferido", true)[0].Text;
						// Date typed as dd/MM/yyyy and weight as plain digits, then saved with its
						// messages kept.
						RegistroTeste.Digitar(form, "DataAfericao=10/12/2026");
						RegistroTeste.Digitar(form, "PesoAferido=41515");
						mensagens = RegistroTeste.Responder(() => form.GetType().GetMethod("btnBrabevexSave_Click").Invoke(form, new object[] { null, EventArgs.Empty }));
						form.DialogResult = DialogResult.Cancel;
					}
					else
						return false;
					return true;
				});
			}
			finally {
				tela.Dispose();
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null))) {
					// Counts verifications joined to tickets with this number. Exactly one must
					// have been saved.
					gravadas = Convert.ToInt64(pb.ExecuteQuery("select count(*) from afericoespesagemporconjunto a join ticketspas t on t.autoid = a.ticketaferido where t.numero = @p0", numero).Rows[0][0]);
					pb.ExecuteNonQuery("delete from afericoespesagemporconjunto where ticketaferido in (select autoid from ticketspas where numero = @p0); delete from ticketspas where numero = @p0", numero);
				}
			}
			Assert.Equal(numero.ToString(), ticket);
			Assert.Empty(mensagens);
			Assert.Equal(1L, gravadas);
		}
	}
}
