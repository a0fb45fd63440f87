/*
 * Tests for the output invoice servers, called directly through ProcessOperation, plus a few calls
 * through the boundary broker. The constructor opens a connection and a transaction on a session
 * whose current company is "VF1". It also seeds a country, a state and that company, then builds
 * FrmNotaFiscalSaidaPedidoSv on the same broker; Dispose closes the transaction and the
 * connection. Novo creates and saves persistent objects. Chamar, Valor, Universal and Saida pack
 * name-value pairs into a parameter set for one server screen and return its answer. Tests that go
 * through BrabevexBoundaryBroker use their own broker, outside that transaction, and delete what
 * they created.
 */
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.NotasFiscais.DefinicoesGn;
using PelsaZa.SGE.NotasFiscais.FronteiraSv;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// Part 137: the server side of the output invoice from orders (FrmNotaFiscalSaidaPedidoSv) through its own
	/// ProcessOperation, on a transaction rolled back at the end. Needs the database of db/setup.sh.
	/// </summary>
	public class VendasFaturamentoTests : IDisposable
	{
		/// <summary>
		/// One broker shared by every object and server in a test, so servers see rows the test has
		/// created inside the open transaction.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// Its code "VF1" matches the session's EmpresaCorrente, so operations that look up the
		/// current company find it.
		/// </summary>
		private readonly Empresa empresa;
		/// <summary>
		/// The company's state, and the reference point for clients inside or outside the state.
		/// </summary>
		private readonly Estado minas;
		private readonly FrmNotaFiscalSaidaPedidoSv sv;

		public VendasFaturamentoTests()
		{
			// The current company is held in the session's CustomValue under "EmpresaCorrente";
			// servers given "codEmpresa" = "VF1" are also asked for this same company.
			BrabevexSessionContext session = new BrabevexSessionContext(new BrabevexApplicationContext());
			session.UserId = "admin";
			session.CustomValue["EmpresaCorrente"] = "VF1";
			pb = new BrabevexPersistenceBroker(new BrabevexThreadContext(session));
			// The connection and transaction are opened before any object is created, so
			// everything the tests make goes through this transaction.
			pb.OpenConnection();
			pb.BeginTransaction();
			// Country, then state, then company whose person's address lies in that state, each
			// one saved before the next refers to it.
			Pais brasil = Novo(new Pais(pb), p => { p.Codigo = "VF58"; p.Nome = "Brasil"; });
			minas = Novo(new Estado(pb), e => { e.Sigla = "V1"; e.PaisEstado = brasil; });
			empresa = Novo(new Empresa(pb), e => { e.Codigo = "VF1"; e.Pessoa = NovaPessoa("Empresa VF1", minas); });
			sv = new FrmNotaFiscalSaidaPedidoSv(pb);
		}

		/// <summary>
		/// xUnit makes a new instance for each test, so each test gets its own transaction, and
		/// this closes it after the test.
		/// </summary>
		public void Dispose()
		{
			pb.CloseTransaction();
			pb.CloseConnection();
		}

		/// <summary>
		/// CreateNew, then the caller's setters, then Update; the same object is returned, so calls
		/// can nest as arguments to other setters.
		/// </summary>
		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			return obj;
		}

		/// <summary>
		/// The address takes the state's country, so a client's place is decided by the state
		/// passed in.
		/// </summary>
		private Pessoa NovaPessoa(string nome, Estado estado)
		{
			Endereco endereco = Novo(new Endereco(pb), e => { e.Logradouro = "Rua F"; e.EstadoEndereco = estado; e.PaisEndereco = estado.PaisEstado; });
			return Novo(new Pessoa(pb), p => { p.Nome = nome; p.RazaoSocial = nome; p.EnderecoPessoa = endereco; });
		}

		/// <summary>
		/// Each call makes a new person at the given state and a client of the test company.
		/// </summary>
		private Cliente NovoCliente(Estado estado)
		{
			return Novo(new Cliente(pb), c => { c.PessoaCliente = NovaPessoa("Cliente", estado); c.EmpresaCliente = empresa; c.CodigoCliente = 7; });
		}

		/// <summary>
		/// Takes parameter names and values in pairs (an odd count throws) and returns the server's
		/// raw DataSet, errors included.
		/// </summary>
		private DataSet Chamar(string operacao, params object[] pares)
		{
			BrabevexHashTable pars = new BrabevexHashTable();
			for (int i = 0; i < pares.Length; i += 2)
				pars[pares[i]] = pares[i + 1];
			return sv.ProcessOperation(operacao, BrabevexRemoteMethod.MountParametersSet(pars, pb.Thread));
		}

		/// <summary>
		/// Fails with the operation's name when the server answered with an exception, otherwise
		/// returns the single value the operation gave back.
		/// </summary>
		private object Valor(string operacao, params object[] pares)
		{
			DataSet ret = Chamar(operacao, pares);
			Assert.False(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0, operacao);
			return BrabevexRemoteMethod.GetReturnedValue(ret, pb.Thread);
		}

		[Fact]
		public void TheOperationTypeGivesTheScreenItsFlagsAndDefaultCFOpsAndItsAdmittedCFOps()
		{
			// Two CFOps linked to the operation type below, one as the default within the state
			// and one as the default outside it.
			CFOp dentro = Novo(new CFOp(pb), c => { c.Codigo = "5.1V1"; c.Descricao = "Venda dentro"; });
			CFOp fora = Novo(new CFOp(pb), c => { c.Codigo = "6.1V1"; c.Descricao = "Venda fora"; });
			TipoOperacaoNF tipo = Novo(new TipoOperacaoNF(pb), t => { t.Codigo = "VF"; t.Descricao = "Venda"; t.CaracterizaVenda = "S";
				t.AlteraEstoque = "S"; t.Contabil = "S"; t.AliquotaPIS = 0.0165m; t.ObservacaoNF = "Obs do tipo"; });
			Novo(new CFOPossivel(pb), p => { p.TipoOperacaoRelacao = tipo; p.CFOPRelacao = dentro; p.PadraoDentroEstado = true; });
			Novo(new CFOPossivel(pb), p => { p.TipoOperacaoRelacao = tipo; p.CFOPRelacao = fora; p.PadraoForaEstado = true; });

			// The operation answers with a serialized hash table as a string, which Desserializar
			// turns back into keys and values.
			BrabevexHashTable info = UtilidadesGn.Desserializar((string)Valor("ObterHashTableTipoOperacao619", "idTipoOperacao", tipo.AutoId));
			Assert.Equal("S", info["CaracterizaVenda"]);
			Assert.Equal("S", info["AlteraEstoque"]);
			Assert.Equal("Obs do tipo", info["Observacao"]);
			Assert.Equal("5.1V1", info["CFOPPadraoDentroEstado"]);
			Assert.Equal("6.1V1", info["CFOPPadraoForaEstado"]);
			// No CFOp is marked as the default abroad, so that key comes back as an empty string
			// rather than missing.
			Assert.Equal("", info["CFOPPadraoExterior"]);
			Assert.Equal(0.0165m, Convert.ToDecimal(info["AliquotaPIS"]));

			BrabevexHashTable cfops = UtilidadesGn.Desserializar((string)Valor("ObterCFOsPossiveisTipoOperacao620", "idTipoOperacao", tipo.AutoId));
			// One entry for each linked CFOp, keyed by the CFOp's EKey, with a serialized hash
			// table as the value.
			Assert.Equal(2, cfops.Count);
			Assert.Equal("Venda fora", UtilidadesGn.Desserializar((string)cfops[fora.EKey])["Descricao"]);
			Assert.True((bool)Valor("TipoOperacaoContabilizavel893", "idTipoOperacao", tipo.AutoId));
			// The operation type's id is passed as "idTipoNota" here, and the answer is false.
			Assert.False((bool)Valor("TipoNotaGeraApuracao1128", "idTipoNota", tipo.AutoId));

			// An unknown type: the screen turns "Erro" into its own message.
			Assert.Equal("Erro", Valor("ObterHashTableTipoOperacao619", "idTipoOperacao", -1));
			Assert.Equal("Erro", Valor("ObterCFOsPossiveisTipoOperacao620", "idTipoOperacao", -1));
		}

		[Fact]
		public void TheClientsPlaceChoosesTheDefaultCFOpWithinOutsideTheStateOrAbroad()
		{
			// One state in the same country as the company's state and one in a new country,
			// giving the three places checked below.
			Estado sp = Novo(new Estado(pb), e => { e.Sigla = "V2"; e.PaisEstado = minas.PaisEstado; });
			Estado exterior = Novo(new Estado(pb), e => { e.Sigla = "V3"; e.PaisEstado = Novo(new Pais(pb), p => { p.Codigo = "VF99"; p.Nome = "Fora"; }); });
			// The answer depends on the client's place: 1 for the company's own state, 2 for
			// another state of the same country, 3 for another country, and 0 for an unknown
			// client id.
			Assert.Equal((short)1, Convert.ToInt16(Valor("ObterTipoOperacaoDentroForaEstado726", "idCliente", NovoCliente(minas).AutoId, "codEmpresa", "VF1")));
			Assert.Equal((short)2, Convert.ToInt16(Valor("ObterTipoOperacaoDentroForaEstado726", "idCliente", NovoCliente(sp).AutoId, "codEmpresa", "VF1")));
			Assert.Equal((short)3, Convert.ToInt16(Valor("ObterTipoOperacaoDentroForaEstado726", "idCliente", NovoCliente(exterior).AutoId, "codEmpresa", "VF1")));
			Assert.Equal((short)0, Convert.ToInt16(Valor("ObterTipoOperacaoDentroForaEstado726", "idCliente", -3, "codEmpresa", "VF1")));
		}

		[Fact]
		public void ThePreEntriesDebitTheInvoiceTotalToTheClientsAccountOnlyWhenItHasOne()
		{
			Cliente comConta = NovoCliente(minas);
			// Links the first client to an account for company "VF1" with complement "NF"; the
			// second client below has no such link.
			Conta conta = Novo(new Conta(pb), c => { c.Estrutura = "1.1.2.VF"; c.CodigoReduzido = 987123; c.FiltroPlanoContas = "VF"; c.Descricao = "Clientes VF"; });
			Novo(new ContaCliente(pb), c => { c.ClienteConta = comConta; c.FiltroEmpresaNormal = "VF1"; c.ContaContabil = conta; c.ComplementoApropriacao = "NF"; });
			// The product and service tables are sent empty, with only their id columns, so the
			// entries come from the client's account alone.
			DataSet itens = new DataSet();
			itens.Tables.Add("Produtos").Columns.Add("IdMaterial", typeof(int));
			itens.Tables.Add("Servicos").Columns.Add("IdServico", typeof(int));

			// The answer is XML, turned back into a DataSet; the value 1234.567 checks how it is
			// rounded.
			DataSet pre = UtilidadesGn.XMLParaDataSet((string)Valor("GerarPreLancamentosContabeis1677", "data", new DateTime(2031, 5, 6), "idCliente", comConta.AutoId,
				"idTipoOperacao", 0, "dadosImpostosRetidos", "", "dadosComplementares", "", "dadosProdutosServicos", UtilidadesGn.DataSetParaXML(itens), "valor", 1234.567m));
			// Entry rows are those with an Ordenacao, and exactly one is expected: the debit to
			// the client's account.
			DataRow linha = Assert.Single(pre.Tables[0].Select("Ordenacao is not null"));
			Assert.Equal(conta.EKey, Convert.ToString(linha["ContaDebito"]));
			// 1234.567 comes back rounded to two places as 1234.57.
			Assert.Equal(1234.57m, Convert.ToDecimal(linha["Valor"]));
			Assert.Equal("NF", Convert.ToString(linha["Complemento"]));
			Assert.True(pre.Tables.Contains("ContasProdutos") && pre.Tables.Contains("ContasServicos"));

			DataSet semConta = UtilidadesGn.XMLParaDataSet((string)Valor("GerarPreLancamentosContabeis1677", "data", new DateTime(2031, 5, 6), "idCliente", NovoCliente(minas).AutoId,
				"idTipoOperacao", 0, "dadosImpostosRetidos", "", "dadosComplementares", "", "dadosProdutosServicos", UtilidadesGn.DataSetParaXML(itens), "valor", 10m));
			// A client without an account gives either no table or an empty one.
			Assert.True(semConta.Tables.Count == 0 || semConta.Tables[0].Rows.Count == 0);
		}

		[Fact]
		public void TheSeriesTheClientAndTheStockAnswerTheScreensChecks()
		{
			// A notes configuration for the test company, whose settings the operations below
			// report.
			ConfiguracaoNotasFiscais conf = Novo(new ConfiguracaoNotasFiscais(pb), c => { c.EmpresaConfiguracao = empresa; c.AlteracaoQuantidadeItensNF = "D";
				c.ConfiguracaoAbasNFS = "TUDO"; c.AbaterDescontoBaseCalculo = true; });
			SerieNotaFiscal serie = Novo(new SerieNotaFiscal(pb), s => { s.Serie = "V1"; s.ConfiguracaoNotaFiscal = conf; s.EntradaSaida = "S"; s.NumeradorAutomatico = true; });
			// The only output series of the configuration, with automatic numbering, comes back as
			// the default series.
			Assert.Equal(serie.EKey, Valor("ObterSerieDefault2060"));
			Assert.True((bool)Valor("VerificarNumeracaoAutomaticaSerie2299", "idSerie", serie.AutoId));
			// 0 is passed as idEmpresa and the answer still is the "D" set in this configuration.
			Assert.Equal("D", Valor("ObterTipoAlteracaoQuantidade683", "idEmpresa", 0));
			// Empty while the configuration has no sale operation type; once one is set below, its
			// EKey comes back.
			Assert.Equal("", Valor("ObterTipoOperacaoDefault674", "codEmpresa", "VF1"));
			TipoOperacaoNF venda = Novo(new TipoOperacaoNF(pb), t => t.Codigo = "VV");
			// Edit before changing a saved object, then Update, as with every change made after
			// Novo.
			conf.Edit();
			conf.TipoOperacaoVenda = venda;
			conf.Update();
			Assert.Equal(venda.EKey, Valor("ObterTipoOperacaoDefault674", "codEmpresa", "VF1"));
			Observacao obs = Novo(new Observacao(pb), o => { o.Codigo = "VF1"; o.Texto = "Mercadoria isenta"; });
			Assert.Equal("Mercadoria isenta", Valor("RecuperarObservacaoGeral1179", "idObservacao", obs.AutoId));
			// An unknown observation id gives an empty string, not an error.
			Assert.Equal("", Valor("RecuperarObservacaoGeral1179", "idObservacao", -2));

			// The invoice screen's series list holds only the company's output series.
			Novo(new SerieNotaFiscal(pb), x => { x.Serie = "E1"; x.ConfiguracaoNotaFiscal = conf; x.EntradaSaida = "E"; });
			// The type table is mounted by hand and filled by the control class; one row means the
			// input series "E1" was left out and "V1" kept.
			DataSet tipos = new DataSet();
			tipos.Tables.Add(Brabevex.Flow.BrabevexType.Mount("Type_Serie", "", true, "System.Object", 0, true, false));
			new PelsaZa.SGE.NotasFiscais.ControleSv.ControleNotaFiscal(pb).CarregarSeriesNotaFiscalSaidaEmpresaCorrente(tipos);
			Assert.Single(tipos.Tables["Type_Serie"].Rows);
			// The parameters come as XML; the table ParametroNotasFiscais carries the
			// configuration's fields under the screen's own column names.
			DataRow par = UtilidadesGn.XMLParaDataSet((string)Valor("ObterParametrosNotasFiscais1838")).Tables["ParametroNotasFiscais"].Rows[0];
			Assert.Equal("TUDO", Convert.ToString(par["ConfiguracaoAbasNotaFiscalSaida"]));
			Assert.True(Convert.ToBoolean(par["AbaterDescontoBCICMSPISCOFINS"]));

			Cliente cliente = NovoCliente(minas);
			// Substitution data for the company with destination state minas, the state of the
			// client created just above.
			Novo(new InfSubstTributaria(pb), i => { i.EmpresaSubstituicao = empresa; i.EstadoDestino = minas; i.AliquotaSubstTrib = 18m; i.IndiceSubstTrib = 1.4m; });
			BrabevexHashTable st = UtilidadesGn.Desserializar((string)Valor("ObterSubstituicao1261", "IdCliente", cliente.AutoId));
			Assert.Equal(18m, Convert.ToDecimal(st["AliquotaSubstituicao"]));
			Assert.Equal(1.4m, Convert.ToDecimal(st["IndiceSubstituicao"]));

			Material material = Novo(new Material(pb), m => { m.Codigo = "VF-M1"; m.Descricao = "Chapa"; });
			Almoxarifado almox = Novo(new Almoxarifado(pb), a => { a.Codigo = "VFA"; a.Descricao = "Central"; });
			// 5 units available: asking for exactly 5 passes and 5.5 fails, so the available
			// balance itself is allowed.
			Novo(new Estoque(pb), e => { e.FiltroEmpresa = "VF1"; e.MaterialEstoque = material; e.AlmoxarifadoEstoque = almox; e.SaldoDisponivel = 5m; });
			Assert.True((bool)Valor("VerificaEstoqueItem714", "codMaterial", material.AutoId, "quantidade", 5m, "Almox", almox.EKey));
			Assert.False((bool)Valor("VerificaEstoqueItem714", "codMaterial", material.AutoId, "quantidade", 5.5m, "Almox", almox.EKey));
		}

		/// <summary>
		/// Every item made here has a unit price of 2.5, which the mother invoice's total below
		/// depends on.
		/// </summary>
		private ItemNFSProduto NovoItem(NotaFiscalSaida nota, Material material, decimal quantidade, Unidade unidade, SituacaoTributariaA a,
			SituacaoTributariaB b, ClassificacaoFiscal cf)
		{
			return Novo(new ItemNFSProduto(pb), i => { i.NFSItem = nota; i.MaterialItem = material; i.Quantidade = quantidade; i.ValorUnitario = 2.5m;
				i.UnidadeItem = unidade; i.SituacaoTributariaItemA = a; i.SituacaoTributariaItemB = b; i.ClassificacaoFiscalItem = cf; });
		}

		[Fact]
		public void TheMotherInvoiceOffersOnlyWhatItsChildInvoicesNotCancelledHaveNotTakenYet()
		{
			FrmNotaFiscalSaidaSv saida = new FrmNotaFiscalSaidaSv(pb);
			Cliente cliente = NovoCliente(minas);
			CFOp cfop = Novo(new CFOp(pb), c => { c.Codigo = "5.9V1"; c.Descricao = "Remessa"; });
			Unidade un = Novo(new Unidade(pb), u => u.Codigo = "VFU");
			SituacaoTributariaA a = Novo(new SituacaoTributariaA(pb), x => x.Codigo = "V");
			SituacaoTributariaB b = Novo(new SituacaoTributariaB(pb), x => x.Codigo = "V0");
			ClassificacaoFiscal cf = Novo(new ClassificacaoFiscal(pb), c => c.Codigo = "NCMVF1");
			Material chapa = Novo(new Material(pb), m => { m.Codigo = "VF-CH"; m.Descricao = "Chapa"; m.Abreviatura = "CHAPA"; });
			// The mother has 10 units; children 902 (4, Cancelada not set) and 903 (1) take from
			// it, while 904 (3) is cancelled.
			NotaFiscalSaida mae = Novo(new NotaFiscalSaida(pb), n => { n.Numero = 901; n.ClienteNota = cliente; n.CfopNota = cfop; n.ObservacaoNotasFilhas = "Filhas"; });
			NovoItem(mae, chapa, 10m, un, a, b, cf);
			NovoItem(Novo(new NotaFiscalSaida(pb), n => { n.Numero = 902; n.NotaMae = mae; }), chapa, 4m, un, a, b, cf);
			NovoItem(Novo(new NotaFiscalSaida(pb), n => { n.Numero = 903; n.NotaMae = mae; n.Cancelada = false; }), chapa, 1m, un, a, b, cf);
			NovoItem(Novo(new NotaFiscalSaida(pb), n => { n.Numero = 904; n.NotaMae = mae; n.Cancelada = true; }), chapa, 3m, un, a, b, cf);

			BrabevexHashTable pars = new BrabevexHashTable();
			pars["idNFS"] = mae.AutoId;
			DataSet ret = saida.ProcessOperation("ObterDadosNotaFiscalMae1088", BrabevexRemoteMethod.MountParametersSet(pars, pb.Thread));
			Assert.Equal(cliente.EKey, Convert.ToString(ret.Tables["Cabecalho"].Rows[0]["Cliente"]));
			Assert.Equal("Filhas", Convert.ToString(ret.Tables["Cabecalho"].Rows[0]["ObservacaoNotasFilhas"]));
			// 10 − 4 − 1 = 5 units remain, since the cancelled child's 3 are not subtracted, and 5
			// × 2.5 gives the total of 12.5.
			DataRow produto = Assert.Single(ret.Tables["Produtos"].Select());
			Assert.Equal(5m, Convert.ToDecimal(produto["Quantidade"]));
			Assert.Equal(12.5m, Convert.ToDecimal(produto["ValorTotal"]));
			// The description comes from the material's Abreviatura, not its Descricao.
			Assert.Equal("CHAPA", Convert.ToString(produto["DescricaoMaterial"]));

			// The operations it shares with the invoice from orders answer the same through this screen's names.
			Novo(new InfSubstTributaria(pb), i => { i.EmpresaSubstituicao = empresa; i.EstadoDestino = minas; i.AliquotaSubstTrib = 12m; });
			pars = new BrabevexHashTable();
			pars["IdCliente"] = cliente.AutoId;
			// The same substitution lookup is numbered 1259 on this screen and 1261 on the screen
			// from orders.
			DataSet st = saida.ProcessOperation("ObterSubstituicao1259", BrabevexRemoteMethod.MountParametersSet(pars, pb.Thread));
			Assert.Equal(12m, Convert.ToDecimal(UtilidadesGn.Desserializar(Convert.ToString(BrabevexRemoteMethod.GetReturnedValue(st, pb.Thread)))["AliquotaSubstituicao"]));
		}

		[Fact]
		public void TheBoundaryServesBothOutputInvoiceScreensTheInvoiceWithItsGrids()
		{
			// The same one-row SessionInfo layout the other test class builds in its Sessao
			// helper.
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			using (Brabevex.Server.Boundary.BrabevexBoundaryBroker boundary = new Brabevex.Server.Boundary.BrabevexBoundaryBroker(session))
				foreach (string[] frm in new string[][] {
					new string[] { "", "FrmNotaFiscalSaidaPedido", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaidaPedido", "", "frm:1686", "NotaFiscalSaida" },
					new string[] { "", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaida", "", "frm:1603", "NotaFiscalSaida" } })
				{
					// Both descriptors name the same root type; each must mount without error and
					// carry the invoice, item, tax and pre-entry tables.
					DataSet tree = boundary.MountObjectTree(new string[] { "NotaFiscalSaida", "0", "PelsaZa.SGE.Entidade.NotaFiscalSaida" }, frm, null);
					Assert.False(tree.Tables.Contains("Exception") && tree.Tables["Exception"].Rows.Count > 0, frm[1]);
					foreach (string filho in new string[] { "NotaFiscalSaida", "ItemNFSProduto", "ItemNFSServico", "ImpostoNFS", "PreLancNFSApuracao" })
						Assert.True(tree.Tables.Contains(filho), frm[1] + ": " + filho);
				}
		}

		/// <summary>
		/// The universal screen's operations return XML text, which XmlSerializer reads into the
		/// given data object type.
		/// </summary>
		private static T Dto<T>(object xml)
		{
			using (System.IO.StringReader texto = new System.IO.StringReader(Convert.ToString(xml)))
				return (T)new System.Xml.Serialization.XmlSerializer(typeof(T)).Deserialize(texto);
		}

		/// <summary>
		/// Calls FrmNotaFiscalSaidaUniversalSv with one parameter; on an error the failure message
		/// adds the exception's DescCompl.
		/// </summary>
		private object Universal(string operacao, string chave, object valor)
		{
			BrabevexHashTable pars = new BrabevexHashTable();
			pars[chave] = valor;
			DataSet ret = new FrmNotaFiscalSaidaUniversalSv(pb).ProcessOperation(operacao, BrabevexRemoteMethod.MountParametersSet(pars, pb.Thread));
			Assert.False(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0,
				operacao + (ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0 ? " " + ret.Tables["Exception"].Rows[0]["DescCompl"] : ""));
			return BrabevexRemoteMethod.GetReturnedValue(ret, pb.Thread);
		}

		[Fact]
		public void TheUniversalInvoiceGetsTheOperationTypeAndTheOrdersPendingLinesAsDataObjects()
		{
			CFOp fora = Novo(new CFOp(pb), c => { c.Codigo = "6.2V1"; c.Descricao = "Transferência fora"; });
			// Transferência "S" and EntradaSaida "S" come back as the transfer and output flags;
			// FinalidadeEmissao 4 comes back as the text asserted below.
			TipoOperacaoNF tipo = Novo(new TipoOperacaoNF(pb), t => { t.Codigo = "VT"; t.Descricao = "Transferência"; t.Trasnferencia = "S";
				t.EntradaSaida = "S"; t.FinalidadeEmissao = 4; t.AliquotaCOFINS = 0.076m; });
			Novo(new CFOPossivel(pb), p => { p.TipoOperacaoRelacao = tipo; p.CFOPRelacao = fora; p.PadraoForaEstado = true; });
			TipoOperacaoNfsDto t0 = Dto<TipoOperacaoNfsDto>(Universal("ObterInformacoesTipoOperacao3209", "idTipoOperacao", tipo.AutoId));
			Assert.True(t0.CaracterizaTransferencia);
			Assert.True(t0.TipoOperacaoSaida);
			Assert.False(t0.CaracterizaVenda);
			Assert.Equal("Devolução", t0.FinalidadeEmissao);
			Assert.Equal(0.076m, t0.AliquotaDefaultCOFINS);
			Assert.Equal(fora.EKey, t0.CFOpPadraoForaEstado);
			Assert.Equal("Transferência fora", t0.DescricaoCFOpPadraoForaEstado);

			SituacaoVenda liberada = Novo(new SituacaoVenda(pb), v => { v.Codigo = "VL"; v.Descricao = "Liberada"; v.LiberaFaturamento = "S"; });
			Material chapa = Novo(new Material(pb), m => { m.Codigo = "VF-P1"; m.Descricao = "Chapa"; });
			// The order's sale situation releases invoicing, so the order comes back as released;
			// its brand and freight are copied into the answer.
			Pedido pedido = Novo(new Pedido(pb), p => { p.Numero = 77001; p.ClientePedido = NovoCliente(minas); p.SituacaoVendaPedido = liberada; p.Marca = "VF"; p.ValorFrete = 30m; });
			// 10 units ordered and 4 already invoiced leave 6 pending, the quantity asserted
			// below.
			Novo(new ItemPedidoProduto(pb), i => { i.PedidoItem = pedido; i.ProdutoItem = chapa; i.QtdFaturada = 10m; i.QuantidadeFaturadaNF = 4m;
				i.SituacaoFaturamentoItemPedido = "P"; i.PrecoUnitario = 3.5m; });
			PedidoNfsDto p0 = Dto<PedidoNfsDto>(Universal("ObterInformacoesPedido3241", "idPedido", pedido.AutoId));
			Assert.True(p0.LiberadoFaturamento);
			Assert.False(p0.Encerrado);
			Assert.Equal("VF", p0.Marca);
			Assert.Equal(30m, p0.ValorFrete);
			ItemPedidoProdutoNfsDto linha = Assert.Single(p0.Produtos);
			Assert.Equal(6m, linha.QuantidadePendente);
			Assert.Equal(3.5m, linha.ValorUnitario);
			Assert.Equal(chapa.EKey, linha.Material.EkMaterial);
			Assert.Empty(p0.Servicos);
		}

		[Fact]
		public void FrmNotaFiscalSaidaPedidoSavesReadsWithItsItemsAndDeletesAnInvoiceThroughTheBoundary()
		{
			// This test works through the boundary and its own broker, outside the test
			// transaction, so it deletes what it saved at the end.
			string[] frm = { "", "FrmNotaFiscalSaidaPedido", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaidaPedido", "", "frm:1686", "NotaFiscalSaida" };
			string[] obj = { "NotaFiscalSaida", "0", "PelsaZa.SGE.Entidade.NotaFiscalSaida" };
			int numero = new Random().Next(100000000, 999999999);
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			using (Brabevex.Server.Boundary.BrabevexBoundaryBroker boundary = new Brabevex.Server.Boundary.BrabevexBoundaryBroker(session))
			using (BrabevexPersistenceBroker fora = new BrabevexPersistenceBroker(Brabevex.Server.Boundary.BrabevexBoundaryBroker.MountThread(null)))
			{
				DataSet tree = boundary.MountObjectTree(obj, frm, null);
				tree.Tables.Remove("CustomValue");
				DataTable t = tree.Tables["NotaFiscalSaida"];
				if (!t.Columns.Contains("BrabevexObj_Ev"))
					t.Columns.Add("BrabevexObj_Ev", typeof(short));
				// The new root row is marked with BrabevexObj_Ev = 1, the same flag Linha sets in
				// the other test class.
				DataRow row = t.NewRow();
				row["Numero"] = numero;
				row["ObservacaoNotasFilhas"] = "Pedido VF";
				row["BrabevexObj_Ev"] = (short)1;
				t.Rows.Add(row);
				DataSet ret = boundary.UpdateObjectTree(tree, new string[] { "NotaFiscalSaida", "0", "NotaFiscalSaida", "0" }, frm, "", null);
				Assert.False(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0);
				// The saved invoice is found by its random number through the outside broker.
				int id = Convert.ToInt32(fora.ExecuteQuery("select autoid from notasfiscaissaida where numero = @p0", numero).Rows[0][0]);
				NotaFiscalSaida nota = new NotaFiscalSaida(fora);
				nota.Load(id);
				// An item is added straight through the broker after the save, so the read below
				// has to bring it in from the database.
				Novo(new ItemNFSProduto(fora), i => { i.NFSItem = nota; i.Quantidade = 2m; i.ValorUnitario = 7m; });

				DataSet filters = BrabevexFilter.MountSet();
				BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), "AutoId", id, filters);
				DataSet lido = boundary.FillObjectTree(filters, null, new string[] { "True", "1", "False", "0" }, obj, frm, "", null);
				Assert.Equal("Pedido VF", Convert.ToString(lido.Tables["NotaFiscalSaida"].Rows[0]["ObservacaoNotasFilhas"]));
				Assert.Equal(2m, Convert.ToDecimal(Assert.Single(lido.Tables["ItemNFSProduto"].Select())["Quantidade"]));

				// To delete, every row is first marked 0 and then only the root row is marked 3,
				// and the tree is sent back to UpdateObjectTree.
				lido.Tables.Remove("CustomValue");
				foreach (DataTable tabela in lido.Tables)
				{
					if (!tabela.Columns.Contains("BrabevexObj_Ev"))
						tabela.Columns.Add("BrabevexObj_Ev", typeof(short));
					foreach (DataRow r in tabela.Rows)
						r["BrabevexObj_Ev"] = (short)0;
				}
				lido.Tables["NotaFiscalSaida"].Rows[0]["BrabevexObj_Ev"] = (short)3;
				ret = boundary.UpdateObjectTree(lido, new string[] { "NotaFiscalSaida", "0", "NotaFiscalSaida", "0" }, frm, "", null);
				Assert.False(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0);
				Assert.Empty(fora.ExecuteQuery("select autoid from notasfiscaissaida where autoid = @p0", id).Rows);
				// After the invoice row is gone, the items that were added directly are removed by
				// SQL.
				fora.ExecuteNonQuery("delete from itensnfsproduto where nfsitem = @p0", id);
			}
		}

		/// <summary>
		/// Like Chamar but on a new FrmNotaFiscalSaidaSv; it fails on an exception and returns the
		/// whole DataSet, so tables such as "Produtos" can be read.
		/// </summary>
		private DataSet Saida(string operacao, params object[] pares)
		{
			BrabevexHashTable pars = new BrabevexHashTable();
			for (int i = 0; i < pares.Length; i += 2)
				pars[pares[i]] = pares[i + 1];
			DataSet ret = new FrmNotaFiscalSaidaSv(pb).ProcessOperation(operacao, BrabevexRemoteMethod.MountParametersSet(pars, pb.Thread));
			Assert.False(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0, operacao);
			return ret;
		}

		[Fact]
		public void AReturnToASupplierTakesItsInputInvoiceLinesAndTheClientThatIsTheSupplier()
		{
			// The same person is both the supplier and a client, which is how the supplier's
			// client is found below.
			Pessoa fornecedorPessoa = NovaPessoa("Fornecedor VF", minas);
			Credor fornecedor = Novo(new Credor(pb), c => { c.Codigo = 31001; c.PessoaCredor = fornecedorPessoa; });
			Cliente mesmaPessoa = Novo(new Cliente(pb), c => { c.PessoaCliente = fornecedorPessoa; c.EmpresaCliente = empresa; c.CodigoCliente = 8; });
			NotaFiscalEntrada nfe = Novo(new NotaFiscalEntrada(pb), n => { n.Numero = 5501; n.Fornecedor = fornecedor; });
			Material bobina = Novo(new Material(pb), m => { m.Codigo = "VF-B1"; m.Descricao = "Bobina"; });
			Novo(new ItemNFEProduto(pb), i => { i.NFEItem = nfe; i.MaterialItem = bobina; i.DescricaoMaterial = "Bobina"; i.Quantidade = 3m; i.ValorUnitario = 10m; i.ValorTotal = 30m; });

			DataRow linha = Assert.Single(Saida("ObterItensNFE1285", "idNFE", nfe.AutoId, "idTipoOperacao", 0).Tables["Produtos"].Select());
			Assert.Equal(bobina.EKey, Convert.ToString(linha["MaterialItem"]));
			Assert.Equal(30m, Convert.ToDecimal(linha["ValorTotal"]));
			// An unknown input invoice gives an empty Produtos table, not an error.
			Assert.Empty(Saida("ObterItensNFE1285", "idNFE", -1, "idTipoOperacao", 0).Tables["Produtos"].Rows);
			Assert.Equal(mesmaPessoa.EKey, BrabevexRemoteMethod.GetReturnedValue(Saida("ObterParametrosCredor599", "idCredor", fornecedor.AutoId), pb.Thread));

			// The preview gives the next number of the series and the recipient's data.
			ConfiguracaoNotasFiscais conf = Novo(new ConfiguracaoNotasFiscais(pb), c => c.EmpresaConfiguracao = empresa);
			SerieNotaFiscal serie = Novo(new SerieNotaFiscal(pb), x => { x.Serie = "V9"; x.ConfiguracaoNotaFiscal = conf; x.EntradaSaida = "S"; });
			// Invoice 41 already uses the series, so the preview gives 42 as the next number.
			Novo(new NotaFiscalSaida(pb), n => { n.Numero = 41; n.Serie = serie; });
			BrabevexHashTable pre = new BrabevexHashTable();
			pre["Serie"] = serie.EKey;
			pre["PessoaCliente"] = mesmaPessoa.AutoId;
			// The identifiers go as the hash table's ToString text, and the answer is a serialized
			// hash table.
			BrabevexHashTable previa = UtilidadesGn.Desserializar(Convert.ToString(BrabevexRemoteMethod.GetReturnedValue(
				Saida("ObterParametrosPreVisualizacao1649", "identificadores", pre.ToString()), pb.Thread)));
			Assert.Equal(42, Convert.ToInt32(previa["NotaFiscalNumero"]));
			Assert.Equal("Fornecedor VF", previa["DestinatarioRazaoSocial"]);
			Assert.Equal("Empresa VF1", previa["EmpresaRazaoSocial"]);

			// A receivable of the invoice changed after it was made: the screen warns before it is regenerated.
			NotaFiscalSaida nota = Novo(new NotaFiscalSaida(pb), n => n.Numero = 43);
			// A receivable linked to the invoice; its update time starts as it was created, so the
			// check first answers false.
			DocumentosReceber doc = Novo(new DocumentosReceber(pb), d => d.NumeroDocumento = "VF-43");
			Novo(new DocumentoReceberNFS(pb), d => { d.DocReceber = doc; d.NFSOrigem = nota; });
			Assert.False((bool)BrabevexRemoteMethod.GetReturnedValue(Saida("VerificarDocumentoReceberModificado2185", "idNota", nota.AutoId), pb.Thread));
			// Moving brabevexupdt one hour past brabevexrgdt makes the receivable count as
			// changed.
			pb.ExecuteNonQuery("update documentosreceber set brabevexupdt = brabevexrgdt + interval '1 hour' where autoid = @p0", doc.AutoId);
			Assert.True((bool)BrabevexRemoteMethod.GetReturnedValue(Saida("VerificarDocumentoReceberModificado2185", "idNota", nota.AutoId), pb.Thread));
		}

		[Fact]
		public void TheAccountingAndResultsInterfacesOfOutputInvoicesFollowTheCompanysInterfaceRows()
		{
			// With no interface rows for "VF1", all three interfaces come back as inactive.
			Assert.False((bool)Valor("InterfaceApuracaoAtiva916"));
			Assert.False((bool)Valor("InterfaceContasReceberAtiva2520"));
			Assert.False(Convert.ToBoolean(UtilidadesGn.Desserializar(Convert.ToString(Valor("VerificarInterfaceContabil894")))["interfaceAtiva"]));
			// The systems are loaded by their code, so they must already exist in the database;
			// the test only adds the links between them.
			Sistema fs = new Sistema(pb);
			fs.Codigo = "FS";
			fs.Load();
			foreach (string outro in new string[] { "AR", "CT" })
			{
				Sistema s = new Sistema(pb);
				s.Codigo = outro;
				s.Load();
				// Active links for "VF1" from systems "AR" and "CT" to "FS"; afterwards the
				// results and accounting interfaces are active while receivables stays inactive.
				Novo(new InterfaceSistemas(pb), i => { i.Sistema1 = s; i.Sistema2 = fs; i.FiltroEmpresa = "VF1"; i.Ativa = true; });
			}
			Assert.True((bool)Valor("InterfaceApuracaoAtiva916"));
			Assert.True(Convert.ToBoolean(UtilidadesGn.Desserializar(Convert.ToString(Valor("VerificarInterfaceContabil894")))["interfaceAtiva"]));
			Assert.False((bool)Valor("InterfaceContasReceberAtiva2520"));
		}

		[Fact]
		public void TheUniversalInvoiceOpensWithTheCompanysSettingsAndKnowsTheClientsPlaceAndSubstitution()
		{
			TipoDocumento boleto = Novo(new TipoDocumento(pb), t => t.Codigo = "VFB");
			TipoOperacaoNF venda = Novo(new TipoOperacaoNF(pb), t => t.Codigo = "VFV");
			// With quantity change "U" the screen may raise an order's invoiced quantity but not
			// lower it, as asserted below.
			ConfiguracaoNotasFiscais conf = Novo(new ConfiguracaoNotasFiscais(pb), c => { c.EmpresaConfiguracao = empresa; c.AlteracaoQuantidadeItensNF = "U";
				c.TipoOperacaoVenda = venda; c.MeioPagamentoPadrao = boleto; c.AbaterIPIBaseCalculoPISCOFINS = true; c.SelecionarLoteSemRestricoes = "S"; });
			SerieNotaFiscal automatica = Novo(new SerieNotaFiscal(pb), x => { x.Serie = "A1"; x.ConfiguracaoNotaFiscal = conf; x.EntradaSaida = "S"; x.NumeradorAutomatico = true; });
			// A second output series without automatic numbering, so the single entry expected
			// below is "A1".
			Novo(new SerieNotaFiscal(pb), x => { x.Serie = "M1"; x.ConfiguracaoNotaFiscal = conf; x.EntradaSaida = "S"; });
			ParametrosNfsDto par = Dto<ParametrosNfsDto>(Universal("ObterInformacoesIniciais3205", "nada", 0));
			Assert.Equal(venda.EKey, par.TipoOperacaoPadrao);
			Assert.Equal(boleto.EKey, par.MeioPagamentoPadrao);
			Assert.True(par.AbateIPIBaseCalculoPISCOFINS);
			Assert.True(par.SelecionarLoteSemRestricoes);
			Assert.True(par.PermiteAumentarQuantidadeFaturamentoPedido);
			Assert.False(par.PermiteDiminuirQuantidadeFaturamentoPedido);
			Assert.Single(par.SeriesNumeracaoAutomatica);
			Assert.False(par.InterfaceContabilAtiva);

			Estado sp = Novo(new Estado(pb), e => { e.Sigla = "V4"; e.PaisEstado = minas.PaisEstado; });
			// The client in V4 is in the same country but another state: substitution rate 17,
			// reduction 10, and interstate ICMS of 12 from the company's state.
			Novo(new InfSubstTributaria(pb), i => { i.EmpresaSubstituicao = empresa; i.EstadoDestino = sp; i.AliquotaSubstTrib = 17m; i.PercRedSubstTrib = 10m; i.IndiceSubstTrib = 1.3m; });
			Novo(new IcmsPorEstado(pb), i => { i.EstadoOrigem = minas; i.EstadoDestino = sp; i.ICMS = 12m; });
			ClienteNfsDto cli = Dto<ClienteNfsDto>(Universal("ObterInformacoesCliente3207", "idCliente", NovoCliente(sp).AutoId));
			Assert.True(cli.ClienteForaEstado);
			Assert.False(cli.ClienteForaPais);
			Assert.Equal(17m, cli.AliquotaST);
			Assert.Equal(10m, cli.ReducaoST);
			Assert.Equal(12m, cli.AliquotaICMSEntreClienteEmpresa);
			Assert.False(cli.FaltaCadastroICMSEntreClienteEmpresa);
			// A client in the company's own state has no ICMS row for that pair and no
			// substitution row, so the missing-ICMS flag is set and the substitution rate is 0.
			ClienteNfsDto semIcms = Dto<ClienteNfsDto>(Universal("ObterInformacoesCliente3207", "idCliente", NovoCliente(minas).AutoId));
			Assert.True(semIcms.FaltaCadastroICMSEntreClienteEmpresa);
			Assert.Equal(0m, semIcms.AliquotaST);
		}

		[Fact]
		public void TheClientsDataAndTheInterstateRateTellWhetherTheClientIsAbroad()
		{
			// False until the company "VF1" has a receivables settings row.
			Assert.False((bool)Valor("VerificaParametrosCR979"));
			Novo(new UtilitariosContasReceber(pb), u => { u.FiltroEmpresa = "VF1"; u.SugerirNaturezaContasReceber = false; });
			Assert.True((bool)Valor("VerificaParametrosCR979"));
			Cliente local = NovoCliente(minas);
			// The client data is one ';'-separated string; its eighth field reads "null" for a
			// client in the country and "LocalizaForaPais" abroad, and an unknown client gives an
			// empty string.
			string[] campos = Convert.ToString(Valor("ObterInformacoesCliente712", "idCliente", local.AutoId)).Split(';');
			Assert.Equal("null", campos[7]);
			Estado fora = Novo(new Estado(pb), e => { e.Sigla = "V5"; e.PaisEstado = Novo(new Pais(pb), p => { p.Codigo = "VF77"; p.Nome = "Exterior"; }); });
			Cliente estrangeiro = NovoCliente(fora);
			Assert.Equal("LocalizaForaPais", Convert.ToString(Valor("ObterInformacoesCliente712", "idCliente", estrangeiro.AutoId)).Split(';')[7]);
			Assert.Equal("", Valor("ObterInformacoesCliente712", "idCliente", -4));

			// Interstate ICMS: the rate between the company's and the client's states; none abroad; -1 for an unknown client.
			Estado sp = Novo(new Estado(pb), e => { e.Sigla = "V6"; e.PaisEstado = minas.PaisEstado; });
			Novo(new IcmsPorEstado(pb), i => { i.EstadoOrigem = minas; i.EstadoDestino = sp; i.ICMS = 7m; });
			// A client in V6 gives the 7 stored for the company's state to V6.
			Assert.Equal(7m, Convert.ToDecimal(Valor("ObterICMSClienteEmpresa622", "idCliente", NovoCliente(sp).AutoId)));
			Assert.Equal(0m, Convert.ToDecimal(Valor("ObterICMSClienteEmpresa622", "idCliente", estrangeiro.AutoId)));
			Assert.Equal(-1m, Convert.ToDecimal(Valor("ObterICMSClienteEmpresa622", "idCliente", -4)));
		}

		/// <summary>A company that suggests the receivables' nature: a client with no nature of its own still gives the screen its data,
		/// the nature's place written "null" (it ended in a null reference, and the client's data never reached the invoice).</summary>
		[Fact]
		public void TheClientsDataComeWithoutANatureWhenTheCompanySuggestsTheReceivablesNature()
		{
			// With nature suggestion on, the answer has 10 fields and the tenth, where the nature
			// would be, reads "null".
			Novo(new UtilitariosContasReceber(pb), u => { u.FiltroEmpresa = "VF1"; u.SugerirNaturezaContasReceber = true; });
			string[] campos = Convert.ToString(Valor("ObterInformacoesCliente712", "idCliente", NovoCliente(minas).AutoId)).Split(';');
			Assert.Equal(10, campos.Length);
			Assert.Equal("null", campos[9]);
		}

		[Fact]
		public void SelHistoricoPedidoFindsTheOrdersHistoryByTheDateTyped()
		{
			string[] sel = { "", "SelHistoricoPedido", "PelsaZa.SGE.Vendas.Fronteira", "SelHistoricoPedido", "", "frm:3951", "HistoricoPedido" };
			// A random day in the far future, so the test's history row is most likely the only
			// one on that date.
			DateTime dia = new DateTime(2090, 1, 1).AddDays(new Random().Next(0, 3000));
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			using (Brabevex.Server.Boundary.BrabevexBoundaryBroker boundary = new Brabevex.Server.Boundary.BrabevexBoundaryBroker(session))
			using (BrabevexPersistenceBroker fora = new BrabevexPersistenceBroker(Brabevex.Server.Boundary.BrabevexBoundaryBroker.MountThread(null)))
			{
				SituacaoVenda situacao = Novo(new SituacaoVenda(fora), v => { v.Codigo = "VS"; v.Descricao = "Em análise"; });
				HistoricoPedido historico = Novo(new HistoricoPedido(fora), h => { h.Data = dia; h.SituacaoApontada = situacao; h.BrabevexRgUs = "admin"; });
				try
				{
					// Filters the search screen on the Data field and returns its HistoricoPedido
					// table.
					Func<DateTime, DataTable> buscar = d =>
					{
						DataSet filters = BrabevexFilter.MountSet();
						BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), "Data", d, filters);
						DataSet ret = boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" },
							new string[] { "HistoricoPedido", "0", "PelsaZa.SGE.Entidade.HistoricoPedido" }, sel, "", null);
						Assert.False(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0);
						return ret.Tables["HistoricoPedido"];
					};
					Assert.Equal(historico.AutoId, Convert.ToInt32(Assert.Single(buscar(dia).Select())["AutoId"]));
					// The next day finds nothing, so the search matches the exact date.
					Assert.Empty(buscar(dia.AddDays(1)).Rows);
				}
				finally
				{
					// These rows were saved outside the test transaction, so they are deleted here
					// even when an assertion fails.
					fora.ExecuteNonQuery("delete from historicospedido where autoid = @p0", historico.AutoId);
					fora.ExecuteNonQuery("delete from situacoesvenda where autoid = @p0", situacao.AutoId);
				}
			}
		}

		[Fact]
		public void AnUnknownOperationAndAMissingClientComeBackAsTheScreensErrors()
		{
			// An unknown operation name comes back as an Exception table in the answer instead of
			// a thrown error.
			DataSet ret = Chamar("NaoExiste1");
			Assert.True(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0);
			// A client id that does not exist makes the credit analysis answer with an exception
			// as well.
			DataSet credito = Chamar("AnalisarCreditoCliente684", "idEmpresa", empresa.AutoId, "idCliente", -9, "valorNota", 10m, "akCondicaoPagamento", "");
			Assert.True(credito.Tables.Contains("Exception") && credito.Tables["Exception"].Rows.Count > 0);
		}
		/// <summary>Historico Pedido's search shows each history's order by its number (Pedido's key).</summary>
		[Fact]
		public void SelHistoricoPedidoShowsTheOrderByItsNumber()
		{
			string[] sel = { "", "SelHistoricoPedido", "PelsaZa.SGE.Vendas.Fronteira", "SelHistoricoPedido", "", "frm:3951", "HistoricoPedido" };
			DateTime dia = new DateTime(2090, 1, 1).AddDays(new Random().Next(0, 3000));
			int numero = new Random().Next(800000, 899999);
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			using (Brabevex.Server.Boundary.BrabevexBoundaryBroker boundary = new Brabevex.Server.Boundary.BrabevexBoundaryBroker(session))
			using (BrabevexPersistenceBroker fora = new BrabevexPersistenceBroker(Brabevex.Server.Boundary.BrabevexBoundaryBroker.MountThread(null)))
			{
				Pedido pedido = Novo(new Pedido(fora), p => p.Numero = numero);
				// The history points at a new order with a random number, which is what the search
				// should show for it.
				HistoricoPedido historico = Novo(new HistoricoPedido(fora), h => { h.Data = dia; h.PedidoOrigem = pedido; h.BrabevexRgUs = "admin"; });
				try
				{
					DataSet filters = BrabevexFilter.MountSet();
					BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), "Data", dia, filters);
					DataSet ret = boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" },
						new string[] { "HistoricoPedido", "0", "PelsaZa.SGE.Entidade.HistoricoPedido" }, sel, "", null);
					Assert.False(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0);
					// The related order is in the "Type_PelsaZa.SGE.Entidade.Pedido" table, found
					// by its autoid as the row key, and its EK must equal the order's number.
					Assert.Equal(Convert.ToString(numero), Convert.ToString(ret.Tables["Type_PelsaZa.SGE.Entidade.Pedido"].Rows.Find(pedido.AutoId)["EK"]));
				}
				finally
				{
					fora.ExecuteNonQuery("delete from historicospedido where autoid = @p0", historico.AutoId);
					fora.ExecuteNonQuery("delete from pedidos where autoid = @p0", pedido.AutoId);
				}
			}
		}
	}
}
