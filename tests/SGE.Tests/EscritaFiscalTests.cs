/*
 * Tests fiscal bookkeeping output against a live database. The constructor opens one connection
 * and one transaction. It then seeds a country, a state, a city, an accounting company, company
 * EF1, the ICMS and IPI taxes and a fiscal configuration, and Dispose closes the transaction and
 * the connection. Most tests add a January 2024 period and the two invoices of NovasNotas through
 * Novo, call a builder or control class, and check the text or DataSet it returns. The helpers
 * share the fields assigned in the constructor, so NovaPessoa needs cidade and brasil to be set
 * before its first call. The Bloco 9 test works on static counters of ControleEFD, not on database
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv;
using PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Suprimentos.ControleMateriais.ControleSv;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// Parts 051 (escrita fiscal: IN86, EFD blocks, settings) and 064 (SPED Fiscal) driven through their own code on the
	/// database of db/setup.sh. Each test runs in a transaction that is rolled back.
	/// </summary>
	public class EscritaFiscalTests : IDisposable
	{
		/// <summary>
		/// Broker shared by every helper and test; all rows written through it belong to the
		/// transaction begun in the constructor.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// Rows seeded once per test instance and reused by the helpers: empresa filters the
		/// periods and invoices, and brasil and cidade go into every address.
		/// </summary>
		private readonly Empresa empresa;
		private readonly Pais brasil;
		private readonly Municipio cidade;
		/// <summary>
		/// Tax set on the taxation rows of both invoices in NovasNotas.
		/// </summary>
		private readonly ImpostoEF icms;

		public EscritaFiscalTests()
		{
			BrabevexSessionContext session = new BrabevexSessionContext(new BrabevexApplicationContext());
			session.UserId = "admin";
			// The current company matches the code of the company seeded below.
			session.CustomValue["EmpresaCorrente"] = "EF1";
			pb = new BrabevexPersistenceBroker(new BrabevexThreadContext(session));
			// The connection and the transaction are opened before the first Novo call, so every
			// seeded row belongs to the transaction.
			pb.OpenConnection();
			pb.BeginTransaction();
			brasil = Novo(new Pais(pb), p => { p.Codigo = "BR"; p.Nome = "BRASIL"; p.CodigoBACEN = "1058"; });
			Estado mg = Novo(new Estado(pb), e => { e.Sigla = "MG"; e.Nome = "Minas Gerais"; e.PaisEstado = brasil; });
			cidade = Novo(new Municipio(pb), m => { m.Nome = "Belo Horizonte"; m.CodigoIBGE = "3106200"; m.EstadoMunicipio = mg; });
			// The accountant's 11-character CNP makes NovaPessoa set Tipo to F. The company's
			// 14-character CNP gives J.
			EmpresaContabil contabil = Novo(new EmpresaContabil(pb), c => { c.Codigo = "EF1"; c.Contador = NovaPessoa("Contador", "12345678909"); c.CrcContador = "MG-1"; });
			empresa = Novo(new Empresa(pb), e => { e.Codigo = "EF1"; e.Pessoa = NovaPessoa("Empresa EF1", "11222333000181"); e.EmpresaContabil = contabil; });
			icms = Novo(new ImpostoEF(pb), i => i.Descricao = "ICMS");
			ImpostoEF ipi = Novo(new ImpostoEF(pb), i => i.Descricao = "IPI");
			// One configuration ties EF1 to the two taxes. The IN86 test expects CaminhoGeracaoArq
			// in every Diretorio column, and the configuration test reads EspeciePadraoNFS back.
			Novo(new ConfiguracaoEscritaFiscal(pb), c => { c.Empresa = empresa; c.ICMS = icms; c.IPI = ipi; c.Perfil = "A"; c.IndicadorTipoAtividade = "1";
				c.CaminhoGeracaoArq = "/tmp/"; c.EspeciePadraoNFS = "NF"; });
		}

		public void Dispose()
		{
			// Ends the transaction begun in the constructor, then closes the connection, in the
			// reverse order of opening.
			pb.CloseTransaction();
			pb.CloseConnection();
		}

		/// <summary>
		/// The set action runs between CreateNew and Update, so every property is assigned on a new
		/// record and saved with one Update. The saved object is returned so the caller can link it
		/// to the next rows.
		/// </summary>
		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			return obj;
		}

		/// <summary>
		/// Builds an address in the seeded city and a person living there. Tipo depends only on the
		/// length of cnp: 14 characters give J and any other length gives F. A formatted value such
		/// as 99.888.777/0001-66 has 18 characters and is stored as F.
		/// </summary>
		private Pessoa NovaPessoa(string nome, string cnp)
		{
			Endereco endereco = Novo(new Endereco(pb), e => { e.Logradouro = "Rua A"; e.Numero = 10; e.Bairro = "Centro"; e.Complemento = ""; e.CEP = "30110000";
				e.Cidade = cidade; e.EstadoEndereco = cidade.EstadoMunicipio; e.PaisEndereco = brasil; });
			return Novo(new Pessoa(pb), p => { p.Nome = nome; p.RazaoSocial = nome; p.CNP = cnp; p.Tipo = cnp.Length == 14 ? "J" : "F"; p.InscrEstadual = "0012345";
				p.InscrMunicipal = ""; p.Suframa = ""; p.EnderecoPessoa = endereco; });
		}

		/// <summary>
		/// Period 01/2024 of EF1 runs from 1 to 31 January 2024, which holds the invoice dates of
		/// NovasNotas (the 10th, and the 5th and 6th). The processado argument decides whether the
		/// builders accept the period.
		/// </summary>
		private PeriodoFiscal NovoPeriodo(bool processado)
		{
			return Novo(new PeriodoFiscal(pb), p => { p.FiltroEmpresa = empresa; p.Codigo = "01/2024"; p.DataInicio = new DateTime(2024, 1, 1);
				p.DataFim = new DateTime(2024, 1, 31); p.Processado = processado; });
		}

		/// <summary>An outgoing and an incoming invoice of the period, one goods item each, with their ICMS taxation.</summary>
		private void NovasNotas(PeriodoFiscal periodo, string tipoNfe = "T", string cnpCliente = "99888777000166")
		{
			// Every call creates its reference rows again, with the same codes each time.
			ModeloDocumentoFiscal mod = Novo(new ModeloDocumentoFiscal(pb), m => m.Codigo = "55");
			CFOp cfopS = Novo(new CFOp(pb), c => { c.Codigo = "5102"; c.Tipo = "S"; });
			CFOp cfopE = Novo(new CFOp(pb), c => { c.Codigo = "1102"; c.Tipo = "E"; });
			TipoOperacaoNF venda = Novo(new TipoOperacaoNF(pb), t => { t.Codigo = "VEN"; t.Descricao = "Venda"; t.EntradaSaida = "S"; });
			TipoOperacaoNF compra = Novo(new TipoOperacaoNF(pb), t => { t.Codigo = "COM"; t.Descricao = "Compra"; t.EntradaSaida = "E"; });
			Unidade un = Novo(new Unidade(pb), u => u.Codigo = "UN");
			ClassificacaoFiscal ncm = Novo(new ClassificacaoFiscal(pb), c => { c.CodigoFiscal = "84713012"; c.Genero = "84"; c.Descricao = "Computadores"; });
			Material mat = Novo(new Material(pb), m => { m.Codigo = "M1"; m.Descricao = "Produto 1"; m.UnidadeEstoque = un; m.TipoItem = "00";
				m.ClassificacaoFiscalMaterial = ncm; });
			Tributacao tributada = Novo(new Tributacao(pb), t => { t.Codigo = "T"; t.Descricao = "Tributada"; t.CalculaImposto = "S"; t.ColunaLivroFiscal = "BC"; });

			Pessoa cliente = NovaPessoa("Cliente 1", cnpCliente);
			// The exit invoice has 10 units for 1000, with ICMS at 18% on a base of 1000, giving
			// 180. The same figures appear on the item and on its taxation row.
			NfsEF nfs = Novo(new NfsEF(pb), n => { n.FiltroEmpresa = empresa; n.ClienteNota = cliente; n.ModeloDocumentoNFE = mod; n.TipoOperacao = venda;
				n.SituacaoNota = "E"; n.Serie = "1"; n.Numero = 101; n.DataEmissao = new DateTime(2024, 1, 10); n.ValorContabil = 1000m; n.Especie = "NF";
				n.IndicadorTipoFrete = "1"; n.QuantidadeVolumes = 2; n.PesoBruto = 10m; n.PesoLiquido = 9m; });
			Novo(new ItemNFSProdutoEF(pb), i => { i.NFSItem = nfs; i.ItemEF = 1; i.MaterialItem = mat; i.Codigo = "M1"; i.Descricao = "Produto 1"; i.Unidade = un;
				i.CFOPItem = cfopS; i.SituacaoTributaria = "000"; i.ClassificacaoFiscalItem = ncm; i.Quantidade = 10; i.ValorTotal = 1000m; i.BaseCalculoICMS = 1000m; i.AliquotaICMS = 18m; i.ValorICMS = 180m; });
			Novo(new TributacaoNFS(pb), t => { t.NFSTributada = nfs; t.ImpostoTributado = icms; t.TributacaoTributada = tributada; t.CFOPTributado = cfopS;
				t.Aliquota = 18m; t.BaseCalculo = 1000m; t.ValorImposto = 180m; t.ValorDestacado = 180m; });
			// Links the exit invoice to the period passed in.
			Novo(new PeriodoNFS(pb), p => { p.PeriodoConsiderado = periodo; p.NFS = nfs; });

			// The supplier is a Credor that wraps a person, and the entry invoice points to the
			// Credor.
			Credor fornecedor = Novo(new Credor(pb), c => { c.Codigo = 7; c.EmpresaCredor = empresa; c.PessoaCredor = NovaPessoa("Fornecedor 7", "55444333000122"); });
			// The entry invoice is emitted on 5 January and entered on 6 January, with 5 units for
			// 500 and ICMS at 18% of 500, giving 90. The IN86 tests read tipoNfe T as a
			// third-party entry and P as an own entry.
			NfeEF nfe = Novo(new NfeEF(pb), n => { n.FiltroEmpresa = empresa; n.FornecedorNota = fornecedor; n.ModeloDocumentoNFE = mod; n.TipoOperacao = compra;
				n.TipoNfe = tipoNfe; n.SituacaoNota = "E"; n.Serie = "2"; n.Numero = 55; n.DataEmissao = new DateTime(2024, 1, 5); n.DataEntrada = new DateTime(2024, 1, 6);
				n.ValorContabil = 500m; n.Especie = "NF"; });
			Novo(new ItemNFEProdutoEF(pb), i => { i.NFEItem = nfe; i.ItemEF = 1; i.MaterialItem = mat; i.Codigo = "M1"; i.Descricao = "Produto 1"; i.Unidade = un;
				i.CFOPItem = cfopE; i.SituacaoTributaria = "000"; i.ClassificacaoFiscalItem = ncm; i.Quantidade = 5; i.ValorTotal = 500m; i.BaseCalculoICMS = 500m; i.AliquotaICMS = 18m; i.ValorICMS = 90m; });
			Novo(new TributacaoNFE(pb), t => { t.NFETributada = nfe; t.ImpostoTributado = icms; t.TributacaoTributada = tributada; t.CFOPTributado = cfopE;
				t.Aliquota = 18m; t.BaseCalculo = 500m; t.ValorImposto = 90m; t.ValorDestacado = 90m; });
			Novo(new PeriodoNFE(pb), p => { p.PeriodoConsiderado = periodo; p.NFE = nfe; });
		}

		/// <summary>
		/// Splits on CRLF or LF and drops empty entries, so a trailing line break adds no element
		/// and the last element is the last record.
		/// </summary>
		private static string[] Linhas(string texto)
		{
			return texto.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
		}

		[Fact]
		public void IN86_GeraOsArquivosDoPeriodoProcessado()
		{
			PeriodoFiscal periodo = NovoPeriodo(true);
			NovasNotas(periodo);

			// The InfoArquivoRemessa table has one row per generated file, with Path, Diretorio
			// and Arquivo columns. The names expected below are built from EF1 and period 012024.
			DataTable arquivos = new ControleIN86Builder(pb, periodo.AutoId).Gerar().Tables["InfoArquivoRemessa"];

			Assert.Equal(new[] { "EF1_012024_4_3_1.txt", "EF1_012024_4_3_2.txt", "EF1_012024_4_3_3.txt", "EF1_012024_4_3_4.txt", "EF1_012024_4_9_1.txt", "EF1_012024_4_9_5.txt" },
				arquivos.Rows.Cast<DataRow>().Select(r => (string)r["Path"]).ToArray());
			Assert.All(arquivos.Rows.Cast<DataRow>(), r => Assert.Equal("/tmp/", r["Diretorio"]));
			// own documents: the exit; the third-party entry (TipoNfe "T") goes to the third parties' file
			string[] proprias = Linhas((string)arquivos.Rows[0]["Arquivo"]);
			Assert.Single(proprias);
			Assert.StartsWith("S", proprias[0]);
			Assert.Single(Linhas((string)arquivos.Rows[2]["Arquivo"]));
		}

		[Fact]
		public void IN86_ComADE_AcrescentaOsArquivosComplementares()
		{
			PeriodoFiscal periodo = NovoPeriodo(true);
			NovasNotas(periodo);

			// Passing "123" raises the file count from six to nine. The row at index 4 becomes the
			// 4_10_1 file, where the plain run had 4_9_1.
			DataTable arquivos = new ControleIN86Builder(pb, periodo.AutoId).Gerar("123").Tables["InfoArquivoRemessa"];

			Assert.Equal(9, arquivos.Rows.Count);
			Assert.Equal("EF1_012024_4_10_1.txt", arquivos.Rows[4]["Path"]);
		}

		[Fact]
		public void IN86_ItemDeEntradaPropriaSemIPITemOTamanhoDoItemDeSaida()
		{
			PeriodoFiscal periodo = NovoPeriodo(true);
			// With tipoNfe P the entry counts as an own document, so the items file at row 1 holds
			// the items of both invoices.
			NovasNotas(periodo, tipoNfe: "P");

			DataTable arquivos = new ControleIN86Builder(pb, periodo.AutoId).Gerar().Tables["InfoArquivoRemessa"];

			// items of own invoices: the exit and the own entry, neither with an IPI classification (class "0")
			string[] itens = Linhas((string)arquivos.Rows[1]["Arquivo"]);
			Assert.Equal(2, itens.Length);
			// The first character tells the lines apart: S for exit and E for entry. Equal lengths
			// mean both lines fill the same fixed width.
			string saida = itens.Single(l => l.StartsWith("S")), entrada = itens.Single(l => l.StartsWith("E"));
			Assert.Equal(saida.Length, entrada.Length);
		}

		[Fact]
		public void IN86_ParticipanteComCNPJFormatadoTemSoOsDigitos()
		{
			PeriodoFiscal periodo = NovoPeriodo(true);
			// The client's CNPJ is stored with dots, a slash and a hyphen, and the participant
			// record must carry only its 14 digits.
			NovasNotas(periodo, cnpCliente: "99.888.777/0001-66");

			DataTable arquivos = new ControleIN86Builder(pb, periodo.AutoId).Gerar().Tables["InfoArquivoRemessa"];

			Assert.Equal("EF1_012024_4_9_1.txt", arquivos.Rows[4]["Path"]);
			// date (8) and participant code (14), then the 14-character CNPJ
			Assert.Contains(Linhas((string)arquivos.Rows[4]["Arquivo"]), l => l.Substring(22, 14) == "99888777000166");
		}

		[Fact]
		public void IN86_RecusaPeriodoNaoProcessado()
		{
			// The period is left unprocessed, and no invoices are added.
			PeriodoFiscal periodo = NovoPeriodo(false);

			// The constructor itself refuses the period: it throws, and it leaves error number 5
			// on the broker's thread exception.
			Assert.ThrowsAny<Exception>(() => new ControleIN86Builder(pb, periodo.AutoId));
			Assert.Equal(5, pb.Thread.Exception.Number);
		}

		[Fact]
		public void SpedFiscal_GeraArquivoComBlocosEContagens()
		{
			PeriodoFiscal periodo = NovoPeriodo(true);
			NovasNotas(periodo);

			// The layout version is 9 here and 13 in the next test. The two trailing arguments are
			// passed as "0" and DateTime.MinValue in every SPED test.
			BuilderSpedFiscal builder = new BuilderSpedFiscal(pb, periodo, 9, "0", DateTime.MinValue);
			string[] linhas = Linhas(builder.Gerar());

			Assert.StartsWith("|0000|", linhas[0]);
			// The 9999 line comes last and counts every line of the file, itself included. A
			// 40-line file must end with |9999|40|.
			Assert.Equal("|9999|" + linhas.Length + "|", linhas[linhas.Length - 1]);
			// One C100 is expected for each of the two invoices, and the second field tells them
			// apart.
			Assert.Contains(linhas, l => l.StartsWith("|C100|0|"));
			Assert.Contains(linhas, l => l.StartsWith("|C100|1|"));
			// every 9900 line counts the lines of its record
			foreach (string l9900 in linhas.Where(l => l.StartsWith("|9900|")))
			{
				// Splitting on the bar gives an empty first element, so campos[2] is the counted
				// record and campos[3] its count. For example, |9900|C100|2| splits into "", 9900,
				// C100, 2 and "", and the file must then hold two lines starting with |C100|.
				string[] campos = l9900.Split('|');
				Assert.Equal(int.Parse(campos[3]), linhas.Count(l => l.StartsWith("|" + campos[2] + "|")));
			}
		}

		[Fact]
		public void SpedFiscal_Versao13ContaAsLinhasDosBlocosBeK()
		{
			PeriodoFiscal periodo = NovoPeriodo(true);
			NovasNotas(periodo);

			BuilderSpedFiscal builder = new BuilderSpedFiscal(pb, periodo, 13, "0", DateTime.MinValue);
			string[] linhas = Linhas(builder.Gerar());

			// from version 13 the file carries blocks B and K, and the totals count their lines
			Assert.Contains("|B001|1|", linhas);
			Assert.Contains("|K001|1|", linhas);
			Assert.Contains("|9900|B001|1|", linhas);
			Assert.Contains("|9900|K990|1|", linhas);
			Assert.Equal("|9999|" + linhas.Length + "|", linhas[linhas.Length - 1]);
		}

		[Fact]
		public void SpedFiscal_ItemDeSaidaSemMaterialNemClassificacaoEntraNo0200()
		{
			PeriodoFiscal periodo = NovoPeriodo(true);
			NovasNotas(periodo);
			// Loads the exit item back through the collection classes, filtered through the
			// company's invoices. It then removes the item's material and NCM, so the builder has
			// only the item's own code, S1, to register.
			NfssEF notas = new NfssEF(pb);
			notas.FilterByFiltroEmpresa(empresa);
			ItensNFSProdutoEF itens = new ItensNFSProdutoEF(pb);
			itens.FilterByNFSItem(notas);
			itens.LoadSet();
			Assert.Single(itens);
			foreach (ItemNFSProdutoEF item in itens)
			{
				item.Edit();
				item.MaterialItem = null;
				item.ClassificacaoFiscalItem = null;
				item.Codigo = "S1";
				item.Update();
			}

			string[] linhas = Linhas(new BuilderSpedFiscal(pb, periodo, 9, "0", DateTime.MinValue).Gerar());

			// an item typed on the invoice, with no material, is registered as "other" (09) under its own code
			string[] campos = linhas.Single(l => l.StartsWith("|0200|S1|")).Split('|');
			// After the split, index 0 is the empty text before the first bar, 1 is 0200 and 2 is
			// S1; index 7 holds the item type.
			Assert.Equal("09", campos[7]);
		}

		[Fact]
		public void SpedFiscal_BemRegistradoNo0300EAchadoPeloCodigoEAdicional()
		{
			// Only the builder is needed here: its Bloco0 registry is exercised directly, and
			// Gerar is never called.
			BuilderSpedFiscal builder = new BuilderSpedFiscal(pb, NovoPeriodo(true), 9, "0", DateTime.MinValue);
			Registro0300 bem = new Registro0300(builder.Bloco0.R0001);
			// WrapCodigoBem turns code 15 and additional 2 into the key that the
			// Registro0300(string, int) constructor builds, which is 15-2 as asserted below.
			bem.Codigo = builder.Wrapper.WrapCodigoBem(15, 2);
			builder.Bloco0.RegistrarBemPatrimonial(bem);

			// a key built from the asset's code and additional finds the 0300 registered for it
			Registro0300 chave = new Registro0300("15", 2);
			Assert.Equal("15-2", chave.Codigo);
			Assert.True(builder.Bloco0.TemBemPatrimonial(chave));
		}

		[Fact]
		public void SpedFiscal_ContaRegistradaNo0500EAchadaPeloCodigo()
		{
			BuilderSpedFiscal builder = new BuilderSpedFiscal(pb, NovoPeriodo(true), 9, "0", DateTime.MinValue);
			// A group and an account with TipoDetalheTotalizador D are saved. The account is then
			// loaded into a new Conta, so the wrapper reads it as stored.
			GrupoContabil grupo = Novo(new GrupoContabil(pb), g => { g.Estrutura = 1; g.Descricao = "Ativo"; g.TipoAtivoPassivo = "01"; });
			Conta nova = Novo(new Conta(pb), c => { c.Estrutura = "1.2.01"; c.Descricao = "Máquinas"; c.TipoDetalheTotalizador = "D"; c.GrupoConta = grupo; });
			Conta conta = new Conta(pb);
			conta.Load(nova.AutoId);
			builder.Bloco0.RegistrarContaContabil(builder.Wrapper.WrapContaContabil(conta));

			// the account, registered with its recording date, is found again by its code alone
			Assert.True(builder.Bloco0.TemContaContabil(new Registro0500("1.2.01")));
		}

		[Fact]
		public void SpedFiscal_AjusteDaNotaSemObservacaoSaiNoC195EC197()
		{
			BuilderSpedFiscal builder = new BuilderSpedFiscal(pb, NovoPeriodo(true), 9, "0", DateTime.MinValue);
			// A C100 built by hand in block C, with no invoice behind it. Its C195 holder gets one
			// C197 with 12 of ICMS and no observation text.
			RegistroNotaFiscal c100 = new RegistroNotaFiscal(builder.BlocoC.C001);
			RegistroOutrosImpostos c197 = new RegistroOutrosImpostos(c100.C195);
			c197.Codigo = "MG10990001";
			c197.ValorICMS = 12m;
			c100.C195.AdicionarRegistroC197(c197);

			// the adjustment is written under its note record even though the note has no text
			string[] linhas = Linhas(c100.ToString());
			Assert.Contains(linhas, l => l.StartsWith("|C195|"));
			Assert.Contains(linhas, l => l.StartsWith("|C197|MG10990001|"));
		}

		[Fact]
		public void EFDBloco9_TotalizaOsRegistrosDosBlocos()
		{
			// The ControleEFD counters are static, so every dictionary is cleared first. Otherwise
			// counts left by other tests in the same process would be totalled too.
			ControleEFD.registrosBloco0.Clear();
			ControleEFD.registrosBlocoC.Clear();
			ControleEFD.registrosBlocoD.Clear();
			ControleEFD.registrosBlocoE.Clear();
			ControleEFD.registrosBlocoG.Clear();
			ControleEFD.registrosBlocoH.Clear();
			ControleEFD.registrosBloco1.Clear();
			// Three record types with counts 1, 3 and 2, six records in all, are the only input to
			// the totals.
			ControleEFD.registrosBloco0["0000"] = 1;
			ControleEFD.registrosBloco0["0150"] = 3;
			ControleEFD.registrosBlocoC["C100"] = 2;

			string[] linhas = Linhas(new ControleEFDBloco9(pb).Gerar(new DataTable()));

			Assert.StartsWith("|9001|", linhas[0]);
			Assert.Contains("|9900|0150|3|", linhas);
			Assert.Contains("|9900|C100|2|", linhas);
			// 6 records of blocks 0/C plus the lines of block 9 itself
			Assert.Equal("|9999|" + (6 + linhas.Length) + "|", linhas[linhas.Length - 1]);
		}

		[Fact]
		public void ConfiguracaoEscritaFiscal_ParametrosDaEmpresaCorrente()
		{
			// ObterParametros takes no company argument and returns the configuration saved in the
			// constructor.
			DataSet ds = new ControleConfiguracaoEscritaFiscal(pb).ObterParametros();

			Assert.Equal("NF", ds.Tables["ParametroEscritaFiscal"].Rows[0]["EspeciePadraoNFS"]);
			Assert.Equal("EF1", new ControleConfiguracaoEscritaFiscal(pb).ObtemEmpresa("EF1"));
		}

		[Fact]
		public void Teste_RefazSoAsNotasDeSaidaDoIntervalo()
		{
			// the routine takes the NF-e model by its id, 18
			pb.ExecuteQuery("insert into modelosdocumentofiscal (autoid, codigo) values (@p0, @p1) on conflict do nothing", 18, "55");
			ModeloDocumentoFiscal modelo = new ModeloDocumentoFiscal(pb);
			modelo.Load(18);
			Tributacao diferenca = Novo(new Tributacao(pb), t => { t.Codigo = "D"; t.Descricao = "Diferença"; t.CalculaImposto = "N"; t.ColunaLivroFiscal = "OT"; });
			// The sale operation carries a difference taxation whose CalculaImposto is N.
			TipoOperacaoNF venda = Novo(new TipoOperacaoNF(pb), t => { t.Codigo = "VEN"; t.Descricao = "Venda"; t.EntradaSaida = "S"; t.TributacaoDiferencaICMS = diferenca; });
			CFOp cfop = Novo(new CFOp(pb), c => { c.Codigo = "5102"; c.Tipo = "S"; });
			ConfiguracaoNotasFiscais config = Novo(new ConfiguracaoNotasFiscais(pb), c => c.EmpresaConfiguracao = empresa);
			SerieNotaFiscal serie = Novo(new SerieNotaFiscal(pb), s => { s.ConfiguracaoNotaFiscal = config; s.Serie = "1"; s.EntradaSaida = "S"; });
			// invoice 101 is of January 2024, 102 of February; neither has its taxation in the books yet
			NotaFiscalSaida[] notas = new[] { 101, 102 }.Select(numero => Novo(new NotaFiscalSaida(pb), n => { n.Numero = numero; n.Serie = serie; n.EmpresaNota = empresa;
				n.CfopNota = cfop; n.TipoOperacaoNota = venda; n.ValorTotalNota = 1000m; })).ToArray();
			foreach (NotaFiscalSaida nota in notas)
				Novo(new NfsEF(pb), n => { n.FiltroEmpresa = empresa; n.ModeloDocumentoNFE = modelo; n.SituacaoNota = "E"; n.Serie = "1"; n.Numero = nota.Numero;
					n.DataEmissao = new DateTime(2024, nota.Numero - 100, 10); n.ValorContabil = 1000m; });

			// Runs over 1 to 31 January with S. Only the NotaFiscalSaida whose NfsEF twin is dated
			// in that range is expected to change.
			new ControleRelatorioEscritaFiscal(pb).Teste(new DateTime(2024, 1, 1), new DateTime(2024, 1, 31), "S");

			// January's invoice is rebuilt and marked imported; February's is left as it was
			Assert.Equal(new[] { true, false }, notas.Select(n => { NotaFiscalSaida lida = new NotaFiscalSaida(pb); lida.Load(n.AutoId); return lida.ImportadaEF; }).ToArray());
		}

		[Fact]
		public void Estoque_PosicoesAteADataNosAlmoxarifadosEProdutos()
		{
			// Stock rows of EF1: E1 with 5 in A1, E2 with 7 in A2, and E2 with a zero balance in
			// A1.
			Almoxarifado a1 = Novo(new Almoxarifado(pb), a => a.Codigo = "A1");
			Almoxarifado a2 = Novo(new Almoxarifado(pb), a => a.Codigo = "A2");
			Material m1 = Novo(new Material(pb), m => m.Codigo = "E1");
			Material m2 = Novo(new Material(pb), m => m.Codigo = "E2");
			Novo(new Estoque(pb), e => { e.FiltroEmpresa = "EF1"; e.MaterialEstoque = m1; e.AlmoxarifadoEstoque = a1; e.SaldoDisponivel = 5; e.ValorEstoque = 50; });
			Novo(new Estoque(pb), e => { e.FiltroEmpresa = "EF1"; e.MaterialEstoque = m2; e.AlmoxarifadoEstoque = a2; e.SaldoDisponivel = 7; e.ValorEstoque = 70; });
			Novo(new Estoque(pb), e => { e.FiltroEmpresa = "EF1"; e.MaterialEstoque = m2; e.AlmoxarifadoEstoque = a1; e.SaldoDisponivel = 0; });
			ControleEstoque ctrl = new ControleEstoque(pb);

			// Empty lists select every warehouse and material. Two positions come back from three
			// rows, so the zero-balance row is left out.
			Assert.Equal(2, ctrl.ObterEstoque(empresa, DateTime.Today, new List<int>(), new List<int>()).Count);
			// With A1 alone, its zero-balance E2 row is also dropped, which leaves E1's 5.
			Assert.Equal(new[] { 5m }, ctrl.ObterEstoque(empresa, DateTime.Today, new List<int> { a1.AutoId }, new List<int>()).Select(e => e.SaldoDisponivel));
			// Both warehouses filtered to E2 leave only the A2 row of 7.
			Assert.Equal(new[] { 7m }, ctrl.ObterEstoque(empresa, DateTime.Today, new List<int> { a1.AutoId, a2.AutoId }, new List<int> { m2.AutoId })
				.Select(e => e.SaldoDisponivel));
			// A date one year back returns no positions for the rows created during the test.
			Assert.Empty(ctrl.ObterEstoque(empresa, DateTime.Today.AddYears(-1), new List<int>(), new List<int>()));
		}
	}
}
