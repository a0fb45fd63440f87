/*
 * Drives the instalment-anticipation service, the partner-settlement report and other screen
 * server sides directly on their server classes, and once through the boundary, all inside a
 * rolled-back transaction. The constructor builds one contracted sale proposal of company A182 for
 * unit Q1-L01 and a monthly financing series. Grupo adds a receivable group with one pending
 * document per instalment, numbered 1820-n. Job tests check the returned tables or the rows
 * written, using raw SQL. Rule tests check the refused anticipations and the Price anticipator's
 * per-instalment discounts. Coluna and Linha turn result rows into arrays for comparison.
 */
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.CarteiraClientes.ControleSv.AntecipacaoParcelas;
using PelsaZa.SGE.CarteiraClientes.FronteiraSv;
using PelsaZa.SGE.CarteiraClientes.RelatoriosSv;
using PelsaZa.SGE.Entidade;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// 182 RptAnteciparParcelasCarteira and part 043's instalment anticipation (Price and SAC), and 180 RptAcertoSociosEmpreendimento over
	/// 043's GeradorRelatorioAcertoConciliacao, 082's current development and 147's proposal operations, through the screens' server sides, on the
	/// database of db/setup.sh (each test in a transaction that is rolled back).
	/// </summary>
	public class CarteiraAntecipacaoTests : IDisposable
	{
		/// <summary>
		/// Shared broker; every fixture, service and raw SQL statement of a test runs on it, inside
		/// the transaction begun in the constructor.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;
		private readonly Empresa empresa;
		/// <summary>
		/// The only proposal: contracted, value 100000, contract number 1820, which is the prefix
		/// of every instalment document number.
		/// </summary>
		private readonly PropostaVendaUnidade proposta;
		private readonly TipoSerieRecebimento serieMensal;
		/// <summary>
		/// Anticipation service under test, built once on the broker.
		/// </summary>
		private readonly RptAnteciparParcelasCarteiraSv sv;

		public CarteiraAntecipacaoTests()
		{
			BrabevexSessionContext session = new BrabevexSessionContext(new BrabevexApplicationContext());
			session.UserId = "admin";
			// Must match the code of the Empresa created below and the EmpresaDocumento of the
			// instalment documents.
			session.CustomValue["EmpresaCorrente"] = "A182";
			pb = new BrabevexPersistenceBroker(new BrabevexThreadContext(session));
			pb.OpenConnection();
			// Begun before any fixture so that Dispose discards all of them.
			pb.BeginTransaction();
			empresa = Novo(new Empresa(pb), e => e.Codigo = "A182");
			Empreendimento empreendimento = Novo(new Empreendimento(pb), e => { e.Nome = "Residencial A182"; e.EmpresaEmpreendedora = empresa; });
			EtapaLancamentoEmpreendimento etapa = Novo(new EtapaLancamentoEmpreendimento(pb), e => { e.Empreendimento = empreendimento; e.Codigo = "E1"; });
			GrupoUnidadesEmpreendimento quadra = Novo(new GrupoUnidadesEmpreendimento(pb), q => { q.Empreendimento = empreendimento; q.EtapaLancamento = etapa; q.Codigo = "Q1"; });
			UnidadeEmpreendimento unidade = Novo(new UnidadeEmpreendimento(pb), u => { u.Empreendimento = empreendimento; u.Quadra = quadra; u.Identificacao = "Q1-L01"; });
			// ContratoNumero 1820 also prefixes the document the anticipation creates, for example
			// 1820-A004-005.
			proposta = Novo(new PropostaVendaUnidade(pb), p => { p.EmpresaProponente = empresa; p.UnidadeVendida = unidade; p.ValorVenda = 100000m;
				p.ContratoData = new DateTime(2029, 12, 5); p.ContratoNumero = 1820; p.PropostaContratada = true; });
			// The series type every group below uses.
			serieMensal = Novo(new TipoSerieRecebimento(pb), t => { t.Codigo = "MEN"; t.Periodicidade = 1; t.Financiamento = true; });
			sv = new RptAnteciparParcelasCarteiraSv(pb);
		}

		public void Dispose()
		{
			pb.CloseTransaction();
			pb.CloseConnection();
		}

		/// <summary>
		/// Insert mode, fields from the action, then Update; returns the same instance so fixtures
		/// can be chained.
		/// </summary>
		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			return obj;
		}

		/// <summary>
		/// Loads the status with that code from the database's own rows; the assertion stops the
		/// test early if the code is missing, since the groups and the SQL refer to statuses by
		/// code.
		/// </summary>
		private StatusDocumentosReceber Status(string codigo)
		{
			StatusDocumentosReceber status = new StatusDocumentosReceber(pb);
			status.Codigo = codigo;
			Assert.True(status.Exists());
			return status;
		}

		/// <summary>A financing group whose instalments (monthly from 10/03/2030) have these principals and a pending document each.</summary>
		private GrupoRecebimento Grupo(string tipoAmortizacao, params decimal[] principais)
		{
			// The group's principal is the sum, so 900+950+1000+1050+1100 gives 5000;
			// ValorParcelas takes only the first principal.
			decimal total = 0;
			foreach (decimal p in principais)
				total += p;
			GrupoRecebimento grupo = Novo(new GrupoRecebimento(pb), g => { g.Proposta = proposta; g.Sequencial = 1; g.Descricao = "Mensais"; g.TipoSerie = serieMensal;
				g.TipoAmortizacao = tipoAmortizacao; g.QuantidadeParcelas = (short)principais.Length; g.ValorPrincipal = total; g.ValorParcelas = principais[0];
				g.DataBaseReajuste = new DateTime(2030, 2, 10); g.DataPrimeiroVencimento = new DateTime(2030, 3, 10); });
			StatusDocumentosReceber pendente = Status("PD");
			// Instalment n falls due n−1 months after 10/03/2030 and gets document 1820-n, whose
			// value and total to receive equal its principal; the instalment points at that
			// document.
			for (int i = 0; i < principais.Length; i++)
			{
				// Copied on each pass so the setter actions read this instalment's number.
				int n = i + 1;
				DateTime vencimento = new DateTime(2030, 3, 10).AddMonths(i);
				DocumentosReceber documento = Novo(new DocumentosReceber(pb), d => { d.NumeroDocumento = "1820-" + n; d.EmpresaDocumento = "A182"; d.StatusDocumento = pendente;
					d.DataVencimentoDocumento = vencimento; d.ValorDocumentoReceber = principais[n - 1]; d.TotalaReceber = principais[n - 1]; });
				Novo(new ParcelaGrupoRecebimento(pb), p => { p.GrupoRecebimentoOrigem = grupo; p.NumeroParcelaGrupo = n; p.DataPrevista = vencimento;
					p.ValorPrincipal = principais[n - 1]; p.DocumentoReceberCorrespondente = documento; });
			}
			return grupo;
		}

		/// <summary>
		/// Reads one column from every row, in row order, for comparison with an expected array.
		/// </summary>
		private static object[] Coluna(DataTable tabela, string coluna)
		{
			object[] valores = new object[tabela.Rows.Count];
			for (int i = 0; i < valores.Length; i++)
				valores[i] = tabela.Rows[i][coluna];
			return valores;
		}

		// ---- jobs ----

		[Fact]
		public void Price_ParcelasAVencerPeloValorPresenteMedioEAntecipacaoEmNovoDocumento()
		{
			GrupoRecebimento grupo = Grupo("1", 900m, 950m, 1000m, 1050m, 1100m);
			// The group is inferred from the proposal and returned as its AutoId in text.
			Assert.Equal(grupo.AutoId.ToString(), sv.InferirGrupo(proposta.AutoId));

			// New due date 01/03/2030 and negotiation on 20/02/2030: all five instalments fall due
			// later, so all are listed.
			DataTable lista = sv.ObterParcelasAntecipaveis(grupo.AutoId, new DateTime(2030, 3, 1), new DateTime(2030, 2, 20)).Tables[0];
			Assert.Equal(new object[] { 1, 2, 3, 4, 5 }, Coluna(lista, "Parcela"));
			// The present value is the average principal, 5000 / 5 = 1000, for each instalment.
			Assert.Equal(new object[] { 1000m, 1000m, 1000m, 1000m, 1000m }, Coluna(lista, "ValorPresenteParcela"));
			// The anticipation values are the principals in reverse order: the first instalment
			// gets the last principal.
			Assert.Equal(new object[] { 1100m, 1050m, 1000m, 950m, 900m }, Coluna(lista, "ValorAntecipacaoParcela"));

			// Anticipating instalments 4 to 5 yields number 1820-A004-005, built from the contract
			// number and the range.
			string numero = sv.EfetuarAntecipacao(proposta.AutoId, grupo.AutoId, 4, 5, new DateTime(2030, 3, 1), new DateTime(2030, 2, 20));
			Assert.Equal("1820-A004-005", numero);
			DataRow novo = pb.ExecuteQuery("select d.autoid, d.valordocumentoreceber, d.desconto, d.totalareceber, d.datavencimentodocumento, s.codigo from documentosreceber d"
				+ " join statusdocumentosreceber s on s.autoid = d.statusdocumento where d.numerodocumento = @p0", numero).Rows[0];
			// New document: value 2000, the two present values; discount 150; total 1850 = 950 +
			// 900, the anticipation values of instalments 4 and 5; due on the new date and
			// pending.
			Assert.Equal(new object[] { 2000m, 150m, 1850m, new DateTime(2030, 3, 1), "PD" }, new[] { novo[1], novo[2], novo[3], novo[4], novo[5] });
			// Joins each instalment to its original document by the number 1820-n, so the status
			// and anticipation link read are those of the old documents. The first boolean
			// compares the instalment's current document with the new one.
			DataTable parcelas = pb.ExecuteQuery("select pg.numeroparcelagrupo, coalesce(pg.antecipadaourenegociadoatraso, false), pg.documentorecebercorrespondente = @p1,"
				+ " s.codigo, d.documentoantecipacao = @p1 from parcelasgruposrecebimentos pg join documentosreceber d on d.numerodocumento = '1820-' || pg.numeroparcelagrupo"
				+ " join statusdocumentosreceber s on s.autoid = d.statusdocumento where pg.gruporecebimentoorigem = @p0 order by 1", grupo.AutoId, novo[0]);
			// Instalment 3 is untouched; comparing its null anticipation link gives null, which
			// Linha keeps as null.
			Assert.Equal(new object[] { 3, false, false, "PD", null }, Linha(parcelas.Rows[2]));
			// Instalments 4 and 5 are flagged and now point at the new document; their old
			// documents are cancelled with C and linked to it.
			Assert.Equal(new object[] { 4, true, true, "C", true }, Linha(parcelas.Rows[3]));
			Assert.Equal(new object[] { 5, true, true, "C", true }, Linha(parcelas.Rows[4]));
		}

		/// <summary>
		/// Row values as an array with DBNull turned into null, so the expected arrays can use
		/// null.
		/// </summary>
		private static object[] Linha(DataRow linha)
		{
			return Array.ConvertAll(linha.ItemArray, v => v == DBNull.Value ? null : v);
		}

		[Fact]
		public void SAC_DescontoDaFaixaPorMesAntecipado()
		{
			// Discount band for instalments 1 to 12 at 0.01 per month, on the company's portfolio
			// configuration.
			ConfiguracaoCarteiraClientes config = Novo(new ConfiguracaoCarteiraClientes(pb), c => c.EmpresaConfigurada = empresa);
			Novo(new FaixaDescontoAntecipacao(pb), f => { f.Configuracao = config; f.ParcelaInicial = 1; f.ParcelaFinal = 12; f.PercentualDesconto = 0.01m; });
			// SAC group (type 0) of four instalments of 1000.
			GrupoRecebimento grupo = Grupo("0", 1000m, 1000m, 1000m, 1000m);

			DataTable lista = sv.ObterParcelasAntecipaveis(grupo.AutoId, new DateTime(2030, 3, 1), new DateTime(2030, 3, 1)).Tables[0];
			// Worked: 1000 / 1.01 = 990.099, giving 990.10; 1000 / 1.0201 gives 980.30; 1000 /
			// 1.030301 gives 970.59.
			Assert.Equal(new object[] { 1000m, 1000m, 1000m, 1000m }, Coluna(lista, "ValorPresenteParcela"));
			// 0, 1, 2 and 3 months earlier (days ignored) at 1% a month compounded
			Assert.Equal(new object[] { 1000m, 990.10m, 980.30m, 970.59m }, Coluna(lista, "ValorAntecipacaoParcela"));
		}

		[Fact]
		public void AcertoSocios_RecebimentosESinaisConciliadosDoPeriodoPeloPercentualDoSocio()
		{
			// Two instalments of 1000; the SQL below gives them receipts, a client, a block
			// description and a down payment.
			GrupoRecebimento grupo = Grupo("1", 1000m, 1000m);
			// Raw SQL fills what the report joins: client and prospection on the proposal, payment
			// method CHQ, the block description, a receipt of 1010 per instalment on 15/03 and
			// 20/04, and a 500 bank document conciliated on 10/03 as the unit's down payment. The
			// parameters are the proposal, its unit and the group.
			pb.ExecuteNonQuery("insert into pessoas (nome, tipo) values ('Cliente A182', 'F'), ('Socio A182', 'F');"
				+ " insert into clientes (pessoacliente, empresacliente) select autoid, 'A182' from pessoas where nome = 'Cliente A182';"
				+ " insert into prospeccoes default values; insert into meiospagamentos (codigo, nome) values ('CHQ', 'Cheque');"
				+ " update gruposunidadesempreendimento set descricao = 'Quadra 1' where autoid = (select quadra from unidadesempreendimento where autoid = @p1);"
				+ " update propostasvendasunidades set clienteproposta = (select max(autoid) from clientes), prospeccaorelacionada = (select max(autoid) from prospeccoes)"
				+ " where autoid = @p0;"
				// instalment 1 received on 15/03 without a bank document, instalment 2 received on 20/04 (out of the period)
				+ " insert into documentosbaixas (datarecebimento) values ('2030-03-15'), ('2030-04-20');"
				+ " insert into recebimentos (documentoreceberrecebimento, documentobaixarecebimento, valorrecebidorecebimento, datarecebimento)"
				+ " select pg.documentorecebercorrespondente, (select min(autoid) from documentosbaixas where datarecebimento = case pg.numeroparcelagrupo when 1"
				+ " then timestamp '2030-03-15' else timestamp '2030-04-20' end), 1010, case pg.numeroparcelagrupo when 1 then timestamp '2030-03-15' else timestamp '2030-04-20' end"
				+ " from parcelasgruposrecebimentos pg where pg.gruporecebimentoorigem = @p2;"
				// a down payment by cheque conciliated on 10/03
				+ " insert into documentosbancos (numero, valor, dataconciliacao) values ('SIN-A182', 500, '2030-03-10');"
				+ " insert into sinaisunidadesempreendimentos (unidade, meiopagamento, prospeccaocomprador, documento, datavencimento) select @p1, 'CHQ',"
				+ " (select max(autoid) from prospeccoes), (select autoid from documentosbancos where numero = 'SIN-A182'), timestamp '2030-03-05'",
				proposta.AutoId, proposta.UnidadeVendida.AutoId, grupo.AutoId);
			// The partner is passed to the report by person AutoId.
			int socio = Convert.ToInt32(pb.ExecuteQuery("select autoid from pessoas where nome = 'Socio A182'").Rows[0][0]);

			// Period March 2030, partner share 0.4, deductions of 60 and 50, an amount of 100
			// added and one of 30 subtracted, each with its label.
			DataSet ds = new RptAcertoSociosEmpreendimentoSv(pb).Gerar(new DateTime(2030, 3, 1), new DateTime(2030, 3, 31), 0.4m, 60m, 50m, "PIS/COFINS", socio,
				"Aporte", 100m, "Adiantamento", 30m, 0);
			DataRow recebimento = ds.Tables["Result"].Rows[0];
			// Only instalment 1's receipt falls in March; the one of 20/04 is left out.
			Assert.Single(ds.Tables["Result"].Rows);
			Assert.Equal(new object[] { "Quadra 1", "Cliente A182", 1, 1010m }, new[] { recebimento["GrupoUnidades"], recebimento["ClienteNome"], recebimento["NumeroParcelaGrupo"],
				recebimento["ValorRecebido"] });
			// The down payment counts by its conciliation date, 10/03, and shows the name of its
			// payment method.
			Assert.Equal(new object[] { 500m, "Cheque" }, new[] { ds.Tables["Sinais"].Rows[0]["ValorConciliado"], ds.Tables["Sinais"].Rows[0]["MeioPagamento"] });
			DataRow acerto = ds.Tables["Acerto"].Rows[0];
			// (1010 + 500 - 60 - 50) x 40% = 560; + 100 - 30
			Assert.Equal(new object[] { "Socio A182", 1400m, 560m, 630m }, new[] { acerto["Socio"], acerto["ValorLiquido"], acerto["ValorReferencia"], acerto["SaldoSocio"] });

			RptAcertoSociosEmpreendimentoSv sv180 = new RptAcertoSociosEmpreendimentoSv(pb);
			// Refused: the start date is after the end date.
			Assert.Throws<ArgumentException>(() => sv180.Gerar(new DateTime(2030, 3, 31), new DateTime(2030, 3, 1), 40m, 0, 0, "", 0, "", 0, "", 0, 0));
			// Refused: a partner share of zero.
			Assert.Throws<ArgumentException>(() => sv180.Gerar(new DateTime(2030, 3, 1), new DateTime(2030, 3, 31), 0m, 0, 0, "", 0, "", 0, "", 0, 0));
		}

		[Fact]
		public void AcertoSocios_MultaEJurosDeAtrasoDoRecebimentoNasSuasColunas()
		{
			// One instalment of 1000; its document 1820-1 receives 1025 below.
			Grupo("1", 1000m);
			Pessoa pessoa = Novo(new Pessoa(pb), p => { p.Nome = "Cliente A182"; p.Tipo = "F"; });
			Cliente cliente = Novo(new Cliente(pb), c => { c.PessoaCliente = pessoa; c.EmpresaCliente = empresa; });
			proposta.Edit();
			proposta.ClienteProposta = cliente;
			proposta.Update();
			// Two complementary credit types, registered below as the interest and fine of
			// escritural collection for company A182.
			TipoCDComplementar juros = Novo(new TipoCDComplementar(pb), t => { t.Codigo = "JA182"; t.Descricao = "Juros de atraso"; t.CreditoDebito = "C"; });
			TipoCDComplementar multa = Novo(new TipoCDComplementar(pb), t => { t.Codigo = "MA182"; t.Descricao = "Multa de atraso"; t.CreditoDebito = "C"; });
			Novo(new ConfiguracaoCarteiraClientes(pb), c => c.EmpresaConfigurada = empresa);
			// The report places each complementary entry in the fine or the interest column by
			// these two types.
			Novo(new UtilitariosContasReceber(pb), u => { u.FiltroEmpresa = "A182"; u.JurosCobrancaEscritural = juros; u.MultaCobrancaEscritural = multa; });
			DocumentosReceber documento = new DocumentosReceber(pb);
			documento.Load(Convert.ToInt32(pb.ExecuteQuery("select autoid from documentosreceber where numerodocumento = @p0", "1820-1").Rows[0][0]));
			DocumentoBaixa baixa = Novo(new DocumentoBaixa(pb), b => b.DataRecebimento = new DateTime(2030, 3, 15));
			Recebimento recebimento = Novo(new Recebimento(pb), r => { r.DocumentoReceberRecebimento = documento; r.DocumentoBaixaRecebimento = baixa;
				// The receipt date is set through the property name rather than a typed setter.
				r.ValorRecebidoRecebimento = 1025m; r.SetSProperty(Recebimento.DataRecebimento_Name, new DateTime(2030, 3, 15)); });
			Novo(new LancamentoComplementar(pb), l => { l.RecebimentoLancamento = recebimento; l.TipoCDLancamento = multa; l.ValorLancamento = 20m; });
			Novo(new LancamentoComplementar(pb), l => { l.RecebimentoLancamento = recebimento; l.TipoCDLancamento = juros; l.ValorLancamento = 5m; });

			DataSet ds = new RptAcertoSociosEmpreendimentoSv(pb).Gerar(new DateTime(2030, 3, 1), new DateTime(2030, 3, 31), 0.4m, 0m, 0m, "", 0, "", 0m, "", 0m, 0);
			Assert.Single(ds.Tables["Result"].Rows);
			DataRow linha = ds.Tables["Result"].Rows[0];
			// The 1025 received is 1000 + 20 fine + 5 interest; nothing falls in the others
			// column.
			Assert.Equal(new object[] { 1025m, 20m, 5m, 0m }, new[] { linha["ValorRecebido"], linha["ValorComplementarMultaAtraso"], linha["ValorComplementarJurosAtraso"],
				linha["ValorComplementarOutros"] });
		}

		[Fact]
		public void RelatorioVendasUnidades_EmpreendimentoCorrenteDaConfiguracaoDaEmpresa()
		{
			RptRelatorioVendasUnidadesSv sv082 = new RptRelatorioVendasUnidadesSv(pb);
			// Empty while company A182 has no configuration naming a current development.
			Assert.Equal("", sv082.EmpreendimentoCorrente());
			Empreendimento empreendimento = proposta.UnidadeVendida.Empreendimento;
			Novo(new ConfiguracaoCarteiraClientes(pb), c => { c.EmpresaConfigurada = empresa; c.EmpreendimentoCorrente = empreendimento; });
			// The same lookup through ProcessOperation with an empty parameter set.
			DataSet ret = sv082.ProcessOperation("ObterEmpreendimentoCorrenteConfiguracao2544",
				Brabevex.Flow.BrabevexRemoteMethod.MountParametersSet(new Brabevex.Collections.BrabevexHashTable(), pb.Thread));
			// The returned text is the company code, a dot and the development code.
			Assert.Equal(empresa.Codigo + "." + empreendimento.Codigo, Convert.ToString(Brabevex.Flow.BrabevexRemoteMethod.GetReturnedValue(ret, pb.Thread)));
		}

		[Fact]
		public void GrupoRecebimento_SituacaoDosRecebimentosPendenteParcialRecebido()
		{
			GrupoRecebimento grupo = Grupo("1", 1000m, 1000m);
			FrmGrupoRecebimentoSv sv117 = new FrmGrupoRecebimentoSv(pb);
			// No document received: PD.
			Assert.Equal("PD", sv117.StatusRecebimento(grupo.AutoId).Codigo);
			// A document whose totalprincipalrecebido equals totalareceber counts as received; one
			// of two gives RP and both give RC.
			pb.ExecuteNonQuery("update documentosreceber set totalprincipalrecebido = totalareceber where numerodocumento = '1820-1'");
			Assert.Equal("RP", sv117.StatusRecebimento(grupo.AutoId).Codigo);
			pb.ExecuteNonQuery("update documentosreceber set totalprincipalrecebido = totalareceber where numerodocumento = '1820-2'");
			Assert.Equal("RC", sv117.StatusRecebimento(grupo.AutoId).Codigo);
		}

		/// <summary>The screens reach their twins through the boundary by their own names (182 in Fronteira, 082 in Relatorios).</summary>
		[Fact]
		public void TelasChegamAoServidorPeloBoundary()
		{
			// A session built by hand in the shape the boundary broker reads: SessionInfo with the
			// user and culture, and CustomValue with the current company.
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			DataTable customs = session.Tables.Add("CustomValue");
			customs.Columns.Add("Key");
			customs.Columns.Add("Vl");
			// A company code with no configuration, so both operations return empty text.
			customs.Rows.Add("EmpresaCorrente", "SEM-EMPRESA");
			using (BrabevexBoundaryBroker sessao = new BrabevexBoundaryBroker(session))
			{
				BrabevexHashTable pars = new BrabevexHashTable(1);
				pars["idProposta"] = 0;
				// The string arrays name the operation and the screen class and namespace that the
				// boundary resolves to its server twin.
				DataSet ret = sessao.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(pars, BrabevexBoundaryBroker.MountThread(null)),
					new string[] { "BrabevexObject", "0", "InferirGrupo2600" },
					new string[] { "", "RptAnteciparParcelasCarteira", "PelsaZa.SGE.CarteiraClientes.Fronteira", "RptAnteciparParcelasCarteira", "", "4622", "" });
				// An Exception table, if one is present, must have no rows.
				Assert.False(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0);
				Assert.Equal("", Convert.ToString(ret.Tables["BrabevexPar"].Rows[0]["RetValue"]));
				ret = sessao.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(new BrabevexHashTable(1), BrabevexBoundaryBroker.MountThread(null)),
					new string[] { "BrabevexObject", "0", "ObterEmpreendimentoCorrenteConfiguracao2544" },
					new string[] { "", "RptRelatorioVendasUnidades", "PelsaZa.SGE.CarteiraClientes.Relatorios", "RptRelatorioVendasUnidades", "", "4551", "" });
				Assert.False(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0);
				Assert.Equal("", Convert.ToString(ret.Tables["BrabevexPar"].Rows[0]["RetValue"]));
			}
		}

		[Fact]
		public void PropostaVenda_SituacaoPadraoEdicaoEDadosDaUnidade()
		{
			FrmPropostaVendaUnidadeSv sv147 = new FrmPropostaVendaUnidadeSv(pb);
			// Every existing situation is marked cancelled so that only the two made here can be
			// chosen.
			pb.ExecuteNonQuery("update situacoespropostasvendas set cancelada = true");
			Novo(new SituacaoPropostaVenda(pb), x => { x.Codigo = "AA1"; x.Descricao = "Aprovada"; x.Aprovada = true; });
			Novo(new SituacaoPropostaVenda(pb), x => { x.Codigo = "AB1"; x.Descricao = "Em análise"; });
			// The default is the situation not flagged Aprovada, AB1.
			Assert.Equal("AB1", sv147.SituacaoPadrao());

			// The contracted proposal cannot be edited; id 0 can.
			Assert.False(sv147.PropostaEditavel(proposta.AutoId));
			Assert.True(sv147.PropostaEditavel(0));
			BrabevexHashTable unidade = new BrabevexHashTable();
			// InformacaoUnidade returns text that LoadString turns into key–value pairs; Quadra
			// carries the block code Q1.
			unidade.LoadString(sv147.InformacaoUnidade(proposta.UnidadeVendida.AutoId));
			Assert.Equal("Q1", Convert.ToString(unidade["Quadra"]));
		}

		// ---- rules ----

		[Fact]
		public void Price_DescontoNegativoDoIntervaloVaiParaAUltimaParcela()
		{
			GrupoRecebimento grupo = Grupo("1", 900m, 950m, 1000m, 1050m, 1100m);
			// Type 1 makes the factory return the Price anticipator, as asserted below.
			AntecipadorParcelas antecipador = FabricaAntecipadorParcelas.Fabricar(pb, "1");
			antecipador.GrupoParcelas = grupo;
			antecipador.ParcelaInicial = 1;
			antecipador.ParcelaFinal = 2;
			// All inputs are set before SimularAntecipacaoParcelas, which fills Resultado.
			antecipador.NovaDataVencimento = new DateTime(2030, 3, 1);
			antecipador.DataNegociacao = new DateTime(2030, 2, 20);
			antecipador.SimularAntecipacaoParcelas();
			Assert.IsType<AntecipadorParcelasPrice>(antecipador);
			// Over instalments 1 and 2 the per-instalment discounts are −100 and 100, which cancel
			// out to a zero total.
			Assert.Equal(-100m, antecipador.Resultado.ObterDescontoConcedidoParcela(1));
			Assert.Equal(100m, antecipador.Resultado.ObterDescontoConcedidoParcela(2));
			Assert.Equal(0m, antecipador.Resultado.DescontoPremioTotal);
		}

		[Fact]
		public void ParcelaRecebidaOuEmBorderoForaDaAntecipacao_BorderoSoNaSimulacao()
		{
			GrupoRecebimento grupo = Grupo("1", 900m, 950m, 1000m, 1050m, 1100m);
			// Raw SQL sets instalment 1 to RC and instalment 5 to EB.
			pb.ExecuteNonQuery("update documentosreceber set statusdocumento = (select autoid from statusdocumentosreceber where codigo = 'RC') where numerodocumento = '1820-1';"
				+ " update documentosreceber set statusdocumento = (select autoid from statusdocumentosreceber where codigo = 'EB') where numerodocumento = '1820-5'");
			DataTable lista = sv.ObterParcelasAntecipaveis(grupo.AutoId, new DateTime(2030, 3, 1), new DateTime(2030, 2, 20)).Tables[0];
			// The received instalment leaves the list; the one in bordero stays.
			Assert.Equal(new object[] { 2, 3, 4, 5 }, Coluna(lista, "Parcela"));
			// the received principal (900) leaves the average: 4100 / 4
			Assert.Equal(1025m, lista.Rows[0]["ValorPresenteParcela"]);
			// Only the bordero instalment carries a warning.
			Assert.Equal(new object[] { "", "", "", "Em borderô" }, Coluna(lista, "Aviso"));

			// Effecting a range that holds the bordero instalment is refused.
			Exception e = Assert.Throws<InvalidOperationException>(() =>
				sv.EfetuarAntecipacao(proposta.AutoId, grupo.AutoId, 4, 5, new DateTime(2030, 3, 1), new DateTime(2030, 2, 20)));
			Assert.Contains("borderô", e.Message);
			// A range that starts at the received instalment is refused too.
			e = Assert.Throws<InvalidOperationException>(() =>
				sv.EfetuarAntecipacao(proposta.AutoId, grupo.AutoId, 1, 2, new DateTime(2030, 3, 1), new DateTime(2030, 2, 20)));
			Assert.Contains("Intervalo de parcelas inválido", e.Message);
		}

		[Fact]
		public void AntecipacaoRecusada_DatasPropostaNaoContratadaEParcelaJaAntecipada()
		{
			GrupoRecebimento grupo = Grupo("1", 1000m, 1000m, 1000m);
			// A new due date of 01/03, earlier than the negotiation on 02/03, is refused.
			Exception e = Assert.Throws<InvalidOperationException>(() =>
				sv.EfetuarAntecipacao(proposta.AutoId, grupo.AutoId, 2, 3, new DateTime(2030, 3, 1), new DateTime(2030, 3, 2)));
			Assert.Contains("anterior à data da negociação", e.Message);
			// due on or before the new date: nothing to anticipate
			e = Assert.Throws<InvalidOperationException>(() =>
				sv.EfetuarAntecipacao(proposta.AutoId, grupo.AutoId, 1, 1, new DateTime(2030, 3, 10), new DateTime(2030, 3, 1)));
			Assert.Contains("Nenhuma parcela entre 1 e 1", e.Message);

			// A valid anticipation of instalments 2 to 3; repeating it finds no instalment left in
			// the range.
			sv.EfetuarAntecipacao(proposta.AutoId, grupo.AutoId, 2, 3, new DateTime(2030, 3, 1), new DateTime(2030, 2, 20));
			e = Assert.Throws<InvalidOperationException>(() =>
				sv.EfetuarAntecipacao(proposta.AutoId, grupo.AutoId, 2, 3, new DateTime(2030, 3, 1), new DateTime(2030, 2, 20)));
			Assert.Contains("Nenhuma parcela", e.Message);

			// Once the proposal is no longer contracted, anticipation is refused.
			proposta.Edit();
			proposta.PropostaContratada = false;
			proposta.Update();
			e = Assert.Throws<InvalidOperationException>(() =>
				sv.EfetuarAntecipacao(proposta.AutoId, grupo.AutoId, 1, 1, new DateTime(2030, 3, 1), new DateTime(2030, 2, 20)));
			Assert.Contains("propostas contratadas", e.Message);
			// Proposal 0 infers no group and gives empty text.
			Assert.Equal("", sv.InferirGrupo(0));
		}
	}
}
