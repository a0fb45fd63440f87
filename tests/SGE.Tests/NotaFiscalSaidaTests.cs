/*
 * Integration tests for the output invoice, run against a live database as user admin. The first
 * tests build and read invoice trees through an in-process BrabevexBoundaryBroker, using the
 * helpers SemErro, Evento, Salvar and Ler. The screen tests log in a client thread and open
 * FrmNotaFiscalSaida or FrmNotaFiscalSaidaPedido from a menu or a search. They drive the forms
 * through their handlers, and the List<string> returned by each wrapped action is asserted empty
 * or non-empty. Each screen test inserts its own rows through a BrabevexPersistenceBroker and
 * deletes them in a finally block, child tables before the rows they point to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.NotasFiscais.Fronteira;
using Xunit;
using static SGE.Tests.RegistroTeste;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// Part 134: the output invoice FrmNotaFiscalSaida with its server FrmNotaFiscalSaidaSv (part 138)
	/// through the in-process boundary, and the screen as the menu opens it. Needs the database of db/setup.sh (user admin/admin).
	/// </summary>
	public class NotaFiscalSaidaTests : IDisposable
	{
		/// <summary>
		/// Name of the main table in every object tree, and of the object passed to the boundary;
		/// relations are looked up as OBJ + "." + child name.
		/// </summary>
		private const string OBJ = "NotaFiscalSaida";
		/// <summary>
		/// Form descriptor handed unchanged to every boundary call in this class; its last element
		/// is the object name, so it stays in step with OBJ.
		/// </summary>
		private static readonly string[] FRM = { "", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaida", "", "frm:1603", OBJ };
		/// <summary>
		/// One broker per test instance: built in the constructor from the session DataSet and
		/// disposed in Dispose, which xUnit calls after each test.
		/// </summary>
		private readonly BrabevexBoundaryBroker boundary;

		public NotaFiscalSaidaTests()
		{
			// The broker takes its session from a DataSet holding a single "SessionInfo" row; the
			// columns are added untyped, so every value is stored as a string.
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			// Logs in as admin/admin with the pt-BR culture, which matches the decimal commas
			// typed in the screen tests ("4,5", "12,5").
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			boundary = new BrabevexBoundaryBroker(session);
		}

		public void Dispose()
		{
			// Disposing the broker here releases it even when a test assertion throws.
			boundary.Dispose();
		}

		/// <summary>
		/// Boundary calls report failures as rows in an "Exception" table instead of throwing. This
		/// fails the test if that table has at least one row, putting the first row's Description
		/// and DescCompl in the assertion message. A result without the table passes.
		/// </summary>
		private static void SemErro(DataSet ret)
		{
			bool erro = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(erro, erro ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) + " " + Convert.ToString(ret.Tables["Exception"].Rows[0]["DescCompl"]) : "");
		}

		private static void Evento(DataTable tabela, DataRow linha, short ev)
		{
			// Adds the event column only when the table lacks it, so calling this again on the
			// same table does no harm.
			if (!tabela.Columns.Contains("BrabevexObj_Ev"))
				tabela.Columns.Add("BrabevexObj_Ev", typeof(short));
			// Salvar calls this with a null row just to make sure every table has the column; rows
			// already marked keep their value.
			if (linha != null)
				linha["BrabevexObj_Ev"] = ev;
		}

		private DataSet Salvar(DataSet tree)
		{
			// Every table in the tree, even one with no rows, must carry the event column before
			// the tree is sent to UpdateObjectTree.
			foreach (DataTable t in tree.Tables)
				Evento(t, null, 0);
			// The returned DataSet carries the saved rows, and callers read the server-assigned
			// AutoId from its first invoice row.
			DataSet ret = boundary.UpdateObjectTree(tree, new string[] { OBJ, "0", OBJ, "0" }, FRM, "", null);
			SemErro(ret);
			return ret;
		}

		private DataSet Ler(int id)
		{
			// Builds a filter set whose main row holds a single AutoId condition, so the read
			// returns just that invoice and its child tables.
			DataSet filtros = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtros), "AutoId", id, filtros);
			DataSet lido = boundary.FillObjectTree(filtros, null, new string[] { "True", "1", "False", "0" }, new string[] { OBJ, "0", "PelsaZa.SGE.Entidade.NotaFiscalSaida" }, FRM, "", null);
			SemErro(lido);
			// The tree comes back with a CustomValue table beside the object's tables; it is
			// dropped here, as MountObjectTree's result is in the tests, so callers see only the
			// invoice and its relations.
			lido.Tables.Remove("CustomValue");
			return lido;
		}

		[Fact]
		public void AnOutputInvoiceWithAProductLineIsSavedAndReadThroughItsServer()
		{
			// Random.Next's upper bound is exclusive, so the number always has nine digits
			// (100000000 to 999999998), which makes a clash with invoices already in the database
			// unlikely.
			int numero = new Random().Next(100000000, 999999999);
			// MountObjectTree returns an empty tree with the invoice table and its related child
			// tables, which are reached below through the relation names.
			DataSet tree = boundary.MountObjectTree(new string[] { OBJ, "0", "PelsaZa.SGE.Entidade.NotaFiscalSaida" }, FRM, null);
			SemErro(tree);
			tree.Tables.Remove("CustomValue");
			DataRow nota = tree.Tables[OBJ].NewRow();
			nota["Numero"] = numero;
			nota["DataEmissao"] = new DateTime(2031, 5, 6);
			nota["ValorTotalNota"] = 30m;
			tree.Tables[OBJ].Rows.Add(nota);
			// A row is marked with the event value only after Rows.Add, because Evento may first
			// add the column to the table.
			Evento(tree.Tables[OBJ], nota, 1);
			// The product table is reached through the relation rather than by table name, so the
			// row added there belongs to the invoice's product lines.
			DataTable produtos = tree.Relations[OBJ + ".Produtos"].ChildTable;
			DataRow item = produtos.NewRow();
			// Copies the invoice row's AutoId into the line's link column so that the relation
			// pairs the new line with the new invoice.
			item["NFSItem"] = nota["AutoId"];
			item["DescricaoMaterial"] = "Barra 134";
			item["Quantidade"] = 3m;
			item["ValorUnitario"] = 10m;
			// The line total is 3 x 10 = 30, equal to the invoice's ValorTotalNota.
			item["ValorTotal"] = 30m;
			produtos.Rows.Add(item);
			Evento(produtos, item, 1);

			// The AutoId read back from Salvar is the server's key, and Ler and the cleanup below
			// both use it.
			int id = Convert.ToInt32(Salvar(tree).Tables[OBJ].Rows[0]["AutoId"]);
			DataSet lido = Ler(id);
			Assert.Equal(numero, Convert.ToInt32(lido.Tables[OBJ].Rows[0]["Numero"]));
			// Assert.Single fails unless exactly one product line came back and returns that row
			// for the checks that follow.
			DataRow linha = Assert.Single(lido.Relations[OBJ + ".Produtos"].ChildTable.Select());
			Assert.Equal("Barra 134", linha["DescricaoMaterial"]);
			Assert.Equal(30m, Convert.ToDecimal(linha["ValorTotal"]));
			// The cleanup removes the lines first and then the invoice, so no line row is left
			// pointing at a deleted invoice.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				pb.ExecuteNonQuery("delete from itensnfsproduto where nfsitem = @p0", id);
				pb.ExecuteNonQuery("delete from notasfiscaissaida where autoid = @p0", id);
			}
		}

		/// <summary>A complementary debit typed in the screen's credit/debit grid is saved with the invoice (the total is abated by it on the screen).</summary>
		[Fact]
		public void AComplementaryDebitIsSavedWithTheInvoice()
		{
			// Same tree setup as the product test. The invoice row carries only a number and a
			// date, since the test checks only the credit/debit child.
			DataSet tree = boundary.MountObjectTree(new string[] { OBJ, "0", "PelsaZa.SGE.Entidade.NotaFiscalSaida" }, FRM, null);
			SemErro(tree);
			tree.Tables.Remove("CustomValue");
			DataRow nota = tree.Tables[OBJ].NewRow();
			nota["Numero"] = new Random().Next(100000000, 999999999);
			nota["DataEmissao"] = new DateTime(2031, 5, 7);
			tree.Tables[OBJ].Rows.Add(nota);
			Evento(tree.Tables[OBJ], nota, 1);
			DataTable cds = tree.Relations[OBJ + ".CreditosDebitosComplementares"].ChildTable;
			DataRow cd = cds.NewRow();
			// Links the credit/debit row to the invoice through its NotaFiscalSaida column, in the
			// same way NFSItem links product lines.
			cd["NotaFiscalSaida"] = nota["AutoId"];
			cd["TipoCreditoDebito"] = "D";
			cd["Valor"] = 4.5m;
			cds.Rows.Add(cd);
			Evento(cds, cd, 1);

			int id = Convert.ToInt32(Salvar(tree).Tables[OBJ].Rows[0]["AutoId"]);
			// Reads the saved invoice back by id and takes its only credit/debit row, failing if
			// there are none or several.
			DataRow lido = Assert.Single(Ler(id).Relations[OBJ + ".CreditosDebitosComplementares"].ChildTable.Select());
			Assert.Equal("D", lido["TipoCreditoDebito"]);
			Assert.Equal(4.5m, Convert.ToDecimal(lido["Valor"]));
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// The child credit/debit rows are deleted before the invoice they reference.
				pb.ExecuteNonQuery("delete from creditosdebitoscomplementaresnfs where notafiscalsaida = @p0", id);
				pb.ExecuteNonQuery("delete from notasfiscaissaida where autoid = @p0", id);
			}
		}

		/// <summary>The screen reads the operation type's complementary-invoice flag and tax situations (its totals stop on a
		/// complementary invoice); a type without them answers "N" and empty keys.</summary>
		[Fact]
		public void TheOperationTypeInfoTheScreenReadsCarriesTheComplementaryFlagAndTaxSituations()
		{
			// A random four-digit suffix gives each run its own operation-type code.
			string codigo = "K" + new Random().Next(1000, 9999);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// Both updates and both reads happen on this one broker inside the transaction it
				// opens and later closes.
				pb.BeginTransaction();
				TipoOperacaoNF tipo = new TipoOperacaoNF(pb);
				// Creates an outgoing ("S") operation type marked as complementary; its AutoId is
				// then passed to MontarOpcoesTipoOperacao.
				tipo.CreateNew(); tipo.Codigo = codigo; tipo.EntradaSaida = "S"; tipo.NotaFiscalComplementar = "S"; tipo.Update();
				Brabevex.Collections.BrabevexHashTable info = new PelsaZa.SGE.NotasFiscais.ControleSv.ControleTipoOperacao(pb).MontarOpcoesTipoOperacao(tipo.AutoId);
				Assert.Equal("S", info["NotaFiscalComplementar"]);
				// No COFINS tax situation was set on the type, so the options table answers an
				// empty string for that key.
				Assert.Equal("", info["SituacaoTributariaCOFINS"]);
				// With the flag set to null the options report "N", so the screen gets a value
				// even when the type has none.
				tipo.NotaFiscalComplementar = null; tipo.Update();
				info = new PelsaZa.SGE.NotasFiscais.ControleSv.ControleTipoOperacao(pb).MontarOpcoesTipoOperacao(tipo.AutoId);
				Assert.Equal("N", info["NotaFiscalComplementar"]);
				pb.CloseTransaction();
			}
		}

		/// <summary>The screen opens on the current (first) company's invoice settings: made when the company has none (its id, else 0).</summary>
		private static int ConfiguracaoDaEmpresa()
		{
			// The company is the first one by AutoId among those with a code; an empty database
			// gets a company 'T1' inserted first.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				if (pb.ExecuteQuery("select 1 from empresas where codigo is not null").Rows.Count == 0)
					pb.ExecuteNonQuery("insert into empresas (codigo) values ('T1')");
				int empresa = Convert.ToInt32(pb.ExecuteQuery("select autoid from empresas where codigo is not null order by autoid limit 1").Rows[0][0]);
				// a configuration left by another test may name the tabs shown (ConfigurarAbas): the screen is tested with all of them
				if (pb.ExecuteNonQuery("update configuracoesnotasfiscais set configuracaoabasnfs = null where empresaconfiguracao = @p0", empresa) > 0)
					return 0;
				// Otherwise a settings row is created for the company, and its new AutoId is
				// returned so the caller can delete it in its finally block.
				return Convert.ToInt32(pb.ExecuteQuery("insert into configuracoesnotasfiscais (empresaconfiguracao) values (@p0) returning autoid", empresa).Rows[0][0]);
			}
		}

		[Fact]
		public void FromItsMenuTheScreenOpensAndRefusesAnInvoiceWithoutItsRequiredFields()
		{
			// Keeps the id of any settings row this test created, for deletion in the finally
			// block.
			int criada = ConfiguracaoDaEmpresa();
			ClientThread thread = Logado();
			IFrmBrabevex aberto = null;
			// PrepareForm hands the opened form back through the ref argument; messages raised
			// while it opens are collected and must be none.
			List<string> abrindo = ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaida"), ref aberto, "", 211, thread); });
			Assert.True(abrindo.Count == 0, string.Join(" | ", abrindo));
			// Assert.IsType fails on a null or different form and returns it typed, so the button
			// handlers can be called directly.
			FrmNotaFiscalSaida frm = Assert.IsType<FrmNotaFiscalSaida>(aberto);
			try
			{
				frm.Show();
				// New starts an empty invoice; nothing is typed, so every required header field
				// stays empty for the save below.
				List<string> novo = ResponderFechandoBusca(delegate { frm.btnBrabevexNew_Click(null, EventArgs.Empty); });
				Assert.True(novo.Count == 0, string.Join(" | ", novo));
				List<string> mensagens = ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				// BrabevexCl 29: a required field left empty (number, series, operation type, client)
				Assert.True(mensagens.Exists(m => m.Contains("[BrabevexCl,29]")), string.Join(" | ", mensagens));
				// The client thread's recorded exception number must match the message tag checked
				// above.
				Assert.Equal(29, thread.Exception.Number);
			}
			finally
			{
				// The form is closed before the settings row is deleted, whatever the assertions
				// did.
				frm.Close();
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					pb.ExecuteNonQuery("delete from configuracoesnotasfiscais where autoid = @p0", criada);
			}
		}

		/// <summary>After a refused Gravar (menu 211, Novo), the credit/debit grid's New opens its row form, and what is typed there shows in
		/// the grid (before: the row form had no search and its field no register, so its first opening failed, BrabevexCl 36).</summary>
		[Fact]
		public void AfterARefusedSaveTheCreditDebitGridsNewOpensItsRowForm()
		{
			int criada = ConfiguracaoDaEmpresa();
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				pb.ExecuteNonQuery("insert into tiposcdcomplementar (codigo, creditodebito) values (@p0, 'D')", "H13C");
			ClientThread thread = Logado();
			IFrmBrabevex aberto = null;
			ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaida"), ref aberto, "", 211, thread); });
			FrmNotaFiscalSaida frm = (FrmNotaFiscalSaida)aberto;
			try
			{
				frm.Show();
				ResponderFechandoBusca(delegate { frm.btnBrabevexNew_Click(null, EventArgs.Empty); });
				// The save of the empty new invoice must be refused with at least one message,
				// which puts the screen in the state this test needs.
				Assert.NotEmpty(ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); }));
				// The callback handles only the credit/debit row form and returns false for any
				// other form. For that form it fills code, type and value, then sets
				// DialogResult.OK to accept the row.
				List<string> m = Responder(delegate { frm.dgCreditosDebitosComplementares_New_Click(null, EventArgs.Empty); }, f =>
				{
					if (!(f is FrmCreditoDebitoComplementarNFS))
						return false;
					Digitar(f, "CreditoDebitoComplementar=H13C");
					Digitar(f, "TipoCreditoDebito=Débito");
					// The value is typed with a decimal comma, as the pt-BR session culture
					// expects.
					Digitar(f, "Valor=4,5");
					f.DialogResult = DialogResult.OK;
					return true;
				});
				Assert.True(m.Count == 0, string.Join(" | ", m));
				// Searches all child controls for the grid and checks that one of its texts shows
				// the typed value in the same format.
				Assert.Contains("4,5", Textos(frm.Controls.Find("dgCreditosDebitosComplementares", true)[0]));
			}
			finally
			{
				// The close passes DialogResult.No as the answer to dialogs it raises, then the
				// test's settings row and credit/debit code are removed.
				ResponderFechandoBusca(delegate { frm.Close(); }, DialogResult.No);
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					pb.ExecuteNonQuery("delete from configuracoesnotasfiscais where autoid = @p0; delete from tiposcdcomplementar where codigo = @p1", criada, "H13C");
			}
		}

		/// <summary>Fields of the product line that the screen totals or fills (weights, the warehouse of the stock move, "Atendimento Item"),
		/// typed in the line opened from the invoice on the screen (menu 211), are saved with the invoice and read back.</summary>
		[Fact]
		public void TheProductLinesOwnFieldsTypedOnTheScreenAreKeptWithTheInvoice()
		{
			// id and deposito are filled inside the using block below and used again in the
			// finally cleanup.
			int criada = ConfiguracaoDaEmpresa(), numero = new Random().Next(100000000, 999999999), id = 0, deposito;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				object empresa = pb.ExecuteQuery("select autoid from empresas where codigo is not null order by autoid limit 1").Rows[0][0];
				// The warehouse is created so that its AutoId can be typed into the line's
				// AlmoxarifadoMovimentacao field.
				deposito = Convert.ToInt32(pb.ExecuteQuery("insert into almoxarifados (codigo) values ('H14M') returning autoid").Rows[0][0]);
				// One statement creates a series, an outgoing operation type, a client with no
				// person and an invoice that points to all three, and returns the invoice AutoId.
				// This gives the invoice the number, series, operation type and client whose
				// absence makes a save fail with BrabevexCl 29.
				id = Convert.ToInt32(pb.ExecuteQuery("with s as (insert into seriesnotasfiscais default values returning autoid), t as (insert into tiposoperacoesnf (codigo, entradasaida)" +
					" values ('H14M', 'S') returning autoid), c as (insert into clientes (pessoacliente) values (null) returning autoid) insert into notasfiscaissaida (numero, dataemissao," +
					" empresanota, serie, tipooperacaonota, clientenota) select @p0, @p1, @p2, s.autoid, t.autoid, c.autoid from s, t, c returning autoid", numero, new DateTime(2031, 5, 8), empresa).Rows[0][0]);
			}
			ClientThread thread = Logado();
			// Opens the screen from menu 211 through its search, filtered by the invoice number.
			Form nota = AbrirNaBusca(thread, "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaida", 211, "Numero=" + numero);
			try
			{
				nota.Show();
				// Edit must come before the line form can add a line to the saved invoice.
				ResponderFechandoBusca(delegate { ((FrmNotaFiscalSaida)nota).btnBrabevexEdit_Click(null, EventArgs.Empty); });
				// The product grid's expanded entry form is the line form; New, the typed fields
				// and Close below act on that form.
				IFrmBrabevexDataEntry linha = ((Brabevex.Client.Component.Compounds.BrabevexGrid)((IFrmBrabevexDataEntry)nota).FormCompon.CompoundCompons["Produtos"]).GetExpandEntryForm();
				Responder(() => linha.FormCompon.NewHandler(null, null));
				Digitar((Form)linha, "DescricaoMaterial=Barra H14M");
				Digitar((Form)linha, "PesoBrutoTotal=12,5");
				// The warehouse key is typed as its AutoId in text form.
				Digitar((Form)linha, "AlmoxarifadoMovimentacao=" + deposito);
				Digitar((Form)linha, "AtendimentoItem=true");
				Responder(() => linha.FormCompon.CloseHandler(null, null));
				List<string> mensagens = ResponderFechandoBusca(delegate { ((FrmNotaFiscalSaida)nota).btnBrabevexSave_Click(null, EventArgs.Empty); });
				// On failure the message also carries the client thread's full exception
				// description.
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens) + thread.Exception.FullDescription);
				DataRow lida = Assert.Single(Ler(id).Relations[OBJ + ".Produtos"].ChildTable.Select());
				// The array comparison also checks types: the weight must read back as decimal
				// 12.5, the warehouse as its int id, and AtendimentoItem as boolean true.
				Assert.Equal(new object[] { 12.5m, deposito, true }, new object[] { Convert.ToDecimal(lida["PesoBrutoTotal"]), Convert.ToInt32(lida["AlmoxarifadoMovimentacao"]), lida["AtendimentoItem"] });
			}
			finally
			{
				// Closing passes DialogResult.Yes to the dialogs the close raises.
				ResponderFechandoBusca(delegate { nota.Close(); }, DialogResult.Yes);
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					pb.ExecuteNonQuery("delete from itensnfsproduto where nfsitem = @p0; delete from seriesnotasfiscais where autoid = (select serie from notasfiscaissaida where autoid = @p0);" +
						" delete from clientes where autoid = (select clientenota from notasfiscaissaida where autoid = @p0); delete from notasfiscaissaida where autoid = @p0;" +
						" delete from tiposoperacoesnf where codigo = 'H14M'; delete from almoxarifados where codigo = 'H14M'; delete from configuracoesnotasfiscais where autoid = @p1", id, criada);
			}
		}

		/// <summary>A saved invoice (menu 211, Alterar) given a product line of 35,00 with an ICMS desoneration of 5,00, then the line's
		/// desoneration cleared: the invoice's desoneration total and its total follow the line (before, the 5,00 stayed and the total with it).</summary>
		[Fact]
		public void ClearingTheLinesIcmsDesonerationClearsTheInvoicesDesonerationTotal()
		{
			int criada = ConfiguracaoDaEmpresa(), numero = new Random().Next(100000000, 999999999), id = 0;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				object empresa = pb.ExecuteQuery("select autoid from empresas where codigo is not null order by autoid limit 1").Rows[0][0];
				// A bare invoice of the first company is enough here, because the test only edits
				// lines and reads header totals.
				id = Convert.ToInt32(pb.ExecuteQuery("insert into notasfiscaissaida (numero, dataemissao, empresanota) values (@p0, @p1, @p2) returning autoid",
					numero, new DateTime(2031, 5, 9), empresa).Rows[0][0]);
			}
			ClientThread thread = Logado();
			Form nota = AbrirNaBusca(thread, "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaida", 211, "Numero=" + numero);
			try
			{
				nota.Show();
				ResponderFechandoBusca(delegate { ((FrmNotaFiscalSaida)nota).btnBrabevexEdit_Click(null, EventArgs.Empty); });
				// Reads a header field as a decimal by component name, so the totals can be
				// checked after each change to the line.
				Func<string, decimal> campo = nome => PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(
					(Brabevex.Client.Component.Atomics.BrabevexEditableComponent)((IFrmBrabevexDataEntry)nota).FormCompon.Compons[nome]);
				Brabevex.Client.Component.Compounds.BrabevexGrid produtos = (Brabevex.Client.Component.Compounds.BrabevexGrid)((IFrmBrabevexDataEntry)nota).FormCompon.CompoundCompons["Produtos"];
				IFrmBrabevexDataEntry linha = produtos.GetExpandEntryForm();
				// The same flag is passed to FillHandler by value and by reference.
				bool mudou = true;
				Responder(() => linha.FormCompon.NewHandler(null, null));
				Digitar((Form)linha, "ValorTotal=35");
				Digitar((Form)linha, "ValorICMSDesonerado=5");
				// Closing the line form and refilling the product grid brings the line's values
				// into the header totals checked next.
				Responder(() => { linha.FormCompon.CloseHandler(null, null); produtos.FillHandler(mudou, ref mudou); });
				// With a line of 35 and a desoneration of 5, the desoneration total is 5 and the
				// invoice total is 35 - 5 = 30.
				Assert.Equal(new[] { 5m, 30m }, new[] { campo("ValorTotalICMSDesoneracao"), campo("ValorTotalNota") });
				// Moves to the only line and edits it, so the line that is changed is the one just
				// added.
				Responder(() => { linha.FormCompon.MoveFirstHandler(null, null); linha.FormCompon.EditHandler(null, null); });
				Digitar((Form)linha, "ValorICMSDesonerado=0");
				Responder(() => { linha.FormCompon.CloseHandler(null, null); produtos.FillHandler(mudou, ref mudou); });
				// With the line's desoneration at 0, the total goes back to 0 and the invoice
				// total to the full 35.
				Assert.Equal(new[] { 0m, 35m }, new[] { campo("ValorTotalICMSDesoneracao"), campo("ValorTotalNota") });
			}
			finally
			{
				ResponderFechandoBusca(delegate { nota.Close(); }, DialogResult.Yes);
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					pb.ExecuteNonQuery("delete from itensnfsproduto where nfsitem = @p0; delete from notasfiscaissaida where autoid = @p0; delete from configuracoesnotasfiscais" +
						" where autoid = @p1", id, criada);
			}
		}

		/// <summary>A SUFRAMA client's invoice with a service line (menu 211, Alterar): the screen's walk over the service lines, run when the
		/// client and operation type are known (their values as the client's validation leaves them), finds the line's SUFRAMA discount field.</summary>
		[Fact]
		public void TheSuframaWalkOverTheServiceLinesFindsTheirDiscountField()
		{
			int criada = ConfiguracaoDaEmpresa(), numero = new Random().Next(100000000, 999999999), id;
			// One statement creates an invoice for the first company, a standardized service
			// 'H15S' and a service line of 1 x 10 = 10. It returns nfsitem, which is the invoice
			// AutoId.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				id = Convert.ToInt32(pb.ExecuteQuery("with n as (insert into notasfiscaissaida (numero, dataemissao, empresanota) select @p0, @p1, autoid from empresas where codigo is not null" +
					" order by autoid limit 1 returning autoid), s as (insert into servicospadronizados (codigo) values (@p2) returning autoid)" +
					" insert into itensnfsservico (nfsitem, servicoitem, quantidade, valorunitario, valortotal) select n.autoid, s.autoid, 1, 10, 10 from n, s returning nfsitem",
					numero, new DateTime(2031, 5, 9), "H15S").Rows[0][0]);
			ClientThread thread = Logado();
			Form nota = AbrirNaBusca(thread, "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaida", 211, "Numero=" + numero);
			try
			{
				nota.Show();
				ResponderFechandoBusca(delegate { ((FrmNotaFiscalSaida)nota).btnBrabevexEdit_Click(null, EventArgs.Empty); });
				// Writes values under "FrmNFS*"-prefixed keys in the thread's CustomValue, for the
				// validation called below to read.
				foreach (KeyValuePair<string, object> v in new Dictionary<string, object> { { "PessoaTipo", "J" }, { "AliquotaCOFINS", 0.03m }, { "AliquotaPIS", 0.0065m }, { "Suframa", "S1" }, { "AliquotaICMS", 0.07m } })
					thread.CustomValue["FrmNFS*" + v.Key] = v.Value;
				// before the line had the field: ArgumentException "O formulário não tem o campo 'PercentualDesconto'"
				List<string> m = Responder(() => typeof(FrmNotaFiscalSaida).GetMethod("ValidarCOFINS_PIS_DESCONTO_IPI", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(nota, new object[] { false }));
				Assert.True(m.Count == 0, string.Join(" | ", m));
			}
			finally
			{
				ResponderFechandoBusca(delegate { nota.Close(); }, DialogResult.Yes);
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					pb.ExecuteNonQuery("delete from itensnfsservico where nfsitem = @p0; delete from notasfiscaissaida where autoid = @p0; delete from configuracoesnotasfiscais where autoid = @p1;" +
						" delete from servicospadronizados where codigo = @p2", id, criada, "H15S");
			}
		}

		/// <summary>Menu 211 on the first of two invoices that each reference process 100, drawback process 200 and CT-e origin document 300:
		/// Next shows the second (the rows' codes clashed in the screen's tables: "Column 'EK' is constrained to be unique").</summary>
		[Fact]
		public void NextShowsTheNextInvoiceWhenBothReferenceTheSameProcessesAndDocuments()
		{
			// Leaves room for numero + 1 to stay a nine-digit number: the largest draw, 999999989,
			// becomes 999999990.
			int criada = ConfiguracaoDaEmpresa(), numero = new Random().Next(100000000, 999999990);
			// Both invoices share this emission date, and the cleanup selects them by it.
			DateTime data = new DateTime(2039, 12, 12);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				pb.ExecuteNonQuery("with t as (insert into tiposoperacoesnf (codigo, entradasaida) values ('H16I', 'S') returning autoid), n as (insert into notasfiscaissaida (numero, dataemissao," +
					" empresanota, tipooperacaonota) select @p0 + i, @p1, (select autoid from empresas where codigo is not null order by autoid limit 1), t.autoid from t, unnest(array[0, 1]) i returning autoid), p as (insert into processosreferenciadosnfs (notafiscal, numero) select autoid, '100' from n), d as (insert into" +
					" processosreferenciadosdrawbacknfs (notafiscal, numero) select autoid, '200' from n) insert into documentosoriginarioscte (cte, numero) select autoid, '300' from n", numero, data);
			// The search filters by operation type, so both invoices are in the result, and the
			// form opens on the first.
			Form nota = AbrirNaBusca(Logado(), "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaida", 211, "TipoOperacaoNota=H16I");
			try
			{
				nota.Show();
				// The Next button's PerformClick is passed as the action, and no message may come
				// from it.
				Assert.Empty(Responder(((Button)nota.Controls.Find("btnBrabevexNext", true)[0]).PerformClick));
				// The number field must now show the second invoice.
				Assert.Equal(Convert.ToString(numero + 1), nota.Controls.Find("cpoNumero", true)[0].Text);
			}
			finally
			{
				// The form is disposed, then the child rows of both invoices go by their shared
				// date before the invoices, the operation type and the settings row.
				nota.Dispose();
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					pb.ExecuteNonQuery("delete from processosreferenciadosnfs where notafiscal in (select autoid from notasfiscaissaida where dataemissao = @p0); delete from processosreferenciadosdrawbacknfs" +
						" where notafiscal in (select autoid from notasfiscaissaida where dataemissao = @p0); delete from documentosoriginarioscte where cte in (select autoid from notasfiscaissaida" +
						" where dataemissao = @p0); delete from notasfiscaissaida where dataemissao = @p0; delete from tiposoperacoesnf where codigo = 'H16I';" +
						" delete from configuracoesnotasfiscais where autoid = @p1", data, criada);
			}
		}

		/// <summary>Part 136 (menu 561), Alterar on an invoice made from an order: the order's product line, selected, is cancelled (Desfazer)
		/// as the invoice's own (before nothing counted the invoice's orders as imported on Alterar: "Não é permitido o cancelamento deste item.").</summary>
		[Fact]
		public void OnAlterarTheLinesOfTheInvoicesOwnOrdersMayBeCancelled()
		{
			// Six hex digits of a new Guid give a company code that is unique to this run.
			string codigo = "H" + Guid.NewGuid().ToString("N").Substring(0, 6);
			int numero = new Random().Next(100000000, 999999999), id;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				id = Convert.ToInt32(pb.ExecuteQuery("with e as (insert into empresas (codigo) values (@p2) returning autoid), c as (insert into configuracoesnotasfiscais (empresaconfiguracao) select autoid from e)," +
					" p as (insert into pedidos (numero) values (@p0) returning autoid), n as (insert into notasfiscaissaida (numero, dataemissao, empresanota) select @p0, @p1, autoid from e returning autoid)," +
					" l as (insert into pedidosnotafiscalsaida (nfs, pedidofaturado) select n.autoid, p.autoid from n, p) insert into itensnfsproduto (nfsitem, pedidoorigem, descricaomaterial, quantidade," +
					" valorunitario, valortotal) select n.autoid, p.autoid, 'Chapa 136', 1, 10, 10 from n, p returning nfsitem", numero, new DateTime(2031, 5, 11), codigo).Rows[0][0]);
			ClientThread thread = Logado();
			// Makes the new company the session's current company before the order screen opens.
			thread.Session.CustomValue["EmpresaCorrente"] = codigo;
			// Opens the order-based invoice screen from menu 561 on the invoice found by number.
			Form nota = AbrirNaBusca(thread, "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaidaPedido", 561, "Numero=" + numero);
			try
			{
				nota.Show();
				// Edit must open with no messages before the line can be cancelled.
				Assert.Empty(ResponderFechandoBusca(delegate { ((FrmNotaFiscalSaidaPedido)nota).btnBrabevexEdit_Click(null, EventArgs.Empty); }));
				ListView produtos = (ListView)nota.Controls.Find("dgProdutos", true)[0];
				// Walks up from the product list and selects every TabPage it sits in, so the list
				// is on the shown tab.
				for (Control c = produtos; c.Parent != null; c = c.Parent)
					if (c is TabPage)
						((TabControl)c.Parent).SelectedTab = (TabPage)c;
				// The invoice has a single product line, the order's, and it is selected for the
				// context menu action.
				produtos.Items[0].Selected = true;
				// Enumerable.Single fails unless the context menu has exactly one "Desfazer" item;
				// that item's click is run and its messages are collected.
				List<string> mensagens = Responder(System.Linq.Enumerable.Single(System.Linq.Enumerable.Cast<MenuItem>(produtos.ContextMenu.MenuItems), m => m.Text == "Desfazer").PerformClick);
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
			}
			finally
			{
				ResponderFechandoBusca(delegate { nota.Close(); }, DialogResult.Yes);
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					pb.ExecuteNonQuery("delete from itensnfsproduto where nfsitem = @p0; delete from pedidos where autoid in (select pedidofaturado from pedidosnotafiscalsaida where nfs = @p0);" +
						" delete from pedidosnotafiscalsaida where nfs = @p0; delete from notasfiscaissaida where autoid = @p0; delete from configuracoesnotasfiscais" +
						" where empresaconfiguracao in (select autoid from empresas where codigo = @p1); delete from empresas where codigo = @p1", id, codigo);
			}
		}

		/// <summary>
		/// Creates an object on the broker, sets its fields through the callback, saves it with
		/// Update(true) and returns it, so objects can be nested as other objects' field values.
		/// </summary>
		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update(true);
			return obj;
		}

		/// <summary>Part 136 (menu 561): an invoice with a service line of COFINS 5,00 is shown, then Novo; the new invoice's header is typed and
		/// an order of 10 x 3,50 (no COFINS) is brought in through the orders grid: the COFINS total is the new lines' (before the shown invoice's
		/// service COFINS was still added to it).</summary>
		[Fact]
		public void ANewInvoiceTotalsOnlyItsOwnLinesAfterAnotherWasShown()
		{
			// curto is four characters of the code, used where shorter codes are stored. The
			// state's abbreviation takes two characters of the code, and the unit code takes three
			// characters of curto.
			string codigo = "H" + Guid.NewGuid().ToString("N").Substring(0, 6), curto = codigo.Substring(1, 4);
			int numero = new Random().Next(100000000, 999999999), cliente, pedidoId, id;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// The country, state and ICMS row, with the same state as origin and destination,
				// give the addresses of the company and client a full location.
				PelsaZa.OfficeManager.Entidade.Pais pais = Novo(new PelsaZa.OfficeManager.Entidade.Pais(pb), p => { p.Codigo = curto; p.Nome = "País " + codigo; });
				PelsaZa.OfficeManager.Entidade.Estado estado = Novo(new PelsaZa.OfficeManager.Entidade.Estado(pb), e => { e.Sigla = codigo.Substring(1, 2); e.PaisEstado = pais; });
				Novo(new IcmsPorEstado(pb), i => { i.EstadoOrigem = estado; i.EstadoDestino = estado; i.ICMS = 18m; });
				// Each call creates a legal person ("J") with its own address in the new state and
				// country.
				Func<string, PelsaZa.OfficeManager.Entidade.Pessoa> pessoa = nome => Novo(new PelsaZa.OfficeManager.Entidade.Pessoa(pb), p => { p.Nome = nome; p.RazaoSocial = nome; p.Tipo = "J";
					p.EnderecoPessoa = Novo(new PelsaZa.OfficeManager.Entidade.Endereco(pb), e => { e.Logradouro = "Rua A"; e.EstadoEndereco = estado; e.PaisEndereco = pais; }); });
				Empresa empresa = Novo(new Empresa(pb), e => { e.Codigo = codigo; e.Pessoa = pessoa("Empresa " + codigo); });
				// The tab setting "TUDO" is stored on the company's invoice settings.
				ConfiguracaoNotasFiscais config = Novo(new ConfiguracaoNotasFiscais(pb), c => { c.EmpresaConfiguracao = empresa; c.ConfiguracaoAbasNFS = "TUDO"; });
				Novo(new UtilitariosContasReceber(pb), u => u.FiltroEmpresa = codigo);
				Almoxarifado deposito = Novo(new Almoxarifado(pb), a => { a.EmpresaAlmoxarifado = empresa; a.Codigo = "01"; a.Descricao = "Expedição"; });
				CondicaoPagamento avista = Novo(new CondicaoPagamento(pb), c => { c.Codigo = curto; c.Descricao = "À vista"; });
				Novo(new ConfiguracaoVendas(pb), c => { c.EmpresaConfiguracao = empresa; c.AlmoxarifadoPadrao = deposito; c.CondicaoPagamentoAVista = avista; });
				// The series is tied to these settings and marked for outgoing invoices, and the
				// operation type below uses it as its default.
				SerieNotaFiscal serie = Novo(new SerieNotaFiscal(pb), s => { s.Serie = "1"; s.ConfiguracaoNotaFiscal = config; s.EntradaSaida = "S"; });
				CFOp cfop = Novo(new CFOp(pb), c => { c.Codigo = curto; c.Descricao = "Venda " + codigo; });
				TipoOperacaoNF tipo = Novo(new TipoOperacaoNF(pb), t => { t.Codigo = curto; t.Descricao = "Venda"; t.EntradaSaida = "S"; t.CaracterizaVenda = "N";
					t.FinalidadeEmissao = 1; t.SeriePadrao = serie; });
				Novo(new CFOPossivel(pb), c => { c.TipoOperacaoRelacao = tipo; c.CFOPRelacao = cfop; });
				// The client belongs to the new company; its AutoId is typed as ClienteNota later.
				Cliente comprador = Novo(new Cliente(pb), c => { c.PessoaCliente = pessoa("Cliente " + codigo); c.EmpresaCliente = empresa; c.CodigoCliente = 77; });
				cliente = comprador.AutoId;
				Material chapa = Novo(new Material(pb), m => { m.Codigo = codigo; m.Descricao = "Chapa " + codigo;
					m.ClassificacaoFiscalMaterial = Novo(new ClassificacaoFiscal(pb), f => { f.CodigoFiscal = codigo; f.Descricao = "Chapas"; }); });
				Pedido pedido = Novo(new Pedido(pb), p => { p.ClientePedido = comprador; p.EmpresaPedido = empresa; p.CondicaoPagamentoPedido = avista;
					p.AgenteComercialPedido = Novo(new AgenteComercial(pb), a => a.Codigo = curto); });
				// The order number is taken from its own AutoId, which exists only after the first
				// save, so the order is updated a second time.
				pedido.Numero = pedidoId = pedido.AutoId;
				pedido.Update(true);
				// The order has one product item of 10 at 3,50 awaiting billing ("P"), with no
				// COFINS on it.
				Novo(new ItemPedidoProduto(pb), it => { it.PedidoItem = pedido; it.ProdutoItem = chapa; it.QtdFaturada = 10m; it.SituacaoFaturamentoItemPedido = "P";
					it.PrecoUnitario = 3.5m; it.UnidadeItem = Novo(new Unidade(pb), u => { u.Codigo = curto.Substring(0, 3); u.Descricao = "Peça"; }); });
				// The invoice shown first has a service line with COFINS 5 and a COFINS header
				// total of 5.
				id = Convert.ToInt32(pb.ExecuteQuery("with n as (insert into notasfiscaissaida (numero, dataemissao, empresanota, valortotalcofins) values (@p0, @p1, @p2, 5) returning autoid)" +
					" insert into itensnfsservico (nfsitem, quantidade, valorunitario, valortotal, valorcofins) select autoid, 1, 100, 100, 5 from n returning nfsitem",
					numero, new DateTime(2031, 5, 12), empresa.AutoId).Rows[0][0]);
			}
			ClientThread thread = Logado();
			thread.Session.CustomValue["EmpresaCorrente"] = codigo;
			FrmNotaFiscalSaidaPedido frm = (FrmNotaFiscalSaidaPedido)AbrirNaBusca(thread, "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaidaPedido", 561, "Numero=" + numero);
			try
			{
				frm.Show();
				Func<decimal> cofins = () => PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)frm.FormCompon.Compons["ValorTotalCOFINS"]);
				// Confirms that the shown invoice's COFINS total of 5 is on screen before New is
				// pressed.
				Assert.Equal(5m, cofins());
				ResponderFechandoBusca(delegate
				{
					frm.btnBrabevexNew_Click(null, EventArgs.Empty);
					// The header is typed with the keys of the rows created above; the emission
					// date uses the current culture's short date format.
					foreach (string digitado in new string[] { "Numero=1001", "TipoOperacaoNota=" + curto, "DataEmissao=" + DateTime.Today.ToShortDateString(), "ClienteNota=" + cliente,
						"CfopNota=" + curto, "CondicaoPagamentoNota=" + curto })
						Digitar(frm, digitado);
				});
				// The callback closes any form whose type name starts with "Sel". It fills the
				// order-row form with the order key and closes it, and it returns false for any
				// other form.
				List<string> mensagens = Responder(delegate { frm.dgPedidosNota_New_Click(null, EventArgs.Empty); }, f =>
				{
					if (f.GetType().Name.StartsWith("Sel"))
						f.GetType().GetMethod("btnBrabevexClose_Click").Invoke(f, new object[] { null, EventArgs.Empty });
					else if (f.GetType().Name == "FrmPedidoNotaFiscalSaida")
					{
						Digitar(f, "PedidoFaturado=" + pedidoId);
						f.GetType().GetMethod("btnBrabevexClose_Click").Invoke(f, new object[] { null, EventArgs.Empty });
					}
					else
						return false;
					return true;
				});
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				// Bringing the order in must produce exactly one product line, the order's item.
				Assert.Single(((ListView)frm.Controls.Find("dgProdutos", true)[0]).Items);
				// Takes the line form of the product grid and moves it to that one line, to read
				// its COFINS.
				Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm linha = ((Brabevex.Client.Component.Compounds.BrabevexGrid)((System.Collections.Hashtable)frm.FormCompon.CompoundCompons)["Produtos"]).GetExpandEntryForm().FormCompon;
				linha.MoveFirstHandler(null, null);
				// The header's COFINS total must equal the one new line's COFINS, so the 5 from
				// the invoice shown before is not carried into the new invoice.
				Assert.Equal(PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(linha, "ValorCOFINS"), cofins());
			}
			finally
			{
				// Closing passes DialogResult.Yes to the dialogs it raises, then the service line
				// and the invoice shown first are deleted.
				ResponderFechandoBusca(delegate { frm.Close(); }, DialogResult.Yes);
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					pb.ExecuteNonQuery("delete from itensnfsservico where nfsitem = @p0; delete from notasfiscaissaida where autoid = @p0", id);
			}
		}
	}
}
