/*
 * Checks that report prints return the records they are handed. The first test saves a
 * raw-material ticket, signs in as a client and opens the ticket search screen. It then calls the
 * print action with a one-field key built by Chave. A WinForms timer clicks Visualize on the
 * report dialog and cancels any other modal form. A shell script set as MONO_HELP_VIEWER records
 * the path of the exported HTML, which is then searched for the saved values. The second test
 * checks how a control-typed filter definition takes a control's value, and the third calls
 * several report services' Process directly and checks the rows they return.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Oficina.CtrlManutencao.RelatorioSv;
using PelsaZa.SGE.Siderurgia.Carvao.RelatoriosSv;
using PelsaZa.SGE.Siderurgia.Entidade;
using PelsaZa.SGE.Siderurgia.RelatoriosSv;
using Xunit;
using ClientApp = Brabevex.Client.Context.BrabevexApplicationContext;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;

namespace SGE.Tests
{
	/// <summary>
	/// The prints that screens' actions open and no part held: the tickets of the weighing and entry screens (RptTicketMateriaPrima frm:2115,
	/// RptTicketProdutoAcabado frm:2124, RptTicket frm:1884, RptTicketCombustivel frm:3979, RptPesagemCorridaEntrada frm:2446), FrmMotorista's
	/// RptConfiguracaoCartilhaMotorista (frm:3243) and the check-in's RptOrdemServicoCheckIn (frm:4302). Needs the database of db/setup.sh.
	/// </summary>
	public class ImpressaoTicketsTests
	{
		/// <summary>
		/// Builds a filter set with a main row and one simple field named campo holding id. The
		/// name must be the one the report service reads, which need not match the value: the
		/// tickets are keyed by "Numero" yet are handed the record's AutoId.
		/// </summary>
		private static DataSet Chave(string campo, int id)
		{
			DataSet filtros = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtros), campo, id, filtros);
			return filtros;
		}

		[Fact]
		public void TheRawMaterialTicketsEmitActionShowsTheTicketHandedOverThroughTheReportPath()
		{
			// A random number keeps this run's ticket apart from rows left by earlier runs, and it
			// is what the HTML is searched for.
			int numero = new Random().Next(100000, 999999999);
			int id;
			// The ticket is saved and its broker disposed before any client code runs; only AutoId
			// is carried out of the block.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				TicketMP t = new TicketMP(pb);
				t.CreateNew();
				t.Numero = numero;
				t.DataEntrada = new DateTime(2026, 3, 4);
				t.PesoBruto = 41230;
				t.Update(true);
				id = t.AutoId;
			}
			// A folder unique to this run holds the viewer script and its output, and the finally
			// block deletes it.
			string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sge-tmp-" + Guid.NewGuid().ToString("N"));
			System.IO.Directory.CreateDirectory(pasta);
			string visto = System.IO.Path.Combine(pasta, "visto.txt"), visor = System.IO.Path.Combine(pasta, "visor");
			// The script writes its first argument, in quotes, to visto.txt; the test later reads
			// that argument back as the exported file's path.
			System.IO.File.WriteAllText(visor, "#!/bin/sh\necho \"$1\" > \"" + visto + "\"\n");
			// The script must be executable before any launch, so the test waits for chmod to
			// exit.
			System.Diagnostics.Process.Start("chmod", "+x \"" + visor + "\"").WaitForExit();
			// The previous value is kept and restored in finally so later code in the process sees
			// the variable unchanged.
			string antes = Environment.GetEnvironmentVariable("MONO_HELP_VIEWER");
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", visor);
			try
			{
				ClientApp app = new ClientApp();
				// The client takes the server's export path so the client and server share one
				// folder for the exported report.
				app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
				ClientThread thread = new ClientThread(new ClientSession(app));
				thread.Presentation.LoadStaticSkin(new PelsaZa.SGE.Aplicacao.FrmPrincipal());
				Assert.NotNull(thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
				thread.OpenSession("admin", "admin", "");
				Brabevex.Client.Presentation.Forms.IFrmBrabevex busca = null;
				// PrepareForm builds the ticket search screen; its FormCompon is passed as the
				// calling form of the print action.
				Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTicketMP"), ref busca, "", 0, thread);
				List<string> mensagens = new List<string>();
				bool visualizado = false;
				// The action's dialogs are modal and block this thread, so the test reaches them
				// through this timer, whose ticks run inside the modal loop every 200 ms.
				using (Timer timer = new Timer { Interval = 200 })
				{
					timer.Tick += delegate
					{
						// The loop runs over a snapshot because forms may close while it runs.
						foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
							if (form is PelsaZa.SGE.Siderurgia.Relatorios.RptTicketMateriaPrima && !visualizado)
							{
								// The flag is set first, so only the first report dialog is
								// visualized; a later one is neither visualized nor cancelled.
								visualizado = true;
								((PelsaZa.SGE.Siderurgia.Relatorios.RptTicketMateriaPrima)form).FormCompon.Visualize_Click(null, null);
								// Cancelling closes the report dialog so CallActionForm can
								// return.
								form.DialogResult = DialogResult.Cancel;
							}
							else if (form.Modal && !(form is PelsaZa.SGE.Siderurgia.Relatorios.RptTicketMateriaPrima))
							{
								// Any other modal form, such as an error box, has its title kept
								// and is closed, so the test fails with that text instead of
								// hanging.
								mensagens.Add(form.Text);
								form.DialogResult = DialogResult.Cancel;
							}
					};
					timer.Start();
					// as FrmTicketMP's "Emitir Ticket" action hands over the ticket on screen
					BrabevexActionForm.CallActionForm(new BrabevexProviderInfo("", "RptTicketMateriaPrima", "PelsaZa.SGE.Siderurgia.Relatorios",
						"RptTicketMateriaPrima", "4", "frm:2115", "Emitir Ticket"), Chave("Numero", id), ((PelsaZa.SGE.Siderurgia.Fronteira.SelTicketMP)busca).FormCompon, thread);
				}
				// The test passes only if the report was visualized and no other dialog appeared;
				// the message joins the thread's exception with the titles seen.
				Assert.True(visualizado && mensagens.Count == 0, thread.Exception.FullDescription + " " + string.Join(" | ", mensagens));
				// The test waits up to 50 × 100 ms = 5 s for the script to write its file.
				for (int i = 0; i < 50 && !System.IO.File.Exists(visto); i++)
					System.Threading.Thread.Sleep(100);
				// visto.txt holds a quoted path followed by a newline; both are trimmed before the
				// HTML at that path is read.
				string html = System.IO.File.ReadAllText(System.IO.File.ReadAllText(visto).Trim().Trim('"'));
				Assert.Contains(numero.ToString(), html);
				Assert.Contains("41230", html);
			}
			finally
			{
				Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", antes);
				System.IO.Directory.Delete(pasta, true);
			}
		}

		[Fact]
		public void TheWeighingsTicketActionHandsTheFieldOfItsFiltersNameWhenItNamesNoOther()
		{
			// FrmPesagemCorrida's "Gerar Ticket de Entrada": FiltersDef("AutoId", "", "=", Control, "") hands the screen's AutoId
			ClientThread thread = new ClientThread(new ClientSession(new ClientApp()));
			// The text control plays the screen's AutoId field, with "42" filled into all four of
			// its values.
			Brabevex.Client.Component.Atomics.BrabevexText autoId = new Brabevex.Client.Component.Atomics.BrabevexText { Name = "AutoId", SourceName = "AutoId" };
			autoId.Fill("42", "42", "42", "42");
			Brabevex.Collections.BrabevexHashTable compons = new Brabevex.Collections.BrabevexHashTable();
			compons["AutoId"] = autoId;
			Brabevex.Client.Component.BrabevexFiltersDef defs = new Brabevex.Client.Component.BrabevexFiltersDef(1);
			// The second argument, the field name, is left empty; the assertion shows the
			// control's value still lands in the PK column.
			defs[0] = new Brabevex.Client.Component.BrabevexFilterDef("AutoId", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.Control, "");
			// MountSetByDef reads each definition's control from the hashtable by name; the first
			// BrabevexField row is the one built from the definition.
			DataRow campo = thread.FilterBroker.MountSetByDef(defs, compons, null, null, true, true, null, null).Tables["BrabevexField"].Rows[0];
			Assert.Equal("42", Convert.ToString(campo["PK"]));
		}

		[Fact]
		public void TheOtherPrintsComputeTheRecordOfTheKeyHandedOverAndRefuseNone()
		{
			// A single broker saves every record and runs every report service in this test.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// layout is passed by reference to each Process call and reused across them.
				string layout = "";
				TicketPA pa = new TicketPA(pb);
				pa.CreateNew();
				pa.Numero = new Random().Next(100000, 999999999);
				pa.PlacaCavalo = "PAC1234";
				pa.Update(true);
				// The finished-product ticket's Numero column comes back as a string, so it is
				// compared with the number's ToString.
				DataRow linha = new RptTicketProdutoAcabadoSv(pb).Process(Chave("Numero", pa.AutoId), null, ref layout).Tables["Ticket"].Rows[0];
				Assert.Equal(pa.Numero.ToString(), linha["Numero"]);
				Assert.Equal("PAC1234", linha["PlacaCavalo"]);

				ApontamentoDeControle apontamento = new ApontamentoDeControle(pb);
				apontamento.CreateNew();
				apontamento.TicketAbastecimento = 7781;
				apontamento.Observacao = "Abastecimento T7781";
				apontamento.Update(true);
				// The fuel ticket is keyed by "Apontamento" holding the control record's AutoId;
				// TicketAbastecimento 7781 comes back as "7781".
				linha = new RptTicketCombustivelSv(pb).Process(Chave("Apontamento", apontamento.AutoId), null, ref layout).Tables["Ticket"].Rows[0];
				Assert.Equal("7781", linha["TicketAbastecimento"]);
				Assert.Equal("Abastecimento T7781", linha["Observacao"]);

				PesagemCorrida pesagem = new PesagemCorrida(pb);
				pesagem.CreateNew();
				pesagem.NumeroPesagem = new Random().Next(100000, 999999);
				pesagem.PesoBruto = 5120;
				pesagem.Update(true);
				// The weighing-entry report returns the whole printed ticket in one Texto column,
				// so the checks look for substrings of it.
				string texto = Convert.ToString(new PelsaZa.SGE.Siderurgia.Producao.RelatorioSv.RptPesagemCorridaEntradaSv(pb).Process(Chave("AutoId", pesagem.AutoId), null, ref layout)
					.Tables["Ticket"].Rows[0]["Texto"]);
				Assert.Contains("TICKET DE PESAGEM DE CORRIDA - ENTRADA", texto);
				Assert.Contains("Pesagem: " + pesagem.NumeroPesagem, texto);

				Motorista motorista = new Motorista(pb);
				motorista.CreateNew();
				// The CNH reuses the random weighing number to stay unique per run.
				motorista.CNH = "CNH" + pesagem.NumeroPesagem;
				motorista.DataVencimentoCNH = new DateTime(2027, 5, 31);
				motorista.Update(true);
				linha = new RptConfiguracaoCartilhaMotoristaSv(pb).Process(Chave("AutoId", motorista.AutoId), null, ref layout).Tables["Motorista"].Rows[0];
				Assert.Equal(motorista.CNH, linha["CNH"]);
				// VencimentoCNH comes back as a short date string in the current culture, so the
				// expected value is formatted the same way.
				Assert.Equal(new DateTime(2027, 5, 31).ToShortDateString(), linha["VencimentoCNH"]);

				PelsaZa.SGE.AutoEstoque.Entidade.CheckInVeiculoConcessionaria checkIn = new PelsaZa.SGE.AutoEstoque.Entidade.CheckInVeiculoConcessionaria(pb);
				checkIn.CreateNew();
				checkIn.NumeroOrdemServico = pesagem.NumeroPesagem;
				checkIn.Observacao = "Revisão de 10 mil";
				checkIn.Update(true);
				// The check-in order is keyed by "CheckIn" and its rows come in the "OrdemServico"
				// table.
				linha = new PelsaZa.SGE.AutoEstoque.RelatoriosSv.RptOrdemServicoCheckInSv(pb).Process(Chave("CheckIn", checkIn.AutoId), null, ref layout).Tables["OrdemServico"].Rows[0];
				Assert.Equal(checkIn.NumeroOrdemServico.ToString(), linha["NumeroOrdemServico"]);
				Assert.Equal("Revisão de 10 mil", linha["Observacao"]);

				// the charcoal ticket is printed on its model by ControleImpressaoTicket (SmallPartsServerTests); with no ticket it is refused
				Assert.ThrowsAny<Exception>(() => new RptTicketSv(pb).Process(BrabevexFilter.MountSet(), null, ref layout));
			}
		}
	}
}
