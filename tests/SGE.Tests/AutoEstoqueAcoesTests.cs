/*
 * Tests the actions of the vehicle check-in screen: the parking-spot map, the optional-services
 * selection, the registers for vehicle parts and damage types, the service field's register
 * button, the service-order print, and the company filter of the free-spot query. The constructor
 * opens a server session for company A16EMP, clears the fixture and inserts it by SQL: a vehicle,
 * one free spot, one spot held by an open check-in, two standard services (one made mandatory) and
 * a responsible "admin". NovoCheckIn logs a client in, opens the screen through menu 618 and
 * starts a new record. Responder runs a handler while a timer answers modal boxes, and
 * ActSelecaoListaForm reads and ticks the selection list those boxes show.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Aplicacao;
using PelsaZa.SGE.AutoEstoque.Fronteira;
using PelsaZa.SGE.AutoEstoque.FronteiraSv;
using Xunit;
using static SGE.Tests.RegistroTeste;
using ClientApp = Brabevex.Client.Context.BrabevexApplicationContext;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;
using ServerSession = Brabevex.Server.Context.BrabevexSessionContext;
using ServerThread = Brabevex.Server.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// The actions that 098 FrmCheckInVeiculoConcessionaria opens by name (ActMapaVagasEstacionamento, ActSelecionarServicosConcessionaria),
	/// driven through the screen's own handlers. Rows coded "A16..." are deleted after. Needs the database of db/setup.sh.
	/// </summary>
	public class AutoEstoqueAcoesTests : IDisposable
	{
		private readonly BrabevexPersistenceBroker pb;

		public AutoEstoqueAcoesTests()
		{
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			((Hashtable)session.CustomValue)["EmpresaCorrente"] = "A16EMP";
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			// The codes are fixed, so leftovers from an interrupted run are removed before the
			// inserts to keep them from duplicating.
			Limpar();
			// A16V2 gets an open check-in and so is occupied, leaving only A16V1 free. A16S1
			// carries a price with five decimals (12.34567). A16S2 becomes mandatory with a final
			// value of 45. The responsible row is inserted only when missing, and Limpar never
			// deletes it.
			pb.ExecuteNonQuery("insert into empresas (codigo) values ('A16EMP');" +
				"insert into veiculosconcessionaria (chassi, descricao, diascarencia) values ('A16CHASSI', 'Hatch azul', 3);" +
				"insert into vagasestacionamento (empresavaga, codigo, descricao) select autoid, 'A16V1', 'Vaga livre' from empresas where codigo = 'A16EMP';" +
				"insert into vagasestacionamento (empresavaga, codigo, descricao) select autoid, 'A16V2', 'Vaga ocupada' from empresas where codigo = 'A16EMP';" +
				"insert into checkinsveiculoconcessionaria (veiculoentrante, vaga, aberto) select (select autoid from veiculosconcessionaria where chassi = 'A16CHASSI'), autoid, true from vagasestacionamento where codigo = 'A16V2';" +
				"insert into servicospadronizados (codigo, descricao, valorsemcontrato) values ('A16S1', 'Lavagem', 12.34567), ('A16S2', 'Vistoria', 50);" +
				"insert into servicosobrigatorios (servico, valorfinal) select autoid, 45 from servicospadronizados where codigo = 'A16S2';" +
				"insert into responsaveis (codigo, nome) select 'admin', 'Administrador' where not exists (select 1 from responsaveis where codigo = 'admin')");
		}

		private void Limpar()
		{
			// Children are deleted before parents: executed services, check-ins, vehicles, spots,
			// mandatory services, services and the company. Damage types, which reference a part,
			// go before parts; both come from the register theory.
			pb.ExecuteNonQuery("delete from servicosexecutadosveiculo where checkin in (select c.autoid from checkinsveiculoconcessionaria c join veiculosconcessionaria v on v.autoid = c.veiculoentrante where v.chassi like 'A16%');" +
				"delete from checkinsveiculoconcessionaria where veiculoentrante in (select autoid from veiculosconcessionaria where chassi like 'A16%');" +
				"delete from veiculosconcessionaria where chassi like 'A16%'; delete from vagasestacionamento where codigo like 'A16%';" +
				"delete from servicosobrigatorios where servico in (select autoid from servicospadronizados where codigo like 'A16%');" +
				"delete from servicospadronizados where codigo like 'A16%'; delete from empresas where codigo = 'A16EMP';" +
				"delete from tiposavariaveiculoconcessionaria where codigo like 'A16%'; delete from partesveiculoconcessionaria where codigo like 'A16%'");
		}

		public void Dispose()
		{
			Limpar();
			pb.Dispose();
		}

		/// <summary>Logs in, opens the check-in as menu 618 does (its search first, closed) and starts a new one.</summary>
		private static FrmCheckInVeiculoConcessionaria NovoCheckIn()
		{
			// The client application takes the server application's report export path.
			ClientApp app = new ClientApp();
			app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
			ClientThread t = new ClientThread(new ClientSession(app));
			FrmPrincipal janela = new FrmPrincipal();
			// Loads the skin on a main window and reads the application info before the session
			// opens; the info must not be null.
			t.Presentation.LoadStaticSkin(janela);
			Assert.NotNull(t.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
			t.OpenSession("admin", "admin", "");
			t.Session.CustomValue["EmpresaCorrente"] = "A16EMP";
			IFrmBrabevex frm = null;
			// Menu 618 opens the check-in's search first; Responder cancels it without recording
			// text, so any message collected here is a real failure.
			List<string> mensagens = Responder(null, delegate
			{
				BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.AutoEstoque.Fronteira", "FrmCheckInVeiculoConcessionaria"), ref frm, "", 618, t);
			});
			Assert.True(mensagens.Count == 0 && frm is FrmCheckInVeiculoConcessionaria, string.Join(" | ", mensagens));
			FrmCheckInVeiculoConcessionaria tela = (FrmCheckInVeiculoConcessionaria)frm;
			tela.Show();
			// Starts a new record; no message box may appear.
			Assert.Empty(Responder(null, delegate { tela.btnBrabevexNew_Click(null, null); }));
			return tela;
		}

		/// <summary>Runs the action; the selection action (acao) is handled by selecionar, any other modal box is closed and its text returned.</summary>
		private static List<string> Responder(Action<ActSelecaoListaForm> selecionar, Action acao)
		{
			List<string> mensagens = new List<string>();
			// Ticks every 200 ms are handled on the UI thread, so they fire while the action's
			// modal dialogs run their message loops.
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += delegate
				{
					// Works on a copy, because answering a modal form closes it and changes
					// OpenForms during the loop.
					foreach (Form form in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
					{
						// Skips non-modal forms and forms already given a result on an earlier
						// tick.
						if (!form.Modal || form.DialogResult != DialogResult.None)
							continue;
						if (selecionar != null && form is PelsaZa.OfficeManager.ControleCl.ActSelecaoLista)
						{
							Action<ActSelecaoListaForm> uma = selecionar;
							// Cleared before the call, so only the first selection list is
							// handled; later lists match no branch below and stay open.
							selecionar = null;
							uma(new ActSelecaoListaForm(form));
						}
						else if (!(form is PelsaZa.OfficeManager.ControleCl.ActSelecaoLista) && !(form is SelCheckInVeiculoConcessionaria))
						{
							// Any other modal box has its text recorded and is then cancelled,
							// which closes it; the check-in's own search is cancelled silently.
							mensagens.Add(Textos(form));
							form.DialogResult = DialogResult.Cancel;
						}
						else if (form is SelCheckInVeiculoConcessionaria)
							form.DialogResult = DialogResult.Cancel;
					}
				};
				timer.Start();
				try
				{
					acao();
				}
				catch (Exception e)
				{
					// An exception from the action becomes one more message instead of escaping,
					// so callers only assert on the list.
					mensagens.Add(e.Message);
				}
				finally
				{
					timer.Stop();
				}
			}
			return mensagens;
		}

		/// <summary>The selection action's list: its rows' texts, marking by a column's text and "Selecionar".</summary>
		private class ActSelecaoListaForm
		{
			public readonly Form Form;
			public readonly ListView Lista;

			/// <summary>
			/// Wraps a selection-list form and finds the ListView inside it.
			/// </summary>
			public ActSelecaoListaForm(Form form)
			{
				Form = form;
				Lista = Procurar(form);
			}

			/// <summary>
			/// Depth-first search for the first ListView among the control's descendants; returns
			/// null if there is none.
			/// </summary>
			private static ListView Procurar(Control pai)
			{
				foreach (Control filho in pai.Controls)
				{
					ListView achada = filho as ListView ?? Procurar(filho);
					if (achada != null)
						return achada;
				}
				return null;
			}

			/// <summary>
			/// Text of sub-item k in every row, in list order.
			/// </summary>
			public List<string> Coluna(int k)
			{
				List<string> textos = new List<string>();
				foreach (ListViewItem item in Lista.Items)
					textos.Add(item.SubItems[k].Text);
				return textos;
			}

			/// <summary>
			/// Ticks exactly the rows whose column k text is among the given texts and unticks the
			/// rest, then invokes the form's finish handler by reflection with null arguments.
			/// </summary>
			public void Selecionar(int k, params string[] textos)
			{
				foreach (ListViewItem item in Lista.Items)
					item.Checked = Array.IndexOf(textos, item.SubItems[k].Text) >= 0;
				Form.GetType().GetMethod("btnBrabevexFinish_LinkClicked").Invoke(Form, new object[] { null, null });
			}
		}

		[Fact]
		public void TheSpotPickedOnTheMapComesIntoTheCheckInsSpotField()
		{
			FrmCheckInVeiculoConcessionaria tela = NovoCheckIn();
			try
			{
				List<string> listadas = null;
				List<string> mensagens = Responder(delegate(ActSelecaoListaForm mapa)
				{
					// Column 1 holds the spot code; only A16V1 is expected, because A16V2 has an
					// open check-in.
					listadas = mapa.Coluna(1);
					mapa.Selecionar(1, "A16V1");
				}, delegate { tela.btnMapa_Click(null, EventArgs.Empty); });
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				Assert.Equal(new[] { "A16V1" }, listadas.ToArray());
				// The spot field's key takes the form company.code.
				Assert.Equal("A16EMP.A16V1", ((BrabevexUserObject)tela.FormCompon.Compons["Vaga"]).EKValue);
			}
			finally
			{
				tela.Close();
			}
		}

		[Fact]
		public void TheOptionalServicesMarkedComeIntoTheCheckInsServicesGrid()
		{
			FrmCheckInVeiculoConcessionaria tela = NovoCheckIn();
			try
			{
				// The vehicle is filled first, by chassis.
				Assert.Empty(Responder(null, delegate { ((BrabevexUserObject)tela.FormCompon.Compons["VeiculoEntrante"]).Validate("A16CHASSI"); }));
				List<string> tipos = null;
				List<string> mensagens = Responder(delegate(ActSelecaoListaForm lista)
				{
					List<string> codigos = lista.Coluna(1);
					// Column 3 holds each service's type: A16S2 shows as mandatory because of its
					// mandatory-service row.
					tipos = new List<string> { lista.Coluna(3)[codigos.IndexOf("A16S1")], lista.Coluna(3)[codigos.IndexOf("A16S2")] };
					lista.Selecionar(1, "A16S1", "A16S2");
				}, delegate { tela.dgServicosExecutados_New_Click(null, EventArgs.Empty); });
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				Assert.Equal(new[] { "Opcional", "Obrigatório" }, tipos.ToArray());
				ListView servicos = (ListView)tela.Controls.Find("dgServicosExecutados", true)[0];
				// Both codes are ticked but the grid gets a single row, for A16S1.
				ListViewItem linha = Assert.Single(System.Linq.Enumerable.Cast<ListViewItem>(servicos.Items));
				string texto = string.Join(" ", System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<ListViewItem.ListViewSubItem>(linha.SubItems), s => s.Text));
				// Expected: unit price 12.3457 (12.34567 at four decimals), quantity 1.000 and
				// total 12.35; either decimal separator is accepted.
				Assert.Matches(@"A16S1 +12[.,]3457 1[.,]000 12[.,]35", texto);
				// saved with the check-in, "Pendente"
				Assert.Empty(Responder(null, delegate
				{
					((BrabevexUserObject)tela.FormCompon.Compons["Vaga"]).Validate("A16EMP.A16V1");
					// The spot is filled before saving.
					tela.btnBrabevexSave_Click(null, null);
				}));
				DataTable salvo = pb.ExecuteQuery("select s.situacao, s.quantidade, s.valortotal from servicosexecutadosveiculo s" +
					" join checkinsveiculoconcessionaria c on c.autoid = s.checkin join vagasestacionamento v on v.autoid = c.vaga where v.codigo = 'A16V1'");
				Assert.Single(salvo.Rows);
				Assert.Equal("Pendente", salvo.Rows[0][0]);
				// The stored total keeps two decimals: 12.35.
				Assert.Equal(12.35m, Convert.ToDecimal(salvo.Rows[0][2]));
			}
			finally
			{
				tela.Close();
			}
		}

		/// <summary>The registers that the part and damage-type fields of a check-in's verification (FrmVerificacaoCheckInVeiculo) and their searches' "new" open.</summary>
		[Theory]
		[InlineData("ParteVeiculoConcessionaria", "partesveiculoconcessionaria", "Codigo=A16P1", "Descricao=Capô", "VerificacaoPadrao=true")]
		[InlineData("TipoAvariaVeiculoConcessionaria", "tiposavariaveiculoconcessionaria", "Codigo=A16T1", "Descricao=Risco", "ParteVeiculo=A16P0")]
		public void TheVerificationsPartAndDamageTypeRegistersSaveWhatIsTyped(string entidade, string tabela, params string[] digitados)
		{
			// Existing part referenced by code from the damage-type case.
			pb.ExecuteNonQuery("insert into partesveiculoconcessionaria (codigo, descricao) values ('A16P0', 'Porta')");
			// The shared helper opens the register and its search and types each "Field=value"
			// pair.
			Verificar("PelsaZa.SGE.AutoEstoque.Fronteira", "Frm" + entidade, "Sel" + entidade, tabela, digitados);
			// the flag and the part typed are saved (the check-in's default list reads both)
			Assert.Equal(1L, Convert.ToInt64(pb.ExecuteQuery("select count(*) from partesveiculoconcessionaria p left join tiposavariaveiculoconcessionaria t on t.parteveiculo = p.autoid" +
				" where p.codigo = 'A16P1' and p.verificacaopadrao or p.codigo = 'A16P0' and t.codigo = 'A16T1'").Rows[0][0]));
		}

		/// <summary>A check-in opened from menu 618: its service row's form shows the service, whose button opens the service's register on it.</summary>
		[Fact]
		public void TheServiceFieldsButtonOpensTheServicesRegister()
		{
			// Service row attached to the open check-in on the occupied spot, which the search
			// below finds by vehicle.
			pb.ExecuteNonQuery("insert into servicosexecutadosveiculo (checkin, servicoexecutado, quantidade) select c.autoid, s.autoid, 1 from checkinsveiculoconcessionaria c" +
				" join vagasestacionamento v on v.autoid = c.vaga, servicospadronizados s where v.codigo = 'A16V2' and s.codigo = 'A16S1'");
			ClientThread thread = Logado();
			thread.Session.CustomValue["EmpresaCorrente"] = "A16EMP";
			FrmCheckInVeiculoConcessionaria tela = (FrmCheckInVeiculoConcessionaria)AbrirNaBusca(thread, "PelsaZa.SGE.AutoEstoque.Fronteira", "FrmCheckInVeiculoConcessionaria", 618, "VeiculoEntrante=A16CHASSI");
			string aberto = null;
			try
			{
				tela.Show();
				((ListView)tela.Controls.Find("dgServicosExecutados", true)[0]).Items[0].Selected = true;
				// The row's form gets a delayed click on its service button and is then closed.
				// The register that opens has its code and description read before it closes.
				// Returning true marks the box as handled.
				List<string> mensagens = RegistroTeste.Responder(delegate { tela.dgServicosExecutados_Expand_Click(null, EventArgs.Empty); }, form =>
				{
					if (form is FrmServicoExecutadoVeiculo)
						form.BeginInvoke((MethodInvoker)delegate { ((Button)form.Controls.Find("btnServicoExecutado", true)[0]).PerformClick(); form.Close(); });
					else if (form.Name == "FrmServicoPadronizado")
					{
						aberto = form.Controls.Find("cpoCodigo", true)[0].Text + " " + form.Controls.Find("cpoDescricao", true)[0].Text;
						form.Close();
					}
					return form is FrmServicoExecutadoVeiculo || aberto != null;
				});
				Assert.True(mensagens.Count == 0 && aberto == "A16S1 Lavagem", string.Join(" | ", mensagens) + " " + thread.Exception.FullDescription);
			}
			finally
			{
				tela.Close();
			}
		}

		/// <summary>A check-in saved from menu 618 prints its service order (action Imprimir Ordem de Serviço) with the order's number, given
		/// at the save, its spot by code and description, its services and their total (before, number 0, the spot's key "company.code",
		/// the header only).</summary>
		[Fact]
		public void TheServiceOrderPrintListsTheServicesAndTheirTotal()
		{
			// A temporary shell script is set as MONO_HELP_VIEWER; the test relies on viewing the
			// report to start that program with the rendered HTML file's path, which the script
			// writes to visto.txt.
			string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sge-autoestoque-" + Guid.NewGuid().ToString("N"));
			System.IO.Directory.CreateDirectory(pasta);
			string visto = System.IO.Path.Combine(pasta, "visto.txt"), visor = System.IO.Path.Combine(pasta, "visor");
			System.IO.File.WriteAllText(visor, "#!/bin/sh\necho \"$1\" > \"" + visto + "\"\n");
			System.Diagnostics.Process.Start("chmod", "+x \"" + visor + "\"").WaitForExit();
			// Previous value, put back in finally.
			string antes = Environment.GetEnvironmentVariable("MONO_HELP_VIEWER");
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", visor);
			FrmCheckInVeiculoConcessionaria tela = NovoCheckIn();
			try
			{
				Assert.Empty(Responder(null, delegate
				{
					((BrabevexUserObject)tela.FormCompon.Compons["VeiculoEntrante"]).Validate("A16CHASSI");
					((BrabevexUserObject)tela.FormCompon.Compons["Vaga"]).Validate("A16EMP.A16V1");
					tela.btnBrabevexSave_Click(null, null);
				}));
				int numero = Convert.ToInt32(pb.ExecuteQuery("select c.numeroordemservico from checkinsveiculoconcessionaria c join vagasestacionamento v on v.autoid = c.vaga where v.codigo = 'A16V1'").Rows[0][0]);
				// The number given at save must be positive and the highest among all check-ins.
				Assert.True(numero > 0 && numero == Convert.ToInt32(pb.ExecuteQuery("select max(numeroordemservico) from checkinsveiculoconcessionaria").Rows[0][0]), numero.ToString());
				// Service row 2 × 12.5 = 25 plus a pickup service of 10 gives the printed total of
				// 35.
				pb.ExecuteNonQuery("insert into servicosexecutadosveiculo (checkin, servicoexecutado, quantidade, valorunitario, valortotal) select c.autoid, s.autoid, 2, 12.5, 25" +
					" from checkinsveiculoconcessionaria c join vagasestacionamento v on v.autoid = c.vaga, servicospadronizados s where v.codigo = 'A16V1' and s.codigo = 'A16S1';" +
					" update checkinsveiculoconcessionaria set ocorrenciaservicocoleta = true, valorservicocoleta = 10 where vaga in (select autoid from vagasestacionamento where codigo = 'A16V1')");
				// Triggers the form's first action through its generic handler, using a button
				// tagged with that action.
				List<string> mensagens = RegistroTeste.Responder(delegate { tela.FormCompon.GenericAction_Click(new Button { Tag = tela.FormCompon.Actions[0] }, EventArgs.Empty); }, form =>
				{
					if (!(form is PelsaZa.SGE.AutoEstoque.Relatorios.RptOrdemServicoCheckIn))
						return false;
					((PelsaZa.SGE.AutoEstoque.Relatorios.RptOrdemServicoCheckIn)form).FormCompon.Visualize_Click(null, null);
					form.DialogResult = DialogResult.Cancel;
					return true;
				});
				// The viewer runs as a separate process, so the test waits up to 50 × 100 ms = 5 s
				// for its output.
				for (int i = 0; i < 50 && !System.IO.File.Exists(visto); i++)
					System.Threading.Thread.Sleep(100);
				Assert.True(System.IO.File.Exists(visto), string.Join(" | ", mensagens));
				// The file holds the HTML path, trimmed of whitespace and quotes.
				string html = System.IO.File.ReadAllText(System.IO.File.ReadAllText(visto).Trim().Trim('"'));
				Assert.Contains("<td>" + numero + "</td>", html);
				// The spot prints as "code - description".
				Assert.Contains("<td>A16V1 - Vaga livre</td>", html);
				Assert.Contains("Lavagem", html);
				Assert.Contains(35m.ToString("N2"), html);
			}
			finally
			{
				tela.Close();
				Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", antes);
				System.IO.Directory.Delete(pasta, true);
			}
		}

		[Fact]
		public void TheMapListsNoSpotOfAnotherCompany()
		{
			((Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = "OUTRA-A16";
			// With another company current, no A16 spot may appear among the free spots.
			Assert.Empty(new ActMapaVagasEstacionamentoSv(pb).ObterVagasLivres().Tables[0].Select("Codigo like 'A16%'"));
		}
	}
}
