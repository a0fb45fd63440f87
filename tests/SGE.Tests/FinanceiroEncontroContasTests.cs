/*
 * Drives the payment screen's offset of accounts through its server side against a live database,
 * one fresh data set per test. The constructor creates a company code, a customer with a receiving
 * agent, an offset receipt type and two pending receivables of 100 and 50. Tests then build or
 * reload payment trees with NovoPagamento and Ler, change rows and mark them, save with Gravar,
 * and check the outcome with SQL through Campo. Ler resets every row's BrabevexObj_Ev to 0, so a
 * test must mark each row it wants saved. Dispose removes everything by the company code or
 * customer id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using Xunit;
using static SGE.Tests.RegistroTeste;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// FrmPagamento's encontro de contas (part 142's EncontroContas grid, 175's amounts) through its server side (FrmPagamentoSv) on the
	/// in-process boundary, as the screen saves it: the customer's open receivables listed, the typed amounts turned into receipts,
	/// the payment paid, and undone when the payment is deleted. Needs the database of db/setup.sh.
	/// </summary>
	public class FinanceiroEncontroContasTests : IDisposable
	{
		/// <summary>
		/// Passed with every boundary call so the saves and loads run FrmPagamento's server rules;
		/// the third and fourth entries name the screen's namespace and class.
		/// </summary>
		private static readonly string[] Provider = { "", "SGE", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "FrmPagamento", "", "", "" };
		/// <summary>
		/// Name of the offset grid's table in the payment tree, the child side of the
		/// "Pagamento.EncontroContas" relation that NovoPagamento asserts.
		/// </summary>
		private const string Linhas = "EncontroContas";
		private readonly BrabevexBoundaryBroker boundary;
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// "E6" plus four random digits, e.g. "E64821": used as the company filter and as the code
		/// of each lookup row made here, so Dispose can find all of them and parallel runs rarely
		/// share a code.
		/// </summary>
		private readonly string empresa = "E6" + new Random().Next(1000, 9999);
		private readonly TipoRecebimento tipoEC;
		private readonly Cliente cliente;
		/// <summary>
		/// Pending receivables of the customer, 100 and 50: together 150, more than the 120
		/// payment, which the over-limit test relies on.
		/// </summary>
		private readonly DocumentosReceber doc1, doc2;

		/// <summary>
		/// Sets up the boundary from a one-row SessionInfo table logged in as admin, then the
		/// persistence broker on a thread mounted from the boundary, then the rows every test
		/// needs.
		/// </summary>
		public FinanceiroEncontroContasTests()
		{
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			boundary = new BrabevexBoundaryBroker(session);
			pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
			// The offset type that lets a payment list and settle receivables; the last server
			// test shows that clearing it empties the grid and refuses amounts.
			tipoEC = Novo(new TipoRecebimento(pb), t => { t.Codigo = empresa; t.Descricao = "Encontro de contas"; t.TipoOperacao = "EC"; t.TipoOperacaoRecebimento = "EC"; });
			AgenteRecebedor agente = Novo(new AgenteRecebedor(pb), a => { a.Codigo = empresa; a.Descricao = "Carteira"; });
			// The receiving agent is required: an offset for a customer without one is refused
			// (see OffsetNeedsTheCustomersReceivingAgent). The random customer code keeps runs
			// apart.
			cliente = Novo(new Cliente(pb), c => { c.CodigoCliente = new Random().Next(100000, 999999); c.AgenteRecebedorCliente = agente; });
			TipoDocumento tipoDoc = Novo(new TipoDocumento(pb), t => { t.Codigo = empresa; t.Descricao = "Duplicata"; });
			doc1 = Documento("D1" + empresa, 100m, tipoDoc);
			doc2 = Documento("D2" + empresa, 50m, tipoDoc);
		}

		/// <summary>
		/// Deletes rows that point to others first: ledger moves, offset links, receipts,
		/// write-offs and complementary entries, then payments, receivables, lookup types, the
		/// customer and its agent.
		/// </summary>
		public void Dispose()
		{
			// Ledger moves are found by customer, not company, since that is the only key used for
			// them here.
			pb.ExecuteNonQuery("delete from movimentosccclientes where clientemovimento = @p0", cliente.AutoId);
			pb.ExecuteNonQuery("delete from encontroscontas where pagamentoec in (select autoid from pagamentos where filtroempresa = @p0)", empresa);
			pb.ExecuteNonQuery("delete from recebimentos where filtroempresa = @p0", empresa);
			pb.ExecuteNonQuery("delete from documentosbaixas where empresabaixa = @p0", empresa);
			pb.ExecuteNonQuery("delete from cdcomplementares where pagamentolancamento in (select autoid from pagamentos where filtroempresa = @p0)", empresa);
			pb.ExecuteNonQuery("delete from tiposcdcomplementar where codigo = @p0", empresa);
			pb.ExecuteNonQuery("delete from pagamentos where filtroempresa = @p0", empresa);
			pb.ExecuteNonQuery("delete from documentosreceber where empresadocumento = @p0", empresa);
			pb.ExecuteNonQuery("delete from tiposdocumentos where codigo = @p0", empresa);
			pb.ExecuteNonQuery("delete from tiposrecebimentos where codigo = @p0", empresa);
			pb.ExecuteNonQuery("delete from clientes where autoid = @p0", cliente.AutoId);
			pb.ExecuteNonQuery("delete from agentesrecebedores where codigo = @p0", empresa);
			pb.Dispose();
			boundary.Dispose();
		}

		/// <summary>
		/// CreateNew starts a blank object, the caller fills it, Update persists it; the same
		/// object is returned so its AutoId can be used at once.
		/// </summary>
		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			return obj;
		}

		/// <summary>
		/// Creates a receivable for the test customer with status "PD", the status deletion
		/// restores; the status is loaded by its code, so it must already exist in the database.
		/// </summary>
		private DocumentosReceber Documento(string numero, decimal valor, TipoDocumento tipo)
		{
			StatusDocumentosReceber pendente = new StatusDocumentosReceber(pb);
			pendente.Codigo = "PD";
			pendente.Load();
			return Novo(new DocumentosReceber(pb), d =>
			{
				d.NumeroDocumento = numero; d.TipoDocumentoDocumento = tipo; d.ClienteDocumento = cliente; d.EmpresaDocumento = empresa;
				// Value and amount to receive are set equal, so the grid's pending amount is the
				// face value (100 for doc1, as the first test asserts).
				d.ValorDocumentoReceber = d.TotalaReceber = valor; d.StatusDocumento = pendente; d.DataVencimentoDocumento = new DateTime(2026, 12, 20);
			});
		}

		/// <summary>
		/// Saves a tree whose main table is Pagamento; returns the error text from the reply, which
		/// the tests expect to be null on success and to contain the refusal message otherwise.
		/// </summary>
		private string Gravar(DataSet tree)
		{
			return Erro(boundary.UpdateObjectTree(tree, new string[] { "Pagamento", "0", "Pagamento", "0" }, Provider, "", null));
		}

		/// <summary>
		/// Reloads one payment by AutoId and prepares it for a later save: no error allowed, the
		/// CustomValue table dropped, and every row of every table marked 0 so only rows a test
		/// marks afterwards (1 new, 2 changed, 3 deleted) are sent as changes.
		/// </summary>
		private DataSet Ler(int id)
		{
			DataSet filters = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), "AutoId", id, filters);
			DataSet tree = boundary.FillObjectTree(filters, null, new string[] { "True", "1", "False", "0" },
				new string[] { "Pagamento", "0", "PelsaZa.SGE.Entidade.Pagamento" }, Provider, "", null);
			Assert.Null(Erro(tree));
			tree.Tables.Remove("CustomValue");
			foreach (DataTable tabela in tree.Tables)
			{
				if (!tabela.Columns.Contains("BrabevexObj_Ev"))
					tabela.Columns.Add("BrabevexObj_Ev", typeof(short));
				foreach (DataRow r in tabela.Rows)
					r["BrabevexObj_Ev"] = (short)0;
			}
			return tree;
		}

		/// <summary>A new offset payment of 120 saved through the screen's server: it lists the customer's two open receivables.</summary>
		private int NovoPagamento()
		{
			// Asks the server for the empty tree of the screen, then adds one payment row of 120
			// of the offset type for the test customer, marked 1 as new.
			DataSet tree = boundary.MountObjectTree(new string[] { "Pagamento", "0", "PelsaZa.SGE.Entidade.Pagamento" }, Provider, null);
			Assert.Null(Erro(tree));
			Assert.NotNull(tree.Relations["Pagamento.EncontroContas"]);
			tree.Tables.Remove("CustomValue");
			DataTable t = tree.Tables["Pagamento"];
			if (!t.Columns.Contains("BrabevexObj_Ev"))
				t.Columns.Add("BrabevexObj_Ev", typeof(short));
			DataRow row = t.NewRow();
			row["Numero"] = 61;
			row["Data"] = new DateTime(2026, 12, 16);
			row["ValorOriginal"] = row["ValorAPagar"] = 120m;
			row["Tipo"] = tipoEC.AutoId;
			row["ClienteEncontroContas"] = cliente.AutoId;
			row["FiltroEmpresa"] = empresa;
			row["Pago"] = row["Cancelado"] = false;
			row["BrabevexObj_Ev"] = (short)1;
			t.Rows.Add(row);
			Assert.Null(Gravar(tree));
			// Finds the new payment by company code; each test makes only one payment for its
			// company, so the first row is it.
			return Convert.ToInt32(pb.ExecuteQuery("select autoid from pagamentos where filtroempresa = @p0", empresa).Rows[0][0]);
		}

		private static DataRow Linha(DataSet tree, DocumentosReceber doc)
		{
			// First grid row for the receivable; throws if the receivable is not listed.
			return tree.Tables[Linhas].Select("DocumentoReceber = " + doc.AutoId)[0];
		}

		private object Campo(string sql, params object[] valores)
		{
			// First cell of the first row; the count and sum queries used here always return one
			// row.
			return pb.ExecuteQuery(sql, valores).Rows[0][0];
		}

		/// <summary>
		/// Full cycle: doc1 settled by 100 of 100 and doc2 by 20 of 50, 120 in all, then the
		/// payment deleted and every effect reverted.
		/// </summary>
		[Fact]
		public void AnOffsetPaymentSettlesTheCustomersReceivablesAndDeletingItUndoesThat()
		{
			int id = NovoPagamento();
			DataSet tree = Ler(id);
			// The saved offset payment lists both of the customer's pending receivables without
			// any grid row being added by the test.
			Assert.Equal(2, tree.Tables[Linhas].Rows.Count);
			Assert.Equal(100m, Convert.ToDecimal(Linha(tree, doc1)["ValorPendente"]));
			// The lookup table for receivables carries each receivable's number as its EK column,
			// keyed by AutoId.
			Assert.Equal("D2" + empresa, Convert.ToString(tree.Tables["Type_PelsaZa.SGE.Entidade.DocumentosReceber"].Rows.Find(doc2.AutoId)["EK"]));

			// as ParDocumentoReceberEncontroContas hands the typed amounts back to the grid's rows
			Linha(tree, doc1)["ValorBaixar"] = 100m;
			Linha(tree, doc1)["BrabevexObj_Ev"] = (short)2;
			Linha(tree, doc2)["ValorBaixar"] = 20m;
			Linha(tree, doc2)["BrabevexObj_Ev"] = (short)2;
			Assert.Null(Gravar(tree));

			// 100 of 100 leaves doc1 fully received ("RC"); 20 of 50 leaves doc2 partly received
			// ("RP") with 20 recorded.
			Assert.Equal("RC", Campo("select s.codigo from documentosreceber d join statusdocumentosreceber s on s.autoid = d.statusdocumento where d.autoid = @p0", doc1.AutoId));
			Assert.Equal("RP", Campo("select s.codigo from documentosreceber d join statusdocumentosreceber s on s.autoid = d.statusdocumento where d.autoid = @p0", doc2.AutoId));
			Assert.Equal(20m, Convert.ToDecimal(Campo("select totalprincipalrecebido from documentosreceber where autoid = @p0", doc2.AutoId)));
			// Receipts linked to this payment sum to 100 + 20 = 120, matching the single write-off
			// and the customer's ENC credit, and the payment is marked paid.
			Assert.Equal(120m, Convert.ToDecimal(Campo("select sum(r.valorprincrecebidorecebimento) from recebimentos r join encontroscontas e on e.recebimentoec = r.autoid where e.pagamentoec = @p0", id)));
			Assert.Equal(120m, Convert.ToDecimal(Campo("select valortotal from documentosbaixas where empresabaixa = @p0", empresa)));
			Assert.True(Convert.ToBoolean(Campo("select pago from pagamentos where autoid = @p0", id)));
			Assert.Equal(120m, Convert.ToDecimal(Campo("select sum(valorcredito) from movimentosccclientes where clientemovimento = @p0 and tipo = 'ENC'", cliente.AutoId)));

			// Deleting is done by marking the reloaded payment row 3; the children come back to
			// "PD", 0 received, and no receipts or ledger moves remain.
			DataSet exclusao = Ler(id);
			exclusao.Tables["Pagamento"].Rows[0]["BrabevexObj_Ev"] = (short)3;
			Assert.Null(Gravar(exclusao));
			Assert.Equal("PD", Campo("select s.codigo from documentosreceber d join statusdocumentosreceber s on s.autoid = d.statusdocumento where d.autoid = @p0", doc1.AutoId));
			Assert.Equal(0m, Convert.ToDecimal(Campo("select totalprincipalrecebido from documentosreceber where autoid = @p0", doc2.AutoId)));
			Assert.Equal(0L, Convert.ToInt64(Campo("select count(*) from recebimentos where filtroempresa = @p0", empresa)));
			Assert.Equal(0L, Convert.ToInt64(Campo("select count(*) from movimentosccclientes where clientemovimento = @p0", cliente.AutoId)));
		}

		/// <summary>
		/// A complementary debit of 7.5 is added as a new child row of the reloaded payment and
		/// saved with it; deleting the payment removes that row too.
		/// </summary>
		[Fact]
		public void ThePaymentsComplementaryCreditsAndDebitsAreSavedAndDeletedWithIt()
		{
			int id = NovoPagamento();
			// The complementary type is made here with the company code so Dispose deletes it.
			TipoCDComplementar juros = Novo(new TipoCDComplementar(pb), t => { t.Codigo = empresa; t.Descricao = "Juros"; t.CreditoDebito = "D"; });
			DataSet tree = Ler(id);
			Assert.NotNull(tree.Relations["Pagamento.CDComplementares"]);
			DataTable cds = tree.Tables["CDComplementar"];
			DataRow cd = cds.NewRow();
			// The child row is linked by the payment id as well as through the relation, and
			// marked 1 as new.
			cd["PagamentoLancamento"] = id;
			cd["Tipo"] = juros.AutoId;
			cd["Valor"] = 7.5m;
			cd["BrabevexObj_Ev"] = (short)1;
			cds.Rows.Add(cd);
			Assert.Null(Gravar(tree));
			Assert.Equal(7.5m, Convert.ToDecimal(Campo("select valor from cdcomplementares where pagamentolancamento = @p0 and tipo = @p1", id, juros.AutoId)));

			DataSet exclusao = Ler(id);
			exclusao.Tables["Pagamento"].Rows[0]["BrabevexObj_Ev"] = (short)3;
			Assert.Null(Gravar(exclusao));
			Assert.Equal(0L, Convert.ToInt64(Campo("select count(*) from cdcomplementares where pagamentolancamento = @p0", id)));
		}

		/// <summary>
		/// Two refusals on separate reloads: 60 against doc2's 50 pending, then 100 + 50 = 150
		/// against the 120 payment. Neither save leaves receipts or offset amounts behind.
		/// </summary>
		[Fact]
		public void AnAmountAboveTheReceivablesBalanceOrThePaymentIsRefusedAndNothingIsReceived()
		{
			int id = NovoPagamento();
			DataSet tree = Ler(id);
			Linha(tree, doc2)["ValorBaixar"] = 60m;
			Linha(tree, doc2)["BrabevexObj_Ev"] = (short)2;
			Assert.Contains("valor pendente", Gravar(tree));

			tree = Ler(id);
			Linha(tree, doc1)["ValorBaixar"] = 100m;
			Linha(tree, doc1)["BrabevexObj_Ev"] = (short)2;
			Linha(tree, doc2)["ValorBaixar"] = 50m;
			Linha(tree, doc2)["BrabevexObj_Ev"] = (short)2;
			Assert.Contains("excedem o valor a pagar", Gravar(tree));
			Assert.Equal(0L, Convert.ToInt64(Campo("select count(*) from recebimentos where filtroempresa = @p0", empresa)));
			// coalesce gives 0 when no offset rows match, so the sum is always a number.
			Assert.Equal(0m, Convert.ToDecimal(Campo("select coalesce(sum(valorbaixar), 0) from encontroscontas where pagamentoec = @p0", id)));
		}

		/// <summary>
		/// With the type cleared, typing an amount is refused with a message naming the offset;
		/// clearing the type alone saves, and the reloaded payment lists no receivables.
		/// </summary>
		[Fact]
		public void APaymentOfAnotherTypeListsNoReceivablesAndRefusesAnOffset()
		{
			int id = NovoPagamento();
			DataSet tree = Ler(id);
			tree.Tables["Pagamento"].Rows[0]["Tipo"] = DBNull.Value;
			tree.Tables["Pagamento"].Rows[0]["BrabevexObj_Ev"] = (short)2;
			Linha(tree, doc1)["ValorBaixar"] = 10m;
			Linha(tree, doc1)["BrabevexObj_Ev"] = (short)2;
			Assert.Contains("encontro de contas", Gravar(tree));

			tree = Ler(id);
			tree.Tables["Pagamento"].Rows[0]["Tipo"] = DBNull.Value;
			tree.Tables["Pagamento"].Rows[0]["BrabevexObj_Ev"] = (short)2;
			Assert.Null(Gravar(tree));
			Assert.Equal(0, Ler(id).Tables[Linhas].Rows.Count);
		}

		/// <summary>
		/// Reads a non-public instance field by name; GetField returns null for a wrong name, so
		/// the call then fails with a null reference.
		/// </summary>
		private static object Membro(object alvo, string nome)
		{
			return alvo.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(alvo);
		}

		/// <summary>
		/// The same settlement through the real client: open from the menu, load the payment, edit,
		/// expand the first grid row into ParDocumentoReceberEncontroContas, type 100, validate and
		/// save.
		/// </summary>
		[Fact]
		public void FromTheMenuTheGridsRowOpensItsParameterScreenToTypeTheAmountThatTheSaveSettles()
		{
			int id = NovoPagamento();
			ClientThread thread = Logado();
			Brabevex.Client.Presentation.Forms.IFrmBrabevex aberta = null;
			// as menu 238 (Contas a Pagar > Cadastros > Pagamento) opens it
			Responder(delegate { Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE",
				"PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "FrmPagamento"), ref aberta, "", 238, thread); });
			// The remaining steps rely on the menu having opened exactly this screen class.
			PelsaZa.SGE.Financeiro.ContasPagar.Fronteira.FrmPagamento frm = Assert.IsType<PelsaZa.SGE.Financeiro.ContasPagar.Fronteira.FrmPagamento>(aberta);
			try
			{
				frm.Show();
				DataSet filtro = BrabevexFilter.MountSet();
				BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtro), "AutoId", id, filtro);
				// LoadObject is non-public on the entry form, so it is called by reflection with
				// the AutoId filter to show the new payment.
				typeof(Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm).GetMethod("LoadObject", BindingFlags.NonPublic | BindingFlags.Instance,
					null, new Type[] { typeof(DataSet) }, null).Invoke(frm.FormCompon, new object[] { filtro });
				frm.btnBrabevexEdit_Click(null, EventArgs.Empty);
				ListView lista = (ListView)Membro(frm, "dgEncontroContas");
				Assert.Equal(2, lista.Items.Count);
				// The expanded row is the selected and focused one; the next assertion confirms it
				// is doc1.
				lista.Items[0].Selected = true;
				lista.Items[0].Focused = true;
				Brabevex.Client.Component.Compounds.BrabevexGrid grade = (Brabevex.Client.Component.Compounds.BrabevexGrid)Membro(frm, "componDgEncontroContas");
				// Arguments for GetExpandForm: no table, a by-ref event type that Invoke may write
				// back into this array, and the event type, both SELECT.
				object[] args = { null, Brabevex.Event.TELOSOBJECT_EVENT_TYPE.SELECT, Brabevex.Event.TELOSOBJECT_EVENT_TYPE.SELECT };
				PelsaZa.SGE.Financeiro.ContasPagar.Fronteira.ParDocumentoReceberEncontroContas par = Assert.IsType<PelsaZa.SGE.Financeiro.ContasPagar.Fronteira.ParDocumentoReceberEncontroContas>(
					grade.GetType().GetMethod("GetExpandForm", BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Brabevex.Collections.BrabevexHashTable),
					typeof(Brabevex.Event.TELOSOBJECT_EVENT_TYPE).MakeByRefType(), typeof(Brabevex.Event.TELOSOBJECT_EVENT_TYPE) }, null).Invoke(grade, args));
				Assert.Equal("D1" + empresa, ((TextBox)Membro(par, "cpoDocumentoReceber")).Text);
				TextBox valor = (TextBox)Membro(par, "cpoValorBaixar");
				// The amount field must be editable on this row screen, or no amount could be
				// typed.
				Assert.True(valor.Enabled);
				valor.Text = "100";
				CancelEventArgs e = new CancelEventArgs();
				par.cpoValorBaixar_Validating(valor, e);
				// A cancelled validation shows the thread's exception text as the failure message.
				Assert.False(e.Cancel, thread.Exception.FullDescription);
				Assert.Empty(Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); }));
				Assert.Equal(0, thread.Exception.Number);
			}
			finally
			{
				// Closed in finally so a failed assertion does not leave the form open for later
				// tests.
				frm.Close();
			}
			Assert.Equal("RC", Campo("select s.codigo from documentosreceber d join statusdocumentosreceber s on s.autoid = d.statusdocumento where d.autoid = @p0", doc1.AutoId));
			// The offset line for doc1 now holds 100 and is linked to the receipt the save
			// created.
			Assert.Equal(100m, Convert.ToDecimal(Campo("select valorbaixar from encontroscontas where pagamentoec = @p0 and recebimentoec is not null", id)));
		}
	}
}
