/*
 * Tests the one-field parameter screens that report and action grids open, against a live
 * database. Each test seeds its own records with a random suffix and queues their deletes in
 * limpeza, which Dispose runs after the test. Incluir drives a grid's New through Responder: it
 * types the code into the parameter screen, validates it, and closes the screen. Enviados then
 * rebuilds the filter set the screen would send and reads the ids out of its grid rows. Other
 * tests cover a search list, a period processed by its action, and a server search called directly
 * with a filter set built by hand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// The one-field parameter screens (ParObjetoGrade) that report and action grids open through their ExpandProvider: the grid's "new" opens
	/// the screen, the code typed there comes back as a row of the grid, and the set the screen sends its server holds it under the field the
	/// server reads. Needs the database of db/setup.sh.
	/// </summary>
	public class ParGradesTests : IDisposable
	{
		/// <summary>
		/// Each test gets a new instance, so each has its own broker for seeding, querying and
		/// cleaning up; Dispose releases it.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
		/// <summary>
		/// Six digits (100000 to 999999), which keep this test's codes apart from those of other
		/// runs.
		/// </summary>
		private readonly string sufixo = new Random().Next(100000, 999999).ToString();
		/// <summary>
		/// Delete statements in the order they were queued. Dispose runs them even when the test
		/// fails.
		/// </summary>
		private readonly List<string> limpeza = new List<string>();

		public void Dispose()
		{
			// Statements run in the order they were added. The Cliente entry deletes the client
			// before its person, in one statement.
			foreach (string sql in limpeza)
				pb.ExecuteNonQuery(sql);
			pb.Dispose();
		}

		/// <summary>
		/// Each case gives the screen's namespace and class, its menu id, the grid's control name,
		/// the parameter screen's class name, and the field the server reads.
		/// </summary>
		[Theory]
		[InlineData("PelsaZa.SGE.NotasFiscais.Relatorio", "RptAvaliacaoPrecoPraticado", 570, "dgCliente", "ParCliente", "Cliente")]
		[InlineData("PelsaZa.SGE.NotasFiscais.Relatorio", "RptAvaliacaoPrecoPraticado", 570, "dgAgenteComercial", "ParAgenteComercial", "Agentecomercial")]
		[InlineData("PelsaZa.SGE.Financeiro.ContasReceber.Relatorio", "RptRecebimentoPorAgenteComercial", 373, "dgAgentesComercias", "ParAgenteComercial", "Agentecomercial")]
		[InlineData("PelsaZa.SGE.Vendas.Relatorio", "RptPlanejamentoProducaoPedidos", 754, "dgSituacoes", "ParSituacaoVenda", "SituacaoVenda")]
		[InlineData("PelsaZa.SGE.Vendas.Relatorio", "RptPlanejamentoProducaoPedidos", 754, "dgGruposMateriais", "ParGrupoMaterial", "Grupo")]
		[InlineData("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "ActProcessarPeriodo", 492, "dgPeriodoFiscal", "ParPeriodoFiscal", "PeriodoFiscal")]
		[InlineData("PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio", "RptGeracaoArquivo", 505, "dgExcluirTipoOperacao", "ParTipoOperacaoCriticaNFE", "TipoOperacao")]
		[InlineData("PelsaZa.SGE.Financeiro.FluxoCaixa.Relatorio", "RptMovimentoFinanceiro", 593, "dgNaturezasGerais", "ParNaturezas", "Natureza")]
		public void TheGridsNewOpensItsParameterScreenAndTheCodeTypedComesBackAsARow(string ns, string classe, int menu, string grade, string par, string campo)
		{
			string digitado;
			// Seeds a record of the field's entity and returns its id along with the text a user
			// types for it.
			int id = Registro(campo, out digitado);
			ClientThread thread = Logado();
			Form tela = Abrir(thread, ns, classe, menu);
			try
			{
				Incluir(tela, thread, grade, par, campo, digitado);
				// The typed code has to become the grid's single row.
				Assert.Single(((ListView)tela.Controls.Find(grade, true)[0]).Items);
				// The id has to reach the filter set under the field's name, not just appear on
				// screen.
				Assert.Contains(id, Enviados(tela, thread, campo));
				// the grid stays open to another row
				Assert.True(((Button)tela.Controls.Find("btnNew" + grade.Substring(2), true)[0]).Enabled);
			}
			finally
			{
				tela.Dispose();
			}
		}

		[Fact]
		public void ThePeriodJoinedInProcessarPeriodosGridIsProcessed()
		{
			string digitado;
			int id = Registro("PeriodoFiscal", out digitado);
			ClientThread thread = Logado();
			Form tela = Abrir(thread, "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "ActProcessarPeriodo", 492);
			try
			{
				Incluir(tela, thread, "dgPeriodoFiscal", "ParPeriodoFiscal", "PeriodoFiscal", digitado);
				// Gets the action component behind the screen so it can run as Processar would.
				BrabevexActionForm acao = (BrabevexActionForm)BrabevexForm.GetFormCompon((IFrmBrabevex)tela);
				bool agendado, sucesso = false;
				DataSet resultado = null;
				// ExecutePre runs before Execute, in that order. Messages raised while the action
				// runs are collected rather than shown.
				List<string> mensagens = RegistroTeste.Responder(delegate { acao.ExecutePre(); acao.Execute(out agendado, out sucesso, out resultado); });
				Assert.True(sucesso, string.Join(" | ", mensagens) + " " + thread.Exception.FullDescription);
				// The action has to mark the seeded period as processed.
				Assert.True(Convert.ToBoolean(pb.ExecuteQuery("select processado from periodosfiscais where autoid = @p0", id).Rows[0][0]));
			}
			finally
			{
				tela.Dispose();
			}
		}

		/// <summary>SelItemNFSProduto, the search of 176's item field, lists the exit invoice lines of the description typed.</summary>
		[Fact]
		public void SelItemNFSProdutoListsTheInvoiceLinesOfTheTypedDescription()
		{
			// The invoice is dated 2099 to keep it apart from ordinary data; its id keys both the
			// lines and the cleanup.
			int nota = Id("insert into notasfiscaissaida (numero, dataemissao) values (990070, '2099-02-01') returning autoid");
			limpeza.Add("delete from itensnfsproduto where nfsitem = " + nota + "; delete from notasfiscaissaida where autoid = " + nota);
			// Two lines: one carrying this run's description, and one "Outro" line that the search
			// must leave out.
			pb.ExecuteNonQuery("insert into itensnfsproduto (nfsitem, descricaomaterial, quantidade, valortotal) values (@p0, @p1, 3, 30), (@p0, 'Outro', 1, 5)", nota, "Chapa " + sufixo);
			Form sel = Abrir(Logado(), "PelsaZa.SGE.NotasFiscais.Fronteira", "SelItemNFSProduto", 0);
			try
			{
				RegistroTeste.Digitar(sel, "DescricaoMaterial=Chapa " + sufixo);
				((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick();
				// Reads the search's private result list by reflection, through the dgBrabevexObjs
				// field as declared on SelCadastroCarvao.
				ListView lista = (ListView)typeof(PelsaZa.SGE.Siderurgia.Carvao.Fronteira.SelCadastroCarvao).GetField("dgBrabevexObjs",
					System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(sel);
				// Only the matching line may be listed.
				ListViewItem linha = Assert.Single(lista.Items.Cast<ListViewItem>());
				Assert.Contains("Chapa " + sufixo, string.Join(" ", linha.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text)));
			}
			finally
			{
				sel.Dispose();
			}
		}

		/// <summary>A search filtered by a reference kept by the target's code (ParContaCaixa's search, by the current company): the field
		/// hands the company's id, the accounts hold its code.</summary>
		[Fact]
		public void SelContaCaixaFilteredByTheCompanyListsItsAccounts()
		{
			// The company's code is "PE"+sufixo. The account below stores that code, while the
			// filter passes the company's id.
			int empresa = Id("insert into empresas (codigo) values (@p0) returning autoid", "PE" + sufixo);
			limpeza.Add("delete from contascaixas where codigo = 'PC" + sufixo + "'; delete from empresas where autoid = " + empresa);
			// Two accounts share code PC+sufixo. Only the one under this company's code, "Caixa
			// par", may come back, not the one under 'OUTRA'.
			pb.ExecuteNonQuery("insert into contascaixas (empresacontacaixa, codigo, descricao) values (@p0, @p1, 'Caixa par'), ('OUTRA', @p1, 'Outra')", "PE" + sufixo, "PC" + sufixo);
			// A minimal SessionInfo table (id, user, password, culture, suffix), so that a
			// boundary broker can be built without a client.
			DataSet sessao = new DataSet();
			DataTable info = sessao.Tables.Add("SessionInfo");
			foreach (string coluna in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(coluna);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			// A main filter row with two simple fields: the company's id and the account's code.
			DataSet filtros = BrabevexFilter.MountSet();
			int principal = BrabevexFilter.CreateMainRow(filtros);
			BrabevexFilter.CreateSimpleField(principal, "EmpresaContaCaixa", empresa, filtros);
			BrabevexFilter.CreateSimpleField(principal, "Codigo", "PC" + sufixo, filtros);
			DataSet ret = new BrabevexBoundaryBroker(sessao).FillObjectTree(filtros, null, new string[] { "False", "100", "False", "0" },
				new string[] { "ContaCaixa", "0", "PelsaZa.SGE.Entidade.ContaCaixa" },
				new string[] { "", "SelContaCaixa", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelContaCaixa", "", "frm:1161", "ContaCaixa" }, "", null);
			// A failed search comes back as an Exception table rather than as a thrown error. Its
			// first Description becomes the failure message.
			Assert.False(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0,
				ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0 ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "");
			// Exactly one account row, and it is this company's.
			Assert.Equal("Caixa par", Assert.Single(ret.Tables["ContaCaixa"].Rows.Cast<DataRow>())["Descricao"]);
		}

		/// <summary>The grid's "new" as a user clicks it: in the parameter screen it opens, types the code in the field and closes it.</summary>
		private static void Incluir(Form tela, ClientThread thread, string grade, string par, string campo, string digitado)
		{
			// Set inside the callback and checked after Responder returns: the screen's full type
			// name, and the thread's error if the field refused.
			string aberta = null, recusa = null;
			// The grid's New handler is named after the grid control, as in dgCliente_New_Click.
			List<string> mensagens = RegistroTeste.Responder(delegate { Invocar(tela, grade + "_New_Click", null, EventArgs.Empty); }, form =>
			{
				// Forms are matched by their short class name.
				if (form.GetType().Name != par)
					return false;
				aberta = form.GetType().FullName;
				Control caixa = form.Controls.Find("cpo" + campo, true)[0];
				// Mirrors a user's entry: focus first, then the text, then validation, each
				// through the screen's own public cpoCampo handlers.
				Invocar(form, "cpoCampo_GotFocus", caixa, EventArgs.Empty);
				caixa.Text = digitado;
				CancelEventArgs e = new CancelEventArgs();
				Invocar(form, "cpoCampo_Validating", caixa, e);
				if (e.Cancel)
					recusa = thread.Exception.FullDescription;
				Invocar(form, "btnBrabevexClose_Click", null, EventArgs.Empty);
				return true;
			});
			// Fails when the parameter screen never opened, and shows any messages and the
			// thread's last error.
			Assert.True(aberta != null, par + " not opened: " + string.Join(" | ", mensagens) + " " + thread.Exception.FullDescription);
			Assert.Null(recusa);
			Assert.Empty(mensagens);
		}

		/// <summary>A record of the field's entity, made for the test: its id and the code a user types for it.</summary>
		private int Registro(string campo, out string digitado)
		{
			// The first digit of sufixo after "P": with sufixo 512340 this is "P5". Only
			// SituacaoVenda uses it.
			string codigo = "P" + sufixo.Substring(0, 1);
			switch (campo)
			{
				case "Cliente":
					// A client needs a person. The user types the client's id, not a code.
					int pessoa = Id("insert into pessoas (nome) values (@p0) returning autoid", "Par " + sufixo);
					int cliente = Id("insert into clientes (pessoacliente) values (@p0) returning autoid", pessoa);
					limpeza.Add("delete from clientes where autoid = " + cliente + "; delete from pessoas where autoid = " + pessoa);
					digitado = cliente.ToString();
					return cliente;
				case "Agentecomercial":
					digitado = "PA" + sufixo;
					return Criar("agentescomerciais", "insert into agentescomerciais (codigo, descricao) values (@p0, 'Agente par') returning autoid", digitado);
				case "SituacaoVenda":
					digitado = codigo;
					return Criar("situacoesvenda", "insert into situacoesvenda (codigo, descricao) values (@p0, 'Situacao par') returning autoid", digitado);
				case "Grupo":
					// The group is typed by its id; its estrutura is "9"+sufixo.
					int grupo = Criar("gruposmateriais", "insert into gruposmateriais (estrutura, descricao) values (@p0, 'Grupo par') returning autoid", "9" + sufixo);
					digitado = grupo.ToString();
					return grupo;
				case "Natureza":
					// typed by its reduced code (SelNatureza's first column), which here is also another nature's id
					digitado = sufixo;
					// This nature's autoid equals the typed text, so the typed value also matches
					// another record's id.
					Criar("naturezas", "insert into naturezas (autoid, descricao) values (@p0::integer, 'Natureza outra') returning autoid", digitado);
					// The test expects this one, found by its reduced code, to be the id the grid
					// sends.
					return Criar("naturezas", "insert into naturezas (codigoreduzido, descricao) values (@p0::integer, 'Natureza par') returning autoid", digitado);
				case "PeriodoFiscal":
					digitado = "PF" + sufixo;
					return Criar("periodosfiscais", "insert into periodosfiscais (codigo, datainicio, datafim) values (@p0, '2099-01-01', '2099-01-31') returning autoid", digitado);
				default:
					// TipoOperacao falls here: "T" plus the first four digits of sufixo, as in
					// "T5123".
					digitado = "T" + sufixo.Substring(0, 4);
					return Criar("tiposoperacoesnf", "insert into tiposoperacoesnf (codigo, entradasaida, descricao) values (@p0, 'S', 'Operacao par') returning autoid", digitado);
			}
		}

		private int Criar(string tabela, string sql, string codigo)
		{
			// The insert's returning autoid gives the id, and the delete by that id is queued at
			// once.
			int id = Id(sql, codigo);
			limpeza.Add("delete from " + tabela + " where autoid = " + id);
			return id;
		}

		private int Id(string sql, params object[] valores)
		{
			// The first column of the first row. It throws when the statement returns no row.
			return Convert.ToInt32(pb.ExecuteQuery(sql, valores).Rows[0][0]);
		}

		/// <summary>The ids under campo in the grid rows of the filter set the screen sends its server (as its Visualizar or Processar mounts it).</summary>
		private static List<int> Enviados(Form tela, ClientThread thread, string campo)
		{
			BrabevexForm compon = BrabevexForm.GetFormCompon((IFrmBrabevex)tela);
			// Runs before the set is mounted, as the screen's own Visualizar or Processar path
			// does.
			compon.CompleteObject(false);
			// Calls the filter broker's non-public MountSet by reflection, with the form's
			// objects, its type set, and true.
			DataSet filtro = (DataSet)thread.FilterBroker.GetType().GetMethod("MountSet", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
				.Invoke(thread.FilterBroker, new object[] { compon.Objects.BrabevexObjectsSet, compon.Objects.ObjectType.BrabevexTypeSet, true });
			List<int> ids = new List<int>();
			// Skips the main group's row and any row without the field. The others are the grid
			// rows, and each one's value under campo is converted to an int id.
			foreach (DataRow linha in filtro.Tables["BrabevexRow"].Rows)
				if (BrabevexFilter.GetRowGroupName(filtro, linha) != "BrabevexMain" && BrabevexFilter.GetFieldsValues(filtro, linha)[campo] != null)
					ids.Add(Convert.ToInt32(BrabevexFilter.GetFieldsValues(filtro, linha)[campo]));
			return ids;
		}

		private static void Invocar(object form, string metodo, object sender, EventArgs e)
		{
			// Looks the handler up as a public instance method of the form's runtime type and
			// invokes it with sender and e.
			form.GetType().GetMethod(metodo).Invoke(form, new object[] { sender, e });
		}

		private static Form Abrir(ClientThread thread, string ns, string classe, int menu)
		{
			IFrmBrabevex frm = null;
			// Opens the class from its menu id through the menu thread, collecting any messages
			// raised while it opens.
			List<string> mensagens = RegistroTeste.Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, classe), ref frm, "", menu, thread); });
			Assert.True(frm != null, classe + ": " + string.Join(" | ", mensagens) + " " + thread.Exception.FullDescription);
			((Form)frm).Show();
			return (Form)frm;
		}
	}
}
