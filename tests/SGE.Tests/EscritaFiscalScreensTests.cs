/*
 * Drives fiscal screens and their servers against a live database. Each screen is opened the way
 * its menu entry opens it, its fields are filled through the form component or through the
 * controls' own handlers, and the outcome is read back from the returned DataSet, the session or
 * the database. The constructor switches the culture to pt-BR, creates a temporary folder and
 * saves a full company FS9 with its address, taxes, fiscal configuration, period 11/2031 and an
 * export invoice. Novo records every row it saves, and Dispose deletes them newest first. The
 * configured file path is the temporary folder, so files the servers write are checked there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Aplicacao;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira;
using PelsaZa.SGE.Controladoria.EscritaFiscal.FronteiraSv;
using PelsaZa.SGE.Controladoria.EscritaFiscal.RelatorioSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.NotasFiscais.Fronteira;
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
	/// Fiscal screens (fiscal books, PIS/COFINS, NF-e) opened from their menu entries and run through their own form component and
	/// the in-process boundary, then their servers' rules. Company FS9 with its fiscal period 11/2031 and an export invoice of that month
	/// are the test's own rows, written and deleted by it.
	/// </summary>
	public class EscritaFiscalScreensTests : IDisposable
	{
		/// <summary>
		/// Company code of the saved company; it is also set as EmpresaCorrente in the server
		/// session and in each client session.
		/// </summary>
		private const string EMPRESA = "FS9";
		private readonly BrabevexPersistenceBroker pb;
		private readonly List<BrabevexPersistentObject> criados = new List<BrabevexPersistentObject>();
		/// <summary>
		/// Ends in '/' so that a generated file name can be appended directly, as in pasta +
		/// arquivo["Path"]. It is also the configuration's CaminhoGeracaoArq.
		/// </summary>
		private readonly string pasta = Path.Combine(Path.GetTempPath(), "sge-fs9-" + Guid.NewGuid().ToString("N")) + "/";
		/// <summary>
		/// Culture in force before the constructor switches to pt-BR; Dispose restores it.
		/// </summary>
		private readonly CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
		private readonly Empresa empresa;
		private readonly PeriodoFiscal periodo;
		private readonly TipoOperacaoNF exportacao;
		private readonly GrupoMateriais grupo;
		private readonly Material produto;
		private readonly ImpostoEF icms;

		public EscritaFiscalScreensTests()
		{
			// pt-BR makes typed text such as 01/11/2031 and 1.000,00 read as a day-first date and
			// a comma decimal, and it yields output such as 1000,00.
			System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
			Directory.CreateDirectory(pasta);
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			session.CustomValue["EmpresaCorrente"] = EMPRESA;
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			pb.OpenConnection();
			// Builds the chain country, state, city, address and person that the company's person
			// points to.
			Pais brasil = Novo(new Pais(pb), p => { p.Codigo = "FS9BR"; p.Nome = "BRASIL"; p.CodigoBACEN = "1058"; });
			Estado mg = Novo(new Estado(pb), e => { e.Sigla = "MG"; e.Nome = "Minas Gerais"; e.PaisEstado = brasil; });
			Municipio cidade = Novo(new Municipio(pb), m => { m.Codigo = "FS9SL"; m.Nome = "Sete Lagoas"; m.CodigoIBGE = "3167202"; m.EstadoMunicipio = mg; });
			Endereco endereco = Novo(new Endereco(pb), e => { e.Logradouro = "Rua do Gusa"; e.Numero = 9; e.Bairro = "Centro"; e.Complemento = ""; e.CEP = "35700000";
				e.Cidade = cidade; e.EstadoEndereco = mg; e.PaisEndereco = brasil; });
			Pessoa pessoa = Novo(new Pessoa(pb), p => { p.Nome = "Exportadora FS9"; p.RazaoSocial = "Exportadora FS9 Ltda"; p.Tipo = "J"; p.CNP = "11222333000181";
				p.InscrEstadual = "0012345670011"; p.EnderecoPessoa = endereco; });
			Novo(new Telefone(pb), t => { t.PessoaTelefone = pessoa; t.DDD = 31; t.Numero = "3771-0009"; t.Contato = "Fiscal FS9"; });
			empresa = Novo(new Empresa(pb), e => { e.Codigo = EMPRESA; e.Pessoa = pessoa; });
			icms = Novo(new ImpostoEF(pb), i => i.Descricao = "ICMS");
			ImpostoEF ipi = Novo(new ImpostoEF(pb), i => i.Descricao = "IPI");
			// CaminhoGeracaoArq is the temporary folder, and the Sintegra and DAPI tests look
			// there for the files that were written.
			Novo(new ConfiguracaoEscritaFiscal(pb), c => { c.Empresa = empresa; c.ICMS = icms; c.IPI = ipi; c.Perfil = "A"; c.IndicadorTipoAtividade = "1";
				c.CaminhoGeracaoArq = pasta; c.EspeciePadraoNFS = "NF"; });
			// Period 11/2031 runs from 1 to 30 November 2031. Tests either type its code or pass
			// its AutoId, and several mark it processed first.
			periodo = Novo(new PeriodoFiscal(pb), p => { p.FiltroEmpresa = empresa; p.Codigo = "11/2031"; p.DataInicio = new DateTime(2031, 11, 1);
				p.DataFim = new DateTime(2031, 11, 30); });
			exportacao = Novo(new TipoOperacaoNF(pb), t => { t.Codigo = "FS9X"; t.Descricao = "Exportação FS9"; t.EntradaSaida = "S"; });
			CFOp cfop = Novo(new CFOp(pb), c => { c.Codigo = "7101"; c.Tipo = "S"; });
			ClassificacaoFiscal ncm = Novo(new ClassificacaoFiscal(pb), c => { c.CodigoFiscal = "72011000"; c.Descricao = "Ferro-gusa"; c.Genero = "72"; });
			grupo = Novo(new GrupoMateriais(pb), g => { g.Descricao = "Gusa FS9"; });
			produto = Novo(new Material(pb), m => { m.Codigo = "FS9GUSA"; m.Descricao = "Ferro-gusa FS9"; m.Grupo = grupo; m.ClassificacaoFiscalMaterial = ncm; });
			// The export invoice has operation FS9X and CFOP 7101, is issued 10/11/2031 for 1000,
			// and has a single item of FS9GUSA worth 1000.
			NotaFiscalSaida nota = Novo(new NotaFiscalSaida(pb), n => { n.Numero = 90001; n.DataEmissao = new DateTime(2031, 11, 10); n.EmpresaNota = empresa;
				n.TipoOperacaoNota = exportacao; n.CfopNota = cfop; n.ValorTotalNota = 1000m; });
			Novo(new ItemNFSProduto(pb), i => { i.NFSItem = nota; i.MaterialItem = produto; i.ValorTotal = 1000m; });
		}

		public void Dispose()
		{
			// Deletes newest first, so a row that points at another, such as the item pointing at
			// its invoice, goes before it.
			for (int i = criados.Count - 1; i >= 0; i--)
				criados[i].Delete();
			pb.Dispose();
			System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
			if (Directory.Exists(pasta))
				Directory.Delete(pasta, true);
		}

		/// <summary>
		/// Runs CreateNew, then the caller's setter, then Update, and records the saved row for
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

		// ---- the screens, opened as their menu entries open them ----

		private static T AbrirTela<T>(string ns, int menu, out ClientThread thread) where T : class
		{
			ClientApp app = new ClientApp();
			app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
			thread = new ClientThread(new ClientSession(app));
			thread.Presentation.LoadStaticSkin(new FrmPrincipal());
			Assert.NotNull(thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
			thread.OpenSession("admin", "admin", "");
			// The client session names the same company as the server-side broker.
			thread.Session.CustomValue["EmpresaCorrente"] = EMPRESA;
			IFrmBrabevex frm = null;
			// An out parameter cannot be used inside an anonymous method, so the delegate captures
			// this local copy.
			ClientThread t = thread;
			// Any message returned while PrepareForm builds the screen fails the test below.
			List<string> mensagens = ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, typeof(T).Name), ref frm, "", menu, t); });
			Assert.True(frm is T, "[" + thread.Exception.Package + "," + thread.Exception.Number + "] " + thread.Exception.FullDescription);
			Assert.True(mensagens.Count == 0, String.Join(" | ", mensagens.ToArray()));
			return frm as T;
		}

		/// <summary>
		/// Sets a field of the form component by running that field's Validate with the value,
		/// rather than by assigning a control's text.
		/// </summary>
		private static void Digitar(BrabevexForm form, string campo, object valor)
		{
			((BrabevexField)form.Compons[campo]).Validate(valor);
		}

		/// <summary>Runs the action's Execute as its Finish link does (before any file dialog); false with the thread's error when refused.</summary>
		private static bool Executar(BrabevexActionForm form, out DataSet resultado)
		{
			// sucesso and set start out assigned because C# can't tell that the delegate runs
			// Execute, and both are read after it; agendado is never read.
			bool agendado, sucesso = false;
			DataSet set = null;
			// Calls ExecutePre before Execute, the same sequence the Finish link runs.
			ResponderFechandoBusca(delegate { form.ExecutePre(); form.Execute(out agendado, out sucesso, out set); });
			resultado = set;
			return sucesso;
		}

		/// <summary>The error the refused run left, as the screen shows it.</summary>
		private static string Erro(ClientThread thread, DataSet resultado)
		{
			// A refusal can come back as an Exception table in the result. Its first row's
			// Description and DescCompl form the message; otherwise the client thread's error is
			// used.
			if (resultado != null && resultado.Tables.Contains("Exception") && resultado.Tables["Exception"].Rows.Count > 0)
				return (resultado.Tables["Exception"].Rows[0]["Description"] + " " + resultado.Tables["Exception"].Rows[0]["DescCompl"]).Trim();
			return thread.Exception.FullDescription;
		}

		[Fact]
		public void ActReintegraComputesTheCreditOfTheExportInvoices()
		{
			ClientThread thread;
			ActReintegra tela = AbrirTela<ActReintegra>("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", 494, out thread);
			Digitar(tela.FormCompon, "FonteDados", "Notas Fiscais");
			Digitar(tela.FormCompon, "DataInicial", "01/11/2031");
			Digitar(tela.FormCompon, "DataFinal", "30/11/2031");
			Digitar(tela.FormCompon, "PercentualReducaoBaseCalculo", "10");
			Digitar(tela.FormCompon, "PercentualReintegra", "2");
			DataSet resultado;
			// When the run is refused, the error text becomes the assertion message.
			Assert.True(Executar(tela.FormCompon, out resultado), Erro(thread, resultado));
			DataRow arquivo = resultado.Tables["Reintegra"].Rows[0];
			// The name is built from the company and from both dates written as ddMMyyyy.
			Assert.Equal("Reintegra_FS9_01112031_30112031.txt", arquivo["SugestaoNomeArquivo"]);
			// The base of 1000,00 less the 10% reduction is 900,00, and 2% of that is 18,00. The
			// row gives date 10112031, invoice 90001, an empty column, the material and the NCM,
			// and a TOTAL row repeats the same sums.
			Assert.Equal("10112031;90001;;FS9GUSA;72011000;1000,00;900,00;18,00\r\nTOTAL;;;;;1000,00;900,00;18,00\r\n", arquivo["ConteudoArquivo"]);
		}

		[Fact]
		public void ActReintegraRefusesAnEmptyPeriodAndAMonthWithoutExports()
		{
			ClientThread thread;
			ActReintegra tela = AbrirTela<ActReintegra>("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", 494, out thread);
			DataSet resultado;
			// Run with nothing typed, so it is refused for a required field.
			Assert.False(Executar(tela.FormCompon, out resultado));
			Assert.StartsWith("Campo obrigatório não preenchido", Erro(thread, resultado));
			ActReintegraSv sv = new ActReintegraSv(pb);
			// December 2031 has no export invoice, so Gerar throws and leaves its message on the
			// broker thread.
			Assert.ThrowsAny<Exception>(() => sv.Gerar("N", new DateTime(2031, 12, 1), new DateTime(2031, 12, 31), 0m, 2m, 0));
			Assert.Contains("Nenhum item de exportação", pb.Thread.Exception.FullDescription);
			// An end date before the start date throws with error number 1.
			Assert.ThrowsAny<Exception>(() => sv.Gerar("N", new DateTime(2031, 12, 1), new DateTime(2031, 11, 1), 0m, 2m, 0));
			Assert.Equal(1, pb.Thread.Exception.Number);
		}

		[Fact]
		public void ActSelecionarProdutosListsTheGroupsMaterials()
		{
			// The group holds one material, so exactly one row must come back, carrying that
			// material's code and AutoId.
			DataSet produtos = UtilidadesGn.XMLParaDataSet(new ActSelecionarProdutosSv(pb).RecuperarProdutos(grupo.AutoId, 0));
			DataRow linha = Assert.Single(produtos.Tables[0].Select());
			Assert.Equal("FS9GUSA", linha["MaterialCodigo"]);
			Assert.Equal(produto.AutoId.ToString(), Convert.ToString(linha["MaterialAutoId"]));
		}

		[Fact]
		public void ActProcessarPeriodoProcessesTheTypedPeriod()
		{
			ClientThread thread;
			ActProcessarPeriodo tela = AbrirTela<ActProcessarPeriodo>("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", 492, out thread);
			Digitar(tela.FormCompon, "PeriodoAProcessar", "11/2031");
			DataSet resultado;
			Assert.True(Executar(tela.FormCompon, out resultado), Erro(thread, resultado));
			PeriodoFiscal lido = new PeriodoFiscal(pb);
			// Read back into a new object, so the assertion checks the stored row.
			lido.Load(periodo.AutoId);
			Assert.True(lido.Processado);
		}

		[Fact]
		public void ActGeracaoArquivoIN86RefusesAnUnprocessedPeriod()
		{
			ClientThread thread;
			ActGeracaoArquivoIN86 tela = AbrirTela<ActGeracaoArquivoIN86>("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", 489, out thread);
			DataSet resultado;
			Assert.False(Executar(tela.FormCompon, out resultado));
			Assert.StartsWith("Campo obrigatório não preenchido", Erro(thread, resultado));
			// With both required fields filled, the run is still refused, because the period has
			// not been processed.
			Digitar(tela.FormCompon, "PeriodoFiscal", "11/2031");
			Digitar(tela.FormCompon, "AtoDeclaratorioExecutivo", "ADE 15");
			Assert.False(Executar(tela.FormCompon, out resultado));
			// Only the start of the message is matched.
			Assert.Contains("Não é possível ger", Erro(thread, resultado));
		}

		[Fact]
		public void ActProcessarPeriodoPisCofinsRefusesAnEmptyPeriod()
		{
			ClientThread thread;
			ActProcessarPeriodoPisCofins tela = AbrirTela<ActProcessarPeriodoPisCofins>("PelsaZa.SGE.NotasFiscais.Fronteira", 557, out thread);
			DataSet resultado;
			Assert.False(Executar(tela.FormCompon, out resultado));
			Assert.StartsWith("Campo obrigatório não preenchido: Período", Erro(thread, resultado));
		}

		[Fact]
		public void ActGerarArquivoEletronicoNFERefusesAnEmptyInvoice()
		{
			ClientThread thread;
			ActGerarArquivoEletronicoNFE tela = AbrirTela<ActGerarArquivoEletronicoNFE>("PelsaZa.SGE.NotasFiscais.Fronteira", 555, out thread);
			DataSet resultado;
			Assert.False(Executar(tela.FormCompon, out resultado));
			Assert.StartsWith("Campo obrigatório não preenchido: Nota Fiscal", Erro(thread, resultado));
		}

		[Fact]
		public void RptGeracaoArquivoGeneratesTheSintegraFileOfThePeriod()
		{
			ClientThread thread;
			// The screen is opened, but its return value is not used; the server is then called
			// directly.
			AbrirTela<PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio.RptGeracaoArquivo>("PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio", 505, out thread);
			RptGeracaoArquivoSv sv = new RptGeracaoArquivoSv(pb);
			// Gerar returns a Registros table in file order, which must start with a type 10
			// record and end with a type 90 record.
			DataTable registros = sv.Gerar(periodo.AutoId, "", 0, 0, 0, 3m, 1m, 3m).Tables["Registros"];
			Assert.Equal("10", registros.Rows[0]["Tipo"]);
			Assert.Equal("90", registros.Rows[registros.Rows.Count - 1]["Tipo"]);
			// Details of the written file come back as XML in the broker session under
			// RETORNO_ARQUIVO.
			DataRow arquivo = UtilidadesGn.XMLParaDataSet(Convert.ToString(pb.Thread.Session.CustomValue[RptGeracaoArquivoSv.RETORNO_ARQUIVO])).Tables[0].Rows[0];
			// The name is built from the period's month and year, 112031.
			Assert.Equal("SINTEGRA_112031.txt", arquivo["Path"]);
			// The file is written in the configured folder.
			Assert.True(File.Exists(pasta + arquivo["Path"]));
		}

		/// <summary>An outgoing invoice taxed under two CFOPs gives one type 50 record per CFOP, each with its own base.</summary>
		[Fact]
		public void RptGeracaoArquivoWritesOneType50RecordPerCfopOfAnInvoice()
		{
			ModeloDocumentoFiscal modelo = Novo(new ModeloDocumentoFiscal(pb), m => m.Codigo = "55");
			Tributacao tributada = Novo(new Tributacao(pb), t => { t.Codigo = "FS9T"; t.Descricao = "Tributada FS9"; t.CalculaImposto = "S"; t.ColunaLivroFiscal = "BC"; });
			NfsEF nota = Novo(new NfsEF(pb), n => { n.FiltroEmpresa = empresa; n.ClienteNota = empresa.Pessoa; n.ModeloDocumentoNFE = modelo; n.SituacaoNota = "E"; n.Serie = "1";
				n.Numero = 90003; n.DataEmissao = new DateTime(2031, 11, 12); n.ValorContabil = 1500m; });
			foreach (string codigo in new[] { "5101", "5102" })
			{
				CFOp cfop = Novo(new CFOp(pb), c => { c.Codigo = codigo; c.Tipo = "S"; });
				// CFOP 5101 gets a base of 1000 and 5102 a base of 500, each taxed at 18%, giving
				// 180 and 90.
				decimal baseCalculo = codigo == "5101" ? 1000m : 500m;
				Novo(new TributacaoNFS(pb), t => { t.NFSTributada = nota; t.ImpostoTributado = icms; t.TributacaoTributada = tributada; t.CFOPTributado = cfop;
					t.Aliquota = 18m; t.BaseCalculo = baseCalculo; t.ValorImposto = baseCalculo * 0.18m; t.ValorDestacado = baseCalculo * 0.18m; });
			}
			// PeriodoNFS ties the invoice to the period so that Gerar picks it up.
			Novo(new PeriodoNFS(pb), p => { p.PeriodoConsiderado = periodo; p.NFS = nota; });
			ClientThread thread;
			AbrirTela<PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio.RptGeracaoArquivo>("PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio", 505, out thread);
			DataTable registros = new RptGeracaoArquivoSv(pb).Gerar(periodo.AutoId, "S", 0, 0, 0, 3m, 1m, 3m).Tables["Registros"];
			// after 50, the counterpart's CNPJ (14), IE (14), date (8), UF (2), model (2), series (3) and number (6): the CFOP (4), the issuer (1), the base (13, in cents)
			string[] tipo50 = registros.Select("Tipo = '50'").Select(r => Convert.ToString(r["Linha"]).Substring(51, 18)).ToArray();
			// 1000,00 is 100000 cents, padded to 13 digits as 0000000100000, and 500,00 gives
			// 0000000050000. Both records have issuer P.
			Assert.Equal(new[] { "5101P0000000100000", "5102P0000000050000" }, tipo50);
		}

		/// <summary>An incoming invoice the supplier issued (TipoNfe "T") gives a type 50 record whose issuer is the third party, T.</summary>
		[Fact]
		public void RptGeracaoArquivoWritesASuppliersInvoiceAsIssuedByAThirdParty()
		{
			ModeloDocumentoFiscal modelo = Novo(new ModeloDocumentoFiscal(pb), m => m.Codigo = "55");
			Tributacao tributada = Novo(new Tributacao(pb), t => { t.Codigo = "FS9T"; t.Descricao = "Tributada FS9"; t.CalculaImposto = "S"; t.ColunaLivroFiscal = "BC"; });
			// A CFOP of type E for the incoming invoice.
			CFOp cfop = Novo(new CFOp(pb), c => { c.Codigo = "1101"; c.Tipo = "E"; });
			Pessoa pessoa = Novo(new Pessoa(pb), p => { p.Nome = "Fornecedor FS9"; p.RazaoSocial = "Fornecedor FS9 Ltda"; p.Tipo = "J"; p.CNP = "55444333000122";
				p.InscrEstadual = "0012345"; p.EnderecoPessoa = empresa.Pessoa.EnderecoPessoa; });
			Credor fornecedor = Novo(new Credor(pb), c => { c.Codigo = 9; c.EmpresaCredor = empresa; c.PessoaCredor = pessoa; });
			// TipoNfe "T" marks the invoice as issued by the supplier.
			NfeEF nota = Novo(new NfeEF(pb), n => { n.FiltroEmpresa = empresa; n.FornecedorNota = fornecedor; n.ModeloDocumentoNFE = modelo; n.TipoNfe = "T";
				n.SituacaoNota = "E"; n.Serie = "1"; n.Numero = 90004; n.DataEmissao = new DateTime(2031, 11, 5); n.DataEntrada = new DateTime(2031, 11, 6); n.ValorContabil = 1000m; });
			Novo(new TributacaoNFE(pb), t => { t.NFETributada = nota; t.ImpostoTributado = icms; t.TributacaoTributada = tributada; t.CFOPTributado = cfop;
				t.Aliquota = 18m; t.BaseCalculo = 1000m; t.ValorImposto = 180m; t.ValorDestacado = 180m; });
			// Ties the incoming invoice to the period so that the "E" run of Gerar includes it.
			Novo(new PeriodoNFE(pb), p => { p.PeriodoConsiderado = periodo; p.NFE = nota; });
			// Run with "E", which must yield a single type 50 record, the one for this invoice,
			// with issuer T.
			DataTable registros = new RptGeracaoArquivoSv(pb).Gerar(periodo.AutoId, "E", 0, 0, 0, 3m, 1m, 3m).Tables["Registros"];
			// as above: the CFOP (4), the issuer (1), the base (13)
			Assert.Equal("1101T0000000100000", Convert.ToString(Assert.Single(registros.Select("Tipo = '50'"))["Linha"]).Substring(51, 18));
		}

		[Fact]
		public void RptDapiRefusesAnUnprocessedPeriodAndWritesTheFileOfAProcessedOne()
		{
			ClientThread thread;
			AbrirTela<PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio.RptDapi>("PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio", 502, out thread);
			RptDapiSv sv = new RptDapiSv(pb);
			// With the period unprocessed, Gerar throws with error number 2.
			Assert.ThrowsAny<Exception>(() => sv.Gerar(periodo.AutoId, "N", "N", "S", 10, 5000m, 0m, 100));
			Assert.Equal(2, pb.Thread.Exception.Number);
			// Once the period is marked processed and saved, the same call returns the file.
			periodo.Processado = true;
			periodo.Update();
			DataSet dapi = sv.Gerar(periodo.AutoId, "N", "N", "S", 10, 5000m, 0m, 100);
			DataRow arquivo = dapi.Tables["InfoArquivoRemessa"].Rows[0];
			// Only the first characters of the file's content are checked.
			Assert.StartsWith("00", Convert.ToString(arquivo["Arquivo"]));
			Assert.True(File.Exists(pasta + arquivo["Path"]));
		}

		[Fact]
		public void RptDapiProcessarHandsTheFileBackToTheScreenToBeSavedLocally()
		{
			// The period is marked processed and saved before the screen opens.
			periodo.Processado = true;
			periodo.Update();
			ClientThread thread;
			PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio.RptDapi tela =
				AbrirTela<PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio.RptDapi>("PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio", 502, out thread);
			try
			{
				// Shown so that the handlers act on a visible form.
				tela.Show();
				Digitar(tela.FormCompon, "Periodo", periodo.Codigo);
				Digitar(tela.FormCompon, "DapiSubstituicao", "N");
				Digitar(tela.FormCompon, "RegimeEspecial", "N");
				Digitar(tela.FormCompon, "DapiMovimento", "S");
				// the screen takes the file from the session and asks for a local folder; with none picked, its box titled DAPI says the file was not written
				List<string> mensagens = Responder(delegate { tela.btnBrabevexVisualize_LinkClicked(null, null); });
				Assert.Contains(mensagens, m => m.Trim() == "DAPI OK");
			}
			finally
			{
				// Closing also runs under Responder, so any box it raises gets answered.
				Responder(delegate { tela.Close(); });
			}
		}

		private static void Invoke(object form, string handler, object sender, EventArgs e)
		{
			// Looks up a public instance handler by name and calls it with the given sender and
			// event arguments.
			form.GetType().GetMethod(handler).Invoke(form, new object[] { sender, e });
		}

		private static void DigitarCampo(Form frm, string control, string text)
		{
			// Runs the events a typed value goes through: GotFocus, then the new Text, then
			// Validating. A cancelled Validating fails the test and names the field and the value.
			Control field = frm.Controls.Find(control, true)[0];
			Invoke(frm, control + "_GotFocus", field, EventArgs.Empty);
			field.Text = text;
			System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
			Invoke(frm, control + "_Validating", field, e);
			Assert.False(e.Cancel, control + " = " + text);
		}

		[Fact]
		public void FrmAproveitamentoCreditoPISCOFINSRefusesAnEmptyFieldAndSavesTheCreditUse()
		{
			PeriodoApuracaoPISCOFINS anterior = Novo(new PeriodoApuracaoPISCOFINS(pb), p => { p.EmpresaApuradora = empresa; p.DataInicial = new DateTime(2031, 10, 1); });
			TipoCreditoPISCOFINS tipo = Novo(new TipoCreditoPISCOFINS(pb), t => { t.Codigo = "F9"; t.Descricao = "Crédito FS9"; });
			PeriodoApuracaoPISCOFINS atual = Novo(new PeriodoApuracaoPISCOFINS(pb), p => { p.EmpresaApuradora = empresa; p.DataInicial = new DateTime(2031, 11, 1); });
			ClientThread thread;
			FrmAproveitamentoCreditoPISCOFINS frm = AbrirTela<FrmAproveitamentoCreditoPISCOFINS>("PelsaZa.SGE.NotasFiscais.Fronteira", 3965, out thread);
			try
			{
				frm.Show();
				frm.btnBrabevexNew_Click(null, EventArgs.Empty);
				// Saving an empty new record must raise a message tagged [BrabevexCl,29] and leave
				// a required-field error on the thread.
				List<string> mensagens = ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				Assert.Contains(mensagens, m => m.Contains("[BrabevexCl,29]"));
				Assert.StartsWith("Campo obrigatório não preenchido", thread.Exception.FullDescription);
				DigitarCampo(frm, "cpoPeriodoAproveitador", atual.AutoId.ToString());
				DigitarCampo(frm, "cpoPeriodoAnterior", anterior.AutoId.ToString());
				DigitarCampo(frm, "cpoValorTotalCreditoAproveitado", "150,00");
				DigitarCampo(frm, "cpoImposto", "PIS");
				// Cleared so that the next check sees only the error from the next save.
				thread.Exception.Clear();
				mensagens = ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				// Every field is filled except the credit type, so the message names Tipo de
				// Crédito.
				Assert.Contains(mensagens, m => m.Contains("Tipo de Crédito"));
				// The credit type is entered by its description.
				DigitarCampo(frm, "cpoTipoCreditoAproveitado", "Crédito FS9");
				thread.Exception.Clear();
				mensagens = ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				Assert.True(mensagens.Count == 0, String.Join(" | ", mensagens.ToArray()));
				AproveitamentosCreditoPISCOFINS gravados = new AproveitamentosCreditoPISCOFINS(pb);
				// The row is found through its period, because the test does not know the AutoId
				// of a row the screen created.
				gravados.BrabevexFilterBy(AproveitamentoCreditoPISCOFINS.PeriodoAproveitador_Name, atual.AutoId);
				gravados.LoadSet();
				AproveitamentoCreditoPISCOFINS gravado = Assert.Single(gravados);
				// Recorded so that Dispose deletes it as well.
				criados.Insert(0, gravado);
				Assert.Equal(150m, gravado.ValorTotalCreditoAproveitado);
				Assert.Equal("PIS", gravado.Imposto);
				Assert.Equal(tipo.AutoId, gravado.TipoCreditoAproveitado.AutoId);
			}
			finally
			{
				frm.Close();
			}
		}

		private static void DigitarItem(FrmItemNFEProdutoEF frm, string control, string text)
		{
			Control field = frm.Controls.Find(control, true)[0];
			// This form routes every field through one shared cpo_GotFocus and cpo_Validating
			// pair. A failure message includes the thread's error.
			frm.cpo_GotFocus(field, EventArgs.Empty);
			field.Text = text;
			System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
			frm.cpo_Validating(field, e);
			Assert.False(e.Cancel, control + " = " + text + ": " + frm.Thread.Exception.FullDescription);
		}

		[Fact]
		public void FrmItemNFEProdutoEFRefusesAnEmptyFieldThenSavesAndEditsTheItem()
		{
			NfeEF nota = Novo(new NfeEF(pb), n => { n.FiltroEmpresa = empresa; n.Serie = "1"; n.Numero = 90077; });
			ClientThread thread;
			FrmItemNFEProdutoEF frm = AbrirTela<FrmItemNFEProdutoEF>("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", 499, out thread);
			try
			{
				frm.Show();
				frm.btnBrabevexNew_Click(null, EventArgs.Empty);
				List<string> mensagens = ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				Assert.Contains(mensagens, m => m.Contains("[BrabevexCl,29]"));
				// The invoice is entered by its number, 90077.
				DigitarItem(frm, "cpoNFEItem", "90077");
				DigitarItem(frm, "cpoItemEF", "1");
				DigitarItem(frm, "cpoCodigo", "FS9GUSA");
				DigitarItem(frm, "cpoDescricao", "Ferro-gusa FS9");
				DigitarItem(frm, "cpoCFOPItem", "7101");
				DigitarItem(frm, "cpoMaterialItem", "FS9GUSA");
				DigitarItem(frm, "cpoQuantidade", "10");
				// Under pt-BR, 1.000,00 is read as 1000.
				DigitarItem(frm, "cpoValorTotal", "1.000,00");
				DigitarItem(frm, "cpoAliquotaIPI", "5");
				thread.Exception.Clear();
				mensagens = ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				Assert.True(mensagens.Count == 0, String.Join(" | ", mensagens.ToArray()));
				ItensNFEProdutoEF itens = new ItensNFEProdutoEF(pb);
				itens.FilterByNFEItem(nota.AutoId);
				itens.LoadSet();
				ItemNFEProdutoEF item = Assert.Single(itens);
				criados.Insert(0, item);
				Assert.Equal(1000m, item.ValorTotal);
				Assert.Equal("7101", item.CFOPItem.Codigo);
				Assert.Equal(produto.AutoId, item.MaterialItem.AutoId);
				// Edit followed by Save changes the same row, and the reload below must see 1200.
				frm.btnBrabevexEdit_Click(null, EventArgs.Empty);
				DigitarItem(frm, "cpoValorTotal", "1.200,00");
				mensagens = ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				Assert.True(mensagens.Count == 0, String.Join(" | ", mensagens.ToArray()));
				item.Load(item.AutoId);
				Assert.Equal(1200m, item.ValorTotal);
			}
			finally
			{
				frm.Close();
			}
		}

		/// <summary>Menu 499's search lists two items of one product (before, the items declared no key: the search's type table was keyed by
		/// the product code, "Falha ao ler os registros").</summary>
		[Fact]
		public void TheItemSearchListsTwoItemsOfOneProduct()
		{
			NfeEF nota = Novo(new NfeEF(pb), n => { n.FiltroEmpresa = empresa; n.Serie = "1"; n.Numero = 90078; });
			// Two items of the same invoice that differ only in ItemEF (1 and 2) and share the
			// product code.
			for (short i = 1; i <= 2; i++)
			{
				short item = i;
				Novo(new ItemNFEProdutoEF(pb), it => { it.NFEItem = nota; it.ItemEF = item; it.Codigo = "FS9GUSA"; it.Descricao = "Ferro-gusa FS9"; it.ValorTotal = 10m; });
			}
			// Logado gives a logged-in client thread. Here the menu entry is opened through
			// ResponderBusca, which hands over the search that opens.
			ClientThread thread = Logado();
			List<string> mensagens = null;
			ListView grade = null;
			IFrmBrabevex aberta = null;
			ResponderBusca(() => BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "FrmItemNFEProdutoEF"), ref aberta, "", 499, thread), busca =>
			{
				// Filters on the shared code, then clicks Recover.
				RegistroTeste.Digitar(busca, "Codigo=FS9GUSA");
				mensagens = Responder(() => ((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick(), form => form == busca);
				grade = (ListView)busca.Controls.Find("dgBrabevexObjs", true)[0];
			});
			Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
			// Both items must be listed.
			Assert.Equal(2, grade.Items.Count);
		}

		[Fact]
		public void RptControleProducaoEstoqueOpensWithTheTypesOfEachGridAndTakesTheSelectedOnes()
		{
			Novo(new TipoDocumentoEstoque(pb), t => { t.Codigo = "FS9P"; t.Descricao = "Produção FS9"; t.TipoMovimento = "E"; t.ClassificacaoProducao = "P"; });
			Novo(new TipoDocumentoEstoque(pb), t => { t.Codigo = "FS9V"; t.Descricao = "Venda FS9"; t.TipoMovimento = "S"; t.ClassificacaoProducao = ""; });
			Assert.Contains("FS9V", new PelsaZa.SGE.Controladoria.EscritaFiscal.FronteiraSv.ActSelecaoTipoDocEstoqueSv(pb).ObterTiposDocumentoEstoque());
			ClientThread thread;
			PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio.RptControleProducaoEstoque rpt =
				AbrirTela<PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio.RptControleProducaoEstoque>("PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio", 500, out thread);
			try
			{
				// The own-entry grid starts out with the production type only.
				ListView entradas = (ListView)rpt.Controls.Find("dgDoctoEntradaPropria", true)[0];
				Assert.Contains(Linhas(entradas), l => l.Contains("Produção FS9"));
				Assert.DoesNotContain(Linhas(entradas), l => l.Contains("Venda FS9"));
				// The chosen types are set as the form component's AdPars: a Tipos table with a
				// Codigo column holding FS9V.
				DataSet escolhidos = new DataSet();
				escolhidos.Tables.Add("Tipos").Columns.Add("Codigo");
				escolhidos.Tables[0].Rows.Add("FS9V");
				rpt.FormCompon.ActivationInfo.AdPars = escolhidos;
				// The private grid field and MontarResultadoPesquisa are reached through
				// reflection. After the call the grid must list FS9V as well.
				Brabevex.Client.Component.Compounds.BrabevexGrid grade = (Brabevex.Client.Component.Compounds.BrabevexGrid)rpt.GetType()
					.GetField("componDgDoctoEntradaPropria", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(rpt);
				rpt.GetType().GetMethod("MontarResultadoPesquisa", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
					.Invoke(rpt, new object[] { grade, "TipoDocumento" });
				Assert.Contains(Linhas(entradas), l => l.Contains("Venda FS9"));
				// New on the other-entry grid must open exactly one search, titled for stock
				// document types.
				List<string> abertas = ResponderFechandoBusca(delegate { rpt.dgDoctoEntradaOutros_New_Click(null, EventArgs.Empty); });
				Assert.True(abertas.Count == 1 && abertas[0].StartsWith("Pesquisar Tipo Documento Estoque"), String.Join(" | ", abertas.ToArray()) + thread.Exception.FullDescription);
			}
			finally
			{
				rpt.Close();
			}
		}

		private static List<string> Linhas(ListView grade)
		{
			List<string> linhas = new List<string>();
			foreach (ListViewItem item in grade.Items)
			{
				string texto = "";
				// Every column is followed by '|', the last one included.
				foreach (ListViewItem.ListViewSubItem sub in item.SubItems)
					texto += sub.Text + "|";
				linhas.Add(texto);
			}
			return linhas;
		}

		[Fact]
		public void RptControleProducaoEstoqueListsTheMovesOfThePeriodWithTheBalance()
		{
			TipoDocumentoEstoque producao = Novo(new TipoDocumentoEstoque(pb), t => { t.Codigo = "FS9P"; t.Descricao = "Produção FS9"; t.TipoMovimento = "E"; t.ClassificacaoProducao = "P"; });
			TipoDocumentoEstoque venda = Novo(new TipoDocumentoEstoque(pb), t => { t.Codigo = "FS9V"; t.Descricao = "Venda FS9"; t.TipoMovimento = "S"; t.ClassificacaoProducao = ""; });
			foreach (object[] mov in new object[][] { new object[] { producao, new DateTime(2031, 10, 10), 100m }, new object[] { producao, new DateTime(2031, 11, 3), 50m },
				new object[] { venda, new DateTime(2031, 11, 12), 30m } })
			{
				// Each document takes the type and date of its entry in mov, and its item below
				// takes the quantity.
				DocumentoEstoque doc = Novo(new DocumentoEstoque(pb), d => { d.FiltroEmpresa = EMPRESA; d.Tipo = (TipoDocumentoEstoque)mov[0];
					d.DataDocumento = (DateTime)mov[1]; });
				Novo(new ItemDocumentoEstoque(pb), i => { i.Documento = doc; i.MaterialDoc = produto; i.Quantidade = (decimal)mov[2]; });
			}
			RptControleProducaoEstoqueSv sv = new RptControleProducaoEstoqueSv(pb);
			Assert.Contains("FS9P", sv.TiposDoGrupo(0));
			Assert.DoesNotContain("FS9V", sv.TiposDoGrupo(0));
			Assert.Contains("FS9V", sv.TiposDoGrupo(3));
			// Only November is asked for. The October production of 100 shows only in the balance,
			// so the 3 Nov entry of 50 gives 150 and the 12 Nov sale of 30 leaves 120. new
			// List<int>[4] passes four null lists.
			DataTable linhas = sv.Gerar(new DateTime(2031, 11, 1), new DateTime(2031, 11, 30), 0, produto.AutoId, 0, new List<int>[4]).Tables["Result"];
			Assert.Equal(2, linhas.Rows.Count);
			Assert.Equal(50m, linhas.Rows[0]["EntradaPropria"]);
			Assert.Equal(150m, linhas.Rows[0]["Saldo"]);
			Assert.Equal(30m, linhas.Rows[1]["SaidaOutros"]);
			Assert.Equal(120m, linhas.Rows[1]["Saldo"]);
		}

		[Fact]
		public void ActProcessarPeriodoPisCofinsUnprocessesTheTypedPeriod()
		{
			PeriodoApuracaoPISCOFINS pis = Novo(new PeriodoApuracaoPISCOFINS(pb), p => { p.EmpresaApuradora = empresa; p.DataInicial = new DateTime(2031, 11, 1);
				p.DataFinal = new DateTime(2031, 11, 30); p.Processado = true; });
			ClientThread thread;
			ActProcessarPeriodoPisCofins tela = AbrirTela<ActProcessarPeriodoPisCofins>("PelsaZa.SGE.NotasFiscais.Fronteira", 557, out thread);
			// The PIS/COFINS period is entered by its AutoId.
			Digitar(tela.FormCompon, "Periodo", pis.AutoId.ToString());
			Digitar(tela.FormCompon, "ProcessarOuDesprocessar", "Desprocessar");
			Digitar(tela.FormCompon, "TipoEscrituracao", "Original");
			DataSet resultado;
			Assert.True(Executar(tela.FormCompon, out resultado), Erro(thread, resultado));
			PeriodoApuracaoPISCOFINS lido = new PeriodoApuracaoPISCOFINS(pb);
			lido.Load(pis.AutoId);
			Assert.False(lido.Processado);
		}

		[Fact]
		public void ActGeracaoArquivoIN86GeneratesTheFilesOfAProcessedPeriod()
		{
			periodo.Processado = true;
			periodo.Update();
			ClientThread thread;
			ActGeracaoArquivoIN86 tela = AbrirTela<ActGeracaoArquivoIN86>("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", 489, out thread);
			Digitar(tela.FormCompon, "PeriodoFiscal", "11/2031");
			Digitar(tela.FormCompon, "AtoDeclaratorioExecutivo", "15");
			DataSet resultado;
			Assert.True(Executar(tela.FormCompon, out resultado), Erro(thread, resultado));
			// The file list comes back as XML in the client session under RETORNO_ARQUIVOS,
			// whereas the Sintegra test reads the broker's session.
			DataTable arquivos = UtilidadesGn.XMLParaDataSet(Convert.ToString(thread.Session.CustomValue[ActGeracaoArquivoIN86Sv.RETORNO_ARQUIVOS])).Tables[0];
			Assert.True(arquivos.Rows.Count > 0);
			Assert.StartsWith("FS9_112031_", Convert.ToString(arquivos.Rows[0]["Path"]));
		}

		/// <summary>Escrita Fiscal > IN86 (menu 489), Processar with the folder dialog cancelled: no file is written, and no message says files were generated.</summary>
		[Fact]
		public void ActGeracaoArquivoIN86WithTheFolderDialogCancelledDoesNotSayTheFilesWereGenerated()
		{
			periodo.Processado = true;
			periodo.Update();
			ClientThread thread;
			ActGeracaoArquivoIN86 tela = AbrirTela<ActGeracaoArquivoIN86>("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", 489, out thread);
			Digitar(tela.FormCompon, "PeriodoFiscal", "11/2031");
			Digitar(tela.FormCompon, "AtoDeclaratorioExecutivo", "15");
			bool pastaPedida = false;
			List<string> caixas = new List<string>();
			// The handler returns true for a form it answered and false for any other form.
			List<string> respostas = Responder(delegate { tela.btnBrabevexFinish_LinkClicked(null, null); }, form =>
			{
				// Mono's message box draws its text, kept in a field of its own: read, then OK
				System.Reflection.FieldInfo texto = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
				if (texto != null)
				{
					caixas.Add(Convert.ToString(texto.GetValue(form)));
					form.DialogResult = DialogResult.OK;
					return true;
				}
				// the folder dialog (the form of Mono's FolderBrowserDialog): Cancel
				if (!(form.GetType().GetField("owner", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(form) is FolderBrowserDialog))
					return false;
				pastaPedida = true;
				form.DialogResult = DialogResult.Cancel;
				return true;
			});
			Assert.True(pastaPedida, string.Join(" | ", respostas));
			// Nothing may be written to the folder, and no box may say that the files were
			// generated.
			Assert.Empty(Directory.GetFiles(pasta));
			Assert.DoesNotContain(caixas, c => c.Contains("Os arquivos foram gerados em"));
		}

		/// <summary>
		/// Escrita Fiscal > IN86 (menu 489), Processar with a folder chosen: its files are written in the ANSI code page as on Windows (under
		/// the README's Latin-1 LC_CTYPE): no byte-order mark, "º" in one byte (under a UTF-8 locale Mono wrote both, shifting the columns).
		/// </summary>
		[Fact]
		public void ActGeracaoArquivoIN86WritesItsFilesWithoutBomAndOneByteALetter()
		{
			periodo.Processado = true;
			periodo.Update();
			// the company's country typed in FrmPais with its BACEN code (1058: the participant is written with its CNPJ), and its address
			// typed in FrmEndereco (a person's address field opens it; here their searches' Novo)
			IFrmBrabevex aberta = null;
			ClientThread usuario = Logado();
			// The menu first shows a search. The predicate calls the search's New handler, and
			// because that handler returns void, Invoke gives null, so the predicate is true.
			Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.OfficeManager.Fronteira", "FrmPais"), ref aberta, "", 0, usuario); },
				busca => busca is IFrmBrabevexSearch && (busca.GetType().GetMethod("dgBrabevexObjs_New_Click").Invoke(busca, new object[] { null, EventArgs.Empty }) == null));
			Form pais = (Form)aberta;
			try
			{
				pais.Show();
				foreach (string campo in new string[] { "Codigo=FS9B2", "Nome=BRASIL", "CodigoBACEN=1058" })
					RegistroTeste.Digitar(pais, campo);
				List<string> avisos = Responder(delegate { pais.GetType().GetMethod("btnBrabevexSave_Click").Invoke(pais, new object[] { null, EventArgs.Empty }); });
				Assert.True(avisos.Count == 0, string.Join(" | ", avisos));
				Pais digitado = new Pais(pb);
				// The saved row's AutoId is read from the form's primary-key field, and the row is
				// loaded so that Dispose can delete it.
				digitado.Load(Convert.ToInt32(((BrabevexField)((IFrmBrabevexDataEntry)pais).FormCompon.Compons["AutoId"]).PKValue));
				criados.Add(digitado);
			}
			finally
			{
				pais.Dispose();
			}
			aberta = null;
			Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.OfficeManager.Fronteira", "FrmEndereco"), ref aberta, "", 0, usuario); },
				busca => busca is IFrmBrabevexSearch && (busca.GetType().GetMethod("dgBrabevexObjs_New_Click").Invoke(busca, new object[] { null, EventArgs.Empty }) == null));
			Form endereco = (Form)aberta;
			try
			{
				endereco.Show();
				// The street name holds º, which Latin-1 stores as a single byte.
				foreach (string campo in new string[] { "Logradouro=Rua 1º de Maio", "Numero=9", "CEP=35700000", "Cidade=FS9SL", "EstadoEndereco=MG", "PaisEndereco=FS9B2" })
					RegistroTeste.Digitar(endereco, campo);
				List<string> mensagens = Responder(delegate { endereco.GetType().GetMethod("btnBrabevexSave_Click").Invoke(endereco, new object[] { null, EventArgs.Empty }); });
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				Endereco digitado = new Endereco(pb);
				digitado.Load(Convert.ToInt32(((BrabevexField)((IFrmBrabevexDataEntry)endereco).FormCompon.Compons["AutoId"]).PKValue));
				criados.Add(digitado);
				// The company's person now points at the address typed here, with its country
				// FS9B2.
				empresa.Pessoa.EnderecoPessoa = digitado;
				empresa.Pessoa.Update();
			}
			finally
			{
				endereco.Dispose();
			}
			// An outgoing invoice of the company that PeriodoNFS ties to the period on the next
			// line.
			NfsEF nota = Novo(new NfsEF(pb), n => { n.FiltroEmpresa = empresa; n.ClienteNota = empresa.Pessoa; n.Numero = 90002; n.DataEmissao = new DateTime(2031, 11, 10); });
			Novo(new PeriodoNFS(pb), p => { p.PeriodoConsiderado = periodo; p.NFS = nota; });
			ClientThread thread;
			ActGeracaoArquivoIN86 tela = AbrirTela<ActGeracaoArquivoIN86>("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", 489, out thread);
			Digitar(tela.FormCompon, "PeriodoFiscal", "11/2031");
			Digitar(tela.FormCompon, "AtoDeclaratorioExecutivo", "15");
			List<string> respostas = Responder(delegate { tela.btnBrabevexFinish_LinkClicked(null, null); }, form =>
			{
				// the folder dialog (the form of Mono's FolderBrowserDialog): the test's folder, OK
				FolderBrowserDialog dialogo = form.GetType().GetField("owner", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(form) as FolderBrowserDialog;
				if (dialogo == null)
					return false;
				// Points the dialog at the folder and confirms it.
				dialogo.SelectedPath = pasta;
				form.DialogResult = DialogResult.OK;
				return true;
			});
			// The file must exist under this name in the chosen folder.
			Assert.True(File.Exists(pasta + "FS9_112031_4_9_1.txt"), string.Join(" | ", respostas));
			// Read as ISO-8859-1. A UTF-8 º would decode as two characters and fail the Contains
			// below, and a byte-order mark would sit before 01012005 and fail StartsWith.
			string participantes = System.Text.Encoding.GetEncoding("iso-8859-1").GetString(File.ReadAllBytes(pasta + "FS9_112031_4_9_1.txt"));
			Assert.StartsWith("01012005", participantes);
			Assert.Contains("Rua 1º de Maio 9", participantes);
			// The participant record carries the company person's CNP.
			Assert.Contains("11222333000181", participantes);
		}
	}
}
