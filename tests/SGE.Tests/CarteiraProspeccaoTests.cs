/*
 * These tests run against a real database and seed rows tagged with the code C612 or the fixed CPF
 * 61261261261. They cover five things: saving a funnel proposal through the boundary broker, which
 * creates the prospect's client once and reuses it; GerarCliente refusing to run; a proposal with
 * no prospect; the plan change of ActMudancaPlanoCarteiraSv; and the partner distribution report.
 * Most tests seed and assert inside one transaction from Transacao and close it in finally. The
 * funnel test goes through BrabevexBoundaryBroker instead, so it seeds with separate brokers and
 * deletes its rows with Limpar both before and after.
 */
using System;
using System.Data;
using System.Linq;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.ControleSv;
using PelsaZa.SGE.CarteiraClientes.FronteiraSv;
using PelsaZa.SGE.CarteiraClientes.RelatoriosSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Enumeracoes;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// 147 FrmPropostaVendaUnidade opened from a funnel negotiation ("CriarClienteAutomaticamente" = "S"): saving the proposal of a prospect
	/// makes its client through 043 ControleProspeccao. Database of db/setup.sh; rows of company "C612".
	/// </summary>
	public class CarteiraProspeccaoTests
	{
		/// <summary>
		/// Form descriptor passed unchanged to both MountObjectTree and UpdateObjectTree in the
		/// funnel test.
		/// </summary>
		private static readonly string[] FRM = { "", "FrmPropostaVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmPropostaVendaUnidade", "", "frm:4429", "" };
		/// <summary>
		/// Serves as the key of the proposal table inside the object tree and as the entity name in
		/// the descriptor arrays.
		/// </summary>
		private const string TABELA = "PropostaVendaUnidade";

		/// <summary>
		/// Builds the session DataSet the boundary broker is created from: one SessionInfo row with
		/// user and culture, and a CustomValue row making C612 the current company, the same
		/// company whose portfolio configuration Dados seeds.
		/// </summary>
		private static DataSet Sessao()
		{
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			DataTable customs = session.Tables.Add("CustomValue");
			customs.Columns.Add("Key");
			customs.Columns.Add("Vl");
			customs.Rows.Add("EmpresaCorrente", "C612");
			return session;
		}

		/// <summary>
		/// Gives the same user and company to a server session, then opens a connection and begins
		/// a transaction on it. Every caller must call CloseTransaction and CloseConnection in
		/// finally, as each test here does.
		/// </summary>
		private static BrabevexPersistenceBroker Transacao()
		{
			BrabevexSessionContext session = new BrabevexSessionContext(new BrabevexApplicationContext());
			session.UserId = "admin";
			session.CustomValue["EmpresaCorrente"] = "C612";
			BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(new BrabevexThreadContext(session));
			pb.OpenConnection();
			pb.BeginTransaction();
			return pb;
		}

		/// <summary>
		/// Appends " returning autoid" so that a single INSERT returns the new row's key, then
		/// reads the first column of the first row. The sql must therefore be one statement that
		/// accepts a returning clause. For example, Id(pb, "insert into paises ...") yields the new
		/// country's autoid.
		/// </summary>
		private static int Id(BrabevexPersistenceBroker pb, string sql, params object[] valores)
		{
			return Convert.ToInt32(pb.ExecuteQuery(sql + " returning autoid", valores).Rows[0][0]);
		}

		/// <summary>Company C612 with its portfolio configuration (category and nature for new clients) and a prospect with CPF and address.</summary>
		private static int Dados(BrabevexPersistenceBroker pb, bool configuracaoCompleta, string cpf)
		{
			Id(pb, "insert into empresas (codigo) values ('C612')");
			int categoria = Id(pb, "insert into categoriasclientes (codigo, descricao) values ('C612', 'Compradores')");
			int natureza = Id(pb, "insert into naturezas (codigoreduzido, descricao) values (61201, 'Clientes de imóveis')");
			// With configuracaoCompleta false the default nature stays null. The theory expects
			// that case to stop client generation with a message naming both the category and the
			// nature.
			Id(pb, "insert into configuracoescarteirasclientes (empresaconfigurada, categoriacliente, naturezapadraocliente) values ('C612', @p0, @p1)",
				categoria, configuracaoCompleta ? natureza : DBNull.Value);
			int pais = Id(pb, "insert into paises (codigo, nome) values ('C612', 'Brasil C612')");
			int estado = Id(pb, "insert into estados (sigla, nome, paisestado) values ('Z6', 'Estado C612', @p0)", pais);
			int municipio = Id(pb, "insert into municipios (nome, estadomunicipio) values ('Cidade C612', @p0)", estado);
			// The company's autoid is read back by its code so the prospect can reference it.
			int empresa = Convert.ToInt32(pb.ExecuteQuery("select autoid from empresas where codigo = 'C612'").Rows[0][0]);
			// The prospect carries the CPF plus the name, sex, phone, e-mail and address that the
			// funnel test later finds copied to the generated client. An empty cpf is the theory
			// case that blocks GerarCliente.
			return Id(pb, "insert into prospeccoes (empresaprospectora, nome, cnp, sexoprospeccao, estadocivil, telefonecelular, email, enderecologradouro, "
				+ "endereconumero, enderecobairro, enderecocep, enderecomunicipio) values (@p0, 'C612 Ana Prospecto', @p1, 'F', 'S', '(31) 99999-0612', "
				+ "'ana@c612.test', 'Rua das Flores', 61, 'Centro', '30612-000', @p2)", empresa, cpf, municipio);
		}

		/// <summary>
		/// Deletes children before the rows they reference. Receipt groups and proposals go before
		/// units, addresses before the people they are selected through, and clients before people,
		/// categories and natures. Municipalities go before states, states before countries, and
		/// the company comes last. Because rows are matched by the C612 codes and the fixed CPF, a
		/// call before seeding also removes what an interrupted run left behind.
		/// </summary>
		private static void Limpar(BrabevexPersistenceBroker pb)
		{
			pb.ExecuteNonQuery("delete from gruposrecebimentos where descricao = 'C612 Unica'; delete from propostasvendasunidades where unidadevendida in (select autoid from unidadesempreendimento where codigo = 'C612');"
				+ " delete from unidadesempreendimento where codigo = 'C612';"
				+ " delete from enderecos where autoid in (select enderecopessoa from pessoas where cnp = '61261261261');"
				+ " delete from clientes where empresacliente = 'C612'; delete from pessoas where cnp = '61261261261';"
				+ " delete from prospeccoes where nome like 'C612 %'; delete from configuracoescarteirasclientes where empresaconfigurada = 'C612';"
				+ " delete from categoriasclientes where codigo = 'C612'; delete from naturezas where codigoreduzido = 61201;"
				+ " delete from municipios where nome = 'Cidade C612'; delete from estados where sigla = 'Z6'; delete from paises where codigo = 'C612';"
				+ " delete from empresas where codigo = 'C612'");
		}

		/// <summary>
		/// Returns the Description of the first row of an Exception table, or "" when there is no
		/// such table or it is empty. Callers compare the result with "", so a server error appears
		/// as the assertion's actual value.
		/// </summary>
		private static string Erro(DataSet ret)
		{
			return ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0 ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "";
		}

		/// <summary>
		/// Runs the same save twice for one prospect. Each pass mounts a tree, adds a proposal row
		/// and one receipt group, flags those rows, saves, and reads ClienteProposta. The
		/// assertions then check the single client produced and the two groups.
		/// </summary>
		[Fact]
		public void PropostaDoFunilCriaOClienteDaProspeccao()
		{
			int idProspeccao, idUnidade;
			// Seeding goes through its own broker, outside the boundary's session, and that broker
			// is disposed before the saves begin.
			using (BrabevexPersistenceBroker dados = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Limpar(dados);
				idProspeccao = Dados(dados, true, "61261261261");
				idUnidade = Id(dados, "insert into unidadesempreendimento (codigo, areautil, valortabela) values ('C612', 90, 120000)");
			}
			try
			{
				using (BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(Sessao()))
				{
					// Holds the client id returned by each of the two saves, so the two can be
					// compared.
					int[] clientes = new int[2];
					for (int i = 0; i < 2; i++)
					{
						DataSet tree = boundary.MountObjectTree(new string[] { TABELA, "0", "PelsaZa.SGE.Entidade.PropostaVendaUnidade" }, FRM, null);
						Assert.Equal("", Erro(tree));
						tree.Tables.Remove("CustomValue");
						DataRow nova = tree.Tables[TABELA].NewRow();
						nova["TipoOperacao"] = IndicadorTipoOperacaoImobiliaria.Outras;
						nova["UnidadeVendida"] = idUnidade;
						nova["ProspeccaoRelacionada"] = idProspeccao;
						nova["DataProposta"] = new DateTime(2030, 6, 12);
						nova["ValorVenda"] = 120000m;
						// "S" asks the save to obtain a client for the related prospect, either by
						// creating one or by finding an existing one.
						nova["CriarClienteAutomaticamente"] = "S";
						// The negative AutoId stands for the not yet saved proposal, and the
						// group's Proposta column below carries the same -1 to link to it.
						nova["AutoId"] = -1;
						tree.Tables[TABELA].Rows.Add(nova);
						// a group typed without sequence: the save numbers it (sequence 1, original substitution 1)
						DataRow grupo = tree.Tables["GrupoRecebimento"].NewRow();
						grupo["Proposta"] = -1;
						grupo["Descricao"] = "C612 Unica";
						grupo["ValorPrincipal"] = 120000m;
						grupo["QuantidadeParcelas"] = 1;
						tree.Tables["GrupoRecebimento"].Rows.Add(grupo);
						// Each table gets the BrabevexObj_Ev column if it lacks one. Only the two
						// typed rows get 1, and every other row gets 0.
						foreach (DataTable t in tree.Tables)
						{
							if (!t.Columns.Contains("BrabevexObj_Ev"))
								t.Columns.Add("BrabevexObj_Ev", typeof(short));
							foreach (DataRow r in t.Rows)
								r["BrabevexObj_Ev"] = (short)(r == nova || r == grupo ? 1 : 0);
						}
						DataSet salvo = boundary.UpdateObjectTree(tree, new string[] { TABELA, "0", TABELA, "0" }, FRM, "", null);
						Assert.Equal("", Erro(salvo));
						// ClienteProposta is read from the saved tree's first proposal row, where
						// the save has filled in the client.
						clientes[i] = Convert.ToInt32(salvo.Tables[TABELA].Rows[0]["ClienteProposta"]);
					}
					// The second proposal of the same CPF finds the client the first one made.
					Assert.Equal(clientes[0], clientes[1]);
					using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					{
						// Inner joins tie the client to its person, address, city, state, category
						// and nature. If any link were missing, Rows[0] would throw instead of
						// failing an assertion.
						DataRow c = pb.ExecuteQuery("select c.empresacliente, c.ativo, c.cobrarjuros, c.enderecocorrespondencia, cat.codigo as categoria, n.codigoreduzido, "
							+ "p.nome, p.tipo, p.sexopessoa, p.email, p.telefonemovel1, e.logradouro, e.numero, e.cep, m.nome as cidade, s.sigla "
							+ "from clientes c join pessoas p on p.autoid = c.pessoacliente join enderecos e on e.autoid = p.enderecopessoa "
							+ "join municipios m on m.autoid = e.cidade join estados s on s.autoid = e.estadoendereco "
							+ "join categoriasclientes cat on cat.autoid = c.categoriaclientecliente join naturezas n on n.autoid = c.naturezacliente where c.autoid = @p0",
							clientes[0]).Rows[0];
						Assert.Equal("C612", c["empresacliente"]);
						Assert.True((bool)c["ativo"] && (bool)c["cobrarjuros"]);
						// The client's correspondence address is expected to be "RES".
						Assert.Equal("RES", c["enderecocorrespondencia"]);
						// Category C612 and nature 61201 are the values of the portfolio
						// configuration seeded by Dados.
						Assert.Equal("C612", c["categoria"]);
						Assert.Equal(61201, Convert.ToInt32(c["codigoreduzido"]));
						Assert.Equal("C612 Ana Prospecto", c["nome"]);
						Assert.Equal("F", c["tipo"]);
						Assert.Equal("F", c["sexopessoa"]);
						Assert.Equal("ana@c612.test", c["email"]);
						Assert.Equal("(31) 99999-0612", c["telefonemovel1"]);
						// Street, number, city and state come from the prospect's address fields.
						Assert.Equal("Rua das Flores", c["logradouro"]);
						Assert.Equal(61, Convert.ToInt32(c["numero"]));
						Assert.Equal("Cidade C612", c["cidade"]);
						Assert.Equal("Z6", c["sigla"]);
						// Exactly one client exists for C612 even after two saves, which confirms
						// that the second save reused the first client.
						Assert.Equal(1L, Convert.ToInt64(pb.ExecuteQuery("select count(*) from clientes where empresacliente = 'C612'").Rows[0][0]));
						DataTable grupos = pb.ExecuteQuery("select sequencial, sequencialsubstituicao from gruposrecebimentos where descricao = 'C612 Unica'");
						// There is one group per saved proposal, and each is numbered within its
						// own proposal, so both read 1/1.
						Assert.Equal(2, grupos.Rows.Count);
						Assert.All(grupos.Rows.Cast<DataRow>(), g => Assert.Equal("1/1", g[0] + "/" + g[1]));
					}
				}
			}
			finally
			{
				// Cleanup runs even when an assertion fails, so a later run starts without C612
				// rows.
				using (BrabevexPersistenceBroker dados = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					Limpar(dados);
			}
		}

		/// <summary>
		/// Covers two cases: a configuration without the default nature but with a CPF, and a full
		/// configuration with an empty CPF. Each must make GerarCliente throw an exception whose
		/// message contains the given fragment.
		/// </summary>
		[Theory]
		[InlineData(false, "61261261261", "Categoria do Cliente e Natureza Padrão do Cliente")]
		[InlineData(true, "", "informar o CPF/CNPJ na Prospecção")]
		public void ClienteNaoEGeradoSemConfiguracaoOuSemCPF(bool configuracaoCompleta, string cpf, string mensagem)
		{
			BrabevexPersistenceBroker pb = Transacao();
			try
			{
				int idProspeccao = Dados(pb, configuracaoCompleta, cpf);
				// ThrowsAny accepts any exception type, so only the message text is checked.
				Exception erro = Assert.ThrowsAny<Exception>(() => new ControleProspeccao(pb).GerarCliente(idProspeccao));
				Assert.Contains(mensagem, erro.Message);
			}
			finally
			{
				pb.CloseTransaction();
				pb.CloseConnection();
			}
		}

		[Fact]
		public void PropostaSemProspeccaoNaoTemCliente()
		{
			BrabevexPersistenceBroker pb = Transacao();
			try
			{
				// The proposal is built in memory with number 612 and no related prospect, and it
				// is never saved.
				PropostaVendaUnidade proposta = new PropostaVendaUnidade(pb);
				proposta.Numero = 612;
				Exception erro = Assert.ThrowsAny<Exception>(() => new ControleProspeccao(pb).ObterClienteProspecaoGerarSeNaoHouver(proposta));
				// The message must include the proposal number, 612 here.
				Assert.Contains("Não existe prospecção para a proposta 612", erro.Message);
			}
			finally
			{
				pb.CloseTransaction();
				pb.CloseConnection();
			}
		}

		/// <summary>028: the dates and instalments typed in a series of the new plan (ParParametrizacaoMudancaPlano) are the ones simulated.</summary>
		[Fact]
		public void MudancaPlanoSimulaComADataEAsParcelasDigitadasNaSerie()
		{
			BrabevexPersistenceBroker pb = Transacao();
			try
			{
				// Both the old group and the model's standard group use this monthly series type,
				// with periodicity 1.
				int tipo = Id(pb, "insert into tiposseriesrecebimentos (codigo, descricao, periodicidade) values ('T612', 'Mensal', 1)");
				int unidade = Id(pb, "insert into unidadesempreendimento (codigo) values ('U612')");
				int proposta = Id(pb, "insert into propostasvendasunidades (numero, contratonumero, contratodata, valorvenda, unidadevendida) values (612, 612, '2024-01-01', 300, @p0)", unidade);
				// The existing group has 3 instalments of 100, totalling 300, and is not
				// substituted.
				int grupo = Id(pb, "insert into gruposrecebimentos (proposta, tiposerie, descricao, sequencial, quantidadeparcelas, valorprincipal, valorparcelas, substituido)"
					+ " values (@p0, @p1, 'C612', 1, 3, 300, 100, false)", proposta, tipo);
				// generate_series makes documents C612-1 to C612-3, due on 2024-01-10, 2024-02-10
				// and 2024-03-10. Since 'C612-' is five characters, substr from position 6 yields
				// the instalment number, so 'C612-3' becomes 3.
				pb.ExecuteNonQuery("insert into documentosreceber (numerodocumento, totalareceber, datavencimentodocumento) select 'C612-' || n, 100, date '2024-01-10' + (n - 1) * interval '1 month'"
					+ " from generate_series(1, 3) n; insert into parcelasgruposrecebimentos (gruporecebimentoorigem, documentorecebercorrespondente, numeroparcelagrupo, valorprincipal)"
					+ " select @p0, autoid, cast(substr(numerodocumento, 6) as integer), 100 from documentosreceber where numerodocumento like 'C612-%'", grupo);
				int modelo = Id(pb, "insert into modelosrecebimentos (descricao, ativo, sistemaamortizacao) values ('C612', true, '0')");
				// The model's standard group asks for 2 instalments and has no first due date yet.
				int padrao = Id(pb, "insert into gruposrecebimentospadroes (modelo, sequencial, descricao, tiposerie, quantidadeparcelas) values (@p0, 1, 'C612 Novo', @p1, 2)", modelo, tipo);
				DataTable serie = new DataTable();
				serie.Columns.Add("GrupoPadrao", typeof(int));
				serie.Columns.Add("DataInicioReajuste", typeof(DateTime));
				serie.Columns.Add("DataPrimeiroVencimento", typeof(DateTime));
				serie.Columns.Add("QuantidadeParcelas", typeof(int));
				serie.Columns.Add("ValorAtualizadoSerie", typeof(decimal));
				// The typed series overrides the model: its first due date is 2024-05-10 and it
				// has 3 instalments instead of 2. DataInicioReajuste is left null.
				serie.Rows.Add(padrao, DBNull.Value, new DateTime(2024, 5, 10), 3, 0m);
				DataSet parametrizacao = new DataSet();
				parametrizacao.Tables.Add(serie);
				// The parameterization reaches Simular as XML made by DataSetParaXML. The date
				// 2024-02-20 is the date of the change.
				DataSet plano = new ActMudancaPlanoCarteiraSv(pb).Simular(new[] { grupo }, new DateTime(2024, 2, 20), modelo,
					PelsaZa.OfficeManager.ControleGn.UtilidadesGn.DataSetParaXML(parametrizacao));
				DataRow novo = Assert.Single(plano.Tables["Grupos"].Rows.Cast<DataRow>());
				Assert.Equal(new DateTime(2024, 5, 10), Convert.ToDateTime(novo["DataPrimeiroVencimento"]));
				Assert.Equal(3, Convert.ToInt32(novo["QuantidadeParcelas"]));
				// Monthly instalments counted from the typed date fall on May 10, June 10 and July
				// 10.
				Assert.Equal(new[] { new DateTime(2024, 5, 10), new DateTime(2024, 6, 10), new DateTime(2024, 7, 10) },
					plano.Tables["Parcelas"].Rows.Cast<DataRow>().Select(r => Convert.ToDateTime(r["Data"])).ToArray());
				// Concluir: without a first due date in the model the plan is refused; with it, the group is substituted by the new one
				Assert.Throws<InvalidOperationException>(() => new ActMudancaPlanoCarteiraSv(pb).Aplicar(new[] { grupo }, new DateTime(2024, 2, 20), modelo, null));
				// Gives the model a first due date, so the second Aplicar, called with null
				// parameterization, has the model's own dates to use.
				pb.ExecuteNonQuery("update gruposrecebimentospadroes set dataprimeirovencimento = '2024-04-10' where autoid = @p0", padrao);
				DataRow aplicado = Assert.Single(new ActMudancaPlanoCarteiraSv(pb).Aplicar(new[] { grupo }, new DateTime(2024, 2, 20), modelo, null).Tables["Result"].Rows.Cast<DataRow>());
				// The new group's principal is 300, the same as the 3 x 100 of the replaced group.
				Assert.Equal(300m, Convert.ToDecimal(aplicado["ValorPrincipal"]));
				Assert.True(Convert.ToBoolean(pb.ExecuteQuery("select substituido from gruposrecebimentos where autoid = @p0", grupo).Rows[0][0]));
				// Lists the documents of every other group of this proposal, which are the new
				// ones, ordered by due date.
				DataTable novos = pb.ExecuteQuery("select d.datavencimentodocumento, s.codigo, g.sequencialsubstituicao from gruposrecebimentos g join parcelasgruposrecebimentos pg"
					+ " on pg.gruporecebimentoorigem = g.autoid join documentosreceber d on d.autoid = pg.documentorecebercorrespondente join statusdocumentosreceber s"
					+ " on s.autoid = d.statusdocumento where g.proposta = @p0 and g.autoid <> @p1 order by 1", proposta, grupo);
				// There are two instalments because, with no series typed, the model's quantity of
				// 2 applies. The first falls on the model's 2024-04-10, with status PD and
				// substitution sequence 2.
				Assert.Equal(2, novos.Rows.Count);
				Assert.Equal(new DateTime(2024, 4, 10), Convert.ToDateTime(novos.Rows[0][0]));
				Assert.Equal("PD/2", novos.Rows[0][1] + "/" + novos.Rows[0][2]);
				// All three documents of the replaced group now have status C.
				Assert.Equal(3L, Convert.ToInt64(pb.ExecuteQuery("select count(*) from documentosreceber d join statusdocumentosreceber s on s.autoid = d.statusdocumento"
					+ " where d.numerodocumento like 'C612-%' and s.codigo = 'C'").Rows[0][0]));
			}
			finally
			{
				pb.CloseTransaction();
				pb.CloseConnection();
			}
		}

		/// <summary>078: the screen's "Percentual Distribuição" reaches the server as a fraction (0.3 for 30%); a contract with 10% received has not reached it.</summary>
		[Fact]
		public void DistribuicaoSociosComparaOPercentualDigitadoComORecebido()
		{
			BrabevexPersistenceBroker pb = Transacao();
			try
			{
				int empresa = Id(pb, "insert into empresas (codigo) values ('C612')");
				// The contract value is 1000, so the single receipt of 100 dated 2024-03-05
				// amounts to 10% received.
				int proposta = Id(pb, "insert into propostasvendasunidades (empresaproponente, contratonumero, contratodata, valorvenda) values (@p0, 6121, '2024-01-01', 1000)", empresa);
				int grupo = Id(pb, "insert into gruposrecebimentos (proposta, descricao, substituido) values (@p0, 'C612', false)", proposta);
				int documento = Id(pb, "insert into documentosreceber (numerodocumento, totalareceber) values ('C612-D', 100)");
				pb.ExecuteNonQuery("insert into parcelasgruposrecebimentos (gruporecebimentoorigem, documentorecebercorrespondente, numeroparcelagrupo) values (@p0, @p1, 1);"
					+ " insert into recebimentos (documentoreceberrecebimento, valorrecebidorecebimento, valorprincrecebidorecebimento, datarecebimento) values (@p1, 100, 100, '2024-03-05')",
					grupo, documento);
				// A value of 0.3 stands for 30% and 0.05 for 5%. The March filter period includes
				// the receipt, so only the 5% threshold, already passed by the 10% received,
				// returns the contract.
				foreach (decimal percentual in new[] { 0.3m, 0.05m })
				{
					DataSet filtros = BrabevexFilter.MountSet();
					int principal = BrabevexFilter.CreateMainRow(filtros);
					BrabevexFilter.CreateSimpleField(principal, "DataInicial", new DateTime(2024, 3, 1), filtros);
					BrabevexFilter.CreateSimpleField(principal, "DataFinal", new DateTime(2024, 3, 31), filtros);
					BrabevexFilter.CreateSimpleField(principal, "PercentualDistribuicao", percentual, filtros);
					string layout = "";
					// Result is the report's row table, and its count decides whether the contract
					// qualifies.
					DataTable resultado = new RptDetalhamentoDistribuicaoSociosSv(pb).Process(filtros, null, ref layout).Tables["Result"];
					Assert.Equal(percentual == 0.05m ? 1 : 0, resultado.Rows.Count);
				}
			}
			finally
			{
				pb.CloseTransaction();
				pb.CloseConnection();
			}
		}

		/// <summary>028: a month without interest of the development (periodossemreajustescarteira) takes its interest out of the new plan's instalments.</summary>
		[Fact]
		public void MudancaPlanoConsideraOsPeriodosSemReajusteDoEmpreendimento()
		{
			BrabevexPersistenceBroker pb = Transacao();
			try
			{
				int empresa = Id(pb, "insert into empresas (codigo) values ('C612')");
				int empreendimento = Id(pb, "insert into empreendimentos (nome, empresaempreendedora) values ('E612', @p0)", empresa);
				int unidade = Id(pb, "insert into unidadesempreendimento (codigo, empreendimento) values ('U612', @p0)", empreendimento);
				int proposta = Id(pb, "insert into propostasvendasunidades (numero, empresaproponente, contratonumero, contratodata, valorvenda, unidadevendida)"
					+ " values (612, @p0, 612, '2024-01-01', 300, @p1)", empresa, unidade);
				int tipo = Id(pb, "insert into tiposseriesrecebimentos (codigo, descricao, periodicidade) values ('T612', 'Mensal', 1)");
				int grupo = Id(pb, "insert into gruposrecebimentos (proposta, tiposerie, descricao, sequencial, quantidadeparcelas, valorprincipal, valorparcelas, substituido)"
					+ " values (@p0, @p1, 'C612', 1, 3, 300, 100, false)", proposta, tipo);
				pb.ExecuteNonQuery("insert into documentosreceber (numerodocumento, totalareceber, datavencimentodocumento) select 'C612-' || n, 100, date '2024-01-10' + (n - 1) * interval '1 month'"
					+ " from generate_series(1, 3) n; insert into parcelasgruposrecebimentos (gruporecebimentoorigem, documentorecebercorrespondente, numeroparcelagrupo, valorprincipal)"
					+ " select @p0, autoid, cast(substr(numerodocumento, 6) as integer), 100 from documentosreceber where numerodocumento like 'C612-%'", grupo);
				int modelo = Id(pb, "insert into modelosrecebimentos (descricao, ativo, sistemaamortizacao) values ('C612', true, '0')");
				// The model asks for 3 instalments at a monthly rate of 1, with the first due on
				// 2024-04-10.
				Id(pb, "insert into gruposrecebimentospadroes (modelo, sequencial, descricao, tiposerie, quantidadeparcelas, taxajurosmensal, dataprimeirovencimento)"
					+ " values (@p0, 1, 'C612 Novo', @p1, 3, 1, '2024-04-10')", modelo, tipo);
				// Runs a fresh simulation on each call and returns every instalment's ValorJuros
				// in row order, so the second call sees the period inserted between the two calls.
				Func<decimal[]> juros = () => new ActMudancaPlanoCarteiraSv(pb).Simular(new[] { grupo }, new DateTime(2024, 2, 20), modelo, null)
					.Tables["Parcelas"].Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["ValorJuros"])).ToArray();
				Assert.Equal(2.01m, juros()[0]);
				// April 2024 is marked without interest but with correction. The first instalment,
				// due in April, must then carry 0 interest, while the later ones carry 1 and 2.01.
				pb.ExecuteNonQuery("insert into periodossemreajustescarteira (empreendimento, mesanosemreajuste, semcorrecao, semjuros) values (@p0, '2024-04-01', false, true)", empreendimento);
				Assert.Equal(new[] { 0m, 1m, 2.01m }, juros());
			}
			finally
			{
				pb.CloseTransaction();
				pb.CloseConnection();
			}
		}
	}
}
