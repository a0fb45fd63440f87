/*
 * Tests the Controladoria screens and their servers against one seeded company. The constructor
 * writes every row the tests need through a server-side persistence broker, and Dispose deletes
 * those rows in reverse order. The screen tests log in on a separate client thread, open each form
 * through BrabevexMenuThread.PrepareForm, type values with Digitar, and then either run the action
 * with Executar or render the report with Visualizar. The server tests call the Sv classes
 * directly on the same broker. They read the failure code from pb.Thread.Exception, and that code
 * depends on the session's EmpresaCorrente value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Reflection;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Aplicacao;
using PelsaZa.SGE.Controladoria.Contabilidade.Fronteira;
using PelsaZa.SGE.Controladoria.Contabilidade.FronteiraSv;
using PelsaZa.SGE.Controladoria.Contabilidade.Relatorio;
using PelsaZa.SGE.Controladoria.Contabilidade.RelatorioSv;
using PelsaZa.SGE.Controladoria.RPA.Entidade;
using PelsaZa.SGE.Controladoria.RPA.Relatorio;
using PelsaZa.SGE.Controladoria.RPA.RelatorioSv;
using PelsaZa.SGE.Entidade;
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
	/// Controladoria screens with their server side: ActManad, ActEscrituracaoContabilDigital, ActFCONT (accounting files),
	/// RptAberturaEncerramento (book terms) and RptRelacaoPagtoRPATipoPrestador (paid RPAs), run as their menu entries open
	/// them, through their own form component and the in-process boundary; then the servers' rules. Company CS8 (chart 9.9.99,
	/// entries of 2024) and its RPAs of June 2024 are the test's own rows, written and deleted by it.
	/// </summary>
	public class ControladoriaScreensTests : IDisposable
	{
		/// <summary>
		/// Company code written into both the server session and the client session. It is also
		/// stamped on every seeded row that carries a company filter.
		/// </summary>
		private const string EMPRESA = "CS8";
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// Every row created through Novo, in creation order. Dispose walks this list backwards, so
		/// a row is deleted before the rows it references are deleted.
		/// </summary>
		private readonly List<BrabevexPersistentObject> criados = new List<BrabevexPersistentObject>();
		/// <summary>
		/// A temporary directory unique to each test instance. It holds the fake viewer script and
		/// its output, and Dispose removes it.
		/// </summary>
		private readonly string tools = Path.Combine(Path.GetTempPath(), "sge-ctb-tests-" + Guid.NewGuid().ToString("N"));
		private readonly TipoPrestadorServico autonomo;
		/// <summary>
		/// Field initializers run before the constructor body, so this holds the thread culture as
		/// it was before the switch to pt-BR. Dispose restores it.
		/// </summary>
		private readonly CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;

		public ControladoriaScreensTests()
		{
			// Typed dates such as "31/12/2024" are parsed in pt-BR as day/month. The file
			// assertions expect comma decimals such as "1000,00".
			System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			// The servers read the current company from this session value. The test that sets it
			// to "SEM-CS8" shows them refusing to work without it.
			session.CustomValue["EmpresaCorrente"] = EMPRESA;
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			// The connection must be open before the first Novo below, because every row is
			// written at once with Update.
			pb.OpenConnection();

			// Structure "9.9.99" has three levels, matching Niveis = 3. This is the depth the ECD
			// screen suggests and that ObterProfundidadePlanoContas returns.
			PlanoContas plano = Novo(new PlanoContas(pb), p => { p.Descricao = "Plano CS8"; p.PadraoEstruturas = "9.9.99"; p.Niveis = 3; });
			Municipio cidade = Novo(new Municipio(pb), m => { m.Nome = "Itabira"; m.CodigoIBGE = "3131703"; });
			Estado estado = Novo(new Estado(pb), e => { e.Sigla = "MG"; e.Nome = "Minas Gerais"; });
			Endereco endereco = Novo(new Endereco(pb), e => { e.Logradouro = "Rua B"; e.Numero = 20; e.CEP = "35900000"; e.Cidade = cidade; e.EstadoEndereco = estado; });
			Pessoa pessoaEmpresa = Novo(new Pessoa(pb), p => { p.Nome = "Siderurgica CS8"; p.RazaoSocial = "Siderurgica CS8 Ltda"; p.Tipo = "J";
				p.CNP = "11222333000181"; p.InscrEstadual = "0012345670011"; p.EnderecoPessoa = endereco; });
			Pessoa contador = Novo(new Pessoa(pb), p => { p.Nome = "Clara Contadora"; p.Tipo = "F"; p.CNP = "12345678909"; });
			// Both lookups read existing seed rows by code. Qualificador fails with an index error
			// if a code is absent.
			int qContador = Qualificador("900"), qAdministrador = Qualificador("205");
			// Each code gives a group's first digit and nature. For example, "3C" gives Estrutura
			// 3, TipoAtivoPassivo "03", nature "C" and ComposicaoReceitas true; "4D" gives
			// ComposicaoDespesas true.
			foreach (string g in new[] { "1D", "2C", "3C", "4D" })
				Novo(new GrupoContabil(pb), x => { x.PlanoGrupo = plano; x.Estrutura = short.Parse(g.Substring(0, 1)); x.Descricao = "Grupo " + g;
					x.TipoAtivoPassivo = "0" + g[0]; x.TipoCreditoDebito = g.Substring(1); x.ComposicaoReceitas = g[0] == '3'; x.ComposicaoDespesas = g[0] == '4'; });
			// Account arguments are evaluated before the outer call. A parent such as "1.1" is
			// therefore created, and recorded in criados, before its child "1.1.01".
			Conta ativo = NovaConta(plano, "1", 1, "Ativo", "D", "T", null);
			Conta caixa = NovaConta(plano, "1.1.01", 3, "Caixa", "D", "D", NovaConta(plano, "1.1", 2, "Ativo Circulante", "D", "T", ativo));
			Conta patrimonio = NovaConta(plano, "2.1", 5, "Patrimonio Liquido", "C", "T", NovaConta(plano, "2", 4, "Passivo", "C", "T", null));
			Conta capital = NovaConta(plano, "2.1.01", 6, "Capital Social", "C", "D", patrimonio);
			Conta lucros = NovaConta(plano, "2.1.02", 7, "Lucros Acumulados", "C", "D", patrimonio);
			// The accounting company links the chart, the accountant person and the responsible
			// person. The ECF signer list and the term fields are read from these values.
			EmpresaContabil contabil = Novo(new EmpresaContabil(pb), e => { e.Codigo = EMPRESA; e.PlanoEmpresa = plano; e.Contador = contador; e.CrcContador = "MG-654321";
				e.ContaPatrimonioLiquido = patrimonio; e.ContaEncerramento = lucros; e.RegistroJuntaComercial = "31200000008";
				e.DataRegJuntaComercial = new DateTime(2001, 3, 5); e.QualificadorAssinanteContador = qContador;
				e.QualificadorAssinanteResponsav = qAdministrador; e.ResponsavelContabil = pessoaEmpresa; });
			Empresa empresa = Novo(new Empresa(pb), e => { e.Codigo = EMPRESA; e.Pessoa = pessoaEmpresa; e.EmpresaContabil = contabil; });
			HistoricoPadronizado historico = Novo(new HistoricoPadronizado(pb), h => { h.Codigo = "CS8"; h.Padrao = "Integralizacao #"; });
			Lote lote = Novo(new Lote(pb), l => { l.Identificador = "CP150124"; l.EmpresaContabilLote = contabil; l.ValorTotal = 1000; });
			Lancamento lancamento = Novo(new Lancamento(pb), l => { l.LoteLancamento = lote; l.Numero = 1; l.Data = new DateTime(2024, 1, 15);
				l.FiltroEmpresaContabil = EMPRESA; l.FiltroEmpresaNormal = EMPRESA; });
			// The single entry line debits Caixa (1.1.01) and credits Capital 1000. This gives the
			// I155 and K155 balance "0,00|D|1000,00|0,00|1000,00|D" asserted for Caixa.
			Novo(new ItemLancamento(pb), i => { i.LancamentoDono = lancamento; i.ContaDebito = caixa; i.ContaCredito = capital; i.Valor = 1000;
				i.TipoCreditoDebito = ""; i.HistoricoItemLancamento = historico; i.HistoricoCompilado = "Integralizacao de capital"; i.FiltroEmpresaContabil = EMPRESA; });

			Novo(new ParametroRPA(pb), p => { p.FiltroEmpresa = EMPRESA; });
			// Base percentages of 1 are set for INSS and IR. Every RPA created below uses this
			// provider type, and the RPA tests filter by its AutoId or Codigo.
			autonomo = Novo(new TipoPrestadorServico(pb), t => { t.Codigo = "C8"; t.Descricao = "Autonomo CS8"; t.PercentBaseCalcINSS = 1m; t.PercentBaseCalcIR = 1m; });
			CodigoRecolhimentoIR codigo = Novo(new CodigoRecolhimentoIR(pb), c => { c.Codigo = "0588"; c.Descricao = "Trabalho sem vinculo"; });
			Natureza natureza = Novo(new Natureza(pb), n => { n.Descricao = "Fretes CS8"; n.CodigoReduzido = 8; n.TipDetalheTotalizador = "D"; });
			// Ana gets three RPAs and Bruno one. Only situation "P" counts as paid in the report
			// tests, so Ana's "A" RPA C8-4 of 900 never appears.
			Credor ana = Prestador(empresa, 81, "Ana CS8", endereco), bruno = Prestador(empresa, 82, "Bruno CS8", endereco);
			Rpa("C8-1", ana, codigo, natureza, new DateTime(2024, 6, 10), 1000m, "P");
			Rpa("C8-2", bruno, codigo, natureza, new DateTime(2024, 6, 12), 300m, "P");
			Rpa("C8-3", ana, codigo, natureza, new DateTime(2024, 6, 20), 200m, "P");
			Rpa("C8-4", ana, codigo, natureza, new DateTime(2024, 6, 21), 900m, "A");
		}

		public void Dispose()
		{
			// Deleting in reverse creation order removes items, entries and accounts before the
			// lots, plans and persons they point to.
			for (int i = criados.Count - 1; i >= 0; i--)
				criados[i].Delete();
			pb.Dispose();
			// The directory exists only if Visualizar ran during this test.
			System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
			if (Directory.Exists(tools))
				Directory.Delete(tools, true);
		}

		/// <summary>
		/// CreateNew comes before the setter so the fields land on a fresh object. The object is
		/// added to criados only after Update returns, so a failed insert is never deleted in
		/// Dispose.
		/// </summary>
		private T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			criados.Add(obj);
			return obj;
		}

		/// <summary>A signer qualification of the seed.</summary>
		private int Qualificador(string codigo)
		{
			// Returns the autoid of the first row whose codigo matches. It throws if no such row
			// exists.
			return Convert.ToInt32(pb.ExecuteQuery("select autoid from qualificadoresassinantessped where codigo = @p0", codigo).Rows[0][0]);
		}

		private Conta NovaConta(PlanoContas plano, string estrutura, int codigo, string descricao, string natureza, string tipo, Conta pai)
		{
			// Loads every group of the plan and keeps the last one whose Estrutura equals the
			// first character of the account structure. For example, "2.1.01" matches group 2. If
			// nothing matches, GrupoConta is left null.
			GruposContabeis grupos = new GruposContabeis(pb);
			grupos.FilterByPlanoGrupo(plano);
			grupos.LoadSet();
			GrupoContabil grupo = null;
			foreach (GrupoContabil g in grupos)
				if (g.Estrutura.ToString() == estrutura.Substring(0, 1))
					grupo = g;
			return Novo(new Conta(pb), c => { c.Estrutura = estrutura; c.CodigoReduzido = codigo; c.Descricao = descricao; c.TipoCreditoDebito = natureza;
				c.TipoDetalheTotalizador = tipo; c.FiltroPlanoContas = plano.EKey; c.ContaPai = pai; c.GrupoConta = grupo; });
		}

		private Credor Prestador(Empresa empresa, short codigo, string nome, Endereco endereco)
		{
			// The document number is a fixed prefix followed by the code. Code 81 gives
			// "98765432181", so the two providers never share a CNP.
			Pessoa pessoa = Novo(new Pessoa(pb), p => { p.Nome = nome; p.Tipo = "F"; p.CNP = "987654321" + codigo; p.Inss = ""; p.Pis = ""; p.EnderecoPessoa = endereco; });
			return Novo(new Credor(pb), c => { c.Codigo = codigo; c.EmpresaCredor = empresa; c.PessoaCredor = pessoa; });
		}

		private void Rpa(string numero, Credor prestador, CodigoRecolhimentoIR codigo, Natureza natureza, DateTime data, decimal valor, string situacao)
		{
			// The payment date is always the RPA date plus five days; for example, 10/06 pays on
			// 15/06. The "Pagto" date filter in the server test relies on this.
			Novo(new RpaLancada(pb), r => { r.Numero = numero; r.FiltroEmpresa = EMPRESA; r.Data = data; r.DataPagamento = data.AddDays(5); r.Situacao = situacao;
				r.PrestadorServico = prestador; r.TipoPrestador = autonomo; r.CodigoRecolhimentoIR = codigo; r.Referencia = natureza;
				r.DescricaoServico = "Frete " + numero; r.ValorTotalServico = valor; r.ValorLiquidoServico = valor; r.GeraContasPagar = "N"; });
		}

		// ---- the screens, opened as their menu entries open them ----

		/// <summary>Logs in as the program does, with CS8 as the current company, and opens the screen of menu entry menu.</summary>
		private static T AbrirTela<T>(string ns, int menu, out ClientThread thread) where T : class
		{
			// The client app takes the server app's report export path, so a report generated in
			// process is written where the client looks for it.
			ClientApp app = new ClientApp();
			app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
			thread = new ClientThread(new ClientSession(app));
			// The main form's skin and GetInfo must be loaded before OpenSession. The assertion
			// stops the test early if GetInfo returns null.
			thread.Presentation.LoadStaticSkin(new FrmPrincipal());
			Assert.NotNull(thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
			thread.OpenSession("admin", "admin", "");
			// Setting the current company on the client session gives the screen the same company
			// the seeded rows use.
			thread.Session.CustomValue["EmpresaCorrente"] = EMPRESA;
			IFrmBrabevex frm = null;
			ClientThread t = thread;
			// PrepareForm builds the form named by ns and T's type name for the given menu entry.
			// Any dialog text raised while opening is collected by Responder.
			List<string> mensagens = Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, typeof(T).Name), ref frm, "", menu, t); });
			// When the form is not a T, the failure message shows the package, number and
			// description recorded in the thread's exception.
			Assert.True(frm is T, "[" + thread.Exception.Package + "," + thread.Exception.Number + "] " + thread.Exception.FullDescription);
			Assert.Empty(mensagens);
			return frm as T;
		}

		/// <summary>
		/// The value goes through the field's own Validate, as typed text would, so parsing and
		/// lookups run. A component that is not a BrabevexField throws a cast error.
		/// </summary>
		private static void Digitar(BrabevexForm form, string campo, object valor)
		{
			((BrabevexField)form.Compons[campo]).Validate(valor);
		}

		/// <summary>Runs the action's Execute as its Finish link does (before the file dialog).</summary>
		private static bool Executar(BrabevexActionForm form, out DataSet resultado)
		{
			bool agendado, sucesso;
			DataSet set = null;
			// ExecutePre runs before Execute, as the Finish link does. The DataSet Execute returns
			// is copied out through set.
			List<string> mensagens = Responder(delegate { form.ExecutePre(); form.Execute(out agendado, out sucesso, out set); });
			resultado = set;
			// Because && binds tighter than ||, the result is true when a DataSet came back, even
			// one carrying an error message. Without a DataSet, it is true only if no message was
			// shown and the exception number is zero.
			return set != null || mensagens.Count == 0 && form.Thread.Exception.Number == 0;
		}

		private string Visualizar(BrabevexReportForm form, out List<string> mensagens)
		{
			Directory.CreateDirectory(tools);
			string viewed = Path.Combine(tools, "viewed.txt"), viewer = Path.Combine(tools, "viewer");
			// The viewer script writes its first argument, the path of the file to display, into
			// viewed.txt.
			File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > \"" + viewed + "\"\n");
			System.Diagnostics.Process.Start("chmod", "+x \"" + viewer + "\"").WaitForExit();
			// MONO_HELP_VIEWER names the program that displays the rendered report, so the report
			// ends up recorded here instead of on screen.
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
			mensagens = Responder(delegate { form.Visualize_Click(null, null); });
			// Polls up to 50 times at 100 ms intervals, about five seconds in all, because the
			// viewer may run after the click returns.
			for (int i = 0; i < 50 && !File.Exists(viewed); i++)
				System.Threading.Thread.Sleep(100);
			// viewed.txt holds a path, possibly quoted. That path is trimmed and read, and the
			// report's own text is returned. The result is null when the viewer was never called,
			// for example after a validation refusal.
			return File.Exists(viewed) ? File.ReadAllText(File.ReadAllText(viewed).Trim().Trim('"')) : null;
		}

		[Fact]
		public void ActManadGeneratesTheYearsFileIntoTheSession()
		{
			ClientThread thread;
			ActManad tela = AbrirTela<ActManad>("PelsaZa.SGE.Controladoria.Contabilidade.Fronteira", 235, out thread);
			Digitar(tela.FormCompon, "Exercicio", "01/01/2024");
			DataSet resultado;
			Assert.True(Executar(tela.FormCompon, out resultado), thread.Exception.FullDescription);
			// The session value ECD_MANAD holds a serialized hash table. Its MANAD_RELATORIO entry
			// is the file, and MANAD_RELATORIO_RESUMO is a summary.
			BrabevexHashTable arquivos = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.Desserializar(Convert.ToString(thread.Session.CustomValue["ECD_MANAD"]));
			Assert.StartsWith("0000|", Convert.ToString(arquivos["MANAD_RELATORIO"]));
			// "01012024" is the start of the 2024 exercise in ddMMyyyy form, taken from the date
			// typed in Exercicio.
			Assert.Contains("01012024", Convert.ToString(arquivos["MANAD_RELATORIO"]));
			Assert.Contains("I200|", Convert.ToString(arquivos["MANAD_RELATORIO"]));
			Assert.False(String.IsNullOrEmpty(Convert.ToString(arquivos["MANAD_RELATORIO_RESUMO"])));
		}

		[Fact]
		public void ActEscrituracaoContabilDigitalSuggestsTheChartLevelAndGeneratesTheEcd()
		{
			ClientThread thread;
			ActEscrituracaoContabilDigital tela = AbrirTela<ActEscrituracaoContabilDigital>("PelsaZa.SGE.Controladoria.Contabilidade.Fronteira", 231, out thread);
			// Before anything is typed, the Nivel field already shows 3, the depth of the CS8
			// chart.
			Assert.Equal("3", Convert.ToString(((BrabevexField)tela.FormCompon.Compons["Nivel"]).EKValue));
			Digitar(tela.FormCompon, "DataInicialExercicio", "01/01/2024");
			Digitar(tela.FormCompon, "DataFinalExercicio", "31/12/2024");
			Digitar(tela.FormCompon, "NumeroOrderm", "7");
			Digitar(tela.FormCompon, "VersaoLayout", "9.00");
			DataSet resultado;
			Assert.True(Executar(tela.FormCompon, out resultado), thread.Exception.FullDescription);
			string arquivo = Convert.ToString(thread.Session.CustomValue[ActEscrituracaoContabilDigitalSv.RETORNO_ARQUIVO]);
			// The 0000 record carries the typed period and the company's RazaoSocial and CNP,
			// without formatting.
			Assert.StartsWith("|0000|LECD|01012024|31122024|Siderurgica CS8 Ltda|11222333000181|", arquivo);
			Assert.Contains("|I155|1.1.01||0,00|D|1000,00|0,00|1000,00|D|", arquivo);
			Assert.True(thread.Session.CustomValue.ContainsKey("ECD"));
		}

		[Fact]
		public void ActGerarEscrituracaoContabilFiscalListsTheSignersAndGeneratesTheEcfOfThePeriodOnlyWithOneTicked()
		{
			// The fiscal period is seeded with code 8024, which is the value typed into Periodo
			// below.
			Novo(new PelsaZa.ZALRETIA.Controladoria.Contabilidade.Entidade.PeriodoContabilFiscal(pb), p => { p.Codigo = 8024; p.Descricao = "2024";
				p.DataInicial = new DateTime(2024, 1, 1); p.DataFinal = new DateTime(2024, 12, 31); });
			ClientThread thread;
			PelsaZa.ZALRETIA.Controladoria.Contabilidade.Fronteira.ActGerarEscrituracaoContabilFiscal tela =
				AbrirTela<PelsaZa.ZALRETIA.Controladoria.Contabilidade.Fronteira.ActGerarEscrituracaoContabilFiscal>("PelsaZa.ZALRETIA.Controladoria.Contabilidade.Fronteira", 234, out thread);
			ListView responsaveis = (ListView)tela.Controls.Find("dgResponsaveisLegais", true)[0];
			// The list shows two signers, the accountant and the responsible person set on the CS8
			// accounting company. Neither is ticked at first.
			Assert.Equal(2, responsaveis.Items.Count);
			Digitar(tela.FormCompon, "Periodo", "8024");
			Digitar(tela.FormCompon, "DeclaracaoRecursosExportacoes", "Não");
			DataSet resultado;
			Assert.True(Executar(tela.FormCompon, out resultado), thread.Exception.FullDescription);
			// With nothing ticked, Execute still returns a DataSet, and its first row's Mensagem
			// holds the refusal. Executar therefore returns true here.
			Assert.Contains("Selecione ao menos um responsável legal.", Convert.ToString(resultado.Tables[0].Rows[0]["Mensagem"]));
			foreach (ListViewItem item in responsaveis.Items)
				item.Checked = item.SubItems[1].Text == "Clara Contadora";
			// After the ticks change, the screen's non-public
			// DisponibilizarResponsaveisSelecionados is invoked. Without this call the second
			// Execute does not see the accountant as ticked.
			typeof(PelsaZa.ZALRETIA.Controladoria.Contabilidade.Fronteira.ActGerarEscrituracaoContabilFiscal).GetMethod("DisponibilizarResponsaveisSelecionados",
				System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(tela, null);
			Assert.True(Executar(tela.FormCompon, out resultado), thread.Exception.FullDescription);
			string arquivo = Convert.ToString(resultado.Tables[0].Rows[0]["Arquivo"]);
			// MesAno is "122024", the last month of period 8024.
			Assert.Equal("122024", Convert.ToString(resultado.Tables[0].Rows[0]["MesAno"]));
			Assert.StartsWith("|0000|LECF|11222333000181|Siderurgica CS8|01012024|31122024|", arquivo);
			Assert.Contains("|0930|Clara Contadora|12345678909|", arquivo);
			// Only ticked signers get a 0930 record, so the unticked company person is absent.
			Assert.DoesNotContain("|0930|Siderurgica CS8|", arquivo);
			Assert.Contains("|K155|1.1.01||0,00|D|1000,00|0,00|1000,00|D|", arquivo);
			Assert.Contains("|J050|01012024|S|1|1||Ativo|", arquivo);
			// Every line ends in "\r\n", so splitting on '\n' leaves one empty trailing piece. For
			// example, a 40-line file splits into 41 pieces, and the 9999 record must carry 40.
			Assert.EndsWith("|9999|" + (arquivo.Split('\n').Length - 1) + "|\r\n", arquivo);
		}

		[Fact]
		public void ActFcontAnswersTheFileInTableFcont()
		{
			ClientThread thread;
			ActFCONT tela = AbrirTela<ActFCONT>("PelsaZa.SGE.Controladoria.Contabilidade.Fronteira", 233, out thread);
			Digitar(tela.FormCompon, "DataInicialExercicio", "01/01/2024");
			Digitar(tela.FormCompon, "DataFinalExercicio", "31/12/2024");
			Digitar(tela.FormCompon, "NumeroOrdem", "3");
			Digitar(tela.FormCompon, "VersaoLayout", "5.00");
			DataSet resultado;
			Assert.True(Executar(tela.FormCompon, out resultado), thread.Exception.FullDescription);
			// The file is returned in the first cell of the table named FCONT, not in the session.
			string arquivo = (string)resultado.Tables["FCONT"].Rows[0][0];
			Assert.StartsWith("|0000|LALU|", arquivo);
			Assert.Contains("|I155|", arquivo);
		}

		[Fact]
		public void RptAberturaEncerramentoShowsBothTermsOfTheBook()
		{
			ClientThread thread;
			RptAberturaEncerramento tela = AbrirTela<RptAberturaEncerramento>("PelsaZa.SGE.Controladoria.Contabilidade.Relatorio", 236, out thread);
			Digitar(tela.FormCompon, "Livro", "Diario Geral");
			Digitar(tela.FormCompon, "NumeroLivro", "12");
			Digitar(tela.FormCompon, "NumeroFolhas", "300");
			Digitar(tela.FormCompon, "DataAbertura", "01/01/2024");
			Digitar(tela.FormCompon, "DataEncerramento", "31/12/2024");
			List<string> mensagens;
			string html = Visualizar(tela.FormCompon, out mensagens);
			Assert.True(html != null, String.Join(" | ", mensagens));
			Assert.Contains("ABERTURA", html);
			Assert.Contains("ENCERRAMENTO", html);
			Assert.Contains("este livro 300 folhas", html);
			// The CS8 CNP "11222333000181" appears in the report with its dots, slash and dash.
			Assert.Contains("11.222.333/0001-81", html);
			Assert.Contains("31200000008", html);
		}

		[Fact]
		public void RptAberturaEncerramentoRefusesAnEmptyBook()
		{
			ClientThread thread;
			RptAberturaEncerramento tela = AbrirTela<RptAberturaEncerramento>("PelsaZa.SGE.Controladoria.Contabilidade.Relatorio", 236, out thread);
			// Livro is left empty on purpose. Visualizar then gets no report, and the field
			// message names Livro.
			Digitar(tela.FormCompon, "NumeroLivro", "12");
			Digitar(tela.FormCompon, "NumeroFolhas", "300");
			Digitar(tela.FormCompon, "DataAbertura", "01/01/2024");
			Digitar(tela.FormCompon, "DataEncerramento", "31/12/2024");
			List<string> mensagens;
			Assert.Null(Visualizar(tela.FormCompon, out mensagens));
			Assert.True(mensagens.Exists(m => m.Contains("[BrabevexCl,29] Livro")), String.Join(" | ", mensagens));
		}

		[Fact]
		public void RptRelacaoPagtoRpaShowsThePaidRpasOfThePeriod()
		{
			ClientThread thread;
			RptRelacaoPagtoRPATipoPrestador tela = AbrirTela<RptRelacaoPagtoRPATipoPrestador>("PelsaZa.SGE.Controladoria.RPA.Relatorio", 658, out thread);
			Digitar(tela.FormCompon, "DataInicio", "01/06/2024");
			Digitar(tela.FormCompon, "DataFinal", "30/06/2024");
			// The provider type field takes the type's Codigo, "C8", not its AutoId.
			Digitar(tela.FormCompon, "TipoPrestador", autonomo.Codigo);
			List<string> mensagens;
			string html = Visualizar(tela.FormCompon, out mensagens);
			Assert.True(html != null, String.Join(" | ", mensagens));
			// C8-1, C8-2 and C8-3 are the paid June RPAs. C8-4 has situation "A" and is left out.
			Assert.Contains("C8-1", html);
			Assert.Contains("C8-2", html);
			Assert.Contains("C8-3", html);
			Assert.DoesNotContain("C8-4", html);
		}

		// ---- the servers' rules ----

		[Fact]
		public void SyntheticRpaListTotalsEachBreakAndAnalyticHidesTheDescriptionUnlessAsked()
		{
			RptRelacaoPagtoRPATipoPrestadorSv sv = new RptRelacaoPagtoRPATipoPrestadorSv(pb);
			// The arguments are the period, the provider type AutoId, "RPA" (the date field to
			// filter on), "S" or "A" for synthetic or analytic, "P" or "T" for the break, and
			// whether to show the description. Ana's break is C8-1 1000 plus C8-3 200, which is
			// 1200; Bruno's is 300.
			DataTable porPrestador = sv.Gerar(new DateTime(2024, 6, 1), new DateTime(2024, 6, 30), 0, autonomo.AutoId, 0, "RPA", "S", "P", "C", false).Tables["Result"];
			Assert.Equal(2, porPrestador.Rows.Count);
			Assert.Equal("Ana CS8", porPrestador.Rows[0]["Quebra"]);
			Assert.Equal(2, porPrestador.Rows[0]["QuantidadeRPAs"]);
			Assert.Equal(1200m, porPrestador.Rows[0]["ValorBruto"]);
			Assert.Equal(300m, porPrestador.Rows[1]["ValorBruto"]);
			// Breaking by type puts all three paid RPAs in one row: 1000 + 300 + 200 = 1500.
			DataTable porTipo = sv.Gerar(new DateTime(2024, 6, 1), new DateTime(2024, 6, 30), 0, autonomo.AutoId, 0, "RPA", "S", "T", "C", false).Tables["Result"];
			Assert.Single(porTipo.Rows);
			Assert.Equal(1500m, porTipo.Rows[0]["ValorBruto"]);
			DataTable analitico = sv.Gerar(new DateTime(2024, 6, 1), new DateTime(2024, 6, 30), 0, autonomo.AutoId, 0, "RPA", "A", "P", "C", false).Tables["Result"];
			// The analytic rows follow the provider break: Ana's two RPAs in date order, then
			// Bruno's.
			Assert.Equal(new[] { "C8-1", "C8-3", "C8-2" }, new[] { analitico.Rows[0]["NumeroRPA"], analitico.Rows[1]["NumeroRPA"], analitico.Rows[2]["NumeroRPA"] });
			Assert.Equal("", analitico.Rows[0]["DescricaoServico"]);
			// With the last argument true, the description saved on each RPA comes back in
			// DescricaoServico.
			analitico = sv.Gerar(new DateTime(2024, 6, 1), new DateTime(2024, 6, 30), 0, autonomo.AutoId, 0, "RPA", "A", "P", "C", true).Tables["Result"];
			Assert.Equal("Frete C8-1", analitico.Rows[0]["DescricaoServico"]);
			// by payment date (RPA date + 5 days): C8-1 pays on 15/06, before the period
			Assert.Equal(2, sv.Gerar(new DateTime(2024, 6, 16), new DateTime(2024, 6, 30), 0, autonomo.AutoId, 0, "Pagto", "A", "P", "C", false).Tables["Result"].Rows.Count);
		}

		[Fact]
		public void TermsRefuseAClosingNotAfterTheOpeningAndBadNumbers()
		{
			RptAberturaEncerramentoSv sv = new RptAberturaEncerramentoSv(pb);
			// A closing date before the opening date fails with package AberturaEncerramentoGn and
			// number 4. Zero pages fails with number 1.
			Assert.ThrowsAny<Exception>(() => sv.Gerar("Diario", 1, 10, new DateTime(2024, 12, 31), new DateTime(2024, 1, 1)));
			Assert.Equal("AberturaEncerramentoGn", pb.Thread.Exception.Package);
			Assert.Equal(4L, pb.Thread.Exception.Number);
			Assert.ThrowsAny<Exception>(() => sv.Gerar("Diario", 1, 0, new DateTime(2024, 1, 1), new DateTime(2024, 12, 31)));
			Assert.Equal(1L, pb.Thread.Exception.Number);
			// A valid call returns two rows, the opening term and then the closing term. The first
			// uses the future tense ("servirá") and the second the past tense ("serviu").
			DataTable termos = sv.Gerar("Diario", 4, 50, new DateTime(2024, 1, 1), new DateTime(2024, 12, 31)).Tables["Result"];
			Assert.Equal("Clara Contadora", termos.Rows[0]["Contador"]);
			// The municipality comes from the company person's address, Itabira.
			Assert.Equal("Itabira", termos.Rows[1]["Municipio"]);
			Assert.Contains("servirá", (string)termos.Rows[0]["Texto"]);
			Assert.Contains("serviu", (string)termos.Rows[1]["Texto"]);
		}

		[Fact]
		public void WithoutACurrentAccountingCompanyTheServersRefuse()
		{
			((IDictionary)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = "SEM-CS8";
			// With an unknown company, the signer query still answers. Its RetValue holds an XML
			// DataSet with no rows instead of raising an error.
			DataSet assinantes = new PelsaZa.ZALRETIA.Controladoria.Contabilidade.FronteiraSv.ActGerarEscrituracaoContabilFiscalSv(pb).ProcessOperation("ObterDadosResponsaveisLegais2927", null);
			Assert.Empty(PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(Convert.ToString(assinantes.Tables["BrabevexPar"].Rows[0]["RetValue"])).Tables[0].Rows);
			// The chart depth and MANAD generation both fail with number 2, while the RPA report
			// fails with number 3. All three read the code from pb.Thread.Exception after the
			// throw.
			Assert.ThrowsAny<Exception>(() => ActEscrituracaoContabilDigitalSv.ObterProfundidadePlanoContas(pb));
			Assert.Equal(ActEscrituracaoContabilDigitalSv.PACKAGE, pb.Thread.Exception.Package);
			Assert.Equal(2L, pb.Thread.Exception.Number);
			Assert.ThrowsAny<Exception>(() => new ActManadSv(pb).Gerar(2024));
			Assert.Equal(2L, pb.Thread.Exception.Number);
			Assert.ThrowsAny<Exception>(() => new RptRelacaoPagtoRPATipoPrestadorSv(pb).Gerar(new DateTime(2024, 6, 1), new DateTime(2024, 6, 30), 0, 0, 0, "RPA", "A", "T", "C", false));
			Assert.Equal(3L, pb.Thread.Exception.Number);
			((IDictionary)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = EMPRESA;
			// Once CS8 is current again, the same call succeeds and returns the three levels of
			// "9.9.99".
			Assert.Equal(3, ActEscrituracaoContabilDigitalSv.ObterProfundidadePlanoContas(pb));
		}
	

		[Fact]
		public void PeriodoContabilFiscalIsCreatedInItsFormFoundByItsSearchAndTypedInTheEcf()
		{
			const string ns = "PelsaZa.ZALRETIA.Controladoria.Contabilidade.Fronteira";
			// 8026 is seeded through Novo so the search below finds a row that the form did not
			// save. Dispose deletes it.
			Novo(new PelsaZa.ZALRETIA.Controladoria.Contabilidade.Entidade.PeriodoContabilFiscal(pb), p => { p.Codigo = 8026; p.Descricao = "ECF 2026";
				p.DataInicial = new DateTime(2026, 1, 1); p.DataFinal = new DateTime(2026, 12, 31); });
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null, busca = null;
			// Logado gives a client thread, and 4910 is passed as the menu entry for the period
			// form.
			Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, "FrmPeriodoContabilFiscal"), ref aberta, "", 4910, thread); });
			PelsaZa.ZALRETIA.Controladoria.Contabilidade.Fronteira.FrmPeriodoContabilFiscal frm =
				Assert.IsType<PelsaZa.ZALRETIA.Controladoria.Contabilidade.Fronteira.FrmPeriodoContabilFiscal>(aberta);
			Form sel = null;
			try
			{
				frm.Show();
				// New record first, then the fields. The dates are entered reversed so the first
				// save is refused.
				frm.btnBrabevexNew_Click(null, EventArgs.Empty);
				Digitar(frm.FormCompon, "Codigo", "8025");
				Digitar(frm.FormCompon, "Descricao", "ECF 2025");
				Digitar(frm.FormCompon, "DataInicial", "31/12/2025");
				Digitar(frm.FormCompon, "DataFinal", "01/01/2025");
				List<string> mensagens = Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				// The refusal comes from the server with package c-ContabilidadeFronteiraSv and
				// number 4, and its description is left on thread.Exception.
				Assert.Contains("[c-ContabilidadeFronteiraSv,4]", string.Join(" | ", mensagens));
				Assert.Equal("A data final não pode ser anterior à data inicial", thread.Exception.Description);
				Digitar(frm.FormCompon, "DataInicial", "01/01/2025");
				Digitar(frm.FormCompon, "DataFinal", "31/12/2025");
				// Clears the earlier refusal, so the messages and exception checked after the
				// second save reflect that save only.
				thread.Exception.Clear();
				mensagens = Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				// The form wrote exactly one row with code 8025. The query reads it back to check
				// the corrected end date.
				DataRow gravado = (DataRow)Assert.Single(pb.ExecuteQuery("select descricao, datainicial, datafinal from periodoscontabeisfiscais where codigo = 8025").Rows);
				Assert.Equal("ECF 2025", gravado["descricao"]);
				Assert.Equal(new DateTime(2025, 12, 31), Convert.ToDateTime(gravado["datafinal"]));

				List<string> linhas = new List<string>();
				mensagens = Responder(delegate
				{
					// The search form is opened with "frm:4910", tying it to the period form. Menu
					// entry 0 is passed.
					BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, "SelPeriodoContabilFiscal", "", "frm:4910", ""), ref busca, "", 0, thread);
					sel = Assert.IsAssignableFrom<Form>(busca);
					sel.Show();
					TextBox caixa = (TextBox)sel.Controls.Find("cpoDescricao", true)[0];
					// "ECF 202%" uses % as a wildcard, so it matches both "ECF 2025" and "ECF
					// 2026".
					caixa.Text = "ECF 202%";
					// cpo_Validating is called by reflection so the typed filter goes through the
					// form's validation before Recover runs.
					sel.GetType().GetMethod("cpo_Validating").Invoke(sel, new object[] { caixa, new System.ComponentModel.CancelEventArgs() });
					((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick();
					foreach (ListViewItem item in ((ListView)sel.Controls.Find("dgBrabevexObjs", true)[0]).Items)
					{
						// Each result row is flattened into its subitem texts joined by spaces.
						// For example, the saved period becomes "8025 ECF 2025 01/01/2025
						// 31/12/2025".
						string linha = "";
						foreach (ListViewItem.ListViewSubItem sub in item.SubItems)
							linha += " " + sub.Text;
						linhas.Add(linha.Trim());
					}
				});
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				Assert.Contains(linhas, l => l.Contains("8025 ECF 2025 01/01/2025 31/12/2025"));
				Assert.Contains(linhas, l => l.Contains("8026 ECF 2026"));
			}
			finally
			{
				// sel is null if opening the search form failed, so only a form that was opened is
				// closed.
				if (sel != null)
					sel.Close();
				frm.Close();
			}
			ClientThread ecf;
			PelsaZa.ZALRETIA.Controladoria.Contabilidade.Fronteira.ActGerarEscrituracaoContabilFiscal tela =
				AbrirTela<PelsaZa.ZALRETIA.Controladoria.Contabilidade.Fronteira.ActGerarEscrituracaoContabilFiscal>(ns, 234, out ecf);
			try
			{
				// Typing the new code into the ECF screen must find period 8025. The label
				// lblPeriodoPF then shows its description.
				Digitar(tela.FormCompon, "Periodo", "8025");
				Assert.True(ecf.Exception.Number == 0, ecf.Exception.FullDescription);
				Assert.Contains("ECF 2025", ((Label)tela.Controls.Find("lblPeriodoPF", true)[0]).Text);
			}
			finally
			{
				// Row 8025 was saved by the form, not through Novo, so it is not in criados. It is
				// deleted here whether or not the assertions above pass.
				pb.ExecuteNonQuery("delete from periodoscontabeisfiscais where codigo = 8025");
			}
		}
}
}
