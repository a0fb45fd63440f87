/*
 * Checks the Bancos registers and related reads against the live database through the generic
 * boundary server. A bank and agency, a currency, a credit/debit type, a nature and a bank
 * document type are saved with Criar as their entry screens send them, then found with Buscar
 * through their search screens and, where a lookup field types them by key, through
 * LoadTypeObject. Other tests build a company, account, type and document directly as entities,
 * then type the document by its receipt key or run the cash flow report and read its navigation
 * back. The last three tests open FrmBanco from its menu row or check the menu rows themselves.
 * Nothing runs in a transaction, so Limpar deletes the test's rows in the constructor and in
 * Dispose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.Bancos.Fronteira;
using PelsaZa.SGE.Financeiro.FluxoCaixa.FronteiraSv;
using PelsaZa.SGE.Financeiro.FluxoCaixa.RelatorioSv;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// The registers of the Bancos module that no part held (FrmBanco/SelBanco, FrmAgencia/SelAgencia, FrmMoeda/SelMoeda,
	/// Frm/SelTipoCDComplementar, Frm/SelNatureza, Frm/SelTipoDocumentoBancario) on the generic server, from their menu rows; and a bank document typed by the key its screen hands
	/// the receipt (&lt;account&gt;.&lt;type&gt;.&lt;number&gt;);
	/// and the cash flow's navigation (ActNavegarFluxoCaixa) of the statement RptGerarFluxoCaixa computed. Bank numbers 9xx and the codes B7C* are the test's own rows.
	/// </summary>
	public class BancosCadastrosTests : IDisposable
	{
		/// <summary>
		/// Namespace of the Bancos screens; Tela puts it into every screen descriptor built with
		/// it.
		/// </summary>
		private const string NS = "PelsaZa.SGE.Financeiro.Bancos.Fronteira";
		private readonly BrabevexBoundaryBroker boundary;
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// A bank number from 900 to 998, drawn per instance; Limpar deletes banks and agencies by
		/// it.
		/// </summary>
		private readonly string banco = Convert.ToString(new Random().Next(900, 999));

		public BancosCadastrosTests()
		{
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			boundary = new BrabevexBoundaryBroker(session);
			// A server-side broker on a thread mounted with no session, used for direct entity
			// saves, queries and cleanup; what it writes is committed.
			pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
			// Runs first so rows left with the same codes by an interrupted run cannot make a
			// Single assertion see two rows.
			Limpar();
		}

		private void Limpar()
		{
			// Documents are deleted before the accounts and types they reference, and agencies
			// before their banks in the next statement.
			pb.ExecuteNonQuery("delete from documentosbancos where numero like 'B7C%'; delete from contascaixas where codigo = 'B7C';" +
				"delete from tiposdocumentobancario where codigo = 'B7C'; delete from empresas where codigo = 'B7C'; delete from moedas where codigo = 'B7C';" +
				"delete from tiposcdcomplementar where codigo = 'B7C'; delete from naturezas where descricao = 'Natureza B7C'");
			pb.ExecuteNonQuery("delete from agencias where bancoagencia in (select autoid from bancos where numero = @p0); delete from bancos where numero = @p0", banco);
		}

		public void Dispose()
		{
			// Cleans again so the rows of every test, a failed one included, are removed.
			Limpar();
			pb.Dispose();
			boundary.Dispose();
		}

		/// <summary>
		/// Fails the test with the server's description when the answer holds rows in an
		/// "Exception" table.
		/// </summary>
		private static void NoException(DataSet ret)
		{
			bool failed = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(failed, failed ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "");
		}

		/// <summary>
		/// Builds a screen descriptor with the class name in two places, the Bancos namespace and
		/// the screen's frm code.
		/// </summary>
		private static string[] Tela(string classe, string frm)
		{
			return new string[] { "", classe, NS, classe, "", frm, "" };
		}

		/// <summary>Saves a new row of the entity through the screen's server, as the screen's Gravar sends it; its AutoId.</summary>
		private int Criar(string tabela, string entidade, string[] tela, Dictionary<string, object> valores)
		{
			// An empty tree of the entity is mounted through the screen so the new row gets the
			// columns that screen's server expects.
			DataSet tree = boundary.MountObjectTree(new string[] { tabela, "0", entidade }, tela, null);
			NoException(tree);
			// The CustomValue table of the mount is not sent back with the update.
			tree.Tables.Remove("CustomValue");
			DataTable table = tree.Tables[tabela];
			DataRow row = table.NewRow();
			foreach (KeyValuePair<string, object> valor in valores)
				row[valor.Key] = valor.Value;
			table.Rows.Add(row);
			// A flag of 1 in BrabevexObj_Ev marks the row for the update; the column is added when
			// the mounted tree lacks it.
			if (!table.Columns.Contains("BrabevexObj_Ev"))
				table.Columns.Add("BrabevexObj_Ev", typeof(short));
			row["BrabevexObj_Ev"] = (short)1;
			DataSet ret = boundary.UpdateObjectTree(tree, new string[] { tabela, "0", tabela, "0" }, tela, "", null);
			NoException(ret);
			return Convert.ToInt32(ret.Tables[tabela].Rows[0]["AutoId"]);
		}

		private DataTable Buscar(string tabela, string entidade, string[] busca, string campo, object valor)
		{
			DataSet filtros = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtros), campo, valor, filtros);
			// Same search call as in the other test class except the third option, which is "True"
			// here.
			DataSet ret = boundary.FillObjectTree(filtros, null, new string[] { "False", "100", "True", "0" }, new string[] { tabela, "0", entidade }, busca, "", null);
			NoException(ret);
			return ret.Tables[tabela];
		}

		[Fact]
		public void ABankAndItsAgencyCreatedThroughTheirScreensAreFoundByTheSearchesAndTypedInLookups()
		{
			int idBanco = Criar("Banco", "PelsaZa.SGE.Entidade.Banco", Tela("FrmBanco", "frm:1132"),
				new Dictionary<string, object> { { "Numero", banco }, { "Descricao", "Banco B7C" }, { "EspacosEntreCheques", 3 } });
			int idAgencia = Criar("Agencia", "PelsaZa.SGE.Entidade.Agencia", Tela("FrmAgencia", "frm:1136"),
				new Dictionary<string, object> { { "BancoAgencia", idBanco }, { "Numero", "0042" }, { "Descricao", "Agencia B7C" } });

			// Searching the description "Banco B7" must find the saved "Banco B7C" as the single
			// row, along with its EspacosEntreCheques of 3.
			DataTable bancos = Buscar("Banco", "PelsaZa.SGE.Entidade.Banco", Tela("SelBanco", "frm:1132"), "Descricao", "Banco B7");
			Assert.Equal(idBanco, Convert.ToInt32(((DataRow)Assert.Single(bancos.Rows))["AutoId"]));
			Assert.Equal(3, Convert.ToInt32(bancos.Rows[0]["EspacosEntreCheques"]));
			DataTable agencias = Buscar("Agencia", "PelsaZa.SGE.Entidade.Agencia", Tela("SelAgencia", "frm:1136"), "Descricao", "Agencia B7C");
			Assert.Equal(idAgencia, Convert.ToInt32(((DataRow)Assert.Single(agencias.Rows))["AutoId"]));
			// the search hands the agency back as its field takes it typed
			DataRow tipo = Assert.Single(Buscar("Agencia", "PelsaZa.SGE.Entidade.Agencia", Tela("SelAgencia", "frm:1136"), "Numero", "0042").DataSet
				.Tables["Type_Agencia"].Select("PK = " + idAgencia));
			// The agency's typed key is the bank number and the agency number joined by a dot,
			// e.g. "953.0042" for bank 953.
			Assert.Equal(banco + ".0042", tipo["EK"]);

			// a cash account's agency field takes "<bank number>.<agency>", a bank field its number
			DataSet typed = boundary.LoadTypeObject(banco + ".0042", new string[] { "", "e-SGE", "PelsaZa.SGE.Entidade", "Agencia" });
			NoException(typed);
			Assert.Equal(idAgencia, Convert.ToInt32(((DataRow)Assert.Single(typed.Tables[0].Rows))["PK"]));
			typed = boundary.LoadTypeObject(banco, new string[] { "", "e-SGE", "PelsaZa.SGE.Entidade", "Banco" });
			Assert.Equal(idBanco, Convert.ToInt32(((DataRow)Assert.Single(typed.Tables[0].Rows))["PK"]));
		}

		[Fact]
		public void ACurrencyACreditDebitTypeAndANatureAreSavedThroughTheirScreensAndFound()
		{
			string[] moeda = { "", "FrmMoeda", "PelsaZa.OfficeManager.Fronteira", "FrmMoeda", "", "frm:595", "" };
			// The currency is saved with FrmMoeda; switching index 3 of the same descriptor to
			// SelMoeda then runs the search.
			int id = Criar("Moeda", "PelsaZa.OfficeManager.Entidade.Moeda", moeda,
				new Dictionary<string, object> { { "Codigo", "B7C" }, { "Nome", "Indice B7C" }, { "TipoMoeda", "I" }, { "Estrangeira", false } });
			moeda[3] = "SelMoeda";
			Assert.Equal(id, Convert.ToInt32(((DataRow)Assert.Single(Buscar("Moeda", "PelsaZa.OfficeManager.Entidade.Moeda", moeda, "Codigo", "B7C").Rows))["AutoId"]));

			string[] tipo = { "", "FrmTipoCDComplementar", "PelsaZa.SGE.Fronteira", "FrmTipoCDComplementar", "", "frm:2591", "" };
			id = Criar("TipoCDComplementar", "PelsaZa.SGE.Entidade.TipoCDComplementar", tipo,
				new Dictionary<string, object> { { "Codigo", "B7C" }, { "Descricao", "Juros B7C" }, { "CreditoDebito", "D" } });
			tipo[3] = "SelTipoCDComplementar";
			// The search returns the type with its "D" in CreditoDebito.
			DataRow achado = (DataRow)Assert.Single(Buscar("TipoCDComplementar", "PelsaZa.SGE.Entidade.TipoCDComplementar", tipo, "Codigo", "B7C").Rows);
			Assert.Equal("D", achado["CreditoDebito"]);

			// a nature, which the bank documents' Natureza field takes by its key (its reduced code)
			string[] natureza = { "", "FrmNatureza", "PelsaZa.SGE.Fronteira", "FrmNatureza", "", "frm:1062", "" };
			id = Criar("Natureza", "PelsaZa.SGE.Entidade.Natureza", natureza,
				new Dictionary<string, object> { { "CodigoReduzido", 97531 }, { "Estrutura", "9.97" }, { "Descricao", "Natureza B7C" } });
			// Typing the reduced code 97531 loads the nature just saved.
			DataSet typed = boundary.LoadTypeObject("97531", new string[] { "", "e-SGE", "PelsaZa.SGE.Entidade", "Natureza" });
			NoException(typed);
			Assert.Equal(id, Convert.ToInt32(((DataRow)Assert.Single(typed.Tables[0].Rows))["PK"]));

			// a bank document type of that nature
			string[] tipoDocumento = Tela("FrmTipoDocumentoBancario", "frm:1180");
			// The type references the nature by its AutoId and turns on automatic numbering; the
			// search by "Deposito B7" must return that reference unchanged.
			int idTipo = Criar("TipoDocumentoBancario", "PelsaZa.SGE.Entidade.TipoDocumentoBancario", tipoDocumento, new Dictionary<string, object> { { "Codigo", "B7C" },
				{ "Descricao", "Deposito B7C" }, { "Documento", "DP" }, { "Movimento", "C" }, { "NaturezaTipoDocumento", id }, { "NumeracaoAutomatica", true } });
			tipoDocumento[3] = "SelTipoDocumentoBancario";
			achado = (DataRow)Assert.Single(Buscar("TipoDocumentoBancario", "PelsaZa.SGE.Entidade.TipoDocumentoBancario", tipoDocumento, "Descricao", "Deposito B7").Rows);
			Assert.Equal(idTipo, Convert.ToInt32(achado["AutoId"]));
			Assert.Equal(id, Convert.ToInt32(achado["NaturezaTipoDocumento"]));
		}

		/// <summary>Company B7C, its cash account B7C, a cheque type B7C (a debit) and the document B7C1 of 300 on 10/03/2026.</summary>
		private DocumentoBancos Documento()
		{
			// Saved straight through the broker, outside any screen; each Update runs before the
			// next object so the following reference has an AutoId.
			Empresa empresa = new Empresa(pb);
			empresa.CreateNew(); empresa.Codigo = "B7C"; empresa.Update();
			ContaCaixa conta = new ContaCaixa(pb);
			conta.CreateNew(); conta.Codigo = "B7C"; conta.EmpresaContaCaixa = empresa; conta.Update();
			TipoDocumentoBancario tipo = new TipoDocumentoBancario(pb);
			tipo.CreateNew(); tipo.Codigo = "B7C"; tipo.Documento = "CH"; tipo.Movimento = "D"; tipo.Update();
			DocumentoBancos documento = new DocumentoBancos(pb);
			documento.CreateNew(); documento.Numero = "B7C1"; documento.Tipo = tipo; documento.ContaCaixaDocumento = conta; documento.Valor = 300m;
			// The launch date falls inside the month the navigation test reports on, and the
			// history is what its Documentos table is checked for.
			documento.FiltroEmpresa = "B7C"; documento.DataLancamento = new DateTime(2026, 3, 10); documento.Historico = "Aluguel B7C"; documento.Situacao = "E";
			documento.Update();
			return documento;
		}

		[Fact]
		public void ABankDocumentIsFoundByTheKeyItsScreenHandsTheReceipt()
		{
			DocumentoBancos documento = Documento();

			// FrmDocumentoBancos's Imprimir Recibo: the account as its field shows it (its code), the type's code and the number
			DataSet typed = boundary.LoadTypeObject("B7C.B7C.B7C1", new string[] { "", "e-SGE", "PelsaZa.SGE.Entidade", "DocumentoBancos" });
			NoException(typed);
			Assert.Equal(documento.AutoId, Convert.ToInt32(((DataRow)Assert.Single(typed.Tables[0].Rows))["PK"]));
			// the full key names the account with its company; another number is not found
			DocumentoBancos lido = new DocumentoBancos(pb);
			// LoadByEKey takes the four-part key, company first, and loads the same row.
			lido.LoadByEKey("B7C.B7C.B7C.B7C1");
			Assert.Equal(documento.AutoId, lido.AutoId);
			// Number B7C2 does not exist, so the typed load comes back with no rows.
			Assert.Empty(boundary.LoadTypeObject("B7C.B7C.B7C2", new string[] { "", "e-SGE", "PelsaZa.SGE.Entidade", "DocumentoBancos" }).Tables[0].Rows);
		}

		[Fact]
		public void TheFlowsNavigationListsTheLinesOfTheStatementTheReportLeftAndTheirDocuments()
		{
			Documento();
			((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = "B7C";
			DataSet filtros = BrabevexFilter.MountSet();
			int principal = BrabevexFilter.CreateMainRow(filtros);
			BrabevexFilter.CreateSimpleField(principal, "TipoVisao", "R", filtros);
			BrabevexFilter.CreateSimpleField(principal, "DataInicial", new DateTime(2026, 3, 1), filtros);
			BrabevexFilter.CreateSimpleField(principal, "DataFinal", new DateTime(2026, 3, 31), filtros);
			// SaldoInicial is the balance the statement's lines start from.
			BrabevexFilter.CreateSimpleField(principal, "SaldoInicial", 1000.5m, filtros);
			string layout = "";
			// Besides its own result, the report leaves a navigation key in the session under
			// CHAVE_NAVEGACAO.
			new RptGerarFluxoCaixaSv(pb).Process(filtros, null, ref layout);
			// RptGerarFluxoCaixa's Navegar hands ActNavegarFluxoCaixa the statement key its server left in the session
			string chave = Convert.ToString(((System.Collections.Hashtable)pb.Thread.Session.CustomValue)[RptGerarFluxoCaixaSv.CHAVE_NAVEGACAO]);
			Assert.NotEmpty(chave);
			BrabevexHashTable pars = new BrabevexHashTable();
			pars["chave"] = chave;
			// The action is called by operation name with the key as its only parameter; its
			// return value is XML, turned back into a DataSet on the next line.
			DataSet ret = new ActNavegarFluxoCaixaSv(pb).ProcessOperation("RecuperarFluxo", BrabevexRemoteMethod.MountParametersSet(pars, pb.Thread));
			DataSet navegacao = UtilidadesGn.XMLParaDataSet(Convert.ToString(BrabevexRemoteMethod.GetReturnedValue(ret, pb.Thread)));
			DataRow linha = (DataRow)Assert.Single(navegacao.Tables["Fluxo"].Rows);
			Assert.Equal(new DateTime(2026, 3, 10), Convert.ToDateTime(linha["Data"]));
			Assert.Equal(300m, Convert.ToDecimal(linha["Saidas"]));
			// The single line holds the document's 300 as an outflow, and the balance is 1000.5 -
			// 300 = 700.5.
			Assert.Equal(700.5m, Convert.ToDecimal(linha["Saldo"]));
			Assert.Contains("Aluguel B7C", Convert.ToString(((DataRow)Assert.Single(navegacao.Tables["Documentos"].Rows))["Documento"]));
		}

		/// <summary>
		/// Types text into the form's TextBox "cpo" + campo and raises its protected OnValidating
		/// by reflection, as leaving the field would; returns true unless a validator cancelled it.
		/// </summary>
		private static bool Digitar(Form frm, string campo, string texto)
		{
			TextBox caixa = (TextBox)frm.Controls.Find("cpo" + campo, true)[0];
			caixa.Text = texto;
			System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
			Responder(delegate { typeof(Control).GetMethod("OnValidating", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(caixa, new object[] { e }); });
			return !e.Cancel;
		}

		[Fact]
		public void FrmBancoFromItsMenuRowRefusesAnEmptyNumberAndSavesTheBankTyped()
		{
			// The form is opened from its menu row (code 1132 under menu 562), and the application
			// must expose the matching mn1132_Click.
			DataRow row = (DataRow)Assert.Single(pb.ExecuteQuery("select assembly, namespace, classname from brabevex_level where code = 1132 and menu = 562").Rows);
			Assert.NotNull(typeof(PelsaZa.SGE.Aplicacao.SGE).GetMethod("mn1132_Click"));
			ClientThread thread = Logado();
			IFrmBrabevex opened = null;
			// PrepareForm opens the search screen first; its New button, clicked in the callback,
			// is what leaves a FrmBanco in opened.
			ResponderBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", Convert.ToString(row["assembly"]), Convert.ToString(row["namespace"]),
				Convert.ToString(row["classname"])), ref opened, "", 1132, thread); }, sel => ((SelBanco)sel).dgBrabevexObjs_New_Click(null, EventArgs.Empty));
			FrmBanco frm = Assert.IsType<FrmBanco>(opened);
			try
			{
				frm.Show();
				Assert.True(frm.BrabevexSaveCtrl.Enabled, "the search's N leaves the entry screen ready to save a new bank");
				Assert.True(Digitar(frm, "Descricao", "Banco B7C"));
				// Cleared before each save so the messages and the failure text reflect only that
				// save.
				thread.Exception.Clear();
				List<string> mensagens = Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				// Without Número the save is refused with a message naming the field, and nothing
				// reaches the bancos table.
				Assert.True(mensagens.Exists(m => m.Contains("Número")), string.Join(" | ", mensagens));
				Assert.Empty(pb.ExecuteQuery("select 1 from bancos where descricao = 'Banco B7C'").Rows);

				Assert.True(Digitar(frm, "Numero", banco));
				thread.Exception.Clear();
				mensagens = Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				// With the number typed, the same screen saves with no message, and the bank is
				// found by its number.
				Assert.True(mensagens.Count == 0, thread.Exception.FullDescription + " " + string.Join(" | ", mensagens));
				Assert.Equal("Banco B7C", ((DataRow)Assert.Single(pb.ExecuteQuery("select descricao from bancos where numero = @p0", banco).Rows))[0]);
			}
			finally
			{
				frm.Dispose();
			}
		}

		/// <summary>Fechar on a bank just begun with the search's N asks whether to save it (not a refusal of its empty required fields): Não
		/// closes the screen; Sim, with the Número missing, is refused and keeps the screen with what was typed.</summary>
		[Fact]
		public void FrmBancoFromItsMenuRowClosesANewBankAnsweredNoAndKeepsOneWhoseSaveIsRefused()
		{
			ClientThread thread = Logado();
			// Each call opens a fresh FrmBanco through the search's New, since a close answered No
			// disposes the previous one.
			Func<FrmBanco> novo = delegate
			{
				IFrmBrabevex opened = null;
				ResponderBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", NS, "FrmBanco"), ref opened, "", 1132, thread); },
					sel => ((SelBanco)sel).dgBrabevexObjs_New_Click(null, EventArgs.Empty));
				FrmBanco aberta = Assert.IsType<FrmBanco>(opened);
				aberta.Show();
				return aberta;
			};
			FrmBanco frm = novo();
			try
			{
				// Answering No to the close prompt gives just that one message and disposes the
				// form.
				List<string> mensagens = Responder(delegate { frm.btnBrabevexClose_Click(null, EventArgs.Empty); }, null, DialogResult.No);
				Assert.True(mensagens.Count == 1 && thread.Exception.Description.Contains("Deseja salvar") && frm.IsDisposed, string.Join(" | ", mensagens));

				frm = novo();
				Assert.True(Digitar(frm, "Descricao", "Banco B7C"));
				// Yes tries to save; the missing Número refuses it, the screen stays open and
				// visible, and a second close answered No then disposes it.
				mensagens = Responder(delegate { frm.btnBrabevexClose_Click(null, EventArgs.Empty); }, null, DialogResult.Yes);
				Assert.True(mensagens.Exists(m => m.Contains("Número")) && !frm.IsDisposed && frm.Visible, string.Join(" | ", mensagens));
				mensagens = Responder(delegate { frm.btnBrabevexClose_Click(null, EventArgs.Empty); }, null, DialogResult.No);
				Assert.True(mensagens.Count == 1 && frm.IsDisposed, string.Join(" | ", mensagens));
				Assert.Empty(pb.ExecuteQuery("select 1 from bancos where descricao = 'Banco B7C'").Rows);
			}
			finally
			{
				frm.Dispose();
			}
		}

		[Fact]
		public void EachNewRegisterHasAMenuRowUnderTheBankRegistersThatTheApplicationHandles()
		{
			// The six register codes under menu 562, ordered by code, must map to these screens in
			// this order.
			DataTable rows = pb.ExecuteQuery("select code, namespace, classname from brabevex_level where code in (1132, 1133, 1134, 1135, 1136, 1140) and menu = 562 order by code");
			Assert.Equal(new[] { "FrmBanco", "FrmAgencia", "FrmMoeda", "FrmTipoCDComplementar", "FrmNatureza", "FrmTipoDocumentoBancario" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(
				System.Linq.Enumerable.Cast<DataRow>(rows.Rows), r => Convert.ToString(r["classname"]))));
			foreach (DataRow r in rows.Rows)
			{
				Assert.NotNull(typeof(PelsaZa.SGE.Aplicacao.SGE).GetMethod("mn" + r["code"] + "_Click"));
				// The entry screen must exist in the assembly of FrmBanco under the namespace its
				// row names.
				Assert.NotNull(typeof(FrmBanco).Assembly.GetType(r["namespace"] + "." + r["classname"]));
				// Substring(3) drops "Frm", so each entry screen needs a Sel screen of the same
				// name in the same namespace.
				Assert.NotNull(typeof(FrmBanco).Assembly.GetType(r["namespace"] + ".Sel" + Convert.ToString(r["classname"]).Substring(3)));
			}
		}
	}
}
