/*
 * Drives the output-invoice screens through the selections and the print they open, and checks the
 * server classes behind them. Each test builds its rows with Id, which queues a delete in limpeza
 * for every insert; Dispose runs those deletes newest first, so child rows go before the rows they
 * point at. Configuracao prepares the company, its configuration and an output series before a
 * screen is opened. Sessao logs in a fresh client and Abrir opens a screen on New.
 * RegistroTeste.Responder runs an action and answers the forms it shows, either with a handler
 * from Selecionar or with one written inline.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.NotasFiscais.Fronteira;
using PelsaZa.SGE.NotasFiscais.FronteiraSv;
using PelsaZa.SGE.NotasFiscais.Relatorio;
using PelsaZa.SGE.NotasFiscais.RelatorioSv;
using PelsaZa.SGE.Vendas.Fronteira;
using PelsaZa.SGE.Vendas.FronteiraSv;
using Xunit;
using ClientApp = Brabevex.Client.Context.BrabevexApplicationContext;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;

namespace SGE.Tests
{
	/// <summary>
	/// What the output invoice screens open on themselves — 139's order selection (ActSelecionarPedidosVendas), 136/139's
	/// referenced-invoice selection (ActSelecionarNotasFiscaisSaida) and 139's return document print (RptImprimirDocumentoDevolucao), with
	/// their servers. Needs the database of db/setup.sh (user admin/admin); the data is committed and deleted at the end.
	/// </summary>
	public class NotasSaidaSelecoesTests : IDisposable
	{
		/// <summary>
		/// Six hex characters from a new Guid make names and codes unique to this test instance;
		/// four-character prefixes of it build the status and operation codes.
		/// </summary>
		private readonly string sufixo = Guid.NewGuid().ToString("N").Substring(0, 6);
		private readonly BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
		private readonly List<string> limpeza = new List<string>();

		public void Dispose()
		{
			limpeza.Reverse();
			foreach (string sql in limpeza)
				pb.ExecuteNonQuery(sql);
		}

		/// <summary>
		/// The sql must be an insert, because " returning autoid" is appended to it. The delete is
		/// queued as soon as the row exists, so Dispose removes it even when a later step fails.
		/// </summary>
		private int Id(string tabela, string sql, params object[] pars)
		{
			int id = Convert.ToInt32(pb.ExecuteQuery(sql + " returning autoid", pars).Rows[0][0]);
			limpeza.Add("delete from " + tabela + " where autoid = " + id);
			return id;
		}

		/// <summary>A person with the address chain (state, country) the invoice screen reads of its client and company.</summary>
		private int Pessoa(string nome)
		{
			// Each call inserts its own country, state and address, so no two people share rows
			// and every queued delete stands alone.
			int pais = Id("paises", "insert into paises (codigo, nome) values ('1058', 'Brasil')");
			int estado = Id("estados", "insert into estados (sigla, paisestado) values ('MG', @p0)", pais);
			int endereco = Id("enderecos", "insert into enderecos (logradouro, estadoendereco, paisendereco) values ('Rua N', @p0, @p1)", estado, pais);
			return Id("pessoas", "insert into pessoas (nome, enderecopessoa) values (@p0, @p1)", nome + " " + sufixo, endereco);
		}

		/// <summary>A client as FrmCliente makes it, of a company and with a code (here its autoid): typed "company.code".</summary>
		private int Cliente(string nome)
		{
			// The client's company column gets sufixo. Together with the code set to the autoid
			// below, the client can then be typed as "sufixo.autoid", as the last test does.
			int cliente = Id("clientes", "insert into clientes (pessoacliente, empresacliente) values (@p0, @p1)", Pessoa(nome), sufixo);
			pb.ExecuteNonQuery("update clientes set codigocliente = autoid where autoid = @p0", cliente);
			return cliente;
		}

		private int Pedido(int numero, int cliente, int situacao, string situacaoLinha)
		{
			// The header total of 35 matches the single line: 10 billed units at 3.5 each. The
			// order's sale status and the line's billing status (situacaoLinha: "P", "E" or null
			// in these tests) decide whether the order is offered.
			int pedido = Id("pedidos", "insert into pedidos (numero, clientepedido, situacaovendapedido, data, totalpedido) values (@p0, @p1, @p2, @p3, 35)",
				numero, cliente, situacao, new DateTime(2093, 4, 5));
			Id("itenspedidoproduto", "insert into itenspedidoproduto (pedidoitem, qtdfaturada, quantidadefaturadanf, situacaofaturamentoitempedido, precounitario)" +
				" values (@p0, 10, 0, @p1, 3.5)", pedido, situacaoLinha);
			return pedido;
		}

		private int Nota(int numero, int cliente, string chave, bool cancelada)
		{
			return Id("notasfiscaissaida", "insert into notasfiscaissaida (numero, clientenota, dataemissao, valortotalnota, chaveacessonfe, cancelada) values (@p0, @p1, @p2, 10, @p3, @p4)",
				numero, cliente, new DateTime(2093, 4, 6), chave, cancelada);
		}

		private static ClientThread Sessao()
		{
			// Each call builds a new client application with the server context's report export
			// path. The main form's skin and the presentation info are loaded before the admin
			// session opens, so tests share no client session.
			ClientApp app = new ClientApp();
			app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
			ClientThread thread = new ClientThread(new ClientSession(app));
			thread.Presentation.LoadStaticSkin(new PelsaZa.SGE.Aplicacao.FrmPrincipal());
			thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0");
			thread.OpenSession("admin", "admin", "");
			return thread;
		}

		/// <summary>Opens the screen of the menu on a new invoice (as its search's New does when invoices are on file).</summary>
		private static Form Abrir(ClientThread thread, string classe, int menu)
		{
			// A single "New" event in Events makes the screen open on a new record rather than on
			// a search.
			BrabevexActivationInfo info = new BrabevexActivationInfo(0, 0);
			info.AssemblyName = "SGE";
			info.NameSpace = "PelsaZa.SGE.NotasFiscais.Fronteira";
			info.ClassName = classe;
			info.MenuId = menu;
			info.TypeSet = thread.Session.AppTypeSet == null ? null : thread.Session.AppTypeSet.Copy();
			Brabevex.Collections.BrabevexHashTable eventos = new Brabevex.Collections.BrabevexHashTable(1);
			eventos[0] = "New";
			info.Events = eventos;
			IFrmBrabevex aberto = null;
			List<string> msgs = RegistroTeste.Responder(delegate
			{
				BrabevexForm.GetInitInfo(info, thread);
				aberto = Brabevex.Client.Requesting.BrabevexRequestBroker.GetFormProvider(new BrabevexProviderInfo("", "SGE", info.NameSpace, classe), new object[] { thread }, thread);
				aberto.Prepare(info, null, null);
			});
			// The class name leads the failure text, so a failing screen can be told apart when
			// several are opened.
			Assert.True(aberto != null && msgs.Count == 0, classe + ": " + string.Join(" | ", msgs) + " " + thread.Exception.FullDescription);
			((Form)aberto).Show();
			return (Form)aberto;
		}

		/// <summary>The company's invoice configuration the screens open on (made when the first company has none).</summary>
		private void Configuracao()
		{
			if (pb.ExecuteQuery("select 1 from empresas where codigo is not null").Rows.Count == 0)
				pb.ExecuteNonQuery("insert into empresas (codigo) values ('T1')");
			// The left join keeps the company row even when its person is missing; corrente[1] is
			// then DBNull.
			DataRow corrente = pb.ExecuteQuery("select e.autoid, e.pessoa from empresas e left join pessoas p on p.autoid = e.pessoa" +
				" where e.codigo is not null order by e.autoid limit 1").Rows[0];
			int empresa = Convert.ToInt32(corrente[0]);
			// Passing 0 when there is no person makes this check find nothing, so a person with
			// the expected state and country is attached. The old value is queued for restoring.
			if (pb.ExecuteQuery("select 1 from pessoas p join enderecos e on e.autoid = p.enderecopessoa join estados s on s.autoid = e.estadoendereco" +
				" join paises c on c.autoid = e.paisendereco where p.autoid = @p0 and c.codigo = '1058' and s.sigla = 'MG'", corrente[1] == DBNull.Value ? 0 : corrente[1]).Rows.Count == 0)
			{
				pb.ExecuteNonQuery("update empresas set pessoa = @p0 where autoid = @p1", Pessoa("Empresa"), empresa);
				limpeza.Add("update empresas set pessoa = " + (corrente[1] == DBNull.Value ? "null" : corrente[1].ToString()) + " where autoid = " + empresa);
			}
			DataTable configuracao = pb.ExecuteQuery("select autoid from configuracoesnotasfiscais where empresaconfiguracao = @p0", empresa);
			// An existing configuration is reused and is not deleted at the end; only one made
			// here goes through Id.
			int id = configuracao.Rows.Count > 0 ? Convert.ToInt32(configuracao.Rows[0][0])
				: Id("configuracoesnotasfiscais", "insert into configuracoesnotasfiscais (empresaconfiguracao) values (@p0)", empresa);
			// Adds an output ('S') series only when the configuration has none.
			if (pb.ExecuteQuery("select 1 from seriesnotasfiscais where configuracaonotafiscal = @p0 and entradasaida = 'S'", id).Rows.Count == 0)
				Id("seriesnotasfiscais", "insert into seriesnotasfiscais (serie, configuracaonotafiscal, entradasaida) values ('1', @p0, 'S')", id);
		}

		/// <summary>Answers the selection action of type T: notes the first column of its rows, marks those whose first column is marcar, selects.</summary>
		private static Func<Form, bool> Selecionar<T>(List<string> listados, string marcar)
		{
			// The handler returns false for any form that is not a T, leaving that form to other
			// handling, and true once it has answered the selection.
			return delegate(Form form)
			{
				if (!(form is T))
					return false;
				// Takes the first ListView directly under the cpoBrabevexRoot control; First
				// throws when that control holds none.
				ListView lista = form.Controls.Find("cpoBrabevexRoot", true)[0].Controls.OfType<ListView>().First();
				foreach (ListViewItem item in lista.Items)
				{
					// SubItems[1] is the column after the item's own text. Every row's value is
					// recorded, and only rows equal to marcar are checked; with marcar "123", only
					// the row showing 123 is ticked.
					listados.Add(item.SubItems[1].Text);
					item.Checked = item.SubItems[1].Text == marcar;
				}
				if (lista.CheckedItems.Count > 0)
					form.BeginInvoke((Action)delegate { ((ActSelecaoLista)form).btnBrabevexFinish_LinkClicked(null, null); });
				else
					form.DialogResult = DialogResult.Cancel;
				return true;
			};
		}

		[Fact]
		public void TheUniversalInvoicesOrdersNewBringsTheBillableOrderMarkedInTheSelection()
		{
			Configuracao();
			int cliente = Cliente("Cliente PV");
			// Two sale statuses: one frees billing ('S'), the other does not ('N').
			int liberada = Id("situacoesvenda", "insert into situacoesvenda (codigo, descricao, liberafaturamento) values (@p0, 'Liberada', 'S')", "L" + sufixo.Substring(0, 4));
			int bloqueada = Id("situacoesvenda", "insert into situacoesvenda (codigo, descricao, liberafaturamento) values (@p0, 'Bloqueada', 'N')", "B" + sufixo.Substring(0, 4));
			// A random nine-digit number keeps these orders apart from others on file, and the two
			// neighbouring numbers are used as well.
			int numero = new Random().Next(100000000, 999999999);
			// Only this order qualifies: numero+1 has the blocked status, and numero+2 is released
			// but its line is "E".
			Pedido(numero, cliente, liberada, "P");
			Pedido(numero + 1, cliente, bloqueada, "P");
			Pedido(numero + 2, cliente, liberada, "E");
			Form frm = Abrir(Sessao(), "FrmNotaFiscalSaidaUniversal", 564);
			try
			{
				FrmNotaFiscalSaidaUniversal nota = (FrmNotaFiscalSaidaUniversal)frm;
				List<string> listados = new List<string>();
				List<string> msgs = RegistroTeste.Responder(delegate { nota.dgPedidos_New_Click(null, EventArgs.Empty); },
					Selecionar<ActSelecionarPedidosVendas>(listados, numero.ToString()));
				Assert.Contains(numero.ToString(), listados);
				Assert.DoesNotContain((numero + 1).ToString(), listados);
				Assert.DoesNotContain((numero + 2).ToString(), listados);
				ListView pedidos = Controle<ListView>(frm, "dgPedidos");
				Assert.True(pedidos.Items.Count == 1, string.Join(" | ", msgs));
				// Picking the order also fills the invoice's client field with that order's
				// client.
				Assert.Equal(cliente, Utilidades.ObterValorCampoInteiro(nota.FormCompon, "ClienteNota"));
				// a cancelled selection hands nothing back: the orders already linked stay
				msgs = RegistroTeste.Responder(delegate { nota.dgPedidos_New_Click(null, EventArgs.Empty); });
				Assert.Single(msgs);
				Assert.False(nota.FormCompon.ActivationInfo.CustomValue.ContainsKey(ActSelecionarPedidosVendas.RETORNO));
			}
			finally
			{
				frm.Close();
			}
		}

		[Fact]
		public void TheOrdersListedAreTheClientsReleasedForBillingWithALineNotClosed()
		{
			int cliente = Cliente("Cliente A"), outro = Cliente("Cliente B");
			int liberada = Id("situacoesvenda", "insert into situacoesvenda (codigo, liberafaturamento) values (@p0, 'S')", "L" + sufixo.Substring(0, 4));
			int numero = new Random().Next(100000000, 999999999);
			// The client's order with a null line status is still offered, while the other
			// client's order is left out when a client is given.
			Pedido(numero, cliente, liberada, null);
			Pedido(numero + 1, outro, liberada, "P");
			DataTable lista = new ActSelecionarPedidosVendasSv(pb).ObterPedidosFaturaveis(cliente).Tables[0];
			// Filtering on numero..numero+1 ignores any other orders already on file.
			DataRow linha = Assert.Single(lista.Rows.Cast<DataRow>(), r => Convert.ToInt32(r["Pedido"]) >= numero && Convert.ToInt32(r["Pedido"]) <= numero + 1);
			Assert.Equal(numero, Convert.ToInt32(linha["Pedido"]));
			Assert.Equal("Cliente A " + sufixo, linha["Cliente"]);
			// with no client on the invoice every client's order is offered
			Assert.Equal(2, new ActSelecionarPedidosVendasSv(pb).ObterPedidosFaturaveis(0).Tables[0].Rows.Cast<DataRow>()
				.Count(r => Convert.ToInt32(r["Pedido"]) >= numero && Convert.ToInt32(r["Pedido"]) <= numero + 1));
		}

		[Fact]
		public void TheOrderInvoicesReferencedNewBringsTheClientsInvoiceMarkedByItsAccessKey()
		{
			Configuracao();
			int cliente = Cliente("Cliente NR");
			Random sorte = new Random();
			// The key is "35" followed by 42 random digits, 44 characters in all. The cancelled
			// invoice and the other client's invoice reuse its first 43 characters with a
			// different last digit.
			string chave = "35" + string.Concat(Enumerable.Range(0, 42).Select(i => sorte.Next(10).ToString()));
			int numero = new Random().Next(100000000, 999999999);
			int referenciada = Nota(numero, cliente, chave, false);
			Nota(numero + 1, cliente, chave.Substring(0, 43) + "9", true);
			Nota(numero + 2, Cliente("Outro NR"), chave.Substring(0, 43) + "8", false);
			ClientThread thread = Sessao();
			Form frm = Abrir(thread, "FrmNotaFiscalSaidaPedido", 561);
			try
			{
				FrmNotaFiscalSaidaPedido nota = (FrmNotaFiscalSaidaPedido)frm;
				// no client yet: the screen asks for it first
				Assert.Single(RegistroTeste.Responder(delegate { nota.dgNFSReferenciadas_New_Click(null, EventArgs.Empty); }));
				((BrabevexEditableComponent)nota.FormCompon.Compons["ClienteNota"]).Fill(cliente, "Cliente NR", "", "");
				List<string> listados = new List<string>();
				List<string> msgs = RegistroTeste.Responder(delegate { nota.dgNFSReferenciadas_New_Click(null, EventArgs.Empty); },
					Selecionar<ActSelecionarNotasFiscaisSaida>(listados, numero.ToString()));
				// Only the client's live invoice is listed; the cancelled one and the other
				// client's invoice are not.
				Assert.Equal(new[] { numero.ToString() }, listados.ToArray());
				ListView referencias = Controle<ListView>(frm, "dgNFSReferenciadas");
				Assert.True(referencias.Items.Count == 1, string.Join(" | ", msgs) + " " + thread.Exception.FullDescription);
			}
			finally
			{
				frm.Close();
			}
			// the server lists the client's invoices with a key, not cancelled; the key names its invoice in a field
			DataTable lista = new ActSelecionarNotasFiscaisSaidaSv(pb).RecuperarNotasFiscaisSaida(cliente).Tables[0];
			Assert.Equal(chave, Assert.Single(lista.Rows.Cast<DataRow>())["ChaveAcesso"]);
			DataTable achada = BrabevexDataEntrySv.LoadTypeObject(pb, "PelsaZa.SGE.Entidade.NotaFiscalSaida", chave).Tables[0];
			Assert.Equal(referenciada, Convert.ToInt32(Assert.Single(achada.Rows.Cast<DataRow>())["PK"]));
			Assert.Empty(BrabevexDataEntrySv.LoadTypeObject(pb, "PelsaZa.SGE.Entidade.NotaFiscalSaida", "9" + chave.Substring(1)).Tables[0].Rows);
		}

		[Fact]
		public void TheReturnDocumentPrintOfTheUniversalInvoiceShowsTheInvoiceOnScreenThroughTheReportPath()
		{
			Configuracao();
			int numero = new Random().Next(100000000, 999999999);
			int entrada = Id("notasfiscaisentrada", "insert into notasfiscaisentrada (numero, serie) values (4713, '2')");
			int id = Id("notasfiscaissaida", "insert into notasfiscaissaida (numero, dataemissao, notafiscalentradanota, valortotalnota) values (@p0, @p1, @p2, 30)",
				numero, new DateTime(2031, 6, 7), entrada);
			Id("itensnfsproduto", "insert into itensnfsproduto (nfsitem, quantidade, valorunitario, valortotal) values (@p0, 3, 10, 30)", id);
			string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sge-notas-saida-selecoes-" + sufixo);
			System.IO.Directory.CreateDirectory(pasta);
			// visor is a shell script that writes its first argument, the path it is asked to
			// show, into visto.txt. It is made executable before it is installed as the viewer.
			string visto = System.IO.Path.Combine(pasta, "visto.txt"), visor = System.IO.Path.Combine(pasta, "visor");
			System.IO.File.WriteAllText(visor, "#!/bin/sh\necho \"$1\" > \"" + visto + "\"\n");
			System.Diagnostics.Process.Start("chmod", "+x \"" + visor + "\"").WaitForExit();
			// The previous viewer setting is kept in antes and put back in the finally block, with
			// the temp folder removed there too.
			string antes = Environment.GetEnvironmentVariable("MONO_HELP_VIEWER");
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", visor);
			ClientThread thread = Sessao();
			Form frm = Abrir(thread, "FrmNotaFiscalSaidaUniversal", 564);
			try
			{
				FrmNotaFiscalSaidaUniversal nota = (FrmNotaFiscalSaidaUniversal)frm;
				// the invoice on screen, as after its save
				((BrabevexEditableComponent)nota.FormCompon.Compons["AutoId"]).Fill(id, id.ToString(), "", "");
				((BrabevexEditableComponent)nota.FormCompon.Compons["Numero"]).Fill(numero, numero.ToString(), "", "");
				int lida = -1;
				bool travada = false;
				List<string> msgs = RegistroTeste.Responder(delegate { Utilidades.ChamarFormularioAcao("RptImprimirDocumentoDevolucao", "PelsaZa.SGE.NotasFiscais.Relatorio", nota.FormCompon, thread); },
					delegate(Form form)
					{
						RptImprimirDocumentoDevolucao rpt = form as RptImprimirDocumentoDevolucao;
						if (rpt == null)
							return false;
						BrabevexEditableComponent campo = (BrabevexEditableComponent)rpt.FormCompon.Compons["NotaFiscalSaida"];
						// The print form must receive the invoice's id in its NotaFiscalSaida
						// field, and that field must be filtered (travada).
						lida = Utilidades.ObterValorCampoInteiro(campo);
						travada = campo.Filtered;
						// Visualize runs after the handler has returned; the form is then
						// cancelled, so the report is shown without any further answer.
						form.BeginInvoke((Action)delegate { rpt.FormCompon.Visualize_Click(null, null); form.DialogResult = DialogResult.Cancel; });
						return true;
					});
				Assert.True(lida == id && travada && msgs.Count == 0, lida + " " + string.Join(" | ", msgs) + " " + thread.Exception.FullDescription);
				// Waits for the viewer to write its file, checking every 100 ms for at most 50
				// tries (5 s).
				for (int i = 0; i < 50 && !System.IO.File.Exists(visto); i++)
					System.Threading.Thread.Sleep(100);
				// visto holds the path of the generated HTML, with a newline and possibly quotes;
				// both are trimmed before that page is read. The page must show the invoice
				// number, the entry invoice 4713 and the value 30.
				string html = System.IO.File.ReadAllText(System.IO.File.ReadAllText(visto).Trim().Trim('"'));
				Assert.Contains(numero.ToString(), html);
				Assert.Contains("4713", html);
				Assert.Contains("30", html);
			}
			finally
			{
				frm.Close();
				Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", antes);
				System.IO.Directory.Delete(pasta, true);
			}
			// with no invoice handed over the print is refused
			string layout = "";
			// An empty filter set, with no invoice in it, must make the server's Process throw.
			Assert.ThrowsAny<Exception>(() => new RptImprimirDocumentoDevolucaoSv(pb).Process(BrabevexFilter.MountSet(), null, ref layout));
		}

		/// <summary>The screen's control of that name (a tab the company's layout leaves out holds it off the form).</summary>
		internal static T Controle<T>(Form frm, string nome) where T : Control
		{
			// Reads the private instance field of that name by reflection, so a control is found
			// even when it is not in the form's Controls tree. A missing field makes GetField
			// return null, and GetValue then throws.
			return (T)frm.GetType().GetField(nome, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm);
		}

		/// <summary>
		/// Plays typing into a field: its _GotFocus handler runs, the text is set, and its
		/// _Validating handler runs with a CancelEventArgs. The result is true when validation did
		/// not cancel. GetMethod finds only public handlers.
		/// </summary>
		internal static bool Digitar(Form frm, string campo, string texto)
		{
			Control controle = Controle<Control>(frm, campo);
			frm.GetType().GetMethod(campo + "_GotFocus").Invoke(frm, new object[] { controle, EventArgs.Empty });
			controle.Text = texto;
			System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
			frm.GetType().GetMethod(campo + "_Validating").Invoke(frm, new object[] { controle, e });
			return !e.Cancel;
		}

		[Fact]
		public void TheUniversalInvoiceTypedAndSavedShowsItsPreviewAndIsSavedOnlyWhenConfirmed()
		{
			Configuracao();
			int cliente = Cliente("Cliente GS");
			string codigo = "G" + sufixo.Substring(0, 4);
			Id("tiposoperacoesnf", "insert into tiposoperacoesnf (codigo, entradasaida, descricao) values (@p0, 'S', 'Venda GS')", codigo);
			int numero = new Random().Next(100000000, 999999999);
			// The saved invoice is not made through Id, so its delete is queued by number and
			// client before the screen opens.
			limpeza.Add("delete from notasfiscaissaida where numero = " + numero + " and clientenota = " + cliente);
			ClientThread thread = Sessao();
			Form frm = Abrir(thread, "FrmNotaFiscalSaidaUniversal", 564);
			try
			{
				FrmNotaFiscalSaidaUniversal nota = (FrmNotaFiscalSaidaUniversal)frm;
				List<string> digitando = RegistroTeste.Responder(delegate
				{
					Assert.True(Digitar(frm, "cpoNumero", numero.ToString()));
					// The operation type is typed as "code.S" and the client as "sufixo.autoid",
					// the format Cliente prepares.
					Assert.True(Digitar(frm, "cpoTipoOperacaoNota", codigo + ".S"));
					Assert.True(Digitar(frm, "cpoClienteNota", sufixo + "." + cliente));
				});
				// The first pass answers every box with Cancel, including "Atenção", so nothing
				// may be saved. The second pass answers "Atenção" with Yes, so exactly one row
				// must exist. Both passes must show the RptVisualizacaoNFSEmissao preview and an
				// "Atenção" box.
				foreach (bool confirmar in new[] { false, true })
				{
					List<string> vistos = new List<string>();
					List<string> msgs = RegistroTeste.Responder(delegate { nota.btnBrabevexSave_Click(null, EventArgs.Empty); }, delegate(Form f)
					{
						vistos.Add(f.GetType().Name + ":" + f.Text);
						f.DialogResult = f.Text == "Atenção" && confirmar ? DialogResult.Yes : DialogResult.Cancel;
						return true;
					});
					string visto = string.Join(" | ", vistos) + " / " + string.Join(" | ", digitando) + " " + thread.Exception.FullDescription;
					Assert.True(vistos.Any(v => v.StartsWith("RptVisualizacaoNFSEmissao")) && vistos.Any(v => v.EndsWith(":Atenção")), visto);
					Assert.True(pb.ExecuteQuery("select 1 from notasfiscaissaida where numero = @p0 and clientenota = @p1", numero, cliente).Rows.Count == (confirmar ? 1 : 0), visto);
				}
			}
			finally
			{
				frm.Close();
			}
		}
	}
}
