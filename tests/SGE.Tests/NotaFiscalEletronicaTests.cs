/*
 * Checks NF-e generation for an outbound invoice against a live database. The constructor switches
 * the thread to pt-BR and opens one transaction. Inside it, the constructor seeds a country,
 * state, city, company NFE1 with its invoice configuration, the IdentificacaoAmbiente parameter
 * and a customer. NovaNotaSaida adds a complete invoice with one item. Most tests pass that
 * invoice's AutoId to ControleNotaFiscalEletronicaSaida or to the screen's server action, then
 * read tags of the XML through Xml, Layout200 and Texto. Tests of ChaveAcessoNFe, FormatarValor
 * and GeradorXmlNFeAutorizada work on strings and documents only.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Xml;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.NotasFiscais.ControleSv;
using PelsaZa.SGE.NotasFiscais.ControleSv.NFe;
using PelsaZa.SGE.NotasFiscais.DefinicoesGn;
using PelsaZa.SGE.NotasFiscais.FronteiraSv;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// Part 056 (NF-e): the XML of an outbound invoice put in the database of db/setup.sh, the access key and the
	/// rules the generation rests on. Each test runs in a transaction that is rolled back.
	/// </summary>
	public class NotaFiscalEletronicaTests : IDisposable
	{
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// Holds the culture in effect before the test, restored in Dispose because the constructor
		/// changes it for the whole thread.
		/// </summary>
		private readonly CultureInfo cultura;
		private readonly Pais brasil;
		private readonly Municipio cidade;
		private readonly Empresa empresa;
		private readonly Cliente cliente;

		public NotaFiscalEletronicaTests()
		{
			cultura = Thread.CurrentThread.CurrentCulture;
			// Assertions built from culture-formatted values depend on pt-BR, such as the currency
			// text that ends infAdProd.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
			BrabevexSessionContext session = new BrabevexSessionContext(new BrabevexApplicationContext());
			session.UserId = "admin";
			// EmpresaCorrente selects NFE1, the code given to the seeded Empresa and the
			// FiltroEmpresa of its parameters.
			session.CustomValue["EmpresaCorrente"] = "NFE1";
			pb = new BrabevexPersistenceBroker(new BrabevexThreadContext(session));
			pb.OpenConnection();
			// Every row a test writes, through objects or raw SQL, stays inside this transaction
			// until Dispose closes it.
			pb.BeginTransaction();
			brasil = Novo(new Pais(pb), p => { p.Codigo = "BR"; p.Nome = "Brasil"; p.CodigoBACEN = "1058"; });
			Estado mg = Novo(new Estado(pb), e => { e.Sigla = "MG"; e.CodigoIBGE = "31"; e.PaisEstado = brasil; });
			cidade = Novo(new Municipio(pb), m => { m.Nome = "Belo Horizonte"; m.CodigoIBGE = "3106200"; m.EstadoMunicipio = mg; });
			empresa = Novo(new Empresa(pb), e => { e.Codigo = "NFE1"; e.Pessoa = NovaPessoa("Siderurgica Teste Ltda", "11222333000181"); });
			Novo(new ConfiguracaoNotasFiscais(pb), c => { c.EmpresaConfiguracao = empresa; c.FormatoImpressaoDANFE = 1; });
			Parametro("IdentificacaoAmbiente", "1");
			ParametrosGlobais globais = new ParametrosGlobais(pb);
			globais.LoadSet();
			// A global parameter row is added only on a database that has none; an existing row is
			// left as it is.
			if (!globais.HasObjects)
				Novo(new ParametroGlobal(pb), g => g.VersaoBase = "5.2.1");
			cliente = Novo(new Cliente(pb), c => { c.EmpresaCliente = empresa; c.PessoaCliente = NovaPessoa("Cliente Comprador SA", "44555666000199"); });
		}

		public void Dispose()
		{
			pb.CloseTransaction();
			pb.CloseConnection();
			Thread.CurrentThread.CurrentCulture = cultura;
		}

		/// <summary>
		/// Creates and saves one persistent object: CreateNew, then the caller's setter, then
		/// Update. Returning the saved object lets seeds be nested inside other setters.
		/// </summary>
		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			return obj;
		}

		private Pessoa NovaPessoa(string nome, string cnp)
		{
			Endereco endereco = Novo(new Endereco(pb), e => { e.Logradouro = "Rua da Bahia"; e.Numero = 100; e.Bairro = "Centro"; e.Complemento = ""; e.CEP = "30160011";
				e.Cidade = cidade; e.EstadoEndereco = cidade.EstadoMunicipio; e.PaisEndereco = brasil; });
			// A 14-character CNP gives Tipo J and any other length gives F; both people seeded
			// here use 14 digits.
			return Novo(new Pessoa(pb), p => { p.Nome = nome; p.RazaoSocial = nome; p.CNP = cnp; p.Tipo = cnp.Length == 14 ? "J" : "F"; p.InscrEstadual = "062.307.904/0081";
				p.InscrMunicipal = ""; p.Suframa = ""; p.Email = ""; p.EnderecoPessoa = endereco; });
		}

		private void Parametro(string nome, string valor)
		{
			Novo(new ParametroInterno(pb), p => { p.NomeParametro = nome; p.FiltroEmpresa = "NFE1"; p.Valor = valor; });
		}

		/// <summary>
		/// Sets Codigo by property name through SetSProperty, so one helper covers model, payment
		/// condition, unit and tax-situation tables.
		/// </summary>
		private T Codigo<T>(T obj, string codigo) where T : BrabevexPersistentObject
		{
			return Novo(obj, o => o.SetSProperty("Codigo", codigo));
		}

		/// <summary>An outbound invoice (model 55, series 1) with one product item of 10 x 100.00, ICMS 18%, PIS/COFINS taxed.</summary>
		private NotaFiscalSaida NovaNotaSaida(int numero)
		{
			// CFOP 5101 is expected verbatim in the item's CFOP tag, and again in cProd when an
			// item has no material.
			CFOp cfop = Novo(new CFOp(pb), c => { c.Codigo = "5101"; c.Descricao = "Venda de producao"; c.Tipo = "S"; });
			NotaFiscalSaida nota = Novo(new NotaFiscalSaida(pb), n => { n.Numero = numero; n.EmpresaNota = empresa; n.ClienteNota = cliente;
				n.Serie = Novo(new SerieNotaFiscal(pb), s => s.Serie = "1"); n.ModeloDocumento = Codigo(new ModeloDocumentoFiscal(pb), "55");
				n.CfopNota = cfop; n.DescricaoCFOP = "Venda de produção do estabelecimento"; n.TipoOperacaoNota = Novo(new TipoOperacaoNF(pb), t => { t.Codigo = "V"; t.Devolucao = "N"; });
				n.CondicaoPagamentoNota = Codigo(new CondicaoPagamento(pb), "AV"); n.DataEmissao = new DateTime(2011, 3, 15); n.DataSaida = new DateTime(2011, 3, 16);
				n.HoraSaida = "10:30"; n.FinalidadeEmissao = 1; n.ResponsavelFrete = "0"; n.Observacoes = ""; n.EmbarqueLocal = ""; n.TransportadorNome = "";
				n.Especie = "CAIXA"; n.Marca = ""; n.NumeroVolumes = ""; n.QuantidadeVolumes = "2"; n.PesoBruto = 1234.5m; n.PesoLiquido = 0m; n.Placa = ""; n.UFPlacaTransportador = "";
				// The totals agree with the single item: 10 x 100.00 = 1000.00, ICMS 18% = 180.00,
				// PIS 1.65% = 16.50, COFINS 7.6% = 76.00.
				n.ValorTotalNota = 1000m; n.ValorTotalProdutos = 1000m; n.BaseCalculoICMS = 1000m; n.ValorTotalICMS = 180m; n.ValorTotalPIS = 16.5m; n.ValorTotalCOFINS = 76m; });
			Novo(new ItemNFSProduto(pb), i => { i.NFSItem = nota; i.MaterialItem = Novo(new Material(pb), m => { m.Codigo = "GUSA01"; m.Descricao = "Ferro gusa"; });
				i.DescricaoMaterial = "Ferro gusa"; i.UnidadeItem = Codigo(new Unidade(pb), "TON"); i.CFOPItem = cfop;
				i.ClassificacaoFiscalItem = Novo(new ClassificacaoFiscal(pb), c => c.CodigoFiscal = "7201.10.00"); i.Quantidade = 10m; i.ValorUnitario = 100m; i.ValorTotal = 1000m;
				i.BaseCalculoICMS = 1000m; i.AliquotaICMS = 18m; i.ValorICMS = 180m; i.AliquotaPIS = 1.65m; i.ValorPIS = 16.5m; i.AliquotaCOFINS = 7.6m; i.ValorCOFINS = 76m;
				i.SituacaoTributariaItemA = Codigo(new SituacaoTributariaA(pb), "0"); i.SituacaoTributariaItemB = Codigo(new SituacaoTributariaB(pb), "00");
				i.SituacaoTributariaIPI = Codigo(new SituacaoTributariaIPI(pb), "53"); i.SituacaoTributariaPIS = Codigo(new SituacaoTributariaPIS(pb), "01");
				i.SituacaoTributariaCOFINS = Codigo(new SituacaoTributariaCOFINS(pb), "01"); });
			return nota;
		}

		private static XmlDocument Xml(Hashtable arquivo)
		{
			XmlDocument doc = new XmlDocument();
			// Gerar returns a Hashtable whose Arquivo entry holds the XML text and whose
			// NomeArquivo entry holds the file name.
			doc.LoadXml((string)arquivo["Arquivo"]);
			return doc;
		}

		/// <summary>The file of the invoice in the 2.00 layout, as the NF-e screen's server generates it.</summary>
		private XmlDocument Layout200(NotaFiscalSaida nota)
		{
			XmlDocument doc = new XmlDocument();
			// Goes through the server action used by the screen, asking for layout VERSAO_200, and
			// parses row 0 of its Arquivo table.
			doc.LoadXml(Convert.ToString(new ActGerarArquivoEletronicoNFSSv(pb).Gerar(nota.AutoId, 1, DateTime.MinValue, "", "VERSAO_200", false).Tables["Arquivo"].Rows[0]["Arquivo"]));
			return doc;
		}

		private static string Texto(XmlDocument doc, string tag)
		{
			XmlNodeList nos = doc.GetElementsByTagName(tag);
			// Reads the first element with the tag anywhere in the document, or null when there is
			// none. A missing tag therefore fails the assertion instead of throwing.
			return nos.Count == 0 ? null : nos[0].InnerText;
		}

		[Fact]
		public void NFeDeSaidaGeraXmlComChaveTotaisEItens()
		{
			NotaFiscalSaida nota = NovaNotaSaida(123);
			// The third argument is the emission type. Here 1 gives tpEmis 1 in the key; the
			// contingency test passes 2.
			ControleNotaFiscalEletronicaSaida nfe = new ControleNotaFiscalEletronicaSaida(pb, nota.AutoId, 1);

			Hashtable arquivo = nfe.Gerar();

			Assert.Equal("NFE1-123-1-16032011.xml", arquivo["NomeArquivo"]);
			XmlDocument doc = Xml(arquivo);
			string id = ((XmlElement)doc.GetElementsByTagName("infNFe")[0]).GetAttribute("Id");
			// Id is the prefix NFe followed by the 44-digit access key.
			string chave = id.Substring(3);
			Assert.Equal("NFe", id.Substring(0, 3));
			// Traced prefix: 31 is the state's CodigoIBGE, followed by four digits of year and
			// month from DataEmissao and the company CNPJ. Then come model 55, series 1 padded to
			// 001, number 123 padded to 000000123, and tpEmis 1.
			Assert.StartsWith("311103" + "11222333000181" + "55" + "001" + "000000123" + "1", chave);
			Assert.True(new ChaveAcessoNFe(chave).EhValida());
			// The fixed fields take 2+4+14+2+3+9+1 = 35 digits and cNF takes 8 more, so the check
			// digit is the 44th character, at index 43.
			Assert.Equal(chave.Substring(43), Texto(doc, "cDV"));
			NotaFiscalSaida gravada = new NotaFiscalSaida(pb);
			// Reloading shows that Gerar also stored the key on the invoice.
			gravada.Load(nota.AutoId);
			Assert.Equal(chave, gravada.ChaveAcessoNFe);
			Assert.Equal("1000.00", Texto(doc, "vNF"));
			Assert.Equal("1000.00", Texto(doc, "vProd"));
			Assert.Equal("180.00", Texto(doc, "vICMS"));
			Assert.Equal("44555666000199", ((XmlElement)doc.GetElementsByTagName("dest")[0])["CNPJ"].InnerText);
			// The state registration goes out as digits only: the dots and the slash of
			// 062.307.904/0081 are dropped.
			Assert.Equal("0623079040081", ((XmlElement)doc.GetElementsByTagName("dest")[0])["IE"].InnerText);
			XmlElement det = (XmlElement)doc.GetElementsByTagName("det")[0];
			Assert.Equal("1", det.GetAttribute("nItem"));
			Assert.Equal("GUSA01", det["prod"]["cProd"].InnerText);
			// NCM follows the same rule, so 7201.10.00 loses its dots.
			Assert.Equal("72011000", det["prod"]["NCM"].InnerText);
			Assert.Equal("5101", det["prod"]["CFOP"].InnerText);
			// Quantities carry four decimals and pesoB carries three, always with a dot as
			// separator.
			Assert.Equal("10.0000", det["prod"]["qCom"].InnerText);
			Assert.Equal("1234.500", Texto(doc, "pesoB"));
			Assert.Equal(1, doc.GetElementsByTagName("det").Count);
			// No NotaFiscalSaidaReferencia and no billing data were seeded, so neither block may
			// appear.
			Assert.Equal(0, doc.GetElementsByTagName("NFref").Count);
			Assert.Equal(0, doc.GetElementsByTagName("cobr").Count);
		}

		/// <summary>A note longer than infAdProd's 500 characters and the item's approximate tax: the text is cut so the tax still fits.</summary>
		[Fact]
		public void InfAdProdComObservacaoLongaETributosFicaEm500Caracteres()
		{
			NotaFiscalSaida nota = NovaNotaSaida(31);
			nota.Edit();
			// 600 characters, more than the 500 allowed, so the text has to be cut.
			nota.ObservacaoNotasFilhas = new string('x', 600);
			nota.Update();
			ItensNFSProduto itens = new ItensNFSProduto(pb);
			itens.FilterByNFSItem(nota);
			itens.LoadSet();
			Material material = itens.CurrentObject.MaterialItem;
			material.Edit();
			// A non-zero approximate tax makes the generator append its text to infAdProd.
			material.ValorAproximadoTributos = 50m;
			material.Update();

			string infAdProd = Texto(Xml(new ControleNotaFiscalEletronicaSaida(pb, nota.AutoId, 1).Gerar()), "infAdProd");

			// The text still ends with x characters followed by the whole tax suffix, so the note
			// gives way. With pt-BR, 50m formats as real currency, and the note fills whatever of
			// the 500 characters the suffix leaves.
			Assert.EndsWith("x - Valor aproximado dos tributos: " + 50m.ToString("C"), infAdProd);
			Assert.Equal(500, infAdProd.Length);
		}

		[Fact]
		public void CnfDaNotaEOCodigoNumericoDaChaveDeAcesso()
		{
			NotaFiscalSaida nota = NovaNotaSaida(123);

			XmlDocument doc = Xml(new ControleNotaFiscalEletronicaSaida(pb, nota.AutoId, 1).Gerar());
			XmlDocument layout200 = Layout200(nota);

			// The key: cUF(2) AAMM(4) CNPJ(14) mod(2) serie(3) nNF(9) tpEmis(1), then cNF(8) and cDV.
			foreach (XmlDocument xml in new[] { doc, layout200 })
			{
				string chave = ((XmlElement)xml.GetElementsByTagName("infNFe")[0]).GetAttribute("Id").Substring(3);
				// Both generators are checked, so each must take cNF from the same eight key
				// digits.
				Assert.Equal(chave.Substring(35, 8), Texto(xml, "cNF"));
			}
		}

		[Fact]
		public void ItemSemMaterialSaiNaNFeComOCodigoDoCfop()
		{
			NotaFiscalSaida nota = NovaNotaSaida(124);
			ItensNFSProduto itens = new ItensNFSProduto(pb);
			itens.FilterByNFSItem(nota);
			itens.LoadSet();
			ItemNFSProduto item = itens.CurrentObject;
			item.Edit();
			// Clearing the material leaves the item with only its description and its CFOP.
			item.MaterialItem = null;
			item.Update();

			XmlDocument doc = Layout200(nota);

			XmlElement det = (XmlElement)doc.GetElementsByTagName("det")[0];
			// Without a material, cProd becomes CFOP followed by the item's CFOP code, and xProd
			// keeps DescricaoMaterial.
			Assert.Equal("CFOP5101", det["prod"]["cProd"].InnerText);
			Assert.Equal("Ferro gusa", det["prod"]["xProd"].InnerText);
		}

		[Fact]
		public void NotaComplementarReferenciaAChaveDaNotaOriginal()
		{
			NotaFiscalSaida original = NovaNotaSaida(20);
			// Generating the original first gives it an access key, and the reload on the next
			// line brings that key into this object.
			new ControleNotaFiscalEletronicaSaida(pb, original.AutoId, 1).Gerar();
			original.Load(original.AutoId);
			NotaFiscalSaida complementar = NovaNotaSaida(21);
			// A third invoice that nothing references, so a count of one refNFe shows that only
			// the linked invoice is cited.
			NovaNotaSaida(22);
			Novo(new NotaFiscalSaidaReferencia(pb), r => { r.NotaFiscalComplementar = complementar; r.NotaFiscalReferencia = original; });

			XmlDocument doc = Xml(new ControleNotaFiscalEletronicaSaida(pb, complementar.AutoId, 1).Gerar());

			XmlNodeList refs = doc.GetElementsByTagName("refNFe");
			Assert.Equal(1, refs.Count);
			Assert.Equal(original.ChaveAcessoNFe, refs[0].InnerText);
		}

		/// <summary>Um item de 10 x 100,00 cujo material tem 18% de tributos aproximados: o seu infAdProd dá 180,00, o tributo do total do item, na
		/// NF-e da 056 e no arquivo dos leiautes da 171 (dava 18,00, o do preço unitário).</summary>
		[Fact]
		public void OTributoAproximadoDoItemEDoSeuTotal()
		{
			NotaFiscalSaida nota = NovaNotaSaida(40);
			pb.ExecuteNonQuery("update materiais set percentualaproximadotributos = 0.18 where codigo = 'GUSA01'");

			XmlDocument doc = Xml(new ControleNotaFiscalEletronicaSaida(pb, nota.AutoId, 1).Gerar());
			XmlDocument arquivo = new XmlDocument();
			arquivo.LoadXml(Convert.ToString(new PelsaZa.SGE.NotasFiscais.FronteiraSv.ActGerarArquivoEletronicoNFSSv(pb).Gerar(nota.AutoId, 1, DateTime.MinValue, "", "VERSAO_400", false)
				.Tables["Arquivo"].Rows[0]["Arquivo"]));

			Assert.EndsWith("tributos: R$ 180,00", Texto(doc, "infAdProd"));
			Assert.EndsWith("tributos: R$ 180,00", Texto(arquivo, "infAdProd"));
		}

		[Fact]
		public void HomologacaoTrocaDestinatarioPeloDeTeste()
		{
			// The seeded parameter goes from 1 to 2 before the invoice exists. The generator then
			// writes tpAmb 2 and replaces the recipient with the fixed test one.
			pb.ExecuteNonQuery("update parametrosinternos set valor = '2' where nomeparametro = 'IdentificacaoAmbiente' and filtroempresa = 'NFE1'");
			NotaFiscalSaida nota = NovaNotaSaida(7);

			XmlDocument doc = Xml(new ControleNotaFiscalEletronicaSaida(pb, nota.AutoId, 1).Gerar());

			XmlElement dest = (XmlElement)doc.GetElementsByTagName("dest")[0];
			Assert.Equal("99999999000191", dest["CNPJ"].InnerText);
			Assert.Equal("NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL", dest["xNome"].InnerText);
			Assert.Equal("2", Texto(doc, "tpAmb"));
		}

		[Fact]
		public void SemParametroDeAmbienteAGeracaoERecusada()
		{
			// With no IdentificacaoAmbiente for NFE1, Gerar throws NotImplementedException and
			// leaves error number 2 on the persistence thread.
			pb.ExecuteNonQuery("delete from parametrosinternos where nomeparametro = 'IdentificacaoAmbiente' and filtroempresa = 'NFE1'");
			NotaFiscalSaida nota = NovaNotaSaida(8);
			ControleNotaFiscalEletronicaSaida nfe = new ControleNotaFiscalEletronicaSaida(pb, nota.AutoId, 1);

			Assert.Throws<NotImplementedException>(() => nfe.Gerar());
			Assert.Equal(2, pb.Thread.Exception.Number);
		}

		[Fact]
		public void ContingenciaEscreveDhContXJustEGravaNaNota()
		{
			NotaFiscalSaida nota = NovaNotaSaida(9);
			DateTime entrada = new DateTime(2011, 3, 16, 9, 15, 0);

			// The five-argument constructor takes emission type 2, the contingency entry time and
			// its justification.
			XmlDocument doc = Xml(new ControleNotaFiscalEletronicaSaida(pb, nota.AutoId, 2, entrada, "Falha  na conexão com a SEFAZ").Gerar());

			Assert.Equal("2", Texto(doc, "tpEmis"));
			Assert.Equal("2011-03-16T09:15:00", Texto(doc, "dhCont"));
			// The justification is normalised the same way in the XML and in the stored field: the
			// double space collapses and the accented letter loses its accent.
			Assert.Equal("Falha na conexao com a SEFAZ", Texto(doc, "xJust"));
			NotaFiscalSaida gravada = new NotaFiscalSaida(pb);
			gravada.Load(nota.AutoId);
			Assert.Equal(entrada, gravada.ContingenciaData);
			Assert.Equal("Falha na conexao com a SEFAZ", gravada.ContingenciaJustificativa);
		}

		[Fact]
		public void CamposNaoPreenchidosFicamEmPossiveisErros()
		{
			NotaFiscalSaida nota = NovaNotaSaida(10);
			ControleNotaFiscalEletronicaSaida nfe = new ControleNotaFiscalEletronicaSaida(pb, nota.AutoId, 1);

			nfe.Gerar();

			// A blank customer e-mail does not stop generation; it is listed in PossiveisErros
			// with its message and its tag path.
			Assert.Contains(nfe.PossiveisErros.Rows.Cast<System.Data.DataRow>(), r => (string)r["Mensagem"] == "Campo não preenchido: E-mail do destinatário." && (string)r["Tag"] == "dest/destEmail");
		}

		[Fact]
		public void NotaInexistenteFalhaNaPrimeiraLeitura()
		{
			// No invoice has AutoId -1, so the first load inside Gerar throws
			// ArgumentNullException.
			ControleNotaFiscalEletronicaSaida nfe = new ControleNotaFiscalEletronicaSaida(pb, -1, 1);

			Assert.Throws<ArgumentNullException>(() => nfe.Gerar());
		}

		[Fact]
		public void ChaveDeAcessoCalculaEConfereDigitoModulo11()
		{
			// The arguments are UF, emission date, CNPJ with punctuation, model, series, number,
			// tpEmis and cNF.
			ChaveAcessoNFe chave = new ChaveAcessoNFe("52", new DateTime(2006, 4, 1), "33.009.911/0025-06", "55", "12", 780, "0", 26730161);

			// Trace: 52, year and month, the CNPJ's 14 digits, 55, series 012, number 000000780,
			// tpEmis 0, cNF 26730161, then check digit 5, for 44 characters.
			Assert.Equal("52060433009911002506550120000007800267301615", chave.ToString());
			Assert.Equal("5", chave.DigitoVerificador);
			Assert.True(chave.EhValida());
			// The same key ending in 4 instead of 5 fails the check. Dropping the last digit
			// leaves 43 characters and fails too.
			Assert.False(new ChaveAcessoNFe("52060433009911002506550120000007800267301614").EhValida());
			Assert.False(new ChaveAcessoNFe("5206043300991100250655012000000780026730161").EhValida());
			Assert.True(chave.VerificarModelo("55"));
		}

		[Fact]
		public void ValidarChaveAcessoExigeModeloEletronicoCadastrado()
		{
			NotaFiscalSaida nota = NovaNotaSaida(11);
			ControleNotaFiscalEletronicaSaida nfe = new ControleNotaFiscalEletronicaSaida(pb, nota.AutoId, 1);
			string chave = new ChaveAcessoNFe("31", new DateTime(2011, 3, 15), "11222333000181", "55", "1", 11, "1", 1).ToString();
			string motivo;

			// Model 55 starts out not marked eletronico, so the key is refused until the update
			// below.
			Assert.False(nfe.ValidarChaveAcesso(chave, out motivo));
			Assert.Contains("não é conhecido pelo sistema como um modelo eletrônico", motivo);
			pb.ExecuteNonQuery("update modelosdocumentofiscal set eletronico = true where codigo = '55'");
			Assert.True(nfe.ValidarChaveAcesso(chave, out motivo));
			// Adding 1 modulo 10 always changes the check digit, for example 9 becomes 0, while
			// the key keeps its 44 characters.
			Assert.False(nfe.ValidarChaveAcesso(chave.Substring(0, 43) + ((chave[43] - '0' + 1) % 10), out motivo));
			Assert.StartsWith("Chave de acesso com tamanho inválido", motivo);
			// A valid key of model 01 is refused because the invoice's model is 55.
			Assert.False(nfe.ValidarChaveAcesso(new ChaveAcessoNFe("31", new DateTime(2011, 3, 15), "11222333000181", "01", "1", 11, "1", 1).ToString(), out motivo));
			Assert.Equal("O modelo contido na chave de acesso é 01 ao invés de 55.", motivo);
		}

		[Fact]
		public void FormatarValorUsaPontoDecimalECasasPedidas()
		{
			// The default is two decimals, and 7.6 with zero places rounds up to 8.
			Assert.Equal("1234.50", ControleNotaFiscalEletronica.FormatarValor(1234.5m));
			Assert.Equal("10.0000", ControleNotaFiscalEletronica.FormatarValor(10m, 4));
			Assert.Equal("8", ControleNotaFiscalEletronica.FormatarValor(7.6m, 0));
		}

		[Fact]
		public void NFeAutorizadaJuntaNotaEProtocoloEmNfeProc()
		{
			NotaFiscalSaida nota = NovaNotaSaida(30);
			XmlDocument assinada = Xml(new ControleNotaFiscalEletronicaSaida(pb, nota.AutoId, 1).Gerar());
			XmlDocument retorno = new XmlDocument();
			// A receipt reply with exactly one protNFe that carries a versao attribute, the shape
			// GerarXmlNFeAutorizada accepts.
			retorno.LoadXml("<retConsReciNFe versao=\"2.00\"><protNFe versao=\"2.00\"><infProt><nProt>131110000000001</nProt><cStat>100</cStat></infProt></protNFe></retConsReciNFe>");

			XmlDocument autorizada = GeradorXmlNFeAutorizada.GerarXmlNFeAutorizada(assinada, retorno);

			XmlElement proc = autorizada.DocumentElement;
			Assert.Equal("nfeProc", proc.Name);
			Assert.Equal("2.00", proc.GetAttribute("versao"));
			// nfeProc has exactly two children: the signed NFe, then the protocol.
			Assert.Equal(new[] { "NFe", "protNFe" }, proc.ChildNodes.Cast<XmlNode>().Select(n => n.Name).ToArray());
			Assert.Equal("1000.00", Texto(autorizada, "vNF"));
			Assert.Equal("131110000000001", Texto(autorizada, "nProt"));
		}

		[Fact]
		public void NFeAutorizadaRecusaRetornoSemProtocoloUnicoOuVersao()
		{
			XmlDocument nfe = new XmlDocument();
			nfe.LoadXml("<NFe><infNFe/></NFe>");
			XmlDocument semVersao = new XmlDocument();
			semVersao.LoadXml("<ret><protNFe><infProt/></protNFe></ret>");
			XmlDocument dois = new XmlDocument();
			dois.LoadXml("<ret><protNFe versao=\"2.00\"/><protNFe versao=\"2.00\"/></ret>");

			// Three refusals: a null reply, a protNFe without versao, and two protNFe elements.
			Assert.Throws<ArgumentNullException>(() => GeradorXmlNFeAutorizada.GerarXmlNFeAutorizada(nfe, null));
			Assert.Equal("atributo versao não encontrado na tag protNFe", Assert.Throws<ArgumentException>(() => GeradorXmlNFeAutorizada.GerarXmlNFeAutorizada(nfe, semVersao)).Message);
			Assert.Equal("tag protNFe não encontrada como única", Assert.Throws<ArgumentException>(() => GeradorXmlNFeAutorizada.GerarXmlNFeAutorizada(nfe, dois)).Message);
		}
	}
}
