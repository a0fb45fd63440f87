/*
 * Drives the period screens through a real client session, the way a user opens them from the
 * menu, and checks what reaches the database and the generated files. The constructor writes its
 * own company, charts, accounts, result centers and one entry outside any transaction and records
 * each object in criados; Dispose deletes them in reverse order. Limpar removes the periods and
 * results rows the screens themselves write, both before and after each test. Screens are opened
 * from their menu rows, fields are typed and checked through OnValidating, and the Responder
 * helpers of RegistroTeste run each action while collecting the messages it raises. Searches that
 * open as modal windows are driven from a timer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Aplicacao;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira;
using PelsaZa.SGE.Entidade;
using PelsaZa.ZALRETIA.Controladoria.Contabilidade.Fronteira;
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
	/// The ECF periods as a user keeps them: FrmPeriodoContabilFiscal opened from its accounting menu row (Processos), its search
	/// (SelPeriodoContabilFiscal) opened by its S button, whose N hands a new period back to the entry screen, or opened by 017's own
	/// period field, whose N opens the entry screen with its Save; the period then typed in 017 ActGerarEscrituracaoContabilFiscal,
	/// which makes the ECF file of it. Company PF8 (chart 9.9.99, one entry of
	/// 2027) and periods 8427/8428 are the test's own rows, deleted by it. The same for the results periods (FrmPeriodoApuracao, menu
	/// 1185, processed by 032 ActProcessarPreLancamentos): the results chart of PF8 and its periods "PF8 ...".
	/// </summary>
	public class ControladoriaPeriodosTests : IDisposable
	{
		/// <summary>
		/// The company code used for the session's current company, the rows' filters and the
		/// results cleanup.
		/// </summary>
		private const string EMPRESA = "PF8";
		private const string NS = "PelsaZa.ZALRETIA.Controladoria.Contabilidade.Fronteira";
		/// <summary>
		/// Menu row of the ECF period entry screen; the ECF generation screen (234) and the results
		/// screens (1185, 105) are opened by their own codes.
		/// </summary>
		private const int MENU = 1184;
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// Every object Novo writes, in creation order, so Dispose can delete children before their
		/// parents.
		/// </summary>
		private readonly List<BrabevexPersistentObject> criados = new List<BrabevexPersistentObject>();
		private readonly CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
		private readonly ContaDeApuracao vendas;
		private readonly CentroResultado centro;

		public ControladoriaPeriodosTests()
		{
			// pt-BR is set before any screen or query, so dates typed as dd/MM/yyyy and amounts
			// such as 700,00 in the files follow it.
			System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			session.CustomValue["EmpresaCorrente"] = EMPRESA;
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			pb.OpenConnection();
			// Runs first so that rows left by an earlier run with the same codes or company cannot
			// clash with this run.
			Limpar();

			PlanoContas plano = Novo(new PlanoContas(pb), p => { p.Descricao = "Plano PF8"; p.PadraoEstruturas = "9.9.99"; p.Niveis = 3; });
			Pessoa pessoaEmpresa = Novo(new Pessoa(pb), p => { p.Nome = "Metalurgica PF8"; p.RazaoSocial = "Metalurgica PF8 Ltda"; p.Tipo = "J"; p.CNP = "44555666000172"; });
			Pessoa contador = Novo(new Pessoa(pb), p => { p.Nome = "Paulo Contador PF8"; p.Tipo = "F"; p.CNP = "52998224725"; });
			GrupoContabil ativo = Novo(new GrupoContabil(pb), g => { g.PlanoGrupo = plano; g.Estrutura = 1; g.Descricao = "Ativo"; g.TipoAtivoPassivo = "01"; g.TipoCreditoDebito = "D"; });
			GrupoContabil passivo = Novo(new GrupoContabil(pb), g => { g.PlanoGrupo = plano; g.Estrutura = 2; g.Descricao = "Passivo"; g.TipoAtivoPassivo = "02"; g.TipoCreditoDebito = "C"; });
			// Arguments are evaluated innermost first, so account "1" is written, then "1.1" with
			// it as parent, then "1.1.01"; each account takes its nature from its group (D for
			// group 1, C for group 2).
			Conta caixa = Conta(plano, ativo, "1.1.01", 1, "Caixa PF8", "D", Conta(plano, ativo, "1.1", 2, "Circulante PF8", "T", Conta(plano, ativo, "1", 3, "Ativo PF8", "T", null)));
			Conta capital = Conta(plano, passivo, "2.1.01", 4, "Capital PF8", "D", Conta(plano, passivo, "2.1", 5, "Patrimonio PF8", "T", Conta(plano, passivo, "2", 6, "Passivo PF8", "T", null)));
			EmpresaContabil contabil = Novo(new EmpresaContabil(pb), e => { e.Codigo = EMPRESA; e.PlanoEmpresa = plano; e.Contador = contador; e.CrcContador = "SP-123456";
				// The qualifier ids are read from rows already in the database, not created here.
				e.ResponsavelContabil = pessoaEmpresa; e.QualificadorAssinanteContador = Qualificador("900"); e.QualificadorAssinanteResponsav = Qualificador("205"); });
			PlanoContasApuracao planoApuracao = Novo(new PlanoContasApuracao(pb), p => { p.Descricao = "Apuracao PF8"; p.PadraoEstruturas = "9.9.99"; p.Niveis = 3; });
			// Links the company both to the accounting company and to the results chart.
			Novo(new Empresa(pb), e => { e.Codigo = EMPRESA; e.Pessoa = pessoaEmpresa; e.EmpresaContabil = contabil; e.PlanoApuracaoResultados = planoApuracao; });
			GrupoDeApuracao receitas = Novo(new GrupoDeApuracao(pb), g => { g.PlanoGrupo = planoApuracao; g.Estrutura = "3"; g.Descricao = "Receitas PF8"; g.TipoCreditoDebito = "C"; });
			// The results account whose balance the results test reads back after processing.
			vendas = Novo(new ContaDeApuracao(pb), c => { c.Estrutura = "3.1.01"; c.CodigoReduzido = 7302; c.Descricao = "Vendas PF8"; c.TipoDetalheTotalizador = "D";
				c.GrupoResultado = receitas; c.FiltroPlanoContas = planoApuracao.Descricao; });
			CentroResultado raiz = Novo(new CentroResultado(pb), c => { c.Estrutura = "7"; c.Descricao = "PF8"; c.CodigoReduzido = 7700; });
			// A result center under root 7; the results entry is charged to it.
			centro = Novo(new CentroResultado(pb), c => { c.Estrutura = "7.01"; c.Descricao = "Loja PF8"; c.CodigoReduzido = 7701; c.CentroPai = raiz; });
			Lote lote = Novo(new Lote(pb), l => { l.Identificador = "PF8LOTE"; l.EmpresaContabilLote = contabil; l.ValorTotal = 700; });
			Lancamento lancamento = Novo(new Lancamento(pb), l => { l.LoteLancamento = lote; l.Numero = 1; l.Data = new DateTime(2027, 3, 10);
				l.FiltroEmpresaContabil = EMPRESA; l.FiltroEmpresaNormal = EMPRESA; });
			// One entry of 700 from capital into cash on 10/03/2027, the only movement the ECF
			// test sees in 2027.
			Novo(new ItemLancamento(pb), i => { i.LancamentoDono = lancamento; i.ContaDebito = caixa; i.ContaCredito = capital; i.Valor = 700;
				i.TipoCreditoDebito = ""; i.HistoricoCompilado = "Integralizacao PF8"; i.FiltroEmpresaContabil = EMPRESA; });
		}

		public void Dispose()
		{
			// Rows made by the screens go first, then the constructor's objects from last to
			// first, so the item goes before its entry and the entry before its batch.
			Limpar();
			for (int i = criados.Count - 1; i >= 0; i--)
				criados[i].Delete();
			pb.Dispose();
			System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
		}

		private void Limpar()
		{
			// Periods are cleaned by code only, so both test codes 8427 and 8428 go whatever their
			// description.
			pb.ExecuteNonQuery("delete from periodoscontabeisfiscais where codigo in (8427, 8428)");
			// Order matters: the relations refer to the results entries and are deleted first; the
			// last statement matches descriptions of "PF8 " followed by anything, such as "PF8
			// Marco 2032".
			foreach (string sql in new[] { "delete from relacoeslancamentossaldosapuracao where lancamento in (select autoid from lancamentosdeapuracao where filtroempresa = @p0)",
				"delete from lancamentosdeapuracao where filtroempresa = @p0", "delete from saldoscalculadosnosperiodos where filtroempresa = @p0",
				"delete from periodosprocessadosapuracao where empresaprocessada in (select autoid from empresas where codigo = @p0)",
				"delete from periodosapuracao where descricao like @p0 || ' %'" })
				pb.ExecuteNonQuery(sql, EMPRESA);
		}

		/// <summary>
		/// Also records each written object for Dispose; objects a test creates with plain
		/// CreateNew and Update are not recorded.
		/// </summary>
		private T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			criados.Add(obj);
			return obj;
		}

		private Conta Conta(PlanoContas plano, GrupoContabil grupo, string estrutura, int codigo, string descricao, string tipo, Conta pai)
		{
			return Novo(new Conta(pb), c => { c.Estrutura = estrutura; c.CodigoReduzido = codigo; c.Descricao = descricao; c.TipoCreditoDebito = grupo.TipoCreditoDebito;
				c.TipoDetalheTotalizador = tipo; c.FiltroPlanoContas = plano.EKey; c.ContaPai = pai; c.GrupoConta = grupo; });
		}

		private int Qualificador(string codigo)
		{
			// Rows[0] throws if no qualifier with that code exists, so the database must already
			// hold codes 900 and 205.
			return Convert.ToInt32(pb.ExecuteQuery("select autoid from qualificadoresassinantessped where codigo = @p0", codigo).Rows[0][0]);
		}

		private DataTable Periodos()
		{
			// Reads only the two test codes, ordered, so tests can assert on the first row or on
			// an empty result.
			return pb.ExecuteQuery("select codigo, descricao, datainicial, datafinal from periodoscontabeisfiscais where codigo in (8427, 8428) order by codigo");
		}

		// ---- the client, as the program's menu opens the screens ----

		private static ClientThread Entrar()
		{
			ClientApp app = new ClientApp();
			app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
			ClientThread thread = new ClientThread(new ClientSession(app));
			// Loads the main form's skin and checks that GetInfo answers before the admin session
			// is opened.
			thread.Presentation.LoadStaticSkin(new FrmPrincipal());
			Assert.NotNull(thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
			thread.OpenSession("admin", "admin", "");
			// Set after OpenSession, so the screens work on company PF8.
			thread.Session.CustomValue["EmpresaCorrente"] = EMPRESA;
			return thread;
		}

		/// <summary>The screen of a menu row, as SGE's mnNNNN_Click opens it (its provider read from the menu table).</summary>
		private T AbrirMenu<T>(ClientThread thread, int menu, Action<Form> naBusca = null) where T : class
		{
			// Exactly one menu row must exist; its assembly, namespace, class name and complement
			// name the screen to build.
			DataRow row = (DataRow)Assert.Single(pb.ExecuteQuery("select assembly, namespace, classname, classcompl from brabevex_level where code = @p0", menu).Rows);
			// Also checks that the main program has a click handler for this menu code.
			Assert.NotNull(typeof(PelsaZa.SGE.Aplicacao.SGE).GetMethod("mn" + menu + "_Click"));
			IFrmBrabevex frm = null;
			// PrepareForm builds the screen into frm; a screen that opens a search first gets that
			// search answered by naBusca inside ResponderBusca.
			List<string> mensagens = ResponderBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", Convert.ToString(row["assembly"]),
				Convert.ToString(row["namespace"]), Convert.ToString(row["classname"]), Convert.ToString(row["classcompl"])), ref frm, "", menu, thread); }, naBusca);
			// On failure, the message carries the thread's exception package, number and text,
			// plus the collected messages.
			Assert.True(frm is T, "[" + thread.Exception.Package + "," + thread.Exception.Number + "] " + thread.Exception.FullDescription + string.Join("|", mensagens));
			((Form)frm).Show();
			return frm as T;
		}

		/// <summary>Types texto in the field as a user leaves it; false when the field refuses it.</summary>
		private static bool Digitar(Form frm, string campo, string texto)
		{
			// Find searches child controls recursively, and [0] throws if the screen has no cpo
			// field of that name.
			TextBox caixa = (TextBox)frm.Controls.Find("cpo" + campo, true)[0];
			caixa.Text = texto;
			System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
			// OnValidating is protected, so reflection calls it to run the field's own validation
			// as leaving the field would; a handler that refuses the text sets e.Cancel.
			Responder(delegate { typeof(Control).GetMethod("OnValidating", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(caixa, new object[] { e }); });
			return !e.Cancel;
		}

		private static IEnumerable<Form> Formularios()
		{
			// Yields lazily from Application.OpenForms; callers copy the result into a list first,
			// because acting on one form can open or close others during the loop.
			foreach (Form form in Application.OpenForms)
				yield return form;
		}

		private static void Clicar(Form form, string botao)
		{
			((Button)form.Controls.Find(botao, true)[0]).PerformClick();
		}

		private static void Gravar(FrmBrabevexDetailEntry frm, ClientThread thread)
		{
			// Calls the save handler directly and collects any message boxes it raises; any
			// message fails the test with the thread's exception text.
			List<string> mensagens = Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
			Assert.True(mensagens.Count == 0, thread.Exception.FullDescription + " " + string.Join(" | ", mensagens));
		}

		/// <summary>
		/// The search grid's New, which hands a fresh period back to the entry screen.
		/// </summary>
		private static void NovoNaBusca(Form sel)
		{
			((SelPeriodoContabilFiscal)sel).dgBrabevexObjs_New_Click(null, EventArgs.Empty);
		}

		[Fact]
		public void APeriodCreatedFromTheMenuEntryIsTheOneTheEcfIsMadeOf()
		{
			ClientThread thread = Entrar();
			// Opening from the menu shows the search first, and NovoNaBusca answers it with New.
			FrmPeriodoContabilFiscal frm = AbrirMenu<FrmPeriodoContabilFiscal>(thread, MENU, NovoNaBusca);
			try
			{
				Assert.True(frm.BrabevexSaveCtrl.Enabled, "the search's N leaves the entry screen ready to save a new period");
				Digitar(frm, "Codigo", "8427");
				Digitar(frm, "Descricao", "ECF PF8 2027");
				// Dates are typed in pt-BR order, day first.
				Digitar(frm, "DataInicial", "01/01/2027");
				Digitar(frm, "DataFinal", "31/12/2027");
				List<string> mensagens = Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
			}
			finally
			{
				frm.Close();
			}
			// Exactly one of the two test codes exists after the save.
			DataRow periodo = (DataRow)Assert.Single(Periodos().Rows);
			Assert.Equal("ECF PF8 2027", periodo["descricao"]);

			// Opens the ECF generation screen on the same client thread.
			ActGerarEscrituracaoContabilFiscal tela = AbrirMenu<ActGerarEscrituracaoContabilFiscal>(thread, 234);
			try
			{
				((BrabevexField)tela.FormCompon.Compons["Periodo"]).Validate("8427");
				// Validating the code fills the period label with the saved description.
				Assert.Contains("ECF PF8 2027", ((Label)tela.Controls.Find("lblPeriodoPF", true)[0]).Text);
				((BrabevexField)tela.FormCompon.Compons["DeclaracaoRecursosExportacoes"]).Validate("Não");
				// Only the accountant is checked among the responsible people listed.
				foreach (ListViewItem item in ((ListView)tela.Controls.Find("dgResponsaveisLegais", true)[0]).Items)
					item.Checked = item.SubItems[1].Text == "Paulo Contador PF8";
				// This private method passes the checked rows to the screen's component before
				// execution.
				typeof(ActGerarEscrituracaoContabilFiscal).GetMethod("DisponibilizarResponsaveisSelecionados",
					System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(tela, null);
				bool agendado, sucesso;
				DataSet resultado = null;
				// ExecutePre runs before Execute, and Execute returns the result set that holds
				// the ECF table.
				List<string> mensagens = Responder(delegate { tela.FormCompon.ExecutePre(); tela.FormCompon.Execute(out agendado, out sucesso, out resultado); });
				Assert.True(resultado != null && resultado.Tables.Contains("ECF"), thread.Exception.FullDescription + string.Join(" | ", mensagens));
				string arquivo = Convert.ToString(resultado.Tables["ECF"].Rows[0]["Arquivo"]);
				// Header: the company CNPJ and name from the company's person, then the period
				// dates 01012027 and 31122027.
				Assert.StartsWith("|0000|LECF|44555666000172|Metalurgica PF8|01012027|31122027|", arquivo);
				Assert.Contains("|0930|Paulo Contador PF8|52998224725|", arquivo);
				// Cash for the period: opening 0,00, debits 700,00, credits 0,00 and closing
				// 700,00 on the debit side.
				Assert.Contains("|K155|1.1.01||0,00|D|700,00|0,00|700,00|D|", arquivo);
			}
			finally
			{
				tela.Close();
			}
		}

		[Fact]
		public void TheEntryScreenRefusesAnEmptyRequiredFieldAndADateRangeBackwards()
		{
			ClientThread thread = Entrar();
			FrmPeriodoContabilFiscal frm = AbrirMenu<FrmPeriodoContabilFiscal>(thread, MENU, NovoNaBusca);
			try
			{
				// Descricao and DataInicial are left empty.
				Digitar(frm, "Codigo", "8428");
				Digitar(frm, "DataFinal", "31/12/2028");
				List<string> mensagens = Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				// The framework refuses the save (package BrabevexCl, number 29) and names the
				// empty Data Inicial field.
				Assert.Equal("BrabevexCl", thread.Exception.Package);
				Assert.Equal(29L, thread.Exception.Number);
				Assert.Contains("Data Inicial", thread.Exception.FullDescription);
				Digitar(frm, "DataInicial", "01/02/2029");
				// Cleared so the next assertions see only the error of the second save.
				thread.Exception.Clear();
				mensagens = Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				// A start of 01/02/2029, later than the end of 31/12/2028, is refused by the
				// screen's server package with number 4.
				Assert.True(thread.Exception.Package == "c-ContabilidadeFronteiraSv" && thread.Exception.Number == 4, string.Join(" | ", mensagens));
				Assert.Equal("A data final não pode ser anterior à data inicial", thread.Exception.Description);
				// Neither refusal wrote a row.
				Assert.Empty(Periodos().Rows);
			}
			finally
			{
				frm.Close();
			}
		}

		[Fact]
		public void ASavedPeriodIsFoundByTheSearchEditedAndDeletedAndTheScreenThenCloses()
		{
			ClientThread thread = Entrar();
			FrmPeriodoContabilFiscal frm = AbrirMenu<FrmPeriodoContabilFiscal>(thread, MENU, NovoNaBusca);
			Digitar(frm, "Codigo", "8428");
			Digitar(frm, "Descricao", "ECF PF8 2028");
			Digitar(frm, "DataInicial", "01/01/2028");
			Digitar(frm, "DataFinal", "31/12/2028");
			Gravar(frm, thread);

			List<string> achados = new List<string>();
			// The search opens modally; its callback filters descriptions with the % wildcard,
			// recovers, collects each row's texts joined by spaces, and selects the row, which
			// loads it into the entry screen.
			ResponderBusca(delegate { frm.btnBrabevexSearch_Click(null, EventArgs.Empty); }, sel =>
			{
				TextBox caixa = (TextBox)sel.Controls.Find("cpoDescricao", true)[0];
				caixa.Text = "ECF PF8%";
				((SelPeriodoContabilFiscal)sel).cpo_Validating(caixa, new System.ComponentModel.CancelEventArgs());
				Clicar(sel, "btnBrabevexRecover");
				foreach (ListViewItem item in ((ListView)sel.Controls.Find("dgBrabevexObjs", true)[0]).Items)
				{
					string linha = "";
					foreach (ListViewItem.ListViewSubItem sub in item.SubItems)
						linha += " " + sub.Text;
					achados.Add(linha.Trim());
				}
				((SelPeriodoContabilFiscal)sel).dgBrabevexObjs_Select_Click(null, EventArgs.Empty);
			});
			// One row: code, description and both dates in pt-BR form.
			Assert.Contains("8428 ECF PF8 2028 01/01/2028 31/12/2028", Assert.Single(achados));

			frm.btnBrabevexEdit_Click(null, EventArgs.Empty);
			// The 20-character text is refused and the 14-character one accepted.
			Assert.False(Digitar(frm, "Descricao", "ECF PF8 2028 revisto"), "the description holds 16 characters, as its column");
			Assert.True(Digitar(frm, "Descricao", "ECF PF8 28 rev"));
			Gravar(frm, thread);
			Assert.Equal("ECF PF8 28 rev", Periodos().Rows[0]["descricao"]);

			// The Yes answers the delete confirmation.
			List<string> mensagens = Responder(delegate { frm.btnBrabevexDelete_Click(null, EventArgs.Empty); }, null, DialogResult.Yes);
			Assert.Empty(Periodos().Rows);
			thread.Exception.Clear();
			// Closing after the delete must raise no message and leave no exception number.
			mensagens = Responder(delegate { frm.btnBrabevexClose_Click(null, EventArgs.Empty); });
			Assert.True(mensagens.Count == 0 && thread.Exception.Number == 0, thread.Exception.FullDescription + string.Join(" | ", mensagens));
			Assert.True(frm.IsDisposed || !frm.Visible);
		}
			[Fact]
		public void AResultsPeriodCreatedFromItsMenuEntryIsTheOne032Processes()
		{
			// The results entry is written with plain CreateNew and Update, so it is not in
			// criados; Limpar removes it by company filter.
			LancamentoDeApuracao lancamento = new LancamentoDeApuracao(pb);
			lancamento.CreateNew();
			lancamento.ContaLancamento = vendas; lancamento.CentroLancamento = centro; lancamento.Data = new DateTime(2032, 3, 10); lancamento.FiltroEmpresa = EMPRESA;
			lancamento.ClassificacaoRateio = "N"; lancamento.ValorCompetencia = 250m; lancamento.ValorCaixaRealizado = 250m; lancamento.Manual = true; lancamento.Historico = "PF8";
			lancamento.Update();
			ClientThread thread = Entrar();
			// The results search is answered with its own New.
			FrmPeriodoApuracao frm = AbrirMenu<FrmPeriodoApuracao>(thread, 1185, sel => ((SelPeriodoApuracao)sel).dgBrabevexObjs_New_Click(null, EventArgs.Empty));
			try
			{
				Assert.True(frm.BrabevexSaveCtrl.Enabled);
				Assert.True(Digitar(frm, "Descricao", "PF8 Marco 2032"));
				// A start of 31/03 after an end of 01/03 is accepted field by field and refused
				// only on save, by package c-ApuracaoFronteiraSv with number 3.
				Assert.True(Digitar(frm, "DataInicio", "31/03/2032"));
				Assert.True(Digitar(frm, "DataFim", "01/03/2032"));
				List<string> mensagens = Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				Assert.True(thread.Exception.Package == "c-ApuracaoFronteiraSv" && thread.Exception.Number == 3, thread.Exception.FullDescription + string.Join(" | ", mensagens));
				// The dates are put back in order, and the exception is cleared before saving
				// again.
				Assert.True(Digitar(frm, "DataInicio", "01/03/2032"));
				Assert.True(Digitar(frm, "DataFim", "31/03/2032"));
				thread.Exception.Clear();
				Gravar(frm, thread);
			}
			finally
			{
				frm.Close();
			}
			// The new period's id, found by its description.
			int periodo = Convert.ToInt32(((DataRow)Assert.Single(pb.ExecuteQuery("select autoid from periodosapuracao where descricao = 'PF8 Marco 2032'").Rows))[0]);

			PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira.ActProcessarPreLancamentos tela = AbrirMenu<PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira.ActProcessarPreLancamentos>(thread, 105);
			try
			{
				((BrabevexField)tela.FormCompon.Compons["Periodo"]).Validate(periodo);
				Assert.Contains("PF8 Marco 2032", ((Label)tela.Controls.Find("lblPeriodoPF", true)[0]).Text);
				bool agendado, sucesso;
				DataSet resultado = null;
				// Processing runs through ExecutePre and Execute, as on the ECF screen.
				List<string> mensagens = Responder(delegate { tela.FormCompon.ExecutePre(); tela.FormCompon.Execute(out agendado, out sucesso, out resultado); });
				Assert.True(resultado != null && thread.Exception.Number == 0, thread.Exception.FullDescription + string.Join(" | ", mensagens));
			}
			finally
			{
				tela.Close();
			}
			// Processing puts the 250 of the March entry into the competence balance of vendas for
			// that period and company.
			Assert.Equal(250m, Convert.ToDecimal(((DataRow)Assert.Single(pb.ExecuteQuery("select saldocompetencia from saldoscalculadosnosperiodos where filtroempresa = @p0 and periodosaldo = @p1 and contasaldo = @p2",
				EMPRESA, periodo, vendas.AutoId).Rows))[0]));
		}
			[Fact]
		public void AFieldsSearchCreatesAPeriodInTheEntryScreenItOpensAndPicksIt()
		{
			ClientThread thread = Entrar();
			ActGerarEscrituracaoContabilFiscal tela = AbrirMenu<ActGerarEscrituracaoContabilFiscal>(thread, 234);
			List<string> passos = new List<string>();
			// passo is 0 while waiting for the first search, 1 for the entry screen opened by New,
			// 2 for the search shown again after the entry screen closes, and 3 when done.
			int passo = 0;
			try
			{
				// btnPeriodo opens the search modally, and PerformClick does not return until the
				// search closes, so every step is taken by a timer whose ticks still run inside
				// the modal loop.
				using (Timer timer = new Timer { Interval = 300 })
				{
					timer.Tick += delegate
					{
						foreach (Form f in new List<Form>(Formularios()))
						{
							Form form = f;
							// One action per tick; the step advances here, before the BeginInvoke
							// delegate runs, so the delegate sees 1 on the first visit and 3 on
							// the second.
							if (form is SelPeriodoContabilFiscal && form.Visible && (passo == 0 || passo == 2))
							{
								SelPeriodoContabilFiscal sel = (SelPeriodoContabilFiscal)form;
								passo++;
								// BeginInvoke lets the tick return before the delegate starts the
								// next modal window.
								form.BeginInvoke((MethodInvoker)delegate
								{
									// First visit: New opens the entry screen.
									if (passo == 1)
										sel.dgBrabevexObjs_New_Click(null, EventArgs.Empty);
									else
									{
										// Second visit: finds the new period by description,
										// records how many rows the search lists, and picks it.
										TextBox caixa = (TextBox)sel.Controls.Find("cpoDescricao", true)[0];
										caixa.Text = "ECF PF8 2028";
										sel.cpo_Validating(caixa, new System.ComponentModel.CancelEventArgs());
										Clicar(sel, "btnBrabevexRecover");
										passos.Add("listed " + ((ListView)sel.Controls.Find("dgBrabevexObjs", true)[0]).Items.Count);
										sel.dgBrabevexObjs_Select_Click(null, EventArgs.Empty);
									}
								});
								return;
							}
							if (form is FrmPeriodoContabilFiscal && form.Visible && passo == 1)
							{
								FrmPeriodoContabilFiscal frm = (FrmPeriodoContabilFiscal)form;
								passo = 2;
								form.BeginInvoke((MethodInvoker)delegate
								{
									// Records whether Save is enabled, saves the period, records
									// how many test periods then exist, and closes the entry
									// screen, which brings the search back.
									passos.Add("save " + frm.BrabevexSaveCtrl.Enabled);
									Digitar(frm, "Codigo", "8428");
									Digitar(frm, "Descricao", "ECF PF8 2028");
									Digitar(frm, "DataInicial", "01/01/2028");
									Digitar(frm, "DataFinal", "31/12/2028");
									frm.btnBrabevexSave_Click(null, EventArgs.Empty);
									passos.Add("saved " + Periodos().Rows.Count);
									frm.btnBrabevexClose_Click(null, EventArgs.Empty);
								});
								return;
							}
							// Any other modal window, such as a message, is recorded with the
							// thread's exception and cancelled so it cannot block the steps; a
							// recorded message makes the passos assertion fail.
							if (form.Modal && !(form is SelPeriodoContabilFiscal) && !(form is FrmPeriodoContabilFiscal))
							{
								passos.Add("message " + Textos(form) + " " + thread.Exception.FullDescription);
								form.DialogResult = DialogResult.Cancel;
							}
						}
					};
					timer.Start();
					((Button)tela.Controls.Find("btnPeriodo", true)[0]).PerformClick();
				}
				// The entry screen came first, its save wrote one row, and then the search listed
				// that row.
				Assert.Equal(new[] { "save True", "saved 1", "listed 1" }, passos.ToArray());
				// Picking the period writes its code into the ECF screen's field.
				Assert.Equal("8428", ((TextBox)tela.Controls.Find("cpoPeriodo", true)[0]).Text);
			}
			finally
			{
				tela.Close();
			}
		}
			[Fact]
		public void AFieldsSearchEditsAPeriodInTheEntryScreenItOpens()
		{
			// The period is inserted by SQL so the search has a row to edit; Limpar removes it by
			// code.
			pb.ExecuteNonQuery("insert into periodoscontabeisfiscais (codigo, descricao, datainicial, datafinal) values (8427, 'ECF PF8 27', '2027-01-01', '2027-12-31')");
			ClientThread thread = Entrar();
			ActGerarEscrituracaoContabilFiscal tela = AbrirMenu<ActGerarEscrituracaoContabilFiscal>(thread, 234);
			List<string> passos = new List<string>();
			int passo = 0;
			try
			{
				using (Timer timer = new Timer { Interval = 300 })
				{
					timer.Tick += delegate
					{
						foreach (Form form in new List<Form>(Formularios()))
						{
							// Here passo goes from 0 to 1 for the first search, and from 2 to 3
							// when the search shows again after the entry screen closes.
							if (form is SelPeriodoContabilFiscal && form.Visible && (passo == 0 || passo == 2))
							{
								SelPeriodoContabilFiscal sel = (SelPeriodoContabilFiscal)form;
								passo++;
								form.BeginInvoke((MethodInvoker)delegate
								{
									// Second visit: the edit is done, so the search is just
									// closed.
									if (passo == 3)
									{
										sel.btnBrabevexClose_Click(null, EventArgs.Empty);
										return;
									}
									// First visit: filters by code, recovers, selects and focuses
									// the first row, and opens it for editing.
									TextBox caixa = (TextBox)sel.Controls.Find("cpoCodigo", true)[0];
									caixa.Text = "8427";
									sel.cpo_Validating(caixa, new System.ComponentModel.CancelEventArgs());
									Clicar(sel, "btnBrabevexRecover");
									ListView lista = (ListView)sel.Controls.Find("dgBrabevexObjs", true)[0];
									passos.Add("listed " + lista.Items.Count);
									lista.Items[0].Selected = true;
									lista.FocusedItem = lista.Items[0];
									sel.dgBrabevexObjs_Edit_Click(null, EventArgs.Empty);
								});
								return;
							}
							if (form is FrmPeriodoContabilFiscal && form.Visible && passo == 1)
							{
								FrmPeriodoContabilFiscal frm = (FrmPeriodoContabilFiscal)form;
								passo = 2;
								form.BeginInvoke((MethodInvoker)delegate
								{
									// Save should be enabled in edit mode; only the description
									// changes before saving and closing.
									passos.Add("save " + frm.BrabevexSaveCtrl.Enabled);
									Digitar(frm, "Descricao", "ECF PF8 27 rev");
									frm.btnBrabevexSave_Click(null, EventArgs.Empty);
									frm.btnBrabevexClose_Click(null, EventArgs.Empty);
								});
								return;
							}
							if (form.Modal && !(form is SelPeriodoContabilFiscal) && !(form is FrmPeriodoContabilFiscal))
							{
								passos.Add("message " + Textos(form) + " " + thread.Exception.FullDescription);
								form.DialogResult = DialogResult.Cancel;
							}
						}
					};
					timer.Start();
					((Button)tela.Controls.Find("btnPeriodo", true)[0]).PerformClick();
				}
				// The search listed the inserted row once, and the entry screen came up with Save
				// enabled.
				Assert.Equal(new[] { "listed 1", "save True" }, passos.ToArray());
				// The edited description reached the database.
				Assert.Equal("ECF PF8 27 rev", Periodos().Rows[0]["descricao"]);
			}
			finally
			{
				tela.Close();
			}
		}
	}
}
