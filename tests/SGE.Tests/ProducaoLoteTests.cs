/*
 * Runs production lot and ticket scenarios for company T15. Client screens are opened from their
 * menus and driven by reflection, and some server operations are called directly or through a
 * boundary. Test rows carry 'T15' in a description or observation, and codes end in the instance's
 * random sufixo, which lets Dispose find and delete them all. Responder answers the modal boxes
 * that actions raise and hands Sel and Act screens to a callback. CorridasAnalisadas builds the
 * corridas, analyses and weighings from which lot averages, stock and balances are computed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;
using PelsaZa.SGE.Siderurgia.Producao.Fronteira;
using Xunit;
using static SGE.Tests.RegistroTeste;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// Production lots and tickets as a user runs them: 126 FrmLoteProducao (menu 1166) saves a lot and runs its operations; 158 FrmTicketMP (menu 198) shows a
	/// ticket with its weighing alarms; 096 SelTicketPA lists tickets on an empty Recuperar; SelLoteProducao (1167) by period; 153 (196) refuses a
	/// one-stage ticket. Needs the database of db/setup.sh.
	/// </summary>
	public class ProducaoLoteTests : IDisposable
	{
		/// <summary>
		/// Shared by the setup, direct SQL through Id, and the cleanup. Dispose releases it last.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
		private readonly string empresa;
		/// <summary>
		/// Four random digits appended to codes (A, M, E, G, T, V and lot numbers), so rows from
		/// this run do not meet codes left by another run.
		/// </summary>
		private readonly string sufixo = new Random().Next(1000, 9999).ToString();

		public ProducaoLoteTests()
		{
			empresa = "T15";
			// The company is inserted only if missing, and is kept across tests.
			pb.ExecuteNonQuery("insert into empresas (codigo) select 'T15' where not exists (select 1 from empresas where codigo = 'T15')");
		}

		public void Dispose()
		{
			// The first batch deletes rows that hang off lots, analyses, materials and tickets,
			// each before the row it refers to.
			pb.ExecuteNonQuery("delete from faixaslote where lotefaixa in (select autoid from lotesproducao where observacaolote = 'T15');" +
				"delete from pesagenscorrida where empresapesagemcorrida = 'T15'; delete from corridas where autoid in (select corridaanalise from analisesquimicas where filtroempresa = 'T15');" +
				"delete from elementosanalisadosgusa where analiseelemento in (select autoid from analisesquimicas where filtroempresa = 'T15'); delete from analisesquimicas where filtroempresa = 'T15';" +
				"delete from faixasmaterial where materialfaixalote in (select autoid from materiais where descricao = 'T15'); delete from elementosquimicos where descricao = 'T15';" +
				"delete from parametrosinternos where filtroempresa = 'T15'; delete from alarmespesagembalanca where ticketmp in (select autoid from ticketsmps where observacaoentrada = 'T15');" +
				"delete from ticketsmps where observacaoentrada = 'T15'; delete from veiculos where placa = 'T15';");
			// Lots go after their fixed ranges, and warehouses and materials after the lots. The
			// company is removed only when no lot or ticket PA still refers to it.
			pb.ExecuteNonQuery("delete from faixasfixaslote where lotefaixafixa in (select autoid from lotesproducao where observacaolote = 'T15');" +
				"delete from lotesproducao where observacaolote = 'T15'; delete from almoxarifados where descricao = 'T15'; delete from materiais where descricao = 'T15';" +
				"delete from empresas e where codigo = 'T15' and not exists (select 1 from lotesproducao where empresalote = 'T15') and not exists (select 1 from ticketspas where empresaticket = e.autoid)");
			pb.Dispose();
		}

		/// <summary>
		/// Logs in through RegistroTeste and makes empresa the current company in the client
		/// session.
		/// </summary>
		private static ClientThread Logado(string empresa)
		{
			ClientThread thread = RegistroTeste.Logado();
			thread.Session.CustomValue["EmpresaCorrente"] = empresa;
			return thread;
		}

		private static IFrmBrabevex Abrir(ClientThread thread, string ns, string classe, int menu, Action<Form> busca)
		{
			IFrmBrabevex frm = null;
			// Boxes raised during opening are answered Cancel. A Sel or Act screen goes to busca,
			// or is closed when busca is null.
			Responder(() => BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, classe), ref frm, "", menu, thread), DialogResult.Cancel, busca);
			return frm;
		}

		/// <summary>Runs action while a timer answers its modal boxes (noting their texts); a search screen is handed to busca, else closed.</summary>
		private static List<string> Responder(Action action, DialogResult answer = DialogResult.Yes, Action<Form> busca = null)
		{
			List<string> mensagens = new List<string>();
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += delegate
				{
					// Copied first, since answering closes forms during the enumeration. Only
					// visible modal forms of this thread are handled.
					foreach (Form form in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
						if (form.Modal && !form.InvokeRequired && form.Visible)
						{
							// Sel and Act screens pause the timer while busca runs, so nested
							// Responder calls inside it do not meet this timer's ticks. Without
							// busca they are closed by their own close handler.
							if (form.GetType().Name.StartsWith("Sel") || form.GetType().Name.StartsWith("Act"))
							{
								timer.Stop();
								if (busca != null)
									busca(form);
								else
									form.GetType().GetMethod("btnBrabevexClose_Click").Invoke(form, new object[] { null, EventArgs.Empty });
								timer.Start();
							}
							else
							{
								// Any other modal form is taken as a box: its text is kept, and it
								// is answered with answer, which is Yes unless given.
								mensagens.Add(Textos(form));
								form.DialogResult = answer;
							}
						}
				};
				timer.Start();
				action();
			}
			return mensagens;
		}

		/// <summary>
		/// Types text into the named box as focus, typing and leaving would, by invoking the
		/// screen's own handlers named control_GotFocus and control_Validating. A cancelled
		/// validation fails the test, naming the box and the text.
		/// </summary>
		private static void Digitar(Form frm, string control, string text)
		{
			Control field = frm.Controls.Find(control, true)[0];
			frm.GetType().GetMethod(control + "_GotFocus").Invoke(frm, new object[] { field, EventArgs.Empty });
			field.Text = text;
			CancelEventArgs e = new CancelEventArgs();
			frm.GetType().GetMethod(control + "_Validating").Invoke(frm, new object[] { field, e });
			Assert.False(e.Cancel, control + " = " + text);
		}

		/// <summary>
		/// Returns the first column of the first row as an int, so the query must return at least
		/// one row with a value.
		/// </summary>
		private int Id(string sql, params object[] args)
		{
			return Convert.ToInt32(pb.ExecuteQuery(sql, args).Rows[0][0]);
		}

		private void AlmoxarifadoEMaterial()
		{
			// Warehouse A+sufixo belongs to the company; material M+sufixo has no company. Both
			// carry 'T15' as description for Dispose.
			pb.ExecuteNonQuery("insert into almoxarifados (codigo, descricao, empresaalmoxarifado) select 'A" + sufixo + "', 'T15', autoid from empresas where codigo = @p0;" +
				"insert into materiais (codigo, descricao) values ('M" + sufixo + "', 'T15')", empresa);
		}

		/// <summary>The company's greatest numeric lot number plus one, as wide as it.</summary>
		private string ProximoNumero()
		{
			// With no numeric lot number, maior stays 0 and largura 1, so the result is "1".
			long maior = 0;
			int largura = 1;
			foreach (DataRow row in pb.ExecuteQuery("select numerolote from lotesproducao where empresalote = @p0", empresa).Rows)
			{
				long n;
				string texto = Convert.ToString(row[0]).Trim();
				// Non-numeric numbers are skipped. >= lets a later equal value set the width, so
				// "5" followed by "005" pads to 3.
				if (long.TryParse(texto, out n) && n >= maior)
				{
					maior = n;
					largura = texto.Length;
				}
			}
			// For example, "007", "12" and "A3" give maior 12 and largura 2, so the result is
			// "13". "009" alone gives "010".
			return (maior + 1).ToString().PadLeft(largura, '0');
		}

		[Fact]
		public void FrmLoteProducaoFromItsMenuSavesANewLotWithTheNextNumberOfTheCompany()
		{
			AlmoxarifadoEMaterial();
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			ClientThread thread = Logado(empresa);
			FrmLoteProducao frm = Assert.IsType<FrmLoteProducao>(Abrir(thread, "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmLoteProducao", 1166, null));
			try
			{
				frm.Show();
				// New raises exactly one box, which Responder answers Yes by default.
				List<string> mensagens = Responder(() => frm.btnBrabevexNew_Click(null, EventArgs.Empty));
				Assert.Single(mensagens);
				// Computed after New but before Save, so it is the number New should have
				// proposed.
				string numero = ProximoNumero();
				Assert.Equal(numero, frm.Controls.Find("cpoNumeroLote", true)[0].Text);
				// A new lot starts with LotePA checked.
				Assert.True(((CheckBox)frm.Controls.Find("cpoLotePA", true)[0]).Checked);
				Digitar(frm, "cpoAlmoxarifadoLote", "A" + sufixo);
				Digitar(frm, "cpoMaterialLote", "M" + sufixo);
				// The storage location box takes the same warehouse code.
				Digitar(frm, "cpoLocalArmazenagemLote", "A" + sufixo);
				Digitar(frm, "cpoPesoMaximo", "30000");
				Digitar(frm, "cpoObservacaoLote", "T15");
				// Cleared so the check below sees only errors raised by Save.
				thread.Exception.Clear();
				mensagens = Responder(() => frm.btnBrabevexSave_Click(null, EventArgs.Empty));
				// Here the exception number must be exactly 0; NovoLote also accepts negative
				// numbers.
				Assert.True(mensagens.Count == 0 && thread.Exception.Number == 0, string.Join(" | ", mensagens) + thread.Exception.FullDescription);
				DataRow lote = pb.ExecuteQuery("select * from lotesproducao where numerolote = @p0 and empresalote = @p1", numero, empresa).Rows[0];
				Assert.Equal(30000m, Convert.ToDecimal(lote["pesomaximo"]));
				Assert.Equal(true, lote["lotepa"]);
				// The lot's material key must match the material created for this run.
				Assert.Equal(Id("select autoid from materiais where codigo = @p0", "M" + sufixo), Convert.ToInt32(lote["materiallote"]));
				// the lot just saved is open (no closing date): heats may be transferred to it; the material has no chemical ranges
				Assert.False(frm.VerificaLote(Convert.ToInt32(lote["autoid"])));
				Assert.True(frm.VerificaLote(0));
				Assert.False(frm.VerificaPesagemReferencia());
			}
			finally
			{
				frm.Close();
			}
		}

		/// <summary>The element of the material's range and two corridas of company T15 weighed for the lot given (null: in no lot), 30 t and 10 t,
		/// whose latest analyses give the element 4 and 6 (an older analysis gives 9); returns the element's key.</summary>
		private int CorridasAnalisadas(object lote)
		{
			// Element E+sufixo gets a range on material M+sufixo, so a lot of that material
			// averages it.
			int elemento = Id("insert into elementosquimicos (codigo, descricao) values (@p0, 'T15') returning autoid", "E" + sufixo);
			pb.ExecuteNonQuery("insert into faixasmaterial (materialfaixalote, elementofaixalote) select autoid, @p0 from materiais where codigo = @p1", elemento, "M" + sufixo);
			// Each pair gives the element value of the corrida's latest analysis and its
			// weighing's net weight in kg: 4 with 30000, and 6 with 10000.
			foreach (int[] corrida in new int[][] { new int[] { 4, 30000 }, new int[] { 6, 10000 } })
			{
				// default values creates a corrida holding only its key.
				int id = Id("insert into corridas default values returning autoid");
				// Two analyses per corrida, one a day old and one made now. The case writes 9 into
				// the old one and the pair's value into the new one, so a result involving 9 would
				// show that an older analysis had been used.
				pb.ExecuteNonQuery("with a as (insert into analisesquimicas (filtroempresa, corridaanalise, data) values ('T15', @p0, now() - interval '1 day'), ('T15', @p0, now())" +
					" returning autoid, data) insert into elementosanalisadosgusa (analiseelemento, elemento, valor, valida) select a.autoid, @p1," +
					" case when a.data < now() - interval '1 hour' then 9 else @p2 end, true from a", id, elemento, corrida[0]);
				// The corrida key serves as both weighing number and corrida. A null lote becomes
				// DBNull, which leaves the weighing outside any lot.
				pb.ExecuteNonQuery("insert into pesagenscorrida (empresapesagemcorrida, numeropesagem, corridapesagem, lotedestino, datapesagem, pesoliquido) values ('T15', @p0, @p0, @p1, now(), @p2)",
					id, lote ?? DBNull.Value, corrida[1]);
			}
			return elemento;
		}

		/// <summary>Runs the lot screen's action button; its action screen is handed to naAcao, then closed. Returns the message boxes' texts.</summary>
		private static List<string> Acao(FrmLoteProducao frm, string botao, Action<Form> naAcao)
		{
			// The button is found as "btn" + botao and clicked. Boxes are answered OK, and the
			// action screen goes to naAcao before its close handler closes it.
			Button button = (Button)frm.Controls.Find("btn" + botao, true)[0];
			return Responder(() => button.PerformClick(), DialogResult.OK, delegate(Form acao)
			{
				naAcao(acao);
				acao.GetType().GetMethod("btnBrabevexClose_Click").Invoke(acao, new object[] { null, EventArgs.Empty });
			});
		}

		private static List<string> Concluir(Form acao)
		{
			// Invokes the action screen's finish link handler with null arguments, answering its
			// boxes OK and returning their texts.
			return Responder(() => acao.GetType().GetMethod("btnBrabevexFinish_LinkClicked").Invoke(acao, new object[] { null, null }), DialogResult.OK);
		}

		/// <summary>A new lot of material M typed and saved on the screen opened from its menu; returns its key.</summary>
		private int NovoLote(ClientThread thread, FrmLoteProducao frm)
		{
			frm.Show();
			// New's box is answered Yes by default.
			Responder(() => frm.btnBrabevexNew_Click(null, EventArgs.Empty));
			string numero = frm.Controls.Find("cpoNumeroLote", true)[0].Text;
			Digitar(frm, "cpoAlmoxarifadoLote", "A" + sufixo);
			Digitar(frm, "cpoMaterialLote", "M" + sufixo);
			Digitar(frm, "cpoLocalArmazenagemLote", "A" + sufixo);
			// 50000 here, so a later edit has a value to change.
			Digitar(frm, "cpoPesoMaximo", "50000");
			Digitar(frm, "cpoObservacaoLote", "T15");
			thread.Exception.Clear();
			List<string> mensagens = Responder(() => frm.btnBrabevexSave_Click(null, EventArgs.Empty), DialogResult.OK);
			// Save must raise no box and leave no positive exception number.
			Assert.True(mensagens.Count == 0 && thread.Exception.Number <= 0, string.Join(" | ", mensagens) + thread.Exception.FullDescription);
			// The lot is found by the number New proposed, within the company.
			return Id("select autoid from lotesproducao where numerolote = @p0 and empresalote = @p1", numero, empresa);
		}

		[Fact]
		public void SavingALotComputesItsAveragesGridFromTheLatestAnalysesOfItsCorridasWeightedByTheirWeights()
		{
			AlmoxarifadoEMaterial();
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			ClientThread thread = Logado(empresa);
			FrmLoteProducao frm = Assert.IsType<FrmLoteProducao>(Abrir(thread, "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmLoteProducao", 1166, null));
			try
			{
				int lote = NovoLote(thread, frm);
				// The lot is saved before its corridas exist, so only the edit and save below can
				// compute averages from them.
				int elemento = CorridasAnalisadas(lote);
				frm.btnBrabevexEdit_Click(null, EventArgs.Empty);
				Digitar(frm, "cpoPesoMaximo", "40000");
				// Saving the edited lot is what computes its averages.
				List<string> mensagens = Responder(() => frm.btnBrabevexSave_Click(null, EventArgs.Empty), DialogResult.OK);
				Assert.True(mensagens.Count == 0 && thread.Exception.Number <= 0, string.Join(" | ", mensagens) + thread.Exception.FullDescription);
				// The first averages row for the lot is read back straight from faixaslote.
				DataRow media = pb.ExecuteQuery("select * from faixaslote where lotefaixa = @p0", lote).Rows[0];
				Assert.Equal(elemento, Convert.ToInt32(media["elementoquimicofaixalote"]));
				// Weighted by net weight: (30000 x 4 + 10000 x 6) / 40000 = 4.5. The minimum is 4
				// and the maximum 6, and the older 9s are ignored.
				Assert.Equal(4.5m, Convert.ToDecimal(media["mediaelemento"]));
				Assert.Equal(4m, Convert.ToDecimal(media["minimolote"]));
				Assert.Equal(6m, Convert.ToDecimal(media["maximolote"]));
				// The averages grid must show that single element.
				Assert.Single(((ListView)frm.Controls.Find("dgListaMediasLote", true)[0]).Items);
			}
			finally
			{
				frm.Close();
			}
		}

		[Fact]
		public void AutorizarThenPegarPesagemMoveTheCheckedWeighingsToTheAuthorizedLot()
		{
			AlmoxarifadoEMaterial();
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			ClientThread thread = Logado(empresa);
			FrmLoteProducao frm = Assert.IsType<FrmLoteProducao>(Abrir(thread, "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmLoteProducao", 1166, null));
			try
			{
				int lote = NovoLote(thread, frm);
				// The corridas are weighed outside any lot, so PegarPesagem has free weighings to
				// take.
				CorridasAnalisadas(null);
				// BaseTransferenciaLote is deleted for every company and set to 'P' for T15, so
				// only that value is found.
				pb.ExecuteNonQuery("delete from parametrosinternos where nomeparametro = 'BaseTransferenciaLote'; insert into parametrosinternos (nomeparametro, filtroempresa, valor) values ('BaseTransferenciaLote', 'T15', 'P')");
				string resultado = "";
				// Autorizar's action screen is finished inside the callback: its own boxes go to
				// mensagens0 and its text to resultado.
				List<string> mensagens = Acao(frm, "Autorizar", acao => { mensagens0 = Concluir(acao); resultado = Textos(acao); });
				Assert.True(mensagens.Count == 0 && mensagens0.Count == 0, string.Join(" | ", mensagens) + string.Join(" | ", mensagens0));
				Assert.Contains("autorizado", resultado);
				// Authorizing must set statuslote in the table and tick the screen's box.
				Assert.True(Convert.ToBoolean(pb.ExecuteQuery("select statuslote from lotesproducao where autoid = @p0", lote).Rows[0][0]), "statuslote");
				Assert.True(((CheckBox)frm.Controls.Find("cpoStatusLote", true)[0]).Checked, "cpoStatusLote");

				mensagens = Acao(frm, "PegarPesagem", delegate(Form acao)
				{
					acao.GetType().GetMethod("btnRecuperarPesagens_Click").Invoke(acao, new object[] { null, EventArgs.Empty });
					// Only the 30000 kg weighing not yet in a lot is checked, the one whose
					// corrida's latest value is 4.
					ListView lista = (ListView)acao.Controls.Find("dgResultado", true)[0];
					foreach (ListViewItem item in lista.Items)
						item.Checked = Convert.ToInt32(((DataRow)item.Tag)["PesoLiquido"]) == 30000 && Convert.ToString(((DataRow)item.Tag)["Lote"]) == "";
					mensagens0 = Concluir(acao);
					resultado = Textos(acao);
				});
				Assert.True(mensagens.Count == 0 && mensagens0.Count == 0, string.Join(" | ", mensagens) + string.Join(" | ", mensagens0));
				// One weighing moved: 30000 kg now in the lot.
				Assert.Contains("1 pesagem(ns) transferida(s)", resultado);
				Assert.Equal(30000, Id("select sum(pesoliquido) from pesagenscorrida where lotedestino = @p0", lote));
				// The lot's average becomes 4, the value of the only corrida in it.
				Assert.Equal(4m, Convert.ToDecimal(pb.ExecuteQuery("select mediaelemento from faixaslote where lotefaixa = @p0", lote).Rows[0][0]));
			}
			finally
			{
				frm.Close();
				// The transfer base parameter is removed even when an assertion fails.
				pb.ExecuteNonQuery("delete from parametrosinternos where nomeparametro = 'BaseTransferenciaLote'");
			}
		}

		/// <summary>
		/// Boxes raised by the last Concluir run inside an action callback. It is written by the
		/// lambdas and read after Acao returns, and starts empty in each test because xUnit builds
		/// a new instance per test.
		/// </summary>
		private List<string> mensagens0 = new List<string>();

		[Fact]
		public void EstoqueListsTheCorridasWhoseWeightIsNotYetInLots()
		{
			AlmoxarifadoEMaterial();
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			ClientThread thread = Logado(empresa);
			FrmLoteProducao frm = Assert.IsType<FrmLoteProducao>(Abrir(thread, "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmLoteProducao", 1166, null));
			try
			{
				NovoLote(thread, frm);
				CorridasAnalisadas(null);
				// min picks the first corrida created, the 30000 kg one.
				int corrida = Id("select min(corridapesagem) from pesagenscorrida where empresapesagemcorrida = 'T15'");
				// A corridaslotes row with no lot and 30000 requested is linked to that corrida,
				// so its weight counts as already placed.
				pb.ExecuteNonQuery("insert into corridaslotes (corridacorridalote, lotecorridalote, quantidadesolicitada) values (@p0, null, 30000)", corrida);
				string resultado = "";
				List<string> mensagens = Acao(frm, "Estoque", acao => { mensagens0 = Concluir(acao); resultado = Textos(acao.Controls.Find("dgResultado", true)[0]); });
				// Deleted right after the action and before the assertions, so a failing assertion
				// does not leave it behind.
				pb.ExecuteNonQuery("delete from corridaslotes where corridacorridalote = @p0", corrida);
				Assert.True(mensagens.Count == 0 && mensagens0.Count == 0, string.Join(" | ", mensagens) + string.Join(" | ", mensagens0));
				// Spaces around the number and after the text keep, for example, corrida 12 from
				// matching inside 123.
				Assert.DoesNotContain(" " + corrida + " ", resultado + " ");
				Assert.Contains(" " + Id("select max(corridapesagem) from pesagenscorrida where empresapesagemcorrida = 'T15'") + " ", resultado + " ");
				// The Estoque action must leave no LISTAR_CORRIDAS entry in the client thread's
				// CustomValue.
				Assert.False(thread.CustomValue.ContainsKey("LISTAR_CORRIDAS"));
			}
			finally
			{
				frm.Close();
			}
		}

		/// <summary>039 gives 20 t of the 30 t corrida weighed into a lot to another lot: the first lot keeps 10 t of it in its Estoque (126), its
		/// averages ((10 x 4 + 10 x 6) / 20) and its balance for exit tickets (152); the 20 t stood in both lots.</summary>
		[Fact]
		public void ACorridaGivenToAnotherLotLeavesTheLotItWasWeighedIntoWithWhatIsLeft()
		{
			// Lots are inserted directly, without the screen. The second is a PA lot, and it
			// receives the transfer.
			int lote = Id("insert into lotesproducao (empresalote, numerolote, observacaolote) values ('T15', @p0, 'T15') returning autoid", "U" + sufixo);
			int outro = Id("insert into lotesproducao (empresalote, numerolote, observacaolote, lotepa) values ('T15', @p0, 'T15', true) returning autoid", "P" + sufixo);
			// 30000 kg at 4 and 10000 kg at 6 are weighed into the first lot.
			CorridasAnalisadas(lote);
			// Marks which corrida to transfer and how much: 20 of the 30000 kg corrida.
			DataTable marcadas = new DataTable("CorridasPossiveis");
			marcadas.Columns.Add("Corrida", typeof(int));
			marcadas.Columns.Add("QtdRetirar", typeof(decimal));
			marcadas.Rows.Add(Id("select corridapesagem from pesagenscorrida where lotedestino = @p0 and pesoliquido = 30000", lote), 20m);
			DataSet xml = new DataSet();
			xml.Tables.Add(marcadas);
			System.IO.StringWriter texto = new System.IO.StringWriter();
			// Written with its schema, so the column types can be read back from the session text.
			xml.WriteXml(texto, XmlWriteMode.WriteSchema);
			// The transfer reads the marked corridas from this session key, while the filter below
			// only names the receiving lot.
			pb.Thread.Session.CustomValue[PelsaZa.SGE.Siderurgia.Producao.FronteiraSv.ActTransferenciaCorridaLoteSv.CORRIDAS] = texto.ToString();
			string layout = "";
			try
			{
				DataSet filtro = BrabevexFilter.MountSet();
				BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtro), "LoteCorridaLote", outro, filtro);
				new PelsaZa.SGE.Siderurgia.Producao.FronteiraSv.ActTransferenciaCorridaLoteSv(pb).Process(filtro, null, ref layout);
				filtro = BrabevexFilter.MountSet();
				BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtro), "Lote", lote, filtro);
				// The first lot's stock: 30 - 20 = 10 left of the first corrida, plus the 10 of
				// the second corrida.
				DataTable estoque = new PelsaZa.SGE.Siderurgia.Producao.FronteiraSv.ActEstoqueCorridasSv(pb).Process(filtro, null, ref layout).Tables["Corridas"];
				Assert.Equal(new[] { 10m, 10m }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(estoque.Select(), r => Convert.ToDecimal(r["Quantidade"]))));
				// The average is now taken over what is left, giving 5 instead of 4.5.
				Assert.Equal(5m, Convert.ToDecimal(pb.ExecuteQuery("select mediaelemento from faixaslote where lotefaixa = @p0", lote).Rows[0][0]));
				string[] frmSaida = { "", "FrmSaidaProdutoAcabado", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmSaidaProdutoAcabado", "", "2120", "TicketPA" };
				// The balance is 10 + 10 = 20. Replacing the comma lets a pt-BR decimal parse
				// under the invariant culture.
				Assert.Equal(20m, decimal.Parse(Operacao(frmSaida, "ObterSaldoLotePA1098", "idLote", lote).Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture));
			}
			finally
			{
				// Only the transfer's row is deleted here; the lots and weighings go in Dispose by
				// their T15 tag.
				pb.ExecuteNonQuery("delete from corridaslotes where lotecorridalote = @p0", outro);
			}
		}

		[Fact]
		public void ALotNumberAlreadyUsedInTheCompanyIsRefused()
		{
			AlmoxarifadoEMaterial();
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			ClientThread thread = Logado(empresa);
			FrmLoteProducao frm = Assert.IsType<FrmLoteProducao>(Abrir(thread, "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmLoteProducao", 1166, null));
			try
			{
				frm.Show();
				// This time New's box is answered No.
				Responder(() => frm.btnBrabevexNew_Click(null, EventArgs.Empty), DialogResult.No);
				string numero = frm.Controls.Find("cpoNumeroLote", true)[0].Text;
				// A lot with the proposed number is inserted directly into the table, so Save
				// meets a number already taken in the company.
				pb.ExecuteNonQuery("insert into lotesproducao (empresalote, numerolote, observacaolote) values (@p0, @p1, 'T15')", empresa, numero);
				Digitar(frm, "cpoAlmoxarifadoLote", "A" + sufixo);
				Digitar(frm, "cpoMaterialLote", "M" + sufixo);
				Digitar(frm, "cpoLocalArmazenagemLote", "A" + sufixo);
				List<string> mensagens = Responder(() => frm.btnBrabevexSave_Click(null, EventArgs.Empty), DialogResult.OK);
				Assert.Contains(mensagens, m => m.Contains("Já existe um lote com este número"));
				// There must still be exactly one lot with that number.
				Assert.Equal(1, Id("select count(*) from lotesproducao where numerolote = @p0 and empresalote = @p1", numero, empresa));
			}
			finally
			{
				frm.Close();
			}
		}

		[Fact]
		public void FrmLoteProducaoRefusesAnEmptyRequiredField()
		{
			ClientThread thread = Logado(empresa);
			FrmLoteProducao frm = Assert.IsType<FrmLoteProducao>(Abrir(thread, "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmLoteProducao", 1166, null));
			try
			{
				frm.Show();
				Responder(() => frm.btnBrabevexNew_Click(null, EventArgs.Empty));
				// Save right after New leaves every required box empty.
				List<string> mensagens = Responder(() => frm.btnBrabevexSave_Click(null, EventArgs.Empty), DialogResult.OK);
				// "obrigat" matches both obrigatório and obrigatória.
				Assert.Contains(mensagens, m => m.Contains("obrigat"));
			}
			finally
			{
				frm.Close();
			}
		}

		/// <summary>A new lot's product button opens SelMaterial pinned (locked) to the default group of a lot's product (internal parameter GrupoMaterialPadraoLote).</summary>
		[Fact]
		public void TheLotsProductSearchIsPinnedToTheDefaultMaterialGroup()
		{
			// The group's structure code is G+sufixo. The parameter below stores the group's key
			// as text.
			int grupo = Id("insert into gruposmateriais (estrutura, descricao) values (@p0, 'T15') returning autoid", "G" + sufixo);
			pb.ExecuteNonQuery("delete from parametrosinternos where nomeparametro = 'GrupoMaterialPadraoLote'; insert into parametrosinternos (nomeparametro, filtroempresa, valor) values ('GrupoMaterialPadraoLote', 'T15', @p0)",
				grupo.ToString());
			ClientThread thread = Logado(empresa);
			FrmLoteProducao frm = null;
			string buscaAberta = null;
			try
			{
				frm = Assert.IsType<FrmLoteProducao>(Abrir(thread, "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmLoteProducao", 1166, null));
				frm.Show();
				Responder(() => frm.btnBrabevexNew_Click(null, EventArgs.Empty));
				// The product button opens its search. The callback notes the search's type, the
				// group box's text and whether that box is enabled, then closes it.
				Responder(() => ((Button)frm.Controls.Find("btnMaterialLote", true)[0]).PerformClick(), DialogResult.OK, delegate(Form busca)
				{
					Control cpoGrupo = busca.Controls.Find("cpoGrupo", true)[0];
					buscaAberta = busca.GetType().Name + " " + cpoGrupo.Text + " " + cpoGrupo.Enabled;
					busca.GetType().GetMethod("btnBrabevexClose_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
				});
				// Expected: SelMaterial, the group's key, and a disabled group box.
				Assert.Equal("SelMaterial " + grupo + " False", buscaAberta);
			}
			finally
			{
				frm?.Close();
				pb.ExecuteNonQuery("delete from parametrosinternos where nomeparametro = 'GrupoMaterialPadraoLote'; delete from gruposmateriais where autoid = @p0", grupo);
			}
		}

		/// <summary>Runs a screen's server operation through the boundary; its returned value as text.</summary>
		private string Operacao(string[] frm, string metodo, params object[] nomesValores)
		{
			// A session for admin in pt-BR, as in the other boundary tests.
			DataSet sessao = new DataSet();
			DataTable info = sessao.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			using (BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(sessao))
			{
				BrabevexHashTable pars = new BrabevexHashTable();
				// Arguments come as name and value pairs: ("idLote", 7) sets pars["idLote"] = 7. A
				// trailing name without a value is skipped by i + 1 < Length.
				for (int i = 0; i + 1 < nomesValores.Length; i += 2)
					pars[nomesValores[i]] = nomesValores[i + 1];
				// The method name goes in the operation descriptor's third element, and frm names
				// the screen.
				DataSet ret = boundary.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(pars, pb.Thread), new string[] { "", "0", metodo }, frm);
				// Fails if the answer carries an Exception table with rows.
				Assert.False(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0);
				return Convert.ToString(ret.Tables["BrabevexPar"].Rows[0]["RetValue"]);
			}
		}

		/// <summary>A weighbridge screen's alarm operation: TicketFoiAlarmado of its answer (false for "").</summary>
		private bool Alarmado(string[] frm, string metodo, params object[] nomesValores)
		{
			BrabevexHashTable resposta = new BrabevexHashTable();
			string texto = Operacao(frm, metodo, nomesValores);
			// An empty answer leaves the table empty, so the result is false.
			if (texto.Length > 0)
				resposta.LoadString(texto);
			return resposta.ContainsKey("TicketFoiAlarmado") && Convert.ToBoolean(resposta["TicketFoiAlarmado"]);
		}

		[Fact]
		public void TheLotBalanceAnExitTicketIsCheckedAgainstIsWhatItsCorridasBroughtLessWhatItShipped()
		{
			// The lot receives the two weighings, 30000 + 10000 = 40000 kg.
			int lote = Id("insert into lotesproducao (empresalote, numerolote, observacaolote) values ('T15', @p0, 'T15') returning autoid", "S" + sufixo);
			CorridasAnalisadas(lote);
			// A ticket on the lot with 25000 kg net.
			int idTicket = Id("insert into ticketspas (numero, lote, pesoliquido) values (@p0, @p1, 25000) returning autoid", new Random().Next(100000, 999999999), lote);
			try
			{
				string[] frmSaida = { "", "FrmSaidaProdutoAcabado", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmSaidaProdutoAcabado", "", "2120", "TicketPA" };
				// 40000 - 25000 = 15000 kg, returned as 15.
				Assert.Equal(15m, decimal.Parse(Operacao(frmSaida, "ObterSaldoLotePA1098", "idLote", lote).Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture));
				// Called with no parameters, this operation must answer "False".
				Assert.Equal("False", Operacao(frmSaida, "NotaFiscalxTicket1879"));
				int tipo = Id("insert into tiposconjuntoveiculo (codigo, descricao, pesagemduasetapas) values (@p0, 'T15', true) returning autoid", "T" + sufixo);
				// The vehicle type's data come back as serialized table text. The type row is
				// deleted before that text is parsed.
				string dados = Operacao(frmSaida, "ObterDadosTipoVeiculo2405", "idTipoVeiculo", tipo);
				pb.ExecuteNonQuery("delete from tiposconjuntoveiculo where autoid = @p0", tipo);
				BrabevexHashTable tipoDados = new BrabevexHashTable();
				tipoDados.LoadString(dados);
				Assert.True(Convert.ToBoolean(tipoDados["PesagemDuasEtapas"]));
			}
			finally
			{
				pb.ExecuteNonQuery("delete from ticketspas where autoid = @p0", idTicket);
			}
		}

		[Fact]
		public void TheChemicalBulletinOfAnExitTicketStartsWithTheAveragesOfItsLot()
		{
			int lote = Id("insert into lotesproducao (empresalote, numerolote, observacaolote) values ('T15', @p0, 'T15') returning autoid", "B" + sufixo);
			CorridasAnalisadas(lote);
			// The averages are computed straight through the server helper, without the lot
			// screen.
			PelsaZa.SGE.Siderurgia.Producao.FronteiraSv.FrmLoteProducaoSv.CalcularMedias(pb, lote);
			int idTicket = Id("insert into ticketspas (numero, lote) values (@p0, @p1) returning autoid", new Random().Next(100000, 999999999), lote);
			try
			{
				DataSet sessao = new DataSet();
				DataTable info = sessao.Tables.Add("SessionInfo");
				foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
					info.Columns.Add(col);
				info.Rows.Add("t", "admin", "admin", "pt-BR", "");
				using (BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(sessao))
				{
					BrabevexHashTable pars = new BrabevexHashTable();
					pars["idTicketPA"] = idTicket;
					// The ticket's elements are asked for as the bulletin screen would ask for
					// them, with its descriptor.
					DataSet ret = boundary.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(pars, pb.Thread), new string[] { "", "0", "ObterElementos1937" },
						new string[] { "", "FrmBoletimAnaliseQuimica", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmBoletimAnaliseQuimica", "", "3540", "TicketPA" });
					Assert.False(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0);
					// The returned XML is loaded into the typed ElementoAnalisadoTicketPADataSet,
					// and its first row is taken.
					DataRow elemento = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(typeof(PelsaZa.SGE.Siderurgia.DefinicoesGn.ElementoAnalisadoTicketPADataSet),
						Convert.ToString(ret.Tables["BrabevexPar"].Rows[0]["RetValue"]), true).Tables[0].Rows[0];
					// The element's key comes back as text.
					Assert.Equal(Id("select autoid from elementosquimicos where codigo = @p0", "E" + sufixo).ToString(), elemento["ElementoQuimicoAnalisado"]);
					// The same weighted average, 4.5, and maximum, 6, as in the lot averages test.
					Assert.Equal(4.5m, Convert.ToDecimal(elemento["MediaLote"]));
					Assert.Equal(6m, Convert.ToDecimal(elemento["MaximoLote"]));
				}
			}
			finally
			{
				pb.ExecuteNonQuery("delete from ticketspas where autoid = @p0", idTicket);
			}
		}

		[Fact]
		public void AnExitTicketWeighsNoAlarmWithoutToleranceAndATareAlarmBeyondIt()
		{
			int numero = new Random().Next(100000, 999999999);
			pb.ExecuteNonQuery("insert into veiculos (placa, tara) values ('T15', 15000)");
			// The vehicle's tare is 15000 and the ticket's tare 16000.
			int idTicket = Id("insert into ticketspas (numero, veiculo, tara, pesoliquido) select @p0, autoid, 16000, 30000 from veiculos where placa = 'T15' returning autoid", numero);
			string[] frmSaida = { "", "FrmSaidaProdutoAcabado", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmSaidaProdutoAcabado", "", "2120", "TicketPA" };
			try
			{
				// With no ToleranciaAlarmeTara parameter, no alarm is raised.
				Assert.False(Alarmado(frmSaida, "VerificarAlarmePesagem3519", "idTicket", idTicket, "observacao", ""));
				pb.ExecuteNonQuery("insert into parametrosinternos (nomeparametro, filtroempresa, valor) values ('ToleranciaAlarmeTara', 'T15', '0.05')");
				// (16000 - 15000) / 15000 = 0.0667, above the 0.05 tolerance, so the alarm is
				// raised.
				Assert.True(Alarmado(frmSaida, "VerificarAlarmePesagem3519", "idTicket", idTicket, "observacao", ""));
				DataRow alarme = pb.ExecuteQuery("select * from alarmespesagembalanca where ticketpa = @p0", idTicket).Rows[0];
				// Motivo T and the variation rounded to four places.
				Assert.Equal("T", alarme["motivo"]);
				Assert.Equal(0.0667m, Convert.ToDecimal(alarme["variacao"]));
				// The ticket itself must be marked as alarmed.
				Assert.Equal(true, pb.ExecuteQuery("select alarmado from ticketspas where autoid = @p0", idTicket).Rows[0][0]);
			}
			finally
			{
				pb.ExecuteNonQuery("delete from alarmespesagembalanca where ticketpa = @p0; delete from ticketspas where autoid = @p0", idTicket);
			}
		}

		[Fact]
		public void AWeighingOutOfTheSupplierWeightToleranceRaisesAnAlarmThatFrmTicketMPShows()
		{
			int numero = new Random().Next(100000, 999999999);
			int idTicket;
			// A separate broker for the entity objects, disposed before the checks.
			using (BrabevexPersistenceBroker broker = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				PelsaZa.SGE.Entidade.Veiculo v = new PelsaZa.SGE.Entidade.Veiculo(broker);
				v.CreateNew();
				v.Placa = "T15";
				v.Tara = 15000;
				v.Update(true);
				TicketMP t = new TicketMP(broker);
				t.CreateNew();
				t.Numero = numero;
				t.DataEntrada = DateTime.Today;
				t.ObservacaoEntrada = "T15";
				// The ticket refers to the vehicle saved just above.
				t.Veiculo = v;
				t.PesoBruto = 43000;
				t.Tara = 15000;
				t.PesoLiquido = 28000;
				// Net weight 28000 against the supplier's 30000.
				t.PesoLiquidoFornecedor = 30000;
				t.Update(true);
				idTicket = t.AutoId;
				// The company is set by SQL once the ticket is saved.
				broker.ExecuteNonQuery("update ticketsmps set empresaticket = (select autoid from empresas where codigo = @p0) where autoid = @p1", empresa, idTicket);
			}
			pb.ExecuteNonQuery("insert into parametrosinternos (nomeparametro, filtroempresa, valor) values ('ToleranciaAlarmePesoFornecedor', 'T15', '0.02')");
			string[] frmSaida = { "", "FrmSaidaMateriaPrima", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmSaidaMateriaPrima", "", "2107", "TicketMP" };
			// (30000 - 28000) / 30000 = 0.0667, above the 0.02 tolerance, so the check reports an
			// alarm.
			Assert.True(Alarmado(frmSaida, "VerificarAlarmePesagem3462", "idTicket", idTicket, "observacaoAlarme", ""));
			// A second call brings an observation. The third, with an empty observation, must
			// report no alarm, while the ticket keeps alarmado and the observation.
			Alarmado(frmSaida, "VerificarAlarmePesagem3462", "idTicket", idTicket, "observacaoAlarme", "Nota conferida");
			Assert.False(Alarmado(frmSaida, "VerificarAlarmePesagem3462", "idTicket", idTicket, "observacaoAlarme", ""));
			DataRow ticket = pb.ExecuteQuery("select alarmado, observacaoalarme from ticketsmps where autoid = @p0", idTicket).Rows[0];
			Assert.Equal(true, ticket["alarmado"]);
			Assert.Equal("Nota conferida", ticket["observacaoalarme"]);
			DataRow alarme = pb.ExecuteQuery("select * from alarmespesagembalanca where ticketmp = @p0", idTicket).Rows[0];
			Assert.Equal("F", alarme["motivo"]);
			Assert.Equal(0.0667m, Convert.ToDecimal(alarme["variacao"]));
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			ClientThread thread = Logado(empresa);
			List<string> caixas = new List<string>();
			// Here the search's number box uses handlers named cpo_GotFocus and cpo_Validating.
			IFrmBrabevex aberto = Abrir(thread, "PelsaZa.SGE.Siderurgia.Fronteira", "FrmTicketMP", 198, delegate(Form sel)
			{
				Control campo = sel.Controls.Find("cpoNumero", true)[0];
				sel.GetType().GetMethod("cpo_GotFocus").Invoke(sel, new object[] { campo, EventArgs.Empty });
				campo.Text = numero.ToString();
				sel.GetType().GetMethod("cpo_Validating").Invoke(sel, new object[] { campo, new CancelEventArgs() });
				caixas.AddRange(Responder(() => ((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick(), DialogResult.OK));
				// If Recover left the search visible, the first row is selected explicitly.
				if (sel.Visible)
				{
					ListView lista = (ListView)sel.Controls.Find("dgBrabevexObjs", true)[0];
					lista.Items[0].Selected = true;
					caixas.AddRange(Responder(() => sel.GetType().GetMethod("dgBrabevexObjs_Select_Click").Invoke(sel, new object[] { null, EventArgs.Empty }), DialogResult.OK));
				}
			});
			Form frm = Assert.IsAssignableFrom<Form>(aberto);
			try
			{
				// No box and no positive exception number while the ticket opened.
				Assert.True(caixas.Count == 0 && thread.Exception.Number <= 0, string.Join(" | ", caixas) + " " + thread.Exception.FullDescription);
				ListView alarmes = (ListView)frm.Controls.Find("dgGridAlarmes", true)[0];
				Assert.Single(alarmes.Items);
				// Dots are stripped, so a pt-BR grouped weight such as 30.000 matches 30000.
				Assert.Contains("30000", Textos(alarmes).Replace(".", ""));
				Assert.Contains("Peso do fornecedor", Textos(alarmes));
			}
			finally
			{
				frm.Close();
			}
		}

		[Fact]
		public void SelTicketPARecoveredWithNothingTypedListsTheTicketsOfTheCompany()
		{
			int numero = new Random().Next(100000, 999999999);
			// The VALUES list yields numero and numero + 1: two tickets for the company, with the
			// current exit time.
			pb.ExecuteNonQuery("insert into ticketspas (numero, empresaticket, datasaida) select v, autoid, now() from empresas, (values (@p0), (@p0 + 1)) t(v) where codigo = @p1",
				numero, empresa);
			ClientThread thread = Logado(empresa);
			IFrmBrabevex opened = null;
			// The search screen is opened on its own, with no menu number, and its opening boxes
			// are answered OK.
			Responder(() => BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "FrmTicketPA", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTicketPA", "", "frm:2123", "Ticket PA"), ref opened, "", 0, thread), DialogResult.OK);
			Form sel = Assert.IsAssignableFrom<Form>(opened);
			try
			{
				sel.Show();
				// Cleared so that only errors raised by Recover count.
				thread.Exception.Clear();
				// Recover runs with nothing typed.
				List<string> caixas = Responder(() => ((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick(), DialogResult.Cancel);
				Assert.True(caixas.Count == 0 && thread.Exception.Number <= 0, string.Join(" | ", caixas) + " " + thread.Exception.FullDescription);
				Assert.Contains(numero.ToString(), Textos(sel.Controls.Find("dgBrabevexObjs", true)[0]));
			}
			finally
			{
				sel.Close();
				// Both ticket numbers are deleted.
				pb.ExecuteNonQuery("delete from ticketspas where numero in (@p0, @p0 + 1)", numero);
			}
		}

		/// <summary>The cells SelLoteProducao (menu 1167) lists for the boxes typed; a single match opens on FrmLoteProducao (its number is listed).</summary>
		private static List<string> LotesDoPeriodo(string codigo, params string[] digitados)
		{
			ClientThread thread = Logado(codigo);
			IFrmBrabevex opened = null;
			// The search is opened from its menu for the given company.
			RegistroTeste.Responder(() => BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelLoteProducao"), ref opened, "", 1167, thread));
			Form sel = (Form)opened;
			List<string> lotes = new List<string>();
			try
			{
				sel.Show();
				foreach (string digitado in digitados)
					RegistroTeste.Digitar(sel, digitado);
				// Only a FrmLoteProducao is handled: its number is added and it is closed. Every
				// other form returns false.
				List<string> mensagens = RegistroTeste.Responder(() => ((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick(), lote =>
				{
					if (!(lote is FrmLoteProducao))
						return false;
					lotes.Add(lote.Controls.Find("cpoNumeroLote", true)[0].Text);
					lote.GetType().GetMethod("btnBrabevexClose_Click").Invoke(lote, new object[] { null, EventArgs.Empty });
					return true;
				});
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				// Every cell of every listed row is collected, so callers keep only the cells
				// ending in their sufixo.
				foreach (ListViewItem item in ((ListView)sel.Controls.Find("dgBrabevexObjs", true)[0]).Items)
					foreach (ListViewItem.ListViewSubItem celula in item.SubItems)
						lotes.Add(celula.Text);
			}
			finally
			{
				// The search is disposed even when an assertion fails.
				sel.Dispose();
			}
			return lotes;
		}

		/// <summary>126's search bounds the opening date by its period boxes (from the first day, to the end of the last): the server took the
		/// boxes for fields of the lot ([BrabevexSv,46] LoteProducao.DataAberturaInicial).</summary>
		[Fact]
		public void SelLoteProducaoListsTheLotsOpenedInThePeriodTyped()
		{
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			// The lots go to the first company that has a code, which need not be T15. Their 'T15'
			// observation is what Dispose deletes them by.
			pb.ExecuteNonQuery("insert into empresas (codigo) select 'T15' where not exists (select 1 from empresas where codigo is not null)");
			string codigo = Convert.ToString(pb.ExecuteQuery("select codigo from empresas where codigo is not null order by autoid limit 1").Rows[0][0]);
			// P1 opens two months before P2, and P3 opens the day after P2, at 15:00.
			pb.ExecuteNonQuery("insert into lotesproducao (empresalote, numerolote, dataabertura, observacaolote) values (@p0, 'P1" + sufixo + "', '2091-01-10', 'T15'), " +
				"(@p0, 'P2" + sufixo + "', '2091-03-10', 'T15'), (@p0, 'P3" + sufixo + "', '2091-03-11 15:00', 'T15')", codigo);
			// From P2's day onward gives P2 and P3. Up to P2's day gives P1 and P2, because P3's
			// day lies after the end of the typed day.
			Assert.Equal(new[] { "P2" + sufixo, "P3" + sufixo }, LotesDoPeriodo(codigo, "DataAberturaInicial=10/03/2091").FindAll(l => l.EndsWith(sufixo)).ToArray());
			Assert.Equal(new[] { "P1" + sufixo, "P2" + sufixo }, LotesDoPeriodo(codigo, "DataAberturaFinal=10/03/2091").FindAll(l => l.EndsWith(sufixo)).ToArray());
		}

		/// <summary>126's search with both bounds of a period typed lists the lots between them: the two boxes share their column (DataAbertura,
		/// DataFechamento) and only the one typed last reached the server.</summary>
		[Fact]
		public void SelLoteProducaoListsTheLotsBetweenBothBoundsTyped()
		{
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			pb.ExecuteNonQuery("insert into empresas (codigo) select 'T15' where not exists (select 1 from empresas where codigo is not null)");
			string codigo = Convert.ToString(pb.ExecuteQuery("select codigo from empresas where codigo is not null order by autoid limit 1").Rows[0][0]);
			// B2 opens on a day and B3 the next day at 15:00. By closing date, B1 closes before
			// the closing range typed below and B4 after it.
			pb.ExecuteNonQuery("insert into lotesproducao (empresalote, numerolote, dataabertura, datafechamento, observacaolote) values (@p0, 'B1" + sufixo + "', '2092-01-10', '2092-01-20', 'T15'), " +
				"(@p0, 'B2" + sufixo + "', '2092-03-10', '2092-04-02', 'T15'), (@p0, 'B3" + sufixo + "', '2092-03-11 15:00', '2092-05-01', 'T15'), (@p0, 'B4" + sufixo + "', '2092-06-01', '2092-07-01', 'T15')", codigo);
			// A two-day opening range keeps B3, since the end runs to the end of its day.
			Assert.Equal(new[] { "B2" + sufixo, "B3" + sufixo }, LotesDoPeriodo(codigo, "DataAberturaInicial=10/03/2092", "DataAberturaFinal=11/03/2092").FindAll(l => l.EndsWith(sufixo)).ToArray());
			// The closing bounds are typed final first, and must still give B2 and B3.
			Assert.Equal(new[] { "B2" + sufixo, "B3" + sufixo }, LotesDoPeriodo(codigo, "DataFechamentoFinal=01/05/2092", "DataFechamentoInicial=01/02/2092").FindAll(l => l.EndsWith(sufixo)).ToArray());
		}

		/// <summary>153 from its menu (196) on a ticket whose vehicle type weighs in one stage: Alterar refuses by its own rule and the ticket stays shown.</summary>
		[Fact]
		public void FrmSaidaProdutoAcabadoBitremRefusesToReopenAOneStageTicket()
		{
			int numero = new Random().Next(100000, 999999999);
			// The vehicle type weighs in one stage (pesagemduasetapas false). The ticket goes to
			// the first company with a code.
			pb.ExecuteNonQuery("insert into empresas (codigo) select 'T15' where not exists (select 1 from empresas where codigo is not null);" +
				"insert into tiposconjuntoveiculo (codigo, descricao, pesagemduasetapas) values (@p1, 'T15', false);" +
				"insert into ticketspas (numero, empresaticket, dataentrada, tipoconjuntoveiculo) select @p0, min(autoid), current_date, (select autoid from tiposconjuntoveiculo where codigo = @p1) " +
				"from empresas where codigo is not null", numero, "V" + sufixo);
			ClientThread thread = RegistroTeste.Logado();
			// The screen is opened from its menu on the ticket found by its number.
			Form tela = RegistroTeste.AbrirNaBusca(thread, "PelsaZa.SGE.Siderurgia.Fronteira", "FrmSaidaProdutoAcabadoBitrem", 196, "Numero=" + numero);
			try
			{
				tela.Show();
				List<string> mensagens = RegistroTeste.Responder(() => tela.GetType().GetMethod("btnBrabevexEdit_Click").Invoke(tela, new object[] { null, EventArgs.Empty }));
				// Exactly one box, holding the refusal.
				Assert.Contains("não necessita da pessagem em duas etapas", Assert.Single(mensagens));
				Assert.Equal(numero.ToString(), tela.Controls.Find("cpoNumero", true)[0].Text);
				// The ticket stays shown and Save stays disabled, so the screen did not enter
				// editing.
				Assert.False(tela.Controls.Find("btnBrabevexSave", true)[0].Enabled);
			}
			finally
			{
				tela.Dispose();
				// The ticket is deleted before the vehicle type it refers to.
				pb.ExecuteNonQuery("delete from ticketspas where numero = @p0; delete from tiposconjuntoveiculo where codigo = @p1", numero, "V" + sufixo);
			}
		}
	}
}
