/*
 * Exercises the bank-document server actions and reports against a real database. The constructor
 * builds all of its rows inside one open transaction: a company with its address and owner, a bank
 * with an electronic-payment layout, an agency, a cash account, a bordereau of 150 and one paid
 * payment of a supplier's instalment. Each test calls one action or report on those rows and reads
 * back the result tables or the documentosbancos columns. Cheques are added per test through
 * Cheque. The last three tests go through the generic boundary server outside that transaction, so
 * they mark their rows with unique or fixed values and delete them in finally blocks.
 */
using System;
using System.Data;
using System.IO;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.Bancos.FronteiraSv;
using PelsaZa.SGE.Financeiro.Bancos.RelatorioSv;
using PelsaZa.SGE.Financeiro.ContasPagar.RelatorioSv;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// Actions and reports FrmDocumentoBancos opens (written from their callers): the payment remittance file, the reconciliation of
	/// a range, the payments a reversal may take, the issue of a document and the receipts, on a bordereau of company "BA7" with one
	/// paid payment (all in a transaction that is rolled back); and the common registers FrmEndereco, FrmPessoa and FrmEmpresa with their
	/// searches (their rows are deleted at the end). Needs the database of db/setup.sh.
	/// </summary>
	public class BancosAcoesTests : IDisposable
	{
		/// <summary>
		/// Broker for every entity and query in the fixture; its transaction stays open from the
		/// constructor to Dispose, so the actions it is handed see the rows built here.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;
		private readonly ContaCaixa conta;
		private readonly TipoDocumentoBancario tipoBordero, tipoCheque;
		/// <summary>
		/// The bordereau (type "BD") that the remittance, issue and receipt tests act on; its value
		/// matches the payment's 150.
		/// </summary>
		private readonly DocumentoBancos bordero;
		private readonly Pagamento pagamento;
		/// <summary>
		/// Unique per instance so repeated or concurrent runs never share remittance files; only
		/// the action creates it, hence the existence check in Dispose.
		/// </summary>
		private readonly string pasta = Path.Combine(Path.GetTempPath(), "sge-bancos-acoes-" + Guid.NewGuid().ToString("N"));

		public BancosAcoesTests()
		{
			BrabevexSessionContext session = new BrabevexSessionContext(new BrabevexApplicationContext());
			session.UserId = "admin";
			// The current company is read from the session's custom values; "BA7" matches the
			// Empresa code and the FiltroEmpresa set on the document below.
			session.CustomValue["EmpresaCorrente"] = "BA7";
			pb = new BrabevexPersistenceBroker(new BrabevexThreadContext(session));
			pb.OpenConnection();
			// Everything the constructor saves lives in this transaction, which is why the fixture
			// has no delete statements of its own.
			pb.BeginTransaction();
			Municipio cidade = Novo(new Municipio(pb), m => { m.Nome = "Sete Lagoas"; m.CodigoIBGE = "3167202"; });
			Estado estado = Novo(new Estado(pb), e => { e.Sigla = "MG"; e.Nome = "Minas Gerais"; });
			Endereco endereco = Novo(new Endereco(pb), e => { e.Logradouro = "Rua B"; e.Numero = 7; e.CEP = "35700000"; e.Cidade = cidade; e.EstadoEndereco = estado; });
			Pessoa dona = Novo(new Pessoa(pb), p => { p.Nome = "Usina BA7"; p.Tipo = "J"; p.CNP = "12345678000190"; p.EnderecoPessoa = endereco; });
			Empresa empresa = Novo(new Empresa(pb), e => { e.Codigo = "BA7"; e.Pessoa = dona; });
			// A non-empty PadraoPagtoEletronico is what the remittance test later blanks to get
			// the refusal for a bank without a layout.
			Banco banco = Novo(new Banco(pb), b => { b.Numero = "001"; b.Descricao = "Banco BA7"; b.PadraoPagtoEletronico = "FEB"; });
			Agencia agencia = Novo(new Agencia(pb), a => { a.Numero = "1234-5"; a.BancoAgencia = banco; });
			TipoConta corrente = Novo(new TipoConta(pb), t => { t.Codigo = "BA7T"; t.Descricao = "Conta corrente BA7"; });
			conta = Novo(new ContaCaixa(pb), c => { c.TipoCT = corrente; c.Codigo = "BA7C"; c.Descricao = "Conta BA7"; c.Tipo = "CT"; c.Numero = "98765-4"; c.AgenciaConta = agencia; c.EmpresaContaCaixa = empresa; });
			Convenio convenio = Novo(new Convenio(pb), c => { c.NumConvenio = "777"; c.Descricao = "Convenio BA7"; });
			tipoBordero = Novo(new TipoDocumentoBancario(pb), t => { t.Codigo = "BA7BD"; t.Documento = "BD"; t.Descricao = "Bordero"; t.Movimento = "D"; });
			tipoCheque = Novo(new TipoDocumentoBancario(pb), t => { t.Codigo = "BA7CH"; t.Documento = "CH"; t.Descricao = "Cheque"; t.Movimento = "D"; });
			Pessoa fornecedor = Novo(new Pessoa(pb), p => { p.Nome = "Fornecedor BA7"; p.Tipo = "F"; p.CNP = "12345678909"; p.EnderecoPessoa = endereco; });
			Credor credor = Novo(new Credor(pb), c => { c.Codigo = 7701; c.PessoaCredor = fornecedor; });
			Documento titulo = Novo(new Documento(pb), d => { d.NumeroDocumento = "NF77"; d.CredorDocumento = credor; d.ValorDocumento = 150m; d.FiltroEmpresa = "BA7"; });
			Compromisso parcela = Novo(new Compromisso(pb), c => { c.DocumentoCompromisso = titulo; c.Parcela = 1; c.Valor = 150m; c.TotalPagar = 150m;
				c.CodigoBarras = "00191000000000150000000000000000000000000777"; });
			// Situacao "L" is the state the issue test starts from; issuing moves it to "E".
			bordero = Novo(new DocumentoBancos(pb), d => { d.ContaCaixaDocumento = conta; d.Tipo = tipoBordero; d.Numero = "5"; d.Valor = 150m; d.Convenio = convenio;
				d.TipoServicoBordero = 4; d.Data = new DateTime(2024, 6, 3); d.DataLancamento = d.Data; d.Operacao = 4; d.Situacao = "L"; d.Historico = "Pagamento NF77"; });
			// Pago = true with no EstornoPagamento is the state in which the reversal listing
			// returns this payment.
			pagamento = Novo(new Pagamento(pb), p => { p.DocumentoBC = bordero; p.CompromissoPagamento = parcela; p.Data = new DateTime(2024, 6, 3);
				p.ValorOriginal = 150m; p.ValorAPagar = 150m; p.Pago = true; });
		}

		public void Dispose()
		{
			// The transaction is closed before the connection; the temporary folder is removed
			// afterwards only if a test wrote into it.
			pb.CloseTransaction();
			pb.CloseConnection();
			pb.Dispose();
			if (Directory.Exists(pasta))
				Directory.Delete(pasta, true);
		}

		/// <summary>
		/// Creates and saves one entity. CreateNew must come before the setter so the values land
		/// on a fresh object, and Update must come after it so AutoId is filled before the object
		/// is returned and used as a reference by the next entity.
		/// </summary>
		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			return obj;
		}

		/// <summary>
		/// A debit cheque of 10 on the fixture's account; numero places it in range-based actions,
		/// and situacao ("L" or "C") decides whether the actions accept it.
		/// </summary>
		private DocumentoBancos Cheque(string numero, string situacao)
		{
			return Novo(new DocumentoBancos(pb), d => { d.ContaCaixaDocumento = conta; d.Tipo = tipoCheque; d.Numero = numero; d.Valor = 10m; d.Situacao = situacao;
				d.Data = new DateTime(2024, 6, 4); d.DataLancamento = d.Data; d.Operacao = 4; });
		}

		/// <summary>
		/// Reads one column of a bank document straight from the table, so the assertions see what
		/// an action wrote rather than a loaded entity; Rows[0] throws if the id has no row.
		/// </summary>
		private object Coluna(string coluna, int id)
		{
			return pb.ExecuteQuery("select " + coluna + " from documentosbancos where autoid = @p0", id).Rows[0][0];
		}

		[Fact]
		public void ActGerarRemessaPagamentoWritesTheBankFileOfTheBordereauAndKeepsItsName()
		{
			// Sequence 3 into the test folder; the action answers with a "Resultado" table whose
			// first row holds the written file's full path.
			DataTable resultado = new ActGerarRemessaPagamentoSv(pb).Gerar(bordero.AutoId, 3, pasta).Tables["Resultado"];

			string[] linhas = File.ReadAllLines(Convert.ToString(resultado.Rows[0]["Arquivo"]));
			// Five lines are expected for one bordereau with one payment; line index 2 is checked
			// at fixed positions and for the value 150 written as 000000000015000.
			Assert.Equal(5, linhas.Length);
			Assert.StartsWith("00100000", linhas[0]);
			Assert.Equal('3', linhas[2][7]);
			Assert.Equal('J', linhas[2][13]);
			Assert.Contains("000000000015000", linhas[2]);
			// The file name without its extension is what the action stores in nomearquivoremessa
			// of the bordereau.
			Assert.Equal(Path.GetFileNameWithoutExtension(Convert.ToString(resultado.Rows[0]["Arquivo"])), Coluna("nomearquivoremessa", bordero.AutoId));
		}

		[Fact]
		public void ActGerarRemessaPagamentoGivesSequences1And12OfOneDayFilesOfTheirOwn()
		{
			string primeiro = Convert.ToString(new ActGerarRemessaPagamentoSv(pb).Gerar(bordero.AutoId, 1, pasta).Tables["Resultado"].Rows[0]["Arquivo"]);
			string segundo = Convert.ToString(new ActGerarRemessaPagamentoSv(pb).Gerar(bordero.AutoId, 12, pasta).Tables["Resultado"].Rows[0]["Arquivo"]);

			// Both sequences on the same bordereau must yield different names, and the count of 2
			// shows the second file did not overwrite the first.
			Assert.NotEqual(primeiro, segundo);
			Assert.Equal(8, Path.GetFileNameWithoutExtension(segundo).Length);
			Assert.Equal(2, Directory.GetFiles(pasta).Length);
		}

		[Fact]
		public void ActGerarRemessaPagamentoRefusesADocumentThatIsNoBordereauOrABankWithoutLayout()
		{
			// A cheque has a type other than the bordereau's, so it is refused.
			Assert.Throws<InvalidOperationException>(() => new ActGerarRemessaPagamentoSv(pb).Gerar(Cheque("11", "L").AutoId, 1, pasta));
			// Blanking the bank's layout through SQL inside the same transaction makes the
			// otherwise valid bordereau fail on the second call.
			pb.ExecuteNonQuery("update bancos set padraopagtoeletronico = '' where autoid = @p0", conta.AgenciaConta.BancoAgencia.AutoId);
			Assert.Throws<InvalidOperationException>(() => new ActGerarRemessaPagamentoSv(pb).Gerar(bordero.AutoId, 1, pasta));
		}

		[Fact]
		public void ActConciliarVariosDocumentosReconcilesTheRangeButNeitherCancelledNorReconciledOnes()
		{
			// c11 is cancelled and c12 lies after the range "9" to "11", so only c9 and c10
			// qualify.
			DocumentoBancos c9 = Cheque("9", "L"), c10 = Cheque("10", "L"), c11 = Cheque("11", "C"), c12 = Cheque("12", "L");
			DataTable resultado = new ActConciliarVariosDocumentosSv(pb).Conciliar(conta.AutoId, tipoCheque.AutoId, "9", "11", new DateTime(2024, 6, 10), "B55").Tables["Resultado"];

			// Two result rows, for c9 and c10; both get the reconciliation date and the bank
			// number "B55".
			Assert.Equal(2, resultado.Rows.Count);
			Assert.Equal(new DateTime(2024, 6, 10), Convert.ToDateTime(Coluna("dataconciliacao", c10.AutoId)));
			Assert.Equal("B55", Coluna("numerobanco", c9.AutoId));
			Assert.Equal(DBNull.Value, Coluna("dataconciliacao", c11.AutoId));
			Assert.Equal(DBNull.Value, Coluna("dataconciliacao", c12.AutoId));
			// The range 9 to 10 now holds only documents the first call reconciled, so a second
			// reconciliation is expected to throw.
			Assert.Throws<InvalidOperationException>(() => new ActConciliarVariosDocumentosSv(pb).Conciliar(conta.AutoId, tipoCheque.AutoId, "9", "10", DateTime.Today, ""));
		}

		[Fact]
		public void ActSelecionarPagamentosEstornoListsThePaidPaymentsOfTheAccountNotYetReversed()
		{
			// DateTime.MinValue for both dates leaves the listing unbounded by date; the fixture's
			// single paid payment comes back with its supplier's name as Credor.
			DataTable lista = new ActSelecionarPagamentosEstornoSv(pb).Listar(conta.AutoId, DateTime.MinValue, DateTime.MinValue).Tables["Pagamentos"];
			Assert.Single(lista.Rows);
			Assert.Equal(pagamento.AutoId, Convert.ToInt32(lista.Rows[0]["AutoId"]));
			Assert.Equal("Fornecedor BA7", lista.Rows[0]["Credor"]);

			DocumentoBancos estorno = Cheque("E1", "L");
			// Linking the payment to a live reversal document removes it from the list.
			Novo(new EstornoPagamento(pb), e => { e.DocumentoEstorno = estorno; e.PagamentoEstornado = pagamento; e.ValorPagamento = 150m; });
			Assert.Empty(new ActSelecionarPagamentosEstornoSv(pb).Listar(conta.AutoId, DateTime.MinValue, DateTime.MinValue).Tables["Pagamentos"].Rows);
			// Cancelling the reversal document makes the payment eligible again, which the next
			// two calls show through their date bounds: a start one day after the payment's date
			// excludes it, and a range of exactly its day includes it.
			pb.ExecuteNonQuery("update documentosbancos set situacao = 'C' where autoid = @p0", estorno.AutoId);
			Assert.Empty(new ActSelecionarPagamentosEstornoSv(pb).Listar(conta.AutoId, new DateTime(2024, 6, 4), DateTime.MinValue).Tables["Pagamentos"].Rows);
			Assert.Single(new ActSelecionarPagamentosEstornoSv(pb).Listar(conta.AutoId, new DateTime(2024, 6, 3), new DateTime(2024, 6, 3)).Tables["Pagamentos"].Rows);
		}

		[Fact]
		public void ActEmissaoDocumentoBancosIssuesTheDocumentOnceAndRefusesACancelledOne()
		{
			// The first issue moves the bordereau from "L" to "E"; issuing an already issued
			// document and issuing a cancelled cheque both throw.
			new ActEmissaoDocumentoBancosSv(pb).Emitir(bordero.AutoId);
			Assert.Equal("E", Coluna("situacao", bordero.AutoId));
			Assert.Throws<InvalidOperationException>(() => new ActEmissaoDocumentoBancosSv(pb).Emitir(bordero.AutoId));
			Assert.Throws<InvalidOperationException>(() => new ActEmissaoDocumentoBancosSv(pb).Emitir(Cheque("20", "C").AutoId));
		}

		/// <summary>
		/// Builds the filter set the report servers read: a main row with one simple field holding
		/// the document's id.
		/// </summary>
		private static DataSet Filtro(string campo, int id)
		{
			DataSet filtros = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtros), campo, id, filtros);
			return filtros;
		}

		[Fact]
		public void RptComprovanteOperacaoShowsTheDocumentWithItsPaymentsAndRefusesOneWithout()
		{
			string layout = "";
			// The report fills layout with the report file it is printed with.
			DataSet comprovante = new RptComprovanteOperacaoSv(pb).Process(Filtro("Documento", bordero.AutoId), null, ref layout);
			Assert.Equal("RptComprovanteOperacao.rpt", layout);
			Assert.Equal("Usina BA7", comprovante.Tables["Documento"].Rows[0]["Empresa"]);
			// The bank column joins the bank number and description with " - ".
			Assert.Equal("001 - Banco BA7", comprovante.Tables["Documento"].Rows[0]["Banco"]);
			DataRow linha = comprovante.Tables["Pagamentos"].Rows[0];
			Assert.Equal("NF77", linha["Documento"]);
			Assert.Equal("Fornecedor BA7", linha["Credor"]);
			Assert.Equal(150m, linha["Valor"]);
			int cheque = Cheque("30", "L").AutoId;
			// A cheque with no payments is refused by the operation receipt.
			Assert.Throws<InvalidOperationException>(() => new RptComprovanteOperacaoSv(pb).Process(Filtro("Documento", cheque), null, ref layout));
			// the issue of a transfer or cheque (Emitir) lists the document alone
			Assert.Empty(new RptEmissaoBorderoSv(pb).Process(Filtro("Bordero", cheque), null, ref layout).Tables["Pagamentos"].Rows);
		}

		[Fact]
		public void RptComprovanteSangriaGivesTheWithdrawalOfTheDocument()
		{
			// The withdrawal receipt takes the cheque's account description and its value of 10.
			DataRow linha = new RptComprovanteSangriaSv(pb).Gerar(Cheque("40", "L").AutoId).Tables["Comprovante"].Rows[0];
			Assert.Equal("Conta BA7", linha["ContaCaixa"]);
			Assert.Equal(10m, linha["Valor"]);
		}
	
		[Fact]
		public void RptListagemProcuracoesListsThePowersInForceOfEachPayee()
		{
			// outorgante is the supplier person behind the fixture's payment; procurador gets a
			// CNP but no type.
			Pessoa outorgante = credorPessoa(), procurador = Novo(new Pessoa(pb), p => { p.Nome = "Procurador BA7"; p.CNP = "98765432100"; });
			Pessoa semProcuracao = Novo(new Pessoa(pb), p => p.Nome = "Zeca BA7");
			// Two powers for the same pair, "receber" still valid at the report date and "vencida"
			// expired before it, so only the first should be listed.
			pb.ExecuteNonQuery("insert into procuracoes (outorgante, procurador, datavalidade, poderes) values (@p0, @p1, @p2, 'receber'), (@p0, @p1, @p3, 'vencida')",
				outorgante.AutoId, procurador.AutoId, new DateTime(2024, 12, 31), new DateTime(2024, 1, 31));
			// The persons go in as a comma-separated id list; the result has one row per valid
			// power plus a placeholder row for a person with none.
			DataTable lista = new RptListagemProcuracoesSv(pb).Gerar(outorgante.AutoId + "," + semProcuracao.AutoId, new DateTime(2024, 6, 1)).Tables["Procuracoes"];

			Assert.Equal(2, lista.Rows.Count);
			Assert.Equal("Procurador BA7", lista.Rows[0]["Procurador"]);
			Assert.Equal("receber", lista.Rows[0]["Poderes"]);
			Assert.Equal("Nenhuma procuração", lista.Rows[1]["Procurador"]);
			// An empty id list is refused.
			Assert.Throws<InvalidOperationException>(() => new RptListagemProcuracoesSv(pb).Gerar("", DateTime.Today));
		}

		/// <summary>
		/// Fails the test with the server's own description when the boundary answered with rows in
		/// an "Exception" table; otherwise passes the set through for chaining.
		/// </summary>
		private static DataSet Sem(DataSet ret)
		{
			bool falhou = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(falhou, falhou ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "");
			return ret;
		}

		/// <summary>
		/// Saves one new row through a screen's generic server the way the screen sends it: mount
		/// an empty tree of the entity, drop its CustomValue table, add the row flagged by
		/// BrabevexObj_Ev = 1 (adding that column when the mount lacks it), update, and return the
		/// saved row, which carries the new AutoId.
		/// </summary>
		private static DataRow Gravar(BrabevexBoundaryBroker boundary, string[] tela, string tabela, string entidade, Action<DataRow> valores)
		{
			DataSet arvore = Sem(boundary.MountObjectTree(new string[] { tabela, "0", entidade }, tela, null));
			arvore.Tables.Remove("CustomValue");
			DataRow linha = arvore.Tables[tabela].NewRow();
			valores(linha);
			arvore.Tables[tabela].Rows.Add(linha);
			if (!arvore.Tables[tabela].Columns.Contains("BrabevexObj_Ev"))
				arvore.Tables[tabela].Columns.Add("BrabevexObj_Ev", typeof(short));
			linha["BrabevexObj_Ev"] = (short)1;
			return Sem(boundary.UpdateObjectTree(arvore, new string[] { tabela, "0", tabela, "0" }, tela, "", null)).Tables[tabela].Rows[0];
		}

		/// <summary>
		/// Runs a screen's search with one simple field as the filter and returns the entity's
		/// table of results.
		/// </summary>
		private static DataTable Buscar(BrabevexBoundaryBroker boundary, string[] tela, string tabela, string entidade, string campo, object valor)
		{
			DataSet filtros = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtros), campo, valor, filtros);
			return Sem(boundary.FillObjectTree(filtros, null, new string[] { "False", "100", "False", "0" }, new string[] { tabela, "0", entidade }, tela, "", null)).Tables[tabela];
		}

		[Fact]
		public void FrmEnderecoFrmPessoaAndFrmEmpresaSaveOnTheGenericServerAndTheirSearchesListThem()
		{
			// The boundary broker takes its login from a SessionInfo table with one row.
			DataSet sessao = new DataSet();
			DataTable info = sessao.Tables.Add("SessionInfo");
			foreach (string coluna in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(coluna);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			// A random suffix on the name and code keeps these committed rows distinct from any
			// others, since the cleanup deletes by exactly these values.
			string nome = "Pessoa BA7 " + Guid.NewGuid().ToString("N").Substring(0, 8), codigo = "B" + new Random().Next(100000, 999999);
			using (BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(sessao))
			try
			{
				string[] frmPessoa = { "", "SGE", "PelsaZa.OfficeManager.Fronteira", "FrmPessoa", "", "", "" }, selPessoa = { "", "SGE", "PelsaZa.OfficeManager.Fronteira", "SelPessoa", "", "", "" };
				string[] frmEmpresa = { "", "SGE", "PelsaZa.SGE.Fronteira", "FrmEmpresa", "", "", "" }, selEmpresa = { "", "SGE", "PelsaZa.SGE.Fronteira", "SelEmpresa", "", "", "" };
				string[] frmEndereco = { "", "SGE", "PelsaZa.OfficeManager.Fronteira", "FrmEndereco", "", "", "" }, selEndereco = { "", "SGE", "PelsaZa.OfficeManager.Fronteira", "SelEndereco", "", "", "" };
				// The address id becomes the person's EnderecoPessoa and the person id becomes the
				// company's Pessoa, so the three saves must run in this order.
				int endereco = Convert.ToInt32(Gravar(boundary, frmEndereco, "Endereco", "PelsaZa.OfficeManager.Entidade.Endereco", l => { l["Logradouro"] = nome; l["Numero"] = 12; l["CEP"] = "35700000"; })["AutoId"]);
				Assert.Equal(12, Convert.ToInt32(Buscar(boundary, selEndereco, "Endereco", "PelsaZa.OfficeManager.Entidade.Endereco", "Logradouro", nome).Rows[0]["Numero"]));
				int pessoa = Convert.ToInt32(Gravar(boundary, frmPessoa, "Pessoa", "PelsaZa.OfficeManager.Entidade.Pessoa", l => { l["Nome"] = nome; l["Tipo"] = "J"; l["CNP"] = "11222333000181"; l["EnderecoPessoa"] = endereco; })["AutoId"]);
				Assert.Equal("11222333000181", Buscar(boundary, selPessoa, "Pessoa", "PelsaZa.OfficeManager.Entidade.Pessoa", "Nome", nome).Rows[0]["CNP"]);
				Gravar(boundary, frmEmpresa, "Empresa", "PelsaZa.SGE.Entidade.Empresa", l => { l["Codigo"] = codigo; l["Pessoa"] = pessoa; });
				Assert.Single(Buscar(boundary, selEmpresa, "Empresa", "PelsaZa.SGE.Entidade.Empresa", "Codigo", codigo).Rows);
			}
			finally
			{
				// Cleanup uses its own broker outside any transaction; companies go first, then
				// persons, then addresses, as each references the next.
				using (BrabevexPersistenceBroker limpeza = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				{
					limpeza.ExecuteNonQuery("delete from empresas where codigo = @p0", codigo);
					limpeza.ExecuteNonQuery("delete from pessoas where nome = @p0", nome);
					limpeza.ExecuteNonQuery("delete from enderecos where logradouro = @p0", nome);
				}
			}
		}

		[Fact]
		public void ThePreEntriesActionOfABankDocumentListsItsPreEntriesOnlyAndTheAccountPaymentAndWriteOffSearchesFindTheirRows()
		{
			DataSet sessao = new DataSet();
			DataTable info = sessao.Tables.Add("SessionInfo");
			foreach (string coluna in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(coluna);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			using (BrabevexPersistenceBroker fora = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			using (BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(sessao))
			{
			// The document is inserted raw with only a number and a history and is committed; its
			// id links the pre-entries and the payment and drives the cleanup.
			int documento = Convert.ToInt32(fora.ExecuteQuery("insert into documentosbancos (numero, historico) values ('BA7P', 'BA7 pre') returning autoid").Rows[0][0]);
			try
			{
				// One pre-entry is linked to the document and one has no origin; the search must
				// return only the linked one.
				fora.ExecuteNonQuery("insert into prelancamentoscontabeis (documentobcorigem, valor, historico) values (@p0, 10, 'BA7 a'), (null, 20, 'BA7 b')", documento);
				// FrmDocumentoBancos' action names the document DocumentoBancoOrigem; the column is DocumentoBCOrigem
				DataTable lista = Buscar(boundary, new string[] { "", "SGE", "PelsaZa.SGE.Controladoria.Contabilidade.Fronteira", "SelPreLancamentoContabilBCx", "", "", "" },
					"PreLancamentoContabil", "PelsaZa.SGE.Entidade.PreLancamentoContabil", "DocumentoBancoOrigem", documento);
				Assert.Equal("BA7 a", ((DataRow)Assert.Single(lista.Rows))["Historico"]);
				Gravar(boundary, new string[] { "", "SGE", "PelsaZa.SGE.Fronteira", "FrmConta", "", "", "" }, "Conta", "PelsaZa.SGE.Entidade.Conta",
					l => { l["FiltroPlanoContas"] = "PC BA7"; l["Estrutura"] = "9.9.77"; l["CodigoReduzido"] = 97701; l["Descricao"] = "Conta BA7 pre"; });
				DataTable contas = Buscar(boundary, new string[] { "", "SGE", "PelsaZa.SGE.Fronteira", "SelConta", "", "", "" }, "Conta", "PelsaZa.SGE.Entidade.Conta", "Descricao", "Conta BA7 pre");
				// The account saved through FrmConta is found by SelConta with its reduced code.
				Assert.Equal(97701, Convert.ToInt32(((DataRow)Assert.Single(contas.Rows))["CodigoReduzido"]));
				fora.ExecuteNonQuery("insert into pagamentos (documentobc, numerodocumentopagamento, valorapagar) values (@p0, 'BA7PG', 5)", documento);
				DataTable pagamentos = Buscar(boundary, new string[] { "", "SGE", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelPagamentoBC", "", "", "" }, "Pagamento", "PelsaZa.SGE.Entidade.Pagamento", "NumeroDocumentoPagamento", "BA7PG");
				Assert.Equal(5m, Convert.ToDecimal(((DataRow)Assert.Single(pagamentos.Rows))["ValorAPagar"]));
				fora.ExecuteNonQuery("insert into documentosbaixas (numerodocumento, valortotal) values ('BA7DB', 7)");
				DataTable baixas = Buscar(boundary, new string[] { "", "SGE", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelDocumentoBaixa", "", "", "" }, "DocumentoBaixa", "PelsaZa.SGE.Entidade.DocumentoBaixa", "NumeroDocumento", "BA7DB");
				Assert.Equal(7m, Convert.ToDecimal(((DataRow)Assert.Single(baixas.Rows))["ValorTotal"]));
			}
			finally
			{
				// Also removes the unlinked pre-entry by its history, since the origin filter
				// cannot reach it.
				fora.ExecuteNonQuery("delete from prelancamentoscontabeis where documentobcorigem = @p0 or historico = 'BA7 b'", documento);
				fora.ExecuteNonQuery("delete from pagamentos where documentobc = @p0", documento);
				fora.ExecuteNonQuery("delete from documentosbancos where autoid = @p0", documento);
				fora.ExecuteNonQuery("delete from contas where descricao = 'Conta BA7 pre'");
				fora.ExecuteNonQuery("delete from documentosbaixas where numerodocumento = 'BA7DB'");
			}
			}
		}

		[Fact]
		public void TheConciliationActionTakesTheScreenFieldsWithoutAParentRow()
		{
			// FrmDocumentoBancos' Conciliar hands its fields (COMPONENT_VALUE) to the action; Action_Click passes no parent row
			Brabevex.Client.Context.BrabevexThreadContext thread = new Brabevex.Client.Context.BrabevexThreadContext(
				new Brabevex.Client.Context.BrabevexSessionContext(new Brabevex.Client.Context.BrabevexApplicationContext()));
			// A client text component named and sourced "Numero", filled with "5", is the field
			// the filter definition points at.
			Brabevex.Client.Component.Atomics.BrabevexText numero = new Brabevex.Client.Component.Atomics.BrabevexText();
			numero.Name = "Numero";
			numero.SourceName = "Numero";
			numero.Fill("5", "5", "5", "5");
			Brabevex.Collections.BrabevexHashTable compons = new Brabevex.Collections.BrabevexHashTable();
			compons["Numero"] = numero;
			Brabevex.Client.Component.BrabevexFiltersDef defs = new Brabevex.Client.Component.BrabevexFiltersDef(2);
			// The definition maps the action's filter NumeroInicio to the component value of
			// "Numero".
			defs[0] = new Brabevex.Client.Component.BrabevexFilterDef("NumeroInicio", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.COMPONENT_VALUE, "Numero");
			// No parent row is passed, as in Action_Click; the field row must still carry the
			// component's value as its PK.
			DataRow campo = thread.FilterBroker.MountSetByDef(defs, compons, null, null, true, true, null, null).Tables["BrabevexField"].Rows[0];
			Assert.Equal("NumeroInicio", campo["Field"]);
			Assert.Equal("5", Convert.ToString(campo["PK"]));
		}

		/// <summary>
		/// The supplier person reached from the fixture's payment through its instalment, document
		/// and creditor.
		/// </summary>
		private Pessoa credorPessoa()
		{
			return pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor;
		}
	}
}
