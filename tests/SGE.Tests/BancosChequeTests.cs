/*
 * Lays out bank cheques on the server and checks the printed text line by line. Each test builds a
 * bank, agency, cash account, cheque type and cheque whose codes carry one random code. It then
 * calls the screen's server operations by name through an in-process boundary and reads the print
 * parameters the server returns in its CustomValue table. The constructor opens the session and
 * the persistence broker and copies the cheque models before every test; Dispose deletes the rows
 * by that code, referring rows first. One test also sends the laid-out text through the screen's
 * own printing routine to a file and checks the printer control bytes there.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.Bancos.Fronteira;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// Cheques of FrmDocumentoBancos (part 110) printed as its server side (112) lays them out with the shipped print models
	/// (ModelosImpressao/CHEQUE_001.xml front, CHEQUE_Costas.xml back) and as the screen sends them to the dot-matrix printer
	/// (stand-in: impressora/&lt;printer&gt;.prn). Needs the database of db/setup.sh.
	/// </summary>
	public class BancosChequeTests : IDisposable
	{
		/// <summary>
		/// Names the screen whose server side answers each operation that Operacao sends.
		/// </summary>
		private static readonly string[] Provider = { "", "SGE", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmDocumentoBancos", "", "", "" };
		private readonly BrabevexBoundaryBroker boundary;
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// Random code from Q100000 to Q999998, since the upper bound is exclusive. Every row a
		/// test makes carries it in its code or number, so Dispose can find them with like codigo%.
		/// </summary>
		private readonly string codigo = "Q" + new Random().Next(100000, 999999);
		/// <summary>
		/// Set by Cheque and read by Dispose; they stay null in tests that build no cheque, and
		/// Dispose then skips them.
		/// </summary>
		private Banco banco;
		private Agencia agencia;

		public BancosChequeTests()
		{
			// One SessionInfo row with these five columns logs the boundary in as admin with
			// culture pt-BR.
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			boundary = new BrabevexBoundaryBroker(session);
			// The persistence broker runs on its own mounted thread; Operacao passes pb.Thread
			// into each call's parameter set.
			pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
			// xUnit builds a new instance for each test, so the models are copied again before
			// every test.
			Modelos();
		}

		public void Dispose()
		{
			// Rows that point at others go first: payments before the bank documents they name,
			// commitments before their documents, and the agency before its bank.
			pb.ExecuteNonQuery("delete from pagamentos where documentobc in (select autoid from documentosbancos where numero like @p0)", codigo + "%");
			pb.ExecuteNonQuery("delete from compromissos where documentocompromisso in (select autoid from documentos where numerodocumento like @p0)", codigo + "%");
			pb.ExecuteNonQuery("delete from documentos where numerodocumento like @p0", codigo + "%");
			pb.ExecuteNonQuery("delete from documentosbancos where numero like @p0", codigo + "%");
			pb.ExecuteNonQuery("delete from contascaixas where codigo = @p0", codigo);
			pb.ExecuteNonQuery("delete from empresas where codigo = @p0", codigo);
			pb.ExecuteNonQuery("delete from tiposdocumentobancario where codigo = @p0", codigo);
			pb.ExecuteNonQuery("delete from tiposdocumentos where codigo = @p0", codigo);
			if (agencia != null)
				pb.ExecuteNonQuery("delete from agencias where autoid = @p0", agencia.AutoId);
			if (banco != null)
				pb.ExecuteNonQuery("delete from bancos where autoid = @p0", banco.AutoId);
			pb.Dispose();
			boundary.Dispose();
		}

		/// <summary>The shipped cheque models, where the print controller looks for them.</summary>
		private static void Modelos([System.Runtime.CompilerServices.CallerFilePath] string file = "")
		{
			// The target is the application path's Bin/ModelosImpressao folder, created when
			// absent.
			string modelos = new Brabevex.Server.Context.BrabevexApplicationContext().FullAppPath + "Bin/ModelosImpressao";
			Directory.CreateDirectory(modelos);
			// CallerFilePath fills file with this source file's path at compile time. The
			// ModelosImpressao folder is looked up two levels above its folder, so the sources
			// must be present where the tests run.
			string fonte = Path.Combine(Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "..", "..")), "ModelosImpressao");
			// Only files matching CHEQUE_*.xml are copied, overwriting copies already there.
			foreach (string modelo in Directory.GetFiles(fonte, "CHEQUE_*.xml"))
				File.Copy(modelo, Path.Combine(modelos, Path.GetFileName(modelo)), true);
		}

		private DataSet Operacao(string metodo, params object[] nomesValores)
		{
			BrabevexHashTable pars = new BrabevexHashTable();
			// Reads the arguments as name, value pairs, so ("codigoBanco", "001") sets
			// codigoBanco; an odd last argument is dropped.
			for (int i = 0; i + 1 < nomesValores.Length; i += 2)
				pars[nomesValores[i]] = nomesValores[i + 1];
			// The third entry of the middle array carries the operation name, e.g.
			// ImprimirCheque979. Server errors come back as an Exception table in the returned
			// DataSet.
			return boundary.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(pars, pb.Thread), new string[] { "", "0", metodo }, Provider);
		}

		private string Retorno(string metodo, params object[] nomesValores)
		{
			DataSet ret = Operacao(metodo, nomesValores);
			// Fails with the server's message when the call reported one; otherwise returns the
			// first BrabevexPar row's RetValue as text.
			Assert.True(Erro(ret) == "", Erro(ret));
			return Convert.ToString(ret.Tables["BrabevexPar"].Rows[0]["RetValue"]);
		}

		private static string Erro(DataSet ret)
		{
			// Joins the first Exception row's Description and DescCompl with a space. It returns
			// "" when there is no Exception table or it is empty, so callers compare against "".
			return ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0
				? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) + " " + Convert.ToString(ret.Tables["Exception"].Rows[0]["DescCompl"]) : "";
		}

		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			// Creates, fills and saves the object in one step and returns it, so the saved object
			// can be set as a reference on the next one.
			obj.CreateNew();
			set(obj);
			obj.Update();
			return obj;
		}

		/// <summary>A cheque of 1.234,50 on a cash account of the bank numbered numeroBanco.</summary>
		private DocumentoBancos Cheque(string numeroBanco)
		{
			// Kept in the fields so Dispose can delete the bank and agency; the account, type and
			// document are found there by the code instead.
			banco = Novo(new Banco(pb), b => { b.Numero = numeroBanco; b.Descricao = "Banco " + codigo; });
			agencia = Novo(new Agencia(pb), a => { a.Numero = "7"; a.BancoAgencia = banco; });
			ContaCaixa conta = Novo(new ContaCaixa(pb), c => { c.Codigo = codigo; c.Numero = "4455-6"; c.AgenciaConta = agencia; });
			TipoDocumentoBancario cheque = Novo(new TipoDocumentoBancario(pb), c => { c.Codigo = codigo; c.Documento = "CH"; c.Movimento = "D"; });
			return Novo(new DocumentoBancos(pb), d => { d.Numero = codigo + "C"; d.Tipo = cheque; d.ContaCaixaDocumento = conta; d.Valor = 1234.5m;
				d.Data = new DateTime(2026, 5, 4); d.PortadorCheque = "Fulano de Tal"; d.LocalCheque = "Belo Horizonte"; d.Historico = "Aluguel"; d.Situacao = "E"; });
		}

		/// <summary>Prints the cheques with the model; the print parameters the server leaves in the session, by key.</summary>
		private Func<string, string> Imprimir(DocumentoBancos documento, string modelo)
		{
			BrabevexHashTable ids = new BrabevexHashTable();
			// The server gets the cheque ids as the text form of a hash table, here holding one
			// id.
			ids.Add(documento.AutoId);
			DataSet ret = Operacao("ImprimirCheque979", "listaIdCheques", ids.ToString(), "numeroCopias", 0, "modelo", modelo);
			Assert.True(Erro(ret) == "", Erro(ret));
			DataTable sessao = ret.Tables["CustomValue"];
			// Looks up one key in the returned CustomValue table; a key the server did not set
			// makes the [0] index throw.
			return chave => Convert.ToString(sessao.Select("Key = '" + chave + "'")[0]["Vl"]);
		}

		private static string[] Linhas(string texto)
		{
			// Turns CRLF into LF before splitting, so line counts do not depend on the line ends
			// the server emits; a trailing newline would add an empty last element.
			return texto.Replace("\r\n", "\n").Split('\n');
		}

		[Fact]
		public void TheFrontOfAChequeIsLaidOutByItsBanksModelAndSpooledToTheDotMatrixPrinter()
		{
			DocumentoBancos documento = Cheque("001");
			// RecuperarModelos1928 returns the bank's models as XML, turned into a DataSet here;
			// bank 001 offers the copied CHEQUE_001.xml first.
			DataSet modelos = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(Convert.ToString(
				Operacao("RecuperarModelos1928", "codigoBanco", "001").Tables["BrabevexPar"].Rows[0]["RetValue"]));
			Assert.Equal("CHEQUE_001.xml", Convert.ToString(modelos.Tables[0].Rows[0]["Modelo"]));
			Assert.Equal("Cheque padrão", Convert.ToString(modelos.Tables[0].Rows[0]["Descricao"]));

			Func<string, string> valor = Imprimir(documento, "CHEQUE_001.xml");
			Assert.Equal("Matricial", valor("MODOIMPRESSAO"));
			Assert.Equal("MATRICIAL", valor("NOMEIMPRESSORA"));
			// The page is 19 lines long, and the same 19 is passed to the printing routine below.
			Assert.Equal("19", valor("LINHAS"));
			string[] linhas = Linhas(valor("DOCUMENTOIMPRESSAO"));
			Assert.Equal(19, linhas.Length);
			Assert.Equal(118, linhas[2].Length);
			Assert.EndsWith("*1.234,50*   ", linhas[2]);
			Assert.StartsWith(new string(' ', 34) + "MIL DUZENTOS E TRINTA E QUATRO", linhas[5]);
			Assert.Contains("CINQUENTA CENTAVOS", linhas[5] + linhas[6]);
			Assert.EndsWith("* ", linhas[6].TrimEnd() + " ");
			Assert.Equal(new string(' ', 7) + "FULANO DE TAL", linhas[9].TrimEnd());
			Assert.Contains("Belo Horizonte", linhas[11]);
			Assert.Equal("4", linhas[11].Substring(77, 5).Trim());
			Assert.Equal("MAIO", linhas[11].Substring(86, 15).Trim());
			Assert.Equal("2026", linhas[11].Substring(104, 11).Trim());

			// as the screen sends it: ESC/P reset, condensed print, the page length, the text
			string prn = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "impressora", "MATRICIAL.prn");
			// Deleted first so a file left by an earlier run cannot satisfy the checks.
			File.Delete(prn);
			// GetUninitializedObject makes the form without running its constructor, so no window
			// or controls are built. Only the non-public ImprimirModoEpson is invoked on it,
			// through reflection.
			FrmDocumentoBancos tela = (FrmDocumentoBancos)FormatterServices.GetUninitializedObject(typeof(FrmDocumentoBancos));
			typeof(FrmDocumentoBancos).GetMethod("ImprimirModoEpson", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela,
				new object[] { valor("DOCUMENTOIMPRESSAO"), valor("NOMEIMPRESSORA"), float.Parse(valor("TAMANHOFONTE")), 19, 0 });
			// Read with a single-byte encoding so that each control byte compares as one char.
			string impresso = File.ReadAllText(prn, Encoding.GetEncoding(28591));
			Assert.StartsWith("\u001B@\u000F\u001BC\u0013", impresso);
			Assert.Contains("*1.234,50*", impresso);
			Assert.EndsWith("\u0012", impresso);
		}

		[Fact]
		public void TheBackOfAChequeListsTheCommitmentsItPays()
		{
			DocumentoBancos documento = Cheque("001");
			Pessoa pessoa = Novo(new Pessoa(pb), p => { p.Nome = "Credor " + codigo; });
			Credor credor = Novo(new Credor(pb), c => { c.PessoaCredor = pessoa; });
			TipoDocumento nota = Novo(new TipoDocumento(pb), t => { t.Codigo = codigo; t.Descricao = "Nota"; });
			// Two titles of 600 each are paid by this cheque, with 600 and 634.50: 600 + 634.50 =
			// 1,234.50, the cheque's value.
			foreach (string numero in new string[] { "1", "2" })
			{
				Documento titulo = Novo(new Documento(pb), d => { d.NumeroDocumento = codigo + numero; d.CredorDocumento = credor; d.TipoDocDocumento = nota; });
				Compromisso compromisso = Novo(new Compromisso(pb), c => { c.DocumentoCompromisso = titulo; c.Valor = 600m; });
				Novo(new Pagamento(pb), p => { p.DocumentoBC = documento; p.CompromissoPagamento = compromisso; p.ValorAPagar = numero == "1" ? 600m : 634.5m; });
			}

			string[] linhas = Linhas(Imprimir(documento, "CHEQUE_Costas.xml")("DOCUMENTOIMPRESSAO"));
			Assert.Contains(codigo + "C", linhas[1]);
			Assert.Contains(codigo + " - 4455-6", linhas[1]);
			Assert.Contains("Aluguel", linhas[3]);
			Assert.Contains("Credor " + codigo + " - Nota - " + codigo + "1", linhas[6] + linhas[7]);
			Assert.Contains("Credor " + codigo + " - Nota - " + codigo + "2", linhas[6] + linhas[7]);
			Assert.Equal("", linhas[8].Trim());
		}

		[Fact]
		public void TheAccountAndTheAgencyAreFoundByTheKeysTheScreensType()
		{
			DocumentoBancos documento = Cheque("996");
			Empresa empresa = Novo(new Empresa(pb), e => { e.Codigo = codigo; });
			ContaCaixa conta = documento.ContaCaixaDocumento;
			conta.Edit();
			conta.EmpresaContaCaixa = empresa;
			conta.Update();
			// The account's key is company code . account code. Both are codigo here, so Q123456
			// completes to Q123456.Q123456, and LoadByEKey finds the account by it.
			string ek = Retorno("CompletarPrefixoEmpresaContaCaixa1461", "ek", codigo);
			Assert.Equal(codigo + "." + codigo, ek);
			ContaCaixa lida = new ContaCaixa(pb);
			lida.LoadByEKey(ek);
			Assert.Equal(conta.AutoId, lida.AutoId);
			// A key that matches no account comes back unchanged.
			Assert.Equal("X" + codigo, Retorno("CompletarPrefixoEmpresaContaCaixa1461", "ek", "X" + codigo));
			Agencia achada = new Agencia(pb);
			// An agency's key is bank number . agency number: 996.7 finds the agency Cheque made,
			// while 995.7 loads nothing and leaves the object not persistent.
			achada.LoadByEKey("996.7");
			Assert.Equal(agencia.AutoId, achada.AutoId);
			achada.LoadByEKey("995.7");
			Assert.False(achada.IsPersistent);
		}

		[Fact]
		public void TheFinancialMovementReportRefusesAMissingPeriodWithItsOwnMessage()
		{
			// The filter sets only DataFim. Process throws an ArgumentException with its own
			// message and records exception number 1 on the broker's thread.
			DataSet filtros = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtros), "DataFim", new DateTime(2026, 5, 31), filtros);
			string layout = "";
			ArgumentException erro = Assert.Throws<ArgumentException>(() =>
				new PelsaZa.SGE.Financeiro.FluxoCaixa.RelatorioSv.RptMovimentoFinanceiroSv(pb).Process(filtros, null, ref layout));
			Assert.Contains("Informe o período", erro.Message);
			Assert.Equal(1, pb.Thread.Exception.Number);
		}

		[Fact]
		public void TheReceiptFromTheDocumentScreenIsNamedAsThatScreenCallsItAndRefusesAReceiptWithoutPayee()
		{
			// FrmDocumentoBancos calls it as (form, namespace, class, form type); the program's own order stays (url, assembly, namespace, class)
			Brabevex.Reflection.BrabevexProviderInfo recibo = new Brabevex.Reflection.BrabevexProviderInfo("RptEmissaoRecibo", "PelsaZa.SGE.Financeiro.Bancos.Relatorio", "RptEmissaoRecibo", "1");
			Assert.Equal("PelsaZa.SGE.Financeiro.Bancos.Relatorio.RptEmissaoRecibo", recibo.NameSpace + "." + recibo.ClassName);
			Assert.Equal("1", recibo.ClassCompl);
			// Here the third argument is already fully qualified; namespace and class still come
			// out as Brabevex.Primitive and BrabevexDate.
			Brabevex.Reflection.BrabevexProviderInfo primitivo = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");
			Assert.Equal("Brabevex.Primitive.BrabevexDate", primitivo.NameSpace + "." + primitivo.ClassName);

			DataSet filtros = BrabevexFilter.MountSet();
			// A filter with the receipt text alone and no payee makes Process throw.
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtros), "Texto", "Recebi", filtros);
			string layout = "";
			Assert.Throws<ArgumentException>(() => new PelsaZa.SGE.Financeiro.Bancos.RelatorioSv.RptEmissaoReciboSv(pb).Process(filtros, null, ref layout));
		}

		[Fact]
		public void ABankWithoutAModelOffersNoneAndItsChequeIsNotPrinted()
		{
			// No CHEQUE_997.xml is among the copied models, so bank 997 lists none.
			DocumentoBancos documento = Cheque("997");
			DataSet modelos = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(Convert.ToString(
				Operacao("RecuperarModelos1928", "codigoBanco", "997").Tables["BrabevexPar"].Rows[0]["RetValue"]));
			Assert.Equal(0, modelos.Tables[0].Rows.Count);
			BrabevexHashTable ids = new BrabevexHashTable();
			ids.Add(documento.AutoId);
			// With modelo empty, the error that comes back names the model file for bank 997.
			DataSet ret = Operacao("ImprimirCheque979", "listaIdCheques", ids.ToString(), "numeroCopias", 0, "modelo", "");
			Assert.Contains("CHEQUE_997.xml", Erro(ret));
		}
	}
}
