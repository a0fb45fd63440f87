/*
 * Drives the receivable, write-off and receipt screens through their server sides on an in-process
 * boundary, and two of the screens themselves, then checks the balances, status codes and refusals
 * left in the database. The constructor builds a boundary session and a persistence broker, then
 * creates a document type, receipt type, cash account, agent and client that share one random
 * code. Every test hangs its rows on those records, and Dispose deletes them again, tables that
 * point at others first. Gravar loads or mounts an object tree, writes column/value pairs into its
 * row, marks the row and saves it. NovoDocumento, NovaBaixa and Receber wrap Gravar, and Id and
 * Situacao read the results back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using Xunit;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// The receivable, write-off and receipt entry screens that 110's receipt fields open (FrmDocumentosReceber frm:487, FrmDocumentoBaixa
	/// frm:550, FrmRecebimento frm:538) through their server sides on the in-process boundary, as the screens save them. Needs the database
	/// of db/setup.sh.
	/// </summary>
	public class FinanceiroReceberTelasTests : IDisposable
	{
		private const string Ns = "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira";
		private readonly BrabevexBoundaryBroker boundary;
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// "R7" plus four random digits, for example "R74821"; it is the code of every record the
		/// fixture creates and the suffix of each document number, so runs against the same
		/// database rarely collide.
		/// </summary>
		private readonly string codigo = "R7" + new Random().Next(1000, 9999);
		private readonly TipoDocumento tipoDoc;
		private readonly TipoRecebimento tipoRec;
		private readonly AgenteRecebedor agente;
		private readonly ContaCaixa conta;
		private readonly Cliente cliente;

		public FinanceiroReceberTelasTests()
		{
			// The boundary reads its session from a SessionInfo table with these five columns and
			// one row; the user and password are the ones the database setup expects.
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			boundary = new BrabevexBoundaryBroker(session);
			// A second broker on the thread the boundary mounts, used to create the fixture
			// records and to read and delete rows directly with SQL.
			pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
			// Each record is saved before the next is built: the agent needs the saved cash
			// account and the client needs the saved agent.
			tipoDoc = Novo(new TipoDocumento(pb), t => { t.Codigo = codigo; t.Descricao = "Duplicata"; });
			tipoRec = Novo(new TipoRecebimento(pb), t => { t.Codigo = codigo; t.Descricao = "Cobrança"; t.Ingresso = true; });
			conta = Novo(new ContaCaixa(pb), c => { c.Codigo = codigo; });
			agente = Novo(new AgenteRecebedor(pb), a => { a.Codigo = codigo; a.Descricao = "Banco"; a.ContaAgente = conta; });
			// A six-digit client code; the screen tests type it to pick the client by its code.
			cliente = Novo(new Cliente(pb), c => { c.CodigoCliente = new Random().Next(100000, 999999); c.AgenteRecebedorCliente = agente; });
		}

		public void Dispose()
		{
			// Rows that refer to others go first: bank documents and client movements before
			// receipts, receipts before write-offs and receivables, the client before the agent it
			// points at, and the agent before its cash account.
			pb.ExecuteNonQuery("delete from documentosbancos where contacaixadocumento = @p0", conta.AutoId);
			pb.ExecuteNonQuery("delete from movimentosccclientes where clientemovimento = @p0", cliente.AutoId);
			pb.ExecuteNonQuery("delete from recebimentos where documentoreceberrecebimento in (select autoid from documentosreceber where tipodocumentodocumento = @p0)", tipoDoc.AutoId);
			pb.ExecuteNonQuery("delete from documentosbaixas where tiporecebimentobaixa = @p0", tipoRec.AutoId);
			pb.ExecuteNonQuery("delete from documentosreceber where tipodocumentodocumento = @p0", tipoDoc.AutoId);
			pb.ExecuteNonQuery("delete from clientes where autoid = @p0", cliente.AutoId);
			pb.ExecuteNonQuery("delete from agentesrecebedores where autoid = @p0", agente.AutoId);
			pb.ExecuteNonQuery("delete from contascaixas where autoid = @p0", conta.AutoId);
			pb.ExecuteNonQuery("delete from tiposrecebimentos where autoid = @p0", tipoRec.AutoId);
			pb.ExecuteNonQuery("delete from tiposdocumentos where autoid = @p0", tipoDoc.AutoId);
			pb.Dispose();
			boundary.Dispose();
		}

		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			// CreateNew starts an empty object, set fills its fields, and Update writes it, so the
			// returned object carries its AutoId.
			obj.CreateNew();
			set(obj);
			obj.Update();
			return obj;
		}

		private static string[] Tela(string frm)
		{
			// The provider array the boundary calls take, with this namespace and the screen's
			// name in their fixed places.
			return new string[] { "", "SGE", Ns, frm, "", "", "" };
		}

		/// <summary>Saves through screen frm a new (id 0) or loaded object of entity with the values given; returns the refusal, if any.</summary>
		private string Gravar(string frm, string entidade, int id, params object[] valores)
		{
			// The table is the last segment of the entity's full name; for example
			// "PelsaZa.SGE.Entidade.Recebimento" gives "Recebimento".
			string tabela = entidade.Substring(entidade.LastIndexOf('.') + 1);
			DataSet tree;
			// Id 0 mounts an empty tree as a new screen does; any other id loads that object
			// through a filter on its AutoId.
			if (id == 0)
				tree = boundary.MountObjectTree(new string[] { tabela, "0", entidade }, Tela(frm), null);
			else
			{
				DataSet filters = BrabevexFilter.MountSet();
				BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), "AutoId", id, filters);
				tree = boundary.FillObjectTree(filters, null, new string[] { "True", "1", "False", "0" }, new string[] { tabela, "0", entidade }, Tela(frm), "", null);
			}
			// A refusal while mounting or loading fails the test here, before anything is written.
			Assert.Null(Erro(tree));
			tree.Tables.Remove("CustomValue");
			DataTable t = tree.Tables[tabela];
			// The save reads each row's mark from this column, which a freshly mounted tree may
			// lack.
			if (!t.Columns.Contains("BrabevexObj_Ev"))
				t.Columns.Add("BrabevexObj_Ev", typeof(short));
			DataRow row = id == 0 ? t.NewRow() : t.Rows[0];
			// valores alternates column name and value; a trailing odd item is ignored and a null
			// value is written as DBNull.
			for (int i = 0; i + 1 < valores.Length; i += 2)
				row[(string)valores[i]] = valores[i + 1] ?? DBNull.Value;
			// Mark 1 for a new row, 2 for a loaded row given values, 3 for a loaded row given
			// none; the tests use the last form to delete, and afterwards expect the object and
			// its dependants gone.
			row["BrabevexObj_Ev"] = (short)(id == 0 ? 1 : valores.Length == 0 ? 3 : 2);
			if (id == 0)
				t.Rows.Add(row);
			// Returns the text of the boundary's refusal, or null when the save went through.
			return Erro(boundary.UpdateObjectTree(tree, new string[] { tabela, "0", tabela, "0" }, Tela(frm), "", null));
		}

		private int NovoDocumento(string numero, decimal valor, decimal desconto)
		{
			// A receivable issued 1 Dec 2026 and due 31 Dec 2026; the tests pass a value and a
			// discount, and the total to receive is their difference.
			Assert.Null(Gravar("FrmDocumentosReceber", typeof(DocumentosReceber).FullName, 0, "NumeroDocumento", numero, "TipoDocumentoDocumento", tipoDoc.AutoId,
				"ClienteDocumento", cliente.AutoId, "DataEmissao", new DateTime(2026, 12, 1), "DataVencimentoDocumento", new DateTime(2026, 12, 31),
				"ValorDocumentoReceber", valor, "Desconto", desconto));
			// The new AutoId is looked up by number and this test's document type, because the
			// save does not return it.
			return Id("select autoid from documentosreceber where numerodocumento = @p0 and tipodocumentodocumento = @p1", numero, tipoDoc.AutoId);
		}

		private int NovaBaixa(string numero)
		{
			Assert.Null(Gravar("FrmDocumentoBaixa", typeof(DocumentoBaixa).FullName, 0, "NumeroDocumento", numero, "TipoRecebimentoBaixa", tipoRec.AutoId,
				"AgenteRecebedorBaixa", agente.AutoId, "DataRecebimento", new DateTime(2026, 12, 10), "DataCredito", new DateTime(2026, 12, 11)));
			// Received 10 Dec 2026 and credited 11 Dec 2026; one test later moves the credit date
			// before the receipt date to see it refused.
			return Id("select autoid from documentosbaixas where numerodocumento = @p0 and tiporecebimentobaixa = @p1", numero, tipoRec.AutoId);
		}

		private string Receber(int documento, int baixa, decimal valor)
		{
			return Gravar("FrmRecebimento", typeof(Recebimento).FullName, 0, "DocumentoReceberRecebimento", documento, "DocumentoBaixaRecebimento", baixa,
				"ValorRecebidoRecebimento", valor);
		}

		private int Id(string sql, params object[] valores)
		{
			DataTable t = pb.ExecuteQuery(sql, valores);
			// An empty result gives 0, which the tests also use to see that a row is gone.
			return t.Rows.Count == 0 ? 0 : Convert.ToInt32(t.Rows[0][0]);
		}

		/// <summary>Principal received and status code of a receivable.</summary>
		private string Situacao(int documento)
		{
			// coalesce turns a missing principal or total into 0; the left join keeps the document
			// even without a status, in which case the code prints empty.
			DataRow r = pb.ExecuteQuery("select coalesce(d.totalprincipalrecebido, 0), s.codigo, coalesce(d.totalareceber, 0) from documentosreceber d " +
				"left join statusdocumentosreceber s on s.autoid = d.statusdocumento where d.autoid = @p0", documento).Rows[0];
			// Formatted with the invariant culture so the text is the same under pt-BR, for
			// example "60.00 RP de 100.00".
			return Convert.ToDecimal(r[0]).ToString("0.00", CultureInfo.InvariantCulture) + " " + r[1] + " de " + Convert.ToDecimal(r[2]).ToString("0.00", CultureInfo.InvariantCulture);
		}

		[Fact]
		public void AReceivableIsReceivedThroughAWriteOffAndItsReceiptsAndGetsItsBalanceBackWhenTheyAreDeleted()
		{
			// Value 110 less discount 10 leaves 100 to receive, with nothing received yet.
			int documento = NovoDocumento("D" + codigo, 110m, 10m);
			Assert.Equal("0.00 PD de 100.00", Situacao(documento));
			int baixa = NovaBaixa("B" + codigo);
			Assert.Null(Receber(documento, baixa, 60m));
			int recebimento = Id("select autoid from recebimentos where documentobaixarecebimento = @p0", baixa);
			// After one receipt of 60 the write-off's total and the bank document made for the
			// receipt both carry 60, and that bank document points back at the write-off.
			Assert.Equal("60.00 RP de 100.00", Situacao(documento));
			Assert.Equal(60m, Convert.ToDecimal(pb.ExecuteQuery("select valortotal from documentosbaixas where autoid = @p0", baixa).Rows[0][0]));
			Assert.Equal(60m, Convert.ToDecimal(pb.ExecuteQuery("select valor from documentosbancos where docrecebimento = @p0 and operacao = 6", recebimento).Rows[0][0]));
			Assert.Equal(baixa, Id("select docbaixa from documentosbancos where docrecebimento = @p0", recebimento));
			int bancario = Id("select autoid from documentosbancos where docrecebimento = @p0", recebimento);
			// A second receipt of 40 brings the principal to 100 of 100 and changes the status
			// code; the first receipt's bank document keeps its id.
			Assert.Null(Receber(documento, baixa, 40m));
			Assert.Equal("100.00 RC de 100.00", Situacao(documento));
			Assert.Equal(bancario, Id("select autoid from documentosbancos where docrecebimento = @p0", recebimento));

			// Editing the first receipt from 60 to 30 leaves 30 + 40 = 70 received, and the
			// write-off's total follows.
			Assert.Null(Gravar("FrmRecebimento", typeof(Recebimento).FullName, recebimento, "ValorRecebidoRecebimento", 30m, "ValorPrincRecebidoRecebimento", 30m));
			Assert.Equal("70.00 RP de 100.00", Situacao(documento));
			Assert.Equal(70m, Convert.ToDecimal(pb.ExecuteQuery("select valortotal from documentosbaixas where autoid = @p0", baixa).Rows[0][0]));
			// Saving the first receipt with no values removes it: 70 - 30 leaves the 40 of the
			// second, and its bank document goes with it.
			Assert.Null(Gravar("FrmRecebimento", typeof(Recebimento).FullName, recebimento));
			Assert.Equal("40.00 RP de 100.00", Situacao(documento));
			Assert.Equal(0, Id("select count(*) from documentosbancos where docrecebimento = @p0", recebimento));

			// Removing the write-off takes its remaining receipt along and brings the principal
			// back to 0.
			Assert.Null(Gravar("FrmDocumentoBaixa", typeof(DocumentoBaixa).FullName, baixa));
			Assert.Equal("0.00 PD de 100.00", Situacao(documento));
			Assert.Equal(0, Id("select count(*) from recebimentos where documentoreceberrecebimento = @p0", documento));
			Assert.Null(Gravar("FrmDocumentosReceber", typeof(DocumentosReceber).FullName, documento));
			Assert.Equal(0, Id("select count(*) from documentosreceber where autoid = @p0", documento));
		}

		[Fact]
		public void MovingAReceivablesIssueDateLaterKeepsTheClientsRunningBalanceStartingFromZero()
		{
			int a = NovoDocumento("A" + codigo, 100m, 0m);
			int b = NovoDocumento("C" + codigo, 50m, 0m);
			// Receivable b is moved before a (5 Nov) and then after it (20 Dec), so its client
			// movement is reordered twice.
			Assert.Null(Gravar("FrmDocumentosReceber", typeof(DocumentosReceber).FullName, b, "DataEmissao", new DateTime(2026, 11, 5)));
			Assert.Null(Gravar("FrmDocumentosReceber", typeof(DocumentosReceber).FullName, b, "DataEmissao", new DateTime(2026, 12, 20)));
			DataTable movs = pb.ExecuteQuery("select documentoreceberorigem, saldoanterior, saldoposterior from movimentosccclientes where clientemovimento = @p0 order by data", cliente.AutoId);
			Assert.Equal(new[] { a, b }, new[] { Convert.ToInt32(movs.Rows[0][0]), Convert.ToInt32(movs.Rows[1][0]) });
			// Ordered by date, a runs 0 to -100 and b then runs -100 to -150; the chain still
			// starts at zero after the moves.
			Assert.Equal(new[] { 0m, -100m, -100m, -150m }, new[] { Convert.ToDecimal(movs.Rows[0][1]), Convert.ToDecimal(movs.Rows[0][2]),
				Convert.ToDecimal(movs.Rows[1][1]), Convert.ToDecimal(movs.Rows[1][2]) });
		}

		[Fact]
		public void AReceivableIsRefusedWithoutValueWithATooLargeDiscountADueDateBeforeIssueOrANumberInUse()
		{
			string numero = "N" + codigo;
			// Each refusal is matched by a word of its message; value 0, a discount of 11 on 10,
			// and a due date a day before issue are each refused on their own.
			Assert.Contains("maior que zero", Gravar("FrmDocumentosReceber", typeof(DocumentosReceber).FullName, 0, "NumeroDocumento", numero,
				"TipoDocumentoDocumento", tipoDoc.AutoId, "ValorDocumentoReceber", 0m));
			Assert.Contains("desconto", Gravar("FrmDocumentosReceber", typeof(DocumentosReceber).FullName, 0, "NumeroDocumento", numero,
				"TipoDocumentoDocumento", tipoDoc.AutoId, "ValorDocumentoReceber", 10m, "Desconto", 11m));
			Assert.Contains("vencimento", Gravar("FrmDocumentosReceber", typeof(DocumentosReceber).FullName, 0, "NumeroDocumento", numero,
				"TipoDocumentoDocumento", tipoDoc.AutoId, "ValorDocumentoReceber", 10m, "DataEmissao", new DateTime(2026, 12, 2), "DataVencimentoDocumento", new DateTime(2026, 12, 1)));
			int documento = NovoDocumento(numero, 50m, 0m);
			// The same number and document type are refused once a receivable holds them.
			Assert.Contains("Já existe", Gravar("FrmDocumentosReceber", typeof(DocumentosReceber).FullName, 0, "NumeroDocumento", numero,
				"TipoDocumentoDocumento", tipoDoc.AutoId, "ValorDocumentoReceber", 10m));
			Assert.Null(Receber(documento, NovaBaixa("B" + codigo), 30m));
			// With 30 received, a value of 20 would fall below the principal already received.
			Assert.Contains("abaixo do principal", Gravar("FrmDocumentosReceber", typeof(DocumentosReceber).FullName, documento, "ValorDocumentoReceber", 20m));
			// Deleting a receivable that still has receipts is refused, and the status check after
			// it shows nothing changed.
			Assert.Contains("recebimentos", Gravar("FrmDocumentosReceber", typeof(DocumentosReceber).FullName, documento));
			Assert.Equal("30.00 RP de 50.00", Situacao(documento));
		}

		[Fact]
		public void AReceiptAboveTheBalanceOrOfNoValueAndACreditBeforeTheReceiptAreRefusedAndChangeNothing()
		{
			int documento = NovoDocumento("S" + codigo, 50m, 0m);
			int baixa = NovaBaixa("B" + codigo);
			// 51 on a balance of 50 is refused, and so is 0; neither leaves a receipt or changes
			// the balance.
			Assert.Contains("saldo do documento", Receber(documento, baixa, 51m));
			Assert.Contains("maior que zero", Receber(documento, baixa, 0m));
			Assert.Equal("0.00 PD de 50.00", Situacao(documento));
			Assert.Equal(0, Id("select count(*) from recebimentos where documentobaixarecebimento = @p0", baixa));
			// A credit date of 9 Dec is one day before the write-off's receipt date of 10 Dec.
			Assert.Contains("crédito", Gravar("FrmDocumentoBaixa", typeof(DocumentoBaixa).FullName, baixa, "DataCredito", new DateTime(2026, 12, 9)));
		}

		/// <summary>
		/// FrmRecebimento as a user runs it from a receipt field's search (SelRecebimento's N): a save without the value is refused,
		/// one above the receivable's balance is refused by the server, a receipt typed right is saved and lowers the balance.
		/// </summary>
		[Fact]
		public void FrmRecebimentoOpenedFromItsSearchSavesTheReceiptTypedAndRefusesAnEmptyValueOrOneAboveTheBalance()
		{
			int documento = NovoDocumento("G" + codigo, 50m, 0m);
			int baixa = NovaBaixa("B" + codigo);
			Brabevex.Client.Context.BrabevexThreadContext thread = Logado();
			IFrmBrabevex aberta = null;
			// The search window that opens first is answered by clicking its New, which leaves the
			// entry screen in aberta.
			ResponderBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", Ns, "FrmRecebimento"), ref aberta, "", 0, thread); },
				busca => busca.GetType().GetMethod("dgBrabevexObjs_New_Click").Invoke(busca, new object[] { null, EventArgs.Empty }));
			Form tela = (Form)aberta;
			// When the screen did not open, the thread's recorded exception becomes the failure
			// text.
			Assert.True(tela != null && tela.GetType().Name == "FrmRecebimento", thread.Exception.FullDescription);
			try
			{
				tela.Show();
				Digitar(tela, "DocumentoReceberRecebimento", documento.ToString());
				Digitar(tela, "DocumentoBaixaRecebimento", baixa.ToString());
				// No value typed: the save must produce at least one message.
				Assert.NotEmpty(Responder(delegate { Salvar(tela); }));
				Digitar(tela, "ValorRecebidoRecebimento", "60");
				// The error left by the refused save is cleared before the next attempt on the
				// same thread.
				thread.Exception.Clear();
				Assert.NotEmpty(Responder(delegate { Salvar(tela); }));
				// The value 60 exceeds the balance of 50, so the server refuses and nothing is
				// written.
				Assert.Equal("0.00 PD de 50.00", Situacao(documento));
				Digitar(tela, "ValorRecebidoRecebimento", "40");
				thread.Exception.Clear();
				// 40 saves with no message and leaves 40 received of 50.
				Assert.Empty(Responder(delegate { Salvar(tela); }));
				Assert.Equal("40.00 RP de 50.00", Situacao(documento));
			}
			finally
			{
				tela.Dispose();
			}
		}

		/// <summary>FrmDocumentosReceber opened from a receivable field's search (SelDocumentosReceber's N) refuses a receivable without its nature
		/// and takes the client typed by its code; Movimento Financeiro (593) over its month then gives the report with the receivable under its nature.</summary>
		[Fact]
		public void FrmDocumentosReceberTakesTheClientTypedByItsCodeAndItsNatureThatMovimentoFinanceiroReports()
		{
			// The random digits behind a new prefix; for example "R74821" gives curto "74821" and
			// natureza "84821", both numeric because the SQL casts them to integer.
			string curto = "7" + codigo.Substring(2), natureza = "8" + codigo.Substring(2);
			// Creates a transfer nature and a receivable nature under this test's code, a bank
			// document type whose code is curto, and turns on cash-flow generation for the
			// fixture's document type; @p1 is used both as codigoreduzido and as the bank type's
			// code.
			pb.ExecuteNonQuery("insert into naturezas (estrutura, descricao, tipo, codigoreduzido) values (@p0 || 'T', 'Transferências', 'C', @p1::integer), " +
				"(@p0 || 'N', 'A receber', 'C', @p3::integer); insert into tiposdocumentobancario (codigo, documento, descricao, movimento) values (@p1, 'DP', 'Depósito', 'C'); " +
				"update tiposdocumentos set gerarfluxocaixa = true where autoid = @p2", codigo, curto, tipoDoc.AutoId, natureza);
			Brabevex.Client.Context.BrabevexThreadContext thread = Logado();
			IFrmBrabevex aberta = null;
			ResponderBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", Ns, "FrmDocumentosReceber"), ref aberta, "", 0, thread); },
				busca => busca.GetType().GetMethod("dgBrabevexObjs_New_Click").Invoke(busca, new object[] { null, EventArgs.Empty }));
			Form tela = (Form)aberta, rpt = null;
			Assert.True(tela != null && tela.GetType().Name == "FrmDocumentosReceber", thread.Exception.FullDescription);
			try
			{
				tela.Show();
				Digitar(tela, "NumeroDocumento", "C" + codigo);
				Digitar(tela, "TipoDocumentoDocumento", codigo);
				Digitar(tela, "ClienteDocumento", cliente.CodigoCliente.ToString());
				Digitar(tela, "DataEmissao", new DateTime(2026, 12, 1).ToString("d"));
				Digitar(tela, "DataVencimentoDocumento", new DateTime(2026, 12, 31).ToString("d"));
				Digitar(tela, "ValorDocumentoReceber", "50");
				// The first save lacks the nature, and a message naming the empty required field
				// Natureza is expected.
				Assert.Contains(Responder(delegate { Salvar(tela); }), m => m.Contains("Campo obrigatório não preenchido") && m.Contains("Natureza"));
				// The nature is typed by its short code, the value inserted as codigoreduzido
				// above.
				Digitar(tela, "NaturezaDocumentosReceber", natureza);
				thread.Exception.Clear();
				Assert.Empty(Responder(delegate { Salvar(tela); }));
				// The client was typed by its six-digit code, and the saved row holds the client's
				// AutoId.
				Assert.Equal(cliente.AutoId, Id("select clientedocumento from documentosreceber where numerodocumento = @p0", "C" + codigo));
				// The report over December 2026, filtered by curto at level 1, must list the
				// receivable's nature by its structure and description.
				rpt = BancosReceitasTests.MovimentoFinanceiro(thread, new DateTime(2026, 12, 1), curto, "Nivel=1");
				string pagina = BancosReceitasTests.PaginaRelatorio(pb, rpt);
				Assert.Contains(codigo + "N - A receber", pagina);
			}
			finally
			{
				tela.Dispose();
				rpt?.Dispose();
				// Removes the two natures and the bank document type inserted above; the fixture's
				// Dispose does not cover them.
				pb.ExecuteNonQuery("delete from tiposdocumentobancario where codigo = @p1; delete from naturezas where estrutura in (@p0 || 'T', @p0 || 'N')", codigo, curto);
			}
		}

		private static void Salvar(Form tela)
		{
			// The screen's save handler is public and is invoked by name, with no sender and empty
			// event arguments, as a click would.
			tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty });
		}

		private static void Digitar(Form tela, string campo, string valor)
		{
			// The field must exist exactly once anywhere in the screen's control tree, named "cpo"
			// plus the field name.
			Control caixa = Assert.Single(tela.Controls.Find("cpo" + campo, true));
			caixa.Text = valor;
			CancelEventArgs e = new CancelEventArgs();
			// OnValidating is protected, so it is invoked through reflection to run the field's
			// check as leaving the box would.
			Responder(delegate { typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(caixa, new object[] { e }); });
			// A cancelled validation fails with the field and value that were typed.
			Assert.False(e.Cancel, campo + " = " + valor);
		}
	}
}
