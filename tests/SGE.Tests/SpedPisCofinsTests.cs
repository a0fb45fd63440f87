/*
 * Tests the PIS/COFINS period processor and the SPED file builder against a real database. The
 * constructor opens a connection and a transaction on one persistence broker and seeds a company
 * PC1 with its address chain, its accountant and its fiscal settings. Every helper creates rows
 * through that broker, so each test's data sits inside the open transaction. A test processes a
 * period, then either builds the file through Gerar and checks fields of records split on '|', or
 * calls the block registers' calculations directly.
 */
using System;
using System.Data;
using System.Linq;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// Part 065 (SPED PIS/COFINS): the period processing and the file generation, on the database of db/setup.sh.
	/// Each test runs in a transaction that is rolled back.
	/// </summary>
	public class SpedPisCofinsTests : IDisposable
	{
		/// <summary>
		/// Shared by every helper and test; each entity is built with it so it joins the
		/// transaction begun in the constructor.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;
		private readonly Empresa empresa;
		private readonly Pais brasil;
		private readonly Municipio cidade;

		public SpedPisCofinsTests()
		{
			BrabevexSessionContext session = new BrabevexSessionContext(new BrabevexApplicationContext());
			session.UserId = "admin";
			// PC1 matches the codes given to the accounting company and the company created below.
			session.CustomValue["EmpresaCorrente"] = "PC1";
			pb = new BrabevexPersistenceBroker(new BrabevexThreadContext(session));
			pb.OpenConnection();
			// Begun before any row is created, so that every seeded row belongs to this
			// transaction.
			pb.BeginTransaction();
			// The order matters: brasil and cidade must be assigned before the first NovaPessoa
			// call, because NovaPessoa reads both fields to build each address.
			brasil = Novo(new Pais(pb), p => { p.Codigo = "BR"; p.CodigoBACEN = "1058"; });
			Estado mg = Novo(new Estado(pb), e => { e.Sigla = "MG"; e.PaisEstado = brasil; });
			cidade = Novo(new Municipio(pb), m => { m.Nome = "Belo Horizonte"; m.CodigoIBGE = "3106200"; m.EstadoMunicipio = mg; });
			Pessoa contador = NovaPessoa("Contador", "12345678909");
			EmpresaContabil contabil = Novo(new EmpresaContabil(pb), c => { c.Codigo = "PC1"; c.Contador = contador; c.CrcContador = "MG-1234"; });
			// The 14-digit number makes NovaPessoa mark this person as "J"; the accountant's
			// 11-digit number gives "F".
			empresa = Novo(new Empresa(pb), e => { e.Codigo = "PC1"; e.Pessoa = NovaPessoa("Empresa PC1", "11222333000181"); e.EmpresaContabil = contabil;
				e.NaturezaPessoaJuridica = "00"; e.TipoAtividadePreponderante = 2; });
			// Both configurations point back to the company just created, so it must already be
			// saved.
			Novo(new ConfiguracaoEscritaFiscal(pb), c => c.Empresa = empresa);
			Novo(new ConfiguracaoNotasFiscais(pb), c => c.EmpresaConfiguracao = empresa);
		}

		/// <summary>
		/// Closes in the reverse order of opening: the transaction first, then the connection.
		/// </summary>
		public void Dispose()
		{
			pb.CloseTransaction();
			pb.CloseConnection();
		}

		/// <summary>
		/// Runs CreateNew, then the caller's setter, then one Update, so every field the setter
		/// assigns is saved in that single update. It returns the same object, which lets calls
		/// nest, as in NovoItem where a setter itself calls Novo.
		/// </summary>
		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			return obj;
		}

		/// <summary>
		/// Each call saves a new address of its own, so two people never share one. The type is
		/// chosen by length: "11222333000181" (14) gives "J", "12345678909" (11) gives "F".
		/// </summary>
		private Pessoa NovaPessoa(string nome, string cnp)
		{
			Endereco endereco = Novo(new Endereco(pb), e => { e.Logradouro = "Rua A"; e.Numero = 10; e.Bairro = "Centro"; e.Complemento = ""; e.CEP = "30110000";
				e.Cidade = cidade; e.EstadoEndereco = cidade.EstadoMunicipio; e.PaisEndereco = brasil; });
			return Novo(new Pessoa(pb), p => { p.Nome = nome; p.RazaoSocial = nome; p.CNP = cnp; p.Tipo = cnp.Length == 14 ? "J" : "F"; p.InscrEstadual = "0012345";
				p.InscrMunicipal = ""; p.Suframa = ""; p.Email = "a@b.c"; p.EnderecoPessoa = endereco; });
		}

		/// <summary>
		/// DataFinal is the month's last day: 2015-03-01 plus one month is 2015-04-01, minus one
		/// day is 2015-03-31. Processado lets tests seed periods that are already processed.
		/// </summary>
		private PeriodoApuracaoPISCOFINS NovoPeriodo(DateTime inicio, bool processado)
		{
			return Novo(new PeriodoApuracaoPISCOFINS(pb), p => { p.DataInicial = inicio; p.DataFinal = inicio.AddMonths(1).AddDays(-1); p.EmpresaApuradora = empresa;
				p.Processado = processado; p.IncidenciaTributaria = 1; p.MetodoApropriacao = 1; p.TipoContribuicao = 1; });
		}

		/// <summary>
		/// Each call saves its own supplier, model, CFOP group and CFOP, with the supplier code
		/// cast from numero to short. The amounts fit the rates used elsewhere: PIS 16.5 is 1.65%
		/// of 1000 and COFINS 76 is 7.6%. Emission and receipt share one date.
		/// </summary>
		private NotaFiscalEntrada NovaNFE(int numero, DateTime recebimento, string modelo)
		{
			Credor fornecedor = Novo(new Credor(pb), c => { c.Codigo = (short)numero; c.EmpresaCredor = empresa; c.PessoaCredor = NovaPessoa("Fornecedor " + numero, "99888777000166"); });
			ModeloDocumentoFiscal mod = Novo(new ModeloDocumentoFiscal(pb), m => m.Codigo = modelo);
			AgrupamentoCFOp grupo = Novo(new AgrupamentoCFOp(pb), a => a.Codigo = "COMPRAS");
			CFOp cfop = Novo(new CFOp(pb), c => { c.Codigo = "1102"; c.Tipo = "E"; c.Agrupamento = grupo; });
			return Novo(new NotaFiscalEntrada(pb), n => { n.EmpresaNota = empresa; n.Fornecedor = fornecedor; n.Numero = numero; n.Serie = "1"; n.TipoNFE = "N";
				n.ModeloDocumento = mod; n.SituacaoFiscal = "00"; n.DataEmissao = recebimento; n.DataRecebimento = recebimento; n.CFOPNota = cfop;
				n.ValorTotal = 1000m; n.ValorProdutos = 1000m; n.ValorPIS = 16.5m; n.ValorCofins = 76m; n.BaseCalculoPIS = 1000m; n.BaseCalculoCofins = 1000m; n.StatusNota = "P"; });
		}

		/// <summary>
		/// Saves one item whose values match the note's totals: base 1000 at 0.0165 gives PIS 16.5,
		/// and at 0.076 gives COFINS 76. Both CSTs are "50".
		/// </summary>
		private void NovoItem(NotaFiscalEntrada nota)
		{
			Unidade un = Novo(new Unidade(pb), u => { u.Codigo = "UN"; u.Descricao = "Unidade"; });
			Material material = Novo(new Material(pb), m => { m.Codigo = "M1"; m.Descricao = "Material 1"; m.UnidadeCompra = un; m.TipoItem = "00"; });
			ClassificacaoFiscal ncm = Novo(new ClassificacaoFiscal(pb), c => { c.CodigoFiscal = "7208.10.00"; c.Genero = "72"; });
			SituacaoTributariaPIS cstPis = Novo(new SituacaoTributariaPIS(pb), c => c.Codigo = "50");
			SituacaoTributariaCOFINS cstCofins = Novo(new SituacaoTributariaCOFINS(pb), c => c.Codigo = "50");
			Novo(new ItemNFEProduto(pb), i => { i.NFEItem = nota; i.MaterialItem = material; i.DescricaoMaterial = "Material 1"; i.UnidadeCompra = un;
				i.ClassificacaoFiscalItem = ncm; i.CFOPItem = nota.CFOPNota; i.Quantidade = 10m; i.ValorTotal = 1000m;
				i.SituacaoTributariaItemA = Novo(new SituacaoTributariaA(pb), s => s.Codigo = "0"); i.SituacaoTributariaItemB = Novo(new SituacaoTributariaB(pb), s => s.Codigo = "00");
				i.SituacaoTributariaPIS = cstPis; i.SituacaoTributariaCOFINS = cstCofins; i.BaseCalculoPIS = 1000m; i.AliquotaPIS = 0.0165m; i.ValorPIS = 16.5m;
				i.BaseCalculoCOFINS = 1000m; i.AliquotaCOFINS = 0.076m; i.ValorCOFINS = 76m; });
		}

		/// <summary>
		/// Counts the note relations stored for the period, so tests can check what Processar
		/// linked and what Desprocessar removed.
		/// </summary>
		private int Relacoes(PeriodoApuracaoPISCOFINS periodo)
		{
			RelacoesPeriodosPisCofinsNFEs relacoes = new RelacoesPeriodosPisCofinsNFEs(pb);
			relacoes.FilterByPeriodo(periodo);
			relacoes.LoadSet();
			return relacoes.ObjectsCount;
		}

		[Fact]
		public void ProcessarLigaNotasDoPeriodoEDesprocessarDesfaz()
		{
			PeriodoApuracaoPISCOFINS periodo = NovoPeriodo(new DateTime(2015, 3, 1), false);
			NovaNFE(1, new DateTime(2015, 3, 10), "55");
			// Received on 2015-04-02, after the March period ends on 2015-03-31, so only note 1
			// should be linked.
			NovaNFE(2, new DateTime(2015, 4, 2), "55");

			new ProcessadorPeriodoApuracaoPisCofins(pb, periodo).Processar();
			Assert.True(periodo.Processado);
			Assert.Equal(1, Relacoes(periodo));

			new ProcessadorPeriodoApuracaoPisCofins(pb, periodo).Desprocessar();
			Assert.False(periodo.Processado);
			// Desprocessar must clear the flag and remove every relation that Processar made.
			Assert.Equal(0, Relacoes(periodo));
		}

		[Fact]
		public void ProcessarRecusaPeriodoJaProcessadoOuComAnteriorPendente()
		{
			// January is left pending, February is processed and March is pending: February fails
			// as already processed, and March fails because January comes before it unprocessed.
			NovoPeriodo(new DateTime(2015, 1, 1), false);
			PeriodoApuracaoPISCOFINS processado = NovoPeriodo(new DateTime(2015, 2, 1), true);
			PeriodoApuracaoPISCOFINS seguinte = NovoPeriodo(new DateTime(2015, 3, 1), false);

			Exception e1 = Assert.ThrowsAny<Exception>(() => new ProcessadorPeriodoApuracaoPisCofins(pb, processado).Processar());
			Assert.Contains("Período já processado", e1.Message);
			Exception e2 = Assert.ThrowsAny<Exception>(() => new ProcessadorPeriodoApuracaoPisCofins(pb, seguinte).Processar());
			Assert.Contains("períodos anteriores devem ser processados", e2.Message);
		}

		[Fact]
		public void DesprocessarRecusaComPeriodoPosteriorProcessado()
		{
			// With February also processed, undoing January has to be refused.
			PeriodoApuracaoPISCOFINS primeiro = NovoPeriodo(new DateTime(2015, 1, 1), true);
			NovoPeriodo(new DateTime(2015, 2, 1), true);
			Exception e = Assert.ThrowsAny<Exception>(() => new ProcessadorPeriodoApuracaoPisCofins(pb, primeiro).Desprocessar());
			Assert.Contains("períodos posteriores devem ser desprocessados", e.Message);
		}

		[Fact]
		public void BuilderRecusaPeriodoNaoProcessado()
		{
			PeriodoApuracaoPISCOFINS periodo = NovoPeriodo(new DateTime(2015, 3, 1), false);
			Assert.ThrowsAny<Exception>(() => new BuilderSpedPisCofins(pb, periodo, "0", "", ""));
			// The constructor's reason is read from the broker thread's exception, not from the
			// thrown exception's message.
			Assert.Contains("processar o periodo", pb.Thread.Exception.FullDescription);
		}

		/// <summary>Builds the file under pt-BR, as the program builds it: its lines.</summary>
		private static string[] Gerar(BuilderSpedPisCofins builder)
		{
			// The current culture is saved so it can be restored in the finally block even if
			// Gerar throws.
			System.Globalization.CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
			// Under pt-BR, decimals are written with a comma, so 1000m appears as "1000,00" in the
			// asserts below.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			try { builder.Gerar(); }
			finally { System.Threading.Thread.CurrentThread.CurrentCulture = cultura; }
			// Blank entries are dropped, so a trailing newline adds no empty line.
			return builder.ConteudoArquivoRemessa.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
		}

		[Fact]
		public void GerarArquivoDoPeriodoComUmaNFe()
		{
			PeriodoApuracaoPISCOFINS periodo = NovoPeriodo(new DateTime(2015, 3, 1), false);
			NovoItem(NovaNFE(7, new DateTime(2015, 3, 10), "55"));
			new ProcessadorPeriodoApuracaoPisCofins(pb, periodo).Processar();

			BuilderSpedPisCofins builder = new BuilderSpedPisCofins(pb, periodo, "0", "", "");
			string[] linhas = Gerar(builder);
			// Matches the whole code between pipes, so "C1" would not match "C100" lines.
			Func<string, string[]> registros = codigo => linhas.Where(l => l.StartsWith("|" + codigo + "|")).ToArray();

			Assert.StartsWith("|0000|", linhas[0]);
			Assert.Contains("|11222333000181|", linhas[0]);
			Assert.Single(registros("C100"));
			// Splitting "|C100|..." gives an empty first element and the record code at index 1,
			// so field n of the record is at index n+1.
			string[] c100 = registros("C100")[0].Split('|');
			Assert.Equal("0", c100[2]);
			Assert.Equal("55", c100[5]);
			Assert.Equal("7", c100[8]);
			Assert.Equal("1000,00", c100[12]);
			// 16,50 is the note's ValorPIS of 16.5.
			Assert.Equal("16,50", c100[26]);
			string[] c170 = registros("C170")[0].Split('|');
			Assert.Equal("M1", c170[3]);
			Assert.Equal("50", c170[25]);
			// The item's rate of 0.0165 appears as the percentage 1,65.
			Assert.Equal("1,65", c170[27]);
			string[] m100 = registros("M100").Single().Split('|');
			Assert.Equal("101", m100[2]);
			Assert.Equal("16,50", m100[8]);
			// If Sucesso is false, the message joins every error-log row with ';' between columns
			// and " / " between rows.
			Assert.True(builder.Sucesso, string.Join(" / ", builder.LogErros.Rows.Cast<DataRow>().Select(r => string.Join(";", r.ItemArray))));
			// Block C, which holds data, is marked 0, while blocks D and F, with no documents
			// here, are marked 1.
			Assert.Equal("|C001|0|", registros("C001")[0]);
			Assert.Equal("|D001|1|", registros("D001")[0]);
			Assert.Equal("|F001|1|", registros("F001")[0]);
			// The C990 count covers every line starting with "|C", C001 and C990 included.
			Assert.Equal("|C990|" + linhas.Count(l => l.StartsWith("|C")) + "|", registros("C990")[0]);
			// The closing 9999 record counts every line of the file, itself included.
			Assert.Equal("|9999|" + linhas.Length + "|", linhas[linhas.Length - 1]);
			// The 9900 summary counts the single C170 line.
			Assert.Equal("|9900|C170|1|", registros("9900").Single(l => l.Contains("|C170|")));
		}

		/// <summary>A cumulative period deducts its withholding from the cumulative contribution (COFINS 3% and PIS 0.65% of 1000).</summary>
		[Fact]
		public void PeriodoCumulativoDeduzARetencaoDaContribuicaoCumulativa()
		{
			PeriodoApuracaoPISCOFINS periodo = NovoPeriodo(new DateTime(2015, 3, 1), false);
			// Edit is called before the change and Update after it, so the new incidence is saved
			// before processing runs.
			periodo.Edit();
			periodo.IncidenciaTributaria = 2;
			periodo.Update();
			new ProcessadorPeriodoApuracaoPisCofins(pb, periodo).Processar();
			BuilderSpedPisCofins builder = new BuilderSpedPisCofins(pb, periodo, "0", "", "");
			RegistroM600 m600 = builder.BlocoM.M001.M600;
			RegistroM200 m200 = builder.BlocoM.M001.M200;
			// COFINS 1000 at 3% is 30 and PIS 1000 at 0.65% is 6.5: the totals checked below.
			m600.RegistrarContribuicaoCOFINS("01", 1000m, 1000m, 0.03m, "", "PC1", false);
			m200.RegistrarContribuicaoPIS("01", 1000m, 1000m, 0.0065m, "", "PC1", false);
			Registro1700 retencaoCofins = new Registro1700(builder.Bloco1.R1001, "01", periodo.DataInicial);
			// The 10 retained is taken from the COFINS 30, leaving 20 to pay; the 2 on PIS leaves
			// 6.5 - 2 = 4.5.
			retencaoCofins.SaldoDisponivelParaEssePeriodo = 10m;
			builder.Bloco1.R1001.AdicionarRegistro1700(retencaoCofins);
			Registro1300 retencaoPis = new Registro1300(builder.Bloco1.R1001, "01", periodo.DataInicial);
			retencaoPis.SaldoDisponivelParaEssePeriodo = 2m;
			builder.Bloco1.R1001.AdicionarRegistro1300(retencaoPis);

			Assert.Equal(30m, m600.ValorTotalContribuicaoCumulativo);
			Assert.Equal(10m, m600.ValorRetidoFonteCumulativoDeduzido);
			Assert.Equal(20m, m600.ValorContribuicaoCumulativoRecolher);
			Assert.Equal(6.5m, m200.ValorTotalContribuicaoCumulativo);
			Assert.Equal(2m, m200.ValorRetidoFonteCumulativoDeduzido);
			Assert.Equal(4.5m, m200.ValorContribuicaoCumulativoRecolher);
		}

		/// <summary>A deferment of the period lowers each tax's own credit of its type: PIS's M100 by its M230, COFINS's M500 by its M630.</summary>
		[Fact]
		public void CreditoDiferidoDeCadaImpostoSaiNoSeuRegistroDeCredito()
		{
			PeriodoApuracaoPISCOFINS periodo = NovoPeriodo(new DateTime(2015, 3, 1), false);
			new ProcessadorPeriodoApuracaoPisCofins(pb, periodo).Processar();
			BuilderSpedPisCofins builder = new BuilderSpedPisCofins(pb, periodo, "0", "", "");
			RegistroM001 m001 = builder.BlocoM.M001;
			m001.M200.RegistrarContribuicaoPIS("01", 1000m, 1000m, 0.0165m, "", "PC1", false);
			m001.M600.RegistrarContribuicaoCOFINS("01", 1000m, 1000m, 0.076m, "", "PC1", false);
			// The credits are 1000 × 0.0165 = 16.5 for PIS and 1000 × 0.076 = 76 for COFINS, each
			// recorded under type "101".
			m001.RegistrarCreditoPIS("01", "50", 1000m, 0.0165m, "Compras", "", "PC1");
			m001.RegistrarCreditoCOFINS("01", "50", 1000m, 0.076m, "Compras", "", "PC1");
			// as the block adds them: each deferment under its tax's contribution line, marked with its credit type
			RegistroM210 m210 = m001.M200.RegistrosM210.Single();
			// Built with its parent M210 and then added to it; type "101" ties the deferment to
			// the PIS credit of that type.
			RegistroM230 m230 = new RegistroM230(m210);
			m230.TipoCredito = "101";
			m230.ValorCreditoDiferido = 2m;
			m210.AdicionarRegistroM230(m230);
			RegistroM610 m610 = m001.M600.RegistrosM610.Single();
			// COFINS follows the same steps under M610, so its deferment of 9 must not reach the
			// PIS credit.
			RegistroM630 m630 = new RegistroM630(m610);
			m630.TipoCredito = "101";
			m630.ValorCreditoDiferido = 9m;
			m610.AdicionarRegistroM630(m630);

			// Found by the credit type "101" given to both deferments, so 16.5 - 2 = 14.5 and 76 -
			// 9 = 67 remain available.
			RegistroM100 m100 = m001.EncontrarRegistroM100("101");
			RegistroM500 m500 = m001.EncontrarRegistroM500("101");
			Assert.Equal(2m, m100.ValorTotalCreditoDiferido);
			Assert.Equal(16.5m - 2m, m100.ValorTotalCreditoDisponivel);
			Assert.Equal(9m, m500.ValorTotalCreditoDiferido);
			Assert.Equal(76m - 9m, m500.ValorTotalCreditoDisponivel);
		}

		[Fact]
		public void ItemDeEntradaSemMaterialNaoInterrompeOArquivo()
		{
			PeriodoApuracaoPISCOFINS periodo = NovoPeriodo(new DateTime(2015, 3, 1), false);
			NotaFiscalEntrada nota = NovaNFE(9, new DateTime(2015, 3, 10), "55");
			NovoItem(nota);
			// The item is reloaded from the database and its material cleared before processing,
			// so the file is built from an item with no material.
			ItensNFEProduto itens = new ItensNFEProduto(pb);
			itens.FilterByNFEItem(nota);
			itens.LoadSet();
			foreach (ItemNFEProduto item in itens)
			{
				item.Edit();
				item.MaterialItem = null;
				item.Update();
			}
			new ProcessadorPeriodoApuracaoPisCofins(pb, periodo).Processar();

			BuilderSpedPisCofins builder = new BuilderSpedPisCofins(pb, periodo, "0", "", "");
			string[] linhas = Gerar(builder);

			// an item typed on the invoice, with no material, still gives its C170
			Assert.Single(linhas.Where(l => l.StartsWith("|C170|")));
		}

		[Fact]
		public void NotaExtemporaneaSaiSoNoA010DaSuaEmpresa()
		{
			PeriodoApuracaoPISCOFINS periodo = NovoPeriodo(new DateTime(2015, 3, 1), false);
			// A branch PC2 is added under PC1, so two companies exist, but the note belongs only
			// to the head office.
			Novo(new Empresa(pb), e => { e.Codigo = "PC2"; e.Pessoa = NovaPessoa("Filial PC2", "11222333000262"); e.EmpresaPai = empresa; e.Filial = true; });
			// Dated 2014-12-10, before the March 2015 period, and saved with no model; it is tied
			// to the period below as a late note, after Processar has already run.
			NotaFiscalEntrada servico = NovaNFE(8, new DateTime(2014, 12, 10), "00");
			servico.Edit();
			servico.ModeloDocumento = null;
			servico.Update();
			new ProcessadorPeriodoApuracaoPisCofins(pb, periodo).Processar();
			Novo(new NFEExtemporaneaPISCOFINS(pb), x => { x.Periodo = periodo; x.NFE = servico; });

			BuilderSpedPisCofins builder = new BuilderSpedPisCofins(pb, periodo, "0", "", "");
			string[] linhas = Gerar(builder);

			// the head office's late service note is listed once, under the head office's A010 only
			Assert.Single(linhas.Where(l => l.StartsWith("|A010|")));
			Assert.Single(linhas.Where(l => l.StartsWith("|A100|")));
			// The A010 line carries the head office's number, 11222333000181.
			Assert.Contains("|A010|11222333000181|", linhas);
		}

		/// <summary>A period before 2012 writes C100's freight in the old table: third party (2) as 0, no freight (9) as 9 (before, the two swapped).</summary>
		[Fact]
		public void PeriodoAnteriorA2012EscreveOFreteDeTerceirosEOSemFreteNaTabelaAntiga()
		{
			// A 2011 period; note 21 gets freight party "2" and note 22 gets "9".
			PeriodoApuracaoPISCOFINS periodo = NovoPeriodo(new DateTime(2011, 3, 1), false);
			foreach (string frete in new[] { "2", "9" })
			{
				NotaFiscalEntrada nota = NovaNFE(frete == "2" ? 21 : 22, new DateTime(2011, 3, 10), "55");
				nota.Edit();
				nota.ResponsavelFrete = frete;
				nota.Update();
				NovoItem(nota);
			}
			new ProcessadorPeriodoApuracaoPisCofins(pb, periodo).Processar();

			string[] linhas = Gerar(new BuilderSpedPisCofins(pb, periodo, "0", "", ""));

			// Picks the C100 line whose note number (field 8) matches and returns field 17, the
			// freight indicator.
			Func<string, string> indicador = numero => linhas.Select(l => l.Split('|')).Single(c => c[1] == "C100" && c[8] == numero)[17];
			Assert.Equal("0", indicador("21"));
			Assert.Equal("9", indicador("22"));
		}

		[Fact]
		public void ModelosDoBlocoCEDoBlocoD()
		{
			// Models 55 and 01 are accepted for C100, the latter with a second argument of "X"; 57
			// and null are refused. D100 takes 57 but not 55.
			Assert.True(GeradorSpedPisCofinsBlocoC.InteressaParaC100("55", null));
			Assert.True(GeradorSpedPisCofinsBlocoC.InteressaParaC100("01", "X"));
			Assert.False(GeradorSpedPisCofinsBlocoC.InteressaParaC100("57", null));
			Assert.False(GeradorSpedPisCofinsBlocoC.InteressaParaC100(null, null));
			Assert.True(GeradorSpedPisCofinsBlocoD.InteressaParaD100("57"));
			Assert.False(GeradorSpedPisCofinsBlocoD.InteressaParaD100("55"));
		}

		[Fact]
		public void RateioFechaNoValorTotal()
		{
			// Splitting 100 over three equal weights gives 33.33 twice, and the last part takes
			// the leftover 0.01, so the parts add up to exactly 100. All-zero weights give zeros.
			decimal[] partes = ModeloRegistro.Ratear(100m, new[] { 1m, 1m, 1m });
			Assert.Equal(new[] { 33.33m, 33.33m, 33.34m }, partes);
			Assert.Equal(new[] { 0m, 0m }, ModeloRegistro.Ratear(10m, new[] { 0m, 0m }));
		}
	}
}
