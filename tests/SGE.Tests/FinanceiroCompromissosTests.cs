/*
 * Tests the payables commitments reports and the receivables and search screens in two ways: by
 * driving the real WinForms screens in-process and by calling their server classes directly. The
 * constructor runs Limpar and then seeds company F6A through SQL, and Dispose runs Limpar again
 * and removes the temporary viewer folder. Screens are opened the way the menu opens them, through
 * BrabevexMenuThread.PrepareForm with a logged-in client thread. While a modal action runs, a
 * WinForms Timer ticking every 200 ms drives the dialog it opens and cancels any other modal box,
 * recording its text as a failure. A report's output is captured by pointing MONO_HELP_VIEWER at a
 * shell script that writes down the path the report is opened with. The unqualified Logado,
 * Responder and ResponderFechandoBusca are RegistroTeste's, brought in by the using static.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Reflection;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Aplicacao;
using PelsaZa.SGE.Financeiro.ContasPagar.ControleCl;
using PelsaZa.SGE.Financeiro.ContasPagar.Fronteira;
using PelsaZa.SGE.Financeiro.ContasPagar.FronteiraSv;
using PelsaZa.SGE.Financeiro.ContasPagar.Relatorio;
using PelsaZa.SGE.Financeiro.ContasPagar.RelatorioSv;
using Xunit;
using ClientApp = Brabevex.Client.Context.BrabevexApplicationContext;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;
using ServerSession = Brabevex.Server.Context.BrabevexSessionContext;
using ServerThread = Brabevex.Server.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// Payables commitments reports 181 RptAgendaPagamentos and 185 RptCompromissosPorCredor with their commitments grid
	/// (ControleGridCompromissos) and its selection ActAcaoSelecaoDocumento. Company F6A, creditor 6060 and documents F6A-* are the
	/// test's own rows: F6A-1 (1000, forecast 10/05/2024, 400 paid, split 60/40 over centres F6A.1/F6A.2), F6A-2 (500, 20/05, paid),
	/// F6A-3 (300, 01/06, nothing paid).
	/// </summary>
	public class FinanceiroCompromissosTests : IDisposable
	{
		/// <summary>
		/// Broker bound to a server session of user admin, built without a boundary broker; the
		/// server-class tests use it directly.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// A temporary folder unique to each test instance, for the fake viewer; Dispose deletes
		/// it.
		/// </summary>
		private readonly string tools = Path.Combine(Path.GetTempPath(), "sge-compromissos-tests-" + Guid.NewGuid().ToString("N"));

		public FinanceiroCompromissosTests()
		{
			// A server session made by hand, with admin as its user, so the persistence broker can
			// run outside a client login.
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			// Clears leftovers before seeding, since the inserts below would otherwise duplicate
			// rows from a run that never reached Dispose.
			Limpar();
			// Each document's commitment takes its emission date as both due and forecast date,
			// with situation 'PD'. Payments are 400 on F6A-1 and 500 on F6A-2. F6A-1 is
			// apportioned 600 to centre F6A.1 with account F6A.9 and 400 to centre F6A.2 with no
			// account, because the CASE yields null.
			pb.ExecuteNonQuery("insert into empresas (codigo) values ('F6A'); insert into pessoas (nome, razaosocial, tipo) values ('F6A Fornecedor', 'F6A Fornecedor Ltda', 'J');" +
				"insert into credores (codigo, pessoacredor, empresacredor) select 6060, autoid, 'F6A' from pessoas where nome = 'F6A Fornecedor';" +
				"insert into tiposdocumentos (codigo, descricao, adiantamentotipodocumento) values ('F6N', 'F6A nota', false);" +
				"insert into documentos (credordocumento, tipodocdocumento, numerodocumento, dataemissao, datarecebimentodocto, valordocumento, total, filtroempresa, cancelado) " +
				"select c.autoid, t.autoid, v.n, v.d, v.d, v.v, v.v, 'F6A', false from credores c, tiposdocumentos t, (values ('F6A-1', '2024-05-10'::timestamp, 1000.00), " +
				"('F6A-2', '2024-05-20'::timestamp, 500.00), ('F6A-3', '2024-06-01'::timestamp, 300.00)) v(n, d, v) where c.codigo = 6060 and t.codigo = 'F6N';" +
				"insert into compromissos (documentocompromisso, parcela, valor, totalpagar, datavencimento, dataprevisao, situacaocompromissocompromisso) " +
				"select autoid, 1, valordocumento, valordocumento, dataemissao, dataemissao, 'PD' from documentos where numerodocumento like 'F6A-%';" +
				"insert into pagamentos (compromissopagamento, data, valorapagar, valororiginal, filtroempresa, numero) select c.autoid, '2024-05-10', v.v, v.v, 'F6A', 1 " +
				"from compromissos c join documentos d on d.autoid = c.documentocompromisso, (values ('F6A-1', 400.00), ('F6A-2', 500.00)) v(n, v) where d.numerodocumento = v.n;" +
				"insert into centrosresultados (estrutura, descricao) values ('F6A.1', 'F6A Centro 1'), ('F6A.2', 'F6A Centro 2');" +
				"insert into contasdeapuracao (estrutura, descricao) values ('F6A.9', 'F6A Conta');" +
				"insert into prelancscpapuracao (documentoapuracao, centroapuracao, contaapuracao, valor, filtroempresa) select d.autoid, cr.autoid, " +
				"case when cr.estrutura = 'F6A.1' then ca.autoid end, case when cr.estrutura = 'F6A.1' then 600 else 400 end, 'F6A' from documentos d, " +
				"centrosresultados cr, contasdeapuracao ca where d.numerodocumento = 'F6A-1' and cr.estrutura like 'F6A.%' and ca.estrutura = 'F6A.9'");
			// another creditor's pending commitment (F6A-9, 50): the selection by creditor leaves it out
			pb.ExecuteNonQuery("insert into pessoas (nome, tipo) values ('F6A Outro', 'J'); insert into credores (codigo, pessoacredor, empresacredor) " +
				"select 6061, autoid, 'F6A' from pessoas where nome = 'F6A Outro'; insert into documentos (credordocumento, tipodocdocumento, numerodocumento, " +
				"dataemissao, valordocumento, filtroempresa, cancelado) select c.autoid, t.autoid, 'F6A-9', '2024-05-15', 50, 'F6A', false from credores c, " +
				"tiposdocumentos t where c.codigo = 6061 and t.codigo = 'F6N'; insert into compromissos (documentocompromisso, parcela, valor, totalpagar, " +
				"dataprevisao) select autoid, 1, 50, 50, dataemissao from documentos where numerodocumento = 'F6A-9'");
			// receivables for the batch selection: F6A-R1 (open, due 10/07), F6A-R2 (received), F6A-R3 (in a batch), F6A-R4 (open, due 10/08)
			pb.ExecuteNonQuery("insert into pessoas (nome, tipo) values ('F6A Cliente', 'J'); insert into clientes (codigocliente, pessoacliente, empresacliente) " +
				"select 6060, autoid, 'F6A' from pessoas where nome = 'F6A Cliente'; insert into borderosremessas (numerobordero, filtroempresa) values ('F6A-B', 'F6A');" +
				"insert into documentosreceber (clientedocumento, tipodocumentodocumento, numerodocumento, valordocumentoreceber, totalareceber, totalrecebido, " +
				"empresadocumento, dataemissao, datavencimentodocumento, filtrobordero) select c.autoid, t.autoid, v.n, 100, 100, v.r, 'F6A', '2024-07-01', v.d, " +
				"case when v.b then (select autoid from borderosremessas where numerobordero = 'F6A-B') end from clientes c, tiposdocumentos t, " +
				"(values ('F6A-R1', 0, '2024-07-10'::timestamp, false), ('F6A-R2', 100, '2024-07-10'::timestamp, false), ('F6A-R3', 0, '2024-07-10'::timestamp, true), " +
				"('F6A-R4', 0, '2024-08-10'::timestamp, false)) v(n, r, d, b) where c.codigocliente = 6060 and t.codigo = 'F6N'");
			((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = "F6A";
		}

		/// <summary>
		/// Deletes children before parents: receivables, batches and customers first, then
		/// apportionments, payments, commitments, documents, creditors, persons, the document type
		/// and the company. Customer 6062 and 'F6A Cliente 2' come from the customer-search test.
		/// </summary>
		private void Limpar()
		{
			pb.ExecuteNonQuery("delete from documentosreceber where empresadocumento = 'F6A'; delete from borderosremessas where filtroempresa = 'F6A';" +
				"delete from clientes where codigocliente in (6060, 6062); delete from pessoas where nome in ('F6A Cliente', 'F6A Cliente 2')");
			pb.ExecuteNonQuery("delete from prelancscpapuracao where filtroempresa = 'F6A'; delete from centrosresultados where estrutura like 'F6A.%';" +
				"delete from contasdeapuracao where estrutura like 'F6A.%'; delete from pagamentos where filtroempresa = 'F6A';" +
				"delete from compromissos where documentocompromisso in (select autoid from documentos where numerodocumento like 'F6A-%');" +
				"delete from documentos where numerodocumento like 'F6A-%'; delete from credores where codigo in (6060, 6061);" +
				"delete from pessoas where nome in ('F6A Fornecedor', 'F6A Outro'); delete from tiposdocumentos where codigo = 'F6N'; delete from empresas where codigo = 'F6A'");
		}

		public void Dispose()
		{
			Limpar();
			pb.Dispose();
			if (Directory.Exists(tools))
				Directory.Delete(tools, true);
		}

		/// <summary>
		/// Returns the commitment autoid of each document number, in the order given; each seeded
		/// document has one commitment, and Rows[0] throws when the number has none.
		/// </summary>
		private List<int> Ids(params string[] documentos)
		{
			List<int> ids = new List<int>();
			foreach (string documento in documentos)
				ids.Add(Convert.ToInt32(pb.ExecuteQuery("select c.autoid from compromissos c join documentos d on d.autoid = c.documentocompromisso where d.numerodocumento = @p0",
					documento).Rows[0][0]));
			return ids;
		}

		/// <summary>
		/// Values are turned into text with the invariant culture, so a decimal reads "600.00"
		/// whatever the thread culture.
		/// </summary>
		private static List<string> Coluna(DataTable tabela, string coluna)
		{
			List<string> valores = new List<string>();
			foreach (DataRow linha in tabela.Rows)
				valores.Add(Convert.ToString(linha[coluna], System.Globalization.CultureInfo.InvariantCulture));
			return valores;
		}

		// ---- the reports as a user runs them: menu, commitments chosen in the selection, Visualize ----

		private T Abrir<T>(int menu, out ClientThread thread, string ns = "PelsaZa.SGE.Financeiro.ContasPagar.Relatorio") where T : class
		{
			ClientApp app = new ClientApp();
			// Copies the server's export path into the client app; Visualizar checks that the
			// opened report starts with this same path.
			app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
			thread = new ClientThread(new ClientSession(app));
			thread.Presentation.LoadStaticSkin(new FrmPrincipal());
			// The presentation must load the application's info before the login below.
			Assert.NotNull(thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
			thread.OpenSession("admin", "admin", "");
			thread.Session.CustomValue["EmpresaCorrente"] = "F6A";
			IFrmBrabevex frm = null;
			// Opens the screen as menu entry "menu" does; frm stays null, or of another type, when
			// opening fails.
			BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, typeof(T).Name), ref frm, "", menu, thread);
			// On failure, the message shows the package, number and text of the thread's
			// exception.
			Assert.True(frm is T, "[" + thread.Exception.Package + "," + thread.Exception.Number + "] " + thread.Exception.FullDescription);
			return frm as T;
		}

		/// <summary>
		/// Runs the action while a timer drives the selection screen it opens (creditor 6060 typed, Pesquisar, all marked, Selecionar)
		/// and cancels any other modal box; returns the commitments the selection listed and the boxes' titles.
		/// </summary>
		private List<string> Selecionar(Action acao, List<string> mensagens)
		{
			// Holds the document column of each listed commitment; it stays empty until the
			// selection has been driven once.
			List<string> listados = new List<string>();
			// A System.Windows.Forms timer fires on the UI thread, and acao's modal window pumps
			// messages, so the Tick runs while acao is still blocked in that window.
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += delegate
				{
					// The open forms are copied first, because cancelling a box changes
					// Application.OpenForms during the loop.
					foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
					{
						ActAcaoSelecaoDocumento selecao = form as ActAcaoSelecaoDocumento;
						// The Count guard drives the selection once only; if its search lists
						// nothing, listados stays empty and the next tick drives it again.
						if (selecao != null && selecao.Visible && listados.Count == 0)
						{
							TextBox credor = (TextBox)selecao.Controls.Find("cpoCredor", true)[0];
							// The creditor is typed as company code and creditor code, "F6A.6060";
							// the Validating call resolves it before Pesquisar.
							credor.Text = "F6A.6060";
							selecao.cpoCredor_Validating(credor, new System.ComponentModel.CancelEventArgs());
							selecao.btnPesquisar_Click(null, null);
							ListView lista = (ListView)selecao.Controls.Find("dgCompromissos", true)[0];
							foreach (ListViewItem item in lista.Items)
							{
								// Sub-item 3 holds the document column, for example "F6N F6A-1".
								listados.Add(item.SubItems[3].Text);
								item.Checked = true;
							}
							selecao.btnBrabevexFinish_LinkClicked(null, null);
						}
						else if (form.Modal && !(form is ActAcaoSelecaoDocumento))
						{
							mensagens.Add(form.Text + ": " + Textos(form));
							form.DialogResult = DialogResult.Cancel;
						}
					}
				};
				timer.Start();
				// Runs synchronously; the timer is disposed as soon as acao returns.
				acao();
			}
			return listados;
		}

		/// <summary>
		/// ListViewSubItemCollection is only non-generically enumerable, so this iterator gives it
		/// the IEnumerable&lt;T&gt; that List&lt;T&gt;'s constructor needs.
		/// </summary>
		private static IEnumerable<ListViewItem.ListViewSubItem> SubItens(ListViewItem item)
		{
			foreach (ListViewItem.ListViewSubItem sub in item.SubItems)
				yield return sub;
		}

		/// <summary>
		/// Joins the Text of the control and of every descendant, depth first, separated by spaces.
		/// </summary>
		private static string Textos(Control controle)
		{
			string texto = controle.Text;
			foreach (Control filho in controle.Controls)
				texto += " " + Textos(filho);
			return texto.Trim();
		}

		private string Visualizar(Action visualizar, ClientThread thread, string nome)
		{
			Directory.CreateDirectory(tools);
			string viewed = Path.Combine(tools, "viewed.txt"), viewer = Path.Combine(tools, "viewer");
			// The script writes its first argument, the path of the opened report, to viewed.txt.
			File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > \"" + viewed + "\"\n");
			System.Diagnostics.Process.Start("chmod", "+x \"" + viewer + "\"").WaitForExit();
			// The report is expected to be opened through the program this variable names, so its
			// path ends up in viewed.txt.
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
			List<string> mensagens = new List<string>();
			// Visualize runs under Selecionar, so any box it raises is cancelled and lands in
			// mensagens.
			Selecionar(visualizar, mensagens);
			Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
			// Waits up to 50 × 100 ms = 5 s for the script to have run.
			for (int i = 0; i < 50 && !File.Exists(viewed); i++)
				System.Threading.Thread.Sleep(100);
			// Trims the newline from echo and any quotes around the path.
			string document = File.ReadAllText(viewed).Trim().Trim('"');
			// The report file must lie in the export path and be named after the report followed
			// by "_".
			Assert.StartsWith(thread.Session.Application.FullOnlineRptExpPath + nome + "_", document);
			// Returns the report's contents, which the facts match with regular expressions.
			return File.ReadAllText(document);
		}

		[Fact]
		public void AgendaPagamentosListsTheCommitmentsChosenInTheSelectionByDate()
		{
			ClientThread thread;
			// as the menu entry 276 (Contas a Pagar > Relatórios > Agenda Pagamentos) opens it
			RptAgendaPagamentos tela = Abrir<RptAgendaPagamentos>(276, out thread);
			ListView grid = (ListView)tela.Controls.Find("dgFiltroDocumentos", true)[0];
			List<string> mensagens = new List<string>();
			// the grid's "Novo" opens the selection: the pending commitments of creditor 6060 (F6A-2 is paid)
			List<string> listados = Selecionar(delegate { tela.dgFiltroDocumentos_New_Click(null, null); }, mensagens);
			Assert.Empty(mensagens);
			Assert.Equal(new[] { "F6N F6A-1", "F6N F6A-3" }, listados);
			Assert.Equal(2, grid.Items.Count);
			Assert.Equal(new[] { "F6N F6A-1", "F6N F6A-3" }, new[] { grid.Items[0].SubItems[3].Text, grid.Items[1].SubItems[3].Text });
			((Brabevex.Client.Component.Atomics.BrabevexAppObject)tela.FormCompon.Compons["Visao"]).Validate("Analítica com Quebra por Centro de Resultados");
			string html = Visualizar(delegate { tela.btnBrabevexVisualize_LinkClicked(null, null); }, thread, "RptAgendaPagamentos");
			// F6A-1 split over its two centres (600/400 of 1000, 400 paid), F6A-3 whole
			Assert.Matches("F6A Centro 1.*F6N F6A-1.*600[.,]00.*240[.,]00.*360[.,]00", html);
			Assert.Matches("F6A Centro 2.*F6N F6A-1.*400[.,]00.*160[.,]00.*240[.,]00", html);
			Assert.Contains("F6N F6A-3", html);
			Assert.DoesNotContain("F6A-2", html);
		}

		[Fact]
		public void AgendaPagamentosCentreAddedKeepsOnlyItsPart()
		{
			ClientThread thread;
			RptAgendaPagamentos tela = Abrir<RptAgendaPagamentos>(276, out thread);
			List<string> mensagens = new List<string>();
			Selecionar(delegate { tela.dgFiltroDocumentos_New_Click(null, null); }, mensagens);
			// a centre typed in "Adicionar Centro de Resultado" goes into the centre grid (through ParCentroResultado)
			TextBox centro = (TextBox)tela.Controls.Find("cpoAdicionarCentroResultado", true)[0];
			// The field is given the centre's autoid, not its structure code.
			centro.Text = Convert.ToString(pb.ExecuteQuery("select autoid from centrosresultados where estrutura = 'F6A.2'").Rows[0][0]);
			System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
			// The Validating runs under Selecionar only so that any box it raises is cancelled and
			// recorded.
			Selecionar(delegate { tela.cpoAdicionarCentroResultado_Validating(centro, e); }, mensagens);
			Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
			// Cancel left false means the field accepted the centre.
			Assert.False(e.Cancel);
			Assert.Single(((ListView)tela.Controls.Find("dgCentroResultado", true)[0]).Items);
			((Brabevex.Client.Component.Atomics.BrabevexAppObject)tela.FormCompon.Compons["Visao"]).Validate("Analítica com Quebra por Centro de Resultados");
			string html = Visualizar(delegate { tela.btnBrabevexVisualize_LinkClicked(null, null); }, thread, "RptAgendaPagamentos");
			Assert.Matches("F6A Centro 2.*F6N F6A-1.*400[.,]00", html);
			Assert.DoesNotContain("F6A Centro 1", html);
			// F6A-3 has no apportionment, so nothing of it falls in centre 2.
			Assert.DoesNotContain("F6A-3", html);
		}

		/// <summary>Agenda Pagamentos from its menu row (276), by account: the account typed by its reduced code keeps only its part (the field took
		/// the account's internal id and refused its code).</summary>
		[Fact]
		public void AgendaPagamentosTakesTheAccountTypedByItsCode()
		{
			// Gives account F6A.9 reduced code 6069 in plan F6A, so the field can take the code
			// typed.
			pb.ExecuteNonQuery("update contasdeapuracao set codigoreduzido = 6069, filtroplanocontas = 'F6A' where estrutura = 'F6A.9'");
			ClientThread thread;
			RptAgendaPagamentos tela = Abrir<RptAgendaPagamentos>(276, out thread);
			List<string> mensagens = new List<string>();
			Selecionar(delegate { tela.dgFiltroDocumentos_New_Click(null, null); }, mensagens);
			((Brabevex.Client.Component.Atomics.BrabevexAppObject)tela.FormCompon.Compons["Visao"]).Validate("Analítica por Conta de Apuração");
			RegistroTeste.Digitar(tela, "ContaApuracao=6069");
			string html = Visualizar(delegate { tela.btnBrabevexVisualize_LinkClicked(null, null); }, thread, "RptAgendaPagamentos");
			// Only the centre-1 row of F6A-1 carries account F6A.9, hence its 600; F6A-3 has no
			// apportionment rows.
			Assert.Matches("F6A.9 F6A Conta.*F6N F6A-1.*600[.,]00", html);
			Assert.DoesNotContain("F6A-3", html);
		}

		/// <summary>Contas a Pagar > Cadastros > Documento (2293) with the company's payables/results link on: a new payable of 1.000,00 apportioned
		/// 600/400 on its Apuração tab to two result accounts typed by their codes is saved (the tab and Gravar ended in "Specified cast is not
		/// valid", and the row took an accounting account: 3101 was "Código não encontrado"); Agenda Pagamentos (276) by 3101 keeps 600,00, and
		/// Importacao De Apuracao (75) for its receipt date makes the two result entries (the rows had no company: the import brought none), and
		/// once it is paid on screens (Autorizar Compromissos, Documento Bancos), for its due date and payment the two forecast-cash entries of
		/// 600,00 and 400,00 (they were 0,00) and the two realised-cash ones (there were none).</summary>
		[Fact]
		public void APayableApportionedToResultAccountsOnItsApuracaoTabIsKeptByAgendaPagamentosAndImported()
		{
			// Type F6N is set to generate apportionment, and the AR–CP interface is turned on for
			// F6A. Result accounts 3101 and 3102 are added, with condition F6C as one parcel at 30
			// days and 100 %, so emission 02/05 falls due on 01/06. Nature 96060, cash account F6A
			// and bank document type F6P complete the setup.
			pb.ExecuteNonQuery("update tiposdocumentos set gerarapuracao = true where codigo = 'F6N';" +
				"insert into interfacessistemas (sistema1, sistema2, filtroempresa, ativa) select a.autoid, b.autoid, 'F6A', true from sistemas a, sistemas b where a.codigo = 'AR' and b.codigo = 'CP';" +
				"insert into contasdeapuracao (estrutura, descricao, codigoreduzido, filtroplanocontas) values ('F6A.31', 'F6A Receita', 3101, 'F6A'), ('F6A.32', 'F6A Outra', 3102, 'F6A');" +
				"insert into condicoespagamento (codigo, fora) values ('F6C', ''); insert into parcelascondicaopagamento (condicaoparcela, numerodias, percentual) select autoid, 30, 1 from condicoespagamento where codigo = 'F6C';" +
				"insert into naturezas (codigoreduzido, estrutura, descricao, tipo) values (96060, 'F6A.N', 'F6A natureza', 'D');" +
				"insert into contascaixas (codigo, descricao, empresacontacaixa) values ('F6A', 'F6A Caixa', 'F6A');" +
				"insert into tiposdocumentobancario (codigo, documento, movimento, descricao) values ('F6P', 'PG', 'D', 'F6A pagamento')");
			// The finally removes everything this fact adds beyond the seed, even when an
			// assertion fails midway.
			try
			{
				ClientThread thread = null;
				FrmDocumento frm = null;
				// ResponderFechandoBusca returns the messages of the boxes raised while the screen
				// opens; none is expected.
				Assert.Empty(ResponderFechandoBusca(() => frm = Abrir<FrmDocumento>(2293, out thread, "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira")));
				frm.Show();
				string centro = Convert.ToString(pb.ExecuteQuery("select autoid from centrosresultados where estrutura = 'F6A.1'").Rows[0][0]);
				List<string> mensagens = ResponderFechandoBusca(delegate
				{
					frm.btnBrabevexNew_Click(null, EventArgs.Empty);
					// Dates are typed in the current culture's short format, as a user would.
					foreach (string digitado in new[] { "CredorDocumento=F6A.6060", "TipoDocDocumento=F6N", "NumeroDocumento=F6A-4", "NaturezaDocumento=96060",
						"DataEmissao=" + new DateTime(2024, 5, 2).ToString("d"), "DataRecebimentoDocto=" + new DateTime(2024, 5, 2).ToString("d"), "ValorDocumento=1000", "CondicaoPgtoDocumento=F6C" })
						RegistroTeste.Digitar(frm, digitado);
					((TabControl)frm.Controls.Find("cpoTabDocumento", true)[0]).SelectedTab = (TabPage)frm.Controls.Find("cpoTabApuracao", true)[0];
				});
				foreach (string[] linha in new[] { new[] { "3101", "600" }, new[] { "3102", "400" } })
					mensagens.AddRange(Responder(() => frm.dgApuracao_New_Click(null, EventArgs.Empty), row =>
					{
						// The handler acts only on the apportionment row form and returns false
						// for any other form.
						if (row.Name != "FrmPreLancCPApuracao")
							return false;
						try
						{
							// Each row gets an account by its reduced code, centre F6A.1 by
							// autoid, and its value: 3101 with 600, then 3102 with 400.
							RegistroTeste.Digitar(row, "ContaApuracao=" + linha[0]);
							RegistroTeste.Digitar(row, "CentroApuracao=" + centro);
							RegistroTeste.Digitar(row, "Valor=" + linha[1]);
						}
						finally
						{
							// Closed through reflection in a finally, so the row form closes even
							// when typing throws.
							Responder(() => row.GetType().GetMethod("btnBrabevexClose_Click").Invoke(row, new object[] { null, EventArgs.Empty }));
						}
						return true;
					}));
				mensagens.AddRange(ResponderFechandoBusca(() => frm.btnBrabevexSave_Click(null, EventArgs.Empty)));
				frm.Close();
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				RptAgendaPagamentos tela = Abrir<RptAgendaPagamentos>(276, out thread);
				Selecionar(delegate { tela.dgFiltroDocumentos_New_Click(null, null); }, mensagens);
				((Brabevex.Client.Component.Atomics.BrabevexAppObject)tela.FormCompon.Compons["Visao"]).Validate("Analítica por Conta de Apuração");
				RegistroTeste.Digitar(tela, "ContaApuracao=3101");
				string html = Visualizar(delegate { tela.btnBrabevexVisualize_LinkClicked(null, null); }, thread, "RptAgendaPagamentos");
				Assert.Matches("F6A.31 F6A Receita.*F6N F6A-4.*600[.,]00", html);
				// Neither the seeded F6A-1 nor the 400 part of account 3102 may appear when
				// filtering by 3101.
				Assert.DoesNotMatch("F6A-1|400[.,]00", html);
				// The period 01/05–05/05 covers the document's receipt date, 02/05.
				ImportarApuracao(new DateTime(2024, 5, 1), new DateTime(2024, 5, 5));
				// Postgres round(…, 2) prints with a dot, so each entry reads "3101 600.00".
				Assert.Equal(new[] { "3101 600.00", "3102 400.00" }, Coluna(pb.ExecuteQuery("select c.codigoreduzido || ' ' || round(l.valorcompetencia, 2) as l " +
					"from lancamentosdeapuracao l join contasdeapuracao c on c.autoid = l.contalancamento where l.filtroempresa = 'F6A' order by 1"), "l"));
				// paid on 03/06: Autorizar Compromissos (263) authorises it (its box, then the search left empty), a Documento Bancos (1200) of
				// operation Pagamento pays it
				ActAutorizarCompromissos autorizar = Abrir<ActAutorizarCompromissos>(263, out thread, "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira");
				RegistroTeste.Digitar(autorizar, "NumeroDocumento=F6A-4");
				// Pesquisar runs under Responder, which answers any box it raises.
				mensagens.AddRange(Responder(() => autorizar.btnPesquisar_Click(null, EventArgs.Empty)));
				Assert.Single(((ListView)autorizar.Controls.Find("dgCompromissos", true)[0]).Items);
				List<string> autorizados = Responder(() => autorizar.Autorizar_LinkClicked(null, null));
				// Authorising must raise exactly two boxes and leave the thread with exception
				// number 0.
				Assert.True(autorizados.Count == 2 && thread.Exception.Number == 0, string.Join(" | ", autorizados) + thread.Exception.FullDescription);
				autorizar.Close();
				PelsaZa.SGE.Financeiro.Bancos.Fronteira.FrmDocumentoBancos banco = null;
				mensagens.AddRange(ResponderFechandoBusca(() => banco = Abrir<PelsaZa.SGE.Financeiro.Bancos.Fronteira.FrmDocumentoBancos>(1200, out thread,
					"PelsaZa.SGE.Financeiro.Bancos.Fronteira")));
				banco.Show();
				mensagens.AddRange(ResponderFechandoBusca(delegate
				{
					banco.btnBrabevexNew_Click(null, EventArgs.Empty);
					foreach (string digitado in new[] { "ContaCaixaDocumento=F6A", "Tipo=F6P", "Natureza=96060", "Numero=F6A-P", "Historico=F6A-4",
						"Data=" + new DateTime(2024, 6, 3).ToString("d"), "DataLancamento=" + new DateTime(2024, 6, 3).ToString("d") })
						RegistroTeste.Digitar(banco, digitado);
					RegistroTeste.Escolher(banco, "cpoSituacao", "Lan");
					RegistroTeste.Escolher(banco, "cpoOperacao", "Pag");
				}));
				// In the commitments selection, every listed commitment is searched, checked and
				// selected into the payment grid.
				mensagens.AddRange(Responder(() => banco.dgPagamentos_New_Click(null, EventArgs.Empty), form =>
				{
					ActSelecaoCompromissos selecao = form as ActSelecaoCompromissos;
					if (selecao == null)
						return false;
					selecao.btnPesquisar_Click(null, null);
					foreach (ListViewItem item in ((ListView)selecao.Controls.Find("dgCompromissos", true)[0]).Items)
						item.Checked = true;
					selecao.Selecionar_LinkClicked(null, null);
					return true;
				}));
				mensagens.AddRange(ResponderFechandoBusca(() => banco.btnBrabevexSave_Click(null, EventArgs.Empty)));
				banco.Close();
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				// over the commitment's due date (01/06) each row's share of the 1.000,00 to pay is forecast (the share of the document's apportioned
				// total, which its save stores)
				ImportarApuracao(new DateTime(2024, 6, 1), new DateTime(2024, 6, 30));
				// Each share is its row's part of the document total: 600 / 1000 = 0.60 and 400 /
				// 1000 = 0.40.
				Assert.Equal(new[] { "3101 01/06 600.00 0.60", "3102 01/06 400.00 0.40" }, Lancamentos("FrmCompromisso", "valorcaixaprevisto"));
				// and the payment's share is realised on its day (the paid-payments query takes a payment of no type or of an outgoing one)
				Assert.Equal(new[] { "3101 03/06 600.00 0.60", "3102 03/06 400.00 0.40" }, Lancamentos("FrmPagamento", "valorcaixarealizado"));
			}
			finally
			{
				// Deletes the entries, import records, apportionments, history, payments, bank
				// document and authorisations before the setup rows they refer to.
				pb.ExecuteNonQuery("delete from lancamentosdeapuracao where filtroempresa = 'F6A'; delete from informacoesimportacao where empresainfimportacao = 'F6A';" +
					"delete from prelancscpapuracao where documentoapuracao in (select autoid from documentos where numerodocumento = 'F6A-4');" +
					"delete from historicosdocumentos where documentohistorico in (select autoid from documentos where numerodocumento = 'F6A-4');" +
					"delete from pagamentos where documentobc in (select autoid from documentosbancos where numero = 'F6A-P'); delete from documentosbancos where numero = 'F6A-P';" +
					"delete from autorizacoescompromissos where compromissoautorizacao in (select c.autoid from compromissos c join documentos d on d.autoid = c.documentocompromisso " +
					"where d.numerodocumento = 'F6A-4'); delete from contascaixas where codigo = 'F6A'; delete from tiposdocumentobancario where codigo = 'F6P';" +
					"delete from interfacessistemas where filtroempresa = 'F6A'; delete from naturezas where estrutura = 'F6A.N';" +
					"delete from parcelascondicaopagamento where condicaoparcela in (select autoid from condicoespagamento where codigo = 'F6C'); delete from condicoespagamento where codigo = 'F6C'");
			}
		}

		/// <summary>Importacao De Apuracao from its menu row (75) over the period typed.</summary>
		private void ImportarApuracao(DateTime inicial, DateTime final)
		{
			ClientThread thread = null;
			PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira.ActImportacaoDeApuracao importacao = null;
			Assert.Empty(Responder(() => importacao = Abrir<PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira.ActImportacaoDeApuracao>(75, out thread,
				"PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira")));
			// The dates are typed in the current culture's short format.
			RegistroTeste.Digitar(importacao, "DataInicial=" + inicial.ToString("d"));
			RegistroTeste.Digitar(importacao, "DataFinal=" + final.ToString("d"));
			Responder(() => importacao.btnBrabevexFinish_LinkClicked(null, null));
			// A failed import shows only as a non-zero exception number on the thread.
			Assert.True(thread.Exception.Number == 0, thread.Exception.FullDescription);
		}

		/// <summary>Company F6A's result entries of the origin screen: account, day, the amount of the column and the share of the document.</summary>
		private List<string> Lancamentos(string formulario, string valor)
		{
			// The column name is spliced into the SQL and the form name goes as a parameter; rows
			// read like "3101 01/06 600.00 0.60" and are sorted by that text.
			return Coluna(pb.ExecuteQuery("select c.codigoreduzido || ' ' || to_char(l.data, 'DD/MM') || ' ' || round(l." + valor + ", 2) || ' ' || " +
				"round(l.porcentagemdototal, 2) as l from lancamentosdeapuracao l join contasdeapuracao c on c.autoid = l.contalancamento " +
				"where l.filtroempresa = 'F6A' and l.nomeformulario = @p0 order by 1", formulario), "l");
		}

		[Fact]
		public void PagamentosCentroResultadoTypeAddedGoesIntoItsGrid()
		{
			ClientThread thread;
			// as the menu entry 289 (Contas a Pagar > Relatórios > Pagamentos Centro Resultado) opens it; its types go through ParTipoDocumento
			RptPagamentosCentroResultado tela = Abrir<RptPagamentosCentroResultado>(289, out thread);
			// The field's name is spelled cpoAdcionarTipoDocumento on the screen.
			TextBox tipo = (TextBox)tela.Controls.Find("cpoAdcionarTipoDocumento", true)[0];
			tipo.Text = "F6N";
			System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
			List<string> mensagens = new List<string>();
			Selecionar(delegate { tela.cpoAdcionarTipoDocumento_Validating(tipo, e); }, mensagens);
			Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
			Assert.False(e.Cancel);
			ListView grid = (ListView)tela.Controls.Find("dgTipoDocumento", true)[0];
			Assert.Single(grid.Items);
			// The type's description is looked for both in the grid's control texts and in its
			// first item's sub-items.
			Assert.Contains("F6A nota", Textos(grid) + string.Join(" ", new List<ListViewItem.ListViewSubItem>(SubItens(grid.Items[0])).ConvertAll(sub => sub.Text)));
		}

		[Fact]
		public void CompromissosPorCredorSumsTheChosenCommitmentsOfTheCreditor()
		{
			ClientThread thread;
			// as the menu entry 277 (Contas a Pagar > Relatórios > Compromissos Por Credor) opens it
			RptCompromissosPorCredor tela = Abrir<RptCompromissosPorCredor>(277, out thread);
			List<string> mensagens = new List<string>();
			Selecionar(delegate { tela.dgFiltroDocumentos_New_Click(null, null); }, mensagens);
			Assert.Empty(mensagens);
			// Visualizar is offered, as on the other reports (it was greyed: the screen's schedule type built a disabled schedule box)
			Assert.True(tela.Controls.Find("btnBrabevexVisualize", true)[0].Enabled);
			// the default view is the synthetic one: one line for the creditor, 1300 due, 400 paid
			string html = Visualizar(delegate { tela.btnBrabevexVisualize_LinkClicked(null, null); }, thread, "RptCompromissosPorCredor");
			// Both chosen commitments: due 1000 + 300 = 1300, paid 400, balance 900.
			Assert.Matches("6060 - F6A Fornecedor.*1300[.,]00.*400[.,]00.*900[.,]00", html);
		}

		// ---- the selection's search (ActAcaoSelecaoDocumentoSv) ----

		[Fact]
		public void SelectionSearchFiltersByCreditorDateNumberAndWhatIsLeftToPay()
		{
			ActAcaoSelecaoDocumentoSv sv = new ActAcaoSelecaoDocumentoSv(pb);
			int credor = Convert.ToInt32(pb.ExecuteQuery("select autoid from credores where codigo = 6060").Rows[0][0]);
			BrabevexHashTable filtros = new BrabevexHashTable();
			filtros["Credor"] = credor;
			// With the creditor only, all three documents of 6060 are listed, paid or not.
			Assert.Equal(new[] { "F6N F6A-1", "F6N F6A-2", "F6N F6A-3" }, Coluna(sv.PesquisarCompromissos(filtros, null), "Documento"));
			filtros["SomentePendentes"] = true;
			DataTable pendentes = sv.PesquisarCompromissos(filtros, null);
			Assert.Equal(new[] { "F6N F6A-1", "F6N F6A-3" }, Coluna(pendentes, "Documento"));
			// Saldo is what is left to pay: 1000 − 400 = 600 for F6A-1 and 300 for F6A-3.
			Assert.Equal(new[] { "600.00", "300.00" }, Coluna(pendentes, "Saldo").ConvertAll(s => decimal.Parse(s, System.Globalization.CultureInfo.InvariantCulture).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
			filtros["DataInicial"] = new DateTime(2024, 5, 11);
			// From 11/05 to 01/06 leaves out F6A-1, dated 10/05, and keeps F6A-3, dated 01/06.
			filtros["DataFinal"] = new DateTime(2024, 6, 1);
			Assert.Equal(new[] { "F6N F6A-3" }, Coluna(sv.PesquisarCompromissos(filtros, null), "Documento"));
			BrabevexHashTable numero = new BrabevexHashTable();
			numero["NumeroDocumento"] = "F6A-2";
			// The number alone, without the creditor or pending filters, finds the paid F6A-2.
			Assert.Equal(new[] { "F6N F6A-2" }, Coluna(sv.PesquisarCompromissos(numero, null), "Documento"));
			// A creditor id no row has gives an empty table, not an error.
			filtros["Credor"] = credor + 100000;
			Assert.Empty(sv.PesquisarCompromissos(filtros, null).Rows);
			// another company sees none of F6A's commitments
			((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = "";
			// With no current company, the search throws instead of returning rows.
			Assert.Throws<InvalidOperationException>(() => sv.PesquisarCompromissos(numero, null));
		}

		[Fact]
		public void GridKeepsEachCommitmentOnceAndHandsBackItsIds()
		{
			ListView lista = new ListView();
			ControleGridCompromissos grid = new ControleGridCompromissos(lista);
			grid.IniciarGridCompromissos(true);
			DataSet ds = new DataSet();
			// The pending commitments of creditor 6060, F6A-1 and F6A-3, in the table the grid
			// takes.
			ds.Tables.Add(new ActAcaoSelecaoDocumentoSv(pb).PesquisarCompromissos(new BrabevexHashTable { { "SomentePendentes", true },
				{ "Credor", pb.ExecuteQuery("select autoid from credores where codigo = 6060").Rows[0][0] } }, null));
			grid.AcrescentarCompromissos(ds);
			// The same set added twice still gives two items, so the grid skips commitments it
			// already holds.
			grid.AcrescentarCompromissos(ds);
			Assert.Equal(2, lista.Items.Count);
			lista.Items[1].Checked = true;
			// false hands back every listed commitment, and true only the checked one, here F6A-3.
			Assert.Equal(Ids("F6A-1", "F6A-3"), Coluna(grid.ObterIdCompromissos(false).Tables["Compromissos"], "AutoId").ConvertAll(int.Parse));
			Assert.Equal(Ids("F6A-3"), Coluna(grid.ObterIdCompromissos(true).Tables["Compromissos"], "AutoId").ConvertAll(int.Parse));
		}

		// ---- the reports' rules ----

		[Fact]
		public void AgendaViewsBreakTheCommitmentsAndTheAccountOrCentresKeepTheirParts()
		{
			RptAgendaPagamentosSv sv = new RptAgendaPagamentosSv(pb);
			List<int> ids = Ids("F6A-1", "F6A-3");
			// synthetic: one line a date
			DataSet sintetica = sv.Gerar(null, ids, "1", 0, null, false, false);
			Assert.Equal(new[] { "1000", "300" }, Coluna(sintetica.Tables["Result"], "Valor").ConvertAll(v => decimal.Parse(v, System.Globalization.CultureInfo.InvariantCulture).ToString("0")));
			Assert.Equal(1300m, sintetica.Tables["Total"].Rows[0]["Valor"]);
			// Balance 1300 − 400 paid = 900.
			Assert.Equal(900m, sintetica.Tables["Total"].Rows[0]["Saldo"]);
			// by creditor, with the creditor's bank data
			DataSet credor = sv.Gerar(null, ids, "6", 0, null, false, true);
			Assert.Equal(new[] { "F6A Fornecedor", "F6A Fornecedor", "F6A Fornecedor" }, Coluna(credor.Tables["Result"], "Grupo"));
			// the account keeps centre 1's part only; the centres typed keep theirs
			DataSet conta = sv.Gerar(null, ids, "7", Convert.ToInt32(pb.ExecuteQuery("select autoid from contasdeapuracao where estrutura = 'F6A.9'").Rows[0][0]), null, false, false);
			Assert.Equal(new[] { "F6A.9 F6A Conta" }, Coluna(conta.Tables["Result"], "Grupo"));
			Assert.Equal(600m, conta.Tables["Total"].Rows[0]["Valor"]);
			int centro2 = Convert.ToInt32(pb.ExecuteQuery("select autoid from centrosresultados where estrutura = 'F6A.2'").Rows[0][0]);
			// View "8" with centre F6A.2 only: paid 400 × 400 / 1000 = 160.
			DataSet centro = sv.Gerar(null, ids, "8", 0, new List<int> { centro2 }, false, false);
			Assert.Equal(new[] { "F6A.2 F6A Centro 2" }, Coluna(centro.Tables["Result"], "Grupo"));
			Assert.Equal(160m, centro.Tables["Total"].Rows[0]["ValorPago"]);
			// total only
			DataSet total = sv.Gerar(null, ids, "3", 0, null, true, false);
			Assert.Empty(total.Tables["Result"].Rows);
			Assert.Equal(1300m, total.Tables["Total"].Rows[0]["Valor"]);
		}

		[Fact]
		public void WithoutCommitmentsOrFiltersTheReportsAreRefused()
		{
			// An empty id list, empty filters with null ids, and filters matching nothing all
			// raise ArgumentException.
			Assert.Throws<ArgumentException>(() => new RptAgendaPagamentosSv(pb).Gerar(null, new List<int>(), "1", 0, null, false, false));
			Assert.Throws<ArgumentException>(() => new RptCompromissosPorCredorSv(pb).Gerar(new BrabevexHashTable(), null, "S", false, false));
			// filters matching nothing
			Assert.Throws<ArgumentException>(() => new RptAgendaPagamentosSv(pb).Gerar(new BrabevexHashTable { { "NumeroDocumento", "F6A-X" } }, null, "3", 0, null, false, false));
		}

		[Fact]
		public void CompromissosPorCredorListsSplitsAndShowsThePayments()
		{
			RptCompromissosPorCredorSv sv = new RptCompromissosPorCredorSv(pb);
			List<int> ids = Ids("F6A-1", "F6A-2");
			DataSet analitico = sv.Gerar(null, ids, "A", true, false);
			Assert.Equal(new[] { "F6N F6A-1", "F6N F6A-2" }, Coluna(analitico.Tables["Result"], "Documento"));
			// The creditor reads as code plus razaosocial, "F6A Fornecedor Ltda", not the nome.
			Assert.Equal("6060 - F6A Fornecedor Ltda", analitico.Tables["Result"].Rows[0]["Credor"]);
			DataSet centros = sv.Gerar(null, ids, "ACR", false, false);
			// F6A-2 has no apportionment in the seed, so its row has an empty centre, while F6A-1
			// gives one row per centre.
			Assert.Equal(new[] { "", "F6A.1 F6A Centro 1", "F6A.2 F6A Centro 2" }, Coluna(centros.Tables["Result"], "CentroResultado"));
			DataSet pagamentos = sv.Gerar(null, ids, "PGS", false, false);
			// The seeded payments: 400 on F6A-1 and 500 on F6A-2.
			Assert.Equal(new[] { "400", "500" }, Coluna(pagamentos.Tables["Pagamentos"], "Valor").ConvertAll(v => decimal.Parse(v, System.Globalization.CultureInfo.InvariantCulture).ToString("0")));
		}

		// ---- ActBordero's document selection (ActDocumentosBordero) ----

		[Fact]
		public void BorderoNewTakesTheDocumentsChosenInItsSelection()
		{
			ClientThread thread;
			// as the menu entry 301 (Contas a Receber > Processos > Bordero) opens it
			IFrmBrabevex frm = null;
			// Logs in through RegistroTeste's Logado instead of Abrir, since the check on the
			// form's type is done here by the cast.
			thread = Logado();
			thread.Session.CustomValue["EmpresaCorrente"] = "F6A";
			BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "ActBordero"), ref frm, "", 301, thread);
			PelsaZa.SGE.Financeiro.ContasReceber.Fronteira.ActBordero bordero = (PelsaZa.SGE.Financeiro.ContasReceber.Fronteira.ActBordero)frm;
			List<string> mensagens = new List<string>(), listados = new List<string>();
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += delegate
				{
					foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
					{
						PelsaZa.SGE.Financeiro.ContasReceber.Fronteira.ActDocumentosBordero selecao = form as PelsaZa.SGE.Financeiro.ContasReceber.Fronteira.ActDocumentosBordero;
						// Drives the batch's selection once: it searches, lists every document and
						// checks only F6A-R1.
						if (selecao != null && selecao.Visible && listados.Count == 0)
						{
							selecao.btnPesquisar_Click(null, null);
							foreach (ListViewItem item in ((ListView)selecao.Controls.Find("dgDocumentos", true)[0]).Items)
							{
								listados.Add(item.SubItems[3].Text);
								item.Checked = item.SubItems[3].Text == "F6A-R1";
							}
							selecao.btnBrabevexFinish_LinkClicked(null, null);
						}
						else if (form.Modal && selecao == null)
						{
							mensagens.Add(form.Text + ": " + Textos(form));
							form.DialogResult = DialogResult.Cancel;
						}
					}
				};
				timer.Start();
				bordero.dgDocumentos_New_Click(null, null);
			}
			Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
			// the received document and the one already in a batch are not offered
			Assert.Equal(new[] { "F6A-R1", "F6A-R4" }, listados);
			ListView grid = (ListView)bordero.Controls.Find("dgDocumentos", true)[0];
			Assert.Single(grid.Items);
			Assert.Equal("F6A-R1", grid.Items[0].SubItems[3].Text);
			// Only the checked document enters the batch's grid, and it arrives checked.
			Assert.True(grid.Items[0].Checked);
		}

		[Fact]
		public void BorderoSelectionFiltersByClientNumberAndDueDate()
		{
			PelsaZa.SGE.Financeiro.ContasReceber.FronteiraSv.ActDocumentosBorderoSv sv = new PelsaZa.SGE.Financeiro.ContasReceber.FronteiraSv.ActDocumentosBorderoSv(pb);
			int cliente = Convert.ToInt32(pb.ExecuteQuery("select autoid from clientes where codigocliente = 6060").Rows[0][0]);
			Assert.Equal(new[] { "F6A-R1", "F6A-R4" }, Coluna(sv.RecuperarDocumentosBordero(new BrabevexHashTable { { "Cliente", cliente } }), "NumeroDocumento"));
			Assert.Empty(sv.RecuperarDocumentosBordero(new BrabevexHashTable { { "Cliente", cliente + 100000 } }).Rows);
			// From 11/07 leaves R4, due 10/08; the date filters bound the due date.
			Assert.Equal(new[] { "F6A-R4" }, Coluna(sv.RecuperarDocumentosBordero(new BrabevexHashTable { { "DataInicial", new DateTime(2024, 7, 11) } }), "NumeroDocumento"));
			// Up to 10/07 includes R1, due on that very day.
			Assert.Equal(new[] { "F6A-R1" }, Coluna(sv.RecuperarDocumentosBordero(new BrabevexHashTable { { "DataFinal", new DateTime(2024, 7, 10) } }), "NumeroDocumento"));
			Assert.Equal(new[] { "F6A-R4" }, Coluna(sv.RecuperarDocumentosBordero(new BrabevexHashTable { { "NumeroDocumento", "F6A-R4" } }), "NumeroDocumento"));
		}

		// ---- 175 ParDocumentoReceberEncontroContas from its menu row ----

		[Fact]
		public void EncontroContasParameterScreenOpensFromItsMenuRow()
		{
			ClientThread thread = Logado();
			thread.Session.CustomValue["EmpresaCorrente"] = "F6A";
			IFrmBrabevex frm = null;
			List<string> mensagens = new List<string>();
			// The timer answers any box raised while the screen opens, so PrepareForm cannot hang
			// on one.
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += delegate
				{
					foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
						if (form.Modal)
						{
							mensagens.Add(Textos(form));
							form.DialogResult = DialogResult.Cancel;
						}
				};
				timer.Start();
				// as the menu entry 275 (Contas a Pagar > Documento Receber Encontro Contas) opens it
				BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "ParDocumentoReceberEncontroContas"),
					ref frm, "", 275, thread);
			}
			Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
			Assert.IsType<ParDocumentoReceberEncontroContas>(frm);
		}

		[Fact]
		public void DocumentosReceberSearchListsTheDocumentsOfTheNumberTyped()
		{
			ClientThread thread = Logado();
			thread.Session.CustomValue["EmpresaCorrente"] = "F6A";
			IFrmBrabevex frm = null;
			// as the search button of a document field (001, 034, 110, 111, 175) opens it
			BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "FrmDocumentosReceber", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelDocumentosReceber",
				"", "frm:487", "Documento a Receber"), ref frm, "", 0, thread);
			PelsaZa.SGE.Financeiro.ContasReceber.Fronteira.SelDocumentosReceber sel = Assert.IsType<PelsaZa.SGE.Financeiro.ContasReceber.Fronteira.SelDocumentosReceber>(frm);
			List<string> mensagens = new List<string>();
			try
			{
				sel.Show();
				TextBox numero = (TextBox)sel.Controls.Find("cpoNumeroDocumento", true)[0];
				// "%" makes the typed number a pattern that matches all four receivables.
				numero.Text = "F6A-R%";
				sel.cpo_Validating(numero, new System.ComponentModel.CancelEventArgs());
				using (Timer timer = new Timer { Interval = 200 })
				{
					timer.Tick += delegate
					{
						foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
							if (form.Modal)
							{
								mensagens.Add(Textos(form));
								form.DialogResult = DialogResult.Cancel;
							}
					};
					timer.Start();
					((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick();
				}
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				List<string> achados = new List<string>();
				// Sub-items starting with "F6A-R" are gathered from every row, whatever their
				// column, then sorted.
				foreach (ListViewItem item in ((ListView)sel.Controls.Find("dgBrabevexObjs", true)[0]).Items)
					foreach (ListViewItem.ListViewSubItem sub in item.SubItems)
						if (sub.Text.StartsWith("F6A-R"))
							achados.Add(sub.Text);
				achados.Sort();
				// The search lists received and batched documents too, unlike the batch selection.
				Assert.Equal(new[] { "F6A-R1", "F6A-R2", "F6A-R3", "F6A-R4" }, achados);
			}
			finally
			{
				sel.Close();
			}
		}

		[Fact]
		public void ClienteSearchListsTheCustomerOfTheCodeTyped()
		{
			ClientThread thread = Logado();
			thread.Session.CustomValue["EmpresaCorrente"] = "F6A";
			IFrmBrabevex frm = null;
			// as the search button of a customer field (ActDocumentosBordero, FrmPagamento, 215...) opens it
			BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "frm:479", "Cliente"),
				ref frm, "", 0, thread);
			PelsaZa.SGE.Financeiro.ContasReceber.Fronteira.SelCliente sel = Assert.IsType<PelsaZa.SGE.Financeiro.ContasReceber.Fronteira.SelCliente>(frm);
			List<string> mensagens = new List<string>();
			try
			{
				sel.Show();
				// two customers match (one alone would be handed back at once)
				pb.ExecuteNonQuery("insert into pessoas (nome, tipo) values ('F6A Cliente 2', 'J'); insert into clientes (codigocliente, pessoacliente, empresacliente) " +
					"select 6062, autoid, 'F6A' from pessoas where nome = 'F6A Cliente 2'");
				TextBox codigo = (TextBox)sel.Controls.Find("cpoCodigoCliente", true)[0];
				codigo.Text = "606%";
				sel.cpo_Validating(codigo, new System.ComponentModel.CancelEventArgs());
				using (Timer timer = new Timer { Interval = 200 })
				{
					timer.Tick += delegate
					{
						foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
							if (form.Modal)
							{
								mensagens.Add(Textos(form));
								form.DialogResult = DialogResult.Cancel;
							}
					};
					timer.Start();
					((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick();
				}
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				ListView grid = (ListView)sel.Controls.Find("dgBrabevexObjs", true)[0];
				List<string> nomes = new List<string>();
				foreach (ListViewItem item in grid.Items)
					nomes.Add(string.Join(" ", new List<ListViewItem.ListViewSubItem>(SubItens(item)).ConvertAll(sub => sub.Text)));
				// " 606" with its leading space matches a code after an earlier column; exactly
				// 6060 and 6062 match.
				Assert.Equal(2, nomes.FindAll(n => n.Contains(" 606")).Count);
				Assert.Contains(nomes, n => n.Contains(" 6062"));
			}
			finally
			{
				sel.Close();
			}
		}

		/// <summary>Opens the search screen as a field's search button does, types the filter, clicks Pesquisar and returns its rows' texts.</summary>
		private List<string> Pesquisar(string ns, string classe, string frm, string campo, string valor)
		{
			// Each call logs in anew and sets company F6A for the search.
			ClientThread thread = Logado();
			thread.Session.CustomValue["EmpresaCorrente"] = "F6A";
			IFrmBrabevex aberta = null;
			List<string> mensagens = new List<string>(), linhas = new List<string>();
			Form sel = null;
			// The timer covers both the opening and the search, and cancels every modal box.
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += delegate
				{
					foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
						if (form.Modal)
						{
							mensagens.Add(Textos(form));
							form.DialogResult = DialogResult.Cancel;
						}
				};
				timer.Start();
				try
				{
					BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, classe, "", frm, ""), ref aberta, "", 0, thread);
					sel = Assert.IsAssignableFrom<Form>(aberta);
					sel.Show();
					TextBox caixa = (TextBox)sel.Controls.Find(campo, true)[0];
					caixa.Text = valor;
					// cpo_Validating is found by reflection, since the search's type varies with
					// the call.
					sel.GetType().GetMethod("cpo_Validating").Invoke(sel, new object[] { caixa, new System.ComponentModel.CancelEventArgs() });
					((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick();
					foreach (ListViewItem item in ((ListView)sel.Controls.Find("dgBrabevexObjs", true)[0]).Items)
						linhas.Add(string.Join(" ", new List<ListViewItem.ListViewSubItem>(SubItens(item)).ConvertAll(sub => sub.Text)).Trim());
				}
				finally
				{
					// The search window is closed even when a step throws.
					if (sel != null)
						sel.Close();
				}
			}
			Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
			// Sorted so that callers can check rows by position.
			linhas.Sort();
			return linhas;
		}

		[Fact]
		public void TipoDocumentoAndCentroResultadoSearchesListWhatMatches()
		{
			pb.ExecuteNonQuery("insert into tiposdocumentos (codigo, descricao) values ('F6O', 'F6A outro')");
			try
			{
				List<string> tipos = Pesquisar("PelsaZa.SGE.Fronteira", "SelTipoDocumento", "frm:235", "cpoCodigo", "F6%");
				// Each row is cut at its first "F6", dropping the columns before the code.
				Assert.Equal(new[] { "F6N F6A nota", "F6O F6A outro" }, tipos.ConvertAll(t => t.Substring(t.IndexOf("F6"))));
			}
			finally
			{
				// The extra type is deleted at once, since Limpar removes only F6N.
				pb.ExecuteNonQuery("delete from tiposdocumentos where codigo = 'F6O'");
			}
			List<string> centros = Pesquisar("PelsaZa.SGE.Fronteira", "SelCentroResultado", "frm:1008", "cpoEstrutura", "F6A.%");
			Assert.Equal(2, centros.Count);
			Assert.EndsWith("F6A.1 F6A Centro 1", centros[0]);
			Assert.EndsWith("F6A.2 F6A Centro 2", centros[1]);
			// Account F6A.8 is removed later by Limpar's LIKE 'F6A.%'.
			pb.ExecuteNonQuery("insert into contasdeapuracao (estrutura, descricao) values ('F6A.8', 'F6A Conta 8')");
			List<string> contas = Pesquisar("PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira", "SelContaDeApuracao", "frm:2207", "cpoEstrutura", "F6A.%");
			Assert.Equal(2, contas.Count);
			Assert.Contains(contas, c => c.EndsWith("F6A.9 F6A Conta"));
			Assert.Contains(contas, c => c.EndsWith("F6A.8 F6A Conta 8"));
			// the commitments search (FrmPagamento's advance commitment): the pending ones
			List<string> compromissos = Pesquisar("PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "SelCompromisso", "", "cpoDescricao", "PD");
			// Only a lower bound is asserted, because the search is not limited to the seeded
			// rows.
			Assert.True(compromissos.Count >= 3, string.Join(" | ", compromissos));
		}
	}
}
