/*
 * Drives NF-e generation and related fiscal screens end to end, both through client screens opened
 * from the menu and through their server classes called directly. The constructor switches the
 * thread culture to pt-BR and opens a connection without a transaction. It seeds company EN9, its
 * configuration, a supplier with a random code and one own-issue entry invoice with a single item.
 * Novo records each saved row, and Dispose deletes them in reverse order before restoring the
 * culture. Screen tests go through AbrirTela and Executar, which run the work inside
 * ResponderFechandoBusca; AbrirTela fails if it returns any message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Aplicacao;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.NotasFiscais.ControleSv;
using PelsaZa.SGE.NotasFiscais.Fronteira;
using PelsaZa.SGE.NotasFiscais.FronteiraSv;
using PelsaZa.SGE.NotasFiscais.DefinicoesGn;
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
	/// 015 ActGerarArquivoEletronicoNFE generating the NF-e of an own-issue entry invoice in part 171's layouts through its
	/// menu entry, the boundary and its server twin; 071's item screen and its twin; 197's product selection. Company EN9, its supplier
	/// and the invoice are the test's own rows, deleted by it.
	/// </summary>
	public class EscritaNotasTests : IDisposable
	{
		/// <summary>
		/// Code of the test's own company, used in the session, the internal parameter and the
		/// typed invoice key.
		/// </summary>
		private const string EMPRESA = "EN9";
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// Holds every row saved by Novo, in creation order. Dispose walks the list backwards, so a
		/// row is deleted before the rows it points to.
		/// </summary>
		private readonly List<BrabevexPersistentObject> criados = new List<BrabevexPersistentObject>();
		/// <summary>
		/// The thread's culture as it was before the constructor changed it; Dispose puts it back.
		/// </summary>
		private readonly CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
		private readonly Empresa empresa;
		private readonly Credor fornecedor;
		private readonly NotaFiscalEntrada nota;

		public EscritaNotasTests()
		{
			// Set before anything else, so dates typed on screens, such as 15/03/2031 in
			// ChaveNota, are read in this culture.
			System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			session.CustomValue["EmpresaCorrente"] = EMPRESA;
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			// No transaction is opened, so the rows stay written and only Dispose removes them.
			pb.OpenConnection();
			Pais brasil = Novo(new Pais(pb), p => { p.Codigo = "BR"; p.Nome = "Brasil"; p.CodigoBACEN = "1058"; });
			Estado mg = Novo(new Estado(pb), e => { e.Sigla = "MG"; e.Nome = "Minas Gerais"; e.CodigoIBGE = "31"; e.PaisEstado = brasil; });
			Municipio cidade = Novo(new Municipio(pb), m => { m.Nome = "Sete Lagoas"; m.CodigoIBGE = "3167202"; m.EstadoMunicipio = mg; });
			empresa = Novo(new Empresa(pb), e => { e.Codigo = EMPRESA; e.Pessoa = NovaPessoa("Siderurgica EN9 Ltda", "11222333000181", cidade); });
			Novo(new ConfiguracaoNotasFiscais(pb), c => { c.EmpresaConfiguracao = empresa; c.FormatoImpressaoDANFE = 1; });
			Novo(new ParametroInterno(pb), p => { p.NomeParametro = "IdentificacaoAmbiente"; p.FiltroEmpresa = EMPRESA; p.Valor = "1"; });
			ParametrosGlobais globais = new ParametrosGlobais(pb);
			globais.LoadSet();
			// A global parameter row is created only when none exists. A created row is deleted in
			// Dispose, and an existing one is left alone.
			if (!globais.HasObjects)
				Novo(new ParametroGlobal(pb), g => g.VersaoBase = "5.2.1");
			// The supplier code falls between 2000 and 3998, because Next excludes its upper
			// bound. ChaveNota embeds the code, so the key changes from run to run.
			short codigo = (short)new Random().Next(2000, 3999);
			fornecedor = Novo(new Credor(pb), c => { c.EmpresaCredor = empresa; c.Codigo = codigo; c.PessoaCredor = NovaPessoa("Carvoaria Fornecedora", "12345678909", cidade); });
			CFOp cfop = Novo(new CFOp(pb), c => { c.Codigo = "1101"; c.Descricao = "Compra para industrializacao"; c.Tipo = "E"; });
			// Own-issue entry invoice 4321, series 1, emitted on 15 March 2031 and received on the
			// 16th. Its totals of 500 base and 60 ICMS equal those of its single item.
			nota = Novo(new NotaFiscalEntrada(pb), n => { n.EmpresaNota = empresa; n.Fornecedor = fornecedor; n.Numero = 4321; n.Serie = "1"; n.TipoNFE = "P";
				n.DataEmissao = new DateTime(2031, 3, 15); n.DataRecebimento = new DateTime(2031, 3, 16); n.HoraEntrada = "08:30"; n.CFOPNota = cfop;
				n.CondicaoPagamentoNota = Novo(new CondicaoPagamento(pb), c => c.SetSProperty("Codigo", "EN9"));
				n.DescricaoCFOP = "Compra para industrialização"; n.ModeloDocumento = Novo(new ModeloDocumentoFiscal(pb), m => { m.Codigo = "55"; m.Descricao = "NF-e"; });
				n.FinalidadeEmissao = 1; n.ResponsavelFrete = "0"; n.Observacao = ""; n.TransportadorNome = ""; n.Especie = ""; n.Marca = ""; n.NumeroVolumes = "";
				n.PlacaTransportador = ""; n.UFPlacaTransportador = ""; n.ValorTotal = 500m; n.BaseCalculoICMS = 500m; n.ValorICMS = 60m; });
			Novo(new ItemNFEProduto(pb), i => { i.NFEItem = nota; i.MaterialItem = Novo(new Material(pb), m => { m.Codigo = "EN9CARV"; m.Descricao = "Carvao vegetal"; });
				i.DescricaoMaterial = "Carvao vegetal"; i.UnidadeCompra = Novo(new Unidade(pb), u => { u.Codigo = "MDC"; u.Descricao = "Metro de carvao"; }); i.CFOPItem = cfop;
				i.ClassificacaoFiscalItem = Novo(new ClassificacaoFiscal(pb), c => { c.CodigoFiscal = "4402.90.00"; c.Descricao = "Carvao vegetal"; });
				// Rates are stored as fractions. 0.12 of 500 is 60 of ICMS, 0.0165 gives 8.25 of
				// PIS and 0.076 gives 38 of COFINS, and the XML test expects 12, 1.65 and 7.6
				// percent.
				i.Quantidade = 5m; i.ValorUnitario = 100m; i.ValorTotal = 500m; i.BaseCalculoICMS = 500m; i.AliquotaICMS = 0.12m; i.ValorICMS = 60m;
				i.BaseCalculoPIS = 500m; i.AliquotaPIS = 0.0165m; i.ValorPIS = 8.25m; i.BaseCalculoCOFINS = 500m; i.AliquotaCOFINS = 0.076m; i.ValorCOFINS = 38m;
				i.SituacaoTributariaItemA = Novo(new SituacaoTributariaA(pb), s => s.Codigo = "0"); i.SituacaoTributariaItemB = Novo(new SituacaoTributariaB(pb), s => s.Codigo = "00");
				i.SituacaoTributariaIPI = Novo(new SituacaoTributariaIPI(pb), s => s.Codigo = "03"); i.SituacaoTributariaPIS = Novo(new SituacaoTributariaPIS(pb), s => s.Codigo = "01");
				i.SituacaoTributariaCOFINS = Novo(new SituacaoTributariaCOFINS(pb), s => s.Codigo = "01"); });
		}

		public void Dispose()
		{
			// Deletes the newest row first, then disposes the broker.
			for (int i = criados.Count - 1; i >= 0; i--)
				criados[i].Delete();
			pb.Dispose();
			System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
		}

		/// <summary>
		/// Works like the other fixture's helper, but also adds each saved object to criados so
		/// Dispose can delete it.
		/// </summary>
		private T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			criados.Add(obj);
			return obj;
		}

		/// <summary>
		/// Builds an address and a person in the given city. The supplier's 11-character CPF gives
		/// Tipo F, and a 14-character CNPJ gives J.
		/// </summary>
		private Pessoa NovaPessoa(string nome, string cnp, Municipio cidade)
		{
			Endereco endereco = Novo(new Endereco(pb), e => { e.Logradouro = "Rua do Carvao"; e.Numero = 9; e.Bairro = "Centro"; e.Complemento = ""; e.CEP = "35700000";
				e.Cidade = cidade; e.EstadoEndereco = cidade.EstadoMunicipio; e.PaisEndereco = cidade.EstadoMunicipio.PaisEstado; });
			return Novo(new Pessoa(pb), p => { p.Nome = nome; p.RazaoSocial = nome; p.CNP = cnp; p.Tipo = cnp.Length == 14 ? "J" : "F"; p.InscrEstadual = "0012345670011";
				p.InscrMunicipal = ""; p.Suframa = ""; p.Email = ""; p.EnderecoPessoa = endereco; });
		}

		/// <summary>
		/// Opens a client screen the way the menu does. The client app gets the server app's report
		/// path, and the session logs in as admin with EN9 as the current company. PrepareForm then
		/// builds class T from namespace ns under menu id menu. The method fails if the result is
		/// not a T, showing the thread's exception, or if any message was collected while preparing
		/// it.
		/// </summary>
		private static T AbrirTela<T>(string ns, int menu, out ClientThread thread) where T : class
		{
			ClientApp app = new ClientApp();
			app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
			thread = new ClientThread(new ClientSession(app));
			thread.Presentation.LoadStaticSkin(new FrmPrincipal());
			Assert.NotNull(thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
			thread.OpenSession("admin", "admin", "");
			thread.Session.CustomValue["EmpresaCorrente"] = EMPRESA;
			IFrmBrabevex frm = null;
			// A local copy of the out parameter, because an anonymous method cannot capture an out
			// parameter.
			ClientThread t = thread;
			List<string> mensagens = ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, typeof(T).Name), ref frm, "", menu, t); });
			Assert.True(frm is T, "[" + thread.Exception.Package + "," + thread.Exception.Number + "] " + thread.Exception.FullDescription);
			Assert.True(mensagens.Count == 0, String.Join(" | ", mensagens.ToArray()));
			return frm as T;
		}

		/// <summary>
		/// Runs the form's pre-step and then its execution. agendado is discarded, and only sucesso
		/// and the returned DataSet reach the caller.
		/// </summary>
		private static bool Executar(BrabevexActionForm form, out DataSet resultado)
		{
			bool agendado, sucesso = false;
			DataSet set = null;
			ResponderFechandoBusca(delegate { form.ExecutePre(); form.Execute(out agendado, out sucesso, out set); });
			resultado = set;
			return sucesso;
		}

		private static IEnumerable<Form> Formularios()
		{
			// Yields the open forms lazily. The timer handler copies them into a new list before
			// looping, because closing a modal form can change Application.OpenForms during the
			// enumeration.
			foreach (Form form in Application.OpenForms)
				yield return form;
		}

		/// <summary>
		/// Prefers the first row of an Exception table in the result, joining Description and
		/// DescCompl. Without such a row, it falls back to the client thread's exception text.
		/// </summary>
		private static string Erro(ClientThread thread, DataSet resultado)
		{
			if (resultado != null && resultado.Tables.Contains("Exception") && resultado.Tables["Exception"].Rows.Count > 0)
				return (resultado.Tables["Exception"].Rows[0]["Description"] + " " + resultado.Tables["Exception"].Rows[0]["DescCompl"]).Trim();
			return thread.Exception.FullDescription;
		}

		private string ChaveNota()
		{
			// Key typed into the invoice field: company twice, supplier code, number 4321, series
			// 1, type P and the emission date, joined by dots. With code 2345 it reads
			// EN9.EN9.2345.4321.1.P.15/03/2031.
			return EMPRESA + "." + EMPRESA + "." + fornecedor.Codigo + ".4321.1.P.15/03/2031";
		}

		[Fact]
		public void ActGerarArquivoEletronicoNFEGeneratesTheXmlOfTheTypedEntryInvoice()
		{
			ClientThread thread;
			// Menu 555 opens the generation screen, and validating the key fills the invoice field
			// before Execute.
			ActGerarArquivoEletronicoNFE tela = AbrirTela<ActGerarArquivoEletronicoNFE>("PelsaZa.SGE.NotasFiscais.Fronteira", 555, out thread);
			((BrabevexField)tela.FormCompon.Compons["NotaFiscalEntrada"]).Validate(ChaveNota());
			DataSet resultado;
			Assert.True(Executar(tela.FormCompon, out resultado), Erro(thread, resultado));
			DataRow arquivo = resultado.Tables["Arquivo"].Rows[0];
			// The file name combines company, number, series and the receipt date 16032031, not
			// the emission date.
			Assert.Equal("EN9-4321-1-16032031.xml", arquivo["NomeArquivo"]);
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(Convert.ToString(arquivo["Arquivo"]));
			// The Id attribute is NFe followed by the access key, and Substring(3) drops the
			// prefix.
			string chave = ((XmlElement)doc.GetElementsByTagName("infNFe")[0]).GetAttribute("Id").Substring(3);
			// The key starts with state 31 and year-month 3103, then the company CNPJ, model 55,
			// series 001 and number 000004321. ChaveAcessoNFe then validates the whole key.
			Assert.StartsWith("313103" + "11222333000181" + "55" + "001" + "000004321", chave);
			Assert.True(new ChaveAcessoNFe(chave).EhValida());
			// tpNF is 0 for an entry. The supplier is an individual, so dest carries a CPF.
			Assert.Equal("0", doc.GetElementsByTagName("tpNF")[0].InnerText);
			Assert.Equal("12345678909", ((XmlElement)doc.GetElementsByTagName("dest")[0])["CPF"].InnerText);
			Assert.Equal("EN9CARV", doc.GetElementsByTagName("cProd")[0].InnerText);
			Assert.Equal("500.00", doc.GetElementsByTagName("vNF")[0].InnerText);
			// the rates, kept as fractions, are written as percentages
			Assert.Equal(new[] { "12.0000", "1.6500", "7.6000" }, new[] { "pICMS", "pPIS", "pCOFINS" }.Select(p => doc.GetElementsByTagName(p)[0].InnerText));
			NotaFiscalEntrada gravada = new NotaFiscalEntrada(pb);
			gravada.Load(nota.AutoId);
			// Generation also stores the access key on the invoice row.
			Assert.Equal(chave, gravada.ChaveAcessoNFe);
		}

		[Fact]
		public void ContingencyEmissionWritesItsTimeAndReasonAndTheScreenReadsThemBack()
		{
			ActGerarArquivoEletronicoNFESv sv = new ActGerarArquivoEletronicoNFESv(pb);
			DateTime entrada = new DateTime(2031, 3, 16, 9, 15, 0);
			XmlDocument doc = new XmlDocument();
			// The server class is called with form 2, an entry time and a reason containing a
			// double space. The stored reason, read back below, has a single space.
			doc.LoadXml(Convert.ToString(sv.Gerar(nota.AutoId, 2, entrada, "Falha  na SEFAZ", "VERSAO_310").Tables["Arquivo"].Rows[0]["Arquivo"]));
			Assert.Equal("2", doc.GetElementsByTagName("tpEmis")[0].InnerText);
			Assert.StartsWith("2031-03-16T09:15:00", doc.GetElementsByTagName("dhCont")[0].InnerText);
			Brabevex.Collections.BrabevexHashTable lidos = new Brabevex.Collections.BrabevexHashTable();
			// LoadString parses the returned string into named values: the contingency time and
			// reason saved by Gerar, and the series.
			lidos.LoadString(sv.ObterParametrosNotaFiscal(nota.AutoId));
			Assert.Equal(entrada, Convert.ToDateTime(lidos["ContingenciaData"]));
			Assert.Equal("Falha na SEFAZ", lidos["ContingenciaJustificativa"]);
			Assert.Equal("1", lidos["Serie"]);
		}

		/// <summary>A note of series 900-999 (SCAN) typed on the screen selects "Contingência SCAN" as its emission mode, without an error.</summary>
		[Fact]
		public void ANoteOfAScanSeriesTypedOnTheScreenSelectsTheScanMode()
		{
			// Series 900 is saved on the invoice before the screen opens, and the typed key uses
			// it in place of 1.
			nota.Serie = "900";
			nota.Update();
			ClientThread thread;
			ActGerarArquivoEletronicoNFE tela = AbrirTela<ActGerarArquivoEletronicoNFE>("PelsaZa.SGE.NotasFiscais.Fronteira", 555, out thread);
			// The screen is disposed even when an assertion fails.
			try
			{
				// Digitar fills the form by field name. The screen resolves the key to this
				// invoice and sets FormaEmissaoNFe to 3.
				Digitar((Form)(object)tela, "NotaFiscalEntrada=" + ChaveNota().Replace(".4321.1.", ".4321.900."));
				Assert.Equal(nota.AutoId.ToString(), Convert.ToString(((BrabevexField)tela.FormCompon.Compons["NotaFiscalEntrada"]).PKValue));
				Assert.Equal("3", Convert.ToString(((BrabevexField)tela.FormCompon.Compons["FormaEmissaoNFe"]).PKValue));
			}
			finally
			{
				((Form)(object)tela).Dispose();
			}
		}

		[Fact]
		public void EachLayoutVersionWritesItsVersionOverTheSameAccessKey()
		{
			ActGerarArquivoEletronicoNFESv sv = new ActGerarArquivoEletronicoNFESv(pb);
			string chave = null;
			foreach (string versao in new[] { "2.00", "3.10", "4.00" })
			{
				// A version string such as 2.00 becomes VERSAO_200 once its dot is removed.
				DataSet gerado = sv.Gerar(nota.AutoId, 1, DateTime.MinValue, "", "VERSAO_" + versao.Replace(".", ""));
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(Convert.ToString(gerado.Tables["Arquivo"].Rows[0]["Arquivo"]));
				// Every version lists the supplier's e-mail, left blank by NovaPessoa, among
				// PossiveisErros.
				Assert.Contains(gerado.Tables["PossiveisErros"].Select(), r => (string)r["Tag"] == "dest/destEmail" && (string)r["Mensagem"] == "Campo não preenchido: E-mail do destinatário.");
				XmlElement inf = (XmlElement)doc.GetElementsByTagName("infNFe")[0];
				Assert.Equal(versao, inf.GetAttribute("versao"));
				// On the first pass chave is null, so the Id is compared with itself. Later passes
				// require the Id produced by the first version.
				Assert.Equal(chave ?? inf.GetAttribute("Id"), inf.GetAttribute("Id"));
				chave = inf.GetAttribute("Id");
				Assert.Equal("EN9CARV", doc.GetElementsByTagName("cProd")[0].InnerText);
				Assert.Equal("60.00", doc.GetElementsByTagName("vICMS")[0].InnerText);
			}
		}

		/// <summary>An invoice that references another: in the 3.10 and 4.00 layouts its NFref comes right after cMunFG and before tpImp, as the
		/// layout orders ide (it came after verProc, and the file failed the schema).</summary>
		[Fact]
		public void TheReferencedNoteFollowsCMunFGInLayouts310And400()
		{
			// Builds a key for invoice 4320 of 1 March 2031 with the company's CNPJ and stores it
			// on a second invoice, which the main invoice references.
			string chave = new ChaveAcessoNFe("31", new DateTime(2031, 3, 1), "11222333000181", "55", "1", 4320, "1", 4320).ToString();
			NotaFiscalEntrada original = Novo(new NotaFiscalEntrada(pb), n => { n.EmpresaNota = empresa; n.Fornecedor = fornecedor; n.Numero = 4320; n.Serie = "1";
				n.TipoNFE = "P"; n.DataEmissao = new DateTime(2031, 3, 1); n.ChaveAcessoNFe = chave; });
			Novo(new NotaFiscalEntradaReferencia(pb), r => { r.NotaFiscalComplementar = nota; r.NotaFiscalReferencia = original; });
			ActGerarArquivoEletronicoNFESv sv = new ActGerarArquivoEletronicoNFESv(pb);
			foreach (string versao in new[] { "VERSAO_310", "VERSAO_400" })
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(Convert.ToString(sv.Gerar(nota.AutoId, 1, DateTime.MinValue, "", versao).Tables["Arquivo"].Rows[0]["Arquivo"]));
				XmlNode referencia = Assert.Single(doc.GetElementsByTagName("NFref").Cast<XmlNode>());
				Assert.Equal(chave, referencia.InnerText);
				// Joining the version with the neighbour names makes a failure show which version
				// put NFref where. NextSibling may be null, hence the ?. operator.
				Assert.Equal(versao + " cMunFG tpImp", versao + " " + referencia.PreviousSibling.Name + " " + referencia.NextSibling?.Name);
			}
		}

		/// <summary>GeradorGovernoDigitalISS on the invoice as a service taken with an ISS row withheld: its record is of type 1 (normal), and of
		/// type 2 once the invoice is cancelled (StatusNota C); the tax row made it 2.</summary>
		[Fact]
		public void GovernoDigitalIssWritesAnEntryInvoiceWithTaxRowsAsNormalUntilItIsCancelled()
		{
			// The invoice gets the supplier's address, a service item and a withheld tax row of 25
			// under a source tax identified as ISS.
			nota.EnderecoFornecedor = fornecedor.PessoaCredor.EnderecoPessoa;
			nota.Update();
			Novo(new ItemNFEServico(pb), i => { i.NFSItem = nota; i.ServicoItem = Novo(new ServicoPadronizado(pb), s => { s.Codigo = "EN9FRT"; s.Descricao = "Frete"; }); });
			Novo(new ImpostoNFE(pb), i => { i.NFEOrigem = nota; i.ImpostoNota = Novo(new ImpostoNaFonte(pb), f => { f.Codigo = "EN9ISS"; f.Identificacao = "ISS"; }); i.Valor = 25m; });
			foreach (string status in new[] { "", "C" })
			{
				nota.StatusNota = status;
				nota.Update();
				string tipo = status == "C" ? "2" : "1";
				// The expected prefix ends with the emission date 15/03/2031 followed by the type
				// digit chosen on the line above.
				Assert.StartsWith("T0000004321000000000115/03/2031" + tipo, new GeradorGovernoDigitalISS(pb, new DateTime(2031, 3, 1), new DateTime(2031, 3, 31)).Gerar());
			}
		}

		[Fact]
		public void NfsItemScreenRefusesChangesInAProcessedPeriodAndFillsTheMaterialsDescription()
		{
			// PeriodoProcessado is false while the March 2031 period that covers the invoice's
			// date is open, and true once the period is marked processed.
			PelsaZa.SGE.Controladoria.EscritaFiscal.FronteiraSv.FrmItemNFSProdutoEFSv sv = new PelsaZa.SGE.Controladoria.EscritaFiscal.FronteiraSv.FrmItemNFSProdutoEFSv(pb);
			PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade.NfsEF nfs = Novo(new PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade.NfsEF(pb), n => { n.FiltroEmpresa = empresa;
				n.DataEmissao = new DateTime(2031, 3, 20); });
			PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade.PeriodoFiscal periodo = Novo(new PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade.PeriodoFiscal(pb), p => {
				p.FiltroEmpresa = empresa; p.Codigo = "03/2031"; p.DataInicio = new DateTime(2031, 3, 1); p.DataFim = new DateTime(2031, 3, 31); });
			Assert.False(sv.PeriodoProcessado(nfs.AutoId));
			periodo.Processado = true;
			periodo.Update();
			Assert.True(sv.PeriodoProcessado(nfs.AutoId));
			Material material = Novo(new Material(pb), m => { m.Codigo = "EN9GUSA"; m.Descricao = "Ferro gusa"; m.Abreviatura = "GUSA"; });
			// ObterParametrosMaterial returns XML. XMLParaDataSet turns it into a DataSet whose
			// Material table carries the abbreviation.
			Assert.Equal("GUSA", PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(sv.ObterParametrosMaterial(material.AutoId)).Tables["Material"].Rows[0]["Abreviatura"]);
		}

		[Fact]
		public void RptGeracaoArquivoTakesTheProductsCheckedInItsSelectionScreen()
		{
			ClientThread thread;
			PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio.RptGeracaoArquivo tela =
				AbrirTela<PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio.RptGeracaoArquivo>("PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio", 505, out thread);
			// The material to pick must exist before the selection dialog loads its list.
			Material material = Novo(new Material(pb), m => { m.Codigo = "EN9SEL"; m.Descricao = "Produto EN9"; });
			bool selecionado = false;
			// The dialog opened by dgProdutosInventario_New_Click is modal, so a WinForms timer
			// handles it, firing every 200 ms while the modal loop runs.
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += delegate
				{
					foreach (Form form in new List<Form>(Formularios()))
						if (form.Modal && form is ActSelecionarProdutos && !selecionado)
						{
							// The flag is set first. Once it is set, a later tick treats this
							// dialog like any other modal form and cancels it.
							selecionado = true;
							((ActSelecionarProdutos)form).btnRecuperar_Click(null, EventArgs.Empty);
							// The list is a private field read by reflection. Each item's Tag is a
							// DataRow, and only EN9SEL is checked.
							ListView lista = (ListView)typeof(ActSelecionarProdutos).GetField("dgProdutos", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
							foreach (ListViewItem item in lista.Items)
								item.Checked = Convert.ToString(((DataRow)item.Tag)["MaterialCodigo"]) == "EN9SEL";
							((ActSelecionarProdutos)form).btnBrabevexFinish_LinkClicked(null, null);
						}
						else if (form.Modal)
							form.DialogResult = DialogResult.Cancel;
				};
				timer.Start();
				tela.dgProdutosInventario_New_Click(null, EventArgs.Empty);
			}
			// Fails unless the dialog was seen and the client thread holds no exception.
			Assert.True(selecionado && thread.Exception.Number == 0, thread.Exception.FullDescription);
			ListView produtos = (ListView)typeof(PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio.RptGeracaoArquivo)
				.GetField("dgProdutosInventario", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(tela);
			// Only the checked product reaches the inventory list.
			ListViewItem linha = Assert.Single(produtos.Items.Cast<ListViewItem>());
			Assert.Contains("EN9SEL", linha.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text));
		}

		[Fact]
		public void FrmItemNFSProdutoEFOpensAndRefusesAnEmptyItem()
		{
			ClientThread thread;
			PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira.FrmItemNFSProdutoEF tela =
				AbrirTela<PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira.FrmItemNFSProdutoEF>("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", 2691, out thread);
			// New on the item screen raises no message. Saving the blank item then leaves
			// exception 29 on the thread, with a required-field message.
			Assert.Empty(ResponderFechandoBusca(delegate { tela.btnBrabevexNew_Click(null, EventArgs.Empty); }));
			ResponderFechandoBusca(delegate { tela.btnBrabevexSave_Click(null, EventArgs.Empty); });
			Assert.Equal(29, thread.Exception.Number);
			Assert.StartsWith("Campo obrigatório não preenchido", thread.Exception.FullDescription);
		}
	}
}
