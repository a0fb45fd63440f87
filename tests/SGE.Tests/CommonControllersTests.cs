/*
 * Calls the Office Manager server controllers directly on one persistence broker whose session is
 * user admin with current company 01. The constructor opens a connection and a transaction, and
 * Dispose closes both. xUnit builds a new instance for each test, so every test gets its own. The
 * helpers NovoEstado, NovoMunicipio and NovaPessoa create the state, city, address, country and
 * person rows a test needs through that broker, so they share its transaction. One test writes
 * natures through a broker of its own and deletes them itself in a finally block. The
 * consolidation test inserts its companies through the shared broker.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleEntidadesSv;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.OfficeManager.Entidade;
using Xunit;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// The Office Manager controllers (parts 050, 058) on the database of db/setup.sh. Each test runs in a
	/// transaction that is rolled back, so the seed stays as it is.
	/// </summary>
	public class CommonControllersTests : IDisposable
	{
		/// <summary>
		/// Used by every helper and controller of one test. It is opened with its transaction in
		/// the constructor.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;

		public CommonControllersTests()
		{
			BrabevexSessionContext session = new BrabevexSessionContext(new BrabevexApplicationContext());
			session.UserId = "admin";
			// Controllers read these session values. EmpresaCorrente 01 is the prefix
			// CompletarPrefixoChaveEmpresa adds in KeyPrefixIsAddedOnlyWhenMissing.
			session.CustomValue["EmpresaCorrente"] = "01";
			pb = new BrabevexPersistenceBroker(new BrabevexThreadContext(session));
			pb.OpenConnection();
			pb.BeginTransaction();
		}

		public void Dispose()
		{
			pb.CloseTransaction();
			pb.CloseConnection();
		}

		private Estado NovoEstado(string sigla)
		{
			Estado estado = new Estado(pb);
			estado.CreateNew();
			estado.Sigla = sigla;
			estado.Update();
			return estado;
		}

		private Municipio NovoMunicipio(string nome, Estado estado, int ddd, string ibge)
		{
			Municipio municipio = new Municipio(pb);
			municipio.CreateNew();
			municipio.Nome = nome;
			municipio.EstadoMunicipio = estado;
			municipio.DDD = ddd;
			municipio.CodigoIBGE = ibge;
			municipio.Update();
			return municipio;
		}

		private Pessoa NovaPessoa(string nome, string cnp, string tipo, Municipio cidade)
		{
			Endereco endereco = new Endereco(pb);
			endereco.CreateNew();
			endereco.Logradouro = "Rua A";
			endereco.Bairro = "Centro";
			endereco.Cidade = cidade;
			endereco.EstadoEndereco = cidade.EstadoMunicipio;
			// A new country row BR is inserted for each person, so two persons in one test make
			// two such rows.
			Pais pais = new Pais(pb);
			pais.CreateNew();
			pais.Codigo = "BR";
			pais.Update();
			endereco.PaisEndereco = pais;
			endereco.Update();
			Pessoa pessoa = new Pessoa(pb);
			pessoa.CreateNew();
			pessoa.Nome = nome;
			pessoa.CNP = cnp;
			pessoa.Tipo = tipo;
			pessoa.SexoPessoa = "";
			pessoa.EnderecoPessoa = endereco;
			pessoa.Update();
			return pessoa;
		}

		/// <summary>
		/// Deletes every settings row before inserting one, so the controllers see exactly this
		/// configuration. ie and im go to PermissaoIE and PermissaoIM.
		/// </summary>
		private void Configuracao(bool ie, bool im)
		{
			pb.ExecuteNonQuery("delete from configuracoesofficemanager");
			ConfiguracaoOfficeManager cfg = new ConfiguracaoOfficeManager(pb);
			cfg.CreateNew();
			cfg.PermissaoIE = ie;
			cfg.PermissaoIM = im;
			cfg.Update();
		}

		// ---- one test a job ----

		[Fact]
		public void ControleCotacaoGivesTheLastQuoteUpToTheDate()
		{
			Moeda moeda = new Moeda(pb);
			moeda.CreateNew();
			moeda.Codigo = "USDT";
			moeda.TipoValor = "C";
			moeda.DiarioMensal = "M";
			moeda.Update();
			// Quotes on days 1, 10 and 20 of one month, each valued at its day number, so a
			// returned value names its date.
			foreach (int dia in new[] { 1, 10, 20 })
			{
				Cotacao c = new Cotacao(pb);
				c.CreateNew();
				c.Codigo = moeda;
				c.DataCotacao = new DateTime(2024, 3, dia);
				c.Valor = dia;
				c.Update();
			}
			ControleCotacao ctrl = new ControleCotacao(pb);

			// Asked for day 15, the last quote not after it is day 10's, value 10. Before day 1
			// there is none, so the result is null.
			Assert.Equal(10m, ctrl.ObterUltimaCotacao(moeda, new DateTime(2024, 3, 15)).Valor);
			Assert.Null(ctrl.ObterUltimaCotacao(moeda, new DateTime(2024, 2, 1)));
			// The test expects a currency of TipoValor C not to count as one-value, and
			// DiarioMensal M to make it monthly. An unknown code gives false instead of throwing.
			Assert.False(ctrl.MoedaUmValor("USDT"));
			Assert.True(ctrl.MoedaEMensal("USDT"));
			Assert.False(ctrl.MoedaEMensal("NAOHA"));
		}

		[Fact]
		public void ControleEnderecoFindsByIdOrGivesNull()
		{
			Estado mg = NovoEstado("MG");
			ControleEndereco ctrl = new ControleEndereco(pb);

			Assert.Equal("MG", ctrl.ObterEstado(mg.AutoId).Sigla);
			// An id 1000 beyond the new state is expected to be absent, giving null rather than an
			// exception.
			Assert.Null(ctrl.ObterEstado(mg.AutoId + 1000));
			Assert.Null(ctrl.ObterPais(999999));
		}

		[Fact]
		public void ControleEnderecoCepGivesTheStreetOfTheCep()
		{
			Municipio bh = NovoMunicipio("Belo Horizonte", NovoEstado("MG"), 31, "3106200");
			EnderecoCEP cep = new EnderecoCEP(pb);
			cep.CreateNew();
			cep.CEP = "30110-000";
			cep.TipoLogradouro = "Av.";
			// The street and district end with spaces. The assertions expect the type and street
			// joined by one space in the returned text.
			cep.NomeLogradouro = "Afonso Pena ";
			cep.Bairro = "Centro ";
			cep.MunicipioCEP = bh;
			cep.Update();

			string dados = new ControleEnderecoCep(pb).obterInformacoesEndereco("30110-000");

			Assert.Contains("Av. Afonso Pena", dados);
			Assert.Contains("Centro", dados);
		}

		[Fact]
		public void ControlePessoaFindsAPersonByCnp()
		{
			Municipio bh = NovoMunicipio("Belo Horizonte", NovoEstado("MG"), 31, "3106200");
			NovaPessoa("Maria", "111.222.333-44", "F", bh);
			ControlePessoa ctrl = new ControlePessoa(pb);

			Assert.Equal("Maria", ctrl.ObterPessoa("111.222.333-44").Nome);
			// An unknown CNP gives null from ObterPessoa and false from VerificarCnp.
			Assert.Null(ctrl.ObterPessoa("000"));
			Assert.True(ctrl.VerificarCnp("111.222.333-44"));
			Assert.False(ctrl.VerificarCnp("000"));
			// RetornaDDD takes the city id as a string and returns its area code as text.
			Assert.Equal("31", ctrl.RetornaDDD(bh.AutoId.ToString()));
		}

		[Fact]
		public void ControlePessoaParametersJoinAddressAndCity()
		{
			Municipio bh = NovoMunicipio("Belo Horizonte", NovoEstado("MG"), 31, "3106200");
			Pessoa p = NovaPessoa("Maria", "111", "F", bh);

			// ObterParametros joins the person's address with its city into one row carrying the
			// city name and the district.
			DataTable t = new ControlePessoa(pb).ObterParametros(p.AutoId).Tables[0];

			Assert.Equal(1, t.Rows.Count);
			Assert.Equal("Belo Horizonte", t.Rows[0]["Municipio"]);
			Assert.Equal("Centro", t.Rows[0]["Bairro"]);
		}

		[Fact]
		public void ControleImagemSerializesAFileAndRefusesAnUnknownId()
		{
			// A fresh folder under the temp path, holding one three-byte file.
			string pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
			File.WriteAllBytes(Path.Combine(pasta, "foto.jpg"), new byte[] { 1, 2, 3 });
			ControleImagem ctrl = new ControleImagem(pb);
			// ObterImagensDisponiveis runs first, and the full path passed to ObterImagem comes
			// from its listing.
			string arquivo = (string)ctrl.ObterImagensDisponiveis(pasta).Tables[0].Rows[0]["CaminhoCompleto"];

			// ObterImagem returns the file's bytes as Base64: 01 02 03 encode to "AQID".
			Assert.Equal("AQID", ctrl.ObterImagem(arquivo));
			// An unknown image id raises a plain Exception with this message, not a null.
			Exception e = Assert.Throws<Exception>(() => ctrl.ObterImagemSerializada(999999));
			Assert.Contains("A imagem informada não existe", e.Message);
			Directory.Delete(pasta, true);
		}

		[Fact]
		public void ControleImagemReadsOnlyTheImagesOfTheImageFolder()
		{
			string pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
			// A file outside the listed folder. After pasta is listed, ObterImagem must refuse it
			// even though the path exists.
			string fora = Path.GetTempFileName();
			File.WriteAllBytes(fora, new byte[] { 4, 5, 6 });
			ControleImagem ctrl = new ControleImagem(pb);
			ctrl.ObterImagensDisponiveis(pasta);

			Exception e = Assert.Throws<Exception>(() => ctrl.ObterImagem(fora));
			Assert.Contains("Não foi possível ler a imagem", e.Message);
			File.Delete(fora);
			Directory.Delete(pasta, true);
		}

		[Fact]
		public void ControleImagemListsEachImageByItsFileNameAndReadsItByThatName()
		{
			string pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
			File.WriteAllBytes(Path.Combine(pasta, "foto.jpg"), new byte[] { 1, 2, 3 });
			ControleImagem ctrl = new ControleImagem(pb);
			// The listing also carries the bare file name, which ObterImagem accepts in place of
			// the full path.
			string nome = (string)ctrl.ObterImagensDisponiveis(pasta).Tables[0].Rows[0]["NomeArquivo"];

			Assert.Equal("foto.jpg", nome);
			Assert.Equal("AQID", ctrl.ObterImagem(nome));
			Directory.Delete(pasta, true);
		}

		[Fact]
		public void ControleRelatorioListsPeopleMatchingTheFilters()
		{
			Municipio bh = NovoMunicipio("Belo Horizonte", NovoEstado("MG"), 31, "3106200");
			NovaPessoa("Zeca Teste", "1", "F", bh);
			NovaPessoa("Ana Teste", "2", "J", bh);

			// Only the name and person type filters are filled in. Every other argument is an
			// empty string or zero.
			DataTable t = new ControleRelatorio(pb).GerarDadosListagemPessoas("Ana Teste", "", "J", "", "", 0, "", 0, "", 0,
				"", "", "", "", "", "", "").Tables["Result"];

			Assert.Equal(1, t.Rows.Count);
			// The type code J comes back as its description, and the city's state as its
			// abbreviation.
			Assert.Equal("Jurídica", t.Rows[0]["Tipo"]);
			Assert.Equal("Belo Horizonte", t.Rows[0]["Cidade"]);
			Assert.Equal("MG", t.Rows[0]["SiglaEstado"]);
		}

		// ---- rules, branches and error paths ----

		[Theory]
		[InlineData("", "1", ControleRelatorio.OPCAORELATORIO.VISUALIZAR)]
		[InlineData("", "2", ControleRelatorio.OPCAORELATORIO.IMPRIMIR)]
		[InlineData("3", "0", ControleRelatorio.OPCAORELATORIO.SALVAR_PDF)]
		[InlineData("3", "3", ControleRelatorio.OPCAORELATORIO.SALVAR_XLS)]
		public void ReportOptionComesFromControlAndValue(string controle, string valor, ControleRelatorio.OPCAORELATORIO esperada)
		{
			// The info array's entry at index 3 is the control and the one at index 6 the value.
			// An empty control with 1 or 2 gives view or print, and control 3 with 0 or 3 gives
			// PDF or XLS.
			Assert.Equal(esperada, ControleRelatorio.DescobrirOpcaoRelatorio(new[] { "", "", "", controle, "", "", valor }));
		}

		[Fact]
		public void ReportOptionRefusesShortOrUnknownInfo()
		{
			// Fewer than seven entries raises ArgumentException. A control and value pair that
			// names no option raises InvalidOperationException.
			Assert.Throws<ArgumentException>(() => ControleRelatorio.DescobrirOpcaoRelatorio(new string[3]));
			Assert.Throws<InvalidOperationException>(() => ControleRelatorio.DescobrirOpcaoRelatorio(new[] { "", "", "", "9", "", "", "9" }));
		}

		[Fact]
		public void MunicipalRegistrationOfBeloHorizonteNeedsItsCheckDigit()
		{
			Municipio bh = NovoMunicipio("Belo Horizonte", NovoEstado("MG"), 31, "3106200");
			// Only the municipal registration check is enabled.
			Configuracao(false, true);
			ControlePessoa ctrl = new ControlePessoa(pb);

			// 123: weights 2,3,4 from the right give 3*2 + 2*3 + 1*4 = 16, 16 % 11 = 5, digit 11 - 5 = 6.
			Assert.True(ctrl.VerificaInscricaoMunicipal("123-6", bh.AutoId));
			// A wrong check digit raises a plain Exception instead of returning false.
			Exception e = Assert.Throws<Exception>(() => ctrl.VerificaInscricaoMunicipal("123-7", bh.AutoId));
			Assert.Contains("Inscrição municipal inválida", e.Message);
		}

		[Fact]
		public void StateRegistrationIsNotCheckedWhenTheConfigurationSaysSo()
		{
			// With both checks disabled, VerificaInscricaoEstadual accepts any text for any state.
			Configuracao(false, false);

			Assert.True(new ControlePessoa(pb).VerificaInscricaoEstadual("qualquer", "BR.MG"));
		}

		[Fact]
		public void DatabaseMessagesAreClassifiedBySubstring()
		{
			ControleErrosEntidades ctrl = new ControleErrosEntidades();

			// TratarMensagem classifies by text found in the database message. A duplicate key row
			// is one kind, and a column reference conflict is another, from which the table and
			// column names are taken. Anything else is unknown.
			Assert.Equal(ControleErrosEntidades.ERRO_CHAVE_DUPLICADA, ctrl.TratarMensagem("Cannot insert duplicate key row").Tipo);
			ErroEntidade rel = ctrl.TratarMensagem("DELETE statement conflicted with COLUMN REFERENCE constraint 'FK1'. The conflict occurred in database 'SGE', table 'Itens', column 'Grupo'.");
			Assert.Equal(ControleErrosEntidades.ERRO_RELACIONAMENTO, rel.Tipo);
			Assert.Equal("Itens", rel.NomeTabela);
			Assert.Equal("Grupo", rel.NomeColuna);
			Assert.Equal(ControleErrosEntidades.ERRO_DESCONHECIDO, ctrl.TratarMensagem("outra coisa").Tipo);
		}

		[Fact]
		public void KeyPrefixIsAddedOnlyWhenMissing()
		{
			// The thread comes from the shared broker, so its session's EmpresaCorrente 01 is the
			// company prefix used by CompletarPrefixoChaveEmpresa.
			ControleEntidades ctrl = new ControleEntidades(pb.Thread);

			// A key that already has the prefix is returned as given, case included. One without
			// it gets the prefix and a dot.
			Assert.Equal("abc.123", ctrl.CompletarPrefixoChave("ABC", "abc.123"));
			Assert.Equal("ABC.123", ctrl.CompletarPrefixoChave("ABC", "123"));
			Assert.Equal("01.7", ctrl.CompletarPrefixoChaveEmpresa("7"));
			// With a list of prefixes, the first one is added. A key that already starts with any
			// of them, whatever its case, is kept. An empty list gives null.
			Assert.Equal("X.9", ctrl.CompletarPrefixoChave(new ArrayList { "X", "Y" }, "9"));
			Assert.Equal("y.9", ctrl.CompletarPrefixoChave(new ArrayList { "X", "Y" }, "y.9"));
			Assert.Null(ctrl.CompletarPrefixoChave(new ArrayList(), "9"));
		}

		[Fact]
		public void EnumerationsGiveTheirNames()
		{
			ControleEntidades ctrl = new ControleEntidades(pb.Thread);

			// The code J maps to its description. An unknown code throws with "Registro não
			// encontrado" rather than returning empty text.
			Assert.Equal("Jurídica", ctrl.ObterDescricaoEnumeracao(new TipoPessoa(pb), "J"));
			Hashtable mapa = ctrl.ObterMapaEnumeracao(new Sexos(pb));
			Assert.Equal("Feminino", mapa["F"]);
			Exception e = Assert.Throws<Exception>(() => ctrl.ObterDescricaoEnumeracao(new TipoPessoa(pb), "Z"));
			Assert.Contains("Registro não encontrado", e.Message);
		}

		[Fact]
		public void LoadingAnEntityRefusesNullAndUnknownIds()
		{
			ControleEntidades ctrl = new ControleEntidades(pb.Thread);

			// A null entity and an id with no row both raise a plain Exception, told apart by
			// their messages.
			Assert.Contains("Argumentos inválidos", Assert.Throws<Exception>(() => ctrl.CarregarEntidade(null, 1)).Message);
			Assert.Contains("Registro não encontrado", Assert.Throws<Exception>(() => ctrl.CarregarEntidade(new Estado(pb), 999999)).Message);
		}

		[Fact]
		public void ListingReportHasOneColumnPerAttribute()
		{
			NovoEstado("MG");
			NovoEstado("SP");
			Estados estados = new Estados(pb);
			// The filter leaves only SP, so a single row is expected even though MG was inserted
			// too.
			estados.BrabevexFilterBy(Estado.Sigla_Name, "SP");
			ControleEntidades ctrl = new ControleEntidades(pb.Thread);

			DataTable t = ctrl.PrepararRelatorioListagem(estados, new ArrayList { Estado.Sigla_Name }).Tables[ControleEntidades.NOME_TABELA_LISTAGEM];

			// The listing has one column per attribute asked for. An empty attribute list is
			// refused with an exception.
			Assert.Single(t.Columns);
			Assert.Equal("SP", t.Rows[0][0]);
			Assert.Throws<Exception>(() => ctrl.PrepararRelatorioListagem(new Estados(pb), new ArrayList()));
		}

		/// <summary>FrmCredor's check of the default nature (ValidarNatureza710, the screen's own request) refuses a nature
		/// that has children with the text of c-SGESv 5 (before its row the user read "c-SGESv 5").</summary>
		[Fact]
		public void FrmCredorRefusesANatureWithChildrenWithItsText()
		{
			// A broker of its own writes the natures, and the finally block deletes them by
			// structure prefix.
			BrabevexPersistenceBroker npb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
			// A random structure code. Its ".1" child below makes the parent a nature that is not
			// a detail.
			string estrutura = "T" + Guid.NewGuid().ToString("N").Substring(0, 6);
			// codigoreduzido gets a random value from 900000 up and is read back through
			// returning, to be passed as codNatureza.
			int pai = Convert.ToInt32(npb.ExecuteQuery("insert into naturezas (estrutura, descricao, codigoreduzido) values (@p0, 'Teste', 900000 + random() * 99999) returning codigoreduzido", estrutura).Rows[0][0]);
			npb.ExecuteNonQuery("insert into naturezas (estrutura, descricao) values (@p0, 'Teste')", estrutura + ".1");
			try
			{
				BrabevexHashTable pars = new BrabevexHashTable(1);
				pars["codNatureza"] = pai;
				// Calls the server operation ValidarNatureza710 through the boundary, with the
				// info array naming FrmCredor as the calling screen.
				DataSet ret = Boundary().ProcessOperation(BrabevexRemoteMethod.MountParametersSet(pars, npb.Thread), new string[] { "", "0", "ValidarNatureza710" },
					new string[] { "", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Credor" });
				Assert.Equal("Natureza inválida. A natureza " + estrutura + " não é de detalhe", Erro(ret));
			}
			finally
			{
				npb.ExecuteNonQuery("delete from naturezas where estrutura like @p0", estrutura + "%");
			}
		}

		/// <summary>063's company scope of the reports' consolidation lists: its branches (below it, Filial) and its daughters (below it, not Filial) apart.</summary>
		[Fact]
		public void TheConsolidationScopeTellsTheBranchesFromTheDaughters()
		{
			// One statement creates K15, then a branch K15F (filial true) and a daughter K15H
			// (filial false), both with K15 as parent.
			pb.ExecuteNonQuery("insert into empresas (codigo) values ('K15'); insert into empresas (codigo, empresapai, filial) select v.c, e.autoid, v.f" +
				" from empresas e, (values ('K15F', true), ('K15H', false)) v(c, f) where e.codigo = 'K15'");
			pb.Thread.Session.CustomValue["EmpresaCorrente"] = "K15";
			// C gives only K15, F only the branch, and CF both. Once H is in the option the branch
			// is no longer listed and the daughter is, with K15 only when C is present too.
			foreach (string[] caso in new[] { new[] { "C", "K15" }, new[] { "CF", "K15 K15F" }, new[] { "F", "K15F" }, new[] { "CFH", "K15 K15H" }, new[] { "FH", "K15H" } })
			{
				PelsaZa.SGE.Entidade.Empresas escopo = new PelsaZa.SGE.ControleSv.ControleEmpresa(pb).ObterFiltroEmpresaComTratamentoConsolidacao(caso[0]);
				escopo.LoadSet();
				System.Collections.Generic.List<string> codigos = new System.Collections.Generic.List<string>();
				foreach (PelsaZa.SGE.Entidade.Empresa empresa in escopo)
					codigos.Add(empresa.Codigo);
				// An ordinal sort makes the comparison independent of load order and culture.
				codigos.Sort(StringComparer.Ordinal);
				// The option is prefixed on both sides so a failed case shows which option it was.
				Assert.Equal(caso[0] + ": " + caso[1], caso[0] + ": " + string.Join(" ", codigos));
			}
		}
	}
}
