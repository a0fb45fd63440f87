/*
 * Exercises production screens and reports of the SGE application end to end. Each test seeds rows
 * straight into the database through the persistence broker pb, then does one of two things: it
 * drives the server through the boundary broker sessao, or it opens a form from a menu row through
 * BrabevexMenuThread.PrepareForm with the thread returned by Logado. It then checks the screen's
 * messages, the thread's Exception and the rows written. Most tests that insert rows delete them
 * again in a finally block. The constructor builds the session from a one-row SessionInfo table,
 * and Dispose releases both brokers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Producao.Relatorio;
using Xunit;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>Production screens run from the menu: the faults found there, through the in-process boundary.</summary>
	public class ProducaoTelasTests : IDisposable
	{
		/// <summary>
		/// Used both as the object name in the tree requests and as the name of the table read from
		/// the returned DataSet.
		/// </summary>
		private const string OBJ = "TicketMP";
		/// <summary>
		/// Seven-entry descriptor passed as the screen argument of MountObjectTree and
		/// UpdateObjectTree; the first test gives the same array to both calls, so it reads and
		/// writes through one screen.
		/// </summary>
		private static readonly string[] TRANSF = { "", "FrmTransfMateriaPrima", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmTransfMateriaPrima", "", "2112", "TicketMP" };
		private static readonly string[] BITREM = { "", "FrmSaidaProdutoAcabadoBitrem", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmSaidaProdutoAcabadoBitrem", "", "5522", "TicketPA" };
		private readonly BrabevexBoundaryBroker sessao;
		private readonly BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));

		public ProducaoTelasTests()
		{
			// Every SessionInfo column is added without a type, so each holds a string; the single
			// row logs in as admin with culture pt-BR and an empty Sufix.
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			sessao = new BrabevexBoundaryBroker(session);
		}

		public void Dispose()
		{
			pb.Dispose();
			sessao.Dispose();
		}

		/// <summary>
		/// Yields the Description of the first Exception row, or null when ret is null, has no
		/// Exception table or that table is empty, so Assert.Null(Erro(x)) passes on a clean reply.
		/// </summary>
		private static string Erro(DataSet ret)
		{
			return ret != null && ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0 ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : null;
		}

		/// <summary>163's New + Gravar: the server numbers the ticket per company (Numero is disabled on every ticket screen), and fills what
		/// 151's exit and 158 require and no field of 163 sets: the alarm and return flags (false) and the first gross weighing (its single reading).</summary>
		[Fact]
		public void FrmTransfMateriaPrimaNumbersTheNewTicketOfItsCompany()
		{
			// The company code is "M" plus the clock ticks modulo 100000000, up to eight digits,
			// so each run works on a fresh company whose autoid comes back from returning.
			int empresa = Convert.ToInt32(pb.ExecuteQuery("insert into empresas (codigo) values (@p0) returning autoid", "M" + DateTime.Now.Ticks % 100000000).Rows[0][0]);
			// Seeds number 41 for that company alone, so the ticket saved below is expected to
			// receive 42.
			pb.ExecuteQuery("insert into ticketsmps (empresaticket, numero) values (@p0, 41)", empresa);
			DataSet tree = sessao.MountObjectTree(new string[] { OBJ, "0", "PelsaZa.SGE.Siderurgia.Entidade.TicketMP" }, TRANSF, null);
			Assert.Null(Erro(tree));
			tree.Tables.Remove("CustomValue");
			DataTable t = tree.Tables[OBJ];
			DataRow row = t.NewRow();
			row["EmpresaTicket"] = empresa;
			row["PesoBruto"] = 43000;
			row["NotaFiscalFornecedor"] = new string('7', 25); // 163's field takes 25 characters
			t.Rows.Add(row);
			// Every table of the tree gets a short BrabevexObj_Ev column if it lacks one; only the
			// new row is then given the value 1, and all other rows keep DBNull.
			foreach (DataTable tab in tree.Tables)
				if (!tab.Columns.Contains("BrabevexObj_Ev"))
					tab.Columns.Add("BrabevexObj_Ev", typeof(short));
			row["BrabevexObj_Ev"] = (short)1;
			Assert.Null(Erro(sessao.UpdateObjectTree(tree, new string[] { OBJ, "0", OBJ, "0" }, TRANSF, "", null)));
			// Company plus gross weight 43000 picks out the saved row, because the company was
			// created in this test.
			DataRow salvo = pb.ExecuteQuery("select numero, pesobruto1, alarmado, constituidevolucao, notafiscalfornecedor from ticketsmps where empresaticket = @p0 and pesobruto = 43000", empresa).Rows[0];
			Assert.Equal(new string('7', 25), salvo["notafiscalfornecedor"]);
			Assert.Equal(42, Convert.ToInt32(salvo["numero"]));
			Assert.Equal(43000, Convert.ToInt32(salvo["pesobruto1"]));
			// Fails if either flag was stored as true.
			Assert.False(Convert.ToBoolean(salvo["alarmado"]) || Convert.ToBoolean(salvo["constituidevolucao"]));
		}
	

		/// <summary>153's Alterar asks ObterInfoVeiculo of the ticket's vehicle TYPE: a two-stage type lets the bitrem's second weighing run.</summary>
		[Fact]
		public void FrmSaidaProdutoAcabadoBitremFindsTheTwoStageWeighingOfTheTicketsVehicleType()
		{
			// The vehicle type is inserted with pesagemduasetapas true, and its autoid is the
			// idTipoVeiculo sent to the operation.
			int tipo = Convert.ToInt32(pb.ExecuteQuery("insert into tiposconjuntoveiculo (codigo, descricao, pesagemduasetapas) values ('B9', 'Bitrem', true) returning autoid").Rows[0][0]);
			DataSet ret = sessao.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(new BrabevexHashTable { { "idTipoVeiculo", tipo } }, BrabevexBoundaryBroker.MountThread(null)),
				new string[] { "BrabevexObject", "0", "ObterInfoVeiculo3518" }, BITREM);
			Assert.Null(Erro(ret));
			BrabevexHashTable info = new BrabevexHashTable();
			// The operation's result arrives as the RetValue string of the first BrabevexPar row
			// and is loaded into a hashtable before the flag is read.
			info.LoadString(Convert.ToString(ret.Tables["BrabevexPar"].Rows[0]["RetValue"]));
			Assert.True(Convert.ToBoolean(info["NecessitaPesagemDuasEtapas"]));
		}
	

		/// <summary>Excluir, then Novo and Desfazer on the same screen (seen on 158/163; here the forno register): the undone New has no row to go back to.</summary>
		[Fact]
		public void NewUndoneAfterADeleteLeavesAnEmptyScreenWithoutError()
		{
			var thread = Logado();
			IFrmBrabevex aberta = null;
			// Menu row 0. The callback answers only a search form, invoking its New handler by
			// reflection; any other form gets false.
			RegistroTeste.Responder(delegate { Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmForno"), ref aberta, "", 0, thread); }, busca =>
			{
				if (!(busca is IFrmBrabevexSearch))
					return false;
				busca.GetType().GetMethod("dgBrabevexObjs_New_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
				return true;
			});
			FrmBrabevexDetailEntry tela = (FrmBrabevexDetailEntry)aberta;
			try
			{
				tela.Show();
				// The code is "U" plus ticks modulo 100000, so reruns do not reuse an earlier
				// code.
				RegistroTeste.Digitar(tela, "Codigo=U" + DateTime.Now.Ticks % 100000);
				RegistroTeste.Digitar(tela, "Descricao=Forno desfeito");
				Assert.Empty(RegistroTeste.Responder(() => tela.btnBrabevexSave_Click(null, EventArgs.Empty)));
				// The delete confirmation is answered Yes, so the record is removed before New is
				// pressed.
				RegistroTeste.Responder(() => tela.btnBrabevexDelete_Click(null, EventArgs.Empty), f => { f.DialogResult = DialogResult.Yes; return true; });
				tela.btnBrabevexNew_Click(null, EventArgs.Empty);
				// Cleared just before Desfazer, so the assertion sees only what the undo itself
				// raised.
				thread.Exception.Clear();
				var mensagens = RegistroTeste.Responder(() => tela.btnBrabevexUndo_Click(null, EventArgs.Empty));
				// On failure the message carries the thread's exception description and every
				// screen message joined by " | ".
				Assert.True(mensagens.Count == 0 && thread.Exception.Number == 0, thread.Exception.FullDescription + " " + string.Join(" | ", mensagens));
			}
			finally
			{
				tela.Dispose();
			}
		}

		/// <summary>146's action "Gerar o Ticket de Saída" opens 211 on the weighing shown: the action's AutoId filter fills 211's locked
		/// field, which its "Gerar para Impressora Matricial" reads (it wrote "Pesagem 0 não encontrada" while the field stayed empty).</summary>
		[Fact]
		public void RptPesagemCorridaSaidaFromTheExitWeighingsActionPrintsThatWeighingForTheDotMatrixPrinter()
		{
			// Inserts company PM2 only when no company has a code, then a configuracoescarvao row
			// for the lowest-autoid coded company unless one exists; repeated runs add nothing.
			pb.ExecuteNonQuery("insert into empresas (codigo) select 'PM2' where not exists (select 1 from empresas where codigo is not null);" +
				"insert into configuracoescarvao (empresaconfigurada) select e.autoid from (select min(autoid) as autoid from empresas where codigo is not null) e " +
				"where not exists (select 1 from configuracoescarvao where empresaconfigurada = e.autoid)");
			// Random.Next excludes its upper bound, so the weighing number lies between 100000 and
			// 999998.
			int numero = new Random().Next(100000, 999999);
			// Gross 40000 minus tare 10000 gives net 30000, recorded for the first coded company
			// by autoid.
			int id = Convert.ToInt32(pb.ExecuteQuery("insert into pesagenscorrida (empresapesagemcorrida, numeropesagem, pesobruto, tarapesagem, pesoliquido, cancelado) select codigo, @p0, 40000, 10000, 30000, false " +
				"from empresas where codigo is not null order by autoid limit 1 returning autoid", numero).Rows[0][0]);
			// Points Mono's help viewer variable at /bin/true, a command that exits at once.
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", "/bin/true");
			var thread = Logado();
			IFrmBrabevex aberta = null;
			RegistroTeste.Responder(delegate { Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmPesagemCorridaSaida"), ref aberta, "", 639, thread); }, busca =>
			{
				if (!(busca is IFrmBrabevexSearch))
					return false;
				try
				{
					Control numeroBusca = busca.Controls.Find("cpoNumeroPesagem", true)[0];
					numeroBusca.Text = numero.ToString();
					// Runs the field's validation by reflection after the text is set, before
					// Recover lists the matches.
					busca.GetType().GetMethod("cpoNumeroPesagem_Validating").Invoke(busca, new object[] { numeroBusca, new System.ComponentModel.CancelEventArgs() });
					RegistroTeste.Responder(() => ((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick());
					((ListView)busca.Controls.Find("dgBrabevexObjs", true)[0]).Items[0].Selected = true;
					busca.GetType().GetMethod("dgBrabevexObjs_Select_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
				}
				catch (Exception)
				{
					// Any failure inside the search cancels it instead of throwing from the
					// callback; the screen then opens with no weighing, and the assertions below
					// report it.
					busca.DialogResult = DialogResult.Cancel;
				}
				return true;
			});
			Form tela = (Form)aberta;
			string campo = null;
			// Starts at -1, so Assert.Equal(0, erro) fails if the report form never appears.
			int erro = -1;
			try
			{
				tela.Show();
				RegistroTeste.Responder(() => ((Button)tela.Controls.Find("btnGerarTicketSaida", true)[0]).PerformClick(), rpt =>
				{
					if (!(rpt is RptPesagemCorridaSaida))
						return false;
					// Read before printing, since this is the field the dot-matrix action uses.
					campo = rpt.Controls.Find("cpoAutoId", true)[0].Text;
					thread.Exception.Clear();
					// btnMatricial_Click is non-public, hence the NonPublic and Instance flags;
					// the inner predicate handles only the report form itself.
					RegistroTeste.Responder(() => rpt.GetType().GetMethod("btnMatricial_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(rpt, new object[] { null, EventArgs.Empty }),
						f => f == rpt);
					erro = (int)thread.Exception.Number;
					// Cancelling closes the report so the outer click can return.
					rpt.DialogResult = DialogResult.Cancel;
					return true;
				});
			}
			finally
			{
				tela.Dispose();
				// Removes only the weighing; the company and configuration rows seeded above stay
				// for later tests.
				pb.ExecuteNonQuery("delete from pesagenscorrida where autoid = @p0", id);
			}
			// The assertions come after the finally block, so cleanup runs even when they fail.
			Assert.Equal(id.ToString(), campo);
			Assert.Equal(0, erro);
		}

		/// <summary>220 and 199 from their menu rows: the report server's refusal (reversed dates)
		/// reaches the screen as the report's message, not as "Falha inesperada no servidor".</summary>
		[Theory]
		[InlineData("PelsaZa.SGE.Siderurgia.Producao.Relatorio", "RptRelatorioGerencialProducao", 651, "Data final anterior à inicial")]
		[InlineData("PelsaZa.SGE.Siderurgia.Relatorios", "RptHistoricoPresencaVeiculosEmpresa", 201, "Data final anterior à inicial")]
		public void ProductionReportsRefuseWithTheirOwnMessage(string ns, string classe, int menu, string recusa)
		{
			// pt-BR makes the dd/MM/yyyy entries parse as day first: 05/05/2030 is 5 May and
			// 01/05/2030 is 1 May.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			pb.ExecuteNonQuery("insert into fornos (codigo) select 'PM2' where not exists (select 1 from fornos where codigo = 'PM2')");
			var thread = Logado();
			IFrmBrabevex aberta = null;
			// Called directly rather than through Responder, so no form is answered while the
			// report screen opens.
			Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, classe), ref aberta, "", menu, thread);
			Form tela = (Form)aberta;
			try
			{
				tela.Show();
				// Only the fields present on the screen are typed; DataFinal falls four days
				// before DataInicial, which is the reversal the report must refuse.
				foreach (string digitado in new string[] { "DataProducao=05/05/2030", "DataInicial=05/05/2030", "FornoProducao=PM2", "DataFinal=01/05/2030" })
					if (tela.Controls.Find("cpo" + digitado.Split('=')[0], true).Length > 0)
						RegistroTeste.Digitar(tela, digitado);
				thread.Exception.Clear();
				// DeclaredOnly limits the lookup to the FormCompon property declared on the
				// screen's own class.
				var relatorio = (Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm)tela.GetType().GetProperty("FormCompon",
					System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly).GetValue(tela);
				RegistroTeste.Responder(() => relatorio.Visualize_Click(null, null));
				Assert.Contains(recusa, thread.Exception.FullDescription);
				// Checks that the exception is attributed to the package c-ProducaoSv.
				Assert.Equal("c-ProducaoSv", thread.Exception.Package);
			}
			finally
			{
				tela.Dispose();
				pb.ExecuteNonQuery("delete from fornos where codigo = 'PM2'");
			}
		}

		/// <summary>107 from its menu row, its first search closed by the window's close box (not Voltar): Pesquisar shows the search again,
		/// not "Não foi possível preencher a lista de registros" (that search had mounted no set).</summary>
		[Fact]
		public void FrmCorridaLoteSearchesAgainAfterItsFirstSearchWasClosedByTheCloseBox()
		{
			var thread = Logado();
			IFrmBrabevex aberta = null;
			// Menu row 629, with no callback, so no form is answered while the screen opens.
			RegistroTeste.Responder(delegate { Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmCorridaLote"), ref aberta, "", 629, thread); });
			var tela = (PelsaZa.SGE.Siderurgia.Producao.Fronteira.FrmCorridaLote)aberta;
			bool mostrou = false;
			try
			{
				tela.Show();
				// The callback records that a search form appeared and closes it with Cancel; any
				// message during Pesquisar fails the test.
				var mensagens = RegistroTeste.Responder(() => tela.btnBrabevexSearch_Click(null, EventArgs.Empty), busca =>
				{
					if (!(busca is IFrmBrabevexSearch))
						return false;
					mostrou = true;
					busca.DialogResult = DialogResult.Cancel;
					return true;
				});
				Assert.True(mostrou && mensagens.Count == 0, string.Join(" | ", mensagens));
			}
			finally
			{
				tela.Dispose();
			}
		}

		/// <summary>146's exit weighing: a tare retyped at or above the gross weight is refused ("A tara deve ser menor que o peso bruto")
		/// and Gravar does not save it beside the net weight of the tare typed before.</summary>
		[Fact]
		public void FrmPesagemCorridaSaidaDoesNotSaveATareAboveTheGrossWeight()
		{
			pb.ExecuteNonQuery("insert into empresas (codigo) select 'PM2' where not exists (select 1 from empresas where codigo is not null);" +
				"insert into configuracoescarvao (empresaconfigurada) select e.autoid from (select min(autoid) as autoid from empresas where codigo is not null) e " +
				"where not exists (select 1 from configuracoescarvao where empresaconfigurada = e.autoid)");
			int numero = new Random().Next(100000, 999999);
			// One statement chains the inserts: a driver, a vehicle with plate PMT- plus the
			// number, a corrida dated today, a recipient coded company.PM2, a lot PM2 plus the
			// number, and the weighing with gross 40000 and no tare.
			int id = Convert.ToInt32(pb.ExecuteQuery("with m as (insert into motoristas default values returning autoid), v as (insert into veiculos (placa, motoristapadrao) " +
				"select 'PMT-' || @p0, autoid from m returning autoid, motoristapadrao), e as (select codigo from empresas where codigo is not null order by autoid limit 1), " +
				"c as (insert into corridas (data) values (current_date) returning autoid), r as (insert into recipientes (codigo) select codigo || '.PM2' from e returning autoid), l as (insert into lotesproducao (numerolote, empresalote) select 'PM2' || @p0, codigo from e returning autoid) " +
				"insert into pesagenscorrida (empresapesagemcorrida, numeropesagem, corridapesagem, lotedestino, recipientepesagem, veiculopesagem, motoristapesagem, datapesagem, horapesagem, pesobruto, cancelado) " +
				"select e.codigo, @p0, c.autoid, l.autoid, r.autoid, v.autoid, v.motoristapadrao, current_date, '08:00', 40000, false from e, c, l, r, v returning autoid", numero).Rows[0][0]);
			var thread = Logado();
			IFrmBrabevex aberta = null;
			RegistroTeste.Responder(delegate { Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmPesagemCorridaSaida"), ref aberta, "", 639, thread); }, busca =>
			{
				if (!(busca is IFrmBrabevexSearch))
					return false;
				try
				{
					RegistroTeste.Digitar(busca, "NumeroPesagem=" + numero);
					RegistroTeste.Responder(() => ((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick());
					((ListView)busca.Controls.Find("dgBrabevexObjs", true)[0]).Items[0].Selected = true;
					busca.GetType().GetMethod("dgBrabevexObjs_Select_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
				}
				catch (Exception)
				{
					// A failed search is cancelled, so the cast and the steps below meet an empty
					// screen instead of an exception from the callback.
					busca.DialogResult = DialogResult.Cancel;
				}
				return true;
			});
			var tela = (PelsaZa.SGE.Siderurgia.Producao.Fronteira.FrmPesagemCorridaSaida)aberta;
			try
			{
				tela.Show();
				// Enters edit mode so the tare field accepts input.
				tela.btnBrabevexEdit_Click(null, EventArgs.Empty);
				Control tara = tela.Controls.Find("cpoTaraPesagem", true)[0];
				// 12000 is below the gross 40000 and is accepted; 45000 is above it and triggers
				// the refusal. Validation runs after each entry.
				foreach (string digitada in new string[] { "12000", "45000" })
				{
					tara.Text = digitada;
					RegistroTeste.Responder(() => tela.cpoTaraPesagem_Validating(tara, new System.ComponentModel.CancelEventArgs()));
				}
				Assert.Contains("A tara deve ser menor que o peso bruto", string.Join(" | ", RegistroTeste.Responder(() => tela.btnBrabevexSave_Click(null, EventArgs.Empty))));
				// The tare column is still DBNull, so neither typed tare was written.
				Assert.Equal(DBNull.Value, pb.ExecuteQuery("select tarapesagem from pesagenscorrida where autoid = @p0", id).Rows[0][0]);
			}
			finally
			{
				tela.Dispose();
				// The corrida and the driver are found through the weighing and the vehicle, so
				// each is deleted before the row it is looked up from; the recipient delete
				// removes every code ending in .PM2.
				pb.ExecuteNonQuery("delete from corridas where autoid = (select corridapesagem from pesagenscorrida where autoid = @p0); delete from pesagenscorrida where autoid = @p0; delete from motoristas where autoid in (select motoristapadrao from veiculos where placa = 'PMT-' || @p1); delete from veiculos where placa = 'PMT-' || @p1; delete from recipientes where codigo like '%.PM2'; delete from lotesproducao where numerolote = 'PM2' || @p1", id, numero);
			}
		}

		/// <summary>039's corrida row expanded opens 173: the quantity to withdraw typed there comes back to the row, one above the corrida's
		/// balance is refused with its text and leaves the row as it was (Esc, Voltar, handed the refused one back), and Concluir writes it.</summary>
		[Fact]
		public void ParCorridasDisponiveisHandsTheQuantityTypedBackTo039WhoseConcluirWritesIt()
		{
			string empresa = "C" + new Random().Next(1000, 99999);
			// A random day within about eight years from 1 January 1960, used as both ends of the
			// date filter.
			DateTime dia = new DateTime(1960, 1, 1).AddDays(new Random().Next(0, 3000));
			int corrida = Convert.ToInt32(pb.ExecuteQuery("insert into corridas default values returning autoid").Rows[0][0]);
			// Lot SC, with lotepa false, receives the weighing of net weight 25000; lot L1, with
			// lotepa true, is the destination typed on the screen. The weighing number reuses the
			// corrida's autoid.
			pb.ExecuteNonQuery("insert into empresas (codigo) values (@p0); insert into lotesproducao (numerolote, empresalote, lotepa) values ('SC', @p0, false), ('L1', @p0, true);" +
				"insert into pesagenscorrida (numeropesagem, datapesagem, pesoliquido, corridapesagem, lotedestino, empresapesagemcorrida) select @p1, @p2, 25000, @p1, autoid, @p0 from lotesproducao where empresalote = @p0 and numerolote = 'SC'", empresa, corrida, dia);
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			var thread = Logado();
			// Sets the screen's current company to the test company, whose code prefixes the lot
			// typed below.
			thread.Session.CustomValue["EmpresaCorrente"] = empresa;
			IFrmBrabevex aberta = null;
			RegistroTeste.Responder(delegate { Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "ActTransferenciaCorridaLote"), ref aberta, "", 628, thread); });
			Form tela = (Form)aberta;
			try
			{
				tela.Show();
				RegistroTeste.Digitar(tela, "LoteCorridaLote=" + empresa + ".L1");
				RegistroTeste.Digitar(tela, "DataInicial=" + dia.ToString("dd/MM/yyyy"));
				RegistroTeste.Digitar(tela, "DataFinal=" + dia.ToString("dd/MM/yyyy"));
				RegistroTeste.Responder(() => tela.GetType().GetMethod("btnRecuperarCorridas_Click").Invoke(tela, new object[] { null, EventArgs.Empty }));
				ListView grade = (ListView)tela.Controls.Find("dgListaCorridas", true)[0];
				grade.Items[0].Selected = true;
				string recusa = null;
				RegistroTeste.Responder(() => tela.GetType().GetMethod("dgListaCorridas_Expand_Click").Invoke(tela, new object[] { null, EventArgs.Empty }), par =>
				{
					if (!(par is PelsaZa.SGE.Siderurgia.Producao.Fronteira.ParCorridasDisponiveis))
						return false;
					Control caixa = par.Controls.Find("cpoQtdRetirar", true)[0];
					// 10 is accepted and 30 is refused; recusa is overwritten on each pass, so it
					// ends holding the messages from 30 only.
					foreach (string qtd in new[] { "10", "30" })
					{
						caixa.Text = qtd;
						recusa = string.Join(" | ", RegistroTeste.Responder(() => par.GetType().GetMethod("cpoQtdRetirar_Validating").Invoke(par, new object[] { caixa, new System.ComponentModel.CancelEventArgs() }), f => f == par));
					}
					// Closes the dialog through its own close handler after the refused entry.
					par.GetType().GetMethod("btnBrabevexClose_Click").Invoke(par, new object[] { null, EventArgs.Empty });
					return true;
				});
				Assert.Contains("A quantidade a retirar é maior que o saldo a lançar da corrida", recusa);
				// pt-BR formats the kept quantity 10 as "10,000" in the fifth column, showing the
				// refused 30 did not replace it.
				Assert.Equal("10,000", grade.Items[0].SubItems[4].Text);
				// Checked rows are the ones Concluir processes.
				grade.Items[0].Checked = true;
				// Assert.Single requires exactly one message, and it must be the success text.
				Assert.Contains("Operação realizada com sucesso", Assert.Single(RegistroTeste.Responder(() => tela.GetType().GetMethod("btnBrabevexFinish_LinkClicked").Invoke(tela, new object[] { null, new LinkLabelLinkClickedEventArgs(null) }))));
				// The stored quantity for lot L1 must equal the 10 accepted in the dialog.
				Assert.Equal(10m, Convert.ToDecimal(pb.ExecuteQuery("select quantidadesolicitada from corridaslotes c join lotesproducao l on l.autoid = c.lotecorridalote where corridacorridalote = @p0 and numerolote = 'L1'", corrida).Rows[0][0]));
			}
			finally
			{
				tela.Dispose();
				// Deletes rows that point at the corrida or at a lot before deleting the corrida,
				// the lots and the company they point at.
				pb.ExecuteNonQuery("delete from corridaslotes where corridacorridalote = @p0; delete from pesagenscorrida where corridapesagem = @p0; delete from corridas where autoid = @p0;" +
					"delete from faixaslote where lotefaixa in (select autoid from lotesproducao where empresalote = @p1); delete from lotesproducao where empresalote = @p1; delete from empresas where codigo = @p1", corrida, empresa);
			}
		}
	}
}
